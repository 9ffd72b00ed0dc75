using System;
using System.Data;
using System.Globalization;

using IxveNix.Win.Controls;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 날짜 형식 변환과 회계년도(결산월) 계산을 처리합니다.
    /// Formats: Type1 dates are yyyy-MM-dd (the pickers' Value), the Type2 day helpers and the
    /// cash-year start/end days are yyyyMMdd (compared with IODATE1 in SQL), the report spans are
    /// Korean text. The cash year follows the closing month (결산월, CASHDAYn "N월") and the entry
    /// method (INPUTMETHODn): "THIS" names the year by the calendar year it starts in, "PRE" by the
    /// one it ends in; a closing month of 12월 is the calendar year. With CASHYEARSPANUSEYN "Y" the
    /// ranges registered in CASHYEARSPAN (회계년도별기간등록) win over that rule.
    /// </summary>
    public class DimodeDate
    {
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        private static readonly string[] DayNames = { "일요일", "월요일", "화요일", "수요일", "목요일", "금요일", "토요일" };

        #region 날짜 변환

        /// <summary>
        /// Reads yyyy-MM-dd, yyyyMMdd, yyyy.MM.dd, yyyy/MM/dd (a time part after a space is
        /// ignored) and anything else DateTime.Parse takes.
        /// </summary>
        public static DateTime ToDate(string value)
        {
            if (value == null || value.Trim().Length == 0)
                throw new FormatException("날짜가 비어 있습니다.");

            string text = value.Trim();
            string digits = text.Split(' ')[0].Replace("-", "").Replace(".", "").Replace("/", "");

            DateTime result;
            if (digits.Length == 8 && DateTime.TryParseExact(digits, "yyyyMMdd", Invariant, DateTimeStyles.None, out result))
                return result;
            if (digits.Length == 6 && DateTime.TryParseExact(digits, "yyyyMM", Invariant, DateTimeStyles.None, out result))
                return result;

            return DateTime.Parse(text);
        }

        public static string GetShortDateString(string date)
        {
            if (date == null || date.Trim().Length == 0)
                return "";

            return ToDate(date).ToString("yyyy-MM-dd", Invariant);
        }

        public static string GetShortDateString(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", Invariant);
        }

        public static string GetDateToYear(string date)
        {
            return ToDate(date).ToString("yyyy", Invariant);
        }

        public static string GetDayName(string date)
        {
            return DayNames[(int)ToDate(date).DayOfWeek];
        }

        /// <summary>보고서 기간 표시: 2024-03-05</summary>
        public static string GetTimeType1(string date)
        {
            return ToDate(date).ToString("yyyy-MM-dd", Invariant);
        }

        /// <summary>보고서 기간 표시: 2024년 03월 05일</summary>
        public static string GetTimeType2(string date)
        {
            return ToDate(date).ToString("yyyy'년 'MM'월 'dd'일'", Invariant);
        }

        /// <summary>보고서 기간 표시(월 단위): 2024년 03월</summary>
        public static string GetTimeType3(string date)
        {
            return ToDate(date).ToString("yyyy'년 'MM'월'", Invariant);
        }

        /// <summary>보고서 기간 표시: 2024.03.05</summary>
        public static string GetTimeType5(string date)
        {
            return ToDate(date).ToString("yyyy.MM.dd", Invariant);
        }

        #endregion

        #region 오늘, 현재시간, 서버시간

        public static string GetTodayType1()
        {
            return DateTime.Now.ToString("yyyy-MM-dd", Invariant);
        }

        public static string GetTodayType4()
        {
            return DateTime.Now.ToString("yyyy'년 'MM'월 'dd'일'", Invariant);
        }

        /// <summary>Matches the "N월" items of DefineLists.FillBungi / FillMonthsType1.</summary>
        public static string GetCurrentMonthType1()
        {
            return DateTime.Now.Month + "월";
        }

        /// <summary>UPDATEDATE 등에 기록: 2024-03-05 14:07:09</summary>
        public static string GetCurrentDateTimeType1()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Invariant);
        }

        /// <summary>백업 테이블 이름 뒤에 붙임: 20240305140709</summary>
        public static string GetCurrentDateTimeType4()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss", Invariant);
        }

        /// <summary>기록의 시간(STIME): 14:07:09</summary>
        public static string GetCurrentDateTimeType5()
        {
            return DateTime.Now.ToString("HH:mm:ss", Invariant);
        }

        /// <summary>The database server's clock (SELECT GETDATE()).</summary>
        public static DateTime GetServerDateTime()
        {
            object value = DataAccess.ExecuteScalar("SELECT GETDATE()", CommandType.Text, "");

            if (value == null || value == DBNull.Value)
                throw new Exception("서버 날짜를 가져오지 못했습니다.");

            if (value is DateTime)
                return (DateTime)value;

            return ToDate(value.ToString());
        }

        public static string GetServerYearMonthDay10()
        {
            return GetServerDateTime().ToString("yyyy-MM-dd", Invariant);
        }

        public static string GetServerYear()
        {
            return GetServerDateTime().ToString("yyyy", Invariant);
        }

        #endregion

        #region 날짜 계산

        public static string GetPlusDayType1(string date, int days)
        {
            return ToDate(date).AddDays(days).ToString("yyyy-MM-dd", Invariant);
        }

        public static string GetNextDayType1(string date)
        {
            return GetPlusDayType1(date, 1);
        }

        public static string GetYesterDayType1(string date)
        {
            return GetPlusDayType1(date, -1);
        }

        /// <summary>The day before, as yyyyMMdd for IODATE1 comparisons.</summary>
        public static string GetYesterDayType2(string date)
        {
            return ToDate(date).AddDays(-1).ToString("yyyyMMdd", Invariant);
        }

        public static string GetMonthStartDateType1(string date)
        {
            DateTime d = ToDate(date);
            return new DateTime(d.Year, d.Month, 1).ToString("yyyy-MM-dd", Invariant);
        }

        public static string GetMonthLastDay(string date)
        {
            DateTime d = ToDate(date);
            return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)).ToString("yyyy-MM-dd", Invariant);
        }

        public static string GetYearStartDateType1(string year)
        {
            return new DateTime(Convert.ToInt32(year.Trim()), 1, 1).ToString("yyyy-MM-dd", Invariant);
        }

        /// <summary>The Sunday on or before the date (주일).</summary>
        public static string GetLastSunday(string date)
        {
            DateTime d = ToDate(date);
            return d.AddDays(-(int)d.DayOfWeek).ToString("yyyy-MM-dd", Invariant);
        }

        #endregion

        #region 회계년도

        /// <summary>
        /// The closing month from CASHDAYn ("3월", "3", "03"). Blank or unreadable means 12,
        /// the calendar year.
        /// </summary>
        public static int GetClosingMonth(string cashDay)
        {
            int month;
            if (cashDay != null && int.TryParse(cashDay.Replace("월", "").Trim(), out month) && month >= 1 && month <= 12)
                return month;

            return 12;
        }

        /// <summary>
        /// "PRE" names a cash year by the calendar year it ends in. A blank method follows the
        /// setup screens' rule: closing months 8월..12월 are PRE.
        /// </summary>
        private static bool IsPre(string inputMethod, int closingMonth)
        {
            string method = (inputMethod ?? "").Trim().ToUpper();

            if (method.Equals("PRE"))
                return true;
            if (method.Equals("THIS"))
                return false;

            return closingMonth > 7;
        }

        /// <summary>First and last day of cash year <paramref name="year"/> under the closing-month rule.</summary>
        public static void GetCashYearRange(int year, string cashDay, string inputMethod, out DateTime fromDay, out DateTime toDay)
        {
            int closingMonth = GetClosingMonth(cashDay);

            if (closingMonth == 12)
            {
                fromDay = new DateTime(year, 1, 1);
            }
            else if (IsPre(inputMethod, closingMonth))
            {
                fromDay = new DateTime(year - 1, closingMonth + 1, 1);
            }
            else
            {
                fromDay = new DateTime(year, closingMonth + 1, 1);
            }

            toDay = fromDay.AddYears(1).AddDays(-1);
        }

        private static DataRow FindCashYearSpan(string cashGubun, string where)
        {
            string sql = " SELECT [YEAR], [YEARDAYFROM], [YEARDAYTO] FROM " + Constants.TableNames.CASHYEARSPAN
                       + " WHERE [GUBUN] = '" + (cashGubun ?? "").Replace("'", "''") + "' AND " + where
                       + " ORDER BY [YEARDAYFROM] ";

            DataSet ds = DataAccess.GetDataSet(sql);

            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;

            return ds.Tables[0].Rows[0];
        }

        private static DataRow FindCashYearSpanByDate(string cashGubun, string date)
        {
            string yyyyMMdd = ToDate(date).ToString("yyyyMMdd", Invariant);

            return FindCashYearSpan(cashGubun, " REPLACE([YEARDAYFROM], '-', '') <= '" + yyyyMMdd + "' AND REPLACE([YEARDAYTO], '-', '') >= '" + yyyyMMdd + "' ");
        }

        private static DataRow FindCashYearSpanByYear(string cashGubun, string year)
        {
            return FindCashYearSpan(cashGubun, " [YEAR] = '" + (year ?? "").Trim().Replace("'", "''") + "' ");
        }

        private static bool UseYearSpan(string cashYearSpanUseYN)
        {
            return "Y".Equals((cashYearSpanUseYN ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Whether a range registered in CASHYEARSPAN for this ledger (INOUTn) holds the date.
        /// </summary>
        public static bool isExistCashYearSpan(string cashGubun, string date)
        {
            return FindCashYearSpanByDate(cashGubun, date) != null;
        }

        /// <summary>
        /// The cash year (회계년도, "yyyy") the date belongs to. With year spans in use the
        /// registered range holding the date decides; without one the closing-month rule does.
        /// </summary>
        public static string GetCashYear(string cashYearSpanUseYN, string cashGubun, string date, string cashDay, string inputMethod)
        {
            DateTime d = ToDate(date);

            if (UseYearSpan(cashYearSpanUseYN))
            {
                DataRow span = FindCashYearSpanByDate(cashGubun, date);
                if (span != null && span["YEAR"].ToString().Trim().Length > 0)
                    return span["YEAR"].ToString().Trim();
            }

            int closingMonth = GetClosingMonth(cashDay);

            if (closingMonth == 12)
                return d.Year.ToString();

            if (IsPre(inputMethod, closingMonth))
                return (d.Month > closingMonth ? d.Year + 1 : d.Year).ToString();

            return (d.Month > closingMonth ? d.Year : d.Year - 1).ToString();
        }

        /// <summary>First and last day of a cash year, from CASHYEARSPAN when spans are used.</summary>
        public static void GetCashYearRange(string cashYearSpanUseYN, string cashGubun, string year, string cashDay, string inputMethod, out DateTime fromDay, out DateTime toDay)
        {
            if (UseYearSpan(cashYearSpanUseYN))
            {
                DataRow span = FindCashYearSpanByYear(cashGubun, year);
                if (span != null)
                {
                    fromDay = ToDate(span["YEARDAYFROM"].ToString());
                    toDay = ToDate(span["YEARDAYTO"].ToString());
                    return;
                }
            }

            GetCashYearRange(Convert.ToInt32(year.Trim()), cashDay, inputMethod, out fromDay, out toDay);
        }

        /// <summary>The cash year's first day as yyyyMMdd.</summary>
        public static string GetStartDayType1(string cashYearSpanUseYN, string cashGubun, string year, string cashDay, string inputMethod)
        {
            DateTime fromDay, toDay;
            GetCashYearRange(cashYearSpanUseYN, cashGubun, year, cashDay, inputMethod, out fromDay, out toDay);
            return fromDay.ToString("yyyyMMdd", Invariant);
        }

        /// <summary>The cash year's last day as yyyyMMdd.</summary>
        public static string GetEndDayType1(string cashYearSpanUseYN, string cashGubun, string year, string cashDay, string inputMethod)
        {
            DateTime fromDay, toDay;
            GetCashYearRange(cashYearSpanUseYN, cashGubun, year, cashDay, inputMethod, out fromDay, out toDay);
            return toDay.ToString("yyyyMMdd", Invariant);
        }

        /// <summary>
        /// The days (yyyy-MM-dd) of a period of cash year <paramref name="year"/>. The period is
        /// the 1-based position in DefineLists.FillBungi: 1..12 the month "N월" as it falls in the
        /// cash year, 13..16 the quarters counted from the cash year's first month, 17 상반기,
        /// 18 하반기, 19 전체. Returns false (and empty days) for a blank year or another period.
        /// </summary>
        public static bool GetPeriodFromTo(string cashYearSpanUseYN, string cashGubun, string year, int period, string cashDay, string inputMethod, out string fromDay, out string toDay)
        {
            fromDay = "";
            toDay = "";

            int y;
            if (year == null || !int.TryParse(year.Trim(), out y) || period < 1 || period > 19)
                return false;

            DateTime yearFrom, yearTo;
            GetCashYearRange(cashYearSpanUseYN, cashGubun, year, cashDay, inputMethod, out yearFrom, out yearTo);

            DateTime from, to;

            if (period <= 12)
            {
                // The month N whose first day falls in the cash year; a span registered shorter or
                // longer than a year keeps the first such month, cut to the span.
                from = new DateTime(yearFrom.Year, period, 1);
                if (from < new DateTime(yearFrom.Year, yearFrom.Month, 1))
                    from = from.AddYears(1);
                to = from.AddMonths(1).AddDays(-1);
            }
            else if (period <= 16)
            {
                from = new DateTime(yearFrom.Year, yearFrom.Month, 1).AddMonths((period - 13) * 3);
                to = from.AddMonths(3).AddDays(-1);
            }
            else if (period == 17)
            {
                from = yearFrom;
                to = new DateTime(yearFrom.Year, yearFrom.Month, 1).AddMonths(6).AddDays(-1);
            }
            else if (period == 18)
            {
                from = new DateTime(yearFrom.Year, yearFrom.Month, 1).AddMonths(6);
                to = yearTo;
            }
            else
            {
                from = yearFrom;
                to = yearTo;
            }

            if (from < yearFrom) from = yearFrom;
            if (to > yearTo) to = yearTo;

            fromDay = from.ToString("yyyy-MM-dd", Invariant);
            toDay = to.ToString("yyyy-MM-dd", Invariant);
            return true;
        }

        /// <summary>
        /// Sets the two pickers to the period of the cash year chosen by the year and period
        /// (month / quarter / half / 전체) combos. A blank year or no period leaves them as they are.
        /// </summary>
        public static void MakeDayFromTo8(string cashYearSpanUseYN, string cashGubun, string year, int period, string cashDay, string inputMethod, ref DimodeDateTimePicker timeStart, ref DimodeDateTimePicker timeEnd)
        {
            string fromDay, toDay;

            if (!GetPeriodFromTo(cashYearSpanUseYN, cashGubun, year, period, cashDay, inputMethod, out fromDay, out toDay))
                return;

            timeStart.Value = fromDay;
            timeEnd.Value = toDay;
        }

        #endregion
    }
}
