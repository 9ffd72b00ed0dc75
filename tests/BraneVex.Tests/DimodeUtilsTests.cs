/*
 * Tests the cash-year and period rules, the day and format helpers, the SQL WHERE condition
 * builders, the blank-value helpers, the Korean names of the cash in/out values, and the Excel
 * read and write round trip. Date tests pass a closing month, with or without the 월 suffix, and a
 * method, PRE or THIS. They then check which year a date falls in and where a year or period
 * starts and ends. Condition tests fill one ArrayList through the Fill builders and render it with
 * GetWhere. Excel tests write a temporary .xlsx file, read it back and delete it in a finally
 * block.
 */
using System.Collections;

using IxveNix.Win.DimodeUtils;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace BraneVex.Tests
{
    /// <summary>
    /// The rules of IxveNix.Win.DimodeUtils that the screens rest on and that need no database:
    /// cash-year (회계년도) and period computations, the date formats, the SQL condition
    /// builders, and reading an Excel sheet.
    /// </summary>
    public class DimodeUtilsTests
    {
        // A church whose year is the calendar year: closing month 12월 (stored as PRE).
        [Theory]
        [InlineData("2024-01-01", "2024")]
        [InlineData("2024-12-31", "2024")]
        [InlineData("20240615", "2024")]
        public void CashYear_ClosingDecember_IsCalendarYear(string date, string expected)
        {
            // With closing month 12월 and PRE, every date maps to its own calendar year, and the
            // compact form with no dashes is accepted as input.
            Assert.Equal(expected, DimodeDate.GetCashYear("N", "INOUT1", date, "12월", "PRE"));
            // Start and end days come back in the compact yyyyMMdd form.
            Assert.Equal("20240101", DimodeDate.GetStartDayType1("N", "INOUT1", "2024", "12월", "PRE"));
            // The closing month passed as "12" without 월 gives the same end day, so both spellings
            // work.
            Assert.Equal("20241231", DimodeDate.GetEndDayType1("N", "INOUT1", "2024", "12", "PRE"));
        }

        // Closing month 2월 with THIS: cash year Y runs from Y-03-01 to (Y+1)-02-end.
        [Theory]
        [InlineData("2024-03-01", "2024")]
        [InlineData("2024-12-31", "2024")]
        [InlineData("2025-02-28", "2024")]
        [InlineData("2024-02-29", "2023")]
        [InlineData("2025-03-01", "2025")]
        public void CashYear_ClosingFebruary_This_NamedByStartYear(string date, string expected)
        {
            // Under THIS the year is named by the year it starts in. 2025-02-28 still belongs to
            // 2024, while 2024-02-29 belongs to 2023 because that year began 2023-03-01. The blank
            // first two arguments still give these years.
            Assert.Equal(expected, DimodeDate.GetCashYear("", "", date, "2월", "THIS"));
        }

        [Fact]
        public void CashYearRange_ClosingFebruary_EndsOnLastDayOfFebruary_IncludingLeapYears()
        {
            // Year 2023 starts 20230301 and ends 20240229, so the end day follows the real length
            // of a leap February.
            Assert.Equal("20230301", DimodeDate.GetStartDayType1("N", "INOUT1", "2023", "2월", "THIS"));
            Assert.Equal("20240229", DimodeDate.GetEndDayType1("N", "INOUT1", "2023", "2월", "THIS"));
            // Closing month "2" without the suffix works too, and 2025 is not a leap year, so the
            // year ends 20250228.
            Assert.Equal("20240301", DimodeDate.GetStartDayType1("N", "INOUT1", "2024", "2", "THIS"));
            Assert.Equal("20250228", DimodeDate.GetEndDayType1("N", "INOUT1", "2024", "2", "THIS"));
        }

        // Closing month 9월 with PRE: cash year Y runs from (Y-1)-10-01 to Y-09-30.
        [Theory]
        [InlineData("2024-09-30", "2024")]
        [InlineData("2024-10-01", "2025")]
        [InlineData("2025-01-15", "2025")]
        public void CashYear_ClosingSeptember_Pre_NamedByEndYear(string date, string expected)
        {
            // Under PRE with closing month 9월 the year is named by the year it ends in, so
            // 2024-10-01 opens the year named 2025.
            Assert.Equal(expected, DimodeDate.GetCashYear("N", "INOUT1", date, "9월", "PRE"));
            // Year 2025 therefore starts 20241001, the day after the 2024 year closes on 0930.
            Assert.Equal("20241001", DimodeDate.GetStartDayType1("N", "INOUT1", "2025", "9월", "PRE"));
            Assert.Equal("20250930", DimodeDate.GetEndDayType1("N", "INOUT1", "2025", "9월", "PRE"));
        }

        // No stored entry method: the setup screens' rule (8월..12월 PRE, else THIS) applies.
        [Fact]
        public void CashYear_BlankMethod_FollowsClosingMonth()
        {
            // With a blank method 3월 lies outside 8월..12월, so THIS applies. 2024-02-10 falls in
            // the year that began 2023-04-01, named 2023.
            Assert.Equal("2023", DimodeDate.GetCashYear("N", "INOUT1", "2024-02-10", "3월", ""));
            // 11월 lies inside 8월..12월, so PRE applies. The year ending 2025-11-30 began 2024-12-01
            // and is named 2025.
            Assert.Equal("2025", DimodeDate.GetCashYear("N", "INOUT1", "2024-12-10", "11월", ""));
            // With both the closing month and the method blank, this date still lands in calendar
            // year 2024.
            Assert.Equal("2024", DimodeDate.GetCashYear("N", "INOUT1", "2024-12-10", "", ""));
        }

        // Periods in FillBungi order: 1..12 months, 13..16 quarters, 17 상반기, 18 하반기, 19 전체.
        [Theory]
        [InlineData(3, "2024-03-01", "2024-03-31")]
        [InlineData(1, "2025-01-01", "2025-01-31")]
        [InlineData(2, "2025-02-01", "2025-02-28")]
        [InlineData(13, "2024-03-01", "2024-05-31")]
        [InlineData(16, "2024-12-01", "2025-02-28")]
        [InlineData(17, "2024-03-01", "2024-08-31")]
        [InlineData(18, "2024-09-01", "2025-02-28")]
        [InlineData(19, "2024-03-01", "2025-02-28")]
        public void Period_OfCashYearStartingInMarch(int period, string from, string to)
        {
            string fromDay, toDay;
            // Year 2024 under 2월 THIS runs 2024-03-01..2025-02-28. Month periods 1 and 2 therefore
            // land in 2025 while 3..12 stay in 2024. Quarter 16 is December to February, and the
            // results use the dashed yyyy-MM-dd form.
            Assert.True(DimodeDate.GetPeriodFromTo("N", "INOUT1", "2024", period, "2월", "THIS", out fromDay, out toDay));
            Assert.Equal(from, fromDay);
            Assert.Equal(to, toDay);
        }

        [Fact]
        public void Period_OfCalendarYear_AndNoPeriod()
        {
            string fromDay, toDay;
            // For a calendar year, period 2 is February 2024, ending on the 29th.
            Assert.True(DimodeDate.GetPeriodFromTo("N", "INOUT1", "2024", 2, "12월", "PRE", out fromDay, out toDay));
            Assert.Equal("2024-02-01", fromDay);
            Assert.Equal("2024-02-29", toDay);

            // Period 14 is the second quarter counted from the year's first month: April to June.
            Assert.True(DimodeDate.GetPeriodFromTo("N", "INOUT1", "2024", 14, "12월", "PRE", out fromDay, out toDay));
            Assert.Equal("2024-04-01", fromDay);
            Assert.Equal("2024-06-30", toDay);

            // Period 0 is not a period, so the call returns false.
            Assert.False(DimodeDate.GetPeriodFromTo("N", "INOUT1", "2024", 0, "12월", "PRE", out fromDay, out toDay));
            // A blank cash year also makes the call return false.
            Assert.False(DimodeDate.GetPeriodFromTo("N", "INOUT1", "", 3, "12월", "PRE", out fromDay, out toDay));
        }

        [Theory]
        [InlineData("2024-02-10", "2024-02-01", "2024-02-29")]
        [InlineData("2023-02-10", "2023-02-01", "2023-02-28")]
        [InlineData("2000-02-01", "2000-02-01", "2000-02-29")]
        [InlineData("1900-02-01", "1900-02-01", "1900-02-28")]
        [InlineData("20241215", "2024-12-01", "2024-12-31")]
        public void MonthStartAndEnd(string date, string first, string last)
        {
            // Both helpers accept dashed or compact input and return the dashed form. The 2000 and
            // 1900 cases check that a century year is leap only when divisible by 400.
            Assert.Equal(first, DimodeDate.GetMonthStartDateType1(date));
            Assert.Equal(last, DimodeDate.GetMonthLastDay(date));
        }

        [Fact]
        public void DayArithmetic_AndFormats()
        {
            // Type2 returns compact yyyyMMdd and Type1 returns dashed. Stepping back from
            // 2024-03-01 crosses into a leap February.
            Assert.Equal("20240229", DimodeDate.GetYesterDayType2("2024-03-01"));
            Assert.Equal("2024-02-29", DimodeDate.GetYesterDayType1("2024-03-01"));
            Assert.Equal("2024-03-01", DimodeDate.GetNextDayType1("2024-02-29"));
            Assert.Equal("2024-03-09", DimodeDate.GetPlusDayType1("2024-03-03", 6));
            // Negative offsets count backwards: 2024-03-03 minus 7 days is 2024-02-25.
            Assert.Equal("2024-02-25", DimodeDate.GetPlusDayType1("2024-03-03", -7));
            Assert.Equal("2024-01-01", DimodeDate.GetYearStartDateType1("2024"));

            // 2024-03-03 is a Sunday.
            Assert.Equal("2024-03-03", DimodeDate.GetLastSunday("2024-03-06"));
            // A date that is already a Sunday returns itself, not the Sunday a week earlier.
            Assert.Equal("2024-03-03", DimodeDate.GetLastSunday("2024-03-03"));
            // Weekday names come back in Korean, and both date forms are accepted.
            Assert.Equal("일요일", DimodeDate.GetDayName("2024-03-03"));
            Assert.Equal("수요일", DimodeDate.GetDayName("20240306"));

            Assert.Equal("2024-03-05", DimodeDate.GetShortDateString("20240305"));
            // The DateTime overload drops the time of day, and a blank string stays blank.
            Assert.Equal("2024-03-05", DimodeDate.GetShortDateString(new DateTime(2024, 3, 5, 13, 5, 9)));
            Assert.Equal("", DimodeDate.GetShortDateString(""));
            // Year, month and day are written with Korean unit suffixes, and month and day are
            // zero-padded.
            Assert.Equal("2024년 03월 05일", DimodeDate.GetTimeType2("2024-03-05"));
            Assert.Equal("2024", DimodeDate.GetDateToYear("2024-03-05"));
        }

        [Fact]
        public void ConditionBuilders_SkipBlankFields_AndBuildWhere()
        {
            // Each Fill call appends at most one entry to this list, and GetWhere joins the
            // entries in the order they were added.
            ArrayList whereCond = new ArrayList();

            // A blank field name adds the value as a raw condition, here 1 = 1, in parentheses
            // with no brackets.
            SQLStringBuilder.FillNormalCond(whereCond, "", "1 = 1");
            SQLStringBuilder.FillNormalCond(whereCond, "NAME", "홍길동");
            // Whitespace-only, null and empty values add nothing, which is why only three of the
            // six calls count.
            SQLStringBuilder.FillNormalCond(whereCond, "SEX", "  ");
            SQLStringBuilder.FillNormalCond(whereCond, "HID", null);
            // The like builder puts % on both sides of the value, so the match is on any part of
            // the text.
            SQLStringBuilder.FillLikeCond(whereCond, "TEL", "1234");
            SQLStringBuilder.FillLikeCond(whereCond, "EMAIL", "");

            Assert.Equal(3, whereCond.Count);
            // The expected text shows bracketed column names, quoted values and the And spelling
            // joining with AND. The spacing must match exactly.
            Assert.Equal(" WHERE  ( 1 = 1 )  AND  ( [NAME] = '홍길동') AND  ( [TEL] LIKE '%1234%')",
                SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.And));
        }

        [Fact]
        public void RangeCondition_BothEnds_OneEnd_None()
        {
            ArrayList whereCond = new ArrayList();

            // Both ends give an unbracketed BETWEEN. Only a start gives a bracketed >= condition.
            // Neither end adds nothing.
            SQLStringBuilder.FillRangeCond(whereCond, "BIRTH", "1990-01-01", "1999-12-31");
            SQLStringBuilder.FillRangeCond(whereCond, "AGE", "20", "");
            SQLStringBuilder.FillRangeCond(whereCond, "ID", "", "");

            Assert.Equal(" WHERE  ( BIRTH BETWEEN '1990-01-01' AND '1999-12-31') AND  ( [AGE] >= '20' ) ",
                SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
        }

        [Fact]
        public void InCondition_FromCommaList()
        {
            ArrayList whereCond = new ArrayList();

            // The comma list is split, each item is trimmed and quoted, and the items form an IN
            // list. Passing false keeps it IN.
            SQLStringBuilder.FillNormalCondNew(whereCond, "STATE", "출석, 새가족", false);
            // An empty list adds nothing, so only the STATE entry remains.
            SQLStringBuilder.FillNormalCondNew(whereCond, "CVNAME", "", false);

            Assert.Single(whereCond);
            string where = SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND);
            Assert.Contains("STATE", where);
            Assert.Contains(" IN ", where);
            Assert.Contains("'출석','새가족'", where);
            Assert.DoesNotContain("NOT IN", where);

            whereCond.Clear();
            // Passing true turns the same builder into NOT IN.
            SQLStringBuilder.FillNormalCondNew(whereCond, "STATE", "별세", true);
            Assert.Contains(" NOT IN ", SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
        }

        [Fact]
        public void AndOr_OtherSpellings_ShareValues()
        {
            // Several spellings share one value: And, and, None and NONE all equal AND, and Or
            // equals OR.
            Assert.Equal(SQLStringBuilder.AndOr.AND, SQLStringBuilder.AndOr.And);
            Assert.Equal(SQLStringBuilder.AndOr.AND, SQLStringBuilder.AndOr.and);
            Assert.Equal(SQLStringBuilder.AndOr.AND, SQLStringBuilder.AndOr.None);
            Assert.Equal(SQLStringBuilder.AndOr.AND, SQLStringBuilder.AndOr.NONE);
            Assert.Equal(SQLStringBuilder.AndOr.OR, SQLStringBuilder.AndOr.Or);

            ArrayList whereCond = new ArrayList();
            // Entries can also be added directly as DictionaryEntry pairs of field and value.
            // GetWhere joins them with OR or AND as asked, and None joins with AND.
            whereCond.Add(new DictionaryEntry("U", "3"));
            whereCond.Add(new DictionaryEntry("CODE", "101"));
            Assert.Contains(" OR ", SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.Or));
            Assert.Contains(" AND ", SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.None));
        }

        [Fact]
        public void GetZero_BlankBecomesZero_InTextAndObjectForm()
        {
            // A blank or null string becomes "0" and other text is left as it is. The same helper
            // can also be called statically on Code.
            Assert.Equal("0", "  ".GetZero());
            Assert.Equal("0", Code.GetZero((string)null));
            Assert.Equal("1200", "1200".GetZero());
            // On an object, DBNull gives the number 0 rather than text, and GetFd gives an empty
            // string.
            Assert.Equal(0, ((object)DBNull.Value).GetZero());
            Assert.Equal("", ((object)DBNull.Value).GetFd());
            // Here both dashes are replaced by the empty string, giving the compact date.
            Assert.Equal("20240305", "2024-03-05".GetChangeData("-", ""));
        }

        [Fact]
        public void CashInoutName_BothNamesPrintKorean()
        {
            // The members print as Korean words through ToString and through string concatenation.
            // Assert.Same shows that the Korean-named member is the same instance as CashIn.
            Assert.Equal("입금", CashCode.CashInoutName.CashIn.ToString());
            Assert.Equal("출금", CashCode.CashInoutName.CashOut.ToString());
            Assert.Equal("입금", "" + CashCode.CashInoutName.입금);
            Assert.Same(CashCode.CashInoutName.입금, CashCode.CashInoutName.CashIn);
        }

        [Fact]
        public void OpenExcelDB_ReadsSheet_FirstRowAsHeader()
        {
            // The unique file name keeps concurrent runs apart, and the finally block deletes the
            // file even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "dimode-oledb-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                IWorkbook workbook = new XSSFWorkbook();
                // The Other sheet comes first, so the read must pick Sheet1 by name rather than
                // take the first sheet.
                workbook.CreateSheet("Other");
                ISheet sheet = workbook.CreateSheet("Sheet1");
                IRow header = sheet.CreateRow(0);
                header.CreateCell(0).SetCellValue("YEAR");
                header.CreateCell(1).SetCellValue("CODE");
                header.CreateCell(2).SetCellValue("NAME");
                IRow row = sheet.CreateRow(1);
                row.CreateCell(0).SetCellValue(2024);
                row.CreateCell(1).SetCellValue(101);
                row.CreateCell(2).SetCellValue("홍길동");
                // The empty row 2 and row 3, which has only its first cell, test blank handling.
                // The read returns two data rows, dropping the empty row, and row 3's missing
                // cells read as DBNull.
                sheet.CreateRow(2);
                IRow row3 = sheet.CreateRow(3);
                row3.CreateCell(0).SetCellValue(2024);
                using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
                    workbook.Write(stream);

                // The lower-case name with a trailing $ still finds Sheet1, and the first row
                // becomes the column names.
                DataSet ds = DimodeOledbExcel.OpenExcelDB(file, "sheet1$");

                DataTable dt = ds.Tables[0];
                Assert.Equal(3, dt.Columns.Count);
                Assert.Equal("CODE", dt.Columns[1].ColumnName);
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("2024", dt.Rows[0][0].ToString());
                Assert.Equal("101", dt.Rows[0]["CODE"].ToString());
                Assert.Equal("홍길동", dt.Rows[0][2].ToString());
                Assert.Equal(DBNull.Value, dt.Rows[1][2]);

                // An unknown sheet throws a plain Exception, and Assert.Throws requires exactly
                // that type.
                Assert.Throws<Exception>(() => DimodeOledbExcel.OpenExcelDB(file, "Sheet9"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExcelExport_WritesShownGrid_AndLoadKeepsEveryRow()
        {
            string file = Path.Combine(Path.GetTempPath(), "dimode-excel-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                using (var grid = new IxveNix.Win.Controls.DimodeDataGridView())
                {
                    // The grid's Name becomes the sheet name that the read below looks up.
                    grid.Name = "cashListDataGridView";
                    grid.AllowUserToAddRows = false;
                    grid.Columns.Add("CODE", "코드");
                    grid.Columns.Add("NAME", "항목");
                    grid.Columns.Add("MONEY", "금액");
                    // The hidden CODE column and the N0 money format check which columns are
                    // written and how formatted numbers come back.
                    grid.Columns["CODE"].Visible = false;
                    grid.Columns["MONEY"].DefaultCellStyle.Format = "N0";
                    grid.Rows.Add(101, "십일조", 150000m);
                    grid.Rows.Add(102, "감사헌금", 20000m);

                    // This save writes only the visible columns under their header texts, so 항목
                    // and 금액 are the only column names.
                    new DimodeExcel().SaveExcel(grid, file, false, true);

                    DataTable shown = DimodeOledbExcel.OpenExcelDB(file, "cashListDataGridView").Tables[0];
                    Assert.Equal(new[] { "항목", "금액" }, new[] { shown.Columns[0].ColumnName, shown.Columns[1].ColumnName });
                    Assert.Equal(2, shown.Rows.Count);
                    Assert.Equal("감사헌금", shown.Rows[1][0]);
                    // Money comes back as the number 20000 in double form, not as formatted text.
                    Assert.Equal(20000d, shown.Rows[1][1]);

                    // With the flags swapped, the file gets the column names as its first row and
                    // includes the hidden CODE column, as the load below shows.
                    new DimodeExcel().SaveExcel(grid, file, true, false);

                    var loaded = new IxveNix.Win.Controls.DimodeDataGridView();
                    // The loaded grid keeps the name row as row 0, so two data rows load as three,
                    // and values come back as unformatted strings.
                    new DimodeExcel().LoadExcelToDataGridView2(file, ref loaded);
                    Assert.Equal(3, loaded.Rows.Count);
                    Assert.Equal("CODE", loaded.Rows[0].Cells[0].Value);
                    Assert.Equal("101", loaded.Rows[1].Cells[0].Value);
                    Assert.Equal("150000", loaded.Rows[1].Cells[2].Value);
                    // Cell 17 exists and is empty, so the loaded grid holds more columns than the
                    // three that were saved.
                    Assert.Equal("", loaded.Rows[1].Cells[17].Value);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
