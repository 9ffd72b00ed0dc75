/*
 * Fills the shared DvStatistic grid with statistics built as SQL text from the form's filter
 * controls. One report breaks per-code money sums and distinct-person counts down by age decade.
 * Four others total expenditure (IO 2) or income (IO 1) per classification item over the chosen
 * date range. Each method builds its query in a StringBuilder, runs it through
 * DataAccess.GetDataSet, binds the first table to DvStatistic and then styles grid columns by
 * their alias names. The four totals reports call MakeSelctQueryString first, splice the resulting
 * _selectQueryString into their SELECT, then call PrintSumRow with 1 or 2 to match their one or
 * two code columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FastReport;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.관리자통계
{
    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// 연령별, 지출 입력자id 별 통계  (행사지원팀)
        /// </summary>
        private void Group_Age_Cntid_Sum_money()
        {
            // The try covers both queries and all grid setup, so a parse failure in the date
            // boxes, comboYear or txtCode, a database error, or a missing grid column is passed to
            // DisplayError and the remaining layout is skipped.
            try
            {
                #region
                // paramPerson collects the filters that SQLStringBuilder.GetWhere turns into the
                // condition appended to every age branch of the main query.
                ArrayList paramPerson = new ArrayList();
                ArrayList paramGroup = new ArrayList();
                paramGroup.Add(new DictionaryEntry("IOPERS", ""));
                // IODATE1 carries start and end as a pair; removing the dashes and parsing with
                // Convert.ToInt32 writes the range as plain numbers, and any value that is not all
                // digits after that throws and is reported through the catch.
                paramPerson.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                paramPerson.Add(new DictionaryEntry("CVNAME", comboCVName.Text.Trim()));
                paramPerson.Add(new DictionaryEntry("CVNAME1", comboCVName1.Text.Trim()));
                paramPerson.Add(new DictionaryEntry("RANGE", comboAreaLv1.Text.Trim()));
                paramPerson.Add(new DictionaryEntry("RANGE1", comboAreaLv2.Text.Trim()));
                paramPerson.Add(new DictionaryEntry("RANGE2", comboAreaLv3.Text.Trim()));

                StringBuilder query = new StringBuilder();

                // The first query lists the codes of the current cash year with io 1, HASCHILD 0
                // and CODE below INGUGU00; each returned row later becomes a pair of columns in
                // the main query and in the grid.
                query.AppendLine(" SELECT [SECTION],CODE ");
                query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                query.AppendLine(" WHERE [YEAR] = '" + _cashYear + "' AND [io] = 1 AND HASCHILD = 0 AND CODE < " + Constants.RdnameDef.INGUGU00);
                // A code typed in txtCode narrows the list to that one code, so only one pair of
                // section columns appears.
                if (!txtCode.Text.Equals(""))
                    query.AppendLine(" AND CODE = " + Convert.ToInt32(txtCode.Text));
                query.AppendLine(" ORDER BY CODE ");

                
                DataSet myDataSetSection = DataAccess.GetDataSet(query.ToString());

                StringBuilder strCashIDPerson = new StringBuilder();
                StringBuilder strCashID = new StringBuilder();

                // Example: a row with CODE 101 and SECTION A adds column [A], the money sum for
                // code 101 converted to varchar with '.00' removed, and [A인원], the count of
                // distinct iopersid having that code. The SECTION text becomes the alias and later
                // the grid column name, so the lookups below depend on it matching exactly.
                foreach (DataRow dr in myDataSetSection.Tables[0].Rows)
                {
                    strCashIDPerson.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = " + dr["CODE"].ToString() + " then money end,0)),112),'.00','') as [" + dr["SECTION"].ToString() + "]");
                    strCashIDPerson.AppendLine(",COUNT(DISTINCT (CASE WHEN [CODE] = " + dr["CODE"].ToString() + " THEN iopersid ELSE NULL END) ) as [" + dr["SECTION"].ToString() + "인원]");
                }

                query = new StringBuilder();
                // The first branch's label is written here and the loop writes the label for i >
                // 0, so every branch of the UNION has the same column list: 연령대, 합계, then the
                // section pairs.
                query.AppendLine("SELECT '0대' as '연령대'");

                // AddAge is the number of years between now and the year in comboYear; when the
                // combo holds the current year it is 0 and the else branch adds 0, leaving ages
                // unchanged.
                int AddAge = DateTime.Now.Year - Convert.ToInt32(Code.GetZero(comboYear.Text));
                

                // Ten branches cover the decades 0 to 90; for i = 3 the label is 30대 and the age
                // condition is 30 to 39.
                for (int i = 0; i < 10; i++)
                {
                    if (i > 0)
                    {
                        query.AppendLine(" SELECT '" + (i * 10).ToString() + "대' as '연령대'");
                    }

                    // The CASE limits 합계 to money whose iodate1 lies between the two parsed dates.
                    query.AppendLine(" ,sum(isnull(case when [iodate1] between " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " and  " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " then Money end,0)) as [합계]");
                    query.AppendLine(strCashIDPerson.ToString());
                    query.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);

                    query.AppendLine(" INNER JOIN P ");
                    query.AppendLine(" ON " + Constants.Cash.CASHGUBUNEACH + ".IOPERSID = P.ID ");

                    // The two branches both compute age minus AddAge; the else branch only writes
                    // the offset as a positive number. Example: if AddAge is 3, a stored age of 45
                    // is treated as 42 and lands in the 40대 row. Ages that end up below 0 or above
                    // 99 fall in no row.
                    // P.age: the member's age (the cash table has an AGE column too, so the name is qualified).
                    if (AddAge > 0)
                        query.AppendLine(" WHERE ( (P.age - " + AddAge + ") between " + (i * 10).ToString() + " and " + ((i * 10) + 9).ToString() + " ) ");
                    else
                        query.AppendLine(" WHERE ( (P.age + " + (AddAge * -1) + ") between " + (i * 10).ToString() + " and " + ((i * 10) + 9).ToString() + " ) ");
                    // GetWhere returns its own WHERE clause; replacing WHERE with AND attaches it
                    // to the age condition already written. Replace acts on every occurrence of
                    // that text in the returned string.
                    query.AppendLine(SQLStringBuilder.GetWhere(paramPerson, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));

                    if (!txtCode.Text.Equals(""))
                        query.AppendLine(" AND CODE = " + Convert.ToInt32(txtCode.Text));

                    // UNION goes between branches but not after the last; UNION drops duplicate
                    // rows, but each branch has its own 연령대 label, so no decade row merges with
                    // another.
                    if (i < 9)
                    {
                        query.AppendLine(" UNION ");
                    }
                }


                // Binding the table auto-generates grid columns named after the query aliases,
                // which the code below looks up by name.
                DataSet myDataSet = DataAccess.GetDataSet(query.ToString());

                DvStatistic.DataSource = myDataSet.Tables[0];

                // iColDispIndex places columns left to right: 연령대 at 0, 합계 at 1, then each section
                // followed by its 인원 column in the CODE order of the section query.
                int iColDispIndex = 0;

                DvStatistic.Columns["연령대"].HeaderText = "연령대";
                DvStatistic.Columns["연령대"].Visible = true;
                DvStatistic.Columns["연령대"].DisplayIndex = iColDispIndex;
                DvStatistic.Columns["연령대"].Width = 60;
                iColDispIndex++;    // 컬럼 순서 증가

                DvStatistic.Columns["합계"].HeaderText = "합계";
                DvStatistic.Columns["합계"].Visible = true;
                DvStatistic.Columns["합계"].DisplayIndex = iColDispIndex;
                DvStatistic.Columns["합계"].Width = 75;
                DvStatistic.Columns["합계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                iColDispIndex++;    // 컬럼 순서 증가


                // Walks the same section rows used to build the query, so each lookup targets an
                // alias created above; a name that is not found throws and is handled by the
                // catch.
                foreach (DataRow dr in myDataSetSection.Tables[0].Rows)
                {
                    string strSection = dr["SECTION"].ToString();
                    DvStatistic.Columns[strSection].HeaderText = strSection;
                    DvStatistic.Columns[strSection].Visible = true;
                    DvStatistic.Columns[strSection].DisplayIndex = iColDispIndex;
                    DvStatistic.Columns[strSection].Width = 60;
                    DvStatistic.Columns[strSection].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DvStatistic.Columns[strSection].DefaultCellStyle.Format = "###,###,###.##";
                    iColDispIndex++;    // 컬럼 순서 증가

                    strSection = dr["SECTION"].ToString() + "인원";
                    DvStatistic.Columns[strSection].HeaderText = strSection;
                    DvStatistic.Columns[strSection].Visible = true;
                    DvStatistic.Columns[strSection].DisplayIndex = iColDispIndex;
                    DvStatistic.Columns[strSection].Width = 60;
                    DvStatistic.Columns[strSection].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DvStatistic.Columns[strSection].DefaultCellStyle.Format = "###,###,###.##";
                    iColDispIndex++;    // 컬럼 순서 증가
                }
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }


        /// <summary>
        /// 지출항목 년간주별 합계구하기 (재정팀 집행상황)
        /// </summary>
        private void FillspendingYearsWeekSumType1()
        {
            try
            {
                #region

                StringBuilder query = new StringBuilder();
                
                // 수입코드에 해당되는 컬럼 구하기
                string myCodeIndex = string.Empty;
                // An empty txtCode leaves myCodeIndex blank and adds no code filter; otherwise the
                // parsed code is appended both inside the 합계 CASE and to the WHERE clause.
                if (!txtCode.Text.Equals(""))

                    myCodeIndex = " AND CODE = " + Convert.ToInt32(txtCode.Text);


                // MakeSelctQueryString fills _selectQueryString, which is read a few lines below,
                // so it has to run before the query is assembled; it receives this report's
                // QueryListType name.
                MakeSelctQueryString(QueryListType.지출항목년간주별.ToString());

                query.AppendLine(" SELECT IODETAIL1.sec1 as [코드1], INOUT1.SECTION1 AS [분류항목], INOUT1.BEFORE AS [예산] ");
                // The WHERE clause applies the same IO, date and code conditions, so every joined
                // row passes the CASE; isnull turns a group whose money sum is null into 0.
                query.AppendLine(" ,isnull(sum(case when IODETAIL1.IO = 2 AND [iodate1] BETWEEN "
                + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND  " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex + " then [money] end),0) as [합계] "
                );

                query.AppendLine(_selectQueryString.ToString());


                query.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);

                // Joins the INOUT1 rows at DEPTH 1 and IO 2 with the same year and sec1, so each
                // result row is one top-level item, with its BEFORE value shown as 예산.
                query.AppendLine(" JOIN INOUT1 ON IODETAIL1.YEAR= INOUT1.YEAR AND INOUT1.[IO] = 2 AND IODETAIL1.SEC1= INOUT1.SEC1 AND INOUT1.DEPTH=1 ");

                query.AppendLine(" WHERE IODETAIL1.[IO] = 2  AND [IODATE1] BETWEEN "
                    + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex);

                // SECTION1 and BEFORE are in the GROUP BY so they can be selected without an
                // aggregate.
                query.AppendLine(" GROUP BY IODETAIL1.sec1 ,INOUT1.SECTION1, INOUT1.BEFORE");
                query.AppendLine(" ORDER BY IODETAIL1.sec1 ");


                DataSet myDataSet;

                myDataSet = DataAccess.GetDataSet(query.ToString());

                DvStatistic.DataSource = myDataSet.Tables[0];

                DvStatistic.Columns["코드1"].Width = 20;

                DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns["예산"].DefaultCellStyle.Format = "###,###,###.##";
                // Grid columns are generated in table order, so the indices from 합계 up to the
                // table's column count cover 합계 and every column added through _selectQueryString.
                for (int i = DvStatistic.Columns["합계"].Index; i < myDataSet.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // 1 matches the single code column of this layout.
                PrintSumRow(1);

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 지출항목 년간주별 합계구하기 (재정팀 집행상황)
        /// </summary>
        private void FillspendingYearsWeekSumType2()
        {
            try
            {
                #region
                // Unbinding first means a query that fails leaves the grid empty rather than
                // showing the previous report.
                DvStatistic.DataSource = null;


                StringBuilder query = new StringBuilder();
                
                // 수입코드에 해당되는 컬럼 구하기
                string myCodeIndex = string.Empty;
                // The column is qualified because INOUT1, joined on CODE, also has a CODE column,
                // and a bare CODE would be ambiguous.
                if (!txtCode.Text.Equals(""))

                    myCodeIndex = " AND IODETAIL1.CODE = " + Convert.ToInt32(txtCode.Text);


                MakeSelctQueryString(QueryListType.지출항목년간주별2.ToString());

                // Two code and two name columns show the first and second classification levels
                // side by side.
                query.AppendLine("  SELECT inout1.sec1 as [코드1], inout1.sec2 as [코드2], INOUT1.SECTION1 AS [분류항목1], INOUT1.SECTION2 AS [분류항목2], INOUT1.BEFORE AS [예산] ");
                query.AppendLine(" ,isnull(sum(case when IODETAIL1.IO = 2 AND [iodate1] BETWEEN "
                + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND  " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex + " then [money] end),0) as [합계] "
                );

                query.AppendLine(_selectQueryString.ToString());


                query.AppendLine(" FROM IODETAIL1");

                // Joins on CODE and YEAR with no IO or DEPTH condition, so each detail row meets
                // the INOUT1 row of its own code; grouping by sec1 and sec2 then gives one row per
                // second-level item.
                query.AppendLine("  JOIN INOUT1 ON IODETAIL1.CODE= INOUT1.CODE AND IODETAIL1.YEAR = INOUT1.YEAR ");

                query.AppendLine(" WHERE IODETAIL1.[IO] = 2  AND [IODATE1] BETWEEN "
                    + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex);

                query.AppendLine(" group by  inout1.SEC1, inout1.SEC2, INOUT1.SECTION1, INOUT1.SECTION2, INOUT1.BEFORE ");
                query.AppendLine(" ORDER BY inout1.SEC1 ");

                DataSet myDataSet;

                myDataSet = DataAccess.GetDataSet(query.ToString());

                DvStatistic.DataSource = myDataSet.Tables[0];

                DvStatistic.Columns["코드1"].Width = 20;
                DvStatistic.Columns["코드2"].Width = 20;

                // index and iSumStartIndex hold the same value; both point at 합계, where right
                // alignment starts.
                int iSumStartIndex = DvStatistic.Columns["합계"].Index;
                int index = iSumStartIndex;

                index = iSumStartIndex;
                DvStatistic.Columns[index].DefaultCellStyle.Format = "###,###,###.##";

                int index3 = DvStatistic.Columns["예산"].Index;
                DvStatistic.Columns[index3].DefaultCellStyle.Format = "###,###,###.##";
                for (int i = iSumStartIndex; i < myDataSet.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                // 2 matches the two code columns of this layout.
                PrintSumRow(2);

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }


        /// <summary>
        /// 수입항목 년간주별 합계구하기 (재정팀 집행상황)
        /// </summary>
        private void FillReceiptsYearsWeekSum1()
        {
            try
            {
                #region

                StringBuilder query = new StringBuilder();
                
                // 수입코드에 해당되는 컬럼 구하기
                string myCodeIndex = string.Empty;
                // Qualified with IODETAIL1d because INOUT1 is joined in as well.
                if (!txtCode.Text.Equals(""))
                    myCodeIndex = " AND IODETAIL1d.CODE = " + Convert.ToInt32(txtCode.Text);

                // Must run before _selectQueryString is appended below.
                MakeSelctQueryString(QueryListType.수입항목년간주별1.ToString());


                // Same one-level layout as the expenditure report, but reading IODETAIL1d and IO
                // 1.
                query.AppendLine(" SELECT IODETAIL1d.sec1 as [코드1], INOUT1.SECTION1 AS [분류항목], INOUT1.BEFORE AS [예산] ");
                query.AppendLine(" ,isnull(sum(case when IODETAIL1d.IO = 1 AND [iodate1] BETWEEN "
                + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND  " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex + " then [money] end),0) as [합계] "
                );

                query.AppendLine(_selectQueryString.ToString());


                query.AppendLine(" FROM IODETAIL1d");

                // Only DEPTH 1 rows of INOUT1 with IO 1 are joined, matched on year and sec1.
                query.AppendLine(" JOIN INOUT1 ON IODETAIL1d.YEAR= INOUT1.YEAR AND INOUT1.[IO] = 1 AND IODETAIL1d.SEC1= INOUT1.SEC1 AND INOUT1.DEPTH=1 ");

                query.AppendLine(" WHERE IODETAIL1d.[IO] = 1  AND [IODATE1] BETWEEN "
                    + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex);

                query.AppendLine(" GROUP BY IODETAIL1d.sec1 ,INOUT1.SECTION1, INOUT1.BEFORE");
                query.AppendLine(" ORDER BY IODETAIL1d.sec1 ");

                DataSet myDataSet;

                myDataSet = DataAccess.GetDataSet(query.ToString());

                DvStatistic.DataSource = myDataSet.Tables[0];

                DvStatistic.Columns["코드1"].Width = 20;

                int iSumStartIndex = DvStatistic.Columns["합계"].Index;
                int index = iSumStartIndex;

                index = iSumStartIndex;
                DvStatistic.Columns[index].DefaultCellStyle.Format = "###,###,###.##";

                int index3 = DvStatistic.Columns["예산"].Index;
                DvStatistic.Columns[index3].DefaultCellStyle.Format = "###,###,###.##";
                // Right-aligns 합계 and every column after it, matching the table's column order.
                for (int i = iSumStartIndex; i < myDataSet.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // 1 matches the single code column.
                PrintSumRow(1);

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }


        /// <summary>
        /// 수입항목 년간주별 합계구하기 (재정팀 집행상황)
        /// </summary>
        private void FillReceiptsYearsWeekSum2()
        {
            try
            {
                #region
                // Cleared before the query so a failure leaves no stale result in the grid.
                DvStatistic.DataSource = null;

                StringBuilder query = new StringBuilder();

                // 수입코드에 해당되는 컬럼 구하기
                string myCodeIndex = string.Empty;
                // Qualified because INOUT1 is joined on CODE and has its own CODE column.
                if (!txtCode.Text.Equals(""))
                    myCodeIndex = " AND IODETAIL1d.CODE = " + Convert.ToInt32(txtCode.Text);

                MakeSelctQueryString(QueryListType.수입항목년간주별2.ToString());



                query.AppendLine("  SELECT inout1.sec1 as [코드1], inout1.sec2 as [코드2], INOUT1.SECTION1 AS [분류항목1], INOUT1.SECTION2 AS [분류항목2], INOUT1.BEFORE AS [예산] ");
                query.AppendLine(" ,isnull(sum(case when IODETAIL1d.IO = 1 AND [iodate1] BETWEEN "
                + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND  " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex + " then [money] end),0) as [합계] "
                );

                query.AppendLine(_selectQueryString.ToString());


                query.AppendLine(" FROM IODETAIL1d");

                // Joined on CODE and YEAR, so each income detail row takes its two-level
                // classification from its own code.
                query.AppendLine("  JOIN INOUT1 ON IODETAIL1d.CODE= INOUT1.CODE AND IODETAIL1d.YEAR = INOUT1.YEAR ");

                query.AppendLine(" WHERE IODETAIL1d.[IO] = 1  AND [IODATE1] BETWEEN "
                    + Convert.ToInt32(timeIODateStart.Value.Replace("-", "")) + " AND " + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")) + " " + myCodeIndex);

                query.AppendLine(" group by  inout1.sec1, inout1.sec2, INOUT1.SECTION1,INOUT1.SECTION2,INOUT1.BEFORE ");
                // Sorted by sec1 and then sec2, so second-level items are ordered within each
                // first-level item.
                query.AppendLine(" ORDER BY inout1.sec1, inout1.sec2 ");

                DataSet myDataSet;

                myDataSet = DataAccess.GetDataSet(query.ToString());

                DvStatistic.DataSource = myDataSet.Tables[0];

                DvStatistic.Columns["코드1"].Width = 20;
                DvStatistic.Columns["코드2"].Width = 20;

                int iSumStartIndex = DvStatistic.Columns["합계"].Index;
                int index = iSumStartIndex;

                index = iSumStartIndex;
                DvStatistic.Columns[index].DefaultCellStyle.Format = "###,###,###.##";

                int index3 = DvStatistic.Columns["예산"].Index;
                DvStatistic.Columns[index3].DefaultCellStyle.Format = "###,###,###.##";
                for (int i = iSumStartIndex; i < myDataSet.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                // 2 matches the two code columns of this layout.
                PrintSumRow(2);

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
    }
}
