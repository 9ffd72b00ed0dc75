namespace BraneVex.Forms.관리자
{
    partial class 레포트관리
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSelectFile = new IxveNix.Win.Controls.DimodeButton();
            this.fileInfoDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.rimageDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnChurchSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnChurchClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSTIME = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboGUBUN = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSDATE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRETC = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPOSITION = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRFILENAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpload = new IxveNix.Win.Controls.DimodeButton();
            this.btnChurchUpload = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileInfoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimageDataGridView)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnChurchUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.rimageDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.fileInfoDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelectFile);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(844, 668);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnSelectFile.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelectFile.Location = new System.Drawing.Point(12, 12);
            this.btnSelectFile.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(129, 23);
            this.btnSelectFile.TabIndex = 1;
            this.btnSelectFile.Text = "1.파일 가져오기";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // fileInfoDataGridView
            // 
            this.fileInfoDataGridView.AllowUserToAddRows = false;
            this.fileInfoDataGridView.AllowUserToDeleteRows = false;
            this.fileInfoDataGridView.AllowUserToResizeRows = false;
            this.fileInfoDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.fileInfoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fileInfoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.fileInfoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fileInfoDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fileInfoDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.fileInfoDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.fileInfoDataGridView.Location = new System.Drawing.Point(12, 40);
            this.fileInfoDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.fileInfoDataGridView.MultiSelect = false;
            this.fileInfoDataGridView.Name = "fileInfoDataGridView";
            this.fileInfoDataGridView.ReadOnly = true;
            this.fileInfoDataGridView.RowHeadersVisible = false;
            this.fileInfoDataGridView.RowTemplate.Height = 23;
            this.fileInfoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fileInfoDataGridView.Size = new System.Drawing.Size(827, 108);
            this.fileInfoDataGridView.StandardTab = true;
            this.fileInfoDataGridView.TabIndex = 2;
            this.fileInfoDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fileInfoDataGridView_CellClick);
            // 
            // rimageDataGridView
            // 
            this.rimageDataGridView.AllowUserToAddRows = false;
            this.rimageDataGridView.AllowUserToDeleteRows = false;
            this.rimageDataGridView.AllowUserToResizeRows = false;
            this.rimageDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.rimageDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rimageDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.rimageDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rimageDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.rimageDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.rimageDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.rimageDataGridView.Location = new System.Drawing.Point(12, 334);
            this.rimageDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.rimageDataGridView.MultiSelect = false;
            this.rimageDataGridView.Name = "rimageDataGridView";
            this.rimageDataGridView.ReadOnly = true;
            this.rimageDataGridView.RowHeadersVisible = false;
            this.rimageDataGridView.RowTemplate.Height = 23;
            this.rimageDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rimageDataGridView.Size = new System.Drawing.Size(827, 323);
            this.rimageDataGridView.StandardTab = true;
            this.rimageDataGridView.TabIndex = 4;
            this.rimageDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rimageDataGridView_CellClick);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnChurchSearch);
            this.dimodeGroupBox1.Controls.Add(this.btnChurchClear);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.Controls.Add(this.btnClear);
            this.dimodeGroupBox1.Controls.Add(this.btnDelete);
            this.dimodeGroupBox1.Controls.Add(this.btnUpdate);
            this.dimodeGroupBox1.Controls.Add(this.btnSave);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtSTIME);
            this.dimodeGroupBox1.Controls.Add(this.comboGUBUN);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtSDATE);
            this.dimodeGroupBox1.Controls.Add(this.txtRETC);
            this.dimodeGroupBox1.Controls.Add(this.txtPOSITION);
            this.dimodeGroupBox1.Controls.Add(this.txtRFILENAME);
            this.dimodeGroupBox1.Controls.Add(this.txtRNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 181);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(826, 148);
            this.dimodeGroupBox1.TabIndex = 6;
            // 
            // btnChurchSearch
            // 
            this.btnChurchSearch.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnChurchSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChurchSearch.Location = new System.Drawing.Point(672, 66);
            this.btnChurchSearch.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnChurchSearch.Name = "btnChurchSearch";
            this.btnChurchSearch.Size = new System.Drawing.Size(129, 23);
            this.btnChurchSearch.TabIndex = 59;
            this.btnChurchSearch.Text = "교회전용 모두 검색";
            this.btnChurchSearch.Click += new System.EventHandler(this.btnChurchSearch_Click);
            // 
            // btnChurchClear
            // 
            this.btnChurchClear.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnChurchClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChurchClear.Location = new System.Drawing.Point(674, 35);
            this.btnChurchClear.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnChurchClear.Name = "btnChurchClear";
            this.btnChurchClear.Size = new System.Drawing.Size(129, 23);
            this.btnChurchClear.TabIndex = 58;
            this.btnChurchClear.Text = "교회전용 모두 지우기";
            this.btnChurchClear.Click += new System.EventHandler(this.btnChurchClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(673, 95);
            this.btnClose.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(129, 23);
            this.btnClose.TabIndex = 57;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(673, 8);
            this.btnClear.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(129, 23);
            this.btnClear.TabIndex = 56;
            this.btnClear.Text = "화면지우기";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new System.Drawing.Point(524, 95);
            this.btnDelete.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(129, 23);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.Location = new System.Drawing.Point(524, 66);
            this.btnUpdate.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(129, 23);
            this.btnUpdate.TabIndex = 54;
            this.btnUpdate.Text = "수정";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Location = new System.Drawing.Point(524, 37);
            this.btnSave.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(129, 23);
            this.btnSave.TabIndex = 53;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new System.Drawing.Point(524, 8);
            this.btnSearch.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(129, 23);
            this.btnSearch.TabIndex = 52;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(249, 91);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel2.TabIndex = 51;
            this.dimodeLabel2.Text = "시간";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSTIME
            // 
            this.txtSTIME.BackColor = System.Drawing.SystemColors.Window;
            this.txtSTIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTIME.Location = new System.Drawing.Point(354, 91);
            this.txtSTIME.MaxLength = 10;
            this.txtSTIME.Name = "txtSTIME";
            this.txtSTIME.Size = new System.Drawing.Size(123, 21);
            this.txtSTIME.TabIndex = 26;
            this.txtSTIME.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // comboGUBUN
            // 
            this.comboGUBUN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGUBUN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGUBUN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGUBUN.FormattingEnabled = true;
            this.comboGUBUN.Location = new System.Drawing.Point(120, 116);
            this.comboGUBUN.Name = "comboGUBUN";
            this.comboGUBUN.Size = new System.Drawing.Size(122, 20);
            this.comboGUBUN.TabIndex = 30;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(14, 115);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel1.TabIndex = 26;
            this.dimodeLabel1.Text = "프로그램구분";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSDATE
            // 
            this.txtSDATE.BackColor = System.Drawing.SystemColors.Window;
            this.txtSDATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSDATE.Location = new System.Drawing.Point(120, 89);
            this.txtSDATE.MaxLength = 10;
            this.txtSDATE.Name = "txtSDATE";
            this.txtSDATE.Size = new System.Drawing.Size(123, 21);
            this.txtSDATE.TabIndex = 25;
            this.txtSDATE.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // txtRETC
            // 
            this.txtRETC.BackColor = System.Drawing.SystemColors.Window;
            this.txtRETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRETC.Location = new System.Drawing.Point(120, 62);
            this.txtRETC.MaxLength = 100;
            this.txtRETC.Name = "txtRETC";
            this.txtRETC.Size = new System.Drawing.Size(229, 21);
            this.txtRETC.TabIndex = 23;
            this.txtRETC.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // txtPOSITION
            // 
            this.txtPOSITION.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOSITION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPOSITION.Enabled = false;
            this.txtPOSITION.Location = new System.Drawing.Point(120, 35);
            this.txtPOSITION.MaxLength = 512;
            this.txtPOSITION.Name = "txtPOSITION";
            this.txtPOSITION.Size = new System.Drawing.Size(357, 21);
            this.txtPOSITION.TabIndex = 22;
            this.txtPOSITION.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // txtRFILENAME
            // 
            this.txtRFILENAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtRFILENAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFILENAME.Location = new System.Drawing.Point(354, 8);
            this.txtRFILENAME.MaxLength = 50;
            this.txtRFILENAME.Name = "txtRFILENAME";
            this.txtRFILENAME.Size = new System.Drawing.Size(123, 21);
            this.txtRFILENAME.TabIndex = 19;
            this.txtRFILENAME.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // txtRNAME
            // 
            this.txtRNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtRNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRNAME.Location = new System.Drawing.Point(120, 8);
            this.txtRNAME.MaxLength = 50;
            this.txtRNAME.Name = "txtRNAME";
            this.txtRNAME.Size = new System.Drawing.Size(123, 21);
            this.txtRNAME.TabIndex = 17;
            this.txtRNAME.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(15, 89);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel14.TabIndex = 24;
            this.dimodeLabel14.Text = "파일생성일";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.Location = new System.Drawing.Point(2, 62);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(115, 21);
            this.dimodeLabel19.TabIndex = 21;
            this.dimodeLabel19.Text = "비고(인쇄메뉴위치)";
            this.dimodeLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(15, 35);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel11.TabIndex = 20;
            this.dimodeLabel11.Text = "레포트위치";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(249, 8);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel8.TabIndex = 18;
            this.dimodeLabel8.Text = "레포트파일명";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(15, 8);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel7.TabIndex = 16;
            this.dimodeLabel7.Text = "레포트이름";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUpload
            // 
            this.btnUpload.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpload.Location = new System.Drawing.Point(366, 152);
            this.btnUpload.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(230, 23);
            this.btnUpload.TabIndex = 57;
            this.btnUpload.Text = "레포트 파일 일괄 업로드";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnChurchUpload
            // 
            this.btnChurchUpload.ButtonType = default(IxveNix.Win.Controls.DimodeButton.BtnType);
            this.btnChurchUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChurchUpload.Location = new System.Drawing.Point(602, 153);
            this.btnChurchUpload.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnChurchUpload.Name = "btnChurchUpload";
            this.btnChurchUpload.Size = new System.Drawing.Size(230, 23);
            this.btnChurchUpload.TabIndex = 58;
            this.btnChurchUpload.Text = "교회 전용 레포트 파일 일괄 업로드";
            this.btnChurchUpload.Click += new System.EventHandler(this.btnChurchUpload_Click);
            // 
            // 레포트관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(844, 668);
            this.Name = "레포트관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "레포트관리";
            this.Load += new System.EventHandler(this.레포트관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileInfoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimageDataGridView)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private IxveNix.Win.Controls.DimodeButton btnSelectFile;
        private IxveNix.Win.Controls.DimodeDataGridView fileInfoDataGridView;
        private IxveNix.Win.Controls.DimodeDataGridView rimageDataGridView;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtSDATE;
        private IxveNix.Win.Controls.DimodeTextBox txtRETC;
        private IxveNix.Win.Controls.DimodeTextBox txtPOSITION;
        private IxveNix.Win.Controls.DimodeTextBox txtRFILENAME;
        private IxveNix.Win.Controls.DimodeTextBox txtRNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeComboBox comboGUBUN;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtSTIME;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnUpdate;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnUpload;
        private IxveNix.Win.Controls.DimodeButton btnChurchUpload;
        private IxveNix.Win.Controls.DimodeButton btnChurchClear;
        private IxveNix.Win.Controls.DimodeButton btnChurchSearch;
    }
}
