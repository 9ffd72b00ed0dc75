using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.부서별재정기록
{
    /// <summary>
    /// Form Name        : 영수증사진
    /// Form Description : 기록의 영수증 사진을 크게 보여주는 창 (btnPicView)
    /// </summary>
    public class 영수증사진 : Form
    {
        public DimodePictureBox picImage;

        public 영수증사진()
        {
            this.picImage = new DimodePictureBox();
            this.SuspendLayout();
            this.picImage.Location = new System.Drawing.Point(0, 0);
            this.picImage.Name = "picImage";
            this.Controls.Add(this.picImage);
            this.Name = "영수증사진";
            this.Text = "영수증사진";
            this.ResumeLayout(false);
        }
    }
}
