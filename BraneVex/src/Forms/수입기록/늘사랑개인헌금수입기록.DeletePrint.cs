/*
 * Deletes the selected personal offering records, logs print runs, and refreshes the summary grids
 * on this form. Deletion goes row by row: each record is copied into COLLECT_BACKUP, removed from
 * the table named by Constants.Cash.CASHGUBUNEACH, and written to the cash history. After the loop
 * the main grid and the summary grids are refilled. The five summary methods follow one pattern:
 * build a condition list (date range, IO = 1, the 종합/일반 radio choice and any extra filter), group
 * money by CODE and IOSECTIONS, bind the result to a grid, and total it into a text box. Shared
 * state includes _dayArrayList, _cashYear, _blSearching and _writeSearchString.
 */
using System;
using System.Text;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win;

using BraneVex;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 늘사랑개인헌금수입기록.
    /// </summary> 
    public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
    {

        #region 컨테인 이벤트 처리 및 함수

        #region 하단 버튼 관련 이벤트 처리 합수 : btnDelete_Click, btnPrint_Click

        /// <summary>
        /// Deletes every selected row except rows marked 종합 or 종합헌금, then refills the grid and the
        /// summaries. Selecting more than one row adds a confirmation step. Every exit, including
        /// the early returns and a caught exception, passes through finally, which shows the button
        /// again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is hidden so it cannot be clicked a second time while the SQL runs.
                // Only the finally block makes it visible again.
                btnDelete.Visible = false;
                // This check runs before the current-row check. When several rows are selected,
                // the user answers this prompt and then the general confirmation below, so two
                // prompts appear.
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
                    {

                        return;
                    }
                }
                // Without a current row nothing has been picked, so the method returns before any
                // SQL is built.
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }
                
                // Every deletion passes this confirmation. Cancel returns with no database change.
                if (ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel)
                {

                    return;
                }

                #region Declare

                // These variables keep the values of the last processed row after the loop ends.
                // hiopersid and iopers are then passed to FillSumPersonGroupCode, so the personal
                // summary shows the last deleted person. If every selected row is skipped, both
                // stay empty.
                string hiopersid = string.Empty;
                string iopers    = string.Empty;
                double money     = 0;
                string iosection = string.Empty;
                string etc       = string.Empty;

                StringBuilder sql = new StringBuilder();
                // The server date and the time are read once. Every history entry written by this
                // batch therefore carries the same stamp.
                string strDate    = DimodeDate.GetServerYearMonthDay10();
                string strTime    = DimodeDate.GetCurrentDateTimeType5();

                // alPK is cleared and refilled inside the loop, so each history entry carries only
                // the key of its own row.
                ArrayList alPK      = new ArrayList();
                #endregion

                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    // Rows whose TOTALOFFERING cell reads "종합" or "종합헌금" are neither backed up nor
                    // deleted. A null Value in any cell read here throws on ToString, and the
                    // catch block handles it.
                    if (!(dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합")) && !(dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금")))
                    {
                        alPK.Clear();

                        // U is the only key used to select the row for the backup and to delete
                        // it.
                        string strU = dr.Cells["U"].Value.ToString();

                        string iodate1 = dr.Cells["IODATE1"].Value.ToString();
                        // MONEY passes through Code.GetZero before the conversion. The number is
                        // used only in the log text.
                        money = Convert.ToDouble(Code.GetZero(dr.Cells["MONEY"].Value));
                        hiopersid = dr.Cells["IOPERSID"].Value.ToString();
                        iopers    = dr.Cells["IOPERS"].Value.ToString();
                        iosection = dr.Cells["IOSECTIONS"].Value.ToString();
                        etc       = dr.Cells["ETC"].Value.ToString();

                        alPK.Add(new DictionaryEntry(hiopersid, iopers));
                        
                        // Hyphens are removed, so a yyyy-MM-dd value becomes yyyyMMdd. Each day is
                        // added to _dayArrayList once, no matter how many deleted rows share it.
                        if (!(_dayArrayList.Contains(iodate1.Replace("-", "").ToString())))
                        {
                            _dayArrayList.Add(iodate1.Replace("-", "").ToString());
                        }
  
                        // A new builder is created for each row so the SQL of the previous row is
                        // not carried into this statement.
                        sql = new StringBuilder();

                        #region UPDATE, INSERT

                        // The backup copies every listed column of the row. It adds two values:
                        // COLLECT_GUBUN is set to the table-name constant and WORKMAN to the
                        // logged-in user name.
                        sql.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                        sql.AppendLine(" ( ");
                        sql.AppendLine(" U, [ID], [IO], [IODATE], [IOWRITEDATE], [IOPERSID], [IOPERS], ");
                        sql.AppendLine(" [IOPERSHID], [SEC1], [SEC2], [SEC3], [SEC4], [MONEY], [RECEIT], ");
                        sql.AppendLine(" [IOSECTION], [ETC], [IODATE1], [YEAR], [IOSECTIONS], [ORD], [MONTH], ");
                        sql.AppendLine(" [WEEKS], [CODE], [TYPE], [inputdate], [part], [usrname], [partner], ");
                        sql.AppendLine(" [countman], [countpart], [obankcode], [obankaccount], [ibankcode], [ibankaccount], [ICHEOKNOK], ");
                        sql.AppendLine(" [TOTALOFFERING], [OBANKNAME], [SLIP], [IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                        sql.AppendLine(" ) ");
                        sql.AppendLine(" SELECT U, [ID], [IO], [IODATE], [IOWRITEDATE], [IOPERSID], [IOPERS], ");
                        sql.AppendLine(" [IOPERSHID], [SEC1], [SEC2], [SEC3], [SEC4], [MONEY], [RECEIT], ");
                        sql.AppendLine(" [IOSECTION], [ETC], [IODATE1], [YEAR], [IOSECTIONS], [ORD], [MONTH], ");
                        sql.AppendLine(" [WEEKS], [CODE], [TYPE], [inputdate], [part], [usrname], [partner], ");
                        sql.AppendLine(" [countman], [countpart], [obankcode], [obankaccount], [ibankcode], [ibankaccount], [ICHEOKNOK], ");
                        // A null user name becomes an empty string. Single quotes are doubled so
                        // the SQL string literal stays closed.
                        sql.AppendLine(" [TOTALOFFERING], [OBANKNAME], [SLIP], [IBANKNAME], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + (Constants.Login.USERNAME ?? "").Replace("'", "''") + "'");
                        // The same constant is the source table here and the COLLECT_GUBUN value
                        // written just above.
                        sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                        sql.AppendLine(" WHERE [U] = '" + strU.Replace("'", "''") + "'");

                        // The insert must run before the DELETE below, because the SELECT copies
                        // the row while it still exists. This overload also receives the form
                        // name, the action "삭제" and the person key. Its return value is
                        // overwritten by the next call.
                        int result = DataAccess.Execute(
                                            sql.ToString(),
                                            Name,
                                            "삭제",
                                            hiopersid,
                                            iopers 
                                            );
                        // The DELETE targets the same U value as the backup, with the same quote
                        // doubling.
                        result = DataAccess.Execute("DELETE " + Constants.Cash.CASHGUBUNEACH + " WHERE [U] = '" + strU.Replace("'", "''") + "'");
                        #endregion                    
                        // The log line joins the table name, U, section, name, ID, money and etc
                        // with slashes. For example, U "17", section "감사", name "A", ID "3", money
                        // 50000 and an empty etc give a tail of "17/감사/A/3/50000/".
                        string logData = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                            Constants.Cash.CASHGUBUNEACH,
                                                            strU,
                                                            iosection,
                                                            iopers,
                                                            hiopersid,
                                                            money,
                                                            etc);

                        // One history entry is written for each deleted row, using the shared date
                        // and time from before the loop.
                        IxveNix.Win.DataAccess.WriteHistoryCash(logData, Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alPK, strDate, strTime);
                    }
                }
                int row = detail1DataGridView.CurrentRow.Index;

                // The main grid is refilled from the database first. The three summaries are then
                // recomputed over the current date range and radio filter. The personal summary
                // uses the ID and name of the last processed row.
                ReFillCashGubunEach();
                        
                FillSumGroupCode();
                FillSumCountManGroupCode();
                FillSumPersonGroupCode(hiopersid, iopers);
                FillLoadAfterCount();

                // The cash and bank-book summaries are refreshed only when chkGbn is checked.
                if (chkGbn.Checked == true)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                // The flag is reset to false only after a delete that finished without an
                // exception.
                _blSearching = false;

            }
            catch (Exception ex)
            {
                // Each row's backup and delete run as separate statements. Rows handled before a
                // failure stay deleted, and the message is shown through DisplayError.
                DisplayError(Name, ex.Message, ex);

            }
            finally
            {
                btnDelete.Visible = true;
            }
        }
        /// <summary>
        /// Writes print history, warns when the grid count differs from the stored count, and then
        /// calls PrintDataFast. The button is disabled during the work and re-enabled in finally.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // _cashYear is recomputed from the start date before the empty-grid check. It is
                // updated even when nothing gets printed.
                _cashYear = DimodeDate.GetCashYear(
                                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                    Constants.Cash.CASHGUBUNBASIC,
                                    timeIODateStart.Value,
                                    Constants.Cash.CASHDAY,
                                    Constants.Cash.INPUTMETHOD);

                // This line runs before the empty check, but the finally block re-enables the
                // button on that early return as well.
                btnPrint.Enabled = false;
                if (detail1DataGridView.Rows.Count == 0)
                {
                    InformationMessage("출력할 내용이 없습니다.");
                    return;
                }

                //한번 인쇄할 때마다 이력 남기기

                string strDate = DimodeDate.GetServerYearMonthDay10();
                string strTime = DimodeDate.GetCurrentDateTimeType5();
                //인쇄기록의 PK값으로 처리
                ArrayList alPK1 = new ArrayList();
                // Print entries are not tied to one record, so this fixed pair is the history key
                // for all of them.
                alPK1.Add(new DictionaryEntry("-1", "없음"));


                //인쇄시 DataGridView와 원본에 건수의 차이가 생기는 지 모니터링 한다.
                double cntOrg = CashCode.GetSumCount(Constants.Cash.CASHGUBUNEACH
                    , "1", timeIODateStart.Value.Replace("-", "")
                    , timeIODateStart.Value.Replace("-", "")
                    , Constants.RdnameDef.RECEIPTSFROM
                    , Constants.RdnameDef.RECEIPTSTO
                    );
                // cntOrg is the stored count with the start date used as both bounds, so only the
                // start day is counted even when the end date differs. For example, 15 stored
                // records and 12 grid rows produce a message with [15] and [12], which is shown
                // and also logged.
                double cntDv = detail1DataGridView.Rows.Count;
                if (!(cntOrg.Equals(cntDv)))
                {
                    string message = "해당일자로 입력된 것은 [" + cntOrg.ToString() + "]건, 현재 조건으로 검색한 것은 [" + cntDv.ToString() + "]건 입니다. ";
                    InformationMessage(message);
                    IxveNix.Win.DataAccess.WriteHistoryCash(message, Name, "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alPK1, strDate, strTime);
                }


                // The search conditions are logged first, then the count and amount shown on the
                // form. All print entries share one date and time.
                IxveNix.Win.DataAccess.WriteHistoryCash(_writeSearchString,
                                        Name, "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alPK1, strDate, strTime);

                //인쇄시 조회위치의 정보를 Log에 처리
                IxveNix.Win.DataAccess.WriteHistoryCash(
                                        "건수[" + txtTotalCount.Text + "], 금액[" + txtTotal.Text + "]",
                                        Name, "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alPK1, strDate, strTime);
               

                // Printing starts only after every history entry has been written. If any write
                // throws, the catch runs and nothing is printed.
                PrintDataFast();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);

            }
            finally
            {
                btnPrint.Enabled = true;
            }
        }

        #endregion

        #region 가감산 입력 및 합계 처리 : btnSearchSum_Click, FillSumGroupCode, FillSumCountManGroupCode, FillSumPersonGroupCode, FillSumByCash, FillSumByTong

        /// <summary>
        /// This button refreshes only the general summary grid, not the per-person, count-man, cash
        /// or bank-book grids.
        /// </summary>
        private void btnSearchSum_Click(object sender, EventArgs e)
        {
            FillSumGroupCode();
        }

        /// Summary
        /// 일반/종합 헌금 합계 부분에 대한 쿼리
        /// Remarks
        private void FillSumGroupCode()
        {
            // Totals records in the selected date range by CODE and IOSECTIONS into
            // sumDataGridView and writes the overall sum to txtCalculatSum. The 종합/일반 radio choice
            // filters the rows.
            try
            {
                #region UPDATE, INSERT

                StringBuilder sql = new StringBuilder();


                sql = new StringBuilder();
                // The whole table is updated, not just the date range. NULL TOTALOFFERING values
                // become '' before the SELECT below filters on that column.
                sql.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(" SET [TOTALOFFERING] = '' ");
                sql.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int result = DataAccess.Execute(
                                    sql.ToString(),
                                   Name,
                                    "적용",
                                    "-1",
                                    "없음");


                ArrayList listWhere = new ArrayList();

                // Both dates lose their hyphens and are converted to int, for example yyyyMMdd. A
                // value that does not parse throws FormatException, which the catch below handles.
                listWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                //집계에는 전부 User 입력이다.
                listWhere.Add(new DictionaryEntry("IO", 1));
                // The two radio checks are independent. When neither is checked, no TOTALOFFERING
                // condition is added and every row in the range is counted.
                if (radioTotal.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                sql = new StringBuilder();

                // The result has one row for each CODE and IOSECTIONS pair, with MONEY summed and
                // rows ordered by CODE.
                sql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(SQLStringBuilder.GetWhere(listWhere, SQLStringBuilder.AndOr.And));
                sql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                #endregion
                DataSet ds = DataAccess.GetDataSet(sql.ToString());
                // The first table of the result becomes the data source. Column index 2 is the
                // summed MONEY, which gets the right alignment and number format.
                sumDataGridView.DataSource = ds.Tables[0];
                
                sumDataGridView.SortDisable();

                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 85 });
                sumDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // With this custom format, 1234567.5 shows as "1,234,567.5", and a zero amount
                // shows as an empty cell because every digit is optional.
                sumDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                // The total is cleared first, so an empty result leaves the box blank after the
                // early return.
                txtCalculatSum.Text = "";

                if (ds.Tables[0].Rows.Count == 0) return;

                // Only the first row is checked for an empty MONEY. Otherwise Compute sums the
                // MONEY column over all rows: for example, 30000 and 12000 give 42000.
                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculatSum.Text = "";
                else
                {
                    decimal sum = Convert.ToDecimal((ds.Tables[0].Compute("Sum(MONEY)", "")));
                    // "{0:#,##0}" shows whole numbers with group separators, so 42000 becomes
                    // "42,000" and zero shows as "0".
                    txtCalculatSum.Text = string.Format("{0:#,##0}", sum);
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

        /// Summary
        /// 집계대상자(CountMan) 일반/종합 헌금 합계 부분에 대한 쿼리
        /// Remarks
        private void FillSumCountManGroupCode()
        {
            // Works like FillSumGroupCode but narrows the rows by the counting person and part
            // chosen in the combo boxes. It writes to sumCountManDataGridView and
            // txtCalculateCountManSum.
            try
            {
                #region UPDATE, INSERT

                StringBuilder sql = new StringBuilder();


                sql = new StringBuilder();
                sql.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(" SET [TOTALOFFERING] = '' ");
                sql.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int result = DataAccess.Execute(
                                    sql.ToString(),
                                   Name,
                                    "적용",
                                    "-1",
                                    "없음");


                ArrayList listWhere = new ArrayList();

                listWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                //집계대상자 정보를 활용
                listWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                // The COUNTMAN text is trimmed but COUNTPART is passed as typed. Both are added
                // even when empty.
                listWhere.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));


                //집계에는 전부 User 입력이다.
                listWhere.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                sql = new StringBuilder();

                sql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(SQLStringBuilder.GetWhere(listWhere, SQLStringBuilder.AndOr.And));
                sql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                #endregion
                DataSet ds = DataAccess.GetDataSet(sql.ToString());
                sumCountManDataGridView.DataSource = ds.Tables[0];

                sumCountManDataGridView.SortDisable();

                sumCountManDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumCountManDataGridView.ColumnsSize(new int[] { 45, 70, 85 });
                sumCountManDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumCountManDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                txtCalculateCountManSum.Text = "";

                if (ds.Tables[0].Rows.Count == 0) return;

                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculateCountManSum.Text = "";
                else
                {
                    decimal sum = Convert.ToDecimal((ds.Tables[0].Compute("Sum(MONEY)", "")));
                    txtCalculateCountManSum.Text = string.Format("{0:#,##0}", sum);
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

        /// Summary
        /// 개인별 합계
        /// 종합일/일반 구분을 넣고, 데이터가 한 건도 없을 때도 합계를 "" 공백으로 처리하도록 함.
        /// Remarks
        private void FillSumPersonGroupCode(string iopersid, string iopers)
        {
            // Totals one person's records by CODE and IOSECTIONS into sumPerDataGridView and
            // txtCalculatePerSum. Unlike the other summaries, it does not first turn NULL
            // TOTALOFFERING values into ''.
            try
            {
                #region UPDATE, INSERT

                StringBuilder sql = new StringBuilder();

    
                ArrayList listWhere = new ArrayList();

                listWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                listWhere.Add(new DictionaryEntry("IO", 1));
                // When the ID is "" or "0", records are matched by the name together with a raw
                // condition for a missing or zero IOPERSID. Otherwise the ID alone selects them.
                // When the delete handler skips every row, both values arrive empty and the first
                // branch is taken.
                if (iopersid.Equals("") || iopersid.Equals("0"))
                {
                    // An entry with an empty key carries a literal condition string, which is
                    // passed to SQLStringBuilder.GetWhere like the other entries.
                    listWhere.Add(new DictionaryEntry("", " IOPERSID is null or IOPERSID = 0 "));
                    listWhere.Add(new DictionaryEntry("IOPERS", iopers));
                }
                else
                {
                    listWhere.Add(new DictionaryEntry("IOPERSID", iopersid));
                }    
                if (radioTotal.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                sql = new StringBuilder();

                sql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(SQLStringBuilder.GetWhere(listWhere, SQLStringBuilder.AndOr.And));
                sql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");
                #endregion
                DataSet ds = DataAccess.GetDataSet(sql.ToString());
                sumPerDataGridView.DataSource = ds.Tables[0];

                sumPerDataGridView.SortDisable();

                sumPerDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumPerDataGridView.ColumnsSize(new int[] { 45, 70, 85 });
                sumPerDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumPerDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                txtCalculatePerSum.Text = "";

                if (ds.Tables[0].Rows.Count == 0) return;

                // A first row with an empty MONEY leaves the total blank. Otherwise all grouped
                // amounts are added up.
                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculatePerSum.Text = "";
                else
                {
                    decimal sum = Convert.ToDecimal((ds.Tables[0].Compute("Sum(MONEY)", "")));
                    txtCalculatePerSum.Text = string.Format("{0:#,##0}", sum);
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
        /// Same pattern as FillSumGroupCode, with INCASHCODE fixed to "현금". It fills cashDv1 and
        /// txtSumCash and is called only when chkGbn is checked.
        /// </summary>
        private void FillSumByCash()
        {
            try
            {
                #region UPDATE, INSERT

                StringBuilder sql = new StringBuilder();


                sql = new StringBuilder();
                sql.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(" SET [TOTALOFFERING] = '' ");
                sql.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int result = DataAccess.Execute(
                                    sql.ToString(),
                                   Name,
                                    "적용",
                                    "-1",
                                    "없음");


                ArrayList listWhere = new ArrayList();

                listWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                //현금의 합을 보여줘야하기 때문에 현금으로 고정시킨다.
                listWhere.Add(new DictionaryEntry("INCASHCODE", "현금"));
                listWhere.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                sql = new StringBuilder();

                sql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(SQLStringBuilder.GetWhere(listWhere, SQLStringBuilder.AndOr.And));
                sql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                #endregion
                DataSet ds = DataAccess.GetDataSet(sql.ToString());
                cashDv1.DataSource = ds.Tables[0];

                cashDv1.SortDisable();

                cashDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                cashDv1.ColumnsSize(new int[] { 45, 70, 85 });
                cashDv1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                txtSumCash.Text = "";

                // An empty result skips the block and leaves the total blank. The effect matches
                // the early return in the other summary methods.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "") txtSumCash.Text = "";
                    else
                    {
                        decimal sum = Convert.ToDecimal((ds.Tables[0].Compute("Sum(MONEY)", "")));
                        txtSumCash.Text = string.Format("{0:#,##0}", sum);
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
        /// Same pattern as FillSumByCash, with INCASHCODE fixed to "통장". It fills tognDv1 and
        /// txtSumTong.
        /// </summary>
        private void FillSumByTong()
        {
            try
            {
                #region UPDATE, INSERT

                StringBuilder sql = new StringBuilder();


                sql = new StringBuilder();
                sql.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(" SET [TOTALOFFERING] = '' ");
                sql.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int result = DataAccess.Execute(
                                    sql.ToString(),
                                   Name,
                                    "적용",
                                    "-1",
                                    "없음");


                ArrayList listWhere = new ArrayList();

                listWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                //통장의 합을 보여줘야하기 때문에 통장으로 고정시킨다.
                listWhere.Add(new DictionaryEntry("INCASHCODE", "통장"));
                listWhere.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked == true)
                {
                    listWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                sql = new StringBuilder();

                sql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sql.AppendLine(SQLStringBuilder.GetWhere(listWhere, SQLStringBuilder.AndOr.And));
                sql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                #endregion
                DataSet ds = DataAccess.GetDataSet(sql.ToString());
                tognDv1.DataSource = ds.Tables[0];

                tognDv1.SortDisable();

                tognDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                tognDv1.ColumnsSize(new int[] { 45, 70, 85 });
                tognDv1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                tognDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                txtSumTong.Text = "";

                // The total is written only when the query returned rows and the first MONEY is
                // not empty.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "") txtSumTong.Text = "";
                    else
                    {
                        decimal sum = Convert.ToDecimal((ds.Tables[0].Compute("Sum(MONEY)", "")));
                        txtSumTong.Text = string.Format("{0:#,##0}", sum);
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
        #endregion

        #endregion

        private void dimodeTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the date range from the selected year and month, then recomputes _cashYear from the
        /// start date.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both a year and a month are selected. _cashYear
                // below is recomputed either way from whatever start date is present.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {

                    // SelectedIndex is zero-based, so index 0 is passed as month 1. Start and end
                    // are written back through the ref parameters.
                    DimodeDate.MakeDayFromTo8(
                                                IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                                Constants.Cash.CASHGUBUNBASIC,
                                                comboYear.Text,
                                                (comboMonth.SelectedIndex + 1),
                                                Constants.Cash.CASHDAY,
                                                Constants.Cash.INPUTMETHOD,
                                                ref timeIODateStart,
                                                ref timeIODateEnd);
                }
                _cashYear = DimodeDate.GetCashYear(
                                     IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value,
                                     Constants.Cash.CASHDAY,
                                     Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);

            }
            finally
            {
            }

        }

        #region 입력자 텍스트 박스 Leave 이벤트 txtName_Leave
        /// Summary  
        /// 교적에서 입력자
        /// Remarks
        private void txtName_Leave(object sender, System.EventArgs e)
        {
            // Looks up the typed name when leaving the box and fills the person details. This
            // happens only when no ID is set yet, the name is not blank and chkNoId is unchecked.
            try
            {

                //부분일치 일 때 박스일 때 주소가 나오지 않는 문제점
                if (!(txtId.Text.Trim().Equals("")))
                {
                    return;
                }
                if (txtName.Text.Trim().Equals(""))
                {

                    return;
                }
                if (chkNoId.Checked == true)
                {
                    return;
                }

                // This runs on every pass that reaches the lookup, before any result is known. A
                // name that matches nobody or several people still clears the previous details.
                ClearEtcInfo();
                

                    BraneVex.Forms.공통.교인선택 pop = new BraneVex.Forms.공통.교인선택();
                    DataTable dt = new DataTable();
                    // The name is passed as typed, without trimming, together with the encryption
                    // option, the key and the member checkbox.
                    dt = pop.GetPersonInfomation(
                                                IxveNix.Win.Constants.LanroTec.USEENCYPTOPT,
                                                Constants.EVNKEY,
                                                txtName.Text,
                                                chkMember.Checked);
                    // No match clears the ID and shows a message. Exactly one match fills the
                    // fields. Two or more matches change nothing further.
                    if (dt.Rows.Count == 0)
                    {
                        txtId.Text = "";
                        InformationMessage("입력자 [" + txtName.Text + "] 는 교적에 존재하지 않습니다.");
                    }
                    else if (dt.Rows.Count == 1)
                    {
                        txtId.Text = dt.Rows[0]["ID"].ToString();
                        // With chkNameDistinct checked, NAMEDISTINCT is appended directly to the
                        // name with no separator.
                        if (chkNameDistinct.Checked == true) txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                        else txtName.Text = dt.Rows[0]["NAME"].ToString();
                        txtHid.Text = dt.Rows[0]["HID"].ToString();
                        lablId.Text = dt.Rows[0]["ID"].ToString();
                        // The address is GUGUN, DONG and BUNJI joined with single spaces. Empty
                        // parts still leave their spaces.
                        txtADDR.Text = dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                        lblBirth.Text = dt.Rows[0]["BIRTH"].ToString();
                        
                        lblCvname.Text = dt.Rows[0]["CVNAME1"].ToString();
                        lblRange.Text = dt.Rows[0]["RANGE"].ToString() + " " + dt.Rows[0]["RANGE1"].ToString() + " " + dt.Rows[0]["RANGE2"].ToString();
                        // The partner is filled only when chkPARTNER is checked. With PARTNERREGYN
                        // "Y", the person must also pass PTable.IsPartnerRegman, otherwise both
                        // partner fields are emptied. With any other value, the partner is copied
                        // as is.
                        if (chkPARTNER.Checked == true)
                        {
                            if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y"))
                            {
                                if (PTable.IsPartnerRegman(txtId.Text))
                                {
                                    lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                                else
                                {
                                    lblPartner.Text = string.Empty;
                                    txtPartner.Text = string.Empty;
                                }
                            }
                            else
                            {
                                lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                        }

                        #region 최종입력일 처리부분
                        // This runs only for a single match, after txtId has been set from the
                        // lookup.
                        GetLastEtc();
                        #endregion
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
        #endregion

    }
}
