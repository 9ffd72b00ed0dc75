/*
 * Shows a cash book for one department code over a chosen date range, with a running balance in a
 * grid and summary totals in read-only text boxes. Dates come from the year and month combos or a
 * span-selection window, and each date change recomputes the fiscal year (_cashYear) that later
 * queries use. A search runs a fixed chain of Fill methods that share state through the member
 * fields, so each step relies on values set by the steps before it. The results can then go to a
 * print form, to a generic grid export, or, under one environment setting, to a formatted Excel
 * template. The sort-order combo selections are saved to the registry when the form closes and
 * restored when it loads.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using BraneVex.Forms.부서별재정기록;

namespace BraneVex.Forms.부서별재정기록
{
    public partial class 현금출납장 : DimodeBaseSDI
    {
        #region 엑셀용 선언
        /// <summary>
        /// Excel automation objects for the template export. PrintExcelWelvaRen assigns app and
        /// workbook here, but it writes through a local worksheet variable of the same name, so
        /// this worksheet field stays unassigned.
        /// </summary>
        Excel.Application app;
        Excel._Workbook workbook;
        Excel._Worksheet worksheet;
        #endregion

        #region 멤버 변수

        /// <summary>
        /// Raw rows from the latest FillCashBook query. FillSum computes its period totals from
        /// this table, so FillCashBook must run first. If no search has run yet, it is still null.
        /// </summary>
        private DataSet _dataSet = null;
        /// <summary>
        /// Print rows built by SetPrintData from the grid. btnPrint_Click passes this table to the
        /// print form.
        /// </summary>
        private DataTable _printData = null;
        private ArrayList _selectAttribute = new ArrayList();

        /* 회계년도 */
        private string _cashYear = string.Empty;

        /* _tablename */
        private string _tableName = Constants.Cash.CASHGUBUNEACH;

        /* 금년도 이월금 */
        private double _beforeYearCarryOver = 0.0D;
        /* 전월 이월금 */
        private double _beforeMonthCarryOver = 0.0D;

        /* 기간내 수입 계 */
        private double _sumReceipts = 0.0D;
        /* 기간내 지출 계 */
        private double _sumExpenditure = 0.0D;
        /* 월 수입 계 */
        private double _monthReceipts = 0.0D;
        /* 월 지출 계 */
        private double _monthExpenditure = 0.0D;
        /* 년 수입 계 (회계년도 시작일 ~ 현재 검색 종료일) */
        private double _totalReceipts = 0.0D;
        /* 년 지출 계 (회계년도 시작일 ~ 현재 검색 종료일) */
        private double _totalExpenditure = 0.0D;
        /* 차기 이월금 */
        private double _nextCarryOver = 0.0D;

        private bool _existReceipts = false;
        private bool _existExpenditure = false;

        /* 예산 */
        private double _before = 0.0D;
        /* 예산잔액 */
        private double _beforeZan = 0.0D;

        // 주별 정리에 필요한 리스트
        private ArrayList _weeksList = new ArrayList();



        /// <summary>
        /// The span-selection window is created here so the null checks in btnDaySelect_Click and
        /// FormClosed always find an instance. btnDaySelect_Click replaces it with a new window
        /// each time it is clicked.
        /// </summary>
        private 공통.기간선택 _frmSpanSelect = new 공통.기간선택();
        #endregion


        /// <summary>
        /// InitializeComponent must run before InitData, because InitData adds columns to a grid
        /// that the designer code creates.
        /// </summary>
        public 현금출납장()
        {
            // Creates the designer controls, including cashListDataGridView and the date pickers.
            InitializeComponent();
            // Defines the grid columns in code rather than binding them to the query, so
            // FillCashBook fills each row by position in this column order.
            InitData();
        }

        /// <summary>
        /// Builds the seven unbound grid columns and their display formats. The grid column names
        /// are what SetPrintData later reads back by name.
        /// </summary>
        private void InitData()
        {
            // The try block has an empty finally and no catch, so any failure here goes up to the
            // constructor.
            try
            {
                // Column order matters: FillCashBook adds values positionally as date, section
                // text, receipt, expenditure, balance, note and department.
                this.cashListDataGridView.Columns.Add("IODATE1", "날짜");
                this.cashListDataGridView.Columns.Add("IOSECTION", "분류항목(부서)");
                this.cashListDataGridView.Columns.Add("RECEIPTS", "수입");
                this.cashListDataGridView.Columns.Add("EXPENDITURE", "지출");
                this.cashListDataGridView.Columns.Add("BALANCE", "잔고");
                this.cashListDataGridView.Columns.Add("ETC", "비고");
                this.cashListDataGridView.Columns.Add("BUSEO", "계정항목");

                // Sorting is turned off because the BALANCE column is a running total that only
                // makes sense in the query's date order.
                this.cashListDataGridView.SortDisable();
                // Widths are given in the same order as the columns added above.
                this.cashListDataGridView.ColumnsSize(80, 200, 100, 100, 100, 200, 200);

                // The "###,###,###" format prints a zero amount as an empty cell. The zeros that
                // FillCashBook puts in the unused money column therefore appear blank.
                this.cashListDataGridView.Columns["RECEIPTS"].DefaultCellStyle.Format = "###,###,###";
                this.cashListDataGridView.Columns["RECEIPTS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.cashListDataGridView.Columns["EXPENDITURE"].DefaultCellStyle.Format = "###,###,###";
                this.cashListDataGridView.Columns["EXPENDITURE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.cashListDataGridView.Columns["BALANCE"].DefaultCellStyle.Format = "###,###,###";
                this.cashListDataGridView.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // EnableHeadersVisualStyles has to be false, or the system visual style overrides
                // the custom header back color.
                this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                this.cashListDataGridView.EnableHeadersVisualStyles = false;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes the form. The FormClosed handler then saves the combo settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Exports the grid to Excel and does nothing when the grid is empty. One environment value
        /// selects the fixed-layout template export, and any other value uses the library's generic
        /// grid export.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // This early return means PrintExcelWelvaRen is only reached with at least one
                // grid row.
                if (cashListDataGridView.Rows.Count == 0) return;

                // The export helper is created before the branch, even though only the else branch
                // uses it.
                IxveNix.Win.DimodeUtils.DimodeExcel _excel = new IxveNix.Win.DimodeUtils.DimodeExcel();

                // The environment name is trimmed and lower-cased before comparing, so differences
                // in case or surrounding spaces in the setting still match.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("welvaren"))
                {
                    this.PrintExcelWelvaRen();
                }
                else
                {
                    // Generic export of whatever the grid currently shows.
                    _excel.ShowExcel(cashListDataGridView);
                }


            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the cash book print form. It fills the form from _printData and from the formatted
        /// text of the summary boxes, so a search should have run first or the totals are printed
        /// empty.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The fiscal year is recomputed from the current start date, in case the date
                // changed without a search. SetPrintData itself does not use it.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);

                // Builds _printData from the grid rows as they are displayed now.
                this.SetPrintData();
                // The print form receives plain fields rather than constructor arguments, and
                // every field is set before ShowDialog.
                부서별재정인쇄.현금출납장인쇄 _frm = new 부서별재정인쇄.현금출납장인쇄();
                // Hands over the table built by SetPrintData.
                _frm._dataTable = this._printData;

                // A one-day range prints a single date. Otherwise the span reads "start ~ end",
                // for example a start of 2024-03-01 and an end of 2024-03-31 give both dates
                // joined by " ~ ", each formatted by GetTimeType2.
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    _frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                else
                    _frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString())
                        + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                // The totals pass as the already formatted strings with thousands separators, not
                // as the double fields.
                _frm._formulaInit = this.txtMonthCarryOver.Text;
                _frm._formulaNext = this.txtNextCarryOver.Text;

                // These are the month receipt and expenditure texts from FillMonth. The month
                // receipt text includes both income tables when no bank is selected.
                _frm._foumulaMonth1 = this.txtMonthReceipts.Text;
                _frm._foumulaMonth2 = this.txtMonthExpenditure.Text;
                // These are the fiscal-year-to-date totals from FillTotal.
                _frm._foumulaYear1 = this.txtTotalReceipts.Text;
                _frm._foumulaYear2 = this.txtTotalExpenditure.Text;
                // These are the budget and remaining-budget texts from FillBefore.
                _frm._foumulaBefore = this.txtBefore.Text;
                _frm._foumulaBeforeZan = this.txtBeforeZan.Text;
                // The dialog is modal, so the cash book cannot change while it is being printed.
                _frm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets up the form on load: fills the combos, sets the date range to the current calendar
        /// month, marks the summary boxes read-only, and restores the saved sort-order indices.
        /// </summary>
        private void 현금출납장_Load(object sender, EventArgs e)
        {
            // There is no catch here, so a failure in this handler is not shown through
            // DisplayError.
            try
            {
                // Setting comboMonth.SelectedItem inside FillComboBox can raise the month change
                // handler. The explicit date assignments below run afterwards and set the final
                // range.
                FillComboBox();

                // Today's date as a string. Both date bounds are derived from it.
                string null1 = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();

                // The range is set from the first to the last day of today's month. If today is
                // 2024-03-15, the range is 2024-03-01 to 2024-03-31.
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthStartDateType1(null1);
                timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(null1);

                // The tooltip states the formula behind the previous-period carry-over box that
                // FillPreviousMonthCarryOver fills.
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(this.lblMonthCarryOver, "[전년도 이월금] - [기간 수입 합] - [검색 시작일자의 직전일자까지의 합]");

                // All these boxes show computed values only. They are read-only so that what is
                // printed always matches what the last search computed.
                this.txtYearCarryOver.ReadOnly = true;
                this.txtMonthCarryOver.ReadOnly = true;
                this.txtSumReceipts.ReadOnly = true;
                this.txtSumExpenditure.ReadOnly = true;
                this.txtSumBalance.ReadOnly = true;
                this.txtMonthReceipts.ReadOnly = true;
                this.txtMonthExpenditure.ReadOnly = true;
                this.txtTotalReceipts.ReadOnly = true;
                this.txtTotalExpenditure.ReadOnly = true;
                this.txtNextCarryOver.ReadOnly = true;
                this.txtSuJi.ReadOnly = true;

                // Both order combos get the same item list. The defaults 0 and 3 apply unless the
                // registry holds saved indices.
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderCashio(ref this.comboOrder1);
                this.comboOrder1.SelectedIndex = 0;
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderCashio(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 3;

                // This must come after the combos are filled, because it sets SelectedIndex on
                // them.
                GetReistryInformation();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the year, period and bank combos from the library's list helpers and selects the
        /// current month.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Combos are passed by ref so the helpers can fill them in place.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.comboYear);
                IxveNix.Win.DimodeUtils.DefineLists.FillBungi(ref this.comboMonth);

                // Selecting by item means the helper's month item text has to match the text that
                // GetCurrentMonthType1 returns. If it doesn't, SelectedItem stays unchanged.
                this.comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();

                // The bank combo text later switches several queries between per-bank and per-code
                // filtering.
                IxveNix.Win.DimodeUtils.DefineLists.FillBankDef(ref this.cboOBankName);

            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the date range and fiscal year from the year and month combos. The month is
        /// passed 1-based (SelectedIndex + 1). Unlike comboMonth_SelectedIndexChanged, it has no
        /// check that an item is selected, so an index of -1 passes month 0.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // MakeDayFromTo8 writes the new start and end dates straight into the two date
                // pickers through ref.
                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.comboYear.Text,
                    this.comboMonth.SelectedIndex + 1,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD,
                    ref this.timeIODateStart,
                    ref this.timeIODateEnd);

                // The fiscal year must be read after the start date is updated, because it is
                // derived from that date.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Keeps _cashYear in step with any change to the start date, whichever control or callback
        /// made it.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs a search. A department code from the reference dialog is required. Without one, the
        /// form shows a message and clears the criteria and summary boxes; the grid keeps its
        /// previous rows.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // A code that is only whitespace counts as missing.
            if (!this.txtCode.Text.Trim().Equals(""))
            {
                // The fiscal year is recomputed first because FillBefore,
                // FillPreviousMonthCarryOver and FillTotal all use it to find the start of the
                // fiscal year.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);

                // Both the displayed text and the numeric fields are cleared. FillSum and
                // FillMonth only assign some fields when rows exist, so without this reset, values
                // from the previous search would remain.
                this.ClearControlData();
                this.ClearData();
                // The order of these calls matters. FillPreviousMonthCarryOver sets the opening
                // balance that FillCashBook adds to. FillCashBook sets _dataSet and the receipt
                // and expenditure flags that FillSum reads. FillNextCarryOver combines the opening
                // balance with FillSum's totals.
                FillBefore();
                this.FillPreviousMonthCarryOver();
                this.FillCashBook();
                this.FillSum();
                this.FillMonth();
                this.FillTotal();
                // The next carry-over is the opening balance plus the period receipts minus the
                // period expenditures. For example, 100,000 + 50,000 - 30,000 = 120,000.
                this.FillNextCarryOver();
            }
            else
            {
                // After the message, the criteria and totals are blanked so that stale figures are
                // not printed.
                base.InformationMessage("코드참조에서 항목을 선택하여 주십시오.");

                this.cboOBankName.Text = string.Empty;
                this.txtYearCarryOver.Text = string.Empty;
                this.txtMonthCarryOver.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
                this.txtBefore.Text = string.Empty;
                this.txtBeforeZan.Text = string.Empty;

                this.txtSumReceipts.Text = string.Empty;
                this.txtSumExpenditure.Text = string.Empty;
                this.txtSuJi.Text = string.Empty;

                this.txtMonthReceipts.Text = string.Empty;
                this.txtMonthExpenditure.Text = string.Empty;

                this.txtTotalReceipts.Text = string.Empty;
                this.txtTotalExpenditure.Text = string.Empty;

                this.txtNextCarryOver.Text = string.Empty;

            }
        }

        /// <summary>
        /// Loads the prior fiscal year's carry-over for the fiscal year and the selected bank name
        /// into its box. No method in this file calls it.
        /// </summary>
        private void FillPreviousYearCarryOver()
        {
            try
            {
                // The bank combo text is passed as is, and an empty string is passed on when no
                // bank is selected.
                _beforeYearCarryOver = IxveNix.Win.DimodeUtils.CashCode.GetPreviousYearCarryOver(Constants.Cash.CASHGUBUNOVERYEAR, _cashYear, this.cboOBankName.Text);
                // The "#,##0" format prints zero as "0", unlike the grid format, which prints zero
                // as blank.
                this.txtYearCarryOver.Text = string.Format("{0:#,##0}", _beforeYearCarryOver);
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Computes the balance brought into the search period. It covers everything from the
        /// fiscal year's start up to the day before the search start date, and it is the opening
        /// balance for the grid's running total.
        /// </summary>
        private void FillPreviousMonthCarryOver()
        {
            try
            {
                // Any "월" is removed from the configured accounting day before it is passed to the
                // start-day helper.
                string _accOrDay = Constants.Cash.CASHDAY.Replace("월", "");

                // Start of the fiscal year in the helper's date format. It is the lower bound of
                // the carry-over window.
                string _st_acc_day = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this._cashYear,
                    _accOrDay,
                    Constants.Cash.INPUTMETHOD);

                // This local variable hides the _tableName field, so this method uses the combined
                // table name and not the field's value.
                string _tableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                // The window ends the day before the search start, so the search start date itself
                // is counted only in the grid. For a start of 2024-03-01, the window ends on
                // 2024-02-29.
                string _to_yesterDay = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);


                // With a bank selected, the carry-over is computed per bank using the library's
                // receipt and expenditure code ranges. Without a bank, it is computed per
                // department code.
                if (!this.cboOBankName.Text.Equals(""))
                {
                    _beforeMonthCarryOver = IxveNix.Win.DimodeUtils.CashCode.GetPreviousMonthCarryOver(Constants.Cash.CASHGUBUNOVERYEAR, _tableName, _cashYear, this.cboOBankName.Text,
                        _st_acc_day, _to_yesterDay, Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO);


                    this.txtMonthCarryOver.Text = string.Format("{0:#,##0}", _beforeMonthCarryOver);
                }
                else
                {
                    // The per-code branch passes both income tables and the trimmed department
                    // code. How the two tables are combined is up to the library.
                    _beforeMonthCarryOver = IxveNix.Win.DimodeUtils.CashCode.GetZunGiCash_buseo(Constants.Cash.CASHGUBUN, Constants.Cash.RANGECASHGUBUN,
                            _st_acc_day, _to_yesterDay, this.txtCode.Text.Trim());

                    this.txtMonthCarryOver.Text = string.Format("{0:#,##0}", _beforeMonthCarryOver);
                }

            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the budget (BEFORE) for the fiscal year and department code. BeforeZan is the
        /// budget minus all money recorded for that code from the fiscal year's start through the
        /// search end date.
        /// </summary>
        private void FillBefore()
        {
            try
            {
                // The fiscal-year start is computed here the same way as in
                // FillPreviousMonthCarryOver.
                string _accOrDay = Constants.Cash.CASHDAY.Replace("월", "");

                string _st_acc_day = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this._cashYear,
                    _accOrDay,
                    Constants.Cash.INPUTMETHOD);

                StringBuilder sb = new StringBuilder();

                // With no code, the query takes the budget row for the year as a whole. With a
                // code, the budget row and the subtracted spending are both limited to that code.
                if (this.txtCode.Text == string.Empty)
                {
                    sb.AppendLine(" select BEFORE,isnull(BEFORE,0) - (select isnull(SUM(money),0) from " + Constants.Cash.CASHGUBUN + " where IODATE1 BETWEEN " + _st_acc_day + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " ) as BeforeZan");
                    sb.AppendLine(" from " + Constants.Cash.CASHGUBUNBASIC + " where YEAR = " + this._cashYear);
                }
                else
                {
                    // Here the code is placed unquoted in the SQL text, while FillCashBook quotes
                    // it. Codes therefore take part in the comparison as written.
                    sb.AppendLine(" select BEFORE,isnull(BEFORE,0) - (select isnull(SUM(money),0) from " + Constants.Cash.CASHGUBUN + " where code = " + this.txtCode.Text + " and IODATE1 BETWEEN " + _st_acc_day + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " ) as BeforeZan");
                    sb.AppendLine(" from " + Constants.Cash.CASHGUBUNBASIC + " where YEAR = " + this._cashYear + " and code = " + this.txtCode.Text + "");
                }


                // The defaults are reset first so that a missing budget row shows 0 rather than
                // the previous search's figures.
                _before = 0.0D;
                _beforeZan = 0.0D;

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // An empty result leaves both values at 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both null checks test column 0 (BEFORE). BeforeZan cannot be null because of
                    // the isnull in the query, so a null budget leaves both values at 0. A budget
                    // of 500,000 with 120,000 spent gives a BeforeZan of 380,000.
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        _before = System.Convert.ToDouble(ds.Tables[0].Rows[0]["BEFORE"]);

                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        _beforeZan = System.Convert.ToDouble(ds.Tables[0].Rows[0]["BeforeZan"]);
                }

                this.txtBefore.Text = string.Format("{0:#,##0}", _before);
                this.txtBeforeZan.Text = string.Format("{0:#,##0}", _beforeZan);

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// When the year combo loses focus, the date pickers are recomputed from the year and
        /// month. Unlike the other date handlers, this one does not update _cashYear directly.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.comboYear.Text,
                    this.comboMonth.SelectedIndex + 1,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD,
                    ref this.timeIODateStart,
                    ref this.timeIODateEnd);
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries the period's transactions and fills the grid with a running balance that starts
        /// at the previous-period carry-over. It also records whether any receipts or expenditures
        /// exist, for FillSum.
        /// </summary>
        private void FillCashBook()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // The empty-code branch lists every code. btnRangeSearch_Click only calls this
                // method when a code is present.
                if (this.txtCode.Text == string.Empty)
                {
                    // IO 2 rows come from one table and IO 3 and IO 4 rows from the other. They
                    // are merged with UNION, which also drops rows that are identical in every
                    // column.
                    sb.AppendLine("select * from " + Constants.Cash.CASHGUBUN + " where [io] = 2 AND (IODATE1 BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + ") ");
                    sb.AppendLine(" Union");
                    sb.AppendLine(" select * from " + Constants.Cash.RANGECASHGUBUN + " where ([io] = 3 or [io] = 4) AND (IODATE1 BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + ") ");
                    // Rows are ordered by date, then IO type, then u, so on a given day, IO 2 rows
                    // come before IO 3 rows and IO 3 rows before IO 4 rows. That order fixes the
                    // running balance sequence.
                    sb.AppendLine(" order by iodate1,[io],u");
                }
                else
                {
                    // The code is trimmed and any single quote is doubled so it stays inside the
                    // quoted SQL literal.
                    sb.AppendLine("select * from " + Constants.Cash.CASHGUBUN + " where code = '" + this.txtCode.Text.Trim().Replace("'", "''") + "' and [io] = 2 AND (IODATE1 BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + ") ");
                    sb.AppendLine(" Union");
                    sb.AppendLine(" select * from " + Constants.Cash.RANGECASHGUBUN + " where code = '" + this.txtCode.Text.Trim().Replace("'", "''") + "' and ([io] = 3 or [io] = 4) AND (IODATE1 BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + ") ");
                    sb.AppendLine(" order by iodate1,[io],u");
                }
                // The result is kept in the field because FillSum reads the same table.
                _dataSet = DataAccess.GetDataSet(sb.ToString());


                // The grid is cleared before the empty-result checks, so a search with no rows
                // shows an empty grid.
                this.cashListDataGridView.Rows.Clear();

                // On an empty result the method returns before the balance box is written. It
                // stays blank from ClearControlData.
                if (_dataSet == null) return;
                if (_dataSet.Tables.Count == 0) return;
                if (_dataSet.Tables[0].Rows.Count == 0) return;

                // The running balance starts at the value that FillPreviousMonthCarryOver stored,
                // which is why that method must run first.
                double _balance = this._beforeMonthCarryOver;
                string secname = "";
                foreach (DataRow row in _dataSet.Tables[0].Rows)
                {
                    // The section text is indented with spaces: one for a positive SEC4 and two
                    // more for a positive SEC3. A row with both gets three leading spaces.
                    secname = "";
                    // GetZero is applied before Convert.ToInt32, so the field can be parsed as an
                    // integer. How GetZero treats a null or empty value is up to the library.
                    if (Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(row["SEC4"])) > 0)
                    {
                        secname = " ";
                    }
                    if (Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(row["SEC3"])) > 0)
                    {
                        secname += "  ";
                    }


                    // Equals compares the boxed column value with the int 2 or 3. It matches only
                    // when IO comes back as an int with one of those values, and every other row,
                    // IO 4 included, takes the expenditure branch.
                    if (row["IO"].Equals(2) || row["IO"].Equals(3))
                    {
                        this._existReceipts = true;
                        // A receipt adds to the balance. With a carry-over of 100,000 and a
                        // receipt of 50,000, the row shows a balance of 150,000.
                        _balance = _balance + System.Convert.ToDouble(row["MONEY"]);
                        // The expenditure cell gets 0, which the grid format shows as blank.
                        this.cashListDataGridView.Rows.Add(row["IODATE1"], secname + row["IOSECTIONS"], row["MONEY"], 0, _balance, row["ETC"], row["BUSEO"]);
                    }
                    else
                    {
                        this._existExpenditure = true;
                        // An expenditure subtracts from the balance. From 150,000, an expenditure
                        // of 30,000 leaves 120,000 on that row.
                        _balance = _balance - System.Convert.ToDouble(row["MONEY"]);
                        this.cashListDataGridView.Rows.Add(row["IODATE1"], secname + row["IOSECTIONS"], 0, row["MONEY"], _balance, row["ETC"], row["BUSEO"]);

                    }
                }

                // The final running balance equals the opening carry-over plus period receipts
                // minus period expenditures.
                this.txtSumBalance.Text = string.Format("{0:#,##0}", _balance);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Totals the period's receipts (IO 2 or 3) and expenditures (IO 4) from the table that
        /// FillCashBook loaded. Their difference goes to txtSuJi.
        /// </summary>
        private void FillSum()
        {
            try
            {
                // If _dataSet is still null, for example when FillCashBook's query failed, this
                // line throws and the error goes to DisplayError.
                if (_dataSet.Tables[0].Rows.Count > 0)
                {
                    // Compute runs only when a matching row exists. Otherwise it would return
                    // DBNull, and the total stays at the 0 that ClearData set.
                    if (this._existReceipts)
                        this._sumReceipts = System.Convert.ToDouble(_dataSet.Tables[0].Compute("Sum(MONEY)", "(IO=2 OR IO = 3)"));

                    if (this._existExpenditure)
                        this._sumExpenditure = System.Convert.ToDouble(_dataSet.Tables[0].Compute("Sum(MONEY)", "IO=4"));

                    this.txtSumReceipts.Text = string.Format("{0:#,##0}", _sumReceipts);
                    this.txtSumExpenditure.Text = string.Format("{0:#,##0}", _sumExpenditure);
                    // The net change over the period. With 50,000 in and 30,000 out, it shows
                    // 20,000.
                    this.txtSuJi.Text = string.Format("{0:#,##0}", _sumReceipts - _sumExpenditure);
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Totals receipts and expenditures from the first day of the start date's month through
        /// the search end date, filtered by code and optionally by bank. When no bank is selected,
        /// the receipt total adds the IO 2 table to the IO 3 table.
        /// </summary>
        private void FillMonth()
        {
            try
            {

                string _whereClause = string.Empty;

                string sqlc = string.Empty;

                // The date picker Value is a date string. Removing the dashes gives the numeric
                // yyyyMMdd form used in the SQL comparisons.
                string _monthStart = this.timeIODateStart.Value.Replace("-", "");
                // The first six characters (year and month) are kept and the day is set to 01. A
                // start of 20240315 gives 20240301, so the month total covers the whole month even
                // when the search starts mid-month.
                string _monthStart2 = _monthStart.Substring(0, 6) + "01";
                string _monthEnd = this.timeIODateEnd.Value.Replace("-", "");

                if (this.txtCode.Text == string.Empty)
                {
                    // A selected bank adds an OBANKNAME filter to the IO 3 query. In that case no
                    // IO 2 query is built, so sqlc stays empty.
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 3 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _monthStart2 + " AND " + _monthEnd;
                    }
                    else
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 3 AND IODATE1 BETWEEN "
                            + _monthStart2 + " AND " + _monthEnd;

                        // Without a bank, a second query also sums IO 2 rows from the other table.
                        // Its result is added only to the displayed receipt text.
                        sqlc = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN + " WHERE IO = 2 AND IODATE1 BETWEEN "
                            + _monthStart2 + " AND " + _monthEnd;
                    }
                }
                else
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "  and IO = 3 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                                + " AND IODATE1 BETWEEN " + _monthStart2 + " AND " + _monthEnd;
                    }
                    else
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "   and IO = 3 AND IODATE1 BETWEEN "
                            + _monthStart2 + " AND " + _monthEnd;

                        sqlc = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "   and IO = 2 AND IODATE1 BETWEEN "
                            + _monthStart2 + " AND " + _monthEnd;
                    }
                }


                // SUM over no rows returns one row holding NULL, which the DBNull check below
                // skips. The field then keeps its cleared value of 0.
                DataSet _ds4 = DataAccess.GetDataSet(_whereClause.ToString());
                if (_ds4.Tables[0].Rows.Count > 0)
                {
                    if (!_ds4.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        this._monthReceipts = System.Convert.ToDouble(_ds4.Tables[0].Rows[0][0]);

                }

                // The IO 2 query runs only when sqlc was built, that is, when no bank is selected.
                DataSet _ds4c = sqlc.Length > 0 ? DataAccess.GetDataSet(sqlc.ToString()) : null;
                double _monthReceiptsc = 0;
                if (_ds4c != null && _ds4c.Tables[0].Rows.Count > 0)
                {
                    if (!_ds4c.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        _monthReceiptsc = System.Convert.ToDouble(_ds4c.Tables[0].Rows[0][0]);
                }

                // The box shows the sum of both receipt sources. For example, 40,000 from IO 3 and
                // 10,000 from IO 2 show as 50,000, while _monthReceipts keeps only the 40,000.
                this.txtMonthReceipts.Text = string.Format("{0:#,##0}", this._monthReceipts + _monthReceiptsc);


                // Expenditure (IO 4) for the same month window, filtered the same way by code and
                // bank.
                if (this.txtCode.Text == string.Empty)
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 4 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _monthStart2 + " AND " + _monthEnd;
                    }
                    else
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 4 AND IODATE1 BETWEEN "
                            + _monthStart2 + " AND " + _monthEnd;
                    }
                }
                else
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "  and IO = 4 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                                + " AND IODATE1 BETWEEN " + _monthStart2 + " AND " + _monthEnd;
                    }
                    else
                    {
                        _whereClause = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "   and IO = 4 AND IODATE1 BETWEEN "
                            + _monthStart2 + " AND " + _monthEnd;
                    }
                }

                DataSet _ds5 = DataAccess.GetDataSet(_whereClause.ToString());
                if (_ds5.Tables[0].Rows.Count > 0)
                {
                    if (!_ds5.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        this._monthExpenditure = System.Convert.ToDouble(_ds5.Tables[0].Rows[0][0]);
                }

                // If nothing matched, the box shows the 0 that ClearData set.
                this.txtMonthExpenditure.Text = string.Format("{0:#,##0}", this._monthExpenditure);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Totals receipts and expenditures from the start of the fiscal year through the search
        /// end date. Receipts are added up from both the IO 2 and IO 3 tables, and the bank filter
        /// applies to each query when a bank is selected.
        /// </summary>
        private void FillTotal()
        {
            try
            {
                string _whereClause2 = string.Empty;

                // The fiscal-year start is derived as in FillBefore and
                // FillPreviousMonthCarryOver.
                string _accOrDay = Constants.Cash.CASHDAY.Replace("월", "");

                string _st_acc_day = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this._cashYear,
                    _accOrDay,
                    Constants.Cash.INPUTMETHOD);

                // Despite its name, this variable holds the search end date in yyyyMMdd form. It
                // is the upper bound for the year-to-date totals.
                string _to_startDay = this.timeIODateEnd.Value.Replace("-", "");

                // The field is reset here because the two receipt queries below add to it with +=.
                this._totalReceipts = 0.0D;

                // First receipt source: the IO 2 rows.
                if (this.txtCode.Text == string.Empty)
                {

                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN + " WHERE IO = 2 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _st_acc_day + " AND " + _to_startDay;
                    }
                    else
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN + " WHERE IO = 2 AND IODATE1 BETWEEN "
                            + _st_acc_day + " AND " + _to_startDay;
                    }
                }
                else
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "  and IO = 2 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _st_acc_day + " AND " + _to_startDay;
                    }
                    else
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "   and IO = 2 AND IODATE1 BETWEEN "
                            + _st_acc_day + " AND " + _to_startDay;
                    }

                }

                // A NULL sum, meaning no rows matched, adds nothing.
                DataSet _ds6 = DataAccess.GetDataSet(_whereClause2.ToString());
                if (_ds6.Tables[0].Rows.Count > 0)
                {
                    if (!_ds6.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        this._totalReceipts += System.Convert.ToDouble(_ds6.Tables[0].Rows[0][0]);
                }

                // Second receipt source: the IO 3 rows, added to the same total.
                if (this.txtCode.Text == string.Empty)
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 3 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _st_acc_day + " AND " + _to_startDay;
                    }
                    else
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 3 AND IODATE1 BETWEEN "
                            + _st_acc_day + " AND " + _to_startDay;
                    }
                }
                else
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "  and IO = 3 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _st_acc_day + " AND " + _to_startDay;
                    }
                    else
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "  and IO = 3 AND IODATE1 BETWEEN "
                            + _st_acc_day + " AND " + _to_startDay;
                    }
                }

                DataSet _ds7 = DataAccess.GetDataSet(_whereClause2.ToString());
                if (_ds7.Tables[0].Rows.Count > 0)
                {
                    if (!_ds7.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        this._totalReceipts += System.Convert.ToDouble(_ds7.Tables[0].Rows[0][0]);
                }
                // Year-to-date receipts, for example 300,000 from IO 2 plus 200,000 from IO 3
                // shows 500,000.
                this.txtTotalReceipts.Text = string.Format("{0:#,##0}", this._totalReceipts);

                // Expenditure (IO 4) from the fiscal-year start through the end date.
                if (this.txtCode.Text == string.Empty)
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 4 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _st_acc_day + " AND " + _to_startDay;
                    }
                    else
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE IO = 4 AND IODATE1 BETWEEN "
                            + _st_acc_day + " AND " + _to_startDay;
                    }
                }
                else
                {
                    if (!this.cboOBankName.Text.Equals(""))
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "  and IO = 4 AND [OBANKNAME] = '" + this.cboOBankName.Text.Replace("'", "''") + "'"
                            + " AND IODATE1 BETWEEN " + _st_acc_day + " AND " + _to_startDay;
                    }
                    else
                    {
                        _whereClause2 = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE code = " + this.txtCode.Text.Trim() + "  and IO = 4 AND IODATE1 BETWEEN "
                            + _st_acc_day + " AND " + _to_startDay;
                    }

                }

                // A NULL sum leaves _totalExpenditure at the 0 that ClearData set.
                DataSet _ds8 = DataAccess.GetDataSet(_whereClause2.ToString());
                if (_ds8.Tables[0].Rows.Count > 0)
                {
                    if (!_ds8.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                        this._totalExpenditure = System.Convert.ToDouble(_ds8.Tables[0].Rows[0][0]);
                }

                this.txtTotalExpenditure.Text = string.Format("{0:#,##0}", this._totalExpenditure);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Computes the balance carried forward past the search end. It depends on the values that
        /// FillPreviousMonthCarryOver and FillSum stored, so it must run after both.
        /// </summary>
        private void FillNextCarryOver()
        {
            try
            {
                // This should match the final running balance in txtSumBalance, because both are
                // built from the same carry-over and the same rows.
                this._nextCarryOver = this._beforeMonthCarryOver + this._sumReceipts - this._sumExpenditure;
                this.txtNextCarryOver.Text = string.Format("{0:#,##0}", this._nextCarryOver);

            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blanks the summary boxes before a new search. txtMonthCarryOver and txtNextCarryOver are
        /// not cleared here; the search writes both again.
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                this.txtSumReceipts.Text = "";
                this.txtSumExpenditure.Text = "";
                this.txtSumBalance.Text = "";

                this.txtMonthReceipts.Text = "";
                this.txtMonthExpenditure.Text = "";
                this.txtTotalReceipts.Text = "";
                this.txtTotalExpenditure.Text = "";

                this.txtYearCarryOver.Text = "";
                this.txtSuJi.Text = "";

                this.txtBefore.Text = string.Empty;
                this.txtBeforeZan.Text = string.Empty;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets every accumulator and both existence flags. This is needed because the Fill
        /// methods only assign some fields when data is found.
        /// </summary>
        private void ClearData()
        {
            try
            {
                this._beforeYearCarryOver = 0.0D;
                this._beforeMonthCarryOver = 0.0D;

                this._sumReceipts = 0.0D;
                this._sumExpenditure = 0.0D;

                this._monthReceipts = 0.0D;
                this._monthExpenditure = 0.0D;

                this._totalReceipts = 0.0D;
                this._totalExpenditure = 0.0D;
                this._nextCarryOver = 0.0D;

                this._existReceipts = false;
                this._existExpenditure = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the grid rows into a table with the print layout's schema. Row order and ORD
        /// numbering follow the grid.
        /// </summary>
        private void SetPrintData()
        {
            try
            {
                // The sample query is run only for its column schema.
                DataSet set = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.CashCode.GetSampleCashIodetail1d());

                DataTable copyTable = set.Tables[0];
                // Clone copies the columns but no rows, giving an empty table with the print
                // schema.
                _printData = copyTable.Clone();

                // ORD numbering starts at 1 and increases once per grid row.
                int idx = 1;

                // This reads the grid's displayed rows, not _dataSet, so the print shows the same
                // running balances as the screen.
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    DataRow _newRow = _printData.NewRow();

                    _newRow["ORD"] = idx;
                    // The money cells go through GetZero as strings. A cell holding 0 from
                    // FillCashBook stays numeric zero.
                    _newRow["CASHIN"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["RECEIPTS"].Value.ToString());
                    _newRow["CASHOUT"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["EXPENDITURE"].Value.ToString());
                    _newRow["MONEY"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["BALANCE"].Value.ToString());
                    _newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    _newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    _newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    // The SLIP read has its own try block, so a missing SLIP column or a null
                    // value leaves SLIP unset without stopping the copy of the other fields.
                    try
                    {
                        _newRow["SLIP"] = IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["SLIP"].Value.ToString());
                    }
                    catch
                    { }
                    // The row is added only after all its fields are set, including the optional
                    // SLIP.
                    _printData.Rows.Add(_newRow);
                    idx++;

                }

            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 조이교회전용 Excel
        /// <summary>
        /// Writes the cash book into a downloaded Excel template, shown live in Excel. The rows are
        /// grouped by section with alternating background colors, and each group's expenditure
        /// subtotal and balance go on its last row, followed by a footer totals row.
        /// </summary>
        private void PrintExcelWelvaRen()
        {
            try
            {
                // Running state for the grouping loop. weektot is the current group's expenditure
                // subtotal, weektot2 the latest balance, bgcolor the current band color and sec
                // the current section name.
                int weekcount = 0;
                double weektot = 0;
                double weektot2 = 0;
                string bgcolor = "";
                string sec = string.Empty;

                // Its result is replaced by the calendar week number further down before it is
                // used.
                weekcount = GetWeekCount();

                // Fetches the template file into the current directory so the Open call below can
                // find it by the same path.
                IxveNix.Win.DimodeUtils.ExtUtil.GetDataFromServer
                   ("수입지출부.xls", System.Environment.CurrentDirectory + "\\", "재정");

                // Starts a new Excel instance, which is not closed here.
                app = new Excel.ApplicationClass();

                // Only the file path is given, and every optional Open argument is left as
                // Type.Missing.
                workbook = app.Workbooks.Open(System.Environment.CurrentDirectory + "\\수입지출부.xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // This local variable hides the worksheet field. All writes below go through the
                // template's active sheet.
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                // Excel is made visible before the row check, so if the grid were empty the opened
                // template would stay on screen unfilled.
                app.Visible = true;

                // Row 1 receives the title.
                int rcount = 1;

                // In practice btnExcel_Click has already returned on an empty grid.
                if (cashListDataGridView.Rows.Count == 0) return;

                // The week number uses the current culture's calendar, week rule and first day of
                // week, so the same date can give a different week number on another locale.
                System.Globalization.DateTimeFormatInfo dfi = System.Globalization.DateTimeFormatInfo.CurrentInfo;
                System.DateTime dt2 = System.Convert.ToDateTime(this.timeIODateStart.Value);
                System.Globalization.Calendar cal = dfi.Calendar;
                // Week of the year for the search start date, shown in the title next to the
                // fiscal year.
                weekcount = cal.GetWeekOfYear(dt2, dfi.CalendarWeekRule, dfi.FirstDayOfWeek);

                ((Excel.Range)worksheet.Cells[rcount, 1]).Rows.Value2 = this._cashYear + "년 (" + weekcount.ToString() + "주)  수입, 지출부";
                ((Excel.Range)worksheet.Cells[4, 2]).Rows.Value2 = "이월금";

                ((Excel.Range)worksheet.Cells[4, 4]).Rows.Value2 = "이월금";
                ((Excel.Range)worksheet.Cells[4, 8]).Rows.Value2 = this.txtMonthCarryOver.Text;


                ((Excel.Range)worksheet.Cells[5, 2]).Rows.Value2 = "헌금";
                ((Excel.Range)worksheet.Cells[5, 4]).Rows.Value2 = "주일헌금";
                ((Excel.Range)worksheet.Cells[5, 5]).Rows.Value2 = this.txtSumReceipts.Text;
                ((Excel.Range)worksheet.Cells[5, 8]).Rows.Value2 = System.Convert.ToDouble(this.txtMonthCarryOver.Text) + System.Convert.ToDouble(this.txtSumReceipts.Text);

                // Data rows start at sheet row 6, below the fixed carry-over and offering rows 4
                // and 5.
                rcount = 6;

                // Each grid row is considered, but only rows whose code starts with "2" are
                // written, and each written row moves rcount down by one.
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    // Rows with any other leading code digit are skipped and take no sheet row.
                    if (IxveNix.Win.DimodeUtils.ExtUtil.GetLeft(row.Cells["code"].Value.ToString(), 1).Equals("2"))
                    {
                        // A different SECTION1 from the previous written row starts a new group.
                        if (!sec.ToString().Equals(row.Cells["SECTION1"].Value.ToString()))
                        {
                            // The band color alternates White and Yellow at each new group. Since
                            // bgcolor starts empty, the first group is White.
                            if (bgcolor != "White")
                                bgcolor = "White";
                            else
                                bgcolor = "Yellow";
                            // Except for the first group, the previous group's expenditure
                            // subtotal goes in column 7 of the sheet row above, and the current
                            // grid row's balance goes in column 8.
                            if (!rcount.Equals(6))
                            {
                                ((Excel.Range)worksheet.Cells[rcount - 1, 7]).Rows.Value2 = weektot;
                                ((Excel.Range)worksheet.Cells[rcount - 1, 8]).Rows.Value2 = row.Cells["BALANCE"].Value.ToString();
                            }

                            // The subtotal restarts for the new group before this row's
                            // expenditure is added.
                            weektot = 0;


                            ((Excel.Range)worksheet.Cells[rcount, 1]).Rows.Value2 = row.Cells["IODATE1"].Value.ToString().Substring(4, 2) + "월 " + row.Cells["IODATE1"].Value.ToString().Substring(6, 2) + "일";

                            ((Excel.Range)worksheet.Cells[rcount, 2]).Rows.Value2 = row.Cells["SECTION1"].Value.ToString();
                            ((Excel.Range)worksheet.Cells[rcount, 3]).Rows.Value2 = row.Cells["IOSECTIONS"].Value.ToString();
                            ((Excel.Range)worksheet.Cells[rcount, 4]).Rows.Value2 = row.Cells["ETC"].Value.ToString();
                            ((Excel.Range)worksheet.Cells[rcount, 6]).Rows.Value2 = row.Cells["EXPENDITURE"].Value.ToString();
                            // Expenditure text such as "30000" is parsed and added to the group
                            // subtotal.
                            weektot += System.Convert.ToDouble(row.Cells["EXPENDITURE"].Value.ToString());

                            // Remembers this row's section and balance, so the next row can detect
                            // a group change and the final balance can be written after the loop.
                            sec = row.Cells["SECTION1"].Value.ToString();
                            weektot2 = System.Convert.ToDouble(row.Cells["BALANCE"].Value.ToString());
                        }
                        else
                        {
                            ((Excel.Range)worksheet.Cells[rcount, 1]).Rows.Value2 = row.Cells["IODATE1"].Value.ToString().Substring(4, 2) + "월 " + row.Cells["IODATE1"].Value.ToString().Substring(6, 2) + "일";

                            ((Excel.Range)worksheet.Cells[rcount, 3]).Rows.Value2 = row.Cells["IOSECTIONS"].Value.ToString();
                            ((Excel.Range)worksheet.Cells[rcount, 4]).Rows.Value2 = row.Cells["ETC"].Value.ToString();
                            ((Excel.Range)worksheet.Cells[rcount, 6]).Rows.Value2 = row.Cells["EXPENDITURE"].Value.ToString();
                            // A row continuing the same group leaves column 2 blank and only adds
                            // to the running subtotal.
                            weektot += System.Convert.ToDouble(row.Cells["EXPENDITURE"].Value.ToString());

                            sec = row.Cells["SECTION1"].Value.ToString();
                            weektot2 = System.Convert.ToDouble(row.Cells["BALANCE"].Value.ToString());
                        }

                        // Yellow groups get palette index 36 in columns 1 to 8, and White groups
                        // get an explicit white fill.
                        if (bgcolor == "Yellow")
                        {
                            ((Excel.Range)worksheet.Cells[rcount, 1]).Interior.ColorIndex = 36;
                            ((Excel.Range)worksheet.Cells[rcount, 2]).Interior.ColorIndex = 36;
                            ((Excel.Range)worksheet.Cells[rcount, 3]).Interior.ColorIndex = 36;
                            ((Excel.Range)worksheet.Cells[rcount, 4]).Interior.ColorIndex = 36;
                            ((Excel.Range)worksheet.Cells[rcount, 5]).Interior.ColorIndex = 36;
                            ((Excel.Range)worksheet.Cells[rcount, 6]).Interior.ColorIndex = 36;
                            ((Excel.Range)worksheet.Cells[rcount, 7]).Interior.ColorIndex = 36;
                            ((Excel.Range)worksheet.Cells[rcount, 8]).Interior.ColorIndex = 36;
                        }
                        else
                        {
                            ((Excel.Range)worksheet.Cells[rcount, 1]).Interior.Color = ColorTranslator.ToOle(Color.White);
                            ((Excel.Range)worksheet.Cells[rcount, 2]).Interior.Color = ColorTranslator.ToOle(Color.White);
                            ((Excel.Range)worksheet.Cells[rcount, 3]).Interior.Color = ColorTranslator.ToOle(Color.White);
                            ((Excel.Range)worksheet.Cells[rcount, 4]).Interior.Color = ColorTranslator.ToOle(Color.White);
                            ((Excel.Range)worksheet.Cells[rcount, 5]).Interior.Color = ColorTranslator.ToOle(Color.White);
                            ((Excel.Range)worksheet.Cells[rcount, 6]).Interior.Color = ColorTranslator.ToOle(Color.White);
                            ((Excel.Range)worksheet.Cells[rcount, 7]).Interior.Color = ColorTranslator.ToOle(Color.White);
                            ((Excel.Range)worksheet.Cells[rcount, 8]).Interior.Color = ColorTranslator.ToOle(Color.White);
                        }
                        // rcount moves only for written rows, so after the loop rcount - 1 is the
                        // last written row, where the final subtotal and balance go.
                        rcount++;
                    }
                }

                ((Excel.Range)worksheet.Cells[rcount - 1, 7]).Rows.Value2 = weektot;
                ((Excel.Range)worksheet.Cells[rcount - 1, 8]).Rows.Value2 = weektot2;

                ((Excel.Range)worksheet.Cells[rcount, 5]).Rows.Value2 = this.txtSumReceipts.Text;

                ((Excel.Range)worksheet.Cells[rcount, 6]).Rows.Value2 = this.txtMonthExpenditure.Text;
                ((Excel.Range)worksheet.Cells[rcount, 7]).Rows.Value2 = this.txtMonthExpenditure.Text;

                ((Excel.Range)worksheet.Cells[rcount, 1]).Interior.Color = ColorTranslator.ToOle(Color.White);
                ((Excel.Range)worksheet.Cells[rcount, 2]).Interior.Color = ColorTranslator.ToOle(Color.White);
                ((Excel.Range)worksheet.Cells[rcount, 3]).Interior.Color = ColorTranslator.ToOle(Color.White);
                ((Excel.Range)worksheet.Cells[rcount, 4]).Interior.Color = ColorTranslator.ToOle(Color.White);
                ((Excel.Range)worksheet.Cells[rcount, 5]).Interior.Color = ColorTranslator.ToOle(Color.White);
                ((Excel.Range)worksheet.Cells[rcount, 6]).Interior.Color = ColorTranslator.ToOle(Color.White);
                ((Excel.Range)worksheet.Cells[rcount, 7]).Interior.Color = ColorTranslator.ToOle(Color.White);
                ((Excel.Range)worksheet.Cells[rcount, 8]).Interior.Color = ColorTranslator.ToOle(Color.White);


                ((Excel.Range)worksheet.Cells[rcount, 1]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 1]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 1]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 1]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;

                ((Excel.Range)worksheet.Cells[rcount, 2]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 2]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 2]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 2]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;


                ((Excel.Range)worksheet.Cells[rcount, 3]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 3]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 3]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 3]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;

                ((Excel.Range)worksheet.Cells[rcount, 4]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 4]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 4]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 4]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;


                ((Excel.Range)worksheet.Cells[rcount, 5]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 5]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 5]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 5]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;


                ((Excel.Range)worksheet.Cells[rcount, 6]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 6]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 6]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 6]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;


                ((Excel.Range)worksheet.Cells[rcount, 7]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 7]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 7]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 7]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;


                ((Excel.Range)worksheet.Cells[rcount, 8]).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 8]).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                ((Excel.Range)worksheet.Cells[rcount, 8]).Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = -4138;
                ((Excel.Range)worksheet.Cells[rcount, 8]).Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = -4138;
            }
            catch (System.Exception ex)
            {
                // A failure while automating Excel is shown, but the Excel instance and workbook
                // stay open.
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 주간 Count
        /// <summary>
        /// Computes a week number within the month from the start date: the integer part of (5 +
        /// day-of-week + 1 + day) / 7, with Sunday as 0. For Friday the 15th, (5 + 5 + 1 + 15) / 7
        /// = 26 / 7, which gives 3.
        /// </summary>
        private int GetWeekCount()
        {
            try
            {
                // The try has only an empty finally, so a date that cannot be parsed throws to the
                // caller.
                int _isStart = 0;
                DateTime dt = System.Convert.ToDateTime(this.timeIODateStart.Value);

                _isStart = System.Convert.ToInt32(Math.Truncate((5 + (int)dt.DayOfWeek + 1 + dt.Day) / 7.0D));
                return _isStart;
            }
            finally
            {
            }
        }
        #endregion

        #region 등록정보 읽기
        /// <summary>
        /// Restores the two order combo indices saved under the CASHIOSEARCH section. An empty
        /// value keeps the defaults set in Load, and a value that fails to parse or is out of range
        /// falls back to index 1.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // The profile is read twice, once to test for empty and once to convert.
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = System.Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX1"));
            }
            catch
            {
                // Index 1 is the fallback on any failure, which is not the same as the Load
                // defaults of 0 and 3.
                this.comboOrder1.SelectedIndex = 1;
            }

            // The second combo is handled in its own try, so a bad first value does not stop it
            // being restored.
            try
            {
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = System.Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX2"));
            }
            catch
            {
                this.comboOrder2.SelectedIndex = 1;
            }
        }
        #endregion

        #region 등록정보 쓰기
        /// <summary>
        /// Saves both order combo indices as strings under the same keys that GetReistryInformation
        /// reads.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile
                    (Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());

                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile
                    (Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 화면 닫기
        /// <summary>
        /// On close, saves the combo settings and closes the span-selection window, which would
        /// otherwise stay open as a separate MDI child.
        /// </summary>
        private void 현금출납장_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.SetReistryInformation();

                if (_frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
                }
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Recomputes the date range and fiscal year when the month changes. The range is rebuilt
        /// only when both a year and a month are selected, but the fiscal year is always recomputed
        /// from the current start date.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos must have a selection, because the month is passed 1-based and the
                // year is passed as text.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8
                        (LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        this.comboYear.Text,
                        this.comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD,
                        ref this.timeIODateStart,
                        ref this.timeIODateEnd);
                }

                // This runs even when the guard above skipped the range update, so it recomputes
                // the year from whatever start date is already set.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as the month handler, but triggered by a change of year.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8
                        (LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        this.comboYear.Text,
                        this.comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD,
                        ref this.timeIODateStart,
                        ref this.timeIODateEnd);
                }

                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear
                    (LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region btnDaySelect_Click
        /// <summary>
        /// Opens a new span-selection window, closing any earlier one first, and wires its event to
        /// CallBackSelectDay so the chosen dates fill the date pickers.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Because a new window is created each time, closing the old one here keeps only
                // one span-selection window open at a time.
                if (_frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
                }
                _frmSpanSelect = new 공통.기간선택();
                // The callback is attached before Show so a selection made right away is not
                // missed.
                _frmSpanSelect.FormSendEvent += new 공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                    
                // The window is an MDI child of the same parent as this form, which is why it is
                // not modal.
                _frmSpanSelect.MdiParent = base.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // The window is placed 70 pixels below the start date picker, using that control's
                // coordinates.
                _frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);

                _frmSpanSelect.Show();
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        /// <summary>
        /// Receives the chosen range from the span-selection window. The dates are applied only
        /// when both are non-empty, so a half-filled selection leaves the current range unchanged.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    // Setting the start date raises timeIODateStart_ValueChanged if that handler
                    // is wired, which recomputes _cashYear.
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
                }
            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        #region btnReference_Click
        /// <summary>
        /// Opens the department picker for the current fiscal year and, on OK, copies the first
        /// returned row's code and section name into the criteria boxes that the search requires.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                공통.부서선택 _frmIn = new 공통.부서선택();

                // The picker is loaded with codes for _cashYear, so the date range should be set
                // before choosing a code.
                _frmIn.DrawOutCode(this._cashYear);


                _frmIn.ShowDialog();

                // The result is read from the form after ShowDialog returns.
                DialogResult _returnDialog = _frmIn.DialogResult;

                if (_returnDialog == DialogResult.OK)
                {
                    DataTable _dtbl = new DataTable();

                    _dtbl = _frmIn.GetReturnData();

                    // If the picker returns no rows, the current code stays unchanged.
                    if (_dtbl.Rows.Count == 0) return;

                    // Only the first row is used, even when several are returned.
                    this.txtCode.Text = _dtbl.Rows[0]["CODE"].ToString();
                    this.txtIosection.Text = _dtbl.Rows[0]["SECTION"].ToString();
                }

            }
            catch (System.Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
