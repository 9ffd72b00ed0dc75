/*
 * Manages expense records in a grid and offers three actions on them: pick a finance code in a
 * reference window, export the rows to Excel with budget figures, and delete the selected rows
 * with logging. The constructor builds the select-column list in InitData1, in the same order as
 * the column names in InitData. btnReference_Click computes the cash year into _year, which later
 * InitData1 calls use in place of comboYear.Text. It then opens the reference window, whose
 * FormSendEvent calls CallBackGetCode to fill txtCode and txtIosection. btnExcel_Click starts a
 * visible Excel instance and adds a budget, running total and balance for each grid row.
 * btnDelete_Click writes a backup log and a history entry for each selected row, deletes it by its
 * U key, then refills the grid, totals and budget.
 */
using System;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using FastReport;
using System.Text;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// 늘사랑지출기록 에 대한 요약 설명입니다.
    /// </summary>
    public partial class 늘사랑지출기록 : DimodeBaseSDI
    {
        //파일을 저장할 엑셀 파일 
        private Excel.Application app = null;						//엑셀객체 생성
        /// <summary>
        /// Like app, these hold the Excel objects from the most recent export; each click of
        /// btnExcel replaces all three with a new instance, workbook and sheet.
        /// </summary>
        private Excel._Workbook workbook = null;					//workbook객체 생성
        private Excel._Worksheet worksheet = null;					//sheet생성

        /// <summary>
        /// btnReference_Click closes whatever instance this holds and replaces it with a new one,
        /// so the form keeps one reference window at a time.
        /// </summary>
        BraneVex.Forms.공통.참조재정코드2 frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private ArrayList _listSqlString = new ArrayList();
        /// <summary>
        /// SELECT column expressions, cleared and refilled by InitData1; the order matches the
        /// column names in InitData, and the SUBSECTION entry is a SQL function call with an alias
        /// rather than a plain column.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        private System.Data.DataTable _printTable = null;
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Table used by btnDelete_Click for both the backup log and the DELETE statement, and
        /// written as the first field of each deletion's history text.
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUN;
        /// <summary>
        /// Set to false in btnReference_Click before the reference window opens, and in
        /// btnDelete_Click before the grid is refilled.
        /// </summary>
        private bool _blSearching = false;
        /// <summary>
        /// Empty at construction; btnReference_Click sets it to the cash year worked out from
        /// timeIODateStart, and any later InitData1 call then uses it instead of comboYear.Text.
        /// </summary>
        private string _year = "";
        private decimal _tyear = 0;
        private string _tcode = "";
        private string _tweek = "";
        private string _tiodate1 = "";
        private decimal _tmoney = 0;
        private string _tiopers = "";
        private string _tetc = "";
        private string _toutCashGbn = "";
        /// <summary>
        /// Control fields with no access modifier are private to this class; InitData1 reads
        /// comboYear.Text, so the controls must exist before the constructor calls it.
        /// </summary>
        DimodeButton btnClear;
        DimodeButton btnModify;
        DimodeButton btnDelete;
        DimodeGroupBox dimodeGroupBox2;
        DimodeLabel dimodeLabel17;
        DimodeDateTimePicker timeIODateEnd;
        DimodeDateTimePicker timeIODateStart;
        DimodeButton btnRangeSearch;
        DimodeComboBox comboOrder3;
        DimodeComboBox comboOrder2;
        DimodeComboBox comboOrder1;
        DimodeLabel dimodeLabel29;
        DimodeComboBox comboMonth;
        DimodeComboBox comboYear;
        DimodeTextBox txtIosection;
        DimodeTextBox txtCode;
        DimodeComboBox comboWeeks;
        DimodeLabel dimodeLabel4;
        DimodeTextBox txtMoney;
        DimodeTextBox txtEtc;
        DimodeLabel dimodeLabel7;
        DimodeLabel dimodeLabel8;
        DimodeRadioButton radioMoney;
        DimodeDataGridView detail1DataGridView;
        DimodeComboBox comboInputCode;
        DimodeTextBox txtTotal;
        DimodeTextBox txtTotalCount;
        DimodeLabel dimodeLabel10;
        DimodeLabel dimodeLabel9;
        DimodeButton btnExcel;
        DimodeRadioButton radioEtc;
        DimodeButton btnClose;
        DimodeLabel dimodeLabel6;
        DimodeTextBox txtName;
        DimodeTextBox txtSubCode;
        DimodeComboBox cboSubSection;
        DimodeComboBox cboBuseo;
        DimodeButton btnNew;
        DimodeComboBox comboInputCodeSearch;
        DimodeLabel dimodeLabel5;
        DimodeLabel dimodeLabel3;
        DimodeLabel dimodeLabel2;
        DimodeTextBox txtDifference;
        DimodeTextBox txtHeap;
        DimodeTextBox txtBefore;
        DimodeTextBox txtPercent;
        DimodeCheckBox chkBudget;
        DimodeCheckBox chkDateNoCertification;
        DimodeLabel dimodeLabel11;
        DimodeRadioButton radioName;
        DimodeLabel dimodeLabel12;
        DimodeTextBox txtSlip;
        DimodeDataGridView dvCode;
        DimodeLabel dimodeLabel13;
        DimodeComboBox cboOBankName;
        DimodeComboBox cboOffName;
        DimodeLabel dimodeLabel14;
        DimodeTextBox txtTitle;
        DimodeComboBox comboPrintType;
        DimodeButton btnPrintNew;
        DimodeComboBox cboOutCashCode;
        DimodeLabel dimodeLabel15;
        DimodeButton btnAllSave;
        DimodeButton btnExcelUpload;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        DimodeTextBox txtSheet;
        DimodeButton btnExcelUpload1;
        DimodeRadioButton radioEtc1;
        DimodeLabel dimodeLabel16;
        DimodeTextBox txtEtc1;
        DimodeButton btnReference;
        DimodeButton btnDaySelect;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters. InitializeComponent creates the controls, permissions are applied for
        /// this form's Name, and then the column definitions are built. Because _year is still
        /// empty here, InitData1 takes its year from comboYear.Text.
        /// </summary>
        public 늘사랑지출기록()
        {
            //
            // Windows 폼 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            this.SetPermissions(this.Name);
            this.InitData();
            this.InitData1();
        }
        /// <summary>
        /// Rebuilds _selectAttribute with the 20 expressions used to read expense rows. Clearing it
        /// first means a repeat call replaces the list instead of appending a second copy.
        /// </summary>
        private void InitData1()
        {
            try
            {
                #region ArrayList

                // _selectAttribute에 보여줄 데이타
                _selectAttribute.Clear();

                // The only difference between the branches is where the year comes from. An empty
                // _year, which is always the case at construction, uses the year combo's text;
                // otherwise the cash year stored by btnReference_Click is used.
                if (_year.Equals(""))
                {
                    // The year is concatenated without quotes, so it must be numeric text. For
                    // example, year 2024 yields "dbo.ftnGetSubSectionType2(CODE,SUBCODE, 2024 ,
                    // '...' ) as SUBSECTION". The basic cash kind constant is wrapped in single
                    // quotes, and the alias SUBSECTION matches entry 7 of InitData's column names.
                    _selectAttribute.AddRange(new object[] {
				   "YEAR",
						"CODE",
						"WEEKS",
						"IODATE1",
						"IOSECTION",
						"MONEY",
						"SUBCODE",
                        "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + comboYear.Text + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION",
						"IOPERS",
						"ETC",
                        "U",
                        "BUSEO",
                        "SLIP",
                        "OUTCASHCODE",
                        "OBANKNAME",
                        "OUTCASHORD",
                        "IOSECTIONS",
                        "OFFCODE",
                        "OFFNAME",
                        "ETC1"
                    });
                }
                else
                {
                    // Same 20 expressions as the other branch, in the same order, with _year in
                    // place of comboYear.Text.
                    _selectAttribute.AddRange(new object[] {
				  "YEAR",
						"CODE",
						"WEEKS",
						"IODATE1",
						"IOSECTION",
						"MONEY",
						"SUBCODE",
                        "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + _year + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION",
						"IOPERS",
						"ETC",
                        "U",
                        "BUSEO",
                        "SLIP",
                        "OUTCASHCODE",
                        "OBANKNAME",
                        "OUTCASHORD",
                        "IOSECTIONS",
                        "OFFCODE",
                        "OFFNAME",
                        "ETC1"
                    });
                }
                #endregion

            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds two parallel 20-element arrays: column names and the .NET type name of each.
        /// Index i of one describes the same column as index i of the other.
        /// </summary>
        private void InitData()
        {
            try
            {
                // informationDataGridView1 필드 정의
                #region DataGridView Definition
                string[] strDetailColumns = new string[20];

                strDetailColumns[0] = "YEAR"; ;
                strDetailColumns[1] = "CODE";
                strDetailColumns[2] = "WEEKS";
                strDetailColumns[3] = "IODATE1";
                strDetailColumns[4] = "IOSECTION";
                strDetailColumns[5] = "MONEY";
                strDetailColumns[6] = "SUBCODE";
                strDetailColumns[7] = "SUBSECTION";
                strDetailColumns[8] = "IOPERS";
                strDetailColumns[9] = "ETC";
                strDetailColumns[10] = "U";
                strDetailColumns[11] = "BUSEO";
                strDetailColumns[12] = "SLIP";
                strDetailColumns[13] = "OUTCASHCODE";
                strDetailColumns[14] = "OBANKNAME";
                strDetailColumns[15] = "OUTCASHORD";
                strDetailColumns[16] = "IOSECTIONS";
                strDetailColumns[17] = "OFFCODE";
                strDetailColumns[18] = "OFFNAME";
                strDetailColumns[19] = "ETC1";

                string[] strDetailColumnTypes = new string[20];

                strDetailColumnTypes[0] = "System.String"; ;
                strDetailColumnTypes[1] = "System.String";
                strDetailColumnTypes[2] = "System.String";
                strDetailColumnTypes[3] = "System.String";
                strDetailColumnTypes[4] = "System.String";
                // MONEY, at index 5, is the only numeric column; every other column is typed as
                // text.
                strDetailColumnTypes[5] = "System.Decimal";
                strDetailColumnTypes[6] = "System.String";
                strDetailColumnTypes[7] = "System.String";
                strDetailColumnTypes[8] = "System.String";
                strDetailColumnTypes[9] = "System.String";
                strDetailColumnTypes[10] = "System.String";
                strDetailColumnTypes[11] = "System.String";
                strDetailColumnTypes[12] = "System.String";
                strDetailColumnTypes[13] = "System.String";
                strDetailColumnTypes[14] = "System.String";
                strDetailColumnTypes[15] = "System.String";
                strDetailColumnTypes[16] = "System.String";
                strDetailColumnTypes[17] = "System.String";
                strDetailColumnTypes[18] = "System.String";
                strDetailColumnTypes[19] = "System.String";
                #endregion
            }
            finally
            {
            }
        }
        /// <summary>
        /// Styles detail1DataGridView. It hides every column, then configures a fixed set by name
        /// with header, visibility, width and display order. Any configured name absent from the
        /// grid makes Columns[...] return null; the resulting exception goes to DisplayError and
        /// the remaining columns stay unstyled.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Incremented after each configured column, so display order follows the order of
                // the blocks below: YEAR 0, CODE 1, WEEKS 2, IODATE1 3, IOSECTION 4, MONEY 5, ETC
                // 6, IOSECTIONS 7, and so on. Hidden columns also take a slot.
                int nDisplayIndex = 0;

                #region 데이터그리드 스타일
                // Hiding everything first keeps any column not named below out of view.
                this.detail1DataGridView.ColumnsInvisibleAll();
                this.detail1DataGridView.SortDisable();

                // Column Header 부제목 색상 설정
                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // With visual styles on, WinForms ignores the header BackColor set above, so they
                // are turned off for the color to show.
                this.detail1DataGridView.EnableHeadersVisualStyles = false;

                // YEAR
                this.detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                this.detail1DataGridView.Columns["YEAR"].Visible = true;
                this.detail1DataGridView.Columns["YEAR"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["YEAR"].Width = 40;
                nDisplayIndex++;

                // CODE
                this.detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                this.detail1DataGridView.Columns["CODE"].Visible = true;
                this.detail1DataGridView.Columns["CODE"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["CODE"].Width = 60;
                nDisplayIndex++;

                // WEEKS
                this.detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                this.detail1DataGridView.Columns["WEEKS"].Visible = true;
                this.detail1DataGridView.Columns["WEEKS"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["WEEKS"].Width = 30;
                nDisplayIndex++;

                // IODATE1
                this.detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                this.detail1DataGridView.Columns["IODATE1"].Visible = true;
                this.detail1DataGridView.Columns["IODATE1"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["IODATE1"].Width = 60;
                nDisplayIndex++;

                // IOSECTION
                this.detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                this.detail1DataGridView.Columns["IOSECTION"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTION"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["IOSECTION"].Width = 160;
                nDisplayIndex++;

                // MONEY
                this.detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                this.detail1DataGridView.Columns["MONEY"].Visible = true;
                this.detail1DataGridView.Columns["MONEY"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["MONEY"].Width = 80;
                // 정렬
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                nDisplayIndex++;

                // ETC 
                this.detail1DataGridView.Columns["ETC"].HeaderText = "적요";
                this.detail1DataGridView.Columns["ETC"].Visible = true;
                this.detail1DataGridView.Columns["ETC"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["ETC"].Width = 80;
                nDisplayIndex++;

                // IOSECTIONS
                this.detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "짧은명칭";
                this.detail1DataGridView.Columns["IOSECTIONS"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["IOSECTIONS"].Width = 100;
                nDisplayIndex++;

                // U
                this.detail1DataGridView.Columns["U"].HeaderText = "일련번호";
                // Hidden but still present in each row; btnDelete_Click reads this value as the
                // key in its DELETE and backup log.
                this.detail1DataGridView.Columns["U"].Visible = false;
                this.detail1DataGridView.Columns["U"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["U"].Width = 40;
                nDisplayIndex++;

                // BUSEO
                this.detail1DataGridView.Columns["BUSEO"].HeaderText = "부서";
                this.detail1DataGridView.Columns["BUSEO"].Visible = false;
                this.detail1DataGridView.Columns["BUSEO"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["BUSEO"].Width = 40;
                nDisplayIndex++;

                // SLIP
                this.detail1DataGridView.Columns["SLIP"].HeaderText = "전표" + Environment.NewLine + "번호";
                this.detail1DataGridView.Columns["SLIP"].Visible = true;
                this.detail1DataGridView.Columns["SLIP"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["SLIP"].Width = 35;

                nDisplayIndex++;

                // OUTCASHCODE
                this.detail1DataGridView.Columns["OUTCASHCODE"].HeaderText = "지출" + System.Environment.NewLine + "구분";
                this.detail1DataGridView.Columns["OUTCASHCODE"].Visible = true;
                this.detail1DataGridView.Columns["OUTCASHCODE"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["OUTCASHCODE"].Width = 50;
                nDisplayIndex++;

                // OBANKNAME
                this.detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                this.detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                this.detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                nDisplayIndex++;

                //SUB
                this.detail1DataGridView.Columns["SUBCODE"].HeaderText = "보조코드";
                this.detail1DataGridView.Columns["SUBCODE"].Visible = true;
                this.detail1DataGridView.Columns["SUBCODE"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["SUBCODE"].Width = 60;
                nDisplayIndex++;

                // Filled by the ftnGetSubSectionType2 expression that InitData1 aliases as
                // SUBSECTION.
                this.detail1DataGridView.Columns["SUBSECTION"].HeaderText = "보조항목";
                this.detail1DataGridView.Columns["SUBSECTION"].Visible = true;
                this.detail1DataGridView.Columns["SUBSECTION"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["SUBSECTION"].Width = 80;
                nDisplayIndex++;
                // IOPERS
                this.detail1DataGridView.Columns["IOPERS"].HeaderText = "수령인";
                this.detail1DataGridView.Columns["IOPERS"].Visible = true;
                this.detail1DataGridView.Columns["IOPERS"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["IOPERS"].Width = 70;
                nDisplayIndex++;

                // OUTCASHORD
                this.detail1DataGridView.Columns["OUTCASHORD"].HeaderText = "구분내용";
                // OUTCASHORD, OFFCODE and OFFNAME are configured but kept hidden, in the same way
                // as U and BUSEO.
                this.detail1DataGridView.Columns["OUTCASHORD"].Visible = false;
                this.detail1DataGridView.Columns["OUTCASHORD"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["OUTCASHORD"].Width = 80;
                nDisplayIndex++;

                // OFFCODE
                this.detail1DataGridView.Columns["OFFCODE"].HeaderText = "받으실분" + System.Environment.NewLine + "계좌코드";
                this.detail1DataGridView.Columns["OFFCODE"].Visible = false;
                this.detail1DataGridView.Columns["OFFCODE"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["OFFCODE"].Width = 80;
                nDisplayIndex++;

                // OFFNAME
                this.detail1DataGridView.Columns["OFFNAME"].HeaderText = "받으실분" + System.Environment.NewLine + "계좌";
                this.detail1DataGridView.Columns["OFFNAME"].Visible = false;
                this.detail1DataGridView.Columns["OFFNAME"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["OFFNAME"].Width = 80;
                nDisplayIndex++;

                // ETC1
                this.detail1DataGridView.Columns["ETC1"].HeaderText = "비고1";
                this.detail1DataGridView.Columns["ETC1"].Visible = true;
                this.detail1DataGridView.Columns["ETC1"].DisplayIndex = nDisplayIndex;
                this.detail1DataGridView.Columns["ETC1"].Width = 80;
                nDisplayIndex++;

                // 35 pixels leaves room for the two-line headers built with NewLine for SLIP,
                // OUTCASHCODE, OFFCODE and OFFNAME.
                this.detail1DataGridView.ColumnHeadersHeight = 35;

                // Lets the user select several rows, and btnDelete_Click deletes every row in
                // SelectedRows.
                this.detail1DataGridView.MultiSelect = true;

                #endregion
            }
            catch (System.Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        

        /// <summary>
        /// Receives the code chosen in the reference window. It scans comboInputCodeSearch for the
        /// first item whose trimmed CODE equals the argument and whose HASCHILD is "0", then copies
        /// that item's CODE and FULLNAME into the text boxes. The found index is applied to
        /// comboInputCode.
        /// </summary>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                int index = -1;

                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // Setting SelectedIndex on every pass moves the search combo through each item
                    // up to the match. With no match it is left on the last item.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView dataSelectItem = (DataRowView)comboInputCodeSearch.Items[i];

                    // Only the row side is trimmed; the code argument is compared as given, with
                    // case-sensitive equality.
                    if (code.Equals(dataSelectItem.Row["CODE"].ToString().Trim()))
                    {
                        // A code whose item has children is passed over and the scan continues.
                        // Only an item whose HASCHILD is "0" can fill the fields.
                        if (dataSelectItem.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            index = i;
                            txtCode.Text = dataSelectItem.Row["CODE"].ToString();
                            txtIosection.Text = dataSelectItem.Row["FULLNAME"].ToString();

                            break;                            
                        }
                    }
                }

                // The index found in the search combo is reused for comboInputCode, so both combos
                // must list their items in the same order. With no match the selection and both
                // text boxes are cleared.
                if(index > -1)
                    comboInputCode.SelectedIndex = index;
                else
                {
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

            }
            catch (System.Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works out the cash year from the start date and the cash settings constants and stores
        /// it in _year. It then replaces any open reference window with a new one filled with
        /// expense codes for that year. The new window's FormSendEvent is wired to CallBackGetCode.
        /// </summary>
        private void btnReference_Click(object sender, System.EventArgs e)
        {
            try
            {
                _year = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                _blSearching = false;

                if (frmFinaceCode != null)
                {
                    // Closing the previous window first means codes only arrive from the newly
                    // created, freshly subscribed window.
                    frmFinaceCode.Close();
                }

                frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
                frmFinaceCode.DrawOutCode(_year);
                frmFinaceCode.FormSendEvent += new BraneVex.Forms.공통.참조재정코드2.FormSendDataHandler(CallBackGetCode);
                // The window becomes an MDI sibling of this form. StartPosition must be Manual,
                // otherwise WinForms ignores the Location set next.
                frmFinaceCode.MdiParent = this.ParentForm;
                // 새로 정의된 프로포티
                frmFinaceCode.StartPosition = FormStartPosition.Manual;
                // X equals this form's width and Y is 0, which places the window beside this
                // form's right edge at the top of the MDI client area.
                frmFinaceCode.Location = new Point(this.Width, 0);
                frmFinaceCode.Show();

                

            }
            catch (System.Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the grid to a new, visible Excel workbook. Row 1 holds nine headers and each
        /// grid row becomes one sheet row from row 2. A SUM formula for the amount column goes
        /// below the last data row.
        /// </summary>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty grid returns before Excel is started, so no workbook is created.
                if (detail1DataGridView.Rows.Count == 0)
                    return;


                // Current sheet row; Excel cell indexes start at 1, so the header goes in row 1.
                int y = 1;			//행번호


                app = new Excel.Application();							//엑셀객체 생성
                // Missing.Value fills the optional template argument, so Excel adds a default
                // blank workbook.
                workbook = app.Workbooks.Add(System.Reflection.Missing.Value);							//엑셀 2003 버전에서는 Workbooks.Add메서드에 인수를 주지 않아도 문제가 되지 않는다.

                worksheet = (Excel._Worksheet)workbook.ActiveSheet;						//workbook 객체중 활성화된 sheet저장
                // The workbook is made visible before it is filled, and the Excel instance stays
                // open after the export.
                app.Visible = true;						//엑셀프로그램이 보여지게 하기

                //컬럼명 제목입력
                worksheet.Cells[y, 1] = "코드";
                worksheet.Cells[y, 2] = "날짜";
                worksheet.Cells[y, 3] = "지출항목";
                worksheet.Cells[y, 4] = "예산";
                worksheet.Cells[y, 5] = "지출누계";
                worksheet.Cells[y, 6] = "예산잔고";
                worksheet.Cells[y, 7] = "금액";
                worksheet.Cells[y, 8] = "적요";
                worksheet.Cells[y, 9] = "비고";

                y++;

                // Each cell is read with Value.ToString(). A null value throws and goes to
                // DisplayError, and any rows already written remain in the open sheet.
                foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                {
                    worksheet.Cells[y, 1] = dr.Cells["CODE"].Value.ToString();
                    worksheet.Cells[y, 2] = dr.Cells["IODATE1"].Value.ToString();
                    worksheet.Cells[y, 3] = dr.Cells["IOSECTION"].Value.ToString();

                    // Two lookups run for every exported row: the budget for the row's year and
                    // code, then the spending total up to the row's date.
                    double nBal = IxveNix.Win.DimodeUtils.CashCode.GetBeforeByYear(Constants.Cash.CASHGUBUNBASIC, "2", dr.Cells["YEAR"].Value.ToString(), dr.Cells["CODE"].Value.ToString());
                    worksheet.Cells[y, 4] = nBal;

                    double outTotal = IxveNix.Win.DimodeUtils.CashCode.GetOutCodeTotal(Constants.Cash.CASHGUBUN, "2", dr.Cells["YEAR"].Value.ToString(), dr.Cells["CODE"].Value.ToString(), dr.Cells["IODATE1"].Value.ToString());
                    worksheet.Cells[y, 5] = outTotal;
                    // Balance is budget minus the running total; for example, a budget of
                    // 1,000,000 with 400,000 spent so far writes 600,000.
                    worksheet.Cells[y, 6] = nBal - outTotal;

                    worksheet.Cells[y, 7] = dr.Cells["MONEY"].Value.ToString();
                    worksheet.Cells[y, 8] = dr.Cells["ETC"].Value.ToString();
                    worksheet.Cells[y, 9] = dr.Cells["ETC1"].Value.ToString();
                    y++;

                }

                // After the loop y is one past the last data row. With 3 grid rows the data fills
                // rows 2 to 4, y is 5, and G5 gets "=SUM(G2:G4)".
                worksheet.get_Range("G" + y.ToString()).Formula = "=SUM(G2:G" + (y - 1).ToString() + ")";

                this.InformationMessage("완료하였습니다.");
            }
            catch (System.Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes every selected expense row after up to two confirmations. For each row it writes
        /// a backup log, runs a DELETE by U, and records a history entry. Afterwards it reloads the
        /// grid, the total and the budget difference.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 선택한 row가 여러학일 경우는 여러개를 삭제하시겠습니까?
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    // The extra confirmation is asked only when more than one row is selected;
                    // Cancel stops before anything is deleted.
                    if (DialogResult.Cancel == this.ConfirmMessage("정말 여러 건을 삭제하시겠습니까?"))
                    {
                        return;
                    }
                }

                // With no current row nothing is deleted and a message asks for a selection.
                if (detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                // Asked for every deletion, including the single-row case.
                if (DialogResult.Cancel == this.ConfirmMessage("선택된 지출 기록이 삭제됩니다."))
                {
                    return;
                }

                string checkU = string.Empty;
                string checkIodate = string.Empty;
                double checkMoney = 0;
                string checkIocode = string.Empty;
                string checkEtc = string.Empty;

                StringBuilder sb = new StringBuilder();

                ArrayList array = new ArrayList();
                // The single ("-1", "없음") entry is passed to WriteHistoryCash for every deleted
                // row.
                array.Add(new DictionaryEntry("-1", "없음"));

                // Date and time are taken once before the loop, so all rows deleted in one click
                // share the same history timestamp.
                string now = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string nowtime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                // 여러 건에 대하여 삭제 진행
                /// 삭제된 로그를 여기서 호출
                #region 전체 삭제
                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    // Values come from the grid cells. After the DELETE they are joined as
                    // table/U/IOSECTIONS/MONEY/ETC; for example, U 105, IOSECTIONS Rent, MONEY
                    // 50000 and an empty ETC give ".../105/Rent/50000/". That text goes to
                    // WriteHistoryCash with the logged-in user's details.
                    checkU = dr.Cells["U"].Value.ToString();
                    checkIodate = dr.Cells["IODATE1"].Value.ToString();
                    checkMoney = Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(dr.Cells["MONEY"].Value));
                    checkIocode = dr.Cells["IOSECTIONS"].Value.ToString();
                    checkEtc = dr.Cells["ETC"].Value.ToString();

                    #region 데이타 삭제
                    // The backup log is written before the DELETE, while the row with this U still
                    // exists in the table.
                    insertBckuUpLog(_tableName, checkU, this.Name, "삭제", "-1", "없음");
                    // U is embedded as a quoted literal with each single quote doubled, so 12'3
                    // becomes '12''3'.
                    int cnt = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + checkU.Replace("'", "''") + "'");
                    #endregion

                    // 삭제를 성공을 한 후에 로그를 쌓는다.
                    string show = string.Format("{0}/{1}/{2}/{3}/{4}",
                        _tableName,
                        checkU,
                        checkIocode,
                        checkMoney,
                        checkEtc);

                    // 이렇게 넘겨주고 결과 값을 sw에 넘겨준다. 
                    IxveNix.Win.DataAccess.WriteHistoryCash(show, this.Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, array, now, nowtime);
                }
                #endregion

                int index = detail1DataGridView.CurrentRow.Index;

                // The flag is reset first. Then the grid is refilled, and the total and budget
                // difference are recomputed, in that order.
                _blSearching = false;

                // 데이타를 다시 가져온다.
                ReFillCashGubun();
                // 총 합계
                FillTotalCashGubun();
                // 예산 차액
                FillBudget();
            }
            catch (System.Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }
    }
}
