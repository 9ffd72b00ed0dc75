/*
 * Exercises the shared picker and login windows: the period selectors, the finance code pickers,
 * the password-change advice, the new login window, the color picker and the photo box. Each test
 * seeds its own year-2170 codes or i7j2 users. It then calls the forms' private handlers directly
 * and reads results through FormSendEvent, GetReturnData, DialogResult and static Constants
 * values. MessageCloser records the text of each message box, so refusals are checked as exact,
 * ordered lists. Tests that change static login state restore it in finally blocks.
 */
using IxveNix.Win.DCMessageBox;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Tests
{
    /// <summary>
    /// 공통 창들: 기간선택/구기간선택 의 분기·반기·월 단추, 참조재정코드2,
    /// 부서별사용재정코드, 참조재정코드 의 전체 탭, 비밀번호변경안내, 로그인new, 색상선택.
    /// 자료: 연도 2170, 코드 5170xx / 170x, 부서 i7j2, 사용자 i7j2user.
    /// </summary>
    public class CommonPickerAndLoginTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this connection and the USERID reset run
        /// before each one; several tests change that shared static.
        /// </summary>
        public CommonPickerAndLoginTests()
        {
            TestDatabase.Connect();
            Constants.Login.USERID = "admin";
        }

        /// <summary>
        /// Builds the expected period strings; the forms must send dates in this same yyyy-MM-dd
        /// form for the comparisons to hold.
        /// </summary>
        static string Day(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        /// <summary>
        /// Loads the main window and shows the named 공통 form from it. The main window is handed
        /// back so the test can close it.
        /// </summary>
        static Form Open(out MDIForm main, string form)
        {
            main = LoadMain();
            return Show(main, "공통", form);
        }

        /// <summary>
        /// 고른 해의 1/4..4/4분기, 상/하반기, 전체, 1월·12월 단추가 보내는 기간 (계속검색이면 창은 열린 채로)
        /// </summary>
        static List<string> Periods(Form f, int year)
        {
            var sent = new List<string>();
            // The event is hooked through reflection with a delegate built on Sink.Add. This lets
            // one helper serve both selector classes, whose FormSendEvent takes two strings.
            f.GetType().GetEvent("FormSendEvent").AddEventHandler(f, Delegate.CreateDelegate(f.GetType().GetEvent("FormSendEvent").EventHandlerType,
                new Sink(sent), typeof(Sink).GetMethod("Add")));
            ((CheckBox)TestDatabase.Get(f, "chkSearchContinue")).Checked = true;
            ((ListBox)TestDatabase.Get(f, "listYear")).SelectedItem = year;
            // The button order fixes the order of the sent spans and must match Expected. The
            // order is quarters 2, 1, 3, 4, then the first and second halves, the whole year, then
            // January, February and December.
            foreach (string b in new[] { "btn24Bun_Click", "btn14Bun_Click", "btn34Bun_Click", "btn44Bun_Click", "btnSangBan_Click", "btnHaBan_Click", "btnAll_Click", "btn1Month_Click", "btn2Month_Click", "btn12Month_Click" })
                Click(f, b);
            return sent;
        }

        /// <summary>
        /// Holds the list for the reflected delegate; each Add records one span as start~end.
        /// </summary>
        class Sink
        {
            readonly List<string> _list;
            public Sink(List<string> list) { _list = list; }
            public void Add(string d1, string d2) { _list.Add(d1 + "~" + d2); }
        }

        static string[] Expected(int y)
        {
            // Each span runs from day 1 of m1 to the last day of m2, found as the 1st of m2 plus
            // one month minus one day. For example, span(1, 3) ends on 03-31, and span(2, 2) ends
            // on 02-29 in a leap year.
            Func<int, int, string> span = (m1, m2) => Day(new DateTime(y, m1, 1)) + "~" + Day(new DateTime(y, m2, 1).AddMonths(1).AddDays(-1));
            return new[] { span(4, 6), span(1, 3), span(7, 9), span(10, 12), span(1, 6), span(7, 12), span(1, 12), span(1, 1), span(2, 2), span(12, 12) };
        }

        [Fact]
        public void PeriodSelector_QuarterHalfYearAndMonthButtonsSendThatPartOfTheChosenYear()
        {
            using (var m = new MessageCloser())
            {
                MDIForm main; Form f = Open(out main, "기간선택");
                // A past year, distinct from the current one, so a button that ignored the
                // selection would send the wrong year.
                int y = DateTime.Now.Year - 3;
                Assert.Equal(Expected(y), Periods(f, y).ToArray());
                Assert.False(f.IsDisposed);

                // 이번주 / 지난주 / 이번달 / 지난달 (오늘 기준), 주 < > 는 이번주 기준
                var sent = new List<string>();
                ((Forms.공통.기간선택)f).FormSendEvent += (d1, d2) => sent.Add(d1 + "~" + d2);
                ((ComboBox)TestDatabase.Get(f, "cboSunMon")).Text = "주일";
                // Expected spans in order: this week, last week, this month, last month, then next
                // week from the arrow. Two backward steps follow, so the arrows move from their
                // previous result.
                foreach (string b in new[] { "btnWeek_Click", "btnPrevWeek_Click", "btnMonth_Click", "btnPreMonth_Click", "btnNextWeekNew_Click", "btnPrevWeekNew_Click", "btnPrevWeekNew_Click" })
                    Click(f, b);
                DateTime today = DateTime.Today;
                // With 주일 chosen, weeks start on Sunday. DayOfWeek counts Sunday as 0, so a
                // Wednesday minus 3 days lands on that week's Sunday.
                DateTime sunday = today.AddDays(-(int)today.DayOfWeek);
                DateTime first = new DateTime(today.Year, today.Month, 1);
                Assert.Equal(new[] {
                    Day(sunday) + "~" + Day(sunday.AddDays(6)),
                    Day(sunday.AddDays(-7)) + "~" + Day(sunday.AddDays(-1)),
                    Day(first) + "~" + Day(first.AddMonths(1).AddDays(-1)),
                    Day(first.AddMonths(-1)) + "~" + Day(first.AddDays(-1)),
                    Day(sunday.AddDays(7)) + "~" + Day(sunday.AddDays(13)),
                    Day(sunday) + "~" + Day(sunday.AddDays(6)),
                    Day(sunday.AddDays(-7)) + "~" + Day(sunday.AddDays(-1)) }, sent.ToArray());
                Assert.Empty(m.Texts);
                main.Close();
            }
        }

        [Fact]
        public void OldPeriodSelector_QuarterHalfYearAndMonthButtonsSendThatPartOfTheChosenYear()
        {
            using (var m = new MessageCloser())
            {
                MDIForm main; Form f = Open(out main, "구기간선택");
                // Four years back, so the two selector tests use different years.
                int y = DateTime.Now.Year - 4;
                Assert.Equal(Expected(y), Periods(f, y).ToArray());
                // 계속검색을 끄면 보내고 닫힌다
                ((CheckBox)TestDatabase.Get(f, "chkSearchContinue")).Checked = false;
                // With 계속검색 off, sending a period also closes and disposes the window.
                Click(f, "btnMonth_Click");
                Assert.True(f.IsDisposed);
                Assert.Empty(m.Texts);
                main.Close();
            }
        }

        /// <summary>2170년 코드: 수입 1700 (부모) / 1701, 지출 517000 (부모) / 517001 / 517002; 부서 i7j2 는 517002 만 쓴다</summary>
        static void InsertCodes(string table)
        {
            // Serves both INOUT1 and TEAMINOUT1. Tables whose name starts with TEAM get an extra
            // TEAMCODE column set to i7j2.
            DataAccess.Execute("DELETE FROM " + table + " WHERE [YEAR] = 2170");
            string ins = "INSERT INTO " + table + " (" + (table.StartsWith("TEAM") ? "TEAMCODE, " : "") + "[UNIQUE], CODE, IO, [YEAR], SECTION, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION1, SECTION2) VALUES (" + (table.StartsWith("TEAM") ? "'i7j2', " : "");
            // Parents have DEPTH 1 and HASCHILD 1. Children have DEPTH 2 and carry the parent code
            // in SEC1 and the parent name in SECTION1.
            DataAccess.Execute(ins + "517000, 517000, 2, 2170, 'i7j2 교육비', 1, 1, 517000, 0, 0, 0, 'i7j2 교육비', '')");
            DataAccess.Execute(ins + "517001, 517001, 2, 2170, 'i7j2 교재', 2, 0, 517000, 517001, 0, 0, 'i7j2 교육비', 'i7j2 교재')");
            DataAccess.Execute(ins + "517002, 517002, 2, 2170, 'i7j2 간식', 2, 0, 517000, 517002, 0, 0, 'i7j2 교육비', 'i7j2 간식')");
            DataAccess.Execute(ins + "1700, 1700, 1, 2170, 'i7j2 헌금', 1, 1, 1700, 0, 0, 0, 'i7j2 헌금', '')");
            DataAccess.Execute(ins + "1701, 1701, 1, 2170, 'i7j2 감사', 2, 0, 1700, 1701, 0, 0, 'i7j2 헌금', 'i7j2 감사')");
            DataAccess.Execute("DELETE FROM TEAMUSECODE WHERE TEAMCODE = 'i7j2'");
            // TEAMUSECODE links only 517002 to department i7j2, so a list filtered by that
            // department shows that code alone.
            DataAccess.Execute("INSERT INTO TEAMUSECODE (CODE, TEAMCODE, TEAMNAME, TIO, TYEAR, [YEAR]) VALUES (517002, 'i7j2', 'i7j2 부서', 2, '2170', 2170)");
        }

        static string[] Codes(DataGridView grid, string column = "CODE")
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        static void DoubleClick(Form f, string grid, string column, string code)
        {
            var g = (DataGridView)TestDatabase.Get(f, grid);
            // Finds the row by the code's text in the given column, makes cell 1 current, then
            // raises the double-click on it, as a user's double-click would.
            int row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == code).Index;
            g.CurrentCell = g.Rows[row].Cells[1];
            TestDatabase.Call(f, grid + "_CellDoubleClick", g, new DataGridViewCellEventArgs(1, row));
        }

        [Fact]
        public void CodePicker2_SendsDetailCodesRefusesParentsAndFiltersByDepartment()
        {
            using (var m = new MessageCloser())
            {
                InsertCodes("INOUT1");
                var sent = new List<string>();
                using (var f = new Forms.공통.참조재정코드2())
                {
                    // The section text is trimmed so any padding in the sent name does not affect
                    // the comparison.
                    f.FormSendEvent += (code, section) => sent.Add(code + ":" + section.Trim());
                    f.DrawInOutCode("2170");
                    f.Show();
                    Assert.Equal(new[] { "1700", "1701" }, Codes(Field<DataGridView>(f, "dvIn")));
                    Assert.Equal(new[] { "517000", "517001", "517002" }, Codes(Field<DataGridView>(f, "dvOut")));
                    // The 전체 grid lists all five codes of the year, income and expense together.
                    Assert.Equal(5, Field<DataGridView>(f, "dvInout").Rows.Count);

                    DoubleClick(f, "dvOut", "CODE", "517000");
                    DoubleClick(f, "dvOut", "CODE", "517001");
                    DoubleClick(f, "dvIn", "CODE", "1700");
                    DoubleClick(f, "dvIn", "CODE", "1701");
                    Application.DoEvents();
                    // Only the detail codes 517001 and 1701 are sent. Double-clicking the parents
                    // 517000 and 1700 shows 세부항목을 설정하십시오 once each instead.
                    Assert.Equal(new[] { "517001:i7j2 교재", "1701:i7j2 감사" }, sent.ToArray());
                    Assert.Equal(new[] { "세부항목을 설정하십시오.", "세부항목을 설정하십시오." }, m.Texts.ToArray());

                    // 전체 탭: 세부항목을 고르면 돌려주고 닫힌다
                    DoubleClick(f, "dvInout", "CODE", "517002");
                    // In the 전체 tab, a detail code ends the dialog with OK and its row is
                    // returned, with CODE as an int.
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    Assert.Equal(517002, f.GetReturnData().Rows[0]["CODE"]);
                }
                // 부서를 주면 그 부서가 쓰는 지출코드만
                using (var f = new Forms.공통.참조재정코드2())
                {
                    f.DrawOutCode("2170", "i7j2");
                    Assert.Equal(new[] { "517002" }, Codes(Field<DataGridView>(f, "dvOut")));
                    // Given a department, the picker keeps a single tab.
                    Assert.Equal(1, Field<TabControl>(f, "tabInout").TabPages.Count);
                }
            }
        }

        [Fact]
        public void DepartmentCodePicker_ListsTheTeamLedgerAndSendsTheChosenCode()
        {
            using (var m = new MessageCloser())
            {
                InsertCodes("TEAMINOUT1");
                var sent = new List<string>();
                using (var f = new Forms.공통.부서별사용재정코드())
                {
                    f.FormSendEvent += (code, section) => sent.Add(code + ":" + section.Trim());
                    f.DrawInOutCode("2170");
                    f.Show();
                    Assert.Equal(new[] { "1700", "1701" }, Codes(Field<DataGridView>(f, "dvIn")));
                    // This picker shows expense codes under the UNIQUE column, so lookups there
                    // use UNIQUE.
                    Assert.Equal(new[] { "517000", "517001", "517002" }, Codes(Field<DataGridView>(f, "dvOut"), "UNIQUE"));
                    DoubleClick(f, "dvOut", "UNIQUE", "517000");
                    DoubleClick(f, "dvOut", "UNIQUE", "517002");
                    DoubleClick(f, "dvIn", "CODE", "1701");
                    DoubleClick(f, "dvInout", "CODE", "1700");
                    Application.DoEvents();
                    // 517000 and the dvInout parent 1700 are both refused, which gives two refusal
                    // messages and no return data yet.
                    Assert.Equal(new[] { "517002:i7j2 간식", "1701:i7j2 감사" }, sent.ToArray());
                    Assert.Equal(2, m.Texts.Count(t => t == "세부항목을 설정하십시오."));
                    Assert.Null(f.GetReturnData());
                    DoubleClick(f, "dvInout", "CODE", "517001");
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    // Compared through ToString, so the check holds whether CODE comes back as a
                    // number or as text.
                    Assert.Equal("517001", f.GetReturnData().Rows[0]["CODE"].ToString());
                }
                using (var f = new Forms.공통.부서별사용재정코드())
                {
                    f.DrawOutCode("2170", "i7j2");
                    Assert.Equal(new[] { "517002" }, Codes(Field<DataGridView>(f, "dvOut"), "UNIQUE"));
                }
                using (var f = new Forms.공통.부서별사용재정코드())
                {
                    // A year with no team codes gives an empty list and no message, which the
                    // final count of 2 confirms.
                    f.DrawOutCode("2169", "i7j2");
                    Assert.Empty(Codes(Field<DataGridView>(f, "dvOut"), "UNIQUE"));
                }
                Assert.Equal(2, m.Texts.Count);
            }
        }

        [Fact]
        public void CodePicker_AllTabReturnsDetailCodesOnly()
        {
            using (var m = new MessageCloser())
            {
                InsertCodes("INOUT1");
                using (var f = new Forms.공통.참조재정코드())
                {
                    f.DrawInOutCode("2170");
                    f.Show();
                    DoubleClick(f, "dvInout", "CODE", "1700");
                    // 1700 is a parent, so nothing is returned and only the refusal message
                    // appears.
                    Assert.Null(f.GetReturnData());
                    Assert.Equal(new[] { "세부항목을 설정하십시오." }, m.Texts.ToArray());
                    DoubleClick(f, "dvInout", "CODE", "1701");
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    Assert.Equal(1701, f.GetReturnData().Rows[0]["CODE"]);
                }
            }
        }

        static void AddUser(string id, string password)
        {
            DataAccess.Execute("DELETE FROM WD WHERE UserID = '" + id + "'");
            // Any earlier row for the id is deleted first, so the insert cannot collide. The
            // password goes in as a SHA1 hash of its varchar text. PASTORNAME is the value the
            // login later copies into Constants.Login.
            DataAccess.Execute("INSERT INTO WD (UserID, [USER], UserName, UserPID, WD, WDENC, CSH, IS_CASHADMIN, IS_TEAMCASH, PASTORNAME) VALUES ('" + id + "', '" + id + "', 'i7j2 사용자', 0, '', HASHBYTES('SHA1', CAST('" + password + "' as varchar(512))), '*', 0, 1, 'i7j2 목사')");
        }

        [Fact]
        public void NewLogin_AcceptsOnlyAKnownUserWithTheRightPassword()
        {
            AddUser("i7j2user", "i7j2-Pass!9x");
            // This static login flag is restored in finally because a successful login may change
            // it.
            bool weak = Constants.Login.IS_WEAKNESSPWD;
            try
            {
                using (var m = new MessageCloser())
                using (var f = new Forms.공통.로그인new())
                {
                    f.Show();
                    Application.DoEvents();
                    var id = Field<Control>(f, "txtID");
                    var pw = Field<Control>(f, "txtPW");
                    id.Text = "i7j2user"; pw.Text = "";
                    // Three refusals in order: an empty password, an unknown user, then a wrong
                    // password. The last one clears the password box, and none of them closes the
                    // window or changes USERID.
                    Click(f, "Login_Click");
                    id.Text = "i7j2nobody"; pw.Text = "i7j2-Pass!9x";
                    Click(f, "Login_Click");
                    id.Text = "i7j2user"; pw.Text = "i7j2-wrong";
                    Click(f, "Login_Click");
                    Assert.Equal("", pw.Text);
                    Assert.False(f.IsDisposed);
                    Assert.Equal("admin", Constants.Login.USERID);
                    Assert.Equal(3, m.Texts.Count);
                    Assert.Contains("비밀번호를 입력하셔야", m.Texts[0]);
                    Assert.Equal(new[] { "등록된 사용자가 아닙니다", "비밀번호를 다시 확인해주세요." }, m.Texts.Skip(1).ToArray());

                    // With chkid checked, a successful login also writes the id and the checkbox
                    // state to the registry, as checked below.
                    Field<CheckBox>(f, "chkid").Checked = true;
                    pw.Text = "i7j2-Pass!9x";
                    Click(f, "Login_Click");
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    Assert.Equal("i7j2user", Constants.Login.USERID);
                    Assert.Equal("i7j2 목사", Constants.Login.PASTORNAME);
                    Assert.True(f.GetSingleCashLoginSuccess());
                    Assert.True(f.GetRangeCashLoginSuccess());
                    Assert.Equal("i7j2user", DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "USER"));
                    Assert.Equal("TRUE", DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID"));
                    Assert.Equal(3, m.Texts.Count);
                }
            }
            finally
            {
                Constants.Login.USERID = "admin";
                Constants.Login.IS_WEAKNESSPWD = weak;
            }
        }

        [Fact]
        public void PasswordAdvice_ChangeNowOpensTheChangeWindowAndClosesAfterASuccessfulChange()
        {
            AddUser("i7j2adv", "i7j2-Old!1");
            try
            {
                using (var m = new MessageCloser())
                {
                    MDIForm main; Form advice = Open(out main, "비밀번호변경안내");
                    // The change window works on the current USERID, so it must be the test user
                    // whose current password is known.
                    Constants.Login.USERID = "i7j2adv";
                    // 처음에는 창에서 틀린 현재 비밀번호를 넣고 취소(닫기): 안내는 열린 채로
                    using (OnShown<Forms.사용자.사용자암호변경>(f =>
                    {
                        Field<DimodeTextBox>(f, "txtCurrent").Text = "i7j2-bad";
                        Field<DimodeTextBox>(f, "txtNew").Text = "i7j2-New!2";
                        Field<DimodeTextBox>(f, "txtConfirm").Text = "i7j2-New!2";
                        Click(f, "btnOK_Click");
                        f.Close();
                    }))
                        Click(advice, "btnCall_Click");
                    Assert.False(advice.IsDisposed);
                    Assert.Equal(new[] { "현재 비밀번호가 틀립니다." }, m.Texts.ToArray());

                    using (OnShown<Forms.사용자.사용자암호변경>(f =>
                    {
                        Field<DimodeTextBox>(f, "txtCurrent").Text = "i7j2-Old!1";
                        Field<DimodeTextBox>(f, "txtNew").Text = "i7j2-New!2";
                        Field<DimodeTextBox>(f, "txtConfirm").Text = "i7j2-New!2";
                        Click(f, "btnOK_Click");
                    }))
                        Click(advice, "btnCall_Click");
                    Assert.True(advice.IsDisposed);
                    Assert.Equal(1, Query("SELECT UserID FROM WD WHERE UserID = 'i7j2adv' AND WDENC = HASHBYTES('SHA1', CAST('i7j2-New!2' as varchar(512)))").Rows.Count);

                    // 나중에: 안내만 닫힌다
                    Form again = main.OpenForm("공통", "비밀번호변경안내");
                    Click(again, "btnNo_Click");
                    Assert.True(again.IsDisposed);
                    main.Close();
                }
            }
            finally
            {
                Constants.Login.USERID = "admin";
            }
        }

        [Fact]
        public void ColorPicker_ReturnsTheColorChosenInTheEditor()
        {
            using (var m = new MessageCloser())
            using (var f = new IxveNix.Win.CommonBoxs.색상선택())
            {
                f.Show();
                Application.DoEvents();
                // The color is set through the editor's Color property, as picking it there would.
                Field<ocColorEditor>(f, "ocColorEditor1").Color = System.Drawing.Color.FromArgb(255, 17, 70, 217);
                Click(f, "btnOK_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 17, 70, 217).ToArgb(), f.SelectedColor.ToArgb());
                Assert.Empty(m.Texts);
            }
        }

        [Fact]
        public void PhotoBox_FitsSmallPicturesShrinksLargeOnesAndClosesOnClick()
        {
            var sizes = new List<System.Drawing.Size>();
            foreach (var size in new[] { new System.Drawing.Size(320, 240), new System.Drawing.Size(900, 700) })
                using (var bmp = new System.Drawing.Bitmap(size.Width, size.Height))
                using (var f = new IxveNix.Win.CommonBoxs.사진())
                {
                    // ShowDialog blocks the test, so a WinForms timer on the same message loop
                    // waits until the box is visible. It then records the box's size and clicks
                    // the picture, which ends the dialog.
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += delegate
                    {
                        if (!f.Visible) return;
                        timer.Stop();
                        sizes.Add(f.Size);
                        TestDatabase.Call(f, "picture_Click", f, EventArgs.Empty);
                    };
                    timer.Start();
                    f.ShowDialog(bmp);
                    timer.Dispose();
                }
            // The 320x240 picture keeps its size, while 900x700 ends at 500x500.
            Assert.Equal(new[] { new System.Drawing.Size(320, 240), new System.Drawing.Size(500, 500) }, sizes.ToArray());
        }

        [Fact]
        public void NewLogin_DatabaseUpdateKeepsTheCmsSyncColumnAndReportsDone()
        {
            using (var m = new MessageCloser())
            using (var f = new Forms.공통.로그인new())
            {
                f.Show();
                Application.DoEvents();
                m.Texts.Clear();
                // 두 번 눌러도 (열이 이미 있으면 만들지 않는다) 같은 완료 안내
                for (int i = 0; i < 2; i++)
                {
                    TestDatabase.Call(f, "DBUpdate_Click", TestDatabase.Get(f, "DBUpdate"), EventArgs.Empty);
                    Application.DoEvents();
                }
                Assert.Equal(new[] { "데이터베이스 업데이트가 완료 되었습니다.", "데이터베이스 업데이트가 완료 되었습니다." }, m.Texts.ToArray());
                // After two updates, CHDEF holds exactly one CMSB_SYNC_P column.
                Assert.Equal(1, Convert.ToInt32(Query("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'CHDEF' AND COLUMN_NAME = 'CMSB_SYNC_P'").Rows[0][0]));
            }
        }
    }
}
