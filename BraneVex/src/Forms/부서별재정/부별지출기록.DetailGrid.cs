/*
 * Lets a user load, check and format expenditure rows in a detail grid and keeps the form's
 * options between sessions. Clicking a grid row copies its cells into the edit controls and
 * matches its codes against the input-code, subsection and institution lists. The money box takes
 * only digit and editing keys, reformats itself with thousands separators and can trigger btnNew
 * on Enter. FillBudget and isOverBefore sum spent amounts and settled budget amounts per code from
 * the database and compare them. Options are read from the registry by GetReistryInformation and
 * written back by SetReistryInformation when the form closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;

using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using Microsoft.Office.Interop.Excel;

using _Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.부서별재정
{
    public partial class 부별지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Loads the clicked row into the edit controls and recalculates today's total if
        /// chkSumToday is checked; exceptions are reported through DisplayError, not rethrown.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click can arrive with no current row, such as on an empty grid;
                // FillDetail1Content reads CurrentRow directly and would fail without this guard.
                if (detail1DataGridView.CurrentRow == null)
                    return;
                // Clears the search flag before the edit controls are refilled.
                _blSearching = false;
                // The institution and cash-code boxes are emptied first so the previous row's
                // values do not remain if this row's values are not matched.
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;
                cboOutCashCode.SelectedIndex = -1;
                cboOutCashCode.Text = string.Empty;
                // Runs before SumToday, so SumToday works from the controls as this row left them.
                FillDetail1Content();
                if (chkSumToday.Checked == true)
                {
                    SumToday();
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
        /// 세부항목 읽어와서 항목에 채우기
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                // Every cell read here must be non-null, because ToString on a missing value
                // throws; one failure stops the remaining fields and the message goes to
                // DisplayError.
                timeIODateStart.Value
                    = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // The amount is written without separators, for example 15000; setting Text raises
                // txtMoney_TextChanged, which turns it into "15,000".
                txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                cboTeamName.Text = detail1DataGridView.CurrentRow.Cells["TEAMNAME"].Value.ToString();
                txtTeamCode.Text = detail1DataGridView.CurrentRow.Cells["TEAMCODE"].Value.ToString();
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboOutCashCode.Text = detail1DataGridView.CurrentRow.Cells["OUTCASHCODE"].Value.ToString();

                #region 항목
                // Finds the row's CODE by stepping comboInputCodeSearch through each item. Every
                // step changes its selection, and it stays on the match or on the last item tried.
                bool find = false;
                string findCode = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                int foundIndex = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView row = (DataRowView)comboInputCodeSearch.SelectedItem;
                    // The list value is trimmed before comparing and the grid value is not, so the
                    // grid CODE must match the trimmed list value exactly.
                    if (row.Row["CODE"].ToString().Trim().Equals(findCode))
                    {
                        foundIndex = i;
                        find = true;
                        break;
                    }
                }
                if (find)
                {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both lists must hold the same items in the same order.
                    comboInputCode.SelectedIndex = foundIndex;
                }
                else
                {
                    // With no match the input code and its dependent text boxes are cleared,
                    // leaving no stale code from an earlier row.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                #endregion

                #region 세부항목
                // Same search for SUBCODE, comparing each item's key in cboSubSection instead of a
                // DataRowView column.
                find = false;
                findCode = detail1DataGridView.CurrentRow.Cells["SUBCODE"].Value.ToString();
                foundIndex = -1;
                for (int i = 0; i < cboSubSection.Items.Count; i++)
                {
                    cboSubSection.SelectedIndex = i;

                    if (cboSubSection.SelectedItemKey.Equals(findCode))
                    {
                        foundIndex = i;
                        find = true;
                        break;
                    }
                }
                if (find)
                {
                    cboSubSection.SelectedIndex = foundIndex;
                }
                else
                {
                    cboSubSection.SelectedIndex = -1;
                    txtSubCode.Text = "";
                }
                #endregion

                #region 금융 기관
                // Same search for OFFCODE in cboOffName; there is no dependent text box to clear
                // when nothing matches.
                find = false;
                findCode = detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                foundIndex = -1;
                for (int i = 0; i < cboOffName.Items.Count; i++)
                {
                    cboOffName.SelectedIndex = i;

                    if (cboOffName.SelectedItemKey.Equals(findCode))
                    {
                        foundIndex = i;
                        find = true;
                        break;
                    }
                }
                if (find)
                {
                    cboOffName.SelectedIndex = foundIndex;
                }
                else
                {
                    cboOffName.SelectedIndex = -1;
                }
                #endregion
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
        /// Reloads the grid by running InitData1 and then building the query from _selectAttribute,
        /// _tableName, _whereCondition and _orderCondition in that order, so those fields must hold
        /// clause text that joins correctly.
        /// </summary>
        private void ReFillCashGubun()
        {
            try
            {
                ArrayList arDisp = new ArrayList();
                ArrayList arColumn = new ArrayList();
                DataSet ds = null;
                InitData1();

                StringBuilder strSQL = new StringBuilder();

                // arDisp is passed empty to GetSelectClause.
                strSQL.AppendLine(SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, arDisp));
                strSQL.AppendLine(_whereCondition);
                strSQL.AppendLine(_orderCondition);

                ds = DataAccess.GetDataSet(strSQL.ToString());

                // Only the first result table is bound; a result without tables throws and is
                // reported by DisplayError.
                detail1DataGridView.DataSource = ds.Tables[0];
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
        /// Loads subsection items for _year and the current txtCode and hides the subsection
        /// controls when that code has none.
        /// </summary>
        private void SubSectionRead()
        {
            try
            {
                // With no code there is nothing to look up, and the existing subsection list and
                // visibility stay as they are.
                if (txtCode.Text == string.Empty)
                    return;
                CashCode.FillSubdef(ref cboSubSection, _year, txtCode.Text);
                bool visible = cboSubSection.Items.Count == 0 ? false : true;
                cboSubSection.Visible = visible;
                txtSubCode.Visible = visible;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name + " SubSectionRead", ex.Message, ex);
            }
        }

        /// <summary>
        /// Emptying the code box also clears the input code, txtIosection and the subsection, so no
        /// subsection stays attached to a removed code. Nonempty text is ignored here.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCode.Text.Equals(""))
                {
                    // clear input code focus
                    comboInputCode.SelectedIndex = -1;
                    comboInputCode.Text = string.Empty;

                    // clear another informaion
                    txtCode.Text = "";
                    txtIosection.Text = "";

                    // clear subcode information
                    cboSubSection.SelectedIndex = -1;
                    txtSubCode.Text = "";

                    return;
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
        /// Applies the same visibility rule as SubSectionRead, from the items already loaded,
        /// without querying again.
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
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Reformats the amount each time it changes, with "." and "+" as shortcuts for extra
        /// zeros.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // IsMatch succeeds when any digit appears anywhere, so text without digits is left
                // as typed.
                Regex regex = new Regex("[0-9]"); //바꾸고 싶은 정규식으로 변경하면 된다.
                bool Number = regex.IsMatch(txtMoney.Text);

                if (!Number)
                {
                    return;
                }

                if (txtMoney.Text.Trim() != "")
                {
                    // After commas are removed, each "." becomes "00" and each "+" becomes "000":
                    // "12+" gives 12000, shown as "12,000", and "5." gives 500. Text that still
                    // does not parse as a number throws and goes to DisplayError.
                    string strText = txtMoney.Text.Replace(",", "");
                    strText = strText.Replace(".", "00");
                    strText = strText.Replace("+", "000");
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(strText));
                    // Reformatting replaces the whole text, so the caret is put back at the end so
                    // typing can continue.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// KeyDown runs before KeyPress, so NumberEntered already reflects this key; when it is
        /// false the character is suppressed.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (NumberEntered == false)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void cboSubSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSubSection();
        }

        /// <summary>
        /// Copies the key of the selected subsection into txtSubCode whenever the selection
        /// changes.
        /// </summary>
        private void SetSubSection()
        {
            try
            {
                txtSubCode.Text = cboSubSection.SelectedItemKey;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Sums the MONEY column of the grid into txtTotal and puts the row count into
        /// txtTotalCount.
        /// </summary>
        private void FillTotalCashGubun()
        {
            try
            {
                decimal total = 0;
                foreach (DataGridViewRow Row in detail1DataGridView.Rows)
                {
                    // Null cells are skipped; any other value is added through a decimal unboxing
                    // cast, which throws for values not stored as decimal, and DisplayError then
                    // shows the failure.
                    if (Row.Cells["MONEY"].Value == null)
                        continue;
                    else
                    {
                        if (Row.Cells["MONEY"].Value == string.Empty)
                            continue;
                        else if (Row.Cells["MONEY"].Value == "0")
                            continue;
                        else
                            total = total + (decimal)Row.Cells["MONEY"].Value;
                    }
                }

                txtTotalCount.Text = detail1DataGridView.Rows.Count.ToString();
                // For example, a total of 1234567.5 shows as "1,234,567.5"; "##" shows up to two
                // decimals and drops trailing zeros.
                txtTotal.Text = string.Format("{0:#,##0.##}", total);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Shows the spent amount, the settled budget, their difference and the percentage used for
        /// the selected input code and team, and warns when spending is over budget.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                // An empty team key is replaced with a fixed value so the team condition in both
                // queries still has a literal to compare.
                string teamcode = cboTeamName.SelectedItemKey;
                if (teamcode.Equals(""))
                {
                    teamcode = "-99887766";
                }
                // With the budget option off the method returns before clearing, so the four
                // result boxes keep their last values.
                if (chkBudget.Checked == false)
                    return;

                txtHeap.Text = "";
                txtBefore.Text = "";
                txtDifference.Text = "";
                txtPercent.Text = "";

                // The spent sum is read from the CASHGUBUN_TEAMCASHGUBUNBASIC table, while the
                // settled budget is read from TEAMCASHGUBUNBASIC further down.
                string basicTableName
                = Constants.Cash.CASHGUBUN + "_" +
                    Constants.Cash.TEAMCASHGUBUNBASIC;
                // 신청 예산
                StringBuilder strSQL = new StringBuilder();
                DataSet dsHeap = new DataSet();

                strSQL.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + basicTableName + " ");
                strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);

                // Item columns 3 to 6 of the input code supply SEC1 to SEC4; with no item selected
                // the method returns, and the boxes stay cleared.
                DataRowView row = (DataRowView)comboInputCode.SelectedItem;
                if (row == null)
                    return;
                strSQL.AppendLine(" AND SEC1 = " + row.Row.ItemArray[3].ToString());
                // A level whose value is "0" adds no condition, so the sum covers every deeper
                // level under the ones given.
                if (!row.Row.ItemArray[4].ToString().Equals("0"))
                    strSQL.AppendLine(" AND SEC2 = " + row.Row.ItemArray[4].ToString());
                if (!row.Row.ItemArray[5].ToString().Equals("0"))
                    strSQL.AppendLine(" AND SEC3 = " + row.Row.ItemArray[5].ToString());
                if (!row.Row.ItemArray[6].ToString().Equals("0"))
                    strSQL.AppendLine(" AND SEC4 = " + row.Row.ItemArray[6].ToString());

                // Single quotes in the team code are doubled so the value stays inside its SQL
                // string literal.
                strSQL.AppendLine(" AND [TEAMCODE] = '" + teamcode.Replace("'", "''") + "'");

                dsHeap = DataAccess.GetDataSet(strSQL.ToString());
                double heap = 0;
                // SUM over no matching rows gives one row holding DBNull, which is read as 0, as
                // is an empty string.
                if (dsHeap.Tables[0].Rows.Count > 0)
                {
                    if (dsHeap.Tables[0].Rows[0][0] == System.DBNull.Value)
                        heap = 0;
                    else
                        if (dsHeap.Tables[0].Rows[0][0].Equals(""))
                            heap = 0;
                        else
                            heap = Convert.ToDouble(dsHeap.Tables[0].Rows[0][0]);
                }
                txtHeap.Text = heap.ToString();

                // 결산 예산
                strSQL = new StringBuilder();
                dsHeap = new DataSet();

                strSQL.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.TEAMCASHGUBUNBASIC);
                strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);

                // The settled budget is matched by item column 0 against [UNIQUE] and by the team
                // code, not by the SEC levels.
                strSQL.AppendLine(" AND [UNIQUE] = " + row.Row.ItemArray[0].ToString());
                strSQL.AppendLine(" AND [TEAMCODE] = '" + teamcode.Replace("'", "''") + "'");

                dsHeap = DataAccess.GetDataSet(strSQL.ToString());
                double before = 0;
                if (dsHeap.Tables[0].Rows.Count > 0)
                {
                    if (dsHeap.Tables[0].Rows[0][0] == System.DBNull.Value)
                        before = 0;
                    else
                        if (dsHeap.Tables[0].Rows[0][0].Equals(""))
                            before = 0;
                        else
                            before = Convert.ToDouble(dsHeap.Tables[0].Rows[0][0]);
                }
                txtBefore.Text = before.ToString();

                // 차액
                double difference = before - heap;
                // For example, budget 1,000,000 and spent 1,200,000 give a difference of -200,000,
                // a percent of 120 and the over-budget message.
                txtDifference.Text = difference.ToString();

                // 퍼센트
                double percent = 0;
                // With a zero budget the percentage is not calculated and txtPercent stays empty
                // from the clearing above.
                if (before != 0)
                {
                    percent = heap / before * 100;
                    txtPercent.Text = percent.ToString();
                }

                // 예산 초과시
                if (difference < 0)
                {
                    this.InformationMessage("예산을 초과했습니다. 확인하세요.");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Returns true when the amounts spent under the selected input code, plus the amount being
        /// entered, exceed the settled budget. Without a catch, a database or conversion error is
        /// passed to the caller.
        /// </summary>
        private bool isOverBefore()
        {
            bool over = false;
            try
            {
                DataRowView row = (DataRowView)comboInputCode.SelectedItem;
                // It returns false when the budget option is off or no input code is selected.
                if (chkBudget.Checked == true && row != null)
                {
                    // This check sums CASHGUBUN_CASHGUBUNBASIC, with no team condition, unlike
                    // FillBudget.
                    string basicTableName
                        = Constants.Cash.CASHGUBUN + "_" +
                        Constants.Cash.CASHGUBUNBASIC;
                    #region 신청된 금액
                    StringBuilder strSQL = new StringBuilder();
                    strSQL.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + basicTableName + " ");
                    strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                    strSQL.AppendLine(" AND SEC1 = " + row.Row.ItemArray[3].ToString());
                    if (!row.Row.ItemArray[4].ToString().Equals("0"))
                        strSQL.AppendLine(" AND SEC2 = " + row.Row.ItemArray[4].ToString());
                    if (!row.Row.ItemArray[5].ToString().Equals("0"))
                        strSQL.AppendLine(" AND SEC3 = " + row.Row.ItemArray[5].ToString());
                    if (!row.Row.ItemArray[6].ToString().Equals("0"))
                        strSQL.AppendLine(" AND SEC4 = " + row.Row.ItemArray[6].ToString());

                    DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                    double heap = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == System.DBNull.Value)
                            heap = 0;
                        else
                            if (ds.Tables[0].Rows[0][0].Equals(""))
                                heap = 0;
                            else
                                heap = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }

                    // The amount in txtMoney is added after its separators are removed and it is
                    // passed through Code.GetZero.
                    heap += Convert.ToDouble(Code.GetZero(txtMoney.Text.Replace(",", "")));
                    #endregion

                    #region 결산으로 확정된 예산
                    strSQL = new StringBuilder();
                    ds = new DataSet();
                    strSQL.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                    strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                    // The settled budget is matched on CODE with item column 0.
                    strSQL.AppendLine(" AND CODE = " + row.Row.ItemArray[0].ToString());

                    ds = DataAccess.GetDataSet(strSQL.ToString());
                    double before = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == System.DBNull.Value)
                            before = 0;
                        else
                            if (ds.Tables[0].Rows[0][0].Equals(""))
                                before = 0;
                            else
                                before = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                    #endregion
                    // For example, budget 500,000, recorded 450,000 and entered 60,000 give
                    // -10,000, so the result is true.
                    double result = before - heap;

                    // 예산 초과시
                    if (result < 0)
                    {
                        over = true;
                    }
                }
            }
            finally
            { }
            return over;
        }

        /// <summary>
        /// Enter in the remarks box submits the row when radioEtc is selected; otherwise a Tab
        /// keystroke moves focus to the next control.
        /// </summary>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // 엔터키를 눌렸다면
                if (e.KeyValue == 13)
                {
                    if (radioEtc.Checked)
                        btnNew_Click(sender, e);
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Sets NumberEntered for each key so txtMoney_KeyPress can reject characters, and handles
        /// Enter as submit or move to the next field.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    // Enter counts as accepted so its KeyPress is not suppressed.
                    NumberEntered = true;
                    if (radioMoney.Checked)
                    {
                        // Focus is moved to btnNew before btnNew_Click runs.
                        btnNew.Focus();
                        btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    // Keys are rejected unless one of the checks below accepts them.
                    NumberEntered = false;
                    //숫자키인지 체크 
                    if ((byte)e.KeyCode >= 48 && (byte)e.KeyCode <= 57)
                    {
                        // KeyCode values 48 to 57 are the top-row digit keys, and 96 to 105 in the
                        // next check are the number pad digits.
                        NumberEntered = true;
                    }
                    //숫자패드키인지 체크 
                    if ((byte)e.KeyCode >= 96 && (byte)e.KeyCode <= 105)
                    {
                        NumberEntered = true;
                    }
                    //BackSpace키 체크 
                    if (e.KeyCode == Keys.Back)
                    {
                        // Backspace, Delete and Ctrl+C, Ctrl+V and Ctrl+X are accepted so the
                        // amount can be edited and copied.
                        NumberEntered = true;

                    }
                    //Delete키인지 체크 

                    if (e.KeyCode == Keys.Delete)
                    {
                        NumberEntered = true;

                    }
                    //컨트롤 + C 체크 

                    if (e.Control == true && e.KeyCode == Keys.C)
                    {
                        NumberEntered = true;

                    }
                    //컨트롤 + V 체크 

                    if (e.Control == true && e.KeyCode == Keys.V)
                    {
                        NumberEntered = true;

                    }
                    //컨트롤 + X 체크 

                    if (e.Control == true && e.KeyCode == Keys.X)
                    {
                        NumberEntered = true;

                    }
                    //마이너스 키 체크 

                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                    {
                        // Both the main-keyboard minus and the number pad subtract key are
                        // accepted, so negative amounts can be typed.
                        NumberEntered = true;
                    }


                    // Shift is checked last and overrides every acceptance above, so shifted
                    // digits, which type symbols, are rejected.
                    if (e.Shift == true)
                    {
                        NumberEntered = false;

                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPercent.Text != "")
                {
                    string strText = txtPercent.Text.Replace(",", "");
                    // "#,###" shows no decimals and shows zero as an empty string, so a percent of
                    // 33.3 shows as "33". The new text raises this handler again, and commas are
                    // removed before it is parsed.
                    txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(strText));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtBefore.Text != "")
                {
                    string strText = txtBefore.Text.Replace(",", "");
                    // Same formatting as the percent box; a budget of exactly 0 therefore shows as
                    // empty.
                    txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(strText));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtHeap.Text != "")
                {
                    string strText = txtHeap.Text.Replace(",", "");
                    // Same formatting as the percent box, for the spent amount.
                    txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(strText));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDifference.Text != "")
                {
                    string strText = txtDifference.Text.Replace(",", "");
                    // A negative difference keeps its sign, for example "-200,000", and a zero
                    // difference shows as empty.
                    txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(strText));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Saves the options before closing the financial-code and span-select forms, when they
        /// exist.
        /// </summary>
        private void 지출기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SetReistryInformation();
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
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Restores the options saved by SetReistryInformation; one exception, such as a
        /// non-numeric order index, stops the remaining settings from loading.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string dateNoCertification
                    = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION");
                string radioSelect
                    = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT");
                string sumtoday
                    = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY");

                // Only "1" changes a box, so any other value leaves the check box at its current
                // state instead of clearing it.
                if (sumtoday.Equals("1"))
                    chkSumToday.Checked = true;

                if (dateNoCertification.Equals("1"))
                    chkDateNoCertification.Checked = true;

                // "1", "2" and "3" select the money, remarks and name radio buttons, which decide
                // which field submits on Enter.
                if (radioSelect.Equals("1"))
                    radioMoney.Checked = true;
                if (radioSelect.Equals("2"))
                    radioEtc.Checked = true;
                if (radioSelect.Equals("3"))
                    radioName.Checked = true;

                // An empty order index is skipped; a saved -1 is restored as no selection.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1").Equals(""))
                    comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2").Equals(""))
                    comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3").Equals(""))
                    comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3"));

                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE");
                string sheet = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET");
                // Without a saved sheet name the box defaults to "sheet1".
                if (sheet.Equals(""))
                {
                    txtSheet.Text = "sheet1";
                }
                else
                {
                    txtSheet.Text = sheet.Trim();
                }

                string budgetSelect = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET");
                if (budgetSelect.Equals("1"))
                    chkBudget.Checked = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Writes each option as "1" or "0", or as an index or text, under the same keys
        /// GetReistryInformation reads.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkDateNoCertification.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION",
                        "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION",
                        "0");

                // RADIOSELECT is written only when one of the three radio buttons is checked;
                // otherwise the previously saved value stays.
                if (radioMoney.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT",
                        "1");
                if (radioEtc.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT",
                        "2");
                if (radioName.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT",
                        "3");

                // SelectedIndex is saved as is, so an order box with no selection is stored as -1.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1",
                    comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2",
                    comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3",
                    comboOrder3.SelectedIndex.ToString());

                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE", txtTitle.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET", txtSheet.Text);

                if (chkSumToday.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY", "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY", "0");

                if (chkBudget.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET", "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET", "0");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }
    }
}
