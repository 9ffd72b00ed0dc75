using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.DCMessageBox
{
    /// <summary>
    /// 메세지와 버튼을 보여주는 대화상자들의 공통 틀
    /// </summary>
    public class MessageDialog : Form
    {
        protected Label lblMessage = new Label();
        protected FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        public MessageDialog(string title, string message)
        {
            this.Text = title;
            this.Font = new Font("NanumGothic", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.BackColor = Color.White;
            this.ClientSize = new Size(420, 160);
            // Lets the form's KeyDown see keys before the focused button, which the key handler in
            // ConfirmMessage depends on.
            this.KeyPreview = true;

            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Padding = new Padding(16);
            lblMessage.Text = message;
            pnlButtons.Dock = DockStyle.Bottom;
            // Right to left, so the first button added sits rightmost.
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.Height = 36;
            // Order matters. The control added last is docked first, so the button panel takes the
            // bottom and the label fills what is left.
            this.Controls.Add(lblMessage);
            this.Controls.Add(pnlButtons);
        }

        protected Button AddButton(string text, DialogResult result)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.DialogResult = result;
            pnlButtons.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 표시된 메세지 (시험에서 읽는다)
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
        }
    }

    public class InfoMessage : MessageDialog
    {
        public InfoMessage(string msg) : base("알림", msg)
        {
            // One button serves as both Accept and Cancel, so Enter and Esc both close with OK.
            this.AcceptButton = this.CancelButton = AddButton("확인", DialogResult.OK);
        }
    }

    public class ConfirmMessage : MessageDialog
    {
        private Keys _okKey = Keys.None;
        private Keys _cancelKey = Keys.None;

        public ConfirmMessage(string msg) : base("확인", msg)
        {
            // Added first, so Cancel sits right of OK.
            this.CancelButton = AddButton("취소", DialogResult.Cancel);
            this.AcceptButton = AddButton("확인", DialogResult.OK);
        }

        /// <summary>
        /// okKey 를 누르면 okResult, cancelKey 를 누르면 cancelResult 로 닫힌다
        /// </summary>
        public ConfirmMessage(string msg, Keys okKey, Keys cancelKey, DialogResult okResult, DialogResult cancelResult) : base("확인", msg)
        {
            _okKey = okKey;
            _cancelKey = cancelKey;
            // The key appears in the caption by its enum name, for example "취소(Escape)".
            this.CancelButton = AddButton("취소(" + cancelKey + ")", cancelResult);
            this.AcceptButton = AddButton("확인(" + okKey + ")", okResult);
            this.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                // okKey is tested first, so if both keys are the same, okResult wins. Setting
                // DialogResult closes a modal dialog.
                if (e.KeyCode == _okKey) this.DialogResult = okResult;
                else if (e.KeyCode == _cancelKey) this.DialogResult = cancelResult;
            };
        }
    }

    public class ConfirmMessageNew : ConfirmMessage
    {
        public ConfirmMessageNew(string msg) : base(msg)
        {
        }
    }

    public class ErrorMessage : MessageDialog
    {
        /// <summary>
        /// A blank line separates the user message from the error text.
        /// </summary>
        public ErrorMessage(string userMessage, string errorMessage) : base("오류", userMessage + Environment.NewLine + Environment.NewLine + errorMessage)
        {
            this.ClientSize = new Size(480, 220);
            this.AcceptButton = this.CancelButton = AddButton("확인", DialogResult.OK);
        }
    }
}
