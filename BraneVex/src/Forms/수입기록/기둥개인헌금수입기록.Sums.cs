/*
 * Builds summary grids of income records from the Constants.Cash.CASHGUBUNEACH table and handles
 * the form's month selection, row clicks and amount-unit check boxes. Every summary filters on IO
 * = 1 and the date range in timeIODateStart and timeIODateEnd, which cboMonth_SelectedIndexChanged
 * can set, and on radioTotal/radioGeneral for TOTALOFFERING. The three grouped summaries all write
 * into sumDataGridView and txtCalculatSum, so whichever runs last decides what is shown. The cash
 * and bank-book summaries fill their own grids and totals. A click on a detail1DataGridView row
 * copies that record into the edit fields and, when the third summary tab is open, reloads the
 * per-person summary.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using static IxveNix.Win.Constants;
using IxveNix.Win.CaldalixUtils;

using BraneVex.Forms;
using BraneVex.Forms.수입기록;

namespace BraneVex.Forms.수입기록
{
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Groups every record in the date range by CODE and IOSECTIONS, giving a row count and
        /// money sum for each pair, then shows the groups in sumDataGridView and their grand total
        /// in txtCalculatSum.
        /// </summary>
        private void FillSumGroupCode()
        {
            try
            {
                // Turns NULL TOTALOFFERING values into empty strings first. In SQL a comparison
                // with NULL is never true, so without this step those rows could not match any
                // TOTALOFFERING condition added below. The update runs on every call, and its row
                // count in res is not read.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int res = DataAccess.Execute(sb.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList alWhere = new ArrayList();
                // The range bound comes from the picker's Tag when that is set and from its Value
                // otherwise. Dashes are removed before the integer conversion, so a yyyy-MM-dd
                // value becomes the eight-digit number yyyyMMdd. Text that is not numeric throws,
                // and the catch below reports it.
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(((timeIODateStart.Tag == null) ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""))), Convert.ToInt32((timeIODateEnd.Tag == null) ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", "")))));
                alWhere.Add(new DictionaryEntry("IO", 1));
                // Checking radioTotal limits the sum to "종합" records, and checking radioGeneral
                // passes "!종합" instead. If neither is checked, no TOTALOFFERING condition is added
                // and every offering type is summed.
                if (radioTotal.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                StringBuilder sb2 = new StringBuilder();
                // One result row per CODE/IOSECTIONS pair, with CNT holding the number of records
                // and MONEY their sum. The rows are sorted by CODE, and the grid's sorting is
                // turned off so that order stays.
                sb2.AppendLine(" SELECT [CODE], [IOSECTIONS], COUNT(*) CNT,SUM(MONEY) AS MONEY");
                sb2.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb2.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.And));
                sb2.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb2.ToString());
                // The grid is rebound to the new table on every call, and the column labels and
                // widths are set by position in the SELECT order: code, section, count, amount.
                sumDataGridView.DataSource = ds.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "건수", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 45, 85 });
                sumDataGridView.Columns["CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // With this pattern 1234567.5 shows as "1,234,567.5". A zero sum shows as an empty
                // cell, because '#' prints no insignificant digits.
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";

                // The total box is cleared before the empty check, so an empty result leaves it
                // blank rather than showing the previous total.
                txtCalculatSum.Text = "";
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // A database NULL in the first row's MONEY prints as "", and in that case the
                // total is left blank. Only the first row is tested this way.
                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                    txtCalculatSum.Text = "";
                else
                {
                    // Compute adds MONEY over every result row, and the {0:#,##0} format drops the
                    // fraction. For example, groups of 1,500 and 2,000 show "3,500", and 1234567.4
                    // shows "1,234,567".
                    decimal t1 = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", t1);
                }
            }
            catch (Exception e)
            {
                // Any failure in the update, the query or the grid setup is reported through
                // DisplayError, and the grid keeps whatever was bound before the failure.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same grouping as FillSumGroupCode, narrowed to the counter chosen in comboCountMan and
        /// the counting part in comboCountPart. Unlike FillSumGroupCode, it leaves the CNT column's
        /// alignment unchanged.
        /// </summary>
        private void FillSumCountManGroupCode()
        {
            try
            {

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int res = DataAccess.Execute(sb.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(((timeIODateStart.Tag == null) ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""))), Convert.ToInt32((timeIODateEnd.Tag == null) ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", "")))));
                // The counter name is trimmed, but the part text is passed as typed. Surrounding
                // spaces therefore still matter for COUNTPART.
                alWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                alWhere.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                alWhere.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                sb2.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb2.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.And));
                sb2.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb2.ToString());
                sumDataGridView.DataSource = ds.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "건수", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 45, 85 });
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                txtCalculatSum.Text = "";
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                    txtCalculatSum.Text = "";
                else
                {
                    decimal t1 = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", t1);
                }
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same grouping for one giver, chosen by iopersid, or by the name iopers when the id is
        /// "0". It does not run the NULL-to-empty update, so it relies on one of the other
        /// summaries having done so.
        /// </summary>
        private void FillSumPersonGroupCode(string iopersid, string iopers)
        {
            try
            {
                // With no id, it unbinds the grid and returns without querying. txtCalculatSum is
                // not touched on this path.
                if (iopersid == string.Empty)
                {
                    if (sumDataGridView.DataSource != null)
                        sumDataGridView.DataSource = null;
                    return;
                }
                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(((timeIODateStart.Tag == null) ? timeIODateStart.Value.Replace("-", "") : timeIODateStart.Tag.ToString().Replace("-", ""))), Convert.ToInt32((timeIODateEnd.Tag == null) ? timeIODateEnd.Value.Replace("-", "") : timeIODateEnd.Tag.ToString().Replace("-", "")))));
                alWhere.Add(new DictionaryEntry("IO", 1));
                // An id of "0" marks a giver with no id. Such records are matched by null or zero
                // IOPERSID together with the exact IOPERS name.
                if (iopersid.Equals("") || iopersid.Equals("0"))
                {
                    // The empty key carries SQL text as its value instead of a column value.
                    alWhere.Add(new DictionaryEntry("", " IOPERSID is null or IOPERSID = 0 "));
                    alWhere.Add(new DictionaryEntry("IOPERS", iopers));
                }
                else
                {
                    // A non-zero id is enough on its own, so the name is not checked for these
                    // records.
                    alWhere.Add(new DictionaryEntry("IOPERSID", iopersid));
                }
                if (radioTotal.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }



                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine(" SELECT [CODE], [IOSECTIONS],COUNT(*) AS CNT, SUM(MONEY) AS MONEY");
                sb2.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb2.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.And));
                sb2.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb2.ToString());
                sumDataGridView.DataSource = ds.Tables[0];
                sumDataGridView.SortDisable();
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "건수", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 70, 45, 85 });
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                sumDataGridView.Columns["MONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                txtCalculatSum.Text = "";
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                    txtCalculatSum.Text = "";
                else
                {
                    decimal t1 = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", t1);
                }
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sums the range's records whose INCASHCODE is "현금", grouped by CODE and IOSECTIONS, into
        /// cashDv1, with their grand total in txtSumCash.
        /// </summary>
        private void FillSumByCash()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int res = DataAccess.Execute(sb.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList alWhere = new ArrayList();
                // Unlike the grouped summaries, this reads only the pickers' Value and ignores any
                // Tag.
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                alWhere.Add(new DictionaryEntry("INCASHCODE", "현금"));
                alWhere.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }


                StringBuilder sb2 = new StringBuilder();
                // There is no count column here, so MONEY is column index 2, and the label and
                // width arrays have three entries.
                sb2.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb2.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb2.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.And));
                sb2.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb2.ToString());
                cashDv1.DataSource = ds.Tables[0];
                cashDv1.SortDisable();
                cashDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                cashDv1.ColumnsSize(new int[] { 45, 70, 85 });
                cashDv1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtSumCash.Text = "";
                // The total is filled only when rows came back. A database NULL in the first row's
                // MONEY leaves it blank, as in FillSumGroupCode.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtSumCash.Text = "";
                    else
                    {
                        decimal t1 = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumCash.Text = string.Format("{0:#,##0}", t1);
                    }
                }
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as FillSumByCash for records whose INCASHCODE is "통장", writing into tognDv1 and
        /// txtSumTong.
        /// </summary>
        private void FillSumByTong()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" SET [TOTALOFFERING] = '' ");
                sb.AppendLine(" WHERE [TOTALOFFERING] IS NULL ");
                int res = DataAccess.Execute(sb.ToString(), this.Name, "적용", "-1", "없음");

                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // Records with any other INCASHCODE value appear in neither this grid nor the cash
                // grid.
                alWhere.Add(new DictionaryEntry("INCASHCODE", "통장"));
                alWhere.Add(new DictionaryEntry("IO", 1));
                if (radioTotal.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (radioGeneral.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }


                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                sb2.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb2.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.And));
                sb2.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet ds = DataAccess.GetDataSet(sb2.ToString());
                tognDv1.DataSource = ds.Tables[0];
                tognDv1.SortDisable();
                tognDv1.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                tognDv1.ColumnsSize(new int[] { 45, 70, 85 });
                tognDv1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                tognDv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                txtSumTong.Text = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
                        txtSumTong.Text = "";
                    else
                    {
                        decimal t1 = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                        txtSumTong.Text = string.Format("{0:#,##0}", t1);
                    }
                }
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }

        

        private void caldalixTextBox2_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Recomputes the date range when the month changes, then derives _cashYear from the
        /// resulting start date.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {

                    // Only runs when both a year and a month are selected. The zero-based month
                    // index is shifted to a month number, so the first item gives 1. The start and
                    // end pickers are passed by ref and are replaced by the computed range.
                    CaldalixDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                // Runs even when no month is selected, and then it uses whatever start date the
                // picker already holds.
                _cashYear = CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A name that is blank or only spaces clears the extra info and every id box for the
        /// giver, so no stale id stays paired with an empty name.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    ClearEtcInfo();
                    txtId.Text = "";
                    txtHid.Text = "";
                    txtPartner.Text = "";
                    txtHid.Text = "";
                    txtcashid.Text = "";
                }
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Copies the clicked record into the edit fields, then refreshes the per-person summary if
        /// that tab is showing. Values come from the current row, which is not necessarily the
        /// clicked cell's row index.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null) return;
                _blSearching = false;
                // The id and name are read before the fields are filled. A null cell value makes
                // ToString throw, and the catch reports it.
                string iopersid = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                string iopers = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;

                FillDetail1Content();
                // Tab index 2 is the per-person summary. On other tabs the grid is left as it was.
                if (tabSummaryGrids.SelectedIndex == 2)
                    FillSumPersonGroupCode(iopersid, iopers);
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Loads every edit control from detail1DataGridView's current row. The money, code and
        /// church fields need conversion or a lookup, while the rest are copied as text.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                this.timeIODateStart.Value = CaldalixDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // The name is set before the id boxes. If txtName_TextChanged fires on a blank
                // name, it clears those boxes, and this order lets the row's ids be written after
                // that.
                this.txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtcashid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSCASHID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                if (chk000.Checked)
                {
                    // When the thousands box is on, an amount ending in three zeros is shown
                    // without them. For example, 50000 becomes "50" with the suffix ",000". 1500
                    // does not end in "000", so it takes the else branch.
                    string t1 = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();

                    if (t1.Length > 3 && t1.EndsWith("000"))
                    {
                        txtMoney.Text = t1.Substring(0, t1.Length - 3);
                        txt000.Text = ",000";
                    }
                    else
                    {
                        // Shown whole, so the thousands box goes off: a save adds no "000" to it.
                        chk000.Checked = false;
                        // The money text is written after the box is unchecked. Anything the
                        // checkbox handler does to txtMoney is therefore overwritten with the full
                        // amount, such as "1500".
                        txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                        txt000.Text = "";
                    }
                }
                else
                    txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();

                // A non-empty PARTNER turns the partner box on. An empty one turns it off and
                // leaves txtPartner unchanged.
                string sPartner = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                if (!sPartner.Equals(""))
                {
                    chkPARTNER.Checked = true;
                    txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                }
                else
                {
                    chkPARTNER.Checked = false;
                }


                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboCountMan.Text = detail1DataGridView.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                comboCountPart.Text = detail1DataGridView.CurrentRow.Cells["COUNTPART"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();

                // Finds the row's CODE by comparing it with the first column of each
                // comboInputCodeSearch item. Each item is selected while it is tested, so on a
                // miss the search combo ends on its last item.
                string code = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool res = false;
                int index = -1;
                for (int n = 0; n < comboInputCodeSearch.Items.Count; n++)
                {

                    comboInputCodeSearch.SelectedIndex = n;
                    DataRowView v = (DataRowView)comboInputCodeSearch.Items[n];

                    if (v.Row.ItemArray[0].ToString().Equals(code))
                    {
                        index = n;
                        res = true;
                        break;
                    }
                }
                if (res)
                {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both combos must list their codes in the same order.
                    comboInputCode.SelectedIndex = index;
                }
                else
                {
                    // An unknown code leaves no code selected and clears the code and section
                    // boxes.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

                index = -1;
                string sChurchCode = detail1DataGridView.CurrentRow.Cells["CHURCHCODE"].Value.ToString();
                res = false;
                index = -1;
                // SelectedItemKey is read from the selected item, so each church is selected in
                // turn to compare its key with CHURCHCODE. No match leaves the combo unselected.
                for (int n = 0; n < comboChurch.Items.Count; n++)
                {
                    comboChurch.SelectedIndex = n;
                    if (comboChurch.SelectedItemKey.Equals(sChurchCode))
                    {
                        index = n;
                        res = true;
                        break;
                    }
                }
                if (res)
                {
                    comboChurch.SelectedIndex = index;
                }
                else
                {
                    comboChurch.SelectedIndex = -1;
                }

                txtCASHINCOMEOPTION1.Text = "";

            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Switches the money box between full amounts and thousands. Checking hides the last three
        /// digits behind the ",000" suffix, and unchecking puts them back.
        /// </summary>
        private void chk000_CheckedChanged(
            object sender, EventArgs e)
        {
            try
            {
                // The other unit box is turned off before the text is read. If its handler fires,
                // it has already restored its "0000" by the time the length is taken here.
                if (chk000.Checked)
                    chk0000.Checked = false;
                // Commas are removed before counting, so "25,000" counts as five digits.
                int iPoint = txtMoney.Text.Replace(",", "").Length;
                string sMoney = txtMoney.Text.Replace(",", "");
                if (chk000.Checked)
                {
                    // "25000" becomes "25" with ",000". With three digits or fewer the text is
                    // kept, and only the suffix appears.
                    if (iPoint > 3)
                    {
                        txtMoney.Text = sMoney.Substring(0, iPoint - 3);
                        txt000.Text = ",000";
                    }
                    else
                        txt000.Text = ",000";
                }
                else
                {
                    // Only the ",000" suffix is undone here, so "25" goes back to "25000". A
                    // "0000" suffix from chk0000 is cleared without changing txtMoney.
                    if (txt000.Text.Equals(",000"))
                    {
                        txtMoney.Text = txtMoney.Text + "000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
                }
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as chk000_CheckedChanged with four digits, where the suffix is "0000".
        /// </summary>
        private void chk0000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk0000.Checked)
                    chk000.Checked = false;
                int iPoint = txtMoney.Text.Replace(",", "").Length;
                string sMoney = txtMoney.Text.Replace(",", "");
                if (chk0000.Checked)
                {
                    // "30000" becomes "3" with "0000". With four digits or fewer, only the suffix
                    // is set.
                    if (iPoint > 4)
                    {
                        txtMoney.Text = sMoney.Substring(0, iPoint - 4);
                        txt000.Text = "0000";
                    }
                    else
                        txt000.Text = "0000";
                }
                else
                {
                    // Unchecking appends "0000" only when this box's suffix is showing, so "3"
                    // goes back to "30000".
                    if (txt000.Text.Equals("0000"))
                    {
                        txtMoney.Text = txtMoney.Text + "0000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
                }
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {
            }
        }
    }
}
