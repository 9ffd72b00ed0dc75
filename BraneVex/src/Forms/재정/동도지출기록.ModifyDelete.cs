/*
 * Handles three grid actions for outgoing cash records: exporting the rows to a new Excel
 * workbook, deleting the selected rows and updating the current row from the edit controls. The
 * export walks detail1DataGridView row by row and runs two lookups per row, one for payee bank
 * details and one for the four section names. Delete and modify both check the print-selection
 * option and, when locking is on, the lock state before they touch the table named by _tableName.
 * Each change writes a backup log and a cash history entry, then the grids are reloaded through
 * ReFillCashGubun, FillTotalCashGubun and FillBudget, in that order.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;




using IxveNix.DataAccess;

using CodeVendor.Controls;
using Newtonsoft.Json;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
	public partial class 동도지출기록 : DimodeBaseSDI
	{
        #region 엑셀제작

        /// <summary>
        /// Builds an unsaved workbook with one header row and one data row per grid row, then shows
        /// Excel to the user; nothing is written to disk here.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            #region 엑셀
            try
            {
                // _year is set from the start-date control before the grid is checked, so it is
                // updated even when nothing is exported.
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))// 경계년도 사용여부
                {
                    _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                }
                else
                {
                    _year = DimodeDate.GetDateToYear(timeIODateStart.Value);
                }

                // With an empty grid it returns before Excel is started, so no workbook is
                // created.
                if (this.detail1DataGridView.Rows.Count == 0)
                {
                    return;
                }

                int imin = 1;

                // Excel stays hidden until every row is written; it is made visible only after the
                // loop and the total formula are in place.
                Excel.Application excelApp = new Excel.ApplicationClass();
                Excel._Workbook workBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet workSheet = (Excel._Worksheet)workBook.ActiveSheet;


                // The form is disabled for the length of the export, and both the success path and
                // the catch enable it again.
                this.Enabled = false;
                int colIdx = 1;
                
                // Headers fill columns 1 to 19 in the order the loop writes its values: 11 grid
                // columns, 4 bank columns (12 to 15) and 4 section names (16 to 19).
                workSheet.Cells[imin, colIdx++] = "년도";
                workSheet.Cells[imin, colIdx++] = "CODE";
                workSheet.Cells[imin, colIdx++] = "날짜";
                workSheet.Cells[imin, colIdx++] = "주";
                workSheet.Cells[imin, colIdx++] = "전체항목";
                workSheet.Cells[imin, colIdx++] = "분류항목";
                workSheet.Cells[imin, colIdx++] = "금액";
                workSheet.Cells[imin, colIdx++] = "비고";
                workSheet.Cells[imin, colIdx++] = "전표번호";

                workSheet.Cells[imin, colIdx++] = "수령인";
                workSheet.Cells[imin, colIdx++] = "출금은행";
                workSheet.Cells[imin, colIdx++] = "예금주";
                workSheet.Cells[imin, colIdx++] = "은행코드";
                workSheet.Cells[imin, colIdx++] = "은행";
                workSheet.Cells[imin, colIdx++] = "계좌번호";
                workSheet.Cells[imin, colIdx++] = "1단계명칭";
                workSheet.Cells[imin, colIdx++] = "2단계명칭";
                workSheet.Cells[imin, colIdx++] = "3단계명칭";
                workSheet.Cells[imin, colIdx++] = "4단계명칭";

                // Data starts on worksheet row 2; imin always points at the next free row.
                imin++;

                var query = new StringBuilder();
                foreach (DataGridViewRow cdr in this.detail1DataGridView.Rows)
                {
                    colIdx = 1;

                    // Each cell is read with Value.ToString(), so a null cell throws and ends the
                    // export through the catch block.
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["YEAR"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["CODE"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["IODATE1"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["WEEKS"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["IOSECTION"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["IOSECTIONS"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["MONEY"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["ETC"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["SLIP"].Value.ToString();

                    workSheet.Cells[imin, colIdx++] = cdr.Cells["IOPERS"].Value.ToString();
                    workSheet.Cells[imin, colIdx++] = cdr.Cells["OBANKNAME"].Value.ToString();


                    string OFFCODE = cdr.Cells["OFFCODE"].Value.ToString();
                    // After the 11 grid columns colIdx is 12, so bankColIdx marks where the four
                    // bank columns begin.
                    int bankColIdx = colIdx;

                    // The payee lookup runs only for a non-empty OFFCODE; the value has its quotes
                    // doubled before it is placed in the SQL text.
                    if (!OFFCODE.ToString().Equals("")) // 출처가 있으면
                    {
                        query = new StringBuilder();
                        query.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TableNames.CASHOUTER + " ");
                        query.AppendLine(" WHERE CASHOUTERCODE = '" + OFFCODE.Replace("'", "''") + "'");

                        DataSet dscheck = DataAccess.GetDataSet(query.ToString());

                        // Only the first matching payee row is used; with no match the four bank
                        // cells stay blank.
                        if (dscheck.Tables[0].Rows.Count > 0)
                        {
                            string bankname = dscheck.Tables[0].Rows[0]["BANKNAME"].ToString();

                            workSheet.Cells[imin, colIdx++] = dscheck.Tables[0].Rows[0]["BANKPERSNAME"];
                            // The leading apostrophe makes Excel store the bank code and the
                            // account number as text, so leading zeros are kept.
                            workSheet.Cells[imin, colIdx++] = "'" + CashCode.GetBankCode(bankname);
                            workSheet.Cells[imin, colIdx++] = dscheck.Tables[0].Rows[0]["BANKNAME"];
                            workSheet.Cells[imin, colIdx++] = "'" + dscheck.Tables[0].Rows[0]["BANKPERSID"];
                        }
                    }
                    // The four bank columns are kept even when no payee row is written.
                    colIdx = bankColIdx + 4;


                    // The section lookup reads the table named by joining the two Cash constants
                    // with an underscore, limited to outgoing records (IO '2') for this row's code
                    // and year.
                    query = new StringBuilder();
                    query.AppendLine(" SELECT * ");
                    query.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    // CODE is compared unquoted, as a number, after Code.GetZero; YEAR is compared
                    // as quoted text.
                    query.AppendLine(" WHERE IO = '" + "2" + "' AND CODE = " + Code.GetZero(cdr.Cells["CODE"].Value.ToString()) + "");
                    query.AppendLine(" AND YEAR = '" + cdr.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");

                    DataSet ds = DataAccess.GetDataSet(query.ToString());

                    // Columns 16 to 19 receive SECTION1 to SECTION4 from the first match, or stay
                    // blank when there is none.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        workSheet.Cells[imin, colIdx++] = ds.Tables[0].Rows[0]["SECTION1"].ToString();
                        workSheet.Cells[imin, colIdx++] = ds.Tables[0].Rows[0]["SECTION2"].ToString();
                        workSheet.Cells[imin, colIdx++] = ds.Tables[0].Rows[0]["SECTION3"].ToString();
                        workSheet.Cells[imin, colIdx++] = ds.Tables[0].Rows[0]["SECTION4"].ToString();
                    }

                    imin++;

                }

                // The total goes in column G (the money column) on the row after the last data
                // row. With three grid rows, data fills rows 2 to 4, imin ends at 5 and G5 gets
                // =SUM(G2:G4).
                workSheet.get_Range("G" + imin.ToString(), System.Type.Missing).Formula = "=SUM(G2:G" + (imin - 1).ToString() + ")";


                this.Enabled = true;
                excelApp.Visible = true;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                // Any failure during the export enables the form again before the error is shown.
                this.Enabled = true;
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            #endregion
        }

        #endregion

        #region 버튼이벤트

        //삭제
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting is blocked while the selected-print option is checked.
                if (chkSelectedPrint.Checked)
                {
                    InformationMessage("선택내역 프린트 옵션이 체크되어있는 경우 삭제 하실 수 없습니다.");
                    return;
                }

                // Selecting more than one row asks for an extra confirmation before the general
                // confirmation below.
                if (this.detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
                    {
                        return ;
                    }
                }

                // SelectedRows drives the delete loop, but CurrentRow is also read after the loop,
                // so a null current row stops the method here.
                if (this.detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요", IsSound);
                    return;
                }


                if (ConfirmMessage("선택된 지출 기록이 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // Every selected row is checked before anything is deleted, so one locked row
                // cancels the whole batch and no row is removed.
                foreach (DataGridViewRow dr in this.detail1DataGridView.SelectedRows)
                {
                    if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))// 마감여부
                    {
                        string cashlockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUN, dr.Cells["U"].Value.ToString());

                        if (cashlockyn.Equals("Y"))
                        {
                            InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                            return;
                        }
                    }
                }

                string u = string.Empty;
                string iodate = string.Empty;
                double money = 0;
                string iosections = string.Empty;
                string etc = string.Empty;

                // The history call is given a single placeholder entry ("-1"); the same list is
                // reused for every row deleted.
                ArrayList arrHis = new ArrayList();
                arrHis.Add(new DictionaryEntry("-1", "없음"));

                // The write date and time are read once, so every row deleted in this batch gets
                // the same history timestamp.
                var writeDate = DimodeDate.GetServerYearMonthDay10();
                var writeTime = DimodeDate.GetCurrentDateTimeType5();

                int cnt;

                foreach (DataGridViewRow dr in this.detail1DataGridView.SelectedRows)
                {
                    u = dr.Cells["U"].Value.ToString();
                    iodate = dr.Cells["IODATE1"].Value.ToString();
                    money = Convert.ToDouble(Code.GetZero(dr.Cells["MONEY"].Value));
                    iosections = dr.Cells["IOSECTIONS"].Value.ToString();
                    etc = dr.Cells["ETC"].Value.ToString();

                    //백업
                    insertBckuUpLog(_tableName, u, Name, "삭제", "-1", "없음");

                    // Each row is backed up through insertBckuUpLog before its DELETE runs,
                    // matched on the U key with its quotes doubled.
                    cnt = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + u.Replace("'", "''") + "'");


                    // History text joins table, key, section, money and note with slashes; a row
                    // with key 17, money 1500 and note "x" gives "<table>/17/<section>/1500/x".
                    string strWhere = string.Format("{0}/{1}/{2}/{3}/{4}", _tableName, u, iosections, money, etc);
                    IxveNix.Win.DataAccess.WriteHistoryCash(strWhere, Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrHis, writeDate, writeTime);
                }


                int currentRowIndex = 0;

                currentRowIndex = this.detail1DataGridView.CurrentRow.Index;

                // _blSearching is cleared before the reload calls so the refill is not treated as
                // a search already in progress.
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
                // NumberEntered is reset on every exit path, including the early returns and
                // errors.
                this.NumberEntered = false;
            }
        }


        //수정
        private void btnModify_Click(object sender, EventArgs e)
        {
            string query = string.Empty;
            try
            {
                // Editing is blocked while the selected-print option is checked, as it is for
                // delete.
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

                // A code that is empty or "0", or a section box that shows the read-only notice
                // text, means no detail item is chosen, and the update stops here.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다") )
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }


                // With locking on, two checks apply: the stored record must not be locked (looked
                // up by its U key), and the new date must not fall in a closed period.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))// 마감여부
                {
                    string cashlockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUN, this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());

                    if (cashlockyn.Equals("Y"))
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


                // A blank amount may still be saved after confirmation; it is stored as 0 below.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_OUTPUT_JU.Equals("Y")) // 주 체크 사용하는가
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



                // Item data (SEC1 to SEC4 and FULLNAME) comes from the row behind the combo
                // selection, so an index of -1 stops the update.
                int SelectedIndex = comboInputCode.SelectedIndex;

                if (SelectedIndex == -1)
                {
                    InformationMessage("항목을 정상적으로 가져오지못했습니다." + Environment.NewLine + "다시한번 항목을 선택부탁드립니다.");
                    return;
                }
                
                DataRowView drv = (DataRowView)this.comboInputCode.Items[SelectedIndex];

                // The year is always derived through GetCashYear here, with the span setting
                // passed in, rather than through the branch the export uses.
                string yearcash = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                ArrayList arr = new ArrayList();

                arr.Add(new DictionaryEntry("IO", 2));
                // The date text is expected as yyyy-MM-dd: removing the dashes gives the yyyyMMdd
                // integer for IODATE1, and its first six characters give MONTH as yyyyMM.
                arr.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                arr.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                arr.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                arr.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                arr.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                arr.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                arr.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                
                // Thousands separators are removed before conversion, so "1,500" is stored as
                // 1500.
                if (txtMoney.Text.Equals(""))
                    arr.Add(new DictionaryEntry("MONEY", 0));
                else
                    arr.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));

                arr.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                arr.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                arr.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                arr.Add(new DictionaryEntry("YEAR", Convert.ToInt32(yearcash)));
                arr.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));

                if (txtSubCode.Text.Equals(""))
                    arr.Add(new DictionaryEntry("SUBCODE", 0));
                else
                    arr.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));

                arr.Add(new DictionaryEntry("BUSEO", cboBuseo.Text));
                arr.Add(new DictionaryEntry("IOPERS", txtName.Text));
                arr.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                arr.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));

                // With no payment code chosen, OUTCASHORD is set to 99 so the record sorts last.
                if (cboOutCashCode.SelectedIndex > -1)
                {
                    arr.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.SelectedItemValue.ToString()));
                    arr.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(cboOutCashCode.SelectedItemKey.ToString())));
                }
                else
                {
                    arr.Add(new DictionaryEntry("OUTCASHCODE", ""));
                    arr.Add(new DictionaryEntry("OUTCASHORD", 99)); // 기본값 항상 마지막에
                }
                
                // The OFFCODE and OFFNAME columns are included only when a payee entry is
                // selected; otherwise they are left out of the update and keep their stored
                // values.
                if (cboOffName.SelectedIndex > -1)
                {
                    if (!cboOffName.Text.Equals(""))
                    {
                        arr.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                        arr.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
                    }
                    else
                    {
                        arr.Add(new DictionaryEntry("OFFCODE", ""));
                        arr.Add(new DictionaryEntry("OFFNAME", 99));
                    }
                }
                
                // A slip number that is empty or "0" is stored as 0; otherwise its commas are
                // removed before conversion.
                if (txtSlip.Text.Equals("") || txtSlip.Text.Equals("0"))
                    arr.Add(new DictionaryEntry("SLIP", 0));
                else
                    arr.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(txtSlip.Text.Replace(",", "").ToString())));

                arr.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));// 수정일자
                // ORD takes a new value from GetNewOrd on every update.
                arr.Add(new DictionaryEntry("ORD", GetNewOrd()));

                var writeDate = DimodeDate.GetServerYearMonthDay10();
                var writeTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrHis = new ArrayList();
                arrHis.Add(new DictionaryEntry("-1", "없음"));
                // The history text is built from the new values in arr, with the WHERE keyword
                // removed, and is written before the update runs.
                string strWhere = SQLStringBuilder.GetWhereChangeEasyText(arr).Replace("WHERE", "") ?? ""; // 차이점있는 쿼리로 변경해준다
                IxveNix.Win.DataAccess.WriteHistoryCash(strWhere, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrHis, writeDate, writeTime);


                // The update targets only the current row, matched by its U key, and that row is
                // backed up first.
                ArrayList arrCondition = new ArrayList();
                arrCondition.Add(new DictionaryEntry("U", this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));
                insertBckuUpLog(_tableName, this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), Name, "수정", "-1", "없음");

                // Every column in arr is included in the SET clause, so all the fields listed
                // above are overwritten with the control values.
                query = SQLStringBuilder.GetUpdateClause(_tableName, arr, arrCondition); // 수정구문 쿼리 만들기
                int cnt = DataAccess.Execute(query, Name, "수정");

                int row = this.detail1DataGridView.CurrentRow.Index;
                string removeByU = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
                _blSearching = false;

                // The reload rebuilds the grid, so the edited row is found again by its U value
                // rather than by its old index.
                if (this.detail1DataGridView.Rows.Count > 0)
                {
                    // An index of -1 means the row is not in the reloaded grid, and the current
                    // cell is left unchanged.
                    int rowindex = this.detail1DataGridView.ColumnContainsIndex("U", removeByU);
                    if (rowindex != -1)
                        this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[rowindex].Cells[0];
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // NumberEntered is cleared on every exit, matching the delete handler.
                this.NumberEntered = false;
            }
        }

        #endregion

    }
}
