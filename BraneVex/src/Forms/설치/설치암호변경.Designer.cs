using IxveNix.Win.Controls;

namespace BraneVex.Forms.설치
{
    partial class 설치암호변경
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(설치암호변경));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSPECPASS1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSPECPASS = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCurrentSPECPASS = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(472, 118);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtSPECPASS1);
            this.dimodeGroupBox1.Controls.Add(this.txtSPECPASS);
            this.dimodeGroupBox1.Controls.Add(this.txtCurrentSPECPASS);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(6, 3);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(368, 112);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 70);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(73, 12);
            this.dimodeLabel3.TabIndex = 5;
            this.dimodeLabel3.Text = "새 암호 확인";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(32, 43);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel2.TabIndex = 4;
            this.dimodeLabel2.Text = "새 암호";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(27, 17);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 3;
            this.dimodeLabel1.Text = "현재 암호";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSPECPASS1
            // 
            this.txtSPECPASS1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSPECPASS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPECPASS1.Location = new System.Drawing.Point(107, 68);
            this.txtSPECPASS1.MaxLength = 10;
            this.txtSPECPASS1.Name = "txtSPECPASS1";
            this.txtSPECPASS1.PasswordChar = '*';
            this.txtSPECPASS1.Size = new System.Drawing.Size(132, 21);
            this.txtSPECPASS1.TabIndex = 2;
            this.txtSPECPASS1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // txtSPECPASS
            // 
            this.txtSPECPASS.BackColor = System.Drawing.SystemColors.Window;
            this.txtSPECPASS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPECPASS.Location = new System.Drawing.Point(107, 41);
            this.txtSPECPASS.MaxLength = 10;
            this.txtSPECPASS.Name = "txtSPECPASS";
            this.txtSPECPASS.PasswordChar = '*';
            this.txtSPECPASS.Size = new System.Drawing.Size(132, 21);
            this.txtSPECPASS.TabIndex = 1;
            this.txtSPECPASS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // txtCurrentSPECPASS
            // 
            this.txtCurrentSPECPASS.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrentSPECPASS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentSPECPASS.Location = new System.Drawing.Point(107, 12);
            this.txtCurrentSPECPASS.MaxLength = 10;
            this.txtCurrentSPECPASS.Name = "txtCurrentSPECPASS";
            this.txtCurrentSPECPASS.PasswordChar = '*';
            this.txtCurrentSPECPASS.Size = new System.Drawing.Size(132, 21);
            this.txtCurrentSPECPASS.TabIndex = 0;
            this.txtCurrentSPECPASS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(380, 12);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnOK;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.OK;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(380, 41);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.BtnOK;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 설치암호변경
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(472, 118);
            this.KeyPreview = true;
            this.Name = "설치암호변경";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "시스템 암호 변경";
            this.Load += new System.EventHandler(this.설치암호변경_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.설치암호변경_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtSPECPASS1;
        private IxveNix.Win.Controls.DimodeTextBox txtSPECPASS;
        private IxveNix.Win.Controls.DimodeTextBox txtCurrentSPECPASS;
    }
}
