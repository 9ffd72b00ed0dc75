namespace BraneVex.Forms.설치
{
    partial class 자료가져오기
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private IxveNix.Win.Controls.DimodeButton btnModifyCode;
        private IxveNix.Win.Controls.DimodeButton btnModifyP;
        private IxveNix.Win.Controls.DimodeLabel lblGetFromServerTime;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(자료가져오기));
            this.btnModifyCode = new IxveNix.Win.Controls.DimodeButton();
            this.btnModifyP = new IxveNix.Win.Controls.DimodeButton();
            this.lblGetFromServerTime = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblGetFromServerTime);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyP);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(429, 220);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // btnModifyCode
            // 
            this.btnModifyCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifyCode.BackgroundImage")));
            this.btnModifyCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifyCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.큰버튼;
            this.btnModifyCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.확인;
            this.btnModifyCode.FlatAppearance.BorderSize = 0;
            this.btnModifyCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyCode.ForeColor = System.Drawing.Color.White;
            this.btnModifyCode.Location = new System.Drawing.Point(73, 65);
            this.btnModifyCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.저장;
            this.btnModifyCode.Name = "btnModifyCode";
            this.btnModifyCode.Size = new System.Drawing.Size(260, 42);
            this.btnModifyCode.TabIndex = 10;
            this.btnModifyCode.Text = "코드 가져오기";
            this.btnModifyCode.Click += new System.EventHandler(this.btnModifyCode_Click);
            // 
            // btnModifyP
            // 
            this.btnModifyP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifyP.BackgroundImage")));
            this.btnModifyP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifyP.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.큰버튼;
            this.btnModifyP.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.확인;
            this.btnModifyP.FlatAppearance.BorderSize = 0;
            this.btnModifyP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyP.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyP.ForeColor = System.Drawing.Color.White;
            this.btnModifyP.Location = new System.Drawing.Point(73, 113);
            this.btnModifyP.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.저장;
            this.btnModifyP.Name = "btnModifyP";
            this.btnModifyP.Size = new System.Drawing.Size(260, 44);
            this.btnModifyP.TabIndex = 8;
            this.btnModifyP.Text = "교적 가져오기";
            this.btnModifyP.Click += new System.EventHandler(this.btnModifyP_Click);
            // 
            // lblGetFromServerTime
            // 
            this.lblGetFromServerTime.AutoSize = true;
            this.lblGetFromServerTime.BackColor = System.Drawing.Color.Transparent;
            this.lblGetFromServerTime.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblGetFromServerTime.Location = new System.Drawing.Point(73, 30);
            this.lblGetFromServerTime.MaximumSize = new System.Drawing.Size(400, 0);
            this.lblGetFromServerTime.Name = "lblGetFromServerTime";
            this.lblGetFromServerTime.Size = new System.Drawing.Size(267, 19);
            this.lblGetFromServerTime.TabIndex = 133;
            this.lblGetFromServerTime.Text = "1111111생333333333일교33";
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dimodeButton1.BackgroundImage")));
            this.dimodeButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.큰버튼;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.확인;
            this.dimodeButton1.FlatAppearance.BorderSize = 0;
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeButton1.Location = new System.Drawing.Point(435, 164);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.저장;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(260, 44);
            this.dimodeButton1.TabIndex = 134;
            this.dimodeButton1.Text = "교적 가져오기";
            this.dimodeButton1.Visible = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // 자료가져오기
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 220);
            this.Name = "자료가져오기";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "자료가져오기";
            this.Load += new System.EventHandler(this.자료가져오기_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
