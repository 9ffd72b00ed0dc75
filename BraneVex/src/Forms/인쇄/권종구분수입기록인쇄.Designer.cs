namespace BraneVex.Forms.인쇄
{
    partial class 권종구분수입기록인쇄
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(권종구분수입기록인쇄));
            this.grd기간단위검색수입기록 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkLast = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNotPrintZero = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtExpenditureDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtReceiptDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grd권종구분수입기록1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnPreview = new IxveNix.Win.Controls.DimodeButton();
            this.rdoPrint_doorae1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grd권종구분수입기록2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.rdoPrint_01 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd기간단위검색수입기록)).BeginInit();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd권종구분수입기록1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd권종구분수입기록2)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoPrint_01);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoPrint_doorae1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(995, 442);
            // 
            // grd기간단위검색수입기록
            // 
            this.grd기간단위검색수입기록.AllowUserToAddRows = false;
            this.grd기간단위검색수입기록.AllowUserToDeleteRows = false;
            this.grd기간단위검색수입기록.AllowUserToResizeRows = false;
            this.grd기간단위검색수입기록.BackgroundColor = System.Drawing.Color.White;
            this.grd기간단위검색수입기록.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd기간단위검색수입기록.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd기간단위검색수입기록.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd기간단위검색수입기록.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd기간단위검색수입기록.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd기간단위검색수입기록.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grd기간단위검색수입기록.Location = new System.Drawing.Point(3, 36);
            this.grd기간단위검색수입기록.Margin = new System.Windows.Forms.Padding(0);
            this.grd기간단위검색수입기록.MultiSelect = false;
            this.grd기간단위검색수입기록.Name = "grd기간단위검색수입기록";
            this.grd기간단위검색수입기록.ReadOnly = true;
            this.grd기간단위검색수입기록.RowHeadersVisible = false;
            this.grd기간단위검색수입기록.RowTemplate.Height = 23;
            this.grd기간단위검색수입기록.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd기간단위검색수입기록.Size = new System.Drawing.Size(950, 237);
            this.grd기간단위검색수입기록.StandardTab = true;
            this.grd기간단위검색수입기록.TabIndex = 1;
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Controls.Add(this.tabPage3);
            this.dimodeTabControl1.Location = new System.Drawing.Point(12, 131);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(967, 303);
            this.dimodeTabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkLast);
            this.tabPage1.Controls.Add(this.chkNotPrintZero);
            this.tabPage1.Controls.Add(this.dimodeLabel10);
            this.tabPage1.Controls.Add(this.dimodeLabel9);
            this.tabPage1.Controls.Add(this.dimodeLabel8);
            this.tabPage1.Controls.Add(this.dimodeLabel7);
            this.tabPage1.Controls.Add(this.txtExpenditureDepth);
            this.tabPage1.Controls.Add(this.txtReceiptDepth);
            this.tabPage1.Controls.Add(this.grd기간단위검색수입기록);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(959, 277);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "기간단위 검색 수입기록";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkLast
            // 
            this.chkLast.AutoSize = true;
            this.chkLast.BackColor = System.Drawing.Color.Transparent;
            this.chkLast.CheckedByStar = "";
            this.chkLast.CheckedByYN = "N";
            this.chkLast.Location = new System.Drawing.Point(843, 11);
            this.chkLast.Name = "chkLast";
            this.chkLast.Size = new System.Drawing.Size(100, 16);
            this.chkLast.TabIndex = 217;
            this.chkLast.TabStop = false;
            this.chkLast.Text = "최종 항목선택";
            this.chkLast.UseVisualStyleBackColor = true;
            this.chkLast.Visible = false;
            // 
            // chkNotPrintZero
            // 
            this.chkNotPrintZero.AutoSize = true;
            this.chkNotPrintZero.BackColor = System.Drawing.Color.Transparent;
            this.chkNotPrintZero.CheckedByStar = "";
            this.chkNotPrintZero.CheckedByYN = "N";
            this.chkNotPrintZero.Location = new System.Drawing.Point(767, 11);
            this.chkNotPrintZero.Name = "chkNotPrintZero";
            this.chkNotPrintZero.Size = new System.Drawing.Size(70, 16);
            this.chkNotPrintZero.TabIndex = 216;
            this.chkNotPrintZero.TabStop = false;
            this.chkNotPrintZero.Text = "0원 제외";
            this.chkNotPrintZero.UseVisualStyleBackColor = true;
            this.chkNotPrintZero.Visible = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(554, 13);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 215;
            this.dimodeLabel10.Text = "수입";
            this.dimodeLabel10.Visible = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(605, 13);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 214;
            this.dimodeLabel9.Text = "단계";
            this.dimodeLabel9.Visible = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(645, 13);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 213;
            this.dimodeLabel8.Text = "지출";
            this.dimodeLabel8.Visible = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(692, 13);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 212;
            this.dimodeLabel7.Text = "단계";
            this.dimodeLabel7.Visible = false;
            // 
            // txtExpenditureDepth
            // 
            this.txtExpenditureDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureDepth.Location = new System.Drawing.Point(674, 9);
            this.txtExpenditureDepth.MaxLength = 1;
            this.txtExpenditureDepth.Name = "txtExpenditureDepth";
            this.txtExpenditureDepth.Size = new System.Drawing.Size(16, 21);
            this.txtExpenditureDepth.TabIndex = 211;
            this.txtExpenditureDepth.Text = "4";
            this.txtExpenditureDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtExpenditureDepth.Visible = false;
            // 
            // txtReceiptDepth
            // 
            this.txtReceiptDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptDepth.Location = new System.Drawing.Point(588, 9);
            this.txtReceiptDepth.MaxLength = 1;
            this.txtReceiptDepth.Name = "txtReceiptDepth";
            this.txtReceiptDepth.Size = new System.Drawing.Size(16, 21);
            this.txtReceiptDepth.TabIndex = 210;
            this.txtReceiptDepth.Text = "4";
            this.txtReceiptDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtReceiptDepth.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grd권종구분수입기록1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(959, 277);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "권종구분수입기록 리스트1(샘플교회)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grd권종구분수입기록1
            // 
            this.grd권종구분수입기록1.AllowUserToAddRows = false;
            this.grd권종구분수입기록1.AllowUserToDeleteRows = false;
            this.grd권종구분수입기록1.AllowUserToResizeRows = false;
            this.grd권종구분수입기록1.BackgroundColor = System.Drawing.Color.White;
            this.grd권종구분수입기록1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd권종구분수입기록1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grd권종구분수입기록1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd권종구분수입기록1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd권종구분수입기록1.DefaultCellStyle = dataGridViewCellStyle4;
            this.grd권종구분수입기록1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grd권종구분수입기록1.Location = new System.Drawing.Point(4, 3);
            this.grd권종구분수입기록1.Margin = new System.Windows.Forms.Padding(0);
            this.grd권종구분수입기록1.MultiSelect = false;
            this.grd권종구분수입기록1.Name = "grd권종구분수입기록1";
            this.grd권종구분수입기록1.ReadOnly = true;
            this.grd권종구분수입기록1.RowHeadersVisible = false;
            this.grd권종구분수입기록1.RowTemplate.Height = 23;
            this.grd권종구분수입기록1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd권종구분수입기록1.Size = new System.Drawing.Size(950, 266);
            this.grd권종구분수입기록1.StandardTab = true;
            this.grd권종구분수입기록1.TabIndex = 2;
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
            this.btnDaySelect.Location = new System.Drawing.Point(12, 102);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
            this.btnDaySelect.TabIndex = 218;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(376, 104);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 216;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(288, 104);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 215;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(179, 108);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel12.TabIndex = 217;
            this.dimodeLabel12.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(193, 104);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 214;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.ValueChanged += new System.EventHandler(this.timeIODateEnd_ValueChanged);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(91, 104);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 213;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreview.BackgroundImage")));
            this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreview.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Preview;
            this.btnPreview.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPreview.ForeColor = System.Drawing.Color.White;
            this.btnPreview.Location = new System.Drawing.Point(164, 12);
            this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 219;
            this.btnPreview.Text = "미리보기";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // rdoPrint_doorae1
            // 
            this.rdoPrint_doorae1.AutoSize = true;
            this.rdoPrint_doorae1.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrint_doorae1.Checked = true;
            this.rdoPrint_doorae1.Location = new System.Drawing.Point(23, 15);
            this.rdoPrint_doorae1.Name = "rdoPrint_doorae1";
            this.rdoPrint_doorae1.Size = new System.Drawing.Size(89, 16);
            this.rdoPrint_doorae1.TabIndex = 220;
            this.rdoPrint_doorae1.Text = "헌금집계표1";
            this.rdoPrint_doorae1.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(470, 102);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 221;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.ForeColor = System.Drawing.Color.Crimson;
            this.lblYear.Location = new System.Drawing.Point(551, 107);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 12);
            this.lblYear.TabIndex = 222;
            this.lblYear.Text = "1900";
            this.lblYear.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grd권종구분수입기록2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(959, 277);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "권종구분수입기록 리스트2(예시교회)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grd권종구분수입기록2
            // 
            this.grd권종구분수입기록2.AllowUserToAddRows = false;
            this.grd권종구분수입기록2.AllowUserToDeleteRows = false;
            this.grd권종구분수입기록2.AllowUserToResizeRows = false;
            this.grd권종구분수입기록2.BackgroundColor = System.Drawing.Color.White;
            this.grd권종구분수입기록2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd권종구분수입기록2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grd권종구분수입기록2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd권종구분수입기록2.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd권종구분수입기록2.DefaultCellStyle = dataGridViewCellStyle6;
            this.grd권종구분수입기록2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grd권종구분수입기록2.Location = new System.Drawing.Point(4, 5);
            this.grd권종구분수입기록2.Margin = new System.Windows.Forms.Padding(0);
            this.grd권종구분수입기록2.MultiSelect = false;
            this.grd권종구분수입기록2.Name = "grd권종구분수입기록2";
            this.grd권종구분수입기록2.ReadOnly = true;
            this.grd권종구분수입기록2.RowHeadersVisible = false;
            this.grd권종구분수입기록2.RowTemplate.Height = 23;
            this.grd권종구분수입기록2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd권종구분수입기록2.Size = new System.Drawing.Size(950, 266);
            this.grd권종구분수입기록2.StandardTab = true;
            this.grd권종구분수입기록2.TabIndex = 3;
            // 
            // rdoPrint_01
            // 
            this.rdoPrint_01.AutoSize = true;
            this.rdoPrint_01.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrint_01.Location = new System.Drawing.Point(23, 37);
            this.rdoPrint_01.Name = "rdoPrint_01";
            this.rdoPrint_01.Size = new System.Drawing.Size(89, 16);
            this.rdoPrint_01.TabIndex = 223;
            this.rdoPrint_01.Text = "헌금집계표2";
            this.rdoPrint_01.UseVisualStyleBackColor = true;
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
            this.btnClose.Location = new System.Drawing.Point(164, 37);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.TabIndex = 224;
            this.btnClose.Text = "닫기(&X)";
            // 
            // 권종구분수입기록인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 442);
            this.Name = "권종구분수입기록인쇄";
            this.Text = "권종구분수입기록인쇄";
            this.Load += new System.EventHandler(this.권종구분수입기록인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd기간단위검색수입기록)).EndInit();
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd권종구분수입기록1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd권종구분수입기록2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView grd기간단위검색수입기록;
        private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeCheckBox chkLast;
        private IxveNix.Win.Controls.DimodeCheckBox chkNotPrintZero;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtExpenditureDepth;
        private IxveNix.Win.Controls.DimodeTextBox txtReceiptDepth;
        private IxveNix.Win.Controls.DimodeButton btnPreview;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPrint_doorae1;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeDataGridView grd권종구분수입기록1;
        private IxveNix.Win.Controls.DimodeLabel lblYear;
        private System.Windows.Forms.TabPage tabPage3;
        private IxveNix.Win.Controls.DimodeDataGridView grd권종구분수입기록2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPrint_01;
        private IxveNix.Win.Controls.DimodeButton btnClose;
    }
}
