/*
 * Tests the income-record screens for online offerings, tax donation receipts and the two bank CMS
 * hubs by opening them from the menu against a test database. Each test seeds rows with raw SQL,
 * clicks handlers by name, and checks grids, text boxes, recorded messages and the rows left in
 * the tables. The shared seed helpers Codes, TaxForm and Members delete their own ID, code and
 * date ranges before inserting, so tests can rerun in any order. A MessageCloser scope records the
 * message boxes that the assertions read, and a ChurchCode scope sets the church code for the
 * calls inside it. A timer or an OnShown callback acts on a window that a click opens while that
 * click is still running.
 */
using IxveNix.Win.DCMessageBox;

namespace BraneVex.Tests
{
    /// <summary>
    /// 수입기록 전자기부금 / 은행 CMS 화면들: Ubpay 온라인헌금 가져오기, 이름 검색,
    /// CMS 창에서 여는 창들, 서버 연결 시험. 자료: 연도 2111, 재정코드 1111..1113, 교인 ID 111101..111104,
    /// 교회코드 i11j2.
    /// </summary>
    public class OnlineOfferingAndCmsTransferTests
    {
        /// <summary>
        /// Church code for the seeded CMS_TRANS rows and the ChurchCode scopes. Rows under
        /// 'i11j2other' must never show up in this church's search.
        /// </summary>
        const string Church = "i11j2";
        /// <summary>
        /// Every seeded code and date falls in this year, so deleting by YEAR or by IODATE1 between
        /// 21110501 and 21110531 removes only rows the tests made.
        /// </summary>
        const int Y = 2111;

        /// <summary>
        /// xUnit creates a new instance for each test, so this connection and this user ID are set
        /// again before every test method.
        /// </summary>
        public OnlineOfferingAndCmsTransferTests()
        {
            TestDatabase.Connect();
            Constants.Login.USERID = "admin";
        }

        /// <summary>재정코드 (2111년: 부모 1111, 세부 1112 / 1113) 와 교인 둘</summary>
        static void Codes()
        {
            // Clears codes 1111..1119 for the year first, so a rerun does not insert duplicate
            // keys.
            Exec("DELETE FROM INOUT1 WHERE [YEAR] = " + Y + " AND CODE BETWEEN 1111 AND 1119");
            // SEC1 holds the parent code and SEC2 the detail code. The parent has DEPTH 1 and
            // HASCHILD 1. FULLNAME joins parent and detail with two spaces, and the import test
            // later expects exactly that as IOSECTION.
            string ins = "INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES ";
            Exec(ins + "(1111, 1111, 1111, 1, " + Y + ", 1111, 0, 0, 0, N'i11j2헌금', N'i11j2헌금', NULL, N'i11j2헌금', 1, 1, 1)");
            Exec(ins + "(1112, 1112, 1112, 1, " + Y + ", 1111, 1112, 0, 0, N'   i11j2주정', N'i11j2헌금', N'i11j2주정', N'i11j2헌금  i11j2주정', 2, 0, 2)");
            Exec(ins + "(1113, 1113, 1113, 1, " + Y + ", 1111, 1113, 0, 0, N'   i11j2감사', N'i11j2헌금', N'i11j2감사', N'i11j2헌금  i11j2감사', 2, 0, 3)");
            // Member 111101 gets HID 111100, unlike its ID, so the import test can tell that
            // IOPERSHID comes from HID. Member 111102 has HID equal to ID.
            Exec("DELETE FROM P WHERE ID BETWEEN 111101 AND 111109");
            Exec("INSERT INTO P (ID, HID, NAME, CVNAME, CVNAME1, STATE, STATE1, HANDPHONE, HANDPHONEENC) VALUES (111101, 111100, N'가십일', N'집사', N'', N'등록', N'', N'010-1111-0001', " + Enc("010-1111-0001") + ")");
            Exec("INSERT INTO P (ID, HID, NAME, CVNAME, CVNAME1, STATE, STATE1, HANDPHONE, HANDPHONEENC) VALUES (111102, 111102, N'나십일', N'권사', N'', N'등록', N'', N'010-1111-0002', " + Enc("010-1111-0002") + ")");
        }

        [Fact]
        public void UbpayOnlineOfferings_ImportReplacesTheDaysEarlierImportAndSkipsOtherChurches()
        {
            Codes();
            CmsServer();
            // Clears both churches' transactions, so only the four rows inserted below exist on
            // the CMS side.
            Exec("DELETE FROM CMS_TRANS WHERE CHURCH_ID IN ('" + Church + "', 'i11j2other')");
            // Empties all of May 2111 in the ledger, so later counts see only this test's rows.
            Exec("DELETE FROM IODETAIL1D WHERE IODATE1 BETWEEN 21110501 AND 21110531");
            // 같은 날짜에 손으로 적은 헌금 (cmstype 없음) 은 가져오기가 건드리지 않는다
            Exec("INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOPERS, IOPERSID) VALUES (2111, 211105, 21110515, 1112, 1, 1111, 1112, 5000, N'손십일', 0)");
            // J1 is dated the 14th, and J2 and J3 the 15th. J3 has an empty person ID and phone,
            // like an anonymous gift. X1 belongs to another church and must be filtered out.
            string cols = "INSERT INTO CMS_TRANS (CHURCH_ID, TRNS_DT, TRNS_APP_NO, TRNS_AMT, CTGR_CD, CTGR_NM, CTGR_JANGBU, PERSON_ID, PERSON_NM, PERSON_TEL) VALUES ";
            Exec(cols + "('" + Church + "', '21110514', 'J1', 11000, '1112', N'i11j2주정', 'INOUT1', '111101', N'가십일', '0001')");
            Exec(cols + "('" + Church + "', '21110515', 'J2', 22000, '1113', N'i11j2감사', 'INOUT1', '111102', N'나십일', '0002')");
            Exec(cols + "('" + Church + "', '21110515', 'J3', 3000, '1112', N'i11j2주정', 'INOUT1', '', N'무명십일', '')");
            Exec(cols + "('i11j2other', '21110515', 'X1', 99000, '1112', N'주정', 'INOUT1', '111101', N'가십일', '0001')");
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            using (new ChurchCode(Church))
            {
                Form form = OpenFromMenu(main, "수입기록", "Ubpay온라인헌금내역가져오기");
                // The search range of the 14th and 15th covers J1, J2 and J3. The target date is
                // where saved rows land: the saved query filters on 21110515 and still finds J1,
                // which was dated the 14th.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2111-05-14";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2111-05-15";
                Field<DimodeDateTimePicker>(form, "timeIODateTarget").Value = "2111-05-15";
                // The grid must list three names in this order, with X1 excluded because its
                // church code differs.
                Click(form, "btnSearch_Click");
                DataTable found = (DataTable)Field<DataGridView>(form, "familyDataGridView").DataSource;
                Assert.Equal(new[] { "가십일", "나십일", "무명십일" }, found.Rows.Cast<DataRow>().Select(r => r["PERSON_NM"].ToString()).ToArray());

                // Saving twice has to replace the first import for the target date, not add to it.
                // Both saves report completion, yet only three cmstype '3' rows exist afterwards.
                Click(form, "btnSave_Click");
                Click(form, "btnSave_Click");
                Assert.Equal(2, m.Texts.Count(t => t == "완료하였습니다."));
                // cmstype '3' marks imported rows. Ordering by IOPERS fixes row 0 as 가십일, row 1 as
                // 나십일 and row 2 as 무명십일 for the checks below.
                DataTable saved = Query("SELECT IOPERS, IOPERSID, IOPERSHID, MONEY, CODE, SEC1, SEC2, [YEAR], [MONTH], IOSECTION FROM IODETAIL1D WHERE IODATE1 = 21110515 AND cmstype = '3' ORDER BY IOPERS");
                Assert.Equal(new[] { "가십일", "나십일", "무명십일" }, saved.Rows.Cast<DataRow>().Select(r => r["IOPERS"].ToString()).ToArray());
                // 111100 is 가십일's HID from P, not the person ID 111101.
                Assert.Equal(111100, Convert.ToInt32(saved.Rows[0]["IOPERSHID"]));
                Assert.Equal(new[] { 11000m, 22000m, 3000m }, saved.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["MONEY"])).ToArray());
                // J2's category 1113 resolves through INOUT1 to parent 1111 in SEC1, month 211105
                // and FULLNAME as IOSECTION.
                Assert.Equal(1113, Convert.ToInt32(saved.Rows[1]["SEC2"]));
                Assert.Equal(1111, Convert.ToInt32(saved.Rows[1]["SEC1"]));
                Assert.Equal(Y, Convert.ToInt32(saved.Rows[1]["YEAR"]));
                Assert.Equal(211105, Convert.ToInt32(saved.Rows[1]["MONTH"]));
                Assert.Equal("i11j2헌금  i11j2감사", saved.Rows[1]["IOSECTION"].ToString().Trim());
                // The empty PERSON_ID of J3 is stored as 0.
                Assert.Equal(0, Convert.ToInt32(saved.Rows[2]["IOPERSID"]));
                // The hand-entered row on the same day has no cmstype, so replacing the import
                // leaves it in place.
                Assert.Equal(1, Query("SELECT U FROM IODETAIL1D WHERE IODATE1 = 21110515 AND IOPERS = N'손십일'").Rows.Count);

                // 장부코드가 숫자가 아니면 지우기 전에 멈추고 (오류 표시) 가져온 것은 그대로다
                Exec("UPDATE CMS_TRANS SET CTGR_JANGBU = 'INOUTx' WHERE CHURCH_ID = '" + Church + "' AND TRNS_APP_NO = 'J3'");
                Click(form, "btnSearch_Click");
                // Only messages added after this count are checked, so the two earlier completion
                // messages do not interfere.
                int before = m.Texts.Count;
                Click(form, "btnSave_Click");
                Assert.True(m.Texts.Count > before);
                Assert.DoesNotContain("완료하였습니다.", m.Texts.Skip(before));
                // Still three imported rows: the failed save removed nothing.
                Assert.Equal(3, Query("SELECT U FROM IODETAIL1D WHERE IODATE1 = 21110515 AND cmstype = '3'").Rows.Count);

                // 조회된 것이 없으면 가져오지 않는다
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2111-05-20";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2111-05-20";
                Click(form, "btnSearch_Click");
                Click(form, "btnSave_Click");
                Assert.True(m.Has("조회된 내용이 없습니다."));
                form.Close();
            }
            main.Close();
        }

        /// <summary>전자기부금_국세청 을 메뉴에서 열고 2111년 5월을 고른다: 가십일 (동의) 헌금 둘, 나십일 (동의) 하나</summary>
        static Form TaxForm(MDIForm main)
        {
            // Seeds May 2111 donations: 가십일 10000 on the 2nd under 1112 and 40000 on the 9th under
            // 1113, and 나십일 25000 on the 9th under 1112. Both get one consent row dated 2111-04-01
            // 09:00. The returned form has its date range set but has not searched yet.
            Codes();
            Exec("DELETE FROM IODETAIL1D WHERE IODATE1 BETWEEN 21110501 AND 21110531");
            // IODETAIL2D is cleared for the same range, so no leftover rows from other tests add
            // to the totals.
            Exec("DELETE FROM IODETAIL2D WHERE IODATE1 BETWEEN 21110501 AND 21110531");
            string ins = "INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, CODE, IO, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION) VALUES ";
            Exec(ins + "(2111, 211105, 21110502, 1112, 1, 1111, 1112, 0, 0, 10000, N'가십일', 111101, N'')");
            Exec(ins + "(2111, 211105, 21110509, 1113, 1, 1111, 1113, 0, 0, 40000, N'가십일', 111101, N'')");
            Exec(ins + "(2111, 211105, 21110509, 1112, 1, 1111, 1112, 0, 0, 25000, N'나십일', 111102, N'')");
            Exec("DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS_AGREE WHERE PID BETWEEN 111101 AND 111109");
            foreach (string p in new[] { "111101,N'가십일'", "111102,N'나십일'" })
                Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (PID, PNAME, ContentStatus, insDate, updateDate, Destroyed) VALUES (" + p + ", N'동의', '2111-04-01 09:00:00', '2111-04-01 09:00:00', '0')");
            Form form = OpenFromMenu(main, "수입기록", "전자기부금_국세청");
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2111-05-01";
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2111-05-31";
            return form;
        }

        /// <summary>
        /// Turns the donor grid into sorted "name:amount" strings, so comparisons do not depend on
        /// grid order. 가십일 appears twice in the expected lists, so each donation keeps its own row
        /// rather than one sum per person.
        /// </summary>
        static string[] Donors(Form form)
        {
            DataTable t = (DataTable)Field<DataGridView>(form, "cashListDataGridView").DataSource;
            return t.Rows.Cast<DataRow>().Select(r => r["name"] + ":" + Convert.ToDecimal(r["기부금액합계"])).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void TaxDonation_NameSearchFindsTheDonorAndClearEmptiesTheConditions()
        {
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            {
                Form form = TaxForm(main);
                // 기본 (id, 화면에 보이는 유일한 방식): 이름을 넣고 나가면 교인을 찾아 ID 를 채우고 그 사람의 헌금만 검색한다
                Field<DimodeTextBox>(form, "txtName").Text = "가십일";
                // Calling the Leave handler is what runs the name lookup and the search. Setting
                // the text alone does neither.
                Click(form, "txtName_Leave");
                // In ID mode the name is resolved to member 111101, and only that ID's two
                // donations are listed.
                Assert.Equal("111101", Field<DimodeTextBox>(form, "txtId").Text);
                Assert.Equal(new[] { "가십일:10000", "가십일:40000" }, Donors(form));

                // 숨은 방식 이름(과 같음) / 이름(을포함): 이름 조건으로 검색한다
                Field<DimodeRadioButton>(form, "radioName").Checked = true;
                Field<DimodeTextBox>(form, "txtName").Text = "나십일";
                Click(form, "txtName_Leave");
                Assert.Equal(new[] { "나십일:25000" }, Donors(form));
                Assert.Empty(m.Texts);
                // Contains mode with "십일" matches both seeded names, so all three donations
                // return.
                Field<DimodeRadioButton>(form, "radioLike").Checked = true;
                Field<DimodeTextBox>(form, "txtName").Text = "십일";
                Click(form, "txtName_Leave");
                Assert.Equal(new[] { "가십일:10000", "가십일:40000", "나십일:25000" }, Donors(form));

                // 없는 이름: 아무것도 나오지 않는다
                Field<DimodeTextBox>(form, "txtName").Text = "없는십일";
                Click(form, "txtName_Leave");
                Assert.Empty(Donors(form));

                // A code is typed first so the clear is shown to empty the code box as well.
                Field<DimodeTextBox>(form, "txtCode").Text = "1112";
                Click(form, "btnClear_Click");
                Assert.Equal("", Field<DimodeTextBox>(form, "txtName").Text);
                Assert.Equal("", Field<DimodeTextBox>(form, "txtId").Text);
                Assert.Equal("", Field<DimodeTextBox>(form, "txtCode").Text);
                // Clearing also switches the search back to ID mode.
                Assert.True(Field<DimodeRadioButton>(form, "radioid").Checked);
                Assert.Empty(m.Texts);
                form.Close();
            }
            main.Close();
        }

        [Fact]
        public void TaxDonation_CodePickerSetsTheSearchCodeAndRefusesAParent()
        {
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            {
                Form form = TaxForm(main);
                // pick is 0 on the first picker opening and 1 on the second. It decides which row
                // the timer double-clicks: the parent 1111 first, then the detail 1113.
                int pick = 0;
                // A Windows Forms timer raises Tick on the UI thread's message loop, so it fires
                // while btnReference_Click is still waiting on the picker window.
                var timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    // Each tick looks for a visible picker and does nothing until one appears.
                    var picker = Application.OpenForms.Cast<Form>().OfType<Forms.공통.참조재정코드>().FirstOrDefault(f => f.Visible);
                    if (picker == null) return;
                    var dvIn = (DataGridView)TestDatabase.Get(picker, "dvIn");
                    int row = dvIn.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CODE"].Value.ToString() == (pick == 0 ? "1111" : "1113")).Index;
                    // The current cell is set to the same row the event args name, so the handler
                    // sees one row whichever of the two it reads.
                    dvIn.CurrentCell = dvIn.Rows[row].Cells[1];
                    TestDatabase.Call(picker, "dvIn_CellDoubleClick", dvIn, new DataGridViewCellEventArgs(1, row));
                    // After the parent is refused, the timer closes the picker itself. The first
                    // click then returns with the code box still empty.
                    if (pick == 0) { pick = 1; picker.Close(); }
                };
                timer.Start();
                // 처음에는 부모 항목을 두 번 눌러 거절되고 (창을 닫음), 다음에는 세부항목 1113
                Click(form, "btnReference_Click");
                Assert.True(m.Has("세부항목을 설정하십시오."));
                Assert.Equal("", Field<DimodeTextBox>(form, "txtCode").Text);
                Click(form, "btnReference_Click");
                // Disposed after the second pick, so it cannot act on a picker opened later.
                timer.Dispose();
                Assert.Equal("1113", Field<DimodeTextBox>(form, "txtCode").Text);
                // The description box gets the full name of code 1113, which contains its detail
                // name.
                Assert.Contains("i11j2감사", Field<DimodeTextBox>(form, "txtIosection").Text);

                // With code 1113 set, only 가십일's 40000 donation under that code remains.
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(new[] { "가십일:40000" }, Donors(form));
                form.Close();
            }
            main.Close();
        }

        [Fact]
        public void UbpayCms_OpensItsWindowsAndTheServerTestChecksTheFields()
        {
            CmsServer();
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            using (new ChurchCode(Church))
            {
                Form hub = OpenFromMenu(main, "수입기록", "UbpayCMS");
                // A panel that is not available yet only shows its notice.
                Click(hub, "dimodePanel4_Click");
                Assert.True(m.Has("준비중입니다."));

                // 서버 연결: 빈 IP, 틀린 포트, 맞는 서버
                var said = new List<string>();
                using (OnShown<Forms.수입기록.UbpayCMS서버연결>(f =>
                {
                    // The settings window opens with the database name already filled in.
                    Assert.Equal("bankcms", Field<DimodeTextBox>(f, "txtDBName").Text);
                    Field<DimodeTextBox>(f, "txtip").Text = "";
                    Click(f, "btnConnectTest_Click");
                    said.Add(string.Join("|", m.Texts));
                    Field<DimodeTextBox>(f, "txtip").Text = "127.0.0.1,1";
                    Click(f, "btnConnectTest_Click");
                    said.Add(string.Join("|", m.Texts));
                    // Points at the test server's real port, so the third connection test has to
                    // succeed.
                    Field<DimodeTextBox>(f, "txtip").Text = "127.0.0.1," + TestDatabase.Port;
                    Click(f, "btnConnectTest_Click");
                    said.Add(string.Join("|", m.Texts));
                    f.Close();
                }))
                    Click(hub, "db_panel_Click");
                Assert.Equal(3, said.Count);
                Assert.Contains("IP 정보를 넣어주세요", said[0]);
                Assert.DoesNotContain("서버 연결됩니다.", said[1]);
                Assert.True(said[1].Length > said[0].Length);
                Assert.Contains("서버 연결됩니다.", said[2]);

                // 헌금코드 창 (모달) 과 온라인헌금 가져오기 창 (메인화면 안)
                bool codes = false;
                // codes records that the code window actually opened before the callback closed
                // it.
                using (OnShown<Forms.수입기록.UbpayCMS헌금코드>(f => { codes = true; f.Close(); }))
                    Click(hub, "code_panel_Click");
                Assert.True(codes);
                Click(hub, "online_panel_Click");
                // Single requires exactly one visible import window, and it must be opened inside
                // the main window as an MDI child.
                var online = Application.OpenForms.Cast<Form>().OfType<Forms.수입기록.Ubpay온라인헌금내역가져오기>().Single(f => f.Visible);
                Assert.Same(main, online.MdiParent);
                online.Close();
                hub.Close();
            }
            main.Close();
        }

        [Fact]
        public void HanaCms_OpensTheSettingsAndTheOnlineOfferingsWindows()
        {
            CmsServer();
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            using (new ChurchCode(Church))
            {
                Form hub = OpenFromMenu(main, "수입기록", "하나은행CMS");
                int settings = 0;
                // Both buttons must open the settings window, and each callback checks that the IP
                // box is prefilled with the test server address. Both callbacks running gives the
                // count of 2.
                foreach (string button in new[] { "btn1_Click", "top_panel2_Click" })
                    using (OnShown<Forms.수입기록.하나은행CMS서버연결>(f =>
                    {
                        Assert.Equal("127.0.0.1," + TestDatabase.Port, Field<DimodeTextBox>(f, "txtip").Text);
                        settings++;
                        f.Close();
                    }))
                        Click(hub, button);
                Assert.Equal(2, settings);

                // This button opens the import window as an owned window of the hub. The panel
                // below opens the same window inside the main window instead.
                Click(hub, "btn3_Click");
                var online = Application.OpenForms.Cast<Form>().OfType<Forms.수입기록.하나은행온라인헌금내역가져오기>().Single(f => f.Visible);
                Assert.Same(hub, online.Owner);
                online.Close();
                Click(hub, "online_panel_Click");
                online = Application.OpenForms.Cast<Form>().OfType<Forms.수입기록.하나은행온라인헌금내역가져오기>().Single(f => f.Visible);
                Assert.Same(main, online.MdiParent);
                online.Close();
                Assert.Empty(m.Texts);
                hub.Close();
            }
            main.Close();
        }

        [Fact]
        public void TaxDonation_ConsentTimeFilterAndPeriodPickerNarrowTheSearch()
        {
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            {
                Form form = TaxForm(main);
                // 나십일은 4/2 14:30 에 다시 동의했다
                Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (PID, PNAME, ContentStatus, insDate, updateDate, Destroyed) VALUES (111102, N'나십일', N'동의', '2111-04-02 14:30:00', '2111-04-02 14:30:00', '0')");
                // The consent filter for April 2 from hour 14 matches only 나십일's second consent at
                // 14:30, not either consent dated April 1.
                Field<DimodeDateTimePicker>(form, "timeAgreeDateStart").Value = "2111-04-02";
                Field<DimodeDateTimePicker>(form, "timeAgreeDateEnd").Value = "2111-04-02";
                Field<ComboBox>(form, "cboAgreeHourStart").SelectedItem = "14";
                Field<ComboBox>(form, "cboAgreeHourEnd").SelectedItem = "23";
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(new[] { "나십일:25000" }, Donors(form));

                // 동의 시각의 끝을 14:00 로: 아무도 없다
                Field<ComboBox>(form, "cboAgreeHourEnd").SelectedItem = "14";
                Field<ComboBox>(form, "cboAgreeMinuteEnd").SelectedItem = "00";
                Click(form, "btnRangeSearch_Click");
                Assert.Empty(Donors(form));

                // Clearing empties the consent date and resets the hour combo to no selection. The
                // next search then ignores consent time and lists all three donations.
                Click(form, "btnDateClear_Click");
                Assert.Equal("", Field<DimodeDateTimePicker>(form, "timeAgreeDateStart").Value);
                Assert.Equal(-1, Field<ComboBox>(form, "cboAgreeHourEnd").SelectedIndex);
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(new[] { "가십일:10000", "가십일:40000", "나십일:25000" }, Donors(form));

                // 기간 단추: 기간선택 창이 메인화면 안에 열리고, 거기서 고른 달이 검색 기간이 된다
                Click(form, "btnDaySelect_Click");
                var span = Application.OpenForms.Cast<Form>().OfType<Forms.공통.기간선택>().Single(f => f.Visible);
                Assert.Same(main, span.MdiParent);
                ((CheckBox)TestDatabase.Get(span, "chkSearchContinue")).Checked = false;
                ((ListBox)TestDatabase.Get(span, "listYear")).SelectedItem = DateTime.Now.Year + 5;
                // The February button sets February 1 to the last day of February. The expected
                // end is taken as March 1 minus one day, which gives the 29th in leap years.
                TestDatabase.Call(span, "btn2Month_Click", span, EventArgs.Empty);
                // DoEvents lets the period window finish closing, and the test then requires it to
                // be disposed.
                Application.DoEvents();
                Assert.True(span.IsDisposed);
                Assert.Equal((DateTime.Now.Year + 5) + "-02-01", Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                Assert.Equal(new DateTime(DateTime.Now.Year + 5, 3, 1).AddDays(-1).ToString("yyyy-MM-dd"), Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value);
                Assert.Empty(m.Texts);
                form.Close();
            }
            main.Close();
        }

        [Fact]
        public void TaxDonationHistory_NameSearchExcelExportAndClear()
        {
            Codes();
            Exec("DELETE FROM FIN_HOMETAX_DONATIONS WHERE PID BETWEEN 111101 AND 111109");
            // All three receipts were issued on 2111-06-03, inside the June search range. 가십일's
            // second receipt has statusGubun 1 and a later UPDATEDATE, and its discard reason is
            // expected as the ledger deletion text.
            string ins = "INSERT INTO FIN_HOMETAX_DONATIONS (PID, PNAME, serialNum, money, subjectYear, inputDateFrom, inputDateTo, insDate, UPDATEDATE, valid, userPid, userPname, gold, statusGubun, moneyHistory) VALUES ";
            Exec(ins + "(111101, N'가십일', N'21110502A111101', 10000, 2111, '2111-05-01', '2111-05-31', '2111-06-03 10:00:00', '2111-06-03 10:00:00', 1, 1, N'admin', 0, 0, N'발급자:admin')");
            Exec(ins + "(111101, N'가십일', N'21110509A111101', 40000, 2111, '2111-05-01', '2111-05-31', '2111-06-03 10:00:00', '2111-06-04 11:00:00', 1, 1, N'admin', 0, 1, N'발급자:admin')");
            Exec(ins + "(111102, N'나십일', N'21110509A111102', 25000, 2111, '2111-05-01', '2111-05-31', '2111-06-03 10:00:00', '2111-06-03 10:00:00', 1, 1, N'admin', 0, 0, N'발급자:admin')");
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            {
                Form form = OpenFromMenu(main, "수입기록", "전자기부금이력_국세청");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2111-06-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2111-06-30";
                Field<DimodeTextBox>(form, "txtName").Text = "가십일";
                Click(form, "txtName_Leave");
                Assert.Equal("111101", Field<DimodeTextBox>(form, "txtId").Text);
                DataTable t = (DataTable)Field<DataGridView>(form, "cashListDataGridView").DataSource;
                Assert.Equal(new[] { "21110502A111101", "21110509A111101" }, t.Rows.Cast<DataRow>().Select(r => r["관리번호"].ToString()).ToArray());
                Assert.Equal("헌금내역에서 삭제", t.Rows[1]["폐기사유"]);
                // 50,000 is 10000 plus 40000 with a thousands separator, so the receipt with
                // statusGubun 1 still counts in the total.
                Assert.Equal("50,000", Field<DimodeTextBox>(form, "txtTotal").Text);

                // 엑셀: 목록이 임시 폴더의 엑셀 파일로 쓰인다
                DateTime start = DateTime.Now.AddSeconds(-1);
                Click(form, "btnExcel_Click");
                // The most recent matching export by name is taken, among files written since the
                // click began.
                string file = Directory.GetFiles(Path.GetTempPath(), "cashListDataGridView_*.xlsx").Where(f => File.GetLastWriteTime(f) >= start).OrderBy(f => f).LastOrDefault();
                Assert.NotNull(file);
                var app = new Microsoft.Office.Interop.Excel.Application();
                var book = app.Workbooks.Open(file);
                var sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Sheets[1];
                var cells = new List<string>();
                // A 3 by 4 block is enough to hold a header row and both of 가십일's receipts.
                for (int r = 1; r <= 3; r++)
                    for (int c = 1; c <= 4; c++)
                        cells.Add(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sheet.Cells[r, c]).Value2));
                // The workbook is closed without saving, so the exported file is left unchanged.
                book.Close(false);
                Assert.Contains("21110509A111101", cells);
                Assert.Contains("가십일", cells);
                Assert.DoesNotContain("나십일", cells);

                // 지우기 뒤 빈 기간: 목록이 비면 엑셀은 아무것도 쓰지 않는다
                Click(form, "btnClear_Click");
                Assert.Equal("", Field<DimodeTextBox>(form, "txtName").Text);
                Assert.Equal("", Field<DimodeTextBox>(form, "txtId").Text);
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2111-07-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2111-07-31";
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(0, Field<DataGridView>(form, "cashListDataGridView").Rows.Count);
                // After the clear and a July search with no rows, no export file may be newer than
                // this moment.
                start = DateTime.Now;
                Click(form, "btnExcel_Click");
                Assert.DoesNotContain(Directory.GetFiles(Path.GetTempPath(), "cashListDataGridView_*.xlsx"), f => File.GetLastWriteTime(f) > start);
                form.Close();
            }
            main.Close();
        }

        /// <summary>교적전달 대상: 하렉스 표시가 있는 가십일·나십일, 번호가 짧은 다십일, 표시가 없는 라십일</summary>
        static void Members()
        {
            // 가십일 and 나십일 get the FREE12 mark. 다십일 has the mark but a phone number with only five
            // digits, and 라십일 has a full number but no mark.
            Codes();
            Exec("UPDATE P SET FREE12 = N'하렉스' WHERE ID IN (111101, 111102)");
            Exec("INSERT INTO P (ID, HID, NAME, STATE, HANDPHONE, HANDPHONEENC, FREE12) VALUES (111103, 111103, N'다십일', N'등록', N'010-12', " + Enc("010-12") + ", N'하렉스')");
            Exec("INSERT INTO P (ID, HID, NAME, STATE, HANDPHONE, HANDPHONEENC, FREE12) VALUES (111104, 111104, N'라십일', N'등록', N'010-1111-0004', " + Enc("010-1111-0004") + ", N'')");
        }

        static string[] Rows(string sql)
        {
            // Joins each row's values with "|" and sorts the lines, so results compare regardless
            // of order. Null and DBNull both become empty strings through Convert.ToString.
            return Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToString(v)))).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void UbpayCms_MemberTransferReplacesTheChurchsMembersOnTheCmsServer()
        {
            Members();
            CmsServer();
            Exec("DELETE FROM CMS_PERSON_BASE WHERE CHURCH_ID = '" + Church + "'");
            // A stale row 111199 for this church. It also matches the later LIKE '1111%' check, so
            // its absence there shows the transfer replaced the church's members.
            Exec("INSERT INTO CMS_PERSON_BASE (PERSON_ID, PERSON_NM, TEL_NO, CHURCH_ID) VALUES ('111199', N'옛십일', '999999', '" + Church + "')");
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            {
                Form hub = OpenFromMenu(main, "수입기록", "UbpayCMS");
                // With an empty church code the transfer stops with a message, and the stale row
                // is still the only one.
                using (new ChurchCode(""))
                    Click(hub, "person_panel_Click");
                Assert.True(m.Has("교회의 고유 코드 정보를 확인해 주세요."));
                Assert.Single(Rows("SELECT PERSON_ID FROM CMS_PERSON_BASE WHERE CHURCH_ID = '" + Church + "'"));

                using (new ChurchCode(Church))
                    Click(hub, "person_panel_Click");
                Assert.True(m.Has("CMS 서버로 정보 전달 완료하였습니다."), string.Join(" / ", m.Texts));
                string mine = "SELECT PERSON_ID, PERSON_NM, TEL_NO FROM CMS_PERSON_BASE WHERE CHURCH_ID = '" + Church + "' AND PERSON_ID LIKE '1111%'";
                // Only marked members with enough digits arrive. TEL_NO 110001 is the last six
                // digits of 010-1111-0001, and 다십일's 01012 has too few.
                Assert.Equal(new[] { "111101|가십일|110001", "111102|나십일|110002" }, Rows(mine));
                // The hub must be enabled again once the transfer finishes.
                Assert.True(hub.Enabled);
                hub.Close();
            }
            main.Close();
        }

        [Fact]
        public void HanaCms_MemberTransferAddsNewMembersAndUpdatesChangedOnes()
        {
            Members();
            CmsServer();
            Exec("DELETE FROM HCMS_RLGN_USR_BASE WHERE BLNG_CUST_NO LIKE '1111%'");
            // An existing row for 111102 with an old name, so the transfer has to update it rather
            // than insert it.
            Exec("INSERT INTO HCMS_RLGN_USR_BASE (BLNG_CUST_NO, CRYP_BLNG_CUST_NM, CRYP_MVBL_TEL_NO, CRYP_BIRTH_DT, RMRK) VALUES ('111102', N'나옛이름', '110002', '000000', N'1100020나옛이름')");
            // TCMSB_SYNC_P is static and shared by every test. It is saved here and restored in
            // finally, so setting it to "Y" does not leak into other tests.
            string old = IxveNix.Win.Constants.Church.TCMSB_SYNC_P;
            MDIForm main = OpenMain();
            try
            {
                using (var m = new MessageCloser())
                {
                    Form hub = OpenFromMenu(main, "수입기록", "하나은행CMS");
                    IxveNix.Win.Constants.Church.TCMSB_SYNC_P = "Y";
                    Click(hub, "person_panel_Click");
                    Assert.True(m.Has("CMS 서버로 정보 전달 완료하였습니다."), string.Join(" / ", m.Texts));
                    string mine = "SELECT BLNG_CUST_NO, CRYP_BLNG_CUST_NM, CRYP_MVBL_TEL_NO, CRYP_BIRTH_DT, RMRK FROM HCMS_RLGN_USR_BASE WHERE BLNG_CUST_NO LIKE '1111%'";
                    // 번호가 6자리가 안 되는 다십일은 빠지고, 하나은행은 하렉스 표시와 관계없이 모두 보낸다
                    Assert.Equal(new[] { "111101|가십일|110001|000000|1100010가십일", "111102|나십일|110002|000000|1100020나십일", "111104|라십일|110004|000000|1100040라십일" }, Rows(mine));
                    // The same three members are also written to DIMODEP.
                    Assert.Equal(3, Rows("SELECT BLNG_CUST_NO FROM DIMODEP WHERE BLNG_CUST_NO LIKE '1111%'").Length);
                    hub.Close();
                }
            }
            finally { IxveNix.Win.Constants.Church.TCMSB_SYNC_P = old; }
            main.Close();
        }

        /// <summary>
        /// Selects the name cell of the row with the given ID, then calls the click handler with
        /// null sender and args. The handler therefore has to work from the current cell set here.
        /// </summary>
        static void ClickRow(Form form, string id)
        {
            DataGridView grid = Field<DataGridView>(form, "cashListDataGridView");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["iopersid"].Value.ToString() == id).Cells["name"];
            TestDatabase.Call(form, "cashListDataGridView_CellClick", null, null);
        }

        [Fact]
        public void TaxDonation_RowClickShowsTheDonorsConsentAndSaveChecksTheFieldsFirst()
        {
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            {
                Form form = TaxForm(main);
                // A later refusal at 2111-04-03 makes 나십일's latest consent status a refusal.
                Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (PID, PNAME, ContentStatus, insDate, updateDate, Destroyed) VALUES (111102, N'나십일', N'동의안함', '2111-04-03 10:00:00', '2111-04-03 10:00:00', '0')");
                // Clears stored resident numbers, so the grid shows none and the final check can
                // find nothing saved.
                Exec("DELETE FROM PEOPLE_NUMBERS WHERE PID BETWEEN 111101 AND 111109");
                // Saving before any search gives exactly one message and nothing else.
                Click(form, "btnSave_Click");
                Assert.Equal(new[] { "검색된 데이터가 없습니다. 검색 후 수정해주세요." }, m.Texts.ToArray());

                // 동의한 가십일: 줄을 누르면 이름, ID, 동의 (그 시각과 함께) 가 보인다; 저장된 주민번호는 없다
                Click(form, "btnRangeSearch_Click");
                ClickRow(form, "111101");
                Assert.Equal("가십일", Field<DimodeTextBox>(form, "txtJuName").Text);
                Assert.Equal("111101", Field<DimodeTextBox>(form, "txtJuID").Text);
                Assert.Equal("", Field<DimodeTextBox>(form, "txtJumin").Text);
                Assert.True(Field<DimodeRadioButton>(form, "rdoAgree").Checked);
                Assert.Contains("2111-04-01", Field<Control>(form, "lblDateTime").Text);

                // Cleared so the next four saves can be matched one message each, in order.
                m.Texts.Clear();
                Click(form, "btnSave_Click");
                // Thirteen characters with only 12 digits fail the length check. The full-length
                // number below fails the next validity check instead.
                Field<DimodeTextBox>(form, "txtJumin").Text = "800101-123456";
                Click(form, "btnSave_Click");
                Field<DimodeTextBox>(form, "txtJumin").Text = "800101-1234567";
                Click(form, "btnSave_Click");
                // With a valid-looking number, an empty ID is what stops the save.
                Field<DimodeTextBox>(form, "txtJuID").Text = "";
                Click(form, "btnSave_Click");
                Assert.Equal(new[] { "주민번호 정보가 없습니다.", "자릿수가 유효하지 않은 주민등록(사업자)번호입니다.", "잘못된 (주민번호/사업자번호)입니다.", "아이디 정보가 없습니다." }, m.Texts.ToArray());
                // None of the failed saves wrote a resident number.
                Assert.Empty(Query("SELECT PID FROM PEOPLE_NUMBERS WHERE PID BETWEEN 111101 AND 111109").Rows);

                // 나중에 동의를 거둔 나십일은 동의안함 목록에 있고, 줄을 누르면 동의안함이 골라진다
                Field<DimodeRadioButton>(form, "rdoNotAgreeSearch").Checked = true;
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(new[] { "나십일:25000" }, Donors(form));
                ClickRow(form, "111102");
                Assert.True(Field<DimodeRadioButton>(form, "rdoNotAgree").Checked);
                // Still four messages, so the search and the row click added none.
                Assert.Equal(4, m.Texts.Count);
                form.Close();
            }
            main.Close();
        }

        [Fact]
        public void TaxScreens_YearAndPeriodChoiceSetTheSearchDates()
        {
            MDIForm main = OpenMain();
            using (var m = new MessageCloser())
            {
                // A year two ahead of today, which the year combo must offer.
                int y = DateTime.Now.Year + 2;
                foreach (string program in new[] { "전자기부금_국세청", "전자기부금이력_국세청" })
                {
                    Form form = OpenFromMenu(main, "수입기록", program);
                    var year = Field<ComboBox>(form, "comboYear");
                    var month = Field<ComboBox>(form, "comboMonth");
                    var start = Field<DimodeDateTimePicker>(form, "timeIODateStart");
                    var end = Field<DimodeDateTimePicker>(form, "timeIODateEnd");
                    // "전체" selects the whole year, 1 January to 31 December.
                    month.SelectedItem = "전체";
                    year.SelectedItem = y;
                    // DoEvents processes pending messages, so any updates the selection handlers
                    // queued are applied before the dates are checked.
                    Application.DoEvents();
                    Assert.Equal(new[] { y + "-01-01", y + "-12-31" }, new[] { start.Value, end.Value });
                    // Index 1 gives February: from the 1st to March 1 minus one day.
                    month.SelectedIndex = 1;
                    Application.DoEvents();
                    Assert.Equal(new[] { y + "-02-01", new DateTime(y, 3, 1).AddDays(-1).ToString("yyyy-MM-dd") }, new[] { start.Value, end.Value });
                    // Index 13 gives 1 April to 30 June.
                    month.SelectedIndex = 13;
                    Application.DoEvents();
                    Assert.Equal(new[] { y + "-04-01", y + "-06-30" }, new[] { start.Value, end.Value });
                    form.Close();
                }
                Assert.Empty(m.Texts);
            }
            main.Close();
        }

        [Fact]
        public void UbpayCms_TheSeededChurchCodeRegistersTheChurchAndListsItsOnlineOfferings()
        {
            CmsServer();
            // Today's date in yyyyMMdd form, because the import window searches the current day
            // when it opens.
            string today = DateTime.Now.ToString("yyyyMMdd");
            Exec("DELETE FROM CMS_CHURCH_BASE WHERE CHURCH_ID = 'branechurch'");
            Exec("DELETE FROM CMS_TRANS WHERE CHURCH_ID = 'branechurch'");
            Exec("INSERT INTO CMS_TRANS (CHURCH_ID, TRNS_DT, TRNS_APP_NO, TRNS_AMT, CTGR_CD, CTGR_NM, CTGR_JANGBU, PERSON_ID, PERSON_NM, PERSON_TEL) VALUES ('branechurch', '" + today + "', 'B1', 15000, '1112', N'주정', 'INOUT1', '111101', N'가십일', '0001')");
            // the church code as the start reads it from the seed (RDNAMEDEF.C_ENV)
            MDIForm main = LogInAndOpenMain();
            using (var m = new MessageCloser())
            {
                Form hub = OpenFromMenu(main, "수입기록", "UbpayCMS");
                // Saving the connection settings also registers the church in CMS_CHURCH_BASE,
                // which the count of 1 below checks.
                using (OnShown<Forms.수입기록.UbpayCMS서버연결>(f => { Click(f, "btn1_Click"); f.Close(); }))
                    Click(hub, "db_panel_Click");
                Assert.True(m.Has("연결 정보를 저장하였습니다."), string.Join(" / ", m.Texts));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CMS_CHURCH_BASE WHERE CHURCH_ID = 'branechurch'")));

                // 온라인헌금내역가져오기 lists the day's rows of this church as it opens
                Form online = OpenFromMenu(main, "수입기록", "Ubpay온라인헌금내역가져오기");
                DataTable found = (DataTable)Field<DataGridView>(online, "familyDataGridView").DataSource;
                Assert.Equal(new[] { "가십일" }, found.Rows.Cast<DataRow>().Select(r => r["PERSON_NM"].ToString()).ToArray());
                Assert.False(m.Has("교회의 고유 코드 정보를 확인해 주세요."));
            }
            main.Close();
        }
    }
}
