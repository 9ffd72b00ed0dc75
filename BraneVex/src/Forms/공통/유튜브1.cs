/*
 * Shows a small window with a title label, an icon label and two buttons, and each button's Click
 * handler passes its own fixed YouTube link to Process.Start. The constructor must call
 * InitializeComponent, which creates, places and wires every control.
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

    public class 유튜브1 : DimodeBaseSDI_NoGBFill
    {
        private DimodeFlatButton dimodeFlatButton130;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel lblYou;
        private DimodeFlatButton dimodeFlatButton300;
        private IContainer components = null;

        public 유튜브1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A failure from Process.Start is caught and passed to the base form's DisplayError with
        /// the form name, so the click handler does not throw.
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

        private void dimodeFlatButton300_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/WdOsH4Kwz0w";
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons are 388x44 (0x184 x 0x2c): the second at y=85 sits 50 below the first at
        /// y=35, leaving a 6-pixel gap.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(유튜브1));
            this.dimodeFlatButton130 = new DimodeFlatButton();
            this.dimodeLabel3 = new DimodeLabel();
            this.lblYou = new DimodeLabel();
            this.dimodeFlatButton300 = new DimodeFlatButton();
            base.SuspendLayout();
            this.dimodeFlatButton130.BackColor = Color.MidnightBlue;
            this.dimodeFlatButton130.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.dimodeFlatButton130.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton130.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeFlatButton130.ForeColor = Color.White;
            this.dimodeFlatButton130.Location = new Point(12, 0x23);
            this.dimodeFlatButton130.MessageBoxType = DimodeFlatButton.MsgType.Info;
            this.dimodeFlatButton130.Name = "dimodeFlatButton130";
            this.dimodeFlatButton130.Size = new Size(0x184, 0x2c);
            this.dimodeFlatButton130.TabIndex = 0x33c;
            this.dimodeFlatButton130.Text = "예산항목이 사라졌어요(항목복사)";
            this.dimodeFlatButton130.UseVisualStyleBackColor = false;
            this.dimodeFlatButton130.Click += new EventHandler(this.dimodeFlatButton130_Click);
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.dimodeLabel3.Location = new Point(0x30, 11);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(0xc4, 0x10);
            this.dimodeLabel3.TabIndex = 0x339;
            this.dimodeLabel3.Text = "유튜브 사이트 바로 가기";
            this.lblYou.BackColor = Color.Transparent;
            this.lblYou.Image = Resources.btnYou1;
            this.lblYou.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblYou.Location = new Point(10, 7);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new Size(0x23, 0x19);
            this.lblYou.TabIndex = 0x338;
            this.lblYou.Text = "   ";
            this.dimodeFlatButton300.BackColor = Color.MidnightBlue;
            this.dimodeFlatButton300.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.dimodeFlatButton300.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton300.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeFlatButton300.ForeColor = Color.White;
            this.dimodeFlatButton300.Location = new Point(12, 0x55);
            this.dimodeFlatButton300.MessageBoxType = DimodeFlatButton.MsgType.Info;
            this.dimodeFlatButton300.Name = "dimodeFlatButton300";
            this.dimodeFlatButton300.Size = new Size(0x184, 0x2c);
            this.dimodeFlatButton300.TabIndex = 0x33d;
            this.dimodeFlatButton300.Text = "재정 수입,지출 일괄수정";
            this.dimodeFlatButton300.UseVisualStyleBackColor = false;
            this.dimodeFlatButton300.Click += new EventHandler(this.dimodeFlatButton300_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a1, 0x92);
            base.Controls.Add(this.dimodeFlatButton300);
            base.Controls.Add(this.dimodeFlatButton130);
            base.Controls.Add(this.dimodeLabel3);
            base.Controls.Add(this.lblYou);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "유튜브1";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "유튜브 동영상 안내";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
