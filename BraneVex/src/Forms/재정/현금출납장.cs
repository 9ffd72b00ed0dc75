/*
 * Shows a cash book for a chosen date range, bank and sort order. The range is set on the pickers
 * directly, from the year and month combos, or through a 기간선택 popup. btnRangeSearch_Click resets
 * the cached totals, loads the prior-year and prior-month carry-overs, fills the grid (row by row
 * or grouped), then derives period, month-to-date, cumulative and next carry-over figures into
 * read-only text boxes. Those figures live in double fields that the Fill methods share, so the
 * call order in btnRangeSearch_Click is load-bearing. Printing and the Excel exports read the grid
 * and text boxes instead of querying again, and the two sort-combo indexes are kept in the
 * registry between sessions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using System.Globalization;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using BraneVex.Forms.인쇄;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Drawing2D;
using BraneVex.Forms.공통;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// 현금출납장
    /// </summary>
    public partial class 현금출납장 : DimodeBaseSDI
    {
        #region "전역변수"
        /// <summary>
        /// Excel.Application
        /// </summary>
        private Excel.Application app;

        /// <summary>
        /// Excel._Workbook
        /// </summary>
        private Excel._Workbook workbook;

        /// <summary>
        /// Excel._Worksheet
        /// </summary>
        private Excel._Worksheet worksheet;
        #endregion

        #region 속성설정

        /// <summary>
        /// _dataSet
        /// </summary>
        private DataSet _dataSet = null;

        /// <summary>
        /// 출력 데이터
        /// </summary>
        private DataTable _printData = null;

        /// <summary>
        /// 엑셀출력 주정보
        /// </summary>
        private ArrayList _weeksList = new ArrayList();

        /// <summary>
        /// 필드명
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();

        /// <summary>
        /// 회계년도
        /// </summary>
        private string _cashYear = string.Empty;

        /// <summary>
        /// 테이블명
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUNEACH;

        #endregion

        /// <summary>
        /// _beforeYearCarryOver
        /// </summary>
        private double _beforeYearCarryOver = 0.0;

        /// <summary>
        /// _beforeMonthCarryOver
        /// </summary>
        private double _beforeMonthCarryOver = 0.0;

        /// <summary>
        /// _sumReceipts
        /// </summary>
        private double _sumReceipts = 0.0;

        /// <summary>
        /// _sumExpenditure
        /// </summary>
        private double _sumExpenditure = 0.0;

        /// <summary>
        /// _monthReceipts
        /// </summary>
        private double _monthReceipts = 0.0;

        /// <summary>
        /// _monthExpenditure
        /// </summary>
        private double _monthExpenditure = 0.0;

        /// <summary>
        /// _totalReceipts
        /// </summary>
        private double _totalReceipts = 0.0;

        /// <summary>
        /// _totalExpenditure
        /// </summary>
        private double _totalExpenditure = 0.0;

        /// <summary>
        /// _nextCarryOver
        /// </summary>
        private double _nextCarryOver = 0.0;

        /// <summary>
        /// 없는 수입항목
        /// </summary>
        private bool _existReceipts = false;

        /// <summary>
        /// 없는 지출항목
        /// </summary>
        private bool _existExpenditure = false;

        #region 폼객체
        /// <summary>
        /// 기간선택폼
        /// </summary>
        private 기간선택 _frmSpanSelect = new 기간선택();

        /// <summary>
        /// 유튜브
        /// </summary>
        private 유튜브4 _frmYou = new 유튜브4();
        #endregion

        #region 생성자/소멸자
        /// <summary>
        /// 현금출납장
        /// </summary>
        public 현금출납장()
        {
            // Must run first: every later statement in the constructor touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            
            // this.Name is assigned inside InitializeComponent, so this call has to follow it to
            // receive the form's configured name rather than an empty one.
            SetPermissions(this.Name);

            // The grid columns have to exist before anything adds rows, because FillCashBook and
            // FillSumCashBook pass cell values by position in the order these columns are added.
            this.InitData();
            // Runs a database count at construction time to decide whether the account-transfer
            // checkbox is shown, before the form's Load handler runs.
            this.InitControls();          
        }
        #endregion

        #region 화면을 초기화
        /// <summary>
        /// 화면을 초기화한다. 계좌이체 자료가 있을 때만 계좌이체 포함 체크박스를 보인다.
        /// </summary>
        private void InitControls()
        {
            // Any exception, such as a failed query, is swallowed below. The checkbox then keeps
            // the visibility it had after InitializeComponent.
            try
            {
                // Counts rows with IO = 7 for the current calendar year taken from the system
                // clock, not for the year picked in comboYear. IO 8 rows are not part of this
                // count.
                string sQuery = string.Format("SELECT COUNT(*) cnt FROM {0} WHERE YEAR = {1} AND IO = 7", Constants.Cash.CASHGUBUN, DateTime.Now.Year.ToString() );
                DataTable dsTemp = DataAccess.GetDataSet(sQuery).Tables[0];
                if (dsTemp.Rows.Count == 0)
                    chkShowAccountTransfer.Visible = false;

                // The single COUNT value decides visibility: a count of 3 shows the checkbox, a
                // count of 0 hides it.
                int iRecordcontig = Convert.ToInt32(Code.GetZero(dsTemp.Rows[0][0].ToString()));
                chkShowAccountTransfer.Visible = (iRecordcontig > 0);
            }
            catch
            {
                // Leaves the constructor quietly, so a database problem at start-up shows no
                // message here.
                return;
            } 
        }
        #endregion

        #region 데이타 상항 초기화
        /// <summary>
        /// 데이타 상항 초기화
        /// </summary>
        private void InitData()
        {
            // Sets up the grid's columns once. Their names are the keys that SetPrintData and
            // PrintExcelWelvaRen later use to read cells.
            try
            {
                // Order matters: Rows.Add calls pass IODATE1, CODE, IOSECTION, IOSECTIONS,
                // RECEIPTS, EXPENDITURE, BALANCE, ETC, OBANKNAME, SECTION1 and SLIP positionally.
                // Inserting or reordering a column here would shift every value into the wrong
                // cell.
                cashListDataGridView.Columns.Add("IODATE1" ,"날짜");                
                cashListDataGridView.Columns.Add("CODE"    ,"CODE");
                cashListDataGridView.Columns.Add("IOSECTION" ,"분류항목");
                cashListDataGridView.Columns.Add("IOSECTIONS" ,"항목명");
                cashListDataGridView.Columns.Add("RECEIPTS"  ,"수입");
                cashListDataGridView.Columns.Add("EXPENDITURE","지출");
                cashListDataGridView.Columns.Add("BALANCE"   ,"잔고");
                cashListDataGridView.Columns.Add("ETC"       ,"비고");
                cashListDataGridView.Columns.Add("OBANKNAME" ,"은행");
                
                // SECTION1 and SLIP get zero width below. They only carry data for the Excel
                // export and for printing.
                cashListDataGridView.Columns.Add("SECTION1" , "분류항목1");
                cashListDataGridView.Columns.Add("SLIP" , "지출전표");

                // Row order matters in this grid because BALANCE is a running total computed in
                // query order, so a re-sorted view would show balances that no longer follow from
                // the rows above them.
                cashListDataGridView.SortDisable();
                // Eleven widths for eleven columns, matched by position. IOSECTIONS, SECTION1 and
                // SLIP receive 0.
                cashListDataGridView.ColumnsSize(new int[] { 60, 60, 200,0, 90, 90, 100, 120,180,0,0 });

                // IOSECTIONS is hidden outright, on top of its zero width.
                this.cashListDataGridView.Columns["IOSECTIONS"].Visible = false;

                // With only # placeholders, 1234567 renders as "1,234,567" and an integer 0
                // renders as an empty string. The literal 0 placed in the unused receipt or
                // expenditure cell of each row therefore shows blank.
                this.cashListDataGridView.Columns["RECEIPTS"].DefaultCellStyle.Format = "###,###,###";
                this.cashListDataGridView.Columns["RECEIPTS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.cashListDataGridView.Columns["EXPENDITURE"].DefaultCellStyle.Format = "###,###,###";
                this.cashListDataGridView.Columns["EXPENDITURE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.cashListDataGridView.Columns["BALANCE"].DefaultCellStyle.Format = "###,###,###";
                this.cashListDataGridView.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // EnableHeadersVisualStyles has to be false, otherwise visual styles would
                // override this custom header BackColor.
                this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                this.cashListDataGridView.EnableHeadersVisualStyles = false;
            }
            finally
            {
            }
        }
        #endregion

        #region 버튼클릭 - btnClose_Click
        /// <summary>
        /// 버튼클릭 - btnClose_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, whose handler saves the sort combos to the registry and
            // closes the popups.
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                // Errors go through the shared DisplayError helper with the form name, the same
                // pattern the other handlers use.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion 

        #region 버튼클릭 - btnExcel_Click
        /// <summary>
        /// 버튼클릭 - btnExcel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports what is currently in the grid. It does not search again, so the export
            // reflects the last search.
            try
            {
                // Nothing is exported when no search has produced rows.
                if (cashListDataGridView.Rows.Count == 0)
                    return;

                DimodeExcel xlsFact = new DimodeExcel();

                // The comparison is trimmed and lower-cased, so an environment value such as "
                // WelvaRen " also selects the template-based export. Any other value falls through
                // to the generic grid dump.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("welvaren"))
                {
                    PrintExcelWelvaRen();
                }
                else
                {
                    // Generic path: the whole grid, hidden columns and all, is handed to
                    // DimodeExcel.
                    xlsFact.ShowExcel(cashListDataGridView);
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion 

        #region 버튼클릭 - btnPrint_Click
        /// <summary>
        /// 버튼클릭 - btnPrint_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Builds a print table from the grid rows and passes it, with the range label and
            // summary box texts, to the modal 현금출납장인쇄 form.
            try
            {
                // _cashYear is recomputed from the current start picker value before the print
                // data is built.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // Copies the grid as it stands, so the printout matches the screen even if the
                // pickers were changed after the last search.
                SetPrintData();
                
                현금출납장인쇄 frmprint = new 현금출납장인쇄();
                frmprint._dataTable = _printData;
                // When start and end are the same day, the label shows one date. Otherwise it is
                // "start ~ end", each part formatted by GetTimeType2.
                if(timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    frmprint._span = DimodeDate.GetTimeType2(timeIODateStart.Value);
                else
                    frmprint._span = DimodeDate.GetTimeType2(timeIODateStart.Value) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value);
                
                // The print form gets the already formatted text of the boxes (for example
                // "1,234,567"), not the double fields behind them.
                frmprint._formulaInit = txtMonthCarryOver.Text;
                frmprint._formulaNext = txtNextCarryOver.Text;

                frmprint._foumulaMonth1 = txtMonthReceipts.Text;
                frmprint._foumulaMonth2 = txtMonthExpenditure.Text;

                frmprint._foumulaYear1 = txtTotalReceipts.Text;
                frmprint._foumulaYear2 = txtTotalExpenditure.Text;

                // Modal, so this form waits until the print preview is closed.
                frmprint.ShowDialog();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Load order: the combos are filled, the pickers are set to the current month, the boxes
        /// are locked, the sort combos get defaults, and finally the saved registry indexes replace
        /// those defaults.
        /// </summary>
        private void 현금출납장_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting the month combo inside FillComboBox fires
                // comboMonth_SelectedIndexChanged, which already computes a range. The two
                // assignments below then overwrite that range with the current calendar month.
                FillComboBox();

                string sToday = DimodeDate.GetTodayType1();

                // Start becomes the first day of today's month and end becomes that month's last
                // day. Assigning Start also fires timeIODateStart_ValueChanged, which refreshes
                // _cashYear.
                timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(sToday);
                timeIODateEnd.Value = DimodeDate.GetMonthLastDay(sToday);

                ToolTip tooltip = new ToolTip();
                tooltip.SetToolTip(lblMonthCarryOver, "[전년도 이월금] - [기간 수입 합] - [검색 시작일자의 직전일자까지의 합]");

                // Every summary box is read-only. Their values come only from the Fill methods of
                // a search, never from typing.
                txtYearCarryOver.ReadOnly = true;
                txtMonthCarryOver.ReadOnly = true;
                txtSumReceipts.ReadOnly = true;
                txtSumExpenditure.ReadOnly = true;
                txtSumBalance.ReadOnly = true;
                txtMonthReceipts.ReadOnly = true;
                txtMonthExpenditure.ReadOnly = true;
                txtTotalReceipts.ReadOnly = true;
                txtTotalExpenditure.ReadOnly = true;
                txtNextCarryOver.ReadOnly = true;
                txtSuJi.ReadOnly = true;

                // Both sort combos get the same list. The defaults are index 0 for the first and
                // index 3 for the second, and GetReistryInformation may replace them.
                CashCode.FillCashOrderCashio(ref this.comboOrder1);
                comboOrder1.SelectedIndex = 0;

                CashCode.FillCashOrderCashio(ref this.comboOrder2);
                comboOrder2.SelectedIndex = 3;

                // Runs last so stored sort choices win over the defaults set just above.
                this.GetReistryInformation();
            }
            finally
            {
            }
        }

        /// <summary>
        /// 콤보박스들을 조회한다.
        /// </summary>
        private void FillComboBox()
        {
            // The year handler is detached while the year is set. Otherwise it would fire before
            // the month combo has any items, with comboMonth.SelectedIndex still -1.
            try
            {
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                // The handler stays detached while the list is filled and
                // Constants.Cash.CASHTHISYEAR is selected as the year text.
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                // Re-attached here, so later user changes to the year do recompute the date range.
                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                // The month list is filled while comboMonth_SelectedIndexChanged is attached.
                // Selecting the current month below therefore fires it once the year is already
                // set.
                DefineLists.FillBungi(ref comboMonth);
                // If the current month text is not among the items, SelectedItem does not change
                // and no range is computed here. Load then sets the range anyway.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

                // cboOBankName is not a DropDownList, so free text is possible. Whatever text it
                // holds is used in the query filters, and empty text means no bank filter at all.
                DefineLists.FillBankDef(ref cboOBankName);
            }
            finally
            {
            }
        }
        #endregion

        #region 버튼클릭 - cboMonth_SelectedIndexChanged

        /// <summary>
        /// 월버튼클릭 - cboMonth_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MakeDayFromTo8 receives both pickers by ref to set the range for the chosen year and
            // month. Month index 0 is passed as month 1, index 11 as month 12.
            try
            {
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,ref timeIODateStart, ref timeIODateEnd);
                // _cashYear follows from the new start date, not from comboYear directly.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 콤보상자들이 바뀔때
        /// <summary>
        /// 시작일자 변경시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            // Keeps _cashYear in step with the start date. The end picker has no such handler
            // because only the start date decides the cash year.
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 버튼클릭 - btnRangeSearch_Click
        /// <summary>
        /// btnRangeSearch_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // _cashYear is computed first: both carry-over queries, the SECTION1 subquery and
            // FillTotal's year-start date all use it.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            // Clears the boxes, then zeroes the accumulators. FillSum and FillTotal add onto those
            // fields with +=, so without ClearData a second search would stack totals: 100,000 of
            // receipts twice would show 200,000.
            ClearControlData();
            ClearData();

            // Both carry-overs must be loaded before the grid, because FillCashBook and
            // FillSumCashBook start their running balance at _beforeMonthCarryOver.
            FillPreviousYearCarryOver();
            FillPreviousMonthCarryOver();

            // Default view lists each row. The summed view groups rows by code, section, IO and
            // date and ignores the bank and sort combos.
            if (radioDefault.Checked)
            {
                FillCashBook();
            }
            else
            {
                FillSumCashBook();
            }

            // FillSum reads _dataSet and the _existReceipts and _existExpenditure flags set by the
            // grid fill, so it must come after it.
            FillSum();
            FillMonth();
            FillTotal();
            // Uses _sumReceipts and _sumExpenditure, so it has to stay after FillSum.
            FillNextCarryOver();
        }
        #endregion  

        #region 전년도이월
        /// <summary>
        /// 전년도 이월금
        /// </summary>
        private void FillPreviousYearCarryOver()
        {
            try
            {
                // The bank text goes through as typed, so an empty bank box asks
                // GetPreviousYearCarryOver for the carry-over without a bank name.
                _beforeYearCarryOver = CashCode.GetPreviousYearCarryOver(Constants.Cash.CASHGUBUNOVERYEAR, _cashYear,cboOBankName.Text);
                // "#,##0" keeps a zero visible: 0 shows as "0", 1234567 as "1,234,567" and -2500
                // as "-2,500". The grid's "###,###,###" format would leave zero blank.
                txtYearCarryOver.Text = string.Format("{0:#,##0}",_beforeYearCarryOver);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 전월이월
        /// <summary>
        /// 전월 이월금
        /// </summary>
        private void FillPreviousMonthCarryOver()
        {
            try
            {
                // The character 월 is removed from Constants.Cash.CASHDAY, and what remains is
                // passed as the month argument for the cash-year start day.
                string sMonth = Constants.Cash.CASHDAY.Replace("월", "");
                // sStartDay is the first day of the cash year. The carry-over covers the span from
                // here up to the day before the search range.
                string sStartDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, sMonth, Constants.Cash.INPUTMETHOD);
                // The table-name argument is Constants.Cash.CASHGUBUN and
                // Constants.Cash.CASHGUBUNBASIC joined with an underscore.
                string cashGubun = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // The carry-over stops at the day before the start picker value. Rows inside the
                // range are then added once by the grid fill and never counted twice.
                string yesterDay = DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                // This value seeds the running balance in the grid and the next carry-over in
                // FillNextCarryOver.
                _beforeMonthCarryOver = CashCode.GetPreviousMonthCarryOver(Constants.Cash.CASHGUBUNOVERYEAR, cashGubun,_cashYear, cboOBankName.Text,sStartDay, yesterDay, Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO);
                txtMonthCarryOver.Text = string.Format("{0:#,##0}", _beforeMonthCarryOver); ;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 기간변경시
        /// <summary>
        /// 기간변경시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            // Recomputes the range when focus leaves the year combo, even if the year did not
            // change. It does not set _cashYear itself; that only happens through
            // timeIODateStart_ValueChanged if the start value actually changes.
            try
            {
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 현금출납장
        /// <summary>
        /// 현금출납장
        /// </summary>
        private void FillCashBook()
        {
            // Default view: one grid row per transaction in the range, with a running balance
            // starting from the prior-month carry-over.
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList alWhere = new ArrayList();
                string sWhere = string.Empty;
                string sTableName = Constants.Cash.CASHGUBUN;
                string cashGubun = Constants.Cash.CASHGUBUNBASIC;

                // Picker text in yyyy-MM-dd form loses its dashes and becomes an eight-digit
                // yyyyMMdd integer, which is how IODATE1 is compared. Text that is not numeric
                // throws and ends in the catch below.
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                
                // The start and end integers are passed to GetWhere as one pair for IODATE1.
                sWhere = SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND);

                // Without the checkbox only IO 1 and 2 are listed. With it, IO 7 and 8 rows join
                // them.
                if (chkShowAccountTransfer.Checked)
                    sWhere += " AND [IO] IN (1,2,7,8) ";
                else
                    sWhere += " AND [IO] IN (1,2) ";

                // Matches the bank on either OBANKNAME or IBANKNAME. Each apostrophe in the name
                // is doubled to keep the SQL literal intact. The fragment starts directly with
                // AND, which relies on the IO clause above ending in a space.
                if (!cboOBankName.Text.Equals(string.Empty))
                { 
                    sWhere+=  string.Format("AND (OBANKNAME = '{0}' OR IBANKNAME = '{0}')", cboOBankName.Text.Replace("'", "''"));
                }

                // The sort is always date first, then IO, and only then the two keys the user
                // picked. Within a day, rows are grouped by IO before the combo keys apply.
                ArrayList alOrder = new ArrayList();
                alOrder.Add(new DictionaryEntry("IODATE1", ""));
                alOrder.Add(new DictionaryEntry("IO", ""));
                alOrder.Add(comboOrder1);
                alOrder.Add(comboOrder2);

                // For IO 8 the bank column shows IBANKNAME instead of OBANKNAME, and the value is
                // still returned under the name OBANKNAME that the grid fill expects.
                sbQuery.AppendLine(" SELECT  [CODE], [IOSECTION],[IOSECTIONS], [IO], IODATE1, [MONEY], ETC, SLIP, ");
                sbQuery.AppendLine(" CASE WHEN [IO] = 8 THEN [IBANKNAME] ELSE [OBANKNAME] END [OBANKNAME]");
                // IO 7 and 8 rows get the fixed label '계좌이체' as SECTION1. Other rows look up
                // SECTION1 from the CASHGUBUNBASIC table by CODE and _cashYear among IO = 2 rows.
                // TOP 1 keeps the subquery scalar, and no match yields NULL.
                sbQuery.AppendLine(" , CASE WHEN [IO] IN (7,8) THEN '계좌이체' ELSE ");
                sbQuery.AppendLine("  (SELECT TOP 1 SECTION1 FROM " + cashGubun + " WHERE IO = 2 AND YEAR = " + _cashYear + " AND CODE = " + sTableName + ".CODE) END AS SECTION1 ");
                sbQuery.AppendLine(" FROM " + sTableName);
                sbQuery.AppendLine(" " + sWhere);
                sbQuery.AppendLine(SQLStringBuilder.GetOrder(alOrder));

                // _dataSet is kept in a field because FillSum reads it again after the grid is
                // filled.
                _dataSet = DataAccess.GetDataSet(sbQuery.ToString());

                // The grid is emptied before the empty-result checks, so a search with no rows
                // leaves an empty grid rather than stale rows.
                cashListDataGridView.Rows.Clear();

                if (_dataSet == null)
                    return;

                if (_dataSet.Tables.Count == 0)
                    return;

                if (_dataSet.Tables[0].Rows.Count == 0)
                    return;

                // Worked example: a carry-over of 100,000, then a 30,000 receipt gives 130,000,
                // then a 50,000 expenditure gives 80,000 in the BALANCE column.
                double dRunning = _beforeMonthCarryOver;

                foreach (DataRow dr in _dataSet.Tables[0].Rows)
                {
                    // Equals(1) compares boxed values, so a row only counts when IO comes back as
                    // a 32-bit integer. IO 1 and 8 are treated as money in.
                    if (dr["IO"].Equals(1) || dr["IO"].Equals(8))
                    {
                        // These flags let FillSum skip its scans when the range had no receipts or
                        // no expenditures.
                        _existReceipts = true;
                        dRunning += Convert.ToDouble(dr["MONEY"]);
                        // The expenditure cell gets 0, which the column format displays blank.
                        cashListDataGridView.Rows.Add(dr["IODATE1"], dr["CODE"],
                                                        dr["IOSECTION"], dr["IOSECTIONS"],
                                                        dr["MONEY"], 0, dRunning, dr["ETC"], dr["OBANKNAME"], dr["SECTION1"], dr["SLIP"]);
                    }

                    // IO 2 and 7 are treated as money out. Rows with any other IO value add
                    // nothing to the grid.
                    if (dr["IO"].Equals(2) || dr["IO"].Equals(7))
                    {
                        _existExpenditure = true;
                        // The balance can go negative, and the column format then shows a leading
                        // minus.
                        dRunning -= Convert.ToDouble(dr["MONEY"]);
                        cashListDataGridView.Rows.Add(dr["IODATE1"], dr["CODE"],
                                                        dr["IOSECTION"], dr["IOSECTIONS"],
                                                        0, dr["MONEY"], dRunning, dr["ETC"], dr["OBANKNAME"], dr["SECTION1"], dr["SLIP"]);
                    }
                }

                // The final running balance goes to txtSumBalance, which is hidden on the form.
                txtSumBalance.Text = string.Format("{0:#,##0}", dRunning);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 합산하여 현금출납장
        /// <summary>
        /// 합산하여 현금출납장
        /// </summary>
        private void FillSumCashBook()
        {
            // Summed view: transactions are totalled per code, section, IO and date, and a running
            // balance is kept over those totals.
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList alWhere = new ArrayList();
                string sWhere = string.Empty;
                string sTableName = Constants.Cash.CASHGUBUN;
                string cashGubun = Constants.Cash.CASHGUBUNBASIC;

                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                sWhere = SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND);
                
                // IO is fixed to 1 or 2 here, and neither the checkbox nor the bank text affects
                // this query. FillMonth and FillTotal, which run afterwards, still read both.
                sWhere += " AND ( IO = 1 OR IO = 2 ) ";

                // The order is fixed to date, IO and CODE. The sort combos are hidden in this view
                // and not used.
                ArrayList alOrder = new ArrayList();
                alOrder.Add(new DictionaryEntry("IODATE1", ""));
                alOrder.Add(new DictionaryEntry("IO", ""));
                alOrder.Add(new DictionaryEntry("CODE", ""));

                // ETC and OBANKNAME come back as a single space and there is no SLIP column, so
                // those grid cells carry no real data in this view.
                sbQuery.AppendLine(" SELECT  [CODE], [IOSECTION],[IOSECTIONS], [IO], IODATE1, SUM([MONEY]) MONEY, ' ' ETC, ' ' OBANKNAME ");
                
                sbQuery.AppendLine(" ,(SELECT TOP 1 SECTION1 FROM " + cashGubun + " WHERE IO = 2 AND YEAR = " + _cashYear + " AND CODE = " + sTableName + ".CODE) AS SECTION1 ");

                sbQuery.AppendLine(" FROM " + sTableName);
                sbQuery.AppendLine(" " + sWhere);
                // Two IO 1 rows with the same code and section on the same day, one for 10,000 and
                // one for 5,000, become one grid row for 15,000.
                sbQuery.AppendLine(" GROUP BY [CODE], [IOSECTION],[IOSECTIONS], [IO], IODATE1 ");
                sbQuery.AppendLine(SQLStringBuilder.GetOrder(alOrder));


                _dataSet = DataAccess.GetDataSet(sbQuery.ToString());

                cashListDataGridView.Rows.Clear();

                if (_dataSet == null)
                    return;

                if (_dataSet.Tables.Count == 0)
                    return;

                if (_dataSet.Tables[0].Rows.Count == 0)
                    return;

                // The balance starts from the prior-month carry-over, as in the default view.
                double dRunning = _beforeMonthCarryOver;

                foreach (DataRow dr in _dataSet.Tables[0].Rows)
                {
                    if (dr["IO"].Equals(1))
                    {
                        _existReceipts = true;
                        dRunning += Convert.ToDouble(dr["MONEY"]);
                        // Only ten values are passed, so the SLIP cell stays null. SetPrintData
                        // guards its SLIP read with a try block for this case.
                        cashListDataGridView.Rows.Add(dr["IODATE1"], dr["CODE"],
                                                        dr["IOSECTION"], dr["IOSECTIONS"],
                                                        dr["MONEY"], 0, dRunning, dr["ETC"], dr["OBANKNAME"], dr["SECTION1"]);
                    }

                    if (dr["IO"].Equals(2))
                    {
                        _existExpenditure = true;
                        dRunning -= Convert.ToDouble(dr["MONEY"]);
                        cashListDataGridView.Rows.Add(dr["IODATE1"], dr["CODE"],
                                                        dr["IOSECTION"], dr["IOSECTIONS"],
                                                        0, dr["MONEY"], dRunning, dr["ETC"], dr["OBANKNAME"], dr["SECTION1"]);
                    }
                }

                txtSumBalance.Text = string.Format("{0:#,##0}", dRunning);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion   

        #region 기간내합계
        /// <summary>
        /// 기간내합계
        /// </summary>
        private void FillSum()
        {
            // Totals receipts and expenditures over the rows of the last grid query, which feed
            // the range difference and the next carry-over.
            try
            {
                // With no rows the boxes stay as ClearControlData left them, empty rather than
                // "0".
                if (_dataSet.Tables[0].Rows.Count > 0)
                {
                    if (_existReceipts)
                    {
                        foreach (DataRow dr in _dataSet.Tables[0].Rows)
                        {
                            // IO is compared as text here, so this works whatever numeric type the
                            // column has. IO 8 and 7 only appear when the default view ran with
                            // the checkbox on.
                            if ((new ArrayList { "1", "8" }).Contains(dr["IO"].ToString()))
                                _sumReceipts += Convert.ToDouble(dr["MONEY"].ToString());
                        }
                    }

                    if (_existExpenditure)
                    {
                        foreach (DataRow dr in _dataSet.Tables[0].Rows)
                        {
                            if ((new ArrayList { "2", "7" }).Contains(dr["IO"].ToString()))
                                _sumExpenditure += Convert.ToDouble(dr["MONEY"].ToString());
                        }
                    }

                    txtSumReceipts.Text = string.Format("{0:#,##0}", _sumReceipts);
                    txtSumExpenditure.Text = string.Format("{0:#,##0}", _sumExpenditure);

                    // Receipts minus expenditures for the range: 300,000 in and 450,000 out shows
                    // "-150,000".
                    txtSuJi.Text = string.Format("{0:#,##0}", (_sumReceipts - _sumExpenditure));
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion 

        #region 월계
        /// <summary>
        /// 월계
        /// </summary>
        private void FillMonth()
        {
            // Month-to-date totals: from the first day of the start date's month to the end date.
            // Each total comes from its own SUM query.
            try
            {
                string sQuery = string.Empty;

                string _dateMonth = timeIODateStart.Value.Replace("-", "");

                // The first six characters yyyyMM are kept and "01" is appended, so a start of
                // yyyyMM15 gives yyyyMM01. A range spanning several months still begins at the
                // start month's first day.
                string _dateMonthBegin = _dateMonth.Substring(0, 6) + "01";

                string _dateMonthEnd = timeIODateEnd.Value.Replace("-", "");

                // With a bank and the checkbox on, either bank column matches. With the checkbox
                // off, only OBANKNAME is compared.
                if (!cboOBankName.Text.Equals(""))
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND {2} AND IODATE1 BETWEEN {3} AND {4}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (1,8)" : "IO = 1", chkShowAccountTransfer.Checked ? string.Format("([OBANKNAME] = '{0}' OR [IBANKNAME] = '{0}')", cboOBankName.Text.Replace("'", "''")) : string.Format("[OBANKNAME] = '{0}'", cboOBankName.Text.Replace("'", "''")), _dateMonthBegin, _dateMonthEnd);
                }
                else
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND IODATE1 BETWEEN {2} AND {3}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (1,8)" : "IO = 1", _dateMonthBegin, _dateMonthEnd);
                }

                // The query text is already a string; ToString just returns it.
                DataSet dataSet = DataAccess.GetDataSet(sQuery.ToString());

                // SUM returns one row holding NULL when nothing matches, so the NULL check leaves
                // _monthReceipts at the 0 set by ClearData.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    if (dataSet.Tables[0].Rows[0][0] != DBNull.Value)
                        _monthReceipts = Convert.ToDouble(dataSet.Tables[0].Rows[0][0]);
                }
                
                txtMonthReceipts.Text = string.Format("{0:#,##0}", _monthReceipts);

                // Same filters as the receipt query, with IO 2 (plus 7 when the checkbox is on)
                // for money out.
                if (!cboOBankName.Text.Equals(""))
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND {2} AND IODATE1 BETWEEN {3} AND {4}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (2,7)" : "IO = 2", chkShowAccountTransfer.Checked ? string.Format("([OBANKNAME] = '{0}' OR [IBANKNAME] = '{0}')", cboOBankName.Text.Replace("'", "''")) : string.Format("[OBANKNAME] = '{0}'", cboOBankName.Text.Replace("'", "''")),_dateMonthBegin, _dateMonthEnd);
                }
                else
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND IODATE1 BETWEEN {2} AND {3}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (2,7)" : "IO = 2", _dateMonthBegin, _dateMonthEnd);
                }

                dataSet = DataAccess.GetDataSet(sQuery.ToString());

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    if (dataSet.Tables[0].Rows[0][0] != DBNull.Value)
                        _monthExpenditure = Convert.ToDouble(dataSet.Tables[0].Rows[0][0]);
                }

                // Shown with "#,##0", so a month without expenditures shows "0".
                txtMonthExpenditure.Text = string.Format("{0:#,##0}", _monthExpenditure);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion 

        #region 누계
        /// <summary>
        /// 누계
        /// </summary>
        private void FillTotal()
        {
            // Cumulative totals from the start of the cash year to the end date. Receipts also
            // include the prior-year carry-over.
            try
            {
                string sQuery = string.Empty;
                string sMonth = Constants.Cash.CASHDAY.Replace("월", "");

                // The same cash-year start day that FillPreviousMonthCarryOver uses, so both
                // measure from the same point.
                string sYearBegin = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, sMonth, Constants.Cash.INPUTMETHOD);
                // The end of the cumulative span is the end picker, not a fixed year end.
                string sYearEnd = timeIODateEnd.Value.Replace("-", "");

                if (!cboOBankName.Text.Equals(""))
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND {2} AND IODATE1 BETWEEN {3} AND {4}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (1,8)" : "IO = 1", chkShowAccountTransfer.Checked ? string.Format("([OBANKNAME] = '{0}' OR [IBANKNAME] = '{0}')", cboOBankName.Text.Replace("'", "''")) : string.Format("[OBANKNAME] = '{0}'", cboOBankName.Text.Replace("'", "''")), sYearBegin, sYearEnd);
                }
                else
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND IODATE1 BETWEEN {2} AND {3}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (1,8)" : "IO = 1", sYearBegin, sYearEnd);
                }

                DataSet dataSet = DataAccess.GetDataSet(sQuery.ToString());

                // The prior-year carry-over is added before the query result. A carry-over of
                // 1,000,000 and receipts of 250,000 show as 1,250,000. This += relies on ClearData
                // having zeroed the field.
                _totalReceipts += _beforeYearCarryOver;

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    if (dataSet.Tables[0].Rows[0][0] != DBNull.Value)
                        _totalReceipts += Convert.ToDouble(dataSet.Tables[0].Rows[0][0]);
                }
                    
                txtTotalReceipts.Text = string.Format("{0:#,##0}", _totalReceipts);

                if (!cboOBankName.Text.Equals(""))
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND {2} AND IODATE1 BETWEEN {3} AND {4}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (2,7)" : "IO = 2", chkShowAccountTransfer.Checked ? string.Format("([OBANKNAME] = '{0}' OR [IBANKNAME] = '{0}')", cboOBankName.Text.Replace("'", "''")) : string.Format("[OBANKNAME] = '{0}'", cboOBankName.Text.Replace("'", "''")), sYearBegin, sYearEnd);
                }
                else
                {
                    sQuery = string.Format(" SELECT SUM(MONEY) TSUM FROM {0} WHERE {1} AND IODATE1 BETWEEN {2} AND {3}", Constants.Cash.CASHGUBUN, chkShowAccountTransfer.Checked ? "IO IN (2,7)" : "IO = 2", sYearBegin, sYearEnd);
                }

                dataSet = DataAccess.GetDataSet(sQuery.ToString());

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    if (dataSet.Tables[0].Rows[0][0] != DBNull.Value)
                        _totalExpenditure = Convert.ToDouble(dataSet.Tables[0].Rows[0][0]);
                }

                // The text is written even if the query found nothing, showing "0" from the zeroed
                // field.
                txtTotalExpenditure.Text = string.Format("{0:#,##0}", _totalExpenditure);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion
        
        #region 차기이월
        /// <summary>
        /// 차기이월
        /// </summary>
        private void FillNextCarryOver()
        {
            // Next carry-over = prior-month carry-over + range receipts − range expenditures.
            try
            {
                // Worked example: 80,000 + 300,000 − 120,000 = 260,000. This equals the last grid
                // balance when every queried row was added to the grid.
                _nextCarryOver = _beforeMonthCarryOver + _sumReceipts - _sumExpenditure;
                // Formatted like the other boxes, so a negative result shows with a minus sign.
                txtNextCarryOver.Text = string.Format("{0:#,##0}", _nextCarryOver);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 화면의 자료를 지운다
        /// <summary>
        /// 화면의 자료를 지운다.
        /// </summary>
        private void ClearControlData()
        {
            // The two carry-over result boxes txtMonthCarryOver and txtNextCarryOver are not
            // blanked here. Their own Fill methods overwrite them during each search.
            try
            {
                txtSumReceipts.Text = "";
                txtSumExpenditure.Text = "";
                txtSumBalance.Text = "";
                txtMonthReceipts.Text = "";
                txtMonthExpenditure.Text = "";
                txtTotalReceipts.Text = "";
                txtTotalExpenditure.Text = "";
                txtYearCarryOver.Text = "";
                txtSuJi.Text = "";
            }
            finally
            {
            }
        }
        #endregion 

        #region ClearData
        /// <summary>
        /// ClearData
        /// </summary>
        private void ClearData()
        {
            // Returns every shared accumulator and flag to its start state so the next search
            // begins from zero. The += steps in FillSum and FillTotal depend on this.
            try
            {
                _beforeYearCarryOver = 0.0;
                _beforeMonthCarryOver = 0.0;
                _sumReceipts = 0.0;
                _sumExpenditure = 0.0;
                _monthReceipts = 0.0;
                _monthExpenditure = 0.0;
                _totalReceipts = 0.0;
                _totalExpenditure = 0.0;
                _nextCarryOver = 0.0;

                _existReceipts = false;
                _existExpenditure = false;
            }
            finally
            {
            }
        }
        #endregion   

        #region _printData 설정
        /// <summary>
        /// _printData 설정
        /// </summary>
        private void SetPrintData()
        {
            // Builds _printData with the print table's layout and one row per grid row, in grid
            // order.
            try
            {
                // The sample query is used only for its columns. Clone copies the schema and none
                // of its rows.
                DataSet ds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                DataTable dt = ds.Tables[0];

                _printData = dt.Clone();

                // ORD numbers the rows from 1 in grid order.
                int i = 1;
                foreach (DataGridViewRow dgvr in cashListDataGridView.Rows)
                {
                    DataRow dr = _printData.NewRow();

                    dr["ORD"] = i;
                    // Raw cell values are read, not the formatted text, so an empty-looking
                    // receipt cell still holds the 0 that the grid fill put there.
                    dr["CASHIN"] = Code.GetZero(dgvr.Cells["RECEIPTS"].Value.ToString());
                    dr["CASHOUT"] = Code.GetZero(dgvr.Cells["EXPENDITURE"].Value.ToString());
                    dr["MONEY"] = Code.GetZero(dgvr.Cells["BALANCE"].Value.ToString());
                    dr["IODATE1"] = dgvr.Cells["IODATE1"].Value.ToString();
                    dr["IOSECTION"] = dgvr.Cells["IOSECTION"].Value.ToString();
                    dr["IOSECTIONS"] = dgvr.Cells["IOSECTIONS"].Value.ToString();
                    dr["ETC"] = dgvr.Cells["ETC"].Value.ToString();
                    dr["OBANKNAME"] = dgvr.Cells["OBANKNAME"].Value.ToString();
                    
                    // In the summed view the SLIP cell is null, so calling ToString on it throws.
                    // The empty catch leaves SLIP at the column's default and moves on.
                    try
                    { 
                        dr["SLIP"] = Code.GetZero(dgvr.Cells["SLIP"].Value.ToString());
                    }
                    catch
                    { 
                    
                    }

                    // A failure on any other cell ends the loop in the outer catch, leaving
                    // _printData with the rows added so far.
                    _printData.Rows.Add(dr);

                    i++;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion 

        #region 엑셀출력(사업별,현금한글빈칸삭제부분만)
        /// <summary>
        /// 엑셀출력(사업별,현금한글빈칸삭제부분만)
        /// </summary>
        private void PrintExcelWelvaRen()
        {
            // Fills a fixed workbook layout with the grid's code-2 rows, grouped by SECTION1 in
            // alternating colours with per-group totals. A footer row closes the sheet.
            try
            {
                int iWeek = 0;
                double dTotal = 0;
                double dLastTotal = 0;
                string sColor = "";
                string sSECTION1 = string.Empty;

                iWeek = GetWeekCount();
                
                // Called with the template name 수입지출부.xls, the working directory and "재정", and the
                // workbook is then opened from that same directory.
                ExtUtil.GetDataFromServer("수입지출부.xls",
                     Environment.CurrentDirectory + @"\", "재정");

                /* 엑셀오픈 */
                app = new Microsoft.Office.Interop.Excel.Application();
                // Missing.Value fills every optional Open argument so Excel uses its own defaults.
                workbook = app.Workbooks.Open(Environment.CurrentDirectory + @"\수입지출부.xls",
                                              Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                              Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                              Missing.Value, Missing.Value);
                
                worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                // Excel is shown before any cells are written, so the user sees the sheet fill.
                // The workbook is left open for them.
                app.Visible = true;


                int iRow = 1;

                // btnExcel_Click already returns on an empty grid, so in practice this point is
                // only reached with rows.
                if (cashListDataGridView.Rows.Count == 0)
                    return;

                System.Globalization.DateTimeFormatInfo dfInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo;
                // The week number for the title row comes from the current culture's calendar,
                // week rule and first weekday, applied to the start date.
                DateTime oDate = System.Convert.ToDateTime(timeIODateStart.Value);
                System.Globalization.Calendar cal = dfInfo.Calendar;

                iWeek = cal.GetWeekOfYear(oDate, dfInfo.CalendarWeekRule, dfInfo.FirstDayOfWeek);

                /* 주 */
                worksheet.Cells[iRow, 1].Rows.Value2 = _cashYear + "년 (" + iWeek + "주)  수입, 지출부";

                /* 이월금 */
                worksheet.Cells[4, 2].Rows.Value2 = "이월금";
                /* 이월금 */
                worksheet.Cells[4, 4].Rows.Value2 = "이월금";
                /* 이월금합계 */
                worksheet.Cells[4, 8].Rows.Value2 = txtMonthCarryOver.Text;

                /* 주일헌금 */
                worksheet.Cells[5, 2].Rows.Value2 = "헌금";
                /* 주일헌금 */
                worksheet.Cells[5, 4].Rows.Value2 = "주일헌금";
                /* 주일헌금합계 */
                worksheet.Cells[5, 5].Rows.Value2 = txtSumReceipts.Text;
                worksheet.Cells[5, 8].Rows.Value2 = Convert.ToDouble(txtMonthCarryOver.Text) + Convert.ToDouble(txtSumReceipts.Text);
                
                // Data rows start at row 6, under the fixed header rows 1 to 5.
                iRow = 6;

                // Walks the grid in display order, so groups follow the search's sort and a group
                // only continues while consecutive rows share SECTION1.
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    // Only rows whose CODE starts with "2" are written. The lower-case "code" key
                    // still finds the CODE column because grid column names are matched without
                    // regard to case.
                    if (ExtUtil.GetLeft(row.Cells["code"].Value.ToString(), 1).Equals("2"))
                    {
                        // A change of SECTION1 starts a new group. The fill colour alternates, and
                        // the very first group turns sColor from "" to "White".
                        if (sSECTION1.ToString() != row.Cells["SECTION1"].Value.ToString())
                        {
                            if (sColor != "White")
                            {
                                sColor = "White";
                            }
                            else
                            {
                                sColor = "Yellow";
                            }

                            // Before starting the next group, its predecessor's expenditure total
                            // and last balance go into columns 7 and 8 of that group's last
                            // written row. Row 6 has no predecessor, so it skips this step.
                            if (iRow != 6)
                            {
                                /* 가계지출합 */
                                worksheet.Cells[iRow - 1, 7].Rows.Value2 = dTotal;
                                /* 잔고 */
                                worksheet.Cells[iRow - 1, 8].Rows.Value2 = dLastTotal;
                            }

                            // Each group sums its own expenditures from zero.
                            dTotal = 0;

                            /* 날짜 */
                            worksheet.Cells[iRow, 1].Rows.Value2 = row.Cells["IODATE1"].Value.ToString().Substring(4, 2) + "월 " +
                                row.Cells["IODATE1"].Value.ToString().Substring(6, 2) + "일";

                            /* 사용처 */
                            worksheet.Cells[iRow, 2].Rows.Value2 = row.Cells["SECTION1"].Value.ToString();

                            /* 수입        */
                            worksheet.Cells[iRow, 3].Rows.Value2 = row.Cells["IOSECTIONS"].Value.ToString();
                            // Column 2 carries the SECTION1 label only on a group's first row.
                            worksheet.Cells[iRow, 4].Rows.Value2 = row.Cells["ETC"].Value.ToString();

                            /* 가계지출 */
                            worksheet.Cells[iRow, 6].Rows.Value2 = row.Cells["EXPENDITURE"].Value.ToString();
                            // The raw EXPENDITURE value is parsed as a number and added to the
                            // group total.
                            dTotal = dTotal + Convert.ToDouble(row.Cells["EXPENDITURE"].Value.ToString());
                            sSECTION1 = row.Cells["SECTION1"].Value.ToString();
                            // Only the balance of the group's most recent row is kept, and it is
                            // written when the group closes.
                            dLastTotal = Convert.ToDouble(row.Cells["BALANCE"].Value.ToString());
                        }
                        else
                        {
                            /* 날짜 */
                            worksheet.Cells[iRow, 1].Rows.Value2 = row.Cells["IODATE1"].Value.ToString().Substring(4, 2) + "월 " +
                                row.Cells["IODATE1"].Value.ToString().Substring(6, 2) + "일";

                            /* 수입        */
                            worksheet.Cells[iRow, 3].Rows.Value2 = row.Cells["IOSECTIONS"].Value.ToString();
                            // A continuing row leaves column 2 empty, so each section name appears
                            // only once at the top of its group.
                            worksheet.Cells[iRow, 4].Rows.Value2 = row.Cells["ETC"].Value.ToString();

                            /* 가계지출 */
                            worksheet.Cells[iRow, 6].Rows.Value2 = row.Cells["EXPENDITURE"].Value.ToString();
                            dTotal = dTotal + Convert.ToDouble(row.Cells["EXPENDITURE"].Value.ToString());
                            sSECTION1 = row.Cells["SECTION1"].Value.ToString();
                            // The balance is overwritten row by row, so at the group's end it
                            // holds that group's last running balance.
                            dLastTotal = Convert.ToDouble(row.Cells["BALANCE"].Value.ToString());
                        }
                        
                        // The whole row, columns A through H, takes the group colour.
                        if (sColor == "Yellow")
                        {
                            worksheet.Cells[iRow, 1].Interior.ColorIndex = 36;    /*노랑*/
                            worksheet.Cells[iRow, 2].Interior.ColorIndex = 36;    /*노랑*/
                            worksheet.Cells[iRow, 3].Interior.ColorIndex = 36;    /*노랑*/
                            worksheet.Cells[iRow, 4].Interior.ColorIndex = 36;    /*노랑*/
                            worksheet.Cells[iRow, 5].Interior.ColorIndex = 36;    /*노랑*/
                            worksheet.Cells[iRow, 6].Interior.ColorIndex = 36;    /*노랑*/
                            worksheet.Cells[iRow, 7].Interior.ColorIndex = 36;    /*노랑*/
                            worksheet.Cells[iRow, 8].Interior.ColorIndex = 36;    /*노랑*/
                        }
                        else
                        {
                            // Non-yellow rows are set to white explicitly, so any fill in the
                            // template's cells is replaced.
                            worksheet.Cells[iRow, 1].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                            worksheet.Cells[iRow, 2].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                            worksheet.Cells[iRow, 3].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                            worksheet.Cells[iRow, 4].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                            worksheet.Cells[iRow, 5].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                            worksheet.Cells[iRow, 6].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                            worksheet.Cells[iRow, 7].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                            worksheet.Cells[iRow, 8].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
                        }
                        // iRow only advances for rows that were written, so skipped non-code-2
                        // rows leave no gaps.
                        iRow++;
                    }
                }



               // Closes the last group on the last written row, since the loop only closes a group
               // when the next one starts.
               worksheet.Cells[iRow - 1, 7].Rows.Value2 = dTotal;
               // The footer that follows uses row iRow: receipts from txtSumReceipts,
               // month-to-date expenditure from txtMonthExpenditure, and the next carry-over.
               worksheet.Cells[iRow - 1, 8].Rows.Value2 = dLastTotal;
               /* 헌금계 */
               worksheet.Cells[iRow, 5].Rows.Value2 = txtSumReceipts.Text;   
               /* 지출계 */
               worksheet.Cells[iRow, 6].Rows.Value2 = txtMonthExpenditure.Text; 
               /* 다음이월금 */
               worksheet.Cells[iRow, 7].Rows.Value2 = txtNextCarryOver.Text;    
                
               // The footer row is forced to white in all eight columns, then given medium top and
               // bottom borders to set it apart from the data.
               worksheet.Cells[iRow, 1].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
               worksheet.Cells[iRow, 2].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
               worksheet.Cells[iRow, 3].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/ 
               worksheet.Cells[iRow, 4].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/ 
               worksheet.Cells[iRow, 5].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/
               worksheet.Cells[iRow, 6].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/ 
               worksheet.Cells[iRow, 7].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/ 
               worksheet.Cells[iRow, 8].Interior.Color = ColorTranslator.ToOle(Color.White);    /*화이트*/

               /******************************/
               worksheet.Cells[iRow, 1].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               // Each of the eight footer cells receives the same four settings: continuous top
               // and bottom edges, then medium weight on both.
               worksheet.Cells[iRow, 1].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 1].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 1].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
               /******************************/
               worksheet.Cells[iRow, 2].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 2].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 2].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 2].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
               /******************************/
               worksheet.Cells[iRow, 3].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 3].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 3].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 3].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
               /******************************/
               worksheet.Cells[iRow, 4].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 4].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 4].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 4].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
               /******************************/
               worksheet.Cells[iRow, 5].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 5].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 5].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 5].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
               /******************************/
               worksheet.Cells[iRow, 6].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 6].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 6].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 6].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
               /******************************/
               worksheet.Cells[iRow, 7].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 7].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 7].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 7].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
               /******************************/
               worksheet.Cells[iRow, 8].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 8].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
               worksheet.Cells[iRow, 8].Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
               worksheet.Cells[iRow, 8].Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;

               /******************************/

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 엑셀 주를 구한다.
        /// </summary>
        /// <returns></returns>
        private int GetWeekCount()
        {
            // Estimates which week of the month the start date falls in, using the weekday number
            // and the day of the month.
            try
            {
                int iWeekrow = 0;

                DateTime dtToday = Convert.ToDateTime(timeIODateStart.Value);

                // With Sunday as 0, a Wednesday (3) on day 15 gives (5 + 4 + 15) / 7 = 24 / 7 ≈
                // 3.43, truncated to 3.
                iWeekrow = Convert.ToInt32(Math.Truncate((Convert.ToDouble((5 + ((Convert.ToDouble(dtToday.DayOfWeek)) + 1)
                                                            + dtToday.Day)) / 7)));
                return iWeekrow;
            }
            finally
            {
            }
        }
        #endregion 

        #region GetReistryInformation - 레지스트리의 정보를 가져온다
        /// <summary>
        /// 레지스트리의 정보를 가져온다
        /// </summary>
        private void GetReistryInformation()
        {
            // An empty stored value keeps the Load defaults. A non-numeric value, or an index
            // outside the list, lands in the catch and selects index 1.
            try
            {
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX1").Equals(""))
                    comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX1"));
            }
            catch
            {
                comboOrder1.SelectedIndex = 1;
            }
            
            // The second sort key is read in its own try block, so a bad first value does not stop
            // this one from loading.
            try
            {
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX2").Equals(""))
                    comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX2"));
           
            }
            catch 
            {
                comboOrder2.SelectedIndex = 1;
            }
        }
        #endregion 

        #region SetReistryInformation - 레지스트리의 정보를 저장한다
        /// <summary>
        /// 레지스트리의 정보를 저장한다
        /// </summary>
        private void SetReistryInformation()
        {
            // Stores each SelectedIndex as text under CASHIOSEARCH, read back by
            // GetReistryInformation on the next Load. A value of -1 is stored when nothing is
            // selected.
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHIOSEARCH", "ORDERINDEX2", comboOrder2.SelectedIndex.ToString());
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion   

        #region 화면이 닫힐때
        /// <summary>
        /// 화면이 닫힐때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 현금출납장_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the sort choices first, then closes both popups. They were attached to the
            // parent window rather than to this form, so they would otherwise stay open.
            try
            {
                this.SetReistryInformation();
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion  

        /// <summary>
        /// 기본보기 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioMoney_CheckedChanged(object sender, EventArgs e)
        {
            // Switching views fires both radios' handlers, and each acts only when its own radio
            // becomes checked. The grid keeps the old result until the next search.
            try
            {
                if (radioDefault.Checked)
                {
                    // The default view uses the bank filter and both sort keys, so their controls
                    // come back into view.
                    lblBank.Visible = true;
                    cboOBankName.Visible = true;
                    lblOrder.Visible = true;
                    comboOrder1.Visible = true;
                    comboOrder2.Visible = true;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 합산하여 보기 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioName_CheckedChanged(object sender, EventArgs e)
        {
            // The summed view ignores the bank and sort controls, so they are hidden while it is
            // selected.
            try
            {
                if (radioSum.Checked)
                {
                    lblBank.Visible = false;
                    cboOBankName.Visible = false;
                    lblOrder.Visible = false;
                    comboOrder1.Visible = false;
                    comboOrder2.Visible = false;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 콤보박스 월 체인지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos need a selection before a range can be built. During FillComboBox the
            // year is set first, so this check passes when the month is selected.
            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                // _cashYear is refreshed from the start picker even when the range was not
                // recomputed.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 콤보박스 년 체인지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the month handler, so changing either combo rebuilds the range for the
                // current year and month pair.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Any earlier popup is closed and a new one is built, so only one exists and its callback
        /// is wired exactly once.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new 기간선택();
                // The popup reports its choice through CallBackSelectDay, which copies the two
                // dates into the pickers.
                _frmSpanSelect.FormSendEvent += new 기간선택.FormSendDataHandler(CallBackSelectDay);
                // The popup becomes a child of this form's parent window, placed 70 pixels below
                // the start picker's position.
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                _frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 선택월Form콜백
        /// </summary>
        /// <param name="day1"></param>
        /// <param name="day2"></param> 
        private void CallBackSelectDay(string day1, string day2)
        {
            // Both dates must be non-empty, otherwise the pickers keep their values. Setting the
            // start fires its ValueChanged handler, which refreshes _cashYear. No search runs
            // until the user asks for one.
            try
            {
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 계좌이체 보이기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowAccountTransfer_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox reruns the whole search immediately. The null sender and args
            // are never read by the search handler.
            btnRangeSearch_Click(null, null);
        }

        /// <summary>
        /// 유튜브4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblYou_Click(object sender, EventArgs e)
        {
            // The previous instance is closed before a new one is made, so at most one of these
            // popups is open.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            // The popup is placed just past the right edge of this form, using its position and
            // width, and 75 pixels lower.
            Point location = this.Location;
            int oldWidth = this.Width;
            _frmYou = new 유튜브4();
            // The form opens inside the main window: this form's Owner, or its MDI parent when opened from the menu.
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(location.X + oldWidth , location.Y + 75);
            _frmYou.Show();
            _frmYou.BringToFront();
           
        }

        /// <summary>
        /// 유튜브4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            // Hovering does the same as clicking, so each hover event closes the current popup and
            // opens a fresh one at the same spot.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            Point location = this.Location;
            int oldWidth = this.Width;

            _frmYou = new 유튜브4();
            // Same parent choice as the click handler: this form's Owner if set, otherwise its MDI
            // parent.
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(location.X + oldWidth, location.Y + 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }
    }
}
