/*
 * Builds a month-range cash report for one year. The year comes from the first four characters of
 * _fromDate, and the range comes from the startmonth and endmonth texts, which every later step
 * compares as zero-padded pairs such as "03" and "07". A pivot query sums MONEY per month over
 * that range, and its rows are copied into a clone of _dataTable1. A report object then receives
 * that table, twelve month header labels, up to three dated amounts read by separate queries, a
 * yearly sum from another table and numeric forms of several string fields. Four long if-groups
 * (select list, PIVOT list, copy loop, header labels) must agree on the same month pair, and any
 * exception is passed to DisplayError before the report is shown.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using IxveNix.Win;

namespace BraneVex.Forms.인쇄
{
    public partial class 기간단위인쇄 : DimodeBaseSDI
    {
       
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are form state: startmonth.Text,
        /// endmonth.Text, the title text boxes, radioPrinter, _fromDate, _span, _dataTable1 and the
        /// string fields such as _beforeTotal1 and _zan. It does not write back to any of them. Its
        /// one output is the report object it creates, fills and shows. Month texts must be two
        /// digits, "01" to "12", with the start month not after the end month. Any other
        /// combination matches none of the if-groups.
        /// </summary>
        private void PrintType17() //기간 - 1년간 월누계 세로 출력
        {
            // One try block covers the database calls, the substring work and every
            // string-to-number conversion. The first exception skips all remaining steps,
            // including Show, and goes to the single catch at the end.
            try
            {
                // Only the first four characters of _fromDate are read. For example "2024-03-01"
                // gives 2024. A shorter string throws ArgumentOutOfRangeException and a non-digit
                // prefix throws FormatException, and both end in the catch. The resulting int is
                // concatenated into several SQL strings below as plain digits.
                int year = Convert.ToInt32(_fromDate.Substring(0, 4));

                //datatable로 데이터 저장
                StringBuilder query = new StringBuilder();

                // These non-month columns are the ones the outer SELECT reads from the pivot
                // result. PIVOT groups implicitly by every column of subquery A except MONEY and
                // MONTH, so each distinct combination of IO, YEAR, CODE, the SEC and SECTION
                // columns, IOSECTIONS and DEPTH becomes one output row.
                query.AppendLine("SELECT IO,YEAR,CODE,SEC1,SEC2,SEC3,SEC4, IOSECTIONS,DEPTH,SECTION1,SECTION2,SECTION3,SECTION4");
                // ROW_NUMBER here is ordered by CODE across the whole result, not partitioned by
                // IO. For IO = 1 rows the overall rank is used as ORD directly. For example, codes
                // 100, 110 and 120 with IO = 1 get ORD 1, 2 and 3 when they sort first.
                query.AppendLine(", CASE [IO] WHEN 1 THEN ROW_NUMBER() OVER ( ORDER BY CODE) ");
                // For IO = 2 the overall rank is reduced by the number of distinct IO = 1 codes of
                // the same year. Continuing the example, IO = 2 codes 200 and 210 rank 4 and 5
                // overall and get ORD 4 − 3 = 1 and 5 − 3 = 2. This numbering restarts cleanly
                // only when the pivot yields one row per code and all IO = 1 codes sort before the
                // IO = 2 codes.
                query.AppendLine("            WHEN 2 THEN ROW_NUMBER() OVER ( ORDER BY CODE) - (SELECT COUNT(*) FROM ( ");
                // The inner query counts codes, not rows, because of GROUP BY CODE, and it filters
                // on the same year and the same table name as the main FROM. The table name joins
                // two constants with an underscore in the same way at every use in this method.
                query.AppendLine("                                                              SELECT CODE FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC + " WHERE IO = 1 AND YEAR = " + year + " GROUP BY CODE) as A) ");
                // The CASE has no ELSE branch, so a row whose IO is neither 1 nor 2 gets a NULL
                // ORD. That NULL is copied as DBNull into printData.
                query.AppendLine("  END ORD ");

                // The if statements below are independent rather than else-if, but each tests a
                // different month pair, so at most one adds text to the select list. Each fragment
                // starts with a comma so that it continues the list after ORD. For January alone,
                // AFTER1 and TOTAL carry the same pivot value, for example 120 and 120.
                if (startmonth.Text == "01" && endmonth.Text == "01")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1");
                    query.AppendLine(", ISNULL([01],0) AS TOTAL");
                }
                // February alone: AFTER2 equals TOTAL. A group with no February rows has a NULL
                // pivot cell, and ISNULL turns it into 0 in both columns.
                if (startmonth.Text == "02" && endmonth.Text == "02")
                {
                    query.AppendLine(", ISNULL([02],0) AS AFTER2");
                    query.AppendLine(", ISNULL([02],0) AS TOTAL");
                }
                // March alone: one pivot column feeds both aliases, so a March sum of 75 shows as
                // AFTER3 = 75 and TOTAL = 75.
                if (startmonth.Text == "03" && endmonth.Text == "03")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3");
                    query.AppendLine(", ISNULL([03],0) AS TOTAL");
                }
                // April alone: TOTAL restates AFTER4. This keeps a TOTAL column in the result just
                // as in the multi-month cases, which the copy loop later reads by name.
                if (startmonth.Text == "04" && endmonth.Text == "04")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4");
                    query.AppendLine(", ISNULL([04],0) AS TOTAL");
                }
                // May alone: AFTER5 and TOTAL. ISNULL replaces only NULL, so a negative May sum
                // such as -40 passes through to both columns unchanged.
                if (startmonth.Text == "05" && endmonth.Text == "05")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5");
                    query.AppendLine(", ISNULL([05],0) AS TOTAL");
                }
                // June alone: AFTER6 and TOTAL. Both are 0 for a group with no June rows in the
                // selected year.
                if (startmonth.Text == "06" && endmonth.Text == "06")
                {
                    query.AppendLine(", ISNULL([06],0) AS AFTER6");
                    query.AppendLine(", ISNULL([06],0) AS TOTAL");
                }
                // July alone: the name [07] resolves only because the matching PIVOT branch lists
                // [07]. Changing the month set in one place without the other breaks the query.
                if (startmonth.Text == "07" && endmonth.Text == "07")
                {
                    query.AppendLine(", ISNULL([07],0) AS AFTER7");
                    query.AppendLine(", ISNULL([07],0) AS TOTAL");
                }
                // August alone: two August rows of 30 and 45 in one group give SUM 75 in [08],
                // which shows as both AFTER8 and TOTAL.
                if (startmonth.Text == "08" && endmonth.Text == "08")
                {
                    query.AppendLine(", ISNULL([08],0) AS AFTER8");
                    query.AppendLine(", ISNULL([08],0) AS TOTAL");
                }
                // September alone: the alias AFTER9 drops the leading zero that the pivot column
                // name [09] keeps. The copy loop and the report read the alias, not the pivot
                // name.
                if (startmonth.Text == "09" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([09],0) AS AFTER9");
                    query.AppendLine(", ISNULL([09],0) AS TOTAL");
                }
                // October alone: [10] feeds AFTER10 and TOTAL. From October on the month text is
                // already two digits, so alias and pivot name share the same number.
                if (startmonth.Text == "10" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([10],0) AS AFTER10");
                    query.AppendLine(", ISNULL([10],0) AS TOTAL");
                }
                // November alone: AFTER11 and TOTAL, each wrapped in ISNULL for groups with no
                // November rows.
                if (startmonth.Text == "11" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([11],0) AS AFTER11");
                    query.AppendLine(", ISNULL([11],0) AS TOTAL");
                }
                // December alone: AFTER12 and TOTAL come from [12], the last of the twelve
                // possible pivot columns.
                if (startmonth.Text == "12" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([12],0) AS AFTER12");
                    query.AppendLine(", ISNULL([12],0) AS TOTAL");
                }


                // January–February: two AFTER columns plus TOTAL as their sum. With 100 in January
                // and no February rows, AFTER1 = 100, AFTER2 = 0 and TOTAL = 100.
                if (startmonth.Text == "01" && endmonth.Text == "02")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2 ");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0) AS TOTAL");
                }
                // January–March: TOTAL adds the three ISNULL-wrapped values, for example 10 + 20 +
                // 30 = 60. In SQL, NULL plus a number is NULL, so without ISNULL one empty month
                // would blank the whole TOTAL.
                if (startmonth.Text == "01" && endmonth.Text == "03")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0) AS TOTAL");

                }
                // January–April: four columns. Monthly sums of 5, 0, 15 and 20 give TOTAL 40.
                if (startmonth.Text == "01" && endmonth.Text == "04")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0) AS TOTAL");

                }
                // January–May: five AFTER columns. TOTAL repeats the five ISNULL expressions
                // instead of adding the aliases, because a column alias cannot be referenced
                // elsewhere in the same SELECT list.
                if (startmonth.Text == "01" && endmonth.Text == "05")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)  AS TOTAL");

                }
                // January–June: six columns. Sums of 10 in each month give TOTAL 60.
                if (startmonth.Text == "01" && endmonth.Text == "06")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)  AS TOTAL");
                }
                // January–July: seven columns. If only July has rows, say 70, AFTER1 to AFTER6 are
                // 0 and TOTAL is 70.
                if (startmonth.Text == "01" && endmonth.Text == "07")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)  AS TOTAL");
 
                }
                // January–August: eight AFTER columns and an eight-term TOTAL. All eight names
                // must also appear in the IN list of the January–August PIVOT branch.
                if (startmonth.Text == "01" && endmonth.Text == "08")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)  AS TOTAL");

                }
                // January–September: nine columns. Monthly sums of 1 through 9 give TOTAL 45.
                if (startmonth.Text == "01" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)  AS TOTAL");

                }
                // January–October: ten columns. A month that sums to -50 lowers TOTAL by 50, since
                // ISNULL leaves negative values as they are.
                if (startmonth.Text == "01" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)  AS TOTAL");

                }
                // January–November: eleven columns. [12] is not selected, so December amounts
                // never reach TOTAL for this pair.
                if (startmonth.Text == "01" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)  AS TOTAL");

                }
                // Full year: twelve AFTER columns and a twelve-term TOTAL. With 100 in every
                // month, TOTAL is 1,200.
                if (startmonth.Text == "01" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([01],0) AS AFTER1 , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12");
                    query.AppendLine(", ISNULL([01],0) + ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0)  AS TOTAL");

                }
                // February–March: AFTER1 is not selected, so the copy loop for this pair must not
                // read AFTER1. With 40 and 60, TOTAL is 100.
                if (startmonth.Text == "02" && endmonth.Text == "03")
                {
                    query.AppendLine(" , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3 ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)  AS TOTAL");

                }
                // February–April: three columns. Sums of 12, 0 and 8 give TOTAL 20.
                if (startmonth.Text == "02" && endmonth.Text == "04")
                {
                    query.AppendLine(" , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4 ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)  AS TOTAL");

                }
                // February–May: four columns starting at AFTER2. Each alias number is the calendar
                // month, not the position within the range.
                if (startmonth.Text == "02" && endmonth.Text == "05")
                {
                    query.AppendLine(" , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5  ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)  AS TOTAL");

                }
                // February–June: five columns. With 25 in each month, TOTAL is 125.
                if (startmonth.Text == "02" && endmonth.Text == "06")
                {
                    query.AppendLine(" , ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6  ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)  AS TOTAL");

                }
                // February–July: six columns. A group whose rows are all in January still appears
                // in the pivot output and shows 0 in every column here.
                if (startmonth.Text == "02" && endmonth.Text == "07")
                {
                    query.AppendLine(",  ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7  ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)  AS TOTAL");

                }
                // February–August: seven columns. With 10 in each month, TOTAL is 70.
                if (startmonth.Text == "02" && endmonth.Text == "08")
                {
                    query.AppendLine(",  ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8  ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)    AS TOTAL");

                }
                // February–September: eight AFTER columns. TOTAL's eight terms list the same
                // months as the aliases, so the printed months add up to the printed total.
                if (startmonth.Text == "02" && endmonth.Text == "09")
                {
                    query.AppendLine(",  ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9  ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)    AS TOTAL");

                }
                // February–October: nine columns. Sums of 9, 8, 7, 6, 5, 4, 3, 2 and 1 give TOTAL
                // 45.
                if (startmonth.Text == "02" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9 , ISNULL([10],0) AS AFTER10  ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)    AS TOTAL");

                }
                // February–November: ten columns, AFTER2 through AFTER11. TOTAL has the same ten
                // terms.
                if (startmonth.Text == "02" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9 , ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11    ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)     AS TOTAL");

                }
                // February–December: eleven columns. January is the one month missing from both
                // the aliases and TOTAL.
                if (startmonth.Text == "02" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([02],0) AS AFTER2  , ISNULL([03],0) AS AFTER3, ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9 , ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12 ");
                    query.AppendLine(", ISNULL([02],0)+ ISNULL([03],0)+ ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0)     AS TOTAL");

                }
                // March–April: two columns. Sums of 300 and 200 give TOTAL 500.
                if (startmonth.Text == "03" && endmonth.Text == "04")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4 ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0) AS TOTAL");

                }
                // March–May: three columns. When only April has rows, for example 50, the result
                // is 0 + 50 + 0 = 50.
                if (startmonth.Text == "03" && endmonth.Text == "05")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5 ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0) AS TOTAL");

                }
                // March–June: four columns. AFTER1 and AFTER2 are not produced, so the copy loop
                // for this pair reads only AFTER3 to AFTER6.
                if (startmonth.Text == "03" && endmonth.Text == "06")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6 ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0)+ ISNULL([06],0) AS TOTAL");

                }
                // March–July: five columns. With 20 per month, TOTAL is 100.
                if (startmonth.Text == "03" && endmonth.Text == "07")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7 ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0) + ISNULL([06],0) + ISNULL([07],0) AS TOTAL");

                }
                // March–August: six columns. TOTAL sums [03] through [08].
                if (startmonth.Text == "03" && endmonth.Text == "08")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8 ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0) + ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0) AS TOTAL");

                }
                // March–September: seven columns. With 70 in September alone, TOTAL is 70 and the
                // other six columns are 0.
                if (startmonth.Text == "03" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9 ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0) + ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0) AS TOTAL");

                }
                // March–October: eight columns ending at AFTER10.
                if (startmonth.Text == "03" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10  ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0) + ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0) AS TOTAL");
                }
                // March–November: nine columns. Monthly sums of 11 give TOTAL 99.
                if (startmonth.Text == "03" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11  ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0) + ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0) AS TOTAL");
                }
                // March–December: ten columns. January and February are not in this pair's IN
                // list, so their amounts add to nothing here.
                if (startmonth.Text == "03" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([03],0) AS AFTER3 , ISNULL([04],0) AS AFTER4, ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12   ");
                    query.AppendLine(", ISNULL([03],0) + ISNULL([04],0)+ ISNULL([05],0) + ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");

                }


                // April–May: two columns. Sums of 15 and 35 give TOTAL 50.
                if (startmonth.Text == "04" && endmonth.Text == "05")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) AS TOTAL");

                }
                // April–June: three columns. Sums of 100, 200 and 300 give TOTAL 600.
                if (startmonth.Text == "04" && endmonth.Text == "06")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) + ISNULL([06],0) AS TOTAL");

                }
                // April–July: four columns, AFTER4 through AFTER7, and a four-term TOTAL.
                if (startmonth.Text == "04" && endmonth.Text == "07")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0) AS TOTAL");

                }
                // April–August: five columns. With 8 in each month, TOTAL is 40.
                if (startmonth.Text == "04" && endmonth.Text == "08")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)  AS TOTAL");

                }
                // April–September: six columns. A group with only March rows still yields a row of
                // zeros.
                if (startmonth.Text == "04" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)  AS TOTAL");

                }
                // April–October: seven columns ending at AFTER10.
                if (startmonth.Text == "04" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)  AS TOTAL");

                }
                // April–November: eight columns. With 5 in each month, TOTAL is 40.
                if (startmonth.Text == "04" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)  AS TOTAL");

                }
                // April–December: nine columns, AFTER4 through AFTER12, and a nine-term TOTAL.
                if (startmonth.Text == "04" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([04],0) AS AFTER4 , ISNULL([05],0) AS AFTER5, ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12 ");
                    query.AppendLine(", ISNULL([04],0) + ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0)  AS TOTAL");

                }


                // May–June: two columns. Sums of 0 and 90 give TOTAL 90.
                if (startmonth.Text == "05" && endmonth.Text == "06")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5 , ISNULL([06],0) AS AFTER6 ");
                    query.AppendLine(", ISNULL([05],0) + ISNULL([06],0) AS TOTAL");

                }
                // May–July: three columns. Sums of 10, 20 and 30 give TOTAL 60.
                if (startmonth.Text == "05" && endmonth.Text == "07")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5 , ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7 ");
                    query.AppendLine(", ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0) AS TOTAL");

                }
                // May–August: four columns, AFTER5 through AFTER8.
                if (startmonth.Text == "05" && endmonth.Text == "08")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5 , ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8  ");
                    query.AppendLine(", ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0) AS TOTAL");

                }
                // May–September: five columns. With 50 in each month, TOTAL is 250.
                if (startmonth.Text == "05" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5 , ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9   ");
                    query.AppendLine(", ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0) AS TOTAL");

                }
                // May–October: six columns ending at AFTER10.
                if (startmonth.Text == "05" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5 , ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10   ");
                    query.AppendLine(", ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0) AS TOTAL");

                }
                // May–November: seven columns. Monthly sums of 3 give TOTAL 21.
                if (startmonth.Text == "05" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5 , ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11   ");
                    query.AppendLine(", ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0) AS TOTAL");

                }
                // May–December: eight columns. January to April are left out of the aliases and of
                // TOTAL.
                if (startmonth.Text == "05" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([05],0) AS AFTER5 , ISNULL([06],0) AS AFTER6, ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12   ");
                    query.AppendLine(", ISNULL([05],0) + ISNULL([06],0)+ ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");
                }


                // June–July: two columns. Sums of 45 and 55 give TOTAL 100.
                if (startmonth.Text == "06" && endmonth.Text == "07")
                {
                    query.AppendLine(", ISNULL([06],0) AS AFTER6 , ISNULL([07],0) AS AFTER7 ");
                    query.AppendLine(", ISNULL([06],0) + ISNULL([07],0) AS TOTAL");

                }
                // June–August: three columns, AFTER6 through AFTER8.
                if (startmonth.Text == "06" && endmonth.Text == "08")
                {
                    query.AppendLine(", ISNULL([06],0) AS AFTER6 , ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8 ");
                    query.AppendLine(", ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0) AS TOTAL");

                }
                // June–September: four columns. Sums of 1, 2, 3 and 4 give TOTAL 10.
                if (startmonth.Text == "06" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([06],0) AS AFTER6 , ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9 ");
                    query.AppendLine(", ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0) AS TOTAL");

                }
                // June–October: five columns ending at AFTER10.
                if (startmonth.Text == "06" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([06],0) AS AFTER6 , ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10 ");
                    query.AppendLine(", ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0) AS TOTAL");

                }
                // June–November: six columns. With 20 each, TOTAL is 120.
                if (startmonth.Text == "06" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([06],0) AS AFTER6 , ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11 ");
                    query.AppendLine(", ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0) AS TOTAL");

                }
                // June–December: seven columns, AFTER6 through AFTER12.
                if (startmonth.Text == "06" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([06],0) AS AFTER6 , ISNULL([07],0) AS AFTER7, ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12 ");
                    query.AppendLine(", ISNULL([06],0) + ISNULL([07],0)+ ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");

                }

                // July–August: two columns. Sums of 500 and -100 give TOTAL 400.
                if (startmonth.Text == "07" && endmonth.Text == "08")
                {
                    query.AppendLine(", ISNULL([07],0) AS AFTER7 , ISNULL([08],0) AS AFTER8 ");
                    query.AppendLine(", ISNULL([07],0) + ISNULL([08],0) AS TOTAL");

                }
                // July–September: three columns. With 30 each, TOTAL is 90.
                if (startmonth.Text == "07" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([07],0) AS AFTER7 , ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9 ");
                    query.AppendLine(", ISNULL([07],0) + ISNULL([08],0)+ ISNULL([09],0) AS TOTAL");

                }
                // July–October: four columns, AFTER7 through AFTER10.
                if (startmonth.Text == "07" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([07],0) AS AFTER7 , ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10 ");
                    query.AppendLine(", ISNULL([07],0) + ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0) AS TOTAL");

                }
                // July–November: five columns. Sums of 2, 4, 6, 8 and 10 give TOTAL 30.
                if (startmonth.Text == "07" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([07],0) AS AFTER7 , ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11 ");
                    query.AppendLine(", ISNULL([07],0) + ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0) AS TOTAL");

                }
                // July–December: six columns covering the last six pivot months. With 10 each,
                // TOTAL is 60.
                if (startmonth.Text == "07" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([07],0) AS AFTER7 , ISNULL([08],0) AS AFTER8, ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12 ");
                    query.AppendLine(", ISNULL([07],0) + ISNULL([08],0)+ ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");

                }

                // August–September: two columns. A group with no rows in either month shows 0, 0
                // and TOTAL 0.
                if (startmonth.Text == "08" && endmonth.Text == "09")
                {
                    query.AppendLine(", ISNULL([08],0) AS AFTER8 , ISNULL([09],0) AS AFTER9 ");
                    query.AppendLine(", ISNULL([08],0) + ISNULL([09],0) AS TOTAL");

                }
                // August–October: three columns, AFTER8 through AFTER10.
                if (startmonth.Text == "08" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([08],0) AS AFTER8 , ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10");
                    query.AppendLine(", ISNULL([08],0) + ISNULL([09],0)+ ISNULL([10],0) AS TOTAL");

                }
                // August–November: four columns. The last TOTAL term runs into AS without a space,
                // which SQL Server still parses after the closing parenthesis.
                if (startmonth.Text == "08" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([08],0) AS AFTER8 , ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11");
                    query.AppendLine(", ISNULL([08],0) + ISNULL([09],0)+ ISNULL([10],0) + ISNULL([11],0)AS TOTAL");

                }
                // August–December: five columns. With 11 each, TOTAL is 55.
                if (startmonth.Text == "08" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([08],0) AS AFTER8 , ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12");
                    query.AppendLine(", ISNULL([08],0) + ISNULL([09],0)+ ISNULL([10],0) + ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");

                }


                // September–October: two columns. Sums of 25 and 75 give TOTAL 100.
                if (startmonth.Text == "09" && endmonth.Text == "10")
                {
                    query.AppendLine(", ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10 ");
                    query.AppendLine(", ISNULL([09],0)+ ISNULL([10],0) AS TOTAL");

                }
                // September–November: three columns, AFTER9 through AFTER11.
                if (startmonth.Text == "09" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11 ");
                    query.AppendLine(", ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0) AS TOTAL");

                }
                // September–December: four columns. With 25 each, TOTAL is 100.
                if (startmonth.Text == "09" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([09],0) AS AFTER9, ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12 ");
                    query.AppendLine(", ISNULL([09],0)+ ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");

                }


                // October–November: two columns. Sums of 60 and 40 give TOTAL 100.
                if (startmonth.Text == "10" && endmonth.Text == "11")
                {
                    query.AppendLine(", ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11 ");
                    query.AppendLine(", ISNULL([10],0)+ ISNULL([11],0) AS TOTAL");

                }
                // October–December: three columns. Sums of 1, 1 and 1 give TOTAL 3.
                if (startmonth.Text == "10" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([10],0) AS AFTER10, ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12 ");
                    query.AppendLine(", ISNULL([10],0)+ ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");

                }


                // November–December: two columns. Sums of 5 and 6 give TOTAL 11.
                if (startmonth.Text == "11" && endmonth.Text == "12")
                {
                    query.AppendLine(", ISNULL([11],0) AS AFTER11, ISNULL([12],0) AS AFTER12 ");
                    query.AppendLine(", ISNULL([11],0)+ ISNULL([12],0) AS TOTAL");

                }

                // If no select branch matched, for example start "05" and end "03", the select
                // list ends at ORD, no PIVOT is appended either, and the query returns the
                // unpivoted rows of A with no AFTER or TOTAL columns. The later if-groups then
                // match nothing as well.
                query.AppendLine("FROM (");
                // RIGHT(MONTH,2) keeps the last two characters so that they can equal the names
                // [01] to [12] in the IN list. A row whose last two MONTH characters are anything
                // else lands in no pivot column, and its MONEY is summed nowhere. Every column
                // here except MONEY and MONTH becomes part of the implicit grouping of the pivot.
                query.AppendLine("	SELECT [IO],YEAR,RIGHT(MONTH,2) MONTH,MONEY,CODE,SEC1,SEC2,SEC3,SEC4,IOSECTIONS,SECTION1,SECTION2,SECTION3,SECTION4,DEPTH FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                // Restricts the source to the chosen year. The ORD subquery above filters the same
                // year, so its IO = 1 code count refers to the same set of rows.
                query.AppendLine("	WHERE YEAR = " + year);
                // The alias A is required because SQL Server does not allow a derived table
                // without a name. The PIVOT clause that follows uses it as its source.
                query.AppendLine(") A");

                // January alone: SUM(MONEY) is taken per group and spread into [01]. PVA is the
                // pivot result's alias. A group with no January rows gets NULL in [01], which the
                // select list wraps in ISNULL.
                if (startmonth.Text == "01" && endmonth.Text == "01")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01]) ) PVA ");
                }
                // February alone: the IN list must contain [02], because the February select
                // fragment reads [02]. Without it the query fails with an invalid column name.
                if (startmonth.Text == "02" && endmonth.Text == "02")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02]) ) PVA ");
                }
                // March alone: groups whose rows fall only in other months still appear in the
                // output, with [03] NULL.
                if (startmonth.Text == "03" && endmonth.Text == "03")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03]) ) PVA ");
                }
                // April alone: these PIVOT branches are written in a different order from the
                // select branches, which has no effect because only the one branch for the chosen
                // pair appends text.
                if (startmonth.Text == "04" && endmonth.Text == "04")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04]) ) PVA ");
                }
                // May alone: two May rows of 10 and 15 in one group produce 25 in [05].
                if (startmonth.Text == "05" && endmonth.Text == "05")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05]) ) PVA ");
                }
                // June alone: [06] is the only pivot column produced, matching the single June
                // select fragment.
                if (startmonth.Text == "06" && endmonth.Text == "06")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([06]) ) PVA ");
                }
                // July alone: [07] pairs with the July select fragment and the July copy loop,
                // which reads AFTER7 and TOTAL.
                if (startmonth.Text == "07" && endmonth.Text == "07")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([07]) ) PVA ");
                }
                // August alone: MONEY from other months is grouped but not summed into any column.
                if (startmonth.Text == "08" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([08]) ) PVA ");
                }
                // September alone: the leading zero in [09] must match what RIGHT(MONTH,2) yields
                // for September rows.
                if (startmonth.Text == "09" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([09]) ) PVA ");
                }
                // October alone: [10] is matched by month values whose last two characters are
                // "10".
                if (startmonth.Text == "10" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([10]) ) PVA ");
                }
                // November alone: [11] is read by the select list as AFTER11 and TOTAL.
                if (startmonth.Text == "11" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([11]) ) PVA ");
                }
                // December alone: [12], the last single-month case.
                if (startmonth.Text == "12" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([12]) ) PVA ");
                }

                // January–February: two pivot columns. This IN list and the select fragment for
                // the same pair must name the same months.
                if (startmonth.Text == "01" && endmonth.Text == "02")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02]) ) PVA ");

                }

                // January–March: [01] to [03]. SUM works per group and per month, so three
                // February rows of 10 in one group give [02] = 30.
                if (startmonth.Text == "01" && endmonth.Text == "03")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03]) ) PVA ");

                }
                // January–April: four columns. Each one is referenced by the January–April select
                // fragment.
                if (startmonth.Text == "01" && endmonth.Text == "04")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04]) ) PVA ");

                }
                // January–May: five pivot columns. An empty month comes out as NULL here and as 0
                // after ISNULL.
                if (startmonth.Text == "01" && endmonth.Text == "05")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05]) ) PVA ");

                }
                // January–June: six columns, one per month of the first half-year.
                if (startmonth.Text == "01" && endmonth.Text == "06")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05],[06]) ) PVA ");

                }
                // January–July: seven columns, read as AFTER1 to AFTER7.
                if (startmonth.Text == "01" && endmonth.Text == "07")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05],[06],[07]) ) PVA ");

                }
                // January–August: eight columns. The grouping columns are the same in every
                // branch.
                if (startmonth.Text == "01" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05],[06],[07],[08]) ) PVA ");

                }
                // January–September: nine columns, [01] to [09].
                if (startmonth.Text == "01" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05],[06],[07],[08],[09]) ) PVA ");

                }
                // January–October: ten columns. [10] is the first name without a leading zero in
                // this list.
                if (startmonth.Text == "01" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05],[06],[07],[08],[09],[10]) ) PVA ");

                }
                // January–November: eleven columns. December rows add to no column.
                if (startmonth.Text == "01" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05],[06],[07],[08],[09],[10],[11]) ) PVA ");

                }
                // Full year: all twelve month values become columns, matching the full-year select
                // fragment.
                if (startmonth.Text == "01" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([01],[02],[03],[04],[05],[06],[07],[08],[09],[10],[11],[12]) ) PVA ");

                }


                // February–March: January rows still count toward grouping, so a code with only
                // January data appears with NULL in [02] and [03].
                if (startmonth.Text == "02" && endmonth.Text == "03")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03]) ) PVA ");

                }
                // February–April: three columns, [02] to [04].
                if (startmonth.Text == "02" && endmonth.Text == "04")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04]) ) PVA ");

                }
                // February–May: four columns, read as AFTER2 to AFTER5.
                if (startmonth.Text == "02" && endmonth.Text == "05")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05]) ) PVA ");

                }
                // February–June: five columns. With 25 per month in one group, each column holds
                // 25.
                if (startmonth.Text == "02" && endmonth.Text == "06")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05],[06]) ) PVA ");

                }
                // February–July: six columns, matching the six-term TOTAL of this pair.
                if (startmonth.Text == "02" && endmonth.Text == "07")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05],[06],[07]) ) PVA ");

                }
                // February–August: seven columns, [02] to [08].
                if (startmonth.Text == "02" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05],[06],[07],[08]) ) PVA ");

                }
                // February–September: eight columns. Every name listed here must be selected as an
                // alias, or its sum is computed but never used.
                if (startmonth.Text == "02" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05],[06],[07],[08],[09]) ) PVA ");

                }
                // February–October: nine columns ending at [10].
                if (startmonth.Text == "02" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05],[06],[07],[08],[09],[10]) ) PVA ");

                }
                // February–November: ten columns, [02] to [11].
                if (startmonth.Text == "02" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05],[06],[07],[08],[09],[10],[11]) ) PVA ");

                }
                // February–December: eleven columns. Only January is absent.
                if (startmonth.Text == "02" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([02],[03],[04],[05],[06],[07],[08],[09],[10],[11],[12]) ) PVA ");

                }


                // March–April: two columns, paired with the AFTER3 and AFTER4 fragment.
                if (startmonth.Text == "03" && endmonth.Text == "04")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04]) ) PVA ");

                }
                // March–May: three columns, [03] to [05].
                if (startmonth.Text == "03" && endmonth.Text == "05")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05]) ) PVA ");

                }
                // March–June: four columns. Groups with only January or February rows show NULLs
                // here.
                if (startmonth.Text == "03" && endmonth.Text == "06")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05],[06]) ) PVA ");

                }
                // March–July: five columns, [03] to [07].
                if (startmonth.Text == "03" && endmonth.Text == "07")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05],[06],[07]) ) PVA ");

                }
                // March–August: six columns, read as AFTER3 to AFTER8.
                if (startmonth.Text == "03" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05],[06],[07],[08]) ) PVA ");

                }
                // March–September: seven columns ending at [09].
                if (startmonth.Text == "03" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05],[06],[07],[08],[09]) ) PVA ");

                }
                // March–October: eight columns, [03] to [10].
                if (startmonth.Text == "03" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05],[06],[07],[08],[09],[10]) ) PVA ");

                }
                // March–November: nine columns, [03] to [11].
                if (startmonth.Text == "03" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05],[06],[07],[08],[09],[10],[11]) ) PVA ");

                }
                // March–December: ten columns through the end of the year.
                if (startmonth.Text == "03" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([03],[04],[05],[06],[07],[08],[09],[10],[11],[12]) ) PVA ");

                }


                // April–May: two columns, paired with AFTER4 and AFTER5.
                if (startmonth.Text == "04" && endmonth.Text == "05")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05]) ) PVA ");

                }
                // April–June: three columns. Rows of 100, 200 and 300 in one group land in [04],
                // [05] and [06].
                if (startmonth.Text == "04" && endmonth.Text == "06")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05],[06]) ) PVA ");

                }
                // April–July: four columns, [04] to [07].
                if (startmonth.Text == "04" && endmonth.Text == "07")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05],[06],[07]) ) PVA ");

                }
                // April–August: five columns, [04] to [08].
                if (startmonth.Text == "04" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05],[06],[07],[08]) ) PVA ");

                }

                // April–September: six columns, matching a six-term TOTAL.
                if (startmonth.Text == "04" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05],[06],[07],[08],[09]) ) PVA ");

                }

                // April–October: seven columns ending at [10].
                if (startmonth.Text == "04" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05],[06],[07],[08],[09],[10]) ) PVA ");

                }
                // April–November: eight columns, [04] to [11].
                if (startmonth.Text == "04" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05],[06],[07],[08],[09],[10],[11]) ) PVA ");

                }
                // April–December: nine columns through December.
                if (startmonth.Text == "04" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([04],[05],[06],[07],[08],[09],[10],[11],[12]) ) PVA ");

                }


                // May–June: two columns, paired with AFTER5 and AFTER6.
                if (startmonth.Text == "05" && endmonth.Text == "06")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05],[06]) ) PVA ");

                }
                // May–July: three columns, [05] to [07].
                if (startmonth.Text == "05" && endmonth.Text == "07")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05],[06],[07]) ) PVA ");

                }
                // May–August: four columns, [05] to [08].
                if (startmonth.Text == "05" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05],[06],[07],[08]) ) PVA ");

                }
                // May–September: five columns, read as AFTER5 to AFTER9.
                if (startmonth.Text == "05" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05],[06],[07],[08],[09]) ) PVA ");

                }
                // May–October: six columns ending at [10].
                if (startmonth.Text == "05" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05],[06],[07],[08],[09],[10]) ) PVA ");

                }
                // May–November: seven columns, [05] to [11].
                if (startmonth.Text == "05" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05],[06],[07],[08],[09],[10],[11]) ) PVA ");

                }
                // May–December: eight columns through December.
                if (startmonth.Text == "05" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([05],[06],[07],[08],[09],[10],[11],[12]) ) PVA ");

                }


                // June–July: two columns, paired with AFTER6 and AFTER7.
                if (startmonth.Text == "06" && endmonth.Text == "07")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([06],[07]) ) PVA ");

                }
                // June–August: three columns, [06] to [08].
                if (startmonth.Text == "06" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([06],[07],[08]) ) PVA ");

                }
                // June–September: four columns, [06] to [09].
                if (startmonth.Text == "06" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([06],[07],[08],[09]) ) PVA ");

                }
                // June–October: five columns ending at [10].
                if (startmonth.Text == "06" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([06],[07],[08],[09],[10]) ) PVA ");

                }
                // June–November: six columns, [06] to [11].
                if (startmonth.Text == "06" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([06],[07],[08],[09],[10],[11]) ) PVA ");

                }
                // June–December: seven columns through December.
                if (startmonth.Text == "06" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([06],[07],[08],[09],[10],[11],[12]) ) PVA ");

                }


                // July–August: two columns, paired with AFTER7 and AFTER8.
                if (startmonth.Text == "07" && endmonth.Text == "08")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([07],[08]) ) PVA ");

                }
                // July–September: three columns, [07] to [09].
                if (startmonth.Text == "07" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([07],[08],[09]) ) PVA ");

                }
                // July–October: four columns, [07] to [10].
                if (startmonth.Text == "07" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([07],[08],[09],[10]) ) PVA ");

                }
                // July–November: five columns, [07] to [11].
                if (startmonth.Text == "07" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([07],[08],[09],[10],[11]) ) PVA ");

                }
                // July–December: six columns through December.
                if (startmonth.Text == "07" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([07],[08],[09],[10],[11],[12]) ) PVA ");

                }

                // August–September: two columns, paired with AFTER8 and AFTER9.
                if (startmonth.Text == "08" && endmonth.Text == "09")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([08],[09]) ) PVA ");

                }
                // August–October: three columns, [08] to [10].
                if (startmonth.Text == "08" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([08],[09],[10]) ) PVA ");

                }
                // August–November: four columns, [08] to [11].
                if (startmonth.Text == "08" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([08],[09],[10],[11]) ) PVA ");

                }
                // August–December: five columns through December.
                if (startmonth.Text == "08" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([08],[09],[10],[11],[12]) ) PVA ");

                }



                // September–October: two columns, paired with AFTER9 and AFTER10.
                if (startmonth.Text == "09" && endmonth.Text == "10")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([09],[10]) ) PVA ");

                }
                // September–November: three columns, [09] to [11].
                if (startmonth.Text == "09" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([09],[10],[11]) ) PVA ");

                }
                // September–December: four columns through December.
                if (startmonth.Text == "09" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([09],[10],[11],[12]) ) PVA ");

                }


                // October–November: two columns, paired with AFTER10 and AFTER11.
                if (startmonth.Text == "10" && endmonth.Text == "11")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([10],[11]) ) PVA ");

                }
                // October–December: three columns, [10] to [12].
                if (startmonth.Text == "10" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([10],[11],[12]) ) PVA ");
                }


                // November–December: two columns, the last pair. After this the query text is
                // complete.
                if (startmonth.Text == "11" && endmonth.Text == "12")
                {
                    query.AppendLine("PIVOT ( SUM(MONEY) FOR MONTH IN ([11],[12]) ) PVA ");
                }


                // Runs the assembled SQL once and keeps only the first table of the returned
                // DataSet. Rows come back in the server's order, because the outer query has no
                // ORDER BY.
                DataTable rawData = DataAccess.GetDataSet(query.ToString()).Tables[0];
                // Clone copies the schema of _dataTable1 without its rows, so printData starts
                // empty with the columns the copy loops write. Every name used below, including U
                // and AFTER1 to AFTER12, must exist in that schema, or the DataRow indexer throws
                // ArgumentException.
                DataTable printData = _dataTable1.Clone();
                // A shared counter for the U column. Only one copy branch runs, so it counts from
                // 0 within that single loop.
                int tempOrd = 0;

                // January alone: each raw row becomes one printData row. Only AFTER1 is copied, so
                // AFTER2 to AFTER12 keep whatever default the cloned schema gives them. Reading a
                // column the query did not produce, such as AFTER2 here, would throw
                // ArgumentException.
                if (startmonth.Text == "01" && endmonth.Text == "01")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        // NewRow creates a row with printData's columns but does not attach it;
                        // the Add call further down attaches it.
                        DataRow newRow = printData.NewRow();
                        // Post-increment stores the current value and then advances it, so the
                        // first row gets 0, the second 1, and so on.
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        // ORD comes from the SQL CASE expression, not from tempOrd, so U and ORD
                        // can differ. For example, the first IO = 2 row may have U = 3 and ORD =
                        // 1.
                        newRow["ORD"] = row["ORD"];

                        // Without this Add the filled row would be discarded. Rows appear in
                        // printData in rawData's order.
                        printData.Rows.Add(newRow);
                    }
                }
                // January–February: copies AFTER1 and AFTER2 along with the shared columns. The
                // column list has to match the select fragment for the same pair.
                if (startmonth.Text == "01" && endmonth.Text == "02")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // January–March: copies AFTER1 to AFTER3. With three raw rows, U takes 0, 1 and 2.
                if (startmonth.Text == "01" && endmonth.Text == "03")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // January–April: copies AFTER1 to AFTER4, the four columns the January–April
                // select fragment produced.
                if (startmonth.Text == "01" && endmonth.Text == "04")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // January–May: copies AFTER1 to AFTER5. AFTER6 to AFTER12 are not present in
                // rawData for this pair and are not read.
                if (startmonth.Text == "01" && endmonth.Text == "05")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // January–June: copies six AFTER columns plus TOTAL, DEPTH and ORD.
                if (startmonth.Text == "01" && endmonth.Text == "06")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // January–July: copies AFTER1 to AFTER7. Zeros from ISNULL arrive as 0, not
                // DBNull.
                if (startmonth.Text == "01" && endmonth.Text == "07")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // January–August: copies AFTER1 to AFTER8 for every raw row.
                if (startmonth.Text == "01" && endmonth.Text == "08")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // January–September: copies AFTER1 to AFTER9. TOTAL is copied as computed in SQL,
                // not recomputed here.
                if (startmonth.Text == "01" && endmonth.Text == "09")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // January–October: copies AFTER1 to AFTER10.
                if (startmonth.Text == "01" && endmonth.Text == "10")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // January–November: copies AFTER1 to AFTER11. AFTER12 stays at the schema default.
                if (startmonth.Text == "01" && endmonth.Text == "11")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // Full year: copies all twelve AFTER columns, so no month column is left at its
                // default.
                if (startmonth.Text == "01" && endmonth.Text == "12")
                {
                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER1"] = row["AFTER1"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // February alone: copies AFTER2 and TOTAL, which hold the same value. AFTER1 is
                // skipped because the query never selected it.
                if (startmonth.Text == "02" && endmonth.Text == "02")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // February–March: copies AFTER2 and AFTER3.
                if (startmonth.Text == "02" && endmonth.Text == "03")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // February–April: copies AFTER2 to AFTER4.
                if (startmonth.Text == "02" && endmonth.Text == "04")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // February–May: copies AFTER2 to AFTER5.
                if (startmonth.Text == "02" && endmonth.Text == "05")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // February–June: copies AFTER2 to AFTER6.
                if (startmonth.Text == "02" && endmonth.Text == "06")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // February–July: copies AFTER2 to AFTER7.
                if (startmonth.Text == "02" && endmonth.Text == "07")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // February–August: copies AFTER2 to AFTER8.
                if (startmonth.Text == "02" && endmonth.Text == "08")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // February–September: copies AFTER2 to AFTER9.
                if (startmonth.Text == "02" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // February–October: copies AFTER2 to AFTER10.
                if (startmonth.Text == "02" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // February–November: copies AFTER2 to AFTER11.
                if (startmonth.Text == "02" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // February–December: copies AFTER2 to AFTER12. Only AFTER1 stays at its default.
                if (startmonth.Text == "02" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER2"] = row["AFTER2"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }

                // March alone: copies AFTER3 and TOTAL. A raw row with March sum 75 gives AFTER3 =
                // 75 and TOTAL = 75.
                if (startmonth.Text == "03" && endmonth.Text == "03")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // March–April: copies AFTER3 and AFTER4.
                if (startmonth.Text == "03" && endmonth.Text == "04")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // March–May: copies AFTER3 to AFTER5.
                if (startmonth.Text == "03" && endmonth.Text == "05")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // March–June: copies AFTER3 to AFTER6.
                if (startmonth.Text == "03" && endmonth.Text == "06")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // March–July: copies AFTER3 to AFTER7.
                if (startmonth.Text == "03" && endmonth.Text == "07")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // March–August: copies AFTER3 to AFTER8.
                if (startmonth.Text == "03" && endmonth.Text == "08")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // March–September: copies AFTER3 to AFTER9.
                if (startmonth.Text == "03" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // March–October: copies AFTER3 to AFTER10.
                if (startmonth.Text == "03" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // March–November: copies AFTER3 to AFTER11.
                if (startmonth.Text == "03" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // March–December: copies AFTER3 to AFTER12.
                if (startmonth.Text == "03" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER3"] = row["AFTER3"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }


                // April alone: copies AFTER4 and TOTAL.
                if (startmonth.Text == "04" && endmonth.Text == "04")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // April–May: copies AFTER4 and AFTER5.
                if (startmonth.Text == "04" && endmonth.Text == "05")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // April–June: copies AFTER4 to AFTER6.
                if (startmonth.Text == "04" && endmonth.Text == "06")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // April–July: copies AFTER4 to AFTER7.
                if (startmonth.Text == "04" && endmonth.Text == "07")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // April–August: copies AFTER4 to AFTER8.
                if (startmonth.Text == "04" && endmonth.Text == "08")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // April–September: copies AFTER4 to AFTER9.
                if (startmonth.Text == "04" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // April–October: copies AFTER4 to AFTER10.
                if (startmonth.Text == "04" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // April–November: copies AFTER4 to AFTER11.
                if (startmonth.Text == "04" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // April–December: copies AFTER4 to AFTER12.
                if (startmonth.Text == "04" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER4"] = row["AFTER4"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }


                // May alone: copies AFTER5 and TOTAL.
                if (startmonth.Text == "05" && endmonth.Text == "05")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // May–June: copies AFTER5 and AFTER6.
                if (startmonth.Text == "05" && endmonth.Text == "06")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // May–July: copies AFTER5 to AFTER7.
                if (startmonth.Text == "05" && endmonth.Text == "07")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // May–August: copies AFTER5 to AFTER8.
                if (startmonth.Text == "05" && endmonth.Text == "08")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // May–September: copies AFTER5 to AFTER9.
                if (startmonth.Text == "05" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // May–October: copies AFTER5 to AFTER10.
                if (startmonth.Text == "05" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // May–November: copies AFTER5 to AFTER11.
                if (startmonth.Text == "05" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // May–December: copies AFTER5 to AFTER12.
                if (startmonth.Text == "05" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER5"] = row["AFTER5"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }


                // June alone: copies AFTER6 and TOTAL.
                if (startmonth.Text == "06" && endmonth.Text == "06")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // June–July: copies AFTER6 and AFTER7.
                if (startmonth.Text == "06" && endmonth.Text == "07")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // June–August: copies AFTER6 to AFTER8.
                if (startmonth.Text == "06" && endmonth.Text == "08")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // June–September: copies AFTER6 to AFTER9.
                if (startmonth.Text == "06" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // June–October: copies AFTER6 to AFTER10.
                if (startmonth.Text == "06" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // June–November: copies AFTER6 to AFTER11.
                if (startmonth.Text == "06" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // June–December: copies AFTER6 to AFTER12.
                if (startmonth.Text == "06" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER6"] = row["AFTER6"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }


                // July alone: copies AFTER7 and TOTAL.
                if (startmonth.Text == "07" && endmonth.Text == "07")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // July–August: copies AFTER7 and AFTER8.
                if (startmonth.Text == "07" && endmonth.Text == "08")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // July–September: copies AFTER7 to AFTER9.
                if (startmonth.Text == "07" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // July–October: copies AFTER7 to AFTER10.
                if (startmonth.Text == "07" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // July–November: copies AFTER7 to AFTER11.
                if (startmonth.Text == "07" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // July–December: copies AFTER7 to AFTER12.
                if (startmonth.Text == "07" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER7"] = row["AFTER7"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }


                // August alone: copies AFTER8 and TOTAL.
                if (startmonth.Text == "08" && endmonth.Text == "08")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];

                        printData.Rows.Add(newRow);
                    }
                }
                // August–September: copies AFTER8 and AFTER9.
                if (startmonth.Text == "08" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // August–October: copies AFTER8 to AFTER10.
                if (startmonth.Text == "08" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // August–November: the same columns as the other branches, but set in a different
                // order, with the SEC and SECTION columns last. Each column is still set once
                // before Add, so the resulting row is the same.
                if (startmonth.Text == "08" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];

                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        printData.Rows.Add(newRow);
                    }
                }
                // August–December: copies AFTER8 to AFTER12.
                if (startmonth.Text == "08" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER8"] = row["AFTER8"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }


                // September alone: copies AFTER9 and TOTAL.
                if (startmonth.Text == "09" && endmonth.Text == "09")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // September–October: copies AFTER9 and AFTER10.
                if (startmonth.Text == "09" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // September–November: copies AFTER9 to AFTER11.
                if (startmonth.Text == "09" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // September–December: copies AFTER9 to AFTER12.
                if (startmonth.Text == "09" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER9"] = row["AFTER9"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }


                // October alone: copies AFTER10 and TOTAL.
                if (startmonth.Text == "10" && endmonth.Text == "10")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // October–November: copies AFTER10 and AFTER11.
                if (startmonth.Text == "10" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // October–December: copies AFTER10 to AFTER12.
                if (startmonth.Text == "10" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER10"] = row["AFTER10"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }


                // November alone: copies AFTER11 and TOTAL.
                if (startmonth.Text == "11" && endmonth.Text == "11")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                // November–December: copies AFTER11 and AFTER12.
                if (startmonth.Text == "11" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER11"] = row["AFTER11"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }


                // December alone: copies AFTER12 and TOTAL. If the month pair matched no branch,
                // printData is still empty at this point.
                if (startmonth.Text == "12" && endmonth.Text == "12")
                {

                    foreach (DataRow row in rawData.Rows)
                    {
                        DataRow newRow = printData.NewRow();
                        newRow["U"] = tempOrd++;
                        newRow["IO"] = row["IO"];
                        newRow["YEAR"] = row["YEAR"];
                        newRow["CODE"] = row["CODE"];
                        newRow["SEC1"] = row["SEC1"];
                        newRow["SEC2"] = row["SEC2"];
                        newRow["SEC3"] = row["SEC3"];
                        newRow["SEC4"] = row["SEC4"];
                        newRow["SECTION1"] = row["SECTION1"];
                        newRow["SECTION2"] = row["SECTION2"];
                        newRow["SECTION3"] = row["SECTION3"];
                        newRow["SECTION4"] = row["SECTION4"];
                        newRow["IOSECTIONS"] = row["IOSECTIONS"];
                        newRow["AFTER12"] = row["AFTER12"];
                        newRow["TOTAL"] = row["TOTAL"];
                        newRow["DEPTH"] = row["DEPTH"];
                        newRow["ORD"] = row["ORD"];
                        printData.Rows.Add(newRow);
                    }
                }
                    #region REPORT VALUE
                    // Creates the 새레포트출력 instance whose fields are filled in the rest of this
                    // method; it is shown at the end only if every step before that succeeds.
                    BraneVex.Forms.공통.새레포트출력 distributedCashBill1 = new  BraneVex.Forms.공통.새레포트출력();

                // The main title and two subtitles are taken as typed, with no trimming or checks.
                distributedCashBill1._title = txtTitle.Text;
                distributedCashBill1._title1 = txtSubTitle1.Text;
                distributedCashBill1._title2 = txtSubTitle2.Text;
                // The report file name is fixed for this print type whatever month range is
                // chosen; the range shows through the month titles and the AFTER columns.
                distributedCashBill1._reportName = "span1x_12month.frx";
                // _span is passed through unchanged from the form's field.
                distributedCashBill1._span = _span;
                // printData is the only data table handed to the report. The cover values below go
                // through separate fields.
                distributedCashBill1._dataTable = printData;
                // The Checked state of radioPrinter becomes _printMode as a plain boolean.
                distributedCashBill1._printMode = radioPrinter.Checked;
                // The array starts with twelve nulls. If no branch below matches, for example an
                // end month before the start month, the nulls stay, and the first ToString call
                // throws NullReferenceException, which the catch reports.
                string[] months = new string[12];

                // Slot index is month minus one. January alone fills slot 0 with "1월", and the
                // other eleven slots are empty strings, not nulls.
                if (startmonth.Text == "01" && endmonth.Text == "01")
                {
                    months = new string[] { "1월", "", "", "", "", "", "", "", "", "", "", "" };
                }
                // February alone: only slot 1 holds a label, so only _mTitle2 is non-empty.
                if (startmonth.Text == "02" && endmonth.Text == "02")
                {
                    months = new string[] { "", "2월", "", "", "", "", "", "", "", "", "", "" };
                }
                // March alone: slot 2 holds "3월".
                if (startmonth.Text == "03" && endmonth.Text == "03")
                {
                    months = new string[] { "", "", "3월", "", "", "", "", "", "", "", "", "" };
                }
                // April alone: slot 3 holds "4월".
                if (startmonth.Text == "04" && endmonth.Text == "04")
                {
                    months = new string[] { "", "", "", "4월", "", "", "", "", "", "", "", "" };
                }
                // May alone: slot 4 holds "5월".
                if (startmonth.Text == "05" && endmonth.Text == "05")
                {
                    months = new string[] { "", "", "", "", "5월", "", "", "", "", "", "", "" };
                }
                // June alone: slot 5 holds "6월".
                if (startmonth.Text == "06" && endmonth.Text == "06")
                {
                    months = new string[] { "", "", "", "", "", "6월", "", "", "", "", "", "" };
                }
                // July alone: slot 6 holds "7월".
                if (startmonth.Text == "07" && endmonth.Text == "07")
                {
                    months = new string[] { "", "", "", "", "", "", "7월", "", "", "", "", "" };
                }
                // August alone: slot 7 holds "8월".
                if (startmonth.Text == "08" && endmonth.Text == "08")
                {
                    months = new string[] { "", "", "", "", "", "", "", "8월", "", "", "", "" };
                }
                // September alone: slot 8 holds "9월".
                if (startmonth.Text == "09" && endmonth.Text == "09")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "9월", "", "", "" };
                }
                // October alone: slot 9 holds "10월".
                if (startmonth.Text == "10" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "", "10월", "", "" };
                }
                // November alone: slot 10 holds "11월".
                if (startmonth.Text == "11" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "", "", "11월", "" };
                }
                // December alone: slot 11 holds "12월", the last slot.
                if (startmonth.Text == "12" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "", "", "", "12월" };
                }


                // January–February: slots 0 and 1 are labelled, matching the AFTER1 and AFTER2
                // columns copied for this pair.
                if (startmonth.Text == "01" && endmonth.Text == "02")
                {
                    months = new string[] { "1월", "2월", "", "", "", "", "", "", "", "", "", "" };
                }

                // January–March: slots 0 to 2 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "03")
                {
                    months = new string[] { "1월", "2월", "3월", "", "", "", "", "", "", "", "", "" };
                }
                // January–April: slots 0 to 3 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "04")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "", "", "", "", "", "", "", "" };
                }
                // January–May: slots 0 to 4 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "05")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "", "", "", "", "", "", "" };
                }
                // January–June: slots 0 to 5 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "06")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "6월", "", "", "", "", "", "" };
                }
                // January–July: slots 0 to 6 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "07")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "", "", "", "", "" };
                }
                // January–August: slots 0 to 7 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "08")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "", "", "", "" };
                }
                // January–September: slots 0 to 8 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "09")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "", "", "" };
                }
                // January–October: slots 0 to 9 are labelled.
                if (startmonth.Text == "01" && endmonth.Text == "10")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "", "" };
                }
                // January–November: slots 0 to 10 are labelled, and slot 11 is empty.
                if (startmonth.Text == "01" && endmonth.Text == "11")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "" };
                }
                // Full year: all twelve slots are labelled, so no month title is empty.
                if (startmonth.Text == "01" && endmonth.Text == "12")
                {
                    months = new string[] { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
                }
                // February–March: slot 0 is empty and slots 1 and 2 are labelled, so each label
                // sits at the position of its own AFTER column.
                if (startmonth.Text == "02" && endmonth.Text == "03")
                {
                    months = new string[] { "", "2월", "3월", "", "", "", "", "", "", "", "", "" };
                }
                // February–April: slots 1 to 3 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "04")
                {
                    months = new string[] { "", "2월", "3월", "4월", "", "", "", "", "", "", "", "" };
                }
                // February–May: slots 1 to 4 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "05")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "", "", "", "", "", "", "" };
                }
                // February–June: slots 1 to 5 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "06")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "6월", "", "", "", "", "", "" };
                }
                // February–July: slots 1 to 6 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "07")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "6월", "7월", "", "", "", "", "" };
                }
                // February–August: slots 1 to 7 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "08")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "", "", "", "" };
                }
                // February–September: slots 1 to 8 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "09")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "", "", "" };
                }
                // February–October: slots 1 to 9 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "10")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "", "" };
                }
                // February–November: slots 1 to 10 are labelled.
                if (startmonth.Text == "02" && endmonth.Text == "11")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "" };
                }
                // February–December: slots 1 to 11 are labelled, and only slot 0 is empty.
                if (startmonth.Text == "02" && endmonth.Text == "12")
                {
                    months = new string[] { "", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
                }
                // March–April: slots 2 and 3 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "04")
                {
                    months = new string[] { "", "", "3월", "4월", "", "", "", "", "", "", "", "" };
                }
                // March–May: slots 2 to 4 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "05")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "", "", "", "", "", "", "" };
                }
                // March–June: slots 2 to 5 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "06")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "6월", "", "", "", "", "", "" };
                }
                // March–July: slots 2 to 6 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "07")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "6월", "7월", "", "", "", "", "" };
                }
                // March–August: slots 2 to 7 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "08")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "6월", "7월", "8월", "", "", "", "" };
                }
                // March–September: slots 2 to 8 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "09")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "", "", "" };
                }
                // March–October: slots 2 to 9 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "", "" };
                }
                // March–November: slots 2 to 10 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "" };
                }
                // March–December: slots 2 to 11 are labelled.
                if (startmonth.Text == "03" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
                }
                // April–May: slots 3 and 4 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "05")
                {
                    months = new string[] { "", "", "", "4월", "5월", "", "", "", "", "", "", "" };
                }
                // April–June: slots 3 to 5 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "06")
                {
                    months = new string[] { "", "", "", "4월", "5월", "6월", "", "", "", "", "", "" };
                }
                // April–July: slots 3 to 6 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "07")
                {
                    months = new string[] { "", "", "", "4월", "5월", "6월", "7월", "", "", "", "", "" };
                }
                // April–August: slots 3 to 7 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "08")
                {
                    months = new string[] { "", "", "", "4월", "5월", "6월", "7월", "8월", "", "", "", "" };
                }
                // April–September: slots 3 to 8 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "09")
                {
                    months = new string[] { "", "", "", "4월", "5월", "6월", "7월", "8월", "9월", "", "", "" };
                }
                // April–October: slots 3 to 9 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "", "" };
                }
                // April–November: slots 3 to 10 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "" };
                }
                // April–December: slots 3 to 11 are labelled.
                if (startmonth.Text == "04" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
                }
                // May–June: slots 4 and 5 are labelled.
                if (startmonth.Text == "05" && endmonth.Text == "06")
                {
                    months = new string[] { "", "", "", "", "5월", "6월", "", "", "", "", "", "" };
                }
                // May–July: slots 4 to 6 are labelled.
                if (startmonth.Text == "05" && endmonth.Text == "07")
                {
                    months = new string[] { "", "", "", "", "5월", "6월", "7월", "", "", "", "", "" };
                }
                // May–August: slots 4 to 7 are labelled.
                if (startmonth.Text == "05" && endmonth.Text == "08")
                {
                    months = new string[] { "", "", "", "", "5월", "6월", "7월", "8월", "", "", "", "" };
                }
                // May–September: slots 4 to 8 are labelled.
                if (startmonth.Text == "05" && endmonth.Text == "09")
                {
                    months = new string[] { "", "", "", "", "5월", "6월", "7월", "8월", "9월", "", "", "" };
                }
                // May–October: slots 4 to 9 are labelled.
                if (startmonth.Text == "05" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "", "", "5월", "6월", "7월", "8월", "9월", "10월", "", "" };
                }
                // May–November: slots 4 to 10 are labelled.
                if (startmonth.Text == "05" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "" };
                }
                // May–December: slots 4 to 11 are labelled.
                if (startmonth.Text == "05" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
                }
                // June–July: slots 5 and 6 are labelled.
                if (startmonth.Text == "06" && endmonth.Text == "07")
                {
                    months = new string[] { "", "", "", "", "", "6월", "7월", "", "", "", "", "" };
                }
                // June–August: slots 5 to 7 are labelled.
                if (startmonth.Text == "06" && endmonth.Text == "08")
                {
                    months = new string[] { "", "", "", "", "", "6월", "7월", "8월", "", "", "", "" };
                }
                // June–September: slots 5 to 8 are labelled.
                if (startmonth.Text == "06" && endmonth.Text == "09")
                {
                    months = new string[] { "", "", "", "", "", "6월", "7월", "8월", "9월", "", "", "" };
                }
                // June–October: slots 5 to 9 are labelled.
                if (startmonth.Text == "06" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "", "", "", "6월", "7월", "8월", "9월", "10월", "", "" };
                }
                // June–November: slots 5 to 10 are labelled.
                if (startmonth.Text == "06" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "", "", "6월", "7월", "8월", "9월", "10월", "11월", "" };
                }
                // June–December: slots 5 to 11 are labelled.
                if (startmonth.Text == "06" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "", "6월", "7월", "8월", "9월", "10월", "11월", "12월" };
                }
                // July–August: slots 6 and 7 are labelled.
                if (startmonth.Text == "07" && endmonth.Text == "08")
                {
                    months = new string[] { "", "", "", "", "", "", "7월", "8월", "", "", "", "" };
                }
                // July–September: slots 6 to 8 are labelled.
                if (startmonth.Text == "07" && endmonth.Text == "09")
                {
                    months = new string[] { "", "", "", "", "", "", "7월", "8월", "9월", "", "", "" };
                }
                // July–October: slots 6 to 9 are labelled.
                if (startmonth.Text == "07" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "", "", "", "", "7월", "8월", "9월", "10월", "", "" };
                }
                // July–November: slots 6 to 10 are labelled.
                if (startmonth.Text == "07" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "", "", "", "7월", "8월", "9월", "10월", "11월", "" };
                }
                // July–December: slots 6 to 11 are labelled.
                if (startmonth.Text == "07" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "", "", "7월", "8월", "9월", "10월", "11월", "12월" };
                }
                // August–September: slots 7 and 8 are labelled.
                if (startmonth.Text == "08" && endmonth.Text == "09")
                {
                    months = new string[] { "", "", "", "", "", "", "", "8월", "9월", "", "", "" };
                }
                // August–October: slots 7 to 9 are labelled.
                if (startmonth.Text == "08" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "", "", "", "", "", "8월", "9월", "10월", "", "" };
                }
                // August–November: slots 7 to 10 are labelled.
                if (startmonth.Text == "08" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "", "", "", "", "8월", "9월", "10월", "11월", "" };
                }
                // August–December: slots 7 to 11 are labelled.
                if (startmonth.Text == "08" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "", "", "", "8월", "9월", "10월", "11월", "12월" };
                }
                // September–October: slots 8 and 9 are labelled.
                if (startmonth.Text == "09" && endmonth.Text == "10")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "9월", "10월", "", "" };
                }
                // September–November: slots 8 to 10 are labelled.
                if (startmonth.Text == "09" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "9월", "10월", "11월", "" };
                }
                // September–December: slots 8 to 11 are labelled.
                if (startmonth.Text == "09" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "9월", "10월", "11월", "12월" };
                }
                // October–November: slots 9 and 10 are labelled.
                if (startmonth.Text == "10" && endmonth.Text == "11")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "", "10월", "11월", "" };
                }
                // October–December: slots 9 to 11 are labelled.
                if (startmonth.Text == "10" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "", "10월", "11월", "12월" };
                }
                // November–December: slots 10 and 11 are labelled. This is the last pair that
                // replaces the null-filled array.
                if (startmonth.Text == "11" && endmonth.Text == "12")
                {
                    months = new string[] { "", "", "", "", "", "", "", "", "", "", "11월", "12월" };
                }

                // Slot i goes to _mTitle(i+1). For example, with 03–05, _mTitle3 to _mTitle5 get
                // "3월" to "5월" and the other nine titles get empty strings. ToString on a string
                // returns that same string, and it throws on a null slot.
                distributedCashBill1._mTitle1 = months[0].ToString();
                distributedCashBill1._mTitle2 = months[1].ToString();
                distributedCashBill1._mTitle3 = months[2].ToString();
                distributedCashBill1._mTitle4 = months[3].ToString();
                distributedCashBill1._mTitle5 = months[4].ToString();
                distributedCashBill1._mTitle6 = months[5].ToString();
                distributedCashBill1._mTitle7 = months[6].ToString();
                distributedCashBill1._mTitle8 = months[7].ToString();
                distributedCashBill1._mTitle9 = months[8].ToString();
                distributedCashBill1._mTitle10 = months[9].ToString();
                distributedCashBill1._mTitle11 = months[10].ToString();
                distributedCashBill1._mTitle12 = months[11].ToString();

                // 표지 초기잔액, 기간잔액, 적립금 리포트 출력용
                StringBuilder str = new StringBuilder();

                // The outer SELECT keeps the one numbered row asked for, and the inner query
                // numbers the rows. The same query shape is repeated below for the second and
                // third rows.
                str.Append(" SELECT A.* FROM");
                // ROW_NUMBER ordered by IODATE1 gives SEQ 1 to the earliest row. The column order
                // SEQ, IODATE1, MONEY is what the index reads [1] and [2] below depend on.
                str.Append("	(SELECT ROW_NUMBER() OVER(ORDER BY IODATE1) as SEQ, IODATE1, [MONEY]");
                // Only rows of the selected year with CODE 200160 are numbered. The table name is
                // built from the same two constants as the main query.
                str.Append("	FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = " + year + " AND CODE = 200160 ) as A");
                str.Append(" WHERE SEQ = 1");
                // A separate round trip to the database, independent of the pivot query above.
                DataSet cash_DataSet = DataAccess.GetDataSet(str.ToString());
                // SEQ is unique within the inner result, so the query returns one row or none.
                // With none, for example when the year has no rows for that code, _hgnn1 and
                // _hgnn2 are left unassigned.
                if (cash_DataSet.Tables[0].Rows.Count == 1)
                {
                    // Column 1 is IODATE1. A database NULL skips only the date part, and the
                    // amount is still checked separately.
                    if (cash_DataSet.Tables[0].Rows[0][1] != System.DBNull.Value)
                    {
                        string com6 = Convert.ToString(cash_DataSet.Tables[0].Rows[0][1]);
                        // Takes characters 4–5 and 6–7 of the string form and joins them with a
                        // dot. For example "20240315" becomes "03.15". A string shorter than eight
                        // characters throws ArgumentOutOfRangeException, which the catch reports.
                        distributedCashBill1._hgnn1 = com6.Substring(4, 2) + "." + com6.Substring(6, 2);
                    }
                    if (cash_DataSet.Tables[0].Rows[0][2] != System.DBNull.Value)
                    {
                        // Column 2 is MONEY, converted to double for formatting.
                        double com6 = Convert.ToDouble(cash_DataSet.Tables[0].Rows[0][2]);
                        // The "#,##0" format adds group separators and rounds away the fraction.
                        // For example 1234567.6 becomes "1,234,568" under a culture that uses
                        // commas.
                        distributedCashBill1._hgnn2 = String.Format("{0:#,##0}", com6);
                    }

                }

                // Same query shape with SEQ = 2. The second row's date and amount go to _hgnn3 and
                // _hgnn4, and both stay unassigned when the year has fewer than two matching rows.
                StringBuilder str1 = new StringBuilder();

                str1.Append(" SELECT A.* FROM");
                str1.Append("	(SELECT ROW_NUMBER() OVER(ORDER BY IODATE1) as SEQ, IODATE1, [MONEY]");
                str1.Append("	FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = " + year + " AND CODE = 200160 ) as A");
                str1.Append(" WHERE SEQ = 2");
                DataSet cash_DataSet1 = DataAccess.GetDataSet(str1.ToString());
                // Zero rows means fewer than two rows exist for that code and year.
                if (cash_DataSet1.Tables[0].Rows.Count == 1)
                {
                    if (cash_DataSet1.Tables[0].Rows[0][1] != System.DBNull.Value)
                    {
                        string com6 = Convert.ToString(cash_DataSet1.Tables[0].Rows[0][1]);
                        // Same slicing as for the first row: "20240601" gives "06.01".
                        distributedCashBill1._hgnn3 = com6.Substring(4, 2) + "." + com6.Substring(6, 2);
                    }
                    if (cash_DataSet1.Tables[0].Rows[0][2] != System.DBNull.Value)
                    {
                        double com6 = Convert.ToDouble(cash_DataSet1.Tables[0].Rows[0][2]);
                        // Formatted the same way as _hgnn2. For example, 500000 becomes "500,000".
                        distributedCashBill1._hgnn4 = String.Format("{0:#,##0}", com6);
                    }

                }
                // Same query shape with SEQ = 3, feeding _hgnn5 and _hgnn6 when a third row
                // exists.
                StringBuilder str2 = new StringBuilder();

                str2.Append(" SELECT A.* FROM");
                str2.Append("	(SELECT ROW_NUMBER() OVER(ORDER BY IODATE1) as SEQ, IODATE1, [MONEY]");
                str2.Append("	FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = " + year + " AND CODE = 200160 ) as A");
                str2.Append(" WHERE SEQ = 3");
                DataSet cash_DataSet2 = DataAccess.GetDataSet(str2.ToString());
                // With only two matching rows, this result is empty and _hgnn5 and _hgnn6 stay
                // unset.
                if (cash_DataSet2.Tables[0].Rows.Count == 1)
                {
                    if (cash_DataSet2.Tables[0].Rows[0][1] != System.DBNull.Value)
                    {
                        string com6 = Convert.ToString(cash_DataSet2.Tables[0].Rows[0][1]);
                        // Characters 4–7 of the third row's date string, joined with a dot as in
                        // the first two queries.
                        distributedCashBill1._hgnn5 = com6.Substring(4, 2) + "." + com6.Substring(6, 2);
                    }
                    if (cash_DataSet2.Tables[0].Rows[0][2] != System.DBNull.Value)
                    {
                        double com6 = Convert.ToDouble(cash_DataSet2.Tables[0].Rows[0][2]);
                        // The third amount is rounded and grouped like the other two.
                        distributedCashBill1._hgnn6 = String.Format("{0:#,##0}", com6);
                    }

                }
                // An empty string is treated as zero. Otherwise commas are removed before
                // conversion, so "1,234,500" becomes 1234500. A null field makes Equals throw, and
                // text such as "-" makes ToDecimal throw FormatException; both end in the catch.
                if (_beforeTotal1.Equals(""))
                {
                    distributedCashBill1._formulaBeforeTotal1 = 0;
                }
                else
                {
                    distributedCashBill1._formulaBeforeTotal1 = System.Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                }
                // Same rule for _beforeTotal2: "" gives 0, and "2,000" gives 2000.
                if (_beforeTotal2.Equals(""))
                {
                    distributedCashBill1._formulaBeforeTotal2 = 0;
                }
                else
                {
                    distributedCashBill1._formulaBeforeTotal2 = System.Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                }
                // Same rule for _afterTotal1. Only commas are stripped, so any other grouping
                // character makes the conversion throw.
                if (_afterTotal1.Equals(""))
                {
                    distributedCashBill1._formulaAfterTotal1 = 0;
                }
                else
                {
                    distributedCashBill1._formulaAfterTotal1 = System.Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                }
                // Same rule for _afterTotal2, stored in _formulaAfterTotal2.
                if (_afterTotal2.Equals(""))
                {
                    distributedCashBill1._formulaAfterTotal2 = 0;
                }
                else
                {
                    distributedCashBill1._formulaAfterTotal2= System.Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                }
                // Sums MONEY for the year from the table named by CASHGUBUNOVERYEAR, a different
                // table from the one the report rows come from. ISNULL turns a year with no rows
                // into 0 instead of NULL.
                String sql = String.Format("SELECT ISNULL(SUM(MONEY),0) summoney FROM {0} WHERE YEAR = {1}", Constants.Cash.CASHGUBUNOVERYEAR, year);
                // An aggregate with no GROUP BY returns exactly one row even when nothing matches,
                // so Rows[0][0] is always present here.
                string sum = DataAccess.GetDataSet(sql).Tables[0].Rows[0][0].ToString();
                // The sum text passes through CaldalixUtils.Code.GetZero before Convert.ToDecimal,
                // and the result becomes _spanZungiHeap.
                distributedCashBill1._spanZungiHeap = System.Convert.ToDecimal(IxveNix.Win.CaldalixUtils.Code.GetZero(sum));

                // Same empty-or-strip-commas rule for _heapTotal2. For example "12,000" becomes
                // 12000.
                if (_heapTotal2.Equals(""))
                {
                    distributedCashBill1._formulaHeapTotal2 = 0;
                }
                else
                {
                    distributedCashBill1._formulaHeapTotal2 = System.Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                }
                // Same rule for _beforetrans, stored in _formulaBeforetrans.
                if (_beforetrans.Equals(""))
                {
                    distributedCashBill1._formulaBeforetrans= 0;
                }
                else
                {
                    distributedCashBill1._formulaBeforetrans = System.Convert.ToDecimal(_beforetrans.Replace(",", ""));
                }
                // Same rule for _zan. For example "" gives 0 and "3,500" gives 3500.
                if (_zan.Equals(""))
                {
                    distributedCashBill1._formulaZan= 0;
                }
                else
                {
                    distributedCashBill1._formulaZan = System.Convert.ToDecimal(_zan.Replace(",", ""));
                }
                // Same rule for _afterTotali.
                if (_afterTotali.Equals(""))
                {
                    distributedCashBill1._formulaAfterTotali = 0;
                }
                else
                {
                    distributedCashBill1._formulaAfterTotali = System.Convert.ToDecimal(_afterTotali.Replace(",", ""));
                }
                // Same rule for _afterTotalo, the last of the string-to-decimal conversions before
                // the report is shown.
                if (_afterTotalo.Equals(""))
                {
                    distributedCashBill1._formulaAfterTotalo = 0;
                }
                else
                {
                    distributedCashBill1._formulaAfterTotalo = System.Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                }
                

                #endregion
                //미리보기 출력
                distributedCashBill1.Show();
            }
            catch (Exception te)
            {
                // Any exception from the query building, the database calls, the conversions or
                // the report setup lands here. The report is not shown in that case, and the
                // form's name and the exception are passed to DisplayError.
                base.DisplayError(base.Name, te.Message, te);
            }
        }

    }

}
