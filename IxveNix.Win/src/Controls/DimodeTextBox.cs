using System;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// TextBox whose TextBoxType selects editable, read-only with a gray background, password
    /// entry, digits only, or money (digits shown with thousands separators).
    /// </summary>
    public class DimodeTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Screens name the same kind under many names; names that mean the same thing share one
        /// value.
        /// </summary>
        public enum TxtBoxType
        {
            입력가능 = 0,
            입력불가 = 1,
            패스워드 = 2,
            /// <summary>Digits only.</summary>
            숫자 = 3,
            /// <summary>Digits (and a leading minus) shown with thousands separators.</summary>
            금액 = 4,
            /// <summary>A read-only amount with thousands separators; the background is kept.</summary>
            숫자표시 = 5,

            None = 입력가능, NONE = 입력가능, Null = 입력가능, Normal = 입력가능, NORMAL = 입력가능, NOMAL = 입력가능,
            Norman = 입력가능, 영문 = 입력가능, EngType = 입력가능, Default = 입력가능, DefaultText = 입력가능,
            문자 = 입력가능, 문자열 = 입력가능, Text = 입력가능, TEXT = 입력가능, Text_Normal = 입력가능, 텍스트 = 입력가능,
            일반 = 입력가능, 일반_문자 = 입력가능, Character = 입력가능, CharType = 입력가능, General = 입력가능,
            String = 입력가능, STRING = 입력가능, DataGridViewTextbox = 입력가능, 기본 = 입력가능, Basic = 입력가능,
            String영숫한 = 입력가능, NoLimit = 입력가능, TextAndNumber = 입력가능, PublicChar = 입력가능,
            PublicText = 입력가능, All = 입력가능, Original = 입력가능, KorType = 입력가능, Code = 입력가능,
            CONVENTIONAL = 입력가능, 글자만 = 입력가능, 가능 = 입력가능, 고정값 = 입력가능, 가격 = 입력가능, Money = 입력가능,
            ReadOnly = 입력불가, READONLY = 입력불가, 읽기전용 = 입력불가, readonly_text = 입력불가, Display = 입력불가,
            Password = 패스워드, 암호 = 패스워드,
            Number = 숫자, Num = 숫자, NUM = 숫자, Numeric = 숫자, NumType = 숫자, NUMTYPE = 숫자, NumberType = 숫자,
            IntegerOnly = 숫자, OnlyNumber = 숫자, 숫자입력 = 숫자, 문자Num_Only = 숫자, DataGridViewNumber_NT = 숫자,
            MONEY = 금액, Korea_Currency = 금액, WON_TYPE = 금액, NUMERIC_FORMAT = 금액,
            NonEditNumber = 숫자표시, 자동만 = 숫자표시, 계산용 = 숫자표시
        }

        #region DeclareStructure
        private TxtBoxType _TxtBoxType = TxtBoxType.입력가능;
        private LengthMode _LengthMode = LengthMode.Char;
        private int _MinLength = 0;
        private string _Alias = string.Empty;
        private bool formatting = false;
        #endregion

        public DimodeTextBox()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Category("IxveNix")]
        public TxtBoxType TextBoxType
        {
            get { return _TxtBoxType; }
            set
            {
                // The setter handles only the ReadOnly types. Password masking is applied in
                // OnEnter. An editable type undoes only the read-only state an earlier type set,
                // so ReadOnly set by the designer before TextBoxType stays.
                if (value != TxtBoxType.입력불가 && value != TxtBoxType.숫자표시
                    && (_TxtBoxType == TxtBoxType.입력불가 || _TxtBoxType == TxtBoxType.숫자표시))
                {
                    this.ReadOnly = false;
                }
                if (value == TxtBoxType.입력불가)
                {
                    this.ReadOnly = true;
                    this.BackColor = System.Drawing.Color.Gainsboro;
                }
                if (value == TxtBoxType.숫자표시)
                {
                    this.ReadOnly = true;
                }

                _TxtBoxType = value;
                if (IsMoneyType) FormatMoneyText();
            }
        }

        /// <summary>
        /// Byte counts MaxLength and MinLength as the database stores Korean text: a character
        /// past ASCII counts 2.
        /// </summary>
        [System.ComponentModel.Category("IxveNix")]
        [System.ComponentModel.DefaultValue(LengthMode.Char)]
        public LengthMode LengthMode
        {
            get { return _LengthMode; }
            set { _LengthMode = value; }
        }

        /// <summary>
        /// Shortest text accepted when focus leaves; 0 accepts any length. An empty box is always
        /// accepted.
        /// </summary>
        [System.ComponentModel.Category("IxveNix")]
        [System.ComponentModel.DefaultValue(0)]
        public int MinLength
        {
            get { return _MinLength; }
            set { _MinLength = value < 0 ? 0 : value; }
        }

        /// <summary>
        /// The field's name for people, used in the message about a too short text.
        /// </summary>
        [System.ComponentModel.Category("IxveNix")]
        [System.ComponentModel.DefaultValue("")]
        public string Alias
        {
            get { return _Alias; }
            set { _Alias = value ?? string.Empty; }
        }

        private bool IsNumberType
        {
            get { return _TxtBoxType == TxtBoxType.숫자; }
        }

        private bool IsMoneyType
        {
            get { return _TxtBoxType == TxtBoxType.금액 || _TxtBoxType == TxtBoxType.숫자표시; }
        }

        /// <summary>
        /// Length as LengthMode counts it.
        /// </summary>
        private int CountLength(string text)
        {
            if (_LengthMode == LengthMode.Char) return text.Length;
            int n = 0;
            foreach (char c in text) n += c > 0x7F ? 2 : 1;
            return n;
        }

        /// <summary>
        /// Number and money boxes take only digits (money also a leading minus and commas); with
        /// LengthMode Byte a key that would pass MaxLength bytes is dropped. Screen handlers run
        /// first and may already have handled the key.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || ReadOnly) return;

            bool digit = e.KeyChar >= '0' && e.KeyChar <= '9';
            if (IsNumberType && !digit)
                e.Handled = true;
            else if (IsMoneyType && !digit && e.KeyChar != ',' && !(e.KeyChar == '-' && SelectionStart == 0 && !Text.Contains("-")))
                e.Handled = true;

            if (!e.Handled && _LengthMode == LengthMode.Byte && MaxLength > 0)
            {
                string rest = Text.Remove(SelectionStart, SelectionLength);
                if (CountLength(rest) + CountLength(e.KeyChar.ToString()) > MaxLength)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Money boxes show their amount with thousands separators as it is typed; a text the
        /// screen sets stays as the screen wrote it (codes are kept in such boxes too).
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!formatting && IsMoneyType && Focused && FormatMoneyText()) return;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Rewrites an amount like "-1234567" as "-1,234,567", keeping the caret the same distance
        /// from the end. Text that is not an amount is left alone. Returns true when Text changed.
        /// </summary>
        private bool FormatMoneyText()
        {
            string text = Text;
            string plain = text.Replace(",", "");
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(plain, @"^(-?)(\d+)(\.\d*)?$");
            if (!m.Success || m.Groups[2].Length > 28) return false;
            string formatted = m.Groups[1].Value + decimal.Parse(m.Groups[2].Value).ToString("#,##0") + m.Groups[3].Value;
            if (formatted == text) return false;

            int fromEnd = text.Length - SelectionStart;
            formatting = true;
            try
            {
                Text = formatted;
            }
            finally
            {
                formatting = false;
            }
            SelectionStart = Math.Max(0, Math.Min(formatted.Length, formatted.Length - fromEnd));
            return true;
        }

        /// <summary>
        /// A text shorter than MinLength keeps the focus and says so; an empty box passes.
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            int length = CountLength(Text);
            if (e.Cancel || _MinLength <= 0 || length == 0 || length >= _MinLength) return;

            string name = _Alias.Length > 0 ? _Alias : Name;
            MessageBox.Show(name + "은(는) " + _MinLength + (_LengthMode == LengthMode.Byte ? "바이트" : "자") + " 이상 입력하셔야 합니다.",
                name, MessageBoxButtons.OK, MessageBoxIcon.Information);
            e.Cancel = true;
        }

        /// <summary>
        /// Masking switches on at the first focus, not when the type is set. Until then the text
        /// shows plainly.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (_TxtBoxType == TxtBoxType.패스워드)
                base.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Selecting all on entry lets new typing replace the whole value.
        /// </summary>
        private void DimodeTextBox_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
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
            this.SuspendLayout();
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Enter += new System.EventHandler(this.DimodeTextBox_Enter);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
