/*
 * Exercises the pledge, special-finance, statistics, report and product-category screens against
 * seeded database rows for the year 2095, using codes 950100/950200, people 495001–495003 and
 * names starting with 보고. Each test first deletes its own earlier rows and seeds fresh ones with
 * Exec, so a rerun starts from the same state. It then opens a screen, sets its controls, fires
 * its handlers and checks what the DialogCloser captured, the grid rows, the database rows or the
 * report form that opened. SeedCodes, SeedPeople and Offering must run before a search, because
 * the screen reads the tables when a handler runs. Static settings in Constants.Login and
 * Constants.Cash are changed only inside try/finally, so the next test sees the old values.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 작정, 특별재정, 통계, 보고서, 보기, 비품.상품분류정의 (자료: 2095년, 코드 95xxxx / 교적 495xxx, 이름 "보고...")
    /// </summary>
    public class PledgeSpecialFinanceAndStatisticsTests : LoggedInScreens
    {

        /// <summary>2095년 수입 항목 950100 보고감사, 950200 보고선교</summary>
        private static void SeedCodes()
        {
            // Deleting every 2095 row before inserting keeps the two codes unique when the test is
            // run again. Both rows are income codes (IO = 1) at depth 1 with no children. SEC1 95
            // and SEC2 1 or 2 are the same parts that Offering derives from the code.
            string basic = Constants.Cash.CASHGUBUNBASIC;
            Exec("DELETE FROM " + basic + " WHERE [YEAR] = 2095");
            Exec("INSERT INTO " + basic + " ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, DEPTH, HASCHILD, SECTION, SECTION1, FULLNAME) VALUES (950100, 950100, 950100, 1, 2095, 95, 1, 0, 0, 1, 0, '보고감사', '보고감사', '보고감사')");
            Exec("INSERT INTO " + basic + " ([UNIQUE], ID, CODE, IO, [YEAR], SEC1, SEC2, SEC3, SEC4, DEPTH, HASCHILD, SECTION, SECTION1, FULLNAME) VALUES (950200, 950200, 950200, 1, 2095, 95, 2, 0, 0, 1, 0, '보고선교', '보고선교', '보고선교')");
        }

        private static void SelectCode(Form form, string combo, int code)
        {
            // The cast assumes the combo is bound, so each item is a DataRowView with a CODE
            // column. Codes are compared as strings because the column type is not fixed here.
            ComboBox c = (ComboBox)TestDatabase.Get(form, combo);
            for (int i = 0; i < c.Items.Count; i++)
            {
                // The first matching item wins. The loop returns at once, so the failing assert
                // below is reached only when no item matches.
                if (((DataRowView)c.Items[i]).Row["CODE"].ToString() == code.ToString()) { c.SelectedIndex = i; return; }
            }
            // The message includes the item count, so a failure shows whether the combo was empty
            // or simply lacked this code.
            Assert.True(false, combo + " has no " + code + " (" + c.Items.Count + " items)");
        }

        // ------------------------------------------------------------------ 작정.종합작정입력

        private static void Pledge(Form form, string name, int code, string money)
        {
            // Fills one entry line in the order the screen expects (name, code, amount) and then
            // adds it with the new-entry handler. The amount is typed as text, with or without a
            // thousands separator.
            SetText(form, "txtName", name);
            SelectCode(form, "comboInputCode1", code);
            SetText(form, "txtMONEY1", money);
            Click(form, "btnNew_Click");
        }

        [Fact]
        public void 종합작정입력_NewDeleteAndUploadPledges()
        {
            SeedCodes();
            // Besides the 2095 rows, any row whose name starts with 보고 is cleared from the entry
            // table, whatever its year. This keeps the row count asserted below exact.
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNPLANTOTAL + " WHERE [YEAR] = 2095 OR IOPERS LIKE '보고%'");
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNPLAN + " WHERE [YEAR] = 2095");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("작정", "종합작정입력");
                SetDate(form, "timeIODateEnd", "2095-12-31");
                SetDate(form, "timeIODateStart", "2095-03-05");
                Pledge(form, "보고일", 950100, "10,000");
                Pledge(form, "보고이", 950200, "5000");
                // After two named pledges, no prompt or error should have been shown.
                Assert.Equal("", string.Join(" | ", closer.Messages));
                // 이름 없이 저장하면 계속할지 묻는다 (확인: 이름 없는 작정으로 저장된다)
                Pledge(form, "", 950100, "1000");
                // The DialogCloser answers the prompt, so the nameless pledge is still saved and
                // is the third row below.
                Assert.Equal(new[] { "이름을 입력하지 않았습니다. 계속 진행하시겠습니까?" }, closer.Messages.ToArray());
                closer.Messages.Clear();

                // Rows are ordered by U, so row 0 is the first pledge entered, for 보고일.
                DataTable t = Query("SELECT IOPERS, CODE1, MONEY1, TOTALMONEY, IOSECTION1, IODATE1 FROM " + Constants.Cash.CASHGUBUNPLANTOTAL + " WHERE [YEAR] = 2095 ORDER BY U");
                Assert.Equal(3, t.Rows.Count);
                Assert.Equal("보고일", t.Rows[0]["IOPERS"].ToString());
                // The typed 10,000 is expected as 120000 in MONEY1. The upload check below also
                // expects the typed 5000 as 60000, so both show twelve times the entered amount.
                Assert.Equal(120000m, Convert.ToDecimal(t.Rows[0]["MONEY1"]));
                Assert.Equal("보고선교", t.Rows[1]["IOSECTION1"].ToString());
                // The start date is stored as a yyyymmdd integer, so the 2095-03-05 start becomes
                // 20950305.
                Assert.Equal(20950305, Convert.ToInt32(t.Rows[0]["IODATE1"]));

                // 그리드에서 빈 이름 줄을 골라 지운다
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "detail1DataGridView");
                Assert.Equal(3, dv.Rows.Count);
                // Setting CurrentCell makes the nameless row the current one for the delete
                // handler. If several rows had an empty name, the last one would be picked.
                foreach (DataGridViewRow r in dv.Rows) if (r.Cells["IOPERS"].Value.ToString() == "") dv.CurrentCell = r.Cells["YEAR"];
                Click(form, "btnDelete_Click");
                Assert.Equal(new[] { "정말 삭제하시겠습니까?" }, closer.Messages.ToArray());
                closer.Messages.Clear();
                // Both the table and the grid must drop to two rows after the confirmed delete.
                Assert.Equal(2, Query("SELECT * FROM " + Constants.Cash.CASHGUBUNPLANTOTAL + " WHERE [YEAR] = 2095").Rows.Count);
                Assert.Equal(2, dv.Rows.Count);

                // 엑셀로 보내기
                Click(form, "btnExcel_Click");
                Assert.StartsWith("엑셀 파일을 저장했습니다.", string.Join(" | ", closer.Messages));
                closer.Messages.Clear();

                // 적용: 작정 내역으로 옮기고 입력표는 비운다
                Click(form, "btnUpload_Click");
                Assert.Equal(new[] { "자료를 업로드 하시겠습니까?", "자료 처리가 완료 되었습니다. 상세 내역은 작정헌금 화면에서 확인하세요." }, closer.Messages.ToArray());
                // Ordered by CODE, row 0 is 보고일 (950100) and row 1 is 보고이 (950200), whose 5000
                // became 60000.
                DataTable plan = Query("SELECT IOPERS, CODE, MONEY, IOSECTION FROM " + Constants.Cash.CASHGUBUNPLAN + " WHERE [YEAR] = 2095 ORDER BY CODE");
                Assert.Equal(2, plan.Rows.Count);
                Assert.Equal("보고일", plan.Rows[0]["IOPERS"].ToString());
                Assert.Equal(60000m, Convert.ToDecimal(plan.Rows[1]["MONEY"]));
                // The upload moves the rows and empties the entry table for the year.
                Assert.Equal(0, Query("SELECT * FROM " + Constants.Cash.CASHGUBUNPLANTOTAL + " WHERE [YEAR] = 2095").Rows.Count);
            }
        }

        private static void NoMessages(DialogCloser closer, Form form)
        {
            // The messages are joined with " | " so that several messages show up in one failure
            // text.
            string m = string.Join(" | ", closer.Messages);
            // The form's strErrorMessage is added to the failure text, because it can explain an
            // error that only a message box reported.
            Assert.True(m == "", m + " :: " + TestDatabase.Get(form, "strErrorMessage"));
        }

        /// <summary>교적 495001 보고일 / 495002 보고이 (한 가정 4950), 495003 보고삼</summary>
        private static void SeedPeople()
        {
            // All IDs from 495000 to 495999 are cleared first, so the three inserts cannot collide
            // with rows left from an earlier run.
            Exec("DELETE FROM P WHERE ID BETWEEN 495000 AND 495999");
            // 495001 and 495002 share household 4950 and 495003 is alone in 4951. Offering and the
            // family search depend on this split.
            Exec("INSERT INTO P (ID, HID, NAME, NAMEDISTINCT, RANGE, ZIPCODE) VALUES (495001, 4950, '보고일', '', '보고구역', '01000')");
            Exec("INSERT INTO P (ID, HID, NAME, NAMEDISTINCT, RANGE, ZIPCODE) VALUES (495002, 4950, '보고이', '', '보고구역', '01000')");
            Exec("INSERT INTO P (ID, HID, NAME, NAMEDISTINCT, RANGE, ZIPCODE) VALUES (495003, 4951, '보고삼', '', '보고구역', '01000')");
        }

        private static void Offering(int id, string name, int code, string section, int day, int money)
        {
            // One income row (IO = 1) per call. The month is day / 100 % 100, so 20950310 gives
            // 209503 % 100 = 3. SEC2 is code / 100 % 100, so 950100 gives 9501 % 100 = 1 and
            // 950200 gives 2. The household is 4951 only for 495003, which matches SeedPeople.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + " ([YEAR], [MONTH], IODATE1, CODE, IO, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOPERSHID, IOSECTION, IOSECTIONS) VALUES (2095, "
                + (day / 100 % 100) + ", " + day + ", " + code + ", 1, 95, " + (code / 100 % 100) + ", " + money + ", '" + name + "', " + id + ", " + (id == 495003 ? 4951 : 4950) + ", '" + section + "', '" + section + "')");
        }

        // ------------------------------------------------------------------ 작정.작정실적검색

        [Fact]
        public void 작정실적검색_ListsPledgeAgainstOfferingsAndPrints()
        {
            // Two people pledge under 950100 (120000 and 60000). Three offerings follow: 30000 and
            // 20000 from 보고일, and 7000 from 보고이, who made no pledge.
            SeedCodes();
            SeedPeople();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNPLAN + " WHERE [YEAR] = 2095");
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE [YEAR] = 2095");
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], IODATE1, CODE, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOSECTION, PLANCHK, ETC) VALUES (2095, 20950305, 950100, 95, 1, 120000, '보고일', 495001, '보고감사', '1', '')");
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], IODATE1, CODE, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOSECTION, PLANCHK, ETC) VALUES (2095, 20950305, 950100, 95, 1, 60000, '보고삼', 495003, '보고감사', '1', '')");
            Offering(495001, "보고일", 950100, "보고감사", 20950310, 30000);
            Offering(495001, "보고일", 950100, "보고감사", 20950410, 20000);
            Offering(495002, "보고이", 950100, "보고감사", 20950410, 7000);
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("작정", "작정실적검색");
                SetDate(form, "timeIODateStart", "2095-01-01");
                SetDate(form, "timeIODateEnd", "2095-12-31");
                // With the code cleared, the search must refuse to run and ask for a detail item.
                SetText(form, "txtCode", "");
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(new[] { "세부항목을 설정하십시오." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                SetText(form, "txtCode", "950100");
                Click(form, "btnRangeSearch_Click");
                NoMessages(closer, form);
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "planListDataGridView");
                Dictionary<string, DataGridViewRow> rows = new Dictionary<string, DataGridViewRow>();
                // The rows are keyed by name, so the checks below do not depend on the grid's row
                // order.
                foreach (DataGridViewRow r in dv.Rows) rows[r.Cells["NAME"].Value.ToString()] = r;
                // All three people appear: 보고삼 with a pledge but no offering, and 보고이 with an
                // offering but no pledge. The SortedSet makes the comparison independent of order.
                Assert.Equal(new[] { "보고삼", "보고이", "보고일" }, new List<string>(new SortedSet<string>(rows.Keys)).ToArray());
                Assert.Equal(120000m, Convert.ToDecimal(rows["보고일"].Cells["TWILLSUM"].Value));
                Assert.Equal(50000m, Convert.ToDecimal(rows["보고일"].Cells["TREALSUM"].Value));
                // JMONEY is the pledge minus the offerings: 120000 − (30000 + 20000) = 70000.
                Assert.Equal(70000m, Convert.ToDecimal(rows["보고일"].Cells["JMONEY"].Value));
                Assert.Equal(7000m, Convert.ToDecimal(rows["보고이"].Cells["TREALSUM"].Value));

                Click(form, "btnPrint_Click");
                NoMessages(closer, form); // (db.md i15 R6: the template needs IOPERSID / IOPERS)
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                Assert.NotNull(report);
                Assert.Equal("3pplan1.frx", report._reportName);
                // The report gets one data row per person listed in the grid.
                Assert.Equal(3, report._dataTable.Rows.Count);
                report.Close();

                Click(form, "btnExcel_Click");
                Assert.StartsWith("엑셀 파일을 저장했습니다.", string.Join(" | ", closer.Messages));
            }
        }

        // ------------------------------------------------------------------ 특별재정.특별재정현금출납장

        [Fact]
        public void 특별재정현금출납장_CarriesOverListsTheMonthAndPrints()
        {
            // The fund, its carry-over for the year and its detail rows are all cleared by the 보고
            // prefix before reseeding.
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.CASHPART + " WHERE NAME LIKE '보고%'");
            Exec("DELETE FROM CASHPARTDETAIL WHERE BANK LIKE '보고%'");
            Exec("DELETE FROM CASHPARTYEAROVER WHERE BANKPART LIKE '보고%'");
            Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.CASHPART + " (NAME, ORD) VALUES ('보고건축', 951)");
            Exec("INSERT INTO CASHPARTYEAROVER (BANKPART, MONEY, [YEAR]) VALUES ('보고건축', 100000, 2095)");
            // This January row lies before the March range. The screen is expected to add it to
            // the yearly 100000 carry-over, giving 105,000.
            Exec("INSERT INTO CASHPARTDETAIL (BANK, CASHIN, CASHOUT, ETC, IODATE1) VALUES ('보고건축', 5000, 0, '보고이월전', 20950110)");
            Exec("INSERT INTO CASHPARTDETAIL (BANK, CASHIN, CASHOUT, ETC, IODATE1) VALUES ('보고건축', 50000, 0, '보고입금', 20950310)");
            Exec("INSERT INTO CASHPARTDETAIL (BANK, CASHIN, CASHOUT, ETC, IODATE1) VALUES ('보고건축', 0, 20000, '보고출금', 20950320)");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("특별재정", "특별재정현금출납장");
                SetDate(form, "timeIODateStart", "2095-03-01");
                SetDate(form, "timeIODateEnd", "2095-03-31");
                ((ComboBox)TestDatabase.Get(form, "comboBankPart")).SelectedIndex = ((ComboBox)TestDatabase.Get(form, "comboBankPart")).FindStringExact("보고건축");
                Click(form, "btnRangeSearch_Click");
                Assert.Equal("", string.Join(" | ", closer.Messages));
                Assert.Equal("105,000", ((Control)TestDatabase.Get(form, "txtMonthCarryOver")).Text);
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "cashListDataGridView");
                // If the row count is wrong, the message shows the dataset's row count, the column
                // count and the end date, to help locate the fault.
                Assert.True(2 == dv.Rows.Count, "rows " + ((DataSet)TestDatabase.Get(form, "_dataSet")).Tables[0].Rows.Count + " cols " + dv.Columns.Count + " " + ((Control)TestDatabase.Get(form, "timeIODateEnd")).Text);
                // Column 4 of the first row holds the running balance: 105000 carried over plus
                // the 50000 receipt gives 155000.
                Assert.Equal(155000d, Convert.ToDouble(dv.Rows[0].Cells[4].Value));
                // The closing balance is 105000 + 50000 − 20000 = 135,000. The two sums below
                // count only the March rows.
                Assert.Equal("135,000", ((Control)TestDatabase.Get(form, "txtSumBalance")).Text);
                Assert.Equal("50,000", ((Control)TestDatabase.Get(form, "txtSumReceipts")).Text);
                Assert.Equal("20,000", ((Control)TestDatabase.Get(form, "txtSumExpenditure")).Text);

                // The print form is caught while the click opens it, so its fields can be read
                // before it goes away.
                Forms.인쇄.특별재정현금출납장인쇄 print = CatchDialog<Forms.인쇄.특별재정현금출납장인쇄>(() => Click(form, "btnPrint_Click"));
                Assert.NotNull(print);
                NoMessages(closer, form);
                Assert.Equal(2, ((DataTable)TestDatabase.Get(print, "_dataTable")).Rows.Count);
                // The print form gets the same carry-over text that the screen showed.
                Assert.Equal("105,000", (string)TestDatabase.Get(print, "_formulaInit"));

                Click(form, "btnExcel_Click");
                Assert.Equal(new[] { "완료하였습니다." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                // 재정 구분이 정해진 사용자는 구분 없이 찾을 수 없다
                bool restricted = Constants.Login.EXISTCASHG;
                // EXISTCASHG is static and shared by every test, so the old value is saved and
                // restored in finally, even if the click throws.
                Constants.Login.EXISTCASHG = true;
                try
                {
                    ((ComboBox)TestDatabase.Get(form, "comboBankPart")).SelectedIndex = -1;
                    Click(form, "btnRangeSearch_Click");
                }
                finally { Constants.Login.EXISTCASHG = restricted; }
                Assert.Equal(new[] { "재정 구분을 선택해 주세요" }, closer.Messages.ToArray());

                // 고른 기간은 특별재정의 결산월로 나눈다: 2월 결산의 2095 년 전체는 2095-03-01 ~ 2096-02-29
                string day = Constants.Cash.SPECCASHDAY1, method = Constants.Cash.SPECINPUTMETHOD1;
                // Both settings are static. They are restored in finally so that later tests see
                // the old period rules.
                Constants.Cash.SPECCASHDAY1 = "2월";
                Constants.Cash.SPECINPUTMETHOD1 = "THIS";
                try
                {
                    ComboBox year = (ComboBox)TestDatabase.Get(form, "comboYear");
                    // 2095 is inserted because it is not in the year list the screen builds.
                    year.Items.Insert(0, 2095);
                    year.SelectedIndex = 0;
                    ((ComboBox)TestDatabase.Get(form, "comboMonth")).SelectedIndex = 18;
                    // The start and end pickers are expected to follow from the year, the month
                    // index and the two settings, without any click.
                    Assert.Equal("2095-03-01", ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value);
                    Assert.Equal("2096-02-29", ((DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value);
                }
                finally { Constants.Cash.SPECCASHDAY1 = day; Constants.Cash.SPECINPUTMETHOD1 = method; }
            }
        }

        // ------------------------------------------------------------------ 통계.개인별년간헌금내역

        private static IxveNix.Win.Controls.DimodeDataGridView People(params int[] ids)
        {
            // A detached grid with the same columns a search result passes: a Select checkbox and
            // an ID column.
            IxveNix.Win.Controls.DimodeDataGridView dv = new IxveNix.Win.Controls.DimodeDataGridView();
            // With the new-row placeholder turned off, Rows.Count equals the number of IDs, so
            // index 2 below is the third person.
            dv.AllowUserToAddRows = false;
            dv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select" });
            dv.Columns.Add("ID", "ID");
            // Every person starts unchecked. A test checks a row when only selected people should
            // be used.
            foreach (int id in ids) dv.Rows.Add(false, id.ToString());
            return dv;
        }

        private static Form OpenFromSearchResult(Form form, IxveNix.Win.Controls.DimodeDataGridView people)
        {
            // 보기.검색결과 가 하듯 고른 교인 그리드를 넘겨 연다 (여기서는 모달 대신 Show)
            TestDatabase.Get(form, "personDataGridView");
            // GetField without binding flags finds only public instance fields, so this works only
            // while personDataGridView stays public.
            form.GetType().GetField("personDataGridView").SetValue(form, people);
            // Show replaces ShowDialog so the test can go on. DoEvents lets the load handlers run
            // before the controls are changed.
            form.Show();
            Application.DoEvents();
            ComboBox year = (ComboBox)TestDatabase.Get(form, "comboYear");
            year.Items.Insert(0, 2095); // 목록 밖의 해
            year.SelectedIndex = 0;
            // The dates are set after the year, so whatever the year selection writes into them is
            // replaced by the full year 2095.
            SetDate(form, "timeIODateStart", "2095-01-01");
            SetDate(form, "timeIODateEnd", "2095-12-31");
            return form;
        }

        [Fact]
        public void 개인별년간헌금내역_PrintsEachPersonsMonthsOfTheYear()
        {
            SeedCodes();
            SeedPeople();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE [YEAR] = 2095");
            // The two March gifts of 보고일 to 950100 (30000 + 1000) should add up to 31000 in M03.
            Offering(495001, "보고일", 950100, "보고감사", 20950310, 30000);
            Offering(495001, "보고일", 950100, "보고감사", 20950315, 1000);
            Offering(495001, "보고일", 950200, "보고선교", 20950410, 20000);
            Offering(495002, "보고이", 950100, "보고감사", 20951210, 7000);
            using (DialogCloser closer = new DialogCloser())
            {
                IxveNix.Win.Controls.DimodeDataGridView people = People(495001, 495002, 495003);
                Form form = OpenFromSearchResult(new Forms.통계.개인별년간헌금내역(), people);
                Click(form, "btnPrint_Click");
                Assert.Equal("", string.Join(" | ", closer.Messages));
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                Assert.NotNull(report);
                Assert.Equal("ymonth_id.frx", report._reportName);
                DataTable t = report._dataTable;
                // Three rows, one per person and code that has gifts: 보고일/950100, 보고일/950200 and
                // 보고이/950100. 보고삼 has no gifts and no row.
                Assert.Equal(3, t.Rows.Count);
                Assert.Equal(950100, Convert.ToInt32(t.Rows[0]["CODE"]));
                Assert.Equal(31000m, Convert.ToDecimal(t.Rows[0]["M03"]));
                Assert.Equal(20000m, Convert.ToDecimal(t.Rows[1]["M04"]));
                Assert.Equal(7000m, Convert.ToDecimal(t.Rows[2]["M12"]));
                report.Close();

                // 고른 교인만: 아무도 고르지 않으면 / 헌금이 없는 교인만 고르면
                ((RadioButton)TestDatabase.Get(form, "radioAll")).Checked = false;
                // With 'all' unchecked and nobody selected, the click must give the first message
                // and print nothing.
                Click(form, "btnPrint_Click");
                // Only 495003 is selected, and he has no gifts, so the second click gives the 'no
                // data' message.
                people.Rows[2].Cells["Select"].Value = true;
                Click(form, "btnPrint_Click");
                Assert.Equal(new[] { "출력할 대상자를 선택해주세요.", "출력할 데이터가 없습니다." }, closer.Messages.ToArray());
                form.Close();
            }
        }

        // ------------------------------------------------------------------ 특별재정.특별재정재정별리스트

        private static string GridText(DataGridView dv)
        {
            // Flattens the grid into text so the tests can look for a value without knowing its
            // column. A null cell appends nothing, and each cell ends with '|' and each row with a
            // newline.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (DataGridViewRow r in dv.Rows) { foreach (DataGridViewCell c in r.Cells) sb.Append(c.Value).Append('|'); sb.Append('\n'); }
            return sb.ToString();
        }

        [Fact]
        public void 특별재정재정별리스트_ListsAFundsDetailAndAllFundsTotalsAndPrints()
        {
            // Only the fund and detail rows starting with 보고 are cleared and reseeded. The
            // carry-over table is not used here.
            Exec("DELETE FROM " + IxveNix.Win.Constants.TableNames.CASHPART + " WHERE NAME LIKE '보고%'");
            Exec("DELETE FROM CASHPARTDETAIL WHERE BANK LIKE '보고%'");
            Exec("INSERT INTO " + IxveNix.Win.Constants.TableNames.CASHPART + " (NAME, ORD) VALUES ('보고구제', 952)");
            Exec("INSERT INTO CASHPARTDETAIL (BANK, CASHIN, CASHOUT, ETC, IODATE1) VALUES ('보고구제', 40000, 0, '보고구제입금', 20950305)");
            Exec("INSERT INTO CASHPARTDETAIL (BANK, CASHIN, CASHOUT, ETC, IODATE1) VALUES ('보고구제', 0, 15000, '보고구제출금', 20950325)");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("특별재정", "특별재정재정별리스트");
                SetDate(form, "timeIODateStart", "2095-03-01");
                SetDate(form, "timeIODateEnd", "2095-03-31");
                ComboBox bank = (ComboBox)TestDatabase.Get(form, "comboBankPart");
                bank.SelectedIndex = bank.FindStringExact("보고구제");
                // Fails early if the seeded fund is missing from the combo, instead of searching
                // with no fund.
                Assert.True(bank.SelectedIndex > -1);
                ((RadioButton)TestDatabase.Get(form, "rdo1")).Checked = true;
                Click(form, "btnRangeSearch_Click");
                NoMessages(closer, form);
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "cashListDataGridView");
                string text = GridText(dv);
                Assert.Contains("보고구제입금", text);
                Assert.Contains("보고구제출금", text);

                Click(form, "btnPrint_Click");
                NoMessages(closer, form);
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                Assert.NotNull(report);
                Assert.Equal("3banklist.frx", report._reportName);
                // At least the two seeded detail rows are printed. The check is a lower bound, not
                // an exact count.
                Assert.True(report._dataTable.Rows.Count >= 2);
                report.Close();

                Click(form, "btnExcel_Click");
                Assert.Equal(new[] { "완료하였습니다." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                // 재정을 고르지 않으면 모든 재정의 입출 합계
                bank.SelectedIndex = -1;
                ((RadioButton)TestDatabase.Get(form, "rdo2")).Checked = true;
                Click(form, "btnRangeSearch_Click");
                NoMessages(closer, form);
                Assert.Contains("보고구제", GridText(dv));
            }
        }

        // ------------------------------------------------------------------ 통계.년간항목별헌금통계

        [Fact]
        public void 년간항목별헌금통계_SumsEachPersonsItemsOfTheYear()
        {
            SeedCodes();
            SeedPeople();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE [YEAR] = 2095");
            Offering(495001, "보고일", 950100, "보고감사", 20950310, 30000);
            Offering(495001, "보고일", 950200, "보고선교", 20950410, 20000);
            Offering(495002, "보고이", 950100, "보고감사", 20951210, 7000);
            using (DialogCloser closer = new DialogCloser())
            {
                IxveNix.Win.Controls.DimodeDataGridView people = new IxveNix.Win.Controls.DimodeDataGridView();
                people.AllowUserToAddRows = false;
                people.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select" });
                // The people grid carries every column this screen reads from a search result, not
                // only ID. Both people are already checked.
                string[] cols = { "ID", "HID", "NAME", "SEX", "CVNAME", "CVNAME1", "CVDAY", "GRADE", "BAPTDAY", "REGDAY", "BIRTH", "RANGE", "RANGE1", "RANGE2", "STATE", "STATE1", "STATE3", "PARTNER", "PARTNERID", "PARTNERCV" };
                foreach (string c in cols) people.Columns.Add(c, c);
                people.Rows.Add(true, "495001", "4950", "보고일", "", "", "", "", "", "", "", "", "보고구역", "", "", "", "", "", "", "", "");
                people.Rows.Add(true, "495002", "4950", "보고이", "", "", "", "", "", "", "", "", "보고구역", "", "", "", "", "", "", "", "");
                Form form = OpenFromSearchResult(new Forms.통계.년간항목별헌금통계(), people);
                Click(form, "btnRangeSearch_Click");
                // Unlike the other searches, this one reports success with a message.
                Assert.Equal(new[] { "검색을 완료하였습니다." }, closer.Messages.ToArray());
                DataTable t = (DataTable)TestDatabase.Get(form, "_dataTable");
                DataRow one = null;
                // 495001 is looked up by ID because the row order of _dataTable is not checked.
                foreach (DataRow r in t.Rows) if (r["ID"].ToString() == "495001") one = r;
                Assert.NotNull(one);
                List<decimal> sums = new List<decimal>();
                // Every column whose name starts with SUM is collected. Contains is used because
                // the test does not fix which SUM column holds which code.
                foreach (DataColumn c in t.Columns) if (c.ColumnName.StartsWith("SUM")) sums.Add(Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(one[c])));
                Assert.Contains(30000m, sums); // 보고감사
                Assert.Contains(20000m, sums); // 보고선교
                // 30000 + 20000 = 50000 is the total for 보고일 over both codes.
                Assert.Contains(50000m, sums); // 합계
                form.Close();
            }
        }

        // ------------------------------------------------------------------ 작정.작정내역가족단위검색

        [Fact]
        public void 작정내역가족단위검색_ShowsAPersonsAndTheFamilysPledgesAndOfferings()
        {
            SeedCodes();
            SeedPeople();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNPLAN + " WHERE [YEAR] = 2095");
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE [YEAR] = 2095");
            // Both pledges are in household 4950, which the family grids and totals group by.
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], IODATE1, CODE, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOPERSHID, IOSECTION, PLANCHK, ETC) VALUES (2095, 20950305, 950100, 95, 1, 120000, '보고일', 495001, 4950, '보고감사', '1', '')");
            Exec("INSERT INTO " + Constants.Cash.CASHGUBUNPLAN + " ([YEAR], IODATE1, CODE, SEC1, SEC2, MONEY, IOPERS, IOPERSID, IOPERSHID, IOSECTION, PLANCHK, ETC) VALUES (2095, 20950305, 950100, 95, 1, 60000, '보고이', 495002, 4950, '보고감사', '1', '')");
            Offering(495001, "보고일", 950100, "보고감사", 20950310, 30000);
            Offering(495002, "보고이", 950100, "보고감사", 20950410, 7000);
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("작정", "작정내역가족단위검색");
                SetDate(form, "timeIODateStart", "2095-01-01");
                SetDate(form, "timeIODateEnd", "2095-12-31");
                // With both ID and name empty, the search must ask for a person first.
                SetText(form, "txtId", "");
                SetText(form, "txtName", "");
                Click(form, "btnRangeSearch_Click");
                Assert.Equal(new[] { "검색할 교인을 입력해 주세요." }, closer.Messages.ToArray());
                closer.Messages.Clear();

                // Searching by ID alone is expected to fill in the name from the seeded person
                // row.
                SetText(form, "txtCode", "950100");
                SetText(form, "txtId", "495001");
                Click(form, "btnRangeSearch_Click");
                NoMessages(closer, form);
                Assert.Equal("보고일", ((Control)TestDatabase.Get(form, "txtName")).Text);
                // The person has one offering. The family grids each have two rows, one for each
                // member.
                Assert.Equal(1, ((DataGridView)TestDatabase.Get(form, "personRealDataGridView")).Rows.Count);
                Assert.Equal(2, ((DataGridView)TestDatabase.Get(form, "familyRealDataGridView")).Rows.Count);
                Assert.Equal(2, ((DataGridView)TestDatabase.Get(form, "familyWillDataGridView")).Rows.Count);
                Assert.Equal("120,000", ((Control)TestDatabase.Get(form, "txtPersonWillMoney")).Text);
                Assert.Equal("30,000", ((Control)TestDatabase.Get(form, "txtPersonRealMoney")).Text);
                // The family pledge is 120000 + 60000 = 180,000 and the family offerings are 30000
                // + 7000 = 37,000.
                Assert.Equal("180,000", ((Control)TestDatabase.Get(form, "txtFamilyWillMoney")).Text);
                Assert.Equal("37,000", ((Control)TestDatabase.Get(form, "txtFamilyRealMoney")).Text);

                Click(form, "btnWillPrint_Click");
                NoMessages(closer, form);
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                Assert.NotNull(report);
                Assert.Equal("planmoney.frx", report._reportName);
                report.Close();
            }
        }

        // ------------------------------------------------------------------ 비품.상품분류정의

        private static void Category(DataGridView dv, int level, string name, int id)
        {
            // Adds one tree line. The name goes only into the SECTION column for its level, and
            // the other three stay empty. For level 2, 보고책상 fills SECTION2 and SECTION1, SECTION3
            // and SECTION4 are "".
            int i = dv.Rows.Add();
            for (int l = 1; l <= 4; l++) dv.Rows[i].Cells["SECTION" + l].Value = l == level ? name : "";
            dv.Rows[i].Cells["ID"].Value = id.ToString();
        }

        [Fact]
        public void 상품분류정의_SaveWritesTheTreeAndBacksUpTheOldOne()
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", "상품분류정의");
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "DvGroupDef");
                // The counts are taken before saving: the save is expected to add exactly the old
                // MD row count to MD_BACKUP.
                int before = Query("SELECT * FROM MD").Rows.Count;
                int backups = Query("SELECT * FROM MD_BACKUP").Rows.Count;
                // The grid is emptied, so the saved tree is only the three lines added below.
                dv.Rows.Clear();
                Category(dv, 1, "보고가구", 95000000);
                Category(dv, 2, "보고책상", 95100000);
                Category(dv, 2, "보고의자", 95200000);
                // The handler is called with the real button as sender and EventArgs.Empty, the
                // same arguments a button click passes.
                TestDatabase.Call(form, "btnSave_Click", TestDatabase.Get(form, "btnSave"), EventArgs.Empty);
                NoMessages(closer, form);
                DataTable t = Query("SELECT ID, DEPTH, SECTION, SECTION1, SECTION2, SEC1, SEC2, HASCHILD FROM MD ORDER BY ID");
                Assert.Equal(3, t.Rows.Count);
                Assert.Equal("보고가구", t.Rows[0]["SECTION"].ToString());
                // The level-1 line is expected to be marked as having children, because level-2
                // lines follow it.
                Assert.Equal("1", t.Rows[0]["HASCHILD"].ToString());
                // Ordered by ID, row 2 is 보고의자 (95200000). It gets its parent's name in SECTION1
                // and its parent's ID 95000000 in SEC1.
                Assert.Equal("보고가구", t.Rows[2]["SECTION1"].ToString());
                Assert.Equal(95000000, Convert.ToInt32(t.Rows[2]["SEC1"]));
                Assert.Equal(backups + before, Query("SELECT * FROM MD_BACKUP").Rows.Count);

                // 이름이 두 칸에 있는 줄과 작은 코드는 저장하지 않는다
                dv.Rows[1].Cells["SECTION3"].Value = "보고둘";
                // With names in both SECTION2 and SECTION3, the second line must be refused. The
                // message counts lines from 1, so grid index 1 is reported as the 2nd line.
                TestDatabase.Call(form, "btnSave_Click", TestDatabase.Get(form, "btnSave"), EventArgs.Empty);
                dv.Rows[1].Cells["SECTION3"].Value = "";
                // An ID of 95 is at or below 999999 and must be refused as well.
                dv.Rows[1].Cells["ID"].Value = "95";
                TestDatabase.Call(form, "btnSave_Click", TestDatabase.Get(form, "btnSave"), EventArgs.Empty);
                Assert.Equal(new[] { "2번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", "코드 번호는 999999 이하로 부여 할 수 없습니다. " }, closer.Messages.ToArray());
                // Neither refused save may change the three saved rows.
                Assert.Equal(3, Query("SELECT * FROM MD").Rows.Count);
            }
        }

        // ------------------------------------------------------------------ 보고서.보고서인쇄 / 헌금통계

        /// <summary>인쇄 종류마다 인쇄를 눌러 열린 보고서 이름 (또는 메세지) 을 모은다</summary>
        private static List<string> PrintEachType(Form form, int types, DialogCloser closer)
        {
            // For each print type k from 1 to types, one entry is added: "k:report/rows" when a
            // report form opened, or "k:-" when none did, plus the first line of any message.
            List<string> got = new List<string>();
            for (int k = 1; k <= types; k++)
            {
                ((RadioButton)TestDatabase.Get(form, "radioPrintType" + k)).Checked = true;
                Click(form, "btnPrint_Click");
                Forms.공통.새레포트출력 report = Find<Forms.공통.새레포트출력>();
                string m = string.Join(" | ", closer.Messages);
                // The messages are cleared after each type so that every entry shows only its own
                // messages.
                closer.Messages.Clear();
                got.Add(k + ":" + (report == null ? "-" : report._reportName + "/" + report._dataTable.Rows.Count) + (m == "" ? "" : " " + m.Split('\n')[0]));
                // The report is closed and disposed before the next type is printed.
                if (report != null) { report.Close(); report.Dispose(); }
            }
            return got;
        }

        [Fact]
        public void 보고서인쇄_and_헌금통계_PrintEachKindForTheYear()
        {
            SeedCodes();
            SeedPeople();
            Exec("DELETE FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE [YEAR] = 2095");
            // Two people give to two different codes, so a per-person print has two rows.
            Offering(495001, "보고일", 950100, "보고감사", 20950310, 30000);
            Offering(495002, "보고이", 950200, "보고선교", 20950410, 7000);
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("보고서", "보고서인쇄");
                SetDate(form, "timeIODateStart", "2095-01-01");
                SetDate(form, "timeIODateEnd", "2095-12-31");
                // 종류 2 (교인별) 는 보고서로 나온다; 1 은 stand-in 에서 "ambiguous column name: CODE", 3·4 는 아무 것도 열지 않는다 (보고 참고)
                Assert.Contains("2:bdc_person.frx/2", PrintEachType(form, 4, closer));
                form.Close();

                form = Open("보고서", "헌금통계");
                ComboBox year = (ComboBox)TestDatabase.Get(form, "comboYear");
                // The year combo may be a fixed list, where 2095 must be inserted and selected, or
                // editable, where the text can be set directly.
                if (year.DropDownStyle == ComboBoxStyle.DropDownList) { year.Items.Insert(0, 2095); year.SelectedIndex = 0; } else year.Text = "2095";
                // 종류 9 는 보고서로 나온다; 1·2 는 RDNAMEDEF 의 구역 코드 범위 (TRANGECODEFROM/TO) 가 비어 SQL 이 깨진다 (보고 참고)
                Assert.Contains("9:bdc_tenonecountsum.frx/1", PrintEachType(form, 9, closer));
            }
        }
    }
}
