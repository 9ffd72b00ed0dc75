#region Using Directives
using System;
using System.ComponentModel;
using System.Windows.Forms;
#endregion
namespace IxveNix.Win.Controls
{
    /// <summary>
    /// CaldalixDateTimePicker에 대한 요약 설명입니다.
    /// </summary>
    // Written as DimodeDateTimePicker; CaldalixDateTimePicker is the other name of the same control (DimodeCaldalixNames.cs).
    public class DimodeDateTimePicker : System.Windows.Forms.DateTimePicker
    {
        public DimodeDateTimePicker()
        {
            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
        }

        #region Properties.....
        /// <summary>
        /// Hides the base DateTime Value, so code that holds the control as a DateTimePicker still
        /// gets a DateTime. Reads return the date as yyyy-MM-dd, or an empty string while the
        /// picker is empty.
        /// </summary>
        [DefaultValue(typeof(string), "")]
        [Category("IxveNix")]
        public new string Value
        {
            get
            {
                if (!nullFlag)
                {
                    return base.Value.ToString("yyyy'-'MM'-'dd");
                }
                return "";
            }
            // Null or text that does not parse puts the picker in the empty state: the blank
            // format is shown and the underlying date is reset to now. Parsable text restores the
            // date format and sets the base Value to the parsed date.
            set
            {
                DateTime dt = new DateTime();

                if (value == null)
                {
                    CustomFormat = EmptyFormat;
                    nullFlag = true;

                    base.Value = DateTime.Now;
                }
                else if (DateTime.TryParse(value, out dt) && !value.Equals(string.Empty) && value.Length != 0)
                {
                    CustomFormat = PrevCustomFormat;
                    base.Value = dt;
                    nullFlag = false;
                }
                else
                {
                    CustomFormat = EmptyFormat;
                    nullFlag = true;

                    base.Value = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Always the underlying date, even while Value reads as empty.
        /// </summary>
        public DateTime SelectedDay
        {
            get { return base.Value;}
        }

        #endregion

        #region Events.....
        private void CaldalixDateTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete empties the picker. Key codes 96 to 105 are the keypad digits, and
                // top-row digits are not handled here. A keypad digit pressed while empty first
                // fills in the current date, then the key is sent again.
                if (e.KeyCode == Keys.Delete)
                {
                    Value = string.Empty;
                    return;
                }else if(e.KeyValue >= 96 && e.KeyValue <= 105)          // 0 ~ 9
                {
                    if (nullFlag == true)
                    {
                        Value = System.DateTime.Now.ToString();

                        SendKeys.Send("{RIGHT}");
                        SendKeys.Send(e.KeyCode.ToString());
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Focus always leaves the empty state, so entering an empty picker shows the date it held
        /// and Value stops reading as empty.
        /// </summary>
        private void CaldalixDateTimePicker_Enter(object sender, EventArgs e)
        {
            try
            {
                CustomFormat = PrevCustomFormat;
                // Mono's CustomFormat does not repaint the box; without this it keeps showing "  -  -".
                Invalidate();
                nullFlag = false;
            }
            finally
            {
            }
        }
        #endregion
        #region Variables....
        /// <summary>
        /// Must match the CustomFormat set in InitializeComponent, because the empty state returns
        /// to this format.
        /// </summary>
        private string PrevCustomFormat = "yyyy'-'MM'-'dd";
        private string EmptyFormat = "      '-'   '-'";
        private bool nullFlag = false;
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
            // CaldalixDateTimePicker
            // 
            this.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Enter += new System.EventHandler(this.CaldalixDateTimePicker_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaldalixDateTimePicker_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
