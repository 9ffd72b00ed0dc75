using System;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// TextBox whose TextBoxType selects editable, read-only with a gray background, or password
    /// entry.
    /// </summary>
    public class DimodeTextBox : System.Windows.Forms.TextBox
    {
        public enum TxtBoxType
        {
            입력가능 = 0,
            입력불가 = 1,
            패스워드 = 2
        }

        #region DeclareStructure
        private TxtBoxType _TxtBoxType = TxtBoxType.입력가능;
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
                // The setter handles only the two ReadOnly types. Password masking is applied in
                // OnEnter.
                if (value == TxtBoxType.입력가능)
                {
                    this.ReadOnly = false;
                }
                if (value == TxtBoxType.입력불가)
                {
                    this.ReadOnly = true;
                    this.BackColor = System.Drawing.Color.Gainsboro;
                }

                _TxtBoxType = value;
            }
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
