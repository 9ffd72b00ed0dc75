/*
 * A PictureBox that loads a picture from a file path built from a folder, a name and an id, and
 * falls back to a placeholder image when that file is missing. A click opens the loaded picture in
 * the 사진 dialog, but only when the real picture was found.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    public class DimodePictureBox : System.Windows.Forms.PictureBox
    {
        public bool isImageExist = false;
        int DefaultHeight = 500;
        int DefaultWidth = 500;

        public DimodePictureBox()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void Load(String PID, String NAME, String PictureStorage, String PictureNoFile)
        {
            Load(PID, NAME, PictureStorage, PictureNoFile, 500,500);
        }

        /// <summary>
        /// The path is plain concatenation, so PictureStorage needs its trailing separator:
        /// "pics\", "emp" and "0012" give "pics\emp0012.jpg". The dialog size is stored only when
        /// that file exists. An error from base.Load reaches the caller, because the finally block
        /// is empty.
        /// </summary>
        public void Load(String PID, String NAME, String PictureStorage, String PictureNoFile, int DefaultHeight, int DefaultWidth)
        {
            try
            {
                if (!File.Exists(PictureStorage + NAME + PID + ".jpg"))
                {
                    base.Load(PictureStorage + PictureNoFile);
                    isImageExist = false;
                }
                else
                {
                    this.DefaultHeight = DefaultHeight;
                    this.DefaultWidth = DefaultWidth;
                    
                    base.Load(PictureStorage + NAME + PID + ".jpg");
                    isImageExist = true;
                }
            }
            finally
            {
            }
        }

        private void DimodePictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                if (isImageExist)
                {
                    IxveNix.Win.CommonBoxs.사진 p = new IxveNix.Win.CommonBoxs.사진();
                    p.ShowDialog(this.Image, DefaultHeight, DefaultWidth);
                }
            }
            finally
            {
            }
        }

        private System.ComponentModel.IContainer components = null;

        #region initComponent
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Click += new System.EventHandler(this.DimodePictureBox_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
