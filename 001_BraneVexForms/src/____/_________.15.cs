using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록 {
    public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI {
        private BraneVex.Forms.공통.참조재정코드2 frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
        System.Collections.ArrayList _dayArrayList = new System.Collections.ArrayList();
        System.Collections.ArrayList _selectAttribute = new System.Collections.ArrayList();
        string _cashYear = string.Empty;
        string _whereCondition = string.Empty;
        string _orderCondition = string.Empty;

        DataTable _printTable = null;
        DataSet _dataSetDetail = new DataSet();
        
        private bool _blSearching = false;
        private string _curJu = string.Empty;
        private int _firstWidth = 0;
        private string _writeSearchString = string.Empty;

        private string _newid = String.Empty;
                
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;

        private System.ComponentModel.IContainer components = null;
        private DimodeButton btnClear;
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
        private DimodeTextBox txtEtc;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtPartner;
        private DimodeCheckBox chkPARTNER;
        private DimodeLabel lablId;
        private DimodeLabel lblRange;
        private DimodeLabel lblBirth;
        private DimodeLabel lblPartner;
        private DimodeLabel lblCvname;
        private DimodeRadioButton radioMoney;
        private DimodeCheckBox chk000;
        private DimodeDataGridView detail1DataGridView;
        private DimodeComboBox comboInputCode;
        private DimodeDataGridView sumDataGridView;
        private DimodeTextBox txtTotal;
        private DimodeTextBox txtTotalCount;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel9;
        private DimodeButton btnSearchSum;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtCalculatSum;
        private DimodeButton btnExcel;
        private DimodeRadioButton radioEtc;
        private DimodeCheckBox chkEtc;
        private DimodeButton btnResDay;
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
        private DimodeRadioButton radioTotal;
        private DimodeRadioButton radioGeneral;
        private DimodeRadioButton radioAll;
        private DimodeComboBox comboInputCodeSearch;
        private DimodeButton dimodeButton1;
        private DimodeCheckBox chkNoNameOk;
        private DimodeButton btnAllSave;
        private DimodeCheckBox chkMember;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboOBankName;
        private DimodeButton btnSetup;
        private DimodeTabControl dimodeTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DimodeDataGridView sumPerDataGridView;
        private DimodeTextBox txtCalculatePerSum;
        private DimodeLabel dimodeLabel12;
        private TabPage tabPage3;
        private DimodeDataGridView sumCountManDataGridView;
        private DimodeTextBox txtCalculateCountManSum;
        private DimodeLabel dimodeLabel14;
        private DimodeCheckBox chkNameDistinct;
        private DimodeDataGridView dvCode;
        private DimodeCheckBox chk0000;
        private DimodeCheckBox chkAutoWeek;
        private DimodeComboBox cboinCashCode;
        private DimodeGroupBox dimodeGroupBox1;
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
        private DimodeCheckBox chkGbn;
        private DimodeTextBox txtSumCash;
        private DimodeLabel lblSumCash;
        private DimodeTextBox txtSumTong;
        private DimodeLabel lblSumTong;
        private DimodeDataGridView tognDv1;
        private DimodeDataGridView cashDv1;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel21;
        private DimodeButton btnDaySelect;
        private DimodeButton btnReference;
        private DimodeCheckBox chkDateNoCertification;
        private DimodeButton btnExcelUploadLayout;
        
        /// <summary>
        /// 숫자만 입력할 것인 가 여부
        /// </summary>
        private bool NumberEntered = false;
        System.Collections.ArrayList _listSqlString = new System.Collections.ArrayList();

        string _year = "";
        decimal _tyear = 0;
        string _tcode = "";
        string _tweek = "";
        string _tiodate1 = "";
        decimal _tmoney = 0;
        decimal _tiopersid = 0;
        string _tiopers = "";
        string _tetc = "";
        string _tpartner = "";
        string _tnamedistinct = "";
        string _tincashcode = "";
        
        BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        public 늘사랑개인헌금수입기록() {
            InitializeComponent();

            this.SetPermissions(base.Name);

            InitData();
        }

        /// <summary>
        /// 데이터를 등록한다.
        /// </summary>
        private void InitData() {
            try {
                _selectAttribute.AddRange(new object[] { "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY"
								, "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "TOTALOFFERING", "IOSECTIONS", "INCASHCODE", "OBANKNAME", "INCASHORD" });

                // The two arrays are read position by position: the nth type belongs to the nth
                // column name, and both follow the same order as _selectAttribute above.
                string[] columnName = new string[] { "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY"
								, "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "TOTALOFFERING", "IOSECTIONS", "INCASHCODE", "OBANKNAME", "INCASHORD" };
                // MONEY, the eighth entry, is the only decimal column. Every other column is a
                // string, so a new column needs a matching entry at the same position here.
                string[] dataTypeArray = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.Decimal"
								, "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
                // Header height
                this.detail1DataGridView.ColumnHeadersHeight = 35;
                detail1DataGridView.MultiSelect = true;

            } finally { }
        }

        /// <summary>
        /// 폼을 로드 한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 늘사랑개인헌금수입기록_Load(object sender, EventArgs e) {
            try {
                // This records the width the form opens at, before anything on the form changes
                // it.
                _firstWidth = this.Width;
                btnSearchSum.Visible = false;
                // The environment name is trimmed and lower-cased, so spacing or letter case in
                // the setting doesn't matter. Only these two sites get the spreadsheet upload
                // controls.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("okin") || LanroTec.C_ENV.Trim().ToLower().Equals("jalrilor")) {
                    txtSheet.Visible = true;
                    btnExcelUpload1.Visible = true;
                    btnExcelUploadLayout.Visible = true;
                } else {
                    txtSheet.Visible = false;
                    btnExcelUpload1.Visible = false;
                    btnExcelUploadLayout.Visible = false;
                }

                lblSumCash.Visible = true;
                cashDv1.Visible = true;
                txtSumCash.Visible = true;
                lblSumTong.Visible = true;
                tognDv1.Visible = true;
                txtSumTong.Visible = true;
                chkGbn.Visible = true;

                FillComboBox();
                GetReistryInformation();
                
                // 헌금 코드  입력           
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, 
                    Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, 
                    Constants.RdnameDef.COMGUGU00);
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, 
                    Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, 
                    Constants.RdnameDef.COMGUGU00);
                // No offering type is preselected in either combo after filling them, so staff
                // must choose one.
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

                ClearPersonInformation();
                ClearCodeInformation();
                ClearEtcInfo();

                // The search range starts and ends on today.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();
                
                FillCashGubunEachInit();
                ApplyStyle();

                FillSumGroupCode();
                FillSumCountManGroupCode();

                InitFocusOrder();  // 포커스 순서 찾기

                // The cash and account totals are filled at load only if chkGbn is already
                // checked. Making it visible above does not change its checked state.
                if (chkGbn.Checked) {
                    FillSumByCash();
                    FillSumByTong();
                }

                // PM 체크박스 툴팁 추가
                ToolTip trTip = new ToolTip();
                // The tooltip tells staff that checking this multiplies the amount by 1000, so 50
                // becomes 50,000.
                trTip.SetToolTip(chk000, "체크하시면 금액에 x1000을 합니다.");

                // PM 콤보박스 툴팁 추가
                ToolTip groupTip = new ToolTip();
                groupTip.SetToolTip(comboCountPart, "계전자 그룹 정보입니다.");

                // PM 체크박스 툴팁 추가
                ToolTip autoWeek = new ToolTip();
                autoWeek.SetToolTip(chkAutoWeek, "체크하시면 자동으로 주를 입력합니다.");

                // This selects the second print type by default. The combo must already hold at
                // least two items, or WinForms throws ArgumentOutOfRangeException.
                comboPrintType.SelectedIndex = 1;

                _blSearching = true;

                // An empty setting counts as switched on, so the reservation buttons are hidden
                // only when the value is something other than empty or "Y".
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y")) {
                    btnResAll.Visible = true;
                    btnResDay.Visible = true;
                } else {
                    btnResAll.Visible = false;
                    btnResDay.Visible = false;
                }

                _newid = IxveNix.Win.DimodeUtils.DefineLists.GetNewid();

            } catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); } finally { }
        }

        /// <summary>
        /// 포커스 순서 찾기
        /// </summary>
        private void InitFocusOrder() {
            try {
                // IOORDER chooses the entry sequence from "1" to "6". Any other value, including
                // an unset one, falls to the last branch, which acts the same as "5". The button
                // text shows staff the chosen sequence.
                string value = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER");
                if (value.Equals("1")) {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    // In this order neither name nor ID is a tab stop, so Tab goes from the
                    // offering type straight to the amount.
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.TabStop = false;
                    // Orders 1 to 3 start each entry at the offering type. Orders 4 to 6 take it
                    // off the tab order, so the last chosen type carries over.
                    comboInputCode.TabStop = true;
                    btnSetup.Text = "항목 > 금액 > Enter";
                } else if (value.Equals("2")) {
                    txtName.Visible = true;
                    // The name box is disabled here, so the giver can only be found by ID. Every
                    // other branch re-enables it, which matters when the order is changed while
                    // the form is open.
                    txtName.Enabled = false;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = true;
                    comboInputCode.TabStop = true;
                    btnSetup.Text = "항목 > ID > 금액 > Enter";
                } else if (value.Equals("3")) {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    // Orders 1 and 3 leave txtId.Enabled as it already was. Only orders 2, 4, 5, 6
                    // and the default set it explicitly.
                    txtId.TabStop = false;
                    comboInputCode.TabStop = true;
                    btnSetup.Text = "항목 > 이름 > 금액 > Enter";
                } else if (value.Equals("4")) {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = true;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "ID > 금액 > Enter";
                } else if (value.Equals("5")) {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "이름 > 금액 > Enter";
                } else if (value.Equals("6")) {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "이름 > Enter";
                } else {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "이름 > 금액 > Enter";
                }
            } catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); } finally { }
        }

        /// <summary>
        /// 포커스 순서대로 찾기
        /// </summary>
        private void SetFocusOrder() {
            try {
                // The setting is read again on every call, so a changed order takes effect on the
                // next entry without reopening the form. Each branch must stay in step with the
                // matching branch in InitFocusOrder.
                string value = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER");
                // Order 1 clears only the amount and keeps name, ID and partner. Several offering
                // types can then be entered for the same giver in a row.
                if (value.Equals("1")) {
                    lblLastEtc.Text = "";
                    txtMoney.Text = "";
                    comboInputCode.Focus();
                } else if (value.Equals("2")) {
                     // Orders 2 and 3 clear the giver and the amount, then go back to the offering
                     // type to start a fresh entry.
                     lblLastEtc.Text = "";
                     txtName.Text = "";
                     txtId.Text = "";
                     txtPartner.Text = "";
                     txtMoney.Text = "";
                     comboInputCode.Focus();
                } else if (value.Equals("3")) {
                     lblLastEtc.Text = "";
                     txtId.Text = "";
                     txtName.Text = "";
                     txtPartner.Text = "";
                     txtMoney.Text = "";
                     comboInputCode.Focus();
                } else if (value.Equals("4")) {
                     lblLastEtc.Text = "";
                     txtId.Text = "";
                     txtName.Text = "";
                     txtPartner.Text = "";
                     // Orders 4, 5 and the default keep the last amount but select it all. Typing
                     // replaces it, while pressing Enter reuses it for the next giver.
                     txtMoney.SelectionStart = 0;
                     txtMoney.SelectionLength = txtMoney.Text.Length;
                     txtId.Focus();
                } else if (value.Equals("5")) {
                     lblLastEtc.Text = "";
                     txtId.Text = "";
                     txtName.Text = "";
                     txtPartner.Text = "";
                     txtMoney.SelectionStart = 0;
                     txtMoney.SelectionLength = txtMoney.Text.Length;
                     txtName.Focus();
                } else if (value.Equals("6")) {
                     lblLastEtc.Text = "";
                     txtId.Text = "";
                     txtName.Text = "";
                     txtPartner.Text = "";
                     // Order 6 keeps the amount without selecting it, since its sequence skips the
                     // amount field.
                     txtName.Focus();
                } else {
                     lblLastEtc.Text = "";
                     txtId.Text = "";
                     txtName.Text = "";
                     txtPartner.Text = "";
                     txtMoney.SelectionStart = 0;
                     txtMoney.SelectionLength = txtMoney.Text.Length;
                     txtName.Focus();
                }

            } catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); } finally { }
        }
        
        
    }
}
