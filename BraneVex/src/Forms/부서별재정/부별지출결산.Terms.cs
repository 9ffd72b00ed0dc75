/*
 * Builds the expenditure settlement screen for one department and the data behind its printouts.
 * FillExpenditureTerm queries the category tree with period and year-to-date totals, binds it to
 * the term grid and sets each row's 선택 checkbox. FillTotalExpenditureTerm then sums the top-level
 * rows of that result into the total boxes and reads the grid, so it must run after
 * FillExpenditureTerm. FillBalanceAfter in turn uses the period total that
 * FillTotalExpenditureTerm leaves in _sumExpenditureAfter. The radio handlers switch between the
 * term grid and the per-entry grid filled by FillExpenditureDetail, and SetPrintDataType1 and
 * SetPrintDataType3 copy selected grid rows or raw entries into the print tables. Every method
 * catches its own exceptions and passes them to DisplayError, so a failure leaves earlier values
 * on screen.
 */
#pragma warning disable 108,114

namespace BraneVex.Forms.부서별재정
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Windows.Forms;

    using FastReport;
    
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.DataAccess;

    using static BraneVex.Constants;

    public partial class 부별지출결산 : DimodeBaseSDI
    {
        // 지출결산 (분류별) 데이터 조회
        private void FillExpenditureTerm()
        {
            try
            {
                // The team code is trimmed, so a box holding only spaces counts as empty and takes
                // the branch below.
                string teamCode = txtTeamCode.Text.Trim();

                // 최상위 부서를 선택했을 경우
                if (teamCode.Equals(""))
                {
                    // With the top-level department chosen, the TEAMCODE filter in the query
                    // compares against this fixed code instead of an empty string.
                    teamCode = "-99887766";
                }

                StringBuilder sb = new StringBuilder();
                // Here cashDay is the period type handed to GetStartDayType1, and sYDate is the
                // resulting start of the cash year. It becomes the lower date bound of the
                // cumulative 누계 figures, while the period 당기 figures start at sDate.
                string cashDay = Cash.CASHDAY;

                string sYDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, _cashYear, cashDay, Cash.INPUTMETHOD);

                // Dashes are removed so the dates can be written unquoted into the SQL and
                // compared with IODATE1 as plain digit strings.
                string sDate = timeIODateStart.Value.Replace("-", "");
                string eDate = timeIODateEnd.Value.Replace("-", "");

                string yesterDay = DimodeDate.GetYesterDayType2(timeIODateStart.Value);
                string yesterDay2 = DimodeDate.GetYesterDayType2(timeIODateEnd.Value);
                // The entries table name joins the two Cash values with an underscore. It holds
                // IODATE1, CODE, MONEY and SEC1 to SEC4, while Cash.TEAMCASHGUBUNBASIC alone names
                // the category table that the query reads from.
                string termTableName = Cash.CASHGUBUN + "_" + Cash.TEAMCASHGUBUNBASIC;

                // Every subquery keeps only entries whose CODE lies between these two bounds,
                // which limits the sums to the expenditure code range.
                string expenditureFrom = RdnameDef.EXPENDITUREFROM;
                string expenditureTo = RdnameDef.EXPENDITURETO;

                string receiptsFrom = RdnameDef.RECEIPTSFROM;
                string receiptsTo = RdnameDef.RECEIPTSTO;

                // The category name is indented three spaces per level below depth 1, so a depth 3
                // row gets six leading spaces. Depth 0 rows match no WHEN branch, and their 분류항목
                // is NULL.
                sb.AppendLine(" SELECT ");
                sb.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sb.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sb.AppendLine(" END AS [분류항목] ");
                sb.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                sb.AppendLine(" ,[UNIQUE] AS CODE ");
                sb.AppendLine(" ,[DEPTH] ");
                sb.AppendLine(" ,[HASCHILD] ");
                // 예산 is the budget column and 당기 the period sum from A. 누계 is the cumulative sum
                // from B. 차액 uses BEFORE without ISNULL, so a row with no budget gets a NULL
                // difference, not a negative one.
                sb.AppendLine(" ,ISNULL([BEFORE], 0) AS [예산] ");
                sb.AppendLine(" ,ISNULL([A].TAFTER, 0) AS [당기] ");
                sb.AppendLine(" ,ISNULL([B].THEAP, 0) AS [누계] ");
                sb.AppendLine(" ,[BEFORE] - ISNULL([B].THEAP, 0) AS [차액] ");
                // The ratio is produced only when the budget is nonzero and is NULL otherwise. For
                // example, a budget of 200,000 with a 누계 of 50,000 gives 25.
                sb.AppendLine(" ,CASE WHEN ISNULL([BEFORE], 0) <> 0 THEN [B].THEAP/[BEFORE]*100 END AS [%] ");
                // The full path of the category is its four level names joined by two spaces, with
                // missing levels turned into empty strings.
                sb.AppendLine(" ,isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                sb.AppendLine(" FROM " + Cash.TEAMCASHGUBUNBASIC);
                // Derived table A adds up each entry once under each of its SEC1 to SEC4 codes. A
                // parent category's UNIQUE therefore receives the total of every entry beneath it:
                // an entry of 10,000 with SEC1 X and SEC2 Y adds 10,000 to both X and Y.
                sb.AppendLine(" LEFT JOIN ");
                sb.AppendLine(" (");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC1 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC2 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC3 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC4 ");
                sb.AppendLine("     )       ");
                // The last branch has no GROUP BY. It sums every matching entry in the period
                // under the single code RdnameDef.OUTGUGU01, which yields one overall row.
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT " + RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS TAFTER");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("     )       ");
                sb.AppendLine(" ) A ON " + Cash.TEAMCASHGUBUNBASIC + ".[UNIQUE] = A.CODE");
                // Derived table B repeats the five branches of A, but it starts from sYDate, so
                // its THEAP values are year-to-date sums up to the end date.
                sb.AppendLine(" LEFT JOIN ");
                sb.AppendLine(" (");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC1 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sYDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC1 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC2 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sYDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC2 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC3 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sYDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC3 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT SEC4 AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sYDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("             GROUP BY SEC4 ");
                sb.AppendLine("     )       ");
                sb.AppendLine("     UNION");
                sb.AppendLine("     (       ");
                sb.AppendLine("       SELECT " + RdnameDef.OUTGUGU01 + " AS CODE, SUM([MONEY]) AS THEAP");
                sb.AppendLine("       FROM " + termTableName);
                sb.AppendLine("       WHERE IODATE1 BETWEEN " + sYDate);
                sb.AppendLine("             AND  " + eDate);
                sb.AppendLine("             AND CODE BETWEEN  " + expenditureFrom);
                sb.AppendLine("             AND  " + expenditureTo);
                sb.AppendLine("     )       ");
                sb.AppendLine(" ) B ON " + Cash.TEAMCASHGUBUNBASIC + ".[UNIQUE] = B.CODE");
                // Single quotes in the team code are doubled so it stays one SQL string literal.
                // IO 2 and the cash year restrict the rows to this year's expenditure side of the
                // tree.
                sb.AppendLine(" WHERE " + Cash.TEAMCASHGUBUNBASIC + ".[TEAMCODE] = '" + teamCode.Replace("'", "''") + "' AND " + Cash.TEAMCASHGUBUNBASIC + ".[IO] = 2 AND [YEAR] = " + _cashYear);
                sb.AppendLine("       AND (Depth = 0 Or Depth = 1 Or Depth = 2 Or Depth = 3 Or Depth = 4) ");
                // The rows are ordered by UNIQUE, so the grid lists parents and children in code
                // order, and the last grid row is the one with the highest code.
                sb.AppendLine(" ORDER BY " + Cash.TEAMCASHGUBUNBASIC + ".[UNIQUE]  ");

                // The full result is kept in the field because FillTotalExpenditureTerm computes
                // its totals from it, whatever the depth filter below shows.
                _expenditureTermDataSet = DataAccess.GetDataSet(sb.ToString());

                // A depth limit other than empty or 0 shows only rows with DEPTH up to that
                // number. A value of 2 keeps depth 0, 1 and 2. Non-numeric text makes
                // Convert.ToInt32 throw, and the catch block reports it.
                if (!txtExpenditureDepth.Text.ToString().Equals("") && !txtExpenditureDepth.Text.ToString().Equals("0"))
                {
                    // Clone copies only the schema, so ImportRow fills a separate table and the
                    // dataset behind the totals keeps every row.
                    DataTable dtFilter = _expenditureTermDataSet.Tables[0].Clone();
                    DataRow[] rows = _expenditureTermDataSet.Tables[0].Select("DEPTH <= " + Convert.ToInt32(txtExpenditureDepth.Text));

                    foreach (DataRow row in rows)
                        dtFilter.ImportRow(row);

                    DataView dv = new DataView(dtFilter);
                    dv.Sort = "CODE";

                    expenditureTermDataGridView.DataSource = dv;
                }  
                else
                {
                    expenditureTermDataGridView.DataSource = _expenditureTermDataSet.Tables[0];
                }
                    
                //합계줄 칠하기
                if (_expenditureTermDataSet.Tables[0].Rows.Count > 0)
                {
                    expenditureTermDataGridView.CurrentCell = null;
                    // The last grid row is painted as the total line. After the unfiltered ORDER
                    // BY or the CODE sort of the filtered view, this is the row with the highest
                    // code.
                    int gridTotalRowIndex = expenditureTermDataGridView.Rows.Count;
                    expenditureTermDataGridView.Rows[gridTotalRowIndex - 1].DefaultCellStyle.BackColor = Color.LightCoral;

                    //매번 클릭해야지 에디트 모드로 바꾸던거 키입력만해도 2로 바뀌게 (방향키도 포함)
                    expenditureTermDataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                    // The grid is made editable but every column is then locked, so only the 선택
                    // checkbox column, reopened below, accepts input.
                    expenditureTermDataGridView.ReadOnly = false;
                    for (int i = 0; i < expenditureTermDataGridView.Columns.Count; i++)
                    {
                        expenditureTermDataGridView.Columns[i].ReadOnly = true;
                    }

                    //체크인 셀 열어놓기
                    expenditureTermDataGridView.Columns["선택"].ReadOnly = false;

                    // 선택 is not a query column, so this loop sets its value for every grid row.
                    // Unchecked rows are later skipped by SetPrintDataType1.
                    foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                    {
                        decimal Money00 = Convert.ToDecimal(Code.GetZero(row.Cells["당기"].Value.ToString()));
                        int nChildYN = Convert.ToInt32(Code.GetZero(row.Cells["HASCHILD"].Value.ToString()));

                        //0원 항목 미출력 체크 했을경우
                        if (chkNotPrintZero.Checked)
                        {
                            // With zero items hidden, a row whose 당기 is 0 is deselected. A nonzero
                            // row is selected unless chkLast is also checked and the row has
                            // children. So a row with 당기 5,000 and HASCHILD 1 ends up deselected.
                            // chkLast has no effect while chkNotPrintZero is unchecked.
                            if (Money00 == (decimal)0)
                            {
                                //당기 데이터 없으면 체크 해제하여 출력리스트에서 제외시킴
                                row.Cells["선택"].Value = false;
                            }
                            else
                            {
                                //당기 데이터 있으면 체크해서 포함시킴
                                row.Cells["선택"].Value = true;

                                //최하위 항목만 보기 체크했을경우
                                if (chkLast.Checked)
                                {
                                    if (nChildYN == 0)
                                    {
                                        row.Cells["선택"].Value = true;
                                    }
                                    else
                                    {
                                        row.Cells["선택"].Value = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            row.Cells["선택"].Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                // The exception goes to DisplayError with the form name, and the grid keeps
                // whatever it was bound to before the failure.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the three total boxes and then loads the year-span sum and the cumulative value of
        /// one special row. It depends on the dataset and the grid left by FillExpenditureTerm.
        /// </summary>
        private void FillTotalExpenditureTerm()
        {
            try
            {
                // 총계
                if (_expenditureTermDataSet.Tables[0].Rows.Count > 0)
                {
                    // Only DEPTH 1 rows with codes below RdnameDef.OUTGUGU00 are summed. Each
                    // parent already contains its children's amounts through the SEC unions, so
                    // adding deeper rows would count the same entries twice.
                    if (_expenditureTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + RdnameDef.OUTGUGU00) == DBNull.Value)
                        txtExpenditureBefore.Text = string.Format("{0:#,##0}", _sumExpenditureBefore);
                    else
                    {
                        _sumExpenditureBefore = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(예산)", "DEPTH = 1 AND CODE < " + RdnameDef.OUTGUGU00));
                        txtExpenditureBefore.Text = string.Format("{0:#,##0}", _sumExpenditureBefore);
                    }

                    if (_expenditureTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + RdnameDef.OUTGUGU00) == DBNull.Value)
                        txtExpenditureAfter.Text = string.Format("{0:#,##0}", _sumExpenditureAfter);
                    else
                    {
                        _sumExpenditureAfter = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(당기)", "DEPTH = 1 AND CODE < " + RdnameDef.OUTGUGU00));
                        txtExpenditureAfter.Text = string.Format("{0:#,##0}", _sumExpenditureAfter);
                    }

                    if (_expenditureTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + RdnameDef.OUTGUGU00) == DBNull.Value)
                        txtExpenditureHeap.Text = string.Format("{0:#,##0}", _sumExpenditureHeap);
                    else
                    {
                        _sumExpenditureHeap = Convert.ToDouble(_expenditureTermDataSet.Tables[0].Compute("Sum(누계)", "DEPTH = 1 AND CODE < " + RdnameDef.OUTGUGU00));
                        txtExpenditureHeap.Text = string.Format("{0:#,##0}", _sumExpenditureHeap);
                    }
                }
                else
                {
                    // For an empty result the fields are not reset. The boxes show the last
                    // computed totals as they are.
                    txtExpenditureBefore.Text = string.Format("{0:#,##0}", _sumExpenditureBefore);
                    txtExpenditureAfter.Text = string.Format("{0:#,##0}", _sumExpenditureAfter);
                    txtExpenditureHeap.Text = string.Format("{0:#,##0}", _sumExpenditureHeap);
                }

                //[전차금] 2019-11-26
                string cashDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, Convert.ToString(_cashYear), Cash.CASHDAY, Cash.INPUTMETHOD);
                string spanCashDay = DimodeDate.GetEndDayType1(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, Convert.ToString(_cashYear), Cash.CASHDAY, Cash.INPUTMETHOD);
                string tableName = Cash.CASHGUBUN + "_" + Cash.TEAMCASHGUBUNBASIC;


                // The sum spans the whole cash year over the team entries table and the
                // expenditure code range. It does not depend on the period chosen on screen.
                _yearSumo = CashCode.GetSpanSum(tableName, _cashYear, "", cashDay, spanCashDay, RdnameDef.EXPENDITUREFROM, RdnameDef.EXPENDITURETO, "2");

                //[전차금지출] 찾기
                _spanChagiHeap = 0;
                // Only grid rows are scanned, so a depth filter that hides the OUTGUGU02 row also
                // leaves this value at 0. If the code occurs more than once, the last match wins.
                foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                {
                    if (row.Cells["CODE"].Value.ToString().Trim().Equals((RdnameDef.OUTGUGU02).ToString()))
                    {
                        _spanChagiHeap = Convert.ToDecimal(Code.GetZero(row.Cells["누계"].Value.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillBalanceAfter()
        {
            try
            {
                // 잔액
                txtBalanceAfter.Text = string.Format("{0:#,##0}", _sumReceiptsAfter - _sumExpenditureAfter);
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillNextCarryOver()
        {
            try
            {
                // The month marker 월 is stripped from CASHDAY before it is used as the period type
                // for the start day.
                string strGugan = Cash.CASHDAY.Replace("월", ""); //구간구분(월, 분기, 회계, 원일)
                string termStart = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, _cashYear, strGugan, Cash.INPUTMETHOD);

                // This balance reads the account-wide entries table named from CASHGUBUNBASIC, not
                // the team table, and runs from the period start up to the chosen end date.
                string tableName = Cash.CASHGUBUN + "_" + Cash.CASHGUBUNBASIC;
                string termEnd = timeIODateEnd.Value.Replace("-", ""); //기간 종료일

                // 전월이월금 = 수입합계 - 지출합계

                // 특별회계구분이 조회기간에 잡혀야 된다.
                double nextCarryOver = CashCode.GetTermBalance(Cash.CASHGUBUNOVERYEAR, tableName, _cashYear, termStart, termEnd, RdnameDef.RECEIPTSFROM, RdnameDef.RECEIPTSTO, RdnameDef.EXPENDITUREFROM, RdnameDef.EXPENDITURETO);

                // The #,##0 format adds thousands separators and drops decimals, and a negative
                // balance keeps its minus sign.
                txtNextCarryOver.Text = string.Format("{0:#,##0}", nextCarryOver);
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 지출결산 (건별) 데이터 조회
        private void FillExpenditureDetail()
        {
            try
            {
                string sqlString = string.Empty;
                ArrayList lstSelect = new ArrayList();
                ArrayList ListOrderBy = new ArrayList(); //정렬컬럼명 
                ArrayList lstOrderCombobox = new ArrayList(); //정렬

                // The date condition is passed as a nested pair of integer from and to dates under
                // the IODATE1 key. The IO condition is a single value of 2, the same side as in
                // the term query.
                lstSelect.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                lstSelect.Add(new DictionaryEntry("IO", 2));

                // The three order combo boxes are passed in their on-screen order, so the first
                // combo is handed over as the leading sort.
                lstOrderCombobox.Add(comboOrder1);
                lstOrderCombobox.Add(comboOrder2);
                lstOrderCombobox.Add(comboOrder3);

                // The statement targets the table named by Cash.CASHGUBUN, with the columns
                // described by _expenditureDetailSelectAttribute.
                sqlString = SQLStringBuilder.GetSelectClause(_expenditureDetailSelectAttribute, Cash.CASHGUBUN, lstSelect, lstOrderCombobox);

                _expenditureDetailDataSet = DataAccess.GetDataSet(sqlString);
                expenditureDetailDataGridView.DataSource = _expenditureDetailDataSet.Tables[0];
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillToolTip()
        {
            try
            {
                // Each call creates new ToolTip objects, and each one attaches a single text to a
                // single control.
                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(lblMonthCarryOver, "전월이월금은 자동으로 계산합니다. \r\n전년도 이월금은 설치메뉴 전월이월등록에서 하시면 됩니다.");

                ToolTip toolTip2 = new ToolTip();
                toolTip2.SetToolTip(radioTerm, "선택한 기간의 합산 내역을 확인 하실 수 있습니다.");

                ToolTip toolTip3 = new ToolTip();
                toolTip3.SetToolTip(radioDetail, "선택한 기간의 상세 내역을 확인 하실 수 있습니다.");
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passing true shows the ordering combos and the detail grid and hides the term grid.
        /// Passing false does the reverse, so exactly one of the two grids is visible afterwards.
        /// </summary>
        private void HideShowOrderingControl(bool visibleGubun) // true -> Show, False -> Hide
        {
            try
            {
                if (visibleGubun)
                {
                    comboOrder1.Visible = true;
                    comboOrder2.Visible = true;
                    comboOrder3.Visible = true;

                    expenditureTermDataGridView.Visible = false;
                    expenditureDetailDataGridView.Visible = true;
                }
                else
                {
                    comboOrder1.Visible = false;
                    comboOrder2.Visible = false;
                    comboOrder3.Visible = false;

                    expenditureTermDataGridView.Visible = true;
                    expenditureDetailDataGridView.Visible = false;
                }
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void radioDetail_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This handler fires on both checking and unchecking. When the user switches
                // radios, both handlers run, and each sets the same final layout.
                if (radioDetail.Checked)
                    HideShowOrderingControl(true);
                else
                    HideShowOrderingControl(false);
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void radioTerm_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioTerm.Checked)
                    HideShowOrderingControl(false);
                else
                    HideShowOrderingControl(true);
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Appends one print row for every grid row whose 선택 box is checked, and it never clears
        /// _printData1 first. It depends on FillExpenditureTerm having set every checkbox, because
        /// a null 선택 value fails the Boolean cast.
        /// </summary>
        private void SetPrintDataType1()
        {
            try
            {
                // ord grows for every grid row, selected or not, so ORD keeps the grid position.
                // If rows 1 and 3 are selected, they print with ORD 1 and 3.
                int ord = 1;
                StringBuilder sbsql = new StringBuilder();

                foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                {
                    if ((Boolean)row.Cells["선택"].Value == true)
                    {
                        DataRow print1Row = _printData1.NewRow();

                        print1Row["ORD"] = ord;
                        print1Row["IO"] = 2;
                        print1Row["CODE"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                        print1Row["DEPTH"] = Code.GetZero(row.Cells["DEPTH"].Value.ToString());
                        print1Row["HASCHILD"] = Code.GetZero(row.Cells["HASCHILD"].Value.ToString());
                        print1Row["IOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                        print1Row["IOSECTION"] = row.Cells["전체항목"].Value.ToString();
                        print1Row["BEFORE"] = Code.GetZero(row.Cells["예산"].Value.ToString());
                        print1Row["AFTER"] = Code.GetZero(row.Cells["당기"].Value.ToString());
                        print1Row["HEAP"] = Code.GetZero(row.Cells["누계"].Value.ToString());
                        print1Row["GAP"] = Code.GetZero(row.Cells["차액"].Value.ToString());
                        print1Row["RATIO"] = Code.GetZero(row.Cells["%"].Value.ToString());
                        // The team name and code come from the form controls as they are, so an
                        // empty team code stays empty here even though the query used the fixed
                        // code.
                        print1Row["TEAMNAME"] = cboTeamName.Text;
                        print1Row["TEAMCODE"] = txtTeamCode.Text;

                        string depth = row.Cells["DEPTH"].Value.ToString();

                        // A row with an empty DEPTH is looked up as depth 1.
                        if (depth.Equals(""))
                        {
                            depth = "1";
                        }

                        // One lookup query runs per selected row to fetch that category's level
                        // names and codes.
                        sbsql = new StringBuilder();
                        sbsql.AppendLine(" SELECT * ");
                        sbsql.AppendLine(" FROM " + Cash.TEAMCASHGUBUNBASIC);
                        // This looks up the category's own row by matching its code in the SEC
                        // column of its level (SEC1 for a depth-0 row), to fetch the names and
                        // codes of all four levels.
                        sbsql.AppendLine(" WHERE IO = '2' AND SEC" + (depth.Equals("0") ? "1" : depth) + " = " + Code.GetZero(row.Cells["CODE"].Value.ToString()));
                        sbsql.AppendLine(" AND YEAR = '" + _cashYear + "'");
                        sbsql.AppendLine(" AND DEPTH = '" + depth + "'");


                        DataSet ds = DataAccess.GetDataSet(sbsql.ToString());

                        // When no category row matches, the SECTION and SEC columns of the print
                        // row are left unset, and the row is still added.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            print1Row["SECTION1"] = ds.Tables[0].Rows[0]["SECTION1"].ToString();
                            print1Row["SECTION2"] = ds.Tables[0].Rows[0]["SECTION2"].ToString();
                            print1Row["SECTION3"] = ds.Tables[0].Rows[0]["SECTION3"].ToString();
                            print1Row["SECTION4"] = ds.Tables[0].Rows[0]["SECTION4"].ToString();
                            print1Row["SEC1"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC1"].ToString());
                            print1Row["SEC2"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC2"].ToString());
                            print1Row["SEC3"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC3"].ToString());
                            print1Row["SEC4"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC4"].ToString());
                        }

                        _printData1.Rows.Add(print1Row);
                    }

                    ord++;
                }
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies every expenditure entry in the chosen period from the team entries table into
        /// _printData3, numbering them in the order the query returns them. It reads the database
        /// directly, not the grid, so the checkboxes and depth filter have no effect here.
        /// </summary>
        private void SetPrintDataType3()
        {
            try
            {
                StringBuilder sbsql = new StringBuilder();
                ArrayList lstSelect = new ArrayList();
                ArrayList lst = new ArrayList();
                string strorderBy = string.Empty;
                string strWhere = string.Empty;

                lstSelect.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                lstSelect.Add(new DictionaryEntry("IO", 2));

                strWhere = SQLStringBuilder.GetWhere(lstSelect, SQLStringBuilder.AndOr.And);

                sbsql.AppendLine(" SELECT * ");
                sbsql.AppendLine(" FROM " + Cash.CASHGUBUN + "_" + Cash.TEAMCASHGUBUNBASIC);
                // The WHERE clause is built from the same date range and IO 2 conditions that
                // FillExpenditureDetail uses.
                sbsql.AppendLine(SQLStringBuilder.GetWhere(lstSelect, SQLStringBuilder.AndOr.And));

                DataSet ds = DataAccess.GetDataSet(sbsql.ToString());

                int ord = 1;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DataRow print3Row = _printData3.NewRow();
                    print3Row["ORD"] = ord;
                    // Numeric columns pass through Code.GetZero before they are stored. SLIP is
                    // additionally converted to an integer, and text that does not parse throws to
                    // the catch below.
                    print3Row["SEC1"] = Code.GetZero(row["SEC1"].ToString());
                    print3Row["SEC2"] = Code.GetZero(row["SEC2"].ToString());
                    print3Row["SEC3"] = Code.GetZero(row["SEC3"].ToString());
                    print3Row["SEC4"] = Code.GetZero(row["SEC4"].ToString());
                    print3Row["CODE"] = Code.GetZero(row["CODE"].ToString());
                    print3Row["IO"] = Code.GetZero(row["IO"].ToString());
                    print3Row["ETC"] = row["ETC"].ToString();
                    print3Row["IODATE1"] = row["IODATE1"].ToString();
                    print3Row["IOSECTION"] = row["IOSECTION"].ToString();
                    print3Row["MONEY"] = Code.GetZero(row["MONEY"].ToString());
                    print3Row["SECTION1"] = row["SECTION1"].ToString();
                    print3Row["SECTION2"] = row["SECTION2"].ToString();
                    print3Row["SECTION3"] = row["SECTION3"].ToString();
                    print3Row["SECTION4"] = row["SECTION4"].ToString();
                    print3Row["SLIP"] = Convert.ToInt32(Code.GetZero(row["SLIP"].ToString()));
                    _printData3.Rows.Add(print3Row);
                    ord++;
                }
            }
            catch (Exception ex)
            {   // 에러로그 파일에 메시지 기록
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
