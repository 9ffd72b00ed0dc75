/*
 * Handles Enter in the ID boxes for rows 19 through 40, and keeps the item-code selector in step
 * with the chosen date. On Enter, each row's handler removes every "A" from its ID box and stores
 * the result in the shared pID field. It then calls the parameterless GetinfoByid, copies the
 * shared pNAME field into the same row's name box and sends Tab to move focus on. The shared
 * fields require a fixed order: pID is written before the lookup and pNAME is read after it. A
 * change of date works out the cash year again and refills both code combos for that year.
 * Choosing in comboInputCode then finds the same code in comboInputCodeSearch and shows its code
 * and full name only when that item has no children.
 */
using System;
using System.Data;
using System.Data.Odbc;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using BraneVex.Forms.수입기록;

namespace BraneVex.Forms.수입기록
{
    public partial class 헌금바코드입력김귀환 : DimodeBaseSDI
    {

        #region Private Fields



        #endregion Private Fields


        #region Private Methods(checkauthor,newworkorder...)

        /// <summary>
        /// Enter handler for row 19. It leaves the box alone for any other key. The same body is
        /// repeated below for rows 20 through 40, and only the ID and name boxes it touches change
        /// from row to row.
        /// </summary>
        private void txtID19_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 and Keys.Return both stand for the Enter key. With the
                // non-short-circuit | both sides are evaluated, and either one makes the test
                // true.
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    // Replace removes every uppercase "A" anywhere in the text, not just at the
                    // ends, and writes the result back so the box shows it. For example, "A1234A"
                    // becomes "1234". A lowercase "a" is kept because Replace is case-sensitive.
                    this.txtID19.Text = this.txtID19.Text.Replace("A", "");
                    // GetinfoByid takes no arguments, so this shared field is the only way the
                    // cleaned ID reaches it from this handler.
                    pID = this.txtID19.Text;
                    // An ID that is empty or only whitespace after stripping skips the lookup, the
                    // name update and the Tab. For example, "AA" becomes "", so focus stays in
                    // this box.
                    if (!pID.Trim().Equals(""))
                    {
                        // The name box is filled only after this call returns. Reading pNAME
                        // before it would show whatever an earlier lookup left there.
                        GetinfoByid();
                        this.txtNAME19.Text = pNAME;

                        // Tab moves focus to the next control in the designer's tab order, so the
                        // next Enter goes to whichever box that is.
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                // The exception is caught and passed to DisplayError with the form name and
                // message, so a failed lookup does not escape the key handler.
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 20 version of the Enter handling. This is the only row whose handler name ends in
        /// "_1", and any event wiring must use that exact name.
        /// </summary>
        private void txtID20_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    // Strips "A" from row 20's ID the same way, so "A20" becomes "20".
                    this.txtID20.Text = this.txtID20.Text.Replace("A", "");
                    pID = this.txtID20.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        // Row 20's name comes from pNAME as set by the lookup just before.
                        this.txtNAME20.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 21 version: it reads txtID21 and writes txtNAME21.
        /// </summary>
        private void txtID21_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID21.Text = this.txtID21.Text.Replace("A", "");
                    pID = this.txtID21.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME21.Text = pNAME;
                        // Focus moves on only after a non-blank ID has been looked up.
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 22 version of the same Enter sequence.
        /// </summary>
        private void txtID22_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID22.Text = this.txtID22.Text.Replace("A", "");
                    pID = this.txtID22.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME22.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 23 version of the same Enter sequence.
        /// </summary>
        private void txtID23_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID23.Text = this.txtID23.Text.Replace("A", "");
                    pID = this.txtID23.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME23.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 24 version of the same Enter sequence.
        /// </summary>
        private void txtID24_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID24.Text = this.txtID24.Text.Replace("A", "");
                    pID = this.txtID24.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME24.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 25 version of the same Enter sequence.
        /// </summary>
        private void txtID25_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID25.Text = this.txtID25.Text.Replace("A", "");
                    pID = this.txtID25.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME25.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 26 version of the same Enter sequence.
        /// </summary>
        private void txtID26_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID26.Text = this.txtID26.Text.Replace("A", "");
                    pID = this.txtID26.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME26.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 27 version of the same Enter sequence.
        /// </summary>
        private void txtID27_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID27.Text = this.txtID27.Text.Replace("A", "");
                    pID = this.txtID27.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME27.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 28 version of the same Enter sequence.
        /// </summary>
        private void txtID28_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID28.Text = this.txtID28.Text.Replace("A", "");
                    pID = this.txtID28.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME28.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 29 version of the same Enter sequence.
        /// </summary>
        private void txtID29_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID29.Text = this.txtID29.Text.Replace("A", "");
                    pID = this.txtID29.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME29.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 30 version of the same Enter sequence.
        /// </summary>
        private void txtID30_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID30.Text = this.txtID30.Text.Replace("A", "");
                    pID = this.txtID30.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME30.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 31 version of the same Enter sequence.
        /// </summary>
        private void txtID31_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID31.Text = this.txtID31.Text.Replace("A", "");
                    pID = this.txtID31.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME31.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 32 version of the same Enter sequence.
        /// </summary>
        private void txtID32_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID32.Text = this.txtID32.Text.Replace("A", "");
                    pID = this.txtID32.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME32.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 33 version of the same Enter sequence.
        /// </summary>
        private void txtID33_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID33.Text = this.txtID33.Text.Replace("A", "");
                    pID = this.txtID33.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME33.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 34 version of the same Enter sequence.
        /// </summary>
        private void txtID34_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID34.Text = this.txtID34.Text.Replace("A", "");
                    pID = this.txtID34.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME34.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 35 version of the same Enter sequence.
        /// </summary>
        private void txtID35_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID35.Text = this.txtID35.Text.Replace("A", "");
                    pID = this.txtID35.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME35.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 36 version of the same Enter sequence.
        /// </summary>
        private void txtID36_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID36.Text = this.txtID36.Text.Replace("A", "");
                    pID = this.txtID36.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME36.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 37 version of the same Enter sequence.
        /// </summary>
        private void txtID37_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID37.Text = this.txtID37.Text.Replace("A", "");
                    pID = this.txtID37.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME37.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 38 version of the same Enter sequence.
        /// </summary>
        private void txtID38_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID38.Text = this.txtID38.Text.Replace("A", "");
                    pID = this.txtID38.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME38.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 39 version of the same Enter sequence.
        /// </summary>
        private void txtID39_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    this.txtID39.Text = this.txtID39.Text.Replace("A", "");
                    pID = this.txtID39.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME39.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row 40 version of the same Enter sequence. When changing the shared steps, every row
        /// handler from 19 through 40 has to change the same way.
        /// </summary>
        private void txtID40_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyValue == 13) | ((e.KeyCode) == Keys.Return))
                {
                    // Because pID is overwritten on each Enter, only the most recent row's ID is
                    // held in the field at any time.
                    this.txtID40.Text = this.txtID40.Text.Replace("A", "");
                    pID = this.txtID40.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        this.txtNAME40.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A date change can move the work into a different cash year, so the item lists are
        /// rebuilt for that year before anything is selected.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The year comes from the new start date together with fixed cash settings, and it
                // is stored in _cashYear for the two fills below.
                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // Both combos are filled with identical arguments. The code matching in
                // comboInputCode_SelectedValueChanged depends on comboInputCodeSearch listing the
                // same codes.
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                // Selections are cleared after the refill so that no code from the previous year
                // stays chosen. If this raises SelectedValueChanged, the SelectedIndex > -1 guard
                // in that handler makes it do nothing.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                // The read-only code and name boxes are cleared to match the empty selection.
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opening the list wipes the current choice and both read-only boxes. They show a value
        /// again only after a new item is picked.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                // Clearing Text as well as SelectedIndex also removes any typed text.
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
            }
            catch (Exception exp)
            {
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns the selection in comboInputCode into a code and its full name, by scanning
        /// comboInputCodeSearch for a row with the same CODE.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string code = string.Empty;
                // Set to the matching row's index when a leaf is found, and -1 otherwise.
                int searchSelectedIndex = -1;
                // Runs only when there is a selection, which makes the -1 resets above harmless.
                if (this.comboInputCode.SelectedIndex > -1)
                {
                    // Only a string SelectedValue is treated as a code. Any other value type
                    // leaves the boxes unchanged.
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        code = Convert.ToString(this.comboInputCode.SelectedValue);
                        // The scan moves comboInputCodeSearch through every item in turn. The
                        // search combo ends on the matching row, or on the last row if nothing
                        // matches.
                        for (int j = 0; j < this.comboInputCodeSearch.Items.Count; j++)
                        {
                            this.comboInputCodeSearch.SelectedIndex = j;
                            // Each item is cast to DataRowView, so the search combo must be bound
                            // to a data table with CODE, HASCHILD and FULLNAME columns, or the
                            // cast or lookups throw and DisplayError runs.
                            DataRowView dv = (DataRowView)this.comboInputCodeSearch.Items[j];
                            // Only the row's CODE is trimmed before the compare, so a selected
                            // code with trailing spaces would not match.
                            if (code.Equals(dv.Row["CODE"].ToString().Trim()))
                            {
                                // "0" in HASCHILD marks a row with no children. Only such a row
                                // fills the boxes and stops the scan. A matching row with children
                                // writes nothing, and the scan carries on.
                                if (dv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    searchSelectedIndex = j;
                                    // The untrimmed CODE from the row is shown.
                                    this.txtCode.Text = dv.Row["CODE"].ToString();
                                    this.txtIosection.Text = dv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                // Runs for every row that does not match, so the boxes hold the
                                // code and the not-a-detail-item message until a leaf match
                                // replaces them. For example, with rows 100, 200 and 300 and leaf
                                // code 200: row 0 writes the message, then row 1 matches and shows
                                // 200 with its full name. If 300 has children, rows 0 and 1 write
                                // the message and row 2 matches but writes nothing, so the message
                                // stays.
                                this.txtCode.Text = code;
                                this.txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions raised during the scan, such as a missing column, go to DisplayError.
                // Whatever the boxes already showed stays as it was.
                this.DisplayError(base.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        #endregion Private Methods(checkauthor,newworkorder...)

    }
}
