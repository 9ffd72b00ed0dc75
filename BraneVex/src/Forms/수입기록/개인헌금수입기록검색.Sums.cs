/*
 * Builds the income summaries for the personal-offering search form and handles the form's entry
 * fields. FillSumPersonGroupCode, FillSumByCash and FillSumByTong each build a filter list of
 * DictionaryEntry pairs and pass it to SQLStringBuilder.GetWhere to form a grouped query on the
 * CASHGUBUNEACH table. They then bind the result to a grid and put the formatted total in a text
 * box. btnRangeSearch_Click runs the search, saves the searched date range in the pickers' Tag for
 * the person sums, and runs the cash and bank sums when chkGbn is checked. Other handlers set the
 * date range from the year and month, load a grid row into the edit fields, and rewrite the amount
 * box as digits are typed or a thousands button is toggled. _cashYear, set from the start date,
 * feeds every group-code filter.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    /// 
    /// 개인헌금수입기록검색 
    /// 
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// 
        /// FillSumPersonGroupCode
        /// 
        /// 
        /// 
        private void FillSumPersonGroupCode(string iopersid, string iopers)
        {
            // Any failure, such as a query error or a date text that does not parse, is caught and
            // shown through DisplayError, and the grid keeps whatever was set before the failure.
            try
            {
                // An empty id unbinds the grid and returns before any query, so no person means an
                // empty summary rather than a sum over everyone.
                if (iopersid == string.Empty)
                {
                    if (sumDataGridView.DataSource != null)
                        sumDataGridView.DataSource = null;
                    return;
                }
                ArrayList aryQuery = new ArrayList();
                // Tag is preferred over Value because btnRangeSearch_Click stores the searched
                // range there, so these sums follow the last search even if the pickers have been
                // changed since. The dashes are removed and the digits parsed as one integer, so
                // the range compares numerically.
                int iFrom = Convert.ToInt32((timeIODateStart.Tag == null) ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""));
                int iTo = Convert.ToInt32((timeIODateEnd.Tag == null) ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", ""));

                aryQuery.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(iFrom, iTo)));
                aryQuery.Add(new DictionaryEntry("IO", 1));
                // An id of "0" means the person has no linked record, so rows are matched by an id
                // that is null or zero together with the name in iopers.
                if (iopersid.Equals("") || iopersid.Equals("0"))
                {
                    aryQuery.Add(new DictionaryEntry("", " IOPERSID is null or IOPERSID = 0 "));
                    aryQuery.Add(new DictionaryEntry("IOPERS", iopers));
                }
                else
                {
                    aryQuery.Add(new DictionaryEntry("IOPERSID", iopersid));
                }
                // Each radio adds a TOTALOFFERING filter with its own value; with neither checked,
                // no TOTALOFFERING filter is added.
                if (radioTotal.Checked)
                {
                    aryQuery.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    aryQuery.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                // Only when the group code table is in use, codes are limited to those registered
                // for income, the base ledger, the logged-in group and _cashYear. An entry with an
                // empty key carries a ready-made condition instead of a column value.
                if (_isExistGroupDonationCodeManage)
                {
                    string whr = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    aryQuery.Add(new DictionaryEntry("", whr));
                }

                StringBuilder sb = new StringBuilder();
                // Rows are grouped by code and section, so each grid row gives a count and a money
                // total for one offering item.
                sb.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(aryQuery));
                sb.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                sumDataGridView.DataSource = ds.Tables[0];
                sumDataGridView.SortDisable();
                // The four labels and four widths map in order onto CODE, IOSECTIONS, CNT and
                // MONEY.
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "건수", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 45, 85 });

                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                txtCalculatSum.Text = "";

                if (ds.Tables[0].Rows.Count == 0) return;
                // A null MONEY in the first row reads as an empty string, and then the total stays
                // blank. Otherwise Compute adds MONEY over every row; for example, rows of 30000
                // and 12500 give "42,500", with no decimals.
                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                    txtCalculatSum.Text = "";
                else
                {
                    decimal dSumAmount = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", dSumAmount);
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

        /// 
        /// 현금합계
        /// 
        private void FillSumByCash()
        {
            // Mirrors FillSumPersonGroupCode but sums cash income for everyone. It reads the
            // pickers' current Value, not the Tag saved at search time.
            try
            {
                // NULL 값을 ''로 Update
                StringBuilder sb = new StringBuilder();
                // This update is written to the database on each call and touches every row whose
                // TOTALOFFERING is null, not only those in the date range. It runs before the
                // summary query so that those rows hold an empty string when the TOTALOFFERING
                // filter is applied.
                sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                DataAccess.Execute(sb.ToString(), Name, "적용", "-1", "없음");

                ArrayList aryQuery = new ArrayList();
                aryQuery.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // This INCASHCODE filter is the only filter that differs from FillSumByTong; the
                // rest of the query is the same.
                aryQuery.Add(new DictionaryEntry("INCASHCODE", "현금"));
                aryQuery.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    aryQuery.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    aryQuery.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                if (_isExistGroupDonationCodeManage)
                {
                    string whr = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    aryQuery.Add(new DictionaryEntry("", whr));
                }

                var sb1 = new StringBuilder();
                sb1.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb1.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb1.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(aryQuery));
                sb1.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb1.ToString());
                cashDv1.DataSource = ds.Tables[0];
                cashDv1.SortDisable();
                cashDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                cashDv1.ColumnsSize(new int[] { 45, 70, 85 });

                // Index 2 is MONEY, the third of the three selected columns.
                cashDv1.Columns[2].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                cashDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                txtSumCash.Text = "";
                // With no rows the total box stays blank; the empty check on the first row covers
                // a group whose sum is null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtSumCash.Text = "";
                    else
                    {
                        decimal dSumAmount = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumCash.Text = string.Format("{0:#,##0}", dSumAmount);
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

        /// 
        /// 통장합계
        /// 
        private void FillSumByTong()
        {
            // Same steps as FillSumByCash, run for bank-account income and shown in tognDv1 and
            // txtSumTong.
            try
            {
                // NULL 값을 ''로 Update
                var sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                DataAccess.Execute(sb.ToString(), Name, "적용", "-1", "없음");

                ArrayList aryQuery = new ArrayList();
                aryQuery.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // The bank-account filter; everything else matches the cash query.
                aryQuery.Add(new DictionaryEntry("INCASHCODE", "통장"));
                aryQuery.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    aryQuery.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    aryQuery.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                if (_isExistGroupDonationCodeManage)
                {
                    string whr = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    aryQuery.Add(new DictionaryEntry("", whr));
                }

                StringBuilder sb1 = new StringBuilder();
                sb1.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb1.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb1.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(aryQuery));
                sb1.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb1.ToString());
                tognDv1.DataSource = ds.Tables[0];
                tognDv1.SortDisable();
                tognDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                tognDv1.ColumnsSize(new int[] { 45, 70, 85 });
                tognDv1.Columns[2].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                tognDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtSumTong.Text = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "") txtSumTong.Text = "";
                    else
                    {
                        decimal dSumAmount = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumTong.Text = string.Format("{0:#,##0}", dSumAmount);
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

        private void dimodeTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        #region => [년][월] 선택 from, to 지정하기
        /// 
        /// cboMonth_SelectedIndexChanged
        /// 
        /// 
        /// 
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the date pickers from the chosen year and month and recomputes the ledger year
            // used by the group-code filters.
            try
            {
                // The range is rebuilt only when both a year and a month are chosen. SelectedIndex
                // is zero-based, so index 0 is passed as month 1. The pickers are passed by ref
                // because MakeDayFromTo8 writes the new start and end into them.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(
                        IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        comboYear.Text, comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                        ref timeIODateStart, ref timeIODateEnd);

                // _cashYear is recomputed from the start date even when no month is chosen, so it
                // always follows whatever range the pickers hold.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                                                   IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                                   Constants.Cash.CASHGUBUNBASIC,
                                                   timeIODateStart.Value,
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
        #endregion

        /// 
        /// txtName_TextChanged
        /// 
        /// 
        /// 
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name, even to spaces, unlinks the person. The id, hid and partner boxes
            // are emptied so that no id stays attached to a blank name.
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    // Under the "telvevel" environment, ids 1, 2 and 3 keep their entry fields
                    // when the name is cleared.
                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("telvevel"))
                    {
                        if (txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                        {
                            return;
                        }
                    }
                    ClearEtcInfo();
                    txtId.Text = "";
                    txtHid.Text = "";
                    txtPartner.Text = "";
                    txtHid.Text = "";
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

        /// 
        /// FillDetail1Content
        /// 
        private void FillDetail1Content()
        {
            // Copies the current row of detail1DataGridView into the edit fields. With no current
            // row, the null access is caught and shown through DisplayError.
            try
            {
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetShortDateString(
                    detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // The name is set before the id on purpose: setting an empty name runs
                // txtName_TextChanged, which clears the id, hid and partner. Setting them
                // afterwards keeps the row's values.
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                if (chkRange.Checked)
                {
                    comboAreaLv3.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                }
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                // Setting chk000.Checked to false in the else branch runs chk000_CheckedChanged at
                // once, which may append "000" to txtMoney. The assignments that follow then
                // overwrite both boxes with the row's values.
                if (chk000.Checked)
                {
                    // For example, 25000 is shown as "25" with the ",000" suffix. An amount of
                    // three digits or fewer, or one that is not a whole thousand, is shown in full.
                    string money = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    if (money.Length > 3 && Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value) % 1000 == 0)
                    {
                        txtMoney.Text = money.Substring(0, money.Length - 3);
                        txt000.Text = ",000";
                    }
                    else
                    {
                        // Shown whole, so the thousands box goes off: a save adds no "000" to it.
                        chk000.Checked = false;
                        txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                        txt000.Text = "";
                    }
                }
                else
                    txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();

                string strPartner = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();

                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboCountMan.Text = detail1DataGridView.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                comboCountPart.Text = detail1DataGridView.CurrentRow.Cells["COUNTPART"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();

                // Each item is selected in turn while searching, so comboInputCodeSearch ends on
                // the match, or on its last item when none matches. The match compares the first
                // column of the item's row with the row's CODE.
                string item001 = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool bFind = false;
                int num = -1;
                for (int j = 0; j < comboInputCodeSearch.Items.Count; j++)
                {
                    comboInputCodeSearch.SelectedIndex = j;
                    DataRowView dr = ((DataRowView)comboInputCodeSearch.Items[j]);
                    if (dr.Row.ItemArray[0].ToString().Equals(item001))
                    {
                        num = j;
                        bFind = true;
                        break;
                    }
                }
                if (bFind)
                {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both combos must list their codes in the same order.
                    comboInputCode.SelectedIndex = num;
                }
                else
                {
                    // With an unknown code, the code and section boxes are emptied as well, so no
                    // earlier selection's values remain.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                num = -1;
                string strChurchCode = detail1DataGridView.CurrentRow.Cells["CHURCHCODE"].Value.ToString();
                bool bFind1 = false;
                num = -1;
                // The church combo is searched the same way, comparing SelectedItemKey with
                // CHURCHCODE; it ends on the match, or at -1 when none matches.
                for (int j = 0; j < comboChurch.Items.Count; j++)
                {
                    comboChurch.SelectedIndex = j;
                    if (comboChurch.SelectedItemKey.Equals(strChurchCode))
                    {
                        num = j;
                        bFind1 = true;
                        break;
                    }
                }
                if (bFind1)
                {
                    comboChurch.SelectedIndex = num;
                }
                else
                {
                    comboChurch.SelectedIndex = -1;
                }

                txtCASHINCOMEOPTION1.Text = "";


            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #region ==>000원버턴 처리
        /// 
        /// chk000_CheckedChanged
        /// 
        /// 
        /// 
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            // Splits the last three digits of the amount into the suffix box, or joins them back
            // when unchecked.
            try
            {
                // Unchecking chk0000 here runs its handler first, which restores a "0000" amount.
                // For example, "12" with suffix "0000" becomes "120,000", and this handler then
                // splits it into "120" with ",000".
                if (chk000.Checked) chk0000.Checked = false;
                int nLen = txtMoney.Text.Replace(",", "").Length;
                string strText = txtMoney.Text.Replace(",", "");
                if (chk000.Checked)
                {
                    // With three digits or fewer, the text is kept as typed and only the suffix is
                    // shown.
                    if (nLen > 3)
                    {
                        txtMoney.Text = strText.Substring(0, nLen - 3);
                        txt000.Text = ",000";
                    }
                    else
                        txt000.Text = ",000";
                }
                else
                {
                    if (txt000.Text.Equals(",000"))
                    {
                        // Appending to the comma-formatted text is enough, because
                        // txtMoney_TextChanged strips the commas and reformats. For example,
                        // "1,234" becomes "1,234000" and then "1,234,000".
                        txtMoney.Text = txtMoney.Text + "000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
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

        #region ==>0000원버턴 처리
        /// 
        /// chk0000_CheckedChanged
        /// 
        /// 
        /// 
        private void chk0000_CheckedChanged(object sender, EventArgs e)
        {
            // Works like chk000_CheckedChanged with four digits. Its suffix is "0000", without a
            // comma, and that difference is how each handler knows which suffix it owns.
            try
            {
                if (chk0000.Checked) chk000.Checked = false;
                int nLen = txtMoney.Text.Replace(",", "").Length;
                string strText = txtMoney.Text.Replace(",", "");
                if (chk0000.Checked)
                {
                    if (nLen > 4)
                    {
                        // For example, "120,000" is stripped to "120000" (six digits) and becomes
                        // "12" with suffix "0000"; unchecking later appends "0000" to give
                        // "120,000" again.
                        txtMoney.Text = strText.Substring(0, nLen - 4);
                        txt000.Text = "0000";
                    }
                    else
                        txt000.Text = "0000";
                }
                else
                {
                    if (txt000.Text.Equals("0000"))
                    {
                        txtMoney.Text = txtMoney.Text + "0000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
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

        #region ==>금액 처리
        /// 
        /// txtMoney_TextChanged
        /// 
        /// 
        /// 
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            // Reformats the amount with thousands separators on every edit. Setting txtMoney.Text
            // here raises this handler again, and the second pass yields the same text.
            try
            {
                // IsMatch succeeds when there is at least one digit anywhere, so text with no
                // digit is left untouched.
                Regex reg = new Regex(@"[0-9]");
                bool isValid = reg.IsMatch(txtMoney.Text);
                if (!isValid)
                {
                    return;
                }
                if (txtMoney.Text.Trim() != "")
                {
                    string strText = txtMoney.Text.Replace(",", "");
                    // These are typing shortcuts: "3." becomes 300 and "5+" becomes 5000, shown as
                    // "5,000". Text that still does not parse throws, and the exception is caught
                    // and shown through DisplayError.
                    strText = strText.Replace(".", "00");
                    strText = strText.Replace("+", "000");
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(strText));
                    // Assigning Text moves the caret, so it is put back at the end so that typing
                    // continues after the last digit.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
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

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // NumberEntered is reset before the search results are loaded.
                NumberEntered = false;              

                // 성명별 조회
                FillCashGubunEach();
                // Content 적용
                ApplyStyle();

                // The searched range is saved here so that FillSumPersonGroupCode uses it, even if
                // the pickers change after the search.
                timeIODateStart.Tag = timeIODateStart.Value;
                timeIODateEnd.Tag = timeIODateEnd.Value;

                // The tab handler is called directly with null sender and arguments, so it must
                // not depend on either.
                tabSummaryGrids_SelectedIndexChanged(null, null);

                // 현금통장합계조회
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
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
    }
}
