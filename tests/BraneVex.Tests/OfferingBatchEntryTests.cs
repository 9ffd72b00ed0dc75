/*
 * Tests for the income-record (수입기록) batch screens. Each test seeds rows in INOUT1, P, IODETAIL1D
 * and related tables with plain SQL, opens a screen through LogInAndOpen or the main form's menu,
 * fills controls it looks up by field name, and calls private handlers by name through
 * TestDatabase.Call. It then asserts on the messages DialogCloser gathered, on the controls and on
 * the database. Shared helpers seed codes, people, stored Excel templates and offering rows, while
 * ShownWorkbook and PickCodes wrap a handler call so the workbook it writes or the modal list it
 * opens can be read or driven. Every seed deletes its own rows before inserting, and static
 * LanroTec settings a test changes are put back in finally blocks.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Tests
{
    /// <summary>
    /// 수입기록 part 2 (헌금 바코드 / 종합 입력, 일괄수정, 엑셀 업로드): each screen opened as its menu item
    /// opens it, fields set, its handler run. This file's own data: cash years 2110..2119, income codes 21100..21192
    /// and 211601..211706, people 2110xx..2113xx, donor names starting with "열"; 엑셀업로드2 uses this year's codes 8800..8802
    /// and people 91001 / 91002.
    /// </summary>
    public class OfferingBatchEntryTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this constructor connects
        /// the test database once before each test, not once for the whole class.
        /// </summary>
        public OfferingBatchEntryTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>an income code of the given year (leaf), UNIQUE = CODE</summary>
        private static void Code(int code, int year, string name)
        {
            // Removing the code-and-year row first lets the same seed run on every test run
            // without a duplicate; rows of the same code in other years stay untouched.
            Scalar("DELETE FROM INOUT1 WHERE CODE = " + code + " AND [YEAR] = " + year);
            // UNIQUE, ID, CODE and SEC1 all take the code, SEC2..SEC4 are 0, DEPTH 1 and HASCHILD
            // 0 make it a leaf. For example Code(21101, 2110, "열업헌금") writes SEC1 21101, and the
            // name goes into SECTION, SECTION1 and FULLNAME, which later shows up as txtIosection
            // or IOSECTION.
            Scalar("INSERT INTO INOUT1 ([UNIQUE],[ID],[CODE],[IO],[YEAR],[SEC1],[SEC2],[SEC3],[SEC4],[SECTION],[SECTION1],[FULLNAME],[DEPTH],[HASCHILD],[ORD]) "
                + "VALUES (" + code + ", " + code + ", " + code + ", 1, " + year + ", " + code + ", 0, 0, 0, N'" + name + "', N'" + name + "', N'" + name + "', 1, 0, 1)");
        }

        /// <summary>
        /// Replaces the person with this id in P. CASHID holds the id as text, HID is the id
        /// itself, STATE is 출석 and NAMEDISTINCT is empty; the screens resolve names by id and ids
        /// by name from these rows.
        /// </summary>
        private static void Person(int id, string name, string handphone, string birth)
        {
            // Deleting by ID first keeps a rerun from clashing with the row an earlier run
            // inserted.
            Scalar("DELETE FROM P WHERE ID = " + id);
            Scalar("INSERT INTO P (ID, NAME, NAMEDISTINCT, CASHID, HID, HANDPHONE, BIRTH, STATE) VALUES (" + id + ", N'" + name + "', N'', N'" + id + "', " + id + ", N'" + handphone + "', N'" + birth + "', N'출석')");
        }

        /// <summary>an Excel template the church keeps in RIMAGE (GUBUN 재정) under the file name</summary>
        private static void StoredTemplate(string fileName, params string[][] rows)
        {
            // Always removes the stored template of that file name first, so a call with no rows
            // only deletes it; the Excel tests use that for the "could not be found" case and for
            // cleanup.
            Scalar("DELETE FROM RIMAGE WHERE GUBUN = N'재정' AND RFILENAME = N'" + fileName + "'");
            // With no rows nothing is stored, which leaves the church without that template.
            if (rows.Length == 0) return;
            // WriteWorkbook writes the rows to a workbook and returns its path; its bytes go into
            // an Image-typed parameter so the file is stored in the RIMAGE column as binary.
            var image = new System.Data.SqlClient.SqlParameter("@IMG", SqlDbType.Image) { Value = File.ReadAllBytes(WriteWorkbook(fileName, rows)) };
            // Both RNAME and RFILENAME take the file name, and SDATE and STIME are fixed, so
            // lookups by GUBUN 재정 and RFILENAME find exactly this row.
            IxveNix.Win.DataAccess.Execute("INSERT INTO RIMAGE (GUBUN, RNAME, RFILENAME, RIMAGE, SDATE, STIME) VALUES (N'재정', N'" + fileName + "', N'" + fileName + "', @IMG, '2119-01-01', '10:00:00')",
                new[] { image }, "OfferingBatchEntryTests", "data", "-1", "");
        }

        /// <summary>runs a handler that shows a workbook; returns the cells of the workbook the Excel stand-in wrote</summary>
        private static string[,] ShownWorkbook(Form form, string handler, int rows, int cols, bool quitAfter = false)
        {
            // One folder per handler name, emptied first, so Single() below sees only the workbook
            // this call writes and not one left from another test or an earlier run.
            string dir = Path.Combine(Path.GetTempPath(), "issue10b-shown-" + handler);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            // The handler's workbook is expected to land in dir while this ExcelFolder scope is
            // open; the read below relies on that.
            using (new ExcelFolder(dir))
            {
                TestDatabase.Call(form, handler, form, EventArgs.Empty);
                // For handlers that go on writing cells after the workbook is shown, quitting the
                // form's "app" ends that before the file is read; the ?. skips the call when the
                // field holds nothing of that type.
                if (quitAfter) (TestDatabase.Get(form, "app") as Excel._Application)?.Quit();   // cells written after showing
                // Single() throws when the handler wrote no file or more than one, which fails the
                // test.
                string[] lines = TestDatabase.ReadBook(Directory.GetFiles(dir).Single());
                // The array gets one extra row and column so cells[r, c] uses Excel's 1-based
                // numbering; row 0 and column 0 stay null.
                var cells = new string[rows + 1, cols + 1];
                // Stops at whichever is smaller, the asked row count or the lines read; rows past
                // the file's end stay null.
                for (int r = 1; r <= rows && r <= lines.Length; r++)
                {
                    // Each line read holds one sheet row with cells joined by '|'. Missing
                    // trailing cells become "", so the line "교인명|금액" read with cols 3 gives
                    // cells[1, 3] = "".
                    string[] line = lines[r - 1].Split('|');
                    for (int c = 1; c <= cols; c++)
                        cells[r, c] = c <= line.Length ? line[c - 1] : "";
                }
                // The result is returned inside the using block, so the ExcelFolder scope ends
                // only after the cells are copied.
                return cells;
            }
        }

        /// <summary>runs btnReference_Click; in the 참조재정코드 list the codes are double-clicked in turn</summary>
        private static void PickCodes(Form form, params string[] picks)
        {
            // The ModalCloser callback receives the dialog btnReference_Click shows and works on
            // its dvIn grid; picks run in the order given, so a refused pick can be followed by an
            // accepted one.
            using (new ModalCloser(d =>
            {
                var list = (DataGridView)TestDatabase.Get(d, "dvIn");
                foreach (string pick in picks)
                {
                    // First() throws when the code is not in the list, so picking a code the
                    // year's list lacks fails the test rather than being skipped.
                    int index = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CODE"].Value.ToString() == pick).Index;
                    // The current cell is moved to the picked row's SECTION cell before the
                    // double-click call for that row index, so the current row and the event row
                    // are the same.
                    list.CurrentCell = list.Rows[index].Cells["SECTION"];
                    // The event gets column 0 and the found row index; each call runs the dialog's
                    // own double-click handler once.
                    TestDatabase.Call(d, "dvIn_CellDoubleClick", d, new DataGridViewCellEventArgs(0, index));
                }
            }))
                TestDatabase.Call(form, "btnReference_Click", form, EventArgs.Empty);
        }

        /// <summary>a parent income code (HASCHILD 1) of the given year</summary>
        private static void ParentCode(int code, int year, string name)
        {
            // Same delete-then-insert as Code, on the same code-and-year key, so a parent and a
            // leaf must use different codes.
            Scalar("DELETE FROM INOUT1 WHERE CODE = " + code + " AND [YEAR] = " + year);
            // Only HASCHILD differs from Code: 1 marks a code with children, which the code lists
            // refuse with 세부항목을 설정하십시오.
            Scalar("INSERT INTO INOUT1 ([UNIQUE],[ID],[CODE],[IO],[YEAR],[SEC1],[SEC2],[SEC3],[SEC4],[SECTION],[SECTION1],[FULLNAME],[DEPTH],[HASCHILD],[ORD]) "
                + "VALUES (" + code + ", " + code + ", " + code + ", 1, " + year + ", " + code + ", 0, 0, 0, N'" + name + "', N'" + name + "', N'" + name + "', 1, 1, 1)");
        }

        // ---------------------------------------------------------------- 엑셀업로드

        [Fact]
        public void 엑셀업로드_LayoutShowsTheSampleHeader()
        {
            // DialogCloser is opened before the form so every message box shown while opening and
            // running the handlers is gathered in closer.Messages.
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "엑셀업로드", out MDIForm main))
            using (main)
            {
                // Reads one row and three columns of the layout workbook the handler writes.
                string[,] cells = ShownWorkbook(form, "btnExcelUploadLayout_Click", 1, 3);
                Assert.Equal("교인명", cells[1, 1]);
                Assert.Equal("금액", cells[1, 2]);
                Assert.Equal("비고", cells[1, 3]);
                // The same message is expected from the 엑셀업로드2 layout button further down.
                Assert.Contains("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.", closer.Messages);
                // The close handler must dispose the form, not just hide it.
                TestDatabase.Call(form, "btnClose_Click", form, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Walks the upload in order: no file, then file without code, then file and code. The
        /// first two are refused and store nothing; the last stores both sheet rows under the
        /// chosen code and date.
        /// </summary>
        [Fact]
        public void 엑셀업로드_UploadsTheChosenFileUnderTheChosenCode()
        {
            // Clears rows left by earlier runs, matched by year 2110 and the 열업 name prefix, so
            // the counts below start at zero.
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = 2110 AND IOPERS LIKE N'열업%'");
            Code(21101, 2110, "열업헌금");
            // The first row is the header the layout button writes; the two data rows give 12000
            // and 8000, one with a note and one without.
            string path = WriteWorkbook("upload",
                new[] { "교인명", "금액", "비고" },
                new[] { "열업일", "12000", "첫째" },
                new[] { "열업이", "8000", "" });
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "엑셀업로드", out MDIForm main))
            using (main)
            {
                // The picker value is the entry date; it becomes IODATE1 21100307 on the stored
                // rows.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2110-03-07";

                // The file is checked before the code, so with neither set the message asks for a
                // file.
                TestDatabase.Call(form, "btnInsert_Click", form, EventArgs.Empty);   // no file yet
                Assert.Contains("파일이 없습니다. 파일을 선택해주세요.", closer.Messages);

                // After the search handler the chosen path is shown in fileName; the upload itself
                // waits for btnInsert_Click.
                UploadFile(form, path, "btnSearch_Click");
                Assert.Equal(path, Field<TextBox>(form, "fileName").Text);

                // With the file set but no code the insert stops on the code check.
                TestDatabase.Call(form, "btnInsert_Click", form, EventArgs.Empty);   // no code yet
                Assert.Contains("항목을 선택해주세요", closer.Messages);
                // The refused insert wrote nothing for the year and prefix.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL1D WHERE [YEAR] = 2110 AND IOPERS LIKE N'열업%'")));

                var combo = Field<ComboBox>(form, "comboInputCode");
                // Choosing the combo item fills txtCode with the item's CODE, which the insert
                // then uses.
                combo.SelectedItem = combo.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "21101");
                Assert.Equal("21101", Field<TextBox>(form, "txtCode").Text);
                TestDatabase.Call(form, "btnInsert_Click", form, EventArgs.Empty);
                // A message with the row count in brackets comes before the completion message;
                // two data rows give [2].
                Assert.Contains("[2]건을 업로드합니다.", closer.Messages);
                Assert.Contains("완료되었습니다.", closer.Messages);

                // Ordered by MONEY, so Rows[0] is the 8000 row of 열업이 and Rows[1] the 12000 row of
                // 열업일.
                DataTable rows = TestDatabase.Query("SELECT IOPERS, MONEY, ETC, CODE, IODATE1, SEC1, ETC1 FROM IODETAIL1D WHERE [YEAR] = 2110 AND IOPERS LIKE N'열업%' ORDER BY MONEY");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("열업이", rows.Rows[0]["IOPERS"].ToString());
                Assert.Equal(8000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                Assert.Equal("열업일", rows.Rows[1]["IOPERS"].ToString());
                Assert.Equal("첫째", rows.Rows[1]["ETC"].ToString());
                Assert.Equal("21101", rows.Rows[1]["CODE"].ToString());
                // IODATE1 is the picker date as yyyyMMdd: 2110-03-07 gives 21100307. SEC1 equals
                // the code because Code seeds SEC1 with it, and ETC1 holds 엑셀 on uploaded rows.
                Assert.Equal("21100307", rows.Rows[1]["IODATE1"].ToString());
                Assert.Equal("21101", rows.Rows[1]["SEC1"].ToString());
                Assert.Equal("엑셀", rows.Rows[1]["ETC1"].ToString());
                // After a successful upload the file box is emptied, so a second press needs a new
                // file.
                Assert.Equal("", Field<TextBox>(form, "fileName").Text);   // cleared for the next file
            }
        }
            /// <summary>
            /// Checks the code picker of 엑셀업로드: the year comes from the date, the parent code is
            /// refused, and the leaf then fills the code box, the section text and the combo.
            /// </summary>
            [Fact]
        public void 엑셀업로드_ReferencePicksALeafCodeFromTheCodeList()
        {
            // A leaf and its parent of cash year 2110; both must exist in the list the picker
            // opens.
            Code(21102, 2110, "열참헌금");
            ParentCode(21100, 2110, "열참상위");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "엑셀업로드", out MDIForm main))
            using (main)
            {
                // The date decides which cash year the screen uses once _year is cleared.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2110-03-07";
                // _year is emptied so the year change handler has to derive it again rather than
                // keep the old value.
                form.GetType().GetField("_year").SetValue(form, "");   // 년도 선택: the cash year again from the date
                var years = Field<ComboBox>(form, "comboYear");
                // Picks the other index so the selection really changes: index 0 becomes 1, any
                // other index becomes 0.
                years.SelectedIndex = years.SelectedIndex == 0 ? 1 : 0;
                // The handler is called by name as well, so the test does not depend on the
                // SelectedIndex change raising it.
                TestDatabase.Call(form, "comboYear_SelectedIndexChanged", form, EventArgs.Empty);
                // With the date 2110-03-07 the handler sets _year to "2110", the year whose codes
                // the picker lists.
                Assert.Equal("2110", form.GetType().GetField("_year").GetValue(form));
                // Both picks run in one opening of the list: 21100 (HASCHILD 1) is refused, then
                // 21102 is accepted.
                PickCodes(form, "21100", "21102");   // the parent code first, then the leaf
                Assert.Contains("세부항목을 설정하십시오.", closer.Messages);   // the parent code: refused in the list
                // The accepted leaf fills txtCode, txtIosection (its name) and the comboInputCode
                // selection, all checked here.
                Assert.Equal("21102", Field<TextBox>(form, "txtCode").Text);
                Assert.Equal("열참헌금", Field<TextBox>(form, "txtIosection").Text);
                Assert.Equal("21102", ((DataRowView)Field<ComboBox>(form, "comboInputCode").SelectedItem).Row["CODE"].ToString());
            }
        }

        // ---------------------------------------------------------------- 주민번호엑셀업로드

        [Fact]
        public void 주민번호엑셀업로드_SampleShowsTheHeaderAndAnExampleRow()
        {
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "주민번호엑셀업로드", out MDIForm main))
            using (main)
            {
                // Reads two rows and three columns: the header and one sample row.
                string[,] cells = ShownWorkbook(form, "excelSample_Click", 2, 3);
                Assert.Equal("이름(필수)", cells[1, 1]);
                Assert.Equal("휴대폰(필수)", cells[1, 2]);
                Assert.Equal("주민(사업자)번호", cells[1, 3]);
                // The second row is a filled-in example under the three headers.
                Assert.Equal("홍길동", cells[2, 1]);
                Assert.Contains("완료하였습니다.", closer.Messages);
                // This screen closes through FormClose_Click, not btnClose_Click.
                TestDatabase.Call(form, "FormClose_Click", form, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Asks the screen to copy an ID number from the person's earlier GIBUGUM receipt into
        /// PEOPLE_NUMBERS; the test expects the warning, a Base-64 error instead of the completion
        /// message, and nothing stored.
        /// </summary>
        [Fact]
        public void 주민번호엑셀업로드_TakingEarlierDonationNumbersStopsAtTheMissingNumberKey()
        {
            // a person whose earlier donation receipt (GIBUGUM) holds a valid ID number; the church's
            // ID-number keys (Constants.EVNJUKEY / EVNIV) are placeholders, so nothing may be stored
            Person(211001, "열주민", "010-2110-0001", "1980-01-01");
            // Both tables are cleared for this person first, so a row from an earlier run cannot
            // make the count below nonzero.
            Scalar("DELETE FROM GIBUGUM WHERE GIBID = N'211001'; DELETE FROM PEOPLE_NUMBERS WHERE PID = 211001");
            // persnalidenc holds the number encrypted by the database function
            // dbo.ftnGetEncryptNData with Constants.EVNKEY, which is how the screen expects to
            // find it.
            Scalar("INSERT INTO GIBUGUM (GIBID, persnalidenc) VALUES (N'211001', dbo.ftnGetEncryptNData(N'" + Constants.EVNKEY + "', N'800101-1234560'))");
            // The GIBUGUM row is removed in finally so a failed assert does not leave it behind
            // for other tests.
            try
            {
                using (var closer = new DialogCloser())
                using (var form = LogInAndOpen("수입기록", "주민번호엑셀업로드", out MDIForm main))
                using (main)
                {
                    // Runs the copy for all earlier receipts in one call.
                    TestDatabase.Call(form, "btnGivGetJumin_Click", form, EventArgs.Empty);
                    // The first message is matched by its start only, since its text goes on past
                    // this sentence.
                    Assert.Contains(closer.Messages, m => m.StartsWith("기존에 입력된 주민등록(사업자)번호는 수정되지 않습니다."));
                    Assert.DoesNotContain("(구)기부금에서 주민등록(사업자)번호 가져오기를 완료하였습니다.", closer.Messages);
                    Assert.Contains(closer.Messages, m => m.Contains("Base-64"));   // Convert.FromBase64String(Constants.EVNJUKEY)
                    // No PEOPLE_NUMBERS row was written for 211001, so the failure stopped the
                    // store.
                    Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PEOPLE_NUMBERS WHERE PID = 211001")));
                }
            }
            finally
            {
                // Cleanup runs even when an assert above throws.
                Scalar("DELETE FROM GIBUGUM WHERE GIBID = N'211001'");
            }
        }

        /// <summary>
        /// Loads a sheet of names, phones and ID numbers, checks each row against P, then tries to
        /// store the accepted one; the store ends with a Base-64 error and writes nothing.
        /// </summary>
        [Fact]
        public void 주민번호엑셀업로드_LoadChecksEachRowAndStoringStopsAtTheMissingNumberKey()
        {
            // needs DimodeExcel.LoadExcelToDataGridView2 to fill the grid unbound with spare columns (i10.md J1)
            foreach (var p in new[] { new[] { "211011", "열주일", "010-2110-0011" }, new[] { "211012", "열주이", "010-2110-0012" } })
            {
                // Each person is replaced, and HANDPHONEENC holds the phone encrypted with EVNKEY
                // next to the plain HANDPHONE.
                Scalar("DELETE FROM P WHERE ID = " + p[0]);
                Scalar("INSERT INTO P (ID, NAME, NAMEDISTINCT, HID, HANDPHONE, HANDPHONEENC, STATE) VALUES (" + p[0] + ", N'" + p[1] + "', N'', " + p[0] + ", N'" + p[2] + "', dbo.ftnGetEncryptNData(N'" + Constants.EVNKEY + "', N'" + p[2] + "'), N'출석')");
            }
            // Starts with no stored numbers for either person.
            Scalar("DELETE FROM PEOPLE_NUMBERS WHERE PID IN (211011, 211012)");
            // Four rows, one per outcome: a matching person, a number the screen rejects, a blank
            // phone, and a name and phone not in P.
            string path = WriteWorkbook("jumin",
                new[] { "이름(필수)", "휴대폰(필수)", "주민(사업자)번호" },
                new[] { "열주일", "010-2110-0011", "800101-1234560" },
                new[] { "열주이", "010-2110-0012", "800101-1234567" },
                new[] { "열주삼", "", "800101-1234560" },
                new[] { "열없음", "010-2110-0099", "800101-1234560" });
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "주민번호엑셀업로드", out MDIForm main))
            using (main)
            {
                // Loading fills excelGridView from the sheet and checks every row on the way.
                UploadFile(form, path, "cmdLoadExcel_Click");
                var grid = Field<DataGridView>(form, "excelGridView");
                // Six columns: the matched ID, the sheet's three columns, then a message and an
                // O/X mark.
                Assert.Equal(6, grid.ColumnCount);
                // The first grid row, the loaded header, is skipped; each remaining row is joined
                // with '|' over all six cells, null cells giving "".
                string[] rows = grid.Rows.Cast<DataGridViewRow>().Skip(1)
                    .Select(r => string.Join("|", Enumerable.Range(0, 6).Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
                // Only the first row gets an ID and O. The others keep an empty ID and get X, with
                // messages for the bad number, the missing phone and the unknown person, in that
                // row order.
                Assert.Equal(new[] {
                    "211011|열주일|010-2110-0011|800101-1234560||O",
                    "|열주이|010-2110-0012|800101-1234567|잘못된 주민등록(사업자)번호입니다.|X",
                    "|열주삼||800101-1234560|휴대폰 번호가 없습니다.|X",
                    "|열없음|010-2110-0099|800101-1234560|존재하지 않는 정보|X" }, rows);

                // The store handles the O rows; here it ends in the error checked next.
                TestDatabase.Call(form, "cmdInsert_Click", form, EventArgs.Empty);   // the O row needs the church's ID-number key
                Assert.Contains(closer.Messages, m => m.Contains("Base-64"));
                // Neither person gets a PEOPLE_NUMBERS row: 211011 because the store failed,
                // 211012 because its row was marked X.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM PEOPLE_NUMBERS WHERE PID IN (211011, 211012)")));
            }
        }

        // ---------------------------------------------------------------- 엑셀헌금입력

        [Fact]
        public void 엑셀헌금입력_SampleShowsTheFourteenColumnHeader()
        {
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "엑셀헌금입력", out MDIForm main))
            using (main)
            {
                // One row, fourteen columns: the header of the offering sheet.
                string[,] cells = ShownWorkbook(form, "excelSample_Click", 1, 14);
                Assert.Equal("ID", cells[1, 1]);
                // Column 5 holds the income code and column 7 the amount, the two columns the load
                // checks most.
                Assert.Equal("항목코드", cells[1, 5]);
                Assert.Equal("금액", cells[1, 7]);
                Assert.Equal("세대ID", cells[1, 13]);
                Assert.Equal("수입구분", cells[1, 14]);
                Assert.Contains("완료하였습니다.", closer.Messages);
                TestDatabase.Call(form, "FormClose_Click", form, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }
            /// <summary>
            /// Loads a sheet with an unknown code (refused with its line number), then a good sheet
            /// whose rows are completed by ID or by name, and saves them under the picked date.
            /// </summary>
            [Fact]
        public void 엑셀헌금입력_LoadChecksTheCodesAndSavesTheRows()
        {
            // needs DimodeExcel.LoadExcelToDataGridView2 to fill the grid unbound with spare columns (i10.md J1)
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = 2111 AND IOPERS LIKE N'열엑%'");
            Code(21112, 2111, "열엑헌금");
            Person(211103, "열엑일", "010-2111-0003", "1981-02-03");
            Person(211104, "열엑이", "010-2111-0004", "1982-03-04");
            // Fourteen columns in the order the sample button writes them.
            string[] header = { "ID", "이름", "생년월일", "배우자", "항목코드", "항목이름", "금액", "계전자", "계전자1", "예배", "주", "비고", "세대ID", "수입구분" };
            // Code 99999 is not an income code of 2111, so this sheet must be refused.
            string wrong = WriteWorkbook("offering-wrong", header,
                new[] { "211103", "", "", "", "99999", "", "1000", "", "", "", "", "", "", "" });
            // The first row gives only an ID and an amount with a thousands comma; the second
            // gives only a name. Both use code 21112.
            string path = WriteWorkbook("offering", header,
                new[] { "211103", "", "", "", "21112", "", "12,000", "열계", "", "1부", "1", "첫째", "", "" },
                new[] { "", "열엑이", "", "", "21112", "", "3000", "열계", "", "1부", "1", "", "", "" });
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "엑셀헌금입력", out MDIForm main))
            using (main)
            {
                // The date sets the cash year whose codes the load checks and the IODATE1 of the
                // saved rows.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2111-05-01";
                UploadFile(form, wrong, "cmdLoadExcel_Click");
                Assert.Contains("엑셀 줄번호 (2 번줄) 코드 :99999가 잘못 되었습니다. 수정 후 다시 불러오기 바랍니다.", closer.Messages);

                UploadFile(form, path, "cmdLoadExcel_Click");
                var grid = Field<DataGridView>(form, "excelGridView");
                // The total box sums the loaded amounts: 12,000 + 3000 = 15,000, shown with a
                // thousands separator.
                Assert.Equal("15,000", Field<TextBox>(form, "txtMoney").Text);
                // Grid row 0 holds the header, so data starts at row 1; the empty name of row 1
                // was filled from ID 211103.
                Assert.Equal("열엑일", grid.Rows[1].Cells[1].Value.ToString());   // the name by the ID
                // Row 2 had only a name, so its ID is filled from P by that name; the name must
                // match one person.
                Assert.Equal("211104", grid.Rows[2].Cells[0].Value.ToString());   // the ID by the name
                // Column index 14 is the fifteenth column, one past the sheet's fourteen, where
                // the load puts the code's SEC1.
                Assert.Equal("21112", grid.Rows[2].Cells[14].Value.ToString());   // SEC1 of the code
                // Loaded rows stay read-only until 수정 is ticked, and become read-only again when
                // it is cleared.
                Assert.True(grid.ReadOnly);
                Field<CheckBox>(form, "checkModify").Checked = true;   // 수정: the loaded rows may be edited
                Assert.False(grid.ReadOnly);
                Field<CheckBox>(form, "checkModify").Checked = false;

                // Saves every loaded row with the picker date.
                TestDatabase.Call(form, "cmdInsert_Click", form, EventArgs.Empty);
                Assert.Contains("입력이 완료 되었습니다.", closer.Messages);
                // Ordered by IOPERSID, so Rows[0] is 211103 and Rows[1] is 211104.
                DataTable rows = TestDatabase.Query("SELECT IOPERSID, IOPERS, MONEY, CODE, IODATE1, SEC1, COUNTMAN, PART, WEEKS, ETC FROM IODETAIL1D WHERE [YEAR] = 2111 AND IOPERS LIKE N'열엑%' ORDER BY IOPERSID");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("211103", rows.Rows[0]["IOPERSID"].ToString());
                // "12,000" from the sheet is stored as 12000.
                Assert.Equal(12000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                Assert.Equal("첫째", rows.Rows[0]["ETC"].ToString());
                // The sheet has no date column; 2111-05-01 on the picker gives 21110501.
                Assert.Equal("21110501", rows.Rows[1]["IODATE1"].ToString());
                Assert.Equal("열엑이", rows.Rows[1]["IOPERS"].ToString());
                Assert.Equal("21112", rows.Rows[1]["SEC1"].ToString());
                Assert.Equal("1부", rows.Rows[1]["PART"].ToString());
                // The grid is emptied after the save, so the same rows cannot be saved twice by a
                // second press.
                Assert.Equal(0, grid.Rows.Count);   // cleared after the save
            }
        }

        // ---------------------------------------------------------------- 일괄수정, 일괄수정_왕성

        /// <summary>two offering rows of the year, named prefix+"일"/"이"; returns them as the caller screens hand them over</summary>
        private static DataTable Offerings(int year, string prefix, int code)
        {
            // Clears the prefix's rows in the given year and the next one before seeding.
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] IN (" + year + ", " + (year + 1) + ") AND IOPERS LIKE N'" + prefix + "%'");
            // Two rows: prefix+"일" with 1000 and prefix+"이" with 2000.
            foreach (var r in new[] { new[] { "일", "1000" }, new[] { "이", "2000" } })
                Scalar("INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, CODE, IO, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION, ETC) VALUES ("
                    + year + ", " + year + "03, " + year + "0305, " + code + ", 1, " + code + ", 0, 0, 0, " + r[1] + ", N'" + prefix + r[0] + "', 0, N'열항목', N'')");
            // Returns U with the shown columns, ordered by MONEY; the batch screens read this
            // table from _printTable.
            return TestDatabase.Query("SELECT U, CODE, IODATE1, IOPERSID, IOPERS, IOSECTION, MONEY FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%' ORDER BY MONEY");
        }

        /// <summary>
        /// Re-reads rows by their U keys only, so it still finds them after a batch change moves
        /// their date, year or donor; ordered by U.
        /// </summary>
        private static DataTable ByU(DataTable rows)
        {
            // For U values 12 and 13 the query ends in "WHERE U IN (12,13) ORDER BY U".
            return TestDatabase.Query("SELECT U, [YEAR], IODATE1, IOPERS, IOPERSID, MONEY, ETC FROM IODETAIL1D WHERE U IN ("
                + string.Join(",", rows.Rows.Cast<DataRow>().Select(r => r["U"].ToString())) + ") ORDER BY U");
        }

        /// <summary>
        /// The same picker steps for both batch screens, each with its own year and a parent and
        /// leaf pair of that year.
        /// </summary>
        [Theory]
        [InlineData("일괄수정", 2111, 21110, 21113)]
        [InlineData("일괄수정_왕성", 2113, 21130, 21133)]
        public void 일괄수정_ReferencePicksALeafCodeOfTheChosenDatesYear(string screen, int year, int parent, int code)
        {
            // The leaf and the parent both belong to the test's year, the year the date below
            // selects.
            Code(code, year, "열괄참" + year);
            ParentCode(parent, year, "열괄상위" + year);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // With chkDate ticked the date picker decides the screen's year.
                Field<CheckBox>(form, "chkDate").Checked = true;
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = year + "-04-10";
                // Setting the date alone changes _year to the date's year, with no extra handler
                // call.
                Assert.Equal(year.ToString(), form.GetType().GetField("_year").GetValue(form));
                // The parent is picked first and refused, then the leaf is accepted in the same
                // list.
                PickCodes(form, parent.ToString(), code.ToString());
                Assert.Contains("세부항목을 설정하십시오.", closer.Messages);
                Assert.Equal(code.ToString(), Field<TextBox>(form, "txtCode").Text);
                Assert.Equal("열괄참" + year, Field<TextBox>(form, "txtIosection").Text);
                Assert.Equal(code.ToString(), ((DataRowView)Field<ComboBox>(form, "comboInputCode").SelectedItem).Row["CODE"].ToString());
            }
        }

        /// <summary>
        /// Hands two rows to 일괄수정 and changes their date, donor and note together; a cash year
        /// change together with a date change is refused first and leaves the rows as they were.
        /// </summary>
        [Fact]
        public void 일괄수정_ModifiesDateDonorAndNoteOfEveryHandedRow()
        {
            // Two 2111 rows on 21110305, named 열괄일 and 열괄이.
            DataTable rows = Offerings(2111, "열괄", 21111);
            // The new donor, looked up later by name.
            Person(211101, "열괄새", "010-2111-0001", "1970-05-05");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "일괄수정", out MDIForm main))
            using (main)
            {
                // The screen warns on opening that it changes saved offering data in bulk.
                Assert.Contains("입력된 헌금 데이터를 일괄 수정하는 메뉴 입니다. 주의하셔서 작업하시기 바랍니다!!", closer.Messages);
                // The rows are set straight into _printTable, the table the screen changes.
                form.GetType().GetField("_printTable").SetValue(form, rows);
                Field<CheckBox>(form, "chkDate").Checked = true;
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2111-04-10";

                // Ticking chkCashYear with chkDate ticked is refused on pressing 수정.
                Field<CheckBox>(form, "chkCashYear").Checked = true;   // date and cash year at once: refused
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Contains("회계년도와 날짜를 동시에 수정할 수는 없습니다.", closer.Messages);
                // Every handed row still carries its original date 21110305, so the refused press
                // wrote nothing.
                Assert.All(ByU(rows).Rows.Cast<DataRow>(), r => Assert.Equal("21110305", r["IODATE1"].ToString()));
                Field<CheckBox>(form, "chkCashYear").Checked = false;

                // Leaving the name box resolves the name in P to its ID.
                Field<TextBox>(form, "txtName").Text = "열괄새";
                TestDatabase.Call(form, "txtName_Leave", form, EventArgs.Empty);
                Assert.Equal("211101", Field<TextBox>(form, "txtId").Text);
                Field<TextBox>(form, "txtEtc").Text = "열괄비고";
                // The second press changes date, donor and note at once and ends with a message
                // asking to search again.
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Contains("다시 검색하셔서 확인해 보세요.", closer.Messages);

                DataTable after = ByU(rows);
                Assert.Equal(2, after.Rows.Count);
                foreach (DataRow r in after.Rows)
                {
                    // New date 21110410 and the same cash year 2111, so only the date moved.
                    Assert.Equal("21110410", r["IODATE1"].ToString());
                    Assert.Equal("2111", r["YEAR"].ToString());
                    Assert.Equal("열괄새", r["IOPERS"].ToString());
                    Assert.Equal("211101", r["IOPERSID"].ToString());
                    Assert.Equal("열괄비고", r["ETC"].ToString());
                }
                // Amounts are unchanged; ordered by U the rows keep 1000 and 2000, the order they
                // were inserted in.
                Assert.Equal(new[] { 1000m, 2000m }, after.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["MONEY"])).ToArray());
            }
        }

        /// <summary>
        /// 일괄수정_왕성 resolves the donor by ID rather than by name and changes the amount of every
        /// handed row; the date stays because chkDate is not ticked.
        /// </summary>
        [Fact]
        public void 일괄수정_왕성_ModifiesDonorByIdAndAmountOfEveryHandedRow()
        {
            // Two 2113 rows on 21130305.
            DataTable rows = Offerings(2113, "열왕", 21131);
            Person(211301, "열왕새", "010-2113-0001", "1971-06-06");
            // Makes sure no person has ID 211399, the unknown ID used below.
            Scalar("DELETE FROM P WHERE ID = 211399");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "일괄수정_왕성", out MDIForm main))
            using (main)
            {
                // The rows to change are set into _printTable.
                form.GetType().GetField("_printTable").SetValue(form, rows);

                Field<TextBox>(form, "txtId").Text = "211399";   // nobody has this id
                TestDatabase.Call(form, "txtId_Leave", form, EventArgs.Empty);
                Assert.Contains("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.", closer.Messages);
                // An unknown ID leaves the name box empty after the message.
                Assert.Equal("", Field<TextBox>(form, "txtName").Text);

                Field<TextBox>(form, "txtId").Text = "211301";
                TestDatabase.Call(form, "txtId_Leave", form, EventArgs.Empty);
                // A known ID fills the name box with that person's name.
                Assert.Equal("열왕새", Field<TextBox>(form, "txtName").Text);
                // The amount is typed with a comma and is stored as 5000 on both rows.
                Field<TextBox>(form, "txtMoney").Text = "5,000";
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                // One press changes both rows.
                Assert.Contains("다시 검색하셔서 확인해 보세요.", closer.Messages);

                DataTable after = ByU(rows);
                Assert.Equal(2, after.Rows.Count);
                foreach (DataRow r in after.Rows)
                {
                    Assert.Equal("열왕새", r["IOPERS"].ToString());
                    Assert.Equal("211301", r["IOPERSID"].ToString());
                    Assert.Equal(5000m, Convert.ToDecimal(r["MONEY"]));
                    Assert.Equal("21130305", r["IODATE1"].ToString());   // date not chosen: kept
                }
            }
        }
            // ---------------------------------------------------------------- 개인헌금바코드입력, 기둥개인헌금바코드입력

        private static string[] GridNames(Form form, string prefix)
        {
            // Lists the IOPERS values of the grid that start with the prefix, sorted, so the check
            // does not depend on the grid's row order or on other rows in the grid.
            return Field<DataGridView>(form, "detail1DataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["IOPERS"].Value.ToString()).Where(n => n.StartsWith(prefix)).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Clears the year's offering rows and their COLLECT_BACKUP copies for the prefix, then
        /// seeds a leaf code named prefix+"헌금", which later shows as IOSECTION.
        /// </summary>
        private static void BarcodeData(int year, int code, string prefix)
        {
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%'");
            Scalar("DELETE FROM COLLECT_BACKUP WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%'");
            Code(code, year, prefix + "헌금");
        }

        /// <summary>
        /// Runs the same entry steps on both barcode screens, each with its own year, code and name
        /// prefix.
        /// </summary>
        [Theory]
        [InlineData("개인헌금바코드입력", 2114, 21141, "열바")]
        [InlineData("기둥개인헌금바코드입력", 2115, 21151, "열기")]
        public void 바코드입력_SavesEntriesAndSearchesThemBack(string screen, int year, int code, string prefix)
        {
            BarcodeData(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // OfferingDay gives the combo item of the code for that day.
                DataRowView row = OfferingDay(form, year + "-03-08", code);
                // With the code box emptied, 등록 is refused even though a name is filled.
                Field<TextBox>(form, "txtCode").Text = "";   // no code: refused
                Field<TextBox>(form, "txtName").Text = prefix + "영";
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Assert.Contains("세부항목을 설정하십시오.", closer.Messages);

                // The second amount is typed with a comma; both entries are saved through
                // EnterOffering.
                EnterOffering(form, row, prefix + "일", "10000");
                EnterOffering(form, row, prefix + "이", "25,000");
                // Ordered by MONEY, so Rows[1] is the 25000 entry.
                DataTable saved = TestDatabase.Query("SELECT IOPERS, MONEY, CODE, IODATE1, IOSECTION FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%' ORDER BY MONEY");
                Assert.Equal(2, saved.Rows.Count);
                Assert.Equal(new[] { prefix + "일", prefix + "이" }, saved.Rows.Cast<DataRow>().Select(r => r["IOPERS"].ToString()).ToArray());
                Assert.Equal(25000m, Convert.ToDecimal(saved.Rows[1]["MONEY"]));
                Assert.Equal(code.ToString(), saved.Rows[1]["CODE"].ToString());
                // The day 03-08 of the year becomes IODATE1 year+"0308", for example 21140308.
                Assert.Equal(year + "0308", saved.Rows[1]["IODATE1"].ToString());
                // IOSECTION is the code's name as seeded by BarcodeData.
                Assert.Equal(prefix + "헌금", saved.Rows[1]["IOSECTION"].ToString());

                // Searching the day lists both entries back.
                SearchOfferings(form);
                Assert.Equal(new[] { prefix + "이", prefix + "일" }, GridNames(form, prefix));

                // a scanned member id saves the member's pledge, here with plans read by their latest row (W)
                int id = year * 10 + 7;
                Person(id, prefix + "작정", "010-0000-0000", "");
                // The pledge table's name comes from Constants.Cash.CASHGUBUNPLAN; earlier pledges
                // of this person are removed first.
                Scalar("DELETE FROM " + Constants.Cash.CASHGUBUNPLAN + " WHERE IOPERSID = " + id);
                // A pledge of 30000 for the year and code, the amount expected on the saved row.
                Scalar("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], CODE, [MONEY], IOPERS, IOPERSID) VALUES (" + year + ", " + code + ", 30000, N'" + prefix + "작정', " + id + ")");
                // The code and barcode mode are set again, since the earlier entries may have
                // changed them.
                Field<ComboBox>(form, "comboInputCode").SelectedItem = row;
                Field<TextBox>(form, "txtCode").Text = code.ToString();
                Field<RadioButton>(form, "rdoBarCode").Checked = true;
                Field<TextBox>(form, "txtId").Text = id.ToString();
                // The static setting is kept here and put back in finally so later tests run with
                // the value they started with.
                string plans = IxveNix.Win.Constants.LanroTec.PLANMONTHUSEYWN;
                try
                {
                    IxveNix.Win.Constants.LanroTec.PLANMONTHUSEYWN = "W";
                    // Enter in the ID box saves the entry for the scanned member.
                    TestDatabase.Call(form, "txtId_KeyDown", form, new KeyEventArgs(Keys.Enter));
                }
                finally
                {
                    IxveNix.Win.Constants.LanroTec.PLANMONTHUSEYWN = plans;
                }
                // The saved amount equals the pledge, 30000.
                Assert.Equal(30000m, Convert.ToDecimal(Scalar("SELECT MONEY FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "작정'")));
                // No message mentions an exception or 오류 during the scan.
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));

                // The period button creates the form kept in _frmSpanSelect.
                TestDatabase.Call(form, "btnDaySelect_Click", form, EventArgs.Empty);   // 기간선택: 오늘
                Form span = (Form)TestDatabase.Get(form, "_frmSpanSelect");
                TestDatabase.Call(span, "btnToday_Click", span, EventArgs.Empty);
                // The picker values are yyyy-MM-dd strings, so both are compared with today in
                // that format.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Field<DimodeDateTimePicker>(form, "timeIODateStart").Value);
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value);
                // The span form is closed only if the button has not already closed it.
                if (!span.IsDisposed) span.Close();
            }
        }

        /// <summary>
        /// Modifies and deletes a selected entry; a row marked as combined offering is refused and
        /// stays.
        /// </summary>
        [Theory]
        [InlineData("개인헌금바코드입력", 2114, 21142, "열바수")]
        [InlineData("기둥개인헌금바코드입력", 2115, 21152, "열기수")]
        public void 바코드입력_ModifiesAndDeletesTheSelectedRow(string screen, int year, int code, string prefix)
        {
            BarcodeData(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // Two entries are saved for the day, then one is turned into a combined row below.
                DataRowView row = OfferingDay(form, year + "-03-08", code);
                EnterOffering(form, row, prefix + "일", "1000");
                EnterOffering(form, row, prefix + "이", "2000");
                // TOTALOFFERING 종합 marks the 이 row as a combined offering, and its name becomes
                // prefix+"종".
                Scalar("UPDATE IODETAIL1D SET TOTALOFFERING = N'종합', IOPERS = N'" + prefix + "종' WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "이'");
                SearchOfferings(form);
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // Finds the grid row by donor name; First() throws when the name is not listed.
                DataGridViewRow Row(string name) => grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["IOPERS"].Value.ToString() == name);

                // Deleting the combined row is refused with a message sending the user to the
                // combined-offering screen.
                grid.CurrentCell = Row(prefix + "종").Cells["IODATE1"];   // a combined-offering row: refused
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                Assert.Contains("종합헌금 입력 화면에서 삭제하셔야 합니다.", closer.Messages);

                // The 일 row is chosen, then code, name and amount are set for the change.
                grid.CurrentCell = Row(prefix + "일").Cells["IODATE1"];
                Field<ComboBox>(form, "comboInputCode").SelectedItem = row;
                Field<TextBox>(form, "txtCode").Text = code.ToString();
                Field<TextBox>(form, "txtName").Text = prefix + "새";
                Field<TextBox>(form, "txtMoney").Text = "3,000";
                // 수정 rewrites the chosen row: its name becomes 새 and its amount 3000.
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료 되었습니다.", closer.Messages);
                Assert.Equal(3000m, Convert.ToDecimal(Scalar("SELECT MONEY FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "새'")));
                // No row keeps the old name, so the change updated the row instead of adding one.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "일'")));

                grid.CurrentCell = Row(prefix + "새").Cells["IODATE1"];
                // The row key is read before the delete so the backup copy can be matched by it.
                string u = grid.CurrentRow.Cells["U"].Value.ToString();
                // 삭제 removes the row and keeps a copy in COLLECT_BACKUP under the same U.
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL1D WHERE U = " + u)));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM COLLECT_BACKUP WHERE U = " + u + " AND IOPERS = N'" + prefix + "새'")));
                // The combined row survives the delete of the other row.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS = N'" + prefix + "종'")));
                // After the delete the grid lists only the combined row.
                Assert.Equal(new[] { prefix + "종" }, GridNames(form, prefix));
            }
        }

        /// <summary>
        /// Prints and exports the searched rows, then searches an empty day and expects printing to
        /// be refused.
        /// </summary>
        [Theory]
        [InlineData("개인헌금바코드입력", 2114, 21143, "열바인")]
        [InlineData("기둥개인헌금바코드입력", 2115, 21153, "열기인")]
        public void 바코드입력_PrintsAndExportsTheSearchedRows(string screen, int year, int code, string prefix)
        {
            BarcodeData(year, code, prefix);
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                DataRowView row = OfferingDay(form, year + "-03-08", code);
                EnterOffering(form, row, prefix + "일", "4000");
                EnterOffering(form, row, prefix + "이", "6000");
                SearchOfferings(form);

                // Printing opens the 새레포트출력 form; its _dataTable and _reportName fields are read
                // directly.
                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);
                Form report = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "새레포트출력");
                var printed = (DataTable)TestDatabase.Get(report, "_dataTable");
                Assert.Equal("spanindetaillist.frx", TestDatabase.Get(report, "_reportName"));
                // Only the prefix's rows are checked, and their amounts are compared as sorted
                // text so the table's order does not matter.
                Assert.Equal(new[] { "4000", "6000" }, printed.Rows.Cast<DataRow>().Where(r => r["IOPERS"].ToString().StartsWith(prefix)).Select(r => Convert.ToDecimal(r["MONEY"]).ToString()).OrderBy(m => m).ToArray());
                report.Close();

                // A time one second back lets LastWorkbook pick only the workbook written by this
                // export.
                DateTime since = DateTime.Now.AddSeconds(-1);
                TestDatabase.Call(form, "btnExcel_Click", form, EventArgs.Empty);
                var text = TestDatabase.LastWorkbook("detail1DataGridView", since).SelectMany(l => l.Split('|')).ToList();
                // The sheet carries the grid's headers as well as the names.
                Assert.Contains("이름", text);   // the grid's headers head the sheet
                Assert.Contains(prefix + "일", text);
                Assert.Contains(prefix + "이", text);

                // A day in the next year with no entries gives an empty grid.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = (year + 1) + "-12-30";   // a day with nothing
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = (year + 1) + "-12-30";
                SearchOfferings(form);
                Assert.Equal(0, Field<DataGridView>(form, "detail1DataGridView").Rows.Count);
                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);
                // Printing an empty grid is refused instead of opening a report.
                Assert.Contains("출력할 내용이 없습니다.", closer.Messages);
            }
        }
            /// <summary>
            /// Lists the day's rows that have no member ID, then closes the day by code (only when
            /// CASHRESYN is Y) and closes the whole cash year, checking the closed sums.
            /// </summary>
            [Theory]
        [InlineData("개인헌금바코드입력", 2114, 21144, "열바결")]
        [InlineData("기둥개인헌금바코드입력", 2115, 21154, "열기결")]
        public void 바코드입력_FindsRowsWithoutIdAndClosesTheDay(string screen, int year, int code, string prefix)
        {
            BarcodeData(year, code, prefix);
            // The day is cleared for all codes, since the closing sums everything entered on
            // 03-09.
            Scalar("DELETE FROM IODETAIL1D WHERE IODATE1 = " + year + "0309");
            // Earlier closing rows of the day are removed so the day's CASHGUBUN rows come only
            // from this test.
            Scalar("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + year + "0309");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = year + "-03-09";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = year + "-03-09";
                // The combo item is taken from the list directly because the date was set by hand
                // here.
                DataRowView row = Field<ComboBox>(form, "comboInputCode").Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == code.ToString());
                EnterOffering(form, row, prefix + "일", "1000");
                EnterOffering(form, row, prefix + "이", "2000");
                // A third row, 4000, is added with IOPERSID year+"01" (211401 for 2114) and its
                // own IOSECTIONS.
                Scalar("INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, IO, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION, IOSECTIONS) VALUES ("
                    + year + ", " + year + "03, " + year + "0309, 1, " + code + ", " + code + ", 0, 0, 0, 4000, N'" + prefix + "삼', " + year + "01, N'" + prefix + "헌금', N'" + prefix + "헌금')");

                // Code and name are emptied so the search is not narrowed by them.
                Field<TextBox>(form, "txtCode").Text = "";
                Field<TextBox>(form, "txtName").Text = "";
                TestDatabase.Call(form, "btnIdNullSearch_Click", form, EventArgs.Empty);
                // Only 일 and 이 have no member ID.
                Assert.Equal(new[] { prefix + "이", prefix + "일" }, GridNames(form, prefix));   // ..삼 has an id

                // The static setting is kept and put back in finally.
                string setting = IxveNix.Win.Constants.LanroTec.CASHRESYN;
                try
                {
                    // With N the day button writes no CASHGUBUN rows for the day.
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "N";   // the church closes by hand: nothing written
                    TestDatabase.Call(form, "btnResDay_Click", form, EventArgs.Empty);
                    Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + year + "0309")));
                    // With Y the same button writes the day's closing rows.
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = "Y";
                    TestDatabase.Call(form, "btnResDay_Click", form, EventArgs.Empty);

                    // The full closing rebuilds the closing rows for the whole cash year.
                    TestDatabase.Call(form, "btnResAll_Click", form, EventArgs.Empty);   // the whole cash year again
                    Assert.Contains("전체 결산을 완료 하였습니다.", closer.Messages);
                    // After it, the year's TYPE '1' closing sum equals the sum of all the year's
                    // offering rows.
                    Assert.Equal(Convert.ToDecimal(Scalar("SELECT SUM(MONEY) FROM IODETAIL1D WHERE [YEAR] = " + year)),
                                 Convert.ToDecimal(Scalar("SELECT SUM(MONEY) FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = " + year + " AND [TYPE] = '1'")));
                }
                finally
                {
                    IxveNix.Win.Constants.LanroTec.CASHRESYN = setting;
                }
                // The day's closing rows, read after the setting is restored.
                DataTable day = TestDatabase.Query("SELECT CODE, MONEY, IOPERSID, [TYPE], [YEAR] FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + year + "0309");
                // one line a code and section (the row added beside the screen has its own section text)
                Assert.All(day.Rows.Cast<DataRow>(), r => Assert.Equal(code.ToString(), r["CODE"].ToString()));
                // 1000 + 2000 + 4000 = 7000 across the day's closing rows.
                Assert.Equal(7000m, day.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["MONEY"])));
                // IOPERSID on the closing rows holds entry counts, and they add up to 3.
                Assert.Equal(3, day.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["IOPERSID"])));   // the count of entries
                Assert.Equal(year.ToString(), day.Rows[0]["YEAR"].ToString());

                TestDatabase.Call(form, "btnSearchSum_Click", form, EventArgs.Empty);   // the day's sums by code
                // The sum box shows the day's total by code, 7,000.
                Assert.Equal("7,000", Field<TextBox>(form, "txtCalculatSum").Text);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }

        // ---------------------------------------------------------------- 종합헌금입력, 신림동산종합헌금입력

        /// <summary>the screen's day in its own year, with two six-digit leaf codes (the edit takes only six-digit codes)</summary>
        private static void TotalDay(Form form, int year, int code1, int code2, string prefix)
        {
            // Clears the combined-offering rows and the offering rows of the prefix for the year,
            // so counts below start at zero.
            Scalar("DELETE FROM IODETAIL1DTOTAL WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%'");
            Scalar("DELETE FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%'");
            // Two leaf codes named prefix+"주정" and prefix+"감사"; the names come back as section
            // texts.
            Code(code1, year, prefix + "주정");
            Code(code2, year, prefix + "감사");
            // The screen's day is the eighth of March of the test's year.
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = year + "-03-08";
        }

        /// <summary>one donor with amounts in slot 1 (code1) and slot 2 (code2), then 등록 (or the given handler)</summary>
        private static void TotalEnter(Form form, int code1, int code2, string name, string money1, string money2, string handler = "btnNew_Click")
        {
            // All twenty slots are reset first so amounts of the previous donor do not carry into
            // this one.
            for (int i = 1; i <= 20; i++)
            {
                Field<ComboBox>(form, "comboInputCode" + i).SelectedIndex = -1;
                Field<TextBox>(form, "txtMONEY" + i).Text = "";
            }
            // Slot 1 gets code1 with its amount and a note named after the donor; slot 2 gets
            // code2 and its amount without a note.
            var c1 = Field<ComboBox>(form, "comboInputCode1");
            c1.SelectedItem = c1.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == code1.ToString());
            Field<TextBox>(form, "txtMONEY1").Text = money1;
            Field<TextBox>(form, "txtETC1").Text = name + "비고";
            var c2 = Field<ComboBox>(form, "comboInputCode2");
            c2.SelectedItem = c2.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == code2.ToString());
            Field<TextBox>(form, "txtMONEY2").Text = money2;
            Field<TextBox>(form, "txtName").Text = name;
            // 등록 by default; the edit test passes btnEdit_Click to change the loaded donor
            // instead.
            TestDatabase.Call(form, handler, form, EventArgs.Empty);
        }

        private static DataTable Totals(int year, string prefix)
        {
            // Ordered by IOPERS, so for one prefix the 이 donor comes before the 일 donor.
            return TestDatabase.Query("SELECT U, IOPERS, CODE1, MONEY1, ETC1, CODE2, MONEY2, TOTALMONEY, IODATE1 FROM IODETAIL1DTOTAL WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%' ORDER BY IOPERS");
        }

        /// <summary>
        /// Drives the code picker and the amount settings button on both barcode screens.
        /// </summary>
        [Theory]
        [InlineData("개인헌금바코드입력", 2114, 21140, 21145, "열바참")]
        [InlineData("기둥개인헌금바코드입력", 2115, 21150, 21155, "열기참")]
        public void 바코드입력_PopupsPickACodeAndOpenTheAmountSettings(string screen, int year, int parent, int code, string prefix)
        {
            BarcodeData(year, code, prefix);
            ParentCode(parent, year, prefix + "상위");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // Only the side effect is needed: the day and its code list.
                OfferingDay(form, year + "-03-08", code);
                // The code box is emptied so only the picker can fill it.
                Field<TextBox>(form, "txtCode").Text = "";
                PickCodes(form, parent.ToString(), code.ToString());   // 참조: the parent code first (refused), then the leaf
                Assert.Contains("세부항목을 설정하십시오.", closer.Messages);
                Assert.Equal(code.ToString(), Field<TextBox>(form, "txtCode").Text);
                Assert.Equal(prefix + "헌금", Field<TextBox>(form, "txtIosection").Text);
                Assert.Equal(code.ToString(), ((DataRowView)Field<ComboBox>(form, "comboInputCode").SelectedItem).Row["CODE"].ToString());

                // The ModalCloser records the full type name of the dialog the button shows.
                string shown = null;   // 항목별금액기록설정
                using (new ModalCloser(d => shown = d.GetType().FullName))
                    TestDatabase.Call(form, "btnCodeMoneySet_Click", form, EventArgs.Empty);
                // The button opens the amount settings form of the 설치 namespace.
                Assert.Equal("BraneVex.Forms.설치.항목별금액기록설정", shown);

                TestDatabase.Call(form, "btnClose_Click", form, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Enters two donors, each with two slots, then 적용 turns every filled slot into an offering
        /// row and the screen closes itself.
        /// </summary>
        [Theory]
        [InlineData("종합헌금입력", 2116, "열종")]
        [InlineData("신림동산종합헌금입력", 2117, "열신")]
        public void 종합헌금_SavesDonorsAndAppliesThemAsOfferings(string screen, int year, string prefix)
        {
            // Six-digit codes from the year: 2116 gives 211601 and 211602.
            int code1 = year * 100 + 1, code2 = year * 100 + 2;   // 211601 ...
            using (var closer = new DialogCloser())
            {
                // The form is not in a using block because 적용 disposes it, which the last assert
                // checks.
                var form = LogInAndOpen("수입기록", screen, out MDIForm main);
                using (main)
                {
                    TotalDay(form, year, code1, code2, prefix);
                    var grid = Field<DataGridView>(form, "detail1DataGridView");
                    // No current cell, so a delete on an empty grid has nothing chosen.
                    grid.CurrentCell = null;
                    // The refusal is checked only when the grid is empty; with rows from another
                    // test it is skipped.
                    if (grid.Rows.Count == 0)
                    {
                        TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);   // nothing chosen
                        Assert.Contains("삭제할 내용을 선택해주세요", closer.Messages);
                    }

                    // 일: 10,000 + 5000 = 15000; 이: 20000 + 1000 = 21000.
                    TotalEnter(form, code1, code2, prefix + "일", "10,000", "5000");
                    TotalEnter(form, code1, code2, prefix + "이", "20000", "1000");
                    DataTable saved = Totals(year, prefix);
                    Assert.Equal(2, saved.Rows.Count);
                    Assert.Equal(code1.ToString(), saved.Rows[0]["CODE1"].ToString());
                    // Rows are ordered by IOPERS, so Rows[1] is 일 and Rows[0] is 이.
                    Assert.Equal(10000m, Convert.ToDecimal(saved.Rows[1]["MONEY1"]));   // rows[1] = ..일, rows[0] = ..이
                    Assert.Equal(prefix + "일비고", saved.Rows[1]["ETC1"].ToString());
                    Assert.Equal(15000m, Convert.ToDecimal(saved.Rows[1]["TOTALMONEY"]));
                    Assert.Equal(21000m, Convert.ToDecimal(saved.Rows[0]["TOTALMONEY"]));
                    // The entry date is year+"0308", for example 21160308.
                    Assert.Equal(year + "0308", saved.Rows[1]["IODATE1"].ToString());
                    // The grid lists both donors; only names with the prefix are kept and sorted.
                    var listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IOPERS"].Value.ToString()).Where(n => n.StartsWith(prefix)).OrderBy(n => n).ToArray();
                    Assert.Equal(new[] { prefix + "이", prefix + "일" }, listed);

                    // 적용: every filled slot becomes an offering row marked 종합, then the screen closes
                    TestDatabase.Call(form, "btnResDay_Click", form, EventArgs.Empty);
                    Assert.Contains("자료 처리가 완료 되었습니다. 상세 내역은 개인헌금 수입기록 화면에서 확인하세요.", closer.Messages);
                    // Ordered by IOPERS then CODE: 이/code1, 이/code2, 일/code1, 일/code2.
                    DataTable applied = TestDatabase.Query("SELECT IOPERS, CODE, MONEY, ETC, SEC1, IOSECTION FROM IODETAIL1D WHERE [YEAR] = " + year + " AND IOPERS LIKE N'" + prefix + "%' AND TOTALOFFERING = N'종합' ORDER BY IOPERS, CODE");
                    Assert.Equal(4, applied.Rows.Count);
                    Assert.Equal(prefix + "이", applied.Rows[0]["IOPERS"].ToString());
                    // Rows[2] is 일's first slot: code1, 10000 and the note 일비고.
                    Assert.Equal(code1.ToString(), applied.Rows[2]["CODE"].ToString());
                    Assert.Equal(10000m, Convert.ToDecimal(applied.Rows[2]["MONEY"]));
                    Assert.Equal(prefix + "일비고", applied.Rows[2]["ETC"].ToString());
                    // Rows[3] is 일's second slot; its SEC1 is code2, as seeded by Code.
                    Assert.Equal(code2.ToString(), applied.Rows[3]["SEC1"].ToString());
                    Assert.Equal(prefix + "감사", applied.Rows[3]["IOSECTION"].ToString().Trim());   // section1..4 joined
                    Assert.True(form.IsDisposed);
                }
            }
        }

        /// <summary>
        /// Loads a donor back by double-click, edits the amounts, deletes another donor, then
        /// searches by name.
        /// </summary>
        [Theory]
        [InlineData("종합헌금입력", 2116, "열종수")]
        public void 종합헌금_EditsAndDeletesTheChosenDonor(string screen, int year, string prefix)
        {
            // Codes year*100+3 and +4, so they never meet the codes of the save test.
            int code1 = year * 100 + 3, code2 = year * 100 + 4;
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                TotalDay(form, year, code1, code2, prefix);
                TotalEnter(form, code1, code2, prefix + "일", "1000", "2000");
                TotalEnter(form, code1, code2, prefix + "이", "3000", "4000");
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // Finds a donor's row index by name; First() throws when the name is missing.
                int Index(string name) => grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["IOPERS"].Value.ToString() == name).Index;

                // Double-click on 일's row fills the entry boxes and shows the edit button.
                TestDatabase.Call(form, "detail1DataGridView_CellDoubleClick", form, new DataGridViewCellEventArgs(0, Index(prefix + "일")));
                Assert.Equal(prefix + "일", Field<TextBox>(form, "txtName").Text);
                // The amount comes back formatted with a thousands separator.
                Assert.Equal("1,000", Field<TextBox>(form, "txtMONEY1").Text);
                Assert.True(Field<Control>(form, "btnEdit").Visible);
                // Editing 일 to 1500 and 2500 gives a total of 4000.
                TotalEnter(form, code1, code2, prefix + "일", "1500", "2500", "btnEdit_Click");
                Assert.Contains("수정이 완료되었습니다.", closer.Messages);
                DataTable rows = Totals(year, prefix);
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(4000m, Convert.ToDecimal(rows.Rows[1]["TOTALMONEY"]));   // 열종수일
                // 이 keeps 3000 + 4000 = 7000.
                Assert.Equal(7000m, Convert.ToDecimal(rows.Rows[0]["TOTALMONEY"]));   // 열종수이 untouched

                // The current cell on 이's row is what 삭제 removes.
                grid.CurrentCell = grid.Rows[Index(prefix + "이")].Cells["IOPERS"];
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                rows = Totals(year, prefix);
                // Only 일 is left for the prefix.
                Assert.Equal(new[] { prefix + "일" }, rows.Rows.Cast<DataRow>().Select(r => r["IOPERS"].ToString()).ToArray());

                // A third donor is entered so the name search has more than one donor to choose
                // from.
                TotalEnter(form, code1, code2, prefix + "삼", "100", "200");
                Field<TextBox>(form, "txtName").Text = prefix + "삼";   // search by the donor's name
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // A search by the name lists only that donor.
                Assert.Equal(new[] { prefix + "삼" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IOPERS"].Value.ToString()).ToArray());
            }
        }

        /// <summary>
        /// Printing fills _printTable with the listed donors and Excel export writes them; both
        /// screens are checked.
        /// </summary>
        [Theory]
        [InlineData("종합헌금입력", 2116, "열종인")]
        [InlineData("신림동산종합헌금입력", 2117, "열신인")]
        public void 종합헌금_PrintTableAndExcelCarryTheListedDonors(string screen, int year, string prefix)
        {
            int code1 = year * 100 + 5, code2 = year * 100 + 6;
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", screen, out MDIForm main))
            using (main)
            {
                // Each call uses its own codes (year*100+5 and +6) and prefix.
                TotalDay(form, year, code1, code2, prefix);
                TotalEnter(form, code1, code2, prefix + "일", "1000", "2000");
                TotalEnter(form, code1, code2, prefix + "이", "3000", "4000");

                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);
                // The print handler leaves its data in _printTable, read here without opening a
                // report.
                var printed = (DataTable)TestDatabase.Get(form, "_printTable");
                var mine = printed.Rows.Cast<DataRow>().Where(r => r["IOPERS"].ToString().StartsWith(prefix)).OrderBy(r => r["IOPERS"].ToString()).ToList();
                Assert.Equal(2, mine.Count);
                // Sorted by name, mine[0] is 이: 3000 + 4000 = 7000.
                Assert.Equal(7000m, Convert.ToDecimal(mine[0]["TOTALMONEY"]));
                // IOSECTION2 holds the name of the second slot's code, prefix+"감사".
                Assert.Equal(prefix + "감사", mine[0]["IOSECTION2"].ToString());

                // One second back, so LastWorkbook picks only this export.
                DateTime since = DateTime.Now.AddSeconds(-1);
                TestDatabase.Call(form, "btnExcel_Click", form, EventArgs.Empty);
                var text = TestDatabase.LastWorkbook("detail1DataGridView", since).SelectMany(l => l.Split('|')).ToList();
                Assert.Contains("이름", text);
                Assert.Contains(prefix + "일", text);
                Assert.Contains(prefix + "이", text);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception") || m.Contains("오류"));
            }
        }
            // ---------------------------------------------------------------- 권종구분별수입기록

        [Fact]
        public void 권종구분별수입기록_SavesTheCountsSumsThemAndDeletesARow()
        {
            // Clears the year's cash rows and their backups so the day's counts below start at
            // zero.
            Scalar("DELETE FROM IODETAIL_CASH WHERE IODATE1 BETWEEN 21180101 AND 21181231");
            Scalar("DELETE FROM IODETAIL_CASH_BACKUP WHERE IODATE1 BETWEEN 21180101 AND 21181231");
            Code(21181, 2118, "열권헌금");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "권종구분별수입기록", out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2118-03-08";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2118-03-08";
                // Each denomination has an amount box and a count box; 10,000 × 3 = 30,000 fills
                // txt1000Money.
                Field<TextBox>(form, "txt1000RealMoney").Text = "10,000";
                Field<TextBox>(form, "txt1000CashCount").Text = "3";
                // The 500 line: 5,000 × 2 = 10,000.
                Field<TextBox>(form, "txt500RealMoney").Text = "5,000";
                Field<TextBox>(form, "txt500CashCount").Text = "2";
                Assert.Equal("30,000", Field<TextBox>(form, "txt1000Money").Text);

                var combo = Field<ComboBox>(form, "cboInputCode");
                // No code chosen, so saving is refused.
                combo.SelectedIndex = -1;   // no code: refused
                TestDatabase.Call(form, "btnNewAdd_Click", form, EventArgs.Empty);
                Assert.Contains("마지막 항목을 선택하여주십시오.", closer.Messages);

                // Choosing the code fills txtCode.
                combo.SelectedItem = combo.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "21181");
                Assert.Equal("21181", Field<TextBox>(form, "txtCode").Text);
                // One save writes a row for each denomination in InputOrder, including those left
                // at zero.
                TestDatabase.Call(form, "btnNewAdd_Click", form, EventArgs.Empty);
                // Ordered by InputOrder, so Rows[1] is the 1000 line and Rows[2] the 500 line.
                DataTable rows = TestDatabase.Query("SELECT U, CASHGUBUN1, CASHCOUNT, EACHMONEY, MONEY, CODE, IOSECTION FROM IODETAIL_CASH WHERE IODATE1 = 21180308 ORDER BY InputOrder");
                Assert.Equal(12, rows.Rows.Count);   // one row a denomination
                Assert.Equal(3m, Convert.ToDecimal(rows.Rows[1]["CASHCOUNT"]));
                Assert.Equal(30000m, Convert.ToDecimal(rows.Rows[1]["MONEY"]));
                Assert.Equal(10000m, Convert.ToDecimal(rows.Rows[2]["MONEY"]));
                Assert.Equal("21181", rows.Rows[1]["CODE"].ToString());
                Assert.Equal("열권헌금", rows.Rows[1]["IOSECTION"].ToString());
                var grid = Field<DataGridView>(form, "grdData");
                Assert.Equal(12, grid.Rows.Count);

                // The total search adds the day's lines: 30,000 + 10,000 = 40,000 over 3 + 2 = 5
                // pieces.
                TestDatabase.Call(form, "btnTotalSearch_Click", form, EventArgs.Empty);
                Assert.Equal("40,000", Field<TextBox>(form, "txtTotal").Text);
                Assert.Equal("5", Field<TextBox>(form, "txtTotalCount").Text);

                DateTime since = DateTime.Now.AddSeconds(-1);
                // Only the totals grid is exported; a line starting with 수표 carries the count 5
                // and the sum 40000.
                TestDatabase.Call(form, "btnExcel1_Click", form, EventArgs.Empty);   // the totals grid to Excel
                Assert.Contains(TestDatabase.LastWorkbook("totalDataGridView", since), l => l.StartsWith("수표|") && l.Contains("|5|40000"));

                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);   // the day's checks by code (FastReport stand-in)
                Form report = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "새레포트출력");
                // The report name and its _dataTable are read from the open report form.
                Assert.Equal("TypeOfMoneyList.frx", TestDatabase.Get(report, "_reportName"));
                DataRow printed = ((DataTable)TestDatabase.Get(report, "_dataTable")).Rows.Cast<DataRow>().Single(r => r["CODE"].ToString() == "21181");
                // MONEY01 of the code's row holds the day's 40000.
                Assert.Equal(40000m, Convert.ToDecimal(printed["MONEY01"]));
                report.Close();

                // The 30000 line is the one deleted.
                string u = rows.Rows[1]["U"].ToString();
                // The grid row is found by U, selected and made current before the delete.
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["U"].Value.ToString() == u);
                grid.ClearSelection();
                // The first visible cell is used, since a hidden cell cannot be the current cell.
                grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                row.Selected = true;
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료 되었습니다.", closer.Messages);
                // Eleven of the twelve lines remain and the deleted one is copied to the backup
                // table with its amount.
                Assert.Equal(11, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL_CASH WHERE IODATE1 = 21180308")));
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL_CASH WHERE U = " + u)));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL_CASH_BACKUP WHERE IODATE1 = 21180308 AND MONEY = 30000")));
                // The grid is refreshed to the remaining eleven rows.
                Assert.Equal(11, grid.Rows.Count);
            }
        }
            /// <summary>
            /// Saves two lines, refuses a change with no row chosen, changes the 500 line's count,
            /// then searches the code without zero lines and opens the print and definition popups.
            /// </summary>
            [Fact]
        public void 권종구분별수입기록_ModifiesTheChosenRowsCount()
        {
            // Only the day 21180309 is cleared here.
            Scalar("DELETE FROM IODETAIL_CASH WHERE IODATE1 = 21180309");
            Code(21182, 2118, "열권수정");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "권종구분별수입기록", out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2118-03-09";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2118-03-09";
                var combo = Field<ComboBox>(form, "cboInputCode");
                combo.SelectedItem = combo.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "21182");
                // 5,000 × 2 and 1,000 × 3 on one save.
                Field<TextBox>(form, "txt500RealMoney").Text = "5,000";
                Field<TextBox>(form, "txt500CashCount").Text = "2";
                Field<TextBox>(form, "txt100RealMoney").Text = "1,000";
                Field<TextBox>(form, "txt100CashCount").Text = "3";
                TestDatabase.Call(form, "btnNewAdd_Click", form, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "grdData");
                Assert.Equal(12, grid.Rows.Count);

                // No current cell, so 수정 is refused.
                grid.CurrentCell = null;   // nothing chosen: refused
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Contains("수정할 내용을 선택해주세요.", closer.Messages);

                // InputOrder 3 holds the 5,000 line, Rows[2] once ordered.
                string u = TestDatabase.Query("SELECT U FROM IODETAIL_CASH WHERE IODATE1 = 21180309 AND InputOrder = 3").Rows[0][0].ToString();   // the 5,000 line
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["U"].Value.ToString() == u).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Code and amount are set again with the new count 7, since 수정 takes them from the
                // boxes.
                combo.SelectedItem = combo.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "21182");
                Field<TextBox>(form, "txt500RealMoney").Text = "5,000";
                Field<TextBox>(form, "txt500CashCount").Text = "7";
                TestDatabase.Call(form, "btnModify_Click", form, EventArgs.Empty);
                Assert.Contains("자료 처리가 완료 되었습니다.", closer.Messages);
                DataTable rows = TestDatabase.Query("SELECT U, CASHCOUNT, MONEY FROM IODETAIL_CASH WHERE IODATE1 = 21180309 ORDER BY InputOrder");
                Assert.Equal(7m, Convert.ToDecimal(rows.Rows[2]["CASHCOUNT"]));
                // The changed line holds 5,000 × 7 = 35,000.
                Assert.Equal(35000m, Convert.ToDecimal(rows.Rows[2]["MONEY"]));
                // Rows[3] is the 1,000 line, which 수정 did not touch.
                Assert.Equal(3m, Convert.ToDecimal(rows.Rows[3]["CASHCOUNT"]));   // the 1,000 line kept
                Assert.Equal(3000m, Convert.ToDecimal(rows.Rows[3]["MONEY"]));

                Field<TextBox>(form, "txtCode").Text = "21182";   // search the code's lines, zero lines left out
                // With chkZeromoney ticked the search leaves out lines whose amount is zero.
                Field<CheckBox>(form, "chkZeromoney").Checked = true;
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // Two nonzero lines: 35,000 + 3,000 = 38,000 over 7 + 3 = 10 pieces.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("38,000", Field<TextBox>(form, "txtSum").Text);
                Assert.Equal("10", Field<TextBox>(form, "txtCount").Text);

                string opened = "";
                // Records the popup's type name with its _startTime and _endTime, the searched
                // day.
                using (new ModalCloser(d => opened += d.GetType().Name + "(" + TestDatabase.Get(d, "_startTime") + "~" + TestDatabase.Get(d, "_endTime") + ")"))
                    TestDatabase.Call(form, "btnPrint_doorae_Click", form, EventArgs.Empty);   // the print popup for the searched days
                Assert.Equal("권종구분수입기록인쇄(2118-03-09~2118-03-09)", opened);
                // A ModalCloser with no action only records the dialogs in Seen.
                var defined = new ModalCloser(null);
                using (defined)
                    TestDatabase.Call(form, "btnDEFCASHGUBUN_Click", form, EventArgs.Empty);   // 권종구분정의, then the lists refilled
                // Exactly one dialog was shown, 권종구분정의.
                Assert.Equal("권종구분정의", defined.Seen.Single().GetType().Name);
                TestDatabase.Call(form, "btnClose_Click", form, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Fills the cash ledger template from RIMAGE with the day's counts of two cheque kinds per
        /// service; without a stored template the export fails with a file-not-found message.
        /// </summary>
        [Fact]
        public void 권종구분별수입기록_ExcelFillsTheCashLedgerTemplateByService()
        {
            Scalar("DELETE FROM IODETAIL_CASH WHERE IODATE1 = 21180310");
            Code(21183, 2118, "열권엑셀");
            // The template is copied to the working directory under this name; the copy is removed
            // first and again in finally.
            string local = Path.Combine(Environment.CurrentDirectory, "헌금수납대장.xls");   // the copy ExtUtil.GetDataFromServer writes
            File.Delete(local);
            // No stored template yet, so the first export finds nothing to open.
            StoredTemplate("헌금수납대장.xls");
            // the cheque kinds (권종 정의, ORD 21181/21182 mark this test's rows), read when the screen loads
            Scalar("DELETE FROM DEF_CASHGUBUN WHERE ORD IN (21181, 21182)");
            // Two 수표 kinds with REALMONEY 1000000 and 500000; USE '*' and DEPTH 2 as the screen
            // reads them when it loads.
            Scalar("INSERT INTO DEF_CASHGUBUN (DEPTH, NAME, NAME1, ORD, REALMONEY, [USE]) VALUES (2, N'수표', N'100만원권', 21181, 1000000, N'*'), (2, N'수표', N'50만원권', 21182, 500000, N'*')");
            // Everything the test adds is removed in finally.
            try
            {
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "권종구분별수입기록", out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2118-03-10";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2118-03-10";
                var combo = Field<ComboBox>(form, "cboInputCode");
                combo.SelectedItem = combo.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "21183");
                // Three services: 1부 has 3 and 2, 2부 only 1 of the first kind, 3부 has 4 and 1.
                foreach (var entry in new[] { new[] { "1부", "3", "2" }, new[] { "2부", "1", "" }, new[] { "3부", "4", "1" } })
                {
                    Field<ComboBox>(form, "cboWorShip").Text = entry[0];
                    Field<TextBox>(form, "txt1000RealMoney").Text = "1,000,000";
                    Field<TextBox>(form, "txt1000CashCount").Text = entry[1];
                    // The second kind's amount is left blank when its count is blank, so 2부 saves
                    // no count for it.
                    Field<TextBox>(form, "txt500RealMoney").Text = entry[2] == "" ? "" : "500,000";
                    Field<TextBox>(form, "txt500CashCount").Text = entry[2];
                    TestDatabase.Call(form, "btnNewAdd_Click", form, EventArgs.Empty);
                }
                // Only lines with a count are read, ordered by service then kind name; "100만원권"
                // sorts before "50만원권".
                DataTable saved = TestDatabase.Query("SELECT WORSHIP, CASHGUBUN, CASHGUBUN1, CASHCOUNT FROM IODETAIL_CASH WHERE IODATE1 = 21180310 AND CASHCOUNT > 0 ORDER BY WORSHIP, CASHGUBUN1");
                Assert.Equal(new[] { "1부|수표|100만원권|3", "1부|수표|50만원권|2", "2부|수표|100만원권|1", "3부|수표|100만원권|4", "3부|수표|50만원권|1" },
                    saved.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2] + "|" + Convert.ToDecimal(r[3])).ToArray());

                TestDatabase.Call(form, "btnExcel_Click", form, EventArgs.Empty);   // no template stored: the workbook cannot be opened
                Assert.Contains(closer.Messages, m => m.Contains("could not be found"));

                // Title in row 1, 권종 in row 5, and the two kind names in rows 6 and 7, where the
                // counts go.
                StoredTemplate("헌금수납대장.xls", new[] { "헌금수납대장" }, new[] { "" }, new[] { "" }, new[] { "" }, new[] { "권종" }, new[] { "100만원권" }, new[] { "50만원권" });
                // Reads nine rows by ten columns; quitAfter is set because cells are written after
                // the workbook is shown.
                string[,] cells = ShownWorkbook(form, "btnExcel_Click", 9, 10, true);
                Assert.Equal("헌금수납대장", cells[1, 1]);
                // Row 3 starts with the day in parentheses.
                Assert.StartsWith("(2118", cells[3, 1]);   // the day
                Assert.Equal("100만원권", cells[6, 1]);
                // 100만원권: column 3 = 1부 3 + 2부 1 = 4, column 6 = 3부 4, column 9 = 0.
                Assert.Equal(new[] { "4", "4", "0" }, new[] { cells[6, 3], cells[6, 6], cells[6, 9] });   // 기명 (1부+2부), 무기명 (3부), 전체 (4부)
                // 50만원권: column 3 = 1부 2 + 2부 0 = 2, column 6 = 3부 1, column 9 = 0.
                Assert.Equal(new[] { "2", "1", "0" }, new[] { cells[7, 3], cells[7, 6], cells[7, 9] });
                Assert.Equal("0", cells[8, 3]);
            }
            }
            finally
            {
                // Put back even on failure: no test kinds, no local copy, no stored template.
                Scalar("DELETE FROM DEF_CASHGUBUN WHERE ORD IN (21181, 21182)");
                File.Delete(local);
                StoredTemplate("헌금수납대장.xls");
            }
        }

        // ---------------------------------------------------------------- 헌금바코드입력

        private static System.Collections.Generic.List<DimodeTextBox> Lines(Form form, string list)
        {
            // Reads one of the screen's private lists of entry boxes by field name; index 0 is the
            // first line.
            return (System.Collections.Generic.List<DimodeTextBox>)TestDatabase.Get(form, list);
        }

        /// <summary>the day 2119-03-08, code 21191, counter and service chosen, group 7</summary>
        private static Form GroupEntryDay(out MDIForm main)
        {
            // The whole day is cleared so group numbers and counts below come only from this test.
            Scalar("DELETE FROM IODETAIL1D WHERE IODATE1 = 21190308");
            Code(21191, 2119, "열그헌금");
            // The caller owns both the returned form and main and must dispose them.
            Form form = LogInAndOpen("수입기록", "헌금바코드입력", out main);
            Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2119-03-08";
            var combo = Field<ComboBox>(form, "comboInputCode");
            DataRowView code = combo.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "21191");
            combo.SelectedItem = code;
            Field<TextBox>(form, "txtCode").Text = "21191";
            // The section text is the code's FULLNAME, as seeded by Code.
            Field<TextBox>(form, "txtIosection").Text = code.Row["FULLNAME"].ToString();
            Field<ComboBox>(form, "comboPart").Text = "1부";
            // Group 7 is the number the duplicate check below reuses.
            Field<ComboBox>(form, "cboGroupNo").Text = "7";
            return form;
        }

        [Fact]
        public void 헌금바코드입력_SavesTheGroupsLinesOnce()
        {
            using (var closer = new DialogCloser())
            {
                // The form is made by GroupEntryDay, so it is disposed here with main.
                Form form = GroupEntryDay(out MDIForm main);
                using (main)
                using (form)
                {
                    Lines(form, "listLeftName")[0].Text = "열그일";
                    Lines(form, "listLeftMoney")[0].Text = "10";
                    Lines(form, "listLeftName")[1].Text = "열그이";
                    Lines(form, "listLeftMoney")[1].Text = "20";
                    // The line's thousands box is read so the expected amount can be built; a box
                    // holding ",000" would turn 10 into 10000.
                    string thousands = Lines(form, "listLeftMoney000")[0].Text;

                    // An empty counter is refused before anything is saved.
                    Field<ComboBox>(form, "comboCountMan").Text = "";   // no counter: refused
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                    Assert.Contains("계전자를 입력하지 않으셨습니다.", closer.Messages);

                    Field<ComboBox>(form, "comboCountMan").Text = "열계";
                    // Both filled lines are saved and reported as 2건.
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                    Assert.Contains("2건을 입력하였습니다. ", closer.Messages);
                    // Ordered by CASHGROUPEACHNO, the line number within the group.
                    DataTable rows = TestDatabase.Query("SELECT IOPERS, MONEY, CODE, CASHGROUPNO, CASHGROUPEACHNO, COUNTMAN, PART, [YEAR], SEC1 FROM IODETAIL1D WHERE IODATE1 = 21190308 ORDER BY CASHGROUPEACHNO");
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal("열그일", rows.Rows[0]["IOPERS"].ToString());
                    // The saved amount is the typed 10 followed by the thousands box with commas
                    // removed.
                    Assert.Equal(Convert.ToDecimal(("10" + thousands).Replace(",", "")), Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                    Assert.Equal("7", rows.Rows[0]["CASHGROUPNO"].ToString());
                    // Lines are numbered 1 and 2 in screen order, under group number 7.
                    Assert.Equal("1", rows.Rows[0]["CASHGROUPEACHNO"].ToString());
                    Assert.Equal("2", rows.Rows[1]["CASHGROUPEACHNO"].ToString());
                    Assert.Equal("21191", rows.Rows[1]["CODE"].ToString());
                    Assert.Equal("열계", rows.Rows[1]["COUNTMAN"].ToString());
                    // YEAR 2119 comes from the date.
                    Assert.Equal("2119", rows.Rows[1]["YEAR"].ToString());

                    // the same group again on the same day: refused
                    Field<ComboBox>(form, "cboGroupNo").Text = "7";
                    Field<TextBox>(form, "txtCode").Text = "21191";
                    Field<TextBox>(form, "txtIosection").Text = "열그헌금";
                    Field<ComboBox>(form, "comboCountMan").Text = "열계";
                    Field<ComboBox>(form, "comboPart").Text = "1부";
                    Lines(form, "listLeftName")[0].Text = "열그삼";
                    Lines(form, "listLeftMoney")[0].Text = "30";
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                    // A second save of group 7 on the same day is refused.
                    Assert.Contains("[7] 그룹번호로 등록하신 헌금 내역이 있습니다. ", closer.Messages);
                    // Still only the two rows of the first save.
                    Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM IODETAIL1D WHERE IODATE1 = 21190308")));

                    TestDatabase.Call(form, "btnSearchGroup_Click", form, EventArgs.Empty);   // 그룹검색 opens beside it
                    // The group search opens as a separate form, not as an MDI child.
                    Form groups = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "헌금바코드입력그룹검색" && f.MdiParent == null);
                    Assert.True(groups.Visible);
                    groups.Close();
                }
            }
        }

        /// <summary>
        /// Saves group 7, loads it back into the lines, changes all lines at once, then changes and
        /// deletes single lines with their own 수정 buttons.
        /// </summary>
        [Fact]
        public void 헌금바코드입력_LoadsAGroupBackAndUpdatesItsLines()
        {
            using (var closer = new DialogCloser())
            {
                Form form = GroupEntryDay(out MDIForm main);
                using (main)
                using (form)
                {
                    Field<ComboBox>(form, "comboCountMan").Text = "열계";
                    Lines(form, "listLeftName")[0].Text = "열그일";
                    Lines(form, "listLeftMoney")[0].Text = "10";
                    Lines(form, "listLeftName")[1].Text = "열그이";
                    Lines(form, "listLeftMoney")[1].Text = "20";
                    // Saves the two lines as group 7.
                    TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);

                    // Loading needs a group number.
                    Field<ComboBox>(form, "cboGroupNo").Text = "";   // no group: refused
                    TestDatabase.Call(form, "btnAutoCode_Click", form, EventArgs.Empty);
                    Assert.Contains("헌금 그룹번호를 선택해 주세요.", closer.Messages);

                    Field<ComboBox>(form, "cboGroupNo").Text = "7";
                    // Loading group 7 refills the names and puts each saved row's U in listLeftU.
                    TestDatabase.Call(form, "btnAutoCode_Click", form, EventArgs.Empty);
                    Assert.Equal("열그일", Lines(form, "listLeftName")[0].Text);
                    Assert.Equal("열그이", Lines(form, "listLeftName")[1].Text);
                    Assert.NotEqual("", Lines(form, "listLeftU")[1].Text);

                    Lines(form, "listLeftName")[1].Text = "열그새";
                    Lines(form, "listLeftMoney")[1].Text = "25";
                    // With the thousands box blank the amount is 25 itself.
                    Lines(form, "listLeftMoney000")[1].Text = "";
                    // 일괄수정 rewrites every loaded line in place; no rows are added.
                    TestDatabase.Call(form, "btnAllUpdate_Click", form, EventArgs.Empty);
                    Assert.Contains("일괄 수정하였습니다.", closer.Messages);
                    DataTable rows = TestDatabase.Query("SELECT IOPERS, MONEY FROM IODETAIL1D WHERE IODATE1 = 21190308 ORDER BY CASHGROUPEACHNO");
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal("열그일", rows.Rows[0]["IOPERS"].ToString());
                    Assert.Equal("열그새", rows.Rows[1]["IOPERS"].ToString());
                    Assert.Equal(25m, Convert.ToDecimal(rows.Rows[1]["MONEY"]));

                    // one line's own 수정 button
                    var buttons = (System.Collections.Generic.List<DimodeButton>)TestDatabase.Get(form, "listLeftModify");
                    // The third line holds nothing saved, so its button is refused.
                    TestDatabase.Call(form, "btnModify_Clicked", buttons[2], EventArgs.Empty);   // an empty line
                    Assert.Contains("수정할 수 없는 내역입니다.", closer.Messages);
                    Lines(form, "listLeftMoney")[0].Text = "15";
                    // The first line's amount becomes 15 with no thousands part.
                    Lines(form, "listLeftMoney000")[0].Text = "";
                    TestDatabase.Call(form, "btnModify_Clicked", buttons[0], EventArgs.Empty);
                    Assert.Contains("수정하였습니다.", closer.Messages);
                    // The change hits the row numbered 1 in the group.
                    Assert.Equal(15m, Convert.ToDecimal(Scalar("SELECT MONEY FROM IODETAIL1D WHERE IODATE1 = 21190308 AND CASHGROUPEACHNO = 1")));

                    // a line emptied and 수정: its offering row is deleted
                    Lines(form, "listLeftid")[0].Text = "";
                    Lines(form, "listLeftName")[0].Text = "";
                    Lines(form, "listLeftMoney")[0].Text = "";
                    TestDatabase.Call(form, "btnModify_Clicked", buttons[0], EventArgs.Empty);
                    Assert.Contains("삭제하였습니다.", closer.Messages);
                    // Only the second line's row is left for the day.
                    Assert.Equal("열그새", Scalar("SELECT IOPERS FROM IODETAIL1D WHERE IODATE1 = 21190308").ToString());
                }
            }
        }
        /// <summary>
        /// The group-name button shows how to reach the definitions, then asks the install
        /// password; closing that window unanswered leaves 명칭정의 not shown.
        /// </summary>
        [Fact]
        public void 헌금바코드입력_CashGroupOpensTheNameDefinitions()
        {
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "헌금바코드입력", out MDIForm main))
            using (main)
            {
                // 명칭정의 first asks the install password; the password window is closed unanswered,
                // so 명칭정의 closes itself without loading its lists
                var shown = new System.Collections.Generic.List<string>();
                // Records the type name of every dialog shown during the button press.
                using (new ModalCloser(d => shown.Add(d.GetType().Name)))
                    TestDatabase.Call(form, "btnCashGroup_Click", form, EventArgs.Empty);
                Assert.Contains("왼쪽의 [헌금그룹번호정의] 선택하시면 됩니다.", closer.Messages);
                // The password dialog is among the dialogs shown.
                Assert.Contains("설치암호", shown);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Forms.설치.명칭정의 && !f.IsDisposed && f.Visible);
                Assert.DoesNotContain(closer.Messages, m => m.Contains("Exception"));
            }
        }

            // ---------------------------------------------------------------- 헌금바코드입력그룹검색

        [Fact]
        public void 헌금바코드입력그룹검색_ListsGroupsShowsLinesPrintsAndDeletesAGroup()
        {
            // The day is cleared for all codes, so the group list below holds only the three
            // seeded rows.
            Scalar("DELETE FROM IODETAIL1D WHERE IODATE1 = 21190310");
            Code(21192, 2119, "열검헌금");
            foreach (var l in new[] { new[] { "3", "1", "열검일", "1000" }, new[] { "3", "2", "열검이", "2000" }, new[] { "4", "1", "열검삼", "4000" } })
                Scalar("INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, IO, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION, IOSECTIONS, ETC, PART, PARTNER, CASHGROUPNO, CASHGROUPEACHNO) VALUES "
                    + "(2119, 211903, 21190310, 1, 21192, 21192, 0, 0, 0, " + l[3] + ", N'" + l[2] + "', 0, N'열검헌금', N'열검헌금', N'', N'', N'', N'" + l[0] + "', " + l[1] + ")");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "헌금바코드입력그룹검색", out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2119-03-10";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2119-03-10";
                // The left grid has a line per group with its line count and sum.
                TestDatabase.Call(form, "btnTotalSearch_Click", form, EventArgs.Empty);
                var left = Field<DataGridView>(form, "leftDataGridView");
                // Group 3: 2 lines, 3000; group 4: 1 line, 4000.
                Assert.Equal(new[] { "3|2|3000", "4|1|4000" }, left.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["cashgroupno"].Value + "|" + r.Cells["MCNT"].Value + "|" + Convert.ToDecimal(r.Cells["MNY"].Value)).ToArray());
                // The left total adds all groups: 7,000.
                Assert.Equal("7,000", Field<TextBox>(form, "txtLeftTotal").Text);

                Assert.True(left.Columns["MNY"].Visible);   // the style found the grid's columns
                // Choosing group 3 and raising the selection handler lists its lines on the right.
                left.CurrentCell = left.Rows[0].Cells["MNY"];
                TestDatabase.Call(form, "leftDataGridView_SelectionChanged", form, EventArgs.Empty);
                var right = Field<DataGridView>(form, "rightDataGridView");
                Assert.Equal(new[] { "열검일", "열검이" }, right.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IOPERS"].Value.ToString()).ToArray());
                // The right total is group 3's 1000 + 2000 = 3,000.
                Assert.Equal("3,000", Field<TextBox>(form, "txtRightTotal").Text);

                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);
                Form report = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "새레포트출력");
                var printed = (DataTable)TestDatabase.Get(report, "_dataTable");
                // The report carries group 3's lines.
                Assert.Equal(new[] { "열검일", "열검이" }, printed.Rows.Cast<DataRow>().Select(r => r["IOPERS"].ToString()).Where(n => n.StartsWith("열검")).ToArray());
                report.Close();

                // Deleting removes every row of the chosen group 3.
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);   // the chosen group (3)
                Assert.Equal(new[] { "열검삼" }, TestDatabase.Query("SELECT IOPERS FROM IODETAIL1D WHERE IODATE1 = 21190310").Rows.Cast<DataRow>().Select(r => r["IOPERS"].ToString()).ToArray());
                // The group list is refreshed to one group.
                Assert.Equal(1, left.Rows.Count);

                // An empty day leaves nothing chosen, so both print and delete are refused.
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2119-12-30";   // nothing that day
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2119-12-30";
                TestDatabase.Call(form, "btnTotalSearch_Click", form, EventArgs.Empty);
                TestDatabase.Call(form, "leftDataGridView_SelectionChanged", form, EventArgs.Empty);
                TestDatabase.Call(form, "btnPrint_Click", form, EventArgs.Empty);
                Assert.Contains("출력할 내용이 없습니다.", closer.Messages);
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                Assert.Contains("삭제할 내용을 선택해주세요", closer.Messages);
                TestDatabase.Call(form, "btnClose_Click", form, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }
        /// <summary>
        /// Sums a period's rows by service (PART) and kind (IOSECTION) into the handover template
        /// stored in RIMAGE; without a stored template nothing is written.
        /// </summary>
        [Fact]
        public void 헌금바코드입력그룹검색_HandoverSheetSumsThePeriodByServiceAndKind()
        {
            // only one church (C_ENV calrovan) has the button; its template comes from RIMAGE
            Scalar("DELETE FROM IODETAIL1D WHERE IODATE1 BETWEEN 21190312 AND 21190313");
            // Four rows on 2119-03-12: 열1부 일반 1000 and 2000, 열1부 십일조 5000, 열2부 일반 700.
            foreach (var l in new[] { new[] { "열1부", "일반", "1000" }, new[] { "열1부", "일반", "2000" }, new[] { "열1부", "십일조", "5000" }, new[] { "열2부", "일반", "700" } })
                Scalar("INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, IO, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION, IOSECTIONS, ETC, PART, PARTNER) VALUES "
                    + "(2119, 211903, 21190312, 1, 21192, 21192, 0, 0, 0, " + l[2] + ", N'열인계', 0, N'" + l[1] + "', N'" + l[1] + "', N'', N'" + l[0] + "', N'')");
            // The static C_ENV is kept here and put back in finally.
            string env = IxveNix.Win.Constants.LanroTec.C_ENV;
            // The sheet is saved under the report folder with today's date as yyyyMMdd in its
            // name.
            string file = Path.Combine(Application.StartupPath, "report", "재정", "인계표" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(file));   // the report folder the program's start makes (Program.cs)
            try
            {
                using (var closer = new DialogCloser())
                using (var form = LogInAndOpen("수입기록", "헌금바코드입력그룹검색", out MDIForm main))
                using (main)
                {
                    // Set after opening, so the button's handler runs with this value.
                    IxveNix.Win.Constants.LanroTec.C_ENV = "calrovan";
                    Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2119-03-12";
                    Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2119-03-13";

                    // Removing the template makes the first press fail.
                    StoredTemplate("인계표.xlsx");   // no template: nothing to open
                    TestDatabase.Call(form, "btnSbList_Click", form, EventArgs.Empty);
                    Assert.Contains(closer.Messages, m => m.Contains("could not be found"));
                    Assert.DoesNotContain("헌금인계내역 엑셀양식 출력을 완료하였습니다.", closer.Messages);

                    // Title in row 1, services in rows 4 and 6, where the sums are written.
                    StoredTemplate("인계표.xlsx", new[] { "인계표" }, new[] { "" }, new[] { "" }, new[] { "열1부" }, new[] { "" }, new[] { "열2부" });
                    // Earlier messages are cleared so the next assert can require exactly one
                    // message.
                    closer.Messages.Clear();
                    // Reads six rows by four columns; quitAfter because cells are written after
                    // showing.
                    string[,] cells = ShownWorkbook(form, "btnSbList_Click", 6, 4, true);
                    Assert.Equal(new[] { "헌금인계내역 엑셀양식 출력을 완료하였습니다." }, closer.Messages);
                    Assert.StartsWith("2119", cells[2, 1]);   // the period
                    // 열1부: 일반 1000 + 2000 = 3000, 십일조 5000, no 감사 rows so that cell stays blank.
                    Assert.Equal(new[] { "열1부", "3000", "5000", "" }, new[] { cells[4, 1], cells[4, 2], cells[4, 3], cells[4, 4] });   // 일반, 십일조, 감사 (none: blank)
                    Assert.Equal(new[] { "열2부", "700", "" }, new[] { cells[6, 1], cells[6, 2], cells[6, 3] });
                    // The filled sheet is saved under today's name in the report folder.
                    Assert.True(File.Exists(file));   // the template copied into the report folder for the day
                }
            }
            finally
            {
                // Restores the setting, the stored template and the saved sheet even on failure.
                IxveNix.Win.Constants.LanroTec.C_ENV = env;
                StoredTemplate("인계표.xlsx");
                File.Delete(file);
            }
        }

            // ---------------------------------------------------------------- 헌금바코드입력김귀환

        [Fact]
        public void 헌금바코드입력김귀환_TakesNamesByIdAndSavesTheFilledLines()
        {
            // Clears the day and makes sure 211299 is not a person.
            Scalar("DELETE FROM IODETAIL1D WHERE IODATE1 = 21120308");
            Code(21121, 2112, "열김헌금");
            Person(211201, "열김일", "010-2112-0001", "1960-01-01");
            Person(211202, "열김이", "010-2112-0002", "1961-01-01");
            Scalar("DELETE FROM P WHERE ID = 211299");
            using (var closer = new DialogCloser())
            using (var form = LogInAndOpen("수입기록", "헌금바코드입력김귀환", out MDIForm main))
            using (main)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2112-03-08";
                var combo = Field<ComboBox>(form, "comboInputCode");
                DataRowView code = combo.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "21121");
                combo.SelectedItem = code;
                Field<TextBox>(form, "txtCode").Text = "21121";
                Field<TextBox>(form, "txtIosection").Text = code.Row["FULLNAME"].ToString();
                // A counter is chosen up front, so only the service check is hit below.
                Field<ComboBox>(form, "comboCountMan").Text = "열계";

                Field<TextBox>(form, "txtID3").Text = "211299";   // nobody has this id
                TestDatabase.Call(form, "txtID3_KeyDown", form, new KeyEventArgs(Keys.Enter));
                Assert.Contains("입력된 분이 교적에 존재하지 않습니다. 확인 부탁드립니다.", closer.Messages);
                Assert.Equal("", Field<TextBox>(form, "txtNAME3").Text);
                Field<TextBox>(form, "txtID3").Text = "";

                // Both Leave and Enter resolve an ID to its name.
                Field<TextBox>(form, "txtID1").Text = "211201";
                TestDatabase.Call(form, "txtID1_Leave", form, EventArgs.Empty);
                Field<TextBox>(form, "txtID2").Text = "211202";
                TestDatabase.Call(form, "txtID2_KeyDown", form, new KeyEventArgs(Keys.Enter));
                Assert.Equal("열김일", Field<TextBox>(form, "txtNAME1").Text);
                Assert.Equal("열김이", Field<TextBox>(form, "txtNAME2").Text);
                Field<TextBox>(form, "txtMONEY1").Text = "10";
                Field<TextBox>(form, "txtMONEY2").Text = "20";
                // The first line's thousands box, needed for the expected amount.
                string thousands = Field<TextBox>(form, "txt000_1").Text;

                // An empty service is refused before any line is saved.
                Field<ComboBox>(form, "comboPart").Text = "";   // no service: refused
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Assert.Contains("주를 입력하지 않으셨습니다.", closer.Messages);
                Field<ComboBox>(form, "comboPart").Text = "1부";
                Field<TextBox>(form, "txtID2").Text = "21120o";   // a mistyped id: line 1 is saved and emptied, line 2 keeps its entry
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Assert.Equal("", Field<TextBox>(form, "txtID1").Text);
                Assert.Equal("21120o", Field<TextBox>(form, "txtID2").Text);
                Assert.Equal("20", Field<TextBox>(form, "txtMONEY2").Text);
                Field<TextBox>(form, "txtID2").Text = "211202";
                TestDatabase.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Assert.Contains("1건 입력완료", closer.Messages);
                // No save reported two lines, so each press reports only what it saved.
                Assert.DoesNotContain("2건 입력완료", closer.Messages);

                // Both presses together give two rows, ordered by IOPERSID.
                DataTable rows = TestDatabase.Query("SELECT IOPERSID, IOPERS, MONEY, CODE, [YEAR], COUNTMAN, PART FROM IODETAIL1D WHERE IODATE1 = 21120308 ORDER BY IOPERSID");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("211201", rows.Rows[0]["IOPERSID"].ToString());
                Assert.Equal("열김일", rows.Rows[0]["IOPERS"].ToString());
                // The amount is the typed 10 followed by the thousands box, commas removed.
                Assert.Equal(Convert.ToDecimal(("10" + thousands).Replace(",", "")), Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                Assert.Equal("21121", rows.Rows[1]["CODE"].ToString());
                Assert.Equal("2112", rows.Rows[1]["YEAR"].ToString());
                Assert.Equal("1부", rows.Rows[1]["PART"].ToString());
                // Saved lines are emptied for the next batch.
                Assert.Equal("", Field<TextBox>(form, "txtID1").Text);   // lines emptied for the next batch

                Field<TextBox>(form, "txtNAME5").Text = "열김지움";
                // 지우기 empties every line, here the fifth name.
                TestDatabase.Call(form, "btnClear_Click", form, EventArgs.Empty);
                Assert.Equal("", Field<TextBox>(form, "txtNAME5").Text);
            }
        }

        // ---------------------------------------------------------------- 엑셀업로드2, and every screen of the menu opens

        /// <summary>이 시험의 교인 두 명과 올해 수입항목 두 개 (코드 8801, 8802)</summary>
        static string Year => DateTime.Now.Year.ToString();

        /// <summary>
        /// Replaces two people of household 9100, each named as the other's PARTNER, and codes
        /// 8800..8802 of the current year; their old offering rows are removed so counts start at
        /// zero.
        /// </summary>
        static void SeedPeopleAndCodes()
        {
            Exec("DELETE FROM P WHERE ID IN (91001, 91002)");
            Exec("DELETE FROM INOUT1 WHERE CODE IN (8800, 8801, 8802) AND [YEAR] = " + Year);
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSID IN (91001, 91002)");
            Exec("INSERT INTO P (ID, NAME, NAMEDISTINCT, CASHID, HID, PARTNER, STATE) VALUES (91001, N'김하늘', N'A', N'501', 9100, N'이바다', N'출석')");
            Exec("INSERT INTO P (ID, NAME, NAMEDISTINCT, CASHID, HID, PARTNER, STATE) VALUES (91002, N'이바다', N'', N'502', 9100, N'김하늘', N'출석')");
            // 8800 is the parent (HASCHILD 1, SEC1 88); 8801 and 8802 are leaves under it with
            // SEC2 1 and 2.
            Exec("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (8800, 8800, 8800, 1, " + Year + ", 88, 0, 0, 0, N'시험헌금', N'시험헌금', N'', N'시험헌금', 1, 1, 1)");
            Exec("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (8801, 8801, 8801, 1, " + Year + ", 88, 1, 0, 0, N'시험주일', N'시험헌금', N'시험주일', N'시험헌금 시험주일', 2, 0, 2)");
            Exec("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (8802, 8802, 8802, 1, " + Year + ", 88, 2, 0, 0, N'시험감사', N'시험헌금', N'시험감사', N'시험헌금 시험감사', 2, 0, 3)");
        }

        /// <summary>
        /// Every screen of the menu opens from the main form, is visible, and is kept in
        /// _htModalLessFormsNew under its name.
        /// </summary>
        [Theory]
        [InlineData("개인헌금바코드입력")]
        [InlineData("권종구분별수입기록")]
        [InlineData("기둥개인헌금바코드입력")]
        [InlineData("신림동산종합헌금입력")]
        [InlineData("엑셀업로드")]
        [InlineData("엑셀업로드2")]
        [InlineData("엑셀헌금입력")]
        [InlineData("일괄수정")]
        [InlineData("일괄수정_왕성")]
        [InlineData("종합헌금입력")]
        [InlineData("주민번호엑셀업로드")]
        [InlineData("헌금바코드입력")]
        [InlineData("헌금바코드입력그룹검색")]
        [InlineData("헌금바코드입력김귀환")]
        public void ScreenOpensFromTheMenu(string formName)
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("수입기록", formName);
                // Lets the opened form finish showing before Visible is checked.
                Application.DoEvents();
                Assert.NotNull(form);
                Assert.True(form.Visible);
                // The same instance is registered, so reopening from the menu finds this form.
                Assert.Same(form, main._htModalLessFormsNew[formName]);
                form.Close();
            }
        }

        /// <summary>
        /// The search button of 엑셀업로드2 uploads straight away: every sheet row is stored with its
        /// own date, code and person.
        /// </summary>
        [Fact]
        public void ExcelUpload2StoresEveryRowOfTheWorkbook()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // Seeded after OpenMain, so the year is the current one the upload dates use.
                SeedPeopleAndCodes();
                // The first day of the current month as yyyyMMdd, so the rows fall into Year and
                // the seeded codes.
                string day = DateTime.Now.ToString("yyyyMM") + "01";
                string path = WriteWorkbook("upload2",
                    new[] { "날짜", "주", "CODE", "교번", "교인명", "배우자", "금액", "비고" },
                    new[] { day, "1", "8801", "91001", "김하늘", "이바다", "50000", "손계수" },
                    new[] { day, "1", "8802", "91002", "이바다", "김하늘", "30000", "" });
                Form form = main.OpenForm("수입기록", "엑셀업로드2");
                Application.DoEvents();
                // FileChooser answers openFileDialog1 with the path, so the search handler reads
                // this workbook.
                using (new FileChooser(Field<FileDialog>(form, "openFileDialog1"), path))
                    TestDatabase.Call(form, "btnSearch_Click", form, EventArgs.Empty);

                Assert.Contains("[2]건을 업로드합니다.", closer.Messages);
                Assert.Contains("완료되었습니다", closer.Messages);
                // Ordered by IOPERSID, so Rows[0] is 91001's 8801 row.
                DataTable rows = Query("SELECT IOPERSID, CODE, MONEY, SEC1, SEC2, IOSECTIONS, ETC, [YEAR] FROM IODETAIL1D WHERE IOPERSID IN (91001, 91002) ORDER BY IOPERSID");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("8801", rows.Rows[0]["CODE"].ToString());
                Assert.Equal(50000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                // SEC2 1 comes from code 8801's INOUT1 row.
                Assert.Equal("1", rows.Rows[0]["SEC2"].ToString());
                Assert.Equal("손계수", rows.Rows[0]["ETC"].ToString());
                // YEAR is the year of the row's date, the current year.
                Assert.Equal(Year, rows.Rows[0]["YEAR"].ToString());
                Assert.Equal("8802", rows.Rows[1]["CODE"].ToString());
                Assert.Equal(30000m, Convert.ToDecimal(rows.Rows[1]["MONEY"]));
                form.Close();
            }
        }

        /// <summary>
        /// A row with no date and a row whose ID and name disagree are both refused, and nothing is
        /// stored.
        /// </summary>
        [Fact]
        public void ExcelUpload2RefusesAWorkbookWithAMissingDateOrAWrongPerson()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                SeedPeopleAndCodes();
                string day = DateTime.Now.ToString("yyyyMM") + "01";
                Form form = main.OpenForm("수입기록", "엑셀업로드2");
                Application.DoEvents();

                string noDate = WriteWorkbook("nodate",
                    new[] { "날짜", "주", "CODE", "교번", "교인명", "배우자", "금액", "비고" },
                    new[] { "", "1", "8801", "91001", "김하늘", "", "10000", "" });
                using (new FileChooser(Field<FileDialog>(form, "openFileDialog1"), noDate))
                    TestDatabase.Call(form, "btnSearch_Click", form, EventArgs.Empty);
                // The message names the line, 2.
                Assert.Contains("2번 줄 날짜값이 들어가있지않습니다.", closer.Messages);

                // ID 91001 with the name of the other seeded person.
                string wrongName = WriteWorkbook("wrongname",
                    new[] { "날짜", "주", "CODE", "교번", "교인명", "배우자", "금액", "비고" },
                    new[] { day, "1", "8801", "91001", "이바다", "", "10000", "" });
                using (new FileChooser(Field<FileDialog>(form, "openFileDialog1"), wrongName))
                    TestDatabase.Call(form, "btnSearch_Click", form, EventArgs.Empty);
                Assert.Contains("2번 줄 교번과 대상이름이일치하지않습니다.", closer.Messages);

                // Neither refused upload stored a row for the two IDs.
                Assert.Equal(0, Query("SELECT * FROM IODETAIL1D WHERE IOPERSID IN (91001, 91002)").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void ExcelUpload2LayoutWritesTheHeaderRow()
        {
            using (var main = OpenMain())
            using (var closer = new DialogCloser())
            {
                // A fresh folder so exactly one workbook is expected in it.
                string dir = Path.Combine(Path.GetTempPath(), "upload2-layout");
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                using (new ExcelFolder(dir))
                {
                    Form form = main.OpenForm("수입기록", "엑셀업로드2");
                    Application.DoEvents();
                    TestDatabase.Call(form, "btnExcelUploadLayout_Click", form, EventArgs.Empty);
                    Assert.Contains("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.", closer.Messages);
                    // The layout is saved as a single xlsx file.
                    string[] files = Directory.GetFiles(dir, "*.xlsx");
                    Assert.Single(files);
                    // The file is opened through Excel interop to read header cells 1,3 and 1,7.
                    var app = new Excel.ApplicationClass();
                    var sheet = (Excel._Worksheet)app.Workbooks.Open(files[0]).ActiveSheet;
                    Assert.Equal("CODE(항목코드값확인하여 넣기)", Convert.ToString(((Excel.Range)sheet.Cells[1, 3]).Value2));
                    Assert.Equal("금액", Convert.ToString(((Excel.Range)sheet.Cells[1, 7]).Value2));
                    // Excel is quit before the form closes.
                    app.Quit();
                    form.Close();
                }
            }
        }
    }
}
