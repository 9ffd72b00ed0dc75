using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace BraneVex.Forms.공통
{
    public partial class Notice : Form
    {
        public string url = string.Empty;   // 웹 url
        
        public Notice()
        {
            InitializeComponent();
        }

        private void Notice_Load(object sender, EventArgs e)
        {
            try
            {                
                WebClient webClient = new WebClient();
                // 웹 주소를 byte 배열 형태로 반환
                byte[] imageBytes = webClient.DownloadData(url);        
                // The stream stays open because the image reads from it for as long as the image
                // is in use.
                Stream stream = new MemoryStream();
                // 메모리 스트림에 저장
                stream.Write(imageBytes, 0, imageBytes.Length);
                // 메모리스트름 이미지 생성
                Image img = Image.FromStream(stream, true);

                // 이미지 크키에 맞게 폼을 만들어 준다.
                this.pictureBox1.Size = new Size(img.Width, img.Height);
                // The extra 16 and 39 pixels make room for the border and title bar, so a 754x834
                // image gives a 770x873 window.
                this.Size = new Size(img.Width + 16, img.Height + 39);
                // 폼 사이즈에 맞게 닫기 텍스트 위치 조정
                int locationX = (int)(this.Width * 0.6);
                // The close label sits at 60% and 85% of the window size, so 770x873 puts it at
                // (462, 742).
                int locationY = (int)(this.Height * 0.85);
                label1.Location = new Point(locationX, locationY);
                // 사진을 조정해준다. 사진 가운데 정렬                        
                this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
                // 배경에 이미지 ->픽처박스 배경
                this.pictureBox1.BackgroundImage = img;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }

        #region "3일간 보지않는 기능"

        /// <summary>
        /// Only today's date is stored, as yyyy-MM-dd; the three-day span is not counted here.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            // 레지스트리에 입력일자 값을 부여해준다
            IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "KT",
                "3days", System.DateTime.Now.ToString("yyyy-MM-dd"));
        
            this.Hide();
        }

        #endregion
    }
}
