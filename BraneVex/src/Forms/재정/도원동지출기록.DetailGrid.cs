/*
 * Handles the search, detail and budget side of the expense-record form. FillCashGubun turns the
 * filter controls into name/value pairs and has SQLStringBuilder build the grid query. It also
 * stores the WHERE and ORDER text in _whereCondition and _orderCondition, so ReFillCashGubun can
 * rerun the same search and should only run after it. Clicking a grid row copies that row back
 * into the input controls and matches each code against the combo lists. FillBudget and
 * isOverBefore compare summed spending for the selected code with its budget. The key and text
 * handlers restrict and reformat amounts as they are typed.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;

using BraneVex.Forms.공통;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Each filter becomes a DictionaryEntry of column name and value. Name, second person,
        /// weeks and department are always added, even when empty. Other filters are added only
        /// when their control has a value. Numeric filters go through Convert, so non-numeric text
        /// in txtCode, txtSlip or txtSubCode throws and is reported through DisplayError.
        /// </summary>
        void FillCashGubun()
        {
            try
            {
                string sQuery = string.Empty;
                ArrayList al = new ArrayList();
                ArrayList alColumn = new ArrayList();
                ArrayList alCombo = new ArrayList();

                // IODATE1 holds a nested pair of start and end values. Each date string has its
                // dashes removed and is parsed as an integer, so yyyy-MM-dd becomes the
                // eight-digit number yyyyMMdd.
                al.Add(new DictionaryEntry("IODATE1"
                    , new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // IO is fixed at 2, the same IO value the budget queries below filter on.
                al.Add(new DictionaryEntry("IO", Convert.ToInt32(2)));
                if (txtCode.Text.Length > 0)
                {
                    // When txtIosection shows the fixed notice text, the code is not added as
                    // CODE; it is matched against the section columns further down instead.
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        al.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                }
                // Single quotes are stripped from the free-text filters before they reach the SQL
                // builder.
                al.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                al.Add(new DictionaryEntry("IOPERS0", txtiopers0.Text.Replace("'", "")));
                al.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.Replace("'", "")));
                al.Add(new DictionaryEntry("BUSEO", cboBuseo.Text.Replace("'", "")));
                // The office filter needs both a selected item and non-empty text, and its key
                // must parse as an integer.
                if (cboOffName.SelectedIndex > -1)
                {
                    if (!cboOffName.Text.Equals(""))
                    {
                        al.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                    }
                }
                if (cboOutCashCode.SelectedIndex > -1)
                {
                    if (!cboOutCashCode.Text.Equals(""))
                    {
                        al.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.Text.Replace("'", "")));
                    }
                }
                if (!cboOBankName.Text.Trim().Equals(""))
                {
                    al.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text.Replace("'", "")));
                }
                if (txtSlip.Text.Length > 0)
                    al.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(txtSlip.Text.Replace(",",""))));
                if (txtSubCode.Text.Length > 0)
                    al.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));
                // In the "sgmcch" environment the note filter matches text that starts with the
                // input; elsewhere the input may appear anywhere in the note.
                if (LanroTec.C_ENV.Equals("sgmcch"))
                {
                    if (txtEtc.Text.Length > 0) al.Add(new DictionaryEntry("ETC", txtEtc.Text.Replace("'", "")+"%"));
                }
                else
                {
                    if (txtEtc.Text.Length > 0) al.Add(new DictionaryEntry("ETC", "%"+txtEtc.Text.Replace("'", "")+"%"));
                }
                if (txtMoney.Text.Length > 0)
                    al.Add(new DictionaryEntry("MONEY", txtMoney.Text.Replace("'", "")));

                // An unselected sort combo is forced to index 1, so all three combos carry a
                // selection when the ORDER clause is built.
                if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;
                alCombo.Add(comboOrder1);
                alCombo.Add(comboOrder2);
                alCombo.Add(comboOrder3);
                // These two fields are the state ReFillCashGubun reads later instead of the
                // controls.
                _whereCondition = SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(alCombo);

                InitData1();

                sQuery = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, al, alCombo);

                // For a code such as 12 with the notice shown, "WHERE" is replaced by "WHERE (SEC1
                // = 12 OR SEC2 = 12  OR SEC3 = 12) AND ". The grouped test comes first and the
                // builder's own conditions still follow after AND.
                if (txtCode.Text.Length > 0 && txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    string subWhere = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", Convert.ToInt32(txtCode.Text));
                    sQuery = sQuery.Replace("WHERE", subWhere);
                }
                // Only the first table of the result is bound to the grid.
                DataSet ds = DataAccess.GetDataSet(sQuery.ToString());
                detail1DataGridView.DataSource = ds.Tables[0];
                // Clearing the selection leaves no row highlighted after a search until the user
                // clicks one.
                detail1DataGridView.ClearSelection();
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A click with no current row does nothing.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null) return;

                // The office and payment combos are emptied before loading. A row whose value is
                // not in their lists then leaves them blank instead of showing the previous row's
                // value.
                _blSearching = false;

                //off정보초기화
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;
                cboOutCashCode.SelectedIndex = -1;
                cboOutCashCode.Text = string.Empty;

                FillDetail1Content();

                // The day total is recalculated only when its checkbox is ticked.
                if (chkSumToday.Checked)
                {
                    SumToday();
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cells are read by column name, so the grid source must contain every column named here.
        /// A failure part way stops the copy and leaves the later controls with their old values.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();              
                cboBuseo.Text = detail1DataGridView.CurrentRow.Cells["BUSEO"].Value.ToString();
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtiopers0.Text = detail1DataGridView.CurrentRow.Cells["IOPERS0"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboOutCashCode.Text = detail1DataGridView.CurrentRow.Cells["OUTCASHCODE"].Value.ToString();

                string edCODE = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool isFill = false;
                int index = -1;
                string edSubCode;
                bool isSubCodefill;
                string edOffcode;
                bool isOffcodefill;


                // The scan sets SelectedIndex on the search combo for each item and reads its
                // DataRowView. It stops at the first row whose trimmed CODE equals the grid's
                // code.
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;
                    if (drv.Row["CODE"].ToString().Trim().Equals(edCODE))
                    {
                        index = i;
                        isFill = true;
                        break;
                    }
                }

                // The index found in comboInputCodeSearch is applied to comboInputCode. This
                // relies on both combos listing the same items in the same order.
                if (isFill)
                {
                    comboInputCode.SelectedIndex = index;
                }
                else
                {
                    // With no match, the code selection and its two text boxes are cleared.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

                #region subdef
                //subcode

                edSubCode = detail1DataGridView.CurrentRow.Cells["SUBCODE"].Value.ToString();
                isSubCodefill = false;
                index = -1;
                // The subsection combo is scanned the same way, comparing each item's key string
                // with the grid's SUBCODE.
                for (int i = 0; i < cboSubSection.Items.Count; i++)
                {
                    cboSubSection.SelectedIndex = i;
                    if (cboSubSection.SelectedItemKey.Equals(edSubCode))
                    {
                        index = i;
                        isSubCodefill = true;
                        break;
                    }
                }
                #endregion

                if (isSubCodefill)
                {
                    cboSubSection.SelectedIndex = index;
                }
                else
                {
                    // With no matching subsection, the combo and the subsection code box are both
                    // cleared.
                    cboSubSection.SelectedIndex = -1;
                    txtSubCode.Text = "";
                }

                #region offcode

                edOffcode = detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                isOffcodefill = false;
                index = -1;
                // The office combo is matched by key against the grid's OFFCODE. With no match it
                // is left unselected.
                for (int i = 0; i < cboOffName.Items.Count; i++)
                {
                    cboOffName.SelectedIndex = i;
                    if (cboOffName.SelectedItemKey.Equals(edOffcode))
                    {
                        index = i;
                        isOffcodefill = true;
                        break;
                    }
                }
                #endregion

                if (isOffcodefill)
                {
                    cboOffName.SelectedIndex = index;
                }
                else
                {
                    cboOffName.SelectedIndex = -1;
                }
            }

            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This reruns the last search by appending the stored WHERE and ORDER text to a select
        /// clause built with an empty condition list. Controls edited since then have no effect
        /// until FillCashGubun runs again. Unlike FillCashGubun, it does not clear the grid
        /// selection.
        /// </summary>
        void ReFillCashGubun()
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList al = new ArrayList();
                ArrayList alCombo = new ArrayList();
                DataSet ds = null;

                InitData1();
                sbQuery.AppendLine(SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, al));
                sbQuery.AppendLine(_whereCondition);
                sbQuery.AppendLine(_orderCondition);

                ds = DataAccess.GetDataSet(sbQuery.ToString());
                detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// An empty code skips the reload. Otherwise the subsection combo is refilled for the
        /// current year and code, and the combo and its code box are shown only when at least one
        /// subsection exists.
        /// </summary>
        void SubSectionRead()
        {
            try
            {
                if (txtCode.Text == string.Empty) return;
                CashCode.FillSubdef(ref cboSubSection, _year,txtCode.Text);

                bool hasSubDef = (cboSubSection.Items.Count == 0) ? false : true;
                cboSubSection.Visible = hasSubDef;
                txtSubCode.Visible = hasSubDef;


            }
            catch (Exception er)
            {
                DisplayError(Name + " SubSectionRead", er.Message, er);
            }
        }

        /// <summary>
        /// Once the code box is emptied, the section name, subsection and department selections are
        /// reset with it, so no value from the previous code remains.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (txtCode.Text.Equals(""))
                {
                    comboInputCode.SelectedIndex = -1;
                    comboInputCode.Text = string.Empty;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    cboSubSection.SelectedIndex = -1;
                    txtSubCode.Text = "";
                    cboBuseo.SelectedIndex = -1;
                    return;
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the same visibility rule as SubSectionRead to the current combo contents,
        /// without reloading them.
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
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reformats the amount as it changes. Text with no digit at all is left alone. Otherwise
        /// commas are removed, "." becomes "00" and "+" becomes "000", and the result is regrouped.
        /// For example, "12+" becomes "12000" and then "12,000", and "3." becomes "300". Setting
        /// Text raises this handler again, but the second pass yields the same text.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {

                Regex re = new Regex("[0-9]");

                bool nFlag = re.IsMatch(txtMoney.Text);

                

                if (!nFlag)
                // 세자리마다 콤마 넣기
                {
                    return;
                }

                if (txtMoney.Text.Trim() != "")
                {
                    string number = txtMoney.Text.Replace(",", ""); 
                    number = number.Replace(".", "00");
                    number = number.Replace("+", "000");
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(number));
                    // Rewriting Text moves the caret, so it is put back at the end to keep typing
                    // in place.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The keystroke is swallowed unless the KeyDown handler, which runs first, marked it as
        /// allowed through NumberEntered.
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
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        private void cboSubSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSubSection();
        }

        /// <summary>
        /// The subsection code box mirrors the key of the selected subsection.
        /// </summary>
        void SetSubSection()
        {
            try
            {
                txtSubCode.Text = cboSubSection.SelectedItemKey;
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds up MONEY over the grid rows and shows the row count and the total. Each counted
        /// cell is unboxed directly as decimal, so a value of another type throws into
        /// DisplayError. The format drops trailing zero decimals, so 1234567.50 shows as
        /// "1,234,567.5".
        /// </summary>
        void FillTotalCashGubun()
        {
            try
            {
                decimal td;
                td = 0;
                foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                {
                    if (dr.Cells["MONEY"].Value == null) continue;
                    if (dr.Cells["MONEY"].Value == (object)string.Empty) continue;
                    if (dr.Cells["MONEY"].Value == (object)"0") continue;
                    td += (decimal)dr.Cells["MONEY"].Value;
                }

                txtTotalCount.Text = detail1DataGridView.Rows.Count.ToString();
                txtTotal.Text = string.Format("{0:#,##0.##}", td);
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        void FillBudget()
        {
            try
            {
                // The budget boxes are cleared only when the budget check is on. They stay cleared
                // if no code is selected.
                if (!chkBudget.Checked) return;
                txtHeap.Text = "";
                txtBefore.Text = "";
                txtDifference.Text = "";
                txtPercent.Text = "";

                // 현재 까지 사용된 금액 표시
                string table_name = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                StringBuilder sb = new StringBuilder();
                DataSet ds = new DataSet();

                sb.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + table_name + " ");
                sb.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);

                DataRowView drv = (DataRowView)comboInputCode.SelectedItem;

                if (drv == null)
                    return;

                // Item positions 3 to 6 of the selected code row give the section levels, and
                // position 0 gives the code itself. SEC1 is always matched.
                sb.AppendLine(" AND SEC1 = " + drv.Row.ItemArray[3].ToString());

                // A level of "0" adds no condition, so the sum covers every lower level under the
                // levels that are matched.
                if (drv.Row.ItemArray[4].ToString().Equals("0")) ;
                else sb.AppendLine(" AND SEC2 = " + drv.Row.ItemArray[4].ToString());

                if (drv.Row.ItemArray[5].ToString().Equals("0")) ;
                else sb.AppendLine(" AND SEC3 = " + drv.Row.ItemArray[5].ToString());

                if (drv.Row.ItemArray[6].ToString().Equals("0")) ;
                else sb.AppendLine(" AND SEC4 = " + drv.Row.ItemArray[6].ToString());

                ds = DataAccess.GetDataSet(sb.ToString());
                double heapMoney = 0;

                // A SUM over no rows gives NULL, which is treated here as 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) heapMoney = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) heapMoney = 0;
                    else heapMoney = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                txtHeap.Text = heapMoney.ToString();


                // 예산대비 지출 비율 구하기

                sb = new StringBuilder();
                ds = new DataSet();

                // The budget is the summed BEFORE column of the basic table for the selected code.
                sb.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                sb.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);

                sb.AppendLine(" AND CODE = " + drv.Row.ItemArray[0].ToString());

                ds = DataAccess.GetDataSet(sb.ToString());
                double beforeMoney = 0;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) beforeMoney = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) beforeMoney = 0;
                    else beforeMoney = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                txtBefore.Text = beforeMoney.ToString();

                // For example, spending 750000 against a budget of 1000000 gives a difference of
                // 250000 and a percent of 75.
                double dbDifference = beforeMoney - heapMoney;

                txtDifference.Text = dbDifference.ToString();

                double dbPercent = 0;

                // With a zero budget no percent is computed, and txtPercent stays empty.
                if (beforeMoney != 0)
                {
                    dbPercent = heapMoney / beforeMoney * 100;

                    txtPercent.Text = dbPercent.ToString();
                }

                //소분류 통제 없을 경우 예산 초과시 메세지

                string code = Code.GetFd(drv.Row.ItemArray[0].ToString());

                if (!CashCode.ixistControlCode(Constants.Cash.BEFORECONTROLFREE, code))
                {
                    if (dbDifference < 0) InformationMessage("예산을 초과했습니다. 확인하세요.");
                }

            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the same two queries as FillBudget, but first adds the amount being entered to the
        /// spent total. The result tells whether saving this amount would pass the budget. It
        /// returns false when the budget check is off or no code is selected. There is no catch, so
        /// query errors reach the caller.
        /// </summary>
        bool isOverBefore()
        {//return true overbefore
            bool overBefore = false;
            try
            {
                DataRowView drv = (DataRowView)comboInputCode.SelectedItem;

                if (chkBudget.Checked && drv != null)
                {
                    // overbefore가 체크 되어 있는 경우에만 계산한다.
                    //CashGubnu Heap
                    //Basic before
                    string table_name = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                    StringBuilder sb = new StringBuilder();
                    DataSet ds = new DataSet();

                    sb.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + table_name + " ");
                    sb.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);
                    sb.AppendLine(" AND SEC1 = " + drv.Row.ItemArray[3].ToString());
                    if (!drv.Row.ItemArray[4].ToString().Equals("0"))
                        sb.AppendLine(" AND SEC2 = " + drv.Row.ItemArray[4].ToString());

                    if (!drv.Row.ItemArray[5].ToString().Equals("0"))
                        sb.AppendLine(" AND SEC3 = " + drv.Row.ItemArray[5].ToString());

                    if (!drv.Row.ItemArray[6].ToString().Equals("0"))
                        sb.AppendLine(" AND SEC4 = " + drv.Row.ItemArray[6].ToString());

                    ds = DataAccess.GetDataSet(sb.ToString());
                    double heapMoney = 0;

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) heapMoney = 0;
                        else if (ds.Tables[0].Rows[0][0].Equals("")) heapMoney = 0;
                        else heapMoney = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }

                    // Commas are removed and the text goes through Code.GetZero before conversion.
                    // For example, spent 900000 plus "200,000" entered against a budget of 1000000
                    // gives -100000 and returns true.
                    heapMoney += System.Convert.ToDouble(Code.GetZero(txtMoney.Text.Replace(",", "")));

                    // 예산대비 지출 비율 구하기

                    sb = new StringBuilder();
                    ds = new DataSet();

                    sb.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                    sb.AppendLine(" WHERE IO = 2 AND [YEAR] = " + _year);

                    sb.AppendLine(" AND CODE = " + drv.Row.ItemArray[0].ToString());

                    ds = DataAccess.GetDataSet(sb.ToString());
                    double beforeMoney = 0;

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == System.DBNull.Value) beforeMoney = 0;
                        else if (ds.Tables[0].Rows[0][0].Equals("")) beforeMoney = 0;
                        else beforeMoney = System.Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }

                    double dbDifference = beforeMoney - heapMoney;

                    if (dbDifference < 0) overBefore = true;
                }
            }
            finally
            {
            }
            return overBefore;
        }
        /// <summary>
        /// Enter either saves through btnNew_Click, when the note radio button is chosen, or moves
        /// focus to the next control.
        /// </summary>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (radioEtc.Checked) btnNew_Click(sender, e);
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter marks the key as allowed. Then, depending on radioMoney, it either focuses
                // and clicks the new button or tabs onward.
                if (e.KeyValue == 13)
                {
                    NumberEntered = true;
                    if (radioMoney.Checked)
                    {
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
                    // Digits, keypad digits, Backspace, Delete, Ctrl+C/V/X and minus are the keys
                    // set as allowed here.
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
                    // Any key held with Shift is blocked last, overriding the checks above. This
                    // keeps symbols typed on the digit keys out of the amount.
                    if (e.Shift) //Toggle btwn Num & Sym chars
                    {
                        NumberEntered = false;
                    }
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The percent is shown with no decimals, so 75.4 displays as "75". The "#,###" pattern
        /// prints zero as an empty string.
        /// </summary>
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPercent.Text != "")
                {
                    string number = txtPercent.Text.Replace(",", "");
                    txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(number));
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the same grouping to the budget box. Setting Text raises this handler once more,
        /// and the second pass produces the same text.
        /// </summary>
        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtBefore.Text != "")
                {
                    string number = txtBefore.Text.Replace(",", "");
                    txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(number));
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the same grouping to the spent box. A spent amount of zero becomes an empty box,
        /// because "#,###" shows nothing for 0.
        /// </summary>
        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtHeap.Text != "")
                {
                    string number = txtHeap.Text.Replace(",", "");
                    txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(number));
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the same grouping to the difference box. A negative difference keeps its sign,
        /// so -250000 shows as "-250,000".
        /// </summary>
        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDifference.Text != "")
                {
                    string number = txtDifference.Text.Replace(",", "");
                    txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(number));
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls SetReistryInformation when the form closes, then closes the finance-code form and
        /// the span-select form if either was opened.
        /// </summary>
        private void 도원동지출기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SetReistryInformation();
                if (frmFinaceCode !=null)
                {
                    frmFinaceCode.Close();
                }
                if (_frmSpanSelect !=null)
                {
                    _frmSpanSelect.Close();
                }
            }
            catch (Exception er)
            {
                DisplayError(Name, er.Message, er);
            }
            finally
            {
            }
        }
    }
}
