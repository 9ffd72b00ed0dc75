using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
namespace IxveNix.Win.BaseForms
{
    /// <summary>
    /// Every caller of this class must hold full trust, and the class is exposed to COM.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public class BasicPageBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the last error shown by DisplayError as the user message, "|^|", then the error
        /// text; for example "Save failed" and "Timeout" give "Save failed|^|Timeout".
        /// </summary>
        protected string strErrorMessage = string.Empty;
        string strInformationMessage = string.Empty;
        string strConfirmMessage = string.Empty;

        /// <summary>
        /// 생성자
        /// </summary>
        public BasicPageBase() : base()
        {
        }

        /// <summary>
        /// When the screen scales, the Absolute row heights and column widths of its TableLayoutPanels scale
        /// with their controls, as a .NET TableLayoutPanel scales them itself; Mono's keeps them as designed, so the
        /// scaled controls would fall past their rows.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            if (Type.GetType("Mono.Runtime") != null)
                ScaleTableStyles(this, factor);
        }

        private static void ScaleTableStyles(Control parent, System.Drawing.SizeF factor)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Form) continue;    // a window inside (an MDI child) scales by itself
                TableLayoutPanel table = c as TableLayoutPanel;
                if (table != null)
                {
                    foreach (ColumnStyle style in table.ColumnStyles)
                        if (style.SizeType == SizeType.Absolute) style.Width = (float)Math.Round(style.Width * factor.Width);
                    foreach (RowStyle style in table.RowStyles)
                        if (style.SizeType == SizeType.Absolute) style.Height = (float)Math.Round(style.Height * factor.Height);
                }
                ScaleTableStyles(c, factor);
            }
        }

        /// <summary>
        /// 선택 됐을 경우 DialogResult.OK 취소 시 DialogResult.Cancel 도스 선택되지 않았을 경우 ,DialogResult.None
        /// </summary>
        /// <param name="msg">메세지</param>
        /// <returns>결과(DialogResult.OK,DialogResult.Cancel,DialogResult.None)</returns>
        public DialogResult ConfirmMessage(string msg)
        {
            // If the dialog fails, None is returned, so callers must treat None as "no choice
            // made" and not as Cancel.
            DialogResult result = DialogResult.None;
            try
            {
                IxveNix.Win.DCMessageBox.ConfirmMessage cfMsg = new IxveNix.Win.DCMessageBox.ConfirmMessage(msg);
                result = cfMsg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // The standard MessageBox is the fallback because the custom dialog itself failed;
                // the exception detail is not shown.
                System.Windows.Forms.MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                return DialogResult.None;
            }
            return result;
        }

        /// <summary>
        /// 선택 됐을 경우 DialogResult.OK 취소 시 DialogResult.Cancel 도스 선택되지 않았을 경우 ,DialogResult.None
        /// </summary>
        /// <param name="msg">표시 할 메세지</param>
        /// <returns>결과(DialogResult.OK,DialogResult.Cancel,DialogResult.None)</returns>
        public DialogResult ConfirmMessage(string msg, Keys OKShotCut, Keys CancleShoutCut)
        {
            DialogResult result = DialogResult.None;
            try
            {
                // The first key closes the dialog with DialogResult.OK and the second with
                // DialogResult.Cancel.
                IxveNix.Win.DCMessageBox.ConfirmMessage cfMsg = new IxveNix.Win.DCMessageBox.ConfirmMessage(msg, OKShotCut, CancleShoutCut, DialogResult.OK, DialogResult.Cancel);
                result = cfMsg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                return DialogResult.None;
            }
            return result;
        }

        /// <summary>
        /// 확인 or 취소 선택 Message를 보여줌 New
        /// </summary>
        /// <param name="msg">표시 할 Message</param>
        public DialogResult ConfirmMessageNew(string msg)
        {
            DialogResult result = DialogResult.None;
            try
            {
                IxveNix.Win.DCMessageBox.ConfirmMessageNew cfMsg = new IxveNix.Win.DCMessageBox.ConfirmMessageNew(msg);
                result = cfMsg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                return DialogResult.None;
            }
            return result;
        }

        /// <summary>
        /// 간단한 Information 표시
        /// </summary>
        public void InformationMessage(string msg, bool IsSound)
        {
            // The sound plays before the dialog opens, because ShowDialog blocks until the dialog
            // is closed.
            if (IsSound)
                System.Media.SystemSounds.Asterisk.Play();
            this.InformationMessage(msg);
        }

        /// <summary>
        /// 간단한 Information 표시
        /// </summary>
        /// <param name="msg">표시 할 Message</param>
        public void InformationMessage(string msg)
        {
            try
            {
                IxveNix.Win.DCMessageBox.InfoMessage infoMsg = new IxveNix.Win.DCMessageBox.InfoMessage(msg);
                infoMsg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // Unlike the confirm methods, this fallback shows the exception's own message.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 간단한 Information 표시
        /// </summary>
        /// <param name="msg">표시 할 Message</param>
        public void InformationMessageNew(string msg)
        {
            try
            {
                IxveNix.Win.DCMessageBox.InfoMessageNew infoMsg = new IxveNix.Win.DCMessageBox.InfoMessageNew(msg);
                infoMsg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error 정보 표시
        /// </summary>
        /// <param name="formName">실핼 된 Form 명칭</param>
        /// <param name="userMessage">사용자에게 표시할 메세지</param>
        /// <param name="ex">Exception 객체</param>
        public void DisplayError(string formName, string userMessage, Exception ex)
        {
            try
            {
                string errMessage = string.Empty;
                string userMsg = string.Empty;
                errMessage = IxveNix.Common.Exception.GetErrorMessage(ex);
                userMsg = userMessage;
                // Any "|^|" is stripped from the error text, so the only separator after the user
                // message is the one added here. The value is stored before the dialog opens, so
                // it is kept even if showing fails.
                strErrorMessage = userMsg + "|^|" + errMessage.Replace("|^|", "");

                // The dialog gets the error text without the stripping.
                IxveNix.Win.DCMessageBox.ErrorMessage errMsg = new IxveNix.Win.DCMessageBox.ErrorMessage(userMsg, errMessage);
                errMsg.ShowDialog();
            }
            catch (System.Exception personaEx)
            {
                System.Windows.Forms.MessageBox.Show(personaEx.Message);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Error No 로 설정된 사용자 정의 메세지를 반환
        /// </summary>
        /// <param name="errorNumber">오류 번호</param>
        /// <returns>사용자 정의 메세지 리턴</returns>
        private string GetUserMsg(string errorNumber)
        {
            // Returns the error number unchanged when no enabled message matches; only an empty
            // number gets the generic system error text.
            string UserMessage = errorNumber;
            string configPath = string.Format("{0}", Application.StartupPath);

            // There is no catch, so load or query exceptions reach the caller.
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDataDocument();
                doc.Load(configPath);
                System.Xml.XmlNode rootNode = doc.DocumentElement;

                // Only message nodes with display_yn='Y' count, and the first match in document
                // order wins.
                System.Xml.XmlNode selectedNode = rootNode.SelectSingleNode("//message[@code='" + errorNumber + "'][@display_yn='Y']");
                if (selectedNode != null)
                    UserMessage = selectedNode.InnerText;
                else if (UserMessage.Length == 0)
                    UserMessage = "시스템 오류입니다!\r\n시스템 담당자에게 문의하십시오!";
            }
            finally
            {
            }
            return UserMessage;
        }
    }
}
