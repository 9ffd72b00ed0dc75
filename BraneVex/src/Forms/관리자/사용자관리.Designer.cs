namespace BraneVex.Forms.관리자
{
    partial class 사용자관리
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(사용자관리));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBoxEtc = new IxveNix.Win.Controls.DimodeGroupBox();
            this.DvEtcinfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.gbxRangeCash = new IxveNix.Win.Controls.DimodeGroupBox();
            this.grdCASHList = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnGbxRangeCashHide = new IxveNix.Win.Controls.DimodeButton();
            this.grdRangeCashUseSectionList = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRangeCashSetupYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.gbxTeamcash_TypeB = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnTypeBClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnTypeBClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnTypeBDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnTypeBModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnTypeBNew = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel63 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCgname3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCgname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCgname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.DvHistoryGroup = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboTypeBYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.DvUserInfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbGroupInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnTeamcashSetup_TypeA = new IxveNix.Win.Controls.DimodeButton();
            this.chkIS_TEAMCASH_Only = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnTeamcashSetup_TypeB = new IxveNix.Win.Controls.DimodeButton();
            this.chkIS_TEAMCASH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblFREE2 = new IxveNix.Win.Controls.DimodeLabel();
            this.bntClearWd = new IxveNix.Win.Controls.DimodeButton();
            this.chkPassword = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkIS_CASHADMIN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboCVNAME1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.pidCurrentPerson = new IxveNix.Win.Controls.DimodePIDFinder();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPasswordRe = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPassword = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUserID = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblWorship = new IxveNix.Win.Controls.DimodeLabel();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnEtcNewGroup = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnNewGroupMenu = new IxveNix.Win.Controls.DimodeButton();
            this.btnNewGroup = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboGROUPNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.gbAuthorityCashList = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkCashlist_right20 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right19 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right18 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right17 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right16 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right15 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right14 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right13 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right12 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right11 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlistAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right9 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right7 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right10 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right8 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right6 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCashlist_right2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodePanel1.SuspendLayout();
            this.dimodeGroupBoxEtc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvEtcinfo)).BeginInit();
            this.gbxRangeCash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCASHList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRangeCashUseSectionList)).BeginInit();
            this.gbxTeamcash_TypeB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvUserInfo)).BeginInit();
            this.gbGroupInfo.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.gbAuthorityCashList.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1082, 666);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.AutoScroll = true;
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.dimodeGroupBoxEtc);
            this.dimodePanel1.Controls.Add(this.gbxRangeCash);
            this.dimodePanel1.Controls.Add(this.gbxTeamcash_TypeB);
            this.dimodePanel1.Controls.Add(this.DvUserInfo);
            this.dimodePanel1.Controls.Add(this.gbGroupInfo);
            this.dimodePanel1.Controls.Add(this.lblWorship);
            this.dimodePanel1.Controls.Add(this.btnNew);
            this.dimodePanel1.Controls.Add(this.comboPart);
            this.dimodePanel1.Controls.Add(this.btnModify);
            this.dimodePanel1.Controls.Add(this.btnEtcNewGroup);
            this.dimodePanel1.Controls.Add(this.btnDelete);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox2);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.gbAuthorityCashList);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1082, 666);
            this.dimodePanel1.TabIndex = 127;
            // 
            // dimodeGroupBoxEtc
            // 
            this.dimodeGroupBoxEtc.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxEtc.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBoxEtc.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxEtc.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxEtc.BorderThickness = 1F;
            this.dimodeGroupBoxEtc.Controls.Add(this.DvEtcinfo);
            this.dimodeGroupBoxEtc.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxEtc.Controls.Add(this.comboYear);
            this.dimodeGroupBoxEtc.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxEtc.GroupImage = null;
            this.dimodeGroupBoxEtc.GroupTitle = "특별재정 권한부여";
            this.dimodeGroupBoxEtc.Location = new System.Drawing.Point(16, 16);
            this.dimodeGroupBoxEtc.Name = "dimodeGroupBoxEtc";
            this.dimodeGroupBoxEtc.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxEtc.PaintGroupBox = false;
            this.dimodeGroupBoxEtc.RoundCorners = 3;
            this.dimodeGroupBoxEtc.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxEtc.ShadowControl = true;
            this.dimodeGroupBoxEtc.ShadowThickness = 4;
            this.dimodeGroupBoxEtc.Size = new System.Drawing.Size(326, 497);
            this.dimodeGroupBoxEtc.TabIndex = 8;
            this.dimodeGroupBoxEtc.Visible = false;
            this.dimodeGroupBoxEtc.DoubleClick += new System.EventHandler(this.dimodeGroupBoxEtc_DoubleClick);
            // 
            // DvEtcinfo
            // 
            this.DvEtcinfo.AllowUserToAddRows = false;
            this.DvEtcinfo.AllowUserToDeleteRows = false;
            this.DvEtcinfo.AllowUserToResizeRows = false;
            this.DvEtcinfo.BackgroundColor = System.Drawing.Color.White;
            this.DvEtcinfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvEtcinfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvEtcinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvEtcinfo.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvEtcinfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvEtcinfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvEtcinfo.Location = new System.Drawing.Point(28, 68);
            this.DvEtcinfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvEtcinfo.MultiSelect = false;
            this.DvEtcinfo.Name = "DvEtcinfo";
            this.DvEtcinfo.ReadOnly = true;
            this.DvEtcinfo.RowHeadersVisible = false;
            this.DvEtcinfo.RowTemplate.Height = 23;
            this.DvEtcinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvEtcinfo.Size = new System.Drawing.Size(280, 417);
            this.DvEtcinfo.StandardTab = true;
            this.DvEtcinfo.TabIndex = 8;
            this.DvEtcinfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvEtcinfo_CellDoubleClick);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(26, 42);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 7;
            this.dimodeLabel6.Text = "년도";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(60, 39);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 3;
            this.comboYear.SelectionChangeCommitted += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // gbxRangeCash
            // 
            this.gbxRangeCash.BackgroundColor = System.Drawing.Color.White;
            this.gbxRangeCash.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxRangeCash.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxRangeCash.BorderColor = System.Drawing.Color.Black;
            this.gbxRangeCash.BorderThickness = 1F;
            this.gbxRangeCash.Controls.Add(this.grdCASHList);
            this.gbxRangeCash.Controls.Add(this.btnGbxRangeCashHide);
            this.gbxRangeCash.Controls.Add(this.grdRangeCashUseSectionList);
            this.gbxRangeCash.Controls.Add(this.dimodeLabel8);
            this.gbxRangeCash.Controls.Add(this.cboRangeCashSetupYear);
            this.gbxRangeCash.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxRangeCash.GroupImage = null;
            this.gbxRangeCash.GroupTitle = "부서별 재정 권한부여";
            this.gbxRangeCash.Location = new System.Drawing.Point(1563, 15);
            this.gbxRangeCash.Name = "gbxRangeCash";
            this.gbxRangeCash.Padding = new System.Windows.Forms.Padding(20);
            this.gbxRangeCash.PaintGroupBox = false;
            this.gbxRangeCash.RoundCorners = 3;
            this.gbxRangeCash.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxRangeCash.ShadowControl = true;
            this.gbxRangeCash.ShadowThickness = 4;
            this.gbxRangeCash.Size = new System.Drawing.Size(449, 497);
            this.gbxRangeCash.TabIndex = 9;
            this.gbxRangeCash.Visible = false;
            // no piece declares the handler (team cash): this.gbxRangeCash.VisibleChanged += new System.EventHandler(this.gbxRangeCash_VisibleChanged);
            // 
            // grdCASHList
            // 
            this.grdCASHList.AllowUserToAddRows = false;
            this.grdCASHList.AllowUserToDeleteRows = false;
            this.grdCASHList.AllowUserToResizeRows = false;
            this.grdCASHList.BackgroundColor = System.Drawing.Color.White;
            this.grdCASHList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCASHList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdCASHList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCASHList.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCASHList.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdCASHList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdCASHList.Location = new System.Drawing.Point(15, 62);
            this.grdCASHList.Margin = new System.Windows.Forms.Padding(2);
            this.grdCASHList.MultiSelect = false;
            this.grdCASHList.Name = "grdCASHList";
            this.grdCASHList.ReadOnly = true;
            this.grdCASHList.RowHeadersVisible = false;
            this.grdCASHList.RowTemplate.Height = 23;
            this.grdCASHList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdCASHList.Size = new System.Drawing.Size(139, 428);
            this.grdCASHList.StandardTab = true;
            this.grdCASHList.TabIndex = 10;
            // no piece declares the handler (team cash): this.grdCASHList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCASHList_CellClick);
            // 
            // btnGbxRangeCashHide
            // 
            this.btnGbxRangeCashHide.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnGbxRangeCashHide.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnGbxRangeCashHide.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGbxRangeCashHide.Location = new System.Drawing.Point(379, 37);
            this.btnGbxRangeCashHide.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnGbxRangeCashHide.Name = "btnGbxRangeCashHide";
            this.btnGbxRangeCashHide.Size = new System.Drawing.Size(58, 23);
            this.btnGbxRangeCashHide.TabIndex = 9;
            this.btnGbxRangeCashHide.Text = "닫기";
            this.btnGbxRangeCashHide.UseVisualStyleBackColor = true;
            this.btnGbxRangeCashHide.Click += new System.EventHandler(this.btnGbxRangeCashHide_Click);
            // 
            // grdRangeCashUseSectionList
            // 
            this.grdRangeCashUseSectionList.AllowUserToAddRows = false;
            this.grdRangeCashUseSectionList.AllowUserToDeleteRows = false;
            this.grdRangeCashUseSectionList.AllowUserToResizeRows = false;
            this.grdRangeCashUseSectionList.BackgroundColor = System.Drawing.Color.White;
            this.grdRangeCashUseSectionList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRangeCashUseSectionList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdRangeCashUseSectionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRangeCashUseSectionList.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRangeCashUseSectionList.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdRangeCashUseSectionList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdRangeCashUseSectionList.Location = new System.Drawing.Point(157, 63);
            this.grdRangeCashUseSectionList.Margin = new System.Windows.Forms.Padding(2);
            this.grdRangeCashUseSectionList.MultiSelect = false;
            this.grdRangeCashUseSectionList.Name = "grdRangeCashUseSectionList";
            this.grdRangeCashUseSectionList.ReadOnly = true;
            this.grdRangeCashUseSectionList.RowHeadersVisible = false;
            this.grdRangeCashUseSectionList.RowTemplate.Height = 23;
            this.grdRangeCashUseSectionList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdRangeCashUseSectionList.Size = new System.Drawing.Size(280, 427);
            this.grdRangeCashUseSectionList.StandardTab = true;
            this.grdRangeCashUseSectionList.TabIndex = 8;
            // no piece declares the handler (team cash): this.grdRangeCashUseSectionList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRangeCashUseSectionList_CellClick);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(13, 41);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 7;
            this.dimodeLabel8.Text = "항목년도";
            // 
            // cboRangeCashSetupYear
            // 
            this.cboRangeCashSetupYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRangeCashSetupYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRangeCashSetupYear.FormattingEnabled = true;
            this.cboRangeCashSetupYear.Location = new System.Drawing.Point(66, 37);
            this.cboRangeCashSetupYear.Name = "cboRangeCashSetupYear";
            this.cboRangeCashSetupYear.Size = new System.Drawing.Size(88, 20);
            this.cboRangeCashSetupYear.TabIndex = 3;
            // no piece declares the handler (team cash): this.cboRangeCashSetupYear.SelectedIndexChanged += new System.EventHandler(this.cboRangeCashSetupYear_SelectedIndexChanged);
            // 
            // gbxTeamcash_TypeB
            // 
            this.gbxTeamcash_TypeB.BackgroundColor = System.Drawing.Color.White;
            this.gbxTeamcash_TypeB.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxTeamcash_TypeB.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxTeamcash_TypeB.BorderColor = System.Drawing.Color.Black;
            this.gbxTeamcash_TypeB.BorderThickness = 1F;
            this.gbxTeamcash_TypeB.Controls.Add(this.txtCode);
            this.gbxTeamcash_TypeB.Controls.Add(this.btnTypeBClose);
            this.gbxTeamcash_TypeB.Controls.Add(this.btnTypeBClear);
            this.gbxTeamcash_TypeB.Controls.Add(this.btnTypeBDelete);
            this.gbxTeamcash_TypeB.Controls.Add(this.btnTypeBModify);
            this.gbxTeamcash_TypeB.Controls.Add(this.btnTypeBNew);
            this.gbxTeamcash_TypeB.Controls.Add(this.dimodeLabel63);
            this.gbxTeamcash_TypeB.Controls.Add(this.cboCgname3);
            this.gbxTeamcash_TypeB.Controls.Add(this.cboCgname2);
            this.gbxTeamcash_TypeB.Controls.Add(this.cboCgname1);
            this.gbxTeamcash_TypeB.Controls.Add(this.DvHistoryGroup);
            this.gbxTeamcash_TypeB.Controls.Add(this.dimodeLabel9);
            this.gbxTeamcash_TypeB.Controls.Add(this.cboTypeBYear);
            this.gbxTeamcash_TypeB.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxTeamcash_TypeB.GroupImage = null;
            this.gbxTeamcash_TypeB.GroupTitle = "부서별 재정 권한부여";
            this.gbxTeamcash_TypeB.Location = new System.Drawing.Point(1091, 15);
            this.gbxTeamcash_TypeB.Name = "gbxTeamcash_TypeB";
            this.gbxTeamcash_TypeB.Padding = new System.Windows.Forms.Padding(20);
            this.gbxTeamcash_TypeB.PaintGroupBox = false;
            this.gbxTeamcash_TypeB.RoundCorners = 3;
            this.gbxTeamcash_TypeB.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxTeamcash_TypeB.ShadowControl = true;
            this.gbxTeamcash_TypeB.ShadowThickness = 4;
            this.gbxTeamcash_TypeB.Size = new System.Drawing.Size(449, 358);
            this.gbxTeamcash_TypeB.TabIndex = 125;
            this.gbxTeamcash_TypeB.Visible = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(159, 36);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(118, 21);
            this.txtCode.TabIndex = 269;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NumberType;
            this.txtCode.Visible = false;
            // 
            // btnTypeBClose
            // 
            this.btnTypeBClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTypeBClose.BackgroundImage")));
            this.btnTypeBClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTypeBClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnTypeBClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnTypeBClose.FlatAppearance.BorderSize = 0;
            this.btnTypeBClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTypeBClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTypeBClose.ForeColor = System.Drawing.Color.White;
            this.btnTypeBClose.Location = new System.Drawing.Point(357, 313);
            this.btnTypeBClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnTypeBClose.Name = "btnTypeBClose";
            this.btnTypeBClose.Size = new System.Drawing.Size(78, 31);
            this.btnTypeBClose.TabIndex = 268;
            this.btnTypeBClose.Text = "닫기";
            // no piece declares the handler (team cash): this.btnTypeBClose.Click += new System.EventHandler(this.btnTypeBClose_Click);
            // 
            // btnTypeBClear
            // 
            this.btnTypeBClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTypeBClear.BackgroundImage")));
            this.btnTypeBClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTypeBClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnTypeBClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnTypeBClear.FlatAppearance.BorderSize = 0;
            this.btnTypeBClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTypeBClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTypeBClear.ForeColor = System.Drawing.Color.White;
            this.btnTypeBClear.Location = new System.Drawing.Point(271, 313);
            this.btnTypeBClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnTypeBClear.Name = "btnTypeBClear";
            this.btnTypeBClear.Size = new System.Drawing.Size(78, 31);
            this.btnTypeBClear.TabIndex = 267;
            this.btnTypeBClear.Text = "화면지움";
            // no piece declares the handler (team cash): this.btnTypeBClear.Click += new System.EventHandler(this.btnTypeBClear_Click);
            // 
            // btnTypeBDelete
            // 
            this.btnTypeBDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTypeBDelete.BackgroundImage")));
            this.btnTypeBDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTypeBDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnTypeBDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnTypeBDelete.FlatAppearance.BorderSize = 0;
            this.btnTypeBDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTypeBDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTypeBDelete.ForeColor = System.Drawing.Color.White;
            this.btnTypeBDelete.Location = new System.Drawing.Point(185, 313);
            this.btnTypeBDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnTypeBDelete.Name = "btnTypeBDelete";
            this.btnTypeBDelete.Size = new System.Drawing.Size(78, 31);
            this.btnTypeBDelete.TabIndex = 266;
            this.btnTypeBDelete.Text = "삭제";
            // no piece declares the handler (team cash): this.btnTypeBDelete.Click += new System.EventHandler(this.btnTypeBDelete_Click);
            // 
            // btnTypeBModify
            // 
            this.btnTypeBModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTypeBModify.BackgroundImage")));
            this.btnTypeBModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTypeBModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnTypeBModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnTypeBModify.FlatAppearance.BorderSize = 0;
            this.btnTypeBModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTypeBModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTypeBModify.ForeColor = System.Drawing.Color.White;
            this.btnTypeBModify.Location = new System.Drawing.Point(99, 313);
            this.btnTypeBModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnTypeBModify.Name = "btnTypeBModify";
            this.btnTypeBModify.Size = new System.Drawing.Size(78, 31);
            this.btnTypeBModify.TabIndex = 265;
            this.btnTypeBModify.Text = "수정";
            // no piece declares the handler (team cash): this.btnTypeBModify.Click += new System.EventHandler(this.btnTypeBModify_Click);
            // 
            // btnTypeBNew
            // 
            this.btnTypeBNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTypeBNew.BackgroundImage")));
            this.btnTypeBNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTypeBNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnTypeBNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnTypeBNew.FlatAppearance.BorderSize = 0;
            this.btnTypeBNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTypeBNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTypeBNew.ForeColor = System.Drawing.Color.White;
            this.btnTypeBNew.Location = new System.Drawing.Point(13, 313);
            this.btnTypeBNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnTypeBNew.Name = "btnTypeBNew";
            this.btnTypeBNew.Size = new System.Drawing.Size(78, 31);
            this.btnTypeBNew.TabIndex = 264;
            this.btnTypeBNew.Text = "등록";
            // no piece declares the handler (team cash): this.btnTypeBNew.Click += new System.EventHandler(this.btnTypeBNew_Click);
            // 
            // dimodeLabel63
            // 
            this.dimodeLabel63.AutoSize = true;
            this.dimodeLabel63.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel63.Location = new System.Drawing.Point(11, 66);
            this.dimodeLabel63.Name = "dimodeLabel63";
            this.dimodeLabel63.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel63.TabIndex = 263;
            this.dimodeLabel63.Text = "활동내역";
            // 
            // cboCgname3
            // 
            this.cboCgname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname3.FormattingEnabled = true;
            this.cboCgname3.Location = new System.Drawing.Point(272, 63);
            this.cboCgname3.Name = "cboCgname3";
            this.cboCgname3.Size = new System.Drawing.Size(100, 20);
            this.cboCgname3.TabIndex = 262;
            // no piece declares the handler (team cash): this.cboCgname3.SelectedIndexChanged += new System.EventHandler(this.cboCgname3_SelectedIndexChanged);
            // 
            // cboCgname2
            // 
            this.cboCgname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname2.FormattingEnabled = true;
            this.cboCgname2.Location = new System.Drawing.Point(169, 63);
            this.cboCgname2.Name = "cboCgname2";
            this.cboCgname2.Size = new System.Drawing.Size(100, 20);
            this.cboCgname2.TabIndex = 261;
            // no piece declares the handler (team cash): this.cboCgname2.SelectedIndexChanged += new System.EventHandler(this.cboCgname2_SelectedIndexChanged);
            // 
            // cboCgname1
            // 
            this.cboCgname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCgname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCgname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCgname1.FormattingEnabled = true;
            this.cboCgname1.Location = new System.Drawing.Point(67, 63);
            this.cboCgname1.Name = "cboCgname1";
            this.cboCgname1.Size = new System.Drawing.Size(100, 20);
            this.cboCgname1.TabIndex = 260;
            // no piece declares the handler (team cash): this.cboCgname1.SelectedIndexChanged += new System.EventHandler(this.cboCgname1_SelectedIndexChanged);
            // 
            // DvHistoryGroup
            // 
            this.DvHistoryGroup.AllowUserToAddRows = false;
            this.DvHistoryGroup.AllowUserToDeleteRows = false;
            this.DvHistoryGroup.AllowUserToResizeRows = false;
            this.DvHistoryGroup.BackgroundColor = System.Drawing.Color.White;
            this.DvHistoryGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DvHistoryGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryGroup.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryGroup.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvHistoryGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryGroup.Location = new System.Drawing.Point(14, 94);
            this.DvHistoryGroup.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryGroup.MultiSelect = false;
            this.DvHistoryGroup.Name = "DvHistoryGroup";
            this.DvHistoryGroup.ReadOnly = true;
            this.DvHistoryGroup.RowHeadersVisible = false;
            this.DvHistoryGroup.RowTemplate.Height = 23;
            this.DvHistoryGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvHistoryGroup.Size = new System.Drawing.Size(422, 211);
            this.DvHistoryGroup.StandardTab = true;
            this.DvHistoryGroup.TabIndex = 8;
            this.DvHistoryGroup.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryGroup_DataBindingComplete);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(13, 41);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 7;
            this.dimodeLabel9.Text = "항목년도";
            // 
            // cboTypeBYear
            // 
            this.cboTypeBYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTypeBYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTypeBYear.FormattingEnabled = true;
            this.cboTypeBYear.Location = new System.Drawing.Point(66, 37);
            this.cboTypeBYear.Name = "cboTypeBYear";
            this.cboTypeBYear.Size = new System.Drawing.Size(88, 20);
            this.cboTypeBYear.TabIndex = 3;
            // no piece declares the handler (team cash): this.cboTypeBYear.SelectionChangeCommitted += new System.EventHandler(this.cboTypeBYear_SelectedIndexChanged);
            // 
            // DvUserInfo
            // 
            this.DvUserInfo.AllowUserToAddRows = false;
            this.DvUserInfo.AllowUserToDeleteRows = false;
            this.DvUserInfo.AllowUserToResizeRows = false;
            this.DvUserInfo.BackgroundColor = System.Drawing.Color.White;
            this.DvUserInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvUserInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DvUserInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvUserInfo.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvUserInfo.DefaultCellStyle = dataGridViewCellStyle10;
            this.DvUserInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvUserInfo.Location = new System.Drawing.Point(16, 15);
            this.DvUserInfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvUserInfo.MultiSelect = false;
            this.DvUserInfo.Name = "DvUserInfo";
            this.DvUserInfo.ReadOnly = true;
            this.DvUserInfo.RowHeadersVisible = false;
            this.DvUserInfo.RowTemplate.Height = 23;
            this.DvUserInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvUserInfo.Size = new System.Drawing.Size(525, 624);
            this.DvUserInfo.StandardTab = true;
            this.DvUserInfo.TabIndex = 1;
            this.DvUserInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvUserInfo_CellClick);
            // 
            // gbGroupInfo
            // 
            this.gbGroupInfo.BackgroundColor = System.Drawing.Color.White;
            this.gbGroupInfo.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbGroupInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbGroupInfo.BorderColor = System.Drawing.Color.Black;
            this.gbGroupInfo.BorderThickness = 1F;
            this.gbGroupInfo.Controls.Add(this.btnTeamcashSetup_TypeA);
            this.gbGroupInfo.Controls.Add(this.chkIS_TEAMCASH_Only);
            this.gbGroupInfo.Controls.Add(this.btnTeamcashSetup_TypeB);
            this.gbGroupInfo.Controls.Add(this.chkIS_TEAMCASH);
            this.gbGroupInfo.Controls.Add(this.lblFREE2);
            this.gbGroupInfo.Controls.Add(this.bntClearWd);
            this.gbGroupInfo.Controls.Add(this.chkPassword);
            this.gbGroupInfo.Controls.Add(this.chkIS_CASHADMIN);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel3);
            this.gbGroupInfo.Controls.Add(this.comboCVNAME1);
            this.gbGroupInfo.Controls.Add(this.comboCVNAME);
            this.gbGroupInfo.Controls.Add(this.pidCurrentPerson);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel1);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel5);
            this.gbGroupInfo.Controls.Add(this.txtPasswordRe);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel4);
            this.gbGroupInfo.Controls.Add(this.txtPassword);
            this.gbGroupInfo.Controls.Add(this.dimodeLabel2);
            this.gbGroupInfo.Controls.Add(this.txtUserID);
            this.gbGroupInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbGroupInfo.GroupImage = null;
            this.gbGroupInfo.GroupTitle = "사용자 정보(▶영문자, 숫자, 특수문자들을 혼합하여 8자리 이상으로 비밀번호를 설정)";
            this.gbGroupInfo.Location = new System.Drawing.Point(546, 15);
            this.gbGroupInfo.Name = "gbGroupInfo";
            this.gbGroupInfo.Padding = new System.Windows.Forms.Padding(20);
            this.gbGroupInfo.PaintGroupBox = false;
            this.gbGroupInfo.RoundCorners = 3;
            this.gbGroupInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbGroupInfo.ShadowControl = true;
            this.gbGroupInfo.ShadowThickness = 4;
            this.gbGroupInfo.Size = new System.Drawing.Size(524, 202);
            this.gbGroupInfo.TabIndex = 0;
            // 
            // btnTeamcashSetup_TypeA
            // 
            this.btnTeamcashSetup_TypeA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTeamcashSetup_TypeA.BackgroundImage")));
            this.btnTeamcashSetup_TypeA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTeamcashSetup_TypeA.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.SecondaryStyle;
            this.btnTeamcashSetup_TypeA.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnTeamcashSetup_TypeA.FlatAppearance.BorderSize = 0;
            this.btnTeamcashSetup_TypeA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeamcashSetup_TypeA.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTeamcashSetup_TypeA.ForeColor = System.Drawing.Color.White;
            this.btnTeamcashSetup_TypeA.Location = new System.Drawing.Point(410, 157);
            this.btnTeamcashSetup_TypeA.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnTeamcashSetup_TypeA.Name = "btnTeamcashSetup_TypeA";
            this.btnTeamcashSetup_TypeA.Size = new System.Drawing.Size(75, 23);
            this.btnTeamcashSetup_TypeA.TabIndex = 285;
            this.btnTeamcashSetup_TypeA.Text = "설정";
            this.btnTeamcashSetup_TypeA.Visible = false;
            // no piece declares the handler (team cash): this.btnTeamcashSetup_TypeA.Click += new System.EventHandler(this.btnRangeCashSetup1_Click);
            // 
            // chkIS_TEAMCASH_Only
            // 
            this.chkIS_TEAMCASH_Only.AutoSize = true;
            this.chkIS_TEAMCASH_Only.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_TEAMCASH_Only.CheckedByNumber = 0;
            this.chkIS_TEAMCASH_Only.CheckedByStar = "";
            this.chkIS_TEAMCASH_Only.CheckedByYN = "N";
            this.chkIS_TEAMCASH_Only.Location = new System.Drawing.Point(288, 183);
            this.chkIS_TEAMCASH_Only.Name = "chkIS_TEAMCASH_Only";
            this.chkIS_TEAMCASH_Only.Size = new System.Drawing.Size(128, 16);
            this.chkIS_TEAMCASH_Only.TabIndex = 284;
            this.chkIS_TEAMCASH_Only.Text = "부서별 재정만 사용";
            this.chkIS_TEAMCASH_Only.UseVisualStyleBackColor = true;
            this.chkIS_TEAMCASH_Only.Visible = false;
            // 
            // btnTeamcashSetup_TypeB
            // 
            this.btnTeamcashSetup_TypeB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTeamcashSetup_TypeB.BackgroundImage")));
            this.btnTeamcashSetup_TypeB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTeamcashSetup_TypeB.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.SecondaryStyle;
            this.btnTeamcashSetup_TypeB.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnTeamcashSetup_TypeB.FlatAppearance.BorderSize = 0;
            this.btnTeamcashSetup_TypeB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeamcashSetup_TypeB.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTeamcashSetup_TypeB.ForeColor = System.Drawing.Color.White;
            this.btnTeamcashSetup_TypeB.Location = new System.Drawing.Point(288, 110);
            this.btnTeamcashSetup_TypeB.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnTeamcashSetup_TypeB.Name = "btnTeamcashSetup_TypeB";
            this.btnTeamcashSetup_TypeB.Size = new System.Drawing.Size(75, 23);
            this.btnTeamcashSetup_TypeB.TabIndex = 125;
            this.btnTeamcashSetup_TypeB.Text = "활동등록";
            this.btnTeamcashSetup_TypeB.Visible = false;
            this.btnTeamcashSetup_TypeB.Click += new System.EventHandler(this.btnTeamcashSetup_TypeB_Click);
            // 
            // chkIS_TEAMCASH
            // 
            this.chkIS_TEAMCASH.AutoSize = true;
            this.chkIS_TEAMCASH.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_TEAMCASH.CheckedByNumber = 0;
            this.chkIS_TEAMCASH.CheckedByStar = "";
            this.chkIS_TEAMCASH.CheckedByYN = "N";
            this.chkIS_TEAMCASH.Location = new System.Drawing.Point(288, 161);
            this.chkIS_TEAMCASH.Name = "chkIS_TEAMCASH";
            this.chkIS_TEAMCASH.Size = new System.Drawing.Size(116, 16);
            this.chkIS_TEAMCASH.TabIndex = 283;
            this.chkIS_TEAMCASH.Text = "부서별 재정 사용";
            this.chkIS_TEAMCASH.UseVisualStyleBackColor = true;
            this.chkIS_TEAMCASH.Visible = false;
            // no piece declares the handler (team cash): this.chkIS_TEAMCASH.CheckedChanged += new System.EventHandler(this.IS_TEAMCASH_CheckedChanged);
            // 
            // lblFREE2
            // 
            this.lblFREE2.BackColor = System.Drawing.Color.MistyRose;
            this.lblFREE2.Location = new System.Drawing.Point(198, 94);
            this.lblFREE2.Name = "lblFREE2";
            this.lblFREE2.Size = new System.Drawing.Size(219, 12);
            this.lblFREE2.TabIndex = 282;
            this.lblFREE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bntClearWd
            // 
            this.bntClearWd.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.bntClearWd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.bntClearWd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bntClearWd.Location = new System.Drawing.Point(302, 58);
            this.bntClearWd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.bntClearWd.Name = "bntClearWd";
            this.bntClearWd.Size = new System.Drawing.Size(82, 31);
            this.bntClearWd.TabIndex = 281;
            this.bntClearWd.Text = "암호삭제";
            this.bntClearWd.Visible = false;
            this.bntClearWd.Click += new System.EventHandler(this.bntClearWd_Click);
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.BackColor = System.Drawing.Color.Transparent;
            this.chkPassword.CheckedByNumber = 0;
            this.chkPassword.CheckedByStar = "";
            this.chkPassword.CheckedByYN = "N";
            this.chkPassword.Location = new System.Drawing.Point(196, 66);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(100, 16);
            this.chkPassword.TabIndex = 2;
            this.chkPassword.TabStop = false;
            this.chkPassword.Text = "비밀번호 변경";
            this.chkPassword.UseVisualStyleBackColor = true;
            // 
            // chkIS_CASHADMIN
            // 
            this.chkIS_CASHADMIN.AutoSize = true;
            this.chkIS_CASHADMIN.BackColor = System.Drawing.Color.Transparent;
            this.chkIS_CASHADMIN.CheckedByNumber = 0;
            this.chkIS_CASHADMIN.CheckedByStar = "";
            this.chkIS_CASHADMIN.CheckedByYN = "N";
            this.chkIS_CASHADMIN.Location = new System.Drawing.Point(288, 139);
            this.chkIS_CASHADMIN.Name = "chkIS_CASHADMIN";
            this.chkIS_CASHADMIN.Size = new System.Drawing.Size(108, 16);
            this.chkIS_CASHADMIN.TabIndex = 8;
            this.chkIS_CASHADMIN.Text = "재정관리자권한";
            this.chkIS_CASHADMIN.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(54, 173);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel3.TabIndex = 13;
            this.dimodeLabel3.Text = "직분2";
            // 
            // comboCVNAME1
            // 
            this.comboCVNAME1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCVNAME1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCVNAME1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCVNAME1.FormattingEnabled = true;
            this.comboCVNAME1.Location = new System.Drawing.Point(90, 170);
            this.comboCVNAME1.Name = "comboCVNAME1";
            this.comboCVNAME1.Size = new System.Drawing.Size(150, 20);
            this.comboCVNAME1.TabIndex = 7;
            // 
            // comboCVNAME
            // 
            this.comboCVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCVNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCVNAME.FormattingEnabled = true;
            this.comboCVNAME.Location = new System.Drawing.Point(90, 144);
            this.comboCVNAME.Name = "comboCVNAME";
            this.comboCVNAME.Size = new System.Drawing.Size(150, 20);
            this.comboCVNAME.TabIndex = 6;
            // 
            // pidCurrentPerson
            // 
            this.pidCurrentPerson.BackColor = System.Drawing.Color.Transparent;
            this.pidCurrentPerson.EnabledNameBox = true;
            this.pidCurrentPerson.LabelText = "교번";
            this.pidCurrentPerson.Location = new System.Drawing.Point(39, 117);
            this.pidCurrentPerson.Name = "pidCurrentPerson";
            this.pidCurrentPerson.Size = new System.Drawing.Size(201, 21);
            this.pidCurrentPerson.SubTextName = "";
            this.pidCurrentPerson.SubTextNameBoxSize = 95;
            this.pidCurrentPerson.SubTextPID = "";
            this.pidCurrentPerson.TabIndex = 5;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(54, 147);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel1.TabIndex = 6;
            this.dimodeLabel1.Text = "직분1";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(12, 94);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel5.TabIndex = 6;
            this.dimodeLabel5.Text = "비밀번호확인";
            // 
            // txtPasswordRe
            // 
            this.txtPasswordRe.BackColor = System.Drawing.SystemColors.Window;
            this.txtPasswordRe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPasswordRe.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtPasswordRe.Location = new System.Drawing.Point(90, 90);
            this.txtPasswordRe.Name = "txtPasswordRe";
            this.txtPasswordRe.Size = new System.Drawing.Size(100, 21);
            this.txtPasswordRe.TabIndex = 3;
            this.txtPasswordRe.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.KorType;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(36, 67);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 6;
            this.dimodeLabel4.Text = "비밀번호";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtPassword.Location = new System.Drawing.Point(90, 63);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 21);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.KorType;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(33, 40);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel2.TabIndex = 6;
            this.dimodeLabel2.Text = "사용자 ID";
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserID.Location = new System.Drawing.Point(90, 36);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(100, 21);
            this.txtUserID.TabIndex = 0;
            this.txtUserID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.EngType;
            // 
            // lblWorship
            // 
            this.lblWorship.AutoSize = true;
            this.lblWorship.BackColor = System.Drawing.Color.Transparent;
            this.lblWorship.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWorship.Location = new System.Drawing.Point(680, 579);
            this.lblWorship.Name = "lblWorship";
            this.lblWorship.Size = new System.Drawing.Size(203, 12);
            this.lblWorship.TabIndex = 124;
            this.lblWorship.Text = "예배권한 (해당 예배만 권한 부여 됨)";
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(546, 608);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 31);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "등록";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(890, 575);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(131, 20);
            this.comboPart.TabIndex = 123;
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(634, 608);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(78, 31);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "수정";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnEtcNewGroup
            // 
            this.btnEtcNewGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEtcNewGroup.BackgroundImage")));
            this.btnEtcNewGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEtcNewGroup.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnEtcNewGroup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnEtcNewGroup.FlatAppearance.BorderSize = 0;
            this.btnEtcNewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtcNewGroup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEtcNewGroup.ForeColor = System.Drawing.Color.White;
            this.btnEtcNewGroup.Location = new System.Drawing.Point(546, 570);
            this.btnEtcNewGroup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnEtcNewGroup.Name = "btnEtcNewGroup";
            this.btnEtcNewGroup.Size = new System.Drawing.Size(128, 31);
            this.btnEtcNewGroup.TabIndex = 9;
            this.btnEtcNewGroup.Text = "특별재정권한부여";
            this.btnEtcNewGroup.Click += new System.EventHandler(this.btnEtcNewGroup_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(718, 608);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(78, 31);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnNewGroupMenu);
            this.dimodeGroupBox2.Controls.Add(this.btnNewGroup);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.comboGROUPNAME);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "재정 그룹권한 부여";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(546, 454);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(523, 110);
            this.dimodeGroupBox2.TabIndex = 2;
            // 
            // btnNewGroupMenu
            // 
            this.btnNewGroupMenu.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnNewGroupMenu.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnNewGroupMenu.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewGroupMenu.Location = new System.Drawing.Point(160, 67);
            this.btnNewGroupMenu.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnNewGroupMenu.Name = "btnNewGroupMenu";
            this.btnNewGroupMenu.Size = new System.Drawing.Size(128, 31);
            this.btnNewGroupMenu.TabIndex = 2;
            this.btnNewGroupMenu.Text = "그룹별 권한관리";
            this.btnNewGroupMenu.Click += new System.EventHandler(this.btnNewGroupMenu_Click);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnNewGroup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Remove;
            this.btnNewGroup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewGroup.Location = new System.Drawing.Point(26, 67);
            this.btnNewGroup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(128, 31);
            this.btnNewGroup.TabIndex = 1;
            this.btnNewGroup.Text = "그룹관리";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(31, 42);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 9;
            this.dimodeLabel7.Text = "그룹명칭";
            // 
            // comboGROUPNAME
            // 
            this.comboGROUPNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGROUPNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGROUPNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGROUPNAME.FormattingEnabled = true;
            this.comboGROUPNAME.Location = new System.Drawing.Point(90, 39);
            this.comboGROUPNAME.Name = "comboGROUPNAME";
            this.comboGROUPNAME.Size = new System.Drawing.Size(117, 20);
            this.comboGROUPNAME.TabIndex = 0;
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(804, 608);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(78, 31);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gbAuthorityCashList
            // 
            this.gbAuthorityCashList.BackgroundColor = System.Drawing.Color.White;
            this.gbAuthorityCashList.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbAuthorityCashList.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbAuthorityCashList.BorderColor = System.Drawing.Color.Black;
            this.gbAuthorityCashList.BorderThickness = 1F;
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right20);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right19);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right18);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right17);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right16);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right15);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right14);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right13);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right12);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right11);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlistAll);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right9);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right7);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right5);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right3);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right1);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right10);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right8);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right6);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right4);
            this.gbAuthorityCashList.Controls.Add(this.chkCashlist_right2);
            this.gbAuthorityCashList.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbAuthorityCashList.GroupImage = null;
            this.gbAuthorityCashList.GroupTitle = "재정종류별 권한";
            this.gbAuthorityCashList.Location = new System.Drawing.Point(546, 223);
            this.gbAuthorityCashList.Name = "gbAuthorityCashList";
            this.gbAuthorityCashList.Padding = new System.Windows.Forms.Padding(20);
            this.gbAuthorityCashList.PaintGroupBox = false;
            this.gbAuthorityCashList.RoundCorners = 3;
            this.gbAuthorityCashList.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbAuthorityCashList.ShadowControl = true;
            this.gbAuthorityCashList.ShadowThickness = 4;
            this.gbAuthorityCashList.Size = new System.Drawing.Size(523, 225);
            this.gbAuthorityCashList.TabIndex = 1;
            // 
            // chkCashlist_right20
            // 
            this.chkCashlist_right20.AutoSize = true;
            this.chkCashlist_right20.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right20.CheckedByNumber = 0;
            this.chkCashlist_right20.CheckedByStar = "";
            this.chkCashlist_right20.CheckedByYN = "N";
            this.chkCashlist_right20.Location = new System.Drawing.Point(151, 173);
            this.chkCashlist_right20.Name = "chkCashlist_right20";
            this.chkCashlist_right20.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right20.TabIndex = 20;
            this.chkCashlist_right20.Text = "헌금20";
            this.chkCashlist_right20.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right19
            // 
            this.chkCashlist_right19.AutoSize = true;
            this.chkCashlist_right19.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right19.CheckedByNumber = 0;
            this.chkCashlist_right19.CheckedByStar = "";
            this.chkCashlist_right19.CheckedByYN = "N";
            this.chkCashlist_right19.Location = new System.Drawing.Point(26, 173);
            this.chkCashlist_right19.Name = "chkCashlist_right19";
            this.chkCashlist_right19.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right19.TabIndex = 19;
            this.chkCashlist_right19.Text = "헌금19";
            this.chkCashlist_right19.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right18
            // 
            this.chkCashlist_right18.AutoSize = true;
            this.chkCashlist_right18.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right18.CheckedByNumber = 0;
            this.chkCashlist_right18.CheckedByStar = "";
            this.chkCashlist_right18.CheckedByYN = "N";
            this.chkCashlist_right18.Location = new System.Drawing.Point(274, 151);
            this.chkCashlist_right18.Name = "chkCashlist_right18";
            this.chkCashlist_right18.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right18.TabIndex = 18;
            this.chkCashlist_right18.Text = "헌금18";
            this.chkCashlist_right18.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right17
            // 
            this.chkCashlist_right17.AutoSize = true;
            this.chkCashlist_right17.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right17.CheckedByNumber = 0;
            this.chkCashlist_right17.CheckedByStar = "";
            this.chkCashlist_right17.CheckedByYN = "N";
            this.chkCashlist_right17.Location = new System.Drawing.Point(151, 151);
            this.chkCashlist_right17.Name = "chkCashlist_right17";
            this.chkCashlist_right17.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right17.TabIndex = 17;
            this.chkCashlist_right17.Text = "헌금17";
            this.chkCashlist_right17.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right16
            // 
            this.chkCashlist_right16.AutoSize = true;
            this.chkCashlist_right16.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right16.CheckedByNumber = 0;
            this.chkCashlist_right16.CheckedByStar = "";
            this.chkCashlist_right16.CheckedByYN = "N";
            this.chkCashlist_right16.Location = new System.Drawing.Point(26, 151);
            this.chkCashlist_right16.Name = "chkCashlist_right16";
            this.chkCashlist_right16.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right16.TabIndex = 16;
            this.chkCashlist_right16.Text = "헌금16";
            this.chkCashlist_right16.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right15
            // 
            this.chkCashlist_right15.AutoSize = true;
            this.chkCashlist_right15.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right15.CheckedByNumber = 0;
            this.chkCashlist_right15.CheckedByStar = "";
            this.chkCashlist_right15.CheckedByYN = "N";
            this.chkCashlist_right15.Location = new System.Drawing.Point(274, 129);
            this.chkCashlist_right15.Name = "chkCashlist_right15";
            this.chkCashlist_right15.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right15.TabIndex = 15;
            this.chkCashlist_right15.Text = "헌금15";
            this.chkCashlist_right15.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right14
            // 
            this.chkCashlist_right14.AutoSize = true;
            this.chkCashlist_right14.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right14.CheckedByNumber = 0;
            this.chkCashlist_right14.CheckedByStar = "";
            this.chkCashlist_right14.CheckedByYN = "N";
            this.chkCashlist_right14.Location = new System.Drawing.Point(151, 129);
            this.chkCashlist_right14.Name = "chkCashlist_right14";
            this.chkCashlist_right14.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right14.TabIndex = 14;
            this.chkCashlist_right14.Text = "헌금14";
            this.chkCashlist_right14.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right13
            // 
            this.chkCashlist_right13.AutoSize = true;
            this.chkCashlist_right13.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right13.CheckedByNumber = 0;
            this.chkCashlist_right13.CheckedByStar = "";
            this.chkCashlist_right13.CheckedByYN = "N";
            this.chkCashlist_right13.Location = new System.Drawing.Point(26, 129);
            this.chkCashlist_right13.Name = "chkCashlist_right13";
            this.chkCashlist_right13.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right13.TabIndex = 13;
            this.chkCashlist_right13.Text = "헌금13";
            this.chkCashlist_right13.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right12
            // 
            this.chkCashlist_right12.AutoSize = true;
            this.chkCashlist_right12.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right12.CheckedByNumber = 0;
            this.chkCashlist_right12.CheckedByStar = "";
            this.chkCashlist_right12.CheckedByYN = "N";
            this.chkCashlist_right12.Location = new System.Drawing.Point(274, 107);
            this.chkCashlist_right12.Name = "chkCashlist_right12";
            this.chkCashlist_right12.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right12.TabIndex = 12;
            this.chkCashlist_right12.Text = "헌금12";
            this.chkCashlist_right12.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right11
            // 
            this.chkCashlist_right11.AutoSize = true;
            this.chkCashlist_right11.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right11.CheckedByNumber = 0;
            this.chkCashlist_right11.CheckedByStar = "";
            this.chkCashlist_right11.CheckedByYN = "N";
            this.chkCashlist_right11.Location = new System.Drawing.Point(151, 107);
            this.chkCashlist_right11.Name = "chkCashlist_right11";
            this.chkCashlist_right11.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right11.TabIndex = 11;
            this.chkCashlist_right11.Text = "헌금11";
            this.chkCashlist_right11.UseVisualStyleBackColor = true;
            // 
            // chkCashlistAll
            // 
            this.chkCashlistAll.AutoSize = true;
            this.chkCashlistAll.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlistAll.CheckedByNumber = 0;
            this.chkCashlistAll.CheckedByStar = "";
            this.chkCashlistAll.CheckedByYN = "N";
            this.chkCashlistAll.Location = new System.Drawing.Point(26, 195);
            this.chkCashlistAll.Name = "chkCashlistAll";
            this.chkCashlistAll.Size = new System.Drawing.Size(96, 16);
            this.chkCashlistAll.TabIndex = 10;
            this.chkCashlistAll.Text = "모든헌금체크";
            this.chkCashlistAll.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right9
            // 
            this.chkCashlist_right9.AutoSize = true;
            this.chkCashlist_right9.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right9.CheckedByNumber = 0;
            this.chkCashlist_right9.CheckedByStar = "";
            this.chkCashlist_right9.CheckedByYN = "N";
            this.chkCashlist_right9.Location = new System.Drawing.Point(274, 85);
            this.chkCashlist_right9.Name = "chkCashlist_right9";
            this.chkCashlist_right9.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right9.TabIndex = 8;
            this.chkCashlist_right9.Text = "헌금9";
            this.chkCashlist_right9.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right7
            // 
            this.chkCashlist_right7.AutoSize = true;
            this.chkCashlist_right7.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right7.CheckedByNumber = 0;
            this.chkCashlist_right7.CheckedByStar = "";
            this.chkCashlist_right7.CheckedByYN = "N";
            this.chkCashlist_right7.Location = new System.Drawing.Point(26, 85);
            this.chkCashlist_right7.Name = "chkCashlist_right7";
            this.chkCashlist_right7.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right7.TabIndex = 6;
            this.chkCashlist_right7.Text = "헌금7";
            this.chkCashlist_right7.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right5
            // 
            this.chkCashlist_right5.AutoSize = true;
            this.chkCashlist_right5.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right5.CheckedByNumber = 0;
            this.chkCashlist_right5.CheckedByStar = "";
            this.chkCashlist_right5.CheckedByYN = "N";
            this.chkCashlist_right5.Location = new System.Drawing.Point(151, 63);
            this.chkCashlist_right5.Name = "chkCashlist_right5";
            this.chkCashlist_right5.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right5.TabIndex = 4;
            this.chkCashlist_right5.Text = "헌금5";
            this.chkCashlist_right5.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right3
            // 
            this.chkCashlist_right3.AutoSize = true;
            this.chkCashlist_right3.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right3.CheckedByNumber = 0;
            this.chkCashlist_right3.CheckedByStar = "";
            this.chkCashlist_right3.CheckedByYN = "N";
            this.chkCashlist_right3.Location = new System.Drawing.Point(274, 41);
            this.chkCashlist_right3.Name = "chkCashlist_right3";
            this.chkCashlist_right3.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right3.TabIndex = 2;
            this.chkCashlist_right3.Text = "헌금3";
            this.chkCashlist_right3.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right1
            // 
            this.chkCashlist_right1.AutoSize = true;
            this.chkCashlist_right1.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right1.CheckedByNumber = 0;
            this.chkCashlist_right1.CheckedByStar = "";
            this.chkCashlist_right1.CheckedByYN = "N";
            this.chkCashlist_right1.Location = new System.Drawing.Point(26, 41);
            this.chkCashlist_right1.Name = "chkCashlist_right1";
            this.chkCashlist_right1.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right1.TabIndex = 0;
            this.chkCashlist_right1.Text = "헌금1";
            this.chkCashlist_right1.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right10
            // 
            this.chkCashlist_right10.AutoSize = true;
            this.chkCashlist_right10.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right10.CheckedByNumber = 0;
            this.chkCashlist_right10.CheckedByStar = "";
            this.chkCashlist_right10.CheckedByYN = "N";
            this.chkCashlist_right10.Location = new System.Drawing.Point(26, 107);
            this.chkCashlist_right10.Name = "chkCashlist_right10";
            this.chkCashlist_right10.Size = new System.Drawing.Size(60, 16);
            this.chkCashlist_right10.TabIndex = 9;
            this.chkCashlist_right10.Text = "헌금10";
            this.chkCashlist_right10.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right8
            // 
            this.chkCashlist_right8.AutoSize = true;
            this.chkCashlist_right8.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right8.CheckedByNumber = 0;
            this.chkCashlist_right8.CheckedByStar = "";
            this.chkCashlist_right8.CheckedByYN = "N";
            this.chkCashlist_right8.Location = new System.Drawing.Point(151, 85);
            this.chkCashlist_right8.Name = "chkCashlist_right8";
            this.chkCashlist_right8.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right8.TabIndex = 7;
            this.chkCashlist_right8.Text = "헌금8";
            this.chkCashlist_right8.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right6
            // 
            this.chkCashlist_right6.AutoSize = true;
            this.chkCashlist_right6.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right6.CheckedByNumber = 0;
            this.chkCashlist_right6.CheckedByStar = "";
            this.chkCashlist_right6.CheckedByYN = "N";
            this.chkCashlist_right6.Location = new System.Drawing.Point(274, 63);
            this.chkCashlist_right6.Name = "chkCashlist_right6";
            this.chkCashlist_right6.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right6.TabIndex = 5;
            this.chkCashlist_right6.Text = "헌금6";
            this.chkCashlist_right6.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right4
            // 
            this.chkCashlist_right4.AutoSize = true;
            this.chkCashlist_right4.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right4.CheckedByNumber = 0;
            this.chkCashlist_right4.CheckedByStar = "";
            this.chkCashlist_right4.CheckedByYN = "N";
            this.chkCashlist_right4.Location = new System.Drawing.Point(26, 63);
            this.chkCashlist_right4.Name = "chkCashlist_right4";
            this.chkCashlist_right4.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right4.TabIndex = 3;
            this.chkCashlist_right4.Text = "헌금4";
            this.chkCashlist_right4.UseVisualStyleBackColor = true;
            // 
            // chkCashlist_right2
            // 
            this.chkCashlist_right2.AutoSize = true;
            this.chkCashlist_right2.BackColor = System.Drawing.Color.Transparent;
            this.chkCashlist_right2.CheckedByNumber = 0;
            this.chkCashlist_right2.CheckedByStar = "";
            this.chkCashlist_right2.CheckedByYN = "N";
            this.chkCashlist_right2.Location = new System.Drawing.Point(151, 41);
            this.chkCashlist_right2.Name = "chkCashlist_right2";
            this.chkCashlist_right2.Size = new System.Drawing.Size(54, 16);
            this.chkCashlist_right2.TabIndex = 1;
            this.chkCashlist_right2.Text = "헌금2";
            this.chkCashlist_right2.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GeneralStyle;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(890, 608);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 31);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 사용자관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1082, 666);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "사용자관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사용자 관리";
            this.Load += new System.EventHandler(this.사용자관리_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodePanel1, 0);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodeGroupBoxEtc.ResumeLayout(false);
            this.dimodeGroupBoxEtc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvEtcinfo)).EndInit();
            this.gbxRangeCash.ResumeLayout(false);
            this.gbxRangeCash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCASHList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRangeCashUseSectionList)).EndInit();
            this.gbxTeamcash_TypeB.ResumeLayout(false);
            this.gbxTeamcash_TypeB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvUserInfo)).EndInit();
            this.gbGroupInfo.ResumeLayout(false);
            this.gbGroupInfo.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.gbAuthorityCashList.ResumeLayout(false);
            this.gbAuthorityCashList.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
