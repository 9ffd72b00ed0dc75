/*
 * Builds receipt statistics for this form. Each fill method puts a SQL Server query together as
 * text from the date pickers, the area and role combo boxes and the optional code box, runs it
 * through DataAccess.GetDataSet and binds the first result table to DvStatistic. It then sets
 * column headers, number format, alignment and display order. A typed code goes through
 * CodeFilterValue before it is placed in a query, and the two weekly methods read the shared
 * _selectQueryString field right after MakeSelctQueryString fills it. Each fill method catches any
 * exception and passes it to DisplayError, so a bad code, a failed query or a missing grid column
 * ends the fill with a message.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.관리자통계
{
    using Constants = BraneVex.Constants;
    using DataAccess = IxveNix.Win.DataAccess;

    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Reparses the typed code as a 64-bit integer and writes it back in invariant form, so
        /// only an integer literal reaches the SQL text: " 0042 " becomes "42" and "-7" stays "-7".
        /// Text such as "12a" throws FormatException and a value past long's range throws
        /// OverflowException, and the callers' catch blocks report either one.
        /// </summary>
        private static string CodeFilterValue(string code)
        {
            return long.Parse(code.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lists one row per person and region with a total for the chosen period and twelve
        /// monthly columns that begin at the start month, sorted by that total from highest down.
        /// </summary>
        private void FillPersonCollectYearsMonsthSumType2()
        {
            try
            {
                // Area filters from the three combo boxes, turned into extra conditions after the
                // fixed WHERE below.
                ArrayList PersonWhere = new ArrayList();
                PersonWhere.Add(new DictionaryEntry("RANGE", comboAreaLv1.Text.Trim()));
                PersonWhere.Add(new DictionaryEntry("RANGE1", comboAreaLv2.Text.Trim()));
                PersonWhere.Add(new DictionaryEntry("RANGE2", comboAreaLv3.Text.Trim()));
                StringBuilder queryString = new StringBuilder();
                string txtCodeString = string.Empty;
                // The same code condition is used in the total expression and in the WHERE clause.
                // An empty box leaves txtCodeString empty and adds no condition.
                if (!txtCode.Text.Equals(""))
                    txtCodeString = " AND CODE = " + CodeFilterValue(txtCode.Text);

                queryString.AppendLine(" SELECT " +
                   " IOPERSID AS [교번], IOPERS AS [성명] , CVNAME AS [직분], BIRTH AS [생년월일]");
                queryString.AppendLine(" , [RANGE] ");
                queryString.AppendLine(" , [RANGE1]");
                queryString.AppendLine(" , [RANGE2]");
                // [합계] sums money for receipts between the two dates with their dashes removed, so
                // a picker value of 2024-01-05 is compared as the number 20240105 against iodate1.
                queryString.AppendLine(" ,isnull(sum(case when IO = 1 AND [iodate1] BETWEEN "
                                        + timeIODateStart.Value.Replace("-", "") + " AND  "
                                        + timeIODateEnd.Value.Replace("-", "") + " " + txtCodeString
                                        + " then [money] end),0) as [합계] ");

                // Month columns run from the start month onward: a start in 2023-11 gives 11월,
                // 12월, 01월 and so on up to 10월.
                for (int i = 0; i < 12; i++)
                {
                    string _month;
                    _month = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM");

                    // Matches the first six characters of iodate1 against yyyyMM and names the
                    // column by the month alone. Twelve consecutive months never repeat a month
                    // number, so the names stay distinct. Months after the end date show 0 because
                    // the WHERE clause already drops those rows, and months beyond the twelfth
                    // still count toward [합계].
                    queryString.AppendLine(" ,Replace(Convert(Varchar,isnull(sum(case when substring(cast([iodate1] as varchar),1,6) = '"
                                                    + _month.Replace("-", "") + "' then [money] end),0),112),'.00','') as ["
                                                    + _month.Replace("-", "").Substring(4, 2) + "월]");
                }

                queryString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                queryString.AppendLine(" WHERE IO = 1 AND [IODATE1] BETWEEN "
                                        + timeIODateStart.Value.Replace("-", "") + " AND "
                                        + timeIODateEnd.Value.Replace("-", "")
                                        + " " + txtCodeString);
                // GetWhere yields a clause that starts with WHERE. The statement already has one,
                // so the keyword is swapped for AND and the area conditions join the date
                // condition.
                queryString.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(PersonWhere).Replace("WHERE", "AND"));
                queryString.AppendLine(" GROUP BY IOPERSID, IOPERS, CVNAME, BIRTH, [RANGE], [RANGE1], [RANGE2]");
                queryString.AppendLine(" ORDER BY [합계] DESC, [RANGE], [RANGE1], [RANGE2] ");

                DataSet financialYearDS = DataAccess.GetDataSet(queryString.ToString());

                // The settings below find columns by their SQL aliases, so renaming an alias in
                // the query must be matched here. A missing name throws and ends in DisplayError.
                DvStatistic.DataSource = financialYearDS.Tables[0];

                // Only [합계] gets a numeric format. The month columns come back as text from
                // Convert and Replace, which drop '.00', so 15000.00 shows as 15000.
                int _index = DvStatistic.Columns["합계"].Index;
                DvStatistic.Columns[_index].DefaultCellStyle.Format = "###,###,###.##";

                // Right-aligns [합계] and every column after it, which are the twelve month columns.
                for (int j = _index; j < DvStatistic.Columns.Count; j++)
                {
                    DvStatistic.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                DvStatistic.Columns["RANGE"].HeaderText = Constants.RdnameDef.TRANGENAME;
                DvStatistic.Columns["RANGE1"].HeaderText = Constants.RdnameDef.TRANGE1NAME;
                DvStatistic.Columns["RANGE2"].HeaderText = Constants.RdnameDef.TRANGE2NAME;
                // The region columns sit at positions 4 to 6 in the SELECT. Setting them to 3, 4
                // and 5 moves them ahead of 생년월일, which shifts to position 6.
                DvStatistic.Columns["RANGE"].DisplayIndex = 3;
                DvStatistic.Columns["RANGE1"].DisplayIndex = 4;
                DvStatistic.Columns["RANGE2"].DisplayIndex = 5;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }



        // 주별 월별 합계
        private void FillReceiptsYearsWeekSumType1()
        {
            // Totals receipts per code, category and region for the period. The columns after [합계]
            // come from _selectQueryString.
            try
            {
                StringBuilder queryString = new StringBuilder();
                StringBuilder nullCheckString = new StringBuilder();

                string txtCodeString = string.Empty;
                if (!txtCode.Text.Equals(""))
                    txtCodeString = " AND CODE = " + CodeFilterValue(txtCode.Text);

                // Fills _selectQueryString, which is appended after [합계] further down, so this
                // call must come first. The QueryListType member is passed by its name as text.
                MakeSelctQueryString(QueryListType.수입항목년간주별0.ToString());

                queryString.AppendLine(" SELECT " +
                   " CODE AS [코드], IOSECTIONS AS [분류항목]");
                queryString.AppendLine(" , [RANGE] ");
                queryString.AppendLine(" , [RANGE1]");
                queryString.AppendLine(" , [RANGE2]");
                queryString.AppendLine(" ,isnull(sum(case when IO = 1 AND [iodate1] BETWEEN "
                                        + timeIODateStart.Value.Replace("-", "") + " AND  "
                                        + timeIODateEnd.Value.Replace("-", "") + " " + txtCodeString
                                        + " then [money] end),0) as [합계] ");
                queryString.AppendLine(_selectQueryString.ToString());
                queryString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                queryString.AppendLine(" WHERE [IO] = 1 AND [IODATE1] BETWEEN " + timeIODateStart.Value.Replace("-", "") + " AND "
                                       + timeIODateEnd.Value.Replace("-", "") + " " + txtCodeString);
                // Every plain column in the SELECT (CODE, IOSECTIONS and the three regions) has to
                // be listed here, or SQL Server rejects the query.
                queryString.AppendLine(" GROUP BY CODE, IOSECTIONS, [RANGE], [RANGE1], [RANGE2] ");
                // Sorted by total from lowest up, then by region.
                queryString.AppendLine(" ORDER BY [합계], [RANGE], [RANGE1], [RANGE2] ");

                DataSet financialYearDS = DataAccess.GetDataSet(queryString.ToString());

                DvStatistic.DataSource = financialYearDS.Tables[0];

                int _index = DvStatistic.Columns["합계"].Index;
                DvStatistic.Columns[_index].DefaultCellStyle.Format = "###,###,###.##";

                // Right-aligns [합계] and the columns from _selectQueryString that follow it.
                for (int j = _index; j < financialYearDS.Tables[0].Columns.Count; j++)
                {
                    DvStatistic.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                DvStatistic.Columns["RANGE"].HeaderText = Constants.RdnameDef.TRANGENAME;
                DvStatistic.Columns["RANGE1"].HeaderText = Constants.RdnameDef.TRANGE1NAME;
                DvStatistic.Columns["RANGE2"].HeaderText = Constants.RdnameDef.TRANGE2NAME;
                // The region columns are already at positions 2 to 4 in the SELECT, right after 코드
                // and 분류항목, and these settings keep them there.
                DvStatistic.Columns["RANGE"].DisplayIndex = 2;
                DvStatistic.Columns["RANGE1"].DisplayIndex = 3;
                DvStatistic.Columns["RANGE2"].DisplayIndex = 4;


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
        /// Builds the same report as FillReceiptsYearsWeekSumType1 but takes its extra columns from
        /// QueryListType.수입항목년간주별1, and in the quatador environment it leaves out the region
        /// columns.
        /// </summary>
        private void FillReceiptsYearsWeekSumType2()
        {
            try
            {
                StringBuilder queryString = new StringBuilder();
                StringBuilder nullCheckString = new StringBuilder();

                string txtCodeString = string.Empty;
                if (!txtCode.Text.Equals(""))
                    txtCodeString = " AND CODE = " + CodeFilterValue(txtCode.Text);

                MakeSelctQueryString(QueryListType.수입항목년간주별1.ToString());

                queryString.AppendLine(" SELECT " +
                   " CODE AS [코드], IOSECTIONS AS [분류항목]");

                // Under the "quatador" environment the region columns are left out of the SELECT,
                // the GROUP BY and the header setup, which gives one row per code and category.
                // These three checks must stay in step. Selecting RANGE without grouping on it
                // fails in SQL, and naming a grid column that is not there throws.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("quatador")) { }
                else
                {
                    queryString.AppendLine(" , [RANGE] ");
                    queryString.AppendLine(" , [RANGE1]");
                    queryString.AppendLine(" , [RANGE2]");
                }

                queryString.AppendLine(" ,isnull(sum(case when IO = 1 AND [iodate1] BETWEEN "
                                        + timeIODateStart.Value.Replace("-", "") + " AND  "
                                        + timeIODateEnd.Value.Replace("-", "") + " " + txtCodeString
                                        + " then [money] end),0) as [합계] ");
                queryString.AppendLine(_selectQueryString.ToString());
                queryString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                queryString.AppendLine(" WHERE [IO] = 1 AND [IODATE1] BETWEEN " + timeIODateStart.Value.Replace("-", "") + " AND "
                                       + timeIODateEnd.Value.Replace("-", "") + " " + txtCodeString);

                // This is the second of the three environment checks. Under quatador only CODE and
                // IOSECTIONS are grouped, which matches the narrower SELECT.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("quatador"))
                {
                    queryString.AppendLine(" GROUP BY CODE, IOSECTIONS ");
                    queryString.AppendLine(" ORDER BY [합계]");
                }
                else
                {
                    queryString.AppendLine(" GROUP BY CODE, IOSECTIONS, [RANGE], [RANGE1], [RANGE2] ");
                    queryString.AppendLine(" ORDER BY [합계], [RANGE], [RANGE1], [RANGE2] ");
                }

                DataSet financialYearDS = DataAccess.GetDataSet(queryString.ToString());

                DvStatistic.DataSource = financialYearDS.Tables[0];

                int _index = DvStatistic.Columns["합계"].Index;
                DvStatistic.Columns[_index].DefaultCellStyle.Format = "###,###,###.##";

                for (int j = _index; j < financialYearDS.Tables[0].Columns.Count; j++)
                {
                    DvStatistic.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // This is the third check. Under quatador the region columns are absent from the
                // result, so their header and position setup is skipped.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("quatador")) { }
                else
                {
                    DvStatistic.Columns["RANGE"].HeaderText = Constants.RdnameDef.TRANGENAME;
                    DvStatistic.Columns["RANGE1"].HeaderText = Constants.RdnameDef.TRANGE1NAME;
                    DvStatistic.Columns["RANGE2"].HeaderText = Constants.RdnameDef.TRANGE2NAME;
                    DvStatistic.Columns["RANGE"].DisplayIndex = 2;
                    DvStatistic.Columns["RANGE1"].DisplayIndex = 3;
                    DvStatistic.Columns["RANGE2"].DisplayIndex = 4;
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
        /// Builds a ten-year table with one row per [YEAR] value. Each row holds a receipt count, a
        /// total, and a count and a sum for each month.
        /// </summary>
        private void FillReceiptsTenYearsMonthSum()
        {
            try
            {
                StringBuilder queryString = new StringBuilder();
                string txtCodeString = string.Empty;
                int selectYear;
                DataSet queryDs;

                // The end year is the start year plus 9, so a start in 2015 covers 2015 through
                // 2024 inclusive. The Convert round trip leaves the year unchanged.
                selectYear = System.Convert.ToInt32(timeIODateStart.SelectedDay.Year.ToString()) + 9;

                if (!txtCode.Text.Equals(""))
                    txtCodeString = " AND CODE = " + CodeFilterValue(txtCode.Text);

                queryString.AppendLine(" SELECT " +
                  " [YEAR] as [해당년도]");

                // sum(isnull(1,0)) adds 1 per row, so [건수] is the number of receipt rows in that
                // year.
                queryString.AppendLine(",Replace(Convert(Varchar,sum(isnull(1,0)),112),'.00','') as [건수]");
                queryString.AppendLine(",Replace(Convert(Varchar,sum(isnull([money],0)),112),'.00','') as [합계]");

                // Only the MM part is used, so the columns wrap through the calendar: a start in
                // April gives 04월건수 and 04월합계 first and the 03월 pair last. Each year's row is
                // split by calendar month.
                for (int i = 0; i < 12; i++)
                {
                    string _month;
                    _month = timeIODateStart.SelectedDay.AddMonths(i).ToString("MM");

                    queryString.AppendLine(" ,Replace(Convert(Varchar,isnull(sum(case when [DATEMONTH] = '" + _month + "' "
                        + txtCodeString
                        + " then 1 end),0),112),'.00','') as [" + _month + "월건수]");
                    queryString.AppendLine(" ,Replace(Convert(Varchar,isnull(sum(case when [DATEMONTH] = '" + _month + "' "
                        + txtCodeString
                        + " then [money] end),0),112),'.00','') as [" + _month + "월합계]");
                }

                queryString.AppendLine(" FROM ( ");
                // DATEMONTH takes characters 5 and 6 of iodate1, for example '03' from 20240315,
                // which the outer CASE compares with the two-digit month.
                queryString.AppendLine("        SELECT [YEAR], [IODATE1], [CODE], [MONEY], substring(cast([iodate1] as varchar),5,2) as [DATEMONTH] ");
                queryString.AppendLine("        FROM " + Constants.Cash.CASHGUBUNEACH);
                // YEAR is compared against the two years as quoted text.
                queryString.AppendLine("        WHERE IO = 1 AND [YEAR] between '" + timeIODateStart.SelectedDay.Year.ToString() + "' and '"
                    + selectYear + "'" + txtCodeString);
                queryString.AppendLine("      ) A ");
                queryString.AppendLine(" GROUP BY [YEAR] ");

                queryDs = DataAccess.GetDataSet(queryString.ToString());

                // With no result table the method returns early, and the grid keeps whatever it
                // showed before.
                if (queryDs.Tables.Count == 0)
                    return;

                DvStatistic.DataSource = queryDs.Tables[0];

                // Column 0 is the year. Every column from 1 onward holds a count or an amount and
                // is right-aligned.
                for (int j = 1; j < queryDs.Tables[0].Columns.Count; j++)
                {
                    DvStatistic.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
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
        /// Per-person receipt table for the date range. It has one row per person with profile
        /// fields from P, a total and one column per category, plus a summary row added by a UNION.
        /// </summary>
        private void CashEach_Sum_Span()
        {
            try
            {
                ArrayList cashNoReqALCheckWhere = new ArrayList();
                ArrayList orderByString = new ArrayList();
                // Sort key passed to GetOrder at the end. That clause follows both halves of the
                // UNION, so it orders the combined result by IOPERS.
                orderByString.Add(new DictionaryEntry("IOPERS", ""));
                // The date range goes in as a nested DictionaryEntry holding the start and end as
                // yyyyMMdd integers. Convert.ToInt32 throws if a picker value is not a plain
                // number once the dashes are gone.
                cashNoReqALCheckWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                cashNoReqALCheckWhere.Add(new DictionaryEntry("CVNAME", comboCVName.Text.Trim()));
                cashNoReqALCheckWhere.Add(new DictionaryEntry("CVNAME1", comboCVName1.Text.Trim()));
                cashNoReqALCheckWhere.Add(new DictionaryEntry("RANGE", comboAreaLv1.Text.Trim()));
                cashNoReqALCheckWhere.Add(new DictionaryEntry("RANGE1", comboAreaLv2.Text.Trim()));
                cashNoReqALCheckWhere.Add(new DictionaryEntry("RANGE2", comboAreaLv3.Text.Trim()));

                StringBuilder queryString = new StringBuilder();
                // First query: the categories for _cashYear with io = 1, HASCHILD = 0 and CODE
                // below INGUGU00, ordered by CODE. Each row returned becomes one amount column in
                // the main query.
                queryString.AppendLine(" SELECT [SECTION],CODE ");
                queryString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                queryString.AppendLine(" WHERE [YEAR] = '" + _cashYear + "' "
                    + "AND [io] = 1 AND HASCHILD = 0 AND CODE < " + Constants.RdnameDef.INGUGU00 + " ORDER BY CODE ");

                DataSet gubunDs = DataAccess.GetDataSet(queryString.ToString());

                StringBuilder queryStringNull = new StringBuilder();
                StringBuilder queryStringNotNull = new StringBuilder();

                // Both builders receive the same text, and one is used in each half of the UNION.
                // That keeps the column count and order equal in both halves, which UNION
                // requires.
                foreach (DataRow gubun in gubunDs.Tables[0].Rows)
                {
                    // Each column sums MONEY for one CODE and is named by SECTION. The same name
                    // is used later to find the grid column.
                    queryStringNull.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = "
                        + gubun["CODE"].ToString()
                        + " then [MONEY] end,0)),112),'.00','') as [" + gubun["SECTION"].ToString() + "]");

                    queryStringNotNull.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = "
                        + gubun["CODE"].ToString()
                        + " then [MONEY] end,0)),112),'.00','') as [" + gubun["SECTION"].ToString() + "]");
                }

                // The builder is reused for the main query after the category list has been read.
                queryString = new StringBuilder();
                queryString.AppendLine("SELECT " +
                        "iopersid as '교번'" +
                        ",iopers as '성명'" +
                        ", p.sex as '성별'" +
                        ", p.birth as '생년월일'" +
                        ", p.regday as '등록일'" +
                        ", p.cvname as '직분'" +
                        ",p.hid as '세대주번호'" +
                        ",p.core as '세대주명' " +
                        ",p.partner as '배우자' " +
                        ",p.range as '교구', p.range1 as '교구1', p.range2 as '교구2' ");

                // [합계] sums money whose iodate1 falls between the quoted start and end dates.
                queryString.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [iodate1] between '" + timeIODateStart.Value.Replace("-", "") + "' and  '"
                                            + timeIODateEnd.Value.Replace("-", "") + "' then [money] end,0)),112),'.00','') as [합계]"
                                        );
                queryString.AppendLine(queryStringNull.ToString());
                queryString.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                queryString.AppendLine(" LEFT JOIN P ");
                queryString.AppendLine(" ON " + Constants.Cash.CASHGUBUNEACH + ".IOPERSID = P.ID ");
                // Filters on the date range, the two role combos and the three area combos. The
                // optional code condition is then appended with AND after this clause.
                queryString.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(cashNoReqALCheckWhere));
                if (!txtCode.Text.Equals(""))
                    queryString.AppendLine(" AND CODE = " + CodeFilterValue(txtCode.Text));
                queryString.AppendLine(" group by iopersid,iopers, p.sex, p.birth, p.regday, p.range, p.range1, p.range2, p.cvname, p.hid, p.partner, p.core, p.relaord");
                queryString.AppendLine(" union ");
                // Second half of the UNION. It has no GROUP BY, so its aggregates cover every
                // filtered row and yield one summary row, marked by 교번 99999999 and 성명 'z합 계'. Its
                // blank text columns fill the same positions as the profile fields.
                queryString.AppendLine(" SELECT 99999999 as '교번'" +
                        ",'z합 계' as '성명'" +
                        ", '' as '성별'" +
                        ", '' as '생년월일'" +
                        ", '' as '등록일'" +
                        ", '' as '직분'" +
                        ",'' as '세대주번호'" +
                        ",'' as '세대주명'" +
                        ", '' as '배우자' " +
                        ",'' as '교구', '' as '교구1', '' as '교구2' ");

                queryString.AppendLine(" ,sum(isnull(case when [iodate1] between '" + timeIODateStart.Value.Replace("-", "") + "' and  '"
                                            + timeIODateEnd.Value.Replace("-", "") + "' then [money] end,0)) as [합계]"
                                        );
                queryString.AppendLine(queryStringNotNull.ToString());
                queryString.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                queryString.AppendLine(" LEFT JOIN P ");
                queryString.AppendLine(" ON " + Constants.Cash.CASHGUBUNEACH + ".IOPERSID = P.ID ");
                // Uses the same conditions as the first half, so each summary amount equals the
                // sum of that column over the person rows.
                queryString.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(cashNoReqALCheckWhere));
                if (!txtCode.Text.Equals(""))
                    queryString.AppendLine(" AND CODE = " + CodeFilterValue(txtCode.Text));
                queryString.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderByString));

                DataSet resultDs = DataAccess.GetDataSet(queryString.ToString());

                DvStatistic.DataSource = resultDs.Tables[0];

                // index counts display positions. The twelve fixed columns take 0 to 11, [합계]
                // takes 12, and the category columns follow from 13 in CODE order.
                int index = 0;

                DvStatistic.Columns["교번"].HeaderText = "교번";
                DvStatistic.Columns["교번"].Visible = true;
                DvStatistic.Columns["교번"].DisplayIndex = index;
                DvStatistic.Columns["교번"].Width = 55;
                index++;
                DvStatistic.Columns["성명"].HeaderText = "성명";
                DvStatistic.Columns["성명"].Visible = true;
                DvStatistic.Columns["성명"].DisplayIndex = index;
                DvStatistic.Columns["성명"].Width = 75;
                index++;
                DvStatistic.Columns["성별"].HeaderText = "성별";
                DvStatistic.Columns["성별"].Visible = true;
                DvStatistic.Columns["성별"].DisplayIndex = index;
                DvStatistic.Columns["성별"].Width = 40;
                index++;
                DvStatistic.Columns["생년월일"].HeaderText = "생년월일";
                DvStatistic.Columns["생년월일"].Visible = true;
                DvStatistic.Columns["생년월일"].DisplayIndex = index;
                DvStatistic.Columns["생년월일"].Width = 80;
                index++;
                DvStatistic.Columns["등록일"].HeaderText = "등록일";
                DvStatistic.Columns["등록일"].Visible = true;
                DvStatistic.Columns["등록일"].DisplayIndex = index;
                DvStatistic.Columns["등록일"].Width = 80;
                index++;
                DvStatistic.Columns["직분"].HeaderText = "직분";
                DvStatistic.Columns["직분"].Visible = true;
                DvStatistic.Columns["직분"].DisplayIndex = index;
                DvStatistic.Columns["직분"].Width = 70;
                index++;
                // The header is split over two lines with Environment.NewLine.
                DvStatistic.Columns["세대주번호"].HeaderText = "세대주" + Environment.NewLine + "번호";
                DvStatistic.Columns["세대주번호"].Visible = true;
                DvStatistic.Columns["세대주번호"].DisplayIndex = index;
                DvStatistic.Columns["세대주번호"].Width = 55;
                index++;
                DvStatistic.Columns["세대주명"].HeaderText = "세대주명";
                DvStatistic.Columns["세대주명"].Visible = true;
                DvStatistic.Columns["세대주명"].DisplayIndex = index;
                DvStatistic.Columns["세대주명"].Width = 75;
                index++;
                DvStatistic.Columns["배우자"].HeaderText = "배우자";
                DvStatistic.Columns["배우자"].Visible = true;
                DvStatistic.Columns["배우자"].DisplayIndex = index;
                DvStatistic.Columns["배우자"].Width = 75;
                index++;
                // The three region headers take their text from the LanroTec constants.
                DvStatistic.Columns["교구"].HeaderText = IxveNix.Win.Constants.LanroTec.TRANGENAME;
                DvStatistic.Columns["교구"].Visible = true;
                DvStatistic.Columns["교구"].DisplayIndex = index;
                DvStatistic.Columns["교구"].Width = 75;
                index++;
                DvStatistic.Columns["교구1"].HeaderText = IxveNix.Win.Constants.LanroTec.TRANGE1NAME;
                DvStatistic.Columns["교구1"].Visible = true;
                DvStatistic.Columns["교구1"].DisplayIndex = index;
                DvStatistic.Columns["교구1"].Width = 75;
                index++;
                DvStatistic.Columns["교구2"].HeaderText = IxveNix.Win.Constants.LanroTec.TRANGE2NAME;
                DvStatistic.Columns["교구2"].Visible = true;
                DvStatistic.Columns["교구2"].DisplayIndex = index;
                DvStatistic.Columns["교구2"].Width = 75;
                index++;
                DvStatistic.Columns["합계"].HeaderText = "합계";
                DvStatistic.Columns["합계"].Visible = true;
                DvStatistic.Columns["합계"].DisplayIndex = index;
                DvStatistic.Columns["합계"].Width = 70;
                DvStatistic.Columns["합계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                index++;

                // Finds each category column by its SECTION name, the same alias the query gave
                // it, and places it after [합계] in the order the categories were read.
                foreach (DataRow gubun in gubunDs.Tables[0].Rows)
                {

                    string _gubun = gubun["SECTION"].ToString();
                    DvStatistic.Columns[_gubun].HeaderText = _gubun;
                    DvStatistic.Columns[_gubun].Visible = true;
                    DvStatistic.Columns[_gubun].DisplayIndex = index;
                    DvStatistic.Columns[_gubun].Width = 70;
                    DvStatistic.Columns[_gubun].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DvStatistic.Columns[_gubun].DefaultCellStyle.Format = "###,###,###.##";
                    index++;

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
    }
}
