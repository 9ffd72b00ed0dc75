/*
 * Gives user controls shared helpers that show the DCMessageBox confirm, information and error
 * dialogs modally, falling back to a plain MessageBox when a dialog throws. Confirm methods pass
 * back the dialog's DialogResult, or None on failure. DisplayError stores the combined user and
 * detail text in strErrorMessage before showing its dialog, so a derived control can read the last
 * error afterwards. InformationMessage and DisplayError are virtual, so subclasses can change how
 * messages appear.
 */
using System;
using System.Windows.Forms;

namespace IxveNix.Win.BaseForms
{
    public partial class BasicUserControlBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Written only by DisplayError, as the user message, the separator "|^|", then the detail
        /// text with every "|^|" stripped, so the last separator always marks where the detail
        /// begins.
        /// </summary>
        protected string strErrorMessage = string.Empty;
        string strInformationMessage = string.Empty;
        string strConfirmMessage = string.Empty;

        /// <summary>
        /// 생성자
        /// </summary>
        public BasicUserControlBase() : base()
        {
            // Creates the components container that Dispose releases and sets font-based auto
            // scaling.
            this.InitializeComponent();
        }

        #region Messages
        /// <summary>
        /// 선택 됐을 경우 DialogResult.OK 취소 시 DialogResult.Cancel 도스 선택되지 않았을 경우 ,DialogResult.None
        /// </summary>
        /// <param name="msg">표시 할 Message</param>
        /// <returns>결과(DialogResult.OK,DialogResult.Cancel,DialogResult.None)</returns>
        public DialogResult ConfirmMessage(string msg)
        {
            DialogResult result = DialogResult.None;
            try
            {
                IxveNix.Win.DCMessageBox.ConfirmMessage cfMsg = new IxveNix.Win.DCMessageBox.ConfirmMessage(msg);
                // ShowDialog blocks until the dialog closes, and its result is passed back as is.
                result = cfMsg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("IxveNix DCMessageBox에 문제가 발생하였습니다. ");
                // A failure reports None, the same as closing without a choice, so callers that
                // act only on OK do nothing.
                return DialogResult.None;
            }
            return result;
        }

        /// <summary>
        /// 선택 됐을 경우 DialogResult.OK 취소 시 DialogResult.Cancel 도스 선택되지 않았을 경우 ,DialogResult.None New
        /// </summary>
        /// <param name="msg">표시 할 Message</param>
        /// <returns>결과(DialogResult.OK,DialogResult.Cancel,DialogResult.None)</returns>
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
        /// 간단한 Message 를 표시 한다.
        /// </summary>
        /// <param name="msg">표시 할 Message</param>
        public virtual void InformationMessage(string msg)
        {
            try
            {
                IxveNix.Win.DCMessageBox.InfoMessage infoMsg = new IxveNix.Win.DCMessageBox.InfoMessage(msg);
                infoMsg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // Unlike the confirm methods, the fallback box shows the exception's own message.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 에러 정보 표시
        /// </summary>
        /// <param name="formName">실행 된 Form 명칭</param>
        /// <param name="userMessage">사용자에게 표시할 메세지</param>
        /// <param name="ex">Exception 객체</param>
        public virtual void DisplayError(string formName, string userMessage, Exception ex)
        {
            try
            {
                string errMessage = string.Empty;
                string userMsg = string.Empty;
                errMessage = IxveNix.Common.Exception.GetErrorMessage(ex);
                userMsg = userMessage;
                // Example: userMessage "Save failed" with detail "A|^|B" stores "Save
                // failed|^|AB", while the dialog still gets the detail unchanged.
                strErrorMessage = userMsg + "|^|" + errMessage.Replace("|^|", "");

                IxveNix.Win.DCMessageBox.ErrorMessage errMsg = new IxveNix.Win.DCMessageBox.ErrorMessage(userMsg, errMessage);
                errMsg.ShowDialog();
            }
            catch (System.Exception ex2)
            {
                // If the dialog fails after the field was set, strErrorMessage keeps the new text
                // even though the user saw only this fallback.
                System.Windows.Forms.MessageBox.Show(ex2.Message);
                return;
            }
            finally
            { }
        }

        /// <summary>
        /// 오류 번호로 사용자 정의 메세지를 가져옴
        /// </summary>
        /// <param name="errorNumber">example : 1023</param>
        /// <returns>사용자 정의</returns>
        private string GetUserMsg(string errorNumber)
        {
            // The error number itself is the fallback text; with no catch here, a load or query
            // exception goes to the caller.
            string UserMessage = errorNumber;
            string configPath = string.Format("{0}", Application.StartupPath);

            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDataDocument();
                doc.Load(configPath);
                System.Xml.XmlNode rootNode = doc.DocumentElement;

                // Takes the first message element anywhere in the document whose code equals
                // errorNumber and whose display_yn is 'Y'.
                System.Xml.XmlNode selectedNode = rootNode.SelectSingleNode("//message[@code='" + errorNumber + "'][@display_yn='Y']");
                // With no match, an empty error number is replaced by the built-in system error
                // text; any other number is returned as given.
                if (selectedNode != null)
                    UserMessage = selectedNode.InnerText;
                else if (UserMessage.Length == 0)
                    UserMessage = "시스템 오류입니다!" + System.Environment.NewLine + "시스템 담당자에게 문의하십시오!";
            }
            finally
            {
            }
            return UserMessage;
        }
        #endregion
    }
}
