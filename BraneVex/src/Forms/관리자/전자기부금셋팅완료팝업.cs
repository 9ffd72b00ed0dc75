/*
 * Shows a notice once donation receipt setup is finished, and reads no database. Clicking the
 * panel image opens the CS_AD_URL3 page from LanroTec. The opt-out label writes the Tax2 NoShow
 * flag to the registry and then hides the form. The close label only hides it. None of the
 * handlers depends on state left by another, so they can run in any order.
 */
namespace BraneVex.Forms.관리자
{
    using CodeVendor.Controls;
    using IxveNix.Win;
    using Constants = BraneVex.Constants;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.CaldalixUtils;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Notice shown once electronic donation receipt setup is finished. Its link is a URL taken
    /// from LanroTec, with no church id appended.
    /// </summary>
    public class 전자기부금셋팅완료팝업 : CaldalixBaseSDI
    {
        private Button button1;
        private CaldalixLabel caldalixLabel1;
        private CaldalixPanel caldalixPanel1;
        private CaldalixLabel lblClose;
        public string _mngChurchId = string.Empty;
        public string _mngChurchIdEnc = string.Empty;
        private string c_env = string.Empty;
        private IContainer components = null;

        public 전자기부금셋팅완료팝업()
        {
            this.InitializeComponent();
        }

        private void 전자기부금셋팅완료_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The URL is read from LanroTec at click time, so a value set there after the form was
        /// built is still the one opened.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string url = LanroTec.CS_AD_URL3;
            Process.Start(url);
        }

        private void caldalixLabel1_Click(object sender, EventArgs e)
        {
            // The "Tax2" key keeps this opt-out separate from the application notice, which writes
            // "Tax1".
            CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "Tax2", "NoShow", "Y");
            // Hide keeps the form instance alive, so the caller can show it again.
            this.Hide();
        }

        /// <summary>
        /// Hides the form without writing to the registry, so no opt-out is recorded.
        /// </summary>
        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void caldalixPanel1_Click(object sender, EventArgs e)
        {
            // button1 is created hidden, so clicking the panel image is how the user reaches this
            // page.
            string url = LanroTec.CS_AD_URL3;
            Process.Start(url);
        }

        private void caldalixPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two labels go into caldalixGroupBoxFill1, not the panel, and sit in the strip below
        /// it. The panel ends at 0x1dd (477), both labels start at y 0x1e3 (483), and the client
        /// area is 0x1fe (510) high.
        /// </summary>
        private void InitializeComponent()
        {
            this.caldalixLabel1 = new CaldalixLabel();
            this.lblClose = new CaldalixLabel();
            this.caldalixPanel1 = new CaldalixPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixPanel1.SuspendLayout();
            base.SuspendLayout();
            this.caldalixGroupBoxFill1.BackgroundGradientColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.caldalixGroupBoxFill1.Controls.Add(this.lblClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixPanel1);
            this.caldalixGroupBoxFill1.Size = new Size(0x1c4, 0x1fe);
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = Color.Transparent;
            this.caldalixLabel1.Font = new Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.caldalixLabel1.ForeColor = SystemColors.ButtonHighlight;
            this.caldalixLabel1.Location = new Point(6, 0x1e3);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new Size(0x67, 0x0f);
            this.caldalixLabel1.TabIndex = 2;
            this.caldalixLabel1.Text = "[ 다시 보지 않기 ]";
            this.caldalixLabel1.Click += new EventHandler(this.caldalixLabel1_Click);
            this.lblClose.AutoSize = true;
            this.lblClose.BackColor = Color.Transparent;
            this.lblClose.Font = new Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.lblClose.ForeColor = SystemColors.ButtonHighlight;
            this.lblClose.Location = new Point(0x185, 0x1e3);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new Size(0x33, 0x0f);
            this.lblClose.TabIndex = 3;
            this.lblClose.Text = "[ 닫 기 ]";
            this.lblClose.Click += new EventHandler(this.lblClose_Click);
            this.caldalixPanel1.BackgroundImage = Properties.Resources.TaxDonation2_1;
            this.caldalixPanel1.Controls.Add(this.button1);
            this.caldalixPanel1.Location = new Point(0, 0);
            this.caldalixPanel1.Name = "caldalixPanel1";
            this.caldalixPanel1.Size = new Size(0x1c4, 0x1dd);
            this.caldalixPanel1.TabIndex = 0;
            this.caldalixPanel1.Click += new EventHandler(this.caldalixPanel1_Click);
            this.caldalixPanel1.Paint += new PaintEventHandler(this.caldalixPanel1_Paint);
            this.button1.BackgroundImage = Properties.Resources.billbutton;
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(0x19c, 0x15c);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0xa9, 0x31);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1c4, 0x1fe);
            base.Name = "전자기부금셋팅완료팝업";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "전자기부금셋팅완료";
            base.Load += new EventHandler(this.전자기부금셋팅완료_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            this.caldalixPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
