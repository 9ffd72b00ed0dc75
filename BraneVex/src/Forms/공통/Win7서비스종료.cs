/*
 * Displays a fixed window; clicking its label records today's date in a registry profile entry,
 * then hides the window.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.공통
{
    public partial class Win7서비스종료 : Form
    {
        public Win7서비스종료()
        {
            InitializeComponent();
        }

        private void dimodeLabel1_Click(object sender, EventArgs e)
        {
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "Win7", "15days", DateTime.Now.ToString("yyyy-MM-dd"));

            // Hide leaves the form undisposed and reusable.
            this.Hide();
        }
    }
}
