/*
 * Grouper-based panel with a vertical WhiteSmoke gradient, rounded corners and a shadow.
 * ClearAllInfo resets the input controls placed directly inside it, and AutoLabeling lets the
 * drawn title fall back to the control's Text.
 */
#region Using Directives
using System.ComponentModel;
using System.Windows.Forms;
using CodeVendor.Controls;
#endregion
namespace IxveNix.Win.Controls
{
    /// <summary>
    /// CaldalixGroupBox에 대한 요약 설명입니다.
    /// </summary>
    public class CaldalixGroupBox : Grouper
    {
        public CaldalixGroupBox()
        {
            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
        }
        #region Methods
        public void ClearAllInfo()
        {
            try
            {
                // Only direct children are visited, and types are compared exactly, so controls
                // inside nested containers and other subclasses are left as they are.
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
        #region Properties.....
        /// <summary>
        /// Read by TitleText and OnTextChanged; a change repaints so the title updates at once.
        /// </summary>
        private bool _AutoLabeling = false;

        /// <summary>
        /// True shows the control's Text as the title while GroupTitle is empty.
        /// </summary>
        [Category("IxveNix")]
        [DefaultValue(false)]
        public bool AutoLabeling
        {
            get { return _AutoLabeling; }
            set { _AutoLabeling = value; Invalidate(); }
        }

        protected override string TitleText
        {
            // With AutoLabeling on, GroupTitle "" and Text "조회", the title is "조회"; any non-empty
            // GroupTitle wins.
            get { return _AutoLabeling && string.IsNullOrEmpty(GroupTitle) ? Text : GroupTitle; }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            // Repaints only when the title can depend on Text.
            if (_AutoLabeling) Invalidate();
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
            // CaldalixGroupBox
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.GroupTitle = "";
            this.Name = "CaldalixGroupBox";
            this.RoundCorners = 3;
            this.ShadowControl = true;
            this.ShadowThickness = 4;
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
