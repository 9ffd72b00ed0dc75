/*
 * Drives menu-opened screens through their own event handlers and checks both the dialogs they
 * raise and the rows they leave in the database. Each test first clears rows carrying its own i15
 * markers and seeds what it needs with raw SQL through helpers such as InsertItem, Money and
 * BudgetItem. It then opens a form with Open, fills controls by name and invokes handlers with
 * Click or TestDatabase.Call. The steps run inside a DialogCloser whose Messages are compared with
 * the expected texts, often the empty string when no dialog may appear.
 */
namespace BraneVex.Tests
{
    /// <summary>
    /// 비품, 보고서, 작정, 특별재정, 예결산 결산, 보기, 통계 화면: 메뉴로 연 화면의 일
    /// </summary>
    public class EquipmentAndSettlementTests : LoggedInScreens
    {

        /// <summary>
        /// Fills the 비품등록 form for one item and saves it. The purchase date, group and manager are
        /// fixed, so only name, code, price and amount differ between calls, and each call is a
        /// separate save on the same form.
        /// </summary>
        private static void Register(Form form, string name, string mcode, string price, string amount)
        {
            ((IxveNix.Win.Controls.DimodeTimePicker)TestDatabase.Get(form, "timeBUYDAY")).timeDateValue = "2031-03-05";
            SetText(form, "comboMERCHNAME", name);
            SetText(form, "comboMNAME", "i15분류");
            SetText(form, "txtMCODE", mcode);
            SetText(form, "txtPRICE", price);
            SetText(form, "txtAMOUNT", amount);
            SetText(form, "txtCAREMAN", "i15관리자");
            Click(form, "btnSave_Click");
        }

        [Fact]
        public void 비품등록_SaveInsertsEachItemWithTheNextAssetNumber()
        {
            using (DialogCloser closer = new DialogCloser())
            {
                // Removes rows left by earlier runs, so the count of two and the NO comparison
                // below see only this run's items.
                Exec("DELETE FROM MERCHT WHERE MCODE LIKE 'i15-%'");
                Form form = Open("비품", "비품등록");
                // The price is typed with thousands separators; the assertion below expects it
                // stored as 1200000.
                Register(form, "i15강대상", "i15-01", "1,200,000", "1");
                Register(form, "i15의자", "i15-02", "35000", "40");
                Assert.Equal("", string.Join(" | ", closer.Messages));
            }
            DataTable t = Query("SELECT MERCHNAME, PRICE, AMOUNT, NO, TLOC, DELETE_FLAG FROM MERCHT WHERE MCODE LIKE 'i15-0%' ORDER BY MCODE");
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal("i15강대상", t.Rows[0]["MERCHNAME"].ToString());
            Assert.Equal(1200000m, Convert.ToDecimal(t.Rows[0]["PRICE"]));
            Assert.Equal(40m, Convert.ToDecimal(t.Rows[1]["AMOUNT"]));
            Assert.Equal("S", t.Rows[0]["DELETE_FLAG"].ToString());
            // Rows are sorted by MCODE, so row 0 is i15-01 and row 1 is i15-02; each save's asset
            // number is tied to the one saved just before it.
            Assert.Equal(Convert.ToDecimal(t.Rows[0]["NO"]) + 10000, Convert.ToDecimal(t.Rows[1]["NO"]));
        }

        [Fact]
        public void 비품등록_SaveWithoutTheNameOrPriceIsRefused()
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", "비품등록");
                // The first save lacks a name and the second a price. Each is refused with its own
                // message, in this order, and neither reaches MERCHT.
                Register(form, "", "i15-x1", "1000", "1");
                Register(form, "i15이름만", "i15-x2", "", "1");
                Assert.Equal(new[] { "자산명을 입력하세요.", "구입가격을 입력하세요." }, closer.Messages.ToArray());
            }
            Assert.Equal(0, Query("SELECT * FROM MERCHT WHERE MCODE LIKE 'i15-x%'").Rows.Count);
        }

        /// <summary>
        /// Inserts a MERCHT row directly, bypassing the form, with DELETE_FLAG S like a saved item.
        /// NO is built from the name length and price, so the items seeded here differ: i15검색책상 (7
        /// characters) at 90000 gives 1500000000 + 49 + 90000 = 1500090049.
        /// </summary>
        private static void InsertItem(string name, string mcode, int price, int amount, string group = "i15분류")
        {
            Exec("INSERT INTO MERCHT (BUYDAY, MNAME, MNAME1, MNAME2, MNAME3, MCODE, MERCHNAME, MAKER, MODEL, GUBUN, AMOUNT, PRICE, TEAM, TEAM3, CAREMAN, ETC, USEPERIOD, BUYCOMPANY, TLOC, TLOC1, TLOC2, NO, DELETE_FLAG) VALUES "
                + "('2031-04-01', '" + group + "', '', '', '', '" + mcode + "', '" + name + "', 'i15제조', 'M1', '자산', " + amount + ", " + price + ", '', '', 'i15관리', '', 5, '', '', '', '', '" + (1500000000 + name.Length * 7 + price) + "', 'S')");
        }

        /// <summary>
        /// Runs the name search and returns DvGroupInfo, the grid that the search fills, so callers
        /// can count or tick its rows.
        /// </summary>
        private static DataGridView SearchItems(Form form, string name)
        {
            SetText(form, "txtMERCHNAME", name);
            Click(form, "btnSearch_Click");
            return (DataGridView)TestDatabase.Get(form, "DvGroupInfo");
        }

        [Fact]
        public void 비품검색_SearchModifyAndDeleteItems()
        {
            // Seeds three items. Two share the i15검색 prefix used by the search, and i15다른것 must
            // survive both the search and the delete.
            Exec("DELETE FROM MERCHT WHERE MERCHNAME LIKE 'i15검색%' OR MCODE LIKE 'i15-s%'");
            InsertItem("i15검색책상", "i15-s1", 90000, 3);
            InsertItem("i15검색의자", "i15-s2", 20000, 12);
            InsertItem("i15다른것", "i15-s3", 1000, 1);
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", "비품검색");
                DataGridView dv = SearchItems(form, "i15검색");
                Assert.Equal(2, dv.Rows.Count);

                // 고르면 칸이 채워지고, 고친 책임자가 저장된다
                int row = dv.Rows[0].Cells["MERCHNAME"].Value.ToString() == "i15검색책상" ? 0 : 1;
                // Grid order is not relied on, so the row index is found by name. Setting
                // CurrentCell is what loads the row into the edit fields checked next.
                dv.CurrentCell = dv.Rows[row].Cells["MERCHNAME"];
                Assert.Equal("i15관리", ((Control)TestDatabase.Get(form, "txtCAREMAN")).Text);
                SetText(form, "txtCAREMAN", "i15새관리");
                Click(form, "btnUpdate_Click");
                Assert.Equal("i15새관리", Query("SELECT CAREMAN FROM MERCHT WHERE MERCHNAME = 'i15검색책상'").Rows[0][0].ToString());

                // 표시한 줄만 지운다
                dv = SearchItems(form, "i15검색");
                // Only the 의자 row gets its Select box ticked. EndEdit commits any pending cell
                // edit before the delete handler reads the boxes.
                foreach (DataGridViewRow r in dv.Rows) if (r.Cells["MERCHNAME"].Value.ToString() == "i15검색의자") r.Cells["Select"].Value = true;
                dv.EndEdit();
                Click(form, "btnDelete_Click");
                Assert.Equal(1, SearchItems(form, "i15검색").Rows.Count);
                // Messages containing 하시겠습니까 are dropped before comparing, so only other dialogs
                // make this fail.
                Assert.Equal("", string.Join(" | ", closer.Messages.FindAll(m => !m.Contains("하시겠습니까"))));
            }
            Assert.Equal(0, Query("SELECT * FROM MERCHT WHERE MERCHNAME = 'i15검색의자'").Rows.Count);
            // The item outside the search prefix is untouched by the delete.
            Assert.Equal(1, Query("SELECT * FROM MERCHT WHERE MCODE = 'i15-s3'").Rows.Count);
        }

        [Fact]
        public void 비품검색_DeleteWithNothingTickedAsksForARow()
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", "비품검색");
                // The search matches nothing, so no row can be ticked when the delete runs; the
                // refusal must be the only dialog.
                SearchItems(form, "i15없는이름");
                Click(form, "btnDelete_Click");
                Assert.Equal(new[] { "삭제할 행을 선택해 주세요." }, closer.Messages.ToArray());
            }
        }

        [Fact]
        public void 총괄표_SumsByGroupAndPrintsTheSelectedRows()
        {
            Exec("DELETE FROM MERCHT WHERE MCODE LIKE 'i15-t%'");
            InsertItem("i15총괄책상", "i15-t1", 100000, 2, "i15총괄가");
            InsertItem("i15총괄의자", "i15-t2", 30000, 10, "i15총괄가");
            InsertItem("i15총괄피아노", "i15-t3", 5000000, 1, "i15총괄나");
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", "총괄표");
                ((RadioButton)TestDatabase.Get(form, "radio1")).Checked = true;
                // radio1 is checked before searching, and the sums below are read from the grid
                // that this search fills.
                Click(form, "btnSearch_Click");
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "DvGroupInfo");
                DataGridViewRow ga = null;
                foreach (DataGridViewRow r in dv.Rows) if (r.Cells["MNAME"].Value.ToString() == "i15총괄가") ga = r;
                Assert.NotNull(ga);
                // Group i15총괄가 holds amounts 2 and 10, so TT is 12. PP is 100000 + 30000 = 130000,
                // the sum of the prices rather than of price times amount, which would be 500000.
                Assert.Equal(12m, Convert.ToDecimal(ga.Cells["TT"].Value));
                Assert.Equal(130000m, Convert.ToDecimal(ga.Cells["PP"].Value));

                // CatchDialog returns the print form opened by btnPrint_Click, so its _printTable
                // can be inspected.
                BraneVex.Forms.인쇄.총괄표인쇄 print = CatchDialog<BraneVex.Forms.인쇄.총괄표인쇄>(() => Click(form, "btnPrint_Click"));
                Assert.NotNull(print);
                DataRow[] rows = print._printTable.Select("MNAME = 'i15총괄나'");
                Assert.Single(rows);
                Assert.Equal("5000000", rows[0]["PRICE"].ToString());
                // The print table carries one row for each grid row.
                Assert.Equal(dv.Rows.Count, print._printTable.Rows.Count);
                Assert.Equal("", string.Join(" | ", closer.Messages));
            }
        }

        /// <summary>부서정의와 위치정의: 그리드의 네 단계 이름을 저장하면 표 전체가 새 줄로 바뀌고 앞 내용은 백업된다</summary>
        [Theory]
        [InlineData("부서정의", "DvGroupDef", "MERCHCASHGROUP")]
        [InlineData("위치정의", "DvGroupDef", "LD")]
        public void 부서위치정의_SaveWritesTheTreeAndBacksUpTheOldOne(string formName, string grid, string table)
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", formName);
                DataGridView dv = (DataGridView)TestDatabase.Get(form, grid);
                // The grid is emptied and refilled. Each row holds exactly one name in the first
                // four level columns, a number in the fifth cell and nothing in the sixth. The
                // column of the name gives its level, so 1층 and 2층 sit under 본당.
                dv.Rows.Clear();
                dv.Rows.Add("i15본당", "", "", "", "1000", "");
                dv.Rows.Add("", "i151층", "", "", "1100", "");
                dv.Rows.Add("", "i152층", "", "", "1200", "");
                dv.Rows.Add("i15교육관", "", "", "", "2000", "");
                IxveNix.Win.Controls.DimodeButton save = (IxveNix.Win.Controls.DimodeButton)TestDatabase.Get(form, "btnSave");
                TestDatabase.Call(form, "btnSave_Click", save, EventArgs.Empty);
                Assert.Equal("", string.Join(" | ", closer.Messages));

                // 다시 저장하면 앞의 네 줄이 백업에 남는다
                TestDatabase.Call(form, "btnSave_Click", save, EventArgs.Empty);
            }
            // The table ends with only the four saved rows, so a save replaces everything. Sorted
            // by ID, the rows follow grid order: 본당 has children, 1층 is at depth 2 with its parent
            // in SECTION1, 2층 carries the top-level 1000 in SEC1, and 교육관 has no children.
            DataTable t = Query("SELECT ID, DEPTH, SECTION1, SECTION2, SECTION, SEC1, SEC2, HASCHILD FROM " + table + " ORDER BY ID");
            Assert.Equal(4, t.Rows.Count);
            Assert.Equal("1", t.Rows[0]["HASCHILD"].ToString());
            Assert.Equal("2", t.Rows[1]["DEPTH"].ToString());
            Assert.Equal("i15본당", t.Rows[1]["SECTION1"].ToString());
            Assert.Equal("i151층", t.Rows[1]["SECTION"].ToString());
            Assert.Equal("1000", t.Rows[2]["SEC1"].ToString());
            Assert.Equal("0", t.Rows[3]["HASCHILD"].ToString());
            // The second save moved the first save's rows into the backup table, so 교육관 appears
            // there at least once.
            Assert.True(Query("SELECT * FROM " + table + "_BACKUP WHERE SECTION = 'i15교육관'").Rows.Count >= 1);
        }

        [Theory]
        [InlineData("부서정의")]
        [InlineData("위치정의")]
        public void 부서위치정의_ARowWithTwoNamesStopsTheSave(string formName)
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("비품", formName);
                DataGridView dv = (DataGridView)TestDatabase.Get(form, "DvGroupDef");
                dv.Rows.Clear();
                // The second row names two levels at once. The message counts rows from 1, so it
                // reports the 2nd line.
                dv.Rows.Add("i15가", "", "", "", "3000", "");
                dv.Rows.Add("i15나", "i15다", "", "", "3100", "");
                TestDatabase.Call(form, "btnSave_Click", TestDatabase.Get(form, "btnSave"), EventArgs.Empty);
                Assert.Contains("2번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.", closer.Messages);
            }
        }

        /// <summary>
        /// Inserts one record into the given table; date is yyyymmdd and is split arithmetically,
        /// so 20330215 gives YEAR 2033 and MONTH 2. SEC1 repeats the code.
        /// </summary>
        private static void Money(string table, int date, int code, decimal money, string name, int io)
        {
            Exec("INSERT INTO " + table + " ([YEAR],[MONTH],[IODATE1],[CODE],[IO],[SEC1],[MONEY],[IOPERS],[IOPERSID],[IOSECTION],[ETC]) VALUES ("
                + (date / 10000) + "," + (date / 100 % 100) + "," + date + "," + code + "," + io + "," + code + "," + money + ",N'" + name + "',0,N'i15',N'')");
        }

        /// <summary>
        /// Inserts one budget line whose UNIQUE, ID, CODE, SEC1 and ORD all equal the code, at
        /// depth 1 without children. The amount goes to BEFORE, which the settlement shows as 예산.
        /// </summary>
        private static void BudgetItem(int year, int io, int code, string name, decimal budget)
        {
            Exec("INSERT INTO INOUT1 ([UNIQUE],[ID],[CODE],[IO],[YEAR],[SEC1],[SECTION],[SECTION1],[DEPTH],[HASCHILD],[ORD],[BEFORE]) VALUES ("
                + code + "," + code + "," + code + "," + io + "," + year + "," + code + ",N'" + name + "',N'" + name + "',1,0," + code + "," + budget + ")");
        }

        [Fact]
        public void 결산_SettlementListsBudgetAgainstRecordsOfThePeriod()
        {
            // Clears the 2033 budget and every 2033 record, so the totals below count only what is
            // seeded here.
            Exec("DELETE FROM INOUT1 WHERE [YEAR] = 2033; DELETE FROM IODETAIL1 WHERE IODATE1 BETWEEN 20330101 AND 20331231");
            BudgetItem(2033, 1, 101501, "i15주일헌금", 1000000);
            BudgetItem(2033, 1, 101502, "i15감사헌금", 500000);
            BudgetItem(2033, 2, 201501, "i15선교비", 300000);
            // every year's code table ends with the three summary rows (RdnameDef.INGUGU01..03 / OUTGUGU01..03)
            for (int io = 1; io <= 2; io++)
                for (int c = 1; c <= 3; c++) BudgetItem(2033, io, 999900 + c, "i15합계" + c, 0);
            // Within the period, 101501 collects 200000 + 150000 = 350000; its April record falls
            // outside.
            Money("IODETAIL1", 20330108, 101501, 200000, "i15가", 1);
            Money("IODETAIL1", 20330215, 101501, 150000, "i15나", 1);
            Money("IODETAIL1", 20330220, 101502, 70000, "i15다", 1);
            Money("IODETAIL1", 20330405, 101501, 90000, "i15라", 1);     // after the period
            Money("IODETAIL1", 20330301, 201501, 120000, "i15선교", 2);
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open("예결산", "결산");
                ((IxveNix.Win.Controls.DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateStart")).Value = "2033-01-01";
                ((IxveNix.Win.Controls.DimodeDateTimePicker)TestDatabase.Get(form, "timeIODateEnd")).Value = "2033-03-31";
                // Searching the range fills both the receipts and the expenditure grids.
                Click(form, "btnRangeSearch_Click");
                Assert.Equal("", string.Join(" | ", closer.Messages));

                DataGridView receipts = (DataGridView)TestDatabase.Get(form, "receiptsTermDataGridView");
                DataGridViewRow sunday = null;
                foreach (DataGridViewRow r in receipts.Rows) if (r.Cells["CODE"].Value.ToString() == "101501") sunday = r;
                Assert.NotNull(sunday);
                Assert.Equal(350000m, Convert.ToDecimal(sunday.Cells["당기"].Value));
                Assert.Equal(1000000m, Convert.ToDecimal(sunday.Cells["예산"].Value));
                DataGridView expenditure = (DataGridView)TestDatabase.Get(form, "expenditureTermDataGridView");
                // Expenditure shows 201501 plus its three summary rows, four in all, with the
                // 120000 item first.
                Assert.Equal(4, expenditure.Rows.Count);
                Assert.Equal(120000m, Convert.ToDecimal(expenditure.Rows[0].Cells["당기"].Value));
                // The first summary row of receipts totals the period's income: 350000 + 70000 =
                // 420000.
                foreach (DataGridViewRow r in receipts.Rows)
                    if (r.Cells["CODE"].Value.ToString() == "999901") Assert.Equal(420000m, Convert.ToDecimal(r.Cells["당기"].Value));
            }
        }

        [Theory]
        [InlineData("비품", "비품검색")]
        [InlineData("비품", "비품등록")]
        [InlineData("비품", "부서정의")]
        [InlineData("비품", "위치정의")]
        [InlineData("비품", "총괄표")]
        [InlineData("비품", "상품분류정의")]
        [InlineData("예결산", "결산")]
        [InlineData("보고서", "기쁨의인쇄")]
        [InlineData("보고서", "바코드인쇄")]
        [InlineData("보고서", "보고서인쇄")]
        [InlineData("보고서", "복된인쇄")]
        [InlineData("보고서", "헌금통계")]
        [InlineData("보기", "검색결과")]
        [InlineData("보기", "형식수정")]
        [InlineData("작정", "작정내역가족단위검색")]
        [InlineData("작정", "작정실적검색")]
        [InlineData("작정", "종합작정입력")]
        [InlineData("통계", "개인별년간헌금내역")]
        [InlineData("통계", "년간항목별헌금통계")]
        [InlineData("특별재정", "특별재정재정별리스트")]
        [InlineData("특별재정", "특별재정현금출납장")]
        public void OpensFromTheMenu(string nameSpace, string formName)
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Form form = Open(nameSpace, formName);
                // Pumps pending messages so the form's load work runs before the checks. A form
                // that disposed itself or raised any dialog fails.
                Application.DoEvents();
                Assert.False(form.IsDisposed);
                Assert.Equal("", string.Join(" | ", closer.Messages));
            }
        }
    }
}
