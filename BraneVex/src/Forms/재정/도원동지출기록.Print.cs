/*
 * Builds the print output and the backup copy for this expense form. The click handler computes
 * the accounting year into _year, reads the combo's print type and sends control to one print
 * routine, a dialog or nothing. PrintType1, PrintType2 and PrintType5 each build a table with the
 * schema of TableNames.SAMPLE_CASH_IODETAIL1D from the detail grid rows. They add the item's
 * section names and codes looked up by CODE and YEAR, then give the table to 새레포트출력 with a report
 * file name. PrintType2 and PrintType5 share the _printTable field, and PrintType5 also keeps a
 * running balance per item in a column it adds to the combo's data source. insertBckuUpLog copies
 * one record of _tableName into COLLECT_BACKUP.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using LanroTec = IxveNix.Win.Constants.LanroTec;
using TableNames = IxveNix.Win.Constants.TableNames;

using CodeVendor.Controls;

using BraneVex.Forms.공통;

using BraneVex.Forms.인쇄;
namespace BraneVex.Forms.재정
{
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        #region EVENT
        /// <summary>
        /// Copies every row of _tableName whose U equals u into COLLECT_BACKUP. The two trailing
        /// columns are filled with literals: COLLECT_GUBUN gets tagetTable and WORKMAN gets the
        /// logged-in user name. The four remaining arguments go straight to DataAccess.Execute. The
        /// returned row count is not checked, and any exception is shown through DisplayError and
        /// not rethrown, so callers cannot tell whether the copy happened.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            try
            {
                // The INSERT column list and the SELECT list must stay the same length and order.
                // The SELECT list has the same table columns, followed by the two literals that
                // line up with COLLECT_GUBUN and WORKMAN at the end of the INSERT list.
                StringBuilder strSql = new StringBuilder();

                strSql.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                strSql.AppendLine(" ( ");
                strSql.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], [IOPERS0],");
                strSql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                strSql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                strSql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                strSql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                strSql.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                strSql.AppendLine(" ) ");
                strSql.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], [IOPERS0],");
                strSql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                strSql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                strSql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                strSql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                // Single quotes in each literal are doubled so they stay inside the quoted value,
                // for example tagetTable "a'b" is written as 'a''b'. A null tagetTable becomes an
                // empty string.
                strSql.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + (tagetTable ?? string.Empty).Replace("'", "''") + "' , '" + SqlLiteral(Constants.Login.USERNAME) + "'");
                strSql.AppendLine(" FROM " + _tableName );
                // A null u becomes '' here, so the WHERE clause then matches only rows whose U is
                // an empty string.
                strSql.AppendLine(" WHERE [U] = '" + (u ?? string.Empty).Replace("'", "''") + "'" );

                int result = DataAccess.Execute(strSql.ToString(), gubun, gubun1, id, name);

            }
            catch (Exception exc)
            {
                DisplayError(base.Name, exc.Message, exc);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Turns any value into text for a single-quoted SQL literal by doubling each quote, so
        /// "ab'c" becomes "ab''c". A null value gives an empty string.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return (Convert.ToString(value) ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Reads comboPrintType.Text and sends control to the matching print routine. The
        /// comparisons are exact string matches, so a combo text that matches none of the branches
        /// does nothing.
        /// </summary>
        private void btnPrintNew_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;
                // _year is computed from the start date before the type check. PrintType5 reads it
                // when it sums the year's amounts, so this assignment has to run before any print
                // routine.
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, 
                    Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // With no print type selected, the handler returns after resetting NumberEntered
                // and _year and prints nothing.
                if (comboPrintType.SelectedIndex < 0) return;
                // The double negation comes down to one rule. The branch is taken when the text is
                // one of the four list types or is "출금전표", and all five of these share PrintType1.
                if (!(!comboPrintType.Text.Equals("지출내역서")
                    && !comboPrintType.Text.Equals("지출내역서(수령인포함)")
                    && !comboPrintType.Text.Equals("항목별지출내역서")
                    && !comboPrintType.Text.Equals("항목별지출내역서(수령인포함)"))
                       || comboPrintType.Text.Equals("출금전표"))
                {
                    // Only the PrintType1 path checks for an empty grid. The other print types go
                    // ahead with zero rows.
                    if (detail1DataGridView.Rows.Count == 0)
                    {
                        InformationMessage("출력할 내역이 없습니다.", IsSound);
                        return;
                    }

                    PrintType1();
                }
                else if (comboPrintType.Text.Equals("출금의뢰서"))
                {
                    // Opens the withdrawal-request printout as a modal dialog for the chosen date
                    // range. Unlike the report viewers below, this handler waits here until the
                    // dialog is closed.
                    출금의뢰서인쇄 출금의뢰서인쇄 = new 출금의뢰서인쇄();
                    출금의뢰서인쇄._startDay = timeIODateStart.Value;
                    출금의뢰서인쇄._endDay = timeIODateEnd.Value;
                    // MdiParent is cast to MDIForm. If it is a different form type the cast
                    // throws, and the catch below shows the error.
                    출금의뢰서인쇄._mdiForm = (MDIForm)this.MdiParent;
                    출금의뢰서인쇄.ShowDialog();
                }
                else if (comboPrintType.Text.Equals("지출결의서"))
                {
                    // The environment name is trimmed and lower-cased before it is compared, so
                    // differences in case or surrounding spaces in LanroTec.C_ENV still select the
                    // same routine.
                    if (LanroTec.C_ENV.Trim().ToLower().Equals("branorex"))
                    {
                        PrintType5();
                    }
                    else if (LanroTec.C_ENV.Trim().ToLower().Equals("lorritro"))
                    {
                        PrintType4();
                    }
                    else if (LanroTec.C_ENV.Trim().ToLower().Equals("welvaren"))
                    {
                        PrintType3();
                    }
                    else
                    {
                        // Any environment value not matched above uses PrintType2.
                        PrintType2();
                    }

                }
                else if (comboPrintType.Text.Equals("항목별 지출합계내역서"))
                {
                    // This is the only branch that calls PrintType6. PrintType1 also has a report
                    // name for this text, but it is reached only through the branch above.
                    PrintType6();
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region 출력유형
        /// <summary>
        /// Builds the list-style report table from the grid and opens it in 새레포트출력. The table is
        /// local to this method, unlike _printTable in the other routines. Every grid cell read
        /// here must hold a value, because calling ToString on a null Value throws and the whole
        /// print stops in the catch.
        /// </summary>
        private void PrintType1()
        {
            try
            {
                #region 지출내역서
                StringBuilder sqlun = new StringBuilder();

                // Only the schema of this query's result is used, because Clone copies the columns
                // and not the rows. Any change to that table's columns changes which row["..."]
                // assignments are valid.
                sqlun.AppendLine(" SELECT * ");
                sqlun.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet uDs = DataAccess.GetDataSet(sqlun.ToString());
                DataTable uDt = uDs.Tables[0];

                DataTable printTable = uDt.Clone();

                DataGridViewRowCollection rows = detail1DataGridView.Rows;
                int ordNum = 1;

                foreach (DataGridViewRow item in rows)
                {
                    // When chkSelectedPrint is checked, unselected rows are skipped but still
                    // walked in grid order. The printed rows therefore keep their on-screen order.
                    if (chkSelectedPrint.Checked && !item.Selected) continue;

                    DataRow row = printTable.NewRow();
                    row["CODE"] = Code.GetZero(item.Cells["CODE"].Value.ToString());
                    row["IOSECTION"] = item.Cells["IOSECTION"].Value.ToString();
                    row["IOSECTIONS"] = item.Cells["IOSECTIONS"].Value.ToString();
                    // ORD numbers only the printed rows, from 1 up, so selecting grid rows 2 and 5
                    // prints them with ORD 1 and 2.
                    row["ORD"] = ordNum;
                    row["IO"] = 1;
                    row["IODATE1"] = item.Cells["IODATE1"].Value.ToString();
                    row["IOPERS"] = item.Cells["IOPERS"].Value.ToString();
                    row["IOPERS0"] = item.Cells["IOPERS0"].Value.ToString();
                    // MONEY is stored as a decimal here. PrintType2 and PrintType5 store the
                    // Code.GetZero result directly and leave the conversion to the column type.
                    row["MONEY"] = Convert.ToDecimal(Code.GetZero(item.Cells["MONEY"].Value.ToString()));
                    row["ETC"] = item.Cells["ETC"].Value.ToString();
                    row["PART"] = item.Cells["BUSEO"].Value.ToString();

                    row["OUTCASHORD"] = Code.GetZero(item.Cells["OUTCASHORD"].Value.ToString());
                    row["OUTCASHCODE"] = item.Cells["OUTCASHCODE"].Value.ToString();
                    row["OFFNAME"] = item.Cells["OFFNAME"].Value.ToString();
                    sqlun = new StringBuilder();
                    sqlun.AppendLine(" SELECT * ");
                    // Looks up the item's section names and codes by CODE and YEAR, making one
                    // query per printed row. Only the first matching row is used. When nothing
                    // matches, the SECTION and SEC columns stay null for that row.
                    sqlun.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sqlun.AppendLine(" WHERE CODE = '" + SqlLiteral(Code.GetZero(item.Cells["CODE"].Value.ToString())) + "'");
                    sqlun.AppendLine(" AND YEAR = '" + SqlLiteral(Code.GetZero(item.Cells["YEAR"].Value.ToString())) + "'");
                    DataSet set = DataAccess.GetDataSet(sqlun.ToString());
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        row["SECTION1"] = set.Tables[0].Rows[0]["SECTION1"].ToString();
                        row["SECTION2"] = set.Tables[0].Rows[0]["SECTION2"].ToString();
                        row["SECTION3"] = set.Tables[0].Rows[0]["SECTION3"].ToString();
                        row["SECTION4"] = set.Tables[0].Rows[0]["SECTION4"].ToString();

                        row["SEC1"] = Code.GetZero(set.Tables[0].Rows[0]["SEC1"].ToString());
                        row["SEC2"] = Code.GetZero(set.Tables[0].Rows[0]["SEC2"].ToString());
                        row["SEC3"] = Code.GetZero(set.Tables[0].Rows[0]["SEC3"].ToString());
                        row["SEC4"] = Code.GetZero(set.Tables[0].Rows[0]["SEC4"].ToString());
                    }
                    
                    printTable.Rows.Add(row);
                    ordNum++;
                }

                새레포트출력 세레포트출력 = new 새레포트출력();
                세레포트출력._title = txtTitle.Text;
                세레포트출력._cashlistname = _cashlist;
                // The total is taken from the formatted text box with its thousands separators
                // removed, so "1,234,000" becomes 1234000. An empty or non-numeric box throws, and
                // no report is opened.
                세레포트출력._formulaTotalMoney = Convert.ToDecimal(txtTotal.Text.Replace(",", ""));
                // If the start and end values are the same, the span shows one date. Otherwise it
                // shows "start ~ end", with each part formatted by DimodeDate.GetTimeType2.
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    세레포트출력._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    세레포트출력._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) +
                                  " ~ " +
                                  DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                }

                // Maps the combo text to a report file. If no text matches, _reportName keeps its
                // default value.
                if (comboPrintType.Text.Equals("지출내역서"))
                {
                    세레포트출력._reportName = "spanlist.frx";
                }
                else if (comboPrintType.Text.Equals("지출내역서(수령인포함)"))
                {
                    세레포트출력._reportName = "spanlist_rp.frx";
                }
                else if (comboPrintType.Text.Equals("항목별지출내역서"))
                {
                    세레포트출력._reportName = "spanlist_code.frx";
                }
                else if (comboPrintType.Text.Equals("항목별지출내역서(수령인포함)"))
                {
                    세레포트출력._reportName = "spanlist_rp_code.frx";
                }
                else if (comboPrintType.Text.Equals("항목별 지출합계내역서"))
                {
                    세레포트출력._reportName = "spanlist_summoney.frx";
                }
                else if (comboPrintType.Text.Equals("출금전표"))
                {
                    세레포트출력._reportName = "spanlist_cashout.frx";
                }
                세레포트출력._printMode = false;
                세레포트출력._dataTable = printTable;
                // Show opens the report without blocking, so the form stays usable while the
                // report is open.
                세레포트출력.Show();
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the vote-style report table from the grid into the shared _printTable field and
        /// opens spanlist_vote.frx. The report is opened only when USEFASTREPORT is set. Otherwise
        /// _printTable is filled and nothing is shown.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                #region 지출결의서
                StringBuilder sqlun = new StringBuilder();

                sqlun.AppendLine(" SELECT * ");
                sqlun.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet uDs = DataAccess.GetDataSet(sqlun.ToString());
                DataTable uDt = uDs.Tables[0];

                // _printTable is replaced on each call, so any table built by an earlier
                // PrintType2 or PrintType5 call is discarded.
                _printTable = uDt.Clone();

                DataGridViewRowCollection rows = detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection selectRows = detail1DataGridView.SelectedRows;

                // When chkSelectedPrint is checked, the rows come from SelectedRows in that
                // collection's order, not from walking Rows and skipping unselected ones as
                // PrintType1 does.
                int rowCount = chkSelectedPrint.Checked ? selectRows.Count : rows.Count;

                DataGridViewRow[] dgvrow = new DataGridViewRow[rowCount];

                for (int i = 0; i < rowCount; i++)
                {
                    // With the box checked and no rows selected, rowCount is 0 and the report
                    // opens with an empty table.
                    dgvrow[i] = chkSelectedPrint.Checked ? selectRows[i] : rows[i];
                }

                int ordNum = 1;
                foreach (DataGridViewRow item in dgvrow)
                {
                    DataRow row = _printTable.NewRow();
                    row["CODE"] = Code.GetZero(item.Cells["CODE"].Value.ToString());
                    row["ORD"] = ordNum;
                    row["IO"] = 1;
                    row["IODATE1"] = item.Cells["IODATE1"].Value.ToString();
                    row["IOPERS"] = item.Cells["IOPERS"].Value.ToString();
                    row["IOPERS0"] = item.Cells["IOPERS0"].Value.ToString();
                    // Unlike PrintType1, this routine also copies YEAR and WEEKS from the grid,
                    // and IOSECTION comes from the grid row rather than from the lookup table.
                    row["MONEY"] = Code.GetZero(item.Cells["MONEY"].Value.ToString());
                    row["ETC"] = item.Cells["ETC"].Value.ToString();
                    row["YEAR"] = item.Cells["YEAR"].Value.ToString();
                    row["WEEKS"] = item.Cells["WEEKS"].Value.ToString();
                    row["OUTCASHORD"] = Code.GetZero(item.Cells["OUTCASHORD"].Value.ToString());
                    row["OUTCASHCODE"] = item.Cells["OUTCASHCODE"].Value.ToString();
                    row["IOSECTION"] = item.Cells["IOSECTION"].Value.ToString();
                    row["IOSECTIONS"] = item.Cells["IOSECTIONS"].Value.ToString();
                    sqlun = new StringBuilder();
                    sqlun.AppendLine(" SELECT * ");
                    sqlun.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sqlun.AppendLine(" WHERE CODE = '" + SqlLiteral(Code.GetZero(item.Cells["CODE"].Value.ToString())) + "'");
                    sqlun.AppendLine(" AND YEAR = '" + SqlLiteral(Code.GetZero(item.Cells["YEAR"].Value.ToString())) + "'");
                    DataSet set = DataAccess.GetDataSet(sqlun.ToString());
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        row["SECTION1"] = set.Tables[0].Rows[0]["SECTION1"].ToString();
                        row["SECTION2"] = set.Tables[0].Rows[0]["SECTION2"].ToString();
                        row["SECTION3"] = set.Tables[0].Rows[0]["SECTION3"].ToString();
                        row["SECTION4"] = set.Tables[0].Rows[0]["SECTION4"].ToString();

                        row["SEC1"] = Code.GetZero(set.Tables[0].Rows[0]["SEC1"].ToString());
                        row["SEC2"] = Code.GetZero(set.Tables[0].Rows[0]["SEC2"].ToString());
                        row["SEC3"] = Code.GetZero(set.Tables[0].Rows[0]["SEC3"].ToString());
                        row["SEC4"] = Code.GetZero(set.Tables[0].Rows[0]["SEC4"].ToString());
                    }
                    row["PART"] = item.Cells["BUSEO"].Value.ToString();
                    _printTable.Rows.Add(row);
                    ordNum++;
                }

                // The whole display depends on this flag. The table is built either way, but it is
                // shown only when the flag is true.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 세레포트출력 = new 새레포트출력();
                    세레포트출력._title = txtTitle.Text.Trim();
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        세레포트출력._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        세레포트출력._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) +
                                      " ~ " +
                                      DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    세레포트출력._reportName = "spanlist_vote.frx";
                    세레포트출력._printMode = false;
                    세레포트출력._dataTable = _printTable;
                    세레포트출력.Show();
                }

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the vote report with a running balance per spending item. First, each item in
        /// scope gets a starting balance in AFTERTmp. Then every grid row adds its MONEY to its
        /// item's balance, and the row prints the new total as AFTER. It depends on _year from the
        /// click handler and on comboInputCode holding a DataTable.
        /// </summary>
        private void PrintType5()
        {
            try
            {
                #region 지출결의서
                StringBuilder sqlun = new StringBuilder();

                sqlun.AppendLine(" SELECT * ");
                sqlun.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet uDs = DataAccess.GetDataSet(sqlun.ToString());
                DataTable uDt = uDs.Tables[0];
                _printTable = uDt.Clone();

                // The item table is the combo's own data source, so the columns and values written
                // to it below stay on that table after this method returns.
                DataTable codetable = comboInputCode.DataSource as DataTable;
                DataRow[] codeRows = null;

                // Without the item table no balances can be computed, so the routine throws and
                // the catch shows this message instead of a report.
                if (codetable == null)
                {
                    string tryMessage = string.Format(@"
                        지출항목을 가져올 수 없습니다.
                        이 페이지는 2014-10-24 날짜로 주님기쁨의 교회 전용으로 개발된 페이지입니다.
                        개발자에게 문의해주시길 바랍니다.
                        ");

                    throw new Exception(tryMessage);
                }

                // A code in txtCode limits the balance pass to that one item. Items outside the
                // pass have AFTERTmp cleared, so their rows print without AFTER.
                if (txtCode.Text.Trim() != string.Empty)
                {
                    codeRows = codetable.Select("CODE = " + txtCode.Text);
                }
                else
                {
                    codeRows = codetable.Select();
                }

                // The columns are added only when they are missing, so repeated prints reuse them
                // instead of adding them again. SUMCount is added only together with AFTERTmp.
                if (!codetable.Columns.Contains("AFTERTmp"))
                {
                    codetable.Columns.Add("AFTERTmp");
                    codetable.Columns.Add("SUMCount");
                }

                // Every item's balance is cleared before each print so values from an earlier
                // print do not carry over. Items that get no new start value below then print no
                // AFTER.
                foreach (DataRow codeRow in codetable.Rows)
                {
                    codeRow["AFTERTmp"] = DBNull.Value;
                }

                string accountCycle = Constants.Cash.CASHDAY;

                // The accounting cycle bounds for _year come from DimodeDate. The period bounds
                // below come from the pickers formatted as yyyyMMdd.
                string startDayofcycle = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, _year, accountCycle, Constants.Cash.INPUTMETHOD);

                string endDayofcycle = DimodeDate.GetEndDayType1(LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, _year, accountCycle, Constants.Cash.INPUTMETHOD);

                string startDatetxt = timeIODateStart.SelectedDay.ToString("yyyyMMdd");
                string endDatetxt = timeIODateEnd.SelectedDay.ToString("yyyyMMdd");

                // Runs four sum queries for each item in scope and keeps them in a fixed order.
                // Only rows 1 and 3 feed the start balance.
                foreach (DataRow item in codeRows)
                {
                    #region 이전 잔액 구하기
                    string sumCode = SqlLiteral(item["CODE"]);
                    sqlun = new StringBuilder();
                    // Each sum is wrapped in IsNull, so an item with no entries in a range gives
                    // 0, not NULL. The Convert.ToDecimal calls below rely on that.
                    sqlun.AppendLine("SELECT '결산시작 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sqlun.AppendLine("WHERE [YEAR] = " + _year);
                    sqlun.AppendLine("AND CODE = '" + sumCode + "'");
                    sqlun.AppendLine("AND IODATE1 BETWEEN '" + startDayofcycle + "' AND '" + endDayofcycle + "'");

                    sqlun.AppendLine("UNION ALL");

                    sqlun.AppendLine("SELECT '결산시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sqlun.AppendLine("WHERE [YEAR] = " + _year);
                    sqlun.AppendLine("AND CODE = '" + sumCode + "'");
                    sqlun.AppendLine("AND IODATE1 BETWEEN '" + startDayofcycle + "' AND '" + endDatetxt + "'");

                    sqlun.AppendLine("UNION ALL");

                    sqlun.AppendLine("SELECT '기간끝 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sqlun.AppendLine("WHERE [YEAR] = " + _year);
                    sqlun.AppendLine("AND CODE = '" + sumCode + "'");
                    sqlun.AppendLine("AND IODATE1 BETWEEN '" + endDatetxt + "' AND '" + endDayofcycle + "'");

                    sqlun.AppendLine("UNION ALL");

                    sqlun.AppendLine("SELECT '기간시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sqlun.AppendLine("WHERE [YEAR] = " + _year);
                    sqlun.AppendLine("AND CODE = '" + sumCode + "'");
                    sqlun.AppendLine("AND IODATE1 BETWEEN '" + startDatetxt + "' AND '" + endDatetxt + "'");

                    uDt = DataAccess.GetDataSet(sqlun.ToString()).Tables[0];

                    // If the result does not have exactly four rows, the item keeps a null
                    // AFTERTmp, and its grid rows print without AFTER.
                    if (uDt.Rows.Count == 4)
                    {
                        decimal part1SumMoney = Convert.ToDecimal(uDt.Rows[0]["SUMMONEY"]);
                        decimal part2SumMoney = Convert.ToDecimal(uDt.Rows[1]["SUMMONEY"]);
                        decimal part3SumMoney = Convert.ToDecimal(uDt.Rows[2]["SUMMONEY"]);
                        decimal part4SumMoney = Convert.ToDecimal(uDt.Rows[3]["SUMMONEY"]);

                        // The start balance is the cycle-to-period-end sum minus the
                        // period-start-to-period-end sum, which is the amount spent in the cycle
                        // before the period. For example, 500 − 200 = 300. The column has no
                        // declared type, so the value is kept as text and parsed back below.
                        item["AFTERTmp"] = part2SumMoney - part4SumMoney;
                    }
                    #endregion
                }

                int ordNum = 1;
                DataGridViewRowCollection rows = detail1DataGridView.Rows;

                // Every row is walked in grid order so the running balance counts all of them;
                // unselected rows are left out of the print below.
                int rowCount = rows.Count;

                DataGridViewRow[] dgvrow = new DataGridViewRow[rowCount];

                for (int i = 0; i < rowCount; i++)
                {
                    dgvrow[i] = rows[i];
                }

                // Grid order sets the running balance. With a start of 300, rows of 120 and 80 for
                // the same item print AFTER 420 and then 500.
                foreach (DataGridViewRow item in dgvrow)
                {
                    DataRow row = _printTable.NewRow();
                    object cashCode = Code.GetZero(item.Cells["CODE"].Value.ToString());
                    object cashMoney = Code.GetZero(item.Cells["MONEY"].Value.ToString());
                    string cashYear = item.Cells["YEAR"].Value.ToString();

                    row["CODE"] = cashCode;
                    row["ORD"] = ordNum;
                    row["MONEY"] = cashMoney;
                    row["YEAR"] = cashYear;

                    // IO is 2 here, while PrintType1 and PrintType2 write 1.
                    row["IO"] = 2;
                    row["IODATE1"] = item.Cells["IODATE1"].Value.ToString();
                    row["IOPERS"] = item.Cells["IOPERS"].Value.ToString();
                    row["IOPERS0"] = item.Cells["IOPERS0"].Value.ToString();
                    row["ETC"] = item.Cells["ETC"].Value.ToString();
                    row["WEEKS"] = item.Cells["WEEKS"].Value.ToString();

                    row["OUTCASHORD"] = Code.GetZero(item.Cells["OUTCASHORD"].Value.ToString());
                    row["OUTCASHCODE"] = item.Cells["OUTCASHCODE"].Value.ToString();

                    // The balance advances only when exactly one item row has this CODE and its
                    // AFTERTmp is set. If there is no match or more than one, the row prints
                    // without AFTER and the balance does not change.
                    DataRow[] findCodeRows = codetable.Select("CODE = " + cashCode);
                    if (findCodeRows.Length == 1 && findCodeRows[0]["AFTERTmp"] != DBNull.Value)
                    {
                        DataRow findCodeRow = findCodeRows[0];

                        // The balance is updated in place on the item row, so the next grid row
                        // with the same CODE continues from this total.
                        findCodeRow["AFTERTmp"] = Convert.ToDecimal(findCodeRow["AFTERTmp"]) + Convert.ToDecimal(cashMoney);

                        row["AFTER"] = findCodeRow["AFTERTmp"].ToString();
                    }
                    // This skip comes after the balance update, so unselected rows still move the
                    // balance and are simply not printed. ORD counts only the printed rows.
                    if (chkSelectedPrint.Checked && !item.Selected) continue;
                    sqlun = new StringBuilder();
                    sqlun.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sqlun.AppendLine(" WHERE CODE = '" + SqlLiteral(Code.GetZero(item.Cells["CODE"].Value.ToString())) + "'");
                    sqlun.AppendLine(" AND YEAR = '" + SqlLiteral(Code.GetZero(item.Cells["YEAR"].Value.ToString())) + "'");
                    DataSet set = DataAccess.GetDataSet(sqlun.ToString());
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        // In this routine IOSECTION, IOSECTIONS and BEFORE come from the item
                        // lookup, not from the grid row. When there is no match they stay null.
                        row["IOSECTION"] = set.Tables[0].Rows[0]["IOSECTION"].ToString();
                        row["IOSECTIONS"] = set.Tables[0].Rows[0]["IOSECTIONS"].ToString();

                        row["SECTION1"] = set.Tables[0].Rows[0]["SECTION1"].ToString();
                        row["SECTION2"] = set.Tables[0].Rows[0]["SECTION2"].ToString();
                        row["SECTION3"] = set.Tables[0].Rows[0]["SECTION3"].ToString();
                        row["SECTION4"] = set.Tables[0].Rows[0]["SECTION4"].ToString();
                        row["BEFORE"] = set.Tables[0].Rows[0]["BEFORE"].ToString();

                        row["SEC1"] = Code.GetZero(set.Tables[0].Rows[0]["SEC1"].ToString());
                        row["SEC2"] = Code.GetZero(set.Tables[0].Rows[0]["SEC2"].ToString());
                        row["SEC3"] = Code.GetZero(set.Tables[0].Rows[0]["SEC3"].ToString());
                        row["SEC4"] = Code.GetZero(set.Tables[0].Rows[0]["SEC4"].ToString());
                    }
                    // A printed row is added even when the lookup found nothing, so it can appear
                    // with only its grid values and AFTER.
                    _printTable.Rows.Add(row);
                    ordNum++;
                }

                // As in PrintType2, the report is shown only when USEFASTREPORT is set.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 세레포트출력 = new 새레포트출력();
                    세레포트출력._title = txtTitle.Text.Trim();
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        세레포트출력._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        세레포트출력._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) +
                                      " ~ " +
                                      DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    세레포트출력._reportName = "spanlist_vote.frx";
                    세레포트출력._printMode = false;
                    세레포트출력._dataTable = _printTable;
                    세레포트출력.Show();
                }

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called for "항목별 지출합계내역서". The try block holds no statements, so selecting that type
        /// produces no output.
        /// </summary>
        private void PrintType6()
        {
            try
            {
                #region 항목별 지출합계내역서 (출력안함)
                #endregion
            }
            catch (Exception exc)
            {
                // The method name is put in front of the message so the error shows where it came
                // from.
                DisplayError(base.Name, "PrintType6" + exc.Message, exc);
            }
        }
        #endregion
    }
}
