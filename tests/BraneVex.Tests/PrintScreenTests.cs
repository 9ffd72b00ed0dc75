/*
 * Tests for the print screens opened from the menus. Each test opens a screen with Open and loads
 * its data, either by writing prepared values into the screen's fields or by seeding database rows
 * through Exec. It then picks the layout and output radio buttons and calls the print handler by
 * name. The report window that opens is found among the open forms, and its fields are checked:
 * layout file, title, span, parsed totals and the same DataTable instance that was handed over. A
 * DialogCloser collects message boxes, so a failing screen leaves its text for the asserts and
 * does not block the test. Each seeding helper deletes its own keys before inserting, because
 * tests share the database.
 */
using BraneVex.Forms.공통;

namespace BraneVex.Tests
{
    /// <summary>
    /// 인쇄 화면 (인쇄, 부서별재정인쇄): 메뉴로 연 화면에서 인쇄를 누르면 레포트 화면이 받은 것
    /// </summary>
    public class PrintScreenTests : LoggedInScreens
    {
        /// <summary>화면이 띄우는 메세지를 닫고 모은다 (오류가 나도 시험이 멈추지 않게)</summary>
        private readonly DialogCloser _closer = new DialogCloser();

        public override void Dispose()
        {
            base.Dispose();
            // Disposed after the base cleanup, so the closer is still in place for anything shown
            // while the base tears down.
            _closer.Dispose();
        }

        /// <summary>열린 레포트 화면 (없으면 null)</summary>
        private static T Report<T>() where T : Form
        {
            T found = null;
            // Every open form is scanned and the last match wins. Tests close an earlier report
            // before printing again so that this finds the new one. It returns null when no form
            // of type T is open, which the error tests rely on.
            foreach (Form f in Application.OpenForms.Cast()) if (f is T) found = (T)f;
            return found;
        }

        /// <summary>레포트 stand-in 이 받은 이름, 변수, 자료를 글로</summary>
        private static string ReportText(Form reportForm)
        {
            // Reads the private _report field of the report window, then calls its non-public
            // instance method ToText by reflection. This fails if the field or the method is
            // absent, and the cast expects ToText to return a string.
            object report = TestDatabase.Get(reportForm, "_report");
            return (string)report.GetType().GetMethod("ToText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
        }

        private static DataTable Table(string columns, params object[][] rows)
        {
            // Columns.Add with only a name makes string columns, so numbers are stored as text.
            // For example, "EACHNO,NAME" gives two columns.
            DataTable table = new DataTable();
            foreach (string c in columns.Split(',')) table.Columns.Add(c);
            // Rows are added in the order given, and each array must not have more values than
            // there are columns.
            foreach (object[] r in rows) table.Rows.Add(r);
            return table;
        }

        private static void Set(Form form, string field, object value)
        {
            // Type.GetField with only a name searches public instance and static fields. A private
            // or misspelled name gives null, and SetValue then throws NullReferenceException.
            form.GetType().GetField(field).SetValue(form, value);
        }

        /// <summary>3월에 두 건 (거래처 두 곳, 팀 T12A), 4월에 한 건 (팀 T12B): 출금의뢰서 시험 자료</summary>
        private static void SeedWithdrawals()
        {
            // The cash table name comes from the shared constant, so the seed goes where the
            // screens read from.
            string io = Constants.Cash.CASHGUBUN;
            // Deleting first keeps repeated runs from duplicating the payees 9121 and 9122 and
            // their rows.
            Exec("DELETE FROM CASHOUTER WHERE CASHOUTERCODE IN (9121, 9122)");
            Exec("DELETE FROM " + io + " WHERE OFFCODE IN (9121, 9122)");
            Exec("INSERT INTO CASHOUTER (BANKNAME, BANKPERSID, BANKPERSNAME, BANKCODE, CASHOUTERCODE, OFFNAME) VALUES "
                + "(N'한빛은행', N'111-22-333', N'김손', N'081', 9121, N'손공급'), (N'새봄은행', N'444-55-666', N'박손', N'088', 9122, N'봄상회')");
            // Three rows with IO 2. The two in month 3 are under team T12A and the one in month 4
            // is under T12B with 9999, so a period or team filter can be seen to drop it.
            Exec("INSERT INTO " + io + " (YEAR, MONTH, IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOSECTION, IOSECTIONS, ETC, OFFCODE, TEAMCODE) VALUES "
                + "(2031, 3, 20310305, 2101, 2, 21, 2101, 15000, N'사무비', N'사무용품', N'복사지', 9121, N'T12A'), "
                + "(2031, 3, 20310312, 2102, 2, 21, 2102, 32000, N'사무비', N'인쇄비', N'주보', 9122, N'T12A'), "
                + "(2031, 4, 20310402, 2102, 2, 21, 2102, 9999, N'사무비', N'인쇄비', N'범위밖', 9122, N'T12B')");
        }

        /// <summary>
        /// Takes strings for both pickers. The error test passes an empty string to leave one end
        /// of the period blank.
        /// </summary>
        private static void SetPeriod(Form form, string start, string end)
        {
            ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = start;
            ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = end;
        }

        [Fact]
        public void 총괄표인쇄_PrintHandsTitleAndTableToTheEquipmentReport()
        {
            Form form = Open("인쇄", "총괄표인쇄");
            DataTable table = Table("EACHNO,NAME", new object[] { "1", "강대상" }, new object[] { "2", "의자" });
            // The field is set directly instead of through Set, with the same public-field lookup.
            form.GetType().GetField("_printTable").SetValue(form, table);
            SetText(form, "txtTitle", "i12 비품 총괄표");
            // Clicking invokes the handler by name, so the table written above reaches the report
            // unchanged and is checked by reference with Assert.Same.
            Click(form, "btnPrint_Click");

            비품레포트출력 report = Report<비품레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("merchtchong.frx", report._reportName);
            Assert.Equal("i12 비품 총괄표", report._title);
            Assert.Same(table, report._dataTable);
        }

        /// <summary>
        /// The title typed before closing must come back on the next opening. The second screen
        /// checks its own title, so each print screen keeps a separate stored value.
        /// </summary>
        [Fact]
        public void PrintTitlesAreKeptInTheRegistryBetweenOpenings()
        {
            Form form = Open("인쇄", "총괄표인쇄");
            SetText(form, "txtTitle", "i12 보관 제목");
            form.Close();
            form = Open("인쇄", "총괄표인쇄");
            Assert.Equal("i12 보관 제목", ((Control)TestDatabase.Get(form, "txtTitle")).Text);

            form = Open("인쇄", "예산서인쇄");
            SetText(form, "txtTitle", "i12 예산 제목");
            form.Close();
            form = Open("인쇄", "예산서인쇄");
            Assert.Equal("i12 예산 제목", ((Control)TestDatabase.Get(form, "txtTitle")).Text);
        }

        /// <summary>
        /// The budget screen holds two tables and a year. The layout radio decides which table and
        /// which title the report gets.
        /// </summary>
        [Fact]
        public void 예산서인쇄_LayoutChoosesFileTitleAndTable()
        {
            Form form = Open("인쇄", "예산서인쇄");
            DataTable budget = Table("CODE,SECTION", new object[] { "1", "헌금" }, new object[] { "2", "이자" });
            DataTable accounts = Table("CODE,SECTION", new object[] { "3", "계정" });
            Type t = form.GetType();
            t.GetField("_dataTable").SetValue(form, budget);
            t.GetField("_dataTable2").SetValue(form, accounts);
            t.GetField("_tyear").SetValue(form, 2031m);

            // Layout 3 takes _dataTable2 and a fixed account-list title.
            Check(form, "radioPrintType3");
            Click(form, "btnPrint_Click");
            새레포트출력 report = Report<새레포트출력>();
            Assert.Equal("3qpreio3.frx", report._reportName);
            Assert.Equal("계정리스트", report._title);
            Assert.Same(accounts, report._dataTable);
            // Closed before the next print so that Report finds the window this second click
            // opens.
            report.Close();

            Check(form, "radioPrintType1");
            Click(form, "btnPrint_Click");
            report = Report<새레포트출력>();
            Assert.Equal("3qpreio2.frx", report._reportName);
            // The title is derived from _tyear. With 2031 it ends "30년 결산 및 31년 예산서": the previous
            // year and the current year, each written with its last two digits.
            Assert.EndsWith("30년 결산 및 31년 예산서", report._title);
            Assert.Same(budget, report._dataTable);
        }

        /// <summary>
        /// The same cash-ledger behaviour runs on three screens, each with its own pair of portrait
        /// and landscape layout files.
        /// </summary>
        [Theory]
        [InlineData("인쇄", "현금출납장인쇄", "2cdio.frx", "2cdio1.frx")]
        [InlineData("부서별재정인쇄", "현금출납장인쇄", "2cdio_buseo.frx", "2cdio1_buseo.frx")]
        [InlineData("인쇄", "특별재정현금출납장인쇄", "3bankio.frx", "3bankio1.frx")]
        public void CashLedgerPrints_LayoutFileAndTotals(string nameSpace, string formName, string portrait, string landscape)
        {
            Form form = Open(nameSpace, formName);
            DataTable table = Table("IODATE1,SECTION,MONEY", new object[] { "20310301", "주일헌금", "150000" }, new object[] { "20310302", "감사헌금", "30000" });
            Set(form, "_dataTable", table);
            Set(form, "_span", "2031-03-01 ~ 2031-03-31");
            // Totals are handed over as text with thousands separators. "1,234,500" must arrive as
            // 1234500, and the empty next-period total must arrive as 0.
            Set(form, "_formulaInit", "1,234,500");
            Set(form, "_formulaNext", "");
            SetText(form, "txtTitle", "i12 출납장");
            Click(form, "btnPrint_Click");

            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal(portrait, report._reportName);
            Assert.Equal("i12 출납장", report._title);
            Assert.Equal("2031-03-01 ~ 2031-03-31", report._span);
            Assert.Equal(1234500m, report._formulaBeforetrans);
            Assert.Equal(0m, report._formulaNext);
            Assert.Same(table, report._dataTable);
            // With the default choices, the portrait file is used and _printMode is false, meaning
            // screen output.
            Assert.False(report._printMode);
            report.Close();

            // Layout 2 with printer output must switch to the landscape file and set _printMode to
            // true.
            Check(form, "radioPrintType2");
            Check(form, "radioPrinter");
            Click(form, "btnPrint_Click");
            report = Report<새레포트출력>();
            Assert.Equal(landscape, report._reportName);
            Assert.True(report._printMode);
        }

        /// <summary>
        /// Both period screens share the first layout, differing only in file name. The team
        /// variant adds a suffix.
        /// </summary>
        [Theory]
        [InlineData("기간단위인쇄", "span1_hal.frx")]
        [InlineData("팀별기간단위인쇄", "span1_hal_team.frx")]
        public void PeriodPrints_FirstLayoutGetsHeapTotalsAndTable(string formName, string file)
        {
            Form form = Open("인쇄", formName);
            DataTable table = Table("CODE,SECTION,MONEY", new object[] { "1", "헌금", "500000" }, new object[] { "2", "지출", "120000" });
            Set(form, "_dataTable1", table);
            Set(form, "_span", "2031-01-01 ~ 2031-06-30");
            Set(form, "_heapTotal1", "2,500,000");
            // A negative total with a separator, "-12,000", must parse to -12000.
            Set(form, "_heapTotal2", "-12,000");
            SetText(form, "txtTitle", "i12 기간 보고");
            Check(form, "radioPrintType1");
            Click(form, "btnPrint_Click");

            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal(file, report._reportName);
            Assert.Equal("i12 기간 보고", report._title);
            Assert.Equal(2500000m, report._formulaHeapTotal1);
            Assert.Equal(-12000m, report._formulaHeapTotal2);
            Assert.Same(table, report._dataTable);
        }

        /// <summary>
        /// cydeno 보고서 (rdoPeace1000): 월말 보고서 양식의 J 열에 기간의 수입을 코드별로 채운다. J20 은 101210~101249, J21 은 101250 만
        /// </summary>
        [Fact]
        public void MonthEndReportSumsEachRowsCodesIntoTheTemplate()
        {
            // The template is an empty workbook saved at the path the screen reads, under the
            // startup folder. The output folder is emptied so that exactly one file can be
            // expected there afterwards.
            string dir = Path.Combine(Application.StartupPath, "report", "재정"), shown = Path.Combine(Path.GetTempPath(), "i12-peace");
            Directory.CreateDirectory(dir);
            if (Directory.Exists(shown)) Directory.Delete(shown, true);
            var app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            app.Workbooks.Add().SaveAs(Path.Combine(dir, "월말 보고서.xlsx"));
            app.Quit();
            // Clears and then inserts two income rows. Code 101220 falls in the 101210 to 101249
            // range summed into J20, and 101250 alone goes to J21.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2031 AND CODE IN (101220, 101250)");
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (YEAR, MONTH, IODATE1, CODE, IO, MONEY) VALUES (2031, 7, 20310705, 101220, 1, 3000), (2031, 7, 20310712, 101250, 1, 5000)");
            Form form = Open("인쇄", "기간단위인쇄");
            Set(form, "_fromDate", "20310701");
            Set(form, "_toDate", "20310731");
            Check(form, "rdoPeace1000");
            // The click runs inside an ExcelFolder scope for the output folder. Afterwards the
            // test reads the single file found there.
            using (new ExcelFolder(shown))
                Click(form, "btnPrint_Click");
            // Gives the saved workbook time to reach the disk before it is read.
            System.Threading.Thread.Sleep(1500);
            string[] rows = TestDatabase.ReadBook(Directory.GetFiles(shown).Single());
            Assert.Equal(new[] { "보고서 엑셀양식 출력을 완료하였습니다." }, _closer.Messages.ToArray());
            // ReadBook rows and cells are zero-based and split on '|'. Index 19 is sheet row 20,
            // index 20 is row 21, and cell 9 is column J.
            Assert.Equal(new[] { "3000", "5000" }, new[] { rows[19].Split('|')[9], rows[20].Split('|')[9] });
        }

        /// <summary>
        /// Each screen gets a total that will not parse, "12a" and "일백만". Each must show one
        /// message and open no report, so two messages are collected in all.
        /// </summary>
        [Fact]
        public void ATotalThatIsNotANumberShowsTheErrorAndOpensNoReport()
        {
            Form form = Open("인쇄", "기간단위인쇄");
            Set(form, "_dataTable1", Table("CODE", new object[] { "1" }));
            Set(form, "_heapTotal1", "12a");
            Check(form, "radioPrintType1");
            Click(form, "btnPrint_Click");
            Assert.Null(Report<새레포트출력>());

            form = Open("인쇄", "현금출납장인쇄");
            Set(form, "_formulaInit", "일백만");
            Click(form, "btnPrint_Click");
            Assert.Null(Report<새레포트출력>());
            Assert.Equal(2, _closer.Messages.Count);
        }

        [Fact]
        public void 결산서인쇄_FirstLayoutOpensTheSettlementReportWithItsTotals()
        {
            Form form = Open("인쇄", "결산서인쇄");
            DataTable table = Table("CODE,SECTION,AFTER1", new object[] { "1", "헌금", "900000" }, new object[] { "2", "관리비", "300000" });
            Set(form, "_dataTable1", table);
            Set(form, "_span", "2031년");
            Set(form, "_beforetrans", "1,000");
            Set(form, "_zan", "");
            Set(form, "_afterTotali", "900,000");
            Set(form, "_afterTotalo", "300,000");
            SetText(form, "txtTitle", "i12 결산서");
            Check(form, "radioPrintType1");
            // The report is taken through CatchDialog around the click, not looked up among the
            // open forms afterwards.
            새레포트출력 report = CatchDialog<새레포트출력>(() => Click(form, "btnPrint_Click"));

            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("3resiop.frx", report._reportName);
            Assert.Equal("i12 결산서", report._title);
            Assert.Equal(1000m, report._formulaBeforetrans);
            // The empty _zan must arrive as 0, just as the empty next total does in the ledger
            // test.
            Assert.Equal(0m, report._formulaZan);
            Assert.Equal(900000m, report._formulaAfterTotali);
            Assert.Equal(300000m, report._formulaAfterTotalo);
            // The subtitle is the cash-kind display name from Constants, not anything set on the
            // form.
            Assert.Equal(Constants.Cash.CASHGUBUNNAME, report._subTitle);
            Assert.Same(table, report._dataTable);
        }

        [Fact]
        public void 개인단위인쇄_PersonOrFamilyLayout()
        {
            Form form = Open("인쇄", "개인단위인쇄");
            DataTable table = Table("NAME,MONEY", new object[] { "김하나", "10000" }, new object[] { "이두리", "20000" });
            Set(form, "_dataTable", table);
            Set(form, "_span", "2031-01-01 ~ 2031-12-31");
            SetText(form, "txtTitle", "i12 개인별");
            Click(form, "btnPrint_Click");
            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("per.frx", report._reportName);
            Assert.Equal("i12 개인별", report._title);
            Assert.Same(table, report._dataTable);
            report.Close();

            ((RadioButton)TestDatabase.Get(form, "radioFam")).Checked = true;
            Click(form, "btnPrint_Click");
            // The earlier report was closed, so the only open report is the one for fam.frx.
            Assert.Equal("fam.frx", Report<새레포트출력>()._reportName);
        }

        [Fact]
        public void 헌금자순위인쇄_ScreenOrPrinterOpensTheRankingReport()
        {
            Form form = Open("인쇄", "헌금자순위인쇄");
            DataTable table = Table("NAME,MONEY", new object[] { "박셋", "300000" }, new object[] { "최넷", "200000" });
            Set(form, "_dataTable", table);
            Set(form, "_span", "2031년");
            SetText(form, "txtTitle", "i12 순위");
            Check(form, "radioPrinter");
            Click(form, "btnPrint_Click");
            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("3cmen.frx", report._reportName);
            Assert.Equal("i12 순위", report._title);
            // Choosing the printer output must set _printMode.
            Assert.True(report._printMode);
            Assert.Same(table, report._dataTable);
        }
        /// <summary>
        /// The withdrawal screen queries the database itself; the test injects no table.
        /// </summary>
        [Fact]
        public void 출금의뢰서인쇄_PrintListsThePeriodsWithdrawalsWithTheirPayees()
        {
            SeedWithdrawals();
            Form form = Open("인쇄", "출금의뢰서인쇄");
            // A period covering month 3 only must include the two rows there and leave out the
            // 9999 row of month 4.
            SetPeriod(form, "2031-03-01", "2031-03-31");
            SetText(form, "txtTitle", "i12 출금의뢰서");
            Click(form, "btnPrint_Click");

            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("3cashoutlist.frx", report._reportName);
            Assert.Equal("i12 출금의뢰서", report._title);
            // The span is rebuilt from the pickers in the 년 월 일 form, not copied from the input
            // text.
            Assert.Equal("2031년 03월 01일 ~ 2031년 03월 31일", report._span);
            DataTable rows = report._dataTable;
            Assert.Equal(2, rows.Rows.Count);
            // ORD numbers the rows from 1 in order. Bank name, bank code and account holder are
            // joined in from the payee table through OFFCODE.
            Assert.Equal(new[] { "1", "2" }, new[] { rows.Rows[0]["ORD"].ToString(), rows.Rows[1]["ORD"].ToString() });
            Assert.Equal("한빛은행", rows.Rows[0]["BANKNAME"]);
            Assert.Equal("081", rows.Rows[0]["BANKCODE"]);
            Assert.Equal(15000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
            Assert.Equal("박손", rows.Rows[1]["BANKPERSNAME"]);
            Assert.Equal(32000m, Convert.ToDecimal(rows.Rows[1]["MONEY"]));
            // The note column text must also appear in what the report received.
            Assert.Contains("주보", ReportText(report));
        }

        /// <summary>
        /// The period covers months 3 and 4, so all three seeded rows are in range. Only the team
        /// filter can remove the 9999 row of team T12B.
        /// </summary>
        [Fact]
        public void 부별출금의뢰서인쇄_PrintKeepsOnlyTheTeamsWithdrawals()
        {
            SeedWithdrawals();
            Form form = Open("인쇄", "부별출금의뢰서인쇄");
            Set(form, "teamCode", "T12A");
            Set(form, "teamName", "i12 찬양팀");
            SetPeriod(form, "2031-03-01", "2031-04-30");
            Click(form, "btnPrint_Click");

            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("3cashoutlist_team.frx", report._reportName);
            DataTable rows = report._dataTable;
            Assert.Equal(2, rows.Rows.Count);
            foreach (DataRow row in rows.Rows)
            {
                Assert.Equal("i12 찬양팀", row["TEAMNAME"]);
                // The team name set on the form is written into each kept row along with its code.
                Assert.Equal("T12A", row["TEAMCODE"]);
            }
        }

        /// <summary>
        /// Each screen is missing one end of the period. Each must give one message and no report,
        /// two messages in total.
        /// </summary>
        [Fact]
        public void WithdrawalPrintsWithoutAnEndDateShowTheErrorAndOpenNoReport()
        {
            Form form = Open("인쇄", "출금의뢰서인쇄");
            SetPeriod(form, "2031-03-01", "");
            Click(form, "btnPrint_Click");
            Assert.Null(Report<새레포트출력>());

            form = Open("인쇄", "부별출금의뢰서인쇄");
            SetPeriod(form, "", "2031-03-31");
            Click(form, "btnPrint_Click");
            Assert.Null(Report<새레포트출력>());
            Assert.Equal(2, _closer.Messages.Count);
        }
        /// <summary>
        /// The journal screen keeps its table in _printData5, which the first layout hands to the
        /// report.
        /// </summary>
        [Fact]
        public void 분개장인쇄_FirstLayoutOpensTheJournalWithItsTable()
        {
            Form form = Open("인쇄", "분개장인쇄");
            DataTable table = Table("IODATE1,SECTION,MONEY", new object[] { "20310105", "주일헌금", "70000" }, new object[] { "20310106", "전기료", "45000" });
            Set(form, "_printData5", table);
            Set(form, "_span", "2031-01-01 ~ 2031-01-31");
            SetText(form, "txtTitle", "i12 분개장");
            Check(form, "radioPrintType1");
            Click(form, "btnPrint_Click");

            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("3sec8.frx", report._reportName);
            Assert.Equal("i12 분개장", report._title);
            Assert.Equal("2031-01-01 ~ 2031-01-31", report._span);
            Assert.Same(table, report._dataTable);
            Assert.Contains("전기료", ReportText(report));
        }

        private static DataTable Givers()
        {
            // Three givers under the same code and section, so a per-line layout wraps them across
            // rows.
            return Table("CODE,IORD,IOSECTIONS,IOPERS,IOPERS1,NAMEDISTINCT,ETC,MONEY",
                new object[] { "1101", "1", "i12 감사헌금", "김하나", "", "", "", "10000" },
                new object[] { "1101", "1", "i12 감사헌금", "이두리", "", "", "", "20000" },
                new object[] { "1101", "1", "i12 감사헌금", "박셋", "", "", "", "30000" });
        }

        [Fact]
        public void 헌금자명단인쇄_ScreenLayoutOpensTheGiverList()
        {
            Form form = Open("인쇄", "헌금자명단인쇄");
            DataTable table = Givers();
            Set(form, "_dataTable", table);
            Set(form, "_span", "2031-02-01 ~ 2031-02-28");
            SetText(form, "txtTitle", "i12 헌금자명단");
            Check(form, "radioPrintType1");
            // Screen output with layout 1 gives span2.frx.
            Check(form, "radioScreen");
            Click(form, "btnPrint_Click");

            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("span2.frx", report._reportName);
            Assert.Equal("i12 헌금자명단", report._title);
            Assert.Same(table, report._dataTable);
            Assert.Contains("이두리", ReportText(report));
        }

        [Fact]
        public void 헌금자명단인쇄_ExcelLayoutWritesNamesPerLineCount()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i12-excel-" + Guid.NewGuid().ToString("N"));
            // Points workbook output to a fresh, uniquely named temp folder, so the test can
            // expect exactly one file there.
            Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", dir);
            Form form = Open("인쇄", "헌금자명단인쇄");
            Set(form, "_dataTable", Givers());
            Check(form, "radioPrintType2");
            Check(form, "radioExcel");
            // Two names per line. With three givers, row 1 holds the section, row 2 holds the
            // first two names and row 3 holds the third.
            SetText(form, "txtCount", "2");
            Click(form, "btnPrint_Click");
            Assert.Equal(new[] { "출력이 완료되었습니다." }, _closer.Messages.ToArray());

            // 보이는 통합문서는 마지막 변경 뒤 잠시 후 파일로 쓰인다
            System.Threading.Thread.Sleep(2000);
            string[] files = System.IO.Directory.GetFiles(dir);
            Assert.Single(files);
            var excel = new Microsoft.Office.Interop.Excel.Application();
            var book = excel.Workbooks.Open(files[0]);
            // The active sheet is read by reflection on the workbook. Value2 of a range is a
            // one-based array, so cells[1,1] is A1.
            var sheet = (Microsoft.Office.Interop.Excel._Worksheet)book.GetType().GetProperty("ActiveSheet").GetValue(book, null);
            object range = sheet.get_Range("A1", "B3");
            object[,] cells = (object[,])range.GetType().GetProperty("Value2").GetValue(range, null);
            Func<int, int, string> cell = (r, c) => Convert.ToString(cells[r, c]).Trim();
            Assert.Equal("i12 감사헌금", cell(1, 1));
            Assert.Equal(new[] { "김하나", "이두리" }, new[] { cell(2, 1), cell(2, 2) });
            Assert.Equal("박셋", cell(3, 1));
            // Quitting closes the Excel instance opened for reading the file.
            excel.Quit();
        }
        /// <summary>2032년 5월 2일: 헌금(11) 아래 주일헌금(1101), 1부 10000 / 2부 5000 / 청년(그외) 3000, 권종: 만원권 1부 20000, 수표 2부 100000</summary>
        private static void SeedMoneyKinds()
        {
            // Builds one day of income: parent code 11 at depth 1 and child 1101 at depth 2. The
            // three amounts are 10000, 5000 and 3000 under three service parts.
            string basic = Constants.Cash.CASHGUBUNBASIC, each = Constants.Cash.CASHGUBUNEACH;
            Exec("DELETE FROM " + basic + " WHERE YEAR = 2032");
            Exec("DELETE FROM " + each + " WHERE YEAR = 2032");
            Exec("DELETE FROM IODETAIL_CASH WHERE IODATE1 = 20320502");
            Exec("INSERT INTO " + basic + " (CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, DEPTH) VALUES "
                + "(11, 1, 2032, 11, 0, 0, 0, N'헌금', 1), (1101, 1, 2032, 11, 1101, 0, 0, N'주일헌금', 2)");
            Exec("INSERT INTO " + each + " (YEAR, MONTH, IODATE1, CODE, IO, SEC1, SEC2, SEC3, SEC4, MONEY, PART) VALUES "
                + "(2032, 5, 20320502, 1101, 1, 11, 1101, 0, 0, 10000, N'1부'), "
                + "(2032, 5, 20320502, 1101, 1, 11, 1101, 0, 0, 5000, N'2부'), "
                + "(2032, 5, 20320502, 1101, 1, 11, 1101, 0, 0, 3000, N'청년')");
            // Money-kind detail for the same day: 20000 under one bill kind and 100000 in checks,
            // with an empty second kind.
            Exec("INSERT INTO IODETAIL_CASH (CODE, SEC1, SEC2, SEC3, SEC4, IOSECTIONS, WEEKS, WORSHIP, CASHGUBUN, CASHGUBUN1, IODATE1, MONEY) VALUES "
                + "(1101, 11, 1101, 0, 0, N'주일헌금', 1, N'1부', N'현금', N'만원권', 20320502, 20000), "
                + "(1101, 11, 1101, 0, 0, N'주일헌금', 1, N'2부', N'수표', N'', 20320502, 100000)");
        }

        [Fact]
        public void 권종구분수입기록인쇄_SearchSumsByServiceAndPreviewHandsBothTables()
        {
            SeedMoneyKinds();
            Form form = Open("인쇄", "권종구분수입기록인쇄");
            SetPeriod(form, "2032-05-02", "2032-05-02");
            // The search must fill both grids without any message.
            Click(form, "btnSearch_Click");
            Assert.Empty(_closer.Messages);

            DataTable sections = (DataTable)((DataGridView)TestDatabase.Get(form, "grd기간단위검색수입기록")).DataSource;
            // Two rows, one per seeded code. The row for 1101 spreads its amounts across the part
            // columns.
            Assert.Equal(2, sections.Rows.Count);
            DataRow sunday = sections.Select("CODE = 1101")[0];
            // The third part falls into 그외, and 합계 is 10000 + 5000 + 3000 = 18000.
            Assert.Equal(new[] { 10000m, 5000m, 3000m, 18000m },
                new[] { Convert.ToDecimal(sunday["1부"]), Convert.ToDecimal(sunday["2부"]), Convert.ToDecimal(sunday["그외"]), Convert.ToDecimal(sunday["합계"]) });

            DataTable kinds = (DataTable)((DataGridView)TestDatabase.Get(form, "grd권종구분수입기록1")).DataSource;
            // Checks come first, then the bill kind, then the 총계 row, which adds 100000 + 20000 =
            // 120000.
            Assert.Equal(new[] { "수표", "만원권", "총계" }, new[] { kinds.Rows[0]["구분"].ToString(), kinds.Rows[1]["구분"].ToString(), kinds.Rows[2]["구분"].ToString() });
            Assert.Equal(120000m, Convert.ToDecimal(kinds.Rows[2]["합계"]));

            Check(form, "rdoPrint_doorae1");
            Click(form, "btnPreview_Click");
            새레포트출력 report = Report<새레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("TypeOfMoneyList_doorae.frx", report._reportName);
            // Start and end are the same day, so the span shows a single date.
            Assert.Equal("2032년 05월 02일", report._span);
            Assert.Equal(2, report._dataTable.Rows.Count);
            // The detail table handed to the report is the money-kind grid, including its 총계 row
            // as the third row.
            Assert.Equal(3, report._dataTable_Detail.Rows.Count);
            Assert.Equal("총계", report._dataTable_Detail.Rows[2]["SECTION"].ToString());
        }
        [Fact]
        public void 비품양식인쇄_FromAnEmptyEquipmentSearchSaysThereIsNothingToPrint()
        {
            Form search = Open("비품", "비품검색");
            // The form is created by reflection from its type name in the BraneVex assembly. Its
            // owner is the search screen, which is where it takes the searched rows from.
            Form form = (Form)Activator.CreateInstance(Type.GetType("BraneVex.Forms.인쇄.비품양식인쇄, BraneVex"));
            form.Owner = search;
            Check(form, "radioList1");
            Check(form, "radioSEARCH");
            // No search was run on the owner, so the preview must only report that there is
            // nothing to print.
            Click(form, "btn_Preview_Click");
            Assert.Equal(new[] { "출력할 데이터가 존재하지 않습니다." }, _closer.Messages.ToArray());
            Assert.Null(Report<비품레포트출력>());
            // This form was created here, not opened through Open, so the test disposes of it
            // itself.
            form.Dispose();
        }
        [Fact]
        public void 비품양식인쇄_LabelsForTheSearchedEquipmentGoToTheEquipmentReport()
        {
            Exec("DELETE FROM MERCHT WHERE NO IN ('91201', '91202')");
            // Two items whose names start with the test prefix, so the name search below finds
            // exactly these two.
            Exec("INSERT INTO MERCHT (NO, MCODE, MERCHNAME, MNAME, EACHNO, DELETE_FLAG, AMOUNT, PRICE, BUYDAY) VALUES (N'91201', N'M12', N'i12 강대상', N'가구', 91201, N'S', 1, 800000, N'2031-01-10'), (N'91202', N'M12', N'i12 빔프로젝터', N'전자', 91202, N'S', 2, 1200000, N'2031-02-20')");
            Form search = Open("비품", "비품검색");
            SetText(search, "txtMERCHNAME", "i12 ");
            Click(search, "btnSearch_Click");
            Assert.Equal(2, ((DataGridView)TestDatabase.Get(search, "DvGroupInfo")).RowCount);

            Form form = (Form)Activator.CreateInstance(Type.GetType("BraneVex.Forms.인쇄.비품양식인쇄, BraneVex"));
            form.Owner = search;
            form.Show();
            Check(form, "radioList1");
            Check(form, "radioSEARCH");
            // One copy of each label and no empty labels before them, so the report rows match the
            // grid one for one.
            SetText(form, "txtCount", "1");
            SetText(form, "txtEmptyCount", "0");
            Click(form, "btn_Preview_Click");

            비품레포트출력 report = Report<비품레포트출력>();
            Assert.Empty(_closer.Messages);
            Assert.NotNull(report);
            Assert.Equal("merch_4x10.frx", report._reportName);
            Assert.False(report._printMode);
            Assert.Equal(new[] { "i12 강대상", "i12 빔프로젝터" }, new[] { report._dataTable.Rows[0]["MERCHNAME"].ToString(), report._dataTable.Rows[1]["MERCHNAME"].ToString() });
            // The barcode is the number 91201 zero-padded to ten digits and wrapped in asterisks.
            Assert.Equal("*0000091201*", report._dataTable.Rows[0]["BARCODEID"].ToString());
            form.Close();
        }

        [Fact]
        public void 기쁨의인쇄_TheSeededFormTakesTheWeeksOfTheCodesThatAutoNumberingGives()
        {
            // 수입항목설정 2026: two items numbered by 코드자동부여 (100050, 100100), the first with a budget
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE YEAR = 2026 AND IO = 1");
            Form items;
            // The item setup screen is opened inside an InstallPassword scope.
            using (new InstallPassword()) items = Open("설치", "수입항목설정");
            Field<DimodeComboBox>(items, "comboYears").SelectedItem = 2026;
            // Lets the year selection load the grid before it is edited.
            Application.DoEvents();
            var grid = Field<DataGridView>(items, "receiptsDataGridView");
            while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
            foreach (string before in new[] { "12000000", "0" })
            {
                // Each added row is named 기쁨수입 plus its index. The budget goes in BEFORE: 12000000
                // for the first row and 0 for the second.
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["SECTION1"].Value = "기쁨수입" + i;
                grid.Rows[i].Cells["BEFORE"].Value = before;
            }
            Click(items, "btnAutoCode_Click");
            // This Click call also passes "btnSave" as a third argument.
            Click(items, "btnSave_Click", "btnSave");
            items.Close();

            // 재정수입기록: 30,000 and 5,000 in the first and third weeks of March under 100050, 20,000 in the second under 100100
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 BETWEEN 20260301 AND 20260331 AND CODE IN (100050, 100100)");
            Form income = Open("재정", "재정수입기록");
            foreach (string[] r in new[] { new[] { "2026-03-07", "100050", "1", "30,000" }, new[] { "2026-03-14", "100100", "2", "20,000" }, new[] { "2026-03-21", "100050", "3", "5,000" } })
            {
                SetDate(income, "timeIODateStart", r[0]);
                var combo = Field<DimodeComboBox>(income, "comboInputCode");
                // Selects the combo entry whose row CODE matches the code for this record.
                // DoEvents lets the selection take effect before the weeks and the amount are
                // entered.
                combo.SelectedIndex = combo.Items.Cast<DataRowView>().ToList().FindIndex(v => v.Row["CODE"].ToString() == r[1]);
                Application.DoEvents();
                SetText(income, "comboWeeks", r[2]);
                SetText(income, "txtMoney", r[3]);
                // Each pass saves one record, so three records are written in order.
                Click(income, "btnNew_Click");
            }

            // 기쁨의인쇄 for March 2026 fills the seeded 2026년월별수입현황.xls by the codes in its column L; the form sums the weeks in I
            Form form = Open("보고서", "기쁨의인쇄");
            // Both year combos are set to 2026.
            foreach (string year in new[] { "comboYear", "comboOrgYear" })
            {
                ComboBox c = Field<ComboBox>(form, year);
                c.SelectedIndex = c.FindStringExact("2026");
            }
            Field<ComboBox>(form, "comboMonth").SelectedItem = "3월";
            // The leave handler is invoked after the choices are made, before printing.
            Click(form, "comboYear_Leave");
            Click(form, "btnPrint_Click_1");
            var sheet = Field<Microsoft.Office.Interop.Excel._Worksheet>(form, "worksheet");
            Func<int, int, string> cell = (row, col) => Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sheet.Cells[row, col]).Value2);
            Assert.Equal(new[] { "100050", "12", "30000", "", "35000" }, new[] { cell(4, 12), cell(4, 2), cell(4, 4), cell(4, 5), cell(4, 9) });
            Assert.Equal(new[] { "100100", "", "20000", "20000" }, new[] { cell(5, 12), cell(5, 4), cell(5, 5), cell(5, 9) });
        }
    }
}
