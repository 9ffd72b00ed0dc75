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
                    Rectangle r = form.RectangleToClient(button.Parent.RectangleToScreen(button.Bounds));
                    Point centre = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                    Control hit = form;
                    for (Control next; (next = hit.GetChildAtPoint(hit.PointToClient(form.PointToScreen(centre)), GetChildAtPointSkip.Invisible)) != null; ) hit = next;
                    if (!form.ClientRectangle.Contains(centre) || (hit != button && !button.Contains(hit)))
                        outOfReach.Add(button.Name + " " + r + " in " + form.ClientSize + " under " + hit.Name);
                }
                Assert.Empty(outOfReach);
                Assert.True(form.Parent.ClientRectangle.Contains(form.Bounds), formName + " " + form.Bounds + " past the main window");
            }
            finally
            {
                main.Close();
            }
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
