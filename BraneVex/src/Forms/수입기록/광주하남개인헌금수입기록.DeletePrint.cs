/*
 * Deletes, prints and summarises individual offering income rows for the form, all against the
 * table named by Cash.CASHGUBUNEACH. Deletion runs confirmation and optional lock checks first,
 * then for each selected row copies it into COLLECT_BACKUP, deletes it and writes a history entry,
 * then refreshes the grids. Printing compares the stored count for the start day with the grid's
 * row count, logs the search and totals, then calls PrintDataFast. The summary methods share one
 * pattern: set NULL TOTALOFFERING to '' across the table, build a filter list for
 * SQLStringBuilder.GetWhere, group by CODE and IOSECTIONS, bind the result to a grid and put the
 * grand total in a text box. They share the date controls, the radio buttons and the fields
 * _dayArrayList, _cashYear and _blSearching with the rest of the class.
 */
using System;
using System.Text;
using System.Data;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using System.Linq;
using System.Collections;

using System.Windows.Forms;
using static IxveNix.Win.Constants;
using static BraneVex.Constants;

using FastReport;

namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        #region 각종 이밴트 처리 메서드 입니다.
        /// <summary>
        /// Removes every selected detail row except those whose TOTALOFFERING is "종합" or "종합헌금".
        /// Those rows are skipped by both the lock check and the delete loop, so selecting them has
        /// no effect.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the button so a second click cannot start another delete while this one
                // runs. The finally block shows it again on every exit path, including the early
                // returns after a cancel or a message.
                btnDelete.Visible = false;

                #region 삭제확인 및 확인창
                // Set to true when any selected row other than a "종합" row is reported as locked.
                bool ynClose = false;
                // Multi-row selections get an extra confirmation. A single selection only sees the
                // general confirmation below, and Cancel on either one returns without changes.
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (this.ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // This check comes after the multi-row prompt. With no current row the user is
                // asked to select one and nothing is deleted.
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }
                if (this.ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // The lock check runs only when CASHLOCKYN is "Y", compared case-insensitively.
                // The inner repeat of the same test is always true inside this block.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    foreach (DataGridViewRow row in detail1DataGridView.SelectedRows)
                    {
                        if (row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") || row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                        {
                        }
                        else
                        {
                            if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                            {
                                // Asks for the lock state of the row identified by its U cell in
                                // the CASHGUBUNEACH table. A result of "Y" marks the whole batch
                                // as blocked.
                                string lockyn = CashCode.GetLockYn(Cash.CASHGUBUNEACH, row.Cells["U"].Value.ToString());

                                if (lockyn.Equals("Y"))
                                {
                                    ynClose = true;
                                }
                            }
                        }
                    }
                }
                // A single locked row stops the whole delete before anything is written. Either
                // none of the selection is removed for locking reasons, or the loop below runs
                // over all of it.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (ynClose)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }
                #endregion


                #region 이력처리
                // These hold the current row's values for the history text and are overwritten on
                // each pass of the loop.
                string iopersid = string.Empty;
                string iopers = string.Empty;
                double cashAmt = 0.0;
                string cashSection = string.Empty;
                string cashETC = string.Empty;
                StringBuilder sb = new StringBuilder();

                // Both timestamps are taken once, so every row deleted by one click is logged with
                // the same server date and delete time.
                string serverdate = DimodeDate.GetServerYearMonthDay10();
                string deletedate = DimodeDate.GetCurrentDateTimeType5();

                // Holds a single (IOPERSID, IOPERS) pair for the row being logged. It is cleared
                // at the top of each pass so WriteHistoryCash only receives the current person.
                ArrayList deletearr = new ArrayList();

                // Each row is backed up, deleted and logged on its own. If an exception is thrown
                // partway, rows already handled stay deleted, and the grid refresh after the loop
                // is skipped because the catch is outside the loop.
                foreach (DataGridViewRow row in detail1DataGridView.SelectedRows)
                {
                    //--// 종합인 경우 기록 pass //--//
                    if (row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") || row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        continue;
                    }

                    deletearr.Clear();

                    #region DBDB 개인헌금 이력처리 - CASH하부에서 삭제로 저장합니다.
                    // Each of these cells must hold a non-null value, since ToString is called on
                    // the value directly.
                    string deluniq = row.Cells["U"].Value.ToString();
                    string deliodate = row.Cells["IODATE1"].Value.ToString();
                    cashAmt = Convert.ToDouble(Code.GetZero(row.Cells["MONEY"].Value));
                    iopersid = row.Cells["IOPERSID"].Value.ToString();
                    iopers = row.Cells["IOPERS"].Value.ToString();
                    cashSection = row.Cells["IOSECTIONS"].Value.ToString();
                    cashETC = row.Cells["ETC"].Value.ToString();

                    deletearr.Add(new DictionaryEntry(iopersid, iopers));
                    // The IODATE1 text with dashes removed ("yyyy-MM-dd" becomes "yyyyMMdd") is
                    // recorded in _dayArrayList. A day already present is not added twice.
                    if (!_dayArrayList.Contains(deliodate.Replace("-", "").ToString()))
                    {
                        _dayArrayList.Add(deliodate.Replace("-", "").ToString());
                    }
                    
                    // Copies the live row into COLLECT_BACKUP by its U value and adds
                    // COLLECT_GUBUN set to the table name and WORKMAN set to the login name, with
                    // single quotes doubled. This must run before the DELETE, because the SELECT
                    // reads the row that the DELETE removes.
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
                    sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + Cash.CASHGUBUNEACH + "' , '" + (Login.USERNAME ?? "").Replace("'", "''") + "'");
                    sb.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                    sb.AppendLine(" WHERE [U] = '" + deluniq.Replace("'", "''") + "'");
                    int hisresult = DataAccess.Execute(sb.ToString(), this.Name, "삭제", iopersid, iopers);

                    #endregion 이력처리완료

                    
                    //--// 삭제 //--//
                    int result = DataAccess.Execute("DELETE " + Cash.CASHGUBUNEACH + " WHERE [U] = '" + deluniq.Replace("'", "''") + "'");

                    //--// LOG 처리(cash_his) //--//
                    string midtext = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                        Cash.CASHGUBUNEACH,deluniq,cashSection, iopers, iopersid,cashAmt,cashETC);
                    // The history text joins table, U, section, name, id, amount and ETC with "/".
                    // For example, an amount of 50000 appears as "/50000/" between the id and the
                    // ETC text.
                    DataAccess.WriteHistoryCash(midtext , this.Name, "삭제", Login.USERID, Login.USERPID, Login.USERNAME,
                      deletearr, serverdate, deletedate);



                }
                int selectedIndex = detail1DataGridView.CurrentRow.Index;
                // Refreshes in a fixed order: the detail grid is reloaded, then the summary tab
                // handler runs again, then the cash and bank sums are refilled, but only when
                // chkGbn is checked.
                ReFillCashGubunEach();
                tabSummaryGrids_SelectedIndexChanged(null, null);
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }
                // Clears the searching flag once the refresh has finished.
                _blSearching = false;
                #endregion
            }
            catch (Exception exception)
            {
                // Any exception in confirmation, deletion or refresh is shown through
                // DisplayError, and the finally block still restores the button.
                this.DisplayError(Name, exception.Message, exception);

            }
            finally
            {
                btnDelete.Visible = true;
            }
        }

        #region 인쇄처리 btnPrint_Click
        /// <summary>
        /// Runs a count check, logs three history entries and then prints. The button is disabled
        /// meanwhile and re-enabled in finally.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btnPrint.Enabled = false;

                // _cashYear is recalculated from the start date before the empty-grid check, so it
                // is updated even when nothing is printed.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
                if (detail1DataGridView.Rows.Count == 0)
                {
                    InformationMessage("출력할 내용이 없습니다.");
                    return;
                }

                string LogTime2 = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string LogTime3 = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // Placeholder person list with id "-1" and name "없음". It is passed with each print
                // history entry because no specific person applies.
                ArrayList nullic = new ArrayList();
                nullic.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                // Counts stored rows for the start date only, since the same date is passed as
                // both from and to. The receipt range constants bound the count.
                double checkCount = IxveNix.Win.DimodeUtils.CashCode.GetSumCount(Cash.CASHGUBUNEACH, "1"
                    , timeIODateStart.Value.Replace("-", ""), timeIODateStart.Value.Replace("-", ""),BraneVex.Constants.RdnameDef.RECEIPTSFROM, BraneVex.Constants.RdnameDef.RECEIPTSTO);

                double resultCount = detail1DataGridView.Rows.Count;
                // A mismatch, for example 12 stored against 10 shown, is shown to the user and
                // logged. Printing still goes ahead afterwards.
                if (!checkCount.Equals(resultCount))
                {
                    string infoMsg = "해당일자로 입력된 것은 [" + checkCount.ToString() + "]건, 현재 조건으로 검색한 것은 [" + resultCount.ToString() + "]건 입니다. ";
                    InformationMessage(infoMsg);
                    IxveNix.Win.DataAccess.WriteHistoryCash(infoMsg, this.Name, "인쇄", Login.USERID, Login.USERPID, Login.USERNAME,
                    nullic, LogTime2, LogTime3);
                }

                // The search text and then the count and amount totals are logged in that order,
                // all with the same LogTime2 and LogTime3, before the report is produced.
                IxveNix.Win.DataAccess.WriteHistoryCash(_writeSearchString, this.Name, "인쇄", Login.USERID, Login.USERPID, Login.USERNAME,
                   nullic, LogTime2, LogTime3);

                IxveNix.Win.DataAccess.WriteHistoryCash("건수[" + txtTotalCount.Text + "], 금액[" + txtTotal.Text + "]", this.Name, "인쇄", Login.USERID, Login.USERPID, Login.USERNAME,
                    nullic, LogTime2, LogTime3);

                // Printing starts only after all history entries have been written. An exception
                // from any earlier step skips it.
                PrintDataFast();
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                btnPrint.Enabled = true;
            }
        }
        #endregion 인쇄처리
        #endregion

        #region 각종 함수(메서드) 입니다.
        /// <summary>
        /// Recalculates the grouped summary on request using the current date range and radio
        /// choice.
        /// </summary>
        private void btnSearchSum_Click(object sender, EventArgs e)
        {
            FillSumGroupCode();
        }

        /// <summary>
        /// Fills sumDataGridView with row count and money per CODE and IOSECTIONS for IO = 1 in the
        /// selected date range, then puts the grand total in txtCalculatSum.
        /// </summary>
        private void FillSumGroupCode()
        {
            try
            {
                // Sets every NULL TOTALOFFERING in the whole table to '', not just the rows in the
                // date range. Rows therefore never carry NULL there when the TOTALOFFERING
                // conditions below are applied.
                StringBuilder sbcremodify = new StringBuilder();
                sbcremodify.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                sbcremodify.AppendLine(" SET [TOTALOFFERING] = '' ");
                sbcremodify.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int cvtresult = DataAccess.Execute(sbcremodify.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList arrList = new ArrayList();
                // A date control's Tag text wins over its Value when set. Dashes are removed and
                // the result is parsed as an int, so "yyyy-MM-dd" becomes yyyyMMdd. Non-numeric
                // text throws and ends up in the catch.
                int iodate1 = Convert.ToInt32(timeIODateStart.Tag == null ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""));
                int iodate2 = Convert.ToInt32(timeIODateEnd.Tag == null ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", ""));
                // The IODATE1 condition holds a nested pair of (start, end) integers rather than a
                // single value.
                arrList.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(iodate1, iodate2)));
                arrList.Add(new System.Collections.DictionaryEntry("IO", 1));
                // radioTotal adds "종합" and radioGeneral adds "!종합" as the TOTALOFFERING condition.
                // With neither checked, no TOTALOFFERING condition is added at all.
                if (radioTotal.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                StringBuilder strSql = new StringBuilder();
                // One row per CODE and IOSECTIONS pair, with CNT as the row count and MONEY as the
                // sum, ordered by CODE.
                strSql.AppendLine(" SELECT [CODE], [IOSECTIONS], COUNT(*) CNT,SUM(MONEY) AS MONEY");
                strSql.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                strSql.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));
                strSql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");
                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                // The grid's four columns follow the SELECT order, so the labels and widths below
                // match CODE, IOSECTIONS, CNT and MONEY by position.
                sumDataGridView.DataSource = ds.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "건수", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 45, 85 });
                sumDataGridView.Columns["CNT"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                // With "###,###,###.##", 1234567.5 shows as "1,234,567.5", and a zero amount shows
                // as an empty cell because every digit is optional.
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";

                #region 합계 계산처리
                // Cleared first so that an empty result leaves the total blank rather than showing
                // an earlier value.
                txtCalculatSum.Text = "";
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                else
                {
                    // Only the first group's MONEY is tested for an empty value. Otherwise Compute
                    // sums every row, so groups of 30000 and 12500 give "42,500" under "#,##0",
                    // which also rounds away decimals.
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtCalculatSum.Text = "";
                    else
                    {
                        decimal aimsum = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtCalculatSum.Text = String.Format("{0:#,##0}", aimsum);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same grouped summary as FillSumGroupCode, narrowed further to the counting person
        /// (trimmed) and counting part (taken as typed) chosen in the combo boxes.
        /// </summary>
        private void FillSumCountManGroupCode()
        {
            try
            {
                StringBuilder sbcremodify = new StringBuilder();
                sbcremodify.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                sbcremodify.AppendLine(" SET [TOTALOFFERING] = '' ");
                sbcremodify.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int cvtresult = DataAccess.Execute(sbcremodify.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList arrList = new ArrayList();
                int iodate1 = Convert.ToInt32(timeIODateStart.Tag == null ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""));
                int iodate2 = Convert.ToInt32(timeIODateEnd.Tag == null ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", ""));
                arrList.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(iodate1, iodate2)));
                // COUNTMAN is trimmed but COUNTPART is passed untrimmed, so surrounding spaces in
                // the part combo take part in the match.
                arrList.Add(new System.Collections.DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                arrList.Add(new System.Collections.DictionaryEntry("COUNTPART", comboCountPart.Text));
                arrList.Add(new System.Collections.DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                strSql.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                strSql.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));
                strSql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");
                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                sumDataGridView.DataSource = ds.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "건수", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 45, 85 });
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                #region 합계 계산처리
                // Unlike FillSumGroupCode, txtCalculatSum is not cleared beforehand, so with no
                // rows the text from the previous summary stays in place.
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                else
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtCalculatSum.Text = "";
                    else
                    {

                        decimal aimsum = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtCalculatSum.Text = String.Format("{0:#,##0}", aimsum);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the same summary grid for one person. An empty id clears the grid and returns, so
        /// the "" test further down is only reached with "0" or a real id. No NULL normalisation of
        /// TOTALOFFERING is done here.
        /// </summary>
        private void FillSumPersonGroupCode(string iopersid, string iopers)
        {
            try
            {
                if (iopersid == String.Empty)
                {
                    if (sumDataGridView.DataSource != null)
                        sumDataGridView.DataSource = null;
                    return;
                }
                ArrayList arrList = new ArrayList();
                int iodate1 = Convert.ToInt32(timeIODateStart.Tag == null ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""));
                int iodate2 = Convert.ToInt32(timeIODateEnd.Tag == null ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", ""));
                arrList.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(iodate1, iodate2)));
                arrList.Add(new System.Collections.DictionaryEntry("IO", 1));
                // An id of "0" matches rows whose IOPERSID is null or 0 through a raw condition
                // under an empty key, plus an IOPERS name match. Any other id is matched on
                // IOPERSID alone.
                if (iopersid.Equals("") || iopersid.Equals("0"))
                {
                    arrList.Add(new System.Collections.DictionaryEntry("", " IOPERSID is null or IOPERSID = 0 " ));
                    arrList.Add(new System.Collections.DictionaryEntry("IOPERS", iopers));
                }
                else
                {
                    arrList.Add(new System.Collections.DictionaryEntry("IOPERSID", iopersid));
                }

                if (radioTotal.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                strSql.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                strSql.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));
                strSql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");
                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                sumDataGridView.DataSource = ds.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "건수", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 45, 85 });
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                #region 합계 계산처리
                // Cleared before the empty-result return so a person with no rows shows a blank
                // total.
                txtCalculatSum.Text = "";
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                else
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtCalculatSum.Text = "";
                    else
                    {
                        decimal aimsum = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtCalculatSum.Text = String.Format("{0:#,##0}", aimsum);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sums money per CODE and IOSECTIONS for rows with INCASHCODE "현금" and IO = 1 into
        /// cashDv1, with the grand total in txtSumCash. It is called after a delete only when
        /// chkGbn is checked.
        /// </summary>
        private void FillSumByCash()
        {
            try
            {
                StringBuilder sbcremodify = new StringBuilder();
                sbcremodify.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                sbcremodify.AppendLine(" SET [TOTALOFFERING] = '' ");
                sbcremodify.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int cvtresult = DataAccess.Execute(sbcremodify.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList arrList = new ArrayList();
                // The dates come straight from each control's Value here, with no Tag override,
                // unlike the summary methods above.
                arrList.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                arrList.Add(new System.Collections.DictionaryEntry("INCASHCODE", "현금"));
                arrList.Add(new System.Collections.DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                strSql.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                strSql.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));
                strSql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");
                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                cashDv1.DataSource = ds.Tables[0];
                cashDv1.SortDisable();
                cashDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                cashDv1.ColumnsSize(new int[] { 45, 70, 85 });
                // Column index 2 is MONEY because the SELECT returns only CODE, IOSECTIONS and
                // MONEY in that order.
                cashDv1.Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                cashDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";


                // Cleared first, so a result with no rows leaves the cash total blank.
                txtSumCash.Text = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtSumCash.Text = "";
                    else
                    {
                        // Sums all groups, for example 20000 and 5000 give "25,000".
                        decimal cashsum = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumCash.Text = String.Format("{0:#,##0}", cashsum);
                    }
                }                
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as FillSumByCash but for INCASHCODE "통장", filling tognDv1 and txtSumTong. The two
        /// are called back to back after a delete.
        /// </summary>
        private void FillSumByTong()
        {
            try
            {
                StringBuilder sbcremodify = new StringBuilder();
                sbcremodify.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                sbcremodify.AppendLine(" SET [TOTALOFFERING] = '' ");
                sbcremodify.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int cvtresult = DataAccess.Execute(sbcremodify.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList arrList = new ArrayList();
                // The dates again come from Value only, so a Tag set on the date controls does not
                // affect these bank sums.
                arrList.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                arrList.Add(new System.Collections.DictionaryEntry("INCASHCODE", "통장"));
                arrList.Add(new System.Collections.DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    arrList.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                strSql.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                strSql.AppendLine(SQLStringBuilder.GetWhere(arrList, SQLStringBuilder.AndOr.And));
                strSql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");
                DataSet ds = DataAccess.GetDataSet(strSql.ToString());
                tognDv1.DataSource = ds.Tables[0];
                tognDv1.SortDisable();
                tognDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                tognDv1.ColumnsSize(new int[] { 45, 70, 85 });
                // MONEY is at column index 2 here as well, matching the three-column SELECT.
                tognDv1.Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                tognDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                // Cleared before the row check, so no rows means a blank bank total.
                txtSumTong.Text = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtSumTong.Text = "";
                    else
                    {
                        decimal tongsum = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumTong.Text = String.Format("{0:#,##0}", tongsum);
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        private void dimodeTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When both a year and a month are selected, sets the start and end date controls for that
        /// month through the ref parameters. SelectedIndex 0 maps to month 1, and 11 maps to month
        /// 12.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                // _cashYear is recalculated from the start date even when the year or month is
                // unselected, in which case it uses whatever date the control already holds.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
