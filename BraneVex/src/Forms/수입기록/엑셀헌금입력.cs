/*
 * Imports offering records from a spreadsheet. The sample button writes a blank Excel template,
 * the load button reads a workbook into the grid and checks each data row against the database,
 * and the insert button writes each checked row as an income record. Loading resolves people by ID
 * or by name and birth date, replaces item codes with item names, fills four hidden section
 * columns, keeps one _section entry per row and totals the amounts. Inserting reads the grid by
 * column position together with those _section entries and the _year field, which is set whenever
 * the date changes, so a load must come before an insert.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Cash = BraneVex.Constants.Cash;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    public partial class 엑셀헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Cash year computed from the date picker by timeIODateStart_ValueChanged. cmdInsert
        /// writes it into every inserted row's YEAR, so it follows the date picked when that
        /// handler last ran.
        /// </summary>
        public string _year = string.Empty;
        private string _day = string.Empty;
        /// <summary>
        /// The insertion date as yyyyMMdd, set at the start of cmdInsert. For example, a picker
        /// value of 2009-11-02 becomes 20091102, and MONTH is then 200911.
        /// </summary>
        private string _today = string.Empty;
        /// <summary>
        /// _sections, _codeN, _depth, _sec1 to _sec4 and _ord act as return values of
        /// GetSectionAllYear: it overwrites them on each lookup, and cmdLoadExcel reads them right
        /// after the call.
        /// </summary>
        private string _sections = string.Empty;
        private string _codeN = string.Empty;
        /// <summary>
        /// Holds one entry per looked-up row, appended in grid row order during a load and cleared
        /// at the start of each load. cmdInsert reads entry m-1 for grid row m, so the appends must
        /// follow row order.
        /// </summary>
        private ArrayList _section = new ArrayList();
        private Boolean NumberEntered = false;
        private decimal _depth = 0;
        private decimal _sec1 = 0;
        private decimal _sec2 = 0;
        private decimal _sec3 = 0;
        private decimal _sec4 = 0;
        private decimal _ord = 0;

        /// <summary>
        /// Column positions of the spreadsheet layout. The sample writes each heading at the column
        /// numbered by its value, starting at 1 with IOPERSID, while the loaded grid is zero-based.
        /// Grid column k therefore carries the heading written at value k+1, and cmdInsert reads
        /// the amount from grid column 6, the column headed at MONEY (7).
        /// </summary>
        private enum ExcelCol
        {
            IODATE1, IOPERSID, IOPERS, BIRTH, PARTNER, CODE, IOSECTION, MONEY, COUNTMAN, COUNTMAN1, PART, WEEKS, ETC, IOPERSHID, INCASHCODE
        }


        /// <summary>
        /// 생성자
        /// </summary>
        public 엑셀헌금입력()
        {
            InitializeComponent();
            // Places the form at a quarter of the primary screen's width and a fifth of its
            // height, for example (480, 216) on a 1920x1080 screen.
            System.Drawing.Point sp = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width / 4, Screen.PrimaryScreen.Bounds.Height / 5);
            this.Location = sp;
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the cash year from the new date through DimodeDate.GetCashYear with
                // the configured year-span and cash-day settings; _day gets the weekday name of
                // the same value.
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
                _day = DimodeDate.GetDayName(timeIODateStart.Value.ToString());

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 엑셀헌금입력_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer already attached this handler. Removing it and adding it again
                // leaves one subscription, so the date assignment below raises it once and fills
                // _year and _day before any load or insert.
                this.timeIODateStart.ValueChanged -= new System.EventHandler(this.timeIODateStart_ValueChanged);
                this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
                this.timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                // Editing stays off until a load runs to its end; cmdLoadExcel enables this box in
                // its last steps.
                this.checkModify.Enabled = false;
                // In one environment the duplicate-name choice is left to the user and starts
                // unchecked. Elsewhere it is hidden and forced on, so GetId passes several name
                // matches to 교인선택 every time.
                if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dratatra"))
                {
                    this.chkSameName.Visible = true;
                    this.chkSameName.Checked = false;
                }
                else
                {
                    this.chkSameName.Visible = false;
                    this.chkSameName.Checked = true;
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

        private void FormClose_Click(object sender, EventArgs e)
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

        private void excelSample_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;

                //excel
                int rowCount;
                // Builds a blank template: a new Excel instance and workbook with headings in row
                // 1, one for each ExcelCol value from IOPERSID to INCASHCODE. IODATE1 gets no
                // heading.
                Excel.Application excelApp = new Excel.Application();
                Excel._Workbook wb = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet ws = (Excel._Worksheet)wb.ActiveSheet;
                rowCount = 1;
                // Each ExcelCol value serves as the column index, so ID lands in column 1 and 수입구분
                // in column 14. These become grid columns 0 to 13 after a load.
                ws.Cells[rowCount, ExcelCol.IOPERSID] = "ID";
                ws.Cells[rowCount, ExcelCol.IOPERS] = "이름";
                ws.Cells[rowCount, ExcelCol.BIRTH] = "생년월일";
                ws.Cells[rowCount, ExcelCol.PARTNER] = "배우자";
                ws.Cells[rowCount, ExcelCol.CODE] = "항목코드";
                ws.Cells[rowCount, ExcelCol.IOSECTION] = "항목이름";
                ws.Cells[rowCount, ExcelCol.MONEY] = "금액";
                ws.Cells[rowCount, ExcelCol.COUNTMAN] = "계전자";
                ws.Cells[rowCount, ExcelCol.COUNTMAN1] = "계전자1";
                ws.Cells[rowCount, ExcelCol.PART] = "예배";
                ws.Cells[rowCount, ExcelCol.WEEKS] = "주";
                ws.Cells[rowCount, ExcelCol.ETC] = "비고";
                ws.Cells[rowCount, ExcelCol.IOPERSHID] = "세대ID";
                ws.Cells[rowCount, ExcelCol.INCASHCODE] = "수입구분";
                this.Enabled = true;
                // Excel is made visible and left open with an unsaved workbook for the user to
                // save; nothing here closes the application.
                excelApp.Visible = true;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void checkModify_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid's EditMode is EditProgrammatically, so making it writable is not
                // enough: the click handler attached here starts each edit. CheckedChanged fires
                // only on a change, so adding and removing alternate and at most one handler is
                // attached.
                if (this.checkModify.Checked)
                {
                    this.excelGridView.ReadOnly = false;
                    this.excelGridView.CellMouseClick += new DataGridViewCellMouseEventHandler(excelGridView_CellMouseClick);
                }
                else
                {
                    this.excelGridView.ReadOnly = true;
                    this.excelGridView.CellMouseClick -= new DataGridViewCellMouseEventHandler(excelGridView_CellMouseClick);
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

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.timeIODateStart.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");
                    this.timeIODateStart.Focus();
                    return;
                }


                // The picker's Value is text in yyyy-MM-dd form. Dropping the dashes gives the
                // yyyyMMdd form that is compared with today and stored as IODATE1.
                _today = this.timeIODateStart.Value.Replace("-", "").ToString();
                // The user must confirm in both cases; the message differs only by whether the
                // chosen date is today. Cancel stops before any row is written.
                if (_today != DateTime.Now.ToString("yyyyMMdd"))
                {
                    if (ConfirmMessage("입력을 원하시는 날짜와 오늘 날짜가 같지 않습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                else
                {
                    if (ConfirmMessage("입력을 원하시는 날짜와 오늘 날짜가 같습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // Row 0 holds the template headings, so data starts at row 1. Each row becomes one
                // INSERT into Cash.CASHGUBUNEACH with its own DataAccess.Execute call. If a later
                // row fails, for example on a null cell whose Value.ToString() throws, rows
                // executed before it stay written when the catch block reports the error.
                for (int m = 0; m < this.excelGridView.Rows.Count; m++)
                {
                    DataGridViewRow excelRow = this.excelGridView.Rows[m];
                    if (m == 0)//첫줄은 버림.
                    {

                    }
                    else//두번째줄부터 입력작업 들어감.
                    {
                        // Column name and value pairs for the insert, read by grid position: 0
                        // person ID, 1 name, 3 partner, 4 item code, 5 item name set during load,
                        // 6 amount, 7 and 8 COUNTMAN and COUNTPART, 9 service, 10 week, 11 remark,
                        // 12 household ID, 13 income kind, and 14 to 17 the hidden section codes.
                        System.Collections.ArrayList dac = new System.Collections.ArrayList();
                        dac.Add(new System.Collections.DictionaryEntry("IO", 1)); //0 지출 1 수입
                        dac.Add(new System.Collections.DictionaryEntry("IODATE1", _today));
                        dac.Add(new System.Collections.DictionaryEntry("MONTH", (_today.Substring(0, 6)).ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("CODE", excelRow.Cells[4].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("SLIP", 0));//전표기능 사용 안함	
                        dac.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", System.DateTime.Now.ToOADate()));
                        dac.Add(new System.Collections.DictionaryEntry("IOPERSID", excelRow.Cells[0].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("IOPERSHID", excelRow.Cells[12].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("IOPERS", excelRow.Cells[1].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("PARTNER", excelRow.Cells[3].Value.ToString()));
                        // Thousands separators are removed, so 10,000 is stored as 10000.
                        dac.Add(new System.Collections.DictionaryEntry("MONEY", excelRow.Cells[6].Value.ToString().Replace(",","")));//금액
                        dac.Add(new System.Collections.DictionaryEntry("ETC", excelRow.Cells[11].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("IOSECTIONS", excelRow.Cells[5].Value.ToString()));
                        // Built by GetSectionAllYear during the most recent load. Row m uses entry
                        // m-1 because row 0 added nothing.
                        dac.Add(new System.Collections.DictionaryEntry("IOSECTION", _section[m - 1].ToString()));
                        // Whatever the date handler last computed, so the year follows the
                        // picker's current date.
                        dac.Add(new System.Collections.DictionaryEntry("YEAR", _year));
                        dac.Add(new System.Collections.DictionaryEntry("SEC1", excelRow.Cells[14].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("SEC2", excelRow.Cells[15].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("SEC3", excelRow.Cells[16].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("SEC4", excelRow.Cells[17].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("PART", excelRow.Cells[9].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("COUNTMAN", excelRow.Cells[7].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("COUNTPART", excelRow.Cells[8].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("WEEKS", excelRow.Cells[10].Value.ToString()));
                        dac.Add(new System.Collections.DictionaryEntry("UPDATEDATE", "getdate()"));
                        dac.Add(new System.Collections.DictionaryEntry("INCASHCODE", excelRow.Cells[13].Value.ToString()));//0은 기본값.

                        string msql = SQLStringBuilder.GetInsertClause(Cash.CASHGUBUNEACH, dac);
                        int ret = DataAccess.Execute(msql, this.Name, "등록", excelRow.Cells[0].Value.ToString(), excelRow.Cells[1].Value.ToString());
                    }
                }

                // The grid is cleared after a run, so pressing the button again inserts nothing,
                // though the completion message still shows.
                this.txtMoney.Text = "";
                InformationMessage("입력이 완료 되었습니다.");
                this.excelGridView.Rows.Clear();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cmdLoadExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the chosen workbook into the grid and then walks the data rows. For each
                // row it resolves the person, checks the item code, fills the item name and hidden
                // section codes, and adds the amount to a total. The first invalid row stops the
                // load with a message, leaving earlier rows already rewritten in the grid, the
                // total box unchanged and the edit box as it was.
                DimodeExcel cashExcel = new DimodeExcel();
                String vtoday = String.Empty;
                // firstRowNum accumulates the amount total. excelItemTotal counts rows including
                // the heading row, so for grid row m it equals m+1, the row's number in the sheet:
                // grid row 1 is reported as row 2.
                Int32 firstRowNum = 0;
                Int32 excelItemTotal = 0;

                openFileDialog.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The rest of this method indexes columns 0 to 17, so the loaded sheet must yield
                // at least 18 grid columns. Columns 14 to 17 are then hidden and filled below.
                cashExcel.LoadExcelToDataGridView2(openFileDialog.FileName, ref this.excelGridView);

                // Headings are set one ExcelCol value lower than in the sample because grid
                // columns start at 0. For example, the heading 금액 from sample column MONEY (7)
                // belongs to grid column 6, which is indexed here by IOSECTION (6).
                this.excelGridView.Columns[(int)ExcelCol.IODATE1].HeaderText = "ID";
                this.excelGridView.Columns[(int)ExcelCol.IOPERSID].HeaderText = "이름";
                this.excelGridView.Columns[(int)ExcelCol.IOPERS].HeaderText = "생년월일";
                this.excelGridView.Columns[(int)ExcelCol.BIRTH].HeaderText = "배우자";
                this.excelGridView.Columns[(int)ExcelCol.PARTNER].HeaderText = "항목코드";
                this.excelGridView.Columns[(int)ExcelCol.CODE].HeaderText = "항목이름";
                this.excelGridView.Columns[(int)ExcelCol.IOSECTION].HeaderText = "금액";
                this.excelGridView.Columns[(int)ExcelCol.MONEY].HeaderText = "계전자";
                this.excelGridView.Columns[(int)ExcelCol.COUNTMAN].HeaderText = "계전자1";
                this.excelGridView.Columns[(int)ExcelCol.COUNTMAN1].HeaderText = "예배";
                this.excelGridView.Columns[(int)ExcelCol.PART].HeaderText = "주";
                this.excelGridView.Columns[(int)ExcelCol.WEEKS].HeaderText = "비고";
                this.excelGridView.Columns[(int)ExcelCol.ETC].HeaderText = "세대ID";
                this.excelGridView.Columns[(int)ExcelCol.IOPERSHID].HeaderText = "수입구분";
                this.excelGridView.Columns[14].HeaderText = "SEC1";
                this.excelGridView.Columns[14].Visible = false;
                this.excelGridView.Columns[15].HeaderText = "SEC2";
                this.excelGridView.Columns[15].Visible = false;
                this.excelGridView.Columns[16].HeaderText = "SEC3";
                this.excelGridView.Columns[16].Visible = false;
                this.excelGridView.Columns[17].HeaderText = "SEC4";
                this.excelGridView.Columns[17].Visible = false;

                // Widths for the 14 visible columns, in grid column order.
                this.excelGridView.ColumnsSize(new int[] { 80, 80, 50, 80, 80, 120, 80, 80, 80, 40, 40, 200, 80, 80 });

                vtoday = this.timeIODateStart.Value.Replace("-", "").ToString();
                // _section is rebuilt from scratch, so its entries line up with the rows of this
                // load only.
                _section.Clear();
                for (int m = 0; m < this.excelGridView.Rows.Count; m++)
                {
                    DataGridViewRow excelRow = this.excelGridView.Rows[m];
                    excelItemTotal++;//엑셀 ID 건수

                    if (m == 0)//첫줄은 버림.
                    {

                    }
                    else//2줄부터 입력 
                    {
                        // Selecting and scrolling to the row keeps the row being resolved in view.
                        this.excelGridView.Rows[m].Selected = true;
                        this.excelGridView.FirstDisplayedScrollingRowIndex = m;

                        //ID or 세대 ID or 이름 얻기
                        String excelIOPersID = excelRow.Cells[0].Value.ToString();
                        // Cells 0, 12, 1 and 2 hold the person ID, household ID, name and birth
                        // date. Dashes and dots are removed from the birth date, so 1970-01-05 and
                        // 1970.01.05 both become 19700105.
                        String excelIOPersHID = excelRow.Cells[12].Value.ToString();
                        String excelIOPersName = excelRow.Cells[1].Value.ToString();
                        String excelBirth = excelRow.Cells[2].Value.ToString().Replace("-", "").Replace(".", "");//생년월일 8자리


                        //인원이 있는 경우
                        if (!excelIOPersID.Equals(""))
                        {
                            // With an ID, GetPName returns name, household ID and birth date
                            // joined by commas when exactly one person has that ID, and an empty
                            // string otherwise. Only a result with at least three parts overwrites
                            // the row's cells.
                            String existPName = GetPName(excelIOPersID);
                            String[] pn = existPName.Split(new char[] { ',' });
                            if (pn.Length >= 3)
                            {
                                excelIOPersName = pn[0].ToString();
                                excelIOPersHID = pn[1].ToString();
                                excelBirth = pn[2].ToString();
                                excelRow.Cells[1].Value = excelIOPersName;
                                excelRow.Cells[12].Value = excelIOPersHID;
                                excelRow.Cells[2].Value = excelBirth;
                            }
                        }
                        // A row must end up with a name, either from the sheet or from the ID
                        // lookup; otherwise the load stops at that row.
                        if (excelIOPersName.Equals(""))
                        {
                            InformationMessage("엑셀 줄번호 (" + excelItemTotal + " 번줄) 이름이 없습니다. 수정 후 다시 불러오기 바랍니다.");
                            return;
                        }
                        // A missing ID or household ID triggers a search by name and birth date.
                        // GetId returns ID, household ID, birth date and name. With no match, or
                        // with several matches while duplicate checking is off, it returns
                        // 0,0,,name, so the row gets 0 in both ID columns and an empty birth date.
                        if (excelIOPersID.Equals("") || excelIOPersHID.Equals(""))
                        {
                            // The grid is writable while the search runs and is set back to
                            // read-only at the end of a load that completes.
                            this.excelGridView.ReadOnly = false;
                            //인원 선택 표시.
                            String personOutput = GetId(excelIOPersName, excelBirth, this.chkSameName.Checked);
                            string[] pn = personOutput.Split(new char[] { ',' });
                            excelIOPersID = pn[0].ToString();
                            excelIOPersHID = pn[1].ToString();
                            excelBirth = pn[2].ToString();
                            excelIOPersName = pn[3].ToString();

                            // Index 0 is reached through ExcelCol.IODATE1 and holds the person ID.
                            excelRow.Cells[(int)ExcelCol.IODATE1].Value = excelIOPersID;
                            excelRow.Cells[12].Value = excelIOPersHID;
                            excelRow.Cells[2].Value = excelBirth;
                            excelRow.Cells[1].Value = excelIOPersName;
                        }

                        //항목코드 있는지 체크하여 있으면 구분 가져 오기..
                        String codev = excelRow.Cells[4].Value.ToString();
                        // GetSectionAllYear reports through fields, and a row passes only when the
                        // code it found equals the sheet's code. An empty code sets _codeN to
                        // empty and passes with no item; a code that is not found empties _codeN
                        // and fails here.
                        GetSectionAllYear(codev, vtoday);
                        if (codev != _codeN)
                        {
                            InformationMessage("엑셀 줄번호 (" + excelItemTotal + " 번줄) 코드 :" + codev + "가 잘못 되었습니다. 수정 후 다시 불러오기 바랍니다.");
                            return;
                        }

                        // The item name replaces the sheet's column 5, and the four section codes
                        // go to hidden columns 14 to 17, where cmdInsert reads them.
                        excelRow.Cells[5].Value = _sections;
                        excelRow.Cells[14].Value = _sec1;
                        excelRow.Cells[15].Value = _sec2;
                        excelRow.Cells[16].Value = _sec3;
                        excelRow.Cells[17].Value = _sec4;
                        // After commas are removed, each amount must parse as a whole int. 10,000
                        // adds 10000, while 1000.5 or an empty cell throws and ends the load
                        // through the catch block.
                        firstRowNum += int.Parse(excelRow.Cells[6].Value.ToString().Replace(",",""));

                    }

                }

                decimal inspliceM = firstRowNum;
                // The total is shown with separators, so 15000 becomes 15,000. Editing is offered
                // only after every row has passed.
                this.txtMoney.Text = string.Format("{0:#,##0}", inspliceM);
                this.checkModify.Enabled = true;
                this.excelGridView.ReadOnly = true;
                excelItemTotal = 0;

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
        /// Looks up an item code for the cash year computed from the picker date and leaves the
        /// result in the form's fields instead of returning it. Errors are shown here and not
        /// rethrown, so the caller continues with whatever the fields held before.
        /// </summary>
        private void GetSectionAllYear(String code, String date)
        {
            try
            {
                // This local shadows the _year field, so the year computed here does not change
                // the year cmdInsert writes.
                String _year = string.Empty;

                StringBuilder sql21 = new StringBuilder();

                int num = 0;
                // Only a code that parses as an int reaches the query text, where it is placed
                // unquoted. For example, 1010 is looked up, while 10a returns and leaves every
                // field as the previous lookup set it.
                bool res = int.TryParse(code, out num);

                // An empty code is accepted: it adds an empty entry to _section, clears _sections
                // and _codeN, sets _depth to 5 and leaves _sec1 to _sec4 unchanged.
                if (code.Equals(""))
                {
                    _sections = "";
                    _section.Add("");
                    _codeN = "";
                    _depth = 5;
                    return;
                }
                else
                {
                    if (!res)
                    {
                        return;
                    }
                }

                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

                // Selects the row of Cash.CASHGUBUNBASIC that matches the code and year with IO 1
                // or 2. It also runs four correlated lookups that fetch the SECTION of the rows
                // whose CODE equals SEC1 to SEC4, cut from character 1, 9, 17 and 25; ISNULL turns
                // a missing one into an empty string.
                sql21.AppendLine(" SELECT *, " +
                                      "ISNULL((SELECT SECTION FROM " + Cash.CASHGUBUNBASIC + " PREINOUT1 WHERE (IO = 1 OR IO = 2) AND PREINOUT1.CODE = " + Cash.CASHGUBUNBASIC + ".SEC1 AND [YEAR] = " + _year + "),'') tSection1");
                sql21.AppendLine(", ISNULL((SELECT SUBSTRING(SECTION,9,LEN(SECTION)) FROM " + Cash.CASHGUBUNBASIC + " PREINOUT1 WHERE (IO = 1 OR IO = 2) AND PREINOUT1.CODE = " + Cash.CASHGUBUNBASIC + ".SEC2 AND [YEAR] = " + _year + "),'') tSection2");
                sql21.AppendLine(", ISNULL((SELECT SUBSTRING(SECTION,17,LEN(SECTION)) FROM " + Cash.CASHGUBUNBASIC + " PREINOUT1 WHERE (IO = 1 OR IO = 2) AND PREINOUT1.CODE = " + Cash.CASHGUBUNBASIC + ".SEC3 AND [YEAR] = " + _year + "),'') tSection3");
                sql21.AppendLine(", ISNULL((SELECT SUBSTRING(SECTION,25,LEN(SECTION)) FROM " + Cash.CASHGUBUNBASIC + " PREINOUT1 WHERE (IO = 1 OR IO = 2) AND PREINOUT1.CODE = " + Cash.CASHGUBUNBASIC + ".SEC4 AND [YEAR] = " + _year + "),'') tSection4");
                sql21.AppendLine(" FROM " + Cash.CASHGUBUNBASIC + " WHERE (IO = 1 OR IO = 2) AND CODE = " + code + " AND [YEAR] = " + _year);

                DataSet ds = DataAccess.GetDataSet(sql21.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used. SECTION1 to SECTION4, joined with two
                    // spaces into the _section entry, come from the SELECT * columns. An empty
                    // DEPTH or SEC value makes Convert.ToDecimal throw, while an empty ORD becomes
                    // 0.
                    _sections = Code.GetFd(ds.Tables[0].Rows[0]["SECTION"].ToString());
                    _codeN = Code.GetFd(ds.Tables[0].Rows[0]["CODE"].ToString());
                    _depth = Convert.ToDecimal(ds.Tables[0].Rows[0]["DEPTH"].ToString());
                    _sec1 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC1"].ToString());
                    _sec2 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC2"].ToString());
                    _sec3 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC3"].ToString());
                    _sec4 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC4"].ToString());


                    _section.Add(ds.Tables[0].Rows[0]["SECTION1"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION2"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION3"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION4"].ToString());
                    if (!ds.Tables[0].Rows[0]["ORD"].ToString().Equals(""))
                    {
                        _ord = Convert.ToDecimal(ds.Tables[0].Rows[0]["ORD"].ToString());
                    }
                    else
                    {
                        _ord = 0;
                    }
                }
                else
                {
                    // No match clears every output and the whole _section list. _codeN is then
                    // empty, so cmdLoadExcel rejects the row and stops.
                    _sections = "";
                    _section.Clear();
                    _codeN = "";
                    _depth = 0;
                    _sec1 = 0;
                    _sec2 = 0;
                    _sec3 = 0;
                    _sec4 = 0;
                    _ord = 0;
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

        public static String GetSecAllYear(String sec1, String sec2, String sec3, String sec4, String year)
        {
            // Joins the item names for four section values with two spaces; each name comes from
            // its own GetSecYear query.
            string sections = GetSecYear(sec1, year) + "  " + GetSecYear(sec2, year) + "  " + GetSecYear(sec3, year) + "  " + GetSecYear(sec4, year);
            return sections;
        }

        public static String GetSecYear(String sec, String year)
        {
            String Section = string.Empty;

            StringBuilder sql2 = new StringBuilder();
            // Both values go through ToSqlNumber, which throws ArgumentException for non-numeric
            // text before any query runs.
            sql2.AppendLine(" SELECT SECTION FROM " + Cash.CASHGUBUNBASIC + " WHERE [UNIQUE] = " + ToSqlNumber(sec) + " AND [YEAR] = " + ToSqlNumber(year));
            DataSet ds = DataAccess.GetDataSet(sql2.ToString());

            // Needs at least one matching row, since Rows[0] throws when there is none; any extra
            // rows are ignored.
            Section = Code.GetFd(ds.Tables[0].Rows[0]["SECTION"].ToString());

            return Section;
        }

        public static String GetId(String name, String birth, Boolean sameName)
        {
            // Resolves a person by name and birth date and returns ID, household ID, birth date
            // and name as one comma-separated string, which cmdLoadExcel splits by position.
            String returnValue = string.Empty;

            StringBuilder sql3 = new StringBuilder();
            // Single quotes are doubled for the SQL string literal, so O'Hara is sent as O''Hara.
            String safeName = name == null ? name : name.Replace("'", "''");
            String safeBirth = birth == null ? birth : birth.Replace("'", "''");

            //생년월일은 8자리이거나 비어있으면 검색 하도록 수정
            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("elleto"))
            {
                // In the environment tested above, a six-character birth date containing at least
                // one digit is matched against the last six digits of the stored birth date
                // without dashes, so 700105 matches a stored 1970-01-05. Any other input searches
                // for names containing the given name.
                if (birth.Length == 6 && IsNumber(birth))
                {
                    sql3.AppendLine(" SELECT ID, NAME, NAMEDISTINCT, HID, BIRTH FROM P WHERE NAME = '" + safeName + "' AND RIGHT(REPLACE(BIRTH,'-',''),6) = '" + safeBirth + "'");
                }
                else
                {
                    sql3.AppendLine(" SELECT ID, NAME, NAMEDISTINCT, HID, BIRTH FROM P WHERE NAME like '%" + safeName + "%'");
                }
            }
            else
            {
                // Elsewhere, an eight-character birth date must equal the stored one with dashes
                // removed, together with the exact name. Any other length, empty included, falls
                // back to a substring name search that can return several rows.
                if (birth.Length == 8)
                {
                    sql3.AppendLine(" SELECT ID, NAME, NAMEDISTINCT, HID, BIRTH FROM P WHERE NAME = '" + safeName + "' AND REPLACE(BIRTH,'-','') = '" + safeBirth + "'");
                }
                else if (birth.Length != 8 || String.IsNullOrEmpty(birth))
                {
                    sql3.AppendLine(" SELECT ID, NAME, NAMEDISTINCT, HID, BIRTH FROM P WHERE NAME like '%" + safeName + "%'");
                }
            }

            DataSet ds = DataAccess.GetDataSet(sql3.ToString());

            Console.WriteLine("ds.Tables[0].Rows.Count : " + ds.Tables[0].Rows.Count);
            if (ds.Tables[0].Rows.Count <= 0)
            {
                // No match yields 0,0,,name, so the caller keeps the sheet's name with zero IDs.
                returnValue = "0" + "," + "0" + "," + "" + "," + name;
            }
            else if (ds.Tables[0].Rows.Count == 1)
            {
                // Exactly one row gives its ID, HID, BIRTH and NAME in that order.
                returnValue = Code.GetFd(ds.Tables[0].Rows[0]["ID"].ToString()) + "," + Code.GetFd(ds.Tables[0].Rows[0]["HID"].ToString()) + "," + Code.GetFd(ds.Tables[0].Rows[0]["BIRTH"].ToString() + "," + Code.GetFd(ds.Tables[0].Rows[0]["NAME"].ToString()));
            }
            else
            {
                if (sameName.Equals(false))//동명이인 체크안했으면 스킵..
                {
                    // Without duplicate checking, several matches give the same result as no
                    // match.
                    returnValue = "0" + "," + "0" + "," + "" + "," + name;
                }
                else// 동명이인 체크했으면 교인선택으로 한번더 검색
                {
                    DataTable ds1 = new DataTable();

                    BraneVex.Forms.공통.교인선택 f = new BraneVex.Forms.공통.교인선택();

                    // With duplicate checking, the first row of the table that
                    // 교인선택.GetPersonInfomation returns for this name is used, so that table must
                    // have at least one row.
                    ds1 = f.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, name, false);
                    returnValue = ds1.Rows[0]["ID"].ToString() + "," + ds1.Rows[0]["HID"].ToString() + "," + ds1.Rows[0]["BIRTH"].ToString() + "," + ds1.Rows[0]["NAME"].ToString();
                    
                }
            }
            return returnValue;
        }

        public static String GetPName(String ID)
        {
            // Looks up a person by exact ID and returns name, household ID and birth date joined
            // by commas when exactly one row matches, or an empty string for none or several.
            String returnValue = "";

            StringBuilder sql3 = new StringBuilder();

            // The ID is quoted as text with single quotes doubled.
            sql3.AppendLine(" SELECT NAME, HID, NAMEDISTINCT, BIRTH FROM P WHERE ID = '" + (ID == null ? ID : ID.Replace("'", "''")) + "'");

            DataSet ds = DataAccess.GetDataSet(sql3.ToString());
            if (ds.Tables[0].Rows.Count <= 0)
            {
                returnValue = "";
            }
            else if (ds.Tables[0].Rows.Count == 1)
            {
                returnValue = Code.GetFd(ds.Tables[0].Rows[0]["NAME"].ToString()) + "," + Code.GetFd(ds.Tables[0].Rows[0]["HID"].ToString() + "," + Code.GetFd(ds.Tables[0].Rows[0]["BIRTH"].ToString()));
            }

            return returnValue;
        }

        private void excelGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Needed because the grid's EditMode is EditProgrammatically; passing true selects all
            // of the cell's content when the edit starts. This handler is attached only while
            // checkModify is checked.
            this.excelGridView.BeginEdit(true);
        }

        private static String ToSqlNumber(String value)
        {
            decimal number;
            // Parses with NumberStyles.Number in the invariant culture and returns the invariant
            // form, so 1,234.50 becomes 1234.50 and -5 stays -5; null or non-numeric text throws
            // ArgumentException.
            if (value == null || !decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                throw new ArgumentException("숫자 형식이 아닙니다.");
            }
            return number.ToString(CultureInfo.InvariantCulture);
        }

        private static bool IsNumber(string _data)
        {
            string temp = _data;

            // Returns true as soon as any character is a digit, so 7a0105 counts as a number,
            // while empty text returns false.
            for (int i = 0; i < temp.Length; i++)
            {
                char t = temp[i];
                if (char.IsDigit(t))
                    return true;
            }

            return false;
        }
    }
}
