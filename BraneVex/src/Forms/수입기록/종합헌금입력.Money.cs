/*
 * Handles the money-entry part of the offering form. Each of the twenty amount text boxes, on
 * every edit, strips its commas, parses the number and rewrites it with thousands separators, then
 * calls CalPerTotal so the running total follows the boxes. Handlers for boxes 11 to 20 also turn
 * Enter into Tab and drop any key that is not a digit or backspace. The delete button removes the
 * selected grid row from IODETAIL1DTOTAL by its U value and reloads the list. The clear button
 * resets the controls. A date change recomputes the shared _cashYear field before the twenty code
 * combos are refilled with it, so that step must come first.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using static BraneVex.Constants;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using FastReport;

namespace BraneVex.Forms.수입기록
{
    public partial class 종합헌금입력 : DimodeBaseSDI
    {
        #region Form관련
        /// <summary>
        /// Runs when the form has closed and saves its settings through SetReistryInformation.
        /// </summary>
        private void 종합헌금입력_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // If the save throws, the catch shows the error instead of letting it leave the
                // close event.
                SetReistryInformation();
            }
            catch (Exception exception)
            {
                // Every handler in this file reports errors this way, passing the form name, the
                // message and the exception itself.
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        #endregion

        #region 금액TextChange
        /// <summary>
        /// Amount box 1. Digits typed as 1234567 come back as 1,234,567. Assigning the formatted
        /// string raises TextChanged again, and that nested pass strips and reformats to the same
        /// string.
        /// </summary>
        private void txtMONEY1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY1.Text != "")
                {
                    // The commas must go before parsing: the text already holds separators from
                    // the last reformat, such as "12,345" plus a typed 6 giving "12,3456", which
                    // becomes 123456.
                    string s = this.txtMONEY1.Text.Replace(",", "");
                    this.txtMONEY1.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    // Setting Text moves the caret. These two lines put it back at the end with
                    // nothing selected, so further typing appends. An edit made in the middle of
                    // the number still leaves the caret at the end.
                    this.txtMONEY1.SelectionStart = this.txtMONEY1.TextLength;
                    this.txtMONEY1.SelectionLength = 0;
                }
                // The total is recomputed on every change, even when the box was emptied.
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 2 repeats box 1's steps: strip commas, parse, reformat with #,##0, move the caret to
        /// the end, recompute the total. The twenty handlers are separate copies, so a change to
        /// one has to be made in all of them.
        /// </summary>
        private void txtMONEY2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text skips parsing, as in box 1.
                if (this.txtMONEY2.Text != "")
                {
                    string s = this.txtMONEY2.Text.Replace(",", "");
                    // "1000" becomes "1,000", then the nested TextChanged turns "1,000" back into
                    // "1000" and formats it to the same "1,000".
                    this.txtMONEY2.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY2.SelectionStart = this.txtMONEY2.TextLength;
                    this.txtMONEY2.SelectionLength = 0;
                }
                // The per-box total is refreshed after each change.
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 3 formats the same way, with the same rules for empty and non-numeric text.
        /// </summary>
        private void txtMONEY3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY3.Text != "")
                {
                    string s = this.txtMONEY3.Text.Replace(",", "");
                    // Example: a pasted "1,2,3" loses all its commas, becomes 123 and shows as
                    // "123".
                    this.txtMONEY3.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY3.SelectionStart = this.txtMONEY3.TextLength;
                    this.txtMONEY3.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 4 follows the same reformat-then-total steps.
        /// </summary>
        private void txtMONEY4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY4.Text != "")
                {
                    string s = this.txtMONEY4.Text.Replace(",", "");
                    // Example: "0012" parses to 12 and is shown as "12", so leading zeros
                    // disappear.
                    this.txtMONEY4.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY4.SelectionStart = this.txtMONEY4.TextLength;
                    this.txtMONEY4.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 5 follows the same reformat-then-total steps.
        /// </summary>
        private void txtMONEY5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY5.Text != "")
                {
                    string s = this.txtMONEY5.Text.Replace(",", "");
                    this.txtMONEY5.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY5.SelectionStart = this.txtMONEY5.TextLength;
                    this.txtMONEY5.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 6 follows the same reformat-then-total steps.
        /// </summary>
        private void txtMONEY6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY6.Text != "")
                {
                    string s = this.txtMONEY6.Text.Replace(",", "");
                    this.txtMONEY6.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY6.SelectionStart = this.txtMONEY6.TextLength;
                    this.txtMONEY6.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 7 follows the same reformat-then-total steps.
        /// </summary>
        private void txtMONEY7_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY7.Text != "")
                {
                    string s = this.txtMONEY7.Text.Replace(",", "");
                    this.txtMONEY7.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY7.SelectionStart = this.txtMONEY7.TextLength;
                    this.txtMONEY7.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 8 follows the same reformat-then-total steps.
        /// </summary>
        private void txtMONEY8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY8.Text != "")
                {
                    string s = this.txtMONEY8.Text.Replace(",", "");
                    this.txtMONEY8.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY8.SelectionStart = this.txtMONEY8.TextLength;
                    this.txtMONEY8.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 9 follows the same reformat-then-total steps.
        /// </summary>
        private void txtMONEY9_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY9.Text != "")
                {
                    string s = this.txtMONEY9.Text.Replace(",", "");
                    this.txtMONEY9.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY9.SelectionStart = this.txtMONEY9.TextLength;
                    this.txtMONEY9.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 10 follows the same reformat-then-total steps. Box 10 is the last box without its
        /// own KeyDown or KeyPress handler here, so its text can hold any character that reaches
        /// it, and non-numeric text ends in the catch.
        /// </summary>
        private void txtMONEY10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY10.Text != "")
                {
                    string s = this.txtMONEY10.Text.Replace(",", "");
                    this.txtMONEY10.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY10.SelectionStart = this.txtMONEY10.TextLength;
                    this.txtMONEY10.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 11 formats the same way. Its KeyPress handler below admits only digits and
        /// backspace, so the text normally holds digits plus the separators added here.
        /// </summary>
        private void txtMONEY11_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY11.Text != "")
                {
                    // Stripping still matters here because the separators come from this handler's
                    // own reformatting, not from the keyboard.
                    string s = this.txtMONEY11.Text.Replace(",", "");
                    this.txtMONEY11.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY11.SelectionStart = this.txtMONEY11.TextLength;
                    this.txtMONEY11.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 12 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY12.Text != "")
                {
                    string s = this.txtMONEY12.Text.Replace(",", "");
                    this.txtMONEY12.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY12.SelectionStart = this.txtMONEY12.TextLength;
                    this.txtMONEY12.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 13 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY13_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY13.Text != "")
                {
                    string s = this.txtMONEY13.Text.Replace(",", "");
                    this.txtMONEY13.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY13.SelectionStart = this.txtMONEY13.TextLength;
                    this.txtMONEY13.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 14 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY14.Text != "")
                {
                    string s = this.txtMONEY14.Text.Replace(",", "");
                    this.txtMONEY14.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY14.SelectionStart = this.txtMONEY14.TextLength;
                    this.txtMONEY14.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 15 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY15_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY15.Text != "")
                {
                    string s = this.txtMONEY15.Text.Replace(",", "");
                    this.txtMONEY15.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY15.SelectionStart = this.txtMONEY15.TextLength;
                    this.txtMONEY15.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 16 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY16_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY16.Text != "")
                {
                    string s = this.txtMONEY16.Text.Replace(",", "");
                    this.txtMONEY16.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY16.SelectionStart = this.txtMONEY16.TextLength;
                    this.txtMONEY16.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 17 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY17_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY17.Text != "")
                {
                    string s = this.txtMONEY17.Text.Replace(",", "");
                    this.txtMONEY17.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY17.SelectionStart = this.txtMONEY17.TextLength;
                    this.txtMONEY17.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 18 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY18.Text != "")
                {
                    string s = this.txtMONEY18.Text.Replace(",", "");
                    this.txtMONEY18.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY18.SelectionStart = this.txtMONEY18.TextLength;
                    this.txtMONEY18.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 19 follows the same reformat-then-total steps, with input filtered by its KeyPress
        /// handler.
        /// </summary>
        private void txtMONEY19_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY19.Text != "")
                {
                    string s = this.txtMONEY19.Text.Replace(",", "");
                    this.txtMONEY19.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY19.SelectionStart = this.txtMONEY19.TextLength;
                    this.txtMONEY19.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 20, the last amount box, follows the same reformat-then-total steps as box 1.
        /// </summary>
        private void txtMONEY20_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY20.Text != "")
                {
                    string s = this.txtMONEY20.Text.Replace(",", "");
                    this.txtMONEY20.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY20.SelectionStart = this.txtMONEY20.TextLength;
                    this.txtMONEY20.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        #endregion

        #region KeyDown
        /// <summary>
        /// Makes Enter in box 11 act like Tab, so the user can move through the amount boxes with
        /// Enter.
        /// </summary>
        private void txtMONEY11_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is the Enter key. Every other key passes through untouched.
                if (e.KeyValue == 13)
                {
                    // SendKeys puts a Tab keystroke into the input queue, so focus moves to the
                    // next control in tab order. e.Handled is not set, so the Enter key is not
                    // suppressed here.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 12: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY12_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 13: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY13_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 14: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY14_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 15: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY15_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 16: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY16_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 17: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY17_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 18: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY18_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 19: Enter is turned into Tab in the same way.
        /// </summary>
        private void txtMONEY19_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 20: Enter is turned into Tab in the same way. Focus after it follows the form's tab
        /// order.
        /// </summary>
        private void txtMONEY20_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        #endregion

        #region KeyPress
        /// <summary>
        /// Filters typed characters for box 11 before they reach the text.
        /// </summary>
        private void txtMONEY11_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Char.IsDigit characters and code 8 (backspace) get through. Setting Handled
                // drops anything else, including commas, minus and period, so the user cannot type
                // separators or fractions.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 12 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY12_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 13 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY13_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 14 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY14_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 15 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY15_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 16 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY16_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 17 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY17_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 18 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY18_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 19 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY19_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Box 20 uses the same digits-and-backspace filter.
        /// </summary>
        private void txtMONEY20_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        #endregion

        #region Button
        /// <summary>
        /// Deletes the record behind the grid's current row after a confirmation, then reloads the
        /// list and puts the buttons back into new-entry mode.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row there is nothing to key the DELETE on, so the user is told
                // to pick a row and the method stops.
                if (this.detail1DataGridView.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }
                // Only an OK answer goes on. Any other result returns without touching the
                // database.
                DialogResult dialogResult = base.ConfirmMessage("정말 삭제하시겠습니까?");
                if (dialogResult != DialogResult.OK) return;
                // The row is found by its U cell. Each single quote in the value is doubled so the
                // value stays inside the SQL literal; ab'c becomes 'ab''c'. A null U value makes
                // ToString throw, and the catch shows it. The form name and "삭제" are passed to
                // Execute with the statement.
                int i = DataAccess.Execute("DELETE IODETAIL1DTOTAL WHERE [U] = '" + this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'",
                                                this.Name, "삭제");
                // The list is reloaded so the deleted row leaves the grid.
                FillOfferingLIst();
                // Showing btnNew and hiding btnEdit returns the form to adding a new entry, since
                // the row that was being edited is gone.
                this.btnNew.Visible = true;
                this.btnEdit.Visible = false;
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Runs four clear helpers in turn. This handler has no try block, so an exception raised
        /// in them is not routed through DisplayError.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The helpers reset separate groups of controls, and all four are needed for a full
            // reset.
            ClearType1();
            ClearLableInfo();
            ClearMoneyControl();
            ClearEtcControl();
        }
        #endregion

        #region Date ValueChanged
        /// <summary>
        /// 자동으로 회계연도 설정 및 현금관리 코드 설정.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            // The cash year must be set first, because every FillCashCode call below reads
            // _cashYear.
            try
            {
                // Works out the fiscal year for the chosen date from the year-span flag, the basic
                // cash type, the cash day and the input method, and stores it in the _cashYear
                // field, which other code in the class can also read.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                   Cash.CASHGUBUNBASIC,
                                                   this.timeIODateStart.Value,
                                                   Cash.CASHDAY,
                                                   Cash.INPUTMETHOD
                                                   );

                // Refills code combo 1 with the entries for the current type, the argument "1" and
                // the new _cashYear, so the codes offered match the date's year. The combo is
                // passed by ref.
                CashCode.FillCashCode(ref this.comboInputCode1, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode2, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode3, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode4, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode5, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode6, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode7, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode8, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode9, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode10, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode11, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode12, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode13, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode14, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode15, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode16, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode17, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode18, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode19, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);
                // Combo 20 is the last of the twenty refills. Each one uses identical arguments,
                // so all twenty combos offer the same code list.
                CashCode.FillCashCode(ref this.comboInputCode20, Cash.CASHGUBUNBASIC, "1", _cashYear, RdnameDef.COMGUGU00);

                // The list is reloaded only after _cashYear and the combos are updated.
                FillOfferingLIst();
                // GetTotalOfferingCode runs last, after the list reload.
                GetTotalOfferingCode();
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
        }
        #endregion
    }
}
