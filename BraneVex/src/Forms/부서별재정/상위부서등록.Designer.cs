namespace BraneVex.Forms.부서별재정
{
	partial class 상위부서등록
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(상위부서등록));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnAddRow = new IxveNix.Win.Controls.DimodeButton();
			this.btnDeleteRow = new IxveNix.Win.Controls.DimodeButton();
			this.btnSave = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
			this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.btnClose = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.dtgvData = new IxveNix.Win.Controls.DimodeDataGridView();
			this.btnAutoCode = new IxveNix.Win.Controls.DimodeButton();
			this.btnCopy = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeStatusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtgvData)).BeginInit();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnAutoCode);
			this.dimodeGroupBoxFill1.Controls.Add(this.dtgvData);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnAddRow);
			this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(530, 668);
			// 
			// btnAddRow
			// 
			this.btnAddRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRow.BackgroundImage")));
			this.btnAddRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAddRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Standard;
			this.btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
			this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnAddRow.ForeColor = System.Drawing.Color.White;
			this.btnAddRow.Location = new System.Drawing.Point(202, 11);
			this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancelInformation;
			this.btnAddRow.Name = "btnAddRow";
			this.btnAddRow.Size = new System.Drawing.Size(82, 27);
			this.btnAddRow.TabIndex = 1;
			this.btnAddRow.Text = "삽입";
			this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
			// 
			// btnDeleteRow
			// 
			this.btnDeleteRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.BackgroundImage")));
			this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDeleteRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Standard;
			this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Del;
			this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDeleteRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
			this.btnDeleteRow.Location = new System.Drawing.Point(290, 11);
			this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancelInformation;
			this.btnDeleteRow.Name = "btnDeleteRow";
			this.btnDeleteRow.Size = new System.Drawing.Size(82, 27);
			this.btnDeleteRow.TabIndex = 2;
			this.btnDeleteRow.Text = "삭제";
			this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Standard;
			this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnSave.ForeColor = System.Drawing.Color.White;
			this.btnSave.Location = new System.Drawing.Point(201, 43);
			this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancelInformation;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(82, 27);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "저장";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// dimodeStatusStrip1
			// 
			this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
			this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 646);
			this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
			this.dimodeStatusStrip1.Size = new System.Drawing.Size(530, 22);
			this.dimodeStatusStrip1.TabIndex = 6;
			this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
			// 
			// lbStatus
			// 
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
			this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
			// 
			// btnClose
			// 
			this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
			this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Standard;
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(290, 43);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancelInformation;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(82, 27);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "닫기";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel1.Location = new System.Drawing.Point(12, 17);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel1.TabIndex = 147;
			this.dimodeLabel1.Text = "회계년도";
			this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboYear
			// 
			this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(71, 13);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(121, 20);
			this.cboYear.TabIndex = 0;
			this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
			// 
			// dtgvData
			// 
			this.dtgvData.AllowUserToAddRows = false;
			this.dtgvData.AllowUserToDeleteRows = false;
			this.dtgvData.AllowUserToResizeRows = false;
			this.dtgvData.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.dtgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dtgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgvData.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dtgvData.DefaultCellStyle = dataGridViewCellStyle2;
			this.dtgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.dtgvData.Location = new System.Drawing.Point(11, 80);
			this.dtgvData.Margin = new System.Windows.Forms.Padding(2);
			this.dtgvData.MultiSelect = false;
			this.dtgvData.Name = "dtgvData";
			this.dtgvData.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dtgvData.RowHeadersVisible = false;
			this.dtgvData.RowTemplate.Height = 30;
			this.dtgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dtgvData.Size = new System.Drawing.Size(508, 559);
			this.dtgvData.StandardTab = true;
			this.dtgvData.TabIndex = 7;
			// 
			// btnAutoCode
			// 
			this.btnAutoCode.BackColor = System.Drawing.Color.Crimson;
			this.btnAutoCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Custom;
			this.btnAutoCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
			this.btnAutoCode.FlatAppearance.BorderSize = 0;
			this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAutoCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnAutoCode.ForeColor = System.Drawing.Color.White;
			this.btnAutoCode.Location = new System.Drawing.Point(85, 43);
			this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancelInformation;
			this.btnAutoCode.Name = "btnAutoCode";
			this.btnAutoCode.Size = new System.Drawing.Size(107, 27);
			this.btnAutoCode.TabIndex = 5;
			this.btnAutoCode.Text = "코드자동부여";
			this.btnAutoCode.UseVisualStyleBackColor = false;
			this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
			// 
			// btnCopy
			// 
			this.btnCopy.BackColor = System.Drawing.Color.Crimson;
			this.btnCopy.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Custom;
			this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
			this.btnCopy.FlatAppearance.BorderSize = 0;
			this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnCopy.ForeColor = System.Drawing.Color.White;
			this.btnCopy.Location = new System.Drawing.Point(381, 43);
			this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancelInformation;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(137, 27);
			this.btnCopy.TabIndex = 6;
			this.btnCopy.Text = "전년도항목가져오기";
			this.btnCopy.UseVisualStyleBackColor = false;
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// 상위부서등록
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(530, 668);
			this.Name = "상위부서등록";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "상위부서설정";
			this.Load += new System.EventHandler(this.위치정의_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.dimodeStatusStrip1.ResumeLayout(false);
			this.dimodeStatusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtgvData)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
