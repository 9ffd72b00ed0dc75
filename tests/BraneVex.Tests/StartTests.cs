/*
 * Covers start-up: the connection settings the TorteRen dialog saves and
 * Program.SetConnectionString reads back, the login check against seeded users, the main window's
 * menu and cash-book combo built from the database, the per-book table names in Constants.Cash,
 * and the all-or-nothing behaviour of DataAccess.ExecuteMultiple. Several tests change shared
 * static state, such as the saved connection settings or the Constants.Cash names. The tests that
 * do so call TestDatabase.Connect again or restore the old values, so that later tests run against
 * the test database.
 */
using IxveNix.DataAccess;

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
                // Contains rather than Equal, so other messages may appear alongside the
                // completion message.
                TestDatabase.Call(form, "btnSave_Click", form, System.EventArgs.Empty);
                Assert.Contains("작업을 완료되었습니다.", closer.Messages);
            }

            // SetConnectionString rebuilds the "Dimode2008" connection string from the saved
            // values. The expected prefix shows how host, port and catalog combine, with host and
            // port joined by a comma.
            Program.SetConnectionString();
            string connectionString = SQLDataHelper.GetConnectionString("Dimode2008");
            Assert.StartsWith("Data Source=dbhost,1500;Initial Catalog=churchdb;", connectionString);
            // The saved settings now point at dbhost, so the test connection is restored for the
            // tests that follow.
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
                // LoginCheck returns a boxed bool, which is unboxed here.
                Assert.True((bool)TestDatabase.Call(login, "LoginCheck"));
                // A successful check records the user ID in Constants.Login.USERID.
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
                // A wrong password for a known user fails the check.
                Assert.False((bool)TestDatabase.Call(login, "LoginCheck"));
                // That failure also clears the password box.
                Assert.Equal("", txtPW.Text);
                txtID.Text = "nobody";
                txtPW.Text = "Brane!2026";
                // An unknown user fails the check too.
                Assert.False((bool)TestDatabase.Call(login, "LoginCheck"));
                // Exactly two messages in this order: one from each failed check, with the
                // password message first.
                Assert.Equal(new[] { "비밀번호를 다시 확인해주세요.", "등록된 사용자가 아닙니다" }, closer.Messages.ToArray());
            }
        }

        [Fact]
        public void MainWindowBuildsItsMenuFromTheDatabase()
        {
            TestDatabase.Connect();
            // Load is called without going through the login form, so the user ID is set by hand
            // first.
            Constants.Login.USERID = "admin";
            using (var main = new MDIForm())
            {
                TestDatabase.Call(main, "MDIForm_Load", main, System.EventArgs.Empty);
                // The menu strip and the cash-book combo must both be filled from the database.
                Assert.NotEmpty(main.menuStripMain.Items);
                Assert.True(main.toolStripComboBoxCash.Items.Count > 0);
            }
        }

        /// <summary>a cash book picked in a CaldalixComboBox points every per-book table at that book, as the main window's combo does</summary>
        [Fact]
        public void CashBookPickedInAComboSetsEachTableOfTheBook()
        {
            TestDatabase.Connect();
            var combo = new IxveNix.Win.Controls.CaldalixComboBox();
            combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("1", "재정1"));
            combo.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("2", "재정2"));
            // The current book name is kept so that the finally block can restore it exactly.
            string name = Constants.Cash.CASHGUBUNNAME;
            // Items are key/name pairs, so index 1 selects key "2" named 재정2.
            combo.SelectedIndex = 1;
            // SetCashCodeInfo reads the selected item. The expected names below each carry the
            // book key, e.g. TEAMINOUT2 and IODETAIL2D_VW_P for key "2".
            Constants.Cash.SetCashCodeInfo(combo);
            try
            {
                Assert.Equal(new[] { "재정2", "TEAMINOUT2", "IODETAIL2D_VW_P", "BEFORECONTROLFREE2" },
                    new[] { Constants.Cash.CASHGUBUNNAME, Constants.Cash.TEAMCASHGUBUNBASIC, Constants.Cash.CASHGUBUNEACHPVIEW, Constants.Cash.BEFORECONTROLFREE });
            }
            finally
            {
                // Reselecting book 1 resets the table names. The name is then put back separately,
                // because it may have differed from 재정1 before the test.
                combo.SelectedIndex = 0;
                Constants.Cash.SetCashCodeInfo(combo);
                Constants.Cash.CASHGUBUNNAME = name;
            }
        }
    
        [Fact]
        public void ExecuteMultipleKeepsAllOrNothing()
        {
            TestDatabase.Connect();
            // Clears rows left by an earlier run so that the counts below start at zero.
            IxveNix.Win.DataAccess.Execute("DELETE FROM CASHLIST WHERE ORD IN (9901, 9902)");
            var batch = new System.Collections.ArrayList
            {
                "INSERT INTO CASHLIST (ORD, NAME) VALUES (9901, N'시험장부')",
                "INSERT INTO NO_SUCH_TABLE (X) VALUES (1)"
            };
            // The second statement names a missing table, so the batch throws.
            Assert.ThrowsAny<System.Exception>(() => IxveNix.Win.DataAccess.ExecuteMultiple(batch, "DataBaseDefault"));
            // The count of 0 shows that the first insert was rolled back rather than kept.
            Assert.Equal(0, System.Convert.ToInt32(IxveNix.Win.DataAccess.ExecuteScalar("SELECT COUNT(*) FROM CASHLIST WHERE ORD = 9901", System.Data.CommandType.Text, "")));

            // Replacing the bad statement with a second insert leaves a batch of two valid
            // inserts.
            batch.RemoveAt(1);
            batch.Add("INSERT INTO CASHLIST (ORD, NAME) VALUES (9902, N'시험장부2')");
            // The result is 2 for two single-row inserts, and both rows exist afterwards.
            Assert.Equal(2, IxveNix.Win.DataAccess.ExecuteMultiple(batch, "DataBaseDefault"));
            Assert.Equal(2, System.Convert.ToInt32(IxveNix.Win.DataAccess.ExecuteScalar("SELECT COUNT(*) FROM CASHLIST WHERE ORD IN (9901, 9902)", System.Data.CommandType.Text, "")));
            // ExecuteNoneException reports the failure as returned text that names the table,
            // rather than throwing.
            Assert.Contains("NO_SUCH_TABLE", IxveNix.Win.DataAccess.ExecuteNoneException("DELETE FROM NO_SUCH_TABLE", System.Data.CommandType.Text, ""));
            IxveNix.Win.DataAccess.Execute("DELETE FROM CASHLIST WHERE ORD IN (9901, 9902)");
        }
    }
}
