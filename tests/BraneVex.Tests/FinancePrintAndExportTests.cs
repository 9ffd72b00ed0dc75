/*
 * Drives the finance screens of the main window against a fixed year-2096 data set, checking what
 * each screen lists, exports to Excel and sends to a report. Each test opens the main window and a
 * message collector, seeds the same four cash rows through Data2096, and then uses Searched to
 * open a screen and run its date-range search. Entry, Data2096, PickYear and Searched are internal
 * so other test classes can reuse the same seed and search steps. Results are read from grid
 * cells, from exported workbooks and from captured report output, and each test closes its form
 * before the main window is disposed. Most tests assert that no message was raised; the rest
 * assert the exact messages shown.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 재정 화면들의 인쇄 / 엑셀 / 검색 작업. 2096 년, 수입코드 496xxx, 지출코드 96xxxx, 적요 "지출..." 만 쓴다.
    /// </summary>
    public class FinancePrintAndExportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the database connection is set up again
        /// before every test in this class.
        /// </summary>
        public FinancePrintAndExportTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>
        /// Adds one cash-book row for year 2096, where io 1 is income and any other value is
        /// expense. The date must be a yyyyMMdd string whose first six characters become MONTH.
        /// </summary>
        internal static void Entry(int io, int code, int sec1, string etc, int money, string date, int weeks = 1)
        {
            // SEC2 is 0 when sec1 equals code and is code otherwise; every call here passes a
            // distinct parent, so SEC2 is the code itself. For example, Entry(1, 196110, 196100,
            // "지출시험-1", 100000, "20960403", 1) stores MONTH 209604, SEC2 196110, the income
            // section text, and WEEKS '1' as a string.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS) VALUES ("
                + io + ", 2096, " + date.Substring(0, 6) + ", " + date + ", " + code + ", " + sec1 + ", " + (sec1 == code ? 0 : code) + ", 0, 0, " + money + ", N'" + etc + "', N'" + (io == 1 ? "지출시험수입" : "지출시험비") + "', N'" + (io == 1 ? "지출시험수입" : "지출시험비") + "', N'" + weeks + "')");
        }

        /// <summary>
        /// 2096 년 코드표: 수입 196100 &gt; 196110, 지출 260100 &gt; 260110, 합계 / 이월 행 (999901~3);
        /// 3월 수입 8,000, 4월 수입 100,000 (1주) + 20,000 (3주), 4월 지출 30,000
        /// </summary>
        internal static void Data2096()
        {
            // Arguments follow the summary's code tree: each heading row 196100 or 260100 comes
            // before its child 196110 or 260110, and io is 1 for income and 2 for expense.
            CodeRow(2096, 196100, "지출시험수입관", 1, 1, 1, 196100, 0);
            CodeRow(2096, 196110, "지출시험수입", 1, 2, 0, 196100, 196110);
            CodeRow(2096, 260100, "지출시험비관", 2, 1, 1, 260100, 0);
            CodeRow(2096, 260110, "지출시험비", 2, 2, 0, 260100, 260110);
            TotalCodes(2096);
            // Only 2096 cash rows are cleared before the four inserts, so repeated runs give the
            // same sums: 8,000 in March, 120,000 income and 30,000 expense in April.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2096");
            Entry(1, 196110, 196100, "지출시험-3월", 8000, "20960310");
            Entry(1, 196110, 196100, "지출시험-1", 100000, "20960403", 1);
            Entry(1, 196110, 196100, "지출시험-2", 20000, "20960417", 3);
            Entry(2, 260110, 260100, "지출시험-3", 30000, "20960410", 2);
        }

        /// <summary>년도 목록 (올해 +5 ~ -50) 에 없는 시험 년도를 목록에 두고 고른다</summary>
        internal static void PickYear(Form form, int year)
        {
            // The combo is filled with year values, so the lookup and insert must use an int for
            // Contains and SelectedItem to match.
            var combo = Field<ComboBox>(form, "comboYear");
            if (!combo.Items.Contains(year)) combo.Items.Insert(0, year);
            combo.SelectedItem = year;
            // Pumps pending messages so the form's selection-change handling runs before the
            // caller sets dates or searches.
            Application.DoEvents();
        }

        /// <summary>
        /// Opens a screen by menu category and name, optionally forces year 2096, sets the start
        /// and end pickers from yyyy-MM-dd strings, and runs the range search. The searched form is
        /// returned still open, so the caller must close it.
        /// </summary>
        internal static Form Searched(MDIForm main, string category, string name, string start, string end, bool pickYear = false)
        {
            Form form = main.OpenForm(category, name);
            if (pickYear) PickYear(form, 2096);
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = start;
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = end;
            Click(form, "btnRangeSearch_Click");
            return form;
        }

        /// <summary>
        /// Builds a pipe-joined key from the named cells so a whole row can be compared in one
        /// assertion.
        /// </summary>
        static string GridLine(DataGridViewRow r, params string[] columns)
        {
            // Numeric cells are formatted with "0.##", so 120000.00 becomes "120000" and 12.50
            // becomes "12.5". Other values go through Convert.ToString, which turns a null cell
            // into an empty string.
            return string.Join("|", columns.Select(c => r.Cells[c].Value is decimal || r.Cells[c].Value is double ? Convert.ToDecimal(r.Cells[c].Value).ToString("0.##") : Convert.ToString(r.Cells[c].Value)));
        }

        // ---------------------------------------------------------------- 현금출납장

        [Fact]
        public void CashBookPrintsAndExportsTheSearchedPeriod()
        {
            // The DialogCloser lives for the whole test and collects the text of the message boxes
            // raised, which the tests then check or clear.
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                Form form = Searched(main, "재정", "현금출납장", "2096-04-01", "2096-04-30");
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                // The order is kept as listed: the screen sorts by date, giving 0403, then 0410,
                // then 0417.
                var etcs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).ToArray();
                Assert.Equal(new[] { "지출시험-1", "지출시험-3", "지출시험-2" }, etcs);

                // 엑셀: 보이는 열 그대로, 잔고 열은 화면이 계산한 값 (8,000 이월 + 100,000 - 30,000 + 20,000)
                DateTime since = DateTime.Now;
                // The time is recorded before the click so LastWorkbook can pick out only the
                // workbook written by this export.
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("cashListDataGridView", since);
                // The export has a header line plus one line per grid row. The balance runs from
                // the 8,000 March carry-over to 108,000, then 78,000 after the 30,000 expense,
                // then 98,000.
                Assert.Equal(4, book.Length);
                Assert.Contains("지출시험-3", book[2]);
                Assert.Contains("78000", book[2]);
                Assert.Contains("98000", book[3]);

                // 인쇄: 현금출납장인쇄 대화상자 -> 인쇄 단추 -> 보고서 (2cdio.frx)
                object printData = null;
                // While this block is active, the lambda receives the print dialog the click
                // opens. It keeps the dialog's _dataTable field and presses the dialog's own print
                // button, which produces the report.
                using (new ModalCloser(d => { printData = TestDatabase.Get(d, "_dataTable"); Click(d, "btnPrint_Click"); }))
                    Click(form, "btnPrint_Click");
                Assert.NotNull(printData);
                List<string> reports = Reports();
                Assert.Single(reports);
                Assert.StartsWith("2cdio.frx", reports[0]);
                Has(reports[0], "지출시험-2");
                // The 8,000 carried over from March is expected to appear in the report as well as
                // in the balance column.
                Has(reports[0], "8000");
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 재정수입기록

        [Fact]
        public void IncomeRecordPrintsAndExportsTheListedIncome()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                Form form = Searched(main, "재정", "재정수입기록", "2096-04-01", "2096-04-30");
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // The rows are sorted here because this screen's row order is not under test.
                var etcs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).OrderBy(s => s).ToArray();
                Assert.Equal(new[] { "지출시험-1", "지출시험-2" }, etcs);

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("detail1DataGridView", since);
                // The three lines are the header and the two April income rows; the 30,000 expense
                // is not listed.
                Assert.Equal(3, book.Length);
                Assert.Contains(book, l => l.Contains("지출시험-1") && l.Contains("100000"));
                Assert.Contains(book, l => l.Contains("지출시험-2") && l.Contains("20000"));

                // This screen prints straight from its own button, with no dialog.
                Click(form, "btnPrint_Click");
                List<string> reports = Reports();
                Assert.Single(reports);
                Assert.StartsWith("spaninlist.frx", reports[0]);
                Has(reports[0], "지출시험-1");
                Has(reports[0], "지출시험-2");
                NoMessages(closer);

                // 빈 목록: 인쇄할 것이 없다고 알린다
                grid.DataSource = null;
                // Old messages are dropped so that only the empty-list message is left for the
                // check.
                closer.Messages.Clear();
                Click(form, "btnPrint_Click");
                Assert.Equal(new[] { "출력할 내용이 없습니다." }, closer.Messages.ToArray());
                Assert.Empty(Reports());
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 월간주별집계표

        [Fact]
        public void MonthlyWeekSummaryPrintsAndExportsTheWeekTotals()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fastreport-standin");
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                Form form = Searched(main, "재정", "월간주별집계표", "2096-04-01", "2096-04-30");
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                // WEEKn columns hold the totals for entries stored with WEEKS n: 100,000 in week 1
                // and 20,000 in week 3, and WEEKSUM holds their 120,000 sum.
                var lines = grid.Rows.Cast<DataGridViewRow>().Select(r => GridLine(r, "CODE", "WEEK1", "WEEK3", "WEEKSUM")).ToArray();
                Assert.Contains(lines, l => l.StartsWith("196110|100000|20000|120000"));

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("cashListDataGridView", since);
                Assert.Contains(book, l => l.Contains("100000") && l.Contains("20000") && l.Contains("120000"));

                // 인쇄 (mweeks.frx, 바로 프린터로: 대역은 글 파일로 쓴다)
                Click(form, "btnPrint_Click");
                NoMessages(closer);
                List<string> reports = Reports();
                Assert.Single(reports);
                Assert.StartsWith("mweeks.frx", reports[0]);
                Has(reports[0], "196110");
                Has(reports[0], "120000");
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 반복지출기록

        static void SelectCode(DimodeComboBox combo, int code)
        {
            // Scans the data-bound items and compares the CODE column as strings, then selects the
            // first match. If no item matches, it throws with the list size so a missing code row
            // is easy to spot.
            for (int i = 0; i < combo.Items.Count; i++)
                if (((DataRowView)combo.Items[i]).Row["CODE"].ToString() == code.ToString()) { combo.SelectedIndex = i; return; }
            throw new InvalidOperationException("code " + code + " not in the list (" + combo.Items.Count + ")");
        }

        /// <summary>이 재정의 올해 코드표에도 지출 260110 을 둔다 (입력 화면의 항목 목록은 올해 것)</summary>
        static void ThisYearExpenseCode()
        {
            // The old row is deleted first so that repeated runs do not insert a second 260110 for
            // the current year.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE = 260110 AND YEAR = " + Constants.Cash.CASHTHISYEAR);
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, DEPTH, HASCHILD) VALUES (260110, 260110, 2, "
                + Constants.Cash.CASHTHISYEAR + ", 260100, 260110, 0, 0, N'지출시험비', N'지출시험비', N'지출시험비', 2, 0)");
        }

        [Fact]
        public void RepeatedExpenseIsSavedExportedTurnedIntoExpensesAndDeleted()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                ThisYearExpenseCode();
                // Clears repeated-expense rows left by earlier runs, since the later counts assume
                // exactly the two entries made here.
                Exec("DELETE FROM " + Constants.Cash.ODETAIL_CONT + " WHERE ETC LIKE N'지출반복-%'");
                Form form = main.OpenForm("재정", "반복지출기록");
                // Drops any message raised while the form opened, so the empty check after saving
                // only covers the two saves.
                closer.Messages.Clear();
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                var gubun = Field<DimodeComboBox>(form, "comboGUBUN");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2096-05-01";
                // The amounts are typed with thousands separators, as a user would type them; the
                // saved MONEY values are expected as plain 40000 and 15000.
                foreach (var entry in new[] { new { M = "40,000", E = "지출반복-관리비" }, new { M = "15,000", E = "지출반복-통신비" } })
                {
                    SelectCode(combo, 260110);
                    // Index 1 of the type combo is the choice that is saved as "월별", as the GUBUN
                    // check below shows.
                    gubun.SelectedIndex = 1;
                    Field<DimodeTextBox>(form, "txtMoney").Text = entry.M;
                    Field<DimodeTextBox>(form, "txtEtc").Text = entry.E;
                    Click(form, "btnNew_Click");
                }
                Assert.Equal(new string[0], closer.Messages.ToArray());
                // Ordering by MONEY makes row 0 the 15,000 entry and row 1 the 40,000 entry. YEAR
                // is expected to follow the 2096 start date.
                DataTable saved = Query("SELECT MONEY, CODE, YEAR, GUBUN FROM " + Constants.Cash.ODETAIL_CONT + " WHERE ETC LIKE N'지출반복-%' ORDER BY MONEY");
                Assert.Equal(2, saved.Rows.Count);
                Assert.Equal(15000m, Convert.ToDecimal(saved.Rows[0]["MONEY"]));
                Assert.Equal("2096", saved.Rows[1]["YEAR"].ToString());
                Assert.Equal("월별", saved.Rows[0]["GUBUN"].ToString());

                // 금액 없이 등록: 알리고 저장하지 않는다
                SelectCode(combo, 260110);
                gubun.SelectedIndex = 1;
                Field<DimodeTextBox>(form, "txtMoney").Text = "";
                Field<DimodeTextBox>(form, "txtEtc").Text = "지출반복-없음";
                Click(form, "btnNew_Click");
                Assert.Equal(new[] { "금액을 입력하지 않았습니다." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                // 목록 (그 해, 그 구분) -> 엑셀
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // The list is filtered by year, type, memo text and code. The memo box gets the
                // shared prefix and the code box is emptied so that exactly the two saved entries
                // come back.
                gubun.SelectedIndex = 1;
                Field<DimodeTextBox>(form, "txtEtc").Text = "지출반복-";
                Field<DimodeTextBox>(form, "txtCode").Text = "";
                PickYear(form, 2096);
                Click(form, "btnRangeSearch_Click");
                var etcs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).OrderBy(x => x).ToArray();
                Assert.Equal(new[] { "지출반복-관리비", "지출반복-통신비" }, etcs);
                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("detail1DataGridView", since);
                Assert.Equal(3, book.Length);
                Assert.Contains(book, l => l.Contains("지출반복-관리비") && l.Contains("40000"));
                closer.Messages.Clear();

                // 선택한 반복지출을 그 날의 지출기록으로
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'지출반복-%'");
                // Both listed entries are selected, so each one becomes a 2096-05-25 expense row:
                // IODATE1 20960525 and IO 2, the expense value.
                grid.SelectAll();
                Field<DimodeDateTimePicker>(form, "timeTARGETIODATE1").Value = "2096-05-25";
                Click(form, "btnResDay_Click");
                Assert.Equal(new[] { "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());
                DataTable made = Query("SELECT MONEY, IODATE1, IO FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'지출반복-%' ORDER BY MONEY");
                Assert.Equal(new[] { "15000|20960525|2", "40000|20960525|2" }, made.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["MONEY"]).ToString("0") + "|" + r["IODATE1"] + "|" + r["IO"]).ToArray());
                closer.Messages.Clear();

                // 삭제
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ETC"].Value) == "지출반복-통신비").Index;
                // Clearing the selection from the earlier SelectAll and setting the current cell
                // make the delete act on the one chosen row only.
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[row].Cells["ETC"];
                grid.Rows[row].Selected = true;
                Click(form, "btnDelete_Click");
                // After the delete only the 40,000 management entry is left in the
                // repeated-expense table.
                Assert.Equal(new[] { "지출반복-관리비" }, Query("SELECT ETC FROM " + Constants.Cash.ODETAIL_CONT + " WHERE ETC LIKE N'지출반복-%'").Rows.Cast<DataRow>().Select(r => r["ETC"].ToString()).ToArray());
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 동도수입기록

        [Fact]
        public void DongdoIncomeRecordPrintsAndExportsTheListedIncome()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                Form form = Searched(main, "재정", "동도수입기록", "2096-04-01", "2096-04-30");
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                var etcs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).OrderBy(x => x).ToArray();
                Assert.Equal(new[] { "지출시험-1", "지출시험-2" }, etcs);

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("detail1DataGridView", since);
                Assert.Equal(3, book.Length);
                Assert.Contains(book, l => l.Contains("지출시험-2") && l.Contains("20000"));

                Click(form, "btnPrint_Click");
                List<string> reports = Reports();
                Assert.Single(reports);
                Has(reports[0], "지출시험-1");
                Has(reports[0], "100000");
                NoMessages(closer);

                // 세부항목 없이 등록: 알리고 저장하지 않는다
                Field<DimodeTextBox>(form, "txtCode").Text = "";
                Field<DimodeTextBox>(form, "txtMoney").Text = "5,000";
                Field<DimodeTextBox>(form, "txtEtc").Text = "지출시험-없음";
                closer.Messages.Clear();
                Click(form, "btnNew_Click");
                Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());
                // The query by memo text confirms that the refused entry was not written to the
                // cash table.
                Assert.Equal(0, Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'지출시험-없음'").Rows.Count);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 주일부별집계표

        [Fact]
        public void SundayPartSummarySumsOfferingsByPartAndPrintsAndExports()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = 2096");
                // Each string is "part,money,date": part 4 gets 7,000 and 3,000 on two Sundays,
                // and part 5 gets 11,000.
                foreach (var r in new[] { "4,7000,20960405", "4,3000,20960412", "5,11000,20960405" })
                {
                    string[] v = r.Split(',');
                    // Every row uses the fixed month 209604 and the same income code, so all three
                    // rows total into the one 196110 line.
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, MONEY, IOSECTION, IOSECTIONS, PART, WEEKS, ETC) VALUES (1, 2096, 209604, "
                        + v[2] + ", 196110, 196100, 196110, " + v[1] + ", N'지출시험수입', N'지출시험수입', N'" + v[0] + "', 1, N'지출시험-부별')");
                }
                Form form = Searched(main, "재정", "주일부별집계표", "2096-04-01", "2096-04-30");
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                // WEEK4 and WEEK5 are expected to hold the totals for parts 4 and 5: 7,000 + 3,000
                // = 10,000 and 11,000, which sum to 21,000.
                var lines = grid.Rows.Cast<DataGridViewRow>().Select(r => GridLine(r, "CODE", "WEEK4", "WEEK5", "WEEKSUM")).ToArray();
                Assert.Contains("196110|10000|11000|21000", lines);

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("cashListDataGridView", since);
                Assert.Contains(book, l => l.Contains("10000") && l.Contains("11000") && l.Contains("21000"));

                Click(form, "btnPrint_Click");
                List<string> reports = Reports();
                Assert.Single(reports);
                Has(reports[0], "지출시험수입");
                Has(reports[0], "21000");
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 목적헌금현금출납장

        [Fact]
        public void PurposeOfferingCashBookListsPrintsAndExportsItsTwoCodes()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                // The link from income 196110 to expense 260110 is written for both the current
                // year and 2096, replacing any old copy, because the code combo and the 2096
                // search may read different years.
                foreach (string year in new[] { Constants.Cash.CASHTHISYEAR, "2096" })
                {
                    Exec("DELETE FROM " + Constants.Cash.CODE1CODE2 + " WHERE COCODE1 = 196110 AND YEAR = " + year);
                    Exec("INSERT INTO " + Constants.Cash.CODE1CODE2 + " (YEAR, COCODE1, CONAME1, COCODE2, CONAME2, [USE], ETC) VALUES (" + year + ", 196110, N'지출시험수입', 260110, N'지출시험비', N'Y', N'')");
                }
                Form form = main.OpenForm("재정", "목적헌금현금출납장");
                var cbo = Field<DimodeComboBox>(form, "cboCode");

                // 항목을 고르지 않은 검색은 아무것도 하지 않는다
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2096-04-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2096-04-30";
                // With no item selected, the search is expected to leave the grid empty.
                cbo.SelectedIndex = -1;
                Click(form, "btnRangeSearch_Click");
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                Assert.Equal(0, grid.Rows.Count);

                // The loop does not stop at the first match, so it selects the last item whose
                // COCODE1 is 196110; the assertion after it only requires that some item is
                // selected.
                for (int i = 0; i < cbo.Items.Count; i++)
                    if (((DataRowView)cbo.Items[i]).Row["COCODE1"].ToString() == "196110") cbo.SelectedIndex = i;
                Assert.NotEqual(-1, cbo.SelectedIndex);
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2096-04-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2096-04-30";
                Click(form, "btnRangeSearch_Click");
                var etcs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).ToArray();
                // Both linked codes are listed together in date order, so the expense row appears
                // between the two income rows.
                Assert.Equal(new[] { "지출시험-1", "지출시험-3", "지출시험-2" }, etcs);

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("cashListDataGridView", since);
                Assert.Equal(4, book.Length);
                // book[2] is the second data row, the 30,000 expense entry.
                Assert.Contains("30000", book[2]);

                using (new ModalCloser(d => Click(d, "btnPrint_Click")))
                    Click(form, "btnPrint_Click");
                List<string> reports = Reports();
                Assert.Single(reports);
                Assert.StartsWith("2cdio.frx", reports[0]);
                Has(reports[0], "지출시험-3");
                // The report is expected to contain the field text MONTH1 = 120000, which is
                // April's 100,000 + 20,000 income.
                Has(reports[0], "MONTH1 = 120000");
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 년간월별집계표

        [Fact]
        public void YearlyMonthSummarySumsEachMonthAndPrintsAndExports()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                // The year combo is set to 2096 because that year lies outside the screen's own
                // list of years.
                Form form = Searched(main, "재정", "년간월별집계표", "2096-01-01", "2096-12-31", true);
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                DataGridViewRow item = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["CODE"].Value) == "196110");
                // When the income row is missing, the failure message shows the grid's column
                // names and row count.
                Assert.True(item != null, "columns: " + string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name)) + " rows " + grid.Rows.Count);
                string cells = string.Join("|", item.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
                // The 합계 cell adds March's 8,000 to April's 120,000, giving 128,000.
                Assert.Equal("128000", Convert.ToDecimal(item.Cells["합계"].Value).ToString("0"));

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("cashListDataGridView", since);
                Assert.Contains(book, l => l.Contains("8000") && l.Contains("120000") && l.Contains("128000"));

                // This screen's print handler has the _1 name.
                Click(form, "btnPrint_Click_1");
                List<string> reports = Reports();
                Assert.Single(reports);
                Assert.StartsWith("ymonth.frx", reports[0]);
                Has(reports[0], "128000");
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 기간단위검색

        static string[] ReadSheet(string path, string sheetName)
        {
            // FileShare.ReadWrite lets the file be opened even while another handle still has it
            // open for writing.
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheet(sheetName);
                Assert.True(sheet != null, "no sheet " + sheetName);
                var lines = new List<string>();
                // Missing rows become empty strings so that array indexes still match sheet row
                // numbers.
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    var row = sheet.GetRow(r);
                    // NPOI reports LastCellNum as -1 for a row without cells, so Math.Max keeps
                    // the range from going negative.
                    lines.Add(row == null ? "" : string.Join("|", Enumerable.Range(0, Math.Max(0, (int)row.LastCellNum)).Select(c => Text(row.GetCell(c)))));
                }
                return lines.ToArray();
            }
        }

        /// <summary>칸의 글; 수식 칸은 통합문서에 저장된 계산 값</summary>
        static string Text(NPOI.SS.UserModel.ICell cell)
        {
            if (cell == null) return "";
            // A formula cell with a numeric cached result returns that number, for example a sum
            // formula stored as 34500 reads as "34500". Other cells use ICell.ToString.
            if (cell.CellType == NPOI.SS.UserModel.CellType.Formula && cell.CachedFormulaResultType == NPOI.SS.UserModel.CellType.Numeric)
                return cell.NumericCellValue.ToString();
            return cell.ToString();
        }

        [Fact]
        public void PeriodSearchSumsReceiptsAndExpensesAndPrintsAndExports()
        {
            // A new folder name built from a GUID for each run keeps files from earlier exports
            // from being taken as the newest file.
            string dir = Path.Combine(Path.GetTempPath(), "i8jobs-excel-" + Guid.NewGuid().ToString("N"));
            using (new ExcelFolder(dir))
            {
                using (var main = OpenMain())
                using (var closer = new DialogCloser())
                {
                    Data2096();
                    Form form = Searched(main, "재정", "기간단위검색", "2096-04-01", "2096-04-30");
                    NoMessages(closer);
                    var receipts = Field<DataGridView>(form, "receiptsTermDataGridView");
                    var lines = receipts.Rows.Cast<DataGridViewRow>().Select(r => GridLine(r, "CODE", "당기", "누계")).ToArray();
                    // 3월의 8,000 은 누계에만; 합계 행 (999901) 은 당기 합계
                    Assert.Contains("196100|120000|128000", lines);
                    Assert.Contains("196110|120000|128000", lines);
                    // 당기 counts only April and 누계 adds March's 8,000, so the row pairs are 120,000
                    // and 128,000. The total row 999901 repeats the same figures.
                    Assert.Contains("999901|120000|128000", lines);

                    // 엑셀 (Excel 대역: 보이게 하면 파일로 쓴다)
                    Click(form, "btnExcel_Click");
                    // Waits 1.5 seconds and pumps messages before taking the file written last in
                    // the folder.
                    System.Threading.Thread.Sleep(1500);
                    Application.DoEvents();
                    NoMessages(closer);
                    string file = Directory.GetFiles(dir).OrderBy(f => File.GetLastWriteTime(f)).Last();
                    string[] sheet = ReadSheet(file, "수입");
                    // The header line must match exactly, including the 차액 and % columns.
                    Assert.Equal("분류항목|CODE|예산|당기|누계|차액|%", sheet[0]);
                    Assert.Contains(sheet, l => l.Contains("|196110|") && l.Contains("|120000|128000|"));

                    // 인쇄: 기간단위인쇄 대화상자가 화면의 합계를 받는다
                    string after = null;
                    // The handler only reads the dialog's _afterTotal1 field and does not print,
                    // so no report is checked here. The value is expected with a thousands
                    // separator.
                    using (new ModalCloser(d => after = (string)TestDatabase.Get(d, "_afterTotal1")))
                        Click(form, "btnPrint_Click");
                    Assert.Equal("120,000", after);
                    NoMessages(closer);
                    form.Close();
                }
            }
        }

        /// <summary>
        /// "Index was out of range" (FillReceiptsTerm): 수입 목록의 끝 세 행을 합계 / 이월 행 (999901~3) 으로 알고 칠한다.
        /// 그 해 코드표에 그 행들이 없고 수입 항목이 셋보다 적으면 (자료) 검색이 이렇게 끝난다; 있으면 위처럼 된다.
        /// </summary>
        [Fact]
        public void PeriodSearchWithoutTheYearsTotalRowsStopsWithIndexOutOfRange()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Data2096();
                // Removes the 2096 total and carry-over rows (999901 to 999903) while leaving the
                // one income item, giving the case the summary describes.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE YEAR = 2096 AND CODE BETWEEN 999901 AND 999903");
                Searched(main, "재정", "기간단위검색", "2096-04-01", "2096-04-30").Close();
                // The error reaches the test as message text caught by the closer, not as an
                // exception thrown in the test.
                Assert.Contains(closer.Messages, m => m.StartsWith("Index was out of range"));
            }
        }

        // ---------------------------------------------------------------- 지출기록 (공통.참조재정코드2 와 함께 빌드에 들어온다)

        [Fact]
        public void ExpenseRecordPrintsAndExportsTheListedExpenses()
        {
            // If the main assembly has no expense-record form type, the test returns early and
            // passes without checking anything.
            if (typeof(MDIForm).Assembly.GetType(Constants.Menu.BaseFormNameSpace + "재정.지출기록") == null) return;
            string dir = Path.Combine(Path.GetTempPath(), "i8jobs-excel-" + Guid.NewGuid().ToString("N"));
            using (new ExcelFolder(dir))
            {
                using (var main = OpenMain())
                using (var closer = new DialogCloser())
                {
                    Data2096();
                    // A fourth expense of 4,500 in week 4 is added, so the two listed expenses
                    // total 30,000 + 4,500 = 34,500.
                    Entry(2, 260110, 260100, "지출시험-4", 4500, "20960422", 4);
                    Form form = Searched(main, "재정", "지출기록", "2096-04-01", "2096-04-30");
                    var grid = Field<DataGridView>(form, "detail1DataGridView");
                    var etcs = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ETC"].Value)).ToArray();
                    Assert.Equal(new[] { "지출시험-3", "지출시험-4" }, etcs.OrderBy(x => x).ToArray());
                    closer.Messages.Clear();

                    // 엑셀: 목록 + 금액 합계 수식 (G 열)
                    Click(form, "btnExcel_Click");
                    System.Threading.Thread.Sleep(1500);
                    Application.DoEvents();
                    // This export reports completion with one message, which is checked and then
                    // cleared.
                    Assert.Equal(new[] { "완료하였습니다." }, closer.Messages.ToArray());
                    closer.Messages.Clear();
                    string file = Directory.GetFiles(dir).OrderBy(f => File.GetLastWriteTime(f)).Last();
                    string[] sheet;
                    using (var stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        var ws = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
                        // Reads the first sheet into pipe-joined lines in the same way as
                        // ReadSheet, with missing rows as empty strings.
                        sheet = Enumerable.Range(0, ws.LastRowNum + 1).Select(r => ws.GetRow(r) == null ? "" : string.Join("|", Enumerable.Range(0, ws.GetRow(r).LastCellNum).Select(c => Text(ws.GetRow(r).GetCell(c))))).ToArray();
                    }
                    Assert.StartsWith("년도|CODE|날짜|주|전체항목|분류항목|금액|비고", sheet[0]);
                    Assert.Contains(sheet, l => l.Contains("지출시험-4") && l.Contains("|4500|"));
                    // Row 3 follows the header and the two expense rows; its column index 6
                    // (column G) holds the cached result of the amount sum formula.
                    Assert.Equal("34500", sheet[3].Split('|')[6]);

                    // 인쇄 (지출내역서)
                    var types = Field<ComboBox>(form, "comboPrintType");
                    // The print type is chosen by its item text, so a change in the combo's order
                    // does not affect the test.
                    types.SelectedIndex = types.Items.IndexOf("지출내역서");
                    Click(form, "btnPrintNew_Click");
                    List<string> reports = Reports();
                    Assert.Single(reports);
                    Assert.StartsWith("spanlist.frx", reports[0]);
                    Has(reports[0], "지출시험-3");
                    Has(reports[0], "지출시험-4");
                    NoMessages(closer);

                    // 목록이 비면 인쇄할 것이 없다고 알린다
                    grid.DataSource = null;
                    Click(form, "btnPrintNew_Click");
                    // This screen words its empty-list message differently from the income record
                    // screen, so the exact text is asserted.
                    Assert.Equal(new[] { "출력할 내역이 없습니다." }, closer.Messages.ToArray());
                    Assert.Empty(Reports());
                    form.Close();
                }
            }
        }
    }
}
