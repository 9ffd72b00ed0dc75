/*
 * Drives two WinForms finance screens through their real event handlers against a test database,
 * each test following the same path: reset its own rows with Seed or SeedRecord, log in and open
 * the main window, open the screen from the menu, act on the controls, then check the stored rows,
 * the dialog texts in closer.Messages, grids, exported workbooks and collected reports. The
 * team-expense tests pick the year and team first and wrap the work in Cash, which sets two global
 * settings after the main window has opened and puts them back at the end. The department-record
 * tests at the bottom open a different menu item and choose the year through its combo only.
 * Shared state is the database rows keyed by team 202813, year 2028 and the i13j2 prefix in ETC,
 * so tests delete their rows both before and after running.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 부서별재정 부별지출기록의 작업: 등록 / 범위검색 / 수정 / 삭제 / 엑셀 / 인쇄.
    /// 화면의 년도 목록은 올해 +5 년까지라 2028 년을 쓴다 (다른 시험은 쓰지 않음): 팀 '202813', 지출 코드 6281xx.
    /// </summary>
    public class DepartmentExpenseTests
    {
        /// <summary>
        /// Team code used in TEAMDEF, TEAMUSECODE and IODETAIL1; every cleanup in this class
        /// selects rows by it, so it must stay distinct from any other test's team.
        /// </summary>
        const string Team = "202813";

        /// <summary>
        /// Every test builds a new instance, so each test connects before touching the database.
        /// </summary>
        public DepartmentExpenseTests()
        {
            TestDatabase.Connect();
        }



        /// <summary>지출 항목 628000 (시험비) &gt; 628100 (시험비품) / 628200 (시험행사), 팀 202813 이 쓰는 두 항목</summary>
        static void Seed()
        {
            // Removes the three items before inserting them, so running the tests again never adds
            // a second copy of the same UNIQUE/CODE rows.
            Exec("DELETE FROM INOUT1 WHERE YEAR = 2028 AND CODE IN (628000, 628100, 628200)");
            // Each string packs UNIQUE/CODE/ORD, DEPTH, HASCHILD, SEC1, SEC2, SECTION (also
            // FULLNAME), SECTION1, SECTION2; for example "628100,2,0,628000,628100,..." gives a
            // depth-2 leaf with no children whose parent SEC1 is 628000.
            foreach (var r in new[] { "628000,1,1,628000,0,시험비,시험비,", "628100,2,0,628000,628100,시험비품,시험비,시험비품", "628200,2,0,628000,628200,시험행사,시험비,시험행사" })
            {
                // The first string ends with a comma, so Split still yields eight parts and v[7]
                // is empty, which leaves SECTION2 blank for the parent item.
                string[] v = r.Split(',');
                // IO is 2 for every row, the same value the expense rows in IODETAIL1 use; the
                // tests later expect the stored IOSECTION to be SECTION1 and SECTION2 joined by
                // two spaces, such as "시험비  시험비품".
                Exec("INSERT INTO INOUT1 ([UNIQUE], CODE, IO, YEAR, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, ORD) VALUES ("
                    + v[0] + ", " + v[0] + ", 2, 2028, " + v[1] + ", " + v[2] + ", " + v[3] + ", " + v[4] + ", 0, 0, N'" + v[5] + "', N'" + v[6] + "', N'" + v[7] + "', N'" + v[5] + "', " + v[0] + ")");
            }
            // The team row is recreated with year 2028 and [USE] '*' so the team combo can list it
            // once the year 2028 is selected.
            Exec("DELETE FROM TEAMDEF WHERE TEAMCODE = '" + Team + "'");
            Exec("INSERT INTO TEAMDEF (TEAMCODE, NAME, TOPTEAMCODE, SECTION1, SECTION2, [USE], YEAR) VALUES ('" + Team + "', N'지출기록시험팀', 0, N'시험부', N'', '*', 2028)");
            // TEAMUSECODE links the team to all three items; the item combo and the item checks
            // read from these rows.
            Exec("DELETE FROM TEAMUSECODE WHERE TEAMCODE = '" + Team + "'");
            foreach (string code in new[] { "628000", "628100", "628200" })
                Exec("INSERT INTO TEAMUSECODE (CODE, TEAMCODE, TEAMNAME, TIO, YEAR) VALUES (" + code + ", '" + Team + "', N'지출기록시험팀', 2, 2028)");
            // Clears the team's expense rows left by earlier runs, which is what lets tests assert
            // exact lists from Stored().
            Exec("DELETE FROM IODETAIL1 WHERE TEAMCODE = '" + Team + "'");
        }

        /// <summary>년도 2028, 팀을 고르고 (화면의 년도 / 팀 콤보 처리기가 돈다) 날짜 범위를 정한다</summary>
        static Form OpenForTeam(MDIForm main)
        {
            // Year is set before team because the team list depends on the chosen year; DoEvents
            // after each change lets the combo handlers finish before the next control is read.
            Form form = OpenFromMenu(main, "부서별재정", "부별지출기록");
            var year = Field<DimodeComboBox>(form, "comboYear");
            year.SelectedItem = 2028;
            Application.DoEvents();
            var team = Field<DimodeComboBox>(form, "cboTeamName");
            // FindStringExact returns -1 when the name is missing, so the assert fails with a
            // clear message instead of setting an invalid index.
            int index = team.FindStringExact("지출기록시험팀");
            Assert.True(index >= 0, "team not listed");
            team.SelectedIndex = index;
            Application.DoEvents();
            // The team combo's handler must have copied the code into txtTeamCode; a mismatch here
            // means every later save would go to another team.
            Assert.Equal(Team, Field<TextBox>(form, "txtTeamCode").Text);
            return form;
        }

        /// <summary>세부항목 콤보에서 코드를 고른다 (SelectedValueChanged 가 코드 / 항목명을 채운다)</summary>
        static void PickCode(Form form, string code)
        {
            var combo = Field<DimodeComboBox>(form, "comboInputCode");
            // Items are DataRowView rows, so the match is on the CODE column of each row, compared
            // as text.
            for (int i = 0; i < combo.Items.Count; i++)
                if (Convert.ToString(((DataRowView)combo.Items[i])["CODE"]) == code)
                {
                    combo.SelectedIndex = i;
                    Application.DoEvents();
                    return;
                }
            // On a miss the message lists the item count, the current CASHTHISYEAR and the item
            // types, which tells whether the combo was empty or filled for another year.
            Assert.True(false, code + " not in comboInputCode " + combo.Items.Count + " " + Constants.Cash.CASHTHISYEAR + " " + string.Join("/", combo.Items.Cast<object>().Select(o => o.GetType().Name)));
        }

        /// <summary>
        /// Item first, then date, money, note and payee, then the add button; PickCode runs first
        /// because its handler fills the code and item-name boxes the save reads.
        /// </summary>
        static void Enter(Form form, string code, string date, string money, string etc, string name)
        {
            PickCode(form, code);
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = date;
            Field<TextBox>(form, "txtMoney").Text = money;
            Field<TextBox>(form, "txtEtc").Text = etc;
            Field<TextBox>(form, "txtName").Text = name;
            Click(form, "btnNew_Click", "btnNew");
        }

        static string[] Stored()
        {
            // Rows are ordered by IODATE1 then CODE so the expected arrays are deterministic;
            // decimals are written with format "0", so a MONEY of 12000.00 compares as "12000".
            return TestDatabase.Query("SELECT YEAR, IODATE1, CODE, MONEY, ETC, IOPERS, IOSECTION, TEAMNAME FROM IODETAIL1 WHERE TEAMCODE = '" + Team + "' ORDER BY IODATE1, CODE").Rows.Cast<DataRow>()
                .Select(r => string.Join(",", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : Convert.ToString(v)))).ToArray();
        }

        /// <summary>세부항목 / 금액 / 비고 / 수령인을 비우고 (채운 칸은 검색 조건이 된다) 기간으로 찾는다</summary>
        static void Search(Form form, string from, string to)
        {
            foreach (string box in new[] { "txtMoney", "txtEtc", "txtName" }) Field<TextBox>(form, box).Text = "";
            // Resetting the item combo and then blanking txtCode leaves no item criterion,
            // whatever the combo change wrote into the code box.
            Field<DimodeComboBox>(form, "comboInputCode").SelectedIndex = -1;
            Field<TextBox>(form, "txtCode").Text = "";
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = from;
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = to;
            // Start and end pickers are set after the clearing, so only team and period narrow the
            // search.
            Click(form, "btnRangeSearch_Click", "btnRangeSearch");
        }

        static string[] Grid(Form form)
        {
            // The editable new row at the bottom has empty cells, so it is skipped before CODE,
            // MONEY and ETC are formatted; MONEY uses "0" the same way Stored() does.
            return Field<DataGridView>(form, "detail1DataGridView").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells["CODE"].Value) + "," + Convert.ToDecimal(r.Cells["MONEY"].Value).ToString("0") + "," + r.Cells["ETC"].Value).ToArray();
        }

        /// <summary>Excel 대역이 보여준 통합문서를 두는 곳 (EXCEL_STANDIN_DIR, 없으면 temp/excel-standin)</summary>
        static string ShownFolder()
        {
            // An empty or unset variable falls back to the excel-standin folder under the temp
            // path; the Excel tests look for the newest workbook there.
            string dir = Environment.GetEnvironmentVariable("EXCEL_STANDIN_DIR");
            return string.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "excel-standin") : dir;
        }

        /// <summary>메인화면이 연 뒤의 회계년도 / 관리자 설정을 바꾸고 되돌린다</summary>
        sealed class Cash : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so the values the main window
            /// set are captured before they are overwritten.
            /// </summary>
            readonly string _year = Constants.Cash.CASHTHISYEAR;
            readonly bool _admin = Constants.Login.IS_CASHADMIN;
            public Cash()
            {
                Constants.Cash.CASHTHISYEAR = "2028";   // 세부항목은 현재 회계년도의 팀 항목으로 채운다
                Constants.Login.IS_CASHADMIN = true;     // 관리자는 그 해의 모든 팀을 본다
            }
            /// <summary>
            /// Restores both settings, so later tests see the values the main window set rather
            /// than 2028 and admin.
            /// </summary>
            public void Dispose()
            {
                Constants.Cash.CASHTHISYEAR = _year;
                Constants.Login.IS_CASHADMIN = _admin;
            }
        }

        /// <summary>
        /// Covers entry and period search: a save with no item selected, three entries, a
        /// March-only search and a search with no team.
        /// </summary>
        [Fact]
        public void TeamExpensesAreEnteredAndFoundByThePeriod()
        {
            // The Cash scope opens after the main window and is disposed before it, so the year
            // and admin override holds only while the screen is used.
            Seed();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);

                // 세부항목 없이 등록
                Field<TextBox>(form, "txtMoney").Text = "5000";
                // Only money is filled, so the item check is the only message expected and nothing
                // may be stored.
                Click(form, "btnNew_Click", "btnNew");
                Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());
                Assert.Empty(Stored());

                // 세 건 등록 (날짜가 오늘이 아니라 확인을 묻는다)
                closer.Messages.Clear();
                Enter(form, "628100", "2028-03-05", "12000", "i13j2 복사지", "홍길동");
                Enter(form, "628200", "2028-03-20", "30000", "i13j2 수련회", "김철수");
                Enter(form, "628100", "2028-04-02", "7000", "i13j2 토너", "홍길동");
                // All() also passes on an empty list; each save shows the date confirmation
                // because 2028 dates never equal today, and the test expects nothing else.
                Assert.True(closer.Messages.All(m => m == "입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?"), string.Join("\n", closer.Messages));
                // Sorted by date then code: two 628100 rows on 0305 and 0402 with the 628200 row
                // between them, each carrying the team name and the two-level item name.
                Assert.Equal(new[] {
                    "2028,20280305,628100,12000,i13j2 복사지,홍길동,시험비  시험비품,지출기록시험팀",
                    "2028,20280320,628200,30000,i13j2 수련회,김철수,시험비  시험행사,지출기록시험팀",
                    "2028,20280402,628100,7000,i13j2 토너,홍길동,시험비  시험비품,지출기록시험팀" }, Stored());

                // 3 월만 검색
                closer.Messages.Clear();
                Search(form, "2028-03-01", "2028-03-31");
                Assert.Empty(closer.Messages);
                // The 2028-04-02 row falls outside 03-01..03-31, so two rows remain; the grid
                // order is not asserted, so both sides are sorted.
                Assert.Equal(new[] { "628100,12000,i13j2 복사지", "628200,30000,i13j2 수련회" }, Grid(form).OrderBy(x => x).ToArray());

                // 팀 없이 검색
                Field<DimodeComboBox>(form, "cboTeamName").SelectedIndex = -1;
                // Both the combo and the code box are cleared, so the search handler finds no team
                // code and shows its prompt instead of searching.
                Field<TextBox>(form, "txtTeamCode").Text = "";
                Click(form, "btnRangeSearch_Click", "btnRangeSearch");
                Assert.Equal(new[] { "팀 코드를 선택해 주세요." }, closer.Messages.ToArray());
                form.Close();
            }
        }

        static void PickRow(Form form, string etc)
        {
            var grid = Field<DataGridView>(form, "detail1DataGridView");
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(r.Cells["ETC"].Value) == etc)
                {
                    // A hidden cell cannot become the current cell, so the first visible one is
                    // used.
                    grid.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    grid.ClearSelection();
                    r.Selected = true;
                    // Setting CurrentCell in code raises no CellClick, so the handler is called
                    // directly with the row index to load the row into the edit boxes.
                    TestDatabase.Call(form, "detail1DataGridView_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, r.Index));
                    Application.DoEvents();
                    return;
                }
            Assert.True(false, etc + " not in the grid");
        }

        /// <summary>
        /// Covers the edit cycle on one team: modify a picked row, export, print, delete one row,
        /// then the empty-period and nothing-selected messages.
        /// </summary>
        [Fact]
        public void TeamExpenseIsModifiedDeletedExportedAndPrinted()
        {
            Seed();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                Enter(form, "628100", "2028-05-03", "15000", "i13j2 의자", "홍길동");
                Enter(form, "628200", "2028-05-10", "40000", "i13j2 체육대회", "김철수");
                Search(form, "2028-05-01", "2028-05-31");
                Assert.Equal(2, Grid(form).Length);

                // 고른 줄을 다른 항목 / 금액으로 고친다
                closer.Messages.Clear();
                PickRow(form, "i13j2 의자");
                // The row's date loaded into the start picker shows that CellClick filled the edit
                // boxes from the chosen row.
                Assert.Equal("2028-05-03", Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                // The item changes from 628100 to 628200 and the money from 15000 to 18000; after
                // the save both stored rows carry 628200 and the second item name.
                PickCode(form, "628200");
                Field<TextBox>(form, "txtMoney").Text = "18000";
                Field<TextBox>(form, "txtEtc").Text = "i13j2 의자 고침";
                Click(form, "btnModify_Click", "btnModify");
                Assert.Contains("선택된 지출 기록이 수정됩니다.", closer.Messages);
                Assert.Equal(new[] {
                    "2028,20280503,628200,18000,i13j2 의자 고침,홍길동,시험비  시험행사,지출기록시험팀",
                    "2028,20280510,628200,40000,i13j2 체육대회,김철수,시험비  시험행사,지출기록시험팀" }, Stored());

                // 엑셀 (Excel 대역이 보여준 통합문서)
                Search(form, "2028-05-01", "2028-05-31");
                DateTime before = DateTime.Now;
                Click(form, "btnExcel_Click", "btnExcel");
                var dir = new DirectoryInfo(ShownFolder());
                // Only files written since one second before the click are taken; the one-second
                // slack allows for coarse file timestamps, and the newest one is used.
                var file = dir.GetFiles("*.xls*").Where(f => f.LastWriteTime >= before.AddSeconds(-1)).OrderBy(f => f.LastWriteTime).LastOrDefault();
                Assert.True(file != null, "no workbook shown: " + string.Join("\n", closer.Messages));
                // FileShare.ReadWrite lets the workbook be read even if the writer still holds it
                // open.
                using (var stream = File.Open(file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
                    Assert.Equal("년도", sheet.GetRow(0).GetCell(0).ToString());
                    // LastRowNum is zero-based: row 0 is the header, rows 1 and 2 the two
                    // expenses, row 3 the total.
                    Assert.Equal(3, sheet.LastRowNum);   // 두 줄과 금액 합계 줄
                    var total = sheet.GetRow(3).GetCell(6);
                    // Column index 6 is G, so the total covers the two data rows G2:G3; it is
                    // accepted as a formula or as text.
                    Assert.Equal("SUM(G2:G3)", total.CellType == NPOI.SS.UserModel.CellType.Formula ? total.CellFormula : total.ToString());
                    // Column index 7 holds the note; both rows are sorted before comparing because
                    // the export order is not asserted.
                    var etcs = new[] { sheet.GetRow(1).GetCell(7).ToString(), sheet.GetRow(2).GetCell(7).ToString() };
                    Assert.Equal(new[] { "i13j2 의자 고침", "i13j2 체육대회" }, etcs.OrderBy(x => x).ToArray());
                }

                // 지출내역서 인쇄 (FastReport 대역)
                closer.Messages.Clear();
                // Index 0 is the first print type in the list; the resulting report must contain
                // both rows of May.
                Field<DimodeComboBox>(form, "comboPrintType").SelectedIndex = 0;
                Click(form, "btnPrintNew_Click", "btnPrintNew");
                var reports = Reports();
                Assert.True(reports.Count == 1, string.Join("\n", closer.Messages));
                Assert.Contains("i13j2 체육대회", reports[0]);
                Assert.Contains("i13j2 의자 고침", reports[0]);

                // 한 줄 삭제
                closer.Messages.Clear();
                PickRow(form, "i13j2 체육대회");
                Click(form, "btnDelete_Click", "btnDelete");
                Assert.Contains("선택된 지출 기록이 삭제됩니다.", closer.Messages);
                // Only the modified 0503 row remains after deleting the 0510 row.
                Assert.Equal(new[] { "2028,20280503,628200,18000,i13j2 의자 고침,홍길동,시험비  시험행사,지출기록시험팀" }, Stored());

                // 빈 기간: 인쇄할 것이 없다; 고른 줄 없이 수정 / 삭제
                closer.Messages.Clear();
                // No rows fall in June 2028, so the grid is empty and nothing is selected for the
                // three clicks below.
                Search(form, "2028-06-01", "2028-06-30");
                Click(form, "btnPrintNew_Click", "btnPrintNew");
                Click(form, "btnModify_Click", "btnModify");
                Click(form, "btnDelete_Click", "btnDelete");
                // One message per click, in click order: nothing to print, select a row to modify,
                // select a row to delete.
                Assert.Equal(new[] { "출력할 내역이 없습니다.", "수정할 내용을 선택해주세요.", "삭제할 내용을 선택해주세요" }, closer.Messages.ToArray());
                // The empty-period print must produce no report at all, not an empty one.
                Assert.Empty(Reports());
                form.Close();
            }
        }

        /// <summary>
        /// Each print type text selects one report file; every case prints the same two February
        /// rows.
        /// </summary>
        [Theory]
        [InlineData("지출내역서(수령인포함)", "spanlist_rp_team.frx")]
        [InlineData("항목별지출내역서", "spanlist_code_team.frx")]
        [InlineData("항목별지출내역서(수령인포함)", "spanlist_rp_code_team.frx")]
        [InlineData("출금전표", "spanlist_cashout_team.frx")]
        public void OtherExpenseListsPrintTheirOwnReport(string printType, string report)
        {
            Seed();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                Enter(form, "628100", "2028-02-03", "4100", "i13j2 인쇄가", "홍길동");
                Enter(form, "628200", "2028-02-17", "5200", "i13j2 인쇄나", "김철수");
                // 2028 is a leap year, so 02-29 is a valid end and both rows at 0203 and 0217 fall
                // in range.
                Search(form, "2028-02-01", "2028-02-29");
                // Drops reports collected before this print, so the count below sees only this
                // one.
                Reports();
                closer.Messages.Clear();
                // The print type is set by text, so it must match a listed entry exactly.
                Field<DimodeComboBox>(form, "comboPrintType").Text = printType;
                Click(form, "btnPrintNew_Click", "btnPrintNew");
                var reports = Reports();
                Assert.True(reports.Count == 1, string.Join("\n", closer.Messages));
                // The report text starts with its file name on a line of its own, which tells
                // which layout was used.
                Assert.StartsWith(report + "\n", reports[0]);
                Assert.Contains("i13j2 인쇄가", reports[0]);
                Assert.Contains("i13j2 인쇄나", reports[0]);
                form.Close();
            }
            // Deletes the rows this case made; Seed clears them again at the next start in any
            // case.
            Exec("DELETE FROM IODETAIL1 WHERE TEAMCODE = '" + Team + "'");
        }

        /// <summary>
        /// Checks that selected-rows printing covers only the selected rows and that it blocks
        /// deletion.
        /// </summary>
        [Fact]
        public void ExpenseResolutionIsPrintedForTheSelectedRowsOnly()
        {
            Seed();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                Enter(form, "628100", "2028-11-03", "13000", "i13j2 결의A", "홍길동");
                Enter(form, "628200", "2028-11-04", "17000", "i13j2 결의B", "김철수");
                Search(form, "2028-11-01", "2028-11-30");
                Reports();
                closer.Messages.Clear();

                // 선택내역만: B 한 줄 (지출결의서)
                Field<CheckBox>(form, "chkSelectedPrint").Checked = true;
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // Clears the grid's default selection before selecting only B, so A is not
                // printed.
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ETC"].Value) == "i13j2 결의B").Selected = true;
                Field<DimodeComboBox>(form, "comboPrintType").Text = "지출결의서";
                Click(form, "btnPrintNew_Click", "btnPrintNew");
                var reports = Reports();
                Assert.True(reports.Count == 1, string.Join("\n", closer.Messages));
                Assert.StartsWith("spanlist_vote_team.frx", reports[0]);
                Assert.Contains("i13j2 결의B", reports[0]);
                Assert.DoesNotContain("i13j2 결의A", reports[0]);

                // 선택내역 인쇄가 켜져 있으면 삭제하지 않는다
                Click(form, "btnDelete_Click", "btnDelete");
                Assert.Equal(new[] { "선택내역 프린트 옵션이 체크되어있는 경우 삭제 하실 수 없습니다." }, closer.Messages.ToArray());
                Assert.Equal(2, Stored().Length);
                // Unchecked before closing so the form's state does not carry the option on.
                Field<CheckBox>(form, "chkSelectedPrint").Checked = false;
                form.Close();
            }
        }

        /// <summary>
        /// Checks the year-wide code check, which flags expenses whose item is missing or whose
        /// date is malformed.
        /// </summary>
        [Fact]
        public void CodeCheckListsTheYearsExpensesWithAnUnknownItemOrABadDate()
        {
            Seed();
            // A valid row: seeded item 628100 and an eight-digit date.
            Exec("INSERT INTO IODETAIL1 (YEAR, IODATE1, CODE, IO, MONEY, ETC, TEAMCODE) VALUES (2028, 20280801, 628100, 2, 1000, N'i13j2 정상', '" + Team + "')");
            // Item 628900 is not among the seeded items, so the check must report a missing item
            // code.
            Exec("INSERT INTO IODETAIL1 (YEAR, IODATE1, CODE, IO, MONEY, ETC, TEAMCODE) VALUES (2028, 20280802, 628900, 2, 2000, N'i13j2 없는항목', '" + Team + "')");
            // The date 2028083 has seven digits, so it is not a real yyyyMMdd date and must be
            // reported as a missing date.
            Exec("INSERT INTO IODETAIL1 (YEAR, IODATE1, CODE, IO, MONEY, ETC, TEAMCODE) VALUES (2028, 2028083, 628200, 2, 3000, N'i13j2 짧은날짜', '" + Team + "')");
            // U is assigned by the database, so it is read back by note to build the expected
            // "date/U/reason" entries.
            var u = TestDatabase.Query("SELECT ETC, U FROM IODETAIL1 WHERE TEAMCODE = '" + Team + "'").Rows.Cast<DataRow>().ToDictionary(r => Convert.ToString(r[0]), r => Convert.ToString(r[1]));
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                Click(form, "btnSaveCode_Click", "btnSaveCode");
                // A confirmation before the check and a completion message after it, nothing else.
                Assert.Equal(new[] { "코드 점검을 시작합니다. 계속 진행하시겠습니까?", "검색 완료하였습니다." }, closer.Messages.ToArray());
                var found = Field<ListBox>(form, "lstCodeSearch").Items.Cast<object>().Select(Convert.ToString).ToArray();
                Assert.Contains("20280802/" + u["i13j2 없는항목"] + "/과목코드없음", found);
                Assert.Contains("2028083/" + u["i13j2 짧은날짜"] + "/없는 날짜", found);
                // The valid row's U must appear in no entry of the list.
                Assert.DoesNotContain(found, f => f.Contains("/" + u["i13j2 정상"] + "/"));
                form.Close();
            }
            Exec("DELETE FROM IODETAIL1 WHERE TEAMCODE = '" + Team + "'");
        }

        /// <summary>
        /// Checks the upload layout export: one completion message, a workbook whose first row
        /// holds the column titles, and the form enabled again.
        /// </summary>
        [Fact]
        public void UploadLayoutShowsAnExcelSheetWithTheColumnTitles()
        {
            Seed();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                DateTime before = DateTime.Now;
                Click(form, "btnExcelUploadLayout_Click", "btnExcelUploadLayout");
                Assert.Equal(new[] { "완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다." }, closer.Messages.ToArray());
                // Same newest-workbook search as the export test, with the one-second slack.
                var file = new DirectoryInfo(ShownFolder()).GetFiles("*.xls*").Where(f => f.LastWriteTime >= before.AddSeconds(-1)).OrderBy(f => f.LastWriteTime).LastOrDefault();
                Assert.True(file != null, "no workbook shown");
                using (var stream = File.Open(file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var row = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0).GetRow(0);
                    // Cells up to LastCellNum may be null or blank; both are dropped, and the
                    // titles are compared without regard to order.
                    var titles = Enumerable.Range(0, row.LastCellNum).Select(c => row.GetCell(c) == null ? "" : row.GetCell(c).ToString()).Where(t => t != "").ToArray();
                    Assert.Equal(new[] { "CODE(항목코드값확인하여 넣기)", "주(1~5 값을 입력)", "날짜(예를들면 : 20150817)", "금액", "수령인", "비고", "지출구분" }.OrderBy(t => t), titles.OrderBy(t => t));
                }
                // The form must be enabled again once the layout export has finished.
                Assert.True(form.Enabled);
                form.Close();
            }
        }

        /// <summary>
        /// Checks upload from a named sheet: an empty sheet name is rejected, a correct name loads
        /// both data rows.
        /// </summary>
        [Fact]
        public void ExpensesAreUploadedFromTheNamedSheetOfAnExcelFile()
        {
            Seed();
            // Rows from earlier runs are found by the note prefix, since the upload rows are not
            // looked up by team here.
            Exec("DELETE FROM IODETAIL1 WHERE ETC LIKE 'i13j2 업로드%'");
            string file = Path.Combine(Path.GetTempPath(), "i13j2-upload.xlsx");
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("i13j2");
            // Header row plus two data rows; every cell is written as text, including year, code,
            // date and money.
            string[][] cells = {
                new[] { "년도", "CODE", "주", "날짜", "금액", "수령인", "비고", "지출구분" },
                new[] { "2028", "628100", "1", "20281005", "11000", "홍길동", "i13j2 업로드1", "" },
                new[] { "2028", "628200", "2", "20281012", "22000", "김철수", "i13j2 업로드2", "" } };
            for (int r = 0; r < cells.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            using (var stream = File.Create(file)) book.Write(stream);
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);

                // 쉬트 이름 없이
                Field<TextBox>(form, "txtSheet").Text = "";
                // FileChooser supplies the file for openFileDialog1; with the sheet box empty the
                // handler must stop with its prompt.
                using (new FileChooser(Field<OpenFileDialog>(form, "openFileDialog1"), file)) Click(form, "btnExcelUpload_Click", "btnExcelUpload");
                Assert.Equal(new[] { "쉬트 이름을 입력해 주세요." }, closer.Messages.ToArray());

                closer.Messages.Clear();
                Field<TextBox>(form, "txtSheet").Text = "i13j2";
                using (new FileChooser(Field<OpenFileDialog>(form, "openFileDialog1"), file)) Click(form, "btnExcelUpload_Click", "btnExcelUpload");
                // The count in brackets is the number of data rows, here 2.
                Assert.Equal(new[] { "[2]건을 업로드합니다." }, closer.Messages.ToArray());
                // Rows loaded by upload are expected to carry IOSECTION padded with four trailing
                // spaces, unlike rows entered on the screen.
                Assert.Equal(new[] { "2028,20281005,628100,11000,홍길동,시험비  시험비품    ", "2028,20281012,628200,22000,김철수,시험비  시험행사    " },
                    TestDatabase.Query("SELECT YEAR, IODATE1, CODE, MONEY, IOPERS, IOSECTION FROM IODETAIL1 WHERE ETC LIKE 'i13j2 업로드%' ORDER BY IODATE1").Rows.Cast<DataRow>()
                        .Select(r => string.Join(",", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : Convert.ToString(v)))).ToArray());
                form.Close();
            }
            Exec("DELETE FROM IODETAIL1 WHERE ETC LIKE 'i13j2 업로드%'");
        }

        /// <summary>
        /// Checks picking an item from the team's code window: the parent item is refused and the
        /// leaf fills the code and item-name boxes.
        /// </summary>
        [Fact]
        public void ItemIsPickedFromTheTeamsCodeWindow()
        {
            Seed();
            // 팀의 예산 항목 (부별예산항목설정이 만드는 TEAMINOUT1)
            Exec("DELETE FROM TEAMINOUT1 WHERE TEAMCODE = '" + Team + "'");
            // Each string packs UNIQUE/CODE/ORD, SECTION, SECTION2, DEPTH, HASCHILD;
            // "628000,시험비,,1,1" is a depth-1 parent with children and an empty SECTION2.
            foreach (var r in new[] { "628000,시험비,,1,1", "628200,시험행사,시험행사,2,0" })
            {
                string[] v = r.Split(',');
                // SEC1 is 628000 for both rows; SEC2 is 628200 only for the leaf and 0 for the
                // parent.
                Exec("INSERT INTO TEAMINOUT1 (TEAMCODE, TEAMNAME, [UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, DEPTH, HASCHILD, ORD) VALUES ('" + Team + "', N'지출기록시험팀', "
                    + v[0] + ", " + v[0] + ", 2, 2028, 628000, " + (v[0] == "628200" ? "628200" : "0") + ", 0, 0, N'" + v[1] + "', N'시험비', N'" + v[2] + "', N'', N'', " + v[3] + ", " + v[4] + ", " + v[0] + ")");
            }
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                Click(form, "btnReference_Click", "btnReference");
                // Single fails if the window is missing or open more than once; only a visible
                // instance counts.
                var codes = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "부서별사용재정코드" && f.Visible);
                var grid = (DataGridView)TestDatabase.Get(codes, "dvOut");
                // Finds the dvOut row by its UNIQUE cell, makes a visible cell current and calls
                // the double-click handler, as a user picking that item would.
                Action<string> pick = code =>
                {
                    var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["UNIQUE"].Value) == code);
                    Assert.True(row != null, code + " not in dvOut: " + string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["UNIQUE"].Value))));
                    grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    TestDatabase.Call(codes, "dvOut_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
                    Application.DoEvents();
                };
                // Picking the parent must yield the same item prompt as saving with no item.
                pick("628000");   // 상위 항목
                Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());
                pick("628200");
                Assert.Equal("628200", Field<TextBox>(form, "txtCode").Text);
                // Trimmed because the box may carry trailing spaces after the two-level name.
                Assert.Equal("시험비  시험행사", Field<TextBox>(form, "txtIosection").Text.Trim());
                // Closed only if still visible, since picking the leaf may already have closed the
                // window.
                if (codes.Visible) codes.Close();
                form.Close();
            }
            Exec("DELETE FROM TEAMINOUT1 WHERE TEAMCODE = '" + Team + "'");
        }

        /// <summary>
        /// Checks that four setup buttons each open their own modal window and that the period
        /// picker sets the dates.
        /// </summary>
        [Fact]
        public void SetupWindowsOpenAndThePeriodPickerSetsTheDates()
        {
            Seed();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                var seen = new List<string>();
                // Each modal's type name is recorded except the password dialog that one setup
                // window asks for, which is only closed.
                using (new ModalCloser(d => { if (!(d is Forms.설치.설치암호)) seen.Add(d.GetType().Name); }))   // 코드 정의 창이 묻는 설치암호는 닫는다
                    foreach (string button in new[] { "btnSetup", "btnAccount", "bntTong", "btnBankDef" })
                        Click(form, button + "_Click", button);
                // One window per button, in click order; "bntTong" is that button's name as it
                // stands on the form.
                Assert.Equal(new[] { "지출기록시작순서설정", "예금주등록", "현금출납용코드정의", "신은행코드정의" }, seen.ToArray());
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));

                // 기간선택 창의 '오늘'
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2028-01-01";
                PickToday(form);
                form.Close();
            }
        }

        /// <summary>
        /// Checks that bulk modify requires a selection and hands the selected rows and year to its
        /// window.
        /// </summary>
        [Fact]
        public void BulkModifyWindowGetsTheSelectedExpenses()
        {
            Seed();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                Enter(form, "628100", "2028-12-03", "1100", "i13j2 일괄A", "홍길동");
                Enter(form, "628200", "2028-12-04", "2200", "i13j2 일괄B", "김철수");
                Enter(form, "628200", "2028-12-05", "3300", "i13j2 일괄C", "이영희");
                Search(form, "2028-12-01", "2028-12-31");
                var grid = Field<DataGridView>(form, "detail1DataGridView");

                // 고른 줄 없이
                closer.Messages.Clear();
                // With no row selected, the button must only show its prompt and open no window.
                grid.ClearSelection();
                Click(form, "btnAllSave_Click", "btnAllSave");
                Assert.Equal(new[] { "수정할 내역을 선택해 주세요." }, closer.Messages.ToArray());

                // 두 줄을 골라 일괄수정 창에 넘긴다
                foreach (DataGridViewRow r in grid.Rows)
                    r.Selected = Convert.ToString(r.Cells["ETC"].Value) != "i13j2 일괄B";
                // U goes through Convert.ToDecimal on both sides, so the grid cell and the table
                // value format the same before the strings are compared.
                var expected = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["U"].Value) + "," + r.Cells["IOPERS"].Value).OrderBy(x => x).ToArray();
                Assert.Equal(2, expected.Length);
                string[] handed = null;
                string year = null;
                using (new ModalCloser(d =>
                {
                    Assert.Equal("지출일괄수정", d.GetType().Name);
                    // Reads the window's _printTable and _year while it is open, before
                    // ModalCloser closes it.
                    handed = ((DataTable)TestDatabase.Get(d, "_printTable")).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["U"]) + "," + r["IOPERS"]).OrderBy(x => x).ToArray();
                    year = (string)TestDatabase.Get(d, "_year");
                }))
                    Click(form, "btnAllSave_Click", "btnAllSave");
                Assert.Equal(expected, handed);
                Assert.Equal("2028", year);
                // Checks that the two rows passed on are the ones with different payees, not two
                // copies of one row.
                Assert.True(expected.Any(x => x.EndsWith(",홍길동")) && expected.Any(x => x.EndsWith(",이영희")));
                form.Close();
            }
            Exec("DELETE FROM IODETAIL1 WHERE TEAMCODE = '" + Team + "'");
        }

        /// <summary>
        /// Checks the withdrawal request: its dialog gets the search period and prints only the
        /// team's transfers inside it.
        /// </summary>
        [Fact]
        public void WithdrawalRequestPrintsTheTeamsTransfersOfThePeriod()
        {
            Seed();
            // Two payees with bank details, joined to the expenses through OFFCODE.
            Exec("DELETE FROM CASHOUTER WHERE CASHOUTERCODE IN (62813, 62814)");
            Exec("INSERT INTO CASHOUTER (CASHOUTERCODE, BANKNAME, BANKPERSID, BANKPERSNAME, BANKCODE, OFFNAME) VALUES (62813, N'i13j2은행', '111-22-3333', N'홍길동', '088', N'홍길동')");
            Exec("INSERT INTO CASHOUTER (CASHOUTERCODE, BANKNAME, BANKPERSID, BANKPERSNAME, BANKCODE, OFFNAME) VALUES (62814, N'i13j2농협', '444-55-6666', N'김철수', '011', N'김철수')");
            Exec("DELETE FROM IODETAIL1 WHERE ETC LIKE 'i13j2 출금%'");
            // Four expenses: two inside December for the team, one for team 202899 and one dated
            // 20290105; only the first two may be printed.
            foreach (var r in new[] { "20281201,628100,5000,i13j2 출금가,62813," + Team, "20281215,628200,7000,i13j2 출금나,62814," + Team, "20281216,628200,9000,i13j2 출금다른팀,62814,202899", "20290105,628200,8000,i13j2 출금다음달,62813," + Team })
            {
                string[] v = r.Split(',');
                // MONTH is the first six digits of the date, such as "202812" for 20281201; YEAR
                // is 2028 on every row, so the January 2029 row is kept out by its date, not its
                // year.
                Exec("INSERT INTO IODETAIL1 (YEAR, IODATE1, MONTH, CODE, IO, MONEY, ETC, OFFCODE, TEAMCODE, IOSECTION) VALUES (2028, " + v[0] + ", '" + v[0].Substring(0, 6) + "', " + v[1] + ", 2, " + v[2] + ", N'" + v[3] + "', " + v[4] + ", '" + v[5] + "', N'시험비')");
            }
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                Search(form, "2028-12-01", "2028-12-31");
                Reports();
                closer.Messages.Clear();
                Field<DimodeComboBox>(form, "comboPrintType").Text = "출금의뢰서";
                string[] span = null;
                // The modal dialog's date pickers are read to show they carry the search range,
                // and then its own print handler is called.
                using (new ModalCloser(d =>
                {
                    span = new[] { Field<DimodeDateTimePicker>(d, "timeIODateStart").Value, Field<DimodeDateTimePicker>(d, "timeIODateEnd").Value };
                    TestDatabase.Call(d, "btnPrint_Click", d, EventArgs.Empty);
                    Application.DoEvents();
                }))
                    Click(form, "btnPrintNew_Click", "btnPrintNew");
                Assert.Equal(new[] { "2028-12-01", "2028-12-31" }, span);
                var reports = Reports();
                Assert.True(reports.Count == 1, string.Join("\n", closer.Messages));
                // The report starts with its file name and must hold the bank name and team name
                // next to the two notes.
                Assert.StartsWith("3cashoutlist_team.frx", reports[0]);
                Assert.Contains("i13j2 출금가", reports[0]);
                Assert.Contains("i13j2 출금나", reports[0]);
                Assert.Contains("i13j2은행", reports[0]);
                Assert.Contains("지출기록시험팀", reports[0]);
                Assert.DoesNotContain("i13j2 출금다른팀", reports[0]);
                Assert.DoesNotContain("i13j2 출금다음달", reports[0]);
                form.Close();
            }
            // Both the expenses and the payees are removed so the payee codes are free for the
            // next run.
            Exec("DELETE FROM IODETAIL1 WHERE ETC LIKE 'i13j2 출금%'");
            Exec("DELETE FROM CASHOUTER WHERE CASHOUTERCODE IN (62813, 62814)");
        }

        /// <summary>
        /// Writes the given rows, each cell as text, to a sheet named "Sheet1" in a new workbook in
        /// the temp folder, replacing any file of that name, and returns the path.
        /// </summary>
        static string Book(string name, params string[][] cells)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < cells.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            using (var stream = File.Create(file)) book.Write(stream);
            return file;
        }

        /// <summary>
        /// Checks upload from the layout columns of the first sheet: a row without a date and a row
        /// with an unknown item are rejected, a good file loads both rows.
        /// </summary>
        [Fact]
        public void ExpensesAreUploadedFromTheLayoutColumnsOfTheFirstSheet()
        {
            Seed();
            Exec("DELETE FROM IODETAIL1 WHERE ETC LIKE 'i13j2 올리기%'");
            // The layout has no year column, unlike the named-sheet upload; the year comes from
            // the screen.
            var titles = new[] { "CODE", "주", "날짜", "금액", "수령인", "비고", "지출구분" };
            string good = Book("i13j2-upload1.xlsx", titles,
                new[] { "628100", "1", "20281105", "21000", "홍길동", "i13j2 올리기가", "" },
                new[] { "628200", "2", "20281112", "32000", "김철수", "i13j2 올리기나", "" });
            string noDate = Book("i13j2-upload1-nodate.xlsx", titles, new[] { "628100", "1", "", "1000", "홍길동", "i13j2 올리기날짜없음", "" });
            string badCode = Book("i13j2-upload1-badcode.xlsx", titles, new[] { "628900", "1", "20281106", "1000", "홍길동", "i13j2 올리기없는코드", "" });
            using (var main = TestDatabase.LogInAndOpenMain())
            using (new Cash())
            using (var closer = new DialogCloser())
            {
                Form form = OpenForTeam(main);
                string first = "반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다";
                // Each upload attempt first shows the reminder in first, then its own result
                // message.
                using (new FileChooser(Field<OpenFileDialog>(form, "openFileDialog1"), noDate)) Click(form, "btnExcelUpload1_Click", "btnExcelUpload1");
                using (new FileChooser(Field<OpenFileDialog>(form, "openFileDialog1"), badCode)) Click(form, "btnExcelUpload1_Click", "btnExcelUpload1");
                // "2번 줄" refers to sheet row 2, the first data row under the header; code 628900
                // is rejected because it is not a 2028 item.
                Assert.Equal(new[] { first, "2번 줄 날짜값이 들어가있지않습니다.", first, "2번 줄 코드값 628900이 2028년도 수입항목에 존재하지않습니다." }, closer.Messages.ToArray());
                // Neither bad file may leave any row behind.
                Assert.Empty(TestDatabase.Query("SELECT * FROM IODETAIL1 WHERE ETC LIKE 'i13j2 올리기%'").Rows);

                closer.Messages.Clear();
                using (new FileChooser(Field<OpenFileDialog>(form, "openFileDialog1"), good)) Click(form, "btnExcelUpload1_Click", "btnExcelUpload1");
                Assert.Equal(new[] { first, "[2]건을 업로드합니다." }, closer.Messages.ToArray());
                // The 주 column is stored in WEEKS, and IOSECTION carries the same four trailing
                // spaces as in the named-sheet upload.
                Assert.Equal(new[] { "2028,20281105,628100,21000,홍길동,1,시험비  시험비품    ", "2028,20281112,628200,32000,김철수,2,시험비  시험행사    " },
                    TestDatabase.Query("SELECT YEAR, IODATE1, CODE, MONEY, IOPERS, WEEKS, IOSECTION FROM IODETAIL1 WHERE ETC LIKE 'i13j2 올리기%' ORDER BY IODATE1").Rows.Cast<DataRow>()
                        .Select(r => string.Join(",", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : Convert.ToString(v)))).ToArray());
                form.Close();
            }
            Exec("DELETE FROM IODETAIL1 WHERE ETC LIKE 'i13j2 올리기%'");
        }

        // ---------------------------------------------------------------- 부서별재정기록.기록

        /// <summary>2028 년의 항목 628000 &gt; 628100 / 628200 을 admin 이 쓰는 부서 항목으로, 부서구분 i13j2갑 / i13j2을</summary>
        static void SeedRecord()
        {
            Seed();
            Exec("UPDATE INOUT1 SET SECTION3 = '', SECTION4 = '' WHERE YEAR = 2028 AND CODE IN (628000, 628100, 628200)");
            // The table name comes from a constant; the item codes are written into its TEAMCODE
            // column for user admin with GUBUN 1.
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " WHERE [USER] = 'admin' AND YEAR = 2028");
            foreach (string code in new[] { "628000", "628100", "628200" })
                Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " ([USER], TEAMCODE, YEAR, GUBUN) VALUES ('admin', '" + code + "', 2028, 1)");
            Exec("DELETE FROM BUSEO_SECTIONI_DEF WHERE NAME LIKE 'i13j2%'");
            // ORD 901 and 902 set the order of the two names in the department list.
            Exec("INSERT INTO BUSEO_SECTIONI_DEF (NAME, ORD) VALUES (N'i13j2갑', 901)");
            Exec("INSERT INTO BUSEO_SECTIONI_DEF (NAME, ORD) VALUES (N'i13j2을', 902)");
            Exec("DELETE FROM IODETAIL_BUSEO1 WHERE ETC LIKE 'i13j2%'");
        }

        /// <summary>
        /// Matches the trimmed cell text, makes the row's first visible cell current and selects
        /// only that row; unlike PickRow it calls no click handler.
        /// </summary>
        static void Current(DataGridView grid, string column, string value)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(r.Cells[column].Value).Trim() == value)
                {
                    grid.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    grid.ClearSelection();
                    r.Selected = true;
                    Application.DoEvents();
                    return;
                }
            Assert.True(false, value + " not in " + grid.Name);
        }

        static string[] Records()
        {
            // IO is 4 for an expense and 3 for an income in the expected rows; ordering by date
            // then note keeps the arrays deterministic.
            return TestDatabase.Query("SELECT IODATE1, CODE, IO, MONEY, BUSEO, ETC, YEAR FROM IODETAIL_BUSEO1 WHERE ETC LIKE 'i13j2%' ORDER BY IODATE1, ETC").Rows.Cast<DataRow>()
                .Select(r => string.Join(",", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : Convert.ToString(v)))).ToArray();
        }

        /// <summary>
        /// Chooses the item and the department by selecting their grid rows, then sets type, date,
        /// money and note before saving.
        /// </summary>
        static void Record(Form form, string code, string buseo, string io, string date, string money, string etc)
        {
            Current(Field<DataGridView>(form, "grdBuseoInout"), "CODE", code);
            Current(Field<DataGridView>(form, "grdDefCategory"), "NAME", buseo);
            Field<DimodeComboBox>(form, "comboIOGubun").Text = io;
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = date;
            Field<TextBox>(form, "txtMoney").Text = money;
            Field<TextBox>(form, "txtEtc").Text = etc;
            Click(form, "btnNew_Click", "btnNew");
        }

        static void SearchRecords(Form form)
        {
            // Searches July 2028 for expenses whose note matches i13j2; code and department are
            // blanked so they do not narrow the result.
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2028-07-01";
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2028-07-31";
            Field<TextBox>(form, "txtCode").Text = "";
            Field<TextBox>(form, "txtDefCategoryName").Text = "";
            Field<DimodeComboBox>(form, "comboIOGubun").Text = "지출";
            Field<TextBox>(form, "txtEtc").Text = "i13j2";
            Click(form, "btnSearch_Click", "btnSearch");
        }

        /// <summary>
        /// Covers the department-record screen from entry to delete; no Cash scope is used, the
        /// year comes from comboYear.
        /// </summary>
        [Fact]
        public void DepartmentRecordsAreEnteredSearchedModifiedDeletedAndExported()
        {
            SeedRecord();
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정기록", "기록");
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = 2028;
                Application.DoEvents();
                var items = Field<DataGridView>(form, "grdBuseoInout");
                // The admin user's three items are listed in code order.
                Assert.Equal(new[] { "628000", "628100", "628200" }, items.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CODE"].Value)).ToArray());

                // 상위 항목에는 등록하지 않는다; 금액 없이 등록하지 않는다
                Record(form, "628100", "i13j2갑", "지출", "2028-07-03", "", "i13j2 금액없음");
                // Item 628000 has children, so saving on it is refused as view-only even though
                // money is given.
                Record(form, "628000", "i13j2갑", "지출", "2028-07-03", "1000", "i13j2 상위");
                Assert.Equal(new[] { "금액을 입력해 주십시오.", "조회만 가능한 항목입니다." + Environment.NewLine + "등록은 마지막 항목을 선택하셔야합니다." }, closer.Messages.ToArray());
                Assert.Empty(Records());

                // 지출 둘, 수입 하나
                closer.Messages.Clear();
                Record(form, "628100", "i13j2갑", "지출", "2028-07-03", "25000", "i13j2 간식");
                Record(form, "628200", "i13j2을", "지출", "2028-07-10", "60000", "i13j2 수련회");
                Record(form, "628100", "i13j2갑", "수입", "2028-07-12", "100000", "i13j2 후원");
                Assert.True(closer.Messages.All(m => m.StartsWith("입력을 원하시는 날짜와")), string.Join("\n", closer.Messages));
                // Expenses store IO 4 and the income IO 3, each with its department name and year
                // 2028.
                Assert.Equal(new[] { "20280703,628100,4,25000,i13j2갑,i13j2 간식,2028", "20280710,628200,4,60000,i13j2을,i13j2 수련회,2028", "20280712,628100,3,100000,i13j2갑,i13j2 후원,2028" }, Records());

                // 기간 / 지출 / 비고로 검색
                var grid = Field<DataGridView>(form, "grdData");
                SearchRecords(form);
                // The income row is left out because the search asks for expenses only.
                Assert.Equal(new[] { "i13j2 간식", "i13j2 수련회" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).OrderBy(x => x).ToArray());

                // 엑셀
                DateTime before = DateTime.Now;
                Click(form, "btnExcel_Click", "btnExcel");
                // This export writes grdData_*.xlsx directly into the temp folder, not into the
                // folder from ShownFolder.
                var file = new DirectoryInfo(Path.GetTempPath()).GetFiles("grdData_*.xlsx").Where(f => f.LastWriteTime >= before.AddSeconds(-1)).OrderBy(f => f.LastWriteTime).LastOrDefault();
                Assert.True(file != null, "no workbook");

                // 수련회 줄을 골라 금액 / 비고를 고친다
                closer.Messages.Clear();
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ETC"].Value) == "i13j2 수련회").Index;
                grid.CurrentCell = grid.Rows[row].Cells["CODE"];
                // The CellClick handler is called directly to load the row; the code box showing
                // 628200 proves it ran.
                TestDatabase.Call(form, "grdData_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["CODE"].Index, row));
                Application.DoEvents();
                Assert.Equal("628200", Field<TextBox>(form, "txtCode").Text);
                Field<TextBox>(form, "txtMoney").Text = "65000";
                Field<TextBox>(form, "txtEtc").Text = "i13j2 수련회 고침";
                Click(form, "btnModify_Click", "btnModify");
                Assert.True(closer.Messages.SequenceEqual(new[] { "선택된 지출 기록이 수정됩니다." }), string.Join("\n", closer.Messages));
                // Index 1 is the 0710 row in date order; money 60000 becomes 65000 and the note
                // changes.
                Assert.Equal("20280710,628200,4,65000,i13j2을,i13j2 수련회 고침,2028", Records()[1]);

                // 간식 줄을 삭제 (수정 뒤의 목록은 마지막 등록의 조건: 수입 628100)
                SearchRecords(form);
                closer.Messages.Clear();
                row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ETC"].Value) == "i13j2 간식").Index;
                grid.CurrentCell = grid.Rows[row].Cells["CODE"];
                grid.ClearSelection();
                grid.Rows[row].Selected = true;
                // Only the selected row is deleted; the income row and the modified row stay.
                Click(form, "btnDelete_Click", "btnDelete");
                Assert.Equal(new[] { "선택된 기록이 정말 삭제됩니다." }, closer.Messages.ToArray());
                Assert.Equal(new[] { "20280710,628200,4,65000,i13j2을,i13j2 수련회 고침,2028", "20280712,628100,3,100000,i13j2갑,i13j2 후원,2028" }, Records());
                form.Close();
            }
            Exec("DELETE FROM IODETAIL_BUSEO1 WHERE ETC LIKE 'i13j2%'");
        }

        /// <summary>
        /// Covers a receipt picture on one record: attach, view, export to the desktop and delete,
        /// then attaching with an empty grid.
        /// </summary>
        [Fact]
        public void ReceiptPictureIsAttachedToARecordShownAndDeleted()
        {
            SeedRecord();
            string png = Path.Combine(Path.GetTempPath(), "i13j2-receipt.png");
            // A 40 by 30 blank PNG is enough; the test compares its bytes, not its look.
            using (var bmp = new System.Drawing.Bitmap(40, 30)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정기록", "기록");
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = 2028;
                Application.DoEvents();
                Record(form, "628200", "i13j2을", "지출", "2028-09-05", "4000", "i13j2 영수증");
                Record(form, "628100", "i13j2갑", "지출", "2028-09-06", "5000", "i13j2 영수증없음");
                SearchRecords(form);
                var grid = Field<DataGridView>(form, "grdData");
                // SearchRecords keeps its type and note filters, and these September dates replace
                // its July range before searching again.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2028-09-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2028-09-30";
                Click(form, "btnSearch_Click", "btnSearch");
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ETC"].Value) == "i13j2 영수증").Index;
                grid.CurrentCell = grid.Rows[row].Cells["CODE"];
                // U is the record's key in IODETAIL_BUSEO1_IMAGE, so every image check below goes
                // through it.
                string u = Convert.ToString(grid.Rows[row].Cells["U"].Value);

                closer.Messages.Clear();
                using (new FileChooser(Field<OpenFileDialog>(form, "openFileDialog1"), png))
                    Click(form, "btnPicADD_Click", "btnPicADD");
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));
                // DATALENGTH equal to the file length shows the picture is stored byte for byte.
                Assert.Equal(new FileInfo(png).Length.ToString(), Convert.ToString(TestDatabase.Query("SELECT DATALENGTH(RIMAGE) FROM IODETAIL_BUSEO1_IMAGE WHERE U = " + u).Rows[0][0]));
                Assert.NotNull(Field<PictureBox>(form, "picReceipt").Image);
                Assert.Equal("png", Convert.ToString(TestDatabase.Query("SELECT EXTENTION FROM IODETAIL_BUSEO1_IMAGE WHERE U = " + u).Rows[0][0]));

                // 사진 보기 (영수증사진 창)
                row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["U"].Value) == u).Index;
                grid.CurrentCell = grid.Rows[row].Cells["CODE"];
                Click(form, "btnPicView_Click", "btnPicView");
                var view = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "영수증사진");
                Assert.True(view != null, "no picture window: " + string.Join("\n", closer.Messages));
                // The picture window shows the stored image as the PictureBox background.
                Assert.NotNull(((PictureBox)TestDatabase.Get(view, "picImage")).BackgroundImage);
                view.Close();

                // 사진 내보내기 (바탕화면에 [날짜_U]항목.확장자)
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                // Creates the desktop folder if it does not exist, so the export has somewhere to
                // write.
                Directory.CreateDirectory(desktop);
                closer.Messages.Clear();
                Click(form, "btnPICExport_Click", "btnPICExport");
                Assert.Equal(new[] { "영수증파일이 바탕화면에 존재합니다 확인부탁드립니다." }, closer.Messages.ToArray());
                string exported = Path.Combine(desktop, "[20280905_" + u + "]" + Convert.ToString(grid.CurrentRow.Cells["IOSECTION"].Value) + ".png");
                Assert.True(File.Exists(exported), exported);
                // The exported bytes must equal the original file, then the file is removed.
                Assert.Equal(File.ReadAllBytes(png), File.ReadAllBytes(exported));
                File.Delete(exported);

                // 사진 삭제
                row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["U"].Value) == u).Index;
                grid.CurrentCell = grid.Rows[row].Cells["CODE"];
                Click(form, "btnPICDelete_Click", "btnPICDelete");
                // Deleting the picture removes its row from the image table.
                Assert.Equal(0, TestDatabase.Query("SELECT * FROM IODETAIL_BUSEO1_IMAGE WHERE U = " + u).Rows.Count);

                // 고른 줄 없이 사진 넣기
                closer.Messages.Clear();
                ((DataGridView)grid).DataSource = null;
                // With DataSource null the grid has no rows, so adding a picture must stop with
                // the select-a-row prompt.
                Click(form, "btnPicADD_Click", "btnPicADD");
                Assert.Equal(new[] { "리스트에서 적용할 행을 선택해주세요." }, closer.Messages.ToArray());
                form.Close();
            }
            Exec("DELETE FROM IODETAIL_BUSEO1 WHERE ETC LIKE 'i13j2%'");
        }
    }
}
