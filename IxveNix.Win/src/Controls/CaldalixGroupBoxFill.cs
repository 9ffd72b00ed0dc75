#region Using Directives
using System.ComponentModel;
using System.Windows.Forms;
using CodeVendor.Controls;
#endregion
namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Same clearing rule as CaldalixGroupBox; only the look differs: Gainsboro gradient, corner
    /// radius 1, no shadow set here, and font-based auto-scaling.
    /// </summary>
    public class CaldalixGroupBoxFill : Grouper
    {
        public CaldalixGroupBoxFill()
        {
            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
        }
        #region Methods
        /// <summary>
        /// Clears direct children only, and only exact types, so subclasses and nested controls
        /// keep their values.
        /// </summary>
        public void ClearAllInfo()
        {
            try
            {
                foreach (Control ctrl in Controls)
                {
                    // Dimode... and Caldalix... are two names of one control, so both count as
                    // the exact type.
                    if (ctrl.GetType() == typeof(CaldalixComboBox) || ctrl.GetType() == typeof(DimodeComboBox))
                    {
                        ((DimodeComboBox)ctrl).SelectedIndex = -1;
                        ((DimodeComboBox)ctrl).Text = string.Empty;
                    }
                    else if (ctrl.GetType() == typeof(CaldalixDateTimePicker) || ctrl.GetType() == typeof(DimodeDateTimePicker))
                        ((DimodeDateTimePicker)ctrl).Value = string.Empty;
                    else if (ctrl.GetType() == typeof(CaldalixTextBox) || ctrl.GetType() == typeof(DimodeTextBox))
                        ((DimodeTextBox)ctrl).Text = string.Empty;
                    else if (ctrl.GetType() == typeof(CaldalixPIDFinder) || ctrl.GetType() == typeof(DimodePIDFinder))
                        ((DimodePIDFinder)ctrl).ClearText();
                    else if (ctrl.GetType() == typeof(CaldalixRichTextBox) || ctrl.GetType() == typeof(DimodeRichTextBox))
                        ((DimodeRichTextBox)ctrl).Text = string.Empty;
                }
            }
            finally
            {
            }
        }
        #endregion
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
            this.SuspendLayout();
            // 
            // CaldalixGroupBoxFill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.GroupTitle = "";
            this.Name = "CaldalixGroupBoxFill";
            this.RoundCorners = 1;
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
