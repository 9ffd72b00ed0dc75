/*
 * Prints expense records shown in the detail grid as reports. The print button handler reads the
 * chosen print type and sends it to PrintType1 for the list-style reports, to a modal dialog for
 * the withdrawal request, or to a resolution-report variant picked by LanroTec.C_ENV. Each
 * PrintType method clones a sample table's column layout and adds one row per grid row, either
 * every row or only selected rows when chkSelectedPrint is checked. It fills each row with section
 * data looked up by the row's code and year, then passes the table and a .frx report name to a
 * 새레포트출력 form. The handler sets _year before it dispatches, and PrintType5 uses _year for its
 * fiscal-year totals.
 */
using IxveNix.Common;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using BraneVex.Forms.인쇄;
using Microsoft.Win32;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;
using static BraneVex.Constants;
using Exception = System.Exception;

namespace BraneVex.Forms.재정
{
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// 영수증인쇄
        /// </summary>
        private void btnPrintNew_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;
                // _year is computed from the start date before any branch, even before the early
                // return, because PrintType5 uses it for its query filter and fiscal-year bounds.
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
                // If no print type is chosen, the handler returns silently without showing a
                // message.
                if (comboPrintType.SelectedIndex < 0)
                {
                    return;
                }

                // These five types share PrintType1, which builds the same rows for all of them
                // and differs only in the .frx file it picks from the same combo text.
                if (comboPrintType.Text.Equals("지출내역서") || comboPrintType.Text.Equals("지출내역서(수령인포함)") || comboPrintType.Text.Equals("항목별지출내역서") || comboPrintType.Text.Equals("항목별지출내역서(수령인포함)") || comboPrintType.Text.Equals("출금전표"))
                {
                    // 2019-06-25 : 출력할 데이터가 0이면 오류
                    if (detail1DataGridView.Rows.Count == 0)
                    {
                        // Only this group checks for an empty grid; the other branches go ahead
                        // with zero rows and build an empty table.
                        InformationMessage("출력할 내역이 없습니다.", IsSound);
                        return;
                    }
                    PrintType1();
                }
                else if (comboPrintType.Text.Equals("출금의뢰서"))
                {
                    // The withdrawal request dialog receives only the date range and the MDI
                    // parent, not the grid rows, and ShowDialog blocks until it closes.
                    출금의뢰서인쇄 form = new 출금의뢰서인쇄();
                    form._startDay = timeIODateStart.Value;
                    form._endDay = timeIODateEnd.Value;
                    // If the parent is not an MDIForm, the cast throws InvalidCastException, which
                    // the catch below reports.
                    form._mdiForm = (MDIForm)MdiParent;
                    form.ShowDialog();
                }
                else if (comboPrintType.Text.Equals("지출결의서"))
                {
                    // The environment value is trimmed and lowercased before each comparison, so
                    // case and surrounding spaces do not matter; any value that matches none of
                    // the three goes to PrintType2.
                    if (LanroTec.C_ENV.Trim().ToLower().Equals("godsarang"))
                    {
                        PrintType5();
                    }
                    else if (LanroTec.C_ENV.Trim().ToLower().Equals("swyedarm"))
                    {
                        PrintType4();
                    }
                    else if (LanroTec.C_ENV.Trim().ToLower().Equals("joychurch"))
                    {
                        PrintType3();
                    }
                    else
                    {
                        PrintType2();
                    }
                }
            }
            catch (Exception ff)
            {
                // An exception from any branch ends up here and is reported with the form's Name,
                // so a failed print never reaches the caller.
                DisplayError(Name, ff.Message, ff);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 지출내역서 출력
        /// </summary>
        private void PrintType1()
        {
            try
            {
                // The sample table query is used only for its column layout: Clone copies the
                // structure without rows, so tableInsert starts empty with matching columns.
                var query = new System.Text.StringBuilder();
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);
                var dataSetSample = DataAccess.GetDataSet(query.ToString());
                var tableSample = dataSetSample.Tables[0];
                var tableInsert = tableSample.Clone();

                // 2017-07-19
                var rows = detail1DataGridView.Rows;
                // ORD counts printed rows from 1, so skipped rows use no number; if only grid rows
                // 2 and 5 are selected, they get ORD 1 and 2.
                var index = 1;
                foreach (DataGridViewRow row in rows)
                {
                    // Rows are visited in the grid's Rows order; PrintType2 and PrintType5 instead
                    // take the SelectedRows collection order when printing a selection.
                    if (chkSelectedPrint.Checked && !row.Selected)
                    {
                        continue;
                    }
                    // Each cell's Value is read with ToString, so a null cell throws
                    // NullReferenceException and the catch aborts the whole print.
                    var newRow = tableInsert.NewRow();

                    // 2019-03-06
                    newRow["CODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                    // 2019-03-06
                    newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    // 2019-03-06
                    newRow["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();      // 2019-01-07
                    // 2019-03-06
                    newRow["ORD"] = index;
                    // IO is fixed at 1 in this report and in PrintType2, while PrintType5 writes
                    // 2.
                    newRow["IO"] = 1;                                                   // 2019-01-07
                    // 2019-03-06
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    // 2019-03-06
                    newRow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // 2019-03-06
                    newRow["MONEY"] = Convert.ToDecimal(row.Cells["MONEY"].Value.ToString().GetZero());
                    // 2019-03-06
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    // 2019-03-06 : 소속부서
                    newRow["PART"] = row.Cells["BUSEO"].Value.ToString();
                    // 2019-03-06
                    newRow["OUTCASHORD"] = row.Cells["OUTCASHORD"].Value.ToString().GetZero();
                    // 2019-03-06
                    newRow["OUTCASHCODE"] = row.Cells["OUTCASHCODE"].Value.ToString();
                    // 2019-03-06
                    newRow["OFFNAME"] = row.Cells["OFFNAME"].Value.ToString();
                    // 2019-07-03
                    // 2019년도 데이터를 2020년 출력시 2019년 지출항목코드 그룹 오류 해결
                    query = new System.Text.StringBuilder();
                    // One lookup runs per printed row, keyed by that row's own code and year, so
                    // section headings come from the year the record belongs to.
                    query.AppendLine(" SELECT * ");
                    query.AppendLine(" FROM " + Cash.CASHGUBUN + "_" + Cash.CASHGUBUNBASIC);
                    // FormatSqlNumber parses the code as a decimal; a non-numeric code throws
                    // FormatException and stops the print.
                    query.AppendLine(" WHERE CODE = " + FormatSqlNumber(row.Cells["CODE"].Value.ToString().GetZero()));
                    query.AppendLine(" AND YEAR = '" + QuoteSqlText(row.Cells["YEAR"].Value.ToString().GetZero()) + "'");
                    // 2019-03-06
                    var dataSetCashList2 = DataAccess.GetDataSet(query.ToString());
                    // When no item matches, the SECTION and SEC columns of this row are left unset
                    // and reach the report empty.
                    if (dataSetCashList2.Tables[0].Rows.Count > 0)
                    {
                        newRow["SECTION1"] = dataSetCashList2.Tables[0].Rows[0]["SECTION1"].ToString();
                        newRow["SECTION2"] = dataSetCashList2.Tables[0].Rows[0]["SECTION2"].ToString();
                        newRow["SECTION3"] = dataSetCashList2.Tables[0].Rows[0]["SECTION3"].ToString();
                        newRow["SECTION4"] = dataSetCashList2.Tables[0].Rows[0]["SECTION4"].ToString();
                        newRow["SEC1"] = dataSetCashList2.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                        newRow["SEC2"] = dataSetCashList2.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                        newRow["SEC3"] = dataSetCashList2.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                        newRow["SEC4"] = dataSetCashList2.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                    }

                    tableInsert.Rows.Add(newRow);
                    index++;
                }

                #region 레포트 출력 2016-10-03
                // The report form is opened with Show, not ShowDialog, so this method returns
                // while the report stays open.
                var form = new 새레포트출력();   // 레포트출력
                form._title = txtTitle.Text;
                form._cashlistname = _cashlist;
                // 2018-05-28 : 레포트 지원금액 계산해 오류로 인한 처리 
                form._formulaTotalMoney = Convert.ToDecimal(txtTotal.Text.Replace(",", ""));
                // 2018-07-20 : 진행기간을 검색하도록 수정
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                }
                // The report file is chosen from the same combo text the handler tested; "출금전표",
                // for example, maps to spanlist_cashout.frx.
                if (comboPrintType.Text.Equals("지출내역서"))
                {
                    form._reportName = "spanlist.frx";
                }
                else if (comboPrintType.Text.Equals("지출내역서(수령인포함)"))
                {
                    form._reportName = "spanlist_rp.frx";
                }
                // 2018-08-23
                else if (comboPrintType.Text.Equals("항목별지출내역서"))
                {
                    form._reportName = "spanlist_code.frx";
                }
                else if (comboPrintType.Text.Equals("항목별지출내역서(수령인포함)"))
                {
                    form._reportName = "spanlist_rp_code.frx";
                }
                else if (comboPrintType.Text.Equals("출금전표"))
                {
                    form._reportName = "spanlist_cashout.frx";
                }
                form._printMode = false;    // 출력방식
                form._dataTable = tableInsert;
                form.Show();
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 지출결의서 출력
        /// </summary>
        private void PrintType2()
        {
            try
            {
                var query = new System.Text.StringBuilder();
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);
                var dataSetSample = DataAccess.GetDataSet(query.ToString());
                var tableSample = dataSetSample.Tables[0];
                // The result is kept in the field _printTable, not a local; PrintType5 replaces
                // the same field, so the latest print overwrites it.
                _printTable = tableSample.Clone();

                var rows = detail1DataGridView.Rows;
                var selectedRows = detail1DataGridView.SelectedRows;
                // sels holds a snapshot of either the selected rows or all rows; with the box
                // checked and nothing selected, count is 0 and the report is empty.
                var count = chkSelectedPrint.Checked ? selectedRows.Count : rows.Count;
                var sels = new DataGridViewRow[count];

                for (var j = 0; j < count; j++)
                {
                    sels[j] = chkSelectedPrint.Checked ? selectedRows[j] : rows[j];
                }

                var index = 1;
                foreach (var row in sels)
                {
                    var newRow = _printTable.NewRow();
                    newRow["CODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                    newRow["ORD"] = index;
                    newRow["IO"] = 1;
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    newRow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // MONEY is assigned as the string from GetZero, whereas PrintType1 converts it
                    // to decimal before assigning.
                    newRow["MONEY"] = row.Cells["MONEY"].Value.ToString().GetZero();
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    // YEAR and WEEKS are copied here but not in PrintType1.
                    newRow["YEAR"] = row.Cells["YEAR"].Value.ToString();
                    newRow["WEEKS"] = row.Cells["WEEKS"].Value.ToString();
                    newRow["OUTCASHORD"] = row.Cells["OUTCASHORD"].Value.ToString().GetZero();
                    newRow["OUTCASHCODE"] = row.Cells["OUTCASHCODE"].Value.ToString();
                    newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    newRow["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    query = new System.Text.StringBuilder();
                    query.AppendLine(" SELECT * ");
                    query.AppendLine(" FROM " + Cash.CASHGUBUN + "_" + Cash.CASHGUBUNBASIC);
                    query.AppendLine(" WHERE CODE = " + FormatSqlNumber(row.Cells["CODE"].Value.ToString().GetZero()));
                    query.AppendLine(" AND YEAR = '" + QuoteSqlText(row.Cells["YEAR"].Value.ToString().GetZero()) + "'");
                    var dataSetCashList = DataAccess.GetDataSet(query.ToString());
                    if (dataSetCashList.Tables[0].Rows.Count > 0)
                    {
                        newRow["SECTION1"] = dataSetCashList.Tables[0].Rows[0]["SECTION1"].ToString();
                        newRow["SECTION2"] = dataSetCashList.Tables[0].Rows[0]["SECTION2"].ToString();
                        newRow["SECTION3"] = dataSetCashList.Tables[0].Rows[0]["SECTION3"].ToString();
                        newRow["SECTION4"] = dataSetCashList.Tables[0].Rows[0]["SECTION4"].ToString();
                        newRow["SEC1"] = dataSetCashList.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                        newRow["SEC2"] = dataSetCashList.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                        newRow["SEC3"] = dataSetCashList.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                        newRow["SEC4"] = dataSetCashList.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                    }
                    // PART is filled from the BUSEO cell whether or not the section lookup found a
                    // match.
                    newRow["PART"] = row.Cells["BUSEO"].Value.ToString();
                    _printTable.Rows.Add(newRow);
                    index++;
                }

                // 2020-01-22
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    var form = new 새레포트출력();   // 레포트출력
                    form._title = txtTitle.Text.Trim();
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    // The resolution report uses spanlist_vote.frx in both PrintType2 and
                    // PrintType5.
                    form._reportName = "spanlist_vote.frx";
                    form._printMode = false;    // 출력방식
                    form._dataTable = _printTable;
                    form.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 지출결의서 출력
        /// </summary>
        private void PrintType5()
        {
            try
            {
                var query = new System.Text.StringBuilder();
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);
                var dataSetSample = DataAccess.GetDataSet(query.ToString());
                var tableSample = dataSetSample.Tables[0];
                _printTable = tableSample.Clone();

                // The item combo's DataSource table serves as the list of expense items and holds
                // scratch totals, so the columns added below stay on it between calls.
                var table = comboInputCode.DataSource as DataTable;
                if (table == null)
                {
                    // The message is thrown as an exception so that the catch below shows it
                    // through DisplayError.
                    var ex2 =
                        "\r\n                        지출항목을 가져올 수 없습니다.\r\n                        이 페이지는 2014-10-24 날짜로 예시고객 전용으로 개발된 페이지입니다.\r\n                        개발자에게 문의해주시길 바랍니다.\r\n                        ";
                    throw new Exception(ex2);
                }

                DataRow[] rowsAdd;
                if (txtCode.Text.Trim() != string.Empty)
                {
                    // The grid can still hold rows of other items, so every item's prior spending
                    // is recomputed. A non-numeric code makes FormatSqlNumber throw, and the catch
                    // reports it.
                    FormatSqlNumber(txtCode.Text);
                    rowsAdd = table.Select();
                }
                else
                {
                    rowsAdd = table.Select();
                }

                // Both scratch columns are added together without a type, so they are string
                // columns; checking only AFTERTmp is enough to avoid adding them twice.
                if (!table.Columns.Contains("AFTERTmp"))
                {
                    table.Columns.Add("AFTERTmp");
                    table.Columns.Add("SUMCount");
                }

                // day1 and day2 are the fiscal-year start and end that DimodeDate derives for
                // _year; day3 and day4 are the selected start and end as eight-digit
                // year-month-day text.
                var day = Cash.CASHDAY;
                var day1 = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, _year, day, Cash.INPUTMETHOD);
                var day2 = DimodeDate.GetEndDayType1(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, _year, day, Cash.INPUTMETHOD);
                var day3 = timeIODateStart.SelectedDay.ToString("yyyyMMdd");
                var day4 = timeIODateEnd.SelectedDay.ToString("yyyyMMdd");

                // 2018-06-09 : 1. 결산시작일 ~ 결산종료일 2. 결산시작일 ~ 기간끝일 3. 기간끝일 ~ 결산종료일
                foreach (var row in rowsAdd)
                {
                    // Here the code is quoted as text, while the section lookups below insert it
                    // as a formatted number.
                    var code = QuoteSqlText(row["CODE"].ToString());
                    // 2018-03-28 쿼리문 작성
                    query = new System.Text.StringBuilder();
                    // Four aggregates run per item, joined with UNION ALL; IsNull turns an empty
                    // SUM into 0, and the code reads the results by position in the order written.
                    query.AppendLine("SELECT '결산시작 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    query.AppendLine("WHERE [YEAR] = " + _year);
                    query.AppendLine("AND CODE = '" + code + "'");
                    query.AppendLine("AND IODATE1 BETWEEN '" + day1 + "' AND '" + day2 + "'");
                    // 2018-07-20
                    query.AppendLine("UNION ALL");
                    query.AppendLine("SELECT '결산시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    query.AppendLine("WHERE [YEAR] = " + _year);
                    query.AppendLine("AND CODE = '" + code + "'");
                    query.AppendLine("AND IODATE1 BETWEEN '" + day1 + "' AND '" + day4 + "'");
                    // 2018-07-20
                    query.AppendLine("UNION ALL");
                    query.AppendLine("SELECT '기간끝 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    query.AppendLine("WHERE [YEAR] = " + _year);
                    query.AppendLine("AND CODE = '" + code + "'");
                    query.AppendLine("AND IODATE1 BETWEEN '" + day4 + "' AND '" + day2 + "'");
                    // 2018-07-20
                    query.AppendLine("UNION ALL");
                    query.AppendLine("SELECT '기간시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    query.AppendLine("WHERE [YEAR] = " + _year);
                    query.AppendLine("AND CODE = '" + code + "'");
                    query.AppendLine("AND IODATE1 BETWEEN '" + day3 + "' AND '" + day4 + "'");
                    var dataSet = DataAccess.GetDataSet(query.ToString());
                    var dataTable = dataSet.Tables[0];
                    // If the result is not exactly four rows, the item is skipped and its AFTERTmp
                    // keeps whatever value it already held.
                    if (dataTable.Rows.Count != 4)
                    {
                        continue;
                    }
                    // Only the second and fourth sums are used below; the first and third are read
                    // but do not affect the output.
                    decimal sumMoney1 = Convert.ToDecimal(dataTable.Rows[0]["SUMMONEY"]);
                    decimal sumMoney2 = Convert.ToDecimal(dataTable.Rows[1]["SUMMONEY"]);
                    decimal sumMoney3 = Convert.ToDecimal(dataTable.Rows[2]["SUMMONEY"]);
                    decimal sumMoney4 = Convert.ToDecimal(dataTable.Rows[3]["SUMMONEY"]);
                    // Fiscal start through period end, minus period start through period end,
                    // gives spending before the period; for example 500,000 minus 120,000 leaves
                    // 380,000 already spent.
                    row["AFTERTmp"] = sumMoney2 - sumMoney4;
                }

                var index = 1;
                var rows = detail1DataGridView.Rows;
                var selectedRows = detail1DataGridView.SelectedRows;
                var count = chkSelectedPrint.Checked ? selectedRows.Count : rows.Count;
                var sels = new DataGridViewRow[count];

                // This takes the same selection snapshot as PrintType2, and the order of sels
                // decides how the running totals below accumulate.
                for (var j = 0; j < count; j++)
                {
                    if (chkSelectedPrint.Checked)
                    {
                        sels[j] = selectedRows[j];
                    }
                    else
                    {
                        sels[j] = rows[j];
                    }
                }

                foreach (var row in sels)
                {
                    var newRow = _printTable.NewRow();

                    var strCode = row.Cells["CODE"].Value.ToString().GetZero();
                    var strMoney = row.Cells["MONEY"].Value.ToString().GetZero();
                    var strYear = row.Cells["YEAR"].Value.ToString();
                    newRow["CODE"] = strCode;
                    newRow["ORD"] = index;
                    newRow["MONEY"] = strMoney;
                    newRow["YEAR"] = strYear;
                    // IO is 2 in this variant, where PrintType1 and PrintType2 write 1.
                    newRow["IO"] = 2;
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    newRow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    newRow["WEEKS"] = row.Cells["WEEKS"].Value.ToString();
                    newRow["OUTCASHORD"] = row.Cells["OUTCASHORD"].Value.ToString().GetZero();
                    newRow["OUTCASHCODE"] = row.Cells["OUTCASHCODE"].Value.ToString();

                    // Only an exact single match advances the item's running total. With 380,000
                    // spent before the period and two rows of 50,000 and 30,000 for one code,
                    // AFTER shows 430,000 and then 460,000. If AFTERTmp was never set,
                    // Convert.ToDecimal throws and the catch aborts the print.
                    var findRows = table.Select("CODE = " + FormatSqlNumber(strCode));
                    if (findRows.Length == 1)
                    {
                        var findRow = findRows[0];
                        findRow["AFTERTmp"] = Convert.ToDecimal(findRow["AFTERTmp"]) + Convert.ToDecimal(strMoney);
                        newRow["AFTER"] = findRow["AFTERTmp"].ToString();
                    }

                    // 2018-01-22
                    query = new System.Text.StringBuilder();
                    // This variant takes IOSECTION, IOSECTIONS and BEFORE from the item table
                    // instead of the grid, so they are empty when no item matches.
                    query.AppendLine(" SELECT * FROM " + Cash.CASHGUBUN + "_" + Cash.CASHGUBUNBASIC);
                    query.AppendLine(" WHERE CODE = " + FormatSqlNumber(row.Cells["CODE"].Value.ToString().GetZero()));
                    query.AppendLine(" AND YEAR = '" + QuoteSqlText(row.Cells["YEAR"].Value.ToString().GetZero()) + "'");
                    var dataSetMyCashlist = DataAccess.GetDataSet(query.ToString());
                    if (dataSetMyCashlist.Tables[0].Rows.Count > 0)
                    {
                        newRow["IOSECTION"] = dataSetMyCashlist.Tables[0].Rows[0]["IOSECTION"].ToString();
                        newRow["IOSECTIONS"] = dataSetMyCashlist.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        newRow["SECTION1"] = dataSetMyCashlist.Tables[0].Rows[0]["SECTION1"].ToString();
                        newRow["SECTION2"] = dataSetMyCashlist.Tables[0].Rows[0]["SECTION2"].ToString();
                        newRow["SECTION3"] = dataSetMyCashlist.Tables[0].Rows[0]["SECTION3"].ToString();
                        newRow["SECTION4"] = dataSetMyCashlist.Tables[0].Rows[0]["SECTION4"].ToString();
                        newRow["BEFORE"] = dataSetMyCashlist.Tables[0].Rows[0]["BEFORE"].ToString();
                        newRow["SEC1"] = dataSetMyCashlist.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                        newRow["SEC2"] = dataSetMyCashlist.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                        newRow["SEC3"] = dataSetMyCashlist.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                        newRow["SEC4"] = dataSetMyCashlist.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                    }
                    _printTable.Rows.Add(newRow);
                    index++;
                }

                // 2020-01-28 USEFASTREPORT 기능이 추가되기 전 전용에서만 동작하도록 수정 
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    #region 레포트 출력 2016-10-03
                    var form = new 새레포트출력();   // 레포트출력
                    form._title = txtTitle.Text.Trim();
                    // 2018-07-20 : 진행기간을 검색하도록 수정
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    form._reportName = "spanlist_vote.frx";
                    form._printMode = false; // 출력방식
                    form._dataTable = _printTable;
                    form.Show();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Trims the value and parses it with NumberStyles.Number under the invariant culture, then
        /// returns the invariant text. For example, " 1,200 " gives "1200" and "12.50" stays
        /// "12.50". Text that is not a number throws FormatException, and a null value throws
        /// before parsing.
        /// </summary>
        private static string FormatSqlNumber(string value)
        {
            return decimal.Parse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal; "O'Neil" becomes
        /// "O''Neil", and a null value throws.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value.Replace("'", "''");
        }
    }
}
