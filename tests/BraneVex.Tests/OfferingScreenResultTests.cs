using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;
using static BraneVex.Tests.TestDatabase;

namespace BraneVex.Tests
{
    /// <summary>
    /// Offering screens and grids give the right result on good input: each screen opened from the main
    /// menu, its fields filled and its handler run, the result read back. This file's own data: cash year
    /// 2322, income code 232201, donor and depositor names starting with "연이".
    /// </summary>
    public class OfferingScreenResultTests
    {
        public OfferingScreenResultTests()
        {
            Connect();
        }

        static void Exec(string sql)
        {
            DataAccess.Execute(sql, "OfferingScreenResultTests", "data", "-1", "");
        }

        static Form Open(out MDIForm main, string category, string formName)
        {
            main = LogInAndOpenMain();
            Form form = main.OpenForm(category, formName);
            Assert.NotNull(form);
            Application.DoEvents();
            return form;
        }

        static T F<T>(Form form, string name) { return (T)Get(form, name); }

        [Fact]
        public void Grid_ReloadedAfterASaveKeepsItsColumnHeaders()
        {
            Exec("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE N'연이%'");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                Form form = Open(out MDIForm main, "설치", "예금주등록");
                var grid = F<DataGridView>(form, "dtgvData");
                Assert.Equal("예금주코드", grid.Columns["CASHOUTERCODE"].HeaderText);
                F<Control>(form, "txtBankPersName").Text = "연이예금주";
                F<ComboBox>(form, "cboBankName").Text = "연이은행";
                F<Control>(form, "txtBankPersid").Text = "2322-01";
                Call(form, "btnAdd_Click", form, EventArgs.Empty);

                Assert.Contains("연이예금주", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["BANKPERSNAME"].Value)));
                Assert.Equal(new[] { "예금주코드", "예금주", "은행", "계좌번호", "거래처명", "비고" },
                    grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
                Assert.Equal(140, grid.Columns["BANKPERSNAME"].Width);
                main.Close();
            }
            Exec("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE N'연이%'");
        }
    }
}
