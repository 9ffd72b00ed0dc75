/*
 * Handles the buttons and grid events of an income-record screen: adding, changing and deleting
 * rows, printing, Excel export, period selection and money entry formatting. Add and change each
 * validate the inputs, then build one ArrayList of column/value pairs from the form controls. They
 * write that list to the history log first and only then run the insert or update. Every write is
 * followed by the same refresh sequence (ReFillCashGubunEach, FillTotalCashGubunEach, FillBudget),
 * which rebinds detail1DataGridView, so the grid selection is restored afterwards. Clicking a grid
 * row copies it back into the controls through FillDetail1Content, and the U column is the row key
 * for update, delete and lock checks.
 */
using CodeVendor.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 재정수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Adds a new income row from the current input controls; the whole body is wrapped so any
        /// conversion or database exception is shown through DisplayError instead of escaping the
        /// event.
        /// </summary>
        void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's visibility doubles as the registration permission, so a click that
                // reaches here while it is hidden is refused.
                if (!btnNew.Visible)
                {
                    InformationMessage("등록권한이 없습니다.");
                    return;
                }
                // A detail item is required: an empty or "0" code, or the section label showing
                // the "not a detail item" text, stops the insert before any conversion of txtCode.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다!"))
                {
                    InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");
                    return;
                }
                // With the CASHLOCKYN setting on (compared case-insensitively), a date falling in
                // a closed period is refused.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(timeIODateStart.Value) == true)
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // An empty amount is allowed only after the user confirms; it is then stored as 0
                // below.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // The selected input-code row supplies FULLNAME and SEC1..SEC4; this cast assumes
                // an item is selected, since SelectedIndex -1 makes the indexer throw into the
                // catch.
                int nIndex = comboInputCode.SelectedIndex;
                DataRowView drv = (DataRowView)comboInputCode.Items[nIndex];

                ArrayList alParam = new ArrayList();
                alParam.Add(new DictionaryEntry("IO", 1));
                // The date text is expected as YYYY-MM-DD: stripping dashes gives YYYYMMDD as an
                // int for IODATE1, and its first six characters YYYYMM become MONTH.
                alParam.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                alParam.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                alParam.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                alParam.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));
                // The write time is stored as an OLE Automation date (a double of days), taken
                // from the client clock.
                alParam.Add(new DictionaryEntry("IOWRITEDATE", System.DateTime.Now.ToOADate()));
                // Both "" and "0" map to 0; any other text has its thousands separators removed
                // before the decimal conversion, so "12,000" becomes 12000.
                if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                    alParam.Add(new DictionaryEntry("MONEY", 0));
                else
                    alParam.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                alParam.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));

                alParam.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                alParam.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                // _cashYear is the accounting year computed by cboMonth_SelectedIndexChanged or
                // the search/print handlers, not the calendar year of the date.
                alParam.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                alParam.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                alParam.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                alParam.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                alParam.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                alParam.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                alParam.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                alParam.Add(new DictionaryEntry("OBANKNAME", (string)cboOBankName.Text));
                // With an item selected and non-empty text, the pair comes from the combo's value
                // and key; with a selected item but empty text neither INCASHCODE nor INCASHORD is
                // added; with no selection an empty code and order 99 are used.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Equals(""))
                    {
                        alParam.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                        alParam.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    alParam.Add(new DictionaryEntry("INCASHCODE", ""));
                    alParam.Add(new DictionaryEntry("INCASHORD", 99));
                }


                // Person, partner and receiving-account fields are only written when C_ENV is
                // "slc".
                if (LanroTec.C_ENV.Equals("slc"))
                {
                    alParam.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    alParam.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
                    // Typed text that does not match a list item leaves SelectedIndex at -1, so
                    // the record is refused instead of saving an unresolved account.
                    if (!cboOffName.Text.Trim().Equals(""))
                    {
                        if(cboOffName.SelectedIndex == -1)
                        {
                            InformationMessage("받으실분계좌를 다시 확인해주세요.");
                            return;
                        }

                            alParam.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                            alParam.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
                    }
                }

                // Server date and local timestamp are both passed to the history writer.
                string _ServerDate = DimodeDate.GetServerYearMonthDay10();
                string _SystemDate = DimodeDate.GetCurrentDateTimeType5();
                ArrayList alWhere = new ArrayList();
                // No row key exists yet for a new record, so the history WHERE list carries the
                // single placeholder pair "-1".
                alWhere.Add(new DictionaryEntry("-1", "없음"));
                // The parameter list is rendered as WHERE-style text and the keyword removed,
                // leaving a readable list of the values being inserted for the history log.
                string strHistory = SQLStringBuilder.GetWhereChangeEasyText(alParam, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                // History is written before the insert, so a failing insert still leaves a history
                // entry.
                DataAccess.WriteHistoryCash(strHistory, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWhere, _ServerDate, _SystemDate);

                string strClause = SQLStringBuilder.GetInsertClause(_tableName, alParam);
                int nCount = DataAccess.Execute(strClause, this.Name, "등록");

                // These three refreshes rebuild the grid, totals and budget; the new row is then
                // selected as the last grid row.
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
                if (detail1DataGridView.Rows.Count > 0)
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];
                _blSearching = false;

                // Focus after saving follows the registry setting for this cash type: "2" goes to
                // txtCode, "1" or any other value goes to comboInputCode.
                string s = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);
                if (s.Equals("1"))
                {
                    comboInputCode.Focus();
                }
                else if (s.Equals("2"))
                {
                    txtCode.Focus();
                }
                else
                {
                    comboInputCode.Focus();
                }
                // The memo text is carried over to the next entry only while chkEtc is checked.
                if (chkEtc.Checked == false)
                    txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the selected grid row with the current inputs; it builds the same column list as
        /// btnNew_Click and matches the row by its U value.
        /// </summary>
        void btnModify_Click(object sender, EventArgs e)
        {
            string strClause = string.Empty;
            try
            {
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다!"))
                {
                    InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");
                    return;
                }
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // Checked before the lock test, which reads the U cell of the current row.
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                // With locking on, both the stored row (via its U key) and the newly entered date
                // must be outside closed data.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // GetLockYn is given the cash type and the row key, and only the exact result
                    // "Y" blocks the change.
                    string strLock = CashCode.GetLockYn(Constants.Cash.CASHGUBUN, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (strLock.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 수정할 수 없습니다.");
                        return;
                    }
                    if (CashCode.isEndData(timeIODateStart.Value) == true)
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }


                if (ConfirmMessage("선택된 수입 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }
                int nIndex = comboInputCode.SelectedIndex;
                DataRowView drv = (DataRowView)comboInputCode.Items[nIndex];

                ArrayList alParam = new ArrayList();
                alParam.Add(new DictionaryEntry("IO", 1));
                alParam.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                alParam.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                alParam.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                alParam.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));
                alParam.Add(new DictionaryEntry("IOWRITEDATE", System.DateTime.Now.ToOADate()));
                if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                    alParam.Add(new DictionaryEntry("MONEY", 0));
                else
                    alParam.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                alParam.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                alParam.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                alParam.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                alParam.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                alParam.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                alParam.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                alParam.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                alParam.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                alParam.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                alParam.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                alParam.Add(new DictionaryEntry("OBANKNAME", (string)cboOBankName.Text));
                // Unlike the add path, any selected item is used here even when its text is empty.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    alParam.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                    alParam.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                }
                else
                {
                    alParam.Add(new DictionaryEntry("INCASHCODE", ""));
                    alParam.Add(new DictionaryEntry("INCASHORD", 99));
                }


                if (LanroTec.C_ENV.Equals("slc"))
                {
                    alParam.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    alParam.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
                    if (!cboOffName.Text.Trim().Equals(""))
                    {
                        if (cboOffName.SelectedIndex == -1)
                        {
                            InformationMessage("받으실분계좌를 다시 확인해주세요.");
                            return;
                        }

                        alParam.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                        alParam.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
                    }
                }

                string _ServerDate = DimodeDate.GetServerYearMonthDay10();
                string _SystemDate = DimodeDate.GetCurrentDateTimeType5();
                // The history WHERE list holds only the placeholder, not the row key being
                // updated.
                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("-1", "없음"));
                string strHistory = SQLStringBuilder.GetWhereChangeEasyText(alParam, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                DataAccess.WriteHistoryCash(strHistory, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alWhere, _ServerDate, _SystemDate);

                ArrayList alFields = new ArrayList();
                // U is the only WHERE condition, so exactly the selected row is targeted.
                alFields.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                strClause = SQLStringBuilder.GetUpdateClause(_tableName, alParam, alFields, SQLStringBuilder.AndOr.And);
                int nCount = DataAccess.Execute(strClause, this.Name, "수정");

                // Shows the affected row count returned by Execute.
                InformationMessage(nCount.ToString() + "건을 처리하였습니다.");
                int nCurrentRow = detail1DataGridView.CurrentRow.Index;

                // The key is captured before the refreshes because rebinding the grid changes
                // CurrentRow.
                string s = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
                _blSearching = false;
                if (detail1DataGridView.Rows.Count > 0)
                {
                    // The updated row is found again by its U value; -1 means it is no longer in
                    // the refreshed grid, and the selection is then left as is.
                    int idx = detail1DataGridView.ColumnContainsIndex("U", s);
                    if (idx != -1)
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[idx].Cells[0];
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected grid row by its U key after the lock check and a confirmation, then
        /// refreshes and moves the selection.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                // Only the lock state of the stored row matters here; no date check is made
                // because no new date is written.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string strLock = CashCode.GetLockYn(Constants.Cash.CASHGUBUN, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (strLock.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 삭제할 수 없습니다.");
                        return;
                    }
                }


                if (ConfirmMessage("선택된 수입 기록이 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // Single quotes in the key are doubled so the value stays inside the quoted SQL
                // literal.
                int RetVal = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + detail1DataGridView.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'", this.Name, "삭제");
                InformationMessage(RetVal.ToString() + "건을 처리하였습니다.");
                // The old position is taken before the refresh so the selection can move to the
                // neighbouring row.
                int nCurrentRow = detail1DataGridView.CurrentRow.Index;
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
                _blSearching = false;
                // The row above the deleted one is selected, e.g. deleting index 3 selects index
                // 2; deleting index 0 selects the new first row.
                if (detail1DataGridView.Rows.Count != 0)
                {
                    if (nCurrentRow == 0)
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[0].Cells[0];
                    else
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[nCurrentRow - 1].Cells[0];
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Copies every grid row into a new DataTable and opens the report preview with it.
        /// </summary>
        void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The accounting year is recomputed from the start date even if printing then
                // stops on an empty grid.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("출력할 내용이 없습니다.");
                    return;
                }

                // strColumn and strDataType are parallel arrays: the n-th type belongs to the n-th
                // column name.
                string[] strColumn = { "CODE" , "IOSECTION" , "IODATE1" , "IOPERS" , "PARTNER" , "MONEY" , "IO" , "ORD" , "ETC", "IOPERSID"};
                string[] strDataType = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.Double", "System.Int32", "System.Int32" , "System.String", "System.Int32" };
                DataTable dtb = ExtUtil.GetTable(strColumn, strDataType);
                // ORD numbers the rows 1, 2, 3... in grid order, and IO is fixed at 1 for income.
                int nIndex = 1;
                foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                {
                    DataRow drw = dtb.NewRow();

                    // Code.GetZero is applied to the numeric cells before they go into the typed
                    // columns.
                    drw["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                    drw["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                    drw["ORD"] = nIndex;
                    drw["IO"] = 1;
                    drw["IODATE1"] = dr.Cells["IODATE1"].Value.ToString();
                    drw["MONEY"] = Code.GetZero(dr.Cells["MONEY"].Value.ToString());
                    drw["ETC"] = dr.Cells["ETC"].Value.ToString();
                    drw["IOPERSID"] = Code.GetZero(dr.Cells["IOPERSID"].Value.ToString());


                    dtb.Rows.Add(drw);
                    nIndex++;
                }


                // The report window is only opened when USEFASTREPORT is on; otherwise the built
                // table is not shown.
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 popPrint = new 새레포트출력();
                    popPrint._title = "수입내역서";
                    // The period text is one formatted date when start and end match, otherwise
                    // "start ~ end".
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        popPrint._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        popPrint._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    popPrint._reportName = "spaninlist.frx";
                    popPrint._printMode = false;
                    popPrint._dataTable = dtb;
                    popPrint.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Recomputes the start and end date controls from the selected year and month, then the
        /// accounting year.
        /// </summary>
        void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYear.SelectedIndex > -1 && cboMonth.SelectedIndex > -1)
                {
                    // SelectedIndex is zero-based, so adding 1 gives the month number 1..12; both
                    // date controls are filled through ref.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, cboYear.Text, cboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                // Runs even when year or month is not selected, using whatever start date is
                // already set.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the clicked row into the input controls; clicks with no current row, such as on an
        /// empty grid, do nothing.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(detail1DataGridView.CurrentRow == null)
                    return;
                _blSearching = false;
                FillDetail1Content();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the current grid row into the input controls, including re-selecting the matching
        /// input code and, for "slc", the receiving account.
        /// </summary>
        void FillDetail1Content()
        {
            try
            {
                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // The money cell is converted to a double and written as plain digits;
                // txtMoney_TextChanged then adds the thousands separators.
                txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                string s = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool bFind = false;
                int nIndex = -1;
                // Finds the first item in comboInputCodeSearch whose first column equals the row's
                // CODE, selecting each item in turn as it goes.
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                    if (drv.Row.ItemArray[0].ToString().Equals(s))
                    {
                        nIndex = i;
                        bFind = true;
                        break;
                    }
                }
                // The index found in comboInputCodeSearch is applied to comboInputCode, so both
                // combos must list the same items in the same order.
                if (bFind == true)
                {
                    comboInputCode.SelectedIndex = nIndex;
                }
                else
                {
                    // An unknown code clears the selection and both code fields, which makes the
                    // add and change handlers refuse until a detail item is chosen.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

                if (LanroTec.C_ENV.Equals("slc"))
                {
                    txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                    txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                    string strOffCode = detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                    bool blStrOff = false;
                    nIndex = -1;
                    // Walks the account list comparing each item key with the stored OFFCODE; on a
                    // match the loop leaves that item selected.
                    for (int i = 0; i < cboOffName.Items.Count; i++)
                    {
                        cboOffName.SelectedIndex = i;
                        if (cboOffName.SelectedItemKey.Equals(strOffCode))
                        {
                            nIndex = i;
                            blStrOff = true;
                            break;
                        }
                    }
                    // No match resets the selection so a previous account is not kept.
                    if (!blStrOff)
                        cboOffName.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reformats the amount with thousands separators as the user types, with "." and "+" as
        /// shortcuts for extra zeros.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text without any digit, such as "" or "+", is left untouched.
                Regex re = new Regex("[0-9]");
                bool blnChk = re.IsMatch(txtMoney.Text);

                if (!blnChk)
                {
                    return;
                }

                if (txtMoney.Text.Trim() != "")
                {
                    // Commas are stripped, each "." becomes "00" and each "+" becomes "000": "5+"
                    // gives 5000 shown as "5,000", "12." gives 1200 shown as "1,200".
                    string strMoney = txtMoney.Text.Replace(",", "");
                    strMoney = strMoney.Replace(".", "00");
                    strMoney = strMoney.Replace("+", "000");
                    // Setting Text raises this event again, but the reformatted value reparses to
                    // the same number, so it settles after one extra pass.
                    txtMoney.Text = String.Format("{0:#,##0}", Convert.ToDouble(strMoney));
                    // The caret is moved to the end because replacing Text would otherwise reset
                    // it.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the accounting year from the start date, then reloads the grid and totals for
        /// the current range.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                FillCashGubunEach(false);
                FillTotalCashGubunEach();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Exports the grid contents through DimodeExcel; an empty grid exports nothing.
        /// </summary>
        void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.Rows.Count == 0)
                    return;
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(detail1DataGridView);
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
