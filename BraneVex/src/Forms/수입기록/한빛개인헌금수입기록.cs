/*
 * Runs a WinForms entry form for individual offering income records, built on DimodeBaseSDI. The
 * constructor applies permissions by form name and binds an empty 21-column table to the detail
 * grid. Load then hides the upload and split-sum controls, fills the combo boxes, reads registry
 * settings, clears the input areas, sets both date pickers to today and prepares the summary
 * grids. The registry value ENV/IOORDER is read in two places: InitFocusOrder uses it to set which
 * of the item, ID and name fields take Tab stops, and SetFocusOrder uses it to clear fields and
 * place the cursor for the next entry.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json.Linq;
using IxveNix.Win;
using static IxveNix.Win.DataAccess;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.수입기록
{
	public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
	{
		#region 전역변수 선언
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeTextBox txtADDR;
		private IxveNix.Win.Controls.DimodeTextBox txtTel;
		private IxveNix.Win.Controls.DimodeTextBox txtTitle;
		private IxveNix.Win.Controls.DimodeComboBox cboinCashCode;
		private System.Collections.ArrayList _dayArrayList = new ArrayList();                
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
        /// <summary>
        /// Starts as null, so it holds no table until one is assigned.
        /// </summary>
        private System.Data.DataTable _printTable = null;
        private IxveNix.Win.Controls.DimodeLabel lablId;
		private IxveNix.Win.Controls.DimodeLabel lblBirth;
		private IxveNix.Win.Controls.DimodeLabel lblPartner;
		private IxveNix.Win.Controls.DimodeLabel lblCvname;
		private IxveNix.Win.Controls.DimodeRadioButton radioMoney;
        /// <summary>
        /// The code-reference form is created once with this form and reused, not built on each
        /// use.
        /// </summary>
        private BraneVex.Forms.공통.참조재정코드2 frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
        private DataSet _dataSetDetail = new DataSet();
		private IxveNix.Win.Controls.DimodeCheckBox chk000;
		private IxveNix.Win.Controls.DimodeDataGridView detail1DataGridView;
		private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
		private IxveNix.Win.Controls.DimodeDataGridView sumDataGridView;
		private IxveNix.Win.Controls.DimodeTextBox txtTotal;
		private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
		private IxveNix.Win.Controls.DimodeButton btnSearchSum;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
		private IxveNix.Win.Controls.DimodeTextBox txtCalculatSum;
        /// <summary>
        /// Stays false while Load runs and becomes true only after the load steps up to the
        /// print-type selection have finished; if any earlier load step throws, the catch skips
        /// that assignment and it remains false.
        /// </summary>
        private Boolean _blSearching = false;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeRadioButton radioEtc;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeButton btnResDay;
        private IxveNix.Win.Controls.DimodeButton btnResAll;
        private IxveNix.Win.Controls.DimodeButton btnIdNullSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;  // 숨김 번호
        private IxveNix.Win.Controls.DimodeComboBox comboCountPart;
		private IxveNix.Win.Controls.DimodeCheckBox chkNoId;
        private IxveNix.Win.Controls.DimodeComboBox comboPrintType;
        private IxveNix.Win.Controls.DimodeLabel lblLastEtc;
        private IxveNix.Win.Controls.DimodeRadioButton radioTotal;
        private IxveNix.Win.Controls.DimodeRadioButton radioGeneral;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoNameOk;
        private IxveNix.Win.Controls.DimodeButton btnAllSave;
        private IxveNix.Win.Controls.DimodeCheckBox chkMember;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeComboBox cboOBankName;
        private IxveNix.Win.Controls.DimodeButton btnSetup;
        private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeDataGridView sumPerDataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtCalculatePerSum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private TabPage tabPage3;
        private IxveNix.Win.Controls.DimodeDataGridView sumCountManDataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtCalculateCountManSum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeCheckBox chkNameDistinct;
        private IxveNix.Win.Controls.DimodeDataGridView dvCode;
        private IxveNix.Win.Controls.DimodeCheckBox chk0000;
        private IxveNix.Win.Controls.DimodeCheckBox chkAutoWeek;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeCheckBox chkInput;
        private IxveNix.Win.Controls.DimodeButton dimodeButton2;
		private IxveNix.Win.Controls.DimodeRadioButton radioiosection;
        private IxveNix.Win.Controls.DimodeRadioButton radioNoCode;
        private IxveNix.Win.Controls.DimodeTextBox txtSlip;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeGroupBoxFill dimodeGroupBoxFill2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeLabel lblLoadCount;
        private IxveNix.Win.Controls.DimodeLabel lblLoadMoney;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private OpenFileDialog openFileDialog1;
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

		private String 		_curJu = "";
        /// <summary>
        /// Recorded in Load before any layout changes, so it holds the form width as first shown.
        /// </summary>
        private int         _firstWidth = 0;
		private string      _writeSearchString = "";
		/// <summary>
		/// Filled once at the end of Load from DefineLists.GetNewid; it stays empty if an earlier
		/// load step throws.
		/// </summary>
		private string      _newid = "";

		#region SQL문 관련 변수
		/// <summary>
		/// All of these start empty or zero; the t-prefixed fields mirror the grid columns YEAR,
		/// CODE, WEEKS, IODATE1, MONEY, IOPERSID, IOPERS, ETC and PARTNER.
		/// </summary>
		private ArrayList _listSqlString = new ArrayList();
		private String _year	= "";
		/// <summary>
		/// _tyear, _tmoney and _tiopersid are Decimal, although the grid table stores YEAR and
		/// IOPERSID as strings and only MONEY as Decimal.
		/// </summary>
		private Decimal _tyear = 0;
		private String _tcode	= "";
		private String _tweek	= "";
		private String _tiodate1	= "";
		private Decimal _tmoney = 0;
		private Decimal _tiopersid= 0;
		private String _tiopers	= "";
		private String _tetc	= "";
		private String _tpartner	= "";

		#endregion

		/// <summary>
		/// InitData fills this with the same 21 column names, in the same order, as the detail
		/// grid's table, so a position in one list matches the same position in the other.
		/// </summary>
		private ArrayList _selectAttribute = new ArrayList();


		private String _cashYear = String.Empty;

		private IxveNix.Win.Controls.DimodeTextBox txtRange;
        /// <summary>
        /// The period-selection form is created together with this form and kept for the form's
        /// lifetime.
        /// </summary>
        private 기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        /// <summary>
        /// The where and order fragments start empty, so an empty value means no condition has been
        /// built yet.
        /// </summary>
        private string _whereCondition = String.Empty;
        private string _orderCondition = String.Empty;
		private IxveNix.Win.Controls.DimodeButton bntTong;
        private System.ComponentModel.IContainer components = null;
		#endregion

		#region 초기화
		/// <summary>
		/// InitializeComponent must run first, because SetPermissions and InitData both work on
		/// controls it creates.
		/// </summary>
		public 한빛개인헌금수입기록()
		{
			// 이 호출은 Windows Form 디자이너에 필요합니다.
			InitializeComponent();
			// Permissions are looked up by the form's Name, so renaming the form in the designer
			// changes which permission set applies.
			SetPermissions(this.Name);
			InitData();
		}
        /// <summary>
        /// Sets up the detail grid's column layout. The try has an empty finally and no catch, so
        /// any exception here leaves the constructor and the form is not created.
        /// </summary>
        private void InitData()
		{
            try
            {
				// These names must stay in the same order as columnName below, because the two
				// lists are matched by position.
				_selectAttribute.AddRange(new object[] {"YEAR",
				   "IODATE1" 		,  
				   "CODE" 			,  
				   "IOSECTIONS" 	,  
				   "WEEKS" 			,  
				   "IOPERSID" 		,  
				   "IOPERS" 		,  
				   "MONEY" 			,  
				   "PARTNER" 		,  
				   "ETC"			,  
				   "IOSECTION" 		,  
				   "SLIP" 			,   
				   "PART"    		,      
				   "COUNTMAN" 		,    
				   "U" 				,   
				   "IOPERSHID" 		,     
				   "COUNTPART"      ,
				   "TOTALOFFERING",
				   "INCASHCODE",
				   "OBANKNAME","INCASHORD"});

                // There are 21 names, and each one pairs by index with the entry at the same
                // position in dataType.
                string[] columnName = { "YEAR", "IODATE1", "CODE", "IOSECTIONS", "WEEKS" , "IOPERSID" , "IOPERS" ,"MONEY" , "PARTNER" , "ETC" , "IOSECTION" , "SLIP" ,"PART" , "COUNTMAN" , "U" , "IOPERSHID" , "COUNTPART",
                                "TOTALOFFERING", "INCASHCODE", "OBANKNAME" ,"INCASHORD"};
                // There are also 21 types. Counting from zero, only index 7 (MONEY) is
                // System.Decimal; every other column, IOPERSID included, is a string.
                string[] dataType = {"System.String","System.String" , "System.String" , "System.String" ,"System.String" , "System.String" 
									 , "System.String" ,"System.Decimal" , "System.String" , "System.String" , "System.String" ,"System.String" , "System.String" 
									 , "System.String" , "System.String", "System.String" , "System.String","System.String", "System.String", "System.String" , "System.String" };

                // The grid is bound to a new, empty table built from the two parallel arrays, so
                // it shows these columns before any search runs.
                this.detail1DataGridView.DataSource = ExtUtil.GetTable(columnName, dataType);

                this.detail1DataGridView.ColumnHeadersHeight = 35;

                // Allows several rows to be selected at once, so actions on the selection can
                // cover more than one record.
                this.detail1DataGridView.MultiSelect = true;
			}
			finally
			{
			}
        }
        #endregion

		#region 폼로드 & 폼공통함수
        private void 한빛개인헌금수입기록_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Read before anything is hidden or resized, so it keeps the width the form opened
                // with.
                _firstWidth = this.Width;

                // 연동 버튼 false
                btnSearchSum.Visible = false;

				// 엑셀파일업로드 관련 버튼
				btnExcelUpload.Visible = false;
				// The Excel upload controls and sheet-name box start hidden.
				btnExcelUpload1.Visible = false;
				txtSheet.Visible = false;

				// The cash and bank-transfer subtotal controls, and the chkGbn switch below, also
				// start hidden.
				lblSumCash.Visible = false;
				cashDv1.Visible = false;
				txtSumCash.Visible = false;

				lblSumTong.Visible = false;
				tognDv1.Visible = false;
				txtSumTong.Visible = false;

				chkGbn.Visible = false;

                // Combo contents and registry settings are loaded before the clear calls and
                // InitFocusOrder, which rely on those controls.
                FillComboBox();
                GetReistryInformation();
				
                // 콤보박스에 넣을거 공통처리
				String cashYear = Constants.Cash.CASHTHISYEAR;
                // The entry combo and the search combo are filled with the same arguments for the
                // current cash year, so they offer the same item list.
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", cashYear, Constants.RdnameDef.COMGUGU00);
				// A SelectedIndex of -1 leaves both item combos with nothing chosen, so the user
				// must pick an item.
				comboInputCode		.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

				ClearPersonInformation();
				ClearCodeInformation();
				ClearEtcInfo();

                // Start and end are both today, so the default search range covers one day.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();

                FillCashGubunEachInit();

                ApplyStyle();
                FillSumGroupCode();
                FillSumCountManGroupCode();

                InitFocusOrder();

				// Load hides chkGbn but leaves its checked state alone, so these two fills run
				// only if it is already checked at this point.
				if ( chkGbn.Checked )
				{
					FillSumByCash();
					FillSumByTong();
				}


                // Each tooltip is a separate ToolTip instance. The chk000 text explains that
                // checking it multiplies the amount by 1000.
                ToolTip chkAtuoWeekToolTip = new ToolTip();
                chkAtuoWeekToolTip.SetToolTip(this.chk000, "체크하시면 금액에 x1000을 합니다.");

                ToolTip cboCountPartToolTip = new ToolTip();
                cboCountPartToolTip.SetToolTip(this.comboCountPart, "계전자 그룹 정보입니다.");

                ToolTip chkAutoWeekToolTip = new ToolTip();
                chkAutoWeekToolTip.SetToolTip(this.chkAutoWeek, "체크하시면 자동으로 주를 입력합니다.");

                // Selects the second entry in the print-type list as the default.
                comboPrintType.SelectedIndex = 1;
                
                _blSearching = true;

                // An empty CASHRESYN setting counts the same as "Y" and shows both buttons; any
                // other value hides them.
                if ( Constants.LanroTec.CASHRESYN.Equals("") ||  Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    btnResAll.Visible = true;
                    btnResDay.Visible = true;
                }
                else
                {
                    btnResAll.Visible = false;
                    btnResDay.Visible = false;
                }

				// The bntTong button is visible only to users whose login has IS_CASHADMIN set.
				if (Constants.Login.IS_CASHADMIN)
				{
					this.bntTong.Visible = true;
				}
				else
				{
					this.bntTong.Visible = false;
				}

                _newid = DefineLists.GetNewid();
                
            }
            catch (Exception ex)
            {
                //메세지를 보여준다. 
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Set in finally, so the window title is applied even when a load step fails.
                this.Text = "한빛전용 수입기록";
            }
            
        }
       
        /// <summary>
        /// Sets Tab stops and the btnSetup caption from the IOORDER profile value. The caption
        /// lists the key sequence, for example profile "2" gives item, ID, amount, Enter. Only the
        /// values "1" to "6" have their own branch; any other value takes the else branch, which
        /// sets the same control states and caption as "5".
        /// </summary>
        private void InitFocusOrder()
        {

            try
            {
                // 포커스 이동
                String strProfile = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER");
                // With profile "1", neither name nor ID takes a Tab stop, so Tab moves from the
                // item combo straight to the amount. txtId.Enabled is not changed here, so it
                // keeps its earlier state.
                if (strProfile.Equals("1"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true; 
                    txtName.TabStop = false;
                    txtId  .Visible = true;    
                    txtId  .TabStop = false;
                    comboInputCode.TabStop = true;
                                             
                    btnSetup.Text = "항목 > 금액 > Enter";
                }
                else if (strProfile.Equals("2"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = false; 
                    txtName.TabStop = false;
                    txtId  .Visible = true;    
                    txtId  .Enabled = true;                  
                    txtId  .TabStop = true;
                    comboInputCode.TabStop = true;

                    btnSetup.Text = "항목 > ID > 금액 > Enter";
                }
                else if (strProfile.Equals("3"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true; 
                    txtName.TabStop = true;
                    txtId  .Visible = true;    
                    txtId  .TabStop = false;
                    comboInputCode.TabStop = true;

                    btnSetup.Text = "항목 > 이름 > 금액 > Enter";
                }
                else if (strProfile.Equals("4"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true; 
                    txtName.TabStop = false;
                    txtId  .Visible = true;    
                    txtId  .Enabled = true;                  
                    txtId  .TabStop = true;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "ID > 금액 > Enter";
                }
                else if (strProfile.Equals("5"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true; 
                    txtName.TabStop = true;
                    txtId  .Visible = true;    
                    txtId  .Enabled = true;                  
                    txtId  .TabStop = false;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "이름 > 금액 > Enter";
                }
                else if (strProfile.Equals("6"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true; 
                    txtName.TabStop = true;
                    txtId  .Visible = true;    
                    txtId  .Enabled = true;                  
                    txtId  .TabStop = false;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "이름 > Enter";
                }
                else
                {
                    txtName.Visible = true;
                    txtName.Enabled = true; 
                    txtName.TabStop = true;
                    txtId  .Visible = true;    
                    txtId  .Enabled = true;                  
                    txtId  .TabStop = false;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "이름 > 금액 > Enter";
                }

            }
            catch (Exception ex)
            {
                //메세지를 보여준다. 
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Prepares the form for the next entry. It reads the profile from the registry on every
        /// call rather than caching it, and clears and focuses the fields to match the Tab layout
        /// set by InitFocusOrder.
        /// </summary>
        private void SetFocusOrder()
        {
            try
            {
                switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER") )
                {
                    // Profile "1" clears only the last-note label and the amount, so the name, ID
                    // and partner carry over to the next entry before focus returns to the item
                    // combo.
                    case "1" :
                        lblLastEtc  .Text = "";
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    // Profiles "2" and "3" clear the person fields and the amount, then focus the
                    // item combo so the next entry starts with choosing an item.
                    case "2" :
                        lblLastEtc  .Text = "";
                        txtName .Text = "";
                        txtId   .Text = "";
                        txtPartner.Text = "";
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    case "3" :
                        lblLastEtc  .Text = "";
                        txtId   .Text = "";
                        txtName .Text = "";
                        txtPartner.Text = "";
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    // Profile "4" keeps the previous amount and selects all of its text, so typing
                    // a new value replaces it while Enter keeps it; focus goes to the ID.
                    case "4" :
                        lblLastEtc  .Text = "";
                        txtId   .Text = "";
                        txtName .Text = "";
                        txtPartner.Text = "";
                        txtMoney.SelectionStart  = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtId   .Focus();
                        break;
                    // Profile "5" and the default case behave the same: the person fields are
                    // cleared, the amount is kept and selected, and focus goes to the name.
                    case "5" :
                        lblLastEtc  .Text = "";
                        txtId   .Text = "";
                        txtName .Text = "";
                        txtPartner.Text = "";
                        txtMoney.SelectionStart  = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtName .Focus();
                        break;
                    // Profile "6" clears the person fields and focuses the name without selecting
                    // the amount text.
                    case "6" :
                        lblLastEtc  .Text = "";
                        txtId   .Text = "";
                        txtName .Text = "";
                        txtPartner.Text = "";
                        txtName .Focus();
                        break;
                    default :
                        lblLastEtc  .Text = "";
                        txtId   .Text = "";
                        txtName .Text = "";
                        txtPartner.Text = "";
                        txtMoney.SelectionStart  = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtName .Focus();
                        break;
                }

            }
            catch (Exception ex)
            {
                //메세지를 보여준다. 
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
		#endregion


	}
}
