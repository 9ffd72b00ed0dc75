namespace BraneVex.Forms.설치
{
    partial class 지출항목설정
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(지출항목설정));
            this.expenditureDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYears = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnInsert = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboBackupUser = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupNumber = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnAutoCode = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.기본ORDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.btnCopy = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.DimodeButton();
            this.btnAddRow = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureDataGridView)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.닫기);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAutoCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAddRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.expenditureDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYears);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(974, 675);
            // 
            // expenditureDataGridView
            // 
            this.expenditureDataGridView.AllowUserToAddRows = false;
            this.expenditureDataGridView.AllowUserToDeleteRows = false;
            this.expenditureDataGridView.AllowUserToResizeRows = false;
            this.expenditureDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.expenditureDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.expenditureDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.expenditureDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.expenditureDataGridView.Location = new System.Drawing.Point(11, 48);
            this.expenditureDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureDataGridView.MultiSelect = false;
            this.expenditureDataGridView.Name = "expenditureDataGridView";
            this.expenditureDataGridView.ReadOnly = true;
            this.expenditureDataGridView.RowHeadersVisible = false;
            this.expenditureDataGridView.RowTemplate.Height = 23;
            this.expenditureDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.expenditureDataGridView.Size = new System.Drawing.Size(811, 597);
            this.expenditureDataGridView.StandardTab = true;
            this.expenditureDataGridView.TabIndex = 1;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "회계년도";
            // 
            // comboYears
            // 
            this.comboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYears.FormattingEnabled = true;
            this.comboYears.Location = new System.Drawing.Point(71, 12);
            this.comboYears.Name = "comboYears";
            this.comboYears.Size = new System.Drawing.Size(121, 20);
            this.comboYears.TabIndex = 3;
            this.comboYears.TabStop = false;
            this.comboYears.SelectedIndexChanged += new System.EventHandler(this.comboYears_SelectedIndexChanged);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 653);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(974, 22);
            this.dimodeStatusStrip1.TabIndex = 6;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnInsert);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupUser);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupNumber);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupYear);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "백업가져오기";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(829, 348);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(141, 252);
            this.dimodeGroupBox1.TabIndex = 7;
            // 
            // btnInsert
            // 
            this.btnInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInsert.BackgroundImage")));
            this.btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInsert.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.btnInsert.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.복원;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(7, 168);
            this.btnInsert.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(123, 72);
            this.btnInsert.TabIndex = 8;
            this.btnInsert.Text = "복    원";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(10, 77);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 1;
            this.dimodeLabel4.Text = "백업사용자";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(10, 122);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 1;
            this.dimodeLabel3.Text = "백업순번";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(10, 34);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "회계년도";
            // 
            // comboBackupUser
            // 
            this.comboBackupUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupUser.FormattingEnabled = true;
            this.comboBackupUser.Location = new System.Drawing.Point(9, 92);
            this.comboBackupUser.Name = "comboBackupUser";
            this.comboBackupUser.Size = new System.Drawing.Size(85, 20);
            this.comboBackupUser.TabIndex = 0;
            this.comboBackupUser.SelectedIndexChanged += new System.EventHandler(this.comboBackupUser_SelectedIndexChanged);
            // 
            // comboBackupNumber
            // 
            this.comboBackupNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupNumber.FormattingEnabled = true;
            this.comboBackupNumber.Location = new System.Drawing.Point(9, 137);
            this.comboBackupNumber.Name = "comboBackupNumber";
            this.comboBackupNumber.Size = new System.Drawing.Size(85, 20);
            this.comboBackupNumber.TabIndex = 0;
            this.comboBackupNumber.SelectedIndexChanged += new System.EventHandler(this.comboBackupNumber_SelectedIndexChanged);
            // 
            // comboBackupYear
            // 
            this.comboBackupYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupYear.FormattingEnabled = true;
            this.comboBackupYear.Location = new System.Drawing.Point(9, 49);
            this.comboBackupYear.Name = "comboBackupYear";
            this.comboBackupYear.Size = new System.Drawing.Size(85, 20);
            this.comboBackupYear.TabIndex = 0;
            this.comboBackupYear.SelectedIndexChanged += new System.EventHandler(this.comboBackupYear_SelectedIndexChanged);
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.BackColor = System.Drawing.Color.Crimson;
            this.btnAutoCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.btnAutoCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.복원;
            this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAutoCode.ForeColor = System.Drawing.Color.White;
            this.btnAutoCode.Location = new System.Drawing.Point(828, 606);
            this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(132, 39);
            this.btnAutoCode.TabIndex = 8;
            this.btnAutoCode.Text = "코드자동부여";
            this.btnAutoCode.UseVisualStyleBackColor = false;
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel5.Location = new System.Drawing.Point(198, 15);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(619, 14);
            this.dimodeLabel5.TabIndex = 133;
            this.dimodeLabel5.Text = "회기 중에 항목을 추가하는 경우 반드시 코드를 수동으로 입력해 주시고 저장을 누르세요.";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.기본ORDToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 26);
            // 
            // 기본ORDToolStripMenuItem
            // 
            this.기본ORDToolStripMenuItem.Name = "기본ORDToolStripMenuItem";
            this.기본ORDToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.기본ORDToolStripMenuItem.Text = "기본 <=> ORD";
            this.기본ORDToolStripMenuItem.Click += new System.EventHandler(this.기본ORDToolStripMenuItem_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = global::BraneVex.Properties.Resources.유튜브버튼1;
            this.lblYou.Location = new System.Drawing.Point(832, -1);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(138, 41);
            this.lblYou.TabIndex = 140;
            this.lblYou.Text = "   ";
            this.lblYou.Click += new System.EventHandler(this.dimodeLabel6_Click);
            this.lblYou.MouseHover += new System.EventHandler(this.lblYou_MouseHover);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(827, 134);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 135;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.복원;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(827, 163);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(74, 22);
            this.닫기.TabIndex = 66;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopy.BackgroundImage")));
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopy.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(828, 220);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(131, 22);
            this.btnCopy.TabIndex = 5;
            this.btnCopy.Text = "btnCopy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.복원;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(827, 106);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 22);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.BackgroundImage")));
            this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.복원;
            this.btnDeleteRow.FlatAppearance.BorderSize = 0;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRow.Location = new System.Drawing.Point(827, 77);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(75, 22);
            this.btnDeleteRow.TabIndex = 5;
            this.btnDeleteRow.Text = "삭제";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRow.BackgroundImage")));
            this.btnAddRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BackImage;
            this.btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.복원;
            this.btnAddRow.FlatAppearance.BorderSize = 0;
            this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddRow.ForeColor = System.Drawing.Color.White;
            this.btnAddRow.Location = new System.Drawing.Point(827, 48);
            this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(75, 22);
            this.btnAddRow.TabIndex = 4;
            this.btnAddRow.Text = "삽입(F10)";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // 지출항목설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(974, 675);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(300, 150);
            this.Name = "지출항목설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "지출항목 코드는 200000 부터 299999 까지만 사용할 수 있습니다.";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.지출항목설정_FormClosed);
            this.Load += new System.EventHandler(this.활동정의_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.지출항목설정_KeyDown);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureDataGridView)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeDataGridView expenditureDataGridView;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboYears;
        private IxveNix.Win.Controls.DimodeButton btnCopy;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnDeleteRow;
        private IxveNix.Win.Controls.DimodeButton btnAddRow;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupYear;

        private IxveNix.Win.Controls.DimodeComboBox comboBackupUser;
        private IxveNix.Win.Controls.DimodeComboBox comboBackupNumber;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeButton btnInsert;
        private IxveNix.Win.Controls.DimodeButton btnAutoCode;
        private IxveNix.Win.Controls.DimodeButton 닫기;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 기본ORDToolStripMenuItem;
        private IxveNix.Win.Controls.DimodeLabel lblYou;

        private class DataModel_Inout
        {
            public object CODE = null;
            public object HEAP = null;
            public object AFTER = null;
            public object BEFORE = null;
            public object FORETELL = null;
            public object ETC = null;
            public object DIFF = null;
            public object YESTERYEAR = null;
        }
    }
}
