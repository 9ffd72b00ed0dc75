/*
 * Deletes, prints and summarizes income rows that live in the table named by
 * Constants.Cash.CASHGUBUNEACH and are shown in detail1DataGridView. A delete first scans the
 * selected rows for closed periods, then copies each eligible row into COLLECT_BACKUP, deletes it
 * by its U key, writes a history entry, and finally reloads the grid and totals. Printing compares
 * the start day's stored count with the grid's row count, logs the search text and totals, then
 * calls PrintDataFast. Both summary methods rewrite NULL TOTALOFFERING values to empty text, build
 * filter lists for SQLStringBuilder.GetWhere, and group by CODE and IOSECTIONS into
 * sumDataGridView, with the grand total in txtCalculatSum. They read _cashYear, which
 * btnPrint_Click recomputes, and _isExistGroupDonationCodeManage.
 */
using System;
using System.Collections;
using System.Data;
using System.Management;
using System.Text;
using System.Windows.Forms;
using FastReport;
using Newtonsoft.Json;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using Constants = BraneVex.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// <summary>
        /// The checks run in a fixed order: multi-row confirmation, focused-row check, final
        /// confirmation, then the lock scan. Any cancel, a missing row or a locked row returns
        /// before the database is touched.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The button is hidden for the whole run so it cannot be clicked again while rows are
            // processed. The finally block shows it again after early returns and exceptions as
            // well.
            try
            {
                // 버튼을 숨김 2010.09.16
                this.btnDelete.Visible = false;

                // Set to true when any eligible selected row lies in a closed period. It is only
                // evaluated when CASHLOCKYN is Y.
                bool lock_yn = false;

                // With two or more selected rows an extra confirmation is shown first, and Cancel
                // ends the click with nothing changed.
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (this.ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // CurrentRow is null when no row has focus. The index read after the delete loop
                // also needs it to be set.
                if (detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 내용을 선택해주세요", IsSound);
                    return;
                }

                if (this.ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // The first pass only reads. Each eligible row's U key is looked up with
                // GetLockYn, and a single Y blocks the whole batch, so a locked row stops the
                // delete before any row is touched.
                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    // Rows whose TOTALOFFERING is 종합 or 종합헌금 are skipped both here and in the
                    // delete loop, so this button never checks or deletes them.
                    if (!dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string lock_yn_row = DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, dr.Cells["U"].Value.ToString());

                            if (lock_yn_row.Equals("Y"))
                            {
                                lock_yn = true;
                            }
                        }
                    }
                }


                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (lock_yn)
                    {
                        this.InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                        return;
                    }
                }

                // These hold the current row's values. Each iteration overwrites them before they
                // are used.
                String workPersonID = string.Empty;
                String workPersonName = string.Empty;
                Double money = 0;
                String tempIosections = string.Empty;
                String tempEtc = string.Empty;
                StringBuilder query;


                // The date and time are taken once, so every history entry written by this click
                // carries the same stamp.
                String inStartDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                String inStartTime = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                // The list is cleared for each row, so each history call carries only that row's
                // person as an ID/name pair.
                ArrayList memberlist = new ArrayList();

                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {

                    // 종합헌금일때는 담아놓지 않는다 2010.04.09
                    if (!dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        memberlist.Clear();
                        String tempU = dr.Cells["U"].Value.ToString();
                        String tempIodate1 = dr.Cells["IODATE1"].Value.ToString();

                        // MONEY passes through GetZero before conversion to double. The amount is
                        // only used in the history text below.
                        money = Convert.ToDouble(DimodeUtils.Code.GetZero(dr.Cells["MONEY"].Value));

                        workPersonID = dr.Cells["IOPERSID"].Value.ToString();
                        workPersonName = dr.Cells["IOPERS"].Value.ToString();
                        tempIosections = dr.Cells["IOSECTIONS"].Value.ToString();
                        tempEtc = dr.Cells["ETC"].Value.ToString();  // 비고 추가 2010.09.15 추가

                        memberlist.Add(new DictionaryEntry(workPersonID, workPersonName));

                        // 그 날짜 온라인[상담실]을 위해 추가
                        if (!this._dayArrayList.Contains(tempIodate1.Replace("-", "").ToString()))
                        {
                            // The row's date is stored once with its dashes removed, so a
                            // yyyy-MM-dd value becomes yyyyMMdd. The check above prevents
                            // duplicates when several rows share a day.
                            this._dayArrayList.Add(tempIodate1.Replace("-", "").ToString());
                        }

                        // The swjeil environment's backup also copies AGE and RANGES, and other
                        // environments leave those two columns out. Both variants write the source
                        // table name into COLLECT_GUBUN and the login user name into WORKMAN, with
                        // single quotes doubled so the SQL literal stays closed.
                        if (LanroTec.C_ENV.Equals("swjeil"))
                        {
                            query = new StringBuilder();
                            query.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                            query.AppendLine(" ( ");
                            query.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            query.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            query.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            query.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            query.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            query.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],[AGE], [RANGES] , [COLLECT_GUBUN], [WORKMAN]");
                            query.AppendLine(" ) ");
                            query.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            query.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            query.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            query.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            query.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            query.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],     [AGE],      [RANGES], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + Constants.Login.USERNAME.Replace("'", "''") + "'");
                            query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                            // The U key selects the single row to copy, with single quotes doubled
                            // as in the user name.
                            query.AppendLine(" WHERE [U] = '" + tempU.Replace("'", "''") + "'");
                        }
                        else
                        {
                            query = new StringBuilder();
                            query.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                            query.AppendLine(" ( ");
                            query.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            query.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            query.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            query.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            query.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            query.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                            query.AppendLine(" ) ");
                            query.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            query.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            query.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            query.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            query.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            query.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + Constants.Login.USERNAME.Replace("'", "''") + "'");
                            query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                            query.AppendLine(" WHERE [U] = '" + tempU.Replace("'", "''") + "'");
                        }


                        // The INSERT ... SELECT backup has to run before the DELETE because it
                        // reads the row that is being removed. In the reverse order nothing would
                        // be copied. Only the first call passes the form name, the action and the
                        // person.
                        int backupResult = DataAccess.Execute(query.ToString(), this.Name, "삭제", workPersonID, workPersonName);
                        backupResult = DataAccess.Execute("DELETE " + Constants.Cash.CASHGUBUNEACH + " WHERE [U] = '" + tempU.Replace("'", "''") + "'");

                        // The parts are joined by slashes in this order: table name, U,
                        // IOSECTIONS, name, ID, amount and note. For example, U 77 with MONEY 5000
                        // puts 77 second and 5000 sixth.
                        String logValue = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}", Constants.Cash.CASHGUBUNEACH, tempU, tempIosections, workPersonName, workPersonID, money, tempEtc);

                        // One history entry is written per deleted row, using the date and time
                        // captured before the loop.
                        IxveNix.Win.DataAccess.WriteHistoryCash(logValue, this.Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, memberlist, inStartDate, inStartTime);
                    }
                }

                int index = detail1DataGridView.CurrentRow.Index;

                // After all rows are processed the grid is reloaded, and the summary tab handler
                // is re-run with null arguments to refresh the active summary. The cash and
                // account sums are refreshed only when chkGbn is checked.
                this.ReFillCashGubunEach();

                this.tabSummaryGrids_SelectedIndexChanged(null, null);

                if (this.chkGbn.Checked)
                {
                    this.FillSumByCash();
                    this.FillSumByTong();
                }

                // This reset only happens on success, because an exception jumps past it to the
                // catch block.
                this._blSearching = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // 버튼을 숨김 2010.09.16
                this.btnDelete.Visible = true;
                // Reset on every path, including the early returns for cancel, no selection and
                // locked data.
                this.NumberEntered = false;
            }
        }

        /// <summary>
        /// Recomputes _cashYear, refuses an empty grid, and warns and logs when the grid count
        /// differs from the day's stored count. It then logs the search text and totals and calls
        /// PrintDataFast.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;

                // The button is disabled for the run and re-enabled in finally, which also covers
                // the empty-grid return.
                this.btnPrint.Enabled = false;

                // _cashYear is recomputed before the emptiness check, so it changes even when
                // nothing is printed. Both summary methods read it.
                this._cashYear = DimodeUtils.DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                if (this.detail1DataGridView.Rows.Count == 0)
                {
                    this.InformationMessage("출력할 내용이 없습니다.", IsSound);
                    return;
                }

                String inStartDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                String inStartTime = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList memberlist = new ArrayList();
                // Print history is not tied to a person, so one placeholder pair of -1 and 없음 is
                // passed for every entry.
                memberlist.Add(new DictionaryEntry("-1", "없음"));


                // The start date without dashes is passed as both range ends, so sumCount covers
                // that single day, together with the receipt range constants.
                double sumCount = DimodeUtils.CashCode.GetSumCount(Constants.Cash.CASHGUBUNEACH, "1", timeIODateStart.Value.Replace("-", ""), timeIODateStart.Value.Replace("-", ""), Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO);

                double resultCount = this.detail1DataGridView.Rows.Count;

                // For example, 40 stored rows against 35 grid rows shows and logs a message
                // containing [40] and [35]. Printing still goes ahead afterwards.
                if (!sumCount.Equals(resultCount))
                {
                    string logStr = "해당일자로 입력된 것은 [" + sumCount.ToString() + "]건, 현재 조건으로 검색한 것은 [" + resultCount.ToString() + "]건 입니다. ";
                    this.InformationMessage(logStr);
                    IxveNix.Win.DataAccess.WriteHistoryCash(logStr, this.Name, "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, memberlist, inStartDate, inStartTime);
                }

                // Two further entries record the search condition text and then the count and
                // amount text boxes, both written before printing starts.
                IxveNix.Win.DataAccess.WriteHistoryCash(this._writeSearchString, this.Name, "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, memberlist, inStartDate, inStartTime);
                IxveNix.Win.DataAccess.WriteHistoryCash("건수[" + this.txtTotalCount.Text + "], 금액[" + this.txtTotal.Text + "]", this.Name, "인쇄", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, memberlist, inStartDate, inStartTime);

                PrintDataFast();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.btnPrint.Enabled = true;
            }
        }

        private void btnSearchSum_Click(object sender, EventArgs e)
        {
            FillSumGroupCode();
        }

        /// <summary>
        /// Builds the code-level summary. In the fgtvd and testdb environments most search fields
        /// become filters. In other environments only the date range, IO = 1, the offering-type
        /// radio and the group-code restriction apply.
        /// </summary>
        private void FillSumGroupCode()
        {
            try
            {
                #region Data 수정
                // Every NULL TOTALOFFERING in the table is rewritten to empty text before
                // querying, because in SQL a NULL compares as unknown in any text comparison. This
                // changes stored data on every call.
                StringBuilder query = new StringBuilder();

                query.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                query.AppendLine(" SET [TOTALOFFERING] = '' ");
                query.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int result = DataAccess.Execute(query.ToString(), this.Name, "적용", "-1", "없음");
                #endregion

                ArrayList alAdd = new ArrayList();
                ArrayList alOrAdd = new ArrayList();

                int flag = 0;

                // A non-null Tag takes precedence over the displayed Value. Either one is
                // yyyy-MM-dd text that becomes the integer yyyyMMdd. Non-numeric text makes
                // Convert.ToInt32 throw, and the catch block shows the error.
                flag = Convert.ToInt32(this.timeIODateStart.Tag == null ? this.timeIODateStart.Value.Replace("-", "") : this.timeIODateStart.Tag.ToString().Replace("-", ""));
                int flag1 = Convert.ToInt32(this.timeIODateEnd.Tag == null ? this.timeIODateEnd.Value.Replace("-", "") : this.timeIODateEnd.Tag.ToString().Replace("-", ""));

                // The start and end integers travel as a nested DictionaryEntry under IODATE1.
                alOrAdd.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(flag, flag1)));
                alOrAdd.Add(new DictionaryEntry("IO", 1));

                // radioTotal adds 종합 and radioGeneral adds !종합. With neither checked, no
                // TOTALOFFERING filter is added.
                if (this.radioTotal.Checked)
                {
                    alOrAdd.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (this.radioGeneral.Checked)
                {
                    alOrAdd.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                if (LanroTec.C_ENV.Equals("fgtvd") || LanroTec.C_ENV.Equals("testdb"))
                {
                    // A normally entered code filters on CODE. When txtIosection shows the fixed
                    // notice text, the same number goes into alAdd against SEC1, SEC2 and SEC3
                    // instead, and is appended below with AndOr.OR.
                    if (this.txtCode.Text.Length > 0)
                    {
                        if (!this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        {
                            alOrAdd.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                        }
                        else
                        {
                            alAdd.Add(new DictionaryEntry("SEC1", Convert.ToInt32(this.txtCode.Text)));
                            alAdd.Add(new DictionaryEntry("SEC2", Convert.ToInt32(this.txtCode.Text)));
                            alAdd.Add(new DictionaryEntry("SEC3", Convert.ToInt32(this.txtCode.Text)));
                        }
                    }

                    if (this.txtId.Text.Length > 0)
                    {
                        // A non-numeric ID makes Convert.ToInt32 throw, and the catch block
                        // reports it.
                        alOrAdd.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                    }

                    // With chkNoId checked, a non-empty name is wrapped in % signs. When
                    // unchecked, the name is added as it stands, even when empty. Single quotes
                    // are stripped in both cases.
                    if (chkNoId.Checked)
                    {
                        if (this.txtName.Text.Length > 0)
                        {
                            alOrAdd.Add(new DictionaryEntry("IOPERS", "%" + this.txtName.Text.Replace("'", "") + "%"));
                        }
                    }
                    else
                    {
                        alOrAdd.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                    }

                    // SLIP and the four combo values are added even when empty, so how empty
                    // values are treated is left to GetWhere.
                    alOrAdd.Add(new DictionaryEntry("SLIP", this.txtSlip.Text));

                    alOrAdd.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));
                    alOrAdd.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text));
                    alOrAdd.Add(new DictionaryEntry("PART", this.comboPart.Text));
                    alOrAdd.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));

                    if (!this.txtMoney.Text.Equals(""))
                    {
                        // Thousands separators are removed before conversion, so "12,000" becomes
                        // 12000.
                        alOrAdd.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                    }
                    if (this.txtEtc.Text.Length > 0)
                        alOrAdd.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));

                    // 은행으로 검색이 되도록 수정 2012.03.03 ==============================
                    // 출금자 은행
                    if (!this.cboOBankName.Text.Trim().Equals(""))
                    {
                        alOrAdd.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                    }

                    // 입금자 은행
                    if (this.cboinCashCode.SelectedIndex > -1)
                    {
                        // The receiving bank only filters when an item is selected and its text is
                        // not blank.
                        if (!this.cboinCashCode.Text.Trim().Equals(""))
                        {
                            alOrAdd.Add(new DictionaryEntry("INCASHCODE", this.cboinCashCode.Text));
                        }
                    }
                    // 2012.03.03 =============================================================
                }

                // When the group-code table is used, an entry with an empty key carries a complete
                // CODE IN subquery limited to IO 1, the basic ledger, the login group and
                // _cashYear.
                if (this._isExistGroupDonationCodeManage)
                {
                    String tempCodeQuery = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + this._cashYear + "')";
                    alOrAdd.Add(new DictionaryEntry("", tempCodeQuery));
                }

                StringBuilder lookupQry = new StringBuilder();

                // The aliases CNT and MONEY are referenced by name in the column formatting below.
                lookupQry.AppendLine(" SELECT [CODE], [IOSECTIONS], COUNT(*) CNT,SUM(MONEY) AS MONEY");  // 2011.03.03 substring함수 제거
                lookupQry.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                lookupQry.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(alOrAdd));

                if (LanroTec.C_ENV.Equals("fgtvd") || LanroTec.C_ENV.Equals("testdb"))
                {
                    // The SEC group is appended after the main WHERE with AND, so it narrows the
                    // other filters rather than widening them.
                    if (this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                    {
                        lookupQry.AppendLine(" AND ( ");
                        lookupQry.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(alAdd, DimodeUtils.SQLStringBuilder.AndOr.OR, true));
                        lookupQry.AppendLine(" ) ");
                    }
                }
                lookupQry.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(lookupQry.ToString());

                this.sumDataGridView.DataSource = ds.Tables[0];

                this.sumDataGridView.SortDisable();

                // Labels and widths are given in column order: CODE, IOSECTIONS, CNT and MONEY.
                this.sumDataGridView.ColumnsLabelText("코드", "항목", "건수", "금액");
                this.sumDataGridView.ColumnsSize(45, 70, 45, 85);

                this.sumDataGridView.Columns["CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // With this format, 1234.5 is shown as 1,234.5.
                this.sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";

                // The total is cleared first so an empty result leaves no stale value.
                this.txtCalculatSum.Text = "";

                if (ds.Tables[0].Rows.Count == 0) return;

                // Only the first row's MONEY is checked for empty text. Otherwise Compute sums the
                // whole column, so a total of 1234567.4 is shown as 1,234,567.
                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                    this.txtCalculatSum.Text = "";
                else
                {
                    Decimal TotMoney = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtCalculatSum.Text = String.Format("{0:#,##0}", TotMoney);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives the same CODE and IOSECTIONS summary with fewer filters: COUNTMAN and COUNTPART
        /// are always added, there is no environment-specific block and no SEC group, and
        /// txtCalculatSum is not cleared before the query.
        /// </summary>
        private void FillSumCountManGroupCode()
        {
            try
            {
                #region Data 수정

                StringBuilder query = new StringBuilder();

                // The same NULL-to-empty rewrite as in FillSumGroupCode, applied to the whole
                // table on every call.
                query.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                query.AppendLine(" SET [TOTALOFFERING] = '' ");
                query.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");

                int result = DataAccess.Execute(query.ToString(), this.Name, "적용", "-1", "없음");


                #endregion

                ArrayList alAdd = new ArrayList();

                int flag = 0;

                // A non-null Tag takes precedence over Value, and the text becomes the integer
                // yyyyMMdd.
                flag = Convert.ToInt32(this.timeIODateStart.Tag == null ? this.timeIODateStart.Value.Replace("-", "") : this.timeIODateStart.Tag.ToString().Replace("-", ""));
                int flag1 = Convert.ToInt32(this.timeIODateEnd.Tag == null ? this.timeIODateEnd.Value.Replace("-", "") : this.timeIODateEnd.Tag.ToString().Replace("-", ""));

                alAdd.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(flag, flag1)));
                // Both count fields are added even when the combos are empty, and only COUNTMAN is
                // trimmed.
                alAdd.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));
                alAdd.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text));
                alAdd.Add(new DictionaryEntry("IO", 1));

                if (this.radioTotal.Checked)
                {
                    alAdd.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (this.radioGeneral.Checked)
                {
                    alAdd.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                if (this._isExistGroupDonationCodeManage)
                {
                    // The group-code restriction is identical to the one in FillSumGroupCode and
                    // depends on the same _cashYear.
                    String tempCodeQuery = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + this._cashYear + "')";
                    alAdd.Add(new DictionaryEntry("", tempCodeQuery));
                }

                StringBuilder lookupQry = new StringBuilder();

                lookupQry.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                lookupQry.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                lookupQry.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(alAdd));
                lookupQry.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(lookupQry.ToString());

                this.sumDataGridView.DataSource = ds.Tables[0];
                this.sumDataGridView.SortDisable();
                this.sumDataGridView.ColumnsLabelText("코드", "항목", "건수", "금액");
                this.sumDataGridView.ColumnsSize(45, 70, 45, 85);

                this.sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // An empty result returns without touching txtCalculatSum, so a total from an
                // earlier call stays on screen.
                if (ds.Tables[0].Rows.Count == 0) return;

                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                    this.txtCalculatSum.Text = "";
                else
                {
                    // Compute sums every row's MONEY, which is then formatted with thousands
                    // separators and no decimals.
                    Decimal TotMoney = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtCalculatSum.Text = String.Format("{0:#,##0}", TotMoney);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
    }
}
