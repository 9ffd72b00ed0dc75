#region Using Directives
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Double-buffered Panel; it adds no members of its own.
    /// </summary>
    public class DimodePanel : Panel
    {
        public DimodePanel()
        {
            // Double buffering keeps background images and many child controls from flickering.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();

            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
