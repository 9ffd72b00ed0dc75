/*
 * Shows a small help window with two buttons, each opening a fixed video link through the shell.
 * Errors from the launch are shown through the base form's DisplayError. The layout is built in
 * InitializeComponent, and the components container is never assigned.
 */
using IxveNix.Win;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BraneVex.Forms.공통
{
    public class 유튜브4 : DimodeBaseSDI_NoGBFill
    {
        IContainer components = (IContainer)null;

        public 유튜브4()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Process.Start opens the link with the system's default handler; any exception is shown
        /// under this form's name.
        /// </summary>
        private void dimodeFlatButton200_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/PbSHDThaVx4";
                Process.Start(url);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/ki0mT7hRrOw";
                Process.Start(url);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #region 윈폼 디자인

        /// <summary>
        /// components stays null here, so only the base class disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two buttons are stacked 44 pixels high at y 33 and 83, which leaves a 6-pixel gap,
        /// inside a 404 by 138 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeFlatButton200 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.SuspendLayout();
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(42, 9);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(196, 16);
            this.dimodeLabel3.TabIndex = 837;
            this.dimodeLabel3.Text = "유튜브 사이트 바로 가기";
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = BraneVex.Properties.Resources.btnYou1;
            this.lblYou.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYou.Location = new System.Drawing.Point(4, 5);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(35, 25);
            this.lblYou.TabIndex = 836;
            this.lblYou.Text = "   ";
            this.dimodeFlatButton200.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton200.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.기본;
            this.dimodeFlatButton200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton200.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton200.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton200.Location = new System.Drawing.Point(6, 33);
            this.dimodeFlatButton200.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.미사용;
            this.dimodeFlatButton200.Name = "dimodeFlatButton200";
            this.dimodeFlatButton200.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton200.TabIndex = 838;
            this.dimodeFlatButton200.Text = "전년도 이월금설정";
            this.dimodeFlatButton200.UseVisualStyleBackColor = false;
            this.dimodeFlatButton200.Click += new System.EventHandler(this.dimodeFlatButton200_Click);

            this.dimodeFlatButton1.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.기본;
            this.dimodeFlatButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton1.Location = new System.Drawing.Point(6, 83);
            this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.미사용;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton1.TabIndex = 838;
            this.dimodeFlatButton1.Text = "수입기록금액이 안 맞아요";
            this.dimodeFlatButton1.UseVisualStyleBackColor = false;
            this.dimodeFlatButton1.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
            // 
            // 유튜브4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 138);
            this.Controls.Add(this.dimodeFlatButton1);
            this.Controls.Add(this.dimodeFlatButton200);
            this.Controls.Add(this.dimodeLabel3);
            this.Controls.Add(this.lblYou);
            this.Name = "유튜브4";
            this.Text = "유튜브 동영상 안내";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;

        private IxveNix.Win.Controls.DimodeLabel lblYou;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton200;
    private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
    }
}
