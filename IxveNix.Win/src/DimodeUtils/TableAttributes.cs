namespace IxveNix.Win.DimodeUtils
{
    // Column names and fixed values the cash screens build their SQL lists with
    // (new DictionaryEntry(IODETAIL_CASH.MONEY, ...)). Each name is the column itself.

    /// <summary>Columns of the per-person offering tables (Constants.Cash.CASHGUBUNEACH, IODETAILnD).</summary>
    public class CashGubunAttribute1
    {
        public const string U = "U";
        public const string IO = "IO";
        public const string IODATE1 = "IODATE1";
        public const string CODE = "CODE";
        public const string MONEY = "MONEY";
        public const string IOPERS = "IOPERS";
        public const string IOPERSID = "IOPERSID";
        public const string IOPERSCASHID = "IOPERSCASHID";
        public const string PARTNER = "PARTNER";
        public const string WEEKS = "WEEKS";
        public const string PART = "PART";
        public const string COUNTMAN = "COUNTMAN";
        public const string COUNTPART = "COUNTPART";
        public const string SLIP = "SLIP";
        public const string OBANKNAME = "OBANKNAME";
        public const string OFFCODE = "OFFCODE";
        public const string INCASHCODE = "INCASHCODE";
        public const string ETC = "ETC";
        public const string ETC1 = "ETC1";
        public const string TOTALOFFERING = "TOTALOFFERING";
        public const string CMSTYPE = "CMSTYPE";
        public const string CHURCH = "CHURCH";
        public const string CHURCHCODE = "CHURCHCODE";
    }

    /// <summary>Columns of IODETAIL_CASH (권종구분별 수입기록).</summary>
    public class IODETAIL_CASH
    {
        public const string U = "U";
        public const string IODATE1 = "IODATE1";
        public const string MONTH = "MONTH";
        public const string CODE = "CODE";
        public const string IOSECTION = "IOSECTION";
        public const string IOSECTIONS = "IOSECTIONS";
        public const string SEC1 = "SEC1";
        public const string SEC2 = "SEC2";
        public const string SEC3 = "SEC3";
        public const string SEC4 = "SEC4";
        public const string COUNTMAN = "COUNTMAN";
        public const string WORSHIP = "WORSHIP";
        public const string WEEKS = "WEEKS";
        public const string CASHZO = "CASHZO";
        public const string COUNTPART = "COUNTPART";
        public const string USRNAME = "USRNAME";
        public const string UPDATEDATE = "UPDATEDATE";
        public const string CASHGUBUN = "CASHGUBUN";
        public const string CASHGUBUN1 = "CASHGUBUN1";
        public const string CASHCOUNT = "CASHCOUNT";
        public const string EACHMONEY = "EACHMONEY";
        public const string MONEY = "MONEY";
    }

    /// <summary>The kinds stored in IODETAIL_CASH.CASHGUBUN.</summary>
    public class IODETAIL_CASH_CASHGUBUN
    {
        public const string 수표 = "수표";
        public const string 지폐 = "지폐";
        public const string 기타 = "기타";
    }

    /// <summary>Columns of the code (항목) tables INOUTn.</summary>
    public class SECTION_TABLE
    {
        public const string CODE = "CODE";
        public const string FULLNAME = "FULLNAME";
        public const string SEC1 = "SEC1";
        public const string SEC2 = "SEC2";
        public const string SEC3 = "SEC3";
        public const string SEC4 = "SEC4";
    }

    /// <summary>
    /// 사용자 테이블의 컬럼 이름
    /// </summary>
    public class USER_TABLE
    {
        public const string U = "U";
    }

    /// <summary>
    /// 예/아니오 설정값
    /// </summary>
    public enum Enum_YN
    {
        Y,
        N
    }

    public class CONST_STR_
    {
        public const string DASH = "-";
        public const string COMMA = ",";
        public const string ZERO = "0";
    }

    public class CONST_INT_
    {
        public const int Zero = 0;
    }
}
