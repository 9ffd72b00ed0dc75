namespace BraneVex.Forms.재정
{
    partial class 목적헌금현금출납장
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(목적헌금현금출납장));
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtMonthCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYearCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMonthCarryOver = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSumReceipts = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSumExpenditure = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSumBalance = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthReceipts = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthExpenditure = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotalReceipts = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotalExpenditure = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNextCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNextCarryOver);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalExpenditure);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalReceipts);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMonthExpenditure);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMonthReceipts);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumBalance);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumExpenditure);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumReceipts);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(825, 590);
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
            this.btnPrint.Location = new System.Drawing.Point(543, 11);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.cashListDataGridView.Location = new System.Drawing.Point(7, 114);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(807, 386);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 59;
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
            this.btnExcel.Location = new System.Drawing.Point(619, 11);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 126;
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
            this.btnRangeSearch.Location = new System.Drawing.Point(467, 11);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(87, 13);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(189, 13);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(175, 16);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(283, 13);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(373, 13);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            this.comboMonth.SelectedValueChanged += new System.EventHandler(this.cboMonth_SelectedValueChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.cboCode);
            this.dimodeGroupBox2.Controls.Add(this.txtMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.txtYearCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.lblMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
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
            this.dimodeGroupBox2.Size = new System.Drawing.Size(813, 101);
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
            this.btnDaySelect.Location = new System.Drawing.Point(8, 11);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
            this.btnDaySelect.TabIndex = 214;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(348, 47);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(194, 29);
            this.txtCode.TabIndex = 211;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(30, 53);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 210;
            this.dimodeLabel3.Text = "헌금항목";
            // 
            // cboCode
            // 
            this.cboCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCode.FormattingEnabled = true;
            this.cboCode.Location = new System.Drawing.Point(88, 48);
            this.cboCode.Name = "cboCode";
            this.cboCode.Size = new System.Drawing.Size(258, 27);
            this.cboCode.TabIndex = 209;
            this.cboCode.SelectedIndexChanged += new System.EventHandler(this.cboCode_SelectedIndexChanged);
            this.cboCode.DropDown += new System.EventHandler(this.cboCode_DropDown);
            // 
            // txtMonthCarryOver
            // 
            this.txtMonthCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthCarryOver.Location = new System.Drawing.Point(668, 53);
            this.txtMonthCarryOver.Name = "txtMonthCarryOver";
            this.txtMonthCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtMonthCarryOver.TabIndex = 146;
            this.txtMonthCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtYearCarryOver
            // 
            this.txtYearCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtYearCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYearCarryOver.Location = new System.Drawing.Point(668, 80);
            this.txtYearCarryOver.Name = "txtYearCarryOver";
            this.txtYearCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtYearCarryOver.TabIndex = 145;
            this.txtYearCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYearCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtYearCarryOver.Visible = false;
            // 
            // lblMonthCarryOver
            // 
            this.lblMonthCarryOver.AutoSize = true;
            this.lblMonthCarryOver.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthCarryOver.Location = new System.Drawing.Point(613, 57);
            this.lblMonthCarryOver.Name = "lblMonthCarryOver";
            this.lblMonthCarryOver.Size = new System.Drawing.Size(53, 12);
            this.lblMonthCarryOver.TabIndex = 144;
            this.lblMonthCarryOver.Text = "전월이월";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(601, 84);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel2.TabIndex = 143;
            this.dimodeLabel2.Text = "전년도이월";
            this.dimodeLabel2.Visible = false;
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
            this.btnClose.Location = new System.Drawing.Point(695, 11);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 142;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(280, 508);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 144;
            this.dimodeLabel4.Text = "총계";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(280, 535);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 145;
            this.dimodeLabel5.Text = "월계";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(280, 563);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 146;
            this.dimodeLabel6.Text = "누계";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(570, 563);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 147;
            this.dimodeLabel7.Text = "차기이월";
            // 
            // txtSumReceipts
            // 
            this.txtSumReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumReceipts.Location = new System.Drawing.Point(311, 505);
            this.txtSumReceipts.Name = "txtSumReceipts";
            this.txtSumReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtSumReceipts.TabIndex = 148;
            this.txtSumReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSumExpenditure
            // 
            this.txtSumExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumExpenditure.Location = new System.Drawing.Point(417, 505);
            this.txtSumExpenditure.Name = "txtSumExpenditure";
            this.txtSumExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtSumExpenditure.TabIndex = 149;
            this.txtSumExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSumBalance
            // 
            this.txtSumBalance.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumBalance.Location = new System.Drawing.Point(523, 505);
            this.txtSumBalance.Name = "txtSumBalance";
            this.txtSumBalance.Size = new System.Drawing.Size(100, 21);
            this.txtSumBalance.TabIndex = 150;
            this.txtSumBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumBalance.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtMonthReceipts
            // 
            this.txtMonthReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthReceipts.Location = new System.Drawing.Point(311, 532);
            this.txtMonthReceipts.Name = "txtMonthReceipts";
            this.txtMonthReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtMonthReceipts.TabIndex = 151;
            this.txtMonthReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtMonthExpenditure
            // 
            this.txtMonthExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthExpenditure.Location = new System.Drawing.Point(417, 532);
            this.txtMonthExpenditure.Name = "txtMonthExpenditure";
            this.txtMonthExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtMonthExpenditure.TabIndex = 152;
            this.txtMonthExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTotalReceipts
            // 
            this.txtTotalReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalReceipts.Location = new System.Drawing.Point(311, 559);
            this.txtTotalReceipts.Name = "txtTotalReceipts";
            this.txtTotalReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtTotalReceipts.TabIndex = 153;
            this.txtTotalReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTotalExpenditure
            // 
            this.txtTotalExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalExpenditure.Location = new System.Drawing.Point(417, 559);
            this.txtTotalExpenditure.Name = "txtTotalExpenditure";
            this.txtTotalExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtTotalExpenditure.TabIndex = 154;
            this.txtTotalExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtNextCarryOver
            // 
            this.txtNextCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtNextCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextCarryOver.Location = new System.Drawing.Point(629, 559);
            this.txtNextCarryOver.Name = "txtNextCarryOver";
            this.txtNextCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtNextCarryOver.TabIndex = 155;
            this.txtNextCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNextCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // 목적헌금현금출납장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(825, 590);
            this.KeyPreview = true;
            this.Name = "목적헌금현금출납장";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "현금출납장";
            this.Load += new System.EventHandler(this.현금출납장_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.목적헌금현금출납장_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeDataGridView cashListDataGridView;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel lblMonthCarryOver;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtMonthCarryOver;
        private IxveNix.Win.Controls.DimodeTextBox txtYearCarryOver;
        private IxveNix.Win.Controls.DimodeTextBox txtNextCarryOver;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalExpenditure;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalReceipts;
        private IxveNix.Win.Controls.DimodeTextBox txtMonthExpenditure;
        private IxveNix.Win.Controls.DimodeTextBox txtMonthReceipts;
        private IxveNix.Win.Controls.DimodeTextBox txtSumBalance;
        private IxveNix.Win.Controls.DimodeTextBox txtSumExpenditure;
        private IxveNix.Win.Controls.DimodeTextBox txtSumReceipts;
        private IxveNix.Win.Controls.DimodeComboBox cboCode;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
    }
}
