namespace BraneVex.Forms.예결산
{
	partial class 결산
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(결산));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
			this.lblOrder = new IxveNix.Win.Controls.DimodeLabel();
			this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
			this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
			this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
			this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.btnClose = new IxveNix.Win.Controls.DimodeButton();
			this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
			this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtExpenditureDepth = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtReceiptDepth = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtMonthCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
			this.lblMonthCarryOver = new IxveNix.Win.Controls.DimodeLabel();
			this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
			this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
			this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.btnResAll = new IxveNix.Win.Controls.DimodeButton();
			this.chkINonZero = new IxveNix.Win.Controls.DimodeCheckBox();
			this.receiptsTermDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
			this.chkI1Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkIGridAllChk = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkI2Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkI4Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkI3Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtReceiptsHeap = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtReceiptsAfter = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtReceiptsBefore = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.chkONonZero = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtNextCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
			this.chkO4Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkO3Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkO2Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkO1Step = new IxveNix.Win.Controls.DimodeCheckBox();
			this.txtBalanceAfter = new IxveNix.Win.Controls.DimodeTextBox();
			this.chkOGridAllChk = new IxveNix.Win.Controls.DimodeCheckBox();
			this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtExpenditureHeap = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtExpenditureAfter = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtExpenditureBefore = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.expenditureTermDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeGroupBox2.SuspendLayout();
			this.dimodeGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.receiptsTermDataGridView)).BeginInit();
			this.dimodeGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1105, 753);
			this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
			// 
			// timeIODateStart
			// 
			this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeIODateStart.Location = new System.Drawing.Point(97, 6);
			this.timeIODateStart.Name = "timeIODateStart";
			this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
			this.timeIODateStart.TabIndex = 200;
			this.timeIODateStart.Value = "2009-11-02";
			this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
			// 
			// timeIODateEnd
			// 
			this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeIODateEnd.Location = new System.Drawing.Point(199, 6);
			this.timeIODateEnd.Name = "timeIODateEnd";
			this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
			this.timeIODateEnd.TabIndex = 111;
			this.timeIODateEnd.Value = "2009-11-02";
			// 
			// dimodeLabel17
			// 
			this.dimodeLabel17.AutoSize = true;
			this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel17.Location = new System.Drawing.Point(185, 10);
			this.dimodeLabel17.Name = "dimodeLabel17";
			this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel17.TabIndex = 9;
			this.dimodeLabel17.Text = "~";
			// 
			// lblOrder
			// 
			this.lblOrder.AutoSize = true;
			this.lblOrder.BackColor = System.Drawing.Color.Transparent;
			this.lblOrder.Location = new System.Drawing.Point(557, 40);
			this.lblOrder.Name = "lblOrder";
			this.lblOrder.Size = new System.Drawing.Size(53, 12);
			this.lblOrder.TabIndex = 47;
			this.lblOrder.Text = "정렬순서";
			// 
			// comboOrder1
			// 
			this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboOrder1.FormattingEnabled = true;
			this.comboOrder1.Location = new System.Drawing.Point(612, 36);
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
			this.comboOrder2.Location = new System.Drawing.Point(676, 36);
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
			this.comboOrder3.Location = new System.Drawing.Point(740, 36);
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
			this.comboYear.Location = new System.Drawing.Point(293, 6);
			this.comboYear.Name = "comboYear";
			this.comboYear.Size = new System.Drawing.Size(88, 20);
			this.comboYear.TabIndex = 109;
			this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
			this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
			// 
			// comboMonth
			// 
			this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMonth.FormattingEnabled = true;
			this.comboMonth.Location = new System.Drawing.Point(383, 6);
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
			this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
			this.dimodeGroupBox2.Controls.Add(this.dimodeLabel10);
			this.dimodeGroupBox2.Controls.Add(this.dimodeLabel9);
			this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
			this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
			this.dimodeGroupBox2.Controls.Add(this.txtExpenditureDepth);
			this.dimodeGroupBox2.Controls.Add(this.txtReceiptDepth);
			this.dimodeGroupBox2.Controls.Add(this.txtMonthCarryOver);
			this.dimodeGroupBox2.Controls.Add(this.lblMonthCarryOver);
			this.dimodeGroupBox2.Controls.Add(this.comboMonth);
			this.dimodeGroupBox2.Controls.Add(this.btnExcel);
			this.dimodeGroupBox2.Controls.Add(this.comboYear);
			this.dimodeGroupBox2.Controls.Add(this.comboOrder3);
			this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
			this.dimodeGroupBox2.Controls.Add(this.btnPrint);
			this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
			this.dimodeGroupBox2.Controls.Add(this.lblOrder);
			this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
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
			this.dimodeGroupBox2.Size = new System.Drawing.Size(1091, 37);
			this.dimodeGroupBox2.TabIndex = 40;
			// 
			// btnClose
			// 
			this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
			this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(860, 6);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 23);
			this.btnClose.TabIndex = 129;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblYou
			// 
			this.lblYou.BackColor = System.Drawing.Color.Transparent;
			this.lblYou.Image = global::BraneVex.Properties.Resources.유튜브버튼7;
			this.lblYou.Location = new System.Drawing.Point(936, -7);
			this.lblYou.Name = "lblYou";
			this.lblYou.Size = new System.Drawing.Size(135, 49);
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
			this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
			this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
			this.btnDaySelect.FlatAppearance.BorderSize = 0;
			this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.btnDaySelect.ForeColor = System.Drawing.Color.White;
			this.btnDaySelect.Location = new System.Drawing.Point(16, 5);
			this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnDaySelect.Name = "btnDaySelect";
			this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
			this.btnDaySelect.TabIndex = 216;
			this.btnDaySelect.Text = "기간선택";
			this.btnDaySelect.UseVisualStyleBackColor = false;
			this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
			// 
			// dimodeLabel10
			// 
			this.dimodeLabel10.AutoSize = true;
			this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel10.Location = new System.Drawing.Point(473, 9);
			this.dimodeLabel10.Name = "dimodeLabel10";
			this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel10.TabIndex = 206;
			this.dimodeLabel10.Text = "수입";
			// 
			// dimodeLabel9
			// 
			this.dimodeLabel9.AutoSize = true;
			this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel9.Location = new System.Drawing.Point(522, 10);
			this.dimodeLabel9.Name = "dimodeLabel9";
			this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel9.TabIndex = 205;
			this.dimodeLabel9.Text = "단계";
			// 
			// dimodeLabel8
			// 
			this.dimodeLabel8.AutoSize = true;
			this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel8.Location = new System.Drawing.Point(557, 10);
			this.dimodeLabel8.Name = "dimodeLabel8";
			this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel8.TabIndex = 204;
			this.dimodeLabel8.Text = "지출";
			// 
			// dimodeLabel7
			// 
			this.dimodeLabel7.AutoSize = true;
			this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel7.Location = new System.Drawing.Point(604, 10);
			this.dimodeLabel7.Name = "dimodeLabel7";
			this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel7.TabIndex = 203;
			this.dimodeLabel7.Text = "단계";
			// 
			// txtExpenditureDepth
			// 
			this.txtExpenditureDepth.BackColor = System.Drawing.SystemColors.Window;
			this.txtExpenditureDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtExpenditureDepth.Location = new System.Drawing.Point(586, 6);
			this.txtExpenditureDepth.MaxLength = 1;
			this.txtExpenditureDepth.Name = "txtExpenditureDepth";
			this.txtExpenditureDepth.Size = new System.Drawing.Size(16, 21);
			this.txtExpenditureDepth.TabIndex = 202;
			this.txtExpenditureDepth.Text = "2";
			this.txtExpenditureDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpenditureDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			// 
			// txtReceiptDepth
			// 
			this.txtReceiptDepth.BackColor = System.Drawing.SystemColors.Window;
			this.txtReceiptDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReceiptDepth.Location = new System.Drawing.Point(504, 6);
			this.txtReceiptDepth.MaxLength = 1;
			this.txtReceiptDepth.Name = "txtReceiptDepth";
			this.txtReceiptDepth.Size = new System.Drawing.Size(16, 21);
			this.txtReceiptDepth.TabIndex = 201;
			this.txtReceiptDepth.Text = "4";
			this.txtReceiptDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReceiptDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			// 
			// txtMonthCarryOver
			// 
			this.txtMonthCarryOver.BackColor = System.Drawing.SystemColors.Window;
			this.txtMonthCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMonthCarryOver.Enabled = false;
			this.txtMonthCarryOver.Location = new System.Drawing.Point(85, 38);
			this.txtMonthCarryOver.Name = "txtMonthCarryOver";
			this.txtMonthCarryOver.Size = new System.Drawing.Size(100, 21);
			this.txtMonthCarryOver.TabIndex = 148;
			this.txtMonthCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonthCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtMonthCarryOver.Visible = false;
			// 
			// lblMonthCarryOver
			// 
			this.lblMonthCarryOver.AutoSize = true;
			this.lblMonthCarryOver.BackColor = System.Drawing.Color.Transparent;
			this.lblMonthCarryOver.Location = new System.Drawing.Point(30, 42);
			this.lblMonthCarryOver.Name = "lblMonthCarryOver";
			this.lblMonthCarryOver.Size = new System.Drawing.Size(53, 12);
			this.lblMonthCarryOver.TabIndex = 147;
			this.lblMonthCarryOver.Text = "전월이월";
			this.lblMonthCarryOver.Visible = false;
			// 
			// btnExcel
			// 
			this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
			this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
			this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
			this.btnExcel.FlatAppearance.BorderSize = 0;
			this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.btnExcel.ForeColor = System.Drawing.Color.White;
			this.btnExcel.Location = new System.Drawing.Point(712, 6);
			this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(72, 23);
			this.btnExcel.TabIndex = 126;
			this.btnExcel.Text = "엑셀(&E)";
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
			this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
			this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
			this.btnPrint.FlatAppearance.BorderSize = 0;
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.btnPrint.ForeColor = System.Drawing.Color.White;
			this.btnPrint.Location = new System.Drawing.Point(786, 6);
			this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(72, 23);
			this.btnPrint.TabIndex = 39;
			this.btnPrint.Text = "인쇄(&P)";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnRangeSearch
			// 
			this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
			this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
			this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
			this.btnRangeSearch.FlatAppearance.BorderSize = 0;
			this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
			this.btnRangeSearch.Location = new System.Drawing.Point(638, 6);
			this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnRangeSearch.Name = "btnRangeSearch";
			this.btnRangeSearch.Size = new System.Drawing.Size(72, 23);
			this.btnRangeSearch.TabIndex = 33;
			this.btnRangeSearch.Text = "검색";
			this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.Controls.Add(this.btnResAll);
			this.dimodeGroupBox1.Controls.Add(this.chkINonZero);
			this.dimodeGroupBox1.Controls.Add(this.receiptsTermDataGridView);
			this.dimodeGroupBox1.Controls.Add(this.chkI1Step);
			this.dimodeGroupBox1.Controls.Add(this.chkIGridAllChk);
			this.dimodeGroupBox1.Controls.Add(this.chkI2Step);
			this.dimodeGroupBox1.Controls.Add(this.chkI4Step);
			this.dimodeGroupBox1.Controls.Add(this.chkI3Step);
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "수입";
			this.dimodeGroupBox1.Location = new System.Drawing.Point(7, 43);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 3;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
			this.dimodeGroupBox1.ShadowControl = true;
			this.dimodeGroupBox1.ShadowThickness = 4;
			this.dimodeGroupBox1.Size = new System.Drawing.Size(1091, 349);
			this.dimodeGroupBox1.TabIndex = 41;
			// 
			// btnResAll
			// 
			this.btnResAll.BackColor = System.Drawing.Color.Transparent;
			this.btnResAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResAll.BackgroundImage")));
			this.btnResAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnResAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style4;
			this.btnResAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
			this.btnResAll.FlatAppearance.BorderSize = 0;
			this.btnResAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnResAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.btnResAll.ForeColor = System.Drawing.Color.White;
			this.btnResAll.Location = new System.Drawing.Point(67, 2);
			this.btnResAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnResAll.Name = "btnResAll";
			this.btnResAll.Size = new System.Drawing.Size(106, 23);
			this.btnResAll.TabIndex = 217;
			this.btnResAll.Text = "전체헌금결산";
			this.btnResAll.UseVisualStyleBackColor = false;
			this.btnResAll.Visible = false;
			this.btnResAll.Click += new System.EventHandler(this.btnResAll_Click);
			// 
			// chkINonZero
			// 
			this.chkINonZero.AutoSize = true;
			this.chkINonZero.BackColor = System.Drawing.Color.Transparent;
			this.chkINonZero.CheckedByNumber = 0;
			this.chkINonZero.CheckedByStar = "";
			this.chkINonZero.CheckedByYN = "N";
			this.chkINonZero.Location = new System.Drawing.Point(1001, 9);
			this.chkINonZero.Name = "chkINonZero";
			this.chkINonZero.Size = new System.Drawing.Size(70, 16);
			this.chkINonZero.TabIndex = 228;
			this.chkINonZero.TabStop = false;
			this.chkINonZero.Text = "0원 제외";
			this.chkINonZero.UseVisualStyleBackColor = true;
			this.chkINonZero.Visible = false;
			// 
			// receiptsTermDataGridView
			// 
			this.receiptsTermDataGridView.AllowUserToAddRows = false;
			this.receiptsTermDataGridView.AllowUserToDeleteRows = false;
			this.receiptsTermDataGridView.AllowUserToResizeRows = false;
			this.receiptsTermDataGridView.BackgroundColor = System.Drawing.Color.White;
			this.receiptsTermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.receiptsTermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.receiptsTermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.receiptsTermDataGridView.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.receiptsTermDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.receiptsTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.receiptsTermDataGridView.Location = new System.Drawing.Point(20, 28);
			this.receiptsTermDataGridView.Margin = new System.Windows.Forms.Padding(2);
			this.receiptsTermDataGridView.MultiSelect = false;
			this.receiptsTermDataGridView.Name = "receiptsTermDataGridView";
			this.receiptsTermDataGridView.ReadOnly = true;
			this.receiptsTermDataGridView.RowHeadersVisible = false;
			this.receiptsTermDataGridView.RowTemplate.Height = 23;
			this.receiptsTermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.receiptsTermDataGridView.Size = new System.Drawing.Size(1049, 309);
			this.receiptsTermDataGridView.StandardTab = true;
			this.receiptsTermDataGridView.TabIndex = 0;
			this.receiptsTermDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.receiptsTermDataGridView_ColumnHeaderMouseClick);
			// 
			// chkI1Step
			// 
			this.chkI1Step.AutoSize = true;
			this.chkI1Step.BackColor = System.Drawing.Color.Transparent;
			this.chkI1Step.Checked = true;
			this.chkI1Step.CheckedByNumber = 1;
			this.chkI1Step.CheckedByStar = "*";
			this.chkI1Step.CheckedByYN = "Y";
			this.chkI1Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkI1Step.Location = new System.Drawing.Point(761, 9);
			this.chkI1Step.Name = "chkI1Step";
			this.chkI1Step.Size = new System.Drawing.Size(54, 16);
			this.chkI1Step.TabIndex = 218;
			this.chkI1Step.TabStop = false;
			this.chkI1Step.Text = "1단계";
			this.chkI1Step.UseVisualStyleBackColor = true;
			this.chkI1Step.Visible = false;
			// 
			// chkIGridAllChk
			// 
			this.chkIGridAllChk.AutoSize = true;
			this.chkIGridAllChk.BackColor = System.Drawing.Color.Transparent;
			this.chkIGridAllChk.Checked = true;
			this.chkIGridAllChk.CheckedByNumber = 1;
			this.chkIGridAllChk.CheckedByStar = "*";
			this.chkIGridAllChk.CheckedByYN = "Y";
			this.chkIGridAllChk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIGridAllChk.Location = new System.Drawing.Point(673, 9);
			this.chkIGridAllChk.Name = "chkIGridAllChk";
			this.chkIGridAllChk.Size = new System.Drawing.Size(72, 16);
			this.chkIGridAllChk.TabIndex = 215;
			this.chkIGridAllChk.TabStop = false;
			this.chkIGridAllChk.Text = "전체선택";
			this.chkIGridAllChk.UseVisualStyleBackColor = true;
			this.chkIGridAllChk.Visible = false;
			this.chkIGridAllChk.CheckedChanged += new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
			// 
			// chkI2Step
			// 
			this.chkI2Step.AutoSize = true;
			this.chkI2Step.BackColor = System.Drawing.Color.Transparent;
			this.chkI2Step.Checked = true;
			this.chkI2Step.CheckedByNumber = 1;
			this.chkI2Step.CheckedByStar = "*";
			this.chkI2Step.CheckedByYN = "Y";
			this.chkI2Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkI2Step.Location = new System.Drawing.Point(821, 9);
			this.chkI2Step.Name = "chkI2Step";
			this.chkI2Step.Size = new System.Drawing.Size(54, 16);
			this.chkI2Step.TabIndex = 219;
			this.chkI2Step.TabStop = false;
			this.chkI2Step.Text = "2단계";
			this.chkI2Step.UseVisualStyleBackColor = true;
			this.chkI2Step.Visible = false;
			// 
			// chkI4Step
			// 
			this.chkI4Step.AutoSize = true;
			this.chkI4Step.BackColor = System.Drawing.Color.Transparent;
			this.chkI4Step.Checked = true;
			this.chkI4Step.CheckedByNumber = 1;
			this.chkI4Step.CheckedByStar = "*";
			this.chkI4Step.CheckedByYN = "Y";
			this.chkI4Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkI4Step.Location = new System.Drawing.Point(941, 9);
			this.chkI4Step.Name = "chkI4Step";
			this.chkI4Step.Size = new System.Drawing.Size(54, 16);
			this.chkI4Step.TabIndex = 221;
			this.chkI4Step.TabStop = false;
			this.chkI4Step.Text = "4단계";
			this.chkI4Step.UseVisualStyleBackColor = true;
			this.chkI4Step.Visible = false;
			// 
			// chkI3Step
			// 
			this.chkI3Step.AutoSize = true;
			this.chkI3Step.BackColor = System.Drawing.Color.Transparent;
			this.chkI3Step.Checked = true;
			this.chkI3Step.CheckedByNumber = 1;
			this.chkI3Step.CheckedByStar = "*";
			this.chkI3Step.CheckedByYN = "Y";
			this.chkI3Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkI3Step.Location = new System.Drawing.Point(881, 9);
			this.chkI3Step.Name = "chkI3Step";
			this.chkI3Step.Size = new System.Drawing.Size(54, 16);
			this.chkI3Step.TabIndex = 220;
			this.chkI3Step.TabStop = false;
			this.chkI3Step.Text = "3단계";
			this.chkI3Step.UseVisualStyleBackColor = true;
			this.chkI3Step.Visible = false;
			// 
			// txtReceiptsHeap
			// 
			this.txtReceiptsHeap.BackColor = System.Drawing.SystemColors.Window;
			this.txtReceiptsHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReceiptsHeap.Enabled = false;
			this.txtReceiptsHeap.Location = new System.Drawing.Point(257, 304);
			this.txtReceiptsHeap.Name = "txtReceiptsHeap";
			this.txtReceiptsHeap.Size = new System.Drawing.Size(100, 21);
			this.txtReceiptsHeap.TabIndex = 152;
			this.txtReceiptsHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReceiptsHeap.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtReceiptsHeap.Visible = false;
			// 
			// txtReceiptsAfter
			// 
			this.txtReceiptsAfter.BackColor = System.Drawing.SystemColors.Window;
			this.txtReceiptsAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReceiptsAfter.Enabled = false;
			this.txtReceiptsAfter.Location = new System.Drawing.Point(148, 304);
			this.txtReceiptsAfter.Name = "txtReceiptsAfter";
			this.txtReceiptsAfter.Size = new System.Drawing.Size(100, 21);
			this.txtReceiptsAfter.TabIndex = 151;
			this.txtReceiptsAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReceiptsAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtReceiptsAfter.Visible = false;
			// 
			// txtReceiptsBefore
			// 
			this.txtReceiptsBefore.BackColor = System.Drawing.SystemColors.Window;
			this.txtReceiptsBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReceiptsBefore.Enabled = false;
			this.txtReceiptsBefore.Location = new System.Drawing.Point(42, 304);
			this.txtReceiptsBefore.Name = "txtReceiptsBefore";
			this.txtReceiptsBefore.Size = new System.Drawing.Size(100, 21);
			this.txtReceiptsBefore.TabIndex = 150;
			this.txtReceiptsBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReceiptsBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtReceiptsBefore.Visible = false;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.AutoSize = true;
			this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel4.Location = new System.Drawing.Point(11, 307);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel4.TabIndex = 149;
			this.dimodeLabel4.Text = "총계";
			this.dimodeLabel4.Visible = false;
			// 
			// dimodeGroupBox3
			// 
			this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
			this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
			this.dimodeGroupBox3.BorderThickness = 1F;
			this.dimodeGroupBox3.Controls.Add(this.chkONonZero);
			this.dimodeGroupBox3.Controls.Add(this.txtNextCarryOver);
			this.dimodeGroupBox3.Controls.Add(this.chkO4Step);
			this.dimodeGroupBox3.Controls.Add(this.chkO3Step);
			this.dimodeGroupBox3.Controls.Add(this.txtReceiptsHeap);
			this.dimodeGroupBox3.Controls.Add(this.chkO2Step);
			this.dimodeGroupBox3.Controls.Add(this.txtReceiptsAfter);
			this.dimodeGroupBox3.Controls.Add(this.chkO1Step);
			this.dimodeGroupBox3.Controls.Add(this.txtBalanceAfter);
			this.dimodeGroupBox3.Controls.Add(this.chkOGridAllChk);
			this.dimodeGroupBox3.Controls.Add(this.txtReceiptsBefore);
			this.dimodeGroupBox3.Controls.Add(this.dimodeLabel6);
			this.dimodeGroupBox3.Controls.Add(this.dimodeLabel4);
			this.dimodeGroupBox3.Controls.Add(this.txtExpenditureHeap);
			this.dimodeGroupBox3.Controls.Add(this.txtExpenditureAfter);
			this.dimodeGroupBox3.Controls.Add(this.txtExpenditureBefore);
			this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBox3.Controls.Add(this.expenditureTermDataGridView);
			this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox3.GroupImage = null;
			this.dimodeGroupBox3.GroupTitle = "지출";
			this.dimodeGroupBox3.Location = new System.Drawing.Point(7, 390);
			this.dimodeGroupBox3.Name = "dimodeGroupBox3";
			this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox3.PaintGroupBox = false;
			this.dimodeGroupBox3.RoundCorners = 3;
			this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
			this.dimodeGroupBox3.ShadowControl = true;
			this.dimodeGroupBox3.ShadowThickness = 4;
			this.dimodeGroupBox3.Size = new System.Drawing.Size(1091, 359);
			this.dimodeGroupBox3.TabIndex = 42;
			// 
			// chkONonZero
			// 
			this.chkONonZero.AutoSize = true;
			this.chkONonZero.BackColor = System.Drawing.Color.Transparent;
			this.chkONonZero.CheckedByNumber = 0;
			this.chkONonZero.CheckedByStar = "";
			this.chkONonZero.CheckedByYN = "N";
			this.chkONonZero.Location = new System.Drawing.Point(1001, 8);
			this.chkONonZero.Name = "chkONonZero";
			this.chkONonZero.Size = new System.Drawing.Size(70, 16);
			this.chkONonZero.TabIndex = 229;
			this.chkONonZero.TabStop = false;
			this.chkONonZero.Text = "0원 제외";
			this.chkONonZero.UseVisualStyleBackColor = true;
			this.chkONonZero.Visible = false;
			// 
			// txtNextCarryOver
			// 
			this.txtNextCarryOver.BackColor = System.Drawing.SystemColors.Window;
			this.txtNextCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNextCarryOver.Enabled = false;
			this.txtNextCarryOver.Location = new System.Drawing.Point(865, 307);
			this.txtNextCarryOver.Name = "txtNextCarryOver";
			this.txtNextCarryOver.Size = new System.Drawing.Size(100, 21);
			this.txtNextCarryOver.TabIndex = 160;
			this.txtNextCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNextCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtNextCarryOver.Visible = false;
			// 
			// chkO4Step
			// 
			this.chkO4Step.AutoSize = true;
			this.chkO4Step.BackColor = System.Drawing.Color.Transparent;
			this.chkO4Step.Checked = true;
			this.chkO4Step.CheckedByNumber = 1;
			this.chkO4Step.CheckedByStar = "*";
			this.chkO4Step.CheckedByYN = "Y";
			this.chkO4Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkO4Step.Location = new System.Drawing.Point(941, 8);
			this.chkO4Step.Name = "chkO4Step";
			this.chkO4Step.Size = new System.Drawing.Size(54, 16);
			this.chkO4Step.TabIndex = 227;
			this.chkO4Step.TabStop = false;
			this.chkO4Step.Text = "4단계";
			this.chkO4Step.UseVisualStyleBackColor = true;
			this.chkO4Step.Visible = false;
			// 
			// chkO3Step
			// 
			this.chkO3Step.AutoSize = true;
			this.chkO3Step.BackColor = System.Drawing.Color.Transparent;
			this.chkO3Step.Checked = true;
			this.chkO3Step.CheckedByNumber = 1;
			this.chkO3Step.CheckedByStar = "*";
			this.chkO3Step.CheckedByYN = "Y";
			this.chkO3Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkO3Step.Location = new System.Drawing.Point(881, 8);
			this.chkO3Step.Name = "chkO3Step";
			this.chkO3Step.Size = new System.Drawing.Size(54, 16);
			this.chkO3Step.TabIndex = 226;
			this.chkO3Step.TabStop = false;
			this.chkO3Step.Text = "3단계";
			this.chkO3Step.UseVisualStyleBackColor = true;
			this.chkO3Step.Visible = false;
			// 
			// chkO2Step
			// 
			this.chkO2Step.AutoSize = true;
			this.chkO2Step.BackColor = System.Drawing.Color.Transparent;
			this.chkO2Step.Checked = true;
			this.chkO2Step.CheckedByNumber = 1;
			this.chkO2Step.CheckedByStar = "*";
			this.chkO2Step.CheckedByYN = "Y";
			this.chkO2Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkO2Step.Location = new System.Drawing.Point(821, 8);
			this.chkO2Step.Name = "chkO2Step";
			this.chkO2Step.Size = new System.Drawing.Size(54, 16);
			this.chkO2Step.TabIndex = 225;
			this.chkO2Step.TabStop = false;
			this.chkO2Step.Text = "2단계";
			this.chkO2Step.UseVisualStyleBackColor = true;
			this.chkO2Step.Visible = false;
			// 
			// chkO1Step
			// 
			this.chkO1Step.AutoSize = true;
			this.chkO1Step.BackColor = System.Drawing.Color.Transparent;
			this.chkO1Step.Checked = true;
			this.chkO1Step.CheckedByNumber = 1;
			this.chkO1Step.CheckedByStar = "*";
			this.chkO1Step.CheckedByYN = "Y";
			this.chkO1Step.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkO1Step.Location = new System.Drawing.Point(761, 8);
			this.chkO1Step.Name = "chkO1Step";
			this.chkO1Step.Size = new System.Drawing.Size(54, 16);
			this.chkO1Step.TabIndex = 224;
			this.chkO1Step.TabStop = false;
			this.chkO1Step.Text = "1단계";
			this.chkO1Step.UseVisualStyleBackColor = true;
			this.chkO1Step.Visible = false;
			// 
			// txtBalanceAfter
			// 
			this.txtBalanceAfter.BackColor = System.Drawing.SystemColors.Window;
			this.txtBalanceAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBalanceAfter.Enabled = false;
			this.txtBalanceAfter.Location = new System.Drawing.Point(756, 307);
			this.txtBalanceAfter.Name = "txtBalanceAfter";
			this.txtBalanceAfter.Size = new System.Drawing.Size(100, 21);
			this.txtBalanceAfter.TabIndex = 159;
			this.txtBalanceAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBalanceAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtBalanceAfter.Visible = false;
			// 
			// chkOGridAllChk
			// 
			this.chkOGridAllChk.AutoSize = true;
			this.chkOGridAllChk.BackColor = System.Drawing.Color.Transparent;
			this.chkOGridAllChk.Checked = true;
			this.chkOGridAllChk.CheckedByNumber = 1;
			this.chkOGridAllChk.CheckedByStar = "*";
			this.chkOGridAllChk.CheckedByYN = "Y";
			this.chkOGridAllChk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOGridAllChk.Location = new System.Drawing.Point(673, 8);
			this.chkOGridAllChk.Name = "chkOGridAllChk";
			this.chkOGridAllChk.Size = new System.Drawing.Size(72, 16);
			this.chkOGridAllChk.TabIndex = 221;
			this.chkOGridAllChk.TabStop = false;
			this.chkOGridAllChk.Text = "전체선택";
			this.chkOGridAllChk.UseVisualStyleBackColor = true;
			this.chkOGridAllChk.Visible = false;
			this.chkOGridAllChk.CheckedChanged += new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
			// 
			// dimodeLabel6
			// 
			this.dimodeLabel6.AutoSize = true;
			this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel6.Location = new System.Drawing.Point(666, 311);
			this.dimodeLabel6.Name = "dimodeLabel6";
			this.dimodeLabel6.Size = new System.Drawing.Size(83, 12);
			this.dimodeLabel6.TabIndex = 158;
			this.dimodeLabel6.Text = "기간잔액/잔고";
			this.dimodeLabel6.Visible = false;
			// 
			// txtExpenditureHeap
			// 
			this.txtExpenditureHeap.BackColor = System.Drawing.SystemColors.Window;
			this.txtExpenditureHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtExpenditureHeap.Enabled = false;
			this.txtExpenditureHeap.Location = new System.Drawing.Point(607, 307);
			this.txtExpenditureHeap.Name = "txtExpenditureHeap";
			this.txtExpenditureHeap.Size = new System.Drawing.Size(100, 21);
			this.txtExpenditureHeap.TabIndex = 156;
			this.txtExpenditureHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpenditureHeap.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtExpenditureHeap.Visible = false;
			// 
			// txtExpenditureAfter
			// 
			this.txtExpenditureAfter.BackColor = System.Drawing.SystemColors.Window;
			this.txtExpenditureAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtExpenditureAfter.Enabled = false;
			this.txtExpenditureAfter.Location = new System.Drawing.Point(498, 307);
			this.txtExpenditureAfter.Name = "txtExpenditureAfter";
			this.txtExpenditureAfter.Size = new System.Drawing.Size(100, 21);
			this.txtExpenditureAfter.TabIndex = 155;
			this.txtExpenditureAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpenditureAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtExpenditureAfter.Visible = false;
			// 
			// txtExpenditureBefore
			// 
			this.txtExpenditureBefore.BackColor = System.Drawing.SystemColors.Window;
			this.txtExpenditureBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtExpenditureBefore.Enabled = false;
			this.txtExpenditureBefore.Location = new System.Drawing.Point(392, 307);
			this.txtExpenditureBefore.Name = "txtExpenditureBefore";
			this.txtExpenditureBefore.Size = new System.Drawing.Size(100, 21);
			this.txtExpenditureBefore.TabIndex = 154;
			this.txtExpenditureBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpenditureBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
			this.txtExpenditureBefore.Visible = false;
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.Location = new System.Drawing.Point(361, 310);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel2.TabIndex = 153;
			this.dimodeLabel2.Text = "총계";
			this.dimodeLabel2.Visible = false;
			// 
			// expenditureTermDataGridView
			// 
			this.expenditureTermDataGridView.AllowUserToAddRows = false;
			this.expenditureTermDataGridView.AllowUserToDeleteRows = false;
			this.expenditureTermDataGridView.AllowUserToResizeRows = false;
			this.expenditureTermDataGridView.BackgroundColor = System.Drawing.Color.White;
			this.expenditureTermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.expenditureTermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.expenditureTermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.expenditureTermDataGridView.ContextUse_Excel = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.expenditureTermDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
			this.expenditureTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.expenditureTermDataGridView.Location = new System.Drawing.Point(20, 27);
			this.expenditureTermDataGridView.Margin = new System.Windows.Forms.Padding(2);
			this.expenditureTermDataGridView.MultiSelect = false;
			this.expenditureTermDataGridView.Name = "expenditureTermDataGridView";
			this.expenditureTermDataGridView.ReadOnly = true;
			this.expenditureTermDataGridView.RowHeadersVisible = false;
			this.expenditureTermDataGridView.RowTemplate.Height = 23;
			this.expenditureTermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.expenditureTermDataGridView.Size = new System.Drawing.Size(1049, 309);
			this.expenditureTermDataGridView.StandardTab = true;
			this.expenditureTermDataGridView.TabIndex = 0;
			this.expenditureTermDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.expenditureTermDataGridView_ColumnHeaderMouseClick);
			// 
			// 결산
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(1105, 753);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Name = "결산";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "결산";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.결산_FormClosed);
			this.Load += new System.EventHandler(this.결산_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBox2.ResumeLayout(false);
			this.dimodeGroupBox2.PerformLayout();
			this.dimodeGroupBox1.ResumeLayout(false);
			this.dimodeGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.receiptsTermDataGridView)).EndInit();
			this.dimodeGroupBox3.ResumeLayout(false);
			this.dimodeGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private IxveNix.Win.Controls.DimodeButton btnPrint;
		private IxveNix.Win.Controls.DimodeButton btnExcel;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeComboBox comboMonth;
		private IxveNix.Win.Controls.DimodeComboBox comboYear;
		private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
		private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
		private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
		private IxveNix.Win.Controls.DimodeLabel lblOrder;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
		private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeDataGridView expenditureTermDataGridView;
		private IxveNix.Win.Controls.DimodeDataGridView receiptsTermDataGridView;
		private IxveNix.Win.Controls.DimodeTextBox txtMonthCarryOver;
		private IxveNix.Win.Controls.DimodeLabel lblMonthCarryOver;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureHeap;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureAfter;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureBefore;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptsHeap;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptsAfter;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptsBefore;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeTextBox txtNextCarryOver;
		private IxveNix.Win.Controls.DimodeTextBox txtBalanceAfter;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		private IxveNix.Win.Controls.DimodeTextBox txtReceiptDepth;
		private IxveNix.Win.Controls.DimodeTextBox txtExpenditureDepth;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
		private IxveNix.Win.Controls.DimodeButton btnDaySelect;
		private IxveNix.Win.Controls.DimodeButton btnResAll;
		private IxveNix.Win.Controls.DimodeLabel lblYou;
		private IxveNix.Win.Controls.DimodeCheckBox chkIGridAllChk;
		private IxveNix.Win.Controls.DimodeCheckBox chkOGridAllChk;
		private IxveNix.Win.Controls.DimodeCheckBox chkI4Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkI3Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkI2Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkI1Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkO4Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkO3Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkO2Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkO1Step;
		private IxveNix.Win.Controls.DimodeCheckBox chkINonZero;
		private IxveNix.Win.Controls.DimodeCheckBox chkONonZero;
	}
}
