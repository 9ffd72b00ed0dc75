using IxveNix.Win.Controls;
namespace BraneVex.Forms.부서별재정
{
    partial class 부별지출결산
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(부별지출결산));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtTeamCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboTeamName = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkLast = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNotPrintZero = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtExpenditureDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioDetail = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioTerm = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnResAll = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtReceiptDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMonthCarryOver = new IxveNix.Win.Controls.DimodeLabel();
            this.chkIGridAllChk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkINonZero = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkI4Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkI3Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtReceiptsHeap = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtReceiptsAfter = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkI2Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtReceiptsBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkI1Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.expenditureDetailDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkOGridAllChk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkONonZero = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO4Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO3Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO2Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO1Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtExpenditureHeap = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtExpenditureAfter = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtExpenditureBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.expenditureTermDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtNextCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBalanceAfter = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTBEFORETOTAL1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTBEFORETOTAL2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTHEAPTOTAL1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTHEAPTOTAL2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRATIO1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRATIO2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureDetailDataGridView)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).BeginInit();
            this.dimodeGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1001, 667);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Grey;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(769, 7);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Grey;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(686, 7);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Grey;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Devide_End;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(852, 7);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Grey;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(603, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 6;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(84, 10);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(186, 10);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(17, 123);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(62, 20);
            this.comboOrder1.TabIndex = 48;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(17, 97);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(62, 20);
            this.comboOrder2.TabIndex = 49;
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(23, 71);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(62, 20);
            this.comboOrder3.TabIndex = 50;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(281, 10);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 2;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(369, 10);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.txtTeamCode);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.cboTeamName);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.lblYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox2.Controls.Add(this.chkLast);
            this.dimodeGroupBox2.Controls.Add(this.chkNotPrintZero);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txtExpenditureDepth);
            this.dimodeGroupBox2.Controls.Add(this.radioDetail);
            this.dimodeGroupBox2.Controls.Add(this.radioTerm);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 5);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(988, 70);
            this.dimodeGroupBox2.TabIndex = 0;
            // 
            // txtTeamCode
            // 
            this.txtTeamCode.BackColor = System.Drawing.Color.LightBlue;
            this.txtTeamCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamCode.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTeamCode.Location = new System.Drawing.Point(283, 36);
            this.txtTeamCode.MaxLength = 9;
            this.txtTeamCode.Name = "txtTeamCode";
            this.txtTeamCode.Size = new System.Drawing.Size(87, 23);
            this.txtTeamCode.TabIndex = 5;
            this.txtTeamCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            this.txtTeamCode.Visible = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(27, 41);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 367;
            this.dimodeLabel1.Text = "부서선택";
            // 
            // cboTeamName
            // 
            this.cboTeamName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTeamName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTeamName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeamName.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cboTeamName.Location = new System.Drawing.Point(86, 36);
            this.cboTeamName.Name = "cboTeamName";
            this.cboTeamName.Size = new System.Drawing.Size(191, 23);
            this.cboTeamName.TabIndex = 4;
            this.cboTeamName.SelectedIndexChanged += new System.EventHandler(this.cboTeamName_SelectedIndexChanged);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Grey;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(5, 8);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
            this.btnDaySelect.TabIndex = 212;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.ForeColor = System.Drawing.Color.Crimson;
            this.lblYear.Location = new System.Drawing.Point(905, 38);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 12);
            this.lblYear.TabIndex = 211;
            this.lblYear.Text = "1900";
            this.lblYear.Visible = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(850, 38);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel11.TabIndex = 210;
            this.dimodeLabel11.Text = "검색년도";
            this.dimodeLabel11.Visible = false;
            // 
            // chkLast
            // 
            this.chkLast.AutoSize = true;
            this.chkLast.BackColor = System.Drawing.Color.Transparent;
            this.chkLast.CheckedByNumber = 0;
            this.chkLast.CheckedByStar = "";
            this.chkLast.CheckedByYN = "N";
            this.chkLast.Location = new System.Drawing.Point(680, 37);
            this.chkLast.Name = "chkLast";
            this.chkLast.Size = new System.Drawing.Size(100, 16);
            this.chkLast.TabIndex = 11;
            this.chkLast.TabStop = false;
            this.chkLast.Text = "최종 항목선택";
            this.chkLast.UseVisualStyleBackColor = true;
            // 
            // chkNotPrintZero
            // 
            this.chkNotPrintZero.AutoSize = true;
            this.chkNotPrintZero.BackColor = System.Drawing.Color.Transparent;
            this.chkNotPrintZero.CheckedByNumber = 0;
            this.chkNotPrintZero.CheckedByStar = "";
            this.chkNotPrintZero.CheckedByYN = "N";
            this.chkNotPrintZero.Location = new System.Drawing.Point(604, 37);
            this.chkNotPrintZero.Name = "chkNotPrintZero";
            this.chkNotPrintZero.Size = new System.Drawing.Size(70, 16);
            this.chkNotPrintZero.TabIndex = 10;
            this.chkNotPrintZero.TabStop = false;
            this.chkNotPrintZero.Text = "0원 제외";
            this.chkNotPrintZero.UseVisualStyleBackColor = true;
            this.chkNotPrintZero.CheckedChanged += new System.EventHandler(this.chkNotPrintZero_CheckedChanged);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(386, 39);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 204;
            this.dimodeLabel8.Text = "지출";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(433, 39);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 203;
            this.dimodeLabel7.Text = "단계";
            // 
            // txtExpenditureDepth
            // 
            this.txtExpenditureDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureDepth.Location = new System.Drawing.Point(415, 35);
            this.txtExpenditureDepth.MaxLength = 1;
            this.txtExpenditureDepth.Name = "txtExpenditureDepth";
            this.txtExpenditureDepth.Size = new System.Drawing.Size(16, 21);
            this.txtExpenditureDepth.TabIndex = 202;
            this.txtExpenditureDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // radioDetail
            // 
            this.radioDetail.AutoSize = true;
            this.radioDetail.BackColor = System.Drawing.Color.Transparent;
            this.radioDetail.Location = new System.Drawing.Point(932, 38);
            this.radioDetail.Name = "radioDetail";
            this.radioDetail.Size = new System.Drawing.Size(47, 16);
            this.radioDetail.TabIndex = 131;
            this.radioDetail.Text = "상세";
            this.radioDetail.UseVisualStyleBackColor = true;
            this.radioDetail.Visible = false;
            this.radioDetail.CheckedChanged += new System.EventHandler(this.radioDetail_CheckedChanged);
            // 
            // radioTerm
            // 
            this.radioTerm.AutoSize = true;
            this.radioTerm.BackColor = System.Drawing.Color.Transparent;
            this.radioTerm.Checked = true;
            this.radioTerm.Location = new System.Drawing.Point(931, 15);
            this.radioTerm.Name = "radioTerm";
            this.radioTerm.Size = new System.Drawing.Size(47, 16);
            this.radioTerm.TabIndex = 130;
            this.radioTerm.TabStop = true;
            this.radioTerm.Text = "정식";
            this.radioTerm.UseVisualStyleBackColor = true;
            this.radioTerm.Visible = false;
            this.radioTerm.CheckedChanged += new System.EventHandler(this.radioTerm_CheckedChanged);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(172, 14);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel12.TabIndex = 9;
            this.dimodeLabel12.Text = "~";
            // 
            // btnResAll
            // 
            this.btnResAll.BackColor = System.Drawing.Color.Transparent;
            this.btnResAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResAll.BackgroundImage")));
            this.btnResAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnResAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Red;
            this.btnResAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnResAll.FlatAppearance.BorderSize = 0;
            this.btnResAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResAll.ForeColor = System.Drawing.Color.White;
            this.btnResAll.Location = new System.Drawing.Point(47, 386);
            this.btnResAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnResAll.Name = "btnResAll";
            this.btnResAll.Size = new System.Drawing.Size(93, 23);
            this.btnResAll.TabIndex = 213;
            this.btnResAll.Text = "전체헌금결산";
            this.btnResAll.UseVisualStyleBackColor = false;
            this.btnResAll.Click += new System.EventHandler(this.btnResAll_Click);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(45, 340);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 206;
            this.dimodeLabel10.Text = "수입";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(96, 340);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 205;
            this.dimodeLabel9.Text = "단계";
            // 
            // txtReceiptDepth
            // 
            this.txtReceiptDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptDepth.Location = new System.Drawing.Point(79, 336);
            this.txtReceiptDepth.MaxLength = 1;
            this.txtReceiptDepth.Name = "txtReceiptDepth";
            this.txtReceiptDepth.Size = new System.Drawing.Size(16, 21);
            this.txtReceiptDepth.TabIndex = 201;
            this.txtReceiptDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtMonthCarryOver
            // 
            this.txtMonthCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthCarryOver.Location = new System.Drawing.Point(131, 293);
            this.txtMonthCarryOver.Name = "txtMonthCarryOver";
            this.txtMonthCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtMonthCarryOver.TabIndex = 148;
            this.txtMonthCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // lblMonthCarryOver
            // 
            this.lblMonthCarryOver.AutoSize = true;
            this.lblMonthCarryOver.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthCarryOver.Location = new System.Drawing.Point(88, 296);
            this.lblMonthCarryOver.Name = "lblMonthCarryOver";
            this.lblMonthCarryOver.Size = new System.Drawing.Size(41, 12);
            this.lblMonthCarryOver.TabIndex = 147;
            this.lblMonthCarryOver.Text = "이월금";
            // 
            // chkIGridAllChk
            // 
            this.chkIGridAllChk.AutoSize = true;
            this.chkIGridAllChk.BackColor = System.Drawing.Color.Transparent;
            this.chkIGridAllChk.CheckedByNumber = 0;
            this.chkIGridAllChk.CheckedByStar = "";
            this.chkIGridAllChk.CheckedByYN = "N";
            this.chkIGridAllChk.Location = new System.Drawing.Point(23, 230);
            this.chkIGridAllChk.Name = "chkIGridAllChk";
            this.chkIGridAllChk.Size = new System.Drawing.Size(72, 16);
            this.chkIGridAllChk.TabIndex = 214;
            this.chkIGridAllChk.TabStop = false;
            this.chkIGridAllChk.Text = "전체선택";
            this.chkIGridAllChk.UseVisualStyleBackColor = true;
            this.chkIGridAllChk.Visible = false;
            this.chkIGridAllChk.CheckedChanged += new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            // 
            // chkINonZero
            // 
            this.chkINonZero.AutoSize = true;
            this.chkINonZero.BackColor = System.Drawing.Color.Transparent;
            this.chkINonZero.CheckedByNumber = 0;
            this.chkINonZero.CheckedByStar = "";
            this.chkINonZero.CheckedByYN = "N";
            this.chkINonZero.Location = new System.Drawing.Point(339, 230);
            this.chkINonZero.Name = "chkINonZero";
            this.chkINonZero.Size = new System.Drawing.Size(70, 16);
            this.chkINonZero.TabIndex = 218;
            this.chkINonZero.TabStop = false;
            this.chkINonZero.Text = "0원 제외";
            this.chkINonZero.UseVisualStyleBackColor = true;
            this.chkINonZero.Visible = false;
            this.chkINonZero.CheckedChanged += new System.EventHandler(this.chkINonZero_CheckedChanged);
            // 
            // chkI4Step
            // 
            this.chkI4Step.AutoSize = true;
            this.chkI4Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI4Step.CheckedByNumber = 0;
            this.chkI4Step.CheckedByStar = "";
            this.chkI4Step.CheckedByYN = "N";
            this.chkI4Step.Location = new System.Drawing.Point(279, 230);
            this.chkI4Step.Name = "chkI4Step";
            this.chkI4Step.Size = new System.Drawing.Size(54, 16);
            this.chkI4Step.TabIndex = 217;
            this.chkI4Step.TabStop = false;
            this.chkI4Step.Text = "4단계";
            this.chkI4Step.UseVisualStyleBackColor = true;
            this.chkI4Step.Visible = false;
            // 
            // chkI3Step
            // 
            this.chkI3Step.AutoSize = true;
            this.chkI3Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI3Step.CheckedByNumber = 0;
            this.chkI3Step.CheckedByStar = "";
            this.chkI3Step.CheckedByYN = "N";
            this.chkI3Step.Location = new System.Drawing.Point(219, 230);
            this.chkI3Step.Name = "chkI3Step";
            this.chkI3Step.Size = new System.Drawing.Size(54, 16);
            this.chkI3Step.TabIndex = 216;
            this.chkI3Step.TabStop = false;
            this.chkI3Step.Text = "3단계";
            this.chkI3Step.UseVisualStyleBackColor = true;
            this.chkI3Step.Visible = false;
            this.chkI3Step.CheckedChanged += new System.EventHandler(this.chkI3Step_CheckedChanged);
            // 
            // txtReceiptsHeap
            // 
            this.txtReceiptsHeap.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptsHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptsHeap.Location = new System.Drawing.Point(277, 194);
            this.txtReceiptsHeap.Name = "txtReceiptsHeap";
            this.txtReceiptsHeap.Size = new System.Drawing.Size(100, 21);
            this.txtReceiptsHeap.TabIndex = 152;
            this.txtReceiptsHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptsHeap.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtReceiptsAfter
            // 
            this.txtReceiptsAfter.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptsAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptsAfter.Location = new System.Drawing.Point(168, 194);
            this.txtReceiptsAfter.Name = "txtReceiptsAfter";
            this.txtReceiptsAfter.Size = new System.Drawing.Size(100, 21);
            this.txtReceiptsAfter.TabIndex = 151;
            this.txtReceiptsAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptsAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // chkI2Step
            // 
            this.chkI2Step.AutoSize = true;
            this.chkI2Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI2Step.CheckedByNumber = 0;
            this.chkI2Step.CheckedByStar = "";
            this.chkI2Step.CheckedByYN = "N";
            this.chkI2Step.Location = new System.Drawing.Point(159, 230);
            this.chkI2Step.Name = "chkI2Step";
            this.chkI2Step.Size = new System.Drawing.Size(54, 16);
            this.chkI2Step.TabIndex = 215;
            this.chkI2Step.TabStop = false;
            this.chkI2Step.Text = "2단계";
            this.chkI2Step.UseVisualStyleBackColor = true;
            this.chkI2Step.Visible = false;
            this.chkI2Step.CheckedChanged += new System.EventHandler(this.chkI2Step_CheckedChanged);
            // 
            // txtReceiptsBefore
            // 
            this.txtReceiptsBefore.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptsBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptsBefore.Location = new System.Drawing.Point(62, 194);
            this.txtReceiptsBefore.Name = "txtReceiptsBefore";
            this.txtReceiptsBefore.Size = new System.Drawing.Size(100, 21);
            this.txtReceiptsBefore.TabIndex = 150;
            this.txtReceiptsBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptsBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(31, 197);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 149;
            this.dimodeLabel4.Text = "총계";
            // 
            // chkI1Step
            // 
            this.chkI1Step.AutoSize = true;
            this.chkI1Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI1Step.CheckedByNumber = 0;
            this.chkI1Step.CheckedByStar = "";
            this.chkI1Step.CheckedByYN = "N";
            this.chkI1Step.Location = new System.Drawing.Point(99, 230);
            this.chkI1Step.Name = "chkI1Step";
            this.chkI1Step.Size = new System.Drawing.Size(54, 16);
            this.chkI1Step.TabIndex = 214;
            this.chkI1Step.TabStop = false;
            this.chkI1Step.Text = "1단계";
            this.chkI1Step.UseVisualStyleBackColor = true;
            this.chkI1Step.Visible = false;
            this.chkI1Step.CheckedChanged += new System.EventHandler(this.chkI1Step_CheckedChanged);
            // 
            // expenditureDetailDataGridView
            // 
            this.expenditureDetailDataGridView.AllowUserToAddRows = false;
            this.expenditureDetailDataGridView.AllowUserToDeleteRows = false;
            this.expenditureDetailDataGridView.AllowUserToResizeRows = false;
            this.expenditureDetailDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.expenditureDetailDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureDetailDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.expenditureDetailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureDetailDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureDetailDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.expenditureDetailDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.expenditureDetailDataGridView.Location = new System.Drawing.Point(20, 20);
            this.expenditureDetailDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureDetailDataGridView.MultiSelect = false;
            this.expenditureDetailDataGridView.Name = "expenditureDetailDataGridView";
            this.expenditureDetailDataGridView.ReadOnly = true;
            this.expenditureDetailDataGridView.RowHeadersVisible = false;
            this.expenditureDetailDataGridView.RowTemplate.Height = 23;
            this.expenditureDetailDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenditureDetailDataGridView.Size = new System.Drawing.Size(950, 526);
            this.expenditureDetailDataGridView.StandardTab = true;
            this.expenditureDetailDataGridView.TabIndex = 0;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.chkOGridAllChk);
            this.dimodeGroupBox3.Controls.Add(this.chkONonZero);
            this.dimodeGroupBox3.Controls.Add(this.chkO4Step);
            this.dimodeGroupBox3.Controls.Add(this.chkO3Step);
            this.dimodeGroupBox3.Controls.Add(this.chkO2Step);
            this.dimodeGroupBox3.Controls.Add(this.chkO1Step);
            this.dimodeGroupBox3.Controls.Add(this.expenditureDetailDataGridView);
            this.dimodeGroupBox3.Controls.Add(this.txtExpenditureHeap);
            this.dimodeGroupBox3.Controls.Add(this.txtExpenditureAfter);
            this.dimodeGroupBox3.Controls.Add(this.txtExpenditureBefore);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.expenditureTermDataGridView);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(7, 83);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(988, 584);
            this.dimodeGroupBox3.TabIndex = 2;
            // 
            // chkOGridAllChk
            // 
            this.chkOGridAllChk.AutoSize = true;
            this.chkOGridAllChk.BackColor = System.Drawing.Color.Transparent;
            this.chkOGridAllChk.CheckedByNumber = 0;
            this.chkOGridAllChk.CheckedByStar = "";
            this.chkOGridAllChk.CheckedByYN = "N";
            this.chkOGridAllChk.Location = new System.Drawing.Point(589, 556);
            this.chkOGridAllChk.Name = "chkOGridAllChk";
            this.chkOGridAllChk.Size = new System.Drawing.Size(72, 16);
            this.chkOGridAllChk.TabIndex = 220;
            this.chkOGridAllChk.TabStop = false;
            this.chkOGridAllChk.Text = "전체선택";
            this.chkOGridAllChk.UseVisualStyleBackColor = true;
            this.chkOGridAllChk.Visible = false;
            this.chkOGridAllChk.CheckedChanged += new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            // 
            // chkONonZero
            // 
            this.chkONonZero.AutoSize = true;
            this.chkONonZero.BackColor = System.Drawing.Color.Transparent;
            this.chkONonZero.CheckedByNumber = 0;
            this.chkONonZero.CheckedByStar = "";
            this.chkONonZero.CheckedByYN = "N";
            this.chkONonZero.Location = new System.Drawing.Point(905, 556);
            this.chkONonZero.Name = "chkONonZero";
            this.chkONonZero.Size = new System.Drawing.Size(70, 16);
            this.chkONonZero.TabIndex = 224;
            this.chkONonZero.TabStop = false;
            this.chkONonZero.Text = "0원 제외";
            this.chkONonZero.UseVisualStyleBackColor = true;
            this.chkONonZero.Visible = false;
            this.chkONonZero.CheckedChanged += new System.EventHandler(this.chkONonZero_CheckedChanged);
            // 
            // chkO4Step
            // 
            this.chkO4Step.AutoSize = true;
            this.chkO4Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO4Step.CheckedByNumber = 0;
            this.chkO4Step.CheckedByStar = "";
            this.chkO4Step.CheckedByYN = "N";
            this.chkO4Step.Location = new System.Drawing.Point(845, 556);
            this.chkO4Step.Name = "chkO4Step";
            this.chkO4Step.Size = new System.Drawing.Size(54, 16);
            this.chkO4Step.TabIndex = 223;
            this.chkO4Step.TabStop = false;
            this.chkO4Step.Text = "4단계";
            this.chkO4Step.UseVisualStyleBackColor = true;
            this.chkO4Step.Visible = false;
            this.chkO4Step.CheckedChanged += new System.EventHandler(this.chkO4Step_CheckedChanged);
            // 
            // chkO3Step
            // 
            this.chkO3Step.AutoSize = true;
            this.chkO3Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO3Step.CheckedByNumber = 0;
            this.chkO3Step.CheckedByStar = "";
            this.chkO3Step.CheckedByYN = "N";
            this.chkO3Step.Location = new System.Drawing.Point(785, 556);
            this.chkO3Step.Name = "chkO3Step";
            this.chkO3Step.Size = new System.Drawing.Size(54, 16);
            this.chkO3Step.TabIndex = 222;
            this.chkO3Step.TabStop = false;
            this.chkO3Step.Text = "3단계";
            this.chkO3Step.UseVisualStyleBackColor = true;
            this.chkO3Step.Visible = false;
            this.chkO3Step.CheckedChanged += new System.EventHandler(this.chkO3Step_CheckedChanged);
            // 
            // chkO2Step
            // 
            this.chkO2Step.AutoSize = true;
            this.chkO2Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO2Step.CheckedByNumber = 0;
            this.chkO2Step.CheckedByStar = "";
            this.chkO2Step.CheckedByYN = "N";
            this.chkO2Step.Location = new System.Drawing.Point(725, 556);
            this.chkO2Step.Name = "chkO2Step";
            this.chkO2Step.Size = new System.Drawing.Size(54, 16);
            this.chkO2Step.TabIndex = 221;
            this.chkO2Step.TabStop = false;
            this.chkO2Step.Text = "2단계";
            this.chkO2Step.UseVisualStyleBackColor = true;
            this.chkO2Step.Visible = false;
            this.chkO2Step.CheckedChanged += new System.EventHandler(this.chkO2Step_CheckedChanged);
            // 
            // chkO1Step
            // 
            this.chkO1Step.AutoSize = true;
            this.chkO1Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO1Step.CheckedByNumber = 0;
            this.chkO1Step.CheckedByStar = "";
            this.chkO1Step.CheckedByYN = "N";
            this.chkO1Step.Location = new System.Drawing.Point(665, 556);
            this.chkO1Step.Name = "chkO1Step";
            this.chkO1Step.Size = new System.Drawing.Size(54, 16);
            this.chkO1Step.TabIndex = 219;
            this.chkO1Step.TabStop = false;
            this.chkO1Step.Text = "1단계";
            this.chkO1Step.UseVisualStyleBackColor = true;
            this.chkO1Step.Visible = false;
            this.chkO1Step.CheckedChanged += new System.EventHandler(this.chkO1Step_CheckedChanged);
            // 
            // txtExpenditureHeap
            // 
            this.txtExpenditureHeap.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureHeap.Location = new System.Drawing.Point(269, 551);
            this.txtExpenditureHeap.Name = "txtExpenditureHeap";
            this.txtExpenditureHeap.Size = new System.Drawing.Size(100, 21);
            this.txtExpenditureHeap.TabIndex = 156;
            this.txtExpenditureHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureHeap.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtExpenditureAfter
            // 
            this.txtExpenditureAfter.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureAfter.Location = new System.Drawing.Point(160, 551);
            this.txtExpenditureAfter.Name = "txtExpenditureAfter";
            this.txtExpenditureAfter.Size = new System.Drawing.Size(100, 21);
            this.txtExpenditureAfter.TabIndex = 155;
            this.txtExpenditureAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtExpenditureBefore
            // 
            this.txtExpenditureBefore.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureBefore.Location = new System.Drawing.Point(54, 551);
            this.txtExpenditureBefore.Name = "txtExpenditureBefore";
            this.txtExpenditureBefore.Size = new System.Drawing.Size(100, 21);
            this.txtExpenditureBefore.TabIndex = 154;
            this.txtExpenditureBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 554);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 153;
            this.dimodeLabel2.Text = "총계";
            // 
            // expenditureTermDataGridView
            // 
            this.expenditureTermDataGridView.AllowUserToAddRows = false;
            this.expenditureTermDataGridView.AllowUserToDeleteRows = false;
            this.expenditureTermDataGridView.AllowUserToResizeRows = false;
            this.expenditureTermDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.expenditureTermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureTermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.expenditureTermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureTermDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureTermDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.expenditureTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.expenditureTermDataGridView.Location = new System.Drawing.Point(20, 20);
            this.expenditureTermDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureTermDataGridView.MultiSelect = false;
            this.expenditureTermDataGridView.Name = "expenditureTermDataGridView";
            this.expenditureTermDataGridView.ReadOnly = true;
            this.expenditureTermDataGridView.RowHeadersVisible = false;
            this.expenditureTermDataGridView.RowTemplate.Height = 23;
            this.expenditureTermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenditureTermDataGridView.Size = new System.Drawing.Size(950, 526);
            this.expenditureTermDataGridView.StandardTab = true;
            this.expenditureTermDataGridView.TabIndex = 0;
            // 
            // txtNextCarryOver
            // 
            this.txtNextCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtNextCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextCarryOver.Location = new System.Drawing.Point(240, 266);
            this.txtNextCarryOver.Name = "txtNextCarryOver";
            this.txtNextCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtNextCarryOver.TabIndex = 160;
            this.txtNextCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNextCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // txtBalanceAfter
            // 
            this.txtBalanceAfter.BackColor = System.Drawing.SystemColors.Window;
            this.txtBalanceAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalanceAfter.Location = new System.Drawing.Point(131, 266);
            this.txtBalanceAfter.Name = "txtBalanceAfter";
            this.txtBalanceAfter.Size = new System.Drawing.Size(100, 21);
            this.txtBalanceAfter.TabIndex = 159;
            this.txtBalanceAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalanceAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(41, 270);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(83, 12);
            this.dimodeLabel6.TabIndex = 158;
            this.dimodeLabel6.Text = "기간잔액/잔고";
            // 
            // txtTBEFORETOTAL1
            // 
            this.txtTBEFORETOTAL1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBEFORETOTAL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBEFORETOTAL1.Location = new System.Drawing.Point(113, 15);
            this.txtTBEFORETOTAL1.Name = "txtTBEFORETOTAL1";
            this.txtTBEFORETOTAL1.Size = new System.Drawing.Size(100, 21);
            this.txtTBEFORETOTAL1.TabIndex = 149;
            this.txtTBEFORETOTAL1.TabStop = false;
            this.txtTBEFORETOTAL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBEFORETOTAL1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            this.txtTBEFORETOTAL1.Visible = false;
            // 
            // txtTBEFORETOTAL2
            // 
            this.txtTBEFORETOTAL2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBEFORETOTAL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBEFORETOTAL2.Location = new System.Drawing.Point(113, 42);
            this.txtTBEFORETOTAL2.Name = "txtTBEFORETOTAL2";
            this.txtTBEFORETOTAL2.Size = new System.Drawing.Size(100, 21);
            this.txtTBEFORETOTAL2.TabIndex = 150;
            this.txtTBEFORETOTAL2.TabStop = false;
            this.txtTBEFORETOTAL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBEFORETOTAL2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            this.txtTBEFORETOTAL2.Visible = false;
            // 
            // txtTHEAPTOTAL1
            // 
            this.txtTHEAPTOTAL1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTHEAPTOTAL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTHEAPTOTAL1.Location = new System.Drawing.Point(113, 69);
            this.txtTHEAPTOTAL1.Name = "txtTHEAPTOTAL1";
            this.txtTHEAPTOTAL1.Size = new System.Drawing.Size(100, 21);
            this.txtTHEAPTOTAL1.TabIndex = 151;
            this.txtTHEAPTOTAL1.TabStop = false;
            this.txtTHEAPTOTAL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTHEAPTOTAL1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            this.txtTHEAPTOTAL1.Visible = false;
            // 
            // txtTHEAPTOTAL2
            // 
            this.txtTHEAPTOTAL2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTHEAPTOTAL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTHEAPTOTAL2.Location = new System.Drawing.Point(113, 96);
            this.txtTHEAPTOTAL2.Name = "txtTHEAPTOTAL2";
            this.txtTHEAPTOTAL2.Size = new System.Drawing.Size(100, 21);
            this.txtTHEAPTOTAL2.TabIndex = 152;
            this.txtTHEAPTOTAL2.TabStop = false;
            this.txtTHEAPTOTAL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTHEAPTOTAL2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            this.txtTHEAPTOTAL2.Visible = false;
            // 
            // txtRATIO1
            // 
            this.txtRATIO1.BackColor = System.Drawing.SystemColors.Window;
            this.txtRATIO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRATIO1.Location = new System.Drawing.Point(113, 123);
            this.txtRATIO1.Name = "txtRATIO1";
            this.txtRATIO1.Size = new System.Drawing.Size(100, 21);
            this.txtRATIO1.TabIndex = 153;
            this.txtRATIO1.TabStop = false;
            this.txtRATIO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRATIO1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            this.txtRATIO1.Visible = false;
            // 
            // txtRATIO2
            // 
            this.txtRATIO2.BackColor = System.Drawing.SystemColors.Window;
            this.txtRATIO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRATIO2.Location = new System.Drawing.Point(113, 150);
            this.txtRATIO2.Name = "txtRATIO2";
            this.txtRATIO2.Size = new System.Drawing.Size(100, 21);
            this.txtRATIO2.TabIndex = 154;
            this.txtRATIO2.TabStop = false;
            this.txtRATIO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRATIO2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.General;
            this.txtRATIO2.Visible = false;
            // 
            // btnReference
            // 
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Light;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(27, 42);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Save;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(90, 23);
            this.btnReference.TabIndex = 155;
            this.btnReference.TabStop = false;
            this.btnReference.Text = "코드참조(F1)";
            this.btnReference.Visible = false;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.chkIGridAllChk);
            this.dimodeGroupBox4.Controls.Add(this.chkINonZero);
            this.dimodeGroupBox4.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox4.Controls.Add(this.btnResAll);
            this.dimodeGroupBox4.Controls.Add(this.chkI4Step);
            this.dimodeGroupBox4.Controls.Add(this.txtRATIO2);
            this.dimodeGroupBox4.Controls.Add(this.chkI3Step);
            this.dimodeGroupBox4.Controls.Add(this.btnReference);
            this.dimodeGroupBox4.Controls.Add(this.txtNextCarryOver);
            this.dimodeGroupBox4.Controls.Add(this.chkI2Step);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox4.Controls.Add(this.txtBalanceAfter);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox4.Controls.Add(this.txtRATIO1);
            this.dimodeGroupBox4.Controls.Add(this.txtMonthCarryOver);
            this.dimodeGroupBox4.Controls.Add(this.lblMonthCarryOver);
            this.dimodeGroupBox4.Controls.Add(this.txtReceiptDepth);
            this.dimodeGroupBox4.Controls.Add(this.chkI1Step);
            this.dimodeGroupBox4.Controls.Add(this.txtReceiptsHeap);
            this.dimodeGroupBox4.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox4.Controls.Add(this.txtReceiptsAfter);
            this.dimodeGroupBox4.Controls.Add(this.txtTHEAPTOTAL2);
            this.dimodeGroupBox4.Controls.Add(this.comboOrder3);
            this.dimodeGroupBox4.Controls.Add(this.txtReceiptsBefore);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox4.Controls.Add(this.txtTHEAPTOTAL1);
            this.dimodeGroupBox4.Controls.Add(this.txtTBEFORETOTAL1);
            this.dimodeGroupBox4.Controls.Add(this.txtTBEFORETOTAL2);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(1040, 12);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(407, 508);
            this.dimodeGroupBox4.TabIndex = 156;
            // 
            // 부별지출결산
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1001, 667);
            this.KeyPreview = true;
            this.Name = "부별지출결산";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기간단위검색(선택된 날짜의 회계년도로 검색함)";
            this.Load += new System.EventHandler(this.기간단위검색_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기간단위검색_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureDetailDataGridView)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).EndInit();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
