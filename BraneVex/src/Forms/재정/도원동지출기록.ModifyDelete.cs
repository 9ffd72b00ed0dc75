/*
 * Handles three button actions on an expense-record form: exporting the grid to a new Excel
 * workbook, deleting the selected rows, and updating the current row from the edit controls. All
 * three work from detail1DataGridView. Delete and modify both stop when chkSelectedPrint is
 * checked, and both check the lock flag through CashCode.GetLockYn when LanroTec.CASHLOCKYN is
 * "Y". Each then writes a backup log with insertBckuUpLog and a history entry with
 * DataAccess.WriteHistoryCash, runs SQL keyed on the grid's U column, and reloads through
 * ReFillCashGubun, FillTotalCashGubun and FillBudget. Errors in each handler are caught and passed
 * to DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using static BraneVex.Constants;

namespace BraneVex.Forms.재정
{
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds a sheet with a header in row 1 and one row per grid row. A SUM formula goes under
        /// the money column G. Each data row needs up to two extra queries: one on CASHOUTER by
        /// OFFCODE, and one on the category table by CODE and YEAR.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // _year is recomputed from the start date before the empty-grid check, so it is
                // updated even when nothing is exported.
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

                // An empty grid returns before Excel is started, so no workbook is created.
                if (detail1DataGridView.Rows.Count == 0)
                    return;

                int nTotalRow = 1;

                //Excel 저장//
                Excel.Application objApp = new Excel.Application();
                // Adding with Missing.Value creates a workbook from the default template, and
                // ActiveSheet is the sheet that gets filled.
                Excel._Workbook objBook = objApp.Workbooks.Add(Missing.Value);
                Excel._Worksheet oSheet = (Excel._Worksheet)objBook.ActiveSheet;
                // The form stays disabled while the rows are written. It is re-enabled after the
                // formula, or in the catch block.
                Enabled = false;

                // nCol is a 1-based column counter that moves on after each write. The headers
                // fill columns A to U, so 금액 (money) is the seventh, column G, which the SUM
                // formula relies on.
                int nCol = 1;

                oSheet.Cells[nTotalRow, nCol++] = "년도";                
                oSheet.Cells[nTotalRow, nCol++] = "CODE";                
                oSheet.Cells[nTotalRow, nCol++] = "날짜";                
                oSheet.Cells[nTotalRow, nCol++] = "주";                
                oSheet.Cells[nTotalRow, nCol++] = "전체항목";                
                oSheet.Cells[nTotalRow, nCol++] = "분류항목";                
                oSheet.Cells[nTotalRow, nCol++] = "금액";                
                oSheet.Cells[nTotalRow, nCol++] = "비고";                
                oSheet.Cells[nTotalRow, nCol++] = "지출구분";                
                oSheet.Cells[nTotalRow, nCol++] = "전표번호";                
                oSheet.Cells[nTotalRow, nCol++] = "수령인";                
                oSheet.Cells[nTotalRow, nCol++] = "청구인";                
                oSheet.Cells[nTotalRow, nCol++] = "출금은행";
                oSheet.Cells[nTotalRow, nCol++] = "예금주";
                oSheet.Cells[nTotalRow, nCol++] = "은행코드";
                oSheet.Cells[nTotalRow, nCol++] = "은행";
                oSheet.Cells[nTotalRow, nCol++] = "계좌번호";

                // These four level names, in columns R to U, are filled from SECTION1 to SECTION4
                // of the category table.
                oSheet.Cells[nTotalRow, nCol++] = "1단계명칭";
                oSheet.Cells[nTotalRow, nCol++] = "2단계명칭";
                oSheet.Cells[nTotalRow, nCol++] = "3단계명칭";
                oSheet.Cells[nTotalRow, nCol++] = "4단계명칭";

                nTotalRow++;

                StringBuilder sbQuery = new StringBuilder();

                foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                {
                    nCol = 1;

                    // Every cell is read with Value.ToString(). A null cell value throws, ends the
                    // export and goes to the catch block.
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["YEAR"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["CODE"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["IODATE1"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["WEEKS"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["IOSECTION"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["IOSECTIONS"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["MONEY"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["ETC"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["OUTCASHCODE"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["SLIP"].Value.ToString();                    
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["IOPERS"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["IOPERS0"].Value.ToString();
                    oSheet.Cells[nTotalRow, nCol++] = dr.Cells["OBANKNAME"].Value.ToString();

                    // An empty OFFCODE skips the CASHOUTER lookup, and the four bank columns stay
                    // blank.
                    string strOffCode = dr.Cells["OFFCODE"].Value.ToString();
                    if (!strOffCode.ToString().Equals(""))
                    {
                        sbQuery = new StringBuilder();
                        sbQuery.AppendLine(" SELECT * FROM " + TableNames.CASHOUTER + " ");
                        // Single quotes in the code are doubled so the value stays inside the SQL
                        // string literal.
                        sbQuery.AppendLine(" WHERE CASHOUTERCODE = '" + strOffCode.Replace("'", "''") + "'");
                        DataSet dsOuterBank = DataAccess.GetDataSet(sbQuery.ToString());

                        if (dsOuterBank.Tables[0].Rows.Count > 0)
                        {
                            string strBankName = dsOuterBank.Tables[0].Rows[0]["BANKNAME"].ToString();

                            // Only the first matching CASHOUTER row is used.
                            oSheet.Cells[nTotalRow, nCol++] = dsOuterBank.Tables[0].Rows[0]["BANKPERSNAME"];
                            // A leading apostrophe makes Excel keep the bank code as text, so
                            // leading zeros are not dropped. The account number at the next write
                            // gets the same treatment.
                            oSheet.Cells[nTotalRow, nCol++] = "'" + CashCode.GetBankCode(strBankName);
                            oSheet.Cells[nTotalRow, nCol++] = dsOuterBank.Tables[0].Rows[0]["BANKNAME"];
                            oSheet.Cells[nTotalRow, nCol++] = "'" + dsOuterBank.Tables[0].Rows[0]["BANKPERSID"];
                        }
                        else
                        {
                            // When no CASHOUTER row matches, nCol still moves past the four bank
                            // columns, so the level names land in R to U.
                            nCol++;
                            nCol++;
                            nCol++;
                            nCol++;
                        }
                    }
                    else
                    {
                        // The same four-column skip applies for an empty OFFCODE, which keeps
                        // every row's later columns aligned with the headers.
                        nCol++;
                        nCol++;
                        nCol++;
                        nCol++;
                    }

                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * ");
                    // The table name is made by joining Cash.CASHGUBUN and Cash.CASHGUBUNBASIC
                    // with an underscore. IO = '2' matches the IO value that btnModify_Click
                    // writes for these records.
                    sbQuery.AppendLine(" FROM " + Cash.CASHGUBUN + "_" + Cash.CASHGUBUNBASIC);
                    // CODE is put into the SQL without quotes, so it is compared as a number. YEAR
                    // on the next line is quoted, with its quotes doubled.
                    sbQuery.AppendLine(" WHERE IO = '2' AND CODE = " + Code.GetZero(dr.Cells["CODE"].Value.ToString()));
                    sbQuery.AppendLine(" AND YEAR = '" + dr.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");
                    DataSet dsCashGubun = DataAccess.GetDataSet(sbQuery.ToString());

                    // With no category row the four level cells stay empty, and only the first
                    // matching row is used.
                    if (dsCashGubun.Tables[0].Rows.Count > 0)
                    {
                        oSheet.Cells[nTotalRow, nCol++] = dsCashGubun.Tables[0].Rows[0]["SECTION1"].ToString();
                        oSheet.Cells[nTotalRow, nCol++] = dsCashGubun.Tables[0].Rows[0]["SECTION2"].ToString();
                        oSheet.Cells[nTotalRow, nCol++] = dsCashGubun.Tables[0].Rows[0]["SECTION3"].ToString();
                        oSheet.Cells[nTotalRow, nCol++] = dsCashGubun.Tables[0].Rows[0]["SECTION4"].ToString();
                    }

                    nTotalRow++;
                }

                // Example: with three grid rows, data fills rows 2 to 4 and nTotalRow ends at 5.
                // G5 then gets =SUM(G2:G4).
                oSheet.get_Range("G" + nTotalRow.ToString(), Missing.Value).Formula = "=SUM(G2:G" + (nTotalRow - 1).ToString() + ")";

                Enabled = true;

                // The workbook is only shown to the user at the end. This code does not save it.
                objApp.Visible = true;
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                // Re-enabling here means a failed export does not leave the form disabled.
                Enabled = true;
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes every selected grid row by its U key, logging each one, after several checks and
        /// confirmations.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkSelectedPrint.Checked)
                {
                    InformationMessage("선택내역 프린트 옵션이 체크되어있는 경우 삭제 하실 수 없습니다.");
                    return;
                }

                // Selecting several rows adds an extra confirmation, so a multi-row delete asks
                // twice: here and at the general prompt below.
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (this.detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요", IsSound);
                    return;
                }

                if (ConfirmMessage("선택된 지출 기록이 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // Every selected row is checked before anything is deleted. One locked row stops
                // the whole batch, and no rows are removed.
                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    // The lock check runs only when CASHLOCKYN is "Y"; ToUpper makes the
                    // comparison ignore case.
                    if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y")) //이전 기록 인지를 묻지 않고 입력시 또는 수정시 항상 체크
                    {
                        string strLockYn = CashCode.GetLockYn(Cash.CASHGUBUN, dr.Cells["U"].Value.ToString());
                        if (strLockYn.Equals("Y"))
                        {
                            InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                            return;
                        }
                    }
                }


                // These hold the current row's values, which are used to build the history text.
                string strU = string.Empty;
                string strIoDate = string.Empty;
                double dblMoney = 0;
                string strIoSections = string.Empty;
                string strEtc = string.Empty;

                StringBuilder sbQuery = new StringBuilder();
                // historyList carries one placeholder entry ("-1", 없음 meaning none), which is
                // passed to every WriteHistoryCash call.
                ArrayList historyList = new ArrayList();
                historyList.Add(new DictionaryEntry("-1", "없음"));

                // Both values are taken once before the loop, so each deleted row's history entry
                // carries the same values.
                string IPADDRESSSERVER = DimodeDate.GetServerYearMonthDay10();
                string IPADDRESSCURINFO = DimodeDate.GetCurrentDateTimeType5();

                // For each row the order is: backup log, then DELETE by U, then the history entry.
                foreach (DataGridViewRow dr in this.detail1DataGridView.SelectedRows)
                {
                    strU = dr.Cells["U"].Value.ToString();
                    strIoDate = dr.Cells["IODATE1"].Value.ToString();
                    dblMoney = Convert.ToDouble(Code.GetZero(dr.Cells["MONEY"].Value));
                    strIoSections = dr.Cells["IOSECTIONS"].Value.ToString();
                    strEtc = dr.Cells["ETC"].Value.ToString();

                    insertBckuUpLog(_tableName, strU, Name, "삭제", "-1", "없음");
                    // The U value has its quotes doubled, and the row is matched on [U] alone.
                    int result = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + strU.Replace("'", "''") + "'");
                    
                    // Example: table T, U "123", sections "식비", money 15000, remark "간식" give
                    // "T/123/식비/15000/간식".
                    string strLogChange = string.Format("{0}/{1}/{2}/{3}/{4}", _tableName, strU, strIoSections, dblMoney, strEtc);

                    DataAccess.WriteHistoryCash(strLogChange, Name, "삭제", Login.USERID, Login.USERPID, Login.USERNAME, historyList, IPADDRESSSERVER, IPADDRESSCURINFO);
                }
                int nIndex = this.detail1DataGridView.CurrentRow.Index;

                // _blSearching is reset here before the reload, whereas btnModify_Click resets it
                // after its reload.
                _blSearching = false;

                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // NumberEntered is cleared on every exit, including the early returns above.
                NumberEntered = false;
            }
        }

        /// <summary>
        /// Checks the edit controls and builds a column/value list in alMaster. It then logs the
        /// change, backs up the row, updates it by U, reloads the grid and reselects the same row
        /// by U.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string strSQL = string.Empty;
            try
            {
                if (chkSelectedPrint.Checked)
                {
                    InformationMessage("선택내역 프린트 옵션이 체크되어있는 경우 수정 하실 수 없습니다.");
                    return;
                }

                if (this.detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.", IsSound);

                    return;
                }

                // The code must be non-empty and not "0", and the category text must not be the
                // read-only message (세부항목이 아닙니다 meaning not a detail item).
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                // timeIODateStart.Value is a dashed date string. Later steps remove the dashes to
                // get an eight-digit yyyyMMdd value.
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }

                // When locking is on, the stored row must not be locked, and CashCode.isEndData
                // must reject the new date. Either failure stops the update.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y")) //이전 기록 인지를 묻지 않고 입력시 또는 수정시 항상 체크
                {
                    string strLockYn = CashCode.GetLockYn(Cash.CASHGUBUN, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (strLockYn.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 수정할 수 없습니다.", IsSound);
                        return;
                    }
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }

                // A blank amount only asks for confirmation. If the user continues, MONEY is
                // stored as 0 by the branches below.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // A week value is required only when CHK_OUTPUT_JU is "Y".
                if (LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }
                if (ConfirmMessage("선택된 지출 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // With no category selected there is no DataRowView to read SEC1 to SEC4 from, so
                // the update stops here.
                int checkIndex = comboInputCode.SelectedIndex;
                if (checkIndex == -1)
                {
                    InformationMessage("항목을 정상적으로 가져오지못했습니다." + Environment.NewLine + "다시한번 항목을 선택부탁드립니다.");
                    return;
                }

                // The combo item's underlying row supplies the section numbers and FULLNAME.
                System.Data.DataRowView selectController = (System.Data.DataRowView)comboInputCode.Items[checkIndex];
                // The year comes from the same GetCashYear call the export uses, based on the
                // chosen date.
                string strYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

                // alMaster is a list of DictionaryEntry pairs, each holding a column name and its
                // new value. GetUpdateClause and GetWhereChangeEasyText both read it.
                ArrayList alMaster = new ArrayList();
                alMaster.Add(new DictionaryEntry("IO", 2));
                // Removing the dashes gives an integer yyyyMMdd. The next line keeps its first six
                // characters as MONTH, which is yyyyMM.
                alMaster.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                alMaster.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                alMaster.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                alMaster.Add(new DictionaryEntry("SEC1", Convert.ToInt32(selectController.Row["SEC1"].ToString())));
                alMaster.Add(new DictionaryEntry("SEC2", Convert.ToInt32(selectController.Row["SEC2"].ToString())));
                alMaster.Add(new DictionaryEntry("SEC3", Convert.ToInt32(selectController.Row["SEC3"].ToString())));
                alMaster.Add(new DictionaryEntry("SEC4", Convert.ToInt32(selectController.Row["SEC4"].ToString())));
                // chk000 appends three zeros: "1,234" becomes "1234000", or 1234000. chk0000 gives
                // 12340000. If both are checked, chk000 wins. A blank amount becomes "000", which
                // is 0.
                if (chk000.Checked)
                {
                    alMaster.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (chk0000.Checked)
                {
                    alMaster.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    // Without either scale box checked, "" and "0" both store 0. Other values have
                    // their commas removed and are stored as decimals.
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0")) alMaster.Add(new DictionaryEntry("MONEY", 0));
                    else alMaster.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }
                
                alMaster.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                alMaster.Add(new DictionaryEntry("IOSECTION", selectController.Row["FULLNAME"].ToString()));
                alMaster.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                alMaster.Add(new DictionaryEntry("YEAR", Convert.ToInt32(strYear)));
                alMaster.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                // A blank sub-code is stored as 0.
                if (txtSubCode.Text.Equals("")) alMaster.Add(new DictionaryEntry("SUBCODE", 0));
                else alMaster.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));

                alMaster.Add(new DictionaryEntry("BUSEO", cboBuseo.Text));
                alMaster.Add(new DictionaryEntry("IOPERS", txtName.Text));
                alMaster.Add(new DictionaryEntry("IOPERS0", txtiopers0.Text));
                alMaster.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                alMaster.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));

                // The selected item's value becomes OUTCASHCODE and its key becomes OUTCASHORD.
                // With no selection, "" and 99 are stored.
                if (this.cboOutCashCode.SelectedIndex > -1)
                {
                    alMaster.Add(new DictionaryEntry("OUTCASHCODE", this.cboOutCashCode.SelectedItemValue.ToString()));
                    alMaster.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(this.cboOutCashCode.SelectedItemKey.ToString())));
                }
                else
                {
                    alMaster.Add(new DictionaryEntry("OUTCASHCODE", ""));
                    alMaster.Add(new DictionaryEntry("OUTCASHORD", 99));

                }

                // When cboOffName has no selection, neither OFFCODE nor OFFNAME is added to
                // alMaster.
                if (this.cboOffName.SelectedIndex > -1)
                {
                    if (!this.cboOffName.Text.Equals(""))
                    {
                        alMaster.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                        alMaster.Add(new DictionaryEntry("OFFNAME", this.cboOffName.SelectedItemValue.ToString()));
                    }
                    else
                    {
                        alMaster.Add(new DictionaryEntry("OFFCODE", ""));
                        alMaster.Add(new DictionaryEntry("OFFNAME", 99));
                    }
                }

                // A blank or "0" slip number is stored as 0. Any other value has its commas
                // removed.
                if (txtSlip.Text.Equals("") || txtSlip.Text.Equals("0")) alMaster.Add(new DictionaryEntry("SLIP", 0));
                else alMaster.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(txtSlip.Text.Replace(",", "").ToString())));

                alMaster.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                string IPADDRESSSERVER = DimodeDate.GetServerYearMonthDay10();
                string IPADDRESSCURINFO = DimodeDate.GetCurrentDateTimeType5();

                ArrayList historyList = new ArrayList();
                historyList.Add(new DictionaryEntry("-1", "없음"));

                // The history text is built from alMaster in the style of a WHERE clause, with the
                // WHERE keyword removed.
                string strLogChange = SQLStringBuilder.GetWhereChangeEasyText(alMaster, SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "";

                // For modify the order is: history entry first, then backup log, then the UPDATE.
                DataAccess.WriteHistoryCash(strLogChange, Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, historyList, IPADDRESSSERVER, IPADDRESSCURINFO);

                ArrayList arlWhere = new ArrayList();
                // The update is limited to the current row by matching its U value.
                arlWhere.Add(new DictionaryEntry("U", this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                insertBckuUpLog(_tableName, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), Name, "수정", "-1", "없음");

                strSQL = SQLStringBuilder.GetUpdateClause(_tableName, alMaster, arlWhere, SQLStringBuilder.AndOr.And);

                int result = DataAccess.Execute(strSQL, Name, "수정");

                int nIndex = this.detail1DataGridView.CurrentRow.Index;

                // U is read before the reloads below, because they refill the grid.
                string strU = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
                _blSearching = false;


                // After the reload, the edited row is found again by its U value and made current.
                // ColumnContainsIndex returning -1 leaves the selection unchanged.
                if (detail1DataGridView.Rows.Count > 0)
                {
                    int _index = detail1DataGridView.ColumnContainsIndex("U", strU);
                    if (_index != -1) detail1DataGridView.CurrentCell = detail1DataGridView.Rows[_index].Cells[0];
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // NumberEntered is cleared on every exit, including the validation returns.
                NumberEntered = false;
            }
        }
    }
}
