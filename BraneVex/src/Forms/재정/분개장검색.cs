/*
 * Searches journal entries for a date range in one of three modes, receipts as totals, receipts in
 * detail, or expenditure, optionally narrowed to one account and a remark. It shows them in a grid
 * ordered by three chosen sort keys, with budget, period total, year-to-date, difference and row
 * count underneath. The account can be chosen through the visible combo, a typed-text popup grid,
 * a lookup form callback or the code box, and every path ends in a selection on comboInputCode.
 * GetSecCondition turns that selection into AND clauses that the list, budget, total and print
 * queries all share. The search needs its steps in a fixed order, because _cashYear (recomputed
 * from the start date) and _selectAttribute (set by the InitGrid variant) feed the queries.
 * Printing builds report tables from the grid rows and from the whole-year set left by the last
 * search, and the sort choices are saved with DimodeRegistry when the form closes and read back at
 * load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using System.Text;
using System.Collections;

using BraneVex.Properties;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using System.Drawing;
using static IxveNix.Win.Constants;
using BraneVex.Forms.인쇄;
using DataAccess = IxveNix.Win.DataAccess;
namespace BraneVex.Forms.재정
{
    /// <summary>
    /// Journal search screen. Receipts (total) and receipts (detail) read IO 1, expenditure reads
    /// IO 2. An account can be picked from the code combo, from the typed-text popup dvCode, from
    /// the lookup form, or by typing a code in txtCode.
    /// </summary>
    public class 분개장검색 : DimodeBaseSDI
    {
        #region 멤버변수
        /// <summary>
        /// Every control field below is created and wired to its handlers in InitializeComponent,
        /// so each stays null until the constructor has called it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        /// <summary>
        /// The end picker's Value is handled as yyyy-MM-dd text. With its dashes removed it becomes
        /// the inclusive upper bound for the period list, the year-to-date queries and the print
        /// summaries, so the search, the totals and the reports all stop at the same day.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        /// <summary>
        /// This Value decides the cash year: the search, print and several change handlers pass it
        /// to DimodeDate.GetCashYear. Changing it runs timeIODateStart_ValueChanged, which reloads
        /// both account lists for that year.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        /// <summary>
        /// Filled by FillBungi. Its zero-based SelectedIndex plus one is the period number that the
        /// month and year handlers and cboYear_Leave hand to MakeDayFromTo8 to rebuild the date
        /// range.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        /// <summary>
        /// Its text is the budget year in the BEFORE joins of both list queries and in the budget
        /// summary query. FillBefore, FillTotal and GetHeaps use _cashYear instead, so the two can
        /// differ when the start date falls in another cash year.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        /// <summary>
        /// Read-only box holding the FULLNAME of the chosen leaf account. It stays empty for a
        /// parent account or when nothing is chosen.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        /// <summary>
        /// Holds the CODE of the chosen leaf account. Enter in this box runs txtCode_KeyPress,
        /// which looks the typed code up the same way the lookup form's callback does.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        /// <summary>
        /// Shows the last search. The print table builders walk its rows and read cells by column
        /// name, so hidden columns such as SLIP and IOSECTIONS must stay in the grid even though
        /// they are not on screen.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView journalDataGridView;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        /// <summary>
        /// The three mode radio buttons share dimodeGroupBox2, so checking one clears the others.
        /// Each has its own CheckedChanged handler that reloads the account lists for its IO value.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioExpenditure;
        private IxveNix.Win.Controls.DimodeRadioButton radioReceipts;
        /// <summary>
        /// Three sort keys in priority order. FillJournalList and FillJournalListYear hand them to
        /// SQLStringBuilder.GetOrder, and their selected indices are saved when the form closes and
        /// restored at load.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel lblOrder;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// The summary boxes are read-only and hold #,##0 text written by FillBefore, FillSum,
        /// FillTotal and FillDifference. ClearControlData empties them all.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtDifference;
        private IxveNix.Win.Controls.DimodeTextBox txtBefore;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeTextBox txtSum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalPercent;
        private IxveNix.Win.Controls.DimodeTextBox txtSumPercent;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeRadioButton radioReceiptsDetail;

        /// <summary>
        /// Rows of the last search; FillSum, FillTotalCollectionList and the grid read it.
        /// </summary>
        private System.Data.DataSet _journalDataSet = null;
        /// <summary>
        /// Whole-cash-year rows, loaded only when chkAll is checked at search time.
        /// </summary>
        private System.Data.DataSet _journalAllDataSet = null;
        /// <summary>
        /// Report tables rebuilt by the SetPrintDataType methods on each print and handed to 분개장인쇄
        /// by btnPrint_Click. Each rebuild replaces the previous DataTable object rather than
        /// adding to it.
        /// </summary>
        private System.Data.DataTable _printData3 = null;
        private System.Data.DataTable _printData4 = null;
        private System.Data.DataTable _printData5 = null;
        /// <summary>
        /// _printData6 is assigned only under one C_ENV value, so under any other it is still null
        /// when it is handed to the report.
        /// </summary>
        private System.Data.DataTable _printData6 = null;
        private string _SectionTitle = null;
        /// <summary>
        /// Assigned only when chkAll is checked at print time, so otherwise it keeps null or the
        /// table from an earlier print.
        /// </summary>
        private System.Data.DataTable _printDataAll = null;
        private IxveNix.Win.Controls.DimodeButton btnClear;

        /// <summary>
        /// Column list for the SELECT in FillJournalList and FillJournalListYear, set by the
        /// InitGrid variant for the current mode.
        /// </summary>
        private System.Collections.ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// Cash year as text. The search, print and several change handlers recompute it from the
        /// start date. It goes unquoted into SQL as the YEAR value and also sets the start of the
        /// year for the year-to-date ranges.
        /// </summary>
        private string _cashYear = string.Empty;
        private string _whereCondition = string.Empty;
        /// <summary>
        /// Hidden twin of comboInputCode. Every FillCashCode call loads both with the same
        /// arguments. The code lookups scan this list, moving its selection as they go, so that the
        /// visible combo's selection is changed only once a match is found.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        /// <summary>
        /// Visible account combo. Its items are DataRowView rows with CODE, FULLNAME, SECTION,
        /// HASCHILD, DEPTH and SEC1 to SEC4, and its selection is what GetSecCondition turns into
        /// query filters.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        /// <summary>
        /// Row count of the last search. It is left empty when the search returned nothing.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        /// <summary>
        /// Totals panel under the grid. The resize handler moves it to the grid's bottom edge and
        /// gives it the grid's width.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBoxFill dimodeGroupBoxFill2;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        /// <summary>
        /// Budget, difference, period total and year-to-date from the last search; ClearData resets
        /// them to 0.
        /// </summary>
        private double _before = 0;
        /// <summary>
        /// Signed gap between the year-to-date total and the budget. FillDifference chooses its
        /// direction from the mode.
        /// </summary>
        private double _difference = 0;
        /// <summary>
        /// Period total of MONEY over the rows fetched for the chosen range.
        /// </summary>
        private double _sum = 0;
        /// <summary>
        /// Year-to-date total, from the start of the cash year to the end date, for the same IO and
        /// account filter.
        /// </summary>
        private double _total = 0;
        /// <summary>
        /// Opens the 참조재정코드2 lookup. Pressing F1 anywhere on the form does the same through the
        /// form's KeyDown handler.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnReference;
        /// <summary>
        /// Remark filter. Non-empty text adds a contains match on ETC to the period list only, not
        /// to the year-wide list, the budget or the totals.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Set by key presses in comboInputCode; comboInputCode_TextChanged runs its lookup only
        /// once it is set.
        /// </summary>
        private bool _blSearching = false;
        /// <summary>
        /// Period picker used by btnDaySelect_Click. Each click replaces it with a new instance,
        /// and the form's close handler closes the current one.
        /// </summary>
        private 기간선택 _frmSpanSelect = new 기간선택();
        /// <summary>
        /// Popup grid that lists leaf accounts whose SECTION contains the typed text.
        /// comboInputCode_TextChanged rebuilds it on each text change, and SelectCode hides it
        /// after a row is applied.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView dvCode;
        /// <summary>
        /// Read at search time to decide whether the whole cash year is loaded, and again at print
        /// time to decide whether the all-item table is built. The two checks are independent, so
        /// the box can change between them.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkAll;
        #endregion

        #region 생성자 및 초기화
        /// <summary>
        /// InitializeComponent runs first because InitGrid configures the grid it creates. InitGrid
        /// matches the receipts (total) radio, which the designer checks, so the empty grid shows
        /// that mode's columns before any search.
        /// </summary>
        public 분개장검색()
        {
            InitializeComponent();
            // SetPermissions receives the form's Name, which InitializeComponent sets to the class
            // name.
            SetPermissions(this.Name);
            InitGrid();
        }

        /// <summary>
        /// Grid setup for the receipts (total) mode. parawhere becomes the SELECT list, so every
        /// name must be a column the query returns, with BEFORE coming from the budget join. Labels
        /// and widths line up with parawhere by position.
        /// </summary>
        private void InitGrid()
        {
            try
            {
                // Twenty names in the order of the grid columns. The positional label and width
                // arrays and the index-based formats at 5 and 11 all rely on this order, so
                // inserting or moving a name means updating them too.
                string[] parawhere = { "IODATE1", "IOSECTION", "CODE", "IOPERSID", "IOPERS", "MONEY", "ETC", "SEC1", "SEC2", "SEC3", "SEC4", "BEFORE", "IOSECTIONS", "SLIP", "IOWRITEDATE", "INCASHCODE", "COUNTMAN", "PART", "WEEKS", "ORD" };
                // One type name per entry of parawhere, matched by position. The two arrays must
                // stay the same length for GetTable to pair them.
                string[] para = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                // Clearing first leaves only this mode's columns in the list. Without it, a second
                // search would append the names again and the SELECT would name every column
                // twice.
                this._selectAttribute.Clear();
                this._selectAttribute.AddRange(parawhere);

                // The empty table gives the grid its columns and headers before a search.
                // FillJournalList later rebinds the grid to the query result.
                DataTable dt = ExtUtil.GetTable(parawhere, para);

                this.journalDataGridView.DataSource = dt;
                this.journalDataGridView.SortDisable();
                // IOPERSID is labelled 건수 here and ID in the other two modes.
                this.journalDataGridView.ColumnsLabelText(new string[] { "날짜", "분류항목", "CODE", "건수", "이름", "금액", "비고", "SEC1", "SEC2", "SEC3", "SEC4", "예산" });
                this.journalDataGridView.ColumnsInvisible(new string[] { "SEC1", "SEC2", "SEC3", "SEC4", "IOSECTIONS", "SLIP", "IOWRITEDATE", "INCASHCODE", "COUNTMAN", "PART", "WEEKS" });
                // Thirteen widths, matched by position to the first columns of parawhere.
                this.journalDataGridView.ColumnsSize(new int[] { 60, 180, 70, 70, 80, 80, 240, 60, 70, 80, 80, 80, 100 });
                // In parawhere order, column 5 is MONEY and column 11 is BEFORE.
                this.journalDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                this.journalDataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.journalDataGridView.Columns[11].DefaultCellStyle.Format = "###,###,###.##";
                this.journalDataGridView.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // AllCells lets the category column grow to its longest value, instead of the
                // fixed width given to it above.
                this.journalDataGridView.Columns["IOSECTION"].AutoSizeMode =  DataGridViewAutoSizeColumnMode.AllCells;
                this.journalDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // Header visual styles are turned off so the custom header colour is drawn.
                this.journalDataGridView.EnableHeadersVisualStyles = false;
            }
            catch (Exception ex)
            {
                // Any failure is shown through DisplayError with the form name. The grid keeps
                // whatever settings were applied before the exception.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Detail mode: there is no BEFORE column, because its query reads CASHGUBUNEACH without
        /// the budget join. Only MONEY at index 5 gets the number format; index 11 here is
        /// IOSECTIONS.
        /// </summary>
        private void InitGrid1()
        {
            try
            {
                // Nineteen names: the InitGrid list without BEFORE, so every name from IOSECTIONS
                // on sits one position earlier than in InitGrid.
                string[] parawhere = { "IODATE1", "IOSECTION", "CODE", "IOPERSID", "IOPERS", "MONEY", "ETC", "SEC1", "SEC2", "SEC3", "SEC4", "IOSECTIONS", "SLIP", "IOWRITEDATE", "INCASHCODE", "COUNTMAN", "PART", "WEEKS", "ORD" };
                string[] para = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                this._selectAttribute.Clear();
                this._selectAttribute.AddRange(parawhere);

                DataTable dt = ExtUtil.GetTable(parawhere, para);

                this.journalDataGridView.DataSource = dt;
                this.journalDataGridView.SortDisable();
                // Eleven labels ending at SEC4, with no 예산 label because this layout has no budget
                // column.
                this.journalDataGridView.ColumnsLabelText(new string[] { "날짜", "분류항목", "CODE", "ID", "이름", "금액", "비고", "SEC1", "SEC2", "SEC3", "SEC4" });
                this.journalDataGridView.ColumnsInvisible(new string[] { "SEC1", "SEC2", "SEC3", "SEC4", "IOSECTIONS", "SLIP", "IOWRITEDATE", "INCASHCODE", "COUNTMAN", "PART", "WEEKS" });
                // Twelve widths, matched by position to the first twelve columns.
                this.journalDataGridView.ColumnsSize(new int[] { 60, 180, 70, 70, 80, 80, 240, 60, 70, 80, 80, 100 });
                this.journalDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                this.journalDataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.journalDataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.journalDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // The header colour and the visual-style setting match InitGrid.
                this.journalDataGridView.EnableHeadersVisualStyles = false;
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
        /// Expenditure mode: the same columns as InitGrid, with IOPERSID labelled ID.
        /// </summary>
        private void InitGrid2()
        {
            try
            {
                // BEFORE stays in this list because the expenditure query also uses the budget
                // join, and SetPrintDataType5 reads the BEFORE cell of each grid row when it
                // builds the combined ledger.
                string[] parawhere = { "IODATE1", "IOSECTION", "CODE", "IOPERSID", "IOPERS", "MONEY", "ETC", "SEC1", "SEC2", "SEC3", "SEC4", "BEFORE", "IOSECTIONS", "SLIP", "IOWRITEDATE", "INCASHCODE", "COUNTMAN", "PART", "WEEKS", "ORD" };
                string[] para = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                this._selectAttribute.Clear();
                this._selectAttribute.AddRange(parawhere);

                DataTable dt = ExtUtil.GetTable(parawhere, para);

                this.journalDataGridView.DataSource = dt;
                this.journalDataGridView.SortDisable();
                // Labels as in InitGrid, except IOPERSID is labelled ID. FillJournalList renames
                // the IOPERS header to 수령인 after it binds the query result.
                this.journalDataGridView.ColumnsLabelText(new string[] { "날짜", "분류항목", "CODE", "ID", "이름", "금액", "비고", "SEC1", "SEC2", "SEC3", "SEC4", "예산" });
                this.journalDataGridView.ColumnsInvisible(new string[] { "SEC1", "SEC2", "SEC3", "SEC4", "IOSECTIONS", "SLIP", "IOWRITEDATE", "INCASHCODE", "COUNTMAN", "PART", "WEEKS" });
                this.journalDataGridView.ColumnsSize(new int[] { 60, 180, 70, 70, 80, 80, 240, 60, 70, 80, 80, 80, 100 });
                this.journalDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                this.journalDataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.journalDataGridView.Columns[11].DefaultCellStyle.Format = "###,###,###.##";
                this.journalDataGridView.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // This variant sets neither the header colour nor EnableHeadersVisualStyles, so
                // the grid keeps the values an earlier InitGrid or InitGrid1 call gave it.
                this.journalDataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        // 폼 로딩
        private void 개인헌금수입기록_Load(object sender, EventArgs e)
        {
            // Load order: the combos, then the pickers for the current month, then the account
            // lists, the tooltip, the saved sort indices and finally the cleared inputs. Any
            // exception skips the steps after it.
            try
            {
                // The date pickers are set after FillComboBox, so the current month's start and
                // last day replace whatever the month combo's handler set while the lists were
                // filled.
                this.FillComboBox();
                // today comes in the Type1 text form that GetMonthStartDateType1 and
                // GetMonthLastDay accept. Their results are written straight into the pickers'
                // Value as text.
                string today = DimodeDate.GetTodayType1();
                timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(today);
                timeIODateEnd.Value = DimodeDate.GetMonthLastDay(today);
                if (radioReceipts.Checked || radioReceipts.Checked)
                {
                    // At load the code lists use CASHTHISYEAR; later handlers use the year combo
                    // or _cashYear.
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                // The designer checks radioReceipts, so this expenditure block is skipped at first
                // load.
                if (radioExpenditure.Checked)
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                // The tooltip on the difference box states the sign rule that FillDifference uses.
                ToolTip tip = new ToolTip();
                tip.SetToolTip(this.txtDifference, "수입은 누계 - 예산\r\n지출은 예산 - 누계");

                // Saved sort choices are read after FillComboBox, so they replace the default
                // indices set there.
                GetReistryInformation();

                // ClearControlData empties the account boxes and the summary text once the lists
                // are loaded.
                ClearControlData();
                // SetCEnv runs last. Hiding the detail radio does not change which radio is
                // checked.
                SetCEnv();

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        private void SetCEnv()
        {
            // Under one C_ENV value the receipts (detail) radio is hidden. Any other value leaves
            // all three modes on screen.
            if (LanroTec.C_ENV.Equals("dwdch"))
            {
                this.radioReceiptsDetail.Visible = false;
            }
        }

        private void FillComboBox()
        {
            // There is no catch here. An exception reaches the load handler's catch and skips the
            // rest of loading, including the pickers and the account lists.
            try
            {
                // The year handler is detached while the list is filled and the current year set,
                // so it does not rebuild the date range and clear the screen part-way through.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.comboYear);
                // The year is chosen by text, so CASHTHISYEAR's string form has to equal an entry
                // FillYears added for the year to be selected.
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR.ToString();
                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                IxveNix.Win.DimodeUtils.DefineLists.FillBungi(ref this.comboMonth);
                // The month combo stays attached; its handler rebuilds the range, which the load
                // handler then overwrites.
                this.comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();

                // All three sort combos get the same list from FillCashOrderListType1, so the
                // default indices 3, 2 and 4 pick three different entries of one list.
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder1);
                // Default sort keys; GetReistryInformation replaces them when saved indices exist.
                this.comboOrder1.SelectedIndex = 3;

                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder2);
                this.comboOrder2.SelectedIndex = 2;
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder3);
                this.comboOrder3.SelectedIndex = 4;


            }
            finally
            {
            }
        }

        // 년도 체인지
        private void cboYear_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the year combo. It rebuilds the date range for the year text
            // and the chosen period, reloads both account lists for that year text rather than
            // _cashYear, and then clears the inputs and the summary.
            try
            {
                // SelectedIndex is zero-based, so +1 passes the one-based position of the chosen
                // entry.
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                if (radioReceipts.Checked || radioReceiptsDetail.Checked)
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", this.comboYear.Text, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", this.comboYear.Text, Constants.RdnameDef.COMGUGU00);
                    // The code lists are reloaded for the new year, and the selection is reset so
                    // an account from another year is not kept.
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                if (radioExpenditure.Checked)
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", this.comboYear.Text, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", this.comboYear.Text, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                // ClearControlData sets the combos to -1 again and empties the summary boxes. The
                // grid keeps the last search's rows.
                ClearControlData();

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        // 시작일 변경이벤트 핸들러
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            // Any change of the start date lands here, including the one CallBackSelectDay makes.
            // The account lists therefore follow the cash year of the current start date, whatever
            // set it.
            try
            {
                // The cash year follows the start date, not the year combo, and the code lists are
                // reloaded for it.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                if (radioReceipts.Checked || radioReceiptsDetail.Checked)
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                if (radioExpenditure.Checked)
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", _cashYear, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", _cashYear, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                // The code boxes are emptied because the previous account came from the old list.
                // The summary boxes and the grid are left unchanged.
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 월별 콤보이벤트 핸들러
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos need a selection; during loading either can still be -1.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    // For example, the third entry in the period list passes 3. The two pickers
                    // are passed by ref so the helper can set the new start and end.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                    // The account and summary boxes are cleared only when the range was actually
                    // rebuilt.
                    ClearControlData();
                }
                // Runs even when the range was not rebuilt, so _cashYear always follows the start
                // date.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 인쇄버튼 클릭 이벤트 핸들러
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs at least one grid row; CurrentRow is null on an empty grid.
            try
            {
                // _cashYear is refreshed from the start date first, because GetHeaps, which the
                // combined-ledger builders call, takes its start-of-year bound from it.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                if (this.journalDataGridView.CurrentRow == null)
                {
                    InformationMessage("출력할 내용이 없습니다.");
                    return;
                }
                // The journal table and the general-ledger table are built in every mode, and both
                // walk the grid rows in their displayed order.
                SetPrintDataType3();
                SetPrintDataType4();

                if (LanroTec.C_ENV.Equals("spck"))
                {
                    SetPrintDataType6();
                }

                // The detail mode prints neither the combined ledger nor the whole-year list.
                if (!radioReceiptsDetail.Checked)
                {
                    // SetPrintDataType5 reads the BEFORE cell, which only the receipts (total) and
                    // expenditure layouts have.
                    SetPrintDataType5();

                    if (chkAll.Checked)
                    {
                        // The all-item table reads _journalAllDataSet, which only a search run
                        // with chkAll checked fills.
                        SetPrintDataTypeAll();
                    }
                }

                // A new report form is made for each print. It receives the same DataTable objects
                // as these fields, not copies.
                분개장인쇄 printForm = new 분개장인쇄();

                if (radioReceiptsDetail.Checked)
                {
                    // The flag is true only in detail mode, the mode in which _printData5 and
                    // _printDataAll are not rebuilt for this print.
                    printForm._isReceiptsDetailYN = true;
                }
                else
                {
                    printForm._isReceiptsDetailYN = false;
                }

                printForm._printData3 = _printData3;
                printForm._printData4 = _printData4;
                printForm._printData5 = _printData5;
                printForm._printData6 = _printData6;
                printForm._printDataAll = _printDataAll;

                // A single day prints alone; otherwise the span prints as start ~ end.
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    printForm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                else
                    printForm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                
                // The text boxes were formatted with #,##0, so the commas are removed before the
                // values go to the report.
                printForm._formulaSecsum = txtSum.Text.Replace(",", "");
                // For example, txtTotal showing 1,250,000 reaches the report as 1250000.
                printForm._formulaAfterchong = txtTotal.Text.Replace(",", "");
                // txtIosection is filled only for a leaf account; otherwise the combo's text
                // serves as the title.
                if (txtIosection.Text != "")
                    printForm._formulaSectitle = txtIosection.Text;
                else
                    printForm._formulaSectitle = this.comboInputCode.Text;
                // ShowDialog blocks this handler until the report form is closed.
                printForm.ShowDialog();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 닫기버튼 클릭 이벐트 핸들러
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, whose handler saves the sort indices and closes the
                // period picker.
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 엑셀버튼 클릭 이벤트 핸들러
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty grid returns without a message, unlike printing, which tells the user
                // there is nothing to print.
                if (this.journalDataGridView.Rows.Count == 0)
                    return;

                DimodeExcel dim = new DimodeExcel();
                // The grid itself is passed, so the export holds the rows and order left by the
                // last search.
                dim.ShowExcel(journalDataGridView);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 코드조회 Callback 펑션
        /// <summary>
        /// Receives a code from the 참조재정코드2 lookup form, or from Enter in txtCode. Only a leaf
        /// account (HASCHILD "0") with the same trimmed CODE is accepted; otherwise the selection
        /// and both code boxes are cleared.
        /// </summary>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                // Stays -1 until a leaf with the code is found. It remains -1 when the code is
                // missing, or when it exists only as a parent.
                int findIndex = -1;
                // comboInputCodeSearch and comboInputCode are always filled by the same
                // FillCashCode call with the same arguments, so an index found in the hidden
                // search list is reused as an index into comboInputCode. A change to how one list
                // is filled has to be made to the other as well.
                for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                {
                    // Setting SelectedIndex on every pass moves the hidden combo as a side effect.
                    // After the loop it rests on the match, or on the last item when nothing
                    // matched.
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];
                    // List codes are trimmed before the comparison, but the incoming code is used
                    // as passed. txtCode_KeyPress trims it before calling.
                    if (!code.Equals(drv.Row["CODE"].ToString().Trim())) continue;
                    // A parent with this code fails this test and the loop goes on, so only a leaf
                    // can set findIndex.
                    if (drv.Row["HASCHILD"].ToString().Equals("0"))
                    {
                        findIndex = i;
                        // txtCode receives the row's CODE as stored, without the trim used for the
                        // comparison.
                        this.txtCode.Text = drv.Row["CODE"].ToString();
                        this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                        break;
                    }
                }
                if (findIndex > -1)
                {
                    // Setting the visible index raises comboInputCode_SelectedIndexChanged, which
                    // fills the same two boxes from the same row.
                    this.comboInputCode.SelectedIndex = findIndex;
                }
                else
                {
                    // Clearing the selection also drops any earlier account, so the next search
                    // runs without an account filter.
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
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
        #endregion

        // 참조버튼
        private void btnReference_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A new lookup form opens on every click or F1 press. Earlier ones are not closed
                // here.
                참조재정코드2 refForm = new 참조재정코드2();
                // The detail mode uses the receipts code list.
                if (radioReceipts.Checked || radioReceiptsDetail.Checked)
                {
                    // The lookup lists codes for _cashYear as the last handler left it, which is
                    // the cash year of the start date whenever a handler recomputed it.
                    refForm.DrawInCode(this._cashYear);
                }
                if (radioExpenditure.Checked)
                {
                    refForm.DrawOutCode(this._cashYear);
                }
                // Removing the handler before adding it keeps the callback from being attached
                // twice.
                refForm.FormSendEvent -= new 참조재정코드2.FormSendDataHandler(this.CallBackGetCode);
                // FormSendEvent delivers the chosen code to CallBackGetCode, which validates it
                // against the hidden list.
                refForm.FormSendEvent += new 참조재정코드2.FormSendDataHandler(this.CallBackGetCode);
                // The lookup becomes a child of the same MDI parent as this form, so it opens
                // inside the same main window.
                refForm.MdiParent = this.ParentForm;
                refForm.StartPosition = FormStartPosition.Manual;
                // Opens at this form's right edge, aligned to the top.
                refForm.Location = new Point(this.Width, 0);
                refForm.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        // 검색
        private void btnRangeSearch_Click(object sender, System.EventArgs e)
        {
            // Order matters here. _cashYear is set first because FillJournalListYear, FillBefore
            // and FillTotal read it. ClearData zeroes the figures, because FillSum and FillTotal
            // only overwrite them when a row comes back. The InitGrid variant resets
            // _selectAttribute before FillJournalList uses it. FillBefore sets _before before
            // FillSum, FillTotal and FillDifference divide by it or subtract it.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            ClearData();

            // When a radio is checked, exactly one of these branches runs, so _selectAttribute
            // holds the column list for the mode being searched.
            if (radioReceipts.Checked)
            {
                InitGrid();
            }
            else if (radioReceiptsDetail.Checked)
            {
                InitGrid1();
            }
            else if (radioExpenditure.Checked)
            {
                InitGrid2();
            }

            FillJournalList();

            // This is the only place the whole-year list is loaded. The combined all-item print
            // therefore has data only if chkAll was checked when the search ran.
            if (chkAll.Checked)
            {
                FillJournalListYear();
            }
            FillBefore();
            FillSum();
            FillTotal();
            FillDifference();
            // The count box reads the same _journalDataSet that FillSum summed.
            FillTotalCollectionList();
        }

        private void 분개장검색_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so F1 reaches this handler from any control on the form.
                if (e.KeyCode == Keys.F1) btnReference_Click(sender, e);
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
        /// Reloads the receipts account list (IO "1") for the cash year and clears the selection
        /// and figures. CheckedChanged fires when the radio is unchecked as well as when it is
        /// checked.
        /// </summary>
        private void radioReceipts_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // ClearControlData runs before the reload, so the old selection is dropped while
                // the old list is still bound.
                ClearControlData();
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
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
        /// Mirrors radioReceipts_CheckedChanged, but loads the expenditure list with IO "2" and
        /// resets both combos.
        /// </summary>
        private void radioExpenditure_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                ClearControlData();
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", _cashYear, Constants.RdnameDef.COMGUGU00);
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", _cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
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
        /// Mirrors radioReceipts_CheckedChanged. The two receipt modes differ only at search and
        /// print time, in the grid layout, the source table and which print tables are built.
        /// </summary>
        private void radioReceiptsDetail_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                ClearControlData();
                // The detail mode uses the same IO "1" list as receipts.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 컨트롤 안에 있는 데이터 지움
        private void ClearControlData()
        {
            // Clears the account selection and the summary boxes; ClearData clears the numbers
            // behind them.
            try
            {
                this.txtIosection.Text = "";
                this.txtCode.Text = "";
                // With the index at -1, comboInputCode_SelectedIndexChanged receives a null item
                // and clears txtCode and txtIosection as well.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtBefore.Text = "";
                txtDifference.Text = "";
                this.txtSum.Text = "";
                txtSumPercent.Text = "";
                this.txtTotal.Text = "";
                txtTotalPercent.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 변수 데이터 지움
        private void ClearData()
        {
            try
            {
                // Only the numbers are reset. The text boxes keep their text until the Fill
                // methods overwrite it.
                _before = 0; _difference = 0; _sum = 0; _total = 0;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 공용펑션
        // 분개장 가져오기
        private void FillJournalList()
        {
            // Loads the period's entries into _journalDataSet. Receipts and expenditure read the
            // main table joined to budgets. The detail mode reads CASHGUBUNEACH with no budget
            // join, which is why InitGrid1 has no BEFORE column. The SELECT list comes from
            // _selectAttribute, so the matching InitGrid variant must run first.
            try
            {
                StringBuilder strbSql = new StringBuilder();
                StringBuilder strWhere = new StringBuilder();
                ArrayList wherelist = new ArrayList();
                ArrayList sortlist = new ArrayList();

                // Receipts and expenditure share this path and differ only in io, which selects
                // both the entries and the joined budget rows.
                if (this.radioReceipts.Checked || this.radioExpenditure.Checked)
                {
                    int io = 1;
                    // The budget year comes from the year combo text, not _cashYear, so the joined
                    // BEFORE values belong to the year the combo shows.
                    string year = this.comboYear.Text;
                    if (radioExpenditure.Checked) io = 2;
                    // Each DictionaryEntry pairs a column name with its value. For IODATE1 the
                    // value is itself a pair holding the lower and upper bounds.
                    wherelist.Add(new DictionaryEntry("IO", io));
                    // The yyyy-MM-dd picker text loses its dashes and becomes an eight-digit
                    // yyyyMMdd integer, so the range compares in date order.
                    wherelist.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                    // Quotes are stripped from the remark text. The % on both sides make it a
                    // contains match.
                    if (this.txtEtc.Text.Length > 0) wherelist.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text.Replace("'","") + "%"));

                    // The combos themselves are passed, and GetOrder reads their selections when
                    // it builds the ORDER BY text.
                    sortlist.Add(comboOrder1);
                    sortlist.Add(comboOrder2);
                    sortlist.Add(comboOrder3);

                    // The AND lines from GetSecCondition follow the GetWhere output, so they rely
                    // on it opening a WHERE clause. wherelist is never empty here, because IO and
                    // IODATE1 are always added.
                    strWhere.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(wherelist, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    strWhere.AppendLine(GetSecCondition());


                    strbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(this._selectAttribute));
                    // A is an alias for the entry table, so the join condition below can refer to
                    // its CODE.
                    strbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + " A");
                    // This inner join on the budget table, for the year combo's year and the same
                    // IO, supplies the BEFORE column. An entry whose CODE has no budget row for
                    // that year and IO drops out of the result.
                    strbSql.AppendLine(string.Format(" JOIN (SELECT [UNIQUE], [BEFORE] FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = {0} AND [IO] = {1}) B ", year, io));
                    strbSql.AppendLine("    ON A.[CODE] = B.[UNIQUE]");
                    strbSql.AppendLine(strWhere.ToString() + " ");

                }
                // Detail mode reads CASHGUBUNEACH, with the same date, IO and remark filters and
                // the same SEC lines as the other modes.
                if (this.radioReceiptsDetail.Checked)
                {
                    wherelist.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                    if (radioReceiptsDetail.Checked) wherelist.Add(new DictionaryEntry("IO", 1));
                    if (this.txtEtc.Text.Length > 0) wherelist.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text.Replace("'", "") + "%"));
                    sortlist.Add(comboOrder1);
                    sortlist.Add(comboOrder2);
                    sortlist.Add(comboOrder3);

                    strWhere.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(wherelist, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    strWhere.AppendLine(GetSecCondition());

                    strbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(this._selectAttribute));
                    strbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    
                    strbSql.AppendLine(strWhere.ToString() + " ");
                }

                // If the query throws, the catch is reached before this assignment, so
                // _journalDataSet and the grid keep the previous search's rows.
                this._journalDataSet = DataAccess.GetDataSet(strbSql.ToString());

                // Sorting is done on the DataView, not in SQL, so the leading ORDER BY keyword is
                // cut from GetOrder's output to leave a plain sort expression. The grid, and every
                // print table built from grid rows, follow this order.
                string orderByClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(sortlist).Replace("ORDER BY", "");
                this._journalDataSet.Tables[0].DefaultView.Sort = orderByClause;
                // Binding the DefaultView rather than the table makes the grid show the rows in
                // the sort order set just above.
                this.journalDataGridView.DataSource = this._journalDataSet.Tables[0].DefaultView;

                // The IOPERS header is set after binding, so it follows the mode of this search:
                // 이름 for receipts (total) and 수령인 for expenditure.
                if (this.radioReceipts.Checked) this.journalDataGridView.Columns["IOPERS"].HeaderText = "이름";
                if (this.radioExpenditure.Checked) this.journalDataGridView.Columns["IOPERS"].HeaderText = "수령인";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 년간 분개장 가져오기
        private void FillJournalListYear()
        {
            try
            {
                // The range is the whole cash year derived from _cashYear, not the pickers, and
                // the remark filter is not applied.
                string startDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                string endDay = DimodeDate.GetEndDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                StringBuilder strbSql = new StringBuilder();
                StringBuilder strWhere = new StringBuilder();

                ArrayList wherelist = new ArrayList();
                ArrayList sortlist = new ArrayList();

                // Same query as FillJournalList except for the year-wide range, the missing remark
                // filter and the ORDER BY appended below.
                if (this.radioReceipts.Checked || this.radioExpenditure.Checked)
                {
                    wherelist.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(startDay.Replace("-", "")), System.Convert.ToInt32(endDay.Replace("-", "")))));
                    int io = 1;
                    // The joined budget year again comes from the year combo, while the date range
                    // comes from _cashYear.
                    string year = this.comboYear.Text;
                    if (this.radioExpenditure.Checked) io = 2;
                    wherelist.Add(new DictionaryEntry("IO", io));

                    sortlist.Add(comboOrder1);
                    sortlist.Add(comboOrder2);
                    sortlist.Add(comboOrder3);

                    strWhere.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(wherelist, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    strWhere.AppendLine(GetSecCondition());

                    strbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(this._selectAttribute));
                    strbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + " A");
                    strbSql.AppendLine(string.Format(" JOIN (SELECT [UNIQUE], [BEFORE] FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = {0} AND [IO] = {1}) B ", year, io));
                    strbSql.AppendLine("    ON A.[CODE] = B.[UNIQUE]");
                    strbSql.AppendLine(strWhere.ToString() + " ");
                    // No DataView sorts this set, so the ordering is done in the SQL.
                    strbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(sortlist) + " ");
                }

                if (this.radioReceiptsDetail.Checked)
                {
                    wherelist.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(startDay.Replace("-", "")), System.Convert.ToInt32(endDay.Replace("-", "")))));
                    if (radioReceiptsDetail.Checked) wherelist.Add(new DictionaryEntry("IO", 1));

                    sortlist.Add(comboOrder1);
                    sortlist.Add(comboOrder2);
                    sortlist.Add(comboOrder3);

                    strWhere.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(wherelist, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    strWhere.AppendLine(GetSecCondition());

                    strbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(this._selectAttribute));
                    strbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    strbSql.AppendLine(strWhere.ToString() + " ");
                    strbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(sortlist) + " ");
                }

                // Only SetPrintDataTypeAll reads this set. A failed query leaves the previous set
                // in place.
                this._journalAllDataSet = DataAccess.GetDataSet(strbSql.ToString());
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 예산
        private void FillBefore()
        {
            // Budget (BEFORE) for the current selection. With an account selected, the first
            // matching row by CODE is used. With none selected, the depth-1 budgets whose SEC1 is
            // below INGUGU00 are summed.
            try
            {
                // The ?? operator turns the null that GetSecCondition returns for a DEPTH 0 item
                // into empty text, so that case takes the unfiltered branch below.
                string strSecOrderNum = GetSecCondition() ?? string.Empty;

                if (strSecOrderNum.Length > 0)
                {
                    StringBuilder strbSql = new StringBuilder();
                    string io = string.Empty;
                    // Both receipt modes read the IO "1" budget.
                    if (this.radioReceiptsDetail.Checked || this.radioReceipts.Checked) io = "1";
                    if (radioExpenditure.Checked) io = "2";

                    // ISNULL makes a NULL budget come back as 0.
                    strbSql.AppendLine(" SELECT ISNULL([BEFORE], 0) FROM " + Constants.Cash.CASHGUBUNBASIC);
                    strbSql.AppendLine(" WHERE IO = " + io);
                    // _cashYear goes into the SQL without quotes, so it has to be numeric text.
                    strbSql.AppendLine(" AND [YEAR] = " + _cashYear);
                    strbSql.AppendLine(strSecOrderNum);
                    // ORDER BY CODE puts the lowest matching code first. A parent filter can match
                    // several rows, and only that first row is used.
                    strbSql.AppendLine(" ORDER BY CODE ");

                    DataSet ds = DataAccess.GetDataSet(strbSql.ToString());

                    // With no row, _before keeps the 0 from ClearData and txtBefore keeps its
                    // previous text.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (!ds.Tables[0].Rows[0][0].Equals(DBNull.Value))
                        {
                            _before = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                            this.txtBefore.Text = string.Format("{0:#,##0}", _before);
                        }
                    }
                }
                else
                {
                    StringBuilder strbSql = new StringBuilder();
                    string io = string.Empty;
                    if (this.radioReceiptsDetail.Checked || this.radioReceipts.Checked) io = "1";
                    if (radioExpenditure.Checked) io = "2";

                    strbSql.AppendLine(" SELECT ISNULL(SUM(BEFORE), 0) FROM " + Constants.Cash.CASHGUBUNBASIC);
                    strbSql.AppendLine(" WHERE IO = " + io);
                    strbSql.AppendLine(" AND [YEAR] = " + _cashYear);
                    strbSql.AppendLine(" AND [DEPTH] = 1 ");
                    strbSql.AppendLine(" AND [SEC1] < " + Constants.RdnameDef.INGUGU00);

                    // GetBeforeByYear is asked for the budget of INGUGU02 with IO "1" and
                    // _cashYear, from the same budget table.
                    double iwolBefore = IxveNix.Win.DimodeUtils.CashCode.GetBeforeByYear
                        (
                            Constants.Cash.CASHGUBUNBASIC
                        ,   "1"
                        ,   _cashYear
                        ,   Constants.RdnameDef.INGUGU02.ToString()
                        );
                    DataSet ds = DataAccess.GetDataSet(strbSql.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (!ds.Tables[0].Rows[0][0].Equals(DBNull.Value))
                        {
                            _before = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                            // Only the text box adds iwolBefore. _before, which the percentages
                            // and the difference use, keeps the sum without it. iwolBefore is
                            // always read with IO "1", whatever mode is chosen.
                            this.txtBefore.Text = string.Format("{0:#,##0}", (_before + iwolBefore));
                        }
                    }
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

        // 총계
        private void FillSum()
        {
            // Period total over the rows fetched. Compute over an empty table gives DBNull, hence
            // the row check. With no rows, _sum stays at the 0 that ClearData set.
            try
            {
                // _journalDataSet is null before the first successful search. In that case this
                // line throws and the catch shows the error.
                if (_journalDataSet.Tables[0].Rows.Count > 0)
                {
                    // Compute runs on the query's table, where MONEY has the type the database
                    // returned, not the string type of the empty InitGrid table.
                    _sum = System.Convert.ToDouble(_journalDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                }

                // Percent of budget, e.g. 250,000 / 1,000,000 * 100 = 25. This is double division,
                // so a zero budget gives infinity or NaN rather than an exception.
                double sumPercent = (_sum / _before) * 100;

                this.txtSum.Text = string.Format("{0:#,##0}", _sum);
                // The #,##0 format rounds the percent to a whole number; for example, 25.4 shows
                // as 25.
                this.txtSumPercent.Text = string.Format("{0:#,##0}", sumPercent);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 누계
        private void FillTotal()
        {
            // Year-to-date total, from the start of the cash year to the selected end date, for
            // the same IO and SEC filter as the list. The remark filter is not applied here.
            try
            {
                StringBuilder strbSql = new StringBuilder();
                // CASHDAY has its 월 suffix removed before it is passed as the period value.
                string bungi = Constants.Cash.CASHDAY.Replace("월", "");
                string startDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, bungi, Constants.Cash.INPUTMETHOD);
                // endDate is yyyyMMdd text. startDay and endDate go unquoted into BETWEEN, which
                // includes both ends.
                string endDate = this.timeIODateEnd.Value.Replace("-", "");
                string strIO = string.Empty;

                if (radioReceiptsDetail.Checked || this.radioReceipts.Checked) strIO = "1";
                if (radioExpenditure.Checked) strIO = "2";

                string sec_order_confition = GetSecCondition() ?? string.Empty;
                // The two branches build the same query, and only the first appends the account's
                // SEC lines.
                if (sec_order_confition.Length > 0)
                {
                    // The source name joins the two table constants with an underscore.
                    strbSql.AppendLine(" SELECT ISNULL(SUM(MONEY), 0) TSUM FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    strbSql.AppendLine(" WHERE IO = " + strIO + " AND IODATE1 BETWEEN " + startDay + " AND " + endDate);
                    strbSql.AppendLine(sec_order_confition);
                }
                else
                {
                    strbSql.AppendLine(" SELECT ISNULL(SUM(MONEY), 0) TSUM FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    strbSql.AppendLine(" WHERE IO = " + strIO + " AND IODATE1 BETWEEN " + startDay + " AND " + endDate);

                }
                DataSet ds = DataAccess.GetDataSet(strbSql.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // With no row the value stays at the 0 that ClearData set, and ISNULL already
                    // turns a missing sum into 0.
                    if (!ds.Tables[0].Rows[0][0].Equals(DBNull.Value)) _total = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }

                this.txtTotal.Text = string.Format("{0:#,##0}", _total);

                // e.g. a year-to-date of 750,000 against a budget of 1,000,000 gives 75.
                double totalPercent = (_total / _before) * 100;

                this.txtTotalPercent.Text = string.Format("{0:#,##0}", totalPercent);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 차액
        private void FillDifference()
        {
            // The sign convention matches the tooltip set at load. For both receipt modes it is
            // year-to-date minus budget, so a positive value means above budget. For expenditure
            // it is budget minus year-to-date, so a positive value is budget left. E.g. a budget
            // of 1,000,000 with 750,000 spent gives 250,000.
            try
            {
                string incod = string.Empty;
                if (radioReceipts.Checked)
                {
                    // For example, a year-to-date of 1,200,000 against a budget of 1,000,000 gives
                    // 200,000 in the receipts modes.
                    _difference = _total - _before;
                    this.txtDifference.Text = string.Format("{0:#,##0}", _difference);
                }
                if (radioReceiptsDetail.Checked)
                {
                    _difference = _total - _before;
                    this.txtDifference.Text = string.Format("{0:#,##0}", _difference);
                }
                if (radioExpenditure.Checked)
                {
                    _difference = _before - _total;
                    this.txtDifference.Text = string.Format("{0:#,##0}", _difference);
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

        // 합계건수
        private void FillTotalCollectionList()
        {
            try
            {
                // With no rows the box is left empty instead of showing 0.
                if (this._journalDataSet.Tables[0].Rows.Count > 0)
                {
                    // The count equals the grid's row count, because the DataView has no row
                    // filter.
                    this.txtTotalCount.Text = this._journalDataSet.Tables[0].Rows.Count.ToString();
                }
                else
                {
                    this.txtTotalCount.Text = "";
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

        #endregion

        #region SEC 코드 컨디션
        /// <summary>
        /// Builds the " AND SECn = ..." lines that narrow a query to the selected account. Returns
        /// an empty string when no account is selected and null when the selected item has a DEPTH
        /// of zero. StringBuilder.AppendLine treats null as an empty string, so callers that append
        /// the result add no filter in either case. The lines begin with AND, so they must follow a
        /// WHERE clause. There is no catch here, so errors reach the caller's handler.
        /// </summary>
        private string GetSecCondition()
        {
            try
            {
                StringBuilder strConditonWhere = new StringBuilder();
                string strDBString = string.Empty;

                // With no selection, strDBString stays empty and is returned as is.
                if (this.comboInputCode.SelectedIndex > -1)
                {
                    DataRowView drv = (DataRowView)this.comboInputCode.SelectedItem;

                    // A leaf (HASCHILD "0") is matched on every nonzero SEC level. For example,
                    // SEC1 3, SEC2 2, SEC3 0 and SEC4 0 give " AND SEC1 = 3" and " AND SEC2 = 2".
                    if (drv.Row["HASCHILD"].ToString().Equals("0"))
                    {
                        if (drv.Row["SEC1"].ToString() != "0")
                            strConditonWhere.AppendLine(" AND SEC1 = " + drv.Row["SEC1"].ToString());
                        if (drv.Row["SEC2"].ToString() != "0")
                            strConditonWhere.AppendLine(" AND SEC2 = " + drv.Row["SEC2"].ToString());
                        if (drv.Row["SEC3"].ToString() != "0")
                            strConditonWhere.AppendLine(" AND SEC3 = " + drv.Row["SEC3"].ToString());
                        if (drv.Row["SEC4"].ToString() != "0")
                            strConditonWhere.AppendLine(" AND SEC4 = " + drv.Row["SEC4"].ToString());

                        strDBString = strConditonWhere.ToString();
                    }
                    else
                    {
                        // A parent item is matched only on the SEC column of its own depth.
                        string depth = Code.GetZero(drv.Row["DEPTH"]).ToString();
                        // A DEPTH of "0" returns null at once. Callers that apply ?? treat it like
                        // no selection.
                        if (depth.Equals("0"))
                        {
                            return null;
                        }
                        else
                        {
                            // For example, a parent at DEPTH 2 with SEC2 5 gives " AND SEC2 = 5".
                            // A DEPTH outside 1 to 4 adds nothing, and the result is empty.
                            if (drv.Row["DEPTH"].ToString().Equals("1")) strConditonWhere.AppendLine(" AND SEC1 = " + drv.Row["SEC1"].ToString());
                            else if (drv.Row["DEPTH"].ToString().Equals("2")) strConditonWhere.AppendLine(" AND SEC2 = " + drv.Row["SEC2"].ToString());
                            else if (drv.Row["DEPTH"].ToString().Equals("3")) strConditonWhere.AppendLine(" AND SEC3 = " + drv.Row["SEC3"].ToString());
                            else if (drv.Row["DEPTH"].ToString().Equals("4")) strConditonWhere.AppendLine(" AND SEC4 = " + drv.Row["SEC4"].ToString());

                            strDBString = strConditonWhere.ToString();
                        }
                    }
                }
                return strDBString;
            }
            finally
            {
            }
        }
        #endregion

        #region 인쇄용 펑션
        // 분개장 항목
        private void SetPrintDataType3()
        {
            // Flat journal table for the report: one row per grid row, numbered from 1 in grid
            // order. TOTAL here repeats the row's own MONEY; the running total is built in
            // SetPrintDataType4.
            try
            {
                // colnames and coltypes pair by position: MONEY and TOTAL are Double, IO, ORD and
                // SLIP are Int32, and the rest are strings.
                string[] colnames = new string[] {
                    "IODATE1"
                    ,"CODE"
                    ,"IOSECTION"
                    ,"IOPERS"
                    ,"MONEY"
                    ,"ETC"
                    ,"TOTAL"
                    ,"IO"
                    ,"ORD"
                    , "ID"
                    , "SLIP"
                };
                string[] coltypes = new string[] {
                    "System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.Int32" 
                    ,"System.Int32"
                    ,"System.String"
                    ,"System.Int32"
                    
                };

                // A new table is made for each print, so rows from an earlier print are not
                // carried over.
                this._printData3 = ExtUtil.GetTable(colnames, coltypes);
                int ord = 1;
                foreach (DataGridViewRow row in this.journalDataGridView.Rows)
                {
                    DataRow newRow = this._printData3.NewRow();
                    newRow["ORD"] = ord;
                    // CODE and ID both take the CODE cell's value.
                    newRow["CODE"] = (Code.GetZero(row.Cells["CODE"].Value.ToString()));
                    newRow["ID"] = (Code.GetZero(row.Cells["CODE"].Value.ToString()));
                    newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    if (radioReceipts.Checked) newRow["IO"] = 1; else newRow["IO"] = 2;
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    newRow["MONEY"] = (Code.GetZero(row.Cells["MONEY"].Value.ToString()));
                    newRow["TOTAL"] = System.Convert.ToDouble(newRow["MONEY"].ToString());
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    // SLIP is filled only in expenditure mode; other rows leave it DBNull.
                    if (radioExpenditure.Checked) newRow["SLIP"] = (Code.GetZero(row.Cells["SLIP"].Value.ToString()));
                    this._printData3.Rows.Add(newRow);
                    ord++;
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

        // 일반장
        private void SetPrintDataType4()
        {
            // General ledger table. Its columns come from cloning the schema of the
            // CashCode.GetSampleCashIodetail1d query, so every name set below must exist in that
            // result.
            try
            {
                // The sample query runs against the database on every print only to obtain the
                // column layout.
                DataSet ds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());

                // Clone copies the columns only, not the rows.
                this._printData4 = ds.Tables[0].Clone();

                int ord = 1;
                string tempID = string.Empty; double temp = 0;

                foreach (DataGridViewRow row in this.journalDataGridView.Rows)
                {
                    DataRow newRow = this._printData4.NewRow();

                    // ORD numbers the rows from 1 in grid order.
                    newRow["ORD"] = ord;
                    newRow["CODE"] = (Code.GetZero(row.Cells["CODE"].Value.ToString()));
                    newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    newRow["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    if (radioReceipts.Checked) newRow["IO"] = 1; else newRow["IO"] = 2;
                    // IODATE1 is taken as yyyyMMdd text. MONTH is the first six characters and MM
                    // is characters four and five. A shorter value throws, and the catch leaves
                    // the table with the rows added so far.
                    newRow["MONTH"] = row.Cells["IODATE1"].Value.ToString().Substring(0, 6);
                    newRow["MM"] = row.Cells["IODATE1"].Value.ToString().Substring(4, 2);
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    // Commas are removed before GetZero, so text such as 1,200 is read as 1200.
                    newRow["MONEY"] = (Code.GetZero(row.Cells["MONEY"].Value.ToString().Replace(",", "")));
                    newRow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // TOTAL is a running sum in grid order, e.g. MONEY 100, 200, 50 gives TOTAL
                    // 100, 300, 350.
                    temp = temp + System.Convert.ToDouble(newRow["MONEY"].ToString()); newRow["TOTAL"] = temp;
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    // SLIP is copied in every mode here, unlike in the journal table.
                    newRow["SLIP"] = (Code.GetZero(row.Cells["SLIP"].Value.ToString()));
                    tempID = newRow["CODE"].ToString();
                    this._printData4.Rows.Add(newRow);
                    ord++;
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
        /// Budget summary, built only in the spck environment. The query lists the accounts one
        /// depth below the selected account's deepest nonzero SEC (depth 2 for SEC1, 3 for SEC2, 4
        /// for SEC3; SEC4 lists depth 4 itself). Each child gets the period
        /// sum (당기), the year-to-date sum (누계) and budget minus year-to-date (차액), each from a
        /// subquery on the child's code.
        /// </summary>
        private void SetPrintDataType6()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());

                this._printData6 = ds.Tables[0].Clone();

                StringBuilder strbSql = new StringBuilder();

                // _cashYear is recomputed here too, before startDay is derived from it.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                string bungi = Constants.Cash.CASHDAY.Replace("월", "");
                string startDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, bungi, Constants.Cash.INPUTMETHOD);
                string endDate = this.timeIODateEnd.Value.Replace("-", "");

                string IO = "0";
                // Detail mode counts as receipts, so IO is "1" for both receipt modes.
                if (radioExpenditure.Checked) IO = "2"; else IO = "1";

                if (this.comboInputCode.SelectedIndex > -1)
                {
                    DataRowView drv = (DataRowView)this.comboInputCode.SelectedItem;
                    string depthCondition = string.Empty;

                    if (drv.Row["SEC4"].ToString() != "0")
                    {
                        depthCondition = " AND depth = 4 ";
                    }
                    else if (drv.Row["SEC3"].ToString() != "0")
                    {
                        depthCondition = " AND depth = 4 ";
                    }
                    else if (drv.Row["SEC2"].ToString() != "0")
                    {
                        depthCondition = " AND depth = 3 ";
                    }
                    else if (drv.Row["SEC1"].ToString() != "0")
                    {
                        depthCondition = " AND depth = 2 ";
                    }

                    // depthCondition stays empty when all four SEC values are "0". In that case no
                    // SQL is built.
                    if (depthCondition != string.Empty)
                    {
                        strbSql.AppendLine(" select code,section,before,depth,HASCHILD,SEC1,SEC2,SEC3,SEC4,SECTION1,SECTION2,SECTION3,SECTION4");
                        // SUM over no matching entries is NULL in SQL, so 당기, 누계 and 차액 can come
                        // back NULL for a child with no entries.
                        strbSql.AppendLine(" ,(select sum(money) from " + Constants.Cash.CASHGUBUN + " where io = " + IO + " and code = " + Constants.Cash.CASHGUBUNBASIC + ".code and iodate1 between " + this.timeIODateStart.Value.Replace("-", "") + " and " + this.timeIODateEnd.Value.Replace("-", "") + ") '당기'");

                        strbSql.AppendLine(" ,(select sum(money) from " + Constants.Cash.CASHGUBUN + " where io = " + IO + " and code = " + Constants.Cash.CASHGUBUNBASIC + ".code and iodate1 between " + startDay + " and " + this.timeIODateEnd.Value.Replace("-", "") + ") '누계'");

                        // Unlike FillDifference, 차액 here is budget minus year-to-date for both IO
                        // values.
                        strbSql.AppendLine(" ,before - ");
                        strbSql.AppendLine("  (select sum(money) from " + Constants.Cash.CASHGUBUN + " where io = " + IO + " and code = " + Constants.Cash.CASHGUBUNBASIC + ".code and iodate1 between " + startDay + " and " + this.timeIODateEnd.Value.Replace("-", "") + ") '차액'");

                        strbSql.AppendLine(" from " + Constants.Cash.CASHGUBUNBASIC + " ");
                        // The year here comes from comboYear, while startDay comes from _cashYear,
                        // which is recomputed from the start date above.
                        strbSql.AppendLine(" where io = " + IO + " and year = " + this.comboYear.Text + " ");
                        strbSql.AppendLine(depthCondition);
                        // GetSecCondition keeps the children inside the selected branch. For
                        // example, a leaf with SEC1 4 and SEC2 1 adds " AND SEC1 = 4" and " AND
                        // SEC2 = 1".
                        strbSql.AppendLine(GetSecCondition());
                        strbSql.AppendLine(" order by code");
                    }
                }

                // With no account chosen there are no children to sum, and the summary stays
                // empty.
                if (strbSql.Length == 0) return;

                DataSet ds1 = DataAccess.GetDataSet(strbSql.ToString());

                // Each result row becomes one report row. The section names go to OISECTION1 to
                // OISECTION4, and the three sums go to MONEY, HEAP and AFTER.
                foreach (DataRow row in ds1.Tables[0].Rows)
                {
                    DataRow newRow = this._printData6.NewRow();

                    newRow["CODE"] = (Code.GetZero(row["CODE"].ToString()));
                    newRow["SEC1"] = (Code.GetZero(row["SEC1"].ToString()));
                    newRow["SEC2"] = (Code.GetZero(row["SEC2"].ToString()));
                    newRow["SEC3"] = (Code.GetZero(row["SEC3"].ToString()));
                    newRow["SEC4"] = (Code.GetZero(row["SEC4"].ToString()));
                    newRow["IOSECTIONS"] = row["section"].ToString();
                    newRow["OISECTION1"] = row["SECTION1"].ToString();
                    newRow["OISECTION2"] = row["SECTION2"].ToString();
                    newRow["OISECTION3"] = row["SECTION3"].ToString();
                    newRow["OISECTION4"] = row["SECTION4"].ToString();
                    newRow["depth"] = (Code.GetZero(row["depth"].ToString()));
                    newRow["HASCHILD"] = (Code.GetZero(row["HASCHILD"].ToString()));
                    newRow["BEFORE"] = (Code.GetZero(row["BEFORE"].ToString()));
                    newRow["MONEY"] = (Code.GetZero(row["당기"].ToString()));
                    newRow["HEAP"] = (Code.GetZero(row["누계"].ToString()));
                    newRow["AFTER"] = (Code.GetZero(row["차액"].ToString()));
                    // IO is stored as the text "1" or "2".
                    newRow["IO"] = IO;

                    this._printData6.Rows.Add(newRow);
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

        // 통합장
        private void SetPrintDataType5()
        {
            // Combined ledger. Each grid row gets its budget, the year-to-date sum for its code
            // (HEAP), the balance and the percent of budget. This is skipped in the detail mode,
            // so IO here is 1 or 2 from the radio buttons.
            try
            {
                DataSet ds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());

                this._printData5 = ds.Tables[0].Clone();

                // HEAP runs from the start of the cash year to the selected end date, so it can
                // exceed the period sums shown in the grid.
                List<DictionaryEntry> heaps = GetHeaps(this.radioReceipts.Checked ? "1" : "2");

                // ORD numbers the report rows from 1 in grid order.
                int ord = 1;
                DataTable dtSource = this.journalDataGridView.DataSource as DataTable;
                foreach (DataGridViewRow row in this.journalDataGridView.Rows)
                {
                    DataRow newRow = this._printData5.NewRow();
                    newRow["ORD"] = ord;
                    newRow["CODE"] = (Code.GetZero(row.Cells["CODE"].Value.ToString()));
                    newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    newRow["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    if (radioReceipts.Checked) newRow["IO"] = 1; else newRow["IO"] = 2;
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    // Commas are stripped before GetZero and the conversion, as in the
                    // general-ledger table.
                    newRow["MONEY"] = System.Convert.ToDouble(Code.GetZero(row.Cells["MONEY"].Value.ToString().Replace(",", "")));
                    // BEFORE is converted without GetZero. A NULL budget reads as empty text,
                    // Convert throws, and the outer catch ends the table at the rows built so far.
                    newRow["BEFORE"] = System.Convert.ToDouble(row.Cells["BEFORE"].Value.ToString().Replace(",", ""));
                    // BEFORE1 gets a second copy of the same budget value.
                    newRow["BEFORE1"] = System.Convert.ToDouble(row.Cells["BEFORE"].Value.ToString().Replace(",", ""));
                    // A failed SLIP read is ignored, and SLIP stays unset.
                    if (radioExpenditure.Checked) try { newRow["SLIP"] = row.Cells["SLIP"].Value.ToString(); }
                        catch { }

                    try
                    {
                        // The code is looked up as text, so CODE here and CODE in GetHeaps must
                        // give the same string. The catch stores 0 when the lookup or the store
                        // fails.
                        newRow["HEAP"] = heaps.Find(delegate(DictionaryEntry x) { return x.Key.ToString() == newRow["CODE"].ToString(); }).Value;
                    }
                    catch
                    {
                        newRow["HEAP"] = 0;
                    }
                    // Same sign rule as FillDifference, applied per row: receipts use HEAP minus
                    // BEFORE, expenditure uses BEFORE minus HEAP.
                    if (radioReceipts.Checked)
                    {
                        // For example, HEAP 1,200,000 and BEFORE 1,000,000 give a BALANCE of
                        // 200,000 for receipts.
                        newRow["BALANCE"] = System.Convert.ToDouble(newRow["HEAP"].ToString()) - System.Convert.ToDouble(newRow["BEFORE"].ToString());
                    }
                    else
                    {
                        // The same numbers in expenditure mode give -200,000.
                        newRow["BALANCE"] = System.Convert.ToDouble(newRow["BEFORE"].ToString()) - System.Convert.ToDouble(newRow["HEAP"].ToString());
                    }
                    // A zero budget gets 0 percent instead of a division by zero; the test
                    // compares the stored value's text with "0". Otherwise, e.g., HEAP 300,000 and
                    // BEFORE 1,200,000 give 25.
                    if (newRow["BEFORE"].ToString().Equals("0")) newRow["PERCENT"] = 0;
                    else newRow["PERCENT"] = System.Convert.ToDouble(newRow["HEAP"].ToString()) / System.Convert.ToDouble(newRow["BEFORE"].ToString()) * 100;
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    // yyyyMMdd text gives yyyyMM for MONTH and the two month digits for MM, as in
                    // SetPrintDataType4.
                    newRow["MONTH"] = row.Cells["IODATE1"].Value.ToString().Substring(0, 6);
                    newRow["MM"] = row.Cells["IODATE1"].Value.ToString().Substring(4, 2);
                    this._printData5.Rows.Add(newRow);
                    ord++;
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

        // 통합장
        private void SetPrintDataTypeAll()
        {
            // Same rows as SetPrintDataType5, but taken from _journalAllDataSet (the whole cash
            // year, in SQL order) instead of the grid. That set is filled only when chkAll was
            // checked at search time. IOSECTIONS is not copied here.
            try
            {
                DataSet ds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());

                // Uses the same cloned sample schema as the combined ledger.
                this._printDataAll = ds.Tables[0].Clone();

                // HEAP still runs only up to the selected end date, although the rows cover the
                // whole year.
                List<DictionaryEntry> heaps = GetHeaps(this.radioReceipts.Checked ? "1" : "2");
                int ord = 1;
                // If no search ran with chkAll checked, _journalAllDataSet is null, the loop
                // throws, and _printDataAll stays the empty table cloned above.
                foreach (DataRow row in this._journalAllDataSet.Tables[0].Rows)
                {
                    DataRow newRow = this._printDataAll.NewRow();
                    newRow["ORD"] = ord;
                    newRow["CODE"] = (Code.GetZero(row["CODE"].ToString()));
                    newRow["IOSECTION"] = row["IOSECTION"].ToString();
                    if (radioReceipts.Checked) newRow["IO"] = 1; else newRow["IO"] = 2;
                    newRow["IODATE1"] = row["IODATE1"].ToString();
                    newRow["MONEY"] = System.Convert.ToDouble(Code.GetZero(row["MONEY"].ToString().Replace(",", "")));
                    newRow["BEFORE"] = System.Convert.ToDouble(row["BEFORE"].ToString().Replace(",", ""));
                    newRow["BEFORE1"] = System.Convert.ToDouble(row["BEFORE"].ToString().Replace(",", ""));
                    // Expenditure rows take SLIP through GetZero, with no inner catch around it.
                    if (radioExpenditure.Checked) newRow["SLIP"] = Code.GetZero(row["SLIP"].ToString());

                    try
                    {
                        newRow["HEAP"] = heaps.Find(delegate(DictionaryEntry x) { return x.Key.ToString() == newRow["CODE"].ToString(); }).Value;
                    }
                    catch
                    {
                        newRow["HEAP"] = 0;
                    }
                    // BALANCE and PERCENT follow the same rules as in SetPrintDataType5.
                    if (radioReceipts.Checked)
                    {
                        newRow["BALANCE"] = System.Convert.ToDouble(newRow["HEAP"].ToString()) - System.Convert.ToDouble(newRow["BEFORE"].ToString());
                    }
                    else
                    {
                        newRow["BALANCE"] = System.Convert.ToDouble(newRow["BEFORE"].ToString()) - System.Convert.ToDouble(newRow["HEAP"].ToString());
                    }
                    if (newRow["BEFORE"].ToString().Equals("0")) newRow["PERCENT"] = 0;
                    else newRow["PERCENT"] = System.Convert.ToDouble(newRow["HEAP"].ToString()) / System.Convert.ToDouble(newRow["BEFORE"].ToString()) * 100;
                    newRow["ETC"] = row["ETC"].ToString();
                    newRow["MONTH"] = row["IODATE1"].ToString().Substring(0, 6);
                    newRow["MM"] = row["IODATE1"].ToString().Substring(4, 2);
                    this._printDataAll.Rows.Add(newRow);
                    ord++;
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

        // 통합장에 있을 그리드 Data Set
        private List<DictionaryEntry> GetHeaps(string io)
        {
            // Year-to-date sum per code, from the start of the cash year to the selected end date,
            // both ends inclusive. Keys and values are both strings: the CODE text and the SUM as
            // text.
            try
            {
                // There is no catch here, so a failed query reaches the calling print builder's
                // catch.
                string bungi = Constants.Cash.CASHDAY;
                string startDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, bungi, Constants.Cash.INPUTMETHOD);
                string endDay = this.timeIODateEnd.Value.Replace("-", "");

                List<DictionaryEntry> heaps = new List<DictionaryEntry>();

                StringBuilder strbSql = new StringBuilder();

                // TSUMMONEY is the SUM for each CODE group.
                strbSql.AppendLine(" SELECT SUM(MONEY) TSUMMONEY, CODE ");
                strbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                strbSql.AppendLine(" WHERE IO = " + io + " AND IODATE1 >= " + startDay);
                strbSql.AppendLine(" AND IODATE1 <= " + endDay);
                // GROUP BY yields one row per CODE, so the Find calls in the builders can match at
                // most one entry.
                strbSql.AppendLine(" GROUP BY CODE  ORDER BY CODE ");

                DataSet ds = DataAccess.GetDataSet(strbSql.ToString());

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string key = row["CODE"].ToString();
                    // A NULL sum becomes empty text through ToString.
                    string val = row["TSUMMONEY"].ToString();
                    DictionaryEntry de = new DictionaryEntry(key, val);
                    heaps.Add(de);
                }

                return heaps;
            }
            finally
            {
            }
        }
        #endregion

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the account and remark inputs are cleared. The grid, the figures and the
                // dates stay as they are.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                // The text is cleared after the index so any typed text goes as well. Clearing it
                // runs comboInputCode_TextChanged, which empties the popup grid.
                this.comboInputCode.Text = "";
                this.comboInputCodeSearch.Text = "";
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a leaf fills the code and name boxes. A parent stays selected with the
                // boxes empty, and GetSecCondition then filters on the parent's depth.
                DataRowView drv = (DataRowView)this.comboInputCode.SelectedItem;
                // SelectedItem is null at index -1, for example after ClearControlData or when the
                // list is opened.
                if (drv == null)
                {
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }
                // HASCHILD "0" marks a leaf account.
                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                {
                    this.txtCode.Text = drv.Row["CODE"].ToString();
                    this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                }
                else
                {
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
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

        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Set on any key press, so TextChanged runs the lookup only for typed text and not
                // for text changed in code before the first key press.
                _blSearching = true;
                // Right moves focus into the popup grid without applying a row.
                if (e.KeyData == Keys.Right)
                {
                    this.dvCode.Focus();
                    return;
                }

                // Down is marked handled so the combo does not act on it too. Moving from row 0 to
                // row 1 stands in for the grid's own Down step, since TextChanged left the current
                // cell on row 0.
                if (e.KeyData == Keys.Down && this.dvCode.Visible)
                {
                    e.Handled = true;

                    this.dvCode.Focus();
                    if (this.dvCode.CurrentCell.RowIndex == 0)
                    {
                        if (this.dvCode.Rows.Count > 1)
                            this.dvCode.CurrentCell = this.dvCode.Rows[1].Cells["FULLNAME"];
                    } 
                    return;
                }

                // Plain Delete returns here. The KeyValue 46 branch below therefore only sees
                // Delete with a modifier held, such as Shift or Ctrl, and that branch also clears
                // the combo text.
                if (e.KeyData == Keys.Delete)
                {
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                // DEL 키
                if (e.KeyValue == 46)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                // BACK 키
                if (e.KeyData == Keys.Back)
                {
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                // Enter tries three things in turn: the popup's current row, then an exact CODE
                // and FULLNAME match from the two boxes, then the first leaf whose SECTION starts
                // with the typed text.
                if (e.KeyData == Keys.Return)
                {
                    if (this.dvCode.Visible)
                    {
                        this.dvCode.Visible = false;
                        if (this.dvCode.CurrentRow != null)
                        {
                            SelectCode(this.dvCode.CurrentRow.Index);
                            return;
                        }
                    }

                    // Enter with empty text clears the two boxes and leaves the selection as it
                    // is.
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                        return;
                    }

                    // 코드, 항목 이름 비교
                    string strinCode = this.txtCode.Text;
                    string strinDesc = this.txtIosection.Text;

                    // Both boxes are filled only after a leaf was chosen, so this path confirms a
                    // choice already made.
                    if (strinCode.Trim() != string.Empty && strinDesc.Trim() != string.Empty)
                    {
                        DataTable dt = this.comboInputCode.DataSource as DataTable;
                        // Both values go into a DataTable.Select filter inside single quotes, and
                        // exactly one match is required.
                        DataRow[] matchRow = dt.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", strinDesc, strinCode));
                        // Zero matches, or more than one, fall through to the prefix search below.
                        if (matchRow.Length == 1)
                        {
                            this.comboInputCode.SelectedValue = matchRow[0]["CODE"].ToString();
                            // SendKeys TAB moves focus to the next control once the account is
                            // fixed.
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }


                    // 항목 이름 비교
                    string strin = this.comboInputCode.Text;
                    int findIndex = -1;
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                        // Prefix match: SECTION is cut to the typed length, so three typed
                        // characters are compared with SECTION's first three. Only leaves count,
                        // and the first one in list order wins.
                        if (!IxveNix.Win.DimodeUtils.ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), strin.Trim().Length).Equals(strin.Trim())) continue;
                        if (drv.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            findIndex = i;
                            this.comboInputCode.Text = drv.Row["SECTION"].ToString();
                            this.comboInputCode.SelectedValue = drv.Row["CODE"].ToString();
                            this.txtCode.Text = drv.Row["CODE"].ToString();
                            this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                            break;
                        }
                    }
                    // With no match, the typed text stays in the combo and only the two boxes are
                    // cleared.
                    if (findIndex < 0)
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }
                    else
                    {
                        // A match moves focus on with Tab, as the exact-match path does.
                        SendKeys.Send("{TAB}");
                    }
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
        /// Looks the selected CODE up among the leaves of the hidden list and fills the two boxes
        /// on a match. Unlike SelectedIndexChanged, it never clears them.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strCode = string.Empty;
                int findIndex = -1;

                if (this.comboInputCode.SelectedIndex > -1)
                {
                    // Only string values are looked up; a SelectedValue of any other type is
                    // ignored.
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        strCode = this.comboInputCode.SelectedValue.ToString();

                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            // As in CallBackGetCode, the hidden combo's index moves along with the
                            // scan.
                            this.comboInputCodeSearch.SelectedIndex = i;
                            DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];
                            if (!strCode.Equals(drv.Row["CODE"].ToString().Trim())) continue;
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                findIndex = i;
                                this.txtCode.Text = drv.Row["CODE"].ToString();
                                this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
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

        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Opening the list drops the current choice and text so the user picks afresh;
                // clearing the text also runs TextChanged.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtSumPercent_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSum_TextChanged(object sender, EventArgs e)
        {

        }

        // 폼 리사이즈 이벤트 핸들러
        private void 분개장검색_Resize(object sender, EventArgs e)
        {
            try
            {
                // Grid height is the form height minus the top panel, the totals panel, the
                // caption and a 30 pixel margin.
                this.journalDataGridView.Height = this.Height - this.dimodeGroupBox2.Height - this.dimodeGroupBoxFill2.Height - SystemInformation.CaptionHeight - 30;
                this.journalDataGridView.Width = this.Width - 25;

                Point pos = new Point();
                pos.X = this.journalDataGridView.Location.X;
                pos.Y = this.journalDataGridView.Location.Y + this.journalDataGridView.Height;
                // The totals panel sits directly under the grid, at the same width.
                this.dimodeGroupBoxFill2.Location = pos;
                this.dimodeGroupBoxFill2.Width = this.journalDataGridView.Width;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 년간 변경 이벤트 핸들러
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same steps as cboMonth_SelectedIndexChanged. FillComboBox detaches this handler
                // while it fills the year list and sets the current year.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                    ClearControlData();
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 기간선택
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one period picker stays open. The field starts with an instance that was
                // never shown, so the first Close has nothing on screen to close.
                if (this._frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
                }
                // On a new instance the -= finds nothing to remove, so the callback ends up
                // attached exactly once.
                this._frmSpanSelect = new 기간선택();
                this._frmSpanSelect.FormSendEvent -= new 기간선택.FormSendDataHandler(this.CallBackSelectDay);
                this._frmSpanSelect.FormSendEvent += new 기간선택.FormSendDataHandler(this.CallBackSelectDay);
                this._frmSpanSelect.MdiParent = this.ParentForm;
                this._frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Opens 70 pixels below the start date picker.
                this._frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                this._frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 분개장검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sort choices are saved here, and the picker is closed so it does not outlive this
            // form.
            SetReistryInformation();
            if (this._frmSpanSelect != null)
            {
                this._frmSpanSelect.Close();
            }
        }

        #region 정렬관련 레지스터 셋팅
        /// <summary>
        /// Sort choices are stored under EXPENDITUREINPUT1 as the combos' selected indices.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // A combo with no selection is saved as -1, and GetReistryInformation later
                // assigns that back as no selection.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void GetReistryInformation()
        {
            try
            {
                // An empty value means nothing was saved. A value that is not an integer, or is
                // outside the list, throws; the catch then leaves this combo and the later ones at
                // their defaults.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX3").Equals(""))
                    this.comboOrder3.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX3"));
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }
        #endregion

        #region 기간선택 콜백
        /// <summary>
        /// Receives the start and end dates chosen in 기간선택 and writes them to the pickers as text.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Ignored unless both dates are set. Setting the start date fires its ValueChanged
                // handler, which reloads the code lists and clears the code boxes.
                if(!day1.Equals("") && !day2.Equals(""))
                {
                    this.timeIODateStart.Value = day1;
                    // The end is set after the start, so the start date's handler runs before the
                    // end value changes.
                    this.timeIODateEnd.Value = day2;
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
        #endregion

        /// <summary>
        /// Enter in the code box runs the same lookup that the reference form's callback uses.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter is marked handled so the text box does not act on it; the typed code is
                // then looked up as if it came from the lookup form.
                e.Handled = true;
                // section is passed empty; CallBackGetCode does not read it.
                CallBackGetCode(this.txtCode.Text.Trim(), "");
            }
        }

        /// <summary>
        /// Rebuilds the popup account grid on every text change. The grid is emptied before the
        /// _blSearching test, so text changed in code also drops old matches.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.dvCode.Rows.Clear();
                this.dvCode.Columns.Clear();

                // _blSearching is never set back to false in this class. After the first key
                // press, every text change, including those made in code, runs the lookup.
                if (!_blSearching) 
                {
                    return;
                }

                if (!(this.comboInputCode.Text.GetType() == typeof(string))) return;
                if (this.comboInputCode.Text.Trim().Equals(""))
                {
                    this.dvCode.Visible = false;
                    return;
                }

                // Both receipt modes search IO "1".
                string io = this.radioExpenditure.Checked ? "2" : "1";
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                sb.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sb.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Leaf accounts only, for the current IO and _cashYear, with CODE below OUTGUGU00.
                sb.AppendLine(" WHERE IO = " + io + " AND HASCHILD = 0 AND [YEAR] = " + _cashYear + " AND CODE <   " + Constants.RdnameDef.OUTGUGU00);
                // Quotes in the typed text are doubled so the text stays inside the LIKE literal.
                // The % on both sides give a contains match.
                sb.AppendLine(" AND SECTION LIKE '%" + this.comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                sb.AppendLine(" ORDER BY CODE ");
                // One query runs for each qualifying text change.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                this.dvCode.SuspendLayout();

                // Column names in the same order the row arrays below fill them; the two lists
                // must keep that order.
                string[] parawhere2 = { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME", "CODE" };
                string[] para2 =      { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String","System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                // dtCombo only supplies the column names; its rows are never used.
                DataTable dtCombo = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(parawhere2, para2);
                foreach (DataColumn dc in dtCombo.Columns)
                {
                    this.dvCode.Columns.Add(dc.ColumnName, dc.ColumnName);
                }

                this.dvCode.SortDisable();
                // All columns are hidden first. FULLNAME and CODE are then shown as the first and
                // second columns.
                this.dvCode.ColumnsInvisibleAll();

                this.dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
                this.dvCode.Columns["FULLNAME"].Visible = true;
                this.dvCode.Columns["FULLNAME"].DisplayIndex = 0;
                this.dvCode.Columns["FULLNAME"].Width = 480;

                this.dvCode.Columns["CODE"].HeaderText = "코드";
                this.dvCode.Columns["CODE"].Visible = true;
                this.dvCode.Columns["CODE"].DisplayIndex = 1;
                this.dvCode.Columns["CODE"].Width = 100;

                // No match hides the popup and leaves the typed text in the combo.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.dvCode.ResumeLayout();
                    this.dvCode.Visible = false;
                    return;
                }
                int rowIndex = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Each depth indents SECTION by one more TabValue and builds FULLNAME from
                        // the section names down to that depth, joined by two spaces. Rows with
                        // any other DEPTH are not added.
                        if (row["DEPTH"].ToString().Equals("1"))
                        {
                            this.dvCode.Rows.Add(new object[] { row["SECTION"].ToString(),row["YEAR"].ToString(), row["SEC1"].ToString(), row["SEC2"].ToString(), row["SEC3"].ToString(), row["SEC4"].ToString(), row["SECTION1"].ToString(), row["SECTION2"].ToString(), row["SECTION3"].ToString(), row["SECTION4"].ToString(), row["HASCHILD"].ToString(), row["DEPTH"].ToString(), row["IO"].ToString(), row["SECTION1"].ToString(), row["CODE"].ToString() });

                        }
                        else if (row["DEPTH"].ToString().Equals("2"))
                        {
                            // For example, SECTION1 A and SECTION2 B at depth 2 give the FULLNAME
                            // A, two spaces, B.
                            this.dvCode.Rows.Add(new object[] { Code.TabValue + row["SECTION"].ToString(), row["YEAR"].ToString(), row["SEC1"].ToString(), row["SEC2"].ToString(), row["SEC3"].ToString(), row["SEC4"].ToString(), row["SECTION1"].ToString(), row["SECTION2"].ToString(), row["SECTION3"].ToString(), row["SECTION4"].ToString(), row["HASCHILD"].ToString(), row["DEPTH"].ToString(), row["IO"].ToString(), row["SECTION1"].ToString() + "  " + row["SECTION2"].ToString(), row["CODE"].ToString() });

                        }
                        else if (row["DEPTH"].ToString().Equals("3"))
                        {
                            this.dvCode.Rows.Add(new object[] { Code.TabValue + Code.TabValue + row["SECTION"].ToString(), row["YEAR"].ToString(), row["SEC1"].ToString(), row["SEC2"].ToString(), row["SEC3"].ToString(), row["SEC4"].ToString(), row["SECTION1"].ToString(), row["SECTION2"].ToString(), row["SECTION3"].ToString(), row["SECTION4"].ToString(), row["HASCHILD"].ToString(), row["DEPTH"].ToString(), row["IO"].ToString(), row["SECTION1"].ToString() + "  " + row["SECTION2"].ToString() + "  " + row["SECTION3"].ToString(), row["CODE"].ToString() });
                        }
                        else if (row["DEPTH"].ToString().Equals("4"))
                        {
                            this.dvCode.Rows.Add(new object[] { Code.TabValue + Code.TabValue + Code.TabValue + row["SECTION"].ToString(), row["YEAR"].ToString(), row["SEC1"].ToString(), row["SEC2"].ToString(), row["SEC3"].ToString(), row["SEC4"].ToString(), row["SECTION1"].ToString(), row["SECTION2"].ToString(), row["SECTION3"].ToString(), row["SECTION4"].ToString(), row["HASCHILD"].ToString(), row["DEPTH"].ToString(), row["IO"].ToString(), row["SECTION1"].ToString() + "  " + row["SECTION2"].ToString() + "  " + row["SECTION3"].ToString() + "  " + row["SECTION4"].ToString(), row["CODE"].ToString() });
                        }

                        rowIndex++;
                    }

                    this.dvCode.ResumeLayout();

                    // Shown 35 pixels below the combo, with the first row current so Enter or Down
                    // has a row to act on.
                    this.dvCode.Location = new Point(this.comboInputCode.Location.X, this.comboInputCode.Location.Y + 35);
                    this.dvCode.Visible = true;

                    if (this.dvCode.Rows.Count > 0)
                    {
                        this.dvCode.CurrentCell = this.dvCode.Rows[0].Cells["CODE"];
                    }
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

        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click applies the current row, as Enter does in dvCode_KeyDown.
                if (this.dvCode.CurrentRow != null)
                {
                    SelectCode(this.dvCode.CurrentRow.Index);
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
        /// Applies a popup row. Finds the leaf with the same CODE in the hidden search list and
        /// selects the same index in comboInputCode. With no match, the selection and code boxes
        /// are cleared. The popup is hidden either way.
        /// </summary>
        private void SelectCode(int rowNumber)
        {
            try
            {
                int rowindex = rowNumber;
                // The CODE cell is read through Code.GetFd and compared with each trimmed list
                // CODE.
                string code = Code.GetFd (this.dvCode.Rows[rowindex].Cells["CODE"].Value);
                int findIndex = -1;

                for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                {
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];
                    if (!code.Equals(drv.Row["CODE"].ToString().Trim())) continue;
                    if (drv.Row["HASCHILD"].ToString().Equals("0"))
                    {
                        findIndex = i;
                        this.txtCode.Text = drv.Row["CODE"].ToString();
                        this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                        // Focus moves to the remark box on a match, and again after the selection
                        // is set below.
                        this.txtEtc.Focus();
                        break;
                    }
                }

                if (findIndex > -1)
                {
                    // Setting the index raises comboInputCode_SelectedIndexChanged, which fills
                    // the two boxes again from the same row.
                    this.comboInputCode.SelectedIndex = findIndex;
                    this.dvCode.Visible = false;
                    this.txtEtc.Focus();
                }
                else
                {
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    this.dvCode.Visible = false;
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

        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter applies the current popup row; other keys keep the grid's default
                // handling.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.dvCode.CurrentRow != null)
                    {
                        SelectCode(this.dvCode.CurrentRow.Index);
                    }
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

        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                _blSearching = true;

                if (e.KeyChar == '\t')
                {
                    this.txtEtc.Focus();
                }
                if (e.KeyChar == '\t' || e.KeyChar == '\r')
                {                    
                    this.dvCode.Focus();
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

        #region 윈도우 디자이너에서 생성한 코드
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are disposed only when disposing is true, that is, when
            // the call comes from Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(분개장검색));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.radioReceiptsDetail = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDifference = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.radioExpenditure = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.radioReceipts = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblOrder = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dvCode = new IxveNix.Win.Controls.DimodeDataGridView();
            this.journalDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSumPercent = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotalPercent = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill2 = new IxveNix.Win.Controls.DimodeGroupBoxFill();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalDataGridView)).BeginInit();
            this.dimodeGroupBoxFill2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxFill2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.journalDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(923, 672);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Web;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(672, 9);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.chkAll);
            this.dimodeGroupBox2.Controls.Add(this.txtEtc);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.radioReceiptsDetail);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.txtDifference);
            this.dimodeGroupBox2.Controls.Add(this.txtBefore);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.radioExpenditure);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.radioReceipts);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder3);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.lblOrder);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(908, 139);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckedByNumber = 0;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new System.Drawing.Point(474, 39);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(170, 16);
            this.chkAll.TabIndex = 231;
            this.chkAll.TabStop = false;
            this.chkAll.Text = "수입합계/지출 전항목 인쇄";
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.Color.LightYellow;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 14.25F);
            this.txtEtc.Location = new System.Drawing.Point(92, 99);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(374, 29);
            this.txtEtc.TabIndex = 229;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.AllBlue;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ShowCode;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(8, 36);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 228;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Web;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Calendar;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(8, 9);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(80, 23);
            this.btnDaySelect.TabIndex = 213;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(16, 98);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 209;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.Yellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(92, 34);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 27);
            this.comboInputCode.TabIndex = 208;
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.SelectedIndexChanged += new System.EventHandler(this.comboInputCode_SelectedIndexChanged);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.TextChanged += new System.EventHandler(this.comboInputCode_TextChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Web;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.General;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(748, 9);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(73, 23);
            this.btnClear.TabIndex = 207;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click); 
            // 
            // radioReceiptsDetail
            // 
            this.radioReceiptsDetail.AutoSize = true;
            this.radioReceiptsDetail.BackColor = System.Drawing.Color.Transparent;
            this.radioReceiptsDetail.Location = new System.Drawing.Point(564, 68);
            this.radioReceiptsDetail.Name = "radioReceiptsDetail";
            this.radioReceiptsDetail.Size = new System.Drawing.Size(81, 16);
            this.radioReceiptsDetail.TabIndex = 206;
            this.radioReceiptsDetail.Text = "수입(상세)";
            this.radioReceiptsDetail.UseVisualStyleBackColor = true;
            this.radioReceiptsDetail.CheckedChanged += new System.EventHandler(this.radioReceiptsDetail_CheckedChanged);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(726, 107);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(33, 12);
            this.dimodeLabel5.TabIndex = 204;
            this.dimodeLabel5.Text = "차액:";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(58, 105);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 203;
            this.dimodeLabel1.Text = "비고";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(544, 106);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(33, 12);
            this.dimodeLabel2.TabIndex = 203;
            this.dimodeLabel2.Text = "예산:";
            // 
            // txtDifference
            // 
            this.txtDifference.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDifference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDifference.Location = new System.Drawing.Point(762, 103);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.ReadOnly = true;
            this.txtDifference.Size = new System.Drawing.Size(100, 21);
            this.txtDifference.TabIndex = 202;
            this.txtDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDifference.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            // 
            // txtBefore
            // 
            this.txtBefore.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore.Location = new System.Drawing.Point(579, 103);
            this.txtBefore.Name = "txtBefore";
            this.txtBefore.ReadOnly = true;
            this.txtBefore.Size = new System.Drawing.Size(100, 21);
            this.txtBefore.TabIndex = 201;
            this.txtBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Web;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(824, 9);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(73, 23);
            this.btnClose.TabIndex = 127;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // radioExpenditure
            // 
            this.radioExpenditure.AutoSize = true;
            this.radioExpenditure.BackColor = System.Drawing.Color.Transparent;
            this.radioExpenditure.Location = new System.Drawing.Point(652, 68);
            this.radioExpenditure.Name = "radioExpenditure";
            this.radioExpenditure.Size = new System.Drawing.Size(47, 16);
            this.radioExpenditure.TabIndex = 151;
            this.radioExpenditure.Text = "지출";
            this.radioExpenditure.UseVisualStyleBackColor = true;
            this.radioExpenditure.CheckedChanged += new System.EventHandler(this.radioExpenditure_CheckedChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Web;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(597, 9);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(73, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // radioReceipts
            // 
            this.radioReceipts.AutoSize = true;
            this.radioReceipts.BackColor = System.Drawing.Color.Transparent;
            this.radioReceipts.Checked = true;
            this.radioReceipts.Location = new System.Drawing.Point(472, 68);
            this.radioReceipts.Name = "radioReceipts";
            this.radioReceipts.Size = new System.Drawing.Size(81, 16);
            this.radioReceipts.TabIndex = 150;
            this.radioReceipts.TabStop = true;
            this.radioReceipts.Text = "수입(합계)";
            this.radioReceipts.UseVisualStyleBackColor = true;
            this.radioReceipts.CheckedChanged += new System.EventHandler(this.radioReceipts_CheckedChanged);
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(825, 38);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(62, 20);
            this.comboOrder3.TabIndex = 149;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(762, 38);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(62, 20);
            this.comboOrder2.TabIndex = 148;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(699, 38);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(62, 20);
            this.comboOrder1.TabIndex = 147;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblOrder.Location = new System.Drawing.Point(668, 41);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(29, 12);
            this.lblOrder.TabIndex = 146;
            this.lblOrder.Text = "정렬";
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Web;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Calendar;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(522, 9);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(73, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(92, 64);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 29);
            this.txtIosection.TabIndex = 114;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.LightYellow;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(378, 33);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(88, 29);
            this.txtCode.TabIndex = 4;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.텍스트;
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(378, 9);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(288, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(180, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(194, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(92, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 200;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // dvCode
            // 
            this.dvCode.AllowUserToAddRows = false;
            this.dvCode.AllowUserToDeleteRows = false;
            this.dvCode.AllowUserToResizeRows = false;
            this.dvCode.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dvCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvCode.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvCode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvCode.Location = new System.Drawing.Point(72, 129);
            this.dvCode.Margin = new System.Windows.Forms.Padding(2);
            this.dvCode.MultiSelect = false;
            this.dvCode.Name = "dvCode";
            this.dvCode.ReadOnly = true;
            this.dvCode.RowHeadersVisible = false;
            this.dvCode.RowTemplate.Height = 23;
            this.dvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvCode.Size = new System.Drawing.Size(706, 321);
            this.dvCode.StandardTab = true;
            this.dvCode.TabIndex = 230;
            this.dvCode.Visible = false;
            this.dvCode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCode_CellDoubleClick);
            this.dvCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvCode_KeyDown);
            // 
            // journalDataGridView
            // 
            this.journalDataGridView.AllowUserToAddRows = false;
            this.journalDataGridView.AllowUserToDeleteRows = false;
            this.journalDataGridView.AllowUserToResizeRows = false;
            this.journalDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.journalDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.journalDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.journalDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.journalDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.journalDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.journalDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.journalDataGridView.Location = new System.Drawing.Point(7, 148);
            this.journalDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.journalDataGridView.MultiSelect = false;
            this.journalDataGridView.Name = "journalDataGridView";
            this.journalDataGridView.ReadOnly = true;
            this.journalDataGridView.RowHeadersVisible = false;
            this.journalDataGridView.RowTemplate.Height = 23;
            this.journalDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.journalDataGridView.Size = new System.Drawing.Size(905, 464);
            this.journalDataGridView.StandardTab = true;
            this.journalDataGridView.TabIndex = 59;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(421, 26);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 157;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            // 
            // txtSum
            // 
            this.txtSum.AcceptsReturn = true;
            this.txtSum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSum.Location = new System.Drawing.Point(421, 3);
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.Size = new System.Drawing.Size(100, 21);
            this.txtSum.TabIndex = 156;
            this.txtSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            this.txtSum.TextChanged += new System.EventHandler(this.txtSum_TextChanged);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(390, 30);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 155;
            this.dimodeLabel6.Text = "누계";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(389, 6);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 154;
            this.dimodeLabel4.Text = "총계";
            // 
            // txtSumPercent
            // 
            this.txtSumPercent.AcceptsReturn = true;
            this.txtSumPercent.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSumPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumPercent.Location = new System.Drawing.Point(522, 3);
            this.txtSumPercent.Name = "txtSumPercent";
            this.txtSumPercent.ReadOnly = true;
            this.txtSumPercent.Size = new System.Drawing.Size(100, 21);
            this.txtSumPercent.TabIndex = 158;
            this.txtSumPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumPercent.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            this.txtSumPercent.TextChanged += new System.EventHandler(this.txtSumPercent_TextChanged);
            // 
            // txtTotalPercent
            // 
            this.txtTotalPercent.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalPercent.Location = new System.Drawing.Point(522, 26);
            this.txtTotalPercent.Name = "txtTotalPercent";
            this.txtTotalPercent.ReadOnly = true;
            this.txtTotalPercent.Size = new System.Drawing.Size(100, 21);
            this.txtTotalPercent.TabIndex = 159;
            this.txtTotalPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPercent.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(624, 7);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(15, 12);
            this.dimodeLabel11.TabIndex = 160;
            this.dimodeLabel11.Text = "%";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(624, 30);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(15, 12);
            this.dimodeLabel7.TabIndex = 161;
            this.dimodeLabel7.Text = "%";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(733, 4);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 21);
            this.txtTotalCount.TabIndex = 164;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자입력;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(698, 8);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 165;
            this.dimodeLabel9.Text = "건수";
            // 
            // dimodeGroupBoxFill2
            // 
            this.dimodeGroupBoxFill2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.dimodeGroupBoxFill2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxFill2.BorderThickness = 1F;
            this.dimodeGroupBoxFill2.Controls.Add(this.txtSumPercent);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtTotalCount);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtSum);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtTotalPercent);
            this.dimodeGroupBoxFill2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.GroupImage = null;
            this.dimodeGroupBoxFill2.GroupTitle = "";
            this.dimodeGroupBoxFill2.Location = new System.Drawing.Point(7, 614);
            this.dimodeGroupBoxFill2.Name = "dimodeGroupBoxFill2";
            this.dimodeGroupBoxFill2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxFill2.PaintGroupBox = false;
            this.dimodeGroupBoxFill2.RoundCorners = 1;
            this.dimodeGroupBoxFill2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxFill2.ShadowControl = false;
            this.dimodeGroupBoxFill2.ShadowThickness = 3;
            this.dimodeGroupBoxFill2.Size = new System.Drawing.Size(904, 52);
            this.dimodeGroupBoxFill2.TabIndex = 166;
            // 
            // 분개장검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(923, 672);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "분개장검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분개장검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.분개장검색_FormClosed);
            this.Load += new System.EventHandler(this.개인헌금수입기록_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.분개장검색_KeyDown);
            this.Resize += new System.EventHandler(this.분개장검색_Resize);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalDataGridView)).EndInit();
            this.dimodeGroupBoxFill2.ResumeLayout(false);
            this.dimodeGroupBoxFill2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
