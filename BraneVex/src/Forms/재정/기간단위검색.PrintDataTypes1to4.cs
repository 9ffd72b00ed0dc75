/*
 * Switches the period-search form between a summary layout and a detail layout, and fills the
 * report tables _printData1 to _printData4 before printing. The two radio handlers both go through
 * HideShowOrderingControl, which swaps the term grids with the detail grids and shows or hides the
 * ordering combos. SetPrintDataType1 and SetPrintDataType222 read the checked rows of the receipts
 * and expenditure term grids. SetPrintDataType3 reads a date range from the database, and
 * SetPrintDataType4 copies the expenditure detail grid. The builders append to their tables
 * without clearing them, and they report exceptions through DisplayError, so a failure mid-loop
 * keeps the rows already added.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win.DimodeUtils;
using System.Text;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// 기간단위검색
    /// </summary>
    public partial class 기간단위검색 : DimodeBaseSDI
    {
        #region 사용자 정의 메소드
        /// <summary>
        /// 정렬순서 콤보 박스 표시
        /// </summary>
        /// <param name="visibleGubun">요약서, 내역서에 따라 정렬순서 표시</param>
        private void HideShowOrderingControl(bool visibleGubun)
        {
            try
            {

                // A value of true gives the detail layout: the label and the three ordering combos
                // are visible, both term (summary) grids are hidden and both detail grids are
                // shown. A value of false gives the exact inverse, so after each call only one
                // pair of grids is visible.
                if (visibleGubun)
                {
                    // 정렬 순서 보이기
                    lblOrder.Visible = true;

                    comboOrder1.Visible = true;
                    comboOrder2.Visible = true;
                    comboOrder3.Visible = true;

                    //요약서 숨기기
                    receiptsTermDataGridView.Visible = false;
                    expenditureTermDataGridView.Visible = false;

                    //내역서 보이기
                    receiptsDetailDataGridView.Visible = true;
                    expenditureDetailDataGridView.Visible = true;
                }
                else
                {
                    // 정렬 순서 숨기기
                    lblOrder.Visible = false;

                    comboOrder1.Visible = false;
                    comboOrder2.Visible = false;
                    comboOrder3.Visible = false;


                    //요약서 보이기
                    receiptsTermDataGridView.Visible = true;
                    expenditureTermDataGridView.Visible = true;

                    //내역서 숨기기
                    receiptsDetailDataGridView.Visible = false;
                    expenditureDetailDataGridView.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Only property assignments sit inside the try, so any error is reported with the
                // form's Name and does not propagate to the radio handlers.
                DisplayError(Name, ex.Message, ex);
            }
            
        }
        /// <summary>
        /// The layout is decided from radioDetail.Checked alone; the state of radioTerm is not
        /// consulted here.
        /// </summary>
        private void radioDetail_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Unchecking radioDetail also arrives here and passes false. When the user moves
                // between the two radios, both handlers run and resolve to the same layout, so the
                // order in which they fire does not matter.
                if (radioDetail.Checked)
                    HideShowOrderingControl(true);
                else
                    HideShowOrderingControl(false);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            
        }

        private void radioTerm_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // This mirrors radioDetail_CheckedChanged. A checked radioTerm means the summary
                // layout (false), and an unchecked one means the detail layout (true).
                if (radioTerm.Checked)
                    HideShowOrderingControl(false);
                else
                    HideShowOrderingControl(true);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubling each single quote keeps the value inside a quoted SQL literal; for example,
            // ab'c becomes ab''c. A null value becomes an empty string instead of throwing.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 숫자 값 처리 (숫자가 아니면 0)
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            decimal number;
            // Parses with NumberStyles.Number under the invariant culture, so group separators, a
            // decimal point, a sign and surrounding spaces are accepted. The number is written
            // back in invariant form without separators: "1,234.50" gives "1234.50", while "abc",
            // an empty string or null gives "0". The result is placed in the query unquoted, as a
            // numeric literal.
            return decimal.TryParse(Convert.ToString(value), NumberStyles.Number, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture) : "0";
        }


        /// <summary>
        ///  요약서 보고서 출력에 사용할 DataTable 생성
        /// </summary>
        private void SetPrintDataType1()
        {
            try
            {

                // A new builder is created for each grid row below, so this first instance only
                // serves as an initial value.
                StringBuilder sbQuery = new StringBuilder();

                // index is shared by both loops and advances for every grid row, checked or not.
                // ORD therefore records grid position, and expenditure rows continue after the
                // receipt rows. For example, four receipt rows with rows 1 and 3 checked give ORD
                // 1 and 3, and a checked first expenditure row then gets ORD 5.
                int index = 1;

                // 연간수입 DataSet / PrintData1에 넣기
                foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                {
                    // 선택된 갯수만큼 루프
                    if ((bool)row.Cells["선택"].Value)
                    {
                        // 루프 돌릴 때 마다 신규로우 생성
                        DataRow newRow = _printData1.NewRow();

                        // 그리드 순서대로 index 값을 넣어서 보고서의 출력 순서를 조절한다.
                        newRow["ORD"] = index;

                        // 1로 고정
                        newRow["IO"] = 1;

                        // row에서 뽑아온 코드, 조건을 생성한 newRow에 추가
                        newRow["CODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                        // Each processed row needs a boolean in 선택 and non-null values in these
                        // cells. Otherwise the cast or ToString throws, the catch reports it, and
                        // the remaining rows are not processed.
                        newRow["DEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();
                        newRow["HASCHILD"] = row.Cells["HASCHILD"].Value.ToString().GetZero();
                        newRow["IOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                        newRow["IOSECTION"] = row.Cells["전체항목"].Value.ToString();
                        newRow["BEFORE"] = row.Cells["예산"].Value.ToString().GetZero();
                        newRow["AFTER"] = row.Cells["당기"].Value.ToString().GetZero();
                        newRow["HEAP"] = row.Cells["누계"].Value.ToString().GetZero();
                        newRow["GAP"] = row.Cells["차액"].Value.ToString().GetZero();
                        newRow["RATIO"] = row.Cells["%"].Value.ToString().GetZero();

                        // DataGridView에서 가져온 Depth 구분
                        string gubun = row.Cells["DEPTH"].Value.ToString();

                        // Depth의 값이 없으면 기본1로 수정
                        int depthValue;
                        // Only text that int.TryParse accepts is used. An empty or non-numeric
                        // DEPTH falls back to "1", and gubun then both picks the SEC column and
                        // fills the DEPTH filter. For example, DEPTH "3" filters on SEC3 and DEPTH
                        // '3', while DEPTH "" filters on SEC1 and DEPTH '1'.
                        if (gubun.Equals("") || !int.TryParse(gubun, out depthValue))
                        {
                            gubun = "1";
                        }

                        // 소관명, 프로그램명, 예산분류사업명을 구해오기 위한 Query 문
                        sbQuery = new StringBuilder();
                        sbQuery.AppendLine(" SELECT * ");
                        sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                        // CODE goes through ToSqlNumber and the year through EscapeSqlValue. With
                        // CODE 120 and DEPTH 2, the condition reads IO = '1' AND SEC2 = 120,
                        // followed by the YEAR and DEPTH filters.
                        sbQuery.AppendLine(" WHERE IO = '1' AND " + "SEC" + gubun + " = " + ToSqlNumber(row.Cells["CODE"].Value.ToString().GetZero()));
                        sbQuery.AppendLine(" AND YEAR = '" + EscapeSqlValue(_cashYear) + "'");
                        sbQuery.AppendLine(" AND DEPTH = '" + gubun + "'");

                        // One query runs per checked row, so the number of database round trips
                        // grows with the selection.
                        DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                        // Only the first matching row is used. When nothing matches, the SECTION
                        // and SEC columns of newRow keep the table's defaults and the row is still
                        // added.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            newRow["SECTION1"] = ds.Tables[0].Rows[0]["SECTION1"].ToString();
                            newRow["SECTION2"] = ds.Tables[0].Rows[0]["SECTION2"].ToString();
                            newRow["SECTION3"] = ds.Tables[0].Rows[0]["SECTION3"].ToString();
                            newRow["SECTION4"] = ds.Tables[0].Rows[0]["SECTION4"].ToString();
                            newRow["SEC1"] = ds.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                            newRow["SEC2"] = ds.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                            newRow["SEC3"] = ds.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                            newRow["SEC4"] = ds.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                        }

                        // The add is inside the check, so unchecked grid rows produce no output
                        // row.
                        _printData1.Rows.Add(newRow);
                    }
                    // The increment is outside the check, so unchecked rows still use up an ORD
                    // value.
                    index++;
                }

                // 연간지출 DataSet / PrintData1에 넣기
                foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                {
                    // 선택된 갯수만큼 루프
                    if ((bool)row.Cells["선택"].Value)
                    {
                        // 루프 돌릴 때 마다 신규로우 생성
                        DataRow newRow = _printData1.NewRow();

                        // 그리드 순서대로 index 값을 넣어서 보고서의 출력 순서를 조절한다.
                        newRow["ORD"] = index;

                        // 2로 고정
                        newRow["IO"] = 2;

                        // row에서 뽑아온 코드, 조건을 생성한 newRow에 추가
                        newRow["CODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                        newRow["DEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();
                        newRow["HASCHILD"] = row.Cells["HASCHILD"].Value.ToString().GetZero();
                        newRow["IOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                        newRow["IOSECTION"] = row.Cells["전체항목"].Value.ToString();
                        newRow["BEFORE"] = row.Cells["예산"].Value.ToString().GetZero();
                        newRow["AFTER"] = row.Cells["당기"].Value.ToString().GetZero();
                        newRow["HEAP"] = row.Cells["누계"].Value.ToString().GetZero();
                        newRow["GAP"] = row.Cells["차액"].Value.ToString().GetZero();
                        newRow["RATIO"] = row.Cells["%"].Value.ToString().GetZero();

                        // DataGridView에서 가져온 Depth 구분
                        string gubun = row.Cells["DEPTH"].Value.ToString();

                        // Depth의 값이 없으면 기본1로 수정
                        int depthValue;
                        if (gubun.Equals("") || !int.TryParse(gubun, out depthValue))
                        {
                            gubun = "1";
                        }

                        // 소관명, 프로그램명, 예산분류사업명을 구해오기 위한 Query 문
                        sbQuery = new StringBuilder();
                        sbQuery.AppendLine(" SELECT * ");
                        sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                        // Same lookup as the receipts loop, but limited to IO '2' so the
                        // expenditure side of CASHGUBUNBASIC is searched.
                        sbQuery.AppendLine(" WHERE IO = '2' AND " + "SEC" + gubun + " = " + ToSqlNumber(row.Cells["CODE"].Value.ToString().GetZero()));
                        sbQuery.AppendLine(" AND YEAR = '" + EscapeSqlValue(_cashYear) + "'");
                        sbQuery.AppendLine(" AND DEPTH = '" + gubun + "'");

                        DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                        // As above, a missing match leaves the SECTION and SEC columns at their
                        // defaults without skipping the row.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            newRow["SECTION1"] = ds.Tables[0].Rows[0]["SECTION1"].ToString();
                            newRow["SECTION2"] = ds.Tables[0].Rows[0]["SECTION2"].ToString();
                            newRow["SECTION3"] = ds.Tables[0].Rows[0]["SECTION3"].ToString();
                            newRow["SECTION4"] = ds.Tables[0].Rows[0]["SECTION4"].ToString();
                            newRow["SEC1"] = ds.Tables[0].Rows[0]["SEC1"].ToString().GetZero();
                            newRow["SEC2"] = ds.Tables[0].Rows[0]["SEC2"].ToString().GetZero();
                            newRow["SEC3"] = ds.Tables[0].Rows[0]["SEC3"].ToString().GetZero();
                            newRow["SEC4"] = ds.Tables[0].Rows[0]["SEC4"].ToString().GetZero();
                        }

                        _printData1.Rows.Add(newRow);
                    }
                    // Continues from the value left by the receipts loop, keeping every
                    // expenditure ORD after all receipt positions.
                    index++;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        ///  수입지출 요약서, 수입지출 내역서
        /// </summary>
        private void SetPrintDataType2_no_use()
        {
            try
            {

                // Counting checked rows first decides which side drives the loop below. The side
                // with more checked rows, or receipts on a tie, creates the output rows, and the
                // other side is written into them alongside.
                int incount = 0;
                int excount = 0;

                // 그리드 뷰의 로우 개수만큼 변수 incount, excount에 값을 저장한다.
                foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                {
                    // 선택된 개수만 수입에 추가
                    if ((bool)row.Cells["선택"].Value)
                        incount++;
                }
                foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                {
                    // 선택된 개수만 지출에 추가
                    if ((bool)row.Cells["선택"].Value)
                        excount++;
                }

                // 출력 순서를 조절하기 위한 순번
                int index = 1;
                int index2 = 1;

                int tmpIndex = 1;

                if (incount >= excount)
                {
                    foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                    {
                        DataRow newRow = _printData2.NewRow();

                        if ((bool)row.Cells["선택"].Value)
                        {
                            newRow["IORD"] = index;
                            newRow["IIO"] = 1;
                            newRow["ICODE"] = row.Cells["CODE"].Value.ToString().GetZero();                            
                            newRow["IDEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();                            
                                                      
                           newRow["IIOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                            newRow["IIOSECTION"] = row.Cells["전체항목"].Value.ToString();                            
                            newRow["IBEFORE"] = row.Cells["예산"].Value.ToString().GetZero();                            
                            newRow["IAFTER"] = row.Cells["당기"].Value.ToString().GetZero();                            
                            newRow["IHEAP"] = row.Cells["누계"].Value.ToString().GetZero();                            
                            newRow["IDIFF"] = row.Cells["차액"].Value.ToString().GetZero();              
                            newRow["ORD"] = tmpIndex;
                        }
                        // The expenditure side is taken by grid position (index2 - 1), not by
                        // checked state, and pairing stops once excount rows have been used.
                        if (excount > 0 && index2 <= excount)
                        {
                            DataGridViewRow str3 = expenditureTermDataGridView.Rows[index2-1];

                            newRow["OORD"] = index2;
                            newRow["OIO"] = 2;
                            newRow["OCODE"] = str3.Cells["CODE"].Value.ToString().GetZero();
                            newRow["ODEPTH"] = str3.Cells["DEPTH"].Value.ToString().GetZero();
                            
                            newRow["OIOSECTIONS"] = str3.Cells["분류항목"].Value.ToString();
                            newRow["OIOSECTION"] =  row.Cells["전체항목"].Value.ToString();
                            newRow["OBEFORE"] = str3.Cells["예산"].Value.ToString().GetZero();
                            newRow["OAFTER"] = str3.Cells["당기"].Value.ToString().GetZero();
                            newRow["OHEAP"] = str3.Cells["누계"].Value.ToString().GetZero();
                            newRow["ODIFF"] = str3.Cells["차액"].Value.ToString().GetZero();
                            newRow["ORD"] = tmpIndex;
                            index2++;
                        }
                        else
                        {
                            newRow["OORD"] = index2;
                            newRow["ORD"] = tmpIndex;
                        }
                        
                        // index and tmpIndex advance for every receipts row, so IORD and ORD
                        // follow grid positions.
                        _printData2.Rows.Add(newRow); //newRow를 추가
                        index++;
                        tmpIndex++;
                    }
                }
                else
                {
                    // Mirror of the receipts-driven branch: expenditure rows create the output
                    // rows, and receipt rows are taken by position.
                    foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                    {
                        DataRow newRow = _printData2.NewRow();

                        if ((bool)row.Cells["선택"].Value)
                        {
                            newRow["OORD"] = index2;
                            newRow["OIO"] = 2;
                            newRow["OCODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                            newRow["ODEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();

                            newRow["OIOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                            newRow["OIOSECTION"] = row.Cells["전체항목"].Value.ToString();                            
                            newRow["OBEFORE"] = row.Cells["예산"].Value.ToString().GetZero();                            
                            newRow["OAFTER"] = row.Cells["당기"].Value.ToString().GetZero();                            
                            newRow["OHEAP"] = row.Cells["누계"].Value.ToString().GetZero();                            
                            newRow["ODIFF"] = row.Cells["차액"].Value.ToString().GetZero();                                
                            newRow["ORD"] = tmpIndex;
                        }

                        // Pairs receipts grid row index - 1 with this expenditure row while index
                        // is within incount.
                        if (incount > 0 && index <= incount)
                        {
                            DataGridViewRow str2 = receiptsTermDataGridView.Rows[index-1];
                            
                            newRow["IORD"] = index;
                            newRow["IIO"] = 1;
                            newRow["ICODE"] = str2.Cells["CODE"].Value.ToString().GetZero();
                            newRow["IDEPTH"] = str2.Cells["DEPTH"].Value.ToString().GetZero();
                                                        
                           newRow["IIOSECTIONS"] = str2.Cells["분류항목"].Value.ToString();
                            newRow["IIOSECTION"] =  row.Cells["전체항목"].Value.ToString();
                            newRow["IBEFORE"] = str2.Cells["예산"].Value.ToString().GetZero();
                            newRow["IAFTER"] = str2.Cells["당기"].Value.ToString().GetZero();
                            newRow["IHEAP"] = str2.Cells["누계"].Value.ToString().GetZero();
                            newRow["IDIFF"] = str2.Cells["차액"].Value.ToString().GetZero();
                            newRow["ORD"] = tmpIndex;
                            index++;
                        }
                        else
                        {
                            newRow["OORD"] = index;
                            newRow["ORD"] = tmpIndex;
                            index2++;
                        }

                        _printData2.Rows.Add(newRow);
                        index2++;
                        tmpIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        ///  수입지출 요약서, 수입지출 내역서
        /// </summary>
        private void SetPrintDataType222()
        {
            try
            {

                // Counting checked rows first picks the side that creates rows in _printData2:
                // receipts when incount is at least excount, otherwise expenditures. The other
                // side is then merged into those rows, so it never needs more rows than exist.
                int incount = 0;
                int excount = 0;

                // 그리드 뷰의 로우 개수만큼 변수 incount, excount에 값을 저장한다.
                foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                {
                    // 선택된 개수만 수입에 추가
                    if ((bool)row.Cells["선택"].Value)
                        incount++;
                }
                foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                {
                    // 선택된 개수만 지출에 추가
                    if ((bool)row.Cells["선택"].Value)
                        excount++;
                }

                // 출력 순서를 조절하기 위한 순번
                int index = 1;
                int index2 = 1;

                int i = 1;

                // Receipts-first branch. For example, 3 checked receipts and 2 checked
                // expenditures give three rows with ORD 1 to 3. The rows with ORD 1 and 2 also get
                // the expenditure columns, and ORD 3 keeps only its receipt side.
                if (incount >= excount)
                {
                    // 수입 저장
                    foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                    {
                        if ((bool)row.Cells["선택"].Value)
                        {
                            DataRow newRow = _printData2.NewRow();

                            newRow["IORD"] = index;
                            newRow["IIO"] = 1;
                            newRow["ICODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                            // In this builder, SEC1 to SEC4 come straight from the grid cells
                            // rather than from a lookup query as in SetPrintDataType1.
                            newRow["SEC1"] = row.Cells["SEC1"].Value.ToString().GetZero();
                            newRow["SEC2"] = row.Cells["SEC2"].Value.ToString().GetZero();
                            newRow["SEC3"] = row.Cells["SEC3"].Value.ToString().GetZero();
                            newRow["SEC4"] = row.Cells["SEC4"].Value.ToString().GetZero();                            

                            newRow["IDEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();
                            newRow["IIOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                            newRow["IIOSECTION"] = row.Cells["전체항목"].Value.ToString();
                            newRow["IBEFORE"] = row.Cells["예산"].Value.ToString().GetZero();
                            newRow["IAFTER"] = row.Cells["당기"].Value.ToString().GetZero();
                            newRow["IHEAP"] = row.Cells["누계"].Value.ToString().GetZero();
                            newRow["IDIFF"] = row.Cells["차액"].Value.ToString().GetZero();
                            // HASCHILD gets a side prefix: "1" for a receipt is placed in front of
                            // the grid value before GetZero.
                            newRow["HASCHILD"] = ("1" + row.Cells["HASCHILD"].Value.ToString()).GetZero();
                            newRow["ORD"] = i;
                            newRow["IRATIO"] = row.Cells["%"].Value.ToString().GetZero();
                            
                            _printData2.Rows.Add(newRow);
                            index++;
                            i++;
                        }
                    }


                    // Both counters restart at 1, so the n-th checked expenditure row is matched
                    // to the row whose ORD is n.
                    i = 1;
                    index = 1;
                    
                    // 지출 저장
                    foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                    {
                        if ((bool)row.Cells["선택"].Value)
                        {   // filter를 사용해서!
                            // Select finds the row whose ORD is i, and only dr[0] is filled. When
                            // no row matches, the expenditure row is skipped without advancing i
                            // or index.
                            DataRow[] dr = _printData2.Select("ORD = '" + i + "'");

                            if (dr.Length != 0)
                            {
                                dr[0]["OORD"] = index;
                                dr[0]["OIO"] = 2;
                                dr[0]["OCODE"] = row.Cells["CODE"].Value.ToString().GetZero();

                                dr[0]["ODEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();
                                dr[0]["OIOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                                dr[0]["OIOSECTION"] = row.Cells["전체항목"].Value.ToString();
                                dr[0]["OBEFORE"] = row.Cells["예산"].Value.ToString().GetZero();
                                dr[0]["OAFTER"] = row.Cells["당기"].Value.ToString().GetZero();
                                dr[0]["OHEAP"] = row.Cells["누계"].Value.ToString().GetZero();
                                dr[0]["ODIFF"] = row.Cells["차액"].Value.ToString().GetZero();
                                // Because this is written after the receipt pass, it replaces the
                                // receipt-prefixed HASCHILD on a paired row with the "2"-prefixed
                                // expenditure value.
                                dr[0]["HASCHILD"] = ("2" + row.Cells["HASCHILD"].Value.ToString()).GetZero();
                                dr[0]["ORD"] = i;
                                dr[0]["ORATIO"] = row.Cells["%"].Value.ToString().GetZero();

                                index++;
                                i++;
                            }
                        }
                    }
                }
                else
                {
                    // 지출 저장
                    foreach (DataGridViewRow row in expenditureTermDataGridView.Rows)
                    {
                        if ((bool)row.Cells["선택"].Value)
                        {
                            // Expenditure-first branch: rows are created only for checked
                            // expenditure rows, numbered by i in ORD and by index2 in OORD.
                            DataRow newRow = _printData2.NewRow();

                            newRow["OORD"] = index2;
                            newRow["OIO"] = 2;
                            newRow["OCODE"] = row.Cells["CODE"].Value.ToString().GetZero();

                            newRow["ODEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();
                            newRow["OIOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                            newRow["OIOSECTION"] = row.Cells["전체항목"].Value.ToString();
                            newRow["OBEFORE"] = row.Cells["예산"].Value.ToString().GetZero();
                            newRow["OAFTER"] = row.Cells["당기"].Value.ToString().GetZero();
                            newRow["OHEAP"] = row.Cells["누계"].Value.ToString().GetZero();
                            newRow["ODIFF"] = row.Cells["차액"].Value.ToString().GetZero();                            
                            // Here the "2" prefix marks the row as coming from the expenditure
                            // grid.
                            newRow["HASCHILD"] = ("2" + row.Cells["HASCHILD"].Value.ToString()).GetZero();
                            newRow["ORD"] = i;
                            newRow["ORATIO"] = row.Cells["%"].Value.ToString().GetZero();

                            _printData2.Rows.Add(newRow);
                            index2++;

                            i++;
                        }
                    }

                    // Counters restart so the n-th checked receipt row is merged into the
                    // expenditure row with ORD n.
                    i = 1;
                    index2 = 1;
                    
                    // 수입 저장
                    foreach (DataGridViewRow row in receiptsTermDataGridView.Rows)
                    {
                        if ((bool)row.Cells["선택"].Value)
                        {
                            // Same lookup as in the receipts-first branch. Here the receipt side
                            // writes HASCHILD last, so paired rows end with the "1" prefix.
                            DataRow[] dr = _printData2.Select("ORD = '" + i + "'");
                            
                            if (dr.Length != 0)
                            {
                                dr[0]["IORD"] = index2;
                                dr[0]["IIO"] = 1;
                                dr[0]["ICODE"] = row.Cells["CODE"].Value.ToString().GetZero();

                                dr[0]["IDEPTH"] = row.Cells["DEPTH"].Value.ToString().GetZero();
                                dr[0]["IIOSECTIONS"] = row.Cells["분류항목"].Value.ToString();
                                dr[0]["IIOSECTION"] = row.Cells["전체항목"].Value.ToString();
                                dr[0]["IBEFORE"] = row.Cells["예산"].Value.ToString().GetZero();
                                dr[0]["IAFTER"] = row.Cells["당기"].Value.ToString().GetZero();
                                dr[0]["IHEAP"] = row.Cells["누계"].Value.ToString().GetZero();
                                dr[0]["IDIFF"] = row.Cells["차액"].Value.ToString().GetZero();
                                dr[0]["HASCHILD"] = ("1" + row.Cells["HASCHILD"].Value.ToString()).GetZero();
                                dr[0]["ORD"] = i;
                                dr[0]["IRATIO"] = row.Cells["%"].Value.ToString().GetZero();

                                index2++;

                                i++;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        ///  원장 보고서 출력에 사용할 DataTable 생성
        /// </summary>
        private void SetPrintDataType3()
        {
            try
            {

                StringBuilder sbQuery = new StringBuilder();
                ArrayList alParam = new ArrayList();

                // Hyphens are removed from both date values and the rest is parsed as Int32,
                // giving the start and end of IODATE1 as a pair. Text that does not parse throws
                // FormatException, which is reported by DisplayError and leaves _printData3
                // unchanged.
                alParam.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                alParam.Add(new DictionaryEntry("IO", 2));

                sbQuery.AppendLine(" SELECT * ");
                // The source table's name is CASHGUBUN and CASHGUBUNBASIC joined by an underscore.
                sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sbQuery.AppendLine(SQLStringBuilder.GetWhere(alParam, SQLStringBuilder.AndOr.AND));

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                int index = 1;
                // Every returned row is copied in result order; no selection filter applies here.
                foreach (DataRow dataRow in ds.Tables[0].Rows)
                {
                    DataRow newRow = _printData3.NewRow();

                    // ORD is a running count of result rows starting at 1, not a value read from
                    // the database.
                    newRow["ORD"] = index;
                    newRow["SEC1"] = dataRow["SEC1"].ToString().GetZero();
                    newRow["SEC2"] = dataRow["SEC2"].ToString().GetZero();
                    newRow["SEC3"] = dataRow["SEC3"].ToString().GetZero();
                    newRow["SEC4"] = dataRow["SEC4"].ToString().GetZero();
                    newRow["CODE"] = dataRow["CODE"].ToString().GetZero();
                    newRow["IO"] = dataRow["IO"].ToString().GetZero();
                    newRow["ETC"] = dataRow["ETC"].ToString();
                    newRow["IODATE1"] = dataRow["IODATE1"].ToString();
                    newRow["IOSECTION"] = dataRow["IOSECTION"].ToString();
                    newRow["MONEY"] = dataRow["MONEY"].ToString().GetZero();
                    newRow["SECTION1"] = dataRow["SECTION1"].ToString();
                    newRow["SECTION2"] = dataRow["SECTION2"].ToString();
                    newRow["SECTION3"] = dataRow["SECTION3"].ToString();
                    newRow["SECTION4"] = dataRow["SECTION4"].ToString();
                    // SLIP is stored as an integer, so a value that cannot be converted throws and
                    // stops the copy, keeping the rows added so far.
                    newRow["SLIP"] = Convert.ToInt32(dataRow["SLIP"].ToString().GetZero());

                    _printData3.Rows.Add(newRow);

                    index++;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        ///  예산교부 보고서 출력에 사용할 DataTable 생성
        /// </summary>
        private void SetPrintDataType4()
        {
            try
            {
                int index = 1;

                // Every row of the expenditure detail grid is copied, not only checked ones, and
                // ORD follows grid order from 1.
                foreach (DataGridViewRow row in expenditureDetailDataGridView.Rows)
                {
                    DataRow newRow = _printData4.NewRow();

                    newRow["CODE"] = row.Cells["CODE"].Value.ToString().GetZero();
                    newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    newRow["ORD"] = index;
                    // IO is fixed to 2 because the rows come from the expenditure grid.
                    newRow["IO"] = 2;
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    newRow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    newRow["MONEY"] = row.Cells["MONEY"].Value.ToString().GetZero();
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();

                    _printData4.Rows.Add(newRow);

                    index++;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
