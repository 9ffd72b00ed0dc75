using System;

namespace BraneVex.Forms.관리자통계
{
    public partial class 관리자통계 : DimodeBaseSDI
    {
		/// <summary>
		/// 설계자 지원에 필요한 코드입니다. 
		/// 이 코드 영역의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(관리자통계));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.comboAreaLv3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboAreaLv2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboAreaLv1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.comboCVName1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCVName = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblCvname = new IxveNix.Win.Controls.DimodeLabel();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.listStatisticTitle = new IxveNix.Win.Controls.DimodeListBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCodeClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnCodeSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCon = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMission = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtThankyou = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTenOne = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCodeSho = new IxveNix.Win.Controls.DimodeButton();
            this.gbPlus = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCashChange = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPreThankyou = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtKumThankyou = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPreTenOne = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtKumTenOne = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbPlus.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCodeSho);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(914, 654);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.gbPlus);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.comboAreaLv3);
            this.dimodeGroupBox2.Controls.Add(this.comboAreaLv2);
            this.dimodeGroupBox2.Controls.Add(this.comboAreaLv1);
            this.dimodeGroupBox2.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox2.Controls.Add(this.comboCVName1);
            this.dimodeGroupBox2.Controls.Add(this.comboCVName);
            this.dimodeGroupBox2.Controls.Add(this.lblCvname);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.listStatisticTitle);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(6, 6);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(907, 218);
            this.dimodeGroupBox2.TabIndex = 41;
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Query;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(805, 72);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 205;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // comboAreaLv3
            // 
            this.comboAreaLv3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAreaLv3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAreaLv3.FormattingEnabled = true;
            this.comboAreaLv3.Location = new System.Drawing.Point(660, 120);
            this.comboAreaLv3.Name = "comboAreaLv3";
            this.comboAreaLv3.Size = new System.Drawing.Size(84, 20);
            this.comboAreaLv3.TabIndex = 204;
            // 
            // comboAreaLv2
            // 
            this.comboAreaLv2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAreaLv2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAreaLv2.FormattingEnabled = true;
            this.comboAreaLv2.Location = new System.Drawing.Point(550, 120);
            this.comboAreaLv2.Name = "comboAreaLv2";
            this.comboAreaLv2.Size = new System.Drawing.Size(104, 20);
            this.comboAreaLv2.TabIndex = 203;
            this.comboAreaLv2.SelectedIndexChanged += new System.EventHandler(this.comboAreaLv2_SelectedIndexChanged);
            // 
            // comboAreaLv1
            // 
            this.comboAreaLv1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboAreaLv1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboAreaLv1.FormattingEnabled = true;
            this.comboAreaLv1.Location = new System.Drawing.Point(440, 120);
            this.comboAreaLv1.Name = "comboAreaLv1";
            this.comboAreaLv1.Size = new System.Drawing.Size(104, 20);
            this.comboAreaLv1.TabIndex = 202;
            this.comboAreaLv1.SelectedIndexChanged += new System.EventHandler(this.comboAreaLv1_SelectedIndexChanged);
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.Location = new System.Drawing.Point(384, 124);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 201;
            this.lblRangeName.Text = "3단계명";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboCVName1
            // 
            this.comboCVName1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCVName1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCVName1.FormattingEnabled = true;
            this.comboCVName1.Location = new System.Drawing.Point(550, 94);
            this.comboCVName1.Name = "comboCVName1";
            this.comboCVName1.Size = new System.Drawing.Size(84, 20);
            this.comboCVName1.TabIndex = 152;
            this.comboCVName1.Visible = false;
            // 
            // comboCVName
            // 
            this.comboCVName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCVName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCVName.FormattingEnabled = true;
            this.comboCVName.Location = new System.Drawing.Point(440, 94);
            this.comboCVName.Name = "comboCVName";
            this.comboCVName.Size = new System.Drawing.Size(104, 20);
            this.comboCVName.TabIndex = 151;
            this.comboCVName.Visible = false;
            this.comboCVName.SelectedIndexChanged += new System.EventHandler(this.comboCVName_SelectedIndexChanged);
            // 
            // lblCvname
            // 
            this.lblCvname.AutoSize = true;
            this.lblCvname.BackColor = System.Drawing.Color.Transparent;
            this.lblCvname.Location = new System.Drawing.Point(408, 98);
            this.lblCvname.Name = "lblCvname";
            this.lblCvname.Size = new System.Drawing.Size(29, 12);
            this.lblCvname.TabIndex = 150;
            this.lblCvname.Text = "직분";
            this.lblCvname.Visible = false;
            // 
            // btnReference
            // 
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(348, 61);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(90, 23);
            this.btnReference.TabIndex = 148;
            this.btnReference.Text = "코드참조(F1)";
            this.btnReference.Visible = false;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(531, 60);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(253, 29);
            this.txtIosection.TabIndex = 147;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtIosection.Visible = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(440, 60);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 29);
            this.txtCode.TabIndex = 146;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TEXT;
            this.txtCode.Visible = false;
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
            this.btnClose.Location = new System.Drawing.Point(805, 101);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 145;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(805, 43);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 144;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(805, 14);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 143;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // listStatisticTitle
            // 
            this.listStatisticTitle.FormattingEnabled = true;
            this.listStatisticTitle.ItemHeight = 12;
            this.listStatisticTitle.Location = new System.Drawing.Point(6, 40);
            this.listStatisticTitle.Name = "listStatisticTitle";
            this.listStatisticTitle.Size = new System.Drawing.Size(339, 160);
            this.listStatisticTitle.TabIndex = 114;
            this.listStatisticTitle.SelectedIndexChanged += new System.EventHandler(this.listStatisticTitle_SelectedIndexChanged);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(348, 13);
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
            this.comboYear.Location = new System.Drawing.Point(258, 13);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(150, 16);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(164, 13);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(62, 13);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 200;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(30, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            // 
            // DvStatistic
            // 
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.AllowUserToDeleteRows = false;
            this.DvStatistic.AllowUserToResizeRows = false;
            this.DvStatistic.BackgroundColor = System.Drawing.Color.White;
            this.DvStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvStatistic.Location = new System.Drawing.Point(7, 225);
            this.DvStatistic.Margin = new System.Windows.Forms.Padding(2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 23;
            this.DvStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new System.Drawing.Size(900, 391);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 42;
            this.DvStatistic.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvStatistic_DataBindingComplete);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnCodeClear);
            this.dimodeGroupBox1.Controls.Add(this.btnCodeSave);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.txtCon);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.txtMission);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.txtThankyou);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.txtTenOne);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "주요 재정 항목 코드";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(50, 287);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(815, 81);
            this.dimodeGroupBox1.TabIndex = 134;
            this.dimodeGroupBox1.Visible = false;
            this.dimodeGroupBox1.DoubleClick += new System.EventHandler(this.dimodeGroupBox1_DoubleClick);
            // 
            // btnCodeClear
            // 
            this.btnCodeClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCodeClear.BackgroundImage")));
            this.btnCodeClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCodeClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnCodeClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Query;
            this.btnCodeClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCodeClear.FlatAppearance.BorderSize = 0;
            this.btnCodeClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodeClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCodeClear.ForeColor = System.Drawing.Color.White;
            this.btnCodeClear.Location = new System.Drawing.Point(636, 37);
            this.btnCodeClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnCodeClear.Name = "btnCodeClear";
            this.btnCodeClear.Size = new System.Drawing.Size(75, 23);
            this.btnCodeClear.TabIndex = 206;
            this.btnCodeClear.TabStop = false;
            this.btnCodeClear.Text = "화면지움";
            this.btnCodeClear.Click += new System.EventHandler(this.btnCodeClear_Click);
            // 
            // btnCodeSave
            // 
            this.btnCodeSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCodeSave.BackgroundImage")));
            this.btnCodeSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCodeSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnCodeSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnCodeSave.FlatAppearance.BorderSize = 0;
            this.btnCodeSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodeSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCodeSave.ForeColor = System.Drawing.Color.White;
            this.btnCodeSave.Location = new System.Drawing.Point(717, 37);
            this.btnCodeSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnCodeSave.Name = "btnCodeSave";
            this.btnCodeSave.Size = new System.Drawing.Size(75, 22);
            this.btnCodeSave.TabIndex = 4;
            this.btnCodeSave.Text = "저장";
            this.btnCodeSave.Click += new System.EventHandler(this.btnCodeSave_Click);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(454, 42);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 132;
            this.dimodeLabel9.Text = "건축헌금";
            // 
            // txtCon
            // 
            this.txtCon.BackColor = System.Drawing.SystemColors.Window;
            this.txtCon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCon.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCon.Location = new System.Drawing.Point(513, 38);
            this.txtCon.MaxLength = 15;
            this.txtCon.Name = "txtCon";
            this.txtCon.Size = new System.Drawing.Size(83, 21);
            this.txtCon.TabIndex = 3;
            this.txtCon.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            this.txtCon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCon_KeyDown);
            this.txtCon.Leave += new System.EventHandler(this.txtCon_Leave);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(300, 42);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 130;
            this.dimodeLabel8.Text = "선교헌금";
            // 
            // txtMission
            // 
            this.txtMission.BackColor = System.Drawing.SystemColors.Window;
            this.txtMission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMission.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMission.Location = new System.Drawing.Point(359, 38);
            this.txtMission.MaxLength = 15;
            this.txtMission.Name = "txtMission";
            this.txtMission.Size = new System.Drawing.Size(83, 21);
            this.txtMission.TabIndex = 2;
            this.txtMission.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            this.txtMission.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMission_KeyDown);
            this.txtMission.Leave += new System.EventHandler(this.txtMission_Leave);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(149, 42);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel6.TabIndex = 128;
            this.dimodeLabel6.Text = "감사헌금";
            // 
            // txtThankyou
            // 
            this.txtThankyou.BackColor = System.Drawing.SystemColors.Window;
            this.txtThankyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThankyou.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtThankyou.Location = new System.Drawing.Point(208, 38);
            this.txtThankyou.MaxLength = 15;
            this.txtThankyou.Name = "txtThankyou";
            this.txtThankyou.Size = new System.Drawing.Size(83, 21);
            this.txtThankyou.TabIndex = 1;
            this.txtThankyou.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            this.txtThankyou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtThankyou_KeyDown);
            this.txtThankyou.Leave += new System.EventHandler(this.txtThankyou_Leave);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(7, 42);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 126;
            this.dimodeLabel7.Text = "십일조";
            // 
            // txtTenOne
            // 
            this.txtTenOne.BackColor = System.Drawing.SystemColors.Window;
            this.txtTenOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenOne.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTenOne.Location = new System.Drawing.Point(54, 38);
            this.txtTenOne.MaxLength = 15;
            this.txtTenOne.Name = "txtTenOne";
            this.txtTenOne.Size = new System.Drawing.Size(83, 21);
            this.txtTenOne.TabIndex = 0;
            this.txtTenOne.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            this.txtTenOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTenOne_KeyDown);
            this.txtTenOne.Leave += new System.EventHandler(this.txtTenOne_Leave);
            // 
            // btnCodeSho
            // 
            this.btnCodeSho.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnCodeSho.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Query;
            this.btnCodeSho.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCodeSho.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCodeSho.Location = new System.Drawing.Point(7, 621);
            this.btnCodeSho.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnCodeSho.Name = "btnCodeSho";
            this.btnCodeSho.Size = new System.Drawing.Size(149, 23);
            this.btnCodeSho.TabIndex = 207;
            this.btnCodeSho.TabStop = false;
            this.btnCodeSho.Text = "주요재정코드설정";
            this.btnCodeSho.Click += new System.EventHandler(this.btnCodeSho_Click);
            // 
            // gbPlus
            // 
            this.gbPlus.BackgroundColor = System.Drawing.Color.White;
            this.gbPlus.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbPlus.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbPlus.BorderColor = System.Drawing.Color.Black;
            this.gbPlus.BorderThickness = 1F;
            this.gbPlus.Controls.Add(this.btnCashChange);
            this.gbPlus.Controls.Add(this.dimodeLabel4);
            this.gbPlus.Controls.Add(this.dimodeLabel5);
            this.gbPlus.Controls.Add(this.txtPreThankyou);
            this.gbPlus.Controls.Add(this.txtKumThankyou);
            this.gbPlus.Controls.Add(this.dimodeLabel3);
            this.gbPlus.Controls.Add(this.txtPreTenOne);
            this.gbPlus.Controls.Add(this.dimodeLabel2);
            this.gbPlus.Controls.Add(this.txtKumTenOne);
            this.gbPlus.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbPlus.GroupImage = null;
            this.gbPlus.GroupTitle = "";
            this.gbPlus.Location = new System.Drawing.Point(348, 146);
            this.gbPlus.Name = "gbPlus";
            this.gbPlus.Padding = new System.Windows.Forms.Padding(20);
            this.gbPlus.PaintGroupBox = false;
            this.gbPlus.RoundCorners = 3;
            this.gbPlus.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbPlus.ShadowControl = true;
            this.gbPlus.ShadowThickness = 4;
            this.gbPlus.Size = new System.Drawing.Size(456, 64);
            this.gbPlus.TabIndex = 207;
            // 
            // btnCashChange
            // 
            this.btnCashChange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCashChange.BackgroundImage")));
            this.btnCashChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCashChange.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnCashChange.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnCashChange.FlatAppearance.BorderSize = 0;
            this.btnCashChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCashChange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCashChange.ForeColor = System.Drawing.Color.White;
            this.btnCashChange.Location = new System.Drawing.Point(353, 7);
            this.btnCashChange.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnCashChange.Name = "btnCashChange";
            this.btnCashChange.Size = new System.Drawing.Size(80, 46);
            this.btnCashChange.TabIndex = 134;
            this.btnCashChange.Text = "현금증감  테이블생성";
            this.btnCashChange.Click += new System.EventHandler(this.btnCashChange_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(178, 36);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel4.TabIndex = 133;
            this.dimodeLabel4.Text = "전년도 감사";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(8, 36);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel5.TabIndex = 132;
            this.dimodeLabel5.Text = "금년도 감사";
            // 
            // txtPreThankyou
            // 
            this.txtPreThankyou.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreThankyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreThankyou.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPreThankyou.Location = new System.Drawing.Point(261, 32);
            this.txtPreThankyou.MaxLength = 15;
            this.txtPreThankyou.Name = "txtPreThankyou";
            this.txtPreThankyou.Size = new System.Drawing.Size(83, 21);
            this.txtPreThankyou.TabIndex = 131;
            this.txtPreThankyou.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            // 
            // txtKumThankyou
            // 
            this.txtKumThankyou.BackColor = System.Drawing.SystemColors.Window;
            this.txtKumThankyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKumThankyou.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtKumThankyou.Location = new System.Drawing.Point(89, 32);
            this.txtKumThankyou.MaxLength = 15;
            this.txtKumThankyou.Name = "txtKumThankyou";
            this.txtKumThankyou.Size = new System.Drawing.Size(83, 21);
            this.txtKumThankyou.TabIndex = 130;
            this.txtKumThankyou.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(178, 11);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel3.TabIndex = 129;
            this.dimodeLabel3.Text = "금년도십일조";
            // 
            // txtPreTenOne
            // 
            this.txtPreTenOne.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreTenOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreTenOne.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPreTenOne.Location = new System.Drawing.Point(261, 7);
            this.txtPreTenOne.MaxLength = 15;
            this.txtPreTenOne.Name = "txtPreTenOne";
            this.txtPreTenOne.Size = new System.Drawing.Size(83, 21);
            this.txtPreTenOne.TabIndex = 128;
            this.txtPreTenOne.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(8, 11);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel2.TabIndex = 127;
            this.dimodeLabel2.Text = "금년도십일조";
            // 
            // txtKumTenOne
            // 
            this.txtKumTenOne.BackColor = System.Drawing.SystemColors.Window;
            this.txtKumTenOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKumTenOne.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtKumTenOne.Location = new System.Drawing.Point(89, 7);
            this.txtKumTenOne.MaxLength = 15;
            this.txtKumTenOne.Name = "txtKumTenOne";
            this.txtKumTenOne.Size = new System.Drawing.Size(83, 21);
            this.txtKumTenOne.TabIndex = 1;
            this.txtKumTenOne.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MONEY;
            // 
            // 관리자통계
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 654);
            this.Name = "관리자통계";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "관리자통계";
            this.Load += new System.EventHandler(this.관리자통계_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.gbPlus.ResumeLayout(false);
            this.gbPlus.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
