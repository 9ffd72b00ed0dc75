namespace BraneVex.Forms.공통
{
    using IxveNix.Win.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class 비밀번호변경안내
    {
        private IContainer components = null;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(비밀번호변경안내));
            this.dimodeRichTextBox1 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.btnCall = new IxveNix.Win.Controls.DimodeButton();
            this.btnNo = new IxveNix.Win.Controls.DimodeButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCall);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeRichTextBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(456, 264);
            // 
            // dimodeRichTextBox1
            // 
            this.dimodeRichTextBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeRichTextBox1.Name = "dimodeRichTextBox1";
            this.dimodeRichTextBox1.Size = new System.Drawing.Size(432, 154);
            this.dimodeRichTextBox1.TabIndex = 312;
            this.dimodeRichTextBox1.Text = "\n비밀번호가 너무 단순하여 \n타인이 비밀번호를 쉽게 추측, 오용할 수 있습니다. \n개인정보보호법에 따라 \n비밀번호는 숫자, 영문자, 특수문자 혼합하여 \n8자리 이상으로 수정해 주시기를 바랍니다. \n감사합니다!^^";
            // 
            // btnCall
            // 
            this.btnCall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCall.BackgroundImage")));
            this.btnCall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCall.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style5;
            this.btnCall.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Style5;
            this.btnCall.FlatAppearance.BorderSize = 0;
            this.btnCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCall.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCall.ForeColor = System.Drawing.Color.White;
            this.btnCall.Location = new System.Drawing.Point(49, 192);
            this.btnCall.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(137, 43);
            this.btnCall.TabIndex = 315;
            this.btnCall.Text = "확인";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // btnNo
            // 
            this.btnNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNo.BackgroundImage")));
            this.btnNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style5;
            this.btnNo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Style5;
            this.btnNo.FlatAppearance.BorderSize = 0;
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNo.ForeColor = System.Drawing.Color.White;
            this.btnNo.Location = new System.Drawing.Point(265, 192);
            this.btnNo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(137, 43);
            this.btnNo.TabIndex = 316;
            this.btnNo.Text = "닫기";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // 비밀번호변경안내
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 264);
            this.Name = "비밀번호변경안내";
            this.Text = "비밀번호변경안내";
            this.Load += new System.EventHandler(this.비밀번호변경안내_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DimodeRichTextBox dimodeRichTextBox1;
        private DimodeButton btnNo;
        private DimodeButton btnCall;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
