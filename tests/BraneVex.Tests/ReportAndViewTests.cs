/*
 * Drives the report, print, layout and search screens end to end. Each test seeds a fixed block of
 * rows for year 2115 (codes 115100, 115200 and 215300, people 415101-415103), opens a screen by
 * menu and form name and sets its controls. It then invokes handlers by name and checks report
 * data tables, grids, Excel cells, database rows and the message boxes a DialogCloser collects.
 * The seed helpers delete their own rows before inserting, so a rerun starts from the same data.
 * Said compares and clears the collected messages between steps. Tests that change shared statics
 * or the shared search layout put them back in finally blocks.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 보고서 (기쁨의인쇄, 복된인쇄, 바코드인쇄, 보고서인쇄 1·3·4, 헌금통계 1-8), 보기 (검색결과, 형식수정)
    /// (자료: 2115년, 수입 코드 115100·115200, 지출 215300, 교적 41510x, 이름 "오일오...")
    /// </summary>
    public class ReportAndViewTests : LoggedInScreens
    {

        /// <summary>그 사이 뜬 메세지가 바로 이것들 (전체 글을 보인다); 비운다</summary>
        private static void Said(DialogCloser closer, params string[] expected)
        {
            // Both sides are joined with " | ", so the order and the number of messages are
            // compared in one string, and the actual text becomes the failure message. Calling
            // Said with no expected strings asserts that no message appeared, because an empty
            // join gives "".
            string got = string.Join(" | ", closer.Messages);
            Assert.True(got == string.Join(" | ", expected), got);
            // Clearing here means the next step starts from an empty list. The Clear calls some
            // tests make right after Said find nothing left to remove.
            closer.Messages.Clear();
        }

        /// <summary>2115년 수입 항목 115100 오일오감사, 115200 오일오선교, 지출 215300 오일오관리 (모두 1단계: SEC1 = 코드)</summary>
        private static void SeedCodes()
        {
            string basic = Constants.Cash.CASHGUBUNBASIC;
            // Every 2115 row of the code table is removed first, so the fixed UNIQUE, ID and CODE
            // values below can be inserted again on every run.
            Exec("DELETE FROM " + basic + " WHERE [YEAR] = 2115");
            // IO 1 marks the two income codes and IO 2 the expense code 215300. Each row has depth
            // 1, no children, and a SEC1 equal to its code. BEFORE is 1000000, 2000000 and 500000.
            // The 기쁨의인쇄 test reads the first two back as 1 and 2 in its budget column.
            Exec("INSERT INTO " + basic + " ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, DEPTH, HASCHILD, SECTION, SECTION1, FULLNAME, [BEFORE]) VALUES (115100, 115100, 115100, 1, 2115, 115100, 0, 0, 0, 1, 0, '오일오감사', '오일오감사', '오일오감사', 1000000)");
            Exec("INSERT INTO " + basic + " ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, DEPTH, HASCHILD, SECTION, SECTION1, FULLNAME, [BEFORE]) VALUES (115200, 115200, 115200, 1, 2115, 115200, 0, 0, 0, 1, 0, '오일오선교', '오일오선교', '오일오선교', 2000000)");
            Exec("INSERT INTO " + basic + " ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, DEPTH, HASCHILD, SECTION, SECTION1, FULLNAME, [BEFORE]) VALUES (215300, 215300, 215300, 2, 2115, 215300, 0, 0, 0, 1, 0, '오일오관리', '오일오관리', '오일오관리', 500000)");
        }

        /// <summary>교적 415101 오일오일 / 415102 오일오이 (한 가정 4151, 구역 오일오구역), 415103 오일오삼 (오일오둘구역)</summary>
        private static void SeedPeople()
        {
            // The whole 415100-415199 band is cleared, not only the three IDs inserted below, so
            // no leftover row in that band can join the 오일오% name searches.
            Exec("DELETE FROM P WHERE ID BETWEEN 415100 AND 415199");
            // 415101 and 415102 share HID 4151, area 오일오구역 and RANGE2CODE 91511. 415103 has HID
            // 4152, area 오일오둘구역 and 91512. Birth years 1970, 1990 and 1950 put the three in
            // different ten-year bands in the age report.
            Exec("INSERT INTO P (ID, HID, NAME, NAMEDISTINCT, RANGE, RANGE2CODE, CVNAME1, BIRTH, ZIPCODE) VALUES (415101, 4151, '오일오일', '', '오일오구역', '91511', '오일오집사', '1970-01-01', '01000')");
            Exec("INSERT INTO P (ID, HID, NAME, NAMEDISTINCT, RANGE, RANGE2CODE, CVNAME1, BIRTH, ZIPCODE) VALUES (415102, 4151, '오일오이', '', '오일오구역', '91511', '오일오집사', '1990-01-01', '01000')");
            Exec("INSERT INTO P (ID, HID, NAME, NAMEDISTINCT, RANGE, RANGE2CODE, CVNAME1, BIRTH, ZIPCODE) VALUES (415103, 4152, '오일오삼', '', '오일오둘구역', '91512', '오일오권사', '1950-01-01', '01000')");
        }

        /// <summary>개인 헌금 (IODETAILnD) 과 그 전표 (IODETAILn) 를 함께 넣는다</summary>
        private static void Offering(int id, string name, int code, string section, int day, int money, int weeks = 1)
        {
            // Only 215300 is written as an expense (IO 2); every other code is income. The call
            // with id 0 and code 215300 therefore adds an expense row with no person.
            int io = code == 215300 ? 2 : 1;
            // The month comes from the yyyymmdd integer: for 21150316, 21150316 / 100 = 211503,
            // and 211503 % 100 = 3. IOPERSHID is 4152 only for 415103 and 4151 for every other id,
            // including 0, which matches the households in SeedPeople.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " ([YEAR], [MONTH], WEEKS, IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOPERSHID, IOSECTION, IOSECTIONS) VALUES (2115, "
                + (day / 100 % 100) + ", " + weeks + ", " + day + ", " + code + ", " + io + ", " + code + ", 0, " + money + ", '" + name + "', " + id + ", " + (id == 415103 ? 4152 : 4151) + ", '" + section + "', '" + section + "')");
            // The same amount goes into the voucher table as well, without a household column and
            // with ETC '오일오'. The report tests pick their own vouchers out by that ETC value.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " ([YEAR], [MONTH], WEEKS, IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOSECTION, IOSECTIONS, ETC) VALUES (2115, "
                + (day / 100 % 100) + ", " + weeks + ", " + day + ", " + code + ", " + io + ", " + code + ", 0, " + money + ", '" + name + "', " + id + ", '" + section + "', '" + section + "', '오일오')");
        }

        /// <summary>
        /// Rebuilds the whole 2115 fixture. Codes and people come first. Both offering tables are
        /// then emptied for the year, so the five rows below are the only 2115 rows. March income
        /// is 30000 + 20000 + 7000 = 57000, of which 115100 accounts for 30000 + 7000 = 37000.
        /// April holds only 415103's 5000, and the 12000 expense falls on 20 March.
        /// </summary>
        private static void SeedOfferings()
        {
            SeedCodes();
            SeedPeople();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE [YEAR] = 2115");
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = 2115");
            // The WEEKS values 1, 3, 2, 2 and 3 place each amount in a week column. That is why
            // the weekly grids later show 20000 under WEEK3 for 115200 and April's 5000 under
            // WEEK2.
            Offering(415101, "오일오일", 115100, "오일오감사", 21150302, 30000, 1);
            Offering(415101, "오일오일", 115200, "오일오선교", 21150316, 20000, 3);
            Offering(415102, "오일오이", 115100, "오일오감사", 21150309, 7000, 2);
            Offering(415103, "오일오삼", 115100, "오일오감사", 21150410, 5000, 2);
            Offering(0, "", 215300, "오일오관리", 21150320, 12000, 3);
        }

        /// <summary>인쇄 종류마다 인쇄를 눌러 열린 보고서 이름과 줄 수 (또는 메세지) 를 모은다</summary>
        private static bool Dump;

        /// <summary>
        /// For each index k, ticks radioPrintType&lt;k&gt;, presses print and records one line. The
        /// line is "k:reportName/rowCount", or "k:-" when no report window opened, followed by the
        /// first line of any messages. When the static Dump flag is true, every data row is also
        /// added as an indented comma list. Each report is closed and disposed before the next
        /// kind, so at most one is open when Find runs again.
        /// </summary>
        private static List<string> PrintEachType(Form form, int[] types, DialogCloser closer)
        {
            List<string> got = new List<string>();
            foreach (int k in types)
            {
                ((RadioButton)TestDatabase.Get(form, "radioPrintType" + k)).Checked = true;
                Click(form, "btnPrint_Click");
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                // Messages are read and cleared right after each click, so each kind's line
                // carries only its own messages. Only the text before the first newline is kept,
                // which drops any detail lines.
                string m = string.Join(" | ", closer.Messages);
                closer.Messages.Clear();
                got.Add(k + ":" + (report == null ? "-" : report._reportName + "/" + report._dataTable.Rows.Count) + (m == "" ? "" : " " + m.Split('\n')[0]));
                if (Dump && report != null) foreach (DataRow r in report._dataTable.Rows) got.Add("   " + string.Join(",", Array.ConvertAll(r.ItemArray, o => o.ToString())));
                if (report != null) { report.Close(); report.Dispose(); }
            }
            return got;
        }

        // ------------------------------------------------------------------ 보고서.보고서인쇄 (1, 3, 4)

        private static Forms.공통.새레포트출력 PrintKind(Form form, int kind)
        {
            ((RadioButton)TestDatabase.Get(form, "radioPrintType" + kind)).Checked = true;
            // Returns whatever report window Find sees after the click, or null when this kind
            // opened none. The caller must close and dispose it.
            Click(form, "btnPrint_Click");
            return Find<Forms.공통.새레포트출력>();
        }

        [Fact]
        public void 보고서인쇄_PrintsKinds134ForThePeriod()
        {
            // The March window holds four seeded vouchers: income on 2, 9 and 16 March and the
            // expense on 20 March. April's 5000 lies outside it.
            SeedOfferings();
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("보고서", "보고서인쇄");
                SetDate(form, "timeIODateStart", "2115-03-01");
                SetDate(form, "timeIODateEnd", "2115-03-31");

                // 1 계정별 개인헌금 총액: 교인 · 항목마다 한 줄 (3월: 오일오일 감사·선교, 오일오이 감사)
                Forms.공통.새레포트출력 report = PrintKind(form, 1);
                Assert.Equal("bdc_section_person.frx", report._reportName);
                // 30000 is 415101's single March 115100 offering. The three rows inside
                // 415101-415103 are 415101's two codes and 415102's one; 415103's only offering is
                // in April and drops out.
                DataRow[] one = report._dataTable.Select("PID = 415101 AND CODE = 115100");
                Assert.Single(one);
                Assert.Equal(30000m, Convert.ToDecimal(one[0]["TSUMMONEY"]));
                Assert.Equal(3, report._dataTable.Select("PID >= 415101 AND PID <= 415103").Length);
                // the report window closes from its own Close button and 보고서인쇄 goes on
                Field<Control>(report, "preview1").Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Close").PerformClick();
                // After the preview toolbar's own Close item is pressed, Find sees no report
                // window, and the calling form stays visible.
                Assert.Null(Find<Forms.공통.새레포트출력>());
                Assert.True(form.Visible);

                // 3 분개장 약식 / 4 회계 원장: 그 기간의 전표 (수입 셋, 지출 하나) 를 항목 이름과 함께
                report = PrintKind(form, 3);
                Assert.Equal("3sec1all.frx", report._reportName);
                // The ETC filter keeps only vouchers written by Offering, and sorting by IODATE1
                // gives a fixed order to compare. BEFORE 1000000 on the first row is code 115100's
                // seeded budget.
                DataRow[] mine = report._dataTable.Select("ETC = '오일오'", "IODATE1");
                Assert.Equal(new[] { 21150302, 21150309, 21150316, 21150320 }, Array.ConvertAll(mine, r => Convert.ToInt32(r["IODATE1"])));
                Assert.Equal(1000000m, Convert.ToDecimal(mine[0]["BEFORE"]));
                report.Close(); report.Dispose();

                report = PrintKind(form, 4);
                Assert.Equal("3sec1all_gjch.frx", report._reportName);
                mine = report._dataTable.Select("ETC = '오일오'", "IODATE1");
                // Kind 4 returns the same four vouchers. mine[3] is the 20 March expense, last by
                // date; it carries its item name 오일오관리 in RANGE, and the test expects OORD 2 for
                // it.
                Assert.Equal(4, mine.Length);
                Assert.Equal("오일오관리", mine[3]["RANGE"].ToString());
                Assert.Equal(2, Convert.ToInt32(mine[3]["OORD"]));
                report.Close(); report.Dispose();
                Said(closer);

                // 전표가 없는 기간: 3, 4 는 아무 것도 열지 않고, 1 은 빈 보고서를 연다
                SetDate(form, "timeIODateStart", "2115-06-01");
                SetDate(form, "timeIODateEnd", "2115-06-30");
                // Kinds 3 and 4 are checked for opening nothing only when the voucher table really
                // has no June 2115 rows, since any such row would let them open a report. Kind 1
                // is checked either way, by counting only the seeded IDs.
                bool otherRows = TestDatabase.Query("SELECT * FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 BETWEEN 21150601 AND 21150630").Rows.Count > 0;
                if (!otherRows)
                {
                    Assert.Null(PrintKind(form, 3));
                    Assert.Null(PrintKind(form, 4));
                }
                report = PrintKind(form, 1);
                Assert.Equal(0, report._dataTable.Select("PID >= 415101 AND PID <= 415103").Length);
                report.Close(); report.Dispose();
                Said(closer);
            }
        }

        /// <summary>
        /// Prints one kind and fails with the collected messages as the reason when no report
        /// opened, then checks the report file name. The DataTable reference is kept after the
        /// window is closed and disposed, and the callers read it from there.
        /// </summary>
        private static DataTable Printed(Form form, int kind, string reportName, DialogCloser closer)
        {
            Forms.공통.새레포트출력 report = PrintKind(form, kind);
            Assert.True(report != null, kind + ": " + string.Join(" | ", closer.Messages));
            Assert.Equal(reportName, report._reportName);
            DataTable t = report._dataTable;
            report.Close(); report.Dispose();
            return t;
        }

        /// <summary>filter 에 맞는 줄의 columns 를 "|" 로 이은 글 (정렬)</summary>
        private static string[] Rows(DataTable t, string filter, params string[] columns)
        {
            // Each matching row becomes its chosen columns joined with "|". The list is sorted
            // ordinally, so the checks do not depend on the report's row order. An empty filter
            // makes DataTable.Select return every row.
            List<string> rows = new List<string>();
            foreach (DataRow r in t.Select(filter)) rows.Add(string.Join("|", Array.ConvertAll(columns, c => r[c].ToString())));
            rows.Sort(StringComparer.Ordinal);
            return rows.ToArray();
        }

        /// <summary>"오일오" 로 시작하는 줄 전체</summary>
        private static string[] Lines(DataTable t)
        {
            List<string> rows = new List<string>();
            // Joins all columns of each row with commas and keeps the lines that start with 오일오,
            // that is, rows whose first column is a seeded name. The result is sorted ordinally.
            foreach (DataRow r in t.Rows) { string line = string.Join(",", Array.ConvertAll(r.ItemArray, o => o.ToString())); if (line.StartsWith("오일오")) rows.Add(line); }
            rows.Sort(StringComparer.Ordinal);
            return rows.ToArray();
        }

        // ------------------------------------------------------------------ 보고서.헌금통계 (1-8)

        [Fact]
        public void 헌금통계_PrintsKinds1To8ForTheYear()
        {
            SeedOfferings();
            // Besides the offerings, two depth-1 GROUP1 rows for 2115 name the two seeded areas.
            // Two VD rows carry NAME1 values equal to the CVNAME1 values in SeedPeople, so the
            // area and duty kinds have lines for the seeded people.
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.GROUP1 + " WHERE [YEAR] = 2115");
            Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.GROUP1 + " (DEPTH, HASCHILD, ID, SEC1, SECTION, SECTION1, [YEAR]) VALUES (1, 0, 14151000, 1915, '오일오구역', '오일오구역', 2115)");
            Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.GROUP1 + " (DEPTH, HASCHILD, ID, SEC1, SECTION, SECTION1, [YEAR]) VALUES (1, 0, 14152000, 1915, '오일오둘구역', '오일오둘구역', 2115)");
            Exec("DELETE FROM VD WHERE NAME1 LIKE '오일오%'");
            Exec("INSERT INTO VD (DEPTH, NAME, NAME1, ORD, ORD1, [USE]) VALUES (2, '오일오직분', '오일오집사', 1, 1, '*')");
            Exec("INSERT INTO VD (DEPTH, NAME, NAME1, ORD, ORD1, [USE]) VALUES (2, '오일오직분', '오일오권사', 1, 2, '*')");
            // TENONE is a shared static that this test sets twice. It is saved here and restored
            // in the finally block.
            string tenone = Constants.RdnameDef.TENONE;
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("보고서", "헌금통계");
                ComboBox year = (ComboBox)TestDatabase.Get(form, "comboYear");
                // A DropDownList combo cannot take free text, so 2115 is inserted as its first
                // item and selected. An editable combo just gets the text.
                if (year.DropDownStyle == ComboBoxStyle.DropDownList) { year.Items.Insert(0, 2115); year.SelectedIndex = 0; } else year.Text = "2115";
                try
                {
                    // 십일조 항목 (명칭정의의 TENONE) 이 정해지지 않은 교회: 십일조를 세는 종류는 SQL 오류를 보이고 아무 것도 열지 않는다
                    Constants.RdnameDef.TENONE = "";
                    List<string> got = PrintEachType(form, new[] { 4, 8 }, closer);
                    // With TENONE empty, kinds 4 and 8 are expected to open no window. Only the
                    // first line of each message is pinned, as PrintEachType keeps it.
                    Assert.Equal("4:- Incorrect syntax near 'then'. (line 9) ;; 8:- Incorrect syntax near 'GROUP'. (line 20)", string.Join(" ;; ", got));

                    // With TENONE set to 115100, the seeded 115100 offerings become the tithe
                    // figures below. Every 37000 and 5000 in TOTAL_TITHE, TENONEMONEY and the kind
                    // 8 totals comes from them.
                    Constants.RdnameDef.TENONE = "115100";
                    // 1, 2 구역별 헌금 (구역: GROUP1 의 그 해 1단계, 코드 범위 안)
                    for (int kind = 1; kind <= 2; kind++)
                    {
                        DataTable t = Printed(form, kind, "yearend_offering_stat.frx", closer);
                        // For 오일오구역, TOTAL is 30000 + 20000 + 7000 = 57000 and TOTAL_TITHE is
                        // 30000 + 7000 = 37000, with two people, 415101 and 415102. 오일오둘구역 has
                        // only 415103's 5000, which is a 115100 amount as well. Kinds 1 and 2
                        // share one report file and must give the same rows.
                        Assert.Equal(new[] { "오일오구역|57000|37000|2|2", "오일오둘구역|5000|5000|1|1" }, Rows(t, "", "RANGE", "TOTAL", "TOTAL_TITHE", "POPULATION", "NUM_DONATOR"));
                    }
                    // 3 나이대별: 그 해 헌금 합계와 나이대마다 낸 금액 · 사람 수
                    DataTable age = Printed(form, 3, "age_offering_rate.frx", closer);
                    // 74000 is the sum of all five seeded rows of the year: 30000 + 20000 + 7000 +
                    // 5000 from the three people, plus the 12000 entered under 215300.
                    Assert.Equal(74000m, Convert.ToDecimal(age.Rows[0]["TMONEY"]));
                    // The age bands are computed against the current year, so the expected titles
                    // are too. The age in years, divided by ten with integer division, picks the
                    // decade. For example, someone 55 years past 1970 gives 55 / 10 = 5, which is
                    // "50대". 415101's two offerings add to 50000.
                    int now = DateTime.Now.Year;
                    Assert.Equal(new[] { "50000|1" }, Rows(age, "AGE_RANGE_TITLE = '" + ((now - 1970) / 10) + "0대'", "TOTAL", "NUM_DONATOR"));
                    Assert.Equal(new[] { "7000|1" }, Rows(age, "AGE_RANGE_TITLE = '" + ((now - 1990) / 10) + "0대'", "TOTAL", "NUM_DONATOR"));
                    Assert.Equal(new[] { "5000|1" }, Rows(age, "AGE_RANGE_TITLE = '" + ((now - 1950) / 10) + "0대'", "TOTAL", "NUM_DONATOR"));
                    // 4, 5 가정별 (기본) 십일조와 헌금 합계
                    Assert.Equal(new[] { "415101|37000|57000", "415102|37000|57000", "415103|5000|5000" }, Rows(Printed(form, 4, "bdc_cashvlist.frx", closer), "PID >= 415101 AND PID <= 415103", "PID", "TENONEMONEY", "TMONEY"));
                    // The RANGE2CODE values are taken unchanged from SeedPeople: 91511 for the
                    // first household's members and 91512 for 415103.
                    Assert.Equal(new[] { "415101|91511", "415102|91511", "415103|91512" }, Rows(Printed(form, 5, "bdc_cashrange2list.frx", closer), "PID >= 415101 AND PID <= 415103", "PID", "RANGE2CODE"));
                    // 6, 7 직분별 인원 · 십일조 (헌금) 합계
                    Assert.Equal(new[] { "오일오권사,1,1,5000,12,0,0", "오일오집사,2,2,37000,11,0,0" }, Lines(Printed(form, 6, "bdc_cashvsumlist.frx", closer)));
                    // Kind 7 adds the overall total before the tithe: 57000 then 37000 for the two
                    // 오일오집사, and 5000 then 5000 for 415103.
                    Assert.Equal(new[] { "오일오권사,1,1,5000,5000,12,0,0", "오일오집사,2,2,57000,37000,11,0,0" }, Lines(Printed(form, 7, "bdc_cashvtsumlist.frx", closer)));
                    // 8 십일조 횟수별: 한 번 낸 사람 셋, 42,000
                    DataTable count = Printed(form, 8, "bdc_tenonecountsum.frx", closer);
                    // 42000 = 30000 + 7000 + 5000, the three 115100 offerings, each from a
                    // different person, which matches the count of 3.
                    Assert.Equal(3, Convert.ToInt32(count.Rows[0]["c1"]));
                    Assert.Equal(42000m, Convert.ToDecimal(count.Rows[0]["t1"]));
                    Said(closer);

                    // 해가 숫자가 아니면 아무 것도 하지 않는다
                    if (year.DropDownStyle != ComboBoxStyle.DropDownList) { year.Text = "이천"; Assert.Null(PrintKind(form, 8)); }
                }
                finally { Constants.RdnameDef.TENONE = tenone; }
            }
        }
        // ------------------------------------------------------------------ 보고서.기쁨의인쇄 / 복된인쇄

        private static void PickYear(Form form, string combo, int y)
        {
            // If the combo lists the exact year text, that item is selected. Otherwise a
            // DropDownList gets the year inserted at the top and selected, and an editable combo
            // gets the text typed in.
            ComboBox c = (ComboBox)TestDatabase.Get(form, combo);
            int i = c.FindStringExact(y.ToString());
            if (i < 0 && c.DropDownStyle == ComboBoxStyle.DropDownList) { c.Items.Insert(0, y.ToString()); i = 0; }
            if (i >= 0) c.SelectedIndex = i; else c.Text = y.ToString();
        }

        /// <summary>교회가 RIMAGE 에 올려 둔 엑셀 양식 (GUBUN 재정): 12열에 줄마다 항목 코드</summary>
        private static void Template(string fileName, Dictionary<int, string> codes)
        {
            // Builds a real workbook through Excel interop, so Excel must be present on the test
            // machine. A1 gets "양식", and each dictionary entry puts its value in column 12 of that
            // row. The file is saved in the temp folder with an i15b- prefix, read back as bytes
            // and stored in RIMAGE under GUBUN 재정 with the bare file name, replacing an earlier
            // row of that name.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i15b-" + fileName);
            var app = new Microsoft.Office.Interop.Excel.Application();
            var book = app.Workbooks.Add();
            var sheet = (Microsoft.Office.Interop.Excel._Worksheet)book.ActiveSheet;
            sheet.Cells[1, 1] = "양식";
            foreach (KeyValuePair<int, string> c in codes) sheet.Cells[c.Key, 12] = c.Value;
            book.SaveAs(path);
            book.Close(false);
            Exec("DELETE FROM RIMAGE WHERE GUBUN = '재정' AND RFILENAME = '" + fileName + "'");
            // The workbook bytes go in as a typed Image parameter. The remaining values in the
            // statement are fixed literals.
            var p = new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@IMG", SqlDbType.Image) { Value = System.IO.File.ReadAllBytes(path) } };
            IxveNix.Win.DataAccess.Execute("INSERT INTO RIMAGE (GUBUN, RNAME, RFILENAME, RIMAGE, SDATE, STIME) VALUES ('재정', '" + fileName + "', '" + fileName + "', @IMG, '2115-01-01', '10:00:00')", p, "i15", "i15", "-1", "");
        }

        /// <summary>
        /// Renders a grid as text: its name, a line of column names, then one line per row with
        /// each cell value followed by a comma. A null value appends nothing, which leaves only the
        /// comma.
        /// </summary>
        private static string Grid(Form form, string grid)
        {
            DataGridView dv = (DataGridView)TestDatabase.Get(form, grid);
            System.Text.StringBuilder sb = new System.Text.StringBuilder(grid + ": ");
            foreach (DataGridViewColumn c in dv.Columns) sb.Append(c.Name).Append(',');
            sb.Append('\n');
            foreach (DataGridViewRow r in dv.Rows) { foreach (DataGridViewCell c in r.Cells) sb.Append(c.Value).Append(','); sb.Append('\n'); }
            return sb.ToString();
        }

        /// <summary>
        /// Dumps the top-left rows × cols block of a worksheet as numbered lines, each cell's
        /// Value2 followed by '|'. The cells are read one at a time through interop.
        /// </summary>
        private static string Cells(Microsoft.Office.Interop.Excel._Worksheet sheet, int rows, int cols)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int r = 1; r <= rows; r++) { sb.Append(r).Append(": "); for (int c = 1; c <= cols; c++) sb.Append((object)((Microsoft.Office.Interop.Excel.Range)sheet.Cells[r, c]).Value2).Append('|'); sb.Append('\n'); }
            return sb.ToString();
        }

        private static DataRow GridRow(Form form, string grid, string code)
        {
            // Reads the grid's bound DataTable rather than the visible cells. The code goes into
            // the filter unquoted, so it is compared as a number, and exactly one match is
            // required.
            DataTable t = (DataTable)((DataGridView)TestDatabase.Get(form, grid)).DataSource;
            DataRow[] rows = t.Select("CODE = " + code);
            Assert.True(rows.Length == 1, grid + " has no " + code);
            return rows[0];
        }

        private static string Cell(Microsoft.Office.Interop.Excel._Worksheet sheet, int row, int col)
        {
            // Value2 is the raw cell value. Convert.ToString turns an empty cell's null into "",
            // and a stored number such as 30000.0 into "30000", which is how the tests compare
            // cells with plain strings.
            return Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sheet.Cells[row, col]).Value2);
        }

        /// <summary>양식이 RIMAGE 에도, 받아 둔 파일로도 없으면 엑셀을 열지 못했다고 알린다</summary>
        private static void NoTemplate(Form form, string fileName, string handler, DialogCloser closer)
        {
            // Removes the template from both places the screen may read it: the RIMAGE row and a
            // copy in the current directory. File.Delete does nothing when the file is absent, so
            // this works whether or not a copy was ever written.
            Exec("DELETE FROM RIMAGE WHERE GUBUN = '재정' AND RFILENAME = '" + fileName + "'");
            System.IO.File.Delete(System.IO.Path.Combine(Environment.CurrentDirectory, fileName));
            closer.Messages.Clear();
            Click(form, handler);
            // Only the first message is checked, and only for the file name, so a change in the
            // rest of the wording does not break the test.
            Assert.True(closer.Messages.Count > 0 && closer.Messages[0].Contains(fileName), string.Join(" | ", closer.Messages));
            closer.Messages.Clear();
        }

        [Fact]
        public void 기쁨의인쇄_SearchesTheMonthAndFillsTheIncomeTemplate()
        {
            SeedOfferings();
            Dictionary<int, string> codes = new Dictionary<int, string>();
            // Rows 4 to 22 get a blank code in column 12, then row 4 gets 115100 and row 5 gets
            // 115200. Rows with a blank code, such as row 6, are expected to stay empty when
            // printed.
            for (int r = 4; r <= 22; r++) codes[r] = " ";
            codes[4] = "115100"; codes[5] = "115200";
            Template("2115년월별수입현황.xls", codes);
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("보고서", "기쁨의인쇄");
                PickYear(form, "comboYear", 2115);
                PickYear(form, "comboOrgYear", 2115);
                // 4월을 고르면 숨은 비교 기간은 3월 (누계가 그 달 끝까지)
                ((ComboBox)TestDatabase.Get(form, "comboMonth")).SelectedItem = "4월";
                // Leaving the year combo after choosing 4월 sets the start date to 2115-04-01. The
                // comparison grids then cover the months before April.
                Click(form, "comboYear_Leave");
                Assert.Equal("2115-04-01", ((IxveNix.Win.Controls.DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value);
                Click(form, "btnRangeSearch_Click_1");
                Said(closer);
                // For April, 당기 5000 is 415103's only April offering. 누계 42000 = 30000 + 7000 +
                // 5000 runs from the start of the year through April. The receiptsOrg grid stops
                // before April and shows 37000 for the same code.
                Assert.Equal(5000m, Convert.ToDecimal(GridRow(form, "receiptsTermDataGridView", "115100")["당기"]));
                Assert.Equal(42000m, Convert.ToDecimal(GridRow(form, "receiptsTermDataGridView", "115100")["누계"]));
                Assert.Equal(37000m, Convert.ToDecimal(GridRow(form, "receiptsOrg", "115100")["누계"]));
                // expenditureOrg's 당기 holds the March expense of 12000. The weekly grid shows
                // April's 5000 under WEEK2 because that offering was seeded with WEEKS 2.
                Assert.Equal(12000m, Convert.ToDecimal(GridRow(form, "expenditureOrg", "215300")["당기"]));
                Assert.Equal(5000m, Convert.ToDecimal(GridRow(form, "receiptsWeek", "115100")["WEEK2"]));

                // 인쇄: 양식에 제목, 그 달의 토요일 (주), 코드 줄마다 예산 (백만 단위), 전달까지 누계, 주별 금액
                Click(form, "btnPrint_Click_1");
                Said(closer);
                // The filled sheet is read from the form's own worksheet field, so the values are
                // checked without opening any saved file.
                var sheet = (Microsoft.Office.Interop.Excel._Worksheet)TestDatabase.Get(form, "worksheet");
                Assert.Equal("2115년 4월수입 현황", Cell(sheet, 1, 1));
                Assert.Equal("4/6 (14주)", Cell(sheet, 3, 4));
                Assert.Equal("4월 합계", Cell(sheet, 3, 9));
                // Row 4 is the 115100 line: budget 1000000 shown as 1, 37000 accumulated before
                // April, nothing in the first week and 5000 in the second. Row 5 for 115200 shows
                // 2 and 20000 with no April amount. Row 6 has a blank code and gets no budget.
                Assert.Equal(new[] { "1", "37000", "", "5000" }, new[] { Cell(sheet, 4, 2), Cell(sheet, 4, 3), Cell(sheet, 4, 4), Cell(sheet, 4, 5) });
                Assert.Equal(new[] { "2", "20000", "" }, new[] { Cell(sheet, 5, 2), Cell(sheet, 5, 3), Cell(sheet, 5, 5) });
                Assert.Equal("", Cell(sheet, 6, 2));

                NoTemplate(form, "2115년월별수입현황.xls", "btnPrint_Click_1", closer);
            }
        }

        [Fact]
        public void 복된인쇄_SearchesTheMonthAndFillsTheLedgerTemplate()
        {
            SeedOfferings();
            // Here the template has only A1 filled. The assertions below show this print writing
            // its rows from row 3 down.
            Template("복된수입지출원장.xls", new Dictionary<int, string>());
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("보고서", "복된인쇄");
                PickYear(form, "comboYear", 2115);
                PickYear(form, "comboOrgYear", 2115);
                ((ComboBox)TestDatabase.Get(form, "comboMonth")).SelectedItem = "3월";
                Click(form, "comboYear_Leave");
                Click(form, "btnRangeSearch_Click_1");
                Said(closer);
                // For March, 115100 totals 30000 + 7000 = 37000, the expense is 12000, and
                // 115200's 20000 is in WEEK3 because it was seeded with WEEKS 3.
                Assert.Equal(37000m, Convert.ToDecimal(GridRow(form, "receiptsTermDataGridView", "115100")["당기"]));
                Assert.Equal(12000m, Convert.ToDecimal(GridRow(form, "expenditureTermDataGridView", "215300")["당기"]));
                Assert.Equal(20000m, Convert.ToDecimal(GridRow(form, "receiptsWeek", "115200")["WEEK3"]));

                // 인쇄: 3행부터 수입 (날짜 · 항목별 합계와 건수), 이어 지출 전표, 끝에 건수와 합계
                Click(form, "btnPrint_Click_1");
                Said(closer, "완료하였습니다.");
                closer.Messages.Clear();
                var sheet = (Microsoft.Office.Interop.Excel._Worksheet)((Microsoft.Office.Interop.Excel._Workbook)TestDatabase.Get(form, "workbook")).ActiveSheet;
                // Row 3 is 2 March: one 115100 item of 30000, marked 1건. Row 5 is 16 March's 20000
                // under 115200, so row 4 holds 9 March. Row 6 puts the expense in column 6 with
                // its ETC in column 8. Row 7 shows 4건, 57000 of income and 12000 of expense.
                Assert.Equal(new[] { "21150302", "115100", "오일오감사", "30000", "1건" }, new[] { Cell(sheet, 3, 1), Cell(sheet, 3, 2), Cell(sheet, 3, 3), Cell(sheet, 3, 5), Cell(sheet, 3, 8) });
                Assert.Equal(new[] { "21150316", "115200", "20000" }, new[] { Cell(sheet, 5, 1), Cell(sheet, 5, 2), Cell(sheet, 5, 5) });
                Assert.Equal(new[] { "21150320", "215300", "12000", "오일오" }, new[] { Cell(sheet, 6, 1), Cell(sheet, 6, 2), Cell(sheet, 6, 6), Cell(sheet, 6, 8) });
                Assert.Equal(new[] { "4건", "57000", "12000" }, new[] { Cell(sheet, 7, 2), Cell(sheet, 7, 5), Cell(sheet, 7, 6) });

                NoTemplate(form, "복된수입지출원장.xls", "btnPrint_Click_1", closer);
            }
        }

        // ------------------------------------------------------------------ 보고서.바코드인쇄

        private static Forms.보기.검색결과 SearchResult()
        {
            // Fails at once when no search result window is open, so callers can use the returned
            // form without a null check.
            Forms.보기.검색결과 found = Find<Forms.보기.검색결과>();
            Assert.NotNull(found);
            return found;
        }

        private static string[] Ids(Forms.보기.검색결과 result)
        {
            List<string> ids = new List<string>();
            // The IDs are sorted ordinally so that comparisons ignore the grid's order; IdsInOrder
            // keeps that order instead.
            foreach (DataGridViewRow r in result.GetDvP().Rows) ids.Add(r.Cells["ID"].Value.ToString());
            ids.Sort(StringComparer.Ordinal);
            return ids.ToArray();
        }

        [Fact]
        public void 바코드인쇄_FindsGiversAndPledgersOfACodeAndPrintsTheirBarcodes()
        {
            SeedOfferings();
            // 오일오삼의 115100 은 12월 중순: 그 해의 기간 (12월 31일까지) 에 든다
            Exec("UPDATE " + Constants.Cash.CASHGUBUNEACH + " SET IODATE1 = 21151215, [MONTH] = 12 WHERE [YEAR] = 2115 AND IOPERSID = 415103 AND CODE = 115100");
            Exec("DELETE FROM PLAN1 WHERE [YEAR] = 2115");
            Exec("INSERT INTO PLAN1 ([YEAR], IODATE1, CODE, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOSECTION, PLANCHK, ETC) VALUES (2115, 21150105, 115200, 115200, 0, 240000, '오일오삼', 415103, '오일오선교', '1', '')");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("보고서", "바코드인쇄");
                // 미리보기는 검색결과 창이 있어야 한다
                Click(form, "btn_Preview_Click");
                // Preview with no search result open only shows a prompt.
                Said(closer, "출력할 대상자를 검색하세요");
                closer.Messages.Clear();

                PickYear(form, "cboYear", 2115);
                // Picking the year moves the start of the range to 1 January of that year.
                Assert.Equal("2115-01-01", ((IxveNix.Win.Controls.DimodeDateTimePicker)TestDatabase.Get(form, "timeIodate1From")).Value);
                // 코드를 고르지 않으면 찾지 않는다
                ComboBox code = (ComboBox)TestDatabase.Get(form, "comboInputCode");
                // With no code selected, neither search runs. Each button shows the same message,
                // so two identical messages are expected, in click order.
                code.SelectedIndex = -1;
                Click(form, "btnTenOneSearch1_Click");
                Click(form, "dimodeButton1_Click");
                Said(closer, "코드를 선택해 주세요.", "코드를 선택해 주세요.");
                closer.Messages.Clear();

                // 그 해 115100 을 낸 교인
                for (int i = 0; i < code.Items.Count; i++) if (((DataRowView)code.Items[i]).Row["CODE"].ToString() == "115100") code.SelectedIndex = i;
                Click(form, "btnTenOneSearch1_Click");
                Said(closer);
                // All three gave 115100 in 2115: 415101 and 415102 in March, and 415103 in
                // December after the move.
                Assert.Equal(new[] { "415101", "415102", "415103" }, Ids(SearchResult()));

                // 검색된 교인 모두, 둘씩, 빈 칸 하나 앞에
                Check(form, "radioSEARCH");
                Check(form, "radioList1");
                ((Control)TestDatabase.Get(form, "txtCount")).Text = "2";
                ((Control)TestDatabase.Get(form, "txtEmptyCount")).Text = "1";
                // Two copies each with one blank in front give 1 + 3 × 2 = 7 rows. The first row
                // is the blank, whose CORE is "무시", and 415102's barcode appears twice. Preview
                // leaves _printMode false.
                Click(form, "btn_Preview_Click");
                Said(closer);
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                Assert.Equal("3barcode.frx", report._reportName);
                Assert.False(report._printMode);
                DataTable t = report._dataTable;
                Assert.Equal(7, t.Rows.Count);
                Assert.Equal("무시", t.Rows[0]["CORE"].ToString());
                Assert.Equal(2, t.Select("BARCODEID = '*00415102*'").Length);
                report.Close(); report.Dispose();

                // 항목코드 포함, 다른 양식으로 인쇄
                ((CheckBox)TestDatabase.Get(form, "chkCode")).Checked = true;
                Check(form, "radioList2");
                ((Control)TestDatabase.Get(form, "txtEmptyCount")).Text = "0";
                // Print rather than preview sets _printMode. With no blank the count is 3 × 2 = 6.
                // Ticking chkCode puts 115100 inside each barcode value, as the filter on 415101's
                // two rows expects.
                Click(form, "btnPrint_Click");
                report = Find<Forms.공통.새레포트출력>();
                Assert.Equal("3barcode_custom1.frx", report._reportName);
                Assert.True(report._printMode);
                Assert.Equal(6, report._dataTable.Rows.Count);
                Assert.Equal(2, report._dataTable.Select("BARCODEID = '*115100%00415101*'").Length);
                report.Close(); report.Dispose();

                // 선택된 교인: 고른 사람이 없으면 알린다
                Check(form, "radioSELECT");
                // radioSELECT with no ticked row gives a message instead of a report. CloseReports
                // then makes sure no report window is left from earlier steps.
                Click(form, "btn_Preview_Click");
                Said(closer, "선택한 데이터가 존재하지 않습니다.");
                closer.Messages.Clear();
                CloseReports();

                // 그 해 115200 을 작정한 교인 (작정액이 FREE12 로)
                for (int i = 0; i < code.Items.Count; i++) if (((DataRowView)code.Items[i]).Row["CODE"].ToString() == "115200") code.SelectedIndex = i;
                // dimodeButton1 searches PLAN1 rather than the offerings. Only 415103 has a 115200
                // row there, and its 240000 shows in FREE12.
                Click(form, "dimodeButton1_Click");
                Said(closer);
                Forms.보기.검색결과 result = SearchResult();
                Assert.Equal(new[] { "415103" }, Ids(result));
                Assert.Equal("240000", result.GetDvP().Rows[0].Cells["FREE12"].Value.ToString());

                // 체크한 교인만
                result.GetDvP().Rows[0].Cells["Select"].Value = true;
                // Only the ticked row of the result grid is printed: two copies, with 115200
                // inside the barcode value.
                Click(form, "btn_Preview_Click");
                Said(closer);
                report = Find<Forms.공통.새레포트출력>();
                Assert.Equal(2, report._dataTable.Select("BARCODEID = '*115200%00415103*'").Length);
                report.Close(); report.Dispose();
            }
        }

        private static void CloseReports()
        {
            // OpenForms is copied into a list first, because closing a form removes it from the
            // collection being enumerated.
            foreach (Form f in new List<Form>(Application.OpenForms.Cast())) if (f is Forms.공통.새레포트출력) { f.Close(); f.Dispose(); }
        }

        // ------------------------------------------------------------------ 보기.형식수정

        private static DataTable Layout()
        {
            // Reads the shared 재정형식 layout, the one with REGMANID -1, in ord order. The layout
            // tests keep this as their before state and compare counts and positions with it.
            return TestDatabase.Query("SELECT U, FieldName, titlename, ColumnSize, [Use], ord FROM USERRES WHERE DEFNAME = '재정형식' AND REGMANID = -1 ORDER BY ord");
        }

        /// <summary>공유 검색결과 형식 (재정형식) 을 시험 전 그대로 되돌린다</summary>
        private static void RestoreLayout(DataTable before)
        {
            // Undoes every change the layout tests make. It drops the EMAIL field from the shared
            // layout, writes back each saved row's ord, Use, title and width by its key U, turns
            // the shared layout's Use flag back on, and deletes a layout named 오일오형식. The tests
            // call it before they start too, which clears leftovers from an interrupted run.
            Exec("DELETE FROM USERRES WHERE DEFNAME = '재정형식' AND REGMANID = -1 AND FieldName = 'EMAIL'");
            foreach (DataRow r in before.Rows)
                Exec("UPDATE USERRES SET ord = " + r["ord"] + ", [Use] = '" + r["Use"] + "', titlename = '" + r["titlename"] + "', ColumnSize = " + r["ColumnSize"] + " WHERE U = " + r["U"]);
            Exec("UPDATE USERRESDEF SET [Use] = '*' WHERE REGMANID = -1 AND NAME = '재정형식'");
            Exec("DELETE FROM USERRESDEF WHERE NAME = '오일오형식'");
        }

        private static void Current(Form form, string grid, string column, string value)
        {
            DataGridView dv = (DataGridView)TestDatabase.Get(form, grid);
            // The handlers act on the grid's current cell, so the first row whose given column
            // equals the value is made current at column 1. The test fails when no row matches.
            foreach (DataGridViewRow r in dv.Rows) if (r.Cells[column].Value.ToString() == value) { dv.CurrentCell = r.Cells[1]; return; }
            Assert.True(false, grid + " has no " + value);
        }

        [Fact]
        public void 형식수정_AddsChangesMovesAndRemovesAFieldOfTheSearchResultLayout()
        {
            DataTable before = Layout();
            RestoreLayout(before);
            try
            {
                using (DialogCloser closer = new DialogCloser())
                {
                    Form form = Open("보기", "형식수정");
                    Said(closer);
                    DataGridView style = (DataGridView)TestDatabase.Get(form, "DvStyle");
                    // At the start, the style grid shows exactly the shared layout's fields.
                    Assert.Equal(before.Rows.Count, style.Rows.Count);

                    // 항목 더하기: 이메일이 맨 끝에
                    Current(form, "DvTotal", "FieldName", "EMAIL");
                    // btnPick is invoked with its own button as sender. Picking EMAIL from DvTotal
                    // appends it at the end of the shared layout with the title 이메일; picking it a
                    // second time is refused.
                    TestDatabase.Call(form, "btnPick_Click", TestDatabase.Get(form, "btnPick"), EventArgs.Empty);
                    Said(closer);
                    DataTable t = Layout();
                    Assert.Equal(before.Rows.Count + 1, t.Rows.Count);
                    Assert.Equal("EMAIL", t.Rows[t.Rows.Count - 1]["FieldName"].ToString());
                    Assert.Equal("이메일", t.Rows[t.Rows.Count - 1]["titlename"].ToString());
                    Current(form, "DvTotal", "FieldName", "EMAIL");
                    TestDatabase.Call(form, "btnPick_Click", TestDatabase.Get(form, "btnPick"), EventArgs.Empty);
                    Said(closer, "선택하신 항목은 이미 있습니다.");

                    // 고치기: 넓이는 숫자만
                    Current(form, "DvStyle", "FieldName", "EMAIL");
                    ((Control)TestDatabase.Get(form, "txtHeaderText")).Text = "오일오메일";
                    ((Control)TestDatabase.Get(form, "txtWidth")).Text = "넓게";
                    // A non-numeric width is refused with a message. The valid retry with 77 saves
                    // the new title and width.
                    Click(form, "btnModifyLv1_Click");
                    Said(closer, "넓이는 숫자로 입력하셔야합니다.");
                    ((Control)TestDatabase.Get(form, "txtWidth")).Text = "77";
                    TestDatabase.Call(form, "btnModifyLv1_Click", TestDatabase.Get(form, "btnModifyLv1"), EventArgs.Empty);
                    Said(closer, "자료 처리가 완료 되었습니다.");
                    DataRow email = Layout().Select("FieldName = 'EMAIL'")[0];
                    Assert.Equal("오일오메일", email["titlename"].ToString());
                    Assert.Equal(77, Convert.ToInt32(email["ColumnSize"]));

                    // 위로 / 아래로: 바로 앞 항목과 순서를 바꾼다
                    string last = before.Rows[before.Rows.Count - 1]["FieldName"].ToString();
                    Current(form, "DvStyle", "FieldName", "EMAIL");
                    TestDatabase.Call(form, "btnUpLv1_Click", TestDatabase.Get(form, "btnUpLv1"), EventArgs.Empty);
                    Said(closer);
                    t = Layout();
                    Assert.Equal(new[] { "EMAIL", last }, new[] { t.Rows[t.Rows.Count - 2]["FieldName"].ToString(), t.Rows[t.Rows.Count - 1]["FieldName"].ToString() });
                    Current(form, "DvStyle", "FieldName", "EMAIL");
                    TestDatabase.Call(form, "btnDownLv1_Click", TestDatabase.Get(form, "btnDownLv1"), EventArgs.Empty);
                    Assert.Equal("EMAIL", Layout().Rows[t.Rows.Count - 1]["FieldName"].ToString());

                    // 사용: 형식의 모든 항목을 켜고 끈다
                    TestDatabase.Call(form, "btnUseLv1_Click", TestDatabase.Get(form, "btnUseLv1"), EventArgs.Empty);
                    // btnUseLv1 switches every field of the layout together. The first press
                    // leaves no field marked '*'; the second marks them all, the original fields
                    // plus EMAIL.
                    Assert.Empty(Layout().Select("[Use] = '*'"));
                    TestDatabase.Call(form, "btnUseLv1_Click", TestDatabase.Get(form, "btnUseLv1"), EventArgs.Empty);
                    Assert.Equal(before.Rows.Count + 1, Layout().Select("[Use] = '*'").Length);

                    // 지움 (입력칸만) 과 삭제
                    Click(form, "btnClearLv1_Click");
                    // Clearing resets only the edit boxes: the title empties and the width goes
                    // back to 100. The layout keeps its rows until btnRemove deletes EMAIL.
                    Assert.Equal("", ((Control)TestDatabase.Get(form, "txtHeaderText")).Text);
                    Assert.Equal("100", ((Control)TestDatabase.Get(form, "txtWidth")).Text);
                    Current(form, "DvStyle", "FieldName", "EMAIL");
                    TestDatabase.Call(form, "btnRemove_Click", TestDatabase.Get(form, "btnRemove"), EventArgs.Empty);
                    Said(closer);
                    Assert.Empty(Layout().Select("FieldName = 'EMAIL'"));
                    Assert.Equal(before.Rows.Count, style.Rows.Count);

                    // 형식 이름: 빈 이름, 있는 이름은 새로 만들지 않고, 공유 형식의 이름으로는 고치지 못한다
                    Control name = (Control)TestDatabase.Get(form, "txtNameInfo");
                    // Three refusals, in order: an empty name, a new layout named after the
                    // existing 재정형식, and a rename to that shared name.
                    name.Text = "";
                    TestDatabase.Call(form, "btnNewInfo_Click", TestDatabase.Get(form, "btnNewInfo"), EventArgs.Empty);
                    name.Text = "재정형식";
                    TestDatabase.Call(form, "btnNewInfo_Click", TestDatabase.Get(form, "btnNewInfo"), EventArgs.Empty);
                    TestDatabase.Call(form, "btnModifyInfo_Click", TestDatabase.Get(form, "btnModifyInfo"), EventArgs.Empty);
                    Said(closer, "이름을 입력해주세요.", "중복된 이름이 있습니다.", "사용할 수 없는 명칭입니다.");
                    // 새 형식은 만든 사람의 것으로 저장된다
                    name.Text = "오일오형식";
                    TestDatabase.Call(form, "btnNewInfo_Click", TestDatabase.Get(form, "btnNewInfo"), EventArgs.Empty);
                    Said(closer);
                    // The new layout is saved once, with the logged-in user's USERPID as its
                    // REGMANID.
                    DataTable def = TestDatabase.Query("SELECT REGMANID, [Use] FROM USERRESDEF WHERE NAME = '오일오형식'");
                    Assert.Equal(1, def.Rows.Count);
                    Assert.Equal(Convert.ToDecimal(Constants.Login.USERPID), Convert.ToDecimal(def.Rows[0]["REGMANID"]));
                    // 형식 사용 켜고 끄기
                    Current(form, "DvStyleInfo", "NAME", "재정형식");
                    // Toggling 재정형식's use flag leaves its Use empty. RestoreLayout sets it back to
                    // '*' at the end.
                    TestDatabase.Call(form, "btnUseInfo_Click", TestDatabase.Get(form, "btnUseInfo"), EventArgs.Empty);
                    Said(closer);
                    Assert.Equal("", TestDatabase.Query("SELECT ISNULL([Use], '') AS U FROM USERRESDEF WHERE REGMANID = -1 AND NAME = '재정형식'").Rows[0][0].ToString());
                }
            }
            finally { RestoreLayout(before); }
        }

        /// <summary>이 시험이 만든 형식 (USERRESDEF) 줄을 형식 목록 그리드의 index 자리에 넣는다: 화면은 공유 형식 (재정형식) 만 읽어 보인다</summary>
        private static void ListLayout(Form form, string name, int index)
        {
            // Copies the named USERRESDEF row into the grid's bound table at the given index, with
            // a null Use read as '*' and a null isSecret as "". Values are copied by the grid
            // table's column names, so the query must return each of them. DoEvents lets the grid
            // show the new row before the caller uses it.
            DataGridView info = (DataGridView)TestDatabase.Get(form, "DvStyleInfo");
            DataTable shown = (DataTable)info.DataSource;
            DataRow r = TestDatabase.Query("SELECT ISNULL([Use], '*') AS [Use], NAME, REGMANID, ISNULL(isSecret, '') AS [isSecret], U, ORD FROM USERRESDEF WHERE NAME = '" + name + "'").Rows[0];
            DataRow row = shown.NewRow();
            foreach (DataColumn c in shown.Columns) row[c.ColumnName] = r[c.ColumnName];
            shown.Rows.InsertAt(row, index);
            Application.DoEvents();
        }

        private static int LayoutOrd(string name)
        {
            // Reads the stored ORD of the first layout with that name. The move tests compare it
            // with the shared layout's ORD.
            return Convert.ToInt32(TestDatabase.Query("SELECT ORD FROM USERRESDEF WHERE NAME = '" + name + "'").Rows[0][0]);
        }

        [Fact]
        public void 형식수정_MovesAndDeletesOnlyTheUsersOwnLayoutsAndPicksAColumnColour()
        {
            DataTable before = Layout();
            RestoreLayout(before);
            // Layouts named 오일오형식… from earlier runs are removed with their fields, so the two
            // layouts created below get fresh ORDs.
            Exec("DELETE FROM USERRES WHERE DEFNAME LIKE '오일오형식%'");
            Exec("DELETE FROM USERRESDEF WHERE NAME LIKE '오일오형식%'");
            try
            {
                using (DialogCloser closer = new DialogCloser())
                {
                    Form form = Open("보기", "형식수정");
                    DataGridView info = (DataGridView)TestDatabase.Get(form, "DvStyleInfo");
                    DataGridView style = (DataGridView)TestDatabase.Get(form, "DvStyle");
                    Control name = (Control)TestDatabase.Get(form, "txtNameInfo");
                    int shared = LayoutOrd("재정형식");

                    // 목록은 공유 형식 한 줄: 위로 / 아래로는 아무 일도 하지 않는다
                    Assert.Equal(1, info.Rows.Count);
                    TestDatabase.Call(form, "btnUpInfo_Click", TestDatabase.Get(form, "btnUpInfo"), EventArgs.Empty);
                    TestDatabase.Call(form, "btnDownInfo_Click", TestDatabase.Get(form, "btnDownInfo"), EventArgs.Empty);
                    Said(closer);
                    Assert.Equal(shared, LayoutOrd("재정형식"));

                    // 두 형식을 만든다 (새 형식의 순서는 목록 마지막 줄 다음): 만든 뒤에도 목록은 공유 형식만 보인다
                    name.Text = "오일오형식가";
                    // A new layout gets the ORD after the last, which gives shared + 1 and shared
                    // + 2. It is not listed after creation, so 가 is put into the grid by hand
                    // before the second attempt with that name, which is then refused.
                    TestDatabase.Call(form, "btnNewInfo_Click", TestDatabase.Get(form, "btnNewInfo"), EventArgs.Empty);
                    Assert.Equal(1, info.Rows.Count);
                    ListLayout(form, "오일오형식가", 1);
                    name.Text = "오일오형식가";
                    TestDatabase.Call(form, "btnNewInfo_Click", TestDatabase.Get(form, "btnNewInfo"), EventArgs.Empty);
                    Said(closer, "중복된 이름이 있습니다.");
                    name.Text = "오일오형식나";
                    TestDatabase.Call(form, "btnNewInfo_Click", TestDatabase.Get(form, "btnNewInfo"), EventArgs.Empty);
                    Said(closer);
                    Assert.Equal(shared + 1, LayoutOrd("오일오형식가"));
                    Assert.Equal(shared + 2, LayoutOrd("오일오형식나"));

                    // 목록이 [가, 나, 재정형식] 일 때: 나를 위로 → 가와 순서를 바꾼다; 나를 아래로 (공유 형식과) 는 거절
                    ListLayout(form, "오일오형식가", 0);
                    ListLayout(form, "오일오형식나", 1);
                    info.CurrentCell = info.Rows[1].Cells["NAME"];
                    TestDatabase.Call(form, "btnDownInfo_Click", TestDatabase.Get(form, "btnDownInfo"), EventArgs.Empty);
                    Said(closer, "내가 만든 형식만 위치 변경이 가능합니다.");
                    Assert.Equal(shared + 2, LayoutOrd("오일오형식나"));
                    TestDatabase.Call(form, "btnUpInfo_Click", TestDatabase.Get(form, "btnUpInfo"), EventArgs.Empty);
                    Said(closer);
                    Assert.Equal(shared + 1, LayoutOrd("오일오형식나"));
                    Assert.Equal(shared + 2, LayoutOrd("오일오형식가"));
                    Assert.Equal(shared, LayoutOrd("재정형식"));

                    // 만든 형식 가에 항목 둘을 더하고, 가를 지우면 그 항목들과 함께 지워진다 (공유 형식은 그대로)
                    ListLayout(form, "오일오형식가", 1);
                    info.CurrentCell = info.Rows[1].Cells["NAME"];
                    Assert.Equal(0, style.Rows.Count);
                    Current(form, "DvTotal", "FieldName", "EMAIL");
                    TestDatabase.Call(form, "btnPick_Click", TestDatabase.Get(form, "btnPick"), EventArgs.Empty);
                    TestDatabase.Call(form, "btnPick_Click", TestDatabase.Get(form, "btnPick"), EventArgs.Empty);
                    Said(closer);
                    Assert.Equal(2, TestDatabase.Query("SELECT * FROM USERRES WHERE DEFNAME = '오일오형식가'").Rows.Count);
                    TestDatabase.Call(form, "btnDeleteInfo_Click", TestDatabase.Get(form, "btnDeleteInfo"), EventArgs.Empty);
                    Said(closer);
                    Assert.Equal(0, TestDatabase.Query("SELECT * FROM USERRESDEF WHERE NAME = '오일오형식가'").Rows.Count);
                    Assert.Equal(0, TestDatabase.Query("SELECT * FROM USERRES WHERE DEFNAME = '오일오형식가'").Rows.Count);
                    Assert.Equal(1, TestDatabase.Query("SELECT * FROM USERRESDEF WHERE NAME = '오일오형식나'").Rows.Count);
                    Assert.Equal(1, info.Rows.Count);
                    Assert.Equal(before.Rows.Count, Layout().Rows.Count);

                    // 색상선택: 고른 색이 색 칸과 미리보기에, 고치기로 그 색 이름이 저장된다; 취소하면 그대로
                    Current(form, "DvTotal", "FieldName", "EMAIL");
                    TestDatabase.Call(form, "btnPick_Click", TestDatabase.Get(form, "btnPick"), EventArgs.Empty);
                    Current(form, "DvStyle", "FieldName", "EMAIL");
                    Control color = (Control)TestDatabase.Get(form, "txtColor");
                    // EMAIL is picked back into the shared layout, as the later ColumnColor query
                    // shows. In the colour dialog, OK with FromArgb(0, 128, 255) sets txtColor to
                    // "ff0080ff", the Color.Name form of an unnamed colour (alpha ff, red 00,
                    // green 80, blue ff), and paints the box.
                    Assert.NotNull(CatchDialog<IxveNix.Win.CommonBoxs.색상선택>(() => Click(form, "btnPickColor_Click"), f =>
                    {
                        ((IxveNix.Win.Controls.ocColorEditor)TestDatabase.Get(f, "ocColorEditor1")).Color = System.Drawing.Color.FromArgb(0, 128, 255);
                        TestDatabase.Call(f, "btnOK_Click", f, EventArgs.Empty);
                    }));
                    Said(closer);
                    Assert.Equal("ff0080ff", color.Text);
                    Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 255).ToArgb(), color.BackColor.ToArgb());
                    // The second dialog only sets Red and is not confirmed with OK, so it closes
                    // without a change and the box keeps the earlier colour.
                    Assert.NotNull(CatchDialog<IxveNix.Win.CommonBoxs.색상선택>(() => Click(form, "btnPickColor_Click"), f =>
                        ((IxveNix.Win.Controls.ocColorEditor)TestDatabase.Get(f, "ocColorEditor1")).Color = System.Drawing.Color.Red));
                    Assert.Equal("ff0080ff", color.Text);
                    TestDatabase.Call(form, "btnModifyLv1_Click", TestDatabase.Get(form, "btnModifyLv1"), EventArgs.Empty);
                    Said(closer, "자료 처리가 완료 되었습니다.");
                    // btnModifyLv1 saves the colour name in ColumnColor. Reloading the row shows
                    // the same text and background again.
                    Assert.Equal("ff0080ff", TestDatabase.Query("SELECT ColumnColor FROM USERRES WHERE DEFNAME = '재정형식' AND REGMANID = -1 AND FieldName = 'EMAIL'").Rows[0][0].ToString());
                    // 다시 읽은 줄의 색 (ARGB 이름) 이 색 칸에 그대로 보인다
                    Assert.Equal("ff0080ff", color.Text);
                    Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 255).ToArgb(), color.BackColor.ToArgb());
                    // 검색결과의 그 열도 그 색으로
                    SeedPeople();
                    // A name search opens the result grid with the edited layout, and its EMAIL
                    // column is expected to use the saved background colour.
                    Form search = Open("교적", "교인검색");
                    ((CheckBox)TestDatabase.Get(search, "chkSearchContinue")).Checked = true;
                    ((Control)TestDatabase.Get(search, "txtName")).Text = "오일오%";
                    Click(search, "btnSearch_Click");
                    Said(closer);
                    Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 255).ToArgb(), SearchResult().GetDvP().Columns["EMAIL"].DefaultCellStyle.BackColor.ToArgb());
                }
            }
            finally
            {
                RestoreLayout(before);
                Exec("DELETE FROM USERRES WHERE DEFNAME LIKE '오일오형식%'");
                Exec("DELETE FROM USERRESDEF WHERE NAME LIKE '오일오형식%'");
            }
        }

        // ------------------------------------------------------------------ 보기.검색결과

        /// <summary>run 동안 모달로 뜨는 T 창을 (공용 ModalCloser 로) 잡아 check 하고 닫는다; 잡은 창 (없으면 null)</summary>
        private static T CatchDialog<T>(Action run, Action<T> check) where T : Form
        {
            // Every modal form the closer sees is passed to the callback, but only a T is captured
            // and checked. An exception from check is held and rethrown only after run returns and
            // the closer is disposed, so a failed assertion becomes the test's failure. The result
            // is null when no T appeared.
            T caught = null;
            Exception failed = null;
            using (new ModalCloser(f => { if (f is T) { caught = (T)f; try { check(caught); } catch (Exception ex) { failed = ex; } } }))
                run();
            if (failed != null) throw failed;
            return caught;
        }

        [Fact]
        public void 검색결과_TicksPeopleAndOpensTheirStatisticsAndTheLayout()
        {
            SeedPeople();
            using (DialogCloser closer = new DialogCloser())
            {
                Form search = Open("교적", "교인검색");
                ((CheckBox)TestDatabase.Get(search, "chkSearchContinue")).Checked = true;
                ((Control)TestDatabase.Get(search, "txtName")).Text = "오일오%";
                Click(search, "btnSearch_Click");
                Said(closer);
                Forms.보기.검색결과 result = SearchResult();
                DataGridView dv = result.GetDvP();
                Assert.Equal(new[] { "415101", "415102", "415103" }, Ids(result));

                // 선택 / 제외: 고른 줄이 없으면 모두, 있으면 그 줄만
                dv.ClearSelection();
                Click(result, "선택_Click");
                Assert.Equal(3, result.GetSelectedPIDs().Count);
                dv.Rows[0].Selected = true;
                Click(result, "제외_Click");
                Assert.Equal(2, result.GetSelectedPIDs().Count);
                Assert.DoesNotContain(dv.Rows[0].Cells["ID"].Value.ToString(), result.GetSelectedPIDs().ToArray());
                dv.ClearSelection();
                Click(result, "제외_Click");
                Assert.Empty(result.GetSelectedPIDs());
                // 선택 칸의 머리를 누르면 모두 고르고, 다시 누르면 모두 뺀다
                DataGridViewCellMouseEventArgs header = new DataGridViewCellMouseEventArgs(dv.Columns["Select"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The header click is simulated on the Select column with row index -1. Sending
                // the same event twice toggles from all ticked to none.
                TestDatabase.Call(result, "DvP_ColumnHeaderMouseClick", dv, header);
                Assert.Equal(3, result.GetSelectedPIDs().Count);
                TestDatabase.Call(result, "DvP_ColumnHeaderMouseClick", dv, header);
                Assert.Empty(result.GetSelectedPIDs());

                // 줄 옮기기
                dv.CurrentCell = dv.Rows[0].Cells["ID"];
                // From row 0, RecordEnd goes to the last of the three rows (index 2), RecordPrev
                // goes to 1, RecordFirst to 0 and RecordFwd to 1.
                result.RecordEnd();
                Assert.Equal(2, dv.CurrentRow.Index);
                result.RecordPrev();
                Assert.Equal(1, dv.CurrentRow.Index);
                result.RecordFirst();
                Assert.Equal(0, dv.CurrentRow.Index);
                result.RecordFwd();
                Assert.Equal(1, dv.CurrentRow.Index);

                // 통계 창은 고른 줄이 있어야 열리고, 검색결과 그리드를 넘겨받는다
                dv.ClearSelection();
                // With no row selected the statistics dialog never appears, so CatchDialog returns
                // null. Once row 1 is selected, both dialogs open and receive this same grid
                // instance, which Assert.Same confirms.
                Assert.Null(CatchDialog<Forms.통계.년간항목별헌금통계>(() => Click(result, "년간항목별헌금통계_Click"), f => { }));
                dv.Rows[1].Selected = true;
                Assert.NotNull(CatchDialog<Forms.통계.년간항목별헌금통계>(() => Click(result, "년간항목별헌금통계_Click"),
                    f => Assert.Same(dv, f.personDataGridView)));
                Assert.NotNull(CatchDialog<Forms.통계.개인별년간헌금내역>(() => Click(result, "개인별년간헌금내역_Click"),
                    f => Assert.Same(dv, f.personDataGridView)));
                // 형식 설정 창을 닫으면 형식을 다시 읽는다 (선택 칸과 체크는 남는다)
                dv.Rows[2].Cells["Select"].Value = true;
                // After the layout dialog closes, the Select column is expected at display index
                // 2. The tick set on row 2 survives, so only that row's ID is returned.
                Assert.NotNull(CatchDialog<Forms.보기.형식수정>(() => Click(result, "검색결과형식설정_Click"), f => { }));
                Assert.Equal(2, dv.Columns["Select"].DisplayIndex);
                Assert.Equal(new object[] { dv.Rows[2].Cells["ID"].Value.ToString() }, result.GetSelectedPIDs().ToArray());
                Said(closer);
            }
        }

        // ------------------------------------------------------------------ 예결산.결산 (전체결산, 인쇄, 엑셀)

        [Fact]
        public void 결산_SettlesTheYearFromTheOfferingsPrintsAndExports()
        {
            SeedOfferings();
            // The loop writes c = 1 to 3 for IO 1 and again for IO 2, so the codes 999901-999903
            // each appear once per IO, all named 오일오합계n.
            for (int io = 1; io <= 2; io++)
                for (int c = 1; c <= 3; c++)
                    Exec("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SECTION, SECTION1, DEPTH, HASCHILD, ORD, [BEFORE]) VALUES (" + (999900 + c) + ", " + (999900 + c) + ", " + (999900 + c) + ", " + io + ", 2115, " + (999900 + c) + ", '오일오합계" + c + "', '오일오합계" + c + "', 1, 0, " + (999900 + c) + ", 0)");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("예결산", "결산");
                SetDate(form, "timeIODateStart", "2115-01-01");
                SetDate(form, "timeIODateEnd", "2115-03-31");

                // 전체결산을 쓰지 않는 교회 (환경설정 CASHRESYN N): 아무 것도 하지 않는다
                string resYn = IxveNix.Win.Constants.LanroTec.CASHRESYN;
                // CASHRESYN is a shared static, so it is saved before the try and restored in
                // finally.
                try
                {
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "N";
                    Click(form, "btnResAll_Click");
                    Said(closer);
                    // With the setting N, no TYPE 1 voucher appears for 2115 and no message is
                    // shown.
                    Assert.Equal(0, TestDatabase.Query("SELECT * FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = 2115 AND [TYPE] = '1'").Rows.Count);
                    // 전체결산: 그 해 개인 헌금을 날짜 · 항목마다 한 전표 (TYPE 1) 로 다시 만든다; 두 번 해도 같다
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "Y";
                    // Running the settlement twice and still finding exactly five TYPE 1 rows
                    // afterwards shows that a second run does not duplicate the vouchers.
                    for (int k = 0; k < 2; k++)
                    {
                        Click(form, "btnResAll_Click");
                        Said(closer, "전체 결산을 완료 하였습니다. 다시 검색해 주세요.", "다시 검색 해주세요.");
                    }
                }
                finally { IxveNix.Win.Constants.LanroTec.CASHRESYN = resYn; }
                // There is one voucher per date and code: 2, 9, 16 and 20 March and 10 April. The
                // April row is included although the screen's range ends on 31 March. IOPERSID
                // reads 1 on every row.
                DataTable settled = TestDatabase.Query("SELECT IODATE1, CODE, MONEY, IOPERSID FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = 2115 AND [TYPE] = '1' ORDER BY IODATE1");
                Assert.Equal(new[] { "21150302|115100|30000|1", "21150309|115100|7000|1", "21150316|115200|20000|1", "21150320|215300|12000|1", "21150410|115100|5000|1" },
                    Rows(settled, "", "IODATE1", "CODE", "MONEY", "IOPERSID"));

                Click(form, "btnRangeSearch_Click");
                Said(closer);
                // 인쇄: 결산서 창에 그 해와 다음 해 예산 제목, 수입 · 지출 항목
                Assert.NotNull(CatchDialog<Forms.인쇄.결산서인쇄>(() => Click(form, "btnPrint_Click"), f =>
                {
                    // The titles name the selected year and the year after, and _tyear holds 2115.
                    // The income table is expected to have at least three rows.
                    Assert.Equal("2115년 예산", f._formulaBeforeTitle);
                    Assert.Equal("2116년 예산", f._formulaThisTitle);
                    Assert.Equal(2115, f._tyear);
                    Assert.True(f._dataTable1.Rows.Count >= 3, f._dataTable1.Rows.Count.ToString());
                }));
                Said(closer);

                // 엑셀: 수입 · 지출 표를 각각 엑셀 파일로
                Click(form, "btnExcel_Click");
                // Two files are written, one per table. Each saved path is the second line of its
                // message; the test checks that the file exists and deletes it.
                Assert.Equal(2, closer.Messages.Count);
                foreach (string m in closer.Messages)
                {
                    Assert.StartsWith("엑셀 파일을 저장했습니다.", m);
                    string file = m.Split('\n')[1].Trim();
                    Assert.True(System.IO.File.Exists(file), file);
                    System.IO.File.Delete(file);
                }
                closer.Messages.Clear();
            }
        }

        // ------------------------------------------------------------------ 비품.비품검색 (신규, 계속등록, 지움, 선택, 엑셀, 인쇄)

        [Fact]
        public void 비품검색_NewItemsAreRegisteredOneAfterAnotherThenTickedExportedAndPrinted()
        {
            // Items with i15b- codes are cleared before and after the test, so the name search
            // below sees only the two saved here.
            Exec("DELETE FROM MERCHT WHERE MCODE LIKE 'i15b-%'");
            using (DialogCloser closer = new DialogCloser())
            {
                Form search = Open("비품", "비품검색");
                // 신규: 비품등록 창이 이 검색 창 아래에 열린다
                Click(search, "btnNew_Click");
                Forms.비품.비품등록 add = Find<Forms.비품.비품등록>();
                Assert.NotNull(add);
                // The registration window is owned by the search window that opened it.
                Assert.Same(search, add.Owner);

                // 계속등록: 저장하고 분류 · 날짜는 남긴 채 이름 · 값만 비운다
                ((IxveNix.Win.Controls.DimodeTimePicker)TestDatabase.Get(add, "timeBUYDAY")).timeDateValue = "2115-03-05";
                SetText(add, "comboMNAME", "오일오분류");
                // Two items are saved one after another. The price text "90,000" is stored as
                // 90000. After each save the price box empties, while the category and the buy
                // date stay for the next entry.
                foreach (string[] item in new[] { new[] { "오일오책상", "i15b-1", "90,000", "3" }, new[] { "오일오의자", "i15b-2", "20000", "12" } })
                {
                    SetText(add, "comboMERCHNAME", item[0]);
                    SetText(add, "txtMCODE", item[1]);
                    SetText(add, "txtPRICE", item[2]);
                    SetText(add, "txtAMOUNT", item[3]);
                    TestDatabase.Call(add, "btnSave1_Click", TestDatabase.Get(add, "btnSave1"), EventArgs.Empty);
                    Said(closer);
                    Assert.Equal("", ((Control)TestDatabase.Get(add, "txtPRICE")).Text);
                    Assert.Equal("오일오분류", ((Control)TestDatabase.Get(add, "comboMNAME")).Text);
                }
                // 이름 없이 계속등록은 거절
                SetText(add, "comboMERCHNAME", "");
                SetText(add, "txtMCODE", "i15b-3");
                SetText(add, "txtPRICE", "1000");
                SetText(add, "txtAMOUNT", "1");
                // An empty name is refused with a message and nothing is saved, so the query still
                // finds only the two items.
                TestDatabase.Call(add, "btnSave1_Click", TestDatabase.Get(add, "btnSave1"), EventArgs.Empty);
                Said(closer, "자산명을 입력하세요.");
                DataTable t = TestDatabase.Query("SELECT MERCHNAME, MNAME, PRICE, AMOUNT, BUYDAY FROM MERCHT WHERE MCODE LIKE 'i15b-%' ORDER BY MCODE");
                // With ordinal sorting, 오일오의자 comes before 오일오책상.
                Assert.Equal(new[] { "오일오의자|오일오분류|20000|12|2115-03-05", "오일오책상|오일오분류|90000|3|2115-03-05" }, Rows(t, "", "MERCHNAME", "MNAME", "PRICE", "AMOUNT", "BUYDAY"));
                // 지움: 분류와 코드까지 비운다
                Click(add, "btnClear_Click");
                // Unlike a 계속등록 save, 지움 also empties the code and the category boxes.
                Assert.Equal("", ((Control)TestDatabase.Get(add, "txtMCODE")).Text);
                Assert.Equal("", ((Control)TestDatabase.Get(add, "comboMNAME1")).Text);
                add.Close();

                SetText(search, "txtMERCHNAME", "오일오");
                Click(search, "btnSearch_Click");
                DataGridView dv = (DataGridView)TestDatabase.Get(search, "DvGroupInfo");
                Assert.Equal(2, dv.Rows.Count);
                // ticked counts rows by the Select cell's EditedFormattedValue, which also sees a
                // tick not yet committed to the cell's value.
                Func<int> ticked = () => { int n = 0; foreach (DataGridViewRow r in dv.Rows) if (Convert.ToBoolean(r.Cells["Select"].EditedFormattedValue)) n++; return n; };
                // 선택 / 해제: 고른 줄만
                dv.ClearSelection();
                // btnSelect ticks the selected rows and keeps earlier ticks: row 1 and then row 0
                // give 2. btnNotSelect with only row 0 selected leaves 1.
                dv.Rows[1].Selected = true;
                Click(search, "btnSelect_Click");
                Assert.Equal(1, ticked());
                dv.Rows[0].Selected = true;
                Click(search, "btnSelect_Click");
                Assert.Equal(2, ticked());
                dv.ClearSelection();
                dv.Rows[0].Selected = true;
                Click(search, "btnNotSelect_Click");
                Assert.Equal(1, ticked());
                // 전체선택: 모두 체크, 다시 누르면 모두 해제
                Click(search, "btnSelectAll_Click");
                // btnSelectAll first ticks every row; the second press clears them all.
                Assert.Equal(2, ticked());
                Click(search, "btnSelectAll_Click");
                Assert.Equal(0, ticked());

                // 엑셀
                Click(search, "btnExcel_Click");
                Assert.True(closer.Messages.Count == 1 && closer.Messages[0].StartsWith("엑셀 파일을 저장했습니다."), string.Join(" | ", closer.Messages));
                // The saved path is the second line of the message.
                string file = closer.Messages[0].Split('\n')[1].Trim();
                Assert.True(System.IO.File.Exists(file), file);
                System.IO.File.Delete(file);
                closer.Messages.Clear();

                // 인쇄: 비품양식인쇄 창이 이 검색 창 아래에 뜬다
                Assert.NotNull(CatchDialog<Forms.인쇄.비품양식인쇄>(() => Click(search, "btnPrint_Click"), f => Assert.Same(search, f.Owner)));
                Said(closer);
            }
            Exec("DELETE FROM MERCHT WHERE MCODE LIKE 'i15b-%'");
        }

        // ------------------------------------------------------------------ 비품.부서정의 / 위치정의 (줄 추가 · 삭제, 자동 코드, 백업 복원, 엑셀)

        private static string Tree(DataGridView dv)
        {
            // Turns each row into SECTION1/SECTION2=ID, separated by spaces. The grid's new row at
            // the bottom is skipped.
            List<string> rows = new List<string>();
            foreach (DataGridViewRow r in dv.Rows)
                if (!r.IsNewRow) rows.Add(r.Cells["SECTION1"].Value + "/" + r.Cells["SECTION2"].Value + "=" + r.Cells["ID"].Value);
            return string.Join(" ", rows);
        }

        /// <summary>
        /// The same test runs on three forms; the second value is the table in which the saved rows
        /// are counted.
        /// </summary>
        [Theory]
        [InlineData("부서정의", "MERCHCASHGROUP")]
        [InlineData("위치정의", "LD")]
        [InlineData("상품분류정의", "MD")]
        public void 부서위치상품분류정의_RowsAreAddedRemovedCodedAndABackupIsRestored(string formName, string table)
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", formName);
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "DvGroupDef");
                dv.Rows.Clear();
                // The grid is cleared and filled with three rows by position. The fifth value ends
                // up in ID, as Tree's output "=1", "=2" and "=3" shows.
                dv.Rows.Add("오일오본당", "", "", "", "1", "");
                dv.Rows.Add("", "오일오1층", "", "", "2", "");
                dv.Rows.Add("오일오교육관", "", "", "", "3", "");
                // 줄 추가: 고른 줄 위에 빈 줄; 줄 삭제: 고른 줄을 뺀다
                dv.CurrentCell = dv.Rows[1].Cells["SECTION1"];
                // btnAddRow inserts an empty row above current row 1, which moves 오일오1층 to index
                // 2. The test then gives the new row SECTION2 오일오지하 and deletes the row now at
                // index 2.
                Click(form, "btnAddRow_Click");
                Assert.Equal("오일오본당/=1 /= /오일오1층=2 오일오교육관/=3", Tree(dv));
                dv.Rows[1].Cells["SECTION2"].Value = "오일오지하";
                dv.CurrentCell = dv.Rows[2].Cells["SECTION1"];
                Click(form, "btnDeleteRow_Click");
                Assert.Equal("오일오본당/=1 /오일오지하= 오일오교육관/=3", Tree(dv));
                // 자동 코드 (묻고 나서)
                Click(form, "btnAutoCode_Click");
                // The confirmation question is the only message. After coding, 오일오지하 has an ID,
                // and the hand-typed "=1 " no longer appears.
                Said(closer, "정말 자동으로 코드 부여하시겠습니까?");
                string coded = Tree(dv);
                Assert.Contains("/오일오지하=", coded);
                Assert.DoesNotContain("=1 ", coded);

                // 저장 두 번: 두 번째 저장 전에 표가 백업된다
                object save = TestDatabase.Get(form, "btnSave");
                // After two saves the table holds three 오일오 rows, and the saves produce the backup
                // the next step restores.
                TestDatabase.Call(form, "btnSave_Click", save, EventArgs.Empty);
                TestDatabase.Call(form, "btnSave_Click", save, EventArgs.Empty);
                Said(closer);
                Assert.Equal(3, TestDatabase.Query("SELECT * FROM " + table + " WHERE SECTION LIKE '오일오%'").Rows.Count);

                // 백업 복원: 번호 · 사용자를 골라야 하고, 고르면 그 백업을 표에 불러온다
                IxveNix.Win.Controls.DimodeComboBox user = (IxveNix.Win.Controls.DimodeComboBox)TestDatabase.Get(form, "comboBackupUser");
                IxveNix.Win.Controls.DimodeComboBox number = (IxveNix.Win.Controls.DimodeComboBox)TestDatabase.Get(form, "comboBackupNumber");
                number.SelectedIndex = -1;
                Click(form, "btnInsert_Click");
                // With no backup number selected, the restore is refused with a message.
                Said(closer, "백업 번호를 선택해주세요.");
                // Selects the combo entry whose value is the logged-in user name; the assertion
                // fails if there is none.
                for (int i = 0; i < user.Items.Count; i++) { user.SelectedIndex = i; if (user.SelectedItemValue == Constants.Login.USERNAME) break; }
                Assert.Equal(Constants.Login.USERNAME, user.SelectedItemValue);
                Assert.True(number.Items.Count > 0);
                int best = -1, bestNo = -1;
                // The highest backup number is chosen by reading SelectedItemValue at each index.
                // The grid is then emptied, so the restore alone has to bring back the coded rows.
                for (int i = 0; i < number.Items.Count; i++) { number.SelectedIndex = i; int no = Convert.ToInt32(number.SelectedItemValue); if (no > bestNo) { bestNo = no; best = i; } }
                number.SelectedIndex = best;
                dv.Rows.Clear();
                Click(form, "btnInsert_Click");
                Said(closer);
                Assert.Equal(coded, Tree(dv));

                // 엑셀: 아래 표 (DvGroupDef1)
                Click(form, "btnExcel_Click");
                // Exactly one file is written, and its path is the second line of the message.
                Assert.True(closer.Messages.Count == 1 && closer.Messages[0].StartsWith("엑셀 파일을 저장했습니다."), string.Join(" | ", closer.Messages));
                System.IO.File.Delete(closer.Messages[0].Split('\n')[1].Trim());
                closer.Messages.Clear();
            }
        }

        // ------------------------------------------------------------------ 작정.작정내역가족단위검색 (실적 인쇄, 엑셀, 지움)

        [Fact]
        public void 작정내역가족단위검색_PrintsThePersonsAndTheFamilysOfferingsExportsAndClears()
        {
            SeedOfferings();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNPLAN + " WHERE [YEAR] = 2115");
            // The PLAN1-style table gets 120000 and 60000 for the two members of household 4151,
            // so person and family mode have pledges to show.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], IODATE1, CODE, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOPERSHID, IOSECTION, PLANCHK, ETC) VALUES (2115, 21150105, 115100, 115100, 0, 120000, '오일오일', 415101, 4151, '오일오감사', '1', '')");
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], IODATE1, CODE, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOPERSHID, IOSECTION, PLANCHK, ETC) VALUES (2115, 21150105, 115100, 115100, 0, 60000, '오일오이', 415102, 4151, '오일오감사', '1', '')");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("작정", "작정내역가족단위검색");
                SetDate(form, "timeIODateStart", "2115-01-01");
                SetDate(form, "timeIODateEnd", "2115-12-31");
                // 찾기 전에는 인쇄할 교인이 없다
                Click(form, "btnResultPrint_Click");
                // Before any search there is no person to print; only the start of the message is
                // compared.
                Assert.True(closer.Messages.Count == 1 && closer.Messages[0].StartsWith("이름이 입력되지 않았습니다."), string.Join(" | ", closer.Messages));
                closer.Messages.Clear();

                // 이름을 쓰고 칸을 떠나면 교인을 찾아 둔다
                SetText(form, "txtCode", "115100");
                SetText(form, "txtName", "오일오일");
                // Leaving the name box looks the name up and fills txtId with 415101.
                Click(form, "txtName_Leave");
                Assert.Equal("415101", ((Control)TestDatabase.Get(form, "txtId")).Text);
                Click(form, "btnRangeSearch_Click");
                Said(closer);
                // 실적 인쇄: 본인 (오일오일 의 115100 헌금 30,000) / 가족 (오일오이 7,000 까지)
                Click(form, "btnResultPrint_Click");
                Said(closer);
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                Assert.Equal("planresult.frx", report._reportName);
                // Person mode shows only 415101's 30000 for 115100 in the year. Family mode adds
                // 415102's 7000, the other member of household 4151. 415103 is in another
                // household and appears in neither list.
                Assert.Equal(new[] { "415101|30000" }, Rows(report._dataTable, "", "IOPERSID", "MONEY"));
                report.Close(); report.Dispose();
                ((RadioButton)TestDatabase.Get(form, "radionFamily")).Checked = true;
                Click(form, "btnResultPrint_Click");
                Said(closer);
                report = Find<Forms.공통.새레포트출력>();
                Assert.Equal(new[] { "415101|30000", "415102|7000" }, Rows(report._dataTable, "", "IOPERSID", "MONEY"));
                report.Close(); report.Dispose();

                // 엑셀: 보이는 표 넷 (가족 실적 · 작정, 본인 실적 · 작정) 을 각각 파일로
                Click(form, "btnExcel_Click");
                // Four files are written, one per visible table, and each is deleted after its
                // message is checked.
                Assert.Equal(4, closer.Messages.Count);
                foreach (string m in closer.Messages) { Assert.StartsWith("엑셀 파일을 저장했습니다.", m); System.IO.File.Delete(m.Split('\n')[1].Trim()); }
                closer.Messages.Clear();

                // 지움: 항목 · 교인 · 합계를 비운다 (표는 다음 검색까지 남는다)
                Click(form, "btnClear_Click");
                Said(closer);
                Assert.Equal("", ((Control)TestDatabase.Get(form, "txtCode")).Text);
                Assert.Equal("", ((Control)TestDatabase.Get(form, "txtId")).Text);
                Assert.Equal("", ((Control)TestDatabase.Get(form, "txtName")).Text);
                // After clearing, the total box may read either "" or "0"; both pass.
                Assert.Contains(((Control)TestDatabase.Get(form, "txtFamilyRealMoney")).Text, new[] { "", "0" });
            }
        }

        // ------------------------------------------------------------------ 작정.종합작정입력 (검색, 지움)

        [Fact]
        public void 종합작정입력_SearchListsThePeriodsEntriesByNameAndClearEmptiesTheFields()
        {
            string total = Constants.Cash.CASHGUBUNPLANTOTAL;
            Exec("DELETE FROM " + total + " WHERE [YEAR] = 2115");
            // Three rows: two in March and a 1000 row in July that the March range must leave out.
            Exec("INSERT INTO " + total + " ([YEAR], IODATE1, IOPERSID, IOPERS, insertName, CODE1, IOSECTION1, MONEY1, TOTALMONEY) VALUES (2115, 21150305, 415101, '오일오일', '오일오입력', 115100, '오일오감사', 120000, 120000)");
            Exec("INSERT INTO " + total + " ([YEAR], IODATE1, IOPERSID, IOPERS, insertName, CODE1, IOSECTION1, MONEY1, TOTALMONEY) VALUES (2115, 21150306, 415102, '오일오이', '오일오입력', 115200, '오일오선교', 60000, 60000)");
            Exec("INSERT INTO " + total + " ([YEAR], IODATE1, IOPERSID, IOPERS, insertName, CODE1, IOSECTION1, MONEY1, TOTALMONEY) VALUES (2115, 21150705, 415101, '오일오일', '오일오입력', 115100, '오일오감사', 1000, 1000)");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("작정", "종합작정입력");
                SetDate(form, "timeIODateEnd", "2115-03-31");
                SetDate(form, "timeIODateStart", "2115-03-01");
                SetText(form, "insertName", "오일오입력");
                SetText(form, "txtName", "");
                Click(form, "btnSearch_Click");
                Said(closer);
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "detail1DataGridView");
                List<string> rows = new List<string>();
                foreach (DataGridViewRow r in dv.Rows) rows.Add(r.Cells["IOPERS"].Value + "|" + r.Cells["MONEY1"].Value);
                rows.Sort(StringComparer.Ordinal);
                // Sorted ordinally, 오일오이 comes before 오일오일.
                Assert.Equal(new[] { "오일오이|60000", "오일오일|120000" }, rows.ToArray());
                // 이름으로 좁힌다 (7월 것은 기간 밖)
                SetText(form, "txtName", "오일오일");
                Click(form, "btnSearch_Click");
                // The name narrows the list to 415101's March row; the July row lies outside the
                // range.
                Assert.Equal(1, dv.Rows.Count);
                // 없는 이름: 빈 목록
                SetText(form, "txtName", "오일오없음");
                Click(form, "btnSearch_Click");
                Assert.Equal(0, dv.Rows.Count);
                Said(closer);

                // 지움: 이름 · 금액 칸을 비운다
                SetText(form, "txtName", "오일오일");
                SetText(form, "txtMONEY1", "5000");
                Click(form, "btnClear_Click");
                Assert.Equal("", ((Control)TestDatabase.Get(form, "txtName")).Text);
                Assert.Contains(((Control)TestDatabase.Get(form, "txtMONEY1")).Text, new[] { "", "0" });
            }
        }

        // ------------------------------------------------------------------ 교적.교인검색 (화면지움, 이번 해 생일 달)

        [Fact]
        public void 교인검색_ClearEmptiesTheConditionsAndTheBirthdayMonthSetsThisYearsMonth()
        {
            SeedPeople();
            using (DialogCloser closer = new DialogCloser())
            {
                Form search = Open("교적", "교인검색");
                ((CheckBox)TestDatabase.Get(search, "chkSearchContinue")).Checked = true;
                // 이번 해 생일 달: 단추로 달 목록을 켜고, 달을 고르면 그 달의 첫날 ~ 끝날
                ComboBox month = (ComboBox)TestDatabase.Get(search, "comboCurYear");
                // The button toggles the list's current enabled state, so the test records that
                // state first rather than assuming it.
                bool enabled = month.Enabled;
                Click(search, "btnCurYear_Click");
                Assert.Equal(!enabled, month.Enabled);
                // Index 1 is the second month. The range becomes the first to the last day of
                // February of the current year, and DaysInMonth gives 28 or 29.
                month.SelectedIndex = 1;
                int y = DateTime.Now.Year;
                Assert.Equal(y + "-02-01", ((IxveNix.Win.Controls.DimodeDateTimePicker)TestDatabase.Get(search, "timeCurYearStart")).Value);
                Assert.Equal(y + "-02-" + DateTime.DaysInMonth(y, 2), ((IxveNix.Win.Controls.DimodeDateTimePicker)TestDatabase.Get(search, "timeCurYearEnd")).Value);
                Said(closer);

                // 화면지움: 쓴 조건을 비우고, 비운 조건으로 찾으면 이름 조건 없이 찾는다
                ((Control)TestDatabase.Get(search, "txtName")).Text = "오일오%";
                ((Control)TestDatabase.Get(search, "txtHandPhone")).Text = "010";
                Click(search, "btnClear_Click_1");
                Said(closer);
                Assert.Equal("", ((Control)TestDatabase.Get(search, "txtName")).Text);
                Assert.Equal("", ((Control)TestDatabase.Get(search, "txtHandPhone")).Text);
                // Clearing leaves the month list with all 12 entries.
                Assert.Equal(12, month.Items.Count);
                ((Control)TestDatabase.Get(search, "txtName")).Text = "오일오%";
                Click(search, "btnSearch_Click");
                Said(closer);
                Assert.Equal(new[] { "415101", "415102", "415103" }, Ids(SearchResult()));
                Assert.Same(_main, SearchResult().MdiParent);   // inside the main window that holds 교인검색
            }
        }

        // ------------------------------------------------------------------ 교적.교인검색 (차량 소유, 교구·구역 단계 목록, 정렬, 청년 목록)

        private static void Pick(ComboBox combo, string text)
        {
            // Items are matched by their ToString text, and the first exact match is selected.
            // DoEvents lets the dependent lists refill before the caller reads them. The test
            // fails with the item count when nothing matches.
            for (int i = 0; i < combo.Items.Count; i++) if (combo.Items[i].ToString() == text) { combo.SelectedIndex = i; Application.DoEvents(); return; }
            Assert.True(false, combo.Name + " has no " + text + " (" + combo.Items.Count + " items)");
        }

        private static string[] Items(Form form, string combo)
        {
            List<string> items = new List<string>();
            foreach (object o in ((ComboBox)TestDatabase.Get(form, combo)).Items) items.Add(o.ToString());
            return items.ToArray();
        }

        /// <summary>검색결과 그리드의 ID 들 (그리드 순서 그대로)</summary>
        private static string[] IdsInOrder()
        {
            List<string> ids = new List<string>();
            foreach (DataGridViewRow r in SearchResult().GetDvP().Rows) ids.Add(r.Cells["ID"].Value.ToString());
            return ids.ToArray();
        }

        /// <summary>GROUP1 (올해 교구 10000000-19999999: 14151xxx, 청년 24151xxx) 과 차량 목록 (CAR) 의 오일오 자료</summary>
        private static void SeedAreasAndCars(string year)
        {
            // Both ID bands are cleared first. Depth 1 is the 교구, depth 2 the two 구역, depth 3 the
            // 속 and depth 4 the 반, and each row repeats its ancestors in SECTION1 to SECTION4. The
            // youth tree sits separately in the 24151xxx band.
            Exec("DELETE FROM GROUP1 WHERE ID BETWEEN 14151000 AND 14151999 OR ID BETWEEN 24151000 AND 24151999");
            string g = "INSERT INTO GROUP1 (DEPTH, HASCHILD, ID, SECTION, SECTION1, SECTION2, SECTION3, SECTION4, [YEAR], ORD) VALUES ";
            Exec(g + "(1, 1, 14151000, '오일오교구', '오일오교구', '', '', '', " + year + ", 1)");
            Exec(g + "(2, 1, 14151100, '오일오구역', '오일오교구', '오일오구역', '', '', " + year + ", 1)");
            Exec(g + "(2, 0, 14151200, '오일오둘구역', '오일오교구', '오일오둘구역', '', '', " + year + ", 2)");
            Exec(g + "(3, 1, 14151110, '오일오속', '오일오교구', '오일오구역', '오일오속', '', " + year + ", 1)");
            Exec(g + "(4, 0, 14151111, '오일오반', '오일오교구', '오일오구역', '오일오속', '오일오반', " + year + ", 1)");
            Exec(g + "(1, 1, 24151000, '오일오청년', '오일오청년', '', '', '', " + year + ", 1)");
            Exec(g + "(2, 0, 24151100, '오일오청년일부', '오일오청년', '오일오청년일부', '', '', " + year + ", 1)");
            // Only the car rows this test adds are removed, '!' and '오일오차'.
            Exec("DELETE FROM CAR WHERE NAME IN ('!', '오일오차')");
            Exec("INSERT INTO CAR (DEPTH, NAME, ORD) VALUES (1, '오일오차', 1)");
            // 415101: 오일오교구 오일오구역 오일오속 / 415102: 오일오교구 오일오구역, 차 있음 / 415103: 오일오교구 오일오둘구역
            Exec("UPDATE P SET RANGE = '오일오교구', RANGE1 = '오일오구역', RANGE2 = '오일오속' WHERE ID = 415101");
            Exec("UPDATE P SET RANGE = '오일오교구', RANGE1 = '오일오구역', CARKIND = '오일오차' WHERE ID = 415102");
            Exec("UPDATE P SET RANGE = '오일오교구', RANGE1 = '오일오둘구역' WHERE ID = 415103");
        }

        [Fact]
        public void 교인검색_FindsCarOwnersByTheAreaLevelsInTheChosenOrderAndListsTheYouthGroups()
        {
            SeedPeople();
            // The areas are seeded for CASHTHISYEAR, and the youth year combo is later picked with
            // this same value.
            string year = Constants.Cash.CASHTHISYEAR;
            SeedAreasAndCars(year);
            try
            {
                using (DialogCloser closer = new DialogCloser())
                {
                    Form search = Open("교적", "교인검색");
                    ((CheckBox)TestDatabase.Get(search, "chkSearchContinue")).Checked = true;
                    Control name = (Control)TestDatabase.Get(search, "txtName");
                    ComboBox car = (ComboBox)TestDatabase.Get(search, "comboCarKind");

                    // 차량 소유: 차 목록에 "!" 가 없으면 고르지 못하고, 조건 없이 찾는다
                    Click(search, "btnPossess_Click");
                    Said(closer);
                    // With no "!" row in the car list, btnPossess leaves the car combo empty, and
                    // the name search returns all three people.
                    Assert.Equal("", car.Text);
                    name.Text = "오일오%";
                    Click(search, "btnSearch_Click");
                    Said(closer);
                    Assert.Equal(new[] { "415101", "415102", "415103" }, Ids(SearchResult()));
                    // "!" (차 종류가 비어 있지 않은 사람) 가 목록에 있으면 그것을 고르고, 차 있는 사람만 찾는다
                    Exec("INSERT INTO CAR (DEPTH, NAME, ORD) VALUES (1, '!', 0)");
                    // Once "!" is in the list, clearing and pressing btnPossess again selects it,
                    // and the search keeps only 415102, the one person with a CARKIND.
                    Click(search, "btnClear_Click_1");
                    Click(search, "btnPossess_Click");
                    Said(closer);
                    Assert.Equal("!", car.Text);
                    name.Text = "오일오%";
                    Click(search, "btnSearch_Click");
                    Said(closer);
                    Assert.Equal(new[] { "415102" }, Ids(SearchResult()));
                    Click(search, "btnClear_Click_1");
                    Assert.Equal("", car.Text);

                    // 교구 → 구역 → 속 → 반: 고른 단계 아래 것만 다음 목록에, 고른 단계까지로 찾는다
                    Assert.Contains("오일오교구", Items(search, "comboAreaLv1"));
                    // Only the 14151xxx tree is offered at the first level; the youth tree is not.
                    Assert.DoesNotContain("오일오청년", Items(search, "comboAreaLv1"));
                    Pick((ComboBox)TestDatabase.Get(search, "comboAreaLv1"), "오일오교구");
                    // Each pick narrows the next list to the children of the chosen row and the
                    // search to that branch. 교구 keeps all three, 구역 keeps 415101 and 415102, and 속
                    // keeps 415101, the only one with RANGE2.
                    Assert.Equal(new[] { "오일오구역", "오일오둘구역" }, Items(search, "comboAreaLv2"));
                    name.Text = "오일오%";
                    Click(search, "btnSearch_Click");
                    Assert.Equal(new[] { "415101", "415102", "415103" }, Ids(SearchResult()));
                    Pick((ComboBox)TestDatabase.Get(search, "comboAreaLv2"), "오일오구역");
                    Assert.Equal(new[] { "오일오속" }, Items(search, "comboAreaLv3"));
                    Click(search, "btnSearch_Click");
                    Assert.Equal(new[] { "415101", "415102" }, Ids(SearchResult()));
                    Pick((ComboBox)TestDatabase.Get(search, "comboAreaLv3"), "오일오속");
                    Assert.Equal(new[] { "오일오반" }, Items(search, "cboRange3"));
                    Click(search, "btnSearch_Click");
                    Said(closer);
                    Assert.Equal(new[] { "415101" }, Ids(SearchResult()));
                    Click(search, "btnClear_Click_1");

                    // 정렬: 1순위 이름 → 2순위 목록에서 이름이 빠지고, 3·4순위는 앞 순위들이 빠진다; 찾으면 이름 순
                    ComboBox order1 = (ComboBox)TestDatabase.Get(search, "comboOrder1");
                    // Each sort level's list drops the choices made above it. If the first list
                    // has all items, the second has all - 1, the third all - 2 and the fourth all
                    // - 3.
                    int all = order1.Items.Count;
                    Pick(order1, "이름");
                    Assert.Equal(all - 1, Items(search, "comboOrder2").Length);
                    Assert.DoesNotContain("이름", Items(search, "comboOrder2"));
                    Pick((ComboBox)TestDatabase.Get(search, "comboOrder2"), "ID");
                    Assert.Equal(all - 2, Items(search, "comboOrder3").Length);
                    Assert.DoesNotContain("ID", Items(search, "comboOrder3"));
                    Pick((ComboBox)TestDatabase.Get(search, "comboOrder3"), "생년월일");
                    Assert.Equal(all - 3, Items(search, "comboOrder4").Length);
                    Assert.DoesNotContain("생년월일", Items(search, "comboOrder4"));
                    name.Text = "오일오%";
                    Click(search, "btnSearch_Click");
                    Said(closer);
                    // Sorting by name puts 오일오삼 before 오일오이 before 오일오일, the reverse of ID order.
                    // Sorting by ID then gives 415101 to 415103.
                    Assert.Equal(new[] { "415103", "415102", "415101" }, IdsInOrder()); // 오일오삼, 오일오이, 오일오일
                    Click(search, "btnClear_Click_1");
                    Pick(order1, "ID");
                    name.Text = "오일오%";
                    Click(search, "btnSearch_Click");
                    Said(closer);
                    Assert.Equal(new[] { "415101", "415102", "415103" }, IdsInOrder());

                    // 청년 (교회학교) 목록: 해를 고르면 그 해의 1단계, 1단계를 고르면 그 아래 2단계
                    Pick((ComboBox)TestDatabase.Get(search, "cboYouthYear"), year);
                    // Picking the year lists that year's first-level youth groups, and picking
                    // 오일오청년 lists its single child group.
                    Assert.Contains("오일오청년", Items(search, "cboYouth"));
                    Pick((ComboBox)TestDatabase.Get(search, "cboYouth"), "오일오청년");
                    Assert.Equal(new[] { "오일오청년일부" }, Items(search, "cboYouth1"));
                    Said(closer);
                }
            }
            finally
            {
                // The area and car rows are removed even when an assertion fails. The P updates
                // stay until the next SeedPeople.
                Exec("DELETE FROM GROUP1 WHERE ID BETWEEN 14151000 AND 14151999 OR ID BETWEEN 24151000 AND 24151999");
                Exec("DELETE FROM CAR WHERE NAME IN ('!', '오일오차')");
            }
        }

        // ------------------------------------------------------------------ 비품.총괄표 (엑셀)

        [Fact]
        public void 총괄표_ExportsTheGroupTotalsAndNothingBeforeASearch()
        {
            Exec("DELETE FROM MERCHT WHERE MCODE LIKE 'i15b-t%'");
            // Two items in one group, 오일오총괄: AMOUNT 2 and 8, PRICE 50000 and 10000.
            Exec("INSERT INTO MERCHT (BUYDAY, MNAME, MCODE, MERCHNAME, AMOUNT, PRICE, NO, DELETE_FLAG) VALUES ('2115-04-01', '오일오총괄', 'i15b-t1', '오일오탁자', 2, 50000, '2115000001', 'S')");
            Exec("INSERT INTO MERCHT (BUYDAY, MNAME, MCODE, MERCHNAME, AMOUNT, PRICE, NO, DELETE_FLAG) VALUES ('2115-04-01', '오일오총괄', 'i15b-t2', '오일오의자', 8, 10000, '2115000002', 'S')");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", "총괄표");
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "DvGroupInfo");
                // Excel is tried before any search only when the grid starts empty; it then writes
                // nothing and shows no message.
                if (dv.Rows.Count == 0)
                {
                    Click(form, "btnExcel_Click");
                    Said(closer);
                }
                Click(form, "btnSearch_Click");
                Said(closer);
                DataGridViewRow mine = null;
                foreach (DataGridViewRow r in dv.Rows) if (r.Cells["MNAME"].Value.ToString() == "오일오총괄") mine = r;
                Assert.NotNull(mine);
                // TT is 2 + 8 = 10 and PP is 50000 + 10000 = 60000, the sums of AMOUNT and of
                // PRICE. The sum of AMOUNT × PRICE would be 180000.
                Assert.Equal(10m, Convert.ToDecimal(mine.Cells["TT"].Value));
                Assert.Equal(60000m, Convert.ToDecimal(mine.Cells["PP"].Value));
                Click(form, "btnExcel_Click");
                Assert.True(closer.Messages.Count == 1 && closer.Messages[0].StartsWith("엑셀 파일을 저장했습니다."), string.Join(" | ", closer.Messages));
                System.IO.File.Delete(closer.Messages[0].Split('\n')[1].Trim());
                closer.Messages.Clear();
            }
            // The items are removed after the test, outside the using block.
            Exec("DELETE FROM MERCHT WHERE MCODE LIKE 'i15b-t%'");
        }
    }
}
