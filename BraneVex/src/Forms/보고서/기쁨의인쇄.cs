/*
 * Builds a monthly income report in Excel from sums that are first queried into hidden grids. The
 * month and year combos set two date ranges through DimodeDate.MakeDayFromTo8. The main pickers
 * get the chosen month, and the hidden org pickers get the org month, which comboMonth's handler
 * keeps one step behind. Five fill methods read those pickers and combos, paste the values into
 * SQL text, bind the results to the grids, and each catches and reports its own errors. Printing
 * runs the fills, lists the month's Saturdays into _weeksList, then opens the yearly template and
 * writes budget, org running total and weekly receipts for each template row, matched by the code
 * in column 12. The grids and _weeksList carry the data from the query side to the export, so the
 * sheet shows whatever the most recent fills left bound.
 */
using System;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;
using System.Data;
using System.Collections;
using static IxveNix.Win.Constants;

using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.보고서
{
    /// <summary>
    /// Monthly income report screen. All six grids and the org-period controls are hidden. The
    /// grids hold query results that the Excel fill looks up by code, so what gets written depends
    /// on the most recent fill.
    /// </summary>
    public class 기쁨의인쇄 : DimodeBaseSDI
    {
        #region " Windows Form Designer generated code "

        /// <summary>
        /// InitializeComponent creates the combos, pickers, grids and buttons and attaches the
        /// Load, Leave, SelectedValueChanged and Click handlers. So every field declared in the
        /// designer region is set before any of those handlers can run. Nothing else happens in the
        /// constructor. The first selections, and with them the first date ranges, wait for the
        /// Load event, and no query runs until a button click.
        /// </summary>
        public 기쁨의인쇄()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call and false when the runtime finalizes
            // the form. The component container is released only in the first case, while the base
            // call below runs in both.
            if (disposing)
            {
                if (components != null)
                {
                    // InitializeComponent never assigns components, so the null check above is
                    // what lets this branch be skipped without an exception.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region DimodeBaseSDI 이벤트

        /// <summary>
        /// Load failures are shown through DisplayError, and the form still opens.
        /// </summary>
        private void 기쁨의인쇄_Load(object sender, EventArgs e)
        {
            // The try wraps only FillComboBox. The selection handlers that FillComboBox sets off
            // run synchronously inside this call, but each has its own try block. So their
            // failures are reported by the handlers themselves and do not reach the catch below.
            try
            {
                // Selecting the months here raises comboOrgMonth_SelectedValueChanged and
                // comboMonth_SelectedValueChanged. These give the org pickers and the main pickers
                // their first ranges from the selected year and month indexes. No grid is filled
                // at this point. The fills wait for the search or print button, so the hidden
                // grids are empty until then.
                FillComboBox();
            }
            catch (Exception ex)
            {
                // Name is the form name assigned in InitializeComponent. It is passed so
                // DisplayError can tell which screen the failure came from, and the exception
                // object goes along with its message.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 사용자 정의 함수

        /// <summary>
        /// Years are filled before any month is selected because both month handlers read their
        /// year combo's text. comboMonth is selected last on purpose. Its handler moves the org
        /// month back one, replacing the current month just set on comboOrgMonth.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // FillYears takes each combo by ref and fills it in place. Both year combos are
                // filled by the same call, so the year text that comboYear_Leave later copies from
                // comboYear into comboOrgYear comes from the same list of years.
                DefineLists.FillYears(ref this.comboYear);
                DefineLists.FillYears(ref this.comboOrgYear);
                DefineLists.FillMonthsType1(ref this.comboOrgMonth);
                comboOrgMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                
                // comboMonth gets the same kind of month list as comboOrgMonth. comboMonth's
                // handler copies its own index minus one into comboOrgMonth by position, not by
                // text. So the two lists have to match item for item for the org month to be the
                // month before the chosen one.
                DefineLists.FillMonthsType1(ref this.comboMonth);
                // If the current month is the first item in the list, comboMonth's handler sets
                // comboOrgMonth to that same index. Both combos then hold equal indexes, so a
                // print straight after opening would leave column 3 of the sheet as the template
                // has it.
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
                DisplayError(Name, ex.Message, ex);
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
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the same five fills as the print button. Each catches and reports its own errors,
        /// so one failing query does not stop the others.
        /// </summary>
        private void btnRangeSearch_Click_1(object sender, EventArgs e)
        {
            //변경 2016-05-19
            FillReceiptsTerm();
            // Each fill builds its own StringBuilder and local strings, and none reads another's
            // grid. So the order here only decides which grid is rebound first. A failure in one
            // fill is reported and the next still runs.
            FillExpenditureTerm();
            // The org fills read timeOrgIODateStart and timeOrgIODateEnd as the month and year
            // handlers last left them. Nothing in this handler recomputes the org range before it
            // is queried.
            FillOrgReceiptsTerm();
            FillOrgExpenditureTerm();
            // FillCashWeeks reads only the main pickers, so it queries the same date range as
            // FillReceiptsTerm and FillExpenditureTerm above it.
            FillCashWeeks();
        }

        /// <summary>
        /// Pivots the main-range postings into five weekly columns per code. Receipts go into
        /// receiptsWeek, which the Excel fill reads, and expenditure goes into expenditureWeeks.
        /// </summary>
        private void FillCashWeeks()
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();
                // Each condition is a DictionaryEntry of column name and value, the shape
                // SQLStringBuilder.GetWhere takes here. One list carries both the date condition
                // and the IO condition into a single AND clause.
                ArrayList htConditions = new ArrayList();
                string condition = string.Empty;
                // io is boxed when it is added to the list. Assigning 2 to it later therefore does
                // not alter the entry already stored, and the Clear before the second query is
                // what actually removes the receipts condition.
                int io = 1; //수입
                // IODATE1 is filtered by a start and end pair of yyyyMMdd integers from the main
                // pickers. Convert.ToInt32 throws on any other text, and the catch below reports
                // it.
                htConditions.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                // IO picks the posting direction in the postings table: 1 for this receipts query,
                // 2 for the expenditure query further down.
                htConditions.Add(new DictionaryEntry("IO", io));
                // GetWhere combines the two conditions with AND into one clause. Its exact text
                // comes from SQLStringBuilder, and this method pastes it unchanged into the inner
                // query below, so no other filtering is added here.
                condition = SQLStringBuilder.GetWhere(htConditions, SQLStringBuilder.AndOr.AND);

                // The outer select renames the inner columns to CODE, IOSECTION and WEEK1 to
                // WEEK5. PrintExcelWelvaRen reads receiptsWeek cells by exactly these names, so
                // changing an alias here would make its cell lookups fail and stop the weekly
                // columns of the export.
                strSQL.AppendLine(" SELECT  y.code [CODE], y.iosection [IOSECTION], ");
                strSQL.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5], ");
                strSQL.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5) [WEEKSUM] ");
                strSQL.AppendLine(" FROM ");
                strSQL.AppendLine(" ( ");
                strSQL.AppendLine("    SELECT CODE, IOSECTION, WEEKS, ");
                // The inner query spreads each (CODE, IOSECTION, WEEKS) group into m1 to m5, and
                // only the column for its week is non-zero. The outer GROUP BY folds the week rows
                // into one row per code. For example, 50,000 in week 1 and 20,000 in week 3 give
                // WEEK1 50,000, WEEK3 20,000, the other weeks 0 and WEEKSUM 70,000. Postings whose
                // WEEKS is outside 1 to 5 add zero everywhere, WEEKSUM included.
                strSQL.AppendLine("        isnull(SUM(case when weeks = 1 then [MONEY] end),0) as m1, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 2 then [MONEY] end),0) as m2, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 3 then [MONEY] end),0) as m3, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 4 then [MONEY] end),0) as m4, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 5 then [MONEY] end),0) as m5 ");
                // The inner query reads the table named by Constants.Cash.CASHGUBUN on its own.
                // The term fills instead read a table whose name is that one and CASHGUBUNBASIC
                // joined by an underscore.
                strSQL.AppendLine("        FROM " + Constants.Cash.CASHGUBUN);
                // The condition sits inside the derived table, so postings are filtered by date
                // and IO before they are grouped into weeks. The outer query could not take this
                // clause, because y exposes no IODATE1 or IO column.
                strSQL.AppendLine("        " + condition);
                // WEEKS is taken from the posting rows as stored. This query does not derive it
                // from IODATE1, so its week numbering is whatever the table holds, and the WEEK1
                // to WEEK5 columns follow it.
                strSQL.AppendLine("        GROUP BY CODE, IOSECTION, WEEKS ");
                strSQL.AppendLine(" ) y ");
                strSQL.AppendLine(" GROUP BY y.CODE , y.IOSECTION");
                // Row order only affects how the grid lists the codes. The export finds a code by
                // scanning receiptsWeek for a matching CODE, not by position.
                strSQL.AppendLine(" ORDER BY y.CODE ");

                // DataAccess.GetDataSet runs the assembled text. This SELECT yields one result
                // set, which is read as Tables[0].
                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                // Clearing DataSource first drops the previous binding before the new table is
                // attached, so the grid's columns come from this query's aliases.
                this.receiptsWeek.DataSource = null;
                this.receiptsWeek.DataSource = ds.Tables[0];

                // Expenditure is queried only after receipts are bound. If this second query
                // fails, receiptsWeek keeps its new data and expenditureWeeks its old.
                io = 2; //지출
                // The list is cleared so the IO = 1 condition is not kept alongside IO = 2.
                htConditions.Clear();
                // The date pair is read again from the same main pickers, so the receipts and
                // expenditure queries cover the same range even though they are built separately.
                htConditions.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                htConditions.Add(new DictionaryEntry("IO", io));
                condition = SQLStringBuilder.GetWhere(htConditions, SQLStringBuilder.AndOr.AND);

                // Without this clear, AppendLine would add the second query after the first in the
                // same text.
                strSQL.Clear();
                // From here the text repeats the receipts query line for line. Only the condition
                // pasted in below differs, and it now carries IO = 2.
                strSQL.AppendLine(" SELECT  y.code [CODE], y.iosection [IOSECTION], ");
                strSQL.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5], ");
                strSQL.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5) [WEEKSUM] ");
                strSQL.AppendLine(" FROM ");
                strSQL.AppendLine(" ( ");
                strSQL.AppendLine("    SELECT CODE, IOSECTION, WEEKS, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 1 then [MONEY] end),0) as m1, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 2 then [MONEY] end),0) as m2, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 3 then [MONEY] end),0) as m3, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 4 then [MONEY] end),0) as m4, ");
                strSQL.AppendLine("        isnull(SUM(case when weeks = 5 then [MONEY] end),0) as m5 ");
                strSQL.AppendLine("        FROM " + Constants.Cash.CASHGUBUN);
                strSQL.AppendLine("        " + condition);
                strSQL.AppendLine("        GROUP BY CODE, IOSECTION, WEEKS ");
                strSQL.AppendLine(" ) y ");
                strSQL.AppendLine(" GROUP BY y.CODE , y.IOSECTION");
                strSQL.AppendLine(" ORDER BY y.CODE ");

                // ds now holds the expenditure result. receiptsWeek keeps the receipts table
                // through its own DataSource, so reusing the variable does not affect it.
                ds = DataAccess.GetDataSet(strSQL.ToString());
                this.expenditureWeeks.DataSource = null;
                this.expenditureWeeks.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // If the receipts query throws, neither week grid has been rebound yet, so both
                // keep the tables from the previous call. A bad picker value is caught here the
                // same way as a query error.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Builds the receipts grid for the main range. It has one row per IO = 1 category of
        /// comboYear, with budget (예산), range amount (당기), running total from startday (누계),
        /// difference and percentage. Special-code rows carry the range total and the balance
        /// figures.
        /// </summary>
        private void FillReceiptsTerm()
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                // CASHDAY is copied to a local only to shorten the GetStartDayType1 call below.
                // How it shapes startday, together with the year span flag, base table and input
                // method, is decided inside that helper.
                string CASHDAY = Constants.Cash.CASHDAY;

                // startday opens the year-to-date window for the year in comboYear. The running
                // totals and the earlier-balance rows below all count from it.
                string startday = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, CASHDAY, Constants.Cash.INPUTMETHOD);
                // The pickers hold yyyy-MM-dd text. Dropping the dashes gives yyyyMMdd digits,
                // which are pasted into the SQL as numbers and compared with IODATE1.
                string startdateByIO = this.timeIODateStart.Value.Replace("-", "");
                // The same enddateByIO closes both the range sums in A and the year-to-date sums
                // in B. So 당기 and 누계 agree on their last day and differ only in where they start:
                // the range start for A and startday for B.
                string enddateByIO = this.timeIODateEnd.Value.Replace("-", "");
                string yesterDayOfEnddateByIO = DimodeDate.GetYesterDayType2(this.timeIODateEnd.Value);
                // The day before the range start closes the earlier span. BETWEEN includes both
                // ends, so a posting on the first day of the range is counted once, in the range,
                // and not also in the earlier balance.
                string yesterDayOfStartdateByIO = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);
                string TABLE1 = Constants.Cash.CASHGUBUN;
                string TABLE2 = Constants.Cash.CASHGUBUNBASIC;
                // TABLE names a table or view whose name is the postings table and the category
                // table joined by an underscore, and every posting sum below reads it. TABLE2
                // supplies the category rows, their [UNIQUE] codes and the [BEFORE] budget.
                string TABLE = TABLE1 + "_" + TABLE2;
                // Receipt sums are bounded by posting CODE between RECEIPTSFROM and RECEIPTSTO,
                // and expenditure sums by EXPENDITUREFROM to EXPENDITURETO. The bounds are pasted
                // unquoted into BETWEEN, so their text must already be valid SQL values.
                string EXPENDITUREFROM = Constants.RdnameDef.EXPENDITUREFROM;
                string EXPENDITURETO = Constants.RdnameDef.EXPENDITURETO;
                string RECEIPTSFROM = Constants.RdnameDef.RECEIPTSFROM;
                string RECEIPTSTO = Constants.RdnameDef.RECEIPTSTO;
                // The result has one row per TABLE2 category. Label, code, levels and budget come
                // from TABLE2. Derived table A supplies one range total per code, and derived
                // table B one year-to-date total.
                strSQL.AppendLine(" SELECT ");
                // Each level below depth 1 indents the section label by three more spaces. Depth 0
                // rows pass the WHERE filter but match no WHEN, so their 분류항목 is null.
                strSQL.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                strSQL.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                strSQL.AppendLine(" END AS [분류항목] ");
                // [UNIQUE] is the key both derived tables join on. Renaming it CODE lets
                // GetBeforeMoney and GetHeapMoney match it against the code read from column 12 of
                // each template row.
                strSQL.AppendLine(" ,[UNIQUE] AS CODE ");
                // These are TABLE2's own level columns, carried into the grid. The posting sums
                // below group TABLE by columns of the same names, so a category's [UNIQUE] can
                // pick up totals from postings whose code sits at any of the four levels.
                strSQL.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                // DEPTH and HASCHILD pass to the grid unchanged. The label CASE above and the
                // depth filter in the WHERE clause below both depend on DEPTH.
                strSQL.AppendLine(" ,[DEPTH] ");
                strSQL.AppendLine(" ,[HASCHILD] ");
                // 예산 is the [BEFORE] budget with null shown as 0. GetBeforeMoney reads this column
                // by name and divides it by 1,000,000 before writing column 2.
                strSQL.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                strSQL.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                // 누계 is B's year-to-date total with null shown as 0. In receiptsOrg, the same
                // column is what GetHeapMoney returns for column 3 of the sheet.
                strSQL.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                // The income difference is running total minus budget. A total of 1,200,000
                // against a budget of 1,000,000 gives 200,000, and a shortfall gives a negative.
                // [BEFORE] is not wrapped in ISNULL here, so a category without a budget shows 예산
                // 0 but 차액 null.
                strSQL.AppendLine(" ,ISNULL([B].THEAP, 0) - [BEFORE] AS [차액] ");
                // This is the running total as a percentage of budget, e.g. 1,200,000 / 1,000,000
                // * 100 = 120. The CASE leaves % null when the budget is 0 or null, so no division
                // by zero happens. A null running total also yields null.
                strSQL.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                // Each missing section becomes empty text, so 전체항목 is never null. With only
                // section1 and section2 set, it ends in four spaces, the separators before the two
                // empty parts.
                strSQL.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                // TABLE2 decides which rows exist, and the two LEFT JOINs below only attach totals
                // to those rows.
                strSQL.AppendLine(" FROM " + TABLE2);
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                // The range's postings are summed once per SEC1 to SEC4 column, and the results
                // are stacked by UNION. A posting of 10,000 with SEC1 = a and SEC2 = b therefore
                // adds 10,000 to both a and b. Each category row picks up its total through the
                // LEFT JOIN on [UNIQUE].
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                // The A side covers only the chosen range, from startdateByIO through enddateByIO,
                // with both ends included by BETWEEN.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                // CODE in this WHERE is the posting code column of TABLE, limited to the receipts
                // range. It is a different column from the CODE alias each subquery gives to its
                // SEC value.
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                // Grouping by SEC1 gives one total per distinct SEC1 value. Postings with a null
                // SEC1 form a single null group, and because null never equals [UNIQUE], that
                // total joins to no category.
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // This produces a single row for this code totalling every receipt in the range.
                // With no postings, SUM returns null and 당기 shows 0 through the outer ISNULL.
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // This row's period value is the CASHGUBUNOVERYEAR sum for the year, plus receipts
                // minus expenditure from startday through the day before the range. For example,
                // 5,000,000 + 30,000,000 - 28,000,000 = 7,000,000. Each ISNULL turns an empty sum
                // into 0, so with no earlier postings the row equals the CASHGUBUNOVERYEAR sum
                // alone.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 1 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 2 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // The same figure plus the receipts inside the range, e.g. 7,000,000 + 4,000,000 =
                // 11,000,000. The last term has no IO filter and selects on the receipts code
                // range alone.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 1 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 2 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startdateByIO + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                // The LEFT JOIN keeps categories that had no postings, and the ISNULL calls in the
                // select list show their missing totals as 0.
                strSQL.AppendLine(" ) A ON " + TABLE2 + ".[UNIQUE] = A.CODE");
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                // The B side sums from startday instead of the range start. This gives
                // year-to-date totals through the range end, per SEC1 to SEC4 column. 누계, 차액 and %
                // are all built from it.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // Like its A counterpart, this is one overall receipts total under a single code.
                // Here it is counted from startday, so it is the year-to-date figure shown in 누계.
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // In B this code gets the CASHGUBUNOVERYEAR sum alone, with no postings added. In
                // A the same code also adds receipts and subtracts expenditure up to the day
                // before the range.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                // With a CASHGUBUNOVERYEAR sum of 5,000,000, this code's 누계 is 5,000,000 whatever
                // was posted during the year, since no posting sum is added on this side.
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // In B this code gets the CASHGUBUNOVERYEAR sum plus all receipts from startday
                // through the range end.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                // For example, a CASHGUBUNOVERYEAR sum of 5,000,000 and 34,000,000 of receipts
                // from startday through the range end give a 누계 of 39,000,000. Like A's last term,
                // this sum filters on the receipts code range and not on IO.
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine(" ) B ON " + TABLE2 + ".[UNIQUE] = B.CODE");
                // Only IO = 1 categories of the selected year are listed, in [UNIQUE] order.
                // GetBeforeMoney and the Excel fill look these rows up by CODE.
                strSQL.AppendLine(" WHERE " + TABLE2 + ".[IO] = 1" + " AND [YEAR] = " + this.comboYear.Text);
                // Depths 0 to 4 are kept. A category at any other depth never reaches the grid, so
                // a template row carrying its code gets 0 from GetBeforeMoney.
                strSQL.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                // Rows come out in [UNIQUE] order. GetBeforeMoney scans them from the top and
                // stops at the first row whose CODE text matches.
                strSQL.AppendLine(" ORDER BY " + TABLE2 + ".[UNIQUE]  ");
                // comboYear's text is pasted unquoted into the [YEAR] comparisons and the
                // CASHGUBUNOVERYEAR lookups, so it has to read as a number in SQL for the query to
                // run.
                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                this.receiptsTermDataGridView.DataSource = null;
                // Binding the table gives the grid the columns named by the aliases above,
                // including CODE, 예산 and 누계, which the lookup helpers read by name.
                this.receiptsTermDataGridView.DataSource = ds.Tables[0];

                // Clears the current cell the grid picks when it binds, so no row shows as
                // selected.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.receiptsTermDataGridView.CurrentCell = null;
                }
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the receipts query over the hidden org range and fills receiptsOrg, which
        /// GetHeapMoney reads.
        /// </summary>
        private void FillOrgReceiptsTerm()
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                string CASHDAY = Constants.Cash.CASHDAY;

                // Here startday comes from comboOrgYear, so the org running totals start from that
                // year's window.
                string startday = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboOrgYear.Text, CASHDAY, Constants.Cash.INPUTMETHOD);
                // The range comes from the hidden org pickers, which
                // comboOrgMonth_SelectedValueChanged and the Leave handlers set. This fill does
                // not read the main pickers, so its figures follow the org month.
                string startdateByIO = this.timeOrgIODateStart.Value.Replace("-", "");
                string enddateByIO = this.timeOrgIODateEnd.Value.Replace("-", "");
                string yesterDayOfEnddateByIO = DimodeDate.GetYesterDayType2(this.timeOrgIODateEnd.Value);
                // The day before the org start closes the earlier-balance window for the INGUGU02
                // and INGUGU03 rows, just as the main start does in FillReceiptsTerm.
                string yesterDayOfStartdateByIO = DimodeDate.GetYesterDayType2(this.timeOrgIODateStart.Value);
                string TABLE1 = Constants.Cash.CASHGUBUN;
                string TABLE2 = Constants.Cash.CASHGUBUNBASIC;
                string TABLE = TABLE1 + "_" + TABLE2;
                string EXPENDITUREFROM = Constants.RdnameDef.EXPENDITUREFROM;
                string EXPENDITURETO = Constants.RdnameDef.EXPENDITURETO;
                string RECEIPTSFROM = Constants.RdnameDef.RECEIPTSFROM;
                string RECEIPTSTO = Constants.RdnameDef.RECEIPTSTO;
                // From here the text matches FillReceiptsTerm. The org dates and the org startday
                // are pasted in where that method uses the main ones.
                strSQL.AppendLine(" SELECT ");
                strSQL.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                strSQL.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                strSQL.AppendLine(" END AS [분류항목] ");
                strSQL.AppendLine(" ,[UNIQUE] AS CODE ");
                strSQL.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                strSQL.AppendLine(" ,[DEPTH] ");
                strSQL.AppendLine(" ,[HASCHILD] ");
                strSQL.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                strSQL.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                strSQL.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                strSQL.AppendLine(" ,ISNULL([B].THEAP, 0) - [BEFORE] AS [차액] ");
                strSQL.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                strSQL.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                strSQL.AppendLine(" FROM " + TABLE2);
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                // The A totals run over the org range only, one sum per SEC column, with both org
                // ends included.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // The CASHGUBUNOVERYEAR lookup reads comboYear's text, while startday above came
                // from comboOrgYear. comboYear_Leave copies the first into the second.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 1 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 2 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 1 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IO = 2 AND IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startdateByIO + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine(" ) A ON " + TABLE2 + ".[UNIQUE] = A.CODE");
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                // The B totals start at the org startday, so 누계 here is year-to-date through the
                // org range end. That is the figure the export takes for column 3.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + RECEIPTSFROM);
                strSQL.AppendLine("             AND  " + RECEIPTSTO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine(" ) B ON " + TABLE2 + ".[UNIQUE] = B.CODE");
                // Categories are selected by comboYear's year, the same filter the main receipts
                // grid uses. So receiptsOrg and receiptsTermDataGridView list the same categories
                // and can be looked up with the same template codes.
                strSQL.AppendLine(" WHERE " + TABLE2 + ".[IO] = 1" + " AND [YEAR] = " + this.comboYear.Text);
                strSQL.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                strSQL.AppendLine(" ORDER BY " + TABLE2 + ".[UNIQUE]  ");
                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                this.receiptsOrg.DataSource = null;
                // The 누계 column bound here runs from the org startday to the org range end. That
                // is the figure GetHeapMoney writes to column 3.
                this.receiptsOrg.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.receiptsOrg.CurrentCell = null;
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The expenditure counterpart of FillReceiptsTerm. It covers IO = 2 categories and
        /// postings in the expenditure code range, and computes 차액 as budget minus running total.
        /// </summary>
        private void FillExpenditureTerm()
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                string CASHDAY = Constants.Cash.CASHDAY;

                // startday and the main pickers are the same inputs FillReceiptsTerm uses, so this
                // grid covers the same range and the same year-to-date window as the receipts
                // grid.
                string startday = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, CASHDAY, Constants.Cash.INPUTMETHOD);
                string startdateByIO = this.timeIODateStart.Value.Replace("-", "");
                string enddateByIO = this.timeIODateEnd.Value.Replace("-", "");
                string yesterDayOfStartdateByIO = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);
                string yesterDayOfEnddateByIO = DimodeDate.GetYesterDayType2(this.timeIODateEnd.Value);
                string TABLE1 = Constants.Cash.CASHGUBUN;
                string TABLE2 = Constants.Cash.CASHGUBUNBASIC;
                string TABLE = TABLE1 + "_" + TABLE2;
                string EXPENDITUREFROM = Constants.RdnameDef.EXPENDITUREFROM;
                string EXPENDITURETO = Constants.RdnameDef.EXPENDITURETO;
                string RECEIPTSFROM = Constants.RdnameDef.RECEIPTSFROM;
                string RECEIPTSTO = Constants.RdnameDef.RECEIPTSTO;
                strSQL.AppendLine(" SELECT ");
                strSQL.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                strSQL.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                strSQL.AppendLine(" END AS [분류항목] ");
                // SEC1 to SEC4 come before CODE here, unlike in the receipts query. Column lookups
                // in this form go by name, so the order only changes how the grid lists them.
                strSQL.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                strSQL.AppendLine(" ,[UNIQUE] AS CODE ");
                strSQL.AppendLine(" ,[DEPTH] ");
                strSQL.AppendLine(" ,[HASCHILD] ");
                strSQL.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                strSQL.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                strSQL.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                // Expenditure reverses the sign: budget minus running total. A budget of 1,000,000
                // with 800,000 spent leaves 200,000, and overspending is negative. A null [BEFORE]
                // again gives a null 차액.
                strSQL.AppendLine(" ,[BEFORE] - ISNULL([B].THEAP, 0) AS [차액] ");
                strSQL.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                strSQL.AppendLine(" ,isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section4, '') + '  ' + isnull(section4, '') as [전체항목] ");
                strSQL.AppendLine(" FROM " + TABLE2);
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                // The A side totals expenditure inside the main range, one sum per SEC column, and
                // stacks them with UNION for the join.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                // Expenditure sums limit posting CODE to the expenditure range. The receipts range
                // appears only inside the balance rows further down.
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // This code's A value is the CASHGUBUNOVERYEAR sum plus receipts minus expenditure
                // from startday through the range end. It is the same formula the B side gives
                // OUTGUGU02.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // This follows FillReceiptsTerm's INGUGU03 formula, except that neither earlier
                // sum filters on IO; both select by code range alone.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startdateByIO + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine(" ) A ON " + TABLE2 + ".[UNIQUE] = A.CODE");
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                // The B side counts from startday through the range end. So 누계, 차액 and % on this
                // grid reflect year-to-date spending.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // A single row for this code with all expenditure from startday through the range
                // end.
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // This code's running total is the CASHGUBUNOVERYEAR sum plus receipts minus
                // expenditure from startday through the range end. For example, 5,000,000 +
                // 34,000,000 - 31,000,000 = 8,000,000.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // The CASHGUBUNOVERYEAR sum plus receipts from startday through the range end;
                // expenditure is not subtracted here.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine(" ) B ON " + TABLE2 + ".[UNIQUE] = B.CODE");
                strSQL.AppendLine(" WHERE " + TABLE2 + ".[IO] = 2" + " AND [YEAR] = " + this.comboYear.Text);
                strSQL.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                strSQL.AppendLine(" ORDER BY " + TABLE2 + ".[UNIQUE]  ");
                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                this.expenditureTermDataGridView.DataSource = null;
                this.expenditureTermDataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.expenditureTermDataGridView.CurrentCell = null;
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Runs the expenditure query over the hidden org range, with startday from comboOrgYear,
        /// and fills expenditureOrg.
        /// </summary>
        private void FillOrgExpenditureTerm()
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                string CASHDAY = Constants.Cash.CASHDAY;

                // startday comes from comboOrgYear and the dates come from the hidden org pickers,
                // as in FillOrgReceiptsTerm.
                string startday = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboOrgYear.Text, CASHDAY, Constants.Cash.INPUTMETHOD);
                string startdateByIO = this.timeOrgIODateStart.Value.Replace("-", "");
                string enddateByIO = this.timeOrgIODateEnd.Value.Replace("-", "");
                string yesterDayOfStartdateByIO = DimodeDate.GetYesterDayType2(this.timeOrgIODateStart.Value);
                string yesterDayOfEnddateByIO = DimodeDate.GetYesterDayType2(this.timeOrgIODateEnd.Value);
                string TABLE1 = Constants.Cash.CASHGUBUN;
                string TABLE2 = Constants.Cash.CASHGUBUNBASIC;
                string TABLE = TABLE1 + "_" + TABLE2;
                string EXPENDITUREFROM = Constants.RdnameDef.EXPENDITUREFROM;
                string EXPENDITURETO = Constants.RdnameDef.EXPENDITURETO;
                string RECEIPTSFROM = Constants.RdnameDef.RECEIPTSFROM;
                string RECEIPTSTO = Constants.RdnameDef.RECEIPTSTO;
                // The select list and final WHERE match FillExpenditureTerm. On the A side, the
                // three single-row codes here are the OUTGUGU ones, so A and B name the same
                // codes.
                strSQL.AppendLine(" SELECT ");
                strSQL.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                strSQL.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                strSQL.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                strSQL.AppendLine(" END AS [분류항목] ");
                strSQL.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                strSQL.AppendLine(" ,[UNIQUE] AS CODE ");
                strSQL.AppendLine(" ,[DEPTH] ");
                strSQL.AppendLine(" ,[HASCHILD] ");
                strSQL.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                strSQL.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                strSQL.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                strSQL.AppendLine(" ,[BEFORE] - ISNULL([B].THEAP, 0) AS [차액] ");
                strSQL.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                strSQL.AppendLine(" ,isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section4, '') + '  ' + isnull(section4, '') as [전체항목] ");
                strSQL.AppendLine(" FROM " + TABLE2);
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                // A totals expenditure inside the org range only, grouped per SEC column like the
                // main expenditure query.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startdateByIO);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                // The earlier sums end the day before the org start, and the last term adds
                // receipts inside the org range. This gives the org counterpart of the main grid's
                // balance figure.
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + yesterDayOfStartdateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startdateByIO + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS TAFTER");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine(" ) A ON " + TABLE2 + ".[UNIQUE] = A.CODE");
                strSQL.AppendLine(" LEFT JOIN ");
                strSQL.AppendLine(" (");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                // B counts expenditure from the org startday through the org range end, so 누계 here
                // is year-to-date as of the org month.
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC1 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC2 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC3 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("             GROUP BY SEC4 ");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                strSQL.AppendLine("       FROM " + TABLE);
                strSQL.AppendLine("       WHERE IODATE1 BETWEEN " + startday);
                strSQL.AppendLine("             AND  " + enddateByIO);
                strSQL.AppendLine("             AND CODE BETWEEN  " + EXPENDITUREFROM);
                strSQL.AppendLine("             AND  " + EXPENDITURETO);
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + EXPENDITUREFROM + " AND " + EXPENDITURETO + " ) ,0)");
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine("     UNION");
                strSQL.AppendLine("     (       ");
                strSQL.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + this.comboYear.Text + "),0)");
                strSQL.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + TABLE + " where IODATE1 between " + startday + " AND " + enddateByIO + " AND CODE between " + RECEIPTSFROM + " AND " + RECEIPTSTO + " ) ,0)");
                strSQL.AppendLine("        AS THEAP");
                strSQL.AppendLine("     )       ");
                strSQL.AppendLine(" ) B ON " + TABLE2 + ".[UNIQUE] = B.CODE");
                strSQL.AppendLine(" WHERE " + TABLE2 + ".[IO] = 2" + " AND [YEAR] = " + this.comboYear.Text);
                strSQL.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                strSQL.AppendLine(" ORDER BY " + TABLE2 + ".[UNIQUE]  ");
                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                this.expenditureOrg.DataSource = null;
                this.expenditureOrg.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.expenditureOrg.CurrentCell = null;
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboMonth_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 with no selection and 0 for the first item. Both take the
                // else branch below, which copies the index unchanged.
                int month = this.comboMonth.SelectedIndex;
                string year = this.comboMonth.Text;
                if (month > 0)
                {
                    // The hidden org period follows the month before the chosen one. Its receipts
                    // grid supplies the running total up to the end of that earlier month for
                    // column 3 of the report. Setting SelectedIndex raises
                    // comboOrgMonth_SelectedValueChanged, which rebuilds the org date range.
                    this.comboOrgMonth.SelectedIndex = month - 1;
                }
                else
                {
                    // Index 0 maps to itself instead of wrapping to the previous year's last
                    // month, and this makes PrintExcelWelvaRen's flag false. With no selection
                    // (-1), the org combo is cleared as well.
                    this.comboOrgMonth.SelectedIndex = month;
                }
                
                // SelectedIndex + 1 is passed as the month number, so the list must run in month
                // order starting at 1. With no selection this passes 0.
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
            }
            catch (Exception ex)
            {
                // The org index is set before the main range is rebuilt. If MakeDayFromTo8 throws,
                // the org range has already moved while the main pickers keep their previous
                // dates.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The main range is rebuilt when focus leaves the year box, not when a year is selected.
        /// Clicking the print button moves focus and raises Leave before Click. The hidden org year
        /// is set to the same year, and the org range is rebuilt from it as well.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // The main range is rebuilt from comboYear and comboMonth's index first. If this
                // call throws, the org year and org range are left as they were.
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                // Setting Text does not raise comboOrgYear_Leave, so the org range is rebuilt
                // explicitly on the next line.
                this.comboOrgYear.Text = this.comboYear.Text;
                // comboOrgMonth's index here is whatever comboMonth's handler last set. That is
                // one below comboMonth's index, or equal to it at the first month or with no
                // selection.
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboOrgYear.Text, this.comboOrgMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeOrgIODateStart, ref this.timeOrgIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Rebuilds the hidden org range from comboOrgYear and comboOrgMonth.
        /// </summary>
        private void comboOrgYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboOrgYear.Text, this.comboOrgMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeOrgIODateStart, ref this.timeOrgIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Raised when comboMonth's handler moves this hidden combo; rebuilds the org range from
        /// the new month.
        /// </summary>
        private void comboOrgMonth_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // With comboOrgMonth cleared to -1, the month passed is 0. What range that yields
                // is decided inside MakeDayFromTo8.
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboOrgYear.Text, this.comboOrgMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeOrgIODateStart, ref this.timeOrgIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The export reads the hidden grids, not the database, so all five fills run first. Each
        /// fill catches its own errors, so a failed query leaves that grid with its previous
        /// contents and the export still goes ahead. MakeQueryStringType2 must run before
        /// PrintExcelWelvaRen, which builds the week headers from _weeksList.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            // The fills run in the same order as in btnRangeSearch_Click_1. They read the pickers
            // as the month and year handlers last set them, not as recomputed here.
            FillReceiptsTerm();
            FillExpenditureTerm();
            FillOrgReceiptsTerm();
            FillOrgExpenditureTerm();
            // FillCashWeeks rebinds receiptsWeek, the grid the export reads for columns 4 to 8.
            FillCashWeeks();

            // The month text is expected as digits followed by 월, e.g. 3월 gives 3.
            MakeQueryStringType2(Convert.ToInt32(this.comboMonth.Text.Replace("월", "")));
            // MakeQueryStringType2 reports its own errors, so the export runs even after one, with
            // whatever _weeksList holds at that point.
            PrintExcelWelvaRen();
        }

        /// <summary>
        /// Fills the yearly income template for the chosen month. Row 1 gets the title and row 3
        /// the week headers. Rows 4 to 22 get per-code budget, running total and weekly amounts.
        /// Any failure, including a missing template or Excel, is reported through DisplayError,
        /// and cells already written stay written.
        /// </summary>
        private void PrintExcelWelvaRen()
        {
            try
            {
                bool flag = false;
                // flag is false only when both month combos have the same index. comboMonth's
                // handler keeps the hidden org month one step behind, so flag is false only for
                // the first month in the list, which has no earlier month. In that case column 3,
                // the running total, keeps whatever the template holds.
                if (!this.comboMonth.SelectedIndex.Equals(this.comboOrgMonth.SelectedIndex))
                {
                    flag = true;
                }

                // The yearly template is fetched into the current directory and then opened from
                // the same path. Both calls must build the same name: the year text followed by
                // 년월별수입현황.xls.
                ExtUtil.GetDataFromServer(this.comboYear.Text + "년월별수입현황.xls", Environment.CurrentDirectory + "\\", "재정");
                app = new Excel.Application();
                // Type.Missing leaves every optional Open parameter at Excel's default.
                workbook = app.Workbooks.Open(Environment.CurrentDirectory + "\\" + this.comboYear.Text + "년월별수입현황.xls",
                                                System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                System.Type.Missing, System.Type.Missing, System.Type.Missing);
                // All writes go to whichever sheet the template was saved with as active.
                worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                // Excel is made visible before the cells are written, and the workbook stays open
                // after this method returns.
                app.Visible = true;



                int row = 1;
                // code is reassigned from column 12 before every row block below, so nothing from
                // one template row carries into the next.
                string code = "";
                // row takes each fixed row number in turn: 1 for the title, 3 for the week
                // headers, then 4 to 17 and 19 to 22 for the data.
                row = 1;
                // The title goes in A1: the year text, 년, the month text, then 수입 현황. The month
                // text already ends in 월, so it reads e.g. 3월수입 현황.
                worksheet.Cells[row, 1].Rows.Value2 = this.comboYear.Text + "년 " + this.comboMonth.Text + "수입 현황";




                row = 3;
                string maxMonth = "";
                // One header per listed Saturday goes in column 4 onward, lining up with WEEK1 to
                // WEEK5, which are written to columns 4 to 8 below. A month has at most five
                // Saturdays, so the headers never reach column 9.
                if (_weeksList.Count > 0)
                {
                    // i counts sheet columns, so the n-th listed Saturday lands in column 3 + n.
                    int i = 4;
                    foreach (DictionaryEntry item in _weeksList)
                    {
                        // Dropping the dashes puts the month at offset 4 and the day at offset 6.
                        // Convert.ToInt32 removes the leading zero, so 03 becomes 3.
                        string thisDate = item.Value.ToString().Replace("-", "");
                        string newDate = Convert.ToInt32(thisDate.Substring(4, 2)) + "/" + Convert.ToInt32(thisDate.Substring(6, 2));

                        string dateString = "(" + item.Key.ToString() + "주)";
                        maxMonth = Convert.ToInt32(thisDate.Substring(4, 2)).ToString();
                        // The leading apostrophe makes Excel store the label as text instead of
                        // reading 3/2 as a date. For example, a Saturday string ending in -03-02
                        // in week 9 becomes 3/2 (9주).
                        worksheet.Cells[row, i].Rows.Value2 = "'" + newDate + " " + dateString;
                        i++;
                    }
                }
                // The label takes the month of the last listed Saturday, e.g. 3월 합계. With no weeks
                // listed, maxMonth stays empty and the header reads 월 합계.
                worksheet.Cells[row, 9].Rows.Value2 = "'" + maxMonth + "월 합계";


                row = 4;
                // Column 12 of each template row holds the code that ties the row to the grids. A
                // blank code leaves the whole row as the template has it. Rows are addressed by
                // fixed numbers, so the template layout and these numbers must stay aligned.
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                // Convert.ToString turns an empty cell's null Value2 into empty text, so Trim and
                // Equals do not throw on a blank code cell.
                if (!code.Trim().Equals(""))
                {
                    // Column 2 gets the budget from receiptsTermDataGridView, in millions, or 0
                    // when the code is not found.
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        // Column 3 gets the running total to the end of the org period, and only
                        // when flag is set.
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계    
                    }


                    // Columns 4 to 8 take WEEK1 to WEEK5 from the first receiptsWeek row with this
                    // code. That grid groups by CODE and IOSECTION, so if one code came with two
                    // IOSECTION values, the break means only the first row's weeks are written.
                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        // Codes are compared as text, so the template's column-12 value must print
                        // exactly like the grid's CODE.
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            // j names the grid column WEEK1 to WEEK5 while i walks sheet columns 4
                            // to 8, so j is always i - 3 inside the loop.
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                // Code.GetZero receives the cell's text, and its result is parsed
                                // to a decimal only to test for zero. The cell itself is written
                                // from the grid's original text below.
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                // Zero weeks are not written, so those cells keep whatever the
                                // template holds.
                                if (amount > 0 || amount < 0)
                                {
                                    // The grid's value text is written, not the parsed amount, so
                                    // the cell receives exactly what the week column held.
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }


                // Rows 5 to 22 repeat the row 4 fill; only the row number differs.
                row = 5;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    // GetBeforeMoney scans receiptsTermDataGridView from the top for each template
                    // row, so the work grows with the number of categories times the number of
                    // filled rows.
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계    
                    }

                    // receiptsWeek is searched from its first row for every template row. No
                    // position is shared between rows, so the order of rows in the template does
                    // not matter.
                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }

                row = 6;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    // Within a row the writes go in column order 2, 3, then 4 to 8, and rows go
                    // top to bottom. So an exception stops the fill with every earlier cell
                    // written and every later one as the template has it.
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }

                row = 7;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계    
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 8;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 9;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    // A code found in the template but missing from receiptsWeek finds no match,
                    // so columns 4 to 8 keep the template's values. Columns 2 and 3 still get 0
                    // when those lookups miss as well.
                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 10;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 11;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 12;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 13;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 14;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 15;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 16;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 17;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                // Row 18 is not filled, so the template's own content there stays.
                row = 19;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 20;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                row = 21;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
                // Row 22 is the last row filled; anything below it stays as the template has it.
                row = 22;
                code = Convert.ToString((object)worksheet.Cells[row, 12].Rows.Value2);
                if (!code.Trim().Equals(""))
                {
                    worksheet.Cells[row, 2].Rows.Value2 = GetBeforeMoney(code);  //예산
                    if (flag)
                    {
                        worksheet.Cells[row, 3].Rows.Value2 = GetHeapMoney(code);  //누계
                    }

                    foreach (DataGridViewRow item in this.receiptsWeek.Rows)
                    {
                        if (code.Equals(item.Cells["CODE"].Value.ToString()))
                        {
                            int j = 1;
                            for (int i = 4; i < 9; i++)
                            {
                                decimal amount = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["WEEK" + j.ToString()].Value.ToString())); //취합
                                if (amount > 0 || amount < 0)
                                {
                                    worksheet.Cells[row, i].Rows.Value2 = item.Cells["WEEK" + j.ToString()].Value.ToString();
                                }
                                j++;
                            }
                            break;
                        }
                    }
                }
               

               
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the budget (예산) for a code from the main-period receipts grid, scaled to
        /// millions, or 0 when no row matches. The boxed decimal goes straight into an Excel cell.
        /// </summary>
        private object GetBeforeMoney(string code)
        {
            decimal result = 0;
            // Rows are scanned in grid order, and the first row whose CODE text equals code wins.
            // Later rows with the same code are never read.
            foreach (DataGridViewRow item in this.receiptsTermDataGridView.Rows)
            {
                if (code.Equals(item.Cells["CODE"].Value.ToString()))
                {
                    // The raw 예산 cell goes to GetZero, and Convert.ToDecimal parses what it
                    // returns.
                    decimal money = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["예산"].Value));
                    if (money > 0 || money < 0)
                    {
                        // Budgets are written in millions: 25,000,000 becomes 25 and 12,500,000
                        // becomes 12.5. Skipping zero gives the same result, since 0 / 1,000,000
                        // is 0 anyway.
                        result = money / 1000000;
                    }
                    // break runs whether or not the budget was zero, so a zero budget still ends
                    // the search and 0 is returned.
                    break;
                }
            }

            // The decimal is returned boxed as object, which the Value2 assignment takes as it is.
            return result;
        }

        /// <summary>
        /// Returns the running total (누계) for a code from receiptsOrg, the receipts grid for the
        /// hidden org period, or 0 when no row matches.
        /// </summary>
        private object GetHeapMoney(string code)
        {
            decimal result = 0;
            // receiptsOrg holds the org range, which comboMonth's handler keeps one list position
            // behind. So for the third month in the list, this gives the 누계 of the range built
            // from the second.
            foreach (DataGridViewRow item in this.receiptsOrg.Rows)
            {
                if (code.Equals(item.Cells["CODE"].Value.ToString()))
                {
                    // Unlike GetBeforeMoney, this returns the running total unscaled, so 3,000,000
                    // is written as 3,000,000.
                    result = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["누계"].Value));
                    // As in GetBeforeMoney, the first matching row ends the search.
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Fills _weeksList with one (week number, Saturday date) entry for each Saturday of
        /// comboYear that falls in the given month. Weeks end on Saturday and are numbered from the
        /// start of the year. A month outside 1 to 12 matches nothing and leaves the list empty.
        /// </summary>
        private void MakeQueryStringType2(int month)
        {
            try
            {
                // comboYear's text is joined with -01-01 and -12-31. Convert.ToDateTime parses
                // yearstart under the current culture, and a failure there lands in the catch
                // before _weeksList is cleared.
                string yearstart = this.comboYear.Text.ToString() + "-01-01";
                string yearend = this.comboYear.Text.ToString() + "-12-31";

                // DayOfWeek's hash code is its enum value, Sunday 0 through Saturday 6. Week 1
                // runs from the first of the year to the first Saturday, so each case adds 6 minus
                // the weekday. A year that starts on a Wednesday (3) ends week 1 on the 4th and
                // week 2 on the 11th. A year that starts on a Saturday ends week 1 on the 1st.
                int weekday = Convert.ToDateTime(yearstart).DayOfWeek.GetHashCode();
                // DayOfWeek only takes values 0 to 6, so the switch below covers every case and
                // these default values are always replaced.
                DateTime arrGoingWeekStart = new DateTime();
                DateTime arrGoingWeekEnd = new DateTime();
                DateTime thisDay = new DateTime();
                DateTime nextThisDay = new DateTime();
                switch (weekday)
                {

                    case 0: //일요일
                        arrGoingWeekStart = DateTime.Parse(yearstart);
                        arrGoingWeekEnd = arrGoingWeekStart.AddDays(6);
                        break;
                    case 1: //월요일
                        arrGoingWeekStart = DateTime.Parse(yearstart);
                        arrGoingWeekEnd = arrGoingWeekStart.AddDays(5);
                        break;
                    case 2: //화요일
                        arrGoingWeekStart = DateTime.Parse(yearstart);
                        arrGoingWeekEnd = arrGoingWeekStart.AddDays(4);
                        break;
                    case 3: //수요일
                        arrGoingWeekStart = DateTime.Parse(yearstart);
                        arrGoingWeekEnd = arrGoingWeekStart.AddDays(3);
                        break;
                    case 4: //목요일
                        arrGoingWeekStart = DateTime.Parse(yearstart);
                        arrGoingWeekEnd = arrGoingWeekStart.AddDays(2);
                        break;
                    case 5: //금요일
                        arrGoingWeekStart = DateTime.Parse(yearstart);
                        arrGoingWeekEnd = arrGoingWeekStart.AddDays(1);
                        break;
                    case 6: //토요일
                        arrGoingWeekStart = DateTime.Parse(yearstart);
                        arrGoingWeekEnd = DateTime.Parse(yearstart);
                        break;
                }
                StringBuilder strSQL = new StringBuilder();

                thisDay = arrGoingWeekStart;
                // nextThisDay is the Saturday being tested, and it starts at the end of week 1.
                nextThisDay = arrGoingWeekEnd;

                // weekcount is nextThisDay's week number: 1 at the end of week 1, then one more
                // for each seven days.
                int weekcount = 1;
                // The list is cleared first so weeks from an earlier print or another month do not
                // carry over.
                _weeksList.Clear();
                // Steps one Saturday at a time from the end of week 1. A Saturday is kept only
                // when it falls in the requested month, so a Sunday-to-Saturday week that crosses
                // a month boundary belongs to the month of its Saturday. The week number counts
                // across the whole year, so the first entry for month 3 may be week 9 or 10, never
                // 1. The loop runs at least once. It continues while the next Saturday, as a
                // yyyyMMdd integer, is not after the year's last day, so the year's final Saturday
                // is still checked.
                do
                {
                    // nnt keeps the Saturday just tested, so the next one can be computed from it
                    // after nextThisDay is reset below.
                    DateTime nnt = nextThisDay;
                    // The length check and the substring offsets assume ToShortDateString yields
                    // yyyy-MM-dd under the current culture, so dropping the dashes leaves 8 digits
                    // with the month at offset 4. If the pattern uses other separators, no week is
                    // added here. The yyyyMMdd parse in the loop condition then throws into the
                    // catch below, and the list stays empty.
                    var fromday = nextThisDay.ToShortDateString().Replace("-", "");
                    if (fromday.Length == 8)
                    {
                        // Take a non-leap year starting on a Wednesday: the first month's
                        // Saturdays fall on days 4, 11, 18 and 25. The third month's Saturdays,
                        // days 1, 8, 15, 22 and 29, are listed as weeks 9 to 13, and those five
                        // entries fill header columns 4 to 8.
                        if (month == Convert.ToInt32(fromday.Substring(4, 2)))
                        {
                            // PrintExcelWelvaRen reads each entry as an int week-number key and a
                            // short-date-string value, which it strips of dashes and slices at the
                            // same offsets.
                            _weeksList.Add(new DictionaryEntry(weekcount, nextThisDay.ToShortDateString()));
                        }
                    }
                    nextThisDay = new DateTime();
                    // Adding seven days to a Saturday lands on the next Saturday, so every date
                    // tested in this loop is a Saturday.
                    nextThisDay = nnt.AddDays(7);
                    weekcount++;
                }
                while (Convert.ToInt32(nextThisDay.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(yearend.Replace("-", "")));


            }
            catch (Exception ex)
            {
                // An error here leaves _weeksList as the exception found it: untouched if it came
                // before the Clear, partly filled if it came inside the loop.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region " Windows Form Designer generated code "
            /// <summary>
            /// btnRangeSearch is hidden, and its Click runs btnRangeSearch_Click_1, the same five
            /// fills as printing but without the export.
            /// </summary>
            private DimodeButton btnRangeSearch;
            private DimodeLabel dimodeLabel1;
            /// <summary>
            /// comboMonth is a drop-down list, so its text is one of the listed months or empty.
            /// btnPrint_Click_1 parses that text, and the title in A1 repeats it.
            /// </summary>
            private DimodeComboBox comboMonth;
            /// <summary>
            /// comboYear is a drop-down list too. Its text goes into the SQL, the template file
            /// name and the title.
            /// </summary>
            private DimodeComboBox comboYear;
            private DimodeLabel dimodeLabel12;
            /// <summary>
            /// Both main pickers use a yyyy'-'MM'-'dd custom format, and the fills strip those
            /// dashes to get yyyyMMdd digits.
            /// </summary>
            private DimodeDateTimePicker timeIODateEnd;
            private DimodeDateTimePicker timeIODateStart;
            private DimodeButton btnPrint;
            private DimodeRadioButton radioList1;
            private DimodeDataGridView expenditureTermDataGridView;
            private DimodeDataGridView expenditureOrg;
            private DimodeDataGridView receiptsOrg;
            /// <summary>
            /// The hidden org pickers hold the org range that the two org fills query.
            /// </summary>
            private DimodeDateTimePicker timeOrgIODateEnd;
            private DimodeDateTimePicker timeOrgIODateStart;
            /// <summary>
            /// comboOrgMonth is hidden and is moved from code by comboMonth's handler. Its
            /// SelectedValueChanged rebuilds the org pickers.
            /// </summary>
            private DimodeComboBox comboOrgMonth;
            /// <summary>
            /// comboOrgYear is hidden, and comboYear_Leave copies comboYear's text into it.
            /// </summary>
            private DimodeComboBox comboOrgYear;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기쁨의인쇄));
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
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.Location = new System.Drawing.Point(445, 146);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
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
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(362, 38);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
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
            // 기쁨의인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 117);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "기쁨의인쇄";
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
        /// <summary>
        /// receiptsWeek and expenditureWeeks are the hidden weekly grids that FillCashWeeks binds.
        /// receiptsWeek feeds columns 4 to 8 of the export.
        /// </summary>
        private DimodeDataGridView receiptsWeek;
        private DimodeDataGridView expenditureWeeks;

        /// <summary>
        /// Excel objects from the latest print; each print replaces them with a new Excel instance
        /// and workbook.
        /// </summary>
        Excel.Application app;
        /// <summary>
        /// workbook is the template copy that PrintExcelWelvaRen opens from the current directory.
        /// </summary>
        Excel._Workbook workbook;
        Excel._Worksheet worksheet;
        /// <summary>
        /// Week list for the header row: DictionaryEntry items with an int week-number key and a
        /// short-date-string value, filled by MakeQueryStringType2.
        /// </summary>
        ArrayList _weeksList = new ArrayList();
        /// <summary>
        /// receiptsTermDataGridView holds the main-range receipts categories, and GetBeforeMoney
        /// reads its 예산 column for column 2 of the sheet.
        /// </summary>
        private DimodeDataGridView receiptsTermDataGridView;
    }
}
