/*
 * Shows a help window with three buttons, each opening a fixed video link through the shell, with
 * errors shown through the base form's DisplayError. InitializeComponent builds the controls,
 * loads the window icon from the form's resources and centres the window on screen. The components
 * container is never assigned, so Dispose only runs the base disposal.
 */
using IxveNix.Win;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BraneVex.Forms.공통
{
    public class 유튜브항목설정 : DimodeBaseSDI_NoGBFill
    {
        IContainer components = (IContainer)null;

        public 유튜브항목설정()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Process.Start opens the link with the default handler; a failure is reported under this
        /// form's name instead of being thrown.
        /// </summary>
        private void dimodeFlatButton110_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/HJF8fvHki_4";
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

        private void dimodeFlatButton120_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/RafYQgJVQJw";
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

        private void dimodeFlatButton130_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/1S6q7IS02Zo";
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
        /// components is null for this form, so only base.Dispose takes effect.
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
        /// The resource manager is used only for the icon; the three buttons are 44 pixels high at
        /// y 52, 102 and 152, which leaves 6-pixel gaps, inside a 425 by 219 client area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(유튜브항목설정));
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeFlatButton110 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton120 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton130 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.SuspendLayout();
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(50, 18);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(196, 16);
            this.dimodeLabel3.TabIndex = 820;
            this.dimodeLabel3.Text = "유튜브 사이트 바로 가기";
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = BraneVex.Properties.Resources.btnYou1;
            this.lblYou.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblYou.Location = new System.Drawing.Point(12, 14);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(35, 25);
            this.lblYou.TabIndex = 819;
            this.lblYou.Text = "   ";
            this.dimodeFlatButton110.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton110.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dimodeFlatButton110.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.기본;
            this.dimodeFlatButton110.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton110.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton110.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton110.Location = new System.Drawing.Point(14, 52);
            this.dimodeFlatButton110.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.미사용;
            this.dimodeFlatButton110.Name = "dimodeFlatButton110";
            this.dimodeFlatButton110.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton110.TabIndex = 821;
            this.dimodeFlatButton110.Text = "예산 항목수정(처음 사용시)";
            this.dimodeFlatButton110.UseVisualStyleBackColor = false;
            this.dimodeFlatButton110.Click += new System.EventHandler(this.dimodeFlatButton110_Click);

            this.dimodeFlatButton120.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton120.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.기본;
            this.dimodeFlatButton120.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton120.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton120.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton120.Location = new System.Drawing.Point(14, 102);
            this.dimodeFlatButton120.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.미사용;
            this.dimodeFlatButton120.Name = "dimodeFlatButton120";
            this.dimodeFlatButton120.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton120.TabIndex = 822;
            this.dimodeFlatButton120.Text = "예산 항목수정(수정)";
            this.dimodeFlatButton120.UseVisualStyleBackColor = false;
            this.dimodeFlatButton120.Click += new System.EventHandler(this.dimodeFlatButton120_Click);

            this.dimodeFlatButton130.BackColor = System.Drawing.Color.MidnightBlue;
            this.dimodeFlatButton130.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.기본;
            this.dimodeFlatButton130.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton130.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton130.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton130.Location = new System.Drawing.Point(14, 152);
            this.dimodeFlatButton130.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.미사용;
            this.dimodeFlatButton130.Name = "dimodeFlatButton130";
            this.dimodeFlatButton130.Size = new System.Drawing.Size(388, 44);
            this.dimodeFlatButton130.TabIndex = 823;
            this.dimodeFlatButton130.Text = "예산항목이 사라졌어요(항목복사)";
            this.dimodeFlatButton130.UseVisualStyleBackColor = false;
            this.dimodeFlatButton130.Click += new System.EventHandler(this.dimodeFlatButton130_Click);
            // 
            // 유튜브항목설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 219);
            this.Controls.Add(this.dimodeFlatButton130);
            this.Controls.Add(this.dimodeFlatButton120);
            this.Controls.Add(this.dimodeFlatButton110);
            this.Controls.Add(this.dimodeLabel3);
            this.Controls.Add(this.lblYou);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "유튜브항목설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "유튜브 동영상 안내";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton110;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton120;

        private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton130;
    }
}
