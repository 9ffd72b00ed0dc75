/*
 * Button subclass whose ButtonType setter writes the caption: the enum name found by reflection,
 * followed by a mnemonic suffix picked per type. The constructor turns on transparent-background
 * support and double-buffered painting before the designer code runs. MessageBoxType only stores a
 * value here. Both enums give screens extra names that share one value, so any alias behaves
 * exactly like the name it equals.
 */
#region Using Directives
using System.Windows.Forms;
using System.ComponentModel;
#endregion
namespace IxveNix.Win.Controls
{
    /// <summary>
    /// CaldalixFlatButton에 대한 요약 설명입니다.
    /// </summary>
    public class CaldalixFlatButton : Button
    {
        public CaldalixFlatButton()
        {
            // SupportsTransparentBackColor lets BackColor be Color.Transparent, and UpdateStyles
            // applies the new style bits to the control.
            SetStyle(ControlStyles.SupportsTransparentBackColor
                           | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
        }


        #region Properties.....
        [Category("IxveNix")]
        public BtnType ButtonType
        {
            get { return _BtnType; }
            set
            {
                // Values with no case, such as 일반, 관리자 or the 커스텀 ones, keep this empty suffix, so
                // their caption is the bare name.
                string option = string.Empty;

                switch (value)
                {
                    case BtnType.검색:
                        option = "(&S)";
                        break;
                    case BtnType.추가:
                        option = "(&N)";
                        break;
                    case BtnType.수정:
                        option = "(&M)";
                        break;
                    case BtnType.삭제:
                        option = "(&D)";
                        break;
                    case BtnType.미리보기:
                        option = "(&V)";
                        break;
                    case BtnType.인쇄:
                        option = "(&P)";
                        break;
                    case BtnType.엑셀:
                        option = "(&E)";
                        break;
                    case BtnType.문자:
                        option = "";
                        break;
                    case BtnType.적용:
                        option = "";
                        break;
                    case BtnType.닫기:
                        option = "(&X)";
                        break;
                }

                // Example: 검색 gives "검색(&S)", where & makes S the Alt mnemonic; Close equals 닫기
                // and gives "닫기(&X)".
                this.Text = CaptionOf(value) + option;

                _BtnType = value;
            }
        }
        /// <summary>
        /// Several names share one value; the caption is the first name declared for the value,
        /// the Korean one, so Close gives "닫기".
        /// </summary>
        private static string CaptionOf(BtnType value)
        {
            // Returns the name of the first public static field whose value equals the argument,
            // so an alias is never shown if an earlier field shares its value.
            foreach (System.Reflection.FieldInfo f in typeof(BtnType).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if ((BtnType)f.GetValue(null) == value) return f.Name;
            }
            // Reached only for a value no field has, such as a cast integer; for (BtnType)99 this
            // returns "99".
            return value.ToString();
        }
        [Category("IxveNix")]
        public MsgType MessageBoxType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        #endregion
        #region Variables....
        /// <summary>
        /// The setter does not run for this default, so Text is not set from ButtonType until a
        /// screen or the designer assigns it.
        /// </summary>
        private BtnType _BtnType = BtnType.일반;
        private MsgType _MsgType = MsgType.None;

        // 버튼 타입 정리
        public enum BtnType
        {
            일반,
            검색,
            추가,
            수정,
            삭제,
            인쇄,
            엑셀,
            관리자,
            닫기,
            커스텀1,
            커스텀2,
            커스텀3,
            미리보기,
            문자,
            적용,

            // Other names the screens use; names that mean the same thing share one value.
            None = 일반, 기본 = 일반, Button1 = 일반, White = 일반,
            /// <summary>
            /// Aliases add no new values, so the switch in ButtonType reaches the same case for
            /// Custom as for 커스텀1.
            /// </summary>
            Custom = 커스텀1, Action1 = 커스텀1,
            Close = 닫기,
        }
        public enum MsgType
        {
            None,
            DefaultAlert,
            DefaultConfirm,
            IxveNixAlert,
            IxveNixConfirm,

            /// <summary>
            /// Same pattern as BtnType: each alias equals one of the five base values.
            /// </summary>
            미사용 = None, 메시지박스미출력 = None,
            Normal = DefaultAlert, 기본메세지 = DefaultAlert, Info = DefaultAlert, Message = DefaultAlert,
            OKCancel = DefaultConfirm,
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
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
