namespace BraneVex.Forms.수입기록
{
    partial class UbpayCMS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.code_panel = new IxveNix.Win.Controls.DimodePanel();
            this.db_panel = new IxveNix.Win.Controls.DimodePanel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.top_panel2 = new IxveNix.Win.Controls.DimodePanel();
            this.online_panel = new IxveNix.Win.Controls.DimodePanel();
            this.person_panel = new IxveNix.Win.Controls.DimodePanel();
            this.top_panel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.code_panel);
            this.dimodePanel1.Controls.Add(this.db_panel);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.top_panel2);
            this.dimodePanel1.Controls.Add(this.online_panel);
            this.dimodePanel1.Controls.Add(this.person_panel);
            this.dimodePanel1.Controls.Add(this.top_panel1);
            this.dimodePanel1.Location = new System.Drawing.Point(12, 24);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1091, 693);
            this.dimodePanel1.TabIndex = 0;
            // 
            // code_panel
            // 
            this.code_panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_collectcode;
            this.code_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.code_panel.Location = new System.Drawing.Point(702, 195);
            this.code_panel.Name = "code_panel";
            this.code_panel.Size = new System.Drawing.Size(261, 34);
            this.code_panel.TabIndex = 63;
            this.code_panel.Click += new System.EventHandler(this.code_panel_Click);
            // 
            // db_panel
            // 
            this.db_panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_cms_db;
            this.db_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.db_panel.Location = new System.Drawing.Point(702, 155);
            this.db_panel.Name = "db_panel";
            this.db_panel.Size = new System.Drawing.Size(261, 34);
            this.db_panel.TabIndex = 62;
            this.db_panel.Click += new System.EventHandler(this.db_panel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(1041, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(43, 41);
            this.btnClose.TabIndex = 58;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // top_panel2
            // 
            this.top_panel2.BackgroundImage = BraneVex.Properties.Resources.ubpay_top2;
            this.top_panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.top_panel2.Location = new System.Drawing.Point(328, 128);
            this.top_panel2.Name = "top_panel2";
            this.top_panel2.Size = new System.Drawing.Size(349, 130);
            this.top_panel2.TabIndex = 60;
            this.top_panel2.Click += new System.EventHandler(this.top_panel2_Click);
            // 
            // online_panel
            // 
            this.online_panel.BackColor = System.Drawing.Color.White;
            this.online_panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_cms_online;
            this.online_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.online_panel.Location = new System.Drawing.Point(595, 285);
            this.online_panel.Name = "online_panel";
            this.online_panel.Size = new System.Drawing.Size(248, 374);
            this.online_panel.TabIndex = 2;
            this.online_panel.Click += new System.EventHandler(this.online_panel_Click);
            this.online_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.online_panel_Paint);
            this.online_panel.MouseEnter += new System.EventHandler(this.online_panel_MouseEnter);
            this.online_panel.MouseLeave += new System.EventHandler(this.online_panel_MouseLeave);
            // 
            // person_panel
            // 
            this.person_panel.BackColor = System.Drawing.Color.White;
            this.person_panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_cms_person;
            this.person_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.person_panel.Location = new System.Drawing.Point(266, 285);
            this.person_panel.Name = "person_panel";
            this.person_panel.Size = new System.Drawing.Size(248, 374);
            this.person_panel.TabIndex = 1;
            this.person_panel.Click += new System.EventHandler(this.person_panel_Click);
            this.person_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.person_panel_Paint);
            this.person_panel.MouseEnter += new System.EventHandler(this.person_panel_MouseEnter);
            this.person_panel.MouseLeave += new System.EventHandler(this.person_panel_MouseLeave);
            // 
            // top_panel1
            // 
            this.top_panel1.BackgroundImage = BraneVex.Properties.Resources.ubpay_top1;
            this.top_panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.top_panel1.Location = new System.Drawing.Point(14, 41);
            this.top_panel1.Name = "top_panel1";
            this.top_panel1.Size = new System.Drawing.Size(1085, 54);
            this.top_panel1.TabIndex = 59;
            // 
            // UbpayCMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.ClientSize = new System.Drawing.Size(1115, 739);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UbpayCMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "하나은행CMS";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS_MouseUp);
            this.dimodePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodePanel online_panel;
        private IxveNix.Win.Controls.DimodePanel person_panel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodePanel top_panel1;
        private IxveNix.Win.Controls.DimodePanel top_panel2;
        private IxveNix.Win.Controls.DimodePanel db_panel;
        private IxveNix.Win.Controls.DimodePanel code_panel;
    }
}
