/*
 * A Windows Forms screen that settles one team's expenditures over a date span. The constructor
 * builds a term grid, which holds budget, current, cumulative, difference and ratio columns plus
 * code-hierarchy columns, and a detail grid with one row per transaction. Load fills the year,
 * period and ordering combos, sets both date pickers to today, makes the summary text boxes
 * read-only and fills the team list. Search, print and Excel all act on the last search: search
 * resets the sums and refills the grids and totals, while print and Excel read the grid rows and
 * text boxes as they stand. Several handlers recompute the shared _cashYear from the start date
 * picker.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.BaseForms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using Excel = Microsoft.Office.Interop.Excel;
using BraneVex.Forms.인쇄;

namespace BraneVex.Forms.부서별재정
{
	public partial class 부별지출결산 : DimodeBaseSDI
	{
		DataSet _receiptsTermDataSet = null;
		DataSet _expenditureTermDataSet = null;
		DataSet _receiptsDetailDataSet = null;
		DataSet _expenditureDetailDataSet = null;

		/// <summary>
		/// Print tables stay null until btnPrint_Click calls InitPrintData and SetPrintDataType1;
		/// only _printData1 and _printData2 are handed to the print form there.
		/// </summary>
		DataTable _printData1 = null;
		DataTable _printData2 = null;
		DataTable _printData3 = null;
		DataTable _printData4 = null;
		DataTable _printData5 = null;
		DataTable _printData6 = null;
		DataTable _printData7 = null;
		DataTable _printData15 = null;

		/// <summary>
		/// Column lists for detail queries, filled once in InitDetailDataGridView; AddRange
		/// appends, so filling them a second time would repeat every column.
		/// </summary>
		ArrayList _receiptsDetailSelectAttribute = new ArrayList();
		ArrayList _expenditureDetailSelectAttribute = new ArrayList();

		/// <summary>
		/// Running sums kept as double; ClearData sets all six back to 0 at the start of every
		/// search.
		/// </summary>
		double _sumReceiptsBefore = 0;
		double _sumReceiptsAfter = 0;
		double _sumReceiptsHeap = 0;

		double _sumExpenditureBefore = 0;
		double _sumExpenditureAfter = 0;
		double _sumExpenditureHeap = 0;

		private IxveNix.Win.Controls.DimodeButton btnPrint;
		private IxveNix.Win.Controls.DimodeButton btnExcel;
		private IxveNix.Win.Controls.DimodeButton btnClose;

		BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeComboBox comboMonth;
		private IxveNix.Win.Controls.DimodeComboBox comboYear;
		private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
		private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
		private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
		private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
		private IxveNix.Win.Controls.DimodeRadioButton radioDetail;
		private IxveNix.Win.Controls.DimodeRadioButton radioTerm;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
		private IxveNix.Win.Controls.DimodeDataGridView expenditureTermDataGridView;
		private IxveNix.Win.Controls.DimodeTextBox txtMonthCarryOver;
		private IxveNix.Win.Controls.DimodeLabel lblMonthCarryOver;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureHeap;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureAfter;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureBefore;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptsHeap;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptsAfter;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptsBefore;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeTextBox txtNextCarryOver;
		private IxveNix.Win.Controls.DimodeTextBox txtBalanceAfter;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		private IxveNix.Win.Controls.DimodeDataGridView expenditureDetailDataGridView;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptDepth;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureDepth;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
		private IxveNix.Win.Controls.DimodeTextBox txtTHEAPTOTAL2;
		private IxveNix.Win.Controls.DimodeTextBox txtTHEAPTOTAL1;
		private IxveNix.Win.Controls.DimodeTextBox txtTBEFORETOTAL2;
		private IxveNix.Win.Controls.DimodeTextBox txtTBEFORETOTAL1;
		private IxveNix.Win.Controls.DimodeTextBox txtRATIO2;
		private IxveNix.Win.Controls.DimodeTextBox txtRATIO1;
		private IxveNix.Win.Controls.DimodeButton btnReference;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
		private IxveNix.Win.Controls.DimodeCheckBox chkNotPrintZero;
		private IxveNix.Win.Controls.DimodeCheckBox chkLast;
		private IxveNix.Win.Controls.DimodeLabel lblYear;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
		private IxveNix.Win.Controls.DimodeButton btnDaySelect;
		private IxveNix.Win.Controls.DimodeButton btnResAll;
		private IxveNix.Win.Controls.DimodeCheckBox chkOGridAllChk;
		private IxveNix.Win.Controls.DimodeCheckBox chkONonZero;
		private IxveNix.Win.Controls.DimodeCheckBox chkO4Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkO3Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkO2Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkO1Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkIGridAllChk;
		private IxveNix.Win.Controls.DimodeCheckBox chkINonZero;
		private IxveNix.Win.Controls.DimodeCheckBox chkI4Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkI3Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkI2Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkI1Step;

		/// <summary>
		/// Fiscal year derived from timeIODateStart by GetCashYear; recomputed by search, print,
		/// period, year and date handlers, and usually mirrored into lblYear.
		/// </summary>
		string _cashYear = string.Empty;

		/// <summary>
		/// Decimal totals passed to the print form unchanged in btnPrint_Click.
		/// </summary>
		decimal _yearSumi = 0;
		decimal _yearSumo = 0;
		decimal _spanZungiHeap = 0;
		decimal _spanChagiHeap = 0;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
		private IxveNix.Win.Controls.DimodeTextBox txtTeamCode;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeComboBox cboTeamName;

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because both grid setup methods touch
		/// designer-created controls; permissions are applied by form name before the grids are
		/// configured.
		/// </summary>
		public 부별지출결산()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			SetPermissions( this.Name );

			InitDataGridView();
			InitDetailDataGridView();
		}

		/// <summary>
		/// Builds the bound term table as fourteen string columns, hides the seven internal ones
		/// and appends an unbound check box column.
		/// </summary>
		private void InitDataGridView()
		{
			try
			{
				string[] fieldName = {	"분류항목", "CODE", "DEPTH", "HASCHILD", "예산", "당기", "누계", "차액", "%", "전체항목",
										 "SEC1", "SEC2", "SEC3", "SEC4"};
				
				string[] dataType = {	"System.String", "System.String", "System.String", "System.String", "System.String", "System.String" 
										, "System.String", "System.String", "System.String", "System.String" 
										, "System.String", "System.String", "System.String", "System.String" 
				};

				// The field order sets column indexes: 예산, 당기, 누계, 차액 and % land at 4 through 8,
				// which the formatting loop below relies on.
				DataTable dataTable = ExtUtil.GetTable( fieldName, dataType );
				expenditureTermDataGridView.DataSource = dataTable;
				expenditureTermDataGridView.SortDisable();
				expenditureTermDataGridView.ColumnsInvisible( new string[] {"DEPTH", "HASCHILD", "전체항목",
											"SEC1", "SEC2", "SEC3", "SEC4" } );
				
				expenditureTermDataGridView.ColumnsLabelText( new string[] {"분류항목", "CODE", "DEPTH", "HASCHILD", 
												"예산", "당기", "누계", "차액", "%", "전체항목", 
												"코드1", "코드2", "코드3", "코드4"} );
				// Ten widths cover the first ten fields in order; the four SEC columns get no
				// width because they are hidden anyway.
				expenditureTermDataGridView.ColumnsSize( new int[] {180, 80, 30, 30, 110, 110, 110, 110, 110, 100} );
				expenditureTermDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb( 255, 224, 250, 255 );
				expenditureTermDataGridView.EnableHeadersVisualStyles = false;

				// Indexes 4 to 8 inclusive are the five money and ratio columns; inserting a field
				// before them shifts which columns get right alignment and number format.
				for( int i = 4; i < 9; i++ )
				{
					expenditureTermDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0.##";
					expenditureTermDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
				
				// This column is added after DataSource is set, so it is not part of the
				// DataTable; its ticks live only in the grid's cells.
				DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
				checkBoxColumn.HeaderText = "선택";
				checkBoxColumn.Name = "선택";
				checkBoxColumn.Width = 50;
				checkBoxColumn.ValueType = System.Type.GetType("System.Boolean");
				expenditureTermDataGridView.Columns.Add( checkBoxColumn );
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Sets up the receipts and expenditure detail column lists and binds the expenditure
		/// detail grid to an empty table with matching fields.
		/// </summary>
		private void InitDetailDataGridView()
		{
			try
			{
				// The receipts list matches fieldName below name for name and in the same order.
				_receiptsDetailSelectAttribute.AddRange( new object[]{ "YEAR", "IODATE1", "CODE", "IOSECTION", "IOPERSID",
					"IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
					"WEEKS", "U", "IOPERSHID", "COUNTPART" } );

				string[] fieldName = {	"YEAR", "IODATE1", "CODE", "IOSECTION", "IOPERSID", "IOPERS",
					"MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U",
					"IOPERSHID", "COUNTPART" };
				
				string[] dataType = {	"System.String", "System.String", "System.String", "System.String", "System.String", "System.String" 
										, "System.String", "System.String", "System.String", "System.String", "System.String" 
										, "System.String" , "System.String" , "System.String" , "System.String" };

				DataTable dataTable = ExtUtil.GetTable( fieldName, dataType );
				// The SUBSECTION entry is a SQL expression with an alias, so the query result
				// carries a column named SUBSECTION that matches fieldName2; every other entry is
				// a plain column name.
				_expenditureDetailSelectAttribute.AddRange( new object[]{ "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", 
					"MONEY", "SUBCODE", "dbo.ftngetsubsection(CODE,SUBCODE) as SUBSECTION", "IOPERS", "ETC", "U", "BUSEO" } );

				string[] fieldName2 = {	"YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", 
					"MONEY", "SUBCODE", "SUBSECTION", "IOPERS", "ETC", "U", "BUSEO" };
				
				string[] dataType2 = {	"System.String", "System.String", "System.String", "System.String", "System.String", "System.String" 
										, "System.String", "System.String", "System.String", "System.String", "System.String" 
										, "System.String" };

				DataTable dataTable2 = ExtUtil.GetTable( fieldName2, dataType2 );
				expenditureDetailDataGridView.DataSource = dataTable2;
				expenditureDetailDataGridView.SortDisable();
				// Twelve labels and twelve widths map one to one onto fieldName2; index 5 is
				// MONEY, which the format and alignment below target.
				expenditureDetailDataGridView.ColumnsLabelText( new string[] { "년도", "CODE", "주", "날짜", "항목", "금액",
					"보조코드", "보조항목", "수령인", "비고", "일련번호", "부서"} );
				expenditureDetailDataGridView.ColumnsSize( new int[] { 40, 60, 30, 60, 220, 100, 60, 80, 70, 260, 60, 60} );
				expenditureDetailDataGridView.ColumnsInvisible( new string[] { "YEAR", "WEEKS", "SUBCODE", "SUBSECTION", "U", "BUSEO" } );
				expenditureDetailDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
				expenditureDetailDataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// FillComboBox must run before the team list is filled, because the team query uses
		/// comboYear.Text; the date pickers are then set to today whatever the period combo set
		/// them to.
		/// </summary>
		private void 기간단위검색_Load(object sender, System.EventArgs e)
		{
			try
			{
				HideShowOrderingControl( false );

				FillComboBox();

				timeIODateStart.Value = DimodeDate.GetTodayType1();
				timeIODateEnd.Value = DimodeDate.GetTodayType1();
				FillToolTip();


				// The carry-over and the six receipts and expenditure totals are filled by code
				// only, so users cannot edit them.
				txtMonthCarryOver.ReadOnly = true;
				txtReceiptsBefore.ReadOnly = true;
				txtReceiptsAfter.ReadOnly = true;
				txtReceiptsHeap.ReadOnly = true;

				txtExpenditureBefore.ReadOnly = true;
				txtExpenditureAfter.ReadOnly = true;
				txtExpenditureHeap.ReadOnly = true;

				txtBalanceAfter.ReadOnly = true;
				txtNextCarryOver.ReadOnly = true;										

				// chkLast is hidden right after registry settings are read.
				GetReistryInformation();
				chkLast.Visible = false;
				// ToolTip

				ToolTip ttp = new ToolTip();
				ttp.SetToolTip( chkNotPrintZero, "검색시 금액이 없는 항목은 선택을 해제하며 재정상황보고서 양식에서 제외하고 출력합니다." );

				// Cash admins get every team defined for the selected year; other users get only
				// the teams tied to their own login id.
				if( Constants.Login.IS_CASHADMIN )
				{
					DefineLists.FillTeamdef( ref cboTeamName, comboYear.Text );
				}
				else
				{
					DefineLists.FillTeamdefMyteam( ref cboTeamName, comboYear.Text, Constants.Login.USERPID );
				}

				// Focus starts on the search button, so Enter runs a search once a team is chosen.
				this.ActiveControl = btnRangeSearch;
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Has no catch of its own, so an exception here goes to the catch in the Load handler.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				// The year handler is detached while FillYears populates the combo and reattached
				// afterwards, so filling the list does not run the year-change logic.
				comboYear.SelectedIndexChanged -= new EventHandler( comboYear_SelectedIndexChanged );
				DefineLists.FillYears( ref comboYear );
				comboYear.SelectedIndexChanged += new EventHandler( comboYear_SelectedIndexChanged );

				// The three ordering combos get the same list, with defaults at indexes 2, 1 and
				// 0.
				CashCode.FillCashOrderListType1( ref comboOrder1 );
				comboOrder1.SelectedIndex = 2;
				CashCode.FillCashOrderListType1( ref comboOrder2 );
				comboOrder2.SelectedIndex = 1;
				CashCode.FillCashOrderListType1( ref comboOrder3 );
				comboOrder3.SelectedIndex = 0;
				DefineLists.FillBungi( ref comboMonth );

				// Selects the current period; this can raise comboMonth_SelectedIndexChanged and
				// recompute the date range before Load resets the pickers.
				comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
			}
			finally
			{}
		}

		/// <summary>
		/// Resets only the six running sums; the decimal year and span totals are left as they
		/// were.
		/// </summary>
		private void ClearData()
		{
			try
			{
				_sumReceiptsBefore = 0; _sumReceiptsAfter = 0; _sumReceiptsHeap = 0;
				_sumExpenditureBefore = 0; _sumExpenditureAfter = 0; _sumExpenditureHeap = 0;
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Clears the carry-over and the six receipts and expenditure boxes; txtBalanceAfter and
		/// txtNextCarryOver keep their previous text.
		/// </summary>
		private void ClearControlData()
		{
			try
			{
				txtMonthCarryOver.Text = "";
				txtReceiptsBefore.Text = ""; txtReceiptsAfter.Text = ""; txtReceiptsHeap.Text = "";
				txtExpenditureBefore.Text = ""; txtExpenditureAfter.Text = ""; txtExpenditureHeap.Text = "";
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Needs a team code, like search; it rebuilds the print tables and passes the formatted
		/// text box contents to the print form, so the printout shows the totals from the last
		/// search.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( this.txtTeamCode.Text.Equals( "" ) )
				{
					InformationMessage( "팀 코드를 선택해 주세요." );
					this.txtTeamCode.Focus();

					return;
				}

				_cashYear = DimodeDate.GetCashYear( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD );
				lblYear.Text = _cashYear;

				InitPrintData();
				SetPrintDataType1();
				
				BraneVex.Forms.인쇄.팀별기간단위인쇄 frmPrint = new BraneVex.Forms.인쇄.팀별기간단위인쇄();
				frmPrint._dataTable1 = _printData1;
				frmPrint._dataTable2 = _printData2;
				
				// Compares the full string forms, time part included; equal values print a single
				// date and different values print "start ~ end".
				if( timeIODateStart.Value.ToString().Equals( timeIODateEnd.Value.ToString() ) )
					frmPrint._span = DimodeDate.GetTimeType2( timeIODateStart.Value.ToString() );		
				else
					frmPrint._span = DimodeDate.GetTimeType2( timeIODateStart.Value.ToString() ) + " ~ " + DimodeDate.GetTimeType2( timeIODateEnd.Value.ToString() );
				frmPrint._beforeTotal1 = txtReceiptsBefore.Text;
				frmPrint._beforeTotal2 = txtExpenditureBefore.Text;
				frmPrint._afterTotal1 = txtReceiptsAfter.Text;
				frmPrint._afterTotal2 = txtExpenditureAfter.Text;
				frmPrint._heapTotal1 = txtReceiptsHeap.Text;
				frmPrint._heapTotal2 = txtExpenditureHeap.Text;
				frmPrint._beforetrans = this.txtMonthCarryOver.Text;
				frmPrint._afterTotali = this.txtReceiptsAfter.Text;	
				frmPrint._afterTotalo = this.txtExpenditureAfter.Text;	
				frmPrint._zan = this.txtNextCarryOver.Text;
				frmPrint._yearSumi = _yearSumi;
				frmPrint._yearSumo = _yearSumo;
				frmPrint._spanZungiHeap = _spanZungiHeap;
				frmPrint._spanChagiHeap = _spanChagiHeap;
				// Hyphens are stripped from the string form of each picker value; any time portion
				// that ToString produces stays in the string.
				frmPrint._fromDate = timeIODateStart.Value.ToString().Replace( "-", "" );
				frmPrint._toDate = timeIODateEnd.Value.ToString().Replace( "-", "" );
				frmPrint.ShowDialog();
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// The range is recomputed only when both year and period are selected; SelectedIndex + 1
		/// turns the first period into 1.
		/// </summary>
		private void comboMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if( (comboYear.SelectedIndex > -1) && (comboMonth.SelectedIndex > -1) )
					DimodeDate.MakeDayFromTo8( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd );
				// The cash year is recomputed even when no range was built, but lblYear is not
				// updated here.
				_cashYear = DimodeDate.GetCashYear( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD );
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// The cash year is taken from the current start date before MakeDayFromTo8 moves the
		/// pickers, so _cashYear and lblYear reflect the range as it stood when the combo lost
		/// focus.
		/// </summary>
		private void comboYear_Leave(object sender, System.EventArgs e)
		{
			try
			{
				_cashYear = DimodeDate.GetCashYear( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD );
				lblYear.Text = _cashYear;
				DimodeDate.MakeDayFromTo8( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd );
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Closes the form, the same as btnClose_Click.
		/// </summary>
		private void 닫기_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Starts Excel through COM interop, shows it at once and writes the visible grid's chosen
		/// columns to sheet 1, with a header row in row 1 and data from row 2.
		/// </summary>
		private void btnExcel_Click(object sender, System.EventArgs e)
		{
			try
			{
				int iRow = 1 ;
				Excel.Application excelApp = new Excel.ApplicationClass();
				Excel.Workbook workbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
				Excel.Worksheet worksheet = (Excel.Worksheet) workbook.Sheets[1];

				// Excel is made visible before writing, so cells fill while the user watches, and
				// the workbook stays open and unsaved.
				excelApp.Visible = true;

				int j = 1;

				if( radioTerm.Checked )
				{
					iRow = 1;
					j = 1;

					worksheet.Cells[iRow, j++] = "분류항목";
					worksheet.Cells[iRow, j++] = "CODE";
					worksheet.Cells[iRow, j++] = "예산";
					worksheet.Cells[iRow, j++] = "당기";
					worksheet.Cells[iRow, j++] = "누계";
					worksheet.Cells[iRow, j++] = "차액";
					worksheet.Cells[iRow, j++] = "%";

					iRow++;
					j = 1;

					// Each grid row becomes one sheet row; a null cell makes ToString throw, and
					// DisplayError then reports it with the workbook left partly filled.
					foreach( DataGridViewRow row in expenditureTermDataGridView.Rows )
					{
						worksheet.Cells[iRow, j++] = row.Cells[ "분류항목" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "CODE" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "예산" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "당기" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "누계" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "차액" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "%" ].Value.ToString();
						iRow++;
						j = 1;
					}

					worksheet.Name = "지출";
				}

				// j is always 1 when this block starts: it starts at 1 and the term branch sets it
				// back to 1 after every row.
				if( radioDetail.Checked )
				{
					iRow = 1;

					worksheet.Cells[iRow, j++] = "날짜";
					worksheet.Cells[iRow, j++] = "CODE";
					worksheet.Cells[iRow, j++] = "항목";
					worksheet.Cells[iRow, j++] = "금액";
					worksheet.Cells[iRow, j++] = "보조항목";
					worksheet.Cells[iRow, j++] = "수령인";
					worksheet.Cells[iRow, j++] = "비고";

					iRow++;
					j = 1;

					foreach( DataGridViewRow row in expenditureDetailDataGridView.Rows )
					{
						worksheet.Cells[iRow, j++] = row.Cells[ "IODATE1" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "CODE" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "IOSECTION" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "MONEY" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "SUBSECTION" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "IOPERS" ].Value.ToString();
						worksheet.Cells[iRow, j++] = row.Cells[ "ETC" ].Value.ToString();
						iRow++;
						j = 1;
					}

					worksheet.Name = "지출";
				}
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Keeps the cash year label in step with the start date whenever the picker changes.
		/// </summary>
		private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				_cashYear = DimodeDate.GetCashYear( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD );
				lblYear.Text = _cashYear;
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}

		/// <summary>
		/// Unlike the other handlers, this one has no try block of its own. Sums are cleared before
		/// FillExpenditureTerm, FillTotalExpenditureTerm and FillExpenditureDetail run, so totals
		/// do not carry over from an earlier search.
		/// </summary>
		private void btnRangeSearch_Click(object sender, System.EventArgs e)
		{
			if( this.txtTeamCode.Text.Equals( "" ) )
			{
				InformationMessage( "팀 코드를 선택해 주세요." );
				this.txtTeamCode.Focus();

				return;
			}

			_cashYear = DimodeDate.GetCashYear( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD );
			lblYear.Text = _cashYear;
			
			ClearData();
			ClearControlData();
			FillExpenditureTerm();
			FillTotalExpenditureTerm();
			FillExpenditureDetail();
		}

		/// <summary>
		/// Computes the balance carried in from the fiscal year's first day up to the day before
		/// the start date picker, and shows it rounded with thousands separators.
		/// </summary>
		private void FillPreviousMonthCarryOver()
		{
			try
			{
				// Strips "월" from the configured cash day to get the bare month passed as the
				// fiscal start month.
				string cashClassifyMonth = Constants.Cash.CASHDAY.Replace( "월", "" );
				string startDay = DimodeDate.GetStartDayType1( LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, cashClassifyMonth, Constants.Cash.INPUTMETHOD );
				string codeGubun = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
				// The carry-over period ends the day before the start date, so transactions on the
				// start date itself fall inside the searched span.
				string endDay = DimodeDate.GetYesterDayType2( timeIODateStart.Value );
				double previousMonthCarryOver = CashCode.GetPreviousMonthCarryOver( Constants.Cash.CASHGUBUNOVERYEAR, codeGubun, _cashYear, "", startDay, endDay,  Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO );
                
				// The custom format rounds to a whole number and groups by thousands, for example
				// 1234567.6 becomes "1,234,568".
				txtMonthCarryOver.Text = String.Format("{0:#,##0}", previousMonthCarryOver);
			}
			catch( Exception err )
			{
				this.DisplayError( this.Name, err.Message, err );
			}
			finally
			{}
		}
	}
}
