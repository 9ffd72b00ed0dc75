/*
 * Builds a period cash report for expenditure. It runs one SQL query that totals entry amounts for
 * each category over the chosen dates and from the fiscal-year start, then binds the rows to a
 * grid and sets which rows are checked for output. Form fields carry state between the methods:
 * the term data sets, the running sums and the year-span sums. FillTotalReceiptsTerm and
 * FillTotalExpenditureTerm read data sets that must already be loaded, and FillBalanceAfter
 * subtracts the two period sums they store, so it must run after both. The detail methods fetch
 * single entries for the same date range, sorted by three combo boxes, and each method reports its
 * own errors through DisplayError.
 */
namespace BraneVex.Forms.재정
{
	using System;
    using System.Data;
    using System.Drawing;
    using System.Collections;
    using System.Windows.Forms;
 
 	using IxveNix.Win;
 	using static IxveNix.Win.Constants;
	using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.DataAccess;
    
    using CodeVendor.Controls;
    
    using BraneVex.Forms.재정;
    using BraneVex.Forms.공통;
    using Constants = BraneVex.Constants;
	
	/// <summary>
	/// 기간단위검색
	/// </summary> 
	public partial class 기간단위검색 : DimodeBaseSDI
    {
        #region - 메소드

        /// <summary>
        /// 지출에 대한 특정기간을 조회한다.
        /// </summary>

        private void FillExpenditureTerm()
        {
            try
            {
                // The whole query is built as text and sent as one statement. The dates, the year
                // and the code bounds are placed into it directly as literals.
                System.Text.StringBuilder Str = new System.Text.StringBuilder();

                // 회계 단위 sql에서 계산을 할때는 다른 sql로 계산을 해야함.(계산만)
                // 회계 year보다 끝날이 작을 경우는 회계year의 30일로 설정함.
                string CashDay = Constants.Cash.CASHDAY;
                // sYearSpan is the start day of the fiscal year for _cashYear. It is the lower
                // bound for every cumulative (누계) sum and for the balance rows, while the period
                // sums use the user's start date.
                string sYearSpan = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, CashDay, Constants.Cash.INPUTMETHOD);

                // 일반 분류항목 sql에 사용하기 위해서 잡음.
                string sIODateStart = timeIODateStart.Value.Replace("-", "");
                // The dashes are removed from both picker values. Each is then inserted unquoted
                // into BETWEEN tests on IODATE1, so the comparison runs on the bare digit form.
                string sIODateEnd = timeIODateEnd.Value.Replace("-", "");

                // 현재금액과 누계와 비교하기 위해 만듬.
                string sYestIODateEnd = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType2(timeIODateStart.Value);
                string sYestIODateEndCash = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType2(timeIODateEnd.Value);

                // select용으로 사용
                string sCashGugubufBasic = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // These two pairs are inclusive code ranges. The expenditure range limits every
                // period and cumulative sum, and the receipts range is used only inside the
                // balance rows.
                string ExpenditureFrom = Constants.RdnameDef.EXPENDITUREFROM;
                string ExpenditureTo = Constants.RdnameDef.EXPENDITURETO;
                string ReceiptsFrom = Constants.RdnameDef.RECEIPTSFROM;
                string ReceiptsTo = Constants.RdnameDef.RECEIPTSTO;

                Str.AppendLine(" SELECT ");
                // Each level below 1 adds three more spaces in front of the section name, so the
                // tree shows as indentation. Depth 0 rows pass the WHERE filter but match no WHEN,
                // so their 분류항목 is NULL.
                Str.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                Str.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                Str.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                Str.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                Str.AppendLine(" END AS [분류항목] ");
                Str.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                Str.AppendLine(" ,[UNIQUE] AS CODE ");
                Str.AppendLine(" ,[DEPTH] ");
                Str.AppendLine(" ,[HASCHILD] ");
                // The ISNULL calls turn categories with no budget or no joined entries into 0
                // rather than blank cells.
                Str.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                Str.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                Str.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                // The difference is budget minus the cumulative sum. For example, a budget of
                // 1,000,000 with 250,000 spent so far gives 750,000. BEFORE is not wrapped in
                // ISNULL here, so a NULL budget gives a NULL difference.
                Str.AppendLine(" ,[BEFORE] - ISNULL([B].THEAP, 0) AS [차액] ");
                // The percentage is computed only for a nonzero budget. With a zero or NULL budget
                // the CASE has no ELSE branch, so the value is NULL and no division by zero
                // happens.
                Str.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                // The four section names are joined with two spaces between them, and a NULL
                // section becomes an empty string.
                Str.AppendLine(" ,isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                Str.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Subquery A holds the period sums. Each entry is grouped once under each of SEC1
                // to SEC4, so every level of the category tree gets its own roll-up. UNION stacks
                // these groups, and the join on [UNIQUE] gives each category row the total for its
                // code.
                Str.AppendLine(" LEFT JOIN ");
                Str.AppendLine(" (");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sIODateStart);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom );
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC1 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sIODateStart);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC2 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sIODateStart);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC3 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sIODateStart);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC4 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                // This row puts the total of all expenditure in the period under one fixed code.
                // It has no GROUP BY, so it always yields exactly one row, even when nothing
                // matches.
                Str.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 +" AS CODE, SUM([MONEY]) AS TAFTER");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sIODateStart);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                // The OUTGUGU02 row is the prior-year carry-over for _cashYear plus receipts minus
                // expenditure, from the fiscal-year start to the period end. For example, 500 +
                // 300 − 200 gives 600. Each term is wrapped in ISNULL, so an empty source counts
                // as 0.
                Str.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                Str.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sYearSpan + " AND " + sIODateEnd + " AND CODE between " + ReceiptsFrom + " AND " + ReceiptsTo + " ) ,0)");
                Str.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sYearSpan + " AND " + sIODateEnd + " AND CODE between " + ExpenditureFrom + " AND " + ExpenditureTo + " ) ,0)");
                Str.AppendLine("        AS TAFTER");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                // The OUTGUGU03 row is the carry-over plus receipts minus expenditure up to the
                // day before the period start, plus the receipts within the period. For example,
                // 500 + 100 − 50 + 200 gives 750.
                Str.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                Str.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sYearSpan + " AND " + sYestIODateEnd + " AND CODE between " + ReceiptsFrom + " AND " + ReceiptsTo + " ) ,0)");
                Str.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sYearSpan + " AND " + sYestIODateEnd + " AND CODE between " + ExpenditureFrom + " AND " + ExpenditureTo + " ) ,0)");
                Str.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sIODateStart + " AND " + sIODateEnd + " AND CODE between " + ReceiptsFrom + " AND " + ReceiptsTo + " ) ,0)");
                Str.AppendLine("        AS TAFTER");
                Str.AppendLine("     )       ");
                // The join is a LEFT JOIN, so categories with no matching sum stay in the result.
                // The outer ISNULL then shows 0 for their period amount.
                Str.AppendLine(" ) A ON " + Constants.Cash.CASHGUBUNBASIC +".[UNIQUE] = A.CODE");

                // Subquery B has the same shape as A, but every range runs from the fiscal-year
                // start to the period end. This gives the cumulative 누계 column.
                Str.AppendLine(" LEFT JOIN ");
                Str.AppendLine(" (");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sYearSpan);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC1 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sYearSpan);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC2 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sYearSpan);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC3 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sYearSpan);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("             GROUP BY SEC4 ");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                Str.AppendLine("       SELECT " + Constants.RdnameDef.OUTGUGU01 +" AS CODE, SUM([MONEY]) AS THEAP");
                Str.AppendLine("       FROM " + sCashGugubufBasic);
                Str.AppendLine("       WHERE IODATE1 BETWEEN " + sYearSpan);
                Str.AppendLine("             AND  " + sIODateEnd);
                Str.AppendLine("             AND CODE BETWEEN  " + ExpenditureFrom);
                Str.AppendLine("             AND  " + ExpenditureTo);
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                // The cumulative OUTGUGU02 row is the same closing balance as the one in A.
                // FillTotalExpenditureTerm later reads this value from the grid.
                Str.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU02 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                Str.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sYearSpan + " AND " + sIODateEnd + " AND CODE between " + ReceiptsFrom + " AND " + ReceiptsTo + " ) ,0)");
                Str.AppendLine("        - ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sYearSpan + " AND " + sIODateEnd + " AND CODE between " + ExpenditureFrom + " AND " + ExpenditureTo + " ) ,0)");
                Str.AppendLine("        AS THEAP");
                Str.AppendLine("     )       ");
                Str.AppendLine("     UNION");
                Str.AppendLine("     (       ");
                // The cumulative OUTGUGU03 row adds the receipts through the period end to the
                // carry-over. It subtracts no expenditure.
                Str.AppendLine("        SELECT " + Constants.RdnameDef.OUTGUGU03 + " as CODE, ISNULL(( SELECT  SUM([MONEY]) FROM  " + Constants.Cash.CASHGUBUNOVERYEAR + " WHERE [YEAR]=" + _cashYear + "),0)");
                Str.AppendLine("        + ISNULL((SELECT SUM([MONEY])  FROM " + sCashGugubufBasic + " where IODATE1 between " + sYearSpan + " AND " + sIODateEnd + " AND CODE between " + ReceiptsFrom + " AND " + ReceiptsTo + " ) ,0)");
                Str.AppendLine("        AS THEAP");
                Str.AppendLine("     )       ");
                Str.AppendLine(" ) B ON " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] = B.CODE");
                // Only categories with IO = 2 in the selected year are listed. The expenditure
                // detail query filters entries on the same IO value.
                Str.AppendLine(" WHERE " + Constants.Cash.CASHGUBUNBASIC + ".[IO] = 2 AND [YEAR] = " + _cashYear);
                // Depths 0 to 4 are kept, but only depths 1 to 4 get a label in the CASE above.
                Str.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");

                // Codes at or above COMGUGU99 are dropped. The ORDER BY on code is what the
                // depth-filtered view below restores by sorting on CODE.
                Str.AppendLine("       AND " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE] < " + Constants.RdnameDef.COMGUGU99);
                Str.AppendLine(" ORDER BY " + Constants.Cash.CASHGUBUNBASIC + ".[UNIQUE]  ");

                // The full result is kept in the field. FillTotalExpenditureTerm computes its
                // totals from this data set, not from the possibly filtered grid.
                _expenditureTermDataSet = DataAccess.GetDataSet(Str.ToString());

                
                #region 펼쳐보기 접어보기
                // A blank depth box or "0" shows every row. Any other number keeps rows with DEPTH
                // up to that value; for example, "2" keeps depths 0, 1 and 2. Non-numeric text
                // makes Convert.ToInt32 throw, and the catch below reports it.
                if (!txtExpenditureDepth.Text.ToString().Equals("") && !txtExpenditureDepth.Text.ToString().Equals("0"))
                {
                    // Clone copies only the schema. The filtered rows go into a new table, so the
                    // stored data set stays complete.
                    DataTable it = _expenditureTermDataSet.Tables[0].Clone();

                    DataRow[] rows = _expenditureTermDataSet.Tables[0].Select("DEPTH <= " + Convert.ToInt32(txtExpenditureDepth.Text));
                    foreach (DataRow row in rows)
                        it.ImportRow(row);

                    // The imported rows are shown through a view sorted on CODE, so the grid keeps
                    // code order.
                    DataView o = new DataView(it);
                    o.Sort = "CODE";
                    expenditureTermDataGridView.DataSource = o;
                }
                else
                {
                    expenditureTermDataGridView.DataSource = _expenditureTermDataSet.Tables[0];
                }
                #endregion

                #region set
                // The styling and selection steps run only when the query returned rows.
                if (_expenditureTermDataSet.Tables[0].Rows.Count > 0)
                {
                    expenditureTermDataGridView.CurrentCell = null;

                    // The count is taken from the grid, so it reflects the depth filter. The last
                    // three displayed rows are highlighted.
                    int row = expenditureTermDataGridView.Rows.Count;

                    expenditureTermDataGridView.Rows[row - 1].DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                    expenditureTermDataGridView.Rows[row - 2].DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                    expenditureTermDataGridView.Rows[row - 3].DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                    // The grid is made editable and every column is then locked. The step after
                    // unlocks only the 선택 check column, so it is the only cell a user can change.
                    expenditureTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
                    expenditureTermDataGridView.ReadOnly = false;

                    for (int i = 0; i < expenditureTermDataGridView.Columns.Count; i++)
                    {
                        expenditureTermDataGridView.Columns[i].ReadOnly = true;
                    }

                    // 선택 is not a query column; it is a column of the grid itself, and here it
                    // holds each row's output flag.
                    expenditureTermDataGridView.Columns["선택"].ReadOnly = false;

                    // 출력시열 정의
                    foreach (DataGridViewRow InitRow in expenditureTermDataGridView.Rows)
                    {
                        // The 당기 and HASCHILD cell values pass through Code.GetZero before
                        // conversion, and the results decide the row's flag below.
                        decimal dGanCashInfo = Convert.ToDecimal(Code.GetZero(InitRow.Cells["당기"].Value.ToString()));
                        int HasChild = Convert.ToInt32(Code.GetZero(InitRow.Cells["HASCHILD"].Value.ToString()));

                        // When zero suppression is off, every row is checked. When it is on, rows
                        // with a zero 당기 are unchecked. Nonzero rows are checked, unless chkLast
                        // is also on and the row has children. For example, a nonzero row with
                        // HASCHILD 1 ends up unchecked. chkLast has no effect while zero
                        // suppression is off.
                        if (chkNotPrintZero.Checked == true)
                        {
                            if (dGanCashInfo == 0)
                            {
                                InitRow.Cells["선택"].Value = false;
                            }
                            else
                            {
                                InitRow.Cells["선택"].Value = true;
                                if (chkLast.Checked == true)
                                {
                                    if (HasChild == 0)
                                    {
                                        InitRow.Cells["선택"].Value = true;
                                    }
                                    else
                                    {
                                        InitRow.Cells["선택"].Value = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            InitRow.Cells["선택"].Value = true;
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in building, querying or styling ends the method here. The form name
                // and the exception are passed to DisplayError.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 수입에 대한 특정기간을 조회한다.
        /// </summary>
        private void FillTotalReceiptsTerm()
        {
            try
            {
                #region 전년이월금이 나왔을때 출력부분
                // This reads _receiptsTermDataSet, which must already hold a table. If it has no
                // rows, the text boxes show the current field values instead.
                if(_receiptsTermDataSet.Tables[0].Rows.Count > 0)
                {
                   // The budget sums of the DEPTH 1 rows with codes INGUGU01 and INGUGU02 are
                   // added together. Compute returns DBNull when no row matches, and each result
                   // goes through Code.GetZero before conversion.
                   decimal dSumBefore = Convert.ToDecimal(Code.GetZero(_receiptsTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE = " + Constants.RdnameDef.INGUGU01)));
                   dSumBefore += Convert.ToDecimal(Code.GetZero(_receiptsTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE = " + Constants.RdnameDef.INGUGU02)));

                    // The #,##0 format adds group separators and drops decimals, so 1234567 shows
                    // as 1,234,567.
                    txtReceiptsBefore.Text = String.Format("{0:#,##0}", dSumBefore);

                    // If no DEPTH 1 row lies below INGUGU00, the sum is DBNull and the earlier
                    // _sumReceiptsAfter is shown unchanged. Otherwise the field is updated, and
                    // FillBalanceAfter reads it.
                    if(_receiptsTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00) == System.DBNull.Value)
                        txtReceiptsAfter.Text = String.Format("{0:#,##0}", _sumReceiptsAfter);
                    else
                    {
                        _sumReceiptsAfter = Convert.ToDouble(_receiptsTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00));
                    txtReceiptsAfter.Text = String.Format("{0:#,##0}", _sumReceiptsAfter);
                    }

                    // The branch is chosen by whether the budget sum exists, but the field is then
                    // set from the cumulative 누계 sum.
                    if(_receiptsTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00) == System.DBNull.Value)
                        txtReceiptsHeap.Text = String.Format("{0:#,##0}", _sumReceiptsHeap);
                    else
                    {
                        _sumReceiptsHeap = Convert.ToDouble(_receiptsTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.INGUGU00));
                        txtReceiptsHeap.Text = String.Format("{0:#,##0}", _sumReceiptsHeap);
                    }
                }
                else
                {
                    #region null일때 초기화
                    // The 'before' text box shows _sumReceiptsBefore only here. The branch above
                    // shows the local dSumBefore and does not store it in the field.
                    txtReceiptsBefore.Text = String.Format("{0:#,##0}", _sumReceiptsBefore);
                    txtReceiptsAfter.Text = String.Format("{0:#,##0}", _sumReceiptsAfter);
                    txtReceiptsHeap.Text = String.Format("{0:#,##0}", _sumReceiptsHeap);
                    #endregion
                }
                #endregion

                #region 회계기간금액을 계산함
                // The fiscal-year start and end come from the same settings, so the span covers
                // the whole fiscal year, not just the chosen period.
                string sRegSpanStart = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, Convert.ToString(_cashYear), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                string sYearSpanEnd = IxveNix.Win.DimodeUtils.DimodeDate.GetEndDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, Convert.ToString(_cashYear), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                string CashGugubufBasic = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;


                // _yearSumi is the total for the whole fiscal year over the receipts code range.
                // This call passes "1" where the expenditure version passes "2".
                _yearSumi = IxveNix.Win.DimodeUtils.CashCode.GetSpanSum(CashGugubufBasic, _cashYear.Trim(), "", sRegSpanStart, sYearSpanEnd, Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, "1");
                
                #endregion

                #region 이월금 누계 계산

                // The value is reset first, so it stays 0 when no grid row has code INGUGU02. If
                // several rows match, the last one wins.
                _spanZungiHeap = 0;
                // The rows are read from the grid, so only rows currently bound to it can supply
                // the value.
                foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                {

                    // 이월금에 대해서는 회계 전체 누계까지 계산 해줌.
                    if (row.Cells["CODE"].Value.ToString().Trim().Equals(Constants.RdnameDef.INGUGU02.ToString()))
                    {
                        _spanZungiHeap = Convert.ToDecimal(Code.GetZero(row.Cells["누계"].Value.ToString()));
                    }
                }
                #endregion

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
        /// 지출에 대한 합계금액을 표시한다.
        /// </summary>
        private void FillTotalExpenditureTerm()
        {
            try
            {
                // This reads the data set that FillExpenditureTerm stored. That method must run
                // first, or the totals come from an earlier query.
                if(_expenditureTermDataSet.Tables[0].Rows.Count > 0)
                {
                   // Each of the three sums follows the same rule. If Compute finds no DEPTH 1 row
                   // below OUTGUGU00, it returns DBNull and the text box shows the field's
                   // previous value. Otherwise the field is updated and then shown.
                   if(_expenditureTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00) == System.DBNull.Value)
                        txtExpenditureBefore.Text = String.Format("{0:#,##0}", _sumExpenditureBefore);
                    else
                    {
                        _sumExpenditureBefore = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00));
                        txtExpenditureBefore.Text = String.Format("{0:#,##0}", _sumExpenditureBefore);
                    }

                    if(_expenditureTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00) == System.DBNull.Value)
                        txtExpenditureAfter.Text = String.Format("{0:#,##0}", _sumExpenditureAfter);
                    else
                    { 
                        // _sumExpenditureAfter is the period total that FillBalanceAfter subtracts
                        // from the receipts total.
                        _sumExpenditureAfter = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00));
                        txtExpenditureAfter.Text = String.Format("{0:#,##0}", _sumExpenditureAfter);
                    }

                    if(_expenditureTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00) == System.DBNull.Value)
                        txtExpenditureHeap.Text = String.Format("{0:#,##0}", _sumExpenditureHeap);
                    else
                    {    
                        _sumExpenditureHeap = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + Constants.RdnameDef.OUTGUGU00));
                        txtExpenditureHeap.Text = String.Format("{0:#,##0}", _sumExpenditureHeap);
                    }
                }
                else
                {
                    // With an empty result, all three boxes show whatever the fields already hold.
                    txtExpenditureBefore.Text = String.Format("{0:#,##0}", _sumExpenditureBefore);
                    txtExpenditureAfter.Text = String.Format("{0:#,##0}", _sumExpenditureAfter);
                    txtExpenditureHeap.Text = String.Format("{0:#,##0}", _sumExpenditureHeap);
                }

                string sRegSpanStart = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, Convert.ToString(_cashYear), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                string sYearSpanEnd = IxveNix.Win.DimodeUtils.DimodeDate.GetEndDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, Convert.ToString(_cashYear), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                string CashGugubufBasic = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;


                // _yearSumo is the expenditure total over the whole fiscal year, over the
                // expenditure code range, with "2" passed where the receipts call passes "1".
                _yearSumo = IxveNix.Win.DimodeUtils.CashCode.GetSpanSum(CashGugubufBasic, _cashYear, "", sRegSpanStart, sYearSpanEnd, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO, "2");

                // This takes the 누계 of the OUTGUGU02 row, which the B subquery sets to carry-over
                // plus receipts minus expenditure through the period end. It stays 0 if a depth
                // filter or the category table leaves that row out of the grid.
                _spanChagiHeap = 0;
                foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                {

                    // 이월금에 대해서는 회계 전체 누계까지 계산 해줌.
                    if (row.Cells["CODE"].Value.ToString().Trim().Equals(Constants.RdnameDef.OUTGUGU02.ToString()))
                    {
                        _spanChagiHeap = Convert.ToDecimal(Code.GetZero(row.Cells["누계"].Value.ToString()));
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
        /// 차액
        /// </summary>
        private void FillBalanceAfter()
        {
            try
            {
                // The balance is the receipts period sum minus the expenditure period sum, both
                // kept by the total methods. For example, 5,000,000 − 3,200,000 shows as
                // 1,800,000, and a shortfall shows with a leading minus sign.
                txtBalanceAfter.Text = String.Format("{0:#,##0}", _sumReceiptsAfter - _sumExpenditureAfter);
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
        /// 차월이월금을 가져온다.
        /// </summary>
        private void FillNextCarryOver()
        {
            try
            {
                // 회계 단위 sql에서 계산을 할때는 다른 sql로 계산을 해야함.(계산만)
                // 회계 year보다 끝날이 작을 경우는 회계year의 30일로 설정함.
                string CashDay = Constants.Cash.CASHDAY.Replace("월", "");
                // Unlike FillExpenditureTerm, this passes CashDay with the character 월 removed.
                string sYearSpan = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, CashDay, Constants.Cash.INPUTMETHOD);
                
                // 일반 
                string CashGugubufBasic = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // Only the period end is needed. The balance runs from the fiscal-year start to
                // this day, not from the chosen start date.
                string sIODateEndCash = timeIODateEnd.Value.Replace("-", "");

                // GetTermBalance gets the carry-over table, the entry table, the year, the span
                // and both code ranges. These are the same inputs the OUTGUGU02 row in
                // FillExpenditureTerm combines.
                double dTermBalance = IxveNix.Win.DimodeUtils.CashCode.GetTermBalance(Constants.Cash.CASHGUBUNOVERYEAR, CashGugubufBasic, _cashYear, sYearSpan, sIODateEndCash, Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO, Constants.RdnameDef.EXPENDITUREFROM, Constants.RdnameDef.EXPENDITURETO);


                txtNextCarryOver.Text = String.Format("{0:#,##0}", dTermBalance);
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
        /// 수입에 대한 특정기간을 상세조회한다.
        /// </summary>
        private void FillReceiptsDetail()
        {
            try
            {
                string sSQL = string.Empty;

                ArrayList SearchValue = new ArrayList();
                ArrayList alWhereCondition = new ArrayList();
                ArrayList alOrderCondition = new ArrayList();

                // The date condition is a column name paired with a nested start and end pair.
                // Convert.ToInt32 throws if a picker value still holds anything other than digits
                // once the dashes are removed.
                SearchValue.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // IO 1 selects receipt entries, and the expenditure detail uses 2.
                SearchValue.Add(new DictionaryEntry("IO", 1));

                // The three combo boxes are passed in this order to GetSelectClause, which builds
                // the sort from them.
                alOrderCondition.Add(comboOrder1);
                alOrderCondition.Add(comboOrder2);
                alOrderCondition.Add(comboOrder3);

                // Receipt details are read from the CASHGUBUNEACH table. The expenditure detail
                // reads from CASHGUBUN instead.
                sSQL = SQLStringBuilder.GetSelectClause(_receiptsDetailSelectAttribute, Constants.Cash.CASHGUBUNEACH, SearchValue, alOrderCondition);
                _receiptsDetailDataSet = DataAccess.GetDataSet(sSQL);
                receiptsDetailDataGridView.DataSource = _receiptsDetailDataSet.Tables[0];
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
        /// 지출에 대한 특정기간을 상세조회한다.
        /// </summary>
        private void FillExpenditureDetail()
        {
            try
            {
                string sSQL = string.Empty;

                ArrayList SearchValue = new ArrayList();
                ArrayList alWhereCondition = new ArrayList();
                ArrayList alOrderCondition = new ArrayList();

                SearchValue.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // IO 2 selects expenditure entries, matching the IO filter of the expenditure term
                // query.
                SearchValue.Add(new DictionaryEntry("IO", 2));

                alOrderCondition.Add(comboOrder1);
                alOrderCondition.Add(comboOrder2);
                alOrderCondition.Add(comboOrder3);

                // The query text comes from the select attributes, the CASHGUBUN table, the date
                // and IO conditions and the sort combos. Its first table is bound directly to the
                // grid.
                sSQL = SQLStringBuilder.GetSelectClause(_expenditureDetailSelectAttribute, Constants.Cash.CASHGUBUN, SearchValue, alOrderCondition);
                _expenditureDetailDataSet = DataAccess.GetDataSet(sSQL);
                expenditureDetailDataGridView.DataSource = _expenditureDetailDataSet.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion - 메소드

        #region - 툴팁 처리
        /// <summary>
        /// 툴팁 처리
        /// </summary>
        private void FillToolTip()
        {
            try
            {
                // Each control gets its own ToolTip instance, and new ones are created every time
                // this runs. The first text says the previous-month carry-over is calculated
                // automatically, and that prior-year carry-over is entered through a separate
                // menu.
                ToolTip toolTipBalance = new ToolTip();
                toolTipBalance.SetToolTip(lblMonthCarryOver, "전월이월금은 자동으로 계산합니다. \r\n전년도 이월금은 설치메뉴 전월이월등록에서 하시면 됩니다.");

                ToolTip toolTipIOIQuery = new ToolTip();
                // The two radio buttons get tips that tell the user whether the chosen period is
                // shown as summed totals or as detail lines.
                toolTipIOIQuery.SetToolTip(radioTerm, "선택한 기간의 합산 내역을 확인 하실 수 있습니다.");

                ToolTip toolTipIODetail = new ToolTip();
                toolTipIODetail.SetToolTip(radioDetail, "선택한 기간의 상세 내역을 확인 하실 수 있습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion - 툴팁 처리
    }
}
