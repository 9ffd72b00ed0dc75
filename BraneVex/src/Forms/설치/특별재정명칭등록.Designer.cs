namespace BraneVex.Forms.설치
{
    partial class 특별재정명칭등록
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(특별재정명칭등록));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbLv1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.lbLv1Name = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtLv1Name = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnLv1Clear = new IxveNix.Win.Controls.CaldalixButton();
            this.btnLv1Delete = new IxveNix.Win.Controls.CaldalixButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.CaldalixButton();
            this.btnLv1New = new IxveNix.Win.Controls.CaldalixButton();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.DvDefLv1 = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).BeginInit();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.DvDefLv1);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1Clear);
            this.caldalixGroupBoxFill1.Controls.Add(this.gbLv1);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1Delete);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1New);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(443, 381);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.lbLv1Name);
            this.gbLv1.Controls.Add(this.txtLv1Name);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "특별재정명칭 정보";
            this.gbLv1.Location = new System.Drawing.Point(6, 12);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(303, 75);
            this.gbLv1.TabIndex = 52;
            // 
            // lbLv1Name
            // 
            this.lbLv1Name.AutoSize = true;
            this.lbLv1Name.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1Name.Location = new System.Drawing.Point(17, 35);
            this.lbLv1Name.Name = "lbLv1Name";
            this.lbLv1Name.Size = new System.Drawing.Size(29, 12);
            this.lbLv1Name.TabIndex = 22;
            this.lbLv1Name.Text = "이름";
            // 
            // txtLv1Name
            // 
            this.txtLv1Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv1Name.Location = new System.Drawing.Point(49, 32);
            this.txtLv1Name.MaxLength = 20;
            this.txtLv1Name.Name = "txtLv1Name";
            this.txtLv1Name.Size = new System.Drawing.Size(194, 21);
            this.txtLv1Name.TabIndex = 1;
            this.txtLv1Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLv1Name_KeyDown);
            this.txtLv1Name.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.가격;
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Clear.BackgroundImage")));
            this.btnLv1Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.해제;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(337, 107);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.MsgNone;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Clear.TabIndex = 6;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Delete.BackgroundImage")));
            this.btnLv1Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.삭제;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(337, 79);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.MsgNone;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Delete.TabIndex = 5;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.삭제;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(337, 51);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.MsgNone;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Modify.TabIndex = 4;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1New.BackgroundImage")));
            this.btnLv1New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.삭제;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(337, 23);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.MsgNone;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(61, 22);
            this.btnLv1New.TabIndex = 3;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.해제;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(337, 135);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.MsgNone;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 23);
            this.btnClose.TabIndex = 129;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DvDefLv1
            // 
            this.DvDefLv1.AllowUserToAddRows = false;
            this.DvDefLv1.AllowUserToDeleteRows = false;
            this.DvDefLv1.AllowUserToResizeRows = false;
            this.DvDefLv1.BackgroundColor = System.Drawing.Color.White;
            this.DvDefLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvDefLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvDefLv1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefLv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvDefLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvDefLv1.Location = new System.Drawing.Point(6, 92);
            this.DvDefLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefLv1.MultiSelect = false;
            this.DvDefLv1.Name = "DvDefLv1";
            this.DvDefLv1.ReadOnly = true;
            this.DvDefLv1.RowHeadersVisible = false;
            this.DvDefLv1.RowTemplate.Height = 23;
            this.DvDefLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv1.Size = new System.Drawing.Size(299, 278);
            this.DvDefLv1.StandardTab = true;
            this.DvDefLv1.TabIndex = 132;
            this.DvDefLv1.CurrentCellChanged += new System.EventHandler(this.DvDefLv1_CurrentCellChanged);
            // 
            // 특별재정명칭등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(443, 381);
            this.Name = "특별재정명칭등록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "특별재정명칭등록";
            this.Load += new System.EventHandler(this.명칭정의_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private IxveNix.Win.Controls.CaldalixGroupBox gbLv1;
        private IxveNix.Win.Controls.CaldalixButton btnLv1Clear;
        private IxveNix.Win.Controls.CaldalixButton btnLv1Delete;
        private IxveNix.Win.Controls.CaldalixButton btnLv1Modify;
        private IxveNix.Win.Controls.CaldalixButton btnLv1New;
        private IxveNix.Win.Controls.CaldalixLabel lbLv1Name;
        private IxveNix.Win.Controls.CaldalixTextBox txtLv1Name;
        private IxveNix.Win.Controls.CaldalixButton btnClose;
        private IxveNix.Win.Controls.CaldalixDataGridView DvDefLv1;
    }
}
