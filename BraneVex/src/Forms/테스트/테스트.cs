/*
 * Two click handlers rewrite text boxes in place: one flips the sign of a percentage in
 * txtBALANCE, the other sets txtIGAP to txtIHEAP as a percentage of txtIBEFORE.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.테스트
{
    public partial class 테스트 : DimodeBaseSDI
    {
        private DimodeTextBox txtBALANCE;
        private DimodeButton btnRangeSearch;
        private DimodeTextBox txtIHEAP;
        private DimodeTextBox txtIAFTER;
        private DimodeTextBox txtIBEFORE;
        private DimodeButton dimodeButton1;
        private DimodeTextBox txtIGAP;
        private System.ComponentModel.IContainer components = null;

        public 테스트()
        {
            InitializeComponent();
        }

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            Decimal decResult = 0;

            // Empty, "0" and "0.00" are left unchanged, so a zero balance never becomes "-0%".
            if (!txtBALANCE.Text.Equals("")
                && !txtBALANCE.Text.Equals("0")
                && !txtBALANCE.Text.Equals("0.00"))
            {
                // The "%" is stripped before parsing, so "12.5%" becomes -12.5 and is shown as
                // "-12.5%"; text that is not a number then makes Convert.ToDecimal throw.
                decResult = Convert.ToDecimal(txtBALANCE.Text.Replace("%", "")) * -1;
                txtBALANCE.Text = string.Format("{0:#,##0.##}", decResult) + "%";
            }
        }

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            // An empty or zero base clears the result instead of dividing.
            if (!txtIBEFORE.Text.Equals("")
                && !txtIBEFORE.Text.Equals("0")
                && Convert.ToDecimal(txtIBEFORE.Text) != 0)
            {
                Decimal decResult = 0;
                if (txtIHEAP.Text.Equals("")
                    || txtIHEAP.Text.Equals("0")
                    || txtIHEAP.Text.Equals("0.00"))
                {
                    // An empty or zero txtIHEAP gives 0, which the check below turns into an empty
                    // box.
                    decResult = (Convert.ToDecimal(0) * 100) / Convert.ToDecimal(txtIBEFORE.Text);
                    txtIGAP.Text = string.Format("{0:#,##0}", decResult);
                }
                else
                {
                    // For example, txtIHEAP 50 and txtIBEFORE 200 give 25, shown with no decimals.
                    decResult = (Convert.ToDecimal(txtIHEAP.Text) * 100) / Convert.ToDecimal(txtIBEFORE.Text);
                    txtIGAP.Text = string.Format("{0:#,##0}", decResult);
                }

                // A zero percentage is shown as an empty box instead of "0".
                if (txtIGAP.Text.Equals("0") || txtIGAP.Text.Equals("0.00"))
                {
                    txtIGAP.Text = "";
                }
            }
            else
            {
                txtIGAP.Text = "";
            }
        }
    }
}
