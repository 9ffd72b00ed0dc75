/*
 * Drives the finance screens end to end through their private button handlers against the test
 * database, then checks the rows written to the cash tables and the messages that the DialogCloser
 * records. Each test opens the main window and a closer, seeds code-table and ledger rows by SQL
 * in the years 2181, 2183 or 2184, opens one screen by menu and name, sets controls and clicks
 * handlers. The statically imported helpers (Exec, Query, Field, Click, Reports, Has and others)
 * do the reflection and the SQL. Rows are scoped by an ETC prefix that each test deletes before it
 * writes, so the exact-array checks see only that test's rows. ExpenseCycle and ExportsAndPrints
 * run in that order: the second expects the form, and the modified row, that the first leaves
 * behind.
 */
using static BraneVex.Tests.FinancePrintAndExportTests;

namespace BraneVex.Tests
{
    /// <summary>
    /// 재정 화면의 작업: 교회별 지출기록 (동도 / 도원동 / 늘사랑 / 지출기록1) 의 등록~인쇄, 지출기록의 일괄수정과
    /// 다른 인쇄 종류, 엑셀 업로드, 분개장검색, 동도수입기록, 월간주별집계표1, 전체결산, 반복지출 수정, 기간 선택.
    /// 2181 / 2183 년, 코드 818xxx, 적요 "i8j2..." 만 쓴다.
    /// </summary>
    public class FinanceChurchExpenseAndSearchTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test method, so the database connection is set up
        /// before every test runs.
        /// </summary>
        public FinanceChurchExpenseAndSearchTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>
        /// Gives a cell's text for string comparisons. A missing cell becomes "". A formula whose
        /// cached result is numeric yields that number rather than its formula text. Every other
        /// cell uses NPOI's own ToString.
        /// </summary>
        internal static string Text(NPOI.SS.UserModel.ICell cell)
        {
            if (cell == null) return "";
            if (cell.CellType == NPOI.SS.UserModel.CellType.Formula && cell.CachedFormulaResultType == NPOI.SS.UserModel.CellType.Numeric)
                return cell.NumericCellValue.ToString();
            return cell.ToString();
        }

        // ---------------------------------------------------------------- 지출기록 가족 (동도 / 도원동 / 늘사랑 / 지출기록1)

        /// <summary>2181 년 코드표 (그리고 이 재정의 올해): 지출 818100 &gt; 818110 "i8j2지출비"</summary>
        static void Codes2181()
        {
            // Seeds the fixed year 2181 and also the current cash year, so the codes appear
            // whichever year the screen loads its combo from. Deleting first lets reruns insert
            // the same UNIQUE values again.
            foreach (string year in new[] { "2181", Constants.Cash.CASHTHISYEAR })
            {
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE IN (818100, 818110) AND YEAR = " + year);
                // Builds a two-level tree of expense codes (IO 2). 818100 is the parent (DEPTH 1,
                // HASCHILD 1) and 818110 is its leaf child (SEC1 818100, SEC2 818110). The tests
                // expect the screens to accept only the leaf as a detail item.
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, DEPTH, HASCHILD, BEFORE) VALUES "
                    + "(818100, 818100, 2, " + year + ", 818100, 0, 0, 0, N'i8j2지출관', N'i8j2지출관', N'i8j2지출관', 1, 1, 0), "
                    + "(818110, 818110, 2, " + year + ", 818100, 818110, 0, 0, N'i8j2지출비', N'i8j2지출비', N'i8j2지출비', 2, 0, 0)");
            }
        }

        /// <summary>
        /// Matches on the CODE column of each item's bound DataRowView. DoEvents then lets the
        /// screen's selection handler fill dependent fields such as txtCode before the caller reads
        /// them. A missing code throws at once with the item count instead of silently keeping the
        /// previous selection.
        /// </summary>
        static void SelectCode(DimodeComboBox combo, int code)
        {
            for (int i = 0; i < combo.Items.Count; i++)
                if (((DataRowView)combo.Items[i]).Row["CODE"].ToString() == code.ToString()) { combo.SelectedIndex = i; Application.DoEvents(); return; }
            throw new InvalidOperationException("code " + code + " not in the list (" + combo.Items.Count + ")");
        }

        /// <summary>
        /// Returns the first grid row whose ETC text equals etc exactly, or -1. Callers assert the
        /// result is &gt;= 0 before indexing with it.
        /// </summary>
        static int RowOf(DataGridView grid, string etc)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                if (Convert.ToString(grid.Rows[i].Cells["ETC"].Value) == etc) return i;
            return -1;
        }

        /// <summary>
        /// Reads back each CASHGUBUN row whose ETC starts with prefix, ordered by ETC, as
        /// "ETC=MONEY" with no decimals: a MONEY of 30000.00 gives "…1=30000". Callers compare the
        /// whole array, so any extra or missing row fails. The prefix goes straight into the LIKE
        /// text, so it must hold no quote or wildcard.
        /// </summary>
        static string[] Saved(string prefix)
        {
            return Query("SELECT ETC, MONEY FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%' ORDER BY ETC").Rows.Cast<DataRow>()
                .Select(r => r["ETC"] + "=" + Convert.ToDecimal(r["MONEY"]).ToString("0")).ToArray();
        }

        /// <summary>
        /// 등록 (세부항목 없이 한 번, 두 건) -> 검색 -> 수정 -> 삭제, 화면의 단추 처리기로; 메세지를 돌려준다
        /// </summary>
        static Form ExpenseCycle(MDIForm main, DialogCloser closer, string formName, string prefix)
        {
            // Removes rows left under this prefix by earlier runs, so the Saved checks below see
            // only what this cycle writes.
            Codes2181();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
            Form form = main.OpenForm("재정", formName);
            // Lets the screen's load handlers finish before its fields are read.
            Application.DoEvents();
            // Drops any messages raised while opening, so the first assertion sees only the save
            // attempt.
            closer.Messages.Clear();
            var start = Field<DimodeDateTimePicker>(form, "timeIODateStart");
            var combo = Field<DimodeComboBox>(form, "comboInputCode");
            var money = Field<DimodeTextBox>(form, "txtMoney");
            var etc = Field<DimodeTextBox>(form, "txtEtc");

            // 세부항목 없이: 알리고 저장하지 않는다
            start.Value = "2181-04-05";
            // An empty txtCode means no detail item is chosen. The save must show exactly one
            // message and write nothing, which the two-row Saved check below confirms.
            Field<DimodeTextBox>(form, "txtCode").Text = "";
            money.Text = "1,000";
            etc.Text = prefix + "없음";
            Click(form, "btnNew_Click");
            Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());
            closer.Messages.Clear();

            // Two April 2181 entries a week apart. The amounts carry thousands separators, which
            // the screen must turn into 30000 and 12500.
            foreach (var entry in new[] { new { D = "2181-04-05", M = "30,000", E = prefix + "1" }, new { D = "2181-04-12", M = "12,500", E = prefix + "2" } })
            {
                start.Value = entry.D;
                SelectCode(combo, 818110);
                // Picking the leaf code in the combo must mirror it into txtCode, the field the
                // save reads.
                Assert.Equal("818110", Field<DimodeTextBox>(form, "txtCode").Text);
                money.Text = entry.M;
                etc.Text = entry.E;
                Click(form, "btnNew_Click");
            }
            Assert.Equal(new[] { prefix + "1=30000", prefix + "2=12500" }, Saved(prefix));
            // Saving may show a prompt starting "입력을 원하시는 날짜와"; that prompt is tolerated and any
            // other message fails the test.
            Assert.Equal(new string[0], closer.Messages.Where(m => !m.StartsWith("입력을 원하시는 날짜와")).ToArray());
            closer.Messages.Clear();

            // The search covers the whole of April, so both saved dates (the 5th and the 12th)
            // fall inside it.
            start.Value = "2181-04-01";
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2181-04-30";
            Click(form, "btnRangeSearch_Click");
            var grid = Field<DataGridView>(form, "detail1DataGridView");
            // The failure text carries the row count and the messages, so an empty grid can be
            // told apart from a search that raised an error.
            Assert.True(RowOf(grid, prefix + "1") >= 0 && RowOf(grid, prefix + "2") >= 0, "grid: " + grid.Rows.Count + " " + string.Join(";", closer.Messages));

            // 수정
            int row = RowOf(grid, prefix + "1");
            // Makes the target row both the current cell's row and the only selected row, so
            // whichever of the two the handler reads points at the same record. DoEvents lets the
            // selection handlers run before the input fields are overwritten.
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[row].Cells["ETC"];
            grid.Rows[row].Selected = true;
            Application.DoEvents();
            // The code is chosen again after the row is loaded, so the modify runs with leaf
            // 818110 set and fills txtCode from it.
            SelectCode(combo, 818110);
            money.Text = "31,000";
            etc.Text = prefix + "1수정";
            Click(form, "btnModify_Click");
            // The modify must rewrite both the note and the amount of row 1 in place, and must
            // leave row 2 untouched.
            Assert.Equal(new[] { prefix + "1수정=31000", prefix + "2=12500" }, Saved(prefix));

            // 삭제 (검색은 입력 칸을 조건으로 쓴다: 비우고)
            etc.Text = "";
            money.Text = "";
            // If the fields still held "…1수정" and 31,000, this search would filter on them and row
            // 2 would not be listed.
            Click(form, "btnRangeSearch_Click");
            row = RowOf(grid, prefix + "2");
            // On failure, shows the date range and the grid's notes so the filter in effect can be
            // seen.
            Assert.True(row >= 0, start.Value + "~" + Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value + " grid: " + string.Join(";", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ETC"].Value)) + " msgs: " + string.Join(";", closer.Messages));
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[row].Cells["ETC"];
            grid.Rows[row].Selected = true;
            Click(form, "btnDelete_Click");
            // Only the modified row should remain; ExportsAndPrints relies on this.
            Assert.Equal(new[] { prefix + "1수정=31000" }, Saved(prefix));
            closer.Messages.Clear();
            // Hands the open form to ExportsAndPrints, which searches again and expects exactly
            // the "1수정" row plus a row it adds itself.
            return form;
        }

        /// <summary>엑셀 대역이 쓴 통합문서 (dir 안, 또는 임시 폴더의 그리드 이름_*.xlsx) 의 첫 시트, 행마다 칸을 | 로</summary>
        static string[] Workbook(string dir, DateTime since)
        {
            // Collects the files in dir, plus any detail1DataGridView_*.xlsx in the temp folder
            // written no earlier than one second before `since`. The second of slack covers coarse
            // file-time resolution. Sorting by write time makes the last file the newest one.
            var files = (Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0])
                .Concat(Directory.GetFiles(Path.GetTempPath(), "detail1DataGridView_*.xlsx").Where(f => File.GetLastWriteTime(f) >= since.AddSeconds(-1)))
                .OrderBy(f => File.GetLastWriteTime(f)).ToArray();
            // Fails plainly when the export produced nothing, instead of failing inside Last().
            Assert.True(files.Length > 0, "no workbook written");
            // FileShare.ReadWrite lets the file open even while the writer still holds a handle on
            // it.
            using (var stream = File.Open(files.Last(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var ws = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
                // Each sheet row becomes one string of its cells joined by "|", and a missing row
                // becomes "" so positions keep their row numbers. LastCellNum is -1 for a row
                // without cells, hence the Math.Max with 0.
                return Enumerable.Range(0, ws.LastRowNum + 1).Select(r => ws.GetRow(r) == null ? "" : string.Join("|", Enumerable.Range(0, Math.Max(0, (int)ws.GetRow(r).LastCellNum)).Select(c => Text(ws.GetRow(r).GetCell(c))))).ToArray();
            }
        }

        /// <summary>
        /// 두 건 (ExpenseCycle 이 남긴 "1수정" 31,000 과 SQL 로 넣은 "3" 4,500) 을 검색해 엑셀로 내보내고 인쇄한다 (인쇄 단추, 인쇄 종류)
        /// </summary>
        static void ExportsAndPrints(Form form, DialogCloser closer, string prefix, string printHandler, string printType, string reportFile)
        {
            // The third row is dated 2181-04-20 (IODATE1 21810420, MONTH 218104) with 4,500 in
            // week 3, in the same leaf code. The search below must list exactly this row and the
            // modified one.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS, IOPERS, IOPERS0, BUSEO, OUTCASHORD, OUTCASHCODE, OFFNAME, SLIP, OBANKNAME) VALUES "
                + "(2, 2181, 218104, 21810420, 818110, 818100, 818110, 0, 0, 4500, N'" + prefix + "3', N'i8j2지출관', N'i8j2지출비', N'3', N'', N'', N'', 0, N'', N'', 0, N'')");
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2181-04-01";
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2181-04-30";
            // The prefix in the note box filters the search to this test's rows. Clearing the
            // amount drops the 31,000 left by the modify.
            Field<DimodeTextBox>(form, "txtEtc").Text = prefix;
            Field<DimodeTextBox>(form, "txtMoney").Text = "";
            // 지출기록1 은 주 (comboWeeks) 도 조건으로 쓴다: 삭제한 행이 남긴 주를 비운다
            var weeks = form.GetType().GetField("comboWeeks", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (weeks != null) ((ComboBox)weeks.GetValue(form)).SelectedIndex = -1;
            Click(form, "btnRangeSearch_Click");
            var grid = Field<DataGridView>(form, "detail1DataGridView");
            // The rows are sorted before comparison, so the grid's own ordering does not matter.
            Assert.Equal(new[] { prefix + "1수정", prefix + "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).OrderBy(x => x).ToArray());
            closer.Messages.Clear();

            // A new folder name on every run keeps an older workbook from being read back.
            string dir = Path.Combine(Path.GetTempPath(), "i8j2-excel-" + Guid.NewGuid().ToString("N"));
            using (new ExcelFolder(dir))
            {
                // Taken before the click so that Workbook accepts only files written by this
                // export.
                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                // The pause gives the export time to finish writing before the folder is scanned.
                System.Threading.Thread.Sleep(1500);
                Application.DoEvents();
                string[] book = Workbook(dir, since);
                // Amounts are matched without separators, as 31000 and 4500, because cells are
                // read through Text.
                Assert.Contains(book, l => l.Contains(prefix + "1수정") && l.Contains("31000"));
                Assert.Contains(book, l => l.Contains(prefix + "3") && l.Contains("4500"));
            }
            // The known completion and save notices are allowed. Any other message is joined and
            // shown as the failure text.
            string said = string.Join("\n", closer.Messages.Where(m => m != "완료하였습니다." && m != "완료되었습니다." && !m.StartsWith("엑셀 파일을 저장했습니다.")));
            Assert.True(said == "", said);
            closer.Messages.Clear();

            // With a null printType the current print-type selection is left as it is; 지출기록1
            // passes null.
            if (printType != null)
            {
                var types = Field<ComboBox>(form, "comboPrintType");
                types.SelectedIndex = types.Items.IndexOf(printType);
            }
            Click(form, printHandler);
            // Exactly one captured report is expected. Its text starts with the layout file name,
            // which the StartsWith check below compares.
            List<string> reports = Reports();
            Assert.True(reports.Count == 1, "reports " + reports.Count + ": " + string.Join(";", closer.Messages));
            Assert.StartsWith(reportFile, reports[0]);
            Has(reports[0], prefix + "1수정");
            Has(reports[0], prefix + "3");
            // Printing must not raise any message at all.
            Assert.Empty(closer.Messages);
        }

        /// <summary>
        /// Each church screen runs the same register-search-modify-delete cycle, then the same
        /// export and print check; only the form name and ETC prefix differ between them.
        /// </summary>
        [Fact]
        public void DongdoExpenseIsSavedSearchedModifiedDeletedExportedAndPrinted()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // Returns with "i8j2동도-1수정" still saved and the form still open for the export
                // step.
                Form form = ExpenseCycle(main, closer, "동도지출기록", "i8j2동도-");
                ExportsAndPrints(form, closer, "i8j2동도-", "btnPrintNew_Click", "지출내역서", "spanlist.frx");
                form.Close();
            }
        }

        /// <summary>
        /// Same flow on the 도원동 screen, which uses the same handler, print type and layout.
        /// </summary>
        [Fact]
        public void DowondongExpenseIsSavedSearchedModifiedDeletedExportedAndPrinted()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = ExpenseCycle(main, closer, "도원동지출기록", "i8j2도원-");
                ExportsAndPrints(form, closer, "i8j2도원-", "btnPrintNew_Click", "지출내역서", "spanlist.frx");
                form.Close();
            }
        }

        /// <summary>
        /// Same flow on the 늘사랑 screen.
        /// </summary>
        [Fact]
        public void NeulsarangExpenseIsSavedSearchedModifiedDeletedExportedAndPrinted()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = ExpenseCycle(main, closer, "늘사랑지출기록", "i8j2늘사랑-");
                ExportsAndPrints(form, closer, "i8j2늘사랑-", "btnPrintNew_Click", "지출내역서", "spanlist.frx");
                form.Close();
            }
        }

        /// <summary>
        /// 지출기록1 prints through btnPrint_Click with no print type chosen, and still yields the
        /// spanlist.frx layout.
        /// </summary>
        [Fact]
        public void Expense1IsSavedSearchedModifiedDeletedExportedAndPrinted()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = ExpenseCycle(main, closer, "지출기록1", "i8j2지출1-");
                ExportsAndPrints(form, closer, "i8j2지출1-", "btnPrint_Click", null, "spanlist.frx");
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 지출기록: 일괄수정, 그 밖의 인쇄 종류

        static Form ExpenseRecordWithTwo(MDIForm main, DialogCloser closer, string prefix, string formName = "지출기록")
        {
            // Seeds two rows directly, without going through the form: "a" with 7,000 on
            // 2181-04-06 and "b" with 8,000 on 2181-04-13, both week 1, both in leaf 818110.
            Codes2181();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
            foreach (var v in new[] { "21810406,7000,a", "21810413,8000,b" })
            {
                string[] f = v.Split(',');
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS, IOPERS, IOPERS0, BUSEO, OUTCASHORD, OUTCASHCODE, OFFNAME, SLIP, OBANKNAME) VALUES "
                    + "(2, 2181, 218104, " + f[0] + ", 818110, 818100, 818110, 0, 0, " + f[1] + ", N'" + prefix + f[2] + "', N'i8j2지출관', N'i8j2지출비', N'1', N'', N'', N'', 0, N'', N'', 0, N'')");
            }
            Form form = main.OpenForm("재정", formName);
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2181-04-01";
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2181-04-30";
            // Searches with the prefix as the note filter, then clears the note box so the
            // returned form does not carry the prefix into later handlers.
            Field<DimodeTextBox>(form, "txtEtc").Text = prefix;
            Click(form, "btnRangeSearch_Click");
            Field<DimodeTextBox>(form, "txtEtc").Text = "";
            var grid = Field<DataGridView>(form, "detail1DataGridView");
            // The grid must list exactly the two seeded notes before the test proceeds.
            Assert.Equal(new[] { prefix + "a", prefix + "b" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).OrderBy(x => x).ToArray());
            closer.Messages.Clear();
            return form;
        }

        [Theory]
        [InlineData("지출기록")]
        [InlineData("동도지출기록")]
        [InlineData("도원동지출기록")]
        [InlineData("늘사랑지출기록")]
        public void ExpenseRecordBulkEditChangesTheSelectedRowsThroughItsDialog(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // Putting the form name in the prefix gives each theory case its own set of rows.
                string prefix = "i8j2일괄" + formName + "-";
                Form form = ExpenseRecordWithTwo(main, closer, prefix, formName);
                var grid = Field<DataGridView>(form, "detail1DataGridView");

                // 선택 없이: 알린다
                grid.ClearSelection();
                // With nothing selected, bulk edit must show one message and open no dialog.
                Click(form, "btnAllSave_Click");
                Assert.Equal(new[] { "수정할 내역을 선택해 주세요." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                // 두 행을 골라 일괄수정 대화상자에서 비고를 바꾼다
                grid.SelectAll();
                Form seen = null;
                // The callback runs against the modal dialog. It records the dialog, writes the
                // new note and clicks the dialog's own modify handler; the modal then closes.
                using (new ModalCloser(d =>
                {
                    seen = d;
                    Field<DimodeTextBox>(d, "txtEtc").Text = prefix + "바뀜";
                    Click(d, "btnModify_Click");
                }))
                    Click(form, "btnAllSave_Click");
                // Confirms that the dialog which opened is the bulk-edit window.
                Assert.Equal("지출일괄수정", seen.GetType().Name);
                Assert.Contains("다시 검색하셔서 확인해 보세요.", closer.Messages);
                // Both selected rows get the new note and keep their own amounts, 7,000 and 8,000.
                Assert.Equal(new[] { prefix + "바뀜=7000", prefix + "바뀜=8000" }, Saved(prefix));
                form.Close();
            }
        }

        [Fact]
        public void ExpenseRecordPrintsTheApprovalAndSlipLayoutsAndOpensTheWithdrawalDialog()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = ExpenseRecordWithTwo(main, closer, "i8j2인쇄-");
                var types = Field<ComboBox>(form, "comboPrintType");
                var seen = new List<string>();
                // Each print type maps to its own layout file; the order of this array must match
                // the expected layouts below.
                foreach (string type in new[] { "지출결의서", "출금전표", "항목별지출내역서(수령인포함)" })
                {
                    types.SelectedIndex = types.Items.IndexOf(type);
                    // Reports which types the combo does list when a name is missing, instead of
                    // printing with no type selected.
                    Assert.True(types.SelectedIndex >= 0, type + " not in " + string.Join(",", types.Items.Cast<object>()));
                    Click(form, "btnPrintNew_Click");
                    List<string> reports = Reports();
                    Assert.True(reports.Count == 1, type + ": " + reports.Count + " " + string.Join(";", closer.Messages));
                    // The first line of the report text is the layout file name; only that line is
                    // kept.
                    seen.Add(reports[0].Split('\n')[0]);
                    // The 8,000 of row "b" must appear in every layout.
                    Has(reports[0], "8000");
                }
                Assert.Equal(new[] { "spanlist_vote.frx", "spanlist_cashout.frx", "spanlist_rp_code.frx" }, seen.ToArray());

                // 출금의뢰서: 기간을 넘겨받은 대화상자
                types.SelectedIndex = types.Items.IndexOf("출금의뢰서");
                string start = null;
                // Choosing 출금의뢰서 opens a dialog instead of printing. The closer reads the dialog's
                // private _startDay, which must be the screen's search start, 2181-04-01.
                using (new ModalCloser(d => start = (string)TestDatabase.Get(d, "_startDay")))
                    Click(form, "btnPrintNew_Click");
                Assert.Equal("2181-04-01", start);
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        [Fact]
        public void DongdoExpenseOrderMovesTheCurrentRowUpAndDown()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                const string prefix = "i8j2순서-";
                Form form = ExpenseRecordWithTwo(main, closer, prefix, "동도지출기록");
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // ISNULL turns a missing ORD into 0, so the arithmetic below also works on rows
                // that were never ordered.
                Func<int> ord = () => Convert.ToInt32(Query("SELECT ISNULL(ORD, 0) AS ORD FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'" + prefix + "b'").Rows[0]["ORD"]);
                // Reads row "a", which must keep its ORD while "b" moves.
                Func<int> other = () => Convert.ToInt32(Query("SELECT ISNULL(ORD, 0) AS ORD FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'" + prefix + "a'").Rows[0]["ORD"]);
                int before = ord(), a = other();
                // Sets the note box to the prefix before the moves, so the screen works with these
                // two rows.
                Field<DimodeTextBox>(form, "txtEtc").Text = prefix;
                grid.CurrentCell = grid.Rows[RowOf(grid, prefix + "b")].Cells["ETC"];
                // On this screen "up" lowers ORD by one, and the moved row stays current.
                Click(form, "btnORD_UP_Click");
                Assert.Equal(before - 1, ord());
                Assert.Equal(prefix + "b", Convert.ToString(grid.CurrentRow.Cells["ETC"].Value));
                // Two "down" clicks add two, for a net of one: before − 1 + 1 + 1 = before + 1.
                Click(form, "btnORD_DOWN_Click");
                Click(form, "btnORD_DOWN_Click");
                Assert.Equal(before + 1, ord());
                // "a" keeps its ORD, so a move changes only the current row's ORD and does not
                // swap values with a neighbour.
                Assert.Equal(a, other());
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 분개장검색

        static void TwoExpenses(string prefix)
        {
            // Seeds the same "a" 7,000 and "b" 8,000 April rows as ExpenseRecordWithTwo, without
            // opening a screen.
            Codes2181();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
            foreach (var v in new[] { "21810406,7000,a", "21810413,8000,b" })
            {
                string[] f = v.Split(',');
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS, IOPERS, IOPERS0, BUSEO, OUTCASHORD, OUTCASHCODE, OFFNAME, SLIP, OBANKNAME) VALUES "
                    + "(2, 2181, 218104, " + f[0] + ", 818110, 818100, 818110, 0, 0, " + f[1] + ", N'" + prefix + f[2] + "', N'i8j2지출관', N'i8j2지출비', N'1', N'', N'', N'', 0, N'', N'', 0, N'')");
            }
        }

        [Fact]
        public void JournalSearchListsAnItemsExpensesAndExportsAndPrintsThem()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                TwoExpenses("i8j2분개-");
                Form form = main.OpenForm("재정", "분개장검색");
                var grid = Field<DataGridView>(form, "journalDataGridView");

                // 목록이 비었을 때 인쇄: 알린다
                grid.DataSource = null;
                closer.Messages.Clear();
                // Printing an empty list shows one message and produces no report.
                Click(form, "btnPrint_Click");
                Assert.Equal(new[] { "출력할 내용이 없습니다." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2181-04-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2181-04-30";
                // Checking the receipts button first and then the expenditure button fires both
                // change handlers; the pump runs them before the code is picked.
                Field<RadioButton>(form, "radioReceipts").Checked = true;
                Field<RadioButton>(form, "radioExpenditure").Checked = true;
                Application.DoEvents();
                SelectCode(Field<DimodeComboBox>(form, "comboInputCode"), 818110);
                Click(form, "btnRangeSearch_Click");
                // Each row is rendered as its formatted cells joined by "|", so the check sees
                // what the grid displays.
                var lines = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)))).ToArray();
                // Exactly two listed rows carry the prefix. On failure the whole grid text and the
                // messages are shown.
                Assert.True(lines.Count(l => l.Contains("i8j2분개-")) == 2, string.Join("\n", lines) + " msgs " + string.Join(";", closer.Messages));

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                // LastWorkbook finds the newest workbook named after the journal grid and written
                // since the click.
                string[] book = LastWorkbook("journalDataGridView", since);
                Assert.Contains(book, l => l.Contains("i8j2분개-a") && l.Contains("7000"));
                Assert.Contains(book, l => l.Contains("i8j2분개-b") && l.Contains("8000"));

                // The journal's print opens a modal options dialog, and its own print handler
                // produces the report.
                using (new ModalCloser(d => Click(d, "btnPrint_Click")))
                    Click(form, "btnPrint_Click");
                List<string> reports = Reports();
                Assert.True(reports.Count == 1, reports.Count + " " + string.Join(";", closer.Messages));
                Has(reports[0], "i8j2분개-a");
                Has(reports[0], "i8j2분개-b");
                // NoMessages fails if any message was raised after the last clear.
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 동도수입기록: 등록 / 수정 / 삭제 / 순서

        static string[] SavedIncome(string prefix)
        {
            // Like Saved, with IO appended: "i8j2동도수입-1=50000/1" says the row was stored as income
            // (IO 1).
            return Query("SELECT ETC, MONEY, IO, ORD FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%' ORDER BY ETC").Rows.Cast<DataRow>()
                .Select(r => r["ETC"] + "=" + Convert.ToDecimal(r["MONEY"]).ToString("0") + "/" + r["IO"]).ToArray();
        }

        [Fact]
        public void DongdoIncomeIsSavedModifiedReorderedAndDeleted()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                const string prefix = "i8j2동도수입-";
                // Seeds 818210 as a single-level income code (IO 1, no children) for 2181 and for
                // the current cash year.
                foreach (string year in new[] { "2181", Constants.Cash.CASHTHISYEAR })
                {
                    Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE = 818210 AND YEAR = " + year);
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, DEPTH, HASCHILD, BEFORE) VALUES "
                        + "(818210, 818210, 1, " + year + ", 818210, 0, 0, 0, N'i8j2수입', N'i8j2수입', N'i8j2수입', 1, 0, 0)");
                }
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
                Form form = main.OpenForm("재정", "동도수입기록");
                closer.Messages.Clear();
                var start = Field<DimodeDateTimePicker>(form, "timeIODateStart");
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                var money = Field<DimodeTextBox>(form, "txtMoney");
                var etc = Field<DimodeTextBox>(form, "txtEtc");
                // Both entries are saved on 2181-05-03; only the amount and the note differ.
                start.Value = "2181-05-03";
                foreach (var entry in new[] { new { M = "50,000", E = prefix + "1" }, new { M = "70,000", E = prefix + "2" } })
                {
                    SelectCode(combo, 818210);
                    money.Text = entry.M;
                    etc.Text = entry.E;
                    Click(form, "btnNew_Click");
                }
                // Checks the count first, with all messages on one line, so a refused save is
                // visible before the exact comparison.
                Assert.True(SavedIncome(prefix).Length == 2, "msgs: " + string.Join(" ;; ", closer.Messages).Replace("\n", " / "));
                Assert.Equal(new[] { prefix + "1=50000/1", prefix + "2=70000/1" }, SavedIncome(prefix));
                Assert.Equal(new string[0], closer.Messages.Where(m => !m.StartsWith("입력을 원하시는 날짜와")).ToArray());
                closer.Messages.Clear();

                // 선택 없이 수정 / 삭제: 알린다
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                etc.Text = "";
                money.Text = "";
                // The May range includes the 3rd, where both rows were saved.
                start.Value = "2181-05-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2181-05-31";
                Click(form, "btnRangeSearch_Click");
                Assert.True(RowOf(grid, prefix + "1") >= 0 && RowOf(grid, prefix + "2") >= 0, "grid " + grid.Rows.Count + " " + string.Join(";", closer.Messages));

                // 수정
                int row = RowOf(grid, prefix + "1");
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                grid.Rows[row].Selected = true;
                Application.DoEvents();
                SelectCode(combo, 818210);
                money.Text = "55,000";
                etc.Text = prefix + "1수정";
                Click(form, "btnModify_Click");
                // The modify changes note and amount of row 1 only, and keeps IO 1.
                Assert.Equal(new[] { prefix + "1수정=55000/1", prefix + "2=70000/1" }, SavedIncome(prefix));

                // 순서 (ORD) 올림 / 내림
                etc.Text = "";
                money.Text = "";
                Click(form, "btnRangeSearch_Click");
                // Row indexes are looked up again after each search, because a fresh search can
                // reorder the grid.
                row = RowOf(grid, prefix + "2");
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                Func<int> ord = () => Convert.ToInt32(Query("SELECT ISNULL(ORD, 0) AS ORD FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'" + prefix + "2'").Rows[0]["ORD"]);
                int before = ord();
                Click(form, "btnORD_UP_Click");
                // On this screen "up" raises ORD by one, the opposite sign to 동도지출기록: before + 1,
                // then two "down" clicks give before − 1.
                Assert.Equal(before + 1, ord());
                // The up move may re-search and reorder the grid, so the row is found again before
                // it is made current.
                grid.CurrentCell = grid.Rows[RowOf(grid, prefix + "2")].Cells["ETC"];
                Click(form, "btnORD_DOWN_Click");
                Click(form, "btnORD_DOWN_Click");
                Assert.Equal(before - 1, ord());

                // 삭제
                row = RowOf(grid, prefix + "2");
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                grid.Rows[row].Selected = true;
                // Deletes row 2 through the grid selection, so only the modified row 1 should
                // remain.
                Click(form, "btnDelete_Click");
                Assert.Equal(new[] { prefix + "1수정=55000/1" }, SavedIncome(prefix));
                // Tolerates confirmation text starting with "선택된" and completion text ending with
                // "처리하였습니다."; anything else fails.
                Assert.Equal(new string[0], closer.Messages.Where(m => !m.StartsWith("선택된") && !m.EndsWith("처리하였습니다.")).ToArray());
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 재정수입기록: 여섯 자리 코드로 등록, 수입결의서 인쇄

        static void IncomeCode2181()
        {
            // The same income-code seeding as in the 동도수입기록 test, kept as a helper for the 재정수입기록
            // test.
            foreach (string year in new[] { "2181", Constants.Cash.CASHTHISYEAR })
            {
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE = 818210 AND YEAR = " + year);
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, DEPTH, HASCHILD, BEFORE) VALUES "
                    + "(818210, 818210, 1, " + year + ", 818210, 0, 0, 0, N'i8j2수입', N'i8j2수입', N'i8j2수입', 1, 0, 0)");
            }
        }

        [Fact]
        public void IncomeRecordSavesASixDigitCodeAndPrintsTheIncomeVoucher()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                const string prefix = "i8j2재정수입-";
                IncomeCode2181();
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
                Form form = main.OpenForm("재정", "재정수입기록");
                closer.Messages.Clear();
                var start = Field<DimodeDateTimePicker>(form, "timeIODateStart");
                start.Value = "2181-06-07";
                foreach (var entry in new[] { new { M = "40,000", E = prefix + "1" }, new { M = "60,000", E = prefix + "2" } })
                {
                    SelectCode(Field<DimodeComboBox>(form, "comboInputCode"), 818210);
                    // The six-digit code picked in the combo must appear unchanged in txtCode.
                    Assert.Equal("818210", Field<DimodeTextBox>(form, "txtCode").Text);
                    Field<DimodeTextBox>(form, "txtMoney").Text = entry.M;
                    Field<DimodeTextBox>(form, "txtEtc").Text = entry.E;
                    Click(form, "btnNew_Click");
                }
                // Both rows are stored with IO 1 and the amounts parsed from "40,000" and
                // "60,000".
                Assert.Equal(new[] { prefix + "1=40000/1", prefix + "2=60000/1" }, SavedIncome(prefix));
                Assert.Equal(new string[0], closer.Messages.Where(m => !m.StartsWith("입력을 원하시는 날짜와")).ToArray());
                closer.Messages.Clear();

                Field<DimodeTextBox>(form, "txtEtc").Text = "";
                Field<DimodeTextBox>(form, "txtMoney").Text = "";
                start.Value = "2181-06-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2181-06-30";
                Click(form, "btnRangeSearch_Click");
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                Assert.True(RowOf(grid, prefix + "1") >= 0 && RowOf(grid, prefix + "2") >= 0, "grid " + grid.Rows.Count);

                // On this screen the new print handler produces the income voucher layout, checked
                // by its file name below.
                Click(form, "btnPrintNew_Click");
                List<string> reports = Reports();
                Assert.True(reports.Count == 1, reports.Count + " " + string.Join(";", closer.Messages));
                Assert.StartsWith("spanlist_vote_slc_in.frx", reports[0]);
                Has(reports[0], "40000");
                Has(reports[0], "60000");
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 월간주별집계표1: 네 가지 통계표와 엑셀

        static string GridText(DataGridView grid)
        {
            // Renders every grid row as its formatted cell values joined by "|", one row per line.
            return string.Join("\n", grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)))));
        }

        [Fact]
        public void MonthlyWeekSummary1ListsEachLayoutAndExports()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // 2181 년 7 월: 수입 (개인헌금 표) 818220 11,000 (1주) + 22,000 (3주), 지출 818120 5,000 (2주)
                foreach (string year in new[] { "2181", Constants.Cash.CASHTHISYEAR })
                {
                    Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE IN (818220, 818120) AND YEAR = " + year);
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, DEPTH, HASCHILD, BEFORE) VALUES "
                        + "(818220, 818220, 1, " + year + ", 818220, 0, 0, 0, N'i8j2주별수입', N'i8j2주별수입', N'i8j2주별수입', 1, 0, 0), "
                        + "(818120, 818120, 2, " + year + ", 818120, 0, 0, 0, N'i8j2주별지출', N'i8j2주별지출', N'i8j2주별지출', 1, 0, 0)");
                }
                // Removes earlier 2181 rows for both codes from both tables, so each summary row
                // holds only the amounts below.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2181 AND CODE = 818120");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = 2181 AND CODE = 818220");
                // Income goes into CASHGUBUNEACH on 1 July (week 1, 11,000) and 15 July (week 3,
                // 22,000).
                foreach (var v in new[] { "21810701,11000,1", "21810715,22000,3" })
                {
                    string[] f = v.Split(',');
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOSECTION, IOSECTIONS, PART, WEEKS, ETC) VALUES (1, 2181, 218107, "
                        + f[0] + ", 818220, 818220, 0, 0, 0, " + f[1] + ", N'i8j2주별수입', N'i8j2주별수입', N'1부', N'" + f[2] + "', N'i8j2주별-')");
                }
                // The one expense, 5,000 on 8 July in week 2, goes into CASHGUBUN.
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS) VALUES "
                    + "(2, 2181, 218107, 21810708, 818120, 818120, 0, 0, 0, 5000, N'i8j2주별-', N'i8j2주별지출', N'i8j2주별지출', N'2')");

                Form form = main.OpenForm("재정", "월간주별집계표1");
                var list = Field<ListBox>(form, "listStatisticTitle");
                var grid = Field<DataGridView>(form, "DvStatistic");
                var texts = new List<string>();
                // For each of the four layouts, the dates are set after the layout is chosen and a
                // search is run. Only rows containing 8181 or 8182 are kept, which are the seeded
                // codes. Each row reads code|name|total|week1…week5 with commas removed: the first
                // three layouts give 818220 with 33,000 = 11,000 (week 1) + 22,000 (week 3), and
                // the fourth gives 818120 with 5,000 in week 2.
                for (int i = 0; i < 4; i++)
                {
                    list.SelectedIndex = i;
                    Application.DoEvents();
                    Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2181-07-01";
                    Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2181-07-31";
                    Click(form, "btnRangeSearch_Click");
                    texts.Add(string.Join("\n", grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)))).Where(l => l.Contains("8182") || l.Contains("8181"))));
                }
                // 주일기준은 1 일이 주일이면 첫 주가 1~7 일이다: 1 일의 11,000 도 첫 주 칸에 든다
                Assert.Equal(new[] { "818220|i8j2주별수입|33000|11000|0|22000|0|0", "818220|i8j2주별수입|33000|11000|0|22000|0|0",
                    "818220|i8j2주별수입|33000|11000|0|22000|0|0", "818120|i8j2주별지출|5000|0|5000|0|0|0" }, texts.Select(t => t.Replace(",", "")).ToArray());

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                // The exported sheet keeps the last layout shown, the expense summary, so its
                // 818120 row leads with the 5,000 total.
                string[] book = LastWorkbook("DvStatistic", since);
                Assert.Contains(book, l => l.StartsWith("818120|i8j2주별지출|5000"));

                // 통계표를 고르지 않은 검색은 아무것도 하지 않는다
                list.SelectedIndex = -1;
                grid.DataSource = null;
                // With no layout chosen and the grid emptied, the search must leave the grid with
                // zero rows.
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(0, grid.Rows.Count);
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 기간 선택 (btnDaySelect): 공통.기간선택 이 고른 기간을 받는다

        [Theory]
        [InlineData("기간단위검색")]
        [InlineData("늘사랑지출기록")]
        [InlineData("도원동지출기록")]
        [InlineData("동도수입기록")]
        [InlineData("동도지출기록")]
        [InlineData("목적헌금현금출납장")]
        [InlineData("분개장검색")]
        [InlineData("재정수입기록")]
        [InlineData("지출기록")]
        [InlineData("지출기록1")]
        [InlineData("현금출납장")]
        public void DaySelectPutsThePickedPeriodIntoTheScreen(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // 계속검색이 꺼져 있으면 (기간선택이 기억하는 설정) 보내고 닫힌다
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE", "FALSE");
                // Opened after the setting is written, so the picker sees CONTINUE set to FALSE
                // when it reads it.
                Form form = main.OpenForm("재정", formName);
                Application.DoEvents();
                closer.Messages.Clear();
                var start = Field<DimodeDateTimePicker>(form, "timeIODateStart");
                var end = Field<DimodeDateTimePicker>(form, "timeIODateEnd");
                // Sets a distinct start and end, so the assertions below show that both were
                // overwritten.
                start.Value = "2181-01-02";
                end.Value = "2181-01-03";
                Click(form, "btnDaySelect_Click");
                // The picker is taken as the last visible form of that exact type among the open
                // forms.
                Form picker = Application.OpenForms.Cast<Form>().Last(f => f.GetType().FullName == "BraneVex.Forms.공통.기간선택" && f.Visible);
                // "Today" in the picker sends a one-day period back to the screen that opened it.
                Click(picker, "btnToday_Click");
                // Reads the expected date from the server in the same formatting helper, so it
                // compares directly with the pickers' Value strings.
                string today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                Assert.Equal(today, start.Value);
                Assert.Equal(today, end.Value);
                // With CONTINUE set to FALSE the picker hides itself after sending the period.
                Assert.False(picker.Visible);
                Assert.Equal(new string[0], closer.Messages.ToArray());
                form.Close();
            }
        }

        /// <summary>반복지출기록은 자기 정렬 설정만 읽는다: 지출기록이 남긴 정렬 설정이 있어도 열린다</summary>
        [Fact]
        public void RepeatedExpenseOpensWhenOnlyTheExpenseRecordsOrderIsRemembered()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // Writes a sort index under the expense record's key, and an empty one under the
                // key the repeated-expense screen reads.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1", "1");
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1", "");
                Form form = main.OpenForm("재정", "반복지출기록");
                Application.DoEvents();
                // Opening must raise no message even though its own order setting is empty.
                Assert.Equal(new string[0], closer.Messages.ToArray());
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 기간단위검색: 전체결산 (개인헌금 표를 날짜 / 항목별 한 건으로 다시 모은다)

        [Fact]
        public void PeriodSearchWholeSettlementRegroupsTheYearsOfferingsPerDayAndItem()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // Clears all 2183 rows from both tables, so only the seeded rows take part in the
                // settlement.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2183");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = 2183");
                // 지난 결산이 남긴 합계 한 건 (지워져야 한다)
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, TYPE) VALUES (1, 2183, 218305, 21830502, 818310, 818310, 0, 0, 0, 999, N'1')");
                // Three detail rows in one code: two on 2183-05-06 (3,000 and 4,000) and one on
                // 2183-05-13 (5,000).
                foreach (var v in new[] { "21830506,3000", "21830506,4000", "21830513,5000" })
                {
                    string[] f = v.Split(',');
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOSECTION, IOSECTIONS, ORD, WEEKS, OBANKNAME, INCASHCODE, INCASHORD) VALUES (1, 2183, 218305, "
                        + f[0] + ", 818310, 818310, 0, 0, 0, " + f[1] + ", N'i8j2결산', N'i8j2결산', 1, N'1', N'', N'', 99)");
                }
                Form form = main.OpenForm("재정", "기간단위검색");
                closer.Messages.Clear();
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2183-05-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2183-05-31";
                // Formats each row as IODATE1=MONEY/IOPERSID/TYPE; a null IOPERSID prints as
                // empty, as in "21830502=999//1".
                Func<string[]> rowsOf = () => Query("SELECT IODATE1, MONEY, IOPERSID, TYPE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2183 ORDER BY IODATE1").Rows.Cast<DataRow>()
                    .Select(r => r["IODATE1"] + "=" + Convert.ToDecimal(r["MONEY"]).ToString("0") + "/" + r["IOPERSID"] + "/" + r["TYPE"]).ToArray();

                // 설정 (DEFNAME.CASHRESYN) 이 N 이면 아무것도 하지 않는다
                string resYn = IxveNix.Win.Constants.LanroTec.CASHRESYN;
                try
                {
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "N";
                    Click(form, "btnResAll_Click");
                    // With the setting at N the click changes nothing and the old 999 total is
                    // still the only row.
                    Assert.Equal(new[] { "21830502=999//1" }, rowsOf());
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "Y";
                    Click(form, "btnResAll_Click");
                }
                finally
                {
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = resYn;
                }
                // Only the run with Y raises a message, so exactly one completion notice is
                // expected.
                Assert.Equal(new[] { "전체 결산을 완료 하였습니다. 다시 검색해 주세요." }, closer.Messages.ToArray());
                // After the settlement the 999 row is gone. 6 May holds 3,000 + 4,000 = 7,000 with
                // a count of 2 in IOPERSID, and 13 May holds 5,000 with a count of 1, both with
                // TYPE 1.
                var rows = Query("SELECT IODATE1, MONEY, IOPERSID, TYPE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2183 ORDER BY IODATE1").Rows.Cast<DataRow>()
                    .Select(r => r["IODATE1"] + "=" + Convert.ToDecimal(r["MONEY"]).ToString("0") + "/" + r["IOPERSID"] + "/" + r["TYPE"]).ToArray();
                // 날짜 / 항목마다 한 건: 금액의 합과 (IOPERSID 에) 건수
                Assert.Equal(new[] { "21830506=7000/2/1", "21830513=5000/1/1" }, rows);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 반복지출기록: 수정

        [Fact]
        public void RepeatedExpenseIsModified()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Codes2181();
                // Repeated expenses live in ODETAIL_CONT, not CASHGUBUN, so the cleanup and the
                // read-back both use that table.
                Exec("DELETE FROM " + Constants.Cash.ODETAIL_CONT + " WHERE ETC LIKE N'i8j2반복-%'");
                Form form = main.OpenForm("재정", "반복지출기록");
                closer.Messages.Clear();
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                var gubun = Field<DimodeComboBox>(form, "comboGUBUN");
                var money = Field<DimodeTextBox>(form, "txtMoney");
                var etc = Field<DimodeTextBox>(form, "txtEtc");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2181-08-01";
                foreach (var entry in new[] { new { M = "21,000", E = "i8j2반복-가스" }, new { M = "33,000", E = "i8j2반복-전기" } })
                {
                    SelectCode(combo, 818110);
                    // The second division entry is chosen for each saved row and again for the
                    // modify below.
                    gubun.SelectedIndex = 1;
                    money.Text = entry.M;
                    etc.Text = entry.E;
                    Click(form, "btnNew_Click");
                }
                // Reads back the repeated rows as "ETC=MONEY", ordered by note: "가스" sorts before
                // "전기".
                Func<string[]> saved = () => Query("SELECT ETC, MONEY FROM " + Constants.Cash.ODETAIL_CONT + " WHERE ETC LIKE N'i8j2반복-%' ORDER BY ETC").Rows.Cast<DataRow>()
                    .Select(r => r["ETC"] + "=" + Convert.ToDecimal(r["MONEY"]).ToString("0")).ToArray();
                Assert.Equal(new[] { "i8j2반복-가스=21000", "i8j2반복-전기=33000" }, saved());

                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // Searches by the note prefix only: amount and code are cleared and the year is
                // set to 2181.
                etc.Text = "i8j2반복-";
                money.Text = "";
                Field<DimodeTextBox>(form, "txtCode").Text = "";
                PickYear(form, 2181);
                Click(form, "btnRangeSearch_Click");
                int row = RowOf(grid, "i8j2반복-가스");
                Assert.True(row >= 0, "grid " + grid.Rows.Count);
                // Making the row current loads it into the fields; the pump lets that finish
                // before the fields are overwritten.
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                Application.DoEvents();
                closer.Messages.Clear();

                // 금액 없이: 알리고 바꾸지 않는다
                combo.SelectedIndex = -1;
                // The combo is cleared and chosen again so that its selection handler runs for the
                // modify.
                SelectCode(combo, 818110);
                gubun.SelectedIndex = 1;
                money.Text = "";
                etc.Text = "i8j2반복-가스수정";
                // An empty amount must be refused with exactly one message, and both rows stay as
                // saved.
                Click(form, "btnModify_Click");
                Assert.Equal(new[] { "금액을 입력하지 않았습니다." }, closer.Messages.ToArray());
                Assert.Equal(new[] { "i8j2반복-가스=21000", "i8j2반복-전기=33000" }, saved());

                money.Text = "22,500";
                // With the amount supplied, only "가스" changes: note and amount are both rewritten.
                Click(form, "btnModify_Click");
                Assert.Equal(new[] { "i8j2반복-가스수정=22500", "i8j2반복-전기=33000" }, saved());
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 엑셀 업로드: 파일 고르기 창에서 고른 통합문서의 시트를 지출로

        /// <summary>년도, 코드, 주, 날짜, 금액, 수령인, (수령인0,) 비고, 출금구분 (첫 행은 제목) 의 시트 "지출" 을 쓴 .xlsx (동도지출기록의 양식에는 수령인0 이 없다)</summary>
        static string UploadBook(string prefix, bool withIopers0)
        {
            // The workbook is built in memory with NPOI and written to a temp file whose path the
            // caller deletes afterwards.
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("지출");
            string[][] rows = {
                new[] { "년도", "코드", "주", "날짜", "금액", "수령인", "수령인0", "비고", "출금구분" },
                new[] { "2181", "818110", "1", "21810903", "14000", "김업", "", prefix + "a", "" },
                new[] { "2181", "818110", "2", "21810910", "26000", "박업", "", prefix + "b", "" } };
            // Without 수령인0, column index 6 is dropped from every row, header included, leaving
            // eight columns.
            if (!withIopers0) rows = rows.Select(r => r.Where((v, i) => i != 6).ToArray()).ToArray();
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // A GUID in the name keeps parallel or repeated runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "i8j2-upload-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var stream = File.Create(path)) book.Write(stream);
            return path;
        }

        [Theory]
        [InlineData("지출기록")]
        [InlineData("동도지출기록")]
        [InlineData("도원동지출기록")]
        [InlineData("늘사랑지출기록")]
        public void ExcelUploadAddsTheSheetsExpenses(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                string prefix = "i8j2업로드" + formName + "-";
                Codes2181();
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
                // Only 지출기록 and 도원동지출기록 get the sheet with the 수령인0 column.
                string path = UploadBook(prefix, formName == "지출기록" || formName == "도원동지출기록");
                Form form = main.OpenForm("재정", formName);
                closer.Messages.Clear();

                // 시트 이름 없이: 알리고 올리지 않는다
                Field<TextBox>(form, "txtSheet").Text = "";
                // The modal handler answers the file chooser with the prepared path. The empty
                // sheet name is still refused, and nothing is saved.
                using (new ModalCloser(d => ChooseFile(d, path)))
                    Click(form, "btnExcelUpload_Click");
                Assert.Equal(new[] { "쉬트 이름을 입력해 주세요." }, closer.Messages.ToArray());
                Assert.Empty(Saved(prefix));
                closer.Messages.Clear();

                // The sheet name must match the one UploadBook created.
                Field<TextBox>(form, "txtSheet").Text = "지출";
                using (new ModalCloser(d => ChooseFile(d, path)))
                    Click(form, "btnExcelUpload_Click");
                // A single message announces the row count, here [2].
                Assert.Equal(new[] { "[2]건을 업로드합니다." }, closer.Messages.ToArray());
                Assert.Equal(new[] { prefix + "a=14000", prefix + "b=26000" }, Saved(prefix));
                var rows = Query("SELECT IODATE1, CODE, IO, YEAR FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%' ORDER BY IODATE1").Rows.Cast<DataRow>()
                    .Select(r => r["IODATE1"] + "/" + r["CODE"] + "/" + r["IO"] + "/" + r["YEAR"]).ToArray();
                // Date, code and year come from the sheet, and every row is stored as an expense
                // (IO 2).
                Assert.Equal(new[] { "21810903/818110/2/2181", "21810910/818110/2/2181" }, rows);
                form.Close();
                // The temp workbook is deleted only after the form closes, when the upload no
                // longer holds it.
                File.Delete(path);
            }
        }
            // ---------------------------------------------------------------- 기간단위검색: 참조 (이번 합계를 지난 합계에 견준 백분율)

        [Fact]
        public void PeriodSearchReferenceShowsThisTotalAgainstTheLastAsAPercent()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("재정", "기간단위검색");
                closer.Messages.Clear();
                // Looks up controls by field name as plain Controls, so only their Text is used.
                Func<string, Control> box = name => Field<Control>(form, name);
                box("txtTHEAPTOTAL1").Text = "1500";
                box("txtTBEFORETOTAL1").Text = "1200";
                box("txtTHEAPTOTAL2").Text = "0";
                box("txtTBEFORETOTAL2").Text = "800";
                // The ratio is this total over last total times 100: 1500 / 1200 × 100 = 125. A
                // this-total of 0 over 800 leaves the box empty instead of showing 0.
                Click(form, "btnReference_Click");
                Assert.Equal("125", box("txtRATIO1").Text);
                Assert.Equal("", box("txtRATIO2").Text);

                // 지난 합계가 없으면 (0 으로 나누지 않고) 비운다
                box("txtTBEFORETOTAL1").Text = "0";
                box("txtTHEAPTOTAL2").Text = "200";
                Click(form, "btnReference_Click");
                Assert.Equal("", box("txtRATIO1").Text);
                Assert.Equal("25", box("txtRATIO2").Text);
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 참조: 참조재정코드2 에서 두 번 누른 코드가 지출 화면으로 온다

        [Theory]
        [InlineData("동도지출기록")]
        [InlineData("도원동지출기록")]
        public void ReferenceWindowHandsTheDoubleClickedCodeBack(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Codes2181();
                Form form = main.OpenForm("재정", formName);
                // The start date sets the year, 2181, whose seeded codes the reference window
                // lists.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2181-04-05";
                Application.DoEvents();
                closer.Messages.Clear();
                Click(form, "btnReference_Click");
                // The reference window is modeless, so it is found among the open forms as the
                // last visible one of that name.
                Form reference = Application.OpenForms.Cast().Last(f => f.GetType().Name == "참조재정코드2" && f.Visible);
                var outGrid = Field<DataGridView>(reference, "dvOut");
                var got = new List<string>();
                foreach (int code in new[] { 818110, 818100 })
                {
                    // Finds the row by its CODE value, since the window's own order is not relied
                    // on.
                    int row = outGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["CODE"].Value) == code.ToString()).Index;
                    outGrid.CurrentCell = outGrid.Rows[row].Cells["CODE"];
                    // Calls the double-click handler directly with column 0 and the found row,
                    // after making that row current.
                    TestDatabase.Call(reference, "dvOut_CellDoubleClick", outGrid, new DataGridViewCellEventArgs(0, row));
                    Application.DoEvents();
                    // Records the screen's code and section together with any messages, as
                    // code=section|messages.
                    got.Add(Field<DimodeTextBox>(form, "txtCode").Text + "=" + Field<Control>(form, "txtIosection").Text.Trim() + "|" + string.Join(";", closer.Messages));
                    closer.Messages.Clear();
                }
                // 세부항목이 아닌 코드 (818100) 는 받지 않고 알린다
                Assert.Equal(new[] { "818110=i8j2지출비|", "818110=i8j2지출비|세부항목을 설정하십시오." }, got.ToArray());
                // The reference window is closed separately, because it stays open after the
                // double click.
                reference.Close();
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 코드 점검 (btnSaveCode): 코드표에 없는 과목 / 여덟 자리가 아닌 날짜의 지출을 목록에

        [Theory]
        [InlineData("지출기록")]
        [InlineData("동도지출기록")]
        [InlineData("도원동지출기록")]
        public void CodeCheckListsExpensesWithAMissingCodeOrABadDate(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // 2184 년: 코드표에 818110 만, 지출은 818110 (정상), 818199 (코드표에 없음), 날짜가 여섯 자리인 818110
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE YEAR = 2184");
                // Year 2184 gets only 818110 in its code table, so 818199 has no entry.
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, DEPTH, HASCHILD, BEFORE) VALUES "
                    + "(818110, 818110, 2, 2184, 818110, 0, 0, 0, N'i8j2점검', N'i8j2점검', N'i8j2점검', 1, 0, 0)");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2184");
                // Three rows: one good row, one with code 818199 that has no code-table entry, and
                // one with the six-digit date 218404.
                foreach (var v in new[] { "21840406,818110,정상", "21840407,818199,코드없음", "218404,818110,날짜" })
                {
                    string[] f = v.Split(',');
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS) VALUES "
                        + "(2, 2184, 218404, " + f[0] + ", " + f[1] + ", " + f[1] + ", 0, 0, 0, 1000, N'i8j2점검-" + f[2] + "', N'i8j2점검', N'i8j2점검', N'1')");
                }
                // Reads column U of a seeded row; the list entries include that value between the
                // date and the reason.
                Func<string, string> u = etc => Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i8j2점검-" + etc + "'").Rows[0]["U"].ToString();
                Form form = main.OpenForm("재정", formName);
                // The check covers the picked year, 2184.
                PickYear(form, 2184);
                closer.Messages.Clear();
                Click(form, "btnSaveCode_Click");
                var list = Field<ListBox>(form, "lstCodeSearch");
                // The good row is left out. The other two appear in insert order, as
                // date/U/reason.
                Assert.Equal(new[] { "21840407/" + u("코드없음") + "/과목코드없음", "218404/" + u("날짜") + "/없는 날짜" }, list.Items.Cast<object>().Select(o => o.ToString()).ToArray());
                // The check asks for confirmation first; the closer answers it, and a completion
                // notice follows.
                Assert.Equal(new[] { "코드 점검을 시작합니다. 계속 진행하시겠습니까?", "검색 완료하였습니다." }, closer.Messages.ToArray());

                // 목록에서 고르면 그 지출 한 건을 보여준다
                list.SelectedIndex = 0;
                // Choosing the first list entry loads that single expense into the grid.
                Click(form, "lstCodeSearch_Click");
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                Assert.Equal(new[] { "i8j2점검-코드없음" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).ToArray());
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 지출기록: CSV (저장 창에서 고른 파일에 ; 로 나눈 목록)

        [Fact]
        public void ExpenseRecordCsvWritesTheListedExpensesToTheChosenFile()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = ExpenseRecordWithTwo(main, closer, "i8j2csv-");
                // A new file name on every run, so a leftover file cannot pass the check.
                string path = Path.Combine(Path.GetTempPath(), "i8j2-csv-" + Guid.NewGuid().ToString("N") + ".csv");
                // Mono 의 저장 창: CommonDialog.DialogForm 의 owner 가 SaveFileDialog
                using (new ModalCloser(d => ChooseFile(d, path)))
                    Click(form, "btnCsv_Click");
                // A single completion notice follows the save.
                Assert.Equal(new[] { "완료하였습니다." }, closer.Messages.ToArray());
                closer.Messages.Clear();
                string[] lines = File.ReadAllLines(path);
                File.Delete(path);
                // Only the leading eight header names are fixed; more columns may follow.
                Assert.StartsWith("년도;CODE;날짜;주;전체항목;분류항목;금액;비고;", lines[0]);
                // Only the first eight fields of each line are compared, and the lines are sorted.
                // Each line carries year, code, date, week, both section names, amount and note.
                Assert.Equal(new[] { "2181;818110;21810406;1;i8j2지출관;i8j2지출비;7000;i8j2csv-a;", "2181;818110;21810413;1;i8j2지출관;i8j2지출비;8000;i8j2csv-b;" },
                    lines.Skip(1).Where(l => l.Length > 0).Select(l => string.Join(";", l.Split(';').Take(8)) + ";").OrderBy(l => l).ToArray());

                // 목록이 비었으면 저장 창을 열지 않는다
                Field<DataGridView>(form, "detail1DataGridView").DataSource = null;
                // A closer with no callback only records which modal dialogs appear.
                var seen = new ModalCloser(null);
                using (seen) Click(form, "btnCsv_Click");
                // With an empty list no save dialog opens and no message is raised.
                Assert.Empty(seen.Seen);
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 엑셀올리기 양식 (btnExcelUploadLayout) 을 채워 엑셀올리기1 (btnExcelUpload1) 로 올린다

        [Theory]
        [InlineData("지출기록")]
        [InlineData("동도지출기록")]
        [InlineData("도원동지출기록")]
        public void ExcelLayoutFilledInIsUploadedAsExpenses(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                string prefix = "i8j2양식" + formName + "-";
                Codes2181();
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
                Form form = main.OpenForm("재정", formName);
                closer.Messages.Clear();

                // 양식: 엑셀 대역이 보여준 (쓴) 통합문서의 첫 줄
                string dir = Path.Combine(Path.GetTempPath(), "i8j2-layout-" + Guid.NewGuid().ToString("N"));
                // Points the layout export at a fresh folder, so the single file written there can
                // be found.
                Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", dir);
                string layout;
                // The finally block clears the variable again, so later exports in the run are not
                // redirected.
                try
                {
                    Click(form, "btnExcelUploadLayout_Click");
                    // Single fails unless exactly one file was written into the folder.
                    layout = Directory.GetFiles(dir).Single();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", null);
                }
                Assert.Equal(new[] { "완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다." }, closer.Messages.ToArray());
                closer.Messages.Clear();
                NPOI.SS.UserModel.IWorkbook book;
                using (var stream = File.OpenRead(layout)) book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
                var sheet = book.GetSheetAt(0);
                var header = sheet.GetRow(0);
                // Finds a column by the start of its header text, so headers that carry extra
                // wording after the name still match.
                Func<string, int> col = name => Enumerable.Range(0, header.LastCellNum).First(c => Text(header.GetCell(c)).StartsWith(name));
                // The layout must contain both required columns, CODE and 날짜, in its first row.
                Assert.True(Text(header.GetCell(col("CODE"))).Length > 0 && Text(header.GetCell(col("날짜"))).Length > 0);

                // 두 줄을 채운다 (날짜, CODE, 주, 금액, 비고)
                foreach (var v in new[] { "1,21811005,818110,2,17000,a", "2,21811012,818110,3,29000,b" })
                {
                    string[] f = v.Split(',');
                    // Data goes into sheet rows 1 and 2, directly under the header.
                    var row = sheet.CreateRow(int.Parse(f[0]));
                    row.CreateCell(col("날짜")).SetCellValue(f[1]);
                    row.CreateCell(col("CODE")).SetCellValue(f[2]);
                    row.CreateCell(col("주")).SetCellValue(f[3]);
                    row.CreateCell(col("금액")).SetCellValue(f[4]);
                    row.CreateCell(col("비고")).SetCellValue(prefix + f[5]);
                }
                string path = Path.Combine(Path.GetTempPath(), "i8j2-filled-" + Guid.NewGuid().ToString("N") + ".xlsx");

                // 코드표에 없는 코드 (818199) 가 한 줄이라도 있으면 알리고 아무것도 올리지 않는다 (양식이 그렇게 말하는 만큼 먼저 알림 한 번)
                sheet.GetRow(2).GetCell(col("CODE")).SetCellValue("818199");
                // Writes the workbook with the bad code in sheet row 2, so the upload meets it
                // while checking.
                using (var stream = File.Create(path)) book.Write(stream);
                using (new ModalCloser(d => ChooseFile(d, path)))
                    Click(form, "btnExcelUpload1_Click");
                Assert.Equal("3번 줄 코드값 818199이 2181년도 지출항목에 존재하지않습니다.", closer.Messages.Last());
                // Nothing is saved even though the other row is valid: one bad code stops the
                // whole upload.
                Assert.Empty(Saved(prefix));
                closer.Messages.Clear();

                // Restores the valid code and writes the file again over the same path.
                sheet.GetRow(2).GetCell(col("CODE")).SetCellValue("818110");
                using (var stream = File.Create(path)) book.Write(stream);
                using (new ModalCloser(d => ChooseFile(d, path)))
                    Click(form, "btnExcelUpload1_Click");
                // The count notice may not be the only message, so only its presence is checked.
                Assert.Contains(closer.Messages, m => m.StartsWith("[2]건"));
                Assert.Equal(new[] { prefix + "a=17000", prefix + "b=29000" }, Saved(prefix));
                var rows = Query("SELECT IODATE1, CODE, IO, YEAR, WEEKS FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%' ORDER BY IODATE1").Rows.Cast<DataRow>()
                    .Select(r => r["IODATE1"] + "/" + r["CODE"] + "/" + r["IO"] + "/" + r["YEAR"] + "/" + r["WEEKS"]).ToArray();
                // The week numbers 2 and 3 from the sheet are stored in WEEKS.
                Assert.Equal(new[] { "21811005/818110/2/2181/2", "21811012/818110/2/2181/3" }, rows);
                form.Close();
                File.Delete(path);
                // Removes the folder the layout export created.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void NeulsarangExcelUpload1AddsTheFirstSheetsExpenses()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                const string prefix = "i8j2늘사랑올리기1-";
                Codes2181();
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%'");
                // The sheet is built without the 수령인0 column, since this upload reads 늘사랑's column
                // layout.
                string path = UploadBook(prefix, false);
                Form form = main.OpenForm("재정", "늘사랑지출기록");
                closer.Messages.Clear();
                // btnExcelUpload1 reads the first sheet, so no sheet name is entered.
                using (new ModalCloser(d => ChooseFile(d, path)))
                    Click(form, "btnExcelUpload1_Click");
                Assert.Equal("[2]건을 업로드합니다.", closer.Messages.First());
                Assert.Equal(new[] { prefix + "a=14000", prefix + "b=26000" }, Saved(prefix));
                var rows = Query("SELECT IODATE1, CODE, IO, YEAR, IOPERS FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'" + prefix + "%' ORDER BY IODATE1").Rows.Cast<DataRow>()
                    .Select(r => r["IODATE1"] + "/" + r["CODE"] + "/" + r["IO"] + "/" + r["YEAR"] + "/" + r["IOPERS"]).ToArray();
                // The 수령인 column of the sheet lands in IOPERS.
                Assert.Equal(new[] { "21810903/818110/2/2181/김업", "21810910/818110/2/2181/박업" }, rows);
                form.Close();
                File.Delete(path);
            }
        }

        // ---------------------------------------------------------------- 참조 / 설정 창을 여는 단추, 화면지움, 닫기

        /// <summary>
        /// 창만 여는 단추 (참조, 계좌, 은행코드, 통장, 설정) 를 차례로 눌러 열린 창 (모달이든 아니든) 의 이름을 모으고 닫는다 (설정 창은 Load 에서 설치암호를 묻는다);
        /// 화면지움은 입력 칸을 비우고, 닫기는 화면을 닫는다
        /// </summary>
        [Theory]
        [InlineData("지출기록", "btnReference_Click=참조재정코드2 btnAccount_Click=예금주등록,설치암호 btnBankDef_Click=신은행코드정의,설치암호 bntTong_Click=현금출납용코드정의,설치암호 btnSetup_Click=지출기록시작순서설정")]
        [InlineData("지출기록1", "btnReference_Click=참조재정코드 btnAccount_Click=예금주등록,설치암호 btnBankDef_Click=신은행코드정의,설치암호 bntTong_Click=현금출납용코드정의,설치암호 btnSetup_Click=지출기록시작순서설정")]
        [InlineData("동도지출기록", "btnReference_Click=참조재정코드2 btnAccount_Click=예금주등록,설치암호 btnBankDef_Click=신은행코드정의,설치암호 bntTong_Click=현금출납용코드정의,설치암호 btnSetup_Click=지출기록시작순서설정")]
        [InlineData("도원동지출기록", "btnReference_Click=참조재정코드2 btnAccount_Click=예금주등록,설치암호 btnBankDef_Click=신은행코드정의,설치암호 bntTong_Click=현금출납용코드정의,설치암호 btnSetup_Click=지출기록시작순서설정")]
        [InlineData("늘사랑지출기록", "btnReference_Click=참조재정코드2")]
        [InlineData("동도수입기록", "btnReference_Click=참조재정코드")]
        [InlineData("재정수입기록", "btnReference_Click=참조재정코드")]
        [InlineData("반복지출기록", "btnReference_Click=참조재정코드 btnAccount_Click=예금주등록,설치암호")]
        [InlineData("분개장검색", "btnReference_Click=참조재정코드2")]
        [InlineData("지출일괄수정", "btnReference_Click=참조재정코드")]
        [InlineData("년간월별집계표", "")]
        [InlineData("목적헌금현금출납장", "")]
        [InlineData("월간주별집계표1", "")]
        [InlineData("주일부별집계표", "")]
        [InlineData("현금출납장", "")]
        public void WindowButtonsClearAndClose(string formName, string windows)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("재정", formName);
                Application.DoEvents();
                closer.Messages.Clear();
                // The handlers and fields are private instance members, so these flags are needed
                // to find them.
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var opened = new List<string>();
                foreach (string handler in new[] { "btnReference_Click", "btnAccount_Click", "btnBankDef_Click", "bntTong_Click", "btnSetup_Click" })
                {
                    // Screens without a handler skip it, and it adds nothing to the result string.
                    if (form.GetType().GetMethod(handler, flags) == null) continue;
                    // Takes a snapshot of the open forms, so that only windows opened by this
                    // click are collected below.
                    var before = Application.OpenForms.Cast().ToList();
                    var seen = new List<string>();
                    // Modal windows are recorded by the closer. Settings windows also record the
                    // install-password prompt that their Load shows.
                    using (new ModalCloser(d => seen.Add(d.GetType().Name)))
                        Click(form, handler);
                    // Modeless windows opened by the click are recorded and closed. Message
                    // dialogs are left out, because their text goes to the DialogCloser.
                    foreach (Form f in Application.OpenForms.Cast().Where(f => !before.Contains(f) && !(f is IxveNix.Win.DCMessageBox.MessageDialog)).ToList())
                    {
                        seen.Add(f.GetType().Name);
                        f.Close();
                    }
                    // Distinct keeps a window that is seen both as a modal and among the open
                    // forms from being listed twice.
                    opened.Add(handler + "=" + string.Join(",", seen.Distinct()));
                }
                // The whole joined string must match, so a missing, extra or renamed window fails.
                // Screens with none of the handlers give "".
                Assert.Equal(windows, string.Join(" ", opened));

                // 화면지움: 비고 칸이 있는 화면은 그 칸이 비는지 본다
                var etc = form.GetType().GetField("txtEtc", flags);
                // Only screens with a clear handler are checked, and only those with a txtEtc
                // field are checked for the cleared note.
                if (form.GetType().GetMethod("btnClear_Click", flags) != null)
                {
                    if (etc != null) ((Control)etc.GetValue(form)).Text = "i8j2지움";
                    Click(form, "btnClear_Click");
                    if (etc != null) Assert.Equal("", ((Control)etc.GetValue(form)).Text);
                }
                Assert.Empty(closer.Messages);
                // Screens without a close handler are closed directly, and the test ends there.
                if (form.GetType().GetMethod("btnClose_Click", flags) == null) { form.Close(); return; }
                Click(form, "btnClose_Click");
                // After the close handler the form must be disposed or hidden.
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }
    }
}
