/*
 * Builds SQL statistics queries over the per-person cash table and binds each result to the
 * DvStatistic grid. Each method follows the same path. It collects filter pairs from the form's
 * date pickers and combos, then reads the leaf income sections for _cashYear to get one pivot
 * column per section. It joins a main query whose select list repeats that pivot, then sets
 * header, width and display order on the fixed columns, followed by the section columns in CODE
 * order. CashEach_Count_Span counts rows per person and adds a totals row; Group_Age_Sum_y_w
 * counts rows and Group_Age_Sum_money sums money per ten-year age band. Any exception inside a
 * method, including non-numeric text in the code box, goes to DisplayError.
 */
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.관리자통계
{
    public partial class 관리자통계
    {
        /// <summary>
        /// 통계 현황1
        /// </summary>
        private void CashEach_Count_Span()
        {
            // Parsing, querying, binding and styling all sit in one try, so a failure at any step
            // ends the method through DisplayError instead of throwing to the caller.
            try
            {
                //1.검색 조건 설정
                System.Collections.ArrayList resultSearch = new System.Collections.ArrayList();
                // resultOrder is used only at the end, where GetOrder turns it into the ordering
                // clause for the whole union.
                System.Collections.ArrayList resultOrder = new System.Collections.ArrayList();

                //1.1.소팅 설정
                resultOrder.Add(new System.Collections.DictionaryEntry("IOPERS", ""));

                //1.2.검색 설정
                // 입금월 start ~ end
                resultSearch.Add(new
                    System.Collections.DictionaryEntry("IODATE1",
                    new System.Collections.DictionaryEntry(System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),
                                                            System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                
                //대상
                resultSearch.Add(new System.Collections.DictionaryEntry("CVNAME", this.comboCVName.Text.Trim()));
                //부서
                resultSearch.Add(new System.Collections.DictionaryEntry("CVNAME1", this.comboCVName1.Text.Trim()));
                //교회구분
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE", this.comboAreaLv1.Text.Trim()));
                //구역
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE1", this.comboAreaLv2.Text.Trim()));
                //가정
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE2", this.comboAreaLv3.Text.Trim()));

                //2.SQL 구성
                //2.1 (수입) 헤더 컬럼
                System.Text.StringBuilder sbHeader = new System.Text.StringBuilder();
                // Reads the sections that become pivot columns: rows for _cashYear with io = 1,
                // HASCHILD = 0 and CODE below INGUGU00, ordered by CODE so the grid columns later
                // follow the same order.
                sbHeader.AppendLine(" SELECT [SECTION],CODE ");
                sbHeader.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                sbHeader.AppendLine(" WHERE [YEAR] = '" + _cashYear + "' AND [io] = 1 AND HASCHILD = 0 AND CODE < " + Constants.RdnameDef.INGUGU00 + " ORDER BY CODE ");
                // ds is kept for the whole method: its rows drive both the generated select list
                // and the column-styling loop at the end, so the two agree on names and order.
                System.Data.DataSet ds = DataAccess.GetDataSet(sbHeader.ToString());
                //2.2 현금내역에서 수입 컬럼 숫자 표시
                System.Text.StringBuilder sbDetail = new System.Text.StringBuilder();
                System.Text.StringBuilder sbDetailSum = new System.Text.StringBuilder();
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // For each section, emits a counting column. The CASE yields 1 for rows of
                    // that CODE and null otherwise, isnull makes null 0, so the sum is the number
                    // of matching rows. That number is turned into varchar with '.00' stripped and
                    // named after SECTION. Example: a person with three rows of that code shows 3.
                    sbDetail.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = " + dr["CODE"].ToString() + " then 1 end,0)),112),'.00','') as [" + dr["SECTION"].ToString() + "]");
                    // The same text goes into sbDetailSum for the totals row; both halves of a
                    // UNION must list the same number of columns in the same order.
                    sbDetailSum.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = " + dr["CODE"].ToString() + " then 1 end,0)),112),'.00','') as [" + dr["SECTION"].ToString() + "]");
                }
                

                //2.3. 메인 쿼리
                //2.3.1.헤더
                sbHeader = new System.Text.StringBuilder();
                // The member half of the union selects the cash-table id and name plus personal
                // fields from P; the 합계 column appended next counts the person's rows whose
                // iodate1 lies between the two picker dates, written as yyyyMMdd text.
                sbHeader.AppendLine(@"SELECT iopersid as '교번',iopers as '성명', p.sex as '성별', p.birth as '생년월일', p.cvname as '직분',p.hid as '세대주번호',p.core as '세대주명',p.range as '교구', p.range1 as '교구1', p.range2 as '교구2' ");
                //2.3.2.상세보기
                sbHeader.AppendLine(" ,Replace(Convert(Varchar,sum(isnull(case when [iodate1] between '" + this.timeIODateStart.Value.Replace("-", "") + "' and  '" + this.timeIODateEnd.Value.Replace("-","") + "' then 1 end,0)),112),'.00','') as [합계]" + sbDetail.ToString());

                sbHeader.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                // LEFT JOIN keeps cash rows that have no matching P row; their P fields come back
                // null.
                sbHeader.AppendLine(" LEFT JOIN P ");
                sbHeader.AppendLine(" ON " + Constants.Cash.CASHGUBUNEACH + ".IOPERSID = P.ID ");
                // GetWhere turns resultSearch into the filter clause, so the date range and combo
                // selections narrow both halves of the union identically.
                sbHeader.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(resultSearch, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                // The code box narrows only the main query here, not the section query above.
                // Every section still becomes a column, and all but the chosen code's column count
                // zero. Convert.ToInt64 throws on non-numeric text, which the catch reports.
                if (!this.txtCode.Text.Equals("")) sbHeader.AppendLine(" AND CODE = " + System.Convert.ToInt64(this.txtCode.Text));
                // Grouping on the cash id and name plus every selected P field gives one row per
                // person; p.relaord is grouped as well, though it is not selected.
                sbHeader.AppendLine(" group by iopersid,iopers,p.sex, p.birth,p.range, p.range1, p.range2, p.cvname, p.hid, p.core, p.relaord");

                // UNION, unlike UNION ALL, removes duplicate rows; the totals row carries its own
                // fixed number and name, so it does not merge with a member row.
                sbHeader.AppendLine(" union ");
                // Totals row: fixed literals fill the person fields. With no GROUP BY in this
                // half, the aggregates collapse all filtered rows into a single line.
                sbHeader.AppendLine(@" SELECT 99999999 as '교번','z합 계' as '성명', ' ' as '성별', ' ' as '생년월일', '' as '직분','' as '세대주번호','' as '세대주명','' as '교구', '' as '교구1', '' as '교구2' ");
                // This 합계 is a plain sum without the Replace/Convert wrapping used in the member
                // half; the pivot columns come from sbDetailSum.
                sbHeader.AppendLine(@" ,sum(isnull(case when [iodate1] between '" + this.timeIODateStart.Value.Replace("-", "") + "' and  '" + this.timeIODateEnd.Value.Replace("-", "") + "' then 1 end,0)) as [합계]" + sbDetailSum.ToString());
                sbHeader.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                sbHeader.AppendLine(" LEFT JOIN P ");
                sbHeader.AppendLine(" ON " + Constants.Cash.CASHGUBUNEACH + ".IOPERSID = P.ID ");
                sbHeader.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(resultSearch, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                // The same code filter is repeated so the totals cover exactly the rows listed as
                // members.
                if (!this.txtCode.Text.Equals("")) sbHeader.AppendLine(" AND CODE = " + System.Convert.ToInt64(this.txtCode.Text));
                // GetOrder builds the ordering from resultOrder (IOPERS) and applies it to the
                // combined union result.
                sbHeader.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(resultOrder));

                // Both halves run as one statement; Tables[0] holds member rows and the totals row
                // together.
                System.Data.DataSet dsResult = DataAccess.GetDataSet(sbHeader.ToString());

                // Binding makes the grid generate one column per result column, named by the SQL
                // aliases. That is why the styling below indexes columns by those Korean aliases
                // and by SECTION names.
                this.DvStatistic.DataSource = dsResult.Tables[0];

                //화면 설정
                int displayIndex = 0;
                
                // displayIndex grows by one per placed column: 교번 takes 0, 합계 ends up at 10, and
                // section columns start at 11.
                this.DvStatistic.Columns["교번"].HeaderText = "교번";
                this.DvStatistic.Columns["교번"].Visible = true;
                this.DvStatistic.Columns["교번"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["교번"].Width = 60;
                displayIndex++;

                this.DvStatistic.Columns["성명"].HeaderText = "성명";
                this.DvStatistic.Columns["성명"].Visible = true;
                this.DvStatistic.Columns["성명"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["성명"].Width = 75;
                displayIndex++;

                this.DvStatistic.Columns["성별"].HeaderText = "성별";
                this.DvStatistic.Columns["성별"].Visible = true;
                this.DvStatistic.Columns["성별"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["성별"].Width = 40;
                displayIndex++;

                this.DvStatistic.Columns["생년월일"].HeaderText = "생년월일";
                this.DvStatistic.Columns["생년월일"].Visible = true;
                this.DvStatistic.Columns["생년월일"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["생년월일"].Width = 80;
                displayIndex++;

                this.DvStatistic.Columns["직분"].HeaderText = "직분";
                this.DvStatistic.Columns["직분"].Visible = true;
                this.DvStatistic.Columns["직분"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["직분"].Width = 70;
                displayIndex++;

                // Environment.NewLine splits this header over two lines so it fits the 70-pixel
                // width.
                this.DvStatistic.Columns["세대주번호"].HeaderText = "세대주" + System.Environment.NewLine + "번호";
                this.DvStatistic.Columns["세대주번호"].Visible = true;
                this.DvStatistic.Columns["세대주번호"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["세대주번호"].Width = 70;
                displayIndex++;

                this.DvStatistic.Columns["세대주명"].HeaderText = "세대주명";
                this.DvStatistic.Columns["세대주명"].Visible = true;
                this.DvStatistic.Columns["세대주명"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["세대주명"].Width = 75;
                displayIndex++;

                // The three 교구 headers come from LanroTec constants rather than literals.
                this.DvStatistic.Columns["교구"].HeaderText = IxveNix.Win.Constants.LanroTec.TRANGENAME;
                this.DvStatistic.Columns["교구"].Visible = true;
                this.DvStatistic.Columns["교구"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["교구"].Width = 75;
                displayIndex++;

                this.DvStatistic.Columns["교구1"].HeaderText = IxveNix.Win.Constants.LanroTec.TRANGE1NAME;
                this.DvStatistic.Columns["교구1"].Visible = true;
                this.DvStatistic.Columns["교구1"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["교구1"].Width = 75;
                displayIndex++;

                this.DvStatistic.Columns["교구2"].HeaderText = IxveNix.Win.Constants.LanroTec.TRANGE2NAME;
                this.DvStatistic.Columns["교구2"].Visible = true;
                this.DvStatistic.Columns["교구2"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["교구2"].Width = 75;
                displayIndex++;

                this.DvStatistic.Columns["합계"].HeaderText = "합계";
                this.DvStatistic.Columns["합계"].Visible = true;
                this.DvStatistic.Columns["합계"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["합계"].Width = 75;
                // Right alignment is applied only to the count columns (합계 here and each section
                // below); the identifying columns keep the default.
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                displayIndex++;

                // Second pass over the same section rows. Each SECTION matches an alias in the
                // select list, so Columns[section] finds the generated column. A name the grid did
                // not generate would throw and land in the catch.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    //화면 설정
                    string section = dr["SECTION"].ToString();
                    this.DvStatistic.Columns[section].HeaderText = section;
                    this.DvStatistic.Columns[section].Visible = true;
                    // Sections are placed in CODE order after the fixed columns; with three
                    // sections they take indexes 11, 12 and 13.
                    this.DvStatistic.Columns[section].DisplayIndex = displayIndex;
                    this.DvStatistic.Columns[section].Width = 60;
                    this.DvStatistic.Columns[section].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    this.DvStatistic.Columns[section].DefaultCellStyle.Format = "###,###,###.##";
                    displayIndex++;
                }

            }
            catch (System.Exception e)
            {
                this.DisplayError(this.Name, e.Message, e);
                return;
            }
        }
        

        /// <summary>
        /// Counts income rows per ten-year age band of P.age, shifted by the year chosen in
        /// comboYear, with one pivot column per section plus a 합계 column.
        /// </summary>
        private void Group_Age_Sum_y_w()
        {
            try
            {
                //1.검색 조건 설정
                System.Collections.ArrayList resultSearch = new System.Collections.ArrayList();
                System.Collections.ArrayList resultOrder = new System.Collections.ArrayList();

                //1.1.소팅 설정
                resultOrder.Add(new System.Collections.DictionaryEntry("IOPERS", ""));

                //1.2.검색 설정
                // 입금월 start ~ end
                resultSearch.Add(new
                    System.Collections.DictionaryEntry("IODATE1",
                    new System.Collections.DictionaryEntry(System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),
                                                            System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                //대상
                resultSearch.Add(new System.Collections.DictionaryEntry("CVNAME", this.comboCVName.Text.Trim()));
                //부서
                resultSearch.Add(new System.Collections.DictionaryEntry("CVNAME1", this.comboCVName1.Text.Trim()));
                //교회구분
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE", this.comboAreaLv1.Text.Trim()));
                //구역
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE1", this.comboAreaLv2.Text.Trim()));
                //가정
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE2", this.comboAreaLv3.Text.Trim()));
                
                //2.SQL 구성
                //2.1 (수입) 헤더 컬럼
                System.Text.StringBuilder sbHeader = new System.Text.StringBuilder();
                sbHeader.AppendLine(" SELECT [SECTION],CODE ");
                sbHeader.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Unlike CashEach_Count_Span, the code box also filters the section query, so with
                // a code entered only that section becomes a column.
                sbHeader.AppendLine(" WHERE [YEAR] = '" + _cashYear + "' AND [io] = 1 AND HASCHILD = 0 AND CODE < " + Constants.RdnameDef.INGUGU00);
                if (!this.txtCode.Text.Equals("")) sbHeader.AppendLine(" AND CODE = " + System.Convert.ToInt64(this.txtCode.Text));
                sbHeader.AppendLine(" ORDER BY CODE ");
                System.Data.DataSet ds = DataAccess.GetDataSet(sbHeader.ToString());

                //2.2 현금내역에서 수입 컬럼 숫자 표시
                System.Text.StringBuilder sbDetail = new System.Text.StringBuilder();
                System.Text.StringBuilder sbDetailSum = new System.Text.StringBuilder();
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Same counting column as in CashEach_Count_Span: 1 per row of the section's
                    // CODE, summed, sent out as text with '.00' removed.
                    sbDetail.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = " + dr["CODE"].ToString() + " then 1 end,0)),112),'.00','') as [" + dr["SECTION"].ToString() + "]");
                    sbDetailSum.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = " + dr["CODE"].ToString() + " then 1 end,0)),112),'.00','') as [" + dr["SECTION"].ToString() + "]");
                }


                //2.3. 메인 쿼리
                //2.3.1.헤더
                sbHeader = new System.Text.StringBuilder();
                // The first band's SELECT is written before the loop, and each later iteration
                // opens its own SELECT with its label, so every band row starts with a 연령대
                // literal.
                sbHeader.AppendLine(@"SELECT '0대' as '연령대'");
                // baseAge is the current year minus the number in comboYear. Example: with
                // comboYear five years before the current year, baseAge is 5. A person with P.age
                // 27 lands in the 20대 band, since 27 - 5 = 22 lies between 20 and 29.
                int baseAge = System.DateTime.Now.Year - System.Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(this.comboYear.Text));
                
                //2.3.2.상세보기
                for (int cnt = 0; cnt < 10; cnt++)//10대
                {
                    if (cnt > 0)
                    {
                        // Labels step by ten: cnt 3 gives '30대', and the last, cnt 9, gives '90대'.
                        sbHeader.AppendLine(" SELECT '" + (cnt * 10).ToString() + "대' as '연령대'");
                    }
                    // Each band counts its rows dated inside the range; here the bounds are
                    // written as bare integers, not quoted text.
                    sbHeader.AppendLine(" ,sum(isnull(case when [iodate1] between " + System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")) + " and  " + System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")) + " then 1 end,0)) as [합계]" + sbDetail.ToString());
                    sbHeader.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                    // INNER JOIN drops cash rows without a P match, because the band test needs
                    // P.age.
                    sbHeader.AppendLine(" INNER JOIN P ");
                    // The band test is P.age shifted by baseAge between cnt*10 and cnt*10+9. For
                    // positive baseAge it is written as a subtraction, otherwise as an addition of
                    // its absolute value, so baseAge 0 gives P.age + 0. Shifted ages outside 0 to
                    // 99 fall in no band.
                    sbHeader.AppendLine(" ON " + Constants.Cash.CASHGUBUNEACH + ".IOPERSID = P.ID ");
                    // P.age: the member's age (the cash table has an AGE column too, so the name is qualified).
                    if (baseAge > 0)
                        sbHeader.AppendLine(" WHERE ( (P.age - " + baseAge + ") between " + (cnt * 10).ToString() + " and " + (((cnt * 10) + 9).ToString()) + " ) ");
                    else
                        sbHeader.AppendLine(" WHERE ( (P.age + " + baseAge * (-1) + ") between " + (cnt * 10).ToString() + " and " + (((cnt * 10) + 9).ToString()) + " ) ");
                    // The age test already opened the WHERE, so every WHERE in GetWhere's output
                    // is rewritten to AND to append the same filters to it.
                    sbHeader.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(resultSearch, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                    // Filters rows to the entered code; non-numeric text throws and is reported by
                    // the catch.
                    if (!this.txtCode.Text.Equals("")) sbHeader.AppendLine(" AND CODE = " + System.Convert.ToInt64(this.txtCode.Text));
                    // UNION goes between bands only, not after cnt 9, so the statement ends after
                    // the last band's conditions. Without an ORDER BY the database does not
                    // promise the bands return in label order.
                    if (cnt < 9)
                    {
                        sbHeader.AppendLine(" UNION ");
                    }
                }
                // Writes the finished statement to standard output before it runs.
                System.Console.WriteLine(sbHeader.ToString()); 

                // Each band SELECT has no GROUP BY, so it yields a row even when nobody matches.
                // The distinct labels keep UNION from merging them, giving ten rows; an empty
                // band's sums are null.
                System.Data.DataSet dsResult = DataAccess.GetDataSet(sbHeader.ToString());

                // Binding generates the 연령대, 합계 and section columns from the aliases; the section
                // names must match the select list for the styling loop below.
                this.DvStatistic.DataSource = dsResult.Tables[0];

                //화면 설정
                int displayIndex = 0;

                // Only 연령대 and 합계 are fixed columns here, so section columns start at display
                // index 2.
                this.DvStatistic.Columns["연령대"].HeaderText = "연령대";
                this.DvStatistic.Columns["연령대"].Visible = true;
                this.DvStatistic.Columns["연령대"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["연령대"].Width = 60;
                displayIndex++;

                this.DvStatistic.Columns["합계"].HeaderText = "합계";
                this.DvStatistic.Columns["합계"].Visible = true;
                this.DvStatistic.Columns["합계"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["합계"].Width = 75;
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                displayIndex++;

                // Places each section column after 합계 in CODE order, the same order in which its
                // SQL column was generated.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    //화면 설정
                    string section = dr["SECTION"].ToString();
                    this.DvStatistic.Columns[section].HeaderText = section;
                    this.DvStatistic.Columns[section].Visible = true;
                    this.DvStatistic.Columns[section].DisplayIndex = displayIndex;
                    this.DvStatistic.Columns[section].Width = 60;
                    this.DvStatistic.Columns[section].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    this.DvStatistic.Columns[section].DefaultCellStyle.Format = "###,###,###.##";
                    displayIndex++;
                }

            }
            catch (System.Exception e)
            {
                this.DisplayError(this.Name, e.Message, e);
                return;
            }
        }

        /// <summary>
        /// Same shape as Group_Age_Sum_y_w, but each band sums the money column instead of counting
        /// rows, so cells hold amounts per age band and section.
        /// </summary>
        private void Group_Age_Sum_money()
        {
            try
            {
                //1.검색 조건 설정
                System.Collections.ArrayList resultSearch = new System.Collections.ArrayList();
                System.Collections.ArrayList resultOrder = new System.Collections.ArrayList();

                //1.1.소팅 설정
                resultOrder.Add(new System.Collections.DictionaryEntry("IOPERS", ""));

                //1.2.검색 설정
                // 입금월 start ~ end
                resultSearch.Add(new
                    System.Collections.DictionaryEntry("IODATE1",
                    new System.Collections.DictionaryEntry(System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),
                                                            System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                //대상
                resultSearch.Add(new System.Collections.DictionaryEntry("CVNAME", this.comboCVName.Text.Trim()));
                //부서
                resultSearch.Add(new System.Collections.DictionaryEntry("CVNAME1", this.comboCVName1.Text.Trim()));
                //교회구분
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE", this.comboAreaLv1.Text.Trim()));
                //구역
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE1", this.comboAreaLv2.Text.Trim()));
                //가정
                resultSearch.Add(new System.Collections.DictionaryEntry("RANGE2", this.comboAreaLv3.Text.Trim()));

                //2.SQL 구성
                //2.1 (수입) 헤더 컬럼
                System.Text.StringBuilder sbHeader = new System.Text.StringBuilder();
                sbHeader.AppendLine(" SELECT [SECTION],CODE ");
                sbHeader.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                sbHeader.AppendLine(" WHERE [YEAR] = '" + _cashYear + "' AND [io] = 1 AND HASCHILD = 0 AND CODE < " + Constants.RdnameDef.INGUGU00);
                // As in the counting method, an entered code also restricts which section columns
                // are generated.
                if (!this.txtCode.Text.Equals("")) sbHeader.AppendLine(" AND CODE = " + System.Convert.ToInt64(this.txtCode.Text));
                sbHeader.AppendLine(" ORDER BY CODE ");
                System.Data.DataSet ds = DataAccess.GetDataSet(sbHeader.ToString());

                //2.2 현금내역에서 수입 컬럼 숫자 표시
                System.Text.StringBuilder sbDetail = new System.Text.StringBuilder();
                System.Text.StringBuilder sbDetailSum = new System.Text.StringBuilder();
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // The CASE returns money for rows of the section's CODE, so the cell is the
                    // band's total for that section; the sum is turned into text and '.00' is
                    // removed from it.
                    sbDetail.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = " + dr["CODE"].ToString() + " then money end,0)),112),'.00','') as [" + dr["SECTION"].ToString() + "]");
                    sbDetailSum.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [CODE] = " + dr["CODE"].ToString() + " then money end,0)),112),'.00','') as [" + dr["SECTION"].ToString() + "]");
                }


                //2.3. 메인 쿼리
                //2.3.1.헤더
                sbHeader = new System.Text.StringBuilder();
                sbHeader.AppendLine(@"SELECT '0대' as '연령대'");
                // Same shift as in Group_Age_Sum_y_w: a baseAge of 5 moves a P.age of 27 into the
                // 20대 band.
                int baseAge = System.DateTime.Now.Year - System.Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(this.comboYear.Text));
                
                //2.3.2.상세보기
                for (int cnt = 0; cnt < 10; cnt++)//10대
                {
                    if (cnt > 0)
                    {
                        sbHeader.AppendLine(" SELECT '" + (cnt * 10).ToString() + "대' as '연령대'");
                    }
                    // 합계 sums Money for rows dated within the range and, unlike the section cells,
                    // stays numeric.
                    sbHeader.AppendLine(" ,sum(isnull(case when [iodate1] between " + System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")) + " and  " + System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")) + " then Money end,0)) as [합계]" + sbDetail.ToString());
                    sbHeader.AppendLine(" From " + Constants.Cash.CASHGUBUNEACH);
                    sbHeader.AppendLine(" INNER JOIN P ");
                    sbHeader.AppendLine(" ON " + Constants.Cash.CASHGUBUNEACH + ".IOPERSID = P.ID ");
                    // The positive branch subtracts baseAge. A zero or negative baseAge is written
                    // as an addition of its absolute value, which gives the same shifted age.
                    if(baseAge > 0)
                        sbHeader.AppendLine(" WHERE ( (P.age - " + baseAge + ") between " + (cnt * 10).ToString() + " and " + (((cnt * 10) + 9).ToString()) + " ) ");
                    else
                        sbHeader.AppendLine(" WHERE ( (P.age + " + baseAge*(-1) + ") between " + (cnt * 10).ToString() + " and " + (((cnt * 10) + 9).ToString()) + " ) ");
                    // Turns GetWhere's WHERE into AND because the age condition already began the
                    // WHERE clause.
                    sbHeader.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(resultSearch, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND).Replace("WHERE","AND"));
                    if (!this.txtCode.Text.Equals("")) sbHeader.AppendLine(" AND CODE = " + System.Convert.ToInt64(this.txtCode.Text));
                    // Omitting UNION after the last band, cnt 9, leaves a complete statement of
                    // ten SELECTs.
                    if (cnt < 9)
                    {
                        sbHeader.AppendLine(" UNION ");
                    }
                }

                // One execution returns all ten band rows together in Tables[0].
                System.Data.DataSet dsResult = DataAccess.GetDataSet(sbHeader.ToString());

                // Rebinding replaces whatever result the grid showed before with the band totals.
                this.DvStatistic.DataSource = dsResult.Tables[0];

                //화면 설정
                int displayIndex = 0;

                this.DvStatistic.Columns["연령대"].HeaderText = "연령대";
                this.DvStatistic.Columns["연령대"].Visible = true;
                this.DvStatistic.Columns["연령대"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["연령대"].Width = 60;
                displayIndex++;

                this.DvStatistic.Columns["합계"].HeaderText = "합계";
                this.DvStatistic.Columns["합계"].Visible = true;
                this.DvStatistic.Columns["합계"].DisplayIndex = displayIndex;
                this.DvStatistic.Columns["합계"].Width = 75;
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                this.DvStatistic.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
                displayIndex++;

                // Section columns follow 연령대 and 합계, starting at display index 2 in CODE order,
                // each matched by its SECTION alias.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    //화면 설정
                    string section = dr["SECTION"].ToString();
                    this.DvStatistic.Columns[section].HeaderText = section;
                    this.DvStatistic.Columns[section].Visible = true;
                    this.DvStatistic.Columns[section].DisplayIndex = displayIndex;
                    this.DvStatistic.Columns[section].Width = 60;
                    this.DvStatistic.Columns[section].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    this.DvStatistic.Columns[section].DefaultCellStyle.Format = "###,###,###.##";
                    displayIndex++;
                }

            }
            catch (System.Exception e)
            {
                this.DisplayError(this.Name, e.Message, e);
                return;
            }
        }
    }
}
