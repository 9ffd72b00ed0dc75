/*
 * A Windows form for entering and reviewing income records per person. On load it shows or hides
 * controls by environment settings, fills the income-code combos and sum grids, and sets the entry
 * order of the name, ID and code boxes from the registry key IOORDER. InitFocusOrder sets the tab
 * stops and SetFocusOrder later clears and refocuses the boxes; both branch on the same IOORDER
 * values and must stay in step. SetAddExpenditure turns the values held in the _t.. fields into
 * one INSERT appended to _listSqlString. The _newid made at the end of Load is stamped on every
 * queued row as collect_newid, and FillLoadAfterCount counts rows by that value.
 */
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
        /// <summary>
        /// InitData fills this with the 21 record column names, in the same order as its columnName
        /// array.
        /// </summary>
        System.Collections.ArrayList _selectAttribute = new System.Collections.ArrayList();
        string _cashYear = string.Empty;
        string _whereCondition = string.Empty;
        string _orderCondition = string.Empty;

        DataTable _printTable = null;
        DataSet _dataSetDetail = new DataSet();
        
        /// <summary>
        /// False while Load fills the controls, and set to true near the end of Load, so it marks
        /// that setup has finished.
        /// </summary>
        private bool _blSearching = false;
        private string _curJu = string.Empty;
        /// <summary>
        /// The form's width as it was when Load ran.
        /// </summary>
        private int _firstWidth = 0;
        private string _writeSearchString = string.Empty;

        /// <summary>
        /// Holds String.Empty until the end of Load sets it once from DefineLists.GetNewid. Every
        /// row queued by SetAddExpenditure carries it as collect_newid, and FillLoadAfterCount
        /// counts rows by it, so both depend on Load having finished.
        /// </summary>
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
        /// <summary>
        /// Each entry is one INSERT statement built by SetAddExpenditure. Entries are only appended
        /// here, one per call, and nothing here runs them.
        /// </summary>
        System.Collections.ArrayList _listSqlString = new System.Collections.ArrayList();

        string _year = "";
        /// <summary>
        /// One Excel row's values, read by SetAddExpenditure. _tcode must parse as an integer, and
        /// _tiodate1 must reduce to at least six digits once its dashes are removed.
        /// </summary>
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
        
        /// <summary>
        /// Replaced by a new instance on each click of btnDaySelect.
        /// </summary>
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
                // Twenty-one names; the order must match columnName below, because position is
                // what ties a name to its type.
                _selectAttribute.AddRange(new object[] { "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY"
								, "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "TOTALOFFERING", "IOSECTIONS", "INCASHCODE", "OBANKNAME", "INCASHORD" });

                string[] columnName = new string[] { "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY"
								, "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "TOTALOFFERING", "IOSECTIONS", "INCASHCODE", "OBANKNAME", "INCASHORD" };
                // Parallel to columnName: MONEY, at index 7, is the only System.Decimal column;
                // every other column is a string.
                string[] dataTypeArray = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.Decimal"
								, "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
                // Header height
                this.detail1DataGridView.ColumnHeadersHeight = 35;
                // Lets the user select several record rows at once.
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
                _firstWidth = this.Width;
                btnSearchSum.Visible = false;
                // Trim and ToLower make the check ignore spacing and case. Only these two
                // environment values show the Excel upload box, button and layout button; every
                // other value hides all three.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("okin") || LanroTec.C_ENV.Trim().ToLower().Equals("jalrilor")) {
                    txtSheet.Visible = true;
                    btnExcelUpload1.Visible = true;
                    btnExcelUploadLayout.Visible = true;
                } else {
                    txtSheet.Visible = false;
                    btnExcelUpload1.Visible = false;
                    btnExcelUploadLayout.Visible = false;
                }

                // The cash and account sum controls and their checkbox are made visible in every
                // environment.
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
                // Both the entry combo and the search combo are filled from the same code source
                // with the same arguments, so they list the same codes.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, 
                    Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, 
                    Constants.RdnameDef.COMGUGU00);
                // Clearing the selection keeps either combo from starting with a preselected code.
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

                ClearPersonInformation();
                ClearCodeInformation();
                ClearEtcInfo();

                // Start and end both default to today, so the first range covers a single day.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();
                
                FillCashGubunEachInit();
                ApplyStyle();

                FillSumGroupCode();
                FillSumCountManGroupCode();

                InitFocusOrder();  // 포커스 순서 찾기

                // The cash and account sums are loaded at start only when chkGbn starts out
                // checked. Otherwise they wait for chkGbn_CheckedChanged.
                if (chkGbn.Checked) {
                    FillSumByCash();
                    FillSumByTong();
                }

                // PM 체크박스 툴팁 추가
                ToolTip trTip = new ToolTip();
                trTip.SetToolTip(chk000, "체크하시면 금액에 x1000을 합니다.");

                // PM 콤보박스 툴팁 추가
                ToolTip groupTip = new ToolTip();
                groupTip.SetToolTip(comboCountPart, "계전자 그룹 정보입니다.");

                // PM 체크박스 툴팁 추가
                ToolTip autoWeek = new ToolTip();
                autoWeek.SetToolTip(chkAutoWeek, "체크하시면 자동으로 주를 입력합니다.");

                // Index 1 selects the second print type.
                comboPrintType.SelectedIndex = 1;

                _blSearching = true;

                // An empty or "Y" setting shows both buttons, so they are visible unless the
                // setting holds some other value.
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y")) {
                    btnResAll.Visible = true;
                    btnResDay.Visible = true;
                } else {
                    btnResAll.Visible = false;
                    btnResDay.Visible = false;
                }

                // Made last, after every fill above. Until then _newid is empty.
                _newid = IxveNix.Win.DimodeUtils.DefineLists.GetNewid();

            } catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); } finally { }
        }

        /// <summary>
        /// 포커스 순서 찾기
        /// </summary>
        private void InitFocusOrder() {
            try {
                // The known values are "1" to "6". Any other value, or a missing one, takes the
                // final else, which sets exactly what "5" sets.
                string value = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER");
                // Mode 1: of these three boxes only the code combo is a tab stop, so entry runs
                // from code to amount. Like mode 3, this branch leaves txtId.Enabled as it already
                // was.
                if (value.Equals("1")) {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = true;
                    // The button text shows the user the entry sequence that the tab stops above
                    // produce.
                    btnSetup.Text = "항목 > 금액 > Enter";
                } else if (value.Equals("2")) {
                    txtName.Visible = true;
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
                // Must branch on the same IOORDER values as InitFocusOrder, or the focus lands on
                // a box that isn't in the tab order that was set.
                string value = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER");
                // Mode 1 keeps the name and ID so the same person can go on to another code, and
                // clears only the amount.
                if (value.Equals("1")) {
                    lblLastEtc.Text = "";
                    txtMoney.Text = "";
                    comboInputCode.Focus();
                } else if (value.Equals("2")) {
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
        
        

        /// <summary>
        /// Queues the INSERT of the Excel row read into the _t.. fields, with the code's sections of
        /// that year; the queue runs once the count is confirmed.
        /// </summary>
        private void SetAddExpenditure()
        {
            // Convert.ToInt32(_tcode) throws a FormatException before the query when the code
            // isn't numeric. _tyear is joined into the SQL as a decimal's text.
            DataTable code = IxveNix.Win.DataAccess.GetDataSet("SELECT SEC1, SEC2, SEC3, SEC4, SECTION, FULLNAME FROM " + BraneVex.Constants.Cash.CASHGUBUNBASIC
                + " WHERE IO = 1 AND [YEAR] = " + _tyear + " AND CODE = " + Convert.ToInt32(_tcode)).Tables[0];
            // The message names the date and code, so the failing row can be found.
            if (code.Rows.Count == 0) throw new Exception("[" + _tiodate1 + "] " + _tcode + " : 항목코드가 없습니다.");
            // A yyyy-MM-dd date becomes eight digits here.
            string iodate1 = _tiodate1.Replace("-", "");
            System.Collections.ArrayList row = new System.Collections.ArrayList();
            row.Add(new System.Collections.DictionaryEntry("IO", 1));
            row.Add(new System.Collections.DictionaryEntry("YEAR", _tyear));
            // Characters 4 and 5 of the eight digits are the month. A string shorter than six
            // characters throws an ArgumentOutOfRangeException.
            row.Add(new System.Collections.DictionaryEntry("MONTH", Convert.ToInt32(iodate1.Substring(4, 2))));
            row.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(iodate1)));
            row.Add(new System.Collections.DictionaryEntry("WEEKS", _tweek));
            row.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToInt32(_tcode)));
            // SEC1 to SEC4 are copied from the code's row for that year. A NULL section makes
            // Convert.ToInt32 throw an InvalidCastException.
            for (int sec = 1; sec <= 4; sec++) row.Add(new System.Collections.DictionaryEntry("SEC" + sec, Convert.ToInt32(code.Rows[0]["SEC" + sec])));
            row.Add(new System.Collections.DictionaryEntry("IOSECTION", code.Rows[0]["FULLNAME"].ToString()));
            // SECTION is trimmed, but FULLNAME is stored as read.
            row.Add(new System.Collections.DictionaryEntry("IOSECTIONS", code.Rows[0]["SECTION"].ToString().Trim()));
            row.Add(new System.Collections.DictionaryEntry("IOPERSID", _tiopersid));
            row.Add(new System.Collections.DictionaryEntry("IOPERS", _tiopers));
            row.Add(new System.Collections.DictionaryEntry("PARTNER", _tpartner));
            row.Add(new System.Collections.DictionaryEntry("MONEY", _tmoney));
            row.Add(new System.Collections.DictionaryEntry("ETC", _tetc));
            row.Add(new System.Collections.DictionaryEntry("INCASHCODE", _tincashcode));
            row.Add(new System.Collections.DictionaryEntry("USRNAME", Login.USERNAME));
            row.Add(new System.Collections.DictionaryEntry("UPDATEDATE", "getdate()"));
            // This ties the row to this screen's load, for FillLoadAfterCount.
            row.Add(new System.Collections.DictionaryEntry("collect_newid", _newid));
            // The statement is only queued here, not sent.
            _listSqlString.Add(SQLStringBuilder.GetInsertClause(BraneVex.Constants.Cash.CASHGUBUNEACH, row));
        }

        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            // The sample sheet of the Excel upload (btnExcelUpload1): its columns' headings in row 1.
            Excel.Application excelApp = new Excel.Application();
            // Missing.Value asks Excel for a default blank workbook.
            Excel._Workbook book = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
            Excel._Worksheet sheet = (Excel._Worksheet)book.ActiveSheet;
            string[] headings = { "헌금일", "주", "코드", "헌금자ID", "성명", "구분", "금액", "기타", "전자영수증" };
            // Heading i goes i columns to the right of the ExcelCol.IODATE1 column, so the nine
            // headings must stay in the same order as the upload's column offsets.
            for (int col = 0; col < headings.Length; col++) sheet.Cells[1, (int)ExcelCol.IODATE1 + col] = headings[col];
            // Showing Excel hands the workbook to the user. Nothing here saves or closes it.
            excelApp.Visible = true;
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A year chosen sets the period as leaving the year box does.
            comboYear_Leave(sender, e);
        }

        private void chkGbn_CheckedChanged(object sender, EventArgs e)
        {
            // "현금,통장구분하여 검색": the cash and account sums are shown when checked.
            if (chkGbn.Checked)
            {
                // Only checking refreshes the sums. Unchecking leaves the grids showing their last
                // values.
                FillSumByCash();
                FillSumByTong();
            }
        }

        private void chkAutoWeek_CheckedChanged(object sender, EventArgs e)
        {
            // With the week taken from the date (_curJu), the week box is not used.
            comboWeeks.Enabled = !chkAutoWeek.Checked;
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            // "기간선택": the period chosen there becomes the start and end date.
            _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
            // Each click builds a new form, so this handler is attached once per instance and sets
            // both dates from the event's two values.
            _frmSpanSelect.FormSendEvent += (day1, day2) => { timeIODateStart.Value = day1; timeIODateEnd.Value = day2; };
            // Opens the period form as a child of the same MDI container as this form.
            _frmSpanSelect.MdiParent = this.ParentForm;
            _frmSpanSelect.Show();
        }

        /// <summary>
        /// Lets only digits and Backspace through; Enter, Tab and every other character are
        /// swallowed.
        /// </summary>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            // Char.IsDigit also accepts Unicode decimal digits other than 0 to 9.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back)) e.Handled = true;
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are handled in txtName_KeyDown; the box itself takes nothing from them.
            if (e.KeyChar == '\r' || e.KeyChar == '\t') e.Handled = true;
        }

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            // When Win8Point1 is set and the name box holds text, moving the mouse off the box
            // sends a Tab keystroke, which moves focus on just as a Tab press would.
            if (Win8Point1 && !this.txtName.Text.Trim().Equals("")) SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// "화면 로드 후 입력 건수": the records saved since this screen was loaded (they carry its
        /// collect_newid).
        /// </summary>
        private void FillLoadAfterCount()
        {
            // The ID is passed as a parameter, not joined into the SQL.
            object count = IxveNix.Win.DataAccess.ExecuteScalar("SELECT COUNT(*) FROM " + BraneVex.Constants.Cash.CASHGUBUNEACH + " WHERE collect_newid = @NEWID",
                new SqlParameter[] { new SqlParameter("@NEWID", _newid) }, CommandType.Text, "");
            // Convert.ToString gives the count's text, or an empty string if the scalar is null.
            lblLoadCount.Text = Convert.ToString(count);
        }

        /// <summary>
        /// The week of the month (WEEKS, 1-5) of a date: how many Sundays of its month fall on or
        /// before it; 0 before the month's first Sunday (the caller then takes the previous month's).
        /// </summary>
        private int GetMMJJ(string date)
        {
            // DateTime.Parse follows the current culture and throws a FormatException on text it
            // can't read.
            DateTime day = DateTime.Parse(date);
            // DayOfWeek runs from Sunday = 0 to Saturday = 6. In a month whose 1st is a Wednesday
            // (3): day 4, a Saturday, gives (4-6+6)/7 = 0; day 5, a Sunday, gives (5-0+6)/7 = 1;
            // day 11 gives (11-6+6)/7 = 1; and day 12 gives 18/7 = 2. The largest result is 5, for
            // example on day 31 of a month whose 1st is a Sunday: (31-2+6)/7 = 5.
            return (day.Day - (int)day.DayOfWeek + 6) / 7;
        }
    }
}
