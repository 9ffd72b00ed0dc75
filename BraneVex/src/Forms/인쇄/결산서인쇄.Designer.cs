namespace BraneVex.Forms.인쇄
{
	partial class 결산서인쇄
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(결산서인쇄));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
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
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtMonthTitle3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthTitle2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMonthTitle1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblMonthTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMonthTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIoTitle2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtIoTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAFTER = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBEFORE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPERA = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPERB = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHEAP = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHEAP);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPERB);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPERA);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBEFORE);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtAFTER);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIoTitle2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIoTitle1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(422, 435);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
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
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(331, 217);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // radioPrintType8
            // 
            this.radioPrintType8.AutoSize = true;
            this.radioPrintType8.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType8.Location = new System.Drawing.Point(18, 184);
            this.radioPrintType8.Name = "radioPrintType8";
            this.radioPrintType8.Size = new System.Drawing.Size(87, 16);
            this.radioPrintType8.TabIndex = 8;
            this.radioPrintType8.Text = "단기 결산서";
            this.radioPrintType8.UseVisualStyleBackColor = true;
            this.radioPrintType8.Visible = false;
            this.radioPrintType8.CheckedChanged += new System.EventHandler(this.radioPrintType8_CheckedChanged);
            // 
            // radioPrintType7
            // 
            this.radioPrintType7.AutoSize = true;
            this.radioPrintType7.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType7.Location = new System.Drawing.Point(18, 162);
            this.radioPrintType7.Name = "radioPrintType7";
            this.radioPrintType7.Size = new System.Drawing.Size(87, 16);
            this.radioPrintType7.TabIndex = 7;
            this.radioPrintType7.Text = "단기 결산서";
            this.radioPrintType7.UseVisualStyleBackColor = true;
            this.radioPrintType7.Visible = false;
            this.radioPrintType7.CheckedChanged += new System.EventHandler(this.radioPrintType7_CheckedChanged);
            // 
            // radioPrintType6
            // 
            this.radioPrintType6.AutoSize = true;
            this.radioPrintType6.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType6.Location = new System.Drawing.Point(18, 140);
            this.radioPrintType6.Name = "radioPrintType6";
            this.radioPrintType6.Size = new System.Drawing.Size(87, 16);
            this.radioPrintType6.TabIndex = 6;
            this.radioPrintType6.Text = "단기 결산서";
            this.radioPrintType6.UseVisualStyleBackColor = true;
            this.radioPrintType6.CheckedChanged += new System.EventHandler(this.radioPrintType6_CheckedChanged);
            // 
            // radioPrintType5
            // 
            this.radioPrintType5.AutoSize = true;
            this.radioPrintType5.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType5.Location = new System.Drawing.Point(18, 118);
            this.radioPrintType5.Name = "radioPrintType5";
            this.radioPrintType5.Size = new System.Drawing.Size(87, 16);
            this.radioPrintType5.TabIndex = 5;
            this.radioPrintType5.Text = "단기 결산서";
            this.radioPrintType5.UseVisualStyleBackColor = true;
            this.radioPrintType5.CheckedChanged += new System.EventHandler(this.radioPrintType5_CheckedChanged);
            // 
            // radioPrintType4
            // 
            this.radioPrintType4.AutoSize = true;
            this.radioPrintType4.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType4.Location = new System.Drawing.Point(18, 96);
            this.radioPrintType4.Name = "radioPrintType4";
            this.radioPrintType4.Size = new System.Drawing.Size(117, 16);
            this.radioPrintType4.TabIndex = 4;
            this.radioPrintType4.Text = "결산서(약식누계)";
            this.radioPrintType4.UseVisualStyleBackColor = true;
            this.radioPrintType4.CheckedChanged += new System.EventHandler(this.radioPrintType4_CheckedChanged);
            // 
            // radioPrintType3
            // 
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType3.Location = new System.Drawing.Point(18, 74);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new System.Drawing.Size(93, 16);
            this.radioPrintType3.TabIndex = 3;
            this.radioPrintType3.Text = "결산서(약식)";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            this.radioPrintType3.CheckedChanged += new System.EventHandler(this.radioPrintType3_CheckedChanged);
            // 
            // radioPrintType2
            // 
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType2.Location = new System.Drawing.Point(18, 52);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new System.Drawing.Size(87, 16);
            this.radioPrintType2.TabIndex = 2;
            this.radioPrintType2.Text = "년간 결산서";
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
            this.radioPrintType1.Size = new System.Drawing.Size(83, 16);
            this.radioPrintType1.TabIndex = 1;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "예산서준비";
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
            this.dimodeGroupBox2.Location = new System.Drawing.Point(5, 223);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(331, 81);
            this.dimodeGroupBox2.TabIndex = 1;
            // 
            // radioPrinter
            // 
            this.radioPrinter.AutoSize = true;
            this.radioPrinter.BackColor = System.Drawing.Color.Transparent;
            this.radioPrinter.Location = new System.Drawing.Point(29, 51);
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
            this.radioScreen.Location = new System.Drawing.Point(29, 29);
            this.radioScreen.Name = "radioScreen";
            this.radioScreen.Size = new System.Drawing.Size(47, 16);
            this.radioScreen.TabIndex = 0;
            this.radioScreen.TabStop = true;
            this.radioScreen.Text = "화면";
            this.radioScreen.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(338, 42);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNomal;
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
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(338, 14);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.MsgNomal;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 130;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.txtMonthTitle3);
            this.dimodeGroupBox3.Controls.Add(this.txtMonthTitle2);
            this.dimodeGroupBox3.Controls.Add(this.txtMonthTitle1);
            this.dimodeGroupBox3.Controls.Add(this.lblMonthTitle1);
            this.dimodeGroupBox3.Controls.Add(this.lblMonthTitle);
            this.dimodeGroupBox3.Controls.Add(this.txtMonthTitle);
            this.dimodeGroupBox3.Controls.Add(this.txtTitle);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "문서제목";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(5, 307);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(331, 122);
            this.dimodeGroupBox3.TabIndex = 132;
            // 
            // txtMonthTitle3
            // 
            this.txtMonthTitle3.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthTitle3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthTitle3.Location = new System.Drawing.Point(238, 85);
            this.txtMonthTitle3.Name = "txtMonthTitle3";
            this.txtMonthTitle3.Size = new System.Drawing.Size(69, 21);
            this.txtMonthTitle3.TabIndex = 144;
            this.txtMonthTitle3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMonthTitle3.Visible = false;
            // 
            // txtMonthTitle2
            // 
            this.txtMonthTitle2.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthTitle2.Location = new System.Drawing.Point(166, 85);
            this.txtMonthTitle2.Name = "txtMonthTitle2";
            this.txtMonthTitle2.Size = new System.Drawing.Size(69, 21);
            this.txtMonthTitle2.TabIndex = 143;
            this.txtMonthTitle2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMonthTitle2.Visible = false;
            // 
            // txtMonthTitle1
            // 
            this.txtMonthTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthTitle1.Location = new System.Drawing.Point(95, 85);
            this.txtMonthTitle1.Name = "txtMonthTitle1";
            this.txtMonthTitle1.Size = new System.Drawing.Size(69, 21);
            this.txtMonthTitle1.TabIndex = 142;
            this.txtMonthTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMonthTitle1.Visible = false;
            // 
            // lblMonthTitle1
            // 
            this.lblMonthTitle1.AutoSize = true;
            this.lblMonthTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthTitle1.Location = new System.Drawing.Point(7, 92);
            this.lblMonthTitle1.Name = "lblMonthTitle1";
            this.lblMonthTitle1.Size = new System.Drawing.Size(57, 12);
            this.lblMonthTitle1.TabIndex = 141;
            this.lblMonthTitle1.Text = "기간 제목";
            this.lblMonthTitle1.Visible = false;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.AutoSize = true;
            this.lblMonthTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthTitle.Location = new System.Drawing.Point(7, 62);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Size = new System.Drawing.Size(45, 12);
            this.lblMonthTitle.TabIndex = 140;
            this.lblMonthTitle.Text = "월 제목";
            this.lblMonthTitle.Visible = false;
            // 
            // txtMonthTitle
            // 
            this.txtMonthTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthTitle.Location = new System.Drawing.Point(95, 58);
            this.txtMonthTitle.Name = "txtMonthTitle";
            this.txtMonthTitle.Size = new System.Drawing.Size(213, 21);
            this.txtMonthTitle.TabIndex = 139;
            this.txtMonthTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMonthTitle.Visible = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(95, 31);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(213, 21);
            this.txtTitle.TabIndex = 5;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(7, 35);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel1.TabIndex = 4;
            this.dimodeLabel1.Text = "인쇄 양식 제목";
            // 
            // txtIoTitle2
            // 
            this.txtIoTitle2.BackColor = System.Drawing.SystemColors.Window;
            this.txtIoTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIoTitle2.Location = new System.Drawing.Point(462, 266);
            this.txtIoTitle2.Name = "txtIoTitle2";
            this.txtIoTitle2.Size = new System.Drawing.Size(213, 21);
            this.txtIoTitle2.TabIndex = 137;
            this.txtIoTitle2.TabStop = false;
            this.txtIoTitle2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtIoTitle2.Visible = false;
            // 
            // txtIoTitle1
            // 
            this.txtIoTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIoTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIoTitle1.Location = new System.Drawing.Point(462, 239);
            this.txtIoTitle1.Name = "txtIoTitle1";
            this.txtIoTitle1.Size = new System.Drawing.Size(213, 21);
            this.txtIoTitle1.TabIndex = 136;
            this.txtIoTitle1.TabStop = false;
            this.txtIoTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtIoTitle1.Visible = false;
            // 
            // txtAFTER
            // 
            this.txtAFTER.BackColor = System.Drawing.SystemColors.Window;
            this.txtAFTER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAFTER.Location = new System.Drawing.Point(462, 131);
            this.txtAFTER.Name = "txtAFTER";
            this.txtAFTER.Size = new System.Drawing.Size(213, 21);
            this.txtAFTER.TabIndex = 133;
            this.txtAFTER.TabStop = false;
            this.txtAFTER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtAFTER.Visible = false;
            this.txtAFTER.TextChanged += new System.EventHandler(this.txtAFTER_TextChanged);
            // 
            // txtBEFORE
            // 
            this.txtBEFORE.BackColor = System.Drawing.SystemColors.Window;
            this.txtBEFORE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBEFORE.Location = new System.Drawing.Point(462, 158);
            this.txtBEFORE.Name = "txtBEFORE";
            this.txtBEFORE.Size = new System.Drawing.Size(213, 21);
            this.txtBEFORE.TabIndex = 134;
            this.txtBEFORE.TabStop = false;
            this.txtBEFORE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtBEFORE.Visible = false;
            // 
            // txtPERA
            // 
            this.txtPERA.BackColor = System.Drawing.SystemColors.Window;
            this.txtPERA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPERA.Location = new System.Drawing.Point(462, 185);
            this.txtPERA.Name = "txtPERA";
            this.txtPERA.Size = new System.Drawing.Size(213, 21);
            this.txtPERA.TabIndex = 136;
            this.txtPERA.TabStop = false;
            this.txtPERA.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPERA.Visible = false;
            // 
            // txtPERB
            // 
            this.txtPERB.BackColor = System.Drawing.SystemColors.Window;
            this.txtPERB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPERB.Location = new System.Drawing.Point(462, 212);
            this.txtPERB.Name = "txtPERB";
            this.txtPERB.Size = new System.Drawing.Size(213, 21);
            this.txtPERB.TabIndex = 138;
            this.txtPERB.TabStop = false;
            this.txtPERB.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPERB.Visible = false;
            // 
            // txtHEAP
            // 
            this.txtHEAP.BackColor = System.Drawing.SystemColors.Window;
            this.txtHEAP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHEAP.Location = new System.Drawing.Point(462, 107);
            this.txtHEAP.Name = "txtHEAP";
            this.txtHEAP.Size = new System.Drawing.Size(213, 21);
            this.txtHEAP.TabIndex = 139;
            this.txtHEAP.TabStop = false;
            this.txtHEAP.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtHEAP.Visible = false;
            // 
            // 결산서인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 435);
            this.Name = "결산서인쇄";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "결산서인쇄";
            this.Load += new System.EventHandler(this.기간단위인쇄_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기간단위인쇄_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion

		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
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
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
		private IxveNix.Win.Controls.DimodeTextBox txtIoTitle1;
		private IxveNix.Win.Controls.DimodeTextBox txtTitle;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeTextBox txtIoTitle2;
		private IxveNix.Win.Controls.DimodeLabel lblMonthTitle;
		private IxveNix.Win.Controls.DimodeTextBox txtMonthTitle;
		private IxveNix.Win.Controls.DimodeRadioButton radioPrintType8;
		private IxveNix.Win.Controls.DimodeRadioButton radioPrintType7;
		private IxveNix.Win.Controls.DimodeLabel lblMonthTitle1;
		private IxveNix.Win.Controls.DimodeTextBox txtMonthTitle3;
		private IxveNix.Win.Controls.DimodeTextBox txtMonthTitle2;
		private IxveNix.Win.Controls.DimodeTextBox txtMonthTitle1;
        private IxveNix.Win.Controls.DimodeTextBox txtBEFORE;
        private IxveNix.Win.Controls.DimodeTextBox txtAFTER;
        private IxveNix.Win.Controls.DimodeTextBox txtPERA;
        private IxveNix.Win.Controls.DimodeTextBox txtPERB;
        private IxveNix.Win.Controls.DimodeTextBox txtHEAP;
    }
}
