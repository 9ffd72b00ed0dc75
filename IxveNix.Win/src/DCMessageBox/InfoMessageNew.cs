/*
 * Shows a message in a fixed dialog with one button. The string constructor builds the layout
 * first, then fills the read-only text box; the button closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.DCMessageBox
{
    public class InfoMessageNew : Form
    {
        private Button btnYes;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private IxveNix.Win.Controls.DimodeRichTextBox lblMessage;
        private IContainer components = null;

        public InfoMessageNew()
        {
            InitializeComponent();
        }

        public InfoMessageNew(string infoMessage)
        {
            InitializeComponent();
            // Must follow InitializeComponent, since lblMessage is null until then.
            ViewMessage(infoMessage);
        }

        void ViewMessage(string infoMessage)
        {
            lblMessage.Text = infoMessage;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // ShowDialog still reports Yes, from the button's DialogResult; Escape also ends up
            // here, as the button is the form's CancelButton.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoMessageNew));
            this.btnYes = new Button();
            this.pictureBox1 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.lblMessage = new IxveNix.Win.Controls.DimodeRichTextBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnYes
            // 
            this.btnYes.BackgroundImage = (Image)resources.GetObject("btnYes.BackgroundImage");
            this.btnYes.BackgroundImageLayout = ImageLayout.None;
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.FlatAppearance.BorderSize = 0;
            this.btnYes.FlatStyle = FlatStyle.Flat;
            this.btnYes.Location = new Point(407, 343);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(66, 23);
            this.btnYes.TabIndex = 1;
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(503, 26);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.BackgroundImage = (Image)resources.GetObject("pictureBox3.BackgroundImage");
            this.pictureBox3.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox3.Location = new Point(27, 52);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(34, 34);
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = (Image)resources.GetObject("pictureBox4.BackgroundImage");
            this.pictureBox4.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox4.Dock = DockStyle.Top;
            this.pictureBox4.Location = new Point(0, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(503, 311);
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BorderStyle = BorderStyle.None;
            this.lblMessage.Location = new Point(72, 68);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.ReadOnly = true;
            this.lblMessage.Size = new Size(402, 250);
            this.lblMessage.TabIndex = 7;
            this.lblMessage.Text = "";
            // 
            // InfoMessageNew
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.CancelButton = this.btnYes;
            this.ClientSize = new Size(503, 378);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoMessageNew";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "안내";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
