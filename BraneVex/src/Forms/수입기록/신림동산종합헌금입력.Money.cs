/*
 * Event handlers for an offering-entry form built on DimodeBaseSDI. Amount boxes
 * txtMONEY1–txtMONEY20 regroup their digits with thousands separators on every edit and then call
 * CalPerTotal. Boxes 11–20 also accept only digits and backspace, and treat Enter as Tab. The
 * delete button removes the selected grid row's record from IODETAIL1DTOTAL and reloads the list,
 * and the clear button resets the form through its helper methods. Changing the start date
 * recomputes the shared _cashYear field, reloads all twenty code combo boxes for that year, and
 * refreshes the list. Most handlers catch any exception and pass it to base.DisplayError with the
 * form name.
 */
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System;
using System.Windows.Forms;
using static BraneVex.Constants.Cash;
using static IxveNix.Win.Constants.LanroTec;
using static BraneVex.Constants.RdnameDef;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 신림동산종합헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs after the form has closed and calls SetReistryInformation. An exception from it is
        /// shown through DisplayError rather than thrown out of the close event.
        /// </summary>
        private void 종합헌금입력_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // This is the only work done on close, so anything the form must persist has to be
                // written by this call.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the first amount box in grouped form and refreshes the totals after every change
        /// to its text, whether typed or set in code.
        /// </summary>
        private void txtMONEY1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY1.Text != "")
                {
                    // Strips the old separators before parsing. Typing 5 after "1,234" gives
                    // "1,2345", which becomes "12345" here.
                    string str = txtMONEY1.Text.Replace(",", "");
                    this.txtMONEY1.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    // Replacing Text moves the caret, so it is put back at the end to let typing
                    // continue to the right of the number.
                    this.txtMONEY1.SelectionStart = this.txtMONEY1.TextLength;
                    this.txtMONEY1.SelectionLength = 0;
                }

                // Called on every change, including the nested pass caused by the assignment
                // above, so CalPerTotal may run more than once per keystroke.
                CalPerTotal();
            }
            catch (Exception ex)
            {
                // The message goes to DisplayError, and the box keeps whatever text failed to
                // parse.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Second amount box, with the same strip, parse, regroup and recalculate sequence as
        /// txtMONEY1.
        /// </summary>
        private void txtMONEY2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY2.Text != "")
                {
                    string str = txtMONEY2.Text.Replace(",", "");
                    // Leading zeros disappear after the round trip through double: "0012" parses
                    // to 12 and is shown as "12".
                    this.txtMONEY2.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY2.SelectionStart = this.txtMONEY2.TextLength;
                    this.txtMONEY2.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Third amount box. Any formatting change here must be copied to the other nineteen
        /// handlers, because each repeats the logic.
        /// </summary>
        private void txtMONEY3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY3.Text != "")
                {
                    string str = txtMONEY3.Text.Replace(",", "");
                    // A seven-digit entry such as "1234567" gets two separators: "1,234,567".
                    this.txtMONEY3.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY3.SelectionStart = this.txtMONEY3.TextLength;
                    this.txtMONEY3.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fourth amount box, with identical formatting and a total refresh.
        /// </summary>
        private void txtMONEY4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY4.Text != "")
                {
                    string str = txtMONEY4.Text.Replace(",", "");
                    // If the text contains characters other than digits and commas, the parse
                    // throws and the text is left as typed.
                    this.txtMONEY4.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY4.SelectionStart = this.txtMONEY4.TextLength;
                    this.txtMONEY4.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fifth amount box. The same rules apply: empty text is left alone and CalPerTotal always
        /// runs.
        /// </summary>
        private void txtMONEY5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY5.Text != "")
                {
                    string str = txtMONEY5.Text.Replace(",", "");
                    this.txtMONEY5.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY5.SelectionStart = this.txtMONEY5.TextLength;
                    this.txtMONEY5.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sixth amount box.
        /// </summary>
        private void txtMONEY6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY6.Text != "")
                {
                    string str = txtMONEY6.Text.Replace(",", "");
                    // Parsing uses the current culture, and only commas are stripped before it.
                    this.txtMONEY6.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY6.SelectionStart = this.txtMONEY6.TextLength;
                    this.txtMONEY6.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Seventh amount box.
        /// </summary>
        private void txtMONEY7_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY7.Text != "")
                {
                    string str = txtMONEY7.Text.Replace(",", "");
                    this.txtMONEY7.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY7.SelectionStart = this.txtMONEY7.TextLength;
                    this.txtMONEY7.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Eighth amount box.
        /// </summary>
        private void txtMONEY8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY8.Text != "")
                {
                    string str = txtMONEY8.Text.Replace(",", "");
                    this.txtMONEY8.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY8.SelectionStart = this.txtMONEY8.TextLength;
                    this.txtMONEY8.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Ninth amount box.
        /// </summary>
        private void txtMONEY9_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY9.Text != "")
                {
                    string str = txtMONEY9.Text.Replace(",", "");
                    this.txtMONEY9.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY9.SelectionStart = this.txtMONEY9.TextLength;
                    this.txtMONEY9.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Tenth amount box, the last one without its own KeyDown and KeyPress handlers in this
        /// file.
        /// </summary>
        private void txtMONEY10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY10.Text != "")
                {
                    string str = txtMONEY10.Text.Replace(",", "");
                    this.txtMONEY10.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY10.SelectionStart = this.txtMONEY10.TextLength;
                    this.txtMONEY10.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Eleventh amount box. Its KeyPress handler below lets only digits and backspace reach the
        /// text, so a decimal point or minus sign cannot be typed here.
        /// </summary>
        private void txtMONEY11_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY11.Text != "")
                {
                    string str = txtMONEY11.Text.Replace(",", "");
                    this.txtMONEY11.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY11.SelectionStart = this.txtMONEY11.TextLength;
                    this.txtMONEY11.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Twelfth amount box, formatted and totalled like the others.
        /// </summary>
        private void txtMONEY12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY12.Text != "")
                {
                    string str = txtMONEY12.Text.Replace(",", "");
                    this.txtMONEY12.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY12.SelectionStart = this.txtMONEY12.TextLength;
                    this.txtMONEY12.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Thirteenth amount box.
        /// </summary>
        private void txtMONEY13_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY13.Text != "")
                {
                    string str = txtMONEY13.Text.Replace(",", "");
                    this.txtMONEY13.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY13.SelectionStart = this.txtMONEY13.TextLength;
                    this.txtMONEY13.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fourteenth amount box.
        /// </summary>
        private void txtMONEY14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY14.Text != "")
                {
                    string str = txtMONEY14.Text.Replace(",", "");
                    this.txtMONEY14.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY14.SelectionStart = this.txtMONEY14.TextLength;
                    this.txtMONEY14.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fifteenth amount box.
        /// </summary>
        private void txtMONEY15_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY15.Text != "")
                {
                    string str = txtMONEY15.Text.Replace(",", "");
                    this.txtMONEY15.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY15.SelectionStart = this.txtMONEY15.TextLength;
                    this.txtMONEY15.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sixteenth amount box.
        /// </summary>
        private void txtMONEY16_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY16.Text != "")
                {
                    string str = txtMONEY16.Text.Replace(",", "");
                    this.txtMONEY16.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY16.SelectionStart = this.txtMONEY16.TextLength;
                    this.txtMONEY16.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Seventeenth amount box.
        /// </summary>
        private void txtMONEY17_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY17.Text != "")
                {
                    string str = txtMONEY17.Text.Replace(",", "");
                    this.txtMONEY17.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY17.SelectionStart = this.txtMONEY17.TextLength;
                    this.txtMONEY17.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Eighteenth amount box.
        /// </summary>
        private void txtMONEY18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY18.Text != "")
                {
                    string str = txtMONEY18.Text.Replace(",", "");
                    this.txtMONEY18.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY18.SelectionStart = this.txtMONEY18.TextLength;
                    this.txtMONEY18.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Nineteenth amount box.
        /// </summary>
        private void txtMONEY19_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY19.Text != "")
                {
                    string str = txtMONEY19.Text.Replace(",", "");
                    this.txtMONEY19.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY19.SelectionStart = this.txtMONEY19.TextLength;
                    this.txtMONEY19.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Twentieth and last amount box. CalPerTotal is reached from all twenty boxes.
        /// </summary>
        private void txtMONEY20_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY20.Text != "")
                {
                    string str = txtMONEY20.Text.Replace(",", "");
                    this.txtMONEY20.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtMONEY20.SelectionStart = this.txtMONEY20.TextLength;
                    this.txtMONEY20.SelectionLength = 0;
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns Enter in the eleventh amount box into a move to the next control in tab order.
        /// </summary>
        private void txtMONEY11_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is the Enter key. All other keys pass through unchanged.
                if (e.KeyValue == 13)
                {
                    // SendKeys posts a Tab keystroke to the active control, so focus moves
                    // according to the form's tab order.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the twelfth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the thirteenth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the fourteenth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the fifteenth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the sixteenth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the seventeenth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the eighteenth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the nineteenth box.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter-to-Tab for the twentieth box. Reordering the tab indexes changes where Enter
        /// lands.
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
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks every typed character in the eleventh box except digits and backspace.
        /// </summary>
        private void txtMONEY11_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 8 is backspace. Setting Handled stops the character from reaching the
                // text, so commas, periods and minus signs are dropped. The commas shown in the
                // box come only from the TextChanged formatting.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the twelfth box.
        /// </summary>
        private void txtMONEY12_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the thirteenth box.
        /// </summary>
        private void txtMONEY13_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the fourteenth box.
        /// </summary>
        private void txtMONEY14_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the fifteenth box.
        /// </summary>
        private void txtMONEY15_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the sixteenth box.
        /// </summary>
        private void txtMONEY16_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the seventeenth box.
        /// </summary>
        private void txtMONEY17_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the eighteenth box.
        /// </summary>
        private void txtMONEY18_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the nineteenth box.
        /// </summary>
        private void txtMONEY19_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Digit-only filter for the twentieth box.
        /// </summary>
        private void txtMONEY20_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the record behind the selected grid row, after the user confirms, and then
        /// reloads the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is nothing to key the delete on, so the user is told
                // to pick one and the method returns.
                if (this.detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                // Only an OK result proceeds. Any other answer leaves the data untouched.
                DialogResult dlr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dlr == DialogResult.OK)
                {
                    // The row is matched on its U column value. Single quotes in that value are
                    // doubled so the value stays inside the SQL string literal. A null cell makes
                    // ToString throw, and the catch below reports it. The form name and the label
                    // "삭제" are passed along with the statement.
                    int EffectRow = DataAccess.Execute("DELETE IODETAIL1DTOTAL WHERE [U] = '" + this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'", this.Name, "삭제");
                    // The grid is reloaded so that the removed row disappears and the current row
                    // is reset.
                    FillOfferingLIst();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the form by calling five clear helpers in a fixed order. There is no try/catch
        /// here, so an exception from any of them is not routed to DisplayError.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearType1();
            ClearLableInfo();
            ClearMoneyControl();
            ClearEtcControl();
            ClearCodeEtc();
        }

        /// <summary>
        /// Runs whenever the start date changes. The steps depend on order: the year is computed
        /// first, the code lists are reloaded for it, and then the list and totals are refreshed.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The cash year is derived from the picked date together with the span setting,
                // cash type, cash day and input method constants. The later calls read _cashYear,
                // so it must be set first.
                _cashYear = DimodeDate.GetCashYear(CASHYEARSPANUSEYN, CASHGUBUNBASIC, this.timeIODateStart.Value, CASHDAY, INPUTMETHOD);

                // Each combo box is passed by ref with the same type, "1", year and COMGUGU00
                // arguments, so all twenty boxes receive the same code list for the new year.
                CashCode.FillCashCode(ref this.comboInputCode1, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode2, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode3, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode4, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode5, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode6, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode7, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode8, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode9, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode10, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode11, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode12, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode13, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode14, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode15, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode16, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode17, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode18, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCode19, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                // If any earlier fill throws, the boxes after it and the refresh calls below are
                // skipped and the error is shown.
                CashCode.FillCashCode(ref this.comboInputCode20, CASHGUBUNBASIC, "1", _cashYear, COMGUGU00);
                
                // The offering list is reloaded after the codes, so it reflects the newly selected
                // date.
                FillOfferingLIst();
                // Runs last, once the year and lists are current.
                GetTotalOfferingCode();
            }
            catch (Exception ex)
            {
                // Any failure in the year calculation or the reloads is shown to the user, and the
                // date change itself stays in effect.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
