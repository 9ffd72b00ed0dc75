/*
 * Shows, for one fiscal year and either receipts or expenditures, each budget category's budget,
 * its total over the selected date range, the difference between them and twelve monthly sums in a
 * grid, which can be exported to Excel or sent to a report. Load fills the year and month combos
 * and the date pickers, then SetTableName builds the twelve month labels and join aliases from the
 * start date, and only after that does InitDataGridView use those labels as column names. The
 * search button runs FillYearMonthSum. It builds one SQL statement with a rolled-up total join and
 * twelve monthly joins, loads the result into _yearMonthDataSet, copies the rows into the grid and
 * appends a highlighted totals row. Year and month changes recompute the date range and labels.
 * The print button copies the grid rows into a table shaped like a sample query's result and opens
 * the report.
 */
using CodeVendor.Controls;
using BraneVex.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// 년간월별집계표
    /// </summary>
    public class 년간월별집계표 : DimodeBaseSDI
    {
        #region Designer
        /// <summary>
        /// Controls created and laid out by InitializeComponent, so they are null until the
        /// constructor has run it.
        /// </summary>
        private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private DimodePanel dimodePanel2;
        /// <summary>
        /// Result grid. Its columns are added in InitDataGridView, not by the designer, and
        /// FillYearMonthSum fills it by position in that column order.
        /// </summary>
        private DimodeDataGridView cashListDataGridView;
        private DimodePanel dimodePanel1;
        private DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// Selects expenditures (IO value 2) instead of receipts (IO value 1). FillYearMonthSum
        /// reads this at search time, and the CheckedChanged handler sets the print title.
        /// </summary>
        private DimodeRadioButton radioOutput;
        private DimodeRadioButton radioInput;
        /// <summary>
        /// Disabled in the designer. Its selected index plus one is passed to the date-range
        /// helper, and Load selects its "전체" item.
        /// </summary>
        private DimodeComboBox comboMonth;
        /// <summary>
        /// Its text is inserted unquoted into every [YEAR] condition of the query.
        /// </summary>
        private DimodeComboBox comboYear;
        private DimodeLabel dimodeLabel17;
        /// <summary>
        /// Start and end of the whole range. The user cannot edit them (Enabled is false); the date
        /// helper sets them. The start date also anchors the twelve monthly windows.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel dimodeLabel1;
        private DimodeButton btnExcel;
        /// <summary>
        /// Report title passed to the printout; the radio handlers overwrite it when the
        /// receipts/expenditures choice changes.
        /// </summary>
        private DimodeTextBox txtTitle;
        private DimodeButton btnRangeSearch;
        private DimodeLabel dimodeLabel2;
        private DimodeButton btnClose;
        private DimodeButton btnPrint;
        #endregion

        /// <summary>
        /// 년도별월별합산 데이터셋
        /// </summary>
        private DataSet _yearMonthDataSet = null;
        /// <summary>
        /// 월별 테이블 이름
        /// </summary>
        private string[] _tableNameList = new string[12];
        /// <summary>
        /// Month labels such as "3월" in window order from the start date. They serve as grid column
        /// names, SQL column aliases, DataRow keys and report headers, so all four uses must agree.
        /// </summary>
        private string[] _monthList = new string[12];
        /// <summary>
        /// Fiscal year from GetCashYear, recomputed whenever the start date, year or month handlers
        /// run.
        /// </summary>
        private string _calculateCashThisYear = string.Empty;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 년간월별집계표 생성자
        /// </summary>
        public 년간월별집계표()
        {
            // InitializeComponent sets Name, so it must run before SetPermissions reads Name.
            InitializeComponent();
            SetPermissions(Name);
        }
        #region InitDataGridView
        /// <summary>
        /// 그리드뷰 초기화 설정
        /// </summary>
        private void InitDataGridView()
        {
            // Called from Load after SetTableName, because the twelve month columns take both
            // their names and headers from _monthList.
            try
            {
                // These first seven columns are in the order FillYearMonthSum's Rows.Add passes
                // its values; reordering them here means changing that call too.
                cashListDataGridView.Columns.Add("SECTION", "분류항목");
                cashListDataGridView.Columns.Add("CODE", "코드");
                cashListDataGridView.Columns.Add("DEPTH", "DEPTH");
                cashListDataGridView.Columns.Add("HASCHILD", "HASCHILD");
                cashListDataGridView.Columns.Add("예산", "예산");
                cashListDataGridView.Columns.Add("합계", "합계");
                cashListDataGridView.Columns.Add("차액", "차액");
                //+월별
                for (int i = 0; i < 12; i++)
                    cashListDataGridView.Columns.Add(_monthList[i].ToString(), _monthList[i].ToString());

                //정렬금지
                cashListDataGridView.SortDisable();

                //헤더 절대규칙
                cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xFF, 0xE0, 0xFA, 0xFF);
                // WinForms ignores the header BackColor set above while header visual styles are
                // enabled.
                cashListDataGridView.EnableHeadersVisualStyles = false;

                //보이지 않는 Column
                cashListDataGridView.ColumnsInvisible(new string[] { "DEPTH", "HASCHILD" });
                // Column 사이즈
                cashListDataGridView.ColumnsSize(new int[] { 140,80,60,60,100,100,100,100,100,100,100,100,100,100,100,100,100,100});
                // Format 변형
                for (int i = 4; i < 19; i++)
                {
                    // Indices 4 to 18 cover 예산, 합계, 차액 and the twelve months (15 columns). With
                    // this format 1234567 shows as 1,234,567 and 0 shows as 0, because the last
                    // placeholder is a 0.
                    cashListDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0";
                    cashListDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Freezing a column also freezes every column to its left, so everything through
                // 차액 (including the hidden DEPTH and HASCHILD) stays put while the month columns
                // scroll.
                cashListDataGridView.Columns["SECTION"].Frozen = true;
                cashListDataGridView.Columns["CODE"].Frozen = true;
                cashListDataGridView.Columns["예산"].Frozen = true;
                cashListDataGridView.Columns["합계"].Frozen = true;
                cashListDataGridView.Columns["차액"].Frozen = true;
            }
            catch (Exception err)
            {
                // Errors are shown through DisplayError instead of being rethrown; the form's
                // handlers follow the same pattern.
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion
        #region 검색버튼 btnRangeSearch_Click
        /// <summary>
        /// 검색버튼 btnRangeSearch_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // The query uses whatever the date pickers, combos, radios and the two name arrays
            // hold at this moment.
            FillYearMonthSum();
        }
        #endregion
        #region 엑셀파일 보기버튼 btnExcel_Click
        /// <summary>
        /// 엑셀파일 보기버튼 btnExcel_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows, for example before the first search, there is nothing to export.
                if (cashListDataGridView.Rows.Count == 0) return;
                DimodeExcel xl = new DimodeExcel();
                xl.ShowExcel(cashListDataGridView);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion
        #region 닫기버튼 btnClose_Click
        /// <summary>
        /// 닫기버튼 btnClose_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion

        #region SetTableName <-- 테이블이름 이미 담겨있는 배열에 입력
        /// <summary>
        /// 상세 테이블명 만듦
        /// </summary>
        private void SetTableName()
        {
            // Fills _tableNameList with MONTH1 to MONTH12 and _monthList with labels counted from
            // the start date. FillYearMonthSum's SQL refers to both, so this must run before any
            // search.
            try
            {
                for (int i = 0; i < 12; i++)
                {
                    //테이블 명 설정
                    _tableNameList[i] = "MONTH" + (i + 1);
                    //컬럼 명 설정
                    string aDateStart = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    // Characters 5–6 of yyyy-MM-dd are the month, and Convert.ToInt32 drops the
                    // leading zero. For example, a start of 2024-03-15 with i = 10 gives
                    // 2025-01-15, then "01", then 1, then "1월". Labels wrap past December, so a
                    // March start gives 3월 … 12월, 1월, 2월.
                    _monthList[i] = Convert.ToInt32(aDateStart.Substring(5, 2)) + "월";                
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion
        #region FillYearMonthSum <-- 년도별,월별 집계표 확인
        /// <summary>
        /// FillYearMonthSum 년도별,월별 집계표 확인
        /// </summary>
        private void FillYearMonthSum()
        {
            // The statement selects the categories of CASHGUBUNBASIC in the chosen IO, year and
            // code range. It left-joins one derived table b holding whole-range sums, then twelve
            // derived tables MONTH1 to MONTH12 holding sums per monthly window. The rows are then
            // copied into the grid with a DEPTH=1 totals row at the end.
            try
            {
                StringBuilder select = new StringBuilder();
                
                string[] months = new string[12];
                string[] querySubString = new string[12];

                string queryFrom = string.Empty;
                string queryTo = string.Empty;
                string bungi = string.Empty;

                // bungi becomes the IO value, 1 for receipts or 2 for expenditures, and the code
                // range bounds come from the matching pair of constants.
                if (radioInput.Checked)
                {
                    bungi = "1";
                    queryFrom = Constants.RdnameDef.RECEIPTSFROM;
                    queryTo = Constants.RdnameDef.RECEIPTSTO;
                }
                if (radioOutput.Checked)
                {
                    bungi = "2";
                    queryFrom = Constants.RdnameDef.EXPENDITUREFROM;
                    queryTo = Constants.RdnameDef.EXPENDITURETO;
                }

                select.AppendLine(" SELECT ");
                // Indents the label three spaces per level below 1, so the grid and printout show
                // the hierarchy. A DEPTH of 0 matches no WHEN and yields NULL. The printout's
                // IOSECTIONS trims this indentation away.
                select.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                select.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                select.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                select.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                select.AppendLine(" END AS [분류항목] ");
                select.AppendLine(" ,[UNIQUE] AS CODE ");
                select.AppendLine(" ,[DEPTH] ");
                select.AppendLine(" ,[HASCHILD] ");
                // ISNULL turns a missing budget or a category with no matching transactions into
                // 0, which keeps the totals row's Compute sums and the number format numeric.
                select.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                select.AppendLine(" ,ISNULL([B].THEAP, 0) AS [합계] ");
                if (bungi.Equals("1"))
                {
                    // For receipts, the difference is collected minus budget: a budget of 1,000
                    // and a total of 1,200 give 200.
                    select.AppendLine(" ,ISNULL([B].THEAP, 0) - ISNULL([BEFORE], 0) AS [차액] ");
                }
                else
                {
                    // For expenditures the order is reversed: a budget of 1,000 and spending of
                    // 1,200 give -200, so a positive value is unspent budget.
                    select.AppendLine(" ,ISNULL([BEFORE], 0) - ISNULL([B].THEAP, 0) AS [차액] ");
                }
                // 월별 쿼리
                //+월별
                for (int i = 0; i < 12; i++)
                    select.AppendLine(" ,ISNULL([" + _tableNameList[i].ToString() + "].TSUM, 0) AS [" + _monthList[i].ToString() + "]");


                // The base category table; b and all twelve monthly tables join to it on [UNIQUE].
                select.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                select.AppendLine(" LEFT JOIN ");
                select.AppendLine(" (");
                select.AppendLine("     (       ");
                // Each of the four branches groups the same filtered transactions by one level
                // code, SEC1 to SEC4. A transaction's MONEY is therefore counted under every level
                // code it carries. Joining on [UNIQUE] then gives each category the sum of its
                // whole subtree.
                select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                // A picker value such as "2024-03-01" becomes 20240301 and is compared unquoted
                // with IODATE1.
                select.AppendLine("       WHERE IODATE1 BETWEEN " + timeIODateStart.Value.Replace("-", ""));
                select.AppendLine("             AND  " + timeIODateEnd.Value.Replace("-", ""));
                select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                select.AppendLine("             AND  " + queryTo);
                select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC1 ");
                select.AppendLine("     )       ");
                // UNION, unlike UNION ALL, merges rows that are identical in both CODE and THEAP
                // across the branches.
                select.AppendLine("     UNION");
                select.AppendLine("     (       ");
                select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                select.AppendLine("       WHERE IODATE1 BETWEEN " + timeIODateStart.Value.Replace("-", ""));
                select.AppendLine("             AND  " + timeIODateEnd.Value.Replace("-", ""));
                select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                select.AppendLine("             AND  " + queryTo);
                select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC2 ");
                select.AppendLine("     )       ");
                select.AppendLine("     UNION");
                select.AppendLine("     (       ");
                select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                select.AppendLine("       WHERE IODATE1 BETWEEN " + timeIODateStart.Value.Replace("-", ""));
                select.AppendLine("             AND  " + timeIODateEnd.Value.Replace("-", ""));
                select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                select.AppendLine("             AND  " + queryTo);
                select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC3 ");
                select.AppendLine("     )       ");
                select.AppendLine("     UNION");
                select.AppendLine("     (       ");
                select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                select.AppendLine("       WHERE IODATE1 BETWEEN " + timeIODateStart.Value.Replace("-", ""));
                select.AppendLine("             AND  " + timeIODateEnd.Value.Replace("-", ""));
                select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                select.AppendLine("             AND  " + queryTo);
                select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC4 ");
                select.AppendLine("     )       ");
                // The left join keeps categories with no transactions in range, and their 합계 then
                // becomes 0 through ISNULL.
                select.AppendLine(" ) b ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = b.CODE");
                // 월별 Join 만들기

                for (int i = 0; i < 12; i++)
                {
                    // 시작날짜 년도와 월이 담김
                    string aMonthDateTimeString = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    // Round-trips the yyyy-MM-dd text of the i-th month after the start date back
                    // into a DateTime.
                    DateTime aMonthDateTime = DateTime.Parse(aMonthDateTimeString);
                    DateTime aMonthDateNextTime = aMonthDateTime.AddMonths(1);
                    // The window ends one day before the same day next month. For example,
                    // 2024-03-15 gives 2024-04-14, and 2024-02-01 gives 2024-02-29. Windows follow
                    // calendar months only when the start date is the 1st.
                    DateTime aMonthDateLastTime = aMonthDateNextTime.AddDays(-1);
                    select.AppendLine(" LEFT JOIN ");
                    select.AppendLine(" (");
                    select.AppendLine("     (       ");
                    // The same four-level roll-up as b, limited to this month's window and summed
                    // into TSUM.
                    select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC1 AS CODE, SUM([MONEY]) AS TSUM");
                    select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                    select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                    // ToShortDateString follows the current culture. With a yyyy-MM-dd short
                    // pattern, removing the dashes gives a form such as 20250201, the same as the
                    // whole-range bounds above.
                    select.AppendLine("       WHERE IODATE1 BETWEEN " + aMonthDateTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND  " + aMonthDateLastTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                    select.AppendLine("             AND  " + queryTo);
                    select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                    select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC1 ");
                    select.AppendLine("     )       ");
                    select.AppendLine("     UNION");
                    select.AppendLine("     (       ");
                    select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC2 AS CODE, SUM([MONEY]) AS TSUM");
                    select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                    select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                    select.AppendLine("       WHERE IODATE1 BETWEEN " + aMonthDateTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND  " + aMonthDateLastTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                    select.AppendLine("             AND  " + queryTo);
                    select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                    select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC2 ");
                    select.AppendLine("     )       ");
                    select.AppendLine("     UNION");
                    select.AppendLine("     (       ");
                    select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC3 AS CODE, SUM([MONEY]) AS TSUM");
                    select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                    select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                    select.AppendLine("       WHERE IODATE1 BETWEEN " + aMonthDateTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND  " + aMonthDateLastTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                    select.AppendLine("             AND  " + queryTo);
                    select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                    select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC3 ");
                    select.AppendLine("     )       ");
                    select.AppendLine("     UNION");
                    select.AppendLine("     (       ");
                    select.AppendLine("       SELECT " + Constants.Cash.CASHGUBUNBASIC + ".SEC4 AS CODE, SUM([MONEY]) AS TSUM");
                    select.AppendLine("       FROM " + Constants.Cash.CASHGUBUN + " JOIN " + Constants.Cash.CASHGUBUNBASIC);
                    select.AppendLine("       ON " + Constants.Cash.CASHGUBUN + ".CODE = " + Constants.Cash.CASHGUBUNBASIC + ".CODE");
                    select.AppendLine("       WHERE IODATE1 BETWEEN " + aMonthDateTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND  " + aMonthDateLastTime.ToShortDateString().Replace("-", ""));
                    select.AppendLine("             AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN  " + queryFrom);
                    select.AppendLine("             AND  " + queryTo);
                    select.AppendLine("             AND  " + Constants.Cash.CASHGUBUNBASIC + ".[YEAR] = " + comboYear.Text + " AND " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = " + bungi);
                    select.AppendLine("             GROUP BY " + Constants.Cash.CASHGUBUNBASIC + ".SEC4 ");
                    select.AppendLine("     ) ");
                    // The alias comes from _tableNameList, so it matches the [MONTHn].TSUM
                    // reference in the SELECT list. Because this is a left join, a category with
                    // nothing in that month gets 0.
                    select.AppendLine(" )  " + _tableNameList[i].ToString() + "  ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]= " + _tableNameList[i].ToString() + ".CODE");

                }

                // Outer filter on the base table. It limits rows to the chosen IO and year, depths
                // 0 to 4 and the same code range used inside the joins.
                select.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".IO = " + bungi + " AND [YEAR] = " + comboYear.Text);
                select.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                select.AppendLine("       AND " + Constants.Cash.CASHGUBUNBASIC + ".CODE BETWEEN " + queryFrom + " AND " + queryTo);

                select.AppendLine(" ORDER BY CODE ");
                // Only the first table of the returned set is read below.
                _yearMonthDataSet = DataAccess.GetDataSet(select.ToString());
                // Writes the full statement to the debug output for inspection.
                Debug.Print(select.ToString());

                // Clears only the rows. The columns from InitDataGridView stay, so the month
                // headers keep the labels they had when they were created.
                cashListDataGridView.Rows.Clear();
                // Counts the data rows added, so after the loop it equals the index the totals row
                // will get.
                int i2 = 0;
                foreach (DataRow rows in _yearMonthDataSet.Tables[0].Rows)
                {
                    // Values go in grid column order. The month values are looked up by the
                    // _monthList labels, which match the SQL aliases built from the same array.
                    cashListDataGridView.Rows.Add(rows["분류항목"], rows["CODE"], rows["DEPTH"], rows["HASCHILD"], rows["예산"], rows["합계"], rows["차액"],
                        rows[_monthList[0].ToString()], rows[_monthList[1].ToString()], rows[_monthList[2].ToString()], rows[_monthList[3].ToString()]
                        , rows[_monthList[4].ToString()], rows[_monthList[5].ToString()], rows[_monthList[6].ToString()], rows[_monthList[7].ToString()]
                        , rows[_monthList[8].ToString()], rows[_monthList[9].ToString()], rows[_monthList[10].ToString()], rows[_monthList[11].ToString()]
                        );
                    i2++;
                }
                // The totals row is added only when the query returned data.
                if (_yearMonthDataSet.Tables[0].Rows.Count > 0)
                {
                    // Sums only DEPTH=1 rows, because each deeper row's money is already inside
                    // its depth-1 ancestor's roll-up and adding it would count the same amounts
                    // again. The CODE, DEPTH and HASCHILD cells are left blank.
                    cashListDataGridView.Rows.Add("합계", "", "", "",
                        _yearMonthDataSet.Tables[0].Compute("Sum([예산])", "DEPTH=1"),
                        _yearMonthDataSet.Tables[0].Compute("Sum([합계])", "DEPTH=1"),
                        _yearMonthDataSet.Tables[0].Compute("Sum([차액])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[0].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[1].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[2].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[3].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[4].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[5].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[6].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[7].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[8].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[9].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[10].ToString() + "])", "DEPTH=1")
                        , _yearMonthDataSet.Tables[0].Compute("Sum([" + _monthList[11].ToString() + "])", "DEPTH=1")
                        );

                    // Highlights the totals row, whose index is i2 because it was added right
                    // after the i2 data rows.
                    cashListDataGridView.Rows[i2].DefaultCellStyle.BackColor = Color.LightCoral;
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion
        #region FillComboBox()
        private void FillComboBox()
        {
            try
            {
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// 년도와 월 콤보상자와 그리드뷰를 초기화한다.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void 년간월별집계표_Load(object sender, EventArgs e)
        {
            try
            {
                // Detaches the handler so that filling the list and setting the year text do not
                // run it before the date pickers are set. After this line it is attached to
                // SelectedIndexChanged, in addition to the Click wiring in the designer.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
                // Both ends start at today until a year or month handler recomputes them.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();
                DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = "전체";

                // Month labels must exist before InitDataGridView names its columns after them.
                SetTableName();
                InitDataGridView();

                // Sets the initial print title from whichever radio the designer left checked
                // (receipts by default).
                if (radioOutput.Checked)
                {
                    txtTitle.Text = "지출 년간 월별 집계표";
                }
                if (radioInput.Checked)
                {
                    txtTitle.Text = "수입 년간 월별 집계표";
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        #region cboYear_Leave, cboMonth_SelectedIndexChanged
        /// <summary>
        /// 년도 나가면 표시
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the start and end dates from the year, the month index plus one and
                // the fiscal constants. The pickers are passed by ref so the helper can set their
                // values.
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC
                    , comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD
                    , ref timeIODateStart, ref timeIODateEnd);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        /// <summary>
        /// 달 선택하면 표시
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the range recompute when either combo has nothing selected, such as during
                // the initial fill.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                    // The start date may have moved, so the month labels and aliases are rebuilt
                    // to match it.
                    SetTableName();
                }
                // Runs even when the recompute above was skipped, using whatever start date the
                // picker holds.
                _calculateCashThisYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion
        #region timeIODateStart_ValueChanged, btnPrint_Click
        /// <summary>
        /// 시작날짜 입력되면
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the fiscal year in step with a new start date.
                _calculateCashThisYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        /// <summary>
        /// 인쇄버튼
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Only the schema of this sample query's result is used: Clone copies its columns
                // but no rows.
                DataSet sampleDs = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());

                DataTable printTable = sampleDs.Tables[0].Clone();

                //출력할 데이터셋 만들기
                int i = 1;
                // Walks every grid row, including the totals row at the end.
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    DataRow dr = printTable.NewRow();
                    // Only rows whose numeric code is below COMGUGU00 are copied into the print
                    // table; other rows are skipped.
                    if (Convert.ToInt32(Code.GetZero(row.Cells["CODE"].Value.ToString())) < Constants.RdnameDef.COMGUGU00)// 기관 진입
                    {
                        // U numbers the copied rows from 1 in order; skipped rows use no number.
                        dr["U"] = i;
                        dr["DEPTH"] = Code.GetZero(row.Cells["DEPTH"].Value);
                        dr["IOSECTION"] = row.Cells["SECTION"].Value.ToString();
                        // IOSECTION keeps the depth indentation from the query, while IOSECTIONS
                        // is the trimmed label.
                        dr["IOSECTIONS"] = row.Cells["SECTION"].Value.ToString().Trim();
                        dr["CODE"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                        dr["TOTAL"] = Code.GetZero(row.Cells["합계"].Value.ToString());
                        // BEFORE receives the budget column. The 차액 column is not copied.
                        dr["BEFORE"] = Code.GetZero(row.Cells["예산"].Value.ToString());
                        // 월별 합계
                        for (int iMonth = 0; iMonth < 12; iMonth++)
                        {
                            string colName = _monthList[iMonth].ToString();
                            // The report columns are positional: "{0:D2}" turns 1 into "01", so
                            // M01 holds the first window month (for example 3월 for a March start),
                            // not January.
                            string fileName = string.Format("{0:D2}", iMonth + 1);
                            dr["M" + fileName] = Code.GetZero(row.Cells[colName].Value.ToString());
                        }
                        printTable.Rows.Add(dr);
                        i++;
                    }

                }
                // The report opens only when this flag is set. Otherwise the handler builds the
                // table and does nothing more.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // The twelve month titles carry the current labels, so the report headers
                    // match the positional M01 to M12 data.
                    새레포트출력 rp = new 새레포트출력
                    {
                        _title = txtTitle.Text.Trim(),
                        _span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString()),
                        _dataTable = printTable,
                        _printMode = true,
                        _reportName = "ymonth.frx",
                        _mTitle1 = _monthList[0].ToString(),
                        _mTitle2 = _monthList[1].ToString(),
                        _mTitle3 = _monthList[2].ToString(),
                        _mTitle4 = _monthList[3].ToString(),
                        _mTitle5 = _monthList[4].ToString(),
                        _mTitle6 = _monthList[5].ToString(),
                        _mTitle7 = _monthList[6].ToString(),
                        _mTitle8 = _monthList[7].ToString(),
                        _mTitle9 = _monthList[8].ToString(),
                        _mTitle10 = _monthList[9].ToString(),
                        _mTitle11 = _monthList[10].ToString(),
                        _mTitle12 = _monthList[11].ToString()
                    };
                    rp.Show();
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }
        #endregion

        /// <summary>
        /// radioOutput_CheckedChanged
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void radioOutput_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the radio that became checked updates the title, so the unchecking event of
                // the other radio leaves it alone.
                if (radioOutput.Checked)
                {
                    txtTitle.Text = "지출 년간 월별 집계표";
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        /// <summary>
        /// radioInput_CheckedChanged
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void radioInput_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioInput.Checked)
                {
                    txtTitle.Text = "수입 년간 월별 집계표";
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        /// <summary>
        /// comboYear_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same logic as the month handler. It is wired to the year combo's Click in the
                // designer and also to SelectedIndexChanged once Load has run.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                    SetTableName();
                }
                _calculateCashThisYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
        }

        #region Dispose
        /// <summary>
        /// 사용중인 모든 지원 원본을 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container before the base class disposes the form and its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer Code
        /// <summary>
        /// Builds the controls, sets their layout and events, and sets the form's Name that the
        /// constructor passes to SetPermissions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(년간월별집계표));
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioOutput = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioInput = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.dimodePanel1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1080, 667);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 2;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1080, 667);
            this.dimodeTableLayoutPanel1.TabIndex = 151;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.cashListDataGridView);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 95);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1074, 569);
            this.dimodePanel2.TabIndex = 151;
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.cashListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cashListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.cashListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new System.Drawing.Point(0, 0);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(1074, 569);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 60;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox2);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.txtTitle);
            this.dimodePanel1.Controls.Add(this.btnRangeSearch);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnPrint);
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1074, 86);
            this.dimodePanel1.TabIndex = 152;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioOutput);
            this.dimodeGroupBox2.Controls.Add(this.radioInput);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(486, 79);
            this.dimodeGroupBox2.TabIndex = 41;
            // 
            // radioOutput
            // 
            this.radioOutput.AutoSize = true;
            this.radioOutput.BackColor = System.Drawing.Color.Transparent;
            this.radioOutput.Location = new System.Drawing.Point(121, 44);
            this.radioOutput.Name = "radioOutput";
            this.radioOutput.Size = new System.Drawing.Size(47, 16);
            this.radioOutput.TabIndex = 113;
            this.radioOutput.Text = "지출";
            this.radioOutput.UseVisualStyleBackColor = true;
            this.radioOutput.CheckedChanged += new System.EventHandler(this.radioOutput_CheckedChanged);
            // 
            // radioInput
            // 
            this.radioInput.AutoSize = true;
            this.radioInput.BackColor = System.Drawing.Color.Transparent;
            this.radioInput.Checked = true;
            this.radioInput.Location = new System.Drawing.Point(67, 44);
            this.radioInput.Name = "radioInput";
            this.radioInput.Size = new System.Drawing.Size(47, 16);
            this.radioInput.TabIndex = 112;
            this.radioInput.TabStop = true;
            this.radioInput.Text = "수입";
            this.radioInput.UseVisualStyleBackColor = true;
            this.radioInput.CheckedChanged += new System.EventHandler(this.radioInput_CheckedChanged);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.Enabled = false;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(348, 13);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.TabStop = false;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(258, 13);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.TabStop = false;
            this.comboYear.Click += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(150, 16);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Enabled = false;
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(164, 13);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.TabStop = false;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Enabled = false;
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(62, 13);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.TabStop = false;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(30, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Img;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ExcelFile;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(657, 8);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.ExceptMsg;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 145;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(588, 61);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(213, 21);
            this.txtTitle.TabIndex = 149;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Img;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(495, 8);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.ExceptMsg;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 143;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(500, 65);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel2.TabIndex = 148;
            this.dimodeLabel2.Text = "인쇄 양식 제목";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Img;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(738, 8);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.ExceptMsg;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 146;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Img;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.PrintReport;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(576, 8);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.ExceptMsg;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 147;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // 년간월별집계표
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 667);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "년간월별집계표";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "년간월별집계표";
            this.Load += new System.EventHandler(this.년간월별집계표_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
