/*
 * Builds the individual-offering income search screen: the constructor creates the designer
 * controls, applies permissions for the form, fills the column-name list in InitData, and sets the
 * window title. The Load handler then sets up the screen for the current environment code and
 * settings. It shows or hides Excel-upload, summary, admin and range controls, fills the combos
 * and offering-code lists, clears the person, code and note input areas, and sets the date range
 * to today. Fields such as _selectAttribute, _cashYear, _isExistGroupDonationCodeManage and _newid
 * hold the state these steps share. _blSearching becomes true only as the last flag after the
 * whole Load sequence succeeds.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// Summary description for 개인헌금수입기록검색.
    /// </summary>
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        #region ExcelMacro
        /// <summary>
        /// Excel interop application, workbook and worksheet handles; they start null and are only
        /// assigned where an export or upload opens Excel.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application app;
        private Microsoft.Office.Interop.Excel._Workbook workbook;
        private Microsoft.Office.Interop.Excel._Worksheet worksheet;

        private DimodeButton btnModify;
        private DimodeButton btnDelete;
        private DimodeButton btnPrint;
        private DimodeButton btnNew;
        /// <summary>
        /// Field initializers run before the constructor body, so this helper form instance exists
        /// before InitializeComponent. The same holds for _frmSpanSelect and _frmYou.
        /// </summary>
        private Forms.공통.참조재정코드2 frmFinaceCode = new 공통.참조재정코드2();

        private System.Collections.ArrayList _dayArrayList = new System.Collections.ArrayList();
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private DimodeComboBox comboOrder3;
        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private DimodeComboBox comboCountMan;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private DimodeComboBox comboPart;
        private DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txt000;
        private IxveNix.Win.Controls.DimodeTextBox txtMoney;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeTextBox txtPartner;
        private IxveNix.Win.Controls.DimodeCheckBox chkPARTNER;
        private IxveNix.Win.Controls.DimodeLabel lablId;
        private IxveNix.Win.Controls.DimodeLabel lblBirth;
        private IxveNix.Win.Controls.DimodeLabel lblCvname;
        private IxveNix.Win.Controls.DimodeRadioButton radioMoney;
        private IxveNix.Win.Controls.DimodeCheckBox chk000;
        private IxveNix.Win.Controls.DimodeDataGridView detail1DataGridView;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        private IxveNix.Win.Controls.DimodeButton btnSearchSum;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeRadioButton radioEtc;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeButton btnResAll;
        private IxveNix.Win.Controls.DimodeButton btnIdNullSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeComboBox comboCountPart;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoId;
        private IxveNix.Win.Controls.DimodeComboBox comboPrintType;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        /// <summary>
        /// Starts null, so any code that reads it must handle the case where nothing has been
        /// assigned yet.
        /// </summary>
        private System.Data.DataTable _printTable = null;
        private IxveNix.Win.Controls.DimodeTextBox txtADDR;
        private IxveNix.Win.Controls.DimodeLabel lblLastEtc;
        private DimodeComboBox comboInputCodeSearch;
        private DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoNameOk;
        private IxveNix.Win.Controls.DimodeButton btnAllSave;
        private DimodeCheckBox chkMember;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private DimodeComboBox cboOBankName;
        private DimodeButton btnSetup;
        private IxveNix.Win.Controls.DimodeCheckBox chkNameDistinct;
        /// <summary>
        /// Created empty with the form; code that fills it adds its own tables.
        /// </summary>
        private DataSet _dataSetDetail = new System.Data.DataSet();
        /// <summary>
        /// Stays false through construction and becomes true near the end of the Load handler. If
        /// Load throws before that point, it stays false.
        /// </summary>
        private bool _blSearching = false;
        private IxveNix.Win.Controls.DimodeDataGridView dvCode;
        private string _curJu = "";
        /// <summary>
        /// Filled in Load with the form width at the moment it is first shown, which keeps a
        /// baseline width for later use.
        /// </summary>
        private int _firstWidth = 0;
        private string _writeSearchString = "";
        private IxveNix.Win.Controls.DimodeCheckBox chk0000;
        private IxveNix.Win.Controls.DimodeCheckBox chkAutoWeek;
        private IxveNix.Win.Controls.DimodeComboBox cboinCashCode;
        private IxveNix.Win.Controls.DimodeTextBox txtSlip;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeGroupBoxFill dimodeGroupBoxFill2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeLabel lblLoadCount;
        private IxveNix.Win.Controls.DimodeLabel lblLoadMoney;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private IxveNix.Win.Controls.DimodeTextBox txtSheet;
        private IxveNix.Win.Controls.DimodeButton btnExcelUpload;
        private string _newid = "";
        private IxveNix.Win.Controls.DimodeCheckBox chkGbn;
        private IxveNix.Win.Controls.DimodeTextBox txtSumCash;
        private IxveNix.Win.Controls.DimodeLabel lblSumCash;
        private IxveNix.Win.Controls.DimodeTextBox txtSumTong;
        private IxveNix.Win.Controls.DimodeLabel lblSumTong;
        private IxveNix.Win.Controls.DimodeDataGridView tognDv1;
        private IxveNix.Win.Controls.DimodeDataGridView cashDv1;
        private IxveNix.Win.Controls.DimodeTextBox txtTel;
        /// <summary>
        /// Starts as an empty untyped list; any entry read from it must be cast back from object.
        /// </summary>
        private System.Collections.ArrayList _listSqlString = new System.Collections.ArrayList();
        private IxveNix.Win.Controls.DimodeTextBox txtRange;
        private IxveNix.Win.Controls.DimodeButton bntTong;
        private IxveNix.Win.Controls.DimodeButton btnCashGroupbySummary;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeRadioButton radioTotal;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.DimodeRadioButton radioGeneral;
        private IxveNix.Win.Controls.DimodeTabControl tabSummaryGrids;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel pnlSummaryGrids;
        private DimodeTextBox txtCalculatSum;
        private DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeDataGridView sumDataGridView;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Filled once by InitData with the column names for the current environment. AddRange
        /// appends, so each extra call to InitData would add the names again.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// Starts empty and is passed in Load to the group code-management check and the
        /// group-based code fill.
        /// </summary>
        private string _cashYear = "";
        private string _whereCondition = "";
        private string _orderCondition = "";
        private IxveNix.Win.Controls.DimodeTextBox lblPartner;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnResDay;
        private IxveNix.Win.Controls.DimodeButton btnSaveCode;
        private IxveNix.Win.Controls.DimodeListBox lstCodeSearch;
        private IxveNix.Win.Controls.DimodeCheckBox chkPlan;
        private IxveNix.Win.Controls.DimodeLabel lblChurch;
        private IxveNix.Win.Controls.DimodeComboBox comboChurch;
        private System.Windows.Forms.TabPage tabPage4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private DimodeTextBox txtMultySelectedTotal;
        private string _year = "";
        private decimal _tyear = 0;
        private string _tcode = "";
        private string _tweek = "";
        private string _tiodate1 = "";
        private decimal _tmoney = 0;
        private decimal _tiopersid = 0;
        private string _tiopers = "";
        private string _tnamedistinct = "";
        private string _tetc = "";
        private string _tpartner = "";
        private string _tincashcode = "";
        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private IxveNix.Win.Controls.DimodeTextBox txtCASHINCOMEOPTION1;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaLv3;
        private IxveNix.Win.Controls.DimodeCheckBox chkRange;
        private IxveNix.Win.Controls.DimodeLabel txtAge;
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeTextBox txtMoney1;
        private BraneVex.Forms.공통.유튜브1 _frmYou = new BraneVex.Forms.공통.유튜브1();
        private bool codeCheck = false;
        /// <summary>
        /// Designer container for components; it stays null unless the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 개인헌금수입기록
        /// </summary>
        public 개인헌금수입기록검색()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent, so the controls and form Name it may use already
            // exist.
            SetPermissions(Name);

            // InitData sets properties on detail1DataGridView, so it must come after
            // InitializeComponent has created that grid.
            InitData();
            // The title joins a fixed prefix, the cash-type name from Constants.Cash.CASHGUBUNNAME
            // and a fixed suffix. If that name were "A", the title would be "개인헌금 A 수입기록검색".
            Text = "개인헌금 " + Constants.Cash.CASHGUBUNNAME + " 수입기록검색";
        }

        private bool NumberEntered = false;

        /// <summary>
        ///화면표시시 초기화 작업
        /// </summary>
        private void InitData()
        {
            // The finally block is empty and there is no catch, so any exception here reaches the
            // constructor and stops the form from being created.
            try
            {
                // The environment code is compared with an exact, case-sensitive Equals and no
                // Trim, unlike several checks in the Load handler. A code with different casing
                // falls through to the default list.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("fggn"))
                {
                    // For this environment the list has 25 names: the 23 default names plus
                    // CASHGROUPNO and CASHGROUPEACHNO at the end.
                    _selectAttribute.AddRange(new string[]{"YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY",
                                                        "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                        "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD","CASHGROUPNO","CASHGROUPEACHNO"});
                    String[] sa = {"YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER",
                                                       "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                       "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD","CASHGROUPNO","CASHGROUPEACHNO"};
                    string[] sa1 = {"System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.Decimal", "System.String", "System.String", "System.String", "System.String",
                                                          "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.String","System.String","System.String","System.String","System.String","System.Int32","System.Int32"};
                }
                else if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("swjeil"))
                {
                    // For this environment the list has 25 names: the 23 default names plus AGE
                    // and RANGES at the end.
                    _selectAttribute.AddRange(new string[]{"YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY",
                                                        "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                        "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD",
                                                        "AGE",
                                                        "RANGES"});
                    String[] sa = {"YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER",
                                                       "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                       "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD",
                                                       "AGE",
                                                        "RANGES"};
                    string[] sa1 = {"System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.Decimal", "System.String", "System.String", "System.String", "System.String",
                                                          "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.String","System.String","System.String","System.String","System.String",
                                                           "System.Int32",
                                                           "System.String"};
                }
                else if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("banya"))
                {
                    // For this environment NUM comes first, which shifts every other name one
                    // place later and gives 24 names in total.
                    _selectAttribute.AddRange(new string[]{"NUM","YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY",
                                                        "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                        "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD"});
                    String[] sa = {"NUM","YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER",
                                                       "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                       "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD"};
                    string[] sa1 = {"System.String","System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.String", "System.Decimal", "System.String", "System.String", "System.String",
                                                          "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.String","System.String","System.String","System.String","System.String","System.String"};
                }
                else
                {
                    // Default list of 23 names, used for every environment code not matched above,
                    // including an empty code.
                    _selectAttribute.AddRange(new string[]{"YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY",
                                                        "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                        "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD"});
                    String[] sa = {"YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER",
                                                       "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
                                                       "TOTALOFFERING","IOSECTIONS","INCASHCODE","OBANKNAME","INCASHORD"};
                    string[] sa1 = {"System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.Decimal", "System.String", "System.String", "System.String", "System.String",
                                                          "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                           "System.String","System.String","System.String","System.String","System.String"};
                }
                // Gives the detail grid a fixed header height of 35 pixels.
                detail1DataGridView.ColumnHeadersHeight = 35;
                // Limits the detail grid to a single selection at a time.
                detail1DataGridView.MultiSelect = false;
            }
            finally
            {
            }
        }

        private IxveNix.Win.Controls.DimodeButton btnCsv;

        /// <summary>
        ///Form Load시 처리작업
        /// </summary>
        private void 개인헌금수입기록검색_Load(object sender, System.EventArgs e)
        {
            // Any exception in the block below skips every later step, including setting
            // _blSearching, and is shown through DisplayError.
            try
            {
                // Taken here rather than in the constructor, so the width reflects the form as it
                // is being shown.
                _firstWidth = this.Width;
                btnSearchSum.Visible = false;

                // Because this is an if/else-if chain, the Excel-upload setting "Y" takes priority
                // over every environment check that follows in this chain.
                if (LanroTec.INPUTEXCELUSEYN.Equals("Y"))
                {
                    txtSheet.Visible = true;
                    btnExcelUpload1.Visible = true;
                    btnExcelUpload.Visible = true;
                    btnExcelUploadLayout.Visible = true;
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("pspodowon"))
                {
                    txtSheet.Visible = false;
                    btnExcelUpload1.Visible = false;
                    btnExcelUpload.Visible = false;
                    btnExcelUploadLayout.Visible = false;

                    comboYear.Visible = false;
                    comboMonth.Visible = false;

                    chkNameDistinct.Visible = false;
                    dimodeLabel12.Visible = false;

                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("sygc") || LanroTec.C_ENV.Trim().ToLower().Equals("jfpc81"))
                {
                    btnExcelUploadLayout.Visible = false;
                }
                else
                {
                    // Every other case hides all four Excel upload controls.
                    txtSheet.Visible = false;
                    btnExcelUpload1.Visible = false;
                    btnExcelUpload.Visible = false;
                    btnExcelUploadLayout.Visible = false;
                }

                // For this environment the day-transfer button gets a different caption; its click
                // behaviour is unchanged here.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("mplns"))
                {
                    btnResDay.Text = "선교재정 전입";
                }

                // Cash and bank summary labels, grids, total boxes and the chkGbn toggle start
                // hidden. chkGbn is still read below to decide whether to fill those summaries.
                lblSumCash.Visible = false;
                cashDv1.Visible = false;
                txtSumCash.Visible = false;
                lblSumTong.Visible = false;
                tognDv1.Visible = false;
                txtSumTong.Visible = false;
                chkGbn.Visible = false;

                FillComboBox();
                GetReistryInformation();

                // If the setting is "Y", the box is checked. Otherwise it is only enabled and
                // keeps whatever Checked state it already had.
                if (IxveNix.Win.Constants.LanroTec.INPUTEXNAMEDISTINCT.Equals("Y"))
                {
                    chkNameDistinct.Checked = true;
                }
                else
                {
                    chkNameDistinct.Enabled = true;
                }

                // Runs after the setting check above, so in this environment both the partner and
                // name-distinct boxes end up checked whatever the setting says.
                if (IxveNix.Win.Constants.LanroTec.C_ENV == "lampv6")
                {
                    chkPARTNER.Checked = true;
                    chkNameDistinct.Checked = true;
                }

                // 사용자 디폴트
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("doorae"))
                {
                    // This environment fills the counter combo with the login user ID, while the
                    // yslife branch below uses the user name instead.
                    comboCountMan.Text = Constants.Login.USERID;

                    // 출석이 있는 경우만
                    if (!Constants.Login.WORSHIP.Equals("") && !Constants.Login.IS_CASHADMIN)
                    {
                        comboPart.Text = Constants.Login.WORSHIP.ToString();
                        comboPart.Enabled = false;
                    }

                }

                // 헌금입력자 : 사용자
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("yslife"))
                    comboCountMan.Text = Constants.Login.USERNAME;
                if (LanroTec.C_ENV.Trim().ToLower().Equals("ssjmc"))
                {
                    // Selects the ninth entry of the first sort combo. If the combo has fewer than
                    // nine items, this throws and the catch below ends the rest of Load.
                    comboOrder1.SelectedIndex = 8;
                }
                if (LanroTec.C_ENV.Trim().ToLower().Equals("samchun"))
                {
                    // The range checkbox is shown only for this environment; its caption is set
                    // further down for every environment.
                    chkRange.Visible = true;
                }

                // The result chooses which of the two fill paths below builds the offering-code
                // combos. It is kept in a field so other code can read the same choice.
                _isExistGroupDonationCodeManage = IxveNix.Win.DimodeUtils.CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);

                if (_isExistGroupDonationCodeManage)
                {
                    // The group path uses _cashYear and the login group number, while the other
                    // path uses Constants.Cash.CASHTHISYEAR. The two paths can therefore be driven
                    // by different year values.
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                }

                // Clears the selection right after filling, so neither the input nor the search
                // code combo starts with a code chosen.
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

                // Resets the person, code and note input areas to their empty state after the code
                // lists are filled.
                ClearPersonInformation();
                ClearCodeInformation();
                ClearEtcInfo();

                // Start and end both get today's date, so the first range search covers a single
                // day.
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();

                FillCashGubunEachInit();
                ApplyStyle();
                FillSumGroupCode();
                InitFocusOrder();
                // The cash and bank summary grids are filled only when chkGbn is checked. Since
                // chkGbn was hidden above, its current Checked state decides this.
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                // Each ToolTip is a separate local instance attached to one control. The chk000
                // tip says that checking it multiplies the amount by 1000.
                System.Windows.Forms.ToolTip toolTip2 = new System.Windows.Forms.ToolTip();
                toolTip2.SetToolTip(this.chk000, "체크하시면 금액에 x1000을 합니다.");

                System.Windows.Forms.ToolTip toolTip3 = new System.Windows.Forms.ToolTip();
                toolTip3.SetToolTip(this.comboCountPart, "계전자 그룹 정보입니다.");

                System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
                toolTip1.SetToolTip(this.chkAutoWeek, "체크하시면 자동으로 주를 입력합니다.");

                System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
                toolTip2.SetToolTip(this.chkEtc, "체크하시면 비고내용이 고정됩니다.");

                // Fills the area combo from the current cash year and the configured range code
                // bounds.
                DefineLists.FillGroup1Type2(ref comboAreaLv3, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, "", "", "", "", 3);
                // The range checkbox caption is the configured range name followed by "헌금"
                // (offering).
                chkRange.Text = LanroTec.TRANGE2NAME + "헌금";
                // Chooses the second print type as the default; this needs the combo to have at
                // least two items.
                comboPrintType.SelectedIndex = 1;
                // Set only after all setup above has run without an exception.
                _blSearching = true;

                // An empty setting or "Y" shows both transfer buttons; any other value hides them.
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    btnResAll.Visible = true;
                    btnResDay.Visible = true;
                }
                else
                {
                    btnResAll.Visible = false;
                    btnResDay.Visible = false;
                }

                // The bank summary button is shown only to cash administrators.
                if (Constants.Login.IS_CASHADMIN)
                {
                    bntTong.Visible = true;
                }
                else
                {
                    bntTong.Visible = false;
                }
                // Fetched once per Load and kept in _newid for later use by this form.
                _newid = DefineLists.GetNewid();

                System.Windows.Forms.ToolTip toolTips = new System.Windows.Forms.ToolTip();
                toolTips.SetToolTip(this.lblYou, "유트브 동영상 메뉴얼");

                // For this environment the x1000 amount box starts checked and the ID-order
                // checkbox is shown.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("wangsung"))
                {
                    chk000.Checked = true;
                    chkIDOrd.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Reports the form name, message and exception. Steps after the failing one in the
                // try block do not run.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 필드

        private IxveNix.Win.Controls.DimodeCheckBox chkMultiSelect;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeButton btnExcelUploadLayout;
        private IxveNix.Win.Controls.DimodeCheckBox chkIDOrd;
        /// <summary>
        /// Set in Load from the group code-management check and stays false if Load fails before
        /// that call.
        /// </summary>
        private bool _isExistGroupDonationCodeManage = false;
        private IxveNix.Win.Controls.DimodeButton btnExcelUpload1;

        #endregion
    }
}
