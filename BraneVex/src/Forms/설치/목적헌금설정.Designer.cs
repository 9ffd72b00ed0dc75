namespace BraneVex.Forms.설치
{
    partial class 목적헌금설정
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(목적헌금설정));
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeComboBox1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCoName2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCoName1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCoCode2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCoCode1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Star = new IxveNix.Win.Controls.DimodeButton();
            this.dvSubDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.btnReference1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSubDef)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.닫기);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvSubDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Star);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Delete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1New);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(620, 543);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.btnReference1);
            this.gbLv1.Controls.Add(this.btnReference);
            this.gbLv1.Controls.Add(this.dimodeComboBox1);
            this.gbLv1.Controls.Add(this.comboInputCodeSearch);
            this.gbLv1.Controls.Add(this.btnClear);
            this.gbLv1.Controls.Add(this.btnSearch);
            this.gbLv1.Controls.Add(this.txtEtc);
            this.gbLv1.Controls.Add(this.dimodeLabel3);
            this.gbLv1.Controls.Add(this.txtCoName2);
            this.gbLv1.Controls.Add(this.txtCoName1);
            this.gbLv1.Controls.Add(this.txtCoCode2);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.comboYear);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtCoCode1);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "설정 정보";
            this.gbLv1.Location = new System.Drawing.Point(5, 7);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(451, 169);
            this.gbLv1.TabIndex = 53;
            // 
            // dimodeComboBox1
            // 
            this.dimodeComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox1.FormattingEnabled = true;
            this.dimodeComboBox1.Location = new System.Drawing.Point(131, 140);
            this.dimodeComboBox1.Name = "dimodeComboBox1";
            this.dimodeComboBox1.Size = new System.Drawing.Size(35, 27);
            this.dimodeComboBox1.TabIndex = 9;
            this.dimodeComboBox1.Text = "검색용도임";
            this.dimodeComboBox1.Visible = false;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(90, 140);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(35, 27);
            this.comboInputCodeSearch.TabIndex = 8;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            this.comboInputCodeSearch.SelectedIndexChanged += new System.EventHandler(this.comboInputCodeSearch_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(277, 34);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(61, 22);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(214, 34);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(61, 22);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Location = new System.Drawing.Point(90, 113);
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(265, 21);
            this.txtEtc.TabIndex = 7;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(55, 116);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 15;
            this.dimodeLabel3.Text = "비고";
            // 
            // txtCoName2
            // 
            this.txtCoName2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoName2.Location = new System.Drawing.Point(152, 86);
            this.txtCoName2.Name = "txtCoName2";
            this.txtCoName2.Size = new System.Drawing.Size(203, 21);
            this.txtCoName2.TabIndex = 5;
            this.txtCoName2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCoName1
            // 
            this.txtCoName1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoName1.Location = new System.Drawing.Point(152, 60);
            this.txtCoName1.Name = "txtCoName1";
            this.txtCoName1.Size = new System.Drawing.Size(203, 21);
            this.txtCoName1.TabIndex = 2;
            this.txtCoName1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCoName1.TextChanged += new System.EventHandler(this.txtCodeName_TextChanged);
            // 
            // txtCoCode2
            // 
            this.txtCoCode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txtCoCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoCode2.Location = new System.Drawing.Point(90, 86);
            this.txtCoCode2.MaxLength = 9;
            this.txtCoCode2.Name = "txtCoCode2";
            this.txtCoCode2.Size = new System.Drawing.Size(61, 21);
            this.txtCoCode2.TabIndex = 4;
            this.txtCoCode2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCoCode2.TextChanged += new System.EventHandler(this.txtSubCode_TextChanged);
            this.txtCoCode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubCode_KeyPress);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(31, 90);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 11;
            this.dimodeLabel1.Text = "지출항목";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(89, 34);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(121, 20);
            this.comboYear.TabIndex = 0;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(31, 64);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 9;
            this.dimodeLabel2.Text = "수입항목";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(31, 37);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 7;
            this.dimodeLabel4.Text = "회계년도";
            // 
            // txtCoCode1
            // 
            this.txtCoCode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txtCoCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoCode1.Location = new System.Drawing.Point(90, 60);
            this.txtCoCode1.MaxLength = 9;
            this.txtCoCode1.Name = "txtCoCode1";
            this.txtCoCode1.Size = new System.Drawing.Size(61, 21);
            this.txtCoCode1.TabIndex = 1;
            this.txtCoCode1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCoCode1.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCoCode1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Delete.BackgroundImage")));
            this.btnLv1Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(457, 72);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Delete.TabIndex = 22;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(457, 44);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Modify.TabIndex = 21;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1New.BackgroundImage")));
            this.btnLv1New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(457, 16);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(61, 22);
            this.btnLv1New.TabIndex = 20;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // btnLv1Star
            // 
            this.btnLv1Star.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1Star.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Star.Location = new System.Drawing.Point(626, 99);
            this.btnLv1Star.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Star.Name = "btnLv1Star";
            this.btnLv1Star.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Star.TabIndex = 23;
            this.btnLv1Star.Text = "설정";
            this.btnLv1Star.Visible = false;
            this.btnLv1Star.Click += new System.EventHandler(this.btnLv1Star_Click);
            // 
            // dvSubDef
            // 
            this.dvSubDef.AllowUserToAddRows = false;
            this.dvSubDef.AllowUserToDeleteRows = false;
            this.dvSubDef.AllowUserToResizeRows = false;
            this.dvSubDef.BackgroundColor = System.Drawing.Color.White;
            this.dvSubDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSubDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvSubDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSubDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSubDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvSubDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dvSubDef.Location = new System.Drawing.Point(5, 181);
            this.dvSubDef.Margin = new System.Windows.Forms.Padding(2);
            this.dvSubDef.MultiSelect = false;
            this.dvSubDef.Name = "dvSubDef";
            this.dvSubDef.ReadOnly = true;
            this.dvSubDef.RowHeadersVisible = false;
            this.dvSubDef.RowTemplate.Height = 23;
            this.dvSubDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSubDef.Size = new System.Drawing.Size(611, 351);
            this.dvSubDef.StandardTab = true;
            this.dvSubDef.TabIndex = 63;
            this.dvSubDef.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSubDef_CellClick);
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(457, 100);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(61, 22);
            this.닫기.TabIndex = 64;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(358, 60);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 230;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnReference1
            // 
            this.btnReference1.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnReference1.FlatAppearance.BorderSize = 0;
            this.btnReference1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference1.Location = new System.Drawing.Point(358, 86);
            this.btnReference1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReference1.Name = "btnReference1";
            this.btnReference1.Size = new System.Drawing.Size(80, 23);
            this.btnReference1.TabIndex = 231;
            this.btnReference1.Text = "코드(F1)";
            this.btnReference1.Click += new System.EventHandler(this.btnReference1_Click);
            // 
            // 목적헌금설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 543);
            this.Name = "목적헌금설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "목적헌금설정";
            this.Load += new System.EventHandler(this.보조항목설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSubDef)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtCoCode1;
        private IxveNix.Win.Controls.DimodeTextBox txtCoCode2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtCoName2;
        private IxveNix.Win.Controls.DimodeTextBox txtCoName1;
        private IxveNix.Win.Controls.DimodeButton btnLv1Delete;
        private IxveNix.Win.Controls.DimodeButton btnLv1Modify;
        private IxveNix.Win.Controls.DimodeButton btnLv1New;
        private IxveNix.Win.Controls.DimodeButton btnLv1Star;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeDataGridView dvSubDef;
        private IxveNix.Win.Controls.DimodeButton 닫기;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeComboBox dimodeComboBox1;
        private IxveNix.Win.Controls.DimodeButton btnReference1;
        private IxveNix.Win.Controls.DimodeButton btnReference;
    }
}
