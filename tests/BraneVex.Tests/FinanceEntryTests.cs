/*
 * Exercises the 재정 money screens end to end. Item codes are seeded into the table named by
 * Constants.Cash.CASHGUBUNBASIC and entries into Constants.Cash.CASHGUBUN. Each screen is opened
 * through the main window's OpenForm, its controls are filled and its click handlers are called by
 * name, and then the CASHGUBUN rows and the texts the DialogCloser collected are checked. Screens
 * missing from the build are filtered by Built, and the 지출기록 tests return early without that
 * screen. Each test deletes its own i8-marked rows first, so reruns start from the same data.
 */
using System.Collections;

namespace BraneVex.Tests
{
    /// <summary>
    /// 재정: 지출/수입 기록, 기간단위검색, 집계표, 현금출납장, 분개장검색
    /// </summary>
    public class FinanceEntryTests
    {

        /// <summary>
        /// Every 재정 screen name the tests try; BuiltScreens drops those whose form type is absent.
        /// </summary>
        static readonly string[] Screens = { "기간단위검색", "년간월별집계표", "늘사랑지출기록", "도원동지출기록", "동도수입기록", "동도지출기록",
            "목적헌금현금출납장", "반복지출기록", "분개장검색", "월간주별집계표", "월간주별집계표1", "재정수입기록", "주일부별집계표", "지출기록",
            "지출기록1", "지출일괄수정", "현금출납장" };

        /// <summary>
        /// 이 빌드에 들어온 화면 (지출기록 등 다섯은 공통.참조재정코드2 와 함께 들어온다)
        /// </summary>
        public static System.Collections.Generic.IEnumerable<object[]> BuiltScreens()
        {
            // Yields one argument array per built screen, so MemberData makes one test case each.
            // An absent screen produces no case rather than a failure.
            foreach (string name in Screens)
                if (Built(name)) yield return new object[] { name };
        }

        static bool Built(string name)
        {
            // A screen counts as built when its form type, named by the base namespace, 재정. and
            // the screen name, exists in the assembly that holds MDIForm.
            return typeof(MDIForm).Assembly.GetType(Constants.Menu.BaseFormNameSpace + "재정." + name) != null;
        }

        [Theory]
        [MemberData(nameof(BuiltScreens))]
        public void ScreenOpensFromTheMenu(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("재정", formName);
                // Lets the form finish its load work before it is checked.
                Application.DoEvents();
                // 지출일괄수정 warns on opening that it edits saved records in bulk
                closer.Messages.Remove("입력된 데이터를 일괄 수정하는 메뉴 입니다. 주의하셔서 작업하시기 바랍니다!!");
                Assert.NotNull(form);
                Assert.True(form.Visible);
                // The opened form must be the one the main window keeps in _htModalLessFormsNew
                // under its screen name.
                Assert.Same(form, main._htModalLessFormsNew[formName]);
                // After that one warning is removed, no dialog may remain.
                Assert.Equal(new string[0], closer.Messages.ToArray());
            }
        }

        /// <summary>
        /// 지출 세부항목 (IO = 2, 자식 없음) 하나를 이 재정의 올해 코드표에 둔다
        /// </summary>
        static void ExpenseCode(int code, string name)
        {
            // Writes the expense code for both the fiscal year and the calendar year. When the two
            // years are equal, the second write just replaces the first, because each write
            // deletes its row first.
            foreach (string year in new[] { Constants.Cash.CASHTHISYEAR, DateTime.Today.Year.ToString() })
                ExpenseCode(code, name, year, 2);
        }

        static void ExpenseCode(int code, string name, string year, int io)
        {
            // Deleting by code and year first keeps reruns from adding a second row for the same
            // pair.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE = " + code + " AND YEAR = " + year);
            // The code fills UNIQUE, CODE and SEC1, the lower SEC columns are 0, and DEPTH 1 with
            // HASCHILD 0 makes the item a top-level item without children.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, DEPTH, HASCHILD) VALUES ("
                + code + ", " + code + ", " + io + ", " + year + ", " + code + ", 0, 0, 0, N'" + name + "', N'" + name + "', N'" + name + "', 1, 0)");
        }

        /// <summary>
        /// Picks the combo item whose bound row has this CODE; items must be DataRowView, or the
        /// cast throws. Setting SelectedIndex raises the combo's selection events as a user pick
        /// would, and the tests check the effect through txtCode.
        /// </summary>
        static void SelectCode(DimodeComboBox combo, int code)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (((DataRowView)combo.Items[i]).Row["CODE"].ToString() == code.ToString())
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
            // Reached only when no item matched. The message gives the item count, fiscal year and
            // table, so an empty list can be told apart from a missing code.
            throw new InvalidOperationException("code " + code + " not in the list of " + combo.Items.Count + " (year " + Constants.Cash.CASHTHISYEAR + ", " + Constants.Cash.CASHGUBUNBASIC + ")");
        }

        [Fact]
        public void ExpenseEntryIsSavedListedModifiedAndDeleted()
        {
            // Returns early, and so passes, when the screen is not in the build.
            if (!Built("지출기록")) return; // comes in with 공통.참조재정코드2
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                ExpenseCode(500881, "i8식비");
                Form form = main.OpenForm("재정", "지출기록");
                // Old i8- rows are removed after the form opens; the saves below are then the only
                // i8- rows the query sees.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8-%'");
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                Assert.Equal(new string[0], closer.Messages.ToArray());
                var money = Field<DimodeTextBox>(form, "txtMoney");
                var etc = Field<DimodeTextBox>(form, "txtEtc");
                foreach (var entry in new[] { new { M = "30,000", E = "i8-점심" }, new { M = "12,500", E = "i8-간식" } })
                {
                    // The code is chosen before every save, and the txtCode check confirms that
                    // the selection reached the form.
                    SelectCode(combo, 500881);
                    Assert.Equal("500881", Field<DimodeTextBox>(form, "txtCode").Text);
                    money.Text = entry.M;
                    etc.Text = entry.E;
                    // Amounts are typed with separators, and 12,500 is expected back as 12500.
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                }
                Assert.Equal(new string[0], closer.Messages.ToArray());

                // Sorted by ETC, i8-간식 comes before i8-점심, so row 0 is the 12,500 entry.
                DataTable saved = Query("SELECT MONEY, ETC, CODE, IO FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8-%' ORDER BY ETC");
                Assert.Equal(2, saved.Rows.Count);
                Assert.Equal("i8-간식", saved.Rows[0]["ETC"].ToString());
                Assert.Equal(12500m, Convert.ToDecimal(saved.Rows[0]["MONEY"]));
                Assert.Equal("500881", saved.Rows[1]["CODE"].ToString());

                // The range search fills detail1DataGridView. Row order there is not relied on, so
                // rows are found by remark.
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                int row = -1;
                for (int i = 0; i < grid.Rows.Count; i++) if (Convert.ToString(grid.Rows[i].Cells["ETC"].Value) == "i8-점심") row = i;
                Assert.True(row >= 0);

                // Making the 점심 row current chooses the record to modify; the fields are then
                // filled again before btnModify_Click.
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                SelectCode(combo, 500881);
                money.Text = "31,000";
                etc.Text = "i8-점심수정";
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Equal(31000m, Convert.ToDecimal(Query("SELECT MONEY FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8-점심수정'").Rows[0]["MONEY"]));

                for (int i = 0; i < grid.Rows.Count; i++) if (Convert.ToString(grid.Rows[i].Cells["ETC"].Value) == "i8-간식") row = i;
                // The old selection is cleared so that only the 간식 row is both current and
                // selected when the delete runs. The grid is not searched again, so it still lists
                // 간식.
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                grid.Rows[row].Selected = true;
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                // Only the modified lunch entry remains.
                Assert.Equal(new[] { "i8-점심수정" }, RowsEtc(Query("SELECT ETC FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8-%'")));
            }
        }

        /// <summary>
        /// Returns the ETC value of every row, in table order.
        /// </summary>
        static string[] RowsEtc(DataTable t)
        {
            var list = new System.Collections.Generic.List<string>();
            foreach (DataRow r in t.Rows) list.Add(r["ETC"].ToString());
            return list.ToArray();
        }

        /// <summary>
        /// Index of the first grid row whose ETC equals the text, or -1 when none does.
        /// </summary>
        static int RowOf(DataGridView grid, string etc)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                if (Convert.ToString(grid.Rows[i].Cells["ETC"].Value) == etc) return i;
            return -1;
        }

        [Fact]
        public void IncomeEntryIsSavedListedModifiedAndDeleted()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // Same setup as the expense codes but with IO 1, so code 882 is written as an
                // income item.
                foreach (string year in new[] { Constants.Cash.CASHTHISYEAR, DateTime.Today.Year.ToString() })
                    ExpenseCode(882, "i8감사헌금", year, 1);
                Form form = main.OpenForm("재정", "재정수입기록");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8수입-%'");
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                var money = Field<DimodeTextBox>(form, "txtMoney");
                var etc = Field<DimodeTextBox>(form, "txtEtc");
                foreach (var entry in new[] { new { M = "50,000", E = "i8수입-1" }, new { M = "70,000", E = "i8수입-2" } })
                {
                    SelectCode(combo, 882);
                    Assert.Equal("882", Field<DimodeTextBox>(form, "txtCode").Text);
                    money.Text = entry.M;
                    etc.Text = entry.E;
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                }
                Assert.Equal(new string[0], closer.Messages.ToArray());
                DataTable saved = Query("SELECT MONEY, IO, CODE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8수입-%' ORDER BY ETC");
                Assert.Equal(2, saved.Rows.Count);
                Assert.Equal(70000m, Convert.ToDecimal(saved.Rows[1]["MONEY"]));
                Assert.Equal("1", saved.Rows[1]["IO"].ToString());

                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                int row = RowOf(grid, "i8수입-1");
                Assert.True(row >= 0);
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                SelectCode(combo, 882);
                money.Text = "55,000";
                etc.Text = "i8수입-1수정";
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Equal(55000m, Convert.ToDecimal(Query("SELECT MONEY FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8수입-1수정'").Rows[0]["MONEY"]));

                row = RowOf(grid, "i8수입-2");
                // Unlike the expense test, only CurrentCell is set before deleting. The message
                // checked afterwards reports one record processed.
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "i8수입-1수정" }, RowsEtc(Query("SELECT ETC FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8수입-%'")));
                Assert.Contains("1건을 처리하였습니다.", closer.Messages);
            }
        }

        /// <summary>
        /// 키보드로 친 키들: Mono 의 SendKeys 는 창 관리자가 알리는 활성 창으로 보내는데 Xvfb 에는 그것이 없어,
        /// 같은 키 사건들을 control 의 창 큐에 넣는다 (X 의 키처럼 포커스 받은 control 에 간다)
        /// </summary>
        static void TypeKeys(Control control, string keys)
        {
            // Parse turns the SendKeys text into key events held in SendKeys' private static keys
            // queue, which is read next.
            typeof(SendKeys).GetMethod("Parse", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { keys });
            var queue = (System.Collections.Queue)typeof(SendKeys).GetField("keys", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // SendInput posts the queued events to this control's window handle. If the internal
            // members are not found, GetMethod returns null and the Invoke call throws.
            typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SendInput", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { control.Handle, queue });
            // Clearing leaves the static queue empty for the next call, and DoEvents lets the
            // posted keys be handled before the caller goes on.
            queue.Clear();
            Application.DoEvents();
        }

        [Fact]
        public void IncomeItemPickedByPartOfItsNameAndEnterIsRecorded()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // The 2047 rows supply the two names that the typed parts match. Old 2047 entries
                // are deleted, so the query below sees only these saves.
                CodeRow(2047, 100100, "Sunday", 1, 2, 0, 100050, 100100);
                CodeRow(2047, 100150, "Tithe", 1, 2, 0, 100050, 100150);
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2047");
                Form form = main.OpenForm("재정", "재정수입기록");
                // The year 2047 from this date is what the saved rows are later found by.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2047-03-03";
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                combo.Focus();
                foreach (string part in new[] { "Sund", "Tith" })
                {
                    // The partial name reaches the focused combo as keyboard input.
                    TypeKeys(combo, part);
                    TypeKeys(combo, "{ENTER}");     // the search list's first row, then 금액
                    Field<DimodeTextBox>(form, "txtMoney").Text = "10,000";
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                }
                Assert.Equal(new string[0], closer.Messages.ToArray());
                DataTable saved = Query("SELECT CODE, IOSECTIONS FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2047 ORDER BY CODE");
                // IOSECTIONS carries the item name, so each save recorded the item that its typed
                // part matched.
                Assert.Equal(new[] { "100100 Sunday", "100150 Tithe" }, saved.Rows.Cast<DataRow>().Select(r => r["CODE"] + " " + r["IOSECTIONS"]).ToArray());
            }
        }

        [Fact]
        public void DepartmentExpenseItemFoundByPartOfItsNameIsRecorded()
        {
            // IS_CASHADMIN is static and shared, so its old value is kept and restored in finally
            // even when an assertion fails.
            bool admin = Constants.Login.IS_CASHADMIN;
            Constants.Login.IS_CASHADMIN = true;     // 관리자는 그 해의 모든 팀을 본다
            try
            {
                using (var main = OpenMain())
                using (var closer = new DialogCloser())
                {
                    // 세부항목 목록은 회계년도, 검색은 날짜의 해로 팀 204700 의 항목을 읽는다
                    foreach (int year in new[] { int.Parse(Constants.Cash.CASHTHISYEAR), DateTime.Today.Year }.Distinct())
                    {
                        // Distinct skips the repeat when the fiscal and calendar years are equal.
                        // Each year gets the item, and TEAMUSECODE ties item 204710 to team 204700
                        // for that year.
                        CodeRow(year, 204710, "Snacks", 2, 2, 0, 204700, 204710);
                        Exec("DELETE FROM TEAMUSECODE WHERE TEAMCODE = '204700' AND YEAR = " + year);
                        Exec("INSERT INTO TEAMUSECODE (CODE, TEAMCODE, TEAMNAME, TIO, YEAR) VALUES (204710, '204700', N'p1청년부', 2, " + year + ")");
                    }
                    Exec("DELETE FROM TEAMDEF WHERE TEAMCODE = '204700'");
                    // The team definition is written for the calendar year only.
                    Exec("INSERT INTO TEAMDEF (TEAMCODE, NAME, TOPTEAMCODE, [USE], YEAR) VALUES ('204700', N'p1청년부', 0, '*', " + DateTime.Today.Year + ")");
                    Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE TEAMCODE = '204700'");
                    Form form = main.OpenForm("부서별재정", "부별지출기록");
                    var team = Field<DimodeComboBox>(form, "cboTeamName");
                    // FindStringExact returns -1 for a missing team, which leaves no team
                    // selected.
                    team.SelectedIndex = team.FindStringExact("p1청년부");
                    var combo = Field<DimodeComboBox>(form, "comboInputCode");
                    combo.Focus();
                    TypeKeys(combo, "nack");    // 이름의 가운데: 검색 목록만 찾는다
                    TypeKeys(combo, "{ENTER}");
                    Field<Control>(form, "txtMoney").Text = "7,000";
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                    Assert.Equal(new string[0], closer.Messages.ToArray());
                    // Exactly one row is expected for the team, carrying the item matched from the
                    // middle of its name.
                    Assert.Equal("204710 Snacks", string.Join(";", Query("SELECT CODE, IOSECTIONS FROM " + Constants.Cash.CASHGUBUN + " WHERE TEAMCODE = '204700'").Rows.Cast<DataRow>().Select(r => r["CODE"] + " " + r["IOSECTIONS"])));
                }
            }
            finally
            {
                Constants.Login.IS_CASHADMIN = admin;
            }
        }

        [Fact]
        public void IncomeEntryWithoutDetailItemIsRefused()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("재정", "재정수입기록");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8수입-없음'");
                // With txtCode empty, the save is refused before anything is written.
                Field<DimodeTextBox>(form, "txtCode").Text = "";
                Field<DimodeTextBox>(form, "txtMoney").Text = "10,000";
                Field<DimodeTextBox>(form, "txtEtc").Text = "i8수입-없음";
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());
                Assert.Equal(0, Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8수입-없음'").Rows.Count);
            }
        }

        /// <summary>
        /// Inserts an expense (IO 2) under item 500881. YEAR is the first four characters of the
        /// yyyymmdd date and MONTH the first six, so 20310105 gives 2031 and 203101, and WEEKS
        /// starts at 1.
        /// </summary>
        static void Expense(string etc, int money, string date)
        {
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS) VALUES (2, "
                + date.Substring(0, 4) + ", " + date.Substring(0, 6) + ", " + date + ", 500881, 500881, 0, 0, 0, " + money + ", N'" + etc + "', N'i8비품', N'i8비품', N'1')");
        }

        [Fact]
        public void BulkEditChangesTheRemarkAndWeekOfTheSelectedExpenses()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8일괄-%'");
                Expense("i8일괄-a", 1000, "20310105");
                Expense("i8일괄-b", 2000, "20310106");
                Expense("i8일괄-c", 3000, "20310107");
                Form form = main.OpenForm("재정", "지출일괄수정");
                // as 지출기록 (btnAllSave) hands over the selected rows
                ((Forms.재정.지출일괄수정)form)._printTable = Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC IN (N'i8일괄-a', N'i8일괄-b')");
                // _printTable is set directly to the U keys of entries a and b, and entry c is
                // left out.
                Field<DimodeTextBox>(form, "txtEtc").Text = "i8일괄-수정";
                Field<DimodeComboBox>(form, "comboWeeks").Text = "3";
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Contains("다시 검색하셔서 확인해 보세요.", closer.Messages);

                // Sorted by MONEY, the rows are a (1000), b (2000) and c (3000). The first two
                // carry the new remark and week 3, while c keeps its remark and week 1.
                DataTable rows = Query("SELECT ETC, WEEKS, MONEY FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8일괄-%' ORDER BY MONEY");
                Assert.Equal(new[] { "i8일괄-수정", "i8일괄-수정", "i8일괄-c" }, RowsEtc(rows));
                Assert.Equal("3", rows.Rows[0]["WEEKS"].ToString());
                Assert.Equal("1", rows.Rows[2]["WEEKS"].ToString());
            }
        }

        [Fact]
        public void BulkEditRefusesChangingDateAndCashYearTogether()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8일괄2-%'");
                Expense("i8일괄2-a", 1000, "20310108");
                Form form = main.OpenForm("재정", "지출일괄수정");
                ((Forms.재정.지출일괄수정)form)._printTable = Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8일괄2-a'");
                Field<CheckBox>(form, "chkDate").Checked = true;
                Field<CheckBox>(form, "chkCashYear").Checked = true;
                Field<DimodeTextBox>(form, "txtEtc").Text = "i8일괄2-바뀜";
                // Earlier dialogs, such as the opening warning, are cleared so that only the
                // refusal is compared.
                closer.Messages.Clear();
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "회계년도와 날짜를 동시에 수정할 수는 없습니다." }, closer.Messages.ToArray());
                // The refusal leaves the remark unchanged.
                Assert.Equal(new[] { "i8일괄2-a" }, RowsEtc(Query("SELECT ETC FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8일괄2-%'")));
            }
        }

        static void Entry(int io, int code, string etc, int money, string date)
        {
            // Like Expense, but the direction and item code are given; every row is named i8항목 in
            // IOSECTION and IOSECTIONS.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS) VALUES ("
                + io + ", " + date.Substring(0, 4) + ", " + date.Substring(0, 6) + ", " + date + ", " + code + ", " + code + ", 0, 0, 0, " + money + ", N'" + etc + "', N'i8항목', N'i8항목', N'1')");
        }

        /// <summary>
        /// 2039년 4월: 수입 100883 (100,000 + 20,000), 지출 200884 (30,000), 3월에 수입 5,000 — 항목표에 그 해의 합계/이월 행까지
        /// </summary>
        static void PeriodData()
        {
            ExpenseCode(100883, "i8기간수입", "2039", 1);
            ExpenseCode(200884, "i8기간지출", "2039", 2);
            // The 2039 code table gets summary codes 999901 to 999903 for both directions, named
            // with 합계, 전월이월금 and 차기이월금 in that order.
            string[] totals = { "합계", "전월이월금", "차기이월금" };
            for (int i = 1; i <= 3; i++)
            {
                ExpenseCode(999900 + i, "수입" + totals[i - 1], "2039", 1);
                ExpenseCode(999900 + i, "지출" + totals[i - 1], "2039", 2);
            }
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8기간-%'");
            Entry(1, 100883, "i8기간-1", 100000, "20390403");
            Entry(1, 100883, "i8기간-2", 20000, "20390417");
            Entry(2, 200884, "i8기간-3", 30000, "20390410");
            // The March entry lies before the April searches, so it shows only as the carried-over
            // amount.
            Entry(1, 100883, "i8기간-4", 5000, "20390310");
        }

        static string GridTexts(Control root)
        {
            // Walks the control tree depth first and appends each cell's displayed text followed
            // by a |, so tests can look for a label followed by its amount.
            var sb = new System.Text.StringBuilder();
            foreach (Control c in root.Controls)
            {
                var g = c as DataGridView;
                if (g != null)
                    foreach (DataGridViewRow r in g.Rows)
                        foreach (DataGridViewCell cell in r.Cells) sb.Append(Convert.ToString(cell.FormattedValue)).Append('|');
                // Recurses into every child, so grids placed inside panels or tabs are reached
                // too.
                sb.Append(GridTexts(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Opens a screen, sets the start and end dates and runs the range search, then returns the
        /// form for the caller to read.
        /// </summary>
        static Form Searched(MDIForm main, string name, string start, string end)
        {
            Form form = main.OpenForm("재정", name);
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = start;
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = end;
            TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
            return form;
        }

        [Fact]
        public void CashBookListsThePeriodWithRunningBalanceFromTheCarryOver()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                PeriodData();
                Form form = Searched(main, "현금출납장", "2039-04-01", "2039-04-30");
                Assert.Equal(new string[0], closer.Messages.ToArray());
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                var lines = new System.Collections.Generic.List<string>();
                // Each line reads remark receipts/expenditure=balance, and empty cells show as
                // nothing. Starting from 5,000: +100,000 on the 3rd gives 105,000, −30,000 on the
                // 10th gives 75,000, and +20,000 on the 17th gives 95,000.
                foreach (DataGridViewRow r in grid.Rows)
                    lines.Add(r.Cells["ETC"].Value + " " + r.Cells["RECEIPTS"].FormattedValue + "/" + r.Cells["EXPENDITURE"].FormattedValue + "=" + r.Cells["BALANCE"].FormattedValue);
                // 3월의 수입 5,000 이 이월금이 되고 날짜순으로 잔고가 이어진다
                Assert.Equal(new[] { "i8기간-1 100,000/=105,000", "i8기간-3 /30,000=75,000", "i8기간-2 20,000/=95,000" }, lines.ToArray());
            }
        }

        [Fact]
        public void MonthlyWeekSummarySumsTheMonthsIncomeByItem()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                PeriodData();
                Form form = Searched(main, "월간주별집계표", "2039-04-01", "2039-04-30");
                Assert.Equal(new string[0], closer.Messages.ToArray());
                string texts = GridTexts(form);
                // i8항목 sums April's income of 100,000 + 20,000 = 120,000, leaving out March's
                // 5,000, and the 합계 row shows the same total.
                Assert.Contains("i8항목|120,000|", texts);
                Assert.Contains("합계|120,000|", texts);
            }
        }

        [Fact]
        public void MonthlyWeekSummary1SearchesWithTheKoreanDateFormat()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                PeriodData();
                // Checks only that searching the period raises no dialog.
                Searched(main, "월간주별집계표1", "2039-04-01", "2039-04-30");
                Assert.Equal(new string[0], closer.Messages.ToArray());
            }
        }

        [Fact]
        public void ExpenseEntryWithoutDetailItemOrSelectedRowIsRefused()
        {
            if (!Built("지출기록")) return; // comes in with 공통.참조재정코드2
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("재정", "지출기록");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8-없음'");
                Field<DimodeTextBox>(form, "txtMoney").Text = "9,000";
                Field<DimodeTextBox>(form, "txtEtc").Text = "i8-없음";
                // Three refusals in a row: the save has no item chosen, and with CurrentCell
                // cleared neither modify nor delete has a row to act on.
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Field<DataGridView>(form, "detail1DataGridView").CurrentCell = null;
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "세부항목을 설정하십시오.", "수정할 내용을 선택해주세요.", "삭제할 내용을 선택해주세요" }, closer.Messages.ToArray());
                // None of the three wrote a record.
                Assert.Equal(0, Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8-없음'").Rows.Count);
            }
        }

        [Fact]
        public void ExpenseEntry1SavesTwoEntries()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                ExpenseCode(500885, "i8교통비");
                Form form = main.OpenForm("재정", "지출기록1");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8지출1-%'");
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                foreach (var entry in new[] { new { M = "4,000", E = "i8지출1-버스" }, new { M = "6,000", E = "i8지출1-택시" } })
                {
                    SelectCode(combo, 500885);
                    Field<DimodeTextBox>(form, "txtMoney").Text = entry.M;
                    Field<DimodeTextBox>(form, "txtEtc").Text = entry.E;
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                }
                Assert.Equal(new string[0], closer.Messages.ToArray());
                DataTable saved = Query("SELECT MONEY, CODE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i8지출1-%' ORDER BY MONEY");
                Assert.Equal(2, saved.Rows.Count);
                // The amounts 4,000 and 6,000 add up to 10,000. Sorted by MONEY, row 1 is the
                // 6,000 taxi entry, which is checked for its item code.
                Assert.Equal(10000m, Convert.ToDecimal(saved.Rows[0]["MONEY"]) + Convert.ToDecimal(saved.Rows[1]["MONEY"]));
                Assert.Equal("500885", saved.Rows[1]["CODE"].ToString());
            }
        }
    }
}
