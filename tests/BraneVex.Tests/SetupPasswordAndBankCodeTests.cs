using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;
using static BraneVex.Tests.TestDatabase;

namespace BraneVex.Tests
{
    /// <summary>
    /// 설치 화면들 (issue 6): 메뉴에서 열기, 설치암호, 은행코드정의, 설치암호변경
    /// </summary>
    public class SetupPasswordAndBankCodeTests
    {
        static Form Open(out MDIForm main, string ns, string form)
        {
            TestDatabase.Connect();
            Constants.Login.USERID = "admin";
            main = new MDIForm();
            TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
            return main.OpenForm(ns, form);
        }

        [Theory]
        [InlineData("설치", "권종구분정의")]
        [InlineData("설치", "기본설정")]
        [InlineData("설치", "데이터백업")]
        [InlineData("설치", "디비패스")]
        [InlineData("설치", "명칭정의")]
        [InlineData("설치", "부서별사용코드설정")]
        [InlineData("설치", "설치암호변경")]
        [InlineData("설치", "예산통제제외항목설정")]
        [InlineData("설치", "은행코드정의")]
        [InlineData("설치", "일괄코드적용")]
        [InlineData("설치", "자료가져오기")]
        [InlineData("설치", "재정마감설정")]
        [InlineData("설치", "전년도항목복사")]
        [InlineData("설치", "종합작정코드설정")]
        [InlineData("설치", "지출기록시작순서설정")]
        [InlineData("설치", "테스트")]
        [InlineData("설치", "특별재정명칭등록")]
        [InlineData("설치", "특별재정전년이월등록")]
        [InlineData("설치", "환경설정")]
        [InlineData("설치", "회계년도별기간등록")]
        [InlineData("테스트", "테스트")]
        [InlineData("설치", "디비컨트롤")]
        [InlineData("설치", "예금주등록")]
        [InlineData("설치", "종합헌금코드설정")]
        [InlineData("설치", "항목별금액기록설정")]
        [InlineData("설치", "목적헌금설정")]
        [InlineData("설치", "보조항목설정")]
        [InlineData("설치", "신은행코드정의")]
        [InlineData("설치", "현금출납용코드정의")]
        public void ScreenOpensFromTheMenuAfterTheInstallPassword(string ns, string form)
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword(""))
            {
                MDIForm main; Form f = Open(out main, ns, form);
                Assert.NotNull(f);
                main.Show();
                Application.DoEvents();
                Assert.False(f.IsDisposed);
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                main.Close();
            }
        }

        [Fact]
        public void InstallPasswordRefusesAWrongPassword()
        {
            TestDatabase.Connect();
            using (var closer = new DialogCloser())
            using (var pass = new Forms.설치.설치암호())
            {
                ((DimodeTextBox)TestDatabase.Get(pass, "SPECPASS")).Text = "i6-wrong";
                TestDatabase.Call(pass, "확인_Click", pass, EventArgs.Empty);
                Assert.Equal(DialogResult.Cancel, pass.DialogResult);
                ((DimodeTextBox)TestDatabase.Get(pass, "SPECPASS")).Text = "";
                TestDatabase.Call(pass, "확인_Click", pass, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, pass.DialogResult);
                Assert.Equal(new[] { "암호가 틀립니다." }, closer.Messages.ToArray());
            }
        }

        [Fact]
        public void BankCodesAreAddedModifiedAndDeleted()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword(""))
            {
                MDIForm main; Form f = Open(out main, "설치", "은행코드정의");
                DataAccess.Execute("DELETE FROM BANKDEF WHERE CODE BETWEEN 96001 AND 96009");
                main.Show();
                Application.DoEvents();
                var name = (DimodeTextBox)TestDatabase.Get(f, "txtCodeName");
                var code = (DimodeTextBox)TestDatabase.Get(f, "txtCode");
                var gubun = (DimodeComboBox)TestDatabase.Get(f, "cboGubun");
                var grid = (DimodeDataGridView)TestDatabase.Get(f, "DvDefLv1");

                name.Text = "i6 국민은행"; code.Text = "96001"; gubun.SelectedIndex = 0;
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "i6 신한은행"; code.Text = "96002"; gubun.SelectedIndex = 1;
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                DataTable rows = Query("SELECT CODENAME, CODE, GUBUN, [USE] FROM BANKDEF WHERE CODE BETWEEN 96001 AND 96009 ORDER BY CODE");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("i6 국민은행", rows.Rows[0]["CODENAME"]);
                Assert.Equal("거래처용도", rows.Rows[1]["GUBUN"]);
                Assert.Equal("*", rows.Rows[0]["USE"]);

                // 구분 없이는 등록되지 않는다, 명칭 없이도
                name.Text = "i6 빈구분"; code.Text = "96003";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = ""; code.Text = "96004"; gubun.SelectedIndex = 0;
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                Assert.Equal(new[] { "구분을 선택해주세요.", "명칭을 입력해주세요." }, closer.Messages.ToArray());
                Assert.Equal(2, Query("SELECT CODE FROM BANKDEF WHERE CODE BETWEEN 96001 AND 96009").Rows.Count);

                // 수정: 두번째 줄을 골라 명칭을 바꾼다
                int row = -1;
                for (int i = 0; i < grid.Rows.Count; i++) if ("96002".Equals(grid.Rows[i].Cells["CODE"].Value.ToString())) row = i;
                grid.CurrentCell = grid.Rows[row].Cells[1];
                TestDatabase.Call(f, "DvDefLv1_CellClick", f, new DataGridViewCellEventArgs(1, row));
                Assert.Equal("i6 신한은행", name.Text);
                name.Text = "i6 신한은행 본점";
                TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                Assert.Equal("i6 신한은행 본점", Query("SELECT CODENAME FROM BANKDEF WHERE CODE = 96002").Rows[0][0]);

                // 삭제
                for (int i = 0; i < grid.Rows.Count; i++) if ("96001".Equals(grid.Rows[i].Cells["CODE"].Value.ToString())) row = i;
                grid.CurrentCell = grid.Rows[row].Cells[1];
                TestDatabase.Call(f, "btnLv1Delete_Click", f, EventArgs.Empty);
                rows = Query("SELECT CODE FROM BANKDEF WHERE CODE BETWEEN 96001 AND 96009");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("96002", rows.Rows[0][0].ToString());
                main.Close();
            }
        }

        [Fact]
        public void SpecialFinanceNamesAreAddedInOrderAndNeitherEmptyNorTwice()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword(""))
            {
                DataAccess.Execute("DELETE FROM CASHPART WHERE NAME LIKE 'i6 %'");
                MDIForm main; Form f = Open(out main, "설치", "특별재정명칭등록");
                main.Show();
                Application.DoEvents();
                var name = (CaldalixTextBox)TestDatabase.Get(f, "txtLv1Name");
                name.Text = "i6 선교재정";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "i6 건축재정";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                DataTable rows = Query("SELECT NAME, ORD FROM CASHPART WHERE NAME LIKE 'i6 %' ORDER BY ORD");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("i6 선교재정", rows.Rows[0]["NAME"]);
                Assert.Equal(Convert.ToInt32(rows.Rows[0]["ORD"]) + 1, Convert.ToInt32(rows.Rows[1]["ORD"]));
                Assert.Equal("", name.Text);

                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "i6 건축재정";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                Assert.Equal(new[] { "이름은 반드시 입력하셔야 합니다.", "중복된 이름이 있습니다." }, closer.Messages.ToArray());
                Assert.Equal(2, Query("SELECT NAME FROM CASHPART WHERE NAME LIKE 'i6 %'").Rows.Count);
                main.Close();
            }
        }

        [Fact]
        public void InstallPasswordIsChangedOnlyWithTheCurrentOneAndAMatchingRepeat()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword(""))
            {
                MDIForm main; Form f = Open(out main, "설치", "설치암호변경");
                main.Show();
                Application.DoEvents();
                var current = (DimodeTextBox)TestDatabase.Get(f, "txtCurrentSPECPASS");
                var next = (DimodeTextBox)TestDatabase.Get(f, "txtSPECPASS");
                var repeat = (DimodeTextBox)TestDatabase.Get(f, "txtSPECPASS1");
                var save = TestDatabase.Get(f, "btnSave");
                try
                {
                    current.Text = "i6-bad"; next.Text = "i6pw"; repeat.Text = "i6pw";
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    current.Text = ""; next.Text = "i6pw"; repeat.Text = "i6px";
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal("", Query("SELECT SPECPASSCASH FROM DEFNAME").Rows[0][0]);
                    repeat.Text = "i6pw";
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal(new[] { "현재 암호가 틀립니다.", "새 암호를 다시 입력하세요.", "저장하였습니다." }, closer.Messages.ToArray());
                    Assert.Equal("i6pw", Query("SELECT SPECPASSCASH FROM DEFNAME").Rows[0][0]);
                }
                finally
                {
                    DataAccess.Execute("UPDATE DEFNAME SET SPECPASSCASH = ''");
                }
                main.Close();
            }
        }
    }
}
