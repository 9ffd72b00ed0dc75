/*
 * Runs the search, Excel export, fiscal-year label and close actions of a period-range receipts
 * and expenditure report form. The search handler first derives the fiscal year into the shared
 * _cashYear field from the start date, then clears the form and calls the Fill methods in a fixed
 * order; FillPreviousMonthCarryOver and FillReceiptsTerm both read _cashYear, so it must be set
 * before they run. FillReceiptsTerm builds one SQL query by string concatenation, keeps the result
 * in _receiptsTermDataSet, binds it to the grid, then styles rows and presets the 선택 checkboxes.
 * The export copies the summary or detail grids chosen by the radio buttons into a visible Excel
 * workbook with 수입 and 지출 sheets.
 */
namespace BraneVex.Forms.재정
{
    using Excel = Microsoft.Office.Interop.Excel;
    using IxveNix.DataAccess;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Constants = BraneVex.Constants;

    /// <summary>
    /// 기간단위검색 Class
    /// </summary>
    public partial class 기간단위검색 : DimodeBaseSDI
    {
        /// <summary>
        /// 엑셀버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Any exception during export is passed to DisplayError; the workbook made visible
            // before the failure stays open with whatever rows were already written.
            try
            {
                // Excel Cells indices are 1-based, so row and column counters start at 1 and are
                // reset to 1 after every written row.
                int rowNum = 1;

                //엑셀 파일 생성
                Excel.Application excelApplication = new Excel.ApplicationClass();
                // Workbooks.Add with Type.Missing creates a workbook with the application's
                // default sheet count; Sheets[1] is its first sheet.
                Excel._Workbook excelBookMark = excelApplication.Workbooks.Add(Type.Missing);

                Excel._Worksheet excelSheet1 = (Excel._Worksheet)excelBookMark.Sheets[1];

                // The application is shown before any cell is written and nothing is saved, so the
                // user sees the rows appear and keeps the unsaved workbook open.
                excelApplication.Visible = true;

                int colNum = 1;

                //개요 엑셀 파일
                if (this.radioTerm.Checked)
                {
                    // Header row with seven titles in the same order as the per-row values written
                    // below, so each value lands under its title.
                    excelSheet1.Cells[rowNum, colNum++] = "분류항목";
                    excelSheet1.Cells[rowNum, colNum++] = "CODE";
                    excelSheet1.Cells[rowNum, colNum++] = "예산";
                    excelSheet1.Cells[rowNum, colNum++] = "당기";
                    excelSheet1.Cells[rowNum, colNum++] = "누계";
                    excelSheet1.Cells[rowNum, colNum++] = "차액";
                    excelSheet1.Cells[rowNum, colNum++] = "%";

                    rowNum++;
                    colNum = 1;

                    //수입
                    foreach (DataGridViewRow row in this.receiptsTermDataGridView.Rows)
                    {
                        // Each value is looked up by grid column name; a name missing from the
                        // grid makes the cell indexer throw, and the export stops in the catch
                        // block.
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["분류항목"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["CODE"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["예산"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["당기"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["누계"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["차액"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["%"].Value.ToString();

                        // Next record goes one row down, starting again at column A.
                        rowNum++;
                        colNum = 1;
                    }

                    // The sheet is renamed only after all receipt rows are written.
                    excelSheet1.Name = "수입";

                    // The first argument of Worksheets.Add is Before, so the new sheet is inserted
                    // in front of the 수입 sheet and the tab order becomes 지출, 수입.
                    Excel._Worksheet excelSheet2 = (Excel._Worksheet)excelBookMark.Worksheets.Add(excelSheet1, Type.Missing, Type.Missing, Type.Missing);

                    // Both counters restart so the expenditure table begins at cell A1 of the new
                    // sheet.
                    rowNum = 1;
                    colNum = 1;

                    excelSheet2.Cells[rowNum, colNum++] = "분류항목";
                    excelSheet2.Cells[rowNum, colNum++] = "CODE";
                    excelSheet2.Cells[rowNum, colNum++] = "예산";
                    excelSheet2.Cells[rowNum, colNum++] = "당기";
                    excelSheet2.Cells[rowNum, colNum++] = "누계";
                    excelSheet2.Cells[rowNum, colNum++] = "차액";
                    excelSheet2.Cells[rowNum, colNum++] = "%";

                    rowNum++;
                    colNum = 1;

                    //지출
                    foreach (DataGridViewRow row in this.expenditureTermDataGridView.Rows)
                    {
                        excelSheet2.Cells[rowNum, colNum++] = row.Cells["분류항목"].Value.ToString();
                        excelSheet2.Cells[rowNum, colNum++] = row.Cells["CODE"].Value.ToString();
                        excelSheet2.Cells[rowNum, colNum++] = row.Cells["예산"].Value.ToString();
                        excelSheet2.Cells[rowNum, colNum++] = row.Cells["당기"].Value.ToString();
                        excelSheet2.Cells[rowNum, colNum++] = row.Cells["누계"].Value.ToString();
                        excelSheet2.Cells[rowNum, colNum++] = row.Cells["차액"].Value.ToString();
                        excelSheet2.Cells[rowNum, colNum++] = row.Cells["%"].Value.ToString();

                        rowNum++;
                        colNum = 1;
                    }

                    excelSheet2.Name = "지출";
                }

                //상세 엑셀 파일
                if (this.radioDetail.Checked)
                {
                    // Only colNum is reset here; rowNum is still 1 when the summary branch did not
                    // run, so the detail headers start at A1.
                    colNum = 1;
                    excelSheet1.Cells[rowNum, colNum++] = "분류항목";
                    excelSheet1.Cells[rowNum, colNum++] = "CODE";
                    excelSheet1.Cells[rowNum, colNum++] = "예산";
                    excelSheet1.Cells[rowNum, colNum++] = "당기";
                    excelSheet1.Cells[rowNum, colNum++] = "누계";
                    excelSheet1.Cells[rowNum, colNum++] = "차액";
                    excelSheet1.Cells[rowNum, colNum++] = "%";

                    rowNum++;
                    colNum = 1;

                    //수입
                    foreach (DataGridViewRow row in this.receiptsDetailDataGridView.Rows)
                    {
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["분류항목"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["CODE"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["예산"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["당기"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["누계"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["차액"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["%"].Value.ToString();
                        colNum = 1;

                        rowNum++;
                    }

                    // Renaming happens before the sheet variable is reassigned below, so the name
                    // lands on the receipts sheet.
                    excelSheet1.Name = "수입";

                    // The second sheet of the new workbook is used when present; otherwise one is
                    // added after the 수입 sheet.
                    excelSheet1 = excelBookMark.Sheets.Count >= 2
                        ? (Excel._Worksheet)excelBookMark.Sheets[2]
                        : (Excel._Worksheet)excelBookMark.Worksheets.Add(Type.Missing, excelSheet1, Type.Missing, Type.Missing);

                    // colNum is already 1 here: it was reset after the header row and again after
                    // each receipt row, so the expenditure headers start at A1.
                    rowNum = 1;

                    excelSheet1.Cells[rowNum, colNum++] = "분류항목";
                    excelSheet1.Cells[rowNum, colNum++] = "CODE";
                    excelSheet1.Cells[rowNum, colNum++] = "예산";
                    excelSheet1.Cells[rowNum, colNum++] = "당기";
                    excelSheet1.Cells[rowNum, colNum++] = "누계";
                    excelSheet1.Cells[rowNum, colNum++] = "차액";
                    excelSheet1.Cells[rowNum, colNum++] = "%";

                    rowNum++;
                    colNum = 1;
                    //지출
                    foreach (DataGridViewRow row in this.expenditureDetailDataGridView.Rows)
                    {
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["분류항목"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["CODE"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["예산"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["당기"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["누계"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["차액"].Value.ToString();
                        excelSheet1.Cells[rowNum, colNum++] = row.Cells["%"].Value.ToString();

                        rowNum++;
                        colNum = 1;
                    }

                    // excelSheet1 now refers to the second sheet, so this name goes to the
                    // expenditure sheet, not to 수입.
                    excelSheet1.Name = "지출";
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not rethrown, so the click handler always
                // returns normally.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 기표일자 시작 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The fiscal year for the chosen start date comes from the configured span, base,
                // day and input-method settings; the result is stored in _cashYear so later
                // queries filter on it.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // The label shows the derived year as soon as the start date changes, before any
                // search is run.
                lblYear.Text = _cashYear;
            }
            catch (Exception ex)
            {
                // 오류일 경우 메시지 박스
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 닫기버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events; any exception from them is shown rather than
            // propagated.
            try
            {
                // 화면 닫기
                Close();
            }
            catch (Exception ex)
            {
                // 오류일 경우 메시지 박스
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 검색버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // The year is derived again at search time so the queries use the year that matches
            // the start date at that moment; this handler has no try block of its own.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            lblYear.Text = _cashYear;

            // Both clear calls run after _cashYear is set and before any Fill call.
            ClearData();
            ClearControlData();

            //전월이월금
            FillPreviousMonthCarryOver();
            //수입(개요)
            FillReceiptsTerm();
            //지출(개요)
            FillExpenditureTerm();
            //합계(개요)
            FillTotalReceiptsTerm();
            // FillPreviousMonthCarryOver and FillReceiptsTerm catch and report their own
            // exceptions, so a failure in either does not stop the calls after it.
            FillTotalExpenditureTerm();
            //차이(잔액)
            FillBalanceAfter();
            //차기이월금
            FillNextCarryOver();

            //수입(상세)
            FillReceiptsDetail();
            //지출(상세)
            FillExpenditureDetail();
        }

        /// <summary>
        /// 전월이월금 가져오기
        /// </summary>
        private void FillPreviousMonthCarryOver()
        {
            // Errors from the date helpers or the carry-over query are reported and leave the text
            // box as it was after clearing.
            try
            {
                //시작일(ex: 201305, 일 - 월)
                string startDay = Constants.Cash.CASHDAY.Replace("월", "");
                // startDate is the start of the fiscal year _cashYear, built from CASHDAY with the
                // character 월 removed.
                string startDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, startDay, Constants.Cash.INPUTMETHOD);
                // The transaction table name joins two configured names with an underscore: names
                // A and B give A_B.
                string basicTableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // yesday is the day before the search start, so the carry-over covers the
                // fiscal-year start up to, but not including, the first searched day.
                string yesday = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);

                //전월이월금(전월이월금,수입,지출 (구분자 , 회계년도, 회계년도, 기표일자, 기표일자, 수입코드~, 수입코드~, 지출코드~, 지출코드~)
                double moneyTotal = CashCode.GetPreviousMonthCarryOver(Constants.Cash.CASHGUBUNOVERYEAR, basicTableName, _cashYear, "", startDate, yesday,
                                                                       Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO);

                // The #,##0 format adds thousands separators and drops decimals with rounding:
                // 1234567.6 shows as 1,234,568 and -1500 as -1,500.
                this.txtMonthCarryOver.Text = string.Format("{0:#,##0}", moneyTotal);
            }
            catch (Exception ex)
            {
                // 오류일 경우 메시지 박스
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 수입(개요) 가져오기
        /// </summary>
        private void FillReceiptsTerm()
        {
            // Any failure while building, running or binding the query is reported, and the grid
            // keeps whatever it showed before.
            try
            {
                // The whole query is built as one string; dates, codes, table names and the year
                // are inserted as literal text, not as parameters.
                StringBuilder builder = new StringBuilder();

                //시작일(ex: 5일)
                string startDay = Constants.Cash.CASHDAY;
                //시작일(ex: -2013/04/05-)
                string startDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, startDay, Constants.Cash.INPUTMETHOD);
                // The date values are strings; removing the dashes turns 2013-04-05 into 20130405,
                // which is inserted unquoted and compared with IODATE1.
                string strIodateStart = this.timeIODateStart.Value.Replace("-", "");
                string strIodateEnd = this.timeIODateEnd.Value.Replace("-", "");
                //기표일자의 전일자 가져오기
                string yesterDayType2 = DimodeDate.GetYesterDayType2(this.timeIODateEnd.Value);
                // yesterDayType3 is the day before the search start; it ends the before-the-period
                // sums used for the carry-over rows.
                string yesterDayType3 = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);
                //xml에서 가져온 수입테이블 이름
                string basicTableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                //지출코드 시작
                string exFrom = Constants.RdnameDef.EXPENDITUREFROM;
                //지출코드 종료
                string exTo = Constants.RdnameDef.EXPENDITURETO;
                //수입코드 시작
                string reFrom = Constants.RdnameDef.RECEIPTSFROM;
                //수입코드 종료
                string reTo = Constants.RdnameDef.RECEIPTSTO;

                // 분류항목 indents the section name by three spaces per level below 1: DEPTH 2 gets 3
                // spaces and DEPTH 4 gets 9; a DEPTH 0 row matches no WHEN and gets NULL.
                builder.AppendLine(" SELECT ");
                builder.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                builder.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                builder.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                builder.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                builder.AppendLine(" END AS [분류항목] ");
                builder.AppendLine(" ,[UNIQUE] AS CODE ");
                builder.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                builder.AppendLine(" ,[DEPTH] ");
                builder.AppendLine(" ,[HASCHILD] ");
                // 예산 comes from BEFORE on the category table, 당기 from subquery A and 누계 from
                // subquery B; ISNULL shows categories without matching sums as 0.
                builder.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                builder.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                builder.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                // 차액 is cumulative minus budget: a budget of 1,000,000 with 250,000 accumulated
                // gives -750,000.
                builder.AppendLine(" ,ISNULL([B].THEAP, 0) - [BEFORE] AS [차액] ");
                // % is left NULL when the budget is 0 or NULL, so the division never runs with a
                // zero divisor.
                builder.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                // 전체항목 joins the four section names with two spaces between them, using an empty
                // string for each NULL.
                builder.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                // The category table CASHGUBUNBASIC is the row source; the sums come from the
                // transaction table basicTableName.
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                builder.AppendLine(" LEFT JOIN ");
                builder.AppendLine(" (");
                // Subquery A sums period receipts once per hierarchy level, SEC1 through SEC4,
                // keyed by that level's code, so a parent category gets the total of every entry
                // below it.
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + strIodateStart);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC1 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + strIodateStart);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC2 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + strIodateStart);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC3 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + strIodateStart);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC4 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                // The INGUGU01 row carries the total of all period receipts under one fixed code,
                // with no grouping.
                builder.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + strIodateStart);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");

                //전년도이월금 6
                builder.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");

                //전년도이월금 + 수입합계 - 지출합계
                builder.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + basicTableName + " where IO = 1 AND IODATE1 between " + startDate + " AND " + yesterDayType3 + " AND CODE between " + reFrom + " AND " + reTo + " ) ,0)");
                // INGUGU02's 당기 is the prior-year carry-over plus receipts minus expenditures from
                // the fiscal start to the day before the period: 500 + 300 - 200 = 600.
                builder.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + basicTableName + " where IO = 2 AND IODATE1 between " + startDate + " AND " + yesterDayType3 + " AND CODE between " + exFrom + " AND " + exTo + " ) ,0)");
                builder.AppendLine("        AS TAFTER");
                builder.AppendLine("     )       ");

                //당월차기이월금 7=6+5
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");

                // INGUGU03 adds the period's receipts to that same opening balance; this last sum
                // has no IO filter: 600 + 150 = 750.
                builder.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");

                builder.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + basicTableName + " where IO = 1 AND IODATE1 between " + startDate + " AND " + yesterDayType3 + " AND CODE between " + reFrom + " AND " + reTo + " ) ,0)");
                builder.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + basicTableName + " where IO = 2 AND IODATE1 between " + startDate + " AND " + yesterDayType3 + " AND CODE between " + exFrom + " AND " + exTo + " ) ,0)");
                builder.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + basicTableName + " where IODATE1 between " + strIodateStart + " AND " + strIodateEnd + " AND CODE between " + reFrom + " AND " + reTo + " ) ,0)");
                builder.AppendLine("        AS TAFTER");
                builder.AppendLine("     )       ");
                // LEFT JOIN keeps categories that have no transactions in the period; their 당기
                // becomes 0 through ISNULL.
                builder.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = A.CODE");
                builder.AppendLine(" LEFT JOIN ");
                builder.AppendLine(" (");
                builder.AppendLine("     (       ");
                // Subquery B has the same shape as A but starts at the fiscal-year start instead
                // of the search start, giving year-to-date totals for 누계.
                builder.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + startDate);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC1 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + startDate);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC2 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + startDate);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC3 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                builder.AppendLine("       FROM " + basicTableName);
                builder.AppendLine("       WHERE IODATE1 BETWEEN " + startDate);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);
                builder.AppendLine("             GROUP BY SEC4 ");
                builder.AppendLine("     )       ");
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                builder.AppendLine("       SELECT " + Constants.RdnameDef.INGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                builder.AppendLine("       FROM " + basicTableName);

                builder.AppendLine("       WHERE IODATE1 BETWEEN " + startDate);
                builder.AppendLine("             AND  " + strIodateEnd);
                builder.AppendLine("             AND CODE BETWEEN  " + reFrom);
                builder.AppendLine("             AND  " + reTo);

                builder.AppendLine("     )       ");

                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                // In B, INGUGU02 holds only the prior-year carry-over, with no receipt or
                // expenditure movement added.
                builder.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                builder.AppendLine("        AS THEAP");
                builder.AppendLine("     )       ");

                //당월차기이월금 7=6+5
                builder.AppendLine("     UNION");
                builder.AppendLine("     (       ");
                // In B, INGUGU03 is the prior-year carry-over plus receipts from the fiscal start
                // to the search end: 500 + 450 = 950.
                builder.AppendLine("        SELECT " + Constants.RdnameDef.INGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                builder.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + basicTableName + " where IODATE1 between " + startDate + " AND " + strIodateEnd + " AND CODE between " + reFrom + " AND " + reTo + " ) ,0)");
                builder.AppendLine("        AS THEAP");
                builder.AppendLine("     )       ");

                builder.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");
                // Rows are limited to receipt categories (IO = 1) of the derived fiscal year,
                // depths 0 to 4, with codes below COMGUGU99, and are ordered by code.
                builder.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 1 AND [YEAR] = " + _cashYear);
                builder.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                builder.AppendLine("       AND " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] < " + Constants.RdnameDef.COMGUGU99);
                builder.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");

                // The unfiltered result is kept in _receiptsTermDataSet; the depth option below
                // only changes what the grid shows.
                _receiptsTermDataSet = DataAccess.GetDataSet(builder.ToString());

                //뎁스설정
                if (!this.txtReceiptDepth.Text.Equals("") && !this.txtReceiptDepth.Text.ToString().Equals("0"))
                {
                    // Clone copies only the schema, so the filtered rows can be imported into an
                    // empty table with the same columns.
                    System.Data.DataTable dtNew = _receiptsTermDataSet.Tables[0].Clone();

                    // Only rows at or above the entered depth are kept: entering 2 keeps depths 0,
                    // 1 and 2. Non-numeric text makes Convert.ToInt32 throw, and the catch block
                    // reports it.
                    DataRow[] dataRows = _receiptsTermDataSet.Tables[0].Select("DEPTH <= " + Convert.ToInt32(this.txtReceiptDepth.Text));

                    foreach (DataRow dataRow in dataRows)
                        dtNew.ImportRow(dataRow);

                    // The view is sorted by CODE so the filtered rows show in code order.
                    DataView dataView = new DataView(dtNew);
                    dataView.Sort = " CODE";

                    // With an empty entry or 0 the else branch binds the full table; otherwise the
                    // grid shows this filtered, sorted copy.
                    this.receiptsTermDataGridView.DataSource = dataView;
                }
                else
                    this.receiptsTermDataGridView.DataSource = _receiptsTermDataSet.Tables[0];

                // The check counts rows in the full table, not the filtered view that may be
                // shown.
                if (_receiptsTermDataSet.Tables[0].Rows.Count > 0)
                {
                    // Clearing CurrentCell removes the default highlight on the first cell.
                    this.receiptsTermDataGridView.CurrentCell = null;

                    int rowCount = this.receiptsTermDataGridView.Rows.Count;

                    //합계 레이아웃 컬러 변경
                    this.receiptsTermDataGridView.Rows[rowCount - 1].DefaultCellStyle.BackColor = Color.LightCoral;
                    // The indexes count back from the end of the displayed rows, so at least three
                    // rows must be shown; with fewer, the negative index throws and the catch
                    // reports it.
                    this.receiptsTermDataGridView.Rows[rowCount - 2].DefaultCellStyle.BackColor = Color.LightCoral;
                    this.receiptsTermDataGridView.Rows[rowCount - 3].DefaultCellStyle.BackColor = Color.LightCoral;

                    // The grid is made editable, then every column is locked, so the only cell a
                    // user can change is the 선택 checkbox.
                    this.receiptsTermDataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    this.receiptsTermDataGridView.ReadOnly = false;

                    for (int columnsIndex = 0; columnsIndex < this.receiptsTermDataGridView.Columns.Count; columnsIndex++)
                    {
                        this.receiptsTermDataGridView.Columns[columnsIndex].ReadOnly = true;
                    }

                    // 선택 is not a column of the query, so it must be a column already defined on
                    // the grid, or this lookup throws.
                    this.receiptsTermDataGridView.Columns["선택"].ReadOnly = false;

                    foreach (DataGridViewRow dataGridViewRow in this.receiptsTermDataGridView.Rows)
                    {
                        // 당기 and HASCHILD are read as text and converted; HASCHILD 0 marks a leaf
                        // row with no children.
                        decimal valueDecimal = Convert.ToDecimal(Code.GetZero(dataGridViewRow.Cells["당기"].Value.ToString()));
                        int valueChild = Convert.ToInt32(Code.GetZero(dataGridViewRow.Cells["HASCHILD"].Value.ToString()));

                        //0출력안함 선택시
                        if (this.chkNotPrintZero.Checked)
                        {
                            // With the zero option on, rows with 당기 0 are unchecked and the others
                            // checked; chkLast only takes effect inside this branch, so it is
                            // ignored when the zero option is off.
                            if (valueDecimal == Decimal.Zero)
                            {
                                dataGridViewRow.Cells["선택"].Value = false;
                            }
                            else
                            {
                                dataGridViewRow.Cells["선택"].Value = true;

                                //말단항목만 선택시
                                if (this.chkLast.Checked)
                                {
                                    // With both options on, only nonzero leaf rows stay checked:
                                    // 당기 100 with HASCHILD 1 is unchecked, while 당기 100 with
                                    // HASCHILD 0 stays checked.
                                    if (valueChild == 0)
                                    {
                                        dataGridViewRow.Cells["선택"].Value = true;
                                    }
                                    else
                                    {
                                        dataGridViewRow.Cells["선택"].Value = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With the zero option off, every row is checked whatever its amount
                            // or children.
                            dataGridViewRow.Cells["선택"].Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 오류일 경우 메시지 박스
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
