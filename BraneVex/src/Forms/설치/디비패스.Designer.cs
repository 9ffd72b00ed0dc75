namespace BraneVex.Forms.설치
{
    partial class 디비패스
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(디비패스));
            this.btnRead = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnDefaultSetting = new IxveNix.Win.Controls.DimodeButton();
            this.dvConnectInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtCashDbName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMaindbName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRptpath = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDbpath = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dvSignLineInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtCashPosition7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCashPosition6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCashPosition5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCashPosition4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCashPosition3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCashPosition2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCashPosition1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dvConnectInfo.SuspendLayout();
            this.dvSignLineInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.닫기);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvSignLineInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvConnectInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDefaultSetting);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRead);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(379, 243);
            // 
            // btnRead
            // 
            this.btnRead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRead.BackgroundImage")));
            this.btnRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRead.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Confirm;
            this.btnRead.FlatAppearance.BorderSize = 0;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(295, 12);
            this.btnRead.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 7;
            this.btnRead.Text = "읽기";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Confirm;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(295, 39);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDefaultSetting
            // 
            this.btnDefaultSetting.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Confirm;
            this.btnDefaultSetting.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDefaultSetting.Location = new System.Drawing.Point(236, 330);
            this.btnDefaultSetting.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDefaultSetting.Name = "btnDefaultSetting";
            this.btnDefaultSetting.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultSetting.TabIndex = 9;
            this.btnDefaultSetting.TabStop = false;
            this.btnDefaultSetting.Text = "기본설정";
            this.btnDefaultSetting.Visible = false;
            this.btnDefaultSetting.Click += new System.EventHandler(this.btnDefaultSetting_Click);
            // 
            // dvConnectInfo
            // 
            this.dvConnectInfo.BackgroundColor = System.Drawing.Color.White;
            this.dvConnectInfo.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dvConnectInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dvConnectInfo.BorderColor = System.Drawing.Color.Black;
            this.dvConnectInfo.BorderThickness = 1F;
            this.dvConnectInfo.Controls.Add(this.txtCashDbName);
            this.dvConnectInfo.Controls.Add(this.txtMaindbName);
            this.dvConnectInfo.Controls.Add(this.txtRptpath);
            this.dvConnectInfo.Controls.Add(this.txtDbpath);
            this.dvConnectInfo.Controls.Add(this.dimodeLabel11);
            this.dvConnectInfo.Controls.Add(this.dimodeLabel10);
            this.dvConnectInfo.Controls.Add(this.dimodeLabel9);
            this.dvConnectInfo.Controls.Add(this.dimodeLabel8);
            this.dvConnectInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dvConnectInfo.GroupImage = null;
            this.dvConnectInfo.GroupTitle = "연결정보";
            this.dvConnectInfo.Location = new System.Drawing.Point(486, 200);
            this.dvConnectInfo.Name = "dvConnectInfo";
            this.dvConnectInfo.Padding = new System.Windows.Forms.Padding(20);
            this.dvConnectInfo.PaintGroupBox = false;
            this.dvConnectInfo.RoundCorners = 3;
            this.dvConnectInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.dvConnectInfo.ShadowControl = true;
            this.dvConnectInfo.ShadowThickness = 4;
            this.dvConnectInfo.Size = new System.Drawing.Size(404, 153);
            this.dvConnectInfo.TabIndex = 10;
            // 
            // txtCashDbName
            // 
            this.txtCashDbName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashDbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashDbName.Location = new System.Drawing.Point(117, 107);
            this.txtCashDbName.Name = "txtCashDbName";
            this.txtCashDbName.Size = new System.Drawing.Size(260, 21);
            this.txtCashDbName.TabIndex = 13;
            this.txtCashDbName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtMaindbName
            // 
            this.txtMaindbName.BackColor = System.Drawing.SystemColors.Window;
            this.txtMaindbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaindbName.Location = new System.Drawing.Point(117, 83);
            this.txtMaindbName.Name = "txtMaindbName";
            this.txtMaindbName.Size = new System.Drawing.Size(260, 21);
            this.txtMaindbName.TabIndex = 12;
            this.txtMaindbName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtRptpath
            // 
            this.txtRptpath.BackColor = System.Drawing.SystemColors.Window;
            this.txtRptpath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRptpath.Location = new System.Drawing.Point(117, 59);
            this.txtRptpath.Name = "txtRptpath";
            this.txtRptpath.Size = new System.Drawing.Size(260, 21);
            this.txtRptpath.TabIndex = 11;
            this.txtRptpath.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtDbpath
            // 
            this.txtDbpath.BackColor = System.Drawing.SystemColors.Window;
            this.txtDbpath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDbpath.Location = new System.Drawing.Point(117, 35);
            this.txtDbpath.Name = "txtDbpath";
            this.txtDbpath.Size = new System.Drawing.Size(260, 21);
            this.txtDbpath.TabIndex = 10;
            this.txtDbpath.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(-9, 107);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(120, 21);
            this.dimodeLabel11.TabIndex = 6;
            this.dimodeLabel11.Text = "제정데이터베이스";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(-6, 82);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(117, 21);
            this.dimodeLabel10.TabIndex = 5;
            this.dimodeLabel10.Text = "교적데이터베이스";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(11, 59);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel9.TabIndex = 4;
            this.dimodeLabel9.Text = "리포트경로";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(11, 35);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel8.TabIndex = 3;
            this.dimodeLabel8.Text = "서버이름";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dvSignLineInfo
            // 
            this.dvSignLineInfo.BackgroundColor = System.Drawing.Color.White;
            this.dvSignLineInfo.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dvSignLineInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dvSignLineInfo.BorderColor = System.Drawing.Color.Black;
            this.dvSignLineInfo.BorderThickness = 1F;
            this.dvSignLineInfo.Controls.Add(this.txtCashPosition7);
            this.dvSignLineInfo.Controls.Add(this.txtCashPosition6);
            this.dvSignLineInfo.Controls.Add(this.txtCashPosition5);
            this.dvSignLineInfo.Controls.Add(this.txtCashPosition4);
            this.dvSignLineInfo.Controls.Add(this.txtCashPosition3);
            this.dvSignLineInfo.Controls.Add(this.txtCashPosition2);
            this.dvSignLineInfo.Controls.Add(this.txtCashPosition1);
            this.dvSignLineInfo.Controls.Add(this.dimodeLabel7);
            this.dvSignLineInfo.Controls.Add(this.dimodeLabel6);
            this.dvSignLineInfo.Controls.Add(this.dimodeLabel5);
            this.dvSignLineInfo.Controls.Add(this.dimodeLabel4);
            this.dvSignLineInfo.Controls.Add(this.dimodeLabel3);
            this.dvSignLineInfo.Controls.Add(this.dimodeLabel2);
            this.dvSignLineInfo.Controls.Add(this.dimodeLabel1);
            this.dvSignLineInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dvSignLineInfo.GroupImage = null;
            this.dvSignLineInfo.GroupTitle = "재정직책정보";
            this.dvSignLineInfo.Location = new System.Drawing.Point(9, 7);
            this.dvSignLineInfo.Name = "dvSignLineInfo";
            this.dvSignLineInfo.Padding = new System.Windows.Forms.Padding(20);
            this.dvSignLineInfo.PaintGroupBox = false;
            this.dvSignLineInfo.RoundCorners = 3;
            this.dvSignLineInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.dvSignLineInfo.ShadowControl = true;
            this.dvSignLineInfo.ShadowThickness = 4;
            this.dvSignLineInfo.Size = new System.Drawing.Size(267, 228);
            this.dvSignLineInfo.TabIndex = 11;
            // 
            // txtCashPosition7
            // 
            this.txtCashPosition7.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashPosition7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPosition7.Location = new System.Drawing.Point(116, 184);
            this.txtCashPosition7.Name = "txtCashPosition7";
            this.txtCashPosition7.Size = new System.Drawing.Size(123, 21);
            this.txtCashPosition7.TabIndex = 16;
            this.txtCashPosition7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtCashPosition6
            // 
            this.txtCashPosition6.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashPosition6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPosition6.Location = new System.Drawing.Point(116, 159);
            this.txtCashPosition6.Name = "txtCashPosition6";
            this.txtCashPosition6.Size = new System.Drawing.Size(123, 21);
            this.txtCashPosition6.TabIndex = 14;
            this.txtCashPosition6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtCashPosition5
            // 
            this.txtCashPosition5.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashPosition5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPosition5.Location = new System.Drawing.Point(116, 134);
            this.txtCashPosition5.Name = "txtCashPosition5";
            this.txtCashPosition5.Size = new System.Drawing.Size(123, 21);
            this.txtCashPosition5.TabIndex = 13;
            this.txtCashPosition5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtCashPosition4
            // 
            this.txtCashPosition4.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashPosition4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPosition4.Location = new System.Drawing.Point(116, 109);
            this.txtCashPosition4.Name = "txtCashPosition4";
            this.txtCashPosition4.Size = new System.Drawing.Size(123, 21);
            this.txtCashPosition4.TabIndex = 12;
            this.txtCashPosition4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtCashPosition3
            // 
            this.txtCashPosition3.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashPosition3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPosition3.Location = new System.Drawing.Point(116, 84);
            this.txtCashPosition3.Name = "txtCashPosition3";
            this.txtCashPosition3.Size = new System.Drawing.Size(123, 21);
            this.txtCashPosition3.TabIndex = 11;
            this.txtCashPosition3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtCashPosition2
            // 
            this.txtCashPosition2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashPosition2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPosition2.Location = new System.Drawing.Point(116, 59);
            this.txtCashPosition2.Name = "txtCashPosition2";
            this.txtCashPosition2.Size = new System.Drawing.Size(123, 21);
            this.txtCashPosition2.TabIndex = 10;
            this.txtCashPosition2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtCashPosition1
            // 
            this.txtCashPosition1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashPosition1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashPosition1.Location = new System.Drawing.Point(116, 34);
            this.txtCashPosition1.Name = "txtCashPosition1";
            this.txtCashPosition1.Size = new System.Drawing.Size(123, 21);
            this.txtCashPosition1.TabIndex = 9;
            this.txtCashPosition1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(7, 184);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel7.TabIndex = 8;
            this.dimodeLabel7.Text = "재정직책7";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(7, 158);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel6.TabIndex = 7;
            this.dimodeLabel6.Text = "재정직책6";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(7, 133);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel5.TabIndex = 6;
            this.dimodeLabel5.Text = "재정직책5";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(7, 109);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel4.TabIndex = 5;
            this.dimodeLabel4.Text = "재정직책4";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(7, 83);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel3.TabIndex = 4;
            this.dimodeLabel3.Text = "재정직책3";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(7, 58);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel2.TabIndex = 3;
            this.dimodeLabel2.Text = "재정직책2";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(7, 34);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "재정직책1";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Confirm;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(295, 68);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(75, 22);
            this.닫기.TabIndex = 42;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // 디비패스
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 243);
            this.Name = "디비패스";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "재정직책정보";
            this.Load += new System.EventHandler(this.디비패스_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dvConnectInfo.ResumeLayout(false);
            this.dvConnectInfo.PerformLayout();
            this.dvSignLineInfo.ResumeLayout(false);
            this.dvSignLineInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeButton btnDefaultSetting;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnRead;
        private IxveNix.Win.Controls.DimodeGroupBox dvConnectInfo;
        private IxveNix.Win.Controls.DimodeGroupBox dvSignLineInfo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtCashPosition6;
        private IxveNix.Win.Controls.DimodeTextBox txtCashPosition5;
        private IxveNix.Win.Controls.DimodeTextBox txtCashPosition4;
        private IxveNix.Win.Controls.DimodeTextBox txtCashPosition3;
        private IxveNix.Win.Controls.DimodeTextBox txtCashPosition2;
        private IxveNix.Win.Controls.DimodeTextBox txtCashPosition1;
        private IxveNix.Win.Controls.DimodeTextBox txtMaindbName;
        private IxveNix.Win.Controls.DimodeTextBox txtRptpath;
        private IxveNix.Win.Controls.DimodeTextBox txtDbpath;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeTextBox txtCashDbName;
        private IxveNix.Win.Controls.DimodeTextBox txtCashPosition7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeButton 닫기;


    }
}
