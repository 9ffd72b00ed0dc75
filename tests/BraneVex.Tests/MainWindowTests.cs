/*
 * Drives the main MDI window after a test login to check three things: a screen's failure ends in
 * a message and leaves the main window shown, the menu lists only the expected screens, and the
 * SMS hosting setting is applied to the login screen. Each test logs in and opens the main window
 * through TestDatabase, and opens screens by menu and item text. Dialog texts shown inside a
 * DialogCloser's scope are collected in its Messages for the asserts. The handler test sends a
 * real click through the message loop so that its exception reaches Application.ThreadException.
 * The SMS test writes the DEFNAME value it read back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace BraneVex.Tests
{
    /// <summary>
    /// 시작과 메인화면: 화면의 오류가 프로그램을 끝내지 않고, 메뉴는 스스로 여는 화면만 싣는다
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void WrongInstallPasswordReturnsToTheMainWindow()
        {
            MDIForm main = TestDatabase.LogInAndOpenMain();
            using (var closer = new DialogCloser())
            using (new InstallPassword("i19-wrong"))
            {
                // The password in force is wrong, so the install screen must close itself and show
                // the wrong-password text, which the asserts check.
                Form form = main.OpenForm("설치", "보조항목설정");
                // DoEvents lets queued window messages run, so the form's disposal and its message
                // box happen before the asserts read them.
                Application.DoEvents();
                Assert.True(form.IsDisposed);
                Assert.Contains("암호가 틀립니다.", closer.Messages);
            }
            // Checked after both using scopes have ended, so the refusal must not have hidden or
            // closed the main window.
            Assert.True(main.Visible);
            main.Close();
        }

        [Fact]
        public void ErrorInAScreensHandlerIsShownAndTheProgramGoesOn()
        {
            MDIForm main = TestDatabase.LogInAndOpenMain();
            // ShowError is subscribed only for this test and removed in the finally block, so
            // other tests' UI exceptions are not routed to it.
            Application.ThreadException += Program.ShowError;
            try
            {
                using (var closer = new DialogCloser())
                {
                    // 납부 단추를 사용자처럼 누른다 (메세지 루프를 거쳐): 청구 주소를 열 브라우저가 없다
                    Form form = main.OpenForm("관리자", "사용료납부및조회");
                    Button pay = (Button)TestDatabase.Get(form, "button1");
                    // Calling the handler directly would throw into the test; sending the click
                    // through SendMessage makes the exception take the ThreadException path a
                    // user's click takes.
                    Click(pay);
                    Application.DoEvents();
                    // The displayed error text must name Process.Start, which shows that the
                    // exception from the pay handler reached ShowError.
                    Assert.Contains(closer.Messages, m => m.Contains("Process.Start"));
                }
                Assert.True(main.Visible);
            }
            finally
            {
                Application.ThreadException -= Program.ShowError;
                main.Close();
            }
        }

        /// <summary>
        /// 마우스 단추를 누르고 떼는 메세지를 Mono 의 창 메세지 처리 (XplatUI.SendMessage -> NativeWindow.WndProc) 로 보낸다:
        /// 사용자의 누름처럼 처리기의 예외는 Application.ThreadException 으로 간다
        /// </summary>
        static void Click(Control control)
        {
            // Both types are internal to the Windows Forms assembly, so they are fetched by name
            // and the static SendMessage overload is found with NonPublic included.
            Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            var send = xplatUI.GetMethod("SendMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            // lParam packs the cursor position with x in the low 16 bits and y in the high 16
            // bits: 10 | (10 << 16) = 655370, the point (10,10) inside the control.
            IntPtr point = (IntPtr)(10 | (10 << 16));
            // Enum.ToObject turns the raw message number into the internal Msg enum. wParam 1
            // marks the left button as held during the press, and 0 on release marks no button
            // held.
            send.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x0201), (IntPtr)1, point });    // WM_LBUTTONDOWN
            send.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x0202), IntPtr.Zero, point });  // WM_LBUTTONUP
        }

        [Fact]
        public void SeededMenuListsNoDialogThatACallerFills()
        {
            MDIForm main = TestDatabase.LogInAndOpenMain();
            var listed = new List<string>();
            // Each second-level item is recorded as "menu.item", the same pair of texts OpenForm
            // takes.
            foreach (ToolStripMenuItem c in main.menuStripMain.Items)
                foreach (ToolStripItem p in c.DropDownItems)
                    listed.Add(c.Text + "." + p.Text);
            // The window is closed before the asserts, so a failing assert does not leave it open.
            main.Close();

            // This positive check proves the list really holds the menu, so the DoesNotContain
            // checks cannot pass on an empty list.
            Assert.Contains("설치.보조항목설정", listed);
            // None of these menu.item names may appear; by the test's name, these are dialogs
            // whose callers fill them in.
            foreach (string dialog in new[] { "공통.Notice", "공통.기간선택", "공통.구기간선택", "통계.년간항목별헌금통계", "통계.개인별년간헌금내역",
                "인쇄.총괄표인쇄", "인쇄.헌금자명단인쇄", "부서별재정인쇄.현금출납장인쇄", "인쇄.출금의뢰서인쇄", "인쇄.부별출금의뢰서인쇄", "설치.전년도항목복사" })
                Assert.DoesNotContain(dialog, listed);
        }

        [Fact]
        public void FindPasswordShowsWhenSmsIsHosted()
        {
            MDIForm main = TestDatabase.LogInAndOpenMain();
            // The current flag is saved first so that the finally block can write it back even if
            // the visibility assert fails.
            string hosting = TestDatabase.Query("SELECT SMSISHOSTING FROM DEFNAME").Rows[0][0].ToString();
            IxveNix.Win.DataAccess.Execute("UPDATE DEFNAME SET SMSISHOSTING = 'Y'");
            try
            {
                using (new DialogCloser())
                {
                    Form login = main.OpenForm("공통", "로그인new");
                    Application.DoEvents();
                    // By the time of this check, DoEvents has let the login screen finish loading
                    // while the flag is 'Y'.
                    Assert.True(((Control)TestDatabase.Get(login, "FindPassword")).Visible);
                    login.Close();
                }
            }
            finally
            {
                IxveNix.Win.DataAccess.Execute("UPDATE DEFNAME SET SMSISHOSTING = '" + hosting + "'");
                IxveNix.Win.Constants.LanroTec.FillDefname();
                main.Close();
            }
        }
    }
}
