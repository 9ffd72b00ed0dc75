/*
 * Produces a receipts-and-expenditures ledger in an Excel template for a chosen date range, and
 * can also load account-tree totals and weekly totals into hidden grids. The year and month combos
 * set the visible start and end pickers through DimodeDate.MakeDayFromTo8, and a hidden second set
 * of combos and pickers is kept one month behind. The print button first derives _cashYear from
 * the start picker, then PrintExcelWelvaRen queries receipts grouped per day and code plus every
 * expenditure line, and writes them row by row with count and SUM formulas. The range-search
 * handler sets _cashYear and runs the four term fills and the weekly fill in turn. Those fills
 * build SQL text by concatenation and bind the results to the hidden grids, which GetBeforeMoney
 * and GetHeapMoney read back by column name.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Text;

namespace BraneVex.Forms.보고서
{
    public class 복된인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Assigned by PrintExcelWelvaRen on each print, which starts a new Excel application and
        /// opens the template workbook; the references stay in these fields after the method
        /// returns, and the next print overwrites them.
        /// </summary>
        Excel.Application app;
        Excel._Workbook workbook;
        Excel._Worksheet worksheet;

        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        /// <summary>
        /// Start and end of the visible range. Their Value is handled as text in the yyyy-MM-dd
        /// custom format set in the designer, and every query strips the dashes to get yyyyMMdd, an
        /// eight-digit number that orders the same way as the dates and is compared against
        /// IODATE1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeRadioButton radioList1;
        /// <summary>
        /// Filled by MakeQueryStringType2 with DictionaryEntry items whose key is the week number
        /// counted from the start of the year and whose value is the short-date text of that week's
        /// last day.
        /// </summary>
        private ArrayList _weeksList = new ArrayList();
        /// <summary>
        /// This grid and the other DataGridView fields are hidden in the designer; they act as
        /// holders for query results rather than as visible lists, and GetBeforeMoney and
        /// GetHeapMoney read cells back out of two of them by column name.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView expenditureTermDataGridView;
        private IxveNix.Win.Controls.DimodeDataGridView expenditureOrg;
        private IxveNix.Win.Controls.DimodeDataGridView receiptsOrg;
        /// <summary>
        /// Hidden second range, set by the comboOrgYear and comboOrgMonth handlers;
        /// FillOrgReceiptsTerm and FillOrgExpenditureTerm read these pickers instead of the visible
        /// ones.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeOrgIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeOrgIODateStart;
        /// <summary>
        /// Hidden combos. comboMonth's two handlers keep comboOrgMonth one index behind comboMonth,
        /// so it selects the previous entry, or the first entry when comboMonth is on the first
        /// one.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboOrgMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboOrgYear;
        private IxveNix.Win.Controls.DimodeDataGridView receiptsWeek;
        private IxveNix.Win.Controls.DimodeDataGridView expenditureWeeks;
        /// <summary>
        /// Set from timeIODateStart by DimodeDate.GetCashYear when either wired button is clicked,
        /// and read by every term fill and by MakeQueryStringType2. It is pasted into SQL as a bare
        /// literal and used to build date text, so it stays empty until one of those buttons has
        /// run.
        /// </summary>
        private string _cashYear = string.Empty;

        private IxveNix.Win.Controls.DimodeDataGridView receiptsTermDataGridView;

        public 복된인쇄()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads; if any list helper throws, DisplayError reports it with the
        /// form name and the load goes on with whatever combos were filled.
        /// </summary>
        private void 기쁨의인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills both year combos and both month combos and selects the current month in each month
        /// combo; the selection changes fire the month handlers, which set the pickers.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Years are filled before any month list exists, so if
                // comboYear_SelectedIndexChanged fires here it finds comboMonth with no selection
                // (index -1) and does nothing.
                DefineLists.FillYears(ref comboYear);
                DefineLists.FillYears(ref comboOrgYear);

                // The Org month is filled and selected first on purpose: selecting comboMonth
                // afterwards fires comboMonth_SelectedValueChanged (when comboYear has a
                // selection), which moves comboOrgMonth back one entry. In the reverse order, the
                // current month assigned here would overwrite that previous-month choice.
                DefineLists.FillMonthsType1(ref comboOrgMonth);
                // Assigning SelectedItem raises comboOrgMonth_SelectedValueChanged, which computes
                // the hidden Org pickers from whatever text comboOrgYear holds at this moment.
                comboOrgMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

                DefineLists.FillMonthsType1(ref comboMonth);
                // Selecting the current month fires comboMonth_SelectedValueChanged, which sets
                // comboOrgMonth one entry earlier and fills timeIODateStart and timeIODateEnd for
                // the selected year and month.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            }
            finally
            {
            }
        }

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The designer wires btnRangeSearch to this handler. The five fills run in order and each
        /// catches and reports its own errors, so a failing query in one does not stop the later
        /// ones.
        /// </summary>
        private void btnRangeSearch_Click_1(object sender, EventArgs e)
        {
            // the fills read the cash year, set here as in btnPrint_Click_1 (else empty: broken SQL)
            _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            // Receipt tree for the visible range, bound to receiptsTermDataGridView, the grid
            // GetBeforeMoney reads.
            FillReceiptsTerm();//수입


            // Expenditure tree for the visible range, bound to expenditureTermDataGridView.
            FillExpenditureTerm();//지출

            // Receipt tree for the hidden Org range, bound to receiptsOrg, the grid GetHeapMoney
            // reads.
            FillOrgReceiptsTerm();//수입

            // Expenditure tree for the hidden Org range, bound to expenditureOrg.
            FillOrgExpenditureTerm();//지출
            // Weekly pivot for both IO values over the visible range.
            FillCashWeeks();//주별
        }

        /// <summary>
        /// Loads per-code weekly totals for the visible range: one pivot query for IO = 1 bound to
        /// receiptsWeek, then the same query for IO = 2 bound to expenditureWeeks. Unlike the term
        /// fills, its WHERE clause comes from SQLStringBuilder.GetWhere and not from hand-built
        /// text.
        /// </summary>
        private void FillCashWeeks()//주별
        {
            try
            {
                StringBuilder allsql = new StringBuilder();

            ArrayList list = new ArrayList();

            string sqlWhere = string.Empty;
            int io = 1;

            // The date filter is a nested DictionaryEntry holding start and end as integers, e.g.
            // yyyy-MM-dd text becomes the eight-digit number yyyyMMdd. Convert.ToInt32 throws if
            // the text is not all digits once the dashes are gone, and the catch at the end
            // reports it before any grid is touched.
            list.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
            list.Add(new DictionaryEntry("IO", io));

            // Both entries are combined with AND, so a row must fall in the date range and also
            // carry IO equal to io.
            sqlWhere = SQLStringBuilder.GetWhere(list, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            // The outer query adds the per-week columns again per CODE and IOSECTION, collapsing
            // the inner WEEKS groups into one row per code; WEEKSUM adds all five weeks.
            allsql.AppendLine(" SELECT  y.code [CODE], y.iosection [IOSECTION], ");
            allsql.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5], ");
            allsql.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5) [WEEKSUM] ");
            allsql.AppendLine(" FROM ");
            allsql.AppendLine(" ( ");
            allsql.AppendLine("    SELECT CODE, IOSECTION, WEEKS, ");
            // Each inner group holds one WEEKS value, so at most one of m1–m5 is nonzero; a CASE
            // with no ELSE gives NULL for the others, SUM ignores it and ISNULL turns an all-NULL
            // sum into 0. Rows whose WEEKS is outside 1–5 form a group with all five columns 0, so
            // their money is not counted in WEEKSUM. Example: 100 in week 2 and 50 in week 4 give
            // WEEK2 100, WEEK4 50, WEEKSUM 150.
            allsql.AppendLine("        isnull(SUM(case when weeks = 1 then [MONEY] end),0) as m1, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 2 then [MONEY] end),0) as m2, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 3 then [MONEY] end),0) as m3, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 4 then [MONEY] end),0) as m4, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 5 then [MONEY] end),0) as m5 ");
            // The pivot reads the table named by Constants.Cash.CASHGUBUN alone, while the term
            // fills read the name built as CASHGUBUN + "_" + CASHGUBUNBASIC.
            allsql.AppendLine("        FROM " + Constants.Cash.CASHGUBUN);
            allsql.AppendLine("        " + sqlWhere);
            allsql.AppendLine("        GROUP BY CODE, IOSECTION, WEEKS ");
            allsql.AppendLine(" ) y ");
            allsql.AppendLine(" GROUP BY y.CODE , y.IOSECTION");
            allsql.AppendLine(" ORDER BY y.CODE ");

            DataSet ds1 = DataAccess.GetDataSet(allsql.ToString());
            // Setting DataSource to null first drops the previous binding, so the grid rebinds
            // from scratch to the new table and its columns.
            receiptsWeek.DataSource = null;
            receiptsWeek.DataSource = ds1.Tables[0];

            // The second pass reuses list and allsql, so both are cleared before the IO = 2 filter
            // and the SQL are appended again; without Clear the filter list would hold two IO
            // entries and the builder would hold two queries.
            io = 2;
            list.Clear();
            allsql.Clear();
            list.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
            list.Add(new DictionaryEntry("IO", io));

            sqlWhere = SQLStringBuilder.GetWhere(list, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
            allsql.AppendLine(" SELECT  y.code [CODE], y.iosection [IOSECTION], ");
            allsql.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5], ");
            allsql.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5) [WEEKSUM] ");
            allsql.AppendLine(" FROM ");
            allsql.AppendLine(" ( ");
            allsql.AppendLine("    SELECT CODE, IOSECTION, WEEKS, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 1 then [MONEY] end),0) as m1, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 2 then [MONEY] end),0) as m2, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 3 then [MONEY] end),0) as m3, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 4 then [MONEY] end),0) as m4, ");
            allsql.AppendLine("        isnull(SUM(case when weeks = 5 then [MONEY] end),0) as m5 ");
            allsql.AppendLine("        FROM " + Constants.Cash.CASHGUBUN);
            allsql.AppendLine("        " + sqlWhere);
            allsql.AppendLine("        GROUP BY CODE, IOSECTION, WEEKS ");
            allsql.AppendLine(" ) y ");
            allsql.AppendLine(" GROUP BY y.CODE , y.IOSECTION");
            allsql.AppendLine(" ORDER BY y.CODE ");

            ds1 = DataAccess.GetDataSet(allsql.ToString());
            expenditureWeeks.DataSource = null;
            expenditureWeeks.DataSource = ds1.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the receipt account tree for the visible range: every IO = 1 account row of
        /// _cashYear at depth 0–4 with its BEFORE value, period amount, year-to-date amount,
        /// difference and percentage. The amounts come from two LEFT JOINed unions that total
        /// transactions at each of the four section levels, plus three summary codes that carry
        /// whole-range figures. Every date, code bound and _cashYear is pasted into the text as a
        /// bare literal.
        /// </summary>
        private void FillReceiptsTerm()//수입
        {
            try
            {
                StringBuilder allsql = new StringBuilder();
                string cashDay = Constants.Cash.CASHDAY;
                // Start of the cash year, from the year-span settings and _cashYear; it is the
                // lower bound for every year-to-date and opening-balance sum in this query.
                string cashStartDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, cashDay, Constants.Cash.INPUTMETHOD);
                // Period bounds as yyyyMMdd text for the IODATE1 BETWEEN tests; BETWEEN includes
                // both ends.
                string receiptsStart = timeIODateStart.Value.Replace("-", "");
                string receiptsEnd = timeIODateEnd.Value.Replace("-", "");
                string expectDateEnd = DimodeDate.GetYesterDayType2(timeIODateEnd.Value);
                // Value GetYesterDayType2 derives from the start picker. It closes the span that
                // the INGUGU02 and INGUGU03 rows sum from cashStartDay, while INGUGU03 adds the
                // period's own receipts in a separate sum.
                string expectDateStart = DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                string sqlTable = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;//cash_cashgubunbasic <<DATA TABLE
                string expenditureStart = Constants.RdnameDef.EXPENDITUREFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string expenditureEnd = Constants.RdnameDef.EXPENDITURETO;//To Campare withCASHGUBUNBASIC.UNIQUE
                // Receipt transactions are picked by CODE between RECEIPTSFROM and RECEIPTSTO, and
                // expenditure ones between EXPENDITUREFROM and EXPENDITURETO; in most sums below
                // the code range, not IO, is what separates the two.
                string receiptsStart2 = Constants.RdnameDef.RECEIPTSFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string receiptsEnd2 = Constants.RdnameDef.RECEIPTSTO;//To Campare withCASHGUBUNBASIC.UNIQUE


                allsql.AppendLine(" SELECT ");
                // Indents the label three spaces per level below 1, e.g. DEPTH 3 gets six leading
                // spaces; DEPTH 0 matches no WHEN, so its label is NULL even though the WHERE
                // clause keeps depth 0 rows.
                allsql.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                allsql.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                allsql.AppendLine(" END AS [분류항목] ");
                allsql.AppendLine(" ,[UNIQUE] AS CODE ");
                allsql.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                allsql.AppendLine(" ,[DEPTH] ");
                allsql.AppendLine(" ,[HASCHILD] ");
                // 예산 is the account's BEFORE value, 당기 the period amount from A and 누계 the
                // year-to-date amount from B; each is 0 when the account has no value or no
                // matching joined row.
                allsql.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                allsql.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                allsql.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                // For receipts the difference is year-to-date minus BEFORE, e.g. 누계 1,200 and
                // BEFORE 1,000 give 200. BEFORE is not wrapped in ISNULL in this subtraction, so a
                // NULL BEFORE gives a NULL difference. The percentage is computed only when BEFORE
                // is nonzero; otherwise, and also when B has no row for the account, it is NULL.
                allsql.AppendLine(" ,ISNULL([B].THEAP, 0) - [BEFORE] AS [차액] ");
                allsql.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                // Joins the four section names with two spaces between them, each NULL name turned
                // into an empty string so one missing level does not blank the whole text.
                allsql.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");

                allsql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                // Each SECn branch totals the period's transactions in the receipt code range by
                // the code at that level, so an account whose UNIQUE equals a SEC1 value gets the
                // total of everything beneath it, and a leaf matches at its own level. Example:
                // transactions of 30 and 70 sharing SEC1 X but with SEC2 Y and Z give X 100, Y 30
                // and Z 70.
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                // UNION removes rows identical in both CODE and TAFTER. A code that appears in two
                // branches with different sums keeps both rows, and the LEFT JOIN then repeats its
                // account row. Transactions whose section at a level is NULL form a NULL-code
                // group, which joins to no account.
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // The INGUGU01 row is the total of all period transactions in the receipt code
                // range; with no GROUP BY it is a single row, and its NULL sum for an empty period
                // shows as 0 through ISNULL in the select list.
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // The INGUGU02 row is a balance before the period: the CASHGUBUNOVERYEAR amount
                // for _cashYear, plus IO = 1 receipts from cashStartDay to expectDateStart, minus
                // IO = 2 expenditures over the same span. Example: 500 + 2,000 − 1,800 = 700. Each
                // part is wrapped in ISNULL so an empty span counts as 0 instead of making the
                // whole sum NULL.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 1 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 2 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + expenditureStart + " AND " + expenditureEnd + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // INGUGU03 takes that same opening figure and adds the period's receipts;
                // continuing the example with 400 received in the period gives 1,100. The last
                // part has no IO test and selects by the receipt code range alone.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 1 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 2 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + expenditureStart + " AND " + expenditureEnd + " ) ,0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + receiptsStart + " AND " + receiptsEnd + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                // Attaches period amounts to the account tree by UNIQUE; accounts with no match
                // keep NULL here, which the select list shows as 0.
                allsql.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = A.CODE");



                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                // The B union repeats the level totals over the year to date, from cashStartDay
                // through the period end, so 누계 includes the current period as well.
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // For the summary codes the year-to-date values differ from A: INGUGU02 holds only
                // the CASHGUBUNOVERYEAR amount, and INGUGU03 holds that amount plus all receipts
                // from cashStartDay through the period end.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + receiptsEnd + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");


                // Only IO = 1 account rows of _cashYear with DEPTH 0 to 4 are listed, ordered by
                // UNIQUE; rows at any other depth are dropped even when sums exist for them.
                allsql.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 1 AND [YEAR] = " + _cashYear);
                allsql.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                allsql.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");

                // If GetDataSet throws, the catch reports it before the grid is touched, so the
                // grid keeps whatever table it was bound to before.
                DataSet ds1 = DataAccess.GetDataSet(allsql.ToString());
                receiptsTermDataGridView.DataSource = null;
                receiptsTermDataGridView.DataSource = ds1.Tables[0];

                // Clearing CurrentCell removes the first-cell selection the grid makes after
                // binding; the row check skips this for an empty result.
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    receiptsTermDataGridView.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the same receipt tree with the same SQL shape as FillReceiptsTerm, but the period
        /// comes from the hidden Org pickers and cashStartDay from comboOrgYear's text; the
        /// CASHGUBUNOVERYEAR lookups and the YEAR filter still use _cashYear. The result is bound
        /// to receiptsOrg, whose 누계 column GetHeapMoney reads.
        /// </summary>
        private void FillOrgReceiptsTerm()//수입
        {
            try
            {
                StringBuilder allsql = new StringBuilder();
                string cashDay = Constants.Cash.CASHDAY;
                // This start day follows comboOrgYear, the same year comboOrgYear_Leave and
                // comboOrgMonth_SelectedValueChanged pass when they set the Org pickers.
                string cashStartDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboOrgYear.Text, cashDay, Constants.Cash.INPUTMETHOD);
                string receiptsStart = timeOrgIODateStart.Value.Replace("-", "");
                string receiptsEnd = timeOrgIODateEnd.Value.Replace("-", "");
                string expectDateEnd = DimodeDate.GetYesterDayType2(timeOrgIODateEnd.Value);
                string expectDateStart = DimodeDate.GetYesterDayType2(timeOrgIODateStart.Value);

                string sqlTable = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;//cash_cashgubunbasic <<DATA TABLE
                string expenditureStart = Constants.RdnameDef.EXPENDITUREFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string expenditureEnd = Constants.RdnameDef.EXPENDITURETO;//To Campare withCASHGUBUNBASIC.UNIQUE
                string receiptsStart2 = Constants.RdnameDef.RECEIPTSFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string receiptsEnd2 = Constants.RdnameDef.RECEIPTSTO;//To Campare withCASHGUBUNBASIC.UNIQUE


                allsql.AppendLine(" SELECT ");
                allsql.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                allsql.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                allsql.AppendLine(" END AS [분류항목] ");
                allsql.AppendLine(" ,[UNIQUE] AS CODE ");
                allsql.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                allsql.AppendLine(" ,[DEPTH] ");
                allsql.AppendLine(" ,[HASCHILD] ");
                allsql.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                allsql.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                allsql.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                allsql.AppendLine(" ,ISNULL([B].THEAP, 0) - [BEFORE] AS [차액] ");
                allsql.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                allsql.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");

                allsql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + receiptsStart);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // Opening figure for the Org period, built as in FillReceiptsTerm: the
                // CASHGUBUNOVERYEAR amount plus IO = 1 receipts minus IO = 2 expenditures from
                // cashStartDay to the value derived from the Org start picker.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 1 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 2 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + expenditureStart + " AND " + expenditureEnd + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 1 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IO = 2 AND IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + expenditureStart + " AND " + expenditureEnd + " ) ,0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + receiptsStart + " AND " + receiptsEnd + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                allsql.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = A.CODE");





                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + receiptsEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + receiptsStart2);
                allsql.AppendLine("             AND  " + receiptsEnd2);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + receiptsEnd + " AND CODE between " + receiptsStart2 + " AND " + receiptsEnd2 + " ) ,0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");


                // Account rows are picked by _cashYear, not by comboOrgYear; when the two name
                // different years, the tree and the cashStartDay-based sums refer to different
                // years.
                allsql.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 1 AND [YEAR] = " + _cashYear);
                allsql.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                allsql.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");

                DataSet ds1 = DataAccess.GetDataSet(allsql.ToString());
                receiptsOrg.DataSource = null;
                receiptsOrg.DataSource = ds1.Tables[0];

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    receiptsOrg.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Expenditure version of FillReceiptsTerm for the visible range: IO = 2 account rows,
        /// level totals taken from the expenditure code range, the difference reversed to BEFORE
        /// minus year-to-date, and three OUTGUGU summary rows that follow the running balance. The
        /// result is bound to expenditureTermDataGridView.
        /// </summary>
        private void FillExpenditureTerm()//지출
        {
            try
            {
                StringBuilder allsql = new StringBuilder();
                string cashDay = Constants.Cash.CASHDAY;
                string cashStartDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, cashDay, Constants.Cash.INPUTMETHOD);
                string cashExpenditureStart = timeIODateStart.Value.Replace("-", "");
                string cashExpenditureEnd = timeIODateEnd.Value.Replace("-", "");
                string expectDateEnd = DimodeDate.GetYesterDayType2(timeIODateEnd.Value);
                string expectDateStart = DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                string sqlTable = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;//cash_cashgubunbasic <<DATA TABLE
                // In this method indungunBetween01 is the EXPENDITUREFROM–EXPENDITURETO range and
                // indungunBetween02 the RECEIPTSFROM–RECEIPTSTO range.
                string indungunBetween01Start = Constants.RdnameDef.EXPENDITUREFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string indungunBetween01End = Constants.RdnameDef.EXPENDITURETO;//To Campare withCASHGUBUNBASIC.UNIQUE
                string indungunBetween02Start = Constants.RdnameDef.RECEIPTSFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string indungunBetween02End = Constants.RdnameDef.RECEIPTSTO;//To Campare withCASHGUBUNBASIC.UNIQUE


                allsql.AppendLine(" SELECT ");
                allsql.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                allsql.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                allsql.AppendLine(" END AS [분류항목] ");
                allsql.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                allsql.AppendLine(" ,[UNIQUE] AS CODE ");
                allsql.AppendLine(" ,[DEPTH] ");
                allsql.AppendLine(" ,[HASCHILD] ");
                allsql.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                allsql.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                allsql.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                // For expenditures the difference is BEFORE minus year-to-date, e.g. BEFORE 1,000
                // and 누계 800 give 200; as on the receipt side, a NULL BEFORE gives a NULL
                // difference.
                allsql.AppendLine(" ,[BEFORE] - ISNULL([B].THEAP, 0) AS [차액] ");
                allsql.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                allsql.AppendLine(" ,isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section4, '') + '  ' + isnull(section4, '') as [전체항목] ");

                allsql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                // Period totals per level use the expenditure code range, so only transactions
                // with codes in that range reach the expenditure accounts.
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // OUTGUGU01 is the total of all period transactions in the expenditure code range,
                // one row with no grouping.
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // OUTGUGU02's period value is the balance at the period end: the CASHGUBUNOVERYEAR
                // amount plus receipt-range sums from cashStartDay to the period end, minus
                // expenditure-range sums over the same span. Example: 500 + 2,400 − 2,100 = 800.
                // These sums select by code range alone, with no IO test.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween01Start + " AND " + indungunBetween01End + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // OUTGUGU03 is the figure before the period (CASHGUBUNOVERYEAR amount plus
                // receipts minus expenditures up to expectDateStart) plus the period's receipts;
                // with 500 + 2,000 − 1,800 before the period and 400 received in it, the result is
                // 1,100.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + indungunBetween01Start + " AND " + indungunBetween01End + " ) ,0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashExpenditureStart + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                allsql.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = A.CODE");



                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                // Year-to-date level totals for the expenditure range, from cashStartDay through
                // the period end, feeding 누계, the difference and the percentage.
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // In the year-to-date union OUTGUGU02 repeats the period-end balance already
                // computed in A, and OUTGUGU03 is the CASHGUBUNOVERYEAR amount plus receipts to
                // the period end, with no expenditures subtracted.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween01Start + " AND " + indungunBetween01End + " ) ,0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");


                // Only IO = 2 account rows of _cashYear at depth 0 to 4 are listed, ordered by
                // UNIQUE.
                allsql.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 2 AND [YEAR] = " + _cashYear);
                allsql.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                allsql.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");

                DataSet ds1 = DataAccess.GetDataSet(allsql.ToString());
                expenditureTermDataGridView.DataSource = null;
                expenditureTermDataGridView.DataSource = ds1.Tables[0];

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    expenditureTermDataGridView.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Expenditure tree for the hidden Org range, bound to expenditureOrg. Its select list and
        /// period union match FillExpenditureTerm's, with the period taken from the Org pickers,
        /// cashStartDay from comboOrgYear, and the YEAR filter and CASHGUBUNOVERYEAR lookups from
        /// _cashYear.
        /// </summary>
        private void FillOrgExpenditureTerm()//지출
        {
            try
            {
                StringBuilder allsql = new StringBuilder();
                string cashDay = Constants.Cash.CASHDAY;
                // As in FillOrgReceiptsTerm, the year-to-date lower bound follows comboOrgYear
                // while the account rows follow _cashYear.
                string cashStartDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboOrgYear.Text, cashDay, Constants.Cash.INPUTMETHOD);
                string cashExpenditureStart = timeOrgIODateStart.Value.Replace("-", "");
                string cashExpenditureEnd = timeOrgIODateEnd.Value.Replace("-", "");
                string expectDateEnd = DimodeDate.GetYesterDayType2(timeOrgIODateEnd.Value);
                string expectDateStart = DimodeDate.GetYesterDayType2(timeOrgIODateStart.Value);

                string sqlTable = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;//cash_cashgubunbasic <<DATA TABLE
                string indungunBetween01Start = Constants.RdnameDef.EXPENDITUREFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string indungunBetween01End = Constants.RdnameDef.EXPENDITURETO;//To Campare withCASHGUBUNBASIC.UNIQUE
                string indungunBetween02Start = Constants.RdnameDef.RECEIPTSFROM;//from Campare withCASHGUBUNBASIC.UNIQUE
                string indungunBetween02End = Constants.RdnameDef.RECEIPTSTO;//To Campare withCASHGUBUNBASIC.UNIQUE


                allsql.AppendLine(" SELECT ");
                allsql.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                allsql.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                allsql.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                allsql.AppendLine(" END AS [분류항목] ");
                allsql.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                allsql.AppendLine(" ,[UNIQUE] AS CODE ");
                allsql.AppendLine(" ,[DEPTH] ");
                allsql.AppendLine(" ,[HASCHILD] ");
                allsql.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                allsql.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                allsql.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                allsql.AppendLine(" ,[BEFORE] - ISNULL([B].THEAP, 0) AS [차액] ");
                allsql.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                allsql.AppendLine(" ,isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section4, '') + '  ' + isnull(section4, '') as [전체항목] ");

                allsql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashExpenditureStart);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                // Period-end balance row, computed as in FillExpenditureTerm but with the period
                // end taken from timeOrgIODateEnd.
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween01Start + " AND " + indungunBetween01End + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + expectDateStart + " AND CODE between " + indungunBetween01Start + " AND " + indungunBetween01End + " ) ,0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashExpenditureStart + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        AS TAFTER");
                allsql.AppendLine("     )       ");
                allsql.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = A.CODE");



                allsql.AppendLine(" LEFT JOIN ");
                allsql.AppendLine(" (");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC1 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC2 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC3 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("             GROUP BY SEC4 ");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                allsql.AppendLine("       FROM " + sqlTable);
                allsql.AppendLine("       WHERE IODATE1 BETWEEN " + cashStartDay);
                allsql.AppendLine("             AND  " + cashExpenditureEnd);
                allsql.AppendLine("             AND CODE BETWEEN  " + indungunBetween01Start);
                allsql.AppendLine("             AND  " + indungunBetween01End);
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU01 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween01Start + " AND " + indungunBetween01End + " ) ,0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine("     UNION");
                allsql.AppendLine("     (       ");
                allsql.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU01 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                allsql.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sqlTable + " where IODATE1 between " + cashStartDay + " AND " + cashExpenditureEnd + " AND CODE between " + indungunBetween02Start + " AND " + indungunBetween02End + " ) ,0)");
                allsql.AppendLine("        AS THEAP");
                allsql.AppendLine("     )       ");
                allsql.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");


                allsql.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 2 AND [YEAR] = " + _cashYear);
                allsql.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                allsql.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");

                DataSet ds1 = DataAccess.GetDataSet(allsql.ToString());
                expenditureOrg.DataSource = null;
                expenditureOrg.DataSource = ds1.Tables[0];

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    expenditureOrg.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the hidden Org month one entry behind the chosen month, then fills the visible
        /// pickers with the chosen month's range.
        /// </summary>
        private void comboMonth_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {

                // Both combos need a selection. During FillComboBox the year list is filled while
                // comboMonth still has index -1, and this check makes the handler a no-op until
                // both are set.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    int ind = comboMonth.SelectedIndex;
                    string str = comboMonth.Text;

                    // Example: index 4 sets comboOrgMonth to index 3; at index 0 there is no
                    // earlier entry, so the Org month uses index 0 too. A changed comboOrgMonth
                    // index raises its SelectedValueChanged, which recomputes the Org pickers.
                    if (ind > 0)
                    {
                        comboOrgMonth.SelectedIndex = ind - 1;

                    }
                    else
                    {
                        comboOrgMonth.SelectedIndex = ind;
                    }
                    // MakeDayFromTo8 gets the year text and a month number equal to the zero-based
                    // index plus one, e.g. index 4 gives 5, along with the cash-year span and
                    // cash-day settings, and fills timeIODateStart and timeIODateEnd, passed by
                    // ref.
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the visible range when focus leaves the year combo. There is no selection
        /// check here, so with no month selected the month number passed is −1 + 1 = 0.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the hidden Org pickers from comboOrgYear's text and comboOrgMonth when focus
        /// leaves the Org year combo; the month number is the index plus one, 0 when nothing is
        /// selected.
        /// </summary>
        private void comboOrgYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboOrgYear.Text, comboOrgMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeOrgIODateStart, ref timeOrgIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the Org pickers whenever the Org month changes, including when comboMonth's
        /// handlers move it; with no selection the month number passed is 0.
        /// </summary>
        private void comboOrgMonth_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboOrgYear.Text, comboOrgMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeOrgIODateStart, ref timeOrgIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The designer wires btnPrint to this handler. _cashYear is derived from the start picker
        /// on every print, so it follows the range currently showing before PrintExcelWelvaRen
        /// runs.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);


            PrintExcelWelvaRen();
        }
        /// <summary>
        /// Fills the ledger template: receipts grouped per day, code and section first, then every
        /// expenditure line, starting at row 3 with one sheet row per record, followed by a count
        /// in column B and SUM formulas for the amount columns E and F. Excel is made visible
        /// before any writing, so the sheet fills on screen, and the workbook is left open for the
        /// user.
        /// </summary>
        private void PrintExcelWelvaRen()//엑셀
        {
            try
            {
                Boolean _cashMonthSelect = false;
                if (comboMonth.SelectedIndex != comboOrgMonth.SelectedIndex)
                {
                    _cashMonthSelect = true;
                }
                // The template is fetched into Environment.CurrentDirectory and then opened from
                // the same path; both calls must agree on that directory for the open to find the
                // file.
                ExtUtil.GetDataFromServer("복된수입지출원장.xls", Environment.CurrentDirectory + "\\", "재정");
                // A new Excel instance is started on each print and replaces the reference held in
                // app.
                app = new Excel.ApplicationClass();
                // Every optional Open argument is passed as Type.Missing, so Excel applies its own
                // defaults for them.
                workbook = app.Workbooks.Open(Environment.CurrentDirectory + "\\복된수입지출원장.xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // A local worksheet is declared here; all cell writes below go through this active
                // sheet of the opened template.
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                app.Visible = true;

                // i is the next sheet row and s counts records written across both sections. i is
                // set to 3 before any write, so rows 1 and 2 of the template keep their contents
                // and the SUM ranges start at row 3.
                int i = 1;//번호
                int s = 0;//번호
                
                
                i = 3;

                //수입
                ArrayList list = new ArrayList();
                // Receipts: IO = 1 rows within the picker range from CASHGUBUNEACH, grouped per
                // day, code and section, with summed MONEY and a row count CNT; the same
                // Convert.ToInt32 range as FillCashWeeks throws on non-digit picker text.
                list.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                list.Add(new DictionaryEntry("IO", 1));
                StringBuilder sqlString = new StringBuilder();
                sqlString.AppendLine(" SELECT iodate1, [CODE], iosection, [IOSECTIONS], SUM(MONEY) AS MONEY, count(*) AS CNT ");
                sqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sqlString.AppendLine(SQLStringBuilder.GetWhere(list, SQLStringBuilder.AndOr.And));
                sqlString.AppendLine(" GROUP BY iodate1, code, iosection, iosections  ");
                sqlString.AppendLine(" ORDER BY CODE, IODATE1 ");
                DataSet ds = DataAccess.GetDataSet(sqlString.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Text cells get a leading apostrophe, which Excel takes as a mark to
                        // store the value as text, so yyyyMMdd dates and codes keep their exact
                        // digits and any leading zeros.
                        string cashIODATE = row["IODATE1"].ToString();
                        ((Excel.Range)worksheet.Cells[i, 1]).Rows.Value2 = "'" + cashIODATE;

                        string cashCODE = row["CODE"].ToString();
                        ((Excel.Range)worksheet.Cells[i, 2]).Rows.Value2 = "'" + cashCODE;

                        // Column C takes the grouped section text and column D is left empty for
                        // receipts. MONEY goes to column E as a decimal so the footer formula can
                        // add it, and column H gets the count followed by 건, e.g. a count of 3
                        // becomes the text 3건.
                        string cashIOSECTION = row["iosections"].ToString();
                        ((Excel.Range)worksheet.Cells[i, 3]).Rows.Value2 = "'" + cashIOSECTION;
                        

                        ((Excel.Range)worksheet.Cells[i, 5]).Rows.Value2 = Convert.ToDecimal(Code.GetZero(row["MONEY"].ToString()));
                        ((Excel.Range)worksheet.Cells[i, 8]).Rows.Value2 = Convert.ToDecimal(Code.GetZero(row["CNT"].ToString())) + "건";
                        // Both counters advance once per record and i is not reset between
                        // sections, so the expenditure rows continue directly under the last
                        // receipt row.
                        i = i + 1;
                        s = s + 1;
                    }
                }


                //지출
                list = new ArrayList();
                // Expenditures: IO = 2 rows from the joined table with no grouping, so each
                // transaction gets its own sheet row, ordered by code and then date.
                list.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                list.Add(new DictionaryEntry("IO", 2));
                sqlString = new StringBuilder();
                // MONEY and ETC are NULL-guarded in SQL as MNY and ETET, so the writes below
                // receive 0 or an empty string for missing values.
                sqlString.AppendLine(" SELECT iodate1, [CODE], iosection, [IOSECTIONS], [SECTION1],[SECTION2],[SECTION3],[SECTION4], ISNULL(MONEY, 0) AS MNY , ISNULL(ETC, '') AS ETET ");
                sqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sqlString.AppendLine(SQLStringBuilder.GetWhere(list, SQLStringBuilder.AndOr.And));
                sqlString.AppendLine(" ORDER BY CODE, IODATE1 ");
                DataSet ds2 = DataAccess.GetDataSet(sqlString.ToString());

                if (ds2.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds2.Tables[0].Rows)
                    {
                        string cashIODATE = row["IODATE1"].ToString();
                        ((Excel.Range)worksheet.Cells[i, 1]).Rows.Value2 = "'" + cashIODATE;
                        string cashCODE = row["CODE"].ToString();
                        ((Excel.Range)worksheet.Cells[i, 2]).Rows.Value2 = "'" + cashCODE;
                        // Expenditure rows put SECTION2 and SECTION3 in columns C and D, the
                        // amount in column F and the ETET note in column H, so receipts and
                        // expenditures sum in separate columns.
                        string cashIOSECTION = row["SECTION2"].ToString();
                        ((Excel.Range)worksheet.Cells[i, 3]).Rows.Value2 = "'" + cashIOSECTION;
                        string cashIOSECTION1 = row["SECTION3"].ToString();
                        ((Excel.Range)worksheet.Cells[i, 4]).Rows.Value2 = "'" + cashIOSECTION1;
                        ((Excel.Range)worksheet.Cells[i, 6]).Rows.Value2 = Convert.ToDecimal(Code.GetZero(row["MNY"].ToString()));
                        ((Excel.Range)worksheet.Cells[i, 8]).Rows.Value2 = row["ETET"].ToString();
                        i = i + 1;
                        s = s + 1;
                    }
                }

                ((Excel.Range)worksheet.Cells[i, 2]).Rows.Value2 = s.ToString() + "건";
                // Footer on the first row after the data: the record count in column B and SUM
                // formulas over rows 3 to i − 1. Example: 4 receipt rows and 2 expenditure rows
                // fill rows 3 to 8, so i is 9, B9 reads 6건 and E9 gets =SUM(E3:E8).
                worksheet.get_Range("E" + i.ToString(), System.Type.Missing).Formula = "=SUM(E3:E" + (i - 1).ToString() + ")";
                worksheet.get_Range("F" + i.ToString(), System.Type.Missing).Formula = "=SUM(F3:F" + (i - 1).ToString() + ")";
                // The completion message appears only after all writes; an earlier database or COM
                // error skips it and goes to DisplayError, leaving Excel open with whatever rows
                // were written by then.
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Finds the first receiptsTermDataGridView row whose CODE equals code and returns its 예산
        /// value in millions as a boxed decimal, e.g. 25,000,000 gives 25 and 1,500,000 gives 1.5.
        /// No match or a zero value returns 0. The grid must have been filled by FillReceiptsTerm
        /// first; a row whose CODE cell is null throws on ToString, and nothing in this method
        /// catches it.
        /// </summary>
        private object GetBeforeMoney(string code)
        {
            decimal money = 0;

            foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
            {
                if (code.Equals(row.Cells["CODE"].Value.ToString()))
                {
                    decimal price = Convert.ToDecimal(Code.GetZero(row.Cells["예산"].Value));
                    if (price > 0 || price < 0)
                    {
                        money = price / 1000000;
                    }
                    break;
                }
            }

            return money;
        }


        /// <summary>
        /// Returns the 누계 value of the first receiptsOrg row whose CODE equals code, unscaled, or 0
        /// when no row matches; receiptsOrg holds data only after FillOrgReceiptsTerm has run, and
        /// a null CODE cell throws as in GetBeforeMoney.
        /// </summary>
        private object GetHeapMoney(string code)//누계
        {
            decimal money = 0;

            foreach (DataGridViewRow row in receiptsOrg.Rows)
            {
                if (code.Equals(row.Cells["CODE"].Value.ToString()))
                {
                    money = Convert.ToDecimal(Code.GetZero(row.Cells["누계"].Value));
                    break;
                }
            }
            return money;
        }



        /// <summary>
        /// 특정월의 주별 날짜를 만드는 루틴
        /// </summary>
        private void MakeQueryStringType2(int month)
        {
            try
            {
                // Weeks are counted from the first day of _cashYear through its last day, so
                // _cashYear must hold a year for these strings to parse; a parse failure goes to
                // the catch and leaves _weeksList unchanged.
                string startDay = _cashYear.ToString() + "-01-01";
                string endDay = _cashYear.ToString() + "-12-31";
                // GetHashCode on a DayOfWeek value returns its underlying number, 0 for Sunday
                // through 6 for Saturday, which is what the switch cases test.
                int dayOfWeek = Convert.ToDateTime(startDay).DayOfWeek.GetHashCode();

                // Convert.ToDateTime(null) gives DateTime.MinValue; these are placeholders until
                // the switch assigns both values.
                DateTime weekStart = Convert.ToDateTime(null);
                DateTime weekEnd = Convert.ToDateTime(null);

                // weekEnd becomes the first Saturday of the year: the first day plus 6 minus its
                // weekday number. Example: if the year starts on a Thursday (4), weekEnd is two
                // days later; if it starts on a Saturday, week 1 is that single day.
                switch (dayOfWeek)
                {
                    case 0: // Sunday
                        weekStart = DateTime.Parse(startDay);
                        weekEnd = weekStart.AddDays(6);
                        break;
                    case 1: // Monday
                        weekStart = DateTime.Parse(startDay);
                        weekEnd = weekStart.AddDays(5);
                        break;
                    case 2: // Tuesday
                        weekStart = DateTime.Parse(startDay);
                        weekEnd = weekStart.AddDays(4);
                        break;
                    case 3: // Wednesday
                        weekStart = DateTime.Parse(startDay);
                        weekEnd = weekStart.AddDays(3);
                        break;
                    case 4: // Thursday
                        weekStart = DateTime.Parse(startDay);
                        weekEnd = weekStart.AddDays(2);
                        break;
                    case 5: // Friday
                        weekStart = DateTime.Parse(startDay);
                        weekEnd = weekStart.AddDays(1);
                        break;
                    case 6: // Saturday
                        weekStart = DateTime.Parse(startDay);
                        weekEnd = DateTime.Parse(startDay);
                        break;
                }

                StringBuilder sb = new StringBuilder();

                DateTime start = weekStart;
                DateTime end = weekEnd;

                int week = 1;

                // Each call replaces the list, so it holds the weeks of the most recent month
                // requested and nothing from earlier calls.
                _weeksList.Clear();

                // Steps through the year one Saturday at a time, numbering weeks from 1; a week is
                // listed when its Saturday falls in month, keeping its year-wide number. Example:
                // if the first Saturday is day 3 of the year, day 52 is week 8 and falls in the
                // second month, so it is listed for month 2 as week 8.
                do
                {
                    DateTime current = end;

                    // Month parsing relies on the current culture's short date being yyyy-MM-dd:
                    // after dropping dashes the text must be 8 digits with the month at positions
                    // 4–5. With another pattern a week is skipped or a Convert.ToInt32 throws, and
                    // the catch reports it.
                    string shortDate = end.ToShortDateString().Replace("-", "");

                    if (shortDate.Length == 8)
                    {
                        if (month == Convert.ToInt32(shortDate.Substring(4, 2)))
                        {
                            _weeksList.Add(new DictionaryEntry(week, end.ToShortDateString()));
                        }
                    }

                    end = default(DateTime);

                    // The loop stops once the next Saturday passes the last day of the year, so
                    // the last Saturday on or before it is the final week checked; the do-while
                    // form examines week 1 before any test.
                    end = current.AddDays(7);
                    week = week + 1;
                }
                while (Convert.ToInt32(end.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(endDay.Replace("-", "")));

           }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same steps as comboMonth_SelectedValueChanged, run when the year changes: the Org month
        /// is set one entry behind comboMonth and the visible pickers are recomputed for the new
        /// year and the current month.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // While FillComboBox fills the years, comboMonth has no selection yet, and this
                // check skips the update until both combos are set.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    int ind = comboMonth.SelectedIndex;
                    string str = comboMonth.Text;

                    if (ind > 0)
                    {
                        comboOrgMonth.SelectedIndex = ind - 1;

                    }
                    else
                    {
                        comboOrgMonth.SelectedIndex = ind;
                    }
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup: the component container is disposed only when disposing
            // is true, and base.Dispose then lets the form dispose its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(복된인쇄));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.expenditureWeeks = new IxveNix.Win.Controls.DimodeDataGridView();
            this.receiptsWeek = new IxveNix.Win.Controls.DimodeDataGridView();
            this.expenditureOrg = new IxveNix.Win.Controls.DimodeDataGridView();
            this.receiptsOrg = new IxveNix.Win.Controls.DimodeDataGridView();
            this.timeOrgIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeOrgIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboOrgMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrgYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.expenditureTermDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.receiptsTermDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsTermDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.expenditureWeeks);
            this.dimodeGroupBoxFill1.Controls.Add(this.receiptsTermDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.receiptsWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.expenditureOrg);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.receiptsOrg);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeOrgIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.expenditureTermDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeOrgIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrgMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrgYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(462, 117);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(366, 12);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 212;
            this.comboMonth.SelectedValueChanged += new System.EventHandler(this.comboMonth_SelectedValueChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(278, 12);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 211;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(144, 16);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel12.TabIndex = 213;
            this.dimodeLabel12.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(158, 12);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 210;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(56, 12);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 209;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // expenditureWeeks
            // 
            this.expenditureWeeks.AllowUserToAddRows = false;
            this.expenditureWeeks.AllowUserToDeleteRows = false;
            this.expenditureWeeks.AllowUserToResizeRows = false;
            this.expenditureWeeks.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.expenditureWeeks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureWeeks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.expenditureWeeks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureWeeks.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureWeeks.DefaultCellStyle = dataGridViewCellStyle2;
            this.expenditureWeeks.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.expenditureWeeks.Location = new System.Drawing.Point(157, 293);
            this.expenditureWeeks.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureWeeks.MultiSelect = false;
            this.expenditureWeeks.Name = "expenditureWeeks";
            this.expenditureWeeks.ReadOnly = true;
            this.expenditureWeeks.RowHeadersVisible = false;
            this.expenditureWeeks.RowTemplate.Height = 23;
            this.expenditureWeeks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenditureWeeks.Size = new System.Drawing.Size(145, 237);
            this.expenditureWeeks.StandardTab = true;
            this.expenditureWeeks.TabIndex = 229;
            this.expenditureWeeks.Visible = false;
            // 
            // receiptsWeek
            // 
            this.receiptsWeek.AllowUserToAddRows = false;
            this.receiptsWeek.AllowUserToDeleteRows = false;
            this.receiptsWeek.AllowUserToResizeRows = false;
            this.receiptsWeek.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.receiptsWeek.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.receiptsWeek.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.receiptsWeek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.receiptsWeek.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.receiptsWeek.DefaultCellStyle = dataGridViewCellStyle4;
            this.receiptsWeek.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.receiptsWeek.Location = new System.Drawing.Point(135, 187);
            this.receiptsWeek.Margin = new System.Windows.Forms.Padding(2);
            this.receiptsWeek.MultiSelect = false;
            this.receiptsWeek.Name = "receiptsWeek";
            this.receiptsWeek.ReadOnly = true;
            this.receiptsWeek.RowHeadersVisible = false;
            this.receiptsWeek.RowTemplate.Height = 23;
            this.receiptsWeek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.receiptsWeek.Size = new System.Drawing.Size(145, 237);
            this.receiptsWeek.StandardTab = true;
            this.receiptsWeek.TabIndex = 228;
            this.receiptsWeek.Visible = false;
            // 
            // expenditureOrg
            // 
            this.expenditureOrg.AllowUserToAddRows = false;
            this.expenditureOrg.AllowUserToDeleteRows = false;
            this.expenditureOrg.AllowUserToResizeRows = false;
            this.expenditureOrg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.expenditureOrg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureOrg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.expenditureOrg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureOrg.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureOrg.DefaultCellStyle = dataGridViewCellStyle6;
            this.expenditureOrg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.expenditureOrg.Location = new System.Drawing.Point(44, 428);
            this.expenditureOrg.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureOrg.MultiSelect = false;
            this.expenditureOrg.Name = "expenditureOrg";
            this.expenditureOrg.ReadOnly = true;
            this.expenditureOrg.RowHeadersVisible = false;
            this.expenditureOrg.RowTemplate.Height = 23;
            this.expenditureOrg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenditureOrg.Size = new System.Drawing.Size(143, 171);
            this.expenditureOrg.StandardTab = true;
            this.expenditureOrg.TabIndex = 227;
            this.expenditureOrg.Visible = false;
            // 
            // receiptsOrg
            // 
            this.receiptsOrg.AllowUserToAddRows = false;
            this.receiptsOrg.AllowUserToDeleteRows = false;
            this.receiptsOrg.AllowUserToResizeRows = false;
            this.receiptsOrg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.receiptsOrg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.receiptsOrg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.receiptsOrg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.receiptsOrg.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.receiptsOrg.DefaultCellStyle = dataGridViewCellStyle8;
            this.receiptsOrg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.receiptsOrg.Location = new System.Drawing.Point(56, 187);
            this.receiptsOrg.Margin = new System.Windows.Forms.Padding(2);
            this.receiptsOrg.MultiSelect = false;
            this.receiptsOrg.Name = "receiptsOrg";
            this.receiptsOrg.ReadOnly = true;
            this.receiptsOrg.RowHeadersVisible = false;
            this.receiptsOrg.RowTemplate.Height = 23;
            this.receiptsOrg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.receiptsOrg.Size = new System.Drawing.Size(145, 237);
            this.receiptsOrg.StandardTab = true;
            this.receiptsOrg.TabIndex = 226;
            this.receiptsOrg.Visible = false;
            // 
            // timeOrgIODateEnd
            // 
            this.timeOrgIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeOrgIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeOrgIODateEnd.Location = new System.Drawing.Point(135, 145);
            this.timeOrgIODateEnd.Name = "timeOrgIODateEnd";
            this.timeOrgIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeOrgIODateEnd.TabIndex = 224;
            this.timeOrgIODateEnd.Value = "2009-11-02";
            this.timeOrgIODateEnd.Visible = false;
            // 
            // timeOrgIODateStart
            // 
            this.timeOrgIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeOrgIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeOrgIODateStart.Location = new System.Drawing.Point(33, 145);
            this.timeOrgIODateStart.Name = "timeOrgIODateStart";
            this.timeOrgIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeOrgIODateStart.TabIndex = 223;
            this.timeOrgIODateStart.Value = "2009-11-02";
            this.timeOrgIODateStart.Visible = false;
            // 
            // comboOrgMonth
            // 
            this.comboOrgMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrgMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrgMonth.FormattingEnabled = true;
            this.comboOrgMonth.Location = new System.Drawing.Point(343, 148);
            this.comboOrgMonth.Name = "comboOrgMonth";
            this.comboOrgMonth.Size = new System.Drawing.Size(88, 20);
            this.comboOrgMonth.TabIndex = 222;
            this.comboOrgMonth.Visible = false;
            this.comboOrgMonth.SelectedValueChanged += new System.EventHandler(this.comboOrgMonth_SelectedValueChanged);
            // 
            // comboOrgYear
            // 
            this.comboOrgYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrgYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrgYear.FormattingEnabled = true;
            this.comboOrgYear.Location = new System.Drawing.Point(255, 148);
            this.comboOrgYear.Name = "comboOrgYear";
            this.comboOrgYear.Size = new System.Drawing.Size(88, 20);
            this.comboOrgYear.TabIndex = 221;
            this.comboOrgYear.Visible = false;
            this.comboOrgYear.Leave += new System.EventHandler(this.comboOrgYear_Leave);
            // 
            // expenditureTermDataGridView
            // 
            this.expenditureTermDataGridView.AllowUserToAddRows = false;
            this.expenditureTermDataGridView.AllowUserToDeleteRows = false;
            this.expenditureTermDataGridView.AllowUserToResizeRows = false;
            this.expenditureTermDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.expenditureTermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureTermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.expenditureTermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureTermDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureTermDataGridView.DefaultCellStyle = dataGridViewCellStyle10;
            this.expenditureTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.expenditureTermDataGridView.Location = new System.Drawing.Point(70, 316);
            this.expenditureTermDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureTermDataGridView.MultiSelect = false;
            this.expenditureTermDataGridView.Name = "expenditureTermDataGridView";
            this.expenditureTermDataGridView.ReadOnly = true;
            this.expenditureTermDataGridView.RowHeadersVisible = false;
            this.expenditureTermDataGridView.RowTemplate.Height = 23;
            this.expenditureTermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenditureTermDataGridView.Size = new System.Drawing.Size(515, 184);
            this.expenditureTermDataGridView.StandardTab = true;
            this.expenditureTermDataGridView.TabIndex = 218;
            this.expenditureTermDataGridView.Visible = false;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Type_Variable;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.Location = new System.Drawing.Point(445, 146);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Type_None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 217;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Visible = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click_1);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(20, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 214;
            this.dimodeLabel1.Text = "날짜";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(362, 38);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Type_None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Checked = true;
            this.radioList1.Location = new System.Drawing.Point(24, 45);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(129, 16);
            this.radioList1.TabIndex = 6;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "월별수입현황(엑셀)";
            this.radioList1.UseVisualStyleBackColor = true;
            // 
            // receiptsTermDataGridView
            // 
            this.receiptsTermDataGridView.AllowUserToAddRows = false;
            this.receiptsTermDataGridView.AllowUserToDeleteRows = false;
            this.receiptsTermDataGridView.AllowUserToResizeRows = false;
            this.receiptsTermDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.receiptsTermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.receiptsTermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.receiptsTermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.receiptsTermDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.receiptsTermDataGridView.DefaultCellStyle = dataGridViewCellStyle12;
            this.receiptsTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.receiptsTermDataGridView.Location = new System.Drawing.Point(91, 534);
            this.receiptsTermDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.receiptsTermDataGridView.MultiSelect = false;
            this.receiptsTermDataGridView.Name = "receiptsTermDataGridView";
            this.receiptsTermDataGridView.ReadOnly = true;
            this.receiptsTermDataGridView.RowHeadersVisible = false;
            this.receiptsTermDataGridView.RowTemplate.Height = 23;
            this.receiptsTermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.receiptsTermDataGridView.Size = new System.Drawing.Size(504, 122);
            this.receiptsTermDataGridView.StandardTab = true;
            this.receiptsTermDataGridView.TabIndex = 225;
            this.receiptsTermDataGridView.Visible = false;
            // 
            // 복된인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 117);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "복된인쇄";
            this.Text = "기쁨의교회인쇄";
            this.Load += new System.EventHandler(this.기쁨의인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsTermDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
