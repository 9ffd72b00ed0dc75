/*
 * Imports Excel data sheets as income records, makes the blank upload template, and handles this
 * screen's summary grids, date range, code check and history logging. The template writes header
 * labels in row 1 of the ExcelCol columns, and the upload reads the rows below them. The upload
 * runs two validation passes over the active sheet: the first checks dates, period locks, fiscal
 * years and member numbers, and the second checks codes per fiscal year. It then copies each row
 * into the _t* fields, and SetAddExpenditure turns those fields into an INSERT for
 * Cash.CASHGUBUNEACH that goes into _listSqlString. The list is run with ExecuteMultiple after a
 * confirmation. _cashYear is set from the start date picker, both by the upload and by the year
 * combo, and is read by the subject summary query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using BraneVex.Forms;
using static BraneVex.Constants;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        #region Excel업로드
        /// <summary>
        /// Upload handler. It opens the chosen workbook through Excel COM, returns at the first row
        /// that fails a check (showing that row's number), builds one INSERT per data row, and runs
        /// them all after the user confirms. The finally block closes Excel whichever way the
        /// method ends.
        /// </summary>
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            // Declared outside both try blocks so the finally block can read it. It stays null
            // when the file dialog is cancelled, and then no EXCEL process is killed.
            List<int> excelIdsBefore = null;
            try
            {
                try
                {
                    NumberEntered = false;
                    InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");
                    openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                    if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    else
                    {
                        // Records the IDs of EXCEL processes that already exist, so cleanup can
                        // tell them apart from the one this upload starts.
                        excelIdsBefore = new List<int>();
                        foreach (Process p in Process.GetProcessesByName("EXCEL"))
                            excelIdsBefore.Add(p.Id);
                        // app and workbook are form fields, so the finally block can quit the
                        // instance this call created.
                        app = new Microsoft.Office.Interop.Excel.Application();
                        workbook = app.Workbooks.Open(openFileDialog1.FileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                        // Only the sheet that is active when the file opens is read.
                        Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                        // Counts the rows handed to SetAddExpenditure and is shown in the
                        // confirmation prompt.
                        int inputCnt = 0;

                        //날짜의 회기년도 찾아서 붙이기.
                        List<DictionaryEntry> listIODateYear = new List<DictionaryEntry>();
                        // Filled with ("YEAR", fiscal year) entries, then an ("IO", "1") entry,
                        // which are passed as the extra conditions of the code-list query.
                        ArrayList listAddSelect = new ArrayList();

                        //비어있는 값 혹은 코드없는것 찾아내기
                        for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                        {
                            #region 없는 코드, 날짜 찾아보기
                            // The first pass starts at row 2 because row 1 holds the template
                            // headers. CurrentRegion is asked for its row count again on every
                            // iteration.
                            string IODate = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);
                            _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERSID]).Rows.Value2));
                            _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);

                            // Any return inside these passes comes before _listSqlString is built,
                            // so a bad row stops the upload with nothing written.
                            if (IODate == string.Empty)
                            {
                                InformationMessage(string.Format("{0}번 줄 날짜값이 들어가있지않습니다.", i));
                                return;
                            }
                            

                            //마감일 확인
                            if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                            {
                                // The lock check runs only when CASHLOCKYN is "Y" in any letter
                                // case. It is done per row, so the first locked date ends the
                                // upload.
                                string lockYn = CashCode.GetLockYn(Cash.CASHGUBUNEACH, IODate);
                                if (lockYn.Equals("Y"))
                                {
                                    InformationMessage(string.Format("{0}번 줄 날짜값 \'{1}\'이 마감일에 해당되어있어 삽입하지 못합니다.", i, IODate));
                                    return;
                                }
                            }

                            //날짜의 회기년도 찾아서 붙이기
                            if (!listIODateYear.Exists(x => x.Value.ToString() == IODate) )
                            {
                                //년도 찾는다.
                                string cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, IODate, Cash.CASHDAY, Cash.INPUTMETHOD);
                                // Key is the fiscal year and Value is the date text. Only the
                                // first row with a given date string adds an entry, so later
                                // passes look the year up by date.
                                listIODateYear.Add(new DictionaryEntry(cashYear, IODate));

                                bool check = false;

                                foreach (DictionaryEntry _dic in listAddSelect)
                                {
                                    if (_dic.Key.ToString() == cashYear)
                                    {
                                        check = true;
                                        break;
                                    }
                                }

                                // Adds a YEAR condition for the fiscal year of this newly seen
                                // date.
                                if (!check)
                                    listAddSelect.Add(new DictionaryEntry("YEAR", cashYear));
                            }

                            // A member number of 0 (or an empty cell) skips the member check. A
                            // non-zero number must match a row in P with exactly that ID and name.
                            if (_tiopersid != 0)
                            {
                                //교번 유효성 검사
                                StringBuilder sqlParser = new StringBuilder();
                                sqlParser.AppendLine(" SELECT id, name");
                                sqlParser.AppendLine(" FROM P");
                                // The name's single quotes are doubled. The ID is a decimal, so it
                                // is written as a number.
                                sqlParser.AppendLine(" WHERE ID = " + _tiopersid + " AND NAME = \'" + _tiopers.Replace("'", "''") + "\'");

                                DataSet ds11 = IxveNix.Win.DataAccess.GetDataSet(sqlParser.ToString());
                                if (ds11.Tables[0].Rows.Count == 0)
                                {
                                    InformationMessage(string.Format("{0}번 줄 교번이 잘못 입력되었습니다.", i));
                                    return;
                                }
                            }

                            #endregion
                        }

                        #region 코드유효성 검사
                        string selectSQL = "";

                        // Limits the code list to income entries (IO = 1).
                        listAddSelect.Add(new DictionaryEntry("IO", "1"));

                        // Asks SQLStringBuilder.GetSelectClause for the YEAR and CODE columns of
                        // the basic code table, with the YEAR/IO entries collected above as
                        // conditions.
                        selectSQL = SQLStringBuilder.GetSelectClause(new ArrayList { new DictionaryEntry("YEAR", ""), new DictionaryEntry("CODE", "") }, Cash.CASHGUBUNBASIC, listAddSelect);
                        // Loaded once, so the second pass checks each row's code in memory rather
                        // than querying per row.
                        DataTable cashDt = IxveNix.Win.DataAccess.GetDataSet(selectSQL).Tables[0];

                        //코드가 비는 거 있으면 
                        for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                        { 
                            // The second pass covers the same rows, 2 to the region's end, and
                            // requires a code in every row.
                            string code = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.CODE]).Rows.Value2);                        

                            if (code == string.Empty)
                            {
                                InformationMessage(string.Format("{0}번 줄 코드값이 들어가있지않습니다.", i));
                                return;
                            }

                            //날짜를 확인하여 회기년도를 알아내고 또한 해당년도의 수입항목에 들어가 있는지 체크해 준다.
                            //있는지 없는지는 위에서 해당되도록 그 유효한 리스트를 디비에서 가져왔음.
                            try
                            {
                                // Reads Value2 directly, without GetFd. If no listIODateYear entry
                                // has this exact text, Find returns a default DictionaryEntry
                                // whose Key is null, so Key.ToString throws and the catch below
                                // reports the row.
                                string IODate = ((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2.ToString();
                                DictionaryEntry de = listIODateYear.Find(x => x.Value.ToString() == IODate);
                                string year = de.Key.ToString();

                                // Quotes are doubled because DataTable.Select parses the string as
                                // a filter expression. A code that is valid for another year but
                                // not for this row's year is rejected.
                                DataRow[] rows = cashDt.Select(string.Format("YEAR = \'{0}\' AND CODE = \'{1}\'", year.Replace("'", "''"), code.Replace("'", "''")));

                                if (rows.Length == 0)
                                {
                                    InformationMessage(string.Format("{0}번 줄 코드값 {1}이 {2}년도 수입항목에 존재하지않습니다.", i, code, year));
                                    return;
                                }
                            }
                            catch
                            {
                                // Any failure while reading the date, finding its year or
                                // filtering lands here and ends the upload.
                                InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", i));
                                return;
                            }
                        }
                        #endregion


                        // Emptied first so statements from an earlier upload are not run again.
                        _listSqlString.Clear();

                        for (int i = 1; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                        {
                            #region 지출기록보조장부기입
                            // Every field is reset before the row's cells are read, so a failure
                            // in reading cells cannot carry the previous row's values forward.
                            _tyear = 0;
                            _tcode = "";
                            _tweek = "";
                            _tiodate1 = "";
                            _tmoney = 0;
                            _tiopers = "";
                            _tetc = "";
                            _tpartner = "";
                            // Each row is written with the fiscal year of its own date, the one
                            // the validation passes found for it (0 for the row past the region).
                            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
                            // The loop index i stands one row above the row it reads, so i = 1
                            // reads sheet row 2. The row's date is looked up in listIODateYear and
                            // its Key (the year string, for example "2015") becomes _tyear. With
                            // no match the default entry's null Key goes through Code.GetZero.
                            _tyear = Convert.ToInt32(Code.GetZero(listIODateYear.Find(x => x.Value.ToString() == Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.IODATE1]).Rows.Value2)).Key));
                            _tiodate1 = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.IODATE1]).Rows.Value2);
                            _tcode = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.CODE]).Rows.Value2);
                            _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.IOPERSID]).Rows.Value2));
                            _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.IOPERS]).Rows.Value2);
                            _tpartner = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.PARTNER]).Rows.Value2);
                            _tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.MONEY]).Rows.Value2));
                            _tetc = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.ETC]).Rows.Value2);
                            _tweek = Code.GetFd(((Excel.Range)worksheet.Cells[i + 1, ExcelCol.WEEK]).Rows.Value2);

                            // The row past the region has no date and year 0, so it is skipped.
                            if (_tyear != 0 && !_tiodate1.Equals(""))
                            {
                                // SetAddExpenditure reads the _t* fields just set and appends one
                                // INSERT to _listSqlString.
                                SetAddExpenditure();
                                inputCnt++;
                            }
                            #endregion
                        }

                        if (inputCnt > 0)
                        {
                            // Cancelling here returns before any statement runs. Excel is still
                            // closed by the finally block.
                            if (ConfirmMessage("[" + inputCnt + "]건을 업로드합니다.") == DialogResult.Cancel)
                                return;
                            if (_listSqlString.Count > 0)
                            {
                                // All rows are written in one transaction: a row that fails writes none of them,
                                // so the file can be uploaded again.
                                IxveNix.Win.DataAccess.ExecuteMultiple(_listSqlString, this.Name, "엑셀업로드");
                            }
                        }
                        else if (inputCnt == 0)
                            return;

                        InformationMessage("완료되었습니다");
                    }
                }
                catch (Exception ex)
                {
                    // Errors from COM, conversion or the database are shown here. The finally
                    // block still closes Excel.
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
                // Quit is called before the references are dropped, while app is still usable.
                if (app != null)
                {
                    //엑셀을 닫는다.
                    app.Quit();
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

                // The EXCEL processes without a main window title that were started during this
                // upload are killed. Quit alone can leave the process running while COM
                // references are held.
                Process[] processlist5 = Process.GetProcessesByName("EXCEL");
                for (int i = 0; i < processlist5.Length; i++)
                {
                    // The excelIdsBefore check spares instances that were open before the upload.
                    // The empty MainWindowTitle check spares any instance the user can see.
                    if (excelIdsBefore != null && !excelIdsBefore.Contains(processlist5[i].Id) && processlist5[i].MainWindowTitle == "")
                    {
                        processlist5[i].Kill();
                    }
                }
            }
        }

        /// <summary>
        /// Makes the upload template: a new visible Excel workbook whose row 1 labels the columns
        /// the upload reads. Excel is left open for the user to fill in and save.
        /// </summary>
        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            int row = 1;
            Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            Excel._Workbook workbook = app.Workbooks.Add(Missing.Value);
            Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
            // The form is disabled while COM writes the header cells and enabled again afterwards.
            this.Enabled = false;
            // Each header goes in the same ExcelCol column that btnExcelUpload1_Click reads, so
            // moving a column means changing ExcelCol, not these lines.
            worksheet.Cells[row, ExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";
            worksheet.Cells[row, ExcelCol.WEEK] = "주(1~5 값을 입력)";
            worksheet.Cells[row, ExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";
            worksheet.Cells[row, ExcelCol.IOPERSID] = "교번";
            worksheet.Cells[row, ExcelCol.IOPERS] = "교인명";
            worksheet.Cells[row, ExcelCol.PARTNER] = "배우자";
            worksheet.Cells[row, ExcelCol.MONEY] = "금액";
            worksheet.Cells[row, ExcelCol.ETC] = "비고";
            this.Enabled = true;
            // Only now is the application shown. This method does not quit it; the user closes it.
            app.Visible = true;
            InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.");
        }

        // FSI 지출내용보조장부 insert문 만들어 listSqlString 저장
        private void SetAddExpenditure()
        {
            try {
                // These defaults (0 and "없음") are kept when the code has no row in the basic table
                // for the year.
                decimal sec1 = 0;
                decimal sec2 = 0;
                decimal sec3 = 0;
                decimal sec4 = 0;
                string iosection = "없음";
                string iosections = "없음";

                //EAC에서 sec1 ~ sec4 및 iosection / iosections(전체 항목, 분류 항목 차례대로) 불러오기
                StringBuilder eacCashSB = new StringBuilder();
                // Fetches the account row for the current year and code. 분류항목 is the section name
                // indented three spaces per depth level past 1, and 전체항목 joins section1 to
                // section4, each separated by two spaces.
                eacCashSB.AppendLine(" SELECT ");
                eacCashSB.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                eacCashSB.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                eacCashSB.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                eacCashSB.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                eacCashSB.AppendLine(" END AS [분류항목] ");
                eacCashSB.AppendLine(" ,[UNIQUE] AS CODE ");
                eacCashSB.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                eacCashSB.AppendLine(" ,[DEPTH] ");
                eacCashSB.AppendLine(" ,[HASCHILD] ");
                eacCashSB.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                // Cash.CASHGUBUNBASIC is the code table. Only _tcode has its quotes doubled;
                // _tyear is an int.
                eacCashSB.AppendLine(" FROM " + Cash.CASHGUBUNBASIC);
                eacCashSB.AppendLine(" WHERE IO = 1 AND [YEAR] = \'" + _tyear + "\' AND [CODE] = \'"+ _tcode.Replace("'", "''") + "\' ");

                DataSet eacCashDs = IxveNix.Win.DataAccess.GetDataSet(eacCashSB.ToString());
                // Only the first returned row is used.
                if (eacCashDs.Tables[0].Rows.Count > 0)
                {
                    sec1 = Convert.ToDecimal(eacCashDs.Tables[0].Rows[0]["SEC1"].ToString());
                    sec2 = Convert.ToDecimal(eacCashDs.Tables[0].Rows[0]["SEC2"].ToString());
                    sec3 = Convert.ToDecimal(eacCashDs.Tables[0].Rows[0]["SEC3"].ToString());
                    sec4 = Convert.ToDecimal(eacCashDs.Tables[0].Rows[0]["SEC4"].ToString());
                    iosection = Code.GetFd(eacCashDs.Tables[0].Rows[0]["전체항목"].ToString());
                    iosections = Code.GetFd(eacCashDs.Tables[0].Rows[0]["분류항목"].ToString());
                }

                //FSI 지출내용 보조장부 삽입
                ArrayList cashList = new ArrayList();
                cashList.Add(new DictionaryEntry("TYPE", 5)); // 컬럼 TYPE 지출내용보조장부 형태
                cashList.Add(new DictionaryEntry("IO", 1)); // 컬럼 IO 지출내용보조장부 수입
                // Dashes are removed before the number is parsed. For example, "2015-08-17"
                // becomes 20150817 here, and the next line takes "201508" as MONTH. A date shorter
                // than six characters, or one that is not numeric, throws.
                cashList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(_tiodate1.Replace("-", "").ToString()))); // 컬럼 IODATE1 지출내용보조장부 날짜
                cashList.Add(new DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString())); // 컬럼 MONTH 지출내용보조장부 달
                // A code that is not numeric throws here. The catch below then shows the error and
                // this row's INSERT is not added.
                cashList.Add(new DictionaryEntry("CODE", Convert.ToDecimal(_tcode))); // 컬럼 CODE 지출내용보조장부 코드
                cashList.Add(new DictionaryEntry("SEC1", sec1)); // 컬럼 SEC1 지출내용보조장부 col1(section1)
                cashList.Add(new DictionaryEntry("SEC2", sec2)); // 컬럼 SEC2 지출내용보조장부 col2(section2)
                cashList.Add(new DictionaryEntry("SEC3", sec3)); // 컬럼 SEC3 지출내용보조장부 col3(section3)
                cashList.Add(new DictionaryEntry("SEC4", sec4)); // 컬럼 SEC4 지출내용보조장부 col4(section4)
                cashList.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate())); // 컬럼 IOWRITEDATE 지출내용보조장부 기입일기
                cashList.Add(new DictionaryEntry("UPDATEDATE", "getdate()")); // 컬럼 UPDATEDATE 지출내용보조장부 내역변경일
                cashList.Add(new DictionaryEntry("INPUTDATE", "getdate()")); // 컬럼 INPUTDATE(입력일)
                cashList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(_tmoney))); // 컬럼 MONEY 지출내용보조장부 금액
                cashList.Add(new DictionaryEntry("ETC", _tetc)); // 컬럼 ETC 지출내용보조장부 적요
                cashList.Add(new DictionaryEntry("IOSECTION", iosection)); // 컬럼 IOSECTION 지출내용보조장부 수입결의서 명('전체' 항목 예 : 당회일반비 과목명 수첩구입)
                // Trim removes the depth indentation that 분류항목 carries.
                cashList.Add(new DictionaryEntry("IOSECTIONS", iosections.Trim())); // 컬럼 IOSECTION 지출내용보조장부 수입결의서 명(본당수입 과목명 수첩구입)
                cashList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_tyear))); // 컬럼 YEAR 지출내용보조장부 회계년도
                cashList.Add(new DictionaryEntry("WEEKS", _tweek)); // 컬럼 WEEKS 지출내용보조장부 주차
                cashList.Add(new DictionaryEntry("IOPERSID", _tiopersid)); // 컬럼 IOPERSID 지출내용보조장부 교번
                cashList.Add(new DictionaryEntry("IOPERS", _tiopers)); // 컬럼 IOPERS 지출내용보조장부 교인이름
                cashList.Add(new DictionaryEntry("PARTNER", _tpartner)); // 컬럼 PARTNER 지출내용보조장부 배우자명
                cashList.Add(new DictionaryEntry("USRNAME", Login.USERNAME)); // 컬럼 USRNAME 지출내용보조장부 로그인ID
                // Built for Cash.CASHGUBUNEACH, the same table the summary and code-check queries
                // read.
                string strs = SQLStringBuilder.GetInsertClause(Cash.CASHGUBUNEACH, cashList);

                //보조장부
                _listSqlString.Add(strs);
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so the upload loop goes on to the next row.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion


        /// <summary>
        /// Shows or hides the extra grid by widening or narrowing the form by cashDv1's width plus
        /// 10. Each check change undoes the other, as long as nothing resizes the form in between.
        /// </summary>
        private void chkGbn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkGbn.Checked)
                {
                    this.Width = this.Width + cashDv1.Width + 10;
                }
                else
                {
                    this.Width = this.Width - cashDv1.Width - 10;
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

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
        }

        //항목관리 창으로 가도록
        private void bntTong_Click(object sender, EventArgs e)
        {
            // Opens the code definition screen modally, so this screen waits until it is closed.
            BraneVex.Forms.설치.현금출납용코드정의 report = new BraneVex.Forms.설치.현금출납용코드정의();
            report.ShowDialog();
        }

        /// <summary>
        /// Shared KeyPress filter: it lets only digits and Backspace through and marks every other
        /// character as handled, so it is not typed.
        /// </summary>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            //숫자만 입력되도록 필터링
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        

        #region 과목별 시트

        private void btnCashGroupbySummary_Click(object sender, EventArgs e)
        {
            // The query shows income totals per account for the chosen date range. Each UNION part
            // joins the accounts of one depth (1 to 4) to the sums of money grouped by SEC1 to
            // SEC4. The indentation grows with depth, and "money is not null" keeps only accounts
            // that have entries.
            try
            {
                //과목 요약
                //수입 과목 select
                string strSql = "select a.code,a.section1 as section,b.money from {4} a left outer join" + Environment.NewLine +
" (select sec1,sum(money) as money from {0}" + Environment.NewLine +
" where IODATE1 between {1} and {2} group by sec1) b" + Environment.NewLine +
" on a.code = b.sec1" + Environment.NewLine +
" where a.[year] = '{3}' and io = 1 and depth = 1 and money is not null" + Environment.NewLine +
" Union" + Environment.NewLine +
" select a.code,'   '+a.section2 as section,b.money from {4} a left outer join" + Environment.NewLine +
" (select sec2,sum(money) as money from {0} " + Environment.NewLine +
" where IODATE1 between {1} and {2} group by sec2) b" + Environment.NewLine +
" on a.code = b.sec2" + Environment.NewLine +
" where a.[year] = '{3}' and io = 1 and depth = 2 and money is not null" + Environment.NewLine +
" Union" + Environment.NewLine +
" select a.code,'         '+a.section3 as section,b.money from {4} a left outer join" + Environment.NewLine +
" (select sec3,sum(money) as money from {0} " + Environment.NewLine +
" where IODATE1 between {1} and {2} group by sec3) b" + Environment.NewLine +
" on a.code = b.sec3" + Environment.NewLine +
" where a.[year] = '{3}' and io = 1 and depth = 3 and money is not null" + Environment.NewLine +
" Union" + Environment.NewLine +
" select a.code,'               '+a.section4 as section,b.money from {4} a left outer join" + Environment.NewLine +
" (select sec4,sum(money) as money from {0}" + Environment.NewLine +
" where IODATE1 between {1} and {2} group by sec4) b" + Environment.NewLine +
" on a.code = b.sec4" + Environment.NewLine +
" where a.[year] = '{3}' and io = 1 and depth = 4 and money is not null";

                // {0} is the ledger table, {1} and {2} are the pickers' dates with dashes removed
                // (for example "2015-08-01" becomes 20150801, compared with IODATE1 as a number),
                // {3} is _cashYear, and {4} is the code table.
                strSql = String.Format(strSql, Cash.CASHGUBUNEACH, timeIODateStart.Text.Replace("-", string.Empty), timeIODateEnd.Text.Replace("-", string.Empty), _cashYear, Cash.CASHGUBUNBASIC);

                DataSet dsSgSum = IxveNix.Win.DataAccess.GetDataSet(strSql);

                // Setting DataSource to null first makes the grid drop its old columns before the
                // new table is bound.
                sumDataGridView.DataSource = null;
                sumDataGridView.DataSource = dsSgSum.Tables[0];
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 100, 85 });
                sumDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The format "###,###,###.##" shows, for example, 1234567 as "1,234,567".
                sumDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
             }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Each tab fills its own summary, then moves the shared pnlSummaryGrids panel onto that
        /// tab. A control has one parent, so Add takes the panel off the previous tab.
        /// </summary>
        private void tabSummaryGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabSummaryGrids.SelectedIndex)
            {
                case 1:
                    FillSumCountManGroupCode();
                    tabSummaryGrids.TabPages[1].Controls.Add(pnlSummaryGrids);
                    break;
                case 2:
                    FillSumPersonGroupCode(txtId.Text, txtName.Text);
                    tabSummaryGrids.TabPages[2].Controls.Add(pnlSummaryGrids);
                    break;
                // Index 0 and any other index fall through to the default summary.
                case 0:
                default:
                    FillSumGroupCode();
                    tabSummaryGrids.TabPages[0].Controls.Add(pnlSummaryGrids);
                    break;
            }
            // The load-after count is refreshed whichever tab is selected.
            FillLoadAfterCount();
        }

        #endregion

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    // Needs both a year and a month. SelectedIndex 0 is month 1, so the index plus
                    // 1 is the month number passed on. The start and end pickers are set through
                    // ref.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                // Recomputed even when the range is not reset, so _cashYear follows whatever date
                // the start picker holds.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
                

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
        /// When the Win8Point1 flag is set and the combo has text, moving the mouse off it sends
        /// TAB, which moves focus on.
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

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // A picker that is already open is closed, so at most one picker from this form
                // stays open.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Placed 70 pixels below the start picker's position.
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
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
        /// Called back by the period picker. When either date is empty, both pickers are left as
        /// they are.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sums HEAPMONEY over every row of _totalMonyDs whose CODE equals code, and returns 0 when
        /// no row matches. There is no catch, so errors go to the caller.
        /// </summary>
        private decimal GetHeapMoney(string code)
        {
            decimal heapMoney = 0;

            try
            {
                if (_totalMonyDs.Tables[0].Rows.Count > 0)
                {
                    // The code is turned into a string and its quotes are doubled for the
                    // DataTable filter expression.
                    DataRow[] drs = _totalMonyDs.Tables[0].Select("CODE = \'" + Convert.ToString(code).Replace("'", "''") + "\'");

                    foreach (DataRow dr in drs)
                    {
                        heapMoney += Convert.ToDecimal(Code.GetZero(dr["HEAPMONEY"]));
                    }
                }
            }
            finally
            {
            }

            return heapMoney;
        }

        private void comboInputCode_MouseLeave(object sender, EventArgs e)
        {
        }

        #region 서버에 기록남기기
        /// <summary>
        /// Writes one audit row for msg into the history table of the database the MDI parent
        /// names, on the server LKSVR, using a four-part name. Errors are shown, not rethrown.
        /// </summary>
        private void MemberServerWriteHistory(string msg)
        {
            try
            {
                string yearMonthDay = DimodeDate.GetServerYearMonthDay10();
                string timeType5 = DimodeDate.GetCurrentDateTimeType5();
                // Throws if MdiParent is not an MDIForm. The catch below then reports it.
                string dbName = (MdiParent as MDIForm).DbName;

                StringBuilder queryParser = new StringBuilder();
                queryParser = new StringBuilder();
                queryParser.AppendLine("INSERT INTO ");
                queryParser.AppendLine("LKSVR." + dbName + ".dbo." + TableNames.WRITEHISTORY_CASH);
                queryParser.AppendLine("( [ID],  [MYUSERNAME] , [MYCOMPUTERNAME] ");
                queryParser.AppendLine(" ,[SDATE] , [STIME] , [CONTENT]  ");
                queryParser.AppendLine(" ,[GUBUN] , [GUBUN1] , [TargetPID] ");
                queryParser.AppendLine(" ,[TargetName]  , [MYUSERPID] ");
                queryParser.AppendLine(" ) ");
                queryParser.AppendLine(" VALUES ");
                // User values have their quotes doubled, while the machine name and msg have their
                // quotes removed altogether.
                queryParser.AppendLine("( '" + Convert.ToString(Login.USERID).Replace("'", "''") + "', '" + Convert.ToString(Login.USERNAME).Replace("'", "''") + "' , '" + Environment.MachineName.Replace("'", "") + "' ");
                queryParser.AppendLine(" ,'" + yearMonthDay + "' , '" + timeType5 + "' , '" + msg.Replace("'", "") + "'  ");
                // GUBUN, GUBUN1, TargetPID and TargetName are fixed values for every entry from
                // this method.
                queryParser.AppendLine(" ,'메인' , '헌금내보내기' , '-1' ");
                queryParser.AppendLine(" ,'없음'  , '" + Convert.ToString(Login.USERPID).Replace("'", "''") + "' ");
                queryParser.AppendLine(" ) ");

                // The extra arguments to Execute describe the action being logged; the returned
                // count is not used.
                int in_result = IxveNix.Win.DataAccess.Execute(queryParser.ToString(), this.Name, "적용"
                                    , "-1", "없음");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 코드점검
        /// <summary>
        /// Code check: lists the year's income records whose code is missing from that year's code
        /// table, then the records whose IODATE1 is not 8 characters. Each is shown as
        /// "IODATE1/U/reason".
        /// </summary>
        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            try
            {
                if( ConfirmMessage("코드 점검을 시작합니다. 계속 진행하시겠습니까?") == DialogResult.OK)
                {
                    // codeCheck makes the form grow to 1400 wide the first time only.
                    if (!codeCheck)
                    {
                        this.Width = 1400;
                        codeCheck = true;
                    }
                    lstCodeSearch.Items.Clear();

                    // Text that is not numeric throws here and is reported by the catch.
                    int selectYear = Convert.ToInt32(comboYear.Text);

                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("select iodate1, u, code from " + Cash.CASHGUBUNEACH);
                    // The year is an int, so it goes into the SQL as a number.
                    sb.AppendLine("where year = " + selectYear + " and io = 1 and code not in ");
                    sb.AppendLine("( select code from "+ Cash.CASHGUBUNBASIC + " where year = " + selectYear +" and io = 1 ) ");
                    sb.AppendLine("order by iodate1, code ");

                    

                    DataSet invalidCodes = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                    if(invalidCodes.Tables[0].Rows.Count > 0)
                    {
                        foreach(DataRow dr in invalidCodes.Tables[0].Rows)
                        {
                            // Selecting the last item keeps the newest entry in view.
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/과목코드없음");
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            // DoEvents lets the list repaint while the loop is still running.
                            Application.DoEvents();
                        }
                    }

                    sb = new StringBuilder();
                    sb.AppendLine("select iodate1, u, code from " + Cash.CASHGUBUNEACH);
                    // isnull turns a NULL date into '', whose length 0 also counts as invalid.
                    sb.AppendLine("where year = " + selectYear + " and io = 1 and len(isnull(iodate1, '')) <> 8 ");

                    invalidCodes = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                    if (invalidCodes.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in invalidCodes.Tables[0].Rows)
                        {
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/없는 날짜");
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            Application.DoEvents();
                        }
                    }

                    InformationMessage("검색 완료하였습니다.");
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
        #endregion

        private void chkPARTNER_Click(object sender, EventArgs e)
        {
            // "배우자(F3)": back to the name, or on to the amount once a name is there.
            if (txtName.Text.Trim().Equals("")) txtName.Focus(); else txtMoney.Focus();
        }

        /// <summary>
        /// Fills txtPartner from the person table only when the box is checked, the ID is neither
        /// empty nor "0", and exactly one person row comes back.
        /// </summary>
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            // Checked: the offering is also in the spouse's name (PARTNER of the person txtId names).
            txtPartner.Text = string.Empty;
            // Clearing first means unchecking the box, or giving no ID, leaves the spouse field
            // empty.
            if (!chkPARTNER.Checked || txtId.Text.Equals("") || txtId.Text.Equals("0")) return;
            DataTable person = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
            if (person.Rows.Count == 1) txtPartner.Text = person.Rows[0]["PARTNER"].ToString();
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            // "ID > 금액 > Enter": the entry order is set in 환경설정 and taken again.
            new Forms.설치.환경설정().ShowDialog();
            InitFocusOrder();
        }

        private void 개인헌금수입기록_Resize(object sender, EventArgs e)
        {
            // The code panel (참조재정코드2) placed at the form's right edge keeps the form's height.
            if (frmFinaceCode != null && frmFinaceCode.Location == new Point(this.Width, 0)) frmFinaceCode.Size = new Size(frmFinaceCode.Width, this.Height);
        }

        private void chkAutoWeek_CheckedChanged(object sender, EventArgs e)
        {
            // With the week taken from the date (_curJu), the week box is not used.
            comboWeeks.Enabled = !chkAutoWeek.Checked;
        }

        /// <summary>
        /// "화면 로드 후 입력 건수": the records saved since this screen was loaded (they carry its
        /// collect_newid).
        /// </summary>
        private void FillLoadAfterCount()
        {
            // _newid is passed as a parameter, and the COUNT result is shown as text.
            object count = IxveNix.Win.DataAccess.ExecuteScalar("SELECT COUNT(*) FROM " + Cash.CASHGUBUNEACH + " WHERE collect_newid = @NEWID",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@NEWID", _newid) }, CommandType.Text, "");
            lblLoadCount.Text = Convert.ToString(count);
        }

        /// <summary>
        /// The week of the month (WEEKS, 1-5) of a date: how many Sundays of its month fall on or
        /// before it; 0 before the month's first Sunday (the caller then takes the previous month's).
        /// </summary>
        private int GetMMJJ(string date)
        {
            // DateTime.Parse uses the current culture and throws on text it cannot read.
            DateTime day = DateTime.Parse(date);
            // The week number is (day − weekday number + 6) / 7, with Sunday counted as 0. For
            // Monday 2015-08-17 that is (17 − 1 + 6) / 7 = 3 (Sundays 2, 9 and 16 come before it).
            // For Saturday 2015-08-01 it is (1 − 6 + 6) / 7 = 0.
            return (day.Day - (int)day.DayOfWeek + 6) / 7;
        }

        /// <summary>
        /// Keeps the record as it was before 수정/삭제 in COLLECT_BACKUP, with the table it came from
        /// and who changed it.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            // The same column list is used for both the INSERT target and the SELECT source, so
            // they line up by position. A column added to one table must be added to this list and
            // exist in both.
            string columns = "U, ID, IO, IODATE, IOWRITEDATE, IOPERSID, IOPERS, IOPERSHID, SEC1, SEC2, SEC3, SEC4, MONEY, RECEIT, IOSECTION, ETC, IODATE1, YEAR, IOSECTIONS, ORD, MONTH, "
                + "WEEKS, CODE, TYPE, inputdate, part, usrname, partner, countman, countpart, obankcode, obankaccount, ibankcode, ibankaccount, ICHEOKNOK, TOTALOFFERING, OBANKNAME, SLIP, IBANKNAME, IOPERSCASHID";
            // The table name is joined into the SQL text, while the values are parameters. Every
            // row with the given U is copied, so none is copied when U matches nothing.
            IxveNix.Win.DataAccess.Execute("INSERT INTO COLLECT_BACKUP (" + columns + ", COLLECT_GUBUN, WORKMAN) SELECT " + columns + ", @GUBUN, @WORKMAN FROM " + tagetTable + " WHERE U = @U",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@GUBUN", tagetTable), new System.Data.SqlClient.SqlParameter("@WORKMAN", Login.USERNAME), new System.Data.SqlClient.SqlParameter("@U", u) },
                gubun, gubun1, id, name);
        }
    }
}
