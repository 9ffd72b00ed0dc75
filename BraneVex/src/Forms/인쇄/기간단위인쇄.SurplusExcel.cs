/*
 * Fills a finance report template in Excel with ledger totals and leaves the filled workbook open
 * on screen. JagumSujiBeforeExcel starts Excel through COM, opens the template and writes a title
 * and three form values at the top of the active sheet. It then calls GetSumMoney once per fixed
 * cell, passing io, a code range and the period held in _fromDate and _toDate, and writes each
 * total into column D or J. GetSumMoney builds one SUM statement, quoting the dates through
 * EscapeSqlText, and runs it through DataAccess.GetDataSet. The COM objects live in form fields,
 * so the catch block can quit Excel and clear them if any step fails.
 */
using BraneVex.Forms;
using IxveNix.Win;
using System;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace BraneVex.Forms.인쇄
{
    public partial class 기간단위인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Fills the template named tFileName with report figures and leaves it open in a visible
        /// Excel window. This method never saves, so the template file on disk keeps its contents
        /// and saving is left to the user. Every row and column below is fixed by the template
        /// layout, so a cell address changed here must also match the template, or the sum lands on
        /// the wrong line.
        /// </summary>
        private void JagumSujiBeforeExcel(string tFileName)
        {
            // Starting Excel, opening the template, every query and every cell write share one
            // try, so the first failure at any step ends the fill and is reported once.
            try
            {
                // A new Application object is created on every call and stored in the form field
                // app, replacing any earlier reference, so the catch block can reach it to quit.
                app = new Excel.ApplicationClass();
                // One boxed Missing.Value is reused for all fourteen optional slots of Open below.
                object omissing = System.Reflection.Missing.Value;
                // Visible is set so the filled workbook stays on screen for the user after the
                // method returns. Nothing here closes it on success.
                app.Visible = true;

                // Workbooks is kept in a form field rather than a local, like the other COM
                // objects this method uses.
                workbooks = app.Workbooks;
                // The template is looked up in report\재정 beneath the application's startup folder.
                // If the file is not there, Open throws and the catch block reports it.
                string fileName = System.Windows.Forms.Application.StartupPath + @"\report\재정\" + tFileName;

                // Missing.Value leaves every optional Open argument at Excel's default.
                workbook = workbooks.Open(fileName, omissing, omissing, omissing, omissing,
                                    omissing, omissing, omissing, omissing,
                                    omissing, omissing, omissing, omissing,
                                    omissing, omissing);
                // Values go to whichever sheet was active when the template was last saved, so the
                // template must be saved with the report sheet selected.
                worksheet = (Excel.Worksheet)workbook.ActiveSheet;

                // myJeil holds the 1-based target row for each write. The column is given inline
                // as 4 for D or 10 for J.
                int myJeil;
                // tempStr carries the table name that GetSumMoney receives as targetTable1. It is
                // two constants joined by an underscore.
                string tempStr;
                // myMoney takes each decimal total before it is assigned to a cell, so the cell
                // receives a number rather than text.
                decimal myMoney;

                // Each block assigns its own row before writing, so a block can be moved or
                // removed without shifting the rows of the others.
                myJeil = 1;
                // Excel cell indexes are 1-based, so [1, 4] is D1, the title cell.
                worksheet.Cells[myJeil, 4] = this.txtTitle.Text;

                // Row 4, columns A to C, receive the carried-over balance and the two totals held
                // in _beforetrans, _afterTotali and _afterTotalo. These must be set before this
                // runs.
                myJeil = 4;
                // A4 to C4 get the three field values as they stand, with no query or conversion,
                // so they show whatever the fields hold when this runs.
                worksheet.Cells[myJeil, 1] = _beforetrans;
                worksheet.Cells[myJeil, 2] = _afterTotali;
                worksheet.Cells[myJeil, 3] = _afterTotalo;

                // The first io 1 sums go to column D, rows 11 to 19. Row 14 is not written, so
                // whatever the template holds there stays.
                myJeil = 11;
                // Every query in this method reads this one table. The calls differ only in io and
                // in the code range.
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // Trace: for code 100100 with io 1, the statement selects the sum over rows WHERE
                // io = 1, iodate1 between the quoted _fromDate and _toDate, AND CODE between
                // 100100 AND 100100. The single total goes to D11.
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100100", "100100");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;
                // Each block repeats the same pattern: fix the row, sum one code over the same
                // period, and write the total to column D.
                myJeil = 12;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100150", "100150");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;
                myJeil = 13;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100200", "100200");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;
                // Codes 100250, 100300 and 100350 are not queried anywhere in this method, so no
                // cell written here holds them.
                myJeil = 15;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100400", "100400");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;
                myJeil = 16;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100450", "100450");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;
                myJeil = 17;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100500", "100500");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;
                myJeil = 18;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100550", "100550");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;
                myJeil = 19;
                // D19 closes the io 1 run in column D. Code 100650 is not queried before the
                // column J run begins at 100700.
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100600", "100600");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;



                // The remaining io 1 codes go to column J, rows 9 to 22. Row 15 is not written.
                myJeil = 9;
                // Column index 10 is J, so this first write goes to J9. The io 1 codes continue
                // upward in steps of 50 from 100700.
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100700", "100700");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 10;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100750", "100750");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 11;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100800", "100800");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 12;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100850", "100850");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 13;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100900", "100900");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 14;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "100950", "100950");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                // Code 101000 is not queried, so the code sequence jumps from 100950 to 101050 at
                // the same point where the row skips past 15.
                myJeil = 16;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "101050", "101050");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 17;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "101100", "101100");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 18;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "101150", "101150");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 19;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "101200", "101200");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 20;
                // Unlike the single-code calls around it, this one passes two different bounds.
                // Every CODE from 101210 through 101249 inclusive is summed into one total in J20.
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "101210", "101249");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 21;
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "101250", "101250");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;
                myJeil = 22;
                // J22 is the last io 1 cell. Every call after this one passes io 2.
                myMoney = this.GetSumMoney(tempStr, "1", _fromDate, _toDate, "101300", "101300");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;



                // io 2 sums start in column D at row 28 and run to row 65. Rows 33, 39, 43 and 57
                // to 61 are not written here.
                myJeil = 28;
                // io switches to 2 from here on. The table, the period and the two-column layout
                // stay the same, so only io and the codes separate the lower half of the sheet
                // from the upper.
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200100", "200100");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                // tempStr is rebuilt in every block with the same value, so each block stands
                // alone and can be moved without relying on the one before it.
                myJeil = 29;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200150", "200150");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 30;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200200", "200200");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 31;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200250", "200250");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 32;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200300", "200300");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                // D33 is skipped, and code 200350 is not queried in either column.
                myJeil = 34;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200400", "200400");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 35;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200450", "200450");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 36;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200500", "200500");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 37;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200550", "200550");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 38;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200600", "200600");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                // D39 is skipped. Code 200650 is not queried, so the sequence goes from 200600
                // straight to 200700.
                myJeil = 40;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200700", "200700");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 41;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200750", "200750");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 42;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // 200760 breaks the step of 50 used elsewhere. Both bounds are the same, so only
                // that one code is summed, not 200750 through 200760.
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200760", "200760");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                // D43 is skipped, and 200800 is not queried before 200850.
                myJeil = 44;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200850", "200850");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 45;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200900", "200900");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 46;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "200950", "200950");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 47;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201000", "201000");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 48;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201050", "201050");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 49;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201100", "201100");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 50;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201150", "201150");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 51;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201200", "201200");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 52;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201250", "201250");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 53;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201300", "201300");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 54;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201450", "201450");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 56;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201450", "201450");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 55;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201460", "201460");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 56;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201500", "201500");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 62;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201600", "201600");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 62;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201600", "201600");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                // D63 to D65 take 201650, 201700 and 201750 in turn, ending the column D run for
                // io 2.
                myJeil = 63;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201650", "201650");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 64;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201700", "201700");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;

                myJeil = 65;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201750", "201750");
                worksheet.Cells[myJeil, 4] = myMoney;
                myJeil++;




                // io 2 sums in column J run from row 27 to 66. Rows 36, 41, 42, 46, 52 and 61 are
                // not written here.
                myJeil = 27;
                // The io 2 codes resume in column J at 201850, so 201800 is summed in neither
                // column.
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201850", "201850");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 28;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201900", "201900");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 29;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "201950", "201950");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 30;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202000", "202000");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 31;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202050", "202050");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 32;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202100", "202100");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 33;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202150", "202150");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 34;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202200", "202200");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 35;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202250", "202250");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                // J36 is skipped, and code 202300 is not queried.
                myJeil = 37;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202350", "202350");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 38;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202400", "202400");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 39;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202450", "202450");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 40;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202500", "202500");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                // J41 and J42 are both skipped, and code 202550 is not queried.
                myJeil = 43;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202600", "202600");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 44;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202650", "202650");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 45;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202700", "202700");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                // J46 is skipped, and 202750 is not queried.
                myJeil = 47;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202800", "202800");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 48;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202850", "202850");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 49;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202900", "202900");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 50;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "202950", "202950");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 51;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203000", "203000");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                // J52 is skipped, and 203050 is not queried.
                myJeil = 53;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203100", "203100");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 54;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203150", "203150");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 55;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // 203160, 203210 and 203260 sit between the steps of 50. Each is its own one-code
                // sum, written to the row just after its round-numbered neighbour.
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203160", "203160");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 56;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203200", "203200");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 57;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203210", "203210");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 58;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203250", "203250");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 59;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203260", "203260");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 60;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203300", "203300");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                // J61 is skipped, and 203350 is not queried.
                myJeil = 62;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203400", "203400");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 63;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203450", "203450");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 64;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203500", "203500");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 65;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203550", "203550");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                myJeil = 66;
                tempStr = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                // J66 is the last cell written. No code above 203600 is summed by this method.
                myMoney = this.GetSumMoney(tempStr, "2", _fromDate, _toDate, "203600", "203600");
                worksheet.Cells[myJeil, 10] = myMoney;
                myJeil++;

                // Shown only when every cell was written. Any exception skips it and goes to the
                // catch block.
                this.InformationMessage("보고서 엑셀양식 출력을 완료하였습니다.");
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the cells written so far in place. Quit then asks
                // Excel to close, and nulling the fields drops this form's references to the COM
                // objects.
                base.DisplayError(this.Name, ex.Message, ex);
                // Quit needs the live app reference, so it must stay ahead of the line that sets
                // app to null.
                if (app != null) app.Quit();
                if (workbook != null) workbook = null;
                if (worksheet != null) worksheet = null;
                // Once app is null, the next call of this method starts from a fresh Application
                // object.
                if (app != null) app = null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the total of MONEY in targetTable1 for rows with the given io, an iodate1
        /// between startDay and endDay, and a CODE between code1 and code2. Both BETWEEN bounds are
        /// inclusive, so passing the same code twice, as in "100100", "100100", sums that one code
        /// only. Nothing here catches an exception, so a failed query goes to the caller's catch
        /// block.
        /// </summary>
        private decimal GetSumMoney(string targetTable1, string io, string startDay, string endDay, string code1, string code2)
        {
            try
            {
                decimal returnValue;
                returnValue = default(decimal);

                // The statement is built from four fragments. Each begins with a space, so the
                // keywords stay apart when the fragments are joined.
                System.Text.StringBuilder tStrSql;
                tStrSql = new System.Text.StringBuilder();

                // An aggregate without GROUP BY yields one row even when no ledger row matches,
                // and isnull turns the NULL sum of an empty match into 0. A period with no entries
                // therefore writes 0 rather than a blank cell.
                tStrSql.Append(" select isnull(SUM(MONEY), 0) ");
                // targetTable1 is appended without quoting, so it must be a table name that the
                // connection used by DataAccess can read.
                tStrSql.Append(" FROM " + targetTable1);
                // The dates go in as quoted literals with their quotes doubled, so _fromDate and
                // _toDate must be in the form iodate1 is compared in for the range to select
                // anything. io is placed without quotes and must stay a plain number.
                tStrSql.Append(" WHERE io = " + io + " and iodate1 between '" + EscapeSqlText(startDay) + "' and '" + EscapeSqlText(endDay) + "' ");
                // The codes are placed without quotes, so each must stay a plain digit string for
                // the statement to parse.
                tStrSql.Append(" AND CODE between " + code1 + " AND " + code2);

                // Worked case: for io 2 and codes 200100, 200100, the text runs select
                // isnull(SUM(MONEY), 0) FROM the table WHERE io = 2 and iodate1 between the two
                // quoted dates AND CODE between 200100 AND 200100. The first table of the returned
                // DataSet holds the one-row, one-column result.
                System.Data.DataSet ds = DataAccess.GetDataSet(tStrSql.ToString());
                // With the current statement there is always one row, so the value is read from
                // it. If no row or a DBNull came back, the method would return 0.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // Convert.ToDecimal accepts any numeric type the SUM returns, so MONEY does
                    // not need to be a decimal column for this to work.
                    if (ds.Tables[0].Rows[0][0] != System.DBNull.Value)
                        returnValue = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);

                }
                // The total goes back unrounded, and the caller writes it straight into a cell.
                return returnValue;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one quoted SQL literal: a'b becomes
        /// a''b. A null input returns null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Checked first because calling Replace on null would throw.
            if (value == null) return null;
            // Each quote is doubled on its own, so two quotes in a row become four and the literal
            // still closes where the caller's quote is placed.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, not from the finalizer,
        /// then lets the base form release its own resources. The Excel fields are not touched
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run even when no designer container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the base form can release
            // its own resources on both paths.
            base.Dispose(disposing);
        }
    }
}
