/*
 * Expenditure records are searched, shown and edited through the input controls and the detail
 * grid. FillCashGubun builds filter conditions from the inputs, runs the query and binds the
 * result to detail1DataGridView. It also stores the WHERE and ORDER BY text in _whereCondition and
 * _orderCondition, which ReFillCashGubun later reuses to run the same search again. Clicking a row
 * copies its values back into the input controls, and the budget methods compare spending for the
 * selected code with its planned amount. The money key handlers share the NumberEntered flag, and
 * panel settings are restored from the registry.
 */
#region UsingDirectives

using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using IxveNix.Win.DimodeUtils;

using Excel = Microsoft.Office.Interop.Excel;
using DataAccess = IxveNix.Win.DataAccess;
#endregion
namespace BraneVex.Forms.재정
{
    /// <summary>
    /// Summary description for 동도지출기록
    /// </summary>
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds the condition list from the input controls, saves the resulting WHERE and ORDER
        /// BY text for later refreshes, and binds the query result to the detail grid.
        /// </summary>
        private void FillCashGubun()
        {
            // Any conversion failure, such as non-numeric text in txtCode, txtSlip or txtSubCode,
            // goes to DisplayError and leaves the grid as it was.
            try
            {
                string strSQL = string.Empty;
                // Each condition is a DictionaryEntry of column name and value. The IODATE1 entry
                // carries a nested DictionaryEntry holding the start and end dates, with dashes
                // removed and parsed as integers, so date text that is not numeric after removing
                // dashes throws.
                ArrayList arrCondition = new ArrayList();
                ArrayList arrOrder = new ArrayList();
                ArrayList arrGroup = new ArrayList();

                //조건검색을 위한 검색조건 파라미터

                //필수검색조건

                arrCondition.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // IO is always 2 here, so only records with that IO value are searched.
                arrCondition.Add(new DictionaryEntry("IO", 2));

                //선택검색조건
                if (txtCode.Text.Length > 0)
                {
                    // When txtIosection shows this marker text, the code is not used as a CODE
                    // filter here. It is applied later as a SEC1/SEC2/SEC3 match instead.
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                    {
                        arrCondition.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                    }
                }

                // Single quotes are removed from free-text values before they go into the
                // condition list. These three conditions are added even when the text is empty.
                arrCondition.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                arrCondition.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.Replace("'", "")));
                arrCondition.Add(new DictionaryEntry("BUSEO", cboBuseo.Text.Replace("'", "")));
                // The office filter is used only when an item is selected and the combo text is
                // not empty. It uses the item key parsed as an integer, not the displayed name.
                if (cboOffName.SelectedIndex > -1)
                {
                    if (!cboOffName.Text.Equals(""))
                    {
                        arrCondition.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                    }
                }
                if (cboOutCashCode.SelectedIndex > -1)
                {
                    if (!cboOutCashCode.Text.Equals(""))
                    {
                        // Unlike the office filter, the outgoing cash code is matched by its
                        // displayed text.
                        arrCondition.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.Text.Replace("'", "")));
                    }
                }

                // Whitespace-only bank text counts as empty here, but untrimmed text is what gets
                // added.
                if (!cboOBankName.Text.Trim().Equals(""))
                {
                    arrCondition.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text.Replace("'", "")));
                }

                // Commas are stripped so that formatted input such as 12,345 converts to the
                // decimal 12345.
                if (txtSlip.Text.Length > 0)
                    arrCondition.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(txtSlip.Text.Replace(",", "").ToString())));

                if (txtSubCode.Text.Length > 0)
                    arrCondition.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));
                // The memo text is wrapped in % wildcards so it matches anywhere in the field.
                if (txtEtc.Text.Length > 0)
                    arrCondition.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text.Replace("'", "") + "%"));
                // Commas are removed before wrapping, so a box showing 1,500 becomes the pattern
                // %1500%.
                if (txtMoney.Text.Length > 0)
                    arrCondition.Add(new DictionaryEntry("MONEY", "%" + txtMoney.Text.Replace("'", "").Replace(",", "") + "%"));

                //정렬조건
                arrOrder.Add(this.comboOrder1);

                //Condition에 쓰일 where절 문자열 재저장

                _whereCondition = SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And);
                // These saved strings are the only state that ReFillCashGubun has, so they must be
                // stored before any refresh runs.
                _orderCondition = SQLStringBuilder.GetOrder(arrOrder);

                //재구성할 컨트롤 초기화
                InitData1();
                //select 문장 반환하기
                strSQL = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, arrCondition, arrOrder);
                // This is the case excluded at the CODE filter above. The code is matched against
                // any of three section columns by rewriting the WHERE keyword.
                if (txtCode.Text.Length > 0 && txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    string strCondition = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", Convert.ToInt32(txtCode.Text));
                    // String.Replace changes every occurrence of WHERE, and it changes nothing if
                    // the text has none.
                    strSQL = strSQL.Replace("WHERE", strCondition);
                    // The same rewrite goes into the saved condition so that ReFillCashGubun
                    // repeats the section match.
                    _whereCondition = _whereCondition.Replace("WHERE", strCondition);
                }

                DataSet dsSource = DataAccess.GetDataSet(strSQL.ToString());
                // The grid binds directly to the first table of the result.
                this.detail1DataGridView.DataSource = dsSource.Tables[0];

                // Clears the default selection so that no row appears picked until the user clicks
                // one.
                this.detail1DataGridView.ClearSelection();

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
        /// Fills the input controls from the clicked row and, when chkSumToday is checked,
        /// recalculates the daily sum afterwards.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // A click with no current row, such as on an empty grid, does nothing.
                if (detail1DataGridView.CurrentRow == null) return;
                _blSearching = false;

                // The office and cash-code combos are cleared first, so values from a previously
                // clicked row do not stay if the lookup below fails part-way.
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;

                cboOutCashCode.SelectedIndex = -1;
                cboOutCashCode.Text = string.Empty;


                // FillDetail1Content catches its own errors, so SumToday still runs after a
                // partial fill.
                FillDetail1Content();

                if (chkSumToday.Checked)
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
        /// 선택된 행의 상세 데이터를 입력 컨트롤에 표시
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                this.timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                this.txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                this.txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                this.comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                this.cboBuseo.Text = detail1DataGridView.CurrentRow.Cells["BUSEO"].Value.ToString();
                this.txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();

                this.txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                this.cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                this.cboOutCashCode.Text = detail1DataGridView.CurrentRow.Cells["OUTCASHCODE"].Value.ToString();

                // The CODE cell is compared as text against the CODE column of each item in
                // comboInputCodeSearch.
                string strCode = this.detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();

                //재정코드 선택을 위한 루틴
                bool bFind = false;
                int iFindIndex = -1;

                // Items are probed by setting SelectedIndex one at a time, so selection-change
                // handlers fire for each probed item. If nothing matches, the search combo ends on
                // its last item.
                for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                {
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView dr = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                    // The item's CODE is trimmed before the comparison, but strCode is not.
                    if (dr.Row["CODE"].ToString().Trim().Equals(strCode))
                    {
                        iFindIndex = i;
                        bFind = true;
                        break;
                    }
                }

                if (bFind)
                {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both combos must list the same items in the same order.
                    this.comboInputCode.SelectedIndex = iFindIndex;
                }
                else
                {
                    // If the row's code is not in the list, the code, its section text and the
                    // combo are all cleared.
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }

                //세부항목 선택 루틴
                string strSubCode = this.detail1DataGridView.CurrentRow.Cells["SUBCODE"].Value.ToString();
                bFind = false;
                iFindIndex = -1;
                // Uses the same probe-by-selection search. Each probe changes cboSubSection, and
                // SetSubSection copies the item key into txtSubCode.
                for (int i = 0; i < this.cboSubSection.Items.Count; i++)
                {
                    this.cboSubSection.SelectedIndex = i;
                    // Compares the item key with the SUBCODE cell text, not the displayed name.
                    if (this.cboSubSection.SelectedItemKey.Equals(strSubCode))
                    {
                        iFindIndex = i;
                        bFind = true;
                        break;
                    }
                }
                if (bFind)
                {
                    this.cboSubSection.SelectedIndex = iFindIndex;
                }
                else
                {
                    // If no sub-item matches, both the combo and the sub-code box are cleared.
                    this.cboSubSection.SelectedIndex = -1;
                    this.txtSubCode.Text = "";
                }

                string strOffCode = this.detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                bFind = false;
                iFindIndex = -1;
                // The office is located by key in the same way. If there is no match, the combo is
                // left unselected.
                for (int i = 0; i < cboOffName.Items.Count; i++)
                {
                    cboOffName.SelectedIndex = i;
                    if (cboOffName.SelectedItemKey.Equals(strOffCode))
                    {
                        iFindIndex = i;
                        bFind = true;
                        break;
                    }
                }
                if (bFind)
                {
                    cboOffName.SelectedIndex = iFindIndex;
                }
                else
                {
                    cboOffName.SelectedIndex = -1;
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
        /// Re-runs the last search from the saved _whereCondition and _orderCondition, for example
        /// after a record changes. FillCashGubun must have run first, or the saved strings will not
        /// reflect any search.
        /// </summary>
        private void ReFillCashGubun()
        {
            try
            {
                // The condition list stays empty, so the filter comes only from the appended saved
                // text, each piece on its own line.
                StringBuilder strSQL = new StringBuilder();
                ArrayList arrCondition = new ArrayList();
                ArrayList arrOrder = new ArrayList();
                DataSet dsSource = null;

                //재구성할 컨트롤 초기화
                InitData1();
                //select 문장 반환하기
                strSQL.AppendLine(SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, arrCondition));
                strSQL.AppendLine(_whereCondition);
                strSQL.AppendLine(_orderCondition);
                dsSource = DataAccess.GetDataSet(strSQL.ToString());
                // Unlike FillCashGubun, this leaves the grid's default selection in place.
                this.detail1DataGridView.DataSource = dsSource.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region DetailContentEvent

        /// <summary>
        /// 재정코드에 해당하는 세부항목을 읽어 표시하는 역활
        /// </summary>
        private void SubSectionRead()
        {
            try
            {
                // An empty code means no sub-items are loaded, and the combo keeps whatever items
                // it already has.
                if (txtCode.Text == string.Empty) return;

                // The sub-items are loaded for the current _year and the code text, with
                // cboSubSection passed by reference.
                CashCode.FillSubdef(ref cboSubSection, _year, txtCode.Text);

                // The sub-item controls are shown only when the code has sub-items, the same rule
                // HideShowControl applies.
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

            catch (System.Exception execption)
            {
                this.DisplayError(this.Name + " SubSectionRead", execption.Message, execption);
            }
        }

        /// <summary>
        /// 재정코드가 지워지면 관련 입력 컨트롤을 초기화한다.
        /// </summary>
        private void txtCode_TextChanged(object sender, System.EventArgs e)
        {
            // When the code box is emptied, every control that depends on the code is reset, along
            // with the department combo.
            try
            {
                if (txtCode.Text.Equals(""))
                {
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCode.Text = string.Empty;
                    // Assigning the same empty text does not raise TextChanged again, so this does
                    // not recurse.
                    txtCode.Text = "";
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
            }
        }

        /// <summary>
        /// Shows the sub-item combo and code box only when the combo has at least one item. It
        /// matches the visibility rule in SubSectionRead.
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
            {
            }
        }

        /// <summary>
        /// Detail에서 출력된 전체 금액과 해당재정코드 금액을 표시
        /// </summary>
        private void FillTotalCashGubun()
        {
            // Sums the MONEY column over every grid row, skipping rows whose value is null, then
            // shows the row count and the formatted total.
            try
            {
                decimal iSum;
                iSum = 0;

                foreach (DataGridViewRow iRow in detail1DataGridView.Rows)
                {
                    if (iRow.Cells["MONEY"].Value == null)
                    {
                        continue;
                    }
                    if (iRow.Cells["MONEY"].Value == (object)string.Empty)
                    {
                        continue;
                    }

                    if (iRow.Cells["MONEY"].Value == (object)"0")
                    {
                        continue;
                    }

                    // The cast unboxes the cell value, so it works only when the cell holds a
                    // boxed decimal.
                    iSum = iSum + (decimal)iRow.Cells["MONEY"].Value;
                }

                // The count is taken from the grid's row collection, not from the number of rows
                // that were summed.
                this.txtTotalCount.Text = this.detail1DataGridView.Rows.Count.ToString();
                // The format adds thousands separators and up to two decimals, so a sum of
                // 1234567.5 shows as 1,234,567.5 and zero shows as 0.
                this.txtTotal.Text = string.Format("{0:#,##0.##}", iSum);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion
        /// <summary>
        /// Shows the year's spending, the planned amount, their difference and the percentage used
        /// for the code selected in comboInputCode, and warns when spending exceeds the plan.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                // Nothing is computed or cleared while the budget check box is off.
                if (!chkBudget.Checked) return;

                // The boxes are cleared first, so an early return below leaves them blank instead
                // of showing the previous code's figures.
                this.txtHeap.Text = "";
                this.txtBefore.Text = "";
                this.txtDifference.Text = "";
                this.txtPercent.Text = "";

                // The spending query reads a table whose name joins the two constants with an
                // underscore.
                string strTableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + strTableName + " ");
                strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                // The selected item's row supplies the values: column 0 is the code, and columns 3
                // to 6 are section levels one to four.
                DataRowView dr = (DataRowView)this.comboInputCode.SelectedItem;
                // With no code selected, the method stops with the boxes blank.
                if (dr == null) return;
                
                // Level one is always filtered. Deeper levels are filtered only when their value
                // is not "0", so a code with sections 5,2,0,0 sums every record under SEC1 = 5 and
                // SEC2 = 2.
                strSQL.AppendLine(" AND SEC1 = " + dr.Row.ItemArray[3].ToString());
                if (!dr.Row.ItemArray[4].ToString().Equals("0")) strSQL.AppendLine(" AND SEC2 = " + dr.Row.ItemArray[4].ToString());
                if (!dr.Row.ItemArray[5].ToString().Equals("0")) strSQL.AppendLine(" AND SEC3 = " + dr.Row.ItemArray[5].ToString());
                if (!dr.Row.ItemArray[6].ToString().Equals("0")) strSQL.AppendLine(" AND SEC4 = " + dr.Row.ItemArray[6].ToString());

                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                double Heap = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A NULL or empty sum, which happens when no records match, is treated as zero
                    // spending.
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value) Heap = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) Heap = 0;
                    else Heap = Convert.ToDouble(ds.Tables[0].Rows[0][0]);

                }

                this.txtHeap.Text = Heap.ToString();


                // The planned amount comes from the base table and is matched on the code itself
                // rather than on its section levels.
                strSQL = new StringBuilder();
                ds = new DataSet();
                strSQL.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                strSQL.AppendLine(" AND CODE = " + dr.Row.ItemArray[0].ToString());
                ds = DataAccess.GetDataSet(strSQL.ToString());
                double Before = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value) Before = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) Before = 0;
                    else Before = Convert.ToDouble(ds.Tables[0].Rows[0][0]);

                }

                this.txtBefore.Text = Before.ToString();

                // The difference is the planned amount minus the amount spent, so a negative value
                // means overspending.
                double iDifference = Before - Heap;
                this.txtDifference.Text = iDifference.ToString();

                double iPercent = 0;
                // The percentage is skipped when the plan is zero, which avoids dividing by zero
                // and leaves txtPercent blank.
                if(Before!=0)
                {
                    // For example, a plan of 1,000,000 with 250,000 spent gives a difference of
                    // 750,000 and a percentage of 25.
                    iPercent = (Heap/Before)*100 ;
                    this.txtPercent.Text = iPercent.ToString();
                }

                // The warning appears only for a negative difference. Spending exactly equal to
                // the plan gives no warning.
                if (iDifference < 0) InformationMessage("예산을 초과했습니다. 확인하세요.");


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
        /// Returns true when the spending already recorded for the selected code, plus the amount
        /// now in txtMoney, would exceed the code's planned amount.
        /// </summary>
        private Boolean isOverBefore()
        {
            Boolean bOk = false;

            // There is no catch block, so query or conversion errors propagate to the caller
            // instead of being shown here.
            try
            {
                string strTableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + strTableName + " ");
                strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                DataRowView dr = (DataRowView)this.comboInputCode.SelectedItem;

                // When the budget check box is off or no code is selected, the result stays false
                // and no query runs.
                if (chkBudget.Checked && dr != null)
                {
                    strSQL.AppendLine(" AND SEC1 = " + dr.Row.ItemArray[3].ToString());
                    if (!dr.Row.ItemArray[4].ToString().Equals("0")) strSQL.AppendLine(" AND SEC2 = " + dr.Row.ItemArray[4].ToString());
                    if (!dr.Row.ItemArray[5].ToString().Equals("0")) strSQL.AppendLine(" AND SEC3 = " + dr.Row.ItemArray[5].ToString());
                    if (!dr.Row.ItemArray[6].ToString().Equals("0")) strSQL.AppendLine(" AND SEC4 = " + dr.Row.ItemArray[6].ToString());

                    DataSet ds = DataAccess.GetDataSet(strSQL.ToString());
                    double Heap = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == DBNull.Value) Heap = 0;
                        else if (ds.Tables[0].Rows[0][0].Equals("")) Heap = 0;
                        else Heap = Convert.ToDouble(ds.Tables[0].Rows[0][0]);

                    }
                    // The pending amount is added after removing commas, so a box showing 50,000
                    // adds 50000 to the recorded total.
                    Heap = Heap + Convert.ToDouble(Code.GetZero(this.txtMoney.Text.Replace(",", "")));

                    strSQL = new StringBuilder();
                    ds = new DataSet();
                    strSQL.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                    strSQL.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                    strSQL.AppendLine(" AND CODE = " + dr.Row.ItemArray[0].ToString());
                    ds = DataAccess.GetDataSet(strSQL.ToString());
                    double Before = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == DBNull.Value) Before = 0;
                        else if (ds.Tables[0].Rows[0][0].Equals("")) Before = 0;
                        else Before = Convert.ToDouble(ds.Tables[0].Rows[0][0]);

                    }

                    // For example, with a plan of 100,000, 90,000 already spent and 20,000
                    // pending, the difference is -10,000 and the method returns true.
                    double iDifference = Before - Heap;
                    if (iDifference < 0)
                        bOk = true;
                }
            }
            finally
            {
            }
            return bOk;
        }

        /// <summary>
        /// Enter either saves immediately, when the memo radio button is chosen as the save
        /// trigger, or moves focus to the next control.
        /// </summary>
        private void txtEtc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is the Enter key.
                if (e.KeyValue == 13)
                {
                    if (radioEtc.Checked) btnNew_Click(sender, e);
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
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
        /// 금액 입력란에서 숫자와 편집 키만 입력되도록 표시하고
        /// Enter 키를 누르면 저장 또는 다음 컨트롤로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMoney_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Sets NumberEntered for each key press. txtMoney_KeyPress then reads the flag to
            // decide whether the character is accepted.
            try
            {
                // Enter sets the flag and either saves, when the money radio button is chosen, or
                // tabs onward.
                if (e.KeyValue == 13)
                {
                    NumberEntered = true;
                    if (radioMoney.Checked)
                    {
                        // Focus moves to the save button before the click handler runs, so the
                        // money box is no longer focused during the save.
                        btnNew.Focus();
                        btnNew_Click(sender, e);
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    // Top-row and keypad digits, Back, Delete, clipboard shortcuts and minus all
                    // allow the character through.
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
                    // Minus is allowed so that negative amounts can be typed.
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                    {
                        NumberEntered = true;
                    }
                    // This check runs last, so any Shift combination, such as Shift+8, is blocked
                    // even after a digit key set the flag.
                    if (e.Shift)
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
            {
            }
        }

        /// <summary>
        /// Reformats the money box with thousands separators while the user types, and expands
        /// shorthand characters into zeros.
        /// </summary>
        private void txtMoney_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Text without any digit is left untouched, so an empty box or a lone minus sign
                // does not throw during conversion.
                Regex r = new Regex("[0-9]");

                bool bMoneyChk = r.IsMatch(this.txtMoney.Text);
                if (!bMoneyChk)
                {
                    return;
                }


                if (this.txtMoney.Text.Trim() != "")
                {
                    // Existing separators are removed before the number is parsed again.
                    string str = this.txtMoney.Text.Replace(",", "");

                    // A dot adds two zeros and a plus adds three, so 3. becomes 300, 15+ becomes
                    // 15000, and 1.5 becomes 1005.
                    str = str.Replace(".", "00");
                    str = str.Replace("+", "000");

                    // The format drops any fraction. Setting Text raises TextChanged again, but
                    // that second pass produces the same text and stops there.
                    this.txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    // The caret goes to the end so that typing continues after the reformatted
                    // number.
                    this.txtMoney.SelectionStart = this.txtMoney.TextLength;
                    this.txtMoney.SelectionLength = 0;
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
        /// The KeyDown event occurs before KeyPress for the same key, so the flag set in
        /// txtMoney_KeyDown decides whether this character is accepted.
        /// </summary>
        private void txtMoney_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            try
            {
                if (!NumberEntered)
                {
                    // Marking the event handled stops the character from being inserted into the
                    // text box.
                    e.Handled = true;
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
        /// 세부항목 선택에 따라 세부항목 코드를 넣는다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSubSection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetSubSection();
        }

        /// <summary>
        /// Copies the selected sub-item's key into txtSubCode. It runs on every selection change,
        /// including the probing in FillDetail1Content.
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
            {
            }
        }


        /// <summary>
        /// Reformats the percentage as a rounded whole number with separators. For example, 33.3
        /// shows as 33, and 0 shows as an empty box.
        /// </summary>
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPercent.Text != "")
                {
                    string str = this.txtPercent.Text.Replace(",", "");

                    // The #,### format produces an empty string for zero. The resulting
                    // TextChanged event then finds empty text and stops.
                    this.txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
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
        /// Formats the planned amount the same way, so a zero plan appears blank instead of 0.
        /// </summary>
        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBefore.Text != "")
                {
                    string str = this.txtBefore.Text.Replace(",", "");

                    // Rounds to a whole number. The reformat raises TextChanged once more with
                    // text that no longer changes.
                    this.txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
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
        /// Formats the spent amount the same way. For example, 1234567 becomes 1,234,567.
        /// </summary>
        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtHeap.Text != "")
                {
                    string str = this.txtHeap.Text.Replace(",", "");

                    this.txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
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
        /// Formats the difference the same way. Negative values keep their sign, so -5000 shows as
        /// -5,000.
        /// </summary>
        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDifference.Text != "")
                {
                    string str = this.txtDifference.Text.Replace(",", "");

                    this.txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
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
        /// Saves panel settings and closes the two helper forms if they were opened from this form.
        /// </summary>
        private void 동도지출기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The settings are saved before the helper forms close, so an error while closing
                // them does not prevent the save.
                SetReistryInformation();

                if (this.frmFinaceCode != null)
                {
                    this.frmFinaceCode.Close();
                }

                if (this._frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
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
        /// Restores check boxes, the radio choice, sort order, title, sheet name and budget option
        /// from the EXPENDITUREINPUT registry section.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {

                //버튼 상태
                string sDateNoCertification = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION");
                // RADIOSELECT chooses which field's Enter key saves the record: 1 is money, 2 is
                // memo and 3 is name.
                string sRadioSelect = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT");
                string sSumToday = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY");

                // Only the value "1" changes a check box, and only by checking it. Any other value
                // leaves the designer default in place.
                if (sSumToday.Equals("1")) chkSumToday.Checked = true;
                if (sDateNoCertification.Equals("1")) this.chkDateNoCertification.Checked = true;
                if (sRadioSelect.Equals("1")) radioMoney.Checked = true;
                if (sRadioSelect.Equals("2")) radioEtc.Checked = true;
                if (sRadioSelect.Equals("3")) radioName.Checked = true;

                // An index outside the combo's range throws, and the catch then skips restoring
                // the title, sheet and budget settings.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1"));

                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE");

                string sSheet = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET");
                // An empty sheet setting falls back to sheet1.
                if (sSheet.Equals(""))
                {
                    this.txtSheet.Text = "sheet1";
                }
                else
                {
                    this.txtSheet.Text = sSheet.Trim();
                }

                // Restoring the budget option decides whether FillBudget and isOverBefore do any
                // work.
                string sBudget = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET");
                if (sBudget.Equals("1")) chkBudget.Checked = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
