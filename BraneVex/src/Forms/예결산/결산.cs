/*
 * Builds a settlement report form with two grids, one for receipts and one for expenditure. Each
 * grid is filled by a SQL query assembled as text. The query joins the budget table for the cash
 * year to summed money per classification code, for the chosen period, for the year to date and
 * for each month in the span. The search button runs the chain: cash year, cleared totals, month
 * count, month aliases, carry-over, both grids, totals, period balance and next carry-over. The
 * fields _cashYear, _monthGap and the two name lists are shared state. They must be set in that
 * order because the query loops index the lists up to _monthGap. Printing copies the rows whose
 * Select box is ticked into a schema table and hands it, with titles, to a modal print form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using System.Data;


namespace BraneVex.Forms.예결산
{

	/// <summary>
	/// 결산
	/// </summary>
	public partial class 결산 : DimodeBaseSDI
	{
		#region 지시침 파일

		/// <summary>
		/// Result of the last receipts query. FillTotalReceiptsTerm computes its sums from
		/// Tables[0]. It stays null until the first search.
		/// </summary>
		DataSet _receiptsTermDataSet = null;
		/// <summary>
		/// Result of the last expenditure query, read the same way by FillTotalExpenditureTerm.
		/// </summary>
		DataSet _expenditureTermDataSet = null;

		/// <summary>
		/// Print rows. SetPrintDataType1 clones the schema from a sample query and adds one row per
		/// ticked grid row. btnPrint_Click then passes the table to the print form.
		/// </summary>
		DataTable _printData1 = null;

		System.Collections.ArrayList _receiptsDetailSelectAttribute = new System.Collections.ArrayList();
		System.Collections.ArrayList _expenditureDetailSelectAttribute = new System.Collections.ArrayList();

		/// <summary>
		/// Derived-table aliases "MONTH1".."MONTHn", one per month in the span. SetTableName
		/// rebuilds this list, and both queries read entries 0 to _monthGap-1.
		/// </summary>
		System.Collections.Generic.List<string> _tableNameList = new System.Collections.Generic.List<string>();
		/// <summary>
		/// Column names "AFTER1".."AFTERn", parallel to _tableNameList. Each is both the alias of a
		/// monthly sum and the name of the grid and print column that receives it.
		/// </summary>
		System.Collections.Generic.List<string> _afterNameList = new System.Collections.Generic.List<string>();

		/// <summary>
		/// Month labels joined with ", " by SetMonthTitle. AppendLine leaves a line break after
		/// each label, and btnPrint_Click strips those before passing the text on.
		/// </summary>
		string _monthTitle = string.Empty;
		/// <summary>
		/// The first three month labels on their own, sent to the print form as separate titles.
		/// </summary>
		string _monthTitle1 = string.Empty;
		string _monthTitle2 = string.Empty;
		string _monthTitle3 = string.Empty;
		/// <summary>
		/// Number of monthly columns in the span, set by SetMonthGap. It is at least 1 after that
		/// method runs.
		/// </summary>
		int _monthGap = 0;
		/// <summary>
		/// Receipt budget total of depth-1 rows. ClearData resets it and FillTotalReceiptsTerm sets
		/// it.
		/// </summary>
		double _sumReceiptsBefore = 0;
		/// <summary>
		/// Receipt period total. FillBalanceAfter subtracts the matching expenditure total from it.
		/// </summary>
		double _sumReceiptsAfter = 0;
		double _sumReceiptsHeap = 0;
		/// <summary>
		/// The expenditure sums mirror the receipt ones and follow the same reset-then-compute
		/// cycle.
		/// </summary>
		double _sumExpenditureBefore = 0;
		double _sumExpenditureAfter = 0;
		double _sumExpenditureHeap = 0;

		/// <summary>
		/// Cash year as text. It is spliced into every query's [YEAR] filter and turned into the
		/// print titles. Most handlers recompute it from the start date, so it follows the picker.
		/// </summary>
		string _cashYear = string.Empty;

        /// <summary>
        /// Period picker popup. It is replaced on every click of btnDaySelect and closed when this
        /// form closes.
        /// </summary>
        private 공통.기간선택 _frmSpanSelect = new global::BraneVex.Forms.공통.기간선택();
        /// <summary>
        /// Popup opened from the lblYou label. It is recreated on every click or hover and closed
        /// when this form closes.
        /// </summary>
        private 공통.유튜브4 _frmYou = new global::BraneVex.Forms.공통.유튜브4();

		#endregion

		#region 생성자

		/// <summary>
		/// InitializeComponent has to run first, because SetPermissions and InitDataGridView touch
		/// the controls it creates.
		/// </summary>
		public 결산()
		{
			InitializeComponent();
			// Uses the form name that InitializeComponent set.
			SetPermissions(this.Name);

			// Binds an empty schema so both grids have their columns and the Select checkbox
			// column before any search.
			InitDataGridView();
		}

		#endregion

		#region InitDataGridView() 데이터그리드뷰를 초기화 한다.
		/// <summary>
		/// 데이터그리드뷰를 초기화 한다.
		/// </summary>
		private void InitDataGridView()
		{
			// Builds one 24-column empty table and binds it to both grids. By index the columns
			// are: 0 분류항목, 1 CODE, 2 DEPTH, 3 HASCHILD, 4 예산, 5 당기, 6 누계, 7 차액, 8 PERCENT, 9 ETC,
			// 10 PERCENT1, 11 to 22 AFTER1 to AFTER12, 23 YESTERYEAR. The index loops below depend
			// on this order.
			try
			{
				DataTable table = null;

				// The arrays are parallel. columns[k] gets type dataTypes[k], so the first eleven
				// columns are strings and the AFTER and YESTERYEAR columns are doubles.
				string[] columns = { "분류항목", "CODE", "DEPTH", "HASCHILD", "예산", "당기", "누계", "차액", "PERCENT", "ETC", "PERCENT1","AFTER1","AFTER2","AFTER3","AFTER4","AFTER5","AFTER6","AFTER7","AFTER8","AFTER9","AFTER10","AFTER11","AFTER12", "YESTERYEAR" };
				string[] dataTypes = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double","System.Double" };
				table = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(columns, dataTypes);

                receiptsTermDataGridView.DataSource = table;
                receiptsTermDataGridView.SortDisable();
                // Leaves only 분류항목, CODE, 예산, 당기, 누계, 차액 and PERCENT on screen. The rest stay
                // bound so printing and selection can still read them by name.
                receiptsTermDataGridView.ColumnsInvisible(new string[] { "DEPTH", "HASCHILD", "ETC", "PERCENT1", "AFTER1", "AFTER2", "AFTER3", "AFTER4", "AFTER5", "AFTER6", "AFTER7", "AFTER8", "AFTER9","AFTER10","AFTER11","AFTER12", "YESTERYEAR" });
                // Header texts. PERCENT is headed "%" and ETC is headed "비고".
                receiptsTermDataGridView.ColumnsLabelText(new string[] { "분류항목", "CODE", "DEPTH", "HASCHILD", "예산", "당기", "누계", "차액", "%", "비고", "PERCENT1","AFTER1","AFTER2","AFTER3","AFTER4","AFTER5","AFTER6","AFTER7","AFTER7","AFTER8","AFTER10","AFTER11","AFTER12" });
                // Column widths in the same column order as the table.
                receiptsTermDataGridView.ColumnsSize(new int[] { 180, 80, 30, 30, 110, 110, 110, 110, 110, 110, 60,110,110,110,110,110,110,110,110,110,110,110,110 });

                // Opaque light-blue header background. It shows only because
                // EnableHeadersVisualStyles is turned off on the next line.
                receiptsTermDataGridView.ColumnHeadersDefaultCellStyle.BackColor =
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
                receiptsTermDataGridView.EnableHeadersVisualStyles = false;

				// Indexes 4 to 8 are 예산, 당기, 누계, 차액 and PERCENT. The format adds thousands
				// separators and up to two decimals, so 1234567.5 shows as "1,234,567.5".
				for (int i = 4; i < 9; i++)
				{
                    receiptsTermDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0.##";
                    receiptsTermDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				// Indexes 11 to 22 are AFTER1 to AFTER12 and get the same numeric format and right
				// alignment.
				for (int i = 11; i < 23; i++)
				{
                    receiptsTermDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0.##";
                    receiptsTermDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
				}

				
                // The expenditure grid gets the same table instance and the same column setup as
                // the receipts grid.
                expenditureTermDataGridView.DataSource = table;
                expenditureTermDataGridView.SortDisable();
                expenditureTermDataGridView.ColumnsInvisible(new string[] { "DEPTH", "HASCHILD", "ETC", "PERCENT1", "AFTER1", "AFTER2", "AFTER3", "AFTER4", "AFTER5", "AFTER6", "AFTER7", "AFTER8", "AFTER9", "AFTER10", "AFTER11", "AFTER12", "YESTERYEAR" });
                expenditureTermDataGridView.ColumnsLabelText(new string[] { "분류항목", "CODE", "DEPTH", "HASCHILD", "예산", "당기", "누계", "차액", "%", "비고", "PERCENT1", "AFTER1", "AFTER2", "AFTER3", "AFTER4", "AFTER5", "AFTER6", "AFTER7", "AFTER7", "AFTER8", "AFTER10", "AFTER11", "AFTER12", "YESTERYEAR" });
                expenditureTermDataGridView.ColumnsSize(new int[] { 180, 80, 30, 30, 110, 110, 110, 110, 110, 110, 60, 110, 110, 110, 110, 110, 110, 110, 110, 110, 110, 110, 110 });
                expenditureTermDataGridView.ColumnHeadersDefaultCellStyle.BackColor =
				System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
                expenditureTermDataGridView.EnableHeadersVisualStyles = false;

				for (int i = 4; i < 9; i++)
				{
                    expenditureTermDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0.##";
                    expenditureTermDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}

				for (int i = 11; i < 23; i++)
				{
                    expenditureTermDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0.##";
                    expenditureTermDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
				}

				// Unbound checkbox column added after binding, so it sits after the data columns.
				// The fill, print and selection methods look it up by the name "Select".
				DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
				col.HeaderText = "선택";
				col.Name = "Select";
				col.ValueType = Type.GetType("System.Boolean");
				col.Width = 50;
				receiptsTermDataGridView.Columns.Add(col);

				// A second column object is needed because one DataGridViewColumn can belong to
				// only one grid.
				DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
				col1.HeaderText = "선택";
				col1.Name = "Select";
				col1.ValueType = Type.GetType("System.Boolean");
				col1.Width = 50;
				expenditureTermDataGridView.Columns.Add(col1);
			}
			catch (Exception err)
			{
				// Every handler in this form reports failures through the base form's DisplayError
				// instead of rethrowing.
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region 결산_Load(object sender, EventArgs e) 폼이 로딩될 때 각종 항목을 초기화 한다.
		/// <summary>
		/// Sets up the form on load. It hides the ordering controls, fills the combos, sets a
		/// default date range, adds the tooltip, restores the depth settings and decides whether
		/// the full-settlement button is shown.
		/// </summary>
		private void 결산_Load(object sender, EventArgs e)
		{
			try
			{
                // false shows both grids and hides the ordering label and combos.
                this.HideShowOrderingControl(false);

				FillComboBox();
				string todayType1 = DimodeDate.GetTodayType1();
                // Start and end become the first and last day of the month containing today, as
                // returned by the DimodeDate helpers. The picker Value is a "yyyy-MM-dd" string.
                timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(todayType1);
                timeIODateEnd.Value = DimodeDate.GetMonthLastDay(todayType1);

				FillToolTip();

                // Replaces the designer defaults in the depth boxes with the saved values, or with
                // "4" when nothing was saved.
                GetReistryInformation();

                // The button shows when CASHRESYN is empty or "Y". btnResAll_Click repeats the
                // same test before doing any work.
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    btnResAll.Visible = true;
                }
                else
                {
                    btnResAll.Visible = false;
                }
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

        #region 결산_FormClosed(object sender, FormClosedEventArgs e) 폼이 종료될 때 발생 됩니다.
        /// <summary>
        /// 폼이 종료될 때 발생 됩니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 결산_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves whatever the two depth boxes hold, so the next opening of the form starts with
            // them.
            this.SetReistryInformation();

            // Both popup fields are created at field initialisation, so they are non-null here
            // even if the user never opened them.
            if (_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();
            }
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
        }
        #endregion

		#region FillComboBox() 각종 콤보박스를 채운다.
		/// <summary>
		/// 각종 콤보박스를 채운다.
		/// </summary>
		private void FillComboBox()
		{
			// The finally block is empty, so an exception here reaches 결산_Load's catch.
			try
			{
                // Detaches the year handler while the year list is filled and set, so filling does
                // not recompute the date range. It is reattached at 1242.
                this.comboYear.SelectedIndexChanged -= new EventHandler(comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);

                // When CASHYEARSPANUSEYN is anything but "Y", the year combo is set to
                // CASHTHISYEAR. With "Y" it keeps what FillYears selected.
                if (!LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                }

                this.comboYear.SelectedIndexChanged += new EventHandler(comboYear_SelectedIndexChanged);
                // The three order combos get the same list and default to entries 2, 1 and 0.
                // HideShowOrderingControl(false) keeps them hidden.
                DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder1);
                comboOrder1.SelectedIndex = 2;

                DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder2);
                comboOrder2.SelectedIndex = 1;

                DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder3);
                comboOrder3.SelectedIndex = 0;

                // Selecting the current month raises comboMonth_SelectedIndexChanged, because that
                // handler is wired in the designer.
                DefineLists.FillBungi(ref this.comboMonth);
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
			}
			finally
			{
			}
		}
		#endregion

		#region ClearData() 해당 Data를 초기화 한다.
		/// <summary>
		/// 해당 Data를 초기화 한다.
		/// </summary>
		private void ClearData()
		{
			// Must run before the total methods. Those only overwrite a sum when Compute returns a
			// value, so without this a previous search's totals would be shown again.
			try
			{
				_sumReceiptsBefore = 0;
				_sumReceiptsAfter = 0;
				_sumReceiptsHeap = 0;
				_sumExpenditureBefore = 0;
				_sumExpenditureAfter = 0;
				_sumExpenditureHeap = 0;
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region ClearControlData() 컨트롤의 Data를 초기화 한다.
		/// <summary>
		/// 컨트롤의 Data를 초기화 한다.
		/// </summary>
		private void ClearControlData()
		{
			// Empties the total boxes. Balance and next carry-over are not cleared here but are
			// always rewritten at the end of btnRangeSearch_Click.
			try
			{
				txtMonthCarryOver.Text = "";
				txtReceiptsBefore.Text = "";
				txtReceiptsAfter.Text = "";
				txtReceiptsHeap.Text = "";
				txtExpenditureBefore.Text = "";
				txtExpenditureAfter.Text = "";
				txtExpenditureHeap.Text = "";
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region btnPrint_Click(object sender, EventArgs e) 출력
		/// <summary>
		/// 출력
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e MouseEventArgs</param>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Builds the print data from the ticked grid rows and opens the settlement print form
			// modally.
			try
			{
                // Recomputed from the current start date so the year titles match the pickers.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// Copies the ticked rows into _printData1. The AFTER columns come from
				// _afterNameList as left by the last search.
				this.SetPrintDataType1();
				// Month count and titles are recomputed from the pickers as they are now, which
				// may differ from the range of the last search.
				SetMonthGap();
				SetMonthTitle();

                // A non-numeric cash year makes this throw, and the catch at 1354 reports it. For
                // a cash year N the titles become "N년 예산", "N년 누계" and "(N+1)년 예산".
                int tYear = Convert.ToInt32(_cashYear);
                int sYear = tYear + 1;

                global::BraneVex.Forms.인쇄.결산서인쇄 form = new global::BraneVex.Forms.인쇄.결산서인쇄();
                form._dataTable1 = _printData1;
                form._formulaBeforeTitle = tYear.ToString().Replace("\r\n", "") + "년 예산";
                form._formulaHeapTitle = tYear.ToString().Replace("\r\n", "") + "년 누계";
                form._formulaThisTitle = sYear.ToString().Replace("\r\n", "") + "년 예산";
                // Removes the line breaks that SetMonthTitle's AppendLine put between the month
                // labels.
                form._formulaMonthTitle = _monthTitle.Replace("\r\n", "");
                form._monthGap = _monthGap.ToString();
                form._monthTitle1 = _monthTitle1.Replace("\r\n", "");
                form._monthTitle2 = _monthTitle2.Replace("\r\n", "");
                form._monthTitle3 = _monthTitle3.Replace("\r\n", "");
                form._tyear = tYear;
                // The carry-over and period totals go to the print form as formatted text such as
                // "1,234", not as numbers.
                form._beforetrans = txtMonthCarryOver.Text;
                form._afterTotali = txtReceiptsAfter.Text;
                form._afterTotalo = txtExpenditureAfter.Text;

                // A one-day range prints a single date. Any other range prints "start ~ end". Both
                // use GetTimeType2.
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                else
                    form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());

                // Second span text built the same way but with GetTimeType5.
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    form._span1 = DimodeDate.GetTimeType5(timeIODateStart.Value.ToString());
                else
                    form._span1 = DimodeDate.GetTimeType5(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType5(timeIODateEnd.Value.ToString());

                // Modal, so this form waits until the print form closes.
                form.ShowDialog();
			}
			catch (Exception err)
			{
				base.DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region comboMonth_SelectedIndexChanged(object sender, EventArgs e) 항코드 콤보박스의 항목을 선택했을 때
		/// <summary>
		/// 항코드 콤보박스의 항목을 선택했을 때
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e EventArgs</param>
		private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Recomputes the date range whenever the month selection changes.
			try
			{
                // Runs only when both combos have a selection. SelectedIndex is 0-based, so +1
                // gives months 1 to 12, and the first entry passes 1.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    // MakeDayFromTo8 receives the pickers by ref and sets their range from year,
                    // month and the cash settings.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }

                // Runs after the range update, so the cash year follows the new start date.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
			}
			catch (Exception err)
			{	
                base.DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region comboYear_Leave(object sender, EventArgs e) 해당 년도의 첫 시작과 끝 날짜가 변경됨
		/// <summary>
		/// 해당 년도의 첫 시작과 끝 날짜가 변경됨
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e EventArgs</param>
		private void comboYear_Leave(object sender, EventArgs e)
		{
			// Here _cashYear is computed from the start date before MakeDayFromTo8 moves the
			// range. There is no selection check, so with no month selected the month argument is
			// 0.
			try
			{
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);                
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion
		
		#region 닫기_Click(object sender, EventArgs e) 폼을 닫는다.
		/// <summary>
		/// 폼을 닫는다.
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e EventArgs</param>
		private void 닫기_Click(object sender, EventArgs e)
		{    
			// Closing raises FormClosed, which saves the depth settings and closes the popups.
			try
			{
				this.Close();
			}
			catch (Exception err)
			{
                DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion
	
		#region btnExcel_Click(object sender, EventArgs e) 엑셀
		/// <summary>
		/// 엑셀
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e MouseEventArgs</param>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			// Exports each grid that has rows, receipts first, using a fresh DimodeExcel object
			// per grid. An empty grid is skipped.
			try
			{
				
				DimodeExcel dimodeExcel = new DimodeExcel();
                if (receiptsTermDataGridView.Rows.Count > 0)
                {
                    dimodeExcel = new DimodeExcel();
                    dimodeExcel.ShowExcel(this.receiptsTermDataGridView, true);
                }

                if (expenditureTermDataGridView.Rows.Count > 0)
                {
                    dimodeExcel = new DimodeExcel();
                    dimodeExcel.ShowExcel(this.expenditureTermDataGridView, true);
                }
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region timeIODateStart_ValueChanged(object sender, EventArgs e) 시행일
		/// <summary>
		/// 시행일
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e EventArgs</param>
		private void timeIODateStart_ValueChanged(object sender, EventArgs e)
		{
			// Keeps _cashYear in step with the start date. The year depends on the start date
			// together with the cash-year settings.
			try
			{
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion
		
		#region btnClose_Click(object sender, EventArgs e) 폼을 닫는다.
		/// <summary>
		/// 폼을 닫는다.
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e EventArgs</param>
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing raises FormClosed, which saves the depth settings and closes the popups.
			try
			{
				this.Close();
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region btnRangeSearch_Click(object sender, EventArgs e) 검색
		/// <summary>
		/// 검색
		/// </summary>
		/// <param name="sender">sender Object</param>
		/// <param name="e">e EventArgs</param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
		{
            // There is no try here. Each called method catches and reports its own errors, so a
            // failing step does not stop the later ones.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            // Sums go back to zero before the totals are recomputed (see ClearData).
            this.ClearData();
            ClearControlData();

            // SetMonthGap must run before SetTableName, because the name lists get exactly
            // _monthGap entries and both queries index them up to that count.
            SetMonthGap();
            SetTableName();

            // Carry-over into the period: from the start of the cash year up to the day before the
            // start date.
            FillPreviousMonthCarryOver();
            FillReceiptsTerm();
            FillExpenditureTerm();
            // The totals read the datasets just filled, so they must follow FillReceiptsTerm and
            // FillExpenditureTerm.
            FillTotalReceiptsTerm();
            FillTotalExpenditureTerm();
            // Uses _sumReceiptsAfter and _sumExpenditureAfter set by the two total methods just
            // above.
            FillBalanceAfter(); // 기간 잔액
            FillNextCarryOver();
		}
		#endregion

		#region FillPreviousMonthCarryOver() 전월이월
		/// <summary>
		/// 전월이월
		/// </summary>
		private void FillPreviousMonthCarryOver()
		{
			// Computes the money carried into the period and shows it, without decimals, in the
			// hidden carry-over box.
			try
			{
                // Strips "월" from CASHDAY before it is passed on. FillReceiptsTerm and
                // FillExpenditureTerm pass CASHDAY unchanged.
                string day = Constants.Cash.CASHDAY.Replace("월","");
                // First day of the cash year, as given by the DimodeDate helper for the current
                // settings.
                string sDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, day, Constants.Cash.INPUTMETHOD);
                // The posting table name is CASHGUBUN and CASHGUBUNBASIC joined with "_". The term
                // queries build the same name.
                string table = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // End bound is the day before the start date, so the carry-over excludes the
                // period itself.
                string eDay = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);

                // Passes the receipt and expenditure code ranges so the helper can net receipts
                // against expenditures between sDay and eDay.
                double dMoneyPrevious = DimodeUtils.CashCode.GetPreviousMonthCarryOver(Constants.Cash.CASHGUBUNOVERYEAR,
                    table, _cashYear, "", sDay, eDay, Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO);
				// "#,##0" rounds to a whole number with separators, so 1234.6 shows as "1,235".
				txtMonthCarryOver.Text = string.Format("{0:#,##0}", dMoneyPrevious);
			}
			catch (Exception err)
			{
				base.DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region FillReceiptsTerm() 수입초기식, 수입동기영수금액, 누계금액 산출
		/// <summary>
		/// 수입초기식, 수입동기영수금액, 누계금액 산출
		/// </summary>
		private void FillReceiptsTerm()
		{
			// Builds and runs the receipts query. It joins the budget rows (IO = 1) of the cash
			// year to period sums (A), year-to-date sums (B) and one derived table per month. The
			// result is bound to the receipts grid, optionally cut to a maximum depth, and every
			// row is ticked.
			try
			{
                // sDay is the start of the cash year. sDate and eDate are the picker strings with
                // "-" removed, so a yyyy-MM-dd value becomes the yyyyMMdd form compared against
                // IODATE1.
                string day = Constants.Cash.CASHDAY;
                string sDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, day, Constants.Cash.INPUTMETHOD);
                string sDate = timeIODateStart.Value.Replace("-", "");
                string eDate = timeIODateEnd.Value.Replace("-", "");
                string sYdate = DimodeDate.GetYesterDayType2(timeIODateEnd.Value);
                // Day before the start date. It closes the span used for the carry-over rows
                // INGUGU02 and INGUGU03.
                string sYdate1 = DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                string table = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                
                // Each pair is used as "BETWEEN codeTo AND codeFrom". So codeTo and codeFrom bound
                // the expenditure code range, and codeTo2 and codeFrom2 bound the receipt code
                // range.
                string codeTo = Constants.RdnameDef.EXPENDITUREFROM;
                string codeFrom = Constants.RdnameDef.EXPENDITURETO;
                string codeTo2 = Constants.RdnameDef.RECEIPTSFROM;
                string codeFrom2 = Constants.RdnameDef.RECEIPTSTO;

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// Indents the section name by three spaces per level below depth 1 so the grid
				// shows the hierarchy. Depth-0 rows match no WHEN, and the CASE has no ELSE, so
				// their 분류항목 is NULL.
				sb.AppendLine(" SELECT ");
                sb.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sb.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sb.AppendLine(" END AS [분류항목] ");
				// The budget row's [UNIQUE] value is the key that A, B and every MONTHn table join
				// on. It is also the sort order.
				sb.AppendLine(" ,[UNIQUE] AS CODE ");
				sb.AppendLine(" ,[DEPTH] ");
				sb.AppendLine(" ,[ETC] ");
				sb.AppendLine(" ,[HASCHILD] ");
				// A missing budget shows as 0. Missing sums from the LEFT JOINs also become 0
				// through ISNULL.
				sb.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
				sb.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
				sb.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
				// For receipts 차액 is actual minus budget: 누계 1200 against 예산 1000 gives 200. The
				// expenditure query reverses the subtraction. A NULL [BEFORE] leaves 차액 NULL.
				sb.AppendLine(" ,ISNULL([B].THEAP, 0) - [BEFORE] AS [차액] ");
				// Percent of budget reached so far, e.g. 누계 750 of 예산 1000 gives 75. With a zero
				// or missing budget the CASE has no ELSE and the value is NULL.
				sb.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [PERCENT] ");
				// Same ratio for the period amount 당기.
				sb.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [A].TAFTER/[BEFORE]*100 END AS [PERCENT1] ");

                // One output column per month. AFTERi is read from the derived table MONTHi, and a
                // missing value becomes 0.
                for (int i = 0; i < _monthGap; i++)
                {
                    sb.AppendLine(" ,ISNULL([" + _tableNameList[i].ToString() + "]." + _afterNameList[i].ToString() + ", 0) AS [" + _afterNameList[i].ToString() + "]");
                }
                sb.AppendLine(", YESTERYEAR");
				// The base rows come from the budget table CASHGUBUNBASIC. The postings are only
				// joined in.
				sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);

				// [A] = 기간별 수입영수액 : SUM(MONEY)
				// [B] = 누계영수금액
                sb.AppendLine(" LEFT JOIN ");
                sb.AppendLine(" (");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC1 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC2 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC3 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC4 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // INGUGU01 row: sum of all receipt postings in the period, with no grouping.
                sb.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // INGUGU02 row: carry-over into the period. It is the CASHGUBUNOVERYEAR amount for
                // the year, plus IO = 1 receipts from year start to the day before the start date,
                // minus IO = 2 expenditures over the same span. Example: 500 + 3000 − 2000 = 1500.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IO = 1 AND IODATE1 between " + sDay + " AND " + sYdate1 + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IO = 2 AND IODATE1 between " + sDay + " AND " + sYdate1 + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                sb.AppendLine("        AS TAFTER");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // INGUGU03 row: the same carry-over plus the receipts of the period itself.
                // Continuing the example, period receipts of 800 give 1500 + 800 = 2300.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IO = 1 AND IODATE1 between " + sDay + " AND " + sYdate1 + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IO = 2 AND IODATE1 between " + sDay + " AND " + sYdate1 + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDate + " AND " + eDate + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        AS TAFTER");
                sb.AppendLine("     )       ");
                // LEFT JOIN keeps budget rows that have no postings. ISNULL in the SELECT then
                // shows their amounts as 0.
                sb.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = A.CODE");

                // Derived table B has the same level-by-level shape as A, but spans the start of
                // the cash year to the end date, giving year-to-date sums.
                sb.AppendLine(" LEFT JOIN ");
                sb.AppendLine(" (");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC1 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC2 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC3 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("             GROUP BY SEC4 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                sb.AppendLine("             AND  " + codeFrom2);
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // For year to date, INGUGU02 is just the amount brought over into the year from
                // CASHGUBUNOVERYEAR.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        AS THEAP");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // For year to date, INGUGU03 is that brought-over amount plus all receipts from
                // year start to the end date.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + eDate + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        AS THEAP");
                sb.AppendLine("     )       ");
                sb.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");

                // Adds one derived table per month. Month i covers the start date plus i months up
                // to the day before the following month's same day. If the range starts on the
                // 15th, i = 0 covers the 15th through the 14th of the next month.
                for (int i = 0; i < _monthGap; i++)
                {
                    // SelectedDay is shifted by whole months and turned back into a date through a
                    // yyyy-MM-dd string.
                    string sTgCashDay = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    DateTime dtCashDay = DateTime.Parse(sTgCashDay);
                    DateTime sCashDay = dtCashDay.AddMonths(1);
                    DateTime cCashDay = sCashDay.AddDays(-1);
                    // Day before this month's window. It ends the carry-over span for INGUGU02 and
                    // INGUGU03 of this month.
                    string sYcashDay = DimodeDate.GetYesterDayType2(dtCashDay.ToString());
                    sb.AppendLine(" LEFT JOIN ");
                    sb.AppendLine(" (");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    // These bounds rely on the current culture's short date pattern being
                    // year-month-day joined by "-", which removing "-" turns into yyyyMMdd. Unlike
                    // A and B, the monthly tables read CASHGUBUN directly.
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                    sb.AppendLine("             AND  " + codeFrom2);
                    sb.AppendLine("             GROUP BY SEC1 ");
                    sb.AppendLine("     )       ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                    sb.AppendLine("             AND  " + codeFrom2);
                    sb.AppendLine("             GROUP BY SEC2 ");
                    sb.AppendLine("     )       ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                    sb.AppendLine("             AND  " + codeFrom2);
                    sb.AppendLine("             GROUP BY SEC3 ");
                    sb.AppendLine("     )       ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                    sb.AppendLine("             AND  " + codeFrom2);
                    sb.AppendLine("             GROUP BY SEC4 ");
                    sb.AppendLine("     ) ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    // INGUGU01 for the month: every receipt posting in this month's window.
                    sb.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo2);
                    sb.AppendLine("             AND  " + codeFrom2);
                    sb.AppendLine("     )       ");

                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    // INGUGU02 for the month: the brought-over amount plus receipts minus
                    // expenditures from year start to the day before this month's window.
                    sb.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                    sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 1 AND IODATE1 between " + sDay + " AND " + sYcashDay + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                    sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 2 AND IODATE1 between " + sDay + " AND " + sYcashDay + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                    sb.AppendLine("        AS " + _afterNameList[i].ToString());
                    sb.AppendLine("     )       ");

                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    // INGUGU03 for the month: that carry-over plus the receipts inside the window.
                    sb.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                    sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 1 AND IODATE1 between " + sDay + " AND " + sYcashDay + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                    sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 2 AND IODATE1 between " + sDay + " AND " + sYcashDay + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                    sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IODATE1 between " + dtCashDay.ToShortDateString().Replace("-", "") + " AND " + cCashDay.ToShortDateString().Replace("-", "") + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                    sb.AppendLine("        AS " + _afterNameList[i].ToString());
                    sb.AppendLine("     )       ");
                    // The alias comes from _tableNameList[i]. Its column name comes from
                    // _afterNameList[i], matching the SELECT list at 1583.
                    sb.AppendLine(" )  " + _tableNameList[i].ToString() + "  ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]= " + _tableNameList[i].ToString() + ".CODE");                   
                }

				// Only receipt budget rows (IO = 1) of the cash year, at depths 0 to 4, are
				// returned.
				sb.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 1 AND [YEAR] = " + _cashYear);
                sb.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
				sb.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");
				// Executes the assembled text. An SQL error goes to the catch at 1853, and the
				// grid keeps its previous binding.
				_receiptsTermDataSet = DataAccess.GetDataSet(sb.ToString());

				// An empty depth box or "0" means no depth limit. Otherwise rows with DEPTH up to
				// the digit stay, so "2" keeps depths 0, 1 and 2. A non-digit throws in
				// Convert.ToInt32 and is reported.
				if (!txtReceiptDepth.Text.Equals("") && !txtReceiptDepth.Text.ToString().Equals("0"))
				{
					// Clone copies only the schema. The matching rows are copied in one by one by
					// ImportRow.
					DataTable tableD = _receiptsTermDataSet.Tables[0].Clone();

					System.Data.DataRow[] drow = _receiptsTermDataSet.Tables[0].Select("DEPTH <= " + Convert.ToInt32(this.txtReceiptDepth.Text));
					foreach (System.Data.DataRow dr in drow)
						tableD.ImportRow(dr);

					DataView Dv;  //뷰
					Dv = new DataView(tableD);



					// Restores code order on the filtered copy before it is bound.
					Dv.Sort = " CODE";
                    // Binding the view limits the grid only. The totals are computed from the
                    // unfiltered dataset, so they do not depend on the depth box.
                    receiptsTermDataGridView.DataSource = Dv;  //Dv로 바인딩.
				}
				else
				{
                    // Without a depth limit the full result table is bound directly.
                    receiptsTermDataGridView.DataSource = _receiptsTermDataSet.Tables[0];
				}

                // The monthly columns stay bound so SetPrintDataType1 can read them, but they are
                // hidden from the grid.
                for (int i = 0; i < _monthGap; i++)
                {
                    if (!_afterNameList[i].ToString().Equals(""))
                    {
                        receiptsTermDataGridView.Columns[_afterNameList[i].ToString()].Visible = false;
                    }
                }

                // The check uses the dataset's row count, which can exceed the grid's row count
                // when a depth filter is active.
                if (_receiptsTermDataSet.Tables[0].Rows.Count > 0)
                {
                    // Clearing the current cell leaves no row highlighted after the rebind.
                    receiptsTermDataGridView.CurrentCell = null;
                    int rcnt = receiptsTermDataGridView.Rows.Count;
                    // The last three rows in CODE order get a LightCoral background.
                    receiptsTermDataGridView.Rows[rcnt - 1].DefaultCellStyle.BackColor = Color.LightCoral;
                    receiptsTermDataGridView.Rows[rcnt - 2].DefaultCellStyle.BackColor = Color.LightCoral;
                    receiptsTermDataGridView.Rows[rcnt - 3].DefaultCellStyle.BackColor = Color.LightCoral;
                    receiptsTermDataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    receiptsTermDataGridView.ReadOnly = false;
                    for (int i = 0; i < receiptsTermDataGridView.Columns.Count; i++)
                    {
                        receiptsTermDataGridView.Columns[i].ReadOnly = true;
                    }
                    receiptsTermDataGridView.Columns["Select"].ReadOnly = false;
                    // Every row starts ticked, so a print straight after a search includes all
                    // visible rows.
                    foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                    {
                        row.Cells["Select"].Value = true;
                    }
                }
			}
			catch (Exception err)
			{
				base.DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region FillExpenditureTerm() 지출초기식, 지출동기영수금액, 누계금액 산출
		/// <summary>
		/// 지출초기식, 지출동기영수금액, 누계금액 산출
		/// </summary>
		private void FillExpenditureTerm()
		{
			// Mirrors FillReceiptsTerm for expenditure budget rows (IO = 2). Its A, B and monthly
			// tables sum postings in the expenditure code range codeTo to codeFrom, and its
			// summary rows use the OUTGUGU codes.
			try
			{
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string day = Constants.Cash.CASHDAY;
                string sDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, day, Constants.Cash.INPUTMETHOD);
                
                string sDate = timeIODateStart.Value.Replace("-", "");
                string eDate = timeIODateEnd.Value.Replace("-", "");
                // Here sYdate is the day before the start date and sYdate1 the day before the end
                // date, the reverse of the receipts method. OUTGUGU03 uses sYdate.
                string sYdate = DimodeDate.GetYesterDayType2(timeIODateStart.Value);
                string sYdate1 = DimodeDate.GetYesterDayType2(timeIODateEnd.Value);

                string table = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                string codeTo = Constants.RdnameDef.EXPENDITUREFROM;
                string codeFrom = Constants.RdnameDef.EXPENDITURETO;
                string codeTo2 = Constants.RdnameDef.RECEIPTSFROM;
                string codeFrom2 = Constants.RdnameDef.RECEIPTSTO;


				sb.AppendLine(" SELECT ");
                sb.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sb.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sb.AppendLine(" END AS [분류항목] ");
				sb.AppendLine(" ,[UNIQUE] AS CODE ");
				sb.AppendLine(" ,[DEPTH] ");
				sb.AppendLine(" ,[ETC] ");
				sb.AppendLine(" ,[HASCHILD] ");
				sb.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
				sb.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
				sb.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
				// For expenditure 차액 is budget minus actual: 예산 1000 with 누계 1200 gives −200.
				sb.AppendLine(" ,[BEFORE] - ISNULL([B].THEAP, 0) AS [차액] ");
				sb.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [PERCENT] ");
				sb.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [A].TAFTER/[BEFORE]*100 END AS [PERCENT1] ");

                for (int i = 0; i < _monthGap; i++)
                {
                    sb.AppendLine(" ,ISNULL([" + _tableNameList[i].ToString() + "]." + _afterNameList[i].ToString() + ", 0) AS [" + _afterNameList[i].ToString() + "]");
                }
                sb.AppendLine(", YESTERYEAR");
				sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                sb.AppendLine(" LEFT JOIN ");
                sb.AppendLine(" (");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC1 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC2 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC3 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC4 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // OUTGUGU01 row: sum of all expenditure postings in the period.
                sb.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // OUTGUGU02 row: the brought-over amount plus all receipt-range postings from year
                // start to the end date, minus all expenditure-range postings over the same span.
                // That is the balance at period end. No IO filter is applied here.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + eDate + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + eDate + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                sb.AppendLine("        AS TAFTER");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // OUTGUGU03 row: the brought-over amount plus receipts minus expenditures up to
                // the day before the start, plus receipts in the period.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + sYdate + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + sYdate + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDate + " AND " + eDate + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        AS TAFTER");
                sb.AppendLine("     )       ");
                // LEFT JOIN keeps expenditure budget rows without postings. Their amounts show as
                // 0 through ISNULL.
                sb.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = A.CODE");
                sb.AppendLine(" LEFT JOIN ");
                sb.AppendLine(" (");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC1 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC2 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC3 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("             GROUP BY SEC4 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + table);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDay);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                sb.AppendLine("             AND  " + codeFrom);
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // OUTGUGU02 in the year-to-date table uses the same expression as in A: the
                // balance at the end date.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + eDate + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + eDate + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                sb.AppendLine("        AS THEAP");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                // OUTGUGU03 in the year-to-date table: the brought-over amount plus receipts from
                // year start to the end date.
                sb.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + table + " where IODATE1 between " + sDay + " AND " + eDate + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                sb.AppendLine("        AS THEAP");
                sb.AppendLine("     )       ");
                sb.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");

                // Same per-month windows as in the receipts query: start date plus i months,
                // through the day before the next month's same day.
                for (int i = 0; i < _monthGap; i++)
                {
                    string sTgCashDay = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    DateTime dtCashDay = DateTime.Parse(sTgCashDay);
                    DateTime sCashDay = dtCashDay.AddMonths(1);
                    DateTime cCashDay = sCashDay.AddDays(-1);
                    string sYcashDay = DimodeDate.GetYesterDayType2(dtCashDay.ToString());

                    sb.AppendLine(" LEFT JOIN ");
                    sb.AppendLine(" (");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-",""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-",""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                    sb.AppendLine("             AND  " + codeFrom);
                    sb.AppendLine("             GROUP BY SEC1 ");
                    sb.AppendLine("     )       ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                    sb.AppendLine("             AND  " + codeFrom);
                    sb.AppendLine("             GROUP BY SEC2 ");
                    sb.AppendLine("     )       ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                    sb.AppendLine("             AND  " + codeFrom);
                    sb.AppendLine("             GROUP BY SEC3 ");
                    sb.AppendLine("     )       ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                    sb.AppendLine("             AND  " + codeFrom);
                    sb.AppendLine("             GROUP BY SEC4 ");
                    sb.AppendLine("     ) ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    sb.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS " + _afterNameList[i].ToString());
                    sb.AppendLine("       FROM " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("       WHERE IODATE1 BETWEEN " + dtCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND  " + cCashDay.ToShortDateString().Replace("-", ""));
                    sb.AppendLine("             AND CODE BETWEEN  " + codeTo);
                    sb.AppendLine("             AND  " + codeFrom);
                    sb.AppendLine("     )       ");
                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    // OUTGUGU02 for the month: the brought-over amount plus receipts (IO = 1)
                    // minus expenditures (IO = 2) from year start to the end of this month's
                    // window.
                    sb.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                    sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 1 AND IODATE1 between " + sDay + " AND " + cCashDay.ToShortDateString().Replace("-", "") + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                    sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 2 AND IODATE1 between " + sDay + " AND " + cCashDay.ToShortDateString().Replace("-", "") + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                    sb.AppendLine("        AS " + _afterNameList[i].ToString());
                    sb.AppendLine("     )       ");

                    sb.AppendLine("     UNION");
                    sb.AppendLine("     (       ");
                    // OUTGUGU03 for the month: that balance plus the expenditure-range postings
                    // inside the window.
                    sb.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                    sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 1 AND IODATE1 between " + sDay + " AND " + cCashDay.ToShortDateString().Replace("-", "") + " AND CODE between " + codeTo2 + " AND " + codeFrom2 + " ) ,0)");
                    sb.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IO = 2 AND IODATE1 between " + sDay + " AND " + cCashDay.ToShortDateString().Replace("-", "") + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                    sb.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + Constants.Cash.CASHGUBUN + " where IODATE1 between " + dtCashDay.ToShortDateString().Replace("-", "") + " AND " + cCashDay.ToShortDateString().Replace("-", "") + " AND CODE between " + codeTo + " AND " + codeFrom + " ) ,0)");
                    sb.AppendLine("        AS " + _afterNameList[i].ToString());
                    sb.AppendLine("     )       ");
                    sb.AppendLine(" )  " + _tableNameList[i].ToString() + "  ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]= " + _tableNameList[i].ToString() + ".CODE");                   
                }

				// Only expenditure budget rows (IO = 2) of the cash year, at depths 0 to 4.
				sb.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 2 AND [YEAR] = " + _cashYear);
                sb.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
				sb.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");
                _expenditureTermDataSet = DataAccess.GetDataSet(sb.ToString());

				// Same depth rule as for receipts. The designer default is "2", but
				// GetReistryInformation may replace it on load.
				if (!txtExpenditureDepth.Text.ToString().Equals("") && !txtExpenditureDepth.Text.ToString().Equals("0"))
				{
					DataTable tableD = _expenditureTermDataSet.Tables[0].Clone();

                    System.Data.DataRow[] drow = _expenditureTermDataSet.Tables[0].Select("DEPTH <= " + Convert.ToInt32(this.txtExpenditureDepth.Text));
					foreach (System.Data.DataRow dr in drow)
						tableD.ImportRow(dr);

					DataView Dv;  //뷰
					Dv = new DataView(tableD);
					Dv.Sort = " CODE";
                    expenditureTermDataGridView.DataSource = Dv;  //Dv로 바인딩.
				}
				else
				{
                    expenditureTermDataGridView.DataSource = _expenditureTermDataSet.Tables[0];
				}


                // The monthly columns are hidden again after each rebind but stay available to
                // SetPrintDataType1.
                for (int i = 0; i < _monthGap; i++)
                {
                    if (!_afterNameList[i].ToString().Equals(""))
                    {
                        expenditureTermDataGridView.Columns[_afterNameList[i].ToString()].Visible = false;
                    }
                }

                // Same post-bind steps as for receipts: last three rows tinted, only Select
                // editable, every row ticked.
                if (_expenditureTermDataSet.Tables[0].Rows.Count > 0)
                {
                    expenditureTermDataGridView.CurrentCell = null;
                    int rcnt = expenditureTermDataGridView.Rows.Count;
                    expenditureTermDataGridView.Rows[rcnt - 1].DefaultCellStyle.BackColor = Color.LightCoral;
                    expenditureTermDataGridView.Rows[rcnt - 2].DefaultCellStyle.BackColor = Color.LightCoral;
                    expenditureTermDataGridView.Rows[rcnt - 3].DefaultCellStyle.BackColor = Color.LightCoral;
                    expenditureTermDataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    expenditureTermDataGridView.ReadOnly = false;
                    for (int i = 0; i < expenditureTermDataGridView.Columns.Count; i++)
                    {
                        expenditureTermDataGridView.Columns[i].ReadOnly = true;
                    }
                    expenditureTermDataGridView.Columns["Select"].ReadOnly = false;
                    foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                    {
                        row.Cells["Select"].Value = true;
                    }
                }
			}
			catch (Exception err)
			{
				base.DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region FillTotalReceiptsTerm() 수입 총계 자료로 추가
		/// <summary>
		/// 수입 총계 자료로 추가
		/// </summary>
		private void FillTotalReceiptsTerm()
		{
			// Totals the receipt budget, period and year-to-date columns over depth-1 rows whose
			// CODE is below INGUGU00, so the summary rows are left out.
			try
			{
				// With no rows, all three boxes show the current sums, which are 0 after
				// ClearData.
				if (_receiptsTermDataSet.Tables[0].Rows.Count > 0)
				{
					// 예산 총계
					if (_receiptsTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00) == System.DBNull.Value)
					{
						txtReceiptsBefore.Text = string.Format("{0:#,##0}", _sumReceiptsBefore);
					}
					else
					{
						_sumReceiptsBefore = Convert.ToDouble(_receiptsTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00));
						txtReceiptsBefore.Text = string.Format("{0:#,##0}", _sumReceiptsBefore);
					}

					// Period total of the receipts. It feeds FillBalanceAfter and the print form's
					// _afterTotali.
					if (_receiptsTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00) == System.DBNull.Value)
					{
						txtReceiptsAfter.Text = string.Format("{0:#,##0}", _sumReceiptsAfter);
					}
					else
					{
						_sumReceiptsAfter = Convert.ToDouble(_receiptsTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00));
						txtReceiptsAfter.Text = string.Format("{0:#,##0}", _sumReceiptsAfter);
					}

					if (_receiptsTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00) == System.DBNull.Value)
					{
						txtReceiptsHeap.Text = string.Format("{0:#,##0}", _sumReceiptsHeap);
					}
					else
					{
						// Year-to-date receipt total from the 누계 column.
						_sumReceiptsHeap = Convert.ToDouble(_receiptsTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00));
						txtReceiptsHeap.Text = string.Format("{0:#,##0}", _sumReceiptsHeap);
					}
				}
				else
				{
					txtReceiptsBefore.Text = string.Format("{0:#,##0}", _sumReceiptsBefore);
					txtReceiptsAfter.Text = string.Format("{0:#,##0}", _sumReceiptsAfter);
					txtReceiptsHeap.Text = string.Format("{0:#,##0}", _sumReceiptsHeap);
				}
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region FillTotalExpenditureTerm() 지출 총계 자료로 추가
		/// <summary>
		/// 지출 총계 자료로 추가
		/// </summary>
		private void FillTotalExpenditureTerm()
		{
			// Totals the expenditure columns over depth-1 rows whose CODE is below OUTGUGU00,
			// following the same DBNull rule as the receipts.
			try
			{
				if (_expenditureTermDataSet.Tables[0].Rows.Count > 0)
				{
					// 예산 총계
					if (_expenditureTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00) == System.DBNull.Value)
					{
						txtExpenditureBefore.Text = string.Format("{0:#,##0}", _sumExpenditureBefore);
					}
					else
					{
						_sumExpenditureBefore = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00));
						txtExpenditureBefore.Text = string.Format("{0:#,##0}", _sumExpenditureBefore);
					}

					if (_expenditureTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00) == System.DBNull.Value)
					{
						txtExpenditureAfter.Text = string.Format("{0:#,##0}", _sumExpenditureAfter);
					}
					else
					{
						// Period total of the expenditure. FillBalanceAfter subtracts it and the
						// print form receives it as _afterTotalo.
						_sumExpenditureAfter = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00));
						txtExpenditureAfter.Text = string.Format("{0:#,##0}", _sumExpenditureAfter);
					}

					if (_expenditureTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00) == System.DBNull.Value)
					{
						txtExpenditureHeap.Text = string.Format("{0:#,##0}", _sumExpenditureHeap);
					}
					else
					{
						// Year-to-date expenditure total from the 누계 column.
						_sumExpenditureHeap = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00));
						txtExpenditureHeap.Text = string.Format("{0:#,##0}", _sumExpenditureHeap);
					}
				}
				else
				{
					txtExpenditureBefore.Text = string.Format("{0:#,##0}", _sumExpenditureBefore);
					txtExpenditureAfter.Text = string.Format("{0:#,##0}", _sumExpenditureAfter);
					txtExpenditureHeap.Text = string.Format("{0:#,##0}", _sumExpenditureHeap);
				}


			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

        #region FillBalanceAfter() 기간잔액
        /// <summary>
        /// 기간잔액
        /// </summary>
        private void FillBalanceAfter()
        {
            try
            {
                // Period receipts minus period expenditure. With receipts 5,000 and expenditure
                // 3,200 the box shows "1,800", and a deficit shows with a minus sign.
                txtBalanceAfter.Text = string.Format("{0:#,##0}", _sumReceiptsAfter - _sumExpenditureAfter);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        #endregion

        #region FillNextCarryOver() 차기이월금
        /// <summary>
        /// 차기이월금
        /// </summary>
        private void FillNextCarryOver()
		{
			try
			{
                // Like the previous-month carry-over, but the span runs from the start of the cash
                // year through the end date.
                string day = Constants.Cash.CASHDAY.Replace("월","");
                string sDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, day, Constants.Cash.INPUTMETHOD);
                string table = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // The end date as yyyyMMdd. This span includes the period itself.
                string eDay = timeIODateEnd.Value.Replace("-", "");
                

                // GetTermBalance nets the receipt range against the expenditure range between sDay
                // and eDay, together with the brought-over amount.
                double dMoneyNext = DimodeUtils.CashCode.GetTermBalance(Constants.Cash.CASHGUBUNOVERYEAR,
                     table, _cashYear, sDay, eDay, Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO);


                txtNextCarryOver.Text = string.Format("{0:#,##0}", dMoneyNext);
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region FillToolTip() 툴팁 처리
		/// <summary>
		/// 툴팁 처리
		/// </summary>
		private void FillToolTip()
		{
			try
			{
				// Only 결산_Load calls this, so a single tooltip object is created for the hidden
				// carry-over label.
				System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
				tt.SetToolTip(this.lblMonthCarryOver, "전월이월금은 자동으로 계산합니다. \r\n전년도 이월금은 설치메뉴 전월이월등록에서 하시면 됩니다.");
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

        #region HideShowOrderingControl(bool visibleGubun) 정렬 컨트롤을 정렬하도록 한다.
        /// <summary>
        /// 정렬 컨트롤을 정렬하도록 한다.
        /// </summary>
        /// <param name="visibleGubun">visibleGubun</param>
        private void HideShowOrderingControl(bool visibleGubun)
        {
            // true shows the ordering label and combos and hides both grids. false does the
            // reverse, so the two groups are never visible together.
            try
            {
                if (visibleGubun == true)
                {
                    this.lblOrder.Visible = true;
                    this.comboOrder1.Visible = true;
                    this.comboOrder2.Visible = true;
                    this.comboOrder3.Visible = true;
                    this.receiptsTermDataGridView.Visible = false;
                    this.expenditureTermDataGridView.Visible = false;
                }
                else
                {
                    this.lblOrder.Visible = false;
                    this.comboOrder1.Visible = false;
                    this.comboOrder2.Visible = false;
                    this.comboOrder3.Visible = false;
                    this.receiptsTermDataGridView.Visible = true;
                    this.expenditureTermDataGridView.Visible = true;
                }
            }
            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }
        }
        #endregion

		#region GetReistryInformation() 초기 설정 값을 가져온다.
		/// <summary>
		/// 초기 설정 값을 가져온다.
		/// </summary>
		private void GetReistryInformation()
		{
			try
			{
				// Reads the saved depth limits for the SETTLEMENT section by key.
				this.txtReceiptDepth.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SETTLEMENT", "RECEIPTDEPTH");
				this.txtExpenditureDepth.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SETTLEMENT", "EXPENDITUREDEPTH");
				// An empty stored value falls back to "4" for both boxes. This replaces the
				// designer's "2" for expenditure as well.
				if (txtReceiptDepth.Text.Equals("")) txtReceiptDepth.Text = "4";
				if (txtExpenditureDepth.Text.Equals("")) txtExpenditureDepth.Text = "4";
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region SetReistryInformation() 초기 설정 값을 Registry에 저장한다.
		/// <summary>
		/// 초기 설정 값을 Registry에 저장한다.
		/// </summary>
		private void SetReistryInformation()
		{
			try
			{
				// Writes the boxes' current text, even when empty. An empty value loads back as
				// "4" next time.
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SETTLEMENT", "RECEIPTDEPTH", this.txtReceiptDepth.Text);
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SETTLEMENT", "EXPENDITUREDEPTH", this.txtExpenditureDepth.Text);
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion

		#region SetPrintDataType1() 출력 Dataset을 만든다.
		/// <summary>
		/// 출력 Dataset을 만든다.
		/// </summary>
		private void SetPrintDataType1()
		{
			try
			{
				// The sample query supplies only the column layout. Clone keeps the schema and
				// drops the rows.
				DataSet set = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
				_printData1 = set.Tables[0].Clone();

				// Counts every grid row, ticked or not, so ORD keeps the grid position. With 10
				// receipt rows, the first expenditure row gets ORD 11 however many receipt rows
				// were printed.
				int curIndeXXXX = 1;

				foreach (DataGridViewRow dr in receiptsTermDataGridView.Rows)
				{
                    // Reads the tick set by the fill methods or the select-all logic. Only ticked
                    // rows are copied.
                    if ((bool)dr.Cells["Select"].Value)
					{
						DataRow dataRow = _printData1.NewRow();
						dataRow["ORD"] = curIndeXXXX;
						dataRow["IO"] = 1;
						// Numeric fields go through Code.GetZero on their text form. SECTION and
						// ETC are copied as raw cell values.
						dataRow["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
						dataRow["DEPTH"] = Code.GetZero(dr.Cells["DEPTH"].Value.ToString());
						dataRow["HASCHILD"] = Code.GetZero(dr.Cells["HASCHILD"].Value.ToString());
						dataRow["SECTION"] = dr.Cells["분류항목"].Value;
						dataRow["BEFORE"] = Code.GetZero(dr.Cells["예산"].Value.ToString());
						dataRow["AFTER"] = Code.GetZero(dr.Cells["당기"].Value.ToString());
						dataRow["HEAP"] = Code.GetZero(dr.Cells["누계"].Value.ToString());
						dataRow["BALANCE"] = Code.GetZero(dr.Cells["차액"].Value.ToString());
						dataRow["ETC"] = dr.Cells["ETC"].Value;
						dataRow["PERCENT"] = Code.GetZero(dr.Cells["PERCENT"].Value.ToString());
						dataRow["PERCENT1"] = Code.GetZero(dr.Cells["PERCENT1"].Value.ToString());
                        dataRow["YESTERYEAR"] = Code.GetZero(dr.Cells["YESTERYEAR"].Value.ToString());

                        // Uses _afterNameList from the last search. _printData1 must
                        // have matching AFTERn columns.
                        for (int i = 0; i < _afterNameList.Count; i++)
                        {
                            dataRow[_afterNameList[i].ToString()] = Code.GetZero(dr.Cells[_afterNameList[i].ToString()].Value.ToString());
                        }
						_printData1.Rows.Add(dataRow);
					}

                    curIndeXXXX++;
				}
				
				// Expenditure rows follow the receipt rows in the same table with IO = 2, and ORD
				// keeps counting from where the receipts stopped.
				foreach (DataGridViewRow dr in expenditureTermDataGridView.Rows)
				{
                    if ((bool)dr.Cells["Select"].Value)
					{
						DataRow dataRow = _printData1.NewRow();
                        dataRow["ORD"] = curIndeXXXX;
						dataRow["IO"] = 2;
                        dataRow["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                        dataRow["DEPTH"] = Code.GetZero(dr.Cells["DEPTH"].Value.ToString());
                        dataRow["HASCHILD"] = Code.GetZero(dr.Cells["HASCHILD"].Value.ToString());
                        dataRow["SECTION"] = dr.Cells["분류항목"].Value;
                        dataRow["BEFORE"] = Code.GetZero(dr.Cells["예산"].Value.ToString());
                        dataRow["AFTER"] = Code.GetZero(dr.Cells["당기"].Value.ToString());
                        dataRow["HEAP"] = Code.GetZero(dr.Cells["누계"].Value.ToString());
                        dataRow["BALANCE"] = Code.GetZero(dr.Cells["차액"].Value.ToString());
                        dataRow["ETC"] = dr.Cells["ETC"].Value;
                        dataRow["PERCENT"] = Code.GetZero(dr.Cells["PERCENT"].Value.ToString());
                        dataRow["PERCENT1"] = Code.GetZero(dr.Cells["PERCENT1"].Value.ToString());
                        dataRow["YESTERYEAR"] = Code.GetZero(dr.Cells["YESTERYEAR"].Value.ToString());


                        // Copies the same monthly AFTER columns for the expenditure rows as for
                        // the receipts.
                        for (int i = 0; i < _afterNameList.Count; i++)
                        {
                            dataRow[_afterNameList[i].ToString()] = Code.GetZero(dr.Cells[_afterNameList[i].ToString()].Value.ToString());
                        }
						_printData1.Rows.Add(dataRow);
					}
                    curIndeXXXX++;
				}
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}
		#endregion
		
		/// <summary>
		/// Counts how many monthly columns the range needs. It starts at 1 and adds one for each
		/// whole month step from the start that still falls strictly before the end. Day 1 of month
		/// M to the last day of M+2 gives 3. Day 1 of M to day 1 of M+1 gives 1, because equal
		/// ticks stop the loop.
		/// </summary>
		private void SetMonthGap()
		{
			// The finally block is empty, so a date that fails to parse reaches the caller.
			try
			{
				String StartDate = this.timeIODateStart.Value.ToString();
				String EndDate = this.timeIODateEnd.Value.ToString();

				DateTime tempStart = DateTime.Parse(StartDate);
				DateTime tempStart2 = DateTime.Parse(StartDate);
				DateTime tempEnd = DateTime.Parse(EndDate);

				_monthGap = 1;

				while (tempStart2.AddMonths(1).Ticks < tempEnd.Ticks)
				{
					_monthGap = _monthGap + 1;
					tempStart2 = tempStart2.AddMonths(1);

				}
			}
			finally
			{
			}

		}

		/// <summary>
		/// Builds the month labels for the print titles from the start date and _monthGap. It must
		/// run after SetMonthGap.
		/// </summary>
		private void SetMonthTitle()
		{
			try
			{
				System.Collections.ArrayList ar = new 	System.Collections.ArrayList();
				
				String StartDate  = this.timeIODateStart.Value.ToString();
				String EndDate  = this.timeIODateEnd.Value.ToString();
				
				DateTime tempEnd = DateTime.Parse(EndDate);

				// SetMonthGap leaves _monthGap at least 1, so this branch is taken whenever that
				// method ran first.
				if( _monthGap > 0 )
				{
					for(int i = 0; i < _monthGap; i++) 
					{
						// Characters 5 and 6 of the date's text hold the month in a year-first
						// format. Shifted by i months, "03" becomes 3 and the label "3월".
						string stemp = Convert.ToInt32(DateTime.Parse(StartDate).AddMonths(i).ToString().Substring(5,2).ToString()).ToString() + "월";
						ar.Add(stemp);

					}

					System.Text.StringBuilder tempString3 = new System.Text.StringBuilder();

					// Joins the labels with ", ". AppendLine also leaves a line break after each
					// one, which btnPrint_Click strips.
					for (int k = 0;k < ar.Count; k++) 
					{
						if (tempString3.ToString().Length > 0) 
						{
							tempString3.AppendLine(", " + ar[k].ToString() );
						} 
						else 
						{
							tempString3.AppendLine(ar[k].ToString() );
						}

                        // Only the first three labels are kept separately. With fewer months, the
                        // unused title fields keep their earlier values.
                        if (k == 0) _monthTitle1 = ar[0].ToString();
                        if (k == 1) _monthTitle2 = ar[1].ToString();
                        if (k == 2) _monthTitle3 = ar[2].ToString();
					}

					_monthTitle = tempString3.ToString();
				}
				else 
				{
					_monthGap = 1;
					_monthTitle = tempEnd.ToString().Substring(5,2).ToString() + "월";
				}
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}

		/// <summary>
		/// For _monthGap 3 the lists become MONTH1 to MONTH3 and AFTER1 to AFTER3. Clearing first
		/// keeps repeated searches from piling up names.
		/// </summary>
		private void SetTableName()
		{
			try
			{
				_tableNameList.Clear();
				_afterNameList.Clear();
		

				int gbs = 0;

				for(int i = 0; i < _monthGap; i++) 
				{
					gbs = i + 1;
					_tableNameList.Add("MONTH" + gbs.ToString());
					_afterNameList.Add("AFTER" + gbs.ToString());
				}
				
			}
			catch (Exception err)
			{
				DisplayError(this.Name, err.Message, err);
			}
		}

        /// <summary>
        /// Same update as the month handler. It is detached during FillComboBox so filling the year
        /// list does not trigger it.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Replaces any open period popup with a new one and subscribes CallBackSelectDay to its
        /// FormSendEvent.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                _frmSpanSelect = new global::BraneVex.Forms.공통.기간선택();
                _frmSpanSelect.FormSendEvent += new global::BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                // The popup becomes an MDI child of this form's parent. It is placed at the start
                // picker's location, 70 pixels lower.
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                _frmSpanSelect.Location = new System.Drawing.Point(this.timeIODateStart.Location.X , this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Called by the period popup. Both dates must be non-empty, otherwise the pickers are left
        /// unchanged.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
                }
            }
            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Rebuilds the aggregated rows of the cash year after checking the permission flag and,
        /// when enabled, the lock on closed data.
        /// </summary>
        private void btnResAll_Click(object sender, EventArgs e)
        {
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // With CASHLOCKYN "Y" in any letter case, isEndData on the start of the cash year
                // can stop the rebuild silently.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string day = Constants.Cash.CASHDAY;
                    string sDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, day, Constants.Cash.INPUTMETHOD);

                    if (DimodeUtils.CashCode.isEndData(sDay) == true)
                    {
                        return;
                    }
                }

                this.SetResAll();
                // SetResAll shows its own completion message first, so the user can see two
                // messages in a row.
                base.InformationMessage("다시 검색 해주세요.");
            }
        }

        /// <summary>
        /// Logs a start entry, deletes the cash year's TYPE '1' rows from CASHGUBUN, then rebuilds
        /// them by aggregating CASHGUBUNEACH. Because only TYPE '1' rows are deleted and inserted,
        /// running it again replaces the aggregates instead of adding a second copy.
        /// </summary>
        private void SetResAll()
        {
            try
            {
                string yyyymmdd = DimodeDate.GetServerYearMonthDay10();
                string hhmmss = DimodeDate.GetCurrentDateTimeType5();

                System.Collections.ArrayList parList = new System.Collections.ArrayList();
                // A placeholder parameter entry passed to both history log calls.
                parList.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                string workGubun1 = "전체결산 시작";
                DataAccess.WriteHistoryCash(workGubun1, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parList, yyyymmdd, hhmmss);
     
                // The delete runs before the year-length check below, and its row count is not
                // examined.
                string sql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + _cashYear + "' AND TYPE = '1'";
                int result = DataAccess.Execute(sql, this.Name, "삭제");

                // The rebuild runs only for a four-character cash year.
                if (_cashYear.Length == 4)
                {
                    System.Text.StringBuilder strSql = new System.Text.StringBuilder();

                    strSql = new System.Text.StringBuilder();
                    // Replaces NULL INCASHCODE with '' and NULL INCASHORD with 99 across
                    // CASHGUBUN. This update has no year filter.
                    strSql.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null ");
                    result = DataAccess.Execute(strSql.ToString(), this.Name, "결산");
                    strSql = new System.Text.StringBuilder();
                    strSql.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null ");
                    result = DataAccess.Execute(strSql.ToString(), this.Name, "결산");

                    strSql = new System.Text.StringBuilder();
                    // One row is inserted per distinct group of date, code, section, level and
                    // bank columns. The ID takes the CODE, IOPERSID the row count and MONEY the
                    // sum. Three postings of 100, 200 and 300 in one group become one row with
                    // IOPERSID 3 and MONEY 600.
                    strSql.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    strSql.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                    strSql.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    strSql.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    // MONTH takes the first six characters of IODATE1, the yyyyMM part.
                    // IOWRITEDATE is the current server time converted to float.
                    strSql.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "' , INCASHCODE, INCASHORD");
                    strSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                    strSql.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                    result = DataAccess.Execute(strSql.ToString(), this.Name, "결산");

                    base.InformationMessage("전체 결산을 완료 하였습니다. 다시 검색해 주세요.");
                    
                    yyyymmdd = DimodeDate.GetServerYearMonthDay10();
                    hhmmss = DimodeDate.GetCurrentDateTimeType5();
                    // The end entry is logged only when the rebuild path completes without an
                    // exception.
                    string workGubun = "전체결산 종료";
                    DataAccess.WriteHistoryCash(workGubun, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parList, yyyymmdd, hhmmss);
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces any open popup with a new one. It is placed five pixels left of this form's
        /// right edge and 75 pixels above its top.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            System.Drawing.Point xp = this.Location;
            int x = this.Width;
            int y = this.Height;
            _frmYou = new global::BraneVex.Forms.공통.유튜브4();
            // The owner is used as MDI parent when there is one, otherwise this form's MDI parent.
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(xp.X + x - 5, xp.Y - 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Hovering does the same as clicking, so each hover closes and reopens the popup.
        /// </summary>
        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            System.Drawing.Point xp = this.Location;
            int x = this.Width;
            int y = this.Height;
            _frmYou = new global::BraneVex.Forms.공통.유튜브4();
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(xp.X + x - 5, xp.Y - 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Clicking the Select column header flips the hidden select-all box. Its CheckedChanged
        /// handler then re-ticks the rows.
        /// </summary>
        private void receiptsTermDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == receiptsTermDataGridView.Columns["Select"].Index)
                {
                    this.chkIGridAllChk.Checked = !this.chkIGridAllChk.Checked;
                }
            }
            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Shared by both select-all handlers to hold the sender's state while the step boxes are
        /// set.
        /// </summary>
        bool checkedSave = false;

        /// <summary>
        /// Sets the four depth boxes to match the select-all box, then recomputes the ticks. The
        /// sender gets back the value it already had.
        /// </summary>
        private void chkIGridAllChk_CheckedChanged(object sender, EventArgs e)
        {
            checkedSave = (sender as CheckBox).Checked;

            if (chkIGridAllChk.Checked)
            {
                this.chkI1Step.Checked = true;
                this.chkI2Step.Checked = true;
                this.chkI3Step.Checked = true;
                this.chkI4Step.Checked = true;
            }
            else
            {
                this.chkI1Step.Checked = false;
                this.chkI2Step.Checked = false;
                this.chkI3Step.Checked = false;
                this.chkI4Step.Checked = false;
            }

            (sender as CheckBox).Checked = checkedSave;

            IGridCheckedUpdate();
        }

        /// <summary>
        /// Recomputes every receipts row's tick from scratch. A row is cleared, then ticked when
        /// its DEPTH matches a checked step box or when select-all is on. The zero filter then
        /// clears rows whose 당기 text is "0". An exception while reading 당기 leaves the row unticked.
        /// </summary>
        private void IGridCheckedUpdate()
        {
            try
            {
                DataGridView dg = receiptsTermDataGridView;
                // Before the first search the grid has no rows and nothing is done.
                if (dg.Rows.Count == 0) return;
                foreach (DataGridViewRow row in dg.Rows)
                {
                    row.Cells["Select"].Value = false;
                    if (chkI1Step.Checked && row.Cells["DEPTH"].Value.ToString() == "1") row.Cells["Select"].Value = true;
                    if (chkI2Step.Checked && row.Cells["DEPTH"].Value.ToString() == "2") row.Cells["Select"].Value = true;
                    if (chkI3Step.Checked && row.Cells["DEPTH"].Value.ToString() == "3") row.Cells["Select"].Value = true;
                    if (chkI4Step.Checked && row.Cells["DEPTH"].Value.ToString() == "4") row.Cells["Select"].Value = true;
                    if (chkIGridAllChk.Checked) row.Cells["Select"].Value = true;
                    try
                    {
                        if (chkINonZero.Checked && row.Cells["당기"].Value.ToString() == "0") row.Cells["Select"].Value = false;
                    }
                    catch
                    {
                        row.Cells["Select"].Value = false;
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Clicking the expenditure Select header flips the hidden expenditure select-all box.
        /// </summary>
        private void expenditureTermDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == expenditureTermDataGridView.Columns["Select"].Index)
                {
                    this.chkOGridAllChk.Checked = !this.chkOGridAllChk.Checked;
                }
            }
            catch (Exception err)
            {
                base.DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Same flow as the receipts handler, using the O step boxes and the expenditure grid.
        /// </summary>
        private void chkOGridAllChk_CheckedChanged(object sender, EventArgs e)
        {
            checkedSave = (sender as CheckBox).Checked;

            if (chkOGridAllChk.Checked)
            {
                this.chkO1Step.Checked = true;
                this.chkO2Step.Checked = true;
                this.chkO3Step.Checked = true;
                this.chkO4Step.Checked = true;
            }
            else
            {
                this.chkO1Step.Checked = false;
                this.chkO2Step.Checked = false;
                this.chkO3Step.Checked = false;
                this.chkO4Step.Checked = false;
            }

            (sender as CheckBox).Checked = checkedSave;
            OGridCheckedUpdate();
        }

        /// <summary>
        /// Same tick rules as IGridCheckedUpdate, applied to the expenditure grid with the O boxes
        /// and chkONonZero.
        /// </summary>
        private void OGridCheckedUpdate()
        {
            try
            {
                DataGridView dg = expenditureTermDataGridView;
                if (dg.Rows.Count == 0) return;
                foreach (DataGridViewRow row in dg.Rows)
                {
                    row.Cells["Select"].Value = false;
                    if (chkO1Step.Checked && row.Cells["DEPTH"].Value.ToString() == "1") row.Cells["Select"].Value = true;
                    if (chkO2Step.Checked && row.Cells["DEPTH"].Value.ToString() == "2") row.Cells["Select"].Value = true;
                    if (chkO3Step.Checked && row.Cells["DEPTH"].Value.ToString() == "3") row.Cells["Select"].Value = true;
                    if (chkO4Step.Checked && row.Cells["DEPTH"].Value.ToString() == "4") row.Cells["Select"].Value = true;
                    if (chkOGridAllChk.Checked) row.Cells["Select"].Value = true;
                    try
                    {
                        if (chkONonZero.Checked && row.Cells["당기"].Value.ToString() == "0") row.Cells["Select"].Value = false;
                    }
                    catch
                    {
                        row.Cells["Select"].Value = false;
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
	}
}
