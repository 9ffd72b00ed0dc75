/*
 * Imports an income-record spreadsheet into the database and creates the blank template that the
 * import reads. The upload handler either opens a separate upload dialog or opens the chosen
 * workbook through Excel interop and reads its active sheet in three passes. The first two passes
 * validate every row, and the third fills shared `_t*` fields and calls SetAddExpenditure, which
 * turns them into an INSERT string queued in `_listSqlString`. After the user confirms, the queue
 * runs in one call, and the finally block closes Excel. The remaining handlers manage form width,
 * a digits-only key filter, a grouped money summary, summary tabs, the date range and a history
 * insert.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Diagnostics;
using System.Text;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

using Excel = Microsoft.Office.Interop.Excel;
using static BraneVex.Constants;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        #region "멤버변수"
        #endregion

        #region "Events"

        /// <summary>
        /// When C_ENV matches one of three listed values, only the separate upload dialog is shown.
        /// Otherwise the first two loops only check rows, and any failed check shows a message with
        /// the sheet row number and returns. That happens before anything is queued, so one bad row
        /// stops the whole file. The finally block still runs to close Excel.
        /// </summary>
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can read it. It stays null when the
            // dialog path runs or the file dialog is cancelled, and in that case no Excel process
            // is killed.
            List<int> excelIdsBefore = null;
            try
            {
                if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("belretia") || LanroTec.C_ENV.Equals("teltaren"))
                {
                    //  버전 4
                    엑셀업로드 frm = new 엑셀업로드();
                    frm.ShowDialog();
                }

                else
                {
                    #region "버전 3의 것"
                    // Holds the members confirmed in the first pass, with all three columns as
                    // strings. The third pass uses it to find a NAMEDISTINCT value by ID.
                    string[] columns = { "ID", "NAME", "NAMEDISTINCT" };
                    string[] Type = { typeof(string).ToString(),
                                      typeof(string).ToString(),
                                      typeof(string).ToString()};
                    DataTable userList = ExtUtil.GetTable(columns, Type);

                    NumberEntered = false;
                    InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");
                    openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                    // Cancelling returns before Excel is started and before the process snapshot
                    // is taken.
                    if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

                    //EXCEL 실행
                    excelIdsBefore = new List<int>();
                    // Records the IDs of the Excel processes that already exist, so cleanup can
                    // tell them apart from the instance started on the next line.
                    foreach (Process p in Process.GetProcessesByName("EXCEL"))
                        excelIdsBefore.Add(p.Id);
                    app = new Excel.Application();
                    // Every optional argument is left at its default. Only the active sheet is
                    // read afterwards, so data on other sheets is ignored.
                    workbook = app.Workbooks.Open(openFileDialog1.FileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    Excel._Worksheet objSheet = (Excel._Worksheet)workbook.ActiveSheet;

                    int putCount = 0;

                    // Each cashyear entry pairs a fiscal year (Key) with a date text (Value), one
                    // entry per distinct date. alWhere collects the YEAR filters for the
                    // code-table query further down.
                    List<DictionaryEntry> cashyear = new List<DictionaryEntry>();
                    ArrayList alWhere = new ArrayList();

                    #region "검사를 해서 넣을 연도와 입력한 날짜에 해당하는 교번이 잘 있는지 검사한다."
                    // Row 1 holds the headers, so data starts at row 2. The upper bound comes from
                    // the sheet's CurrentRegion and is read again on every iteration.
                    for (int i = 2; i <= objSheet.Rows.CurrentRegion.Rows.Count; i++)
                    {
                        #region "변수선언"
                        string IODate = Code.GetFd(((Excel.Range)objSheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);
                        // `_tiopersid` is a shared field that SetAddExpenditure also reads. Here
                        // it only decides whether the member check below runs for this row.
                        _tiopersid = 0;
                        _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)objSheet.Cells[i, ExcelCol.IOPERSID]).Rows.Value2));
                        _tiopers = Code.GetFd(((Excel.Range)objSheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);
                        #endregion
                        //  날짜
                        if (IODate == String.Empty)
                        {
                            InformationMessage(String.Format("{0}번 줄 날짜값이 들어가있지않습니다.", i));
                            return;
                        }
                        //  날짜마감기능사용여부가 Y인것 이고 마감일에 해당할 시 에러발생시킴
                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string lockYn = CashCode.GetLockYn(Cash.CASHGUBUNEACH, IODate);
                            if (lockYn.Equals("Y"))
                            {
                                InformationMessage(String.Format("{0}번 줄 날짜값 '{1}'이 마감일에 해당되어있어 삽입하지 못합니다.", i, IODate));
                                return;
                            }
                        }
                        // The fiscal year is computed once per distinct date text. For example,
                        // ten rows dated 20150817 add a single cashyear entry, and later rows
                        // reuse it.
                        if (!cashyear.Exists(x => x.Value.ToString() == IODate))
                        {
                            string cyear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                Cash.CASHGUBUNBASIC, IODate, Cash.CASHDAY, Cash.INPUTMETHOD);
                            cashyear.Add(new DictionaryEntry(cyear, IODate));
                            bool isFlag = false;
                            foreach (DictionaryEntry de in alWhere)
                                if (de.Key.ToString() == cyear)
                                {
                                    isFlag = true;
                                    break;
                                }
                            if (!isFlag)
                                alWhere.Add(new DictionaryEntry("YEAR", cyear));
                        }

                        // A member ID of 0 skips the ID and name check, and the row is not added
                        // to userList.
                        if (_tiopersid != 0)
                        {
                            #region "정상적인 교번이 넣어졌는지 검사한다. "
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(" SELECT id, name, isnull(namedistinct, '') namedistinct ");
                            sb.AppendLine(" FROM P");
                            // Both the ID and the exact name must match a row in P. Single quotes
                            // in the name are doubled so the name stays a SQL string literal.
                            sb.AppendLine(" WHERE ID = " + _tiopersid + " AND NAME = '" + _tiopers.Replace("'", "''") + "'");
                            DataSet ds = DataAccess.GetDataSet(sb.ToString());
                            if (ds.Tables[0].Rows.Count <= 0)
                            {
                                InformationMessage(String.Format("{0}번 줄 교번과 대상이름이일치하지않습니다.", i));
                                return;
                            }
                            else
                            {
                                DataRow row = userList.NewRow();
                                row["ID"] = ds.Tables[0].Rows[0]["ID"].ToString();
                                row["NAME"] = ds.Tables[0].Rows[0]["NAME"].ToString();
                                row["namedistinct"] = ds.Tables[0].Rows[0]["namedistinct"].ToString();
                                userList.Rows.Add(row);
                            }
                            #endregion
                        }
                    }

                    string selectQuery = string.Empty;
                    // Restricts the lookup to income items (IO = 1) and asks for YEAR and CODE
                    // from the code table. The result is filtered in memory for each row in the
                    // next loop.
                    alWhere.Add(new DictionaryEntry("IO", "1"));
                    selectQuery = SQLStringBuilder.GetSelectClause(new ArrayList(){
                            new DictionaryEntry("YEAR", ""), new DictionaryEntry("CODE", "")},
                        Cash.CASHGUBUNBASIC, alWhere);
                    DataTable dtCodeCheck = DataAccess.GetDataSet(selectQuery).Tables[0];

                    // Second pass: every row needs a non-empty code that exists among the income
                    // items of that row's own fiscal year.
                    for (int i = 2; i <= objSheet.Rows.CurrentRegion.Rows.Count; i++)
                    {
                        string code = Code.GetFd(((Excel.Range)objSheet.Cells[i, ExcelCol.CODE]).Rows.Value2);
                        if (code == String.Empty)
                        {
                            InformationMessage(String.Format("{0}번 줄 코드값이 들어가있지않습니다.", i));
                            return;
                        }
                        try
                        {
                            // If no cashyear entry matches the date text, Find returns a default
                            // entry with a null Key. Calling ToString on it then throws, and the
                            // catch reports that the fiscal year could not be found.
                            string IODate = ((Excel.Range)objSheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2.ToString();
                            var de = cashyear.Find(x => x.Value.ToString() == IODate);
                            string year = de.Key.ToString();
                            // For example, year 2015 and code 101 give the filter `YEAR = '2015'
                            // AND CODE = '101'`. No matching row rejects the file.
                            DataRow[] drs = dtCodeCheck.Select(String.Format("YEAR = '{0}' AND CODE = '{1}'", year, code));
                            if (drs.Length == 0)
                            {
                                InformationMessage(String.Format("{0}번 줄 코드값 {1}이 {2}년도 수입항목에 존재하지않습니다."
                                    , i, code, year));
                                return;
                            }
                        }
                        catch
                        {
                            InformationMessage(String.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", i));
                            return;
                        }
                    }
                    #endregion

                    // Drops statements left from any earlier upload, so only this file's rows are
                    // executed.
                    _listSqlString.Clear();
                    // The counter starts at 1, but every read uses row i + 1, so this loop reads
                    // rows 2 through count + 1. The extra row past the region is queued only if it
                    // carries a date and a year.
                    for (int i = 1; i <= objSheet.Rows.CurrentRegion.Rows.Count; i++)
                    {
                        // Every shared field is reset for each row. Without this, a blank cell
                        // would carry the previous row's value into SetAddExpenditure.
                        _tyear = 0;
                        _tcode = "";
                        _tweek = "";
                        _tiodate1 = "";
                        _tmoney = 0;
                        _tiopers = "";
                        _tnamedistinct = "";
                        _tetc = "";
                        _tpartner = "";
                        _tincashcode = "";
                        // Taken from the form's start date and used as the fallback year. It also
                        // overwrites the `_cashYear` that the group summary query reads.
                        _cashYear =
                            DimodeDate.GetCashYear(
                            LanroTec.CASHYEARSPANUSEYN,
                            Cash.CASHGUBUNBASIC,
                            timeIODateStart.Value,
                            Cash.CASHDAY, Cash.INPUTMETHOD);

                        _tiodate1 = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.IODATE1]).Rows.Value2);
                        DictionaryEntry rowYear = cashyear.Find(x => x.Value.ToString() == _tiodate1);
                        // If the row's date matched a first-pass entry whose key is 2015, `_tyear`
                        // becomes 2015. With no match, the fiscal year of the form's start date is
                        // used instead.
                        _tyear = rowYear.Key == null ? Convert.ToInt32(_cashYear) : Convert.ToInt32(rowYear.Key);
                        _tcode = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.CODE]).Rows.Value2);
                        _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.IOPERSID]).Rows.Value2));

                        // With the checkbox on, the NAMEDISTINCT value found for this ID is
                        // appended to the sheet name. Rows with ID 0, or with an ID not in
                        // userList, keep the plain name.
                        if (((CheckBox)chkNameDistinct).Checked)
                        {
                            DataRow[] drs = userList.Select(String.Format("ID = '{0}'", _tiopersid));
                            if (drs.Length != 0)
                            {
                                _tnamedistinct = Code.GetFd(drs[0]["NAMEDISTINCT"]);
                            }
                            _tiopers = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.IOPERS]).Rows.Value2) + _tnamedistinct;
                        }
                        else
                        {
                            _tiopers = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.IOPERS]).Rows.Value2);
                        }
                        _tpartner = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.PARTNER]).Rows.Value2);
                        _tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.MONEY]).Rows.Value2));
                        _tetc = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.ETC]).Rows.Value2);
                        _tweek = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.WEEK]).Rows.Value2);
                        _tincashcode = Code.GetFd(((Excel.Range)objSheet.Cells[i + 1, ExcelCol.INCASHCODE]).Rows.Value2);

                        // Only rows that have both a year and a date are passed on.
                        // SetAddExpenditure reads the fields just set above, so it must be called
                        // inside this loop iteration.
                        if (_tyear != 0 && !_tiodate1.Equals(""))
                        {
                            // SetAddExpenditure catches and displays its own errors, so putCount
                            // is incremented even for a row whose statement was not queued.
                            SetAddExpenditure();
                            putCount++;
                        }
                    }
                    if (putCount > 0)
                    {
                        // Cancelling here returns without executing anything. The queued
                        // statements stay in `_listSqlString` until the next upload clears them.
                        if (ConfirmMessage("[" + putCount.ToString() + "]건을 업로드합니다.").Equals(DialogResult.Cancel)) return;
                        if (_listSqlString.Count > 0)
                        {
                            // All rows are written in one transaction: a row that fails writes none of them,
                            // so the file can be uploaded again.
                            DataAccess.ExecuteMultiple(_listSqlString, this.Name, "엑셀업로드");
                        }
                    }
                    else if (putCount == 0) return;
                    InformationMessage("완료되었습니다");
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the Excel COM calls and the database calls alike. The
                // finally block runs afterwards either way.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                #region  " excel 남아있는 프로세스 강제종료 코드 "

                // Quit is called on the interop application before the references are dropped
                // below.
                if (app != null)
                {
                    ((Excel._Application)app).Quit();
                }

                if (workbook != null)
                {
                    workbook = null;
                }

                if (worksheet != null)
                {
                    worksheet = null;
                }

                if (app != null)
                {
                    app = null;
                }

                // Kills only Excel processes that were missing from the earlier snapshot and have
                // an empty main window title. Workbooks the user had open before the upload are
                // left running.
                Process[] Process1 = Process.GetProcessesByName("EXCEL");
                for (int index = 0; index < Process1.Length; index++)
                {
                    if (excelIdsBefore != null && !excelIdsBefore.Contains(Process1[index].Id) && Process1[index].MainWindowTitle == "")
                    {
                        Process1[index].Kill();
                    }
                }

                #endregion
            }
        }            

        /// <summary>
        /// Creates a new workbook, writes the header row and leaves Excel visible with the workbook
        /// unsaved for the user to fill in. Under the testdb value it writes the three-column
        /// `_excelCol` layout; otherwise it writes the nine-column ExcelCol layout that the upload
        /// reads.
        /// </summary>
        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            #region "개인 헌금부분"
            NumberEntered = false;

            int iRow = 1;
            Excel.Application oXL;
            Excel._Workbook oWB;
            Excel._Worksheet oSheet;
            oXL = new Excel.Application();
            oWB = (Excel._Workbook)(oXL.Workbooks.Add(Missing.Value));
            oSheet = (Excel._Worksheet)oWB.ActiveSheet;
            // The form is disabled while the cells are written and enabled again before Excel is
            // shown.
            this.Enabled = false;

            if (LanroTec.C_ENV.Equals("testdb"))
            {
                oSheet.Cells[iRow, _excelCol.IOPERS] = "교인명";
                oSheet.Cells[iRow, _excelCol.MONEY] = "금액";
                oSheet.Cells[iRow, _excelCol.ETC] = "비고";
            }
            else
            {
                // The date header shows the eight-digit form. SetAddExpenditure later converts the
                // date to an integer, so the date must convert to digits once hyphens are removed.
                oSheet.Cells[iRow, ExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";
                oSheet.Cells[iRow, ExcelCol.WEEK] = "주(1~5 값을 입력)";
                oSheet.Cells[iRow, ExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";
                oSheet.Cells[iRow, ExcelCol.IOPERSID] = "교번";
                oSheet.Cells[iRow, ExcelCol.IOPERS] = "교인명";
                oSheet.Cells[iRow, ExcelCol.PARTNER] = "배우자";
                oSheet.Cells[iRow, ExcelCol.MONEY] = "금액";
                oSheet.Cells[iRow, ExcelCol.ETC] = "비고";
                oSheet.Cells[iRow, ExcelCol.INCASHCODE] = "수입구분";
            }
            this.Enabled = true;
            // The Excel instance is not quit or released here. It stays running for the user, and
            // the upload later opens the saved file separately.
            oXL.Visible = true;
            if (LanroTec.C_ENV.Equals("testdb"))
            {
                InformationMessage("완료하였습니다.");
            }
            else
            {
                InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.");
            }
            #endregion
        }

        /// <summary>
        /// Builds one INSERT statement for CASHGUBUNEACH from the shared `_t*` fields set by the
        /// upload loop and appends it to `_listSqlString` without executing it. The year and code
        /// select a row in CASHGUBUNBASIC, whose SEC1 to SEC4 values and labels are copied into the
        /// insert.
        /// </summary>
        private void SetAddExpenditure()
        {
            try
            {
                // These defaults (section numbers 0 and placeholder labels) are kept when no
                // income item matches the year and code.
                decimal IOSEC1, IOSEC2, IOSEC3, IOSEC4;
                IOSEC1 = 0;
                IOSEC2 = 0;
                IOSEC3 = 0;
                IOSEC4 = 0;
                string iosections = "없음";
                string iosection = "없음";

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT ");
                // Indents the section label by three spaces per level below 1; depth 3, for
                // example, gets six spaces. The label is trimmed before it is stored as
                // IOSECTIONS.
                sb.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sb.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sb.AppendLine(" END AS [분류항목] ");
                sb.AppendLine(" ,[UNIQUE] AS CODE ");
                sb.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                sb.AppendLine(" ,[DEPTH] ");
                sb.AppendLine(" ,[HASCHILD] ");
                // Joins all four section names with two spaces between them, turning nulls into
                // empty text. This becomes IOSECTION.
                sb.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                sb.AppendLine(" FROM " + Cash.CASHGUBUNBASIC);
                sb.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + _tyear + "' AND [CODE] = '" + _tcode.Replace("'", "''") + "' ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    IOSEC1 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC1"].ToString());
                    IOSEC2 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC2"].ToString());
                    IOSEC3 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC3"].ToString());
                    IOSEC4 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC4"].ToString());
                    iosection = Code.GetFd(ds.Tables[0].Rows[0]["전체항목"].ToString());
                    iosections = Code.GetFd(ds.Tables[0].Rows[0]["분류항목"].ToString());
                }

                ArrayList alInsert = new ArrayList();
                {
                    alInsert.Add(new DictionaryEntry("TYPE", 5));
                    alInsert.Add(new DictionaryEntry("IO", 1));
                    // The date is stored as an integer after hyphens are removed, for example
                    // `2015-08-17` becomes 20150817. MONTH takes its first six characters, 201508.
                    // A date that does not convert throws, and the catch means that row is not
                    // queued.
                    alInsert.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(_tiodate1.Replace("-", "").ToString())));
                    alInsert.Add(new DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString()));
                    // The code must be numeric; otherwise the conversion throws and the row is not
                    // queued.
                    alInsert.Add(new DictionaryEntry("CODE", Convert.ToDecimal(_tcode)));
                    alInsert.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(IOSEC1)));
                    alInsert.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(IOSEC2)));
                    alInsert.Add(new DictionaryEntry("SEC3", Convert.ToDecimal(IOSEC3)));
                    alInsert.Add(new DictionaryEntry("SEC4", Convert.ToDecimal(IOSEC4)));
                    // Records the local clock as an OLE Automation date number.
                    alInsert.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                    alInsert.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                    alInsert.Add(new DictionaryEntry("INPUTDATE", "getdate()"));
                    alInsert.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(_tmoney)));
                    alInsert.Add(new DictionaryEntry("ETC", _tetc));
                    alInsert.Add(new DictionaryEntry("IOSECTION", iosection));
                    alInsert.Add(new DictionaryEntry("IOSECTIONS", iosections.Trim()));
                    alInsert.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_tyear)));
                    alInsert.Add(new DictionaryEntry("WEEKS", _tweek));
                    alInsert.Add(new DictionaryEntry("IOPERSID", _tiopersid));
                    alInsert.Add(new DictionaryEntry("IOPERS", _tiopers));
                    alInsert.Add(new DictionaryEntry("PARTNER", _tpartner));
                    alInsert.Add(new DictionaryEntry("USRNAME", Login.USERNAME));
                    alInsert.Add(new DictionaryEntry("INCASHCODE", _tincashcode));                      
                }

                // The statement is only queued here. The upload handler executes the whole list
                // together after the user confirms.
                String mySQL = SQLStringBuilder.GetInsertClause(Cash.CASHGUBUNEACH, alInsert);
                _listSqlString.Add(mySQL);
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
        /// Grows the form by the width of cashDv1 plus 10 pixels when checked and shrinks it by the
        /// same amount when unchecked, so each toggle pair restores the original width.
        /// </summary>
        private void chkGbn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkGbn.Checked)
                {
                    this.Width = this.Width + this.cashDv1.Width + 10;
                }
                else
                {
                    this.Width = this.Width - this.cashDv1.Width - 10;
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

        private void bntTong_Click(object sender, EventArgs e)
        {
            설치.현금출납용코드정의 입력폼 = new 설치.현금출납용코드정의();
            입력폼.ShowDialog();
        }

        /// <summary>
        /// Digits and Backspace pass through. Every other key press is marked handled, so that
        /// character is not entered.
        /// </summary>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds four blocks, one per depth. Each block sums MONEY from CASHGUBUNEACH over the
        /// date range, grouped by that depth's SEC column, and joins the sums to income items of
        /// the same depth in year `_cashYear`. Items with no money in the range are dropped, labels
        /// are indented by depth, and UNION merges the blocks.
        /// </summary>
        private void btnCashGroupbySummary_Click(object sender, EventArgs e)
        {
            try
            {
                string mySQL = "select a.code,a.section1 as section,b.money from {4} a left outer join" + Environment.NewLine
                    + " (select sec1,sum(money) as money from {0}" + Environment.NewLine
                    + " where IODATE1 between {1} and {2} group by sec1) b" + Environment.NewLine
                    + " on a.code = b.sec1" + Environment.NewLine
                    + " where a.[year] = '{3}' and io = 1 and depth = 1 and money is not null" + Environment.NewLine
                    + " Union" + Environment.NewLine
                    + " select a.code,'   '+a.section2 as section,b.money from {4} a left outer join" + Environment.NewLine
                    + " (select sec2,sum(money) as money from {0} " + Environment.NewLine
                    + " where IODATE1 between {1} and {2} group by sec2) b" + Environment.NewLine
                    + " on a.code = b.sec2" + Environment.NewLine
                    + " where a.[year] = '{3}' and io = 1 and depth = 2 and money is not null" + Environment.NewLine
                    + " Union" + Environment.NewLine
                    + " select a.code,'         '+a.section3 as section,b.money from {4} a left outer join" + Environment.NewLine
                    + " (select sec3,sum(money) as money from {0} " + Environment.NewLine
                    + " where IODATE1 between {1} and {2} group by sec3) b" + Environment.NewLine
                    + " on a.code = b.sec3" + Environment.NewLine
                    + " where a.[year] = '{3}' and io = 1 and depth = 3 and money is not null" + Environment.NewLine
                    + " Union" + Environment.NewLine
                    + " select a.code,'               '+a.section4 as section,b.money from {4} a left outer join" + Environment.NewLine
                    + " (select sec4,sum(money) as money from {0}" + Environment.NewLine
                    + " where IODATE1 between {1} and {2} group by sec4) b" + Environment.NewLine
                    + " on a.code = b.sec4" + Environment.NewLine
                    + " where a.[year] = '{3}' and io = 1 and depth = 4 and money is not null";
                // Hyphens are removed from the date texts to match the integer IODATE1 format, so
                // `2015-08-17` becomes 20150817. `_cashYear` is whichever value the year combo or
                // an upload set last.
                mySQL = String.Format(mySQL, new object[] { 
                    Cash.CASHGUBUNEACH, 
                    timeIODateStart.Text.Replace("-", string.Empty), 
                    timeIODateEnd.Text.Replace("-", string.Empty),
                    _cashYear,
                    Cash.CASHGUBUNBASIC });
                DataSet ds = DataAccess.GetDataSet(mySQL);
                sumDataGridView.DataSource = null;
                sumDataGridView.DataSource = ds.Tables[0];                
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 100, 85 });
                sumDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Money is right-aligned and shown with thousands separators and up to two
                // decimals.
                sumDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Fills the grid for the selected tab and then adds the shared pnlSummaryGrids panel to
        /// that tab page. A control has one parent, so adding it moves it from the tab it was on.
        /// FillLoadAfterCount runs for every index, including one outside 0 to 2.
        /// </summary>
        private void tabSummaryGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.tabSummaryGrids.SelectedIndex)
            {
                case 0:
                    FillSumGroupCode();
                    this.tabSummaryGrids.TabPages[0].Controls.Add(pnlSummaryGrids);
                    break;
                case 1:
                    FillSumCountManGroupCode();
                    this.tabSummaryGrids.TabPages[1].Controls.Add(pnlSummaryGrids);
                    break;
                case 2:
                    FillSumPersonGroupCode(txtId.Text, txtName.Text);
                    this.tabSummaryGrids.TabPages[2].Controls.Add(pnlSummaryGrids);
                    break;
            }
            FillLoadAfterCount();
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The date range is recomputed only when both a year and a month are selected. The
                // month index is zero-based, hence the +1. `_cashYear` is then recomputed from the
                // start date regardless.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(
                        LanroTec.CASHYEARSPANUSEYN,
                        Cash.CASHGUBUNBASIC,
                        comboYear.Text, comboMonth.SelectedIndex + 1,
                        Cash.CASHDAY, Cash.INPUTMETHOD,
                        ref timeIODateStart,
                        ref timeIODateEnd);
                }
                _cashYear =
                    DimodeDate.GetCashYear(
                    LanroTec.CASHYEARSPANUSEYN,
                    Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value,
                    Cash.CASHDAY, Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Only when Win8Point1 is true and the combo has text, a Tab key is sent to move focus to
        /// the next control.
        /// </summary>
        private void comboCountMan_MouseLeave(object sender, EventArgs e)
        {
            if (Win8Point1)
            {
                if (!comboCountMan.Text.Trim().Equals(""))
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Any existing period picker is closed first, so only one stays open. The new picker opens
        /// as an MDI child of the same parent, 70 pixels below the start-date control, and returns
        /// its result through CallBackSelectDay.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                if
                (_frmSpanSelect != null) _frmSpanSelect.Close();
                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                int x = timeIODateStart.Location.X;
                int y = timeIODateStart.Location.Y + 70;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                _frmSpanSelect.Location = new Point(x, y);
                _frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // If either date is empty, both range controls keep their current values.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sums HEAPMONEY over every row of the first table whose CODE equals code and returns 0
        /// when there are none. For example, rows with 100 and 250 return 350. Errors are not
        /// caught here and reach the caller.
        /// </summary>
        private decimal GetHeapMoney(DataSet ds, string code)
        {
            decimal rtn = 0;
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow[] drs = ds.Tables[0].Select("CODE = '" + code + "'");
                    foreach (DataRow dr in drs)
                    {
                        rtn = rtn + Convert.ToDecimal(Code.GetZero(dr["HEAPMONEY"]));
                    }
                }
            }
            finally
            {
            }
            return rtn;
        }

        private void comboInputCode_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Inserts one history row into WRITEHISTORY_CASH on the linked server LKSVR, using the
        /// database named by the MDI parent's DbName. Single quotes are removed from the machine
        /// name and the message, and the category columns and target columns are fixed values. Any
        /// failure is shown to the user rather than thrown.
        /// </summary>
        private void MemberServerWriteHistory(String msg)
        {
            try
            {
                String mysql = string.Empty;
                string serveryearmonthday = DimodeDate.GetServerYearMonthDay10();  //  서버날짜 yyyy-mm-dd
                string sdate = DimodeDate.GetCurrentDateTimeType5();
                string mydbname = (this.MdiParent as MDIForm).DbName;
                StringBuilder sb = new StringBuilder();
                sb = new StringBuilder();
                sb.AppendLine("INSERT INTO ");
                sb.AppendLine("LKSVR." + mydbname + ".dbo." + TableNames.WRITEHISTORY_CASH);
                sb.AppendLine("( [ID],  [MYUSERNAME] , [MYCOMPUTERNAME] ");
                sb.AppendLine(" ,[SDATE] , [STIME] , [CONTENT]  ");
                sb.AppendLine(" ,[GUBUN] , [GUBUN1] , [TargetPID] ");
                sb.AppendLine(" ,[TargetName]  , [MYUSERPID] ");
                sb.AppendLine(" ) ");
                sb.AppendLine(" VALUES ");
                sb.AppendLine("( '" + Login.USERID + "', '" + Login.USERNAME + "' , '" + Environment.MachineName.Replace("'", "") + "' ");
                sb.AppendLine(" ,'" + serveryearmonthday + "' , '" + sdate + "' , '" + msg.Replace("'", "") + "'  ");
                sb.AppendLine(" ,'메인' , '헌금내보내기' , '-1' ");
                sb.AppendLine(" ,'없음'  , '" + Login.USERPID + "' ");
                sb.AppendLine(" ) ");

                int result = DataAccess.Execute(sb.ToString(), this.Name, "적용", "-1", "없음");
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }

}
