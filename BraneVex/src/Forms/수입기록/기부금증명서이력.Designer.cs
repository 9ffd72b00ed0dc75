namespace BraneVex.Forms.수입기록
{
    partial class 기부금증명서이력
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기부금증명서이력));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkNoId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtGibID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtGibName = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioNumYear = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboNumYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.btnGibugumDelete = new IxveNix.Win.Controls.DimodeButton();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoGubunCompany = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rboGubunSingle = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rboGubunAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrintHis = new IxveNix.Win.Controls.DimodeButton();
            this.comboPYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioYear = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioGibDay = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRangeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeRangeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnContribution = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeButton();
            this.gibigumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeToolStrip1 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripLabelCount = new System.Windows.Forms.ToolStripLabel();
            this.pnlGubunCheck = new IxveNix.Win.Controls.DimodePanel();
            this.rdoGubun_ONLINE = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoGubun_CC = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoGubun_CH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoGubun_ALL = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnDelete2 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).BeginInit();
            this.dimodeToolStrip1.SuspendLayout();
            this.pnlGubunCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete2);
            this.dimodeGroupBoxFill1.Controls.Add(this.pnlGubunCheck);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeToolStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gibigumDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(893, 773);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.chkNoId);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.txtGibID);
            this.dimodeGroupBox2.Controls.Add(this.txtGibName);
            this.dimodeGroupBox2.Controls.Add(this.radioNumYear);
            this.dimodeGroupBox2.Controls.Add(this.comboNumYear);
            this.dimodeGroupBox2.Controls.Add(this.lblYou);
            this.dimodeGroupBox2.Controls.Add(this.btnGibugumDelete);
            this.dimodeGroupBox2.Controls.Add(this.dimodePanel1);
            this.dimodeGroupBox2.Controls.Add(this.btnDelete);
            this.dimodeGroupBox2.Controls.Add(this.btnPrintHis);
            this.dimodeGroupBox2.Controls.Add(this.comboPYear);
            this.dimodeGroupBox2.Controls.Add(this.radioYear);
            this.dimodeGroupBox2.Controls.Add(this.radioGibDay);
            this.dimodeGroupBox2.Controls.Add(this.radioCash);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.timeRangeEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeRangeStart);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox2.Controls.Add(this.chkEtc);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.btnContribution);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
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
            this.dimodeGroupBox2.Size = new System.Drawing.Size(883, 229);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // chkNoId
            // 
            this.chkNoId.AutoSize = true;
            this.chkNoId.BackColor = System.Drawing.Color.Transparent;
            this.chkNoId.CheckedByNumber = 0;
            this.chkNoId.CheckedByStar = "";
            this.chkNoId.CheckedByYN = "N";
            this.chkNoId.Location = new System.Drawing.Point(233, 134);
            this.chkNoId.Name = "chkNoId";
            this.chkNoId.Size = new System.Drawing.Size(47, 16);
            this.chkNoId.TabIndex = 180;
            this.chkNoId.TabStop = false;
            this.chkNoId.Text = "無ID";
            this.chkNoId.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(31, 136);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel5.TabIndex = 179;
            this.dimodeLabel5.Text = "신청자";
            // 
            // txtGibID
            // 
            this.txtGibID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtGibID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGibID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGibID.Location = new System.Drawing.Point(179, 130);
            this.txtGibID.MaxLength = 8;
            this.txtGibID.Name = "txtGibID";
            this.txtGibID.Size = new System.Drawing.Size(48, 21);
            this.txtGibID.TabIndex = 178;
            this.txtGibID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtGibName
            // 
            this.txtGibName.BackColor = System.Drawing.SystemColors.Window;
            this.txtGibName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGibName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGibName.Location = new System.Drawing.Point(78, 130);
            this.txtGibName.MaxLength = 10;
            this.txtGibName.Name = "txtGibName";
            this.txtGibName.Size = new System.Drawing.Size(95, 21);
            this.txtGibName.TabIndex = 177;
            this.txtGibName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtGibName.TextChanged += new System.EventHandler(this.txtIopers_TextChanged);
            this.txtGibName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIopers_KeyDown);
            this.txtGibName.Leave += new System.EventHandler(this.txtIopers_Leave);
            // 
            // radioNumYear
            // 
            this.radioNumYear.AutoSize = true;
            this.radioNumYear.BackColor = System.Drawing.Color.Transparent;
            this.radioNumYear.Location = new System.Drawing.Point(4, 83);
            this.radioNumYear.Name = "radioNumYear";
            this.radioNumYear.Size = new System.Drawing.Size(71, 16);
            this.radioNumYear.TabIndex = 176;
            this.radioNumYear.Text = "증제번호";
            this.radioNumYear.UseVisualStyleBackColor = true;
            // 
            // comboNumYear
            // 
            this.comboNumYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboNumYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboNumYear.FormattingEnabled = true;
            this.comboNumYear.Location = new System.Drawing.Point(78, 79);
            this.comboNumYear.Name = "comboNumYear";
            this.comboNumYear.Size = new System.Drawing.Size(87, 20);
            this.comboNumYear.TabIndex = 175;
            this.comboNumYear.TabStop = false;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = global::BraneVex.Properties.Resources.유튜브버튼4;
            this.lblYou.Location = new System.Drawing.Point(741, 3);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(140, 36);
            this.lblYou.TabIndex = 173;
            this.lblYou.Text = "   ";
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            this.lblYou.MouseHover += new System.EventHandler(this.lblYou_MouseHover);
            // 
            // btnGibugumDelete
            // 
            this.btnGibugumDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGibugumDelete.BackgroundImage")));
            this.btnGibugumDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGibugumDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Delete;
            this.btnGibugumDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnGibugumDelete.FlatAppearance.BorderSize = 0;
            this.btnGibugumDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGibugumDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGibugumDelete.ForeColor = System.Drawing.Color.White;
            this.btnGibugumDelete.Location = new System.Drawing.Point(571, 134);
            this.btnGibugumDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnGibugumDelete.Name = "btnGibugumDelete";
            this.btnGibugumDelete.Size = new System.Drawing.Size(103, 23);
            this.btnGibugumDelete.TabIndex = 172;
            this.btnGibugumDelete.Text = "내역삭제";
            this.btnGibugumDelete.Click += new System.EventHandler(this.btnGibugumDelete_Click);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.rdoGubunCompany);
            this.dimodePanel1.Controls.Add(this.rboGubunSingle);
            this.dimodePanel1.Controls.Add(this.rboGubunAll);
            this.dimodePanel1.Location = new System.Drawing.Point(0, 163);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(440, 22);
            this.dimodePanel1.TabIndex = 171;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(5, 4);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel1.TabIndex = 172;
            this.dimodeLabel1.Text = "회사/개인";
            // 
            // rdoGubunCompany
            // 
            this.rdoGubunCompany.AutoSize = true;
            this.rdoGubunCompany.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubunCompany.Location = new System.Drawing.Point(180, 2);
            this.rdoGubunCompany.Name = "rdoGubunCompany";
            this.rdoGubunCompany.Size = new System.Drawing.Size(47, 16);
            this.rdoGubunCompany.TabIndex = 171;
            this.rdoGubunCompany.Text = "회사";
            this.rdoGubunCompany.UseVisualStyleBackColor = true;
            // 
            // rboGubunSingle
            // 
            this.rboGubunSingle.AutoSize = true;
            this.rboGubunSingle.BackColor = System.Drawing.Color.Transparent;
            this.rboGubunSingle.Location = new System.Drawing.Point(133, 2);
            this.rboGubunSingle.Name = "rboGubunSingle";
            this.rboGubunSingle.Size = new System.Drawing.Size(47, 16);
            this.rboGubunSingle.TabIndex = 170;
            this.rboGubunSingle.Text = "개인";
            this.rboGubunSingle.UseVisualStyleBackColor = true;
            // 
            // rboGubunAll
            // 
            this.rboGubunAll.AutoSize = true;
            this.rboGubunAll.BackColor = System.Drawing.Color.Transparent;
            this.rboGubunAll.Checked = true;
            this.rboGubunAll.Location = new System.Drawing.Point(86, 2);
            this.rboGubunAll.Name = "rboGubunAll";
            this.rboGubunAll.Size = new System.Drawing.Size(47, 16);
            this.rboGubunAll.TabIndex = 169;
            this.rboGubunAll.TabStop = true;
            this.rboGubunAll.Text = "전체";
            this.rboGubunAll.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Delete;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(451, 134);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(114, 23);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "폐기";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrintHis
            // 
            this.btnPrintHis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintHis.BackgroundImage")));
            this.btnPrintHis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintHis.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Print;
            this.btnPrintHis.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrintHis.FlatAppearance.BorderSize = 0;
            this.btnPrintHis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintHis.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrintHis.ForeColor = System.Drawing.Color.White;
            this.btnPrintHis.Location = new System.Drawing.Point(571, 61);
            this.btnPrintHis.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrintHis.Name = "btnPrintHis";
            this.btnPrintHis.Size = new System.Drawing.Size(103, 72);
            this.btnPrintHis.TabIndex = 170;
            this.btnPrintHis.Text = "발급대장 인쇄";
            this.btnPrintHis.Visible = false;
            this.btnPrintHis.Click += new System.EventHandler(this.btnPrintHis_Click);
            // 
            // comboPYear
            // 
            this.comboPYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPYear.FormattingEnabled = true;
            this.comboPYear.Location = new System.Drawing.Point(78, 4);
            this.comboPYear.Name = "comboPYear";
            this.comboPYear.Size = new System.Drawing.Size(87, 20);
            this.comboPYear.TabIndex = 169;
            this.comboPYear.TabStop = false;
            // 
            // radioYear
            // 
            this.radioYear.AutoSize = true;
            this.radioYear.BackColor = System.Drawing.Color.Transparent;
            this.radioYear.Checked = true;
            this.radioYear.Location = new System.Drawing.Point(4, 7);
            this.radioYear.Name = "radioYear";
            this.radioYear.Size = new System.Drawing.Size(71, 16);
            this.radioYear.TabIndex = 168;
            this.radioYear.TabStop = true;
            this.radioYear.Text = "년도기준";
            this.radioYear.UseVisualStyleBackColor = true;
            this.radioYear.CheckedChanged += new System.EventHandler(this.radioYear_CheckedChanged);
            // 
            // radioGibDay
            // 
            this.radioGibDay.AutoSize = true;
            this.radioGibDay.BackColor = System.Drawing.Color.Transparent;
            this.radioGibDay.Location = new System.Drawing.Point(4, 57);
            this.radioGibDay.Name = "radioGibDay";
            this.radioGibDay.Size = new System.Drawing.Size(59, 16);
            this.radioGibDay.TabIndex = 167;
            this.radioGibDay.Text = "발급일";
            this.radioGibDay.UseVisualStyleBackColor = true;
            this.radioGibDay.CheckedChanged += new System.EventHandler(this.radioGibDay_CheckedChanged);
            // 
            // radioCash
            // 
            this.radioCash.AutoSize = true;
            this.radioCash.BackColor = System.Drawing.Color.Transparent;
            this.radioCash.Location = new System.Drawing.Point(4, 32);
            this.radioCash.Name = "radioCash";
            this.radioCash.Size = new System.Drawing.Size(47, 16);
            this.radioCash.TabIndex = 166;
            this.radioCash.Text = "기간";
            this.radioCash.UseVisualStyleBackColor = true;
            this.radioCash.CheckedChanged += new System.EventHandler(this.radioCash_CheckedChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(166, 33);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel2.TabIndex = 163;
            this.dimodeLabel2.Text = "~";
            // 
            // timeRangeEnd
            // 
            this.timeRangeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeRangeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeRangeEnd.Location = new System.Drawing.Point(180, 29);
            this.timeRangeEnd.Name = "timeRangeEnd";
            this.timeRangeEnd.Size = new System.Drawing.Size(88, 21);
            this.timeRangeEnd.TabIndex = 6;
            this.timeRangeEnd.TabStop = false;
            this.timeRangeEnd.Value = "2009-11-02";
            // 
            // timeRangeStart
            // 
            this.timeRangeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeRangeStart.Location = new System.Drawing.Point(78, 29);
            this.timeRangeStart.Name = "timeRangeStart";
            this.timeRangeStart.Size = new System.Drawing.Size(88, 21);
            this.timeRangeStart.TabIndex = 5;
            this.timeRangeStart.TabStop = false;
            this.timeRangeStart.Value = "2009-11-02";
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(590, 35);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(80, 20);
            this.comboOrder2.TabIndex = 14;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(506, 35);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(80, 20);
            this.comboOrder1.TabIndex = 13;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.Location = new System.Drawing.Point(449, 39);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 152;
            this.dimodeLabel29.Text = "정렬순서";
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
            this.chkEtc.CheckedByNumber = 0;
            this.chkEtc.CheckedByStar = "";
            this.chkEtc.CheckedByYN = "N";
            this.chkEtc.Location = new System.Drawing.Point(180, 105);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(72, 16);
            this.chkEtc.TabIndex = 8;
            this.chkEtc.Text = "폐기제외";
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(513, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnContribution
            // 
            this.btnContribution.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnContribution.BackgroundImage")));
            this.btnContribution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnContribution.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Print;
            this.btnContribution.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnContribution.FlatAppearance.BorderSize = 0;
            this.btnContribution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContribution.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnContribution.ForeColor = System.Drawing.Color.White;
            this.btnContribution.Location = new System.Drawing.Point(451, 61);
            this.btnContribution.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnContribution.Name = "btnContribution";
            this.btnContribution.Size = new System.Drawing.Size(114, 72);
            this.btnContribution.TabIndex = 11;
            this.btnContribution.Text = "기부금 발급명세서 인쇄";
            this.btnContribution.Click += new System.EventHandler(this.btnContribution_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(589, 7);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(665, 7);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.Enabled = false;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(356, 29);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(77, 20);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.TabStop = false;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(272, 29);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(81, 20);
            this.comboYear.TabIndex = 2;
            this.comboYear.TabStop = false;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(166, 58);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(180, 54);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.TabStop = false;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.ValueChanged += new System.EventHandler(this.timeIODateEnd_ValueChanged);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(78, 54);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.TabStop = false;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(31, 106);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "발급자";
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(437, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 9;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(78, 103);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 7;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Basic;
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.dimodeButton2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton2.Location = new System.Drawing.Point(927, 149);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(162, 23);
            this.dimodeButton2.TabIndex = 173;
            this.dimodeButton2.Text = "재발급이력갱신";
            this.dimodeButton2.UseVisualStyleBackColor = true;
            this.dimodeButton2.Visible = false;
            this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
            // 
            // gibigumDataGridView
            // 
            this.gibigumDataGridView.AllowUserToAddRows = false;
            this.gibigumDataGridView.AllowUserToDeleteRows = false;
            this.gibigumDataGridView.AllowUserToResizeRows = false;
            this.gibigumDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.gibigumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gibigumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gibigumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gibigumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gibigumDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.gibigumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.gibigumDataGridView.Location = new System.Drawing.Point(5, 239);
            this.gibigumDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.gibigumDataGridView.MultiSelect = false;
            this.gibigumDataGridView.Name = "gibigumDataGridView";
            this.gibigumDataGridView.ReadOnly = true;
            this.gibigumDataGridView.RowHeadersVisible = false;
            this.gibigumDataGridView.RowTemplate.Height = 23;
            this.gibigumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gibigumDataGridView.Size = new System.Drawing.Size(876, 475);
            this.gibigumDataGridView.StandardTab = true;
            this.gibigumDataGridView.TabIndex = 125;
            // 
            // dimodeToolStrip1
            // 
            this.dimodeToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.dimodeToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelCount});
            this.dimodeToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.dimodeToolStrip1.Location = new System.Drawing.Point(9, 718);
            this.dimodeToolStrip1.Name = "dimodeToolStrip1";
            this.dimodeToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.dimodeToolStrip1.Size = new System.Drawing.Size(851, 24);
            this.dimodeToolStrip1.Stretch = true;
            this.dimodeToolStrip1.TabIndex = 126;
            this.dimodeToolStrip1.Text = "dimodeToolStrip1";
            // 
            // toolStripLabelCount
            // 
            this.toolStripLabelCount.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripLabelCount.Name = "toolStripLabelCount";
            this.toolStripLabelCount.Size = new System.Drawing.Size(850, 21);
            this.toolStripLabelCount.Text = "                                                                                                                                            ";
            // 
            // pnlGubunCheck
            // 
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_ONLINE);
            this.pnlGubunCheck.Controls.Add(this.dimodeLabel4);
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_CC);
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_CH);
            this.pnlGubunCheck.Controls.Add(this.rdoGubun_ALL);
            this.pnlGubunCheck.Location = new System.Drawing.Point(7, 196);
            this.pnlGubunCheck.Name = "pnlGubunCheck";
            this.pnlGubunCheck.Size = new System.Drawing.Size(440, 22);
            this.pnlGubunCheck.TabIndex = 173;
            // 
            // rdoGubun_ONLINE
            // 
            this.rdoGubun_ONLINE.AutoSize = true;
            this.rdoGubun_ONLINE.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_ONLINE.Location = new System.Drawing.Point(229, 2);
            this.rdoGubun_ONLINE.Name = "rdoGubun_ONLINE";
            this.rdoGubun_ONLINE.Size = new System.Drawing.Size(83, 16);
            this.rdoGubun_ONLINE.TabIndex = 173;
            this.rdoGubun_ONLINE.Text = "온라인행정";
            this.rdoGubun_ONLINE.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(5, 4);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 172;
            this.dimodeLabel4.Text = "뽑은위치";
            // 
            // rdoGubun_CC
            // 
            this.rdoGubun_CC.AutoSize = true;
            this.rdoGubun_CC.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_CC.Location = new System.Drawing.Point(180, 2);
            this.rdoGubun_CC.Name = "rdoGubun_CC";
            this.rdoGubun_CC.Size = new System.Drawing.Size(47, 16);
            this.rdoGubun_CC.TabIndex = 171;
            this.rdoGubun_CC.Text = "재정";
            this.rdoGubun_CC.UseVisualStyleBackColor = true;
            // 
            // rdoGubun_CH
            // 
            this.rdoGubun_CH.AutoSize = true;
            this.rdoGubun_CH.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_CH.Location = new System.Drawing.Point(133, 2);
            this.rdoGubun_CH.Name = "rdoGubun_CH";
            this.rdoGubun_CH.Size = new System.Drawing.Size(47, 16);
            this.rdoGubun_CH.TabIndex = 170;
            this.rdoGubun_CH.Text = "교적";
            this.rdoGubun_CH.UseVisualStyleBackColor = true;
            // 
            // rdoGubun_ALL
            // 
            this.rdoGubun_ALL.AutoSize = true;
            this.rdoGubun_ALL.BackColor = System.Drawing.Color.Transparent;
            this.rdoGubun_ALL.Checked = true;
            this.rdoGubun_ALL.Location = new System.Drawing.Point(86, 2);
            this.rdoGubun_ALL.Name = "rdoGubun_ALL";
            this.rdoGubun_ALL.Size = new System.Drawing.Size(47, 16);
            this.rdoGubun_ALL.TabIndex = 169;
            this.rdoGubun_ALL.TabStop = true;
            this.rdoGubun_ALL.Text = "전체";
            this.rdoGubun_ALL.UseVisualStyleBackColor = true;
            // 
            // btnDelete2
            // 
            this.btnDelete2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete2.BackgroundImage")));
            this.btnDelete2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Delete;
            this.btnDelete2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDelete2.FlatAppearance.BorderSize = 0;
            this.btnDelete2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete2.ForeColor = System.Drawing.Color.White;
            this.btnDelete2.Location = new System.Drawing.Point(927, 115);
            this.btnDelete2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.Size = new System.Drawing.Size(109, 29);
            this.btnDelete2.TabIndex = 174;
            this.btnDelete2.Text = "재발급이력폐기";
            this.btnDelete2.Visible = false;
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dimodeButton1.BackgroundImage")));
            this.dimodeButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.dimodeButton1.FlatAppearance.BorderSize = 0;
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeButton1.Location = new System.Drawing.Point(927, 77);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(109, 36);
            this.dimodeButton1.TabIndex = 172;
            this.dimodeButton1.Text = "재발급이력검색";
            this.dimodeButton1.Visible = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // 기부금증명서이력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(893, 773);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 70);
            this.Name = "기부금증명서이력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "기부금 증명서 이력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기부금증명서이력_FormClosed);
            this.Load += new System.EventHandler(this.가족단위검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).EndInit();
            this.dimodeToolStrip1.ResumeLayout(false);
            this.dimodeToolStrip1.PerformLayout();
            this.pnlGubunCheck.ResumeLayout(false);
            this.pnlGubunCheck.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeDataGridView gibigumDataGridView;
        private IxveNix.Win.Controls.DimodeButton btnContribution;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeToolStrip dimodeToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCount;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeRangeEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeRangeStart;
        private IxveNix.Win.Controls.DimodeRadioButton radioCash;
        private IxveNix.Win.Controls.DimodeRadioButton radioGibDay;
        private IxveNix.Win.Controls.DimodeComboBox comboPYear;
        private IxveNix.Win.Controls.DimodeRadioButton radioYear;
        private IxveNix.Win.Controls.DimodeButton btnPrintHis;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubunCompany;
        private IxveNix.Win.Controls.DimodeRadioButton rboGubunSingle;
        private IxveNix.Win.Controls.DimodeRadioButton rboGubunAll;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodePanel pnlGubunCheck;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_CC;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_CH;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_ALL;
        private IxveNix.Win.Controls.DimodeRadioButton rdoGubun_ONLINE;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeButton dimodeButton2;
        private IxveNix.Win.Controls.DimodeButton btnDelete2;
        private IxveNix.Win.Controls.DimodeButton btnGibugumDelete;
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        private IxveNix.Win.Controls.DimodeRadioButton radioNumYear;
        private IxveNix.Win.Controls.DimodeComboBox comboNumYear;
        private IxveNix.Win.Controls.DimodeTextBox txtGibName;
        private IxveNix.Win.Controls.DimodeTextBox txtGibID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoId;
    }
}
