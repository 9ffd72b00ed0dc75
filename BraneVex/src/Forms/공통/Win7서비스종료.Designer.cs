using System.Drawing;
using System.Windows.Forms;

namespace BraneVex.Forms.공통
{
    partial class Win7서비스종료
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

        #region Windows 양식 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackgroundImage = global::BraneVex.Properties.Resources.serviceclose1;
            this.dimodePanel1.BackgroundImageLayout = ImageLayout.None;
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(585, 560);
            this.dimodePanel1.TabIndex = 0;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel1.Location = new System.Drawing.Point(405, 535);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(168, 15);
            this.dimodeLabel1.TabIndex = 1;
            this.dimodeLabel1.Text = "15일동안 페이지 열지 않기 X";
            this.dimodeLabel1.Click += new System.EventHandler(this.dimodeLabel1_Click);
            // 
            // Win7서비스종료
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 559);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ImeMode = ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Win7서비스종료";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Win7서비스종료";
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
    }
}
