#region Comment/주석 === < DIMODE_캐쉬_Win > === < 수입기록 / 광주하남개인헌금수입기록 > ===
/****************************************************************************************************************
 * 프로그램명 : DIMODE_캐쉬_Win > 수입기록 > 광주하남개인헌금수입기록.cs
 * 변경 내력 : [2019-11-25] - 최초 작성
 ***************************************************************************************************************/
#endregion === //Comment === < DIMODE_캐쉬_Win > === < 수입기록 / 광주하남개인헌금수입기록 > ===

using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using CodeVendor.Controls;
using IxveNix.Win.Controls;
using BraneVex.Forms;

namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Clears input controls and saves one income record, either as a new row or as a change to
        /// the grid's selected row, in the table named by Constants.Cash.CASHGUBUNEACH. The clear
        /// helpers each reset one group of controls, and btnClear_Click runs all of them.
        /// btnNew_Click and btnModify_Click both check the inputs first and stop at the first
        /// failure. They then build an ArrayList of DictionaryEntry column/value pairs, write a
        /// history entry, run the SQL built from that list, reload the grid and summaries, and
        /// reset parts of the form. The two handlers share state through fields: _cashYear (set
        /// only in btnNew_Click, read by both), _dayArrayList, _newid, _curJu and _blSearching.
        /// </summary>
        void ClearCodeInformation()
        {
            string Method = "ClearCodeInformation";
            string ErrMsg = string.Empty;

            try
            {
                // Both the selection and the text are reset, so neither a chosen item nor typed
                // text is left in the combo.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                // With txtCode empty, both save handlers refuse to run until a detail item is
                // chosen again.
                txtCode.Text = "";
                txtIosection.Text = "";
                txtSlip.Text = "";
                cboOBankName.SelectedIndex = -1;
                cboOBankName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // Errors are reported through DisplayError under the form's Name and are not
                // rethrown, so a failing clear does not stop the caller.
                ErrMsg = ex.Message;
                DisplayError(this.Name, ErrMsg, ex);
            }
            finally
            {
            }
        }

        void ClearCodeEtc()
        {
            string Method = "ClearCodeEtc";
            string ErrMsg = string.Empty;

            try
            {
                // The counter name is cleared only for cash admin users; for other users
                // comboCountMan keeps its value across clears and is still written to COUNTMAN on
                // every save.
                if (Constants.Login.IS_CASHADMIN) { comboCountMan.Text = ""; comboCountMan.SelectedIndex = -1; }
                comboPart.Text = "";
                
                comboWeeks.Text = "";
                comboPart.Text = "";
                comboCountPart.Text = "";
                
                comboPart.SelectedIndex = -1; 
                comboWeeks.SelectedIndex = -1; 
                comboPart.SelectedIndex = -1; 
                comboCountPart.SelectedIndex = -1;
                chkNoId.Checked = false;
                // With no selection and empty text, neither save handler adds INCASHCODE or
                // INCASHORD to the record.
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;


            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                DisplayError(this.Name, ErrMsg, ex);
            }
            finally
            {
            }
        }

        void ClearToalInfo()
        {
            string Method = "ClearToalInfo";
            string ErrMsg = string.Empty;

            try
            {
                // Only the displayed totals are emptied here.
                txtTotalCount.Text = "";
                txtTotal.Text = "";
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                DisplayError(this.Name, ErrMsg, ex);
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            string Method = "btnClear_Click";
            string ErrMsg = string.Empty;

            try
            {
                // Runs every clear helper in turn, so every input group is reset; because txtCode
                // ends up empty, a save is refused until a detail item is picked.
                ClearEtcInfo();
                ClearPersonInformation();
                ClearCodeInformation();
                ClearCodeEtc();
                ClearToalInfo();
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                DisplayError(this.Name, ErrMsg, ex);
            }
            finally
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            String Method = "btnNew_Click";
            String ErrMsg = string.Empty;

            try
            {
                // The cash year is computed from the start date and the cash settings before any
                // check, so the field changes even when a check later aborts; btnModify_Click
                // reads this same field and does not recompute it.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                            LanroTec.CASHYEARSPANUSEYN
                            , Constants.Cash.CASHGUBUNBASIC
                            , timeIODateStart.Value
                            , Constants.Cash.CASHDAY
                            , Constants.Cash.INPUTMETHOD);

                string _id = string.Empty;
                string _name = string.Empty;
                int _selectedIndex = 0;
                
                // 입력 전 데이터 체크				
                if ((txtCode.Text.Equals("") || txtCode.Text.Equals("0")) || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    // 세부항목을 설정하시오.
                    this.InformationMessage("세부항목을 설정하십시오.");
                    // An empty or "0" code, or the read-only notice text in txtIosection, means no
                    // item that can take entries is chosen.
                    return;
                }

                // A selected row is needed as well, because CODE, FULLNAME and SEC1 to SEC4 are
                // read from it further down.
                if (comboInputCode.SelectedIndex < 0)
                {
                    // 세부항목을 설정하시오.
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                // Value is a string here; later steps strip its dashes and take its first six
                // characters, so it must hold at least six digits.
                if (timeIODateStart.Value.Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.");
                    return;
                }

                // The lock flag is compared case-insensitively; when it is set, any date that
                // isEndData reports blocks saving.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        this.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // 등록교인이 아닐때 입력체크 처리.
                if (chkNoNameOk.Checked)
                {
                    // These prompts run only when chkNoNameOk is checked; Cancel focuses the name
                    // box and aborts, and OK carries on. A missing id is not checked when the box
                    // is clear.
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
                }
                
                // An empty amount only asks for confirmation; if the user goes on, it is saved as
                // 0, also with a multiplier box checked, since "000" converts to 0.
                if (txtMoney.Text.Equals(""))
                {
                    if (this.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // This flag is compared case-sensitively, unlike CASHLOCKYN.
                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        this.InformationMessage("주를 입력하지 않으셨습니다.");
                        comboWeeks.Focus();
                        return;
                    }
                }

                // With automatic weeks on, WEEKS is taken from _curJu rather than comboWeeks, so
                // an empty _curJu aborts the save.
                if (chkAutoWeek.Checked)
                {
                    if (_curJu.Equals(""))
                    {
                        this.InformationMessage("날짜를 선택하면 월의 주차가 자동으로 들어갑니다.");
                        comboWeeks.Focus();
                        return;
                    }
                }

                // A service (예배) is required only when CHK_INPUT_PART is "Y".
                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        this.InformationMessage("예배를 입력하지 않으셨습니다.");
                        comboPart.Focus();
                        return;
                    }
                }

                // 저장 전에 Arrlist 값 대입을 위한 작업
                _selectedIndex = comboInputCode.SelectedIndex;
                // The combo's items must be DataRowView objects; any other item type throws an
                // exception, which the outer catch reports, and nothing is saved.
                DataRowView _drv = (DataRowView)comboInputCode.Items[_selectedIndex];

                ArrayList _sources = new ArrayList();
                // IO is set to 1 in both the insert and the update.
                _sources.Add(new DictionaryEntry("IO", (int)1));
                // A value of the form yyyy-MM-dd becomes the integer yyyyMMdd for IODATE1, and
                // MONTH keeps its first six digits, yyyyMM.
                _sources.Add(new DictionaryEntry("IODATE1", System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                _sources.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                // Here CODE comes from the selected combo row, while btnModify_Click takes it from
                // txtCode.
                _sources.Add(new DictionaryEntry("CODE", System.Convert.ToInt32(_drv.Row["CODE"].ToString())));
                _sources.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));
                // The write time is the local clock as an OLE Automation date; only the insert
                // sets this column.
                _sources.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

                // When txtId is empty, IOPERSID is left out of the insert; non-numeric text
                // throws, the exception is reported, and no row is written.
                if (txtId.Text.Length > 0)
                {
                    _sources.Add(new DictionaryEntry("IOPERSID", System.Convert.ToInt32(txtId.Text.ToString())));
                    _id = txtId.Text.ToString();
                }

                if (txtHid.Text.Length > 0)
                    _sources.Add(new DictionaryEntry("IOPERSHID", System.Convert.ToInt32(txtHid.Text.ToString())));

                _sources.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                _name = txtName.Text.Trim();
                _sources.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));

                if (chk000.Checked)
                {
                    // chk000 wins over chk0000 when both are checked; commas are stripped and
                    // zeros appended, for example "1,234" becomes "1234000", or 1,234,000.
                    _sources.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (chk0000.Checked)
                {
                    _sources.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    // With no multiplier, "" and "0" store the integer 0 and anything else is
                    // converted after removing commas, for example "12,500" becomes 12500.
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        _sources.Add(new DictionaryEntry("MONEY", 0));
                    else
                        _sources.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }

                _sources.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                _sources.Add(new DictionaryEntry("IOSECTION", _drv.Row["FULLNAME"].ToString()));
                _sources.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                // Uses the year computed at the top of this handler.
                _sources.Add(new DictionaryEntry("YEAR", System.Convert.ToInt32(_cashYear)));

                // The four section numbers come from the selected code row and must be numeric, or
                // the conversion throws.
                _sources.Add(new DictionaryEntry("SEC1", System.Convert.ToInt32(_drv.Row["SEC1"].ToString())));
                _sources.Add(new DictionaryEntry("SEC2", System.Convert.ToInt32(_drv.Row["SEC2"].ToString())));
                _sources.Add(new DictionaryEntry("SEC3", System.Convert.ToInt32(_drv.Row["SEC3"].ToString())));
                _sources.Add(new DictionaryEntry("SEC4", System.Convert.ToInt32(_drv.Row["SEC4"].ToString())));

                _sources.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                _sources.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                _sources.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));
                // COUNT1000 is left out of the insert when its box is blank, whereas
                // btnModify_Click always writes it.
                if (txtCOUNT1000.Text.Trim() != string.Empty)
                    _sources.Add(new DictionaryEntry("COUNT1000", System.Convert.ToInt32(txtCOUNT1000.Text)));

                if (chkAutoWeek.Checked)
                {
                    _sources.Add(new DictionaryEntry("WEEKS", _curJu));
                }
                else
                {
                    _sources.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                }

                _sources.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                _sources.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));
                
                // Three cases: a selected item with text stores its value and its key as an
                // integer; typed text with no selection stores an empty code with order 99;
                // otherwise neither column is added. A selected item with blank text also adds
                // nothing.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        _sources.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                        _sources.Add(new DictionaryEntry("INCASHORD", System.Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        _sources.Add(new DictionaryEntry("INCASHCODE", ""));
                        _sources.Add(new DictionaryEntry("INCASHORD", 99));
                    }
                }

                // The insert receives the text getdate() here, while btnModify_Click passes a
                // value from GetCurrentDateTimeType1.
                _sources.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                // Links the record to the current _newid value held by the form.
                _sources.Add(new DictionaryEntry("collect_newid", _newid));

                /*** 행삭제시 해당일자 목록 Refresh */
                if (!_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    // Each yyyyMMdd string is kept at most once in _dayArrayList.
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }

                var nowDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                var nowDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                var arrPara = new ArrayList();
                arrPara.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                // The same column/value list is rendered as condition text with the leading WHERE
                // removed, and it is stored as the history entry before the insert runs.
                var whereSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(_sources, SQLStringBuilder.AndOr.AND).Replace("WHERE", "") ?? "";
                IxveNix.Win.DataAccess.WriteHistoryCash(whereSql, Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrPara, nowDate, nowDateTime);

                // The INSERT covers only the columns added above, so any column that was skipped
                // is left to the table's defaults.
                string sql = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH  , _sources);
                int result = DataAccess.Execute(sql, this.Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());



                // After reloading the grid, the current cell moves to its last row, if there is
                // one.
                ReFillCashGubunEach();

                if (detail1DataGridView.Rows.Count > 0)
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];
                
                // Called with null arguments only to refresh the summary grids.
                tabSummaryGrids_SelectedIndexChanged(null, null);
                
                FillLoadAfterCount();

                // Per-cash and per-account sums are rebuilt only when chkGbn is checked.
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }
                SetFocusOrder();

                // When chkEtc is checked the memo is kept for the next entry; otherwise it is
                // emptied.
                if (!chkEtc.Checked)
                    txtEtc.Text = "";

                // The flag is reset only after a successful pass; an early return or an exception
                // leaves it unchanged.
                _blSearching = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string Method = "btnModify_Click";
            string ErrMsg = string.Empty;
            string _sql = string.Empty;
            string _per = string.Empty;
            string _pername = string.Empty;

            try
            {
                // The selected row's U cell is the key for the lock check, the backup log and the
                // WHERE clause, so a row must be selected.
                if (detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                // 입력 전 데이터 체크
                if ((txtCode.Text.Equals("") || txtCode.Text.Equals("0")) || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    // 세부항목을 설정하시오.
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (comboInputCode.SelectedIndex < 0)
                {
                    // 세부항목을 설정하시오.
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (timeIODateStart.Value.Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.");
                    return;
                }

                // 마감이 되어있는지 확인한다.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // When locking is on, the stored record's own lock flag is checked first, and
                    // then the newly entered date.
                    string lockyn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());

                    if (lockyn.Equals("Y"))
                    {
                        this.InformationMessage("마감된 데이터는 수정할 수 없습니다.");
                        return;
                    }

                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        this.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // 등록교인이 아닐때 입력체크 처리.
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
                }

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
                        this.InformationMessage("주를 입력하지 않으셨습니다.");
                        comboWeeks.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        this.InformationMessage("예배를 입력하지 않으셨습니다.");
                        comboPart.Focus();
                        return;
                    }
                }

                // Rows whose TOTALOFFERING reads 종합 or 종합헌금 cannot be changed here, even after
                // every other check has passed.
                if(detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합")
                    || detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                {
                    this.InformationMessage("종합헌금 입력 화면에서 수정하셔야 합니다.");
                    return;
                }

                // The confirmation comes last, so the user is asked only after all checks have
                // passed.
                if (this.ConfirmMessage("선택된 수입 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                int _selectedIndex = comboInputCode.SelectedIndex;
                DataRowView _drv = (DataRowView)comboInputCode.Items[_selectedIndex];

                ArrayList _sources = new ArrayList();
                _sources.Add(new DictionaryEntry("IO", (int)1));
                _sources.Add(new DictionaryEntry("IODATE1", System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                _sources.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                // CODE comes from txtCode here, not from the combo row used for the SEC and
                // FULLNAME values.
                _sources.Add(new DictionaryEntry("CODE", System.Convert.ToInt32(txtCode.Text.ToString())));
                _sources.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));
                // COUNT1000 is always included, so every update overwrites it.
                _sources.Add(new DictionaryEntry("COUNT1000", System.Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(txtCOUNT1000.Text))));

                // An empty id stores 0 instead of dropping the column, so the update also clears
                // any earlier member link; IOPERSHID below works the same way.
                if (txtId.Text.Length > 0)
                {
                    _sources.Add(new DictionaryEntry("IOPERSID", System.Convert.ToInt32(txtId.Text.ToString())));
                    _per = txtId.Text.ToString();
                }
                else
                {
                    _sources.Add(new DictionaryEntry("IOPERSID", System.Convert.ToInt32(0)));
                    _per = "0";
                }
                
                // 보조아이디 추가	
                if (txtHid.Text.Length > 0)
                {
                    _sources.Add(new DictionaryEntry("IOPERSHID", System.Convert.ToInt32(txtHid.Text.ToString())));
                }
                else
                {
                    _sources.Add(new DictionaryEntry("IOPERSHID", System.Convert.ToInt32(0)));
                }

                _sources.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                _pername = txtName.Text;
                _sources.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));

                if (chk000.Checked)
                {
                    _sources.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (chk0000.Checked)
                {
                    _sources.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        _sources.Add(new DictionaryEntry("MONEY", 0));
                    else
                        _sources.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }

                _sources.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                _sources.Add(new DictionaryEntry("IOSECTION", _drv.Row["FULLNAME"].ToString()));
                _sources.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                // YEAR uses _cashYear as btnNew_Click last set it; it is not recomputed from the
                // date entered here.
                _sources.Add(new DictionaryEntry("YEAR", System.Convert.ToInt32(_cashYear)));
                _sources.Add(new DictionaryEntry("SEC1", System.Convert.ToInt32(_drv.Row["SEC1"].ToString())));
                _sources.Add(new DictionaryEntry("SEC2", System.Convert.ToInt32(_drv.Row["SEC2"].ToString())));
                _sources.Add(new DictionaryEntry("SEC3", System.Convert.ToInt32(_drv.Row["SEC3"].ToString())));
                _sources.Add(new DictionaryEntry("SEC4", System.Convert.ToInt32(_drv.Row["SEC4"].ToString())));
                _sources.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                _sources.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                _sources.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));


                if (chkAutoWeek.Checked)
                {
                    _sources.Add(new DictionaryEntry("WEEKS", _curJu));
                }
                else
                {
                    _sources.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                }


                _sources.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                _sources.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));
                
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        _sources.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                        _sources.Add(new DictionaryEntry("INCASHORD", System.Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        _sources.Add(new DictionaryEntry("INCASHCODE", ""));
                        _sources.Add(new DictionaryEntry("INCASHORD", 99));
                    }
                }

                // Unlike the insert, the update stores a client-formatted current time.
                _sources.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                _sources.Add(new DictionaryEntry("collect_newid", _newid));

                //행삭제시 해당일자 목록 Refresh
                if (!_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }

                // The update targets only the row whose U matches the selected grid row.
                ArrayList whereSources = new ArrayList();
                whereSources.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                // The statement is built before logging, and then come the backup of the old row,
                // the history entry and finally the execution, so both logs are written before the
                // change.
                _sql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNEACH, _sources, whereSources, SQLStringBuilder.AndOr.AND);

                /*-------------------- aop begin --------------------*/

                //수정 이전 로그 남기기
                this.insertBckuUpLog(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), Name, "수정", txtId.Text, txtName.Text);

                //수정 기록 남기기
                var nowDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                var nowDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                var arrPara = new ArrayList();
                arrPara.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                var whereSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(_sources, SQLStringBuilder.AndOr.AND).Replace("WHERE", "") ?? "";
                IxveNix.Win.DataAccess.WriteHistoryCash(whereSql, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrPara, nowDate, nowDateTime);

                int result = DataAccess.Execute(_sql, this.Name, "수정", txtId.Text.ToString(), txtName.Text.ToString());
                
                /*-------------------- aop end   --------------------*/

                // Cash_Gubun_Each 재조회
                int rwIndex = detail1DataGridView.CurrentRow.Index;
                // The key is read before ReFillCashGubunEach rebuilds the grid, so the edited row
                // can be found again by its U value afterwards.
                string seleatValue = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                
                ReFillCashGubunEach();

                if (detail1DataGridView.Rows.Count > 0)
                {
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.ColumnContainsIndex("U", seleatValue)].Cells[0];
                }

                // Refreshes the summary tab after the reload, the same way btnNew_Click does.
                tabSummaryGrids_SelectedIndexChanged(null, null);
                
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                // 수정 처리 후 관련 정보를 비운다.
                ClearPersonInformation();
                // Only the person and memo inputs are cleared; the code and the date stay set,
                // ready for the next change.
                ClearEtcInfo();

                // The flag is reset only when the update path finishes without an exception.
                _blSearching = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
