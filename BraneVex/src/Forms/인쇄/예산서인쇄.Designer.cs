namespace BraneVex.Forms.인쇄
{
    partial class 예산서인쇄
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(예산서인쇄));
            this.caldalixGroupBox2 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.radioPrinter = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.radioScreen = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtTitle = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.btnPrint = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBox1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.radioPrintType3 = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.radioPrintType2 = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.radioPrintType1 = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixGroupBox2.SuspendLayout();
            this.caldalixGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox1);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnPrint);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtTitle);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox2);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(420, 265);
            // 
            // caldalixGroupBox2
            // 
            this.caldalixGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox2.BorderThickness = 1F;
            this.caldalixGroupBox2.Controls.Add(this.radioPrinter);
            this.caldalixGroupBox2.Controls.Add(this.radioScreen);
            this.caldalixGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.GroupImage = null;
            this.caldalixGroupBox2.GroupTitle = "인쇄방향";
            this.caldalixGroupBox2.Location = new System.Drawing.Point(5, 165);
            this.caldalixGroupBox2.Name = "caldalixGroupBox2";
            this.caldalixGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox2.PaintGroupBox = false;
            this.caldalixGroupBox2.RoundCorners = 3;
            this.caldalixGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox2.ShadowControl = true;
            this.caldalixGroupBox2.ShadowThickness = 4;
            this.caldalixGroupBox2.Size = new System.Drawing.Size(331, 100);
            this.caldalixGroupBox2.TabIndex = 1;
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
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Location = new System.Drawing.Point(10, 16);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(85, 12);
            this.caldalixLabel1.TabIndex = 2;
            this.caldalixLabel1.Text = "인쇄 양식 제목";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(98, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(234, 21);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Image;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(338, 42);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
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
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Image;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Print;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(338, 14);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 130;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // caldalixGroupBox1
            // 
            this.caldalixGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox1.BorderThickness = 1F;
            this.caldalixGroupBox1.Controls.Add(this.radioPrintType3);
            this.caldalixGroupBox1.Controls.Add(this.radioPrintType2);
            this.caldalixGroupBox1.Controls.Add(this.radioPrintType1);
            this.caldalixGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.GroupImage = null;
            this.caldalixGroupBox1.GroupTitle = "문서형식";
            this.caldalixGroupBox1.Location = new System.Drawing.Point(5, 42);
            this.caldalixGroupBox1.Name = "caldalixGroupBox1";
            this.caldalixGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox1.PaintGroupBox = false;
            this.caldalixGroupBox1.RoundCorners = 3;
            this.caldalixGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox1.ShadowControl = true;
            this.caldalixGroupBox1.ShadowThickness = 4;
            this.caldalixGroupBox1.Size = new System.Drawing.Size(331, 117);
            this.caldalixGroupBox1.TabIndex = 131;
            // 
            // radioPrintType3
            // 
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType3.Location = new System.Drawing.Point(18, 78);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new System.Drawing.Size(83, 16);
            this.radioPrintType3.TabIndex = 3;
            this.radioPrintType3.Text = "계정리스트";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            this.radioPrintType3.CheckedChanged += new System.EventHandler(this.radioPrintType3_CheckedChanged);
            // 
            // radioPrintType2
            // 
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType2.Location = new System.Drawing.Point(18, 53);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new System.Drawing.Size(65, 16);
            this.radioPrintType2.TabIndex = 2;
            this.radioPrintType2.Text = "예산서2";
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
            this.radioPrintType1.Size = new System.Drawing.Size(65, 16);
            this.radioPrintType1.TabIndex = 1;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "예산서1";
            this.radioPrintType1.UseVisualStyleBackColor = true;
            this.radioPrintType1.CheckedChanged += new System.EventHandler(this.radioPrintType1_CheckedChanged);
            // 
            // 예산서인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 265);
            this.Name = "예산서인쇄";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "예산서인쇄";
            this.Load += new System.EventHandler(this.예산서인쇄_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.예산서인쇄_FormClosed);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            this.caldalixGroupBox2.ResumeLayout(false);
            this.caldalixGroupBox2.PerformLayout();
            this.caldalixGroupBox1.ResumeLayout(false);
            this.caldalixGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox2;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        private IxveNix.Win.Controls.CaldalixTextBox txtTitle;
        private IxveNix.Win.Controls.CaldalixRadioButton radioPrinter;
        private IxveNix.Win.Controls.CaldalixRadioButton radioScreen;
        private IxveNix.Win.Controls.CaldalixButton btnClose;
        private IxveNix.Win.Controls.CaldalixButton btnPrint;
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox1;
        private IxveNix.Win.Controls.CaldalixRadioButton radioPrintType2;
        private IxveNix.Win.Controls.CaldalixRadioButton radioPrintType1;
        private IxveNix.Win.Controls.CaldalixRadioButton radioPrintType3;
    }
}
