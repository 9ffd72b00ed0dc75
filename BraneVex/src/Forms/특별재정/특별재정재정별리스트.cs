/*
 * Shows special-fund ledger data for a chosen period in a grid, in one of four views picked by
 * radio buttons, and can export the grid to Excel or pass it to a report window. The search
 * handler first clears the grid and stores the chosen fund, or an empty name for all funds, in
 * shared fields. For the first three views it then rebuilds a fixed eight-column layout through
 * InitData and calls a Read method; each Read method queries the detail table, gets each fund's
 * carry-over from GetZunGiSCash and adds rows while carrying a running balance forward. The fourth
 * view instead binds a query result, whose columns come from the query itself. The date pickers,
 * the year and month combos and a period-selection window all move the start and end dates, and
 * these changes recompute _cashYear, which the carry-over and year-total queries read. The Excel
 * and print handlers read back whatever the grid currently holds, and the print title is loaded
 * from the registry on Load and written back on close.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using BraneVex.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using TableNames = IxveNix.Win.Constants.TableNames;

namespace BraneVex.Forms.특별재정
{
	/// <summary>
	/// 특별재정재정별리스트에 대한 요약 설명입니다.
	/// </summary>
	public partial class 특별재정재정별리스트 : DimodeBaseSDI
	{
        #region 사용된 전역 변수

        /// <summary>
        /// 테이블명
        /// </summary>
        private string _tableName = TableNames.CASHPARTDETAIL;

        /// <summary>
        /// 특별재정의 재정구분
        /// </summary>
        private string _tSCashPart = "";

        /// <summary>
        /// 특별재정의 재정구분 순서
        /// </summary>
        private decimal _tSCashOrd = 0;

        /// <summary>
        /// 인쇄용 데이터테이블
        /// </summary>
        private DataTable _printData = null;
        #endregion

        /// <summary>
        /// Cash year derived from the start date by DimodeDate.GetCashYear. GetZunGiSCash and
        /// FillGrid_rdo4 build their year bounds from it, so it has to be current before they run,
        /// which is why btnRangeSearch recomputes it before anything else.
        /// </summary>
        private string _cashYear = "";
        /// <summary>
        /// Period-selection window. One instance exists from construction, so the close handler
        /// always has one to close, and btnDaySelect_Click replaces it with a fresh instance on
        /// every click.
        /// </summary>
        private 기간선택 _frmSpanSelect = new 기간선택();

		/// <summary>
		/// Builds the designer controls and then the grid's column layout; the year, fund and
		/// period combos are filled later, in the Load handler.
		/// </summary>
		public 특별재정재정별리스트()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            // InitData works on the grid that InitializeComponent creates, so it has to come after
            // it.
            InitData();

		}

        #region 폼초기화

        /// <summary>
        /// 폼의 데이타를 초기화
        /// </summary>
        private void InitData()
        {
            try
            {
                // Rows cannot be added by hand to a data-bound grid, so any data source left
                // behind by the all-funds balance view is detached before the columns are rebuilt.
                if (cashListDataGridView.DataSource != null)
                    cashListDataGridView.DataSource = null;

                // The column order here is a contract: every Rows.Add in the Read methods passes
                // its values by position as BANK, IODATE1, ETC, ZUNGI, RECEIPTS, EXPENDITURE,
                // BALANCE, ORD. The Excel export and SetPrintData then read them back by these
                // names.
                cashListDataGridView.Columns.Clear();
                cashListDataGridView.Columns.Add("BANK", "재정구분");
                cashListDataGridView.Columns.Add("IODATE1", "일자(순서)");
                cashListDataGridView.Columns.Add("ETC", "적요");
                cashListDataGridView.Columns.Add("ZUNGI", "전기이월");
                cashListDataGridView.Columns.Add("RECEIPTS", "수입");
                cashListDataGridView.Columns.Add("EXPENDITURE", "지출");
                cashListDataGridView.Columns.Add("BALANCE", "잔고");
                cashListDataGridView.Columns.Add("ORD", "순서");
                this.cashListDataGridView.SortDisable();
                // Eight widths, one for each column in the order the columns are added above.
                cashListDataGridView.ColumnsSize(100, 80, 220, 100, 100, 100, 100, 100);
                // "###,###,##0" shows thousands separators, no decimals and at least one digit, so
                // 1234567 is shown as 1,234,567 and zero is shown as 0.
                cashListDataGridView.Columns["ZUNGI"].DefaultCellStyle.Format = "###,###,##0";
                cashListDataGridView.Columns["ZUNGI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["RECEIPTS"].DefaultCellStyle.Format = "###,###,##0";
                cashListDataGridView.Columns["RECEIPTS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["EXPENDITURE"].DefaultCellStyle.Format = "###,###,##0";
                cashListDataGridView.Columns["EXPENDITURE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["BALANCE"].DefaultCellStyle.Format = "###,###,##0";
                cashListDataGridView.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // ORD holds either the fund's order value or a row counter. It is hidden in the
                // grid, but SetPrintData copies it into the print data.
                cashListDataGridView.Columns["ORD"].Visible = false;

                cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xE0, 0xFA, 0xFF);
                // Without this the visual-style theme draws the column headers, and the back
                // colour set on the line above is ignored.
                cashListDataGridView.EnableHeadersVisualStyles = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 특별재정시작일이 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The cash year is recomputed from the new start date, using the fund-year start
                // month and input method constants.
                _cashYear = DimodeDate.GetCashYear("", "", timeIODateStart.Value,
                Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);
                // The start date is copied into the end date, so picking a new start gives a
                // one-day range until the end is changed. CallBackSelectDay assigns the end after
                // the start, so the end it chooses survives this copy.
                timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                // Errors are shown through the base form's DisplayError and do not propagate; most
                // handlers in this form follow the same pattern.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Load이벤트 델리게이트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 특별재정재정별리스트_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the saved print title first and then fills the combos. Setting the month
                // selection in FillComboBox raises comboMonth_SelectedIndexChanged, which sets the
                // pickers and _cashYear.
                GetReistryInformation();
                FillComboBox();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Applies the year and month to the pickers again whenever focus leaves the year box, even
        /// if the selection did not change. Unlike the selection handlers, it does not check that
        /// both combos have a selection.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // The zero-based list position plus one gives the period number, so the third
                // entry passes 3. An empty month selection gives -1 + 1 = 0. Both pickers are
                // passed by ref so that MakeDayFromTo8 can set the range.
                DimodeDate.MakeDayFromTo8("", "", comboYear.Text, comboMonth.SelectedIndex + 1,
                Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1,
                ref timeIODateStart, ref timeIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// comboMonth변경 이벤트 델리게이트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos must have a selection, because the year text and the month index
                // together define the range. While FillComboBox is still filling the lists, one of
                // them can still be empty.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8("", "", comboYear.Text, comboMonth.SelectedIndex + 1,
                    Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1,
                    ref timeIODateStart, ref timeIODateEnd);
                }
                // Recomputed even when the guard above skipped the range, using whatever start
                // date the picker holds at that point.
                _cashYear = DimodeDate.GetCashYear("", "", timeIODateStart.Value,
                Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 콤보박스 데이타 가져오기
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Fills the year list first; the period list is filled further down, so a year
                // selection made during this call finds the month list still empty.
                DefineLists.FillYears(ref comboYear);

                // Users flagged by EXISTCASHG only get the funds linked to their user id for the
                // server's year. All other users get the full fund list.
                if (Constants.Login.EXISTCASHG)
                {
                    CashCode.FillCashPartByUserPid(ref comboBankPart, Constants.Login.USERPID, DimodeDate.GetServerYear());
                }
                else
                {
                    CashCode.FillCashPart(ref comboBankPart);
                }
                // No fund is preselected, so a first search made without choosing a fund goes to
                // the all-funds branch of btnRangeSearch.
                comboBankPart.SelectedIndex = -1;
                DefineLists.FillBungi(ref comboMonth);
                // When this changes the selection, it raises comboMonth_SelectedIndexChanged,
                // which sets the pickers to the current period.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region 조회

        /// <summary>
        /// 검색버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // _cashYear is refreshed before any Read method runs, because GetZunGiSCash and
                // FillGrid_rdo4 compute the year bounds from it.
                _cashYear = DimodeDate.GetCashYear("", "", timeIODateStart.Value,
                Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);

                // The data source is detached before Rows.Clear, because clearing or adding rows
                // is not allowed on a data-bound grid, and the all-funds balance view leaves the
                // grid bound.
                if (cashListDataGridView.DataSource != null)
                {
                    cashListDataGridView.DataSource = null;
                }

                cashListDataGridView.Rows.Clear();

                // When a fund is chosen, every query is limited to that fund; the shared fields
                // hold its name and its numeric key for the Read methods.
                if (comboBankPart.SelectedIndex > -1)
                {
                    _tSCashPart = comboBankPart.Text;
                    // SelectedItemKey has to convert to a number. If it does not,
                    // Convert.ToDecimal throws and the catch below shows the error.
                    _tSCashOrd = Convert.ToDecimal(comboBankPart.SelectedItemKey);

                    // rdo1 lists each entry with a running balance, rdo2 shows an income row and
                    // an expense row per fund, rdo3 shows one combined row per fund, and rdo4
                    // shows the balance sheet of all funds.
                    if (rdo1.Checked)
                    {
                        // InitData restores the eight fixed columns, replacing any columns that
                        // the rdo4 view generated from its query.
                        InitData();

                        // The carry-over column is hidden here, because these views show the
                        // carry-over as a separate first row.
                        cashListDataGridView.Columns["ZUNGI"].Visible = false;

                        ReadDetail1();
                    }
                    else if (rdo2.Checked)
                    {
                        InitData();

                        cashListDataGridView.Columns["ZUNGI"].Visible = false;

                        ReadSum1();
                    }
                    else if (rdo3.Checked)
                    {
                        InitData();
                        // Only the one-row-per-fund view shows the carry-over as a column, because
                        // it adds no separate carry-over row.
                        cashListDataGridView.Columns["ZUNGI"].Visible = true;

                        ReadSum1Row();
                    }
                    else if (rdo4.Checked)
                    {
                        // The fund selection does not matter here: FillGrid_rdo4 lists every fund
                        // in CASHPART, whatever is chosen.
                        FillGrid_rdo4();
                    }
                }
                else
                {
                    // An empty name together with order -1 marks the all-funds case. ReadDetail2
                    // and ReadSum2 compare each row's fund with _tSCashPart to detect where a new
                    // fund starts, so the name must start out empty.
                    _tSCashPart = "";
                    _tSCashOrd = -1;

                    if (rdo1.Checked)
                    {
                        InitData();

                        cashListDataGridView.Columns["ZUNGI"].Visible = false;

                        // All funds, listed entry by entry, with a carry-over row and a running
                        // balance that restarts for each fund.
                        ReadDetail2();
                    }
                    else if (rdo2.Checked)
                    {
                        InitData();

                        cashListDataGridView.Columns["ZUNGI"].Visible = false;
                        // All funds, with an income row and an expense row of totals per fund,
                        // each fund headed by its own carry-over row.
                        ReadSum2();
                    }
                    else if (rdo3.Checked)
                    {
                        InitData();
                        cashListDataGridView.Columns["ZUNGI"].Visible = true;

                        // One combined row for each fund in CASHPART, with the carry-over shown in
                        // its own column.
                        ReadSum2Row();
                    }
                    else if (rdo4.Checked)
                    {
                        FillGrid_rdo4();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 상세보기
        /// </summary>
        private void ReadDetail1()
        {
            try
            {
                ArrayList pList = new ArrayList();
                // The fund name and the date range become the WHERE clause through
                // SQLStringBuilder.GetWhere, joined with AND.
                pList.Add(new DictionaryEntry("BANK", _tSCashPart));
                // The picker text yyyy-MM-dd loses its dashes and is converted to a yyyyMMdd
                // integer. The start and end values are passed together as one DictionaryEntry
                // pair.
                pList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine("SELECT * ");
                strSql.AppendLine("FROM " + TableNames.CASHPARTDETAIL);
                strSql.AppendLine(SQLStringBuilder.GetWhere(pList, SQLStringBuilder.AndOr.AND));
                // Entries are sorted by date within the fund, so the running balance follows the
                // order of the transactions.
                strSql.AppendLine(" ORDER BY BANK,IODATE1");
                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());

                // The carry-over is the fund's balance from the start of the cash year up to the
                // day before the start date.
                double dZunGi = GetZunGiSCash(_tSCashPart);

                double dBalance = dZunGi;

                decimal rowNumber = 1;

                // The first row is the carry-over row. It has date 0, the carry-over amount in
                // ZUNGI, RECEIPTS and BALANCE, zero expenditure, and number 1 in ORD.
                cashListDataGridView.Rows.Add(_tSCashPart, 0, "********  전기이월  *********", dZunGi, dZunGi, 0, dZunGi, rowNumber);
                rowNumber++;

                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // Worked example: with a carry-over of 1,000 and an entry with CASHIN 300 and
                    // CASHOUT 100, the balance is 1,200. That row shows 1,000 as its ZUNGI, and
                    // 1,200 becomes the ZUNGI of the next row.
                    dBalance = dZunGi + Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHIN"])) - Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUT"]));
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), DimodeUtils.Code.GetFd(dr["IODATE1"]),
                        DimodeUtils.Code.GetFd(dr["ETC"]), dZunGi, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHIN"])),
                        Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUT"])), dBalance, rowNumber);
                    rowNumber++;

                    // The balance is carried forward, so each row's ZUNGI shows the balance before
                    // that entry.
                    dZunGi = dBalance;
                }

                // Clearing the current cell leaves no row highlighted after the grid is filled.
                cashListDataGridView.CurrentCell = null;

                // The count includes the carry-over row added above.
                if (cashListDataGridView.Rows.Count > 0)
                {
                    lbStatus.Text = cashListDataGridView.Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    lbStatus.Text = "조회된 자료가 없습니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 특정재정선택상태 합계보기
        /// </summary>
        private void ReadSum1()
        {

            try
            {
                ArrayList pList = new ArrayList();
                pList.Add(new DictionaryEntry("BANK", _tSCashPart));
                pList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                StringBuilder strSql = new StringBuilder();
                // Totals of income and expense for each fund over the range, one result row per
                // fund.
                strSql.AppendLine("SELECT BANK,SUM(CASHIN) AS CASHINSUM,SUM(CASHOUT) AS CASHOUTSUM ");
                strSql.AppendLine("FROM " + TableNames.CASHPARTDETAIL);
                strSql.AppendLine(SQLStringBuilder.GetWhere(pList, SQLStringBuilder.AndOr.AND));
                strSql.AppendLine(" GROUP BY BANK");
                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());

                double dZunGi = GetZunGiSCash(_tSCashPart);

                double dBalance = dZunGi;

                decimal rowNumber = 0;

                // The carry-over row has 0 as its date and 0 as its ORD, so it sorts ahead of the
                // numbered total rows.
                cashListDataGridView.Rows.Add(_tSCashPart, 0, "********  전기이월  *********", dZunGi, dZunGi, 0, dZunGi, 0);

                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // The counter starts at 0, so the income row of the first group gets 1 and its
                    // expense row gets 2. The next group then starts at 3.
                    rowNumber++;
                    // GetMaxEtc returns the note of the largest income entry in the range with "
                    // 외" appended; this labels the summed income row.
                    string maxEtc = GetMaxEtc(_tSCashPart, "1", timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", ""));
                    // The income row's balance is the carry-over plus the income total, for
                    // example 500 + 300 = 800.
                    dBalance = dZunGi + Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"]));
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), rowNumber,
                        maxEtc, dZunGi, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"])), 0, dBalance, rowNumber);
                    rowNumber++;

                    maxEtc = GetMaxEtc(_tSCashPart, "2", timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", ""));

                    // The expense row continues from the income row's balance, for example 800 -
                    // 200 = 600. Both rows show 500 as ZUNGI, because dZunGi only moves after the
                    // pair of rows is added.
                    dBalance -= Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"]));
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), rowNumber,
                        maxEtc, dZunGi, 0, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"])), dBalance, rowNumber);

                    // The next group's carry-over continues from where this pair of rows left off.
                    dZunGi = dBalance;
                }

                cashListDataGridView.CurrentCell = null;

                if (cashListDataGridView.Rows.Count > 0)
                {
                    lbStatus.Text = cashListDataGridView.Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    lbStatus.Text = "조회된 자료가 없습니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void ReadSum1Row()
        {
            try
            {
                ArrayList pList = new ArrayList();
                pList.Add(new DictionaryEntry("BANK", _tSCashPart));
                pList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine("SELECT BANK,SUM(CASHIN) AS CASHINSUM,SUM(CASHOUT) AS CASHOUTSUM ");
                strSql.AppendLine("FROM " + TableNames.CASHPARTDETAIL);
                strSql.AppendLine(SQLStringBuilder.GetWhere(pList, SQLStringBuilder.AndOr.AND));
                strSql.AppendLine(" GROUP BY BANK");
                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());

                double dZunGi = GetZunGiSCash(_tSCashPart);

                double dBalance = dZunGi;

                decimal rowNumber = 0;

                // No carry-over row is added in this view. If the query returns no rows, the grid
                // stays empty and the else branch below reports that nothing was found.
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    rowNumber++;
                    string maxEtc = GetMaxEtc(_tSCashPart, "1", timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", ""));
                    // One combined row holds the whole result: carry-over plus income minus
                    // expense, for example 500 + 300 - 200 = 600.
                    dBalance = dZunGi + Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"])) - Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"]));
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), rowNumber,
                        maxEtc, dZunGi, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"])), Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"])), dBalance, rowNumber);
                }

                cashListDataGridView.CurrentCell = null;

                if (cashListDataGridView.Rows.Count > 0)
                {
                    lbStatus.Text = cashListDataGridView.Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    lbStatus.Text = "조회된 자료가 없습니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 재정선택 전체상태 상세보기-날짜기준
        /// </summary>
        private void ReadDetail2()
        {
            try
            {
                ArrayList pList = new ArrayList();
                // _tSCashPart is empty at this point, as set by btnRangeSearch.
                pList.Add(new DictionaryEntry("BANK", _tSCashPart));
                pList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                StringBuilder strSql = new StringBuilder();
                // isnull(ord, 99) gives an order value of 99 to detail rows whose fund has no
                // CASHPART match, so they sort after funds with lower order values.
                strSql.AppendLine("SELECT iodate1, bank, cashin, cashout, etc , isnull(ord, 99) ord ");
                strSql.AppendLine("FROM " + TableNames.CASHPARTDETAIL);
                // The LEFT JOIN keeps detail rows whose BANK has no row in CASHPART.
                strSql.AppendLine("LEFT JOIN " + TableNames.CASHPART);
                strSql.AppendLine(" ON " + TableNames.CASHPARTDETAIL + ".BANK = ");
                strSql.AppendLine(TableNames.CASHPART + ".NAME");
                strSql.AppendLine(SQLStringBuilder.GetWhere(pList, SQLStringBuilder.AndOr.AND));
                // Sorting by ORD, BANK and IODATE1 keeps each fund's entries together, which the
                // change check in the loop below depends on.
                strSql.AppendLine(" ORDER BY ORD, BANK,IODATE1");

                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());

                double dZunGi = 0;
                double dBalance = 0;

                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // A change in the fund name starts a new section. The name is stored, the
                    // fund's order value is looked up, its carry-over is fetched, and a carry-over
                    // row tagged with that order is added.
                    if (!_tSCashPart.Equals(DimodeUtils.Code.GetFd(dr["BANK"])))
                    {
                        _tSCashPart = DimodeUtils.Code.GetFd(dr["BANK"]);
                        // The order value goes into the ORD column of every row in this fund's
                        // section.
                        _tSCashOrd = DimodeUtils.DefineLists.GetOrdByCashpart(DimodeUtils.Code.GetFd(dr["BANK"]));

                        dZunGi = GetZunGiSCash(DimodeUtils.Code.GetFd(dr["BANK"]));

                        cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), 0, "********  전기이월  *********", dZunGi, dZunGi, 0, dZunGi, _tSCashOrd);
                    }
                    // The same running balance as in ReadDetail1, but it restarts from each fund's
                    // own carry-over.
                    dBalance = dZunGi + Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHIN"])) - Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUT"]));
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), DimodeUtils.Code.GetFd(dr["IODATE1"]),
                        DimodeUtils.Code.GetFd(dr["ETC"]), dZunGi, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHIN"])),
                        Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUT"])), dBalance, _tSCashOrd);

                    dZunGi = dBalance;
                }

                cashListDataGridView.CurrentCell = null;

                if (cashListDataGridView.Rows.Count > 0)
                {
                    lbStatus.Text = cashListDataGridView.Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    lbStatus.Text = "조회된 자료가 없습니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 특별재정
        /// </summary>
        private void ReadSum2()
        {

            try
            {
                ArrayList pList = new ArrayList();
                // Only the date range filters the query, so every fund that has entries in the
                // range appears.
                pList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine("SELECT BANK,SUM(CASHIN) AS CASHINSUM,SUM(CASHOUT) AS CASHOUTSUM , isnull(ord, 99) ord ");
                strSql.AppendLine("FROM " + TableNames.CASHPARTDETAIL);
                strSql.AppendLine("LEFT JOIN " + TableNames.CASHPART);
                strSql.AppendLine(" ON " + TableNames.CASHPARTDETAIL + ".BANK = ");
                strSql.AppendLine(TableNames.CASHPART + ".NAME");
                strSql.AppendLine(SQLStringBuilder.GetWhere(pList, SQLStringBuilder.AndOr.AND));
                // Grouping by fund and order value gives one totals row per fund.
                strSql.AppendLine(" GROUP BY BANK, ord");
                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());

                double dZunGi = 0;
                double dBalance = 0;

                decimal rowNumber = 1;

                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // Grouping makes each fund appear on its own row, so each new fund resets the
                    // numbering to 1 and adds its carry-over row first.
                    if (!_tSCashPart.Equals(DimodeUtils.Code.GetFd(dr["BANK"])))
                    {
                        rowNumber = 1;
                        _tSCashPart = DimodeUtils.Code.GetFd(dr["BANK"]);
                        _tSCashOrd = DimodeUtils.DefineLists.GetOrdByCashpart(DimodeUtils.Code.GetFd(dr["BANK"]));

                        dZunGi = GetZunGiSCash(DimodeUtils.Code.GetFd(dr["BANK"]));

                        cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), rowNumber, "********  전기이월  *********", dZunGi, dZunGi, 0, dZunGi, _tSCashOrd);
                    }

                    // Within a fund, the carry-over row is 1, the income row is 2 and the expense
                    // row is 3.
                    rowNumber++;
                    // GetMaxEtc reads _tSCashPart, which was just set to this row's fund, so the
                    // note comes from the current fund.
                    string maxEtc = GetMaxEtc(_tSCashPart, "1", timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", ""));
                    // Worked example: a carry-over of 1,000 and income of 400 give 1,400 on the
                    // income row; expenses of 150 then give 1,250 on the expense row.
                    dBalance = dZunGi + Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"]));
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), rowNumber,
                        maxEtc, dZunGi, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"])), 0, dBalance, _tSCashOrd);


                    rowNumber++;
                    maxEtc = GetMaxEtc(_tSCashPart, "2", timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", ""));

                    dBalance -= Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"]));
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), rowNumber,
                        maxEtc, dZunGi, 0, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"])), dBalance, _tSCashOrd);

                    dZunGi = dBalance;
                }

                cashListDataGridView.CurrentCell = null;

                if (cashListDataGridView.Rows.Count > 0)
                {
                    lbStatus.Text = cashListDataGridView.Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    lbStatus.Text = "조회된 자료가 없습니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void ReadSum2Row()
        {
            try
            {
                ArrayList pList = new ArrayList();
                pList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                StringBuilder strSql = new StringBuilder();
                // Starting from CASHPART with a LEFT JOIN lists every fund, including funds with
                // no entries in the range. Their sums come back null and pass through GetZero
                // before conversion.
                strSql.AppendLine("SELECT name as bank,isnull(ord, 99) ord ,a.* FROM CASHPART left join ");
                strSql.AppendLine("(");
                strSql.AppendLine(" SELECT BANK as bank1,SUM(CASHIN) AS CASHINSUM,SUM(CASHOUT) AS CASHOUTSUM FROM CASHPARTDETAIL");
                strSql.AppendLine(" " + SQLStringBuilder.GetWhere(pList, SQLStringBuilder.AndOr.AND));
                strSql.AppendLine(" group BY BANK");
                strSql.AppendLine(") a");
                // Rows are sorted by the fund's order value, so the grid follows the configured
                // fund order.
                strSql.AppendLine(" on cashpart.name = a.bank1 order by ord");
                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());

                double dZunGi = 0;
                double dBalance = 0;

                decimal rowNumber = 1;

                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // Each row is one fund. The shared fields are updated so that GetMaxEtc below
                    // looks up notes for this fund.
                    _tSCashPart = DimodeUtils.Code.GetFd(dr["BANK"]);
                    _tSCashOrd = DimodeUtils.DefineLists.GetOrdByCashpart(DimodeUtils.Code.GetFd(dr["BANK"]));

                    dZunGi = GetZunGiSCash(DimodeUtils.Code.GetFd(dr["BANK"]));

                    // Only the income note is looked up; it becomes this row's ETC text.
                    string maxEtc = GetMaxEtc(_tSCashPart, "1", timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", ""));
                    // Worked example: a carry-over of 2,000, income of 500 and expenses of 700
                    // give a balance of 2,000 + 500 - 700 = 1,800.
                    dBalance = dZunGi + Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"])) - Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"]));
                    // The row counter goes into the IODATE1 column, and ORD gets the fund's order
                    // value.
                    cashListDataGridView.Rows.Add(DimodeUtils.Code.GetFd(dr["BANK"]), rowNumber,
                        maxEtc, dZunGi, Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHINSUM"])), Convert.ToDouble(DimodeUtils.Code.GetZero(dr["CASHOUTSUM"])), dBalance, _tSCashOrd);

                    rowNumber++;
                }

                cashListDataGridView.CurrentCell = null;

                if (cashListDataGridView.Rows.Count > 0)
                {
                    lbStatus.Text = cashListDataGridView.Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    lbStatus.Text = "조회된 자료가 없습니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// 특정재정의 전기이월을 계산하여 반환
        /// </summary>
        /// <param name="cashPart">특정재정구분</param>
        /// <returns>전기이월</returns>
        private double GetZunGiSCash(string cashPart)
        {
            // There is no catch here, so exceptions reach the calling Read method's handler.
            double dZunGi = 0;

            try
            {

                // SPECCASHDAY1 with "월" removed gives the month on which the cash year starts.
                string startBungi = Constants.Cash.SPECCASHDAY1.Replace("월", "");

                // First day of the cash year held in _cashYear.
                string startDay = DimodeDate.GetStartDayType1("", "", _cashYear, startBungi, Constants.Cash.SPECINPUTMETHOD1);
                // The day before the start date, so the carry-over runs up to that day and entries
                // dated on the start date fall into the listing itself.
                string yesitDay = DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                // The year-opening table, the detail table, the cash year, the date window and the
                // fund are passed to CashCode.GetSpecialPreviousMonthCarryOver, which returns the
                // amount.
                dZunGi = CashCode.GetSpecialPreviousMonthCarryOver(TableNames.CASHPARTOVERYEAR, TableNames.CASHPARTDETAIL, _cashYear,
                    startDay, yesitDay, cashPart);
            }
            finally
            {

            }

            return dZunGi;
        }

        /// <summary>
        /// 금주수입/지출에 쓰여진 적요중에서 내용을 가져옴
        /// </summary>
        /// <param name="tBank">특별재정</param>
        /// <param name="iio">1이면 수입 검색, 그 외는 지출 검색</param>
        /// <returns></returns>
        private string GetMaxEtc(string tBank, string iio, string tFromDay, string tToDay)
        {
            string retMaxEtc = string.Empty;
            try
            {
                // A null fund becomes an empty string, and single quotes are doubled so that a
                // name containing an apostrophe stays inside the SQL string literal.
                string bankValue = (tBank ?? "").Replace("'", "''");
                StringBuilder strSql = new StringBuilder();
                // An iio of "1" searches the income entries; any other value searches the expense
                // entries.
                if (iio.Equals("1"))
                {
                    strSql.AppendLine("SELECT ISNULL(ETC, '') ETET");
                    strSql.AppendLine("FROM " + TableNames.CASHPARTDETAIL + "");
                    // The dates are yyyyMMdd digit strings inserted as numbers; between includes
                    // both ends of the range.
                    strSql.AppendLine("WHERE BANK = '" + bankValue + "' AND IODATE1 between " + tFromDay + " AND " + tToDay);
                    // Only positive amounts count, and sorting by amount in descending order puts
                    // the largest entry first.
                    strSql.AppendLine("AND [CASHIN] > 0 ORDER BY [CASHIN] DESC");
                }
                else
                {
                    strSql.AppendLine("SELECT ISNULL(ETC, '') ETET");
                    strSql.AppendLine("FROM " + TableNames.CASHPARTDETAIL + "");
                    strSql.AppendLine("WHERE BANK = '" + bankValue + "' AND IODATE1 between " + tFromDay + " AND " + tToDay);
                    strSql.AppendLine("AND [CASHOUT] > 0 ORDER BY [CASHOUT] DESC");
                }
                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());

                // An empty result or an empty note returns an empty string. Otherwise a note "A"
                // comes back as "A 외".
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    string retCode = DimodeUtils.Code.GetFd(dataSet.Tables[0].Rows[0]["ETET"]);
                    if (!retCode.Equals(""))
                    {
                        retMaxEtc = retCode + " 외";
                    }
                }
            }
            finally
            {

            }
            return retMaxEtc;
        }

        /// <summary>
        /// 전체 특별재정 잔액장
        /// </summary>
        private void FillGrid_rdo4()
        {
            try
            {
                // The columns are cleared so that binding generates the query's columns; InitData
                // is not called for this view.
                cashListDataGridView.Columns.Clear();

                // The bounds of the whole cash year, used for the cumulative totals.
                string fromDay = DimodeDate.GetStartDayType1("", "", _cashYear, Constants.Cash.SPECCASHDAY1.Replace("월", ""), Constants.Cash.SPECINPUTMETHOD1);
                string tillDay = DimodeDate.GetEndDayType1("", "", _cashYear, Constants.Cash.SPECCASHDAY1.Replace("월", ""), Constants.Cash.SPECINPUTMETHOD1);

                // The picker range, used only for the period income and period expense columns.
                string fromDayThisWeek = timeIODateStart.Value.Replace("-", "");
                string tillDayThisWeek = timeIODateEnd.Value.Replace("-", "");

                StringBuilder sql = new StringBuilder();
                // Current balance = prior-year balance + cumulative income - cumulative expense,
                // for example 1,000 + 500 - 200 = 1,300. The period columns do not enter this sum.
                sql.AppendLine("SELECT NAME, 전년도말잔액, 입금누계, 지출누계, 금주수입, 금주지출,");
                sql.AppendLine("((전년도말잔액 + 입금누계) - 지출누계) AS '현재잔액' ");
                sql.AppendLine("FROM");
                sql.AppendLine("(");
                sql.AppendLine("	SELECT name,ORD,");
                // The prior-year balance is summed from CASHPARTYEAROVER for _cashYear and this
                // fund's name.
                sql.AppendLine("	(SELECT isnull(SUM([MONEY]),0) FROM CASHPARTYEAROVER WHERE YEAR = " + _cashYear + " AND BANKPART = A.NAME) AS '전년도말잔액',");
                // The subqueries match on B.bank1. A fund with no entries in the cash year gets a
                // null bank1 from the LEFT JOIN, matches no rows, and isnull turns its sums,
                // including its period columns, into 0.
                sql.AppendLine("	(select isnull(SUM(CASHIN),0) from CASHPARTDETAIL WHERE IODATE1 BETWEEN " + fromDay + " AND " + tillDay + " and bank = B.bank1) as '입금누계',");
                sql.AppendLine("	(select isnull(SUM(CASHOUT),0) from CASHPARTDETAIL WHERE IODATE1 BETWEEN " + fromDay + " AND " + tillDay + " and bank = B.bank1) as '지출누계',");
                sql.AppendLine("	(select isnull(SUM(CASHIN),0) from CASHPARTDETAIL WHERE IODATE1 BETWEEN " + fromDayThisWeek + " AND " + tillDayThisWeek + "  and bank = B.bank1) as '금주수입',");
                sql.AppendLine("	(select isnull(SUM(CASHOUT),0) from CASHPARTDETAIL WHERE IODATE1 BETWEEN " + fromDayThisWeek + " AND " + tillDayThisWeek + "  and bank = B.bank1) as '금주지출'");
                sql.AppendLine("	FROM CASHPART A");
                sql.AppendLine("	left join ");
                sql.AppendLine("		(");
                sql.AppendLine("		SELECT BANK as bank1");
                sql.AppendLine("			,SUM(CASHIN) AS CASHINSUM");
                sql.AppendLine("			,SUM(CASHOUT) AS CASHOUTSUM ");
                sql.AppendLine("		 FROM CASHPARTDETAIL ");
                sql.AppendLine("		 WHERE (IODATE1 BETWEEN " + fromDay + " AND " + tillDay + ") ");
                sql.AppendLine("		 group BY BANK");
                sql.AppendLine("		 ) B ");
                sql.AppendLine("	on A.name = B.bank1 ");
                sql.AppendLine(") A");
                // Funds are listed in their configured order.
                sql.AppendLine("order by A.ord");

                DataTable cashTable = DataAccess.GetDataSet(sql.ToString(), this.Name, "헌금잔액장검색").Tables[0];

                // Binding makes the grid's columns follow the query's column names. The lines
                // below, the Excel export and SetPrintData all look up these columns by name.
                cashListDataGridView.DataSource = cashTable;

                // The header text set here is also reused as the first header of the Excel export.
                cashListDataGridView.Columns["NAME"].HeaderText = "특별 재정 구분";
                cashListDataGridView.Columns["NAME"].Width = 180;

                cashListDataGridView.Columns["전년도말잔액"].HeaderText = "전년도 이월금";
                cashListDataGridView.Columns["전년도말잔액"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["전년도말잔액"].Width = 120;
                cashListDataGridView.Columns["전년도말잔액"].DefaultCellStyle.Format = "###,###,##0.##";
                cashListDataGridView.Columns["입금누계"].Width = 100;
                cashListDataGridView.Columns["입금누계"].DefaultCellStyle.Format = "###,###,##0.##";
                cashListDataGridView.Columns["입금누계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["지출누계"].Width = 100;
                cashListDataGridView.Columns["지출누계"].DefaultCellStyle.Format = "###,###,##0.##";
                cashListDataGridView.Columns["지출누계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["금주수입"].Width = 100;
                cashListDataGridView.Columns["금주수입"].DefaultCellStyle.Format = "###,###,##0.##";
                cashListDataGridView.Columns["금주수입"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["금주지출"].Width = 100;
                cashListDataGridView.Columns["금주지출"].DefaultCellStyle.Format = "###,###,##0.##";
                cashListDataGridView.Columns["금주지출"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["현재잔액"].Width = 120;
                cashListDataGridView.Columns["현재잔액"].DefaultCellStyle.Format = "###,###,##0.##";
                cashListDataGridView.Columns["현재잔액"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            }
            catch (Exception e)
            {
                //에러 발생 시
                DisplayError(this.Name, e.Message, e);
            }
        }
        #endregion

        #region 버튼 이벤트

        /// <summary>
        /// 닫기 이벤트 델리게이트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 화면지우기 이벤트 델리게이트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the view choice and the fund selection are reset; the grid rows, the dates
                // and the title are kept.
                rdo1.Checked = true;
                comboBankPart.SelectedIndex = -1;
                comboBankPart.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 엑셀 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {


                // Nothing is exported from an empty grid.
                if (this.cashListDataGridView.Rows.Count == 0)
                    return;

                // The three eight-column views share one export path. The rdo4 view, whose columns
                // come from its query, has a separate path.
                if (!rdo4.Checked)
                {
                    // Temp is the sheet row being written. Excel rows and columns count from 1, so
                    // the header goes in row 1.
                    int Temp = 1;

                    // A new Excel instance and workbook are created. The form is disabled while
                    // the cells are written, and Excel is only made visible at the end.
                    Excel.Application excelApplication = new Excel.ApplicationClass();
                    Excel._Workbook excelWorkbook = excelApplication.Workbooks.Add(Type.Missing);
                    Excel._Worksheet excelWorksheet = (Excel._Worksheet)excelWorkbook.ActiveSheet;

                    this.Enabled = false;

                    //필드명 만들기
                    excelWorksheet.Cells[Temp, 1] = "재정구분";
                    excelWorksheet.Cells[Temp, 2] = "날짜";
                    excelWorksheet.Cells[Temp, 3] = "적요";
                    // rdo1 and rdo2 put receipts, expenditure and balance in columns 4 to 6. rdo3
                    // puts the carry-over in column 4 and shifts the other three to columns 5 to
                    // 7.
                    if (rdo1.Checked)
                    {
                        excelWorksheet.Cells[Temp, 4] = CashCode.CashInoutName.CashIn.ToString();
                        excelWorksheet.Cells[Temp, 5] = CashCode.CashInoutName.CashOut.ToString();
                        excelWorksheet.Cells[Temp, 6] = "잔고";
                    }
                    else if (rdo2.Checked)
                    {
                        excelWorksheet.Cells[Temp, 4] = CashCode.CashInoutName.CashIn.ToString();
                        excelWorksheet.Cells[Temp, 5] = CashCode.CashInoutName.CashOut.ToString();
                        excelWorksheet.Cells[Temp, 6] = "잔고";
                    }
                    else if (rdo3.Checked)
                    {
                        excelWorksheet.Cells[Temp, 4] = "전기이월";
                        excelWorksheet.Cells[Temp, 5] = CashCode.CashInoutName.CashIn.ToString();
                        excelWorksheet.Cells[Temp, 6] = CashCode.CashInoutName.CashOut.ToString();
                        excelWorksheet.Cells[Temp, 7] = "잔고";
                    }
                    Temp++;

                    foreach (DataGridViewRow dr in cashListDataGridView.Rows)
                    {

                        // Each value is written as text through ToString, so the grid's number
                        // format does not carry over to the sheet.
                        excelWorksheet.Cells[Temp, 1] = dr.Cells["BANK"].Value.ToString();
                        excelWorksheet.Cells[Temp, 2] = dr.Cells["IODATE1"].Value.ToString();
                        excelWorksheet.Cells[Temp, 3] = dr.Cells["ETC"].Value.ToString();
                        if (rdo1.Checked)
                        {
                            excelWorksheet.Cells[Temp, 4] = dr.Cells["RECEIPTS"].Value.ToString();
                            excelWorksheet.Cells[Temp, 5] = dr.Cells["EXPENDITURE"].Value.ToString();
                            excelWorksheet.Cells[Temp, 6] = dr.Cells["BALANCE"].Value.ToString();
                        }
                        else if (rdo2.Checked)
                        {
                            excelWorksheet.Cells[Temp, 4] = dr.Cells["RECEIPTS"].Value.ToString();
                            excelWorksheet.Cells[Temp, 5] = dr.Cells["EXPENDITURE"].Value.ToString();
                            excelWorksheet.Cells[Temp, 6] = dr.Cells["BALANCE"].Value.ToString();
                        }
                        else if (rdo3.Checked)
                        {
                            excelWorksheet.Cells[Temp, 4] = dr.Cells["ZUNGI"].Value.ToString();
                            excelWorksheet.Cells[Temp, 5] = dr.Cells["RECEIPTS"].Value.ToString();
                            excelWorksheet.Cells[Temp, 6] = dr.Cells["EXPENDITURE"].Value.ToString();
                            excelWorksheet.Cells[Temp, 7] = dr.Cells["BALANCE"].Value.ToString();
                        }
                        Temp++;
                    }

                    // A totals row follows the data. After n data rows Temp is n + 2, so 5 rows
                    // fill sheet rows 2 to 6 and D7 gets =SUM(D2:D6). Here D holds receipts and E
                    // holds expenditure.
                    if (rdo1.Checked)
                    {
                        excelWorksheet.get_Range("D" + Temp.ToString(), Type.Missing).Formula = "=SUM(D2:D" + (Temp - 1).ToString() + ")";
                        excelWorksheet.get_Range("D" + Temp.ToString(), Type.Missing).Calculate();

                        excelWorksheet.get_Range("E" + Temp.ToString(), Type.Missing).Formula = "=SUM(E2:E" + (Temp - 1).ToString() + ")";
                        excelWorksheet.get_Range("E" + Temp.ToString(), Type.Missing).Calculate();
                    }
                    else if (rdo2.Checked)
                    {
                        excelWorksheet.get_Range("D" + Temp.ToString(), Type.Missing).Formula = "=SUM(D2:D" + (Temp - 1).ToString() + ")";
                        excelWorksheet.get_Range("D" + Temp.ToString(), Type.Missing).Calculate();

                        excelWorksheet.get_Range("E" + Temp.ToString(), Type.Missing).Formula = "=SUM(E2:E" + (Temp - 1).ToString() + ")";
                        excelWorksheet.get_Range("E" + Temp.ToString(), Type.Missing).Calculate();
                    }
                    else if (rdo3.Checked)
                    {

                        // In rdo3, receipts and expenditure are in columns E and F, so those two
                        // are summed; the carry-over and balance columns get no total.
                        excelWorksheet.get_Range("E" + Temp.ToString(), Type.Missing).Formula = "=SUM(E2:E" + (Temp - 1).ToString() + ")";
                        excelWorksheet.get_Range("E" + Temp.ToString(), Type.Missing).Calculate();

                        excelWorksheet.get_Range("F" + Temp.ToString(), Type.Missing).Formula = "=SUM(F2:F" + (Temp - 1).ToString() + ")";
                        excelWorksheet.get_Range("F" + Temp.ToString(), Type.Missing).Calculate();
                    }

                    this.Enabled = true;
                    // Excel is shown only after the form is enabled again and all cells are
                    // written.
                    excelApplication.Visible = true;
                }
                else
                {
                    //전체특별재정잔액

                    Excel.Application excelApplication = new Excel.ApplicationClass();
                    Excel._Workbook excelWorkbook = excelApplication.Workbooks.Add(Type.Missing);
                    Excel._Worksheet excelWorksheet = (Excel._Worksheet)excelWorkbook.ActiveSheet;

                    this.Enabled = false;

                    // colIndex is the sheet row index, starting at the header row 1.
                    int colIndex = 1; //엑셀의 열 시작 인덱스는 1로 시작

                    //필드명 만들기
                    excelWorksheet.Cells[colIndex, 1] = cashListDataGridView.Columns[0].HeaderText;
                    ((Excel.Range)excelWorksheet.Cells[colIndex, 1]).EntireColumn.ColumnWidth = 25;

                    excelWorksheet.Cells[colIndex, 2] = "전년도 이월금";
                    ((Excel.Range)excelWorksheet.Cells[colIndex, 2]).EntireColumn.ColumnWidth = 14;

                    excelWorksheet.Cells[colIndex, 3] = "입금누계";
                    ((Excel.Range)excelWorksheet.Cells[colIndex, 3]).EntireColumn.ColumnWidth = 14;

                    excelWorksheet.Cells[colIndex, 4] = "지출누계";
                    ((Excel.Range)excelWorksheet.Cells[colIndex, 4]).EntireColumn.ColumnWidth = 14;

                    excelWorksheet.Cells[colIndex, 5] = "금주수입";
                    ((Excel.Range)excelWorksheet.Cells[colIndex, 5]).EntireColumn.ColumnWidth = 14;

                    excelWorksheet.Cells[colIndex, 6] = "지출수입";
                    ((Excel.Range)excelWorksheet.Cells[colIndex, 6]).EntireColumn.ColumnWidth = 14;

                    excelWorksheet.Cells[colIndex, 7] = "현재잔액";
                    ((Excel.Range)excelWorksheet.Cells[colIndex, 7]).EntireColumn.ColumnWidth = 14;

                    colIndex++;

                    // Six totals, one per amount column. sumCash[i] collects DataTable column i +
                    // 1, which is written to sheet column i + 2.
                    decimal[] sumCash = new decimal[6];

                    // This reads the bound DataTable rather than the grid rows, in the query's
                    // column order: the name first, then six amounts.
                    foreach (DataRow rh in (cashListDataGridView.DataSource as DataTable).Rows)
                    {
                        excelWorksheet.Cells[colIndex, 1] = rh[0].ToString();
                        // Amounts are written with a thousands separator and no decimals.
                        excelWorksheet.Cells[colIndex, 2] = String.Format("{0:#,###}", Code.GetZero(rh[1]));
                        excelWorksheet.Cells[colIndex, 3] = String.Format("{0:#,###}", Code.GetZero(rh[2]));
                        excelWorksheet.Cells[colIndex, 4] = String.Format("{0:#,###}", Code.GetZero(rh[3]));
                        excelWorksheet.Cells[colIndex, 5] = String.Format("{0:#,###}", Code.GetZero(rh[4]));
                        excelWorksheet.Cells[colIndex, 6] = String.Format("{0:#,###}", Code.GetZero(rh[5]));
                        excelWorksheet.Cells[colIndex, 7] = String.Format("{0:#,###}", Code.GetZero(rh[6]));
                        colIndex++;
                        for (int i = 0; i < 6; i++)
                            sumCash[i] += Convert.ToDecimal(Code.GetZero(rh[i + 1]));
                    }

                    // The totals row follows the last fund row.
                    excelWorksheet.Cells[colIndex, 1] = "합계";
                    excelWorksheet.Cells[colIndex, 2] = String.Format("{0:#,###}", sumCash[0]);
                    excelWorksheet.Cells[colIndex, 3] = String.Format("{0:#,###}", sumCash[1]);
                    excelWorksheet.Cells[colIndex, 4] = String.Format("{0:#,###}", sumCash[2]);
                    excelWorksheet.Cells[colIndex, 5] = String.Format("{0:#,###}", sumCash[3]);
                    excelWorksheet.Cells[colIndex, 6] = String.Format("{0:#,###}", sumCash[4]);
                    excelWorksheet.Cells[colIndex, 7] = String.Format("{0:#,###}", sumCash[5]);

                    this.Enabled = true;
                    excelApplication.Visible = true;
                }
                // Shown after either export path completes.
                InformationMessage("완료하였습니다.");


            }
            catch (Exception ex)
            {
                // The form is enabled again here, so a failed export does not leave it disabled.
                this.Enabled = true;
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 인쇄버튼 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // _printData is rebuilt from the grid's current rows each time, so the printout
                // reflects the last search.
                SetPrintData();

                bool PrintMode = false;

                새레포트출력 frmPrintTarget = new 새레포트출력();

                frmPrintTarget._title = txtTitle.Text;
                // When start and end are the same, the span shows a single date; otherwise it
                // shows "start ~ end", each part formatted through GetTimeType2.
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    frmPrintTarget._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                else
                    frmPrintTarget._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                frmPrintTarget._dataTable = _printData;
                // The report window always receives false as its print mode from this form.
                frmPrintTarget._printMode = PrintMode;
                // The report layout depends on the view: rdo3 and rdo4 each have their own file,
                // and rdo1 and rdo2 share one.
                if (rdo3.Checked)
                {
                    frmPrintTarget._reportName = "3banklist1.frx";
                }
                else if (rdo4.Checked)
                {
                    frmPrintTarget._reportName = "3banklist2.frx";
                }
                else
                {
                    frmPrintTarget._reportName = "3banklist.frx";
                }
                // Show rather than ShowDialog, so the report window stays open alongside this
                // form.
                frmPrintTarget.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        /// <summary>
        /// 프린트출력용 데이타 셋팅
        /// </summary>
        private void SetPrintData()
        {
            try
            {
                // The sample query only supplies a schema. Clone copies its columns without any
                // rows, so _printData starts empty but has the report's field names.
                DataSet printDataSet = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                DataTable dataTable = printDataSet.Tables[0];
                _printData = dataTable.Clone();

                int rowNumber = 1;

                // The rdo4 grid has the query's columns, so the fields are mapped from those
                // names, and ORD is just the row sequence.
                if (rdo4.Checked)
                {
                    foreach (DataGridViewRow dr in cashListDataGridView.Rows)
                    {
                        DataRow drNew = _printData.NewRow();

                        // U is the 1-based row sequence in every view.
                        drNew["U"] = rowNumber;
                        drNew["ORD"] = rowNumber;
                        drNew["IBANKNAME"] = dr.Cells["NAME"].Value.ToString();
                        drNew["YESTERYEAR"] = Code.GetZero(dr.Cells["전년도말잔액"].Value.ToString());
                        drNew["IHEAP"] = Code.GetZero(dr.Cells["입금누계"].Value.ToString());
                        drNew["OHEAP"] = Code.GetZero(dr.Cells["지출누계"].Value.ToString());
                        drNew["CASHIN"] = Code.GetZero(dr.Cells["금주수입"].Value.ToString());
                        drNew["CASHOUT"] = Code.GetZero(dr.Cells["금주지출"].Value.ToString());
                        drNew["MONEY"] = Code.GetZero(dr.Cells["현재잔액"].Value.ToString());

                        _printData.Rows.Add(drNew);

                        rowNumber++;
                    }
                }
                else
                {
                    foreach (DataGridViewRow dr in cashListDataGridView.Rows)
                    {
                        DataRow drNew = _printData.NewRow();

                        drNew["U"] = rowNumber;
                        // The other views copy the hidden ORD column, which holds the fund order
                        // or the row counter set by the Read methods.
                        drNew["ORD"] = Convert.ToInt32(Code.GetZero(dr.Cells["ORD"].Value.ToString()));
                        drNew["YESTERYEAR"] = Code.GetZero(dr.Cells["ZUNGI"].Value.ToString());
                        drNew["CASHIN"] = Code.GetZero(dr.Cells["RECEIPTS"].Value.ToString());
                        drNew["CASHOUT"] = Code.GetZero(dr.Cells["EXPENDITURE"].Value.ToString());
                        drNew["MONEY"] = Code.GetZero(dr.Cells["BALANCE"].Value.ToString());
                        drNew["IODATE1"] = dr.Cells["IODATE1"].Value.ToString();
                        drNew["IBANKNAME"] = dr.Cells["BANK"].Value.ToString();
                        drNew["ETC"] = dr.Cells["ETC"].Value.ToString();

                        _printData.Rows.Add(drNew);

                        rowNumber++;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region 타이틀 제목

        /// <summary>
        /// 폼의 타이틀 제목 가져오기
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // The print title is read from the SPECIALCASHPRINT section, TITLE key, under the
                // application's registry name.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SPECIALCASHPRINT", "TITLE");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion

        #region 폼이 닫힐때

        /// <summary>
        /// 폼이 닫힐떄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 특별재정재정별리스트_FormClosed(object sender, FormClosedEventArgs e)
        {


            // The print title is saved before the period window is closed.
            SetReistryInformation();

            // The period window is a child of the MDI parent, not of this form, so it is closed
            // here explicitly.
            if (_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();
            }


        }

        /// <summary>
        /// 폼의 타이틀 설정
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // The title is written back under the same section and key that
                // GetReistryInformation reads.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPECIALCASHPRINT", "TITLE", txtTitle.Text);

                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPECIALCASHPRINT", "RADIOBUTTON", txtTitle.Text);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is skipped while the month list has no selection, for example during
                // the initial fill of the combos.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8("", "", comboYear.Text, comboMonth.SelectedIndex + 1,
                    Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1,
                    ref timeIODateStart, ref timeIODateEnd);
                }


                // The cash year follows the start date, whether or not the range was changed
                // above.
                _cashYear = DimodeDate.GetCashYear("", "", timeIODateStart.Value,
                Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);


                // The fund list is refilled. Users flagged by EXISTCASHG get the funds for the
                // newly chosen year from comboYear.Text; all other users get the full list again.
                if (Constants.Login.EXISTCASHG)
                {
                    CashCode.FillCashPartByUserPid(ref comboBankPart, Constants.Login.USERPID, comboYear.Text);
                }
                else
                {
                    CashCode.FillCashPart(ref comboBankPart);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Any open period window is closed before a new one is created, so only one is
                // open at a time.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }


                _frmSpanSelect = new 기간선택();
                // The period the user picks comes back through CallBackSelectDay.
                _frmSpanSelect.FormSendEvent += new 기간선택.FormSendDataHandler(CallBackSelectDay);
                // The window opens as a child of this form's MDI parent.
                _frmSpanSelect.MdiParent = ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // The window is placed 70 pixels below the start picker's position. That position
                // is the picker's location inside its group box, used directly as the window's
                // coordinates.
                _frmSpanSelect.Location = new System.Drawing.Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both dates are required; if either one is empty, the pickers keep their current
                // values.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    // The end is assigned after the start, so copying the start into the end
                    // through timeIODateStart_ValueChanged cannot overwrite day2.
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }




    }
}
