namespace BraneVex.Forms.설치
{
    partial class 항목별금액기록설정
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(항목별금액기록설정));
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.chk0000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txt000 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill2 = new IxveNix.Win.Controls.DimodeGroupBoxFill();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.radioMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.dimodeGroupBoxFill2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxFill2);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(722, 634);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(95, 29);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 110;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.Location = new System.Drawing.Point(60, 32);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 12);
            this.lblYear.TabIndex = 111;
            this.lblYear.Text = "년도";
            // 
            // chk0000
            // 
            this.chk0000.AutoSize = true;
            this.chk0000.BackColor = System.Drawing.Color.Transparent;
            this.chk0000.CheckedByStar = "";
            this.chk0000.CheckedByYN = "N";
            this.chk0000.Location = new System.Drawing.Point(333, 135);
            this.chk0000.Name = "chk0000";
            this.chk0000.Size = new System.Drawing.Size(60, 16);
            this.chk0000.TabIndex = 180;
            this.chk0000.TabStop = false;
            this.chk0000.Text = "만단위";
            this.chk0000.UseVisualStyleBackColor = true;
            this.chk0000.CheckedChanged += new System.EventHandler(this.chk0000_CheckedChanged);
            // 
            // chk000
            // 
            this.chk000.AutoSize = true;
            this.chk000.BackColor = System.Drawing.Color.Transparent;
            this.chk000.CheckedByStar = "";
            this.chk000.CheckedByYN = "N";
            this.chk000.Location = new System.Drawing.Point(273, 135);
            this.chk000.Name = "chk000";
            this.chk000.Size = new System.Drawing.Size(60, 16);
            this.chk000.TabIndex = 177;
            this.chk000.TabStop = false;
            this.chk000.Text = "천단위";
            this.chk000.UseVisualStyleBackColor = true;
            this.chk000.CheckedChanged += new System.EventHandler(this.chk000_CheckedChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(60, 136);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 179;
            this.dimodeLabel7.Text = "금액";
            // 
            // txt000
            // 
            this.txt000.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000.Location = new System.Drawing.Point(211, 133);
            this.txt000.MaxLength = 8;
            this.txt000.Name = "txt000";
            this.txt000.ReadOnly = true;
            this.txt000.Size = new System.Drawing.Size(36, 21);
            this.txt000.TabIndex = 176;
            this.txt000.TabStop = false;
            this.txt000.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(95, 133);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(115, 21);
            this.txtMoney.TabIndex = 175;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Money;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(43, 114);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(46, 12);
            this.dimodeLabel6.TabIndex = 178;
            this.dimodeLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.LightYellow;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(192, 109);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 21);
            this.txtId.TabIndex = 174;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Money;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtId_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(95, 109);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 173;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Money;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.White;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdData.Location = new System.Drawing.Point(11, 180);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(699, 443);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 181;
            this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellClick);
            // 
            // dimodeGroupBoxFill2
            // 
            this.dimodeGroupBoxFill2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.dimodeGroupBoxFill2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxFill2.BorderThickness = 1F;
            this.dimodeGroupBoxFill2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtIosection);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill2.Controls.Add(this.btnReference);
            this.dimodeGroupBoxFill2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill2.Controls.Add(this.radioMoney);
            this.dimodeGroupBoxFill2.Controls.Add(this.radioName);
            this.dimodeGroupBoxFill2.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill2.Controls.Add(this.chk0000);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblYear);
            this.dimodeGroupBoxFill2.Controls.Add(this.chk000);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill2.Controls.Add(this.txt000);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtId);
            this.dimodeGroupBoxFill2.Controls.Add(this.txtMoney);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.GroupImage = null;
            this.dimodeGroupBoxFill2.GroupTitle = "설정패널";
            this.dimodeGroupBoxFill2.Location = new System.Drawing.Point(11, 8);
            this.dimodeGroupBoxFill2.Name = "dimodeGroupBoxFill2";
            this.dimodeGroupBoxFill2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxFill2.PaintGroupBox = false;
            this.dimodeGroupBoxFill2.RoundCorners = 1;
            this.dimodeGroupBoxFill2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxFill2.ShadowControl = false;
            this.dimodeGroupBoxFill2.ShadowThickness = 3;
            this.dimodeGroupBoxFill2.Size = new System.Drawing.Size(617, 167);
            this.dimodeGroupBoxFill2.TabIndex = 182;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(441, 22);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(59, 27);
            this.comboInputCodeSearch.TabIndex = 229;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(95, 82);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(499, 21);
            this.txtIosection.TabIndex = 228;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(19, 86);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 227;
            this.dimodeLabel2.Text = "수입항목";
            this.dimodeLabel2.Visible = false;
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Rounded;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(11, 55);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 226;
            this.btnReference.Text = "  코드(F1)";
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(95, 55);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(405, 20);
            this.comboInputCode.TabIndex = 225;
            this.comboInputCode.MouseLeave += new System.EventHandler(this.comboInputCode_MouseLeave);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(506, 54);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 224;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BlueOval;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(189, 27);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(106, 23);
            this.btnRangeSearch.TabIndex = 189;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // radioMoney
            // 
            this.radioMoney.AutoSize = true;
            this.radioMoney.BackColor = System.Drawing.Color.Transparent;
            this.radioMoney.Checked = true;
            this.radioMoney.Location = new System.Drawing.Point(253, 137);
            this.radioMoney.Name = "radioMoney";
            this.radioMoney.Size = new System.Drawing.Size(14, 13);
            this.radioMoney.TabIndex = 182;
            this.radioMoney.TabStop = true;
            this.radioMoney.UseVisualStyleBackColor = true;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.Location = new System.Drawing.Point(253, 113);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(14, 13);
            this.radioName.TabIndex = 181;
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BlueRound;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(635, 152);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 188;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BlueRound;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(634, 117);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 187;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BlueRound;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(634, 53);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 185;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BlueRound;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(634, 85);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 184;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BlueRound;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(634, 21);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 183;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 항목별금액기록설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 634);
            this.Name = "항목별금액기록설정";
            this.Text = "항목별 교인 금액 기록설정";
            this.Load += new System.EventHandler(this.항목별금액기록설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.dimodeGroupBoxFill2.ResumeLayout(false);
            this.dimodeGroupBoxFill2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
