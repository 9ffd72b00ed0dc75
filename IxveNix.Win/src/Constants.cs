/*
 * Holds the application's shared runtime state as public static fields grouped in nested classes,
 * and loads most of that state from the database. Configuration switches are read from AppSettings
 * when Constants is first used. Login.FillRigths reads the current user's row by USERID, then
 * decodes the ten cash-list flags and checks for CASHG rows. LanroTec.FillDefname, FillLanroTec
 * and FillDefname1/2 fill site settings, and FillDefname has to run before FillLanroTec. Church
 * loads church details and CMS settings, while TableNames, Columns and the small constant classes
 * map the names used in code to physical tables and columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Configuration;

using System.Data;
using System.IO;
using System.Net;
using IxveNix.Win.DimodeUtils;
using CaldalixDate = IxveNix.Win.CaldalixUtils.CaldalixDate;

namespace IxveNix.Win
{
    /// <summary>
    /// All members are static, so these values are shared across the whole process and are read and
    /// written without any locking.
    /// </summary>
    public class Constants
    {
        #region Main Search Method

        /// <summary>
        /// Keeps both its leading and trailing slash, so a file name appended to it needs no
        /// separator of its own.
        /// </summary>
        public static string LISTREPORTSTORAGE = "/Report/교적/";


		public static bool USEFASTREPORT = true;

        /// <summary>
        /// Declared static readonly rather than const, so callers read the value from this assembly
        /// at run time instead of having 2 copied into them at compile time.
        /// </summary>
        public static readonly int SUBSYSTEMNO = 2;

        public static bool Win8Point1 = false;
			
		/// <summary>
		/// These fields are initialised when the Constants type is first used. AppSettings returns
		/// null for a missing key, so a missing ErrorTraceMode, or any other trimmed key below,
		/// makes Trim throw and the type initialiser fail with TypeInitializationException. ToLower
		/// makes "On" and "on" give the same value.
		/// </summary>
		static internal string ERROR_TRACE_MODE = ConfigurationManager.AppSettings["ErrorTraceMode"].Trim().ToLower();
		static internal string ERROR_MESSAGE_TYPE = ConfigurationManager.AppSettings["ErrorMessageType"].Trim();
        static internal string EVENT_LOG_SOURCE = ConfigurationManager.AppSettings["EventLogSource"].Trim();
		static internal string ERROR_MESSAGE_XML_PATH = ConfigurationManager.AppSettings["ErrorMessageXMLPath"].Trim();
		static internal string QUERY_LOG_PATH = ConfigurationManager.AppSettings["QueryLogPath"].Trim();
		static internal string QUERY_LOG_MODE = ConfigurationManager.AppSettings["QueryLogMode"].Trim().ToLower();
        static internal string PERFORMANCE_LOG_PATH = ConfigurationManager.AppSettings["PerformanceLogPath"].Trim();
        /// <summary>
        /// Unlike the keys above this one is not trimmed, so a missing key leaves it null instead
        /// of making initialisation fail.
        /// </summary>
        static internal string PERFORMANCE_LOG_TICK = ConfigurationManager.AppSettings["PerformanceLogTick"];

        /// <summary>
        /// Holds the signed-in user's identity and permission flags. Each flag starts false and
        /// stays false until something assigns it; FillRigths overwrites the identity fields,
        /// IS_CASHADMIN, IS_TEAMCASH, the cash-list flags and EXISTCASHG.
        /// </summary>
        public class Login
        {
            /// <summary>
            /// FillRigths uses USERID as its query key. It then overwrites USERID, USERNO,
            /// USERNAME, USERPID and CVNAME from the matched row.
            /// </summary>
            public static string USERNO = string.Empty;
            public static string USERID = string.Empty;
            public static string USERNAME = string.Empty;
            public static string USERPID = string.Empty;
            public static string CVNAME = string.Empty;
            public static string GROUPNO = string.Empty;
            public static string GROUPNAME = string.Empty;
            public static string PASTORNAME = string.Empty;

            public static bool IS_CASHADMIN = false;
            public static bool USEADMIN = false;
            public static bool USEALLRANGE = false;
            public static bool USECUSTOM1 = false;
            public static bool USECUSTOM2 = false;
            public static bool USECUSTOM3 = false;
            public static bool USEDELETE = false;
            public static bool USEEXCEL = false;
            public static bool USEMODIFY = false;
            public static bool USENEW = false;
            public static bool USEPRINT = false;
            public static bool USESEARCH = false;
            public static bool USESUPER = false;

            public static bool CASHADMIN = false;
            public static bool CASHCUSTOM1 = false;
            public static bool CASHCUSTOM2 = false;
            public static bool CASHCUSTOM3 = false;
            public static bool CASHDELETE = false;
            public static bool CASHEXCEL = false;
            public static bool CASHMODIFY = false;
            public static bool CASHNEW = false;
            public static bool CASHPRINT = false;
            public static bool CASHSEARCH = false;
            /// <summary>
            /// Raw permission text from the user's CASHLIST_RIGHT column, with one character per
            /// cash list. BuildCashListRight decodes character 0 into CASHLIST_RIGHT1, character 1
            /// into CASHLIST_RIGHT2, and so on up to CASHLIST_RIGHT10.
            /// </summary>
            public static string CASHLIST_RIGHT_ALL = string.Empty;
            public static bool CASHLIST_RIGHT1 = false;
            public static bool CASHLIST_RIGHT2 = false;
            public static bool CASHLIST_RIGHT3 = false;
            public static bool CASHLIST_RIGHT4 = false;
            public static bool CASHLIST_RIGHT5 = false;
            public static bool CASHLIST_RIGHT6 = false;
            public static bool CASHLIST_RIGHT7 = false;
            public static bool CASHLIST_RIGHT8 = false;
            public static bool CASHLIST_RIGHT9 = false;
            public static bool CASHLIST_RIGHT10 = false;

            /// <summary>
            /// True when the user owns at least one CASHG row for the server's current year whose
            /// CGNAME1 is not blank. FillRigths sets it on every call that finds the user.
            /// </summary>
            public static bool EXISTCASHG = false;
            public static bool IS_WEAKNESSPWD = false;
            public static bool IS_TEAMCASH = false;

            public static string WORSHIP = string.Empty;
            /// <summary>
            /// Decodes CASHLIST_RIGHT_ALL position by position into the ten CASHLIST_RIGHTn flags.
            /// It must run after CASHLIST_RIGHT_ALL has been set, which FillRigths guarantees by
            /// calling it last among the rights.
            /// </summary>
            public static void BuildCashListRight()
            {
                string fiveRight = CASHLIST_RIGHT_ALL;
                // Only a string of exactly ten characters is decoded. Any other length, shorter or
                // longer, is replaced by ten spaces, so every flag is then derived from a space.
                // For example, "**********" is decoded character by character, but a
                // seven-character "*******" is discarded entirely.
                if (fiveRight.Length != 10)
                {
                    fiveRight = "          ";
                }
                // The loop index i selects the field with suffix i+1 through the switch. An
                // eleventh flag would need both a new case and a change to the length check above.
                for (int i = 0; i < 10; i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Each character is turned into a one-character string because
                            // Code.GetBoolByStar takes a string argument.
                            CASHLIST_RIGHT1 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 1:
                            CASHLIST_RIGHT2 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 2:
                            CASHLIST_RIGHT3 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 3:
                            CASHLIST_RIGHT4 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 4:
                            CASHLIST_RIGHT5 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 5:
                            CASHLIST_RIGHT6 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 6:
                            CASHLIST_RIGHT7 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 7:
                            CASHLIST_RIGHT8 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 8:
                            CASHLIST_RIGHT9 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        case 9:
                            CASHLIST_RIGHT10 = Code.GetBoolByStar(fiveRight[i].ToString());
                            break;
                        default:
                            break;
                    }
                }

            }

            /// <summary>
            /// Posts the encoded church id, a fixed key and a category as a form to a billing
            /// endpoint, and returns the integer the endpoint sends back. It returns 0 when getting
            /// or parsing the response fails. Failures while creating the request or writing its
            /// body are not caught and reach the caller.
            /// </summary>
            public static int GetBillValue(string enc, string category)
            {
                try
                {
                    int value = 0;

                    // Only spaces are turned into %20. Every other character of enc, and all of
                    // category, goes into the body exactly as given.
                    string encT = enc.Replace(" ", "%20");

                    string destResult = string.Empty;
                    string url = "https://bill.example/Api/Pay/CheckUnPaid";
                    HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(url);
                    string reqPost = "encryptedMngChurchId=" + encT;
                    // The body is a URL-encoded form with encryptedMngChurchId, apiKey and
                    // category joined by '&', in that order.
                    reqPost = reqPost + "&apiKey=API_KEY_PLACEHOLDER&category=" + category;
                    byte[] sendData = Encoding.UTF8.GetBytes(reqPost);
                    objRequest.Method = "POST";
                    objRequest.ContentType = "application/x-www-form-urlencoded";
                    // ContentLength has to be set before GetRequestStream. It is the byte count of
                    // the UTF-8 body, which differs from the string length whenever the text has
                    // non-ASCII characters.
                    objRequest.ContentLength = sendData.Length;
                    Stream stream1 = objRequest.GetRequestStream();
                    stream1.Write(sendData, 0, sendData.Length);
                    // Closing the request stream ends the body. GetResponse below then sends the
                    // request and waits for the reply.
                    stream1.Close();
                    try
                    {
                        HttpWebResponse objresponse2 = (HttpWebResponse)objRequest.GetResponse();
                        using (Stream stream2 = objresponse2.GetResponseStream())
                        {
                            StreamReader sr = new StreamReader(stream2);
                            destResult = sr.ReadToEnd();
                        }
                        // The whole response must be an integer. "2" returns 2, and "2" with a
                        // trailing newline also parses because Convert.ToInt32 allows surrounding
                        // whitespace. "2 items" throws FormatException, which the catch below
                        // absorbs.
                        return value = Convert.ToInt32(destResult);
                    }
                    catch
                    {
                    }
                    // Reached only after the inner try has thrown, so value is still its initial 0
                    // here.
                    return value;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Loads the user's row from the WD table (TableNames.USERINFO) by USERID, so USERID
            /// must already be set. It then copies identity and flags, builds the cash-list rights,
            /// and sets EXISTCASHG from a second query on CASHG.
            /// </summary>
            public static void FillRigths()
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT * FROM " + TableNames.USERINFO);
                    // Single quotes are doubled so the id stays inside the SQL string literal. A
                    // null USERID is sent as an empty id.
                    sb.AppendLine(" WHERE UserID ='" + (USERID ?? string.Empty).Replace("'", "''") + "' ");
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    // With no table or no matching row the method returns before any assignment,
                    // so the identity, rights and EXISTCASHG all keep their earlier values.
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    USERNO = ds.Tables[0].Rows[0]["USERNO"].ToString();
                    USERID = ds.Tables[0].Rows[0]["UserID"].ToString();
                    USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                    USERPID = ds.Tables[0].Rows[0]["USERPID"].ToString();
                    CVNAME = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    WORSHIP = ds.Tables[0].Rows[0]["WORSHIP"].ToString();

                    // Only the text "1" grants cash admin. "0", a database NULL (which ToString
                    // renders as empty) and any other value all leave IS_CASHADMIN false.
                    if (ds.Tables[0].Rows[0]["IS_CASHADMIN"].ToString().Equals("1"))
                    {
                        IS_CASHADMIN = true;
                    }
                    else if (ds.Tables[0].Rows[0]["IS_CASHADMIN"].ToString().Equals("0"))
                    {
                        IS_CASHADMIN = false;
                    }
                    else
                    {
                        IS_CASHADMIN = false;
                    }

                    // The literal "superuser" is compared case-sensitively with the stored USERID.
                    // For that user the column is ignored, and one '*' is appended for each cash
                    // list counted by CashCode.getCashListCount. BuildCashListRight decodes the
                    // result only if it is ten characters long; for example, a count of 10
                    // starting from an empty string gives ten stars.
                    if (USERID.Equals("superuser"))
                    {
                        for (int count = CashCode.getCashListCount(), i = 1; i <= count; i++)
                            CASHLIST_RIGHT_ALL += "*";
                    }
                    else
                    {
                        CASHLIST_RIGHT_ALL = ds.Tables[0].Rows[0]["CASHLIST_RIGHT"].ToString();
                    }

                    // Either "1" or "2" in IS_TEAMCASH marks team cash. Any other value leaves the
                    // flag false.
                    IS_TEAMCASH = ds.Tables[0].Rows[0]["IS_TEAMCASH"].ToString().Equals("1");
                    if (!IS_TEAMCASH)
                        IS_TEAMCASH = ds.Tables[0].Rows[0]["IS_TEAMCASH"].ToString().Equals("2");

                    // Runs after CASHLIST_RIGHT_ALL has been assigned on both branches, so the ten
                    // flags reflect this user's row.
                    BuildCashListRight();

                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT * FROM " + TableNames.CASHG);
                    // Matches CASHG rows whose ID is the user's USERPID and whose YEAR is the
                    // server year from CaldalixDate.GetServerYear. The LEN filter drops rows whose
                    // CGNAME1 is empty or only blanks, since LEN ignores trailing spaces.
                    sb.AppendLine(" WHERE LEN(ISNULL(CGNAME1, 0)) > 0 AND ID ='" + USERPID.Replace("'", "''") + "' AND YEAR = '" + CaldalixDate.GetServerYear() + "'");
                    ds = DataAccess.GetDataSet(sb.ToString());

                    // Assumes the second query returns at least one table. Any number of matching
                    // rows above zero gives the same true result.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        EXISTCASHG = true;
                    }
                    else
                    {
                        EXISTCASHG = false;
                    }
                }
                finally
                {
                }
            }
        }

		/// <summary>
		/// Holds site-wide settings. FillDefname fills the fields taken from DEFNAME, FillLanroTec
		/// fills those taken from RDNAMEDEF and builds TPITEMS, and FillDefname1 and FillDefname2
		/// decrypt single DEFNAME columns. Every field keeps its initial value until one of these
		/// methods assigns it.
		/// </summary>
		public class LanroTec
		{
			public static string ONEWAYPASS = "";
			public static string PLANMONTHUSEYWN = "";
			public static string BOARD_DOCU_URL = "";
			public static bool SMS_DOCU_CHK = true;
			public static bool SMS_20151016 = false;
			public static bool SMS_HINO_CHK = false;
			public static bool PWD_ONE_CHECK = false;
			public static string TRANGENAME = string.Empty;
			public static string TRANGE1NAME = string.Empty;
			public static string TRANGE2NAME = string.Empty;
			public static string TRANGE3NAME = string.Empty;

			public static string TRANGE2START = string.Empty;
			public static string TRANGE2TYPE = string.Empty;
			public static string TRANGEBOSS = string.Empty;
			public static string TRANGEBOSS1 = string.Empty;

			public static string TRANGE1BOSS = string.Empty;
			public static string TRANGE2BOSSNAME = string.Empty;
			public static string TRANGE2BOSSNAME1 = string.Empty;
			public static string TRANGE2BOSSNAME2 = string.Empty;

			public static string TLEADER1NAME = string.Empty;
			public static string TLEADER2NAME = string.Empty;
			public static string TLEADER3NAME = string.Empty;
			/// <summary>
			/// Stays 0 until FillDefname runs. FillDefname sets 4 when the column is blank.
			/// </summary>
			public static int SMSCHECKGAP = 0;
			public static string CASHLOCKYN = "";
			public static string CASHLOCKDAY1 = "";
			public static string CASHLOCKDAY2 = "";
			public static string LINKEDCASHUSEYN = "";

			public static string TBAPTNAME = string.Empty;
			public static string TADULTNAME = string.Empty;
			public static string TYOUTHNAME = string.Empty;
			public static string TSCHOOLNAME = string.Empty;
			public static string TG = string.Empty;
			public static string D12NAME = string.Empty;
			public static string C_ENV = string.Empty;


			public static string RANGEDEPTH = string.Empty;

			public static string TRANGECODEFROM = string.Empty;
			public static string TRANGECODETO = string.Empty;
			public static string TSCHOOLCODEFROME = string.Empty;
			public static string TSCHOOLCODETO = string.Empty;
			public static string TYOUTHCODEFROM = string.Empty;
			public static string TYOUTHCODETO = string.Empty;
			public static string TGCODEFROM = string.Empty;
			public static string TGCODETO = string.Empty;
			public static string TETCCODEFROM = string.Empty;
			public static string TETCCODETO = string.Empty;
            public static string SqlT = string.Empty;
			public static string CMEMBERSQL = string.Empty;
			public static string CVNAMESQL = string.Empty;
			public static string TENONE = string.Empty;
			public static string TENONE1 = string.Empty;
			public static string CON = string.Empty;
			public static string MISSION = string.Empty;
			public static string THANKYOU = string.Empty;
			public static string BACKUPFOLDER = string.Empty;
			public static string BACKUPDBNAME = string.Empty;
			public static string SERVERISHOSTING = string.Empty;
			public static string USEENCYPTOPT = string.Empty;
			public static string PARTNERREGYN = string.Empty;
			public static string CSMNUUSE = string.Empty;
			public static string MERCHABLE = string.Empty;

			public static string BACK1 = string.Empty;
			public static string BACK2 = string.Empty;
			public static string BACK3 = string.Empty;
			public static string BACK4 = string.Empty;
			public static string BACK5 = string.Empty;
			public static string BACK6 = string.Empty;
			public static string BACK7 = string.Empty;

			public static string TFREE1 = string.Empty;
			public static string TFREE2 = string.Empty;
			public static string TFREE3 = string.Empty;
			public static string TFREE4 = string.Empty;
			public static string TFREE5 = string.Empty;
			public static string TFREE6 = string.Empty;
			public static string TBOSSSAY = string.Empty;
			public static string TDAYPLAN = string.Empty;
			public static string TDEAD = string.Empty;

			public static string CHK_INPUT_JU = string.Empty;
			public static string CHK_INPUT_PART = string.Empty;
			public static string CHK_INPUT_COUNTMAN = string.Empty;
			public static string CHK_OUTPUT_JU = string.Empty;

			/// <summary>
			/// Comma-separated select list of PTABLE-qualified columns. FillLanroTec builds it with
			/// FillTotalres or FillTotalresAm, depending on USEENCYPTOPT.
			/// </summary>
			public static string TPITEMS = "";

			public static string TODAYGO = string.Empty;

			public static string SMSISHOSTING = string.Empty;
			public static string CASHSMSUSE = string.Empty;
			public static string PUSHISHOSTING = string.Empty;
			public static string FAITH = string.Empty;
			public static string ENDURE = string.Empty;

			public static string MSGDUPLICATEYN = string.Empty;
			public static string CASHRESYN = string.Empty;
			public static string F1000YN = string.Empty;
			public static string F1000USE = string.Empty;

			public static string CASHUSERPDELETEYN = string.Empty;
			public static string INPUTEXCELUSEYN = string.Empty;
			public static string OUTPUTEXCELUSEYN = string.Empty;
			public static string USETEAMCASH = string.Empty;
			public static string CASHYEARSPANUSEYN = string.Empty;
			public static string CASHINCOMEOPTION1 = string.Empty;
			public static string CASHSETTLECOUNT = string.Empty;
			public static string INPUTEXNAMEDISTINCT = string.Empty;
			public static string JICHULONEPAGECNT = string.Empty;

            public static string INOUT1COPYUSEYN = string.Empty;

			public static string STSERVER = string.Empty;

			public static string V8LINKEDYN = string.Empty;
			public static string V8SITENAME = string.Empty;
			public static string V8LINKEDNAME = string.Empty;

			public static string DBCASHUSEYN = string.Empty;

			public static string USECASHID = string.Empty;

			public static string CS_AD_URL1 = string.Empty;
			
			public static string CS_AD_URL2 = string.Empty;

			public static string CS_AD_URL3 = string.Empty;


			/// <summary>
			/// Reads the first RDNAMEDEF row into the level names, boss and leader labels, code
			/// ranges and member-filter SQL. It fills defaults for blank values and then builds
			/// TPITEMS. With no table or no row it returns and every field keeps its earlier value.
			/// </summary>
			public static void FillLanroTec()
			{
				try
				{
					string strSql = "SELECT * FROM RDNAMEDEF";
					DataSet dsRtn = DataAccess.GetDataSet(strSql);
					if (dsRtn.Tables.Count == 0) return;
					if (dsRtn.Tables[0].Rows.Count == 0) return;

					DataRow row = dsRtn.Tables[0].Rows[0];

					// A database NULL renders as an empty string, so NULL and '' both get the
					// fixed default label. A value made only of spaces is kept unchanged. The next
					// three organisation levels follow the same rule.
					if (string.IsNullOrEmpty(row["TRANGENAME"].ToString()))
					{
						TRANGENAME = "1단계조직";
					}
					else
					{
						TRANGENAME = row["TRANGENAME"].ToString();
					}
					if (string.IsNullOrEmpty(row["TRANGE1NAME"].ToString()))
					{
						TRANGE1NAME = "2단계조직";
					}
					else
					{
						TRANGE1NAME = row["TRANGE1NAME"].ToString();
					}
					if (string.IsNullOrEmpty(row["TRANGE2NAME"].ToString()))
					{
						TRANGE2NAME = "3단계조직";
					}
					else
					{
						TRANGE2NAME = row["TRANGE2NAME"].ToString();
					}
					if (string.IsNullOrEmpty(row["TRANGE3NAME"].ToString()))
					{
						TRANGE3NAME = "4단계조직";
					}
					else
					{
						TRANGE3NAME = row["TRANGE3NAME"].ToString();
					}

					TRANGE2START = row["TRANGE2START"].ToString();
					TRANGE2TYPE = row["TRANGE2TYPE"].ToString();
					TRANGEBOSS = row["TRANGEBOSS"].ToString();
					TRANGEBOSS1 = row["TRANGEBOSS1"].ToString();
					TRANGE1BOSS = row["TRANGE1BOSS"].ToString();
					TRANGE2BOSSNAME = row["TRANGE2BOSSNAME"].ToString();
					TRANGE2BOSSNAME1 = row["TRANGE2BOSSNAME1"].ToString();
					TRANGE2BOSSNAME2 = row["TRANGE2BOSSNAME2"].ToString();

					TBAPTNAME = row["TBAPTNAME"].ToString();
					TADULTNAME = row["TADULTNAME"].ToString();
					TYOUTHNAME = row["TYOUTHNAME"].ToString();
					TSCHOOLNAME = row["TSCHOOLNAME"].ToString();
					TG = row["TG"].ToString();

					TRANGECODEFROM = row["TRANGECODEFROM"].ToString();
					TRANGECODETO = row["TRANGECODETO"].ToString();
					// The field spelt TSCHOOLCODEFROME receives the column TSCHOOLCODEFROM.
					TSCHOOLCODEFROME = row["TSCHOOLCODEFROM"].ToString();
					TSCHOOLCODETO = row["TSCHOOLCODETO"].ToString();
					TYOUTHCODEFROM = row["TYOUTHCODEFROM"].ToString();
					TYOUTHCODETO = row["TYOUTHCODETO"].ToString();
					TGCODEFROM = row["TGCODEFROM"].ToString();
					TGCODETO = row["TGCODETO"].ToString();
					TETCCODEFROM = row["TETCCODEFROM"].ToString();
					TETCCODETO = row["TETCCODETO"].ToString();

					CMEMBERSQL = row["CMEMBERSQL"].ToString();
					CVNAMESQL = row["CVNAMESQL"].ToString();
					TENONE = row["TENONE"].ToString();
					TENONE1 = row["TENONE1"].ToString();
					CON = row["CON"].ToString();
					MISSION = row["MISSION"].ToString();
					THANKYOU = row["THANKYOU"].ToString();

					TFREE1 = row["TFREE1"].ToString();
					TFREE2 = row["TFREE2"].ToString();
					TFREE3 = row["TFREE3"].ToString();
					TFREE4 = row["TFREE4"].ToString();
					TFREE5 = row["TFREE5"].ToString();
					TFREE6 = row["TFREE6"].ToString();
					CMEMBERSQL = row["CMEMBERSQL"].ToString();
					TBOSSSAY = row["TBOSSSAY"].ToString();
					TDAYPLAN = row["TDAYPLAN"].ToString();
					TDEAD = row["TDEAD"].ToString();
					RANGEDEPTH = row["RANGEDEPTH"].ToString();

					// A blank or whitespace-only CMEMBERSQL is replaced by a WHERE-clause
					// fragment, not a full statement. The fragment matches rows whose state equals
					// one of three fixed values, with a NULL state treated as ''.
					if (CMEMBERSQL.Trim().Equals(""))
					{
						CMEMBERSQL = "(isnull(state, '') = '교인' or isnull(state, '') = '새가족' or isnull(state, '') = '새교인' )";
					}

					// USEENCYPTOPT is filled by FillDefname, not by this method. FillDefname must
					// therefore run before FillLanroTec. Otherwise USEENCYPTOPT is still
					// empty and the decrypting "ALL" column list is built. Any value other than
					// "", "ALL" or "PART" leaves TPITEMS as it was.
					if (USEENCYPTOPT.Equals("") || USEENCYPTOPT.Equals("ALL"))
					{
						// Both builders run one INFORMATION_SCHEMA query per candidate name. The
						// cost is therefore about the number of totalres rows plus the length of
						// the fixed list in database round trips.
						TPITEMS = FillTotalresAm();
					}
					else if (USEENCYPTOPT.Equals("PART"))
					{
						TPITEMS = FillTotalres();
					}

					C_ENV = row["C_ENV"].ToString();
					D12NAME = row["D12NAME"].ToString();

					TLEADER1NAME = row["TLEADER1NAME"].ToString();
					TLEADER2NAME = row["TLEADER2NAME"].ToString();
					TLEADER3NAME = row["TLEADER3NAME"].ToString();
					// Leader labels get their defaults when blank after Trim. This differs from
					// the level names above, which get defaults only when empty.
					if (TLEADER1NAME.Trim().Equals(""))
					{
						TLEADER1NAME = "인도자1";
					}
					if (TLEADER2NAME.Trim().Equals(""))
					{
						TLEADER2NAME = "인도자2";
					}
					if (TLEADER3NAME.Trim().Equals(""))
					{
						TLEADER3NAME = "인도자3";
					}

					// Either "Y" or "*" turns database cash on, stored as "Y". Any other value
					// leaves DBCASHUSEYN as it was, so this method never sets it back to empty.
					if (row["DBCASHUSEYN"].ToString().Equals("Y") || row["DBCASHUSEYN"].ToString().Equals("*"))
					{
						DBCASHUSEYN = "Y";
					}
				}
				finally
				{
				}
			}

			/// <summary>
			/// Builds the select list used in PART mode. Each totalres FIELDNAME that exists as a
			/// column of table P is added as "PTABLE.&lt;name&gt;", followed by fixed extra columns
			/// that also exist. Duplicates are skipped, order is first-seen, and items are joined
			/// with commas. For example, totalres rows NAME, TEL, NAME, with P having both columns,
			/// give "PTABLE.NAME,PTABLE.TEL". When nothing matches the result is "".
			/// </summary>
			public static string FillTotalres()
			{
				string result = "";
				try
				{
					string strSql = "SELECT  FIELDNAME FROM totalres ";
					DataSet dsRtn = DataAccess.GetDataSet(strSql);
					bool bExistdCol = false;
					string temp = "";
					List<string> lstItem = new List<string>();
					StringBuilder sb = new StringBuilder();
					// Assumes the query returned a table. The name is added untrimmed, even though
					// isExistPCol trims it for its own check.
					foreach (DataRow row in dsRtn.Tables[0].Rows)
					{
						temp = row["FIELDNAME"].ToString();
						bExistdCol = isExistPCol(temp);
						if (bExistdCol == true)
						{
							if (!lstItem.Contains("PTABLE." + temp))
							{
								lstItem.Add("PTABLE." + temp);
							}
						}
					}
					// These 18 fixed candidates are added after the totalres names, and only when
					// P has them. A name already taken from totalres is not repeated.
					ArrayList al = new ArrayList();
					al.Add("FREE7");
					al.Add("FREE8");
					al.Add("FREE9");
					al.Add("FREE10");
					al.Add("FREE11");
					al.Add("FREE12");
					al.Add("RANGE3");
					al.Add("SRANGE3");
					al.Add("HID");
					al.Add("CORE");
					al.Add("RVORD");
					al.Add("STATE3");
					al.Add("PARTNER");
					al.Add("PARTNERID");
					al.Add("CV");
					al.Add("RANGE2");
					al.Add("SRANGE2");
					al.Add("PARTNERCV1");
					foreach (string s in al)
					{
						bExistdCol = isExistPCol(s);
						if (bExistdCol == true)
						{
							if (!lstItem.Contains("PTABLE." + s))
							{
								lstItem.Add("PTABLE." + s);
							}
						}
					}
					result = string.Join(",", lstItem.ToArray());
				}
				finally
				{
				}
				return result;
			}

			/// <summary>
			/// Same as FillTotalres, but used when USEENCYPTOPT is empty or ALL. Seven contact
			/// fields are read from their "&lt;name&gt;ENC" columns through dbo.ftnGetDecryptNData
			/// and aliased back to the plain name, so result sets keep the same column names. The
			/// fixed list also contains PARTNERRELATIVE, making 19 candidates.
			/// </summary>
			public static string FillTotalresAm()
			{
				 string result = "";
				try
				{
					string strSql = "SELECT  FIELDNAME FROM totalres ";
					DataSet dsRtn = DataAccess.GetDataSet(strSql);
					bool bExistdCol = false;
					string temp = "";
					List<string> lstItem = new List<string>();
					StringBuilder sb = new StringBuilder();
					foreach (DataRow row in dsRtn.Tables[0].Rows)
					{
						temp = row["FIELDNAME"].ToString();
						bExistdCol = isExistPCol(temp);
						if (bExistdCol == true)
						{
							if (!lstItem.Contains("PTABLE." + temp))
							{
								// For example, the FIELDNAME TEL becomes a decrypt call on
								// PTABLE.TELENC aliased as TEL. The existence check before this is
								// made for TEL in P, not for TELENC.
								if (temp.Equals("BUNJI")
									|| temp.Equals("ADDR")
									|| temp.Equals("TEL")
									|| temp.Equals("HANDPHONE")
									|| temp.Equals("EMAIL")
									|| temp.Equals("OFFTEL")
									|| temp.Equals("LEADERHANDPHONE")
									)
								{
									lstItem.Add("dbo.ftnGetDecryptNData('PWPWPWPW', PTABLE." + temp + "ENC) " + temp);
								}
								else
								{
									lstItem.Add("PTABLE." + temp);
								}
							}
						}
					}
					ArrayList al = new ArrayList();
					al.Add("FREE7");
					al.Add("FREE8");
					al.Add("FREE9");
					al.Add("FREE10");
					al.Add("FREE11");
					al.Add("FREE12");
					al.Add("RANGE3");
					al.Add("SRANGE3");
					al.Add("HID");
					al.Add("CORE");
					al.Add("RVORD");
					al.Add("STATE3");
					al.Add("PARTNER");
					al.Add("PARTNERID");
					al.Add("CV");
					al.Add("RANGE2");
					al.Add("SRANGE2");
					al.Add("PARTNERCV1");
					al.Add("PARTNERRELATIVE");
					foreach (string s in al)
					{
						bExistdCol = isExistPCol(s);
						if (bExistdCol == true)
						{
							if (!lstItem.Contains("PTABLE." + s))
							{
								lstItem.Add("PTABLE." + s);
							}
						}
					}
					result = string.Join(",", lstItem.ToArray());
				}
				finally
				{
				}
				return result;
			}
			/// <summary>
			/// Returns true when INFORMATION_SCHEMA.COLUMNS lists colName for a table literally
			/// named 'P', not TableNames.P. The name is trimmed and its quotes are doubled. Whether
			/// case matters depends on the database collation. Each call is one query.
			/// </summary>
			public static bool isExistPCol(string colName)
			{
				bool result = false;
				string strSql = "select column_name from INFORMATION_SCHEMA.COLUMNS where table_name='P' and column_name= '" + colName.Trim().Replace("'", "''") + "'";
				string temp = "";
				DataSet dsRtn = DataAccess.GetDataSet(strSql);
				foreach (DataRow row in dsRtn.Tables[0].Rows)
				{
					temp = row["column_name"].ToString();
				}
				// Only the last row's value is kept, but any row means the column exists. Zero
				// rows leave temp empty, so the method returns false.
				if (!temp.Equals(""))
				{
					result = true;
				}
				return result;
			}
			/// <summary>
			/// Reads the first DEFNAME row into the input checks, backup, hosting, SMS, cash lock,
			/// Excel and linked-site settings. It assumes the query returns a table. With no row,
			/// every field keeps its previous value.
			/// </summary>
			public static void FillDefname()
			{
				try
				{
					string strSql = "SELECT * FROM " + TableNames.DEFNAME;
					DataSet dsRtn = DataAccess.GetDataSet(strSql);
					if (dsRtn.Tables[0].Rows.Count == 0)
					{
						return;
					}

					CHK_INPUT_JU = dsRtn.Tables[0].Rows[0]["CHK_INPUT_JU"].ToString();
					CHK_INPUT_PART = dsRtn.Tables[0].Rows[0]["CHK_INPUT_PART"].ToString();
					CHK_INPUT_COUNTMAN = dsRtn.Tables[0].Rows[0]["CHK_INPUT_COUNTMAN"].ToString();
					CHK_OUTPUT_JU = dsRtn.Tables[0].Rows[0]["CHK_OUTPUT_JU"].ToString();

					BACK1 = dsRtn.Tables[0].Rows[0]["BACK1"].ToString();
					BACK2 = dsRtn.Tables[0].Rows[0]["BACK2"].ToString();
					BACK3 = dsRtn.Tables[0].Rows[0]["BACK3"].ToString();
					BACK4 = dsRtn.Tables[0].Rows[0]["BACK4"].ToString();
					BACK5 = dsRtn.Tables[0].Rows[0]["BACK5"].ToString();
					BACK6 = dsRtn.Tables[0].Rows[0]["BACK6"].ToString();
					BACK7 = dsRtn.Tables[0].Rows[0]["BACK7"].ToString();
					BACKUPFOLDER = dsRtn.Tables[0].Rows[0]["BACKUPFOLDER"].ToString();
					// A blank or whitespace-only BACKUPDBNAME falls back to a fixed database name.
					// Any other value is stored untrimmed.
					if (dsRtn.Tables[0].Rows[0]["BACKUPDBNAME"].ToString().Trim().Equals(""))
					{
						BACKUPDBNAME = "DIMODEMAIN_IMAGE";
					}
					else
					{
						BACKUPDBNAME = dsRtn.Tables[0].Rows[0]["BACKUPDBNAME"].ToString();
					}
					SERVERISHOSTING = dsRtn.Tables[0].Rows[0]["SERVERISHOSTING"].ToString();
					USEENCYPTOPT = dsRtn.Tables[0].Rows[0]["USEENCYPTOPT"].ToString();
					PARTNERREGYN = dsRtn.Tables[0].Rows[0]["PARTNERREGYN"].ToString();
					CSMNUUSE = dsRtn.Tables[0].Rows[0]["CSMNUUSE"].ToString();
					MERCHABLE = dsRtn.Tables[0].Rows[0]["MERCHABLE"].ToString();
					SMSISHOSTING = dsRtn.Tables[0].Rows[0]["SMSISHOSTING"].ToString();
					MSGDUPLICATEYN = dsRtn.Tables[0].Rows[0]["MSGDUPLICATEYN"].ToString();
					FAITH = dsRtn.Tables[0].Rows[0]["FAITH"].ToString();
					ENDURE = dsRtn.Tables[0].Rows[0]["ENDURE"].ToString();
					CASHSMSUSE = dsRtn.Tables[0].Rows[0]["CASHSMSUSE"].ToString();
					CASHRESYN = dsRtn.Tables[0].Rows[0]["CASHRESYN"].ToString();
					F1000YN = dsRtn.Tables[0].Rows[0]["F1000YN"].ToString();

					// A blank value gives 4. Anything else must be an integer string:
					// Convert.ToInt32 throws FormatException for text such as "4h" and
					// OverflowException beyond Int32. Either exception skips all the assignments
					// after this one.
					string mSMSCHECKGAP = dsRtn.Tables[0].Rows[0]["SMSCHECKGAP"].ToString();
					if (mSMSCHECKGAP.Trim().Equals(""))
					{
						SMSCHECKGAP = 4;
					}
					else
					{
						SMSCHECKGAP = Convert.ToInt32(mSMSCHECKGAP);
					}
					// Upper-cased so that "y" and "Y" are treated alike.
					CASHLOCKYN = dsRtn.Tables[0].Rows[0]["CASHLOCKYN"].ToString().ToUpper();
					CASHLOCKDAY1 = dsRtn.Tables[0].Rows[0]["CASHLOCKDAY1"].ToString();
					CASHLOCKDAY2 = dsRtn.Tables[0].Rows[0]["CASHLOCKDAY2"].ToString();
					LINKEDCASHUSEYN = dsRtn.Tables[0].Rows[0]["LINKEDCASHUSEYN"].ToString();

					CASHUSERPDELETEYN = dsRtn.Tables[0].Rows[0]["CASHUSERPDELETEYN"].ToString();
					ONEWAYPASS = dsRtn.Tables[0].Rows[0]["ONEWAYPASS"].ToString();
					// The field PLANMONTHUSEYWN reads the column PLANMONTHUSEYN. Only an exactly
					// empty value defaults to "N"; a value of spaces is kept.
					PLANMONTHUSEYWN = dsRtn.Tables[0].Rows[0]["PLANMONTHUSEYN"].ToString();
					if (PLANMONTHUSEYWN.Equals(""))
					{
						PLANMONTHUSEYWN = "N";
					}
					INPUTEXCELUSEYN = dsRtn.Tables[0].Rows[0]["INPUTEXCELUSEYN"].ToString();
					OUTPUTEXCELUSEYN = dsRtn.Tables[0].Rows[0]["OUTPUTEXCELUSEYN"].ToString();
					USETEAMCASH = dsRtn.Tables[0].Rows[0]["USETEAMCASH"].ToString();
					CASHYEARSPANUSEYN = dsRtn.Tables[0].Rows[0]["CASHYEARSPANUSEYN"].ToString();
					CASHINCOMEOPTION1 = dsRtn.Tables[0].Rows[0]["CASHINCOMEOPTION1"].ToString();

                    INOUT1COPYUSEYN = dsRtn.Tables[0].Rows[0]["INOUT1COPYUSEYN"].ToString();
					// Kept as a string. An empty value becomes "5".
					CASHSETTLECOUNT = dsRtn.Tables[0].Rows[0]["CASHSETTLECOUNT"].ToString();
					if (CASHSETTLECOUNT.Equals(""))
					{
						CASHSETTLECOUNT = "5";
					}
					INPUTEXNAMEDISTINCT = dsRtn.Tables[0].Rows[0]["INPUTEXNAMEDISTINCT"].ToString();
					JICHULONEPAGECNT = dsRtn.Tables[0].Rows[0]["JICHULONEPAGECNT"].ToString();

					V8LINKEDYN = dsRtn.Tables[0].Rows[0]["V8LINKEDYN"].ToString();
					V8SITENAME = dsRtn.Tables[0].Rows[0]["V8SITENAME"].ToString();
					V8LINKEDNAME = dsRtn.Tables[0].Rows[0]["V8LINKEDNAME"].ToString();

					USECASHID = dsRtn.Tables[0].Rows[0]["USECASHID"].ToString();
				}
				finally
				{
				}
			}

			/// <summary>
			/// Decrypts TODAYGO on the server through dbo.ftnGetDecryptNData with the given key and
			/// stores the plain text. A null key is sent as '', and quotes are doubled. With no
			/// row, TODAYGO is left unchanged.
			/// </summary>
			public static void FillDefname1(string key)
			{
				try
				{
					string strSql = "SELECT dbo.ftnGetDecryptNData('" + (key ?? "").Replace("'", "''") + "', TODAYGO) TODAYGODEC FROM " + TableNames.DEFNAME;
					DataSet dsRtn = DataAccess.GetDataSet(strSql);
					if (dsRtn.Tables.Count == 0) return;
					if (dsRtn.Tables[0].Rows.Count == 0) return;

					TODAYGO = dsRtn.Tables[0].Rows[0]["TODAYGODEC"].ToString();

				}
				finally
				{
				}
			}


			/// <summary>
			/// Works like FillDefname1, but for the F1000USE column, whose decrypted result is
			/// aliased AA. This differs from F1000YN, which FillDefname reads as plain text.
			/// </summary>
			public static void FillDefname2(string key)
			{
				try
				{
					string strSql = "SELECT dbo.ftnGetDecryptNData('" + (key ?? "").Replace("'", "''") + "', F1000USE) AA FROM " + TableNames.DEFNAME;
					DataSet dsRtn = DataAccess.GetDataSet(strSql);
					if (dsRtn.Tables.Count == 0) return;
					if (dsRtn.Tables[0].Rows.Count == 0) return;

					F1000USE = dsRtn.Tables[0].Rows[0]["AA"].ToString();

				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Holds church details loaded by SetChruchInfo and CMS settings loaded by
		/// SetChruchInfoCms. SaveChruchInfo changes a subset of these fields in memory only.
		/// </summary>
		public class Church
		{
			public static string CHNAME = string.Empty;
			public static string ESNAME = string.Empty;
			public static string CHADDR = string.Empty;
			public static string CHZIPCODE = string.Empty;
			public static string MAINP = string.Empty;
			public static string HOMEPAGE = string.Empty;
			public static string CHLOGO = string.Empty;
			public static string TAXNO = string.Empty;
            public static string TaxGibugumPerson = string.Empty;
            public static string useTaxDonation = string.Empty;
            public static string useTaxDonation_Cash = string.Empty;
            public static string useTaxDonation_Yoram = string.Empty;
            public static string useTaxDonationDate = string.Empty;
			public static string PHONE = string.Empty;

			/// <summary>
			/// The TCMSB_ fields hold decrypted values of the CMSB_ columns in CHDEF, and only
			/// SetChruchInfoCms fills them.
			/// </summary>
			public static string TCMSB_GUBUN = string.Empty;
			public static string TCMSB_USE_DAY = string.Empty;
			public static string TCMSB_ID = string.Empty;
			public static string TCMSB_PW = string.Empty;
			public static string TCMSB_JWT_KEY = string.Empty;
			public static string TCMSB_AUTH_URL = string.Empty;
			public static string TCMSB_APP_URL = string.Empty;
			public static string TCMSB_PEOPLE_URL = string.Empty;
			public static string TCMSB_COLLECT_URL = string.Empty;
			public static string TCMSB_SYNC_P = string.Empty;

			public static string C_ENV = string.Empty;

			public static string CS_AD_URL1 = string.Empty;
			public static string CS_AD_URL2 = string.Empty;
			public static string CS_AD_URL3 = string.Empty;

			/// <summary>
			/// Reads the first CHDEF row into the church fields, then C_ENV from RDNAMEDEF. This
			/// C_ENV is separate from LanroTec.C_ENV, although both come from the same
			/// column. Tables[0] is assumed to exist for both queries.
			/// </summary>
			public static void SetChruchInfo()
			{
				System.Data.DataSet ds = null;
				try
				{
					ds = DataAccess.GetDataSet("SELECT * FROM " + TableNames.CHURCHINFO);
					// With no CHDEF row the church fields keep their previous values. The same
					// holds for C_ENV when RDNAMEDEF is empty.
					if (ds.Tables[0].Rows.Count > 0)
					{
						CHNAME = ds.Tables[0].Rows[0]["CHNAME"].ToString();
						ESNAME = ds.Tables[0].Rows[0]["ESNAME"].ToString();
						CHADDR = ds.Tables[0].Rows[0]["CHADDR"].ToString();
						CHZIPCODE = ds.Tables[0].Rows[0]["CHZIPCODE"].ToString();
						MAINP = ds.Tables[0].Rows[0]["MAINP"].ToString();
						TAXNO = ds.Tables[0].Rows[0]["TAXNO"].ToString();
						PHONE = ds.Tables[0].Rows[0]["PHONE"].ToString();
                        TaxGibugumPerson = ds.Tables[0].Rows[0]["TaxGibugumPerson"].ToString();
                        useTaxDonation = ds.Tables[0].Rows[0]["useTaxDonation"].ToString();
                        useTaxDonation_Cash = ds.Tables[0].Rows[0]["useTaxDonation_Cash"].ToString();
                        useTaxDonation_Yoram = ds.Tables[0].Rows[0]["useTaxDonation_Yoram"].ToString();
                        useTaxDonationDate = ds.Tables[0].Rows[0]["useTaxDonationDate"].ToString();


					}

					ds = DataAccess.GetDataSet("SELECT * FROM " + TableNames.RDNAMEDEF);
					if (ds.Tables[0].Rows.Count > 0)
					{
						C_ENV = ds.Tables[0].Rows[0]["C_ENV"].ToString();
					}
				}
				finally
				{
					if (ds != null) ds.Dispose();
				}
			}

			/// <summary>
			/// Decrypts nine CMSB_ columns of CHDEF in a single query with the key tVal. Each
			/// column is aliased back to its own name, and the first row is copied into the TCMSB_
			/// fields. tVal is null-coalesced and quote-doubled once, then reused in every call.
			/// The method assumes a table is returned; no row leaves the fields unchanged.
			/// </summary>
			public static void SetChruchInfoCms(string tVal)
			{
				System.Data.DataSet ds = null;
				try
				{
					tVal = (tVal ?? "").Replace("'", "''");
					StringBuilder sb = new StringBuilder();
					sb.AppendLine("SELECT ");
					sb.AppendLine(" dbo.ftnGetDecryptNData('" + tVal + "', CMSB_USE_DAY) CMSB_USE_DAY ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_GUBUN) CMSB_GUBUN ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_ID) CMSB_ID ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_PW) CMSB_PW ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_JWT_KEY) CMSB_JWT_KEY ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_APP_URL) CMSB_APP_URL ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_AUTH_URL) CMSB_AUTH_URL ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_PEOPLE_URL) CMSB_PEOPLE_URL ");
					sb.AppendLine(" ,dbo.ftnGetDecryptNData('" + tVal + "', CMSB_COLLECT_URL) CMSB_COLLECT_URL ");
					// CMSB_SYNC_P is selected without decryption, and NULL becomes 'Y'.
					sb.AppendLine(" ,ISNULL(CMSB_SYNC_P, 'Y') CMSB_SYNC_P ");
					sb.AppendLine("FROM " + TableNames.CHURCHINFO);

					ds = DataAccess.GetDataSet(sb.ToString());
					if (ds.Tables[0].Rows.Count > 0)
					{
						TCMSB_USE_DAY = ds.Tables[0].Rows[0]["CMSB_USE_DAY"].ToString();
						TCMSB_GUBUN = ds.Tables[0].Rows[0]["CMSB_GUBUN"].ToString();
						TCMSB_ID = ds.Tables[0].Rows[0]["CMSB_ID"].ToString();
						TCMSB_PW = ds.Tables[0].Rows[0]["CMSB_PW"].ToString();
						TCMSB_JWT_KEY = ds.Tables[0].Rows[0]["CMSB_JWT_KEY"].ToString();
						TCMSB_APP_URL = ds.Tables[0].Rows[0]["CMSB_APP_URL"].ToString();
						TCMSB_AUTH_URL = ds.Tables[0].Rows[0]["CMSB_AUTH_URL"].ToString();
						TCMSB_PEOPLE_URL = ds.Tables[0].Rows[0]["CMSB_PEOPLE_URL"].ToString();
						TCMSB_COLLECT_URL = ds.Tables[0].Rows[0]["CMSB_COLLECT_URL"].ToString();
						TCMSB_SYNC_P = ds.Tables[0].Rows[0]["CMSB_SYNC_P"].ToString();
					}
				}
				finally
				{
					// The DataSet is disposed even when a column lookup throws; the exception
					// still propagates to the caller.
					if (ds != null) ds.Dispose();
				}
			}


			/// <summary>
			/// Updates only the five in-memory fields and writes nothing to CHDEF, so a later
			/// SetChruchInfo replaces them with the stored values. All other Church fields are
			/// untouched.
			/// </summary>
			public static void SaveChruchInfo(string CHNAMEv, string ESNAMEv, string CHADDRv, string CHZIPCODEv, string MAINPv)
			{
				try
				{
					CHNAME = CHNAMEv;
					ESNAME = ESNAMEv;
					CHADDR = CHADDRv;
					CHZIPCODE = CHZIPCODEv;
					MAINP = MAINPv;
				}
				finally
				{
				}
			}
		}

		public class Manual
		{
			public static string 도로명조회 = "http://old.roadname.example/zipsearch/zipfindNew.asp";
		}
		#endregion

		#region Table Names
		/// <summary>
		/// Maps the names used in code to physical table names. Most are identical, but some
		/// differ: USERINFO is "WD", CHURCHINFO is "CHDEF", ZUNDODEF is "G_DEF" and CODEWORKTABLE
		/// is "IODETAIL99". The fields are mutable statics, so assigning one changes every query
		/// built afterwards.
		/// </summary>
		public class TableNames
		{
            public static string VW_BORAD_DH = "vwBoardDH";
            public static string BOARD_MEMO = "BOARD_MEMO";
			public static string BOARD_AGREE = "BOARD_AGREE";
			public static string BOARD_DOCU = "BOARD_DOCU";
			public static string BOARD_HINO = "BOARD_HINO";

            public static string M_STATE = "M_STATE";
			public static string M_REPAIR_D = "M_REPAIR_D";
            public static string M_REPAIR_D_BACKUP = "M_REPAIR_D_BACKUP";
			public static string M_REPAIR_HIS = "M_REPAIR_HIS";
			public static string M_RESEARCH = "M_RESEARCH";
			public static string MERCHT_DETAIL = "MERCHT_DETAIL";
			public static string MERCHIMAGE = "MERCHIMAGE";
			public static string SAMPLE_MERCHT_DETAIL = "SAMPLE_MERCHT_DETAIL";
			public static string M_MERCHDETAIL = "M_MERCHDETAIL";
			public static string MERCHT = "MERCHT";
			public static string M_STATEH = "M_STATEH";
			public static string MERCHCASHGROUP = "MERCHCASHGROUP";
			public static string MERCHCASHGROUP_BACKUP = "MERCHCASHGROUP_BACKUP";
			public static string MD = "MD";
			public static string MD_BACKUP = "MD_BACKUP";
			public static string LD = "LD";
			public static string LD_BACKUP = "LD_BACKUP";
			public static string GROUPMENUPROGRAM = "GROUPMENUPROGRAM";
			public static string JUMINLIST = "JUMINLIST";
			public static string VIEW_USERGROUP = "View_UserGroup";
			public static string GROUPMENUCATEGORY = "GROUPMENUCATEGORY";
			public static string USERINFO = "WD";
			public static string USERRESDEF = "USERRESDEF";
			public static string USERRESDEF_CASH = "USERRESDEF_CASH";
			public static string USERRES = "USERRES";
			public static string USERRES_CASH = "USERRES_CASH";
			public static string MENUGROUPUSER = "MENUGROUPUSER";
			public static string MENUGROUPINFO = "MENUGROUPINFO";
			public static string MENUSUBSYSTEM = "MENUSUBSYSTEM";
			public static string MENUCATEGORY = "MENUCATEGORY";
			public static string MENUPROGRAM = "MENUPROGRAM";
			public static string Define = "Define";
			public static string BOSSMEMO = "BOSSMEMO";
			public static string CAR = "CAR";
			public static string CHURCHINFO = "CHDEF";
			public static string CVNAMEACT = "CVNAMEACT";
			public static string DOLBOMPART = "DOLBOMPART";
			public static string DAYPLAN = "DAYPLAN";
			public static string ED = "ED";
			public static string EDUCATION = "EDUCATION";
			public static string EDUCATION_BACKUP = "EDUCATION_BACKUP";
			public static string JD = "JD";
			public static string GRADE = "GRADE";
			public static string MULTI_SEEK_DEF = "MULTI_SEEK_DEF";
			public static string MULTI_SEEK_NAME = "MULTI_SEEK_NAME";

			public static string P = "P";
			public static string P_ADD = "P_ADD";
			public static string PDELETE = "PDELETE";

			public static string PIMAGE = "PIMAGE";
			public static string FIMAGE = "FIMAGE";
			public static string RIMAGE = "RIMAGE";

			public static string PNEW = "PNEW";
			/// <summary>
			/// PTABLE, TMP_IDOR_TABLE, TMP_HIDOR_TABLE and TMP_TEAMINOUT1 start empty, so a query
			/// built from any of them before it is assigned names no table.
			/// </summary>
			public static string PTABLE = "";
			public static string PViewTableName = "P_View";
			public static string RANGE2TYPEDEF = "RANGE2TYPEDEF";
			public static string OCCU = "OCCU";
			public static string PRAYPART = "PRAYPART";
			public static string PStyleInfo = "PStyleInfo";
			public static string POPULATION_PER_WEEK = "POPULATION_PER_WEEK";
			public static string PSTYLE = "PSTYLE";
			public static string QUERYDEF = "QUERYDEF";
			public static string RELATIVE = "RELATIVE";
			public static string RELINLAW = "RELINLAW";
			public static string RELATION = "RELATION";
			public static string RVD = "RVD";
			public static string SCHOOL = "SCHOOL";
			public static string SCHOOLYEAR = "SCHOOLYEAR";
			public static string SCHOOL_SERVICE_D = "SCHOOL_SERVICE_D";
			public static string SCHOOL_SERVICE_GRADE_D = "SCHOOL_SERVICE_GRADE_D";
			#region F-Cash

			public static string OUTCASHCODE = "OUTCASHCODE";
			public static string INCASHCODE = "INCASHCODE";
			public static string INOUT_P_FixedMoneyList = "INOUT_P_FixedMoneyList";

			#endregion
			public static string SEX = "SEX";
			public static string STATE = "STATE";
			public static string STATE3 = "STATE3";
			public static string SUNLUN = "SUNLUN";
			public static string VISD = "VISD";
			public static string ZIP = "ZIP";
			public static string RDNAMEDEF = "RDNAMEDEF";
			public static string VD = "VD";
			public static string DEFNAME = "DEFNAME";

			#region F-Cash

			public static string CASHG = "CASHG";
			public static string CASHLIST = "CASHLIST";
			public static string CASHBUSEO = "CASHBUSEO";
			public static string CASHPARTDETAIL = "CASHPARTDETAIL";
			public static string CODEWORKTABLE = "IODETAIL99";
			public static string CASHPART = "CASHPART";
			public static string CASHPARTOVERYEAR = "CASHPARTYEAROVER";

			#endregion
			
			public static string SUBDEF = "SUBDEF";
			public static string COUNTMAN = "COUNTMAN";
			public static string WORSHIP = "WORSHIP";
			public static string CHURCHCODE = "CHURCHCODE";
			public static string BANKDEF = "BANKDEF";
			public static string GIBUGUM = "GIBUGUM";
			public static string REGIBUGUM = "REGIBUGUM";

			public static string PPINOUT = "PPINOUT";


			#region F-Cash

			/// <summary>
			/// IODETAIL1D to IODETAIL20D, like IODETAILnD_P and INOUT1 to INOUT20 below, each map
			/// to a table of exactly the same name.
			/// </summary>
			public static string IODETAIL1D = "IODETAIL1D";
			public static string IODETAIL2D = "IODETAIL2D";
			public static string IODETAIL3D = "IODETAIL3D";
			public static string IODETAIL4D = "IODETAIL4D";
			public static string IODETAIL5D = "IODETAIL5D";
			public static string IODETAIL6D = "IODETAIL6D";
			public static string IODETAIL7D = "IODETAIL7D";
			public static string IODETAIL8D = "IODETAIL8D";
			public static string IODETAIL9D = "IODETAIL9D";
			public static string IODETAIL10D = "IODETAIL10D";
			public static string IODETAIL11D = "IODETAIL11D";
			public static string IODETAIL12D = "IODETAIL12D";
			public static string IODETAIL13D = "IODETAIL13D";
			public static string IODETAIL14D = "IODETAIL14D";
			public static string IODETAIL15D = "IODETAIL15D";

			public static string IODETAIL16D = "IODETAIL16D";
			public static string IODETAIL17D = "IODETAIL17D";
			public static string IODETAIL18D = "IODETAIL18D";
			public static string IODETAIL19D = "IODETAIL19D";
			public static string IODETAIL20D = "IODETAIL20D";


			#endregion

			#region F-CashResearch

			/// <summary>
			/// Each _P entry is its IODETAILnD counterpart with "_P" appended.
			/// </summary>
			public static string IODETAIL1D_P = "IODETAIL1D_P";
			public static string IODETAIL2D_P = "IODETAIL2D_P";
			public static string IODETAIL3D_P = "IODETAIL3D_P";
			public static string IODETAIL4D_P = "IODETAIL4D_P";
			public static string IODETAIL5D_P = "IODETAIL5D_P";
			public static string IODETAIL6D_P = "IODETAIL6D_P";
			public static string IODETAIL7D_P = "IODETAIL7D_P";
			public static string IODETAIL8D_P = "IODETAIL8D_P";
			public static string IODETAIL9D_P = "IODETAIL9D_P";
			public static string IODETAIL10D_P = "IODETAIL10D_P";
			public static string IODETAIL11D_P = "IODETAIL11D_P";
			public static string IODETAIL12D_P = "IODETAIL12D_P";
			public static string IODETAIL13D_P = "IODETAIL13D_P";
			public static string IODETAIL14D_P = "IODETAIL14D_P";
			public static string IODETAIL15D_P = "IODETAIL15D_P";
			
			public static string IODETAIL16D_P = "IODETAIL16D_P";
			public static string IODETAIL17D_P = "IODETAIL17D_P";
			public static string IODETAIL18D_P = "IODETAIL18D_P";
			public static string IODETAIL19D_P = "IODETAIL19D_P";
			public static string IODETAIL20D_P = "IODETAIL20D_P";
			
			#endregion

			public static string INOUT1 = "INOUT1";
			public static string INOUT2 = "INOUT2";
			public static string INOUT3 = "INOUT3";
			public static string INOUT4 = "INOUT4";
			public static string INOUT5 = "INOUT5";
			public static string INOUT6 = "INOUT6";
			public static string INOUT7 = "INOUT7";
			public static string INOUT8 = "INOUT8";
			public static string INOUT9 = "INOUT9";
			public static string INOUT10 = "INOUT10";
			public static string INOUT11 = "INOUT11";
			public static string INOUT12 = "INOUT12";
			public static string INOUT13 = "INOUT13";
			public static string INOUT14 = "INOUT14";
			public static string INOUT15 = "INOUT15";

			public static string INOUT16 = "INOUT16";
			public static string INOUT17 = "INOUT17";
			public static string INOUT18 = "INOUT18";
			public static string INOUT19 = "INOUT19";
			public static string INOUT20 = "INOUT20";

			public static string CASHOUTER = "CASHOUTER";

			public static string IODETAIL_CASH = "IODETAIL_CASH";
			public static string IODETAIL_CASH_BACKUP = "IODETAIL_CASH_BACKUP";
			public static string SAMPLE_IODETAIL1DTOTAL = "SAMPLE_IODETAIL1DTOTAL";
			public static string USERUSETEAMCODE = "UserUseTeamcode";
			public static string PRANGE2CONV = "PRANGE2CONV";
			public static string SRANGE_HISTORY = "SRANGE_HISTORY";
			
			public static string ATT = "ATT";
			public static string ATT_S = "ATT_S";
			public static string ATTN_LOG = "ATTN_LOG";
			public static string TBLDATENEW = "TBLDATENEW";
			public static string C = "C";
			public static string V = "V";
			public static string G = "G";
			public static string STCA = "STCA";
			public static string CELLPRAY = "CELLPRAY";
			public static string E = "E";
			public static string EUNSA = "EUNSA";
			public static string HistoryAttend = "HistoryAttend";
			public static string CELLSPECIAL = "CELLSPECIAL";
			public static string DOLBOM = "DOLBOM";
			public static string ADDR = "ADDR";
			public static string STATEH = "STATEH"; 
			public static string BAPT = "BAPT";
			public static string YOUTHCA = "YOUTHCA";
			public static string WRITEHISTORY = "WRITEHISTORY";
			public static string WRITEHISTORY_CASH = "WRITEHISTORY_CASH";
			public static string WORK_PLAN = "WORK_PLAN";
			public static string GROUP1 = "GROUP1";
            public static string GROUP1_BACKUP = "GROUP1_BACKUP";
			public static string VISIT_PLAN = "VISIT_PLAN";
			public static string HISTORY_RELATION_VIEW = "HISTORY_RELATION_VIEW";
			public static string P_ATT = "P_ATT";
			public static string ZUNDODEF = "G_DEF";
			public static string ViewRange = "vwage_range";
			public static string V_P = "V_P";
			public static string STATEH_P = "STATEH_P";
			public static string PRANGE2CONV_P = "PRANGE2CONV_P";
			public static string WEEKPLAN = "WEEKPLAN";
			public static string SAMPLE_ATT_TYPE1 = "SAMPLE_ATT_TYPE1";
			public static string SAMPLE_WEEKLY_ATTN_STAT = "SAMPLE_WEEKLY_ATTN_STAT";
			public static string SAMPLE_CASH_IODETAIL1D = "SAMPLE_CASH_IODETAIL1D";
			public static string TMP_IDOR_TABLE = "";
			public static string TMP_HIDOR_TABLE = "";
			public static string REPAIR_HIS = "REPAIR_HIS";
			public static string SAMPLE_REPAIR_HIS = "SAMPLE_REPAIR_HIS";
			public static string SAMPLE_M_STATEH = "SAMPLE_M_STATEH";
			public static string DEF_CASHGUBUN = "DEF_CASHGUBUN";
			public static string DEF_CASHZO = "DEF_CASHZO";
			public static string DEF_CASHGROUPNO = "DEF_CASHGROUPNO";
			public static string TEAMUSECODE = "TEAMUSECODE";
			public static string CASHGROUP = "CASHGROUP";
			public static string TEAMDEF = "TEAMDEF";
			public static string GROUPDONATIONCODEMANAGE = "GROUPDONATIONCODEMANAGE";

			public static string VW_P = "VW_P";
			public static string TMP_TEAMINOUT1 = "";

			public static string CASHYEARSPAN = "CASHYEARSPAN";
			public static string PLAN1 = "PLAN1";
			public static string PLAN1TOTALCODE = "PLAN1TOTALCODE";
			public static string PLAN1TOTAL = "PLAN1TOTAL";
		}
		#endregion

		/// <summary>
		/// 서버 요청의 결과 (성공 1, 실패 -1)
		/// </summary>
		public class REQUEST_EVT
		{
			/// <summary>
			/// As consts, these values are copied into each caller at compile time, so changing one
			/// requires rebuilding every assembly that uses it.
			/// </summary>
			public const int COMMON_EVT_WORKED = 1;
			public const int COMMON_EVT_FAIL = -1;
		}

		/// <summary>
		/// 재정 항목의 입출 구분 (IO: 1 수입)
		/// </summary>
		public class Item
		{
			/// <summary>
			/// A const as well, so it is inlined into callers at compile time.
			/// </summary>
			public const int RECEIPT = 1;
		}

		/// <summary>
		/// IODETAIL 재정 테이블의 컬럼 이름
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Sixteen const column names declared in one statement, each equal to its own
			/// identifier. Like the other consts, they are compiled into callers.
			/// </summary>
			public const string IODATE1 = "IODATE1", IOSECTION = "IOSECTION", IOSECTIONS = "IOSECTIONS", CASHGUBUN = "CASHGUBUN", CASHGUBUN1 = "CASHGUBUN1", CASHCOUNT = "CASHCOUNT", EACHMONEY = "EACHMONEY", MONEY = "MONEY", COUNTMAN = "COUNTMAN", COUNTPART = "COUNTPART", WORSHIP = "WORSHIP", WEEKS = "WEEKS", CASHZO = "CASHZO", ETC1 = "ETC1", CODE = "CODE", IOWRITEDATE = "IOWRITEDATE";
		}

		#region 프로그램명
		public class Program
		{
			/// <summary>
			/// A static field rather than a const, so it can be reassigned at run time and callers
			/// read its current value.
			/// </summary>
			public static string PROGRAMVERSION = "디모데 재정 관리 Ver6.0";
		}
		#endregion
	}
}
