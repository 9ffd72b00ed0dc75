/*
 * Builds the data tables behind the printed reports of the expense record form and opens them in
 * the report viewer form. Each PrintType method works the same way. It reads the sample detail
 * table only to clone its column layout. It fills one print row per grid row (all rows, or only
 * the selected ones when the selected-print box is checked), or one print row per distinct code in
 * PrintType4. For each row it looks up the category names and numbers for that code and year. It
 * then passes the table, a report file name and a date-span string to the viewer. PrintType2,
 * PrintType5 and PrintType4 store their table in the shared _printTable field, so each call
 * replaces what the previous one built. PrintType5 also works out a carried-over balance per code
 * and keeps a running balance on the combo box's own DataTable.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using BraneVex;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.부서별재정
{
    public partial class 부별지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// 값을 SQL 문자열 리터럴로 만든다.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            // Wraps the value in single quotes and doubles every quote inside it, so the text
            // O'Neil becomes 'O''Neil'. Every WHERE value built from grid cells, codes and years
            // in this file goes through this helper.
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        #region 지출내역서
        /// <summary>
        /// 지출내역서
        /// </summary>
        private void PrintType1()
        {
            // Any exception from the queries, the cell reads or the conversions is caught below
            // and shown through DisplayError. Nothing is rethrown, and no report opens once a
            // failure has happened.
            try
            {
                StringBuilder sbQuery = new StringBuilder();

                // The whole sample table is read only for its schema. Clone on the next use copies
                // the columns and none of the rows.
                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                DataTable dtIOFrame = ds.Tables[0];


                // dtPrint starts empty with the sample table's columns, so every column name
                // assigned below must exist in that table.
                DataTable dtPrint = dtIOFrame.Clone();
                DataGridViewRowCollection rows = this.detail1DataGridView.Rows;
                int seq = 1;

                // Walks the grid in its display order and skips unselected rows when selected-only
                // printing is on. The other methods instead take the SelectedRows collection,
                // whose order can differ from the grid order.
                foreach(DataGridViewRow row in rows)
                {
                    // 선택된 건만 인쇠한다.
                    if (this.chkSelectedPrint.Checked && !row.Selected) continue;                    

                    // NewRow only creates the row against the table's schema. It is not part of
                    // dtPrint until Rows.Add runs at the end of this iteration.
                    DataRow dr = dtPrint.NewRow();

                    // Value.ToString() throws if a cell holds null. The catch block then shows the
                    // error and no report opens.
                    dr["CODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                    dr["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    dr["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    // ORD counts only the rows actually printed, starting at 1. With three
                    // selected rows out of ten, the ORD values are 1, 2 and 3.
                    dr["ORD"] = seq;
                    dr["IO"] = 1;
                    dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // MONEY is parsed to decimal here, so a cell text that is not a number raises
                    // a FormatException, which is handled by the catch below.
                    dr["MONEY"] = Convert.ToDecimal(row.Cells["MONEY"].Value.ToString().GetZero());
                    dr["ETC"] = row.Cells["ETC"].Value.ToString();
                    dr["TEAMNAME"] = row.Cells["TEAMNAME"].Value.ToString();
                    dr["TEAMCODE"] = row.Cells["TEAMCODE"].Value.ToString();
                    dr["OUTCASHORD"] = row.Cells["OUTCASHORD"].Value.ToString().GetZero(); ;
                    dr["OUTCASHCODE"] = row.Cells["OUTCASHCODE"].Value.ToString();
                    dr["OFFNAME"] = row.Cells["OFFNAME"].Value.ToString();

                    // 온라인 작업으로 항목 이름이 변경되면 실시간 반영을 주기 때문에 수기로 별다른 작업을 할 필요가 없다.
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * ");
                    // The lookup table name is the two cash constants joined by an underscore. The
                    // same name is used in every method of this file.
                    sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sbQuery.AppendLine(" WHERE CODE = " + ToSqlLiteral(row.Cells["CODE"].Value.ToString().GetZero())  );
                    sbQuery.AppendLine(" AND YEAR = " + ToSqlLiteral(row.Cells["YEAR"].Value.ToString().GetZero()) );

                    DataSet ds2 = DataAccess.GetDataSet(sbQuery.ToString());

                    // When no category row matches the code and year, the SECTION and SEC columns
                    // stay at their default, and the print row is still added.
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        dr["SECTION1"] = ds2.Tables[0].Rows[0]["SECTION1"].ToString();
                        dr["SECTION2"] = ds2.Tables[0].Rows[0]["SECTION2"].ToString();
                        dr["SECTION3"] = ds2.Tables[0].Rows[0]["SECTION3"].ToString();
                        dr["SECTION4"] = ds2.Tables[0].Rows[0]["SECTION4"].ToString();
                        dr["SEC1"] = ds2.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                        dr["SEC2"] = ds2.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                        dr["SEC3"] = ds2.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                        dr["SEC4"] = ds2.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                    }
                    dtPrint.Rows.Add(dr);

                    seq++;
                }

                // The viewer form receives all its inputs through fields and is shown modelessly,
                // so this method returns right after Show.
                BraneVex.Forms.공통.새레포트출력 fr = new BraneVex.Forms.공통.새레포트출력();

                fr._title = txtTitle.Text;
                fr._cashlistname = _cashlist;
                // Commas are removed before parsing, so a total text of 1,234,500 becomes the
                // decimal 1234500. An empty or non-numeric text throws and is reported by the
                // catch block.
                fr._formulaTotalMoney = Convert.ToDecimal(txtTotal.Text.Replace(",", ""));

                // If the start and end values are equal, the span is one formatted date. Otherwise
                // it is the two formatted dates joined by a tilde.
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                {
                    fr._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                }
                else
                    fr._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                // The report layout file is picked by the exact combo text. If the text matches
                // none of the five options, this method never assigns _reportName.
                if (this.comboPrintType.Text.Equals("지출내역서")){
                    fr._reportName = "spanlist_team.frx";
                } else if (this.comboPrintType.Text.Equals("지출내역서(수령인포함)")) {
                    fr._reportName = "spanlist_rp_team.frx";
                } else if (this.comboPrintType.Text.Equals("항목별지출내역서"))
                {
                    fr._reportName = "spanlist_code_team.frx";
                } else if (this.comboPrintType.Text.Equals("항목별지출내역서(수령인포함)"))
                {
                    fr._reportName = "spanlist_rp_code_team.frx";
                } else if (this.comboPrintType.Text.Equals("출금전표"))
                {
                    fr._reportName = "spanlist_cashout_team.frx";
                }

                fr._printMode = false;
                // The table goes to the viewer by reference, and this method keeps no other copy
                // of it.
                fr._dataTable = dtPrint;
                
                fr.Show();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion
        
        #region 예배헌금출납보고서 서식
        /// <summary>
        /// 예배헌금출납보고서 서식
        /// </summary>
        private void PrintType2()
        {
            try
            {
                // The schema-cloning step here is the same as in PrintType1. The result goes into
                // the shared _printTable field, not a local variable.
                StringBuilder sbQuery = new StringBuilder();

                //--Query
                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                DataTable dt = ds.Tables[0];

                _printTable = dt.Clone();

                DataGridViewRowCollection rows = this.detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection srows = this.detail1DataGridView.SelectedRows;
                
                // With selected-only printing on, the count and the rows come from SelectedRows.
                // Otherwise they come from all grid rows, so the array below holds exactly the
                // rows to print.
                int nCount = this.chkSelectedPrint.Checked ? srows.Count : rows.Count;

                DataGridViewRow[] tmpRows = new DataGridViewRow[nCount];

                for (int i = 0; i < nCount; ++i)
                {
                    // Rows are taken in the order of the chosen collection. For SelectedRows this
                    // is that collection's own order, which is not necessarily the order shown in
                    // the grid.
                    tmpRows[i] = this.chkSelectedPrint.Checked ? srows[i] : rows[i];
                }

                int nOrd = 1;
                foreach (DataGridViewRow row in tmpRows)
                {
                    DataRow dr = _printTable.NewRow();

                    dr["CODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                    // nOrd gives each print row its 1-based position in the tmpRows order.
                    dr["ORD"] = nOrd;
                    dr["IO"] = 1;
                    dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    dr["MONEY"] = row.Cells["MONEY"].Value.ToString().GetZero();
                    dr["ETC"] = row.Cells["ETC"].Value.ToString();
                    // Unlike PrintType1, this method also copies YEAR and WEEKS from the grid into
                    // the print row.
                    dr["YEAR"] = row.Cells["YEAR"].Value.ToString();
                    dr["WEEKS"] = row.Cells["WEEKS"].Value.ToString();
                    dr["OUTCASHORD"] = row.Cells["OUTCASHORD"].Value.ToString().GetZero();
                    dr["OUTCASHCODE"] = row.Cells["OUTCASHCODE"].Value.ToString();

                    dr["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    dr["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();

                    dr["TEAMNAME"] = row.Cells["TEAMNAME"].Value.ToString();
                    dr["TEAMCODE"] = row.Cells["TEAMCODE"].Value.ToString();

                    // 온라인 작업으로 항목 이름이 변경되면 실시간 반영을 주기 때문에 수기로 별다른 작업을 할 필요가 없다.
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * ");
                    sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sbQuery.AppendLine(" WHERE CODE = " + ToSqlLiteral(row.Cells["CODE"].Value.ToString().GetZero()));
                    sbQuery.AppendLine(" AND YEAR = " + ToSqlLiteral(row.Cells["YEAR"].Value.ToString().GetZero()));

                    DataSet ds2 = DataAccess.GetDataSet(sbQuery.ToString());
                    // A missing category row leaves the SECTION and SEC columns unset, as in
                    // PrintType1.
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        dr["SECTION1"] = ds2.Tables[0].Rows[0]["SECTION1"].ToString();
                        dr["SECTION2"] = ds2.Tables[0].Rows[0]["SECTION2"].ToString();
                        dr["SECTION3"] = ds2.Tables[0].Rows[0]["SECTION3"].ToString();
                        dr["SECTION4"] = ds2.Tables[0].Rows[0]["SECTION4"].ToString();
                        dr["SEC1"] = ds2.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                        dr["SEC2"] = ds2.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                        dr["SEC3"] = ds2.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                        dr["SEC4"] = ds2.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                    }

                    // PART repeats the team name so the layout for this report can group by it.
                    dr["PART"] = row.Cells["TEAMNAME"].Value.ToString();
                    _printTable.Rows.Add(dr);
                    nOrd++;
                }

                // The report opens only when USEFASTREPORT is set. Otherwise _printTable is still
                // filled and replaced, but nothing is shown.
                if (Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 frmPrint = new BraneVex.Forms.공통.새레포트출력();

                    frmPrint._title = txtTitle.Text.Trim();

                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        frmPrint._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                        frmPrint._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                    // This report always uses one fixed layout file, and the combo box is not
                    // consulted.
                    frmPrint._reportName = "spanlist_vote_team.frx";

                    frmPrint._printMode = false;
                    frmPrint._dataTable = _printTable;
                    frmPrint.Show();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        #region 지출내역서
        /// <summary>
        /// 지출내역서
        /// </summary>
        private void PrintType5()
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();

                //--Query
                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                DataTable dt = ds.Tables[0];

                // From here on, _printTable is the table that ends up in the viewer.
                _printTable = dt.Clone();

                // 이월잔액을 알기 위한 지출항목
                DataTable allCodeData = this.comboInputCode.DataSource as DataTable;
                DataRow[] removeRows = null;
                
                if (allCodeData == null)
                {
                    string err = @"
                        지출항목을 가져올 수 없습니다.
                        이 페이지는 2014-10-24 날짜로 한빛공동체 전용으로 개발된 페이지입니다.
                        개발자에게 문의해주시길 바랍니다.
                        ";
                    // The message is thrown, not returned, so it reaches the user through
                    // DisplayError in the catch block.
                    throw new Exception(err);
                }

                // 특정 화면에서 출력시에는 해당 지출항복의 이월잔액만 알아낸다.
                if (this.txtCode.Text.Trim() != String.Empty)
                {
                    // The code text is put into a DataTable filter expression. A code of 12 gives
                    // the filter CODE = 12, which usually matches one row. An empty code box
                    // selects every code row.
                    removeRows = allCodeData.Select("CODE = " + this.txtCode.Text);
                }
                else
                {
                    removeRows = allCodeData.Select();
                }

                // Output 인쇠 이후 잔액 임시 보관 칼럼을 생성한다.
                if (allCodeData.Columns.Contains("AFTERTmp") == false) {
                    allCodeData.Columns.Add("AFTERTmp");
                    allCodeData.Columns.Add("SUMCount");
                }

                // 이월잔액을 가져오는 쿼리 생성
                string cashDay = Constants.Cash.CASHDAY;
                // The start and end days of the settlement period for _year come from the cash
                // settings. They bound the sums in the query below.
                string spanStartDay = 
                    DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                        _year, cashDay, Constants.Cash.INPUTMETHOD);

                string spanEndDay =
                    DimodeDate.GetEndDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                        _year, cashDay, Constants.Cash.INPUTMETHOD);

                // The range dates are formatted as yyyyMMdd so they compare against IODATE1 in the
                // same form as the settlement days.
                string strStartRangeDate = this.timeIODateStart.SelectedDay.ToString("yyyyMMdd");
                string strEndRangeDate = this.timeIODateEnd.SelectedDay.ToString("yyyyMMdd");

                // Each code row gets its own four-part sum query, so the number of round trips
                // grows with the number of codes.
                foreach (DataRow dr in removeRows)
                {
                    string code = dr["CODE"].ToString();
                    var sbQuery2 = new StringBuilder();
                    // The four UNION ALL branches return one row each, in this order: settlement
                    // start to settlement end, settlement start to range end, range end to
                    // settlement end, and range start to range end. BETWEEN includes both ends.
                    sbQuery2.AppendLine("SELECT '결산시작 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sbQuery2.AppendLine("WHERE [YEAR] = " + ToSqlLiteral(_year));
                    sbQuery2.AppendLine("AND CODE = " + ToSqlLiteral(code));
                    sbQuery2.AppendLine("AND IODATE1 BETWEEN '" + spanStartDay + "' AND '" + spanEndDay + "'");
                    sbQuery2.AppendLine("UNION ALL");
                    sbQuery2.AppendLine("SELECT '결산시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sbQuery2.AppendLine("WHERE [YEAR] = " + ToSqlLiteral(_year));
                    sbQuery2.AppendLine("AND CODE = " + ToSqlLiteral(code));
                    sbQuery2.AppendLine("AND IODATE1 BETWEEN '" + spanStartDay + "' AND '" + strEndRangeDate + "'");
                    sbQuery2.AppendLine("UNION ALL");
                    sbQuery2.AppendLine("SELECT '기간끝 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sbQuery2.AppendLine("WHERE [YEAR] = " + ToSqlLiteral(_year));
                    sbQuery2.AppendLine("AND CODE = " + ToSqlLiteral(code));
                    sbQuery2.AppendLine("AND IODATE1 BETWEEN '" + strEndRangeDate + "' AND '" + spanEndDay + "'");
                    sbQuery2.AppendLine("UNION ALL");
                    sbQuery2.AppendLine("SELECT '기간시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sbQuery2.AppendLine("WHERE [YEAR] = " + ToSqlLiteral(_year));
                    sbQuery2.AppendLine("AND CODE = " + ToSqlLiteral(code));
                    sbQuery2.AppendLine("AND IODATE1 BETWEEN '" + strStartRangeDate + "' AND '" + strEndRangeDate + "'");
                    DataTable costTables = DataAccess.GetDataSet(sbQuery2.ToString()).Tables[0];

                    // The code is skipped when the result does not have exactly four rows, because
                    // the indexes below depend on that order.
                    if (costTables.Rows.Count != 4) continue;

                    decimal spanStartEnd = Convert.ToDecimal(costTables.Rows[0]["SUMMONEY"]);
                    decimal spanStartToPeriodEnd = Convert.ToDecimal(costTables.Rows[1]["SUMMONEY"]);
                    decimal spanEndToPeriodEnd = Convert.ToDecimal(costTables.Rows[2]["SUMMONEY"]);
                    decimal spanPeriodToPeriod = Convert.ToDecimal(costTables.Rows[3]["SUMMONEY"]);

                    // 기간 시작 전까지의 누계를 이월잔액으로 보관한다.
                    dr["AFTERTmp"] = (spanStartToPeriodEnd - spanPeriodToPeriod);
                }

                // 출력내역 생성 시작
                int nOrd = 1;
                DataGridViewRowCollection rows = this.detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection srows = this.detail1DataGridView.SelectedRows;

                // Row gathering works the same way as in PrintType2.
                int nCount = this.chkSelectedPrint.Checked ? srows.Count : rows.Count;

                DataGridViewRow[] tmpRows = new DataGridViewRow[nCount];

                for (int i = 0; i < nCount; ++i)
                {
                    if (this.chkSelectedPrint.Checked) { tmpRows[i] = srows[i]; }
                    else { tmpRows[i] = rows[i]; }
                }

                foreach (DataGridViewRow row in tmpRows)
                {
                    DataRow dr = _printTable.NewRow();
                    object code = row.Cells["CODE"].Value.ToString().GetZero();
                    object money = row.Cells["MONEY"].Value.ToString().GetZero();
                    string yearTmp = row.Cells["YEAR"].Value.ToString();

                    dr["CODE"] = code;
                    dr["ORD"] = nOrd;
                    dr["MONEY"] = money;
                    dr["YEAR"] = yearTmp;
                    // IO is 2 here, while PrintType1, PrintType2 and PrintType4 write 1.
                    dr["IO"] = 2;
                    dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    dr["ETC"] = row.Cells["ETC"].Value.ToString();
                    dr["WEEKS"] = row.Cells["WEEKS"].Value.ToString();
                    dr["OUTCASHORD"] = row.Cells["OUTCASHORD"].Value.ToString().GetZero();
                    dr["OUTCASHCODE"] = row.Cells["OUTCASHCODE"].Value.ToString();

                    // 이월잔액 출력.
                    DataRow[] totalRows = allCodeData.Select("CODE = " + code);
                    // The running balance is updated only when exactly one code row matches.
                    // Otherwise AFTER stays unset for this print row.
                    if (totalRows.Length == 1)
                    {
                        DataRow totalRow = totalRows[0];
                        totalRow["AFTERTmp"] = Convert.ToDecimal(totalRow["AFTERTmp"]) + Convert.ToDecimal(money);
                        dr["AFTER"] = totalRow["AFTERTmp"].ToString();
                    }

                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sbQuery.AppendLine(" WHERE CODE = " + ToSqlLiteral(row.Cells["CODE"].Value.ToString().GetZero()));
                    sbQuery.AppendLine(" AND YEAR = " + ToSqlLiteral(row.Cells["YEAR"].Value.ToString().GetZero()));

                    // 온라인 작업으로 항목 이름이 변경되면 실시간 반영을 주기 때문에 수기로 별다른 작업을 할 필요가 없다.
                    DataSet ds2 = DataAccess.GetDataSet(sbQuery.ToString());
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // Here IOSECTION and IOSECTIONS come from the category lookup rather than
                        // the grid, together with BEFORE.
                        dr["IOSECTION"] = ds2.Tables[0].Rows[0]["IOSECTION"].ToString();
                        dr["IOSECTIONS"] = ds2.Tables[0].Rows[0]["IOSECTIONS"].ToString();

                        dr["SECTION1"] = ds2.Tables[0].Rows[0]["SECTION1"].ToString();
                        dr["SECTION2"] = ds2.Tables[0].Rows[0]["SECTION2"].ToString();
                        dr["SECTION3"] = ds2.Tables[0].Rows[0]["SECTION3"].ToString();
                        dr["SECTION4"] = ds2.Tables[0].Rows[0]["SECTION4"].ToString();

                        dr["BEFORE"] = ds2.Tables[0].Rows[0]["BEFORE"].ToString();

                        dr["SEC1"] = ds2.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                        dr["SEC2"] = ds2.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                        dr["SEC3"] = ds2.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                        dr["SEC4"] = ds2.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                    }
                    
                    _printTable.Rows.Add(dr);
                    nOrd++;
                }

                if (Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 frmPrint = new BraneVex.Forms.공통.새레포트출력();

                    frmPrint._title = txtTitle.Text.Trim();

                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        frmPrint._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                        frmPrint._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                    
                    // As in PrintType2, the report opens only when USEFASTREPORT is set, with a
                    // fixed layout file.
                    frmPrint._reportName = "spanlist_vote.frx";
                    frmPrint._printMode = false;
                    frmPrint._dataTable = _printTable;
                    
                    frmPrint.Show();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// 식사비용
        /// </summary>
        private void PrintType4()
        {
            try
            {
                // PrintType4 prints one row per distinct code, not one per grid row, and sums each
                // code's amount from the database.
                string ord = string.Empty;
                // The character 월 is removed from the cash day setting before it is passed to the
                // period calculation. PrintType5 passes the setting unchanged.
                string cashDay = Constants.Cash.CASHDAY.Replace("월", "");
                // sDate is the first day of the settlement period for _year. It is the lower bound
                // of the cumulative sum HEAP further down.
                string sDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, cashDay, Constants.Cash.INPUTMETHOD);
                string timeIODateLast = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);

                // 쿼리에서 받아오는 데이타 상황을 재작업 한다.
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                DataTable dt = ds.Tables[0];

                _printTable = dt.Clone();

                int seq = 1;

                System.Collections.ArrayList SelectCode = new System.Collections.ArrayList();

                DataGridViewRowCollection rows = this.detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection srows = this.detail1DataGridView.SelectedRows;

                // The rows are gathered as in PrintType2, and they are used only to collect the
                // codes.
                int nCount = this.chkSelectedPrint.Checked ? srows.Count : rows.Count;

                DataGridViewRow[] tmpRows = new DataGridViewRow[nCount];

                for (int i = 0; i < nCount; ++i)
                {
                    if (this.chkSelectedPrint.Checked) { tmpRows[i] = srows[i]; }
                    else { tmpRows[i] = rows[i]; }
                }

                // SelectCode keeps each code once, in the order it is first seen. Grid codes 3, 5,
                // 3 give the list 3, 5.
                foreach (DataGridViewRow row in tmpRows)
                {
                    if (!SelectCode.Contains(row.Cells["CODE"].Value.ToString()))
                    {
                        SelectCode.Add(row.Cells["CODE"].Value.ToString());
                    }
                }

                // Each distinct code becomes one print row, and seq numbers these rows from 1.
                foreach (string code in SelectCode)
                {
                    System.Console.WriteLine(code);

                    DataRow dr = _printTable.NewRow();

                    dr["CODE"] = code.GetZero();
                    dr["ORD"] = seq;
                    dr["IO"] = 1;

                    // 온라인 작업으로 항목 이름이 변경되면 실시간 반영을 주기 때문에 수기로 별다른 작업을 할 필요가 없다.
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * ");
                    sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sbQuery.AppendLine(" WHERE CODE = " + ToSqlLiteral(code.GetZero()));
                    // The year comes from the form's _year field and not from a grid cell, because
                    // one print row covers several grid rows.
                    sbQuery.AppendLine(" AND YEAR = " + ToSqlLiteral(this._year.GetZero()));

                    DataSet ds2 = DataAccess.GetDataSet(sbQuery.ToString());

                    // INOUTETC is copied into column G only when the category row exists, together
                    // with the category fields.
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        dr["IOSECTION"] = ds2.Tables[0].Rows[0]["IOSECTION"].ToString();
                        dr["IOSECTIONS"] = ds2.Tables[0].Rows[0]["IOSECTIONS"].ToString();

                        dr["SECTION1"] = ds2.Tables[0].Rows[0]["SECTION1"].ToString();
                        dr["SECTION2"] = ds2.Tables[0].Rows[0]["SECTION2"].ToString();
                        dr["SECTION3"] = ds2.Tables[0].Rows[0]["SECTION3"].ToString();
                        dr["SECTION4"] = ds2.Tables[0].Rows[0]["SECTION4"].ToString();

                        dr["SEC1"] = ds2.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                        dr["SEC2"] = ds2.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                        dr["SEC3"] = ds2.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                        dr["SEC4"] = ds2.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                        dr["BEFORE"] = ds2.Tables[0].Rows[0]["BEFORE"].ToString().GetZero();

                        dr["G"] = ds2.Tables[0].Rows[0]["INOUTETC"].ToString().GetZero();
                    }

                    // 금액을 한글로 표기한다.
                    decimal moneyValue = GetGridMoney(code);
                    string etcValue = GetGridEtc(code);
                    dr["MONEY"] = moneyValue;
                    dr["ETC"] = etcValue;
                    // The amount is formatted with thousands separators and at most two decimals
                    // before conversion. 1234500 becomes 1,234,500, and 1234.5 becomes 1,234.5.
                    // The IOPERS column carries the resulting text.
                    dr["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", moneyValue));
                    dr["YEAR"] = this._year.GetZero();
                    // The start date text loses its dashes and is parsed as an integer, so a value
                    // of the form yyyy-MM-dd becomes yyyyMMdd. Text that does not parse throws and
                    // is handled by the catch block.
                    dr["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

                    sbQuery = new StringBuilder();

                    // This sum reads the base CASHGUBUN table without the suffix. It covers every
                    // row for the code from sDate through the range end.
                    sbQuery.AppendLine(" SELECT sum(money) as tMoney ");
                    sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    sbQuery.AppendLine(" WHERE CODE = " + ToSqlLiteral(code.GetZero()));
                    sbQuery.AppendLine(" AND IODATE1 BETWEEN '" + sDate + "' AND '" + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").ToString()) + "'");

                    DataSet ds1 = DataAccess.GetDataSet(sbQuery.ToString());

                    // An aggregate without GROUP BY returns exactly one row even when nothing
                    // matches, so Rows[0] exists. Its tMoney is null when no rows are summed.
                    dr["HEAP"] = ds1.Tables[0].Rows[0]["tMoney"].ToString().GetZero();

                    _printTable.Rows.Add(dr);
                    seq++;
                }

                System.Console.WriteLine(this._printTable.Rows.Count.ToString());

                // This report sets no title. When USEFASTREPORT is off, the built table is not
                // shown.
                if (Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 fr = new BraneVex.Forms.공통.새레포트출력();

                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        fr._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                        fr._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                    fr._reportName = "spanlist_vote_swyedarm.frx";
                    fr._printMode = false;
                    fr._dataTable = _printTable;
                    fr.Show();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
    }
}
