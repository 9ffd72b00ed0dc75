/*
 * Shows expenditure records in a grid and holds the input controls for one record, with year,
 * code, week, date, order, amount, sub-code and payee columns. InitData1 builds the SELECT column
 * list. In that list SUBSECTION comes from a SQL function fed the year digits. ApplyStyle then
 * lays out grid columns whose names match that list. The reference button opens a finance-code
 * picker docked beside this form, and the picker returns its choice through CallBackGetCode, which
 * fills the code and section boxes and moves the input combo to the match. Handlers pass any
 * exception to DisplayError with the form name.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

using IxveNix.Win.Controls;
using System.Management;
using IxveNix;
using System.Linq;
using System.IO.Ports;
using System.Drawing;

using Excel = Microsoft.Office.Interop.Excel;
using BraneVex.Forms.공통;
namespace BraneVex.Forms.재정 {
    public partial class 동도지출기록 : DimodeBaseSDI {
        /// <summary>
        /// Excel interop handles are kept at form level rather than as locals, so one export step
        /// can open them and a later step can still use them.
        /// </summary>
        Excel.Application app;
        Excel._Workbook workbook;
        Excel._Worksheet worksheet;

        private DimodeButton btnClear;
        private DimodeButton btnModify;
        private DimodeButton btnDelete;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel17;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeButton btnRangeSearch;
        private DimodeComboBox comboOrder1;
        private DimodeLabel dimodeLabel29;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        private DimodeTextBox txtIosection;
        private DimodeTextBox txtCode;
        private DimodeComboBox comboWeeks;

        /// <summary>
        /// Code-picker window. After each reference click this field refers to the newest picker,
        /// because btnReference_Click closes the old one and creates a fresh instance.
        /// </summary>
        private Forms.공통.참조재정코드2 frmFinaceCode = new Forms.공통.참조재정코드2();
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtMoney;
        private DimodeTextBox txtEtc;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel8;
        private DimodeRadioButton radioMoney;
        private DimodeDataGridView detail1DataGridView;
        /// <summary>
        /// Period-selection sub-form, created together with this form.
        /// </summary>
        private Forms.공통.기간선택 _frmSpanSelect = new Forms.공통.기간선택();

        private DimodeComboBox comboInputCode;
        private DimodeTextBox txtTotal;
        private DimodeTextBox txtTotalCount;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel9;
        private DimodeButton btnExcel;
        private DimodeRadioButton radioEtc;
        private DimodeButton btnClose;
        private DimodeLabel dimodeLabel6;
        private DimodeTextBox txtName;
        private DimodeTextBox txtSubCode;
        private DimodeComboBox cboSubSection;
        private DimodeComboBox cboBuseo;
        private DimodeButton btnNew;
        private System.Collections.ArrayList _listSqlString = new System.Collections.ArrayList();
        /// <summary>
        /// Filled by InitData1 with column names and one computed SQL expression. It is cleared
        /// before each fill, so repeated calls do not stack duplicate columns.
        /// </summary>
        private System.Collections.ArrayList _selectAttribute = new System.Collections.ArrayList();
        private System.Data.DataTable _printTable = null;
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Table name taken from Constants.Cash.CASHGUBUN at construction.
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUN;
        /// <summary>
        /// Reset to false whenever the reference window is opened.
        /// </summary>
        private bool _blSearching = false;
        private DimodeComboBox comboInputCodeSearch;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtDifference;
        private DimodeTextBox txtHeap;
        private DimodeTextBox txtBefore;
        /// <summary>
        /// Year source. When empty, InitData1 reads the year from comboYear instead, and
        /// btnReference_Click passes this value straight to the picker's DrawOutCode.
        /// </summary>
        private string _year = "";
        private DimodeTextBox txtPercent;
        private DimodeCheckBox chkBudget;
        private DimodeCheckBox chkDateNoCertification;
        private string _cashlist = string.Empty;
        private DimodeLabel dimodeLabel11;
        private DimodeRadioButton radioName;
        private DimodeLabel dimodeLabel12;
        private DimodeTextBox txtSlip;
        private DimodeDataGridView dvCode;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboOBankName;
        private DimodeComboBox cboOffName;
        private DimodeLabel dimodeLabel14;
        private DimodeTextBox txtTitle;
        private DimodeComboBox comboPrintType;
        /// <summary>
        /// Decimal holders start at zero and string holders at empty, so reading them before
        /// assignment gives 0 or "" rather than null.
        /// </summary>
        private decimal _tyear = 0;
        private string _tcode = "";
        private string _tweek = "";
        private string _tiodate1 = "";
        private decimal _tmoney = 0;
        private string _tiopers = "";
        private string _tetc = "";

        private DimodeButton btnPrintNew;

        private bool NumberEntered = false;

        private DimodeComboBox cboOutCashCode;
        private DimodeLabel dimodeLabel15;
        private DimodeButton btnAllSave;
        private DimodeButton btnExcelUpload;
        private OpenFileDialog openFileDialog1;
        private DimodeTextBox txtSheet;
        private string _toutCashGbn = "";
        private bool codeCheck = false;
        private DimodeButton btnExcelUpload1;
        private DimodeButton btnBankDef;
        private DimodeButton bntTong;
        private DimodeButton btnAccount;
        private DimodeCheckBox chkSelectedPrint;
        private DimodeButton btnDaySelect;
        private DimodeButton btnReference;
        private DimodeTextBox txtSumToday;
        private DimodeCheckBox chkSumToday;
        private DimodeGroupBox gbFooter;
        private DimodeButton btnExcelUploadLayout;
        private DimodeButton btnSetup;
        private DimodeListBox lstCodeSearch;
        private DimodeButton btnSaveCode;
        private DimodeComboBox check;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DimodeGroupBox gbxORDUpdown;
        private DimodeButton btnORD_UP;
        private DimodeButton btnORD_DOWN;
        /// <summary>
        /// Designer component container, null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public 동도지출기록() {
            InitializeComponent();
            // Permissions are applied after InitializeComponent, so every control already exists
            // when the rules keyed by the form's Name are applied to it.
            SetPermissions(base.Name);
        }
        /// <summary>
        /// Builds the select list as 21 entries in grid order. Twenty are plain column names and
        /// one is a dbo.ftnGetSubSectionType2 call aliased SUBSECTION, which receives CODE,
        /// SUBCODE, the year digits and Constants.Cash.CASHGUBUNBASIC.
        /// </summary>
        private void InitData1() {
            try {
                // Clearing first keeps exactly one set of columns however often this runs.
                _selectAttribute.Clear();
                // An empty _year means no year has been fixed yet, so the combo's current text
                // supplies it.
                if (_year.Equals("")) {
                    // Only digit characters of comboYear.Text are kept: a text of "Y 123" gives
                    // 123 to the function. If the text holds no digits, nothing is inserted
                    // between the commas of that argument.
                    _selectAttribute.AddRange(new object[]{
                        "YEAR",
                        "CODE",
                        "WEEKS",
                        "IODATE1",
                        "ORD",
                        "IOSECTION",
                        "MONEY",
                        "SUBCODE",
                        "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + new string(comboYear.Text.Where(char.IsDigit).ToArray()) + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION",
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
                        "USRNAME"
                    });
                }
                else {
                    // Same list, but the digits come from _year, so a stored year takes precedence
                    // over whatever the combo shows.
                    _selectAttribute.AddRange(new object[]{
                        "YEAR",
                        "CODE",
                        "WEEKS",
                        "IODATE1",
                        "ORD",
                        "IOSECTION",
                        "MONEY",
                        "SUBCODE",
                        "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + new string(_year.Where(char.IsDigit).ToArray()) + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION",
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
                        "USRNAME"
                    });
                }
            }
            finally { }
        }

        /// <summary>
        /// Declares two position-aligned local arrays of 21 entries each, column names and .NET
        /// type names. MONEY is System.Decimal and every other entry is System.String. SUBSECTION
        /// appears here under its alias rather than as the function expression.
        /// </summary>
        private void InitData() {
            try 
            {
                string[] attribute = new string[]{
                        "YEAR",
                        "CODE",
                        "WEEKS",
                        "IODATE1",
                        "ORD",
                        "IOSECTION",
                        "MONEY",
                        "SUBCODE",
                        "SUBSECTION",
                        "IOPERS",
                        "ETC",
                        "U",
                        "BUSEO",
                        "SLIP",
                        "OUTCASHCODE",
                        "OBANKNAME",
                        "OUTCASHORD",
                        /*구분 명칭*/
                        "IOSECTIONS",
                        "OFFCODE",
                        "OFFNAME",
                        "USRNAME"
                    };

                
                // Must keep the same length and order as attribute. The seventh entry, Decimal,
                // lines up with MONEY.
                string[] type = new string[]{
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.Decimal",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String",
                        /*항목이름*/
                        "System.String",
                        "System.String",
                        "System.String",
                        "System.String"
                    };
            }
            finally {}
        }

        /// <summary>
        /// Hides every grid column, then shows and orders the listed ones by header text, width and
        /// display position. Columns with no block here stay hidden.
        /// </summary>
        private void ApplyStyle() {
            try {
                // Running display position, advanced after each placed column, so the blocks'
                // order sets the left-to-right order.
                int k = 0;
                // Hiding everything first means a newly added data column stays invisible until it
                // gets its own block.
                detail1DataGridView.ColumnsInvisibleAll();
                // Sorting is turned off for the grid.
                detail1DataGridView.SortDisable();

                ((DataGridView)detail1DataGridView).ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                ((DataGridView)detail1DataGridView).EnableHeadersVisualStyles = false;

                // Each block sets header text, visibility, display position and width for one
                // column, looked up by name. A name absent from the bound data would throw, and
                // the catch below reports it.
                detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                detail1DataGridView.Columns["YEAR"].Visible = true;
                detail1DataGridView.Columns["YEAR"].DisplayIndex = k;
                detail1DataGridView.Columns["YEAR"].Width = 40;
                k++;
                detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                detail1DataGridView.Columns["CODE"].Visible = true;
                detail1DataGridView.Columns["CODE"].DisplayIndex = k;
                detail1DataGridView.Columns["CODE"].Width = 60;
                k++;
                detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                detail1DataGridView.Columns["WEEKS"].Visible = true;
                detail1DataGridView.Columns["WEEKS"].DisplayIndex = k;
                detail1DataGridView.Columns["WEEKS"].Width = 30;
                k++;
                detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                detail1DataGridView.Columns["IODATE1"].Visible = true;
                detail1DataGridView.Columns["IODATE1"].DisplayIndex = k;
                detail1DataGridView.Columns["IODATE1"].Width = 60;
                k++;
                // ORD gets its own header color and sizes itself to its widest cell instead of a
                // fixed width.
                detail1DataGridView.Columns["ORD"].HeaderCell.Style.BackColor = Color.Azure;
                detail1DataGridView.Columns["ORD"].HeaderText = "순서";
                detail1DataGridView.Columns["ORD"].Visible = true;
                detail1DataGridView.Columns["ORD"].DisplayIndex = k;
                detail1DataGridView.Columns["ORD"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                k++;
                detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                detail1DataGridView.Columns["IOSECTION"].Visible = true;
                detail1DataGridView.Columns["IOSECTION"].DisplayIndex = k;
                detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                k++;
                detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                detail1DataGridView.Columns["MONEY"].Visible = true;
                detail1DataGridView.Columns["MONEY"].DisplayIndex = k;
                detail1DataGridView.Columns["MONEY"].Width = 80;
                k++;
                // Format "###,###,###.##" groups thousands and shows at most two decimals:
                // 1234567.5 shows as 1,234,567.5. A zero amount shows as blank, because "#" prints
                // no digit for zero.
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                k++;
                detail1DataGridView.Columns["SUBCODE"].HeaderText = "보조코드";
                detail1DataGridView.Columns["SUBCODE"].Visible = true;
                detail1DataGridView.Columns["SUBCODE"].DisplayIndex = k;
                detail1DataGridView.Columns["SUBCODE"].Width = 60;
                k++;
                detail1DataGridView.Columns["SUBSECTION"].HeaderText = "보조항목";
                detail1DataGridView.Columns["SUBSECTION"].Visible = true;
                detail1DataGridView.Columns["SUBSECTION"].DisplayIndex = k;
                detail1DataGridView.Columns["SUBSECTION"].Width = 80;
                k++;
                detail1DataGridView.Columns["IOPERS"].HeaderText = "수령인";
                detail1DataGridView.Columns["IOPERS"].Visible = true;
                detail1DataGridView.Columns["IOPERS"].DisplayIndex = k;
                detail1DataGridView.Columns["IOPERS"].Width = 70;
                k++;
                detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                detail1DataGridView.Columns["ETC"].Visible = true;
                detail1DataGridView.Columns["ETC"].DisplayIndex = k;
                detail1DataGridView.Columns["ETC"].Width = 80;
                k++;
                // The serial column stays hidden and gets no display position. k is not advanced
                // for it.
                detail1DataGridView.Columns["U"].HeaderText = "일련번호";
                detail1DataGridView.Columns["U"].Visible = false;
                detail1DataGridView.Columns["U"].Width = 40;
                // Environment.NewLine splits the header onto two lines. The header height of 35
                // set at the end leaves room for both.
                detail1DataGridView.Columns["SLIP"].HeaderText = "전표" + Environment.NewLine + "번호";
                detail1DataGridView.Columns["SLIP"].Visible = true;
                detail1DataGridView.Columns["SLIP"].DisplayIndex = k;
                detail1DataGridView.Columns["SLIP"].Width = 35;
                k++;
                detail1DataGridView.Columns["OUTCASHCODE"].HeaderText = "지출" + Environment.NewLine + "구분";
                detail1DataGridView.Columns["OUTCASHCODE"].Visible = true;
                detail1DataGridView.Columns["OUTCASHCODE"].DisplayIndex = k;
                detail1DataGridView.Columns["OUTCASHCODE"].Width = 50;
                k++;
                detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = k;
                detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                k++;
                detail1DataGridView.Columns["BUSEO"].HeaderText = "부서";
                detail1DataGridView.Columns["BUSEO"].Visible = true;
                detail1DataGridView.Columns["BUSEO"].DisplayIndex = k;
                detail1DataGridView.Columns["BUSEO"].Width = 80;
                k++;
                detail1DataGridView.Columns["OUTCASHORD"].HeaderText = "구분내용";
                // OUTCASHORD, IOSECTIONS, OFFCODE and OFFNAME are hidden but still receive display
                // positions, so they sit in order if later made visible.
                detail1DataGridView.Columns["OUTCASHORD"].Visible = false;
                detail1DataGridView.Columns["OUTCASHORD"].DisplayIndex = k;
                detail1DataGridView.Columns["OUTCASHORD"].Width = 80;
                k++;
                detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "짧은명칭";
                detail1DataGridView.Columns["IOSECTIONS"].Visible = false;
                detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = k;
                detail1DataGridView.Columns["IOSECTIONS"].Width = 80;
                k++;
                detail1DataGridView.Columns["OFFCODE"].HeaderText = "받으실분" + Environment.NewLine + "계좌코드";
                detail1DataGridView.Columns["OFFCODE"].Visible = false;
                detail1DataGridView.Columns["OFFCODE"].DisplayIndex = k;
                detail1DataGridView.Columns["OFFCODE"].Width = 80;
                k++;
                detail1DataGridView.Columns["OFFNAME"].HeaderText = "받으실분" + Environment.NewLine + "계좌";
                detail1DataGridView.Columns["OFFNAME"].Visible = false;
                detail1DataGridView.Columns["OFFNAME"].DisplayIndex = k;
                detail1DataGridView.Columns["OFFNAME"].Width = 260;
                k++;
                detail1DataGridView.Columns["USRNAME"].HeaderText = "입력자";
                detail1DataGridView.Columns["USRNAME"].Visible = true;
                detail1DataGridView.Columns["USRNAME"].DisplayIndex = k;
                detail1DataGridView.Columns["USRNAME"].Width = 70;
                k++;

                ((DataGridView)detail1DataGridView).ColumnHeadersHeight = 35;
                ((DataGridView)detail1DataGridView).MultiSelect = true;
            } catch(Exception ex) {
                // Any failure, such as a missing column name, is shown through DisplayError rather
                // than propagated.
                DisplayError(Name, ex.Message, ex);
            }
            finally {}
        }

        /// <summary>
        /// Receives the code and section picked in the finance-code window. It looks up the code in
        /// comboInputCodeSearch's rows and fills txtCode and txtIosection from the match. The found
        /// position is then applied to comboInputCode, and dvCode is hidden whatever the outcome.
        /// The section argument is not read.
        /// </summary>
        private void CallBackGetCode(string code, string section) {
            try {
                int index = -1;
                // Linear scan comparing the trimmed CODE of each row with the incoming code.
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++) {
                    // The search combo's selection moves with the scan. It ends on the matching
                    // leaf if one breaks the loop, otherwise on the last item.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                    if (code.Equals(drv.Row["CODE"].ToString().Trim())) {
                        // HASCHILD "0" marks a leaf code, which is accepted and stops the scan. A
                        // code with children only fills a view-only message and the scan keeps
                        // going, so a later row with the same code can replace the result.
                        if (drv.Row["HASCHILD"].ToString().Equals("0")) {
                            index = i;
                            txtCode.Text = drv.Row["CODE"].ToString();
                            txtIosection.Text = drv.Row["FULLNAME"].ToString();
                            break;
                        } else {
                            index = i;
                            txtCode.Text = drv.Row["CODE"].ToString();
                            txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }
                    }
                }
                if (index > -1) {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both combos must list their items in the same order.
                    comboInputCode.SelectedIndex = index;
                    // Focus moves to the memo box, the next field to fill after a code is chosen.
                    txtEtc.Focus();
                }
                else {
                    // No matching row clears the input combo and both text boxes, so no stale code
                    // stays behind.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch(Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {
                // Runs on success, no match or error alike, so the code list is hidden in every
                // case.
                dvCode.Visible = false;
            }
        }

        /// <summary>
        /// Opens a fresh finance-code picker beside this form and routes its selection to
        /// CallBackGetCode.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e) {

            try {
                // 재정코드창을 엽니다. 
                _blSearching = false;
                // Closing the previous picker before creating a new one keeps a single picker open
                // and stops an old instance from still sending callbacks.
                if (frmFinaceCode != null) frmFinaceCode.Close();
                frmFinaceCode = new Forms.공통.참조재정코드2();
                // With a department selected, the picker lists codes for that department's key in
                // the year. Otherwise it lists the year's codes with no department filter.
                if (cboBuseo.SelectedIndex > -1)
                    frmFinaceCode.DrawOutCode(_year, cboBuseo.SelectedItemKey);
                else
                    frmFinaceCode.DrawOutCode(_year);

                // The subscription is made on the new instance only, so each picker calls back
                // into this form once per selection.
                frmFinaceCode.FormSendEvent += new Forms.공통.참조재정코드2.FormSendDataHandler(CallBackGetCode);

                // 창 속성을 정합니다.
                frmFinaceCode.MdiParent = ParentForm;
                // Manual start position is required, or the Location set next would be ignored.
                frmFinaceCode.StartPosition = FormStartPosition.Manual;
                // The picker's left edge is placed at this form's width and its top at 0, putting
                // it just right of the form. For example, a form 800 wide puts the picker at x
                // 800.
                frmFinaceCode.Location = new Point(Width, 0);
                // The picker keeps its own width but takes this form's height.
                frmFinaceCode.Size = new System.Drawing.Size(frmFinaceCode.Size.Width, Height);
                // Tag lets the picker reach the form that opened it.
                frmFinaceCode.Tag = this;
                frmFinaceCode.Show();

            }
            catch(Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {}
        }

        /// <summary>
        /// Closes this form, and any exception raised while closing goes to DisplayError.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            try {
                Close();
            }
            catch(Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {}
        }

    }
}
