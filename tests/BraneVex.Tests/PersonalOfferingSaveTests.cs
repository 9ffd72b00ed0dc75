using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using Xunit;

namespace BraneVex.Tests
{
    /// <summary>
    /// issue 9: 수입기록.개인헌금수입기록 (personal offering entry), opened as its menu item opens it.
    /// Its rows are dated 2093 and named "헌금..", so other issues' rows don't collide.
    /// </summary>
    public class PersonalOfferingSaveTests
    {
        public PersonalOfferingSaveTests()
        {
            TestDatabase.Connect();
        }

        private static object Scalar(string sql)
        {
            using (var cn = new SqlConnection(SQLDataHelper.GetConnectionString("Dimode2008")))
            {
                cn.Open();
                using (var cmd = new SqlCommand(sql, cn)) return cmd.ExecuteScalar();
            }
        }

        private static Form Open(string formName, out MDIForm main)
        {
            using (var login = new Forms.공통.로그인())
            {
                ((DimodeTextBox)TestDatabase.Get(login, "txtID")).Text = "admin";
                ((DimodeTextBox)TestDatabase.Get(login, "txtPW")).Text = "Brane!2026";
                Assert.True((bool)TestDatabase.Call(login, "LoginCheck"));
            }
            main = new MDIForm();
            main.Show();
            Form form = main.OpenForm("수입기록", formName);
            Assert.NotNull(form);
            return form;
        }

        private static void Enter(Form form, DataRowView code, string name, string money)
        {
            var combo = (ComboBox)TestDatabase.Get(form, "comboInputCode");
            combo.SelectedItem = code;
            ((TextBox)TestDatabase.Get(form, "txtCode")).Text = code.Row["CODE"].ToString();
            ((TextBox)TestDatabase.Get(form, "txtIosection")).Text = code.Row["FULLNAME"].ToString();
            ((TextBox)TestDatabase.Get(form, "txtName")).Text = name;
            ((TextBox)TestDatabase.Get(form, "txtMoney")).Text = money;
            TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
        }

        [Fact]
        public void 개인헌금수입기록_SavesOfferingsAndSearchesThemBack()
        {
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = 2093 AND IOPERS LIKE N'헌금%'; DELETE FROM INOUT1 WHERE [YEAR] = 2093 AND CODE = 9301");
            // the income code the entry takes (the code list is the entry date's cash year's)
            Scalar("INSERT INTO INOUT1 ([UNIQUE],[ID],[CODE],[IO],[YEAR],[SEC1],[SEC2],[SEC3],[SEC4],[SECTION],[SECTION1],[FULLNAME],[DEPTH],[HASCHILD],[ORD]) "
                + "VALUES (9301, 9301, 9301, 1, 2093, 9301, 0, 0, 0, N'헌금주정', N'헌금주정', N'헌금주정', 1, 0, 1)");
            using (var closer = new DialogCloser())
            using (var form = Open("개인헌금수입기록", out MDIForm main))
            using (main)
            {
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2093-03-08";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2093-03-08";
                var combo = (ComboBox)TestDatabase.Get(form, "comboInputCode");
                DataRowView code = combo.Items.Cast<DataRowView>().First(r => r.Row["HASCHILD"].ToString() == "0");

                // no code: refused
                ((TextBox)TestDatabase.Get(form, "txtCode")).Text = "";
                ((TextBox)TestDatabase.Get(form, "txtName")).Text = "헌금영";
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Assert.Contains("세부항목을 설정하십시오.", closer.Messages);

                Enter(form, code, "헌금일", "10000");
                Enter(form, code, "헌금이", "25000");
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL1D WHERE [YEAR] = 2093 AND IOPERS LIKE N'헌금%'")));
                Assert.Equal(35000m, Convert.ToDecimal(Scalar("SELECT SUM(MONEY) FROM IODETAIL1D WHERE [YEAR] = 2093 AND IOPERS LIKE N'헌금%' AND IODATE1 = 20930308")));
                Assert.Equal("2", ((Label)TestDatabase.Get(form, "lblLoadCount")).Text);   // 화면 로드 후 입력 건수

                // search the day back into the grid
                ((TextBox)TestDatabase.Get(form, "txtCode")).Text = "";
                ((TextBox)TestDatabase.Get(form, "txtName")).Text = "";
                ((TextBox)TestDatabase.Get(form, "txtMoney")).Text = "";    // a filled field is a search condition
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                var grid = (DataGridView)TestDatabase.Get(form, "detail1DataGridView");
                var names = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IOPERS"].Value.ToString()).Where(n => n.StartsWith("헌금")).ToList();
                Assert.Equal(2, names.Count);
                Assert.Contains("헌금일", names);
                Assert.Contains("헌금이", names);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
    }
}
