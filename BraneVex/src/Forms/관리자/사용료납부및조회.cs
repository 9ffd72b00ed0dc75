/*
 * Shows a small billing notice window whose button opens a billing web page for the current
 * church. On load, the church code from LanroTec.C_ENV is mapped to a managing church id, and that
 * id is passed through the database function DBO.usrEncript. The button appends the resulting
 * value as the churchId query parameter. Clicking the label writes today's date and a flag to the
 * registry, then hides the window.
 */
namespace BraneVex.Forms.관리자
{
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

    public class 사용료납부및조회 : CaldalixBaseSDI
    {
        private CaldalixPanel caldalixPanel1;
        private Button button1;
        private CaldalixLabel caldalixLabel1;
        /// <summary>
        /// Both ids stay empty unless the load queries each return exactly one row, and the button
        /// sends only the encoded id.
        /// </summary>
        public string _mngChurchId = string.Empty;
        public string _mngChurchIdEnc = string.Empty;
        private string c_env = string.Empty;
        private IContainer components = null;

        public 사용료납부및조회()
        {
            this.InitializeComponent();
        }

        private void 사용료납부및조회_Load(object sender, EventArgs e)
        {
            // Places the window's bottom edge at mid-screen height: with a 1080-pixel screen and a
            // 400-pixel form, the top is 540 - 400 = 140.
            base.Location = new Point(100, Screen.PrimaryScreen.Bounds.Height / 2 - base.Size.Height / 1);
            this.c_env = LanroTec.C_ENV;
            // An empty code skips both queries, so the button then opens the page with an empty
            // churchId.
            if (!this.c_env.Equals(""))
            {
                DateTime now = DateTime.Now;
                string strQuery = " SELECT  mngChurchID FROM  V5CHURCHINFO WHERE cChurchID = @cChurchID";
                DataSet dataSet = new DataSet();
                SQLDataHelper.GetDataSet(ref dataSet, "CaldalixWChurch", strQuery, new SqlParameter[] { new SqlParameter("@cChurchID", this.c_env) }, CommandType.Text, "", "");
                // Zero or several matching rows leave _mngChurchId unchanged.
                if (dataSet.Tables[0].Rows.Count == 1)
                {
                    this._mngChurchId = dataSet.Tables[0].Rows[0]["mngChurchID"].ToString();
                }
                // Clear empties the rows so the next query does not read the old result.
                dataSet.Clear();
                strQuery = " SELECT DBO.usrEncript(@mngChurchId) AS mngChurchIdEnc";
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
            // Unlike the donation notices, this button is visible, and the panel here has no click
            // handler.
            // the billing address is a setting (App.config BillUrl), the fixed one when it is not set
            Process.Start((System.Configuration.ConfigurationManager.AppSettings["BillUrl"] ?? "https://bill.portal.example/") + "?churchId=" + _mngChurchIdEnc);
        }

        private void caldalixLabel1_Click(object sender, EventArgs e)
        {
            // Stores the date as eight digits, year-month-day, under the Bill key, together with
            // OneDayChk set to 1.
            CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "Bill", "OneDay", DateTime.Now.ToString("yyyyMMdd"));
            CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "Bill", "OneDayChk", "1");

            // Hide keeps the form object alive rather than disposing it.
            this.Hide();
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
        /// The Load handler is wired here, so the id lookups run when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.caldalixPanel1 = new CaldalixPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.caldalixLabel1 = new CaldalixLabel();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixPanel1.SuspendLayout();
            base.SuspendLayout();
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixPanel1);
            this.caldalixGroupBoxFill1.Size = new Size(0xf5, 0x16c);
            this.caldalixPanel1.BackgroundImage = Properties.Resources.NewBill;
            this.caldalixPanel1.Controls.Add(this.caldalixLabel1);
            this.caldalixPanel1.Controls.Add(this.button1);
            this.caldalixPanel1.Location = new Point(0, 0);
            this.caldalixPanel1.Name = "caldalixPanel1";
            this.caldalixPanel1.Size = new Size(0xf6, 0x16c);
            this.caldalixPanel1.TabIndex = 0;
            this.button1.BackgroundImage = Properties.Resources.billbutton;
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(0x2d, 0xdf);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x9e, 0x31);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = Color.Transparent;
            this.caldalixLabel1.Font = new Font("맑은 고딕", 7.9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.caldalixLabel1.Location = new Point(0x60, 0x15f);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new Size(0x94, 13);
            this.caldalixLabel1.TabIndex = 2;
            this.caldalixLabel1.Text = "오늘 하루 이 창 열지 않음 X";
            this.caldalixLabel1.Click += new EventHandler(this.caldalixLabel1_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xf5, 0x16c);
            base.Name = "사용료납부및조회";
            this.Text = "사용료 납부 및 조회";
            base.Load += new EventHandler(this.사용료납부및조회_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixPanel1.ResumeLayout(false);
            this.caldalixPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
