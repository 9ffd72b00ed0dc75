/*
 * Fills the print tables of the period search form from the cash-book tables in the database.
 * SetPrintDataType5, 6 and 7 append rows to tables that InitPrintData clones from a sample schema,
 * so InitPrintData has to run before them. SetPrintDataType15 and 16 build their own tables from
 * query results and assign them to _printData15 and _printData16. All five read their ranges from
 * the form's start and end date pickers and its year and month combo boxes. The two depth text
 * boxes are loaded from and saved to the registry, and closing the form saves them and closes two
 * child forms.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 기간단위검색 : DimodeBaseSDI
    {
        #region *******************************************************  출력전표입력 관련 *******************************************************
        //<DataTable TableName="IODETAIL">
        //    <DataColumn ColumName="ORD"></DataColumn>
        //    <DataColumn ColumName="SEC1"></DataColumn>
        //    <DataColumn ColumName="SEC2"></DataColumn>
        //    <DataColumn ColumName="SEC3"></DataColumn>
        //    <DataColumn ColumName="SEC4"></DataColumn>
        //    <DataColumn ColumName="CODE"></DataColumn>
        //    <DataColumn ColumName="IO"></DataColumn>
        //    <DataColumn ColumName="ETC"></DataColumn>
        //    <DataColumn ColumName="IOSECTION"></DataColumn>
        //    <DataColumn ColumName="IODATE1"></DataColumn>
        //    <DataColumn ColumName="IOSECTIONS"></DataColumn>
        //    <DataColumn ColumName="MONEY"></DataColumn>
        //    <DataColumn ColumName="SECTION1"></DataColumn>
        //    <DataColumn ColumName="SECTION2"></DataColumn>
        //    <DataColumn ColumName="SECTION3"></DataColumn>
        //    <DataColumn ColumName="SECTION4"></DataColumn>
        //    <DataColumn ColumName="IOWRITEDATE"></DataColumn>
        //    <DataColumn ColumName="SLIP"></DataColumn>
        //    <DataColumn ColumName="IOPERS"></DataColumn>
        //    <DataColumn ColumName="OUTCASHCODE"></DataColumn>
        //    <DataColumn ColumName="OUTCASHORD"></DataColumn>
        //</DataTable>
        private void SetPrintDataType5()
        {
            // Copies every cash-book row whose IODATE1 falls in the selected range into
            // _printData5, numbering the rows ORD 1, 2, 3 in the order the query returns them,
            // since this query has no ORDER BY. Rows already in _printData5 are kept and the new
            // ones are appended after them, while ORD starts again at 1 on each call.
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList arrTables = new ArrayList();
                ArrayList arrData = new ArrayList();
                string strData = string.Empty;
                string strWhere = string.Empty;
                // Dashes are removed from the picker value and the rest is parsed as an integer,
                // so a dashed yyyy-MM-dd value becomes a yyyyMMdd number to compare with IODATE1.
                // The start and end numbers are passed as a pair to SQLStringBuilder.GetWhere,
                // joined with And; a value that does not parse throws, and the catch below reports
                // it.
                arrTables.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                strWhere = SQLStringBuilder.GetWhere(arrTables, SQLStringBuilder.AndOr.And);
                sbQuery.AppendLine(" SELECT * ");
                // The table name is two constants joined by an underscore; SetPrintDataType6 and 7
                // query the same table.
                sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(arrTables, SQLStringBuilder.AndOr.And));
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                int intOrd = 1;
                // ds.Tables[0] is the single result set of the query; a range with no rows adds
                // nothing and leaves _printData5 as it was.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    #region *******************************************************  DataRow  *******************************************************
                    DataRow rowPrint = _printData5.NewRow();
                    rowPrint["ORD"] = intOrd;
                    // Numeric columns go through Code.GetZero, while text columns are copied with
                    // ToString, which turns a database NULL into an empty string.
                    rowPrint["SEC1"] = Code.GetZero(row["SEC1"].ToString());
                    rowPrint["SEC2"] = Code.GetZero(row["SEC2"].ToString());
                    rowPrint["SEC3"] = Code.GetZero(row["SEC3"].ToString());
                    rowPrint["SEC4"] = Code.GetZero(row["SEC4"].ToString());
                    rowPrint["CODE"] = Code.GetZero(row["CODE"].ToString());
                    rowPrint["IO"] = Code.GetZero(row["IO"].ToString());
                    rowPrint["ETC"] = row["ETC"].ToString();
                    rowPrint["IODATE1"] = row["IODATE1"].ToString();
                    rowPrint["IOSECTION"] = row["IOSECTION"].ToString();
                    rowPrint["IOSECTIONS"] = row["IOSECTIONS"].ToString();
                    rowPrint["MONEY"] = Code.GetZero(row["MONEY"].ToString());
                    rowPrint["SECTION1"] = row["SECTION1"].ToString();
                    rowPrint["SECTION2"] = row["SECTION2"].ToString();
                    rowPrint["SECTION3"] = row["SECTION3"].ToString();
                    rowPrint["SECTION4"] = row["SECTION4"].ToString();
                    // IOWRITEDATE and SLIP are converted after Code.GetZero; if a value still
                    // cannot be converted, the exception ends the loop and the rows added before
                    // it stay in _printData5.
                    rowPrint["IOWRITEDATE"] = Convert.ToDecimal(Code.GetZero(row["IOWRITEDATE"].ToString()));
                    rowPrint["SLIP"] = Convert.ToInt32(Code.GetZero(row["SLIP"].ToString()));
                    System.Console.WriteLine(row["OUTCASHORD"].ToString());
                    rowPrint["IOPERS"] = row["IOPERS"].ToString();
                    rowPrint["OUTCASHCODE"] = row["OUTCASHCODE"].ToString();
                    rowPrint["OUTCASHORD"] = Code.GetZero(row["OUTCASHORD"].ToString());
                    _printData5.Rows.Add(rowPrint);
                    intOrd = intOrd + 1;
                    #endregion DataRow
                }
            }
            catch (Exception ex)
            {
                // Reports the error and returns normally; rows appended before the failure are not
                // removed.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //<DataTable TableName="IODETAIL">
        //    <DataColumn ColumName="ORD"></DataColumn>
        //    <DataColumn ColumName="SEC1"></DataColumn>
        //    <DataColumn ColumName="SEC2"></DataColumn>
        //    <DataColumn ColumName="SEC3"></DataColumn>
        //    <DataColumn ColumName="SEC4"></DataColumn>
        //    <DataColumn ColumName="CODE"></DataColumn>
        //    <DataColumn ColumName="IO"></DataColumn>
        //    <DataColumn ColumName="ETC"></DataColumn>
        //    <DataColumn ColumName="IOSECTION"></DataColumn>
        //    <DataColumn ColumName="IODATE1"></DataColumn>
        //    <DataColumn ColumName="IOSECTIONS"></DataColumn>
        //    <DataColumn ColumName="MONEY"></DataColumn>
        //    <DataColumn ColumName="AFTER"></DataColumn>
        //    <DataColumn ColumName="SECTION1"></DataColumn>
        //    <DataColumn ColumName="SECTION2"></DataColumn>
        //    <DataColumn ColumName="SECTION3"></DataColumn>
        //    <DataColumn ColumName="SECTION4"></DataColumn>
        //    <DataColumn ColumName="IOWRITEDATE"></DataColumn>
        //    <DataColumn ColumName="SLIP"></DataColumn>
        //</DataTable>
        private void SetPrintDataType6()
        {
            // Does the same copy as SetPrintDataType5, but keeps only IO = 1 rows, sorts them by
            // SLIP so ORD follows slip order, and fills the extra AFTER column.
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList arrTables = new ArrayList();
                ArrayList arrData = new ArrayList();
                string strData = string.Empty;
                string strWhere = string.Empty;
                arrTables.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // This second entry, joined with And, keeps only rows whose IO is 1.
                arrTables.Add(new DictionaryEntry("IO", 1));
                strWhere = SQLStringBuilder.GetWhere(arrTables, SQLStringBuilder.AndOr.And);
                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(arrTables, SQLStringBuilder.AndOr.And));
                // ORDER BY comes after the WHERE text, so ORD 1 goes to the lowest SLIP in the
                // range.
                sbQuery.AppendLine(" ORDER BY SLIP ");

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                int intOrd = 1;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    #region *******************************************************  DataRow  *******************************************************
                    DataRow rowPrint = _printData6.NewRow();
                    rowPrint["ORD"] = intOrd;
                    rowPrint["SEC1"] = Code.GetZero(row["SEC1"].ToString());
                    rowPrint["SEC2"] = Code.GetZero(row["SEC2"].ToString());
                    rowPrint["SEC3"] = Code.GetZero(row["SEC3"].ToString());
                    rowPrint["SEC4"] = Code.GetZero(row["SEC4"].ToString());
                    rowPrint["CODE"] = Code.GetZero(row["CODE"].ToString());
                    rowPrint["IO"] = Code.GetZero(row["IO"].ToString());
                    rowPrint["ETC"] = row["ETC"].ToString();
                    rowPrint["IODATE1"] = row["IODATE1"].ToString();
                    rowPrint["IOSECTION"] = row["IOSECTION"].ToString();
                    rowPrint["IOSECTIONS"] = row["IOSECTIONS"].ToString();
                    rowPrint["MONEY"] = Code.GetZero(row["MONEY"].ToString());
                    // AFTER receives the same MONEY value, so both columns of each row hold one
                    // amount.
                    rowPrint["AFTER"] = Code.GetZero(row["MONEY"].ToString());
                    rowPrint["SECTION1"] = row["SECTION1"].ToString();
                    rowPrint["SECTION2"] = row["SECTION2"].ToString();
                    rowPrint["SECTION3"] = row["SECTION3"].ToString();
                    rowPrint["SECTION4"] = row["SECTION4"].ToString();
                    rowPrint["IOWRITEDATE"] = Convert.ToDecimal(Code.GetZero(row["IOWRITEDATE"].ToString()));
                    rowPrint["SLIP"] = Convert.ToInt32(Code.GetZero(row["SLIP"].ToString()));
                    _printData6.Rows.Add(rowPrint);
                    intOrd = intOrd + 1;
                    #endregion DataRow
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

        //<DataTable TableName="IODETAIL">
        //    <DataColumn ColumName="ORD"></DataColumn>
        //    <DataColumn ColumName="SEC1"></DataColumn>
        //    <DataColumn ColumName="SEC2"></DataColumn>
        //    <DataColumn ColumName="SEC3"></DataColumn>
        //    <DataColumn ColumName="SEC4"></DataColumn>
        //    <DataColumn ColumName="CODE"></DataColumn>
        //    <DataColumn ColumName="IO"></DataColumn>
        //    <DataColumn ColumName="ETC"></DataColumn>
        //    <DataColumn ColumName="IOSECTION"></DataColumn>
        //    <DataColumn ColumName="IODATE1"></DataColumn>
        //    <DataColumn ColumName="IOSECTIONS"></DataColumn>
        //    <DataColumn ColumName="MONEY"></DataColumn>
        //    <DataColumn ColumName="AFTER"></DataColumn>
        //    <DataColumn ColumName="SECTION1"></DataColumn>
        //    <DataColumn ColumName="SECTION2"></DataColumn>
        //    <DataColumn ColumName="SECTION3"></DataColumn>
        //    <DataColumn ColumName="SECTION4"></DataColumn>
        //    <DataColumn ColumName="IOWRITEDATE"></DataColumn>
        //    <DataColumn ColumName="SLIP"></DataColumn>
        //</DataTable>
        private void SetPrintDataType7()
        {
            // Builds one _printData7 row for each CODE among the IO = 1 rows in the selected
            // range, with MONEY and AFTER both set to that code's MONEY total. The descriptive
            // columns come from a second query for each code, so a range with n distinct codes
            // runs n + 1 queries.
            try
            {
                #region *******************************************************  DataSet  *******************************************************
                StringBuilder sbQuery = new StringBuilder();
                ArrayList arrTables = new ArrayList();
                ArrayList arrData = new ArrayList();
                string strData = string.Empty;
                string strWhere = string.Empty;
                arrTables.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                arrTables.Add(new DictionaryEntry("IO", 1));
                strWhere = SQLStringBuilder.GetWhere(arrTables, SQLStringBuilder.AndOr.And);
                // Grouping by CODE sums MONEY into MNY, and ORDER BY CODE makes ORD follow
                // ascending codes. For example, three rows of code 10 with 100, 200 and 300 give a
                // single row with MNY 600.
                sbQuery.AppendLine(" SELECT code, sum(money) MNY , count(*) CNT");
                sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(arrTables, SQLStringBuilder.AndOr.And));
                sbQuery.AppendLine(" GROUP BY CODE ");
                sbQuery.AppendLine(" ORDER BY CODE ");
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                #endregion DataSet
                int intOrd = 1;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    #region *******************************************************  printData7 Admin  *******************************************************
                    DataRow rowPrint = _printData7.NewRow();
                    rowPrint["ORD"] = intOrd;
                    rowPrint["MONEY"] = Code.GetZero(row["MNY"].ToString());
                    rowPrint["AFTER"] = Code.GetZero(row["MNY"].ToString());
                    rowPrint["CODE"] = Code.GetZero(row["CODE"].ToString());
                    // IO is set to 1 because the grouped query reads only IO = 1 rows.
                    rowPrint["IO"] = 1;
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * ");
                    sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    // This lookup filters by IO, CODE and YEAR equal to _cashYear, not by the
                    // selected dates. It supplies only the labels and SEC values of the code, not
                    // amounts.
                    sbQuery.AppendLine(" WHERE IO = '1' AND CODE = " + Code.GetZero(row["CODE"].ToString()));
                    sbQuery.AppendLine(" AND YEAR = '" + _cashYear + "'");
                    DataSet dsAdmin = DataAccess.GetDataSet(sbQuery.ToString());
                    // Only the first matching row supplies the labels. When nothing matches, the
                    // IOSECTION, SECTION and SEC columns keep their defaults and the row is still
                    // added.
                    if (dsAdmin.Tables[0].Rows.Count > 0)
                    {
                        rowPrint["IOSECTION"] = dsAdmin.Tables[0].Rows[0]["IOSECTION"].ToString();
                        rowPrint["IOSECTIONS"] = dsAdmin.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        rowPrint["SECTION1"] = dsAdmin.Tables[0].Rows[0]["SECTION1"].ToString();
                        rowPrint["SECTION2"] = dsAdmin.Tables[0].Rows[0]["SECTION2"].ToString();
                        rowPrint["SECTION3"] = dsAdmin.Tables[0].Rows[0]["SECTION3"].ToString();
                        rowPrint["SECTION4"] = dsAdmin.Tables[0].Rows[0]["SECTION4"].ToString();
                        rowPrint["SEC1"] = Code.GetZero(dsAdmin.Tables[0].Rows[0]["SEC1"].ToString());
                        rowPrint["SEC2"] = Code.GetZero(dsAdmin.Tables[0].Rows[0]["SEC2"].ToString());
                        rowPrint["SEC3"] = Code.GetZero(dsAdmin.Tables[0].Rows[0]["SEC3"].ToString());
                        rowPrint["SEC4"] = Code.GetZero(dsAdmin.Tables[0].Rows[0]["SEC4"].ToString());
                    }
                    _printData7.Rows.Add(rowPrint);
                    intOrd = intOrd + 1;
                    #endregion printData7 Admin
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

        //DataTable TableName="CASHHEADRESULT"
        //    DataColumn ColumName="U"
        //    DataColumn ColumName="IOSECTION"
        //    DataColumn ColumName="ORD"
        //    DataColumn ColumName="MONEY01"
        //    DataColumn ColumName="MONEY02"
        //    DataColumn ColumName="MONEY03"
        //    DataColumn ColumName="MONEY04"
        //    DataColumn ColumName="MONEY05"
        //    DataColumn ColumName="MONEY06"
        //    DataColumn ColumName="CASHOUTERCODE"
        private void SetPrintDataType15()
        {
            // Builds one summary row for each fund listed in CASHLIST and stores the result in
            // _printData15, or null on failure. A SQL block is formatted from strBaseSequence for
            // each fund, the blocks are joined with Union and run as one query, and each result
            // row is copied into a table whose schema and first rows come from the sample table.
            try
            {
                // printSource holds whatever rows the sample table already has; the summary rows
                // are appended after them.
                DataTable printSource = DataAccess.GetDataSet(" SELECT * FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D).Tables[0];

                // Funds are read in ORD order, and each ORD picks the IODETAIL and CashYearOver
                // tables used in that fund's block.
                DataTable FilterTable = DataAccess.GetDataSet("SELECT * FROM " + IxveNix.Win.Constants.TableNames.CASHLIST + " ORDER BY ORD").Tables[0];

                // Holds the day chosen in the start picker; the steps below turn it into the day
                // before the start.
                DateTime dayIODateEnd = timeIODateStart.SelectedDay;

                // The pickers' text with dashes removed gives the {6} and {7} bounds of the
                // selected period.
                string strStartTime = timeIODateStart.Text.Replace("-", "");
                string strEndTime = timeIODateEnd.Text.Replace("-", "");

                string strPreDay;

                // The time part is dropped before subtracting a day, so yyyyMMdd below is the
                // calendar day before the start date. AddDays rolls over month and year, so the
                // first of a month gives the previous month's last day.
                dayIODateEnd = dayIODateEnd.Date;
                dayIODateEnd = dayIODateEnd.AddDays(-1);

                // This yyyyMMdd string is the {5} bound, the last day counted in the carried-over
                // column.
                strPreDay = dayIODateEnd.ToString("yyyyMMdd");

                string strYear = comboYear.Text;
                string strTableName = "IODETAIL";
                // These pickers only receive the period start and end that MakeDayFromTo8 writes
                // through its ref parameters.
                DimodeDateTimePicker dateStartDay = new DimodeDateTimePicker();
                DimodeDateTimePicker dateEndDay = new DimodeDateTimePicker();

                // Placeholders: {0} fund ORD (also the suffix of the CashYearOver and IODETAIL
                // table names), {1} fund name, {2} fund table, {3} period start, {4} year, {5} day
                // before the start date, {6} and {7} the selected start and end. The first column is
                // the year-over amount plus IO 1 minus IO 2 from {3} to {5}. The last column in
                // the outer select is that first column plus IO 1 minus IO 2 in {6}..{7}. The
                // pivot turns the five unioned rows into one row per fund.
                string strBaseSequence =
" select 재정순서, 재정종류 ,  전기이월,  금주수입, 금주지출 ,누적수입,누적지출, 전기이월+금주수입-금주지출 as 금주잔액 \r\n" +
" from (\t\t  select '{0}' as 재정순서 , '{1}' as 재정종류 , '전기이월' as 구분, ( isnull( (select [MONEY]  FROM CashYearOver{0} where [year]='{4}'),0)\r\n" +
" +  isnull( ( select SUM([MONEY])  from {2} where [io] = 1 and iodate1 between {3} and {5}),0)\r\n" +
" -   isnull( (select SUM([MONEY])  from {2} where [io] = 2 and iodate1 between {3} and {5}),0)  )  as 금액\r\n" +
" union all    select '{0}' as 재정순서 , '{1}' as 재정종류 , '금주수입' as 구분, ( isnull( ( select SUM([MONEY]) from {2} where [io] = 1 and iodate1 between {6} and {7}),0) ) as 금액\r\n" +
" union all\t  select '{0}' as 재정순서 , '{1}' as 재정종류 , '금주지출' as 구분, ( isnull ( (select SUM([MONEY])  from {2} where [io] = 2 and iodate1 between {6} and {7}) ,0) ) as 금액\r\n" +
" union all    select '{0}' as 재정순서 , '{1}' as 재정종류 , '누적수입' as 구분, ( isnull( (select [MONEY]  FROM CashYearOver{0} where [year]='{4}'),0)\r\n" +
" +  isnull( ( select SUM([MONEY])  from {2} where [io] = 1 and iodate1 between {3} and {7}),0) )  as 금액 \r\n" +
" union all    select '{0}' as 재정순서 , '{1}' as 재정종류 , '누적지출' as 구분, ( isnull ( (select SUM([MONEY])  from {2} where [io] = 2 and iodate1 between {3} and {7}) ,0) ) as 금액\r\n" +
") as A pivot (sum(금액) for 구분 in (전기이월,  금주수입, 금주지출,누적수입,누적지출)) as pvt ";

                StringBuilder strQueryString = new StringBuilder();

                // Each pass formats one block for one fund and adds it to strQueryString.
                foreach (DataRow row in FilterTable.Rows)
                {
                    string strCashOuterSEQ = row["ORD"].ToString();
                    string strCashOuterNAME = row["NAME"].ToString();
                    // None of the arguments depend on row; dateStartDay supplies the {3} period
                    // start for the block.
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, strYear, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref dateStartDay, ref dateEndDay);

                    // Single quotes in the fund name are doubled so that a name containing an
                    // apostrophe stays inside its SQL literal; the table name is IODETAIL followed
                    // by the fund ORD.
                    string strTotalQuery = string.Format(strBaseSequence, strCashOuterSEQ,
                            strCashOuterNAME.Replace("'", "''"),
                            strTableName + strCashOuterSEQ,
                            dateStartDay.Value.ToString().Replace("-",""),
                            strYear,
                            strPreDay,
                            strStartTime,
                            strEndTime

                            );
                    strQueryString.AppendLine(strTotalQuery);
                    // Rows are compared by reference with the last row, so Union goes between
                    // blocks but not after the last, and a single fund gets no Union. UNION,
                    // unlike UNION ALL, also merges result rows that are identical.
                    if (!(FilterTable.Rows[FilterTable.Rows.Count - 1] == row))
                    {
                        strQueryString.AppendLine("Union");
                    }
                }

                // FilterTable is reused to hold the combined result: one row per fund, with the
                // six amount columns named in the query.
                FilterTable = DataAccess.GetDataSet(strQueryString.ToString()).Tables[0];
                int printSourceOrder = 1;
                foreach (DataRow newRow in FilterTable.Rows)
                {
                    object strCashOuterSEQ = newRow["재정순서"];
                    object strCashOuterNAME = newRow["재정종류"];

                    object strOut1 = newRow["전기이월"];
                    object strOut2 = newRow["금주수입"];
                    object strOut3 = newRow["금주지출"];
                    object strOut4 = newRow["누적수입"];
                    object strOut5 = newRow["누적지출"];
                    object strOut6 = newRow["금주잔액"];


                    DataRow filterPrintRow = printSource.NewRow();
                    // U counts 1, 2, 3 across the added rows. MONEY01 to MONEY06 take, in order,
                    // the carried-over amount, the period's IO 1 and IO 2 totals, the cumulative
                    // IO 1 and IO 2 totals, and the balance. Example: year-over 100, earlier IO 1
                    // of 50 and IO 2 of 30 give 120; period IO 1 of 40 and IO 2 of 10 then give a
                    // balance of 150.
                    filterPrintRow["U"] = printSourceOrder++;
                    filterPrintRow["IOSECTION"] = strCashOuterNAME;
                    filterPrintRow["ORD"] = strCashOuterSEQ;
                    filterPrintRow["MONEY01"] = strOut1;
                    filterPrintRow["MONEY02"] = strOut2;
                    filterPrintRow["MONEY03"] = strOut3;
                    filterPrintRow["MONEY04"] = strOut4;
                    filterPrintRow["MONEY05"] = strOut5;
                    filterPrintRow["MONEY06"] = strOut6;
                    // CASHOUTERCODE repeats the fund ORD that ORD already holds.
                    filterPrintRow["CASHOUTERCODE"] = strCashOuterSEQ;
                    printSource.Rows.Add(filterPrintRow);
                }
                // printSource is assigned only after every row has been added.
                _printData15 = printSource;
            }
            catch (Exception ex)
            {
                // On any failure the field is cleared, so callers find null instead of a partly
                // built table.
                _printData15 = null;
                this.DisplayError(base.Name, "SetPrintDataType15", new Exception("SetPrintDataType15-" + ex.Message, ex));
            }
        }

        //DataTable TableName="CASHHEADRESULT"
        //    DataColumn ColumName="U"
        //    DataColumn ColumName="CODE"
        //    DataColumn ColumName="SECTION1"
        //    DataColumn ColumName="SECTION2"
        //    DataColumn ColumName="SECTION3"
        //    DataColumn ColumName="SECTION4"
        //    DataColumn ColumName="SEC1"
        //    DataColumn ColumName="SEC2"
        //    DataColumn ColumName="SEC3"
        //    DataColumn ColumName="SEC4"
        //    DataColumn ColumName="IO"
        //    DataColumn ColumName="ORD"
        //    DataColumn ColumName="M01DATE"
        //    DataColumn ColumName="M02DATE"
        //    DataColumn ColumName="M03DATE"
        //    DataColumn ColumName="M04DATE"
        //    DataColumn ColumName="M05DATE"
        //    DataColumn ColumName="M01"
        //    DataColumn ColumName="M02"
        //    DataColumn ColumName="M03"
        //    DataColumn ColumName="M04"
        //    DataColumn ColumName="M05"
        //    DataColumn ColumName="AFTER"
        //    DataColumn ColumName="MONEY"
        //    DataColumn ColumName="BEFORE"
        //    DataColumn ColumName="HEAP"
        //    DataColumn ColumName="PERCENT"
        //    DataColumn ColumName="DEPTH"
        private void SetPrintDataType16()
        {
            // Builds _printData16 for one month of the selected year. For each leaf account it
            // gives the totals on up to five dates of that month taken from TBLDATENEW, the month
            // total, the total from a computed start day to the end picker, and that total as a
            // percentage of BEFORE. The table's schema comes from the sample query appended to the
            // main query.
            try
            {
                // The month number is parsed from this text below; without the marker the method
                // stops and leaves _printData16 null.
                if (comboMonth.Text.Contains("월").Equals(false))
                {
                    _printData16 = null;
                    return;
                }
                // strCashDay and strStart produce the {4} lower bound of the HEAP total. strStart
                // uses _cashYear, while {0} in the query uses comboYear.Text.
                string strCashDay = Constants.Cash.CASHDAY.Replace("월", "");
                string strStart = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, strCashDay, Constants.Cash.INPUTMETHOD);
                // @Calender holds, for each month of TBLDATENEW in year {0}, the first five dates
                // in order as two-digit days in columns [1] to [5], with '' where a month has
                // fewer. SUBSTRING(DATE1, 6, 2) and RIGHT(DATE1, 2) read DATE1 as yyyy-MM-dd. Only
                // accounts with HASCHILD = 0 and UNIQUE outside 999900 to 999999 are listed.
                string strQuery =
@"
                            DECLARE @Calender TABLE ( 	
                                Y nvarchar(4), M nvarchar(2) 
                            , [1] nvarchar(2), [2] nvarchar(2), [3] nvarchar(2), [4] nvarchar(2), [5] nvarchar(2)
                            )

                            insert into @Calender
                            SELECT YEAR AS 'Y' ,MONTH 'M'  ,ISNULL([1], '') [1] ,ISNULL([2], '') [2] ,ISNULL([3], '') [3] ,ISNULL([4], '') [4] ,ISNULL([5], '') [5]
                                FROM 
                            (
	                            SELECT YEAR, SUBSTRING(DATE1, 6, 2) MONTH
	                            , RIGHT(DATE1,2) DAY 
	                            , ROW_NUMBER() OVER ( PARTITION BY LEFT(DATE1,7) ORDER BY DATE1) AR 
	                            FROM TBLDATENEW WHERE YEAR = {0}
                            ) A 
                            PIVOT (MAX(DAY) FOR AR IN ([1],[2],[3],[4],[5])) AB

                            SELECT U,CODE,SECTION1,SECTION2,SECTION3,SECTION4,SECTION,BEFORE,SEC1,SEC2,SEC3,SEC4,[IO],[DEPTH],HASCHILD
                            ,(SELECT SUM(MONEY) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND RIGHT(IODATE1,4) = (SELECT TOP 1 [M]+[1] FROM @Calender WHERE [M] = '{3}')) AS 'TM1' 
                            ,(SELECT SUM(MONEY) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND RIGHT(IODATE1,4) = (SELECT TOP 1 [M]+[2] FROM @Calender WHERE [M] = '{3}')) AS 'TM2' 
                            ,(SELECT SUM(MONEY) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND RIGHT(IODATE1,4) = (SELECT TOP 1 [M]+[3] FROM @Calender WHERE [M] = '{3}')) AS 'TM3' 
                            ,(SELECT SUM(MONEY) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND RIGHT(IODATE1,4) = (SELECT TOP 1 [M]+[4] FROM @Calender WHERE [M] = '{3}')) AS 'TM4' 
                            ,(SELECT SUM(MONEY) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND RIGHT(IODATE1,4) = (SELECT TOP 1 [M]+[5] FROM @Calender WHERE [M] = '{3}')) AS 'TM5' 
                            ,(SELECT SUM(MONEY) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND RIGHT(MONTH,2) ='{3}') AS 'AFTER'
                            ,(SELECT SUM(MONEY) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND IODATE1 BETWEEN '{4}' AND '{5}') AS 'HEAP'
                            ,CASE WHEN LEN((SELECT TOP 1 [M]+'-'+[1] FROM @Calender WHERE [M] = '{3}')) = 5 THEN (SELECT TOP 1 [M]+'-'+[1] FROM @Calender WHERE [M] = '{3}') END AS 'TM1DAY'
                            ,CASE WHEN LEN((SELECT TOP 1 [M]+'-'+[2] FROM @Calender WHERE [M] = '{3}')) = 5 THEN (SELECT TOP 1 [M]+'-'+[2] FROM @Calender WHERE [M] = '{3}') END AS 'TM2DAY'
                            ,CASE WHEN LEN((SELECT TOP 1 [M]+'-'+[3] FROM @Calender WHERE [M] = '{3}')) = 5 THEN (SELECT TOP 1 [M]+'-'+[3] FROM @Calender WHERE [M] = '{3}') END AS 'TM3DAY'
                            ,CASE WHEN LEN((SELECT TOP 1 [M]+'-'+[4] FROM @Calender WHERE [M] = '{3}')) = 5 THEN (SELECT TOP 1 [M]+'-'+[4] FROM @Calender WHERE [M] = '{3}') END AS 'TM4DAY'
                            ,CASE WHEN LEN((SELECT TOP 1 [M]+'-'+[5] FROM @Calender WHERE [M] = '{3}')) = 5 THEN (SELECT TOP 1 [M]+'-'+[5] FROM @Calender WHERE [M] = '{3}') END AS 'TM5DAY'
                            , CASE WHEN BEFORE = 0 THEN NULL
	                                WHEN (SELECT ISNULL(SUM(MONEY), 0) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND IODATE1 BETWEEN '{4}' AND '{5}')  = 0 THEN NULL
	                                ELSE (SELECT ISNULL(SUM(MONEY), 0) FROM {1} WHERE YEAR= {0} AND {2}.[IO] = {1}.[IO] AND {2}.[UNIQUE] = {1}.CODE AND IODATE1 BETWEEN '{4}' AND '{5}')  / BEFORE *100
                            END AS 'PERCENT'
                            --, CASE ([IO]*10) + DEPTH WHEN 23 THEN REPLACE(SUBSTRING(RIGHT(SECTION,3),1,2),'(','') 
                            --				    --WHEN 22 THEN REPLACE(SUBSTRING(RIGHT(SECTION,3),1,2),'(','')
                            --                    WHEN 22 THEN ROW_NUMBER() OVER ( ORDER BY IO,CODE) - (SELECT COUNT(*) FROM {2} WHERE YEAR = {0} AND IO = 1 AND [UNIQUE] NOT BETWEEN 999900 AND 999999 AND HASCHILD = 0)
                            --				    WHEN 13 THEN ROW_NUMBER() OVER ( ORDER BY IO,CODE)
                            --       		        WHEN 12 THEN ROW_NUMBER() OVER ( ORDER BY IO,CODE)
                            --				    END ORD 
                            , CASE WHEN [IO] = 1 THEN ROW_NUMBER() OVER ( ORDER BY IO,CODE)
	                              WHEN [IO] = 2 THEN ROW_NUMBER() OVER ( ORDER BY IO,CODE) - (SELECT isnull(COUNT(*),0) FROM {2} WHERE YEAR = {0} AND [IO] = 1 AND [UNIQUE] NOT BETWEEN 999900 AND 999999 AND HASCHILD = 0 )
	                            END ORD
                            FROM {2} 													
                            WHERE YEAR = {0}
                            AND HASCHILD = 0 
                            AND [UNIQUE] NOT BETWEEN 999900 AND 999999
                            ORDER BY [IO], [CODE]
                            ";
                // Placeholders: {0} the year text, {1} and {2} the two table constants, {3} the
                // month as two digits (a text of 3월 becomes 03), {4} strStart, and {5} the end
                // picker's value without dashes.
                strQuery = string.Format(strQuery, new object[] { comboYear.Text, Constants.Cash.CASHGUBUN, Constants.Cash.CASHGUBUNBASIC, string.Format("{0:D2}", Convert.ToInt32(comboMonth.Text.Replace("월", ""))), strStart, timeIODateEnd.Value.Replace("-", "") });

                // The sample query is appended after the main one, so its result is ds.Tables[1];
                // the table declaration and insert return no rows, so the main SELECT is
                // ds.Tables[0].
                strQuery = strQuery + System.Environment.NewLine + System.Environment.NewLine + IxveNix.Win.DimodeUtils.CashCode.GetSampleCashIodetail1d();
                DataSet ds = DataAccess.GetDataSet(strQuery);
                // _printData16 takes the sample result itself, so any rows that query returns stay
                // in front of the added rows.
                _printData16 = ds.Tables[1];
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DataRow rowPrint = _printData16.NewRow();
                    rowPrint["U"] = row["U"];
                    rowPrint["CODE"] = row["CODE"];
                    rowPrint["SECTION1"] = row["SECTION1"];
                    rowPrint["SECTION2"] = row["SECTION2"];
                    rowPrint["SECTION3"] = row["SECTION3"];
                    rowPrint["SECTION4"] = row["SECTION4"];
                    rowPrint["SEC1"] = row["SEC1"];
                    rowPrint["SEC2"] = row["SEC2"];
                    rowPrint["SEC3"] = row["SEC3"];
                    rowPrint["SEC4"] = row["SEC4"];
                    rowPrint["IO"] = row["IO"];
                    // ORD numbers IO 1 rows from 1 in IO, CODE order. IO 2 rows subtract the count
                    // of IO 1 leaf rows, so they also start at 1: with 10 IO 1 rows, the first IO
                    // 2 row has ROW_NUMBER 11 and ORD 1.
                    rowPrint["ORD"] = row["ORD"];
                    rowPrint["DEPTH"] = row["DEPTH"];
                    // TMnDAY holds MM-dd text only where that day exists; an empty day gives a
                    // three-character string, and the CASE then yields NULL.
                    rowPrint["M01DATE"] = row["TM1DAY"];
                    rowPrint["M02DATE"] = row["TM2DAY"];
                    rowPrint["M03DATE"] = row["TM3DAY"];
                    rowPrint["M04DATE"] = row["TM4DAY"];
                    rowPrint["M05DATE"] = row["TM5DAY"];
                    // TM1 to TM5 sum MONEY where the last four characters of IODATE1 equal month
                    // plus day. A day with no match gives NULL, because SUM over no rows is NULL.
                    rowPrint["M01"] = row["TM1"];
                    rowPrint["M02"] = row["TM2"];
                    rowPrint["M03"] = row["TM3"];
                    rowPrint["M04"] = row["TM4"];
                    rowPrint["M05"] = row["TM5"];
                    double d = 0;
                    // A NULL month total becomes an empty string, so TryParse fails and AFTER and
                    // MONEY stay unset; otherwise both columns get the same month total.
                    if (double.TryParse(row["AFTER"].ToString(), out d))
                    {
                        rowPrint["AFTER"] = d;
                        rowPrint["MONEY"] = d;
                    }                    
                    rowPrint["BEFORE"] = row["BEFORE"];
                    // HEAP sums MONEY with IODATE1 from {4} to {5}.
                    rowPrint["HEAP"] = row["HEAP"];
                    // PERCENT is HEAP divided by BEFORE, times 100, and is NULL when BEFORE or
                    // HEAP is 0.
                    rowPrint["PERCENT"] = row["PERCENT"];
                    _printData16.Rows.Add(rowPrint);
                }
            }
            catch (Exception ex)
            {
                // _printData16 keeps whatever it held when the failure happened: the earlier
                // value, or a partly filled table.
                DisplayError(this.Name, ex.Message, new Exception("SetPrintDataType16" + ex.Message));
            }
        }
        #endregion 출력전표입력 관련

        #region *******************************************************  Registry *******************************************************
        /// <summary>
        /// Registry 활용 주기문 단위선택
        /// </summary>
        private void GetReistryInformation()
        {
            // Reads the two depth settings that SetReistryInformation writes under CASHSPANSEARCH.
            // An empty value falls back to 4 for the receipt depth and 2 for the expenditure
            // depth.
            try
            {
                #region 주기문 단위선택

                // The value name RECEITPTDEPTH has to match the name written in
                // SetReistryInformation exactly, spelling included.
                txtReceiptDepth.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH", "RECEITPTDEPTH");
                txtExpenditureDepth.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH", "EXPENDITUREDEPTH");
                if (txtReceiptDepth.Text.Equals(""))
                {
                    txtReceiptDepth.Text = "4";
                }
                if (txtExpenditureDepth.Text.Equals(""))
                {
                    txtExpenditureDepth.Text = "2";
                }
                #endregion 주기문 단위선택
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
        /// Registry 활용 주기문 단위검색 저장 설정
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                #region 주기문 단위선택
                // Writes the current text of both depth boxes as it stands, so whatever is typed
                // is what GetReistryInformation reads back next time.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH", "RECEITPTDEPTH", txtReceiptDepth.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH", "EXPENDITUREDEPTH", txtExpenditureDepth.Text);
                #endregion 주기문 단위선택
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void 기간단위검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved first, then each child form is closed if it exists.
            SetReistryInformation();
            if(_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();
            }

            if (_frmYou != null)
            {
                _frmYou.Close();
            }
        }

        private void InitPrintData()
        {
            // Clone copies the columns of the sample result without its rows, giving seven empty
            // tables with the same schema. SetPrintDataType5, 6 and 7 call NewRow on three of
            // them, so this method has to run before they do.
            try
            {
                DataSet cashiodetailds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                DataTable dtBase = cashiodetailds.Tables[0];
                _printData1 = dtBase.Clone();
                _printData2 = dtBase.Clone();
                _printData3 = dtBase.Clone();
                _printData4 = dtBase.Clone();
                _printData5 = dtBase.Clone();
                _printData6 = dtBase.Clone();
                _printData7 = dtBase.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }//class
}//namespace
