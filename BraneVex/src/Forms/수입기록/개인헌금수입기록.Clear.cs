/*
 * Clears the personal offering entry screen and saves one new income record from it. The Clear
 * helpers each blank one group of inputs, and btnClear_Click runs them in turn. btnNew_Click
 * checks the inputs and builds an ordered list of column/value pairs from the controls and the
 * selected account row. That one list is written first as a history entry, then inserted into the
 * table named by Constants.Cash.CASHGUBUNEACH, after which the grids, sums, counts and focus are
 * refreshed. FillLoadAfterCount counts the rows whose collect_newid equals this screen's _newid,
 * the value the insert stores in that column.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.Linq;
using IxveNix.Win.Controls;
using System.Windows.Forms.Layout;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {


        /// <summary>
        /// Blanks the info labels and boxes filled for the looked-up person. If one control throws,
        /// the remaining lines here are skipped, but the error is shown and the calling clear
        /// continues with the next helper.
        /// </summary>
        private void ClearEtcInfo()
        {
            try
            {
                lablId.Text = "";
                txtTel.Text = "";
                txtADDR.Text = "";
                lblBirth.Text = "";
                lblCvname.Text = "";
                lblPartner.Text = "";
                txtRange.Text = "";
                txtAge.Text = "";
                TimeUpdate.Value = "";
            }
            catch (Exception ex_)
            {
                DisplayError(this.Name, ex_.Message, ex_);
            }

        }

        /// <summary>
        /// Blanks the entry boxes whose text btnNew_Click turns into IOPERSID, IOPERSHID,
        /// IOPERSCASHID, IOPERS, PARTNER, MONEY and ETC.
        /// </summary>
        private void ClearPersonInformation()
        {

            try
            {
                txtId.Text = "";
                txtName.Text = "";
                txtHid.Text = "";
                txtPartner.Text = "";
                txtMoney.Text = "";
                txtEtc.Text = "";
                txtCASHINCOMEOPTION1.Text = "";
                txtCashId.Text = "";
            }

            catch (Exception ex_)
            {
                DisplayError(this.Name, ex_.Message, ex_);
            }
        }
        private void ClearCodeInformation()
        {

            try
            {
                // Each combo gets both resets: SelectedIndex -1 drops the selection and empty Text
                // removes typed text. Since btnNew_Click refuses an unselected comboInputCode, a
                // new account must be picked after this.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = "";
                txtIosection.Text = "";
                txtSlip.Text = "";
                cboOBankName.SelectedIndex = -1;
                cboOBankName.Text = string.Empty;
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;
            }
            catch (Exception ex_)
            {
                DisplayError(this.Name, ex_.Message, ex_);
            }
        }
        /// <summary>
        /// With chkFix checked, the week, count-part, part and counter selections survive a clear
        /// so repeated entries share them. chkNoId and cboinCashCode are reset in every case.
        /// </summary>
        private void ClearCodeEtc()
        {

            try
            {
                // comboCountMan is cleared only for cash admins or in the "ksjungang" environment;
                // for other users it keeps its value even with chkFix off.
                if (Constants.Login.IS_CASHADMIN || LanroTec.C_ENV.Equals("ksjungang"))
                {
                    if (!chkFix.Checked)
                    {
                        comboCountMan.Text = "";
                        comboCountMan.SelectedIndex = -1;
                    }
                }
                if (!chkFix.Checked)
                {
                    comboWeeks.Text = "";
                    comboWeeks.SelectedIndex = -1;
                    comboCountPart.Text = "";
                    comboCountPart.SelectedIndex = -1;
                }
                // In the "doorae" environment comboPart is never cleared here.
                if (!LanroTec.C_ENV.Equals("doorae"))
                {
                    if (!chkFix.Checked)
                    {
                        comboPart.Text = "";
                        comboPart.SelectedIndex = -1;
                    }
                }
                chkNoId.Checked = false;
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;

            }
            catch (Exception ex_)
            {
                DisplayError(this.Name, ex_.Message, ex_);
            }

        }

        private void ClearToalInfo()
        {

            try
            {
                txtTotalCount.Text = "";
                txtTotal.Text = "";
            }
            catch (Exception ex_)
            {
                DisplayError(this.Name, ex_.Message, ex_);
            }

        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // NumberEntered is reset before clearing; btnNew_Click also resets it in its
                // finally block.
                NumberEntered = false;
                ClearEtcInfo();

                ClearPersonInformation();
                ClearCodeInformation();
                ClearCodeEtc();
                ClearToalInfo();
                // Only in "ksjungang" is the detail grid unbound and emptied; elsewhere its rows
                // stay on screen.
                if (LanroTec.C_ENV.Equals("ksjungang"))
                {
                    detail1DataGridView.DataSource = null;
                }
            }

            catch (Exception ex_)
            {
                DisplayError(this.Name, ex_.Message, ex_);
            }

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {

                String strIOId = string.Empty;
                String strIOName = string.Empty;
                // The cash year is taken from the start date and the cash settings, and later
                // becomes the YEAR column. It runs before any check, so _cashYear is updated even
                // when the method returns early.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // A hidden New button stands for no registration right, so nothing is saved.
                if (!btnNew.Visible)
                {
                    InformationMessage("등록권한이 없습니다.");
                    return;
                }

                // The account must be a detail item. An empty or "0" code, or the view-only notice
                // text in txtIosection, blocks saving.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }
                if(comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }

                // With the cash lock set to "Y", a date that isEndData reports as closed is
                // rejected.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }
                // Only when chkNoNameOk is checked are a missing name, member id or cash id
                // confirmed with the user. Cancel puts focus on the name box. When it is
                // unchecked, these checks are skipped entirely.
                if (chkNoNameOk.Checked)
                {
                    if (txtName.Text.Equals(""))
                    {
                        if (this.ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                        {
                            txtName.Focus();
                            return;
                        }
                    }
                    if (txtId.Text.Equals("0") || txtId.Text.Equals(""))
                    {
                        if (this.ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel)
                        {
                            txtName.Focus();
                            return;
                        }
                    }
                    if (LanroTec.USECASHID.Equals("Y"))
                    {
                        if (txtCashId.Text.Equals("0") || txtCashId.Text.Equals(""))
                        {
                            if (this.ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel)
                            {
                                txtName.Focus();
                                return;
                            }
                        }
                    }
                }
                // In range mode the IOPERS name comes from comboAreaLv3, so that combo needs text.
                if (chkRange.Checked && comboAreaLv3.Text.Equals(""))
                {
                    InformationMessage(LanroTec.TRANGE2NAME + "를(을) 선택해 주세요.");
                    return;
                }
                // A blank amount is allowed after confirmation. MONEY then becomes 0 unless chk000
                // or chk0000 is checked.
                if (txtMoney.Text.Equals(""))
                {
                    if (this.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }



                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }
                // With automatic weeks, WEEKS is taken from _curJu instead of comboWeeks, so
                // _curJu must already be set.
                if (chkAutoWeek.Checked)
                {
                    if (_curJu.Equals(""))
                    {
                        InformationMessage("날짜를 선택하면 월의 주차가 자동으로 들어갑니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }
                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        InformationMessage("예배를 입력하지 않으셨습니다.", IsSound);
                        comboPart.Focus();
                        return;
                    }
                }
                if (LanroTec.CHK_INPUT_COUNTMAN.Equals("Y"))
                {
                    if (comboCountMan.Text.Equals(""))
                    {
                        InformationMessage("계전자를 입력하지 않으셨습니다.", IsSound);
                        comboCountMan.Focus();
                        return;
                    }
                }
                // Fallback when the account combo has no selection but txtCode holds a code: the
                // combo's DataTable is filtered and the first match is selected. For example,
                // "123" gives the filter "CODE = 123". A missing table or no match throws,
                // DisplayError shows it, and nothing is saved.
                int ItemIndex = comboInputCode.SelectedIndex;
                if (ItemIndex == -1)
                {
                    if (txtCode.Text != string.Empty)
                    {
                        System.Data.DataTable dt = comboInputCode.DataSource as System.Data.DataTable;
                        if (dt == null) throw new Exception("[등록에러]데이터인식 오류입니다.");
                        System.Data.DataRow[] rows = dt.Select("CODE = " + txtCode.Text);
                        if (rows.Length == 0) throw new Exception("[등록에러]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine + "가온소프트로 문의주시기바랍니다.");
                        comboInputCode.SelectedItem = rows[0];
                        ItemIndex = comboInputCode.SelectedIndex;
                    }
                    if (ItemIndex == -1)
                    {
                        InformationMessage("[등록]계정항목이 제대로 선택이 되지않았습니다." + Environment.NewLine + "상황이 반복되시면 가온소프트로 연락주시기 바랍니다.");
                        return;
                    }
                }

                // This row supplies CODE, FULLNAME and SEC1 to SEC4 for the record.
                DataRowView drv = (System.Data.DataRowView)comboInputCode.Items[ItemIndex];


                // al keeps the pairs in insertion order. It feeds both the history text and the
                // insert clause, so both carry the same values.
                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("IO", 1));  //일단 수입을 1로 설정함, 나중에 지출을 2로 설정해서 들어가면 지출이므로, 대비함.
                // A date like "yyyy-MM-dd" becomes the eight-digit int yyyyMMdd for IODATE1 and
                // its first six digits, yyyyMM, for MONTH.
                al.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                al.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                al.Add(new DictionaryEntry("CODE", Convert.ToInt32(drv.Row["CODE"].ToString())));
                al.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));
                // IOWRITEDATE is the local client clock, stored as an OLE Automation date double.
                al.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                // An id column is added only when its box has text. Non-numeric text makes
                // Convert.ToInt32 throw, so nothing is saved and the error is shown.
                if (txtId.Text.Length > 0)
                {
                    al.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                    strIOId = txtId.Text.ToString();
                }
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    if (txtCashId.Text.Length > 0)
                    {
                        al.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToInt32(txtCashId.Text.ToString())));
                    }
                }
                if (txtHid.Text.Length > 0) al.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
                // The person's name comes from the range combo in range mode, otherwise from
                // txtName. The trimmed copy in strIOName is kept alongside.
                if (chkRange.Checked)
                {
                    al.Add(new DictionaryEntry("IOPERS", comboAreaLv3.Text.ToString()));
                    strIOName = comboAreaLv3.Text.Trim();
                }
                else
                {
                    al.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    strIOName = txtName.Text.Trim();
                }
                al.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));

                // The zero boxes append zeros to the digits after commas are removed. For example,
                // "1,2" becomes "12", then 12000 with chk000 or 120000 with chk0000. chk000 takes
                // precedence if both are checked. A blank box gives "000", which is 0.
                if (chk000.Checked)
                {
                    al.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (chk0000.Checked)
                {
                    al.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    // Without a zero box, blank or "0" stores 0 directly, and any other text is
                    // parsed after commas are removed.
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0")) al.Add(new DictionaryEntry("MONEY", 0));
                    else al.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }

                al.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));  //입력한 기타란

                al.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                al.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));


                al.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                al.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                al.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                al.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                al.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));

                al.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                al.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                al.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));

                if (chkAutoWeek.Checked)
                {
                    al.Add(new DictionaryEntry("WEEKS", _curJu));
                }
                else
                {
                    al.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                }

                al.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));

                al.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));


                // The church is optional. Typed text that matches no item stops the save;
                // otherwise its key and value are stored.
                if (!comboChurch.Text.Trim().Equals(""))
                {
                    if (comboChurch.SelectedIndex == -1)
                    {
                        InformationMessage("교회를 다시 확인해주세요.");
                        return;
                    }
                    al.Add(new DictionaryEntry("CHURCHCODE", Convert.ToInt32(comboChurch.SelectedItemKey.ToString())));
                    al.Add(new DictionaryEntry("CHURCH", comboChurch.SelectedItemValue.ToString()));
                }

                // A selected in-cash code stores its value and key as INCASHCODE and INCASHORD.
                // Typed text with no selection stores "" and order 99. An empty combo adds neither
                // column.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        al.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                        al.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        al.Add(new DictionaryEntry("INCASHCODE", ""));
                        al.Add(new DictionaryEntry("INCASHORD", 99));
                    }
                }

                al.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                // This tag is what FillLoadAfterCount counts by, linking the row to this screen
                // instance.
                al.Add(new DictionaryEntry("collect_newid", _newid));


                // Environment-specific columns: age and range for "swjeil", and the machine name
                // as ETC1 for "ksjungang".
                if (LanroTec.C_ENV.Equals("swjeil"))
                {
                    al.Add(new DictionaryEntry("AGE", txtAge.Text));
                    al.Add(new DictionaryEntry("RANGES", txtRange.Text));
                }
                if (LanroTec.C_ENV.Equals("ksjungang"))
                {
                    al.Add(new DictionaryEntry("ETC1", SystemInformation.ComputerName));
                }
                // In "slc" the recipient account is optional, but typed text that matches no item
                // stops the save.
                if (LanroTec.C_ENV.Equals("slc"))
                {
                    if (!cboOffName.Text.Trim().Equals(""))
                    {
                        if (cboOffName.SelectedIndex == -1)
                        {
                            InformationMessage("받으실분계좌를 다시 확인해주세요.");
                            return;
                        }
                        al.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                        al.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
                    }
                }




                // _dayArrayList collects each distinct entry date as yyyyMMdd, and the Contains
                // check keeps duplicates out.
                if (!_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }




                // The history entry uses the server date, the client time and the entered id/name
                // pair. It is written before the insert, so a failed insert still leaves a history
                // entry.
                string ServerTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string CurrentTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                System.Collections.ArrayList WriteHistoryCol = new ArrayList();
                WriteHistoryCol.Add(new System.Collections.DictionaryEntry(txtId.Text, txtName.Text));  // 입력시 ID와 이름 체크

                // The pair list is rendered as condition-style text with "WHERE" removed, and
                // becomes the history content.
                string strArrListContents = (IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(al, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.None).Replace("WHERE", "") ?? "");
                IxveNix.Win.DataAccess.WriteHistoryCash(strArrListContents, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, WriteHistoryCol, ServerTime, CurrentTime);

                // The same pairs become the insert into the per-entry cash table.
                strArrListContents = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, al);
                int result = DataAccess.Execute(strArrListContents, this.Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());

                // After the insert, the grid is reloaded and styled, and the current cell moves to
                // the last row, where the refreshed grid is expected to show the new entry.
                ReFillCashGubunEach();
                ApplyStyle();
                if (detail1DataGridView.Rows.Count > 0) detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];

                tabSummaryGrids_SelectedIndexChanged(null, null);

                AskSoundPlay();
                FillLoadAfterCount();

                // With chkGbn checked, the per-cash and per-account sums are refreshed as well.
                if (chkGbn.Checked)
                {

                    FillSumByCash();
                    FillSumByTong();
                }

                // Only the note is cleared, and only when chkEtc is off. The other inputs keep
                // their values for the next entry.
                if (chkEtc.Checked == false) txtEtc.Text = "";  //기타유지 체크시 유지시킴

                // Range mode steps to the next list item so that consecutive saves walk through
                // the list. For example, with 5 items and index 4, 5 <= 4 + 1 holds, so the "last
                // item" message shows and the text is cleared; at index 2 it moves to 3 and focus
                // returns to the amount box.
                if (chkRange.Checked == true)
                {
                    if (comboAreaLv3.Items.Count <= comboAreaLv3.SelectedIndex + 1)
                    {
                        InformationMessage("마지막 " + LanroTec.TRANGE2NAME + "입니다.");
                        comboAreaLv3.Text = "";
                    }
                    else
                    {
                        comboAreaLv3.SelectedIndex = comboAreaLv3.SelectedIndex + 1;
                        txtMoney.Focus();
                    }
                }
                // Searching is marked off before focus order is reapplied for the next entry.
                _blSearching = false;
                SetFocusOrder();
            }

            catch (Exception ex_)
            {
                DisplayError(this.Name, ex_.Message, ex_);
            }
            finally
            {
                // NumberEntered is reset after a save, an early return or an error alike, because
                // finally runs in all three cases.
                NumberEntered = false;
            }
        }

        /// <summary>
        /// "화면 로드 후 입력 건수": the records saved since this screen was loaded (they carry its
        /// collect_newid).
        /// </summary>
        private void FillLoadAfterCount()
        {
            // _newid is bound as the @NEWID parameter, and the count is shown as text in
            // lblLoadCount.
            object count = DataAccess.ExecuteScalar("SELECT COUNT(*) FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE collect_newid = @NEWID",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@NEWID", _newid) }, System.Data.CommandType.Text, "");
            lblLoadCount.Text = Convert.ToString(count);
        }
    }
}
