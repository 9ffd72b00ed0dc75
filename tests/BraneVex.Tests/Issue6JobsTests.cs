using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;
using static BraneVex.Tests.TestDatabase;

namespace BraneVex.Tests
{
    /// <summary>
    /// 설치 화면들 (issue 6) 의 작업: 명칭정의, 재정마감설정, 회계년도별기간등록 ... (2094년, 94xxxx 코드, "설정" 이름)
    /// </summary>
    public class Issue6JobsTests
    {
        public Issue6JobsTests()
        {
            TestDatabase.Connect();
        }

        static Form Open(out MDIForm main, string form)
        {
            Constants.Login.USERID = "admin";
            main = new MDIForm();
            TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
            Form f = main.OpenForm("설치", form);
            main.Show();
            Application.DoEvents();
            return f;
        }

        static int RowOf(DataGridView grid, string column, string value)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                if (value.Equals(Convert.ToString(grid.Rows[i].Cells[column].Value))) return i;
            return -1;
        }

        [Fact]
        public void NamesAreAddedModifiedReorderedAndDeletedPerCategory()
        {
            DataAccess.Execute("DELETE FROM COUNTMAN WHERE NAME LIKE '설정%'");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "명칭정의");
                var cat = (DataGridView)TestDatabase.Get(f, "DvDefCategory");
                var grid = (DataGridView)TestDatabase.Get(f, "DvDefLv1");
                var name = (Control)TestDatabase.Get(f, "txtLv1Name");
                var ord = (Control)TestDatabase.Get(f, "txtLv1Ord");
                cat.CurrentCell = cat.Rows[RowOf(cat, "CategoryID", "COUNTMAN")].Cells[1];
                Application.DoEvents();

                name.Text = "설정 계전자가"; ord.Text = "941";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "설정 계전자나"; ord.Text = "942";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                DataTable rows = Query("SELECT NAME, ORD FROM COUNTMAN WHERE NAME LIKE '설정%' ORDER BY ORD");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("설정 계전자가", rows.Rows[0]["NAME"]);
                Assert.Equal(942, Convert.ToInt32(rows.Rows[1]["ORD"]));

                // 빈 이름, 같은 이름은 등록되지 않는다
                name.Text = "";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "설정 계전자가";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                Assert.Equal(2, Query("SELECT NAME FROM COUNTMAN WHERE NAME LIKE '설정%'").Rows.Count);

                // 수정
                grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "설정 계전자나")].Cells[1];
                Assert.Equal("942", ord.Text);
                name.Text = "설정 계전자다";
                TestDatabase.Call(f, "btnLv1Modify_Click", TestDatabase.Get(f, "btnLv1Modify"), EventArgs.Empty);
                Assert.Equal(942, Convert.ToInt32(Query("SELECT ORD FROM COUNTMAN WHERE NAME = '설정 계전자다'").Rows[0][0]));

                // 순서 올리기: 942 와 941 이 바뀐다
                grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "설정 계전자다")].Cells[1];
                TestDatabase.Call(f, "btnLv1OrderUp_Click", f, EventArgs.Empty);
                Assert.Equal(941, Convert.ToInt32(Query("SELECT ORD FROM COUNTMAN WHERE NAME = '설정 계전자다'").Rows[0][0]));
                Assert.Equal(942, Convert.ToInt32(Query("SELECT ORD FROM COUNTMAN WHERE NAME = '설정 계전자가'").Rows[0][0]));

                // 삭제
                grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "설정 계전자가")].Cells[1];
                TestDatabase.Call(f, "btnLv1Delete_Click", TestDatabase.Get(f, "btnLv1Delete"), EventArgs.Empty);
                rows = Query("SELECT NAME FROM COUNTMAN WHERE NAME LIKE '설정%'");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("설정 계전자다", rows.Rows[0][0]);
                Assert.Equal(new[] { "이름은 반드시 입력하셔야 합니다.", "중복된 이름이 있습니다." },
                    closer.Messages.FindAll(m => !m.Contains("계속 진행")).ToArray());
                main.Close();
            }
        }

        [Fact]
        public void FinanceLockMarksTheRecordsOfTheRangeAndUnlockClearsThem()
        {
            DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2094");
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], [MONTH], IODATE1, CODE, [MONEY], ETC) VALUES (2094, 3, 20940315, 941101, 1000, '설정 마감안')");
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], [MONTH], IODATE1, CODE, [MONEY], ETC) VALUES (2094, 9, 20940915, 941101, 2000, '설정 마감밖')");
            string oldYn = Constants.LanroTec.CASHLOCKYN;
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "재정마감설정");
                try
                {
                    var save = TestDatabase.Get(f, "btnSave");
                    ((RadioButton)TestDatabase.Get(f, "radioLockY")).Checked = true;
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timeCashLockDay1")).Value = "2094-01-01";
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timeCashLockDay2")).Value = "2094-06-30";
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    DataTable rows = Query("SELECT ETC, LOCKYN FROM IODETAIL1 WHERE [YEAR] = 2094 ORDER BY IODATE1");
                    Assert.Equal("Y", rows.Rows[0]["LOCKYN"]);
                    Assert.NotEqual("Y", Convert.ToString(rows.Rows[1]["LOCKYN"]));
                    Assert.Equal("Y", Query("SELECT CASHLOCKYN FROM DEFNAME").Rows[0][0]);

                    ((RadioButton)TestDatabase.Get(f, "radioLockN")).Checked = true;
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal("", Query("SELECT LOCKYN FROM IODETAIL1 WHERE IODATE1 = 20940315").Rows[0][0]);
                    Assert.Equal("N", Query("SELECT CASHLOCKYN FROM DEFNAME").Rows[0][0]);
                    Assert.Equal(new[] { "자료 처리가 완료 되었습니다.", "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    Constants.LanroTec.CASHLOCKYN = oldYn;
                    DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2094");
                    main.Close();
                }
            }
        }

        [Fact]
        public void FiscalYearSpansAreAddedOnceModifiedAndDeleted()
        {
            DataAccess.Execute("DELETE FROM CASHYEARSPAN WHERE [YEAR] IN (2094, 2095)");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "회계년도별기간등록");
                var years = (ComboBox)TestDatabase.Get(f, "cboYears");
                var month = (ComboBox)TestDatabase.Get(f, "cboYCashDay");
                var grid = (DataGridView)TestDatabase.Get(f, "dvZundoDef");
                var add = TestDatabase.Get(f, "btnAdd");
                Assert.NotNull(((ComboBox)TestDatabase.Get(f, "cboCashPart")).SelectedItem);

                years.Text = "2094"; month.SelectedIndex = 11;   // 12월 결산: 2094-01-01 ~ 2094-12-31
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                years.Text = "2095"; month.SelectedIndex = 0;    // 1월 결산: 2095-02-01 ~ 2096-01-31
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                DataTable rows = Query("SELECT [YEAR], YEARDAYFROM, YEARDAYTO, YCASHDAY, YINPUTMETHOD, GUBUN FROM CASHYEARSPAN WHERE [YEAR] IN (2094, 2095) ORDER BY [YEAR]");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("2094-01-01", rows.Rows[0]["YEARDAYFROM"]);
                Assert.Equal("2094-12-31", rows.Rows[0]["YEARDAYTO"]);
                Assert.Equal("PRE", rows.Rows[0]["YINPUTMETHOD"]);
                Assert.Equal("2096-01-31", rows.Rows[1]["YEARDAYTO"]);
                Assert.Equal("THIS", rows.Rows[1]["YINPUTMETHOD"]);
                Assert.StartsWith("INOUT", (string)rows.Rows[0]["GUBUN"]);

                // 같은 년도는 두번 등록되지 않고, 빈 년도도 안 된다
                years.Text = "2094"; month.SelectedIndex = 11;
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                years.Text = "";
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                Assert.Equal(2, Query("SELECT U FROM CASHYEARSPAN WHERE [YEAR] IN (2094, 2095)").Rows.Count);
                Assert.Equal(new[] { "[2094] 회계년도로 등록된 정보가 존재합니다.", "년도를 입력해 주세요." }, closer.Messages.ToArray());

                // 수정: 2095 줄을 골라 결산월을 12월로
                int row = RowOf(grid, "YEAR", "2095");
                grid.CurrentCell = grid.Rows[row].Cells[1];
                TestDatabase.Call(f, "dvZundoDef_CellClick", grid, new DataGridViewCellEventArgs(1, row));
                Assert.Equal("2095", years.Text);
                month.SelectedIndex = 11;
                TestDatabase.Call(f, "btnUpdate_Click", TestDatabase.Get(f, "btnUpdate"), EventArgs.Empty);
                rows = Query("SELECT YEARDAYFROM, YEARDAYTO, YCASHDAY FROM CASHYEARSPAN WHERE [YEAR] = 2095");
                Assert.Equal("2095-01-01", rows.Rows[0]["YEARDAYFROM"]);
                Assert.Equal("12월", rows.Rows[0]["YCASHDAY"]);

                // 삭제
                row = RowOf(grid, "YEAR", "2094");
                grid.CurrentCell = grid.Rows[row].Cells[1];
                TestDatabase.Call(f, "btnDelete_Click", TestDatabase.Get(f, "btnDelete"), EventArgs.Empty);
                rows = Query("SELECT [YEAR] FROM CASHYEARSPAN WHERE [YEAR] IN (2094, 2095)");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(2095, Convert.ToInt32(rows.Rows[0][0]));
                DataAccess.Execute("DELETE FROM CASHYEARSPAN WHERE [YEAR] IN (2094, 2095)");
                main.Close();
            }
        }
            [Fact]
        public void SettingsAreSavedOnlyWithAValidSettleCount()
        {
            const string cols = "CHK_INPUT_JU, PLANMONTHUSEYN, USETEAMCASH, CASHYEARSPANUSEYN, CASHSETTLECOUNT, JICHULONEPAGECNT";
            DataRow old = Query("SELECT " + cols + " FROM DEFNAME").Rows[0];
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "환경설정");
                try
                {
                    var settle = (ComboBox)TestDatabase.Get(f, "cboSettleCount");
                    settle.SelectedIndex = -1;
                    TestDatabase.Call(f, "확인_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "결제자 칸 수 정보를 확인해 주세요." }, closer.Messages.ToArray());
                    Assert.False(f.IsDisposed);

                    settle.SelectedItem = "3";
                    ((CheckBox)TestDatabase.Get(f, "chkCHK_INPUT_JU")).Checked = true;
                    ((RadioButton)TestDatabase.Get(f, "rdoPlanMonthUseW")).Checked = true;
                    ((RadioButton)TestDatabase.Get(f, "radioUseTeamCash_A")).Checked = true;
                    ((RadioButton)TestDatabase.Get(f, "rdoCashYearSpanUseY")).Checked = true;
                    ((Control)TestDatabase.Get(f, "txtJichulOnePageCnt")).Text = "94";
                    TestDatabase.Call(f, "확인_Click", f, EventArgs.Empty);
                    DataRow row = Query("SELECT " + cols + " FROM DEFNAME").Rows[0];
                    Assert.Equal("Y", row["CHK_INPUT_JU"]);
                    Assert.Equal("W", row["PLANMONTHUSEYN"]);
                    Assert.Equal("A", row["USETEAMCASH"]);
                    Assert.Equal("3", row["CASHSETTLECOUNT"]);
                    Assert.Equal(94, Convert.ToInt32(row["JICHULONEPAGECNT"]));
                    Assert.Equal("3", Constants.LanroTec.CASHSETTLECOUNT);
                    Assert.True(f.IsDisposed);
                    Assert.True(closer.Messages.Count == 1, string.Join(" | ", closer.Messages));
                }
                finally
                {
                    var p = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
                    foreach (string c in cols.Split(','))
                        p.Add(new System.Data.SqlClient.SqlParameter("@" + c.Trim(), old[c.Trim()]));
                    DataAccess.Execute("UPDATE DEFNAME SET CHK_INPUT_JU = @CHK_INPUT_JU, PLANMONTHUSEYN = @PLANMONTHUSEYN, USETEAMCASH = @USETEAMCASH, CASHYEARSPANUSEYN = @CASHYEARSPANUSEYN, CASHSETTLECOUNT = @CASHSETTLECOUNT, JICHULONEPAGECNT = @JICHULONEPAGECNT",
                        p.ToArray(), "test", "test", "-1", "");
                    Constants.LanroTec.FillDefname();
                    main.Close();
                }
            }
        }
            [Fact]
        public void DepositorsAreAddedSearchedModifiedExportedAndDeleted()
        {
            DataAccess.Execute("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE '설정%'");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "예금주등록");
                var name = (Control)TestDatabase.Get(f, "txtBankPersName");
                var bank = (ComboBox)TestDatabase.Get(f, "cboBankName");
                var account = (Control)TestDatabase.Get(f, "txtBankPersid");
                var offName = (Control)TestDatabase.Get(f, "txtOffName");
                var grid = (DataGridView)TestDatabase.Get(f, "dtgvData");
                var add = TestDatabase.Get(f, "btnAdd");

                name.Text = "설정 예금주가"; bank.Text = "설정은행"; account.Text = "940-001"; offName.Text = "설정 거래처";
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                name.Text = "설정 예금주나"; bank.Text = "설정은행"; account.Text = "940-002";
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                // 계좌번호 없이는 등록되지 않는다
                name.Text = "설정 예금주다"; bank.Text = "설정은행"; account.Text = "";
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                DataTable rows = Query("SELECT CASHOUTERCODE, BANKPERSNAME, BANKNAME, BANKPERSID, OFFNAME FROM CASHOUTER WHERE BANKPERSNAME LIKE '설정%' ORDER BY CASHOUTERCODE");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("설정은행", rows.Rows[0]["BANKNAME"]);
                Assert.Equal("940-002", rows.Rows[1]["BANKPERSID"]);
                Assert.Equal(Convert.ToDecimal(rows.Rows[0][0]) + 1, Convert.ToDecimal(rows.Rows[1][0]));
                Assert.Equal(new[] { "은행계좌번호를 입력해주세요." }, closer.Messages.ToArray());

                // 검색: 예금주 이름이 든 줄만 보인다
                TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                name.Text = "설정 예금주나";
                TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                int shown = 0;
                foreach (DataGridViewRow r in grid.Rows) if (r.Visible) shown++;
                Assert.True(shown == 1, string.Join(" | ", closer.Messages));

                // 엑셀: 보이는 줄이 파일로 써진다
                DateTime before = DateTime.Now.AddSeconds(-1);
                TestDatabase.Call(f, "btnExcel_Click_1", f, EventArgs.Empty);
                Assert.NotEmpty(System.Linq.Enumerable.Where(System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "dtgvData_*.xlsx"),
                    x => System.IO.File.GetLastWriteTime(x) >= before));

                // 수정: 빈 검색으로 모두 보이게 하고 첫 줄을 골라 계좌번호를 바꾼다
                name.Text = "";
                TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                int row = RowOf(grid, "BANKPERSNAME", "설정 예금주가");
                grid.CurrentCell = grid.Rows[row].Cells[1];
                TestDatabase.Call(f, "dtgvData_CellClick", grid, new DataGridViewCellEventArgs(1, row));
                Assert.Equal("940-001", account.Text);
                account.Text = "940-011";
                TestDatabase.Call(f, "btnUpdate_Click", f, EventArgs.Empty);
                Assert.Equal("940-011", Query("SELECT BANKPERSID FROM CASHOUTER WHERE BANKPERSNAME = '설정 예금주가'").Rows[0][0]);

                // 삭제
                row = RowOf(grid, "BANKPERSNAME", "설정 예금주나");
                grid.CurrentCell = grid.Rows[row].Cells[1];
                TestDatabase.Call(f, "btnDelete_Click", f, EventArgs.Empty);
                rows = Query("SELECT BANKPERSNAME FROM CASHOUTER WHERE BANKPERSNAME LIKE '설정%'");
                Assert.True(rows.Rows.Count == 1, string.Join(" | ", closer.Messages));
                Assert.Equal("설정 예금주가", rows.Rows[0][0]);
                DataAccess.Execute("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE '설정%'");
                main.Close();
            }
        }
            [Fact]
        public void BackupFolderAndDaysAreSavedAndTheDatabaseIsBackedUpThere()
        {
            DataRow old = Query("SELECT BACKUPFOLDER, BACKUPDBNAME, BACK1, BACK2, BACK3, BACK4, BACK5, BACK6, BACK7 FROM DEFNAME").Rows[0];
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "설정백업2094");
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "데이터백업");
                try
                {
                    var folderBox = (Control)TestDatabase.Get(f, "txtBackupFolder");
                    var fileBox = (Control)TestDatabase.Get(f, "txtBackupFileName");
                    Assert.Equal("DIMODEMAIN_IMAGE", ((Control)TestDatabase.Get(f, "txtDataBaseName")).Text);
                    Assert.EndsWith(".BAK", fileBox.Text);

                    folderBox.Text = folder;
                    TestDatabase.Call(f, "btnModifyBackupFolder_Click", TestDatabase.Get(f, "btnModifyBackupFolder"), EventArgs.Empty);
                    Assert.Equal(folder, Query("SELECT BACKUPFOLDER FROM DEFNAME").Rows[0][0]);

                    ((CheckBox)TestDatabase.Get(f, "chkBack1")).Checked = true;
                    ((CheckBox)TestDatabase.Get(f, "chkBack4")).Checked = true;
                    TestDatabase.Call(f, "btnBackDay_Click", TestDatabase.Get(f, "btnBackDay"), EventArgs.Empty);
                    DataRow days = Query("SELECT BACK1, BACK2, BACK4 FROM DEFNAME").Rows[0];
                    Assert.Equal(new object[] { "Y", "N", "Y" }, days.ItemArray);

                    TestDatabase.Call(f, "btnBackup_Click", TestDatabase.Get(f, "btnBackup"), EventArgs.Empty);
                    string file = System.IO.Path.Combine(folder, fileBox.Text);
                    Assert.True(System.IO.File.Exists(file), string.Join(" | ", closer.Messages));
                    Assert.True(new System.IO.FileInfo(file).Length > 0);

                    Assert.Equal(new[] { "백업할 폴더 위치 정보를 저장하였습니다. ", "백업일자 설정을 완료하였습니다. ", "백업이 완료되었습니다." }, closer.Messages.ToArray());

                    // 없는 데이터베이스 이름으로는 백업되지 않는다
                    ((Control)TestDatabase.Get(f, "txtDataBaseName")).Text = "설정없는디비";
                    fileBox.Text = "설정없는디비.BAK";
                    TestDatabase.Call(f, "btnBackup_Click", TestDatabase.Get(f, "btnBackup"), EventArgs.Empty);
                    Assert.False(System.IO.File.Exists(System.IO.Path.Combine(folder, fileBox.Text)), string.Join(" | ", closer.Messages));
                    Assert.Equal(4, closer.Messages.Count);
                }
                finally
                {
                    var p = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
                    string set = "";
                    foreach (DataColumn c in old.Table.Columns)
                    {
                        p.Add(new System.Data.SqlClient.SqlParameter("@" + c.ColumnName, old[c]));
                        set += (set.Length > 0 ? ", " : "") + c.ColumnName + " = @" + c.ColumnName;
                    }
                    DataAccess.Execute("UPDATE DEFNAME SET " + set, p.ToArray(), "test", "test", "-1", "");
                    Constants.LanroTec.FillDefname();
                    if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
                    main.Close();
                }
            }
        }
            [Fact]
        public void TotalOfferingCodesAreSavedAndReadBack()
        {
            DataRow old = Query("SELECT TOTALCODE1, TOTALCODE2, TOTALCODE3 FROM RDNAMEDEF").Rows[0];
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                Constants.Login.USERID = "admin";
                var main = new MDIForm();
                TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
                string year = Constants.Cash.CASHTHISYEAR;
                DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (940001, 940002)");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, DEPTH, HASCHILD, SECTION) VALUES (940001, 1, " + year + ", 94, 0, 0, 0, 1, 0, '설정 종합헌금가')");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, DEPTH, HASCHILD, SECTION) VALUES (940002, 1, " + year + ", 94, 0, 0, 0, 1, 0, '설정 종합헌금나')");
                Form f = main.OpenForm("설치", "종합헌금코드설정");
                main.Show();
                Application.DoEvents();
                try
                {
                    var one = (ComboBox)TestDatabase.Get(f, "comboTOTALCODE1");
                    var two = (ComboBox)TestDatabase.Get(f, "comboTOTALCODE2");
                    var three = (ComboBox)TestDatabase.Get(f, "comboTOTALCODE3");
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    for (int i = 0; i < one.Items.Count; i++)
                        if ("940002".Equals(((DataRowView)one.Items[i]).Row["CODE"].ToString())) one.SelectedIndex = i;
                    for (int i = 0; i < two.Items.Count; i++)
                        if ("940001".Equals(((DataRowView)two.Items[i]).Row["CODE"].ToString())) two.SelectedIndex = i;
                    int index1 = one.SelectedIndex, index2 = two.SelectedIndex;
                    string code1 = ((DataRowView)one.SelectedItem).Row["CODE"].ToString();
                    string code2 = ((DataRowView)two.SelectedItem).Row["CODE"].ToString();
                    TestDatabase.Call(f, "btnSave_Click", TestDatabase.Get(f, "btnSave"), EventArgs.Empty);
                    DataRow row = Query("SELECT TOTALCODE1, TOTALCODE2, TOTALCODE3 FROM RDNAMEDEF").Rows[0];
                    Assert.Equal("940002", code1);
                    Assert.Equal(code1, row[0].ToString());
                    Assert.Equal(code2, row[1].ToString());
                    Assert.Equal("0", row[2].ToString());
                    Assert.Equal(code1, Constants.RdnameDef.TOTALCODE1);

                    // 읽기: 지운 화면에 저장된 코드가 다시 골라진다, 빈 칸은 비어 있다
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    Assert.Equal(index1, one.SelectedIndex);
                    Assert.Equal(index2, two.SelectedIndex);
                    Assert.Equal(-1, three.SelectedIndex);
                    Assert.Equal(new[] { "자료 처리가 완료되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("UPDATE RDNAMEDEF SET TOTALCODE1 = @A, TOTALCODE2 = @B, TOTALCODE3 = @C",
                        new[] { new System.Data.SqlClient.SqlParameter("@A", old[0]), new System.Data.SqlClient.SqlParameter("@B", old[1]), new System.Data.SqlClient.SqlParameter("@C", old[2]) },
                        "test", "test", "-1", "");
                    Constants.RdnameDef.SetGroupCodeInfo();
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (940001, 940002)");
                    main.Close();
                }
            }
        }
            [Fact]
        public void MoneyKindsAreAddedInTwoDepthsModifiedAndDeleted()
        {
            DataAccess.Execute("DELETE FROM DEF_CASHGUBUN WHERE NAME LIKE '설정%'");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "권종구분정의");
                var list = (ListBox)TestDatabase.Get(f, "listStatisticTitle");
                var name = (Control)TestDatabase.Get(f, "txtName");
                var ord = (Control)TestDatabase.Get(f, "txtOrd");
                var money = (Control)TestDatabase.Get(f, "txtRealMoney");
                var parent = (ComboBox)TestDatabase.Get(f, "cboGubun");
                var grid = (DataGridView)TestDatabase.Get(f, "DvStatistic");

                name.Text = "설정 권종가"; ord.Text = "941"; money.Text = "50+";
                Assert.Equal("50,000", money.Text);
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "설정 권종나"; ord.Text = "942"; money.Text = "";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                // 순서 없이, 같은 이름으로는 등록되지 않는다
                name.Text = "설정 권종다"; ord.Text = "";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "설정 권종가"; ord.Text = "943";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                DataTable rows = Query("SELECT NAME, ORD, REALMONEY, [USE], DEPTH FROM DEF_CASHGUBUN WHERE NAME LIKE '설정%' ORDER BY ORD");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(50000m, Convert.ToDecimal(rows.Rows[0]["REALMONEY"]));
                Assert.Equal("*", rows.Rows[1]["USE"]);
                Assert.Equal(new[] { "순서 코드를 입력하세요.", "중복된 이름이 있습니다." }, closer.Messages.ToArray());

                // 분류2: 설정 권종가 아래에 세부 권종
                list.SelectedIndex = 1;
                parent.Text = "설정 권종가";
                name.Text = "설정 세부권종"; ord.Text = "1"; money.Text = "10+";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                rows = Query("SELECT NAME1, REALMONEY FROM DEF_CASHGUBUN WHERE NAME = '설정 권종가' AND DEPTH = 2");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("설정 세부권종", rows.Rows[0]["NAME1"]);
                Assert.Equal(10000m, Convert.ToDecimal(rows.Rows[0]["REALMONEY"]));
                Assert.Equal(1, grid.Rows.Count);

                // 분류1 수정: 사용 안함
                list.SelectedIndex = 0;
                int row = RowOf(grid, "NAME", "설정 권종나");
                grid.CurrentCell = grid.Rows[row].Cells["NAME"];
                TestDatabase.Call(f, "DvStatistic_CellClick", grid, new DataGridViewCellEventArgs(1, row));
                Assert.Equal("942", ord.Text);
                ((CheckBox)TestDatabase.Get(f, "chkUse")).Checked = false;
                TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                Assert.Equal("", Query("SELECT [USE] FROM DEF_CASHGUBUN WHERE NAME = '설정 권종나'").Rows[0][0]);

                // 삭제
                row = RowOf(grid, "NAME", "설정 권종나");
                grid.CurrentCell = grid.Rows[row].Cells["NAME"];
                TestDatabase.Call(f, "btnLv1Delete_Click", TestDatabase.Get(f, "btnLv1Delete"), EventArgs.Empty);
                Assert.Equal(0, Query("SELECT U FROM DEF_CASHGUBUN WHERE NAME = '설정 권종나'").Rows.Count);
                Assert.Equal(3, closer.Messages.Count);   // 두 안내와 삭제 확인
                DataAccess.Execute("DELETE FROM DEF_CASHGUBUN WHERE NAME LIKE '설정%'");
                main.Close();
            }
        }
            [Fact]
        public void ExpenseEntryStartIsSavedPerCashBookAndShownOnReopen()
        {
            string key = "OOORDER_" + Constants.Cash.CASHGUBUN;
            string old = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", key);
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "지출기록시작순서설정");
                try
                {
                    DataAccess.Execute("DELETE FROM WRITEHISTORY_CASH WHERE GUBUN = '지출기록시작순서설정' AND CONTENT = '코드선택'");
                    ((RadioButton)TestDatabase.Get(f, "dimodeRadioButton2")).Checked = true;
                    TestDatabase.Call(f, "확인_Click", f, EventArgs.Empty);
                    Assert.True(f.IsDisposed, string.Join(" | ", closer.Messages));
                    Assert.Equal("2", IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", key));
                    Assert.Equal(1, Query("SELECT U FROM WRITEHISTORY_CASH WHERE GUBUN = '지출기록시작순서설정' AND CONTENT = '코드선택'").Rows.Count);

                    // 다시 열면 코드가 골라져 있다
                    f = main.OpenForm("설치", "지출기록시작순서설정");
                    Application.DoEvents();
                    Assert.True(((RadioButton)TestDatabase.Get(f, "dimodeRadioButton2")).Checked);
                    Assert.False(((RadioButton)TestDatabase.Get(f, "dimodeRadioButton1")).Checked);
                    Assert.Empty(closer.Messages);
                }
                finally
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", key, old);
                    main.Close();
                }
            }
        }
            [Fact]
        public void SignLineTitlesAreSavedAndReadBack()
        {
            DataRow old = Query("SELECT CASHPOSITION1, CASHPOSITION2 FROM DEFNAME").Rows[0];
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "디비패스");
                try
                {
                    var one = (Control)TestDatabase.Get(f, "txtCashPosition1");
                    var two = (Control)TestDatabase.Get(f, "txtCashPosition2");
                    one.Text = "설정 담당"; two.Text = "설정 부장";
                    TestDatabase.Call(f, "btnSave_Click", TestDatabase.Get(f, "btnSave"), EventArgs.Empty);
                    DataRow row = Query("SELECT CASHPOSITION1, CASHPOSITION2 FROM DEFNAME").Rows[0];
                    Assert.True("설정 담당".Equals(row[0]), string.Join(" | ", closer.Messages));
                    Assert.Equal("설정 부장", row[1]);

                    // 읽기: 바꾼 화면이 저장된 값으로 돌아온다
                    one.Text = "";
                    TestDatabase.Call(f, "btnRead_Click", f, EventArgs.Empty);
                    Assert.Equal("설정 담당", one.Text);
                    Assert.Equal(new[] { "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("UPDATE DEFNAME SET CASHPOSITION1 = @A, CASHPOSITION2 = @B",
                        new[] { new System.Data.SqlClient.SqlParameter("@A", old[0]), new System.Data.SqlClient.SqlParameter("@B", old[1]) }, "test", "test", "-1", "");
                    Constants.Cash.SetCashPosition();
                    main.Close();
                }
            }
        }
            [Fact]
        public void DbControlRefillsHouseholdsAndNamesOfTheYearsRecords()
        {
            DataAccess.Execute("DELETE FROM P WHERE id IN (494001, 494002)");
            DataAccess.Execute("DELETE FROM IODETAIL1D WHERE [YEAR] = 2094");
            DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2094");
            DataAccess.Execute("INSERT INTO P (id, HID, NAME, NAMEDISTINCT, PARTNER) VALUES (494001, 494000, '설정교인가', 'A', '설정배우자가')");
            DataAccess.Execute("INSERT INTO P (id, HID, NAME, NAMEDISTINCT, PARTNER) VALUES (494002, 494000, '설정교인나', NULL, '설정배우자나')");
            DataAccess.Execute("INSERT INTO IODETAIL1D ([YEAR], IOPERSID, IOPERSHID, IOPERS, CODE) VALUES (2094, 494001, 0, '옛이름', 940001)");
            DataAccess.Execute("INSERT INTO IODETAIL1D ([YEAR], IOPERSID, IOPERSHID, IOPERS, CODE) VALUES (2094, 494002, NULL, '옛이름', 940001)");
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], IOPERSID, IOPERS, PARTNER, CODE) VALUES (2094, 494001, '옛이름', '', 940001)");
            try
            {
                using (var closer = new DialogCloser())
                using (new InstallPassword())
                {
                    MDIForm main; Form f = Open(out main, "디비컨트롤");
                    var year = (Control)TestDatabase.Get(f, "txtSetIOpersYear");
                    var table = (Control)TestDatabase.Get(f, "txtSetIOpersTableName");

                    // 개인헌금 세대주 맞추기
                    TestDatabase.Call(f, "btnModifyP_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT IOPERSHID FROM IODETAIL1D WHERE [YEAR] = 2094");
                    Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(494000, Convert.ToInt32(r[0])));

                    // 이름재정의: 틀린 년도는 아무것도 바꾸지 않는다
                    year.Text = "설정"; table.Text = "IODETAIL1";
                    TestDatabase.Call(f, "btnSetIOPers3_Click", f, EventArgs.Empty);
                    Assert.Equal("옛이름", Query("SELECT IOPERS FROM IODETAIL1 WHERE [YEAR] = 2094").Rows[0][0]);
                    year.Text = "2094";
                    TestDatabase.Call(f, "btnSetIOPers3_Click", f, EventArgs.Empty);
                    DataRow row = Query("SELECT IOPERS, PARTNER FROM IODETAIL1 WHERE [YEAR] = 2094").Rows[0];
                    Assert.Equal("설정교인가", row["IOPERS"]);
                    Assert.Equal("설정배우자가", row["PARTNER"]);
                    table.Text = "IODETAIL1D";
                    TestDatabase.Call(f, "btnSetIOPers2_Click", f, EventArgs.Empty);
                    rows = Query("SELECT IOPERS FROM IODETAIL1D WHERE [YEAR] = 2094 ORDER BY IOPERSID");
                    Assert.Equal("설정교인가A", rows.Rows[0][0]);
                    Assert.Equal(DBNull.Value, rows.Rows[1][0]);   // NAME + NULL
                    Assert.Equal(4, closer.Messages.Count);
                    Assert.EndsWith("건을 처리하였습니다.", closer.Messages[0]);
                    Assert.Equal(new[] { "완료", "완료", "완료" }, closer.Messages.GetRange(1, 3).ToArray());
                    main.Close();
                }
            }
            finally
            {
                DataAccess.Execute("DELETE FROM P WHERE id IN (494001, 494002)");
                DataAccess.Execute("DELETE FROM IODETAIL1D WHERE [YEAR] = 2094");
                DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2094");
            }
        }

        [Fact]
        public void PreviousYearCopyDialogReportsWhetherTheBudgetIsIncluded()
        {
            using (var closer = new DialogCloser())
            using (var f = new Forms.설치.전년도항목복사())
            {
                f.Show();
                ((RadioButton)TestDatabase.Get(f, "rdoBgInclude")).Checked = true;
                TestDatabase.Call(f, "btnOk_Click", f, EventArgs.Empty);
                Assert.True(f.checkResult);
                Assert.True(f.IsDisposed);
            }
            using (var closer = new DialogCloser())
            using (var f = new Forms.설치.전년도항목복사())
            {
                f.Show();
                TestDatabase.Call(f, "btnClose_Click", f, EventArgs.Empty);
                Assert.False(f.checkResult);
                Assert.Empty(closer.Messages);
            }
        }
            [Fact]
        public void BudgetControlExemptCodesAreMarkedAndSaved()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                Constants.Login.USERID = "admin";
                var main = new MDIForm();
                TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
                string year = Constants.Cash.CASHTHISYEAR, free = Constants.Cash.BEFORECONTROLFREE;
                DataTable old = Query("SELECT CODE FROM " + free);
                DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (240101, 240102, 240103)");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (240101, 2, " + year + ", 1, 1, '설정 지출상위')");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (240102, 2, " + year + ", 2, 0, '설정 지출하위가')");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (240103, 2, " + year + ", 2, 0, '설정 지출하위나')");
                Form f = main.OpenForm("설치", "예산통제제외항목설정");
                main.Show();
                Application.DoEvents();
                try
                {
                    var grid = (DataGridView)TestDatabase.Get(f, "cashListDataGridView");
                    int row1 = RowOf(grid, "CODE", "240101"), row2 = RowOf(grid, "CODE", "240102"), row3 = RowOf(grid, "CODE", "240103");
                    Assert.Equal("설정 지출상위", grid.Rows[row1].Cells["D1CODE"].Value);
                    Assert.Equal("설정 지출하위가", grid.Rows[row2].Cells["D2CODE"].Value);

                    // 클릭으로 표시 (두번 누르면 풀린다), 선택 버튼으로 여러 줄 표시
                    int check = grid.Columns["CheckBox1"].Index;
                    grid.CurrentCell = grid.Rows[row1].Cells[check];
                    TestDatabase.Call(f, "cashListDataGridView_CellClick", grid, new DataGridViewCellEventArgs(check, row1));
                    TestDatabase.Call(f, "cashListDataGridView_CellClick", grid, new DataGridViewCellEventArgs(check, row1));
                    Assert.Equal(false, grid.Rows[row1].Cells[check].Value);
                    grid.ClearSelection();
                    grid.Rows[row2].Selected = true;
                    grid.Rows[row3].Selected = true;
                    TestDatabase.Call(f, "btnSelect_Click", f, EventArgs.Empty);
                    grid.ClearSelection();
                    grid.Rows[row3].Selected = true;
                    TestDatabase.Call(f, "btnRemove_Click", f, EventArgs.Empty);
                    Assert.Equal(true, grid.Rows[row2].Cells[check].Value);
                    Assert.Equal(false, grid.Rows[row3].Cells[check].Value);

                    TestDatabase.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT CODE FROM " + free + " WHERE CODE BETWEEN 240101 AND 240103");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("240102", rows.Rows[0][0].ToString());
                    Assert.Equal("완료하였습니다.", closer.Messages[closer.Messages.Count - 1]);

                    // 다시 읽으면 저장된 코드가 표시되어 있다
                    TestDatabase.Call(f, "FillCode", year);
                    Assert.Equal(true, grid.Rows[RowOf(grid, "CODE", "240102")].Cells["CheckBox1"].Value);
                    Assert.Null(grid.Rows[RowOf(grid, "CODE", "240103")].Cells["CheckBox1"].Value);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + free);
                    foreach (DataRow r in old.Rows) DataAccess.Execute("INSERT INTO " + free + " (CODE) VALUES (" + r[0] + ")");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (240101, 240102, 240103)");
                    main.Close();
                }
            }
        }
            [Fact]
        public void SpecialFinanceCarryOversAreAddedOncePerYearModifiedAndDeleted()
        {
            DataAccess.Execute("DELETE FROM CASHPART WHERE NAME LIKE '설정%'");
            DataAccess.Execute("DELETE FROM CASHPARTYEAROVER WHERE BANKPART LIKE '설정%'");
            DataAccess.Execute("INSERT INTO CASHPART (NAME, ORD) VALUES ('설정 특별재정가', 941)");
            DataAccess.Execute("INSERT INTO CASHPART (NAME, ORD) VALUES ('설정 특별재정나', 942)");
            try
            {
                using (var closer = new DialogCloser())
                using (new InstallPassword())
                {
                    MDIForm main; Form f = Open(out main, "특별재정전년이월등록");
                    var part = (ComboBox)TestDatabase.Get(f, "comboCashPart");
                    var money = (Control)TestDatabase.Get(f, "txtMoney");
                    var grid = (DataGridView)TestDatabase.Get(f, "DvDefLv1");
                    string year = Constants.Cash.CASHTHISYEAR;

                    part.SelectedItem = null; part.Text = "설정 특별재정가";
                    money.Text = "1500000";
                    Assert.Equal("1,500,000", money.Text);
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    part.Text = "설정 특별재정나"; money.Text = "300";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    // 같은 해 같은 재정은 한번만, 금액 없이는 안 된다
                    part.Text = "설정 특별재정가"; money.Text = "5";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    money.Text = "";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT [YEAR], BANKPART, [MONEY] FROM CASHPARTYEAROVER WHERE BANKPART LIKE '설정%' ORDER BY BANKPART");
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal(year, rows.Rows[0]["YEAR"].ToString());
                    Assert.Equal(1500000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                    Assert.Equal(new[] { "1건을 처리하였습니다.", "1건을 처리하였습니다.", "중복된 이름이 있습니다.", "금액은 반드시 입력하셔야 합니다." }, closer.Messages.ToArray());

                    // 줄을 누르면 칸이 채워지고, 금액을 고친다
                    int row = RowOf(grid, "BANKPART", "설정 특별재정나");
                    grid.CurrentCell = grid.Rows[row].Cells[0];
                    TestDatabase.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(0, row));   // 그리드의 클릭 이벤트
                    Assert.Equal("설정 특별재정나", part.Text);
                    Assert.Equal("300", money.Text);
                    money.Text = "94000";
                    TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                    Assert.Equal(94000m, Convert.ToDecimal(Query("SELECT [MONEY] FROM CASHPARTYEAROVER WHERE BANKPART = '설정 특별재정나'").Rows[0][0]));

                    // 삭제
                    row = RowOf(grid, "BANKPART", "설정 특별재정가");
                    grid.CurrentCell = grid.Rows[row].Cells[0];
                    TestDatabase.Call(f, "btnLv1Delete_Click", f, EventArgs.Empty);
                    rows = Query("SELECT BANKPART FROM CASHPARTYEAROVER WHERE BANKPART LIKE '설정%'");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("설정 특별재정나", rows.Rows[0][0]);
                    main.Close();
                }
            }
            finally
            {
                DataAccess.Execute("DELETE FROM CASHPART WHERE NAME LIKE '설정%'");
                DataAccess.Execute("DELETE FROM CASHPARTYEAROVER WHERE BANKPART LIKE '설정%'");
            }
        }
            [Fact]
        public void DepartmentCodesAreSavedPerDepartmentAndCopiedFromLastYear()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                Constants.Login.USERID = "admin";
                var main = new MDIForm();
                TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
                string year = Constants.Cash.CASHTHISYEAR, last = (Convert.ToInt32(year) - 1).ToString();
                DataTable old = Query("SELECT TIO, TEAMCODE, TEAMNAME, CODE, TYEAR FROM TEAMUSECODE");
                DataAccess.Execute("DELETE FROM CASHBUSEO WHERE NAME LIKE '설정%'");
                DataAccess.Execute("INSERT INTO CASHBUSEO (NAME, ORD) VALUES ('설정 부서가', 941)");
                DataAccess.Execute("INSERT INTO CASHBUSEO (NAME, ORD) VALUES ('설정 부서나', 942)");
                DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (940201, 940202)");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (940201, 2, " + year + ", 2, 0, '설정 부서지출가')");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (940202, 2, " + year + ", 2, 0, '설정 부서지출나')");
                Form f = main.OpenForm("설치", "부서별사용코드설정");
                main.Show();
                Application.DoEvents();
                try
                {
                    var list = (ListBox)TestDatabase.Get(f, "listBox1");
                    var grid = (DataGridView)TestDatabase.Get(f, "cashListDataGridView");
                    int row1 = RowOf(grid, "CODE", "940201"), row2 = RowOf(grid, "CODE", "940202");
                    Assert.True(row1 >= 0 && row2 >= 0);

                    // 부서 없이는 저장되지 않는다
                    TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "부서를 선택해 주세요." }, closer.Messages.ToArray());

                    for (int i = 0; i < list.Items.Count; i++) if (list.Items[i].ToString() == "설정 부서가") list.SelectedIndex = i;
                    Assert.Equal("941", ((Control)TestDatabase.Get(f, "txtTeamCode")).Text);
                    grid.ClearSelection();
                    grid.Rows[row2].Selected = true;
                    TestDatabase.Call(f, "btnSelect_Click", f, EventArgs.Empty);
                    TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT TIO, TEAMNAME, CODE, TYEAR FROM TEAMUSECODE WHERE TEAMCODE = '941'");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal(940202, Convert.ToInt32(rows.Rows[0]["CODE"]));
                    Assert.Equal("설정 부서가", rows.Rows[0]["TEAMNAME"]);
                    Assert.Equal(year, rows.Rows[0]["TYEAR"].ToString());

                    // 다른 부서로 갔다 오면 저장된 코드만 표시된다
                    for (int i = 0; i < list.Items.Count; i++) if (list.Items[i].ToString() == "설정 부서나") list.SelectedIndex = i;
                    Assert.Equal(false, grid.Rows[row2].Cells["CheckBox1"].Value);
                    for (int i = 0; i < list.Items.Count; i++) if (list.Items[i].ToString() == "설정 부서가") list.SelectedIndex = i;
                    Assert.Equal(true, grid.Rows[row2].Cells["CheckBox1"].Value);
                    Assert.Equal(false, grid.Rows[row1].Cells["CheckBox1"].Value);

                    // 전년도 항목복사: 작년 942 부서의 코드가 올해로 온다
                    DataAccess.Execute("INSERT INTO TEAMUSECODE (TIO, TEAMCODE, TEAMNAME, CODE, TYEAR) VALUES (2, '942', '설정 부서나', 940201, '" + last + "')");
                    TestDatabase.Call(f, "btnCopy_Click", f, EventArgs.Empty);
                    rows = Query("SELECT TEAMCODE, CODE FROM TEAMUSECODE WHERE TYEAR = '" + year + "' AND TEAMCODE IN ('941', '942')");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("942", rows.Rows[0]["TEAMCODE"]);
                    Assert.Equal("완료하였습니다.", closer.Messages[closer.Messages.Count - 1]);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM TEAMUSECODE");
                    foreach (DataRow r in old.Rows)
                        DataAccess.Execute("INSERT INTO TEAMUSECODE (TIO, TEAMCODE, TEAMNAME, CODE, TYEAR) VALUES (@A, @B, @C, @D, @E)",
                            new[] { new System.Data.SqlClient.SqlParameter("@A", r[0]), new System.Data.SqlClient.SqlParameter("@B", r[1]), new System.Data.SqlClient.SqlParameter("@C", r[2]),
                                    new System.Data.SqlClient.SqlParameter("@D", r[3]), new System.Data.SqlClient.SqlParameter("@E", r[4]) }, "test", "test", "-1", "");
                    DataAccess.Execute("DELETE FROM CASHBUSEO WHERE NAME LIKE '설정%'");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (940201, 940202)");
                    main.Close();
                }
            }
        }
            [Fact]
        public void ImportFromServerRunsOnlyOnALocalDatabase()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "자료가져오기");
                int rdname = Query("SELECT * FROM RDNAMEDEF").Rows.Count;
                // 서버 데이터베이스 (이름에 local 이 없음) 에서는 확인 뒤 아무것도 지우지 않는다
                Assert.DoesNotContain("local", (string)TestDatabase.Get(f, "_dbNameOrg"));
                TestDatabase.Call(f, "btnModifyCode_Click", f, EventArgs.Empty);
                TestDatabase.Call(f, "btnModifyP_Click", f, EventArgs.Empty);
                Assert.Equal(rdname, Query("SELECT * FROM RDNAMEDEF").Rows.Count);
                Assert.Equal(2, closer.Messages.Count);
                Assert.All(closer.Messages, m => Assert.StartsWith("재정 서버의 코드 정보를 지우고", m));
                main.Close();
            }
        }
            [Fact]
        public void BasicSettingsShowTheClosingMonthsAndKeepFiscalYearSpansWhenSpansAreUsed()
        {
            DataRow old = Query("SELECT CASHDAY1, SPECCASHDAY1, SPECINPUTMETHOD1, CASHYEARSPANUSEYN FROM DEFNAME").Rows[0];
            DataAccess.Execute("DELETE FROM CASHYEARSPAN WHERE [YEAR] = 2094");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                // 회계년도 기간을 쓰지 않으면 재정별 결산월 화면 (UC기본설정1)
                MDIForm main; Form f = Open(out main, "기본설정");
                var uc1 = (Control)TestDatabase.Get(f, "uC기본설정11");
                Assert.False(uc1.IsDisposed);
                Assert.Equal(old["CASHDAY1"], ((ComboBox)TestDatabase.Get(uc1, "cboCashDay1")).SelectedItem);
                main.Close();

                // 쓰면 회계년도별 기간 화면 (UC기본설정3)
                Constants.Login.USERID = "admin";
                main = new MDIForm();
                TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
                DataAccess.Execute("UPDATE DEFNAME SET CASHYEARSPANUSEYN = 'Y'");
                Constants.LanroTec.FillDefname();
                try
                {
                    f = main.OpenForm("설치", "기본설정");
                    main.Show();
                    Application.DoEvents();
                    Assert.True(((Control)TestDatabase.Get(f, "uC기본설정11")).IsDisposed);
                    var uc = (Control)TestDatabase.Get(f, "uC기본설정31");
                    var years = (ComboBox)TestDatabase.Get(uc, "cboYears");
                    var month = (ComboBox)TestDatabase.Get(uc, "cboYCashDay");
                    var add = TestDatabase.Get(uc, "btnAdd");
                    years.Text = "2094"; month.SelectedIndex = 11;
                    TestDatabase.Call(uc, "btnAdd_Click", add, EventArgs.Empty);
                    TestDatabase.Call(uc, "btnAdd_Click", add, EventArgs.Empty);
                    DataTable rows = Query("SELECT YEARDAYFROM, YEARDAYTO, YCASHDAY FROM CASHYEARSPAN WHERE [YEAR] = 2094");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("2094-01-01", rows.Rows[0]["YEARDAYFROM"]);
                    Assert.Equal("2094-12-31", rows.Rows[0]["YEARDAYTO"]);

                    // 특별재정 결산월
                    ((ComboBox)TestDatabase.Get(uc, "cboSpecCashDay1")).SelectedIndex = 2;
                    TestDatabase.Call(uc, "btnSpeccSave_Click", uc, EventArgs.Empty);
                    DataRow row = Query("SELECT SPECCASHDAY1, SPECINPUTMETHOD1 FROM DEFNAME").Rows[0];
                    Assert.Equal("3월", row[0]);
                    Assert.Equal("THIS", row[1]);

                    // 삭제
                    var grid = (DataGridView)TestDatabase.Get(uc, "dvZundoDef");
                    int r = RowOf(grid, "YEAR", "2094");
                    grid.CurrentCell = grid.Rows[r].Cells[1];
                    TestDatabase.Call(uc, "btnDelete_Click", TestDatabase.Get(uc, "btnDelete"), EventArgs.Empty);
                    Assert.Equal(0, Query("SELECT U FROM CASHYEARSPAN WHERE [YEAR] = 2094").Rows.Count);
                    Assert.Equal(new[] { "등록하였습니다.", "[2094] 회계년도로 등록된 정보가 존재합니다.", "정말 삭제하시겠습니까?", "삭제하였습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("UPDATE DEFNAME SET SPECCASHDAY1 = @A, SPECINPUTMETHOD1 = @B, CASHYEARSPANUSEYN = @C",
                        new[] { new System.Data.SqlClient.SqlParameter("@A", old[1]), new System.Data.SqlClient.SqlParameter("@B", old[2]), new System.Data.SqlClient.SqlParameter("@C", old[3]) }, "test", "test", "-1", "");
                    Constants.LanroTec.FillDefname();
                    DataAccess.Execute("DELETE FROM CASHYEARSPAN WHERE [YEAR] = 2094");
                    main.Close();
                }
            }
        }
            [Fact]
        public void PurposeOfferingPairsAreAddedOncePerIncomeCodeModifiedAndDeleted()
        {
            string table = Constants.Cash.CODE1CODE2;
            DataAccess.Execute("DELETE FROM " + table + " WHERE COCODE1 BETWEEN 940401 AND 940409");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "목적헌금설정");
                try
                {
                    var code1 = (Control)TestDatabase.Get(f, "txtCoCode1");
                    var name1 = (Control)TestDatabase.Get(f, "txtCoName1");
                    var code2 = (Control)TestDatabase.Get(f, "txtCoCode2");
                    var name2 = (Control)TestDatabase.Get(f, "txtCoName2");
                    var grid = (DataGridView)TestDatabase.Get(f, "dvSubDef");
                    string year = ((ComboBox)TestDatabase.Get(f, "comboYear")).Text;

                    code1.Text = "940401"; name1.Text = "설정 선교헌금"; code2.Text = "940501"; name2.Text = "설정 선교비";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    code1.Text = "940402"; name1.Text = "설정 구제헌금"; code2.Text = "940502"; name2.Text = "설정 구제비";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    // 지출코드 없이, 같은 수입코드로는 등록되지 않는다
                    code1.Text = "940403"; code2.Text = "";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    code1.Text = "940401"; code2.Text = "940509";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT [YEAR], COCODE1, CONAME1, COCODE2, CONAME2, [USE] FROM " + table + " WHERE COCODE1 BETWEEN 940401 AND 940409 ORDER BY COCODE1");
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal(year, rows.Rows[0]["YEAR"].ToString());
                    Assert.Equal("설정 구제비", rows.Rows[1]["CONAME2"]);
                    Assert.Equal("*", rows.Rows[0]["USE"]);
                    Assert.Equal(new[] { "자료 처리가 완료 되었습니다.", "자료 처리가 완료 되었습니다.", "지출항목 코드는 반드시 입력하셔야 합니다.", "중복된 내용이 있습니다." }, closer.Messages.ToArray());

                    // 조회 (빈 조건) 후 구제헌금 줄을 골라 지출코드를 바꾼다
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    int row = RowOf(grid, "COCODE1", "940402");
                    Assert.True(row >= 0, "grid rows " + grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[row].Cells["CONAME1"];
                    TestDatabase.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row));
                    Assert.Equal("설정 구제헌금", name1.Text);
                    code2.Text = "940503";
                    TestDatabase.Call(f, "btnLv1Modify_Click", TestDatabase.Get(f, "btnLv1Modify"), EventArgs.Empty);
                    Assert.Equal(940503, Convert.ToInt32(Query("SELECT COCODE2 FROM " + table + " WHERE COCODE1 = 940402").Rows[0][0]));

                    // 삭제
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    row = RowOf(grid, "COCODE1", "940401");
                    grid.CurrentCell = grid.Rows[row].Cells["CONAME1"];
                    TestDatabase.Call(f, "btnLv1Delete_Click", TestDatabase.Get(f, "btnLv1Delete"), EventArgs.Empty);
                    rows = Query("SELECT COCODE1 FROM " + table + " WHERE COCODE1 BETWEEN 940401 AND 940409");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal(940402, Convert.ToInt32(rows.Rows[0][0]));
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE COCODE1 BETWEEN 940401 AND 940409");
                    main.Close();
                }
            }
        }
            [Fact]
        public void SubItemsAreAddedOncePerCodeModifiedAndDeleted()
        {
            string table = Constants.TableNames.SUBDEF;
            DataAccess.Execute("DELETE FROM " + table + " WHERE CODE = 940601");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "보조항목설정");
                try
                {
                    var code = (Control)TestDatabase.Get(f, "txtCode");
                    var sub = (Control)TestDatabase.Get(f, "txtSubCode");
                    var section = (Control)TestDatabase.Get(f, "txtSubSection");
                    var grid = (DataGridView)TestDatabase.Get(f, "dvSubDef");

                    code.Text = "940601"; sub.Text = "1"; section.Text = "설정 보조가";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    code.Text = "940601"; sub.Text = "2"; section.Text = "설정 보조나";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    // 보조코드 없이, 같은 코드로는 등록되지 않는다
                    code.Text = "940601"; sub.Text = "";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    code.Text = "940601"; sub.Text = "1"; section.Text = "설정 보조다";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT SUBCODE, SUBSECTION, [USE] FROM " + table + " WHERE CODE = 940601 ORDER BY SUBCODE");
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal("설정 보조나", rows.Rows[1]["SUBSECTION"]);
                    Assert.Equal("*", rows.Rows[0]["USE"]);
                    Assert.Equal(new[] { "1건을 처리하였습니다.", "1건을 처리하였습니다.", "보조항목 코드는 반드시 입력하셔야 합니다.", "중복된 내용이 있습니다." }, closer.Messages.ToArray());

                    // 코드로 조회, 줄을 골라 명칭을 바꾼다
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    code.Text = "940601";
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    Assert.Equal(2, grid.Rows.Count);
                    int row = RowOf(grid, "SUBCODE", "2");
                    grid.CurrentCell = grid.Rows[row].Cells["SUBSECTION"];
                    Assert.Equal("설정 보조나", section.Text);
                    section.Text = "설정 보조나2";
                    TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                    Assert.Equal("설정 보조나2", Query("SELECT SUBSECTION FROM " + table + " WHERE CODE = 940601 AND SUBCODE = 2").Rows[0][0]);

                    // 삭제
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    code.Text = "940601";
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    row = RowOf(grid, "SUBCODE", "1");
                    grid.CurrentCell = grid.Rows[row].Cells["SUBSECTION"];
                    TestDatabase.Call(f, "btnLv1Delete_Click", TestDatabase.Get(f, "btnLv1Delete"), EventArgs.Empty);
                    rows = Query("SELECT SUBCODE FROM " + table + " WHERE CODE = 940601");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal(2, Convert.ToInt32(rows.Rows[0][0]));
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE CODE = 940601");
                    main.Close();
                }
            }
        }
            [Fact]
        public void FixedAmountsPerMemberAreAddedOnceExportedAndDeleted()
        {
            string table = Constants.TableNames.INOUT_P_FixedMoneyList, year = DateTime.Now.Year.ToString();
            DataAccess.Execute("DELETE FROM " + table + " WHERE PNAME LIKE '설정%'");
            DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE = 940701");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                Constants.Login.USERID = "admin";
                var main = new MDIForm();
                TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
                // 입력 목록은 올해, 검색 목록은 재정년도 (Constants.Cash.CASHTHISYEAR) 의 코드
                foreach (string y in new[] { year, Constants.Cash.CASHTHISYEAR }.Distinct())
                    DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION, SECTION1) VALUES (940701, 1, " + y + ", 1, 0, '설정 항목별헌금', '설정 항목별헌금')");
                Form f = main.OpenForm("설치", "항목별금액기록설정");
                main.Show();
                Application.DoEvents();
                try
                {
                    var combo = (ComboBox)TestDatabase.Get(f, "comboInputCode");
                    var name = (Control)TestDatabase.Get(f, "txtName");
                    var id = (Control)TestDatabase.Get(f, "txtId");
                    var money = (Control)TestDatabase.Get(f, "txtMoney");
                    var grid = (DataGridView)TestDatabase.Get(f, "grdData");
                    for (int i = 0; i < combo.Items.Count; i++)
                        if ("940701".Equals(((DataRowView)combo.Items[i]).Row["CODE"].ToString())) combo.SelectedIndex = i;
                    Assert.True("940701" == ((Control)TestDatabase.Get(f, "txtCode")).Text, string.Join(" | ", closer.Messages));

                    name.Text = "설정교인가"; id.Text = "494001"; money.Text = "5";
                    ((CheckBox)TestDatabase.Get(f, "chk000")).Checked = true;
                    TestDatabase.Call(f, "btnNew_Click", f, EventArgs.Empty);
                    ((CheckBox)TestDatabase.Get(f, "chk000")).Checked = false;
                    name.Text = "설정교인나"; id.Text = "494002"; money.Text = "3000";
                    TestDatabase.Call(f, "btnNew_Click", f, EventArgs.Empty);
                    // 같은 사람 같은 항목은 한번만, 금액 없이는 안 된다
                    name.Text = "설정교인나"; id.Text = "494002"; money.Text = "1";
                    TestDatabase.Call(f, "btnNew_Click", f, EventArgs.Empty);
                    name.Text = "설정교인다"; id.Text = "494003"; money.Text = "";
                    TestDatabase.Call(f, "btnNew_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT PID, PNAME, CODE, [MONEY], [YEAR] FROM " + table + " WHERE PNAME LIKE '설정%' ORDER BY PID");
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal(5000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                    Assert.Equal("940701", rows.Rows[1]["CODE"].ToString());
                    Assert.Equal(new[] { "자료처리가 완료되었습니다.", "자료처리가 완료되었습니다.", "해당 정보가 이미 존재합니다.", "금액을 입력하여주십시오." }, closer.Messages.ToArray());

                    // 엑셀
                    DateTime before = DateTime.Now.AddSeconds(-1);
                    TestDatabase.Call(f, "btnExcel_Click", f, EventArgs.Empty);
                    Assert.NotEmpty(System.Linq.Enumerable.Where(System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "grdData_*.xlsx"),
                        x => System.IO.File.GetLastWriteTime(x) >= before));

                    // 삭제: 고른 줄
                    grid.ClearSelection();
                    grid.Rows[RowOf(grid, "PNAME", "설정교인가")].Selected = true;
                    TestDatabase.Call(f, "btnDelete_Click", f, EventArgs.Empty);
                    rows = Query("SELECT PNAME FROM " + table + " WHERE PNAME LIKE '설정%'");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("설정교인나", rows.Rows[0][0]);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE PNAME LIKE '설정%'");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE = 940701");
                    main.Close();
                }
            }
        }
    }
}
