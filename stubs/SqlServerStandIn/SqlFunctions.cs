// SQL Server stand-in: stands in for Microsoft SQL Server, which can't run here.
// T-SQL built-in functions that SQLite lacks, registered on the SQLite connection, and the
// value conversions they share with the TDS layer.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>Thrown for a T-SQL runtime error; the message goes to the client as an ERROR token.</summary>
sealed class TSqlException : Exception
{
    public int Number;
    public TSqlException(string message, int number = 50000) : base(message) { Number = number; }
}

static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    /// <summary>
    /// All varchar text is encoded with this one code page, or UTF-8 when it can't be loaded.
    /// Column and database collations are not consulted, as SQL Server would do.
    /// </summary>
    public static Encoding Ansi;

    static Conv()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        try { Ansi = Encoding.GetEncoding(949); } catch { Ansi = Encoding.UTF8; }
    }

    public static bool IsNull(object v) => v == null || v is DBNull;

    public static bool TryLong(object v, out long l)
    {
        l = 0;
        switch (v)
        {
            case long x: l = x; return true;
            case int x: l = x; return true;
            case double d: if (double.IsNaN(d) || double.IsInfinity(d)) return false; l = (long)d; return true;
            case decimal m: l = (long)m; return true;
            case bool b: l = b ? 1 : 0; return true;
            case string s:
                s = s.Trim();
                if (long.TryParse(s, NumberStyles.Integer, Inv, out l)) return true;
                if (decimal.TryParse(s, NumberStyles.Float, Inv, out var dm)) { l = (long)dm; return true; }
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) { l = 1; return true; }
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) { l = 0; return true; }
                return false;
        }
        return false;
    }

    public static bool TryDouble(object v, out double d)
    {
        d = 0;
        switch (v)
        {
            case long x: d = x; return true;
            case int x: d = x; return true;
            case double x: d = x; return true;
            case decimal m: d = (double)m; return true;
            case string s: return double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d);
        }
        return false;
    }

    public static bool TryDecimal(object v, out decimal m)
    {
        m = 0;
        try
        {
            switch (v)
            {
                case long x: m = x; return true;
                case int x: m = x; return true;
                case double x: m = (decimal)x; return true;
                case decimal x: m = x; return true;
                case string s: return decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out m);
            }
        }
        catch (OverflowException) { }
        return false;
    }

    /// <summary>
    /// Decimal and money results are kept as long or double, so a fractional value beyond double
    /// precision loses digits that SQL Server's decimal keeps.
    /// </summary>
    public static object DecimalToSqlite(decimal d)
    {
        if (d == Math.Truncate(d) && d >= long.MinValue && d <= long.MaxValue) return (long)d;
        return (double)d;
    }

    public static string ToText(object v)
    {
        switch (v)
        {
            case null: return null;
            case DBNull: return null;
            case string s: return s;
            case long l: return l.ToString(Inv);
            case double d:
                if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
                // Floats become text with up to 15 decimals, while SQL Server's default
                // float-to-varchar style gives at most six significant digits.
                return d.ToString("0.###############", Inv);
            case byte[] b: return Ansi.GetString(b);
            default: return Convert.ToString(v, Inv);
        }
    }

    public static byte[] ToBytes(object v)
    {
        switch (v)
        {
            case byte[] b: return b;
            case string s: return Ansi.GetBytes(s);
            // Every integer gives 8 big-endian bytes because integers are held as long, whereas
            // SQL Server gives 4 bytes for an int.
            case long l: { var b = BitConverter.GetBytes(l); Array.Reverse(b); return b; }
            default: return Ansi.GetBytes(ToText(v) ?? "");
        }
    }

    public static object Number(object v)
    {
        if (v is long || v is double) return v;
        if (v is string s)
        {
            s = s.Trim();
            if (long.TryParse(s, NumberStyles.Integer, Inv, out long l)) return l;
            if (double.TryParse(s, NumberStyles.Float, Inv, out double d)) return d;
        }
        return null;
    }
}

/// <summary>Datetimes are kept as text 'yyyy-MM-dd HH:mm:ss.fff'.</summary>
static class DateText
{
    static readonly string[] Formats =
    {
        "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy-MM-dd HH:mm:ss.f", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.ffff", "yyyy-MM-dd HH:mm:ss.fffffff",
        "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.fffffff",
        "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff", "yyyyMMddHHmmss",
        "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy.MM.dd", "yyyy.MM.dd HH:mm:ss",
        "yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-M-d H:m:s", "yyyy/M/d H:m:s",
        "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss", "yyyy-MM", "yyyyMM", "HH:mm:ss", "HH:mm",
    };

    /// <summary>
    /// Times keep whole milliseconds, so datetime is not rounded to SQL Server's 1/300-second
    /// steps, and datetime2 and sysdatetime lose digits beyond the third.
    /// </summary>
    public static string Format(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public static bool TryParse(object v, out DateTime d)
    {
        d = default;
        switch (v)
        {
            case DateTime x: d = x; return true;
            // An integer from 19000101 to 99991231 reads as a yyyyMMdd date, where SQL Server
            // would count it as days from 1900-01-01.
            case long l: if (l >= 19000101 && l <= 99991231) return TryParse(l.ToString(), out d); d = new DateTime(1900, 1, 1).AddDays(l); return true;
            case double x: d = new DateTime(1900, 1, 1).AddDays(x); return true;
            case string s:
                s = s.Trim();
                if (s.Length == 0) { d = new DateTime(1900, 1, 1); return true; }
                if (DateTime.TryParseExact(s, Formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                {
                    if (s.Length <= 8 && s.Contains(':')) d = new DateTime(1900, 1, 1) + d.TimeOfDay;
                    return true;
                }
                return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }
        return false;
    }

    public static DateTime Parse(object v)
    {
        if (TryParse(v, out var d)) return d;
        throw new TSqlException("Conversion failed when converting date and/or time from character string.", 241);
    }

    static readonly string[] Mon = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

    /// <summary>CONVERT(varchar, datetime, style).</summary>
    public static string ToStyle(DateTime d, int style)
    {
        var c = CultureInfo.InvariantCulture;
        string hm12() => (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString().PadLeft(2) + ":" + d.ToString("mm", c) + (d.Hour < 12 ? "AM" : "PM");
        switch (style)
        {
            case 0: case 100: return Mon[d.Month - 1] + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + hm12();
            case 1: return d.ToString("MM/dd/yy", c);
            case 101: return d.ToString("MM/dd/yyyy", c);
            case 2: return d.ToString("yy.MM.dd", c);
            case 102: return d.ToString("yyyy.MM.dd", c);
            case 3: return d.ToString("dd/MM/yy", c);
            case 103: return d.ToString("dd/MM/yyyy", c);
            case 4: return d.ToString("dd.MM.yy", c);
            case 104: return d.ToString("dd.MM.yyyy", c);
            case 5: return d.ToString("dd-MM-yy", c);
            case 105: return d.ToString("dd-MM-yyyy", c);
            case 6: return d.ToString("dd MMM yy", c);
            case 106: return d.ToString("dd MMM yyyy", c);
            case 7: return d.ToString("MMM dd, yy", c);
            case 107: return d.ToString("MMM dd, yyyy", c);
            case 8: case 108: case 24: return d.ToString("HH:mm:ss", c);
            case 9: case 109: return Mon[d.Month - 1] + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString().PadLeft(2) + d.ToString(":mm:ss:fff", c) + (d.Hour < 12 ? "AM" : "PM");
            case 10: return d.ToString("MM-dd-yy", c);
            case 110: return d.ToString("MM-dd-yyyy", c);
            case 11: return d.ToString("yy/MM/dd", c);
            case 111: return d.ToString("yyyy/MM/dd", c);
            case 12: return d.ToString("yyMMdd", c);
            case 112: return d.ToString("yyyyMMdd", c);
            case 13: case 113: return d.ToString("dd MMM yyyy HH:mm:ss:fff", c);
            case 14: case 114: return d.ToString("HH:mm:ss:fff", c);
            case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", c);
            case 21: case 25: case 121: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", c);
            case 22: return d.ToString("MM/dd/yy ", c) + hm12();
            case 23: return d.ToString("yyyy-MM-dd", c);
            case 126: case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", c);
            // An unknown style falls back to the stored format, where SQL Server raises an
            // invalid-style error.
            default: return Format(d);
        }
    }

    /// <summary>Collation for datetime columns: compares as dates when both sides read as dates.</summary>
    public static int Compare(string a, string b)
    {
        if (a == b) return 0;
        if (TryParse(a, out var x) && TryParse(b, out var y)) return x.CompareTo(y);
        return string.CompareOrdinal(a, b);
    }
}

static class SqlFunctions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static void Register(SqliteConnection c, Engine engine)
    {
        c.CreateCollation("TSQLDATE", (a, b) => DateText.Compare(a, b));
        c.CreateFunction("tsql_add", (object a, object b) => Add(a, b));
        c.CreateFunction("tsql_decdiv", (object a, object b) => DecimalDivide(a, b));
        c.CreateFunction("getdate", () => DateText.Format(engine.StatementTime));
        c.CreateFunction("getutcdate", () => DateText.Format(engine.StatementTime.ToUniversalTime()));
        c.CreateFunction("sysdatetime", () => DateText.Format(engine.StatementTime));
        c.CreateFunction("tsql_convert", (object[] a) => Convert(a));
        c.CreateFunction("len", (object a) => Conv.IsNull(a) ? null : (object)(long)Conv.ToText(a).TrimEnd(' ').Length);
        // Any non-text, non-binary value counts as 8 bytes and any string as 2 bytes per
        // character. So int and varchar lengths differ from SQL Server's 4 bytes and one byte per
        // single-byte character.
        c.CreateFunction("datalength", (object a) => Conv.IsNull(a) ? null : (object)(long)(a is byte[] b ? b.Length : a is string s ? s.Length * 2 : 8));
        c.CreateFunction("tsql_left", (object a, object n) => Left(a, n));
        c.CreateFunction("tsql_right", (object a, object n) => Right(a, n));
        c.CreateFunction("tsql_substring", (object a, object s, object n) => Substring(a, s, n));
        c.CreateFunction("charindex", (object[] a) => CharIndex(a));
        c.CreateFunction("replicate", (object a, object n) => Conv.IsNull(a) || Conv.IsNull(n) ? null : (object)string.Concat(Enumerable.Repeat(Conv.ToText(a), (int)Math.Max(0, L(n)))));
        c.CreateFunction("space", (object n) => Conv.IsNull(n) ? null : new string(' ', (int)Math.Max(0, L(n))));
        c.CreateFunction("reverse", (object a) => Conv.IsNull(a) ? null : new string(Conv.ToText(a).Reverse().ToArray()));
        c.CreateFunction("stuff", (object a, object s, object n, object r) => Stuff(a, s, n, r));
        c.CreateFunction("isnumeric", (object a) => (long)(IsNumeric(a) ? 1 : 0));
        c.CreateFunction("tsql_num", (object a) => a is string t && Conv.Number(t) is { } n ? n : a);
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("concat", (object[] a) => string.Concat(a.Select(x => Conv.ToText(x) ?? "")));
        c.CreateFunction("tsql_round", (object[] a) => Round(a));
        c.CreateFunction("floor", (object a) => Conv.IsNull(a) ? null : a is long ? a : Math.Floor(D(a)));
        c.CreateFunction("ceiling", (object a) => Conv.IsNull(a) ? null : a is long ? a : Math.Ceiling(D(a)));
        c.CreateFunction("str", (object[] a) => Str(a));
        c.CreateFunction("dateadd", (object p, object n, object d) => DateAdd(p, n, d));
        c.CreateFunction("datediff", (object p, object a, object b) => DateDiff(p, a, b));
        c.CreateFunction("datepart", (object p, object d) => DatePart(p, d));
        // Returns the number as text, so month and weekday give digits rather than SQL Server's
        // names such as January.
        c.CreateFunction("datename", (object p, object d) => Conv.IsNull(d) ? null : Conv.ToText(DatePart(p, d)));
        c.CreateFunction("year", (object d) => Conv.IsNull(d) ? null : (object)(long)DateText.Parse(d).Year);
        c.CreateFunction("month", (object d) => Conv.IsNull(d) ? null : (object)(long)DateText.Parse(d).Month);
        c.CreateFunction("day", (object d) => Conv.IsNull(d) ? null : (object)(long)DateText.Parse(d).Day);
        c.CreateFunction("eomonth", (object d) => { if (Conv.IsNull(d)) return null; var x = DateText.Parse(d); return DateText.Format(new DateTime(x.Year, x.Month, 1).AddMonths(1).AddDays(-1)); });
        c.CreateFunction("hashbytes", (object alg, object v, object unicode) => HashBytes(alg, v, unicode));
        c.CreateFunction("encryptbypassphrase", (object pass, object v, object unicode) => EncryptByPassPhrase(pass, v, unicode));
        c.CreateFunction("decryptbypassphrase", (object pass, object v) => DecryptByPassPhrase(pass, v));
        c.CreateFunction("pwdencrypt", (object pw) => PwdEncrypt(pw));
        c.CreateFunction("pwdcompare", (object[] a) => a.Length >= 2 ? PwdCompare(a[0], a[1]) : null);
        c.CreateFunction("tsql_object_id", (object n) => engine.ObjectId(Conv.ToText(n)));
        c.CreateFunction<string>("db_name", () => engine.DatabaseName);
        c.CreateFunction<object, object>("tsql_error", m => throw new TSqlException(Conv.ToText(m)));
        c.CreateFunction<string>("error_message", () => engine.LastErrorMessage);
        c.CreateFunction<long>("error_number", () => engine.LastErrorNumber);
    }

    static long L(object v) => Conv.TryLong(v, out long l) ? l : throw new TSqlException($"Conversion failed when converting the value '{Conv.ToText(v)}' to data type int.", 245);
    static double D(object v) => Conv.TryDouble(v, out double d) ? d : throw new TSqlException($"Error converting data type varchar to float.", 8114);

    /// <summary>a / b of decimal or money values, as decimals (not as whole numbers).</summary>
    public static object DecimalDivide(object a, object b)
    {
        if (Conv.IsNull(a) || Conv.IsNull(b)) return null;
        if (!Conv.TryDecimal(a, out decimal x) || !Conv.TryDecimal(b, out decimal y))
            throw new TSqlException("Error converting data type varchar to numeric.", 8114);
        if (y == 0) throw new TSqlException("Divide by zero error encountered.", 8134);
        return Conv.DecimalToSqlite(x / y);
    }

    public static object Add(object a, object b)
    {
        if (Conv.IsNull(a) || Conv.IsNull(b)) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
        var na = Conv.Number(a); var nb = Conv.Number(b);
        if (na == null || nb == null)
        {
            // datetime + number of days
            if (na == null && nb != null && a is string && DateText.TryParse(a, out var da)) return DateText.Format(da.AddDays(D(nb)));
            var bad = na == null ? a : b;
            throw new TSqlException($"Conversion failed when converting the varchar value '{Conv.ToText(bad)}' to data type int.", 245);
        }
        if (na is long x && nb is long y) return x + y;
        return D(na) + D(nb);
    }

    static object Left(object a, object n)
    {
        if (Conv.IsNull(a) || Conv.IsNull(n)) return null;
        var s = Conv.ToText(a); long k = L(n);
        if (k < 0) throw new TSqlException("Invalid length parameter passed to the left function.", 537);
        return k >= s.Length ? s : s.Substring(0, (int)k);
    }

    static object Right(object a, object n)
    {
        if (Conv.IsNull(a) || Conv.IsNull(n)) return null;
        var s = Conv.ToText(a); long k = L(n);
        if (k < 0) throw new TSqlException("Invalid length parameter passed to the right function.", 537);
        return k >= s.Length ? s : s.Substring(s.Length - (int)k);
    }

    static object Substring(object a, object st, object n)
    {
        if (Conv.IsNull(a) || Conv.IsNull(st) || Conv.IsNull(n)) return null;
        long start = L(st), len = L(n);
        if (len < 0) throw new TSqlException("Invalid length parameter passed to the substring function.", 537);
        if (a is byte[] b)
        {
            long bs = Math.Max(1, start), be = Math.Min(b.Length + 1, start + len);
            return be <= bs ? Array.Empty<byte>() : b.Skip((int)bs - 1).Take((int)(be - bs)).ToArray();
        }
        var s = Conv.ToText(a);
        long from = Math.Max(1, start), end = Math.Min(s.Length + 1, start + len);
        return end <= from ? "" : s.Substring((int)from - 1, (int)(end - from));
    }

    static object CharIndex(object[] a)
    {
        if (a.Length < 2 || Conv.IsNull(a[0]) || Conv.IsNull(a[1])) return null;
        string find = Conv.ToText(a[0]), s = Conv.ToText(a[1]);
        int start = a.Length > 2 && !Conv.IsNull(a[2]) ? (int)Math.Max(1, L(a[2])) : 1;
        if (start > s.Length) return 0L;
        // The search is always case-insensitive ordinal, while SQL Server follows the collation in
        // use.
        return (long)(s.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
    }

    static object Stuff(object a, object st, object n, object r)
    {
        if (Conv.IsNull(a) || Conv.IsNull(st) || Conv.IsNull(n)) return null;
        var s = Conv.ToText(a); long start = L(st), len = L(n);
        if (start < 1 || start > s.Length || len < 0) return null;
        int del = (int)Math.Min(len, s.Length - start + 1);
        return s.Substring(0, (int)start - 1) + (Conv.ToText(r) ?? "") + s.Substring((int)start - 1 + del);
    }

    static bool IsNumeric(object a)
    {
        if (Conv.IsNull(a)) return false;
        if (a is long || a is double) return true;
        var s = Conv.ToText(a).Trim();
        // A lone +, - or . gives 0, and so does a lone symbol such as $, since decimal parsing
        // needs digits. SQL Server's ISNUMERIC returns 1 for these.
        if (s.Length == 0 || s == "+" || s == "-" || s == ".") return false;
        return decimal.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _);
    }

    static object Round(object[] a)
    {
        if (a.Length == 0 || Conv.IsNull(a[0])) return null;
        int n = a.Length > 1 ? (int)L(a[1]) : 0;
        bool trunc = a.Length > 2 && !Conv.IsNull(a[2]) && L(a[2]) != 0;
        var v = Conv.Number(a[0]);
        if (v == null) throw new TSqlException("Error converting data type varchar to numeric.", 8114);
        if (v is long l)
        {
            if (n >= 0) return l;
            long p = (long)Math.Pow(10, -n);
            return trunc ? l / p * p : (long)Math.Round((decimal)l / p, MidpointRounding.AwayFromZero) * p;
        }
        decimal m = (decimal)(double)v;
        if (n >= 0) m = trunc ? Math.Truncate(m * (decimal)Math.Pow(10, n)) / (decimal)Math.Pow(10, n) : Math.Round(m, n, MidpointRounding.AwayFromZero);
        else { decimal p = (decimal)Math.Pow(10, -n); m = (trunc ? Math.Truncate(m / p) : Math.Round(m / p, MidpointRounding.AwayFromZero)) * p; }
        return (double)m;
    }

    static object Str(object[] a)
    {
        if (a.Length == 0 || Conv.IsNull(a[0])) return null;
        int len = a.Length > 1 ? (int)L(a[1]) : 10, dec = a.Length > 2 ? (int)L(a[2]) : 0;
        var s = Math.Round(D(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
        return s.Length > len ? new string('*', len) : s.PadLeft(len);
    }

    /// <summary>
    /// Microsecond, nanosecond, iso_week and tzoffset are not known here and raise error 155,
    /// though SQL Server accepts them.
    /// </summary>
    static string Part(object p) => (Conv.ToText(p) ?? "").Trim().ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year",
        "qq" or "q" or "quarter" => "quarter",
        "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear",
        "dd" or "d" or "day" => "day",
        "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday",
        "hh" or "hour" => "hour",
        "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second",
        "ms" or "millisecond" => "millisecond",
        var x => throw new TSqlException($"'{x}' is not a recognized datepart option.", 155)
    };

    static object DateAdd(object p, object n, object d)
    {
        if (Conv.IsNull(n) || Conv.IsNull(d)) return null;
        var x = DateText.Parse(d); long k = L(n);
        x = Part(p) switch
        {
            "year" => x.AddYears((int)k),
            "quarter" => x.AddMonths((int)k * 3),
            "month" => x.AddMonths((int)k),
            "dayofyear" or "day" or "weekday" => x.AddDays(k),
            "week" => x.AddDays(k * 7),
            "hour" => x.AddHours(k),
            "minute" => x.AddMinutes(k),
            "second" => x.AddSeconds(k),
            _ => x.AddMilliseconds(k),
        };
        return DateText.Format(x);
    }

    static object DateDiff(object p, object a, object b)
    {
        if (Conv.IsNull(a) || Conv.IsNull(b)) return null;
        var x = DateText.Parse(a); var y = DateText.Parse(b);
        return Part(p) switch
        {
            "year" => (long)(y.Year - x.Year),
            "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "dayofyear" or "day" or "weekday" => (long)(y.Date - x.Date).TotalDays,
            "week" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
            "hour" => (long)(y.Date.AddHours(y.Hour) - x.Date.AddHours(x.Hour)).TotalHours,
            "minute" => (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, 0)).TotalMinutes,
            "second" => (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, y.Second) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second)).TotalSeconds,
            _ => (long)(y - x).TotalMilliseconds,
        };
    }

    static object DatePart(object p, object d)
    {
        if (Conv.IsNull(d)) return null;
        var x = DateText.Parse(d);
        // Week and weekday count from Sunday and SET DATEFIRST is never consulted, so results
        // match SQL Server only under its us_english default.
        return Part(p) switch
        {
            "year" => (long)x.Year,
            "quarter" => (long)((x.Month - 1) / 3 + 1),
            "month" => (long)x.Month,
            "dayofyear" => (long)x.DayOfYear,
            "day" => (long)x.Day,
            "week" => (long)((x.DayOfYear + (int)new DateTime(x.Year, 1, 1).DayOfWeek - 1) / 7 + 1),
            "weekday" => (long)((int)x.DayOfWeek + 1),
            "hour" => (long)x.Hour,
            "minute" => (long)x.Minute,
            "second" => (long)x.Second,
            _ => (long)x.Millisecond,
        };
    }

    static object HashBytes(object alg, object v, object unicode)
    {
        if (Conv.IsNull(v)) return null;
        byte[] data = v is byte[] b ? b : (Conv.TryLong(unicode, out long u) && u != 0 ? Encoding.Unicode : Conv.Ansi).GetBytes(Conv.ToText(v));
        return (Conv.ToText(alg) ?? "").ToUpperInvariant() switch
        {
            "MD5" => MD5.HashData(data),
            "SHA" or "SHA1" => SHA1.HashData(data),
            "SHA2_256" => SHA256.HashData(data),
            "SHA2_512" => SHA512.HashData(data),
            _ => throw new TSqlException("Invalid algorithm passed to HASHBYTES.", 8116)
        };
    }

    /// <summary>Text as T-SQL stores it: UTF-16 for nvarchar values, the code page for varchar.</summary>
    static byte[] TextBytes(object v, object unicode) =>
        v is byte[] b ? b : (Conv.TryLong(unicode, out long u) && u != 0 ? Encoding.Unicode : Conv.Ansi).GetBytes(Conv.ToText(v));

    static byte[] PassKey(object pass) => SHA256.HashData(Encoding.Unicode.GetBytes(Conv.ToText(pass) ?? ""));

    /// <summary>ENCRYPTBYPASSPHRASE (version 2 layout): 02 00 00 00, IV, then AES-256-CBC of
    /// (BAADF00D, 0000, length, data) under SHA-256 of the passphrase.</summary>
    static object EncryptByPassPhrase(object pass, object v, object unicode)
    {
        if (Conv.IsNull(pass) || Conv.IsNull(v)) return null;
        byte[] data = TextBytes(v, unicode);
        if (data.Length > 7992) return null;
        var plain = new byte[8 + data.Length];
        BitConverter.GetBytes(0xBAADF00Du).CopyTo(plain, 0);
        BitConverter.GetBytes((ushort)data.Length).CopyTo(plain, 6);
        data.CopyTo(plain, 8);
        using var aes = Aes.Create();
        aes.Key = PassKey(pass);
        aes.GenerateIV();
        var cipher = aes.EncryptCbc(plain, aes.IV);
        return new byte[] { 2, 0, 0, 0 }.Concat(aes.IV).Concat(cipher).ToArray();
    }

    /// <summary>DECRYPTBYPASSPHRASE: the data as varbinary, or NULL when the passphrase or the data is wrong.</summary>
    static object DecryptByPassPhrase(object pass, object v)
    {
        if (Conv.IsNull(pass) || Conv.IsNull(v) || v is not byte[] blob) return null;
        if (blob.Length < 4 + 16 + 16 || blob[0] != 2 || (blob.Length - 20) % 16 != 0) return null;
        try
        {
            using var aes = Aes.Create();
            aes.Key = PassKey(pass);
            var plain = aes.DecryptCbc(blob.AsSpan(20), blob.AsSpan(4, 16));
            if (plain.Length < 8 || BitConverter.ToUInt32(plain, 0) != 0xBAADF00Du) return null;
            int len = BitConverter.ToUInt16(plain, 6);
            return len > plain.Length - 8 ? null : plain.Skip(8).Take(len).ToArray();
        }
        catch (CryptographicException) { return null; }
    }

    /// <summary>PWDENCRYPT (SQL Server 2012 layout): 02 00, 4-byte salt, SHA-512 of the UTF-16 password and the salt.</summary>
    static object PwdEncrypt(object pw)
    {
        if (Conv.IsNull(pw)) return null;
        return PwdHash(Conv.ToText(pw), RandomNumberGenerator.GetBytes(4));
    }

    static byte[] PwdHash(string pw, byte[] salt) =>
        new byte[] { 2, 0 }.Concat(salt).Concat(SHA512.HashData(Encoding.Unicode.GetBytes(pw).Concat(salt).ToArray())).ToArray();

    static object PwdCompare(object pw, object hash)
    {
        if (Conv.IsNull(pw) || hash is not byte[] h || h.Length < 6) return Conv.IsNull(pw) ? null : 0L;
        return PwdHash(Conv.ToText(pw), h.Skip(2).Take(4).ToArray()).SequenceEqual(h) ? 1L : 0L;
    }

    /// <summary>tsql_convert(type, value, style, length, scale): CAST and CONVERT.</summary>
    static object Convert(object[] a)
    {
        string type = Conv.ToText(a[0]).ToLowerInvariant();
        object v = a[1];
        int style = a.Length > 2 && !Conv.IsNull(a[2]) ? (int)L(a[2]) : -1;
        int len = a.Length > 3 && !Conv.IsNull(a[3]) ? (int)L(a[3]) : -1;
        int scale = a.Length > 4 && !Conv.IsNull(a[4]) ? (int)L(a[4]) : 0;
        return ConvertTo(type, v, style, len, scale);
    }

    public static object ConvertTo(string type, object v, int style = -1, int len = -1, int scale = 0)
    {
        if (Conv.IsNull(v)) return null;
        switch (type)
        {
            case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
            {
                string s;
                // Because dates are kept as text, a string that parses as a date is restyled here.
                // SQL Server leaves a varchar source as it is and uses the style only for date,
                // number and binary sources.
                if (style >= 0 && v is string vs && vs.Length >= 6 && DateText.TryParse(vs, out var dt) && !IsNumeric(vs)) s = DateText.ToStyle(dt, style);
                else if (style >= 0 && v is string vs8 && vs8.Length == 8 && IsNumeric(vs8) && style != 0 && DateText.TryParse(vs8, out var dt8)) s = DateText.ToStyle(dt8, style);
                else if (v is byte[] bytes && style >= 1) s = (style == 1 ? "0x" : "") + System.Convert.ToHexString(bytes);
                else if (v is byte[] ubytes && type.StartsWith("n")) s = Encoding.Unicode.GetString(ubytes);
                else if ((style == 1 || style == 2) && (v is long || v is double)) s = D(v).ToString(style == 1 ? "#,##0.00" : "0.0000", Inv); // money styles
                else s = Conv.ToText(v);
                if (len < 0 && type != "text" && type != "ntext") len = 30;
                if (len > 0 && s.Length > len) s = s.Substring(0, len);
                if ((type == "char" || type == "nchar") && len > 0) s = s.PadRight(len);
                return s;
            }
            case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset":
                // All four types give the same millisecond text, so smalldatetime is not rounded
                // to the minute and datetimeoffset loses its offset.
                return DateText.Format(DateText.Parse(v));
            case "date":
                // The result still carries a 00:00:00.000 time part, unlike SQL Server's date
                // type.
                return DateText.Format(DateText.Parse(v).Date);
            case "time":
                // Gives three fractional digits where SQL Server's default time(7) shows seven.
                return DateText.Parse(v).ToString("HH:mm:ss.fff", Inv);
            case "int": case "bigint": case "smallint": case "tinyint":
            {
                // There is no range check, so a value too large for int, smallint or tinyint
                // passes through instead of raising SQL Server's overflow error.
                if (v is double d) return (long)Math.Truncate(d);
                if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out long l)) return l;
                if (v is long) return v;
                if (v is string s2 && s2.Trim().Length == 0) return 0L;
                throw new TSqlException($"Conversion failed when converting the varchar value '{Conv.ToText(v)}' to data type {type}.", 245);
            }
            case "bit":
                if (v is string sb && (sb.Equals("true", StringComparison.OrdinalIgnoreCase) || sb.Equals("false", StringComparison.OrdinalIgnoreCase)))
                    return sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
                return L(v) != 0 ? 1L : 0L;
            case "decimal": case "numeric": case "money": case "smallmoney":
            {
                if (!Conv.TryDecimal(v, out decimal m)) throw new TSqlException($"Error converting data type varchar to numeric.", 8114);
                if (type.EndsWith("money")) scale = 4;
                // Precision is not checked, so a value too wide for the declared decimal(p,s) is
                // kept rather than failing with an overflow.
                return Conv.DecimalToSqlite(Math.Round(m, Math.Min(scale, 28), MidpointRounding.AwayFromZero));
            }
            case "float": case "real":
                // a datetime converts to its days since 1900-01-01 (fraction = time of day)
                if (v is string ds && !Conv.TryDouble(ds, out _) && DateText.TryParse(ds, out var dd)) return (dd - new DateTime(1900, 1, 1)).TotalDays;
                // real is not narrowed to single precision.
                return D(v);
            case "varbinary": case "binary": case "image":
                // The length of the target type is ignored, so nothing is truncated or padded as
                // binary(n) and varbinary(n) would do.
                return Conv.ToBytes(v);
            case "uniqueidentifier":
                // The text is not checked to be a GUID, whereas SQL Server rejects malformed
                // values.
                return Conv.ToText(v);
            default:
                return v;
        }
    }
}
