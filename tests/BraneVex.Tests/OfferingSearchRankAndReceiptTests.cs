/*
 * Checks the personal search, giver ranking and donation receipt history screens. Each test
 * connects, deletes and inserts its own ledger or receipt rows with SQL, opens the screen from the
 * main menu, sets its controls through private fields and runs a click handler by reflection.
 * Income writes one ledger row with year and month taken from a yyyymmdd number. Receipt writes
 * one GIBUGUM row for 2033, so each test knows which rows must appear. The form, the main window
 * and a DialogCloser are disposed together at the end of each using block. The collected message
 * texts show whether a handler reported an error or asked for a confirmation.
 */
using System.Data.SqlClient;
using IxveNix.DataAccess;

namespace BraneVex.Tests
{
    /// <summary>
    /// 수입기록 (part 1) — 개인단위검색, 헌금자순위, 기부금증명서이력 ...
    /// Each test uses its own member IDs (9090xx) and names (구구..), so other issues' rows don't collide.
    /// </summary>
    public class OfferingSearchRankAndReceiptTests
    {

        /// <summary>
        /// YEAR = date / 10000 and MONTH = date / 100 % 100, so 20310212 gives 2031 and 2. SEC1
        /// copies the code, and io defaults to 1; tests pass 2 for rows that must not be counted.
        /// The table argument picks the ledger.
        /// </summary>
        private static void Income(string table, int date, int code, decimal money, string name, int id, int io = 1)
        {
            Exec("INSERT INTO " + table + " ([YEAR],[MONTH],[IODATE1],[CODE],[IO],[SEC1],[MONEY],[IOPERS],[IOPERSID],[IOSECTION],[ETC]) VALUES ("
                + (date / 10000) + "," + (date / 100 % 100) + "," + date + "," + code + "," + io + "," + code + "," + money + ",N'" + name + "'," + id + ",N'구구헌금',N'')");
        }

        [Fact]
        public void 개인단위검색_SearchesOneMembersIncomeOverAllLedgersInTheSpan()
        {
            TestDatabase.Connect();
            // Both ledgers are cleared for this ID, because the search spans both.
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSID = 909001; DELETE FROM IODETAIL2D WHERE IOPERSID = 909001");
            Income("IODETAIL1D", 20310105, 1101, 10000, "구구일", 909001);
            Income("IODETAIL1D", 20310212, 1101, 25000, "구구일", 909001);
            Income("IODETAIL2D", 20310301, 1102, 5000, "구구일", 909001);
            // This test's ID search reads both ledgers through the span 2031-01-01 to 2031-12-31,
            // so only the 2031 income rows can match.
            Income("IODETAIL1D", 20320105, 1101, 70000, "구구일", 909001);       // outside the span
            Income("IODETAIL1D", 20310110, 2101, 3000, "구구일", 909001, 2);     // expense: not listed

            using (var form = LogInAndOpen("수입기록", "개인단위검색", out MDIForm main))
            using (main)
            using (var closer = new DialogCloser())
            {
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2031-01-01";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2031-12-31";
                ((RadioButton)TestDatabase.Get(form, "radioid")).Checked = true;
                ((TextBox)TestDatabase.Get(form, "txtId")).Text = "909001";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);

                var grid = (DataGridView)TestDatabase.Get(form, "cashListDataGridView");
                // Three rows match: 10000 and 25000 from IODETAIL1D and 5000 from IODETAIL2D. The
                // 2032 row and the io 2 row are left out, giving a total of 40,000.
                Assert.Equal(3, grid.Rows.Count);
                // Rows come in date order: 20310105 first and the 20310301 row, code 1102, last.
                Assert.Equal(20310105, Convert.ToInt32(grid.Rows[0].Cells["IODATE1"].Value));
                Assert.Equal("1102", grid.Rows[2].Cells["CODE"].Value.ToString());
                Assert.Equal("3", ((TextBox)TestDatabase.Get(form, "txtTotalCount")).Text);
                Assert.Equal("40,000", ((TextBox)TestDatabase.Get(form, "txtTotal")).Text);
                // No message means the search ran without reporting an error.
                Assert.Empty(closer.Messages);
            }
        }

        [Fact]
        public void 개인단위검색_NameOptionsAndCurrentLedger()
        {
            TestDatabase.Connect();
            // ID 909003's name 구구이삼 contains 구구이, which tells an exact-name search from a contains
            // search.
            Exec("DELETE FROM IODETAIL1D WHERE IOPERSID IN (909002, 909003); DELETE FROM IODETAIL2D WHERE IOPERSID = 909002");
            Income("IODETAIL1D", 20310105, 1101, 10000, "구구이", 909002);
            Income("IODETAIL2D", 20310105, 1101, 20000, "구구이", 909002);
            Income("IODETAIL1D", 20310106, 1101, 30000, "구구이삼", 909003);

            using (var form = LogInAndOpen("수입기록", "개인단위검색", out MDIForm main))
            using (main)
            using (var closer = new DialogCloser())
            {
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2031-01-01";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2031-12-31";
                var grid = (DataGridView)TestDatabase.Get(form, "cashListDataGridView");
                var txtName = (TextBox)TestDatabase.Get(form, "txtName");

                // exact name, all ledgers: both rows of 구구이, not 구구이삼
                ((RadioButton)TestDatabase.Get(form, "radioName")).Checked = true;
                txtName.Text = "구구이";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // An exact match finds only 구구이's rows, one in each ledger.
                Assert.Equal(2, grid.Rows.Count);

                // name contains: all three
                ((RadioButton)TestDatabase.Get(form, "radioLike")).Checked = true;
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // Contains also finds 구구이삼: 10000 + 20000 + 30000 = 60,000.
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("60,000", ((TextBox)TestDatabase.Get(form, "txtTotal")).Text);

                // current ledger only (IODETAIL1D): 2 rows
                ((RadioButton)TestDatabase.Get(form, "radioPartCash")).Checked = true;
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // The name still matches by contains, and IODETAIL1D holds 구구이's 10000 row and
                // 구구이삼's 30000 row.
                Assert.Equal(2, grid.Rows.Count);

                // an ID that is not a number is refused with the error shown, and the grid keeps its rows
                ((RadioButton)TestDatabase.Get(form, "radioid")).Checked = true;
                ((TextBox)TestDatabase.Get(form, "txtId")).Text = "abc";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // The grid still holds the 2 rows of the previous search, and an error text was
                // collected.
                Assert.Equal(2, grid.Rows.Count);
                Assert.NotEmpty(closer.Messages);
            }
        }

        [Fact]
        public void 헌금자순위_RanksGiversByTotalAndExportsToExcel()
        {
            TestDatabase.Connect();
            // This month's rows for code 1109 are cleared, so the ranking sees only the gifts
            // below.
            Exec("DELETE FROM IODETAIL1D WHERE IODATE1 BETWEEN 20370301 AND 20370331 AND CODE = 1109");
            Income("IODETAIL1D", 20370302, 1109, 10000, "구구하나", 909011);
            Income("IODETAIL1D", 20370309, 1109, 15000, "구구하나", 909011);
            Income("IODETAIL1D", 20370302, 1109, 50000, "구구둘", 909012);
            Income("IODETAIL1D", 20370303, 1109, 7000, "구구셋", 909013);
            // Totals for the month are 구구둘 50000, 구구하나 10000 + 15000 = 25000, and 구구셋 7000,
            // because the io 2 row is left out.
            Income("IODETAIL1D", 20370304, 1109, 90000, "구구셋", 909013, 2);   // expense: not counted

            using (var form = LogInAndOpen("수입기록", "헌금자순위", out MDIForm main))
            using (main)
            using (var closer = new DialogCloser())
            {
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2037-03-01";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2037-03-31";
                ((TextBox)TestDatabase.Get(form, "txtCode")).Text = "1109";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);

                var grid = (DataGridView)TestDatabase.Get(form, "cashListDataGridView");
                Assert.Empty(closer.Messages);
                Assert.Equal(3, grid.Rows.Count);
                // Rows are ranked by total, highest first. Column 1 holds the ID and column 2 the
                // name.
                Assert.Equal("909012", grid.Rows[0].Cells[1].Value.ToString());
                Assert.Equal("구구둘", grid.Rows[0].Cells[2].Value.ToString());
                // Column 15 of the second row holds 구구하나's total of 25000.
                Assert.Equal(25000m, Convert.ToDecimal(grid.Rows[1].Cells[15].Value));
                Assert.Equal("2", grid.Rows[1].Cells[16].Value.ToString());

                // DimodeExcel writes the grid to %TEMP%\<grid name>_<time>.xlsx and tells where with the program's message dialog
                DateTime before = DateTime.Now.AddSeconds(-1);
                using (var boxes = new MessageCloser(false, DialogResult.OK))
                {
                    TestDatabase.Call(form, "btnExcel_Click", form, EventArgs.Empty);
                    Assert.Contains(closer.Messages, m => m.StartsWith("엑셀 파일을 저장했습니다."));
                    // Clearing the collected texts lets the final Assert.Empty check only for
                    // messages after the export.
                    closer.Messages.Clear();
                }
                var file = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles("cashListDataGridView_*.xlsx");
                // Array.Find returns the first export written since before; if none was written,
                // the result is null and .FullName throws.
                string path = Array.Find(file, f => f.LastWriteTime >= before).FullName;
                var app = new Microsoft.Office.Interop.Excel.Application();
                object book = app.Workbooks.Open(path);
                // The sheet, its cells and each cell's Value2 are read through reflection on the
                // COM objects.
                object sheet = book.GetType().GetProperty("ActiveSheet").GetValue(book);
                var cells = (Microsoft.Office.Interop.Excel.Range)sheet.GetType().GetProperty("Cells").GetValue(sheet);
                string all = "";
                // The first 5 rows × 17 columns are joined with '|' into one string, and the two
                // names are looked for anywhere in it.
                for (int r = 1; r <= 5; r++)
                    for (int c = 1; c <= 17; c++)
                    {
                        object cell = cells[r, c];
                        all += Convert.ToString(cell.GetType().GetProperty("Value2").GetValue(cell)) + "|";
                    }
                Assert.Contains("구구둘", all);
                Assert.Contains("구구하나", all);
                app.Quit();
                Assert.Empty(closer.Messages);
            }
        }

        [Fact]
        public void 헌금자순위_PersonCountAndMinimumLimitTheList()
        {
            TestDatabase.Connect();
            Exec("DELETE FROM IODETAIL1D WHERE IODATE1 BETWEEN 20370401 AND 20370430 AND CODE = 1109");
            Income("IODETAIL1D", 20370402, 1109, 30000, "구구넷", 909014);
            Income("IODETAIL1D", 20370402, 1109, 20000, "구구다섯", 909015);
            // Three givers with 30000, 20000 and 10000 on one day.
            Income("IODETAIL1D", 20370402, 1109, 10000, "구구여섯", 909016);

            using (var form = LogInAndOpen("수입기록", "헌금자순위", out MDIForm main))
            using (main)
            using (var closer = new DialogCloser())
            {
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2037-04-01";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2037-04-30";
                ((TextBox)TestDatabase.Get(form, "txtCode")).Text = "1109";
                var grid = (DataGridView)TestDatabase.Get(form, "cashListDataGridView");
                var count = (TextBox)TestDatabase.Get(form, "txtPersonCount");
                var min = (TextBox)TestDatabase.Get(form, "txtMinMoney");

                count.Text = "2";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // A person count of 2 keeps only the two largest totals.
                Assert.Equal(2, grid.Rows.Count);

                count.Text = "20";
                min.Text = "15,000";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // The minimum is given with a thousands separator; 30000 and 20000 reach 15,000
                // and 10000 does not, so 구구다섯 is second.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("구구다섯", grid.Rows[1].Cells[2].Value.ToString());

                // an empty person count lists nobody
                count.Text = "";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                Assert.Equal(0, grid.Rows.Count);

                // a span with no gifts clears the grid
                count.Text = "20";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2037-05-01";
                ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2037-05-31";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                // A span with no gifts must clear the rows the previous search left.
                Assert.Equal(0, grid.Rows.Count);
            }
        }
        /// <summary>
        /// YEAR is fixed at 2033. The ID and the issue day are stored as text, and ETC and GUBUN
        /// start empty.
        /// </summary>
        private static void Receipt(int receit, string name, string id, decimal money, string gibday)
        {
            Exec("INSERT INTO GIBUGUM ([YEAR],[RECEIT],[GIBNAME],[GIBID],[MONEY],[GIBDAY],[ETC],[GUBUN]) VALUES (2033," + receit + ",N'" + name + "',N'" + id + "'," + money + ",N'" + gibday + "',N'',N'')");
        }

        [Fact]
        public void 기부금증명서이력_SearchesTheYearsReceiptsVoidsOneAndPrintsTheStatement()
        {
            TestDatabase.Connect();
            // Clears every 2033 receipt, so only the three below are searched.
            Exec("DELETE FROM GIBUGUM WHERE [YEAR] = 2033");
            Receipt(20330001, "구구기부일", "909021", 120000, "20340110");
            Receipt(20330002, "구구기부이", "909022", 80000, "20340111");
            Receipt(20330003, "구구기부삼", "909023", 50000, "20340220");

            using (var form = LogInAndOpen("수입기록", "기부금증명서이력", out MDIForm main))
            using (main)
            using (var closer = new DialogCloser())
            {
                ((RadioButton)TestDatabase.Get(form, "radioYear")).Checked = true;
                ((ComboBox)TestDatabase.Get(form, "comboPYear")).Text = "2033";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                var grid = (DataGridView)TestDatabase.Get(form, "gibigumDataGridView");
                Assert.Empty(closer.Messages);
                Assert.Equal(3, grid.Rows.Count);
                // The label sums the year's receipts: 120000 + 80000 + 50000 = 250,000 over 3
                // receipts.
                Assert.Equal("총 3건 250,000원 입니다.", ((ToolStripLabel)TestDatabase.Get(form, "toolStripLabelCount")).Text);

                // void (폐기) the second receipt: the confirmation is answered OK
                DataGridViewRow row = null;
                // The loop keeps the last row whose name matches; here only one does.
                foreach (DataGridViewRow r in grid.Rows) if (r.Cells["GIBNAME"].Value.ToString() == "구구기부이") row = r;
                // Setting CurrentCell selects the row the void acts on.
                grid.CurrentCell = row.Cells["GIBNAME"];
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                // The confirmation must be the only message shown.
                Assert.Equal(new[] { "정말 폐기하시겠습니까?" }, closer.Messages.ToArray());
                // A separate connection reads the stored ETC, to check that the void was written
                // to the table and not only to the grid.
                using (var cn = new SqlConnection(SQLDataHelper.GetConnectionString("Dimode2008")))
                {
                    cn.Open();
                    Assert.Equal("폐기", new SqlCommand("SELECT ETC FROM GIBUGUM WHERE RECEIT = 20330002", cn).ExecuteScalar());
                }

                // the statement of issued receipts leaves the voided one out; by issue date only January's
                var statement = new Forms.수입기록.기부금발급명세서인쇄2012();
                statement.year = "2033";
                // The voided 구구기부이 is left out of the year's statement, and Names keeps the row
                // order.
                Assert.Equal(new[] { "구구기부일", "구구기부삼" }, Names(statement.GetStatement()));
                // Searching by issue day over January 2034 matches only 20340110: 20340111 is
                // voided and 20340220 falls outside the range.
                statement._SearchGubun = "radioGibDay";
                statement._timeStart = "2034-01-01";
                statement._timeEnd = "2034-01-31";
                Assert.Equal(new[] { "구구기부일" }, Names(statement.GetStatement()));
            }
        }

        /// <summary>
        /// Collects GIBNAME in the table's row order, so the asserts check the order as well as the
        /// names.
        /// </summary>
        private static string[] Names(DataTable t)
        {
            var names = new System.Collections.Generic.List<string>();
            foreach (DataRow r in t.Rows) names.Add(r["GIBNAME"].ToString());
            return names.ToArray();
        }

        [Fact]
        public void 기부금증명서이력_VoidWithoutASelectedRowIsRefused()
        {
            TestDatabase.Connect();
            // No 2033 receipts remain, so the search finds none and no row can be current.
            Exec("DELETE FROM GIBUGUM WHERE [YEAR] = 2033");
            using (var form = LogInAndOpen("수입기록", "기부금증명서이력", out MDIForm main))
            using (main)
            using (var closer = new DialogCloser())
            {
                ((RadioButton)TestDatabase.Get(form, "radioYear")).Checked = true;
                ((ComboBox)TestDatabase.Get(form, "comboPYear")).Text = "2033";
                TestDatabase.Call(form, "btnRangeSearch_Click", form, EventArgs.Empty);
                Assert.Equal(0, ((DataGridView)TestDatabase.Get(form, "gibigumDataGridView")).Rows.Count);
                // Voiding with no row selected shows only the 폐기할 내용을 선택해주세요 text and no
                // confirmation.
                TestDatabase.Call(form, "btnDelete_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "폐기할 내용을 선택해주세요" }, closer.Messages.ToArray());
            }
        }
    }
}
