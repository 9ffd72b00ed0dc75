/*
 * Drives the program's forms against a seeded database, one scenario per test. Each test first
 * writes the rows it needs with Exec, deleting copies left by earlier runs so that a rerun starts
 * from the same state. It then logs in, opens a form through its menu names, sets controls and
 * invokes private handlers by name through Call and Click. Finally it checks the grid, a captured
 * print table, or the rows that Query reads back. DialogCloser gathers the message-box texts that
 * the assertions inspect, and ModalCloser hands a modal dialog that opens to the given action.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using Xunit;
using static BraneVex.Tests.TestDatabase;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Tests
{
    /// <summary>
    /// 새 데이터베이스 (db/schema.sql, seed.sql 과 stubs/OtherPrograms/records.sql) 에서 바로 되는 일들:
    /// 오늘 지출 기록, 항목 코드 자동부여, 교인 찾기, 1년 결산 인쇄, 부별 지출결산의 %, 양식을 채우는 인쇄,
    /// 다른 프로그램의 기록 (특별재정, 부서 코드). 자료: 1981년, 2062~2065년, 코드 2x6xxx / 1x6xxx, 이름 "DS..."
    /// </summary>
    public class DatabaseSeedTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Connect runs before each one.
        /// </summary>
        public DatabaseSeedTests()
        {
            Connect();
        }

        /// <summary>항목 (Constants.Cash.CASHGUBUNBASIC): 1단계 sec1, 2단계 code</summary>
        static void Item(string year, int io, int code, int sec1, string name, int before)
        {
            // A code equal to its own sec1 is a first-level item. It gets SEC2 0, an empty
            // SECTION2 and DEPTH 1. Any other code is second-level, with SEC2 = code, SECTION2 =
            // name and DEPTH 2. For example, Item("2062", 1, 162100, 162100, …) writes a depth-1
            // row with SEC2 0.
            bool top = code == sec1;
            // Deleting the same CODE, YEAR and IO first lets the insert be repeated on every run
            // without leaving duplicate rows. [UNIQUE], ID, CODE and ORD all receive the code
            // itself.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE = " + code + " AND YEAR = " + year + " AND IO = " + io);
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], ID, CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD, BEFORE) VALUES ("
                + code + ", " + code + ", " + code + ", " + io + ", " + year + ", " + sec1 + ", " + (top ? 0 : code) + ", 0, 0, N'" + name + "', N'" + name + "', N'" + (top ? "" : name) + "', N'" + name + "', " + (top ? 1 : 2) + ", 0, " + code + ", " + before + ")");
        }

        [Fact]
        public void 지출기록_RecordsAnExpenseDatedTodayUnderTheItemSetUpForTheOpenedYear()
        {
            // Removes expenses left by an earlier run under the same 적요, so the read-back below
            // finds exactly one row.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'DS오늘'");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                // 지출항목설정 as it opens (the cash year): one item
                Form items;
                // 지출항목설정 opens on the cash year. The item saved here is therefore set up for the
                // year that 지출기록 opens on.
                using (new InstallPassword()) items = main.OpenForm("설치", "지출항목설정");
                Application.DoEvents();
                var grid = Field<DataGridView>(items, "expenditureDataGridView");
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["SECTION1"].Value = "DS오늘지출";
                grid.Rows[i].Cells["CODE"].Value = "206100";
                grid.Rows[i].Cells["BEFORE"].Value = "0";
                // The handler is called directly, with the button as sender, as a click would call
                // it.
                Call(items, "btnSave_Click", Get(items, "btnSave"), EventArgs.Empty);
                items.Close();

                // 지출기록 today: the item is listed and the expense is recorded
                Form form = main.OpenForm("재정", "지출기록");
                Application.DoEvents();
                // The date picker's Value is a yyyy-MM-dd string. The form must open on today.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                // The combo is bound to DataRowView rows, so the item is searched by its CODE
                // column. If it is missing, the failure lists the captured dialog texts.
                int index = combo.Items.Cast<DataRowView>().ToList().FindIndex(r => r.Row["CODE"].ToString() == "206100");
                Assert.True(index >= 0, "206100 not among " + combo.Items.Count + " items: " + string.Join(" | ", closer.Messages));
                combo.SelectedIndex = index;
                Application.DoEvents();
                // The amount is typed with a thousands separator. The saved MONEY must come back
                // as 15000, so the comma has to be dropped on save.
                Field<DimodeTextBox>(form, "txtMoney").Text = "15,000";
                Field<DimodeTextBox>(form, "txtEtc").Text = "DS오늘";
                Click(form, "btnNew_Click");
                DataTable saved = Query("SELECT IODATE1, MONEY FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'DS오늘'");
                Assert.Equal(1, saved.Rows.Count);
                // IODATE1 is stored as yyyyMMdd digits, not in the picker's dashed format.
                Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), saved.Rows[0]["IODATE1"].ToString());
                Assert.Equal(15000m, Convert.ToDecimal(saved.Rows[0]["MONEY"]));
            }
        }

        [Fact]
        public void 지출항목설정_SavesTheCodesItsAutoNumberingHandsOut()
        {
            // Clears every expense item (IO 2) of 1981, so auto-numbering starts from an empty
            // year.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 1981 AND IO = 2");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                Form form = main.OpenForm("설치", "지출항목설정");
                Application.DoEvents();
                // Switching comboYear reloads the grid for 1981.
                Field<DimodeComboBox>(form, "comboYears").SelectedItem = 1981;
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "expenditureDataGridView");
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                // Adds one first-level row, filled in SECTION1, and one second-level row, filled
                // in SECTION2, both with no code.
                foreach (var level in new[] { "SECTION1", "SECTION2" })
                {
                    int i = grid.Rows.Add();
                    grid.Rows[i].Cells[level].Value = "DS" + level;
                    grid.Rows[i].Cells["BEFORE"].Value = "0";
                }
                Click(form, "btnAutoCode_Click");
                // Drops the messages raised while numbering, so only what the save reports is
                // checked.
                closer.Messages.Clear();
                Call(form, "btnSave_Click", Get(form, "btnSave"), EventArgs.Empty);
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                // CODE < 999900 leaves out the 999901… totals rows that the item settings write.
                // Only the two auto-numbered codes, 200050 and 200100, must remain.
                DataTable rows = Query("SELECT CODE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 1981 AND IO = 2 AND CODE < 999900 ORDER BY CODE");
                Assert.Equal(new[] { "200050", "200100" }, rows.Rows.Cast<DataRow>().Select(r => r["CODE"].ToString()).ToArray());
            }
        }

        [Fact]
        public void 개인헌금수입기록_FindsTheMemberByName()
        {
            Exec("DELETE FROM P WHERE ID = 206301");
            // The member's ID, HID and CASHID are all 206301, and the name is unique to this test.
            Exec("INSERT INTO P (ID, HID, NAME, NAMEDISTINCT, CASHID, STATE, G, G1, FREE6) VALUES (206301, 206301, N'DS찾는교인', N'', N'206301', N'교인', N'02', N'123-4567', N'')");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("수입기록", "개인헌금수입기록");
                Application.DoEvents();
                Field<DimodeTextBox>(form, "txtName").Text = "DS찾는교인";
                // The search runs from the name in txtName. It must then fill both the ID and the
                // household ID fields from the found row.
                Call(form, "FindPerson", (object)null);
                Assert.Equal("206301", Field<Control>(form, "txtId").Text);
                Assert.Equal("206301", Field<Control>(form, "txtHid").Text);
            }
        }

        [Fact]
        public void 결산_PrintsAFullYearWithAColumnForEachMonth()
        {
            // Income item 162100 has a 1,000,000 budget (BEFORE) and expense item 262100 has
            // 500,000. Both are first-level.
            Item("2062", 1, 162100, 162100, "DS결산수입", 1000000);
            Item("2062", 2, 262100, 262100, "DS결산지출", 500000);
            // Writes codes 999901 to 999903 for income and expense alike, six rows in all.
            for (int io = 1; io <= 2; io++)
                for (int c = 999901; c <= 999903; c++) Item("2062", io, c, c, "DS결산합계", 0);   // the totals rows the item settings write
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2062");
            // A single 70,000 income entry in MONTH 206211. Every other month of 2062 has nothing.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, WEEKS, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOSECTION, IOSECTIONS, ETC) VALUES "
                + "(1, 2062, 206211, 1, 20621105, 162100, 162100, 0, 0, 0, 70000, N'DS결산수입', N'DS결산수입', N'DS결산')");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("예결산", "결산");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2062-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2062-12-31";
                Click(form, "btnRangeSearch_Click");
                DataTable printed = null;
                // When the print dialog opens, its _dataTable1 is kept so the printed rows can be
                // checked after it closes.
                using (new ModalCloser(d => printed = ((Forms.인쇄.결산서인쇄)d)._dataTable1))
                    Click(form, "btnPrint_Click");
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                // The item must appear exactly once. Its November column AFTER11 carries the
                // 70,000 from MONTH 206211, and AFTER12 stays 0, so each month has its own column.
                DataRow income = printed.Select("CODE = 162100").Single();
                Assert.Equal(70000m, Convert.ToDecimal(income["AFTER11"]));
                Assert.Equal(0m, Convert.ToDecimal(income["AFTER12"]));
            }
        }

        [Fact]
        public void 부별지출결산_ShowsTheSpentShareOfTheBudgetInPercent()
        {
            Exec("DELETE FROM TEAMDEF WHERE TEAMCODE = '206400'");
            // Team 206400, active ('*') in 2064, sits under top team 264000.
            Exec("INSERT INTO TEAMDEF (TEAMCODE, NAME, TOPTEAMCODE, SECTION1, SECTION2, [USE], YEAR) VALUES ('206400', N'DS결산팀', 264000, N'DS결산부', N'', '*', 2064)");
            Exec("DELETE FROM TEAMINOUT1 WHERE TEAMCODE = '206400'");
            // The team's budget row for code 264000 has BEFORE 360,000.
            Exec("INSERT INTO TEAMINOUT1 (TEAMCODE, TEAMNAME, [UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, DEPTH, HASCHILD, ORD, BEFORE) VALUES "
                + "('206400', N'DS결산팀', 264000, 264000, 2, 2064, 264000, 0, 0, 0, N'DS결산관', N'DS결산관', N'', 1, 0, 264000, 360000)");
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2064 AND TEAMCODE = '206400'");
            // Spends 24,000 under the team in the searched month.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (YEAR, MONTH, WEEKS, IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOSECTION, ETC, TEAMCODE, IOPERS) VALUES (2064, 4, 1, 20640405, 264000, 2, 264000, 0, 24000, N'DS결산관', N'DS결산', '206400', N'DS')");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("부서별재정", "부별지출결산");
                var years = Field<ComboBox>(form, "comboYear");
                // Adds 2064 to the year list when the list doesn't offer it, so it can be
                // selected.
                if (!years.Items.Contains(2064)) years.Items.Insert(0, 2064);
                years.SelectedItem = 2064;
                Application.DoEvents();
                var teams = Field<ComboBox>(form, "cboTeamName");
                // First throws if the team is not listed, which fails the test there.
                teams.SelectedIndex = Enumerable.Range(0, teams.Items.Count).First(i => teams.GetItemText(teams.Items[i]) == "DS결산팀");
                Application.DoEvents();
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2064-04-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2064-04-30";
                Click(form, "btnRangeSearch_Click");
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                DataGridViewRow row = Field<DataGridView>(form, "expenditureTermDataGridView").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["CODE"].Value) == "264000");
                // The % column is spent over budget: 24,000 / 360,000 × 100 = 6.666…, which rounds
                // to 6.67.
                Assert.Equal(6.67m, Math.Round(Convert.ToDecimal(row.Cells["%"].Value), 2));
            }
        }

        [Fact]
        public void 복된인쇄_FillsTheLedgerFormTheDatabaseKeeps()
        {
            // A fresh folder per run, so the single-file check below sees only this run's output.
            string dir = Path.Combine(Path.GetTempPath(), "ds-form-" + Guid.NewGuid().ToString("N"));
            string cwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(dir);
            // The workbook the print produces is later read from the "shown" subfolder of this
            // directory.
            Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", Path.Combine(dir, "shown"));
            Environment.CurrentDirectory = dir;   // where ExtUtil.GetDataFromServer writes the form out
            try
            {
                using (var main = LogInAndOpenMain())
                using (var closer = new DialogCloser())
                {
                    Form form = main.OpenForm("보고서", "복된인쇄");
                    Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2065-01-01";
                    Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2065-01-31";
                    Click(form, "btnPrint_Click_1");
                    (Get(form, "app") as Excel._Application)?.Quit();
                    // The print must raise only its completion message.
                    Assert.Equal(new[] { "완료하였습니다." }, closer.Messages.ToArray());
                    // Single fails unless exactly one file was written.
                    string[] book = ReadBook(Directory.GetFiles(Path.Combine(dir, "shown")).Single());
                    Assert.Contains(book, l => l.StartsWith("|0건"));   // row 3: the count of the empty month
                }
            }
            finally
            {
                // The working directory is restored before the delete. On Windows a directory
                // cannot be removed while it is the process's current directory.
                Environment.CurrentDirectory = cwd;
                // Clearing the variable keeps it from carrying over into later tests in the same
                // process.
                Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", null);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void 특별재정현금출납장_ListsTheSpecialFinanceEntriesOfTheFund()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                // Works only from seeded records, without inserting any rows of its own.
                Form form = main.OpenForm("특별재정", "특별재정현금출납장");
                Application.DoEvents();
                // Picks the fund whose displayed text is 건축헌금, whatever object the combo holds for
                // it.
                Field<DimodeComboBox>(form, "comboBankPart").SelectedItem = Field<DimodeComboBox>(form, "comboBankPart").Items.Cast<object>()
                    .First(i => Field<DimodeComboBox>(form, "comboBankPart").GetItemText(i) == "건축헌금");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2026-11-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2026-12-31";
                Click(form, "btnRangeSearch_Click");
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                // The new-row placeholder is not counted. The fund has three entries in the
                // searched span, with a running balance of 680,000.
                Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal("680,000", Field<Control>(form, "txtSumBalance").Text);
            }
        }

        [Fact]
        public void 부서별재정기록_ListsTheDepartmentsGivenToTheUser()
        {
            // Two first-level 2026 expense items, 200100 and 200200.
            Item("2026", 2, 200100, 200100, "DS부서가", 0);
            Item("2026", 2, 200200, 200200, "DS부서나", 0);
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("부서별재정기록", "기록");
                Application.DoEvents();
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = 2026;
                // Calls the year handler directly after selecting 2026, so the grid is refilled
                // for that year.
                Click(form, "comboYear_SelectedIndexChanged");
                var grid = Field<DataGridView>(form, "grdBuseoInout");
                // Both codes must be listed, in order, and nothing else.
                Assert.Equal(new[] { "200100", "200200" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CODE"].Value)).ToArray());
            }
        }

        [Fact]
        public void 부서별재정기록_RecordsUnderTheDepartmentKindsAdminAddsIn명칭정의()
        {
            Item("2026", 2, 200100, 200100, "DS부서가", 0);
            // Removes kinds and records from earlier runs. The same deletes at the end only run
            // when the test gets that far.
            Exec("DELETE FROM buseo_sectioni_def WHERE NAME LIKE N'DS구분%'");
            Exec("DELETE FROM IODETAIL_BUSEO1 WHERE ETC LIKE N'DS기록%'");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                // 명칭정의 lists the 부서구분 table for admin; two kinds are added there
                Form names = OpenFromMenu(main, "설치", "명칭정의");
                var categories = Field<DataGridView>(names, "DvDefCategory");
                // RowOf yields a negative index when no row matches, hence the check.
                int row = RowOf(categories, "CategoryID", "buseo_sectioni_def");
                Assert.True(row >= 0, "명칭정의 lists no 부서별재정 계정항목구분");
                // Making a cell of that row current selects the category. The new names are then
                // added under it.
                categories.CurrentCell = categories.Rows[row].Cells[1];
                Application.DoEvents();
                foreach (string kind in new[] { "DS구분가", "DS구분나" })
                {
                    // Each kind is typed as a level-1 name and added with that level's new button.
                    SetText(names, "txtLv1Name", kind);
                    Click(names, "btnLv1New_Click");
                }
                names.Close();

                // 기록 lists both kinds and stores a 수입 under one and a 지출 under the other
                Form form = OpenFromMenu(main, "부서별재정기록", "기록");
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = 2026;
                Click(form, "comboYear_SelectedIndexChanged");
                var items = Field<DataGridView>(form, "grdBuseoInout");
                var kinds = Field<DataGridView>(form, "grdDefCategory");
                foreach (string[] r in new[] { new[] { "DS구분가", "수입", "30000" }, new[] { "DS구분나", "지출", "12000" } })
                {
                    // Before each save the item 200100 and the kind are made current. The record
                    // is filed under whatever is current.
                    items.CurrentCell = items.Rows[RowOf(items, "CODE", "200100")].Cells["CODE"];
                    kinds.CurrentCell = kinds.Rows[RowOf(kinds, "NAME", r[0])].Cells["NAME"];
                    Field<DimodeComboBox>(form, "comboIOGubun").Text = r[1];
                    SetText(form, "txtMoney", r[2]);
                    SetText(form, "txtEtc", "DS기록" + r[1]);
                    // The button's name is passed as well, so the handler is called with that
                    // button as sender.
                    Click(form, "btnNew_Click", "btnNew");
                }
                // 수입 is stored with IO 3 and 지출 with IO 4. For example, the 30,000 수입 under DS구분가
                // reads back as "DS구분가,3,30000". Ordering by BUSEO fixes the sequence.
                Assert.Equal(new[] { "DS구분가,3,30000", "DS구분나,4,12000" }, Query("SELECT BUSEO, IO, MONEY FROM IODETAIL_BUSEO1 WHERE ETC LIKE N'DS기록%' ORDER BY BUSEO").Rows.Cast<DataRow>()
                    .Select(r => r["BUSEO"] + "," + r["IO"] + "," + Convert.ToDecimal(r["MONEY"]).ToString("0")).ToArray());

                // 환경설정's save keeps the PartCash menu
                Click(OpenFromMenu(main, "설치", "환경설정"), "확인_Click");
                // After the save, the PartCash category still has its 6 programs.
                Assert.Equal(6, Query("SELECT P.ProgramID FROM MenuProgram P JOIN MenuCategory C ON C.CategoryNO = P.CategoryNO WHERE C.CategoryID = 'PartCash'").Rows.Count);
            }
            Exec("DELETE FROM buseo_sectioni_def WHERE NAME LIKE N'DS구분%'");
            Exec("DELETE FROM IODETAIL_BUSEO1 WHERE ETC LIKE N'DS기록%'");
        }

        [Fact]
        public void 교인검색And헌금자순위_ShowTheMembers교구And구역UnderTheLevelNames()
        {
            Exec("DELETE FROM IODETAIL1D WHERE ETC = N'DS순위'");
            // A 30,000 offering by member 1001 under code 106100, in the month searched below.
            Exec("INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, CODE, IO, SEC1, MONEY, IOPERS, IOPERSID, IOSECTION, ETC) VALUES (2026, 4, 20260405, 106100, 1, 106100, 30000, N'정믿음', 1001, N'DS헌금', N'DS순위')");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                // For the first grid row, joins each level column's header with its value, e.g.
                // "교구 1교구". Headers must carry the level names.
                Func<DataGridView, string> levels = g => string.Join("|", new[] { "RANGE", "RANGE1" }.Select(c => g.Columns[c].HeaderText + " " + g.Rows[0].Cells[c].Value));

                Form search = OpenFromMenu(main, "교적", "교인검색");
                SetText(search, "txtName", "정믿음");
                Click(search, "btnSearch_Click");
                // The search result opens in a separate 검색결과 window, whose member grid is checked.
                Assert.Equal("교구 1교구|구역 1구역", levels(Find<Forms.보기.검색결과>().GetDvP()));

                Form rank = OpenFromMenu(main, "수입기록", "헌금자순위");
                SetDate(rank, "timeIODateStart", "2026-04-01");
                SetDate(rank, "timeIODateEnd", "2026-04-30");
                // Limiting the ranking to code 106100 keeps the seeded offering among the ranked
                // rows.
                SetText(rank, "txtCode", "106100");
                Click(rank, "btnRangeSearch_Click");
                Assert.Equal("교구 1교구|구역 1구역", levels(Field<DataGridView>(rank, "cashListDataGridView")));
            }
            Exec("DELETE FROM IODETAIL1D WHERE ETC = N'DS순위'");
        }
    }
}
