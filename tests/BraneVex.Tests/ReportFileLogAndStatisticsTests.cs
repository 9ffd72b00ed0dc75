/*
 * Exercises administrator screens of the program by opening them from the logged-in main form's
 * menu. The screens covered are report-file management, the two resident-number log screens, the
 * saved-query statistics screen and the administrator statistics screen. Each test follows the
 * same pattern: it seeds rows carrying the i14j2 prefix, 2114-era dates or fixed IDs, sets fields
 * on the form, and calls handlers directly. It then checks grid rows, database rows, exported
 * workbooks and the message-box texts that DialogCloser gathers. The static helpers Open, Rows,
 * CurrentRow, PickFiles, StoredReports and Statistic are shared by the tests. Most tests delete
 * their seeded rows again at the end, and settings changed in the registry or in RDNAMEDEF are
 * restored in finally blocks.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 관리자 레포트관리 / 전자기부금 로그 두 화면, 관리자통계 관리자설정통계 / 관리자통계 의 작업.
    /// 레포트 구분 '기타' 의 파일 i14j2*, 로그 날짜 2114 년, 설정통계 제목 "i14j2 ..." 만 쓴다.
    /// </summary>
    public class ReportFileLogAndStatisticsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor connects to the test
        /// database before each Fact and each Theory case runs.
        /// </summary>
        public ReportFileLogAndStatisticsTests()
        {
            TestDatabase.Connect();
        }



        /// <summary>메인화면의 메뉴에서 화면을 연다 (관리 화면의 설치암호는 빈 값으로 통과)</summary>
        static Form Open(MDIForm main, string category, string program)
        {
            // The InstallPassword scope wraps only the menu call and is disposed as soon as the
            // form is returned, so later clicks on that form run outside it.
            using (new InstallPassword())
                return OpenFromMenu(main, category, program);
        }

        /// <summary>
        /// Turns each real row into one comma-joined string of the requested columns, skipping the
        /// grid's new-row placeholder. Null cells become "" through Convert.ToString, so a row with
        /// an empty memo still yields a slot between commas, e.g. "i14j2a.frx,,27" style strings.
        /// </summary>
        static string[] Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(",", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        /// <summary>
        /// Finds the first real row whose column text equals value and makes it both the current
        /// row and the only selected row. Handlers read either CurrentRow or the selected rows, so
        /// both are set.
        /// </summary>
        static void CurrentRow(DataGridView grid, string column, string value)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if (!row.IsNewRow && Convert.ToString(row.Cells[column].Value) == value)
                {
                    // CurrentCell is set to the first visible cell because WinForms refuses to
                    // make a hidden cell current.
                    grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    // Earlier selections are cleared first, so only this row is selected for
                    // handlers that act on every selected row.
                    grid.ClearSelection();
                    row.Selected = true;
                    return;
                }
            // Reached only when no row matched; it fails the test and names the missing value.
            Assert.True(false, value + " not in the grid");
        }

        // ---------------------------------------------------------------- 관리자.레포트관리

        /// <summary>btnSelectFile 이 고른 파일들을 파일 목록에 넣는 것과 같이 넣는다 (파일 대화상자 대신)</summary>
        static string[] PickFiles(Form form, params string[] names)
        {
            // Every call writes into the same temp folder, so files picked in one step replace
            // those from a previous step with the same name.
            string dir = Path.Combine(Path.GetTempPath(), "i14j2");
            Directory.CreateDirectory(dir);
            var grid = Field<DataGridView>(form, "fileInfoDataGridView");
            // The list is emptied first, so each call leaves exactly the given files, in the given
            // order, as rows 0, 1, 2 and so on.
            grid.Rows.Clear();
            var paths = new List<string>();
            foreach (string n in names)
            {
                string path = Path.Combine(dir, n);
                // The content is rewritten on every call, so its length is known. For "i14j2a.frx"
                // the text is 14 + 10 + 3 = 27 characters, which is the 27 that StoredReports
                // reports as the stored length.
                File.WriteAllText(path, "<Report name=\"" + n + "\"/>");
                var info = new FileInfo(path);
                // The cells are added by position: name, full path, write date and write time. The
                // tests later read them back as FILENAME, POSITION and FILESDATE.
                grid.Rows.Add(info.Name, info.FullName, info.LastWriteTime.ToString("yyyy-MM-dd"), info.LastWriteTime.ToString("HH:mm:ss"));
                paths.Add(path);
            }
            return paths.ToArray();
        }

        /// <summary>
        /// Reads the stored report rows of one category whose file name starts with i14j2, ordered
        /// by file name. Each row becomes "name,file,remark,church,bytes". A NULL CHURCH gives an
        /// empty slot, so "" (never set) and "0" (cleared) stay distinguishable. DATALENGTH gives
        /// the stored file size, e.g. 27 or 7.
        /// </summary>
        static string[] StoredReports(string gubun = "기타")
        {
            return TestDatabase.Query("SELECT RNAME, RFILENAME, RETC, CHURCH, DATALENGTH(RIMAGE) FROM RIMAGE WHERE GUBUN = '" + gubun + "' AND RFILENAME LIKE 'i14j2%' ORDER BY RFILENAME").Rows.Cast<DataRow>()
                .Select(r => r[0] + "," + r[1] + "," + r[2] + "," + (r[3] is DBNull ? "" : Convert.ToString(Convert.ToInt32(r[3]))) + "," + r[4]).ToArray();
        }

        [Fact]
        public void SelectFileListsTheFilesPickedInTheDialog()
        {
            // A separate folder keeps these two files apart from the i14j2 folder that PickFiles
            // rewrites.
            string dir = Path.Combine(Path.GetTempPath(), "i14j2sel");
            Directory.CreateDirectory(dir);
            string a = Path.Combine(dir, "i14j2sel-a.frx"), b = Path.Combine(dir, "i14j2sel-b.frx");
            // The two files get different contents, so they are different files on disk.
            File.WriteAllText(a, "<Report/>");
            File.WriteAllText(b, "<Report name=\"b\"/>");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자", "레포트관리");
                var files = Field<DataGridView>(form, "fileInfoDataGridView");
                // The ModalCloser callback below types both paths, each in quotes, into the
                // dialog's file-name box and presses its open button. Typing quoted paths there is
                // how the dialog accepts more than one file at once.
                var dialog = Field<OpenFileDialog>(form, "openFileDialog1");
                dialog.InitialDirectory = dir;   // Mono 의 대화상자가 temp 의 그림들로 미리보기를 만들다 닫힌 창에 Invoke 하지 않게
                // 여러 파일 고르기: 파일 이름 칸에 따옴표로 묶은 두 경로를 넣고 열기를 누른다
                using (new ModalCloser(d =>
                {
                    ((ComboBox)TestDatabase.Get(dialog, "fileNameComboBox")).Text = "\"" + a + "\" \"" + b + "\"";
                    ((Button)TestDatabase.Get(dialog, "openSaveButton")).PerformClick();
                }))
                    Click(form, "btnSelectFile_Click", "btnSelectFile");
                // The expected date is taken from a alone, because both files were written a
                // moment apart in the same run.
                string day = File.GetLastWriteTime(a).ToString("yyyy-MM-dd");
                // The rows are sorted before comparing, so the check does not depend on the order
                // in which the dialog returns the paths.
                Assert.Equal(new[] { "i14j2sel-a.frx," + a + "," + day, "i14j2sel-b.frx," + b + "," + day },
                    Rows(files, "FILENAME", "POSITION", "FILESDATE").OrderBy(x => x).ToArray());
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));

                // 취소하면 목록은 비어 있다 (고르기 전에 비운다)
                using (new ModalCloser(d => { }))
                    Click(form, "btnSelectFile_Click", "btnSelectFile");
                // The empty callback picks nothing, yet the list is empty, which shows the earlier
                // two rows were removed by the second click itself.
                Assert.Empty(Rows(files, "FILENAME"));
                form.Close();
            }
        }

        [Fact]
        public void ReportFilesAreSavedSearchedUpdatedAndDeleted()
        {
            // Leftovers from an earlier run are removed, so StoredReports sees only what this test
            // saves.
            Exec("DELETE FROM RIMAGE WHERE RFILENAME LIKE 'i14j2%'");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자", "레포트관리");
                var files = Field<DataGridView>(form, "fileInfoDataGridView");
                var stored = Field<DataGridView>(form, "rimageDataGridView");
                var gubun = Field<DimodeComboBox>(form, "comboGUBUN");
                PickFiles(form, "i14j2a.frx", "i14j2b.frx");

                // 이름 없이 저장
                files.CurrentCell = files.Rows[0].Cells[0];
                // The cell-click handler is called directly after CurrentCell is set. The stored
                // RNAME later equals the file name although the test never types one, so this
                // handler is what fills the name box from the row.
                TestDatabase.Call(form, "fileInfoDataGridView_CellClick", files, new DataGridViewCellEventArgs(0, 0));
                Field<TextBox>(form, "txtRNAME").Text = "";
                Click(form, "btnSave_Click", "btnSave");
                // With an empty name, only this prompt appears and nothing is written.
                Assert.Equal(new[] { "레포트 이름을 입력해 주세요." }, closer.Messages.ToArray());

                // 두 파일을 차례로 저장 (저장한 줄은 목록에서 빠진다)
                closer.Messages.Clear();
                // Row 0 is used on each pass because a saved row leaves the list: the first pass
                // saves a with remark 첫째, the second saves b with 둘째.
                foreach (string etc in new[] { "첫째", "둘째" })
                {
                    files.CurrentCell = files.Rows[0].Cells[0];
                    TestDatabase.Call(form, "fileInfoDataGridView_CellClick", files, new DataGridViewCellEventArgs(0, 0));
                    // The category is set again before every save.
                    gubun.Text = "기타";
                    Field<TextBox>(form, "txtRETC").Text = "i14j2 " + etc;
                    Click(form, "btnSave_Click", "btnSave");
                }
                Assert.Equal(new[] { "자료 처리가 완료되었습니다.", "자료 처리가 완료되었습니다." }, closer.Messages.ToArray());
                // After the two saves, the file list is empty.
                Assert.Equal(0, files.Rows.Count);
                // Reading the first string: name and file are both i14j2a.frx, the remark is the
                // typed text, CHURCH is NULL (empty slot) and 27 bytes of file content are stored.
                Assert.Equal(new[] { "i14j2a.frx,i14j2a.frx,i14j2 첫째,,27", "i14j2b.frx,i14j2b.frx,i14j2 둘째,,27" }, StoredReports());

                // 같은 파일 / 구분이면 저장하지 않는다
                closer.Messages.Clear();
                // Picking a again under the same category hits the duplicate check, and the first
                // message directs the user to the update button instead.
                PickFiles(form, "i14j2a.frx");
                files.CurrentCell = files.Rows[0].Cells[0];
                TestDatabase.Call(form, "fileInfoDataGridView_CellClick", files, new DataGridViewCellEventArgs(0, 0));
                gubun.Text = "기타";
                Click(form, "btnSave_Click", "btnSave");
                Assert.Equal("존재하는 파일입니다. 수정 버튼을 사용해서 저장하세요.", closer.Messages[0]);

                // 파일 이름으로 검색
                Click(form, "btnClear_Click", "btnClear");
                gubun.Text = "기타";
                Field<TextBox>(form, "txtRFILENAME").Text = "i14j2";
                Click(form, "btnSearch_Click", "btnSearch");
                // The search finds both stored rows in file-name order with their remarks.
                Assert.Equal(new[] { "i14j2a.frx,i14j2 첫째", "i14j2b.frx,i14j2 둘째" }, Rows(stored, "RFILENAME", "RETC"));

                // 고른 줄의 비고를 고쳐 수정 (파일 위치 없음: 글자만 바뀐다)
                closer.Messages.Clear();
                files.Rows.Clear();
                CurrentRow(stored, "RFILENAME", "i14j2b.frx");
                // Column 1 of the chosen row is clicked, which loads its remark into txtRETC for
                // editing.
                TestDatabase.Call(form, "rimageDataGridView_CellClick", stored, new DataGridViewCellEventArgs(1, stored.CurrentRow.Index));
                Assert.Equal("i14j2 둘째", Field<TextBox>(form, "txtRETC").Text);
                Field<TextBox>(form, "txtRETC").Text = "i14j2 고침";
                Click(form, "btnUpdate_Click", "btnUpdate");
                Assert.Equal(new[] { "자료 처리가 완료되었습니다." }, closer.Messages.ToArray());
                // The size stays 27, which shows the update rewrote only the text fields and left
                // the stored file alone.
                Assert.Equal("i14j2b.frx,i14j2b.frx,i14j2 고침,,27", StoredReports()[1]);

                // 고른 줄 둘을 삭제
                closer.Messages.Clear();
                gubun.Text = "기타";   // 작업 뒤에는 구분이 '재정' 으로 돌아간다
                Field<TextBox>(form, "txtRFILENAME").Text = "i14j2";
                Click(form, "btnSearch_Click", "btnSearch");
                // Two rows are selected together, and one delete removes both.
                stored.CurrentCell = stored.Rows[0].Cells[1];
                stored.Rows[0].Selected = true;
                stored.Rows[1].Selected = true;
                Click(form, "btnDelete_Click", "btnDelete");
                // The delete path shows its own wording, with a space in 완료 되었습니다, which differs
                // from the save message.
                Assert.Equal(new[] { "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());
                Assert.Empty(StoredReports());

                // 고를 줄이 없으면 수정 / 삭제하지 않는다
                closer.Messages.Clear();
                gubun.Text = "기타";
                Field<TextBox>(form, "txtRFILENAME").Text = "i14j2";
                Click(form, "btnSearch_Click", "btnSearch");
                // After the delete the search returns no rows. Update and delete each refuse with
                // their own prompt, in that order.
                Click(form, "btnUpdate_Click", "btnUpdate");
                Click(form, "btnDelete_Click", "btnDelete");
                Assert.Equal(new[] { "수정할 데이터를 선택해주세요.", "삭제할 데이터를 선택해주세요" }, closer.Messages.ToArray());
                form.Close();
            }
        }

        [Fact]
        public void BulkUploadKeepsChurchOnlyFilesAndChurchUploadMarksThem()
        {
            Exec("DELETE FROM RIMAGE WHERE RFILENAME LIKE 'i14j2%'");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자", "레포트관리");
                var stored = Field<DataGridView>(form, "rimageDataGridView");
                var gubun = Field<DimodeComboBox>(form, "comboGUBUN");
                // This test works in the 재정 category, so StoredReports is called with "재정"
                // throughout.
                gubun.Text = "재정";

                // 목록이 비면 올리지 않는다
                Field<DataGridView>(form, "fileInfoDataGridView").Rows.Clear();
                // The click runs with the file list just emptied.
                Click(form, "btnUpload_Click", "btnUpload");
                // Last is used because the closer also records confirmation questions; those
                // questions contain 하시겠습니까 and are filtered out at the end of the test.
                Assert.Equal("등록할 레포트가 없습니다.", closer.Messages.Last());

                // 교회전용으로 c, d 를 올린다
                PickFiles(form, "i14j2c.frx", "i14j2d.frx");
                // Church upload stores every listed file with CHURCH = 1, an empty remark, and the
                // file name as the report name.
                Click(form, "btnChurchUpload_Click", "btnChurchUpload");
                Assert.Equal(new[] { "i14j2c.frx,i14j2c.frx,,1,27", "i14j2d.frx,i14j2d.frx,,1,27" }, StoredReports("재정"));

                // 교회전용 검색 (구분을 '재정' 으로 되돌리고 찾는다)
                Click(form, "btnChurchSearch_Click", "btnChurchSearch");
                // Only i14j2 rows are compared, because other church-only rows may already exist
                // in the database.
                Assert.Equal(new[] { "i14j2c.frx", "i14j2d.frx" }, Rows(stored, "RFILENAME").Where(n => n.StartsWith("i14j2")).ToArray());

                // d 의 교회전용 칸 (7) 을 눌러 끈다
                CurrentRow(stored, "RFILENAME", "i14j2d.frx");
                // A click on column 7 switches d's CHURCH from 1 to 0, while c keeps 1.
                TestDatabase.Call(form, "rimageDataGridView_CellClick", stored, new DataGridViewCellEventArgs(7, stored.CurrentRow.Index));
                Assert.Equal("i14j2d.frx,i14j2d.frx,,0,27", StoredReports("재정")[1]);

                // 일괄 업로드: 교회전용인 c 는 그대로, d 와 새 e 는 바뀐다 (내용 길이가 다른 파일)
                PickFiles(form, "i14j2c.frx", "i14j2d.frx", "i14j2e.frx");
                // PickFiles has just written 27-byte files; c and d are then overwritten with
                // "changed" (7 bytes), so the upload reads the new content of both.
                File.WriteAllText(Path.Combine(Path.GetTempPath(), "i14j2", "i14j2c.frx"), "changed");
                File.WriteAllText(Path.Combine(Path.GetTempPath(), "i14j2", "i14j2d.frx"), "changed");
                gubun.Text = "재정";
                Click(form, "btnUpload_Click", "btnUpload");
                // c is church-only, so it keeps its 27 bytes and CHURCH 1. d was no longer
                // church-only, so it now holds 7 bytes and its CHURCH is NULL again. e is new at
                // 27 bytes with NULL CHURCH.
                Assert.Equal(new[] { "i14j2c.frx,i14j2c.frx,,1,27", "i14j2d.frx,i14j2d.frx,,,7", "i14j2e.frx,i14j2e.frx,,,27" }, StoredReports("재정"));

                // 교회전용 초기화 (구분 '재정' 의 모든 줄)
                gubun.Text = "재정";
                // Clearing applies to the whole category: CHURCH becomes 0 on all three rows,
                // including those that were NULL.
                Click(form, "btnChurchClear_Click", "btnChurchClear");
                Assert.Equal(new[] { "i14j2c.frx,i14j2c.frx,,0,27", "i14j2d.frx,i14j2d.frx,,0,7", "i14j2e.frx,i14j2e.frx,,0,27" }, StoredReports("재정"));
                // Apart from the confirmation questions and the two expected texts, no other
                // message box may have appeared during the test.
                Assert.Empty(closer.Messages.Where(m => !m.Contains("하시겠습니까") && m != "자료 처리가 완료되었습니다." && m != "등록할 레포트가 없습니다."));
                form.Close();
            }
            // The 재정 rows are removed after the form closes, because this test leaves them behind.
            Exec("DELETE FROM RIMAGE WHERE RFILENAME LIKE 'i14j2%'");
        }

        // ---------------------------------------------------------------- 관리자.전자기부금 로그

        [Fact]
        public void AccessLogListsThePeriodsRowsNewestFirstAndExports()
        {
            // Log rows are seeded under site i14j2 so they can be removed and found apart from
            // real log data.
            Exec("DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE siteName = 'i14j2'");
            // Two rows fall inside the searched month and a third, inserted a few lines below,
            // falls in the following month.
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS (insDate, ipAddress, memo, pid, pname, siteName, userPid, userPname) VALUES ('2114-03-02 10:00:00', '10.0.0.1', N'주민번호 조회', 2114001, N'김교인', 'i14j2', 1, N'관리자')");
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS (insDate, ipAddress, memo, pid, pname, siteName, userPid, userPname) VALUES ('2114-03-20 11:30:00', '10.0.0.2', N'주민번호 출력', 2114002, N'이교인', 'i14j2', 2, N'재정')");
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS (insDate, ipAddress, memo, pid, pname, siteName, userPid, userPname) VALUES ('2114-04-01 09:00:00', '10.0.0.3', N'다음달', 2114003, N'박교인', 'i14j2', 1, N'관리자')");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자", "전자기부금_주민등록번호접근로그");
                var grid = Field<DataGridView>(form, "juminListDataGridView");
                // The range covers only the month of the first two rows, so the third row is left
                // out.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2114-03-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2114-03-31";
                Click(form, "btnRangeSearch_Click", "btnRangeSearch");
                // The later of the two rows comes first and is numbered 1. User and target are
                // shown as name(number), e.g. userPname 재정 with userPid 2 gives 재정(2).
                Assert.Equal(new[] { "1,재정(2),10.0.0.2,주민번호 출력,이교인(2114002)", "2,관리자(1),10.0.0.1,주민번호 조회,김교인(2114001)" },
                    Rows(grid, "번호", "사용자", "아이피", "내용", "대상"));
                Assert.Empty(closer.Messages);

                DateTime before = DateTime.Now;
                Click(form, "btnExcel_Click", "btnExcel");
                string[] book = TestDatabase.LastWorkbook("juminListDataGridView", before);
                // The workbook lines are pipe-joined. The header includes the 입력일시 column, which
                // the grid comparison above leaves out.
                Assert.Equal("번호|사용자|입력일시|아이피|내용|대상", book[0]);
                // The workbook has a header plus the two data rows.
                Assert.Equal(3, book.Length);
                Assert.StartsWith("1|재정(2)|", book[1]);

                // 시작일이 비면 검색하지 않고 오류를 알린다
                closer.Messages.Clear();
                // With an empty start date a single message appears, and the grid still holds the
                // two rows from the earlier search.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "";
                Click(form, "btnRangeSearch_Click", "btnRangeSearch");
                Assert.Single(closer.Messages);
                Assert.Equal(2, grid.Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void AgreementLogListsThePeriodsRowsAndTheDayPickerSetsTheRange()
        {
            // Agreement rows are seeded the same way: two rows in the searched month and one in
            // the next month.
            Exec("DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS_AGREE WHERE siteName = 'i14j2'");
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (ContentDetail, ContentProgram, ContentStatus, insDate, ipAddress, PID, PNAME, siteName, userPid, userPname) VALUES (N'기부금영수증', N'서면', N'동의', '2114-05-03 10:00:00', '10.1.0.1', 2114101, N'최교인', 'i14j2', 1, N'관리자')");
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (ContentDetail, ContentProgram, ContentStatus, insDate, ipAddress, PID, PNAME, siteName, userPid, userPname) VALUES (N'국세청제출', N'전화', N'철회', '2114-05-09 15:00:00', '10.1.0.2', 2114102, N'정교인', 'i14j2', 1, N'관리자')");
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (ContentDetail, ContentProgram, ContentStatus, insDate, ipAddress, PID, PNAME, siteName, userPid, userPname) VALUES (N'다른달', N'서면', N'동의', '2114-06-01 10:00:00', '10.1.0.3', 2114103, N'한교인', 'i14j2', 1, N'관리자')");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자", "전자기부금_주민등록번호동의로그");
                var grid = Field<DataGridView>(form, "juminListDataGridView");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2114-05-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2114-05-31";
                // The range is a single month, so only the first two rows match, and the later one
                // is listed first.
                Click(form, "btnRangeSearch_Click", "btnRangeSearch");
                Assert.Empty(closer.Messages);
                // 교인 (P) 이 없는 번호는 동의자가 비어 나온다 (LEFT OUTER JOIN)
                Assert.Equal(new[] { "1,국세청제출,전화,철회,관리자(1),10.1.0.2", "2,기부금영수증,서면,동의,관리자(1),10.1.0.1" },
                    Rows(grid, "번호", "동의목적", "동의방법", "상태", "처리자", "아이피"));

                DateTime before = DateTime.Now;
                Click(form, "btnExcel_Click", "btnExcel");
                string[] book = TestDatabase.LastWorkbook("juminListDataGridView", before);
                // The export has ten columns, including member details that the grid check above
                // does not read.
                Assert.Equal("번호|동의자|직분|휴대전화|저장일시|동의목적|동의방법|최종동의상태|처리자|아이피", book[0]);
                Assert.Equal(3, book.Length);

                // 기간선택 창의 '오늘' 이 두 날짜를 오늘로 한다
                PickToday(form);

                // 끝날이 비면 검색하지 않고 오류를 알린다
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "";
                Click(form, "btnRangeSearch_Click", "btnRangeSearch");
                // The export's confirmation was not cleared from the closer, so it is excluded
                // before counting the single date error.
                Assert.Single(closer.Messages.Where(m => !m.StartsWith("엑셀 파일을 저장했습니다.")));
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 관리자통계.관리자설정통계

        [Fact]
        public void SettingQueriesAreSavedModifiedRunAndExported()
        {
            // The saved queries in this test all have titles starting with i14j2; the data they
            // read uses site i14j2q, which keeps it apart from the log tests' i14j2 rows.
            Exec("DELETE FROM DBADJUST_CASH WHERE TITLE LIKE 'i14j2%'");
            Exec("DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE siteName = 'i14j2q'");
            // These two memo rows are what the saved SELECT returns: 가 and 나.
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS (memo, siteName) VALUES (N'가', 'i14j2q')");
            Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS (memo, siteName) VALUES (N'나', 'i14j2q')");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자설정통계");
                var list = Field<DataGridView>(form, "DvDBAdjust");
                var title = Field<TextBox>(form, "TxtTitle");
                var memo = Field<TextBoxBase>(form, "Memo");

                // 제목 없이 / 금지 구문
                title.Text = ""; memo.Text = "SELECT 1";
                Click(form, "BtnNew_Click", "BtnNew");
                title.Text = "i14j2 금지"; memo.Text = "drop";
                Click(form, "BtnNew_Click", "BtnNew");
                // The empty title is rejected first and the "drop" text second. Neither creates a
                // row.
                Assert.Equal(new[] { "제목과 쿼리문을 입력하세요.", "사용할 수 없는 구문입니다." }, closer.Messages.ToArray());

                // 두 쿼리를 저장
                title.Text = "i14j2 첫째"; memo.Text = "SELECT memo FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE siteName = 'i14j2q' ORDER BY memo";
                Click(form, "BtnNew_Click", "BtnNew");
                title.Text = "i14j2 둘째"; memo.Text = "SELECT COUNT(*) AS N FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE siteName = 'i14j2q'";
                Click(form, "BtnNew_Click", "BtnNew");
                // The count is still 2 because the earlier rejections were not cleared, so the two
                // successful saves showed no message box.
                Assert.Equal(2, closer.Messages.Count);
                // Ordering by title puts 둘째 before 첫째.
                Assert.Equal(new[] { "i14j2 둘째", "i14j2 첫째" }, TestDatabase.Query("SELECT TITLE FROM DBADJUST_CASH WHERE TITLE LIKE 'i14j2%' ORDER BY TITLE").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                Assert.Contains("i14j2 첫째", Rows(list, "TITLE"));

                // 목록에서 고르면 제목 / 쿼리가 채워지고, 고쳐 수정한다
                CurrentRow(list, "TITLE", "i14j2 첫째");
                // DoEvents lets the selection-change handler run, which copies the chosen row's
                // title and query into the boxes.
                Application.DoEvents();
                Assert.StartsWith("SELECT memo", memo.Text);
                title.Text = "i14j2 첫째 고침";
                // Modify renames the chosen row in place; the other saved query stays as it was.
                Click(form, "BtnModify_Click", "BtnModify");
                Assert.Equal(new[] { "i14j2 둘째", "i14j2 첫째 고침" }, TestDatabase.Query("SELECT TITLE FROM DBADJUST_CASH WHERE TITLE LIKE 'i14j2%' ORDER BY TITLE").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

                // 쿼리 실행과 엑셀
                CurrentRow(list, "TITLE", "i14j2 첫째 고침");
                // The selection is made again and DoEvents runs, so the query box holds the
                // renamed row's SELECT before the search.
                Application.DoEvents();
                // Search runs the text in the query box and shows the result in ResultView.
                Click(form, "BtnSearch_Click", "BtnSearch");
                var result = Field<DataGridView>(form, "ResultView");
                Assert.Equal(new[] { "가", "나" }, Rows(result, "memo"));
                DateTime before = DateTime.Now;
                Click(form, "BtnExcel_Click", "BtnExcel");
                // The workbook is a header line plus the two result rows.
                Assert.Equal(new[] { "memo", "가", "나" }, TestDatabase.LastWorkbook("ResultView", before));

                // SELECT 가 아닌 명령은 실행하지 않는다
                closer.Messages.Clear();
                memo.Text = "DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE siteName = 'i14j2q'";
                Click(form, "BtnSearch_Click", "BtnSearch");
                // The DELETE text is refused with this message, and the follow-up count shows both
                // rows still exist.
                Assert.Equal(new[] { "SELECT만 하실 수 있습니다. \n 부적절한 명령어는 사용하지 마십시오." }, closer.Messages.ToArray());
                Assert.Equal(2, TestDatabase.Query("SELECT * FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE siteName = 'i14j2q'").Rows.Count);
                memo.Text = "TRUNCATE TABLE COMMON_LOGS_PEOPLE_NUMBERS";   // not in the list: run, and rolled back
                Click(form, "BtnSearch_Click", "BtnSearch");
                Assert.Equal(2, TestDatabase.Query("SELECT * FROM COMMON_LOGS_PEOPLE_NUMBERS WHERE siteName = 'i14j2q'").Rows.Count);
                form.Close();
            }
            Exec("DELETE FROM DBADJUST_CASH WHERE TITLE LIKE 'i14j2%'");
        }

        // ---------------------------------------------------------------- 관리자통계.관리자통계

        static void Statistic(Form form, string title)
        {
            // Picks a statistic by its exact title in the list, and fails if the title is not
            // there.
            var list = Field<ListBox>(form, "listStatisticTitle");
            list.SelectedIndex = list.Items.IndexOf(title);
            Assert.True(list.SelectedIndex >= 0, title);
            // DoEvents lets the list's selection handler run before the search button is pressed.
            Application.DoEvents();
            Click(form, "btnRangeSearch_Click", "btnRangeSearch");
        }

        [Fact]
        public void FinanceCodeIsPickedFromTheReferenceWindow()
        {
            // Two codes are seeded in year 2114: a parent 211490 at depth 1 with a child, and a
            // child 211491 at depth 2 below it.
            Exec("DELETE FROM INOUT1 WHERE YEAR = 2114 AND CODE IN (211490, 211491)");
            Exec("INSERT INTO INOUT1 ([UNIQUE], CODE, IO, YEAR, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, ORD) VALUES (211490, 211490, 1, 2114, 1, 1, 211490, 0, 0, 0, N'i14j2헌금', N'i14j2헌금', N'', N'i14j2헌금', 211490)");
            Exec("INSERT INTO INOUT1 ([UNIQUE], CODE, IO, YEAR, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, ORD) VALUES (211491, 211491, 1, 2114, 2, 0, 211490, 211491, 0, 0, N'i14j2감사', N'i14j2헌금', N'i14j2감사', N'i14j2감사', 211491)");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자통계");
                // The start date is moved into 2114, the YEAR of the seeded codes, before the
                // reference window opens.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2114-02-01";
                Application.DoEvents();
                var seen = new List<string>();
                using (new ModalCloser(d =>
                {
                    var grid = (DataGridView)TestDatabase.Get(d, "dvIn");
                    foreach (string code in new[] { "211490", "211491" })   // 상위 항목은 거절, 세부 항목을 고른다
                    {
                        var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["CODE"].Value) == code);
                        Assert.True(row != null, code + " not in dvIn");
                        grid.CurrentCell = row.Cells["CODE"];
                        // The double-click handler is called directly for each code in turn, and
                        // the window's DialogResult is recorded after each call.
                        TestDatabase.Call(d, "dvIn_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
                        Application.DoEvents();
                        seen.Add(code + ":" + d.DialogResult);
                    }
                }))
                    Click(form, "btnReference_Click", "btnReference");
                // Double-clicking the parent leaves the window open (result None) and shows the
                // prompt checked below. The child closes it with OK.
                Assert.Equal(new[] { "211490:None", "211491:OK" }, seen.ToArray());
                Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());
                Assert.Equal("211491", Field<TextBox>(form, "txtCode").Text);
                // Trim is applied because the section text may carry padding.
                Assert.Equal("i14j2감사", Field<TextBox>(form, "txtIosection").Text.Trim());

                // 닫기 (취소) 는 고른 코드를 그대로 둔다
                using (new ModalCloser(d => { }))
                    Click(form, "btnReference_Click", "btnReference");
                // The empty callback closes the window without choosing, and the code picked
                // earlier remains.
                Assert.Equal("211491", Field<TextBox>(form, "txtCode").Text);
                form.Close();
            }
            Exec("DELETE FROM INOUT1 WHERE YEAR = 2114 AND CODE IN (211490, 211491)");
        }

        [Fact]
        public void PositionAndAreaCombosFillTheirDetailLists()
        {
            // One depth-1 position row and two depth-2 detail rows share a name and ORD, so
            // choosing the name should list the two details.
            Exec("DELETE FROM VD WHERE NAME = 'i14j2직분'");
            Exec("INSERT INTO VD (DEPTH, NAME, NAME1, ORD, ORD1, [USE]) VALUES (1, N'i14j2직분', N'', 9141, 0, '*')");
            Exec("INSERT INTO VD (DEPTH, NAME, NAME1, ORD, ORD1, [USE]) VALUES (2, N'i14j2직분', N'i14j2세부가', 9141, 1, '*')");
            Exec("INSERT INTO VD (DEPTH, NAME, NAME1, ORD, ORD1, [USE]) VALUES (2, N'i14j2직분', N'i14j2세부나', 9141, 2, '*')");
            // Earlier area rows are cleared here and inserted below, once the year shown in
            // comboYear is known.
            Exec("DELETE FROM GROUP1 WHERE SECTION1 = 'i14j2교구'");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자통계");
                Func<string, string[]> items = name => Field<DimodeComboBox>(form, name).Items.Cast<object>().Select(Convert.ToString).ToArray();
                // Selects an item by its text and runs DoEvents so the combo's change handler can
                // fill the dependent list. It fails with the available items listed if the text is
                // missing.
                Action<string, string> pick = (name, text) =>
                {
                    var combo = Field<DimodeComboBox>(form, name);
                    int index = Array.IndexOf(items(name), text);
                    Assert.True(index >= 0, text + " not in " + name + ": " + string.Join("|", items(name)));
                    combo.SelectedIndex = index;
                    Application.DoEvents();
                };

                // 직분을 고르면 세부 직분 목록이 채워진다
                pick("comboCVName", "i14j2직분");
                // Only the depth-2 names under the chosen position appear, in ORD1 order.
                Assert.Equal(new[] { "i14j2세부가", "i14j2세부나" }, items("comboCVName1"));

                // 교구 (년도 칸을 떠날 때 다시 채운다) > 구역 > 속
                string year = Field<DimodeComboBox>(form, "comboYear").Text;
                // Each entry reads ID, DEPTH, SECTION1, SECTION2, SECTION3; for example
                // "11414110,3,i14j2교구,i14j2구역가,i14j2속1" is a depth-3 row under 구역가.
                foreach (string v in new[] { "11414000,1,i14j2교구,,", "11414100,2,i14j2교구,i14j2구역가,", "11414200,2,i14j2교구,i14j2구역나,", "11414110,3,i14j2교구,i14j2구역가,i14j2속1" })
                {
                    string[] c = v.Split(',');
                    Exec("INSERT INTO GROUP1 (ID, DEPTH, YEAR, SECTION1, SECTION2, SECTION3, SECTION4) VALUES (" + c[0] + ", " + c[1] + ", " + year + ", N'" + c[2] + "', N'" + c[3] + "', N'" + c[4] + "', N'')");
                }
                // CASHTHISYEAR is a static value shared beyond this test. It is set to the combo's
                // year only for the steps below, and the finally block puts the old value back
                // even if an assertion fails.
                string cashYear = Constants.Cash.CASHTHISYEAR;
                Constants.Cash.CASHTHISYEAR = year;
                try
                {
                    // The Leave handler is invoked directly to refill the top area list.
                    Click(form, "cboYear_Leave", "comboYear");
                    pick("comboAreaLv1", "i14j2교구");
                    // Choosing the 교구 lists its depth-2 rows, and choosing 구역가 lists only the
                    // depth-3 row beneath it.
                    Assert.Equal(new[] { "i14j2구역가", "i14j2구역나" }, items("comboAreaLv2"));
                    pick("comboAreaLv2", "i14j2구역가");
                    Assert.Equal(new[] { "i14j2속1" }, items("comboAreaLv3"));
                }
                finally { Constants.Cash.CASHTHISYEAR = cashYear; }

                // 지우기는 고른 것을 모두 비운다
                Click(form, "btnClear_Click", "btnClear");
                // After clearing, all four combos have no selection (index -1).
                Assert.Equal(new[] { -1, -1, -1, -1 }, new[] { "comboCVName", "comboCVName1", "comboAreaLv1", "comboAreaLv2" }.Select(n => Field<DimodeComboBox>(form, n).SelectedIndex).ToArray());
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));
                form.Close();
            }
            // Both sets of seeded rows are deleted after the form closes.
            Exec("DELETE FROM VD WHERE NAME = 'i14j2직분'");
            Exec("DELETE FROM GROUP1 WHERE SECTION1 = 'i14j2교구'");
        }

        [Fact]
        public void YearOnYearOfferingChangeCountsHouseholdsUpAndDownAndExports()
        {
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSHID IN (2114901, 2114902)");
            // The fields are YEAR, IODATE1, CODE, MONEY and household ID. Household 901 goes
            // 100000 to 150000 on 211401 (+50000). Household 902 goes 80000 to 50000 on 211402
            // (-30000).
            foreach (string v in new[] { "2143, 21430304, 211401, 100000, 2114901", "2144, 21440305, 211401, 150000, 2114901",
                                         "2143, 21430510, 211402, 80000, 2114902", "2144, 21440512, 211402, 50000, 2114902" })
                Exec("INSERT INTO IODETAIL1D (YEAR, IODATE1, CODE, MONEY, IOPERSHID, IO) VALUES (" + v + ", 1)");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자통계");
                var grid = Field<DataGridView>(form, "DvStatistic");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2144-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2144-12-31";
                Field<TextBox>(form, "txtKumTenOne").Text = "211,401";   // 돈 칸에 친 코드는 쉼표가 붙어 보인다
                Field<TextBox>(form, "txtPreTenOne").Text = "211401";
                Field<TextBox>(form, "txtKumThankyou").Text = "211,402";
                Field<TextBox>(form, "txtPreThankyou").Text = "211402";
                Statistic(form, "작년 대비 헌금액 증감 추이");
                Assert.Empty(closer.Messages);
                // Traced from the seed: 2 households, 1 rising by 50000 and 1 falling by 30000,
                // net 20000. The tithe change is +50000 (code 211401) and the thanks change is
                // -30000 (code 211402). Money values come back with four decimal places.
                Assert.Equal(new[] { "2,1,50000.0000,1,-30000.0000,20000.0000,50000.0000,-30000.0000" },
                    Rows(grid, "전체가정수", "증가가정수", "증가액", "감소가정수", "감소액", "증감액", "십일조증감액", "감사헌금증감액"));

                DateTime before = DateTime.Now;
                Click(form, "btnExcel_Click", "btnExcel");
                string[] book = TestDatabase.LastWorkbook("DvStatistic", before);
                // The export has a header plus one summary row.
                Assert.Equal(2, book.Length);
                Assert.StartsWith("전체가정수|증가가정수|", book[0]);

                // 시작일이 비면 조회하지 않고 오류를 알린다
                closer.Messages.Clear();
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "";
                Click(form, "btnRangeSearch_Click", "btnRangeSearch");
                Assert.NotEmpty(closer.Messages);
                // Every message shown must be the empty-date error, and at least one must appear.
                Assert.All(closer.Messages, m => Assert.StartsWith("날짜가 비어 있습니다.", m));
                form.Close();
            }
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSHID IN (2114901, 2114902)");
        }

        [Fact]
        public void PersonalOfferingSumsPerMemberAndItemForThePeriod()
        {
            Exec("DELETE FROM INOUT1 WHERE YEAR = 2114 AND CODE IN (211401, 211402)");
            // The item names of the two codes become the result columns 시험십일조 and 시험감사.
            Exec("INSERT INTO INOUT1 ([UNIQUE], CODE, IO, YEAR, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, ORD) VALUES (211401, 211401, 1, 2114, 1, 0, 211401, 0, 0, 0, N'시험십일조', N'시험십일조', N'시험십일조', 211401)");
            Exec("INSERT INTO INOUT1 ([UNIQUE], CODE, IO, YEAR, DEPTH, HASCHILD, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, FULLNAME, ORD) VALUES (211402, 211402, 1, 2114, 1, 0, 211402, 0, 0, 0, N'시험감사', N'시험감사', N'시험감사', 211402)");
            Exec("DELETE FROM P WHERE ID IN (2114501, 2114502)");
            Exec("INSERT INTO P (ID, NAME, SEX, CVNAME) VALUES (2114501, N'가교인', N'남', N'집사')");
            Exec("INSERT INTO P (ID, NAME, SEX, CVNAME) VALUES (2114502, N'나교인', N'여', N'권사')");
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSID IN (2114501, 2114502)");
            // Member 501 gives 50000 on 211401 and 20000 on 211402, 70000 in total. Member 502 has
            // 70000 inside the period plus a 99000 row dated in the following year. That row still
            // has YEAR 2114, but it is missing from the 70000 total, so the period is applied to
            // IODATE1.
            foreach (string v in new[] { "21140105, 211401, 50000, 2114501, N'가교인'", "21140212, 211402, 20000, 2114501, N'가교인'", "21140301, 211401, 70000, 2114502, N'나교인'", "21150101, 211401, 99000, 2114502, N'나교인'" })
                Exec("INSERT INTO IODETAIL1D (YEAR, IODATE1, CODE, MONEY, IOPERSID, IOPERS, IO) VALUES (2114, " + v + ", 1)");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자통계");
                var grid = Field<DataGridView>(form, "DvStatistic");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2114-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2114-12-31";
                Statistic(form, "개인헌금 기간단위 항목별 통계표(합산금액)");
                Assert.True(closer.Messages.Count == 0, string.Join("\n", closer.Messages));
                // Only the seeded members' rows, plus rows starting 99999999, are kept; the next
                // line drops the 99999999 rows before comparing.
                string[] rows = Rows(grid, "교번", "성명", "성별", "직분", "합계", "시험십일조", "시험감사").Where(r => r.Contains("교인") || r.StartsWith("99999999")).ToArray();
                Assert.Equal(new[] { "2114501,가교인,남,집사,70000,50000,20000", "2114502,나교인,여,권사,70000,70000,0" }, rows.Where(r => !r.StartsWith("99999999")).ToArray());

                // 연령별 횟수 통계표: 합계 도 항목 칸처럼 헌금 횟수다
                Exec("UPDATE P SET AGE = 95 WHERE ID IN (2114501, 2114502)");
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = DateTime.Now.Year;
                Application.DoEvents();
                Statistic(form, "연령별 항목별 헌금 통계표(횟수가나옴)");
                // Traced from the seed: three in-period entries, two on 211401 and one on 211402.
                // The out-of-period 99000 row is not counted.
                Assert.Contains("90대,3,2,1", Rows(grid, "연령대", "합계", "시험십일조", "시험감사"));
                form.Close();
            }
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSID IN (2114501, 2114502)");
            Exec("DELETE FROM P WHERE ID IN (2114501, 2114502)");
        }

        [Fact]
        public void OfferingChangeTableIsBuiltPerHouseholdForTheYear()
        {
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSHID IN (2114601, 2114602)");
            // Household 601 has 100000 on 211401 in 2113, then 150000 on 211401 and 5000 on 211402
            // in 2114. Household 602 has only 80000 on 211402 in 2113.
            foreach (string v in new[] { "2113, 21130304, 211401, 100000, 2114601", "2114, 21140305, 211401, 150000, 2114601", "2114, 21140306, 211402, 5000, 2114601",
                                         "2113, 21130510, 211402, 80000, 2114602" })
                Exec("INSERT INTO IODETAIL1D (YEAR, IODATE1, CODE, MONEY, IOPERSHID, IO) VALUES (" + v + ", 1)");
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자통계");
                Field<DimodeComboBox>(form, "comboYear").SelectedItem = 2030;   // 표의 년도 열 (목록은 올해 +5 년까지)
                Application.DoEvents();
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2114-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2114-12-31";
                foreach (string box in new[] { "txtKumTenOne", "txtPreTenOne" }) Field<TextBox>(form, box).Text = "211,401";   // 친 코드처럼 쉼표가 붙은 값
                foreach (string box in new[] { "txtKumThankyou", "txtPreThankyou" }) Field<TextBox>(form, box).Text = "211402";
                // Building the table runs for the given period and stores the rows under the year
                // chosen in comboYear.
                Click(form, "btnCashChange_Click", "btnCashChange");
                Assert.Equal(new[] { "헌금증감테이블이 생성되었습니다!! 다음으로 검색을 눌러서 통계자료를 확인하시기 바랍니다!!" }, closer.Messages.ToArray());
                var rows = TestDatabase.Query("SELECT hid, zunyearmoney, thisyearmoney, zunyeartenonemoney, thisyeartenonemoney, zunyearthankyoumoney, thisyearthankyoumoney FROM CASH_STATISTICS WHERE [year] = '2030' AND hid IN (2114601, 2114602) ORDER BY hid").Rows.Cast<DataRow>()
                    .Select(r => string.Join(",", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : Convert.ToString(v)))).ToArray();
                // For 601: previous year 100000, this year 155000 (150000 + 5000), tithe 100000 to
                // 150000, thanks 0 to 5000. For 602: 80000 to 0 overall and on thanks, 0 on tithe.
                Assert.Equal(new[] { "2114601,100000,155000,100000,150000,0,5000", "2114602,80000,0,0,0,80000,0" }, rows);
                form.Close();
            }
            // The seeded detail rows and every table row built for year 2030 are removed.
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSHID IN (2114601, 2114602)");
            Exec("DELETE FROM CASH_STATISTICS WHERE [year] = '2030'");
        }

        [Fact]
        public void TheOtherStatisticsRunForThePeriodWithoutError()
        {
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자통계");
                var list = Field<ListBox>(form, "listStatisticTitle");
                var grid = Field<DataGridView>(form, "DvStatistic");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2114-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2114-12-31";
                var said = new List<string>();
                // Indexes 4, 5, 8, 9 and 10 are run separately by the Theory below.
                foreach (int i in new[] { 0, 1, 2, 3, 6, 7, 11, 12, 13, 14, 16 })
                {
                    closer.Messages.Clear();
                    // Unbinding the grid drops the previous statistic's columns, so a run that
                    // binds nothing shows up as zero columns.
                    grid.DataSource = null;
                    Statistic(form, Convert.ToString(list.Items[i]));
                    // Failures are collected rather than asserted one by one, so a single failing
                    // run reports every statistic that raised a message or produced no columns.
                    if (closer.Messages.Count > 0 || grid.Columns.Count == 0)
                        said.Add(list.Items[i] + ": " + string.Join(" / ", closer.Messages));
                }
                Assert.True(said.Count == 0, string.Join("\n", said));
                form.Close();
            }
        }

        /// <summary>교인 (P) 과 묶는 통계들: iopersid / age 가 모호하지 않아야 한다 (db.md i14 J1, P.age)</summary>
        [Theory]
        [InlineData(4)]
        [InlineData(5)]
        [InlineData(8)]
        [InlineData(9)]
        [InlineData(10)]
        public void StatisticOverMembersRunsWithoutError(int index)
        {
            using (var main = TestDatabase.LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = Open(main, "관리자통계", "관리자통계");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2114-01-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2114-12-31";
                // Each case picks its statistic by list position. It must show no message box and
                // must produce at least one grid column.
                Statistic(form, Convert.ToString(Field<ListBox>(form, "listStatisticTitle").Items[index]));
                Assert.Empty(closer.Messages);
                Assert.NotEqual(0, Field<DataGridView>(form, "DvStatistic").Columns.Count);
                form.Close();
            }
        }

        [Fact]
        public void MainOfferingCodesAreSavedWithoutThousandsSeparatorsAndCleared()
        {
            // The first RDNAMEDEF row is read before the test, and the finally block writes it
            // back.
            DataRow before = TestDatabase.Query("SELECT TENONE, THANKYOU, MISSION, CON FROM RDNAMEDEF").Rows[0];
            try
            {
                using (var main = TestDatabase.LogInAndOpenMain())
                using (var closer = new DialogCloser())
                {
                    Form form = Open(main, "관리자통계", "관리자통계");
                    var box = Field<Control>(form, "dimodeGroupBox1");
                    // The code panel is shown first, and saving hides it again.
                    Click(form, "btnCodeSho_Click", "btnCodeSho");
                    Assert.True(box.Visible);

                    // 돈 칸이라 친 코드는 "211,411" 로 보이지만 쉼표 없이 저장된다; 빈 칸은 0
                    Field<TextBox>(form, "txtTenOne").Text = "211,411";
                    Field<TextBox>(form, "txtThankyou").Text = "211,412";
                    Field<TextBox>(form, "txtMission").Text = "211413";
                    Field<TextBox>(form, "txtCon").Text = "";
                    Click(form, "btnCodeSave_Click", "btnCodeSave");
                    Assert.Equal(new[] { "자료 처리가 완료 되었습니다." }, closer.Messages.ToArray());
                    Assert.False(box.Visible);
                    DataRow saved = TestDatabase.Query("SELECT TENONE, THANKYOU, MISSION, CON FROM RDNAMEDEF").Rows[0];
                    // The comma is stripped before storing, e.g. "211,411" becomes 211411, and the
                    // empty box is stored as 0.
                    Assert.Equal("211411,211412,211413,0", string.Join(",", saved.ItemArray.Select(Convert.ToString)));
                    // The in-memory LanroTec value already holds the new tithe code after the
                    // save.
                    Assert.Equal("211411", IxveNix.Win.Constants.LanroTec.TENONE);

                    Click(form, "btnCodeSho_Click", "btnCodeSho");
                    // Clear empties all four code boxes on screen.
                    Click(form, "btnCodeClear_Click", "btnCodeClear");
                    Assert.Equal(new[] { "", "", "", "" }, new[] { "txtTenOne", "txtThankyou", "txtMission", "txtCon" }.Select(n => Field<TextBox>(form, n).Text).ToArray());
                    form.Close();
                }
            }
            finally
            {
                // The snapshot values are written back through parameters, and FillLanroTec then
                // reloads the in-memory codes from the restored row.
                var p = new[] { "TENONE", "THANKYOU", "MISSION", "CON" }.Select(c => new System.Data.SqlClient.SqlParameter("@" + c, before[c])).ToArray();
                DataAccess.Execute("UPDATE RDNAMEDEF SET TENONE = @TENONE, THANKYOU = @THANKYOU, MISSION = @MISSION, CON = @CON", p, "ReportFileLogAndStatisticsTests", "복원", "-1", "없음");
                IxveNix.Win.Constants.LanroTec.FillLanroTec();
            }
        }

        // ---------------------------------------------------------------- 관리자.전자기부금 팝업

        [Theory]
        [InlineData("전자기부금신청팝업", "Tax1")]
        [InlineData("전자기부금셋팅완료팝업", "Tax2")]
        public void DonationPopupClosesAndRemembersNotToShowAgain(string popup, string key)
        {
            try
            {
                using (var main = TestDatabase.LogInAndOpenMain())
                using (var closer = new DialogCloser())
                {
                    Form form = Open(main, "관리자", popup);
                    // Closing with lblClose hides the popup and leaves the NoShow registry value
                    // empty.
                    Click(form, "lblClose_Click", "lblClose");
                    Assert.False(form.Visible);
                    Assert.Equal("", IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, key, "NoShow"));
                    // The popup is shown again so the other label can be tested on the same form.
                    form.Show();
                    // This label also hides the popup, and in addition stores "Y" under NoShow for
                    // this popup's key.
                    Click(form, "caldalixLabel1_Click", "caldalixLabel1");
                    Assert.False(form.Visible);
                    Assert.Equal("Y", IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, key, "NoShow"));
                    Assert.Empty(closer.Messages);
                    form.Close();
                }
            }
            finally
            {
                // NoShow is reset to empty even if an assertion fails, so the popup's setting is
                // not left at "Y" for later runs.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, key, "NoShow", "");
            }
        }
    }
}
