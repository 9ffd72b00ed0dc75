/*
 * Exercises the department cash book, the balance statement and the expense settlement screens.
 * Each screen is searched, exported to Excel and printed. DepartmentData and TeamData rewrite
 * their own codes and entries before the form opens. PickDepartment chooses the item in the
 * reference dialog while ModalCloser intercepts it. Exports are located by file name or folder and
 * read back through NPOI with ReadSheet. Prints are checked through the table that the print
 * dialog holds or through Reports. Each step asserts that no unexpected message appeared.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 부서별재정기록 현금출납장 / 잔액명세서, 부서별재정 부별지출결산의 조회 / 인쇄 / 엑셀.
    /// 2096 년, 부서(지출) 코드 96xxxx, 팀 코드 '960913', 적요 "지출..." 만 쓴다.
    /// </summary>
    public class DepartmentCashBookAndSettlementTests
    {
        /// <summary>
        /// Runs before every test, since xUnit builds a new instance per test.
        /// </summary>
        public DepartmentCashBookAndSettlementTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>
        /// Takes the newest gridName_*.xlsx in the temp folder written since the export began and
        /// returns its first sheet. The one-second margin still accepts a file stamped just before
        /// since.
        /// </summary>
        static string[] LastWorkbook(string gridName, DateTime since)
        {
            var file = new DirectoryInfo(Path.GetTempPath()).GetFiles(gridName + "_*.xlsx")
                .Where(f => f.LastWriteTime >= since.AddSeconds(-1)).OrderBy(f => f.LastWriteTime).LastOrDefault();
            Assert.True(file != null, "no workbook " + gridName + "_*.xlsx written");
            return ReadSheet(file.FullName, null);
        }

        static string[] ReadSheet(string path, string sheetName)
        {
            // FileShare.ReadWrite lets the file be read even if its writer still has it open.
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
                // A null name means the first sheet.
                var sheet = sheetName == null ? book.GetSheetAt(0) : book.GetSheet(sheetName);
                Assert.True(sheet != null, "no sheet " + sheetName);
                var lines = new List<string>();
                // LastRowNum is inclusive. A missing row becomes an empty line, so line indexes
                // stay equal to row numbers.
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    var row = sheet.GetRow(r);
                    // Cells are joined with "|", and a missing cell gives "". LastCellNum is -1
                    // for a row without cells, which Math.Max turns into no cells.
                    lines.Add(row == null ? "" : string.Join("|", Enumerable.Range(0, Math.Max(0, (int)row.LastCellNum)).Select(c => row.GetCell(c) == null ? "" : row.GetCell(c).ToString())));
                }
                return lines.ToArray();
            }
        }

        static string Cell(DataGridViewRow r, string column)
        {
            object v = r.Cells[column].Value;
            // Numbers are formatted as "0.##", so 25000.00 reads "25000" and 6.666 reads "6.67".
            // Other values use Convert.ToString, which gives "" for null.
            return v is decimal || v is double ? Convert.ToDecimal(v).ToString("0.##") : Convert.ToString(v);
        }

        /// <summary>
        /// Writes an expense-side item. SECTION1 is always 지출시험부. SECTION2 is filled, and BEFORE
        /// set to 500,000, only at depth 2. No ID or ORD is written.
        /// </summary>
        static void Code(int code, string name, int io, int depth, int hasChild, int sec1, int sec2, string year)
        {
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE = " + code + " AND YEAR = " + year + " AND IO = " + io);
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, BEFORE) VALUES ("
                + code + ", " + code + ", " + io + ", " + year + ", " + sec1 + ", " + sec2 + ", 0, 0, N'" + name + "', N'지출시험부', N'" + (depth == 2 ? name : "") + "', N'" + name + "', " + depth + ", " + hasChild + ", " + (depth == 2 ? 500000 : 0) + ")");
        }

        static void Row(string table, int io, int code, string etc, int money, string date)
        {
            // The year is always 2096, and MONTH is the first six digits of the date, e.g.
            // 20960410 gives 209604. SEC1 is 960900 and SEC2 the code. Nothing is deleted first,
            // so callers clear the table.
            Exec("INSERT INTO " + table + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS) VALUES ("
                + io + ", 2096, " + date.Substring(0, 6) + ", " + date + ", " + code + ", 960900, " + code + ", 0, 0, " + money + ", N'" + etc + "', N'지출시험선교', N'지출시험선교', N'1')");
        }

        /// <summary>
        /// 부서 960900 (지출시험부) &gt; 960910 (지출시험선교); 부서로 넘긴 돈 (IODETAIL1, IO 2) 4월 30,000,
        /// 부서의 쓰임 (IODETAIL_BUSEO1, IO 3/4) 3월 1,000, 4월 12,000 + 3,000
        /// </summary>
        static void DepartmentData()
        {
            // The two items are written both for 2096 and for the cash year.
            foreach (string year in new[] { "2096", Constants.Cash.CASHTHISYEAR })
            {
                Code(960900, "지출시험부", 2, 1, 1, 960900, 0, year);
                Code(960910, "지출시험선교", 2, 2, 0, 960900, 960910, year);
            }
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2096 AND CODE = 960910");
            // Clears every 2096 department record, including those of 960920 from the balance
            // test.
            Exec("DELETE FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE YEAR = 2096");
            Row(Constants.Cash.CASHGUBUN, 2, 960910, "지출시험-부서로", 30000, "20960410");
            // The March 1,000 lies before the searched April span, so it shows only as
            // carried-over money.
            Row(Constants.Cash.RANGECASHGUBUN, 3, 960910, "지출시험-3월쓰임", 1000, "20960312");
            Row(Constants.Cash.RANGECASHGUBUN, 3, 960910, "지출시험-전도지", 12000, "20960415");
            Row(Constants.Cash.RANGECASHGUBUN, 4, 960910, "지출시험-교통", 3000, "20960420");
        }

        /// <summary>코드참조 (공통.부서선택) 에서 그 코드의 행을 두 번 누른다</summary>
        static Action<Form> PickDepartment(int code)
        {
            // The returned action runs on the reference dialog. It makes the code's row current
            // and calls the double-click handler for that row, which takes the code back to the
            // form.
            return d =>
            {
                var grid = Field<DataGridView>(d, "dvOut");
                // First throws if the dialog does not list the code.
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["CODE"].Value) == code.ToString());
                grid.CurrentCell = row.Cells["CODE"];
                TestDatabase.Call(d, "dvOut_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, row.Index));
            };
        }

        static void SetSpan(Form form, string start, string end)
        {
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = start;
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = end;
        }

        // ---------------------------------------------------------------- 부서별재정기록.현금출납장

        [Fact]
        public void DepartmentCashBookSearchesThePickedItemAndPrintsAndExports()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // The rows are written after logging in but before the form opens.
                DepartmentData();
                Form form = main.OpenForm("부서별재정기록", "현금출납장");
                // Drops whatever was shown while the form opened, so only the search's message is
                // compared.
                closer.Messages.Clear();

                // 항목 없이 검색
                SetSpan(form, "2096-04-01", "2096-04-30");
                Field<DimodeTextBox>(form, "txtCode").Text = "";
                Click(form, "btnRangeSearch_Click");
                // A search with no item only asks for one to be picked in 코드참조.
                Assert.Equal(new[] { "코드참조에서 항목을 선택하여 주십시오." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                using (new ModalCloser(PickDepartment(960910)))
                    Click(form, "btnReference_Click");
                Assert.Equal("960910", Field<DimodeTextBox>(form, "txtCode").Text);

                SetSpan(form, "2096-04-01", "2096-04-30");
                Click(form, "btnRangeSearch_Click");
                NoMessages(closer);
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                // Keeps only this test's entries. They come from both tables in date order:
                // transfer 4/10, 전도지 4/15, 교통 4/20. The March entry falls outside the span.
                var etcs = grid.Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "ETC")).Where(s => s.StartsWith("지출시험")).ToArray();
                Assert.Equal(new[] { "지출시험-부서로", "지출시험-전도지", "지출시험-교통" }, etcs);

                // Taken before exporting, so LastWorkbook skips older files of the same name.
                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("cashListDataGridView", since);
                Assert.Contains(book, l => l.Contains("지출시험-전도지") && l.Contains("12000"));

                DataTable printed = null;
                // The print dialog's _dataTable is captured when it opens.
                using (new ModalCloser(d => printed = (DataTable)TestDatabase.Get(d, "_dataTable")))
                    Click(form, "btnPrint_Click");
                Assert.NotNull(printed);
                // The print must list the same entries, in the same order, as the grid.
                Assert.Equal(etcs, printed.Rows.Cast<DataRow>().Select(r => r["ETC"].ToString()).Where(s => s.StartsWith("지출시험")).ToArray());
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 부서별재정기록.잔액명세서

        [Fact]
        public void BalanceStatementShowsCarryOverIncomeSpendingAndBalanceAndPrintsAndExports()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                DepartmentData();
                Form form = main.OpenForm("부서별재정기록", "잔액명세서");
                closer.Messages.Clear();
                SetSpan(form, "2096-04-01", "2096-04-30");
                // The form's _cashYear must be 2096, the year of the span.
                Assert.Equal("2096", TestDatabase.Get(form, "_cashYear"));
                using (new ModalCloser(PickDepartment(960910)))
                    Click(form, "btnReference_Click");
                Assert.Equal("960910", Field<DimodeTextBox>(form, "txtCode").Text);

                // 목록은 comboYear 의 해, 사용자에게 허락된 부서 (UserUseTeamcode) 만
                Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " WHERE [USER] = 'admin' AND YEAR = '2096'");
                Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " ([USER], TEAMCODE, YEAR) VALUES ('admin', '960910', '2096')");
                // a second department the user may see, outside the picked code: the prints leave it out as the list does
                Code(960920, "지출시험찬양", 2, 2, 0, 960900, 960920, "2096");
                Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " ([USER], TEAMCODE, YEAR) VALUES ('admin', '960920', '2096')");
                // A 5,000 IO 4 entry for 960920 in April, which must not reach either print.
                Row(Constants.Cash.RANGECASHGUBUN, 4, 960920, "지출시험-찬양", 5000, "20960416");
                var years = Field<ComboBox>(form, "comboYear");
                // Offers 2096 in the year list if it is absent, then selects it.
                if (!years.Items.Contains(2096)) years.Items.Insert(0, 2096);
                years.SelectedItem = 2096;
                SetSpan(form, "2096-04-01", "2096-04-30");
                // Index 0 is the summary statement. Index 1, used further down, is 세부내역.
                Field<ListBox>(form, "listStatisticTitle").SelectedIndex = 0;
                Click(form, "btnRangeSearch_Click");
                NoMessages(closer);
                var grid = Field<DataGridView>(form, "DvStatistic");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["code"].Value) == "960910");
                Assert.True(row != null, "rows " + grid.Rows.Count);
                // 이월 is the March 1,000. 수입 is the 30,000 transfer plus the 12,000 IO 3 entry,
                // 42,000. 수입계 is 1,000 + 42,000 = 43,000. 지출 is the 3,000 IO 4 entry. 잔액 is 43,000
                // − 3,000 = 40,000.
                Assert.Equal("1000|42000|43000|3000|40000", string.Join("|", new[] { "이월", "수입", "수입계", "지출", "잔액" }.Select(c => Cell(row, c))));

                DateTime since = DateTime.Now;
                Click(form, "btnExcel_Click");
                string[] book = LastWorkbook("DvStatistic", since);
                Assert.Contains(book, l => l.Contains("지출시험선교") && l.Contains("43000") && l.Contains("40000"));

                Click(form, "btnPrint_Click");
                List<string> reports = Reports();
                // The summary print gives exactly one report. It holds the item and its 40,000
                // balance but not 지출시험찬양.
                Assert.Single(reports);
                Has(reports[0], "지출시험선교");
                Has(reports[0], "40000");
                Assert.DoesNotContain("지출시험찬양", reports[0]);

                Field<ListBox>(form, "listStatisticTitle").SelectedIndex = 1;   // 세부내역
                Click(form, "btnPrint_Click");
                reports = Reports();
                Assert.Single(reports);
                Has(reports[0], "지출시험-교통");
                Assert.DoesNotContain("지출시험-찬양", reports[0]);
                NoMessages(closer);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 부서별재정.부별지출결산

        /// <summary>
        /// 팀 '960913' (지출시험팀, 2096): 예산 항목 260900 &gt; 260920, 지출부총계; 3월 7,000, 4월 20,000 + 5,000 지출
        /// </summary>
        static void TeamData()
        {
            Exec("DELETE FROM TEAMDEF WHERE TEAMCODE = '960913'");
            Exec("INSERT INTO TEAMDEF (TEAMCODE, NAME, TOPTEAMCODE, SECTION1, SECTION2, [USE], YEAR) VALUES ('960913', N'지출시험팀', 260900, N'지출시험부', N'', '*', 2096)");
            Exec("DELETE FROM TEAMINOUT1 WHERE TEAMCODE = '960913'");
            // Three budget rows of 600,000 each: the parent 260900 (depth 1, with a child), its
            // child 260920 (depth 2) and the total row 999901.
            foreach (var r in new[] { "260900,지출시험관,1,1,600000", "260920,지출시험항,2,0,600000", "999901,지출부총계,1,0,600000" })
            {
                string[] v = r.Split(',');
                Exec("INSERT INTO TEAMINOUT1 (TEAMCODE, TEAMNAME, [UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, DEPTH, HASCHILD, ORD, BEFORE) VALUES ('960913', N'지출시험팀', "
                    + v[0] + ", " + v[0] + ", 2, 2096, " + (v[0] == "999901" ? "999901" : "260900") + ", " + (v[0] == "260920" ? "260920" : "0") + ", 0, 0, N'" + v[1] + "', N'" + (v[0] == "999901" ? "지출부총계" : "지출시험관") + "', N'" + (v[0] == "260920" ? "지출시험항" : "") + "', " + v[2] + ", " + v[3] + ", " + v[0] + ", " + v[4] + ")");
            }
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2096 AND TEAMCODE = '960913'");
            // Spends 7,000 in March and 20,000 + 5,000 in April under 260920. MONTH is the plain
            // month number here.
            foreach (var r in new[] { "3,20960305,7000", "4,20960405,20000", "4,20960420,5000" })
            {
                string[] v = r.Split(',');
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (YEAR, MONTH, WEEKS, IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOSECTION, ETC, TEAMCODE, IOPERS) VALUES (2096, " + v[0] + ", 1, " + v[1] + ", 260920, 2, 260900, 260920, " + v[2] + ", N'지출시험항', N'지출시험-팀', '960913', N'지출시험')");
            }
        }

        /// <summary>
        /// Opens the settlement, selects 2096 and the test team, and searches April. The team code
        /// field must show 960913 after the team is picked.
        /// </summary>
        static Form SettlementSearched(MDIForm main)
        {
            Form form = main.OpenForm("부서별재정", "부별지출결산");
            var years = Field<ComboBox>(form, "comboYear");
            if (!years.Items.Contains(2096)) years.Items.Insert(0, 2096);
            years.SelectedItem = 2096;
            Application.DoEvents();
            var teams = Field<ComboBox>(form, "cboTeamName");
            for (int i = 0; i < teams.Items.Count; i++)
                if (teams.GetItemText(teams.Items[i]) == "지출시험팀") teams.SelectedIndex = i;
            Application.DoEvents();
            Assert.Equal("960913", Field<Control>(form, "txtTeamCode").Text);
            SetSpan(form, "2096-04-01", "2096-04-30");
            Click(form, "btnRangeSearch_Click");
            return form;
        }

        [Fact]
        public void ExpenseSettlementPrintsAndExportsTheTeamsPeriod()
        {
            // The newest file in this folder is taken as the export, so a fresh folder is used
            // each run.
            string dir = Path.Combine(Path.GetTempPath(), "i13jobs-excel-" + Guid.NewGuid().ToString("N"));
            using (new ExcelFolder(dir))
            {
                using (var main = OpenMain())
                using (var closer = new DialogCloser())
                {
                    TeamData();
                    Form form = SettlementSearched(main);
                    NoMessages(closer);
                    var grid = Field<DataGridView>(form, "expenditureTermDataGridView");
                    var lines = grid.Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "CODE") + "|" + Cell(r, "당기") + "|" + Cell(r, "누계")).ToArray();
                    // 당기 is April's 20,000 + 5,000 = 25,000. 누계 adds March's 7,000 to give 32,000.
                    Assert.Contains("260920|25000|32000", lines);

                    Click(form, "btnExcel_Click");
                    // Pauses and pumps messages before the folder is read, giving the export time
                    // to finish.
                    System.Threading.Thread.Sleep(1500);
                    Application.DoEvents();
                    NoMessages(closer);
                    string[] sheet = ReadSheet(Directory.GetFiles(dir).OrderBy(f => File.GetLastWriteTime(f)).Last(), "지출");
                    // The first line of the 지출 sheet holds the column headers in this order.
                    Assert.Equal("분류항목|CODE|예산|당기|누계|차액|%", sheet[0]);
                    Assert.Contains(sheet, l => l.Contains("|260920|") && l.Contains("|25000|32000|"));

                    DataTable printed = null;
                    using (new ModalCloser(d => printed = (DataTable)TestDatabase.Get(d, "_dataTable1")))
                        Click(form, "btnPrint_Click");
                    NoMessages(closer);
                    Assert.NotNull(printed);
                    Assert.True(printed.Rows.Count > 0);

                    // 팀 코드 없이 인쇄
                    Field<Control>(form, "txtTeamCode").Text = "";
                    Click(form, "btnPrint_Click");
                    Assert.Equal(new[] { "팀 코드를 선택해 주세요." }, closer.Messages.ToArray());
                    form.Close();
                }
            }
        }

        [Fact]
        public void WholeSettlementSumsTheYearsOfferingsIntoOneRecordPerDayAndItemAgain()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = 2096");
                // Clears the 2096 offering records and the TYPE '1' totals that the settlement
                // writes.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2096 AND TYPE = '1'");
                // Two records on 20960405 (10,000 and 2,500) and one on 20960412 (4,000), all
                // under code 496110.
                foreach (var r in new[] { "20960405,10000", "20960405,2500", "20960412,4000" })
                {
                    string[] v = r.Split(',');
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOSECTION, IOSECTIONS, WEEKS, ORD, OBANKNAME, INCASHCODE, INCASHORD) VALUES (1, 2096, 209604, "
                        + v[0] + ", 496110, 496100, 496110, 0, 0, " + v[1] + ", N'지출시험수입', N'지출시험수입', 1, 1, N'', N'', 99)");
                }
                Form form = main.OpenForm("부서별재정", "부별지출결산");
                SetSpan(form, "2096-04-01", "2096-04-30");
                // CASHRESYN is a shared static setting. It is restored in finally, so other tests
                // see its old value even if this one fails.
                string resYN = IxveNix.Win.Constants.LanroTec.CASHRESYN;
                try
                {
                    // 환경설정 (DEFNAME.CASHRESYN) 이 'N' 이면 단추는 아무것도 하지 않는다 (시드 값)
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "N";
                    closer.Messages.Clear();
                    Click(form, "btnResAll_Click");
                    Assert.Empty(closer.Messages);
                    // With the setting at "N", the button writes nothing and shows nothing.
                    Assert.Equal(0, Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2096 AND TYPE = '1'").Rows.Count);

                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "Y";
                    // Runs twice, and each run must report success.
                    for (int i = 0; i < 2; i++)
                    {
                        closer.Messages.Clear();
                        Click(form, "btnResAll_Click");
                        Assert.Equal(new[] { "전체 결산을 완료 하였습니다. 다시 검색해 주세요." }, closer.Messages.ToArray());
                    }
                }
                finally
                {
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = resYN;
                }
                DataTable rows = Query("SELECT IODATE1, MONEY, IOPERSID FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2096 AND TYPE = '1' ORDER BY IODATE1");
                // Each run leaves one row per day and item: 20960405 holds 10,000 + 2,500 = 12,500
                // with IOPERSID 2, and 20960412 holds 4,000 with IOPERSID 1. IOPERSID counts the
                // records summed. Having one row per day after two runs means the second run
                // replaced the first run's sums instead of adding to them.
                Assert.Equal(new[] { "20960405|12500|2", "20960412|4000|1" }, rows.Rows.Cast<DataRow>().Select(r => r["IODATE1"] + "|" + Convert.ToDecimal(r["MONEY"]).ToString("0") + "|" + r["IOPERSID"]).ToArray());
                form.Close();
            }
        }
    }
}
