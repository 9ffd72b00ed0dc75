namespace BraneVex.Forms.인쇄
{
    partial class 기간단위인쇄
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSws = new IxveNix.Win.Controls.DimodeRadioButton();
            this.endmonth = new IxveNix.Win.Controls.DimodeLabel();
            this.startmonth = new IxveNix.Win.Controls.DimodeLabel();
            this.radioPrintType19 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType16 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType13 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType18 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType15 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioPrintType8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType10 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType12 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType88 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType14 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType22 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtPUSER = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSusTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.lblPuser = new IxveNix.Win.Controls.DimodeLabel();
            this.radioPrintType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.radioPrinter = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioScreen = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSubTitle2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSubTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.rdoPeace1000 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.AutoLabeling = false;
            this.dimodeGroupBox1.Controls.Add(this.rdoPeace1000);
            this.dimodeGroupBox1.Controls.Add(this.radioSws);
            this.dimodeGroupBox1.Controls.Add(this.endmonth);
            this.dimodeGroupBox1.Controls.Add(this.startmonth);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType19);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType16);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType13);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType18);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType15);
            this.dimodeGroupBox1.Controls.Add(this.chkEtc);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType8);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType9);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType10);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType12);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType88);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType14);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType22);
            this.dimodeGroupBox1.Controls.Add(this.txtPUSER);
            this.dimodeGroupBox1.Controls.Add(this.lblSusTitle);
            this.dimodeGroupBox1.Controls.Add(this.lblPuser);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType1);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType2);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType3);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType4);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType5);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType6);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType7);
            this.dimodeGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeGroupBox1.Location = new System.Drawing.Point(0, 57);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Size = new System.Drawing.Size(470, 228);
            this.dimodeGroupBox1.TabIndex = 46;
            this.dimodeGroupBox1.TabStop = false;
            this.dimodeGroupBox1.Text = "* 출력물 선택";
            // 
            // radioSws
            // 
            this.radioSws.AutoSize = true;
            this.radioSws.Location = new System.Drawing.Point(280, 122);
            this.radioSws.Name = "radioSws";
            this.radioSws.Size = new System.Drawing.Size(72, 16);
            this.radioSws.TabIndex = 110;
            this.radioSws.Text = "SWS 양식";
            this.radioSws.UseVisualStyleBackColor = true;
            // 
            // endmonth
            // 
            this.endmonth.AutoSize = true;
            this.endmonth.ForeColor = System.Drawing.Color.OrangeRed;
            this.endmonth.Location = new System.Drawing.Point(349, 23);
            this.endmonth.Name = "endmonth";
            this.endmonth.Size = new System.Drawing.Size(69, 12);
            this.endmonth.TabIndex = 109;
            this.endmonth.Text = "월,일 집계";
            // 
            // startmonth
            // 
            this.startmonth.AutoSize = true;
            this.startmonth.ForeColor = System.Drawing.Color.OrangeRed;
            this.startmonth.Location = new System.Drawing.Point(250, 23);
            this.startmonth.Name = "startmonth";
            this.startmonth.Size = new System.Drawing.Size(69, 12);
            this.startmonth.TabIndex = 109;
            this.startmonth.Text = "월,일 집계";
            // 
            // radioPrintType19
            // 
            this.radioPrintType19.AutoSize = true;
            this.radioPrintType19.Location = new System.Drawing.Point(280, 100);
            this.radioPrintType19.Name = "radioPrintType19";
            this.radioPrintType19.Size = new System.Drawing.Size(72, 16);
            this.radioPrintType19.TabIndex = 95;
            this.radioPrintType19.Text = "[양식2]";
            this.radioPrintType19.UseVisualStyleBackColor = true;
            // 
            // radioPrintType16
            // 
            this.radioPrintType16.AutoSize = true;
            this.radioPrintType16.Location = new System.Drawing.Point(280, 77);
            this.radioPrintType16.Name = "radioPrintType16";
            this.radioPrintType16.Size = new System.Drawing.Size(167, 16);
            this.radioPrintType16.TabIndex = 94;
            this.radioPrintType16.Text = "양식(기간단위, 전액 and 잔액)";
            this.radioPrintType16.UseVisualStyleBackColor = true;
            // 
            // radioPrintType13
            // 
            this.radioPrintType13.AutoSize = true;
            this.radioPrintType13.Location = new System.Drawing.Point(16, 100);
            this.radioPrintType13.Name = "radioPrintType13";
            this.radioPrintType13.Size = new System.Drawing.Size(207, 16);
            this.radioPrintType13.TabIndex = 94;
            this.radioPrintType13.Text = "양식(전액, 전액[항목], 전액[항목단원])";
            this.radioPrintType13.UseVisualStyleBackColor = true;
            // 
            // radioPrintType18
            // 
            this.radioPrintType18.AutoSize = true;
            this.radioPrintType18.Location = new System.Drawing.Point(280, 56);
            this.radioPrintType18.Name = "radioPrintType18";
            this.radioPrintType18.Size = new System.Drawing.Size(174, 16);
            this.radioPrintType18.TabIndex = 93;
            this.radioPrintType18.Text = "양식(전액, 전액[예시교회])";
            this.radioPrintType18.UseVisualStyleBackColor = true;
            // 
            // radioPrintType15
            // 
            this.radioPrintType15.AutoSize = true;
            this.radioPrintType15.Location = new System.Drawing.Point(280, 34);
            this.radioPrintType15.Name = "radioPrintType15";
            this.radioPrintType15.Size = new System.Drawing.Size(150, 16);
            this.radioPrintType15.TabIndex = 92;
            this.radioPrintType15.Text = "양식(기간단위, 전액단위)";
            this.radioPrintType15.UseVisualStyleBackColor = true;
            // 
            // chkEtc
            // 
            this.chkEtc.Location = new System.Drawing.Point(16, 122);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(187, 16);
            this.chkEtc.TabIndex = 47;
            this.chkEtc.Text = "명세서 기타지정 강제출력";
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // radioPrintType8
            // 
            this.radioPrintType8.AutoSize = true;
            this.radioPrintType8.Location = new System.Drawing.Point(16, 77);
            this.radioPrintType8.Name = "radioPrintType8";
            this.radioPrintType8.Size = new System.Drawing.Size(256, 16);
            this.radioPrintType8.TabIndex = 110;
            this.radioPrintType8.Text = "양식(항목합계, 항목단원단위, 전액, 전액항목)";
            this.radioPrintType8.UseVisualStyleBackColor = true;
            // 
            // radioPrintType9
            // 
            this.radioPrintType9.AutoSize = true;
            this.radioPrintType9.Location = new System.Drawing.Point(16, 56);
            this.radioPrintType9.Name = "radioPrintType9";
            this.radioPrintType9.Size = new System.Drawing.Size(258, 16);
            this.radioPrintType9.TabIndex = 109;
            this.radioPrintType9.Text = "양식(주간단위, 전체, 전액[주간], 전액[월간])";
            this.radioPrintType9.UseVisualStyleBackColor = true;
            // 
            // radioPrintType10
            // 
            this.radioPrintType10.AutoSize = true;
            this.radioPrintType10.Location = new System.Drawing.Point(16, 34);
            this.radioPrintType10.Name = "radioPrintType10";
            this.radioPrintType10.Size = new System.Drawing.Size(167, 16);
            this.radioPrintType10.TabIndex = 108;
            this.radioPrintType10.Text = "양식(기간단위, 전액 and 잔액)";
            this.radioPrintType10.UseVisualStyleBackColor = true;
            // 
            // radioPrintType12
            // 
            this.radioPrintType12.AutoSize = true;
            this.radioPrintType12.Location = new System.Drawing.Point(280, 12);
            this.radioPrintType12.Name = "radioPrintType12";
            this.radioPrintType12.Size = new System.Drawing.Size(137, 16);
            this.radioPrintType12.TabIndex = 106;
            this.radioPrintType12.Text = "양식(전액[항목단원별])";
            this.radioPrintType12.UseVisualStyleBackColor = true;
            // 
            // radioPrintType88
            // 
            this.radioPrintType88.AutoSize = true;
            this.radioPrintType88.Location = new System.Drawing.Point(280, 144);
            this.radioPrintType88.Name = "radioPrintType88";
            this.radioPrintType88.Size = new System.Drawing.Size(168, 16);
            this.radioPrintType88.TabIndex = 108;
            this.radioPrintType88.Text = "선교비 연환산(예시CMS)";
            this.radioPrintType88.UseVisualStyleBackColor = true;
            // 
            // radioPrintType14
            // 
            this.radioPrintType14.AutoSize = true;
            this.radioPrintType14.Location = new System.Drawing.Point(16, 12);
            this.radioPrintType14.Name = "radioPrintType14";
            this.radioPrintType14.Size = new System.Drawing.Size(93, 16);
            this.radioPrintType14.TabIndex = 104;
            this.radioPrintType14.Text = "양식(전액[의])";
            this.radioPrintType14.UseVisualStyleBackColor = true;
            // 
            // radioPrintType22
            // 
            this.radioPrintType22.AutoSize = true;
            this.radioPrintType22.Location = new System.Drawing.Point(16, 144);
            this.radioPrintType22.Name = "radioPrintType22";
            this.radioPrintType22.Size = new System.Drawing.Size(105, 16);
            this.radioPrintType22.TabIndex = 70;
            this.radioPrintType22.Text = "명세서(예시기관)";
            this.radioPrintType22.UseVisualStyleBackColor = true;
            // 
            // txtPUSER
            // 
            this.txtPUSER.Alias = "입금인";
            this.txtPUSER.LengthMode = IxveNix.Win.Controls.LengthMode.Byte;
            this.txtPUSER.Location = new System.Drawing.Point(61, 195);
            this.txtPUSER.MaximumSize = new System.Drawing.Size(127, 22);
            this.txtPUSER.MinLength = 0;
            this.txtPUSER.Name = "txtPUSER";
            this.txtPUSER.Size = new System.Drawing.Size(103, 22);
            this.txtPUSER.TabIndex = 73;
            // 
            // lblSusTitle
            // 
            this.lblSusTitle.AutoSize = true;
            this.lblSusTitle.Location = new System.Drawing.Point(175, 199);
            this.lblSusTitle.Name = "lblSusTitle";
            this.lblSusTitle.Size = new System.Drawing.Size(0, 12);
            this.lblSusTitle.TabIndex = 72;
            // 
            // lblPuser
            // 
            this.lblPuser.AutoSize = true;
            this.lblPuser.Location = new System.Drawing.Point(11, 196);
            this.lblPuser.Name = "lblPuser";
            this.lblPuser.Size = new System.Drawing.Size(52, 12);
            this.lblPuser.TabIndex = 71;
            this.lblPuser.Text = "입 금 인";
            // 
            // radioPrintType1
            // 
            this.radioPrintType1.AutoSize = true;
            this.radioPrintType1.Checked = true;
            this.radioPrintType1.Location = new System.Drawing.Point(149, 166);
            this.radioPrintType1.Name = "radioPrintType1";
            this.radioPrintType1.Size = new System.Drawing.Size(47, 16);
            this.radioPrintType1.TabIndex = 51;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "하얀";
            this.radioPrintType1.UseVisualStyleBackColor = true;
            // 
            // radioPrintType2
            // 
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.Location = new System.Drawing.Point(16, 166);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new System.Drawing.Size(71, 16);
            this.radioPrintType2.TabIndex = 52;
            this.radioPrintType2.Text = "하얀(구)";
            this.radioPrintType2.UseVisualStyleBackColor = true;
            // 
            // radioPrintType3
            // 
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.Location = new System.Drawing.Point(96, 166);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new System.Drawing.Size(47, 16);
            this.radioPrintType3.TabIndex = 53;
            this.radioPrintType3.Text = "점간";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            // 
            // radioPrintType4
            // 
            this.radioPrintType4.AutoSize = true;
            this.radioPrintType4.Location = new System.Drawing.Point(202, 166);
            this.radioPrintType4.Name = "radioPrintType4";
            this.radioPrintType4.Size = new System.Drawing.Size(59, 16);
            this.radioPrintType4.TabIndex = 54;
            this.radioPrintType4.Text = "비암계";
            this.radioPrintType4.UseVisualStyleBackColor = true;
            // 
            // radioPrintType5
            // 
            this.radioPrintType5.AutoSize = true;
            this.radioPrintType5.Location = new System.Drawing.Point(265, 166);
            this.radioPrintType5.Name = "radioPrintType5";
            this.radioPrintType5.Size = new System.Drawing.Size(59, 16);
            this.radioPrintType5.TabIndex = 55;
            this.radioPrintType5.Text = "인가한";
            this.radioPrintType5.UseVisualStyleBackColor = true;
            // 
            // radioPrintType6
            // 
            this.radioPrintType6.AutoSize = true;
            this.radioPrintType6.Location = new System.Drawing.Point(352, 166);
            this.radioPrintType6.Name = "radioPrintType6";
            this.radioPrintType6.Size = new System.Drawing.Size(83, 16);
            this.radioPrintType6.TabIndex = 56;
            this.radioPrintType6.Text = "예시대표";
            this.radioPrintType6.UseVisualStyleBackColor = true;
            // 
            // radioPrintType7
            // 
            this.radioPrintType7.AutoSize = true;
            this.radioPrintType7.Location = new System.Drawing.Point(16, 144);
            this.radioPrintType7.Name = "radioPrintType7";
            this.radioPrintType7.Size = new System.Drawing.Size(217, 16);
            this.radioPrintType7.TabIndex = 57;
            this.radioPrintType7.Text = "기간별명세서(예시선교회)";
            this.radioPrintType7.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.AutoLabeling = false;
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.radioPrinter);
            this.dimodeGroupBox2.Controls.Add(this.radioScreen);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.txtSubTitle2);
            this.dimodeGroupBox2.Controls.Add(this.txtSubTitle1);
            this.dimodeGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Size = new System.Drawing.Size(470, 57);
            this.dimodeGroupBox2.TabIndex = 47;
            this.dimodeGroupBox2.TabStop = false;
            this.dimodeGroupBox2.Text = "* 출력정보 설정";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.IsBusy = false;
            this.btnClose.IsWrite = false;
            this.btnClose.Location = new System.Drawing.Point(275, 32);
            this.btnClose.Name = "btnClose";
            this.btnClose.Oversee = false;
            this.btnClose.Size = new System.Drawing.Size(80, 21);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "닫   기(&C)";
            this.btnClose.UseLetterImage = IxveNix.Win.Controls.LetterIcon.Close;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.IsBusy = false;
            this.btnPrint.IsWrite = false;
            this.btnPrint.Location = new System.Drawing.Point(187, 32);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Oversee = false;
            this.btnPrint.Size = new System.Drawing.Size(80, 21);
            this.btnPrint.TabIndex = 50;
            this.btnPrint.Text = "출력(&P)";
            this.btnPrint.UseLetterImage = IxveNix.Win.Controls.LetterIcon.Check;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // radioPrinter
            // 
            this.radioPrinter.AutoSize = true;
            this.radioPrinter.Location = new System.Drawing.Point(100, 36);
            this.radioPrinter.Name = "radioPrinter";
            this.radioPrinter.Size = new System.Drawing.Size(85, 16);
            this.radioPrinter.TabIndex = 49;
            this.radioPrinter.Text = "프린터출력";
            this.radioPrinter.UseVisualStyleBackColor = true;
            // 
            // radioScreen
            // 
            this.radioScreen.AutoSize = true;
            this.radioScreen.Checked = true;
            this.radioScreen.Location = new System.Drawing.Point(13, 36);
            this.radioScreen.Name = "radioScreen";
            this.radioScreen.Size = new System.Drawing.Size(85, 16);
            this.radioScreen.TabIndex = 48;
            this.radioScreen.TabStop = true;
            this.radioScreen.Text = "화면출력";
            this.radioScreen.UseVisualStyleBackColor = true;
            // 
            // txtTitle
            // 
            this.txtTitle.Alias = "출력제목";
            this.txtTitle.LengthMode = IxveNix.Win.Controls.LengthMode.Byte;
            this.txtTitle.Location = new System.Drawing.Point(87, 12);
            this.txtTitle.MaximumSize = new System.Drawing.Size(355, 22);
            this.txtTitle.MinLength = 0;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(282, 22);
            this.txtTitle.TabIndex = 47;
            this.txtTitle.Text = "항 목 단 위 수 입 지 출 표";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.Location = new System.Drawing.Point(9, 21);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel1.TabIndex = 46;
            this.dimodeLabel1.Text = "출력제목(&T)";
            // 
            // txtSubTitle2
            // 
            this.txtSubTitle2.Location = new System.Drawing.Point(216, -18);
            this.txtSubTitle2.MaximumSize = new System.Drawing.Size(255, 22);
            this.txtSubTitle2.MinLength = 0;
            this.txtSubTitle2.Name = "txtSubTitle2";
            this.txtSubTitle2.Size = new System.Drawing.Size(226, 22);
            this.txtSubTitle2.TabIndex = 72;
            this.txtSubTitle2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSubTitle2.Visible = false;
            // 
            // txtSubTitle1
            // 
            this.txtSubTitle1.Location = new System.Drawing.Point(0, -17);
            this.txtSubTitle1.MinLength = 0;
            this.txtSubTitle1.Name = "txtSubTitle1";
            this.txtSubTitle1.Size = new System.Drawing.Size(213, 22);
            this.txtSubTitle1.TabIndex = 71;
            this.txtSubTitle1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSubTitle1.Visible = false;
            // 
            // rdoPeace1000
            // 
            this.rdoPeace1000.AutoSize = true;
            this.rdoPeace1000.Location = new System.Drawing.Point(362, 122);
            this.rdoPeace1000.Name = "rdoPeace1000";
            this.rdoPeace1000.Size = new System.Drawing.Size(104, 16);
            this.rdoPeace1000.TabIndex = 111;
            this.rdoPeace1000.Text = "양식[수입지출]";
            this.rdoPeace1000.UseVisualStyleBackColor = true;
            // 
            // 기간단위인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionIconEvaluation = IxveNix.Win.Controls.RalvinexCaptionIconEvaluation.OnlyCreateUser;
            this.ClientSize = new System.Drawing.Size(470, 285);
            this.Controls.Add(this.dimodeGroupBox1);
            this.Controls.Add(this.dimodeGroupBox2);
            this.Name = "기간단위인쇄";
            this.Text = "출력양식 선택";
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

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
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle2;
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle1;
        private IxveNix.Win.Controls.DimodeLabel lblSusTitle;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType8;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType9;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType10;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType12;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType88;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType13;
        private IxveNix.Win.Controls.DimodeTextBox txtPUSER;
        private IxveNix.Win.Controls.DimodeLabel lblPuser;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType22;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType14;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType15;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType17;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType19;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType18;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType16;
        private IxveNix.Win.Controls.DimodeLabel endmonth;
        private IxveNix.Win.Controls.DimodeLabel startmonth;
        private IxveNix.Win.Controls.DimodeRadioButton radioSws;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPeace1000;


    }
}
