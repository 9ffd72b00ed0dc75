/*
 * A Button that sets its own caption from the chosen ButtonType, adding a keyboard mnemonic for
 * most types, and stores a MessageBoxType value for callers to read. Its constructor turns on
 * double-buffered painting and allows transparent back colors.
 */
namespace IxveNix.Win.Controls
{
    public class DimodeNewButton : System.Windows.Forms.Button
    {
        public DimodeNewButton()
        {
            // These styles take effect through UpdateStyles. SupportsTransparentBackColor allows
            // Color.Transparent as BackColor, and AllPaintingInWmPaint with DoubleBuffer draws
            // off-screen to cut flicker.
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor
                | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint
                | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();
        }

        public enum BtnType
        {
            일반 = 0,
            검색 = 1,
            추가 = 2,
            수정 = 3,
            삭제 = 4,
            인쇄 = 5,
            엑셀 = 6,
            관리자 = 7,
            닫기 = 8,
            커스텀1 = 9,
            커스텀2 = 10,
            커스텀3 = 11,
            미리보기 = 12,
            문자 = 13,
            적용 = 14
        }

        public enum MsgType
        {
            None = 0,
            DefaultAlert = 1,
            DefaultConfirm = 2,
            IxveNixAlert = 3,
            IxveNixConfirm = 4
        }

        /// <summary>
        /// Both fields default to the zero member, so a new button has type 일반, but its Text is not
        /// set from that type until ButtonType is assigned.
        /// </summary>
        private BtnType _BtnType = BtnType.일반;
        private MsgType _MsgType = MsgType.None;

        [System.ComponentModel.Category("IxveNix")]
        public BtnType ButtonType
        {
            get { return _BtnType; }

            // The caption is the enum name plus a suffix whose ampersand marks the next letter as
            // the access key. For example, 검색 becomes "검색(&S)", shown with S underlined and
            // pressed with Alt+S. Types with no case here (일반, 관리자, 커스텀1 to 커스텀3), 문자 and 적용 get
            // no suffix, and so does an undefined value, whose ToString is its number. Each set
            // overwrites Text, and any Text assigned later replaces this caption.
            set
            {
                string strShortKey = string.Empty;

                switch (value.ToString())
                {
                    case "검색":
                        strShortKey = "(&S)";
                        break;
                    case "추가":
                        strShortKey = "(&N)";
                        break;
                    case "수정":
                        strShortKey = "(&M)";
                        break;
                    case "삭제":
                        strShortKey = "(&D)";
                        break;

                    case "미리보기":
                        strShortKey = "(&V)";
                        break;
                    case "인쇄":
                        strShortKey = "(&P)";
                        break;
                    case "엑셀":
                        strShortKey = "(&E)";
                        break;

                    case "문자":
                        strShortKey = "";
                        break;
                    case "적용":
                        strShortKey = "";
                        break;
                    case "닫기":
                        strShortKey = "(&X)";
                        break;
                }
                Text = value.ToString() + strShortKey;
                _BtnType = value;
            }
        }

        [System.ComponentModel.Category("IxveNix")]
        public MsgType MessageBoxType
        {
            get { return _MsgType; }

            set
            {
                _MsgType = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        #region InitComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
