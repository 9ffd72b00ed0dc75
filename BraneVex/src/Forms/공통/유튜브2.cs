/*
 * Shows a small window with a title label, an icon label and two buttons whose Click handlers each
 * pass one fixed YouTube link to Process.Start. It repeats the layout of the 유튜브1 window, with a
 * different second button and link.
 */
namespace BraneVex.Forms.공통
{
    using BraneVex.Properties;
    using IxveNix.Win.Controls;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class 유튜브2 : DimodeBaseSDI_NoGBFill
    {
        private DimodeFlatButton dimodeFlatButton130;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel lblYou;
        private DimodeFlatButton dimodeFlatButton140;
        private IContainer components = null;

        public 유튜브2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Exceptions are not rethrown; the base form's DisplayError receives the form name, the
        /// message and the exception object.
        /// </summary>
        private void dimodeFlatButton130_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/1S6q7IS02Zo";
                Process.Start(url);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void dimodeFlatButton140_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/nI_EktawvlQ";
                Process.Start(url);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose(true) and only when it is
        /// non-null, and the base class is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons at y=33 (0x21) and y=83 (0x53), each 44 high, end at 127, inside the 144-high
        /// (0x90) client area.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(유튜브2));
            this.dimodeFlatButton130 = new DimodeFlatButton();
            this.dimodeLabel3 = new DimodeLabel();
            this.lblYou = new DimodeLabel();
            this.dimodeFlatButton140 = new DimodeFlatButton();
            base.SuspendLayout();
            this.dimodeFlatButton130.BackColor = Color.MidnightBlue;
            this.dimodeFlatButton130.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.dimodeFlatButton130.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton130.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeFlatButton130.ForeColor = Color.White;
            this.dimodeFlatButton130.Location = new Point(11, 0x21);
            this.dimodeFlatButton130.MessageBoxType = DimodeFlatButton.MsgType.Info;
            this.dimodeFlatButton130.Name = "dimodeFlatButton130";
            this.dimodeFlatButton130.Size = new Size(0x184, 0x2c);
            this.dimodeFlatButton130.TabIndex = 0x340;
            this.dimodeFlatButton130.Text = "예산항목이 사라졌어요(항목복사)";
            this.dimodeFlatButton130.UseVisualStyleBackColor = false;
            this.dimodeFlatButton130.Click += new EventHandler(this.dimodeFlatButton130_Click);
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.dimodeLabel3.Location = new Point(0x2f, 9);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(0xc4, 0x10);
            this.dimodeLabel3.TabIndex = 0x33f;
            this.dimodeLabel3.Text = "유튜브 사이트 바로 가기";
            this.lblYou.BackColor = Color.Transparent;
            this.lblYou.Image = Resources.btnYou1;
            this.lblYou.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblYou.Location = new Point(9, 5);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new Size(0x23, 0x19);
            this.lblYou.TabIndex = 830;
            this.lblYou.Text = "   ";
            this.dimodeFlatButton140.BackColor = Color.MidnightBlue;
            this.dimodeFlatButton140.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.dimodeFlatButton140.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton140.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeFlatButton140.ForeColor = Color.White;
            this.dimodeFlatButton140.Location = new Point(11, 0x53);
            this.dimodeFlatButton140.MessageBoxType = DimodeFlatButton.MsgType.Info;
            this.dimodeFlatButton140.Name = "dimodeFlatButton140";
            this.dimodeFlatButton140.Size = new Size(0x184, 0x2c);
            this.dimodeFlatButton140.TabIndex = 0x341;
            this.dimodeFlatButton140.Text = "예산금액 입력방법";
            this.dimodeFlatButton140.UseVisualStyleBackColor = false;
            this.dimodeFlatButton140.Click += new EventHandler(this.dimodeFlatButton140_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a3, 0x90);
            base.Controls.Add(this.dimodeFlatButton140);
            base.Controls.Add(this.dimodeFlatButton130);
            base.Controls.Add(this.dimodeLabel3);
            base.Controls.Add(this.lblYou);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "유튜브2";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "유튜브 동영상 안내";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
