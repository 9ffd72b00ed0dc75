namespace BraneVex.Forms.관리자통계
{
    partial class 관리자설정통계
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.DvDBAdjust = new IxveNix.Win.Controls.DimodeDataGridView();
            this.Memo = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.TxtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.TitleName = new IxveNix.Win.Controls.DimodeLabel();
            this.ResultView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.BtnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.BtnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.BtnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.BtnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.BtnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDBAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.BtnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.BtnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.BtnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.BtnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.BtnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.ResultView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(938, 688);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.DvDBAdjust);
            this.dimodeGroupBox1.Controls.Add(this.Memo);
            this.dimodeGroupBox1.Controls.Add(this.TxtTitle);
            this.dimodeGroupBox1.Controls.Add(this.TitleName);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(829, 194);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // DvDBAdjust
            // 
            this.DvDBAdjust.AllowUserToAddRows = false;
            this.DvDBAdjust.AllowUserToDeleteRows = false;
            this.DvDBAdjust.AllowUserToResizeRows = false;
            this.DvDBAdjust.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DvDBAdjust.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDBAdjust.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvDBAdjust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvDBAdjust.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDBAdjust.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvDBAdjust.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvDBAdjust.Location = new System.Drawing.Point(356, 6);
            this.DvDBAdjust.Margin = new System.Windows.Forms.Padding(2);
            this.DvDBAdjust.MultiSelect = false;
            this.DvDBAdjust.Name = "DvDBAdjust";
            this.DvDBAdjust.ReadOnly = true;
            this.DvDBAdjust.RowHeadersVisible = false;
            this.DvDBAdjust.RowTemplate.Height = 23;
            this.DvDBAdjust.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDBAdjust.Size = new System.Drawing.Size(463, 176);
            this.DvDBAdjust.StandardTab = true;
            this.DvDBAdjust.TabIndex = 3;
            this.DvDBAdjust.CurrentCellChanged += new System.EventHandler(this.DvDBAdjust_CurrentCellChanged);
            // 
            // Memo
            // 
            this.Memo.Location = new System.Drawing.Point(11, 33);
            this.Memo.Name = "Memo";
            this.Memo.Size = new System.Drawing.Size(340, 149);
            this.Memo.TabIndex = 2;
            this.Memo.Text = "";
            // 
            // TxtTitle
            // 
            this.TxtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.TxtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTitle.Location = new System.Drawing.Point(52, 6);
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(299, 21);
            this.TxtTitle.TabIndex = 1;
            this.TxtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // TitleName
            // 
            this.TitleName.AutoSize = true;
            this.TitleName.BackColor = System.Drawing.Color.Transparent;
            this.TitleName.Font = new System.Drawing.Font("굴림", 10F);
            this.TitleName.Location = new System.Drawing.Point(11, 10);
            this.TitleName.Name = "TitleName";
            this.TitleName.Size = new System.Drawing.Size(35, 14);
            this.TitleName.TabIndex = 0;
            this.TitleName.Text = "제목";
            // 
            // ResultView
            // 
            this.ResultView.AllowUserToAddRows = false;
            this.ResultView.AllowUserToDeleteRows = false;
            this.ResultView.AllowUserToResizeRows = false;
            this.ResultView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.ResultView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ResultView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ResultView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResultView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ResultView.DefaultCellStyle = dataGridViewCellStyle4;
            this.ResultView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ResultView.Location = new System.Drawing.Point(11, 211);
            this.ResultView.Margin = new System.Windows.Forms.Padding(2);
            this.ResultView.MultiSelect = false;
            this.ResultView.Name = "ResultView";
            this.ResultView.ReadOnly = true;
            this.ResultView.RowHeadersVisible = false;
            this.ResultView.RowTemplate.Height = 23;
            this.ResultView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResultView.Size = new System.Drawing.Size(918, 470);
            this.ResultView.StandardTab = true;
            this.ResultView.TabIndex = 1;
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BtnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearch.ForeColor = System.Drawing.Color.White;
            this.BtnSearch.Location = new System.Drawing.Point(847, 12);
            this.BtnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(85, 34);
            this.BtnSearch.TabIndex = 2;
            this.BtnSearch.Text = "검색(&S)";
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // BtnExcel
            // 
            this.BtnExcel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BtnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.BtnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExcel.ForeColor = System.Drawing.Color.White;
            this.BtnExcel.Image = global::BraneVex.Properties.Resources.엑셀;
            this.BtnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnExcel.Location = new System.Drawing.Point(847, 51);
            this.BtnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.BtnExcel.Name = "BtnExcel";
            this.BtnExcel.Size = new System.Drawing.Size(85, 34);
            this.BtnExcel.TabIndex = 3;
            this.BtnExcel.Text = "    엑셀(&E)";
            this.BtnExcel.UseVisualStyleBackColor = false;
            this.BtnExcel.Click += new System.EventHandler(this.BtnExcel_Click);
            // 
            // BtnNew
            // 
            this.BtnNew.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BtnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.BtnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNew.Font = new System.Drawing.Font("굴림", 9F);
            this.BtnNew.ForeColor = System.Drawing.Color.White;
            this.BtnNew.Location = new System.Drawing.Point(847, 90);
            this.BtnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(85, 34);
            this.BtnNew.TabIndex = 4;
            this.BtnNew.Text = "등록(&N)";
            this.BtnNew.UseVisualStyleBackColor = false;
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // BtnModify
            // 
            this.BtnModify.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BtnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.BtnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnModify.Font = new System.Drawing.Font("굴림", 9F);
            this.BtnModify.ForeColor = System.Drawing.Color.White;
            this.BtnModify.Location = new System.Drawing.Point(847, 129);
            this.BtnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.BtnModify.Name = "BtnModify";
            this.BtnModify.Size = new System.Drawing.Size(85, 34);
            this.BtnModify.TabIndex = 5;
            this.BtnModify.Text = "수정(&M)";
            this.BtnModify.UseVisualStyleBackColor = false;
            this.BtnModify.Click += new System.EventHandler(this.BtnModify_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.BtnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("굴림", 9F);
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(847, 168);
            this.BtnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Message;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(85, 34);
            this.BtnClose.TabIndex = 6;
            this.BtnClose.Text = "닫기(&X)";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // 관리자설정통계
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 688);
            this.Name = "관리자설정통계";
            this.Text = "관리자설정통계";
            this.Load += new System.EventHandler(this.관리자설정통계_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDBAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeFlatButton BtnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton BtnSearch;
        private IxveNix.Win.Controls.DimodeDataGridView ResultView;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeDataGridView DvDBAdjust;
        private IxveNix.Win.Controls.DimodeRichTextBox Memo;
        private IxveNix.Win.Controls.DimodeTextBox TxtTitle;
        private IxveNix.Win.Controls.DimodeLabel TitleName;
        private IxveNix.Win.Controls.DimodeFlatButton BtnNew;
        private IxveNix.Win.Controls.DimodeFlatButton BtnClose;
        private IxveNix.Win.Controls.DimodeFlatButton BtnModify;
    }
}
