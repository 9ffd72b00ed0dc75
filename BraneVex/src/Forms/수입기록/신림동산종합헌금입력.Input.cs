/*
 * Supports an offering entry form: it clears entry controls, saves and restores the entry settings
 * in the registry, looks up a member by name or ID to fill the identity fields, and filters
 * keystrokes in the ID and money boxes. The registry reader and writer use the same section,
 * OFFERINGTOTALINPUT, and the same key names and stored values, so a change to a key or value in
 * one must be made in the other. The name and ID lookups fill the same set of boxes and labels
 * from a single matching row, and pressing Enter in a box sends Tab so that focus moves on and the
 * Leave lookup runs. Exceptions raised inside each method's try block are shown through
 * DisplayError with the form's name rather than thrown further.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.수입기록 {
    public partial class 신림동산종합헌금입력 : DimodeBaseSDI {
        #region 변경할 부분

        #region  입력기록조회를 위한  함수 2014-08-07
        /// <summary>
        /// Empties the twenty extra-text boxes, txtETC1 through txtETC20; a box added to the form
        /// later must be added here, or it will keep its old text after a clear.
        /// </summary>
        private void ClearEtcControl()
        {
            try
            {
                txtETC1.Text = "";
                txtETC2.Text = "";
                txtETC3.Text = "";
                txtETC4.Text = "";
                txtETC5.Text = "";
                txtETC6.Text = "";
                txtETC7.Text = "";
                txtETC8.Text = "";
                txtETC9.Text = "";
                txtETC10.Text = "";
                txtETC11.Text = "";
                txtETC12.Text = "";
                txtETC13.Text = "";
                txtETC14.Text = "";
                txtETC15.Text = "";
                txtETC16.Text = "";
                txtETC17.Text = "";
                txtETC18.Text = "";
                txtETC19.Text = "";
                txtETC20.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Resets the part, week, count-part and, for cash admins only, count-man combos. Each
        /// combo gets both its Text and its SelectedIndex cleared, so neither typed text nor a list
        /// selection remains.
        /// </summary>
        private void ClearCodeEtc()
        {
            try
            {
                // Only a cash admin has the counter combo cleared; for any other user
                // comboCountMan keeps its current value across a clear.
                if (Constants.Login.IS_CASHADMIN)
                {
                    comboCountMan.Text = "";
                    comboCountMan.SelectedIndex = -1;
                }
                comboPart.Text = "";
                comboWeeks.Text = "";
                comboPart.Text = "";
                comboCountPart.Text = "";
                comboPart.SelectedIndex = -1;
                comboWeeks.SelectedIndex = -1;
                comboPart.SelectedIndex = -1;
                comboCountPart.SelectedIndex = -1;              
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Restores the last saved counter, count part, zero-check option, input order, partner
        /// option and title from the OFFERINGTOTALINPUT registry section; the values it accepts are
        /// the ones SetReistryInformation writes.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                comboCountMan.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,"OFFERINGTOTALINPUT", "COUNTMAN");
                // A blank saved counter name falls back to the logged-in user's name, so the combo
                // is never left blank after loading when a user is logged in.
                if (comboCountMan.Text.Equals(""))
                {
                    comboCountMan.Text = Constants.Login.USERNAME;
                }
                comboCountPart.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "COUNTPART");
                string Chk000 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHK000");
                // Only the exact string "1" checks chk000; "0", any other text or a blank value
                // leaves it unchecked.
                if (Chk000.Equals("1"))
                    chk000.Checked = true;
                else
                    chk000.Checked = false;
                string inputorder = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "INPUTORDER");
                // "1" selects radioType1, while "2" and every other value, including a blank,
                // select radioType2, so radioType2 is the default input order.
                if (inputorder.Equals("1"))
                    radioType1.Checked = true;
                else if ((inputorder).Equals("2"))
                    radioType2.Checked = true;
                else
                    radioType2.Checked = true;

                // The comparison is case-sensitive against "TRUE", which matches what
                // SetReistryInformation writes; a value such as "true" would leave the partner
                // option unchecked.
                if( DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHKPARTNER").Equals("TRUE"))
                    chkPARTNER.Checked = true;
                else
                    chkPARTNER.Checked = false;
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "TITLE");
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Writes the current counter, count part, title and options to the same registry keys that
        /// GetReistryInformation reads, using "1"/"0" for CHK000, "1"/"2" for INPUTORDER and
        /// "TRUE"/"FALSE" for CHKPARTNER.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,"OFFERINGTOTALINPUT", "COUNTMAN", comboCountMan.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,"OFFERINGTOTALINPUT", "COUNTPART", comboCountPart.Text);

                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "TITLE", txtTitle.Text);
                if (chk000.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHK000", "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHK000", "0");
                // INPUTORDER is written only when one of the two radio buttons is checked; if
                // neither is checked, the value saved earlier stays in the registry.
                if (radioType1.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "INPUTORDER", "1");
                if (radioType2.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "INPUTORDER", "2");
                if (chkPARTNER.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHKPARTNER", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHKPARTNER", "FALSE");
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region _create1
        /// <summary>
        /// Runs when focus leaves the name box: it looks the typed name up and, when exactly one
        /// member matches, fills the ID, HID, address, birth, label and partner fields from that
        /// row.
        /// </summary>
        private void txtName_Leave(object sender, System.EventArgs e)
        {
            
            // Called before the try block, so the info labels are cleared on every leave, even
            // when the name is blank and the method returns at once.
            ClearLableInfo();
            
            try
            {
                if (txtName.Text.Trim().Equals(""))
                    return;

                교인선택 pInfo = new 교인선택();
                System.Data.DataTable pTable = new DataTable();
                // Fetches matching members with the form's encryption option and key; the
                // resulting table is expected to carry the ID, NAME, HID, address, BIRTH, CVNAME1,
                // PARTNER and RANGE columns read below.
                pTable = pInfo.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);
                // No match empties only the ID box; HID, address and partner keep whatever they
                // held before.
                if (pTable.Rows.Count == 0)
                {
                    txtId.Text = "";
                    return;
                }

                // Fields are filled only for a single match; with two or more rows nothing is
                // filled and the ID box keeps its earlier value.
                if (pTable.Rows.Count == 1)
                {
                    txtId.Text = pTable.Rows[0]["ID"].ToString();
                    // The name is overwritten with the stored NAME, so what the user typed is
                    // replaced by the record's spelling of the name.
                    txtName.Text = pTable.Rows[0]["NAME"].ToString();
                    txtHid.Text = pTable.Rows[0]["HID"].ToString();
                    // The address is GUGUN, DONG and BUNJI joined by single spaces; for example
                    // "A", "B", "C" gives "A B C", and an empty part leaves a doubled space.
                    txtADDR.Text = pTable.Rows[0]["GUGUN"].ToString()  + " " + pTable.Rows[0]["DONG"].ToString() + " " +  pTable.Rows[0]["BUNJI"].ToString();
                    #region 2015-12-27
                    lblBirth.Text = pTable.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = pTable.Rows[0]["CVNAME1"].ToString() ;
                    lblPartner.Text = pTable.Rows[0]["PARTNER"].ToString() ;
                    // The range label joins RANGE, RANGE1 and RANGE2 with single spaces in the
                    // same way as the address.
                    lblRange.Text = pTable.Rows[0]["RANGE"].ToString() + " " + pTable.Rows[0]["RANGE1"].ToString() + " " +  pTable.Rows[0]["RANGE2"].ToString();
                    #endregion
                    // The partner box is filled only when chkPARTNER is checked; otherwise
                    // txtPartner keeps its current text.
                    if (chkPARTNER.Checked)
                        txtPartner.Text = pTable.Rows[0]["PARTNER"].ToString();
                    
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }            
        }
        /// <summary>
        /// When the name is emptied, the labels and the ID, HID and partner boxes are cleared as
        /// well, so an ID from the previous member does not stay next to a blank name.
        /// </summary>
        private void txtName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    ClearLableInfo();
                    txtId.Text = "";
                    txtHid.Text = "";
                    txtPartner.Text = "";
                    txtHid.Text = "";
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Enter (key value 13) is turned into a Tab keystroke, which moves focus to the next
        /// control and so fires txtName_Leave and its lookup.
        /// </summary>
        private void txtName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Runs when focus leaves the ID box: it looks the member up by ID in the table named by
        /// TableNames.PTABLE and fills the same fields as the name lookup, so the two methods must
        /// be kept in step.
        /// </summary>
        private void txtId_Leave(object sender, System.EventArgs e)
        {
            try
            {
                ClearLableInfo();
                // A blank ID clears HID and returns; the name and address boxes are left as they
                // are.
                if (txtId.Text.Trim().Equals(""))
                {
                    txtHid.Text = "";
                    return;
                }
                교인선택 pInfo = new 교인선택();
                // The lookup uses the same encryption option and key as the name search, so both
                // searches read the data in the same way.
                System.Data.DataTable pTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text,TableNames.PTABLE);
                
                // An unknown ID clears the ID box itself, leaving the user to retype it or search
                // by name.
                if (pTable.Rows.Count == 0)
                {
                    txtId.Text = "";
                    return;
                }

                // Only a single row fills the fields; any other row count leaves them unchanged
                // apart from the labels cleared above.
                if (pTable.Rows.Count == 1)
                {
                    txtId.Text = pTable.Rows[0]["ID"].ToString();
                    txtName.Text = pTable.Rows[0]["NAME"].ToString();
                    txtHid.Text = pTable.Rows[0]["HID"].ToString();
                    txtADDR.Text = pTable.Rows[0]["GUGUN"].ToString() + " " + pTable.Rows[0]["DONG"].ToString() + " " + pTable.Rows[0]["BUNJI"].ToString();
                    #region 2015-12-27
                    lblBirth.Text = pTable.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = pTable.Rows[0]["CVNAME1"].ToString();
                    lblPartner.Text = pTable.Rows[0]["PARTNER"].ToString();
                    lblRange.Text = pTable.Rows[0]["RANGE"].ToString() + " " + pTable.Rows[0]["RANGE1"].ToString() + " " + pTable.Rows[0]["RANGE2"].ToString();
                    #endregion
                    if (chkPARTNER.Checked)
                        txtPartner.Text = pTable.Rows[0]["PARTNER"].ToString();

                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same Enter-to-Tab handling as the name box, so confirming an ID moves focus on and fires
        /// the ID lookup.
        /// </summary>
        private void txtId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                    System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Filters typed characters so that the ID box accepts only digits and Backspace (character
        /// code 8); setting Handled drops every other key.
        /// </summary>
        private void txtId_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// The pattern "[0-9]" is true when the text contains at least one ASCII digit anywhere,
        /// for example "a1" matches and "" does not.
        /// </summary>
        private void txtId_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[0-9]");

                bool dd = r.IsMatch(txtId.Text);
                if (!dd)
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region _create2
        /// <summary>
        /// Each of the ten money boxes, txtMONEY1 to txtMONEY10, has an identical KeyDown and
        /// KeyPress pair; this KeyDown turns Enter into Tab so that amounts can be entered one
        /// after another with the Enter key.
        /// </summary>
        private void txtMONEY1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Accepts only digits and Backspace in the amount box, so signs, separators and decimal
        /// points cannot be typed.
        /// </summary>
        private void txtMONEY1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same Enter-to-Tab handling as txtMONEY1, moving focus to the next control in the tab
        /// order.
        /// </summary>
        private void txtMONEY2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same digit-and-Backspace filter as the other money boxes.
        /// </summary>
        private void txtMONEY2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtMONEY9_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// The last money box follows the same Enter-to-Tab pattern; where focus goes next depends
        /// on the form's tab order.
        /// </summary>
        private void txtMONEY10_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same digit-and-Backspace filter; a new money box needs its own copy of this handler and
        /// of the KeyDown handler.
        /// </summary>
        private void txtMONEY10_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // 한자리 숫자와 백스페이스만 입력받는다. 
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #endregion
    }
}
