/*
 * Handles the modify button of the 권종구분별수입기록 form by updating the IODETAIL_CASH record for the
 * grid's selected row. It first checks the required inputs and asks the user to confirm. It then
 * builds a SET list in two parts: header fields taken from the date, the section combo and the
 * other combos, and amount fields taken from whichever denomination block matches the row's
 * CASHGUBUN and CASHGUBUN1. SQLStringBuilder turns the SET and WHERE lists into one UPDATE
 * statement, which DataAccess executes. Afterwards the grid is refilled and restyled, the inputs
 * are cleared, and the edited row is selected again.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 권종구분별 수입기록
    /// </summary>
    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs as one sequence: guard checks, confirmation, SET list construction, a single
        /// UPDATE, then refresh. Every early return happens before anything is sent to the
        /// database. Any exception raised while reading cells or converting text also happens
        /// before Execute, so a bad input leaves the stored record untouched and only produces an
        /// error message.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Declared before the try so the statement string exists for the whole method, but it
            // is only assigned once both lists are complete.
            String sql = string.Empty;
            try
            {
                // Nothing can be modified without a selected grid row, because the row supplies
                // both the record key and the cash category values that the denomination blocks
                // compare against.
                if (grdData.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                // The key is read from the row now, before the grid is refilled, because it is
                // needed again at the end to reselect the same record. If this cell's Value is
                // null, ToString throws and the catch block reports the error.
                String U = grdData.CurrentRow.Cells[USER_TABLE.U].Value.ToString();
                // The WHERE list holds a single key/value pair, so the update targets only rows
                // whose IODETAIL_CASH.U equals the selected row's U value.
                ArrayList l_wheres = new ArrayList();
                l_wheres.Add(new DictionaryEntry(IODETAIL_CASH.U, U));

                // These two stored values decide which denomination block below contributes the
                // amount columns. A block only applies when CASHGUBUN equals its category constant
                // and CASHGUBUN1 equals the text of that block's combo.
                String l_cashgubun = grdData.CurrentRow.Cells[IODETAIL_CASH.CASHGUBUN].Value.ToString();
                String l_cashgubun1 = grdData.CurrentRow.Cells[IODETAIL_CASH.CASHGUBUN1].Value.ToString();

                // The date control's Value is handled as a string here and below. An empty value
                // stops the update before any conversion is attempted.
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");
                    return;
                }
                // The weeks combo is mandatory only when LanroTec.CHK_INPUT_JU equals the text
                // "Y", which is what Enum_YN.Y.ToString() produces. With any other setting, an
                // empty week is accepted and saved as empty text.
                if (LanroTec.CHK_INPUT_JU.Equals(Enum_YN.Y.ToString()))
                {
                    if (cboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.");
                        cboWeeks.Focus();
                        return;
                    }
                }
                // Same rule for the worship combo, driven by LanroTec.CHK_INPUT_PART. When the
                // check fails, focus moves to the missing combo so the user can fill it in.
                if (LanroTec.CHK_INPUT_PART.Equals(Enum_YN.Y.ToString()))
                {
                    if (cboWorShip.Text.Equals(""))
                    {
                        InformationMessage("예배를 입력하지 않으셨습니다.");
                        cboWorShip.Focus();
                        return;
                    }
                }
                // Only a Cancel result aborts the update. Any other DialogResult returned by
                // ConfirmMessage lets the update go ahead.
                if (ConfirmMessage("선택된 수입 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // Casting a null SelectedItem gives a null drv, which is handled below. A selected
                // item that is not a DataRowView throws InvalidCastException, and that exception
                // goes to the catch block.
                DataRowView drv = (DataRowView)cboInputCode.SelectedItem;

                ArrayList l_sets = new ArrayList();
                // IODATE1 is the date text with every CONST_STR_.DASH removed, converted to an
                // integer. If the date is dash-separated digits, this leaves a pure digit string.
                // Any other leftover character makes Convert.ToInt32 throw, before anything is
                // written.
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.IODATE1, Convert.ToInt32(timeIODateStart.Value.Replace(CONST_STR_.DASH, String.Empty).ToString())));
                // MONTH is the first six characters of the same dash-free text, stored as a
                // string. If that text is shorter than six characters, Substring throws and the
                // catch block reports it.
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONTH, timeIODateStart.Value.Replace(CONST_STR_.DASH, String.Empty).Substring(0, 6).ToString()));
                // When no section item is selected, the CODE, IOSECTION, IOSECTIONS and SEC1 to
                // SEC4 columns are left out of the SET list, so the stored values keep their
                // previous contents instead of being cleared.
                if (drv != null)
                {
                    // The section row's values are read as text and converted back to integers. A
                    // non-numeric CODE or SEC value in the combo's data source therefore throws
                    // here.
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CODE, Convert.ToInt32(drv.Row[SECTION_TABLE.CODE].ToString())));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.IOSECTION, drv.Row[SECTION_TABLE.FULLNAME].ToString()));
                    // IOSECTIONS takes the combo's displayed text with its edges trimmed, while
                    // IOSECTION takes the FULLNAME column of the selected row. The two can
                    // therefore differ.
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.IOSECTIONS, cboInputCode.Text.ToString().Trim()));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.SEC1, Convert.ToInt32(drv.Row[SECTION_TABLE.SEC1].ToString())));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.SEC2, Convert.ToInt32(drv.Row[SECTION_TABLE.SEC2].ToString())));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.SEC3, Convert.ToInt32(drv.Row[SECTION_TABLE.SEC3].ToString())));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.SEC4, Convert.ToInt32(drv.Row[SECTION_TABLE.SEC4].ToString())));
                }
                // These five combo texts are always written, even when empty. Clearing a combo
                // therefore clears the matching column in the stored record.
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.COUNTMAN, comboCountMan.Text.ToString()));
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.WORSHIP, cboWorShip.Text.ToString()));
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.WEEKS, cboWeeks.Text.ToString()));
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHZO, cboCashZo.Text.ToString()));
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.COUNTPART, cboCountPart.Text.ToString()));
                // The update also records the logged-in user name and the current timestamp from
                // DimodeDate, so every successful modify refreshes these audit columns.
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.USRNAME, Login.USERNAME));
                l_sets.Add(new DictionaryEntry(IODETAIL_CASH.UPDATEDATE, DimodeDate.GetCurrentDateTimeType1()));

                #region
                // First of the 수표 blocks. It applies when the stored CASHGUBUN is 수표, the stored
                // CASHGUBUN1 equals this combo's text, and the count box is not blank after
                // trimming. When it applies, it appends CASHGUBUN, CASHGUBUN1, CASHCOUNT,
                // EACHMONEY and MONEY. If no block applies, the amount columns are not part of the
                // update.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.수표
                    && l_cashgubun1 == cboNoneDefCashGbn1.Text
                    && !txtNoneCashCount.Text.Trim().Equals(String.Empty)
                    && !txtNoneCashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.수표));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cboNoneDefCashGbn1.Text));
                    // Each amount follows the same rule. Empty text or text equal to
                    // CONST_STR_.ZERO becomes CONST_INT_.Zero. Otherwise every CONST_STR_.COMMA is
                    // stripped and the rest is parsed as a decimal. For example, if that constant
                    // is a comma, the text 1,250 becomes 1250 and is stored as 1250.
                    if (txtNoneCashCount.Text.Equals(String.Empty) || txtNoneCashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txtNoneCashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    // EACHMONEY and MONEY are filled from the text boxes named in this block.
                    // Unlike the count, these boxes are not trimmed first, so text that still
                    // holds spaces reaches Convert.ToDecimal unchanged.
                    if (txtNoneRealMoney.Text.Equals(String.Empty) || txtNoneRealMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txtNoneRealMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtNoneMoney.Text.Equals(String.Empty) || txtNoneMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txtNoneMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // The blocks are not mutually exclusive. If two combos in the same category show
                // the same text as the stored CASHGUBUN1, both blocks append their entries, and
                // the SET list then holds repeated column keys.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.수표
                    && l_cashgubun1 == cbo1000DefCashGbn1.Text
                    && !txt1000CashCount.Text.Trim().Equals(String.Empty)
                    && !txt1000CashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.수표));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cbo1000DefCashGbn1.Text));
                    if (txt1000CashCount.Text.Equals(String.Empty) || txt1000CashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txt1000CashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt1000RealMoney.Text.Equals(String.Empty) || txt1000RealMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txt1000RealMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt1000Money.Text.Equals(String.Empty) || txt1000Money.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txt1000Money.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // Same pattern for the next 수표 combo. Only the combo and text box names change.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.수표
                    && l_cashgubun1 == cbo500DefCashGbn1.Text
                    && !txt500CashCount.Text.Trim().Equals(String.Empty)
                    && !txt500CashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.수표));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cbo500DefCashGbn1.Text));
                    if (txt500CashCount.Text.Equals(String.Empty) || txt500CashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txt500CashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt500RealMoney.Text.Equals(String.Empty) || txt500RealMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txt500RealMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt500Money.Text.Equals(String.Empty) || txt500Money.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txt500Money.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // Last 수표 block, following the same match-then-append pattern as the ones above.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.수표
                    && l_cashgubun1 == cbo100DefCashGbn1.Text
                    && !txt100CashCount.Text.Trim().Equals(String.Empty)
                    && !txt100CashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.수표));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cbo100DefCashGbn1.Text));
                    if (txt100CashCount.Text.Equals(String.Empty) || txt100CashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txt100CashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt100RealMoney.Text.Equals(String.Empty) || txt100RealMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txt100RealMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt100Money.Text.Equals(String.Empty) || txt100Money.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txt100Money.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }

                // The 지폐 blocks compare against the IODETAIL_CASH_CASHGUBUN.지폐 constant. A record
                // stored under one category can never pick up amounts from a block of another
                // category, even if the combo texts match.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.지폐
                    && l_cashgubun1 == cbo50DefCashGbn1.Text
                    && !txt50CashCount.Text.Trim().Equals(String.Empty)
                    && !txt50CashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.지폐));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cbo50DefCashGbn1.Text));
                    if (txt50CashCount.Text.Equals(String.Empty) || txt50CashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txt50CashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt50RealMoney.Text.Equals(String.Empty) || txt50RealMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txt50RealMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt50Money.Text.Equals(String.Empty) || txt50Money.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txt50Money.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // Same 지폐 pattern with the cbo10 combo and its text boxes.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.지폐
                    && l_cashgubun1 == cbo10DefCashGbn1.Text
                    && !txt10CashCount.Text.Trim().Equals(String.Empty)
                    && !txt10CashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.지폐));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cbo10DefCashGbn1.Text));
                    if (txt10CashCount.Text.Equals(String.Empty) || txt10CashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txt10CashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt10RealMoney.Text.Equals(String.Empty) || txt10RealMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txt10RealMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt10Money.Text.Equals(String.Empty) || txt10Money.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txt10Money.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // In this block, CASHCOUNT and MONEY come from the txt5 boxes, and EACHMONEY comes
                // from the box named in its own condition below.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.지폐
                    && l_cashgubun1 == cbo5DefCashGbn1.Text
                    && !txt5CashCount.Text.Trim().Equals(String.Empty)
                    && !txt5CashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.지폐));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cbo5DefCashGbn1.Text));
                    if (txt5CashCount.Text.Equals(String.Empty) || txt5CashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txt5CashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt1RealMoney.Text.Equals(String.Empty) || txt1RealMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txt1RealMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt5Money.Text.Equals(String.Empty) || txt5Money.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txt5Money.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // In this block, CASHCOUNT and MONEY come from the txt1 boxes, and EACHMONEY comes
                // from the box named in its condition below.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.지폐
                    && l_cashgubun1 == cbo1DefCashGbn1.Text
                    && !txt1CashCount.Text.Trim().Equals(String.Empty)
                    && !txt1CashCount.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.지폐));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cbo1DefCashGbn1.Text));
                    if (txt1CashCount.Text.Equals(String.Empty) || txt1CashCount.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txt1CashCount.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtMoney.Text.Equals(String.Empty) || txtMoney.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txtMoney.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txt1Money.Text.Equals(String.Empty) || txt1Money.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txt1Money.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }


                // The 기타 blocks follow the same rule, using the cboCoinDefCashGbn combos and the
                // txtCoin boxes for the count, EACHMONEY and MONEY values.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.기타
                    && l_cashgubun1 == cboCoinDefCashGbn500.Text
                    && !txtCoinCashCount500.Text.Trim().Equals(String.Empty)
                    && !txtCoinCashCount500.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.기타));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cboCoinDefCashGbn500.Text));
                    if (txtCoinCashCount500.Text.Equals(String.Empty) || txtCoinCashCount500.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txtCoinCashCount500.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinRealMoney500.Text.Equals(String.Empty) || txtCoinRealMoney500.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txtCoinRealMoney500.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinMoney500.Text.Equals(String.Empty) || txtCoinMoney500.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txtCoinMoney500.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // Same 기타 pattern for the cboCoinDefCashGbn100 combo.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.기타
                    && l_cashgubun1 == cboCoinDefCashGbn100.Text
                    && !txtCoinCashCount100.Text.Trim().Equals(String.Empty)
                    && !txtCoinCashCount100.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.기타));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cboCoinDefCashGbn100.Text));
                    if (txtCoinCashCount100.Text.Equals(String.Empty) || txtCoinCashCount100.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txtCoinCashCount100.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinRealMoney100.Text.Equals(String.Empty) || txtCoinRealMoney100.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txtCoinRealMoney100.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinMoney100.Text.Equals(String.Empty) || txtCoinMoney100.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txtCoinMoney100.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // Same 기타 pattern for the cboCoinDefCashGbn50 combo.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.기타
                    && l_cashgubun1 == cboCoinDefCashGbn50.Text
                    && !txtCoinCashCount50.Text.Trim().Equals(String.Empty)
                    && !txtCoinCashCount50.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.기타));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cboCoinDefCashGbn50.Text));
                    if (txtCoinCashCount50.Text.Equals(String.Empty) || txtCoinCashCount50.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txtCoinCashCount50.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinRealMoney50.Text.Equals(String.Empty) || txtCoinRealMoney50.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txtCoinRealMoney50.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinMoney50.Text.Equals(String.Empty) || txtCoinMoney50.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txtCoinMoney50.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                // Last 기타 block. After it, the SET list is complete and holds the header entries
                // plus the entries from any matching blocks.
                if (l_cashgubun == IODETAIL_CASH_CASHGUBUN.기타
                    && l_cashgubun1 == cboCoinDefCashGbn10.Text
                    && !txtCoinCashCount10.Text.Trim().Equals(String.Empty)
                    && !txtCoinCashCount10.Text.Trim().Equals(String.Empty))
                {
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN, IODETAIL_CASH_CASHGUBUN.기타));
                    l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHGUBUN1, cboCoinDefCashGbn10.Text));
                    if (txtCoinCashCount10.Text.Equals(String.Empty) || txtCoinCashCount10.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.CASHCOUNT, Convert.ToDecimal(txtCoinCashCount10.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinRealMoney10.Text.Equals(String.Empty) || txtCoinRealMoney10.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.EACHMONEY, Convert.ToDecimal(txtCoinRealMoney10.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                    if (txtCoinMoney10.Text.Equals(String.Empty) || txtCoinMoney10.Text.Equals(CONST_STR_.ZERO))
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, CONST_INT_.Zero));
                    else
                        l_sets.Add(new DictionaryEntry(IODETAIL_CASH.MONEY, Convert.ToDecimal(txtCoinMoney10.Text.Replace(CONST_STR_.COMMA, String.Empty).ToString())));
                }
                #endregion

                // Builds the UPDATE for the IODETAIL_CASH table from the SET and WHERE lists.
                // AndOr.None is passed because the WHERE list holds a single condition that needs
                // no joining operator.
                sql = SQLStringBuilder.GetUpdateClause(TableNames.IODETAIL_CASH, l_sets, l_wheres, SQLStringBuilder.AndOr.None);
                // Executes the statement, passing the form Name and the action label along with
                // the SQL. If Execute throws, control jumps to catch, so the completion message
                // and the refresh steps below are skipped.
                Int32 l_res = DataAccess.Execute(sql, Name, "수정", "-1", "없음");

                // The completion message is shown once Execute returns. The returned count is not
                // checked before this message appears.
                InformationMessage("자료 처리가 완료 되었습니다.");

                // The refresh runs in a fixed order: refill, then style, then clear the note
                // inputs. After this point the grid contents may have changed, which is why the
                // saved key U is used below instead of the old CurrentRow.
                ReFillCashGubunEach();
                ApplyStyle();
                ClearBankNotes();

                // The guard skips reselection when the refilled grid has no rows, since there
                // would be no row to index into.
                if (grdData.Rows.Count > 0)
                {
                    // Finds the row whose USER_TABLE.U column contains the saved key and makes its
                    // first cell current. This keeps the just-edited record selected after the
                    // refill.
                    grdData.CurrentCell = grdData.Rows[grdData.ColumnContainsIndex(USER_TABLE.U, U)].Cells[0];
                }
            }
            catch (System.Exception ex)
            {
                // Every failure in the method ends here and is shown with the form Name and the
                // exception message. That includes a null cell, a bad cast, a number or date that
                // cannot be parsed, and a database error.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
