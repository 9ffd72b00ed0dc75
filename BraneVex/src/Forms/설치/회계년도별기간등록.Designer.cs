namespace BraneVex.Forms.설치
{
    partial class 회계년도별기간등록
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(회계년도별기간등록));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboYears = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnAdd = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dvZundoDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.cboYCashDay = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox6 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeBirthYear2 = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.timeBirthYear1 = new IxveNix.Win.Controls.DimodeTimePickerJ();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox6.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvZundoDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAdd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpdate);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(481, 643);
            // 
            // cboYears
            // 
            this.cboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYears.FormattingEnabled = true;
            this.cboYears.Location = new System.Drawing.Point(66, 33);
            this.cboYears.Name = "cboYears";
            this.cboYears.Size = new System.Drawing.Size(88, 20);
            this.cboYears.TabIndex = 0;
            this.cboYears.TabStop = false;
            this.cboYears.SelectedIndexChanged += new System.EventHandler(this.cboYears_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(31, 37);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 197;
            this.dimodeLabel2.Text = "년도";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdd.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ColorHigherThen;
            this.btnAdd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(343, 23);
            this.btnAdd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "등록(&N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdate.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ColorHigherThen;
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(343, 53);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "수정(&M)";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ColorHigherThen;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(343, 83);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ColorHigherThen;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(343, 113);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dvZundoDef
            // 
            this.dvZundoDef.AllowUserToAddRows = false;
            this.dvZundoDef.AllowUserToDeleteRows = false;
            this.dvZundoDef.AllowUserToResizeRows = false;
            this.dvZundoDef.BackgroundColor = System.Drawing.Color.White;
            this.dvZundoDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvZundoDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dvZundoDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvZundoDef.ContextUse_Excel = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvZundoDef.DefaultCellStyle = dataGridViewCellStyle16;
            this.dvZundoDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvZundoDef.Location = new System.Drawing.Point(14, 264);
            this.dvZundoDef.Margin = new System.Windows.Forms.Padding(2);
            this.dvZundoDef.MultiSelect = false;
            this.dvZundoDef.Name = "dvZundoDef";
            this.dvZundoDef.ReadOnly = true;
            this.dvZundoDef.RowHeadersVisible = false;
            this.dvZundoDef.RowTemplate.Height = 23;
            this.dvZundoDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvZundoDef.Size = new System.Drawing.Size(456, 355);
            this.dvZundoDef.StandardTab = true;
            this.dvZundoDef.TabIndex = 199;
            this.dvZundoDef.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvZundoDef_CellClick);
            this.dvZundoDef.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dvZundoDef_DataBindingComplete);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(19, 94);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 202;
            this.dimodeLabel3.Text = "시작일";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(19, 125);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 203;
            this.dimodeLabel1.Text = "종료일";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 621);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(481, 22);
            this.dimodeStatusStrip1.TabIndex = 8;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // cboYCashDay
            // 
            this.cboYCashDay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYCashDay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYCashDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYCashDay.FormattingEnabled = true;
            this.cboYCashDay.Location = new System.Drawing.Point(66, 62);
            this.cboYCashDay.Name = "cboYCashDay";
            this.cboYCashDay.Size = new System.Drawing.Size(88, 20);
            this.cboYCashDay.TabIndex = 1;
            this.cboYCashDay.SelectedIndexChanged += new System.EventHandler(this.cboYCashDay_SelectedIndexChanged);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(19, 64);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 205;
            this.dimodeLabel4.Text = "결산월";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCashPart
            // 
            this.cboCashPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashPart.FormattingEnabled = true;
            this.cboCashPart.Location = new System.Drawing.Point(22, 36);
            this.cboCashPart.Name = "cboCashPart";
            this.cboCashPart.Size = new System.Drawing.Size(161, 20);
            this.cboCashPart.TabIndex = 0;
            this.cboCashPart.SelectedIndexChanged += new System.EventHandler(this.cboCashPart_SelectedIndexChanged);
            // 
            // dimodeGroupBox6
            // 
            this.dimodeGroupBox6.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox6.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox6.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox6.BorderThickness = 1F;
            this.dimodeGroupBox6.Controls.Add(this.cboCashPart);
            this.dimodeGroupBox6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.GroupImage = null;
            this.dimodeGroupBox6.GroupTitle = "회계장부";
            this.dimodeGroupBox6.Location = new System.Drawing.Point(14, 12);
            this.dimodeGroupBox6.Name = "dimodeGroupBox6";
            this.dimodeGroupBox6.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox6.PaintGroupBox = false;
            this.dimodeGroupBox6.RoundCorners = 3;
            this.dimodeGroupBox6.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox6.ShadowControl = true;
            this.dimodeGroupBox6.ShadowThickness = 4;
            this.dimodeGroupBox6.Size = new System.Drawing.Size(275, 76);
            this.dimodeGroupBox6.TabIndex = 208;
            this.dimodeGroupBox6.TabStop = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.timeBirthYear2);
            this.dimodeGroupBox1.Controls.Add(this.timeBirthYear1);
            this.dimodeGroupBox1.Controls.Add(this.cboYears);
            this.dimodeGroupBox1.Controls.Add(this.cboYCashDay);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "기간정보";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(14, 96);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(275, 163);
            this.dimodeGroupBox1.TabIndex = 209;
            this.dimodeGroupBox1.TabStop = false;
            // 
            // timeBirthYear2
            // 
            this.timeBirthYear2.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.DownRight;
            this.timeBirthYear2.Location = new System.Drawing.Point(66, 121);
            this.timeBirthYear2.Name = "timeBirthYear2";
            this.timeBirthYear2.Size = new System.Drawing.Size(88, 21);
            this.timeBirthYear2.TabIndex = 207;
            // 
            // timeBirthYear1
            // 
            this.timeBirthYear1.CalendarPosition = IxveNix.Win.Controls.DimodeTimePickerJ.ECalenderLocation.DownRight;
            this.timeBirthYear1.Location = new System.Drawing.Point(66, 91);
            this.timeBirthYear1.Name = "timeBirthYear1";
            this.timeBirthYear1.Size = new System.Drawing.Size(88, 21);
            this.timeBirthYear1.TabIndex = 206;
            // 
            // 회계년도별기간등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 643);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "회계년도별기간등록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "회계년도별기간등록";
            this.Load += new System.EventHandler(this.회계년도별기간등록_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox6.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxveNix.Win.Controls.DimodeComboBox cboYears;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeButton btnAdd;
        private IxveNix.Win.Controls.DimodeButton btnUpdate;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeDataGridView dvZundoDef;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeComboBox cboYCashDay;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeComboBox cboCashPart;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox6;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeBirthYear2;
        private IxveNix.Win.Controls.DimodeTimePickerJ timeBirthYear1;

    }
}
