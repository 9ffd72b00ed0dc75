namespace BraneVex.Forms.인쇄
{
    partial class 기간단위인쇄
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기간단위인쇄));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSws = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoPeace1000 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.endmonth = new IxveNix.Win.Controls.DimodeLabel();
            this.startmonth = new IxveNix.Win.Controls.DimodeLabel();
            this.radioPrintType19 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType18 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType17 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType16 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType15 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType14 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType22 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioPrintType13 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType88 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType12 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType10 = new IxveNix.Win.Controls.DimodeRadioButton();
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
            this.lblSusTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSubTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSubTitle2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblPuser = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPUSER = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPUSER);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblPuser);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSubTitle2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSubTitle1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSusTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(589, 579);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioSws);
            this.dimodeGroupBox1.Controls.Add(this.rdoPeace1000);
            this.dimodeGroupBox1.Controls.Add(this.endmonth);
            this.dimodeGroupBox1.Controls.Add(this.startmonth);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType19);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType18);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType17);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType16);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType15);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType14);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType22);
            this.dimodeGroupBox1.Controls.Add(this.chkEtc);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType13);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType88);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType12);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType10);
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
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(480, 373);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // radioSws
            // 
            this.radioSws.AutoSize = true;
            this.radioSws.BackColor = System.Drawing.Color.Transparent;
            this.radioSws.Location = new System.Drawing.Point(256, 148);
            this.radioSws.Name = "radioSws";
            this.radioSws.Size = new System.Drawing.Size(151, 16);
            this.radioSws.TabIndex = 24;
            this.radioSws.Text = "ixtatec 수지결산 보고서";
            this.radioSws.UseVisualStyleBackColor = true;
            this.radioSws.Visible = false;
            this.radioSws.CheckedChanged += new System.EventHandler(this.radioSws_CheckedChanged);
            // 
            // rdoPeace1000
            // 
            this.rdoPeace1000.AutoSize = true;
            this.rdoPeace1000.BackColor = System.Drawing.Color.Transparent;
            this.rdoPeace1000.Location = new System.Drawing.Point(256, 126);
            this.rdoPeace1000.Name = "rdoPeace1000";
            this.rdoPeace1000.Size = new System.Drawing.Size(111, 16);
            this.rdoPeace1000.TabIndex = 23;
            this.rdoPeace1000.Text = "cydeno 보고서";
            this.rdoPeace1000.UseVisualStyleBackColor = true;
            this.rdoPeace1000.Visible = false;
            // 
            // endmonth
            // 
            this.endmonth.AutoSize = true;
            this.endmonth.BackColor = System.Drawing.Color.Transparent;
            this.endmonth.Location = new System.Drawing.Point(254, 212);
            this.endmonth.Name = "endmonth";
            this.endmonth.Size = new System.Drawing.Size(84, 12);
            this.endmonth.TabIndex = 22;
            this.endmonth.Text = "dimodeLabel3";
            this.endmonth.Visible = false;
            // 
            // startmonth
            // 
            this.startmonth.AutoSize = true;
            this.startmonth.BackColor = System.Drawing.Color.Transparent;
            this.startmonth.Location = new System.Drawing.Point(254, 190);
            this.startmonth.Name = "startmonth";
            this.startmonth.Size = new System.Drawing.Size(84, 12);
            this.startmonth.TabIndex = 21;
            this.startmonth.Text = "dimodeLabel2";
            this.startmonth.Visible = false;
            // 
            // radioPrintType19
            // 
            this.radioPrintType19.AutoSize = true;
            this.radioPrintType19.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType19.Location = new System.Drawing.Point(256, 70);
            this.radioPrintType19.Name = "radioPrintType19";
            this.radioPrintType19.Size = new System.Drawing.Size(149, 16);
            this.radioPrintType19.TabIndex = 20;
            this.radioPrintType19.Text = "지출 내역서 (비고포함)";
            this.radioPrintType19.UseVisualStyleBackColor = true;
            this.radioPrintType19.Visible = false;
            this.radioPrintType19.CheckedChanged += new System.EventHandler(this.radioPrintType19_CheckedChanged);
            // 
            // radioPrintType18
            // 
            this.radioPrintType18.AutoSize = true;
            this.radioPrintType18.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType18.Enabled = false;
            this.radioPrintType18.Location = new System.Drawing.Point(256, 90);
            this.radioPrintType18.Name = "radioPrintType18";
            this.radioPrintType18.Size = new System.Drawing.Size(173, 28);
            this.radioPrintType18.TabIndex = 19;
            this.radioPrintType18.Text = "연간 월별 재정상황보고서 2\r\n(개발중)";
            this.radioPrintType18.UseVisualStyleBackColor = true;
            this.radioPrintType18.Visible = false;
            this.radioPrintType18.CheckedChanged += new System.EventHandler(this.radioPrintType18_CheckedChanged);
            // 
            // radioPrintType17
            // 
            this.radioPrintType17.AutoSize = true;
            this.radioPrintType17.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType17.Location = new System.Drawing.Point(256, 50);
            this.radioPrintType17.Name = "radioPrintType17";
            this.radioPrintType17.Size = new System.Drawing.Size(217, 16);
            this.radioPrintType17.TabIndex = 18;
            this.radioPrintType17.Text = "연간월별 재정상황보고서(12개월치)";
            this.radioPrintType17.UseVisualStyleBackColor = true;
            this.radioPrintType17.Visible = false;
            this.radioPrintType17.CheckedChanged += new System.EventHandler(this.radioPrintType17_CheckedChanged);
            // 
            // radioPrintType16
            // 
            this.radioPrintType16.AutoSize = true;
            this.radioPrintType16.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType16.Location = new System.Drawing.Point(256, 30);
            this.radioPrintType16.Name = "radioPrintType16";
            this.radioPrintType16.Size = new System.Drawing.Size(163, 16);
            this.radioPrintType16.TabIndex = 17;
            this.radioPrintType16.Text = "월간 주별 재정상황보고서";
            this.radioPrintType16.UseVisualStyleBackColor = true;
            this.radioPrintType16.Visible = false;
            this.radioPrintType16.CheckedChanged += new System.EventHandler(this.radioPrintType16_CheckedChanged);
            // 
            // radioPrintType15
            // 
            this.radioPrintType15.AutoSize = true;
            this.radioPrintType15.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType15.Location = new System.Drawing.Point(18, 332);
            this.radioPrintType15.Name = "radioPrintType15";
            this.radioPrintType15.Size = new System.Drawing.Size(115, 16);
            this.radioPrintType15.TabIndex = 16;
            this.radioPrintType15.Text = "전체 재정 보고서";
            this.radioPrintType15.UseVisualStyleBackColor = true;
            this.radioPrintType15.CheckedChanged += new System.EventHandler(this.radioPrintType15_CheckedChanged);
            // 
            // radioPrintType14
            // 
            this.radioPrintType14.AutoSize = true;
            this.radioPrintType14.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType14.Location = new System.Drawing.Point(19, 130);
            this.radioPrintType14.Name = "radioPrintType14";
            this.radioPrintType14.Size = new System.Drawing.Size(117, 16);
            this.radioPrintType14.TabIndex = 5;
            this.radioPrintType14.Text = "수입내역서(합산)";
            this.radioPrintType14.UseVisualStyleBackColor = true;
            this.radioPrintType14.CheckedChanged += new System.EventHandler(this.radioPrintType14_CheckedChanged);
            // 
            // radioPrintType22
            // 
            this.radioPrintType22.AutoSize = true;
            this.radioPrintType22.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType22.Location = new System.Drawing.Point(19, 70);
            this.radioPrintType22.Name = "radioPrintType22";
            this.radioPrintType22.Size = new System.Drawing.Size(217, 16);
            this.radioPrintType22.TabIndex = 2;
            this.radioPrintType22.Text = "정식(예산,누계, 관/항/목으로 보기)";
            this.radioPrintType22.UseVisualStyleBackColor = true;
            this.radioPrintType22.CheckedChanged += new System.EventHandler(this.radioPrintType22_CheckedChanged);
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
            this.chkEtc.CheckedByNumber = (short)(0);
            this.chkEtc.CheckedByStar = "";
            this.chkEtc.CheckedByYN = "N";
            this.chkEtc.Location = new System.Drawing.Point(130, 291);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(96, 16);
            this.chkEtc.TabIndex = 14;
            this.chkEtc.Text = "비고내역출력";
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // radioPrintType13
            // 
            this.radioPrintType13.AutoSize = true;
            this.radioPrintType13.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType13.Location = new System.Drawing.Point(19, 310);
            this.radioPrintType13.Name = "radioPrintType13";
            this.radioPrintType13.Size = new System.Drawing.Size(93, 16);
            this.radioPrintType13.TabIndex = 15;
            this.radioPrintType13.Text = "주계표(추가)";
            this.radioPrintType13.UseVisualStyleBackColor = true;
            this.radioPrintType13.CheckedChanged += new System.EventHandler(this.radioPrintType13_CheckedChanged);
            // 
            // radioPrintType88
            // 
            this.radioPrintType88.AutoSize = true;
            this.radioPrintType88.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType88.Location = new System.Drawing.Point(19, 270);
            this.radioPrintType88.Name = "radioPrintType88";
            this.radioPrintType88.Size = new System.Drawing.Size(83, 16);
            this.radioPrintType88.TabIndex = 12;
            this.radioPrintType88.Text = "지출결의서";
            this.radioPrintType88.UseVisualStyleBackColor = true;
            this.radioPrintType88.CheckedChanged += new System.EventHandler(this.radioPrintType88_CheckedChanged);
            // 
            // radioPrintType12
            // 
            this.radioPrintType12.AutoSize = true;
            this.radioPrintType12.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType12.Location = new System.Drawing.Point(19, 110);
            this.radioPrintType12.Name = "radioPrintType12";
            this.radioPrintType12.Size = new System.Drawing.Size(117, 16);
            this.radioPrintType12.TabIndex = 4;
            this.radioPrintType12.Text = "수입내역서(상세)";
            this.radioPrintType12.UseVisualStyleBackColor = true;
            this.radioPrintType12.CheckedChanged += new System.EventHandler(this.radioPrintType12_CheckedChanged);
            // 
            // radioPrintType10
            // 
            this.radioPrintType10.AutoSize = true;
            this.radioPrintType10.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType10.Location = new System.Drawing.Point(19, 290);
            this.radioPrintType10.Name = "radioPrintType10";
            this.radioPrintType10.Size = new System.Drawing.Size(107, 16);
            this.radioPrintType10.TabIndex = 13;
            this.radioPrintType10.Text = "재정상황보고서";
            this.radioPrintType10.UseVisualStyleBackColor = true;
            this.radioPrintType10.CheckedChanged += new System.EventHandler(this.radioPrintType10_CheckedChanged);
            // 
            // radioPrintType9
            // 
            this.radioPrintType9.AutoSize = true;
            this.radioPrintType9.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType9.Location = new System.Drawing.Point(19, 230);
            this.radioPrintType9.Name = "radioPrintType9";
            this.radioPrintType9.Size = new System.Drawing.Size(71, 16);
            this.radioPrintType9.TabIndex = 10;
            this.radioPrintType9.Text = "입금전표";
            this.radioPrintType9.UseVisualStyleBackColor = true;
            this.radioPrintType9.CheckedChanged += new System.EventHandler(this.radioPrintType9_CheckedChanged);
            // 
            // radioPrintType8
            // 
            this.radioPrintType8.AutoSize = true;
            this.radioPrintType8.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType8.Location = new System.Drawing.Point(19, 250);
            this.radioPrintType8.Name = "radioPrintType8";
            this.radioPrintType8.Size = new System.Drawing.Size(71, 16);
            this.radioPrintType8.TabIndex = 11;
            this.radioPrintType8.Text = "출금전표";
            this.radioPrintType8.UseVisualStyleBackColor = true;
            this.radioPrintType8.CheckedChanged += new System.EventHandler(this.radioPrintType8_CheckedChanged);
            // 
            // radioPrintType7
            // 
            this.radioPrintType7.AutoSize = true;
            this.radioPrintType7.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType7.Location = new System.Drawing.Point(19, 210);
            this.radioPrintType7.Name = "radioPrintType7";
            this.radioPrintType7.Size = new System.Drawing.Size(137, 16);
            this.radioPrintType7.TabIndex = 9;
            this.radioPrintType7.Text = "정식(예산,누계) 추가";
            this.radioPrintType7.UseVisualStyleBackColor = true;
            this.radioPrintType7.CheckedChanged += new System.EventHandler(this.radioPrintType7_CheckedChanged);
            // 
            // radioPrintType6
            // 
            this.radioPrintType6.AutoSize = true;
            this.radioPrintType6.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType6.Location = new System.Drawing.Point(19, 190);
            this.radioPrintType6.Name = "radioPrintType6";
            this.radioPrintType6.Size = new System.Drawing.Size(95, 16);
            this.radioPrintType6.TabIndex = 8;
            this.radioPrintType6.Text = "항목별일계표";
            this.radioPrintType6.UseVisualStyleBackColor = true;
            this.radioPrintType6.CheckedChanged += new System.EventHandler(this.radioPrintType6_CheckedChanged);
            // 
            // radioPrintType5
            // 
            this.radioPrintType5.AutoSize = true;
            this.radioPrintType5.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType5.Location = new System.Drawing.Point(19, 170);
            this.radioPrintType5.Name = "radioPrintType5";
            this.radioPrintType5.Size = new System.Drawing.Size(83, 16);
            this.radioPrintType5.TabIndex = 7;
            this.radioPrintType5.Text = "회계보고서";
            this.radioPrintType5.UseVisualStyleBackColor = true;
            this.radioPrintType5.CheckedChanged += new System.EventHandler(this.radioPrintType5_CheckedChanged);
            // 
            // radioPrintType4
            // 
            this.radioPrintType4.AutoSize = true;
            this.radioPrintType4.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType4.Location = new System.Drawing.Point(19, 150);
            this.radioPrintType4.Name = "radioPrintType4";
            this.radioPrintType4.Size = new System.Drawing.Size(87, 16);
            this.radioPrintType4.TabIndex = 6;
            this.radioPrintType4.Text = "지출 내역서";
            this.radioPrintType4.UseVisualStyleBackColor = true;
            this.radioPrintType4.CheckedChanged += new System.EventHandler(this.radioPrintType4_CheckedChanged);
            // 
            // radioPrintType3
            // 
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType3.Location = new System.Drawing.Point(19, 90);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new System.Drawing.Size(139, 16);
            this.radioPrintType3.TabIndex = 3;
            this.radioPrintType3.Text = "주계표, 월결산보고서";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            this.radioPrintType3.CheckedChanged += new System.EventHandler(this.radioPrintType3_CheckedChanged);
            // 
            // radioPrintType2
            // 
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType2.Location = new System.Drawing.Point(19, 50);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new System.Drawing.Size(109, 16);
            this.radioPrintType2.TabIndex = 1;
            this.radioPrintType2.Text = "정식(예산,누계)";
            this.radioPrintType2.UseVisualStyleBackColor = true;
            this.radioPrintType2.CheckedChanged += new System.EventHandler(this.radioPrintType2_CheckedChanged);
            // 
            // radioPrintType1
            // 
            this.radioPrintType1.AutoSize = true;
            this.radioPrintType1.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType1.Checked = true;
            this.radioPrintType1.Location = new System.Drawing.Point(19, 30);
            this.radioPrintType1.Name = "radioPrintType1";
            this.radioPrintType1.Size = new System.Drawing.Size(47, 16);
            this.radioPrintType1.TabIndex = 0;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "정식";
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
            this.dimodeGroupBox2.Location = new System.Drawing.Point(491, 80);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(98, 90);
            this.dimodeGroupBox2.TabIndex = 1;
            // 
            // radioPrinter
            // 
            this.radioPrinter.AutoSize = true;
            this.radioPrinter.BackColor = System.Drawing.Color.Transparent;
            this.radioPrinter.Location = new System.Drawing.Point(29, 56);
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
            this.radioScreen.Location = new System.Drawing.Point(29, 34);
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
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 387);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "인쇄 양식 제목";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(98, 383);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(380, 21);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DefaultText;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.image;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(491, 51);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.ShowNone;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.image;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Apply;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(491, 23);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.ShowNone;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblSusTitle
            // 
            this.lblSusTitle.AutoSize = true;
            this.lblSusTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSusTitle.Location = new System.Drawing.Point(10, 418);
            this.lblSusTitle.Name = "lblSusTitle";
            this.lblSusTitle.Size = new System.Drawing.Size(97, 12);
            this.lblSusTitle.TabIndex = 131;
            this.lblSusTitle.Text = "인쇄 양식 소제목";
            this.lblSusTitle.Visible = false;
            // 
            // txtSubTitle1
            // 
            this.txtSubTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTitle1.Location = new System.Drawing.Point(113, 410);
            this.txtSubTitle1.Name = "txtSubTitle1";
            this.txtSubTitle1.Size = new System.Drawing.Size(365, 21);
            this.txtSubTitle1.TabIndex = 1;
            this.txtSubTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DefaultText;
            this.txtSubTitle1.Visible = false;
            // 
            // txtSubTitle2
            // 
            this.txtSubTitle2.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTitle2.Location = new System.Drawing.Point(113, 433);
            this.txtSubTitle2.Name = "txtSubTitle2";
            this.txtSubTitle2.Size = new System.Drawing.Size(365, 21);
            this.txtSubTitle2.TabIndex = 2;
            this.txtSubTitle2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DefaultText;
            this.txtSubTitle2.Visible = false;
            // 
            // lblPuser
            // 
            this.lblPuser.AutoSize = true;
            this.lblPuser.BackColor = System.Drawing.Color.Transparent;
            this.lblPuser.Location = new System.Drawing.Point(10, 466);
            this.lblPuser.Name = "lblPuser";
            this.lblPuser.Size = new System.Drawing.Size(41, 12);
            this.lblPuser.TabIndex = 132;
            this.lblPuser.Text = "사용자";
            // 
            // txtPUSER
            // 
            this.txtPUSER.BackColor = System.Drawing.SystemColors.Window;
            this.txtPUSER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPUSER.Location = new System.Drawing.Point(98, 460);
            this.txtPUSER.Name = "txtPUSER";
            this.txtPUSER.Size = new System.Drawing.Size(380, 21);
            this.txtPUSER.TabIndex = 3;
            this.txtPUSER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DefaultText;
            // 
            // 기간단위인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 579);
            this.Name = "기간단위인쇄";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기간단위인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기간단위인쇄_FormClosed);
            this.Load += new System.EventHandler(this.기간단위인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
