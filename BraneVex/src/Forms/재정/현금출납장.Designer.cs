namespace BraneVex.Forms.재정
{
    partial class 현금출납장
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraneVex.Forms.재정.현금출납장));
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkShowAccountTransfer = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioSum = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioDefault = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblOrder = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBank = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOBankName = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtMonthCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYearCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMonthCarryOver = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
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
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSuJi = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSuJi);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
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
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(918, 590);
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.cashListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.cashListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new System.Drawing.Point(7, 114);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(904, 386);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 59;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(84, 13);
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
            this.timeIODateEnd.Location = new System.Drawing.Point(186, 13);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(172, 16);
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
            this.comboYear.Location = new System.Drawing.Point(280, 13);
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
            this.comboMonth.Location = new System.Drawing.Point(370, 13);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.lblYou);
            this.dimodeGroupBox2.Controls.Add(this.chkShowAccountTransfer);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.radioSum);
            this.dimodeGroupBox2.Controls.Add(this.radioDefault);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.lblOrder);
            this.dimodeGroupBox2.Controls.Add(this.lblBank);
            this.dimodeGroupBox2.Controls.Add(this.cboOBankName);
            this.dimodeGroupBox2.Controls.Add(this.txtMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.txtYearCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.lblMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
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
            this.dimodeGroupBox2.Size = new System.Drawing.Size(909, 101);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // chkShowAccountTransfer
            // 
            this.chkShowAccountTransfer.AutoSize = true;
            this.chkShowAccountTransfer.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAccountTransfer.CheckedByNumber = 0;
            this.chkShowAccountTransfer.CheckedByStar = "";
            this.chkShowAccountTransfer.CheckedByYN = "N";
            this.chkShowAccountTransfer.Location = new System.Drawing.Point(229, 65);
            this.chkShowAccountTransfer.Name = "chkShowAccountTransfer";
            this.chkShowAccountTransfer.Size = new System.Drawing.Size(100, 16);
            this.chkShowAccountTransfer.TabIndex = 215;
            this.chkShowAccountTransfer.Text = "계좌이체 포함";
            this.chkShowAccountTransfer.UseVisualStyleBackColor = true;
            this.chkShowAccountTransfer.CheckedChanged += new System.EventHandler(this.chkShowAccountTransfer_CheckedChanged);
            // 
            // radioSum
            // 
            this.radioSum.AutoSize = true;
            this.radioSum.BackColor = System.Drawing.Color.Transparent;
            this.radioSum.Location = new System.Drawing.Point(128, 65);
            this.radioSum.Name = "radioSum";
            this.radioSum.Size = new System.Drawing.Size(95, 16);
            this.radioSum.TabIndex = 156;
            this.radioSum.Text = "합산하여보기";
            this.radioSum.UseVisualStyleBackColor = true;
            this.radioSum.CheckedChanged += new System.EventHandler(this.radioName_CheckedChanged);
            // 
            // radioDefault
            // 
            this.radioDefault.AutoSize = true;
            this.radioDefault.BackColor = System.Drawing.Color.Transparent;
            this.radioDefault.Checked = true;
            this.radioDefault.Location = new System.Drawing.Point(51, 65);
            this.radioDefault.Name = "radioDefault";
            this.radioDefault.Size = new System.Drawing.Size(71, 16);
            this.radioDefault.TabIndex = 155;
            this.radioDefault.TabStop = true;
            this.radioDefault.Text = "기본보기";
            this.radioDefault.UseVisualStyleBackColor = true;
            this.radioDefault.CheckedChanged += new System.EventHandler(this.radioMoney_CheckedChanged);
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(616, 38);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(76, 20);
            this.comboOrder2.TabIndex = 153;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(539, 38);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(76, 20);
            this.comboOrder1.TabIndex = 152;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblOrder.Location = new System.Drawing.Point(486, 42);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(53, 12);
            this.lblOrder.TabIndex = 154;
            this.lblOrder.Text = "정렬순서";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.BackColor = System.Drawing.Color.Transparent;
            this.lblBank.Location = new System.Drawing.Point(49, 42);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(29, 12);
            this.lblBank.TabIndex = 150;
            this.lblBank.Text = "은행";
            // 
            // cboOBankName
            // 
            this.cboOBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new System.Drawing.Point(84, 38);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new System.Drawing.Size(338, 20);
            this.cboOBankName.TabIndex = 151;
            // 
            // txtMonthCarryOver
            // 
            this.txtMonthCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthCarryOver.Location = new System.Drawing.Point(665, 69);
            this.txtMonthCarryOver.Name = "txtMonthCarryOver";
            this.txtMonthCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtMonthCarryOver.TabIndex = 146;
            this.txtMonthCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtYearCarryOver
            // 
            this.txtYearCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtYearCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYearCarryOver.Location = new System.Drawing.Point(466, 69);
            this.txtYearCarryOver.Name = "txtYearCarryOver";
            this.txtYearCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtYearCarryOver.TabIndex = 145;
            this.txtYearCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYearCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // lblMonthCarryOver
            // 
            this.lblMonthCarryOver.AutoSize = true;
            this.lblMonthCarryOver.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthCarryOver.Location = new System.Drawing.Point(610, 73);
            this.lblMonthCarryOver.Name = "lblMonthCarryOver";
            this.lblMonthCarryOver.Size = new System.Drawing.Size(53, 12);
            this.lblMonthCarryOver.TabIndex = 144;
            this.lblMonthCarryOver.Text = "전월이월";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(399, 73);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel2.TabIndex = 143;
            this.dimodeLabel2.Text = "전년도이월";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(283, 507);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 144;
            this.dimodeLabel4.Text = "총계";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(283, 534);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 145;
            this.dimodeLabel5.Text = "월계";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(283, 561);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 146;
            this.dimodeLabel6.Text = "누계";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(538, 561);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 147;
            this.dimodeLabel7.Text = "차기이월";
            // 
            // txtSumReceipts
            // 
            this.txtSumReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumReceipts.Location = new System.Drawing.Point(314, 503);
            this.txtSumReceipts.Name = "txtSumReceipts";
            this.txtSumReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtSumReceipts.TabIndex = 148;
            this.txtSumReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtSumExpenditure
            // 
            this.txtSumExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumExpenditure.Location = new System.Drawing.Point(420, 503);
            this.txtSumExpenditure.Name = "txtSumExpenditure";
            this.txtSumExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtSumExpenditure.TabIndex = 149;
            this.txtSumExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtSumBalance
            // 
            this.txtSumBalance.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumBalance.Location = new System.Drawing.Point(974, 462);
            this.txtSumBalance.Name = "txtSumBalance";
            this.txtSumBalance.Size = new System.Drawing.Size(100, 21);
            this.txtSumBalance.TabIndex = 150;
            this.txtSumBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumBalance.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            this.txtSumBalance.Visible = false;
            // 
            // txtMonthReceipts
            // 
            this.txtMonthReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthReceipts.Location = new System.Drawing.Point(314, 530);
            this.txtMonthReceipts.Name = "txtMonthReceipts";
            this.txtMonthReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtMonthReceipts.TabIndex = 151;
            this.txtMonthReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtMonthExpenditure
            // 
            this.txtMonthExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthExpenditure.Location = new System.Drawing.Point(420, 530);
            this.txtMonthExpenditure.Name = "txtMonthExpenditure";
            this.txtMonthExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtMonthExpenditure.TabIndex = 152;
            this.txtMonthExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtTotalReceipts
            // 
            this.txtTotalReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalReceipts.Location = new System.Drawing.Point(314, 557);
            this.txtTotalReceipts.Name = "txtTotalReceipts";
            this.txtTotalReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtTotalReceipts.TabIndex = 153;
            this.txtTotalReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtTotalExpenditure
            // 
            this.txtTotalExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalExpenditure.Location = new System.Drawing.Point(420, 557);
            this.txtTotalExpenditure.Name = "txtTotalExpenditure";
            this.txtTotalExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtTotalExpenditure.TabIndex = 154;
            this.txtTotalExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtNextCarryOver
            // 
            this.txtNextCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtNextCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextCarryOver.Location = new System.Drawing.Point(597, 557);
            this.txtNextCarryOver.Name = "txtNextCarryOver";
            this.txtNextCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtNextCarryOver.TabIndex = 155;
            this.txtNextCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNextCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(526, 507);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel3.TabIndex = 156;
            this.dimodeLabel3.Text = "기간내차익";
            // 
            // txtSuJi
            // 
            this.txtSuJi.BackColor = System.Drawing.SystemColors.Window;
            this.txtSuJi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSuJi.Location = new System.Drawing.Point(597, 503);
            this.txtSuJi.Name = "txtSuJi";
            this.txtSuJi.Size = new System.Drawing.Size(100, 21);
            this.txtSuJi.TabIndex = 157;
            this.txtSuJi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuJi.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(937, 466);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(113, 12);
            this.dimodeLabel8.TabIndex = 158;
            this.dimodeLabel8.Text = "전원이월+수입-지출";
            this.dimodeLabel8.Visible = false;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = global::BraneVex.Properties.Resources.유튜브버튼6;
            this.lblYou.Location = new System.Drawing.Point(762, -1);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(148, 48);
            this.lblYou.TabIndex = 215;
            this.lblYou.Text = "   ";
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            this.lblYou.MouseHover += new System.EventHandler(this.lblYou_MouseHover);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Package;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(5, 13);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
            this.btnDaySelect.TabIndex = 214;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Package;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Previous;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(690, 11);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 142;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Package;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(614, 11);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Package;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(538, 11);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Package;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(462, 11);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // 현금출납장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(918, 590);
            this.KeyPreview = true;
            this.Name = "현금출납장";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "현금출납장";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.현금출납장_FormClosed);
            this.Load += new System.EventHandler(this.현금출납장_Load);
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
        private IxveNix.Win.Controls.DimodeLabel lblBank;
        private IxveNix.Win.Controls.DimodeComboBox cboOBankName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtSuJi;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel lblOrder;
        private IxveNix.Win.Controls.DimodeRadioButton radioSum;
        private IxveNix.Win.Controls.DimodeRadioButton radioDefault;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeCheckBox chkShowAccountTransfer;
        private IxveNix.Win.Controls.DimodeLabel lblYou;
    }
}
