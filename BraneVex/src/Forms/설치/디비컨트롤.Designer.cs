namespace BraneVex.Forms.설치
{
    partial class 디비컨트롤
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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.caldalixTabControl1 = new IxveNix.Win.Controls.CaldalixTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbxSetIOPers = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtSetIOpersTableName = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtSetIOpersYear = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnSetIOPers4 = new IxveNix.Win.Controls.CaldalixButton();
            this.btnSetIOPers3 = new IxveNix.Win.Controls.CaldalixButton();
            this.btnSetIOPers2 = new IxveNix.Win.Controls.CaldalixButton();
            this.btnSetIOPers1 = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBox1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.btnModifyP = new IxveNix.Win.Controls.CaldalixButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listBoxAll = new IxveNix.Win.Controls.CaldalixListBox();
            this.caldalixButton3 = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBox2 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.caldalixButton2 = new IxveNix.Win.Controls.CaldalixButton();
            this.chkInput = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.chkOutput = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboYears = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboCashPart = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixButton1 = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixButton4 = new IxveNix.Win.Controls.CaldalixButton();
            this.닫기 = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbxSetIOPers.SuspendLayout();
            this.caldalixGroupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.caldalixGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixButton4);
            this.caldalixGroupBoxFill1.Controls.Add(this.닫기);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixTabControl1);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(509, 382);
            // 
            // caldalixTabControl1
            // 
            this.caldalixTabControl1.Controls.Add(this.tabPage1);
            this.caldalixTabControl1.Controls.Add(this.tabPage2);
            this.caldalixTabControl1.Location = new System.Drawing.Point(12, 38);
            this.caldalixTabControl1.Name = "caldalixTabControl1";
            this.caldalixTabControl1.SelectedIndex = 0;
            this.caldalixTabControl1.Size = new System.Drawing.Size(486, 333);
            this.caldalixTabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbxSetIOPers);
            this.tabPage1.Controls.Add(this.caldalixGroupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(478, 307);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "재정항목코드";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbxSetIOPers
            // 
            this.gbxSetIOPers.BackgroundColor = System.Drawing.Color.White;
            this.gbxSetIOPers.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbxSetIOPers.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxSetIOPers.BorderColor = System.Drawing.Color.Black;
            this.gbxSetIOPers.BorderThickness = 1F;
            this.gbxSetIOPers.Controls.Add(this.caldalixLabel4);
            this.gbxSetIOPers.Controls.Add(this.txtSetIOpersTableName);
            this.gbxSetIOPers.Controls.Add(this.caldalixLabel3);
            this.gbxSetIOPers.Controls.Add(this.txtSetIOpersYear);
            this.gbxSetIOPers.Controls.Add(this.btnSetIOPers4);
            this.gbxSetIOPers.Controls.Add(this.btnSetIOPers3);
            this.gbxSetIOPers.Controls.Add(this.btnSetIOPers2);
            this.gbxSetIOPers.Controls.Add(this.btnSetIOPers1);
            this.gbxSetIOPers.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxSetIOPers.GroupImage = null;
            this.gbxSetIOPers.GroupTitle = "현재 재정 이름맞추기";
            this.gbxSetIOPers.Location = new System.Drawing.Point(7, 90);
            this.gbxSetIOPers.Name = "gbxSetIOPers";
            this.gbxSetIOPers.Padding = new System.Windows.Forms.Padding(20);
            this.gbxSetIOPers.PaintGroupBox = false;
            this.gbxSetIOPers.RoundCorners = 3;
            this.gbxSetIOPers.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxSetIOPers.ShadowControl = true;
            this.gbxSetIOPers.ShadowThickness = 4;
            this.gbxSetIOPers.Size = new System.Drawing.Size(465, 191);
            this.gbxSetIOPers.TabIndex = 1;
            this.gbxSetIOPers.Visible = false;
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Location = new System.Drawing.Point(106, 34);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(41, 12);
            this.caldalixLabel4.TabIndex = 12;
            this.caldalixLabel4.Text = "테이블";
            // 
            // txtSetIOpersTableName
            // 
            this.txtSetIOpersTableName.BackColor = System.Drawing.SystemColors.Window;
            this.txtSetIOpersTableName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSetIOpersTableName.Location = new System.Drawing.Point(153, 30);
            this.txtSetIOpersTableName.Name = "txtSetIOpersTableName";
            this.txtSetIOpersTableName.Size = new System.Drawing.Size(88, 21);
            this.txtSetIOpersTableName.TabIndex = 11;
            this.txtSetIOpersTableName.Text = "IODETAIL1D";
            this.txtSetIOpersTableName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetIOpersTableName.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.NOMAL;
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Location = new System.Drawing.Point(20, 34);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel3.TabIndex = 10;
            this.caldalixLabel3.Text = "연도";
            // 
            // txtSetIOpersYear
            // 
            this.txtSetIOpersYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtSetIOpersYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSetIOpersYear.Location = new System.Drawing.Point(54, 30);
            this.txtSetIOpersYear.Name = "txtSetIOpersYear";
            this.txtSetIOpersYear.Size = new System.Drawing.Size(43, 21);
            this.txtSetIOpersYear.TabIndex = 9;
            this.txtSetIOpersYear.Text = "2017";
            this.txtSetIOpersYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetIOpersYear.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.NOMAL;
            // 
            // btnSetIOPers4
            // 
            this.btnSetIOPers4.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.btnSetIOPers4.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.btnSetIOPers4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetIOPers4.Location = new System.Drawing.Point(19, 155);
            this.btnSetIOPers4.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.btnSetIOPers4.Name = "btnSetIOPers4";
            this.btnSetIOPers4.Size = new System.Drawing.Size(423, 26);
            this.btnSetIOPers4.TabIndex = 8;
            this.btnSetIOPers4.Text = "IODetail.IOPers = P.Name + P.Namedistinct / A.Patner = B.Patner";
            this.btnSetIOPers4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetIOPers4.Click += new System.EventHandler(this.btnSetIOPers4_Click);
            // 
            // btnSetIOPers3
            // 
            this.btnSetIOPers3.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.btnSetIOPers3.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.btnSetIOPers3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetIOPers3.Location = new System.Drawing.Point(19, 121);
            this.btnSetIOPers3.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.btnSetIOPers3.Name = "btnSetIOPers3";
            this.btnSetIOPers3.Size = new System.Drawing.Size(423, 26);
            this.btnSetIOPers3.TabIndex = 7;
            this.btnSetIOPers3.Text = "IODetail.IOPers = P.Name / A.Patner = B.Patner";
            this.btnSetIOPers3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetIOPers3.Click += new System.EventHandler(this.btnSetIOPers3_Click);
            // 
            // btnSetIOPers2
            // 
            this.btnSetIOPers2.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.btnSetIOPers2.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.btnSetIOPers2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetIOPers2.Location = new System.Drawing.Point(19, 87);
            this.btnSetIOPers2.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.btnSetIOPers2.Name = "btnSetIOPers2";
            this.btnSetIOPers2.Size = new System.Drawing.Size(423, 26);
            this.btnSetIOPers2.TabIndex = 6;
            this.btnSetIOPers2.Text = "IODetail.IOPers = P.Name + P.Namedistinct";
            this.btnSetIOPers2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetIOPers2.Click += new System.EventHandler(this.btnSetIOPers2_Click);
            // 
            // btnSetIOPers1
            // 
            this.btnSetIOPers1.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.btnSetIOPers1.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.btnSetIOPers1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetIOPers1.Location = new System.Drawing.Point(19, 53);
            this.btnSetIOPers1.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.btnSetIOPers1.Name = "btnSetIOPers1";
            this.btnSetIOPers1.Size = new System.Drawing.Size(423, 26);
            this.btnSetIOPers1.TabIndex = 5;
            this.btnSetIOPers1.Text = "IODetail.IOPers = P.Name";
            this.btnSetIOPers1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetIOPers1.Click += new System.EventHandler(this.btnSetIOPers1_Click);
            // 
            // caldalixGroupBox1
            // 
            this.caldalixGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox1.BorderThickness = 1F;
            this.caldalixGroupBox1.Controls.Add(this.btnModifyP);
            this.caldalixGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.GroupImage = null;
            this.caldalixGroupBox1.GroupTitle = "개인 재정 세대주 맞추기";
            this.caldalixGroupBox1.Location = new System.Drawing.Point(6, 10);
            this.caldalixGroupBox1.Name = "caldalixGroupBox1";
            this.caldalixGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox1.PaintGroupBox = false;
            this.caldalixGroupBox1.RoundCorners = 3;
            this.caldalixGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox1.ShadowControl = true;
            this.caldalixGroupBox1.ShadowThickness = 4;
            this.caldalixGroupBox1.Size = new System.Drawing.Size(466, 74);
            this.caldalixGroupBox1.TabIndex = 0;
            // 
            // btnModifyP
            // 
            this.btnModifyP.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.btnModifyP.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.btnModifyP.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyP.Location = new System.Drawing.Point(20, 32);
            this.btnModifyP.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.btnModifyP.Name = "btnModifyP";
            this.btnModifyP.Size = new System.Drawing.Size(155, 26);
            this.btnModifyP.TabIndex = 4;
            this.btnModifyP.Text = "실행";
            this.btnModifyP.Click += new System.EventHandler(this.btnModifyP_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listBoxAll);
            this.tabPage2.Controls.Add(this.caldalixButton3);
            this.tabPage2.Controls.Add(this.caldalixGroupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(478, 307);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "개발자 작업";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listBoxAll
            // 
            this.listBoxAll.FormattingEnabled = true;
            this.listBoxAll.ItemHeight = 12;
            this.listBoxAll.Location = new System.Drawing.Point(7, 183);
            this.listBoxAll.Name = "listBoxAll";
            this.listBoxAll.Size = new System.Drawing.Size(463, 88);
            this.listBoxAll.TabIndex = 8;
            // 
            // caldalixButton3
            // 
            this.caldalixButton3.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.caldalixButton3.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.caldalixButton3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixButton3.Location = new System.Drawing.Point(7, 151);
            this.caldalixButton3.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.caldalixButton3.Name = "caldalixButton3";
            this.caldalixButton3.Size = new System.Drawing.Size(155, 26);
            this.caldalixButton3.TabIndex = 5;
            this.caldalixButton3.Text = "재정업데이트";
            this.caldalixButton3.Click += new System.EventHandler(this.caldalixButton3_Click);
            // 
            // caldalixGroupBox2
            // 
            this.caldalixGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox2.BorderThickness = 1F;
            this.caldalixGroupBox2.Controls.Add(this.caldalixButton2);
            this.caldalixGroupBox2.Controls.Add(this.chkInput);
            this.caldalixGroupBox2.Controls.Add(this.chkOutput);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel2);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBox2.Controls.Add(this.comboYears);
            this.caldalixGroupBox2.Controls.Add(this.cboCashPart);
            this.caldalixGroupBox2.Controls.Add(this.caldalixButton1);
            this.caldalixGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.GroupImage = null;
            this.caldalixGroupBox2.GroupTitle = "1원 생성기";
            this.caldalixGroupBox2.Location = new System.Drawing.Point(6, 12);
            this.caldalixGroupBox2.Name = "caldalixGroupBox2";
            this.caldalixGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox2.PaintGroupBox = false;
            this.caldalixGroupBox2.RoundCorners = 3;
            this.caldalixGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox2.ShadowControl = true;
            this.caldalixGroupBox2.ShadowThickness = 4;
            this.caldalixGroupBox2.Size = new System.Drawing.Size(466, 133);
            this.caldalixGroupBox2.TabIndex = 1;
            // 
            // caldalixButton2
            // 
            this.caldalixButton2.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.caldalixButton2.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.caldalixButton2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixButton2.Location = new System.Drawing.Point(319, 29);
            this.caldalixButton2.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.caldalixButton2.Name = "caldalixButton2";
            this.caldalixButton2.Size = new System.Drawing.Size(108, 26);
            this.caldalixButton2.TabIndex = 11;
            this.caldalixButton2.Text = "초기화";
            this.caldalixButton2.Click += new System.EventHandler(this.caldalixButton2_Click);
            // 
            // chkInput
            // 
            this.chkInput.AutoSize = true;
            this.chkInput.BackColor = System.Drawing.Color.Transparent;
            this.chkInput.Checked = true;
            this.chkInput.CheckedByNumber = 1;
            this.chkInput.CheckedByStar = "*";
            this.chkInput.CheckedByYN = "Y";
            this.chkInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInput.Location = new System.Drawing.Point(82, 83);
            this.chkInput.Name = "chkInput";
            this.chkInput.Size = new System.Drawing.Size(48, 16);
            this.chkInput.TabIndex = 10;
            this.chkInput.Text = "수입";
            this.chkInput.UseVisualStyleBackColor = true;
            // 
            // chkOutput
            // 
            this.chkOutput.AutoSize = true;
            this.chkOutput.BackColor = System.Drawing.Color.Transparent;
            this.chkOutput.CheckedByNumber = 0;
            this.chkOutput.CheckedByStar = "";
            this.chkOutput.CheckedByYN = "N";
            this.chkOutput.Location = new System.Drawing.Point(149, 83);
            this.chkOutput.Name = "chkOutput";
            this.chkOutput.Size = new System.Drawing.Size(48, 16);
            this.chkOutput.TabIndex = 9;
            this.chkOutput.Text = "지출";
            this.chkOutput.UseVisualStyleBackColor = true;
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Location = new System.Drawing.Point(23, 60);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel2.TabIndex = 8;
            this.caldalixLabel2.Text = "재정종류";
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Location = new System.Drawing.Point(23, 34);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel1.TabIndex = 6;
            this.caldalixLabel1.Text = "회계년도";
            // 
            // comboYears
            // 
            this.comboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYears.FormattingEnabled = true;
            this.comboYears.Location = new System.Drawing.Point(82, 31);
            this.comboYears.Name = "comboYears";
            this.comboYears.Size = new System.Drawing.Size(121, 20);
            this.comboYears.TabIndex = 7;
            // 
            // cboCashPart
            // 
            this.cboCashPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashPart.FormattingEnabled = true;
            this.cboCashPart.Location = new System.Drawing.Point(82, 57);
            this.cboCashPart.Name = "cboCashPart";
            this.cboCashPart.Size = new System.Drawing.Size(121, 20);
            this.cboCashPart.TabIndex = 5;
            this.cboCashPart.SelectedIndexChanged += new System.EventHandler(this.cboCashPart_SelectedIndexChanged);
            // 
            // caldalixButton1
            // 
            this.caldalixButton1.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.caldalixButton1.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.caldalixButton1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixButton1.Location = new System.Drawing.Point(319, 59);
            this.caldalixButton1.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.caldalixButton1.Name = "caldalixButton1";
            this.caldalixButton1.Size = new System.Drawing.Size(108, 26);
            this.caldalixButton1.TabIndex = 4;
            this.caldalixButton1.Text = "실행";
            this.caldalixButton1.Click += new System.EventHandler(this.caldalixButton1_Click_1);
            // 
            // caldalixButton4
            // 
            this.caldalixButton4.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.caldalixButton4.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.caldalixButton4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixButton4.Location = new System.Drawing.Point(789, 582);
            this.caldalixButton4.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.caldalixButton4.Name = "caldalixButton4";
            this.caldalixButton4.Size = new System.Drawing.Size(108, 26);
            this.caldalixButton4.TabIndex = 12;
            this.caldalixButton4.Text = "실행";
            this.caldalixButton4.Click += new System.EventHandler(this.caldalixButton4_Click);
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = global::BraneVex.Properties.Resources.닫기;
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Caldalix;
            this.닫기.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.BaseControl;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(423, 10);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.DisPlayInformation;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(75, 22);
            this.닫기.TabIndex = 42;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // 디비컨트롤
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 382);
            this.Name = "디비컨트롤";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "디비컨트롤";
            this.Load += new System.EventHandler(this.디비컨트롤_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbxSetIOPers.ResumeLayout(false);
            this.gbxSetIOPers.PerformLayout();
            this.caldalixGroupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.caldalixGroupBox2.ResumeLayout(false);
            this.caldalixGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.CaldalixTabControl caldalixTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox1;
        private IxveNix.Win.Controls.CaldalixButton btnModifyP;
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox2;
        private IxveNix.Win.Controls.CaldalixButton caldalixButton1;
        private IxveNix.Win.Controls.CaldalixComboBox cboCashPart;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        private IxveNix.Win.Controls.CaldalixComboBox comboYears;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        private IxveNix.Win.Controls.CaldalixCheckBox chkInput;
        private IxveNix.Win.Controls.CaldalixCheckBox chkOutput;
        private IxveNix.Win.Controls.CaldalixButton caldalixButton2;
        private IxveNix.Win.Controls.CaldalixButton 닫기;
        private IxveNix.Win.Controls.CaldalixButton caldalixButton3;
        private IxveNix.Win.Controls.CaldalixListBox listBoxAll;
        private IxveNix.Win.Controls.CaldalixButton caldalixButton4;
        private IxveNix.Win.Controls.CaldalixGroupBox gbxSetIOPers;
        private IxveNix.Win.Controls.CaldalixButton btnSetIOPers4;
        private IxveNix.Win.Controls.CaldalixButton btnSetIOPers3;
        private IxveNix.Win.Controls.CaldalixButton btnSetIOPers2;
        private IxveNix.Win.Controls.CaldalixButton btnSetIOPers1;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        private IxveNix.Win.Controls.CaldalixTextBox txtSetIOpersYear;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        private IxveNix.Win.Controls.CaldalixTextBox txtSetIOpersTableName;
    }
}
