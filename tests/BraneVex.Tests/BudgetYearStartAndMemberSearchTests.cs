/*
 * Drives the budget, income and expenditure item setup, year-start setup, carry-over registration,
 * church definition with its CMS settings, and member search screens by calling their private
 * handlers. Each test seeds SQL rows under test-only years, codes and 잔여 names, and first deletes
 * its own rows so a rerun starts from the same data. Every screen is opened through the menu-style
 * Open, which also answers the install-password prompt. DialogCloser records each message, so
 * refusals are asserted as exact, ordered lists. The item-setup tests open the budget screen
 * first, because a save in setup is expected to make that already-open budget screen reload the
 * saved year.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 예결산.예산, 설치.수입항목설정 / 지출항목설정 (저장하면 열린 예산이 다시 읽는다),
    /// 연초설정, 전년이월등록, 교회정의 와 CMS환경설정, 교적.교인검색 (자료: 2091년 (해 목록에서 골라야 하는 화면은 2029년, 1977년), 코드 91xxxx, 이름 "잔여...")
    /// </summary>
    public class BudgetYearStartAndMemberSearchTests : LoggedInScreens
    {
        /// <summary>메뉴가 하듯 연다; 설치 화면의 Load 가 묻는 설치암호 (빈 암호) 에는 확인을 누른다</summary>
        private static new Form Open(string nameSpace, string formName)
        {
            using (new InstallPassword())
            {
                Form form = LoggedInScreens.Open(nameSpace, formName);
                // Fails at once if opening left the form disposed, so later field reads never run
                // against a closed window.
                Assert.False(form.IsDisposed);
                return form;
            }
        }

        // ------------------------------------------------------------------ 예결산.예산

        private static void InsertCode(int year, int io, int code, int depth, string section, int before)
        {
            // Writes one item row where UNIQUE, ID and CODE all take the code and HASCHILD is 0.
            // The name goes both into SECTION and into the SECTION column for the depth, so depth
            // 2 fills SECTION2. BEFORE is the amount the budget screen shows under 예산, and
            // YESTERYEAR is fixed at 1000.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNBASIC + " ([UNIQUE], ID, CODE, IO, [YEAR], DEPTH, HASCHILD, SECTION, SECTION" + depth + ", [BEFORE], YESTERYEAR) VALUES ("
                + code + ", " + code + ", " + code + ", " + io + ", " + year + ", " + depth + ", 0, '" + section + "', '" + section + "', " + before + ", 1000)");
        }

        /// <summary>
        /// The budget grid is bound to a DataTable, so its DataSource holds the rows the screen
        /// built, including indented names and pledge totals.
        /// </summary>
        private static DataTable BudgetRows(Form budget)
        {
            return (DataTable)Field<DataGridView>(budget, "budgetDataGridView").DataSource;
        }

        [Fact]
        public void 예산_ShowsTheYearsBudgetWithItsPledgesAndReloadsForAnotherYear()
        {
            // Clears both test years so the row counts below see only the rows inserted here. 2092
            // gets one expense row so the test can show the search switching years.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] IN (2091, 2092)");
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNPLAN + " WHERE [YEAR] = 2091");
            InsertCode(2091, 1, 491000, 1, "잔여헌금", 5000000);
            InsertCode(2091, 1, 491100, 2, "잔여주일헌금", 3000000);
            InsertCode(2091, 2, 910000, 1, "잔여관리비", 2000000);
            InsertCode(2092, 2, 910000, 1, "잔여관리비", 2500000);
            // Two pledges on the same detail code 491100. The screen is expected to add them,
            // 100000 + 250000 = 350000, into that row's 작정, while the parent 491000 shows 0.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], CODE, [MONEY], IOPERS, IOPERSID) VALUES (2091, 491100, 100000, '잔여김', 91001)");
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], CODE, [MONEY], IOPERS, IOPERSID) VALUES (2091, 491100, 250000, '잔여이', 91002)");

            using (DialogCloser closer = new DialogCloser())
            {
                Form budget = Open("예결산", "예산");
                // The screen must be registered under its form name in the main window's table of
                // modeless forms.
                Assert.Same(budget, _main._htModalLessFormsNew["예산"]);
                ((Forms.예결산.예산)budget).PPInoutFromRefresh("2091");
                DataTable rows = BudgetRows(budget);
                // Two income items and one expense item for 2091; the 2092 row must not appear.
                Assert.Equal(3, rows.Rows.Count);
                Assert.Equal(new object[] { "수입", 491000, "잔여헌금", 5000000m, 0m }, new[] { rows.Rows[0]["구분"], Convert.ToInt32(rows.Rows[0]["CODE"]), rows.Rows[0]["분류항목"], Convert.ToDecimal(rows.Rows[0]["예산"]), Convert.ToDecimal(rows.Rows[0]["작정"]) });
                // Depth-2 names are expected to carry three leading spaces, which shows the
                // hierarchy in a flat grid.
                Assert.Equal("   잔여주일헌금", rows.Rows[1]["분류항목"]);
                Assert.Equal(350000m, Convert.ToDecimal(rows.Rows[1]["작정"]));
                Assert.Equal("지출", rows.Rows[2]["구분"]);
                // Loading a year through PPInoutFromRefresh must also set the year combo.
                Assert.Equal("2091", Field<DimodeComboBox>(budget, "comboYears").Text);

                // 다른 해를 골라 조회, 그리고 잘못된 해는 알리고 그리드를 그대로 둔다
                Field<DimodeComboBox>(budget, "comboYears").Text = "2092";
                // The search reads the combo's text, so typing a year is enough without picking an
                // item.
                Click(budget, "btnSearch_Click");
                rows = BudgetRows(budget);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(2500000m, Convert.ToDecimal(rows.Rows[0]["예산"]));
                Field<DimodeComboBox>(budget, "comboYears").Text = "잔여";
                Click(budget, "btnSearch_Click");
                Field<DimodeComboBox>(budget, "comboYears").Text = "";
                Click(budget, "btnSearch_Click");
                // A non-numeric year and an empty year each raise the same message. The grid keeps
                // the very same DataTable object from the 2092 search, which Assert.Same checks.
                Assert.Same(rows, BudgetRows(budget));
                Assert.Equal(new[] { "회계년도를 바르게 선택하세요.", "회계년도를 바르게 선택하세요." }, closer.Messages.ToArray());
            }
        }

        // ------------------------------------------------------------------ 설치.수입항목설정 / 지출항목설정

        private static void AddItem(DataGridView grid, int depth, string name, int code, int before)
        {
            // Rows.Add only works on an unbound grid and returns the new row's index. Values are
            // written as strings, as typing into the cells would produce.
            int i = grid.Rows.Add();
            // Only the SECTION column for the given depth is filled, and that column alone tells
            // the screen the item's level.
            grid.Rows[i].Cells["SECTION" + depth].Value = name;
            grid.Rows[i].Cells["CODE"].Value = code.ToString();
            grid.Rows[i].Cells["BEFORE"].Value = before.ToString();
        }

        /// <summary>
        /// Leaves the last row, the trailing new-row placeholder, so the grid has no items but
        /// still accepts new ones.
        /// </summary>
        private static void ClearItems(DataGridView grid)
        {
            while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
        }

        [Fact]
        public void 수입항목설정_SaveWritesTheYearsItemsAndTheOpenBudgetReloads()
        {
            // Clears year 2029 so the save starts from an empty year.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 2029");
            using (DialogCloser closer = new DialogCloser())
            {
                Form budget = Open("예결산", "예산");
                Form form = Open("설치", "수입항목설정");
                // The combo's items are integers, so SelectedItem must be given an int, not a
                // string.
                Field<DimodeComboBox>(form, "comboYears").SelectedItem = 2029;
                DataGridView grid = Field<DataGridView>(form, "receiptsDataGridView");
                ClearItems(grid);
                AddItem(grid, 1, "잔여헌금", 191000, 5000000);
                AddItem(grid, 2, "잔여주일헌금", 191100, 3000000);
                AddItem(grid, 2, "잔여감사헌금", 191200, 2000000);
                Click(form, "btnSave_Click", "btnSave");
                // The recorded messages are joined into the failure text so an unexpected dialog
                // shows in the test output.
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));

                DataTable rows = Query("SELECT CODE, DEPTH, HASCHILD, SEC1, SEC2, SECTION, SECTION1, [BEFORE] FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 2029 AND IO = 1 ORDER BY CODE");
                // Besides the three entered items, the save also writes codes 999901 to 999903, so
                // the year holds six income rows.
                Assert.Equal(new[] { "191000", "191100", "191200", "999901", "999902", "999903" }, Codes(rows));
                // 191000 gets HASCHILD = 1 because depth-2 rows follow it; no cell sets this, it
                // comes from the row order.
                Assert.Equal(1, Convert.ToInt32(rows.Rows[0]["HASCHILD"]));
                Assert.Equal(2, Convert.ToInt32(rows.Rows[1]["DEPTH"]));
                // A child's SEC1 holds its parent's code and SECTION1 its parent's name. For
                // example, 191200 gets SEC1 191000 and SECTION1 잔여헌금, while SECTION keeps its own
                // name.
                Assert.Equal(191000, Convert.ToInt32(rows.Rows[1]["SEC1"]));
                Assert.Equal("잔여헌금", rows.Rows[2]["SECTION1"]);
                Assert.Equal("잔여감사헌금", rows.Rows[2]["SECTION"]);

                // the budget screen that was open now shows 2029's items with their amounts
                Assert.Equal("2029", Field<DimodeComboBox>(budget, "comboYears").Text);
                DataTable shown = BudgetRows(budget);
                Assert.Equal(6, shown.Rows.Count);
                // Row 1 is 191100, whose BEFORE of 3000000 appears as its budget.
                Assert.Equal(3000000m, Convert.ToDecimal(shown.Rows[1]["예산"]));

                // a code outside the income range or a row with no name stops the save; nothing is written
                AddItem(grid, 2, "잔여지출코드", 910001, 0);
                Click(form, "btnSave_Click", "btnSave");
                // Removes the bad row; Count - 2 skips the trailing new-row placeholder.
                grid.Rows.RemoveAt(grid.Rows.Count - 2);
                // 191200 is already in the grid, so this save stops at the duplicate check.
                AddItem(grid, 2, "잔여중복", 191200, 0);
                Click(form, "btnSave_Click", "btnSave");
                Assert.Equal(new[] { "코드오류(910001) : 코드는 100000 ~ 199999 범위로 넣어주세요.", "코드 191200가 중복되었습니다." }, closer.Messages.ToArray());
                // The table still holds six rows after both refused saves, so a refused save
                // writes nothing.
                Assert.Equal(6, Query("SELECT CODE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 2029 AND IO = 1").Rows.Count);
            }
        }

        /// <summary>
        /// Reads CODE as text so the expected arrays do not depend on the column's numeric type.
        /// </summary>
        private static string[] Codes(DataTable rows)
        {
            List<string> codes = new List<string>();
            foreach (DataRow r in rows.Rows) codes.Add(r["CODE"].ToString());
            return codes.ToArray();
        }

        [Fact]
        public void 지출항목설정_SaveWritesTheYearsItemsAndRefusesCodesOutOfOrder()
        {
            // Only the expenditure rows of 2029 are cleared; every query below filters by IO = 2.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 2029 AND IO = 2");
            using (DialogCloser closer = new DialogCloser())
            {
                Form budget = Open("예결산", "예산");
                Form form = Open("설치", "지출항목설정");
                Field<DimodeComboBox>(form, "comboYears").SelectedItem = 2029;
                DataGridView grid = Field<DataGridView>(form, "expenditureDataGridView");
                ClearItems(grid);
                // A three-level branch under 210000, then a new top-level 211000, with codes
                // rising down the list.
                AddItem(grid, 1, "잔여관리비", 210000, 2000000);
                AddItem(grid, 2, "잔여전기료", 210100, 1200000);
                AddItem(grid, 3, "잔여본당전기료", 210110, 700000);
                AddItem(grid, 1, "잔여선교비", 211000, 900000);
                Click(form, "btnSave_Click", "btnSave");
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));

                DataTable rows = Query("SELECT CODE, DEPTH, HASCHILD, SEC1, SEC2, SECTION2, [BEFORE] FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [YEAR] = 2029 AND IO = 2 ORDER BY CODE");
                // The same three codes, 999901 to 999903, are added for expenditure, so there are
                // seven rows.
                Assert.Equal(new[] { "210000", "210100", "210110", "211000", "999901", "999902", "999903" }, Codes(rows));
                Assert.Equal(3, Convert.ToInt32(rows.Rows[2]["DEPTH"]));
                // For the depth-3 row 210110, SEC2 is its depth-2 parent 210100 and SECTION2 is
                // that parent's name, while BEFORE is its own 700000.
                Assert.Equal(210100, Convert.ToInt32(rows.Rows[2]["SEC2"]));
                Assert.Equal("잔여전기료", rows.Rows[2]["SECTION2"]);
                Assert.Equal(700000m, Convert.ToDecimal(rows.Rows[2]["BEFORE"]));
                Assert.Equal("2029", Field<DimodeComboBox>(budget, "comboYears").Text);
                // The open budget screen must now list 211000 with its budget of 900000.
                Assert.Contains(BudgetRows(budget).Select("CODE = 211000"), r => Convert.ToDecimal(r["예산"]) == 900000m);

                // codes must rise down the list, and a row must name exactly one level
                AddItem(grid, 1, "잔여뒤바뀜", 210500, 0);
                Click(form, "btnSave_Click", "btnSave");
                grid.Rows.RemoveAt(grid.Rows.Count - 2);
                AddItem(grid, 1, "잔여두이름", 212000, 0);
                // This row is given a name at depth 1 and at depth 2, two levels on one row.
                grid.Rows[grid.Rows.Count - 2].Cells["SECTION2"].Value = "잔여둘째";
                Click(form, "btnSave_Click", "btnSave");
                // The grid holds 210000, 210100, 210110, 211000, the two-name 212000 and the
                // placeholder. Count 6 - 2 gives index 4 for the bad row, and the message reports
                // "4 번째 줄".
                Assert.Equal(new[] { "코드210500 코드211000의 순서를 확인해주세요.", "4 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다." }, closer.Messages.ToArray());
            }
        }

        // ------------------------------------------------------------------ 연초설정.연초설정

        [Fact]
        public void 연초설정_OpensTheIncomeAndExpenditureSettingsOnlyForAGroupWithTheRight()
        {
            // Each 설치암호 prompt that appears is answered by calling its 확인 handler, so the setup
            // windows open without waiting for input.
            using (DialogCloser closer = new DialogCloser())
            using (new WhenShown<Forms.설치.설치암호>(pass => TestDatabase.Call(pass, "확인_Click", pass, EventArgs.Empty)))
            {
                Form form = Open("연초설정", "연초설정");
                Click(form, "btnSetup1_Click");
                Click(form, "btnSetup2_Click");
                // Lets both setup windows finish showing before Application.OpenForms is scanned.
                Application.DoEvents();
                Forms.설치.수입항목설정 income = null; Forms.설치.지출항목설정 expenditure = null;
                foreach (Form f in Application.OpenForms.Cast())
                {
                    if (f is Forms.설치.수입항목설정) income = (Forms.설치.수입항목설정)f;
                    if (f is Forms.설치.지출항목설정) expenditure = (Forms.설치.지출항목설정)f;
                }
                Assert.NotNull(income);
                Assert.NotNull(expenditure);
                // owned by the main window, so a save there reaches the open budget screen
                Assert.Same(_main, TestDatabase.Get(income, "_mdiForm"));
                Assert.Same(_main, TestDatabase.Get(expenditure, "_mdiForm"));
                // Both are closed so the second round of clicks starts with no setup window open.
                income.Close(); expenditure.Close();

                // GROUPNO is a shared static. It is restored in finally even if a click throws.
                // Under group 91, each button is expected to show the no-permission message.
                string group = Constants.Login.GROUPNO;
                try
                {
                    Constants.Login.GROUPNO = "91";
                    Click(form, "btnSetup1_Click");
                    Click(form, "btnSetup2_Click");
                }
                finally
                {
                    Constants.Login.GROUPNO = group;
                }
                Assert.Equal(new[] { "권한이 없습니다. 관리자에게 문의하세요.", "권한이 없습니다. 관리자에게 문의하세요." }, closer.Messages.ToArray());
            }
        }

        // ------------------------------------------------------------------ 설치.전년이월등록

        [Fact]
        public void 전년이월등록_CarryOversAreAddedModifiedAndDeleted()
        {
            // Deletes both test years and any carry-over whose CASHPART starts with 잔여, so rows
            // left under another year by an earlier run are removed too.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR] IN (2029, 1977) OR CASHPART LIKE '잔여%'");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("설치", "전년이월등록");
                DimodeComboBox year = Field<DimodeComboBox>(form, "cboYear");
                DimodeComboBox bank = Field<DimodeComboBox>(form, "cboOBankName");
                DimodeTextBox money = Field<DimodeTextBox>(form, "txtMoney");
                DataGridView grid = Field<DataGridView>(form, "DvDefLv1");
                year.SelectedItem = 2029; // the list holds this year and 50 before it

                bank.Text = "잔여은행가"; money.Text = "1500000";
                // Setting the text makes the box format the amount with thousands separators.
                Assert.Equal("1,500,000", money.Text);
                Click(form, "btnLv1New_Click");
                bank.Text = "잔여은행나"; money.Text = "250000";
                Click(form, "btnLv1New_Click");
                // Two adds give two grid rows. The add with an empty amount below is refused and
                // adds nothing.
                Assert.Equal(2, grid.Rows.Count);

                // 금액 없이는 등록되지 않는다
                money.Text = "";
                Click(form, "btnLv1New_Click");

                // CurrentCell is set before CellClick is raised, so the event arguments and the
                // grid's current row both point at row 1.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                TestDatabase.Call(form, "DvDefLv1_CellClick", grid, new DataGridViewCellEventArgs(0, 1));
                // The click loads the row into the edit boxes, with the amount shown formatted.
                Assert.Equal("250,000", money.Text);
                bank.Text = "잔여은행다"; money.Text = "300000";
                Click(form, "btnLv1Modify_Click");
                // Delete works on the current row, here row 0, 잔여은행가.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Click(form, "btnLv1Delete_Click");

                DataTable rows = Query("SELECT CASHPART, [MONEY] FROM " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR] = 2029");
                // Only the modified row remains: its 250000 became 300000 under 잔여은행다, and the
                // 1500000 row was deleted.
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("잔여은행다", rows.Rows[0]["CASHPART"]);
                Assert.Equal(300000m, Convert.ToDecimal(rows.Rows[0]["MONEY"]));

                // 한 줄도 없는 해에서 수정/삭제는 고를 줄이 없다고 알린다
                year.SelectedItem = 1977;
                Assert.Equal(0, grid.Rows.Count);
                Click(form, "btnLv1Modify_Click");
                Click(form, "btnLv1Delete_Click");
                Assert.Equal(new[] { "금액은 반드시 입력하셔야 합니다.", "수정할 내용을 선택해주세요.", "삭제할 내용을 선택해주세요" }, closer.Messages.ToArray());
            }
        }

        // ------------------------------------------------------------------ 설치.교회정의 / CMS환경설정

        [Fact]
        public void 교회정의_SavesTheChurchAndItsCmsSettingsThroughTheCmsWindow()
        {
            // CHNAME and PHONE are read first so finally can write them back; the CMS columns are
            // reset to NULL instead.
            DataTable before = Query("SELECT CHNAME, ESNAME, CHADDR, PHONE FROM " + Constants.TableNames.CHURCHINFO);
            try
            {
                using (DialogCloser closer = new DialogCloser())
                {
                    // CMS 설정 ( 관리자 ): the window opens modal; 구분 and 아이디 are required
                    Form church = Open("설치", "교회정의");
                    List<string> steps = new List<string>();
                    // The handler runs when the CMS window is shown, so the test drives the modal
                    // window from inside btnCmsSave_Click.
                    using (new WhenShown<Forms.설치.CMS환경설정>(cms =>
                    {
                        DimodeComboBox gubun = Field<DimodeComboBox>(cms, "cboGubun");
                        // Index -1 leaves no 구분 chosen, which causes the first refusal. Then index
                        // 2 with an empty id causes the second.
                        gubun.SelectedIndex = -1;
                        Field<DimodeTextBox>(cms, "txtId").Text = "잔여cms";
                        Click(cms, "btnSave_Click");
                        // Index 2 is stored as GUBUN "3" and shown again as 3.UBPAY, as the reads
                        // below check.
                        gubun.SelectedIndex = 2;
                        Field<DimodeTextBox>(cms, "txtId").Text = "";
                        Click(cms, "btnSave_Click");
                        Field<DimodeTextBox>(cms, "txtId").Text = "잔여cms";
                        Field<DimodeTextBox>(cms, "txtPw").Text = "잔여pw!";
                        Field<DimodeTextBox>(cms, "txtCollectUrl").Text = "http://127.0.0.1:9/collect";
                        Field<CheckBox>(cms, "chkSyncP").Checked = false;
                        Click(cms, "btnSave_Click");
                        // Closing the window ends the modal wait, so btnCmsSave_Click returns.
                        cms.Close();
                    }))
                    {
                        Click(church, "btnCmsSave_Click");
                    }
                    Assert.Equal(new[] { "CMS 구분을 선택하세요.", "CMS 아이디를 입력하세요.", "CMS 설정이 저장되었습니다." }, closer.Messages.ToArray());
                    // CMSB_ID and CMSB_GUBUN are read through the decrypt function with CMSKEY.
                    // The raw CMSB_ID is also selected to check that it is stored as a binary
                    // value.
                    DataTable cmsRow = Query("SELECT dbo.ftnGetDecryptNData('" + Constants.CMSKEY + "', CMSB_ID) AS ID, dbo.ftnGetDecryptNData('" + Constants.CMSKEY + "', CMSB_GUBUN) AS GUBUN, CMSB_SYNC_P, CMSB_ID AS RAW FROM " + Constants.TableNames.CHURCHINFO);
                    Assert.Equal("잔여cms", cmsRow.Rows[0]["ID"]);
                    Assert.Equal("3", cmsRow.Rows[0]["GUBUN"]);
                    Assert.Equal("N", cmsRow.Rows[0]["CMSB_SYNC_P"]);
                    Assert.IsType<byte[]>(cmsRow.Rows[0]["RAW"]);
                    // The save also updates the static Constants.Church values, including the
                    // password and collect URL that are not read back from the table here.
                    Assert.Equal("3", Constants.Church.TCMSB_GUBUN);
                    Assert.Equal("잔여pw!", Constants.Church.TCMSB_PW);
                    Assert.Equal("http://127.0.0.1:9/collect", Constants.Church.TCMSB_COLLECT_URL);

                    // the window reads them back when opened again
                    using (Forms.설치.CMS환경설정 again = new Forms.설치.CMS환경설정())
                    {
                        // A fresh instance, shown without a dialog, must load the stored values
                        // when it appears.
                        again.Show();
                        Application.DoEvents();
                        Assert.Equal("3.UBPAY", Field<DimodeComboBox>(again, "cboGubun").Text);
                        Assert.Equal("잔여cms", Field<DimodeTextBox>(again, "txtId").Text);
                        Assert.False(Field<CheckBox>(again, "chkSyncP").Checked);
                    }

                    // 확인: the church's own fields are written and read again by the program
                    closer.Messages.Clear();
                    Field<DimodeTextBox>(church, "txtCHNAME").Text = "잔여교회";
                    Field<DimodeTextBox>(church, "txtphone").Text = "02-9191-9191";
                    Click(church, "확인_Click", "확인");
                    Assert.Equal(new[] { "교회정보가 수정되었습니다." }, closer.Messages.ToArray());
                    Assert.Equal("잔여교회", Query("SELECT CHNAME FROM " + Constants.TableNames.CHURCHINFO).Rows[0][0]);
                    Assert.Equal("02-9191-9191", Constants.Church.PHONE);
                    // 확인 saves the church row, updates Constants.Church.PHONE and disposes the
                    // form.
                    Assert.True(church.IsDisposed);

                    // 전자기부금 설치 needs a program box checked
                    church = Open("설치", "교회정의");
                    Field<RadioButton>(church, "rdoOn").Checked = true;
                    Field<CheckBox>(church, "chkGibugumCash").Checked = false;
                    Field<CheckBox>(church, "chkGibugumYoram").Checked = false;
                    Click(church, "btnTaxDonation_Click");
                    // The list holds the church-save message at index 0, so this refusal is at
                    // index 1.
                    Assert.Equal("설치할 프로그램을 체크해주세요.", closer.Messages[1]);
                }
            }
            finally
            {
                // Runs even after a failed assertion, so the shared church row gets its name and
                // phone back and its CMS settings cleared. The two Set calls then reload the
                // statics from that row.
                DataAccess.Execute("UPDATE " + Constants.TableNames.CHURCHINFO + " SET CHNAME = N'" + before.Rows[0]["CHNAME"] + "', PHONE = N'" + before.Rows[0]["PHONE"]
                    + "', CMSB_ID = NULL, CMSB_PW = NULL, CMSB_GUBUN = NULL, CMSB_USE_DAY = NULL, CMSB_JWT_KEY = NULL, CMSB_AUTH_URL = NULL, CMSB_APP_URL = NULL, CMSB_PEOPLE_URL = NULL, CMSB_COLLECT_URL = NULL, CMSB_SYNC_P = NULL");
                Constants.Church.SetChruchInfo();
                Constants.Church.SetChruchInfoCms(Constants.CMSKEY);
            }
        }

        // ------------------------------------------------------------------ 교적.교인검색

        private static void InsertPerson(int id, string name, string handphone)
        {
            // Stores the phone both as plain text and encrypted with EVNKEY, so the two columns
            // agree for the search.
            Exec("INSERT INTO P (id, NAME, RELATIVE, HANDPHONE, HANDPHONEENC) VALUES (" + id + ", N'" + name + "', N'본인', N'" + handphone + "', dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', N'" + handphone + "'))");
        }

        /// <summary>
        /// All four filters are set on every call, blank ones included, so a filter from an earlier
        /// search never carries over. The results appear in a separate 검색결과 window found among the
        /// open forms.
        /// </summary>
        private static DataGridView Search(Form form, string name, string handphone, string idFrom = "", string idTo = "")
        {
            Field<DimodeTextBox>(form, "txtName").Text = name;
            Field<DimodeTextBox>(form, "txtHandPhone").Text = handphone;
            Field<DimodeTextBox>(form, "txtPIDStart").Text = idFrom;
            Field<DimodeTextBox>(form, "txtPIDEnd").Text = idTo;
            Click(form, "btnSearch_Click");
            // Lets the result window show before the scan. Hidden or disposed result windows from
            // earlier searches are skipped.
            Application.DoEvents();
            foreach (Form f in Application.OpenForms.Cast())
                if (f is Forms.보기.검색결과 && !f.IsDisposed && f.Visible) return Field<DataGridView>(f, "DvP");
            throw new Exception("검색결과 창이 열리지 않았다");
        }

        /// <summary>
        /// Skips the new-row placeholder and sorts ordinally, so the expected arrays do not depend
        /// on the grid's order.
        /// </summary>
        private static string[] Names(DataGridView grid)
        {
            List<string> names = new List<string>();
            foreach (DataGridViewRow r in grid.Rows) if (!r.IsNewRow) names.Add(r.Cells["NAME"].Value.ToString());
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }

        [Fact]
        public void 교인검색_FindsPeopleByNameByPhoneAndByIdRange()
        {
            // Removes ids 91001..91009, so the three rows inserted next are the only people in
            // that range.
            Exec("DELETE FROM P WHERE id BETWEEN 91001 AND 91009");
            InsertPerson(91001, "잔여김검색", "010-9191-0001");
            InsertPerson(91002, "잔여이검색", "010-9191-0002");
            InsertPerson(91003, "잔여박다른", "010-8282-0003");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("교적", "교인검색");
                // With 계속 검색 checked, the search window stays visible between searches.
                Field<CheckBox>(form, "chkSearchContinue").Checked = true;
                Assert.Equal(new[] { "잔여김검색" }, Names(Search(form, "잔여김검색", "")));
                // % acts as a wildcard. It matches both names ending in 검색 but not 잔여박다른.
                Assert.Equal(new[] { "잔여김검색", "잔여이검색" }, Names(Search(form, "잔여%검색", "")));
                // The partial phone 9191- matches the two 010-9191 numbers.
                Assert.Equal(new[] { "잔여김검색", "잔여이검색" }, Names(Search(form, "", "9191-")));
                // The id range 91002..91003 includes both ends.
                Assert.Equal(new[] { "잔여박다른", "잔여이검색" }, Names(Search(form, "", "", "91002", "91003")));
                // a name nobody has, or a phone with no match: an empty result, no error
                Assert.Empty(Names(Search(form, "잔여없는사람", "")));
                // Name and phone filters combine: 잔여김검색's phone has no 8282, so nothing matches.
                Assert.Empty(Names(Search(form, "잔여김검색", "8282")));
                Assert.True(closer.Messages.Count == 0, string.Join(" | ", closer.Messages));
                Assert.True(form.Visible);

                // without "계속 검색" the search window hides itself after a search
                Field<CheckBox>(form, "chkSearchContinue").Checked = false;
                Search(form, "잔여김검색", "");
                Assert.False(form.Visible);
            }
        }
    }
}
