namespace BraneVex.Forms.연초설정
{
    partial class 연초설정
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.ChkOneDay = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSetup2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSetup1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodePanel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(447, 397);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.ChkOneDay);
            this.dimodePanel1.Controls.Add(this.btnSetup2);
            this.dimodePanel1.Controls.Add(this.btnSetup1);
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(447, 397);
            this.dimodePanel1.TabIndex = 0;
            // 
            // ChkOneDay
            // 
            this.ChkOneDay.AutoSize = true;
            this.ChkOneDay.BackColor = System.Drawing.Color.Transparent;
            this.ChkOneDay.CheckedByNumber = 0;
            this.ChkOneDay.CheckedByStar = "";
            this.ChkOneDay.CheckedByYN = "N";
            this.ChkOneDay.Location = new System.Drawing.Point(305, 369);
            this.ChkOneDay.Name = "ChkOneDay";
            this.ChkOneDay.Size = new System.Drawing.Size(116, 16);
            this.ChkOneDay.TabIndex = 2;
            this.ChkOneDay.Text = "일주일 보지 않기";
            this.ChkOneDay.UseVisualStyleBackColor = false;
            this.ChkOneDay.CheckedChanged += new System.EventHandler(this.ChkOneDay_CheckedChanged);
            // 
            // btnSetup2
            // 
            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.StandartButton;
            this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnSetup2.Font = new System.Drawing.Font("돋움", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(44, 225);
            this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(360, 60);
            this.btnSetup2.TabIndex = 1;
            this.btnSetup2.Text = "지  출  항  목  설  정";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.StandartButton;
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnSetup1.Font = new System.Drawing.Font("돋움", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(44, 79);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(360, 60);
            this.btnSetup1.TabIndex = 0;
            this.btnSetup1.Text = "수  입  항  목  설  정";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // 연초설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 397);
            this.Name = "연초설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "연초설정";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeCheckBox ChkOneDay;
        private IxveNix.Win.Controls.DimodeButton btnSetup2;
        private IxveNix.Win.Controls.DimodeButton btnSetup1;

    }
}
