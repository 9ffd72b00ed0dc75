/*
 * Tests for the department finance screens, driven through the main window. Each test seeds rows
 * with SQL for the year it uses, opens a screen from the menu and sets the screen's controls. It
 * then calls the form's private handlers by name with TestDatabase.Call and pumps the message loop
 * with Application.DoEvents. Finally it checks two things: the rows read back with Query, and the
 * message texts that DialogCloser collects. Tests that share a year and a table each delete that
 * year's rows first, so a rerun starts from the same data.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 부서별재정 / 부서별재정기록 화면들: 상위부서등록, 부등록, 부별예산항목설정, 부별지출예산설정 ...
    /// 이 시험들은 2010, 2011, 2013, 2014 년도와 팀코드 9130xx 만 쓴다.
    /// </summary>
    public class DepartmentAndBudgetTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so TestDatabase.Connect runs
        /// before every test.
        /// </summary>
        public DepartmentAndBudgetTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>
        /// Invokes a handler the way a click would: the sender is the field named by the handler's
        /// text before its last underscore ("btnSave_Click" gives btnSave, "dtgvData_Click" gives
        /// the grid), and the form itself when no such field exists.
        /// </summary>
        static void Click(Form form, string handler)
        {
            // the handlers read the sender as their button (e.g. ((DimodeButton)sender).Text)
            object sender = form;
            // The handler name must contain an underscore, since LastIndexOf returns -1 without
            // one and Substring then throws; only a missing field is caught here.
            try { sender = TestDatabase.Get(form, handler.Substring(0, handler.LastIndexOf('_'))); }
            catch (MissingFieldException) { }
            TestDatabase.Call(form, handler, sender, EventArgs.Empty);
            // Lets events queued by the handler run before the caller asserts on controls or
            // messages.
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a control field by name; a field that is not a Control makes the cast throw.
        /// </summary>
        static Control C(Form form, string name)
        {
            return (Control)TestDatabase.Get(form, name);
        }

        /// <summary>
        /// Flattens a table to "v,v; v,v" text, one row per group; Convert.ToString turns DBNull
        /// into "", which is why empty columns show as ",," in the expected strings, and an empty
        /// table gives "".
        /// </summary>
        static string Rows(DataTable table)
        {
            return string.Join("; ", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => Convert.ToString(v)))));
        }

        /// <summary>
        /// 부서 (CASHGROUP): 선교부 &gt; 청년선교팀 / 해외선교팀, 교육부
        /// </summary>
        static void SeedDepartments(int year)
        {
            // Clearing the year first keeps reruns from inserting the same IDs twice.
            Exec("DELETE FROM CASHGROUP WHERE YEAR = " + year);
            // 810 is a first-level department with HASCHILD 1 because 811 sits under it;
            // SEC1..SEC4 hold the IDs along the path, level by level.
            Exec("INSERT INTO CASHGROUP (ID, DEPTH, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, SEC1, SEC2, SEC3, SEC4, HASCHILD, YEAR) VALUES (810, 1, N'선교부', N'선교부', N'', N'', N'', 810, 0, 0, 0, 1, " + year + ")");
            Exec("INSERT INTO CASHGROUP (ID, DEPTH, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, SEC1, SEC2, SEC3, SEC4, HASCHILD, YEAR) VALUES (811, 2, N'청년선교팀', N'선교부', N'청년선교팀', N'', N'', 810, 811, 0, 0, 0, " + year + ")");
            // 820 has no child (HASCHILD 0), which the team screen later shows as an empty
            // second-level list.
            Exec("INSERT INTO CASHGROUP (ID, DEPTH, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, SEC1, SEC2, SEC3, SEC4, HASCHILD, YEAR) VALUES (820, 1, N'교육부', N'교육부', N'', N'', N'', 820, 0, 0, 0, 0, " + year + ")");
        }

        /// <summary>
        /// 지출 항목 (INOUT1, 코드 200000 이상): 선교비 &gt; 국내선교 / 해외선교, 교육비 &gt; 교재비
        /// </summary>
        static void SeedExpenseItems(int year)
        {
            Exec("DELETE FROM INOUT1 WHERE YEAR = " + year);
            // Each entry holds UNIQUE/CODE, DEPTH, HASCHILD, SEC1, SEC2, SECTION, SECTION1,
            // SECTION2; for example "210100,2,0,210000,210100,..." is a second-level item under
            // 210000.
            foreach (var r in new[] { "210000,1,1,210000,0,선교비,선교비,", "210100,2,0,210000,210100,국내선교,선교비,국내선교", "210200,2,0,210000,210200,해외선교,선교비,해외선교", "220000,1,1,220000,0,교육비,교육비,", "220100,2,0,220000,220100,교재비,교육비,교재비" })
            {
                // A first-level entry ends in a comma, so Split still yields eight fields with an
                // empty SECTION2.
                string[] v = r.Split(',');
                // IO is 2 for every seeded item, and ORD repeats the code so ordering by ORD
                // follows the code order.
                Exec("INSERT INTO INOUT1 ([UNIQUE], CODE, IO, YEAR, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, ORD) VALUES ("
                    + v[0] + ", " + v[0] + ", 2, " + year + ", " + v[1] + ", " + v[2] + ", " + v[3] + ", " + v[4] + ", 0, 0, N'" + v[5] + "', N'" + v[6] + "', N'" + v[7] + "', N'" + v[5] + "', " + v[0] + ")");
            }
        }

        [Fact]
        public void UpperDepartmentsAreSavedAsATreeForTheYear()
        {
            Exec("DELETE FROM CASHGROUP WHERE YEAR = 2013");
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정", "상위부서등록");
                ((ComboBox)C(form, "cboYear")).Text = "2013";
                Application.DoEvents();
                var grid = (DataGridView)C(form, "dtgvData");
                // The grid's columns are the level-one to level-four names, the ID and a sixth
                // column; the level column that holds a name sets the row's depth, and a
                // second-level row belongs to the nearest first-level row above it.
                grid.Rows.Add("선교부", "", "", "", "810", "");
                grid.Rows.Add("", "청년선교팀", "", "", "811", "");
                grid.Rows.Add("", "해외선교팀", "", "", "812", "");
                grid.Rows.Add("교육부", "", "", "", "820", "");
                // The handler reads the grid as it stands, so the rows must be added before this
                // call.
                Click(form, "btnSave_Click");

                // The saved tree: 811 and 812 inherit SECTION1 and SEC1 from 810, and only 810
                // gets HASCHILD 1, as the only row with rows under it.
                Assert.Equal("810,1,선교부,선교부,,810,0,1; 811,2,청년선교팀,선교부,청년선교팀,810,811,0; 812,2,해외선교팀,선교부,해외선교팀,810,812,0; 820,1,교육부,교육부,,820,0,0",
                    Rows(Query("SELECT ID, DEPTH, SECTION, SECTION1, SECTION2, SEC1, SEC2, HASCHILD FROM CASHGROUP WHERE YEAR = 2013 ORDER BY ID")));

                // 다시 읽으면 단계별 이름만 보인다
                ((ComboBox)C(form, "cboYear")).Text = "2012";
                Application.DoEvents();
                ((ComboBox)C(form, "cboYear")).Text = "2013";
                Application.DoEvents();
                // Once reloaded, each row shows its name only in its own level's column, so the
                // second-level rows have an empty SECTION1.
                Assert.Equal(new[] { "선교부", "", "", "교육부" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["SECTION1"].Value)).ToArray());
                Assert.Equal("청년선교팀", grid.Rows[1].Cells["SECTION2"].Value);
                // A clean save raises no message box at all.
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        [Fact]
        public void UpperDepartmentRowNamingTwoLevelsIsRefusedAndKeepsTheStoredTree()
        {
            Exec("DELETE FROM CASHGROUP WHERE YEAR = 2013");
            // The stored tree this refused save must leave untouched.
            Exec("INSERT INTO CASHGROUP (ID, DEPTH, SECTION, SECTION1, SEC1, HASCHILD, YEAR) VALUES (830, 1, N'찬양부', N'찬양부', 830, 0, 2013)");
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정", "상위부서등록");
                ((ComboBox)C(form, "cboYear")).Text = "2013";
                Application.DoEvents();
                var grid = (DataGridView)C(form, "dtgvData");
                // The stored 830 row is loaded as grid row 0, so this row, which names both a
                // level-one and a level-two department, is row 1 in the refusal message.
                grid.Rows.Add("오류부", "오류팀", "", "", "840", "");   // 줄 번호는 0 부터 센다
                Click(form, "btnSave_Click");

                Assert.Contains("1번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", closer.Messages);
                // The refusal happens before the stored rows are replaced, so 830 is still the
                // only row for the year.
                Assert.Equal("830,찬양부", Rows(Query("SELECT ID, SECTION FROM CASHGROUP WHERE YEAR = 2013")));
                form.Close();
            }
        }

        [Fact]
        public void TeamIsRegisteredUnderItsDepartmentThenRenamedAndDeleted()
        {
            SeedDepartments(2011);
            Exec("DELETE FROM TEAMDEF WHERE YEAR = 2011");
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정", "부등록");
                ((ComboBox)C(form, "cboYear")).Text = "2011";
                Application.DoEvents();
                // With no teams for the year, the screen proposes 100010 as the first team code.
                Assert.Equal("100010", C(form, "txtTeamcode").Text);   // 첫 팀코드

                var section1 = (ComboBox)C(form, "cboSection1");
                var section2 = (ComboBox)C(form, "cboSection2");
                // Choosing the first-level department fills the second-level list, so DoEvents
                // must run before the second level is set.
                section1.Text = "선교부";
                Application.DoEvents();
                section2.Text = "청년선교팀";
                Application.DoEvents();
                C(form, "txtTeamcode").Text = "913010";
                C(form, "txtTeamName").Text = "청년1팀";
                Click(form, "btnSave_Click");

                section1.Text = "교육부";
                Application.DoEvents();
                Assert.Equal(0, section2.Items.Count);   // 하위 부서가 없는 부서
                C(form, "txtTeamcode").Text = "913020";
                C(form, "txtTeamName").Text = "유년부";
                Click(form, "btnSave_Click");
                // After 913020 is saved, the proposed code is 913030, ten higher.
                Assert.Equal("913030", C(form, "txtTeamcode").Text);   // 다음 팀코드 제안

                // TOPTEAMCODE is the ID of the deepest department chosen: 811 for the team under
                // 청년선교팀, and 820 for the team under 교육부, which has no second level; USE is '*' for
                // both.
                Assert.Equal("913010,청년1팀,811,선교부,청년선교팀,*; 913020,유년부,820,교육부,,*",
                    Rows(Query("SELECT TEAMCODE, NAME, TOPTEAMCODE, SECTION1, SECTION2, [USE] FROM TEAMDEF WHERE YEAR = 2011 ORDER BY TEAMCODE")));

                // 목록에서 고르고 이름을 고쳐 수정
                var grid = (DataGridView)C(form, "dtgvData");
                Assert.Equal(2, grid.Rows.Count);
                // Making a row current and then firing the grid's click loads that team into the
                // text boxes for the update.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Click(form, "dtgvData_Click");
                Assert.Equal("913020", C(form, "txtTeamcode").Text);
                C(form, "txtTeamName").Text = "유년부1";
                Click(form, "btnUpdate_Click");
                Assert.Equal("유년부1", Query("SELECT NAME FROM TEAMDEF WHERE YEAR = 2011 AND TEAMCODE = '913020'").Rows[0][0]);

                // 첫 줄 삭제 (확인을 묻는다)
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // The delete asks for confirmation first; the row is gone afterwards, so the
                // question is answered yes.
                Click(form, "btnDeleteRow_Click");
                Assert.Contains("선택하신 내역을 정말로 지우시겠습니까?", closer.Messages);
                Assert.Equal("913020", Rows(Query("SELECT TEAMCODE FROM TEAMDEF WHERE YEAR = 2011")));
                form.Close();
            }
        }

        [Fact]
        public void TeamWithoutCodeNameOrDepartmentIsNotRegistered()
        {
            SeedDepartments(2011);
            Exec("DELETE FROM TEAMDEF WHERE YEAR = 2011");
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정", "부등록");
                ((ComboBox)C(form, "cboYear")).Text = "2011";
                Application.DoEvents();
                C(form, "txtTeamcode").Text = "";
                // Four saves, each missing one more requirement than the next: empty code, empty
                // name, no first-level department, then a first-level department with children but
                // no second level.
                Click(form, "btnSave_Click");
                C(form, "txtTeamcode").Text = "913010";
                C(form, "txtTeamName").Text = "";
                Click(form, "btnSave_Click");
                C(form, "txtTeamName").Text = "청년1팀";
                Click(form, "btnSave_Click");   // 1단계 부서를 고르지 않음
                ((ComboBox)C(form, "cboSection1")).Text = "선교부";
                Application.DoEvents();
                Click(form, "btnSave_Click");   // 하위 부서가 있는데 2단계를 고르지 않음

                // The messages come in the order of those checks, and none of the four saves
                // writes a row.
                Assert.Equal(new[] { "팀 코드를 입력해주세요.", "팀 명칭을 입력해주세요.", "1단계 부서를 선택해주세요.", "2단계 부서를 선택해주세요." }, closer.Messages.ToArray());
                Assert.Equal(0, Query("SELECT * FROM TEAMDEF WHERE YEAR = 2011").Rows.Count);
                form.Close();
            }
        }

        /// <summary>
        /// 부별예산항목설정 / 부별지출예산설정: 2010 년도의 팀 913110 (선교팀)
        /// </summary>
        static void SeedBudgetTeam()
        {
            // Team 913110 hangs directly under department 810 with no second level; its used codes
            // and budget rows for 2010 are cleared so each budget test starts empty.
            SeedExpenseItems(2010);
            Exec("DELETE FROM TEAMDEF WHERE YEAR = 2010");
            Exec("INSERT INTO TEAMDEF (TEAMCODE, NAME, TOPTEAMCODE, SECTION1, SECTION2, [USE], YEAR) VALUES ('913110', N'선교팀', 810, N'선교부', N'', '*', 2010)");
            Exec("DELETE FROM TEAMUSECODE WHERE YEAR = 2010");
            Exec("DELETE FROM TEAMINOUT1 WHERE YEAR = 2010");
        }

        [Fact]
        public void TeamBudgetItemsAreSavedWithTheirParentsAndShownAgain()
        {
            SeedBudgetTeam();
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // CASHTHISYEAR is static and shared across tests, so it is saved here and restored
                // in the finally block even if an assertion fails.
                string thisYear = Constants.Cash.CASHTHISYEAR;
                Constants.Cash.CASHTHISYEAR = "2010";   // 부서 목록은 화면을 열 때의 회계년도로 읽는다
                try
                {
                    Form form = OpenFromMenu(main, "부서별재정", "부별예산항목설정");
                    // Saving before a team is chosen is refused with a message.
                    Click(form, "btnSave_Click");
                    Assert.Equal(new[] { "부서를 선택해 주세요." }, closer.Messages.ToArray());

                    var teams = (ListBox)C(form, "listBox1");
                    Assert.Equal(1, teams.Items.Count);
                    teams.SelectedIndex = 0;
                    Application.DoEvents();
                    Assert.Equal("913110", C(form, "txtTeamCode").Text);

                    var grid = (DataGridView)C(form, "cashListDataGridView");
                    // The item grid lists every expense item of the year in code order, parents
                    // included.
                    Assert.Equal(new[] { "210000", "210100", "210200", "220000", "220100" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CODE"].Value)).ToArray());
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;   // 국내선교
                    grid.Rows[4].Selected = true;   // 교재비
                    // The two selected child items are moved to the chosen list, then saved.
                    Click(form, "btnSelect_Click");
                    Click(form, "btnSave_Click");

                    // Four codes are stored although only two were picked, because each item's
                    // parent (210000 and 220000) is saved with it; TIO is 2 for each.
                    Assert.Equal("210000,선교팀,2; 210100,선교팀,2; 220000,선교팀,2; 220100,선교팀,2",
                        Rows(Query("SELECT CODE, TEAMNAME, TIO FROM TEAMUSECODE WHERE YEAR = 2010 AND TEAMCODE = '913110' ORDER BY CODE")));

                    // 다시 고르면 저장된 항목이 체크되어 있다
                    teams.SelectedIndex = -1;
                    Application.DoEvents();
                    teams.SelectedIndex = 0;
                    Application.DoEvents();
                    // The check column marks the four stored codes; 210200 stays unchecked.
                    Assert.Equal(new[] { true, true, false, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToBoolean(r.Cells["CheckBox1"].Value)).ToArray());

                    // 이미 있으면 확인 뒤 바꾼다
                    grid.ClearSelection();
                    grid.Rows[4].Selected = true;
                    Click(form, "btnRemove_Click");
                    grid.Rows[1].Selected = false;
                    // The team already has codes, so the save asks before replacing them; after
                    // 220100 is removed the stored set becomes 210000, 210100 and 220000, keeping
                    // the parent 220000.
                    Click(form, "btnSave_Click");
                    Assert.Contains("해당팀 사용코드가 이미 존재합니다.준비된 내용으로 저장하시겠습니까?", closer.Messages);
                    Assert.Equal("210000; 210100; 220000",
                        Rows(Query("SELECT CODE FROM TEAMUSECODE WHERE YEAR = 2010 AND TEAMCODE = '913110' ORDER BY CODE")));
                    form.Close();
                }
                finally
                {
                    Constants.Cash.CASHTHISYEAR = thisYear;
                }
            }
        }

        [Fact]
        public void FirstTeamBudgetIsSplitByMonthRolledUpAndSaved()
        {
            SeedBudgetTeam();
            // The parent and both of its children are the team's used codes, so a new budget lists
            // all three.
            Exec("INSERT INTO TEAMUSECODE (TEAMCODE, TEAMNAME, CODE, YEAR, TIO) VALUES ('913110', N'선교팀', 210000, 2010, 2)");
            Exec("INSERT INTO TEAMUSECODE (TEAMCODE, TEAMNAME, CODE, YEAR, TIO) VALUES ('913110', N'선교팀', 210100, 2010, 2)");
            Exec("INSERT INTO TEAMUSECODE (TEAMCODE, TEAMNAME, CODE, YEAR, TIO) VALUES ('913110', N'선교팀', 210200, 2010, 2)");
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정", "부별지출예산설정");
                ((ComboBox)C(form, "cboYear")).Text = "2010";
                Application.DoEvents();
                var team = (ComboBox)C(form, "cboTeamName");
                team.SelectedIndex = 0;
                Application.DoEvents();
                Assert.Equal("913110", C(form, "txtTeamCode").Text);

                ((RadioButton)C(form, "rdoBaMoney")).Checked = true;   // 처음예산작성
                Application.DoEvents();
                var grid = (DataGridView)C(form, "dtgvData");
                Assert.Equal(new[] { "210000", "210100", "210200", "999901" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["UNIQUE"].Value)).ToArray());
                foreach (var entry in new[] { Tuple.Create(1, 1200000), Tuple.Create(2, 240000) })
                {
                    DataGridViewCell cell = grid.Rows[entry.Item1].Cells["BEFORE"];
                    grid.CurrentCell = cell;
                    cell.Value = entry.Item2;
                    // Setting Value in code does not raise CellEndEdit, so the handler is called
                    // directly with the grid as sender.
                    TestDatabase.Call(form, "dtgvData_CellEndEdit", grid, new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                }
                Click(form, "btnAdd_Click");
                Assert.Contains("처리되었습니다", closer.Messages);

                // Each amount is divided over twelve months: 1,200,000 / 12 = 100,000 and 240,000
                // / 12 = 20,000; the parent and the total line hold the sum 1,440,000, or 120,000
                // a month, and only the parent has an empty SHARE.
                Assert.Equal("210000,,1440000,120000,120000; 210100,월분할,1200000,100000,100000; 210200,월분할,240000,20000,20000; 999901,월분할,1440000,120000,120000",
                    Rows(Query("SELECT [UNIQUE], SHARE, CAST(BEFORE AS int), CAST(BEFORE1 AS int), CAST(BEFORE12 AS int) FROM TEAMINOUT1 WHERE YEAR = 2010 AND TEAMCODE = '913110' ORDER BY [UNIQUE]")));

                // 현재예산으로 다시 읽는다
                ((RadioButton)C(form, "rdoNowMoney")).Checked = true;
                Application.DoEvents();
                Assert.Equal("1440000", Convert.ToDecimal(grid.Rows[0].Cells["BEFORE"].Value).ToString("0"));

                // 데이터베이스가 받지 않는 줄 (@ 로 시작하는 이름) 에서 멈춘 저장은 저장된 예산을 그대로 둔다
                Exec("UPDATE TEAMINOUT1 SET SECTION = N'@선교' WHERE YEAR = 2010 AND TEAMCODE = '913110' AND [UNIQUE] = 210200");
                TestDatabase.Call(form, "FillData");
                // Clearing the messages leaves only those of the next save to check.
                closer.Messages.Clear();
                Click(form, "btnAdd_Click");
                Assert.DoesNotContain("처리되었습니다", closer.Messages);
                // The stopped save neither reports success nor removes any of the four stored
                // rows.
                Assert.Equal(4, Query("SELECT [UNIQUE] FROM TEAMINOUT1 WHERE YEAR = 2010 AND TEAMCODE = '913110'").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void TeamBudgetWithNothingToSaveIsRefused()
        {
            SeedBudgetTeam();
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정", "부별지출예산설정");
                ((ComboBox)C(form, "cboYear")).Text = "2010";
                Application.DoEvents();
                ((ComboBox)C(form, "cboTeamName")).SelectedIndex = 0;
                Application.DoEvents();
                // Without rdoBaMoney checked, the grid shows only stored rows, and there are none
                // yet.
                Click(form, "btnAdd_Click");   // 저장된 예산이 없음
                ((RadioButton)C(form, "rdoBaMoney")).Checked = true;
                Application.DoEvents();
                Click(form, "btnAdd_Click");   // 사용 항목이 없어 총계 줄만 있음
                Assert.Equal(new[] { "저장할 데이터가 보이지 않습니다.", "저장할 데이터가 보이지 않습니다." }, closer.Messages.ToArray());
                Assert.Equal(0, Query("SELECT * FROM TEAMINOUT1 WHERE YEAR = 2010 AND TEAMCODE = '913110'").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void ExpenseSettlementShowsBudgetPeriodAndCumulativeSpendingPerItem()
        {
            SeedBudgetTeam();
            // Entries hold UNIQUE, SECTION, DEPTH, HASCHILD and BEFORE; the parent, its child and
            // the total line each budget 1,200,000.
            foreach (var r in new[] { "210000,선교비,1,1,1200000", "210100,국내선교,2,0,1200000", "999901,지출부총계,1,0,1200000" })
            {
                string[] v = r.Split(',');
                // The total line's SEC1 is its own code 999901 and the others' is 210000; only the
                // child 210100 has a SEC2.
                Exec("INSERT INTO TEAMINOUT1 (TEAMCODE, TEAMNAME, [UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, DEPTH, HASCHILD, ORD, BEFORE) VALUES ('913110', N'선교팀', "
                    + v[0] + ", " + v[0] + ", 2, 2010, " + (v[0] == "999901" ? "999901" : "210000") + ", " + (v[0] == "210100" ? "210100" : "0") + ", 0, 0, N'" + v[1] + "', N'" + (v[0] == "999901" ? "지출부총계" : "선교비") + "', N'" + (v[0] == "210100" ? "국내선교" : "") + "', " + v[2] + ", " + v[3] + ", " + v[0] + ", " + v[4] + ")");
            }
            Exec("DELETE FROM IODETAIL1 WHERE YEAR = 2010 AND TEAMCODE = '913110'");
            // Two spendings on 210100: 70,000 in February and 30,000 in March.
            Exec("INSERT INTO IODETAIL1 (YEAR, MONTH, WEEKS, IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOSECTION, ETC, TEAMCODE, IOPERS) VALUES (2010, 2, 1, 20100205, 210100, 2, 210000, 210100, 70000, N'국내선교', N'선교지원', '913110', N'홍길동')");
            Exec("INSERT INTO IODETAIL1 (YEAR, MONTH, WEEKS, IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOSECTION, ETC, TEAMCODE, IOPERS) VALUES (2010, 3, 2, 20100312, 210100, 2, 210000, 210100, 30000, N'국내선교', N'선교지 방문', '913110', N'홍길동')");
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정", "부별지출결산");
                ((ComboBox)C(form, "comboYear")).Text = "2010";
                Application.DoEvents();
                ((ComboBox)C(form, "cboTeamName")).SelectedIndex = 0;
                Application.DoEvents();
                Assert.Equal("913110", C(form, "txtTeamCode").Text);
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2010-03-01";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2010-03-31";
                // The search uses the March range set just above.
                Click(form, "btnRangeSearch_Click");

                var grid = (DataGridView)C(form, "expenditureTermDataGridView");
                var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CODE"].Value) + "," + Convert.ToDecimal(r.Cells["예산"].Value).ToString("0") + "," + Convert.ToDecimal(r.Cells["당기"].Value).ToString("0") + "," + Convert.ToDecimal(r.Cells["누계"].Value).ToString("0")).ToArray();
                // 당기 counts only spending inside the range (30,000), while 누계 adds the earlier
                // spending as well (70,000 + 30,000 = 100,000); the parent and the total line
                // repeat the figures of their only child.
                Assert.Equal(new[] { "210000,1200000,30000,100000", "210100,1200000,30000,100000", "999901,1200000,30000,100000" }, rows);
                // The cumulative total is shown with thousands separators.
                Assert.Equal("100,000", C(form, "txtExpenditureHeap").Text);
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        [Fact]
        public void RecordScreenSectionSearchPicksTheFirstMatchingItemForTheRecords()
        {
            Exec("DELETE FROM INOUT1 WHERE YEAR = 2014");
            // Clears the 2014 items and the admin user's 2014 team-code rows before new ones are
            // inserted.
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " WHERE [USER] = 'admin' AND YEAR = 2014");
            foreach (var r in new[] { "200100,Youth", "200200,School" })
            {
                string[] v = r.Split(',');
                Exec("INSERT INTO INOUT1 ([UNIQUE], CODE, IO, YEAR, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, FULLNAME, ORD) VALUES ("
                    + v[0] + ", " + v[0] + ", 2, 2014, 1, 0, " + v[0] + ", 0, 0, 0, N'" + v[1] + "', N'" + v[1] + "', N'', N'', N'', N'" + v[1] + "', " + v[0] + ")");
                // Each item gets a matching USERUSETEAMCODE row for admin with GUBUN set to
                // CASHINDEX.
                Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " ([USER], TEAMCODE, YEAR, GUBUN) VALUES ('admin', '" + v[0] + "', 2014, " + Constants.Cash.CASHINDEX + ")");
            }
            Exec("DELETE FROM BUSEO_SECTIONI_DEF WHERE NAME = N'학생부2014'");
            // The department kind that the records are filed under.
            Exec("INSERT INTO BUSEO_SECTIONI_DEF (NAME, ORD) VALUES (N'학생부2014', 914)");
            Exec("DELETE FROM IODETAIL_BUSEO1 WHERE YEAR = 2014");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = OpenFromMenu(main, "부서별재정기록", "기록");
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = 2014;
                Application.DoEvents();
                var items = (DataGridView)C(form, "grdBuseoInout");
                var kinds = (DataGridView)C(form, "grdDefCategory");

                // 재정항목 검색: "Sch" + Enter 는 School 만 보이고 고른다
                C(form, "txtSectionSearchBox").Text = "Sch";
                // The search runs on the Enter key, so KeyDown is called with Keys.Return after
                // the text is set.
                TestDatabase.Call(form, "txtSectionSearchBox_KeyDown", C(form, "txtSectionSearchBox"), new KeyEventArgs(Keys.Return));
                Application.DoEvents();
                // Only the School row matches "Sch" and stays visible, and its code is copied into
                // txtCode for the records that follow.
                Assert.Equal(new[] { "200200" }, items.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells["CODE"].Value)).ToArray());
                Assert.Equal("200200", C(form, "txtCode").Text);

                // 부서구분을 골라 수입과 지출을 등록
                kinds.CurrentCell = kinds.Rows[RowOf(kinds, "NAME", "학생부2014")].Cells["NAME"];
                foreach (var entry in new[] { Tuple.Create("수입", "30000"), Tuple.Create("지출", "12000") })
                {
                    ((ComboBox)C(form, "comboIOGubun")).Text = entry.Item1;
                    C(form, "txtMoney").Text = entry.Item2;
                    C(form, "txtEtc").Text = "검색등록" + entry.Item1;
                    // Each click records one entry with the item chosen by the search and the kind
                    // chosen above.
                    Click(form, "btnNew_Click");
                }
                // The only messages allowed are ones beginning with the date prompt; the assertion
                // text lists every message on failure.
                Assert.True(closer.Messages.All(m => m.StartsWith("입력을 원하시는 날짜와")), string.Join("\n", closer.Messages));
                // Income is stored with IO 3 and expense with IO 4, both under code 200200 and the
                // chosen kind.
                Assert.Equal("200200,3,30000,학생부2014; 200200,4,12000,학생부2014",
                    Rows(Query("SELECT CODE, IO, CAST(MONEY AS int), BUSEO FROM IODETAIL_BUSEO1 WHERE YEAR = 2014 ORDER BY IO")));
                // MONTH 는 날짜의 월 (yyyyMMdd 의 MM)
                foreach (DataRow r in Query("SELECT IODATE1, [MONTH] FROM IODETAIL_BUSEO1 WHERE YEAR = 2014").Rows)
                    Assert.Equal(Convert.ToInt32(r[0]) / 100 % 100, Convert.ToInt32(r[1]));
                form.Close();
            }
            // Removes the records this test wrote, so the next run starts with no 2014 records.
            Exec("DELETE FROM IODETAIL_BUSEO1 WHERE YEAR = 2014");
        }
    }
}
