/*
 * Supports a cash-income entry form with lookups, summaries and resets. One set of methods builds
 * filter key/value lists for canadian and US amounts from the current text of the count-person,
 * count-part, part and week combo boxes. ReFillCashGubunEach runs a query filtered by the start
 * date, binds the rows to grdData and shows totals. FillCode fills the pick lists and preselects a
 * default per denomination row, and btnClear_Click chains the clear helpers to reset those same
 * controls. Most methods report errors through DisplayError with the form's Name instead of
 * rethrowing them.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraneVex.Forms.수입기록;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Common;
using Exception = System.Exception;
using IxveNix.DataAccess;
using System.Text;

namespace BraneVex.Forms.수입기록
{
    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds filter pairs for CASH rows in CAD, taking each value from the combo box's Text
        /// property, so typed text is used as well as a selected item, and an empty combo adds an
        /// empty string rather than skipping the key.
        /// </summary>
        private void FillCadCashdByCountMan()
        {
            try
            {
                string sqlStatement = string.Empty;

                ArrayList conditionValue = new ArrayList();
                ArrayList groupbyColumn = new ArrayList();
                ArrayList orderbyColumn = new ArrayList();

                conditionValue.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                conditionValue.Add(new DictionaryEntry("COUNTPART", cboCountPart.Text));
                conditionValue.Add(new DictionaryEntry("PART", cboWorShip.Text));
                conditionValue.Add(new DictionaryEntry("WEEKS", cboWeeks.Text));
                conditionValue.Add(new DictionaryEntry("CASHGUBUN", "CASH"));
                conditionValue.Add(new DictionaryEntry("MONEYGUBUN", "CAD"));
            }
            catch (Exception ex)
            {
                // Errors are shown to the user with the form name and swallowed, so the caller
                // carries on as if the method had returned normally.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same pairs as the CAD cash version, plus an IO key fixed at 1, with MONEYGUBUN set to
        /// USD.
        /// </summary>
        private void FillUsdCashdByCountMan()
        {
            try
            {
                string sqlStatement = string.Empty;

                ArrayList conditionValue = new ArrayList();
                ArrayList groupbyColumn = new ArrayList();
                ArrayList orderbyColumn = new ArrayList();

                conditionValue.Add(new DictionaryEntry("IO", 1));
                conditionValue.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                conditionValue.Add(new DictionaryEntry("COUNTPART", cboCountPart.Text));
                conditionValue.Add(new DictionaryEntry("PART", cboWorShip.Text));
                conditionValue.Add(new DictionaryEntry("WEEKS", cboWeeks.Text));
                conditionValue.Add(new DictionaryEntry("CASHGUBUN", "CASH"));
                conditionValue.Add(new DictionaryEntry("MONEYGUBUN", "USD"));

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The try block is empty, so only the shared error path applies here.
        /// </summary>
        private void FillCadChqByCountMan()
        {
            try
            {

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Starts with only the IO key fixed at 1. No person, part, week or currency pair is added.
        /// </summary>
        private void FillUsdChqByCountMan()
        {
            try
            {
                string sqlStatement = string.Empty;

                ArrayList conditionValue = new ArrayList();
                ArrayList groupbyColumn = new ArrayList();
                ArrayList orderbyColumn = new ArrayList();
                conditionValue.Add(new DictionaryEntry("IO", 1));

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Total variant for CAD. It omits the CASHGUBUN pair, so it is not limited to CASH rows,
        /// and it keeps IO fixed at 1.
        /// </summary>
        private void FillCadTotalByCountMan()
        {
            try
            {
                string sqlStatement = string.Empty;

                ArrayList conditionValue = new ArrayList();
                ArrayList groupbyColumn = new ArrayList();
                ArrayList orderbyColumn = new ArrayList();

                conditionValue.Add(new DictionaryEntry("IO", 1));
                conditionValue.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                conditionValue.Add(new DictionaryEntry("COUNTPART", cboCountPart.Text));
                conditionValue.Add(new DictionaryEntry("PART", cboWorShip.Text));
                conditionValue.Add(new DictionaryEntry("WEEKS", cboWeeks.Text));
                conditionValue.Add(new DictionaryEntry("MONEYGUBUN", "CAD"));

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Total variant for USD. It mirrors the CAD total, differing only in MONEYGUBUN.
        /// </summary>
        private void FillUsdTotalByCountMan()
        {
            try
            {
                string sqlStatement = string.Empty;

                ArrayList conditionValue = new ArrayList();
                ArrayList groupbyColumn = new ArrayList();
                ArrayList orderbyColumn = new ArrayList();

                conditionValue.Add(new DictionaryEntry("IO", 1));
                conditionValue.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                conditionValue.Add(new DictionaryEntry("COUNTPART", cboCountPart.Text));
                conditionValue.Add(new DictionaryEntry("PART", cboWorShip.Text));
                conditionValue.Add(new DictionaryEntry("WEEKS", cboWeeks.Text));
                conditionValue.Add(new DictionaryEntry("MONEYGUBUN", "USD"));

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Queries rows from _tableName filtered by the start date, binds them to grdData and fills
        /// the sum, count and record-count boxes.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string sqlStatement = string.Empty;

                var srb = new StringBuilder();
                ArrayList selectAttribute = null;
                ArrayList conditionValue = new ArrayList();

                // The dashes are stripped from the date text and the remaining digits are parsed
                // as an Int32. Text that does not parse throws and ends in the catch below,
                // leaving the grid unchanged.
                conditionValue.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));

                // The select list comes from the _selectAttribute field, not the local
                // selectAttribute declared above. The ORDER text is appended last, after the WHERE
                // clause.
                srb.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                srb.AppendLine(@" FROM " + _tableName);
                srb.AppendLine(SQLStringBuilder.GetWhere(conditionValue));
                srb.AppendLine(_orderCondition);


                DataSet ds100 = DataAccess.GetDataSet(srb.ToString());
                // Clearing DataSource before assigning the new table makes the grid rebind fully,
                // even when the schema is the same.
                grdData.DataSource = null;
                grdData.DataSource = ds100.Tables[0];
                // The summary boxes are blanked before the row check, so an empty result leaves
                // them empty rather than showing the previous totals.
                txtCount.Text = "";
                txtSum.Text = "";
                txtRecordCnt.Text = "";

                // This guard matters: with zero rows, Compute("Sum(...)") returns DBNull, which
                // Convert.ToDecimal cannot turn into a number.
                if (ds100.Tables[0].Rows.Count > 0)
                {
                    decimal sum100 = Convert.ToDecimal(ds100.Tables[0].Compute("Sum(MONEY)", ""));
                    // The "#,##0" format groups thousands and drops decimals with rounding, e.g.
                    // 1234567.5 becomes "1,234,568".
                    txtSum.Text = string.Format("{0:#,##0}", sum100);
                    decimal cnt100 = Convert.ToDecimal(ds100.Tables[0].Compute("Sum(CASHCOUNT)", ""));
                    txtCount.Text = string.Format("{0:#,##0}", cnt100);
                    // The row count is converted only so it can share the same grouped format,
                    // e.g. 1500 rows shows as "1,500".
                    decimal rrCnt100 = Convert.ToDecimal(ds100.Tables[0].Rows.Count);
                    txtRecordCnt.Text = string.Format("{0:#,##0}", rrCnt100);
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

        /// <summary>
        /// Fills every lookup combo, then preselects a default for each denomination row. There is
        /// no catch here, so a failure in any fill call propagates to the caller instead of going
        /// to DisplayError.
        /// </summary>
        private void FillCode()
        {
            try
            {
                DefineLists.FillWorship(ref cboWorShip);
                DefineLists.FillWorship(ref cboSearchWorShip);
                DefineLists.FillWeeks(ref cboWeeks);
                CashCode.FillCountMan(ref comboCountMan);
                CashCode.FillCountPart(ref cboCountPart);
                CashCode.FillCashZo(ref cboCashZo);
                // Each denomination combo is filled using its matching label's text as an
                // argument, so the labels must already hold their text when this runs.
                DefineLists.FillGetMoneyDefCashGubun(ref cboNoneDefCashGbn1, lblNoneDefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cbo1000DefCashGbn1, lbl1000DefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cbo500DefCashGbn1, lbl500DefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cbo100DefCashGbn1, lbl100DefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cbo50DefCashGbn1, lbl50DefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cbo10DefCashGbn1, lbl10DefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cbo5DefCashGbn1, lbl5DefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cbo1DefCashGbn1, lbl1DefCashGbn1.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cboCoinDefCashGbn500, lblCoinDefCashGbn500.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cboCoinDefCashGbn100, lblCoinDefCashGbn100.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cboCoinDefCashGbn50, lblCoinDefCashGbn50.Text);
                DefineLists.FillGetMoneyDefCashGubun(ref cboCoinDefCashGbn10, lblCoinDefCashGbn10.Text);
                // These selections must come after the fill calls, because a combo can only select
                // an item already in its list.
                cboNoneDefCashGbn1.SelectedItem = "부정액권";
                cbo1000DefCashGbn1.SelectedItem = "100만원권";
                cbo500DefCashGbn1.SelectedItem = "50만원권";
                cbo100DefCashGbn1.SelectedItem = "10만원권";
                cbo50DefCashGbn1.SelectedItem = "오만원권";
                cbo10DefCashGbn1.SelectedItem = "만원권";
                cbo5DefCashGbn1.SelectedItem = "오천원권";
                cbo1DefCashGbn1.SelectedItem = "천원권";
                cboCoinDefCashGbn500.SelectedItem = "500원";
                cboCoinDefCashGbn100.SelectedItem = "100원";
                cboCoinDefCashGbn50.SelectedItem = "50원";
                cboCoinDefCashGbn10.SelectedItem = "10원";

                // Clearing first keeps repeated calls from adding the two print layouts again.
                comboPrintType.Items.Clear();
                comboPrintType.Items.Add("기본 양식");
                comboPrintType.Items.Add("추가 양식1");

                // In the real-money column, the irregular-note row and the four coin rows stay
                // editable, while the seven fixed-note rows are read-only.
                txtNoneRealMoney.ReadOnly = false;
                txt1000RealMoney.ReadOnly = true;
                txt500RealMoney.ReadOnly = true;
                txt100RealMoney.ReadOnly = true;
                txt50RealMoney.ReadOnly = true;
                txt10RealMoney.ReadOnly = true;
                txt5RealMoney.ReadOnly = true;
                txt1RealMoney.ReadOnly = true;
                txtCoinRealMoney500.ReadOnly = false;
                txtCoinRealMoney100.ReadOnly = false;
                txtCoinRealMoney50.ReadOnly = false;
                txtCoinRealMoney10.ReadOnly = false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the chosen code into txtCode and txtIosection only when the selected row has no
        /// children.
        /// </summary>
        private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The cast assumes a data-bound list of DataRowView items. Any other item type
                // throws InvalidCastException, which the catch reports.
                DataRowView drv = (DataRowView)cboInputCode.SelectedItem;

                // A null selection, including the one caused by setting SelectedIndex to -1,
                // blanks both boxes.
                if (drv == null)
                {
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
                    return;
                }

                // Matching is exact string equality, so only "0" fills the boxes. Any other
                // HASCHILD value, such as "1" or an empty string, clears them.
                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                {
                    txtCode.Text = drv.Row["CODE"].ToString();
                    txtIosection.Text = drv.Row["FULLNAME"].ToString();
                }
                else
                {
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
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

        /// <summary>
        /// Blanks only the irregular-note count box.
        /// </summary>
        private void ClearPersonInformation()
        {
            try
            {
                txtNoneCashCount.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// If the index was not already -1, resetting it raises cboInputCode_SelectedIndexChanged,
        /// which sees a null item and clears the same two boxes. The explicit clears below cover
        /// the case where no event fires.
        /// </summary>
        private void ClearCodeInformation()
        {
            try
            {
                cboInputCode.SelectedIndex = -1;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        private void ClearBankNotes()
        {
            try
            {
                txtNoneCashCount.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Resets the selection combos that the filter methods read through Text.
        /// </summary>
        private void ClearCodeEtc()
        {
            try
            {

                // Both Text and SelectedIndex are reset so that neither typed text nor a selected
                // item survives.
                cboCountPart.Text = string.Empty;
                cboCountPart.SelectedIndex = -1;

                comboCountMan.Text = string.Empty;
                comboCountMan.SelectedIndex = -1;

                cboWorShip.Text = string.Empty;
                cboWorShip.SelectedIndex = -1;

                cboWeeks.Text = string.Empty;
                cboWeeks.SelectedIndex = -1;

                // cboCashZo is reset here as well, although no filter method reads it.
                cboCashZo.Text = string.Empty;
                cboCashZo.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Blanks the count and money boxes for every note and coin row, hides pnlEdit and unchecks
        /// chkZeromoney.
        /// </summary>
        private void ClearDefaultinfo()
        {
            try
            {
                txtNoneCashCount.Text = string.Empty;
                txtNoneMoney.Text = string.Empty;
                txt1000CashCount.Text = string.Empty;
                txt1000Money.Text = string.Empty;
                txt500CashCount.Text = string.Empty;
                txt500Money.Text = string.Empty;
                txt100CashCount.Text = string.Empty;
                txt100Money.Text = string.Empty;
                txt50CashCount.Text = string.Empty;
                txt50Money.Text = string.Empty;
                txt10CashCount.Text = string.Empty;
                txt10Money.Text = string.Empty;
                txt5CashCount.Text = string.Empty;
                txt5Money.Text = string.Empty;
                txt1CashCount.Text = string.Empty;
                txt1Money.Text = string.Empty;
                txtCoinCashCount500.Text = string.Empty;
                txtCoinMoney500.Text = string.Empty;
                txtCoinCashCount100.Text = string.Empty;
                txtCoinMoney100.Text = string.Empty;
                txtCoinCashCount50.Text = string.Empty;
                txtCoinMoney50.Text = string.Empty;
                txtCoinCashCount10.Text = string.Empty;
                txtCoinMoney10.Text = string.Empty;
                // Of the real-money boxes, only the irregular-note one is cleared here; the coin
                // real-money boxes keep their text.
                txtNoneRealMoney.Text = string.Empty;
                pnlEdit.Visible = false;
                chkZeromoney.Checked = false;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs every clear helper in turn. Each helper catches its own errors, so a failure in one
        /// does not stop the later ones.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearPersonInformation();
                ClearCodeInformation();
                ClearCodeEtc();
                ClearDefaultinfo();
                ClearBankNotes();
                // _codeList is emptied last. An exception from it is caught by this handler's own
                // catch.
                _codeList.Clear();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
