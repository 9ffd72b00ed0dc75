/*
 * Shows an image in a borderless, screen-centred modal window that closes when the picture is
 * clicked or Escape is pressed on it. The one-argument ShowDialog passes a 500 by 500 default to
 * the three-argument overload. That overload sets the image and picks the window size before
 * handing control to the base modal loop. The picture is docked to fill the form, so a click
 * anywhere in the window reaches picture_Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.CommonBoxs
{
    public class 사진 : IxveNix.Win.BaseForms.BasicPageBase
    {
        private IxveNix.Win.Controls.DimodePictureBox picture;

        private System.ComponentModel.IContainer components = null;

        public 사진()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(Image i)
        {
            return this.ShowDialog(i, 500, 500);
        }

        public DialogResult ShowDialog(Image i, int DefaultHeight, int DefaultWidth)
        {
            try
            {
                this.picture.Image = i;
                // Small images set the window size directly: 400x300 sums to 700, under 1000, so
                // the window becomes 400x300. 800x600 sums to 1400, so the default size and
                // stretching are used. A null image throws here, before any window is shown.
                if (i.Size.Width + i.Size.Height < 1000)
                    this.Size = i.Size;
                else
                {
                    this.Size = new Size(DefaultHeight, DefaultWidth);
                    this.picture.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            finally
            {
            }
            // Blocks until picture_Click or picture_PreviewKeyDown closes the form.
            return base.ShowDialog();
        }

        private void picture_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            finally
            {
            }
        }

        private void picture_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Any other key leaves the window open.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            finally
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.picture = new IxveNix.Win.Controls.DimodePictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // picture
            // 
            this.picture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picture.Location = new System.Drawing.Point(0, 0);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(339, 315);
            this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture.TabIndex = 0;
            this.picture.TabStop = false;
            this.picture.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.picture_PreviewKeyDown);
            this.picture.Click += new System.EventHandler(this.picture_Click);
            // 
            // 사진
            // 
            this.ClientSize = new System.Drawing.Size(339, 315);
            this.Controls.Add(this.picture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "사진";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
