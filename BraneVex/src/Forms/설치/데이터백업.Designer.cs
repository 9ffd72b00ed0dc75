namespace BraneVex.Forms.설치 {
    using System;
    
    
    /// <summary>
    ///데이터백업에 대한 클래스입니다.
    ///</summary>
    public partial class 데이터백업 {
        
        private global::IxveNix.Win.Controls.DimodeButton btnBackup;
        
        private global::IxveNix.Win.Controls.DimodeButton btnModifyBackupFolder;
        
        private global::IxveNix.Win.Controls.DimodeTextBox txtDataBaseName;
        
        private global::IxveNix.Win.Controls.DimodeTextBox txtBackupFolder;
        
        private global::IxveNix.Win.Controls.DimodeTextBox txtBackupFileName;
        
        private global::IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        
        private global::IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        
        private global::IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        
        private global::System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        
        private global::IxveNix.Win.Controls.DimodeButton btnFolder;
        
        private global::IxveNix.Win.Controls.DimodeButton btnClose;
        
        private global::IxveNix.Win.Controls.DimodeButton btnBackDay;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkAll;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkBack7;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkBack6;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkBack5;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkBack4;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkBack3;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkBack2;
        
        private global::IxveNix.Win.Controls.DimodeCheckBox chkBack1;
        
        private global::IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        
        private global::System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(데이터백업));
            this.btnBackup = new global::IxveNix.Win.Controls.DimodeButton();
            this.btnModifyBackupFolder = new global::IxveNix.Win.Controls.DimodeButton();
            this.txtDataBaseName = new global::IxveNix.Win.Controls.DimodeTextBox();
            this.txtBackupFolder = new global::IxveNix.Win.Controls.DimodeTextBox();
            this.txtBackupFileName = new global::IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new global::IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new global::IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new global::IxveNix.Win.Controls.DimodeLabel();
            this.folderBrowserDialog1 = new global::System.Windows.Forms.FolderBrowserDialog();
            this.btnFolder = new global::IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new global::IxveNix.Win.Controls.DimodeButton();
            this.btnBackDay = new global::IxveNix.Win.Controls.DimodeButton();
            this.chkAll = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack7 = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack6 = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack5 = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack4 = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack3 = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack2 = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack1 = new global::IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel4 = new global::IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnBackDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack7);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack6);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack5);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack4);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnBackup);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFolder);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyBackupFolder);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBackupFileName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtDataBaseName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBackupFolder);
            this.dimodeGroupBoxFill1.Size = new global::System.Drawing.Size(751, 333);
            // 
            // btnBackup
            // 
            this.btnBackup.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnBackup.BackgroundImage")));
            this.btnBackup.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnBackup.ButtonType = global::IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnBackup.FlatAppearance.BorderSize = 0;
            this.btnBackup.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnBackup.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBackup.ForeColor = global::System.Drawing.Color.White;
            this.btnBackup.Location = new global::System.Drawing.Point(410, 16);
            this.btnBackup.MessageBoxType = global::IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new global::System.Drawing.Size(148, 33);
            this.btnBackup.TabIndex = 9;
            this.btnBackup.Text = "백업하기";
            this.btnBackup.Click += new global::System.EventHandler(this.btnBackup_Click);
            // 
            // btnModifyBackupFolder
            // 
            this.btnModifyBackupFolder.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnModifyBackupFolder.BackgroundImage")));
            this.btnModifyBackupFolder.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifyBackupFolder.ButtonType = global::IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnModifyBackupFolder.FlatAppearance.BorderSize = 0;
            this.btnModifyBackupFolder.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyBackupFolder.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyBackupFolder.ForeColor = global::System.Drawing.Color.White;
            this.btnModifyBackupFolder.Location = new global::System.Drawing.Point(410, 54);
            this.btnModifyBackupFolder.MessageBoxType = global::IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModifyBackupFolder.Name = "btnModifyBackupFolder";
            this.btnModifyBackupFolder.Size = new global::System.Drawing.Size(148, 33);
            this.btnModifyBackupFolder.TabIndex = 10;
            this.btnModifyBackupFolder.Text = "백업디렉터리 저장";
            this.btnModifyBackupFolder.Click += new global::System.EventHandler(this.btnModifyBackupFolder_Click);
            // 
            // txtDataBaseName
            // 
            this.txtDataBaseName.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtDataBaseName.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataBaseName.Location = new global::System.Drawing.Point(144, 16);
            this.txtDataBaseName.Name = "txtDataBaseName";
            this.txtDataBaseName.Size = new global::System.Drawing.Size(260, 21);
            this.txtDataBaseName.TabIndex = 4;
            this.txtDataBaseName.TabStop = false;
            this.txtDataBaseName.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtBackupFolder.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackupFolder.Location = new global::System.Drawing.Point(144, 56);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.Size = new global::System.Drawing.Size(220, 21);
            this.txtBackupFolder.TabIndex = 5;
            this.txtBackupFolder.TabStop = false;
            this.txtBackupFolder.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtBackupFileName
            // 
            this.txtBackupFileName.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtBackupFileName.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackupFileName.Location = new global::System.Drawing.Point(144, 96);
            this.txtBackupFileName.Name = "txtBackupFileName";
            this.txtBackupFileName.Size = new global::System.Drawing.Size(260, 21);
            this.txtBackupFileName.TabIndex = 6;
            this.txtBackupFileName.TabStop = false;
            this.txtBackupFileName.TextBoxType = global::IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new global::System.Drawing.Point(8, 20);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new global::System.Drawing.Size(133, 12);
            this.dimodeLabel1.TabIndex = 7;
            this.dimodeLabel1.Text = "백업할 데이터 베이스명";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new global::System.Drawing.Point(44, 60);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new global::System.Drawing.Size(97, 12);
            this.dimodeLabel2.TabIndex = 8;
            this.dimodeLabel2.Text = "백업할 폴더 위치";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new global::System.Drawing.Point(68, 100);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new global::System.Drawing.Size(73, 12);
            this.dimodeLabel3.TabIndex = 9;
            this.dimodeLabel3.Text = "백업 파일 명";
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = global::System.Drawing.Color.DarkSlateBlue;
            this.btnFolder.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnFolder.BackgroundImage")));
            this.btnFolder.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnFolder.ButtonType = global::IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnFolder.FlatAppearance.BorderSize = 0;
            this.btnFolder.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnFolder.Font = new global::System.Drawing.Font("굴림", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFolder.ForeColor = global::System.Drawing.Color.White;
            this.btnFolder.Location = new global::System.Drawing.Point(373, 56);
            this.btnFolder.MessageBoxType = global::IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new global::System.Drawing.Size(31, 23);
            this.btnFolder.TabIndex = 3;
            this.btnFolder.TabStop = false;
            this.btnFolder.Text = "...";
            this.btnFolder.UseVisualStyleBackColor = false;
            this.btnFolder.Click += new global::System.EventHandler(this.btnFolder_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = global::IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = global::System.Drawing.Color.White;
            this.btnClose.Location = new global::System.Drawing.Point(410, 180);
            this.btnClose.MessageBoxType = global::IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new global::System.Drawing.Size(148, 33);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            // 
            // btnBackDay
            // 
            this.btnBackDay.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnBackDay.BackgroundImage")));
            this.btnBackDay.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnBackDay.ButtonType = global::IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnBackDay.FlatAppearance.BorderSize = 0;
            this.btnBackDay.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnBackDay.Font = new global::System.Drawing.Font("굴림", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBackDay.ForeColor = global::System.Drawing.Color.White;
            this.btnBackDay.Location = new global::System.Drawing.Point(410, 126);
            this.btnBackDay.MessageBoxType = global::IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnBackDay.Name = "btnBackDay";
            this.btnBackDay.Size = new global::System.Drawing.Size(148, 33);
            this.btnBackDay.TabIndex = 23;
            this.btnBackDay.Text = "백업일자설정";
            this.btnBackDay.Click += new global::System.EventHandler(this.btnBackDay_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = global::System.Drawing.Color.Transparent;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new global::System.Drawing.Point(70, 133);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new global::System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 15;
            this.chkAll.Text = "매일";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new global::System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkBack7
            // 
            this.chkBack7.AutoSize = true;
            this.chkBack7.BackColor = global::System.Drawing.Color.Transparent;
            this.chkBack7.CheckedByStar = "";
            this.chkBack7.CheckedByYN = "N";
            this.chkBack7.Location = new global::System.Drawing.Point(368, 133);
            this.chkBack7.Name = "chkBack7";
            this.chkBack7.Size = new global::System.Drawing.Size(36, 16);
            this.chkBack7.TabIndex = 22;
            this.chkBack7.Text = "토";
            this.chkBack7.UseVisualStyleBackColor = true;
            // 
            // chkBack6
            // 
            this.chkBack6.AutoSize = true;
            this.chkBack6.BackColor = global::System.Drawing.Color.Transparent;
            this.chkBack6.CheckedByStar = "";
            this.chkBack6.CheckedByYN = "N";
            this.chkBack6.Location = new global::System.Drawing.Point(326, 133);
            this.chkBack6.Name = "chkBack6";
            this.chkBack6.Size = new global::System.Drawing.Size(36, 16);
            this.chkBack6.TabIndex = 21;
            this.chkBack6.Text = "금";
            this.chkBack6.UseVisualStyleBackColor = true;
            // 
            // chkBack5
            // 
            this.chkBack5.AutoSize = true;
            this.chkBack5.BackColor = global::System.Drawing.Color.Transparent;
            this.chkBack5.CheckedByStar = "";
            this.chkBack5.CheckedByYN = "N";
            this.chkBack5.Location = new global::System.Drawing.Point(284, 133);
            this.chkBack5.Name = "chkBack5";
            this.chkBack5.Size = new global::System.Drawing.Size(36, 16);
            this.chkBack5.TabIndex = 20;
            this.chkBack5.Text = "목";
            this.chkBack5.UseVisualStyleBackColor = true;
            // 
            // chkBack4
            // 
            this.chkBack4.AutoSize = true;
            this.chkBack4.BackColor = global::System.Drawing.Color.Transparent;
            this.chkBack4.CheckedByStar = "";
            this.chkBack4.CheckedByYN = "N";
            this.chkBack4.Location = new global::System.Drawing.Point(242, 133);
            this.chkBack4.Name = "chkBack4";
            this.chkBack4.Size = new global::System.Drawing.Size(36, 16);
            this.chkBack4.TabIndex = 19;
            this.chkBack4.Text = "수";
            this.chkBack4.UseVisualStyleBackColor = true;
            // 
            // chkBack3
            // 
            this.chkBack3.AutoSize = true;
            this.chkBack3.BackColor = global::System.Drawing.Color.Transparent;
            this.chkBack3.CheckedByStar = "";
            this.chkBack3.CheckedByYN = "N";
            this.chkBack3.Location = new global::System.Drawing.Point(200, 133);
            this.chkBack3.Name = "chkBack3";
            this.chkBack3.Size = new global::System.Drawing.Size(36, 16);
            this.chkBack3.TabIndex = 18;
            this.chkBack3.Text = "화";
            this.chkBack3.UseVisualStyleBackColor = true;
            // 
            // chkBack2
            // 
            this.chkBack2.AutoSize = true;
            this.chkBack2.BackColor = global::System.Drawing.Color.Transparent;
            this.chkBack2.CheckedByStar = "";
            this.chkBack2.CheckedByYN = "N";
            this.chkBack2.Location = new global::System.Drawing.Point(158, 133);
            this.chkBack2.Name = "chkBack2";
            this.chkBack2.Size = new global::System.Drawing.Size(36, 16);
            this.chkBack2.TabIndex = 17;
            this.chkBack2.Text = "월";
            this.chkBack2.UseVisualStyleBackColor = true;
            // 
            // chkBack1
            // 
            this.chkBack1.AutoSize = true;
            this.chkBack1.BackColor = global::System.Drawing.Color.Transparent;
            this.chkBack1.CheckedByStar = "";
            this.chkBack1.CheckedByYN = "N";
            this.chkBack1.Location = new global::System.Drawing.Point(116, 133);
            this.chkBack1.Name = "chkBack1";
            this.chkBack1.Size = new global::System.Drawing.Size(36, 16);
            this.chkBack1.TabIndex = 16;
            this.chkBack1.Text = "일";
            this.chkBack1.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = global::System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new global::System.Drawing.Font("굴림", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.ForeColor = global::System.Drawing.Color.Crimson;
            this.dimodeLabel4.Location = new global::System.Drawing.Point(23, 246);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new global::System.Drawing.Size(698, 13);
            this.dimodeLabel4.TabIndex = 24;
            this.dimodeLabel4.Text = "재정 메인 컴퓨터에 데이터가 백업이 됩니다. 백업된 파일을 반드시 또 다른 저장장치에 보관하시기 바랍니다.";
            this.dimodeLabel4.Visible = false;
            // 
            // 데이터백업
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new global::System.Drawing.Size(751, 333);
            this.Name = "데이터백업";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "데이터 백업(서버 컴퓨터에 백업이 됩니다.)";
            this.Load += new global::System.EventHandler(this.데이터백업_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
