/*
 * Builds and shows the summary sums for the personal offering income form. Each Fill method
 * collects filter pairs into an ArrayList, turns them into a WHERE clause through
 * SQLStringBuilder.GetWhere, runs a SELECT grouped by CODE and IOSECTIONS, binds the result to a
 * summary grid and writes a formatted total into a text box. All of them except
 * FillSumPersonGroupCode first turn NULL TOTALOFFERING values into empty strings. They all
 * overwrite the shared basicDataSet, and they read _cashYear, which only btnPrint_Click and
 * cboMonth_SelectedIndexChanged set, so the group-code subquery uses whatever year the last of
 * those left. Tab changes, the sum buttons and the cash/account checkbox choose which Fill method
 * runs; printing writes history rows before calling PrintDataFast.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;

using static IxveNix.Win.Constants;
using IxveNix.Win.Properties;
using IxveNix.Win.Controls;
using CaldalixUtils = IxveNix.Win.CaldalixUtils;

using static BraneVex.Constants;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    #region 개인헌금수입기록
    /// <summary>
    /// 개인헌금수입기록
    /// </summary>
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        #region btnPrint_Click(object sender, EventArgs e)
        /// <summary>
        /// Refreshes _cashYear from the start date, stops on an empty detail grid, compares the
        /// rows saved for the start day with the rows shown, and logs any mismatch. It then logs
        /// the search text and the totals, all under one timestamp pair, and prints last.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;
                // The finally block turns the button back on along every path, including the
                // empty-grid return and any exception.
                btnPrint.Enabled = false;
                // Recomputed from the start date so the group-code subqueries in the Fill methods
                // use the cash year of the range on screen.
                _cashYear = CaldalixUtils.CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

                // An empty grid ends the click with a message; nothing is logged or printed.
                if (detail1DataGridView.Rows.Count == 0)
                {
                    InformationMessage("출력할 내용이 없습니다.", IsSound);
                    return;
                }

                // Both timestamps are read once and passed to every WriteHistoryCash call below,
                // so the rows logged for one print share the same time.
                string tmpYearMonthDay10 = CaldalixUtils.CaldalixDate.GetServerYearMonthDay10();
                string tmpYearMonthDay8 = CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();
                #region 통계 LOG
                ArrayList arrayData1 = new ArrayList();
                // arrayData1 holds one placeholder pair, key "-1" with value "없음", handed
                // unchanged to each log call.
                arrayData1.Add(new DictionaryEntry("-1", "없음"));
                // The start date serves as both ends of the range, so only rows saved on the start
                // day are counted, even when the search spans several days. A value of the form
                // yyyy-MM-dd becomes yyyyMMdd once the dashes are removed.
                double dblSaveCount = CaldalixUtils.CashCode.GetSumCount(Cash.CASHGUBUNEACH, "1", timeIODateStart.Value.Replace("-", ""), timeIODateStart.Value.Replace("-", ""),
                                                                        RdnameDef.RECEIPTSFROM, RdnameDef.RECEIPTSTO);
                double dblPrintCount = detail1DataGridView.Rows.Count;
                // Both values are whole counts, so exact Equals works. For example, 12 saved
                // against 10 shown adds a message and an extra history row, while 10 against 10
                // goes straight to the normal logs.
                if (!dblSaveCount.Equals(dblPrintCount))
                {
                    string _str = "해당일자로 입력된 것은 [" + dblSaveCount.ToString() + "]건, 현재 조건으로 검색한 것은 [" + dblPrintCount.ToString() + "]건 입니다. ";
                    InformationMessage(_str);
                    IxveNix.Win.DataAccess.WriteHistoryCash(_str, this.Name, "인쇄", Login.USERID, Login.USERPID, Login.USERNAME, arrayData1, tmpYearMonthDay10, tmpYearMonthDay8);
                }
                // The stored search text is logged next, then the count and amount shown in
                // txtTotalCount and txtTotal, so one print leaves two or three history rows.
                IxveNix.Win.DataAccess.WriteHistoryCash(_writeSearchString, this.Name, "인쇄", Login.USERID, Login.USERPID, Login.USERNAME, arrayData1, tmpYearMonthDay10, tmpYearMonthDay8);
                IxveNix.Win.DataAccess.WriteHistoryCash("건수[" + txtTotalCount.Text + "], 금액[" + txtTotal.Text + "]", this.Name, "인쇄", Login.USERID, Login.USERPID, Login.USERNAME, arrayData1, tmpYearMonthDay10, tmpYearMonthDay8);
                // Runs only after every log call succeeds; an exception in any of them goes to the
                // catch, and nothing is printed.
                PrintDataFast();
               #endregion
            }
            catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
            finally { btnPrint.Enabled = true; }
        }
        #endregion

        #region btnSearchSum_Click(object sender, EventArgs e)
        /// <summary>
        /// Recomputes the by-code sums without touching the tab control, so pnlSummaryGrids stays
        /// on whichever tab last received it.
        /// </summary>
        private void btnSearchSum_Click(object sender, EventArgs e)
        {
            FillSumGroupCode();
        }
        #endregion

        #region FillSumGroupCode
        /// <summary>
        /// 날 짜 : 20090623
        /// 용 도 : 항목별 합계 조회
        /// Parameters : None
        /// Return : None
        /// </summary>
        private void FillSumGroupCode()
        {
            try
            {
                // NULL TOTALOFFERING values are rewritten to empty strings before the query, so
                // every row carries a text value when the TOTALOFFERING filters below apply. The
                // returned count is not used.
                StringBuilder update = new StringBuilder();
                update.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                update.AppendLine(" SET [TOTALOFFERING] = '' ");
                update.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int count = DataAccess.Execute(update.ToString(), this.Name, "적용", "-1", "없음");

                // OR_Param holds only the SEC1 to SEC3 conditions for a code that is not a detail
                // item; AND_Param2 holds every other condition.
                ArrayList OR_Param = new ArrayList();
                ArrayList AND_Param2 = new ArrayList();

                // A set Tag takes precedence over the displayed Value. Either way the dashes are
                // stripped and the text is parsed, so yyyy-MM-dd becomes the integer yyyyMMdd, and
                // text that is not a number throws into the catch.
                int _ioDateStart = Convert.ToInt32(timeIODateStart.Tag == null ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""));
                int _ioDateEnd = Convert.ToInt32(timeIODateEnd.Tag == null ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", ""));
                // The start and end go in as one nested pair under IODATE1, which GetWhere
                // receives as a single range entry.
                AND_Param2.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(_ioDateStart, _ioDateEnd)));
                // IO is fixed at 1 in every query of this file and in the group-code subquery.
                AND_Param2.Add(new DictionaryEntry("IO", 1));
                //(Add:20160812) radioTotal or  radioGeneral 선택
                if (radioTotal.Checked)
                {
                    // The two radio buttons add TOTALOFFERING filters with the same value, one of
                    // them with a leading "!". With neither button checked, no TOTALOFFERING
                    // condition is added and all rows count.
                    AND_Param2.Add(new DictionaryEntry("TOTALOFFERING", "종합"));              
                }
                if (radioGeneral.Checked)
                {
                    AND_Param2.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));             
                }
                // The detailed filters apply only when LanroTec.C_ENV is one of these two values.
                // Otherwise only the date range, IO, TOTALOFFERING and the group-code subquery
                // restrict the sums.
                if (LanroTec.C_ENV.Equals("fgtvd") ||
                    LanroTec.C_ENV.Equals("testdb"))
                {
                    if (txtCode.Text.Length > 0)
                    {
                        // When txtIosection shows the not-a-detail-item text, the code is matched
                        // against SEC1, SEC2 or SEC3 through OR_Param instead of against CODE.
                        // Non-numeric code text throws in Convert.ToInt32.
                        if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        {
                            AND_Param2.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                        }
                        else
                        {
                            OR_Param.Add(new DictionaryEntry("SEC1", Convert.ToInt32(txtCode.Text)));
                            OR_Param.Add(new DictionaryEntry("SEC2", Convert.ToInt32(txtCode.Text)));
                            OR_Param.Add(new DictionaryEntry("SEC3", Convert.ToInt32(txtCode.Text)));
                        }
                    }
                    if (txtId.Text.Length > 0)
                    {
                        AND_Param2.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));
                    }
                    // The cash id filter is used only when LanroTec.USECASHID is "Y" and the box
                    // is not empty.
                    if (LanroTec.USECASHID.Equals("Y"))
                    {
                        if (txtCashId.Text.Length > 0)
                        {
                            AND_Param2.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToInt32(txtCashId.Text)));
                        }
                    }
                    // With chkNoId checked, the name becomes a substring pattern wrapped in % and
                    // is skipped when empty. Unchecked, IOPERS is always added with the name as
                    // typed, even when empty. Single quotes are removed in both cases.
                    if (chkNoId.Checked)
                    {
                        if (txtName.Text.Length > 0)
                        {
                            AND_Param2.Add(new DictionaryEntry("IOPERS", "%" + txtName.Text.Replace("'", "") + "%"));
                        }
                    }
                    else
                    {
                        AND_Param2.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                    }
                    // SLIP and the four combo values are added even when blank, so as with IOPERS,
                    // how a blank value is treated is up to GetWhere.
                    AND_Param2.Add(new DictionaryEntry("SLIP", txtSlip.Text));
                    AND_Param2.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                    AND_Param2.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                    AND_Param2.Add(new DictionaryEntry("PART", comboPart.Text));
                    AND_Param2.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));
                    if (!txtMoney.Text.Equals(""))
                    {
                        // Thousands separators are removed before parsing, so "12,500" becomes
                        // 12500. Text that still is not a number throws into the catch.
                        AND_Param2.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                    }
                    if (txtEtc.Text.Length > 0)
                        AND_Param2.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text.Replace("'", "") + "%"));
                    if (!cboOBankName.Text.Trim().Equals(""))
                    {
                        AND_Param2.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));
                    }
                    // The payment-kind filter needs both a selected item and non-blank text.
                    if (cboinCashCode.SelectedIndex > -1)
                    {
                        if (!cboinCashCode.Text.Trim().Equals(""))
                        {
                            AND_Param2.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.Text));
                        }
                    }
                }
                // When _isExistGroupDonationCodeManage is set, CODE is limited to the codes listed
                // for the login group, the basic ledger and _cashYear. The fragment goes in under
                // an empty key as raw SQL, the same form FillSumPersonGroupCode uses for its
                // null-id test.
                if (_isExistGroupDonationCodeManage)
                {
                    string _tmpSubQry = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    AND_Param2.Add(new DictionaryEntry("", _tmpSubQry));
                }

                StringBuilder query = new StringBuilder();
                // Grouping by CODE and IOSECTIONS gives one row per code and item name with its
                // count and total; ORDER BY CODE fixes the row order.
                query.AppendLine(" SELECT [CODE], [IOSECTIONS], COUNT(*) CNT,SUM(MONEY) AS MONEY");
                query.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                query.AppendLine(CaldalixUtils.SQLStringBuilder.GetWhere(AND_Param2, CaldalixUtils.SQLStringBuilder.AndOr.And));
                if (LanroTec.C_ENV.Equals("fgtvd") ||
                    LanroTec.C_ENV.Equals("testdb"))
                {
                    // Appended after the AND clause and wrapped in AND ( ... ), so a row passes
                    // when it meets every AND condition and matches any one of SEC1 to SEC3. This
                    // is the only GetWhere call that passes true as its third argument.
                    if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                    {
                        query.AppendLine(" AND ( ");
                        query.AppendLine(CaldalixUtils.SQLStringBuilder.GetWhere(OR_Param, CaldalixUtils.SQLStringBuilder.AndOr.Or, true));
                        query.AppendLine(" ) ");
                    }
                }
                query.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");


                // basicDataSet is shared by every Fill method, so this result replaces whatever
                // the last query left.
                basicDataSet = DataAccess.GetDataSet(query.ToString());

                ((DataGridView)sumDataGridView).DataSource = basicDataSet.Tables[0];
                sumDataGridView.SortDisable();
                // The four labels and widths follow the SELECT column order CODE, IOSECTIONS, CNT,
                // MONEY.
                sumDataGridView.ColumnsLabelText("코드", "항목", "건수", "금액");
                sumDataGridView.ColumnsSize(45, 70, 45, 85);
                ((DataGridView)sumDataGridView).Columns["CNT"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)sumDataGridView).Columns["MONEY"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                ((DataGridView)sumDataGridView).Columns["MONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)sumDataGridView).Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";

                // Cleared first so that an empty result leaves the box blank instead of showing
                // the previous sum.
                txtCalculatSum.Text = "";

                if (basicDataSet.Tables[0].Rows.Count == 0)
                    return;
                // A blank MONEY in the first row leaves the total blank, and the sum over the
                // other rows is skipped.
                if (basicDataSet.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculatSum.Text = "";
                else
                {
                    // Compute adds the MONEY column over all rows of the result. For example,
                    // groups of 30000 and 12500 give 42500, shown as "42,500" with no decimal
                    // places.
                    decimal sumWon = Convert.ToDecimal(basicDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", sumWon); ;
                }
            }
            catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
            finally
            {
            }
        }
        #endregion

        #region FillSumCountManGroupCode
        /// <summary>
        /// 날 짜 : 20090623
        /// 용 도 : FillSumCountManGroupCode
        /// </summary>
        private void FillSumCountManGroupCode()
        {
            // Builds the same grouped sums as FillSumGroupCode, for the second summary tab. It
            // filters only by date range, counter, counting part, IO, TOTALOFFERING and the
            // group-code subquery, whatever LanroTec.C_ENV holds.
            try
            {

                StringBuilder update = new StringBuilder();
                update.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                update.AppendLine(" SET [TOTALOFFERING] = '' ");
                update.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int count = DataAccess.Execute(update.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList AND_Param2 = new ArrayList();
                int _ioDateStart = Convert.ToInt32(timeIODateStart.Tag == null ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""));
                int _ioDateEnd = Convert.ToInt32(timeIODateEnd.Tag == null ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", ""));
                AND_Param2.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(_ioDateStart, _ioDateEnd)));
                // COUNTMAN and COUNTPART are added even when blank.
                AND_Param2.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                AND_Param2.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                AND_Param2.Add(new DictionaryEntry("IO", 1));
                //(Add:20160812) radioTotal or  radioGeneral 선택
                if (radioTotal.Checked)
                {
                    AND_Param2.Add(new DictionaryEntry("TOTALOFFERING", "종합"));                   
                }
                if (radioGeneral.Checked)
                {
                    AND_Param2.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                if (_isExistGroupDonationCodeManage)
                {
                    string _tmpSubQry = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    AND_Param2.Add(new DictionaryEntry("", _tmpSubQry));
                }
                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                query.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                query.AppendLine(CaldalixUtils.SQLStringBuilder.GetWhere(AND_Param2, CaldalixUtils.SQLStringBuilder.AndOr.And));
                query.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                basicDataSet = DataAccess.GetDataSet(query.ToString());

                ((DataGridView)sumDataGridView).DataSource = basicDataSet.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText("코드", "항목", "건수", "금액");
                sumDataGridView.ColumnsSize(45, 70, 45, 85);
                ((DataGridView)sumDataGridView).Columns["MONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)sumDataGridView).Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                ((DataGridView)sumDataGridView).Columns["MONEY"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;


                // An empty result ends the method before any total is computed.
                if (basicDataSet.Tables[0].Rows.Count == 0)
                    return;
                if (basicDataSet.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculatSum.Text = "";
                else
                {
                    decimal sumWon = Convert.ToDecimal(basicDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", sumWon); ;
                }
            }
            catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
            finally
            {
            }
        }
        #endregion

        #region FillSumPersonGroupCode
        /// <summary>
        /// 날 짜 : 20090623
        /// 용 도 : FillSumPersonGroupCode
        /// </summary>
        private void FillSumPersonGroupCode(string iopersid, string iopers)
        {
            // Builds the grouped sums for one person, for the third summary tab. It does not run
            // the TOTALOFFERING update that the other Fill methods run.
            try
            {
                // An empty id unbinds the grid and returns without querying, so the iopers name is
                // not used in that case.
                if (iopersid == string.Empty)
                {
                    if (((DataGridView)sumDataGridView).DataSource != null)
                        ((DataGridView)sumDataGridView).DataSource = null;
                    return;
                }

                ArrayList AND_Param = new ArrayList();
                int _ioDateStart = Convert.ToInt32(timeIODateStart.Tag == null ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""));
                int _ioDateEnd = Convert.ToInt32(timeIODateEnd.Tag == null ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", ""));
                AND_Param.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(_ioDateStart, _ioDateEnd)));
                AND_Param.Add(new DictionaryEntry("IO", 1));
                // An id of "0" selects rows with no person id and matches them by name instead.
                // Any other id is matched against IOPERSID as a string, whereas FillSumGroupCode
                // converts txtId to an integer.
                if (iopersid.Equals("") || iopersid.Equals("0"))
                {
                    // The null-or-zero id test goes in as a raw SQL fragment under an empty key,
                    // alongside an IOPERS match on the given name.
                    AND_Param.Add(new DictionaryEntry("", " IOPERSID is null or IOPERSID = 0 "));
                    AND_Param.Add(new DictionaryEntry("IOPERS", iopers));
                }
                else
                {
                    AND_Param.Add(new DictionaryEntry("IOPERSID", iopersid));
                }
                //(Add:20160812) radioTotal or  radioGeneral 선택
                if (radioTotal.Checked)
                {
                    AND_Param.Add(new DictionaryEntry("TOTALOFFERING", "종합"));                  
                }
                if (radioGeneral.Checked)
                {
                    AND_Param.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));                    
                }

                if (_isExistGroupDonationCodeManage)
                {
                    string _tmpSubQry = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    AND_Param.Add(new DictionaryEntry("", _tmpSubQry));
                }
                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                query.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                query.AppendLine(CaldalixUtils.SQLStringBuilder.GetWhere(AND_Param, CaldalixUtils.SQLStringBuilder.AndOr.And));
                query.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                basicDataSet = DataAccess.GetDataSet(query.ToString());

                ((DataGridView)sumDataGridView).DataSource = basicDataSet.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText("코드", "항목", "건수", "금액");
                sumDataGridView.ColumnsSize(45, 70, 45, 85);
                ((DataGridView)sumDataGridView).Columns["MONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)sumDataGridView).Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                ((DataGridView)sumDataGridView).Columns["MONEY"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

                // Cleared so that an empty result shows no stale total.
                txtCalculatSum.Text = "";

                if (basicDataSet.Tables[0].Rows.Count == 0)
                    return;
                if (basicDataSet.Tables[0].Rows[0]["MONEY"].ToString() == "") txtCalculatSum.Text = "";
                else
                {
                    decimal sumWon = Convert.ToDecimal(basicDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", sumWon); ;
                }
            }
            catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
            finally
            {
            }
        }
        #endregion

        #region FillSumByCash
        /// <summary>
        /// 날 짜 : 20090623
        /// 용 도 : CasgGrid FillSumByCash
        /// </summary>
        private void FillSumByCash()
        {
            // Sums by code only the rows whose INCASHCODE is "현금", into cashDv1 and txtSumCash.
            // Unlike the three grouped fills above, its dates come straight from the pickers'
            // Value and ignore Tag.
            try
            {
                StringBuilder update = new StringBuilder();
                update.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                update.AppendLine(" SET [TOTALOFFERING] = '' ");
                update.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int count = DataAccess.Execute(update.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList AND_Param = new ArrayList();
                // Date text that is not a number after the dashes are removed throws into the
                // catch.
                AND_Param.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                AND_Param.Add(new DictionaryEntry("INCASHCODE", "현금"));
                AND_Param.Add(new DictionaryEntry("IO", 1));
                //(Add:20160812) radioTotal or  radioGeneral 선택
                if (radioTotal.Checked)
                {
                    AND_Param.Add(new DictionaryEntry("TOTALOFFERING", "종합"));                   
                }
                if (radioGeneral.Checked)
                {
                    AND_Param.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                if (_isExistGroupDonationCodeManage)
                {
                    string _tmpSubQry = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    AND_Param.Add(new DictionaryEntry("", _tmpSubQry));
                }

                StringBuilder query = new StringBuilder();

                // There is no COUNT column, so the grid has three columns and index 2 is MONEY,
                // which the alignment and format lines below rely on.
                query.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                query.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                query.AppendLine(CaldalixUtils.SQLStringBuilder.GetWhere(AND_Param, CaldalixUtils.SQLStringBuilder.AndOr.And));
                query.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                basicDataSet = DataAccess.GetDataSet(query.ToString());

                ((DataGridView)cashDv1).DataSource = basicDataSet.Tables[0];
                cashDv1.SortDisable();
                cashDv1.ColumnsLabelText("코드", "항목", "금액");
                cashDv1.ColumnsSize(45, 70, 85);
                ((DataGridView)cashDv1).Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)cashDv1).Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtSumCash.Text = "";

                // The total is set only when rows exist; otherwise txtSumCash stays blank from the
                // line above.
                if (basicDataSet.Tables[0].Rows.Count > 0)
                {
                    if (basicDataSet.Tables[0].Rows[0]["MONEY"].ToString() == "") txtSumCash.Text = "";
                    else
                    {
                        decimal sumWon = Convert.ToDecimal(basicDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumCash.Text = string.Format("{0:#,##0}", sumWon);
                    }
                }
            }
            catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
            finally
            {
            }
        }
        #endregion        

        #region FillSumByTong
        /// <summary>
        /// 날 짜 : 20090623
        /// 용 도 : tognGrid FillSumByTong
        /// </summary>
        private void FillSumByTong()
        {
            // Works like FillSumByCash for INCASHCODE "통장", filling tognDv1 and txtSumTong, and
            // likewise reads the pickers' Value rather than Tag.
            try
            {
                StringBuilder update = new StringBuilder();
                update.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH);
                update.AppendLine(" SET [TOTALOFFERING] = '' ");
                update.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int count = DataAccess.Execute(update.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList AND_Param = new ArrayList();
                AND_Param.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                AND_Param.Add(new DictionaryEntry("INCASHCODE", "통장"));
                AND_Param.Add(new DictionaryEntry("IO", 1));

                //(Add:20160812) radioTotal or  radioGeneral 선택
                if (radioTotal.Checked)
                {
                    AND_Param.Add(new DictionaryEntry("TOTALOFFERING", "종합"));                   
                }
                if (radioGeneral.Checked)
                {
                    AND_Param.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                if (_isExistGroupDonationCodeManage)
                {
                    string _tmpSubQry = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    AND_Param.Add(new DictionaryEntry("", _tmpSubQry));
                }

                StringBuilder query = new StringBuilder();

                // Three columns as in FillSumByCash, so index 2 below is MONEY.
                query.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                query.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                query.AppendLine(CaldalixUtils.SQLStringBuilder.GetWhere(AND_Param, CaldalixUtils.SQLStringBuilder.AndOr.And));
                query.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                basicDataSet = DataAccess.GetDataSet(query.ToString());

                ((DataGridView)tognDv1).DataSource = basicDataSet.Tables[0];
                tognDv1.SortDisable();
                tognDv1.ColumnsLabelText("코드", "항목", "금액");
                tognDv1.ColumnsSize(45, 70, 85);
                ((DataGridView)tognDv1).Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)tognDv1).Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtSumTong.Text = "";

                // With no rows, txtSumTong stays blank from the line above.
                if (basicDataSet.Tables[0].Rows.Count > 0)
                {
                    if (basicDataSet.Tables[0].Rows[0]["MONEY"].ToString() == "") txtSumTong.Text = "";
                    else
                    {
                        decimal sumWon = Convert.ToDecimal(basicDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumTong.Text = string.Format("{0:#,##0}", sumWon); ;
                    }
                }
            }
            catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
            finally
            {
            }
        }
        #endregion

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both a year and a month must be chosen. MakeDayFromTo8 then sets both date
                // pickers through ref, with SelectedIndex + 1 mapping index 0 to month 1.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    CaldalixUtils.CaldalixDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                // Recomputed even when no month is chosen, from whatever start date the picker
                // holds.
                _cashYear = CaldalixUtils.CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

            }
            catch (Exception ex) { this.DisplayError(this.Name, ex.Message, ex); }
            finally
            {
            }
        }

        /// <summary>
        /// Each summary tab fills its sums (전체합계, 계전자합계, 개인합계) into the one summary panel it
        /// then holds; the fourth tab (selected rows) keeps its own controls.
        /// </summary>
        private void tabSummaryGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 gives the counter sums, index 2 the person sums for the current id and name
            // boxes, and index 3 returns without moving the panel. Any other index, including 0,
            // gives the by-code sums.
            switch (tabSummaryGrids.SelectedIndex)
            {
                case 1: FillSumCountManGroupCode(); break;
                case 2: FillSumPersonGroupCode(txtId.Text, txtName.Text); break;
                case 3: return;
                default: FillSumGroupCode(); break;
            }
            // Adding the panel to the selected tab's Controls takes it out of its previous parent,
            // because a WinForms control has only one parent.
            tabSummaryGrids.SelectedTab.Controls.Add(pnlSummaryGrids);
        }

        private void btnCashGroupbySummary_Click(object sender, EventArgs e)
        {
            // "헌금별 합계 보기": the sums by offering code (the first summary tab).
            tabSummaryGrids.SelectedIndex = 0;
            // Calling the handler directly refreshes the sums even when tab 0 is already selected,
            // since setting the same index raises no change event.
            tabSummaryGrids_SelectedIndexChanged(null, null);
        }

        private void chkGbn_CheckedChanged(object sender, EventArgs e)
        {
            // "현금,통장구분하여 검색": the cash and account sums are shown when checked.
            if (chkGbn.Checked)
            {
                // Only checking the box runs the two queries, each with its own TOTALOFFERING
                // update first. Unchecking leaves both grids and totals as they were.
                FillSumByCash();
                FillSumByTong();
            }
        }
    }
    #endregion
}
