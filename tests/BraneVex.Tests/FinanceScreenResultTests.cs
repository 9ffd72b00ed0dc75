/*
 * Each test seeds rows tagged with the "i21" prefix in year 2321 through raw SQL, logs in, opens
 * one finance, setup or department screen through the main window, and drives its controls and
 * private handlers directly. It then checks either the on-screen text or the table rows that the
 * handler wrote. Entry and OutCodes build the shared seed rows from the InCode, OutCode and
 * OutParent codes, and Count reads back a scalar result. DialogCloser or CancelExisting stays open
 * for the whole test, so any message box a handler raises gets closed and recorded instead of
 * blocking the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DCMessageBox;
using Xunit;
using static BraneVex.Tests.TestDatabase;

namespace BraneVex.Tests
{
    /// <summary>
    /// 재정 / 설치 / 부서별재정기록 화면이 옳은 입력에 옳은 결과를 내는지: 2321 년, 적요와 이름은 "i21" 로 시작한다.
    /// 코드는 씨드의 항목과 겹치지 않게 RDNAMEDEF 의 수입 / 지출 범위 끝에서 321 을 뺀 값을 쓴다.
    /// </summary>
    public class FinanceScreenResultTests
    {
        /// <summary>
        /// Every seeded row uses this year, which keeps the seeds apart from real years; Entry also
        /// builds IODATE1 and MONTH from it.
        /// </summary>
        const string Year = "2321";

        public FinanceScreenResultTests()
        {
            // xUnit builds a new instance for each test, so the connection is opened again before
            // every test.
            TestDatabase.Connect();
        }

        static int InCode { get { return Convert.ToInt32(Constants.RdnameDef.RECEIPTSTO) - 321; } }
        /// <summary>
        /// OutParent is derived from this value, so the two expense codes always move together.
        /// </summary>
        static int OutCode { get { return Convert.ToInt32(Constants.RdnameDef.EXPENDITURETO) - 321; } }
        /// <summary>
        /// This is the parent item of OutCode in the two-level expense code table that OutCodes
        /// builds. Entry also writes it as SEC1 on every non-income row.
        /// </summary>
        static int OutParent { get { return OutCode - 78; } }

        static int Count(string sql)
        {
            // The query must return at least one row. The first cell of that row is converted to
            // an int, as with a COUNT(*).
            return Convert.ToInt32(Query(sql).Rows[0][0]);
        }

        /// <summary>지출 코드표 (INOUT1) 의 상위 OutParent &gt; 하위 OutCode, 그 해에</summary>
        static void OutCodes(string year)
        {
            // Deleting both codes for the year before inserting makes the setup repeatable when a
            // test runs more than once.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE IO = 2 AND YEAR = " + year + " AND CODE IN (" + OutParent + ", " + OutCode + ")");
            // The parent row has DEPTH 1 and HASCHILD 1. The child row has DEPTH 2, and its SEC1
            // points at the parent while its SEC2 holds its own code, which links the child under
            // the parent.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], CODE, IO, YEAR, SEC1, SEC2, SEC3, SEC4, SECTION, SECTION1, SECTION2, FULLNAME, DEPTH, HASCHILD, BEFORE) VALUES ("
                + OutParent + ", " + OutParent + ", 2, " + year + ", " + OutParent + ", 0, 0, 0, N'i21관', N'i21관', N'', N'i21관', 1, 1, 0), ("
                + OutCode + ", " + OutCode + ", 2, " + year + ", " + OutParent + ", " + OutCode + ", 0, 0, N'i21항', N'i21관', N'i21항', N'i21항', 2, 0, 0)");
        }

        static void Entry(string table, int io, int code, int money, string date, string etc)
        {
            // MONTH is the first six characters of the yyyyMMdd date, so "23211115" gives 232111.
            // Income (io 1) gets SEC1 = code and SEC2 = 0. Every other io value, including 3 and
            // 4, gets SEC1 = OutParent and SEC2 = code. The etc text is placed inside N'…' as it
            // is.
            Exec("INSERT INTO " + table + " (IO, YEAR, MONTH, IODATE1, CODE, SEC1, SEC2, SEC3, SEC4, MONEY, ETC, IOSECTION, IOSECTIONS, WEEKS) VALUES ("
                + io + ", " + Year + ", " + date.Substring(0, 6) + ", " + date + ", " + code + ", " + (io == 1 ? code : OutParent) + ", " + (io == 1 ? 0 : code) + ", 0, 0, " + money + ", N'" + etc + "', N'i21항', N'i21항', N'1')");
        }

        // ---------------------------------------------------------------- 1. 목적헌금현금출납장: 전월이월

        [Fact]
        public void PurposeOfferingCashBookCarriesOverEarlierIncome()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                // The purpose mapping is written for both the test year and the current cash year,
                // so whichever year the screen loads its combo from, the combo contains InCode.
                foreach (string year in new[] { Year, Constants.Cash.CASHTHISYEAR })
                {
                    Exec("DELETE FROM " + Constants.Cash.CODE1CODE2 + " WHERE COCODE1 = " + InCode + " AND YEAR = " + year);
                    Exec("INSERT INTO " + Constants.Cash.CODE1CODE2 + " (YEAR, COCODE1, CONAME1, COCODE2, CONAME2, [USE], ETC) VALUES (" + year + ", " + InCode + ", N'i21목적', " + OutCode + ", N'i21목적지출', N'Y', N'')");
                }
                // Only this year's rows for the two codes are cleared, so the expected totals
                // depend on the two entries below and nothing else.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = " + Year + " AND CODE IN (" + InCode + ", " + OutCode + ")");
                Entry(Constants.Cash.CASHGUBUN, 1, InCode, 420000, Year + "1115", "i21목적수입");
                Entry(Constants.Cash.CASHGUBUN, 2, OutCode, 112000, Year + "1210", "i21목적지출");

                Form form = main.OpenForm("재정", "목적헌금현금출납장");
                var cbo = Field<DimodeComboBox>(form, "cboCode");
                // If the code appears more than once in the combo, the last match is the one that
                // stays selected.
                for (int i = 0; i < cbo.Items.Count; i++)
                    if (((DataRowView)cbo.Items[i]).Row["COCODE1"].ToString() == InCode.ToString()) cbo.SelectedIndex = i;
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = Year + "-12-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = Year + "-12-31";
                // The search covers only December, so the November income must show up as
                // carry-over.
                Click(form, "btnRangeSearch_Click");

                // The carry-over is the 420,000 of November income. The next carry-over is 420,000
                // − 112,000 (December expense) = 308,000.
                Assert.Equal("420,000", Field<Control>(form, "txtMonthCarryOver").Text);
                Assert.Equal("308,000", Field<Control>(form, "txtNextCarryOver").Text);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 2. 늘사랑지출기록: 삭제의 로그

        [Fact]
        public void NeulsarangExpenseDeleteWritesItsHistory()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                // Rows are cleared by their unique ETC text, so exactly one matching row exists
                // after the insert below.
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i21늘사랑삭제'");
                Entry(Constants.Cash.CASHGUBUN, 2, OutCode, 7000, Year + "0415", "i21늘사랑삭제");
                // U is the row's key. The history check further down looks for it between slashes.
                string u = Query("SELECT U FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC = N'i21늘사랑삭제'").Rows[0][0].ToString();

                Form form = main.OpenForm("재정", "늘사랑지출기록");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = Year + "-04-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = Year + "-04-30";
                Field<Control>(form, "txtEtc").Text = "i21늘사랑삭제";
                Click(form, "btnRangeSearch_Click");
                var grid = Field<DataGridView>(form, "detail1DataGridView");
                Assert.Equal(1, grid.Rows.Count);
                // The current cell, the selection and the cleared message list make sure that the
                // delete acts on this single row, and that only messages from the delete itself
                // get checked.
                grid.CurrentCell = grid.Rows[0].Cells["ETC"];
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                closer.Messages.Clear();
                Click(form, "btnDelete_Click");

                Assert.Equal(0, Count("SELECT COUNT(*) FROM " + Constants.Cash.CASHGUBUN + " WHERE U = " + u));
                Assert.DoesNotContain("로그 DB처리시 문제가 발생하였습니다.", closer.Messages);
                // Exactly one history row must exist, marked as a delete, whose CONTENT contains
                // "/U/" and ends with the ETC text.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM WRITEHISTORY_CASH WHERE GUBUN1 = N'삭제' AND CONTENT LIKE '%/" + u + "/%i21늘사랑삭제'"));
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 3. 반복지출기록: 같은 날 두 번

        [Fact]
        public void RepeatedExpensesRunTwiceForOneDayAreEnteredOnce()
        {
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                // Expense codes are seeded for the test year and for the current cash year, so the
                // input-code combo can offer OutCode in either year.
                OutCodes(Year);
                OutCodes(Constants.Cash.CASHTHISYEAR);
                // Both the templates and any entries already made from them are cleared, so the
                // counts below start from zero.
                Exec("DELETE FROM " + Constants.Cash.ODETAIL_CONT + " WHERE ETC LIKE N'i21반복-%'");
                Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE ETC LIKE N'i21반복-%'");
                Form form = main.OpenForm("재정", "반복지출기록");
                var combo = Field<DimodeComboBox>(form, "comboInputCode");
                var gubun = Field<DimodeComboBox>(form, "comboGUBUN");
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = Year + "-08-01";
                foreach (var entry in new[] { new { M = "21,000", E = "i21반복-가스" }, new { M = "33,000", E = "i21반복-전기" } })
                {
                    for (int i = 0; i < combo.Items.Count; i++)
                        if (((DataRowView)combo.Items[i]).Row["CODE"].ToString() == OutCode.ToString()) combo.SelectedIndex = i;
                    // Pending messages are pumped so that the combo's selection handlers run
                    // before the other fields are filled in.
                    Application.DoEvents();
                    gubun.SelectedIndex = 1;
                    Field<Control>(form, "txtMoney").Text = entry.M;
                    Field<Control>(form, "txtEtc").Text = entry.E;
                    // Each click stores one template, and the next assertion expects exactly two
                    // of them.
                    Click(form, "btnNew_Click");
                }
                Assert.Equal(2, Count("SELECT COUNT(*) FROM " + Constants.Cash.ODETAIL_CONT + " WHERE ETC LIKE N'i21반복-%'"));

                // 두 틀을 검색해 (검색은 모두 고른다) 같은 날에 두 번 입력
                Field<Control>(form, "txtEtc").Text = "i21반복-";
                Field<Control>(form, "txtMoney").Text = "";
                Field<Control>(form, "txtCode").Text = "";
                var years = Field<ComboBox>(form, "comboYear");
                // The year combo may not list 2321, so it is added when it is missing and then
                // selected for the search.
                if (!years.Items.Contains(2321)) years.Items.Insert(0, 2321);
                years.SelectedItem = 2321;
                gubun.SelectedIndex = 1;
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(2, Field<DataGridView>(form, "detail1DataGridView").SelectedRows.Count);
                Field<DimodeDateTimePicker>(form, "timeTARGETIODATE1").Value = Year + "-08-20";
                // Entering twice for the same target date must still give one row per template.
                // The assertion expects 2 rows on that date, not 4.
                Click(form, "btnResDay_Click");
                Click(form, "btnResDay_Click");

                Assert.Equal(2, Count("SELECT COUNT(*) FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + Year + "0820 AND ETC LIKE N'i21반복-%'"));
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 4. 예산통제제외항목설정: 취소

        /// <summary>"이미 존재합니다" 확인 창은 취소로, 다른 메세지는 확인으로 닫는다</summary>
        sealed class CancelExisting : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, and that includes while a modal dialog
            /// is pumping messages. Because of this it can answer message boxes that a button
            /// handler opens and waits on.
            /// </summary>
            readonly Timer _timer = new Timer { Interval = 50 };
            public readonly List<string> Messages = new List<string>();
            public CancelExisting()
            {
                _timer.Tick += delegate
                {
                    // The open forms are copied to a list first, because closing a dialog while
                    // looping over Application.OpenForms would change that collection.
                    foreach (Form form in Application.OpenForms.Cast().ToList())
                    {
                        var dialog = form as MessageDialog;
                        if (dialog == null || !dialog.Visible) continue;
                        Messages.Add(dialog.Message);
                        // Setting DialogResult on a modal dialog closes it. The "already exists"
                        // question gets Cancel, and every other message gets OK.
                        dialog.DialogResult = dialog.Message.Contains("이미 존재합니다") ? DialogResult.Cancel : DialogResult.OK;
                    }
                };
                _timer.Start();
            }
            public void Dispose() { _timer.Dispose(); }
        }

        [Fact]
        public void BudgetControlExemptionSaveCancelledAddsNothing()
        {
            // The dialog answerer is disposed last, so it keeps answering through login and until
            // the form is gone.
            using (var closer = new CancelExisting())
            using (new InstallPassword())
            using (var main = LogInAndOpenMain())
            {
                string free = Constants.Cash.BEFORECONTROLFREE;
                // The current exemption codes are saved here and put back in the finally block,
                // even if an assertion fails.
                DataTable old = Query("SELECT CODE FROM " + free);
                try
                {
                    OutCodes(Constants.Cash.CASHTHISYEAR);
                    Exec("DELETE FROM " + free);
                    // The table is left with OutCode alone, so saving the screen runs into a code
                    // that already exists.
                    Exec("INSERT INTO " + free + " (CODE) VALUES (" + OutCode + ")");
                    Form f = main.OpenForm("설치", "예산통제제외항목설정");
                    Application.DoEvents();
                    Click(f, "btnSave_Click");

                    Assert.Contains(closer.Messages, m => m.Contains("이미 존재합니다"));
                    // Once the duplicate prompt is cancelled, the table must still hold exactly
                    // one row for OutCode.
                    Assert.Equal(1, Count("SELECT COUNT(*) FROM " + free + " WHERE CODE = " + OutCode));
                    f.Close();
                }
                finally
                {
                    Exec("DELETE FROM " + free);
                    foreach (DataRow r in old.Rows) Exec("INSERT INTO " + free + " (CODE) VALUES (" + r[0] + ")");
                }
            }
        }

        // ---------------------------------------------------------------- 5. 항목별금액기록설정: 이름 칸

        [Fact]
        public void ItemAmountSetupNameBoxTakesAName()
        {
            using (new InstallPassword())
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form f = main.OpenForm("설치", "항목별금액기록설정");
                var name = Field<DimodeTextBox>(f, "txtName");
                // The characters cover a Latin letter, digits and a Hangul syllable.
                foreach (char c in "i21김")
                {
                    var key = new KeyPressEventArgs(c);
                    // OnKeyPress is called directly on the text box. If the box leaves Handled
                    // false, the character is accepted.
                    Call(name, "OnKeyPress", key);
                    Assert.False(key.Handled, "key '" + c + "' dropped");
                }
                f.Close();
            }
        }

        // ---------------------------------------------------------------- 6. 재정마감설정: 날짜 칸

        [Fact]
        public void CashLockDatePickerRepaintsTheDateWhenEntered()
        {
            // The saved lock day is put back in the finally block, since it is static state that
            // other tests share.
            string day1 = IxveNix.Win.Constants.LanroTec.CASHLOCKDAY1;
            using (new InstallPassword())
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                try
                {
                    // The lock day is cleared before the form opens, so the picker starts out
                    // empty.
                    IxveNix.Win.Constants.LanroTec.CASHLOCKDAY1 = "";
                    Form f = main.OpenForm("설치", "재정마감설정");
                    Application.DoEvents();
                    var picker = Field<DimodeDateTimePicker>(f, "timeCashLockDay1");
                    Assert.Equal("", picker.Value);
                    int repaints = 0;
                    // Every Invalidated event is counted. The enter handler must trigger at least
                    // one, or the box would keep painting its empty format.
                    picker.Invalidated += delegate { repaints++; };
                    Call(picker, "CaldalixDateTimePicker_Enter", picker, EventArgs.Empty);

                    // When an empty picker is entered it takes today's date in yyyy-MM-dd form.
                    Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), picker.Value);
                    Assert.True(repaints > 0, "the box keeps showing the empty format");
                    f.Close();
                }
                finally
                {
                    IxveNix.Win.Constants.LanroTec.CASHLOCKDAY1 = day1;
                }
            }
        }

        // ---------------------------------------------------------------- 7. 예금주등록: 같은 은행을 다시 고른다

        [Fact]
        public void DepositorAddedTwicePickingTheSameBankAgain()
        {
            // The bank and any earlier depositors are seeded before login, so the form lists the
            // bank when it loads.
            Exec("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE N'i21%'");
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.BANKDEF + " WHERE CODENAME = N'i21은행'");
            Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.BANKDEF + " (CODE, CODENAME, GUBUN) VALUES ('921', N'i21은행', N'거래처용도')");
            using (new InstallPassword())
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form f = main.OpenForm("설치", "예금주등록");
                Application.DoEvents();
                var bank = Field<ComboBox>(f, "cboBankName");
                int index = bank.FindStringExact("i21은행");
                // If the bank is missing, the failure message reports how many banks the combo
                // holds.
                Assert.True(index >= 0, "bank list " + bank.Items.Count);
                foreach (string who in new[] { "i21예금주가", "i21예금주나" })
                {
                    Field<Control>(f, "txtBankPersName").Text = who;
                    // On the second pass this index is already selected, so adding a depositor
                    // must not depend on the selection changing.
                    bank.SelectedIndex = index;      // 목록에서 은행을 누른다
                    // Both names are seven characters long, so each depositor gets the account
                    // "921-7".
                    Field<Control>(f, "txtBankPersid").Text = "921-" + who.Length;
                    // The button handler gets the btnAdd control as its sender, as a real click
                    // would give it.
                    Call(f, "btnAdd_Click", Get(f, "btnAdd"), EventArgs.Empty);
                }

                Assert.DoesNotContain("은행명을 선택해 주세요.", closer.Messages);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM CASHOUTER WHERE BANKPERSNAME LIKE N'i21%' AND BANKNAME = N'i21은행'"));
                f.Close();
            }
            // This cleanup runs only when the assertions pass. The deletes at the start of the
            // test clear anything left behind.
            Exec("DELETE FROM CASHOUTER WHERE BANKPERSNAME LIKE N'i21%'");
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.BANKDEF + " WHERE CODENAME = N'i21은행'");
        }

        // ---------------------------------------------------------------- 8. 부서별재정기록.기록: 하나뿐인 줄의 삭제

        [Fact]
        public void DepartmentRecordDeletingTheOnlyRowShowsNoError()
        {
            Exec("DELETE FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE ETC LIKE N'i21부서%'");
            // IO 4 is written to the department table for this row, and the screen lists it once
            // "지출" is chosen as the IO type.
            Entry(Constants.Cash.RANGECASHGUBUN, 4, OutCode, 5000, Year + "0705", "i21부서삭제");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("부서별재정기록", "기록");
                Application.DoEvents();
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = Year + "-07-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = Year + "-07-31";
                // The code and category filters are emptied so that the ETC prefix and the date
                // range alone pick the row.
                Field<Control>(form, "txtCode").Text = "";
                Field<Control>(form, "txtDefCategoryName").Text = "";
                Field<DimodeComboBox>(form, "comboIOGubun").Text = "지출";
                Field<Control>(form, "txtEtc").Text = "i21부서";
                Call(form, "btnSearch_Click", Get(form, "btnSearch"), EventArgs.Empty);
                var grid = Field<DataGridView>(form, "grdData");
                Assert.Equal(1, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells["CODE"];
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                closer.Messages.Clear();
                Call(form, "btnDelete_Click", Get(form, "btnDelete"), EventArgs.Empty);
                // Pending messages are pumped so that the grid refresh after the delete has
                // finished before the checks run.
                Application.DoEvents();

                // The only message allowed is the delete confirmation. Any error message raised
                // while the single row is removed makes the list differ.
                Assert.Equal(new[] { "선택된 기록이 정말 삭제됩니다." }, closer.Messages.ToArray());
                Assert.Equal(0, Count("SELECT COUNT(*) FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE ETC LIKE N'i21부서%'"));
                // Once its only row is deleted, the grid must be empty.
                Assert.Equal(0, grid.Rows.Count);
                form.Close();
            }
        }

        // ---------------------------------------------------------------- 9. 부서별재정기록.잔액명세서: 기록 수입 (IO 3)

        [Fact]
        public void DepartmentBalanceCountsRecordedIncomeAsIncome()
        {
            OutCodes(Year);
            // Both tables are cleared for this code and year, so the balance reflects only the two
            // entries below.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE YEAR = " + Year + " AND CODE = " + OutCode);
            Exec("DELETE FROM " + Constants.Cash.RANGECASHGUBUN + " WHERE YEAR = " + Year + " AND CODE = " + OutCode);
            Entry(Constants.Cash.CASHGUBUN, 2, OutCode, 15000, Year + "0610", "i21부서로");
            // An IO 3 row in the department table is recorded income for the department.
            Entry(Constants.Cash.RANGECASHGUBUN, 3, OutCode, 30000, Year + "0612", "i21부서수입");
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " WHERE [USER] = 'admin' AND YEAR = '" + Year + "'");
            // admin is assigned OutCode as a team code for the year, which lets the balance screen
            // list that code for the logged-in user.
            Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " ([USER], TEAMCODE, YEAR) VALUES ('admin', '" + OutCode + "', '" + Year + "')");
            using (var main = LogInAndOpenMain())
            using (var closer = new DialogCloser())
            {
                Form form = main.OpenForm("부서별재정기록", "잔액명세서");
                var years = Field<ComboBox>(form, "comboYear");
                if (!years.Items.Contains(2321)) years.Items.Insert(0, 2321);
                years.SelectedItem = 2321;
                Field<DimodeDateTimePicker>(form, "timeIODateStart").Value = Year + "-06-01";
                Field<DimodeDateTimePicker>(form, "timeIODateEnd").Value = Year + "-06-30";
                Field<Control>(form, "txtCode").Text = OutCode.ToString();
                // The first statistic title is selected before the search.
                Field<ListBox>(form, "listStatisticTitle").SelectedIndex = 0;
                Click(form, "btnRangeSearch_Click");
                var grid = Field<DataGridView>(form, "DvStatistic");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["code"].Value) == OutCode.ToString());
                // If the code row is missing, the failure message shows the grid's row count and
                // every dialog message raised.
                Assert.True(row != null, "rows " + grid.Rows.Count + " " + string.Join(";", closer.Messages));
                // The expected income is 15,000 (general-ledger expense to OutCode) + 30,000 (IO 3
                // department income) = 45,000. Expense stays 0, so the balance is 45,000.
                Assert.Equal("45000|0|45000", string.Join("|", new[] { "수입", "지출", "잔액" }.Select(c => Convert.ToString(row.Cells[c].Value))));
                form.Close();
            }
        }
    }
}
