namespace BraneVex.Forms.수입기록
{
    partial class 엑셀헌금입력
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

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.totalMoneyLabel = new IxveNix.Win.Controls.DimodeLabel();
            this.excelSample = new IxveNix.Win.Controls.DimodeButton();
            this.FormClose = new IxveNix.Win.Controls.DimodeButton();
            this.checkModify = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dateLabel = new IxveNix.Win.Controls.DimodeLabel();
            this.cmdInsert = new IxveNix.Win.Controls.DimodeButton();
            this.cmdLoadExcel = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.excelGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkSameName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.excelGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodePanel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1076, 451);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.chkSameName);
            this.dimodePanel1.Controls.Add(this.dimodePanel2);
            this.dimodePanel1.Controls.Add(this.txtMoney);
            this.dimodePanel1.Controls.Add(this.totalMoneyLabel);
            this.dimodePanel1.Controls.Add(this.excelSample);
            this.dimodePanel1.Controls.Add(this.FormClose);
            this.dimodePanel1.Controls.Add(this.checkModify);
            this.dimodePanel1.Controls.Add(this.timeIODateStart);
            this.dimodePanel1.Controls.Add(this.dateLabel);
            this.dimodePanel1.Controls.Add(this.cmdInsert);
            this.dimodePanel1.Controls.Add(this.cmdLoadExcel);
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1075, 55);
            this.dimodePanel1.TabIndex = 1;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Location = new System.Drawing.Point(-1, 56);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1075, 397);
            this.dimodePanel2.TabIndex = 14;
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(943, 19);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(128, 21);
            this.txtMoney.TabIndex = 13;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMERIC_FORMAT;
            // 
            // totalMoneyLabel
            // 
            this.totalMoneyLabel.AutoSize = true;
            this.totalMoneyLabel.BackColor = System.Drawing.Color.Transparent;
            this.totalMoneyLabel.Location = new System.Drawing.Point(864, 24);
            this.totalMoneyLabel.Name = "totalMoneyLabel";
            this.totalMoneyLabel.Size = new System.Drawing.Size(73, 12);
            this.totalMoneyLabel.TabIndex = 7;
            this.totalMoneyLabel.Text = "총 합계 금액";
            // 
            // excelSample
            // 
            this.excelSample.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.CRUD;
            this.excelSample.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ETC;
            this.excelSample.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.excelSample.Location = new System.Drawing.Point(668, 12);
            this.excelSample.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.excelSample.Name = "excelSample";
            this.excelSample.Size = new System.Drawing.Size(111, 35);
            this.excelSample.TabIndex = 6;
            this.excelSample.Text = "엑셀 샘플";
            this.excelSample.UseVisualStyleBackColor = true;
            this.excelSample.Click += new System.EventHandler(this.excelSample_Click);
            // 
            // FormClose
            // 
            this.FormClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.CRUD;
            this.FormClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ETC;
            this.FormClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormClose.Location = new System.Drawing.Point(785, 12);
            this.FormClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.FormClose.Name = "FormClose";
            this.FormClose.Size = new System.Drawing.Size(75, 35);
            this.FormClose.TabIndex = 5;
            this.FormClose.Text = "닫기";
            this.FormClose.UseVisualStyleBackColor = true;
            this.FormClose.Click += new System.EventHandler(this.FormClose_Click);
            // 
            // checkModify
            // 
            this.checkModify.AutoSize = true;
            this.checkModify.BackColor = System.Drawing.Color.Transparent;
            this.checkModify.CheckedByNumber = 0;
            this.checkModify.CheckedByStar = "";
            this.checkModify.CheckedByYN = "N";
            this.checkModify.Location = new System.Drawing.Point(466, 21);
            this.checkModify.Name = "checkModify";
            this.checkModify.Size = new System.Drawing.Size(88, 16);
            this.checkModify.TabIndex = 4;
            this.checkModify.Text = "수정 활성화";
            this.checkModify.UseVisualStyleBackColor = false;
            this.checkModify.CheckedChanged += new System.EventHandler(this.checkModify_CheckedChanged);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(372, 19);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 3;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.BackColor = System.Drawing.Color.Transparent;
            this.dateLabel.Location = new System.Drawing.Point(314, 24);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(53, 12);
            this.dateLabel.TabIndex = 2;
            this.dateLabel.Text = "입력날짜";
            // 
            // cmdInsert
            // 
            this.cmdInsert.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.CRUD;
            this.cmdInsert.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ETC;
            this.cmdInsert.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmdInsert.Location = new System.Drawing.Point(161, 12);
            this.cmdInsert.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Size = new System.Drawing.Size(151, 35);
            this.cmdInsert.TabIndex = 1;
            this.cmdInsert.Text = "헌금으로 입력";
            this.cmdInsert.UseVisualStyleBackColor = true;
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // cmdLoadExcel
            // 
            this.cmdLoadExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.CRUD;
            this.cmdLoadExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ETC;
            this.cmdLoadExcel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmdLoadExcel.Location = new System.Drawing.Point(4, 12);
            this.cmdLoadExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.cmdLoadExcel.Name = "cmdLoadExcel";
            this.cmdLoadExcel.Size = new System.Drawing.Size(151, 35);
            this.cmdLoadExcel.TabIndex = 0;
            this.cmdLoadExcel.Text = "엑셀파일 불러오기";
            this.cmdLoadExcel.UseVisualStyleBackColor = true;
            this.cmdLoadExcel.Click += new System.EventHandler(this.cmdLoadExcel_Click);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(1183, 34);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 5;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // excelGridView
            // 
            this.excelGridView.AllowUserToAddRows = false;
            this.excelGridView.AllowUserToDeleteRows = false;
            this.excelGridView.AllowUserToResizeRows = false;
            this.excelGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.excelGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.excelGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.excelGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.excelGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.excelGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.excelGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.excelGridView.Location = new System.Drawing.Point(0, 54);
            this.excelGridView.Margin = new System.Windows.Forms.Padding(2);
            this.excelGridView.MultiSelect = false;
            this.excelGridView.Name = "excelGridView";
            this.excelGridView.ReadOnly = true;
            this.excelGridView.RowHeadersVisible = false;
            this.excelGridView.RowTemplate.Height = 26;
            this.excelGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.excelGridView.Size = new System.Drawing.Size(1075, 397);
            this.excelGridView.StandardTab = true;
            this.excelGridView.TabIndex = 1;
            // 
            // chkSameName
            // 
            this.chkSameName.AutoSize = true;
            this.chkSameName.BackColor = System.Drawing.Color.Transparent;
            this.chkSameName.CheckedByNumber = 0;
            this.chkSameName.CheckedByStar = "";
            this.chkSameName.CheckedByYN = "N";
            this.chkSameName.Location = new System.Drawing.Point(557, 20);
            this.chkSameName.Name = "chkSameName";
            this.chkSameName.Size = new System.Drawing.Size(96, 16);
            this.chkSameName.TabIndex = 15;
            this.chkSameName.Text = "동명이인체크";
            this.chkSameName.UseVisualStyleBackColor = false;
            // 
            // 엑셀헌금입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 451);
            this.Name = "엑셀헌금입력";
            this.Text = "엑셀헌금입력";
            this.Load += new System.EventHandler(this.엑셀헌금입력_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodeTextBox txtMoney;
        private IxveNix.Win.Controls.DimodeLabel totalMoneyLabel;
        private IxveNix.Win.Controls.DimodeButton excelSample;
        private IxveNix.Win.Controls.DimodeButton FormClose;
        private IxveNix.Win.Controls.DimodeCheckBox checkModify;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeLabel dateLabel;
        private IxveNix.Win.Controls.DimodeButton cmdInsert;
        private IxveNix.Win.Controls.DimodeButton cmdLoadExcel;
        private IxveNix.Win.Controls.DimodeDataGridView excelGridView;
        private IxveNix.Win.Controls.DimodeCheckBox chkSameName;
    }
}
