/*
 * Windows form that writes income records from an Excel sheet: one button opens a new Excel
 * workbook holding only the header row of the expected layout, the other reads a chosen workbook
 * and inserts one record per data row. The upload makes three passes over the sheet through Excel
 * interop. The first checks dates, closing locks and person numbers against table P. The second
 * checks each CODE against the income items of the row's fiscal year. The third fills the _t*
 * fields for a row and calls SetAddExpenditure, which queues an insert statement in
 * _listSqlString; after a confirmation the queue goes to DataAccess.ExecuteMultiple, and the
 * finally block quits Excel and kills untitled Excel processes that appeared during the upload.
 */
namespace BraneVex.Forms.수입기록
{
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using Constants = BraneVex.Constants;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;

    public class 엑셀업로드2 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcelUploadLayout;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeCheckBox chkNameDistinct;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IContainer components = null;
        /// <summary>
        /// Fiscal year string of the row being built in the third pass, as returned by
        /// DimodeDate.GetCashYear and then parsed into _tyear.
        /// </summary>
        private string _cashYear = string.Empty;
        /// <summary>
        /// Today's date, copied into the hidden timeIODateStart picker on load; the picker's value
        /// is the fallback date for the fiscal-year lookup when a row has no date.
        /// </summary>
        public string _startDay = DimodeDate.GetTodayType1();
        /// <summary>
        /// Per-row values of the third upload pass. btnSearch_Click resets most of them at the
        /// start of each row and SetAddExpenditure reads them, so they must hold the current row's
        /// values before that call.
        /// </summary>
        private string _tcode = "";
        private decimal _tiopersid = 0M;
        private string _tiopers = "";
        private string _tiodate1 = "";
        private decimal _tioperscashid = 0M;
        private decimal _tmoney = 0M;
        private string _tnamedistinct = "";
        private decimal _tyear = 0M;
        private string _tweek = "";
        private string _tetc = "";
        private string _tpartner = "";
        private string _tincashcode = "";
        private string _tincashpart = "";
        /// <summary>
        /// Excel objects shared by both buttons; the upload's finally block quits the application
        /// and sets all three to null.
        /// </summary>
        private Excel.Application app;
        /// <summary>
        /// Insert statements queued by SetAddExpenditure, one per accepted row, and executed
        /// together after the user confirms.
        /// </summary>
        private ArrayList _listSqlString = new ArrayList();
        private bool NumberEntered = false;
        private OpenFileDialog openFileDialog1;
        private Excel._Worksheet worksheet;
        private Excel._Workbook workbook;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;

        public 엑셀업로드2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes the form; any exception is shown through DisplayError instead of propagating.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Opens a new Excel instance with a blank workbook and writes the eight column headers the
        /// upload expects in row 1, leaving data rows for the user to fill.
        /// </summary>
        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            this.NumberEntered = false;
            int num = 1;
            // This instance is made visible at the end and not quit here, so the user keeps and
            // saves the template in Excel.
            this.app = new Excel.ApplicationClass();
            this.workbook = this.app.Workbooks.Add(Missing.Value);
            this.worksheet = (Excel._Worksheet) this.workbook.ActiveSheet;
            // The form is disabled while the header cells are written through COM and enabled
            // again before Excel is shown.
            base.Enabled = false;
            this.worksheet.Cells[num, 1] = "날짜(예를들면 : 20150817)";
            this.worksheet.Cells[num, 2] = "주(1~5 값을 입력)";
            this.worksheet.Cells[num, 3] = "CODE(항목코드값확인하여 넣기)";
            // Column 4 is read as an offering number in cash-id mode and as a member number
            // otherwise, so its header follows the same USECASHID setting the upload uses.
            if (LanroTec.USECASHID.Equals("Y"))
            {
                this.worksheet.Cells[num, 4] = "헌금번호";
            }
            else
            {
                this.worksheet.Cells[num, 4] = "교번";
            }
            this.worksheet.Cells[num, 5] = "교인명";
            this.worksheet.Cells[num, 6] = "배우자";
            this.worksheet.Cells[num, 7] = "금액";
            this.worksheet.Cells[num, 8] = "비고";
            base.Enabled = true;
            this.app.Visible = true;
            base.InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.");
        }

        /// <summary>
        /// Lets the user pick a workbook, validates every data row, builds one insert per valid row
        /// and, after confirmation, executes them all; the first invalid row shows a message naming
        /// its row number and stops the upload before anything is written.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Stays null until a file is chosen, so when the dialog is cancelled or an exception
            // comes earlier, the finally block kills no Excel process.
            List<int> excelIdsBefore = null;
            try
            {
                // Collects ID, NAME and NAMEDISTINCT of each person verified in the first pass;
                // the third pass looks up name suffixes here.
                DataTable table = ExtUtil.GetTable(new string[] { "ID", "NAME", "NAMEDISTINCT" }, new string[] { "System.String", "System.String", "System.String" });
                this.NumberEntered = false;
                base.InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");
                this.openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Excel._Worksheet worksheet;
                    int num;
                    ArrayList list3;
                    List<DictionaryEntry> list = new List<DictionaryEntry>();
                    excelIdsBefore = new List<int>();
                    // Snapshot of Excel processes already running, so the finally block can tell
                    // apart the instance this upload starts.
                    foreach (Process p in Process.GetProcessesByName("EXCEL"))
                        excelIdsBefore.Add(p.Id);
                    this.app = new Excel.ApplicationClass();
                    this.workbook = this.app.Workbooks.Open(this.openFileDialog1.FileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    worksheet = (Excel._Worksheet) this.workbook.ActiveSheet;
                    num = 0;
                    list3 = new ArrayList();
                    // Row 1 holds headers, so data starts at row 2; with a header and three data
                    // rows CurrentRegion has 4 rows and i runs 2, 3, 4.
                    for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                    {
                        string iODate = Code.GetFd(((Excel.Range) worksheet.Cells[i, 1]).Rows.Value2);
                        if (LanroTec.USECASHID.Equals("Y"))
                        {
                            this._tioperscashid = 0M;
                            this._tioperscashid = Convert.ToDecimal(Code.GetZero(((Excel.Range) worksheet.Cells[i, 4]).Rows.Value2));
                        }
                        else
                        {
                            this._tiopersid = 0M;
                            this._tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range) worksheet.Cells[i, 4]).Rows.Value2));
                        }
                        this._tiopers = Code.GetFd(((Excel.Range) worksheet.Cells[i, 5]).Rows.Value2);
                        if (iODate == string.Empty)
                        {
                            base.InformationMessage(string.Format("{0}번 줄 날짜값이 들어가있지않습니다.", i));
                            return;
                        }
                        // With closing locks enabled, a date whose period is locked stops the
                        // whole upload.
                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, iODate);
                            if (lockYn.Equals("Y"))
                            {
                                base.InformationMessage(string.Format("{0}번 줄 날짜값 '{1}'이 마감일에 해당되어있어 삽입하지 못합니다.", i, iODate));
                                return;
                            }
                        }
                        // list maps each distinct date (value) to its fiscal year (key); the
                        // second pass finds a row's fiscal year here by date, and list3 gathers
                        // YEAR entries used to filter the income-item query.
                        if (!list.Exists(x => x.Value.ToString() == iODate))
                        {
                            string cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, iODate, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                            list.Add(new DictionaryEntry(cashYear, iODate));
                            bool flag = false;
                            foreach (DictionaryEntry entry in list3)
                            {
                                if (entry.Key.ToString() == cashYear)
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (!flag)
                            {
                                list3.Add(new DictionaryEntry("YEAR", cashYear));
                            }
                        }
                        StringBuilder builder = new StringBuilder();
                        if (LanroTec.USECASHID.Equals("Y"))
                        {
                            // A zero person number skips the name check, and the row is still
                            // uploaded with no person id.
                            if (this._tioperscashid != 0M)
                            {
                                builder.AppendLine(" SELECT id, name, isnull(namedistinct, '') namedistinct ");
                                builder.AppendLine(" FROM P");
                                // The number is concatenated as a decimal and single quotes in the
                                // name are doubled for the SQL literal; a number and name pair
                                // with no match in P stops the upload.
                                builder.AppendLine(" WHERE CASHID = " + this._tioperscashid + " AND NAME = '" + this._tiopers.Replace("'", "''") + "'");
                                DataSet set = DataAccess.GetDataSet(builder.ToString());
                                if (set.Tables[0].Rows.Count <= 0)
                                {
                                    base.InformationMessage(string.Format("{0}번 줄 교번과 대상이름이일치하지않습니다.", i));
                                    return;
                                }
                                DataRow row = table.NewRow();
                                row["ID"] = set.Tables[0].Rows[0]["ID"].ToString();
                                row["NAME"] = set.Tables[0].Rows[0]["NAME"].ToString();
                                row["namedistinct"] = set.Tables[0].Rows[0]["namedistinct"].ToString();
                                table.Rows.Add(row);
                            }
                        }
                        else if (LanroTec.USECASHID.Equals(string.Empty) || LanroTec.USECASHID.Equals("N"))
                        {
                            // Same check as the cash-id branch, but matching P.ID directly.
                            if (this._tiopersid != 0M)
                            {
                                builder.AppendLine(" SELECT id, name, isnull(namedistinct, '') namedistinct ");
                                builder.AppendLine(" FROM P");
                                builder.AppendLine(" WHERE ID = " + this._tiopersid + " AND NAME = '" + this._tiopers.Replace("'", "''") + "'");
                                DataSet set2 = DataAccess.GetDataSet(builder.ToString());
                                if (set2.Tables[0].Rows.Count <= 0)
                                {
                                    base.InformationMessage(string.Format("{0}번 줄 교번과 대상이름이일치하지않습니다.", i));
                                    return;
                                }
                                DataRow row2 = table.NewRow();
                                row2["ID"] = set2.Tables[0].Rows[0]["ID"].ToString();
                                row2["NAME"] = set2.Tables[0].Rows[0]["NAME"].ToString();
                                row2["namedistinct"] = set2.Tables[0].Rows[0]["namedistinct"].ToString();
                                table.Rows.Add(row2);
                            }
                        }
                    }
                    string selectClause = string.Empty;
                    // IO = 1 limits the item query to income items.
                    list3.Add(new DictionaryEntry("IO", "1"));
                    // table2 holds the YEAR and CODE of income items for the collected fiscal
                    // years, so each row's code is checked in memory rather than by one query per
                    // row.
                    selectClause = SQLStringBuilder.GetSelectClause(new ArrayList { new DictionaryEntry("YEAR", string.Empty), new DictionaryEntry("CODE", string.Empty) }, Constants.Cash.CASHGUBUNBASIC, list3);
                    DataTable table2 = DataAccess.GetDataSet(selectClause).Tables[0];
                    for (int j = 2; j <= worksheet.Rows.CurrentRegion.Rows.Count; j++)
                    {
                        string str4 = Code.GetFd(((Excel.Range) worksheet.Cells[j, 3]).Rows.Value2);
                        if (str4 == string.Empty)
                        {
                            base.InformationMessage(string.Format("{0}번 줄 코드값이 들어가있지않습니다.", j));
                            return;
                        }
                        try
                        {
                            // When no entry matches the date, Find returns a default
                            // DictionaryEntry whose null Key throws on ToString, and the catch
                            // below reports it as a fiscal-year error for that row.
                            string iODate = ((Excel.Range) worksheet.Cells[j, 1]).Rows.Value2.ToString();
                            string str6 = list.Find(x => x.Value.ToString() == iODate).Key.ToString();
                            // Quotes are doubled because the values go into a DataTable.Select
                            // filter expression.
                            DataRow[] rowArray2 = table2.Select(string.Format("YEAR = '{0}' AND CODE = '{1}'", str6.Replace("'", "''"), str4.Replace("'", "''")));
                            if (rowArray2.Length == 0)
                            {
                                base.InformationMessage(string.Format("{0}번 줄 코드값 {1}이 {2}년도 수입항목에 존재하지않습니다.", new object[] { j, str4, str6 }));
                                return;
                            }
                        }
                        catch
                        {
                            base.InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", j));
                            return;
                        }
                    }
                    // Drops statements left from an earlier upload on this form before queuing new
                    // ones.
                    this._listSqlString.Clear();
                    StringBuilder builder2 = new StringBuilder();
                    // k starts at 1 and reads row k + 1, so the last pass reads the row just below
                    // the region; its date is empty, and the check before SetAddExpenditure skips
                    // it. With Count 4, rows 2 to 5 are read and row 5 is skipped.
                    for (int k = 1; k <= worksheet.Rows.CurrentRegion.Rows.Count; k++)
                    {
                        this._tyear = 0M;
                        this._tcode = "";
                        this._tweek = "";
                        this._tiodate1 = "";
                        this._tmoney = 0M;
                        this._tiopers = "";
                        this._tnamedistinct = "";
                        this._tetc = "";
                        this._tpartner = "";
                        this._tincashcode = "";
                        this._tiodate1 = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 1]).Rows.Value2);
                        // An empty date falls back to the picker value so GetCashYear still gets a
                        // date; a fiscal year that is not an integer makes Convert.ToInt32 throw
                        // into the outer catch.
                        this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, (this._tiodate1 == string.Empty) ? this.timeIODateStart.Value : this._tiodate1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                        this._tyear = (decimal) Convert.ToInt32(this._cashYear);
                        this._tcode = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 3]).Rows.Value2);
                        if (LanroTec.USECASHID.Equals("Y"))
                        {
                            // In cash-id mode the sheet holds the offering number, so the internal
                            // P.ID is resolved from CASHID, and 0 is used when no person has that
                            // number.
                            this._tioperscashid = Convert.ToDecimal(Code.GetZero(((Excel.Range) worksheet.Cells[k + 1, 4]).Rows.Value2));
                            if (!this._tioperscashid.Equals("") || !this._tioperscashid.Equals("0"))
                            {
                                builder2.Clear();
                                builder2.AppendLine("SELECT ID FROM P WHERE CASHID = '" + this._tioperscashid + "'");
                                DataSet set3 = DataAccess.GetDataSet(builder2.ToString());
                                if (set3.Tables[0].Rows.Count > 0)
                                {
                                    this._tiopersid = Convert.ToDecimal(set3.Tables[0].Rows[0]["ID"].ToString());
                                }
                                else
                                {
                                    this._tiopersid = 0M;
                                }
                            }
                            else
                            {
                                this._tiopersid = 0M;
                            }
                        }
                        else if (LanroTec.USECASHID.Equals(string.Empty) || LanroTec.USECASHID.Equals("N"))
                        {
                            this._tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range) worksheet.Cells[k + 1, 4]).Rows.Value2));
                        }
                        // When name suffixes are on, the person's NAMEDISTINCT from the first pass
                        // is appended to the name; the check box is hidden in the designer.
                        if (this.chkNameDistinct.Checked)
                        {
                            DataRow[] rowArray3 = table.Select(string.Format("ID = '{0}'", this._tiopersid));
                            if (rowArray3.Length != 0)
                            {
                                this._tnamedistinct = Code.GetFd(rowArray3[0]["NAMEDISTINCT"]);
                            }
                            this._tiopers = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 5]).Rows.Value2) + this._tnamedistinct;
                        }
                        else
                        {
                            this._tiopers = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 5]).Rows.Value2);
                        }
                        this._tpartner = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 6]).Rows.Value2);
                        this._tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range) worksheet.Cells[k + 1, 7]).Rows.Value2));
                        this._tetc = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 8]).Rows.Value2);
                        this._tweek = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 2]).Rows.Value2);
                        // Columns 9 and 10 lie beyond the eight headers of the template, so they
                        // carry whatever the user put there.
                        this._tincashcode = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 9]).Rows.Value2);
                        this._tincashpart = Code.GetFd(((Excel.Range) worksheet.Cells[k + 1, 10]).Rows.Value2);
                        // Rows with a zero year or empty date are not queued; num counts the rows
                        // handed to SetAddExpenditure and is the number shown in the confirmation.
                        if (!(this._tyear == 0 || this._tiodate1.Equals("")))
                        {
                            this.SetAddExpenditure();
                            num++;
                        }
                    }
                    if (num > 0)
                    {
                        // Cancelling here writes nothing, and the finally block still closes
                        // Excel.
                        if (base.ConfirmMessage("[" + num + "]건을 업로드합니다.") == DialogResult.Cancel)
                        {
                            return;
                        }
                        if (this._listSqlString.Count > 0)
                        {
                            // All rows are written in one transaction: a row that fails writes none of them,
                            // so the file can be uploaded again.
                            DataAccess.ExecuteMultiple(this._listSqlString, base.Name, "엑셀업로드");
                        }
                    }
                    else if (num == 0)
                    {
                        // With no rows queued the method returns without the completion message.
                        return;
                    }
                    base.InformationMessage("완료되었습니다");
                }
            }
            catch (Exception exception)
            {
                // Errors from Excel interop, conversions and queries all end here, and the finally
                // block then runs.
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
                // The finally block also runs after every validation return above, so Excel is
                // quit however the upload ends.
                if (this.app != null)
                {
                    this.app.Quit();
                }
                if (this.workbook != null)
                {
                    this.workbook = null;
                }
                if (this.worksheet != null)
                {
                    this.worksheet = null;
                }
                if (this.app != null)
                {
                    this.app = null;
                }
                // Kills Excel processes absent from the snapshot whose main window title is empty,
                // which targets the hidden instance created for the upload and spares Excel
                // windows the user has open.
                Process[] processesByName = Process.GetProcessesByName("EXCEL");
                for (int i = 0; i < processesByName.Length; i++)
                {
                    if (excelIdsBefore != null && !excelIdsBefore.Contains(processesByName[i].Id) && processesByName[i].MainWindowTitle == "")
                    {
                        processesByName[i].Kill();
                    }
                }
            }
        }

        /// <summary>
        /// Turns the current _t* field values into one insert statement and adds it to
        /// _listSqlString; nothing is written to the database here.
        /// </summary>
        private void SetAddExpenditure()
        {
            try
            {
                decimal num = 0M;
                decimal num2 = 0M;
                decimal num3 = 0M;
                decimal num4 = 0M;
                string str = "없음";
                string str2 = "없음";
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(" SELECT ");
                // Indents the section name by three spaces per level below depth 1; IOSECTIONS is
                // trimmed later, so the stored value has no indent.
                builder.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                builder.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                builder.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                builder.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                builder.AppendLine(" END AS [분류항목] ");
                builder.AppendLine(" ,[UNIQUE] AS CODE ");
                builder.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                builder.AppendLine(" ,[DEPTH] ");
                builder.AppendLine(" ,[HASCHILD] ");
                builder.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Looks up the income item (IO = 1) for the row's fiscal year and code to copy its
                // four classification levels and section texts into the record.
                builder.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + this._tyear + "' AND [CODE] = '" + this._tcode.Replace("'", "''") + "' ");
                DataSet set = DataAccess.GetDataSet(builder.ToString());
                // With no matching item, SEC1 to SEC4 stay 0 and both section texts stay "없음".
                if (set.Tables[0].Rows.Count > 0)
                {
                    num = Convert.ToDecimal(set.Tables[0].Rows[0]["SEC1"].ToString());
                    num2 = Convert.ToDecimal(set.Tables[0].Rows[0]["SEC2"].ToString());
                    num3 = Convert.ToDecimal(set.Tables[0].Rows[0]["SEC3"].ToString());
                    num4 = Convert.ToDecimal(set.Tables[0].Rows[0]["SEC4"].ToString());
                    str = Code.GetFd(set.Tables[0].Rows[0]["전체항목"].ToString());
                    str2 = Code.GetFd(set.Tables[0].Rows[0]["분류항목"].ToString());
                }
                ArrayList entryList = new ArrayList();
                entryList.Add(new DictionaryEntry("TYPE", 5));
                entryList.Add(new DictionaryEntry("IO", 1));
                // Dashes are removed before parsing: "2015-08-17" becomes 20150817 for IODATE1 and
                // its first six characters, "201508", become MONTH.
                entryList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this._tiodate1.Replace("-", "").ToString())));
                entryList.Add(new DictionaryEntry("MONTH", this._tiodate1.Replace("-", "").Substring(0, 6).ToString()));
                entryList.Add(new DictionaryEntry("CODE", Convert.ToDecimal(this._tcode)));
                entryList.Add(new DictionaryEntry("SEC1", num));
                entryList.Add(new DictionaryEntry("SEC2", num2));
                entryList.Add(new DictionaryEntry("SEC3", num3));
                entryList.Add(new DictionaryEntry("SEC4", num4));
                // The write time is stored as an OLE Automation date number.
                entryList.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                entryList.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                entryList.Add(new DictionaryEntry("INPUTDATE", "getdate()"));
                entryList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this._tmoney)));
                entryList.Add(new DictionaryEntry("ETC", this._tetc));
                entryList.Add(new DictionaryEntry("IOSECTION", str));
                entryList.Add(new DictionaryEntry("IOSECTIONS", str2.Trim()));
                entryList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(this._tyear)));
                entryList.Add(new DictionaryEntry("WEEKS", this._tweek));
                entryList.Add(new DictionaryEntry("IOPERSID", this._tiopersid));
                // The offering number column is filled only in cash-id mode.
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    entryList.Add(new DictionaryEntry("IOPERSCASHID", this._tioperscashid));
                }
                entryList.Add(new DictionaryEntry("IOPERS", this._tiopers));
                entryList.Add(new DictionaryEntry("PARTNER", this._tpartner));
                entryList.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                entryList.Add(new DictionaryEntry("INCASHCODE", this._tincashcode));
                entryList.Add(new DictionaryEntry("PART", this._tincashpart));
                // The insert targets the per-record table CASHGUBUNEACH, while the item lookup
                // above reads CASHGUBUNBASIC.
                string insertClause = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, entryList);
                this._listSqlString.Add(insertClause);
            }
            catch (Exception exception)
            {
                // On an exception the error is shown and this row is not queued; the caller goes
                // on to the next row.
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Calls the base Close when the form has closed, showing any exception through
        /// DisplayError.
        /// </summary>
        private void 엑셀업로드2_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Sets the hidden date picker to today so the upload's fallback date is the current day,
        /// not the designer's fixed value.
        /// </summary>
        private void 엑셀업로드2_Load(object sender, EventArgs e)
        {
            try
            {
                this.timeIODateStart.Value = this._startDay;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: only the three buttons are visible, while the combo boxes, text box,
        /// name-suffix check box and date picker are created hidden; the handlers for the buttons,
        /// Load and FormClosed are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(엑셀업로드2));
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkNameDistinct = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.openFileDialog1 = new OpenFileDialog();
            this.btnExcelUploadLayout = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            base.SuspendLayout();
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcelUploadLayout);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNameDistinct);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(0x1d3, 0x6f);
            this.comboInputCodeSearch.Font = new Font("굴림", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(0x113, 0x179);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(0x25, 0x1b);
            this.comboInputCodeSearch.TabIndex = 13;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            this.txtHid.BackColor = SystemColors.Window;
            this.txtHid.BorderStyle = BorderStyle.FixedSingle;
            this.txtHid.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtHid.Location = new System.Drawing.Point(0x13e, 0x179);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(0x5f, 0x15);
            this.txtHid.TabIndex = 14;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtHid.Visible = false;
            this.chkNameDistinct.AutoSize = true;
            this.chkNameDistinct.BackColor = Color.Transparent;
            this.chkNameDistinct.CheckedByNumber = 0;
            this.chkNameDistinct.CheckedByStar = "";
            this.chkNameDistinct.CheckedByYN = "N";
            this.chkNameDistinct.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.chkNameDistinct.Location = new System.Drawing.Point(0x1e8, 0x43);
            this.chkNameDistinct.Name = "chkNameDistinct";
            this.chkNameDistinct.Size = new System.Drawing.Size(0x54, 0x10);
            this.chkNameDistinct.TabIndex = 0xa7;
            this.chkNameDistinct.TabStop = false;
            this.chkNameDistinct.Text = "이름구분자";
            this.chkNameDistinct.UseVisualStyleBackColor = true;
            this.chkNameDistinct.Visible = false;
            this.comboMonth.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(0x1e8, 15);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(0x58, 20);
            this.comboMonth.TabIndex = 0xe5;
            this.comboMonth.Visible = false;
            this.timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateStart.Format = DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(0x1e8, 40);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(0x58, 0x15);
            this.timeIODateStart.TabIndex = 230;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.Visible = false;
            this.btnExcelUploadLayout.BackgroundImage = (Image) resources.GetObject("btnExcelUploadLayout.BackgroundImage");
            this.btnExcelUploadLayout.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExcelUploadLayout.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnExcelUploadLayout.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Apply;
            this.btnExcelUploadLayout.FlatAppearance.BorderSize = 0;
            this.btnExcelUploadLayout.FlatStyle = FlatStyle.Flat;
            this.btnExcelUploadLayout.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnExcelUploadLayout.ForeColor = Color.White;
            this.btnExcelUploadLayout.Location = new System.Drawing.Point(12, 12);
            this.btnExcelUploadLayout.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnExcelUploadLayout.Name = "btnExcelUploadLayout";
            this.btnExcelUploadLayout.Size = new System.Drawing.Size(0xd8, 0x23);
            this.btnExcelUploadLayout.TabIndex = 0x1df;
            this.btnExcelUploadLayout.Text = "샘플엑셀다운로드";
            this.btnExcelUploadLayout.Click += new EventHandler(this.btnExcelUploadLayout_Click);
            this.btnSearch.BackgroundImage = (Image) resources.GetObject("btnSearch.BackgroundImage");
            this.btnSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Apply;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnSearch.ForeColor = Color.White;
            this.btnSearch.Location = new System.Drawing.Point(0xf1, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(0xd8, 0x23);
            this.btnSearch.TabIndex = 480;
            this.btnSearch.Text = "파일선택";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnClose.BackgroundImage = (Image) resources.GetObject("btnClose.BackgroundImage");
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new System.Drawing.Point(14, 64);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(0x1bb, 0x23);
            this.btnClose.TabIndex = 0x1e2;
            this.btnClose.Text = "닫           기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1d3, 0x6f);
            base.Name = "엑셀업로드2";
            this.Text = "엑셀업로드";
            this.FormClosed += new FormClosedEventHandler(this.엑셀업로드2_FormClosed);
            base.Load += new EventHandler(this.엑셀업로드2_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Pairs each upload field with a 1-based sheet column; the reads in btnSearch_Click use
        /// literal numbers that agree with these for every field but IOPERSCASHID, which is read
        /// from column 4 in cash-id mode.
        /// </summary>
        private enum ExcelCol
        {
            CODE = 3,
            ETC = 8,
            IODATE1 = 1,
            IOPERSCASHID = 11,
            IOPERSID = 4,
            IOPERS = 5,
            MONEY = 7,
            PARTNER = 6,
            PART = 10,
            WEEK = 2,
            INCASHCODE = 9
        }
    }
}
