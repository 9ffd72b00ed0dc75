namespace BraneVex.Forms.통계 {
    partial class 년간항목별헌금통계 {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(년간항목별헌금통계));
            cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            btnClose = new IxveNix.Win.Controls.DimodeButton();
            btnExcel = new IxveNix.Win.Controls.DimodeButton();
            btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            rdoPartner = new IxveNix.Win.Controls.DimodeRadioButton();
            radioFamily = new IxveNix.Win.Controls.DimodeRadioButton();
            radioPerson = new IxveNix.Win.Controls.DimodeRadioButton();
            dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            radioSelect = new IxveNix.Win.Controls.DimodeRadioButton();
            radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            rdoCount = new IxveNix.Win.Controls.DimodeRadioButton();
            rdoMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            lblMsg = new IxveNix.Win.Controls.DimodeLabel();
            dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            radioAllCash = new IxveNix.Win.Controls.DimodeRadioButton();
            radioPartCash = new IxveNix.Win.Controls.DimodeRadioButton();
            dimodeGroupBox6 = new IxveNix.Win.Controls.DimodeGroupBox();
            secChk6 = new IxveNix.Win.Controls.DimodeCheckBox();
            secChk5 = new IxveNix.Win.Controls.DimodeCheckBox();
            secChk4 = new IxveNix.Win.Controls.DimodeCheckBox();
            secChk3 = new IxveNix.Win.Controls.DimodeCheckBox();
            secChk2 = new IxveNix.Win.Controls.DimodeCheckBox();
            secChk1 = new IxveNix.Win.Controls.DimodeCheckBox();
            secChk7 = new IxveNix.Win.Controls.DimodeCheckBox();
            dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cashListDataGridView).BeginInit();
            dimodeGroupBox2.SuspendLayout();
            dimodeGroupBox1.SuspendLayout();
            dimodeGroupBox3.SuspendLayout();
            dimodeGroupBox4.SuspendLayout();
            dimodeGroupBox5.SuspendLayout();
            dimodeGroupBox6.SuspendLayout();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox6);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox5);
            dimodeGroupBoxFill1.Controls.Add(lblMsg);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox4);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox3);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox1);
            dimodeGroupBoxFill1.Controls.Add(cashListDataGridView);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox2);
            dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(26, 31, 26, 31);
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(1183, 859);
            // 
            // cashListDataGridView
            // 
            cashListDataGridView.AllowUserToAddRows = false;
            cashListDataGridView.AllowUserToDeleteRows = false;
            cashListDataGridView.AllowUserToResizeRows = false;
            cashListDataGridView.BackgroundColor = System.Drawing.Color.White;
            cashListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            cashListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            cashListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cashListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            cashListDataGridView.Location = new System.Drawing.Point(8, 207);
            cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            cashListDataGridView.MultiSelect = false;
            cashListDataGridView.Name = "cashListDataGridView";
            cashListDataGridView.ReadOnly = true;
            cashListDataGridView.RowHeadersVisible = false;
            cashListDataGridView.RowTemplate.Height = 23;
            cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            cashListDataGridView.Size = new System.Drawing.Size(1168, 638);
            cashListDataGridView.StandardTab = true;
            cashListDataGridView.TabIndex = 59;
            // 
            // dimodeLabel1
            // 
            dimodeLabel1.AutoSize = true;
            dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel1.Location = new System.Drawing.Point(32, 75);
            dimodeLabel1.Name = "dimodeLabel1";
            dimodeLabel1.Size = new System.Drawing.Size(37, 15);
            dimodeLabel1.TabIndex = 0;
            dimodeLabel1.Text = "날짜";
            // 
            // timeIODateStart
            // 
            timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
            timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            timeIODateStart.Location = new System.Drawing.Point(67, 71);
            timeIODateStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            timeIODateStart.Name = "timeIODateStart";
            timeIODateStart.Size = new System.Drawing.Size(100, 25);
            timeIODateStart.TabIndex = 110;
            timeIODateStart.Value = "2009-11-02";
            timeIODateStart.ValueChanged += timeIODateStart_ValueChanged;
            // 
            // timeIODateEnd
            // 
            timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
            timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            timeIODateEnd.Location = new System.Drawing.Point(185, 71);
            timeIODateEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            timeIODateEnd.Name = "timeIODateEnd";
            timeIODateEnd.Size = new System.Drawing.Size(100, 25);
            timeIODateEnd.TabIndex = 111;
            timeIODateEnd.Value = "2009-11-02";
            // 
            // dimodeLabel17
            // 
            dimodeLabel17.AutoSize = true;
            dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel17.Location = new System.Drawing.Point(169, 76);
            dimodeLabel17.Name = "dimodeLabel17";
            dimodeLabel17.Size = new System.Drawing.Size(18, 15);
            dimodeLabel17.TabIndex = 9;
            dimodeLabel17.Text = "~";
            // 
            // comboYear
            // 
            comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboYear.FormattingEnabled = true;
            comboYear.Location = new System.Drawing.Point(67, 41);
            comboYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboYear.Name = "comboYear";
            comboYear.Size = new System.Drawing.Size(100, 23);
            comboYear.TabIndex = 100;
            comboYear.SelectedIndexChanged += comboYear_SelectedIndexChanged;
            comboYear.Leave += comboYear_Leave;
            // 
            // comboMonth
            // 
            comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboMonth.FormattingEnabled = true;
            comboMonth.Location = new System.Drawing.Point(184, 41);
            comboMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            comboMonth.Name = "comboMonth";
            comboMonth.Size = new System.Drawing.Size(100, 23);
            comboMonth.TabIndex = 109;
            comboMonth.SelectedIndexChanged += comboMonth_SelectedIndexChanged;
            // 
            // dimodeGroupBox2
            // 
            dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            dimodeGroupBox2.BorderThickness = 1F;
            dimodeGroupBox2.Controls.Add(btnClose);
            dimodeGroupBox2.Controls.Add(btnExcel);
            dimodeGroupBox2.Controls.Add(btnRangeSearch);
            dimodeGroupBox2.Controls.Add(dimodeLabel2);
            dimodeGroupBox2.Controls.Add(comboMonth);
            dimodeGroupBox2.Controls.Add(comboYear);
            dimodeGroupBox2.Controls.Add(dimodeLabel17);
            dimodeGroupBox2.Controls.Add(timeIODateEnd);
            dimodeGroupBox2.Controls.Add(timeIODateStart);
            dimodeGroupBox2.Controls.Add(dimodeLabel1);
            dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox2.GroupImage = null;
            dimodeGroupBox2.GroupTitle = "검색조건";
            dimodeGroupBox2.Location = new System.Drawing.Point(595, 10);
            dimodeGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dimodeGroupBox2.Name = "dimodeGroupBox2";
            dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            dimodeGroupBox2.PaintGroupBox = false;
            dimodeGroupBox2.RoundCorners = 3;
            dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            dimodeGroupBox2.ShadowControl = true;
            dimodeGroupBox2.ShadowThickness = 4;
            dimodeGroupBox2.Size = new System.Drawing.Size(584, 119);
            dimodeGroupBox2.TabIndex = 40;
            // 
            // btnClose
            // 
            btnClose.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnClose.BackgroundImage");
            btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Nomal;
            btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnClose.ForeColor = System.Drawing.Color.White;
            btnClose.Location = new System.Drawing.Point(481, 39);
            btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Okay;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(86, 29);
            btnClose.TabIndex = 149;
            btnClose.Text = "닫기(&X)";
            btnClose.Click += btnClose_Click;
            // 
            // btnExcel
            // 
            btnExcel.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnExcel.BackgroundImage");
            btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Nomal;
            btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            btnExcel.FlatAppearance.BorderSize = 0;
            btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnExcel.ForeColor = System.Drawing.Color.White;
            btnExcel.Location = new System.Drawing.Point(387, 39);
            btnExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Okay;
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(86, 29);
            btnExcel.TabIndex = 148;
            btnExcel.Text = "엑셀";
            btnExcel.Click += btnExcel_Click;
            // 
            // btnRangeSearch
            // 
            btnRangeSearch.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnRangeSearch.BackgroundImage");
            btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Nomal;
            btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            btnRangeSearch.FlatAppearance.BorderSize = 0;
            btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnRangeSearch.ForeColor = System.Drawing.Color.White;
            btnRangeSearch.Location = new System.Drawing.Point(294, 39);
            btnRangeSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Okay;
            btnRangeSearch.Name = "btnRangeSearch";
            btnRangeSearch.Size = new System.Drawing.Size(86, 29);
            btnRangeSearch.TabIndex = 147;
            btnRangeSearch.Text = "검색";
            btnRangeSearch.Click += btnRangeSearch_Click;
            // 
            // dimodeLabel2
            // 
            dimodeLabel2.AutoSize = true;
            dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel2.Location = new System.Drawing.Point(5, 46);
            dimodeLabel2.Name = "dimodeLabel2";
            dimodeLabel2.Size = new System.Drawing.Size(67, 15);
            dimodeLabel2.TabIndex = 144;
            dimodeLabel2.Text = "회계년도";
            // 
            // dimodeGroupBox1
            // 
            dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            dimodeGroupBox1.BorderThickness = 1F;
            dimodeGroupBox1.Controls.Add(rdoPartner);
            dimodeGroupBox1.Controls.Add(radioFamily);
            dimodeGroupBox1.Controls.Add(radioPerson);
            dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox1.GroupImage = null;
            dimodeGroupBox1.GroupTitle = "가족포함여부";
            dimodeGroupBox1.Location = new System.Drawing.Point(247, 10);
            dimodeGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dimodeGroupBox1.Name = "dimodeGroupBox1";
            dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            dimodeGroupBox1.PaintGroupBox = false;
            dimodeGroupBox1.RoundCorners = 3;
            dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            dimodeGroupBox1.ShadowControl = true;
            dimodeGroupBox1.ShadowThickness = 4;
            dimodeGroupBox1.Size = new System.Drawing.Size(158, 197);
            dimodeGroupBox1.TabIndex = 148;
            // 
            // rdoPartner
            // 
            rdoPartner.AutoSize = true;
            rdoPartner.BackColor = System.Drawing.Color.Transparent;
            rdoPartner.Location = new System.Drawing.Point(34, 104);
            rdoPartner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoPartner.Name = "rdoPartner";
            rdoPartner.Size = new System.Drawing.Size(103, 19);
            rdoPartner.TabIndex = 2;
            rdoPartner.Text = "배우자포함";
            rdoPartner.UseVisualStyleBackColor = true;
            rdoPartner.CheckedChanged += rdoPartner_CheckedChanged;
            // 
            // radioFamily
            // 
            radioFamily.AutoSize = true;
            radioFamily.BackColor = System.Drawing.Color.Transparent;
            radioFamily.Location = new System.Drawing.Point(34, 72);
            radioFamily.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioFamily.Name = "radioFamily";
            radioFamily.Size = new System.Drawing.Size(88, 19);
            radioFamily.TabIndex = 1;
            radioFamily.Text = "가족포함";
            radioFamily.UseVisualStyleBackColor = true;
            radioFamily.CheckedChanged += radioFamily_CheckedChanged;
            // 
            // radioPerson
            // 
            radioPerson.AutoSize = true;
            radioPerson.BackColor = System.Drawing.Color.Transparent;
            radioPerson.Checked = true;
            radioPerson.Location = new System.Drawing.Point(34, 45);
            radioPerson.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioPerson.Name = "radioPerson";
            radioPerson.Size = new System.Drawing.Size(58, 19);
            radioPerson.TabIndex = 0;
            radioPerson.TabStop = true;
            radioPerson.Text = "개인";
            radioPerson.UseVisualStyleBackColor = true;
            radioPerson.CheckedChanged += radioPerson_CheckedChanged;
            // 
            // dimodeGroupBox3
            // 
            dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            dimodeGroupBox3.BorderThickness = 1F;
            dimodeGroupBox3.Controls.Add(radioSelect);
            dimodeGroupBox3.Controls.Add(radioAll);
            dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox3.GroupImage = null;
            dimodeGroupBox3.GroupTitle = "검색대상";
            dimodeGroupBox3.Location = new System.Drawing.Point(111, 10);
            dimodeGroupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dimodeGroupBox3.Name = "dimodeGroupBox3";
            dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            dimodeGroupBox3.PaintGroupBox = false;
            dimodeGroupBox3.RoundCorners = 3;
            dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            dimodeGroupBox3.ShadowControl = true;
            dimodeGroupBox3.ShadowThickness = 4;
            dimodeGroupBox3.Size = new System.Drawing.Size(133, 197);
            dimodeGroupBox3.TabIndex = 149;
            // 
            // radioSelect
            // 
            radioSelect.AutoSize = true;
            radioSelect.BackColor = System.Drawing.Color.Transparent;
            radioSelect.Location = new System.Drawing.Point(15, 72);
            radioSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioSelect.Name = "radioSelect";
            radioSelect.Size = new System.Drawing.Size(103, 19);
            radioSelect.TabIndex = 1;
            radioSelect.Text = "선택한교인";
            radioSelect.UseVisualStyleBackColor = true;
            // 
            // radioAll
            // 
            radioAll.AutoSize = true;
            radioAll.BackColor = System.Drawing.Color.Transparent;
            radioAll.Checked = true;
            radioAll.Location = new System.Drawing.Point(15, 45);
            radioAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioAll.Name = "radioAll";
            radioAll.Size = new System.Drawing.Size(103, 19);
            radioAll.TabIndex = 0;
            radioAll.TabStop = true;
            radioAll.Text = "검색한교인";
            radioAll.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox4
            // 
            dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            dimodeGroupBox4.BorderThickness = 1F;
            dimodeGroupBox4.Controls.Add(rdoCount);
            dimodeGroupBox4.Controls.Add(rdoMoney);
            dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox4.GroupImage = null;
            dimodeGroupBox4.GroupTitle = "금액/횟수";
            dimodeGroupBox4.Location = new System.Drawing.Point(408, 10);
            dimodeGroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dimodeGroupBox4.Name = "dimodeGroupBox4";
            dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            dimodeGroupBox4.PaintGroupBox = false;
            dimodeGroupBox4.RoundCorners = 3;
            dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            dimodeGroupBox4.ShadowControl = true;
            dimodeGroupBox4.ShadowThickness = 4;
            dimodeGroupBox4.Size = new System.Drawing.Size(130, 197);
            dimodeGroupBox4.TabIndex = 150;
            // 
            // rdoCount
            // 
            rdoCount.AutoSize = true;
            rdoCount.BackColor = System.Drawing.Color.Transparent;
            rdoCount.Location = new System.Drawing.Point(33, 72);
            rdoCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoCount.Name = "rdoCount";
            rdoCount.Size = new System.Drawing.Size(58, 19);
            rdoCount.TabIndex = 1;
            rdoCount.Text = "횟수";
            rdoCount.UseVisualStyleBackColor = true;
            // 
            // rdoMoney
            // 
            rdoMoney.AutoSize = true;
            rdoMoney.BackColor = System.Drawing.Color.Transparent;
            rdoMoney.Checked = true;
            rdoMoney.Location = new System.Drawing.Point(33, 45);
            rdoMoney.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoMoney.Name = "rdoMoney";
            rdoMoney.Size = new System.Drawing.Size(58, 19);
            rdoMoney.TabIndex = 0;
            rdoMoney.TabStop = true;
            rdoMoney.Text = "금액";
            rdoMoney.UseVisualStyleBackColor = true;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = System.Drawing.Color.Transparent;
            lblMsg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblMsg.ForeColor = System.Drawing.Color.Blue;
            lblMsg.Location = new System.Drawing.Point(600, 132);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(209, 15);
            lblMsg.TabIndex = 151;
            lblMsg.Text = "*개인의 헌금을 계산합니다.";
            // 
            // dimodeGroupBox5
            // 
            dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox5.BorderColor = System.Drawing.Color.Black;
            dimodeGroupBox5.BorderThickness = 1F;
            dimodeGroupBox5.Controls.Add(radioAllCash);
            dimodeGroupBox5.Controls.Add(radioPartCash);
            dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox5.GroupImage = null;
            dimodeGroupBox5.GroupTitle = "";
            dimodeGroupBox5.Location = new System.Drawing.Point(8, 20);
            dimodeGroupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dimodeGroupBox5.Name = "dimodeGroupBox5";
            dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            dimodeGroupBox5.PaintGroupBox = false;
            dimodeGroupBox5.RoundCorners = 3;
            dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;
            dimodeGroupBox5.ShadowControl = true;
            dimodeGroupBox5.ShadowThickness = 4;
            dimodeGroupBox5.Size = new System.Drawing.Size(97, 187);
            dimodeGroupBox5.TabIndex = 157;
            // 
            // radioAllCash
            // 
            radioAllCash.AutoSize = true;
            radioAllCash.BackColor = System.Drawing.Color.Transparent;
            radioAllCash.Location = new System.Drawing.Point(5, 36);
            radioAllCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioAllCash.Name = "radioAllCash";
            radioAllCash.Size = new System.Drawing.Size(88, 19);
            radioAllCash.TabIndex = 155;
            radioAllCash.Text = "모든재정";
            radioAllCash.UseVisualStyleBackColor = true;
            // 
            // radioPartCash
            // 
            radioPartCash.AutoSize = true;
            radioPartCash.BackColor = System.Drawing.Color.Transparent;
            radioPartCash.Checked = true;
            radioPartCash.Location = new System.Drawing.Point(5, 62);
            radioPartCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            radioPartCash.Name = "radioPartCash";
            radioPartCash.Size = new System.Drawing.Size(88, 19);
            radioPartCash.TabIndex = 154;
            radioPartCash.TabStop = true;
            radioPartCash.Text = "현재재정";
            radioPartCash.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox6
            // 
            dimodeGroupBox6.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox6.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            dimodeGroupBox6.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox6.BorderColor = System.Drawing.Color.Black;
            dimodeGroupBox6.BorderThickness = 1F;
            dimodeGroupBox6.Controls.Add(secChk7);
            dimodeGroupBox6.Controls.Add(secChk6);
            dimodeGroupBox6.Controls.Add(secChk5);
            dimodeGroupBox6.Controls.Add(secChk4);
            dimodeGroupBox6.Controls.Add(secChk3);
            dimodeGroupBox6.Controls.Add(secChk2);
            dimodeGroupBox6.Controls.Add(secChk1);
            dimodeGroupBox6.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox6.GroupImage = null;
            dimodeGroupBox6.GroupTitle = "선택항목";
            dimodeGroupBox6.Location = new System.Drawing.Point(545, 10);
            dimodeGroupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dimodeGroupBox6.Name = "dimodeGroupBox6";
            dimodeGroupBox6.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            dimodeGroupBox6.PaintGroupBox = false;
            dimodeGroupBox6.RoundCorners = 3;
            dimodeGroupBox6.ShadowColor = System.Drawing.Color.DarkGray;
            dimodeGroupBox6.ShadowControl = true;
            dimodeGroupBox6.ShadowThickness = 4;
            dimodeGroupBox6.Size = new System.Drawing.Size(157, 197);
            dimodeGroupBox6.TabIndex = 158;
            dimodeGroupBox6.Visible = false;
            // 
            // secChk6
            // 
            secChk6.AutoSize = true;
            secChk6.BackColor = System.Drawing.Color.Transparent;
            secChk6.CheckedByNumber = 0;
            secChk6.CheckedByStar = "";
            secChk6.CheckedByYN = "N";
            secChk6.Location = new System.Drawing.Point(3, 150);
            secChk6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            secChk6.Name = "secChk6";
            secChk6.Size = new System.Drawing.Size(89, 19);
            secChk6.TabIndex = 5;
            secChk6.Text = "건축헌금";
            secChk6.UseVisualStyleBackColor = false;
            // 
            // secChk5
            // 
            secChk5.AutoSize = true;
            secChk5.BackColor = System.Drawing.Color.Transparent;
            secChk5.CheckedByNumber = 0;
            secChk5.CheckedByStar = "";
            secChk5.CheckedByYN = "N";
            secChk5.Location = new System.Drawing.Point(3, 128);
            secChk5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            secChk5.Name = "secChk5";
            secChk5.Size = new System.Drawing.Size(154, 19);
            secChk5.TabIndex = 4;
            secChk5.Text = "fennovia 목적헌금";
            secChk5.UseVisualStyleBackColor = false;
            // 
            // secChk4
            // 
            secChk4.AutoSize = true;
            secChk4.BackColor = System.Drawing.Color.Transparent;
            secChk4.CheckedByNumber = 0;
            secChk4.CheckedByStar = "";
            secChk4.CheckedByYN = "N";
            secChk4.Location = new System.Drawing.Point(3, 106);
            secChk4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            secChk4.Name = "secChk4";
            secChk4.Size = new System.Drawing.Size(89, 19);
            secChk4.TabIndex = 3;
            secChk4.Text = "한셈치고";
            secChk4.UseVisualStyleBackColor = false;
            // 
            // secChk3
            // 
            secChk3.AutoSize = true;
            secChk3.BackColor = System.Drawing.Color.Transparent;
            secChk3.CheckedByNumber = 0;
            secChk3.CheckedByStar = "";
            secChk3.CheckedByYN = "N";
            secChk3.Location = new System.Drawing.Point(3, 84);
            secChk3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            secChk3.Name = "secChk3";
            secChk3.Size = new System.Drawing.Size(89, 19);
            secChk3.TabIndex = 2;
            secChk3.Text = "절기헌금";
            secChk3.UseVisualStyleBackColor = false;
            // 
            // secChk2
            // 
            secChk2.AutoSize = true;
            secChk2.BackColor = System.Drawing.Color.Transparent;
            secChk2.CheckedByNumber = 0;
            secChk2.CheckedByStar = "";
            secChk2.CheckedByYN = "N";
            secChk2.Location = new System.Drawing.Point(3, 62);
            secChk2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            secChk2.Name = "secChk2";
            secChk2.Size = new System.Drawing.Size(89, 19);
            secChk2.TabIndex = 1;
            secChk2.Text = "감사헌금";
            secChk2.UseVisualStyleBackColor = false;
            // 
            // secChk1
            // 
            secChk1.AutoSize = true;
            secChk1.BackColor = System.Drawing.Color.Transparent;
            secChk1.CheckedByNumber = 0;
            secChk1.CheckedByStar = "";
            secChk1.CheckedByYN = "N";
            secChk1.Location = new System.Drawing.Point(3, 40);
            secChk1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            secChk1.Name = "secChk1";
            secChk1.Size = new System.Drawing.Size(74, 19);
            secChk1.TabIndex = 0;
            secChk1.Text = "십일조";
            secChk1.UseVisualStyleBackColor = false;
            // 
            // secChk7
            // 
            secChk7.AutoSize = true;
            secChk7.BackColor = System.Drawing.Color.Transparent;
            secChk7.CheckedByNumber = 0;
            secChk7.CheckedByStar = "";
            secChk7.CheckedByYN = "N";
            secChk7.Location = new System.Drawing.Point(3, 172);
            secChk7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            secChk7.Name = "secChk7";
            secChk7.Size = new System.Drawing.Size(119, 19);
            secChk7.TabIndex = 6;
            secChk7.Text = "나무후원헌금";
            secChk7.UseVisualStyleBackColor = false;
            // 
            // 년간항목별헌금통계
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            ClientSize = new System.Drawing.Size(1183, 859);
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            Name = "년간항목별헌금통계";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "년간항목별헌금통계";
            Load += 년간항목별헌금통계_Load;
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cashListDataGridView).EndInit();
            dimodeGroupBox2.ResumeLayout(false);
            dimodeGroupBox2.PerformLayout();
            dimodeGroupBox1.ResumeLayout(false);
            dimodeGroupBox1.PerformLayout();
            dimodeGroupBox3.ResumeLayout(false);
            dimodeGroupBox3.PerformLayout();
            dimodeGroupBox4.ResumeLayout(false);
            dimodeGroupBox4.PerformLayout();
            dimodeGroupBox5.ResumeLayout(false);
            dimodeGroupBox5.PerformLayout();
            dimodeGroupBox6.ResumeLayout(false);
            dimodeGroupBox6.PerformLayout();
            ResumeLayout(false);
		}

		#endregion

        private IxveNix.Win.Controls.DimodeDataGridView cashListDataGridView;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeRadioButton radioSelect;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioFamily;
        private IxveNix.Win.Controls.DimodeRadioButton radioPerson;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeButton btnExcel;
		private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeRadioButton rdoCount;
        private IxveNix.Win.Controls.DimodeRadioButton rdoMoney;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPartner;
        private IxveNix.Win.Controls.DimodeLabel lblMsg;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox5;
        private IxveNix.Win.Controls.DimodeRadioButton radioAllCash;
		private IxveNix.Win.Controls.DimodeRadioButton radioPartCash;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox6;
        private IxveNix.Win.Controls.DimodeCheckBox secChk3;
        private IxveNix.Win.Controls.DimodeCheckBox secChk2;
        private IxveNix.Win.Controls.DimodeCheckBox secChk1;
        private IxveNix.Win.Controls.DimodeCheckBox secChk4;
        private IxveNix.Win.Controls.DimodeCheckBox secChk6;
        private IxveNix.Win.Controls.DimodeCheckBox secChk5;
        private IxveNix.Win.Controls.DimodeCheckBox secChk7;

	}
}
