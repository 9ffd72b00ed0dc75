/*
 * Opens offering screens from the main menu after a test login, fills their controls through
 * private fields, runs their click handlers by reflection, and checks what reaches the database,
 * the grid, its drawing or a written workbook. IncomeCode seeds the income code the screens need
 * for a year and the year before. 신림동산WithDonors saves donors through the entry screen, so the
 * grid tests start from known rows. The drawing checks render a grid to a bitmap and count pixels
 * that differ from a background sampled in the cell, so they test what is drawn rather than cell
 * values. Tests delete the rows they add beforehand, and most also delete them afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Xunit;
using static BraneVex.Tests.TestDatabase;

namespace BraneVex.Tests
{
    /// <summary>
    /// Offering screens and grids give the right result on good input: each screen opened from the main
    /// menu, its fields filled and its handler run, the result read back. This file's own data: cash year
    /// 2322, income code 232201, donor and depositor names starting with "연이".
    /// </summary>
    public class OfferingScreenResultTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Connect runs before every test in the
        /// class.
        /// </summary>
        public OfferingScreenResultTests()
        {
            Connect();
        }



        /// <summary>an income code (leaf) of the year and of the year before, whichever the cash year of a date in it is</summary>
        static void IncomeCode(int code, int year, string name)
        {
            // For IncomeCode(232201, 2322, …) rows are written for years 2321 and 2322. Each is
            // deleted first, so a repeated run does not leave duplicate code rows.
            for (int y = year - 1; y <= year; y++)
            {
                Exec("DELETE FROM INOUT1 WHERE CODE = " + code + " AND [YEAR] = " + y);
                // The code is reused for UNIQUE, ID, ORD-free keys and SEC1, with the other
                // section levels 0, DEPTH 1 and HASCHILD 0; the name fills SECTION, SECTION1 and
                // FULLNAME.
                Exec("INSERT INTO INOUT1 ([UNIQUE],[ID],[CODE],[IO],[YEAR],[SEC1],[SEC2],[SEC3],[SEC4],[SECTION],[SECTION1],[FULLNAME],[DEPTH],[HASCHILD],[ORD]) "
                    + "VALUES (" + code + ", " + code + ", " + code + ", 1, " + y + ", " + code + ", 0, 0, 0, N'" + name + "', N'" + name + "', N'" + name + "', 1, 0, 1)");
            }
        }

        [Fact]
        public void 엑셀업로드_FilledInSampleUploadsNameAmountAndMemo()
        {
            // Clears rows left by an earlier failed run, so the count of exactly one below holds.
            Exec("DELETE FROM IODETAIL1D WHERE IODATE1 = 23220308 AND ETC1 = N'엑셀'");
            IncomeCode(232201, 2322, "연이헌금");
            string dir = Path.Combine(Path.GetTempPath(), "offering-sample");
            // The directory is removed first, so after the sample is written,
            // GetFiles(...).Single() sees only the new file; Single throws on zero files or on
            // more than one.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            using (var closer = new DialogCloser())
            {
                Form form = LogInAndOpen("수입기록", "엑셀업로드", out MDIForm main);
                Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", dir);   // where the shown sample is written
                // The handler is called directly with the form as sender, and the finally block
                // clears the variable even if the handler throws.
                try { Call(form, "btnExcelUploadLayout_Click", form, EventArgs.Empty); }
                finally { Environment.SetEnvironmentVariable("EXCEL_STANDIN_DIR", null); }
                string sample = Directory.GetFiles(dir).Single();

                // the user fills one donor in under the sample's headers and saves it
                string[] headers = ReadBook(sample)[0].Split('|');
                var values = new System.Collections.Generic.Dictionary<string, string> { { "교인명", "연이일" }, { "금액", "12000" }, { "비고", "첫째" } };
                var app = new Microsoft.Office.Interop.Excel.Application();
                var book = app.Workbooks.Open(sample);
                var sheet = (Microsoft.Office.Interop.Excel._Worksheet)book.ActiveSheet;
                for (int c = 0; c < headers.Length; c++)
                    sheet.Cells[2, c + 1] = values.ContainsKey(headers[c]) ? values[headers[c]] : headers[c].StartsWith("날짜") ? "23220308" : headers[c].StartsWith("CODE") ? "232201" : "1";
                book.Save();
                // Excel is quit after the save; the edited workbook stays on disk for the screen
                // to read.
                app.Quit();

                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2322-03-08";
                var code = Field<ComboBox>(form, "comboInputCode");
                // The combo box is bound to data rows, so the item chosen is the DataRowView whose
                // CODE is 232201. First throws if IncomeCode did not seed that code for the year.
                code.SelectedItem = code.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "232201");
                // The path is placed in both controls that hold a chosen file.
                Field<OpenFileDialog>(form, "openFileDialog1").FileName = sample;
                Field<TextBox>(form, "fileName").Text = sample;
                Call(form, "btnInsert_Click", form, EventArgs.Empty);

                // Rows are found by the upload date and ETC1 = 엑셀; exactly one row must match the
                // one filled sample row, with name, amount, memo and code carried over.
                DataTable rows = Query("SELECT IOPERS, MONEY, ETC, CODE FROM IODETAIL1D WHERE IODATE1 = 23220308 AND ETC1 = N'엑셀'");
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("연이일", rows.Rows[0]["IOPERS"].ToString());
                Assert.Equal(12000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));
                Assert.Equal("첫째", rows.Rows[0]["ETC"].ToString());
                Assert.Equal("232201", rows.Rows[0]["CODE"].ToString());
                main.Close();
            }
            // This line runs only if every assert passed; the delete at the start covers a failed
            // run.
            Exec("DELETE FROM IODETAIL1D WHERE IODATE1 = 23220308 AND ETC1 = N'엑셀'");
        }

        /// <summary>pixels of the cell (inside its grid lines) that differ from the cell's background</summary>
        static int InkIn(DataGridView grid, DataGridViewCell cell)
        {
            // The grid is widened to the row header plus the visible columns plus 20, e.g. 41 +
            // 100 + 140 + 20 = 301, so no cell is scrolled out of view.
            grid.Width = grid.RowHeadersWidth + grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + 20;   // every cell in view
            using (var bitmap = new System.Drawing.Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                // With cutOverflow false, the rectangle is the whole cell even where the grid's
                // edge would clip it.
                System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                // The background is sampled 2 px inside the top left corner, past the grid lines.
                // The loop also keeps 2 px from each edge, so a 30 × 22 cell scans 26 × 18 = 468
                // pixels.
                System.Drawing.Color back = bitmap.GetPixel(r.X + 2, r.Y + 2);
                int ink = 0;
                for (int x = r.X + 2; x < r.Right - 2; x++)
                    for (int y = r.Y + 2; y < r.Bottom - 2; y++)
                        if (bitmap.GetPixel(x, y) != back) ink++;
                // Every pixel unlike the sample counts as ink; a blank cell returns 0.
                return ink;
            }
        }

        /// <summary>신림동산종합헌금입력 opened from the menu, the donors (name, amount) saved on 2322-03-08 under 232201</summary>
        static Form 신림동산WithDonors(out MDIForm main, params string[][] donors)
        {
            // The year's totals are cleared, so the grid holds only the donors passed in.
            Exec("DELETE FROM IODETAIL1DTOTAL WHERE [YEAR] = 2322");
            IncomeCode(232201, 2322, "연이헌금");
            Form form = LogInAndOpen("수입기록", "신림동산종합헌금입력", out main);
            // Each donor is { name, amount }. Date and code are set on every pass, so each save
            // starts from the same date and code.
            foreach (var donor in donors)
            {
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2322-03-08";
                var code = Field<ComboBox>(form, "comboInputCode1");
                code.SelectedItem = code.Items.Cast<DataRowView>().First(r => r.Row["CODE"].ToString() == "232201");
                Field<TextBox>(form, "txtMONEY1").Text = donor[1];
                Field<TextBox>(form, "txtName").Text = donor[0];
                // One btnNew_Click runs per donor, so two donors give two saved rows.
                Call(form, "btnNew_Click", form, EventArgs.Empty);
            }
            return form;
        }

        [Fact]
        public void 신림동산종합헌금입력_ListShowsTheSavedDonorsAndTheirAmountsInFull()
        {
            using (var closer = new DialogCloser())
            {
                Form form = 신림동산WithDonors(out MDIForm main, new[] { "연이일", "10000" }, new[] { "연이이", "20000" });
                // DoEvents lets the grid finish its layout before it is drawn.
                Application.DoEvents();

                var grid = Field<DataGridView>(form, "detail1DataGridView");
                using (var bitmap = new System.Drawing.Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                    foreach (string amount in new[] { "10,000", "20,000" })
                    {
                        // 10000 is formatted as "10,000". Single finds the one row showing that
                        // amount and throws if none or two do.
                        DataGridViewCell cell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["MONEY1"].FormattedValue) == amount).Cells["MONEY1"];
                        System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                        using (var alone = new System.Drawing.Bitmap(200, r.Height))
                        using (var g = System.Drawing.Graphics.FromImage(alone))
                        {
                            g.Clear(System.Drawing.Color.White);
                            // The amount is drawn alone on white, in the cell's own font, to
                            // measure how wide it is in full.
                            TextRenderer.DrawText(g, amount, cell.InheritedStyle.Font, new System.Drawing.Point(10, 0), System.Drawing.Color.Black);
                            int whole = InkSpan(alone, new System.Drawing.Rectangle(0, 0, alone.Width, alone.Height));   // the amount drawn in full
                            // The cell, inset 1 px at the sides and 2 px at top and bottom, must
                            // show an ink span within one pixel of that width. A clipped amount
                            // such as "10,0" spans fewer columns and fails.
                            Assert.InRange(InkSpan(bitmap, new System.Drawing.Rectangle(r.X + 1, r.Y + 2, r.Width - 2, r.Height - 4)), whole - 1, whole + 1);
                        }
                    }
                }
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["IOPERS"].Value) == "연이일");
                // The name and total only have to be drawn at all, so a count above 20 pixels is
                // enough.
                Assert.True(InkIn(grid, row.Cells["IOPERS"]) > 20, "the name is not drawn");
                Assert.True(InkIn(grid, row.Cells["TOTALMONEY"]) > 20, "the total is not drawn");
                main.Close();
            }
            Exec("DELETE FROM IODETAIL1DTOTAL WHERE [YEAR] = 2322");
        }

        [Fact]
        public void 신림동산종합헌금입력_ListScrolledToItsRightEndShowsTheColumnsPastMoney18()
        {
            using (var closer = new DialogCloser())
            {
                Form form = 신림동산WithDonors(out MDIForm main, new[] { "연이일", "10000" }, new[] { "연이이", "20000" }, new[] { "연이삼", "30000" });
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                // Refresh draws the grid once before its scroll bar is used.
                grid.Refresh();

                // a click on the scroll bar's track by its right end
                HScrollBar bar = grid.Controls.OfType<HScrollBar>().Single();
                var click = new MouseEventArgs(MouseButtons.Left, 1, bar.Width - 30, bar.Height / 2, 0);
                // OnMouseDown and OnMouseUp are protected, so they are called by reflection with a
                // press 30 px left of the bar's right end.
                Call(bar, "OnMouseDown", click);
                Call(bar, "OnMouseUp", click);
                Application.DoEvents();

                // A user can scroll a bar at most to Maximum − LargeChange + 1: with Maximum 999
                // and LargeChange 300, that is 700.
                Assert.Equal(bar.Maximum - bar.LargeChange + 1, bar.Value);
                // GetColumnDisplayRectangle returns an empty rectangle, with Right 0, for a column
                // out of view, so a Right between 1 and bar.Right means the column is shown.
                Assert.InRange(grid.GetColumnDisplayRectangle(grid.Columns["TOTALMONEY"].Index, false).Right, 1, bar.Right);   // 합산금액, the last column, in view

                // Home and End in a cell: the row's first and last shown columns, in view
                foreach (var key in new[] { Tuple.Create(Keys.Home, "IOPERSID"), Tuple.Create(Keys.End, "TOTALMONEY") })
                {
                    // ProcessDataGridViewKey is protected; calling it handles the key as if
                    // pressed in a cell. Each pair holds the key and the column it must land on.
                    Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(key.Item1));
                    Application.DoEvents();
                    // The ?. turns a missing current cell into a failed comparison instead of a
                    // NullReferenceException.
                    Assert.Equal(key.Item2, grid.CurrentCell?.OwningColumn.Name);
                    Assert.InRange(grid.GetColumnDisplayRectangle(grid.CurrentCell.ColumnIndex, false).Right, 1, bar.Right);
                }
                main.Close();
            }
            Exec("DELETE FROM IODETAIL1DTOTAL WHERE [YEAR] = 2322");
        }

        [Fact]
        public void 전자기부금_ExcelDownloadWritesTheSearchedDonorsAndGivesTheButtonsBack()
        {
            // A second income code, 232202, is seeded for the year and the year before; the gifts
            // below are booked under it.
            IncomeCode(232202, 2322, "연이감사");
            // All four tables are cleared for both IDs, so a rerun's inserts do not collide with
            // old rows.
            Exec("DELETE FROM P WHERE ID IN (232201, 232202)");
            Exec("DELETE FROM IODETAIL1D WHERE IODATE1 BETWEEN 23220501 AND 23220531");
            Exec("DELETE FROM COMMON_LOGS_PEOPLE_NUMBERS_AGREE WHERE PID IN (232201, 232202)");
            Exec("DELETE FROM FIN_HOMETAX_DONATIONS WHERE PID IN (232201, 232202)");
            // Each entry is { ID, name, amount }. Each person gets a member row, one income row
            // dated 23220502 under 232202, and a 동의 agreement row.
            foreach (var p in new[] { new[] { "232201", "연이일", "30000" }, new[] { "232202", "연이이", "7000" } })
            {
                Exec("INSERT INTO P (ID, HID, NAME, CVNAME, CVNAME1, STATE, STATE1) VALUES (" + p[0] + ", " + p[0] + ", N'" + p[1] + "', N'성도', N'', N'등록', N'')");
                Exec("INSERT INTO IODETAIL1D ([YEAR], [MONTH], IODATE1, CODE, IO, SEC1, SEC2, SEC3, SEC4, MONEY, IOPERS, IOPERSID, IOSECTION) VALUES (2322, 232205, 23220502, 232202, 1, 232202, 0, 0, 0, " + p[2] + ", N'" + p[1] + "', " + p[0] + ", N'')");
                Exec("INSERT INTO COMMON_LOGS_PEOPLE_NUMBERS_AGREE (PID, PNAME, ContentStatus, insDate, updateDate, Destroyed) VALUES (" + p[0] + ", N'" + p[1] + "', N'동의', '2322-05-01 09:30:00', '2322-05-01 09:30:00', '0')");
            }
            using (var closer = new DialogCloser())
            {
                Form form = LogInAndOpen("수입기록", "전자기부금_국세청", out MDIForm main);
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = "2322-05-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = "2322-05-31";
                Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // The start time is taken one second early, so a file written within the same
                // second still passes the write-time filter.
                DateTime start = DateTime.Now.AddSeconds(-1);
                Call(form, "btnExcel_Click", form, EventArgs.Empty);
                Application.DoEvents();

                Assert.Contains(closer.Messages, m => m.StartsWith("완료 하였습니다."));
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The whole Desktop tree is searched, and the newest matching file written since
                // start is taken; Last throws if none was written.
                string file = Directory.GetFiles(desktop, "전자기부금영수증_*.xlsx", SearchOption.AllDirectories)
                    .Where(f => File.GetLastWriteTime(f) >= start).OrderBy(f => File.GetLastWriteTime(f)).Last();
                using (var stream = File.OpenRead(file))
                {
                    // The donors are read from the second sheet (index 1).
                    var donors = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(1);
                    // Range(4, LastRowNum − 3) covers rows 4 to LastRowNum: with LastRowNum 5 that
                    // is rows 4 and 5. Name, the code built from date and ID, and amount are
                    // joined, then sorted so the write order does not matter.
                    var listed = Enumerable.Range(4, donors.LastRowNum - 3).Select(r => donors.GetRow(r))
                        .Select(r => r.GetCell(2).ToString() + "|" + r.GetCell(4).ToString() + "|" + r.GetCell(7).ToString()).OrderBy(x => x).ToArray();
                    Assert.Equal(new[] { "연이이|23220502A232202|7000", "연이일|23220502A232201|30000" }, listed);
                }
                // After the export, all six buttons must be enabled again; the button name is the
                // assert message.
                foreach (string button in new[] { "btnRangeSearch", "btnClear", "btnExcel", "btnClose", "btn_JuminUpload", "btnSave" })
                    Assert.True(Field<Control>(form, button).Enabled, button);
                main.Close();
            }
        }

        [Fact]
        public void Grid_ReloadedAfterASaveKeepsItsColumnHeaders()
        {
            // Removes every row whose account holder name starts with 연이, left from earlier runs.
            Exec("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE N'연이%'");
            using (var closer = new DialogCloser())
            using (new InstallPassword())
            {
                Form form = LogInAndOpen("설치", "예금주등록", out MDIForm main);
                var grid = Field<DataGridView>(form, "dtgvData");
                // The header is checked before the save, so the check after it shows the header
                // survived the reload.
                Assert.Equal("예금주코드", grid.Columns["CASHOUTERCODE"].HeaderText);
                Field<Control>(form, "txtBankPersName").Text = "연이예금주";
                Field<ComboBox>(form, "cboBankName").Text = "연이은행";
                Field<Control>(form, "txtBankPersid").Text = "2322-01";
                Call(form, "btnAdd_Click", form, EventArgs.Empty);

                // The new holder appears in the grid, which shows the add reloaded the grid's
                // rows.
                Assert.Contains("연이예금주", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["BANKPERSNAME"].Value)));
                // Headers are read in DisplayIndex order, the order the user sees. Both their
                // texts and the 140 px width of the name column must survive the reload.
                Assert.Equal(new[] { "예금주코드", "예금주", "은행", "계좌번호", "거래처명", "비고" },
                    grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray());
                Assert.Equal(140, grid.Columns["BANKPERSNAME"].Width);
                main.Close();
            }
            Exec("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE N'연이%'");
        }

        /// <summary>columns from the first to the last with ink (pixels unlike the background at the top left) inside r</summary>
        static int InkSpan(System.Drawing.Bitmap bitmap, System.Drawing.Rectangle r)
        {
            // The top left pixel of r is the background; a column counts as inked if any of its
            // pixels differs.
            System.Drawing.Color back = bitmap.GetPixel(r.X, r.Y);
            var inked = Enumerable.Range(r.X, r.Width).Where(x => Enumerable.Range(r.Y, r.Height).Any(y => bitmap.GetPixel(x, y) != back)).ToList();
            // Inked columns 12 through 47 give 47 − 12 + 1 = 36; no ink gives 0.
            return inked.Count == 0 ? 0 : inked.Last() - inked.First() + 1;
        }
    }
}
