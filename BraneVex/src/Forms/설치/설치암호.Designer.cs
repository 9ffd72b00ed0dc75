namespace BraneVex.Forms.설치
{
    partial class 설치암호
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

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(설치암호));
            this.SPECPASS = new IxveNix.Win.Controls.DimodeTextBox();
            this.확인 = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.확인);
            this.dimodeGroupBoxFill1.Controls.Add(this.SPECPASS);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(279, 66);
            // 
            // SPECPASS
            // 
            this.SPECPASS.BackColor = System.Drawing.SystemColors.Window;
            this.SPECPASS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPECPASS.Location = new System.Drawing.Point(8, 8);
            this.SPECPASS.Name = "SPECPASS";
            this.SPECPASS.PasswordChar = '*';
            this.SPECPASS.Size = new System.Drawing.Size(184, 21);
            this.SPECPASS.TabIndex = 0;
            this.SPECPASS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.SPECPASS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPECPASS_KeyDown);
            // 
            // 확인
            // 
            this.확인.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("확인.BackgroundImage")));
            this.확인.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.확인.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.OK;
            this.확인.FlatAppearance.BorderSize = 0;
            this.확인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.확인.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.확인.ForeColor = System.Drawing.Color.White;
            this.확인.Location = new System.Drawing.Point(198, 8);
            this.확인.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnOK;
            this.확인.Name = "확인";
            this.확인.Size = new System.Drawing.Size(75, 23);
            this.확인.TabIndex = 1;
            this.확인.Text = "확인(&O)";
            this.확인.Click += new System.EventHandler(this.확인_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(198, 34);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnOK;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.dimodeLabel7.Location = new System.Drawing.Point(12, 39);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(175, 12);
            this.dimodeLabel7.TabIndex = 125;
            this.dimodeLabel7.Text = "기본 설정값은 1 또는 없습니다.";
            // 
            // 설치암호
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 66);
            this.Name = "설치암호";
            this.Text = "설치 암호";
            this.Load += new System.EventHandler(this.설치암호_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeButton 확인;
        private IxveNix.Win.Controls.DimodeTextBox SPECPASS;
        public IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
    }
}
