/*
 * Lists the rows with IO set to 2 from the form's table in detail1DataGridView, filtered by the
 * search controls. Clicking a grid row copies that row back into the same controls. FillCashGubun
 * saves the WHERE and ORDER text it builds in _whereCondition and _orderCondition. ReFillCashGubun
 * and FillTotalCashGubun reuse that text, so they follow the filters of the most recent
 * FillCashGubun call. Code lookups find a code among combo rows by stepping SelectedIndex, which
 * fires those combos' change handlers along the way. FillBudget compares the summed amount for the
 * selected code's sections with its budget, and settings are loaded from and saved to the
 * registry.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;

using Microsoft.Win32;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Text.RegularExpressions;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 늘사랑지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the search. Each filled control adds a (column, value) pair to arrWhere, and blank
        /// optional ones add nothing. The same list feeds both the saved WHERE text and the grid
        /// query.
        /// </summary>
        private void FillCashGubun()
        {
            try
            {
                string strQuery = string.Empty;

                ArrayList arrWhere = new ArrayList();
                ArrayList arrJoin = new ArrayList();

                ArrayList arrOrder = new ArrayList();

                // The two date pickers become a range pair under IODATE1. Dashes are removed and
                // the rest is parsed with Convert.ToInt32, so any other non-digit character throws
                // and the catch reports it instead of searching.
                arrWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // IO is fixed at 2, so only rows with that value are listed by this search.
                arrWhere.Add(new DictionaryEntry("IO", 2));
                // Code, sub code and slip are parsed as numbers only when non-empty. Text that
                // does not parse throws before any query runs.
                if (txtCode.Text.Length > 0)
                    arrWhere.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                // Name, weeks and department are added even when empty, and
                // SQLStringBuilder.GetWhere decides what an empty value does. The name has its
                // quotes removed, while the other free-text values have each quote doubled.
                arrWhere.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                arrWhere.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.Replace("'", "''")));
                arrWhere.Add(new DictionaryEntry("BUSEO", cboBuseo.Text.Replace("'", "''")));

                // The office filter needs both a selected item and non-empty text. It sends the
                // item's key as an integer, not the displayed text.
                if (cboOffName.SelectedIndex > -1)
                {
                    if (cboOffName.Text.Equals("") == false)
                    {
                        arrWhere.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                    }
                }

                if (cboOutCashCode.SelectedIndex > -1)
                {
                    if (cboOutCashCode.Text.Equals("") == false)
                    {
                        arrWhere.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.Text.Replace("'", "''")));
                    }
                }

                // Trim is used only for the emptiness test; the untrimmed text is what gets sent.
                if (cboOBankName.Text.Trim().Equals("") == false)
                {
                    arrWhere.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text.Replace("'", "''")));
                }

                // Commas are stripped, so a formatted slip number such as 1,250 parses as 1250.
                if (txtSlip.Text.Length > 0)
                    arrWhere.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(txtSlip.Text.Replace(",", "").ToString())));
                if (txtSubCode.Text.Length > 0)
                    arrWhere.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));

                // These three values are wrapped in percent signs on both sides. For the amount,
                // the commas added by txtMoney_TextChanged are removed first, so 12,000 is sent as
                // %12000%.
                if (txtEtc.Text.Length > 0)
                    arrWhere.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text.Replace("'", "") + "%"));
                if (txtEtc1.Text.Length > 0)
                    arrWhere.Add(new DictionaryEntry("ETC1", "%" + txtEtc1.Text.Replace("'", "") + "%"));
                if (txtMoney.Text.Length > 0)
                    arrWhere.Add(new DictionaryEntry("MONEY", "%" + txtMoney.Text.Replace("'", "").Replace(",", "") + "%"));

                // The three sort combos are passed in this order, so comboOrder1 gives the primary
                // sort.
                arrOrder.Add(comboOrder1);
                arrOrder.Add(comboOrder2);
                arrOrder.Add(comboOrder3);

                // These are kept in fields so ReFillCashGubun and FillTotalCashGubun can rerun the
                // same filter and sort without reading the controls again.
                _whereCondition = SQLStringBuilder.GetWhere(arrWhere);
                _orderCondition = SQLStringBuilder.GetOrder(arrOrder);

                InitData1();
                strQuery = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, arrWhere, arrOrder);

                // Only the first table of the result is bound, and it replaces whatever the grid
                // showed before.
                DataSet Dsetdetail1 = DataAccess.GetDataSet(strQuery.ToString());
                detail1DataGridView.DataSource = Dsetdetail1.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //지출내역 상세화면
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click when there is no current row, such as on an empty grid, does nothing.
                if (detail1DataGridView.CurrentRow == null) return;

                _blSearching = false;
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;

                cboOutCashCode.SelectedIndex = -1;
                cboOutCashCode.Text = string.Empty;
                FillDetail1Content();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void FillDetail1Content()
        {

            try
            {

                //검색 조건 설정
                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // Setting these boxes raises their own TextChanged handlers, so txtMoney gets its
                // thousands separators right away, e.g. 15000 shows as 15,000.
                txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                txtEtc1.Text = detail1DataGridView.CurrentRow.Cells["ETC1"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                cboBuseo.Text = detail1DataGridView.CurrentRow.Cells["BUSEO"].Value.ToString();
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboOutCashCode.Text = detail1DataGridView.CurrentRow.Cells["OUTCASHCODE"].Value.ToString();


                // Each step sets SelectedIndex on comboInputCodeSearch, so that combo's change
                // handlers run once per item tested. The combo is left on the match or, when
                // nothing matches, on its last item. The row's CODE column is trimmed before the
                // comparison.
                string strCode = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool blIOCombo = false;
                int iIOCombo = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView rowView = (DataRowView)comboInputCodeSearch.SelectedItem;
                    if (rowView.Row["CODE"].ToString().Trim().Equals(strCode))
                    {
                        iIOCombo = i;
                        blIOCombo = true;
                        break;
                    }

                }
                if (blIOCombo == true)
                {
                    // The position found in comboInputCodeSearch is applied to comboInputCode, so
                    // the two combos must list the same rows in the same order.
                    comboInputCode.SelectedIndex = iIOCombo;
                }
                else
                {
                    // With no match, the code text is cleared too, and txtCode_TextChanged then
                    // stops at its empty-text check.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

                string strSubCode = detail1DataGridView.CurrentRow.Cells["SUBCODE"].Value.ToString();
                bool blSubCombo = false;
                iIOCombo = -1;
                // Setting each index fires cboSubSection_SelectedIndexChanged, so txtSubCode
                // follows the item being tested, and a match leaves it on that item's key.
                for (int i = 0; i < cboSubSection.Items.Count; i++)
                {
                    cboSubSection.SelectedIndex = i;
                    if (cboSubSection.SelectedItemKey.Equals(strSubCode))
                    {
                        iIOCombo = i;
                        blSubCombo = true;
                        break;
                    }
                }
                if (blSubCombo == true)
                    cboSubSection.SelectedIndex = iIOCombo;
                else
                {
                    // Without a match the combo is cleared and txtSubCode is blanked explicitly,
                    // since the loop left it showing a tested item's key.
                    cboSubSection.SelectedIndex = -1;
                    txtSubCode.Text = "";
                }

                string strOffCode = detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                bool blOffCombo = false;
                iIOCombo = -1;
                for (int i = 0; i < cboOffName.Items.Count; i++)
                {
                    cboOffName.SelectedIndex = i;
                    if (cboOffName.SelectedItemKey.Equals(strOffCode))
                    {
                        iIOCombo = i;
                        blOffCombo = true;
                        break;
                    }
                }
                if (blOffCombo == true)
                    cboOffName.SelectedIndex = iIOCombo;
                else
                {
                    // Unlike the other two lookups, no text box is tied to the office code, so
                    // only the selection is cleared.
                    cboOffName.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Reruns the last search. The select clause is built with an empty list, and the WHERE and
        /// ORDER text saved by FillCashGubun are appended on their own lines, so the grid reflects
        /// the last search's filters rather than the current control values.
        /// </summary>
        private void ReFillCashGubun()
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                ArrayList arrJoin = new ArrayList();

                DataSet Dsetdetail1 = null;

                InitData1();

                strSQL.AppendLine(SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, arrJoin));
                strSQL.AppendLine(_whereCondition);
                strSQL.AppendLine(_orderCondition);

                Dsetdetail1 = DataAccess.GetDataSet(strSQL.ToString());
                detail1DataGridView.DataSource = Dsetdetail1.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //지출코드 자동검색
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            // The year is recomputed from timeIODateStart on every change, even when the code then
            // turns out empty. FillSubdef and FillBudget therefore use the year of the current
            // start date.
            try
            {
                // 지출년도
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // An empty code stops here, which also ends the re-entry caused by clearing the
                // text below.
                if (txtCode.Text.Equals("")) return;
                // Only six-character text is looked up. Text of any other length skips the lookup
                // but still reloads the sub sections with that partial code.
                if (txtCode.Text.Length == 6)
                {

                    //현금항목코드 검색
                    string strCode = txtCode.Text;
                    bool blIOCombo = false;
                    int iIOCombo = -1;
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView rowView = (DataRowView)comboInputCodeSearch.SelectedItem;
                        // Here the code is matched against the row's first column exactly and
                        // without Trim, unlike the CODE-column lookup in FillDetail1Content.
                        if (rowView.Row.ItemArray[0].ToString().Equals(strCode))
                        {
                            iIOCombo = i;
                            blIOCombo = true;
                            break;
                        }
                    }
                    if (blIOCombo == true)
                    {
                        // As in FillDetail1Content, the index found in the search combo is applied
                        // to comboInputCode.
                        comboInputCode.SelectedIndex = iIOCombo;
                    }
                    else
                    {

                        // After the message everything is cleared and the method returns, so the
                        // sub-section list is not rebuilt for an unknown code. Clearing txtCode
                        // runs this handler once more, which stops at the empty check.
                        InformationMessage("입력 항목에 해당하는 지출 항목이 없습니다.");
                        comboInputCode.SelectedIndex = -1;
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }
                }
                // The sub-section list depends on both the year and the code. HideShowControl then
                // hides the sub-section controls when the list comes back empty.
                CashCode.FillSubdef(ref cboSubSection, _year, txtCode.Text);
                HideShowControl();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the sub-section combo and its code box only when the combo has at least one item,
        /// so codes without sub sections hide both.
        /// </summary>
        private void HideShowControl()
        {

            try
            {
                if (cboSubSection.Items.Count > 0)
                {
                    cboSubSection.Visible = true;
                    txtSubCode.Visible = true;
                }
                else
                {
                    cboSubSection.Visible = false;
                    txtSubCode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //금액 현금 컴마 format
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // Text without any digit, such as a lone minus sign, is left as typed so entry can
                // continue.
                System.Text.RegularExpressions.Regex r = new Regex(@"[0-9]");
                bool bfg = r.IsMatch(txtMoney.Text);
                if (bfg == false)
                {
                    return;
                }

                if (txtMoney.Text.Trim() != "")
                {
                    string tempMoney;
                    tempMoney = txtMoney.Text.Replace(",", "");
                    // Shortcuts: each dot becomes two zeros and each plus three zeros, so typing
                    // 12+ gives 12000 and 5. gives 500 before formatting.
                    tempMoney = tempMoney.Replace(".", "00");
                    tempMoney = tempMoney.Replace("+", "000");

                    // The format groups thousands with no decimals, e.g. 12000 becomes 12,000.
                    // Text that still fails to parse, such as 1-2, throws and is reported by the
                    // catch. Writing Text raises this handler again, and the formatted value
                    // yields the same text.
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(tempMoney));
                    // Replacing Text moves the caret, so it is put back at the end to let typing
                    // continue after the last digit.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                // Besides digits, only backspace (character 8), minus, dot and plus get through.
                // Every other key is marked handled and never reaches the box.
                if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (e.KeyChar != '-') && (e.KeyChar != '.') && (e.KeyChar != '+'))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        private void cboSubSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSubSection();
        }


        /// <summary>
        /// Copies the selected item's key into txtSubCode. FillCashGubun reads that box, not the
        /// combo, for the SUBCODE filter.
        /// </summary>
        private void SetSubSection()
        {
            try
            {
                txtSubCode.Text = cboSubSection.SelectedItemKey;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //지출관련 총 건수 및 합계 표시
        private void FillTotalCashGubun()
        {
            // Counts and sums the rows matching the WHERE text from the last FillCashGubun call,
            // so the totals follow the filter last used for the grid rather than the current
            // control values.
            try
            {
                DataSet ds = new DataSet();

                string strQuery = " SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY  FROM  " + _tableName + " " + _whereCondition;

                ds = DataAccess.GetDataSet(strQuery);
                // Both boxes are blanked before the result is checked, so an empty result leaves
                // them empty rather than stale.
                txtTotalCount.Text = "";
                txtTotal.Text = "";
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                // A count of 0, or a sum that comes back as a database null (SUM over no rows) and
                // so prints as an empty string, leaves the box blank.
                if (ds.Tables[0].Rows[0][0].ToString() == "" || ds.Tables[0].Rows[0][0].ToString() == "0") txtTotalCount.Text = "";
                else
                {
                    decimal valCount = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                    // The "C" format follows the current culture. Dropping the first character
                    // removes a one-character leading currency symbol, e.g. ₩1,234 becomes 1,234.
                    txtTotalCount.Text = valCount.ToString("C").Substring(1);
                }

                if (ds.Tables[0].Rows[0][1].ToString() == "" || ds.Tables[0].Rows[0][1].ToString() == "0") txtTotal.Text = "";
                else
                {
                    decimal valTotal = Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
                    // Up to two decimals appear only when present: 1234.5 shows as 1,234.5 and
                    // 1234 as 1,234.
                    txtTotal.Text = string.Format("{0:#,##0.##}", valTotal);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Compares the amount summed for the selected code's sections with that code's budget and
        /// fills four boxes: total, budget, remainder and percent. It does nothing unless chkBudget
        /// is checked. When no code is selected it returns after blanking the boxes.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                // 현재 저장되어 있는 지출항목의 세부지출치 가져오기
                if (chkBudget.Checked == false) return;
                txtHeap.Text = "";//지결
                txtBefore.Text = "";//예산
                txtDifference.Text = "";//차감
                txtPercent.Text = "";//백분율


                // The amounts are summed from a table whose name joins two constants with an
                // underscore, while the budget comes from the table named by CASHGUBUNBASIC alone.
                string strCashTable = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                //해당지출항목의 세부지출 누총

                StringBuilder strSQL = new StringBuilder();
                DataSet ds = new DataSet();

                strSQL.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + strCashTable + " ");
                strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                // The selected comboInputCode row is read by column position: column 3 for SEC1,
                // columns 4 to 6 for SEC2 to SEC4, and column 0 as the code. Reordering that row
                // source's columns changes what these conditions test.
                DataRowView rowView = (DataRowView)comboInputCode.SelectedItem;
                if (rowView == null) return;
                strSQL.AppendLine(" AND SEC1 = " + rowView.Row.ItemArray[3].ToString());

                // A level holding "0" adds no condition. For example, SEC1 = 3 with the others 0
                // sums every row whose SEC1 is 3, whatever its lower levels are.
                if (rowView.Row.ItemArray[4].ToString().Equals("0") == false) strSQL.AppendLine(" AND SEC2 = " + rowView.Row.ItemArray[4].ToString());
                if (rowView.Row.ItemArray[5].ToString().Equals("0") == false) strSQL.AppendLine(" AND SEC3 = " + rowView.Row.ItemArray[5].ToString());
                if (rowView.Row.ItemArray[6].ToString().Equals("0") == false) strSQL.AppendLine(" AND SEC4 = " + rowView.Row.ItemArray[6].ToString());

                ds = DataAccess.GetDataSet(strSQL.ToString());
                double dblTotal = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // SUM over no rows returns a database null, which counts as 0 here.
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value) dblTotal = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) dblTotal = 0;
                    else dblTotal = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                // Writing these boxes runs their TextChanged handlers, which apply the #,###
                // format. That format prints nothing for zero, so a total of 0 shows as a blank
                // box.
                txtHeap.Text = dblTotal.ToString();//지결

                //예산
                strSQL = new StringBuilder();
                ds = new DataSet();

                strSQL.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                strSQL.AppendLine(" AND CODE = " + rowView.Row.ItemArray[0].ToString());

                ds = DataAccess.GetDataSet(strSQL.ToString());
                double dblBefore = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value) dblBefore = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) dblBefore = 0;
                    else dblBefore = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                txtBefore.Text = dblBefore.ToString();//예산

                //차감
                double dblDifference = dblBefore - dblTotal;
                txtDifference.Text = dblDifference.ToString();//차감

                //백분율
                double dblPercent = 0;
                // Percent is total over budget times 100, e.g. 300000 against 1200000 gives 25.
                // With a budget of 0 the box stays blank instead of dividing by zero.
                if (dblBefore != 0)
                {
                    dblPercent = dblTotal / dblBefore * 100;
                    txtPercent.Text = dblPercent.ToString();

                }

                // A negative remainder, meaning the total is above the budget, brings up a message
                // after all the boxes are filled.
                if (dblDifference < 0)
                    InformationMessage("예산을 초과했습니다. 확인하세요.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //지출기억 입력폼 엔터키 처리
        //enter 키로 전표발행
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Enter (key value 13) calls btnNew_Click only when radioEtc is the checked radio.
                // Otherwise SendKeys sends Tab to move focus on. The radio choice is saved and
                // restored through the registry.
                if (e.KeyValue == 13)
                {
                    if (radioEtc.Checked == true)
                        btnNew_Click(sender, e);
                    else
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //enter 키로 전표발행
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same Enter handling for the amount box, keyed to radioMoney instead.
                if (e.KeyValue == 13)
                {
                    if (radioMoney.Checked == true)
                        btnNew_Click(sender, e);
                    else
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //비율 컴마 format
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            // The whole-number pattern rounds the percentage, e.g. 66.7 shows as 67, and like the
            // other budget boxes it shows nothing for 0. Setting Text raises this handler again,
            // which reproduces the same text.
            try
            {
                if (txtPercent.Text != "")
                {
                    string tempMoney;
                    tempMoney = txtPercent.Text.Replace(",", "");

                    txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(tempMoney));
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        //예산 컴마 format
        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Commas are stripped first, so the second pass triggered by this assignment can
                // parse the formatted text, e.g. 1,200,000 back to 1200000.
                if (txtBefore.Text != "")
                {
                    string tempMoney;
                    tempMoney = txtBefore.Text.Replace(",", "");

                    txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(tempMoney));
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtHeap_TextChanged(object sender, EventArgs e)
        {

            try
            {
                if (txtHeap.Text != "")
                {
                    string tempMoney;
                    tempMoney = txtHeap.Text.Replace(",", "");

                    txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(tempMoney));
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Negative remainders keep their sign, e.g. -50000 shows as -50,000.
                if (txtDifference.Text != "")
                {
                    string tempMoney;
                    tempMoney = txtDifference.Text.Replace(",", "");

                    txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(tempMoney));
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 지출기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                SetReistryInformation();
                // The two other forms held in these fields are closed with this one whenever they
                // are not null.
                if (frmFinaceCode != null)
                {
                    frmFinaceCode.Close();
                }
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Restores the settings that SetReistryInformation saves, all read from the
        /// EXPENDITUREINPUT section under Constants.REGISTERNAME.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string strIndex = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION");
                string strMonth = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT");

                // Only "1" checks the box; any other value leaves it as it was rather than
                // unchecking it.
                if (strIndex.Equals("1")) chkDateNoCertification.Checked = true;

                // A RADIOSELECT value other than 1 to 4 leaves the radios unchanged.
                if (strMonth.Equals("1")) radioMoney.Checked = true;
                if (strMonth.Equals("2")) radioEtc.Checked = true;
                if (strMonth.Equals("3")) radioName.Checked = true;
                if (strMonth.Equals("4")) radioEtc1.Checked = true;

                // Each order key is read twice, once to test for empty and once to parse. A stored
                // -1 clears the selection. An index beyond the combo's items throws, and the catch
                // then skips every setting after it.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1").Equals("") == false)
                    comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1"));
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2").Equals("") == false)
                    comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2"));
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3").Equals("") == false)
                    comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3"));

                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE");
                string strSheet = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET");
                // An empty sheet name falls back to sheet1; a stored one is trimmed.
                if (strSheet.Equals(""))
                {
                    txtSheet.Text = "sheet1";
                }
                else
                {
                    txtSheet.Text = strSheet.Trim();
                }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes the checkbox, radio choice, three sort indexes, title and sheet name back to the
        /// registry keys that GetReistryInformation reads.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {

                // The checkbox is always written as 1 or 0, so unchecking it is remembered too.
                if (chkDateNoCertification.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "0");

                // If no radio is checked, RADIOSELECT keeps its previous value.
                if (radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "1");
                if (radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "2");
                if (radioName.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "3");
                if (radioEtc1.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "4");

                // SelectedIndex is saved as is, so an empty selection is stored as -1 and restored
                // as no selection.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2", comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3", comboOrder3.SelectedIndex.ToString());

                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE", txtTitle.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET", txtSheet.Text);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
