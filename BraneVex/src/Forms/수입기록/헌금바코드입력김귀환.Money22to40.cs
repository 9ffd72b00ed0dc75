/*
 * Reformats amount text boxes as comma-grouped whole numbers while they are typed in, and calls
 * CalPerTotal after each change so the running total follows them. It also turns an ID typed into
 * a row's ID box into the matching name in that row's name box. The ID handlers all go through
 * GetinfoByid, which exchanges data with them only through the form fields pID and pNAME. A caller
 * must therefore write pID, call GetinfoByid, and then read pNAME straight away, because every row
 * shares those two fields. Errors in any handler are caught and passed to DisplayError instead of
 * being thrown to the event loop.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;


using static BraneVex.Constants;


using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 헌금바코드입력김귀환 : DimodeBaseSDI
    {
        #region << 콤마함수 >>

        /// <summary>
        /// Strips the commas added by an earlier pass, parses the rest as a double and writes it
        /// back with thousands grouping and no decimals. For example, "12345" becomes "12,345" and
        /// "1234.6" becomes "1,235". Writing Text here raises TextChanged again, and that second
        /// pass parses "12,345" back to 12345 and produces the same string.
        /// </summary>
        private void txtMONEY22_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY22.Text != "")
                {
                    String temp = txtMONEY22.Text.Replace(",", "");
                    txtMONEY22.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    // The caret is placed after the last character so that further typing
                    // continues at the end of the reformatted number.
                    txtMONEY22.SelectionStart = txtMONEY22.TextLength;
                    txtMONEY22.SelectionLength = 0;
                }
                // Runs after the reformat, so the total is computed once the box holds its final
                // text.
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Gives txtMONEY23 the same reformat-then-total sequence. Typing 7, 5, 0, 0 shows "7",
        /// "75", "750" and then "7,500", with the comma appearing once the fourth digit arrives.
        /// </summary>
        private void txtMONEY23_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY23.Text != "")
                {
                    String temp = txtMONEY23.Text.Replace(",", "");
                    txtMONEY23.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY23.SelectionStart = txtMONEY23.TextLength;
                    txtMONEY23.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY24, a pasted "1,000,000" has its commas removed, parses to 1000000 and is
        /// written back unchanged, so already-grouped amounts can be pasted.
        /// </summary>
        private void txtMONEY24_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY24.Text != "")
                {
                    String temp = txtMONEY24.Text.Replace(",", "");
                    txtMONEY24.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY24.SelectionStart = txtMONEY24.TextLength;
                    txtMONEY24.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY25, leading zeros are dropped by the round trip through double, so "007" is
        /// shown as "7".
        /// </summary>
        private void txtMONEY25_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY25.Text != "")
                {
                    String temp = txtMONEY25.Text.Replace(",", "");
                    txtMONEY25.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY25.SelectionStart = txtMONEY25.TextLength;
                    txtMONEY25.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY26, a fractional entry loses its decimals when written back. For example,
        /// "99.4" becomes "99", and the rounded text is what stays in the box.
        /// </summary>
        private void txtMONEY26_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY26.Text != "")
                {
                    String temp = txtMONEY26.Text.Replace(",", "");
                    txtMONEY26.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY26.SelectionStart = txtMONEY26.TextLength;
                    txtMONEY26.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY27, a lone "0" stays "0" because the last placeholder in "#,##0" is a
        /// required digit.
        /// </summary>
        private void txtMONEY27_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY27.Text != "")
                {
                    String temp = txtMONEY27.Text.Replace(",", "");
                    txtMONEY27.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY27.SelectionStart = txtMONEY27.TextLength;
                    txtMONEY27.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY28, deleting every digit leaves an empty box, which skips formatting but
        /// still reaches CalPerTotal, so removing an amount needs no typed 0.
        /// </summary>
        private void txtMONEY28_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY28.Text != "")
                {
                    String temp = txtMONEY28.Text.Replace(",", "");
                    txtMONEY28.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY28.SelectionStart = txtMONEY28.TextLength;
                    txtMONEY28.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY29, a leading minus sign parses, so "-2500" is shown as "-2,500".
        /// </summary>
        private void txtMONEY29_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY29.Text != "")
                {
                    String temp = txtMONEY29.Text.Replace(",", "");
                    txtMONEY29.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY29.SelectionStart = txtMONEY29.TextLength;
                    txtMONEY29.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void txtMONEY30_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY30.Text != "")
                {
                    String temp = txtMONEY30.Text.Replace(",", "");
                    txtMONEY30.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY30.SelectionStart = txtMONEY30.TextLength;
                    txtMONEY30.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY31, a keystroke that changes the grouping causes two TextChanged passes.
        /// "1234" is rewritten to "1,234", and the second pass finds nothing more to change.
        /// </summary>
        private void txtMONEY31_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY31.Text != "")
                {
                    String temp = txtMONEY31.Text.Replace(",", "");
                    txtMONEY31.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY31.SelectionStart = txtMONEY31.TextLength;
                    txtMONEY31.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void txtMONEY32_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY32.Text != "")
                {
                    String temp = txtMONEY32.Text.Replace(",", "");
                    txtMONEY32.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY32.SelectionStart = txtMONEY32.TextLength;
                    txtMONEY32.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void txtMONEY33_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY33.Text != "")
                {
                    String temp = txtMONEY33.Text.Replace(",", "");
                    txtMONEY33.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY33.SelectionStart = txtMONEY33.TextLength;
                    txtMONEY33.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY34, a misplaced comma as in "12,34" is accepted. The comma is removed, 1234
        /// is parsed and "1,234" is shown.
        /// </summary>
        private void txtMONEY34_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY34.Text != "")
                {
                    String temp = txtMONEY34.Text.Replace(",", "");
                    txtMONEY34.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY34.SelectionStart = txtMONEY34.TextLength;
                    txtMONEY34.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY35, large amounts are grouped every three digits, so "123456789" becomes
        /// "123,456,789".
        /// </summary>
        private void txtMONEY35_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY35.Text != "")
                {
                    String temp = txtMONEY35.Text.Replace(",", "");
                    txtMONEY35.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY35.SelectionStart = txtMONEY35.TextLength;
                    txtMONEY35.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY36, the caret is always moved to the end. Editing in the middle of the
        /// number therefore sends the caret to the end after each change.
        /// </summary>
        private void txtMONEY36_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY36.Text != "")
                {
                    String temp = txtMONEY36.Text.Replace(",", "");
                    txtMONEY36.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY36.SelectionStart = txtMONEY36.TextLength;
                    txtMONEY36.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY37, exponent notation parses, so "2e3" is read as 2000 and shown as "2,000".
        /// </summary>
        private void txtMONEY37_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY37.Text != "")
                {
                    String temp = txtMONEY37.Text.Replace(",", "");
                    txtMONEY37.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY37.SelectionStart = txtMONEY37.TextLength;
                    txtMONEY37.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY38, an unparsable entry never reaches CalPerTotal. The total is not
        /// recomputed until the box holds a number or is emptied.
        /// </summary>
        private void txtMONEY38_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY38.Text != "")
                {
                    String temp = txtMONEY38.Text.Replace(",", "");
                    txtMONEY38.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY38.SelectionStart = txtMONEY38.TextLength;
                    txtMONEY38.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY39, SelectionLength is set to 0 after SelectionStart to leave a plain caret
        /// with nothing highlighted. The next keystroke then adds to the number instead of
        /// replacing it.
        /// </summary>
        private void txtMONEY39_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY39.Text != "")
                {
                    String temp = txtMONEY39.Text.Replace(",", "");
                    txtMONEY39.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY39.SelectionStart = txtMONEY39.TextLength;
                    txtMONEY39.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// For txtMONEY40, the reformat also ends in CalPerTotal, so every handler from txtMONEY22
        /// to txtMONEY40 feeds the total.
        /// </summary>
        private void txtMONEY40_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMONEY40.Text != "")
                {
                    String temp = txtMONEY40.Text.Replace(",", "");
                    txtMONEY40.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtMONEY40.SelectionStart = txtMONEY40.TextLength;
                    txtMONEY40.SelectionLength = 0;
                }
                CalPerTotal();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Applies the same comma formatting to txtPerTotal but does not call CalPerTotal, so
        /// reformatting the total box does not start another recalculation.
        /// </summary>
        private void txtPerTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPerTotal.Text != "")
                {
                    String temp = txtPerTotal.Text.Replace(",", "");
                    txtPerTotal.Text = String.Format("{0:#,##0}", Convert.ToDouble(temp));
                    txtPerTotal.SelectionStart = txtPerTotal.TextLength;
                    txtPerTotal.SelectionLength = 0;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        #endregion


        #region << 아이디 수동입력옆에 이름 표시 >>

        /// <summary>
        /// Runs when focus leaves the first ID box. Blank or all-space input leaves the box, pID
        /// and txtNAME1 untouched.
        /// </summary>
        private void txtID1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!txtID1.Text.Trim().Equals(""))
                {
                    // Removes every capital "A" anywhere in the text, so "A1024" and "10A24" both
                    // become "1024". Replace is case-sensitive, so a lowercase "a" stays.
                    txtID1.Text = txtID1.Text.Replace("A", "");
                    pID = txtID1.Text;
                    // pID must be set before this call and pNAME read right after it, because
                    // GetinfoByid takes its input and leaves its output only in those shared
                    // fields.
                    GetinfoByid();
                    txtNAME1.Text = pNAME;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Looks up the person whose ID is in pID and leaves the name in pNAME. It returns nothing,
        /// so callers read pNAME once it finishes.
        /// </summary>
        private void GetinfoByid()
        {
            try
            {
                // A blank pID returns before any query and leaves pNAME as it was.
                if (pID.Trim().Equals("")) return;

                DataTable dt = new DataTable();

                // When LanroTec.CASHUSERPDELETEYN is exactly "Y" (case-sensitive), the query reads
                // TableNames.VW_P; otherwise it reads TableNames.PTABLE. Both calls pass the same
                // LanroTec.USEENCYPTOPT, BraneVex.Constants.EVNKEY and pID.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, BraneVex.Constants.EVNKEY, pID, TableNames.VW_P);
                }
                else
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, BraneVex.Constants.EVNKEY, pID, TableNames.PTABLE);
                }

                // No match clears pNAME, so the calling handler blanks that row's name box, and an
                // information message is shown before returning.
                if (dt.Rows.Count == 0)
                {
                    pNAME = "";
                    InformationMessage("입력된 분이 교적에 존재하지 않습니다. 확인 부탁드립니다.");
                    return;
                }

                // Only a single matching row sets pNAME; with two or more rows, pNAME keeps its
                // earlier value. With chkNameDistinct checked, NAMEDISTINCT is appended with no
                // separator, so NAME "AB" and NAMEDISTINCT "2" give "AB2".
                if (dt.Rows.Count == 1)
                {
                    if (chkNameDistinct.Checked)
                        pNAME = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        pNAME = dt.Rows[0]["NAME"].ToString();
                }

            }
            catch (Exception err)
            {
                // A failed query is reported here and not rethrown, and pNAME is left unchanged.
                DisplayError(this.Name, err.Message, err);
            }
        }

        #endregion

        #region << ENTER 이벤트에 따른 이름 연동 >>

        /// <summary>
        /// 수동 입력 1번째줄
        /// </summary>
        private void txtID1_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles only the Enter key in the first ID box, cleaning the ID, looking it up,
            // filling txtNAME1 and moving on.
            try
            {
                // KeyValue 13 and Keys.Return both identify the Enter key, so either test alone
                // would match.
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    // The "A" is removed and written back before the blank check. A box holding
                    // only "A" is emptied and pID becomes "" without a lookup.
                    txtID1.Text = txtID1.Text.Replace("A", "");
                    pID = txtID1.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME1.Text = pNAME;
                        // SendKeys sends a Tab as if typed, moving focus to the next control in
                        // tab order. If txtID1_Leave is attached to this box's Leave event, that
                        // move runs the lookup a second time.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 수동 입력 2번째줄
        /// </summary>
        private void txtID2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the second ID box fills txtNAME2. The cleaned ID stays visible in txtID2,
            // so "A0057" is left as "0057".
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID2.Text = txtID2.Text.Replace("A", "");
                    pID = txtID2.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME2.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 수동 입력 3번째줄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtID3_KeyDown(object sender, KeyEventArgs e)
        {
            // pID is overwritten before the blank check. Pressing Enter on an empty txtID3 sets
            // pID to "" without a lookup and leaves txtNAME3 as it was.
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID3.Text = txtID3.Text.Replace("A", "");
                    pID = txtID3.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME3.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }


        /// <summary>
        /// 수동 입력 4번째줄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtID4_KeyDown(object sender, KeyEventArgs e)
        {
            // txtNAME4 is set from pNAME immediately after GetinfoByid returns, while the shared
            // field still holds the result for txtID4.
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID4.Text = txtID4.Text.Replace("A", "");
                    pID = txtID4.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME4.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// An unknown ID in txtID5 shows the information message and blanks txtNAME5, then still
        /// sends the Tab to the next control.
        /// </summary>
        private void txtID5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID5.Text = txtID5.Text.Replace("A", "");
                    pID = txtID5.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME5.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// With chkNameDistinct checked, txtNAME6 receives the name with its NAMEDISTINCT suffix.
        /// The checkbox is read on each lookup.
        /// </summary>
        private void txtID6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID6.Text = txtID6.Text.Replace("A", "");
                    pID = txtID6.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME6.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Keys other than Enter pass through this handler untouched, so the ID in txtID7 can be
        /// typed normally.
        /// </summary>
        private void txtID7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID7.Text = txtID7.Text.Replace("A", "");
                    pID = txtID7.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME7.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// A lowercase "a" is not removed because String.Replace matches case exactly, so "a123" in
        /// txtID8 is sent to the query as typed.
        /// </summary>
        private void txtID8_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID8.Text = txtID8.Text.Replace("A", "");
                    pID = txtID8.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME8.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Spaces are trimmed only for the blank test; pID keeps them, so " 123" in txtID9 is
        /// looked up with its leading space.
        /// </summary>
        private void txtID9_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID9.Text = txtID9.Text.Replace("A", "");
                    pID = txtID9.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME9.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// The Tab moves focus to whichever control follows txtID10 in tab order, which need not be
        /// txtNAME10 or txtID11.
        /// </summary>
        private void txtID10_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID10.Text = txtID10.Text.Replace("A", "");
                    pID = txtID10.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME10.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }


        /// <summary>
        /// Which source GetinfoByid queries for txtID11 depends on LanroTec.CASHUSERPDELETEYN at
        /// the moment Enter is pressed.
        /// </summary>
        private void txtID11_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID11.Text = txtID11.Text.Replace("A", "");
                    pID = txtID11.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME11.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// A lookup error is reported inside GetinfoByid and not rethrown, so this handler still
        /// writes pNAME to txtNAME12 and sends the Tab.
        /// </summary>
        private void txtID12_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID12.Text = txtID12.Text.Replace("A", "");
                    pID = txtID12.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME12.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// An ID made only of "A" characters, such as "AA", becomes empty after removal. The blank
        /// check then skips both the lookup and the Tab for txtID13.
        /// </summary>
        private void txtID13_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID13.Text = txtID13.Text.Replace("A", "");
                    pID = txtID13.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME13.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// The lookup runs directly on the UI thread, so the form handles no further keys until the
        /// query for txtID14 returns.
        /// </summary>
        private void txtID14_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID14.Text = txtID14.Text.Replace("A", "");
                    pID = txtID14.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME14.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// The cleaned text is written back to txtID15 before the lookup, so the value queried and
        /// the value shown are the same string.
        /// </summary>
        private void txtID15_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID15.Text = txtID15.Text.Replace("A", "");
                    pID = txtID15.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME15.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// The result comes back through pNAME, not a return value; txtNAME16 is set to an empty
        /// string when no row matches.
        /// </summary>
        private void txtID16_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID16.Text = txtID16.Text.Replace("A", "");
                    pID = txtID16.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME16.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// This handler reacts only to Enter. Leaving txtID17 by mouse or by the Tab key does not
        /// run a lookup here.
        /// </summary>
        private void txtID17_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID17.Text = txtID17.Text.Replace("A", "");
                    pID = txtID17.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME17.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }



        /// <summary>
        /// Follows the same steps for txtID18 and txtNAME18: strip "A", set pID, look up, copy
        /// pNAME, then tab on.
        /// </summary>
        private void txtID18_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    txtID18.Text = txtID18.Text.Replace("A", "");
                    pID = txtID18.Text;
                    if (!pID.Trim().Equals(""))
                    {
                        GetinfoByid();
                        txtNAME18.Text = pNAME;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        #endregion
    }
}
