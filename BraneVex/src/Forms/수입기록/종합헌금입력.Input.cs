/*
 * Code behind a data-entry form. It empties the twenty ETC text boxes and the combo boxes, and it
 * saves and reloads the form's settings under the "OFFERINGTOTALINPUT" section through
 * DimodeRegistry. When focus leaves the name or ID box, it looks the person up and fills the ID,
 * HID, address, partner and info labels. It also turns Enter into Tab and lets the numeric boxes
 * accept only digits and backspace. Each method catches its own exceptions and hands them to
 * base.DisplayError, so a failure shows a message instead of reaching the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;
using FastReport;
using Newtonsoft.Json;

namespace BraneVex.Forms.수입기록
{
  public partial class 종합헌금입력 : DimodeBaseSDI
  {
    /// <summary>
    /// Empties txtETC1 through txtETC20 by setting each Text to an empty string, one box at a time
    /// in that order.
    /// </summary>
    private void ClearEtcControl()
    {
      try
      {
        this.txtETC1.Text = "";
        this.txtETC2.Text = "";
        this.txtETC3.Text = "";
        this.txtETC4.Text = "";
        this.txtETC5.Text = "";
        this.txtETC6.Text = "";
        this.txtETC7.Text = "";
        this.txtETC8.Text = "";
        this.txtETC9.Text = "";
        this.txtETC10.Text = "";
        this.txtETC11.Text = "";
        this.txtETC12.Text = "";
        this.txtETC13.Text = "";
        this.txtETC14.Text = "";
        this.txtETC15.Text = "";
        this.txtETC16.Text = "";
        this.txtETC17.Text = "";
        this.txtETC18.Text = "";
        this.txtETC19.Text = "";
        this.txtETC20.Text = "";
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Clears both the typed text and the selection of the combo boxes. Setting SelectedIndex to -1
    /// leaves no item chosen, while setting Text clears anything typed that matches no item.
    /// </summary>
    private void ClearCodeEtc()
    {
      try
      {
        // The count-man combo is cleared only for cash admins. For other users it keeps its
        // current value.
        if (Constants.Login.IS_CASHADMIN)
        {
          this.comboCountMan.Text = "";
          this.comboCountMan.SelectedIndex = -1;
        }

        this.comboPart.Text = ""; this.comboWeeks.Text = ""; this.comboPart.Text = ""; this.comboCountPart.Text = "";
        this.comboPart.SelectedIndex = -1; this.comboWeeks.SelectedIndex = -1; this.comboPart.SelectedIndex = -1; this.comboCountPart.SelectedIndex = -1;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }
    /// <summary>
    /// Restores the form's saved settings from the "OFFERINGTOTALINPUT" section, reading the same
    /// keys that SetReistryInformation writes.
    /// </summary>
    private void GetReistryInformation()
    {
      try
      {
        this.comboCountMan.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "COUNTMAN");

        // An empty stored count man falls back to the logged-in user's name, so the box is never
        // blank after loading.
        if (this.comboCountMan.Text.Equals(""))
        {
          this.comboCountMan.Text = Constants.Login.USERNAME;
        }
        this.comboCountPart.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "COUNTPART");
        string chk000String = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHK000");

        // Only the exact string "1" checks chk000. Any other stored value leaves it unchecked.
        if (chk000String.Equals("1"))
          this.chk000.Checked = true;
        else
          this.chk000.Checked = false;

        string inputorderString = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "INPUTORDER");

        // "1" selects radioType1. "2" and every other value, including an empty one, select
        // radioType2, which makes it the default order.
        if (inputorderString.Equals("1"))
          this.radioType1.Checked = true;
        else if (inputorderString.Equals("2"))
          this.radioType2.Checked = true;
        else
          this.radioType2.Checked = true;

        // The comparison is exact and case-sensitive. It matches the "TRUE" that
        // SetReistryInformation writes, and any other text unchecks the box.
        if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHKPARTNER").Equals("TRUE"))
          this.chkPARTNER.Checked = true;
        else
          this.chkPARTNER.Checked = false;

        this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "TITLE");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }
    /// <summary>
    /// Writes the current settings back to the registry, so GetReistryInformation can restore them
    /// the next time the form loads.
    /// </summary>
    private void SetReistryInformation()
    {
      try
      {
        DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "COUNTMAN", this.comboCountMan.Text);
        DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "COUNTPART", this.comboCountPart.Text);
        DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "TITLE", this.txtTitle.Text);

        // chk000 is stored as "1" or "0", the same values GetReistryInformation tests for.
        if (this.chk000.Checked)
          DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHK000", "1");
        else
          DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHK000", "0");

        // INPUTORDER is written only for the radio button that is checked. If neither is checked,
        // the value already in the registry stays as it was.
        if (this.radioType1.Checked)
          DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "INPUTORDER", "1");
        if (this.radioType2.Checked)
          DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "INPUTORDER", "2");

        if (this.chkPARTNER.Checked)
          DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHKPARTNER", "TRUE");
        else
          DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTOTALINPUT", "CHKPARTNER", "FALSE");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// When focus leaves the name box, this looks up people by the typed name. Exactly one match
    /// fills the person fields and moves focus to the first amount box.
    /// </summary>
    private void txtName_Leave(object sender, EventArgs e)
    {
      // The info labels are cleared first, so earlier details never stay on screen during a new
      // search, including when the name box is blank.
      this.ClearLableInfo();
      try
      {
        if (this.txtName.Text.Trim().Equals(""))
          return;
        // Detaches this handler while the lookup and the focus change below run, so leaving the
        // box again in the middle of the work does not start a second lookup. Every path that
        // completes normally attaches it again.
        this.txtName.Leave -= new EventHandler(this.txtName_Leave);
        교인선택 교인선택 = new 교인선택();
        DataTable personInfomationDataTable = 교인선택.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, false);

        // With no match, the typed name stays but the ID is cleared. The handler is attached again
        // before the early return, so the next leave still searches.
        if (personInfomationDataTable.Rows.Count == 0)
        {
          this.txtId.Text = "";
          this.txtName.Leave += new EventHandler(this.txtName_Leave);
          return;
        }
        else if (personInfomationDataTable.Rows.Count == 1)
        {
          // With one match, the ID and name are replaced by the stored values, so a partly typed
          // name is corrected to the full stored one.
          this.txtId.Text = personInfomationDataTable.Rows[0]["ID"].ToString();
          this.txtName.Text = personInfomationDataTable.Rows[0]["NAME"].ToString();
          this.txtHid.Text = personInfomationDataTable.Rows[0]["HID"].ToString();
          // The address joins GUGUN, DONG and BUNJI with single spaces. An empty middle part
          // leaves two spaces together, for example "A  C".
          this.txtADDR.Text = personInfomationDataTable.Rows[0]["GUGUN"].ToString() + " " + personInfomationDataTable.Rows[0]["DONG"].ToString() + " " + personInfomationDataTable.Rows[0]["BUNJI"].ToString();
          this.lblBirth.Text = personInfomationDataTable.Rows[0]["BIRTH"].ToString();
          this.lblCvname.Text = personInfomationDataTable.Rows[0]["CVNAME1"].ToString();
          this.lblPartner.Text = personInfomationDataTable.Rows[0]["PARTNER"].ToString();
          // The range label joins RANGE, RANGE1 and RANGE2 with single spaces, the same way the
          // address is built.
          this.lblRange.Text = personInfomationDataTable.Rows[0]["RANGE"].ToString() + " " + personInfomationDataTable.Rows[0]["RANGE1"].ToString() + " " + personInfomationDataTable.Rows[0]["RANGE2"].ToString();
          // lblPartner always shows the partner, but txtPartner is filled only when chkPARTNER is
          // checked.
          if (this.chkPARTNER.Checked)
            this.txtPartner.Text = personInfomationDataTable.Rows[0]["PARTNER"].ToString();
        }
        // This is also reached when more than one person matches. In that case no fields are
        // filled, but focus still moves to the first amount box.
        this.txtMONEY1.Focus();
        this.txtName.Leave += new EventHandler(this.txtName_Leave);
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Acts only when the name becomes empty or only whitespace. It then clears the labels, ID, HID
    /// and partner, so details of an earlier person don't stay next to a blank name.
    /// </summary>
    private void txtName_TextChanged(object sender, EventArgs e)
    {
      try
      {
        if (!this.txtName.Text.Trim().Equals(""))
          return;
        this.ClearLableInfo();
        this.txtId.Text = "";
        this.txtHid.Text = "";
        this.txtPartner.Text = "";
        this.txtHid.Text = "";
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Key value 13 is Enter. Sending Tab moves focus on, which raises txtName_Leave and runs the
    /// lookup.
    /// </summary>
    private void txtName_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Looks the person up by ID when focus leaves the ID box and fills the same fields as the name
    /// lookup. Unlike the name lookup, it neither detaches its handler nor moves focus.
    /// </summary>
    private void txtId_Leave(object sender, EventArgs e)
    {
      try
      {
        this.ClearLableInfo();
        // A blank ID clears only the HID. The name and other fields stay as they are.
        if (this.txtId.Text.Trim().Equals(""))
        {
          this.txtHid.Text = "";
        }
        else
        {
          교인선택 교인선택 = new 교인선택();
          DataTable pinfoByid = PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, IxveNix.Win.Constants.TableNames.PTABLE);

          // An ID with no match is cleared, so an unknown number is not left in the box.
          if (pinfoByid.Rows.Count == 0)
          {
            this.txtId.Text = "";
          }
          else if (pinfoByid.Rows.Count == 1)
          {
            // The row's own ID value is written back, along with the name, HID, address and
            // labels.
            this.txtId.Text = pinfoByid.Rows[0]["ID"].ToString();
            this.txtName.Text = pinfoByid.Rows[0]["NAME"].ToString();
            this.txtHid.Text = pinfoByid.Rows[0]["HID"].ToString();
            this.txtADDR.Text = pinfoByid.Rows[0]["GUGUN"].ToString() + " " + pinfoByid.Rows[0]["DONG"].ToString() + " " + pinfoByid.Rows[0]["BUNJI"].ToString();
            this.lblBirth.Text = pinfoByid.Rows[0]["BIRTH"].ToString();
            this.lblCvname.Text = pinfoByid.Rows[0]["CVNAME1"].ToString();
            this.lblPartner.Text = pinfoByid.Rows[0]["PARTNER"].ToString();
            this.lblRange.Text = pinfoByid.Rows[0]["RANGE"].ToString() + " " + pinfoByid.Rows[0]["RANGE1"].ToString() + " " + pinfoByid.Rows[0]["RANGE2"].ToString();
            // As in the name lookup, txtPartner is filled only when chkPARTNER is checked.
            if (this.chkPARTNER.Checked)
              this.txtPartner.Text = pinfoByid.Rows[0]["PARTNER"].ToString();
          }
        }
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves to the next control, which raises txtId_Leave and runs the ID lookup.
    /// </summary>
    private void txtId_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the ID box. Setting Handled keeps any other typed character
    /// out of the text.
    /// </summary>
    private void txtId_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Backspace arrives as '\b' in KeyPress, so it must be allowed explicitly, or typed digits
        // could not be deleted.
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    private void txtId_TextChanged(object sender, EventArgs e)
    {
      try
      {
        if (!Regex.IsMatch(this.txtId.Text, "[0-9]"))
        {
          return;
        }
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter in the first amount box moves focus to the next control, the same Enter-to-Tab step
    /// used by the name and ID boxes.
    /// </summary>
    private void txtMONEY1_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the amount box. This rules out minus signs, decimal points
    /// and group separators in typed input.
    /// </summary>
    private void txtMONEY1_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the second amount box, the same way as the other boxes.
    /// </summary>
    private void txtMONEY2_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Typed input in the second amount box is limited to digits and backspace.
    /// </summary>
    private void txtMONEY2_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the third amount box.
    /// </summary>
    private void txtMONEY3_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the third amount box.
    /// </summary>
    private void txtMONEY3_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the fourth amount box.
    /// </summary>
    private void txtMONEY4_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the fourth amount box.
    /// </summary>
    private void txtMONEY4_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the fifth amount box.
    /// </summary>
    private void txtMONEY5_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the fifth amount box.
    /// </summary>
    private void txtMONEY5_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the sixth amount box.
    /// </summary>
    private void txtMONEY6_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the sixth amount box.
    /// </summary>
    private void txtMONEY6_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the seventh amount box.
    /// </summary>
    private void txtMONEY7_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the seventh amount box.
    /// </summary>
    private void txtMONEY7_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the eighth amount box.
    /// </summary>
    private void txtMONEY8_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the eighth amount box.
    /// </summary>
    private void txtMONEY8_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the ninth amount box.
    /// </summary>
    private void txtMONEY9_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the ninth amount box.
    /// </summary>
    private void txtMONEY9_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter moves on from the tenth amount box, the last one handled here.
    /// </summary>
    private void txtMONEY10_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyValue != 13)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Only digits and backspace reach the tenth amount box. Every other typed character is marked
    /// handled and dropped.
    /// </summary>
    private void txtMONEY10_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
          return;
        e.Handled = true;
      }
      catch (Exception ex)
      {
        base.DisplayError(base.Name, ex.Message, ex);
      }
      finally
      {
      }
    }
  }
}
