namespace BraneVex.Forms.비품
{
    partial class 상품분류정의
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(상품분류정의));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvGroupDef = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.btnAddRow = new IxveNix.Win.Controls.CaldalixButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.CaldalixButton();
            this.btnSave = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixStatusStrip1 = new IxveNix.Win.Controls.CaldalixStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.caldalixGroupBox1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.btnInsert = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboBackupUser = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboBackupNumber = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnAutoCode = new IxveNix.Win.Controls.CaldalixButton();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.btnExcel = new IxveNix.Win.Controls.CaldalixButton();
            this.DvGroupDef1 = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.caldalixGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).BeginInit();
            this.caldalixStatusStrip1.SuspendLayout();
            this.caldalixGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef1)).BeginInit();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.DvGroupDef1);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnExcel);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnAutoCode);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox1);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixStatusStrip1);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnSave);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnAddRow);
            this.caldalixGroupBoxFill1.Controls.Add(this.DvGroupDef);
            this.caldalixGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(970, 652);
            // 
            // DvGroupDef
            // 
            this.DvGroupDef.AllowUserToAddRows = false;
            this.DvGroupDef.AllowUserToDeleteRows = false;
            this.DvGroupDef.AllowUserToResizeRows = false;
            this.DvGroupDef.BackgroundColor = System.Drawing.Color.White;
            this.DvGroupDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvGroupDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvGroupDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvGroupDef.Location = new System.Drawing.Point(6, 38);
            this.DvGroupDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupDef.MultiSelect = false;
            this.DvGroupDef.Name = "DvGroupDef";
            this.DvGroupDef.ReadOnly = true;
            this.DvGroupDef.RowHeadersVisible = false;
            this.DvGroupDef.RowTemplate.Height = 23;
            this.DvGroupDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvGroupDef.Size = new System.Drawing.Size(811, 590);
            this.DvGroupDef.StandardTab = true;
            this.DvGroupDef.TabIndex = 1;
            // 
            // btnAddRow
            // 
            this.btnAddRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRow.BackgroundImage")));
            this.btnAddRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRow.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Style01;
            this.btnAddRow.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Insert;
            this.btnAddRow.FlatAppearance.BorderSize = 0;
            this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddRow.ForeColor = System.Drawing.Color.White;
            this.btnAddRow.Location = new System.Drawing.Point(828, 12);
            this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.NotDefine;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(106, 23);
            this.btnAddRow.TabIndex = 4;
            this.btnAddRow.Text = "삽입";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.BackgroundImage")));
            this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRow.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Style01;
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Delete;
            this.btnDeleteRow.FlatAppearance.BorderSize = 0;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRow.Location = new System.Drawing.Point(828, 48);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.NotDefine;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(106, 23);
            this.btnDeleteRow.TabIndex = 5;
            this.btnDeleteRow.Text = "삭제(&D)";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Style01;
            this.btnSave.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(828, 84);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.NotDefine;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "수정(&M)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // caldalixStatusStrip1
            // 
            this.caldalixStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.caldalixStatusStrip1.Location = new System.Drawing.Point(0, 630);
            this.caldalixStatusStrip1.Name = "caldalixStatusStrip1";
            this.caldalixStatusStrip1.Size = new System.Drawing.Size(970, 22);
            this.caldalixStatusStrip1.TabIndex = 6;
            this.caldalixStatusStrip1.Text = "caldalixStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // caldalixGroupBox1
            // 
            this.caldalixGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox1.BorderThickness = 1F;
            this.caldalixGroupBox1.Controls.Add(this.btnInsert);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel4);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel3);
            this.caldalixGroupBox1.Controls.Add(this.comboBackupUser);
            this.caldalixGroupBox1.Controls.Add(this.comboBackupNumber);
            this.caldalixGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.GroupImage = null;
            this.caldalixGroupBox1.GroupTitle = "백업가져오기";
            this.caldalixGroupBox1.Location = new System.Drawing.Point(822, 244);
            this.caldalixGroupBox1.Name = "caldalixGroupBox1";
            this.caldalixGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox1.PaintGroupBox = false;
            this.caldalixGroupBox1.RoundCorners = 3;
            this.caldalixGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox1.ShadowControl = true;
            this.caldalixGroupBox1.ShadowThickness = 4;
            this.caldalixGroupBox1.Size = new System.Drawing.Size(141, 210);
            this.caldalixGroupBox1.TabIndex = 7;
            // 
            // btnInsert
            // 
            this.btnInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInsert.BackgroundImage")));
            this.btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInsert.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Style02;
            this.btnInsert.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Save;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(13, 124);
            this.btnInsert.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.NotDefine;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(110, 72);
            this.btnInsert.TabIndex = 8;
            this.btnInsert.Text = "복 원";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Location = new System.Drawing.Point(16, 39);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel4.TabIndex = 1;
            this.caldalixLabel4.Text = "백업사용자";
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Location = new System.Drawing.Point(16, 84);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel3.TabIndex = 1;
            this.caldalixLabel3.Text = "백업순번";
            // 
            // comboBackupUser
            // 
            this.comboBackupUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupUser.FormattingEnabled = true;
            this.comboBackupUser.Location = new System.Drawing.Point(15, 54);
            this.comboBackupUser.Name = "comboBackupUser";
            this.comboBackupUser.Size = new System.Drawing.Size(85, 20);
            this.comboBackupUser.TabIndex = 0;
            this.comboBackupUser.SelectedIndexChanged += new System.EventHandler(this.comboBackupUser_SelectedIndexChanged);
            // 
            // comboBackupNumber
            // 
            this.comboBackupNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupNumber.FormattingEnabled = true;
            this.comboBackupNumber.Location = new System.Drawing.Point(15, 99);
            this.comboBackupNumber.Name = "comboBackupNumber";
            this.comboBackupNumber.Size = new System.Drawing.Size(85, 20);
            this.comboBackupNumber.TabIndex = 0;
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAutoCode.BackgroundImage")));
            this.btnAutoCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAutoCode.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Style01;
            this.btnAutoCode.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Insert;
            this.btnAutoCode.FlatAppearance.BorderSize = 0;
            this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAutoCode.ForeColor = System.Drawing.Color.White;
            this.btnAutoCode.Location = new System.Drawing.Point(828, 192);
            this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.NotDefine;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(106, 23);
            this.btnAutoCode.TabIndex = 8;
            this.btnAutoCode.Text = "코드자동부여";
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Style01;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(828, 156);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.NotDefine;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 23);
            this.btnClose.TabIndex = 145;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Style01;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(828, 120);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.NotDefine;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(106, 23);
            this.btnExcel.TabIndex = 149;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // DvGroupDef1
            // 
            this.DvGroupDef1.AllowUserToAddRows = false;
            this.DvGroupDef1.AllowUserToDeleteRows = false;
            this.DvGroupDef1.AllowUserToResizeRows = false;
            this.DvGroupDef1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvGroupDef1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupDef1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvGroupDef1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupDef1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupDef1.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvGroupDef1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvGroupDef1.Location = new System.Drawing.Point(828, 459);
            this.DvGroupDef1.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupDef1.MultiSelect = false;
            this.DvGroupDef1.Name = "DvGroupDef1";
            this.DvGroupDef1.ReadOnly = true;
            this.DvGroupDef1.RowHeadersVisible = false;
            this.DvGroupDef1.RowTemplate.Height = 23;
            this.DvGroupDef1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvGroupDef1.Size = new System.Drawing.Size(169, 120);
            this.DvGroupDef1.StandardTab = true;
            this.DvGroupDef1.TabIndex = 150;
            this.DvGroupDef1.Visible = false;
            // 
            // 상품분류정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(970, 652);
            this.KeyPreview = true;
            this.Name = "상품분류정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "상품 분류 코드 설정";
            this.Load += new System.EventHandler(this.활동정의_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.상품분류정의_KeyDown);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).EndInit();
            this.caldalixStatusStrip1.ResumeLayout(false);
            this.caldalixStatusStrip1.PerformLayout();
            this.caldalixGroupBox1.ResumeLayout(false);
            this.caldalixGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.CaldalixDataGridView DvGroupDef;
        private IxveNix.Win.Controls.CaldalixButton btnSave;
        private IxveNix.Win.Controls.CaldalixButton btnDeleteRow;
        private IxveNix.Win.Controls.CaldalixButton btnAddRow;
        private IxveNix.Win.Controls.CaldalixStatusStrip caldalixStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupUser;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupNumber;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        private IxveNix.Win.Controls.CaldalixButton btnInsert;
        private IxveNix.Win.Controls.CaldalixButton btnAutoCode;
        private IxveNix.Win.Controls.CaldalixButton btnClose;
        private IxveNix.Win.Controls.CaldalixButton btnExcel;
        private IxveNix.Win.Controls.CaldalixDataGridView DvGroupDef1;
    }
}
