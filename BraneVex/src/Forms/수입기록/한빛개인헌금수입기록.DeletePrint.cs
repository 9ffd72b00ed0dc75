/*
 * Deletes the selected personal offering records, prints the list, and fills the grouped sum grids
 * that sit beside it. A delete first checks every selected row against the period lock, then
 * copies each row into COLLECT_BACKUP before removing it and writing a history entry. After that
 * it reloads the main grid and rebuilds the summaries. Each summary method runs the same query:
 * sum MONEY by CODE and IOSECTIONS over the chosen date range, with its own extra filter, and show
 * the result in its own grid and total box. The handlers share form state: _dayArrayList,
 * _cashYear, _writeSearchString and _blSearching.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {

        #region 삭제버튼
        /// <summary>
        /// Hides the button for the whole run. Every early return and every exception still reaches
        /// the finally block, which shows it again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                btnDelete.Visible = false;

                bool bl = false;
                // Selecting more than one row adds an extra prompt before the normal one. Cancel
                // on either prompt deletes nothing.
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (base.ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
                    { return; }
                }

                // This null check comes after the multi-row prompt, so with nothing current the
                // user may confirm once and still see the "select something" message.
                if (detail1DataGridView.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                if (base.ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel)
                { return; }

                // The first pass only looks for locked rows and deletes nothing. Rows whose
                // TOTALOFFERING is "종합" or "종합헌금" are skipped here and again in the delete pass,
                // so those rows are never archived or removed by this button.
                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    if (!dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        // The lock lookup runs only when the CASHLOCKYN setting is "Y" in any
                        // letter case; otherwise the flag stays false.
                        if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string strLockYn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, dr.Cells["U"].Value.ToString());
                            if (strLockYn.Equals("Y"))
                            {
                                bl = true;
                            }
                        }
                    }
                }

                // Deletion is all-or-nothing: if even one selected row is locked, nothing is
                // deleted.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (bl)
                    {
                        base.InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }

                // These values are overwritten for each row. After the loop they hold the last
                // processed row, and iopersid/iopers then decide which person
                // FillSumPersonGroupCode summarises. If every row was skipped they stay empty, and
                // the person summary takes its "no id" branch with an empty name.
                string iopersid = string.Empty;
                string iopers = string.Empty;
                double money = 0;
                string iosections = string.Empty;
                string etc = string.Empty;

                StringBuilder sb = new StringBuilder();

                // Both timestamps are read once, so every history entry from one click carries the
                // same server and client times.
                string serverDateTime = DimodeDate.GetServerYearMonthDay10();
                string loginDateTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList successWhere = new ArrayList();

                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    if (!dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        // Cleared for each row so that every history entry carries only that row's
                        // person pair.
                        successWhere.Clear();

                        string u = dr.Cells["U"].Value.ToString();
                        // Doubles single quotes because the value is placed inside a SQL string
                        // literal; for example ab'c becomes ab''c.
                        string uSql = u.Replace("'", "''");
                        string iodate1 = dr.Cells["IODATE1"].Value.ToString();
                        money = Convert.ToDouble(Code.GetZero(dr.Cells["MONEY"].Value));
                        iopersid = dr.Cells["IOPERSID"].Value.ToString();
                        iopers = dr.Cells["IOPERS"].Value.ToString();
                        iosections = dr.Cells["IOSECTIONS"].Value.ToString();
                        etc = dr.Cells["ETC"].Value.ToString();

                        successWhere.Add(new DictionaryEntry(iopersid, iopers));

                        // Records each affected date once, with its dashes removed, in the
                        // form-level _dayArrayList.
                        if (!_dayArrayList.Contains(iodate1.Replace("-", "").ToString()))
                        {
                            _dayArrayList.Add(iodate1.Replace("-", "").ToString());
                        }

                        // Copies the row's columns into COLLECT_BACKUP and adds two values the
                        // source row lacks: COLLECT_GUBUN gets the table name and WORKMAN gets the
                        // current user name. A null user name becomes empty, and any quotes in it
                        // are doubled.
                        sb = new StringBuilder();
                        sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                        sb.AppendLine(" ( ");
                        sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                        sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                        sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                        sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                        sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                        sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                        sb.AppendLine(" ) ");

                        sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                        sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                        sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                        sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                        sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                        sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + (Constants.Login.USERNAME ?? "").Replace("'", "''") + "'");

                        sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                        sb.AppendLine(" WHERE [U] = '" + uSql + "'");

                        // The backup must run before the DELETE below, because the SELECT copies
                        // the row that the DELETE then removes. Swapping the two would archive
                        // nothing.
                        int i = DataAccess.Execute(sb.ToString(), base.Name, "삭제", iopersid, iopers);

                        // The row is removed by its U value, the same match used for the backup.
                        i = DataAccess.Execute("DELETE " + Constants.Cash.CASHGUBUNEACH + " WHERE [U] = '" + uSql + "'");

                        // Builds a slash-joined key: table, U, sections, name, id, money, etc. A
                        // row with money 5000 contributes "5000" in the sixth place.
                        string keyValue = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}"
                            , Constants.Cash.CASHGUBUNEACH, u, iosections, iopers, iopersid, money, etc);


                        // One history entry is written for each deleted row, so a three-row delete
                        // logs three entries.
                        IxveNix.Win.DataAccess.WriteHistoryCash(keyValue, base.Name, "삭제"
                            , Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, successWhere, serverDateTime, loginDateTime);
                    }
                }

                int n = detail1DataGridView.CurrentRow.Index;

                // Reloads the main grid first, then rebuilds each summary from the table as it now
                // stands.
                ReFillCashGubunEach();
                FillSumGroupCode();
                FillSumCountManGroupCode();
                FillSumPersonGroupCode(iopersid, iopers);

                FillLoadAfterCount();

                // The cash and bank-book summaries are refreshed only while chkGbn is checked.
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                _blSearching = false;
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
                btnDelete.Visible = true;
            }
        }
        #endregion

        #region 출력버튼
        /// <summary>
        /// Recomputes _cashYear from the start date before any check, so it is updated even when
        /// there is nothing to print.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // Disables rather than hides the button; the finally block enables it again on
                // every exit.
                btnPrint.Enabled = false;

                if (detail1DataGridView.Rows.Count == 0)
                {
                    base.InformationMessage("출력할 내용이 없습니다.");
                    return;
                }

                string serverDateTime = DimodeDate.GetServerYearMonthDay10();
                string loginDateTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList successWhere = new ArrayList();
                // The print history entries carry the fixed pair "-1"/"없음" as their person entry
                // instead of a real person.
                successWhere.Add(new DictionaryEntry("-1", "없음"));

                // Passes the start date as both the from and the to date, so the count covers only
                // the start day even when the end date is later. It also passes "1" and the
                // receipt range constants.
                double incount = IxveNix.Win.DimodeUtils.CashCode.GetSumCount(Constants.Cash.CASHGUBUNEACH, "1", timeIODateStart.Value.Replace("-", ""), timeIODateStart.Value.Replace("-", ""), Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO);
                double detailcount = detail1DataGridView.Rows.Count;

                // On a mismatch, for example 12 records entered for the day against 10 rows shown,
                // the message gives both counts and is logged. Printing still goes ahead.
                if (!incount.Equals(detailcount))
                {
                    string s = "해당일자로 입력된 것은 [" + incount.ToString() + "]건, 현재 조건으로 검색한 것은 [" + detailcount.ToString() + "]건 입니다. ";
                    base.InformationMessage(s);

                    IxveNix.Win.DataAccess.WriteHistoryCash(s, base.Name, "인쇄"
                        , Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, successWhere, serverDateTime, loginDateTime);
                }


                // Logs the search conditions, then the count and amount totals, before printing.
                IxveNix.Win.DataAccess.WriteHistoryCash(_writeSearchString, base.Name, "인쇄"
                    , Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, successWhere, serverDateTime, loginDateTime);

                IxveNix.Win.DataAccess.WriteHistoryCash("건수[" + txtTotalCount.Text + "], 금액[" + txtTotal.Text + "]", base.Name, "인쇄"
                    , Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, successWhere, serverDateTime, loginDateTime);


                // Printing starts only after all of the history writes above.
                PrintDataFast();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
                btnPrint.Enabled = true;
            }
        }
        #endregion

        #region FillSum1GroupCode
        private void btnSearchSum_Click(object sender, EventArgs e)
        {
            FillSumGroupCode();
        }

        /// <summary>
        /// Rebuilds the code/section summary for the date range, honouring the total/general radio
        /// choice. FillLoad-style callers and the search button both use it.
        /// </summary>
        private void FillSumGroupCode()
        {
            try
            {
                #region 종합헌금 비우기 작업
                // Turns NULL TOTALOFFERING values into empty strings across the whole table, not
                // just the date range. In SQL a comparison with NULL is never true, so NULL rows
                // could otherwise drop out of a value-based TOTALOFFERING filter.
                StringBuilder sb0 = new StringBuilder();
                sb0.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb0.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb0.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int sb0Int = DataAccess.Execute(sb0.ToString(), base.Name, "적용", "-1", "없음");
                #endregion


                ArrayList al1 = new ArrayList();
                // The date condition is a pair of integers made from the dashless start and end
                // dates. A value that is not numeric makes Convert.ToInt32 throw, and the catch
                // below reports it.
                al1.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                al1.Add(new DictionaryEntry("IO", 1));

                // When neither radio is checked, no TOTALOFFERING condition is added. The general
                // choice passes the "!"-prefixed form of the same value.
                if (radioTotal.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                StringBuilder sb = new StringBuilder();
                // Returns one row per CODE and IOSECTIONS pair, with its summed MONEY, sorted by
                // CODE.
                sb.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(al1));
                sb.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds3 = DataAccess.GetDataSet(sb.ToString());

                // Shows three columns labelled code, item and amount. The amount column is
                // right-aligned with thousands separators.
                sumDataGridView.DataSource = ds3.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 85 });
                sumDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                // The total box is cleared first, so an empty result leaves it blank.
                txtCalculatSum.Text = "";
                if (ds3.Tables[0].Rows.Count == 0) return;
                // A NULL sum in the first row turns into an empty string through ToString, and in
                // that case the box stays blank.
                if (ds3.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculatSum.Text = "";
                else
                {
                    // Compute adds MONEY across all of the grouped rows; rows of 3000 and 2500
                    // show as "5,500".
                    decimal i = Convert.ToDecimal(ds3.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = String.Format("{0:#,##0}", i);
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }

        }

        #endregion FillSum1GroupCode

        #region FillSumCuanMangroupCode
        /// <summary>
        /// Same as FillSumGroupCode, but also filters by the counter name (trimmed) and the counter
        /// part (untrimmed), both taken from the combo boxes.
        /// </summary>
        private void FillSumCountManGroupCode()
        {
            try
            {
                #region 종합헌금 비우기 작업
                StringBuilder sb0 = new StringBuilder();
                sb0.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb0.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb0.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int sb0Int = DataAccess.Execute(sb0.ToString(), base.Name, "적용", "-1", "없음");
                #endregion


                ArrayList al1 = new ArrayList();
                al1.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                al1.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                al1.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                al1.Add(new DictionaryEntry("IO", 1));

                if (radioTotal.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(al1));
                sb.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds3 = DataAccess.GetDataSet(sb.ToString());

                sumCountManDataGridView.DataSource = ds3.Tables[0];
                sumCountManDataGridView.SortDisable();
                sumCountManDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumCountManDataGridView.ColumnsSize(new int[] { 45, 70, 85 });
                sumCountManDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumCountManDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtCalculateCountManSum.Text = "";
                if (ds3.Tables[0].Rows.Count == 0) return;
                if (ds3.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculateCountManSum.Text = "";
                else
                {
                    decimal i = Convert.ToDecimal(ds3.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculateCountManSum.Text = String.Format("{0:#,##0}", i);
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }

        }

        #endregion FillSumCuanMangroupCode

        #region FillSumPersonGroupCode

        /// <summary>
        /// Summarises one person's offerings for the date range. Unlike the other summaries, it
        /// does not normalise NULL TOTALOFFERING first.
        /// </summary>
        private void FillSumPersonGroupCode(string iopersid, string iopers)
        {
            try
            {
                ArrayList al1 = new ArrayList();
                al1.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                al1.Add(new DictionaryEntry("IO", 1));
                // An empty or "0" id adds a raw condition under an empty key that matches a NULL
                // or zero IOPERSID, and narrows by the name instead. For example, id "0" with a
                // given name matches rows that have no id and carry that name. Any other id is
                // matched on its own.
                if (iopersid.Equals("") || iopersid.Equals("0"))
                {
                    al1.Add(new DictionaryEntry("", " IOPERSID is null or IOPERSID = 0 "));
                    al1.Add(new DictionaryEntry("IOPERS", iopers));
                }
                else
                {
                    al1.Add(new DictionaryEntry("IOPERSID", iopersid));
                }

                if (radioTotal.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(al1));
                sb.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds3 = DataAccess.GetDataSet(sb.ToString());

                sumPerDataGridView.DataSource = ds3.Tables[0];
                sumPerDataGridView.SortDisable();
                sumPerDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumPerDataGridView.ColumnsSize(new int[] { 45, 70, 85 });
                sumPerDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumPerDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtCalculatePerSum.Text = "";
                if (ds3.Tables[0].Rows.Count == 0) return;
                if (ds3.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculatePerSum.Text = "";
                else
                {
                    decimal i = Convert.ToDecimal(ds3.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatePerSum.Text = String.Format("{0:#,##0}", i);
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }

        }
        #endregion

        #region FillSum2GroupCode
        /// <summary>
        /// Same summary limited to rows whose INCASHCODE is "현금". It fills cashDv1 and txtSumCash.
        /// </summary>
        private void FillSumByCash()
        {
            try
            {
                #region 종합헌금 비우기 작업
                StringBuilder sb0 = new StringBuilder();
                sb0.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb0.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb0.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int sb0Int = DataAccess.Execute(sb0.ToString(), base.Name, "적용", "-1", "없음");
                #endregion

                ArrayList al1 = new ArrayList();
                al1.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                al1.Add(new DictionaryEntry("INCASHCODE", "현금"));
                al1.Add(new DictionaryEntry("IO", 1));

                if (radioTotal.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(al1));
                sb.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds3 = DataAccess.GetDataSet(sb.ToString());

                cashDv1.DataSource = ds3.Tables[0];
                cashDv1.SortDisable();
                cashDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                cashDv1.ColumnsSize(new int[] { 45, 70, 85 });
                cashDv1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtSumCash.Text = "";
                // Uses an if block instead of an early return; the result is the same, because
                // nothing follows the block.
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    if (ds3.Tables[0].Rows[0]["MONEY"].ToString() == "") txtSumCash.Text = "";
                    else
                    {
                        decimal i = Convert.ToDecimal(ds3.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumCash.Text = String.Format("{0:#,##0}", i);
                    }
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }

        }

        #endregion FillSum2GroupCode

        #region FillSum3GroupCode
        /// <summary>
        /// Same summary limited to rows whose INCASHCODE is "통장". It fills tognDv1 and txtSumTong.
        /// </summary>
        private void FillSumByTong()
        {
            try
            {
                #region 종합헌금 비우기 작업
                StringBuilder sb0 = new StringBuilder();
                sb0.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb0.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb0.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int sb0Int = DataAccess.Execute(sb0.ToString(), base.Name, "적용", "-1", "없음");
                #endregion


                ArrayList al1 = new ArrayList();
                al1.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                al1.Add(new DictionaryEntry("INCASHCODE", "통장"));
                al1.Add(new DictionaryEntry("IO", 1));

                if (radioTotal.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    al1.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(al1));
                sb.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds3 = DataAccess.GetDataSet(sb.ToString());

                tognDv1.DataSource = ds3.Tables[0];
                tognDv1.SortDisable();
                tognDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                tognDv1.ColumnsSize(new int[] { 45, 70, 85 });
                tognDv1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                tognDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtSumTong.Text = "";
                if (ds3.Tables[0].Rows.Count > 0)
                {
                    if (ds3.Tables[0].Rows[0]["MONEY"].ToString() == "") txtSumTong.Text = "";
                    else
                    {
                        decimal i = Convert.ToDecimal(ds3.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumTong.Text = String.Format("{0:#,##0}", i);
                    }
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }

        }

        #endregion FillSum3GroupCode

        private void dimodeTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets both date controls from the chosen year and month. SelectedIndex is zero-based,
        /// so the first month item gives 1.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos need a selection. When either is missing the dates keep their
                // values, but _cashYear is still recomputed below.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    // Both date controls are passed by ref so that MakeDayFromTo8 can set the
                    // start and end of the range.
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }
    }
}
