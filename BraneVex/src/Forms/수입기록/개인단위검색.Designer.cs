namespace BraneVex.Forms.수입기록
{
    partial class 개인단위검색
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(개인단위검색));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioAllCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPartCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioLike = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioid = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkFam = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalCount);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(828, 790);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBox2.Controls.Add(this.radioLike);
            this.dimodeGroupBox2.Controls.Add(this.radioid);
            this.dimodeGroupBox2.Controls.Add(this.radioName);
            this.dimodeGroupBox2.Controls.Add(this.txtHid);
            this.dimodeGroupBox2.Controls.Add(this.chkFam);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtId);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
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
            this.dimodeGroupBox2.Size = new System.Drawing.Size(637, 145);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(145, 8);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(80, 23);
            this.btnDaySelect.TabIndex = 223;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(145, 34);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 157;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioAllCash);
            this.dimodeGroupBox1.Controls.Add(this.radioPartCash);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 9);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(122, 49);
            this.dimodeGroupBox1.TabIndex = 156;
            // 
            // radioAllCash
            // 
            this.radioAllCash.AutoSize = true;
            this.radioAllCash.BackColor = System.Drawing.Color.Transparent;
            this.radioAllCash.Checked = true;
            this.radioAllCash.Location = new System.Drawing.Point(10, 6);
            this.radioAllCash.Name = "radioAllCash";
            this.radioAllCash.Size = new System.Drawing.Size(95, 16);
            this.radioAllCash.TabIndex = 155;
            this.radioAllCash.TabStop = true;
            this.radioAllCash.Text = "모든재정검색";
            this.radioAllCash.UseVisualStyleBackColor = true;
            // 
            // radioPartCash
            // 
            this.radioPartCash.AutoSize = true;
            this.radioPartCash.BackColor = System.Drawing.Color.Transparent;
            this.radioPartCash.Location = new System.Drawing.Point(10, 23);
            this.radioPartCash.Name = "radioPartCash";
            this.radioPartCash.Size = new System.Drawing.Size(95, 16);
            this.radioPartCash.TabIndex = 154;
            this.radioPartCash.Text = "현재재정검색";
            this.radioPartCash.UseVisualStyleBackColor = true;
            // 
            // radioLike
            // 
            this.radioLike.AutoSize = true;
            this.radioLike.BackColor = System.Drawing.Color.Transparent;
            this.radioLike.Location = new System.Drawing.Point(16, 118);
            this.radioLike.Name = "radioLike";
            this.radioLike.Size = new System.Drawing.Size(93, 16);
            this.radioLike.TabIndex = 12;
            this.radioLike.Text = "이름(을포함)";
            this.radioLike.UseVisualStyleBackColor = true;
            // 
            // radioid
            // 
            this.radioid.AutoSize = true;
            this.radioid.BackColor = System.Drawing.Color.Transparent;
            this.radioid.Checked = true;
            this.radioid.Location = new System.Drawing.Point(16, 98);
            this.radioid.Name = "radioid";
            this.radioid.Size = new System.Drawing.Size(83, 16);
            this.radioid.TabIndex = 11;
            this.radioid.TabStop = true;
            this.radioid.Text = "id(와 같음)";
            this.radioid.UseVisualStyleBackColor = true;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.Location = new System.Drawing.Point(16, 80);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(97, 16);
            this.radioName.TabIndex = 10;
            this.radioName.Text = "이름(과 같음)";
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(464, 97);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(95, 26);
            this.txtHid.TabIndex = 13;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtHid.Visible = false;
            // 
            // chkFam
            // 
            this.chkFam.AutoSize = true;
            this.chkFam.BackColor = System.Drawing.Color.Transparent;
            this.chkFam.CheckedByNumber = 0;
            this.chkFam.CheckedByStar = "";
            this.chkFam.CheckedByYN = "N";
            this.chkFam.Location = new System.Drawing.Point(386, 102);
            this.chkFam.Name = "chkFam";
            this.chkFam.Size = new System.Drawing.Size(72, 16);
            this.chkFam.TabIndex = 155;
            this.chkFam.TabStop = false;
            this.chkFam.Text = "가족포함";
            this.chkFam.UseVisualStyleBackColor = true;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(579, 97);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 14;
            this.comboInputCodeSearch.TabStop = false;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(176, 102);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(46, 12);
            this.dimodeLabel6.TabIndex = 144;
            this.dimodeLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(325, 97);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 26);
            this.txtId.TabIndex = 9;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(228, 97);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 26);
            this.txtName.TabIndex = 8;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(228, 34);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 27);
            this.comboInputCode.TabIndex = 5;
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.SelectedIndexChanged += new System.EventHandler(this.cboInputCode_SelectedIndexChanged);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(228, 64);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 29);
            this.txtIosection.TabIndex = 7;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(514, 33);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 29);
            this.txtCode.TabIndex = 6;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(514, 9);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(424, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 2;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(316, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(330, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(228, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.cashListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cashListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new System.Drawing.Point(7, 158);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(810, 598);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 59;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(272, 765);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel10.TabIndex = 113;
            this.dimodeLabel10.Text = "총액";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(318, 761);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(165, 26);
            this.txtTotal.TabIndex = 122;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(119, 761);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 26);
            this.txtTotalCount.TabIndex = 129;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(73, 765);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel9.TabIndex = 130;
            this.dimodeLabel9.Text = "건수";
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(651, 39);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.btnClose.Location = new System.Drawing.Point(651, 129);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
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
            this.btnExcel.Location = new System.Drawing.Point(651, 69);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 2;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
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
            this.btnPrint.Location = new System.Drawing.Point(651, 99);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.btnRangeSearch.Location = new System.Drawing.Point(651, 9);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 0;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // 개인단위검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(828, 790);
            this.KeyPreview = true;
            this.Name = "개인단위검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "개인단위검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.개인단위검색_FormClosed);
            this.Load += new System.EventHandler(this.개인헌금수입기록_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeDataGridView cashListDataGridView;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeCheckBox chkFam;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeRadioButton radioid;
        private IxveNix.Win.Controls.DimodeRadioButton radioName;
        private IxveNix.Win.Controls.DimodeRadioButton radioLike;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioAllCash;
        private IxveNix.Win.Controls.DimodeRadioButton radioPartCash;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
    }
}
