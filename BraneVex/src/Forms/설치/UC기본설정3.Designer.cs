namespace BraneVex.Forms.설치
{
    partial class UC기본설정3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC기본설정3));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnSpeccSave = new IxveNix.Win.Controls.DimodeButton();
            this.lblSpecHelp1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSpecCashDay1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox6 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnAdd = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dvZundoDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.timeBirthYear2 = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.cboCashPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeBirthYear1 = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.cboYears = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYCashDay = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(261, 3);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(358, 19);
            this.dimodeLabel6.TabIndex = 219;
            this.dimodeLabel6.Text = "작업 후 반드시 다시 로그인 해 주세요.";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnSpeccSave);
            this.dimodeGroupBox1.Controls.Add(this.lblSpecHelp1);
            this.dimodeGroupBox1.Controls.Add(this.cboSpecCashDay1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "특별재정 결산월 설정";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(14, 561);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(605, 134);
            this.dimodeGroupBox1.TabIndex = 211;
            // 
            // btnSpeccSave
            // 
            this.btnSpeccSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSpeccSave.BackgroundImage")));
            this.btnSpeccSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSpeccSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnSpeccSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnSpeccSave.FlatAppearance.BorderSize = 0;
            this.btnSpeccSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpeccSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSpeccSave.ForeColor = System.Drawing.Color.White;
            this.btnSpeccSave.Location = new System.Drawing.Point(161, 36);
            this.btnSpeccSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSpeccSave.Name = "btnSpeccSave";
            this.btnSpeccSave.Size = new System.Drawing.Size(75, 23);
            this.btnSpeccSave.TabIndex = 1;
            this.btnSpeccSave.Text = "수정(&M)";
            this.btnSpeccSave.Click += new System.EventHandler(this.btnSpeccSave_Click);
            // 
            // lblSpecHelp1
            // 
            this.lblSpecHelp1.BackColor = System.Drawing.Color.Transparent;
            this.lblSpecHelp1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSpecHelp1.Location = new System.Drawing.Point(23, 70);
            this.lblSpecHelp1.Name = "lblSpecHelp1";
            this.lblSpecHelp1.Size = new System.Drawing.Size(330, 21);
            this.lblSpecHelp1.TabIndex = 9;
            this.lblSpecHelp1.Text = "미정";
            this.lblSpecHelp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSpecCashDay1
            // 
            this.cboSpecCashDay1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSpecCashDay1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpecCashDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpecCashDay1.FormattingEnabled = true;
            this.cboSpecCashDay1.Location = new System.Drawing.Point(20, 38);
            this.cboSpecCashDay1.Name = "cboSpecCashDay1";
            this.cboSpecCashDay1.Size = new System.Drawing.Size(121, 20);
            this.cboSpecCashDay1.TabIndex = 0;
            this.cboSpecCashDay1.SelectedIndexChanged += new System.EventHandler(this.SpecHelpMessage);
            // 
            // dimodeGroupBox6
            // 
            this.dimodeGroupBox6.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox6.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox6.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox6.BorderThickness = 1F;
            this.dimodeGroupBox6.Controls.Add(this.btnAdd);
            this.dimodeGroupBox6.Controls.Add(this.btnUpdate);
            this.dimodeGroupBox6.Controls.Add(this.btnDelete);
            this.dimodeGroupBox6.Controls.Add(this.btnClose);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox6.Controls.Add(this.lblHelp1);
            this.dimodeGroupBox6.Controls.Add(this.dvZundoDef);
            this.dimodeGroupBox6.Controls.Add(this.timeBirthYear2);
            this.dimodeGroupBox6.Controls.Add(this.cboCashPart);
            this.dimodeGroupBox6.Controls.Add(this.timeBirthYear1);
            this.dimodeGroupBox6.Controls.Add(this.cboYears);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox6.Controls.Add(this.cboYCashDay);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.GroupImage = null;
            this.dimodeGroupBox6.GroupTitle = "회계장부별 결산월 설정";
            this.dimodeGroupBox6.Location = new System.Drawing.Point(14, 25);
            this.dimodeGroupBox6.Name = "dimodeGroupBox6";
            this.dimodeGroupBox6.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox6.PaintGroupBox = false;
            this.dimodeGroupBox6.RoundCorners = 3;
            this.dimodeGroupBox6.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox6.ShadowControl = true;
            this.dimodeGroupBox6.ShadowThickness = 4;
            this.dimodeGroupBox6.Size = new System.Drawing.Size(605, 530);
            this.dimodeGroupBox6.TabIndex = 210;
            this.dimodeGroupBox6.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdd.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnAdd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(489, 23);
            this.btnAdd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "등록(&N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdate.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(489, 53);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "수정(&M)";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(489, 83);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(489, 113);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(25, 35);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel5.TabIndex = 218;
            this.dimodeLabel5.Text = "명칭";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblHelp1
            // 
            this.lblHelp1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHelp1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHelp1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp1.Location = new System.Drawing.Point(170, 96);
            this.lblHelp1.Name = "lblHelp1";
            this.lblHelp1.Size = new System.Drawing.Size(298, 54);
            this.lblHelp1.TabIndex = 217;
            this.lblHelp1.Text = "미정";
            // 
            // dvZundoDef
            // 
            this.dvZundoDef.AllowUserToAddRows = false;
            this.dvZundoDef.AllowUserToDeleteRows = false;
            this.dvZundoDef.AllowUserToResizeRows = false;
            this.dvZundoDef.BackgroundColor = System.Drawing.Color.White;
            this.dvZundoDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvZundoDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvZundoDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvZundoDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvZundoDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvZundoDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvZundoDef.Location = new System.Drawing.Point(17, 194);
            this.dvZundoDef.Margin = new System.Windows.Forms.Padding(2);
            this.dvZundoDef.MultiSelect = false;
            this.dvZundoDef.Name = "dvZundoDef";
            this.dvZundoDef.ReadOnly = true;
            this.dvZundoDef.RowHeadersVisible = false;
            this.dvZundoDef.RowTemplate.Height = 23;
            this.dvZundoDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvZundoDef.Size = new System.Drawing.Size(429, 319);
            this.dvZundoDef.StandardTab = true;
            this.dvZundoDef.TabIndex = 5;
            this.dvZundoDef.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvZundoDef_CellClick);
            // 
            // timeBirthYear2
            // 
            this.timeBirthYear2.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.BottomRight;
            this.timeBirthYear2.Font = new System.Drawing.Font("굴림", 12F);
            this.timeBirthYear2.Location = new System.Drawing.Point(75, 157);
            this.timeBirthYear2.Name = "timeBirthYear2";
            this.timeBirthYear2.Size = new System.Drawing.Size(88, 26);
            this.timeBirthYear2.TabIndex = 4;
            // 
            // cboCashPart
            // 
            this.cboCashPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashPart.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCashPart.FormattingEnabled = true;
            this.cboCashPart.Location = new System.Drawing.Point(75, 31);
            this.cboCashPart.Name = "cboCashPart";
            this.cboCashPart.Size = new System.Drawing.Size(161, 24);
            this.cboCashPart.TabIndex = 0;
            this.cboCashPart.SelectedIndexChanged += new System.EventHandler(this.cboCashPart_SelectedIndexChanged);
            // 
            // timeBirthYear1
            // 
            this.timeBirthYear1.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.BottomRight;
            this.timeBirthYear1.Font = new System.Drawing.Font("굴림", 12F);
            this.timeBirthYear1.Location = new System.Drawing.Point(75, 124);
            this.timeBirthYear1.Name = "timeBirthYear1";
            this.timeBirthYear1.Size = new System.Drawing.Size(88, 26);
            this.timeBirthYear1.TabIndex = 3;
            // 
            // cboYears
            // 
            this.cboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYears.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYears.FormattingEnabled = true;
            this.cboYears.Location = new System.Drawing.Point(75, 62);
            this.cboYears.Name = "cboYears";
            this.cboYears.Size = new System.Drawing.Size(88, 24);
            this.cboYears.TabIndex = 1;
            this.cboYears.TabStop = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F);
            this.dimodeLabel3.Location = new System.Drawing.Point(9, 127);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(56, 16);
            this.dimodeLabel3.TabIndex = 202;
            this.dimodeLabel3.Text = "시작일";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboYCashDay
            // 
            this.cboYCashDay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYCashDay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYCashDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYCashDay.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYCashDay.FormattingEnabled = true;
            this.cboYCashDay.Location = new System.Drawing.Point(75, 93);
            this.cboYCashDay.Name = "cboYCashDay";
            this.cboYCashDay.Size = new System.Drawing.Size(88, 24);
            this.cboYCashDay.TabIndex = 2;
            this.cboYCashDay.SelectedIndexChanged += new System.EventHandler(this.cboYCashDay_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F);
            this.dimodeLabel1.Location = new System.Drawing.Point(9, 160);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(56, 16);
            this.dimodeLabel1.TabIndex = 203;
            this.dimodeLabel1.Text = "종료일";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 12F);
            this.dimodeLabel4.Location = new System.Drawing.Point(9, 96);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(56, 16);
            this.dimodeLabel4.TabIndex = 205;
            this.dimodeLabel4.Text = "결산월";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F);
            this.dimodeLabel2.Location = new System.Drawing.Point(25, 65);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel2.TabIndex = 197;
            this.dimodeLabel2.Text = "년도";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UC기본설정3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dimodeLabel6);
            this.Controls.Add(this.dimodeGroupBox1);
            this.Controls.Add(this.dimodeGroupBox6);
            this.Name = "UC기본설정3";
            this.Size = new System.Drawing.Size(637, 698);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox6.ResumeLayout(false);
            this.dimodeGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IxveNix.Win.Controls.DimodeTimePickerJ timeBirthYear2;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeBirthYear1;
        private IxveNix.Win.Controls.DimodeComboBox cboYears;
        private IxveNix.Win.Controls.DimodeComboBox cboYCashDay;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox6;
        private IxveNix.Win.Controls.DimodeComboBox cboCashPart;
        private IxveNix.Win.Controls.DimodeButton btnAdd;
        private IxveNix.Win.Controls.DimodeButton btnUpdate;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeDataGridView dvZundoDef;
        private IxveNix.Win.Controls.DimodeLabel lblHelp1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel lblSpecHelp1;
        private IxveNix.Win.Controls.DimodeComboBox cboSpecCashDay1;
        private IxveNix.Win.Controls.DimodeButton btnSpeccSave;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
    }
}
