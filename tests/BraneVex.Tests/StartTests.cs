using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using Xunit;

namespace BraneVex.Tests
{
    /// <summary>
    /// 시작: 서버연결 설정, 로그인, 메인화면의 메뉴
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void SettingsSavedByTorteRenAreReadBackByTheStart()
        {
            using (var form = new TorteRen.FormDbpath())
            using (var closer = new DialogCloser())
            {
                TestDatabase.Call(form, "FormDbpath_Load", form, System.EventArgs.Empty);
                ((DimodeTextBox)TestDatabase.Get(form, "txtDBPATH")).Text = "dbhost";
                ((DimodeTextBox)TestDatabase.Get(form, "txtPORT")).Text = "1500";
                ((DimodeTextBox)TestDatabase.Get(form, "txtMAINDBNAME")).Text = "churchdb";
                TestDatabase.Call(form, "btnSave_Click", form, System.EventArgs.Empty);
                Assert.Contains("작업을 완료되었습니다.", closer.Messages);
            }

            Program.SetConnectionString();
            string connectionString = SQLDataHelper.GetConnectionString("Dimode2008");
            Assert.StartsWith("Data Source=dbhost,1500;Initial Catalog=churchdb;", connectionString);
            TestDatabase.Connect();
        }

        [Fact]
        public void SeededAdministratorLogsIn()
        {
            TestDatabase.Connect();
            using (var login = new Forms.공통.로그인())
            {
                ((DimodeTextBox)TestDatabase.Get(login, "txtID")).Text = "admin";
                ((DimodeTextBox)TestDatabase.Get(login, "txtPW")).Text = "Brane!2026";
                Assert.True((bool)TestDatabase.Call(login, "LoginCheck"));
                Assert.Equal("admin", Constants.Login.USERID);
                Assert.True(login.GetSingleCashLoginSuccess());
            }
        }

        [Fact]
        public void WrongPasswordAndUnknownUserAreRefused()
        {
            TestDatabase.Connect();
            using (var login = new Forms.공통.로그인())
            using (var closer = new DialogCloser())
            {
                var txtID = (DimodeTextBox)TestDatabase.Get(login, "txtID");
                var txtPW = (DimodeTextBox)TestDatabase.Get(login, "txtPW");
                txtID.Text = "admin";
                txtPW.Text = "wrong";
                Assert.False((bool)TestDatabase.Call(login, "LoginCheck"));
                Assert.Equal("", txtPW.Text);
                txtID.Text = "nobody";
                txtPW.Text = "Brane!2026";
                Assert.False((bool)TestDatabase.Call(login, "LoginCheck"));
                Assert.Equal(new[] { "비밀번호를 다시 확인해주세요.", "등록된 사용자가 아닙니다" }, closer.Messages.ToArray());
            }
        }

        [Fact]
        public void MainWindowBuildsItsMenuFromTheDatabase()
        {
            TestDatabase.Connect();
            Constants.Login.USERID = "admin";
            using (var main = new MDIForm())
            {
                TestDatabase.Call(main, "MDIForm_Load", main, System.EventArgs.Empty);
                Assert.NotEmpty(main.menuStripMain.Items);
                Assert.True(main.toolStripComboBoxCash.Items.Count > 0);
            }
        }
    }
}
