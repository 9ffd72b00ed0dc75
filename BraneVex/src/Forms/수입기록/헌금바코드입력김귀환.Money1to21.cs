/*
 * Keeps a running total of the amounts typed into a form's rows. When the text of any of rows 1 to
 * 21 changes, its handler regroups the text with thousands separators and then calls CalPerTotal.
 * CalPerTotal rebuilds the sum from scratch on each call. It reads every txtMONEYn box from row 1
 * to row 40, joins on the text of its paired txt000_n box, strips commas, converts to decimal and
 * writes the result to txtPerTotal. The total is not kept in a field; it is taken from the
 * controls' text each time, so the order of edits does not matter. Parse errors are caught and
 * passed to DisplayError.
 */
using System;
using System.Windows.Forms;


using Microsoft.Office.Interop.Excel;

using IxveNix;

namespace BraneVex.Forms.수입기록
{
    public partial class 헌금바코드입력김귀환 : DimodeBaseSDI
    {
        #region private Methods

        /// <summary>
        /// Each non-empty txtMONEYn text is joined with the text of its txt000_n box, commas are
        /// removed and the result is parsed as decimal. For example, txtMONEY3 showing "1,250" with
        /// txt000_3 holding "000" gives "1,250000", which parses as 1250000. An empty txt000_n
        /// leaves the amount as typed. The sum is rebuilt over all rows on every call, so calling
        /// it after any single edit gives the full current total.
        /// </summary>
        private void CalPerTotal()
        {
            // A failed parse on any row jumps straight to the catch. txtPerTotal is assigned only
            // after all 40 rows parse, so it keeps its previous text rather than showing a partial
            // sum.
            try
            {
                // This is the running sum across all rows. It is a decimal, while the handlers
                // parse with double, so whole amounts add in base ten without binary rounding.
                decimal i00 = 0;
                decimal i01 = 0;
                string sTemp = string.Empty;
                // An empty amount box is skipped, and its txt000_ box is not read for that row.
                // Text of only spaces is not empty and goes on to the parse.
                if (!(this.txtMONEY1.Text.Equals("")))
                {
                    // The suffix is joined as text, not added as a number. An all-zero suffix
                    // therefore scales the amount by ten per character: "5" joined with "00"
                    // becomes 500.
                    sTemp = this.txtMONEY1.Text + this.txt000_1.Text;
                    // The commas come from the thousands grouping that the row handlers apply.
                    // After a successful format, rows 1 to 21 hold only digits, commas and perhaps
                    // a leading minus sign, because the handlers round to whole numbers.
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    // Negative rows reduce the sum: rows of 1,000 and -400 add to 600.
                    i00 = i00 + i01;
                    i01 = 0;
                }
                // Rows 2 to 40 repeat the row 1 steps, each with its own txtMONEYn and txt000_n
                // pair. When a row is added, both names must change together; pairing a money box
                // with the wrong suffix box applies the wrong suffix without any error.
                if (!(this.txtMONEY2.Text.Equals("")))
                {
                    sTemp = this.txtMONEY2.Text + this.txt000_2.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY3.Text.Equals("")))
                {
                    sTemp = this.txtMONEY3.Text + this.txt000_3.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY4.Text.Equals("")))
                {
                    sTemp = this.txtMONEY4.Text + this.txt000_4.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY5.Text.Equals("")))
                {
                    sTemp = this.txtMONEY5.Text + this.txt000_5.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY6.Text.Equals("")))
                {
                    sTemp = this.txtMONEY6.Text + this.txt000_6.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY7.Text.Equals("")))
                {
                    sTemp = this.txtMONEY7.Text + this.txt000_7.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY8.Text.Equals("")))
                {
                    sTemp = this.txtMONEY8.Text + this.txt000_8.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY9.Text.Equals("")))
                {
                    sTemp = this.txtMONEY9.Text + this.txt000_9.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY10.Text.Equals("")))
                {
                    sTemp = this.txtMONEY10.Text + this.txt000_10.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY11.Text.Equals("")))
                {
                    sTemp = this.txtMONEY11.Text + this.txt000_11.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY12.Text.Equals("")))
                {
                    sTemp = this.txtMONEY12.Text + this.txt000_12.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY13.Text.Equals("")))
                {
                    sTemp = this.txtMONEY13.Text + this.txt000_13.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY14.Text.Equals("")))
                {
                    sTemp = this.txtMONEY14.Text + this.txt000_14.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY15.Text.Equals("")))
                {
                    sTemp = this.txtMONEY15.Text + this.txt000_15.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY16.Text.Equals("")))
                {
                    sTemp = this.txtMONEY16.Text + this.txt000_16.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY17.Text.Equals("")))
                {
                    sTemp = this.txtMONEY17.Text + this.txt000_17.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY18.Text.Equals("")))
                {
                    sTemp = this.txtMONEY18.Text + this.txt000_18.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY19.Text.Equals("")))
                {
                    sTemp = this.txtMONEY19.Text + this.txt000_19.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY20.Text.Equals("")))
                {
                    sTemp = this.txtMONEY20.Text + this.txt000_20.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY21.Text.Equals("")))
                {
                    sTemp = this.txtMONEY21.Text + this.txt000_21.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                // Rows 22 to 40 are summed the same way as rows 1 to 21. Their text is parsed as
                // it stands, so an ungrouped "12500" and a grouped "12,500" give the same value.
                if (!(this.txtMONEY22.Text.Equals("")))
                {
                    sTemp = this.txtMONEY22.Text + this.txt000_22.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY23.Text.Equals("")))
                {
                    sTemp = this.txtMONEY23.Text + this.txt000_23.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY24.Text.Equals("")))
                {
                    sTemp = this.txtMONEY24.Text + this.txt000_24.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY25.Text.Equals("")))
                {
                    sTemp = this.txtMONEY25.Text + this.txt000_25.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY26.Text.Equals("")))
                {
                    sTemp = this.txtMONEY26.Text + this.txt000_26.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY27.Text.Equals("")))
                {
                    sTemp = this.txtMONEY27.Text + this.txt000_27.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY28.Text.Equals("")))
                {
                    sTemp = this.txtMONEY28.Text + this.txt000_28.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY29.Text.Equals("")))
                {
                    sTemp = this.txtMONEY29.Text + this.txt000_29.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY30.Text.Equals("")))
                {
                    sTemp = this.txtMONEY30.Text + this.txt000_30.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY31.Text.Equals("")))
                {
                    sTemp = this.txtMONEY31.Text + this.txt000_31.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY32.Text.Equals("")))
                {
                    sTemp = this.txtMONEY32.Text + this.txt000_32.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY33.Text.Equals("")))
                {
                    sTemp = this.txtMONEY33.Text + this.txt000_33.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY34.Text.Equals("")))
                {
                    sTemp = this.txtMONEY34.Text + this.txt000_34.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY35.Text.Equals("")))
                {
                    sTemp = this.txtMONEY35.Text + this.txt000_35.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY36.Text.Equals("")))
                {
                    sTemp = this.txtMONEY36.Text + this.txt000_36.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY37.Text.Equals("")))
                {
                    sTemp = this.txtMONEY37.Text + this.txt000_37.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY38.Text.Equals("")))
                {
                    sTemp = this.txtMONEY38.Text + this.txt000_38.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY39.Text.Equals("")))
                {
                    sTemp = this.txtMONEY39.Text + this.txt000_39.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                if (!(this.txtMONEY40.Text.Equals("")))
                {
                    sTemp = this.txtMONEY40.Text + this.txt000_40.Text;
                    i01 = Convert.ToDecimal(sTemp.ToString().Replace(",", ""));
                    i00 = i00 + i01;
                    i01 = 0;
                }
                // A zero sum blanks the total box instead of showing 0. This happens when all rows
                // are empty or when entries cancel, such as 500 and -500.
                if (i00 == 0)
                {
                    this.txtPerTotal.Text = string.Empty;
                }
                else
                {
                    // decimal.ToString() adds no group separators. A total of 1250000 therefore
                    // shows as "1250000", unlike the comma-grouped row boxes.
                    this.txtPerTotal.Text = i00.ToString();
                }
            }
            catch (Exception x)
            {
                // The error is reported under the form's Name, and the total box is left as it
                // was.
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        #endregion
        #region Control Events

        /// <summary>
        /// Same handling as txtMONEY2_TextChanged, for row 1.
        /// </summary>
        private void txtMONEY1_TextChanged(object sender, EventArgs e)
        {
            // A parse exception skips both the reformat and the CalPerTotal call. txtPerTotal then
            // keeps the value from the previous recompute.
            try
            {
                if (this.txtMONEY1.Text != "")
                {
                    // Existing separators are stripped first so that grouped text re-parses. For
                    // example, "1,234" with a typed "5" becomes "1,2345", which parses as 12345.
                    string s = this.txtMONEY1.Text.Replace(",", "");
                    // The format '#,##0' rounds to a whole number and inserts group separators:
                    // "12345" shows as "12,345", "007" as "7" and "-500" as "-500". Typing "12."
                    // reformats at once to "12", so a decimal point is dropped as soon as it is
                    // typed. A lone "-" or "." fails to parse and goes to the catch. Assigning
                    // Text here raises TextChanged again, so the handler re-enters with the
                    // grouped text.
                    this.txtMONEY1.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    // Replacing Text puts the caret at the start. Moving it to the end lets
                    // digit-by-digit typing continue on the right when commas are inserted ahead
                    // of the caret.
                    this.txtMONEY1.SelectionStart = this.txtMONEY1.TextLength;
                    this.txtMONEY1.SelectionLength = 0;
                }
                // This runs on every change, including the re-entrant one raised by the reformat.
                // The total is therefore recomputed more than once for a keystroke that changes
                // the grouping.
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 2 handler. Typing "2500" shows "2,500"; if txt000_2 holds "000", the row adds
        /// 2500000 to txtPerTotal.
        /// </summary>
        private void txtMONEY2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY2.Text != "")
                {
                    string s = this.txtMONEY2.Text.Replace(",", "");
                    this.txtMONEY2.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY2.SelectionStart = this.txtMONEY2.TextLength;
                    this.txtMONEY2.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 3 handler. Pasting "1,000,000" strips to "1000000" and formats back to "1,000,000",
        /// so pasted grouped amounts are kept as they are before the total is recomputed.
        /// </summary>
        private void txtMONEY3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY3.Text != "")
                {
                    string s = this.txtMONEY3.Text.Replace(",", "");
                    this.txtMONEY3.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY3.SelectionStart = this.txtMONEY3.TextLength;
                    this.txtMONEY3.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 4 handler. The double parse accepts exponent notation, so "1e3" becomes "1,000", and
        /// the caret is then placed after the last digit.
        /// </summary>
        private void txtMONEY4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY4.Text != "")
                {
                    string s = this.txtMONEY4.Text.Replace(",", "");
                    this.txtMONEY4.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY4.SelectionStart = this.txtMONEY4.TextLength;
                    this.txtMONEY4.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 5 handler. A minus sign typed on its own cannot be parsed, so the error is shown.
        /// The total is not recomputed until the box holds a parsable number such as "-5".
        /// </summary>
        private void txtMONEY5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY5.Text != "")
                {
                    string s = this.txtMONEY5.Text.Replace(",", "");
                    this.txtMONEY5.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY5.SelectionStart = this.txtMONEY5.TextLength;
                    this.txtMONEY5.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 6 handler. Leading zeros disappear on reformat, so "0050" becomes "50". A lone "0"
        /// stays "0" because the last digit place in the pattern is always written.
        /// </summary>
        private void txtMONEY6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY6.Text != "")
                {
                    string s = this.txtMONEY6.Text.Replace(",", "");
                    this.txtMONEY6.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY6.SelectionStart = this.txtMONEY6.TextLength;
                    this.txtMONEY6.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 7 handler. A pasted decimal part is rounded by the format, so "99.7" shows as "100",
        /// and CalPerTotal later builds this row's amount from that rounded text.
        /// </summary>
        private void txtMONEY7_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY7.Text != "")
                {
                    string s = this.txtMONEY7.Text.Replace(",", "");
                    this.txtMONEY7.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY7.SelectionStart = this.txtMONEY7.TextLength;
                    this.txtMONEY7.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 8 handler. Every change is re-parsed and regrouped, so deleting the 4 from "12,345"
        /// leaves "12,35", which shows as "1,235".
        /// </summary>
        private void txtMONEY8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY8.Text != "")
                {
                    string s = this.txtMONEY8.Text.Replace(",", "");
                    this.txtMONEY8.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY8.SelectionStart = this.txtMONEY8.TextLength;
                    this.txtMONEY8.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 9 handler. Spaces around digits are accepted by the parse, so " 75 " shows as "75".
        /// A box holding only spaces is not empty and fails the parse.
        /// </summary>
        private void txtMONEY9_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY9.Text != "")
                {
                    string s = this.txtMONEY9.Text.Replace(",", "");
                    this.txtMONEY9.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY9.SelectionStart = this.txtMONEY9.TextLength;
                    this.txtMONEY9.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 10 handler. Clearing the box skips formatting and calls CalPerTotal, which skips the
        /// empty row, so the total drops by that row's amount at once.
        /// </summary>
        private void txtMONEY10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY10.Text != "")
                {
                    string s = this.txtMONEY10.Text.Replace(",", "");
                    this.txtMONEY10.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY10.SelectionStart = this.txtMONEY10.TextLength;
                    this.txtMONEY10.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        private void txtMONEY11_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY11.Text != "")
                {
                    string s = this.txtMONEY11.Text.Replace(",", "");
                    this.txtMONEY11.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY11.SelectionStart = this.txtMONEY11.TextLength;
                    this.txtMONEY11.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 12 handler. Amounts pass through double, which holds about 15 to 17 significant
        /// digits, so ordinary amounts such as "3,450,000" round-trip exactly.
        /// </summary>
        private void txtMONEY12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY12.Text != "")
                {
                    string s = this.txtMONEY12.Text.Replace(",", "");
                    this.txtMONEY12.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY12.SelectionStart = this.txtMONEY12.TextLength;
                    this.txtMONEY12.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 13 handler. The caret goes to the end even after an edit in the middle. Inserting 1
        /// before "500" gives "1,500" with the caret after the last 0.
        /// </summary>
        private void txtMONEY13_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY13.Text != "")
                {
                    string s = this.txtMONEY13.Text.Replace(",", "");
                    this.txtMONEY13.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY13.SelectionStart = this.txtMONEY13.TextLength;
                    this.txtMONEY13.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 14 handler. Reformatting ignores txt000_14; that suffix is joined only when
        /// CalPerTotal reads this row.
        /// </summary>
        private void txtMONEY14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY14.Text != "")
                {
                    string s = this.txtMONEY14.Text.Replace(",", "");
                    this.txtMONEY14.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY14.SelectionStart = this.txtMONEY14.TextLength;
                    this.txtMONEY14.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 15 handler. When a reformat changes the text, this handler runs twice for one
        /// keystroke, and CalPerTotal reads all 40 rows in both passes.
        /// </summary>
        private void txtMONEY15_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY15.Text != "")
                {
                    string s = this.txtMONEY15.Text.Replace(",", "");
                    this.txtMONEY15.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY15.SelectionStart = this.txtMONEY15.TextLength;
                    this.txtMONEY15.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 16 handler. Typing "1234" one digit at a time shows "1", "12", "123" and then
        /// "1,234"; the comma appears once the fourth digit is entered.
        /// </summary>
        private void txtMONEY16_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY16.Text != "")
                {
                    string s = this.txtMONEY16.Text.Replace(",", "");
                    this.txtMONEY16.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY16.SelectionStart = this.txtMONEY16.TextLength;
                    this.txtMONEY16.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 17 handler. The total is rebuilt from every row, so an edit here also picks up
        /// changes in rows whose own edits did not recompute it.
        /// </summary>
        private void txtMONEY17_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY17.Text != "")
                {
                    string s = this.txtMONEY17.Text.Replace(",", "");
                    this.txtMONEY17.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY17.SelectionStart = this.txtMONEY17.TextLength;
                    this.txtMONEY17.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 18 handler. A pasted "0.4" rounds to "0", so the row holds zero. If every other row
        /// is also zero or empty, the total box is cleared.
        /// </summary>
        private void txtMONEY18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY18.Text != "")
                {
                    string s = this.txtMONEY18.Text.Replace(",", "");
                    this.txtMONEY18.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY18.SelectionStart = this.txtMONEY18.TextLength;
                    this.txtMONEY18.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 19 handler. Each row handler changes only its own box and then the shared total, so
        /// edits in row 19 never alter the text of another row.
        /// </summary>
        private void txtMONEY19_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY19.Text != "")
                {
                    string s = this.txtMONEY19.Text.Replace(",", "");
                    this.txtMONEY19.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY19.SelectionStart = this.txtMONEY19.TextLength;
                    this.txtMONEY19.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 20 handler. A paste with commas in odd places, such as "2,00,0", is read as 2000 and
        /// shown as "2,000".
        /// </summary>
        private void txtMONEY20_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY20.Text != "")
                {
                    string s = this.txtMONEY20.Text.Replace(",", "");
                    this.txtMONEY20.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY20.SelectionStart = this.txtMONEY20.TextLength;
                    this.txtMONEY20.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 21 handler, the last per-row handler here. Whenever any of rows 1 to 21 changes,
        /// CalPerTotal still reads rows 22 to 40 as well.
        /// </summary>
        private void txtMONEY21_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMONEY21.Text != "")
                {
                    string s = this.txtMONEY21.Text.Replace(",", "");
                    this.txtMONEY21.Text = String.Format("{0:#,##0}", Convert.ToDouble(s));
                    this.txtMONEY21.SelectionStart = this.txtMONEY21.TextLength;
                    this.txtMONEY21.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception x)
            {
                DisplayError(base.Name, x.Message, x);
            }
            finally
            {
            }
        }

        #endregion
    }
}
