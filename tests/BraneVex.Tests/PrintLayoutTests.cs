/*
 * Drives the print screens of the app through reflection and checks which report layouts each one
 * opens and what data reaches them. Each test seeds rows with SQL or hands ready-made DataTables
 * to public fields. It then opens a screen from the main window, searches, and presses print.
 * PrintEach checks each layout radio in turn and clicks print, while ReportCatcher's timer records
 * and closes every report window that appears, giving one text per radio. The tests share the year
 * 2112 and 812xxx codes in the database. One test changes the static C_ENV value and puts it back
 * afterwards.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 인쇄 화면 의 인쇄 종류: 재정 화면이 검색한 것을 넘겨받은 인쇄 대화상자에서 종류마다 인쇄를 누른다.
    /// 2112 년, 코드 812xxx 만 쓴다.
    /// </summary>
    public class PrintLayoutTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the database connection is set up once
        /// per test.
        /// </summary>
        public PrintLayoutTests()
        {
            TestDatabase.Connect();
        }

        static void Entry(int io, int code, int sec1, string etc, int money, string date, int weeks)
        {
            // The month is the first six characters of the yyyyMMdd date, so "21120506" gives
            // MONTH 211205. SEC2 repeats the code and SEC1 takes the parent. io 1 picks the income
            // section text and any other io picks the expense text. etc is placed inside an N''
            // literal as it stands, so callers pass text without single quotes.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUN + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS, IOPERS, BUSEO) VALUES ("
                + io + ", 2112, " + date.Substring(0, 6) + ", " + date + ", " + code + ", " + sec1 + ", " + code + ", 0, 0, " + money + ", N'" + etc + "', N'" + (io == 1 ? "i12j2수입" : "i12j2지출") + "', N'" + (io == 1 ? "i12j2수입" : "i12j2지출") + "', N'" + weeks + "', N'', N'')");
        }

        /// <summary>
        /// 2112 년 코드표: 수입 812100 &gt; 812110, 지출 812200 &gt; 812210, 합계 / 이월 행 (999901~3);
        /// 3월 수입 6,000; 5월 수입 90,000 + 10,000, 지출 25,000 + 5,000
        /// </summary>
        static void Data2112()
        {
            // Parent and child code rows for 2112 are written before any cash rows refer to these
            // codes.
            CodeRow(2112, 812100, "i12j2수입관", 1, 1, 1, 812100, 0);
            CodeRow(2112, 812110, "i12j2수입", 1, 2, 0, 812100, 812110);
            CodeRow(2112, 812200, "i12j2지출관", 2, 1, 1, 812200, 0);
            CodeRow(2112, 812210, "i12j2지출", 2, 2, 0, 812200, 812210);
            TotalCodes(2112);
            // Clearing every 2112 cash row first keeps amounts from doubling when the tests run
            // again.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = 2112");
            // This March entry lies outside the 05-01..05-31 range the searches use, so only the
            // four May entries fall in range.
            Entry(1, 812110, 812100, "i12j2-3월", 6000, "21120310", 2);
            Entry(1, 812110, 812100, "i12j2-1", 90000, "21120506", 1);
            Entry(1, 812110, 812100, "i12j2-2", 10000, "21120520", 3);
            // io 2 marks both expense rows, which sum to 30,000 against 100,000 of May income.
            Entry(2, 812210, 812200, "i12j2-3", 25000, "21120513", 2);
            Entry(2, 812210, 812200, "i12j2-4", 5000, "21120527", 4);
        }

        /// <summary>
        /// 레포트 창 (공통.새레포트출력 / 비품레포트출력) 이 보이면 (모달이어도) 보고서 이름과 stand-in 이 받은 것을 적고 닫는다
        /// </summary>
        sealed class ReportCatcher : IDisposable
        {
            /// <summary>
            /// The timer only ticks while messages are pumped on the test thread, either by
            /// WaitFor, DoEvents or a modal loop.
            /// </summary>
            private readonly Timer _timer = new Timer();
            /// <summary>
            /// Forms already handled are skipped, so a report window that is still listed while it
            /// closes is not recorded twice.
            /// </summary>
            private readonly List<Form> _seen = new List<Form>();
            /// <summary>
            /// Holds one entry per report window, in the order they appeared; PrintEach reads the
            /// newest with Last.
            /// </summary>
            public readonly List<string> Caught = new List<string>();

            public ReportCatcher()
            {
                // The 40 ms interval matches the sleep step in WaitFor.
                _timer.Interval = 40;
                _timer.Tick += delegate
                {
                    // The open forms are copied to a list first, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast().ToList())
                    {
                        // Report windows are matched by type name only. Because OpenForms includes
                        // modal forms and the timer ticks inside their modal loop, those are
                        // caught too.
                        if (!f.Visible || _seen.Contains(f) || (f.GetType().Name != "새레포트출력" && f.GetType().Name != "비품레포트출력")) continue;
                        _seen.Add(f);
                        // The text is read before Close, while the form's fields still hold the
                        // report.
                        Caught.Add(Text(f));
                        f.Close();
                    }
                };
                _timer.Start();
            }

            static string Text(Form f)
            {
                // GetField with no flags finds only a public instance field, so _reportName must
                // be public on both report window types.
                string name = Convert.ToString(f.GetType().GetField("_reportName").GetValue(f));
                // If _report is absent or null, toText stays null and only the name line is
                // returned.
                object report = f.GetType().GetField("_report", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                // ToText is a non-public, parameterless instance method, so Invoke is called with
                // no arguments.
                MethodInfo toText = report?.GetType().GetMethod("ToText", BindingFlags.Instance | BindingFlags.NonPublic);
                // The first line is always the layout name; the tests split on '\n' and compare
                // element 0.
                try { return name + "\n" + (toText == null ? "" : (string)toText.Invoke(report, null)); }
                catch (TargetInvocationException e) { return name + "\n(no text: " + e.InnerException.Message + ")"; }
            }

            /// <summary>count 개를 받을 때까지 (길어야 3 초) 메세지를 돌린다</summary>
            public void WaitFor(int count)
            {
                // 75 rounds of 40 ms give a 3 s ceiling, and the loop leaves as soon as enough
                // reports are caught. A timeout does not throw; the caller sees an unchanged
                // count.
                for (int i = 0; i < 75 && Caught.Count < count; i++)
                {
                    // Pumping messages lets the timer's Tick run on this thread.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(40);
                }
            }

            public void Dispose()
            {
                // Disposing stops the timer, so it cannot close report windows in later tests.
                _timer.Dispose();
            }
        }

        /// <summary>인쇄 대화상자에서 radio 마다 고르고 인쇄를 눌러, 종류마다 받은 보고서 (없으면 "(none) " + 메세지)</summary>
        static Dictionary<string, string> PrintEach(Form dialog, DialogCloser closer, ReportCatcher catcher, IEnumerable<string> radios, string printHandler = "btnPrint_Click")
        {
            // Entries are added in the order of radios, and the tests compare Values against
            // expected arrays in that same order.
            var result = new Dictionary<string, string>();
            foreach (string radio in radios)
            {
                // Messages are cleared per radio, so each value carries only the messages raised
                // by its own print.
                closer.Messages.Clear();
                // Checking a radio unchecks its siblings in the same container, so only this
                // layout is selected.
                Field<RadioButton>(dialog, radio).Checked = true;
                // The count is taken before the click, so a report from an earlier radio is not
                // credited to this one.
                int before = catcher.Caught.Count;
                Click(dialog, printHandler);
                catcher.WaitFor(before + 1);
                // The extra sleep and pump let a message box raised after the report opened still
                // reach the closer.
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                // The value is the caught text, or "(none)" if no new report came, followed by
                // "\nMESSAGES: " and the messages joined by ';'. For example, no report and one
                // message gives "(none)\nMESSAGES: 출력할 내용이 없습니다.", which the journal test checks
                // with EndsWith.
                result[radio] = (catcher.Caught.Count > before ? catcher.Caught.Last() : "(none)") + (closer.Messages.Count > 0 ? "\nMESSAGES: " + string.Join(";", closer.Messages) : "");
            }
            return result;
        }

        /// <summary>대화상자에 보이는 (이 교회 환경에서 고를 수 있는) 인쇄 종류 radio 들</summary>
        static string[] Radios(Form dialog, string prefix)
        {
            // This reads instance fields of any visibility whose name starts with prefix, whose
            // type is a RadioButton, and whose control is Visible. Visible is false when the
            // control or any parent is hidden. Sorting by length and then by name gives numeric
            // order for these names: radioPrintType9 (15 characters) comes before radioPrintType10
            // (16), and 3, 4, 6, 7, 11, 22, 33, 333 keep that order.
            return dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => f.Name.StartsWith(prefix) && typeof(RadioButton).IsAssignableFrom(f.FieldType) && ((Control)f.GetValue(dialog)).Visible).Select(f => f.Name)
                .OrderBy(n => n.Length).ThenBy(n => n).ToArray();
        }

        // ---------------------------------------------------------------- 기간단위인쇄 (재정.기간단위검색 의 인쇄)

        [Fact]
        public void PeriodPrintFromThePeriodSearchOpensEveryLayout()
        {
            // The using blocks dispose in reverse, so the catcher's timer stops before the closer
            // and the main window go.
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                // The seed runs before the screen opens and searches.
                Data2112();
                Form form = main.OpenForm("재정", "기간단위검색");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2112-05-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2112-05-31";
                // An empty message list shows the search raised no message box.
                Click(form, "btnRangeSearch_Click");
                Assert.Empty(closer.Messages);

                Dictionary<string, string> printed = null;
                // btnPrint_Click opens the print dialog modally and Click blocks. The ModalCloser
                // callback receives that dialog and runs PrintEach inside it. printed is only set
                // from inside the callback, so NotNull proves the dialog appeared.
                using (new ModalCloser(d => printed = PrintEach(d, closer, catcher, Radios(d, "radioPrintType"))))
                    Click(form, "btnPrint_Click");
                Assert.NotNull(printed);
                // 이 환경에서 숨겨진 15~19 (다른 교회의 양식) 말고 모두: 검색한 기간의 자료를 받은 보고서가 열린다
                Assert.Equal(new[] { "span1_hal.frx", "span1x.frx", "span6_hal.frx", "spanlist_out.frx", "span1x_gw.frx", "span1_gw1_9.frx", "span1x_new.frx",
                    "spanlist_chulgum.frx", "spanin.frx", "span6_hal_portrait.frx", "spaninlist1.frx", "span1x_week.frx", "spaninlist1_total.frx",
                    "span1x_sec.frx", "spanlist_chulgum_brasalia.frx" }, printed.Values.Select(v => v.Split('\n')[0]).ToArray());
                foreach (var p in printed)
                {
                    Assert.True(!p.Value.Contains("MESSAGES") && !p.Value.Contains("(no text"), p.Key + ": " + p.Value);
                    // Either the marker text or 90000, the largest May income row, must show in
                    // the report text.
                    Assert.True(p.Value.Contains("i12j2") || p.Value.Contains("90000"), p.Key + " lacks the searched data: " + p.Value);
                }
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 분개장인쇄 (재정.분개장검색 의 인쇄)

        [Fact]
        public void JournalPrintFromTheJournalSearchOpensEveryLayout()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                Data2112();
                Form form = main.OpenForm("재정", "분개장검색");
                // 항목표는 고른 년도의 것으로 잇는다: 시험 년도를 년도 목록에 두고 고른다
                var years = Field<ComboBox>(form, "comboYear");
                // The year list does not have to contain 2112, so it is inserted at the top before
                // being selected.
                if (!years.Items.Contains(2112)) years.Items.Insert(0, 2112);
                years.SelectedItem = 2112;
                // Pumping lets the handlers for the year change run before the code list is read.
                Application.DoEvents();
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2112-05-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2112-05-31";
                // Receipts is checked before expenditure. If the two share a container,
                // expenditure then goes from unchecked to checked and its change handlers run even
                // if it started checked.
                Field<RadioButton>(form, "radioReceipts").Checked = true;
                Field<RadioButton>(form, "radioExpenditure").Checked = true;
                Application.DoEvents();
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                // Every item is scanned and the last row with CODE 812210 wins. The NotEqual check
                // below fails the test if none matched.
                for (int i = 0; i < combo.Items.Count; i++)
                    if (((DataRowView)combo.Items[i]).Row["CODE"].ToString() == "812210") combo.SelectedIndex = i;
                Assert.NotEqual(-1, combo.SelectedIndex);
                Click(form, "btnRangeSearch_Click");
                Assert.Empty(closer.Messages);

                Dictionary<string, string> printed = null;
                using (new ModalCloser(d => printed = PrintEach(d, closer, catcher, Radios(d, "radioPrintType"))))
                    Click(form, "btnPrint_Click");
                // The failure message carries the grid row count and any messages, to show why no
                // dialog appeared.
                Assert.True(printed != null, Field<DataGridView>(form, "journalDataGridView").Rows.Count + " " + string.Join(";", closer.Messages));
                // The fifth entry is "(none)" because radioPrintType5 opens no report unless the
                // search was run with chkAll.
                Assert.Equal(new[] { "3sec8.frx", "3sec8_1.frx", "3sec1.frx", "sec4.frx", "(none)", "3sec8_2.frx" }, printed.Values.Select(v => v.Split('\n')[0]).ToArray());
                // radioPrintType5 is left out here, since it only carries the empty-content
                // message at this point.
                foreach (var p in printed.Where(p => p.Key != "radioPrintType5"))
                {
                    Assert.True(!p.Value.Contains("MESSAGES") && !p.Value.Contains("(no text"), p.Key + ": " + p.Value);
                    Assert.True(p.Value.Contains("i12j2-3") || p.Value.Contains("25000"), p.Key + " lacks the searched data: " + p.Value);
                }
                // 전체 항목 (5) 은 검색할 때 "전체" 를 골랐을 때만 자료가 있다
                Assert.EndsWith("MESSAGES: 출력할 내용이 없습니다.", printed["radioPrintType5"]);
                // The search is repeated with chkAll checked, and then only radioPrintType5 is
                // printed again.
                Field<CheckBox>(form, "chkAll").Checked = true;
                Click(form, "btnRangeSearch_Click");
                using (new ModalCloser(d => printed = PrintEach(d, closer, catcher, new[] { "radioPrintType5" })))
                    Click(form, "btnPrint_Click");
                Assert.True(printed["radioPrintType5"].Contains("i12j2"), printed["radioPrintType5"]);
                Assert.DoesNotContain("MESSAGES", printed["radioPrintType5"]);

                // spck 는 예산 요약표도 만든다: 하위 항목 (SEC2) 을 고르거나 아무 항목도 고르지 않은 인쇄도 오류가 없다
                string env = IxveNix.Win.Constants.LanroTec.C_ENV;
                // C_ENV is a static shared value. The finally block restores it even if a click
                // throws, so other tests see the usual environment.
                IxveNix.Win.Constants.LanroTec.C_ENV = "spck";
                try
                {
                    // Messages from the earlier prints are cleared, so the final Empty check
                    // covers only these two prints.
                    closer.Messages.Clear();
                    // The first pass keeps the 812210 item selected; the second uses -1, which
                    // means no item is selected.
                    foreach (int index in new[] { combo.SelectedIndex, -1 })
                    {
                        combo.SelectedIndex = index;
                        // The empty callback only lets the modal dialog be closed; only the
                        // absence of messages is checked.
                        using (new ModalCloser(d => { }))
                            Click(form, "btnPrint_Click");
                    }
                }
                finally { IxveNix.Win.Constants.LanroTec.C_ENV = env; }
                // No message box was raised by either print under C_ENV "spck".
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 결산서인쇄 (예결산.결산 의 인쇄)

        [Fact]
        public void SettlementPrintFromTheSettlementOpensEveryLayout()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                Data2112();
                Form form = main.OpenForm("예결산", "결산");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2112-05-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2112-05-31";
                Click(form, "btnRangeSearch_Click");
                Assert.Empty(closer.Messages);

                Dictionary<string, string> printed = null;
                using (new ModalCloser(d => printed = PrintEach(d, closer, catcher, Radios(d, "radioPrintType"))))
                    Click(form, "btnPrint_Click");
                Assert.True(printed != null, string.Join(";", closer.Messages));
                // 이 환경에서 보이는 여섯 양식 (7, 8 은 숨김): 검색한 기간의 결산 자료를 받은 보고서가 열린다
                Assert.Equal(new[] { "3resiop.frx", "3resio3.frx", "resio4new.frx", "3resio5.frx", "3resio1.frx", "resio3.frx" }, printed.Values.Select(v => v.Split('\n')[0]).ToArray());
                foreach (var p in printed)
                {
                    Assert.True(!p.Value.Contains("MESSAGES") && !p.Value.Contains("(no text"), p.Key + ": " + p.Value);
                    // 25000 is the larger May expense row.
                    Assert.True(p.Value.Contains("i12j2") || p.Value.Contains("25000"), p.Key + " lacks the searched data: " + p.Value);
                }
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 비품양식인쇄: 바로 인쇄, 다른 양식들

        [Fact]
        public void EquipmentFormsPrintEachLabelLayoutAndTheLedger()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                // The two item numbers are removed first, so the insert below does not clash on a
                // rerun.
                Exec("DELETE FROM MERCHT WHERE NO IN ('81221', '81222')");
                // Both item names start with the same text that the search box is given below.
                Exec("INSERT INTO MERCHT (NO, MCODE, MERCHNAME, MNAME, EACHNO, DELETE_FLAG, AMOUNT, PRICE, BUYDAY) VALUES (N'81221', N'M12J', N'팔일이비품 성찬기', N'성구', 81221, N'S', 3, 150000, N'2112-01-10'), (N'81222', N'M12J', N'팔일이비품 앰프', N'전자', 81222, N'S', 1, 900000, N'2112-02-20')");
                Form search = main.OpenForm("비품", "비품검색");
                ((Control)Get(search, "txtMERCHNAME")).Text = "팔일이비품";
                // The search filters by the name typed into txtMERCHNAME.
                Click(search, "btnSearch_Click");
                var list = (DataGridView)Get(search, "DvGroupInfo");
                // Exactly the two inserted items must match the name.
                Assert.Equal(2, list.RowCount);
                // The first visible cell is used because WinForms throws when CurrentCell is set
                // to a hidden cell.
                list.CurrentCell = list.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);

                // This screen is created from its assembly-qualified type name instead of through
                // the main window. Its Owner is set to the search screen before Show.
                Form form = (Form)Activator.CreateInstance(Type.GetType("BraneVex.Forms.인쇄.비품양식인쇄, BraneVex"));
                form.Owner = search;
                form.Show();
                // radioSEARCH makes this screen print the items found on the search screen. The
                // assertions below check that both items reach the report.
                Field<RadioButton>(form, "radioSEARCH").Checked = true;
                ((Control)Get(form, "txtCount")).Text = "1";
                ((Control)Get(form, "txtEmptyCount")).Text = "0";
                // PrintEach runs directly on this form, with no ModalCloser, since the form is
                // shown modelessly. The four label radios use the default btnPrint_Click.
                var printed = PrintEach(form, closer, catcher, new[] { "radioList1", "radioList2", "radioList3", "radioList4" });
                // The ledger radio is printed through btn_Preview_Click, and its entry is added
                // fifth, after the four label entries.
                printed["radioList11"] = PrintEach(form, closer, catcher, new[] { "radioList11" }, "btn_Preview_Click")["radioList11"];
                // 라벨 네 양식은 인쇄 단추로 (바로 프린터), 관리대장은 미리보기로: 검색한 두 비품이 보고서로 간다
                Assert.Equal(new[] { "merch_4x10.frx", "merch_3x7.frx", "merch_custom1.frx", "merch_custom2.frx", "merch_detail1.frx" }, printed.Values.Select(v => v.Split('\n')[0]).ToArray());
                foreach (var p in printed)
                {
                    Assert.True(!p.Value.Contains("MESSAGES") && !p.Value.Contains("(no text"), p.Key + ": " + p.Value);
                    // Each report must contain the shared name prefix of the two searched items.
                    Assert.True(p.Value.Contains("팔일이비품"), p.Key + " lacks the searched equipment: " + p.Value);
                }
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 권종구분수입기록인쇄: 기간 선택, 두 번째 양식

        [Fact]
        public void MoneyKindIncomePrintTakesThePickedDayAndPreviewsTheSecondLayout()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                // The server date comes as text with dashes. Removing them gives yyyyMMdd, and the
                // first four characters give the year.
                string today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string day = today.Replace("-", ""), year = today.Substring(0, 4);
                // Earlier rows for these codes are removed from all three tables, so the sums
                // below stay exact.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE CODE IN (812500, 812510) AND YEAR = " + year);
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE CODE = 812510");
                Exec("DELETE FROM IODETAIL_CASH WHERE CODE = 812510");
                // A parent code 812500 at depth 1 and a child 812510 at depth 2 are created, with
                // the child's SEC2 set to itself.
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " (CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, DEPTH) VALUES "
                    + "(812500, 1, " + year + ", 812500, 0, 0, 0, N'i12j2헌금', 1), (812510, 1, " + year + ", 812500, 812510, 0, 0, N'i12j2감사', 2)");
                // Two rows of 7000 and 4000 for 812510 on the current day give a total of 11000.
                Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " (YEAR, MONTH, IODATE1, CODE, IO, SEC1, SEC2, SEC3, SEC4, MONEY, PART) VALUES "
                    + "(" + year + ", " + day.Substring(0, 6) + ", " + day + ", 812510, 1, 812500, 812510, 0, 0, 7000, N'1부'), "
                    + "(" + year + ", " + day.Substring(0, 6) + ", " + day + ", 812510, 1, 812500, 812510, 0, 0, 4000, N'2부')");
                // Two breakdown rows of 5000 and 6000 also total 11000 for the same day and code.
                Exec("INSERT INTO IODETAIL_CASH (CODE, SEC1, SEC2, SEC3, SEC4, IOSECTIONS, WEEKS, WORSHIP, CASHGUBUN, CASHGUBUN1, IODATE1, MONEY) VALUES "
                    + "(812510, 812500, 812510, 0, 0, N'i12j2감사', 1, N'1부', N'현금', N'오천원권', " + day + ", 5000), "
                    + "(812510, 812500, 812510, 0, 0, N'i12j2감사', 1, N'2부', N'현금', N'천원권', " + day + ", 6000)");
                Form form = main.OpenForm("인쇄", "권종구분수입기록인쇄");

                // 기간 선택 창의 "오늘" 이 기간이 된다
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2112-01-02";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2112-01-03";
                // This opens the period picker window, which is then found among the open forms.
                Click(form, "btnDaySelect_Click");
                // Last throws if no visible picker is open, which fails the test right here.
                Form picker = Application.OpenForms.Cast().Last(f => f.GetType().FullName == "BraneVex.Forms.공통.기간선택" && f.Visible);
                // The picker's today button must write the server date into both ends of the
                // range, replacing the 2112 values.
                Click(picker, "btnToday_Click");
                Assert.Equal(today, Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                Assert.Equal(today, Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value);

                Click(form, "btnSearch_Click");
                // The grid's DataSource must be a DataTable for this cast to succeed.
                DataTable sections = (DataTable)Field<DataGridView>(form, "grd기간단위검색수입기록").DataSource;
                DataRow thanks = sections.Select("CODE = 812510")[0];
                // Both seeded tables for 812510 sum to 11000, which the 합계 column must show.
                Assert.Equal(11000m, Convert.ToDecimal(thanks["합계"]));

                // The preview button is used with rdoPrint_01, and the caught report must start
                // with TypeOfMoneyList.frx.
                var printed = PrintEach(form, closer, catcher, new[] { "rdoPrint_01" }, "btnPreview_Click");
                Assert.StartsWith("TypeOfMoneyList.frx", printed["rdoPrint_01"]);
                Assert.DoesNotContain("MESSAGES", printed["rdoPrint_01"]);
                Assert.Contains("i12j2감사", printed["rdoPrint_01"]);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 헌금자명단인쇄 (메뉴에서): 화면 출력의 나머지 종류

        [Fact]
        public void GiverListPrintOpensEveryScreenLayoutWithTheHandedTables()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                Form form = main.OpenForm("인쇄", "헌금자명단인쇄");
                // Columns added by name only are string columns, so every value here is text.
                var givers = new DataTable();
                foreach (string c in "IOPERS,IOPERSID,MONEY,IOSECTION,IOSECTIONS,CODE,IORD".Split(',')) givers.Columns.Add(c);
                givers.Rows.Add("i12j2명단가", "0", "30000", "i12j2감사", "i12j2감사", "812510", "1");
                givers.Rows.Add("i12j2명단나", "0", "20000", "i12j2감사", "i12j2감사", "812510", "1");
                // Clone copies the columns but not the rows, so sums holds only the single total
                // row.
                var sums = givers.Clone();
                sums.Rows.Add("", "0", "50000", "i12j2감사", "i12j2감사", "812510", "1");
                // Each value is cast to object, so all the anonymous items share one type.
                // GetField with no flags sets public instance fields, so each name must be public
                // on the form.
                foreach (var f in new[] { new { N = "_dataTable", V = (object)givers }, new { N = "_dataTableSum", V = (object)sums }, new { N = "_span", V = (object)"2112-08-01 ~ 2112-08-31" },
                    new { N = "_totalMoney", V = (object)"50,000" }, new { N = "_beforetrans", V = (object)"1,000" }, new { N = "_zan", V = (object)"2,000" },
                    new { N = "_afterTotali", V = (object)"3,000" }, new { N = "_afterTotalo", V = (object)"4,000" }, new { N = "_yearHeapi", V = (object)"5,000" } })
                    form.GetType().GetField(f.N).SetValue(form, f.V);
                // radioScreen sends output to a report window, which ReportCatcher then catches.
                Field<RadioButton>(form, "radioScreen").Checked = true;
                // The visible radios are used, minus 1, 2 and 5; radio 5 is exercised separately
                // below.
                string[] radios = Radios(form, "radioPrintType").Where(r => r != "radioPrintType1" && r != "radioPrintType2" && r != "radioPrintType5").ToArray();
                Dictionary<string, string> printed;
                var dialogs = new List<string>();
                // Any modal dialog that opens has its title recorded. Empty afterwards means that
                // printing to screen opened none.
                using (new ModalCloser(d => dialogs.Add(d.Text)))
                    printed = PrintEach(form, closer, catcher, radios);
                Assert.Empty(dialogs);
                // Every selected radio produced one entry.
                Assert.Equal(radios.Length, printed.Count);
                foreach (var p in printed)
                {
                    Assert.True(!p.Value.Contains("MESSAGES") && !p.Value.Contains("(no text") && !p.Value.StartsWith("(none)"), p.Key + ": " + p.Value);
                    Assert.True(p.Value.Contains("i12j2"), p.Key + " lacks the handed table: " + p.Value);
                }
                // 334 는 이 교회 환경 (C_ENV) 에서 숨겨진다
                Assert.Equal(new[] { "radioPrintType3=3span8.frx", "radioPrintType4=3spanmetc.frx", "radioPrintType6=3spansum.frx", "radioPrintType7=3span8etc.frx", "radioPrintType11=span3.frx",
                    "radioPrintType22=3span9_1.frx", "radioPrintType33=3span8_1.frx", "radioPrintType333=3span8_2.frx" }, printed.Select(p => p.Key + "=" + p.Value.Split('\n')[0]).ToArray());

                // 헌금별 ID 목록 (5): 화면 대신 저장 창에서 고른 글 파일에 헌금별로 이름 (ID 가 없으면) 을 줄마다 txtCount 개씩
                Field<RadioButton>(form, "radioPrintType5").Checked = true;
                // txtCount is set to 1, which the expected file content below reflects with one
                // name per line.
                Field<Control>(form, "txtCount").Text = "1";
                // A Guid in "N" format (32 hex digits) makes the temporary file name unique for
                // each run.
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i12j2-ids-" + Guid.NewGuid().ToString("N") + ".txt");
                // The modal callback hands the path to the save dialog that the print opens.
                using (new ModalCloser(d => ChooseFile(d, path)))
                    Click(form, "btnPrint_Click");
                // The file must hold the section line and then one line per giver, each followed
                // by three spaces.
                Assert.Equal(new[] { "i12j2감사", "i12j2명단가   ", "i12j2명단나   " }, System.IO.File.ReadAllLines(path));
                // The temporary file is deleted once it has been read.
                System.IO.File.Delete(path);
                Assert.Empty(closer.Messages);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 헌금자순위인쇄: 수입기록.헌금자순위 가 검색한 순위를 넘겨받는다

        [Fact]
        public void GiverRankPrintFromTheRankingScreenShowsTheSearchedGivers()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                // Earlier ranking rows with the marker name prefix for 2112 are removed.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = 2112 AND IOPERS LIKE N'i12j2순위%'");
                // 순위가 totals 15000 + 5000 = 20000 and 순위나 totals 30000.
                foreach (var v in new[] { "21120805,i12j2순위가,15000", "21120812,i12j2순위가,5000", "21120812,i12j2순위나,30000" })
                {
                    // Each item splits into date, name and amount.
                    string[] f = v.Split(',');
                    Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION, IOSECTIONS) VALUES (1, 2112, 211208, "
                        + f[0] + ", 812110, 812100, 812110, 0, 0, " + f[2] + ", N'" + f[1] + "', 0, N'i12j2수입', N'i12j2수입')");
                }
                Form form = main.OpenForm("수입기록", "헌금자순위");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2112-08-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2112-08-31";
                // radioPerson makes the search rank per person.
                Field<RadioButton>(form, "radioPerson").Checked = true;
                Click(form, "btnRangeSearch_Click");
                var grid = Field<DataGridView>(form, "cashListDataGridView");
                // Only the marker names are kept, since the grid can also list other givers in
                // that month.
                var names = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["IOPERS"].Value)).Where(n => n.StartsWith("i12j2순위")).ToArray();
                // 순위나 (30000) comes before 순위가 (20000), so the ranking is by total, largest first.
                Assert.Equal(new[] { "i12j2순위나", "i12j2순위가" }, names);
                // Messages from the search are cleared before printing.
                closer.Messages.Clear();

                Dictionary<string, string> printed = null;
                string span = null;
                // The callback reads the span the ranking screen handed to the print dialog. It
                // then checks radioScreen and prints only that radio.
                using (new ModalCloser(d => { span = (string)d.GetType().GetField("_span").GetValue(d); Field<RadioButton>(d, "radioScreen").Checked = true; printed = PrintEach(d, closer, catcher, new[] { "radioScreen" }); }))
                    Click(form, "btnPrint_Click");
                // The span is written with year, month and day words, not with dashes.
                Assert.Equal("2112년 08월 01일 ~ 2112년 08월 31일", span);
                Assert.StartsWith("3cmen.frx", printed["radioScreen"]);
                Assert.Contains("i12j2순위나", printed["radioScreen"]);
                // 30000 is 순위나's single row, and it must reach the report text.
                Assert.Contains("30000", printed["radioScreen"]);
                Assert.DoesNotContain("MESSAGES", printed["radioScreen"]);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 예산서인쇄: 예산안 (종류 2)

        [Fact]
        public void BudgetPrintSecondLayoutIsTheBudgetDraftWithTheBudgetTable()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                Form form = main.OpenForm("인쇄", "예산서인쇄");
                var budget = new DataTable();
                foreach (string c in "CODE,SECTION,MONEY".Split(',')) budget.Columns.Add(c);
                budget.Rows.Add("812110", "i12j2예산수입", "70000");
                // accounts gets a row that must not appear in the second layout.
                var accounts = budget.Clone();
                accounts.Rows.Add("812999", "i12j2계정", "1");
                form.GetType().GetField("_dataTable").SetValue(form, budget);
                form.GetType().GetField("_dataTable2").SetValue(form, accounts);
                // 2112m is a decimal, so _tyear must accept a decimal value for SetValue to
                // succeed.
                form.GetType().GetField("_tyear").SetValue(form, 2112m);
                // The form is shown modelessly, so PrintEach runs on it directly.
                var printed = PrintEach(form, closer, catcher, new[] { "radioPrintType2" });
                // Choosing layout 2 sets the title text that is checked here.
                Assert.Equal("예산안", Field<Control>(form, "txtTitle").Text);
                Assert.StartsWith("3qpreio2_1.frx", printed["radioPrintType2"]);
                Assert.Contains("i12j2예산수입", printed["radioPrintType2"]);
                // The row from _dataTable2 must stay out of this layout's text.
                Assert.DoesNotContain("i12j2계정", printed["radioPrintType2"]);
                Assert.DoesNotContain("MESSAGES", printed["radioPrintType2"]);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 팀별기간단위인쇄 (메뉴에서, 부별지출결산 이 넘기는 것과 같은 칸들): 종류 2, 22

        [Fact]
        public void TeamPeriodPrintOpensTheSecondLayoutsWithTheHandedTables()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            using (var catcher = new ReportCatcher())
            {
                Form form = main.OpenForm("인쇄", "팀별기간단위인쇄");
                var table = new DataTable();
                // The columns match what the screen reads; all of them hold text.
                foreach (string c in "CODE,SECTION,SECTION1,IOSECTION,IOSECTIONS,MONEY,BEFORE,AFTER,HEAP,IODATE1,ETC,IO".Split(',')) table.Columns.Add(c);
                table.Rows.Add("812110", "i12j2팀수입", "i12j2팀수입", "i12j2팀수입", "i12j2팀수입", "90000", "0", "90000", "90000", "21120506", "i12j2팀-1", "1");
                var outs = table.Clone();
                outs.Rows.Add("812210", "i12j2팀지출", "i12j2팀지출", "i12j2팀지출", "i12j2팀지출", "25000", "0", "25000", "25000", "21120513", "i12j2팀-3", "2");
                // One table instance fills five fields, and outs fills three more below.
                foreach (string n in new[] { "_dataTable1", "_dataTable3", "_dataTable5", "_dataTable7", "_dataTable15" }) form.GetType().GetField(n).SetValue(form, table);
                foreach (string n in new[] { "_dataTable2", "_dataTable4", "_dataTable6" }) form.GetType().GetField(n).SetValue(form, outs);
                // Every total field is given the same "1,000" text.
                foreach (string n in new[] { "_beforeTotal1", "_beforeTotal2", "_afterTotal1", "_afterTotal2", "_heapTotal1", "_heapTotal2", "_beforetrans", "_zan", "_afterTotali", "_afterTotalo", "_totalMoney" })
                    form.GetType().GetField(n).SetValue(form, "1,000");
                form.GetType().GetField("_span").SetValue(form, "2112-05-01 ~ 2112-05-31");
                // The range bounds are yyyyMMdd, the same form as the IODATE1 values in the
                // tables.
                form.GetType().GetField("_fromDate").SetValue(form, "21120501");
                form.GetType().GetField("_toDate").SetValue(form, "21120531");
                // 종류 3 이상은 창 밖 (dimodeGroupBox3, x = 559 > 창 너비 425) 에 있어 고를 수 없다: 고를 수 있는 2, 22
                var printed = PrintEach(form, closer, catcher, new[] { "radioPrintType2", "radioPrintType22" });
                // Layout 2 must open span1x_team.frx, and layout 22 must open span1x_sec_team.frx.
                Assert.StartsWith("span1x_team.frx", printed["radioPrintType2"]);
                Assert.StartsWith("span1x_sec_team.frx", printed["radioPrintType22"]);
                foreach (var p in printed)
                {
                    Assert.True(!p.Value.Contains("MESSAGES") && !p.Value.Contains("(no text"), p.Key + ": " + p.Value);
                    // Each report must contain the marker text from the handed tables.
                    Assert.True(p.Value.Contains("i12j2팀"), p.Key + " lacks the handed table: " + p.Value);
                }
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 인쇄 화면의 닫기

        [Theory]
        [InlineData("인쇄", "현금출납장인쇄")]
        [InlineData("부서별재정인쇄", "현금출납장인쇄")]
        [InlineData("인쇄", "개인단위인쇄")]
        [InlineData("인쇄", "결산서인쇄")]
        [InlineData("인쇄", "기간단위인쇄")]
        [InlineData("인쇄", "분개장인쇄")]
        [InlineData("인쇄", "비품양식인쇄")]
        [InlineData("인쇄", "예산서인쇄")]
        [InlineData("인쇄", "특별재정현금출납장인쇄")]
        [InlineData("인쇄", "팀별기간단위인쇄")]
        [InlineData("인쇄", "헌금자명단인쇄")]
        [InlineData("인쇄", "헌금자순위인쇄")]
        public void PrintScreenClosesByItsCloseButton(string nameSpace, string formName)
        {
            // The theory runs once per listed screen, with its namespace folder and form name.
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm(nameSpace, formName);
                // The opened form's full type name must be built from both arguments, which
                // confirms the right screen opened.
                Assert.Equal("BraneVex.Forms." + nameSpace + "." + formName, form.GetType().FullName);
                // Pumping lets the screen finish loading before its close button is pressed.
                Application.DoEvents();
                Click(form, "btnClose_Click");
                // Closing a modeless form disposes it, and a handler that only hides the form also
                // passes.
                Assert.True(form.IsDisposed || !form.Visible);
                // No message box may appear while the screen closes.
                Assert.Empty(closer.Messages);
            }
        }
    }
}
