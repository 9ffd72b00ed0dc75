/*
 * Keeps process-wide settings for a finance ledger in static fields: the names of the selected
 * ledger's database tables, its per-ledger configuration values, and values copied from single-row
 * configuration tables. Cash.SetCashCodeInfo takes the chosen combo item's key and rebuilds every
 * per-ledger table name from it, then reloads the ledger's CASHDAY and INPUTMETHOD settings and
 * the list of cash names. Cash.SetCashThisYear and PLANTOTALCODE.SetPlanGroupCodeInfo read fields
 * that SetCashCodeInfo writes, so they should run after it whenever the ledger changes.
 * RdnameDef.SetGroupCodeInfo and Cash.SetCashPosition each copy one configuration row into fields
 * and need no prior call. Every field is static, so one assignment is seen by all code in the
 * process.
 */
using System;
using System.Text;
using System.Data;
using System.Net;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using IxveNix.Win.CaldalixUtils;
using IxveNix.DataAccess;
using System.IO;
using TableNames = IxveNix.Win.Constants.TableNames;

namespace BraneVex
{
    /// <summary>
    /// Derives from the library's Constants type, so callers reach the inherited members and these
    /// nested groups through one name. The nested classes hold only static members and are never
    /// instantiated here.
    /// </summary>
    public class Constants : IxveNix.Win.Constants
    {
        /// <summary>
        /// Built once, when the type is first used, from the executable's folder. It ends with a
        /// backslash so a file name can be appended directly.
        /// </summary>
        public static string CASHREPORTSTORAGE = Application.StartupPath + "\\report\\재정\\";
        /// <summary>
        /// Empty until some caller assigns it; nothing in this type writes it again.
        /// </summary>
        public static string REGISTERNAME = string.Empty;

        /// <summary>
        /// EVNKEY, CMSKEY, RETNUMKEY and EVNPN are plain static fields and can be reassigned at run
        /// time. EVNJUKEY and EVNIV below are readonly and keep their initial value.
        /// </summary>
        public static string EVNKEY = "EVN_KEY_PLACEHOLDER";
        public static string CMSKEY = "CMS_KEY_PLACEHOLDER";
        public static string RETNUMKEY = "RETNUM_KEY_PLACEHOLDER";
        public static string EVNPN = "EVN_PN_PLACEHOLDER";
        public static readonly string EVNJUKEY = "EVN_JU_KEY_PLACEHOLDER";
        /// <summary>
        /// 블록 초기화 벡터
        /// </summary>
        public static readonly string EVNIV = "EVN_IV_PLACEHOLDER";
        /// <summary>
        /// Typed as object and null until a caller assigns it, so readers must check for null and
        /// cast before use.
        /// </summary>
        public static object IsSound = null;
        /// <summary>
        /// Holds only a namespace prefix for form types.
        /// </summary>
        public class Menu
        {
            /// <summary>
            /// Ends with a dot, so appending a class name gives a namespace-qualified type name.
            /// </summary>
            public static string BaseFormNameSpace = "BraneVex.Forms.";
        }

        /// <summary>
        /// Groups the column names of the finance table, the current ledger's table names and
        /// settings, and the loaders that refresh them.
        /// </summary>
        public class Cash {
            /// <summary>
            /// 재정 테이블의 컬럼 이름
            /// </summary>
            public const string CODE = "CODE", IO = "IO", IODATE1 = "IODATE1", MONEY = "MONEY", SEC1 = "SEC1", SEC2 = "SEC2", SEC3 = "SEC3", SEC4 = "SEC4", YEAR = "YEAR", SECTION1 = "SECTION1", SECTION2 = "SECTION2", SECTION3 = "SECTION3", SECTION4 = "SECTION4", DEPTH = "DEPTH", ETC = "ETC", U = "U", FULLNAME = "FULLNAME", IOSECTION = "IOSECTION", INCASHORD = "INCASHORD", OBANKNAME = "OBANKNAME", PART = "PART", ORD = "ORD", INCASHCODE = "INCASHCODE", IOPERSID = "IOPERSID", SECTION = "SECTION", HASCHILD = "HASCHILD", SLIP = "SLIP", WEEKS = "WEEKS", IOWRITEDATE = "IOWRITEDATE", MONTH = "MONTH", TYPE = "TYPE", IOSECTIONS = "IOSECTIONS", CASHFINANCE1 = "", IOPERS = "IOPERS", PARTNER = "PARTNER";
            /// <summary>
            /// 수입 기록의 IO 값
            /// </summary>
            public const int INCASH = 1;

            /// <summary>
            /// Switches the shared state to the ledger picked in a CaldalixComboBox. The item's key
            /// becomes the suffix of every per-ledger table name; the item's value becomes
            /// CASHGUBUNNAME. Unlike the ToolStripComboBox overload, it leaves SPECCASHDAY1 and
            /// SPECINPUTMETHOD1 unchanged.
            /// </summary>
            public static void SetCashCodeInfo(CaldalixComboBox Combo)
            {
                // The finally block is empty, so nothing is caught. If a later step throws, the
                // fields assigned before it keep their new values and the rest keep the old ones.
                try
                {
                    // Example: key "2" gives CASHGUBUN "IODETAIL2", CASHGUBUNEACH "IODETAIL2D",
                    // CASHGUBUNPLAN "PLAN2" and CASHGUBUNPLANTOTALCODE "PLAN2TOTALCODE".
                    string index = Combo.SelectedItemKey;
                    string CashDay = "CASHDAY" + index;
                    string InputMethod = "INPUTMETHOD" + index;

                    CASHINDEX = index;
                    CASHGUBUNNAME = Combo.SelectedItemValue;
                    CASHGUBUN = "IODETAIL" + index;
                    CASHGUBUNEACH = "IODETAIL" + index + "D";
                    BEFORECONTROLFREE = "BEFORECONTROLFREE" + index;
                    // Built from CASHGUBUNEACH, so it must follow the assignment above. With key
                    // "2" it gives "IODETAIL2D_P", and the next line gives "IODETAIL2D_VW_P".
                    CASHGUBUNEACHPERSON = CASHGUBUNEACH + "_P";
                    CASHGUBUNEACHPVIEW = CASHGUBUNEACH + "_VW_P";
                    CASHGUBUNPLAN = "PLAN" + index;
                    CASHGUBUNBASIC = "INOUT" + index;
                    TEAMCASHGUBUNBASIC = "TEAMINOUT" + index;
                    ODETAIL_CONT = "ODETAIL_CONT" + index;
                    CASHGUBUNPLANTOTAL = "PLAN" + index + "TOTAL";
                    CASHGUBUNPLANTOTALCODE = "PLAN" + index + "TOTALCODE";
                    // Built from CASHGUBUNBASIC, which was set a few lines earlier. With key "2"
                    // it gives "INOUT2_BACKUP".
                    CASHGUBUNBASICBACKUP = CASHGUBUNBASIC + "_BACKUP";
                    CASHGUBUNOVERYEAR = "CASHYEAROVER" + index;
                    // Looks up the configuration entry named "CASHDAY" plus the key, such as
                    // "CASHDAY2". SetCashThisYear later parses this value as a month number.
                    CASHDAY = ExtUtil.GetDefnameValue(CashDay);
                    INPUTMETHOD = ExtUtil.GetDefnameValue(InputMethod);
                    RANGECASHGUBUN = "IODETAIL_BUSEO" + index;
                    // Built from RANGECASHGUBUN, so the order of these two lines matters. With key
                    // "2" it gives "IODETAIL_BUSEO2_IMAGE".
                    RANGECASHIMAGEGUBUN = RANGECASHGUBUN + "_IMAGE";

                    // Only the first table of the returned set is read, and only its "name"
                    // column.
                    DataSet ds = ExtUtil.GetCashList();

                    int i = 0;

                    // Rows map to CASHLIST1 through CASHLIST20 in order. Rows past the twentieth
                    // are ignored. If there are fewer rows, the remaining fields keep whatever
                    // they held before, which may be a name from the previously selected ledger.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The counter i selects the field. Row 0 goes to CASHLIST1 and row 19 goes
                        // to CASHLIST20.
                        switch (i)
                        {
                            case 0:
                                CASHLIST1 = dr["name"].ToString();
                                break;
                            case 1:
                                CASHLIST2 = dr["name"].ToString();
                                break;
                            case 2:
                                CASHLIST3 = dr["name"].ToString();
                                break;
                            case 3:
                                CASHLIST4 = dr["name"].ToString();
                                break;
                            case 4:
                                CASHLIST5 = dr["name"].ToString();
                                break;
                            case 5:
                                CASHLIST6 = dr["name"].ToString();
                                break;
                            case 6:
                                CASHLIST7 = dr["name"].ToString();
                                break;
                            case 7:
                                CASHLIST8 = dr["name"].ToString();
                                break;
                            case 8:
                                CASHLIST9 = dr["name"].ToString();
                                break;
                            case 9:
                                CASHLIST10 = dr["name"].ToString();
                                break;
                            case 10:
                                CASHLIST11 = dr["name"].ToString();
                                break;
                            case 11:
                                CASHLIST12 = dr["name"].ToString();
                                break;
                            case 12:
                                CASHLIST13 = dr["name"].ToString();
                                break;
                            case 13:
                                CASHLIST14 = dr["name"].ToString();
                                break;
                            case 14:
                                CASHLIST15 = dr["name"].ToString();
                                break;
                            case 15:
                                CASHLIST16 = dr["name"].ToString();
                                break;
                            case 16:
                                CASHLIST17 = dr["name"].ToString();
                                break;
                            case 17:
                                CASHLIST18 = dr["name"].ToString();
                                break;
                            case 18:
                                CASHLIST19 = dr["name"].ToString();
                                break;
                            case 19:
                                CASHLIST20 = dr["name"].ToString();
                                break;
                            // Reached only from the twenty-first row on, so those rows change
                            // nothing.
                            default:
                                break;
                        }
                        // Incremented for every row, including ignored ones, so the row position
                        // always matches the field number.
                        i++;
                    }
                }
                finally
                {
                }
            }

            /// <summary>
            /// These initial values, mostly built for ledger index "1", hold until SetCashCodeInfo
            /// overwrites them.
            /// </summary>
            public static string CASHINDEX = "1";
            public static string CASHGUBUN = "IODETAIL1";
            public static string RANGECASHGUBUN = "IODETAIL_BUSEO1";
            public static string RANGECASHIMAGEGUBUN = "IODETAIL_BUSEO1_IMAGE";
            public static string CASHGUBUNNAME = "";
            public static string CASHGUBUNEACH = "IODETAIL1D";
            public static string CASHGUBUNEACHPERSON = "IODETAIL1D_P";
            public static string CASHGUBUNEACHPVIEW = "IODETAIL1D_vwP";
            public static string CASHGUBUNPLAN = "PLAN1";
            public static string CASHGUBUNBASIC = "INOUT1";
            public static string CASHGUBUNBASICBACKUP = "INOUT1_BACKUP";
            public static string CASHGUBUNPLANTOTAL = "PLAN1TOTAL";
            public static string CASHGUBUNPLANTOTALCODE = "PLAN1TOTALCODE";
            public static string TEAMCASHGUBUNBASIC = "TEAMINOUT1";
            public static string CASHGUBUNOVERYEAR = "CASHYEAROVER";
            public static string CODE1CODE2 = "CODE1CODE2";
            /// <summary>
            /// Empty until SetCashCodeInfo loads it. SetCashThisYear needs it to contain a month
            /// number, optionally followed by "월".
            /// </summary>
            public static string CASHDAY = string.Empty;
            public static string INPUTMETHOD = string.Empty;
            /// <summary>
            /// These four names are never rebuilt by the loaders here and do not depend on the
            /// selected ledger.
            /// </summary>
            public static string PEOPLE_NUMBERS = "PEOPLE_NUMBERS";
            public static string FIN_HOMETAX_DONATIONS = "FIN_HOMETAX_DONATIONS";
            public static string COMMON_LOGS_PEOPLE_NUMBERS = "COMMON_LOGS_PEOPLE_NUMBERS";
            public static string COMMON_LOGS_PEOPLE_NUMBERS_AGREE = "COMMON_LOGS_PEOPLE_NUMBERS_AGREE";
            /// <summary>
            /// Set only by the ToolStripComboBox overload of SetCashCodeInfo. That overload falls
            /// back to "12월" and "THIS" when the configuration value is blank.
            /// </summary>
            public static string SPECCASHDAY1 = string.Empty;
            public static string SPECINPUTMETHOD1 = string.Empty;
            public static string ODETAIL_CONT = "ODETAIL_CONT1";
            /// <summary>
            /// Does the same ledger switch as the CaldalixComboBox overload but reads key and value
            /// by casting SelectedItem to DictionaryEntryPair. It also loads the SPEC settings,
            /// which are not tied to the ledger key.
            /// </summary>
            public static void SetCashCodeInfo(ToolStripComboBox Combo)
            {
                try
                {
                    ComboBox combo = Combo.ComboBox;

                    // The cast fails with an exception if the combo holds items of any other type.
                    // In that case, no field has been changed yet.
                    string index = ((DictionaryEntryPair)Combo.SelectedItem).Key;
                    string CashDay = "CASHDAY" + index;
                    string InputMethod = "INPUTMETHOD" + index;

                    CASHINDEX = index;
                    CASHGUBUNNAME = ((DictionaryEntryPair)Combo.SelectedItem).Value;
                    CASHGUBUN = "IODETAIL" + index;
                    CASHGUBUNEACH = "IODETAIL" + index + "D";
                    BEFORECONTROLFREE = "BEFORECONTROLFREE" + index;
                    CASHGUBUNEACHPERSON = CASHGUBUNEACH + "_P";
                    CASHGUBUNEACHPVIEW = CASHGUBUNEACH + "_VW_P";
                    CASHGUBUNPLAN = "PLAN" + index;
                    CASHGUBUNBASIC = "INOUT" + index;
                    TEAMCASHGUBUNBASIC = "TEAMINOUT" + index;
                    ODETAIL_CONT = "ODETAIL_CONT" + index;
                    CASHGUBUNPLANTOTAL = "PLAN" + index + "TOTAL";
                    CASHGUBUNPLANTOTALCODE = "PLAN" + index + "TOTALCODE";
                    CASHGUBUNBASICBACKUP = CASHGUBUNBASIC + "_BACKUP";
                    CASHGUBUNOVERYEAR = "CASHYEAROVER" + index;
                    CASHDAY = ExtUtil.GetDefnameValue(CashDay);
                    INPUTMETHOD = ExtUtil.GetDefnameValue(InputMethod);
                    RANGECASHGUBUN = "IODETAIL_BUSEO" + index;
                    RANGECASHIMAGEGUBUN = RANGECASHGUBUN + "_IMAGE";

                    // The configuration name is fixed as "SPECCASHDAY1", whatever ledger is
                    // selected.
                    string v = ExtUtil.GetDefnameValue("SPECCASHDAY1");
                    SPECCASHDAY1 = v;
                    // The value is trimmed before the check, so a blank or whitespace-only entry
                    // gets the default too.
                    if (SPECCASHDAY1.Trim().Equals(""))
                    {
                        // This default goes through the same "월"-stripping format as CASHDAY,
                        // giving month 12.
                        SPECCASHDAY1 = "12월";
                    }

                    // Same blank-to-default rule as above, with "THIS" as the fallback.
                    v = ExtUtil.GetDefnameValue("SPECINPUTMETHOD1");
                    SPECINPUTMETHOD1 = v;
                    if (SPECINPUTMETHOD1.Trim().Equals(""))
                    {
                        SPECINPUTMETHOD1 = "THIS";
                    }

                    // Same row-to-field mapping as in the other overload: at most twenty names,
                    // and later rows are ignored.
                    DataSet ds = ExtUtil.GetCashList();

                    int i = 0;

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        switch (i)
                        {
                            case 0:
                                CASHLIST1 = dr["name"].ToString();
                                break;
                            case 1:
                                CASHLIST2 = dr["name"].ToString();
                                break;
                            case 2:
                                CASHLIST3 = dr["name"].ToString();
                                break;
                            case 3:
                                CASHLIST4 = dr["name"].ToString();
                                break;
                            case 4:
                                CASHLIST5 = dr["name"].ToString();
                                break;
                            case 5:
                                CASHLIST6 = dr["name"].ToString();
                                break;
                            case 6:
                                CASHLIST7 = dr["name"].ToString();
                                break;
                            case 7:
                                CASHLIST8 = dr["name"].ToString();
                                break;
                            case 8:
                                CASHLIST9 = dr["name"].ToString();
                                break;
                            case 9:
                                CASHLIST10 = dr["name"].ToString();
                                break;
                            case 10:
                                CASHLIST11 = dr["name"].ToString();
                                break;
                            case 11:
                                CASHLIST12 = dr["name"].ToString();
                                break;
                            case 12:
                                CASHLIST13 = dr["name"].ToString();
                                break;
                            case 13:
                                CASHLIST14 = dr["name"].ToString();
                                break;
                            case 14:
                                CASHLIST15 = dr["name"].ToString();
                                break;
                            case 15:
                                CASHLIST16 = dr["name"].ToString();
                                break;
                            case 16:
                                CASHLIST17 = dr["name"].ToString();
                                break;
                            case 17:
                                CASHLIST18 = dr["name"].ToString();
                                break;
                            case 18:
                                CASHLIST19 = dr["name"].ToString();
                                break;
                            case 19:
                                CASHLIST20 = dr["name"].ToString();
                                break;
                            default:
                                break;
                        }
                        i++;
                    }
                }
                finally
                {
                }
            }
            /// <summary>
            /// Set from the local clock when the type is first used. SetCashThisYear replaces it
            /// with a value based on the server date and the ledger's settings.
            /// </summary>
            public static string CASHTHISYEAR = DateTime.Now.Year.ToString();

            /// <summary>
            /// Each list name starts as "미정" and keeps it until SetCashCodeInfo reads enough rows
            /// to overwrite it.
            /// </summary>
            public static string CASHLIST1 = "미정";
            public static string CASHLIST2 = "미정";
            public static string CASHLIST3 = "미정";
            public static string CASHLIST4 = "미정";
            public static string CASHLIST5 = "미정";
            public static string CASHLIST6 = "미정";
            public static string CASHLIST7 = "미정";
            public static string CASHLIST8 = "미정";
            public static string CASHLIST9 = "미정";
            public static string CASHLIST10 = "미정";
            public static string CASHLIST11 = "미정";
            public static string CASHLIST12 = "미정";
            public static string CASHLIST13 = "미정";
            public static string CASHLIST14 = "미정";
            public static string CASHLIST15 = "미정";
            public static string CASHLIST16 = "미정";
            public static string CASHLIST17 = "미정";
            public static string CASHLIST18 = "미정";
            public static string CASHLIST19 = "미정";
            public static string CASHLIST20 = "미정";

            /// <summary>
            /// Empty until SetCashPosition finds a row in the DEFNAME table.
            /// </summary>
            public static string CASHPOSITION1 = string.Empty;
            public static string CASHPOSITION2 = string.Empty;
            public static string CASHPOSITION3 = string.Empty;
            public static string CASHPOSITION4 = string.Empty;
            public static string CASHPOSITION5 = string.Empty;
            public static string CASHPOSITION6 = string.Empty;
            public static string CASHPOSITION7 = string.Empty;
            /// <summary>
            /// SetCashCodeInfo sets this to "BEFORECONTROLFREE" plus the ledger key, for example
            /// "BEFORECONTROLFREE2".
            /// </summary>
            public static string BEFORECONTROLFREE = string.Empty;
            /// <summary>
            /// Works out the ledger year from the server date, the month in CASHDAY and the
            /// INPUTMETHOD setting. It needs SetCashCodeInfo to have run first. With CASHDAY still
            /// empty, Convert.ToInt32 throws and CASHTHISYEAR keeps its old value.
            /// </summary>
            public static void SetCashThisYear()
            {
                try
                {
                    // The result is read by fixed positions below, so it must be a 10-character
                    // string with the year in characters 0-3, the month in 5-6 and the day in 8-9.
                    string serverDate = CaldalixDate.GetServerYearMonthDay10();

                    // The year and month are parsed as integers, so leading zeros do not matter:
                    // "05" becomes 5.
                    string thisYearStr = serverDate.Substring(0, 4).ToString();
                    int thisYear = Convert.ToInt32(thisYearStr);
                    string serverMonth = serverDate.Substring(5, 2).ToString();
                    string serverDay = serverDate.Substring(8, 2).ToString();

                    // Strips the month suffix, so "3월" becomes "3" and "12월" becomes "12". Any
                    // other non-digit text left behind makes Convert.ToInt32 throw.
                    string digCashDay = CASHDAY.Replace("월", "");
                    // With "PRE", the year moves forward once the server month is past the
                    // configured month. Example: configured month 3, server month 5, server year Y
                    // gives Y+1. Server month 2 gives Y. Configured month 12 never moves the year,
                    // because no month number exceeds 12.
                    if ("PRE".Equals(INPUTMETHOD))
                    {
                        if (Convert.ToInt32(digCashDay) < Convert.ToInt32(serverMonth))
                            thisYear++;
                        CASHTHISYEAR = thisYear.ToString();
                    }
                    else
                    {
                        // Any value other than "PRE" goes here, and the year moves back unless the
                        // server month is past the configured month. Example: configured month 3,
                        // server month 5 gives Y, but server month 2 or 3 gives Y-1. Configured
                        // month 12 always gives Y-1.
                        if (!(Convert.ToInt32(digCashDay) < Convert.ToInt32(serverMonth)))
                            thisYear--;
                        CASHTHISYEAR = thisYear.ToString();
                    }
                }
                finally
                {
                }
            }
            /// <summary>
            /// Copies the seven CASHPOSITION columns from the first row of the DEFNAME table. When
            /// the table has no rows, the fields keep their previous values.
            /// </summary>
            public static void SetCashPosition()
            {
                // Declared outside the try so the finally block can dispose it. It stays null if
                // the query throws before assignment, hence the null check below.
                DataSet ds = null;
                try
                {
                    ds = DataAccess.GetDataSet("SELECT * FROM " + TableNames.DEFNAME);

                    // This check is what lets an empty table pass without an exception. A missing
                    // column would still throw ArgumentException from the row indexer.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        CASHPOSITION1 = ds.Tables[0].Rows[0]["CASHPOSITION1"].ToString();
                        CASHPOSITION2 = ds.Tables[0].Rows[0]["CASHPOSITION2"].ToString();
                        CASHPOSITION3 = ds.Tables[0].Rows[0]["CASHPOSITION3"].ToString();
                        CASHPOSITION4 = ds.Tables[0].Rows[0]["CASHPOSITION4"].ToString();
                        CASHPOSITION5 = ds.Tables[0].Rows[0]["CASHPOSITION5"].ToString();
                        CASHPOSITION6 = ds.Tables[0].Rows[0]["CASHPOSITION6"].ToString();
                        CASHPOSITION7 = ds.Tables[0].Rows[0]["CASHPOSITION7"].ToString();
                       
                    }
                }
                finally
                {
                    if (ds != null) ds.Dispose();
                }
            }
        }

        /// <summary>
        /// Holds values from the single-row RDNAMEDEF configuration table and a set of fixed
        /// numeric codes.
        /// </summary>
        public class RdnameDef {

            /// <summary>
            /// Copies columns from the first row of RDNAMEDEF into the fields below. Empty
            /// TOTALCODE columns are stored as "0" instead of an empty string.
            /// </summary>
            public static void SetGroupCodeInfo()
            {
                DataSet ds = null;
                try
                {
                    // There is no row-count check, unlike SetCashPosition. An empty table makes
                    // Rows[0] throw IndexOutOfRangeException before any field is assigned.
                    ds = DataAccess.GetDataSet("SELECT * FROM " + TableNames.RDNAMEDEF);

                    // Fields are assigned one by one in this order, so a missing column stops the
                    // copy partway. Fields above that point are updated; later ones keep their old
                    // values.
                    TRANGECODEFROM = ds.Tables[0].Rows[0]["TRANGECODEFROM"].ToString();
                    TRANGECODETO = ds.Tables[0].Rows[0]["TRANGECODETO"].ToString();
                    TYOUTHCODEFROM = ds.Tables[0].Rows[0]["TYOUTHCODEFROM"].ToString();
                    TYOUTHCODETO = ds.Tables[0].Rows[0]["TYOUTHCODETO"].ToString();
                    TSCHOOLCODEFROM = ds.Tables[0].Rows[0]["TSCHOOLCODEFROM"].ToString();
                    TSCHOOLCODETO = ds.Tables[0].Rows[0]["TSCHOOLCODETO"].ToString();
                    TGCODEFROM = ds.Tables[0].Rows[0]["TGCODEFROM"].ToString();
                    TGCODETO = ds.Tables[0].Rows[0]["TGCODETO"].ToString();
                    TETCCODEFROM = ds.Tables[0].Rows[0]["TETCCODEFROM"].ToString();
                    TETCCODETO = ds.Tables[0].Rows[0]["TETCCODETO"].ToString();
                    TRANGENAME = ds.Tables[0].Rows[0]["TRANGENAME"].ToString();
                    TRANGE1NAME = ds.Tables[0].Rows[0]["TRANGE1NAME"].ToString();
                    TRANGE2NAME = ds.Tables[0].Rows[0]["TRANGE2NAME"].ToString();
                    TRANGE3NAME = ds.Tables[0].Rows[0]["TRANGE3NAME"].ToString();
                    TRANGEYOUTHNAME = ds.Tables[0].Rows[0]["TRANGEYOUTHNAME"].ToString();
                    TRANGEYOUTH1NAME = ds.Tables[0].Rows[0]["TRANGEYOUTH1NAME"].ToString();
                    TRANGEYOUTH2NAME = ds.Tables[0].Rows[0]["TRANGEYOUTH2NAME"].ToString();
                    TRANGEYOUTH3NAME = ds.Tables[0].Rows[0]["TRANGEYOUTH3NAME"].ToString();
                    TRANGESCHOOLNAME = ds.Tables[0].Rows[0]["TRANGESCHOOLNAME"].ToString();
                    TRANGESCHOOL1NAME = ds.Tables[0].Rows[0]["TRANGESCHOOL1NAME"].ToString();
                    TRANGESCHOOL2NAME = ds.Tables[0].Rows[0]["TRANGESCHOOL2NAME"].ToString();
                    TRANGESCHOOL3NAME = ds.Tables[0].Rows[0]["TRANGESCHOOL3NAME"].ToString();
                    RECEIPTSFROM = ds.Tables[0].Rows[0]["RECEIPTSFROM"].ToString();
                    RECEIPTSTO = ds.Tables[0].Rows[0]["RECEIPTSTO"].ToString();
                    EXPENDITUREFROM = ds.Tables[0].Rows[0]["EXPENDITUREFROM"].ToString();
                    EXPENDITURETO = ds.Tables[0].Rows[0]["EXPENDITURETO"].ToString();
                    CMEMBERSQL = ds.Tables[0].Rows[0]["CMEMBERSQL"].ToString();
                    CVNAMESQL = ds.Tables[0].Rows[0]["CVNAMESQL"].ToString();
                    TENONE = ds.Tables[0].Rows[0]["TENONE"].ToString();
                    CON = ds.Tables[0].Rows[0]["CON"].ToString();
                    MISSION = ds.Tables[0].Rows[0]["MISSION"].ToString();
                    THANKYOU = ds.Tables[0].Rows[0]["THANKYOU"].ToString();
                    THOUSANDBURNT = ds.Tables[0].Rows[0]["THOUSANDBURNT"].ToString();

                    // The six TFREE columns are copied as they are, so empty stays empty.
                    TFREE1 = ds.Tables[0].Rows[0]["TFREE1"].ToString();
                    TFREE2 = ds.Tables[0].Rows[0]["TFREE2"].ToString();
                    TFREE3 = ds.Tables[0].Rows[0]["TFREE3"].ToString();
                    TFREE4 = ds.Tables[0].Rows[0]["TFREE4"].ToString();
                    TFREE5 = ds.Tables[0].Rows[0]["TFREE5"].ToString();
                    TFREE6 = ds.Tables[0].Rows[0]["TFREE6"].ToString();

                    // A database NULL converts to an empty string through ToString, so both NULL
                    // and empty become "0". Any other text, even whitespace, is kept unchanged.
                    // The same rule repeats for TOTALCODE2 through TOTALCODE20.
                    if (ds.Tables[0].Rows[0]["TOTALCODE1"].ToString().Equals(""))
                    {
                        TOTALCODE1 = "0";
                    }
                    else
                    {
                        TOTALCODE1 = ds.Tables[0].Rows[0]["TOTALCODE1"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE2"].ToString().Equals(""))
                    {
                        TOTALCODE2 = "0";
                    }
                    else
                    {
                        TOTALCODE2 = ds.Tables[0].Rows[0]["TOTALCODE2"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE3"].ToString().Equals(""))
                    {
                        TOTALCODE3 = "0";
                    }
                    else
                    {
                        TOTALCODE3 = ds.Tables[0].Rows[0]["TOTALCODE3"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE4"].ToString().Equals(""))
                    {
                        TOTALCODE4 = "0";
                    }
                    else
                    {
                        TOTALCODE4 = ds.Tables[0].Rows[0]["TOTALCODE4"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE5"].ToString().Equals(""))
                    {
                        TOTALCODE5 = "0";
                    }
                    else
                    {
                        TOTALCODE5 = ds.Tables[0].Rows[0]["TOTALCODE5"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE6"].ToString().Equals(""))
                    {
                        TOTALCODE6 = "0";
                    }
                    else
                    {
                        TOTALCODE6 = ds.Tables[0].Rows[0]["TOTALCODE6"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE7"].ToString().Equals(""))
                    {
                        TOTALCODE7 = "0";
                    }
                    else
                    {
                        TOTALCODE7 = ds.Tables[0].Rows[0]["TOTALCODE7"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE8"].ToString().Equals(""))
                    {
                        TOTALCODE8 = "0";
                    }
                    else
                    {
                        TOTALCODE8 = ds.Tables[0].Rows[0]["TOTALCODE8"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE9"].ToString().Equals(""))
                    {
                        TOTALCODE9 = "0";
                    }
                    else
                    {
                        TOTALCODE9 = ds.Tables[0].Rows[0]["TOTALCODE9"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE10"].ToString().Equals(""))
                    {
                        TOTALCODE10 = "0";
                    }
                    else
                    {
                        TOTALCODE10 = ds.Tables[0].Rows[0]["TOTALCODE10"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE11"].ToString().Equals(""))
                    {
                        TOTALCODE11 = "0";
                    }
                    else
                    {
                        TOTALCODE11 = ds.Tables[0].Rows[0]["TOTALCODE11"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE12"].ToString().Equals(""))
                    {
                        TOTALCODE12 = "0";
                    }
                    else
                    {
                        TOTALCODE12 = ds.Tables[0].Rows[0]["TOTALCODE12"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE13"].ToString().Equals(""))
                    {
                        TOTALCODE13 = "0";
                    }
                    else
                    {
                        TOTALCODE13 = ds.Tables[0].Rows[0]["TOTALCODE13"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE14"].ToString().Equals(""))
                    {
                        TOTALCODE14 = "0";
                    }
                    else
                    {
                        TOTALCODE14 = ds.Tables[0].Rows[0]["TOTALCODE14"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE15"].ToString().Equals(""))
                    {
                        TOTALCODE15 = "0";
                    }
                    else
                    {
                        TOTALCODE15 = ds.Tables[0].Rows[0]["TOTALCODE15"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE16"].ToString().Equals(""))
                    {
                        TOTALCODE16 = "0";
                    }
                    else
                    {
                        TOTALCODE16 = ds.Tables[0].Rows[0]["TOTALCODE16"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE17"].ToString().Equals(""))
                    {
                        TOTALCODE17 = "0";
                    }
                    else
                    {
                        TOTALCODE17 = ds.Tables[0].Rows[0]["TOTALCODE17"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE18"].ToString().Equals(""))
                    {
                        TOTALCODE18 = "0";
                    }
                    else
                    {
                        TOTALCODE18 = ds.Tables[0].Rows[0]["TOTALCODE18"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE19"].ToString().Equals(""))
                    {
                        TOTALCODE19 = "0";
                    }
                    else
                    {
                        TOTALCODE19 = ds.Tables[0].Rows[0]["TOTALCODE19"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["TOTALCODE20"].ToString().Equals(""))
                    {
                        TOTALCODE20 = "0";
                    }
                    else
                    {
                        TOTALCODE20 = ds.Tables[0].Rows[0]["TOTALCODE20"].ToString();
                    }

                }
                finally
                {
                    // Runs whether or not the copy succeeded. The null check covers a query that
                    // threw before ds was set.
                    if (ds != null) ds.Dispose();
                }
            }

            /// <summary>
            /// These range and name fields stay empty until SetGroupCodeInfo copies them from
            /// RDNAMEDEF.
            /// </summary>
            public static string TRANGECODEFROM = string.Empty;
            public static string TRANGECODETO = string.Empty;
            public static string TYOUTHCODEFROM = string.Empty;
            public static string TYOUTHCODETO = string.Empty;
            public static string TSCHOOLCODEFROM = string.Empty;
            public static string TSCHOOLCODETO = string.Empty;
            public static string TGCODEFROM = string.Empty;
            public static string TGCODETO = string.Empty;
            public static string TETCCODEFROM = string.Empty;
            public static string TETCCODETO = string.Empty;
            public static string TRANGENAME = string.Empty;
            public static string TRANGE1NAME = string.Empty;
            public static string TRANGE2NAME = string.Empty;
            public static string TRANGE3NAME = string.Empty;
            public static string TRANGEYOUTHNAME = string.Empty;
            public static string TRANGEYOUTH1NAME = string.Empty;
            public static string TRANGEYOUTH2NAME = string.Empty;
            public static string TRANGEYOUTH3NAME = string.Empty;
            public static string TRANGESCHOOLNAME = string.Empty;
            public static string TRANGESCHOOL1NAME = string.Empty;
            public static string TRANGESCHOOL2NAME = string.Empty;
            public static string TRANGESCHOOL3NAME = string.Empty;
            public static string RECEIPTSFROM = string.Empty;
            public static string RECEIPTSTO = string.Empty;
            public static string EXPENDITUREFROM = string.Empty;
            public static string EXPENDITURETO = string.Empty;

            /// <summary>
            /// These numeric codes are never loaded or changed by code here. The IN, OUT and COM
            /// sets reuse the same numbers, so a value alone does not tell which set it came from.
            /// </summary>
            public static int INGUGU00 = 999900;
            public static int INGUGU01 = 999901;
            public static int INGUGU02 = 999902;
            public static int INGUGU03 = 999903;
            public static int INGUGU99 = 999999;

            public static int OUTGUGU00 = 999900;
            public static int OUTGUGU01 = 999901;
            public static int OUTGUGU02 = 999902;
            public static int OUTGUGU03 = 999903;
            public static int OUTGUGU99 = 999999;

            public static int COMGUGU00 = 999900;
            public static int COMGUGU99 = 999999;
            /// <summary>
            /// Also filled only by SetGroupCodeInfo; each keeps its empty default until then.
            /// </summary>
            public static string TENONE = string.Empty;
            public static string CON = string.Empty;
            public static string MISSION = string.Empty;
            public static string THANKYOU = string.Empty;
            public static string THOUSANDBURNT = string.Empty;
            public static string CMEMBERSQL = string.Empty;
            public static string CVNAMESQL = string.Empty;


            /// <summary>
            /// These start as "0", the same value SetGroupCodeInfo stores for an empty column, so
            /// they read the same before and after loading an empty configuration.
            /// </summary>
            public static string TOTALCODE1 = "0";
            public static string TOTALCODE2 = "0";
            public static string TOTALCODE3 = "0";
            public static string TOTALCODE4 = "0";
            public static string TOTALCODE5 = "0";
            public static string TOTALCODE6 = "0";
            public static string TOTALCODE7 = "0";
            public static string TOTALCODE8 = "0";
            public static string TOTALCODE9 = "0";
            public static string TOTALCODE10 = "0";
            public static string TOTALCODE11 = "0";
            public static string TOTALCODE12 = "0";
            public static string TOTALCODE13 = "0";
            public static string TOTALCODE14 = "0";
            public static string TOTALCODE15 = "0";
            public static string TOTALCODE16 = "0";
            public static string TOTALCODE17 = "0";
            public static string TOTALCODE18 = "0";
            public static string TOTALCODE19 = "0";
            public static string TOTALCODE20 = "0";


            /// <summary>
            /// Unlike TOTALCODE, these keep an empty string when the column is empty.
            /// </summary>
            public static string TFREE1 = string.Empty;
            public static string TFREE2 = string.Empty;
            public static string TFREE3 = string.Empty;
            public static string TFREE4 = string.Empty;
            public static string TFREE5 = string.Empty;
            public static string TFREE6 = string.Empty;
        }
        /// <summary>
        /// Holds three codes read from the current ledger's plan total table.
        /// </summary>
        public class PLANTOTALCODE
        {
            /// <summary>
            /// Reads the table whose name is in Cash.CASHGUBUNPLANTOTALCODE, so the result depends
            /// on the last SetCashCodeInfo call. Before any call, it reads "PLAN1TOTALCODE".
            /// </summary>
            public static void SetPlanGroupCodeInfo()
            {
                DataSet ds = null;
                try
                {
                    // Example: after selecting ledger key "2", this queries "PLAN2TOTALCODE". With
                    // no rows in that table, Rows[0] below throws and all three codes keep their
                    // previous values.
                    ds = DataAccess.GetDataSet("SELECT * FROM " + Cash.CASHGUBUNPLANTOTALCODE);

                    // NULL or empty becomes "0", following the same rule as TOTALCODE in
                    // RdnameDef. PLANTOTALCODE2 and PLANTOTALCODE3 follow the same pattern.
                    if (ds.Tables[0].Rows[0]["PLANTOTALCODE1"].ToString().Equals(""))
                    {
                        PLANTOTALCODE1 = "0";
                    }
                    else
                    {
                        PLANTOTALCODE1 = ds.Tables[0].Rows[0]["PLANTOTALCODE1"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["PLANTOTALCODE2"].ToString().Equals(""))
                    {
                        PLANTOTALCODE2 = "0";
                    }
                    else
                    {
                        PLANTOTALCODE2 = ds.Tables[0].Rows[0]["PLANTOTALCODE2"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["PLANTOTALCODE3"].ToString().Equals(""))
                    {
                        PLANTOTALCODE3 = "0";
                    }
                    else
                    {
                        PLANTOTALCODE3 = ds.Tables[0].Rows[0]["PLANTOTALCODE3"].ToString();
                    }
                }
                finally
                {
                    // Disposes the data set on both success and failure. The null check covers a
                    // query that threw before assignment.
                    if (ds != null) ds.Dispose();
                }
            }

            /// <summary>
            /// Defaults match the empty-column value "0", so a ledger whose plan codes were never
            /// loaded reads as all "0".
            /// </summary>
            public static string PLANTOTALCODE1 = "0";
            public static string PLANTOTALCODE2 = "0";
            public static string PLANTOTALCODE3 = "0";
        }
    }
}
