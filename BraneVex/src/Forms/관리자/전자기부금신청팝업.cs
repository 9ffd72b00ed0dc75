/*
 * Shows a notice inviting the church to apply for donation receipts. On load it reads
 * LanroTec.C_ENV and looks up the matching mngChurchID in V5CHURCHINFO. It then has the database
 * encrypt that id and keeps both values in public fields. Clicking the panel opens the apply page
 * with the encrypted id as churchId. The opt-out label writes Tax1 NoShow to the registry and
 * hides the form, and the close label only hides it. The link handlers read _mngChurchIdEnc, so
 * they carry the id only once Load has run both queries.
 */
namespace BraneVex.Forms.관리자
{
    using CodeVendor.Controls;
    using IxveNix.DataAccess;
    using IxveNix.Win;
    using Constants = BraneVex.Constants;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.CaldalixUtils;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Notice inviting the church to apply for electronic donation receipts. Its links carry the
    /// church id in encrypted form.
    /// </summary>
    public class 전자기부금신청팝업 : CaldalixBaseSDI
    {
        private Button button1;
        private CaldalixLabel caldalixLabel1;
        private CaldalixPanel caldalixPanel1;
        private CaldalixLabel lblClose;
        /// <summary>
        /// Both ids stay empty unless their query returns exactly one row. The link handlers read
        /// the encrypted id as it stands at click time.
        /// </summary>
        public string _mngChurchId = string.Empty;
        public string _mngChurchIdEnc = string.Empty;
        private string c_env = string.Empty;
        private IContainer components = null;

        public 전자기부금신청팝업()
        {
            this.InitializeComponent();
        }

        private void 전자기부금신청팝업_Load(object sender, EventArgs e)
        {
            // With an empty C_ENV both lookups are skipped, and the link opens with churchId left
            // empty.
            this.c_env = LanroTec.C_ENV;
            if (!this.c_env.Equals(""))
            {
                DateTime now = DateTime.Now;
                string strQuery = " SELECT  mngChurchID FROM  V5CHURCHINFO WHERE cChurchID = @cChurchID";
                DataSet dataSet = new DataSet();
                SQLDataHelper.GetDataSet(ref dataSet, "CaldalixWChurch", strQuery, new SqlParameter[] { new SqlParameter("@cChurchID", this.c_env) }, CommandType.Text, "", "");
                // Only a single matching row is taken. Zero or several rows leave _mngChurchId
                // empty.
                if (dataSet.Tables[0].Rows.Count == 1)
                {
                    this._mngChurchId = dataSet.Tables[0].Rows[0]["mngChurchID"].ToString();
                }
                // Clear removes the rows from every table in the DataSet but keeps the tables. The
                // second query then reuses the same DataSet without the first query's row in it.
                dataSet.Clear();
                // This query must run after the one above, because it encrypts the id that query
                // found. The encryption is done by the database function, not in client code.
                strQuery = " SELECT DBO.usrEncript(@mngChurchId) AS mngChurchIdEnc";
                // This still runs when the first query found no single row, and then it passes the
                // empty id to the database function.
                SQLDataHelper.GetDataSet(ref dataSet, "CaldalixWChurch", strQuery, new SqlParameter[] { new SqlParameter("@mngChurchId", this._mngChurchId) }, CommandType.Text, "", "");
                if (dataSet.Tables[0].Rows.Count == 1)
                {
                    this._mngChurchIdEnc = dataSet.Tables[0].Rows[0]["mngChurchIdEnc"].ToString();
                }
                dataSet.Clear();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The encrypted value is appended as is, with no URL escaping.
            Process.Start("https://portal.example/Page/Index/88876/?act=apply&churchId=" + _mngChurchIdEnc);
        }

        private void caldalixLabel1_Click(object sender, EventArgs e)
        {
            // The "Tax1" key is kept apart from the "Tax2" key used by the setup-complete notice.
            CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "Tax1", "NoShow", "Y");
            this.Hide();
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            // Only hides the form. Unlike the opt-out label, it writes nothing to the registry.
            this.Hide();
        }

        private void caldalixPanel1_Click(object sender, EventArgs e)
        {
            // Opens the same page as button1. Because button1 is hidden, this panel click is the
            // working path.
            Process.Start("https://portal.example/Page/Index/88876/?act=apply&churchId=" + _mngChurchIdEnc);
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
        /// The panel is 0x191 (401) high inside a client area 430 high. The labels at y 0x196 (406)
        /// and 405 therefore lie in the strip below the image. button1 at y 340 lies on the panel
        /// but starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.caldalixPanel1 = new CaldalixPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.caldalixLabel1 = new CaldalixLabel();
            this.lblClose = new CaldalixLabel();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixPanel1.SuspendLayout();
            base.SuspendLayout();
            this.caldalixGroupBoxFill1.BackgroundGradientColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.caldalixGroupBoxFill1.Controls.Add(this.lblClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixPanel1);
            this.caldalixGroupBoxFill1.Size = new  Size(0x1c4, 430);
            this.caldalixPanel1.BackgroundImage = Properties.Resources.TaxDonation1;
            this.caldalixPanel1.Controls.Add(this.button1);
            this.caldalixPanel1.Location = new Point(0, 0);
            this.caldalixPanel1.Name = "caldalixPanel1";
            this.caldalixPanel1.Size = new Size(0x1c4, 0x191);
            this.caldalixPanel1.TabIndex = 0;
            this.caldalixPanel1.Click += new EventHandler(this.caldalixPanel1_Click);
            this.button1.BackgroundImage = Properties.Resources.billbutton;
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(0x17a, 340);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0xa9, 0x31);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = Color.Transparent;
            this.caldalixLabel1.Font = new Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.caldalixLabel1.ForeColor = SystemColors.ButtonHighlight;
            this.caldalixLabel1.Location = new Point(8, 0x196);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new Size(0x67, 0x0f);
            this.caldalixLabel1.TabIndex = 2;
            this.caldalixLabel1.Text = "[ 다시 보지 않기 ]";
            this.caldalixLabel1.Click += new EventHandler(this.caldalixLabel1_Click);
            this.lblClose.AutoSize = true;
            this.lblClose.BackColor = Color.Transparent;
            this.lblClose.Font = new Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.lblClose.ForeColor = SystemColors.ButtonHighlight;
            this.lblClose.Location = new Point(390, 405);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new Size(0x37, 0x0f);
            this.lblClose.TabIndex = 3;
            this.lblClose.Text = "[ 닫 기 ] ";
            this.lblClose.Click += new EventHandler(this.lblClose_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1c4, 430);
            base.Name = "전자기부금신청팝업";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "전자기부금신청팝업";
            base.Load += new EventHandler(this.전자기부금신청팝업_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            this.caldalixPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
