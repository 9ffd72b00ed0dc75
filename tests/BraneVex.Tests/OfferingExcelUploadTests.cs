using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IxveNix.Win;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Tests
{
    /// <summary>
    /// 수입기록 part 2 (issue 10): 헌금 바코드/종합 입력, 일괄수정, 엑셀 업로드
    /// </summary>
    public class OfferingExcelUploadTests
    {
        static MDIForm Start()
        {
            TestDatabase.Connect();
            Constants.Login.USERID = "admin";
            var main = new MDIForm();
            TestDatabase.Call(main, "MDIForm_Load", main, EventArgs.Empty);
            main.Show();
            return main;
        }

        /// <summary>이 시험의 교인 두 명과 올해 수입항목 두 개 (코드 8801, 8802)</summary>
        static string Year => DateTime.Now.Year.ToString();

        static void SeedPeopleAndCodes()
        {
            DataAccess.Execute("DELETE FROM P WHERE ID IN (91001, 91002)", "Issue10Tests", "seed");
            DataAccess.Execute("DELETE FROM INOUT1 WHERE CODE IN (8800, 8801, 8802) AND [YEAR] = " + Year, "Issue10Tests", "seed");
            DataAccess.Execute("DELETE FROM IODETAIL1D WHERE IOPERSID IN (91001, 91002)", "Issue10Tests", "seed");
            DataAccess.Execute("INSERT INTO P (ID, NAME, NAMEDISTINCT, CASHID, HID, PARTNER, STATE) VALUES (91001, N'김하늘', N'A', N'501', 9100, N'이바다', N'출석')", "Issue10Tests", "seed");
            DataAccess.Execute("INSERT INTO P (ID, NAME, NAMEDISTINCT, CASHID, HID, PARTNER, STATE) VALUES (91002, N'이바다', N'', N'502', 9100, N'김하늘', N'출석')", "Issue10Tests", "seed");
            DataAccess.Execute("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (8800, 8800, 8800, 1, " + Year + ", 88, 0, 0, 0, N'시험헌금', N'시험헌금', N'', N'시험헌금', 1, 1, 1)", "Issue10Tests", "seed");
            DataAccess.Execute("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (8801, 8801, 8801, 1, " + Year + ", 88, 1, 0, 0, N'시험주일', N'시험헌금', N'시험주일', N'시험헌금 시험주일', 2, 0, 2)", "Issue10Tests", "seed");
            DataAccess.Execute("INSERT INTO INOUT1 ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, ORD) VALUES (8802, 8802, 8802, 1, " + Year + ", 88, 2, 0, 0, N'시험감사', N'시험헌금', N'시험감사', N'시험헌금 시험감사', 2, 0, 3)", "Issue10Tests", "seed");
        }

        /// <summary>엑셀 stand-in 으로 업로드 파일을 만든다 (첫 줄은 머리글)</summary>
        static string WriteWorkbook(string name, params string[][] rows)
        {
            var app = new Excel.ApplicationClass();
            var book = app.Workbooks.Add();
            var sheet = (Excel._Worksheet)book.ActiveSheet;
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != "") sheet.Cells[r + 1, c + 1] = rows[r][c];
            string path = Path.Combine(Path.GetTempPath(), "issue10-" + name + ".xlsx");
            book.SaveAs(path);
            app.Quit();
            return path;
        }

        /// <summary>화면의 파일 열기 대화상자가 뜨면 파일 이름을 넣고 열기를 누른다</summary>
        static Timer AnswerFileDialog(FileDialog dialog, string path)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var combo = (ComboBox)TestDatabase.Get(dialog, "fileNameComboBox");
                var open = (Button)TestDatabase.Get(dialog, "openSaveButton");
                if (open.Visible && open.FindForm() != null && open.FindForm().Visible)
                {
                    timer.Stop();
                    combo.Text = path;
                    open.PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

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
            using (var main = Start())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("수입기록", formName);
                Application.DoEvents();
                Assert.NotNull(form);
                Assert.True(form.Visible);
                Assert.Same(form, main._htModalLessFormsNew[formName]);
                form.Close();
            }
        }

        [Fact]
        public void ExcelUpload2StoresEveryRowOfTheWorkbook()
        {
            using (var main = Start())
            using (var closer = new DialogCloser())
            {
                SeedPeopleAndCodes();
                string day = DateTime.Now.ToString("yyyyMM") + "01";
                string path = WriteWorkbook("upload2",
                    new[] { "날짜", "주", "CODE", "교번", "교인명", "배우자", "금액", "비고" },
                    new[] { day, "1", "8801", "91001", "김하늘", "이바다", "50000", "손계수" },
                    new[] { day, "1", "8802", "91002", "이바다", "김하늘", "30000", "" });
                Form form = main.OpenForm("수입기록", "엑셀업로드2");
                Application.DoEvents();
                using (AnswerFileDialog((FileDialog)TestDatabase.Get(form, "openFileDialog1"), path))
                    TestDatabase.Call(form, "btnSearch_Click", form, EventArgs.Empty);

                Assert.Contains("[2]건을 업로드합니다.", closer.Messages);
                Assert.Contains("완료되었습니다", closer.Messages);
                DataTable rows = DataAccess.GetDataSet("SELECT IOPERSID, CODE, MONEY, SEC1, SEC2, IOSECTIONS, ETC, [YEAR] FROM IODETAIL1D WHERE IOPERSID IN (91001, 91002) ORDER BY IOPERSID").Tables[0];
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("8801", rows.Rows[0]["CODE"].ToString());
                Assert.Equal(50000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                Assert.Equal("1", rows.Rows[0]["SEC2"].ToString());
                Assert.Equal("손계수", rows.Rows[0]["ETC"].ToString());
                Assert.Equal(Year, rows.Rows[0]["YEAR"].ToString());
                Assert.Equal("8802", rows.Rows[1]["CODE"].ToString());
                Assert.Equal(30000m, Convert.ToDecimal(rows.Rows[1]["MONEY"]));
                form.Close();
            }
        }

        [Fact]
        public void ExcelUpload2RefusesAWorkbookWithAMissingDateOrAWrongPerson()
        {
            using (var main = Start())
            using (var closer = new DialogCloser())
            {
                SeedPeopleAndCodes();
                string day = DateTime.Now.ToString("yyyyMM") + "01";
                Form form = main.OpenForm("수입기록", "엑셀업로드2");
                Application.DoEvents();
                var dialog = (FileDialog)TestDatabase.Get(form, "openFileDialog1");

                string noDate = WriteWorkbook("nodate",
                    new[] { "날짜", "주", "CODE", "교번", "교인명", "배우자", "금액", "비고" },
                    new[] { "", "1", "8801", "91001", "김하늘", "", "10000", "" });
                using (AnswerFileDialog(dialog, noDate))
                    TestDatabase.Call(form, "btnSearch_Click", form, EventArgs.Empty);
                Assert.Contains("2번 줄 날짜값이 들어가있지않습니다.", closer.Messages);

                string wrongName = WriteWorkbook("wrongname",
                    new[] { "날짜", "주", "CODE", "교번", "교인명", "배우자", "금액", "비고" },
                    new[] { day, "1", "8801", "91001", "이바다", "", "10000", "" });
                using (AnswerFileDialog(dialog, wrongName))
                    TestDatabase.Call(form, "btnSearch_Click", form, EventArgs.Empty);
                Assert.Contains("2번 줄 교번과 대상이름이일치하지않습니다.", closer.Messages);

                Assert.Equal(0, DataAccess.GetDataSet("SELECT * FROM IODETAIL1D WHERE IOPERSID IN (91001, 91002)").Tables[0].Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void ExcelUpload2LayoutWritesTheHeaderRow()
        {
            using (var main = Start())
            using (var closer = new DialogCloser())
            {
                string dir = Path.Combine(Path.GetTempPath(), "issue10-layout");
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", dir);
                try
                {
                    Form form = main.OpenForm("수입기록", "엑셀업로드2");
                    Application.DoEvents();
                    TestDatabase.Call(form, "btnExcelUploadLayout_Click", form, EventArgs.Empty);
                    Assert.Contains("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.", closer.Messages);
                    string[] files = Directory.GetFiles(dir, "*.xlsx");
                    Assert.Single(files);
                    var app = new Excel.ApplicationClass();
                    var sheet = (Excel._Worksheet)app.Workbooks.Open(files[0]).ActiveSheet;
                    Assert.Equal("CODE(항목코드값확인하여 넣기)", Convert.ToString(((Excel.Range)sheet.Cells[1, 3]).Value2));
                    Assert.Equal("금액", Convert.ToString(((Excel.Range)sheet.Cells[1, 7]).Value2));
                    app.Quit();
                    form.Close();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", null);
                }
            }
        }
    }
}
