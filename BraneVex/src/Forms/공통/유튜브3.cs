/*
 * Shows a window with a title label, an icon label and three buttons, and each button's Click
 * handler opens its own fixed YouTube link through Process.Start. InitializeComponent must run in
 * the constructor, because it creates every control and hooks up all three handlers. Unlike the
 * two-button windows, it loads no icon resource and leaves StartPosition at its default.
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

    public class 유튜브3 : DimodeBaseSDI_NoGBFill
    {
        private DimodeLabel dimodeLabel3;
        private DimodeLabel lblYou;
        private DimodeFlatButton dimodeFlatButton400;
        private DimodeFlatButton dimodeFlatButton410;
        private DimodeFlatButton dimodeFlatButton1;
        private IContainer components = null;

        public 유튜브3()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Any exception from launching the link is reported through the base DisplayError rather
        /// than propagated.
        /// </summary>
        private void dimodeFlatButton400_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/Kr6vOEPZ7YU";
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

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/oMKkG-CE1IQ";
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

        private void dimodeFlatButton410_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://youtu.be/DlzHhSbNt4g";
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
        /// The container is disposed only when disposing is true and it exists, and base disposal
        /// follows in every case.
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
        /// Buttons stack at y=33, 83 and 133 (0x21, 0x53, 0x85), 50 apart, so each 44-high button
        /// leaves a 6-pixel gap. The last one ends at 177, within the 188-high (0xbc) client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel3 = new DimodeLabel();
            this.lblYou = new DimodeLabel();
            this.dimodeFlatButton400 = new DimodeFlatButton();
            this.dimodeFlatButton410 = new DimodeFlatButton();
            this.dimodeFlatButton1 = new DimodeFlatButton();
            base.SuspendLayout();
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.dimodeLabel3.Location = new Point(0x2e, 9);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(0xc4, 0x10);
            this.dimodeLabel3.TabIndex = 0x343;
            this.dimodeLabel3.Text = "유튜브 사이트 바로 가기";
            this.lblYou.BackColor = Color.Transparent;
            this.lblYou.Image = Resources.btnYou1;
            this.lblYou.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblYou.Location = new Point(8, 5);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new Size(0x23, 0x19);
            this.lblYou.TabIndex = 0x342;
            this.lblYou.Text = "   ";
            this.dimodeFlatButton400.BackColor = Color.MidnightBlue;
            this.dimodeFlatButton400.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.dimodeFlatButton400.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton400.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeFlatButton400.ForeColor = Color.White;
            this.dimodeFlatButton400.Location = new Point(10, 0x21);
            this.dimodeFlatButton400.MessageBoxType = DimodeFlatButton.MsgType.Info;
            this.dimodeFlatButton400.Name = "dimodeFlatButton400";
            this.dimodeFlatButton400.Size = new Size(0x184, 0x2c);
            this.dimodeFlatButton400.TabIndex = 0x344;
            this.dimodeFlatButton400.Text = "기부금영수증 출력";
            this.dimodeFlatButton400.UseVisualStyleBackColor = false;
            this.dimodeFlatButton400.Click += new EventHandler(this.dimodeFlatButton400_Click);
            this.dimodeFlatButton410.BackColor = Color.MidnightBlue;
            this.dimodeFlatButton410.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.dimodeFlatButton410.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton410.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeFlatButton410.ForeColor = Color.White;
            this.dimodeFlatButton410.Location = new Point(10, 0x85);
            this.dimodeFlatButton410.MessageBoxType = DimodeFlatButton.MsgType.Info;
            this.dimodeFlatButton410.Name = "dimodeFlatButton410";
            this.dimodeFlatButton410.Size = new Size(0x184, 0x2c);
            this.dimodeFlatButton410.TabIndex = 0x345;
            this.dimodeFlatButton410.Text = "기부금증명서 내역";
            this.dimodeFlatButton410.UseVisualStyleBackColor = false;
            this.dimodeFlatButton410.Click += new EventHandler(this.dimodeFlatButton410_Click);
            this.dimodeFlatButton1.BackColor = Color.MidnightBlue;
            this.dimodeFlatButton1.ButtonType = DimodeFlatButton.BtnType.Custom;
            this.dimodeFlatButton1.FlatStyle = FlatStyle.Flat;
            this.dimodeFlatButton1.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeFlatButton1.ForeColor = Color.White;
            this.dimodeFlatButton1.Location = new Point(10, 0x53);
            this.dimodeFlatButton1.MessageBoxType = DimodeFlatButton.MsgType.Info;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Size = new Size(0x184, 0x2c);
            this.dimodeFlatButton1.TabIndex = 0x344;
            this.dimodeFlatButton1.Text = "기부금영수증 출력(교인이 아닌 경우)";
            this.dimodeFlatButton1.UseVisualStyleBackColor = false;
            this.dimodeFlatButton1.Click += new EventHandler(this.dimodeFlatButton1_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x196, 0xbc);
            base.Controls.Add(this.dimodeFlatButton410);
            base.Controls.Add(this.dimodeFlatButton1);
            base.Controls.Add(this.dimodeFlatButton400);
            base.Controls.Add(this.dimodeLabel3);
            base.Controls.Add(this.lblYou);
            base.Name = "유튜브3";
            this.Text = "유튜브 동영상 안내";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
