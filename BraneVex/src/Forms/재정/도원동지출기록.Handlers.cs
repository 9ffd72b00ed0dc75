/*
 * Implements the spending-entry form's input handlers: a budget check when the amount box loses
 * focus, drop-down shortcuts for the code combo, and a pair of unit checkboxes, plus disposal. The
 * two checkboxes cut trailing digits off txtMoney and show them as a suffix in txt000, and append
 * them back as zeros when unchecked. Checking either one unchecks the other, which runs the
 * other's handler first and restores its suffix before any digits are cut.
 */
using System;
using System.Data;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.재정
{
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        private void txtMoney_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // A null selection makes the cast yield null, so the budget check below is
                // skipped.
                var drv = (DataRowView)comboInputCode.SelectedItem;
                if (chkBudget.Checked)
                {
                    if (drv != null)
                    {
                        var incomeCode = txtCode.Text.Trim();
                        var ctrlFreeCode = Constants.Cash.BEFORECONTROLFREE;
                        // Codes that ixistControlCode matches in the BEFORECONTROLFREE list are
                        // exempt from the budget limit.
                        var ixistCodeFlag = DimodeUtils.CashCode.ixistControlCode(ctrlFreeCode, incomeCode);
                        //수입항목중 예외 항목에 포함되어 있는 항목은 넘어간다
                        if (!ixistCodeFlag)
                        {
                            // The message only informs; the return ends the handler but does not
                            // stop focus from leaving or clear the amount.
                            if (isOverBefore())
                            {
                                InformationMessage("입력하시고자 하시는 항목의 지출 금액은 예산안을 초과합니다.");
                                return;
                            }                            
                        }
                    }                    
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
        
        private void comboInputCode_Click(object sender, System.EventArgs e)
        {
            // Only in the matching C_ENV environment does a single click open the list; elsewhere
            // a double click is needed.
            if (LanroTec.C_ENV.Equals("djfgc"))
            {
                comboInputCode.DroppedDown = true;
            }
        }

        private void comboInputCode_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            comboInputCode.DroppedDown = true;
        }

        private void chk000_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (chk000.Checked)
                    chk0000.Checked = false;
                var length = txtMoney.Text.Replace(",", "").Length;
                var txtValue = txtMoney.Text.Replace(",", "");
                if (chk000.Checked)
                {
                    // Example: "12,345" becomes "12345", length 5, so txtMoney becomes "12" and
                    // txt000 shows ",000". With three digits or fewer the text is left as typed.
                    if (length > 3)
                    {
                        txtMoney.Text = txtValue.Substring(0, length - 3);
                        txt000.Text = ",000";
                    }
                    else
                    {
                        txt000.Text = ",000";
                    }
                }
                else
                {
                    // Only a displayed ",000" suffix is appended back, as zeros: the "12" above
                    // becomes "12000", not the original 12345.
                    if (txt000.Text.Equals(",000"))
                    {
                        txtMoney.Text = txtMoney.Text + "000";
                        txt000.Text = "";
                    }
                    else
                    {
                        txt000.Text = "";
                    }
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

        private void chk0000_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (chk0000.Checked)
                    chk000.Checked = false;
                var length = txtMoney.Text.Replace(",", "").Length;
                var txtValue = txtMoney.Text.Replace(",", "");
                if (chk0000.Checked)
                {
                    // Same scheme with four digits: "123456" becomes "12" with "0000" shown.
                    if (length > 4)
                    {
                        txtMoney.Text = txtValue.Substring(0, length - 4);
                        txt000.Text = "0000";
                    }
                    else
                    {
                        txt000.Text = "0000";
                    }
                }
                else
                {
                    // Unchecking appends "0000" only if the suffix is still showing, so "12"
                    // becomes "120000".
                    if (txt000.Text.Equals("0000"))
                    {
                        txtMoney.Text = txtMoney.Text + "0000";
                        txt000.Text = "";
                    }
                    else
                    {
                        txt000.Text = "";
                    }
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
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items and may be null when the form has none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
