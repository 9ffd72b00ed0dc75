/*
 * Compares money totals for the date range chosen on the form with the same range one year
 * earlier, and shows the result in the DvStatistic grid. The yearly and monthly fill methods read
 * the two date pickers and four code text boxes and build the SQL as text. Each code value goes
 * through SqlText before it is placed inside a quoted SQL literal. The query runs through
 * DataAccess.GetDataSet, and its first table is bound to the grid. Each column is then styled by
 * looking it up under the alias used in the SQL. PrintSumRow appends a totals row to whatever
 * DataTable is bound, so it has to run after a fill. Errors from any of these steps go to
 * DisplayError rather than propagating.
 */
using BraneVex.Properties;
using FastReport;
using FastReport.Data;
using FastReport.Export.Pdf;
using Newtonsoft.Json;
using DataAccess = IxveNix.Win.DataAccess;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

namespace BraneVex.Forms.관리자통계
{
    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds one summary row comparing the current range with the same range a year earlier.
        /// An inner query reduces the rows to one line per iopershid, holding that id's totals for
        /// each period. The outer query then counts and sums how those per-id differences are split
        /// between increases and decreases.
        /// </summary>
        private void FillCashout_increase_decrease_year()
        {
            try
            {
                string timeIODateStarts = string.Empty;
                string timeIODateEnds = string.Empty;
                string timeIODateStartMonth = string.Empty;
                string timeIODateEndMonth = string.Empty;
                string compareIODateStarts = string.Empty;
                string compareIODateEnds = string.Empty;
                string compareIODateStartsMonth = string.Empty;
                string compareIODateEndsMonth = string.Empty;
                int year2 = 0;
                int year1= 0;

                // Value is treated as "yyyy-MM-dd" text, so removing the dashes gives yyyyMMdd. If
                // it is shorter than the Substring calls need, ArgumentOutOfRangeException is
                // thrown and reported by the catch block.
                timeIODateStarts = timeIODateStart.Value.Replace("-", "");
                timeIODateEnds = timeIODateEnd.Value.Replace("-", "");
                year2 = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").Substring(0, 4));
                year1 = Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").Substring(0, 4));
                timeIODateStartMonth = timeIODateStart.Value.Replace("-", "").Substring(0, 6);
                timeIODateEndMonth = timeIODateEnd.Value.Replace("-", "").Substring(0, 6);

                // The comparison range swaps the year for year minus one and keeps the MMdd part,
                // which is Substring(4,4). For example, "2024-03-01".."2024-08-31" becomes
                // "20230301".."20230831".
                compareIODateStarts = (year2 -1).ToString() + timeIODateStart.Value.Replace("-", "").Substring(4,4);
                compareIODateEnds = (year1 -1).ToString() + timeIODateEnd.Value.Replace("-", "").Substring(4, 4);
                compareIODateStartsMonth = compareIODateStarts.Substring(0, 6);
                compareIODateEndsMonth = compareIODateEnds.Substring(0, 6);

                StringBuilder sb_IODB = new StringBuilder();
                //년도비교 합계
                sb_IODB.AppendLine(" select count(*) as [전체가정수]");
                // A difference of exactly zero is counted as an increase, because the test is >=
                // 0. For example, ids with changes of +50, 0 and -80 give an increase count of 2,
                // an increase amount of 50, a decrease count of 1 and a decrease amount of -80.
                sb_IODB.AppendLine(" ,isnull(sum(case when thisyearmoney - zunyearmoney >= 0 then 1 end),0) as [증가가정수]");
                sb_IODB.AppendLine(" ,isnull(sum(case when thisyearmoney - zunyearmoney >= 0 then thisyearmoney - zunyearmoney end),0) as [증가액]");
                sb_IODB.AppendLine(" ,isnull(sum(case when thisyearmoney - zunyearmoney < 0 then 1 end),0) as [감소가정수]");
                // Decrease amounts are summed as they are, so this column is zero or negative.
                // isnull turns the NULL that SUM returns when no id matches into 0.
                sb_IODB.AppendLine(" ,isnull(sum(case when thisyearmoney - zunyearmoney < 0 then thisyearmoney - zunyearmoney end),0) as [감소액]");
                sb_IODB.AppendLine(" ,isnull(sum(thisyearmoney-zunyearmoney),0) as [증감액]");
                sb_IODB.AppendLine(" ,isnull(sum(thisyeartenonemoney-zunyeartenonemoney),0) as [십일조증감액]");
                sb_IODB.AppendLine(" ,isnull(sum(thisyearthankyoumoney-zunyearthankyoumoney),0) as [감사헌금증감액]");
                sb_IODB.AppendLine(" From");
                // Produces one row per iopershid. Columns prefixed zunyear hold the earlier range
                // and thisyear the current range, each taken from a CASE on iodate1, so a single
                // scan fills both periods.
                sb_IODB.AppendLine(" (select iopershid,count(*) as tcount");
                sb_IODB.AppendLine(" ,sum(money) as summoney");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' then 1 end),0) as zunyearcount");
                sb_IODB.AppendLine(" ,isnull(sum(case when  iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "' then 1 end),0) as thisyearcount");
                // The earlier period is matched against the Pre code boxes and the current period
                // against the Kum boxes. This lets the two years use different code values for the
                // same category.
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' and code = '" + SqlText(txtPreTenOne.Text) + "' then 1 end),0) as zunyeartenonecount");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "'  and code = '" + SqlText(txtKumTenOne.Text) + "' then 1 end),0) as thisyeartenonecount");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' then money end),0) as zunyearmoney");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "' then money end),0) as thisyearmoney");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "'  and code = '" + SqlText(txtPreTenOne.Text) + "' then money end),0) as zunyeartenonemoney");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "'  and code = '" + SqlText(txtKumTenOne.Text) + "' then money end),0) as thisyeartenonemoney");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "'  and code = '" + SqlText(txtPreThankyou.Text) + "' then money end),0) as zunyearthankyoumoney");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "'  and code = '" + SqlText(txtKumThankyou.Text) + "' then money end),0) as thisyearthankyoumoney");
                sb_IODB.AppendLine(" From  " + Constants.Cash.CASHGUBUNEACH);
                // Only rows inside one of the two ranges are read. An id that appears in just one
                // period still gets a row, with 0 on the other side. For example, 300 in the
                // earlier range only gives a difference of -300 and counts as a decrease.
                sb_IODB.AppendLine(" where (iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' or iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "')");
                sb_IODB.AppendLine(" group by iopershid) a");

                // The grid generates its columns from the SQL aliases. Every Columns["..."] lookup
                // below depends on those aliases being spelled exactly the same. A missing name
                // returns null, and the resulting exception lands in the catch block.
                DataSet ds = DataAccess.GetDataSet(sb_IODB.ToString());
                DvStatistic.DataSource = ds.Tables[0];
                int i = DvStatistic.Columns["전체가정수"].Index;
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                i = DvStatistic.Columns["감소가정수"].Index;
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                i = DvStatistic.Columns["증가가정수"].Index;
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                i = DvStatistic.Columns["증가액"].Index;
                // The custom format groups thousands and shows at most two decimals. For example,
                // 1234567.5 is shown as "1,234,567.5".
                DvStatistic.Columns[i].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                i = DvStatistic.Columns["감소액"].Index;
                DvStatistic.Columns[i].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                i = DvStatistic.Columns["증감액"].Index;
                DvStatistic.Columns[i].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                i = DvStatistic.Columns["십일조증감액"].Index;
                DvStatistic.Columns[i].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The two category-difference columns get a fixed width of 120.
                DvStatistic.Columns[i].Width = 120;

                i = DvStatistic.Columns["감사헌금증감액"].Index;
                DvStatistic.Columns[i].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvStatistic.Columns[i].Width = 120;
            }
            catch (Exception ex)
            {
                // A failure before the DataSource assignment leaves the grid showing whatever it
                // was bound to before.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Builds a month-by-month table for three categories: tithe-coded rows, thanks-coded rows
        /// and all rows. The table is a UNION of six SELECTs, two per category. For each category,
        /// one SELECT gives one row per [year] with twelve month columns. The other gives a single
        /// '증감' row: current minus earlier, both for the whole range and for each month. [순서] fixes
        /// the category order and [구분] labels each row.
        /// </summary>
        private void FillCashout_increase_decrease_month()
        {
            try
            {
                string timeIODateStarts = string.Empty;
                string timeIODateEnds = string.Empty;
                string timeIODateStartMonth = string.Empty;
                string timeIODateEndMonth = string.Empty;
                string compareIODateStarts = string.Empty;
                string compareIODateEnds = string.Empty;
                string compareIODateStartsMonth = string.Empty;
                string compareIODateEndsMonth = string.Empty;
                int year2 = 0;
                int year1 = 0;

                timeIODateStarts = timeIODateStart.Value.Replace("-", "");
                timeIODateEnds = timeIODateEnd.Value.Replace("-", "");
                year2 = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").Substring(0, 4));
                year1 = Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").Substring(0, 4));
                timeIODateStartMonth = timeIODateStart.Value.Replace("-", "").Substring(0, 6);
                timeIODateEndMonth = timeIODateEnd.Value.Replace("-", "").Substring(0, 6);

                compareIODateStarts = (year2 - 1).ToString() + timeIODateStart.Value.Replace("-", "").Substring(4, 4);
                compareIODateEnds = (year1 - 1).ToString() + timeIODateEnd.Value.Replace("-", "").Substring(4, 4);
                compareIODateStartsMonth = compareIODateStarts.Substring(0, 6);
                compareIODateEndsMonth = compareIODateEnds.Substring(0, 6);

                StringBuilder sb_IODB = new StringBuilder();
                //월별 비교(전체 합계)
                sb_IODB.AppendLine(" select [year] as [해당년도], sum(money) as '헌금액'");
                sb_IODB.AppendLine(" ,'헌금총계' as [구분],3 as [순서]");

                // The twelve columns follow the calendar from the start date's month. For a start
                // in March they run 3월, 4월 … 12월, 1월, 2월. Twelve consecutive months name every
                // month exactly once.
                for (int i = 0; i <12; i++)
                {
                    string temps = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    string tempm = temps.Substring(5, 2).ToString();

                    // Characters 5–6 of iodate1 cast to text are the MM part of yyyyMMdd. Each
                    // column therefore sums every row of that month within the group's [year].
                    // There is no isnull here, so a month with no rows comes back NULL and shows
                    // as an empty cell.
                    sb_IODB.AppendLine(" ,sum(case when substring(cast(iodate1 as nvarchar(10)),5,2) = '" + tempm + "' then [money] end) as [" + Convert.ToInt32(tempm) + "월]");
                }
                sb_IODB.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                sb_IODB.AppendLine(" where (iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' or iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "')");
                // Yields one row per distinct [year] value among rows in either range. These rows
                // carry that value in [해당년도].
                sb_IODB.AppendLine(" group by [year] ");
                sb_IODB.AppendLine(" Union");
                //헌금총계 증감
                sb_IODB.AppendLine(" select '증감' as [해당년도]");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "' then [money] end),0)-");
                sb_IODB.AppendLine(" isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' then [money] end),0) as '헌금액'");
                sb_IODB.AppendLine(" ,'헌금총계' as [구분],3 as [순서]");

                for (int i = 0; i < 12; i++)
                {
                    string temps = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    string tempm = temps.Replace("-", "").Substring(0, 6).ToString();
                    string tempMonth = temps.Substring(5, 2).ToString();

                    // tempm2 is the same calendar month twelve months earlier. For a start of
                    // 2024-03-01 and i = 0, the 3월 column is 202403 minus 202303. For i = 10, the
                    // 1월 column is 202501 minus 202401.
                    string temps2 = timeIODateStart.SelectedDay.AddMonths(i-12).ToString("yyyy-MM-dd");
                    string tempm2 = temps2.Replace("-", "").Substring(0, 6).ToString();

                    // Characters 1–6 of iodate1 give yyyyMM, so this difference compares two
                    // specific months rather than a month of the year.
                    sb_IODB.AppendLine(" ,isnull(sum(case when substring(cast(iodate1 as nvarchar(10)),1,6) = '" + tempm + "' then [money] end),0)-");
                    sb_IODB.AppendLine(" isnull(sum(case when substring(cast(iodate1 as nvarchar(10)),1,6) = '" + tempm2 + "' then [money] end),0) as [" + Convert.ToInt32(tempMonth) + "월]");
                }
                sb_IODB.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                sb_IODB.AppendLine(" where (iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' or iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "')");
                sb_IODB.AppendLine(" Union");

                //전체 헌금 중 십일조
                sb_IODB.AppendLine(" select [year] as [해당년도], sum(money) as '헌금액'");
                sb_IODB.AppendLine(" ,'십일조' as [구분],1 as [순서]");

                for (int i = 0; i < 12; i++)
                {
                    string temps = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    string tempMonth = temps.Substring(5, 2).ToString();

                    sb_IODB.AppendLine(" ,sum(case when substring(cast(iodate1 as nvarchar(10)),5,2) = '" + tempMonth + "' then [money] end) as [" + Convert.ToInt32(tempMonth) + "월]");
                }
                sb_IODB.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                // The filter accepts either tithe code in either range. Only rows whose code
                // matches one of the two boxes count towards this category.
                sb_IODB.AppendLine(" where (iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' or iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "') and code in ('" + SqlText(txtKumTenOne.Text) + "','" + SqlText(txtPreTenOne.Text) + "')");
                sb_IODB.AppendLine(" group by [year]");
                sb_IODB.AppendLine(" Union");
                //전체 헌금 중 십일조 증감
                sb_IODB.AppendLine(" select '증감' as [해당년도]");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "' then [money] end),0)-");
                sb_IODB.AppendLine(" isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' then [money] end),0) as '헌금액'");
                sb_IODB.AppendLine(" ,'십일조' as [구분],1 as [순서]");
                for (int i = 0; i < 12; i++)
                {
                    string temps = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    string tempm = temps.Replace("-", "").Substring(0, 6).ToString();
                    string tempMonth = temps.Substring(5, 2).ToString();

                    string temps2 = timeIODateStart.SelectedDay.AddMonths(i-12).ToString("yyyy-MM-dd");
                    string tempm2 = temps2.Replace("-", "").Substring(0, 6).ToString();

                    sb_IODB.AppendLine(" ,isnull(sum(case when substring(cast(iodate1 as nvarchar(10)),1,6) = '" + tempm + "' then [money] end),0)-");
                    sb_IODB.AppendLine(" isnull(sum(case when substring(cast(iodate1 as nvarchar(10)),1,6) = '" + tempm2 + "' then [money] end),0) as [" + Convert.ToInt32(tempMonth) + "월]");
                }
                sb_IODB.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                sb_IODB.AppendLine(" where (iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' or iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "') and code in ('" + SqlText(txtKumTenOne.Text) + "','" + SqlText(txtPreTenOne.Text) + "')");
                // Every branch is joined with UNION, so the result comes back as one table with
                // one column set. The first SELECT fixes the column names.
                sb_IODB.AppendLine(" Union");

                 //전체 헌금 중 감사헌금
                sb_IODB.AppendLine(" select [year] as [해당년도], sum(money) as '헌금액'");
                sb_IODB.AppendLine(" ,'감사헌금' as [구분],2 as [순서]");
                for (int i = 0; i < 12; i++)
                {
                    string temps = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    string tempMonth = temps.Substring(5, 2).ToString();

                    sb_IODB.AppendLine(" ,sum(case when substring(cast(iodate1 as nvarchar(10)),5,2) = '" + tempMonth + "' then [money] end) as [" + Convert.ToInt32(tempMonth) + "월]");
                }
                sb_IODB.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                // The thanks category follows the same pattern as tithe, using the two thanks code
                // boxes.
                sb_IODB.AppendLine(" where (iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' or iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "') and code in ('" + SqlText(txtKumThankyou.Text) + "','" + SqlText(txtPreThankyou.Text) + "')");
                sb_IODB.AppendLine(" group by [year] ");
                sb_IODB.AppendLine(" Union");

                 //전체 헌금 중 감사헌금 증감
                sb_IODB.AppendLine(" select '증감' as [해당년도]");
                sb_IODB.AppendLine(" ,isnull(sum(case when iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "' then [money] end),0)-");
                sb_IODB.AppendLine(" isnull(sum(case when iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' then [money] end),0) as '헌금액'");
                sb_IODB.AppendLine(" ,'감사헌금' as [구분],2 as [순서]");

                for (int i = 0; i < 12; i++)
                {
                    string temps = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    string tempm = temps.Replace("-", "").Substring(0, 6).ToString();
                    string tempMonth = temps.Substring(5, 2).ToString();

                    string temps2 = timeIODateStart.SelectedDay.AddMonths(i-12).ToString("yyyy-MM-dd");
                    string tempm2 = temps2.Replace("-", "").Substring(0, 6).ToString();

                    sb_IODB.AppendLine(" ,isnull(sum(case when substring(cast(iodate1 as nvarchar(10)),1,6) = '" + tempm + "' then [money] end),0)-");
                    sb_IODB.AppendLine(" isnull(sum(case when substring(cast(iodate1 as nvarchar(10)),1,6) = '" + tempm2 + "' then [money] end),0) as [" + Convert.ToInt32(tempMonth) + "월]");
                }
                sb_IODB.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                sb_IODB.AppendLine(" where (iodate1 between '" + compareIODateStarts + "' and '" + compareIODateEnds + "' or iodate1 between '" + timeIODateStarts + "' and '" + timeIODateEnds + "') and code in ('" + SqlText(txtKumThankyou.Text) + "','" + SqlText(txtPreThankyou.Text) + "')");
                // This ORDER BY applies to the whole UNION. It sorts by [순서] (1 tithe, 2 thanks, 3
                // all rows) and then by [해당년도] within each category.
                sb_IODB.AppendLine(" order by [순서], [해당년도] ");

                DataSet ds = DataAccess.GetDataSet(sb_IODB.ToString());
                DvStatistic.DataSource = ds.Tables[0];
                int i_헌금액 = DvStatistic.Columns["헌금액"].Index;
                DvStatistic.Columns[i_헌금액].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns[i_헌금액].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                int i_순서 = DvStatistic.Columns["순서"].Index;
                // [순서] exists only for sorting, so it is hidden from view.
                DvStatistic.Columns[i_순서].Visible = false;

                // The names 1월 to 12월 exist because the SQL loops produced every month once. A
                // failed lookup throws, and the catch block handles it.
                for (int i = 1; i < 13; i++)
                {
                    int i_월 = DvStatistic.Columns[i+"월"].Index;
                    DvStatistic.Columns[i_월].DefaultCellStyle.Format = "###,###,###.##";
                    DvStatistic.Columns[i_월].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Runs after every DataSource assignment, so a freshly filled grid starts with no cell
        /// selected.
        /// </summary>
        private void DvStatistic_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DvStatistic.ClearSelection();
        }


        /// <summary>
        /// Appends a totals row to the bound DataTable. It sums each column from startCellIndex
        /// onward over every row present at the time of the call. A second call would include the
        /// first totals row in its sums, so it belongs once after each fill.
        /// </summary>
        private void PrintSumRow(int startCellIndex)
        {
            try
            {
                // If the grid is not bound to a DataTable, source is null. The resulting exception
                // ends in DisplayError and no row is added.
                DataTable source = DvStatistic.DataSource as DataTable;
                object[] sumLine = new object[source.Columns.Count];

                // 합계를 구한다.
                foreach (DataRow row in source.Rows)
                {
                    for (int i = startCellIndex; i < source.Columns.Count; i++)
                    {
                        // Commas are removed so that grouped text such as "1,234" parses as 1234.
                        string value = row[i].ToString();

                        if (value.Contains(","))
                            value = value.Replace(",", "");

                        int int_num = 0;
                        double db_num = 0;

                        // Integer parsing is tried first and double parsing second. Cells that
                        // fail both, such as empty or non-numeric text, are skipped. A column with
                        // no numeric cell keeps null in sumLine.
                        if (int.TryParse(value, out int_num))
                        {
                            sumLine[i] = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(sumLine[i])) + int_num;
                        }
                        else if (double.TryParse(value, out db_num))
                        {
                            sumLine[i] = Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(sumLine[i])) + db_num;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

                // 1000자리 포맷 씌우기
                int int_tempNum = 0;

                // Only non-null sums are considered, so columns before startCellIndex and columns
                // with nothing numeric pass through untouched.
                for (int j = 0; j < source.Columns.Count; j++)
                {
                    if (sumLine[j] == null)
                        continue;

                    // Only integer sums in text columns get thousand separators. Other sums are
                    // added as they stand.
                    if (source.Columns[j].DataType == typeof(string) && int.TryParse(sumLine[j].ToString(), out int_tempNum))
                    {
                        // For example, an integer sum of 1234567 becomes the text "1,234,567",
                        // using the current culture's group separator.
                        sumLine[j] = string.Format("{0:#,##0}", sumLine[j]);
                        continue;
                    }
                }

                // Rows.Add appends to the bound table, so the grid shows the new row as its last
                // row.
                DataRow lastRow = source.Rows.Add(sumLine);

                try
                {
                    // Column 0 may not accept text. In that case the assignment throws, the
                    // exception is swallowed, and the row stays without its label. When
                    // startCellIndex is 0, this label replaces the column-0 sum.
                    lastRow[0] = "합계";
                }
                catch { }

                // Styling targets the grid's last row, which relies on the appended totals row
                // being displayed last.
                DvStatistic.Rows[DvStatistic.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(7, 119, 201);
                DvStatistic.Rows[DvStatistic.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.White;

                Font ft = DvStatistic.Rows[DvStatistic.Rows.Count - 1].DefaultCellStyle.Font;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal. For example,
        /// "O'K" becomes "O''K". A null input is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            // The code boxes are money boxes that show "211,401"; the code itself has no commas.
            return value == null ? value : value.Replace("'", "''").Replace(",", "");
        }

        /// <summary>
        /// Disposes the components container when called with disposing true, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }
    }
}
