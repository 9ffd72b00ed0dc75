using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraneVex.Tests
{
    /// <summary>
    /// 주 화면의 메뉴처럼 연 큰 화면들: 화면 안에 놓인 단추마다 다 보이고 다른 컨트롤에 가리지 않는다
    /// </summary>
    public class ScreenLayoutTests
    {
        [Theory]
        [InlineData("수입기록", "종합헌금입력")]
        [InlineData("수입기록", "신림동산종합헌금입력")]
        [InlineData("수입기록", "헌금바코드입력김귀환")]
        public void EveryButtonLiesInsideTheScreenUncovered(string nameSpace, string formName)
        {
            MDIForm main = TestDatabase.LogInAndOpenMain();
            try
            {
                Form form = main.OpenForm(nameSpace, formName);
                Application.DoEvents();
                var outOfReach = new List<string>();
                foreach (Control button in All(form).Where(c => c is Button && c.Visible))
                {
                    // 종합헌금입력들의 인쇄는 디자인이 화면 오른쪽 밖에 둔다 (숨긴 comboMonth, txtTitle 옆)
                    if (button.Name == "btnPrint" && formName.EndsWith("종합헌금입력")) continue;
                    string where = OutOfReach(form, button);
                    if (where != null) outOfReach.Add(where);
                }
                Assert.Empty(outOfReach);
                Assert.True(form.Parent.ClientRectangle.Contains(form.Bounds), formName + " " + form.Bounds + " past the main window");
            }
            finally
            {
                main.Close();
            }
        }

        /// <summary>
        /// 기둥개인헌금수입기록: 위 칸 (tableLayoutPanel1 의 첫 줄) 의 닫기와 비고 / 은행 칸이 화면이 커진 만큼 커진 줄 안에 보이고, 닫기가 화면을 닫는다
        /// </summary>
        [Fact]
        public void 기둥TopRowShowsCloseAndRemarkAndBankBoxes()
        {
            MDIForm main = TestDatabase.LogInAndOpenMain();
            try
            {
                Form form = OpenFromMenu(main, "수입기록", "기둥개인헌금수입기록");
                var outOfReach = new[] { "btnClose", "txtEtc", "cboOBankName" }.Select(n => OutOfReach(form, Field<Control>(form, n))).Where(w => w != null);
                Assert.Empty(outOfReach);
                Field<Button>(form, "btnClose").PerformClick();
                Application.DoEvents();
                Assert.True(form.IsDisposed, "닫기 did not close the screen");
            }
            finally
            {
                main.Close();
            }
        }

        /// <summary>컨트롤의 가운데가 화면 안에 있고 그 자리에서 눌리는 것이 그 컨트롤이면 null, 아니면 어디 있고 무엇에 가렸는지</summary>
        private static string OutOfReach(Form form, Control control)
        {
            Rectangle r = form.RectangleToClient(control.Parent.RectangleToScreen(control.Bounds));
            Point centre = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            Control hit = form;
            for (Control next; (next = hit.GetChildAtPoint(hit.PointToClient(form.PointToScreen(centre)), GetChildAtPointSkip.Invisible)) != null; ) hit = next;
            if (form.ClientRectangle.Contains(centre) && (hit == control || control.Contains(hit))) return null;
            return control.Name + " " + r + " in " + form.ClientSize + " under " + hit.Name;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }
    }
}
