/*
 * Handles the Excel side of a personal-offering income form: it writes a blank header template,
 * and it reads a filled workbook back, checks it and saves its rows as income records. The upload
 * button runs three passes over the active sheet. The first checks each row's date, closing lock
 * and member number. The second checks each row's item code against the classification codes of
 * that row's cash year. The third fills the shared _t* fields and calls SetAddExpenditure, which
 * appends one INSERT statement per row to _listSqlString; after the user confirms the count, those
 * statements run together. The rest of the file holds event handlers for the form's summary grid,
 * period selection, width toggle and input helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix;
using IxveNix.Win.CaldalixUtils;
using IxveNix.Win.Controls;
using static BraneVex.Constants;
using BraneVex.Forms.공통;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        #region 엑셀올리기
        /// <summary>
        /// Nothing is written until every data row has passed both validation passes; any failing
        /// row shows its sheet row number and ends the handler with no database changes.
        /// </summary>
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            // Declared before the try so the finally block can see it; it stays null when the user
            // cancels the file dialog, and the finally block then kills no process.
            List<int> excelIdsBefore = null;
            try
            {

                #region 주의사항
                InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오."
                                    + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");
                #endregion

                #region 엑셀파일 경로를 얻어온다.
                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                #endregion

                #region 엑셀 파일을 연다.
                // Records the ids of Excel processes that exist before this handler starts its own
                // instance, so the cleanup in finally only targets the instance created here.
                excelIdsBefore = new List<int>();
                foreach (Process p in Process.GetProcessesByName("EXCEL"))
                    excelIdsBefore.Add(p.Id);
                this.app = new Excel.Application();
                this.workbook = this.app.Workbooks.Open(openFileDialog1.FileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                // Only the active sheet is read; other sheets in the workbook are ignored.
                Excel._Worksheet worksheet = this.workbook.ActiveSheet as Excel._Worksheet;
                #endregion

                #region Excel File Validation

                // Counts rows handed to SetAddExpenditure in the insert pass, and is shown to the
                // user in the confirmation prompt.
                int ncount = 0;
                // Each entry maps a cash year (Key) to a date string from the sheet (Value); the
                // second pass uses it to find a row's cash year from its date without recomputing
                // it.
                List<DictionaryEntry> dates = new List<DictionaryEntry>();
                ArrayList cashyearArray = new ArrayList();

                // Row 1 holds the template headers, so data starts at row 2 and runs through the
                // last row of the sheet's current region.
                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    string IODate = Code.GetFd(((Excel.Range)worksheet.Cells[i, (int)ExcelCol.IODATE1]).Rows.Value2);

                    #region 교번부 이름 등록한 값으로 되어 있는지 체크

                    // The member number and name go into the same fields the insert pass uses
                    // later; a blank member-number cell becomes 0 through GetZero.
                    _tiopersid = 0;
                    _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i, (int)ExcelCol.IOPERSID]).Rows.Value2));
                    _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i, (int)ExcelCol.IOPERS]).Rows.Value2);

                    #endregion

                    // An empty date aborts the whole upload, because the cash-year lookup and the
                    // closing check both need it.
                    if (IODate == string.Empty)
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜값이 들어가있지않습니다.", i));
                        return;
                    }

                    // The closing-lock check runs only when the CASHLOCKYN setting is "Y", in any
                    // letter case; a date that falls in a closed period stops the upload.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {//마감로작체크작업
                        string cashlockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, IODate);

                        if (cashlockyn.Equals("Y"))
                        {
                            InformationMessage(string.Format("{0}번 줄 날짜값 '{1}'이 마감일에 해당되어있어 삽입하지 못합니다.", i, IODate));
                            return;
                        }
                    }

                    //년도 체크
                    if (!dates.Exists(x => x.Value.ToString() == IODate))
                    {
                        //회기년도 여부
                        string cashyear = CaldalixDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, IODate, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                        // Only the first occurrence of each date adds an entry, so a sheet with
                        // many rows on the same day computes that day's cash year once.
                        dates.Add(new DictionaryEntry(cashyear, IODate));

                        bool isExistYear = false;
                        foreach (DictionaryEntry item in cashyearArray)
                        {
                            if (item.Key.ToString() == cashyear)
                            {
                                isExistYear = true;
                                break;
                            }
                        }
                        if (!isExistYear)
                            cashyearArray.Add(new DictionaryEntry("YEAR", cashyear));
                    }
                    //교번 잘못 입력된 경우, return

                    if (_tiopersid != 0)
                    {

                        // The member number and the name must match the same row in P; a member
                        // number of 0 skips this check, so rows without a member are allowed.
                        StringBuilder personSql = new StringBuilder();

                        personSql.AppendLine(" SELECT id, name");
                        personSql.AppendLine(" FROM P");
                        // Single quotes in the name are doubled so that a name such as O'Neil
                        // stays inside the SQL string literal.
                        personSql.AppendLine(" WHERE ID = " + _tiopersid + " AND NAME = '" + _tiopers.Replace("'", "''") + "'");

                        DataSet personDs = DataAccess.GetDataSet(personSql.ToString());

                        if (!(personDs.Tables[0].Rows.Count > 0))
                        {
                            InformationMessage(string.Format("{0}번 줄 교번이 잘못 입력되었습니다.", i));

                            return;
                        }
                    }
                }

                //코드값 존재체크
                string selectSql = string.Empty;
                // Adds the income flag IO = 1 to the condition list, so the code table lookup only
                // returns income items.
                cashyearArray.Add(new DictionaryEntry("IO", "1"));
                
                // Fetches every YEAR and CODE pair from the classification table in one query,
                // using the entries in cashyearArray as the condition list; the loop below checks
                // each row against this table in memory.
                selectSql = SQLStringBuilder.GetSelectClause(new ArrayList
                                                                {
                                                                    new DictionaryEntry("YEAR", ""),
                                                                    new DictionaryEntry("CODE", "")
                                                                    , 
                                                                }
                                                                , 
                                                                Constants.Cash.CASHGUBUNBASIC, cashyearArray);


                
                // The rows are held in memory so that each code check below is a DataTable.Select
                // instead of a database query.
                DataTable dt = DataAccess.GetDataSet(selectSql).Tables[0];


                // Second validation pass over the same rows 2 through the region's last row, this
                // time checking the item codes.
                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    // The local variable is named Code, which hides the Code helper class for the
                    // rest of this block, so the helper has to be written with its full namespace.
                    string Code = IxveNix.Win.CaldalixUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, (int)ExcelCol.CODE]).Rows.Value2);
                    
                    // A row with a date but no item code stops the upload; the code is required in
                    // the template.
                    if (Code == string.Empty)
                    {
                        InformationMessage(string.Format("{0}번 줄 코드값이 들어가있지않습니다.", i));
                        return;
                    }

                    //회기년도 찾아오기
                    try
                    {
                        // The raw cell value is used here. If no date entry in dates matches it,
                        // Find returns a default DictionaryEntry whose null Key makes ToString
                        // throw, and the catch below reports the row.
                        string IODate = ((Excel.Range)worksheet.Cells[i, (int)ExcelCol.IODATE1]).Rows.Value2.ToString();
                        DictionaryEntry find = dates.Find(x => x.Value.ToString() == IODate);
                        string year = find.Key.ToString();

                        // A code is valid only under the cash year of its own row, so the same
                        // code can pass for one year's rows and fail for another's.
                        DataRow[] rows1 = dt.Select(string.Format("YEAR = '{0}' AND CODE = '{1}'", year, Code));

                        if (rows1.Length == 0)
                        {
                            InformationMessage(string.Format("{0}번 줄 코드값 {1}이 {2}년도 수입항목에 존재하지않습니다.", i, Code, year));
                            return;
                        }
                    }
                    catch
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", i));
                        return;
                    }
                }

                #endregion

                #region Excel 곳간관리부 데이터 입력

                // Clears statements left over from an earlier upload, so this run executes only
                // its own rows.
                _listSqlString.Clear();
                // The loop index starts at 1 and every cell read uses i + 1, so it covers the same
                // sheet rows 2 through the region's last row as the validation passes.
                for (int i = 1; i < worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    //입력값 초기화
                    _tyear = 0;
                    // Every field is reset first, so a blank cell in this row cannot pick up a
                    // value from the previous row.
                    _tcode = "";
                    _tweek = "";
                    _tiodate1 = "";
                    _tmoney = 0;
                    _tiopers = "";
                    _tetc = "";
                    _tpartner = "";

                    // The cash year is computed again from the row's own date, as in the first
                    // pass, and becomes _tyear for SetAddExpenditure.
                    string rowCashYear = CaldalixDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, IxveNix.Win.CaldalixUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.IODATE1]).Rows.Value2), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                    _tyear = (decimal)Convert.ToInt32(rowCashYear);

                    //날짜
                    _tiodate1 = IxveNix.Win.CaldalixUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.IODATE1]).Rows.Value2);
                    //항목코드
                    _tcode = IxveNix.Win.CaldalixUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.CODE]).Rows.Value2);
                    //교번
                    _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.IOPERSID]).Rows.Value2));
                    //교인
                    _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.IOPERS]).Rows.Value2);
                    //배우자
                    _tpartner = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.PARTNER]).Rows.Value2);
                    //금액
                    _tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.MONEY]).Rows.Value2));
                    //비고
                    _tetc = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.ETC]).Rows.Value2);

                    //주
                    _tweek = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, (int)ExcelCol.WEEK]).Rows.Value2);

                    // A row is queued only when it has a cash year and a date; the validation
                    // passes have already rejected rows without a date.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        //DB에 Insert하는 함수 호출해서 리스트에 넣음
                        SetAddExpenditure();
                        // The count goes up even if SetAddExpenditure reports an error for the
                        // row; the statement count is checked separately below before anything
                        // runs.
                        ncount++;
                    }

                }


                // Choosing Cancel in the prompt leaves the database untouched, because the
                // statements have only been collected so far.
                if (ncount > 0)
                {
                    if (ConfirmMessage("[" + ncount.ToString() + "]" + "건을 업로드합니다.") == DialogResult.Cancel)
                        return;

                    if (_listSqlString.Count > 0)
                    {
                        // All rows are written in one transaction: a row that fails writes none of them,
                        // so the file can be uploaded again.
                        DataAccess.ExecuteMultiple(_listSqlString, this.Name, "엑셀업로드");
                    }
                }
                else
                    if (ncount == 0)
                        return;

                // Reached only when at least one row was queued and the user confirmed; an empty
                // sheet returns above without a message.
                InformationMessage("완료되었습니다");

                #endregion

            }
            catch (Exception ex)
            {
                // Any exception from Excel interop, a conversion or the database is shown here;
                // the finally block still runs Excel cleanup.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

                #region Excel 개체 소멸

                // excel 백그라운드에 남아있는 excel 프로세스 강제종료                      
                if (this.app != null)
                {
                    // Quit asks the Excel instance started by this handler to close.
                    this.app.Quit();
                }

                if (this.workbook != null) { this.workbook = null; }
                if (this.worksheet != null) { this.worksheet = null; }
                if (this.app != null) { this.app = null; }

                // An Excel process is killed only if it did not exist before the upload and has no
                // window title, so Excel windows the user already had open are left alone.
                Process[] P2 = Process.GetProcessesByName("EXCEL");
                for (int i = 0; i < P2.Length; i++)
                {
                    if (excelIdsBefore != null && !excelIdsBefore.Contains(P2[i].Id) && P2[i].MainWindowTitle == "")
                    {
                        P2[i].Kill();
                    }
                }
                #endregion
            }
        }

        #endregion

        #region 엑셀 레이아웃 올리기
        /// <summary>
        /// Builds the upload template: a new workbook whose first row holds column headers at the
        /// same ExcelCol positions that the upload handler reads. The workbook is then shown to the
        /// user to fill in and save.
        /// </summary>
        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            int iRow = 1;

            #region 엑셀 개체 생성
            Excel.Application excelApp = new Excel.Application();
            Excel._Workbook excelWBook = excelApp.Workbooks.Add(Missing.Value);
            Excel._Worksheet excelWSheet = excelWBook.ActiveSheet as Excel._Worksheet;
            #endregion

            #region SCREEN DESIGN
            // The form is disabled while the header cells are written and enabled again
            // afterwards.
            base.Enabled = false;
            // 1번째 Row

            excelWSheet.Cells[iRow, (int)ExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";
            // The header text tells the user to enter a week value from 1 to 5; the upload stores
            // this text as read, without checking it.
            excelWSheet.Cells[iRow, (int)ExcelCol.WEEK] = "주(1~5 값을 입력)";
            excelWSheet.Cells[iRow, (int)ExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";
            excelWSheet.Cells[iRow, (int)ExcelCol.IOPERSID] = "교번";
            excelWSheet.Cells[iRow, (int)ExcelCol.IOPERS] = "교인명";
            excelWSheet.Cells[iRow, (int)ExcelCol.PARTNER] = "배우자";
            excelWSheet.Cells[iRow, (int)ExcelCol.MONEY] = "금액";
            excelWSheet.Cells[iRow, (int)ExcelCol.ETC] = "비고";
            
            base.Enabled = true;
            // The Excel window becomes visible only after the headers are written, and stays open
            // for the user.
            excelApp.Visible = true;
            InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.");
            #endregion
        }
        #endregion


        /// <summary>
        /// 엑셀업로드
        /// </summary>
        private void SetAddExpenditure()
        {
            // Reads the shared _t* fields set by the upload loop and appends one INSERT statement
            // for that row to _listSqlString. Errors are caught here, so a bad row does not stop
            // the loop; that row is simply not queued.
            try
            {
                #region 항목들의 목 구조에 대한 정보를 가져온다.

                decimal sec1 = 0;
                decimal sec2 = 0;
                decimal sec3 = 0;
                decimal sec4 = 0;

                // These defaults, and zero section codes, are stored when no classification row
                // matches the year and code.
                string iosection = "없음";
                string iosections = "없음";

                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT ");
                // The display name is indented by three spaces per level below depth 1; for
                // example, a depth-3 section gets six leading spaces. The text is trimmed again
                // before it is stored in IOSECTIONS.
                query.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                query.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                query.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                query.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                query.AppendLine(" END AS [분류항목] ");
                query.AppendLine(" ,[UNIQUE] AS CODE ");
                query.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                query.AppendLine(" ,[DEPTH] ");
                query.AppendLine(" ,[HASCHILD] ");
                query.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // The query looks up income items (IO = 1) by the row's cash year and item code,
                // doubling any single quotes in the code.
                query.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + _tyear + "' AND [CODE] = '" + _tcode.Replace("'", "''") + "' ");

                DataSet ds = DataAccess.GetDataSet(query.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used; its four section codes give the row's
                    // place in the classification tree.
                    sec1 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC1"].ToString());
                    sec2 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC2"].ToString());
                    sec3 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC3"].ToString());
                    sec4 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC4"].ToString());

                    iosection = IxveNix.Win.CaldalixUtils.Code.GetFd(ds.Tables[0].Rows[0]["전체항목"].ToString());
                    iosections = IxveNix.Win.CaldalixUtils.Code.GetFd(ds.Tables[0].Rows[0]["분류항목"].ToString());
                }

                #endregion

                #region 엑셀업로드 작업 정보 생성

                // Column and value pairs for the insert; GetInsertClause below builds the
                // statement from this list.
                ArrayList alColumnData = new ArrayList();

                alColumnData.Add(new DictionaryEntry("TYPE", (int)UploadGbn.개인헌금));
                //유형 : 개인헌금
                alColumnData.Add(new DictionaryEntry("IO", (int)IOGubun.수입));
                //수입여부

                alColumnData.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(_tiodate1.Replace("-", "").ToString()))); //일자
                // Dashes are removed from the date before it is converted. For example,
                // "2015-08-17" becomes IODATE1 20150817 and MONTH "201508". A date with fewer than
                // six characters after removing dashes makes Substring throw, and the row is not
                // queued.
                alColumnData.Add(new DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString())); //월
                // A code that cannot be parsed as a number throws here, and the catch skips the
                // row.
                alColumnData.Add(new DictionaryEntry("CODE", Convert.ToDecimal(_tcode))); //항목코드
                alColumnData.Add(new DictionaryEntry("SEC1", sec1)); //분류코드 1 목
                alColumnData.Add(new DictionaryEntry("SEC2", sec2)); //분류코드 2 장
                alColumnData.Add(new DictionaryEntry("SEC3", sec3)); //분류코드 3 관
                alColumnData.Add(new DictionaryEntry("SEC4", sec4)); //분류코드 4 항


                // The write time is stored as an OLE Automation date, a double that counts days
                // from 30 December 1899.
                alColumnData.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate())); //지출일시
                // The text "getdate()" is passed as the value for these two columns; how it is
                // written into the SQL depends on GetInsertClause.
                alColumnData.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                alColumnData.Add(new DictionaryEntry("INPUTDATE", "getdate()"));            //입력일시
                alColumnData.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(_tmoney))); //금액
                alColumnData.Add(new DictionaryEntry("ETC", _tetc)); //적요
                alColumnData.Add(new DictionaryEntry("IOSECTION", iosection)); //지출분류항목명
                alColumnData.Add(new DictionaryEntry("IOSECTIONS", iosections.Trim())); //지출항목명
                alColumnData.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_tyear))); //회기년도
                alColumnData.Add(new DictionaryEntry("WEEKS", _tweek)); //주
                
                //추가된 컬럼
                alColumnData.Add(new DictionaryEntry("IOPERSID", _tiopersid)); //교번
                alColumnData.Add(new DictionaryEntry("IOPERS", _tiopers)); //교인명
                alColumnData.Add(new DictionaryEntry("PARTNER", _tpartner)); //배우자
                alColumnData.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME)); //작업자


                // The statement targets the per-record table CASHGUBUNEACH, while the
                // classification lookups above read CASHGUBUNBASIC.
                string sSql = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, alColumnData);
                _listSqlString.Add(sSql);

                #endregion

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Widens the form by the width of cashDv1 plus 10 pixels when the box is checked, and
        /// narrows it by the same amount when it is unchecked, so toggling twice returns the form
        /// to its starting width.
        /// </summary>
        private void chkGbn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (chkGbn.Checked)
                {
						base.Width = base.Width + cashDv1.Width+10;
                }
                else
                {
						base.Width = base.Width - cashDv1.Width-10;
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }
   
        /// <summary>
        /// Runs only when the Win8Point1 flag is set: when a name has been typed but no member
        /// number, the pointer leaving the box sends Tab, which moves focus to the next control.
        /// </summary>
        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (txtId.Text.Trim().Equals("") && !txtName.Text.Trim().Equals(""))
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void bntTong_Click(object sender, EventArgs e)
        {
            // The code setup form opens modally, so this form waits until it is closed.
            설치.현금출납용코드정의 frmsetup = new 설치.현금출납용코드정의();
            frmsetup.ShowDialog();
        }

        /// <summary>
        /// Cancels any key that is not a digit or Backspace; for example, '-' or a space never
        /// reaches the text box.
        /// </summary>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Fills the summary grid with total income per classification code over the selected date
        /// range, one block per depth from 1 to 4, each joined to the codes of _cashYear.
        /// </summary>
        private void btnCashGroupbySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Each block sums MONEY grouped by that depth's section column and left-joins the
                // totals to the codes of the same depth. The "money is not null" filter drops
                // codes with no records in the range. UNION merges the four blocks and removes
                // duplicate rows.
                string sql = @"select a.code,a.section1 as section,b.money from {4} a left outer join" + Environment.NewLine +
                                @" (select sec1,sum(money) as money from {0}" + Environment.NewLine +
                                @" where IODATE1 between {1} and {2} group by sec1) b" + Environment.NewLine +
                                @" on a.code = b.sec1" + Environment.NewLine +
                                @" where a.[year] = '{3}' and io = 1 and depth = 1 and money is not null" + Environment.NewLine +
                                @" Union" + Environment.NewLine +
                                @" select a.code,'   '+a.section2 as section,b.money from {4} a left outer join" + Environment.NewLine +
                                @" (select sec2,sum(money) as money from {0} " + Environment.NewLine +
                                @" where IODATE1 between {1} and {2} group by sec2) b" + Environment.NewLine +
                                @" on a.code = b.sec2" + Environment.NewLine +
                                @" where a.[year] = '{3}' and io = 1 and depth = 2 and money is not null" + Environment.NewLine +
                                @" Union" + Environment.NewLine +
                                @" select a.code,'         '+a.section3 as section,b.money from {4} a left outer join" + Environment.NewLine +
                                @" (select sec3,sum(money) as money from {0} " + Environment.NewLine +
                                @" where IODATE1 between {1} and {2} group by sec3) b" + Environment.NewLine +
                                @" on a.code = b.sec3" + Environment.NewLine +
                                @" where a.[year] = '{3}' and io = 1 and depth = 3 and money is not null" + Environment.NewLine +
                                @" Union" + Environment.NewLine +
                                @" select a.code,'               '+a.section4 as section,b.money from {4} a left outer join" + Environment.NewLine +
                                @" (select sec4,sum(money) as money from {0}" + Environment.NewLine +
                                @" where IODATE1 between {1} and {2} group by sec4) b" + Environment.NewLine +
                                @" on a.code = b.sec4" + Environment.NewLine +
                                @" where a.[year] = '{3}' and io = 1 and depth = 4 and money is not null";

                // The date texts lose their dashes so they compare against the integer IODATE1
                // values; for example, "2015-01-01" becomes 20150101. The range is inclusive at
                // both ends.
                sql = string.Format(sql, Constants.Cash.CASHGUBUNEACH, timeIODateStart.Text.Replace("-", string.Empty), timeIODateEnd.Text.Replace("-", string.Empty), _cashYear, Constants.Cash.CASHGUBUNBASIC);
                DataSet ds = DataAccess.GetDataSet(sql);


                // The data source is cleared first, so the grid rebuilds its columns from the new
                // table.
                sumDataGridView.DataSource = null;
                sumDataGridView.DataSource = ds.Tables[0];


                //그리드 필드명
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });

                //그리드 크기 조정
                sumDataGridView.ColumnsSize(new int[] { 45, 100, 85 });

                //그리드 포맷
                sumDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; //금액 오른쪽 정렬
                // The amount format adds thousands separators, so 1234567 shows as 1,234,567.
                sumDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the summary for the selected tab and moves the shared pnlSummaryGrids panel onto
        /// that tab page. Adding a control to a new parent removes it from its old one, so a single
        /// panel serves all three tabs.
        /// </summary>
        private void tabSummaryGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabSummaryGrids.SelectedIndex)
            {
                case 0: //양식 없이 그리드 데이터만
                // Tab 0 and any index without a case of its own share the plain code summary.
                default:
                    FillSumGroupCode();
                    tabSummaryGrids.TabPages[0].Controls.Add(pnlSummaryGrids);
                    break;
                case 1: 
                    FillSumCountManGroupCode();
                    tabSummaryGrids.TabPages[1].Controls.Add(pnlSummaryGrids);
                    break;
                case 2:
                    // The per-person summary uses the member number and name currently typed in
                    // the text boxes.
                    FillSumPersonGroupCode(txtId.Text, txtName.Text);
                    tabSummaryGrids.TabPages[2].Controls.Add(pnlSummaryGrids);
                    break;

            }

            FillLoadAfterCount();
        }

        /// <summary>
        /// Sets the start and end dates of the period when both a year and a month are chosen, then
        /// recomputes _cashYear from the start date, which the code summary query uses.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    // The month combo's index is zero-based, so adding 1 gives the month number;
                    // index 0 means month 1.
                    CaldalixDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD
                    , ref timeIODateStart, ref timeIODateEnd);
                }


                // This line runs even when no year or month is selected, taking the cash year from
                // whatever start date the control already holds.
                _cashYear = CaldalixDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs only when the Win8Point1 flag is set: when the combo has text, the pointer leaving
        /// it sends Tab to move focus to the next control.
        /// </summary>
        private void comboCountMan_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (!comboCountMan.Text.Trim().Equals(""))
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Opens the period picker as an MDI child placed 70 pixels below the start date control.
        /// Any picker left open from an earlier click is closed first, so only one is open at a
        /// time.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                #region 기간선택
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                // The picker returns its dates through this event, and CallBackSelectDay applies
                // them to the date controls.
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                _frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 기간선택 콜백함수
        /// </summary>
        /// <param name="day1"></param>
        /// <param name="day2"></param>
        void CallBackSelectDay(string day1, string day2)
        {
            // Both dates are applied only when both are non-empty, so a picker closed without a
            // choice leaves the current range unchanged.
            try
            {
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 입력코드의 헌금액을 합산값. 없으면 0 리턴..
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private decimal GetHeapMoney(string code)
        {
            // Adds up HEAPMONEY over every row of _totalMonyDs whose CODE matches the given code.
            // It returns 0 when the table is empty or nothing matches, and blank amounts count as
            // 0 through GetZero.
            decimal n = 0;

            try
            {
                if (_totalMonyDs.Tables[0].Rows.Count > 0)
                {
                    // The code is placed inside quotes in the filter, so it is matched as text.
                    DataRow[] rows1 = _totalMonyDs.Tables[0].Select("CODE = '" + code + "'");

                    foreach (DataRow dr in rows1)
                    {
                        n += Convert.ToDecimal(Code.GetZero(dr["HEAPMONEY"]));
                    }
                }

            }
            finally
            {

            }
            return n;
        }

        private void comboInputCode_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form's components container is disposed only when disposing is true, that is, when
        /// Dispose is called from code and not from a finalizer; the base class then releases the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
