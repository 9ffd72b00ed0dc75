/*
 * Exercises the shared screens opened from the common menu group through the real forms, usually
 * with a main MDI window loaded first. Tests seed their own rows with year 2097, codes in the
 * 5097xx/97xx ranges and names starting with 'i7', deleting any earlier copies first so reruns
 * start clean. Private handlers and controls are reached through TestDatabase.Get and
 * TestDatabase.Call, so renaming a control or handler breaks these tests. Each test runs inside a
 * DialogCloser, and its Messages list is compared with the exact message texts the screens are
 * expected to show. Printing tests point FASTREPORT_STANDIN_DIR at a fresh temporary folder and
 * read back the one file written there.
 */
using System.Collections;
using System.Text;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Tests
{
    /// <summary>
    /// 공통 창들: 기간/부서/코드 선택, 레포트 출력, 안내 창, 비밀번호 변경과 찾기, 재정 업데이트,
    /// IxveNix.Win.CommonBoxs (동명이인선택, 주소찾기). 자료는 연도 2097, 코드 5097xx / 97xx, 이름 'i7 ...' 을 쓴다.
    /// </summary>
    public class CommonWindowTests
    {
        /// <summary>
        /// Loads the main window and returns the form that Show opens for the given name under the
        /// common menu group. The main window is handed back through the out parameter so each test
        /// can close it when done.
        /// </summary>
        static Form Open(out MDIForm main, string form)
        {
            main = LoadMain();
            return Show(main, "공통", form);
        }

        /// <summary>
        /// Formats a date as yyyy-MM-dd, the text form the period selectors send, so expected and
        /// sent ranges can be compared as strings.
        /// </summary>
        static string Day(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        /// <summary>
        /// 지출(IO 2)과 수입(IO 1) 코드: 부모 하나와 세부항목 둘씩, 2097년
        /// </summary>
        static void InsertCodes()
        {
            // Clearing the whole 2097 year first keeps reruns from adding duplicates, which would
            // change every row count below.
            DataAccess.Execute("DELETE FROM INOUT1 WHERE [YEAR] = 2097");
            // Parents have DEPTH 1 and HASCHILD 1, and their children have DEPTH 2 and HASCHILD 0.
            // SEC1 holds the parent code and SEC2 the child's own code. That gives three expense
            // rows (IO 2) and two income rows (IO 1), five in total, which is the count the
            // combined grid is checked against.
            string ins = "INSERT INTO INOUT1 (CODE, IO, [YEAR], SECTION, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION1, SECTION2, SECTION3, SECTION4) VALUES ";
            DataAccess.Execute(ins + "(509700, 2, 2097, 'i7 선교비', 1, 1, 509700, 0, 0, 0, 'i7 선교비', '', '', '')");
            DataAccess.Execute(ins + "(509701, 2, 2097, 'i7 국내선교', 2, 0, 509700, 509701, 0, 0, 'i7 선교비', 'i7 국내선교', '', '')");
            DataAccess.Execute(ins + "(509702, 2, 2097, 'i7 해외선교', 2, 0, 509700, 509702, 0, 0, 'i7 선교비', 'i7 해외선교', '', '')");
            DataAccess.Execute(ins + "(9700, 1, 2097, 'i7 헌금', 1, 1, 9700, 0, 0, 0, 'i7 헌금', '', '', '')");
            DataAccess.Execute(ins + "(9701, 1, 2097, 'i7 주일헌금', 2, 0, 9700, 9701, 0, 0, 'i7 헌금', 'i7 주일헌금', '', '')");
        }

        /// <summary>
        /// Each screen must come up from the menu still undisposed, with no message shown while it
        /// opens.
        /// </summary>
        [Theory]
        [InlineData("새레포트출력")]
        [InlineData("Win7서비스종료")]
        [InlineData("유튜브1")]
        [InlineData("유튜브2")]
        [InlineData("유튜브3")]
        [InlineData("유튜브4")]
        [InlineData("유튜브항목설정")]
        [InlineData("유트브동영상안내")]
        [InlineData("기간선택")]
        [InlineData("구기간선택")]
        [InlineData("부서선택")]
        [InlineData("참조재정코드")]
        [InlineData("비품레포트출력")]
        [InlineData("비밀번호변경안내")]
        public void ScreenOpensFromTheMenu(string form)
        {
            using (var closer = new DialogCloser())
            {
                MDIForm main; Form f = Open(out main, form);
                Assert.NotNull(f);
                Assert.False(f.IsDisposed);
                // The joined texts become the failure message, so a failing case shows what the
                // screen reported.
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                main.Close();
            }
        }

        [Fact]
        public void PeriodSelectorSendsTheChosenPeriodAndStaysOpenWhileContinuing()
        {
            using (var closer = new DialogCloser())
            {
                // Continue-search is turned on first so the selector keeps open after each send,
                // letting several buttons be pressed in a row.
                MDIForm main; var f = (Forms.공통.기간선택)Open(out main, "기간선택");
                var sent = new List<string>();
                f.FormSendEvent += (d1, d2) => sent.Add(d1 + "~" + d2);
                var cont = (CheckBox)TestDatabase.Get(f, "chkSearchContinue");
                cont.Checked = true;

                // Month steps produce whole months measured from the first of the current month.
                // If today is the 15th, the first next-month press gives first.AddMonths(1)
                // through first.AddMonths(2).AddDays(-1), which is the 1st through the last day of
                // next month.
                DateTime today = DateTime.Today;
                DateTime first = new DateTime(today.Year, today.Month, 1);
                // Presses in order: today, next month twice, previous month once, next day twice.
                // The expected list shows the day buttons step from today (today+1, then today+2),
                // unaffected by the month presses before them.
                TestDatabase.Call(f, "btnToday_Click", f, EventArgs.Empty);
                TestDatabase.Call(f, "btnNextMonthNew_Click", f, EventArgs.Empty);
                TestDatabase.Call(f, "btnNextMonthNew_Click", f, EventArgs.Empty);
                TestDatabase.Call(f, "btnPrevMonthNew_Click", f, EventArgs.Empty);
                TestDatabase.Call(f, "btnNextDayNew_Click", f, EventArgs.Empty);
                TestDatabase.Call(f, "btnNextDayNew_Click", f, EventArgs.Empty);
                Assert.Equal(new[] {
                    Day(today) + "~" + Day(today),
                    Day(first.AddMonths(1)) + "~" + Day(first.AddMonths(2).AddDays(-1)),
                    Day(first.AddMonths(2)) + "~" + Day(first.AddMonths(3).AddDays(-1)),
                    Day(first.AddMonths(1)) + "~" + Day(first.AddMonths(2).AddDays(-1)),
                    Day(today.AddDays(1)) + "~" + Day(today.AddDays(1)),
                    Day(today.AddDays(2)) + "~" + Day(today.AddDays(2)) }, sent.ToArray());
                Assert.False(f.IsDisposed);

                // 계속검색을 끄면 보낸 뒤 닫히고, 닫을 때 설정이 레지스트리에 남는다
                cont.Checked = false;
                TestDatabase.Call(f, "btnPreDay_Click", f, EventArgs.Empty);
                Assert.Equal(Day(today.AddDays(-1)) + "~" + Day(today.AddDays(-1)), sent.Last());
                // Lets the pending close run before the disposed check.
                Application.DoEvents();
                Assert.True(f.IsDisposed);
                // The saved CONTINUE value is the one from the moment of closing, after the box
                // was unchecked.
                Assert.Equal("FALSE", DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE"));
                Assert.Empty(closer.Messages);
                main.Close();
            }
        }

        [Fact]
        public void PeriodSelectorWeekFollowsTheChosenFirstDayAndWithoutACallerShowsTheError()
        {
            using (var closer = new DialogCloser())
            {
                // The older selector is tried with continue-search on, so a failed send leaves it
                // open.
                MDIForm main; var f = (Forms.공통.구기간선택)Open(out main, "구기간선택");
                ((CheckBox)TestDatabase.Get(f, "chkSearchContinue")).Checked = true;
                var sunMon = (ComboBox)TestDatabase.Get(f, "cboSunMon");

                // 호출한 화면이 없으면 (FormSendEvent 구독 없음) 오류가 표시되고 창은 열린 채로 있다
                TestDatabase.Call(f, "btnToday_Click", f, EventArgs.Empty);
                Assert.Single(closer.Messages);
                Assert.False(f.IsDisposed);

                var sent = new List<string[]>();
                f.FormSendEvent += (d1, d2) => sent.Add(new[] { d1, d2 });
                // The combo text picks the first day of the week. The Sunday week runs from a
                // Sunday to six days later. The Monday week starts one day after that Sunday and
                // ends seven days after it.
                sunMon.Text = "주일";
                TestDatabase.Call(f, "btnWeek_Click", f, EventArgs.Empty);
                sunMon.Text = "월요일";
                TestDatabase.Call(f, "btnWeek_Click", f, EventArgs.Empty);
                Assert.Equal(2, sent.Count);
                DateTime sunday = DateTime.Parse(sent[0][0]);
                Assert.Equal(DayOfWeek.Sunday, sunday.DayOfWeek);
                Assert.Equal(Day(sunday.AddDays(6)), sent[0][1]);
                Assert.Equal(Day(sunday.AddDays(1)), sent[1][0]);
                Assert.Equal(Day(sunday.AddDays(7)), sent[1][1]);
                // The week sent must contain today, so the Sunday found is the one at or before
                // today.
                Assert.True(sunday <= DateTime.Today && DateTime.Today < sunday.AddDays(7));
                // Still a single message, so neither week press added one.
                Assert.Single(closer.Messages);
                main.Close();
            }
        }

        [Fact]
        public void DepartmentPickerListsDetailExpenseCodesAndReturnsTheChosenOne()
        {
            using (var closer = new DialogCloser())
            {
                MDIForm main; var f = (Forms.공통.부서선택)Open(out main, "부서선택");
                // The codes are inserted after Open, which sets up the database the inserts use.
                InsertCodes();
                f.DrawOutCode("2097");
                var grid = (DimodeDataGridView)TestDatabase.Get(f, "dvOut");
                // Only the two detail expense codes are listed. The parent 509700 and the income
                // codes are left out, in code order.
                Assert.Equal(new[] { "509701", "509702" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CODE"].Value.ToString()).ToArray());

                grid.CurrentCell = grid.Rows[1].Cells[1];
                // A double-click on the second row picks 509702. GetReturnData gives that row with
                // CODE as a number. SECTION is checked only by its ending, since it may carry more
                // than the item name.
                TestDatabase.Call(f, "dvOut_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 1));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                DataTable picked = f.GetReturnData();
                Assert.Equal(509702, picked.Rows[0]["CODE"]);
                Assert.EndsWith("i7 해외선교", picked.Rows[0]["SECTION"].ToString());

                // 다른 연도에는 코드가 없다
                var g = new Forms.공통.부서선택();
                g.DrawOutCode("2296");
                Assert.Equal(0, ((DimodeDataGridView)TestDatabase.Get(g, "dvOut")).Rows.Count);
                Assert.Empty(closer.Messages);
                g.Dispose();
                main.Close();
            }
        }

        [Fact]
        public void CodePickerReturnsDetailCodesOnlyAndRejectsParentsAndBadYears()
        {
            using (var closer = new DialogCloser())
            {
                // No main window is loaded here, so the database is connected directly before
                // inserting.
                TestDatabase.Connect();
                InsertCodes();
                using (var f = new Forms.공통.참조재정코드())
                {
                    f.DrawInOutCode("2097");
                    var dvIn = (DimodeDataGridView)TestDatabase.Get(f, "dvIn");
                    var dvOut = (DimodeDataGridView)TestDatabase.Get(f, "dvOut");
                    var dvInout = (DimodeDataGridView)TestDatabase.Get(f, "dvInout");
                    // Unlike the department picker, this picker lists parents too, in code order.
                    // The combined grid holds all five rows.
                    Assert.Equal(new[] { "9700", "9701" }, dvIn.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CODE"].Value.ToString()).ToArray());
                    Assert.Equal(new[] { "509700", "509701", "509702" }, dvOut.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CODE"].Value.ToString()).ToArray());
                    Assert.Equal(5, dvInout.Rows.Count);

                    // 부모 항목은 고를 수 없다
                    dvOut.CurrentCell = dvOut.Rows[0].Cells[1];
                    TestDatabase.Call(f, "dvOut_CellDoubleClick", dvOut, new DataGridViewCellEventArgs(1, 0));
                    Assert.Null(f.GetReturnData());
                    Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());

                    dvIn.CurrentCell = dvIn.Rows[1].Cells[1];
                    TestDatabase.Call(f, "dvIn_CellDoubleClick", dvIn, new DataGridViewCellEventArgs(1, 1));
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    Assert.Equal(9701, f.GetReturnData().Rows[0]["CODE"]);
                    Assert.EndsWith("i7 주일헌금", f.GetReturnData().Rows[0]["SECTION"].ToString());
                }

                // 지출만: 탭 하나, _allClick 이면 부모도 고를 수 있다
                using (var f = new Forms.공통.참조재정코드())
                {
                    // With expense codes only, a single tab remains.
                    f.DrawOutCode("2097");
                    Assert.Equal(1, ((TabControl)TestDatabase.Get(f, "tabInout")).TabPages.Count);
                    // Setting _allClick before the double-click lets the parent row 509700 be
                    // returned.
                    f._allClick = true;
                    var dvOut = (DimodeDataGridView)TestDatabase.Get(f, "dvOut");
                    dvOut.CurrentCell = dvOut.Rows[0].Cells[1];
                    TestDatabase.Call(f, "dvOut_CellDoubleClick", dvOut, new DataGridViewCellEventArgs(1, 0));
                    Assert.Equal(509700, f.GetReturnData().Rows[0]["CODE"]);
                }

                // 숫자가 아닌 연도는 오류로 표시되고 목록은 비어 있다
                closer.Messages.Clear();
                using (var f = new Forms.공통.참조재정코드())
                {
                    f.DrawOutCode("20a7");
                    Assert.Equal(0, ((DimodeDataGridView)TestDatabase.Get(f, "dvOut")).Rows.Count);
                    Assert.Single(closer.Messages);
                }
            }
        }

        /// <summary>
        /// Creates a uniquely named temporary folder (a Guid in "N" format, with no hyphens) and
        /// sets the environment variable to it. Each printing test therefore reads its own output,
        /// and Single() finds exactly one file.
        /// </summary>
        static string StandInDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "i7-fastreport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("FASTREPORT_STANDIN_DIR", dir);
            return dir;
        }

        [Fact]
        public void ReportViewerRefreshesTheLayoutFromTheDatabaseAndPrintsTheData()
        {
            using (var closer = new DialogCloser())
            {
                TestDatabase.Connect();
                // LoadSettings runs before Constants.CASHREPORTSTORAGE is used, and the storage
                // folder is created in case it is missing.
                MDIForm.LoadSettings();
                string dir = StandInDir();
                Directory.CreateDirectory(Constants.CASHREPORTSTORAGE);
                string layout = Constants.CASHREPORTSTORAGE + "3banklist2.frx";
                // The local layout file is deleted and the database copy replaced. The file found
                // afterwards can then only have been written from the RIMAGE row.
                File.Delete(layout);
                DataAccess.Execute("DELETE FROM RIMAGE WHERE RFILENAME = '3banklist2.frx'");
                var p = new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@IMG", SqlDbType.Image) { Value = Encoding.UTF8.GetBytes("<i7 layout/>") } };
                // The layout is stored as UTF-8 bytes in an Image parameter, together with the
                // SDATE and STIME the viewer reads.
                DataAccess.Execute("INSERT INTO RIMAGE (GUBUN, RNAME, RFILENAME, RIMAGE, SDATE, STIME) VALUES ('재정', '3banklist2.frx', '3banklist2.frx', @IMG, '2097-01-01', '10:00:00')", p, "i7", "i7", "-1", "");

                var table = new DataTable();
                table.Columns.Add("IODATE"); table.Columns.Add("SECTION"); table.Columns.Add("MONEY", typeof(decimal));
                table.Rows.Add("2097-03-01", "i7 주일헌금", 150000m);
                table.Rows.Add("2097-03-08", "i7 감사헌금", 70000m);
                using (var f = new Forms.공통.새레포트출력())
                {
                    f._reportName = "3banklist2.frx";
                    f._title = "i7 은행거래내역";
                    f._dataTable = table;
                    // With _printMode set, showing the form prints at once. DoEvents lets that
                    // happen before the form is disposed.
                    f._printMode = true;
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("i7 은행거래내역", f.Text);
                }

                Assert.Equal("<i7 layout/>", File.ReadAllText(layout));
                // The printed file names its parameters as "NAME = value" and reports row counts
                // as "(n rows)". Two rows were given here.
                string printed = File.ReadAllText(Directory.GetFiles(dir).Single());
                Assert.Contains("TITLE = i7 은행거래내역", printed);
                Assert.Contains("(2 rows)", printed);
                Assert.Contains("i7 감사헌금", printed);
                Assert.Empty(closer.Messages);

                // 저장된 시각이 형식에 맞지 않으면 오류를 보이고 가진 파일로 출력한다
                DataAccess.Execute("UPDATE RIMAGE SET STIME = '10시' WHERE RFILENAME = '3banklist2.frx'");
                using (var f = new Forms.공통.새레포트출력())
                {
                    f._reportName = "3banklist2.frx";
                    f._title = "i7 은행거래내역";
                    f._dataTable = table;
                    f.Show();
                    Application.DoEvents();
                }
                Assert.Single(closer.Messages);
                Assert.Equal("<i7 layout/>", File.ReadAllText(layout));
            }
        }

        [Fact]
        public void EquipmentReportPrintsItemsStatesAndRepairs()
        {
            using (var closer = new DialogCloser())
            {
                TestDatabase.Connect();
                string dir = StandInDir();
                var items = new DataTable(); items.Columns.Add("MNAME"); items.Rows.Add("i7 프로젝터"); items.Rows.Add("i7 앰프");
                var states = new DataTable(); states.Columns.Add("STATE"); states.Rows.Add("i7 사용중");
                var repairs = new DataTable(); repairs.Columns.Add("REPAIR"); repairs.Rows.Add("i7 램프교체");
                using (var f = new Forms.공통.비품레포트출력())
                {
                    f._reportName = "merchtchong.frx";
                    f._title = "i7 비품총괄표";
                    f._printDate = "2097-05-05";
                    // Items, states and repairs go in as three separate tables. The printed output
                    // lists the items under SAMPLE_MERCHT_DETAIL with their two rows, and the
                    // repair text appears as well.
                    f._dataTable = items; f._statehDataTable = states; f._repairDataTable = repairs;
                    f._printMode = true;
                    f.Show();
                    Application.DoEvents();
                }
                string printed = File.ReadAllText(Directory.GetFiles(dir).Single());
                Assert.Contains("TITLE = i7 비품총괄표", printed);
                Assert.Contains("TPRINTDATE = 2097-05-05", printed);
                Assert.Contains("Data: SAMPLE_MERCHT_DETAIL (2 rows)", printed);
                Assert.Contains("i7 램프교체", printed);
                Assert.Empty(closer.Messages);
            }
        }

        [Fact]
        public void NoticesRememberTheDayTheyWereHidden()
        {
            TestDatabase.Connect();
            // Both keys are blanked first, so the date found afterwards can only have come from
            // the clicks below.
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "Win7", "15days", "");
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "KT", "3days", "");
            using (var w = new Forms.공통.Win7서비스종료())
            {
                w.Show();
                // Clicking the label hides the notice and stores today in yyyy-MM-dd form under
                // the Win7 key.
                TestDatabase.Call(w, "dimodeLabel1_Click", w, EventArgs.Empty);
                Assert.False(w.Visible);
            }
            Assert.Equal(Day(DateTime.Now), DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "Win7", "15days"));

            // 공지 그림은 주소(url)에서 읽어 창을 그림 크기에 맞춘다
            string png = Path.Combine(Path.GetTempPath(), "i7-notice.png");
            using (var bmp = new System.Drawing.Bitmap(300, 200)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            using (var n = new Forms.공통.Notice())
            {
                n.url = new Uri(png).AbsoluteUri;
                n.Show();
                Application.DoEvents();
                var pic = (PictureBox)TestDatabase.Get(n, "pictureBox1");
                Assert.Equal(new System.Drawing.Size(300, 200), pic.Size);
                Assert.NotNull(pic.BackgroundImage);
                // Hiding this notice writes today under the KT key.
                TestDatabase.Call(n, "label1_Click", n, EventArgs.Empty);
                Assert.False(n.Visible);
            }
            Assert.Equal(Day(DateTime.Now), DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "KT", "3days"));
        }

        /// <summary>
        /// Recreates a login row whose WDENC is the SQL Server SHA1 hash of the password cast to
        /// varchar(512). WD is left empty, and pid ties the user to a person row.
        /// </summary>
        static void AddUser(string id, string password, int pid)
        {
            DataAccess.Execute("DELETE FROM WD WHERE UserID = '" + id + "'");
            DataAccess.Execute("INSERT INTO WD (UserID, [USER], UserName, UserPID, WD, WDENC, CSH, IS_CASHADMIN) VALUES ('" + id + "', '" + id + "', 'i7 사용자', " + pid
                + ", '', HASHBYTES('SHA1', CAST('" + password + "' as varchar(512))), '*', 0)");
        }

        /// <summary>
        /// True only when exactly one row for the id has a hash equal to that of the given
        /// password, using the same cast as AddUser.
        /// </summary>
        static bool PasswordIs(string id, string password)
        {
            return Query("SELECT UserID FROM WD WHERE UserID = '" + id + "' AND WDENC = HASHBYTES('SHA1', CAST('" + password + "' as varchar(512)))").Rows.Count == 1;
        }

        [Fact]
        public void PasswordIsChangedFromTheAdviceOnlyWithTheCurrentOneAndAMatchingRepeat()
        {
            using (var closer = new DialogCloser())
            {
                TestDatabase.Connect();
                AddUser("i7user", "i7-old!1", 0);
                // Constants.Login.USERID is shared static state, so the real value is saved here
                // and restored in finally even when an assertion fails.
                string saved = Constants.Login.USERID;
                Constants.Login.USERID = "i7user";
                try
                {
                    using (var f = new Forms.사용자.사용자암호변경())
                    {
                        f.Show();
                        var current = (DimodeTextBox)TestDatabase.Get(f, "txtCurrent");
                        var next = (DimodeTextBox)TestDatabase.Get(f, "txtNew");
                        var repeat = (DimodeTextBox)TestDatabase.Get(f, "txtConfirm");

                        // Three failing tries: a wrong current password, then a confirmation that
                        // differs, then an empty new password. The stored hash must still match
                        // the old password after all three.
                        current.Text = "i7-bad"; next.Text = "i7-new!2"; repeat.Text = "i7-new!2";
                        TestDatabase.Call(f, "btnOK_Click", f, EventArgs.Empty);
                        current.Text = "i7-old!1"; next.Text = "i7-new!2"; repeat.Text = "i7-new!3";
                        TestDatabase.Call(f, "btnOK_Click", f, EventArgs.Empty);
                        next.Text = ""; repeat.Text = "";
                        TestDatabase.Call(f, "btnOK_Click", f, EventArgs.Empty);
                        Assert.True(PasswordIs("i7user", "i7-old!1"));

                        // Only with the correct current password and a matching new pair does the
                        // form return OK and store the new hash.
                        next.Text = "i7-new!2"; repeat.Text = "i7-new!2";
                        TestDatabase.Call(f, "btnOK_Click", f, EventArgs.Empty);
                        Assert.Equal(DialogResult.OK, f.DialogResult);
                    }
                    Assert.True(PasswordIs("i7user", "i7-new!2"));
                    // Each try shows exactly one message, in this order.
                    Assert.Equal(new[] { "현재 비밀번호가 틀립니다.", "새 비밀번호와 비밀번호 확인이 다릅니다.", "새 비밀번호를 입력하십시오.", "비밀번호가 변경되었습니다." },
                        closer.Messages.ToArray());
                }
                finally
                {
                    Constants.Login.USERID = saved;
                }
            }
        }

        [Fact]
        public void ForgottenPasswordIsResetAfterTheUsersHandphoneMatches()
        {
            using (var closer = new DialogCloser())
            {
                TestDatabase.Connect();
                // The person row holds the handphone number, and AddUser links the login to it
                // through UserPID 97001.
                DataAccess.Execute("DELETE FROM P WHERE id = 97001");
                DataAccess.Execute("INSERT INTO P (id, NAME, HANDPHONE) VALUES (97001, 'i7 김찾기', '010-9700-0001')");
                AddUser("i7find", "i7-lost", 97001);
                using (var f = new Forms.공통.인증번호())
                {
                    f.Show();
                    var id = (DimodeTextBox)TestDatabase.Get(f, "txtID");
                    var phone = (DimodeTextBox)TestDatabase.Get(f, "txtPhone");
                    var next = (DimodeTextBox)TestDatabase.Get(f, "txtNew");
                    var repeat = (DimodeTextBox)TestDatabase.Get(f, "txtConfirm");

                    // A wrong number gives a mismatch message and keeps the new-password boxes
                    // disabled.
                    id.Text = "i7find"; phone.Text = "010-9700-0002";
                    TestDatabase.Call(f, "btnCheck_Click", f, EventArgs.Empty);
                    Assert.False(next.Enabled);
                    // Changing before a successful check only asks for the check first.
                    TestDatabase.Call(f, "btnChange_Click", f, EventArgs.Empty);
                    // The same number without hyphens matches the stored hyphenated one, so the
                    // comparison does not depend on the hyphens.
                    phone.Text = "01097000001";
                    TestDatabase.Call(f, "btnCheck_Click", f, EventArgs.Empty);
                    Assert.True(next.Enabled);
                    next.Text = "i7-found"; repeat.Text = "i7-found";
                    TestDatabase.Call(f, "btnChange_Click", f, EventArgs.Empty);
                }
                Assert.True(PasswordIs("i7find", "i7-found"));
                Assert.Equal(new[] { "사용자 ID 와 핸드폰 번호가 맞지 않습니다.", "사용자 ID 와 핸드폰 번호를 먼저 확인하십시오.",
                    "확인되었습니다. 새 비밀번호를 입력하십시오.", "비밀번호가 변경되었습니다." }, closer.Messages.ToArray());
            }
        }

        [Fact]
        public void FinanceUpdateRunsTheServerScriptCopiesTheRowsAndTellsTheUser()
        {
            using (var closer = new DialogCloser())
            {
                // The main window is needed for DbNameOrg and for its update toolbar button. The
                // opened form itself is not used.
                MDIForm main; Open(out main, "기간선택");
                DataAccess.Execute("DELETE FROM RIMAGE WHERE GUBUN IN ('스크립트', 'i7') OR RNAME = 'read.xml'");
                // Each dv entry carries a day (yyyyMMdd), a summary and SQL content. Running an
                // entry's content inserts a marker row with GUBUN 'i7'.
                string script = "<updateScript>"
                    + "<dv><day>20970101</day><summary>i7 old</summary><content>INSERT INTO RIMAGE (GUBUN, RNAME) VALUES ('i7', 'i7 old')</content></dv>"
                    + "<dv><day>20970110</day><summary>i7 new</summary><content>INSERT INTO RIMAGE (GUBUN, RNAME) VALUES ('i7', 'i7 new')</content></dv>"
                    + "</updateScript>";
                var p = new System.Data.SqlClient.SqlParameter[] {
                    new System.Data.SqlClient.SqlParameter("@S", SqlDbType.Image) { Value = Encoding.UTF8.GetBytes(script) },
                    new System.Data.SqlClient.SqlParameter("@X", SqlDbType.Image) { Value = Encoding.UTF8.GetBytes("<read/>") } };
                // The script row and a read.xml row are stored with the same SDATE and STIME, and
                // that SDATE is the install day the update measures from.
                DataAccess.Execute("INSERT INTO RIMAGE (GUBUN, RNAME, RFILENAME, RIMAGE, SDATE, STIME) VALUES ('스크립트', 'i7script', 'i7script', @S, '2097-01-09', '09:00:00');"
                    + " INSERT INTO RIMAGE (GUBUN, RNAME, RFILENAME, RIMAGE, SDATE, STIME) VALUES ('재정', 'read.xml', 'read.xml', @X, '2097-01-09', '09:00:00')", p, "i7", "i7", "-1", "");

                // The service is a shared instance and needs the main window and database set
                // before Update is called.
                var service = Forms.공통.LKDUpdateService.Instance;
                service.SetMDIForm(main);
                service.SetDB(main.DbNameOrg);
                TestDatabase.Call(service, "Update");

                // 마지막 설치일(2097-01-09)의 일주일 전 이후의 스크립트만 돈다
                Assert.Equal(new[] { "i7 new" }, Query("SELECT RNAME FROM RIMAGE WHERE GUBUN = 'i7'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                // The script row itself is still there, exactly once.
                Assert.Equal(1, Query("SELECT U FROM RIMAGE WHERE RNAME = 'i7script'").Rows.Count);
                Assert.Equal("재정프로그램업데이트(완료)", main.toolStripButtonCashUpdate.Text);
                // The newest history entry of this kind records the script name with its SDATE and
                // STIME.
                Assert.Contains("i7script 2097-01-09 09:00:00", Query("SELECT CONTENT FROM WRITEHISTORY_CASH WHERE GUBUN = 'LKD재정업데이트' ORDER BY U DESC").Rows[0][0].ToString());
                Assert.Equal(new[] { "재정프로그램 업데이트가 완료되었습니다." + Environment.NewLine + "종료 후 다시실행해주세요." }, closer.Messages.ToArray());
                // The service is no longer running once Update has returned.
                Assert.False(service.IsRunning);
                main.Close();
            }
        }

        [Fact]
        public void NamesakePickerAndAddressFinderReturnTheChosenRow()
        {
            using (var closer = new DialogCloser())
            {
                TestDatabase.Connect();
                MDIForm.LoadSettings();
                DataAccess.Execute("DELETE FROM P WHERE id BETWEEN 97010 AND 97019");
                // Two persons share a name, each in a different household. 97011 has HID 97010,
                // while 97012 heads its own.
                DataAccess.Execute("INSERT INTO P (id, NAME, HANDPHONE, HID, CORE) VALUES (97010, 'i7 박유일', '010-1', 97010, 'i7 박유일')");
                DataAccess.Execute("INSERT INTO P (id, NAME, HANDPHONE, HID, CORE) VALUES (97011, 'i7 이같은', '010-2', 97010, 'i7 박유일')");
                DataAccess.Execute("INSERT INTO P (id, NAME, HANDPHONE, HID, CORE) VALUES (97012, 'i7 이같은', '010-3', 97012, 'i7 이같은')");

                var box = new IxveNix.Win.CommonBoxs.동명이인선택();
                // A name with a single match is resolved without a dialog and gives that person's
                // id as the Key. An unknown name gives a null Key.
                DictionaryEntry one = box.FindPIDFromName("i7 박유일");
                Assert.Equal("97010", one.Key);
                Assert.Null(new IxveNix.Win.CommonBoxs.동명이인선택().FindPIDFromName("i7 없는이").Key);
                Assert.Equal("i7 이같은", new IxveNix.Win.CommonBoxs.동명이인선택().GetPersonInfomationById("97012").Rows[0]["NAME"]);

                // 둘이면 목록을 보이고 고른 줄을 돌려준다 (두번째 줄을 두 번 누른다)
                var pick = new IxveNix.Win.CommonBoxs.동명이인선택();
                // A Windows Forms timer ticks on the UI thread while the modal picker runs. Each
                // tick waits until the picker is visible, then stops itself and plays the clicks.
                var timer = new Timer { Interval = 100 };
                DialogResult afterHeader = DialogResult.None;
                timer.Tick += delegate
                {
                    if (!pick.Visible) return;
                    timer.Stop();
                    var grid = (DataGridView)TestDatabase.Get(pick, "P");
                    // Row index -1 is the header. Double-clicking it leaves DialogResult at None,
                    // which is checked after the dialog closes.
                    TestDatabase.Call(pick, "P_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, -1));   // the header: nothing chosen
                    afterHeader = pick.DialogResult;
                    grid.Rows[1].Selected = true;
                    TestDatabase.Call(pick, "P_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 1));
                };
                timer.Start();
                // Blocks until the timer's second double-click closes the picker.
                DictionaryEntry two = pick.FindPHIDFromName("i7 이같은");
                timer.Dispose();
                Assert.Equal(DialogResult.None, afterHeader);
                var grid2 = (DataGridView)TestDatabase.Get(pick, "P");
                // The Key is the household-head id shown in the chosen row. Row order is not
                // fixed, so it is also checked to be one of the two heads.
                Assert.Equal(grid2.Rows[1].Cells["신앙세대주ID"].Value.ToString(), two.Key);
                Assert.Contains(two.Key.ToString(), new[] { "97010", "97012" });

                // 주소찾기
                DataAccess.Execute("DELETE FROM ZIP WHERE DONG LIKE 'i7%'");
                DataAccess.Execute("INSERT INTO ZIP (ZIPCODE, SIDO, GUGUN, DONG, BUNJI) VALUES ('97001', '서울', '종로구', 'i7동', '1-1')");
                DataAccess.Execute("INSERT INTO ZIP (ZIPCODE, SIDO, GUGUN, DONG, BUNJI) VALUES ('97002', '서울', '종로구', 'i7동', '2-1')");
                var find = new IxveNix.Win.CommonBoxs.주소찾기();
                // Same timer pattern: once the address dialog shows, its second row is
                // double-clicked.
                var t2 = new Timer { Interval = 100 };
                t2.Tick += delegate
                {
                    if (!find.Visible) return;
                    t2.Stop();
                    var grid = (DataGridView)TestDatabase.Get(find, "DvSearch");
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    TestDatabase.Call(find, "DvSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 1));
                };
                t2.Start();
                Hashtable address = find.FindAddress("i7");
                t2.Dispose();
                // The returned Hashtable carries the chosen row's columns, here the second
                // inserted address.
                Assert.Equal("97002", address["ZIPCODE"]);
                Assert.Equal("2-1", address["BUNJI"]);
                // A search with no matching row returns an empty table.
                Assert.Empty(new IxveNix.Win.CommonBoxs.주소찾기().FindAddress("i7없는동"));
                Assert.Empty(closer.Messages);
            }
        }
    }
}
