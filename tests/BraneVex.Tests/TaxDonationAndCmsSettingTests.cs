/*
 * Tests the income-record screens for electronic donation receipts and bank CMS connection
 * settings. They open each screen from the main window's menu, set its controls, call its click
 * handlers by name, and check grids, text boxes, database rows and the captured message boxes.
 * Data() rebuilds a fixed set in year Y: three finance codes in INOUT1, four people in P and one
 * in PDELETE, eight gifts spread over IODETAIL1D and IODETAIL2D, and consent rows for two people.
 * Gift dates are yyyymmdd integers built by D, and a receipt's serial is that date, then "A", then
 * the person ID. The CMS tests call CmsServer first, and ChurchCode scopes the church code a save
 * uses.
 */
using IxveNix.Win.DCMessageBox;

namespace BraneVex.Tests
{
    /// <summary>
    /// 수입기록: 전자기부금(국세청) 과 은행 CMS 화면들. 자료: 올해+5 년, 교인 ID 11201..11205,
    /// 재정코드 1201..1203, 교회코드 i11test. 은행 CMS 서버는 stand-in (stubs/OutsideServices/bank_cms_tables.sql).
    /// </summary>
    public class TaxDonationAndCmsSettingTests
    {
        const string Church = "i11test";
        /// <summary>시험 연도: 연도 목록(DefineLists.FillYears: 올해+5 .. )의 맨 위 해</summary>
        static readonly int Y = DateTime.Now.Year + 5;
        /// <summary>
        /// Puts the year in front of a four-digit month-day, so D(509) is Y followed by 0509,
        /// matching IODATE1.
        /// </summary>
        static int D(int monthDay) { return Y * 10000 + monthDay; }

        /// <summary>메인화면 메뉴의 수입기록 / 프로그램 항목을 눌러 연 화면</summary>
        static Form Open(out MDIForm main, string program)
        {
            // Each call opens a fresh main window, which the caller must close.
            main = OpenMain();
            return OpenFromMenu(main, "수입기록", program);
        }

        static DataTable Grid(object form, string name)
        {
            // The cast throws if the grid's DataSource is anything other than a DataTable.
            return (DataTable)Field<DataGridView>(form, name).DataSource;
        }

        /// <summary>시험 자료를 (이전 실행분을 지우고) 다시 넣는다</summary>
        static void Data()
        {
            TestDatabase.Connect();
            // Only codes 1200–1299 in year Y are removed, so a rerun inserts the same rows without
            // touching other data.
            Exec("DELETE FROM INOUT1 WHERE [YEAR] = " + Y + " AND CODE BETWEEN 1200 AND 1299");
            // 1201 is the parent (DEPTH 1, HASCHILD 1), and 1202 and 1203 are its leaves (SEC1
            // 1201, DEPTH 2). The CMS code test relies on only the leaves being listed.
            Exec("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (1201, 1201, 1201, 1, " + Y + ", 1201, 0, 0, 0, N'일일헌금', N'일일헌금', NULL, N'일일헌금', 1, 1, 1)");
            Exec("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (1202, 1202, 1202, 1, " + Y + ", 1201, 1202, 0, 0, N'   일일주정', N'일일헌금', N'일일주정', N'일일헌금  일일주정', 2, 0, 2)");
            Exec("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (1203, 1203, 1203, 1, " + Y + ", 1201, 1203, 0, 0, N'   일일감사', N'일일헌금', N'일일감사', N'일일헌금  일일감사', 2, 0, 3)");

            Exec("DELETE FROM P WHERE ID BETWEEN 11201 AND 11209");
            Exec("DELETE FROM PDELETE WHERE ID BETWEEN 11201 AND 11209");
            string[][] people = {
                new[] { "11201", "가일일", "집사", "010-2211-0001" },
                new[] { "11202", "나일일", "권사", "010-2211-0002" },
                new[] { "11203", "다일일", "성도", "010-2211-0003" },
                new[] { "11204", "라일일", "성도", "010-12" } };
            // Enc's result is spliced in unquoted, so it must already be a SQL literal.
            foreach (var p in people)
                Exec("INSERT INTO P (ID, HID, NAME, CVNAME, CVNAME1, STATE, STATE1, HANDPHONE, HANDPHONEENC, FREE12) VALUES (" + p[0] + ", " + p[0] + ", N'" + p[1] + "', N'" + p[2] + "', N'', N'등록', N'', N'" + p[3] + "', " + Enc(p[3]) + ", N'하렉스')");
            // 11205 exists only in PDELETE, yet the non-consent search is expected to list it.
            Exec("INSERT INTO PDELETE (ID, NAME, CVNAME, CVNAME1, STATE, STATE1) VALUES (11205, N'마일일', N'집사', N'', N'등록', N'')");

            // Clears both books' gifts in the test window for these IDs and for the nameless
            // donor, which has ID 0.
            for (int i = 1; i <= 2; i++) Exec("DELETE FROM IODETAIL" + i + "D WHERE IODATE1 BETWEEN " + D(501) + " AND " + D(531) + " AND (IOPERSID BETWEEN 11201 AND 11209 OR IOPERS = N'무명일일')");
            // Donor-day sums traced: 11201 on D(502) gives 10000 + 50000 from IODETAIL1D plus 5000
            // from IODETAIL2D = 65000, and on D(509) gives 20000.
            Gift(1, D(502), 1202, 10000, "가일일", 11201);
            Gift(1, D(502), 1203, 50000, "가일일", 11201);
            Gift(2, D(502), 1202, 5000, "가일일", 11201);
            Gift(1, D(509), 1202, 20000, "가일일", 11201);
            Gift(1, D(502), 1203, 30000, "나일일", 11202);
            Gift(1, D(509), 1202, 15000, "다일일", 11203);
            Gift(1, D(509), 1202, 7000, "마일일", 11205);
            // ID 0 marks a donor with no member record. Only the no-ID list shows this gift.
            Gift(1, D(509), 1202, 3000, "무명일일", 0);

            Exec("DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS_AGREE WHERE PID BETWEEN 11201 AND 11209");
            // 11201 consents, 11202 declines, and the other IDs have no consent row.
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (PID, PNAME, ContentStatus, insDate, updateDate, Destroyed) VALUES (11201, N'가일일', N'동의', '" + Y + "-05-01 09:30:00', '" + Y + "-05-01 09:30:00', '0')");
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (PID, PNAME, ContentStatus, insDate, updateDate, Destroyed) VALUES (11202, N'나일일', N'동의안함', '" + Y + "-05-01 10:00:00', '" + Y + "-05-01 10:00:00', '0')");
            Exec("DELETE FROM PEOPLE_NUMBERS WHERE PID BETWEEN 11201 AND 11209");
            Exec("DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE PID BETWEEN 11201 AND 11209");
            // Clearing issued receipts means the export test starts with none on file.
            Exec("DELETE FROM FIN_HOMETAX_DONATIONS WHERE PID BETWEEN 11201 AND 11209");
        }

        static void Gift(int table, int date, int code, int money, string name, int id)
        {
            // MONTH is Y*100+5 and SEC2 carries the code, matching the INOUT1 rows under SEC1
            // 1201.
            Exec("INSERT INTO IODETAIL" + table + "D ([YEAR], [MONTH], IODATE1, CODE, IO, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION) VALUES (" + Y + ", " + (Y * 100 + 5) + ", " + date + ", " + code + ", 1, 1201, " + code + ", 0, 0, " + money + ", N'" + name + "', " + id + ", N'')");
        }

        /// <summary>전자기부금_국세청 을 메뉴에서 열고 시험 연도의 5월을 고른다</summary>
        static Form TaxForm(out MDIForm main)
        {
            Data();
            Form form = Open(out main, "전자기부금_국세청");
            // The year combo holds ints, so Y is selected as an int, not as text.
            Field<DimodeComboBox>(form, "comboYear").SelectedItem = Y;
            // The range covers the whole month so that both gift days fall inside it.
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = Y + "-05-01";
            Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = Y + "-05-31";
            return form;
        }

        static Dictionary<string, decimal> Sums(DataTable t)
        {
            // Keys on the serial number. ToDictionary throws on a duplicate, which would mean a
            // donor-day split over two rows.
            return t.Rows.Cast<DataRow>().ToDictionary(r => r["관리번호"].ToString(), r => Convert.ToDecimal(r["기부금액합계"]));
        }

        [Fact]
        public void TaxDonation_SearchListsEachDonorsDayTotalByConsent()
        {
            MDIForm main;
            Form form = TaxForm(out main);
            using (var m = new MessageCloser())
            {
                // 동의 (기본): 동의한 가일일만, 하루 단위 합계 (IODETAIL1D 와 IODETAIL2D 를 합침)
                Click(form, "btnRangeSearch_Click");
                // Only the consenting donor appears: 65000 + 20000 gives the count of 2 and the
                // total 85,000, shown with a thousands separator.
                var agreed = Sums(Grid(form, "cashListDataGridView"));
                Assert.Equal(2, agreed.Count);
                Assert.Equal(65000m, agreed[D(502) + "A11201"]);
                Assert.Equal(20000m, agreed[D(509) + "A11201"]);
                Assert.Equal("2", Field<DimodeTextBox>(form, "txtTotalCount").Text);
                Assert.Equal("85,000", Field<DimodeTextBox>(form, "txtTotal").Text);

                // 동의안함(선택안함 포함): 나일일, 다일일, 보류된 마일일. ID 없는 헌금자는 빠진다
                Field<DimodeRadioButton>(form, "rdoNotAgreeSearch").Checked = true;
                // The non-consent search lists 11202, 11203 and 11205, and drops the ID-0 gift.
                // 11204 has no gifts in the range.
                Click(form, "btnRangeSearch_Click");
                var others = Sums(Grid(form, "cashListDataGridView"));
                Assert.Equal(new[] { D(502) + "A11202", D(509) + "A11203", D(509) + "A11205" }, others.Keys.OrderBy(k => k).ToArray());
                Assert.Equal(7000m, others[D(509) + "A11205"]);

                // 재정코드 1202 만 (현재 장부 IODETAIL1D)
                Field<DimodeTextBox>(form, "txtCode").Text = "1202";
                // With code 1202 only, 11202 drops out because its sole gift was on 1203.
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(new[] { D(509) + "A11203", D(509) + "A11205" }, Sums(Grid(form, "cashListDataGridView")).Keys.OrderBy(k => k).ToArray());
                // None of the three searches may show a message box.
                Assert.Empty(m.Texts);
            }
            main.Close();
        }

        [Fact]
        public void TaxDonation_NonNumericIdReportsErrorAndKeepsTheList()
        {
            MDIForm main;
            Form form = TaxForm(out main);
            using (var m = new MessageCloser())
            {
                Click(form, "btnRangeSearch_Click");
                Field<DimodeRadioButton>(form, "radioid").Checked = true;
                // A non-numeric ID must produce a message.
                Field<DimodeTextBox>(form, "txtId").Text = "11a";
                Click(form, "btnRangeSearch_Click");
                Application.DoEvents();
                Assert.NotEmpty(m.Texts);
                // After the failed search, the grid still holds the two rows from the first
                // search.
                Assert.Equal(2, Grid(form, "cashListDataGridView").Rows.Count);
            }
            main.Close();
        }

        [Fact]
        public void TaxDonation_NoIdListsGiftsOfDonorsNotOnFile()
        {
            MDIForm main;
            Form form = TaxForm(out main);
            using (var m = new MessageCloser())
            {
                // Only the ID-0 gift qualifies, giving one row of 3000.
                Click(form, "btnNoID_Click");
                DataTable t = Grid(form, "cashListDataGridView");
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal("무명일일", t.Rows[0]["name"]);
                Assert.Equal(3000m, Convert.ToDecimal(t.Rows[0]["기부금액합계"]));
                Assert.Equal("3,000", Field<DimodeTextBox>(form, "txtTotal").Text);
            }
            main.Close();
        }

        /// <summary>엑셀 내보내기가 복사하는 양식 (교회마다 RIMAGE 에서 받는 파일): 시트 2장</summary>
        static void ReportTemplate()
        {
            // Builds the template the export copies, with two sheets: the new workbook's first
            // sheet plus one added after it.
            string path = Constants.CASHREPORTSTORAGE + "전자기부금영수증_Sample.xlsx";
            Directory.CreateDirectory(Constants.CASHREPORTSTORAGE);
            var app = new Microsoft.Office.Interop.Excel.Application();
            var book = app.Workbooks.Add();
            object first = book.Sheets[1];
            book.Sheets.Add(After: first);
            book.SaveAs(path);
            book.Close(false);
        }

        [Fact]
        public void TaxDonation_ExcelExportRecordsIssuedReceiptsAndLaterChanges()
        {
            MDIForm main;
            Form form = TaxForm(out main);
            ReportTemplate();
            using (var m = new MessageCloser())
            {
                Click(form, "btnExcel_Click");
                // Exporting before any search is refused with this message.
                Assert.True(m.Has("검색된 데이터가 없습니다."));

                Click(form, "btnRangeSearch_Click");
                // Taken one second back so that a file written within the same second still counts
                // as new.
                DateTime start = DateTime.Now.AddSeconds(-1);
                Click(form, "btnExcel_Click");
                Assert.True(m.Has("완료 하였습니다."), string.Join(" / ", m.Texts));
                // 바탕화면의 오늘 날짜 폴더에 양식을 복사한 파일이 쓰였다
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Searches the whole desktop tree, because the file is written into a dated
                // subfolder.
                Assert.Contains(Directory.GetFiles(desktop, "전자기부금영수증_*.xlsx", SearchOption.AllDirectories), f => File.GetLastWriteTime(f) >= start);
                DataTable issued = Query("SELECT serialNum, money, statusGubun, subjectYear, moneyHistory FROM FIN_HOMETAX_DONATIONS WHERE PID = 11201 ORDER BY serialNum");
                // One receipt row per donor-day, stored under the same serial as the grid, with
                // status 0 and subject year Y for the first.
                Assert.Equal(new[] { D(502) + "A11201", D(509) + "A11201" }, issued.Rows.Cast<DataRow>().Select(r => r["serialNum"].ToString()).ToArray());
                Assert.Equal(65000m, Convert.ToDecimal(issued.Rows[0]["money"]));
                Assert.Equal(0, Convert.ToInt32(issued.Rows[0]["statusGubun"]));
                Assert.Equal(Y, Convert.ToInt32(issued.Rows[0]["subjectYear"]));
                Assert.Contains("금액:65,000원", issued.Rows[0]["moneyHistory"].ToString());
                // The export also writes one log row with memo 출력 for the person.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE PID = 11201 AND memo = '출력'")));

                // 그 뒤 5/2 의 헌금 하나가 지워지고 5/9 의 헌금이 모두 지워졌다: 다시 내보내면 수정분과 취소분
                Exec("DELETE FROM IODETAIL2D WHERE IODATE1 = " + D(502) + " AND IOPERSID = 11201");
                Exec("DELETE FROM IODETAIL1D WHERE IODATE1 = " + D(509) + " AND IOPERSID = 11201");
                Click(form, "btnRangeSearch_Click");
                Click(form, "btnExcel_Click");
                // After re-export, the first receipt is updated to 60000, and the vanished day
                // keeps its row with status 1 and a deletion note.
                issued = Query("SELECT serialNum, money, statusGubun, moneyHistory FROM FIN_HOMETAX_DONATIONS WHERE PID = 11201 ORDER BY serialNum");
                Assert.Equal(60000m, Convert.ToDecimal(issued.Rows[0]["money"]));
                Assert.Contains("금액:60,000원", issued.Rows[0]["moneyHistory"].ToString());
                Assert.Equal(1, Convert.ToInt32(issued.Rows[1]["statusGubun"]));
                Assert.Contains("금액:삭제", issued.Rows[1]["moneyHistory"].ToString());
            }
            main.Close();
        }

        [Fact]
        public void HanaCmsSettings_ConnectionTestAndSave()
        {
            TestDatabase.Connect();
            CmsServer();
            MDIForm main;
            Form form = Open(out main, "하나은행CMS서버연결");
            using (var m = new MessageCloser())
            {
                // The host box starts filled with the loopback address and the test server's port.
                Assert.Equal("127.0.0.1," + TestDatabase.Port, Field<DimodeTextBox>(form, "txtip").Text);

                // Checks are tried in order: an empty IP is reported first, then an empty
                // password, and only then is the connection attempted.
                Field<DimodeTextBox>(form, "txtip").Text = "";
                Click(form, "btnConnectTest_Click");
                Assert.True(m.Has("IP 정보를 넣어주세요"));

                Field<DimodeTextBox>(form, "txtip").Text = "127.0.0.1," + TestDatabase.Port;
                Field<DimodeTextBox>(form, "txtDBName").Text = "hanacms";
                Field<DimodeTextBox>(form, "txtDBid").Text = "hana";
                Field<DimodeTextBox>(form, "txtDBPw").Text = "";
                Click(form, "btnConnectTest_Click");
                Assert.True(m.Has("DB 암호를 넣어주세요"));

                Field<DimodeTextBox>(form, "txtDBPw").Text = "hanapw";
                Click(form, "btnConnectTest_Click");
                Assert.True(m.Has("서버 연결됩니다."));

                Click(form, "btn1_Click");
                Assert.True(m.Has("연결 정보를 저장하였습니다."));
                // The four settings are stored encrypted in DEFNAME CMS_ENV1..4 and are decrypted
                // here in the order host, database, user, password.
                DataTable saved = Query("SELECT dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', CMS_ENV1) a, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', CMS_ENV2) b, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', CMS_ENV3) c, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', CMS_ENV4) d FROM DEFNAME");
                Assert.Equal(new object[] { "127.0.0.1," + TestDatabase.Port, "hanacms", "hana", "hanapw" }, saved.Rows[0].ItemArray);
            }
            main.Close();
        }

        [Fact]
        public void UbpaySettings_SaveRegistersTheChurchOnTheCmsServer()
        {
            TestDatabase.Connect();
            CmsServer();
            // Removing the church row makes the first save an insert.
            Exec("DELETE FROM CMS_CHURCH_BASE WHERE CHURCH_ID = '" + Church + "'");
            MDIForm main;
            Form form = Open(out main, "UbpayCMS서버연결");
            using (var m = new MessageCloser())
            {
                Assert.Equal("bankcms", Field<DimodeTextBox>(form, "txtDBName").Text);
                // An empty church code refuses the save.
                using (new ChurchCode(""))
                {
                    Click(form, "btn1_Click");
                    Assert.True(m.Has("교회의 고유 코드 정보를 확인해 주세요."));
                }
                using (new ChurchCode(Church))
                {
                    Field<DimodeTextBox>(form, "txtDBid").Text = "ubpay";
                    Click(form, "btn1_Click");
                    Assert.True(m.Has("연결 정보를 저장하였습니다."));
                    Assert.Equal("ubpay", Scalar("SELECT dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', CMS_ENV3) FROM DEFNAME"));
                    // The first save inserts the church row with UPDATEDATE still null.
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CMS_CHURCH_BASE WHERE CHURCH_ID = '" + Church + "' AND UPDATEDATE IS NULL")));

                    // 두 번째 저장은 같은 교회 행을 고친다
                    Click(form, "btn1_Click");
                    // A second save leaves one row and fills in UPDATEDATE.
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CMS_CHURCH_BASE WHERE CHURCH_ID = '" + Church + "'")));
                    Assert.NotNull(Scalar("SELECT UPDATEDATE FROM CMS_CHURCH_BASE WHERE CHURCH_ID = '" + Church + "'"));
                }
            }
            main.Close();
        }

        [Fact]
        public void UbpayOfferingCodes_SendTheLedgersLeafIncomeCodes()
        {
            Data();
            CmsServer();
            // Clears the church's categories so that the sent count can be compared exactly.
            Exec("DELETE FROM CMS_CTGR_BASE WHERE CHURCH_ID = '" + Church + "'");
            using (var m = new MessageCloser())
            using (new ChurchCode(Church))
            {
                TestDatabase.Connect();
                // This screen is created from MDIForm's assembly by type name and shown directly,
                // not opened through the menu.
                Form form = (Form)Activator.CreateInstance(typeof(MDIForm).Assembly.GetType("BraneVex.Forms.수입기록.UbpayCMS헌금코드"));
                form.Show();
                Application.DoEvents();
                // Choosing the year fills the code grid, and DoEvents lets that finish before the
                // grid is read.
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = Y;
                Application.DoEvents();
                DataTable codes = Grid(form, "codeDataGridView");
                // Leaf code 1202 is listed under its own name, while parent 1201 is left out.
                Assert.Contains(codes.Rows.Cast<DataRow>(), r => r["CTGR_CD"].ToString() == "1202" && r["CTGR_NM"].ToString() == "일일주정");
                Assert.DoesNotContain(codes.Rows.Cast<DataRow>(), r => r["CTGR_CD"].ToString() == "1201");

                Click(form, "btnSend_Click");
                Assert.True(m.Has("CMS 서버로 전달하였습니다."), string.Join(" / ", m.Texts));
                DataTable sent = Query("SELECT CTGR_CD, CTGR_NM, CTGR_JANGBU FROM CMS_CTGR_BASE WHERE CHURCH_ID = '" + Church + "'");
                // Sending writes one row per grid row, tagged with book INOUT1.
                Assert.Equal(codes.Rows.Count, sent.Rows.Count);
                Assert.Contains(sent.Rows.Cast<DataRow>(), r => r["CTGR_CD"].ToString() == "1203" && r["CTGR_JANGBU"].ToString() == "INOUT1");
                form.Close();
            }
        }

        [Fact]
        public void HanaCms_OpensAndMemberTransferRespectsTheSyncOption()
        {
            TestDatabase.Connect();
            MDIForm main;
            Form form = Open(out main, "하나은행CMS");
            using (var m = new MessageCloser())
            {
                // The sync option is shared static state, so it is restored in finally.
                string old = IxveNix.Win.Constants.Church.TCMSB_SYNC_P;
                IxveNix.Win.Constants.Church.TCMSB_SYNC_P = "N";
                try
                {
                    // With the option set to "N", the member-transfer panel only reports that
                    // member data is not synced.
                    Click(form, "person_panel_Click");
                    Assert.True(m.Has("교적 정보 연동하지 않음"));
                }
                finally { IxveNix.Win.Constants.Church.TCMSB_SYNC_P = old; }
            }
            main.Close();
        }
    }
}
