namespace BraneVex.Forms.수입기록
{
    partial class 기둥개인헌금바코드입력
    {
        /// <summary>
        /// Windows Form 디자이너에서 생성한 코드
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDimode126 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDimode127 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDimode128 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDimode129 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기둥개인헌금바코드입력));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtcashid = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCodeMoneySet = new IxveNix.Win.Controls.DimodeButton();
            this.chkCodeMoneyGet = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.chkNameDistinct = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCountPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnIdNullSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnResDay = new IxveNix.Win.Controls.DimodeButton();
            this.btnResAll = new IxveNix.Win.Controls.DimodeButton();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioEtc = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.chk000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblBirth = new IxveNix.Win.Controls.DimodeLabel();
            this.lblPartner = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCvname = new IxveNix.Win.Controls.DimodeLabel();
            this.lablId = new IxveNix.Win.Controls.DimodeLabel();
            this.lblAddr = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPartner = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkpartner = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txt000 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoBarCode = new IxveNix.Win.Controls.DimodeRadioButton();
            this.detail1DataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.sumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchSum = new IxveNix.Win.Controls.DimodeButton();
            this.txtCalculatSum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCalculatSum);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchSum);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalCount);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.sumDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.detail1DataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1000, 667);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.txtcashid);
            this.dimodeGroupBox2.Controls.Add(this.btnCodeMoneySet);
            this.dimodeGroupBox2.Controls.Add(this.chkCodeMoneyGet);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.chkNameDistinct);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBox2.Controls.Add(this.comboCountPart);
            this.dimodeGroupBox2.Controls.Add(this.txtHid);
            this.dimodeGroupBox2.Controls.Add(this.btnIdNullSearch);
            this.dimodeGroupBox2.Controls.Add(this.btnResDay);
            this.dimodeGroupBox2.Controls.Add(this.btnResAll);
            this.dimodeGroupBox2.Controls.Add(this.chkEtc);
            this.dimodeGroupBox2.Controls.Add(this.radioEtc);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.chk000);
            this.dimodeGroupBox2.Controls.Add(this.radioMoney);
            this.dimodeGroupBox2.Controls.Add(this.lblBirth);
            this.dimodeGroupBox2.Controls.Add(this.lblPartner);
            this.dimodeGroupBox2.Controls.Add(this.lblCvname);
            this.dimodeGroupBox2.Controls.Add(this.lablId);
            this.dimodeGroupBox2.Controls.Add(this.lblAddr);
            this.dimodeGroupBox2.Controls.Add(this.lblRange);
            this.dimodeGroupBox2.Controls.Add(this.txtPartner);
            this.dimodeGroupBox2.Controls.Add(this.chkpartner);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtEtc);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txt000);
            this.dimodeGroupBox2.Controls.Add(this.txtMoney);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtId);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.comboPart);
            this.dimodeGroupBox2.Controls.Add(this.comboWeeks);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.comboCountMan);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder3);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(906, 196);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Brown;
            this.dimodeLabel1.Location = new System.Drawing.Point(241, 86);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(451, 36);
            this.dimodeLabel1.TabIndex = 227;
            this.dimodeLabel1.Text = "1. 기간선택 하단의 항목 코드를 먼저 지정해주세요.\r\n2. 고정적으로 넣을 금액을 금액란에 적어주세요.\r\n3. ID란에 커서를 누르고 바코드를 계속 찍으면 자동 기입이 됩니다.(커서는 I" +
    "D고정)";
            // 
            // txtcashid
            // 
            this.txtcashid.BackColor = System.Drawing.Color.LightYellow;
            this.txtcashid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcashid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtcashid.Location = new System.Drawing.Point(466, 124);
            this.txtcashid.MaxLength = 8;
            this.txtcashid.Name = "txtcashid";
            this.txtcashid.Size = new System.Drawing.Size(55, 21);
            this.txtcashid.TabIndex = 226;
            this.txtcashid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // btnCodeMoneySet
            // 
            this.btnCodeMoneySet.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Simple;
            this.btnCodeMoneySet.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnCodeMoneySet.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCodeMoneySet.Location = new System.Drawing.Point(692, 145);
            this.btnCodeMoneySet.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnCodeMoneySet.Name = "btnCodeMoneySet";
            this.btnCodeMoneySet.Size = new System.Drawing.Size(75, 23);
            this.btnCodeMoneySet.TabIndex = 225;
            this.btnCodeMoneySet.Text = "설정하기";
            this.btnCodeMoneySet.Click += new System.EventHandler(this.btnCodeMoneySet_Click);
            // 
            // chkCodeMoneyGet
            // 
            this.chkCodeMoneyGet.AutoSize = true;
            this.chkCodeMoneyGet.BackColor = System.Drawing.Color.Transparent;
            this.chkCodeMoneyGet.Checked = true;
            this.chkCodeMoneyGet.CheckedByNumber = 1;
            this.chkCodeMoneyGet.CheckedByStar = "*";
            this.chkCodeMoneyGet.CheckedByYN = "Y";
            this.chkCodeMoneyGet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodeMoneyGet.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCodeMoneyGet.Location = new System.Drawing.Point(503, 149);
            this.chkCodeMoneyGet.Name = "chkCodeMoneyGet";
            this.chkCodeMoneyGet.Size = new System.Drawing.Size(192, 16);
            this.chkCodeMoneyGet.TabIndex = 224;
            this.chkCodeMoneyGet.Text = "항목별 교인 금액기록 가져오기";
            this.chkCodeMoneyGet.UseVisualStyleBackColor = true;
            this.chkCodeMoneyGet.CheckedChanged += new System.EventHandler(this.chkCodeMoneyGet_CheckedChanged);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Simple;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CodeSearch;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(8, 37);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 223;
            this.btnReference.Text = "  코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(8, 9);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(83, 23);
            this.btnDaySelect.TabIndex = 222;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // chkNameDistinct
            // 
            this.chkNameDistinct.AutoSize = true;
            this.chkNameDistinct.BackColor = System.Drawing.Color.Transparent;
            this.chkNameDistinct.CheckedByNumber = 0;
            this.chkNameDistinct.CheckedByStar = "";
            this.chkNameDistinct.CheckedByYN = "N";
            this.chkNameDistinct.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNameDistinct.Location = new System.Drawing.Point(151, 96);
            this.chkNameDistinct.Name = "chkNameDistinct";
            this.chkNameDistinct.Size = new System.Drawing.Size(84, 16);
            this.chkNameDistinct.TabIndex = 166;
            this.chkNameDistinct.TabStop = false;
            this.chkNameDistinct.Text = "이름구분자";
            this.chkNameDistinct.UseVisualStyleBackColor = true;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(863, 92);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 151;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // comboCountPart
            // 
            this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountPart.FormattingEnabled = true;
            this.comboCountPart.Location = new System.Drawing.Point(653, 37);
            this.comboCountPart.Name = "comboCountPart";
            this.comboCountPart.Size = new System.Drawing.Size(80, 20);
            this.comboCountPart.TabIndex = 145;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(878, 70);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(22, 21);
            this.txtHid.TabIndex = 144;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtHid.Visible = false;
            // 
            // btnIdNullSearch
            // 
            this.btnIdNullSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Simple;
            this.btnIdNullSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnIdNullSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIdNullSearch.Location = new System.Drawing.Point(701, 63);
            this.btnIdNullSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnIdNullSearch.Name = "btnIdNullSearch";
            this.btnIdNullSearch.Size = new System.Drawing.Size(156, 23);
            this.btnIdNullSearch.TabIndex = 142;
            this.btnIdNullSearch.Text = "無ID 검색";
            this.btnIdNullSearch.Click += new System.EventHandler(this.btnIdNullSearch_Click);
            // 
            // btnResDay
            // 
            this.btnResDay.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Simple;
            this.btnResDay.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnResDay.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResDay.Location = new System.Drawing.Point(782, 92);
            this.btnResDay.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnResDay.Name = "btnResDay";
            this.btnResDay.Size = new System.Drawing.Size(75, 23);
            this.btnResDay.TabIndex = 140;
            this.btnResDay.Text = "일결산";
            this.btnResDay.Click += new System.EventHandler(this.btnResDay_Click);
            // 
            // btnResAll
            // 
            this.btnResAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Simple;
            this.btnResAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnResAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResAll.Location = new System.Drawing.Point(701, 92);
            this.btnResAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnResAll.Name = "btnResAll";
            this.btnResAll.Size = new System.Drawing.Size(75, 23);
            this.btnResAll.TabIndex = 139;
            this.btnResAll.Text = "전체결산";
            this.btnResAll.Click += new System.EventHandler(this.btnResAll_Click);
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
            this.chkEtc.CheckedByNumber = 0;
            this.chkEtc.CheckedByStar = "";
            this.chkEtc.CheckedByYN = "N";
            this.chkEtc.Location = new System.Drawing.Point(602, 171);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(15, 14);
            this.chkEtc.TabIndex = 138;
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // radioEtc
            // 
            this.radioEtc.AutoSize = true;
            this.radioEtc.BackColor = System.Drawing.Color.Transparent;
            this.radioEtc.Location = new System.Drawing.Point(587, 172);
            this.radioEtc.Name = "radioEtc";
            this.radioEtc.Size = new System.Drawing.Size(14, 13);
            this.radioEtc.TabIndex = 137;
            this.radioEtc.UseVisualStyleBackColor = true;
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(92, 37);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 20);
            this.comboInputCode.TabIndex = 4;
            this.comboInputCode.SelectedIndexChanged += new System.EventHandler(this.cboInputCode_SelectedIndexChanged);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            // 
            // chk000
            // 
            this.chk000.AutoSize = true;
            this.chk000.BackColor = System.Drawing.Color.Transparent;
            this.chk000.CheckedByNumber = 0;
            this.chk000.CheckedByStar = "";
            this.chk000.CheckedByYN = "N";
            this.chk000.Location = new System.Drawing.Point(482, 150);
            this.chk000.Name = "chk000";
            this.chk000.Size = new System.Drawing.Size(15, 14);
            this.chk000.TabIndex = 136;
            this.chk000.UseVisualStyleBackColor = true;
            this.chk000.CheckedChanged += new System.EventHandler(this.chk000_CheckedChanged);
            // 
            // radioMoney
            // 
            this.radioMoney.AutoSize = true;
            this.radioMoney.BackColor = System.Drawing.Color.Transparent;
            this.radioMoney.Checked = true;
            this.radioMoney.Location = new System.Drawing.Point(466, 150);
            this.radioMoney.Name = "radioMoney";
            this.radioMoney.Size = new System.Drawing.Size(14, 13);
            this.radioMoney.TabIndex = 135;
            this.radioMoney.TabStop = true;
            this.radioMoney.UseVisualStyleBackColor = true;
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblBirth.Location = new System.Drawing.Point(53, 101);
            this.lblBirth.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(29, 12);
            this.lblBirth.TabIndex = 134;
            this.lblBirth.Text = "생일";
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.BackColor = System.Drawing.Color.Transparent;
            this.lblPartner.Location = new System.Drawing.Point(84, 123);
            this.lblPartner.MaximumSize = new System.Drawing.Size(80, 0);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(65, 12);
            this.lblPartner.TabIndex = 133;
            this.lblPartner.Text = "배우자이름";
            // 
            // lblCvname
            // 
            this.lblCvname.AutoSize = true;
            this.lblCvname.BackColor = System.Drawing.Color.Transparent;
            this.lblCvname.Location = new System.Drawing.Point(7, 124);
            this.lblCvname.MaximumSize = new System.Drawing.Size(80, 0);
            this.lblCvname.Name = "lblCvname";
            this.lblCvname.Size = new System.Drawing.Size(71, 12);
            this.lblCvname.TabIndex = 132;
            this.lblCvname.Text = "직분정보111";
            // 
            // lablId
            // 
            this.lablId.AutoSize = true;
            this.lablId.BackColor = System.Drawing.Color.Transparent;
            this.lablId.Location = new System.Drawing.Point(7, 101);
            this.lablId.MaximumSize = new System.Drawing.Size(100, 0);
            this.lablId.Name = "lablId";
            this.lablId.Size = new System.Drawing.Size(40, 12);
            this.lablId.TabIndex = 131;
            this.lablId.Text = "ID정보";
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.BackColor = System.Drawing.Color.Transparent;
            this.lblAddr.Location = new System.Drawing.Point(7, 162);
            this.lblAddr.MaximumSize = new System.Drawing.Size(300, 0);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(223, 24);
            this.lblAddr.TabIndex = 130;
            this.lblAddr.Text = "예시시 가상구 샘플동 12-34 샘플타운 2222244444444444444444422";
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.BackColor = System.Drawing.Color.Transparent;
            this.lblRange.Location = new System.Drawing.Point(7, 144);
            this.lblRange.MaximumSize = new System.Drawing.Size(200, 0);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(185, 12);
            this.lblRange.TabIndex = 129;
            this.lblRange.Text = "생일교구교교구교구교구교구교구";
            // 
            // txtPartner
            // 
            this.txtPartner.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartner.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPartner.Location = new System.Drawing.Point(672, 123);
            this.txtPartner.MaxLength = 50;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(95, 21);
            this.txtPartner.TabIndex = 128;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // chkpartner
            // 
            this.chkpartner.AutoSize = true;
            this.chkpartner.BackColor = System.Drawing.Color.Transparent;
            this.chkpartner.CheckedByNumber = 0;
            this.chkpartner.CheckedByStar = "";
            this.chkpartner.CheckedByYN = "N";
            this.chkpartner.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkpartner.Location = new System.Drawing.Point(606, 126);
            this.chkpartner.Name = "chkpartner";
            this.chkpartner.Size = new System.Drawing.Size(60, 16);
            this.chkpartner.TabIndex = 127;
            this.chkpartner.Text = "배우자";
            this.chkpartner.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(268, 172);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 126;
            this.dimodeLabel8.Text = "비고";
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(311, 168);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(274, 21);
            this.txtEtc.TabIndex = 8;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtEtc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtc_KeyDown);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(268, 150);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 124;
            this.dimodeLabel7.Text = "금액";
            // 
            // txt000
            // 
            this.txt000.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000.Location = new System.Drawing.Point(427, 146);
            this.txt000.MaxLength = 8;
            this.txt000.Name = "txt000";
            this.txt000.ReadOnly = true;
            this.txt000.Size = new System.Drawing.Size(36, 21);
            this.txt000.TabIndex = 123;
            this.txt000.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(311, 146);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(115, 21);
            this.txtMoney.TabIndex = 7;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(218, 128);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(87, 12);
            this.dimodeLabel6.TabIndex = 121;
            this.dimodeLabel6.Text = "이름/ID/헌금ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.LightYellow;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(408, 124);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 21);
            this.txtId.TabIndex = 6;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtId_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(311, 124);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 5;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(610, 66);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 118;
            this.dimodeLabel5.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(534, 62);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(73, 20);
            this.comboPart.TabIndex = 117;
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(472, 62);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(39, 20);
            this.comboWeeks.TabIndex = 116;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(512, 66);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel4.TabIndex = 115;
            this.dimodeLabel4.Text = "주";
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(92, 62);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(375, 21);
            this.txtIosection.TabIndex = 114;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(534, 37);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(117, 20);
            this.comboCountMan.TabIndex = 113;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(378, 37);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 3;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(488, 41);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 111;
            this.dimodeLabel3.Text = "계전자";
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(378, 9);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(288, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(809, 10);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(62, 20);
            this.comboOrder3.TabIndex = 50;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(745, 10);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(62, 20);
            this.comboOrder2.TabIndex = 49;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(681, 10);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(62, 20);
            this.comboOrder1.TabIndex = 48;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.Location = new System.Drawing.Point(626, 14);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 47;
            this.dimodeLabel29.Text = "정렬순서";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(180, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(547, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 38;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(194, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(92, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            this.timeIODateStart.Leave += new System.EventHandler(this.timeIODateStart_Leave);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(468, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(16, 66);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "수입항목";
            this.dimodeLabel2.Visible = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.rdoMoney);
            this.dimodeGroupBox1.Controls.Add(this.rdoBarCode);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(1014, 197);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(355, 28);
            this.dimodeGroupBox1.TabIndex = 167;
            this.dimodeGroupBox1.Visible = false;
            // 
            // rdoMoney
            // 
            this.rdoMoney.AutoSize = true;
            this.rdoMoney.BackColor = System.Drawing.Color.Transparent;
            this.rdoMoney.Checked = true;
            this.rdoMoney.Location = new System.Drawing.Point(192, 5);
            this.rdoMoney.Name = "rdoMoney";
            this.rdoMoney.Size = new System.Drawing.Size(141, 16);
            this.rdoMoney.TabIndex = 138;
            this.rdoMoney.TabStop = true;
            this.rdoMoney.Text = "바코드입력(금액고정)";
            this.rdoMoney.UseVisualStyleBackColor = true;
            // 
            // rdoBarCode
            // 
            this.rdoBarCode.AutoSize = true;
            this.rdoBarCode.BackColor = System.Drawing.Color.Transparent;
            this.rdoBarCode.Location = new System.Drawing.Point(12, 5);
            this.rdoBarCode.Name = "rdoBarCode";
            this.rdoBarCode.Size = new System.Drawing.Size(165, 16);
            this.rdoBarCode.TabIndex = 136;
            this.rdoBarCode.Text = "바코드입력(작정헌금연동)";
            this.rdoBarCode.UseVisualStyleBackColor = true;
            this.rdoBarCode.Visible = false;
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detail1DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyleDimode126.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyleDimode126.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleDimode126.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyleDimode126.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleDimode126.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDimode126.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDimode126.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleDimode126;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            dataGridViewCellStyleDimode127.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDimode127.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleDimode127.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyleDimode127.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleDimode127.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDimode127.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDimode127.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyleDimode127;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(7, 206);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(767, 457);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 59;
            this.detail1DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellClick);
            // 
            // sumDataGridView
            // 
            this.sumDataGridView.AllowUserToAddRows = false;
            this.sumDataGridView.AllowUserToDeleteRows = false;
            this.sumDataGridView.AllowUserToResizeRows = false;
            this.sumDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.sumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyleDimode128.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyleDimode128.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleDimode128.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyleDimode128.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleDimode128.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDimode128.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDimode128.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleDimode128;
            this.sumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyleDimode129.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyleDimode129.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyleDimode129.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyleDimode129.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyleDimode129.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleDimode129.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleDimode129.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sumDataGridView.DefaultCellStyle = dataGridViewCellStyleDimode129;
            this.sumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.sumDataGridView.Location = new System.Drawing.Point(782, 340);
            this.sumDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.sumDataGridView.MultiSelect = false;
            this.sumDataGridView.Name = "sumDataGridView";
            this.sumDataGridView.ReadOnly = true;
            this.sumDataGridView.RowHeadersVisible = false;
            this.sumDataGridView.RowTemplate.Height = 23;
            this.sumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sumDataGridView.Size = new System.Drawing.Size(213, 284);
            this.sumDataGridView.StandardTab = true;
            this.sumDataGridView.TabIndex = 60;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(784, 217);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(98, 16);
            this.dimodeLabel9.TabIndex = 112;
            this.dimodeLabel9.Text = "입력 총 갯수";
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(784, 246);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel10.TabIndex = 113;
            this.dimodeLabel10.Text = "총액";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(885, 212);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 26);
            this.txtTotalCount.TabIndex = 121;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(830, 243);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(165, 26);
            this.txtTotal.TabIndex = 122;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            this.txtTotal.TextChanged += new System.EventHandler(this.dimodeTextBox2_TextChanged);
            // 
            // btnSearchSum
            // 
            this.btnSearchSum.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Simple;
            this.btnSearchSum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearchSum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchSum.Location = new System.Drawing.Point(783, 313);
            this.btnSearchSum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnSearchSum.Name = "btnSearchSum";
            this.btnSearchSum.Size = new System.Drawing.Size(212, 23);
            this.btnSearchSum.TabIndex = 123;
            this.btnSearchSum.Text = "헌금별 합계 보기";
            this.btnSearchSum.Click += new System.EventHandler(this.btnSearchSum_Click);
            // 
            // txtCalculatSum
            // 
            this.txtCalculatSum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCalculatSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalculatSum.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCalculatSum.Location = new System.Drawing.Point(830, 629);
            this.txtCalculatSum.MaxLength = 8;
            this.txtCalculatSum.Name = "txtCalculatSum";
            this.txtCalculatSum.ReadOnly = true;
            this.txtCalculatSum.Size = new System.Drawing.Size(165, 26);
            this.txtCalculatSum.TabIndex = 124;
            this.txtCalculatSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalculatSum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(784, 633);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel11.TabIndex = 125;
            this.dimodeLabel11.Text = "총액";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Quit;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(920, 168);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 129;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(920, 106);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Revise;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(920, 44);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 37;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(920, 75);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 36;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(920, 137);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(920, 13);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Confirm;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 35;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 기둥개인헌금바코드입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1000, 667);
            this.KeyPreview = true;
            this.Name = "기둥개인헌금바코드입력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "기둥 개인헌금 바코드 입력";
            this.Load += new System.EventHandler(this.개인헌금수입기록_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.개인헌금바코드입력_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.개인헌금수입기록_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
