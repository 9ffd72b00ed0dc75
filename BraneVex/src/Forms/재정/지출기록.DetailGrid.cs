/*
 * Loads and edits the expense records in this form's detail grid. FillCashGubun turns the filter
 * controls into a parameter list, builds SQL through SQLStringBuilder, binds the result to
 * detail1DataGridView and saves the WHERE and ORDER text in _whereCondition and _orderCondition so
 * that ReFillCashGubun can reload with the same filter. Clicking a row copies its cells back into
 * the input controls and finds the matching items in the code, sub-section and office combo boxes.
 * The money box uses shorthand formatting, and a NumberEntered flag passes from KeyDown to
 * KeyPress to filter keys. FillBudget and isOverBefore compare the spent total for the selected
 * code's sections with its budget total.
 */
using System;
using System.Windows.Forms;

using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using System.Collections;
using System.Data;
using IxveNix.DataAccess;
using System.Text;
using System.Text.RegularExpressions;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the filtered search. Each control that has a value adds a named entry to paramList,
        /// and the two combo lists feed the sort order. The result replaces the grid's data source.
        /// Any failure, such as a non-numeric code or slip, is shown through DisplayError and
        /// leaves the grid as it was.
        /// </summary>
        private void FillCashGubun()
        {
            try
            {
                string strSql = string.Empty;
                ArrayList paramList = new ArrayList();
                ArrayList paramList2 = new ArrayList();
                ArrayList cmbList = new ArrayList();

                DataSet ds = null;
                // The date range is passed as two integers made by removing the dashes, so a
                // "YYYY-MM-DD" value becomes YYYYMMDD and range comparisons work numerically.
                paramList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")) , Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                // IO is fixed at 2. The budget queries in FillBudget and isOverBefore also filter
                // on IO = 2, so the grid and the budget figures cover the same kind of record.
                paramList.Add(new DictionaryEntry("IO", 2));
                if (this.txtCode.Text.Length > 0)
                {
                    // When txtIosection shows this marker text, CODE is left out of the parameters
                    // here, and the code is matched against SEC1, SEC2 or SEC3 further down
                    // instead.
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        paramList.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                // Single quotes are removed from free-text values before they are placed in the
                // parameter list.
                paramList.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'","")));
                paramList.Add(new DictionaryEntry("IOPERS0", txtiopers0.Text.Replace("'", "")));
                paramList.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));
                paramList.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                if (this.cboOffName.SelectedIndex > -1)
                {
                    if (!this.cboOffName.Text.Equals(""))
                    {
                        // The office's item key must parse as an integer. Any other key throws,
                        // and the error is reported by the catch block.
                        paramList.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                    }
                }
                if (this.cboOutCashCode.SelectedIndex > -1)
                {
                    if (!this.cboOutCashCode.Text.Equals(""))
                    {
                        paramList.Add(new DictionaryEntry("OUTCASHCODE", this.cboOutCashCode.Text));
                    }
                }
                if (!this.cboOBankName.Text.Trim().Equals(""))
                {
                    paramList.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                }
                // Commas from the thousands formatting are removed first, so "1,234" becomes 1234
                // before Convert.ToDecimal parses it.
                if (!this.txtSlip.Text.Length.Equals(0))
                    paramList.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(this.txtSlip.Text.Replace(",", "").ToString())));
                if (this.txtSubCode.Text.Length > 0)
                    paramList.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));

                // In the environment that matches this value, remarks are matched as a prefix
                // ("abc" gives "abc%"). Everywhere else they are matched anywhere in the text
                // ("%abc%").
                if (LanroTec.C_ENV.Equals("sgmcch")) {
                    if (this.txtEtc.Text.Length > 0)
                        paramList.Add(new DictionaryEntry("ETC", (this.txtEtc.Text.Replace("'", "")) + "%"));
                }
                else {
                    if (this.txtEtc.Text.Length > 0)
                        paramList.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));
                }

                if (this.txtMoney.Text.Length > 0)
                    paramList.Add(new DictionaryEntry("MONEY", this.txtMoney.Text.Replace("'","")));
                // A sort combo with no selection is set to index 1, so GetOrder always gets three
                // selected combos.
                if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;

                cmbList.Add(this.comboOrder1);
                cmbList.Add(this.comboOrder2);
                cmbList.Add(this.comboOrder3);

                // Both conditions are saved before the SEC rewrite below, and the rewrite then
                // updates the saved WHERE as well. This lets ReFillCashGubun repeat exactly the
                // same filter.
                _whereCondition = SQLStringBuilder.GetWhere(paramList);
                _orderCondition = SQLStringBuilder.GetOrder(cmbList);
                this.InitData1();

                strSql = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, paramList, cmbList);
                // Rewrites the WHERE keyword in both the statement and the saved condition. With
                // code 12, the result is "WHERE (SEC1 = 12 OR SEC2 = 12 OR SEC3 = 12) AND "
                // followed by the original conditions.
                if (txtCode.Text.Length > 0 && txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다")) {
                    String addWhere = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", Convert.ToInt32(txtCode.Text));
                    strSql = strSql.Replace("WHERE", addWhere);
                    _whereCondition = _whereCondition.Replace("WHERE", addWhere);
                }

                ds = DataAccess.GetDataSet(strSql.ToString());
                this.detail1DataGridView.DataSource = ds.Tables[0];
                // Clears the selection that binding creates, so no row looks chosen until the user
                // clicks one.
                this.detail1DataGridView.ClearSelection();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Copies the clicked row into the editing controls. The office and out-cash combos are
        /// cleared first, so values from an earlier row cannot remain when the new row has no
        /// match. Today's sum is then refreshed when chkSumToday is checked.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on headers or on an empty grid leave CurrentRow null, so nothing is
                // loaded.
                if (detail1DataGridView.CurrentRow == null) return;
                _blSearching = false;
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;
                cboOutCashCode.SelectedIndex = -1;
                cboOutCashCode.Text = string.Empty;
                this.FillDetail1Content();

                if(chkSumToday.Checked) {
                    SumToday();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Copies each column of the current grid row into its control, then selects the matching
        /// code, sub-section and office items by scanning each combo. Every scan changes
        /// SelectedIndex one item at a time, so each combo's SelectedIndexChanged handlers run for
        /// every item visited.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                this.timeIODateStart.Value = this.detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString().GetShortDateString();
                // Converting through double removes the stored number's formatting, for example a
                // stored 15000.00 becomes "15000". txtMoney_TextChanged then shows it as "15,000".
                this.txtMoney.Text = Convert.ToDouble(this.detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                this.txtEtc.Text = this.detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                this.comboWeeks.Text = this.detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                this.cboBuseo.Text = this.detail1DataGridView.CurrentRow.Cells["BUSEO"].Value.ToString();
                this.txtName.Text = this.detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                this.txtiopers0.Text = this.detail1DataGridView.CurrentRow.Cells["IOPERS0"].Value.ToString();
                this.txtSlip.Text = this.detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();
                this.cboOBankName.Text = this.detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                this.cboOutCashCode.Text = this.detail1DataGridView.CurrentRow.Cells["OUTCASHCODE"].Value.ToString();
                

                string strcode = this.detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool bExitFlag = false;
                Int32 nIdx = -1;
                // The index found in comboInputCodeSearch is then used on comboInputCode. This
                // only works if both combos list the same items in the same order.
                for (Int32 n = 0; n < this.comboInputCodeSearch.Items.Count; n++)
                {
                    this.comboInputCodeSearch.SelectedIndex = n;
                    DataRowView row = ((DataRowView)this.comboInputCodeSearch.SelectedItem);
                    // Matches on the trimmed CODE column of each item against the cell's text.
                    if (row["CODE"].ToString().Trim().Equals(strcode))
                    {
                        nIdx = n;
                        bExitFlag = true;
                        break;
                    }
                }
                if (bExitFlag)
                {
                    this.comboInputCode.SelectedIndex = nIdx;
                }
                else
                {
                    // If no item has the row's code, all code fields are cleared rather than
                    // keeping the previous row's code.
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }

                string strsubcode = this.detail1DataGridView.CurrentRow.Cells["SUBCODE"].Value.ToString();
                bExitFlag = false;
                nIdx = -1;

                // cboSubSection holds only the sub-sections for the current code, as loaded by
                // SubSectionRead. An empty list skips the loop and clears txtSubCode.
                for (Int32 n = 0; n < this.cboSubSection.Items.Count; n++)
                {
                    this.cboSubSection.SelectedIndex = n;
                    if (cboSubSection.SelectedItemKey.Equals(strsubcode))
                    {
                        nIdx = n;
                        bExitFlag = true;
                        break;
                    }
                }
                if (bExitFlag)
                {
                    this.cboSubSection.SelectedIndex = nIdx;
                }
                else
                {
                    this.cboSubSection.SelectedIndex = -1;
                    this.txtSubCode.Text = "";
                }


                string strOffcode = this.detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                bExitFlag = false;
                nIdx = -1;
                for (Int32 n = 0; n < this.cboOffName.Items.Count; n++)
                {
                    this.cboOffName.SelectedIndex = n;
                    if (cboOffName.SelectedItemKey.Equals(strOffcode))
                    {
                        nIdx = n;
                        bExitFlag = true;
                        break;
                    }
                }
                if (bExitFlag)
                {
                    this.cboOffName.SelectedIndex = nIdx;
                }
                else
                {
                    // If no office matches, the combo stays empty. Its text was already cleared in
                    // the cell click handler.
                    this.cboOffName.SelectedIndex = -1;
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
        /// Reloads the grid using the conditions saved by the last FillCashGubun, without reading
        /// the filter controls again. This includes the SEC rewrite if that was applied.
        /// </summary>
        private void ReFillCashGubun()
        {
            try
            {
                StringBuilder strsql = new StringBuilder();
                ArrayList paramList = new ArrayList();

                DataSet ds = null;

                this.InitData1();

                // An empty parameter list gives a SELECT with no conditions of its own. The saved
                // WHERE and ORDER text lines are appended after it.
                strsql.AppendLine(SQLStringBuilder.GetSelectClause(this._selectAttribute, this._tableName, paramList));
                strsql.AppendLine(this._whereCondition);
                strsql.AppendLine(this._orderCondition);

                ds = DataAccess.GetDataSet(strsql.ToString());
                this.detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Loads the sub-sections of the current code for _year. The sub-section combo and its code
        /// box are shown only when at least one item was loaded. With no code entered, nothing
        /// changes.
        /// </summary>
        private void SubSectionRead()
        {
            try
            {
                if (txtCode.Text == string.Empty)
                    return;
                CashCode.FillSubdef(ref this.cboSubSection, this._year,this.txtCode.Text);
                bool existance = cboSubSection.Items.Count != 0;
                this.cboSubSection.Visible = existance;
                this.txtSubCode.Visible = existance;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name + " SubSectionRead", ex.Message, ex);
            }
        }
        /// <summary>
        /// Clearing the code box also clears the selected code, its section text, the sub-section
        /// and the department. Non-empty text is left for other handlers.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCode.Text.Equals(""))
                {
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCode.Text = string.Empty;

                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    this.cboSubSection.SelectedIndex = -1;
                    this.txtSubCode.Text = "";
                    this.cboBuseo.SelectedIndex = -1;
                    return;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Applies the same visibility rule as SubSectionRead to the current contents of
        /// cboSubSection, without reloading it.
        /// </summary>
        private void HideShowControl()
        {
            try
            {
                if (this.cboSubSection.Items.Count > 0)
                {
                    this.cboSubSection.Visible = true;
                    this.txtSubCode.Visible = true;
                }
                else
                {
                    this.cboSubSection.Visible = false;
                    this.txtSubCode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Reformats the money box with thousands separators and expands shorthand: "." becomes
        /// "00" and "+" becomes "000". For example, "12+" becomes "12000", shown as "12,000", and
        /// "5." becomes "500".
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text with no digit at all, such as "" or "-", is left as typed.
                Regex regularExpression = new Regex("[0-9]");
                bool isMatch = regularExpression.IsMatch(txtMoney.Text);
                if(!isMatch) {
                    return;
                }
                if (this.txtMoney.Text.Trim() != "")
                {
                    string strValue = this.txtMoney.Text.Replace(",", "");
                    strValue = strValue.Replace(".", "00");
                    strValue = strValue.Replace("+", "000");
                    // Setting Text raises this handler again. The second pass removes the commas,
                    // reads the same number and produces the same text, so the reformatting stops
                    // there.
                    this.txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(strValue));
                    // Moves the caret to the end, because replacing Text would otherwise move it
                    // to the start.
                    this.txtMoney.SelectionStart = this.txtMoney.TextLength;
                    this.txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }

        }
        #region private void txtMoney_KeyPress( object sender, KeyPressEventArgs e )
        /// <summary>
        /// Blocks the typed character unless txtMoney_KeyDown allowed it. KeyDown runs before
        /// KeyPress for the same key, so the flag is already set for this keystroke.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!NumberEntered)
                {

                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        #endregion
        private void cboSubSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSubSection();
        }
        /// <summary>
        /// Copies the selected sub-section's key into txtSubCode. This value is what FillCashGubun
        /// sends as SUBCODE.
        /// </summary>
        private void SetSubSection()
        {
            try
            {
                this.txtSubCode.Text = cboSubSection.SelectedItemKey;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Totals the MONEY column of the grid and shows the row count and sum. A null cell is not
        /// added. Because these comparisons are between objects, a cell is skipped as "" or "0"
        /// only when it holds that same string instance.
        /// </summary>
        private void FillTotalCashGubun()
        {
            try
            {
                Decimal lblSum;
                lblSum = 0;
                foreach (DataGridViewRow row in this.detail1DataGridView.Rows)
                {
                    if (row.Cells["MONEY"].Value == null)
                    { }
                    else
                    {
                        if (row.Cells["MONEY"].Value == (object)string.Empty)
                        {
                            continue;
                        }
                        if (row.Cells["MONEY"].Value == (object)"0")
                        {
                            continue;
                        }

                        // The cast unboxes, so the cell must hold a decimal. Any other type
                        // throws, and the catch block reports it.
                        lblSum = lblSum + (decimal)row.Cells["MONEY"].Value;
                    }
                }
                // The count covers every grid row, including rows left out of the sum.
                this.txtTotalCount.Text = this.detail1DataGridView.Rows.Count.ToString();
                // Shows up to two decimals without trailing zeros, for example 1234.5 becomes
                // "1,234.5".
                this.txtTotal.Text = string.Format("{0:#,##0.##}", lblSum);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Shows the budget status of the selected code when chkBudget is checked. Spent is the
        /// MONEY sum for the code's sections, and budget is the BEFORE sum for the code. From these
        /// it shows the difference and the percentage used. For example, a budget of 1,000,000 and
        /// spending of 1,200,000 give a difference of -200,000 and 120 percent, and a warning
        /// appears unless the code is exempt.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                if (!this.chkBudget.Checked) return;
                this.txtHeap.Text = "";
                this.txtBefore.Text = "";
                this.txtDifference.Text = "";
                this.txtPercent.Text = "";

                string table = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                System.Text.StringBuilder strsql = new StringBuilder();
                System.Data.DataSet ds = new DataSet();
                strsql.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + table + " ");
                strsql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                DataRowView row = (DataRowView)this.comboInputCode.SelectedItem;
                // With no code selected, the four boxes stay cleared and no query runs.
                if (row == null) return;
                // Columns 3 to 6 of the code row hold SEC1 to SEC4. A "0" means that level is not
                // used, so it adds no condition. SEC1 is always included.
                strsql.AppendLine(" AND SEC1 = " + row.Row.ItemArray[3].ToString());
                if (!row.Row.ItemArray[4].ToString().Equals("0"))
                    strsql.AppendLine(" AND SEC2 = " + row.Row.ItemArray[4].ToString());
                if (!row.Row.ItemArray[5].ToString().Equals("0"))
                    strsql.AppendLine(" AND SEC3 = " + row.Row.ItemArray[5].ToString());
                if (!row.Row.ItemArray[6].ToString().Equals("0"))
                    strsql.AppendLine(" AND SEC4 = " + row.Row.ItemArray[6].ToString());

                ds = DataAccess.GetDataSet(strsql.ToString());
                double heap = 0;
                // SUM returns DBNull when no rows match. That case and an empty value both count
                // as 0.
                if (ds.Tables[0].Rows.Count > 0) {
                    if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) heap = 0;
                    else {
                        if (ds.Tables[0].Rows[0][0].Equals("")) heap = 0;
                        else heap = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }
                // The text change runs txtHeap_TextChanged, which formats the value with "#,###".
                // Under that format a 0 is shown as an empty box.
                this.txtHeap.Text = heap.ToString();

                strsql = new StringBuilder();
                ds = new DataSet();
                strsql.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                strsql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                strsql.AppendLine(" AND CODE = " + row.Row.ItemArray[0].ToString());

                ds = DataAccess.GetDataSet(strsql.ToString());
                double before = 0;
                if (ds.Tables[0].Rows.Count > 0) {
                    if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) before = 0;
                    else {
                        if (ds.Tables[0].Rows[0][0].Equals("")) before = 0;
                        else before = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }
                this.txtBefore.Text = before.ToString();
                double difference = before - heap;
                this.txtDifference.Text = difference.ToString();
                double percent = 0;
                // With a zero budget, the percentage is not calculated and its box stays empty.
                if (before != 0) {
                    percent = heap / before * 100;
                    this.txtPercent.Text = percent.ToString();
                }

                String code = Code.GetFd(row.Row.ItemArray[0].ToString());
                // The warning is skipped for codes whose Code.GetFd value is found under
                // BEFORECONTROLFREE.
                if (!CashCode.ixistControlCode(Constants.Cash.BEFORECONTROLFREE, code)) {
                    if(difference < 0) InformationMessage("예산을 초과했습니다. 확인하세요.");
                }
                                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            };
        }
        /// <summary>
        /// Returns true when adding the amount in txtMoney to what is already spent would go past
        /// the code's budget. It uses the same two queries as FillBudget. It returns false when
        /// chkBudget is unchecked or no code is selected. There is no catch, so query or conversion
        /// errors go to the caller.
        /// </summary>
        private bool isOverBefore() {
            bool rValue = false;
            try {
                DataRowView row = (DataRowView)this.comboInputCode.SelectedItem;
                if(this.chkBudget.Checked&& row != null) {
                    string table = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                    System.Text.StringBuilder strsql = new StringBuilder();
                    System.Data.DataSet ds = new DataSet();
                    strsql.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + table + " ");
                    strsql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                    strsql.AppendLine(" AND SEC1 = " + row.Row.ItemArray[3].ToString());
                    if (!row.Row.ItemArray[4].ToString().Equals("0"))
                        strsql.AppendLine(" AND SEC2 = " + row.Row.ItemArray[4].ToString());
                    if (!row.Row.ItemArray[5].ToString().Equals("0"))
                        strsql.AppendLine(" AND SEC3 = " + row.Row.ItemArray[5].ToString());
                    if (!row.Row.ItemArray[6].ToString().Equals("0"))
                        strsql.AppendLine(" AND SEC4 = " + row.Row.ItemArray[6].ToString());

                    ds = DataAccess.GetDataSet(strsql.ToString());
                    double heap = 0;
                    if (ds.Tables[0].Rows.Count > 0) {
                        if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) heap = 0;
                        else {
                            if (ds.Tables[0].Rows[0][0].Equals("")) heap = 0;
                            else heap = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                        }
                    }
                    // Adds the pending entry amount after its commas are removed. For example,
                    // with 950,000 spent, "60,000" entered and a budget of 1,000,000, the total is
                    // 1,010,000, the difference is -10,000 and the method returns true.
                    heap += Convert.ToDouble(Code.GetZero(this.txtMoney.Text.Replace(",", "")));

                    strsql = new StringBuilder();
                    ds = new DataSet();
                    strsql.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                    strsql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                    strsql.AppendLine(" AND CODE = " + row.Row.ItemArray[0].ToString());

                    ds = DataAccess.GetDataSet(strsql.ToString());
                    double before = 0;
                    if (ds.Tables[0].Rows.Count > 0) {
                        if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) before = 0;
                        else {
                            if (ds.Tables[0].Rows[0][0].Equals("")) before = 0;
                            else before = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                        }
                    }
                    double difference = before - heap;
                    if (difference < 0) rValue = true;
                }
            } finally {
                
            }
            return rValue;
        }

        private void txtEtc_KeyDown( object sender, KeyEventArgs e )
        {
            try
            {
                // KeyValue 13 is Enter. When radioEtc is checked, Enter in the remarks box saves
                // through btnNew_Click; otherwise it moves to the money box.
                if(e.KeyValue == 13) {
                    if (this.radioEtc.Checked)
                        btnNew_Click(sender, e);
                    else {
                        this.txtMoney.Focus();
                    }
                }
            } catch( Exception ex ) {
                this.DisplayError( this.Name, ex.Message, ex );
            }
        }
        #region private void txtMoney_KeyDown( object sender, KeyEventArgs e )
        /// <summary>
        /// Decides which keys txtMoney_KeyPress lets through by setting NumberEntered. Enter also
        /// saves, via btnNew_Click, when radioMoney is checked, and otherwise tabs to the next
        /// control.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // The flag is set first so that the Enter character is not blocked by
                    // KeyPress.
                    NumberEntered = true;
                    if (this.radioMoney.Checked)
                    {
                        this.btnNew.Focus();
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    // Top-row and keypad digits, Backspace, Delete, minus, and Ctrl+C, V and X are
                    // allowed. Any other key leaves the flag as it was.
                    if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                    {
                        NumberEntered = true;
                    }
                    if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                    {
                        NumberEntered = true;
                    }

                    if (e.KeyCode == Keys.Back)
                    {
                        NumberEntered = true;
                    }
                    if (e.KeyCode == Keys.Delete)
                    {
                        NumberEntered = true;
                    }
                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        NumberEntered = true;
                    }
                    if (e.Control && e.KeyCode == Keys.V)
                    {
                        NumberEntered = true;
                    }
                    if (e.Control && e.KeyCode == Keys.X)
                    {
                        NumberEntered = true;
                    }
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                    {
                        NumberEntered = true;
                    }
                    // Checked last so it overrides the checks above. Shift with a top-row digit
                    // types a symbol, so it is blocked.
                    if (e.Shift)
                    {
                        NumberEntered = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        /// <summary>
        /// Formats the percentage with "#,###", which rounds to a whole number (120.5 becomes
        /// "121"). The reassignment raises this handler once more, and that pass gives the same
        /// text.
        /// </summary>
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPercent.Text != "")
                {
                    string strValue = this.txtPercent.Text.Replace(",", "");
                    this.txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(strValue));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Adds thousands separators to the budget total, for example 1000000 becomes "1,000,000".
        /// A zero budget appears as an empty box under this format.
        /// </summary>
        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBefore.Text != "")
                {
                    string strValue = this.txtBefore.Text.Replace(",", "");
                    this.txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(strValue));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Formats the spent total the same way as the budget box.
        /// </summary>
        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtHeap.Text != "")
                {
                    string strValue = this.txtHeap.Text.Replace(",", "");
                    this.txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(strValue));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// A negative difference keeps its sign, for example -200000 becomes "-200,000". This is
        /// how an overspent budget shows.
        /// </summary>
        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDifference.Text != "")
                {
                    string strValue = this.txtDifference.Text.Replace(",", "");
                    this.txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(strValue));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the registry settings first, then closes each helper form that is still
        /// referenced, so none stays open after this form closes.
        /// </summary>
        private void 지출기록_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                SetReistryInformation();
                if(null != frmFinaceCode) {
                    frmFinaceCode.Close();
                }
                if (null != _frmSpanSelect) {
                    _frmSpanSelect.Close();
                }
                if(_frmYou != null) {
                    _frmYou.Close();
                }
            } catch(Exception ex) {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
