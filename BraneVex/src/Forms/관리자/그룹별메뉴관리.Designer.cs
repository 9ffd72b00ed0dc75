namespace BraneVex.Forms.관리자
{
    partial class 그룹별메뉴관리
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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(그룹별메뉴관리));
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnAll = new IxveNix.Win.Controls.DimodeButton();
            this.btnCopyRight = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboGROUPNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRemove = new IxveNix.Win.Controls.DimodeButton();
            this.btnSelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeButton();
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dataGridViewLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.chkSMS = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAPPLY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkUSE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAllSelect = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnUseLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnApplyLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.chkPRINT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMODIFY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSEARCH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkEXCEL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkDELETE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNEW = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dataGridViewLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnUseLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnApplyLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnCopy = new IxveNix.Win.Controls.DimodeButton();
            this.dimodePanel1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv1)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv2)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1177, 606);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.AutoScroll = true;
            this.dimodePanel1.BackColor = System.Drawing.SystemColors.Control;
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox1);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox4);
            this.dimodePanel1.Controls.Add(this.dataGridViewLv1);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox3);
            this.dimodePanel1.Controls.Add(this.dataGridViewLv2);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox2);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1177, 606);
            this.dimodePanel1.TabIndex = 8;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnAll);
            this.dimodeGroupBox1.Controls.Add(this.btnCopyRight);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.comboGROUPNAME);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "그룹 선택";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 17);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(227, 99);
            this.dimodeGroupBox1.TabIndex = 4;
            // 
            // btnAll
            // 
            this.btnAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAll.Location = new System.Drawing.Point(19, 61);
            this.btnAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(91, 23);
            this.btnAll.TabIndex = 92;
            this.btnAll.TabStop = false;
            this.btnAll.Text = "전체권한 부여";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnCopyRight
            // 
            this.btnCopyRight.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnCopyRight.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnCopyRight.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopyRight.Location = new System.Drawing.Point(111, 61);
            this.btnCopyRight.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnCopyRight.Name = "btnCopyRight";
            this.btnCopyRight.Size = new System.Drawing.Size(91, 23);
            this.btnCopyRight.TabIndex = 94;
            this.btnCopyRight.TabStop = false;
            this.btnCopyRight.Text = "권한 복제";
            this.btnCopyRight.Click += new System.EventHandler(this.btnCopyRight_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(5, 38);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 2;
            this.dimodeLabel3.Text = "그룹명칭";
            // 
            // comboGROUPNAME
            // 
            this.comboGROUPNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGROUPNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGROUPNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGROUPNAME.FormattingEnabled = true;
            this.comboGROUPNAME.Location = new System.Drawing.Point(64, 34);
            this.comboGROUPNAME.Name = "comboGROUPNAME";
            this.comboGROUPNAME.Size = new System.Drawing.Size(117, 20);
            this.comboGROUPNAME.TabIndex = 2;
            this.comboGROUPNAME.SelectedIndexChanged += new System.EventHandler(this.comboGROUPNAME_SelectedIndexChanged);
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.btnCopy);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox4.Controls.Add(this.cboCashPart);
            this.dimodeGroupBox4.Controls.Add(this.cboYear);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox4.Controls.Add(this.btnRemove);
            this.dimodeGroupBox4.Controls.Add(this.btnSelect);
            this.dimodeGroupBox4.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBox4.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "그룹별 헌금 코드 관리";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(808, 17);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(378, 573);
            this.dimodeGroupBox4.TabIndex = 6;
            // 
            // btnCopy
            // 
            this.btnCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopy.BackgroundImage")));
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopy.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(271, 87);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 22);
            this.btnCopy.TabIndex = 351;
            this.btnCopy.Text = "항목복사";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(13, 64);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(55, 15);
            this.dimodeLabel2.TabIndex = 350;
            this.dimodeLabel2.Text = "회계장부";
            // 
            // cboCashPart
            // 
            this.cboCashPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashPart.FormattingEnabled = true;
            this.cboCashPart.Location = new System.Drawing.Point(72, 61);
            this.cboCashPart.Name = "cboCashPart";
            this.cboCashPart.Size = new System.Drawing.Size(157, 20);
            this.cboCashPart.TabIndex = 349;
            this.cboCashPart.SelectedIndexChanged += new System.EventHandler(this.cboCashPart_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(72, 34);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(88, 20);
            this.cboYear.TabIndex = 347;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(13, 38);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(31, 15);
            this.dimodeLabel1.TabIndex = 348;
            this.dimodeLabel1.Text = "년도";
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnRemove.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Location = new System.Drawing.Point(74, 87);
            this.btnRemove.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(58, 22);
            this.btnRemove.TabIndex = 346;
            this.btnRemove.Text = "제외";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnSelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(10, 86);
            this.btnSelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 22);
            this.btnSelect.TabIndex = 345;
            this.btnSelect.Text = "선택";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(138, 87);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(58, 22);
            this.btnLv1Modify.TabIndex = 344;
            this.btnLv1Modify.Text = "저장";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new System.Drawing.Point(7, 113);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(358, 455);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 343;
            this.cashListDataGridView.TabStop = false;
            this.cashListDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cashListDataGridView_CellClick);
            // 
            // dataGridViewLv1
            // 
            this.dataGridViewLv1.AllowUserToAddRows = false;
            this.dataGridViewLv1.AllowUserToDeleteRows = false;
            this.dataGridViewLv1.AllowUserToResizeRows = false;
            this.dataGridViewLv1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLv1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewLv1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewLv1.Location = new System.Drawing.Point(10, 199);
            this.dataGridViewLv1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewLv1.MultiSelect = false;
            this.dataGridViewLv1.Name = "dataGridViewLv1";
            this.dataGridViewLv1.ReadOnly = true;
            this.dataGridViewLv1.RowHeadersVisible = false;
            this.dataGridViewLv1.RowTemplate.Height = 23;
            this.dataGridViewLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLv1.Size = new System.Drawing.Size(228, 394);
            this.dataGridViewLv1.StandardTab = true;
            this.dataGridViewLv1.TabIndex = 2;
            this.dataGridViewLv1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewLv1_CellContentClick);
            this.dataGridViewLv1.CurrentCellChanged += new System.EventHandler(this.dataGridViewLv1_CurrentCellChanged);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.btnClose);
            this.dimodeGroupBox3.Controls.Add(this.chkSMS);
            this.dimodeGroupBox3.Controls.Add(this.chkAPPLY);
            this.dimodeGroupBox3.Controls.Add(this.chkUSE);
            this.dimodeGroupBox3.Controls.Add(this.chkAllSelect);
            this.dimodeGroupBox3.Controls.Add(this.btnUseLv2);
            this.dimodeGroupBox3.Controls.Add(this.btnApplyLv2);
            this.dimodeGroupBox3.Controls.Add(this.chkPRINT);
            this.dimodeGroupBox3.Controls.Add(this.chkMODIFY);
            this.dimodeGroupBox3.Controls.Add(this.chkSEARCH);
            this.dimodeGroupBox3.Controls.Add(this.chkEXCEL);
            this.dimodeGroupBox3.Controls.Add(this.chkDELETE);
            this.dimodeGroupBox3.Controls.Add(this.chkNEW);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "2단계 메뉴 정보";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(249, 17);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(556, 95);
            this.dimodeGroupBox3.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(331, 102);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "닫기";
            // 
            // chkSMS
            // 
            this.chkSMS.AutoSize = true;
            this.chkSMS.BackColor = System.Drawing.Color.Transparent;
            this.chkSMS.CheckedByNumber = 0;
            this.chkSMS.CheckedByStar = "";
            this.chkSMS.CheckedByYN = "N";
            this.chkSMS.Location = new System.Drawing.Point(457, 33);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Size = new System.Drawing.Size(48, 16);
            this.chkSMS.TabIndex = 19;
            this.chkSMS.Text = "문자";
            this.chkSMS.UseVisualStyleBackColor = true;
            // 
            // chkAPPLY
            // 
            this.chkAPPLY.AutoSize = true;
            this.chkAPPLY.BackColor = System.Drawing.Color.Transparent;
            this.chkAPPLY.CheckedByNumber = 0;
            this.chkAPPLY.CheckedByStar = "";
            this.chkAPPLY.CheckedByYN = "N";
            this.chkAPPLY.Location = new System.Drawing.Point(403, 33);
            this.chkAPPLY.Name = "chkAPPLY";
            this.chkAPPLY.Size = new System.Drawing.Size(48, 16);
            this.chkAPPLY.TabIndex = 18;
            this.chkAPPLY.Text = "적용";
            this.chkAPPLY.UseVisualStyleBackColor = true;
            // 
            // chkUSE
            // 
            this.chkUSE.AutoSize = true;
            this.chkUSE.BackColor = System.Drawing.Color.Transparent;
            this.chkUSE.CheckedByNumber = 0;
            this.chkUSE.CheckedByStar = "";
            this.chkUSE.CheckedByYN = "N";
            this.chkUSE.Location = new System.Drawing.Point(25, 33);
            this.chkUSE.Name = "chkUSE";
            this.chkUSE.Size = new System.Drawing.Size(48, 16);
            this.chkUSE.TabIndex = 6;
            this.chkUSE.Text = "사용";
            this.chkUSE.UseVisualStyleBackColor = true;
            // 
            // chkAllSelect
            // 
            this.chkAllSelect.AutoSize = true;
            this.chkAllSelect.BackColor = System.Drawing.Color.Transparent;
            this.chkAllSelect.CheckedByNumber = 0;
            this.chkAllSelect.CheckedByStar = "";
            this.chkAllSelect.CheckedByYN = "N";
            this.chkAllSelect.Location = new System.Drawing.Point(25, 61);
            this.chkAllSelect.Name = "chkAllSelect";
            this.chkAllSelect.Size = new System.Drawing.Size(76, 16);
            this.chkAllSelect.TabIndex = 20;
            this.chkAllSelect.Text = "모두 선택";
            this.chkAllSelect.UseVisualStyleBackColor = true;
            this.chkAllSelect.CheckedChanged += new System.EventHandler(this.chkAllSelect_CheckedChanged);
            // 
            // btnUseLv2
            // 
            this.btnUseLv2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnUseLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnUseLv2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUseLv2.Location = new System.Drawing.Point(317, 58);
            this.btnUseLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnUseLv2.Name = "btnUseLv2";
            this.btnUseLv2.Size = new System.Drawing.Size(182, 23);
            this.btnUseLv2.TabIndex = 31;
            this.btnUseLv2.Text = "선택 행 권한 부여";
            this.btnUseLv2.Click += new System.EventHandler(this.btnUseLv2_Click);
            // 
            // btnApplyLv2
            // 
            this.btnApplyLv2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnApplyLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnApplyLv2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApplyLv2.Location = new System.Drawing.Point(250, 102);
            this.btnApplyLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnApplyLv2.Name = "btnApplyLv2";
            this.btnApplyLv2.Size = new System.Drawing.Size(75, 23);
            this.btnApplyLv2.TabIndex = 33;
            this.btnApplyLv2.Text = "적용";
            // 
            // chkPRINT
            // 
            this.chkPRINT.AutoSize = true;
            this.chkPRINT.BackColor = System.Drawing.Color.Transparent;
            this.chkPRINT.CheckedByNumber = 0;
            this.chkPRINT.CheckedByStar = "";
            this.chkPRINT.CheckedByYN = "N";
            this.chkPRINT.Location = new System.Drawing.Point(295, 33);
            this.chkPRINT.Name = "chkPRINT";
            this.chkPRINT.Size = new System.Drawing.Size(48, 16);
            this.chkPRINT.TabIndex = 15;
            this.chkPRINT.Text = "인쇄";
            this.chkPRINT.UseVisualStyleBackColor = true;
            // 
            // chkMODIFY
            // 
            this.chkMODIFY.AutoSize = true;
            this.chkMODIFY.BackColor = System.Drawing.Color.Transparent;
            this.chkMODIFY.CheckedByNumber = 0;
            this.chkMODIFY.CheckedByStar = "";
            this.chkMODIFY.CheckedByYN = "N";
            this.chkMODIFY.Location = new System.Drawing.Point(187, 33);
            this.chkMODIFY.Name = "chkMODIFY";
            this.chkMODIFY.Size = new System.Drawing.Size(48, 16);
            this.chkMODIFY.TabIndex = 11;
            this.chkMODIFY.Text = "수정";
            this.chkMODIFY.UseVisualStyleBackColor = true;
            // 
            // chkSEARCH
            // 
            this.chkSEARCH.AutoSize = true;
            this.chkSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.chkSEARCH.CheckedByNumber = 0;
            this.chkSEARCH.CheckedByStar = "";
            this.chkSEARCH.CheckedByYN = "N";
            this.chkSEARCH.Location = new System.Drawing.Point(79, 33);
            this.chkSEARCH.Name = "chkSEARCH";
            this.chkSEARCH.Size = new System.Drawing.Size(48, 16);
            this.chkSEARCH.TabIndex = 7;
            this.chkSEARCH.Text = "검색";
            this.chkSEARCH.UseVisualStyleBackColor = true;
            // 
            // chkEXCEL
            // 
            this.chkEXCEL.AutoSize = true;
            this.chkEXCEL.BackColor = System.Drawing.Color.Transparent;
            this.chkEXCEL.CheckedByNumber = 0;
            this.chkEXCEL.CheckedByStar = "";
            this.chkEXCEL.CheckedByYN = "N";
            this.chkEXCEL.Location = new System.Drawing.Point(349, 33);
            this.chkEXCEL.Name = "chkEXCEL";
            this.chkEXCEL.Size = new System.Drawing.Size(48, 16);
            this.chkEXCEL.TabIndex = 17;
            this.chkEXCEL.Text = "엑셀";
            this.chkEXCEL.UseVisualStyleBackColor = true;
            // 
            // chkDELETE
            // 
            this.chkDELETE.AutoSize = true;
            this.chkDELETE.BackColor = System.Drawing.Color.Transparent;
            this.chkDELETE.CheckedByNumber = 0;
            this.chkDELETE.CheckedByStar = "";
            this.chkDELETE.CheckedByYN = "N";
            this.chkDELETE.Location = new System.Drawing.Point(241, 33);
            this.chkDELETE.Name = "chkDELETE";
            this.chkDELETE.Size = new System.Drawing.Size(48, 16);
            this.chkDELETE.TabIndex = 13;
            this.chkDELETE.Text = "삭제";
            this.chkDELETE.UseVisualStyleBackColor = true;
            // 
            // chkNEW
            // 
            this.chkNEW.AutoSize = true;
            this.chkNEW.BackColor = System.Drawing.Color.Transparent;
            this.chkNEW.CheckedByNumber = 0;
            this.chkNEW.CheckedByStar = "";
            this.chkNEW.CheckedByYN = "N";
            this.chkNEW.Location = new System.Drawing.Point(133, 33);
            this.chkNEW.Name = "chkNEW";
            this.chkNEW.Size = new System.Drawing.Size(48, 16);
            this.chkNEW.TabIndex = 9;
            this.chkNEW.Text = "등록";
            this.chkNEW.UseVisualStyleBackColor = true;
            // 
            // dataGridViewLv2
            // 
            this.dataGridViewLv2.AllowUserToAddRows = false;
            this.dataGridViewLv2.AllowUserToDeleteRows = false;
            this.dataGridViewLv2.AllowUserToResizeRows = false;
            this.dataGridViewLv2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLv2.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewLv2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewLv2.Location = new System.Drawing.Point(246, 117);
            this.dataGridViewLv2.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewLv2.MultiSelect = false;
            this.dataGridViewLv2.Name = "dataGridViewLv2";
            this.dataGridViewLv2.ReadOnly = true;
            this.dataGridViewLv2.RowHeadersVisible = false;
            this.dataGridViewLv2.RowTemplate.Height = 23;
            this.dataGridViewLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLv2.Size = new System.Drawing.Size(557, 474);
            this.dataGridViewLv2.StandardTab = true;
            this.dataGridViewLv2.TabIndex = 3;
            this.dataGridViewLv2.CurrentCellChanged += new System.EventHandler(this.dataGridViewLv2_CurrentCellChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnUseLv1);
            this.dimodeGroupBox2.Controls.Add(this.btnApplyLv1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "1단계 메뉴 정보";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(11, 120);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(227, 74);
            this.dimodeGroupBox2.TabIndex = 5;
            // 
            // btnUseLv1
            // 
            this.btnUseLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnUseLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnUseLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUseLv1.Location = new System.Drawing.Point(21, 33);
            this.btnUseLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnUseLv1.Name = "btnUseLv1";
            this.btnUseLv1.Size = new System.Drawing.Size(142, 23);
            this.btnUseLv1.TabIndex = 4;
            this.btnUseLv1.Text = "선택 행 권한 부여";
            this.btnUseLv1.Click += new System.EventHandler(this.btnUseLv1_Click);
            // 
            // btnApplyLv1
            // 
            this.btnApplyLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Regular;
            this.btnApplyLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnApplyLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApplyLv1.Location = new System.Drawing.Point(169, 33);
            this.btnApplyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnApplyLv1.Name = "btnApplyLv1";
            this.btnApplyLv1.Size = new System.Drawing.Size(75, 23);
            this.btnApplyLv1.TabIndex = 6;
            this.btnApplyLv1.Text = "적용";
            this.btnApplyLv1.Visible = false;
            this.btnApplyLv1.Click += new System.EventHandler(this.btnApplyLv1_Click);
            // 
            // 그룹별메뉴관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 606);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "그룹별메뉴관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "그룹별메뉴관리";
            this.Load += new System.EventHandler(this.그룹별메뉴관리_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodePanel1, 0);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv1)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLv2)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeButton btnAll;
        private IxveNix.Win.Controls.DimodeButton btnCopyRight;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeComboBox comboGROUPNAME;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox cboCashPart;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton btnRemove;
        private IxveNix.Win.Controls.DimodeButton btnSelect;
        private IxveNix.Win.Controls.DimodeButton btnLv1Modify;
        private IxveNix.Win.Controls.DimodeDataGridView cashListDataGridView;
        private IxveNix.Win.Controls.DimodeDataGridView dataGridViewLv1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        protected IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeCheckBox chkSMS;
        private IxveNix.Win.Controls.DimodeCheckBox chkAPPLY;
        private IxveNix.Win.Controls.DimodeCheckBox chkUSE;
        private IxveNix.Win.Controls.DimodeCheckBox chkAllSelect;
        private IxveNix.Win.Controls.DimodeButton btnUseLv2;
        private IxveNix.Win.Controls.DimodeButton btnApplyLv2;
        private IxveNix.Win.Controls.DimodeCheckBox chkPRINT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMODIFY;
        private IxveNix.Win.Controls.DimodeCheckBox chkSEARCH;
        private IxveNix.Win.Controls.DimodeCheckBox chkEXCEL;
        private IxveNix.Win.Controls.DimodeCheckBox chkDELETE;
        private IxveNix.Win.Controls.DimodeCheckBox chkNEW;
        private IxveNix.Win.Controls.DimodeDataGridView dataGridViewLv2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeButton btnUseLv1;
        private IxveNix.Win.Controls.DimodeButton btnApplyLv1;
        private IxveNix.Win.Controls.DimodeButton btnCopy;
    }
}
