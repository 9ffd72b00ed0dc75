namespace BraneVex.Forms.관리자
{
    partial class 전자기부금_주민등록번호접근로그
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(전자기부금_주민등록번호접근로그));
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.juminListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.juminListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.juminListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(26, 24, 26, 24);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1030, 488);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(214, 29);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(17, 13);
            this.dimodeLabel17.TabIndex = 240;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(235, 25);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(100, 22);
            this.timeIODateEnd.TabIndex = 239;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(113, 25);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(100, 22);
            this.timeIODateStart.TabIndex = 238;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(825, 25);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(86, 25);
            this.btnExcel.TabIndex = 243;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(733, 24);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(86, 25);
            this.btnRangeSearch.TabIndex = 242;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(18, 24);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(91, 25);
            this.btnDaySelect.TabIndex = 241;
            this.btnDaySelect.Text = "발급일선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // juminListDataGridView
            // 
            this.juminListDataGridView.AllowUserToAddRows = false;
            this.juminListDataGridView.AllowUserToDeleteRows = false;
            this.juminListDataGridView.AllowUserToResizeRows = false;
            this.juminListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.juminListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.juminListDataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.juminListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.juminListDataGridView.ContextUse_Excel = false;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.juminListDataGridView.DefaultCellStyle = defaultCellStyle;
            this.juminListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.juminListDataGridView.Location = new System.Drawing.Point(13, 61);
            this.juminListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.juminListDataGridView.MultiSelect = false;
            this.juminListDataGridView.Name = "juminListDataGridView";
            this.juminListDataGridView.ReadOnly = true;
            this.juminListDataGridView.RowHeadersVisible = false;
            this.juminListDataGridView.RowTemplate.Height = 23;
            this.juminListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.juminListDataGridView.Size = new System.Drawing.Size(992, 415);
            this.juminListDataGridView.StandardTab = true;
            this.juminListDataGridView.TabIndex = 244;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(447, 25);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(100, 21);
            this.comboMonth.TabIndex = 246;
            this.comboMonth.Visible = false;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(344, 25);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(100, 21);
            this.comboYear.TabIndex = 245;
            this.comboYear.Visible = false;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(918, 25);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 25);
            this.btnClose.TabIndex = 247;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 전자기부금_주민등록번호접근로그
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 488);
            this.Name = "전자기부금_주민등록번호접근로그";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전자기부금_주민번호접근로그";
            this.Load += new System.EventHandler(this.전자기부금_주민번호접근로그_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.juminListDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeDataGridView juminListDataGridView;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeButton btnClose;
    }
}
