/*
 * Drives the setup screens end to end against one shared test database. Each test first deletes
 * and then seeds rows under its own marker codes and names, opens a screen through the main MDI
 * window, sets controls, and invokes the screen's private handlers by name through TestDatabase.
 * It then checks both the database and the controls. Every message the screens raise is recorded
 * in a DialogCloser, so most tests finish by comparing the exact list of message texts, which also
 * pins the order in which the handlers validate input. Marker rows are deleted again, and changed
 * settings (DEFNAME, RDNAMEDEF, registry values and the cached Constants reloaded from them) are
 * restored, in finally blocks, because later tests read the same tables and caches.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 설치 화면들: 메뉴에서 열기, 설치암호, 은행코드정의, 설치암호변경, 명칭정의, 재정마감설정, 회계년도별기간등록, 항목설정, 디비관리 ...
    /// (자료: 2094년, 94xxxx 코드, "설정" 이름; 2164년, 964xxx 코드, "육설" 이름)
    /// </summary>
    public class SetupScreenTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so this constructor connects
        /// the database again before each one, including the tests that build forms directly
        /// instead of going through the main window.
        /// </summary>
        public SetupScreenTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>
        /// Shorthand used by most tests here: always loads a fresh main window and shows the named
        /// screen from the 설치 namespace. The caller receives main through the out parameter and
        /// owns it; each test closes main itself, usually in its finally block.
        /// </summary>
        static Form Open(out MDIForm main, string form)
        {
            main = LoadMain();
            return Show(main, "설치", form);
        }


        /// <summary>종합작정코드설정: 저장한 세 코드를 다시 읽는다</summary>
        [Fact]
        public void TotalPledgeCodesAreSavedAndReadBack()
        {
            // The DialogCloser and the InstallPassword scope are both disposed after the finally
            // block below runs, so the restore work also happens while messages are still being
            // recorded.
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                // The main window is loaded before the codes are inserted, and
                // Constants.Cash.CASHTHISYEAR is read afterwards, so the seeded codes carry the
                // cash year the screen will use.
                var main = LoadMain();
                string year = Constants.Cash.CASHTHISYEAR, table = Constants.Cash.CASHGUBUNPLANTOTALCODE;
                // The three stored plan codes are captured before anything changes so the finally
                // block can write back exactly these values, whatever their type or nullness,
                // through SQL parameters.
                DataRow old = Query("SELECT PLANTOTALCODE1, PLANTOTALCODE2, PLANTOTALCODE3 FROM " + table).Rows[0];
                // Deleting the marker codes first makes a rerun after a failed test start clean.
                // The two inserts then add leaf codes (DEPTH 1, HASCHILD 0, IO 1) for the current
                // cash year.
                DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964301, 964302)");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (964301, 1, " + year + ", 1, 0, '육설 작정가')");
                DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (964302, 1, " + year + ", 1, 0, '육설 작정나')");
                // The screen is opened only after the inserts, so its code combos can list 964301
                // and 964302 among the items that the loops below search.
                Form f = main.OpenForm("설치", "종합작정코드설정");
                main.Show();
                Application.DoEvents();
                try
                {
                    var one = (ComboBox)TestDatabase.Get(f, "comboPLANCODE1");
                    var three = (ComboBox)TestDatabase.Get(f, "comboPLANCODE3");
                    // Clearing first leaves every combo with no chosen code, so any selection
                    // found afterwards comes from the loops below and not from codes saved
                    // earlier.
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    // Each item is a DataRowView, and the loop selects the one whose CODE matches.
                    // The combos are filled in reverse: 964302 goes in slot 1 and 964301 in slot
                    // 3, while slot 2 stays empty.
                    for (int i = 0; i < one.Items.Count; i++)
                        if ("964302".Equals(((DataRowView)one.Items[i]).Row["CODE"].ToString())) one.SelectedIndex = i;
                    for (int i = 0; i < three.Items.Count; i++)
                        if ("964301".Equals(((DataRowView)three.Items[i]).Row["CODE"].ToString())) three.SelectedIndex = i;
                    // The positions are kept so the read-back step below can compare indices
                    // directly, without reading codes out of the combo items again.
                    int index1 = one.SelectedIndex, index3 = three.SelectedIndex;
                    // Fails early if either marker code was not listed, for example because the
                    // inserts used a year other than the one the screen loads.
                    Assert.True(index1 >= 0 && index3 >= 0);
                    TestDatabase.Call(f, "btnSave_Click", TestDatabase.Get(f, "btnSave"), EventArgs.Empty);
                    DataRow row = Query("SELECT PLANTOTALCODE1, PLANTOTALCODE2, PLANTOTALCODE3 FROM " + table).Rows[0];
                    // Worked trace: with 964302 in slot 1, nothing in slot 2 and 964301 in slot 3,
                    // the table row holds 964302, 0, 964301, so an empty slot is stored as 0
                    // rather than null. Comparing ToString values keeps the check independent of
                    // the column types.
                    Assert.Equal(new object[] { "964302", "0", "964301" }, new object[] { row[0].ToString(), row[1].ToString(), row[2].ToString() });
                    // Saving also updates the in-memory PLANTOTALCODE values. This is why the
                    // finally block calls SetPlanGroupCodeInfo after restoring the table, so the
                    // cache is not left pointing at codes that are about to be deleted.
                    Assert.Equal("964302", Constants.PLANTOTALCODE.PLANTOTALCODE1);

                    // 읽기: 지운 화면에 저장된 코드가 다시 골라진다
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    // Read runs on a cleared screen. It must select the same two positions again,
                    // and the slot saved as 0 must come back unselected (-1) instead of matching
                    // some code-0 item.
                    TestDatabase.Call(f, "btnRead_Click", f, EventArgs.Empty);
                    Assert.Equal(index1, one.SelectedIndex);
                    Assert.Equal(-1, ((ComboBox)TestDatabase.Get(f, "comboPLANCODE2")).SelectedIndex);
                    Assert.Equal(index3, three.SelectedIndex);
                    // Exactly one message for the whole test: the save reports completion, while
                    // clear and read show nothing.
                    Assert.Equal(new[] { "자료 처리가 완료되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    // Writes the captured values back as parameters, so nulls and original types
                    // round-trip. The same four trailing arguments are passed by every
                    // parameterised Execute in this class.
                    DataAccess.Execute("UPDATE " + table + " SET PLANTOTALCODE1 = @A, PLANTOTALCODE2 = @B, PLANTOTALCODE3 = @C",
                        new[] { new System.Data.SqlClient.SqlParameter("@A", old[0]), new System.Data.SqlClient.SqlParameter("@B", old[1]), new System.Data.SqlClient.SqlParameter("@C", old[2]) },
                        "test", "test", "-1", "");
                    Constants.PLANTOTALCODE.SetPlanGroupCodeInfo();
                    // The marker codes are removed only after the plan codes have been restored
                    // and the cache reloaded, so no saved setting refers to them once the test
                    // ends.
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964301, 964302)");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Changes both closing months on the basic-settings screen. It checks the two help labels,
        /// the stored months and input methods, the two history rows, and the two messages, the
        /// second of which comes from the restart attempt.
        /// </summary>
        [Fact]
        public void ClosingMonthsAreSavedWithTheirInputMethodAndTheProgramIsRestarted()
        {
            // xunit 의 AppDomain 에는 진입 어셈블리가 없어 Application.Restart 는 새 프로세스를 띄우지 않고 NotSupportedException 을 던진다
            Assert.Null(System.Reflection.Assembly.GetEntryAssembly());
            // Captures the closing days, the input methods and the span flag for Restore. The flag
            // is then forced to N so that the 기본설정 screen hosts the per-book user control
            // uC기본설정11; with Y it hosts uC기본설정31 instead, as a later test shows.
            DataRow old = Query("SELECT CASHDAY1, CASHDAY2, INPUTMETHOD1, INPUTMETHOD2, CASHYEARSPANUSEYN FROM DEFNAME").Rows[0];
            // Counts the existing start and end history rows first, so the assertion can expect
            // exactly two more without depending on earlier runs.
            int history = Query("SELECT U FROM WRITEHISTORY_CASH WHERE CONTENT IN ('결산월변경시작', '결산월변경완료')").Rows.Count;
            DataAccess.Execute("UPDATE DEFNAME SET CASHYEARSPANUSEYN = 'N'");
            // FillDefname reloads the cached settings from DEFNAME; without it the screen would
            // still see the old span flag when it opens.
            Constants.LanroTec.FillDefname();
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "기본설정");
                try
                {
                    // The controls belong to the user control, not to the form, so they are looked
                    // up on uc.
                    var uc = (Control)TestDatabase.Get(f, "uC기본설정11");
                    var day1 = (ComboBox)TestDatabase.Get(uc, "cboCashDay1");
                    var day2 = (ComboBox)TestDatabase.Get(uc, "cboCashDay2");
                    // Index 8 is the ninth month in the list and index 2 the third. The help
                    // labels below name the item one past each choice as the start of the span:
                    // item 9 for book 1 and item 3 for book 2.
                    day1.SelectedIndex = 8; day2.SelectedIndex = 2;
                    // 보조메세지: 9번째 달 결산은 전년도 다음 달부터
                    Assert.Equal("전년도 " + day1.Items[9] + "에서 해당년도 " + day1.Text + "까지", ((Control)TestDatabase.Get(uc, "lblHelp1")).Text);
                    Assert.Equal("해당년도 " + day2.Items[3] + "에서 차기년도 " + day2.Text + "까지", ((Control)TestDatabase.Get(uc, "lblHelp2")).Text);
                    // The user control's own 확인 button is passed as the sender to its click
                    // handler.
                    TestDatabase.Call(uc, "확인_Click", TestDatabase.Get(uc, "확인"), EventArgs.Empty);
                    DataRow row = Query("SELECT CASHDAY1, CASHDAY2, INPUTMETHOD1, INPUTMETHOD2 FROM DEFNAME").Rows[0];
                    // Book 1's span runs from the previous year into the current one, matching its
                    // label, and is stored as PRE. Book 2's span runs from the current year into
                    // the next, and is stored as THIS.
                    Assert.Equal(new object[] { day1.Text, day2.Text, "PRE", "THIS" }, row.ItemArray);
                    Assert.Equal(history + 2, Query("SELECT U FROM WRITEHISTORY_CASH WHERE CONTENT IN ('결산월변경시작', '결산월변경완료')").Rows.Count);
                    Assert.True(closer.Messages.Count == 2, string.Join(" | ", closer.Messages));
                    Assert.Equal("결산월을 변경하신 경우에는 다시 로그인하셔서 업무를 진행해 주셔야 합니다.", closer.Messages[0]);
                    // The second message comes from the failed Application.Restart under the test
                    // host. Matching only "Restart" keeps the test independent of the exact
                    // exception wording.
                    Assert.Contains("Restart", closer.Messages[1]);
                }
                finally
                {
                    // Restore writes back the captured DEFNAME row. FillDefname then reloads the
                    // cache, so later tests see the original closing months and span flag.
                    Restore("DEFNAME", old);
                    Constants.LanroTec.FillDefname();
                    main.Close();
                }
            }
        }

        /// <summary>
        /// With fiscal spans turned on, the basic-settings screen adds two year spans, updates one
        /// through a grid click, and refuses an update that has no year.
        /// </summary>
        [Fact]
        public void FiscalYearSpansOfTheBasicSettingsAreModifiedOnlyWithAYear()
        {
            DataRow old = Query("SELECT CASHYEARSPANUSEYN FROM DEFNAME").Rows[0];
            // Clears the marker years first and switches the span flag on, so the screen shows
            // uC기본설정31. Only CASHYEARSPANUSEYN is captured, because nothing else in DEFNAME is
            // changed.
            DataAccess.Execute("DELETE FROM CASHYEARSPAN WHERE [YEAR] IN (2164, 2165)");
            DataAccess.Execute("UPDATE DEFNAME SET CASHYEARSPANUSEYN = 'Y'");
            Constants.LanroTec.FillDefname();
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "기본설정");
                try
                {
                    var uc = (Control)TestDatabase.Get(f, "uC기본설정31");
                    var years = (ComboBox)TestDatabase.Get(uc, "cboYears");
                    var month = (ComboBox)TestDatabase.Get(uc, "cboYCashDay");
                    var grid = (DataGridView)TestDatabase.Get(uc, "dvZundoDef");
                    var add = TestDatabase.Get(uc, "btnAdd");
                    var update = TestDatabase.Get(uc, "btnUpdate");
                    // Index 11 is the twelfth closing month, which the grid click below reads back
                    // as 12월. A December close makes each span equal to its calendar year.
                    years.Text = "2164"; month.SelectedIndex = 11;
                    TestDatabase.Call(uc, "btnAdd_Click", add, EventArgs.Empty);
                    years.Text = "2165"; month.SelectedIndex = 11;
                    TestDatabase.Call(uc, "btnAdd_Click", add, EventArgs.Empty);

                    // 2165 줄을 누르면 칸이 채워진다; 결산월을 2월로 바꾸어 수정
                    int r = RowOf(grid, "YEAR", "2165");
                    grid.CurrentCell = grid.Rows[r].Cells["YEAR"];
                    // The click handler receives the column of the current cell and the row index
                    // found by RowOf, matching what a real click on that YEAR cell would pass.
                    TestDatabase.Call(uc, "dvZundoDef_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, r));
                    Assert.Equal("2165", years.Text);
                    Assert.Equal("12월", month.Text);
                    // Index 1 chooses 2월. After the update, the later year's span runs from March
                    // 1 of that year to the last day of February of the next year, with input
                    // method THIS because the span starts inside its own year.
                    month.SelectedIndex = 1;
                    TestDatabase.Call(uc, "btnUpdate_Click", update, EventArgs.Empty);
                    DataRow row = Query("SELECT YEARDAYFROM, YEARDAYTO, YCASHDAY, YINPUTMETHOD FROM CASHYEARSPAN WHERE [YEAR] = 2165").Rows[0];
                    Assert.Equal(new object[] { "2165-03-01", "2166-02-28", "2월", "THIS" }, row.ItemArray);
                    // The earlier year's span keeps its December end, so updating one year does
                    // not move the end of the year before it.
                    Assert.Equal("2164-12-31", Query("SELECT YEARDAYTO FROM CASHYEARSPAN WHERE [YEAR] = 2164").Rows[0][0]);

                    // 년도 없이는 수정되지 않는다
                    r = RowOf(grid, "YEAR", "2164");
                    grid.CurrentCell = grid.Rows[r].Cells["YEAR"];
                    // Both the selection and the text are blanked so the combo holds no year at
                    // all. The update then only shows the year prompt, and the earlier row keeps
                    // 12월.
                    years.SelectedIndex = -1; years.Text = "";
                    TestDatabase.Call(uc, "btnUpdate_Click", update, EventArgs.Empty);
                    Assert.Equal("12월", Query("SELECT YCASHDAY FROM CASHYEARSPAN WHERE [YEAR] = 2164").Rows[0][0]);
                    // Five messages, in order: one for each add, the confirmation asked before an
                    // update, the update result, and the prompt for the missing year.
                    Assert.Equal(new[] { "등록하였습니다.", "등록하였습니다.", "정말 수정하시겠습니까?", "수정하였습니다.", "년도를 입력해 주세요." }, closer.Messages.ToArray());
                }
                finally
                {
                    Restore("DEFNAME", old);
                    Constants.LanroTec.FillDefname();
                    DataAccess.Execute("DELETE FROM CASHYEARSPAN WHERE [YEAR] IN (2164, 2165)");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Calls two handlers of the 테스트 screen directly and checks how each one formats its result
        /// box, including zero and empty input.
        /// </summary>
        [Fact]
        public void TestScreenTurnsTheBalanceNegativeAndShowsTheRatio()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                Form f = Show(main, "테스트", "테스트");
                try
                {
                    var balance = (Control)TestDatabase.Get(f, "txtBALANCE");
                    // Trace: 1234.5 comes back as -1,234.5%, so the search handler negates the
                    // value, adds thousands separators and appends a percent sign. Zero is left as
                    // plain 0, with no sign and no percent sign.
                    balance.Text = "1234.5";
                    TestDatabase.Call(f, "btnRangeSearch_Click", f, EventArgs.Empty);
                    Assert.Equal("-1,234.5%", balance.Text);
                    balance.Text = "0";
                    TestDatabase.Call(f, "btnRangeSearch_Click", f, EventArgs.Empty);
                    Assert.Equal("0", balance.Text);

                    var before = (Control)TestDatabase.Get(f, "txtIBEFORE");
                    var heap = (Control)TestDatabase.Get(f, "txtIHEAP");
                    var gap = (Control)TestDatabase.Get(f, "txtIGAP");
                    // The handler fills the gap box with heap as a percentage of before: 250 of
                    // 1000 gives 25. The value is shown without decimals or a percent sign.
                    before.Text = "1000"; heap.Text = "250";
                    TestDatabase.Call(f, "dimodeButton1_Click", f, EventArgs.Empty);
                    Assert.Equal("25", gap.Text);
                    heap.Text = "4";     // 0.4 -> "0" -> 빈칸
                    TestDatabase.Call(f, "dimodeButton1_Click", f, EventArgs.Empty);
                    Assert.Equal("", gap.Text);
                    // With before empty, the handler clears the gap box rather than dividing, even
                    // though the box already held 9.
                    gap.Text = "9"; before.Text = "";
                    TestDatabase.Call(f, "dimodeButton1_Click", f, EventArgs.Empty);
                    Assert.Equal("", gap.Text);
                    // None of these inputs, empty before included, raises a message.
                    Assert.Empty(closer.Messages);
                }
                finally
                {
                    main.Close();
                }
            }
        }

        /// <summary>
        /// On the 명칭정의 screen, moves a name down one place and then clears the entry boxes without
        /// touching the stored rows.
        /// </summary>
        [Fact]
        public void NamesAreMovedDownAndTheEntryIsCleared()
        {
            // Two marker names are given adjacent orders 961 and 962, so moving the first one down
            // has exactly one neighbour to swap with.
            DataAccess.Execute("DELETE FROM COUNTMAN WHERE NAME LIKE '육설%'");
            DataAccess.Execute("INSERT INTO COUNTMAN (NAME, ORD) VALUES ('육설 계전자가', 961)");
            DataAccess.Execute("INSERT INTO COUNTMAN (NAME, ORD) VALUES ('육설 계전자나', 962)");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "명칭정의");
                try
                {
                    var cat = (DataGridView)TestDatabase.Get(f, "DvDefCategory");
                    var grid = (DataGridView)TestDatabase.Get(f, "DvDefLv1");
                    var name = (Control)TestDatabase.Get(f, "txtLv1Name");
                    var ord = (Control)TestDatabase.Get(f, "txtLv1Ord");
                    // Making a COUNTMAN category row current loads that category's names into
                    // DvDefLv1. DoEvents lets any queued work from that change finish before rows
                    // are looked up.
                    cat.CurrentCell = cat.Rows[RowOf(cat, "CategoryID", "COUNTMAN")].Cells[1];
                    Application.DoEvents();

                    // 내리기: 961 과 962 가 바뀌고 내린 줄이 골라진 채로 남는다
                    grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "육설 계전자가")].Cells[1];
                    // Trace: 육설 계전자가 goes from 961 to 962 and 육설 계전자나 from 962 to 961, so the move
                    // swaps the two ORD values instead of renumbering the list.
                    TestDatabase.Call(f, "btnLv1OrderDown_Click", f, EventArgs.Empty);
                    Assert.Equal(962, Convert.ToInt32(Query("SELECT ORD FROM COUNTMAN WHERE NAME = '육설 계전자가'").Rows[0][0]));
                    Assert.Equal(961, Convert.ToInt32(Query("SELECT ORD FROM COUNTMAN WHERE NAME = '육설 계전자나'").Rows[0][0]));
                    // The entry box still shows the moved name, which tells that the moved row is
                    // still the selected one.
                    Assert.Equal("육설 계전자가", name.Text);

                    // 지우기: 입력칸만 비운다
                    TestDatabase.Call(f, "btnLv1Clear_Click", f, EventArgs.Empty);
                    Assert.Equal("", name.Text);
                    Assert.Equal("", ord.Text);
                    // Both marker rows still exist, so clearing touches only the entry boxes.
                    Assert.Equal(2, Query("SELECT U FROM COUNTMAN WHERE NAME LIKE '육설%'").Rows.Count);
                    Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM COUNTMAN WHERE NAME LIKE '육설%'");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Registers special finance names by button and by Enter, renames one, refuses a rename to
        /// a name already taken, and deletes one.
        /// </summary>
        [Fact]
        public void SpecialFinanceNamesAreRenamedOnlyToAFreeNameAndDeleted()
        {
            DataAccess.Execute("DELETE FROM CASHPART WHERE NAME LIKE '육설%'");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "특별재정명칭등록");
                try
                {
                    var name = (Control)TestDatabase.Get(f, "txtLv1Name");
                    var grid = (DataGridView)TestDatabase.Get(f, "DvDefLv1");
                    name.Text = "육설 선교재정";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    // 이름칸에서 Enter 도 등록한다
                    name.Text = "육설 건축재정";
                    // Keys.Return is the same key value as Keys.Enter. The KeyDown handler
                    // registers the name just as the button does.
                    TestDatabase.Call(f, "txtLv1Name_KeyDown", name, new KeyEventArgs(Keys.Return));
                    Assert.Equal(2, Query("SELECT U FROM CASHPART WHERE NAME LIKE '육설%'").Rows.Count);
                    // Two rows exist, and the box is empty after each registration.
                    Assert.Equal("", name.Text);

                    // 줄을 고르면 이름이 칸에 오고, 고쳐서 수정한다; 있는 이름으로는 안 된다
                    grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "육설 선교재정")].Cells["NAME"];
                    // Only the current cell is moved, with no click handler called, so the change
                    // of current row alone fills the name box.
                    Assert.Equal("육설 선교재정", name.Text);
                    grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "육설 건축재정")].Cells["NAME"];
                    Assert.Equal("육설 건축재정", name.Text);
                    name.Text = "육설 건축재정2";
                    TestDatabase.Call(f, "btnLv1Modify_Click", TestDatabase.Get(f, "btnLv1Modify"), EventArgs.Empty);
                    grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "육설 건축재정2")].Cells["NAME"];
                    name.Text = "육설 선교재정";
                    // The second rename targets a name already in use. It is refused with the
                    // duplicate message, and both rows keep their names, as the ORD-ordered query
                    // shows.
                    TestDatabase.Call(f, "btnLv1Modify_Click", TestDatabase.Get(f, "btnLv1Modify"), EventArgs.Empty);
                    DataTable rows = Query("SELECT NAME FROM CASHPART WHERE NAME LIKE '육설%' ORDER BY ORD");
                    Assert.Equal(new[] { "육설 선교재정", "육설 건축재정2" }, rows.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());

                    // 삭제
                    grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "육설 선교재정")].Cells["NAME"];
                    // The delete gets the real delete button as sender, and it adds no message to
                    // the recorded list.
                    TestDatabase.Call(f, "btnLv1Delete_Click", TestDatabase.Get(f, "btnLv1Delete"), EventArgs.Empty);
                    rows = Query("SELECT NAME FROM CASHPART WHERE NAME LIKE '육설%'");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("육설 건축재정2", rows.Rows[0][0]);

                    TestDatabase.Call(f, "btnLv1Clear_Click", f, EventArgs.Empty);
                    Assert.Equal("", name.Text);
                    // The only message in the whole test is the duplicate-name refusal.
                    Assert.Equal(new[] { "중복된 이름이 있습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM CASHPART WHERE NAME LIKE '육설%'");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Exercises the 디비컨트롤 copy and empty buttons for one year's codes in the work table
        /// IODETAIL99, with only income or with both income and expense chosen.
        /// </summary>
        [Fact]
        public void DbControlCopiesTheYearsCodesToTheWorkTableAndEmptiesIt()
        {
            DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964401, 964402) AND [YEAR] = 1986");
            // Seeds one income code (IO 1) and one expense code (IO 2) for the test year. SEC1
            // repeats the code and SECTION1 the name, and both are leaf rows at depth 1.
            DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], SEC1, DEPTH, HASCHILD, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, ORD) VALUES (964401, 1, 1986, 964401, 1, 0, '육설 수입', '육설 수입', '', '', '', 1)");
            DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], SEC1, DEPTH, HASCHILD, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, ORD) VALUES (964402, 2, 1986, 964402, 1, 0, '육설 지출', '육설 지출', '', '', '', 2)");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "디비컨트롤");
                try
                {
                    var years = (ComboBox)TestDatabase.Get(f, "comboYears");
                    var input = (CheckBox)TestDatabase.Get(f, "chkInput");
                    var output = (CheckBox)TestDatabase.Get(f, "chkOutput");
                    var copy = TestDatabase.Get(f, "caldalixButton1");
                    var empty = TestDatabase.Get(f, "caldalixButton2");
                    // Confirms that the screen reads its codes from INOUT1, the table the rows
                    // above were seeded into.
                    Assert.Equal("INOUT1", TestDatabase.Get(f, "codeTableName"));
                    // Items of this combo are integers, so selecting by the int value works where
                    // a string would not match.
                    years.SelectedItem = 1986;

                    // 수입도 지출도 고르지 않으면 아무것도 하지 않는다
                    input.Checked = false; output.Checked = false;
                    // With neither box ticked the copy does nothing and raises no message.
                    TestDatabase.Call(f, "caldalixButton1_Click_1", copy, EventArgs.Empty);
                    Assert.Empty(closer.Messages);

                    // The first empty clears whatever IODETAIL99 held before the test. Its count
                    // is unknown, so that first message is skipped in the final check.
                    TestDatabase.Call(f, "caldalixButton2_Click", empty, EventArgs.Empty);
                    input.Checked = true;
                    TestDatabase.Call(f, "caldalixButton1_Click_1", copy, EventArgs.Empty);
                    DataTable rows = Query("SELECT ID, CODE, [MONEY], IO, [YEAR], IOSECTION FROM IODETAIL99 ORDER BY CODE");
                    Assert.True(rows.Rows.Count == 1, string.Join(" | ", closer.Messages));
                    // The copied row has ID and CODE both 964401, MONEY 0, IO 1, the year, and the
                    // income name in IOSECTION. The values are converted first so that column
                    // types do not affect the comparison.
                    Assert.Equal(new object[] { 964401, 964401, 0m, 1, 1986, "육설 수입" },
                        new object[] { Convert.ToInt32(rows.Rows[0][0]), Convert.ToInt32(rows.Rows[0][1]), Convert.ToDecimal(rows.Rows[0][2]), Convert.ToInt32(rows.Rows[0][3]), Convert.ToInt32(rows.Rows[0][4]), rows.Rows[0][5] });

                    // With both boxes ticked, the table is emptied again before the copy, so the
                    // count of 2 is exactly the seeded income and expense rows.
                    output.Checked = true;
                    TestDatabase.Call(f, "caldalixButton2_Click", empty, EventArgs.Empty);
                    TestDatabase.Call(f, "caldalixButton1_Click_1", copy, EventArgs.Empty);
                    Assert.Equal(2, Query("SELECT CODE FROM IODETAIL99 WHERE [YEAR] = 1986").Rows.Count);
                    TestDatabase.Call(f, "caldalixButton2_Click", empty, EventArgs.Empty);
                    // Emptying removes every row, not only the test year's.
                    Assert.Equal(0, Query("SELECT CODE FROM IODETAIL99").Rows.Count);
                    // 처음 비우기 (남은 줄 수는 모름), 복사 1건, 비우기 1건, 복사 2건, 비우기 2건
                    Assert.Equal(new[] { "1건을 처리하였습니다.", "1건을 처리하였습니다.", "2건을 처리하였습니다.", "2건을 처리하였습니다." }, closer.Messages.Skip(1).ToArray());
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM IODETAIL99 WHERE [YEAR] = 1986");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964401, 964402) AND [YEAR] = 1986");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Renames the stored records of a year from the member table P using two different
        /// handlers, and shows that a non-numeric year changes nothing.
        /// </summary>
        [Fact]
        public void DbControlRenamesTheRecordsWithNameAndDistinctionAndPartner()
        {
            DataAccess.Execute("DELETE FROM P WHERE id IN (496401, 496402)");
            DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2164");
            // Both members share household 496400 and have distinction letters B and C and their
            // own partner names. The records start with a placeholder name and an empty partner.
            DataAccess.Execute("INSERT INTO P (id, HID, NAME, NAMEDISTINCT, PARTNER) VALUES (496401, 496400, '육설교인가', 'B', '육설배우자가')");
            DataAccess.Execute("INSERT INTO P (id, HID, NAME, NAMEDISTINCT, PARTNER) VALUES (496402, 496400, '육설교인나', 'C', '육설배우자나')");
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], IOPERSID, IOPERS, PARTNER, CODE) VALUES (2164, 496401, '옛이름', '', 964001)");
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], IOPERSID, IOPERS, PARTNER, CODE) VALUES (2164, 496402, '옛이름', '', 964001)");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "디비컨트롤");
                try
                {
                    var year = (Control)TestDatabase.Get(f, "txtSetIOpersYear");
                    var table = (Control)TestDatabase.Get(f, "txtSetIOpersTableName");
                    table.Text = "IODETAIL1";
                    // 년도가 틀리면 바뀌는 것이 없다
                    year.Text = "육설";
                    // This refused call still records a 완료 message; the three 완료 messages at the
                    // end are for this call and the two that follow.
                    TestDatabase.Call(f, "btnSetIOPers4_Click", f, EventArgs.Empty);
                    Assert.All(Query("SELECT IOPERS FROM IODETAIL1 WHERE [YEAR] = 2164").Rows.Cast<DataRow>(), r => Assert.Equal("옛이름", r[0]));

                    year.Text = "2164";
                    // Trace of btnSetIOPers4: IOPERS becomes NAME followed by NAMEDISTINCT (육설교인가
                    // with B gives 육설교인가B), and PARTNER is copied from P.
                    TestDatabase.Call(f, "btnSetIOPers4_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT IOPERS, PARTNER FROM IODETAIL1 WHERE [YEAR] = 2164 ORDER BY IOPERSID");
                    Assert.Equal(new object[] { "육설교인가B", "육설배우자가" }, rows.Rows[0].ItemArray);
                    Assert.Equal(new object[] { "육설교인나C", "육설배우자나" }, rows.Rows[1].ItemArray);

                    // btnSetIOPers1 uses the year and table already in the boxes and writes the
                    // bare NAME. The partner stays as the previous call left it.
                    TestDatabase.Call(f, "btnSetIOPers1_Click", f, EventArgs.Empty);
                    rows = Query("SELECT IOPERS, PARTNER FROM IODETAIL1 WHERE [YEAR] = 2164 ORDER BY IOPERSID");
                    Assert.Equal(new object[] { "육설교인가", "육설배우자가" }, rows.Rows[0].ItemArray);
                    Assert.Equal("육설교인나", rows.Rows[1][0]);
                    Assert.Equal(new[] { "완료", "완료", "완료" }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM P WHERE id IN (496401, 496402)");
                    DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2164");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Appends one unbound row to an item grid. The name goes into the SECTION column for the
        /// given depth (depth 2 fills SECTION2), and the code and BEFORE amount are stored as
        /// strings, the way typed cells hold them. The save and auto-code handlers check that each
        /// row has exactly one such name filled.
        /// </summary>
        static void AddItem(DataGridView grid, int depth, string name, int code, int before)
        {
            int i = grid.Rows.Add();
            grid.Rows[i].Cells["SECTION" + depth].Value = name;
            grid.Rows[i].Cells["CODE"].Value = code.ToString();
            grid.Rows[i].Cells["BEFORE"].Value = before.ToString();
            grid.RefreshEdit();   // 값을 칸에 바로 넣었다 (사람은 편집기로 친다): 열린 편집기를 칸 값에 맞춘다
        }

        /// <summary>
        /// Gives a main window with a real login. The login form checks the typed credentials
        /// through its own LoginCheck and is disposed by the using before the main window is
        /// created; MDIForm_Load is then run by hand, so the main window is never shown.
        /// </summary>
        static MDIForm LoggedIn()
        {
            using (Form login = new Forms.공통.로그인())
            {
                ((Control)TestDatabase.Get(login, "txtID")).Text = "admin";
                ((Control)TestDatabase.Get(login, "txtPW")).Text = "Brane!2026";
                // LoginCheck returns a bool, so a failed login stops the test here rather than
                // later with a confusing screen error.
                Assert.True((bool)TestDatabase.Call(login, "LoginCheck"));
            }
            var main = new MDIForm();
            TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
            return main;
        }

        /// <summary>
        /// Returns one column of every data row as strings and skips the grid's new-row
        /// placeholder. A null cell comes out as an empty string, because that is what
        /// Convert.ToString gives for null.
        /// </summary>
        static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Income item setup: saves items, inserts and deletes grid rows, backs up the previous
        /// content on a second save, restores from that backup, exports to Excel, copies the items
        /// to the next year and saves them there.
        /// </summary>
        [Fact]
        public void IncomeItemsAreBackedUpOnSaveRestoredCopiedToTheNextYearAndExported()
        {
            // CASHGUBUNBASIC holds the item rows and CASHGUBUNBASICBACKUP the copies made on save.
            // Both tables are cleared for the two test years before and after the test.
            string table = Constants.Cash.CASHGUBUNBASIC, backup = Constants.Cash.CASHGUBUNBASICBACKUP;
            DataAccess.Execute("DELETE FROM " + table + " WHERE [YEAR] IN (1996, 1997)");
            DataAccess.Execute("DELETE FROM " + backup + " WHERE [YEAR] IN (1996, 1997)");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                // The login matters here, because the backup rows store the logged-in USERNAME
                // that the test compares with Constants.Login.USERNAME.
                MDIForm main = LoggedIn();
                Form f = Show(main, "설치", "수입항목설정");
                try
                {
                    var years = (ComboBox)TestDatabase.Get(f, "comboYears");
                    var grid = (DataGridView)TestDatabase.Get(f, "receiptsDataGridView");
                    var save = TestDatabase.Get(f, "btnSave");
                    years.SelectedItem = 1996;
                    // The copy button's caption names the year before the selected one, so
                    // choosing the later test year would change it again.
                    Assert.Equal("1995년도 항목복사", ((Control)TestDatabase.Get(f, "btnCopy")).Text);
                    while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                    // The grid has been emptied down to its new-row placeholder. It now gets a
                    // depth 1 parent 196000 and a depth 2 child 196100, and the BEFORE amounts are
                    // 100 and 60.
                    AddItem(grid, 1, "육설헌금", 196000, 100);
                    AddItem(grid, 2, "육설주일헌금", 196100, 60);
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    // Only codes inside 196000–196999 are read, so other items of that year cannot
                    // affect the comparison.
                    Assert.Equal(new[] { "196000", "196100" }, Query("SELECT CODE FROM " + table + " WHERE [YEAR] = 1996 AND CODE BETWEEN 196000 AND 196999 ORDER BY CODE").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                    // 삽입: 고른 줄 위에 빈 줄, 삭제: 고른 줄을 지운다 (확인 후)
                    int count = grid.Rows.Count;
                    // (Mono: 다시 채운 그리드의 첫 칸 편집기가 빈 글로 시작했었다: 다른 줄로 가도 첫 이름이 남는다)
                    grid.CurrentCell = grid.Rows[1].Cells["CODE"];
                    // With row 1 current, the insert adds one blank row at index 1 and pushes
                    // 196100 down. Deleting it again asks for confirmation, which becomes the
                    // first recorded message.
                    TestDatabase.Call(f, "btnAddRow_Click", f, EventArgs.Empty);
                    Assert.Equal(count + 1, grid.Rows.Count);
                    Assert.Null(grid.Rows[1].Cells["CODE"].Value);
                    grid.CurrentCell = grid.Rows[1].Cells["CODE"];
                    TestDatabase.Call(f, "btnDeleteRow_Click", f, EventArgs.Empty);
                    Assert.Equal(count, grid.Rows.Count);

                    // 두번째 저장은 앞 내용을 백업한다 (사용자 이름, 번호)
                    grid.Rows[RowOf(grid, "CODE", "196100")].Cells["SECTION2"].Value = "육설감사헌금";
                    // The second save backs up the row as it stood before: one backup row for
                    // 196100, holding the old name and the user. Only then is the new name stored.
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.True(Query("SELECT SECTION FROM " + table + " WHERE [YEAR] = 1996 AND CODE = 196100").Rows.Count == 1, string.Join(" | ", closer.Messages));
                    Assert.Equal("육설감사헌금", Query("SELECT SECTION FROM " + table + " WHERE [YEAR] = 1996 AND CODE = 196100").Rows[0][0]);
                    DataTable saved = Query("SELECT USERNAME, BACKUPNO, SECTION FROM " + backup + " WHERE [YEAR] = 1996 AND CODE = 196100");
                    Assert.Equal(1, saved.Rows.Count);   // 첫 저장 때는 백업할 줄이 없었다
                    Assert.Equal("육설주일헌금", saved.Rows[0]["SECTION"]);
                    Assert.Equal(Constants.Login.USERNAME, saved.Rows[0]["USERNAME"]);

                    // 복원: 번호 없이는 안 되고, 백업을 고르면 앞 이름이 화면에 온다 (저장 전)
                    var user = (ComboBox)TestDatabase.Get(f, "comboBackupUser");
                    var byear = (ComboBox)TestDatabase.Get(f, "comboBackupYear");
                    var number = (ComboBox)TestDatabase.Get(f, "comboBackupNumber");
                    // The backup user is chosen by matching item text. Setting the backup year
                    // then fills the number list, which must hold exactly the one backup made
                    // above.
                    for (int i = 0; i < user.Items.Count; i++) if (user.Items[i].ToString() == Constants.Login.USERNAME) user.SelectedIndex = i;
                    byear.SelectedItem = 1996;
                    Assert.True(number.Items.Count == 1, "numbers " + number.Items.Count);
                    number.SelectedIndex = -1;
                    // With no number chosen the insert only asks for one, which is the second
                    // recorded message.
                    TestDatabase.Call(f, "btnInsert_Click", f, EventArgs.Empty);
                    number.SelectedIndex = 0;
                    TestDatabase.Call(f, "btnInsert_Click", f, EventArgs.Empty);
                    // Loading backup 0 puts the old name back into the grid but does not save it,
                    // so the table still holds the newer name.
                    Assert.Equal("육설주일헌금", grid.Rows[RowOf(grid, "CODE", "196100")].Cells["SECTION2"].Value);
                    Assert.Equal("육설감사헌금", Query("SELECT SECTION FROM " + table + " WHERE [YEAR] = 1996 AND CODE = 196100").Rows[0][0]);

                    // 엑셀
                    DateTime before = DateTime.Now.AddSeconds(-1);
                    // The export writes receiptsDataGridView_*.xlsx to the temp folder. Only files
                    // written from one second before the call count, so older exports cannot
                    // satisfy the check.
                    TestDatabase.Call(f, "btnExcel_Click", f, EventArgs.Empty);
                    Assert.NotEmpty(System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "receiptsDataGridView_*.xlsx").Where(x => System.IO.File.GetLastWriteTime(x) >= before));

                    // 1997 년에 1996 년 항목을 복사해서 저장
                    years.SelectedItem = 1997;
                    // The copy asks for confirmation, keeps the newly chosen year selected, and
                    // fills the grid with the earlier year's items, including 196100.
                    TestDatabase.Call(f, "btnCopy_Click", f, EventArgs.Empty);
                    Assert.Equal("1997", years.Text);
                    Assert.Contains("196100", Column(grid, "CODE"));
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal(new[] { "196000", "196100" }, Query("SELECT CODE FROM " + table + " WHERE [YEAR] = 1997 AND CODE BETWEEN 196000 AND 196999 ORDER BY CODE").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                    // Five messages in all: the delete confirmation, the missing-number prompt,
                    // the Excel result, the copy confirmation, and the completion notice from
                    // saving the copied items. The plain saves before the copy add no message.
                    Assert.Equal(5, closer.Messages.Count);
                    Assert.Equal(new[] { "선택하신 내역을 정말로 지우시겠습니까?", "백업 번호를 선택해주세요." }, closer.Messages.Take(2).ToArray());
                    Assert.StartsWith("엑셀 파일을 저장했습니다.", closer.Messages[2]);
                    Assert.Equal("전년도 항목과 예산을 복사하시겠습니까?", closer.Messages[3]);
                    Assert.StartsWith("수입항목 설정이 완료되었습니다!", closer.Messages[4]);   // 복사한 항목을 저장하면 예산을 다시 보라고 알린다
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE [YEAR] IN (1996, 1997)");
                    DataAccess.Execute("DELETE FROM " + backup + " WHERE [YEAR] IN (1996, 1997)");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Auto-numbering of income codes: numbering runs row by row and stops at the first row
        /// whose name count is not exactly one. Nothing is saved.
        /// </summary>
        [Fact]
        public void IncomeCodesAreNumberedAutomaticallyOnlyForRowsWithOneName()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoggedIn();
                Form f = Show(main, "설치", "수입항목설정");
                try
                {
                    var grid = (DataGridView)TestDatabase.Get(f, "receiptsDataGridView");
                    ((ComboBox)TestDatabase.Get(f, "comboYears")).SelectedItem = 1996;
                    while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                    // Four rows with names at depths 1, 2, 2 and 2. The third row also gets a
                    // SECTION3 name, so it carries two names.
                    AddItem(grid, 1, "육설가", 1, 0);
                    AddItem(grid, 2, "육설나", 2, 0);
                    AddItem(grid, 2, "육설다", 3, 0);
                    grid.Rows[2].Cells["SECTION3"].Value = "육설둘째이름";
                    AddItem(grid, 2, "육설라", 4, 0);
                    // The handler asks three confirmations and then numbers the rows in order. The
                    // depth 1 row becomes 100050 and the next depth 2 row 100100. The stop message
                    // names the row with two names by its zero-based index, 2, and the fourth row
                    // keeps code 4 because numbering stopped earlier.
                    TestDatabase.Call(f, "btnAutoCode_Click", f, EventArgs.Empty);
                    // 세번째 줄 (이름 둘) 에서 멈춘다: 앞 줄만 번호를 받는다
                    Assert.Equal(new[] { "100050", "100100", "100200", "4" }, Column(grid, "CODE"));
                    Assert.Equal(new[] { "정말 자동으로 코드 부여하시겠습니까?", "코드를 자동 부여하시면 제대로 검색이 되지 않을 수도 있습니다. 정말 자동으로 코드 부여하시겠습니까?",
                        "마지막으로 한번 더 묻습니다. 정말 자동으로 코드 부여하시겠습니까?", "2 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다." }, closer.Messages.ToArray());
                    // 100050 is not in the table for that year, so auto-numbering changes only the
                    // grid.
                    Assert.Equal(0, Query("SELECT CODE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 1996 AND CODE = 100050").Rows.Count);

                    // 구분란 ORD 메뉴는 표시만 바꾼다
                    var menu = (ToolStripMenuItem)TestDatabase.Get(f, "기본ORDToolStripMenuItem");
                    // The ORD menu flips its own check mark, and the test checks nothing else
                    // about it.
                    bool was = menu.Checked;
                    TestDatabase.Call(f, "기본ORDToolStripMenuItem_Click", f, EventArgs.Empty);
                    Assert.Equal(!was, menu.Checked);
                }
                finally
                {
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Main income code boxes: saving writes the five codes to RDNAMEDEF, and a box that is
        /// empty or holds only spaces is stored as 0.
        /// </summary>
        [Fact]
        public void MainIncomeCodesAreSavedAndEmptyOnesBecomeZero()
        {
            // The five code columns are captured for Restore, and FillLanroTec reloads the cached
            // values afterwards.
            DataRow old = Query("SELECT TENONE, TENONE1, THANKYOU, MISSION, CON FROM RDNAMEDEF").Rows[0];
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoggedIn();
                Form f = Show(main, "설치", "수입항목설정");
                try
                {
                    ((Control)TestDatabase.Get(f, "txtTenOne")).Text = "496001";
                    ((Control)TestDatabase.Get(f, "txtTenOne1")).Text = "";
                    ((Control)TestDatabase.Get(f, "txtThankyou")).Text = "496002";
                    ((Control)TestDatabase.Get(f, "txtMission")).Text = "496003";
                    ((Control)TestDatabase.Get(f, "txtCon")).Text = " ";
                    // Trace: TENONE1 given "" and CON given " " both come back as 0, while the
                    // other three are stored as typed. Values are compared through ToString,
                    // whatever the column type.
                    TestDatabase.Call(f, "btnCodeSave_Click", f, EventArgs.Empty);
                    DataRow row = Query("SELECT TENONE, TENONE1, THANKYOU, MISSION, CON FROM RDNAMEDEF").Rows[0];
                    Assert.Equal(new[] { "496001", "0", "496002", "496003", "0" }, row.ItemArray.Select(v => v.ToString()).ToArray());
                    Assert.Equal(new[] { "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    Restore("RDNAMEDEF", old);
                    Constants.LanroTec.FillLanroTec();
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Expense item setup, mirroring the income test: a save refused by a row with two names,
        /// row insert and delete, backup restore, Excel export, copy to the next year, and
        /// auto-numbering that stops at a row without a name.
        /// </summary>
        [Fact]
        public void ExpenditureItemsAreRestoredFromTheBackupCopiedToTheNextYearNumberedAndExported()
        {
            string table = Constants.Cash.CASHGUBUNBASIC, backup = Constants.Cash.CASHGUBUNBASICBACKUP;
            DataAccess.Execute("DELETE FROM " + table + " WHERE [YEAR] IN (1996, 1997)");
            DataAccess.Execute("DELETE FROM " + backup + " WHERE [YEAR] IN (1996, 1997)");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoggedIn();
                Form f = Show(main, "설치", "지출항목설정");
                try
                {
                    var years = (ComboBox)TestDatabase.Get(f, "comboYears");
                    var grid = (DataGridView)TestDatabase.Get(f, "expenditureDataGridView");
                    var save = TestDatabase.Get(f, "btnSave");
                    years.SelectedItem = 1996;
                    while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                    AddItem(grid, 1, "육설관리비", 265000, 100);
                    AddItem(grid, 2, "육설전기료", 265100, 60);
                    // The first save stores 265000 and 265100 for the year and shows no message.
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    // 이름이 둘인 줄에서 멈춘 저장은 그 해의 항목을 그대로 둔다
                    grid.Rows[1].Cells["SECTION3"].Value = "육설둘째이름";
                    // A second name on row index 1 stops the save. The message names that
                    // zero-based index, and the year's two stored rows stay as the first save left
                    // them.
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal(new[] { "1 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다." }, closer.Messages.ToArray());
                    Assert.Equal(2, Query("SELECT CODE FROM " + table + " WHERE [YEAR] = 1996 AND CODE BETWEEN 265000 AND 265999").Rows.Count);
                    grid.Rows[1].Cells["SECTION3"].Value = "";
                    // Messages are cleared here so that the later checks by position start with
                    // the row-delete confirmation.
                    closer.Messages.Clear();
                    grid.CurrentCell = grid.Rows[1].Cells["CODE"];
                    TestDatabase.Call(f, "btnAddRow_Click", f, EventArgs.Empty);
                    Assert.Null(grid.Rows[1].Cells["CODE"].Value);
                    grid.CurrentCell = grid.Rows[1].Cells["CODE"];
                    TestDatabase.Call(f, "btnDeleteRow_Click", f, EventArgs.Empty);
                    // Renaming 265100 and saving backs up its previous name, which the restore
                    // below brings back.
                    grid.Rows[RowOf(grid, "CODE", "265100")].Cells["SECTION2"].Value = "육설수도료";
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal("육설수도료", Query("SELECT SECTION FROM " + table + " WHERE [YEAR] = 1996 AND CODE = 265100").Rows[0][0]);

                    // 복원: 백업의 앞 이름이 화면에 온다
                    var user = (ComboBox)TestDatabase.Get(f, "comboBackupUser");
                    var number = (ComboBox)TestDatabase.Get(f, "comboBackupNumber");
                    for (int i = 0; i < user.Items.Count; i++) if (user.Items[i].ToString() == Constants.Login.USERNAME) user.SelectedIndex = i;
                    ((ComboBox)TestDatabase.Get(f, "comboBackupYear")).SelectedItem = 1996;
                    TestDatabase.Call(f, "btnInsert_Click", f, EventArgs.Empty);   // 번호 없이
                    number.SelectedIndex = 0;
                    // Loading backup 0 puts the old name back into the grid; the table keeps the
                    // newer name because nothing is saved.
                    TestDatabase.Call(f, "btnInsert_Click", f, EventArgs.Empty);
                    Assert.Equal("육설전기료", grid.Rows[RowOf(grid, "CODE", "265100")].Cells["SECTION2"].Value);

                    DateTime before = DateTime.Now.AddSeconds(-1);
                    TestDatabase.Call(f, "btnExcel_Click", f, EventArgs.Empty);
                    Assert.NotEmpty(System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "expenditureDataGridView_*.xlsx").Where(x => System.IO.File.GetLastWriteTime(x) >= before));

                    years.SelectedItem = 1997;
                    // The copy moves the grid's items to the newly chosen year, and the save
                    // stores exactly the two marker codes for it.
                    TestDatabase.Call(f, "btnCopy_Click", f, EventArgs.Empty);
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal(new[] { "265000", "265100" }, Query("SELECT CODE FROM " + table + " WHERE [YEAR] = 1997 AND CODE BETWEEN 265000 AND 265999 ORDER BY CODE").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

                    // 코드 자동부여: 이름이 없는 줄에서 멈춘다
                    while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                    // The third row is added with code 3 and no name at all, so numbering stops
                    // there.
                    AddItem(grid, 1, "육설가", 1, 0);
                    AddItem(grid, 2, "육설나", 2, 0);
                    grid.Rows[grid.Rows.Add()].Cells["CODE"].Value = "3";
                    TestDatabase.Call(f, "btnAutoCode_Click", f, EventArgs.Empty);
                    string[] codes = Column(grid, "CODE");
                    Assert.Equal("3", codes[2]);
                    // Only the first two rows get new codes, and they increase. The exact values
                    // are not pinned, only that the first code no longer reads 1.
                    Assert.True(Convert.ToInt32(codes[0]) < Convert.ToInt32(codes[1]) && codes[0] != "1", string.Join(",", codes));

                    Assert.Equal(new[] { "선택하신 내역을 정말로 지우시겠습니까?", "백업 번호를 선택해주세요." }, closer.Messages.Take(2).ToArray());
                    Assert.StartsWith("엑셀 파일을 저장했습니다.", closer.Messages[2]);
                    Assert.Equal("전년도 항목과 예산을 복사하시겠습니까?", closer.Messages[3]);
                    Assert.StartsWith("지출항목 설정이 완료되었습니다!", closer.Messages[4]);
                    // The stop message names row index 2, the row without a name.
                    Assert.Equal("2 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", closer.Messages[closer.Messages.Count - 1]);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE [YEAR] IN (1996, 1997)");
                    DataAccess.Execute("DELETE FROM " + backup + " WHERE [YEAR] IN (1996, 1997)");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// The video-guide label on each item screen opens the guide form _frmYou. Clicking again
        /// replaces the guide rather than adding a second one, and closing the screen disposes it.
        /// </summary>
        [Fact]
        public void TheVideoGuideOpensOnceBesideTheItemSettings()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoggedIn();
                try
                {
                    // Each pair is a screen name and the handler of its guide label; the two
                    // screens use differently named labels.
                    foreach (var pair in new[] { new[] { "수입항목설정", "lblYou_Click" }, new[] { "지출항목설정", "dimodeLabel6_Click" } })
                    {
                        Form f = Show(main, "설치", pair[0]);
                        TestDatabase.Call(f, pair[1], f, EventArgs.Empty);
                        Form first = (Form)TestDatabase.Get(f, "_frmYou");
                        Assert.True(first.Visible);
                        // The second click disposes the first guide and creates a new one. The new
                        // guide's left edge sits at the screen's right edge, Location.X + Width.
                        TestDatabase.Call(f, pair[1], f, EventArgs.Empty);
                        Form second = (Form)TestDatabase.Get(f, "_frmYou");
                        Assert.NotSame(first, second);
                        Assert.True(first.IsDisposed);
                        Assert.Equal(f.Location.X + f.Width, second.Location.X);
                        f.Close();
                        // Closing the screen also disposes the guide it opened.
                        Assert.True(second.IsDisposed);
                    }
                    Assert.Empty(closer.Messages);
                }
                finally
                {
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Fixed amounts per member: two entries, refill of the boxes on a grid click, a refused
        /// modify without a name, a modify using the thousands unit, and a search that shows a row
        /// inserted directly into the table.
        /// </summary>
        [Fact]
        public void FixedAmountsAreShownOnClickModifiedOnlyWithANameAndSearchedAgain()
        {
            // The year is the calendar year, not the cash year, and it is used for the direct
            // insert further down.
            string table = Constants.TableNames.INOUT_P_FixedMoneyList, year = DateTime.Now.Year.ToString();
            DataAccess.Execute("DELETE FROM " + table + " WHERE PNAME LIKE '육설%'");
            DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE = 964701");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                // The code is inserted for the calendar year and for the cash year. Distinct
                // avoids a duplicate insert when both are the same year.
                foreach (string y in new[] { year, Constants.Cash.CASHTHISYEAR }.Distinct())
                    DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION, SECTION1) VALUES (964701, 1, " + y + ", 1, 0, '육설 항목별헌금', '육설 항목별헌금')");
                Form f = Show(main, "설치", "항목별금액기록설정");
                try
                {
                    var combo = (ComboBox)TestDatabase.Get(f, "comboInputCode");
                    var name = (Control)TestDatabase.Get(f, "txtName");
                    var id = (Control)TestDatabase.Get(f, "txtId");
                    var money = (Control)TestDatabase.Get(f, "txtMoney");
                    var code = (Control)TestDatabase.Get(f, "txtCode");
                    var grid = (DataGridView)TestDatabase.Get(f, "grdData");
                    for (int i = 0; i < combo.Items.Count; i++)
                        if ("964701".Equals(((DataRowView)combo.Items[i]).Row["CODE"].ToString())) combo.SelectedIndex = i;
                    name.Text = "육설교인가"; id.Text = "496701"; money.Text = "7000";
                    // Each new entry records the member id, the name and the amount for the code
                    // chosen in the combo.
                    TestDatabase.Call(f, "btnNew_Click", f, EventArgs.Empty);
                    name.Text = "육설교인나"; id.Text = "496702"; money.Text = "8000";
                    TestDatabase.Call(f, "btnNew_Click", f, EventArgs.Empty);
                    Assert.Equal(496701, Convert.ToInt32(Query("SELECT PID FROM " + table + " WHERE PNAME = '육설교인가'").Rows[0][0]));   // 번호칸의 쉼표 없이

                    // 줄을 누르면 칸이 채워진다
                                        name.Text = ""; money.Text = ""; code.Text = "";
                    // The boxes are blanked first, so anything they show afterwards was filled by
                    // the click. The row is both selected and passed to the click handler.
                    int row = RowOf(grid, "PNAME", "육설교인나");
                    grid.ClearSelection();
                    grid.Rows[row].Selected = true;
                    TestDatabase.Call(f, "grdData_CellClick", grid, new DataGridViewCellEventArgs(1, row));
                    Assert.Equal(new[] { "육설교인나", "496702", "964701" }, new[] { name.Text, id.Text.Replace(",", ""), code.Text });   // 번호칸은 금액칸이라 쉼표를 보일 수 있다
                    // The amount is compared as a decimal, so thousands separators in the box do
                    // not matter.
                    Assert.Equal(8000m, Convert.ToDecimal(money.Text));

                    // 이름 없이는 수정되지 않는다; 금액을 바꾸어 수정
                    name.Text = "";
                    // With the name blank, the modify only asks for a name, which is the third
                    // recorded message.
                    TestDatabase.Call(f, "btnModify_Click", f, EventArgs.Empty);
                    name.Text = "육설교인나"; id.Text = "496702"; money.Text = "9";   // 이름을 지우면 번호도 지워진다
                    ((CheckBox)TestDatabase.Get(f, "chk000")).Checked = true;
                    grid.ClearSelection();
                    grid.Rows[RowOf(grid, "PNAME", "육설교인나")].Selected = true;
                    // Trace: money 9 with chk000 ticked is stored as 9000, so the thousands unit
                    // multiplies the typed amount. The modify applies to the selected row.
                    TestDatabase.Call(f, "btnModify_Click", f, EventArgs.Empty);
                    DataRow changed = Query("SELECT [MONEY], PID FROM " + table + " WHERE PNAME = '육설교인나'").Rows[0];
                    Assert.Equal(9000m, Convert.ToDecimal(changed["MONEY"]));
                    Assert.Equal(496702, Convert.ToInt32(changed["PID"]));   // 쉼표 없이 (정수 칸)
                    // The other member's 7000 is unchanged, so the modify touched only the
                    // selected row.
                    Assert.Equal(7000m, Convert.ToDecimal(Query("SELECT [MONEY] FROM " + table + " WHERE PNAME = '육설교인가'").Rows[0][0]));

                    // 검색: 다른 곳에서 들어온 줄도 보인다
                    DataAccess.Execute("INSERT INTO " + table + " ([YEAR], PID, PNAME, CODE, CASHGUBUN, [MONEY]) VALUES (" + year + ", 496703, '육설교인다', 964701, '" + Constants.Cash.CASHGUBUNBASIC + "', 100)");
                    // The directly inserted row is not in the grid until the search reloads it
                    // from the table.
                    Assert.Equal(-1, RowOf(grid, "PNAME", "육설교인다"));
                    TestDatabase.Call(f, "btnRangeSearch_Click", f, EventArgs.Empty);
                    Assert.True(RowOf(grid, "PNAME", "육설교인다") >= 0);
                    // Two entry results, the name prompt and the modify result. The search adds no
                    // message.
                    Assert.Equal(new[] { "자료처리가 완료되었습니다.", "자료처리가 완료되었습니다.", "이름을 입력하여주십시오.", "선택된 데이터가 수정처리 완료되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE PNAME LIKE '육설%'");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE = 964701");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// 환경설정 clears the partner names of members marked with state 소천 from the records inside a
        /// date range, and nothing changes when the range is reversed.
        /// </summary>
        [Fact]
        public void PartnersWhoDiedAreClearedFromTheRecordsOfTheRange()
        {
            string each = Constants.Cash.CASHGUBUNEACH;
            DataAccess.Execute("DELETE FROM P WHERE id IN (496801, 496802)");
            DataAccess.Execute("DELETE FROM " + each + " WHERE [YEAR] = 2164");
            // One member has state 소천 and one 출석. The records refer to them by name plus
            // distinction letter, and their dates fall inside and outside the chosen range.
            DataAccess.Execute("INSERT INTO P (id, NAME, NAMEDISTINCT, [STATE]) VALUES (496801, '육설고인', 'A', '소천')");
            DataAccess.Execute("INSERT INTO P (id, NAME, NAMEDISTINCT, [STATE]) VALUES (496802, '육설생존', 'B', '출석')");
            DataAccess.Execute("INSERT INTO " + each + " ([YEAR], IODATE1, PARTNER, ETC) VALUES (2164, 21640310, '육설고인A', '육설 안')");
            DataAccess.Execute("INSERT INTO " + each + " ([YEAR], IODATE1, PARTNER, ETC) VALUES (2164, 21640311, '육설생존B', '육설 산사람')");
            DataAccess.Execute("INSERT INTO " + each + " ([YEAR], IODATE1, PARTNER, ETC) VALUES (2164, 21641201, '육설고인A', '육설 밖')");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "환경설정");
                try
                {
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timedeletepartnerstart")).Value = "2164-03-01";
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timedeletepartnerend")).Value = "2164-06-30";
                    // Trace for a range from March 1 to June 30: the March 10 row for 육설고인A is
                    // cleared, the March 11 row for the living member stays, and the December row
                    // for 육설고인A stays because it lies outside the range.
                    TestDatabase.Call(f, "deletepartnerconfirm_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT ETC, PARTNER FROM " + each + " WHERE [YEAR] = 2164 ORDER BY IODATE1");
                    // Rows are ordered by IODATE1, so the three partner values line up with the
                    // three inserts.
                    Assert.Equal(new[] { "", "육설생존B", "육설고인A" }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["PARTNER"])).ToArray());

                    // 끝날이 시작날보다 앞이면 아무것도 바뀌지 않는다
                    DataAccess.Execute("UPDATE " + each + " SET PARTNER = '육설고인A' WHERE [YEAR] = 2164 AND IODATE1 = 21640310");
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timedeletepartnerend")).Value = "2164-02-01";
                    // The cleared row is reset first so a wrongly applied reversed range would
                    // show. The handler still reports completion even though it changed nothing.
                    TestDatabase.Call(f, "deletepartnerconfirm_Click", f, EventArgs.Empty);
                    Assert.Equal("육설고인A", Query("SELECT PARTNER FROM " + each + " WHERE [YEAR] = 2164 AND IODATE1 = 21640310").Rows[0][0]);
                    Assert.Equal(new[] { "자료 처리가 완료 되었습니다.", "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());

                    // 수입 옵션: H4 를 고르면 (dratatra 가 아니면) 짝이 되는 선택이 따라 골라진다
                    ((RadioButton)TestDatabase.Get(f, "rdoCASHINCOMEOPTION1_N")).Checked = true;
                    ((RadioButton)TestDatabase.Get(f, "dimodeRadioButton7")).Checked = false;
                    ((RadioButton)TestDatabase.Get(f, "rdoCASHINCOMEOPTION1_H4")).Checked = true;
                    // Ticking H4 after the other options checks the paired radio button, which had
                    // just been set off.
                    Assert.True(((RadioButton)TestDatabase.Get(f, "dimodeRadioButton7")).Checked);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM P WHERE id IN (496801, 496802)");
                    DataAccess.Execute("DELETE FROM " + each + " WHERE [YEAR] = 2164");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Deletes depositors whose codes have no use in IODETAIL1 from a chosen number of years
        /// back until now.
        /// </summary>
        [Fact]
        public void DepositorsNotUsedSinceTheChosenYearAreDeleted()
        {
            int now = DateTime.Now.Year;
            // The whole CASHOUTER table is captured, because the delete removes every unused
            // depositor and not only the marker ones; the finally block rebuilds it.
            DataTable all = Query("SELECT * FROM CASHOUTER");
            DataAccess.Execute("DELETE FROM IODETAIL1 WHERE ETC = '육설 거래'");
            // 964901 is used this year, 964903 two years ago, and 964902 never.
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], OFFCODE, ETC) VALUES (" + now + ", 964901, '육설 거래')");
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], OFFCODE, ETC) VALUES (" + (now - 2) + ", 964903, '육설 거래')");
            foreach (int c in new[] { 964901, 964902, 964903 })
                DataAccess.Execute("INSERT INTO CASHOUTER (CASHOUTERCODE, BANKPERSNAME, BANKNAME, BANKPERSID) VALUES (" + c + ", '육설 예금주" + c + "', '육설은행', '96-" + c + "')");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "예금주등록");
                try
                {
                    var before = (ComboBox)TestDatabase.Get(f, "cboBeforeYear");
                    // The query runs each time left() is called, so each assertion sees the table
                    // as it stands after the latest delete.
                    Func<string[]> left = () => Query("SELECT CASHOUTERCODE FROM CASHOUTER WHERE CASHOUTERCODE BETWEEN 964901 AND 964903 ORDER BY CASHOUTERCODE").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                    // 3년 전부터 쓰지 않은 코드: 2년 전에 쓴 964903 은 남는다
                    before.SelectedIndex = 2;
                    // With index 2, 964902 is deleted because it was never used, and both codes
                    // used within that span stay.
                    TestDatabase.Call(f, "btnBeforeYearDelete_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "964901", "964903" }, left());
                    // 1년 전부터: 올해 쓴 것만 남는다
                    before.SelectedIndex = 0;
                    // Index 0 keeps only codes used this year, so 964903 is removed as well.
                    TestDatabase.Call(f, "btnBeforeYearDelete_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "964901" }, left());
                    Assert.Equal(new[] { "삭제가 완료되었습니다.", "삭제가 완료되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    // 이 작업은 쓰지 않은 예금주를 모두 지운다: 처음 것을 되돌린다
                    DataAccess.Execute("DELETE FROM CASHOUTER");
                    // Rebuilds each captured row with one parameter per column, named @ plus the
                    // column name, and bracketed column names, so every column and null
                    // round-trips.
                    foreach (DataRow r in all.Rows)
                    {
                        var p = all.Columns.Cast<DataColumn>().Select(c => new System.Data.SqlClient.SqlParameter("@" + c.ColumnName, r[c])).ToArray();
                        DataAccess.Execute("INSERT INTO CASHOUTER (" + string.Join(", ", all.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]")) + ") VALUES ("
                            + string.Join(", ", all.Columns.Cast<DataColumn>().Select(c => "@" + c.ColumnName)) + ")", p, "test", "test", "-1", "");
                    }
                    DataAccess.Execute("DELETE FROM IODETAIL1 WHERE ETC = '육설 거래'");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// On 교회정의, the select-all box toggles both program boxes, and saving the three popup dates
        /// writes them to the church info table and closes the form.
        /// </summary>
        [Fact]
        public void OnlineOfferingPopupDatesAreSavedAndTheChurchFormCloses()
        {
            string church = Constants.TableNames.CHURCHINFO;
            // The three date columns are captured for Restore.
            DataRow old = Query("SELECT requestOnlineOfferingPopupDateFrom, requestOnlineOfferingPopupDateTo, manualOnlineOfferingPopupDateTo FROM " + church).Rows[0];
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "교회정의");
                try
                {
                    // 전체 선택은 두 프로그램 칸을 함께 켜고 끈다
                    var all = (CheckBox)TestDatabase.Get(f, "chlAll");
                    all.Checked = true;
                    Assert.True(((CheckBox)TestDatabase.Get(f, "chkGibugumCash")).Checked && ((CheckBox)TestDatabase.Get(f, "chkGibugumYoram")).Checked);
                    all.Checked = false;
                    Assert.False(((CheckBox)TestDatabase.Get(f, "chkGibugumCash")).Checked || ((CheckBox)TestDatabase.Get(f, "chkGibugumYoram")).Checked);

                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timePopDateStart")).Value = "2164-01-05";
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timePopDateEnd")).Value = "2164-02-06";
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timeManualDateEnd")).Value = "2164-03-07";
                    TestDatabase.Call(f, "btnOfferSpan_Click", f, EventArgs.Empty);
                    DataRow row = Query("SELECT requestOnlineOfferingPopupDateFrom, requestOnlineOfferingPopupDateTo, manualOnlineOfferingPopupDateTo FROM " + church).Rows[0];
                    // The dates are stored as yyyy-MM-dd strings, exactly as they were set on the
                    // pickers.
                    Assert.Equal(new object[] { "2164-01-05", "2164-02-06", "2164-03-07" }, row.ItemArray);
                    // Saving the dates also disposes the form.
                    Assert.True(f.IsDisposed);
                    Assert.Equal(new[] { "팝업 종료 기간이 수정되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    Restore(church, old);
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Department code marks: the select and remove buttons mark and unmark rows, a click on
        /// the check cell toggles one, saving stores only marked codes, and clearing removes the
        /// department so that a save is refused.
        /// </summary>
        [Fact]
        public void DepartmentCodesAreUnmarkedClickedAndClearedBeforeSaving()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                string year = Constants.Cash.CASHTHISYEAR;
                DataAccess.Execute("DELETE FROM CASHBUSEO WHERE NAME LIKE '육설%'");
                DataAccess.Execute("DELETE FROM TEAMUSECODE WHERE TEAMCODE = '961'");
                // The department is created with order 961, and that order is the TEAMCODE under
                // which its codes are saved.
                DataAccess.Execute("INSERT INTO CASHBUSEO (NAME, ORD) VALUES ('육설 부서', 961)");
                DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964201, 964202, 964203)");
                // The three codes are depth 2 expense leaves for the cash year.
                foreach (int c in new[] { 964201, 964202, 964203 })
                    DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (" + c + ", 2, " + year + ", 2, 0, '육설 부서지출" + c + "')");
                Form f = Show(main, "설치", "부서별사용코드설정");
                try
                {
                    var list = (ListBox)TestDatabase.Get(f, "listBox1");
                    var grid = (DataGridView)TestDatabase.Get(f, "cashListDataGridView");
                    for (int i = 0; i < list.Items.Count; i++) if (list.Items[i].ToString() == "육설 부서") list.SelectedIndex = i;
                    int r1 = RowOf(grid, "CODE", "964201"), r2 = RowOf(grid, "CODE", "964202"), r3 = RowOf(grid, "CODE", "964203");
                    int check = grid.Columns["CheckBox1"].Index;

                    // 셋을 골라 표시하고, 둘째는 해제 버튼으로, 셋째는 클릭으로 푼다
                    grid.ClearSelection();
                    // All three rows are selected together and marked by one btnSelect call.
                    foreach (int r in new[] { r1, r2, r3 }) grid.Rows[r].Selected = true;
                    TestDatabase.Call(f, "btnSelect_Click", f, EventArgs.Empty);
                    grid.ClearSelection();
                    grid.Rows[r2].Selected = true;
                    TestDatabase.Call(f, "btnRemove_Click", f, EventArgs.Empty);
                    grid.CurrentCell = grid.Rows[r3].Cells[check];
                    // The click handler toggles the check cell, so the already marked r3 becomes
                    // unmarked.
                    TestDatabase.Call(f, "cashListDataGridView_CellClick", grid, new DataGridViewCellEventArgs(check, r3));
                    // Result of the three steps: r1 marked, r2 unmarked by the remove button, r3
                    // unmarked by the click.
                    Assert.Equal(new object[] { true, false, false }, new[] { grid.Rows[r1].Cells[check].Value, grid.Rows[r2].Cells[check].Value, grid.Rows[r3].Cells[check].Value });
                    TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                    // The save writes one TEAMUSECODE row per marked code and none for the others.
                    Assert.Equal(new[] { "964201" }, Query("SELECT CODE FROM TEAMUSECODE WHERE TEAMCODE = '961'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

                    // 년도 칸을 (바꾸지 않고) 거쳐 다시 저장해도 저장된 코드는 남는다
                    TestDatabase.Call(f, "comboYears_Leave", f, EventArgs.Empty);
                    // A second save after leaving the year box without changing it must not drop
                    // the stored code.
                    TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "964201" }, Query("SELECT CODE FROM TEAMUSECODE WHERE TEAMCODE = '961'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

                    // 지우기: 부서 칸을 비우고 표시도 모두 푼다; 그 뒤의 저장은 부서를 묻는다
                    TestDatabase.Call(f, "btnLv1Clear_Click", f, EventArgs.Empty);
                    Assert.Equal("", ((Control)TestDatabase.Get(f, "txtTeamCode")).Text);
                    // NotEqual(true) accepts both false and null, because after clearing the cell
                    // may hold either.
                    Assert.NotEqual(true, grid.Rows[RowOf(grid, "CODE", "964201")].Cells["CheckBox1"].Value);
                    // With no department the save only asks for one, and the stored row stays.
                    TestDatabase.Call(f, "btnLv1Modify_Click", f, EventArgs.Empty);
                    Assert.Equal("부서를 선택해 주세요.", closer.Messages[closer.Messages.Count - 1]);
                    Assert.Equal(1, Query("SELECT CODE FROM TEAMUSECODE WHERE TEAMCODE = '961'").Rows.Count);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM TEAMUSECODE WHERE TEAMCODE = '961'");
                    DataAccess.Execute("DELETE FROM CASHBUSEO WHERE NAME LIKE '육설%'");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964201, 964202, 964203)");
                    main.Close();
                }
            }
        }

        /// <summary>참조재정코드 창의 grid 에서 상위 코드를 먼저 (거절), 다음에 하위 코드를 두번 누른다</summary>
        static Action<Forms.공통.참조재정코드> Pick(string gridName, string parent, string leaf)
        {
            // The action is run on the reference form once it is shown. Each code is located by
            // RowOf in the CODE column and made current, then the double-click handler is called
            // with column 0 and that row. With a null parent, only the leaf is clicked.
            return p =>
            {
                var grid = (DataGridView)TestDatabase.Get(p, gridName);
                foreach (string code in parent == null ? new[] { leaf } : new[] { parent, leaf })
                {
                    int r = RowOf(grid, "CODE", code);
                    grid.CurrentCell = grid.Rows[r].Cells["CODE"];
                    TestDatabase.Call(p, gridName + "_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, r));
                }
            };
        }

        /// <summary>
        /// Seeds three codes for one year: 964610, a depth 1 income parent with HASCHILD 1; 964611,
        /// its depth 2 leaf; and 964612, a depth 1 expense leaf (IO 2). Existing copies are deleted
        /// first so that reruns start from the same three rows.
        /// </summary>
        static void InsertCodes(string year)
        {
            DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964610, 964611, 964612)");
            DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (964610, 1, " + year + ", 1, 1, '육설 상위')");
            DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (964611, 1, " + year + ", 2, 0, '육설 하위')");
            DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION) VALUES (964612, 2, " + year + ", 1, 0, '육설 지출')");
        }

        /// <summary>
        /// 보조항목설정: the reference list refuses a parent and fills the code box from a leaf, the
        /// search combo fills the name, and the star button marks a sub-item as used again.
        /// </summary>
        [Fact]
        public void SubItemCodesArePickedFromTheReferenceListAndRowsAreTurnedBackOn()
        {
            string table = Constants.TableNames.SUBDEF;
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                InsertCodes(Constants.Cash.CASHTHISYEAR);
                DataAccess.Execute("DELETE FROM " + table + " WHERE CODE = 964611");
                Form f = Show(main, "설치", "보조항목설정");
                try
                {
                    var code = (Control)TestDatabase.Get(f, "txtCode");
                    var codeName = (Control)TestDatabase.Get(f, "txtCodeName");
                    var grid = (DataGridView)TestDatabase.Get(f, "dvSubDef");

                    // 참조: 상위 코드는 거절되고 하위 코드가 칸에 온다
                    using (new WhenShown<Forms.공통.참조재정코드>(Pick("dvInout", "964610", "964611")))
                        TestDatabase.Call(f, "btnReference_Click", f, EventArgs.Empty);
                    // The parent 964610 was refused first, so the code box holds the leaf. That
                    // refusal is the first recorded message.
                    Assert.Equal("964611", code.Text);
                    Assert.Equal("육설 하위", codeName.Text.Trim());   // 목록은 깊이만큼 들여 쓴 이름을 준다

                    // 검색 목록에서 하위 코드를 고르면 이름이 칸에 온다
                    var search = (ComboBox)TestDatabase.Get(f, "comboInputCodeSearch");
                    codeName.Text = "";
                    for (int i = 0; i < search.Items.Count; i++)
                        if ("964611".Equals(((DataRowView)search.Items[i]).Row["CODE"].ToString())) search.SelectedIndex = i;
                    // Choosing the leaf in the search combo refills the name box that was just
                    // blanked.
                    Assert.Equal("육설 하위", codeName.Text.Trim());

                    // 다시 사용: 쓰지 않게 된 줄을 골라 * 로
                    code.Text = "964611";
                    ((Control)TestDatabase.Get(f, "txtSubCode")).Text = "1";
                    ((Control)TestDatabase.Get(f, "txtSubSection")).Text = "육설 보조";
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    // USE is blanked directly in the table, so the row looks unused before the
                    // star button is tested.
                    DataAccess.Execute("UPDATE " + table + " SET [USE] = '' WHERE CODE = 964611");
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    code.Text = "964611";
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    grid.CurrentCell = grid.Rows[RowOf(grid, "SUBCODE", "1")].Cells["SUBSECTION"];
                    TestDatabase.Call(f, "btnLv1Star_Click", f, EventArgs.Empty);
                    // The star button writes * to USE for the row current in the grid.
                    Assert.Equal("*", Query("SELECT [USE] FROM " + table + " WHERE CODE = 964611").Rows[0][0]);
                    // 줄이 없으면 고르라고 한다
                    code.Text = "964612";
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    // 964612 has no sub-items, so the search leaves the grid empty and the star
                    // button can only ask for a selection.
                    Assert.Equal(0, grid.Rows.Count);
                    TestDatabase.Call(f, "btnLv1Star_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "세부항목을 설정하십시오.", "1건을 처리하였습니다.", "1건을 처리하였습니다.", "수정할 내용을 선택해주세요." }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE CODE = 964611");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964610, 964611, 964612)");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// 목적헌금설정 takes its income code from the income list, rejecting the parent first, and its
        /// expense code from the expense list. It then adds the pair and marks a row as used again.
        /// </summary>
        [Fact]
        public void PurposeOfferingCodesArePickedFromTheIncomeAndExpenseListsAndRowsAreTurnedBackOn()
        {
            string table = Constants.Cash.CODE1CODE2;
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                Form f = Show(main, "설치", "목적헌금설정");
                // The codes are seeded for the year shown in the screen's comboYear, so the
                // reference lists opened from this screen can contain them.
                string year = ((ComboBox)TestDatabase.Get(f, "comboYear")).Text;
                InsertCodes(year);
                DataAccess.Execute("DELETE FROM " + table + " WHERE COCODE1 = 964611");
                try
                {
                    using (new WhenShown<Forms.공통.참조재정코드>(Pick("dvIn", "964610", "964611")))
                        TestDatabase.Call(f, "btnReference_Click", f, EventArgs.Empty);
                    using (new WhenShown<Forms.공통.참조재정코드>(Pick("dvOut", null, "964612")))
                        TestDatabase.Call(f, "btnReference1_Click", f, EventArgs.Empty);
                    // Names are trimmed because the lists indent them by depth.
                    Assert.Equal(new[] { "964611", "육설 하위", "964612", "육설 지출" }, new[] { "txtCoCode1", "txtCoName1", "txtCoCode2", "txtCoName2" }.Select(n => ((Control)TestDatabase.Get(f, n)).Text.Trim()).ToArray());

                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    DataAccess.Execute("UPDATE " + table + " SET [USE] = '' WHERE COCODE1 = 964611");
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    var grid = (DataGridView)TestDatabase.Get(f, "dvSubDef");
                    int row = RowOf(grid, "COCODE1", "964611");
                    grid.CurrentCell = grid.Rows[row].Cells["CONAME1"];
                    // OnCellClick is the grid's own method that raises CellClick, so the form's
                    // handlers run as they would for a real click.
                    TestDatabase.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row));
                    TestDatabase.Call(f, "btnLv1Star_Click", f, EventArgs.Empty);
                    Assert.Equal("*", Query("SELECT [USE] FROM " + table + " WHERE COCODE1 = 964611").Rows[0][0]);
                    // Only the first reference, the one given a parent, produces the refusal
                    // message. The expense pick adds none, and the new entry and the star each
                    // report completion.
                    Assert.Equal(new[] { "세부항목을 설정하십시오.", "자료 처리가 완료 되었습니다.", "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM " + table + " WHERE COCODE1 = 964611");
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (964610, 964611, 964612)");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Clear buttons and year choices on four screens: each clear empties its entry boxes, and
        /// choosing a year or a date reloads what the screen shows.
        /// </summary>
        [Fact]
        public void ClearButtonsEmptyTheEntryAndYearChoicesReloadTheLists()
        {
            DataAccess.Execute("DELETE FROM CASHPARTYEAROVER WHERE BANKPART LIKE '육설%'");
            // One carry-over row for the earlier year, which the 특별재정전년이월등록 grid should list for
            // that year only.
            DataAccess.Execute("INSERT INTO CASHPARTYEAROVER ([YEAR], BANKPART, [MONEY]) VALUES (1986, '육설 재정', 100)");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                try
                {
                    // 권종구분정의: 지우기, 분류2 에서 상위 권종을 고르면 그 코드가 보인다
                    Form f = Show(main, "설치", "권종구분정의");
                    ((Control)TestDatabase.Get(f, "txtName")).Text = "육설"; ((Control)TestDatabase.Get(f, "txtOrd")).Text = "9";
                    ((CheckBox)TestDatabase.Get(f, "chkUse")).Checked = false;
                    TestDatabase.Call(f, "btnLv1Clear_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "", "" }, new[] { ((Control)TestDatabase.Get(f, "txtName")).Text, ((Control)TestDatabase.Get(f, "txtOrd")).Text });
                    // Clearing also ticks chkUse again after it was set off.
                    Assert.True(((CheckBox)TestDatabase.Get(f, "chkUse")).Checked);
                    var gubun = (ComboBox)TestDatabase.Get(f, "cboGubun");
                    ((ListBox)TestDatabase.Get(f, "listStatisticTitle")).SelectedIndex = 1;
                    // The parent list depends on the kinds already stored, so the code label is
                    // checked only when there is a kind to choose.
                    if (gubun.Items.Count > 0)
                    {
                        gubun.SelectedIndex = 0;
                        Assert.NotEqual("", ((Control)TestDatabase.Get(f, "lblCode")).Text);
                    }
                    f.Close();

                    // 은행코드정의: 지우기
                    f = Show(main, "설치", "은행코드정의");
                    ((Control)TestDatabase.Get(f, "txtCodeName")).Text = "육설은행"; ((Control)TestDatabase.Get(f, "txtCode")).Text = "96999";
                    TestDatabase.Call(f, "btnLv1Clear_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "", "" }, new[] { ((Control)TestDatabase.Get(f, "txtCodeName")).Text, ((Control)TestDatabase.Get(f, "txtCode")).Text });
                    f.Close();

                    // 특별재정전년이월등록: 년도를 고르면 그 해의 이월만 보인다, 지우기는 금액을 비운다
                    f = Show(main, "설치", "특별재정전년이월등록");
                    var year = (ComboBox)TestDatabase.Get(f, "comboYear");
                    var grid = (DataGridView)TestDatabase.Get(f, "DvDefLv1");
                    year.SelectedItem = 1986;
                    Assert.True(RowOf(grid, "BANKPART", "육설 재정") >= 0);
                    year.SelectedItem = 1987;
                    // Choosing the next year reloads the grid without the carry-over that belongs
                    // to the earlier year.
                    Assert.Equal(-1, RowOf(grid, "BANKPART", "육설 재정"));
                    ((Control)TestDatabase.Get(f, "txtMoney")).Text = "500";
                    TestDatabase.Call(f, "btnLv1Clear_Click", f, EventArgs.Empty);
                    Assert.Equal("", ((Control)TestDatabase.Get(f, "txtMoney")).Text);
                    f.Close();

                    // 전년이월등록: 지우기는 은행과 금액을 비우고 년도는 둔다; 숨은 날짜가 바뀌면 그 날의 회계년도로
                    f = Show(main, "설치", "전년이월등록");
                    var cboYear = (ComboBox)TestDatabase.Get(f, "cboYear");
                    ((ComboBox)TestDatabase.Get(f, "cboOBankName")).Text = "육설은행";
                    ((Control)TestDatabase.Get(f, "txtMoney")).Text = "700";
                    string before = cboYear.Text;
                    TestDatabase.Call(f, "btnLv1Clear_Click", f, EventArgs.Empty);
                    // Clearing empties the bank and the amount but keeps the year box as it was.
                    Assert.Equal(new[] { "", "", before }, new[] { ((ComboBox)TestDatabase.Get(f, "cboOBankName")).Text, ((Control)TestDatabase.Get(f, "txtMoney")).Text, cboYear.Text });
                    ((DimodeDateTimePicker)TestDatabase.Get(f, "timeIODateStart")).Value = "1986-06-15";
                    // Setting the hidden start date sets the year box to that date's fiscal year.
                    Assert.Equal("1986", cboYear.Text);
                    f.Close();
                    Assert.Empty(closer.Messages);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM CASHPARTYEAROVER WHERE BANKPART LIKE '육설%'");
                    main.Close();
                }
            }
        }

        /// <summary>
        /// The new-year setup screen hides itself when its one-day box is ticked, and records in
        /// the registry until when it stays hidden.
        /// </summary>
        [Fact]
        public void NewYearSetupIsHiddenForSevenDaysWhenAsked()
        {
            // Both registry values are captured and written back in the finally block, so the
            // machine's real setting survives the test.
            string days = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDays");
            string chk = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDayChk");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                try
                {
                    Form f = Show(main, "연초설정", "연초설정");
                    Assert.True(f.Visible);
                    ((CheckBox)TestDatabase.Get(f, "ChkOneDay")).Checked = true;
                    Assert.False(f.Visible);
                    // SevenDays is today plus six days in yyyyMMdd form, so the window of seven
                    // days counts today. SevenDayChk is set to 7.
                    Assert.Equal(DateTime.Now.AddDays(6).ToString("yyyyMMdd"), IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDays"));
                    Assert.Equal("7", IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDayChk"));
                    Assert.Empty(closer.Messages);
                    f.Close();
                }
                finally
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDays", days);
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDayChk", chk);
                    main.Close();
                }
            }
        }

        [Fact]
        public void TheCarryOverVideoGuideOpensOnceBesideTheScreen()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                try
                {
                    Form f = Show(main, "설치", "전년이월등록");
                    // The first click shows the guide. The second disposes that guide and shows a
                    // new one, which the test closes itself.
                    TestDatabase.Call(f, "dimodeLabel10_Click", f, EventArgs.Empty);
                    Form first = (Form)TestDatabase.Get(f, "_frmYou");
                    Assert.True(first.Visible);
                    TestDatabase.Call(f, "dimodeLabel10_Click", f, EventArgs.Empty);
                    Assert.True(first.IsDisposed);
                    Assert.True(((Form)TestDatabase.Get(f, "_frmYou")).Visible);
                    // 창은 이월등록 동영상 주소를 브라우저로 연다: 브라우저가 없는 곳에서는 그 실패만 알린다
                    Assert.All(closer.Messages, m => Assert.StartsWith("Cannot find the specified file", m));
                    ((Form)TestDatabase.Get(f, "_frmYou")).Close();
                }
                finally
                {
                    main.Close();
                }
            }
        }

        /// <summary>
        /// Church codes under a first-level name: two second-level entries are added, an empty code
        /// and a repeated code are refused, and entries are renamed, deleted and cleared.
        /// </summary>
        [Fact]
        public void ChurchCodesHaveSecondLevelNamesAddedOnceModifiedAndDeleted()
        {
            // C_ENV is captured before the test changes it, and restored with FillLanroTec in the
            // finally block.
            DataRow env = Query("SELECT C_ENV FROM RDNAMEDEF").Rows[0];
            DataAccess.Execute("DELETE FROM CHURCHCODE WHERE NAME LIKE '육설%'");
            DataAccess.Execute("UPDATE RDNAMEDEF SET C_ENV = 'spck'");   // 교회코드 분류는 이 교회 설정에서만 보인다
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                Form f = Show(main, "설치", "명칭정의");
                try
                {
                    var cat = (DataGridView)TestDatabase.Get(f, "DvDefCategory");
                    var lv1 = (DataGridView)TestDatabase.Get(f, "DvDefLv1");
                    var lv2 = (DataGridView)TestDatabase.Get(f, "DvDefLv2");
                    var name = (Control)TestDatabase.Get(f, "txtLv2Name");
                    var code = (Control)TestDatabase.Get(f, "txtLv2Code");
                    cat.CurrentCell = cat.Rows[RowOf(cat, "CategoryID", "CHURCHCODE")].Cells[1];
                    Application.DoEvents();
                    Assert.True(lv2.Visible);
                    ((Control)TestDatabase.Get(f, "txtLv1Name")).Text = "육설교회"; ((Control)TestDatabase.Get(f, "txtLv1Ord")).Text = "961";
                    // The first-level name gets order 961 and is made current in lv1, so the
                    // second-level entries are added under it.
                    TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                    lv1.CurrentCell = lv1.Rows[RowOf(lv1, "NAME", "육설교회")].Cells["NAME"];

                    name.Text = "육설지교회가"; code.Text = "9611";
                    TestDatabase.Call(f, "btnLv2New_Click", f, EventArgs.Empty);
                    name.Text = "육설지교회나"; code.Text = "9612";
                    TestDatabase.Call(f, "btnLv2New_Click", f, EventArgs.Empty);
                    // 코드 없이, 같은 코드로는 안 된다
                    name.Text = "육설지교회다"; code.Text = "";
                    // The empty code and then the repeated code 9611 are refused, one message
                    // each.
                    TestDatabase.Call(f, "btnLv2New_Click", f, EventArgs.Empty);
                    code.Text = "9611";
                    TestDatabase.Call(f, "btnLv2New_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT NAME, NAME1, CODE, ORD, ORD1, [USE], DEPTH FROM CHURCHCODE WHERE NAME = '육설교회' AND DEPTH = 2 ORDER BY ORD1");
                    Assert.Equal(2, rows.Rows.Count);
                    // The second entry holds NAME1 육설지교회나, CODE 9612, ORD 961 taken from its
                    // parent, ORD1 2 for its place under the parent, and USE *.
                    Assert.Equal(new object[] { "육설지교회나", 9612, 961, 2, "*" }, new object[] { rows.Rows[1]["NAME1"], Convert.ToInt32(rows.Rows[1]["CODE"]), Convert.ToInt32(rows.Rows[1]["ORD"]), Convert.ToInt32(rows.Rows[1]["ORD1"]), rows.Rows[1]["USE"] });
                    Assert.Equal(2, lv2.Rows.Count);

                    // 수정: 둘째 줄의 이름
                    lv2.CurrentCell = lv2.Rows[RowOf(lv2, "NAME1", "육설지교회가")].Cells["NAME1"];
                    // Changing the current row alone fills the code box.
                    Assert.Equal("9611", code.Text);
                    lv2.CurrentCell = lv2.Rows[RowOf(lv2, "NAME1", "육설지교회나")].Cells["NAME1"];
                    Assert.Equal("9612", code.Text);
                    name.Text = "육설지교회라";
                    // The rename keeps code 9612 and changes only NAME1.
                    TestDatabase.Call(f, "btnLv2Modify_Click", TestDatabase.Get(f, "btnLv2Modify"), EventArgs.Empty);
                    Assert.Equal(1, Query("SELECT U FROM CHURCHCODE WHERE NAME1 = '육설지교회라' AND CODE = 9612").Rows.Count);

                    // 삭제, 지우기
                    lv2.CurrentCell = lv2.Rows[RowOf(lv2, "NAME1", "육설지교회가")].Cells["NAME1"];
                    TestDatabase.Call(f, "btnLv2Delete_Click", TestDatabase.Get(f, "btnLv2Delete"), EventArgs.Empty);
                    Assert.Equal(new[] { "육설지교회라" }, Query("SELECT NAME1 FROM CHURCHCODE WHERE NAME = '육설교회' AND DEPTH = 2").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
                    TestDatabase.Call(f, "btnLv2Clear_Click", f, EventArgs.Empty);
                    Assert.Equal(new[] { "", "" }, new[] { name.Text, code.Text });
                    Assert.Equal(new[] { "코드는 반드시 입력하셔야 합니다.", "중복된 코드가 있습니다." }, closer.Messages.ToArray());
                }
                finally
                {
                    Restore("RDNAMEDEF", env);
                    Constants.LanroTec.FillLanroTec();
                    DataAccess.Execute("DELETE FROM CHURCHCODE WHERE NAME LIKE '육설%'");
                    main.Close();
                }
            }
        }

        [Fact]
        public void AllBackupDaysAreTickedAndUntickedTogether()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main; Form f = Open(out main, "데이터백업");
                try
                {
                    var all = (CheckBox)TestDatabase.Get(f, "chkAll");
                    var days = Enumerable.Range(1, 7).Select(i => (CheckBox)TestDatabase.Get(f, "chkBack" + i)).ToArray();
                    // The box is set off before it is set on, so a change is raised even if it was
                    // already ticked; checkbox change events fire only when the value actually
                    // changes.
                    all.Checked = false; all.Checked = true;
                    Assert.All(days, d => Assert.True(d.Checked));
                    all.Checked = false;
                    Assert.All(days, d => Assert.False(d.Checked));
                    Assert.Empty(closer.Messages);
                }
                finally
                {
                    main.Close();
                }
            }
        }

        /// <summary>
        /// On 항목별금액기록설정, the unit boxes move trailing zeros from the amount into a unit label, and
        /// choosing a year reloads the code list.
        /// </summary>
        [Fact]
        public void FixedAmountUnitsMoveDigitsAndTheYearReloadsItsCodes()
        {
            DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE = 964702");
            DataAccess.Execute("INSERT INTO INOUT1 (CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION, SECTION1) VALUES (964702, 1, 1986, 1, 0, '육설 1986헌금', '육설 1986헌금')");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                MDIForm main = LoadMain();
                Form f = Show(main, "설치", "항목별금액기록설정");
                try
                {
                    var money = (Control)TestDatabase.Get(f, "txtMoney");
                    var unit = (Control)TestDatabase.Get(f, "txt000");
                    var tenThousand = (CheckBox)TestDatabase.Get(f, "chk0000");
                    money.Text = "50000";
                    tenThousand.Checked = true;
                    // Trace: 50000 with chk0000 ticked shows 5 and 0000. Unticking it restores
                    // 50000 (commas removed for the check) and empties the unit. chk000 then shows
                    // 50 and ,000.
                    Assert.Equal(new[] { "5", "0000" }, new[] { money.Text, unit.Text });
                    tenThousand.Checked = false;
                    Assert.Equal(new[] { "50000", "" }, new[] { money.Text.Replace(",", ""), unit.Text });
                    ((CheckBox)TestDatabase.Get(f, "chk000")).Checked = true;
                    Assert.Equal(new[] { "50", ",000" }, new[] { money.Text, unit.Text });

                    // 년도를 바꾸면 그 해의 코드 목록이 된다
                    var combo = (ComboBox)TestDatabase.Get(f, "comboInputCode");
                    Func<bool> has = () => combo.Items.Cast<DataRowView>().Any(r => r.Row["CODE"].ToString() == "964702");
                    // The code was seeded only for the earlier year, so it is absent from the list
                    // until that year is chosen.
                    Assert.False(has());
                    ((ComboBox)TestDatabase.Get(f, "comboYear")).SelectedItem = 1986;
                    Assert.True(has());
                    Assert.Empty(closer.Messages);
                }
                finally
                {
                    DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE = 964702");
                    main.Close();
                }
            }
        }

        // ---------------------------------------------------------------- 메뉴에서 열기, 설치암호, 은행코드정의, 설치암호변경

        static Form Open(out MDIForm main, string ns, string form)
        {
            // Unlike the two-argument Open, this calls main.OpenForm directly with any namespace
            // and does not show main. Tests that need it shown call main.Show and
            // Application.DoEvents themselves.
            main = LoadMain();
            return main.OpenForm(ns, form);
        }

        /// <summary>
        /// Every setup screen listed here must open from the menu, stay open after the message loop
        /// runs, and raise no message.
        /// </summary>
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
                // A screen that failed while loading would already be disposed here, or would have
                // left a message.
                Assert.False(f.IsDisposed);
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                main.Close();
            }
        }

        [Fact]
        public void InstallPasswordRefusesAWrongPassword()
        {
            // The password form is built directly, without a main window, so the test connects
            // itself.
            TestDatabase.Connect();
            using (var closer = new DialogCloser())
            using (var pass = new Forms.설치.설치암호())
            {
                ((DimodeTextBox)TestDatabase.Get(pass, "SPECPASS")).Text = "i6-wrong";
                TestDatabase.Call(pass, "확인_Click", pass, EventArgs.Empty);
                // A wrong password leaves DialogResult Cancel and records the one message. The
                // next entry is accepted with OK and records none.
                Assert.Equal(DialogResult.Cancel, pass.DialogResult);
                ((DimodeTextBox)TestDatabase.Get(pass, "SPECPASS")).Text = "";
                TestDatabase.Call(pass, "확인_Click", pass, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, pass.DialogResult);
                Assert.Equal(new[] { "암호가 틀립니다." }, closer.Messages.ToArray());
            }
        }

        /// <summary>
        /// Bank codes: two entries, each refused when the kind or the name is missing, a rename
        /// through the grid click, and a deletion.
        /// </summary>
        [Fact]
        public void BankCodesAreAddedModifiedAndDeleted()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword(""))
            {
                MDIForm main; Form f = Open(out main, "설치", "은행코드정의");
                // The range is cleared after the screen opened, so the screen may still list old
                // rows until its own handlers reload it.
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
                // Kind index 1 is stored as its text, 거래처용도.
                Assert.Equal("거래처용도", rows.Rows[1]["GUBUN"]);
                Assert.Equal("*", rows.Rows[0]["USE"]);

                // 구분 없이는 등록되지 않는다, 명칭 없이도
                name.Text = "i6 빈구분"; code.Text = "96003";
                // The kind chosen for the previous entry did not carry over: this entry is refused
                // with the kind prompt although the kind was not touched since.
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = ""; code.Text = "96004"; gubun.SelectedIndex = 0;
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                Assert.Equal(new[] { "구분을 선택해주세요.", "명칭을 입력해주세요." }, closer.Messages.ToArray());
                Assert.Equal(2, Query("SELECT CODE FROM BANKDEF WHERE CODE BETWEEN 96001 AND 96009").Rows.Count);

                // 수정: 두번째 줄을 골라 명칭을 바꾼다
                int row = -1;
                // The row is found by its CODE cell, whose value is compared through ToString.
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

        /// <summary>
        /// Special finance names get consecutive orders, and a repeated or empty name is refused
        /// without adding a row.
        /// </summary>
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
                // Each new name gets the next order after the one before it.
                Assert.Equal(Convert.ToInt32(rows.Rows[0]["ORD"]) + 1, Convert.ToInt32(rows.Rows[1]["ORD"]));
                Assert.Equal("", name.Text);

                // The box was emptied by the last entry, so this call is the empty-name refusal.
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "i6 건축재정";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                Assert.Equal(new[] { "이름은 반드시 입력하셔야 합니다.", "중복된 이름이 있습니다." }, closer.Messages.ToArray());
                Assert.Equal(2, Query("SELECT NAME FROM CASHPART WHERE NAME LIKE 'i6 %'").Rows.Count);
                main.Close();
            }
        }

        /// <summary>
        /// Changing the install password needs the correct current password and a matching repeat.
        /// Each refusal leaves the stored value unchanged.
        /// </summary>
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
                    // After the two refusals SPECPASSCASH still holds its value from before the
                    // test.
                    Assert.Equal("", Query("SELECT SPECPASSCASH FROM DEFNAME").Rows[0][0]);
                    repeat.Text = "i6pw";
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal(new[] { "현재 암호가 틀립니다.", "새 암호를 다시 입력하세요.", "저장하였습니다." }, closer.Messages.ToArray());
                    // The third attempt is saved as typed in the new-password box.
                    Assert.Equal("i6pw", Query("SELECT SPECPASSCASH FROM DEFNAME").Rows[0][0]);
                }
                finally
                {
                    DataAccess.Execute("UPDATE DEFNAME SET SPECPASSCASH = ''");
                }
                main.Close();
            }
        }

        // ---------------------------------------------------------------- 명칭정의, 재정마감설정, 회계년도별기간등록 ...

        [Fact]
        public void NamesAreAddedModifiedReorderedAndDeletedPerCategory()
        {
            // 명칭정의 with the 설정 markers: names are added, renamed, moved up and deleted within the
            // COUNTMAN category.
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
                // The order typed in the box is stored as given, here 942.
                Assert.Equal(942, Convert.ToInt32(rows.Rows[1]["ORD"]));

                // 빈 이름, 같은 이름은 등록되지 않는다
                name.Text = "";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                name.Text = "설정 계전자가";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                // The empty name and the repeated name are both refused, so still only two rows
                // exist.
                Assert.Equal(2, Query("SELECT NAME FROM COUNTMAN WHERE NAME LIKE '설정%'").Rows.Count);

                // 수정
                grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "설정 계전자나")].Cells[1];
                Assert.Equal("942", ord.Text);
                name.Text = "설정 계전자다";
                TestDatabase.Call(f, "btnLv1Modify_Click", TestDatabase.Get(f, "btnLv1Modify"), EventArgs.Empty);
                // Renaming keeps the row's order 942.
                Assert.Equal(942, Convert.ToInt32(Query("SELECT ORD FROM COUNTMAN WHERE NAME = '설정 계전자다'").Rows[0][0]));

                // 순서 올리기: 942 와 941 이 바뀐다
                grid.CurrentCell = grid.Rows[RowOf(grid, "NAME", "설정 계전자다")].Cells[1];
                // Moving 계전자다 up swaps its order with 계전자가, 942 with 941.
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

        /// <summary>
        /// 재정마감설정 locks the records dated inside the chosen range, and unlocking clears their
        /// marks.
        /// </summary>
        [Fact]
        public void FinanceLockMarksTheRecordsOfTheRangeAndUnlockClearsThem()
        {
            DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2094");
            // One record dated in March and one in September of the test year.
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], [MONTH], IODATE1, CODE, [MONEY], ETC) VALUES (2094, 3, 20940315, 941101, 1000, '설정 마감안')");
            DataAccess.Execute("INSERT INTO IODETAIL1 ([YEAR], [MONTH], IODATE1, CODE, [MONEY], ETC) VALUES (2094, 9, 20940915, 941101, 2000, '설정 마감밖')");
            // The cached lock flag is captured so the finally block can set it back.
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
                    // With the lock on for January to June, the March row gets Y and the September
                    // row does not, and DEFNAME records Y.
                    Assert.Equal("Y", rows.Rows[0]["LOCKYN"]);
                    Assert.NotEqual("Y", Convert.ToString(rows.Rows[1]["LOCKYN"]));
                    Assert.Equal("Y", Query("SELECT CASHLOCKYN FROM DEFNAME").Rows[0][0]);

                    ((RadioButton)TestDatabase.Get(f, "radioLockN")).Checked = true;
                    TestDatabase.Call(f, "btnSave_Click", save, EventArgs.Empty);
                    // Unlocking writes an empty LOCKYN for the locked row and N to DEFNAME.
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

        /// <summary>
        /// Fiscal-year spans are added, refused for a repeated or empty year, updated through the
        /// grid and deleted.
        /// </summary>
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
                // The screen opens with an item already selected in cboCashPart.
                Assert.NotNull(((ComboBox)TestDatabase.Get(f, "cboCashPart")).SelectedItem);

                years.Text = "2094"; month.SelectedIndex = 11;   // 12월 결산: 2094-01-01 ~ 2094-12-31
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                years.Text = "2095"; month.SelectedIndex = 0;    // 1월 결산: 2095-02-01 ~ 2096-01-31
                TestDatabase.Call(f, "btnAdd_Click", add, EventArgs.Empty);
                DataTable rows = Query("SELECT [YEAR], YEARDAYFROM, YEARDAYTO, YCASHDAY, YINPUTMETHOD, GUBUN FROM CASHYEARSPAN WHERE [YEAR] IN (2094, 2095) ORDER BY [YEAR]");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("2094-01-01", rows.Rows[0]["YEARDAYFROM"]);
                Assert.Equal("2094-12-31", rows.Rows[0]["YEARDAYTO"]);
                // A December close is stored as PRE and a January close as THIS. GUBUN starts with
                // INOUT.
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
                // The repeated year is refused by name, and the empty year with the year prompt.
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
                // After changing the later year to a December close, its span starts on January 1
                // of that year.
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
            /// <summary>
            /// 환경설정 refuses to save without a settle count. With one chosen it stores every changed
            /// option, updates the cache and closes.
            /// </summary>
            [Fact]
        public void SettingsAreSavedOnlyWithAValidSettleCount()
        {
            // The column list is reused for the query and for building restore parameters, which
            // are split on commas and trimmed.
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
                    // The refused save leaves the form open.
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
                    // The cached CASHSETTLECOUNT is updated along with DEFNAME.
                    Assert.Equal("3", Constants.LanroTec.CASHSETTLECOUNT);
                    Assert.True(f.IsDisposed);
                    Assert.True(closer.Messages.Count == 1, string.Join(" | ", closer.Messages));
                }
                finally
                {
                    var p = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
                    foreach (string c in cols.Split(','))
                        p.Add(new System.Data.SqlClient.SqlParameter("@" + c.Trim(), old[c.Trim()]));
                    // Only these six columns are written back, and FillDefname reloads the cache.
                    DataAccess.Execute("UPDATE DEFNAME SET CHK_INPUT_JU = @CHK_INPUT_JU, PLANMONTHUSEYN = @PLANMONTHUSEYN, USETEAMCASH = @USETEAMCASH, CASHYEARSPANUSEYN = @CASHYEARSPANUSEYN, CASHSETTLECOUNT = @CASHSETTLECOUNT, JICHULONEPAGECNT = @JICHULONEPAGECNT",
                        p.ToArray(), "test", "test", "-1", "");
                    Constants.LanroTec.FillDefname();
                    main.Close();
                }
            }
        }
            /// <summary>
            /// Depositors: two added, one refused without an account number, searched by name,
            /// exported, updated and deleted.
            /// </summary>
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
                // Codes are assigned in sequence: the second depositor's code is the first plus
                // one.
                Assert.Equal(Convert.ToDecimal(rows.Rows[0][0]) + 1, Convert.ToDecimal(rows.Rows[1][0]));
                Assert.Equal(new[] { "은행계좌번호를 입력해주세요." }, closer.Messages.ToArray());

                // 검색: 예금주 이름이 든 줄만 보인다
                TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                name.Text = "설정 예금주나";
                TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                int shown = 0;
                // The search hides rows instead of removing them, so only rows with Visible set
                // are counted.
                foreach (DataGridViewRow r in grid.Rows) if (r.Visible) shown++;
                Assert.True(shown == 1, string.Join(" | ", closer.Messages));

                // 엑셀: 보이는 줄이 파일로 써진다
                DateTime before = DateTime.Now.AddSeconds(-1);
                TestDatabase.Call(f, "btnExcel_Click_1", f, EventArgs.Empty);
                Assert.NotEmpty(System.Linq.Enumerable.Where(System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "dtgvData_*.xlsx"),
                    x => System.IO.File.GetLastWriteTime(x) >= before));

                // 수정: 빈 검색으로 모두 보이게 하고 첫 줄을 골라 계좌번호를 바꾼다
                name.Text = "";
                // An empty name search makes every row visible again.
                TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                int row = RowOf(grid, "BANKPERSNAME", "설정 예금주가");
                grid.CurrentCell = grid.Rows[row].Cells[1];
                TestDatabase.Call(f, "dtgvData_CellClick", grid, new DataGridViewCellEventArgs(1, row));
                Assert.Equal("940-001", account.Text);
                account.Text = "940-011";
                // The update changes the account number of the row filled by the click.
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
            /// <summary>
            /// 데이터백업 saves the backup folder and days, writes a backup file there, and writes
            /// nothing when the database name does not exist.
            /// </summary>
            [Fact]
        public void BackupFolderAndDaysAreSavedAndTheDatabaseIsBackedUpThere()
        {
            DataRow old = Query("SELECT BACKUPFOLDER, BACKUPDBNAME, BACK1, BACK2, BACK3, BACK4, BACK5, BACK6, BACK7 FROM DEFNAME").Rows[0];
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "설정백업2094");
            // The folder is removed first so the file-exists check proves this backup wrote the
            // file.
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
                    // Ticked days are stored as Y and unticked ones as N.
                    Assert.Equal(new object[] { "Y", "N", "Y" }, days.ItemArray);

                    TestDatabase.Call(f, "btnBackup_Click", TestDatabase.Get(f, "btnBackup"), EventArgs.Empty);
                    string file = System.IO.Path.Combine(folder, fileBox.Text);
                    Assert.True(System.IO.File.Exists(file), string.Join(" | ", closer.Messages));
                    // The backup file must exist and be non-empty.
                    Assert.True(new System.IO.FileInfo(file).Length > 0);

                    Assert.Equal(new[] { "백업할 폴더 위치 정보를 저장하였습니다. ", "백업일자 설정을 완료하였습니다. ", "백업이 완료되었습니다." }, closer.Messages.ToArray());

                    // 없는 데이터베이스 이름으로는 백업되지 않는다
                    ((Control)TestDatabase.Get(f, "txtDataBaseName")).Text = "설정없는디비";
                    fileBox.Text = "설정없는디비.BAK";
                    TestDatabase.Call(f, "btnBackup_Click", TestDatabase.Get(f, "btnBackup"), EventArgs.Empty);
                    Assert.False(System.IO.File.Exists(System.IO.Path.Combine(folder, fileBox.Text)), string.Join(" | ", closer.Messages));
                    // The refused backup adds exactly one message, giving four.
                    Assert.Equal(4, closer.Messages.Count);
                }
                finally
                {
                    Restore("DEFNAME", old);
                    Constants.LanroTec.FillDefname();
                    if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
                    main.Close();
                }
            }
        }
            /// <summary>
            /// 종합헌금코드설정 saves two chosen codes and an empty third slot, updates the cached codes
            /// and reads them back.
            /// </summary>
            [Fact]
        public void TotalOfferingCodesAreSavedAndReadBack()
        {
            DataRow old = Query("SELECT TOTALCODE1, TOTALCODE2, TOTALCODE3 FROM RDNAMEDEF").Rows[0];
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                var main = LoadMain();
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
                    // The unchosen third slot is stored as 0.
                    Assert.Equal("0", row[2].ToString());
                    // Saving updates the cached TOTALCODE1, which SetGroupCodeInfo reloads in the
                    // finally block after the restore.
                    Assert.Equal(code1, Constants.RdnameDef.TOTALCODE1);

                    // 읽기: 지운 화면에 저장된 코드가 다시 골라진다, 빈 칸은 비어 있다
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    TestDatabase.Call(f, "btnSearch_Click", f, EventArgs.Empty);
                    Assert.Equal(index1, one.SelectedIndex);
                    Assert.Equal(index2, two.SelectedIndex);
                    // The slot stored as 0 reads back as unselected.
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
            /// <summary>
            /// 권종구분정의: money kinds at two depths. 50+ expands to 50,000; entries without an order
            /// or with a repeated name are refused; one is set unused and then deleted.
            /// </summary>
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
                // The plus key multiplies by a thousand: 50+ shows 50,000 and 10+ later stores
                // 10000.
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
                // List index 1 switches to the second level, and the parent is chosen by its text.
                parent.Text = "설정 권종가";
                name.Text = "설정 세부권종"; ord.Text = "1"; money.Text = "10+";
                TestDatabase.Call(f, "btnLv1New_Click", f, EventArgs.Empty);
                rows = Query("SELECT NAME1, REALMONEY FROM DEF_CASHGUBUN WHERE NAME = '설정 권종가' AND DEPTH = 2");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("설정 세부권종", rows.Rows[0]["NAME1"]);
                Assert.Equal(10000m, Convert.ToDecimal(rows.Rows[0]["REALMONEY"]));
                // The grid shows only the one second-level entry.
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
                // Three messages: the two refusals and the delete confirmation.
                Assert.Equal(3, closer.Messages.Count);   // 두 안내와 삭제 확인
                DataAccess.Execute("DELETE FROM DEF_CASHGUBUN WHERE NAME LIKE '설정%'");
                main.Close();
            }
        }
            /// <summary>
            /// Saves the expense entry start choice in the registry key for the current cash book
            /// and adds one history row. The choice shows again when the screen is reopened.
            /// </summary>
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
                    // Radio button 2 is stored as 2.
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
            /// <summary>
            /// 디비컨트롤 refills household ids, then rewrites names in IODETAIL1 and IODETAIL1D. A
            /// NAMEDISTINCT of NULL yields the bare name.
            /// </summary>
            [Fact]
        public void DbControlRefillsHouseholdsAndNamesOfTheYearsRecords()
        {
            DataAccess.Execute("DELETE FROM P WHERE id IN (494001, 494002)");
            DataAccess.Execute("DELETE FROM IODETAIL1D WHERE [YEAR] = 2094");
            DataAccess.Execute("DELETE FROM IODETAIL1 WHERE [YEAR] = 2094");
            DataAccess.Execute("INSERT INTO P (id, HID, NAME, NAMEDISTINCT, PARTNER) VALUES (494001, 494000, '설정교인가', 'A', '설정배우자가')");
            DataAccess.Execute("INSERT INTO P (id, HID, NAME, NAMEDISTINCT, PARTNER) VALUES (494002, 494000, '설정교인나', NULL, '설정배우자나')");
            DataAccess.Execute("INSERT INTO IODETAIL1D ([YEAR], IOPERSID, IOPERSHID, IOPERS, CODE) VALUES (2094, 494001, 0, '옛이름', 940001)");
            // The household ids start as 0 and NULL, so both cases are covered.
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
                    // Both rows receive HID 494000 from P, whichever starting value they had.
                    Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(494000, Convert.ToInt32(r[0])));

                    // 이름재정의: 틀린 년도는 아무것도 바꾸지 않는다
                    year.Text = "설정"; table.Text = "IODETAIL1";
                    TestDatabase.Call(f, "btnSetIOPers3_Click", f, EventArgs.Empty);
                    Assert.Equal("옛이름", Query("SELECT IOPERS FROM IODETAIL1 WHERE [YEAR] = 2094").Rows[0][0]);
                    year.Text = "2094";
                    // btnSetIOPers3 writes the bare name and the partner.
                    TestDatabase.Call(f, "btnSetIOPers3_Click", f, EventArgs.Empty);
                    DataRow row = Query("SELECT IOPERS, PARTNER FROM IODETAIL1 WHERE [YEAR] = 2094").Rows[0];
                    Assert.Equal("설정교인가", row["IOPERS"]);
                    Assert.Equal("설정배우자가", row["PARTNER"]);
                    table.Text = "IODETAIL1D";
                    TestDatabase.Call(f, "btnSetIOPers2_Click", f, EventArgs.Empty);
                    rows = Query("SELECT IOPERS FROM IODETAIL1D WHERE [YEAR] = 2094 ORDER BY IOPERSID");
                    // btnSetIOPers2 appends the distinction letter: A gives 설정교인가A, and NULL adds
                    // nothing.
                    Assert.Equal("설정교인가A", rows.Rows[0][0]);
                    Assert.Equal("설정교인나", rows.Rows[1][0]);   // NAMEDISTINCT 가 NULL 이면 이름만
                    Assert.Equal(4, closer.Messages.Count);
                    Assert.EndsWith("건을 처리하였습니다.", closer.Messages[0]);
                    // The first message is a processed-count result, followed by 완료 for each of
                    // the three name calls.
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

        /// <summary>
        /// The copy dialog's checkResult is true when confirmed with the budget included, and false
        /// when closed.
        /// </summary>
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
            /// <summary>
            /// Budget-control exempt codes: toggled by clicks or by the select and remove buttons,
            /// and saved. An exemption for a code not in this year's list survives the save.
            /// </summary>
            [Fact]
        public void BudgetControlExemptCodesAreMarkedAndSaved()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                var main = LoadMain();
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
                    // D1CODE and D2CODE show each code's name in the column for its depth.
                    Assert.Equal("설정 지출상위", grid.Rows[row1].Cells["D1CODE"].Value);
                    Assert.Equal("설정 지출하위가", grid.Rows[row2].Cells["D2CODE"].Value);

                    // 클릭으로 표시 (두번 누르면 풀린다), 선택 버튼으로 여러 줄 표시
                    int check = grid.Columns["CheckBox1"].Index;
                    grid.CurrentCell = grid.Rows[row1].Cells[check];
                    TestDatabase.Call(f, "cashListDataGridView_CellClick", grid, new DataGridViewCellEventArgs(check, row1));
                    // Two clicks toggle the mark on and off again.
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

                    // 이 해에 없는 코드 (다른 해의 것) 의 제외는 저장 뒤에도 남는다
                    DataAccess.Execute("INSERT INTO " + free + " (CODE) VALUES (240199)");
                    TestDatabase.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    DataTable rows = Query("SELECT CODE FROM " + free + " WHERE CODE BETWEEN 240101 AND 240103");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("240102", rows.Rows[0][0].ToString());
                    // The save replaces only this year's codes, so 240199 stays.
                    Assert.Equal(1, Query("SELECT CODE FROM " + free + " WHERE CODE = 240199").Rows.Count);
                    Assert.Equal("완료하였습니다.", closer.Messages[closer.Messages.Count - 1]);

                    // 다시 읽으면 저장된 코드가 표시되어 있다
                    TestDatabase.Call(f, "FillCode", year);
                    Assert.Equal(true, grid.Rows[RowOf(grid, "CODE", "240102")].Cells["CheckBox1"].Value);
                    // After reloading, the unmarked code's cell is null rather than false.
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
            /// <summary>
            /// Special finance carry-overs: one per year and finance, refused without an amount,
            /// edited through a grid click and deleted.
            /// </summary>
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
                    // The amount box formats thousands as it is typed.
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
                    // The repeated finance and the empty amount are each refused after the two
                    // entries.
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
            /// <summary>
            /// Department codes are saved per department, and copying from last year replaces this
            /// year's codes.
            /// </summary>
            [Fact]
        public void DepartmentCodesAreSavedPerDepartmentAndCopiedFromLastYear()
        {
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                var main = LoadMain();
                string year = Constants.Cash.CASHTHISYEAR, last = (Convert.ToInt32(year) - 1).ToString();
                // The whole TEAMUSECODE table is captured because the copy can change any
                // department's rows. The finally block deletes everything and reinserts the
                // captured rows.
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
                    // Choosing the department shows its order, 941, as the team code.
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
                    // Coming back to the department marks only its saved code.
                    Assert.Equal(true, grid.Rows[row2].Cells["CheckBox1"].Value);
                    Assert.Equal(false, grid.Rows[row1].Cells["CheckBox1"].Value);

                    // 전년도 항목복사: 작년 942 부서의 코드가 올해로 온다
                    DataAccess.Execute("INSERT INTO TEAMUSECODE (TIO, TEAMCODE, TEAMNAME, CODE, TYEAR) VALUES (2, '942', '설정 부서나', 940201, '" + last + "')");
                    TestDatabase.Call(f, "btnCopy_Click", f, EventArgs.Empty);
                    rows = Query("SELECT TEAMCODE, CODE FROM TEAMUSECODE WHERE TYEAR = '" + year + "' AND TEAMCODE IN ('941', '942')");
                    // After the copy, this year holds only 942's row from last year; 941's row
                    // saved earlier is gone, so the copy replaced this year's rows.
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
            /// <summary>
            /// On a server database the import handlers only ask for confirmation and delete
            /// nothing.
            /// </summary>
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
            /// <summary>
            /// The basic-settings screen shows the stored closing month when spans are off. When
            /// they are on, it hosts the span control: a year is added once, the special closing
            /// month is saved, and the span is deleted.
            /// </summary>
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
                main = LoadMain();
                DataAccess.Execute("UPDATE DEFNAME SET CASHYEARSPANUSEYN = 'Y'");
                Constants.LanroTec.FillDefname();
                try
                {
                    f = main.OpenForm("설치", "기본설정");
                    main.Show();
                    Application.DoEvents();
                    // With spans on, the per-book control is disposed.
                    Assert.True(((Control)TestDatabase.Get(f, "uC기본설정11")).IsDisposed);
                    var uc = (Control)TestDatabase.Get(f, "uC기본설정31");
                    var years = (ComboBox)TestDatabase.Get(uc, "cboYears");
                    var month = (ComboBox)TestDatabase.Get(uc, "cboYCashDay");
                    var add = TestDatabase.Get(uc, "btnAdd");
                    years.Text = "2094"; month.SelectedIndex = 11;
                    TestDatabase.Call(uc, "btnAdd_Click", add, EventArgs.Empty);
                    // The second add for the same year is refused.
                    TestDatabase.Call(uc, "btnAdd_Click", add, EventArgs.Empty);
                    DataTable rows = Query("SELECT YEARDAYFROM, YEARDAYTO, YCASHDAY FROM CASHYEARSPAN WHERE [YEAR] = 2094");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("2094-01-01", rows.Rows[0]["YEARDAYFROM"]);
                    Assert.Equal("2094-12-31", rows.Rows[0]["YEARDAYTO"]);

                    // 특별재정 결산월
                    ((ComboBox)TestDatabase.Get(uc, "cboSpecCashDay1")).SelectedIndex = 2;
                    TestDatabase.Call(uc, "btnSpeccSave_Click", uc, EventArgs.Empty);
                    DataRow row = Query("SELECT SPECCASHDAY1, SPECINPUTMETHOD1 FROM DEFNAME").Rows[0];
                    // Index 2 stores 3월 with THIS.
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
                    // Only the three changed columns are restored; CASHDAY1 was captured only for
                    // the earlier comparison.
                    DataAccess.Execute("UPDATE DEFNAME SET SPECCASHDAY1 = @A, SPECINPUTMETHOD1 = @B, CASHYEARSPANUSEYN = @C",
                        new[] { new System.Data.SqlClient.SqlParameter("@A", old[1]), new System.Data.SqlClient.SqlParameter("@B", old[2]), new System.Data.SqlClient.SqlParameter("@C", old[3]) }, "test", "test", "-1", "");
                    Constants.LanroTec.FillDefname();
                    DataAccess.Execute("DELETE FROM CASHYEARSPAN WHERE [YEAR] = 2094");
                    main.Close();
                }
            }
        }
            /// <summary>
            /// Purpose offering pairs: one per income code, refused without an expense code, then
            /// modified and deleted.
            /// </summary>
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
                    // Two results, then the missing expense code and the repeated income code.
                    Assert.Equal(new[] { "자료 처리가 완료 되었습니다.", "자료 처리가 완료 되었습니다.", "지출항목 코드는 반드시 입력하셔야 합니다.", "중복된 내용이 있습니다." }, closer.Messages.ToArray());

                    // 조회 (빈 조건) 후 구제헌금 줄을 골라 지출코드를 바꾼다
                    TestDatabase.Call(f, "btnClear_Click", f, EventArgs.Empty);
                    // An empty search lists every pair, so the row can be found.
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
            /// <summary>
            /// Sub-items: one per sub code, refused when the sub code is empty or repeated, then
            /// renamed and deleted.
            /// </summary>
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
                    // Making the row current fills the section box.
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
            /// <summary>
            /// Fixed amounts per member: the thousands unit, duplicates and empty amounts are
            /// refused, and rows are exported and deleted.
            /// </summary>
            [Fact]
        public void FixedAmountsPerMemberAreAddedOnceExportedAndDeleted()
        {
            string table = Constants.TableNames.INOUT_P_FixedMoneyList, year = DateTime.Now.Year.ToString();
            DataAccess.Execute("DELETE FROM " + table + " WHERE PNAME LIKE '설정%'");
            DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE = 940701");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                var main = LoadMain();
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
                    // Choosing the code in the combo fills txtCode.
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
                    // Five with chk000 ticked is stored as 5000.
                    Assert.Equal(5000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                    Assert.Equal("940701", rows.Rows[1]["CODE"].ToString());
                    // The repeated member and the empty amount are each refused.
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
