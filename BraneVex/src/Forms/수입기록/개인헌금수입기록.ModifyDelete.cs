/*
 * Handles the Modify and Delete buttons for the individual income records shown in
 * detail1DataGridView, which come from the table named by Constants.Cash.CASHGUBUNEACH and are
 * keyed by the grid's "U" column. Modify runs a chain of guard checks, builds an ArrayList of
 * column/value DictionaryEntry pairs from the form controls, turns it into an UPDATE through
 * SQLStringBuilder, and logs and executes it. Delete copies each selected row into COLLECT_BACKUP,
 * deletes it and writes a history entry. Both record the affected dates in _dayArrayList, reload
 * the grid and summary views, and reset NumberEntered in their finally blocks. EscapeSql doubles
 * quotes for values placed inside SQL literals.
 */
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using System.Text;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        #region btnModify_click()
        /// <summary>
        /// Runs its checks in a fixed order, and each failed check returns early with a message.
        /// Because the return happens inside the try, the finally block still resets NumberEntered.
        /// Only after every check and the final confirmation does it build the SET list, write the
        /// backup log and history, run the update, and restore the selection on the reloaded grid.
        /// </summary>
        private void btnModify_Click(System.Object sender, System.EventArgs e)
        {
            string strsql = string.Empty;
            string scapNameId = string.Empty;
            string acapName = string.Empty;


            try
            {
                // When the range checkbox is on and a person Id is also filled in, the edit is
                // refused. In range mode the record is named after an area, not after a person.
                if (!txtId.Text.Equals("") && chkRange.Checked)
                {
                    InformationMessage(IxveNix.Win.Constants.LanroTec.TRANGE2NAME + "헌금 선택시 개인헌금은 수정할 수 없습니다.", IsSound);
                    return;
                }

                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.", IsSound);
                    return;
                }


                // A current row with index -1 is not a real grid row, so the user is asked to pick
                // the row again.
                if (detail1DataGridView.CurrentRow.Index == -1)
                {
                    InformationMessage("리스트에있는 수정할 데이터를 다시 선택하시고 기입 후 수정버튼 누럴주세요.", IsSound);
                    return;
                }

                // The account code must be a real detail item. An empty code, a code of "0", or
                // the section box showing the "not a detail item, view only" notice all mean that
                // no postable account is selected.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                if (comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }

                // Lock checks apply only when CASHLOCKYN is "Y", compared case-insensitively
                // through ToUpper. The first check looks up the lock flag of the existing record
                // by its U key. The second checks whether the newly entered date falls on a
                // closing date.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string strLockYn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (strLockYn.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 수정할 수 없습니다.", IsSound);
                        return;
                    }
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }

                // These confirmations run only when chkNoNameOk is checked. Each one covers a
                // missing name, a missing member Id, or a missing cash Id, and Cancel returns
                // focus to the name box.
                if (chkNoNameOk.Checked)
                {
                    if (txtName.Text.Equals(""))
                    {
                        if (ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            txtName.Focus();
                            return;
                        }
                    }

                    if (txtId.Text.Equals("0") || txtId.Text.Equals(""))
                    {
                        if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            txtName.Focus();
                            return;
                        }
                    }

                    // The cash Id prompt applies only when USECASHID is "Y". The same flag later
                    // decides whether IOPERSCASHID is written at all.
                    if (IxveNix.Win.Constants.LanroTec.USECASHID.Equals("Y"))
                    {
                        if (txtCashId.Text.Equals("0") || txtCashId.Text.Equals(""))
                        {
                            if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                            {
                                txtName.Focus();
                                return;
                            }
                        }
                    }
                }

                // In range mode the area combo supplies the IOPERS value, so it must not be blank.
                if (chkRange.Checked && comboAreaLv3.Text.Equals(""))
                {
                    InformationMessage(IxveNix.Win.Constants.LanroTec.TRANGE2NAME + "를(을) 선택해 주세요.");
                    return;
                }

                // An empty amount can still go through after confirmation. Every branch of the
                // MONEY block below then turns it into 0, because Convert.ToDecimal("000") is also
                // 0.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // Each of these three checks applies only when its LanroTec flag is "Y". They make
                // week, service and counter required fields.
                if (IxveNix.Win.Constants.LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }

                if (IxveNix.Win.Constants.LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        InformationMessage("예배를 입력하지 않으셨습니다.", IsSound);
                        comboPart.Focus();
                        return;
                    }
                }

                if (IxveNix.Win.Constants.LanroTec.CHK_INPUT_COUNTMAN.Equals("Y"))
                {
                    if (comboCountMan.Text.Equals(""))
                    {
                        InformationMessage("계전자를 입력하지 않으셨습니다.", IsSound);
                        comboCountMan.Focus();
                        return;
                    }
                }

                // Rows whose TOTALOFFERING cell holds either combined-offering label belong to the
                // combined entry screen. They are rejected here, and delete skips them too.
                if (detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합")
                    || detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                {
                    InformationMessage("종합헌금 입력 화면에서 수정하셔야 합니다.", IsSound);
                    return;
                }

                if (ConfirmMessage("선택된 수입 기록이 수정됩니다.") == System.Windows.Forms.DialogResult.Cancel)
                { return; }

                // A combo index of -1 here means the combo lost its selection even though txtCode
                // still holds a code. The code is looked up in the combo's DataTable, that row is
                // selected, and the index is read again. A missing DataTable or no matching CODE
                // throws, and the catch block shows the error. If the index is still -1
                // afterwards, the edit stops.
                int intSelIndex = comboInputCode.SelectedIndex;

                if (intSelIndex == -1)
                {
                    // 선택안한 경우는 데이터 인식오류
                    if (txtCode.Text != string.Empty)
                    {
                        DataTable dt = comboInputCode.DataSource as DataTable;
                        if (dt == null) throw new Exception("[수정에러]데이터인식 오류입니다.");

                        var dr = dt.Select("CODE = " + txtCode.Text);
                        if (dr.Length == 0) throw new Exception("[수정에러]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." +
                            Environment.NewLine + "샘플솔루션으로 문의주시기바랍니다.");

                        comboInputCode.SelectedItem = dr[0];
                        intSelIndex = comboInputCode.SelectedIndex;
                    }

                    if (intSelIndex == -1)
                    {
                        InformationMessage("[수정에러]계정항목이 제대로 선택이 되지않았습니다." + Environment.NewLine +
                            "상황이 반복되시면 샘플솔루션으로 연락주시기 바랍니다.");
                        return;
                    }
                }

                // The chosen account's DataRowView supplies FULLNAME and SEC1 to SEC4 further
                // down, so intSelIndex must point to a valid item by this point.
                System.Data.DataRowView DRV = (System.Data.DataRowView)comboInputCode.Items[intSelIndex];




                // Each DictionaryEntry's key is a column name and its value is the new value.
                // SQLStringBuilder.GetUpdateClause turns the list into the SET part, and
                // GetWhereChangeEasyText reuses it for the history text.
                ArrayList AL_SET = new ArrayList();


                AL_SET.Add(new DictionaryEntry("IO", 1));
                // The date control's text is expected as yyyy-MM-dd. With the dashes removed it
                // becomes an eight-digit int for IODATE1, and its first six characters, yyyyMM,
                // become MONTH. Text that is not numeric, or shorter than six characters after the
                // dashes are removed, throws and ends in the catch block.
                AL_SET.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                AL_SET.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                AL_SET.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                AL_SET.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));

                // A blank Id is stored as 0. A non-blank one must parse as an int or the whole
                // edit fails in the catch block.
                if (txtId.Text.Length > 0)
                {
                    AL_SET.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                    scapNameId = txtId.Text.ToString();
                }
                else
                {
                    AL_SET.Add(new DictionaryEntry("IOPERSID", 0));
                    scapNameId = "0";
                }

                // IOPERSCASHID is added to the SET list only when USECASHID is "Y". Otherwise this
                // update does not mention the column at all.
                if (IxveNix.Win.Constants.LanroTec.USECASHID.Equals("Y"))
                {
                    if (txtCashId.Text.Length > 0)
                    {
                        AL_SET.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToInt32(txtCashId.Text.ToString())));
                    }
                    else
                    {
                        AL_SET.Add(new DictionaryEntry("IOPERSCASHID", 0));
                    }
                }

                if (txtHid.Text.Length > 0)
                {
                    AL_SET.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
                }
                else
                {
                    AL_SET.Add(new DictionaryEntry("IOPERSHID", 0));
                }

                // In range mode IOPERS takes the area text instead of the person's name, matching
                // the earlier check that the area is not blank.
                if (chkRange.Checked)
                {
                    AL_SET.Add(new DictionaryEntry("IOPERS", comboAreaLv3.Text.ToString()));
                    acapName = comboAreaLv3.Text;
                }
                else
                {
                    AL_SET.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    acapName = txtName.Text;
                }

                AL_SET.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));

                // The two unit checkboxes scale the typed amount by appending zeros to the digits.
                // For example, "1,500" becomes 1500000 with chk000, or 15000000 with chk0000.
                // chk000 wins if both are checked. Text that is not numeric throws a
                // FormatException, which is handled by the catch block.
                if (chk000.Checked)
                {
                    AL_SET.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (chk0000.Checked)
                {
                    AL_SET.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    // Without a unit checkbox, a blank amount or "0" becomes 0 without parsing,
                    // and anything else is parsed after the commas are removed.
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        AL_SET.Add(new DictionaryEntry("MONEY", 0));
                    else
                        AL_SET.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }


                AL_SET.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                AL_SET.Add(new DictionaryEntry("IOSECTION", DRV.Row["FULLNAME"].ToString()));
                AL_SET.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                AL_SET.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));

                // SEC1 to SEC4 come from the selected account row, not from the text boxes, so
                // they always match the account picked in comboInputCode.
                AL_SET.Add(new DictionaryEntry("SEC1", Convert.ToInt32(DRV.Row["SEC1"].ToString())));
                AL_SET.Add(new DictionaryEntry("SEC2", Convert.ToInt32(DRV.Row["SEC2"].ToString())));
                AL_SET.Add(new DictionaryEntry("SEC3", Convert.ToInt32(DRV.Row["SEC3"].ToString())));
                AL_SET.Add(new DictionaryEntry("SEC4", Convert.ToInt32(DRV.Row["SEC4"].ToString())));

                AL_SET.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                AL_SET.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                AL_SET.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));
                // With automatic week on, WEEKS takes _curJu and ignores the week combo.
                if (chkAutoWeek.Checked)
                {
                    AL_SET.Add(new DictionaryEntry("WEEKS", _curJu));
                }
                else
                {
                    AL_SET.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                }


                AL_SET.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                AL_SET.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));


                // The church columns are set only when the church text is not blank. Text that
                // matches no item (SelectedIndex -1) stops the edit, so typed free text is not
                // accepted.
                if (!comboChurch.Text.Trim().Equals(""))
                {
                    if (comboChurch.SelectedIndex == -1)
                    {
                        InformationMessage("교회를 다시 확인해주세요.");
                        return;
                    }

                    AL_SET.Add(new DictionaryEntry("CHURCHCODE", Convert.ToInt32(comboChurch.SelectedItemKey.ToString())));
                    AL_SET.Add(new DictionaryEntry("CHURCH", comboChurch.SelectedItemValue.ToString()));
                }

                // A selected item stores its value and key. Text typed without a selection stores
                // an empty code and order 99. A blank combo with no selection leaves both columns
                // out of the update.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (! cboinCashCode.Text.Trim().Equals(""))
                    {
                        AL_SET.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                        AL_SET.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        AL_SET.Add(new DictionaryEntry("INCASHCODE", ""));
                        AL_SET.Add(new DictionaryEntry("INCASHORD", 99));
                    }
                }

                AL_SET.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                // collect_newid is written from _newid as it stands when the button is clicked.
                AL_SET.Add(new DictionaryEntry("collect_newid", _newid));


                // The OFFCODE and OFFNAME columns are touched only when C_ENV is "slc" and an item
                // is selected in cboOffName.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("slc"))
                {
                    if (cboOffName.SelectedIndex > -1)
                    {
                        if (!cboOffName.Text.Equals(""))
                        {
                            AL_SET.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                            AL_SET.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
                        }
                        else
                        {
                            AL_SET.Add(new DictionaryEntry("OFFCODE", ""));
                            AL_SET.Add(new DictionaryEntry("OFFNAME", 99));
                        }
                    }
                }

                // _dayArrayList collects each affected date once, in yyyyMMdd form. The Contains
                // check keeps duplicates out.
                if (!_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }

                ArrayList AL_WHR = new ArrayList();

                // The update targets the row by the U key of the current grid row, not by any
                // value entered on the form.
                AL_WHR.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                strsql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNEACH, AL_SET, AL_WHR);
                // insertBckuUpLog gets the table name and U key before the update statement runs.
                insertBckuUpLog(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(),
                     this.Name, "수정", txtId.Text, txtName.Text);

                // The server date and the current time are stamped onto the history entry written
                // next.
                string strDay = DimodeDate.GetServerYearMonthDay10();
                string strHour = DimodeDate.GetCurrentDateTimeType5();


                var param = new ArrayList();

                // The history parameter list holds one pair: the entered person Id as key and the
                // name as value.
                param.Add(new DictionaryEntry(txtId.Text, txtName.Text));

                // The history text is the SET list rendered as a condition string with the word
                // WHERE removed.
                string strChangeHistory = SQLStringBuilder.GetWhereChangeEasyText(AL_SET).Replace("WHERE", "") ?? "";
                DataAccess.WriteHistoryCash(strChangeHistory, this.Name, "수정",
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, param, strDay, strHour);

                int result = IxveNix.Win.DataAccess.Execute(strsql, this.Name, "수정", txtId.Text.ToString(), txtName.Text.ToString());
                System.Console.WriteLine("btnModify_Click.queryString : " + strsql);

                // The U key is saved before ReFillCashGubunEach rebuilds the grid, so the edited
                // record can be found again afterwards.
                int rowindex = detail1DataGridView.CurrentRow.Index;
                string selItexcd = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                ReFillCashGubunEach();

                if (detail1DataGridView.Rows.Count > 0)
                {
                    // ColumnContainsIndex returns the row whose U matches. When it returns -1 the
                    // edited row is not in the reloaded grid, and the current cell is left as the
                    // reload set it.
                    int rowindex1 = detail1DataGridView.ColumnContainsIndex("U", selItexcd);
                    if (rowindex1 != -1) detail1DataGridView.CurrentCell = detail1DataGridView.Rows[rowindex1].Cells[0];
                }

                // The summary tab handler is called directly with null arguments to refresh
                // whichever summary grid is showing.
                tabSummaryGrids_SelectedIndexChanged(null, null);

                // The per-cash and per-account totals are reloaded only when chkGbn is checked.
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                // The person and extra-info inputs are cleared only after a successful update. An
                // early return or an exception keeps them for correction.
                ClearPersonInformation();
                ClearEtcInfo();
                _blSearching = false;
            }
            catch (Exception ex)
            {
                // Covers the data recognition errors thrown above, conversion failures and
                // database errors alike, and shows them through DisplayError.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                NumberEntered = false;
            }
        }
        #endregion

        #region btnDelete_Click()
        /// <summary>
        /// Hides the delete button while it runs so it cannot be clicked again mid-delete, and the
        /// finally block shows it again on every exit path, including early returns. Deletion works
        /// on all selected rows, not just the current one, and runs in two passes: a lock check
        /// over every row, then the backup, delete and history for each row.
        /// </summary>
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                btnDelete.Visible = false;
                bool blLock = false;

                StringBuilder sb;
                string sscapNameId;
                string sacapName;
                double dblacapMoney;
                string sacapSectionCode;
                string sacapEtc;

                // The extra confirmation appears only when more than one row is selected. The
                // general confirmation below still follows it.
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요", IsSound);
                    return;
                }

                if (ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                // The first pass only checks locks. If any selected non-combined row is locked,
                // nothing is deleted. This keeps a lock on one row from causing a partial delete.
                foreach (DataGridViewRow r in detail1DataGridView.SelectedRows)
                {
                    if (!r.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") &&
                    !r.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string strLockYn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, r.Cells["U"].Value.ToString());
                            if (strLockYn.Equals("Y"))
                            {
                                blLock = true;
                            }
                        }
                    }
                }

                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (blLock)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                        return;
                    }
                }

                sscapNameId = string.Empty;
                sacapName = string.Empty;
                dblacapMoney = 0;
                sacapSectionCode = string.Empty;
                sacapEtc = string.Empty;

                sb = new StringBuilder();

                // The date and time are read once before the loop, so every row deleted in one
                // click gets the same history timestamp.
                string strDay = DimodeDate.GetServerYearMonthDay10();
                string strHour = DimodeDate.GetCurrentDateTimeType5();

                var param = new ArrayList();


                // Combined-offering rows are skipped without a message. Every other selected row
                // is backed up, deleted and written to history in that order.
                foreach (DataGridViewRow r in detail1DataGridView.SelectedRows)
                {
                    if (!r.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") &&
                    !r.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        // The list is cleared for each row, so each history entry carries only
                        // that row's Id and name pair.
                        param.Clear();

                        string index = r.Cells["U"].Value.ToString();
                        string ioDate = r.Cells["IODATE1"].Value.ToString();


                        // The amount is read from the row itself and passed through Code.GetZero
                        // before converting to double. It is used only in the history text.
                        dblacapMoney = Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(r.Cells["MONEY"].Value));
                        sscapNameId = r.Cells["IOPERSID"].Value.ToString();
                        sacapName = r.Cells["IOPERS"].Value.ToString();
                        sacapSectionCode = r.Cells["IOSECTIONS"].Value.ToString();
                        sacapEtc = r.Cells["ETC"].Value.ToString();

                        param.Add(new DictionaryEntry(sscapNameId, sacapName));

                        // The row's date goes into _dayArrayList in the same yyyyMMdd form the
                        // modify path uses.
                        if (!_dayArrayList.Contains(ioDate.Replace("-", "").ToString()))
                        {
                            _dayArrayList.Add(ioDate.Replace("-", "").ToString());
                        }

                        // Both branches copy the row into COLLECT_BACKUP by U. Only the dortaria
                        // environment also copies AGE and RANGES. Both add the source table name
                        // as COLLECT_GUBUN and the login user as WORKMAN.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dortaria"))
                        {
                            // A new StringBuilder is made for each row so that statements from
                            // earlier rows are not sent again. The INSERT column list and the
                            // SELECT list must keep the same count and order. Adding a column
                            // means changing both lists, and in both branches.
                            sb = new StringBuilder();
                            sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                            sb.AppendLine(" ( ");
                            sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],[AGE], [RANGES] , [COLLECT_GUBUN], [WORKMAN] , [IOPERSCASHID]");
                            sb.AppendLine(" ) ");
                            sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            // The two literals at the end land in COLLECT_GUBUN and WORKMAN, which
                            // come right before IOPERSCASHID in the INSERT list. The user name
                            // goes through EscapeSql because it sits inside quotes.
                            sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],     [AGE],      [RANGES], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + EscapeSql(IxveNix.Win.Constants.Login.USERNAME) + "', [IOPERSCASHID]");
                            sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                            sb.AppendLine(" WHERE [U] = '" + EscapeSql(index) + "'");
                        }
                        else
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                            sb.AppendLine(" ( ");
                            sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN], [IOPERSCASHID] ");
                            sb.AppendLine(" ) ");
                            sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            // This branch has no AGE or RANGES, so the literals line up with
                            // COLLECT_GUBUN and WORKMAN one position earlier than in the branch
                            // above.
                            sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + EscapeSql(IxveNix.Win.Constants.Login.USERNAME) + "', [IOPERSCASHID]");
                            sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                            sb.AppendLine(" WHERE [U] = '" + EscapeSql(index) + "'");
                        }


                        // The backup insert runs before the delete. If it throws, the delete for
                        // this row does not run, the loop stops, and rows already handled earlier
                        // stay deleted.
                        int result = DataAccess.Execute(sb.ToString(), this.Name, "삭제", sscapNameId, sacapName);

                        // The row is removed by its escaped U key.
                        result = IxveNix.Win.DataAccess.Execute("DELETE " + Constants.Cash.CASHGUBUNEACH + " WHERE [U] = '" + EscapeSql(index) + "'");

                        // The history text joins table, U, section, name, Id, amount and note with
                        // slashes. For example, an amount of 15000 appears as "15000" through the
                        // double's default formatting.
                        string strChangeHistory = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                            Constants.Cash.CASHGUBUNEACH, index, sacapSectionCode, sacapName, sscapNameId, dblacapMoney, sacapEtc);
                        IxveNix.Win.DataAccess.WriteHistoryCash(strChangeHistory, this.Name, "삭제",
                            Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                            param, strDay, strHour);
                    }
                }

                int rowindex = detail1DataGridView.CurrentRow.Index;

                // The grid and summary tab are reloaded after all rows are processed, so the
                // removed records disappear from both.
                ReFillCashGubunEach();
                tabSummaryGrids_SelectedIndexChanged(null, null);

                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                // _blSearching is reset only on the success path. Early returns and exceptions
                // leave it unchanged.
                _blSearching = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Makes the delete button visible again even if a confirmation was cancelled, a
                // lock stopped the delete, or an exception occurred.
                this.btnDelete.Visible = true;
                NumberEntered = false;
            }
        }
        #endregion

        /// <summary>
        /// Makes a value safe to place inside single-quoted SQL literals by doubling each quote, so
        /// "a'b" becomes "a''b". Null becomes an empty string, so building the statement does not
        /// throw on a missing cell value or user name.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
