/*
 * Dialog asking whether copying last year's items should include the budget amounts set last year,
 * with the answer stored in checkResult. Pressing OK shows a completion message and then closes
 * with checkResult set from the selected radio button, while the close button just closes.
 */
using initcash = BraneVex.Constants.Cash;
using Constants = BraneVex.Constants;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace BraneVex.Forms.설치
{
    public class 전년도항목복사 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeRadioButton rdoBgNotInclude;
        private IxveNix.Win.Controls.DimodeRadioButton rdoBgInclude;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnOk;
        /// <summary>
        /// Stays false unless OK is pressed with rdoBgInclude selected; rdoBgNotInclude starts
        /// checked, so the default answer is false.
        /// </summary>
        public Boolean checkResult = false;
        private System.ComponentModel.IContainer components = null;
        public 전년도항목복사()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            InformationMessage("복사완료하였습니다. 전체적으로 항목 확인 후 마지막으로 저장버튼을 눌러주세요.");
            if (rdoBgInclude.Checked)
            {
                checkResult = true;
                Close();
            }
            else
            {
                checkResult = false;
                Close();
            }
        }

        /// <summary>
        /// Leaves checkResult untouched, so it reads false.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(전년도항목복사));
            this.rdoBgInclude = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoBgNotInclude = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnOk = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnOk);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoBgNotInclude);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoBgInclude);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(401, 157);
            // 
            // rdoBgInclude
            // 
            this.rdoBgInclude.AutoSize = true;
            this.rdoBgInclude.BackColor = System.Drawing.Color.Transparent;
            this.rdoBgInclude.Location = new System.Drawing.Point(33, 34);
            this.rdoBgInclude.Name = "rdoBgInclude";
            this.rdoBgInclude.Size = new System.Drawing.Size(231, 16);
            this.rdoBgInclude.TabIndex = 0;
            this.rdoBgInclude.Text = "전년도 설정한 예산금액 포함해서 복사";
            this.rdoBgInclude.UseVisualStyleBackColor = false;
            // 
            // rdoBgNotInclude
            // 
            this.rdoBgNotInclude.AutoSize = true;
            this.rdoBgNotInclude.BackColor = System.Drawing.Color.Transparent;
            this.rdoBgNotInclude.Checked = true;
            this.rdoBgNotInclude.Location = new System.Drawing.Point(33, 70);
            this.rdoBgNotInclude.Name = "rdoBgNotInclude";
            this.rdoBgNotInclude.Size = new System.Drawing.Size(299, 16);
            this.rdoBgNotInclude.TabIndex = 1;
            this.rdoBgNotInclude.TabStop = true;
            this.rdoBgNotInclude.Text = "전년도 설정한 예산금액 포함하지 않고 항목만 복사";
            this.rdoBgNotInclude.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.ButtonStyle = ((IxveNix.Win.Controls.DimodeButton.BtnStyle)(1));
            this.btnOk.ButtonType = ((IxveNix.Win.Controls.DimodeButton.BtnType)(4));
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(85, 111);
            this.btnOk.MessageBoxType = ((IxveNix.Win.Controls.DimodeButton.MsgType)(0));
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "확인";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = ((IxveNix.Win.Controls.DimodeButton.BtnStyle)(1));
            this.btnClose.ButtonType = ((IxveNix.Win.Controls.DimodeButton.BtnType)(4));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(257, 111);
            this.btnClose.MessageBoxType = ((IxveNix.Win.Controls.DimodeButton.MsgType)(0));
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 전년도항목복사
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 157);
            this.Name = "전년도항목복사";
            this.Text = "전년도항목복사";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
