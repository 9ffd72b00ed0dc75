namespace BraneVex.Forms.보고서
{
    partial class 헌금통계
    {
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrinter;
        private IxveNix.Win.Controls.DimodeRadioButton radioScreen;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType2;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType1;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType3;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType4;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType5;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType6;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType7;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType9;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType8;
        private IxveNix.Win.Controls.DimodeCheckBox chkMember;
        private IxveNix.Win.Controls.DimodePanel pnlFam;
        private IxveNix.Win.Controls.DimodeRadioButton optFam;
        private IxveNix.Win.Controls.DimodeRadioButton optPer;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(헌금통계));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPrintType9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPrinter = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioScreen = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkMember = new IxveNix.Win.Controls.DimodeCheckBox();
            this.pnlFam = new IxveNix.Win.Controls.DimodePanel();
            this.optFam = new IxveNix.Win.Controls.DimodeRadioButton();
            this.optPer = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.pnlFam.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.chkMember);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(420, 416);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.pnlFam);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType9);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType8);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType7);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType6);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType5);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType4);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType3);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType2);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "문서형식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 33);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(331, 233);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // radioPrintType9
            // 
            this.radioPrintType9.AutoSize = true;
            this.radioPrintType9.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType9.Location = new System.Drawing.Point(18, 206);
            this.radioPrintType9.Name = "radioPrintType9";
            this.radioPrintType9.Size = new System.Drawing.Size(159, 16);
            this.radioPrintType9.TabIndex = 9;
            this.radioPrintType9.Text = "전체헌금통계(명수/액수)";
            this.radioPrintType9.UseVisualStyleBackColor = true;
            this.radioPrintType9.CheckedChanged += new System.EventHandler(this.radioPrintType9_CheckedChanged);
            // 
            // radioPrintType8
            // 
            this.radioPrintType8.AutoSize = true;
            this.radioPrintType8.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType8.Location = new System.Drawing.Point(18, 184);
            this.radioPrintType8.Name = "radioPrintType8";
            this.radioPrintType8.Size = new System.Drawing.Size(151, 16);
            this.radioPrintType8.TabIndex = 8;
            this.radioPrintType8.Text = "십일조 통계(명수/액수)";
            this.radioPrintType8.UseVisualStyleBackColor = true;
            this.radioPrintType8.CheckedChanged += new System.EventHandler(this.radioPrintType8_CheckedChanged);
            // 
            // radioPrintType7
            // 
            this.radioPrintType7.AutoSize = true;
            this.radioPrintType7.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType7.Location = new System.Drawing.Point(18, 162);
            this.radioPrintType7.Name = "radioPrintType7";
            this.radioPrintType7.Size = new System.Drawing.Size(145, 16);
            this.radioPrintType7.TabIndex = 7;
            this.radioPrintType7.Text = "제직별 헌금통계(전체)";
            this.radioPrintType7.UseVisualStyleBackColor = true;
            this.radioPrintType7.CheckedChanged += new System.EventHandler(this.radioPrintType7_CheckedChanged);
            // 
            // radioPrintType6
            // 
            this.radioPrintType6.AutoSize = true;
            this.radioPrintType6.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType6.Location = new System.Drawing.Point(18, 140);
            this.radioPrintType6.Name = "radioPrintType6";
            this.radioPrintType6.Size = new System.Drawing.Size(157, 16);
            this.radioPrintType6.TabIndex = 6;
            this.radioPrintType6.Text = "제직별 헌금통계(십일조)";
            this.radioPrintType6.UseVisualStyleBackColor = true;
            this.radioPrintType6.CheckedChanged += new System.EventHandler(this.radioPrintType6_CheckedChanged);
            // 
            // radioPrintType5
            // 
            this.radioPrintType5.AutoSize = true;
            this.radioPrintType5.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType5.Location = new System.Drawing.Point(18, 118);
            this.radioPrintType5.Name = "radioPrintType5";
            this.radioPrintType5.Size = new System.Drawing.Size(135, 16);
            this.radioPrintType5.TabIndex = 5;
            this.radioPrintType5.Text = "교구별 개인헌금통계";
            this.radioPrintType5.UseVisualStyleBackColor = true;
            this.radioPrintType5.CheckedChanged += new System.EventHandler(this.radioPrintType5_CheckedChanged);
            // 
            // radioPrintType4
            // 
            this.radioPrintType4.AutoSize = true;
            this.radioPrintType4.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType4.Location = new System.Drawing.Point(18, 96);
            this.radioPrintType4.Name = "radioPrintType4";
            this.radioPrintType4.Size = new System.Drawing.Size(99, 16);
            this.radioPrintType4.TabIndex = 4;
            this.radioPrintType4.Text = "제직 헌금통계";
            this.radioPrintType4.UseVisualStyleBackColor = true;
            this.radioPrintType4.CheckedChanged += new System.EventHandler(this.radioPrintType4_CheckedChanged);
            // 
            // radioPrintType3
            // 
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType3.Location = new System.Drawing.Point(18, 74);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new System.Drawing.Size(111, 16);
            this.radioPrintType3.TabIndex = 3;
            this.radioPrintType3.Text = "연령별 헌금통계";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            this.radioPrintType3.CheckedChanged += new System.EventHandler(this.radioPrintType3_CheckedChanged);
            // 
            // radioPrintType2
            // 
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType2.Location = new System.Drawing.Point(18, 52);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new System.Drawing.Size(141, 16);
            this.radioPrintType2.TabIndex = 2;
            this.radioPrintType2.Text = "전체헌금통계(십일조)";
            this.radioPrintType2.UseVisualStyleBackColor = true;
            this.radioPrintType2.CheckedChanged += new System.EventHandler(this.radioPrintType2_CheckedChanged);
            // 
            // radioPrintType1
            // 
            this.radioPrintType1.AutoSize = true;
            this.radioPrintType1.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType1.Checked = true;
            this.radioPrintType1.Location = new System.Drawing.Point(18, 30);
            this.radioPrintType1.Name = "radioPrintType1";
            this.radioPrintType1.Size = new System.Drawing.Size(95, 16);
            this.radioPrintType1.TabIndex = 1;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "전체헌금통계";
            this.radioPrintType1.UseVisualStyleBackColor = true;
            this.radioPrintType1.CheckedChanged += new System.EventHandler(this.radioPrintType1_CheckedChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioPrinter);
            this.dimodeGroupBox2.Controls.Add(this.radioScreen);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "인쇄방향";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(5, 316);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(331, 95);
            this.dimodeGroupBox2.TabIndex = 1;
            // 
            // radioPrinter
            // 
            this.radioPrinter.AutoSize = true;
            this.radioPrinter.BackColor = System.Drawing.Color.Transparent;
            this.radioPrinter.Location = new System.Drawing.Point(36, 58);
            this.radioPrinter.Name = "radioPrinter";
            this.radioPrinter.Size = new System.Drawing.Size(59, 16);
            this.radioPrinter.TabIndex = 1;
            this.radioPrinter.Text = "프린터";
            this.radioPrinter.UseVisualStyleBackColor = true;
            // 
            // radioScreen
            // 
            this.radioScreen.AutoSize = true;
            this.radioScreen.BackColor = System.Drawing.Color.Transparent;
            this.radioScreen.Checked = true;
            this.radioScreen.Location = new System.Drawing.Point(36, 36);
            this.radioScreen.Name = "radioScreen";
            this.radioScreen.Size = new System.Drawing.Size(47, 16);
            this.radioScreen.TabIndex = 0;
            this.radioScreen.TabStop = true;
            this.radioScreen.Text = "화면";
            this.radioScreen.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 285);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "인쇄 양식 제목";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(98, 281);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(229, 21);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(338, 71);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 129;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(338, 43);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 130;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(41, 7);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 132;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(11, 10);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 131;
            this.dimodeLabel2.Text = "년도";
            // 
            // chkMember
            // 
            this.chkMember.AutoSize = true;
            this.chkMember.BackColor = System.Drawing.Color.Transparent;
            this.chkMember.CheckedByNumber = 0;
            this.chkMember.CheckedByStar = "";
            this.chkMember.CheckedByYN = "N";
            this.chkMember.Location = new System.Drawing.Point(135, 10);
            this.chkMember.Name = "chkMember";
            this.chkMember.Size = new System.Drawing.Size(60, 16);
            this.chkMember.TabIndex = 155;
            this.chkMember.TabStop = false;
            this.chkMember.Text = "교인만";
            this.chkMember.UseVisualStyleBackColor = true;
            // 
            // pnlFam
            // 
            this.pnlFam.Controls.Add(this.optFam);
            this.pnlFam.Controls.Add(this.optPer);
            this.pnlFam.Location = new System.Drawing.Point(167, 92);
            this.pnlFam.Name = "pnlFam";
            this.pnlFam.Size = new System.Drawing.Size(155, 25);
            this.pnlFam.TabIndex = 449;
            this.pnlFam.Visible = false;
            // 
            // optFam
            // 
            this.optFam.AutoSize = true;
            this.optFam.BackColor = System.Drawing.Color.Transparent;
            this.optFam.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.optFam.Checked = true;
            this.optFam.Location = new System.Drawing.Point(5, 3);
            this.optFam.Name = "optFam";
            this.optFam.Size = new System.Drawing.Size(71, 16);
            this.optFam.TabIndex = 0;
            this.optFam.TabStop = true;
            this.optFam.Text = "가족합산";
            this.optFam.UseVisualStyleBackColor = true;
            // 
            // optPer
            // 
            this.optPer.AutoSize = true;
            this.optPer.BackColor = System.Drawing.Color.Transparent;
            this.optPer.Location = new System.Drawing.Point(85, 3);
            this.optPer.Name = "optPer";
            this.optPer.Size = new System.Drawing.Size(59, 16);
            this.optPer.TabIndex = 1;
            this.optPer.Text = "개인별";
            this.optPer.UseVisualStyleBackColor = true;
            // 
            // 헌금통계
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 416);
            this.Name = "헌금통계";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "헌금통계";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.헌금통계_FormClosed);
            this.Load += new System.EventHandler(this.헌금통계_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.pnlFam.ResumeLayout(false);
            this.pnlFam.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
