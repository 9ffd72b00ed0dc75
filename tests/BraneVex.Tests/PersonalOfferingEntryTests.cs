/*
 * Drives the personal offering entry screens, two search screens and the receipt history screen
 * through their event handlers against a shared test database. It then checks the rows those
 * handlers write and the dialogs, reports, workbooks and files they produce. Most tests first seed
 * their own rows, usually through Year, which recreates one income code for a far-future year and
 * deletes only the entries whose giver starts with the test's prefix. Each test then logs in,
 * opens the screen and calls handlers by name with TestDatabase.Call, with DialogCloser collecting
 * the texts of shown messages for the asserts and ModalCloser handing each modal window to a
 * callback. Results are read back through Saved, Row, Scalar and Query, and workbooks are opened
 * through Excel interop.
 */
using System;
using System.Data.SqlClient;
using IxveNix.DataAccess;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Tests
{
    /// <summary>
    /// the personal offering entry screens (개인헌금수입기록 and its
    /// per-church variants) and the jobs of 개인단위검색 / 헌금자순위 / 기부금증명서이력 no earlier test ran.
    /// Rows are dated 2191-2199 and named "i9j..", income codes 919x, so nothing else collides.
    /// </summary>
    public class PersonalOfferingEntryTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test case, so the connection is made
        /// before each case. All cases share one database and are kept apart only by the years,
        /// codes, IDs and name prefixes they seed.
        /// </summary>
        public PersonalOfferingEntryTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>the six offering entry screens, each with its own year and income code</summary>
        public static IEnumerable<object[]> EntryScreens => new[]
        {
            new object[] { "개인헌금수입기록", 2196, 9196 },
            new object[] { "개인헌금수입기록검색", 2191, 9191 },
            new object[] { "기둥개인헌금수입기록", 2192, 9192 },
            new object[] { "늘사랑개인헌금수입기록", 2193, 9193 },
            new object[] { "한빛개인헌금수입기록", 2194, 9194 },
            new object[] { "광주하남개인헌금수입기록", 2195, 9195 },
        };

        /// <summary>개인단위검색, 헌금자순위 and the six entry screens</summary>
        public static IEnumerable<object[]> SearchAndEntryScreens =>
            new[] { "개인단위검색", "헌금자순위" }.Concat(EntryScreens.Select(s => (string)s[0])).Select(name => new object[] { name });

        /// <summary>a fresh income code of the year (no sub-codes), no offerings named prefix in it, and the cash kind 늘사랑 asks for</summary>
        private static void Year(int year, int code, string prefix)
        {
            // The cash kind row is inserted only when missing and is never deleted, so later runs
            // find it. The modify tests on 늘사랑개인헌금수입기록 put this name into cboinCashCode.
            Scalar("IF NOT EXISTS (SELECT * FROM INCASHCODE WHERE NAME = N'i9j현금') INSERT INTO INCASHCODE (NAME, ORD) VALUES (N'i9j현금', 919)");
            // Three deletes run in one batch. The first removes the year's entries whose giver
            // starts with prefix, so other tests sharing the year keep theirs. The next two remove
            // the code row and the code's cash-book rows of that year. With year 2196 and prefix
            // "i9j6", the first delete matches IOPERS LIKE 'i9j6%'.
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%'; DELETE FROM INOUT1 WHERE [YEAR] = " + year + " AND CODE = " + code
                + "; DELETE FROM IODETAIL1 WHERE [YEAR] = " + year + " AND CODE = " + code);
            // Recreates the code as a single leaf: UNIQUE, ID, CODE and SEC1 all take the code,
            // with IO 1, DEPTH 1 and HASCHILD 0. Its section names read prefix + "헌금", the text
            // that the typed code search and the code panel are later matched against. For 2196,
            // 9196 and "i9j6", the row is 9196 named "i9j6헌금".
            Scalar("INSERT INTO INOUT1 ([UNIQUE],[ID],[CODE],[IO],[YEAR],[SEC1],[SEC2],[SEC3],[SEC4],[SECTION],[SECTION1],[FULLNAME],[DEPTH],[HASCHILD],[ORD]) "
                + "VALUES (" + code + ", " + code + ", " + code + ", 1, " + year + ", " + code + ", 0, 0, 0, N'" + prefix + "헌금', N'" + prefix + "헌금', N'" + prefix + "헌금', 1, 0, 1)");
        }

        /// <summary>
        /// Reads back the amounts of the year's entries whose giver starts with prefix, sorted
        /// ascending by MONEY. Because of the sort, asserts compare against sorted arrays whatever
        /// order the rows were written in. An empty array means nothing of this test was saved for
        /// that year.
        /// </summary>
        private static decimal[] Saved(int year, string prefix)
        {
            return Query("SELECT MONEY FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%' ORDER BY MONEY").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray();
        }

        // ---------------------------------------------------------------- the offering entry screens

        /// <summary>
        /// 저장 (btnNew) of two offerings and one without a code (refused), 조회 (btnRangeSearch),
        /// then 삭제 (btnDelete) of one of them, confirmed: the other stays.
        /// </summary>
        [Theory]
        [MemberData(nameof(EntryScreens))]
        public void OfferingScreens_SaveSearchAndDelete(string screen, int year, int code)
        {
            // For year 2196 the prefix is "i9j6". The year's last digit keeps the six screens'
            // rows apart, and the letter after "i9" keeps this test apart from other tests that
            // use the same year.
            string prefix = "i9j" + (year % 10);
            Year(year, code, prefix);
            // The usings nest, so they dispose in reverse: main first, then form, then the closer.
            // The closer is therefore active while the screen opens and while both windows are
            // disposed.
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // item is the code list row that is later put into comboInputCode. Its CODE and
                // FULLNAME fill the code boxes, and every EnterOffering below reuses it.
                DataRowView item = OfferingDay(form, year + "-03-10", code);
                Field<TextBox>(form, "txtCode").Text = "";
                Field<TextBox>(form, "txtName").Text = prefix + "영";
                // With txtCode emptied but a name filled, the save must be refused. The asserts
                // expect at least one message and no saved row for the prefix.
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Assert.NotEmpty(closer.Messages);
                Assert.Empty(Saved(year, prefix));
                // Cleared so that the final check sees only messages raised by the saves, the
                // search and the delete.
                closer.Messages.Clear();

                EnterOffering(form, item, prefix + "일", "11000");
                EnterOffering(form, item, prefix + "이", "22000");
                // Saved sorts by amount, so the pair 11000, 22000 holds regardless of which entry
                // was written first.
                Assert.Equal(new[] { 11000m, 22000m }, Saved(year, prefix));
                // Two entries were saved after the refused attempt, so the load counter must read
                // 2: the refused save does not count.
                Assert.Equal("2", Field<Label>(form, "lblLoadCount").Text);   // 화면 로드 후 입력 건수

                DataGridView grid = SearchOfferings(form);
                // Only rows whose IOPERS starts with the prefix are counted, because the same
                // search span can show rows other tests left in this year.
                var mine = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["IOPERS"].Value.ToString().StartsWith(prefix)).ToList();
                Assert.Equal(2, mine.Count);

                // Single fails if the name appears twice. Selection is cleared and then both the
                // current cell and the Selected flag point at this row, so the delete targets it
                // whichever of the two the handler reads.
                DataGridViewRow one = mine.Single(r => r.Cells["IOPERS"].Value.ToString() == prefix + "일");
                grid.ClearSelection();
                grid.CurrentCell = one.Cells["IOPERS"];
                one.Selected = true;
                // The delete is the confirmed kind; the check below shows it went through for the
                // "일" row only.
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                // 11000 is gone and 22000 is left, so exactly one of the two rows was removed and
                // it was the chosen one.
                Assert.Equal(new[] { 22000m }, Saved(year, prefix));
                // Messages are allowed in this test, but none whose text contains "Exception" or
                // "오류".
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>the cells (rows 1-rows, columns 1-cols) of the workbook a handler shows through the Excel stand-in</summary>
        private static string[] ShownWorkbook(Form form, string handler, int rows, int cols)
        {
            // The folder is one per screen under the temp path. It is deleted first so that the
            // single file found afterwards can only come from this handler call.
            string dir = Path.Combine(Path.GetTempPath(), "i9j-shown-" + form.Name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            // While the ExcelFolder scope is open, the handler's workbook is looked for in dir.
            using (new ExcelFolder(dir))
            {
                TestDatabase.Call(form, handler, form, EventArgs.Empty);
                // Single throws when the handler wrote no file or more than one, so a screen that
                // skips the export fails here.
                string file = Directory.GetFiles(dir).Single();
                System.Threading.Thread.Sleep(1500);    // a workbook shown before its cells are written is written again 0.7 s after the last change
                // A separate Excel instance opens the written file only to read its cells.
                var app = new Excel.ApplicationClass();
                var sheet = (Excel._Worksheet)app.Workbooks.Open(file).ActiveSheet;
                // Cells are read row by row, so index (r - 1) * cols + (c - 1) holds cell (r, c).
                // With 1 row and 8 columns, index 0 is A1, 2 is C1 and 4 is E1. Value2 of an empty
                // cell is null and Convert.ToString turns it into an empty string, so the array
                // holds no nulls.
                var cells = Enumerable.Range(1, rows).SelectMany(r => Enumerable.Range(1, cols).Select(c => (string)Convert.ToString(((Excel.Range)sheet.Cells[r, c]).Value2))).ToArray();
                // The reading instance is ended before returning so that the next read starts a
                // new one.
                app.Quit();
                return cells;
            }
        }

        /// <summary>
        /// 인쇄 (btnPrint: the day's offerings to the report viewer, spanindetaillist) and 엑셀
        /// (btnExcel: the grid through the Excel stand-in) of two entered offerings; a search that
        /// finds nothing is refused by 인쇄.
        /// </summary>
        [Theory]
        [MemberData(nameof(EntryScreens))]
        public void OfferingScreens_PrintAndExcel(string screen, int year, int code)
        {
            // Prefix "i9p" plus the year's last digit, e.g. "i9p6" for 2196, is used only by this
            // test within each year.
            string prefix = "i9p" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-04-14", code);
                EnterOffering(form, item, prefix + "일", "3000");
                EnterOffering(form, item, prefix + "이", "4000");
                DataGridView grid = SearchOfferings(form);
                // Rows of other tests in the same year can appear in the grid, so only the two
                // prefixed rows are counted.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["IOPERS"].Value.ToString().StartsWith(prefix)));

                // btnPrint opens the report form without blocking. It is found among the open
                // forms by type name, and Single fails if none or two are open.
                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);
                Form report = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "새레포트출력");
                // The report's _dataTable and _reportName fields are read directly from the open
                // form.
                var printed = (DataTable)TestDatabase.Get(report, "_dataTable");
                Assert.Equal("spanindetaillist.frx", TestDatabase.Get(report, "_reportName"));
                // Other rows of the day may be in the printed table too, so only the prefix's
                // amounts are compared, sorted: 3000 and 4000.
                Assert.Equal(new[] { 3000m, 4000m }, printed.Rows.Cast<DataRow>().Where(r => r["IOPERS"].ToString().StartsWith(prefix)).Select(r => Convert.ToDecimal(r["MONEY"])).OrderBy(m => m).ToArray());
                // The report must be closed here, because the last assert of the test requires
                // that no report form is open.
                report.Close();

                // Only the first five rows and twelve columns are read, so both names have to
                // appear within that area.
                string[] cells = ShownWorkbook(form, "btnExcel_Click", 5, 12);
                Assert.Contains(prefix + "일", cells);
                Assert.Contains(prefix + "이", cells);

                // nothing found: 인쇄 refuses
                Field<TextBox>(form, "txtName").Text = prefix + "없음";
                // A name no row has leaves the search empty, which is the case that 인쇄 must
                // refuse.
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // Cleared after the search so that the refusal text is looked for only among
                // messages raised by the print.
                closer.Messages.Clear();
                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);
                Assert.Contains("출력할 내용이 없습니다.", closer.Messages);
                // No report form may be open now. This holds only because the report from the
                // first print was closed above.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "새레포트출력");
            }
        }
        /// <summary>
        /// 수정 (btnModify) of the chosen row of two: its amount and name change in the table, the other
        /// stays; without a code it is refused and nothing changes.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        [InlineData("늘사랑개인헌금수입기록", 2193, 9193)]
        [InlineData("한빛개인헌금수입기록", 2194, 9194)]
        [InlineData("광주하남개인헌금수입기록", 2195, 9195)]
        public void OfferingScreens_Modify(string screen, int year, int code)
        {
            // Prefix "i9m" plus the year's last digit; 개인헌금수입기록검색 is not among the cases.
            string prefix = "i9m" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-05-12", code);
                EnterOffering(form, item, prefix + "일", "5000");
                EnterOffering(form, item, prefix + "이", "6000");
                DataGridView grid = SearchOfferings(form);
                // The "일" row is made both current and selected so the modify has one clear
                // target.
                DataGridViewRow one = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["IOPERS"].Value.ToString() == prefix + "일");
                grid.ClearSelection();
                grid.CurrentCell = one.Cells["IOPERS"];
                one.Selected = true;

                // no code: refused
                Field<TextBox>(form, "txtCode").Text = "";
                // With txtCode empty, the name and amount are still filled, so the refusal can
                // only come from the missing code.
                Field<TextBox>(form, "txtName").Text = prefix + "일";
                Field<TextBox>(form, "txtMoney").Text = "9000";
                closer.Messages.Clear();
                // The refusal message asks for the sub-item to be set.
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Contains("세부항목을 설정하십시오.", closer.Messages);
                // Both stored amounts, 5000 and 6000, are unchanged after the refused modify.
                Assert.Equal(new[] { 5000m, 6000m }, Saved(year, prefix));

                // The code combo, code box and section box are all filled from the same item, so
                // the screen has a full code before the second modify.
                Field<ComboBox>(form, "comboInputCode").SelectedItem = item;
                Field<TextBox>(form, "txtCode").Text = item.Row["CODE"].ToString();
                Field<TextBox>(form, "txtIosection").Text = item.Row["FULLNAME"].ToString();
                Field<TextBox>(form, "txtName").Text = prefix + "삼";
                Field<TextBox>(form, "txtMoney").Text = "9000";
                // Only 늘사랑 is given the cash kind that Year makes sure exists.
                if (screen == "늘사랑개인헌금수입기록") Field<ComboBox>(form, "cboinCashCode").Text = "i9j현금";
                // The current cell is set again just before the handler so the modify still
                // targets the "일" row after the boxes were changed.
                grid.CurrentCell = one.Cells["IOPERS"];
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                // The 5000 row became 9000 and the 6000 row stayed, which sorted gives 6000, 9000.
                Assert.Equal(new[] { 6000m, 9000m }, Saved(year, prefix));
                // The new name "삼" must carry the new amount, showing that both the name and the
                // amount changed on the same row.
                Assert.Equal(9000m, Convert.ToDecimal(Scalar("SELECT MONEY FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "삼'")));
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>
        /// 일결산 (btnResDay): the day's offerings summed per code into the cash book (IODETAIL1, TYPE 1:
        /// count in IOPERSID, sum in MONEY); 전체결산 (btnResAll) builds the same rows again for the whole
        /// cash year after they are gone.
        /// </summary>
        [Theory]
        [MemberData(nameof(EntryScreens))]
        public void OfferingScreens_DayAndYearClose(string screen, int year, int code)
        {
            // Prefix "i9r" plus the year's last digit; 2197 and 2198 also use "i9r" elsewhere, but
            // no test of this one's years does.
            string prefix = "i9r" + (year % 10);
            Year(year, code, prefix);
            // Query for the cash book of the code on June 16 of the year with TYPE '1': row count,
            // SUM of MONEY and the largest IOPERSID. No other test in this class enters offerings
            // on June 16, so only this test's two entries feed that row.
            string book = "SELECT COUNT(*), SUM(MONEY), MAX(IOPERSID) FROM IODETAIL1 WHERE [YEAR] = " + year + " AND CODE = " + code + " AND IODATE1 = " + year + "0616 AND TYPE = '1'";
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-06-16", code);
                EnterOffering(form, item, prefix + "일", "1500");
                EnterOffering(form, item, prefix + "이", "2500");

                closer.Messages.Clear();
                // CASHRESYN is static and shared with every later test. Its value is saved here
                // and restored in finally, even when an assert fails.
                string resYN = IxveNix.Win.Constants.LanroTec.CASHRESYN;
                try
                {
                    // the church's setting 결산 사용 (CASHRESYN) "N": both close nothing
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "N";
                    // With "N", neither the day close nor the year close writes anything.
                    TestDatabase.Call(form, "btnResDay_Click", form, EventArgs.Empty);
                    TestDatabase.Call(form, "btnResAll_Click", form, EventArgs.Empty);
                    // Row turns the NULL sum and max of an empty result into 0, so an untouched
                    // book reads 0, 0, 0.
                    Assert.Equal(new object[] { 0, 0m, 0m }, Row(book));

                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "Y";
                    TestDatabase.Call(form, "btnResDay_Click", form, EventArgs.Empty);
                    // After the day close there is one row: MONEY is 1500 + 2500 = 4000 and
                    // IOPERSID holds the number of entries, 2.
                    Assert.Equal(new object[] { 1, 4000m, 2m }, Row(book));

                    // All cash-book rows of the code for the year are removed, so the year close
                    // must build the row from the entries alone.
                    Scalar("DELETE FROM IODETAIL1 WHERE [YEAR] = " + year + " AND CODE = " + code);
                    TestDatabase.Call(form, "btnResAll_Click", form, EventArgs.Empty);
                    // The year close rebuilds exactly the same triple the day close wrote: 1,
                    // 4000, 2.
                    Assert.Equal(new object[] { 1, 4000m, 2m }, Row(book));
                }
                finally
                {
                    // Restores the static setting whether or not the asserts above passed.
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = resYN;
                }
                // Checked after the finally block, so messages from both settings are covered.
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        /// <summary>
        /// Turns the first row of a COUNT / SUM / MAX query into comparable values. SQL gives NULL
        /// for SUM and MAX over no rows, so those two are read as 0 when NULL. An empty book
        /// therefore reads { 0, 0m, 0m }.
        /// </summary>
        private static object[] Row(string sql)
        {
            DataRow r = Query(sql).Rows[0];
            // The count is compared as int and the other two as decimal, which matches the typed
            // arrays the asserts build.
            return new object[] { Convert.ToInt32(r[0]), r.IsNull(1) ? 0m : Convert.ToDecimal(r[1]), r.IsNull(2) ? 0m : Convert.ToDecimal(r[2]) };
        }
        // ---------------------------------------------------------------- 개인단위검색 / 헌금자순위: print and Excel

        /// <summary>runs a handler that opens a modal dialog of type dialogName; returns the dialog's field, the dialog closed</summary>
        private static object FromDialog(Form form, string handler, string dialogName, string field)
        {
            // value stays null if no dialog with that type name opens. Dialogs of other types pass
            // through the callback unread.
            object value = null;
            // The callback runs while the handler's modal window is open, which is the only time
            // its fields can be read.
            using (new ModalCloser(dialog => { if (dialog.GetType().Name == dialogName) value = TestDatabase.Get(dialog, field); }))
                TestDatabase.Call(form, handler, form, EventArgs.Empty);
            return value;
        }

        /// <summary>
        /// Writes one entry directly, bypassing the screens.
        /// </summary>
        private static void Income(int date, int code, decimal money, string name, int id)
        {
            // YEAR and MONTH are derived from the yyyymmdd date. For example, 21970105 gives YEAR
            // 2197 (21970105 / 10000) and MONTH 1 (219701 % 100), and IODATE1 keeps the whole
            // number. IO is 1, SEC1 equals the code, and every entry gets the section text
            // 'i9j헌금'.
            Scalar("INSERT INTO IODETAIL1D ([YEAR],[MONTH],[IODATE1],[CODE],[IO],[SEC1],[MONEY],[IOPERS],[IOPERSID],[IOSECTION],[ETC]) VALUES ("
                + (date / 10000) + "," + (date / 100 % 100) + "," + date + "," + code + ",1," + code + "," + money + ",N'" + name + "'," + id + ",N'i9j헌금',N'')");
        }

        /// <summary>
        /// 인쇄 (btnPrint: 개인단위인쇄 gets the member's rows) and 엑셀 (btnExcel: the grid through the
        /// Excel stand-in); with nothing found 엑셀 makes no workbook.
        /// </summary>
        [Fact]
        public void 개인단위검색_PrintsAndExportsTheMembersOfferings()
        {
            // Only the two givers' rows are removed, selected by ID, so other rows of 2197 stay.
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = 2197 AND IOPERSID IN (919701, 919702)");
            // Giver 919701 gets 12000 and 8000 on two days. Giver 919702 gets 5000 and must not
            // appear in the ID search.
            Income(21970105, 9197, 12000, "i9s일", 919701);
            Income(21970212, 9197, 8000, "i9s일", 919701);
            Income(21970212, 9197, 5000, "i9s이", 919702);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "개인단위검색", out MDIForm main))
            using (main)
            {
                // A whole-year span with the ID radio checked, so the search is by ID 919701 and
                // must return exactly its two rows.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2197-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2197-12-31";
                Field<RadioButton>(form, "radioid").Checked = true;
                Field<TextBox>(form, "txtId").Text = "919701";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                Assert.Equal(2, Field<DataGridView>(form, "cashListDataGridView").Rows.Count);

                // The print window is modal, so its table is read through the callback while it is
                // open.
                var printed = (DataTable)FromDialog(form, "btnPrint_Click", "개인단위인쇄", "_dataTable");
                // The printed table holds the same two amounts, which sorted are 8000 and 12000.
                Assert.Equal(new[] { 8000m, 12000m }, printed.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["MONEY"])).OrderBy(m => m).ToArray());

                // since starts one second before the export, so a file stamped just before
                // DateTime.Now still counts.
                DateTime since = DateTime.Now.AddSeconds(-1);
                // Workbooks in the temp folder are found by the grid's name and a write time at or
                // after since; written() is re-evaluated on each call.
                Func<FileInfo[]> written = () => new DirectoryInfo(Path.GetTempPath()).GetFiles("cashListDataGridView_*.xlsx").Where(f => f.LastWriteTime >= since).ToArray();
                TestDatabase.Call(form, "btnExcel_Click", form, EventArgs.Empty);
                var app = new Excel.ApplicationClass();
                // The newest matching file is opened. Last throws if the export wrote none.
                var sheet = (Excel._Worksheet)app.Workbooks.Open(written().OrderBy(f => f.LastWriteTime).Last().FullName).ActiveSheet;
                var cells = Enumerable.Range(1, 4).SelectMany(r => Enumerable.Range(1, 12).Select(c => (string)Convert.ToString(((Excel.Range)sheet.Cells[r, c]).Value2))).ToList();
                app.Quit();
                Assert.Contains("i9s일", cells);
                // The other giver, who had a row in the year, must not be in the exported cells.
                Assert.DoesNotContain("i9s이", cells);

                Field<TextBox>(form, "txtId").Text = "919709";     // nobody: no workbook
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                Assert.Equal(0, Field<DataGridView>(form, "cashListDataGridView").Rows.Count);
                // since moves to now, so the earlier workbook no longer matches and written() must
                // stay empty after an export of nothing.
                since = DateTime.Now;
                TestDatabase.Call(form, "btnExcel_Click", form, EventArgs.Empty);
                Assert.Empty(written());
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        /// <summary>인쇄 (btnPrint): 헌금자순위인쇄 gets the ranked givers of the span, the biggest first.</summary>
        [Fact]
        public void 헌금자순위_PrintsTheRanking()
        {
            // Clears all of the year's rows for code 9198, not just one giver's, so the ranking
            // sees only the three rows below.
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = 2198 AND CODE = 9198");
            // Giver 919801 gives 7000 + 9000 = 16000 in total, and giver 919802 gives 30000 in a
            // single row.
            Income(21980301, 9198, 7000, "i9k일", 919801);
            Income(21980308, 9198, 9000, "i9k일", 919801);
            Income(21980308, 9198, 30000, "i9k이", 919802);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "헌금자순위", out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2198-03-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2198-03-31";
                Field<TextBox>(form, "txtCode").Text = "9198";
                Field<TextBox>(form, "txtPersonCount").Text = "10";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                Assert.Equal(2, Field<DataGridView>(form, "cashListDataGridView").Rows.Count);

                // The ranking print is modal, so its table is read through the callback.
                var printed = (DataTable)FromDialog(form, "btnPrint_Click", "헌금자순위인쇄", "_dataTable");
                Assert.Equal(2, printed.Rows.Count);
                // Biggest first: row 0 is "이" with 30000 and row 1 is "일" with 16000. Each name is
                // looked for among all values of its row, because the column that holds it is not
                // named here.
                Assert.Contains("i9k이", printed.Rows[0].ItemArray.Select(Convert.ToString));
                Assert.Contains("i9k일", printed.Rows[1].ItemArray.Select(Convert.ToString));
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        // ---------------------------------------------------------------- 기부금증명서이력

        private static void Receipt(int receit, string name, decimal money, string gibday)
        {
            // Every receipt goes to year 2199 with GIBID '919901'. Only the receipt number, name,
            // amount and gibday vary between calls.
            Scalar("INSERT INTO GIBUGUM ([YEAR],[RECEIT],[GIBNAME],[GIBID],[MONEY],[GIBDAY],[ETC],[GUBUN],[ADDR],[PERSNALID]) VALUES (2199," + receit + ",N'" + name + "',N'919901'," + money + ",N'" + gibday + "',N'',N'',N'',N'')");
        }

        /// <summary>
        /// Of the year's issued receipts: 엑셀 (btnExcel) through the Excel stand-in, 이력인쇄 (btnPrintHis:
        /// gibugum_his to the report viewer), 기부금명세서 (btnContribution: 기부금발급명세서인쇄2012 prints
        /// grecord_total), 내역삭제 (btnGibugumDelete: the row moves to GIBUGUM_DELETE); with nothing
        /// found 이력인쇄 is refused.
        /// </summary>
        [Fact]
        public void 기부금증명서이력_ExportsPrintsAndDeletesReceipts()
        {
            // Both the receipt table and the table that deleted receipts move to are emptied for
            // 2199, so the later single-value reads find only this test's row.
            Scalar("DELETE FROM GIBUGUM WHERE [YEAR] = 2199; DELETE FROM GIBUGUM_DELETE WHERE [YEAR] = 2199");
            Receipt(21990001, "i9g일", 150000, "22000110");
            Receipt(21990002, "i9g이", 70000, "22000111");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "기부금증명서이력", out MDIForm main))
            using (main)
            {
                // Year mode with 2199 in the year box; the search must find exactly the two
                // receipts inserted above.
                Field<RadioButton>(form, "radioYear").Checked = true;
                Field<ComboBox>(form, "comboPYear").Text = "2199";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "gibigumDataGridView");
                Assert.Equal(2, grid.Rows.Count);

                // The first four rows by ten columns of the exported workbook must hold both
                // names.
                string[] cells = ShownWorkbook(form, "btnExcel_Click", 4, 10);
                Assert.Contains("i9g일", cells);
                Assert.Contains("i9g이", cells);
                // The export must show exactly one message, the completion text, and nothing else.
                Assert.Equal(new[] { "완료하였습니다." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                // With rows present, the history print shows no message at all and opens the
                // report form without blocking.
                TestDatabase.Call(form, "btnPrintHis_Click", form, EventArgs.Empty);
                Assert.Empty(closer.Messages);
                Form his = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "새레포트출력");
                Assert.Equal("gibugum_his.frx", TestDatabase.Get(his, "_reportName"));
                // In the history report's table the giver is in IOPERS, not GIBNAME. The names are
                // sorted before comparing.
                Assert.Equal(new[] { "i9g이", "i9g일" }, ((DataTable)TestDatabase.Get(his, "_dataTable")).Rows.Cast<DataRow>().Select(r => r["IOPERS"].ToString()).OrderBy(n => n).ToArray());
                his.Close();

                // The statement opens the same report form type, but modally this time, so it is
                // read through FromDialog.
                var statement = (DataTable)FromDialog(form, "btnContribution_Click", "새레포트출력", "_dataTable");
                // The statement rows are compared in the order they come, without sorting, so the
                // receipt "일" comes before "이".
                Assert.Equal(new[] { "i9g일", "i9g이" }, statement.Rows.Cast<DataRow>().Select(r => r["GIBNAME"].ToString()).ToArray());
                // Lets pending window messages run after the modal window has closed, before the
                // grid is used again.
                Application.DoEvents();

                // Here only the current cell marks the row to delete; no Selected flag is set.
                DataGridViewRow two = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["GIBNAME"].Value.ToString() == "i9g이");
                grid.CurrentCell = two.Cells["GIBNAME"];
                closer.Messages.Clear();
                TestDatabase.Call(form, "btnGibugumDelete_Click", form, EventArgs.Empty);
                // The delete warning is the only message, and the counts below show the delete
                // went ahead after it.
                Assert.Equal(new[] { "선택된 기록이 정말 삭제됩니다." }, closer.Messages.ToArray());
                // One receipt remains for 2199 and the deleted one is found by name in
                // GIBUGUM_DELETE.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM GIBUGUM WHERE [YEAR] = 2199")));
                Assert.Equal("i9g이", Scalar("SELECT GIBNAME FROM GIBUGUM_DELETE WHERE [YEAR] = 2199"));
                // The grid drops to one row without a new search being run.
                Assert.Equal(1, grid.Rows.Count);

                // a year with no receipts: 이력인쇄 refused
                Field<ComboBox>(form, "comboPYear").Text = "2189";
                // This class writes no receipts for 2189, so the search is meant to leave the grid
                // empty for the refusal check.
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                closer.Messages.Clear();
                TestDatabase.Call(form, "btnPrintHis_Click", form, EventArgs.Empty);
                // Exactly one message, the nothing-to-print text.
                Assert.Equal(new[] { "출력할 내용이 없습니다." }, closer.Messages.ToArray());
            }
        }
        /// <summary>
        /// The typed code search: a key in the code box starts it, the typed text lists the matching
        /// entry codes under the box (dvCode), Enter on the list takes the code; a text nothing
        /// matches lists nothing.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        [InlineData("광주하남개인헌금수입기록", 2195, 9195)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        [InlineData("한빛개인헌금수입기록", 2194, 9194)]
        public void OfferingScreens_TypedCodeSearch(string screen, int year, int code)
        {
            // Prefix "i9c" plus the year's last digit; the years here do not overlap those of the
            // cash and account test, which also uses "i9c".
            string prefix = "i9c" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // The returned item is not needed here; only the date and code set by OfferingDay
                // matter.
                OfferingDay(form, year + "-07-07", code);
                var combo = Field<ComboBox>(form, "comboInputCode");
                var list = Field<DataGridView>(form, "dvCode");
                // The key press comes before any Text change, so the list checks below run with
                // the typed search already started.
                TestDatabase.Call(form, "comboInputCode_KeyPress", combo, new KeyPressEventArgs('i'));
                // A text that no code name contains must keep the list hidden.
                combo.Text = "없는항목" + prefix;
                Assert.False(list.Visible);

                // prefix + "헌" is the start of the name prefix + "헌금" from Year, so the list must
                // show exactly one row, the test's code.
                combo.Text = prefix + "헌";
                Assert.True(list.Visible);
                Assert.Equal(new[] { code.ToString() }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CODE"].Value.ToString()).ToArray());
                list.CurrentCell = list.Rows[0].Cells["FULLNAME"];
                // Enter is raised on the list while its first row's FULLNAME cell is current.
                TestDatabase.Call(form, "dvCode_KeyDown", list, new KeyEventArgs(Keys.Return));
                // txtCode may show the code with thousands separators, e.g. "9,191", so commas are
                // removed before comparing.
                Assert.Equal(code.ToString(), Field<TextBox>(form, "txtCode").Text.Replace(",", ""));
                Assert.Equal(prefix + "헌금", Field<TextBox>(form, "txtIosection").Text);
                // The list hides again once a code is taken, and the whole typed search must raise
                // no message.
                Assert.False(list.Visible);
                Assert.Empty(closer.Messages);
            }
        }
        /// <summary>
        /// 無ID 조회 (btnIdNullSearch): only the span's offerings without a member ID; 합계 (btnSearchSum):
        /// the span's offerings summed per code in the summary grid.
        /// </summary>
        [Theory]
        [MemberData(nameof(EntryScreens))]
        public void OfferingScreens_NoIdSearchAndCodeSums(string screen, int year, int code)
        {
            // Prefix "i9n" plus the year's last digit.
            string prefix = "i9n" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-08-04", code);
                EnterOffering(form, item, prefix + "일", "1000");
                EnterOffering(form, item, prefix + "이", "2000");
                // one with a member ID
                Scalar("INSERT INTO IODETAIL1D ([YEAR],[MONTH],[IODATE1],[CODE],[IO],[SEC1],[MONEY],[IOPERS],[IOPERSID],[IOSECTION],[IOSECTIONS],[ETC],[TOTALOFFERING]) VALUES ("
                    + year + "," + year + "08," + year + "0804," + code + ",1," + code + ",4000,N'" + prefix + "삼',919001,N'" + prefix + "헌금',N'" + prefix + "헌금',N'',N'')");
                // The entry boxes are emptied so that the ID-less search is not narrowed by what
                // was last entered.
                Field<TextBox>(form, "txtCode").Text = "";
                Field<TextBox>(form, "txtName").Text = "";
                Field<TextBox>(form, "txtMoney").Text = "";
                // The ID-less search must list "일" and "이" but not "삼", which has ID 919001.
                TestDatabase.Call(form, "btnIdNullSearch_Click", form, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // The grid may hold other rows of the span, so only the prefix's names are
                // compared, after sorting.
                Assert.Equal(new[] { prefix + "이", prefix + "일" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IOPERS"].Value.ToString()).Where(n => n.StartsWith(prefix)).OrderBy(n => n).ToArray());

                // Unlike the ID-less search, the sum covers every entry of the code in the span,
                // with or without an ID.
                TestDatabase.Call(form, "btnSearchSum_Click", form, EventArgs.Empty);
                var sums = Field<DataGridView>(form, "sumDataGridView");
                // The sum row is found by any cell equal to the code, wherever the code column is;
                // Single requires exactly one such row.
                DataGridViewRow mine = sums.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == code.ToString()));
                // Somewhere in that row must be 1000 + 2000 + 4000 = 7000, which includes the row
                // with an ID.
                Assert.Contains(mine.Cells.Cast<DataGridViewCell>(), c => decimal.TryParse(Convert.ToString(c.Value), out decimal m) && m == 7000m);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>an upload sheet in the layout's columns (date, week, code, ID, name, partner, money, note)</summary>
        private static string UploadBook(string name, params object[][] rows)
        {
            // The workbook is written to the temp folder under the given name.
            string path = Path.Combine(Path.GetTempPath(), name + ".xlsx");
            // Any old file is deleted first so SaveAs writes a fresh workbook at the same path.
            if (File.Exists(path)) File.Delete(path);
            var app = new Excel.ApplicationClass();
            var book = app.Workbooks.Add(Type.Missing);
            var sheet = (Excel._Worksheet)book.ActiveSheet;
            string[] head = { "날짜", "주", "CODE", "교번", "교인명", "배우자", "금액", "비고" };
            // Sheet row 1 holds the eight headings in the layout's order.
            for (int c = 0; c < head.Length; c++) sheet.Cells[1, c + 1] = head[c];
            // Data start on sheet row 2: rows[r][c] goes to cell (r + 2, c + 1). So the second
            // data row, r = 1, lands on sheet row 3.
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) sheet.Cells[r + 2, c + 1] = rows[r][c];
            // The workbook is saved and the Excel instance ended, so the screen reads the finished
            // file.
            book.SaveAs(path);
            app.Quit();
            return path;
        }

        /// <summary>
        /// 엑셀올리기 양식 (btnExcelUploadLayout: the upload sheet's headers through the Excel stand-in)
        /// and 엑셀올리기 (btnExcelUpload1: a sheet of two offerings is checked, confirmed and saved);
        /// a sheet with a row without a date is refused whole.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        [InlineData("늘사랑개인헌금수입기록", 2193, 9193)]
        [InlineData("광주하남개인헌금수입기록", 2195, 9195)]
        public void OfferingScreens_ExcelLayoutAndUpload(string screen, int year, int code)
        {
            // Prefix "i9u" plus the year's last digit.
            string prefix = "i9u" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                OfferingDay(form, year + "-09-01", code);
                // Only sheet row 1, eight cells, is read: layout[0] is A1, layout[2] is C1 and
                // layout[4] is E1.
                string[] layout = ShownWorkbook(form, "btnExcelUploadLayout_Click", 1, 8);
                // The screens word their headings differently, so each heading is matched against
                // two accepted forms, the first two by their first two letters only.
                Assert.Contains(layout[0].Substring(0, 2), new[] { "날짜", "헌금" });
                Assert.Contains(layout[2].Substring(0, 2), new[] { "CO", "코드" });
                Assert.Contains(layout[4], new[] { "교인명", "성명" });

                closer.Messages.Clear();
                // The second data row has an empty date. It lies on sheet row 3, because the
                // heading takes row 1.
                UploadFile(form, UploadBook("i9u-bad", new object[] { year + "0901", 1, code, 0, prefix + "일", "", 1000, "" }, new object[] { "", 1, code, 0, prefix + "이", "", 2000, "" }), "btnExcelUpload1_Click");
                // The refusal names row 3, and nothing of the sheet is saved, not even its valid
                // first row.
                Assert.Contains("3번 줄 날짜값이 들어가있지않습니다.", closer.Messages);
                Assert.Empty(Saved(year, prefix));

                // a row the database refuses (a note starting with @) writes none of the sheet
                UploadFile(form, UploadBook("i9u-at", new object[] { year + "0901", 1, code, 0, prefix + "일", "", 1000, "" }, new object[] { year + "0901", 1, code, 0, prefix + "이", "", 2000, "@감사" }), "btnExcelUpload1_Click");
                // The first row is valid, but the "@" note on the second makes the whole sheet
                // fail, so the saved list stays empty.
                Assert.Empty(Saved(year, prefix));

                closer.Messages.Clear();
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = (year - 1) + "-09-01";   // each row keeps its own date's year
                UploadFile(form, UploadBook("i9u-good", new object[] { year + "0901", 1, code, 0, prefix + "일", "", 1000, "" }, new object[] { year + "0901", 1, code, 0, prefix + "이", "", 2000, "" }), "btnExcelUpload1_Click");
                // Both rows land in the year of their own dates, which is the year Saved filters
                // on, even though the span starts a year earlier.
                Assert.Equal(new[] { 1000m, 2000m }, Saved(year, prefix));
                // Besides "Exception" and "오류", the upload's messages must not contain "에러".
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류") || m.Contains("에러"));
            }
        }
        /// <summary>
        /// 일괄수정 (btnAllSave; in 개인헌금수입기록검색 also 수정, btnModify): the chosen rows go to the
        /// bulk-edit window (일괄수정 / 일괄수정_왕성) with the cash year; with no row chosen it is refused.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196, "btnAllSave_Click")]
        [InlineData("개인헌금수입기록검색", 2191, 9191, "btnAllSave_Click")]
        [InlineData("개인헌금수입기록검색", 2191, 9191, "btnModify_Click")]
        [InlineData("기둥개인헌금수입기록", 2192, 9192, "btnAllSave_Click")]
        [InlineData("늘사랑개인헌금수입기록", 2193, 9193, "btnAllSave_Click")]
        [InlineData("한빛개인헌금수입기록", 2194, 9194, "btnAllSave_Click")]
        [InlineData("광주하남개인헌금수입기록", 2195, 9195, "btnAllSave_Click")]
        public void OfferingScreens_BulkEditTakesTheChosenRows(string screen, int year, int code, string handler)
        {
            // Prefix "i9a" plus the year's last digit. The handler varies because 개인헌금수입기록검색 also
            // opens the bulk edit from btnModify.
            string prefix = "i9a" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-10-06", code);
                EnterOffering(form, item, prefix + "일", "1200");
                EnterOffering(form, item, prefix + "이", "3400");
                DataGridView grid = SearchOfferings(form);

                // With no row selected, the handler must refuse with the choose-rows text.
                grid.ClearSelection();
                closer.Messages.Clear();
                TestDatabase.Call(form, handler, form, EventArgs.Empty);
                Assert.Contains("수정할 내역을 선택해 주세요.", closer.Messages);

                // Exactly the prefix's rows are selected, and every other row of the grid is
                // deselected.
                foreach (DataGridViewRow r in grid.Rows) r.Selected = r.Cells["IOPERS"].Value.ToString().StartsWith(prefix);
                string window = null, cashYear = null;
                DataTable rows = null;
                // The callback records the window's type name, its row table _printTable and its
                // _year field as a string.
                using (new ModalCloser(d =>
                {
                    window = d.GetType().Name;
                    rows = (DataTable)TestDatabase.Get(d, "_printTable");
                    cashYear = Convert.ToString(TestDatabase.Get(d, "_year"));
                }))
                    TestDatabase.Call(form, handler, form, EventArgs.Empty);
                // Either bulk-edit variant passes, since both names start with 일괄수정.
                Assert.StartsWith("일괄수정", window);
                Assert.Equal(year.ToString(), cashYear);
                // The window's rows carry exactly the two chosen amounts, 1200 and 3400.
                Assert.Equal(new[] { 1200m, 3400m }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["MONEY"])).OrderBy(m => m).ToArray());
            }
        }
        /// <summary>
        /// 현금별 합계 보기 (btnCashGroupbySummary): the span's offerings summed per code level of the
        /// cash year (code, name, sum) in the summary grid.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        [InlineData("광주하남개인헌금수입기록", 2195, 9195)]
        public void OfferingScreens_SumsPerCodeLevel(string screen, int year, int code)
        {
            // Prefix "i9s" plus the year's last digit.
            string prefix = "i9s" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-11-03", code);
                EnterOffering(form, item, prefix + "일", "2100");
                EnterOffering(form, item, prefix + "이", "3200");
                TestDatabase.Call(form, "btnCashGroupbySummary_Click", form, EventArgs.Empty);
                var sums = Field<DataGridView>(form, "sumDataGridView");
                // In this grid the code is in cell 0 and the name in cell 1.
                DataGridViewRow mine = sums.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == code.ToString());
                // The name may be padded with spaces, hence the Trim.
                Assert.Equal(prefix + "헌금", Convert.ToString(mine.Cells[1].Value).Trim());
                // 2100 + 3200 = 5300 must appear in some cell of the code's row.
                Assert.Contains(mine.Cells.Cast<DataGridViewCell>(), c => decimal.TryParse(Convert.ToString(c.Value), out decimal m) && m == 5300m);
                Assert.Empty(closer.Messages);
            }
        }

        /// <summary>CSV (btnCsv): the searched rows written ';'-separated to the file chosen in the save dialog.</summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        public void OfferingScreens_Csv(string screen, int year, int code)
        {
            // Prefix "i9v" plus the year's last digit.
            string prefix = "i9v" + (year % 10);
            Year(year, code, prefix);
            // The CSV path is fixed per year and deleted first, so the read below sees only what
            // this export writes.
            string path = Path.Combine(Path.GetTempPath(), "i9v-" + year + ".csv");
            if (File.Exists(path)) File.Delete(path);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-11-10", code);
                EnterOffering(form, item, prefix + "일", "1300");
                EnterOffering(form, item, prefix + "이", "1400");
                // The search fills the grid that the export writes from.
                SearchOfferings(form);
                // The callback reaches the save dialog through the modal window's owner field,
                // types the path and presses the save button.
                using (new ModalCloser(d =>
                {
                    var dialog = TestDatabase.Get(d, "owner");
                    ((ComboBox)TestDatabase.Get(dialog, "fileNameComboBox")).Text = path;
                    ((Button)TestDatabase.Get(dialog, "openSaveButton")).PerformClick();
                }))
                    TestDatabase.Call(form, "btnCsv_Click", form, EventArgs.Empty);
                // The file is read with the system default encoding.
                string[] lines = File.ReadAllLines(path, System.Text.Encoding.Default);
                // The header line starts with 년도 followed by the separator.
                Assert.StartsWith("년도;", lines[0]);
                // Each prefix name is followed by the separator, and exactly two lines contain one
                // of them.
                Assert.Equal(2, lines.Count(l => l.Contains(prefix + "일;") || l.Contains(prefix + "이;")));
                // The "이" line also holds its amount, 1400.
                Assert.Contains(lines, l => l.Contains(prefix + "이;") && l.Contains("1400"));
            }
        }
        /// <summary>
        /// 코드점검 (btnSaveCode, confirmed): the cash year's offerings whose code the year does not have
        /// are listed (date/U/과목코드없음); a click on one (lstCodeSearch_Click) shows that record alone.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        public void OfferingScreens_CodeCheck(string screen, int year, int code)
        {
            // Prefix "i9o" plus the year's last digit.
            string prefix = "i9o" + (year % 10);
            Year(year, code, prefix);
            // Removes code 9180 entries of the year left by earlier runs, so exactly one exists
            // after the insert below and the U read finds it.
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = " + year + " AND CODE = 9180");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-12-01", code);
                EnterOffering(form, item, prefix + "일", "1100");
                // one with a code the year does not have
                Scalar("INSERT INTO IODETAIL1D ([YEAR],[MONTH],[IODATE1],[CODE],[IO],[SEC1],[MONEY],[IOPERS],[IOPERSID],[IOSECTION],[ETC]) VALUES ("
                    + year + "," + year + "12," + year + "1201,9180,1,9180,2200,N'" + prefix + "이',0,N'없는코드',N'')");
                // The new row's U is read back to build the text the check must list:
                // date/U/과목코드없음.
                object u = Scalar("SELECT U FROM IODETAIL1D WHERE [YEAR] = " + year + " AND CODE = 9180");
                var years = Field<ComboBox>(form, "comboYear");
                // The year combo may not list a far-future year, so it is added when missing and
                // then selected, because the check works on the chosen year.
                if (years.FindStringExact(year.ToString()) < 0) years.Items.Add(year.ToString());
                years.SelectedIndex = years.FindStringExact(year.ToString());

                closer.Messages.Clear();
                // The check is the confirmed kind and ends with the search-finished message.
                TestDatabase.Call(form, "btnSaveCode_Click", form, EventArgs.Empty);
                Assert.Contains("검색 완료하였습니다.", closer.Messages);
                var list = Field<ListBox>(form, "lstCodeSearch");
                object good = Scalar("SELECT U FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "일'");
                var items = list.Items.Cast<object>().Select(Convert.ToString).ToList();
                // For 2196 the expected entry reads "21961201/" + U + "/과목코드없음".
                Assert.Contains(year + "1201/" + u + "/과목코드없음", items);
                // The entry that uses the test's own code must not be listed.
                Assert.DoesNotContain(items, i => i.Contains("/" + good + "/"));

                // The listed text is selected and its click raised, which must show that one entry
                // alone in the grid.
                list.SelectedIndex = items.IndexOf(year + "1201/" + u + "/과목코드없음");
                TestDatabase.Call(form, "lstCodeSearch_Click", list, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // The grid holds exactly one row, the "이" entry with code 9180.
                Assert.Equal(new[] { prefix + "이" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IOPERS"].Value.ToString()).ToArray());
            }
        }
        /// <summary>
        /// 재발급이력 갱신 (dimodeButton2, confirmed): receipts printed more than once are copied to the
        /// reissue history (REGIBUGUM); 재발급이력검색 (dimodeButton1) lists the year's; 폐기 (btnDelete2)
        /// marks the chosen one, and without a chosen row is refused.
        /// </summary>
        [Fact]
        public void 기부금증명서이력_ReissueHistory()
        {
            // Receipts and reissue history of 2188 are cleared so that the single-value reads
            // below find only this test's rows.
            Scalar("DELETE FROM GIBUGUM WHERE [YEAR] = 2188; DELETE FROM REGIBUGUM WHERE [YEAR] = 2188");
            // Two receipts of 2188: REPRINTCOUNT is 3 for "일" and 1 for "이", so only "일" counts as
            // printed more than once.
            Scalar("INSERT INTO GIBUGUM ([YEAR],[RECEIT],[GIBNAME],[GIBID],[MONEY],[GIBDAY],[ETC],[GUBUN],[ADDR],[PERSNALID],[REPRINTCOUNT]) VALUES (2188,21880001,N'i9h일',N'918801',90000,N'21890105',N'',N'',N'',N'',3)");
            Scalar("INSERT INTO GIBUGUM ([YEAR],[RECEIT],[GIBNAME],[GIBID],[MONEY],[GIBDAY],[ETC],[GUBUN],[ADDR],[PERSNALID],[REPRINTCOUNT]) VALUES (2188,21880002,N'i9h이',N'918802',40000,N'21890106',N'',N'',N'',N'',1)");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "기부금증명서이력", out MDIForm main))
            using (main)
            {
                // The update is the confirmed kind and ends with the message asking for a reissue
                // search of the year.
                TestDatabase.Call(form, "dimodeButton2_Click", form, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다. 해당년도로 재발급이력검색을 눌러주세요.", closer.Messages);
                // Only "일" is copied to REGIBUGUM.
                Assert.Equal("i9h일", Scalar("SELECT GIBNAME FROM REGIBUGUM WHERE [YEAR] = 2188"));

                Field<RadioButton>(form, "radioYear").Checked = true;
                Field<ComboBox>(form, "comboPYear").Text = "2188";
                // The reissue search for 2188 lists exactly the one copied receipt.
                TestDatabase.Call(form, "dimodeButton1_Click", form, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "gibigumDataGridView");
                Assert.Equal(new[] { "i9h일" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GIBNAME"].Value.ToString()).ToArray());

                // The current cell chooses the row to discard.
                grid.CurrentCell = grid.Rows[0].Cells["GIBNAME"];
                TestDatabase.Call(form, "btnDelete2_Click", form, EventArgs.Empty);
                // 폐기 writes its own text into ETC of the history row.
                Assert.Equal("폐기", Scalar("SELECT ETC FROM REGIBUGUM WHERE [YEAR] = 2188"));

                // 2187 lists nothing, so no row is current when 폐기 is pressed.
                Field<ComboBox>(form, "comboPYear").Text = "2187";
                TestDatabase.Call(form, "dimodeButton1_Click", form, EventArgs.Empty);
                closer.Messages.Clear();
                TestDatabase.Call(form, "btnDelete2_Click", form, EventArgs.Empty);
                // With no row chosen, 폐기 refuses with exactly one message.
                Assert.Equal(new[] { "폐기할 내용을 선택해주세요" }, closer.Messages.ToArray());
            }
        }
        /// <summary>엑셀올리기 / 양식 of the screens that hand the Excel upload to 엑셀헌금입력: that window opens.</summary>
        [Theory]
        [InlineData("개인헌금수입기록", "btnExcelUpload1_Click")]
        [InlineData("개인헌금수입기록", "btnExcelUpload2_Click")]
        [InlineData("개인헌금수입기록", "btnExcelUploadLayout_Click")]
        [InlineData("한빛개인헌금수입기록", "btnExcelUpload_Click")]
        [InlineData("한빛개인헌금수입기록", "btnExcelUpload1_Click")]
        public void OfferingScreens_ExcelUploadOpensTheExcelOfferingEntry(string screen, string handler)
        {
            // No data is seeded, because only the window the handler opens is checked.
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                string window = null;
                // The callback keeps the type name of the modal window the handler opens.
                using (new ModalCloser(d => window = d.GetType().Name))
                    TestDatabase.Call(form, handler, form, EventArgs.Empty);
                // The handler must open 엑셀헌금입력 and show no message.
                Assert.Equal("엑셀헌금입력", window);
                Assert.Empty(closer.Messages);
            }
        }

        /// <summary>
        /// 새 인쇄 (btnPrintNew, 개인헌금수입기록; shown for the church "slc" only, whose search also reads
        /// OFFCODE / OFFNAME): the searched rows with their year-to-date sums to the report viewer.
        /// </summary>
        [Fact]
        public void 개인헌금수입기록_PrintNewForItsChurch()
        {
            // Prefix "i9w6", with year 2196 and code 9196.
            string prefix = "i9w6";
            Year(2196, 9196, prefix);
            // C_ENV is static. The saved value is put back in finally so later tests see the usual
            // setting.
            string env = IxveNix.Win.Constants.LanroTec.C_ENV;
            using (var closer = new DialogCloser())
            {
                Form form = null;
                MDIForm main = null;
                try
                {
                    // The first open logs in and provides main. The form it returns is disposed at
                    // once, since it was built before C_ENV changed.
                    LogInAndOpen("수입기록", "개인헌금수입기록", out main).Dispose();
                    // The setting changes only after login.
                    IxveNix.Win.Constants.LanroTec.C_ENV = "slc";
                    // The screen is opened again through main, so this instance is built under
                    // "slc" and must show btnPrintNew.
                    form = main.OpenForm("수입기록", "개인헌금수입기록");
                    Assert.True(Field<Control>(form, "btnPrintNew").Visible);
                    DataRowView item = OfferingDay(form, "2196-12-08", 9196);
                    EnterOffering(form, item, prefix + "일", "1700");
                    EnterOffering(form, item, prefix + "이", "1800");
                    SearchOfferings(form);
                    closer.Messages.Clear();
                    TestDatabase.Call(form, "btnPrintNew_Click", form, EventArgs.Empty);
                    // No message at all; the check compares against an empty array, so any message
                    // text would show in the failure.
                    Assert.Equal(new string[0], closer.Messages.ToArray());
                    Form report = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "새레포트출력");
                    var printed = (DataTable)TestDatabase.Get(report, "_dataTable");
                    report.Close();
                    Assert.Equal(new[] { 1700m, 1800m }, printed.Rows.Cast<DataRow>().Where(r => r["IOPERS"].ToString().StartsWith(prefix)).Select(r => Convert.ToDecimal(r["MONEY"])).OrderBy(m => m).ToArray());
                }
                finally
                {
                    // Restores the setting and disposes form and main by hand, as they are outside
                    // using blocks. Either may still be null if opening failed.
                    IxveNix.Win.Constants.LanroTec.C_ENV = env;
                    form?.Dispose();
                    main?.Dispose();
                }
            }
        }
        /// <summary>
        /// 교적에 최종 헌금일 적용 (dimodeButton1): each member's last offering day (of all the
        /// personal offerings) written to the member record (P.LASTCOLLECTIONDAY, yyyy-MM-dd).
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196)]
        [InlineData("개인헌금수입기록검색", 2191)]
        [InlineData("기둥개인헌금수입기록", 2192)]
        [InlineData("늘사랑개인헌금수입기록", 2193)]
        [InlineData("한빛개인헌금수입기록", 2194)]
        [InlineData("광주하남개인헌금수입기록", 2195)]
        public void OfferingScreens_LastOfferingDayToMemberRecords(string screen, int year)
        {
            // The ID is per screen: 919100 plus the year's last digit, e.g. 919106 for 2196.
            int id = 919100 + year % 10;
            // Removes that ID's row in P and every entry of that ID in any year.
            Scalar("DELETE FROM P WHERE ID = " + id + "; DELETE FROM IODETAIL1D WHERE IOPERSID = " + id);
            // The stored day starts far older than both entries, so any write of the last day
            // changes it.
            Scalar("INSERT INTO P (ID, NAME, NAMEDISTINCT, STATE, LASTCOLLECTIONDAY) VALUES (" + id + ", N'i9l교인', N'', N'출석', N'2000-01-01')");
            // year * 10000 + 205 is February 5 and year * 10000 + 1113 is November 13 of the year,
            // e.g. 21960205 and 21961113.
            Income(year * 10000 + 205, 9190, 1000, "i9l교인", id);
            Income(year * 10000 + 1113, 9190, 2000, "i9l교인", id);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // The handler ends with the finished message.
                TestDatabase.Call(form, "dimodeButton1_Click", form, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료되었습니다.", closer.Messages);
                // The later of the two entries wins, written as yyyy-MM-dd, e.g. 2196-11-13.
                Assert.Equal(year + "-11-13", Scalar("SELECT LASTCOLLECTIONDAY FROM P WHERE ID = " + id));
            }
        }
        /// <summary>
        /// 재정코드 (btnReference): the year's code panel (참조재정코드2) opens beside the screen; a
        /// double-click on an entry code takes it as the entry's code.
        /// </summary>
        [Theory]
        [MemberData(nameof(EntryScreens))]
        public void OfferingScreens_CodePanelPicksTheCode(string screen, int year, int code)
        {
            // Prefix "i9f" plus the year's last digit.
            string prefix = "i9f" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                OfferingDay(form, year + "-02-03", code);
                // Emptied so that the code can only come from the panel.
                Field<TextBox>(form, "txtCode").Text = "";
                TestDatabase.Call(form, "btnReference_Click", form, EventArgs.Empty);
                // The panel is a field of the screen and opens without blocking, so the test
                // reaches it through that field and drives it directly.
                Form panel = Field<Form>(form, "frmFinaceCode");
                Assert.True(panel.Visible);
                var list = (DataGridView)TestDatabase.Get(panel, "dvIn");
                // The code's row is found in the panel's dvIn grid by its CODE cell.
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["CODE"].Value) == code.ToString());
                list.CurrentCell = row.Cells["SECTION"];
                // The double-click is raised on the SECTION cell of that row, which was made
                // current first.
                TestDatabase.Call(panel, "dvIn_CellDoubleClick", list, new DataGridViewCellEventArgs(row.Cells["SECTION"].ColumnIndex, row.Index));
                panel.Close();
                // txtCode gets the code, with commas stripped because it may be formatted.
                Assert.Equal(code.ToString(), Field<TextBox>(form, "txtCode").Text.Replace(",", ""));
                // txtIosection must contain the section name from Year.
                Assert.Contains(prefix + "헌금", Field<TextBox>(form, "txtIosection").Text);
                Assert.Empty(closer.Messages);
            }
        }
        /// <summary>
        /// The summary tabs (tabSummaryGrids): 전체합계 sums the span per code, 개인합계 only the giver
        /// in the name box (ID 0: by name; no ID at all lists nothing).
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        [InlineData("광주하남개인헌금수입기록", 2195, 9195)]
        public void OfferingScreens_SummaryTabs(string screen, int year, int code)
        {
            // Prefix "i9t" plus the year's last digit.
            string prefix = "i9t" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-03-03", code);
                EnterOffering(form, item, prefix + "일", "1000");
                EnterOffering(form, item, prefix + "이", "2500");
                var tabs = Field<TabControl>(form, "tabSummaryGrids");
                var sums = Field<DataGridView>(form, "sumDataGridView");
                // Collects every numeric cell of the rows that hold the code. Cells that do not
                // parse become -1, and values under 1000 are dropped, so small numbers such as
                // counts fall out. The code cell parses too, which is why the asserts use Contains
                // and DoesNotContain rather than exact arrays.
                Func<decimal[]> amounts = () => sums.Rows.Cast<DataGridViewRow>().Where(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == code.ToString()))
                    .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => decimal.TryParse(Convert.ToString(c.Value), out decimal m) ? m : -1).Where(m => m >= 1000).ToArray();

                // Tab 0 sums the whole span per code: 1000 + 2500 = 3500.
                tabs.SelectedIndex = 0;
                TestDatabase.Call(form, "tabSummaryGrids_SelectedIndexChanged", tabs, EventArgs.Empty);
                Assert.Contains(3500m, amounts());

                Field<TextBox>(form, "txtId").Text = "";
                Field<TextBox>(form, "txtName").Text = prefix + "이";
                // Tab 2 with a name but no ID must list nothing for the code.
                tabs.SelectedIndex = 2;
                TestDatabase.Call(form, "tabSummaryGrids_SelectedIndexChanged", tabs, EventArgs.Empty);
                Assert.Empty(amounts());

                // With ID 0, the giver is matched by name.
                Field<TextBox>(form, "txtId").Text = "0";
                TestDatabase.Call(form, "tabSummaryGrids_SelectedIndexChanged", tabs, EventArgs.Empty);
                Assert.Contains(2500m, amounts());
                // Only "이"'s 2500 remains, and the total of 3500 no longer appears.
                Assert.DoesNotContain(3500m, amounts());
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>화면지움 (btnClear): the entry's code, giver, amount and note boxes are emptied; the saved rows stay.</summary>
        [Theory]
        [MemberData(nameof(EntryScreens))]
        public void OfferingScreens_Clear(string screen, int year, int code)
        {
            // Prefix "i9e" plus the year's last digit.
            string prefix = "i9e" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-04-07", code);
                EnterOffering(form, item, prefix + "일", "1500");
                // Every entry box gets a value, so each box that ends up empty shows the clear
                // acted on it.
                Field<ComboBox>(form, "comboInputCode").SelectedItem = item;
                Field<TextBox>(form, "txtCode").Text = code.ToString();
                Field<TextBox>(form, "txtName").Text = prefix + "이";
                Field<TextBox>(form, "txtMoney").Text = "2500";
                Field<TextBox>(form, "txtEtc").Text = "i9e비고";
                TestDatabase.Call(form, "btnClear_Click", form, EventArgs.Empty);
                // A code or amount box may show 0 instead of an empty text after the clear; either
                // passes. The failure text names the box and its content.
                foreach (string box in new[] { "txtCode", "txtName", "txtMoney", "txtEtc" })
                    Assert.True(Field<TextBox>(form, box).Text == "" || Field<TextBox>(form, box).Text == "0", box + ": " + Field<TextBox>(form, box).Text);
                // The saved 1500 entry is untouched by the clear.
                Assert.Equal(new[] { 1500m }, Saved(year, prefix));
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>
        /// The year and month boxes (comboYear / cboMonth_SelectedIndexChanged): the span becomes the
        /// chosen month of the chosen year; a quarter gives its three months.
        /// </summary>
        [Theory]
        [MemberData(nameof(SearchAndEntryScreens))]
        public void Screens_YearAndMonthSetTheSpan(string screen)
        {
            // No data is seeded; only the span the boxes set is checked.
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                var years = Field<ComboBox>(form, "comboYear");
                var months = Field<ComboBox>(form, "comboMonth");
                // Last year is taken from the year combo by exact text.
                string year = (DateTime.Now.Year - 1).ToString();
                years.SelectedIndex = years.FindStringExact(year);
                months.SelectedIndex = months.FindStringExact("3월");
                // 3월 gives March 1 to March 31 of the chosen year.
                TestDatabase.Call(form, "cboMonth_SelectedIndexChanged", months, EventArgs.Empty);
                Assert.Equal(year + "-03-01", Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                Assert.Equal(year + "-03-31", Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value);

                // The quarter 2/4분기 spans April 1 to June 30.
                months.SelectedIndex = months.FindStringExact("2/4분기");
                TestDatabase.Call(form, "cboMonth_SelectedIndexChanged", months, EventArgs.Empty);
                Assert.Equal(year + "-04-01", Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                Assert.Equal(year + "-06-30", Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>천단위 / 만단위 (chk000 / chk0000): the typed amount is saved in thousands / ten thousands.</summary>
        [Theory]
        [MemberData(nameof(EntryScreens))]
        public void OfferingScreens_AmountUnits(string screen, int year, int code)
        {
            // Prefix "i9x" plus the year's last digit.
            string prefix = "i9x" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, year + "-05-05", code);
                var thousands = Field<CheckBox>(form, "chk000");
                var tenThousands = Field<CheckBox>(form, "chk0000");
                // With chk000 on, the typed 3 is stored as 3 × 1000 = 3000.
                thousands.Checked = true;
                TestDatabase.Call(form, "chk000_CheckedChanged", thousands, EventArgs.Empty);
                EnterOffering(form, item, prefix + "일", "3");
                thousands.Checked = false;
                TestDatabase.Call(form, "chk000_CheckedChanged", thousands, EventArgs.Empty);
                // With chk000 off and chk0000 on, the typed 2 is stored as 2 × 10000 = 20000.
                tenThousands.Checked = true;
                TestDatabase.Call(form, "chk0000_CheckedChanged", tenThousands, EventArgs.Empty);
                EnterOffering(form, item, prefix + "이", "2");
                // Both unit switches took effect on the stored amounts.
                Assert.Equal(new[] { 3000m, 20000m }, Saved(year, prefix));
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));

                // 천단위를 켠 채 불러온 1,500 원은 천 원 단위가 아니니 그대로 (",000" 없이) 보인다
                // (개인헌금수입기록검색 은 누른 행을 칸에 불러오지 않는다)
                if (screen == "개인헌금수입기록검색") return;
                // Units are turned off again so that 1500 is stored exactly as typed.
                tenThousands.Checked = false;
                TestDatabase.Call(form, "chk0000_CheckedChanged", tenThousands, EventArgs.Empty);
                EnterOffering(form, item, prefix + "삼", "1500");
                thousands.Checked = true;
                TestDatabase.Call(form, "chk000_CheckedChanged", thousands, EventArgs.Empty);
                // Thousands mode is turned back on before the row is loaded into the boxes.
                DataGridView grid = SearchOfferings(form);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["IOPERS"].Value) == prefix + "삼");
                grid.CurrentCell = row.Cells["IOPERS"];
                // OnCellClick is the grid's own protected method. It is raised on the IOPERS cell
                // of the 1500 row so that the row is loaded into the boxes.
                TestDatabase.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns["IOPERS"].Index, row.Index));
                // 1500 is not a whole number of thousands, so the amount box shows it in full and
                // txt000 stays empty.
                Assert.Equal(new[] { "1500", "" }, new[] { Field<TextBox>(form, "txtMoney").Text.Replace(",", ""), Field<Control>(form, "txt000").Text });
                // 그대로 수정하면 1,500 원이 남는다 (1,000 도 1,500,000 도 아니다)
                Field<ComboBox>(form, "comboInputCode").SelectedItem = item;
                // The code boxes are filled from the item as in the modify test, and the current
                // cell is set again before the unchanged modify.
                Field<TextBox>(form, "txtCode").Text = item.Row["CODE"].ToString();
                Field<TextBox>(form, "txtIosection").Text = item.Row["FULLNAME"].ToString();
                if (screen == "늘사랑개인헌금수입기록") Field<ComboBox>(form, "cboinCashCode").Text = "i9j현금";
                grid.CurrentCell = row.Cells["IOPERS"];
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                // The sorted amounts are 1500, 3000 and 20000: the loaded 1500 was saved back as
                // 1500.
                Assert.Equal(new[] { 1500m, 3000m, 20000m }, Saved(year, prefix));
            }
        }
        /// <summary>기간선택 (btnDaySelect): the span picker opens beside the screen; its 오늘 sets the screen's span to today.</summary>
        [Theory]
        [MemberData(nameof(SearchAndEntryScreens))]
        public void Screens_SpanPickerSetsTheSpan(string screen)
        {
            // No data is seeded; only the span is checked.
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // A span far from today, so the picker's change is visible.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2190-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2190-01-31";
                // The picker opens without blocking and is found among the open forms by type
                // name.
                TestDatabase.Call(form, "btnDaySelect_Click", form, EventArgs.Empty);
                Form picker = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "기간선택");
                try
                {
                    TestDatabase.Call(picker, "btnToday_Click", picker, EventArgs.Empty);
                }
                finally
                {
                    // Closed only if its button did not already close it.
                    if (!picker.IsDisposed) picker.Close();
                }
                // Both span ends must become today, formatted yyyy-MM-dd.
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                Assert.Equal(today, Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                Assert.Equal(today, Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>닫기 (btnClose): the screen closes (and leaves the main window's open-screen list).</summary>
        [Theory]
        [InlineData("개인단위검색")]
        [InlineData("헌금자순위")]
        [InlineData("기부금증명서이력")]
        [InlineData("개인헌금수입기록")]
        [InlineData("개인헌금수입기록검색")]
        [InlineData("기둥개인헌금수입기록")]
        [InlineData("늘사랑개인헌금수입기록")]
        [InlineData("한빛개인헌금수입기록")]
        [InlineData("광주하남개인헌금수입기록")]
        public void Screens_Close(string screen)
        {
            // No data is seeded; only the closing is checked.
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                TestDatabase.Call(form, "btnClose_Click", form, EventArgs.Empty);
                // DoEvents lets the close run before the checks.
                Application.DoEvents();
                // The form must be disposed or hidden, and no longer an MDI child of main.
                Assert.True(form.IsDisposed || !form.Visible);
                Assert.DoesNotContain(main.MdiChildren, f => f == form);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
        /// <summary>
        /// 주 자동 (chkAutoWeek): the week saved is the date's week of the month (the Sundays of the
        /// month up to it), not the week box; the week box is disabled meanwhile.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        [InlineData("한빛개인헌금수입기록", 2194, 9194)]
        [InlineData("광주하남개인헌금수입기록", 2195, 9195)]
        public void OfferingScreens_AutoWeek(string screen, int year, int code)
        {
            // Prefix "i9k" plus the year's last digit.
            string prefix = "i9k" + (year % 10);
            Year(year, code, prefix);
            // May 20 of the year is the entry date.
            var day = new DateTime(year, 5, 20);
            // The expected week is the number of Sundays among May 1 to May 20. If May 1 is a
            // Sunday, those are the 1st, 8th and 15th, so week 3.
            int week = Enumerable.Range(1, 20).Count(d => new DateTime(year, 5, d).DayOfWeek == DayOfWeek.Sunday);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView item = OfferingDay(form, day.ToString("yyyy-MM-dd"), code);
                var auto = Field<CheckBox>(form, "chkAutoWeek");
                // Turning automatic weeks on disables the week box.
                auto.Checked = true;
                TestDatabase.Call(form, "chkAutoWeek_CheckedChanged", auto, EventArgs.Empty);
                Assert.False(Field<ComboBox>(form, "comboWeeks").Enabled);
                EnterOffering(form, item, prefix + "일", "1000");
                // WEEKS is compared as text, so the column type does not matter.
                Assert.Equal(week.ToString(), Convert.ToString(Scalar("SELECT WEEKS FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "일'")));
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        // ---------------------------------------------------------------- round 2: the jobs left

        /// <summary>
        /// 참조 (btnReference): 참조재정코드 lists the year's income codes and the double-clicked one
        /// becomes the search code; closed without a choice (닫기) the code stays. 지우기 (btnClear)
        /// then empties the code (개인단위검색 also the giver; 헌금자순위 also the minimum and the span
        /// goes back to the year and month chosen).
        /// </summary>
        [Theory]
        [InlineData("개인단위검색", 2197, 9197)]
        [InlineData("헌금자순위", 2198, 9198)]
        public void Searches_CodePanelPicksTheCodeAndClearEmptiesIt(string screen, int year, int code)
        {
            // Prefix "i9r" plus the year's last digit, for 2197 and 2198 only.
            string prefix = "i9r" + (year % 10);
            Year(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = year + "-02-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = year + "-02-28";
                // rows stays -1 if the code panel never opened.
                int rows = -1;
                // The callback double-clicks the SECTION cell of the test's code in the modal
                // panel's dvIn grid.
                using (new ModalCloser(dialog =>
                {
                    var list = (DataGridView)TestDatabase.Get(dialog, "dvIn");
                    rows = list.Rows.Count;
                    DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["CODE"].Value) == code.ToString());
                    list.CurrentCell = row.Cells["SECTION"];
                    TestDatabase.Call(dialog, "dvIn_CellDoubleClick", list, new DataGridViewCellEventArgs(row.Cells["SECTION"].ColumnIndex, row.Index));
                }))
                    TestDatabase.Call(form, "btnReference_Click", form, EventArgs.Empty);
                // The panel listed at least one row.
                Assert.True(rows > 0);
                Assert.Equal(code.ToString(), Field<TextBox>(form, "txtCode").Text);
                Assert.Contains(prefix + "헌금", Field<TextBox>(form, "txtIosection").Text);

                // A null callback lets the panel close with nothing chosen, so the code typed
                // before must stay.
                using (new ModalCloser(null))      // 닫기: nothing chosen
                    TestDatabase.Call(form, "btnReference_Click", form, EventArgs.Empty);
                Assert.Equal(code.ToString(), Field<TextBox>(form, "txtCode").Text);

                // 개인단위검색: the name radio and a name are set, which the clear must empty and switch
                // back to the ID radio.
                if (screen == "개인단위검색")
                {
                    Field<RadioButton>(form, "radioName").Checked = true;
                    Field<TextBox>(form, "txtName").Text = prefix + "일";
                }
                else
                {
                    var years = Field<ComboBox>(form, "comboYear");
                    var months = Field<ComboBox>(form, "comboMonth");
                    // 헌금자순위: the span that March of last year gives is captured as the state the
                    // clear must return to.
                    years.SelectedIndex = years.FindStringExact((DateTime.Now.Year - 1).ToString());
                    months.SelectedIndex = months.FindStringExact("3월");
                    TestDatabase.Call(form, "cboMonth_SelectedIndexChanged", months, EventArgs.Empty);
                    // The start and end after the month choice are kept for the comparison after
                    // the clear.
                    string start = Field<DimodeDateTimePicker>(form, "timeIODateStart").Value, end = Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value;
                    Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = year + "-02-01";
                    Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = year + "-02-28";
                    Field<TextBox>(form, "txtMinMoney").Text = "5000";
                    // After the span and the minimum were changed, the clear restores the captured
                    // span and empties the minimum.
                    TestDatabase.Call(form, "btnClear_Click", form, EventArgs.Empty);
                    Assert.Equal(start, Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                    Assert.Equal(end, Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value);
                    Assert.Equal("", Field<TextBox>(form, "txtMinMoney").Text);
                }
                // A further clear empties the code and section boxes on both screens.
                TestDatabase.Call(form, "btnClear_Click", form, EventArgs.Empty);
                Assert.Equal("", Field<TextBox>(form, "txtCode").Text);
                Assert.Equal("", Field<TextBox>(form, "txtIosection").Text);
                if (screen == "개인단위검색")
                {
                    Assert.Equal("", Field<TextBox>(form, "txtName").Text);
                    // The clear also puts 개인단위검색 back on the ID radio.
                    Assert.True(Field<RadioButton>(form, "radioid").Checked);
                }
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        /// <summary>
        /// 기부금증명서이력: the year box (comboYear, and cboMonth which only re-reads the year) sets both
        /// spans to the whole year; 기간 hides 기부금명세서 and 연도 / 발급일 show it again; 지우기
        /// (btnClear) empties the name; 도움말 (lblYou) opens the help window (its videos are in a browser).
        /// </summary>
        [Fact]
        public void 기부금증명서이력_YearRadiosClearAndHelp()
        {
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "기부금증명서이력", out MDIForm main))
            using (main)
            {
                var years = Field<ComboBox>(form, "comboYear");
                // Two years back is taken from the year combo by exact text.
                string year = (DateTime.Now.Year - 2).ToString();
                years.SelectedIndex = years.FindStringExact(year);
                // The year handler sets both span pairs to January 1 and December 31 of that year.
                TestDatabase.Call(form, "comboYear_SelectedIndexChanged", years, EventArgs.Empty);
                foreach (string picker in new[] { "timeIODateStart", "timeRangeStart" })
                    Assert.Equal(year + "-01-01", Field<DimodeDateTimePicker>(form, picker).Value);
                foreach (string picker in new[] { "timeIODateEnd", "timeRangeEnd" })
                    Assert.Equal(year + "-12-31", Field<DimodeDateTimePicker>(form, picker).Value);
                // The month handler only re-reads the year, so a changed start date returns to
                // January 1.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2199-05-05";
                TestDatabase.Call(form, "cboMonth_SelectedIndexChanged", Field<ComboBox>(form, "comboMonth"), EventArgs.Empty);
                Assert.Equal(year + "-01-01", Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);

                var contribution = Field<Button>(form, "btnContribution");
                // Each step checks a radio and raises its handler: 기간 hides 기부금명세서, while 연도 and
                // 발급일 show it again.
                foreach (var step in new[] { Tuple.Create("radioCash", false), Tuple.Create("radioYear", true), Tuple.Create("radioCash", false), Tuple.Create("radioGibDay", true) })
                {
                    var radio = Field<RadioButton>(form, step.Item1);
                    radio.Checked = true;
                    TestDatabase.Call(form, step.Item1 + "_CheckedChanged", radio, EventArgs.Empty);
                    Assert.Equal(step.Item2, contribution.Visible);
                }

                Field<TextBox>(form, "txtName").Text = "i9g일";
                TestDatabase.Call(form, "btnClear_Click", form, EventArgs.Empty);
                Assert.Equal("", Field<TextBox>(form, "txtName").Text);

                // The help window is a field of the screen, open and visible after the click, and
                // is closed here.
                TestDatabase.Call(form, "lblYou_Click", form, EventArgs.Empty);
                Form help = Field<Form>(form, "_frmYou");
                Assert.True(help.Visible);
                help.Close();
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        /// <summary>
        /// The windows the offering screens open and their layout boxes: 통장명칭 (bntTong:
        /// 현금출납용코드정의) and 환경설정 (btnSetup) open modal; 도움말 (lblYou) opens the help window;
        /// 구역별 (chkRange) swaps the giver boxes for the area list; 다중선택 (chkMultiSelect) sets the
        /// grid's multi-select; 현금,통장구분 (chkGbn) widens the screen by the cash grid and back;
        /// 배우자 (chkPARTNER_Click) moves on to the name or the amount; one click on the code list
        /// (comboInputCode_Click) drops it only in the "tormevo" setting; 주 자동 (늘사랑's chkAutoWeek)
        /// disables the week box.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록")]
        [InlineData("개인헌금수입기록검색")]
        [InlineData("기둥개인헌금수입기록")]
        [InlineData("늘사랑개인헌금수입기록")]
        [InlineData("한빛개인헌금수입기록")]
        [InlineData("광주하남개인헌금수입기록")]
        public void OfferingScreens_WindowsAndLayoutBoxes(string screen)
        {
            // No data is seeded; only windows and layout are checked.
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                var seen = new System.Collections.Generic.List<string>();
                // Both modal windows are recorded through the callback.
                using (new ModalCloser(dialog => seen.Add(dialog.GetType().Name)))
                {
                    // 늘사랑 is not sent the bntTong click and is not checked for its window.
                    if (screen != "늘사랑개인헌금수입기록") TestDatabase.Call(form, "bntTong_Click", form, EventArgs.Empty);
                    TestDatabase.Call(form, "btnSetup_Click", form, EventArgs.Empty);
                }
                if (screen != "늘사랑개인헌금수입기록") Assert.Contains("현금출납용코드정의", seen);
                Assert.Contains("환경설정", seen);

                // Help, the area switch and the code-list click are checked on these two screens
                // only.
                if (screen == "개인헌금수입기록" || screen == "개인헌금수입기록검색")
                {
                    TestDatabase.Call(form, "lblYou_Click", form, EventArgs.Empty);
                    Form help = Field<Form>(form, "_frmYou");
                    Assert.True(help.Visible);
                    help.Close();

                    var range = Field<CheckBox>(form, "chkRange");
                    range.Checked = true;
                    TestDatabase.Call(form, "chkRange_CheckedChanged", range, EventArgs.Empty);
                    Assert.True(Field<ComboBox>(form, "comboAreaLv3").Visible);
                    Assert.False(Field<TextBox>(form, "txtName").Enabled);
                    range.Checked = false;
                    TestDatabase.Call(form, "chkRange_CheckedChanged", range, EventArgs.Empty);
                    Assert.False(Field<ComboBox>(form, "comboAreaLv3").Visible);
                    Assert.True(Field<TextBox>(form, "txtName").Enabled);

                    // After the click, the code list must not be dropped down in the usual
                    // setting.
                    TestDatabase.Call(form, "comboInputCode_Click", form, EventArgs.Empty);
                    Assert.False(Field<ComboBox>(form, "comboInputCode").DroppedDown);
                }
                if (screen == "늘사랑개인헌금수입기록")
                {
                    var auto = Field<CheckBox>(form, "chkAutoWeek");
                    foreach (bool on in new[] { true, false })
                    {
                        auto.Checked = on;
                        TestDatabase.Call(form, "chkAutoWeek_CheckedChanged", auto, EventArgs.Empty);
                        Assert.Equal(!on, Field<ComboBox>(form, "comboWeeks").Enabled);
                    }
                }
                if (screen == "개인헌금수입기록검색")
                {
                    var multi = Field<CheckBox>(form, "chkMultiSelect");
                    foreach (bool on in new[] { true, false })
                    {
                        multi.Checked = on;
                        TestDatabase.Call(form, "chkMultiSelect_Click", multi, EventArgs.Empty);
                        Assert.Equal(on, Field<DataGridView>(form, "detail1DataGridView").MultiSelect);
                    }
                }
                // The width switch is checked on four screens; 개인헌금수입기록 and 늘사랑 are left out.
                if (screen != "개인헌금수입기록" && screen != "늘사랑개인헌금수입기록")
                {
                    var gbn = Field<CheckBox>(form, "chkGbn");
                    // The form width before the switch is the value it must return to.
                    int width = form.Width, grid = Field<Control>(form, "cashDv1").Width;
                    gbn.Checked = true;
                    TestDatabase.Call(form, "chkGbn_CheckedChanged", gbn, EventArgs.Empty);
                    // The failure text gives both widths.
                    Assert.True(form.Width > width, screen + ": " + form.Width + " <= " + width);
                    gbn.Checked = false;
                    TestDatabase.Call(form, "chkGbn_CheckedChanged", gbn, EventArgs.Empty);
                    Assert.Equal(width, form.Width);
                }

                // With an empty name, the spouse click must move focus to the name box.
                Field<TextBox>(form, "txtName").Text = "";
                TestDatabase.Call(form, "chkPARTNER_Click", form, EventArgs.Empty);
                Assert.True(Field<TextBox>(form, "txtName").Focused);
                Field<TextBox>(form, "txtName").Text = "i9w일";
                // With a name present, the click must move focus to the amount box.
                TestDatabase.Call(form, "chkPARTNER_Click", form, EventArgs.Empty);
                Assert.True(Field<TextBox>(form, "txtMoney").Focused);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        /// <summary>
        /// 현금,통장구분하여 검색 (chkGbn) on 개인헌금수입기록 / 늘사랑: the span's offerings summed per code,
        /// cash ones (INCASHCODE 현금) in the cash grid, account ones (통장) in the account grid.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("늘사랑개인헌금수입기록", 2193, 9193)]
        public void OfferingScreens_CashAndAccountSums(string screen, int year, int code)
        {
            // Prefix "i9c" plus the year's last digit, for 2196 and 2193.
            string prefix = "i9c" + (year % 10);
            Year(year, code, prefix);
            // June 12 of the year, e.g. 21960612.
            int day = year * 10000 + 612;
            // Three entries with the test's code: two cash, 1000 + 2000, and one account, 40000.
            foreach (var r in new[] { Tuple.Create("일", 1000, "현금"), Tuple.Create("이", 2000, "현금"), Tuple.Create("삼", 40000, "통장") })
                Scalar("INSERT INTO IODETAIL1D ([YEAR],[MONTH],[IODATE1],[CODE],[IO],[SEC1],[MONEY],[IOPERS],[IOPERSID],[IOSECTION],[IOSECTIONS],[INCASHCODE],[ETC]) VALUES ("
                    + year + ",6," + day + "," + code + ",1," + code + "," + r.Item2 + ",N'" + prefix + r.Item1 + "',0,N'" + prefix + "헌금',N'" + prefix + "헌금',N'" + r.Item3 + "',N'')");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = year + "-06-12";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = year + "-06-12";
                var gbn = Field<CheckBox>(form, "chkGbn");
                gbn.Checked = true;
                TestDatabase.Call(form, "chkGbn_CheckedChanged", gbn, EventArgs.Empty);
                // Sums come from the MONEY cell of the rows whose first cell is the code, in the
                // named grid.
                Func<string, decimal[]> sums = grid => Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells[0].Value) == code.ToString()).Select(r => Convert.ToDecimal(r.Cells["MONEY"].Value)).ToArray();
                // The cash grid shows 3000 and the account grid 40000 for the code.
                Assert.Equal(new[] { 3000m }, sums("cashDv1"));
                Assert.Equal(new[] { 40000m }, sums("tognDv1"));
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        /// <summary>
        /// 작정 (chkPlan): the giver's pledges of the code in the year (PLAN1) are summed into the
        /// amount box; without a giver ID the amount stays as typed.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 2196, 9196)]
        [InlineData("개인헌금수입기록검색", 2191, 9191)]
        [InlineData("기둥개인헌금수입기록", 2192, 9192)]
        public void OfferingScreens_PledgeFillsTheAmount(string screen, int year, int code)
        {
            // The ID is code × 100 + 1, e.g. 919601 for 9196.
            int id = code * 100 + 1;
            Scalar("DELETE FROM PLAN1 WHERE [YEAR] = " + year + " AND CODE = " + code);
            // Two pledges of the code in the year for that ID: 30000 + 20000 = 50000.
            foreach (int money in new[] { 30000, 20000 })
                Scalar("INSERT INTO PLAN1 ([YEAR],[IODATE1],[CODE],[SEC1],[MONEY],[MONTHMONEY],[IOPERS],[IOPERSID],[ETC]) VALUES (" + year + "," + year + "0101," + code + "," + code + "," + money + ",0,N'i9p일'," + id + ",N'')");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = year + "-07-03";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = year + "-07-03";
                var plan = Field<CheckBox>(form, "chkPlan");
                Field<TextBox>(form, "txtCode").Text = code.ToString();
                // With no giver ID, turning the pledge switch on leaves the typed 700.
                Field<TextBox>(form, "txtId").Text = "";
                Field<TextBox>(form, "txtMoney").Text = "700";
                plan.Checked = true;
                TestDatabase.Call(form, "chkPlan_CheckedChanged", plan, EventArgs.Empty);
                // Commas are stripped, as the amount may be formatted.
                Assert.Equal("700", Field<TextBox>(form, "txtMoney").Text.Replace(",", ""));

                plan.Checked = false;
                Field<TextBox>(form, "txtCode").Text = code.ToString();
                // The switch is turned off first so that turning it on again runs with the ID
                // filled in.
                Field<TextBox>(form, "txtId").Text = id.ToString();
                plan.Checked = true;
                TestDatabase.Call(form, "chkPlan_CheckedChanged", plan, EventArgs.Empty);
                // With the ID, the pledges fill the box with 50000.
                Assert.Equal("50000", Field<TextBox>(form, "txtMoney").Text.Replace(",", ""));
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        /// <summary>
        /// 배우자 (chkPARTNER checked): the giver's spouse (PARTNER of the person the ID names) goes into
        /// the spouse box; unchecked it is emptied; an ID nobody has leaves it empty.
        /// </summary>
        [Theory]
        [InlineData("개인헌금수입기록", 91961)]
        [InlineData("개인헌금수입기록검색", 91911)]
        [InlineData("기둥개인헌금수입기록", 91921)]
        [InlineData("늘사랑개인헌금수입기록", 91931)]
        [InlineData("한빛개인헌금수입기록", 91941)]
        [InlineData("광주하남개인헌금수입기록", 91951)]
        public void OfferingScreens_PartnerOfTheGiver(string screen, int id)
        {
            // Any earlier row with this ID in P is removed first.
            Scalar("DELETE FROM P WHERE ID = " + id);
            // The new row in P has ID and HID equal to id, and its PARTNER is "i9p배" + id.
            Scalar("INSERT INTO P (ID, NAME, NAMEDISTINCT, HID, PARTNER, PARTNERID, STATE) VALUES (" + id + ", N'i9p" + id + "', N'', " + id + ", N'i9p배" + id + "', 0, N'출석')");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                var partner = Field<CheckBox>(form, "chkPARTNER");
                // Each call first unchecks the switch, which must empty the spouse box, then sets
                // the name and ID and checks the switch again.
                Action<string> check = giver =>
                {
                    partner.Checked = false;
                    TestDatabase.Call(form, "chkPARTNER_CheckedChanged", partner, EventArgs.Empty);
                    Assert.Equal("", Field<TextBox>(form, "txtPartner").Text);
                    Field<TextBox>(form, "txtName").Text = "i9p" + id;
                    Field<TextBox>(form, "txtId").Text = giver;
                    partner.Checked = true;
                    TestDatabase.Call(form, "chkPARTNER_CheckedChanged", partner, EventArgs.Empty);
                };
                // With the inserted ID, the spouse box shows that row's PARTNER.
                check(id.ToString());
                Assert.Equal("i9p배" + id, Field<TextBox>(form, "txtPartner").Text);
                // ID 9199999 is not inserted by this test, so the spouse box stays empty.
                check("9199999");
                Assert.Equal("", Field<TextBox>(form, "txtPartner").Text);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
    }
}
