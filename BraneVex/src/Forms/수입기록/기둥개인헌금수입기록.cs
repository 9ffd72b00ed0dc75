/*
 * Builds and starts the individual offering income entry form for the current cash category. The
 * constructor creates the controls, applies permissions, prepares the record column lists and sets
 * the title. The Load handler then sets the screen up from site and login settings. It shows or
 * hides controls, fills the combos, sets the search dates to today and applies the input order
 * stored in the registry. InitFocusOrder reads that order per cash category and decides which of
 * the item, ID, name and cash ID fields take the Tab key. It also sets the setup button's caption.
 * Many fields are form-level state that later handlers share. One example is _blSearching, which
 * turns true only once Load has finished.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace BraneVex.Forms.수입기록
{
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        #region 필드
        /// <summary>
        /// Excel interop handles for the application, workbook and worksheet; they start as null
        /// and nothing in the constructor or Load assigns them.
        /// </summary>
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;

        /// <summary>
        /// Designer-created controls; InitializeComponent must run before any method here touches
        /// them, or the references are still null.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeComboBox comboCountMan;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox comboPart;
        private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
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
        private IxveNix.Win.Controls.DimodeTextBox txtADDR;
        private IxveNix.Win.Controls.DimodeLabel lblLastEtc;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoNameOk;
        private IxveNix.Win.Controls.DimodeButton btnAllSave;
        private IxveNix.Win.Controls.DimodeCheckBox chkMember;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeComboBox cboOBankName;
        private IxveNix.Win.Controls.DimodeButton btnSetup;
        private IxveNix.Win.Controls.DimodeCheckBox chkNameDistinct;
        private IxveNix.Win.Controls.DimodeDataGridView dvCode;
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
        private IxveNix.Win.Controls.DimodeButton btnExcelUpload1;
        private IxveNix.Win.Controls.DimodeTextBox txtSheet;
        private IxveNix.Win.Controls.DimodeButton btnExcelUpload;
        private IxveNix.Win.Controls.DimodeCheckBox chkGbn;
        private IxveNix.Win.Controls.DimodeTextBox txtSumCash;
        private IxveNix.Win.Controls.DimodeLabel lblSumCash;
        private IxveNix.Win.Controls.DimodeTextBox txtSumTong;
        private IxveNix.Win.Controls.DimodeLabel lblSumTong;
        private IxveNix.Win.Controls.DimodeDataGridView tognDv1;
        private IxveNix.Win.Controls.DimodeDataGridView cashDv1;
        private IxveNix.Win.Controls.DimodeTextBox txtTel;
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
        private IxveNix.Win.Controls.DimodeDataGridView sumDataGridView;
        private System.Windows.Forms.Panel panel3;
        private IxveNix.Win.Controls.DimodeTextBox txtCalculatSum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeTextBox lblPartner;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnResDay;
        private IxveNix.Win.Controls.DimodeButton btnExcelUploadLayout;
        private IxveNix.Win.Controls.DimodeButton btnSaveCode;
        private IxveNix.Win.Controls.DimodeListBox lstCodeSearch;
        private IxveNix.Win.Controls.DimodeCheckBox chkPlan;
        private IxveNix.Win.Controls.DimodeLabel lblChurch;
        private IxveNix.Win.Controls.DimodeComboBox comboChurch;
        private System.Windows.Forms.TabPage tabPage4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtMultySelectedTotal;
        private IxveNix.Win.Controls.DimodeTextBox txtCASHINCOMEOPTION1;
        private IxveNix.Win.Controls.DimodeDataGridView detail1DataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtcashid;
        
        /// <summary>
        /// Reference finance-code form created with the form itself, so one instance is reused for
        /// every lookup rather than built per use.
        /// </summary>
        private Forms.공통.참조재정코드2 frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
        private System.Collections.ArrayList _dayArrayList = new ArrayList();
        /// <summary>
        /// Filled by InitData with the 24 record column names, in the same order as the columnName
        /// array there.
        /// </summary>
        private System.Collections.ArrayList _selectAttribute = new ArrayList();
        private string _cashYear = string.Empty;
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Starts as null rather than an empty table, so code that reads it must handle the null
        /// case until a print table has been built.
        /// </summary>
        private DataTable _printTable = null;
        private DataSet _dataSetDetail = new DataSet();
        /// <summary>
        /// Becomes true only at the end of a successful Load; if Load throws earlier, it stays
        /// false.
        /// </summary>
        private bool _blSearching = false;
        private string _curJu = string.Empty;
        /// <summary>
        /// Captures the form width as it was at Load, before any later resizing.
        /// </summary>
        private int _firstWidth = 0;
        private string _writeSearchString = string.Empty;
        /// <summary>
        /// Filled once per Load from DefineLists.GetNewid and empty until then.
        /// </summary>
        private string _newid = string.Empty;
        private int totalyearend = 0;
        private ArrayList _listSqlString = new ArrayList();
        private string _year = "";
        private decimal _tyear = 0;
        private string _tcode = "";
        private string _tweek = "";
        private string _tiodate1 = "";
        private decimal _tmoney = 0;
        private decimal _tiopersid = 0;
        private string _tiopers = "";
        private string _tetc = "";
        private string _tpartner = "";
        private Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        /// <summary>
        /// Null until a total-money query fills it.
        /// </summary>
        private DataSet _totalMonyDs = null;
        private bool NumberEntered = false;
        private bool codeCheck = false;        
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 생성자
        /// <summary>
        /// The order matters. InitializeComponent creates the controls before SetPermissions and
        /// InitData use them; InitData, for example, sets properties on detail1DataGridView, which
        /// would fail on a null reference if it ran first.
        /// </summary>
        public 기둥개인헌금수입기록()
        {            
            InitializeComponent();                        
            // Permissions are looked up by the form's Name, so renaming the form changes which
            // permission entry applies.
            SetPermissions(Name);

            InitData();

            // The caption inserts CASHGUBUNNAME between the fixed words. The parenthesised text
            // warns users that after pressing search in the middle of entry, they must not select
            // a different item and keep entering.
            Text = "개인헌금 " + Constants.Cash.CASHGUBUNNAME + " 수입기록(입력도중 검색을 누르신 후 다른 항목을 선택해서 입력하시면 안됩니다.)";                                   
        }        
        #endregion
        #region 메소드
        #region 초기화..
        /// <summary>
        /// Sets up the column name lists and the detail grid. The finally block is empty, so any
        /// exception reaches the constructor uncaught.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Appends to the existing list instead of replacing it, so calling InitData twice
                // would add the 24 names a second time.
                this._selectAttribute.AddRange(new string[]{
                        "YEAR"
						,"IODATE1"
						,"SLIP"
						,"CODE"
						,"IOSECTION"
						,"IOPERSID"
                        ,"IOPERS"
                        ,"MONEY"                        
                        ,"PARTNER"
                        ,"ETC"
                        ,"PART"
                        ,"COUNTMAN"
                        ,"WEEKS"
                        ,"U"
                        ,"IOPERSHID"
                        ,"COUNTPART"
                        ,"CHURCH"
                        ,"CHURCHCODE"
                        ,"TOTALOFFERING"
                        ,"IOSECTIONS"
                        ,"INCASHCODE"
                        ,"OBANKNAME"
                        ,"INCASHORD"
                        ,"IOPERSCASHID"
                    });
                // columnName and columnDataType are parallel arrays of 24 entries: index i of
                // columnDataType is the .NET type name for columnName[i]. A new column must go
                // into both arrays at the same position, and into _selectAttribute too.
                string[] columnName = new string[]{
                        "YEAR"
						,"IODATE1"
						,"SLIP"
						,"CODE"
						,"IOSECTION"
						,"IOPERSID"
                        ,"IOPERS"
                        ,"MONEY"                        
                        ,"PARTNER"
                        ,"ETC"
                        ,"PART"
                        ,"COUNTMAN"
                        ,"WEEKS"
                        ,"U"
                        ,"IOPERSHID"   
                        ,"COUNTPART"
                        ,"CHURCH"
                        ,"CHURCHCODE"
                        ,"TOTALOFFERING"
                        ,"IOSECTIONS"
                        ,"INCASHCODE"
                        ,"OBANKNAME"
                        ,"INCASHORD"
                        ,"IOPERSCASHID"
                    };
                // Every entry is System.String except index 7, System.Decimal, which lines up with
                // MONEY at index 7 of columnName.
                string[] columnDataType = new string[]{
                        "System.String"
						,"System.String"
						,"System.String"
						,"System.String"
						,"System.String"
						,"System.String"
                        ,"System.String"
                        ,"System.Decimal"                        
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String" 
                        ,"System.String" 
                        ,"System.String" 
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                        ,"System.String"
                    };

                // A 35-pixel header row gives the column headers room; with MultiSelect on, the
                // user can select several detail rows at once.
                this.detail1DataGridView.ColumnHeadersHeight = 35;                
                this.detail1DataGridView.MultiSelect = true;
            }
            finally
            {
            }
        }
        #endregion

        #region 화면Load..
        /// <summary>
        /// The whole setup runs in one try block. If any step throws, for example FillComboBox, the
        /// later steps are skipped: cash codes, today's dates, focus order, tooltips and button
        /// visibility. DisplayError then reports the exception.
        /// </summary>
        private void 개인헌금수입기록_Load(object sender, System.EventArgs e)
        {
            {
                try
                {
                    _firstWidth = this.Width;
                    // The sum search button is always hidden at load, whatever the site settings.
                    this.btnSearchSum.Visible = false;
                    // INPUTEXCELUSEYN "Y" is checked first, so it shows the Excel upload controls
                    // even on the welsaren site. In that case the year and month combos also stay
                    // visible.
                    if (LanroTec.INPUTEXCELUSEYN.Equals("Y"))
                    {
                        txtSheet.Visible = true;
                        btnExcelUpload1.Visible = true;
                        btnExcelUpload.Visible = true;
                        this.btnExcelUploadLayout.Visible = true;
                    }
                    else if (LanroTec.C_ENV.Trim().ToLower().Equals("welsaren"))
                    {
                        txtSheet.Visible = false;
                        btnExcelUpload1.Visible = false;
                        btnExcelUpload.Visible = false;
                        this.btnExcelUploadLayout.Visible = false;
                        // Only this site hides the year and month combos; the other branches leave
                        // them as the designer set them.
                        comboYear.Visible = false;
                        comboMonth.Visible = false;
                    }
                    else
                    {
                        txtSheet.Visible = false;
                        btnExcelUpload1.Visible = false;
                        btnExcelUpload.Visible = false;
                        this.btnExcelUploadLayout.Visible = false;
                    }

                    // The cash and bank-transfer summary labels, grids and total boxes are hidden,
                    // and so is chkGbn itself, whatever the site.
                    this.lblSumCash.Visible = false;
                    this.cashDv1.Visible = false;
                    this.txtSumCash.Visible = false;
                    this.lblSumTong.Visible = false;
                    this.tognDv1.Visible = false;
                    this.txtSumTong.Visible = false;
                    this.chkGbn.Visible = false;

                    // Fills the combos and loads registry information before the site rules below
                    // set combo values, so those values are chosen from filled lists.
                    FillComboBox();

                    GetReistryInformation();

                    if (LanroTec.C_ENV.Equals("drarato"))
                    {
                        // On this site the counter combo defaults to the logged-in user ID.
                        this.comboCountMan.Text = Constants.Login.USERID;

                        // A user with a WORSHIP value who is not a cash admin gets the part combo
                        // set to that value and locked. A cash admin, or a user with an empty
                        // WORSHIP, can still change it.
                        if ((!Constants.Login.WORSHIP.Equals("")) && (Constants.Login.IS_CASHADMIN == false))
                        {
                            this.comboPart.Text = Constants.Login.WORSHIP.ToString();
                            this.comboPart.Enabled = false;
                        }
                    }

                    if (LanroTec.C_ENV.Trim().ToLower().Equals("galrerio"))
                    {
                        // Index 8 needs at least nine items in comboOrder1 once FillComboBox has
                        // run. With fewer, WinForms throws ArgumentOutOfRangeException, the catch
                        // below handles it, and the rest of Load is skipped.
                        this.comboOrder1.SelectedIndex = 8;
                    }

                    // Both item combos are filled with the same arguments: basic cash category,
                    // "1", this year, and the COMGUGU00 value. The entry and search lists
                    // therefore hold the same codes.
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    // Clearing the selection right after filling means no item code is preselected
                    // for entry or search.
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                    ClearPersonInformation();
                    ClearCodeInformation();
                    ClearEtcInfo();

                    // Start and end get the same value, so the first range search covers a single
                    // day.
                    this.timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                    this.timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                                       
                    // 재정과목별 정보 찾아오는 부분
                    FillCashGubunEachInit();

                    ApplyStyle();          
                    FillSumGroupCode();
                    // Runs after ApplyStyle and FillSumGroupCode, so the visibility and tab stops
                    // it sets are not followed by any other layout step in Load.
                    InitFocusOrder();

                    // This runs only if chkGbn is checked after the earlier steps. It can still be
                    // checked while hidden, and then both summaries are filled.
                    if (this.chkGbn.Checked)
                    {
                        this.FillSumByCash();                        
                        this.FillSumByTong();                        
                    }

                    ToolTip ttip = new ToolTip();
                    // The tooltips say that chk000 multiplies the amount by 1000, that
                    // comboCountPart holds the counter group information, and that chkAutoWeek
                    // enters the week automatically.
                    ttip.SetToolTip(this.chk000, "체크하시면 금액에 x1000을 합니다.");
                    ToolTip ttip1 = new ToolTip();
                    ttip1.SetToolTip(this.comboCountPart, "계전자 그룹 정보입니다.");
                    ToolTip ttip2 = new ToolTip();
                    ttip2.SetToolTip(this.chkAutoWeek, "체크하시면 자동으로 주를 입력합니다.");

                    ToolTip ttip3 = new ToolTip();
                    // The chkEtc tooltip says that checking it keeps the remark text fixed between
                    // entries.
                    ttip.SetToolTip(this.chkEtc, "체크하시면 비고내용이 고정됩니다.");                    

                    this.comboPrintType.SelectedIndex = 1; // 기본이 간단하게 프린트                   
                    

                    // Set last, so it is true only when every setup step before it succeeded.
                    this._blSearching = true;

                    // An empty CASHRESYN counts the same as "Y". Both show the two reservation
                    // buttons, and any other value hides them.
                    if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                    {
                        this.btnResAll.Visible = true;
                        this.btnResDay.Visible = true;
                    }
                    else
                    {
                        this.btnResAll.Visible = false;
                        this.btnResDay.Visible = false;
                    }

                    // The bntTong button is shown only to cash admins.
                    if (Constants.Login.IS_CASHADMIN)
                    {
                        this.bntTong.Visible = true;
                    }
                    else
                    {
                        this.bntTong.Visible = false;
                    }

                    // Fetched once per Load; each opening of the form gets its own value.
                    this._newid = DefineLists.GetNewid();

                }
                catch (Exception e1)
                {
                    DisplayError(Name, e1.Message, e1);
                }
            }
        }
        #endregion

        #region 열기순서처리..
        /// <summary>
        /// Reads the registry value IOORDER_ followed by the current cash category, so each
        /// category keeps its own input order. For each value it sets the Visible, Enabled and
        /// TabStop flags of the name, ID, cash ID and item fields and captions btnSetup with the
        /// order. It then places the partner controls. Errors go to DisplayError, and the fields
        /// keep whatever state the earlier steps gave them.
        /// </summary>
        private void InitFocusOrder()
        {
            try
            {
                // A missing or empty value, or anything other than "1" to "8", falls through to
                // the final else.
                string cash1 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
                if (cash1.Equals("1")) // 항목 > 금액 > Enter
                {
                    // In orders 1 and 3, txtId.Enabled is not touched, so it keeps whatever value
                    // it already had.
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = false;
                    this.txtId.Visible = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = true;
                    this.btnSetup.Text = "항목 > 금액 > Enter";
                }
                else if (cash1.Equals("2")) // 항목 > ID > 금액 > Enter
                {
                    // Order 2, traced: the item combo and txtId take tab stops while txtName is
                    // disabled, so Tab moves from the item to the ID, then on to the amount.
                    this.txtName.Visible = true;
                    this.txtName.Enabled = false;
                    this.txtName.TabStop = false;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = true;
                    this.comboInputCode.TabStop = true;
                    this.btnSetup.Text = "항목 > ID > 금액 > Enter";
                }
                else if (cash1.Equals("3")) // 항목 > 이름 > 금액 > Enter
                {
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = true;
                    this.btnSetup.Text = "항목 > 이름 > 금액 > Enter";
                }
                else if (cash1.Equals("4")) // ID > 금액 > Enter
                {
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = false;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = true;
                    // Order 4 is the only branch that shows no item step in its caption and takes
                    // the item combo out of the tab order while making txtId a tab stop.
                    this.comboInputCode.TabStop = false;
                    this.btnSetup.Text = "ID > 금액 > Enter";
                }
                else if (cash1.Equals("5"))
                {
                    // Order 5 makes txtcashid visible and enabled; the only tab stop it gives
                    // among the fields here is txtName.
                    txtcashid.Visible = true;
                    txtcashid.Enabled = true;
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = false;
                    this.btnSetup.Text = "이름 > 금액 > Enter";
                }
                else if (cash1.Equals("6"))
                {                  
                    // Orders 6 and 7 set exactly the same control flags as each other. They differ
                    // only in the caption: name then Enter, or mobile phone then amount then
                    // Enter.
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = false;
                    this.btnSetup.Text = "이름 > Enter";
                }
                else if (cash1.Equals("7"))
                {
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = false;
                    this.btnSetup.Text = "핸드폰 > 금액 > Enter";
                }
                else if (cash1.Equals("8")) // CASHID > 금액 > Enter  
                {
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = false;
                    // Order 8 makes txtcashid the tab stop and leaves txtId's flags as they were
                    // before this call.
                    this.txtcashid.Visible = true;
                    this.txtcashid.Enabled = true;
                    this.txtcashid.TabStop = true;
                    this.comboInputCode.TabStop = false;
                    this.btnSetup.Text = "CASHID > 금액 > Enter";
                }
                else
                {
                    // The fallback sets the same flags and caption as order 5, so an unset
                    // registry value behaves like "이름 > 금액 > Enter".
                    txtcashid.Visible = true;
                    txtcashid.Enabled = true;
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = false;
                    this.btnSetup.Text = "이름 > 금액 > Enter";
                }

                // With option H4, the extra option text box is shown and the partner check box and
                // text box move right, from x 471 to 531 and from x 560 to 610.
                if (LanroTec.CASHINCOMEOPTION1.Equals("H4"))
                {
                    this.txtCASHINCOMEOPTION1.Visible = true;
                    this.chkPARTNER.Location = new Point(531, 91);
                    this.txtPartner.Location = new Point(610, 89);
                }
                else
                {
                    this.txtCASHINCOMEOPTION1.Visible = false;
                    this.chkPARTNER.Location = new Point(471, 91);
                    this.txtPartner.Location = new Point(560, 89);
                }

                // Whatever cash1 holds, this step leaves txtcashid visible and the partner
                // controls at x 531 and 610. These are the positions in effect when InitFocusOrder
                // returns, whichever placement the H4 step above chose.
                if (cash1.Equals("8"))
                {
                    txtcashid.Visible = true;
                    this.chkPARTNER.Location = new Point(531, 91);
                    this.txtPartner.Location = new Point(610, 89);
                }
                else
                {
                    txtcashid.Visible = true;
                    this.chkPARTNER.Location = new Point(531, 91);
                    this.txtPartner.Location = new Point(610, 89);
                }

            }
            catch (Exception e1)
            {
                DisplayError(Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        #endregion
        #endregion
    }
}
