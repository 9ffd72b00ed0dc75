/*
 * Shows a cash book for one purpose-offering item over a chosen date span. The span comes from the
 * year and month combos, the date pickers, or a pop-up span window, and `_cashYear` is recomputed
 * from it whenever the span changes. A search reads the selected item's two codes, then runs in
 * order: previous-year and previous-month carry-overs, the grid rows with a running balance, the
 * span sums, the month totals, the year totals and the next carry-over. These steps share the
 * private amount fields, which `ClearData` zeroes first. Print and Excel export both work from
 * whatever the grid and the total boxes hold after the last search.
 */
#region USING

using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

#endregion

/**
* @file 목적헌금현금출납장.cs
* @brief
* - 현금출납장루틴이 포함된 화일
*/

namespace BraneVex.Forms.재정
{
    public partial class 목적헌금현금출납장 : DimodeBaseSDI
    {
        /// <summary>
        /// The member order matches the order `InitData` adds the grid columns, so casting a member
        /// to int gives its column index. For example, `RECEIPTS` is 3, `EXPENDITURE` 4 and
        /// `BALANCE` 5.
        /// </summary>
        private enum eTotalColumns { IODATE1, CODE, IOSECTION, RECEIPTS, EXPENDITURE, BALANCE, ETC }

        #region Variables

        /// <summary>
        /// Holds the last `FillCashBook` query result. `FillSum` computes its sums from the first
        /// table, so `FillCashBook` must run before it.
        /// </summary>
        private DataSet _dataSet = null;
        /// <summary>
        /// Built by `SetPrintData` from the grid rows and handed to the print form.
        /// </summary>
        private DataTable _printData = null;

        private ArrayList _selectAttribute = new ArrayList();

        /// <summary>
        /// Derived from the start date through `GetCashYear` by most handlers, but `cboYear_Leave`
        /// sets it straight from the year combo text. The carry-over and year-total queries depend
        /// on it.
        /// </summary>
        private string _cashYear = string.Empty;

        private string _tableName = Constants.Cash.CASHGUBUNEACH;     // 테이블 이름

        /// <summary>
        /// These amounts belong to a single search. `ClearData` zeroes all of them so values from
        /// an earlier item or span do not leak into the next one.
        /// </summary>
        private double _beforeYearCarryOver = 0.0;    // 전년도 이월금
        private double _beforeMonthCarryOver = 0.0;   // 전월 이월금
        private double _sumReceipts = 0.0;             // 총 수입
        private double _sumExpenditure = 0.0;         // 총 지출
        private double _monthReceipts = 0.0;          // 월 수입
        private double _monthExpenditure = 0.0;       // 월 지출
        private double _totalReceipts = 0.0;          // 해당년도 총 수입
        private double _totalExpenditure = 0.0;       // 해당년도 총 지출
        private double _nextCarryOver = 0.0;          // 다음 이월금

        /// <summary>
        /// `FillCashBook` sets a flag once it reads at least one row of that IO type. Nothing but
        /// `ClearData` sets them back to false.
        /// </summary>
        private Boolean _existReceipts = false;       // 수입 존재여부
        private Boolean _existExpenditure = false;    // 지출 존재여부

        /// <summary>
        /// The selected item's `COCODE1` and `COCODE2` values, read when a search starts. Receipt
        /// queries filter on the first, expenditure queries on the second, and `FillCashBook`
        /// accepts either.
        /// </summary>
        private string _purposeCode1 = string.Empty;
        private string _purposeCode2 = string.Empty;

        /// <summary>
        /// `btnDaySelect_Click` closes and replaces this window each time, and the `FormClosed`
        /// handler closes it when this form closes.
        /// </summary>
        private 공통.기간선택 _frmSpanSelect = new 공통.기간선택();


        #endregion

        #region Constructor

        public 목적헌금현금출납장()
        {
            this.InitializeComponent();

            // `this.Name` is assigned inside `InitializeComponent`, so permissions can only be
            // applied after the designer code has run.
            base.SetPermissions(this.Name);

            this.InitData();
        }

        /// <summary>
        /// 그리드의 컬럼을 초기화한다.
        /// </summary>
        private void InitData()
        {
            // `SetPrintData` reads cells by these column names, and the column order must match
            // `eTotalColumns` because the styles below index columns by that enum.
            try
            {
                // column 계산
                cashListDataGridView.Columns.Add("IODATE1", "날짜");
                cashListDataGridView.Columns.Add("CODE", "CODE");
                cashListDataGridView.Columns.Add("IOSECTION", "분류항목");
                cashListDataGridView.Columns.Add("RECEIPTS", "수입");
                cashListDataGridView.Columns.Add("EXPENDITURE", "지출");
                cashListDataGridView.Columns.Add("BALANCE", "잔고");
                cashListDataGridView.Columns.Add("ETC", "비고");

                cashListDataGridView.SortDisable();
                // Widths are applied in column order: date 60, `CODE` 60, item 200, receipts 90,
                // expenditure 90, balance 100, note 120.
                cashListDataGridView.ColumnsSize(new int[] { 60, 60, 200, 90, 90, 100, 120 });

                // With the `#` placeholders a numeric zero formats as an empty string, so the 0
                // that `FillCashBook` writes on the unused side of each row shows as a blank cell.
                cashListDataGridView.Columns[(int)eTotalColumns.RECEIPTS].DefaultCellStyle.Format = "###,###,###";
                cashListDataGridView.Columns[(int)eTotalColumns.RECEIPTS].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns[(int)eTotalColumns.EXPENDITURE].DefaultCellStyle.Format = "###,###,###";
                cashListDataGridView.Columns[(int)eTotalColumns.EXPENDITURE].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns[(int)eTotalColumns.BALANCE].DefaultCellStyle.Format = "###,###,###";
                cashListDataGridView.Columns[(int)eTotalColumns.BALANCE].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // Header visual styles are switched off on the next line so this custom header
                // colour is drawn instead of the system theme.
                this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor =
                    System.Drawing.Color.FromArgb(255, 224, 250, 255);
                this.cashListDataGridView.EnableHeadersVisualStyles = false;
            }
            finally
            {
            }
        }

        #endregion

        #region Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }


        /// <summary>
        /// 현금출납장엑셀로저장 이벤트.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid does not let users add rows, so the count stays zero until a search has
                // filled it and there is nothing to export before then.
                if (cashListDataGridView.Rows.Count == 0) return;


                DimodeExcel dimodeExcel = new DimodeExcel();
                dimodeExcel.ShowExcel(cashListDataGridView);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 미리보기이벤트.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes `_cashYear` from the current start date. `SetPrintData` itself reads
                // only the grid.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);

                // 인쇄할 데이터를 만드는 함수를 수행
                SetPrintData();

                // The print form receives the grid copy plus the carry-over and total boxes as
                // displayed text. It therefore prints whatever the last search left there, even if
                // the pickers have changed since.
                인쇄.현금출납장인쇄 f = new 인쇄.현금출납장인쇄();
                f._dataTable = _printData;
                // The span compares the picker strings: when start equals end a single date is
                // printed, otherwise "start ~ end", each formatted by `GetTimeType2`.
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    f._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                else
                    f._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " +
                              DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());

                f._formulaInit = txtMonthCarryOver.Text;
                f._formulaNext = txtNextCarryOver.Text;
                f._foumulaMonth1 = txtMonthReceipts.Text;
                f._foumulaMonth2 = txtMonthExpenditure.Text;
                f._foumulaYear1 = txtTotalReceipts.Text;
                f._foumulaYear2 = txtTotalExpenditure.Text;

                f.ShowDialog();
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 폼로딩이벤트.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 현금출납장_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first so that `comboYear` holds the cash year before `FillCashCodePurpose`
                // loads the items for that year further down.
                FillComboBox();

                // 현재일자를 가져옴.
                string nowTime = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();

                // 처음 시작 시간은 이번달이 가진 시작일 가져옴.
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthStartDateType1(nowTime);

                // 끝나는 시간은 이번달 마지막일을 구함.
                timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(nowTime);

                // The tooltip on the previous-month label spells out how the carry-over is made
                // up.
                ToolTip toolTip1 = new ToolTip();
                string msg = "[전년도 이월금]" + " - " + "[기간 수입 합]" + " - " + "[검색 시작일자의 직전일자까지의 합]";
                toolTip1.SetToolTip(this.lblMonthCarryOver, msg);

                // Loads the purpose items for the year shown in `comboYear`.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCodePurpose(ref this.cboCode,
                                                                                Constants.Cash.CODE1CODE2,
                                                                                this.comboYear.Text);

                // Starts with no item selected, so a search stops early until the user picks one.
                this.cboCode.SelectedIndex = -1;

                // The summary boxes are display only; the `Fill` methods write all of their
                // values.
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
            }
            finally
            {
            }
        }


        /// <summary>
        /// 콤보박스 값을 채우는 함수.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Detaching the handler keeps the year assignment below from running
                // `comboYear_SelectedIndexChanged`. It is reattached straight afterwards.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);

                // 년도를 채움.
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;

                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                // 월을 채움.
                DefineLists.FillMonthsType1(ref comboMonth);
                // Selecting the month raises `comboMonth_SelectedIndexChanged`. The `Load` handler
                // sets both pickers after this call, so the pickers show its values on start.
                comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();
            }
            finally
            {
            }            
        }
        
        /// <summary>
        /// 월 콤보박스 값 바뀔때 발생.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// Keeps `_cashYear` in step with every start-date change the picker reports, whether
        /// typed, picked or set by code.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

		/// <summary>
		/// 검색 버튼 이벤트.
		/// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // `_cashYear` is refreshed first because the carry-over and year-total queries below
            // depend on it.
            _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            // `ClearData` must run before the `Fill` steps, because `FillTotal` adds into
            // `_totalReceipts` and the `exist` flags are only ever set to true during a search.
            ClearControlData();
            ClearData();

            // 해당 항목 코드
            DataRowView rowView = (DataRowView)cboCode.SelectedItem;

            // With no item chosen, the search stops here after clearing the totals and the code
            // box.
            if (rowView == null)
            {
                this.txtCode.Text = "";
                return;
            }
            // Order matters below. The month carry-over seeds the running balance in
            // `FillCashBook`. `FillCashBook` sets `_dataSet` and the flags that `FillSum` reads.
            // The year carry-over feeds `FillTotal`. `FillNextCarryOver` uses the span sums and so
            // must run after `FillSum`.
            this._purposeCode1 = rowView.Row["COCODE1"].ToString();
            this._purposeCode2 = rowView.Row["COCODE2"].ToString();

            // 전년도 이월금 구함
            FillPreviousYearCarryOver();

            // 전월 이월금 구함
            FillPreviousMonthCarryOver();

            // 수입 지출 현금출납장
            FillCashBook();

            // 수입, 지출 합계
            FillSum();

            // 해당 항목의 당월 합계
            FillMonth();

            // 해당 항목의 해당년도 월 합계
            FillTotal();

            // 다음 이월금 구함
            FillNextCarryOver();
        }

        /// <summary>
        /// 전년도 이월금을 구함.
        /// </summary>
        private void FillPreviousYearCarryOver()
        {
            try
            {
                // The year carry-over is shown only in `txtYearCarryOver`, which the designer
                // keeps hidden, but `FillTotal` also adds it into the year receipts.
                _beforeYearCarryOver = IxveNix.Win.DimodeUtils.CashCode.GetPreviousYearCarryOver(
                    Constants.Cash.CASHGUBUNOVERYEAR, _cashYear, Constants.Cash.CASHFINANCE1);

                // `#,##0` always prints at least one digit, so zero shows as "0". For example,
                // 1234567 becomes "1,234,567".
                txtYearCarryOver.Text = string.Format("{0:#,##0}", _beforeYearCarryOver);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 전월 이월금을 구하는 함수. 
        /// </summary>
        private void FillPreviousMonthCarryOver()
        {
            try
            {
                // The day setting has the "월" character removed before it is passed as the day
                // argument for the cash-year start.
                string cashDay = Constants.Cash.CASHDAY.Replace("월", "");

                // `beforeDay` is the first day of the cash year `_cashYear`, which is where the
                // carry-over range begins.
                string beforeDay = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, _cashYear, cashDay,
                    Constants.Cash.INPUTMETHOD);


                // Joins `CASHGUBUN` and `CASHGUBUNBASIC` with an underscore into the span-type
                // argument for the library call.
                string spangubun = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                // The day before the search start, so the carry-over covers the cash-year start up
                // to, but not including, the span being listed.
                string beforeToDay = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType2(
                    timeIODateStart.Value);

                DataRowView rowView =
                    (DataRowView)cboCode.SelectedItem;
                // With no selected item the amount keeps the zero `ClearData` gave it, and the box
                // shows "0".
                if (rowView != null)
                {
                    _beforeMonthCarryOver =
                        IxveNix.Win.DimodeUtils.CashCode.GetPreviousMonthCarryOverPurpose(
                            Constants.Cash.CASHGUBUNOVERYEAR, spangubun, _cashYear, Constants.Cash.CASHFINANCE1,
                            beforeDay, beforeToDay, Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO,
                            Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO, this._purposeCode1,
                            this._purposeCode2);
                }
                
                txtMonthCarryOver.Text = string.Format("{0:#,##0}", _beforeMonthCarryOver);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }


        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other handlers, this one takes `_cashYear` straight from the combo
                // text rather than deriving it from the start date.
                _cashYear = comboYear.Text;

                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

                // Reloads the item list for the newly chosen year, since the items are fetched per
                // year.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCodePurpose(ref this.cboCode,
                                                                                Constants.Cash.CODE1CODE2,
                                                                                this.comboYear.Text);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 수입과 지출 부분을 채우는 함수
        /// </summary>
        private void FillCashBook()
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                // The date filter is a from/to pair of integers made from the "yyyy-MM-dd" picker
                // strings with the dashes removed. For example, "2009-11-02" becomes 20091102.
                // `GetWhere` turns the pair into the opening `WHERE` clause that the IO and code
                // conditions are appended to.
                ArrayList attribute = new ArrayList();
                string sql = string.Empty; // sql where조건이 들어갈 곳
                string spangubun = Constants.Cash.CASHGUBUN;

                // where 조건 생성부분
                attribute.Add(new DictionaryEntry("IODATE1",
                                                  new DictionaryEntry(
                                                      Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                                                      Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""))
                                          )));

                // 날짜전체 from to를 and를 건다
                sql = SQLStringBuilder.GetWhere(attribute, SQLStringBuilder.AndOr.AND);

                // 입출금구분 from to를 and 적용
                sql += " AND ( IO = 1 OR IO = 2 ) ";

                //  코드가 걸린경우 and를 이용
                sql = sql + " AND ( CODE = " + this._purposeCode1 + " OR CODE = " + this._purposeCode2 + " ) ";

                // 그형식에 맞춰 쿼리문을 짜고 
                strQuery.AppendLine(" SELECT  [CODE], [IOSECTION], [IO], IODATE1, [MONEY], ETC ");
                // The table name comes from `Constants.Cash.CASHGUBUN`, the same table the month
                // and year sum queries read.
                strQuery.AppendLine(" FROM " + spangubun);
                strQuery.AppendLine(" " + sql);
                // Rows are sorted by date, then IO, so within one day the receipts (IO 1) come
                // before the expenditures (IO 2) in the running balance.
                strQuery.AppendLine(" ORDER BY IODATE1,  IO, CODE");

                // 해당 쿼리문에 대한 데이타셋을 채운다.
                _dataSet = DataAccess.GetDataSet(strQuery.ToString());

                // The grid is cleared before the empty checks, so a search that finds no rows
                // leaves an empty grid and `txtSumBalance` keeps the blank set by
                // `ClearControlData`.
                cashListDataGridView.Rows.Clear();

                // 만약 존재하지 않다면 끝낸다.
                if (_dataSet == null)
                    return;
                if (_dataSet.Tables.Count == 0)
                    return;
                if (_dataSet.Tables[0].Rows.Count == 0)
                    return;

                // 이월금을 잔고칸에 채움
                double balance = _beforeMonthCarryOver;
                // The balance starts from the previous-month carry-over and is updated per row.
                // For example, a carry-over of 100,000, then a receipt of 50,000 and an
                // expenditure of 30,000 give balances of 150,000 and then 120,000.
                foreach (DataRow dr in _dataSet.Tables[0].Rows)
                {
                    // 수입부분일 경우
                    if (dr["IO"].Equals(1))
                    {
                        // A boxed value's `Equals(1)` is true only when the `IO` column comes back
                        // as `Int32`. A row whose IO matches neither branch adds no grid row and
                        // does not change the balance.
                        _existReceipts = true;

                        balance += Convert.ToDouble(dr["MONEY"]);
                        cashListDataGridView.Rows.Add(
                            dr["IODATE1"],
                            dr["CODE"],
                            dr["IOSECTION"],
                            dr["MONEY"],
                            0,
                            balance,
                            dr["ETC"]
                            );
                    }

                    // 지출부분일 경우
                    if (dr["IO"].Equals(2))
                    {
                        _existExpenditure = true;

                        balance -= Convert.ToDouble(dr["MONEY"]);
                        cashListDataGridView.Rows.Add(
                            dr["IODATE1"],
                            dr["CODE"],
                            dr["IOSECTION"],
                            0,
                            dr["MONEY"],
                            balance,
                            dr["ETC"]
                            );
                    }
                }

                // The final running balance: carry-over plus span receipts minus span
                // expenditures.
                this.txtSumBalance.Text = string.Format("{0:#,##0}", balance);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }


        /// <summary>
        /// 수입, 지출 총 합을 구하는 함수.
        /// </summary>
        private void FillSum()
        {
            // If `FillCashBook` left `_dataSet` null or without tables, the access below throws,
            // and the exception is shown through `DisplayError`.
            try
            {
                // 해당하는 해당 행이 있다면 계산하여 채움
                if (_dataSet.Tables[0].Rows.Count > 0)
                {
                    if (_existReceipts)
                        _sumReceipts = Convert.ToDouble(_dataSet.Tables[0].Compute("Sum(MONEY)", "IO=1"));
                    if (_existExpenditure)
                        _sumExpenditure = Convert.ToDouble(_dataSet.Tables[0].Compute("Sum(MONEY)", "IO=2"));

                    txtSumReceipts.Text = string.Format("{0:#,##0}", _sumReceipts);
                    txtSumExpenditure.Text = string.Format("{0:#,##0}", _sumExpenditure);
                }
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 당월 합계를 구하는 함수.
        /// </summary>
        private void FillMonth()
        {
            try
            {
                string sql = string.Empty;

                // 시작일자가 속한 달의 1일부터 종료일자가 속한 달의 말일까지
                string startDay = timeIODateStart.Value.Replace("-", "");
                // The range widens to whole months, from day 01 of the start month to day "31" of
                // the end month. It is compared as a number, so 31 covers every month end. For
                // example, a start of 20091102 and an end of 20091130 give 20091101 to 20091131.
                string monthFirstDay = startDay.Substring(0, 6) + "01";
                string endDay = timeIODateEnd.Value.Replace("-", "");
                string monthLastDay = endDay.Substring(0, 6) + "31";

                sql = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN +
                      " WHERE IO = 1 AND IODATE1 BETWEEN " + monthFirstDay + " AND " + monthLastDay;
                // The receipt sum filters on the first purpose code only, and the expenditure
                // query below filters on the second.
                sql += " AND CODE = " + this._purposeCode1 + "  ";
                DataSet dsReceipts = DataAccess.GetDataSet(sql.ToString());

                // `SUM` over no matching rows returns one row holding `NULL`. The `DBNull` check
                // then leaves the amount at the zero set by `ClearData`.
                if (dsReceipts.Tables[0].Rows.Count > 0)
                {
                    if (dsReceipts.Tables[0].Rows[0][0] != System.DBNull.Value)
                        _monthReceipts = Convert.ToDouble(dsReceipts.Tables[0].Rows[0][0]);
                }

                txtMonthReceipts.Text = string.Format("{0:#,##0}", _monthReceipts);



                sql = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN +
                      " WHERE IO = 2 AND IODATE1 BETWEEN " + monthFirstDay + " AND " + monthLastDay;
                sql += " AND CODE = " + this._purposeCode2 + "  ";
                DataSet dsExpenditure = DataAccess.GetDataSet(sql.ToString());

                if (dsExpenditure.Tables[0].Rows.Count > 0)
                {
                    if (dsExpenditure.Tables[0].Rows[0][0] != System.DBNull.Value)
                        _monthExpenditure = Convert.ToDouble(dsExpenditure.Tables[0].Rows[0][0]);
                }

                txtMonthExpenditure.Text = string.Format("{0:#,##0}", _monthExpenditure);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 해당년도 합계을 구하는 함수.
        /// </summary>
        private void FillTotal()
        {
            try
            {
                string sql = string.Empty;
                string cashDay = Constants.Cash.CASHDAY.Replace("월", "");
                // The year totals run from the first day of the cash year to the search end date,
                // not just over the listed span.
                string beforeDay = DimodeDate.GetStartDayType1(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, this._cashYear, cashDay, Constants.Cash.INPUTMETHOD);

                string today = timeIODateEnd.Value.Replace("-", "");

                sql = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN +
                      " WHERE IO = 1 AND IODATE1 BETWEEN " + beforeDay + " AND " + today;
                sql += " AND CODE = " + this._purposeCode1 + "  ";
                DataSet dsReceipts = DataAccess.GetDataSet(sql.ToString());

                // Year receipts include the previous-year carry-over. For example, a carry-over of
                // 200,000 and year receipts of 800,000 show 1,000,000. Expenditure has no such
                // carry-over term. This `+=` relies on `ClearData` having zeroed the field.
                _totalReceipts += _beforeYearCarryOver;
                if (dsReceipts.Tables[0].Rows.Count > 0)
                {
                    if (dsReceipts.Tables[0].Rows[0][0] != System.DBNull.Value)
                        _totalReceipts += Convert.ToDouble(dsReceipts.Tables[0].Rows[0][0]);
                }

                txtTotalReceipts.Text = string.Format("{0:#,##0}", _totalReceipts);



                sql = " SELECT SUM(MONEY) TSUM FROM " + Constants.Cash.CASHGUBUN +
                      " WHERE IO = 2 AND IODATE1 BETWEEN " + beforeDay + " AND " + today;
                sql += " AND CODE = " + this._purposeCode2 + "  ";
                DataSet dsExpenditure = DataAccess.GetDataSet(sql.ToString());

                if (dsExpenditure.Tables[0].Rows.Count > 0)
                {
                    if (dsExpenditure.Tables[0].Rows[0][0] != System.DBNull.Value)
                        _totalExpenditure = Convert.ToDouble(dsExpenditure.Tables[0].Rows[0][0]);
                }

                txtTotalExpenditure.Text = string.Format("{0:#,##0}", _totalExpenditure);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        /// <summary>
        /// 다음 이월금을 구하는 함수.
        /// </summary>
        private void FillNextCarryOver()
        {
            try
            {
                // Uses the same terms as the grid's running balance. For example, 100,000 + 50,000
                // − 30,000 = 120,000, which equals the last balance cell when every row is IO 1 or
                // 2.
                _nextCarryOver = _beforeMonthCarryOver + _sumReceipts - _sumExpenditure;

                txtNextCarryOver.Text = string.Format("{0:#,##0}", _nextCarryOver);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }


        /// <summary>   
        /// 컨트롤에 있는 데이타를 초기화 시킴
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                // `txtMonthCarryOver` and `txtNextCarryOver` are not cleared here;
                // `FillPreviousMonthCarryOver` and `FillNextCarryOver` overwrite them once a
                // search gets past the item check.
                this.txtSumReceipts.Text = "";
                this.txtSumExpenditure.Text = "";
                this.txtSumBalance.Text = "";

                this.txtMonthReceipts.Text = "";
                this.txtMonthExpenditure.Text = "";

                this.txtTotalReceipts.Text = "";
                this.txtTotalExpenditure.Text = "";
                this.txtYearCarryOver.Text = "";
            }
            finally
            {
            }
            
        }

        /// <summary>
        /// 멤버변수에 있는 데이타를 초기화 시킴
        /// </summary> 
        private void ClearData()
        {
            try
            {
                // Called at the start of every search so each sum starts at zero and both flags
                // start false.
                this._beforeYearCarryOver = 0.0;
                this._beforeMonthCarryOver = 0.0;
                this._sumReceipts = 0.0;
                this._sumExpenditure = 0.0;
                this._monthReceipts = 0.0;
                this._monthExpenditure = 0.0;
                this._totalReceipts = 0.0;
                this._totalExpenditure = 0.0;
                this._nextCarryOver = 0.0;

                this._existReceipts = false;
                this._existExpenditure = false;
            }
            finally
            {
            }
        }

        private void cboMonth_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 인쇄시에만 사용하는 함수.
        /// </summary>
        private void SetPrintData()
        {
            try
            {
                // The sample query result is used only for its schema. `Clone` copies the columns
                // without any rows, giving an empty table shaped like the print source.
                DataSet dsCreate = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());

                DataTable dtCreate = dsCreate.Tables[0];
                _printData = dtCreate.Clone();

                // `ORD` numbers the printed rows from 1 in grid order.
                int index = 1;
                foreach (DataGridViewRow dr in cashListDataGridView.Rows)
                {
                    DataRow row = _printData.NewRow();
                    row["ORD"] = index;
                    // Amounts are read from the grid cells by column name, so they carry the
                    // balances exactly as `FillCashBook` computed them.
                    row["CASHIN"] = Code.GetZero(dr.Cells["RECEIPTS"].Value.ToString());
                    row["CASHOUT"] = Code.GetZero(dr.Cells["EXPENDITURE"].Value.ToString());
                    row["MONEY"] = Code.GetZero(dr.Cells["BALANCE"].Value.ToString());
                    row["IODATE1"] = dr.Cells["IODATE1"].Value.ToString();
                    row["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                    row["ETC"] = dr.Cells["ETC"].Value.ToString();

                    _printData.Rows.Add(row);
                    index++;
                }
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        #endregion

        private void cboCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The code box shows the `CODE` field of the selected item row, or is blanked when
                // nothing is selected.
                DataRowView rowView = (DataRowView)this.cboCode.SelectedItem;
                if (rowView == null)
                    this.txtCode.Text = "";
                else
                    this.txtCode.Text = rowView.Row["CODE"].ToString();
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }


        private void cboCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Opening the list clears the current choice and the code box. The user must pick
                // an item again before a search will run past its item check.
                this.cboCode.SelectedIndex = -1;
                this.cboCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The span is rebuilt only when both a year and a month are selected. The month
                // index is 0-based, so index 0 is passed as month 1. `_cashYear` is refreshed
                // either way.
                if ((this.comboYear.SelectedIndex > -1) && (this.comboMonth.SelectedIndex > -1))
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(
                        IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart,
                        ref this.timeIODateEnd);
                }

                this._cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }  

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the month handler: the span is rebuilt only with both combos
                // selected, and `_cashYear` is always re-derived from the start date.
                if ((this.comboYear.SelectedIndex > -1) && (this.comboMonth.SelectedIndex > -1))
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(
                        IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart,
                        ref this.timeIODateEnd);
                }

                this._cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        } 

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Any open span window is closed and a new one is created, so only one is shown
                // and only the new one calls `CallBackSelectDay`.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                _frmSpanSelect = new 공통.기간선택();
                _frmSpanSelect.FormSendEvent += new 공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                // Shown as an MDI child of this form's parent, not as a modal dialog.
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Placed 70 pixels below the start picker's position. That position is relative to
                // the picker's group box, not to the screen.
                _frmSpanSelect.Location = new System.Drawing.Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both dates must be non-empty, otherwise the pickers stay as they are. Setting
                // them does not run a search; the user still presses Search.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }

        private void 목적헌금현금출납장_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Closes the span window together with this form so it does not stay open under
                // the MDI parent.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
            }
            catch (Exception fe)
            {
                base.DisplayError(this.Name, fe.Message, fe);
            }
        }
    }
}
