/*
 * Builds monthly per-week summary tables of amounts per item code and shows them in the
 * DvStatistic grid, for income rows (IO = 1) and expense rows (IO = 2). The constructor fills the
 * report list. Load then fills the year and month combo boxes, whose change handlers pass both
 * date pickers by ref to DimodeDate.MakeDayFromTo8 to set the range. The search button picks one
 * of four methods by the selected report. Each method assembles SQL text with the picker dates
 * inlined as yyyyMMdd numbers, runs it with DataAccess.GetDataSet and binds the first table to the
 * grid. The two date-bucket reports first call MakeSelctQueryString1 or 2, which leave their week
 * columns in _selectQueryString for the caller to splice in, and the Excel button exports whatever
 * the grid holds.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// [월간주별집계표1] 화면
    /// 
    /// 수입항목 월간주별 통계표를 보여주는 화면
    /// </summary>
    public partial class 월간주별집계표1 : DimodeBaseSDI
    {
        #region CONSTANT

        public enum QueryListType
        {
            수입항목월간주별첫날포함
        }

        #endregion

        #region FIELDS

        /// <summary>
        /// Holds the value DimodeDate.GetCashYear returns for the start picker; it is recomputed on
        /// every search click.
        /// </summary>
        private string _cashYear = "";
        /// <summary>
        /// Carries the week-column SELECT fragment from MakeSelctQueryString1 or 2 to the query
        /// method that called it. Each of those methods rebuilds it from scratch, so it only
        /// matches the current pickers right after that call.
        /// </summary>
        private string _selectQueryString = "";

        #endregion


        #region CONSTRUCTORS

        /// <summary>
        /// 생성자
        /// </summary>
        public 월간주별집계표1()
        {
            // Must run first: it creates listStatisticTitle and wires its SelectedIndexChanged
            // handler, which InitData then triggers.
            InitializeComponent();

            // Selecting item 0 in InitData fires listStatisticTitle_SelectedIndexChanged, which
            // enables the date pickers. The combo boxes are still empty at this point and are
            // filled later in the Load handler.
            InitData();
        }

        #endregion


        #region EVENTS

        /// <summary>
        /// [월간주별집계표1] 화면이 로드되어질 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 월간주별집계표1_Load(object sender, EventArgs e)
        {
            // Filling the combos after construction sets the month, which raises
            // comboMonth_SelectedIndexChanged and so writes the initial date range into the
            // pickers.
            FillComboBox();
        }

        /// <summary>
        /// 통계표 목록을 초기화한다.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Clearing first keeps the list at exactly these four entries. Their positions 0
                // to 3 are the indexes that btnRangeSearch_Click and
                // listStatisticTitle_SelectedIndexChanged switch on, so reordering them changes
                // which report runs and which pickers are locked.
                listStatisticTitle.Items.Clear();
                listStatisticTitle.Items.Add("수입항목 월간 주별 통계표(주일기준)");
                listStatisticTitle.Items.Add("수입항목 월간 주별 통계표(첫날짜지정기준)");
                listStatisticTitle.Items.Add("수입항목 월간 주별 통계표(입력시 1,2,3,4,5주 지정)");
                listStatisticTitle.Items.Add("지출항목 월간 주별 통계표(입력시 1,2,3,4,5주 지정)");
                
                listStatisticTitle.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // The error is shown through DisplayError with the form name and not rethrown, so
                // construction goes on.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// [월간주별집계표1] 화면이 닫혀지고 난 후
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 월간주별집계표1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// [조회] 버튼을 클릭할 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before the selection check, so _cashYear is refreshed on every click, even
                // when no report is selected.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // With no report selected nothing is queried and the grid keeps its previous
                // content.
                if (listStatisticTitle.SelectedIndex == -1) return;

                // Index 0 buckets by Sunday-to-Saturday weeks and 1 by seven-day blocks from the
                // month's first day. Indexes 2 and 3 use the stored [weeks] column for income and
                // expense rows. Case 8 matches no list entry, so it and any other index do
                // nothing.
                switch (listStatisticTitle.SelectedIndex)
                {
                    case 0:
                        CashSec_Sum_m_w();          //수입항목월간주별
                        break;
                    case 1:
                        CashSec_Sum_m_w_First();          //수입항목월간주별(첫째날짜포함)
                        break;
                    case 2:
                        CashSec_Sum_m_w_insert();          //수입항목월간주별(주일 지정부분)
                        break;
                    case 3:
                        CashSec_Sum_m_w_out_insert();          //지출항목월간주별(주일 지정부분)
                        break;
                    case 8:
                        break;
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// [엑셀] 버튼을 클릭할 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid, before any search or after a query that returned no rows, is not
                // exported.
                if (DvStatistic.Rows.Count == 0) return;

                DimodeExcel dimodeExcel = new DimodeExcel();
                dimodeExcel.ShowExcel(DvStatistic);
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// [화면지움] 버튼을 클릭할 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// [닫기] 버튼을 클릭할 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// [년도] 컴보박스에서 Focus가 잃어버릴 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the picker range each time focus leaves the year box, without the
                // selection check used by the SelectedIndexChanged handlers. The month is passed
                // as SelectedIndex + 1, so the first comboMonth item is month 1 and an empty
                // selection gives 0.
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// [년도] 컴보박스에서 선택값이 변경될 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos need a selection before the range is rebuilt, which covers loading
                // while one list is still empty. Because the range is rebuilt from the combos, any
                // manual picker edit is overwritten whenever the year or month changes.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// [월] 컴보박스에서 선택값이 변경될 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard and call as the year handler. listStatisticTitle_SelectedIndexChanged
                // also calls this method directly.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion


        #region METHODS

        /// <summary>
        /// [년도], [분기] 컴보박스를 채우는 로직
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Detached while the year list is filled and the current year is set, so those
                // changes neither run the handler nor recompute the range before comboMonth has
                // been filled.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                // Reattached before the month is set, so later year changes by the user recompute
                // the range.
                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillBungi(ref this.comboMonth);

                // If this changes the selected index, it raises comboMonth_SelectedIndexChanged,
                // and with a year already selected that sets the initial range. There is no catch
                // block here, so an exception propagates out of the Load handler.
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            }
            finally
            {
            }
        }

        /// <summary>
        /// [ 수입항목분류 월간주별 (주의기준 입력) ] 리스트
        /// </summary>
        private void CashSec_Sum_m_w()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sb1 = new StringBuilder();
                string codeExp = string.Empty;
                string monStart = DimodeDate.GetMonthStartDateType1(this.timeIODateStart.SelectedDay.ToString("yyyy-MM-dd"));

                // Must run before the SELECT is assembled. It rebuilds _selectQueryString with one
                // column per Sunday-to-Saturday bucket of the month, and both halves of the UNION
                // splice that fragment in.
                MakeSelctQueryString2();

                sb.AppendLine(" SELECT CODE AS [수입코드], IOSECTIONS AS [수입항목]");
                // Dates are compared as numbers. With the dashes stripped, a picker value in
                // yyyy-MM-dd form becomes an eight-digit yyyyMMdd literal, and numeric order of
                // such values matches date order. codeExp is empty, so it adds nothing to the
                // condition.
                sb.AppendLine(" ,isnull(sum(case when IO = 1 AND [iodate1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND  " + this.timeIODateEnd.Value.Replace("-", "") + " " + codeExp + " then [money] end),0) as [합계] ");
                sb.AppendLine(_selectQueryString.ToString());   //Select 쿼리문 조각을 입력
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" WHERE [IO] = 1 AND [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " " + codeExp);

                // Grouping by code and item name gives one row per item. The part after UNION adds
                // a single totals row with code 999999 over the same range and the same week
                // fragment, so both halves must keep the same column list.
                sb.AppendLine(" GROUP BY CODE, IOSECTIONS ");
                sb.AppendLine(" UNION");
                sb.AppendLine(" SELECT 999999 as [수입코드], '합계' as [수입항목]");

                sb.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + this.timeIODateStart.Value.Replace("-", "") + " AND  " + this.timeIODateEnd.Value.Replace("-", "") + " then [money] end,0)),112),'.00','') as [합계]");
                sb.AppendLine(_selectQueryString.ToString());   //Select 쿼리문 조각을 입력
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" WHERE [IO] = 1 AND [iodate1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND  " + this.timeIODateEnd.Value.Replace("-", ""));
                // Sorting by code puts the 999999 totals row after all item codes below that
                // value.
                sb.AppendLine(" ORDER BY [수입코드] ");

                // Only the first table of the returned set is used.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Clearing the binding first drops the previous report's columns before the new
                // table is bound, because their week headings and count differ from month to
                // month.
                this.DvStatistic.DataSource = null;

                this.DvStatistic.DataSource = ds.Tables[0];
                // The thousands-separator format is set only on 합계, and a numeric format pattern
                // takes effect only when the cell value is a number.
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                // Starts at index 2, past the code and item columns, so 합계 and every week column
                // are right-aligned however many there are.
                for (int i = 2; i < ds.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Leaves no row highlighted after binding.
                this.DvStatistic.ClearSelection();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same query shape and grid setup as CashSec_Sum_m_w. The only difference is the week
        /// columns, which come from MakeSelctQueryString1 and so are seven-day blocks counted from
        /// the month's first day rather than Sunday-to-Saturday weeks.
        /// </summary>
        private void CashSec_Sum_m_w_First()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sb1 = new StringBuilder();
                string codeExp = string.Empty;

                MakeSelctQueryString1();         //선택된 일자에 따라서 첫날짜의 요일을 알아내어(일~토, 계속 배열이 다르게 해준다.(쿼리가 틀려진다.)

                sb.AppendLine(" SELECT CODE AS [수입코드], IOSECTIONS AS [수입항목]");
                sb.AppendLine(" ,isnull(sum(case when IO = 1 AND [iodate1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND  " + this.timeIODateEnd.Value.Replace("-", "") + " " + codeExp + " then [money] end),0) as [합계] ");
                sb.AppendLine(_selectQueryString.ToString());   //Select 쿼리문 조각을 입력
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" WHERE [IO] = 1 AND [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " " + codeExp);

                sb.AppendLine(" GROUP BY CODE, IOSECTIONS ");
                sb.AppendLine(" UNION");
                sb.AppendLine(" SELECT 999999 as [수입코드], '합계' as [수입항목]");

                sb.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + this.timeIODateStart.Value.Replace("-", "") + " AND  " + this.timeIODateEnd.Value.Replace("-", "") + " then [money] end,0)),112),'.00','') as [합계]");
                sb.AppendLine(_selectQueryString.ToString());   //Select 쿼리문 조각을 입력
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" WHERE [IO] = 1 AND [iodate1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND  " + this.timeIODateEnd.Value.Replace("-", ""));
                sb.AppendLine(" ORDER BY [수입코드] ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                this.DvStatistic.DataSource = null;

                this.DvStatistic.DataSource = ds.Tables[0];
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                for (int i = 2; i < ds.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                this.DvStatistic.ClearSelection();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// [ 수입항목분류 월간주별 (주일 선택 기준) ] 리스트
        /// </summary>
        private void CashSec_Sum_m_w_insert()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("");
                // Week columns here do not depend on dates. Each one sums [money] for rows whose
                // stored [weeks] value is 1 to 5, so there are always five of them and no
                // _selectQueryString is needed. Rows with any other [weeks] value still count
                // toward 합계 but appear in no week column.
                sb.AppendLine("SELECT code as '수입코드',iosections as '수입항목'");
                // Each sum is converted to varchar and any '.00' in the text is removed, so these
                // values arrive as strings; a text of 15000.00 becomes 15000.
                sb.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " then [money] end,0)),112),'.00','') as [합계]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 1  then [money] end,0)),112),'.00','') as [1주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 2  then [money] end,0)),112),'.00','') as [2주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 3  then [money] end,0)),112),'.00','') as [3주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 4  then [money] end,0)),112),'.00','') as [4주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 5  then [money] end,0)),112),'.00','') as [5주]");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // The range filter sits in WHERE, so the [weeks] buckets also count only rows
                // inside the picker range.
                sb.AppendLine(" WHERE IO = 1 AND [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", ""));
                sb.AppendLine(" group by code,iosections");

                sb.AppendLine(" union");

                // The totals row repeats the same expressions without GROUP BY, giving one row of
                // grand totals under code 999999.
                sb.AppendLine(" SELECT 999999 as '수입코드','합계' as '수입항목'");
                sb.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " then [money] end,0)),112),'.00','') as [합계]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 1  then [money] end,0)),112),'.00','') as [1주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 2  then [money] end,0)),112),'.00','') as [2주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 3  then [money] end,0)),112),'.00','') as [3주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 4  then [money] end,0)),112),'.00','') as [4주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 5  then [money] end,0)),112),'.00','') as [5주]");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" WHERE IO = 1 AND [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", ""));

                sb.AppendLine(" ORDER BY [수입코드] ");


                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                this.DvStatistic.DataSource = null;

                this.DvStatistic.DataSource = ds.Tables[0];
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                for (int i = 2; i < ds.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                this.DvStatistic.ClearSelection();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Expense counterpart of CashSec_Sum_m_w_insert. It reads Constants.Cash.CASHGUBUN instead
        /// of CASHGUBUNEACH, filters IO = 2, and names its key columns 지출코드 and 지출항목, which the
        /// ORDER BY must match.
        /// </summary>
        private void CashSec_Sum_m_w_out_insert()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("");
                sb.AppendLine("SELECT code as '지출코드',iosections as '지출항목'");
                sb.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " then [money] end,0)),112),'.00','') as [합계]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 1  then [money] end,0)),112),'.00','') as [1주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 2  then [money] end,0)),112),'.00','') as [2주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 3  then [money] end,0)),112),'.00','') as [3주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 4  then [money] end,0)),112),'.00','') as [4주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 5  then [money] end,0)),112),'.00','') as [5주]");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                sb.AppendLine(" WHERE IO = 2 AND [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", ""));
                sb.AppendLine(" group by code,iosections");

                sb.AppendLine(" union");

                sb.AppendLine(" SELECT 999999 as '지출코드','합계' as '지출항목'");
                sb.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", "") + " then [money] end,0)),112),'.00','') as [합계]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 1  then [money] end,0)),112),'.00','') as [1주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 2  then [money] end,0)),112),'.00','') as [2주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 3  then [money] end,0)),112),'.00','') as [3주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 4  then [money] end,0)),112),'.00','') as [4주]");
                sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [weeks] = 5  then [money] end,0)),112),'.00','') as [5주]");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                sb.AppendLine(" WHERE IO = 2 AND [IODATE1] BETWEEN " + this.timeIODateStart.Value.Replace("-", "") + " AND " + this.timeIODateEnd.Value.Replace("-", ""));


                sb.AppendLine(" ORDER BY [지출코드] ");


                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                this.DvStatistic.DataSource = null;

                this.DvStatistic.DataSource = ds.Tables[0];
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                for (int i = 2; i < ds.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                this.DvStatistic.ClearSelection();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Builds the week columns for the first-date report. Buckets are seven-day blocks that
        /// start on the first day of the start picker's month and end with the first block whose
        /// next start passes the end picker.
        /// </summary>
        private void MakeSelctQueryString1()
        {
            try
            {

                DateTime month_st_d = default(DateTime);        //월 시작일
                DateTime month_en_d = default(DateTime);        //월 끝일

                // DayOfWeek.GetHashCode() gives the enum's integer value for the month's first
                // day, 0 for Sunday through 6 for Saturday.
                int weekDay = Convert.ToDateTime(DimodeDate.GetMonthStartDateType1(this.timeIODateStart.Value)).DayOfWeek.GetHashCode();
                string monStart = DimodeDate.GetMonthStartDateType1(this.timeIODateStart.SelectedDay.ToString("yyyy-MM-dd"));

                // Each case sets month_en_d to the first Saturday, 6 - weekDay days after day 1; a
                // month starting on a Thursday (4) gets day 3.
                switch (weekDay)
                {
                    case 0:      //0 = 일요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(6);
                        break;
                    case 1:      //1 = 월요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(5);
                        break;
                    case 2:      //2 = 화요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(4);
                        break;
                    case 3:      //3 = 수요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(3);
                        break;
                    case 4:      //4 = 목요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(2);
                        break;
                    case 5:      //5 = 금요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(1);
                        break;
                    case 6:      //6 = 토요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = DateTime.Parse(monStart);
                        break;
                }

                // Overrides the switch result, so in this report the first bucket is always day 1
                // to day 7 whatever the weekday. For a 30-day month with the range ending on day
                // 30 the buckets are days 1-7, 8-14, 15-21, 22-28 and 29-35, and the next start,
                // day 36, ends the loop.
                month_en_d = month_st_d.AddDays(6);     //달의 첫째날짜가 첫째주의 월요일이 안닌경우만 허용한다.

                System.Text.StringBuilder sb = new StringBuilder();
                DateTime interDate = month_st_d;
                DateTime interDate1 = month_en_d;
                // Cleared before the loop, and the finished fragment is stored only after it. An
                // exception in between leaves the field empty, and because errors here are shown
                // and not rethrown, the caller still runs its query with no week columns.
                _selectQueryString = string.Empty;

                string codeExp = string.Empty;

                // This is a do-while, so at least one column is always emitted. Each pass adds one
                // column, and the next bucket starts the day after the current end and ends seven
                // days after it. The loop stops once the next start falls before the month's
                // first day or after the end date. The last bucket may run past the end date, but that does not
                // widen any sum, because the outer WHERE already limits rows to the range.
                do
                {
                    DateTime interDate2 = interDate1;
                    // Each column sums [money] for iodate1 within the bucket and is headed by the
                    // bucket's start. Both the yyyyMMdd literal and the heading assume
                    // ToShortDateString gives yyyy-MM-dd: removing the dashes gives the literal,
                    // and characters 5-6 and 8-9 give month and day. A bucket starting on the 8th
                    // of month 11 is headed 11월08일.
                    sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + interDate.ToShortDateString().Replace("-", "") + " AND  " + interDate1.ToShortDateString().Replace("-", "") + " " + codeExp + " then [money] end,0)),112),'.00','') as [" + interDate.ToShortDateString().Substring(5, 2) + "월" + interDate.ToShortDateString().Substring(8, 2) + "일]");
                    interDate = default(DateTime);
                    interDate1 = default(DateTime);

                    // Both new bounds come from the saved end in interDate2, so every bucket after
                    // the first spans exactly seven days, with no gap or overlap.
                    interDate = interDate2.AddDays(1);       //시작일을 끝날짜를 기준으로 하여 증가시킨다.
                    interDate1 = interDate2.AddDays(7);      //끝일을 끝날짜를 기준으로 하여 일주일(7)을 증가시키킨다.

                } while (Convert.ToInt32(interDate.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(monStart.Replace("-", "")) && (Convert.ToInt32(interDate.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", ""))) );      //월통계부분 마감

                // The calling query method reads this field right after this method returns.
                _selectQueryString = sb.ToString();
                string aa = sb.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds the week columns for the Sunday-based report. It matches MakeSelctQueryString1
        /// except that it keeps the switch's first-Saturday end for the first bucket.
        /// </summary>
        private void MakeSelctQueryString2()
        {
            try
            {

                DateTime month_st_d = default(DateTime);        //월 시작일
                DateTime month_en_d = default(DateTime);        //월 끝일

                // Each case below ends the first bucket 6 - weekDay days after day 1. For a month
                // starting on a Saturday (6) that gives a one-day first bucket.
                int weekDay = Convert.ToDateTime(DimodeDate.GetMonthStartDateType1(this.timeIODateStart.Value)).DayOfWeek.GetHashCode();
                string monStart = DimodeDate.GetMonthStartDateType1(this.timeIODateStart.SelectedDay.ToString("yyyy-MM-dd"));

                switch (weekDay)
                {
                    case 0:      //0 = 일요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(6);
                        break;
                    case 1:      //1 = 월요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(5);
                        break;
                    case 2:      //2 = 화요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(4);
                        break;
                    case 3:      //3 = 수요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(3);
                        break;
                    case 4:      //4 = 목요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(2);
                        break;
                    case 5:      //5 = 금요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = month_st_d.AddDays(1);
                        break;
                    case 6:      //6 = 토요일
                        month_st_d = DateTime.Parse(monStart);
                        month_en_d = DateTime.Parse(monStart);
                        break;
                }

                // The first bucket runs from day 1 to the first Saturday. For a month starting on
                // a Wednesday (weekDay 3) that is day 1 to day 4, for one starting on a Sunday day
                // 1 to day 7, and every later bucket runs Sunday to Saturday.

                System.Text.StringBuilder sb = new StringBuilder();
                DateTime interDate = month_st_d;
                DateTime interDate1 = month_en_d;
                _selectQueryString = string.Empty;

                string codeExp = string.Empty;

                // Same stepping as in MakeSelctQueryString1. Here too the lower bound of the loop
                // is the month's first day.
                do
                {
                    DateTime interDate2 = interDate1;
                    // For a 30-day month starting on a Wednesday, with the range ending on day 30,
                    // the columns cover days 1-4, 5-11, 12-18, 19-25 and 26-32. The next start,
                    // day 33, is past the end, so five columns are emitted.
                    sb.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + interDate.ToShortDateString().Replace("-", "") + " AND  " + interDate1.ToShortDateString().Replace("-", "") + " " + codeExp + " then [money] end,0)),112),'.00','') as [" + interDate.ToShortDateString().Substring(5, 2) + "월" + interDate.ToShortDateString().Substring(8, 2) + "일]");
                    interDate = default(DateTime);
                    interDate1 = default(DateTime);

                    interDate = interDate2.AddDays(1);       //시작일을 끝날짜를 기준으로 하여 증가시킨다.
                    interDate1 = interDate2.AddDays(7);      //끝일을 끝날짜를 기준으로 하여 일주일(7)을 증가시키킨다.
                } while (Convert.ToInt32(interDate.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(monStart.Replace("-", "")) && (Convert.ToInt32(interDate.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", ""))));      //월통계부분 마감

                // The calling query method reads this field right after this method returns.
                _selectQueryString = sb.ToString();
                string aa = sb.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        #endregion

        private void listStatisticTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int idx = listStatisticTitle.SelectedIndex;

                if (idx > -1)
                {
                    // Reports 0 and 1 build their buckets from the pickers, so the range stays
                    // editable. Reports 2 and 3 use the stored week number, so the pickers are
                    // locked and the range is reset to the current month of the selected year.
                    if (idx == 0 || idx == 1)       //전체월은 선택할 수 있다.
                    {
                        this.timeIODateStart.Enabled = true;
                        this.timeIODateEnd.Enabled = true;
                    }
                    else
                    {
                        this.timeIODateStart.Enabled = false;
                        this.timeIODateEnd.Enabled = false;
                        // Assigning SelectedItem raises SelectedIndexChanged only when the
                        // selection actually changes. The handler is therefore also called
                        // directly, so the range is rebuilt even when the current month was
                        // already selected.
                        comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                        this.comboMonth_SelectedIndexChanged(sender, e);
                    }
                }
                else
                {
                    // With no report selected the pickers are locked and the month is reset, but
                    // the handler is not called directly, so the range updates only if the month
                    // selection changes.
                    this.timeIODateStart.Enabled = false;
                    this.timeIODateEnd.Enabled = false;
                    comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
