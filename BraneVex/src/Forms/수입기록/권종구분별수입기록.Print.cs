/*
 * Builds the printed and exported outputs of the per-denomination income form. Two methods fill a
 * downloaded Excel template with one day's sums, written cell by cell: check counts, one mixed row
 * with counts and amounts, then note and coin amounts. One button exports the on-screen total grid
 * through DimodeExcel. Another button runs a pivot query over IODETAIL_CASH, merges the rows into
 * a sample table and hands it to a report viewer. The remaining handlers show a formatted amount
 * when a coin combo changes, and open the definition and print dialogs.
 */
#region

using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CodeVendor.Controls;
using BraneVex.Forms.공통;
using BraneVex.Forms.설치;
using BraneVex.Forms.인쇄;
using Excel = Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;
using _Worksheet = Microsoft.Office.Interop.Excel._Worksheet;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

#endregion
namespace BraneVex.Forms.수입기록
{
    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// 엑셀에 출력한다
        /// </summary>
        private void PrintExcelWelvaRen()
        {
            // Any exception from the download, the Excel automation or a sum query ends up in the
            // catch below. The workbook is opened and shown before any cell is filled, so a
            // failure partway leaves a visible sheet holding only the cells written so far.
            try
            {
                //서버에서 파일다운로드
                ExtUtil.GetDataFromServer("헌금수납대장.xls",
                   System.Environment.CurrentDirectory + "\\", "재정");

                // Opens the copy that GetDataFromServer just placed in the working directory, so
                // the download must finish first and both file names must match. app and workbook
                // are fields of the form rather than locals, so they outlive this call.
                app = new Excel.ApplicationClass();
                // Every optional argument of Open is passed as Missing.Value, so Excel applies its
                // own defaults for them.
                workbook = app.Workbooks.Open(System.Environment.CurrentDirectory + "\\헌금수납대장.xls",
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                _Worksheet worksheet;
                // Values go to whichever sheet is active when the template opens, so the sheet the
                // template was saved on decides the target.
                worksheet = (_Worksheet)workbook.ActiveSheet;
                // Excel is made visible before any value is written, so the user sees the cells
                // fill in, and the workbook stays open for the user when the method returns.
                app.Visible = true;

                ((Range)worksheet.Cells[3, 1]).Rows.Value2 = "(" + DimodeDate.GetTimeType2(timeIODateStart.Value.Replace("-", "").ToString())
                    + " " + DimodeDate.GetDayName(timeIODateStart.Value) + ")";

                // Every sum passes the same date twice, as both start and end, with dashes removed
                // so a dashed date string becomes digits only. The sheet therefore covers the
                // single day in timeIODateStart. The third and fourth arguments pick the kind and
                // the denomination, and the fifth picks one of the labels "1부" to "4부".
                double cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "1부");
                // cash_C and cash_U are added together for the column commented 기명. If "1부"
                // returns 3 and "2부" returns 2, cell (6,3) receives 5.
                double cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "2부");
                // "3부" goes alone into column 6, and "4부" goes alone into column 9. The column-9
                // value is its own query, not a sum of the other two.
                double cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "3부");
                double cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "4부");

                ((Range)worksheet.Cells[6, 3]).Rows.Value2 = cash_C + cash_U;      //기명
                ((Range)worksheet.Cells[6, 6]).Rows.Value2 = cash_X;               //무기명
                ((Range)worksheet.Cells[6, 9]).Rows.Value2 = cash_A;               //전체
                //50만원권--------------------------------------------------------------------------------
                cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "1부");
                // The same four cash_ variables are reused for every check row. Each group has to
                // be written to its cells before the next group's calls overwrite the variables.
                cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "2부");
                cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "3부");
                cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "4부");

                ((Range)worksheet.Cells[7, 3]).Rows.Value2 = cash_C + cash_U;      //기명
                ((Range)worksheet.Cells[7, 6]).Rows.Value2 = cash_X;               //무기명
                ((Range)worksheet.Cells[7, 9]).Rows.Value2 = cash_A;               //전체
                //10만원권--------------------------------------------------------------------------------
                cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "1부");
                // Rows 6 to 8 hold numbers of checks from GetSumCashCount, not money amounts.
                cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "2부");
                cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "3부");
                cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "4부");

                ((Range)worksheet.Cells[8, 3]).Rows.Value2 = cash_C + cash_U;      //기명
                ((Range)worksheet.Cells[8, 6]).Rows.Value2 = cash_X;               //무기명
                ((Range)worksheet.Cells[8, 9]).Rows.Value2 = cash_A;               //전체
                //부정----------------------------------------------------------------------------------
                cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "1부");
                // The 부정액권 row is the only one that takes both a count and an amount. Counts go to
                // columns 3, 6 and 9, and amounts go to the columns just to their right, 4, 7 and
                // 10.
                cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "2부");
                // cashs_C and cashs_U come from GetSumCashMoney, so cell (9,4) holds summed money
                // rather than a number of checks.
                double cashs_C =
                       GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "1부");
                double cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "2부");

                ((Range)worksheet.Cells[9, 3]).Rows.Value2 = cash_C + cash_U;      //기명 매수
                ((Range)worksheet.Cells[9, 4]).Rows.Value2 = cashs_C + cashs_U;   //기명 액수
                cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "3부");

                // cashs_C is reused for the "3부" amount only after cell (9,4) has already received
                // the "1부" plus "2부" amount. Moving this call above that write would put the wrong
                // value in (9,4).
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "3부");
                ((Range)worksheet.Cells[9, 6]).Rows.Value2 = cash_X;               //무기명 매수
                ((Range)worksheet.Cells[9, 7]).Rows.Value2 = cashs_C;              //무기명 액수
                cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "4부");
                // The same reuse applies here: the "3부" amount must already be in (9,7) before
                // cashs_C is overwritten with the "4부" amount for (9,10).
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "4부");
                ((Range)worksheet.Cells[9, 9]).Rows.Value2 = cash_A;               //전체 매수
                ((Range)worksheet.Cells[9, 10]).Rows.Value2 = cashs_C;              //전체 액수
                //오만원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "1부");
                // From here on, notes and coins are written only as amounts, with no count. The
                // note rows are 11 to 14 and the coin row is 16. Rows 10 and 15 are never written,
                // so the indices follow the template's layout.
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "2부");
                // cashs_X and cashs_A are declared at their first use, in the 오만원권 group, and are
                // reused for every row below.
                double cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "3부");
                double cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "4부");


                ((Range)worksheet.Cells[11, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[11, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[11, 9]).Rows.Value2 = cashs_A;              //전체

                //만원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "1부");
                // Same pattern as the row above: the sum of "1부" and "2부" goes to column 3, "3부"
                // to column 6 and "4부" to column 9, all in row 12.
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "4부");

                ((Range)worksheet.Cells[12, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[12, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[12, 9]).Rows.Value2 = cashs_A;              //전체

                //오천원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "1부");
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "4부");

                ((Range)worksheet.Cells[13, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[13, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[13, 9]).Rows.Value2 = cashs_A;              //전체
                //천원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "1부");
                // Row 14 follows the same column rule: 3 for the summed pair, 6 and 9 for the
                // single labels.
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "4부");

                ((Range)worksheet.Cells[14, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[14, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[14, 9]).Rows.Value2 = cashs_A;              //전체
                //동전----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "1부");
                // Coins are queried with the kind "기타" and the single denomination "동전", giving
                // one amount per label for row 16.
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "4부");

                ((Range)worksheet.Cells[16, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[16, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[16, 9]).Rows.Value2 = cashs_A;              //전체
            }
            catch (Exception ex)
            {
                // DisplayError receives the form's Name, the message and the exception object.
                // After it returns, the method ends with whatever cells were already filled.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Fills the same template with exactly the same cells and rules as PrintExcelWelvaRen. A
        /// change to the ledger layout has to be made in both methods.
        /// </summary>
        private void PrintExcelDefault()
        {
            // Failures behave as in the method above: an error after the workbook opens leaves a
            // partly filled, visible sheet.
            try
            {
                //서버에서 파일다운로드
                ExtUtil.GetDataFromServer("헌금수납대장.xls",
                   System.Environment.CurrentDirectory + "\\", "재정");

                // Depends on the template having been downloaded just above to the same
                // working-directory path. The shared app and workbook fields are overwritten on
                // each call.
                app = new Excel.ApplicationClass();
                workbook = app.Workbooks.Open(System.Environment.CurrentDirectory + "\\헌금수납대장.xls",
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                _Worksheet worksheet;
                worksheet = (_Worksheet)workbook.ActiveSheet;
                // Visibility is turned on before writing, so the sheet fills in front of the user.
                app.Visible = true;

                ((Range)worksheet.Cells[3, 1]).Rows.Value2 = "(" + DimodeDate.GetTimeType2(timeIODateStart.Value.Replace("-", "").ToString())
                    + " " + DimodeDate.GetDayName(timeIODateStart.Value) + ")";

                // Both date arguments carry the same dash-stripped day from timeIODateStart, so
                // the output covers one day only.
                double cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "1부");
                double cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "2부");
                double cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "3부");
                double cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "100만원권", "4부");

                ((Range)worksheet.Cells[6, 3]).Rows.Value2 = cash_C + cash_U;      //기명
                ((Range)worksheet.Cells[6, 6]).Rows.Value2 = cash_X;               //무기명
                ((Range)worksheet.Cells[6, 9]).Rows.Value2 = cash_A;               //전체
                //50만원권--------------------------------------------------------------------------------
                cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "1부");
                cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "2부");
                cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "3부");
                cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "50만원권", "4부");

                ((Range)worksheet.Cells[7, 3]).Rows.Value2 = cash_C + cash_U;      //기명
                ((Range)worksheet.Cells[7, 6]).Rows.Value2 = cash_X;               //무기명
                ((Range)worksheet.Cells[7, 9]).Rows.Value2 = cash_A;               //전체
                //10만원권--------------------------------------------------------------------------------
                cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "1부");
                cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "2부");
                cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "3부");
                cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "10만원권", "4부");

                ((Range)worksheet.Cells[8, 3]).Rows.Value2 = cash_C + cash_U;      //기명
                ((Range)worksheet.Cells[8, 6]).Rows.Value2 = cash_X;               //무기명
                ((Range)worksheet.Cells[8, 9]).Rows.Value2 = cash_A;               //전체
                //부정----------------------------------------------------------------------------------
                cash_C =
                       GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "1부");
                // Row 9 mixes counts and amounts: counts go to columns 3, 6 and 9, and amounts to
                // 4, 7 and 10.
                cash_U =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "2부");
                double cashs_C =
                       GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "1부");
                double cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "2부");

                ((Range)worksheet.Cells[9, 3]).Rows.Value2 = cash_C + cash_U;      //기명 매수
                ((Range)worksheet.Cells[9, 4]).Rows.Value2 = cashs_C + cashs_U;   //기명 액수
                cash_X =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "3부");

                // The "3부" amount overwrites cashs_C only after (9,4) has been written, so the
                // write order here must be kept.
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "3부");
                ((Range)worksheet.Cells[9, 6]).Rows.Value2 = cash_X;               //무기명 매수
                ((Range)worksheet.Cells[9, 7]).Rows.Value2 = cashs_C;              //무기명 액수
                cash_A =
                    GetSumCashCount(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "4부");
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "수표", "부정액권", "4부");
                ((Range)worksheet.Cells[9, 9]).Rows.Value2 = cash_A;               //전체 매수
                ((Range)worksheet.Cells[9, 10]).Rows.Value2 = cashs_C;              //전체 액수
                //오만원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "1부");
                // Notes from here are amounts only. Row 10 is left as the template has it.
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "2부");
                double cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "3부");
                double cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오만원권", "4부");


                ((Range)worksheet.Cells[11, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[11, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[11, 9]).Rows.Value2 = cashs_A;              //전체

                //만원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "1부");
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "만원권", "4부");

                ((Range)worksheet.Cells[12, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[12, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[12, 9]).Rows.Value2 = cashs_A;              //전체

                //오천원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "1부");
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "오천원권", "4부");

                ((Range)worksheet.Cells[13, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[13, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[13, 9]).Rows.Value2 = cashs_A;              //전체

                //천원권----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "1부");
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "지폐", "천원권", "4부");

                ((Range)worksheet.Cells[14, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[14, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[14, 9]).Rows.Value2 = cashs_A;              //전체

                //동전----------------------------------------------------------------------------------
                cashs_C =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "1부");
                // Row 16 takes the coin amounts under kind "기타", denomination "동전".
                cashs_U =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "2부");
                cashs_X =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "3부");
                cashs_A =
                    GetSumCashMoney(timeIODateStart.Value.Replace("-", "").ToString()
                           , timeIODateStart.Value.Replace("-", "").ToString(), "기타", "동전", "4부");

                ((Range)worksheet.Cells[16, 3]).Rows.Value2 = cashs_C + cashs_U;  //기명
                ((Range)worksheet.Cells[16, 6]).Rows.Value2 = cashs_X;               //무기명
                ((Range)worksheet.Cells[16, 9]).Rows.Value2 = cashs_A;              //전체
            }
            catch (Exception ex)
            {
                // Reports the error with the form's Name. Nothing is rolled back in the sheet.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Exports the on-screen totalDataGridView through DimodeExcel rather than through the
        /// ledger template.
        /// </summary>
        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                // With zero rows the handler does nothing and shows no message.
                if (totalDataGridView.Rows.Count > 0)
                {
                    var excel = new DimodeExcel();
                    excel.ShowExcel(totalDataGridView);
                }
            }
            catch (Exception ex)
            {
                // Errors from the export are shown through DisplayError with the form's Name.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // dtNull is filled from the query that CashCode.GetSampleCashIodetail1d supplies
                // and becomes the table the report receives. The pivot rows are appended after any
                // rows it already holds, and ImportRow matches columns by name.
                DataTable dtNull = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d()).Tables[0];

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // TOTAL adds MONEY01 to MONEY09 with ISNULL, so a denomination a row lacks counts
                // as 0. For example, MONEY01 = 100000 and MONEY03 = 50000 with the rest NULL give
                // TOTAL 150000.
                sb.AppendLine("SELECT *,");
                sb.AppendLine("(ISNULL([MONEY01],0) + ISNULL([MONEY02],0) + ISNULL([MONEY03],0) + ISNULL([MONEY04],0) + ISNULL([MONEY05],0) + ");
                sb.AppendLine(" ISNULL([MONEY06],0) + ISNULL([MONEY07],0) + ISNULL([MONEY08],0) + ISNULL([MONEY09],0)) AS TOTAL ");
                sb.AppendLine("FROM");
                sb.AppendLine("(");
                sb.AppendLine("   SELECT CODE,SEC1,SEC2,SEC3,SEC4, IOSECTIONS, IOSECTION, WEEKS,");
                // A row whose CASHGUBUN is '수표' maps to MONEY01 whatever its CASHGUBUN1 says.
                // Every other row is bucketed by its CASHGUBUN1 label.
                sb.AppendLine("   CASE (CASE WHEN CASHGUBUN = '수표' THEN '수표' ELSE CASHGUBUN1 END )");
                sb.AppendLine("      WHEN '수표'     THEN 'MONEY01'");
                sb.AppendLine("      WHEN '오만원권' THEN 'MONEY02'");
                sb.AppendLine("      WHEN '만원권'   THEN 'MONEY03'");
                sb.AppendLine("      WHEN '오천원권' THEN 'MONEY04'");
                sb.AppendLine("      WHEN '천원권'   THEN 'MONEY05'");
                sb.AppendLine("      WHEN '500원'    THEN 'MONEY06'");
                sb.AppendLine("      WHEN '100원'    THEN 'MONEY07'");
                sb.AppendLine("      WHEN '50원'     THEN 'MONEY08'");
                sb.AppendLine("      WHEN '10원'     THEN 'MONEY09'");
                // A label that matches no WHEN branch becomes MONEY10. MONEY10 is not in the PIVOT
                // IN list, so that amount lands in no column and adds nothing to TOTAL.
                sb.AppendLine("      ELSE 'MONEY10'  END FILED,");
                sb.AppendLine("       IODATE1,[MONEY]");
                sb.AppendLine("   FROM IODETAIL_CASH");
                sb.AppendLine(") A");
                // PIVOT groups by every other column of A (CODE, SEC1 to SEC4, IOSECTIONS,
                // IOSECTION, WEEKS and IODATE1). Each distinct combination yields one row, with
                // MONEY summed into its bucket column.
                sb.AppendLine("PIVOT ( SUM([MONEY]) FOR FILED IN (MONEY01, MONEY02, MONEY03, MONEY04, MONEY05,");
                sb.AppendLine("                           MONEY06, MONEY07, MONEY08, MONEY09)");
                sb.AppendLine("      ) PVA");
                // The filter runs on the pivoted rows and compares IODATE1 with SelectedDay
                // formatted as yyyyMMdd, so only the chosen day is reported.
                sb.AppendLine("WHERE IODATE1 = '" + timeIODateStart.SelectedDay.ToString("yyyyMMdd") + "'");
                sb.AppendLine("ORDER BY CODE");

                // Only the first table of the returned DataSet is used.
                DataTable dt = DataAccess.GetDataSet(sb.ToString()).Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    dtNull.ImportRow(dr);
                }
                // The viewer gets the report file name, the span text, print mode off and the
                // merged table. It is opened with Show, so this handler returns while the viewer
                // stays open.
                새레포트출력 frmMAIN = new 새레포트출력();
                // _span is built from the raw Value, dashes included, whereas the Excel methods
                // strip the dashes before calling GetTimeType2.
                frmMAIN._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                frmMAIN._reportName = "TypeOfMoneyList.frx";
                frmMAIN._printMode = false;
                frmMAIN._dataTable = dtNull;
                frmMAIN.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        private void cboCoinDefCashGbn50_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The box is cleared first, so when nothing is selected (SelectedIndex -1) it
                // stays empty instead of keeping the previous amount.
                txtCoinRealMoney50.Text = string.Empty;
                if (cboCoinDefCashGbn50.SelectedIndex > -1)
                {
                    // SelectedItemKey goes through Code.GetZero before Convert.ToDecimal. If the
                    // conversion throws, the catch shows the error and the box stays empty because
                    // it was cleared above.
                    var total = Convert.ToDecimal(Code.GetZero(cboCoinDefCashGbn50.SelectedItemKey.ToString()));
                    // The "#,##0" format adds thousands separators and shows no decimals, so 12345
                    // becomes "12,345".
                    txtCoinRealMoney50.Text = string.Format("{0:#,##0}", total);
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
        /// Same steps as the 50 handler, applied to cboCoinDefCashGbn10 and txtCoinRealMoney10.
        /// </summary>
        private void cboCoinDefCashGbn10_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCoinRealMoney10.Text = string.Empty;
                if (cboCoinDefCashGbn10.SelectedIndex > -1)
                {
                    // Key text goes through Code.GetZero and then to decimal. A failure here is
                    // caught, leaving txtCoinRealMoney10 blank.
                    var total = Convert.ToDecimal(Code.GetZero(cboCoinDefCashGbn10.SelectedItemKey.ToString()));
                    txtCoinRealMoney10.Text = string.Format("{0:#,##0}", total);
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
        /// ShowDialog blocks, so FillCode and then ClearDefaultinfo run only after the definition
        /// dialog has closed, and in that order.
        /// </summary>
        private void btnDEFCASHGUBUN_Click(object sender, EventArgs e)
        {
            var addpopup = new 권종구분정의();
            addpopup.ShowDialog();

            FillCode();

            ClearDefaultinfo();
        }
        private void btnPrint_doorae_Click(object sender, EventArgs e)
        {
            // Unlike the Excel and pivot outputs, this dialog receives both timeIODateStart and
            // timeIODateEnd as they stand.
            var addpopup = new 권종구분수입기록인쇄();
            addpopup._startTime = timeIODateStart.Value;
            addpopup._endTime = timeIODateEnd.Value;
            // Opened modally, so the form waits until the print dialog closes.
            addpopup.ShowDialog();
        }
        #region Part 1. Windows Form Designer Generated Code
        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose and only when
        /// it exists, then always hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
