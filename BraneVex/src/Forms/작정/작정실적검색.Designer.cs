namespace BraneVex.Forms.작정 {
    partial class 작정실적검색 {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(작정실적검색));
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.planListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.RdoInputDaySerch = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoall = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblCashTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCollect = new IxveNix.Win.Controls.DimodeLabel();
            this.collectEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.collectStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.rdoSearchYear = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNoSpan = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoSearchDefault = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.radio1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planListDataGridView)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.radio3);
            this.dimodeGroupBoxFill1.Controls.Add(this.radio2);
            this.dimodeGroupBoxFill1.Controls.Add(this.radio1);
            this.dimodeGroupBoxFill1.Controls.Add(this.planListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1008, 640);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.PictureChange;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(910, 34);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // planListDataGridView
            // 
            this.planListDataGridView.AllowUserToAddRows = false;
            this.planListDataGridView.AllowUserToDeleteRows = false;
            this.planListDataGridView.AllowUserToResizeRows = false;
            this.planListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.planListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.planListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.planListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.planListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.planListDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.planListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.planListDataGridView.Location = new System.Drawing.Point(7, 132);
            this.planListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.planListDataGridView.MultiSelect = false;
            this.planListDataGridView.Name = "planListDataGridView";
            this.planListDataGridView.ReadOnly = true;
            this.planListDataGridView.RowHeadersVisible = false;
            this.planListDataGridView.RowTemplate.Height = 23;
            this.planListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.planListDataGridView.Size = new System.Drawing.Size(990, 497);
            this.planListDataGridView.StandardTab = true;
            this.planListDataGridView.TabIndex = 59;
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.PictureChange;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(910, 63);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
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
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.PictureChange;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(910, 5);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.Yellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(59, 32);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 20);
            this.comboInputCode.TabIndex = 3;
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.SelectedIndexChanged += new System.EventHandler(this.comboInputCode_SelectedIndexChanged);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.RdoInputDaySerch);
            this.dimodeGroupBox2.Controls.Add(this.rdoall);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtEtc);
            this.dimodeGroupBox2.Controls.Add(this.lblCashTitle);
            this.dimodeGroupBox2.Controls.Add(this.lblCollect);
            this.dimodeGroupBox2.Controls.Add(this.collectEnd);
            this.dimodeGroupBox2.Controls.Add(this.collectStart);
            this.dimodeGroupBox2.Controls.Add(this.rdoSearchYear);
            this.dimodeGroupBox2.Controls.Add(this.rdoNoSpan);
            this.dimodeGroupBox2.Controls.Add(this.rdoSearchDefault);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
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
            this.dimodeGroupBox2.Size = new System.Drawing.Size(811, 119);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // RdoInputDaySerch
            // 
            this.RdoInputDaySerch.AutoSize = true;
            this.RdoInputDaySerch.BackColor = System.Drawing.Color.Transparent;
            this.RdoInputDaySerch.Location = new System.Drawing.Point(442, 32);
            this.RdoInputDaySerch.Name = "RdoInputDaySerch";
            this.RdoInputDaySerch.Size = new System.Drawing.Size(139, 16);
            this.RdoInputDaySerch.TabIndex = 218;
            this.RdoInputDaySerch.Text = "작정입력 날짜로 검색";
            this.RdoInputDaySerch.UseVisualStyleBackColor = true;
            this.RdoInputDaySerch.CheckedChanged += new System.EventHandler(this.RdoInputDaySerch_CheckedChanged);
            // 
            // rdoall
            // 
            this.rdoall.AutoSize = true;
            this.rdoall.BackColor = System.Drawing.Color.Transparent;
            this.rdoall.CheckedByNumber = 0;
            this.rdoall.CheckedByStar = "";
            this.rdoall.CheckedByYN = "N";
            this.rdoall.Location = new System.Drawing.Point(516, 61);
            this.rdoall.Name = "rdoall";
            this.rdoall.Size = new System.Drawing.Size(148, 16);
            this.rdoall.TabIndex = 217;
            this.rdoall.Text = "개인비고무시하고 합산";
            this.rdoall.UseVisualStyleBackColor = true;
            this.rdoall.Visible = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(24, 89);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 215;
            this.dimodeLabel8.Text = "비고";
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(59, 85);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(284, 21);
            this.txtEtc.TabIndex = 214;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            // 
            // lblCashTitle
            // 
            this.lblCashTitle.AutoSize = true;
            this.lblCashTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblCashTitle.Location = new System.Drawing.Point(440, 65);
            this.lblCashTitle.Name = "lblCashTitle";
            this.lblCashTitle.Size = new System.Drawing.Size(57, 12);
            this.lblCashTitle.TabIndex = 213;
            this.lblCashTitle.Text = "헌금 기간";
            this.lblCashTitle.Visible = false;
            // 
            // lblCollect
            // 
            this.lblCollect.AutoSize = true;
            this.lblCollect.BackColor = System.Drawing.Color.Transparent;
            this.lblCollect.Location = new System.Drawing.Point(620, 64);
            this.lblCollect.Name = "lblCollect";
            this.lblCollect.Size = new System.Drawing.Size(14, 12);
            this.lblCollect.TabIndex = 210;
            this.lblCollect.Text = "~";
            this.lblCollect.Visible = false;
            // 
            // collectEnd
            // 
            this.collectEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.collectEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.collectEnd.Location = new System.Drawing.Point(640, 60);
            this.collectEnd.Name = "collectEnd";
            this.collectEnd.Size = new System.Drawing.Size(88, 21);
            this.collectEnd.TabIndex = 211;
            this.collectEnd.Value = "2009-11-02";
            this.collectEnd.Visible = false;
            // 
            // collectStart
            // 
            this.collectStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.collectStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.collectStart.Location = new System.Drawing.Point(526, 60);
            this.collectStart.Name = "collectStart";
            this.collectStart.Size = new System.Drawing.Size(88, 21);
            this.collectStart.TabIndex = 212;
            this.collectStart.Value = "2009-11-02";
            this.collectStart.Visible = false;
            // 
            // rdoSearchYear
            // 
            this.rdoSearchYear.AutoSize = true;
            this.rdoSearchYear.BackColor = System.Drawing.Color.Transparent;
            this.rdoSearchYear.Location = new System.Drawing.Point(643, 8);
            this.rdoSearchYear.Name = "rdoSearchYear";
            this.rdoSearchYear.Size = new System.Drawing.Size(119, 16);
            this.rdoSearchYear.TabIndex = 209;
            this.rdoSearchYear.Text = "작정년도이후검색";
            this.rdoSearchYear.UseVisualStyleBackColor = true;
            this.rdoSearchYear.CheckedChanged += new System.EventHandler(this.rdoSearchYear_CheckedChanged);
            // 
            // rdoNoSpan
            // 
            this.rdoNoSpan.AutoSize = true;
            this.rdoNoSpan.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSpan.Location = new System.Drawing.Point(516, 8);
            this.rdoNoSpan.Name = "rdoNoSpan";
            this.rdoNoSpan.Size = new System.Drawing.Size(123, 16);
            this.rdoNoSpan.TabIndex = 208;
            this.rdoNoSpan.Text = "기간무시하고 검색";
            this.rdoNoSpan.UseVisualStyleBackColor = true;
            this.rdoNoSpan.CheckedChanged += new System.EventHandler(this.rdoNoSpan_CheckedChanged);
            // 
            // rdoSearchDefault
            // 
            this.rdoSearchDefault.AutoSize = true;
            this.rdoSearchDefault.BackColor = System.Drawing.Color.Transparent;
            this.rdoSearchDefault.Checked = true;
            this.rdoSearchDefault.Location = new System.Drawing.Point(439, 8);
            this.rdoSearchDefault.Name = "rdoSearchDefault";
            this.rdoSearchDefault.Size = new System.Drawing.Size(71, 16);
            this.rdoSearchDefault.TabIndex = 207;
            this.rdoSearchDefault.TabStop = true;
            this.rdoSearchDefault.Text = "기본검색";
            this.rdoSearchDefault.UseVisualStyleBackColor = true;
            this.rdoSearchDefault.CheckedChanged += new System.EventHandler(this.rdoSearchDefault_CheckedChanged);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(147, 10);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 203;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(161, 6);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 204;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(59, 6);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 205;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(762, 80);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 202;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(526, 86);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(273, 21);
            this.txtTitle.TabIndex = 120;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(440, 90);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel3.TabIndex = 119;
            this.dimodeLabel3.Text = "인쇄 양식 제목";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(26, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 117;
            this.dimodeLabel1.Text = "년도";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(2, 36);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 118;
            this.dimodeLabel2.Text = "수입항목";
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(59, 58);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 21);
            this.txtIosection.TabIndex = 116;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.READONLY;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(345, 32);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 115;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.READONLY;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(345, 6);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 112;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(255, 6);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 111;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.PictureChange;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(910, 92);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 142;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.BackColor = System.Drawing.Color.Transparent;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(824, 26);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(71, 16);
            this.radio1.TabIndex = 143;
            this.radio1.TabStop = true;
            this.radio1.Text = "전체내역";
            this.radio1.UseVisualStyleBackColor = true;
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.BackColor = System.Drawing.Color.Transparent;
            this.radio2.Location = new System.Drawing.Point(824, 51);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(59, 16);
            this.radio2.TabIndex = 144;
            this.radio2.Text = "작정자";
            this.radio2.UseVisualStyleBackColor = true;
            // 
            // radio3
            // 
            this.radio3.AutoSize = true;
            this.radio3.BackColor = System.Drawing.Color.Transparent;
            this.radio3.Location = new System.Drawing.Point(824, 76);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(71, 16);
            this.radio3.TabIndex = 145;
            this.radio3.Text = "미작정자";
            this.radio3.UseVisualStyleBackColor = true;
            // 
            // 작정실적검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1008, 640);
            this.KeyPreview = true;
            this.Name = "작정실적검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "작정실적검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.작정실적검색_FormClosed);
            this.Load += new System.EventHandler(this.작정실적검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planListDataGridView)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

		private IxveNix.Win.Controls.DimodeButton btnPrint;
		private IxveNix.Win.Controls.DimodeDataGridView planListDataGridView;
		private IxveNix.Win.Controls.DimodeButton btnExcel;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
		private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeComboBox comboMonth;
		private IxveNix.Win.Controls.DimodeComboBox comboYear;
		private IxveNix.Win.Controls.DimodeTextBox txtIosection;
		private IxveNix.Win.Controls.DimodeTextBox txtCode;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeTextBox txtTitle;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
		private IxveNix.Win.Controls.DimodeRadioButton radio3;
		private IxveNix.Win.Controls.DimodeRadioButton radio2;
		private IxveNix.Win.Controls.DimodeRadioButton radio1;
		private IxveNix.Win.Controls.DimodeRadioButton rdoSearchYear;
		private IxveNix.Win.Controls.DimodeRadioButton rdoNoSpan;
		private IxveNix.Win.Controls.DimodeRadioButton rdoSearchDefault;
		private IxveNix.Win.Controls.DimodeLabel lblCollect;
		private IxveNix.Win.Controls.DimodeDateTimePicker collectEnd;
		private IxveNix.Win.Controls.DimodeDateTimePicker collectStart;
		private IxveNix.Win.Controls.DimodeLabel lblCashTitle;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		private IxveNix.Win.Controls.DimodeTextBox txtEtc;
		private IxveNix.Win.Controls.DimodeCheckBox rdoall;
		private IxveNix.Win.Controls.DimodeRadioButton RdoInputDaySerch;
    }
}
