/*
 * A Windows Forms entry screen for money received. It is built on DimodeBaseSDI and has controls
 * for date-range search, summary grids, printing and Excel, and records have columns such as
 * MONEY, TOTALOFFERING and INCASHCODE. The constructor builds the controls, applies permissions
 * and lists the record columns in _selectAttribute. The Load handler then fills the combos, shows
 * or hides controls by environment and login flags, clears the entry fields and applies the focus
 * order. InitFocusOrder and SetFocusOrder both read the registry value ENV/IOORDER: the first sets
 * which of the ID, name and item fields are Tab stops and puts that sequence on btnSetup, and the
 * second clears fields and moves focus to where the next entry starts. Load and both focus methods
 * pass any exception to DisplayError, but InitData does not catch, so a failure there leaves the
 * constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using BraneVex.Properties;
using Excel = Microsoft.Office.Interop.Excel;
using FastReport;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using DataGridView = System.Windows.Forms.DataGridView;
using IDataObject = System.Windows.Forms.IDataObject;

namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;

        private DimodeButton btnModify;

        private DimodeButton btnDelete;
        private DimodeButton btnPrint;
        private DimodeButton btnNew;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel17;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeButton btnRangeSearch;
        private DimodeLabel dimodeLabel2;
        private DimodeComboBox comboOrder3;
        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboOrder1;
        private DimodeLabel dimodeLabel29;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtIosection;
        private DimodeComboBox comboCountMan;
        private DimodeTextBox txtCode;
        private DimodeComboBox comboPart;
        private DimodeComboBox comboWeeks;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel5;
        private DimodeTextBox txtName;
        private DimodeTextBox txtId;
        private DimodeTextBox txt000;
        private DimodeTextBox txtMoney;
        private DimodeLabel dimodeLabel6;

        //비고
        private DimodeTextBox txtEtc;

        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtPartner;
        private DimodeCheckBox chkPARTNER;
        private DimodeLabel lablId;
        private DimodeLabel lblBirth;
        private DimodeLabel lblCvname;
        private DimodeRadioButton radioMoney;
        private DimodeCheckBox chk000;
        private DimodeDataGridView detail1DataGridView;
        private DimodeComboBox comboInputCode;
        private DimodeButton btnSearchSum;
        private DimodeButton btnExcel;
        private DimodeRadioButton radioEtc;
        private DimodeCheckBox chkEtc;
        private DimodeButton btnResAll;
        private DimodeButton btnIdNullSearch;
        private DimodeButton btnClose;
        private DimodeTextBox txtHid;
        private DimodeComboBox comboCountPart;
        private DimodeCheckBox chkNoId;
        private DimodeComboBox comboPrintType;
        private DimodeTextBox txtTitle;
        private DimodeTextBox txtADDR;
        private DimodeLabel lblLastEtc;
        private DimodeComboBox comboInputCodeSearch;
        private DimodeButton dimodeButton1;
        private DimodeCheckBox chkNoNameOk;
        private DimodeButton btnAllSave;
        private DimodeCheckBox chkMember;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboOBankName;
        private DimodeButton btnSetup;
        private DimodeCheckBox chkNameDistinct;
        private DimodeDataGridView dvCode;
        private DimodeCheckBox chk0000;
        private DimodeCheckBox chkAutoWeek;
        private DimodeComboBox cboinCashCode;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeCheckBox chkInput;
        private DimodeButton dimodeButton2;
        private DimodeRadioButton radioiosection;
        private DimodeRadioButton radioNoCode;
        private DimodeTextBox txtSlip;
        private DimodeLabel dimodeLabel15;
        private DimodeGroupBoxFill dimodeGroupBoxFill2;
        private DimodeLabel dimodeLabel16;
        private DimodeLabel lblLoadCount;
        private DimodeLabel lblLoadMoney;
        private DimodeLabel dimodeLabel19;
        private DimodeLabel dimodeLabel18;
        private OpenFileDialog openFileDialog1;
        private DimodeButton btnExcelUpload1;
        private DimodeTextBox txtSheet;
        private DimodeButton btnExcelUpload;
        private DimodeCheckBox chkGbn;
        private DimodeTextBox txtSumCash;
        private DimodeLabel lblSumCash;
        private DimodeTextBox txtSumTong;
        private DimodeLabel lblSumTong;
        private DimodeDataGridView tognDv1;
        private DimodeDataGridView cashDv1;
        private DimodeTextBox txtTel;
        private DimodeTextBox txtRange;

        private DimodeButton bntTong; //통합장부

        // 집계 그룹 코드
        private DimodeButton btnCashGroupbySummary;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel4;
        private DimodeLabel dimodeLabel9;
        private DimodeRadioButton radioTotal;
        private DimodeRadioButton radioAll;
        private DimodeLabel dimodeLabel10;
        private DimodeTextBox txtTotal;
        private DimodeTextBox txtTotalCount;
        private DimodeRadioButton radioGeneral;

        private DimodeTabControl tabSummaryGrids;

        private TabPage tabPage1;
        private TableLayoutPanel pnlSummaryGrids;
        private DimodeDataGridView sumDataGridView;

        private Panel panel3;
        private DimodeTextBox txtCalculatSum;
        private DimodeLabel dimodeLabel11;
        private TabPage tabPage3;
        private TabPage tabPage2;
        private DimodeTextBox lblPartner;
        private DimodeButton btnDaySelect;

        /// <summary>
        /// The reference dialog is created once per form instance, when the form is constructed, so
        /// it already exists before Load runs.
        /// </summary>
        private Forms.공통.참조재정코드2 frmFinaceCode =
            new Forms.공통.참조재정코드2();

        private ArrayList _dayArrayList = new ArrayList();

        /// <summary>
        /// Filled by InitData with the 22 column names of a record, in the order listed there; it
        /// starts empty.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        private string _cashYear = string.Empty;
        private DimodeButton btnReference;
        private DimodeButton btnClear;
        private DimodeButton btnResDay;
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        private DataTable _printTable = null;

        private DataSet _dataSetDetail = new DataSet();
        /// <summary>
        /// Stays false through every step of the Load handler and is set true only after they have
        /// all run.
        /// </summary>
        private bool _blSearching = false;
        private string _curJu = string.Empty;
        /// <summary>
        /// Assigned at the start of Load, so it holds the form's width as it was before the user
        /// could resize it.
        /// </summary>
        private int _firstWidth = 0;
        private string _writeSearchString = string.Empty;
        /// <summary>
        /// Empty until the last step of Load assigns it from DefineLists.GetNewid.
        /// </summary>
        private string _newid = string.Empty;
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
        private 기간선택 _frmSpanSelect = new 기간선택();
        private DataSet _totalMonyDs = null;
        private DimodeButton btnExcelUploadLayout;
        private DimodeTextBox txtCOUNT1000;
        private DimodeLabel lblCOUNT1000;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent creates the controls, and InitData then sets
        /// properties on detail1DataGridView, which is still null before that call.
        /// </summary>
        public 광주하남개인헌금수입기록()
        {
            this.InitializeComponent();

            // Permissions are looked up under this.Name, after the controls exist and before any
            // data setup.
            this.SetPermissions(this.Name);
            this.InitData();
        }

        /// <summary>
        /// Appends the column list to _selectAttribute and configures the detail grid. The try has
        /// an empty finally and no catch, so an exception here propagates to the constructor's
        /// caller.
        /// </summary>
        private void InitData()
        {
            try
            {
                // AddRange appends, so running InitData a second time on the same form would list
                // every column twice; the constructor calls it once.
                _selectAttribute.AddRange(
                    new object[]
                        {
                            "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS",
                            "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID",
                            "COUNTPART", "TOTALOFFERING", "IOSECTIONS", "INCASHCODE", "OBANKNAME",
                            "INCASHORD", "COUNT1000"
                        });
                string[] keyFields =
                    new string[]
                        {
                            "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS",
                            "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID",
                            "COUNTPART", "TOTALOFFERING", "IOSECTIONS", "INCASHCODE", "OBANKNAME",
                            "INCASHORD", "COUNT1000"
                        };
                string[] sqlFields =
                    new string[]
                        {
                            "System.String", "System.String", "System.String", "System.String", "System.String",
                            "System.String", "System.String",
                            "System.Decimal", "System.String", "System.String", "System.String", "System.String",
                            "System.String", "System.String", "System.String", "System.String", "System.String",
                            "System.String", "System.String", "System.String", "System.String", "System.Int"
                        };

                this.detail1DataGridView.ColumnHeadersHeight = 35;
                // Lets several detail rows be selected together instead of one at a time.
                this.detail1DataGridView.MultiSelect = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Load시 초기화 부분
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 광주하남개인헌금수입기록_Load(object sender, EventArgs e)
        {
            try
            {
                // Captured before any other Load step changes the layout.
                _firstWidth = this.Width;
                // Hidden on every load, whatever the environment.
                this.btnSearchSum.Visible = false;

                // C_ENV is trimmed and lowercased before each comparison, so values such as "
                // Flower " or "CHRIST4U" also match. Any of the three names shows the sheet box
                // and all three Excel upload buttons, and any other value hides all four.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("christ4u")
                    || LanroTec.C_ENV.Trim().ToLower().Equals("flower")
                    || LanroTec.C_ENV.Trim().ToLower().Equals("chamshil"))
                {
                    this.txtSheet.Visible = true;
                    this.btnExcelUpload1.Visible = true;
                    this.btnExcelUpload.Visible = true;
                    this.btnExcelUploadLayout.Visible = true;
                }
                else
                {
                    this.txtSheet.Visible = false;
                    this.btnExcelUpload1.Visible = false;
                    this.btnExcelUpload.Visible = false;
                    this.btnExcelUploadLayout.Visible = false;
                }

                // 22.07.18 현금/통장 금액 표시의 숨김처리
                this.lblSumCash.Visible = false;
                this.cashDv1.Visible = false;
                this.txtSumCash.Visible = false;
                this.lblSumTong.Visible = false;
                this.tognDv1.Visible = false;
                this.txtSumTong.Visible = false;
                this.chkGbn.Visible = false;

                // The combo fill, registry read and cash code fills run before the SelectedIndex
                // resets below, so those resets clear any selection the filling left behind.
                this.FillComboBox();

                this.GetReistryInformation();
                // The entry combo and the search combo get the same cash code list from identical
                // arguments, so both offer the same items.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(
                    ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC,
                    "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(
                    ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC,
                    "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);

                // An index of -1 leaves both combos with nothing selected, so no cash code is
                // chosen until the user picks one.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;

                // The person, code and note fields are cleared before the dates and focus order
                // are set.
                this.ClearPersonInformation();
                this.ClearCodeInformation();
                this.ClearEtcInfo();

                // Start and end are both set to today, so the first search range covers a single
                // day.
                this.timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                this.timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();

                this.FillCashGubunEachInit();
                this.ApplyStyle();
                this.FillSumGroupCode();

                this.InitFocusOrder();

                // 22.07.18 현금/통장 금액 표시
                if (this.chkGbn.Checked)
                {
                    // Runs only if chkGbn is already checked here; chkGbn was hidden a few lines
                    // above, so its state comes from its initial setting rather than from the
                    // user.
                    this.FillSumByCash();
                    this.FillSumByTong();
                }

                // 22.04.19 요청사항으로 인하여 툴팁 사용
                ToolTip tooltip = new ToolTip();
                // Each tooltip gets its own ToolTip instance; this one tells the user that
                // checking the box multiplies the entered amount by 1000.
                tooltip.SetToolTip(this.chk000, "체크하시면 금액에 x1000을 합니다.");

                // 22.05.09 요청사항으로 인하여 툴팁 사용함
                ToolTip tooltip2 = new ToolTip();
                tooltip2.SetToolTip(this.comboCountPart, "계전자 그룹 정보입니다.");

                // 22.05.09 요청사항으로 인하여 툴팁 사용
                ToolTip tooltip3 = new ToolTip();
                tooltip3.SetToolTip(chkAutoWeek, "체크하시면 자동으로 주를 입력합니다.");


                // Index 1 is the second print type; the combo must hold at least two items, or the
                // setter throws and the catch skips every remaining Load step.
                this.comboPrintType.SelectedIndex = 1;
                // Marks setup as finished.
                _blSearching = true;


                // An empty CASHRESYN counts the same as "Y", and both show the two Res buttons.
                // String Equals is case sensitive, so "y" or any other value hides them.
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

                // 22.08.25 -> 재정수입 관리자는 통합장부를 볼 수 있음.
                if (Constants.Login.IS_CASHADMIN)
                {
                    this.bntTong.Visible = true;
                }
                else
                {
                    this.bntTong.Visible = false;
                }

                // Fetched last, so _newid stays empty if any earlier step threw.
                _newid = IxveNix.Win.DimodeUtils.DefineLists.GetNewid();
            }
            catch (Exception ex)
            {
                // An exception stops the remaining Load steps; the form keeps whatever state was
                // set before the failure.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Sets Visible, Enabled and TabStop on txtName, txtId and comboInputCode, and btnSetup's
        /// text, from ENV/IOORDER. Each branch changes only the properties it names: in branches
        /// "1" and "3" txtId.Enabled keeps its earlier value, and only branch "2" disables txtName.
        /// </summary>
        private void InitFocusOrder()
        {
            try
            {
                // The value is compared as the strings "1" to "6"; any other string falls to the
                // final else branch.
                string ioOrder = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(
                    Constants.REGISTERNAME, "ENV", "IOORDER");

                // Mode 1 leaves only the item combo as a Tab stop among the three controls; name
                // and ID stay visible but Tab skips them.
                if (ioOrder.Equals("1"))
                {
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = false;
                    this.txtId.Visible = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = true;

                    // 2021-02-10: 항목 > 금액 > Enter
                    this.btnSetup.Text = "항목 > 금액 > Enter";
                }
                else if (ioOrder.Equals("2"))
                {
                    // Mode 2 is the only mode that disables txtName, so the person can only be
                    // entered through the ID box.
                    this.txtName.Visible = true;
                    this.txtName.Enabled = false;
                    this.txtName.TabStop = false;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = true;
                    this.comboInputCode.TabStop = true;

                    // 2021-02-10: 항목 > ID > 금액 > Enter
                    this.btnSetup.Text = "항목 > ID > 금액 > Enter";
                }
                else if (ioOrder.Equals("3"))
                {
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = true;

                    // 2021-02-10: 항목 > 이름 > 금액 > Enter
                    this.btnSetup.Text = "항목 > 이름 > 금액 > Enter";
                }
                else if (ioOrder.Equals("4"))
                {
                    // Mode 4 takes the item combo out of the Tab order and leaves txtId as the
                    // only Tab stop of the three.
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = false;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = true;
                    this.comboInputCode.TabStop = false;

                    // 2021-02-10: ID > 금액 > Enter
                    this.btnSetup.Text = "ID > 금액 > Enter";
                }
                else if (ioOrder.Equals("5"))
                {
                    // Modes 5 and 6 and the else branch set identical properties. They differ only
                    // in btnSetup's text, where mode 6 leaves out the amount step.
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = false;

                    // 2021-02-10: 이름 > 금액 > Enter
                    this.btnSetup.Text = "이름 > 금액 > Enter";
                }
                else if (ioOrder.Equals("6"))
                {
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = false;

                    // 2021-02-10: 이름 > Enter
                    this.btnSetup.Text = "이름 > Enter";
                }
                else
                {
                    // An unrecognised value behaves exactly like mode 5, including the button
                    // text.
                    this.txtName.Visible = true;
                    this.txtName.Enabled = true;
                    this.txtName.TabStop = true;
                    this.txtId.Visible = true;
                    this.txtId.Enabled = true;
                    this.txtId.TabStop = false;
                    this.comboInputCode.TabStop = false;

                    // 2021-02-10: 이름 > 금액 > Enter
                    this.btnSetup.Text = "이름 > 금액 > Enter";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the form for the next entry: it clears lblLastEtc and the fields the mode does
        /// not keep, then focuses the mode's first field. It re-reads ENV/IOORDER on each call, so
        /// a changed registry value takes effect here at once, while the Tab stops set by
        /// InitFocusOrder stay until that method runs again.
        /// </summary>
        private void SetFocusOrder()
        {
            try
            {
                string ioOrder = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(
                    Constants.REGISTERNAME, "ENV", "IOORDER");

                switch (ioOrder)
                {
                    case "1":
                        this.lblLastEtc.Text = "";

                        // Mode 1 clears only the amount; name, ID and partner stay filled for the
                        // next item.
                        this.txtMoney.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    case "2":
                        this.lblLastEtc.Text = "";

                        // Modes 2 and 3 clear the person, partner and amount fields alike, and
                        // both restart at the item combo.
                        this.txtName.Text = "";
                        this.txtId.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    case "3":
                        this.lblLastEtc.Text = "";

                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    case "4":
                        this.lblLastEtc.Text = "";

                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        // Modes 4 and 5 and the default keep the previous amount but select all of
                        // its text, so typing a new amount replaces it, while an untouched amount
                        // keeps its old value.
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        this.txtId.Focus();
                        break;
                    case "5":
                        this.lblLastEtc.Text = "";

                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        this.txtName.Focus();
                        break;
                    case "6":
                        this.lblLastEtc.Text = "";

                        // Mode 6 clears the person fields but neither clears nor selects the
                        // amount.
                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtName.Focus();
                        break;
                    default:
                        this.lblLastEtc.Text = "";

                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        this.txtName.Focus();
                        break;
                }

                // Runs after every branch, including the default, so the count box is empty for
                // each new entry.
                this.txtCOUNT1000.Text = "";
            }
            catch (Exception ex)
            {
                // An exception in any branch skips the txtCOUNT1000 reset above.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
