/*
 * Sends query, scalar and non-query calls to SQLDataHelper or OracleDataHelper, choosing the
 * helper from a "^"-separated appSettings value: element 0 names the provider and element 1 is
 * passed to the helper. The overloads that take FormName, ButtonName, login values and a
 * programType first write history rows and then run the caller's command. So a failed history
 * write stops the command, and a command that fails afterwards still leaves its history row. The
 * history rows are written through the parameterised ExecuteMultiple on the default setting.
 * PrevQueryString is shared static state, overwritten by GetDataSet(string, string) for matching
 * select texts.
 */
using IxveNix.DataAccess;
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using IxveNix.Win.CaldalixUtils;

namespace IxveNix.Win
{
    /// <summary>
    /// All members are static and the constructor does nothing, so the class holds no state beyond
    /// PrevQueryString.
    /// </summary>
    public class DataAccess
    {
        public DataAccess()
        {
        }

        /// <summary>
        /// Fills ds through the helper for the resolved provider. ds is passed on by ref and is
        /// also assigned the helper's return value, so the caller's variable and the returned
        /// object end up as the same result.
        /// </summary>
        public static DataSet GetDataSet(ref DataSet ds, string commandText, CommandType commandType, string dataBase)
        {
            string[] database;

            try
            {
                // An empty dataBase selects "DataBaseDefault". A null dataBase throws at Length. A
                // key absent from appSettings makes ConfigurationManager return null, so Trim
                // throws NullReferenceException.
                if(dataBase.Length>0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                // If the split gives {"MS", "x"}, SQLDataHelper runs with "x" as its first
                // argument. A prefix other than "MS" or "Ora" returns ds as it was passed in.
                switch (database[0])
                {
                    case "MS":
                        // This overload has no parameters, so both helpers get null in that slot,
                        // plus the query log mode and path from Constants.
                        ds = SQLDataHelper.GetDataSet(ref ds, database[1], commandText, null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        ds = OracleDataHelper.GetDataSet(ref ds, database[1], commandText, null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;
                }

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Uses the same routing as the overload above, but the IDataParameter[] is cast to the
        /// provider's concrete array type before the helper is called.
        /// </summary>
        public static DataSet GetDataSet(ref DataSet ds, string commandText, IDataParameter[] sqlParameters, CommandType commandType, string dataBase)
        {
            string[] database;

            try
            {
                if (dataBase.Length > 0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (database[0])
                {
                    case "MS":
                        // An array cast succeeds only when the runtime array really is
                        // SqlParameter[] or is null. An array created as IDataParameter[] throws
                        // InvalidCastException here even if every element is a SqlParameter.
                        SqlParameter[] @params = (SqlParameter[])sqlParameters;
                        ds = SQLDataHelper.GetDataSet(ref ds, database[1], commandText, @params, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        // Likewise, only a runtime OracleParameter[] or null passes this cast.
                        OracleParameter[] oraParams = (OracleParameter[])sqlParameters;
                        ds = OracleDataHelper.GetDataSet(ref ds, database[1], commandText, oraParams, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;
                }

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Holds the text of the last select that matched the check in GetDataSet(string, string).
        /// Other queries leave it unchanged, and it starts as the empty string.
        /// </summary>
        public static string PrevQueryString = "";
        /// <summary>
        /// Passes an empty database name, which the next overload turns into the "DataBaseDefault"
        /// key.
        /// </summary>
        public static DataSet GetDataSet(string commandText)
        {
            try
            {
                return GetDataSet(commandText, "");
            }
            finally
            {
            }
        }


        /// <summary>
        /// Always returns a fresh DataSet. The ref overload updates ds through its ref argument, so
        /// its ignored return value is not needed.
        /// </summary>
        public static DataSet GetDataSet(string commandText, string database)
        {
            DataSet ds = null;

            try
            {
                // Both tests run on the upper-cased command text, so "select" in any letter case
                // passes the second one. Constants.TableNames.P is inserted between square
                // brackets as it stands.
                if (commandText.ToUpper().Contains("[" + Constants.TableNames.P + "]") && commandText.ToUpper().Contains("SELECT"))
                {
                    PrevQueryString = commandText;
                }

                ds = new DataSet();

                GetDataSet(ref ds, commandText, CommandType.Text, database);
            }
            finally
            {
            }

            return ds;
        }

        /// <summary>
        /// Runs the text on the "DataBaseDefault" connection in a transaction that is always rolled
        /// back, so the rows it selects come back and nothing it changes is kept.
        /// </summary>
        public static DataSet GetDataSetRolledBack(string commandText)
        {
            // Element 0 of the setting is not checked here. SQLDataHelper runs the text whatever
            // provider prefix the default setting carries.
            string[] database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");
            return SQLDataHelper.GetDataSetRolledBack(database[1], commandText, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
        }

        /// <summary>
        /// Runs the query on the default connection, after an optional history row chosen by
        /// programType.
        /// </summary>
        public static DataSet GetDataSet(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            try
            {
                // Only "교적" writes history in this overload. Any other value runs the query with
                // no history row.
                if (programType == "교적")
                    WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);               

                return GetDataSet(commandText, "");
            }
            finally
            {
            }
        }


        /// <summary>
        /// Returns the helper's scalar as an object. resultValue stays null when the prefix is
        /// neither "MS" nor "Ora".
        /// </summary>
        public static object ExecuteScalar(string commandText, CommandType commandType, string dataBase)
        {
            string[] database;
            object resultValue = null;

            try
            {
                if (dataBase.Length > 0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (database[0])
                {
                    case "MS":
                        resultValue = SQLDataHelper.ExecuteScalar(database[1], commandText, null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        resultValue = OracleDataHelper.ExecuteScalar(database[1], commandText, null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;


                }
                return resultValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The parameter array must pass the same runtime cast as in the parameterised GetDataSet:
        /// a real SqlParameter[] for "MS", a real OracleParameter[] for "Ora", or null.
        /// </summary>
        public static object ExecuteScalar(string commandText, IDataParameter[] sqlParameters, CommandType commandType, string dataBase)
        {
            string[] database;
            object resultValue = null;

            try
            {
                if (dataBase.Length > 0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (database[0])
                {
                    case "MS":
                        SqlParameter[] @params = (SqlParameter[])sqlParameters;
                        resultValue = SQLDataHelper.ExecuteScalar(database[1], commandText, @params, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        OracleParameter[] oraParams = (OracleParameter[])sqlParameters;
                        resultValue = OracleDataHelper.ExecuteScalar(database[1], commandText, oraParams, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;


                }
                return resultValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Writes one row to usp_WRITEHISTORY_Process for each target in PIDsNAMEs, stamped with
        /// the local clock. Each item must be a boxed DictionaryEntry with a non-null Key and
        /// Value, or the cast or ToString throws before anything is written.
        /// </summary>
        public static void WriteHistory(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs)
        {
            SqlParameter[] SqlParams;
            string procName = string.Empty;

            try
            {
                // These 13 parameters form a template whose order fixes the column order of
                // paramValues below. Adding or moving a parameter means updating both.
                SqlParams = new SqlParameter[] { 
                    new SqlParameter("@ProcessType",SqlDbType.Char,1),
                    new SqlParameter("@U",SqlDbType.Int),
                    new SqlParameter("@ID",SqlDbType.NVarChar,20),
                    new SqlParameter("@MYUSERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@MYCOMPUTERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@SDATE",SqlDbType.NVarChar,20),
                    new SqlParameter("@STIME",SqlDbType.NVarChar,20),
                    new SqlParameter("@CONTENT",SqlDbType.VarChar,1000),
                    new SqlParameter("@GUBUN",SqlDbType.NVarChar,40),
                    new SqlParameter("@GUBUN1",SqlDbType.NVarChar,40),
                    new SqlParameter("@TargetPID",SqlDbType.Int),
                    new SqlParameter("@TargetName",SqlDbType.NVarChar,100),
                    new SqlParameter("@MYUSERPID",SqlDbType.Int)
                };

                // Builds one row per target: two targets give a 2 x 13 table whose rows differ in
                // columns 10 and 11. An empty PIDsNAMEs gives zero rows.
                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    // Every cell is a string, including those bound to the Int parameters @U,
                    // @TargetPID and @MYUSERPID.
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = Environment.MachineName;
                    // DateTime.Now is read for each row and formatted as yyyy-MM-dd and HH:mm:ss.
                    // The cash variants take these strings from the caller instead.
                    paramValues[i, 5] = DateTime.Now.ToString("yyyy-MM-dd");
                    paramValues[i, 6] = DateTime.Now.ToString("HH:mm:ss");
                    paramValues[i, 7] = commandText;
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    // Column 10 takes the entry's Key for @TargetPID and column 11 its Value for
                    // @TargetName. The overloads that have no target supply the entry "-1" / "없음".
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                procName = "usp_WRITEHISTORY_Process";

                // The empty name selects "DataBaseDefault". Because SqlParams is a SqlParameter[],
                // the cast inside ExecuteMultiple passes only when that setting carries the "MS"
                // prefix.
                int result = ExecuteMultiple(procName, SqlParams, paramValues, "");

                // A zero return from ExecuteMultiple is treated as a failed log write and raised
                // as a plain Exception. This also stops the command that the logging Execute
                // overloads would run next.
                if (result == 0)
                {
                    throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works like the single-text WriteHistory, except that row i logs listSqlString[i].
        /// listSqlString needs at least PIDsNAMEs.Count items or indexing throws
        /// ArgumentOutOfRangeException, and items past that count get no row.
        /// </summary>
        public static void WriteHistory(ArrayList listSqlString, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs)
        {
            SqlParameter[] SqlParams;
            string procName = string.Empty;

            try
            {
                SqlParams = new SqlParameter[] { 
                    new SqlParameter("@ProcessType",SqlDbType.Char,1),
                    new SqlParameter("@U",SqlDbType.Int),
                    new SqlParameter("@ID",SqlDbType.NVarChar,20),
                    new SqlParameter("@MYUSERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@MYCOMPUTERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@SDATE",SqlDbType.NVarChar,20),
                    new SqlParameter("@STIME",SqlDbType.NVarChar,20),
                    new SqlParameter("@CONTENT",SqlDbType.VarChar,1000),
                    new SqlParameter("@GUBUN",SqlDbType.NVarChar,40),
                    new SqlParameter("@GUBUN1",SqlDbType.NVarChar,40),
                    new SqlParameter("@TargetPID",SqlDbType.Int),
                    new SqlParameter("@TargetName",SqlDbType.NVarChar,100),
                    new SqlParameter("@MYUSERPID",SqlDbType.Int)
                };

                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = Environment.MachineName;
                    paramValues[i, 5] = DateTime.Now.ToString("yyyy-MM-dd");
                    paramValues[i, 6] = DateTime.Now.ToString("HH:mm:ss");
                    paramValues[i, 7] = listSqlString[i].ToString();
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                procName = "usp_WRITEHISTORY_Process";

                int result = ExecuteMultiple(procName, SqlParams, paramValues, "");

                if (result == 0)
                {
                    throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
                }
            }
            finally
            {
            }
        }


        /// <summary>
        /// Writes the same 13-column rows as WriteHistory, but to usp_WRITEHISTORY_CASH_Process.
        /// Date and time come from the caller rather than the local clock, so every row of one call
        /// shares one timestamp.
        /// </summary>
        public static void WriteHistoryCash(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs, string yyyyMMdd, string hhmmss)
        {
            SqlParameter[] SqlParams;
            string procName = string.Empty;

            try
            {
                SqlParams = new SqlParameter[] { 
                    new SqlParameter("@ProcessType",SqlDbType.Char,1),
                    new SqlParameter("@U",SqlDbType.Int),
                    new SqlParameter("@ID",SqlDbType.NVarChar,20),
                    new SqlParameter("@MYUSERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@MYCOMPUTERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@SDATE",SqlDbType.NVarChar,20),
                    new SqlParameter("@STIME",SqlDbType.NVarChar,20),
                    new SqlParameter("@CONTENT",SqlDbType.VarChar,1000),
                    new SqlParameter("@GUBUN",SqlDbType.NVarChar,40),
                    new SqlParameter("@GUBUN1",SqlDbType.NVarChar,40),
                    new SqlParameter("@TargetPID",SqlDbType.Int),
                    new SqlParameter("@TargetName",SqlDbType.NVarChar,100),
                    new SqlParameter("@MYUSERPID",SqlDbType.Int)
                };

                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = Environment.MachineName;
                    // The caller's strings are stored as given. The logging Execute overloads take
                    // them from CaldalixDate.
                    paramValues[i, 5] = yyyyMMdd;
                    paramValues[i, 6] = hhmmss;
                    // The text "caldalix100" is stripped from the stored command before it is
                    // written.
                    paramValues[i, 7] = commandText.Replace("caldalix100", "");
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                procName = "usp_WRITEHISTORY_CASH_Process";

                int result = ExecuteMultiple(procName, SqlParams, paramValues, "");

                if (result == 0)
                {
                    throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// List form of WriteHistoryCash. Row i logs listSqlString[i] unchanged, with no removal of
        /// "caldalix100", and the same length rule as the list form of WriteHistory applies.
        /// </summary>
        public static void WriteHistoryCash(ArrayList listSqlString, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs, string yyyyMMdd, string hhmmss)
        {
            SqlParameter[] SqlParams;
            string procName = string.Empty;

            try
            {
                SqlParams = new SqlParameter[] { 
                    new SqlParameter("@ProcessType",SqlDbType.Char,1),
                    new SqlParameter("@U",SqlDbType.Int),
                    new SqlParameter("@ID",SqlDbType.NVarChar,20),
                    new SqlParameter("@MYUSERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@MYCOMPUTERNAME",SqlDbType.NVarChar,200),
                    new SqlParameter("@SDATE",SqlDbType.NVarChar,20),
                    new SqlParameter("@STIME",SqlDbType.NVarChar,20),
                    new SqlParameter("@CONTENT",SqlDbType.VarChar,1000),
                    new SqlParameter("@GUBUN",SqlDbType.NVarChar,40),
                    new SqlParameter("@GUBUN1",SqlDbType.NVarChar,40),
                    new SqlParameter("@TargetPID",SqlDbType.Int),
                    new SqlParameter("@TargetName",SqlDbType.NVarChar,100),
                    new SqlParameter("@MYUSERPID",SqlDbType.Int)
                };

                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = Environment.MachineName;
                    paramValues[i, 5] = yyyyMMdd;
                    paramValues[i, 6] = hhmmss;
                    paramValues[i, 7] = listSqlString[i].ToString();
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                procName = "usp_WRITEHISTORY_CASH_Process";

                int result = ExecuteMultiple(procName, SqlParams, paramValues, "");

                if (result == 0)
                {
                    throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Logs and then runs a text command without parameters on the default connection. The
        /// history write comes first, so an exception from it means the command never runs.
        /// </summary>
        public static int Execute(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            int result = 0;

            try
            {
                // Only the "재정" branch uses these two strings. "교적" history takes its time from
                // the local clock inside WriteHistory.
                string yyyyMMdd = IxveNix.Win.CaldalixUtils.CaldalixDate.GetServerYearMonthDay10(); 
          
                string hhmmss = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();
           
                if (programType == "교적")
                    WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);

                if (programType == "재정")
                    WriteHistoryCash(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);

                // Any programType other than "교적" or "재정" skips history and goes straight to this
                // call.
                result = Execute(commandText, CommandType.Text, "");             
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 로그인 사용자의 재정 작업으로 이력을 남기고 실행한다 (대상 없음)
        /// </summary>
        public static int Execute(string commandText, string FormName, string ButtonName)
        {
            return Execute(commandText, FormName, ButtonName, "-1", "없음");
        }

        /// <summary>
        /// Fills the login id, PID and name from Constants.Login and fixes programType to "재정", so
        /// these calls always log through WriteHistoryCash.
        /// </summary>
        public static int Execute(string commandText, string FormName, string ButtonName, string TargetPID, string TargetName)
        {
            return Execute(commandText, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, TargetPID, TargetName, "재정");
        }

        /// <summary>
        /// Wraps the single target in a one-entry list and goes through ExecuteType2, the logging
        /// path that keeps the SqlParameter array for the command.
        /// </summary>
        public static int Execute(string commandText, SqlParameter[] sqlParameters, string FormName, string ButtonName, string TargetPID, string TargetName)
        {
            ArrayList PIDsNAMEs = new ArrayList();
            PIDsNAMEs.Add(new DictionaryEntry(TargetPID, TargetName));
            return ExecuteType2(commandText, sqlParameters, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, PIDsNAMEs, "재정");
        }

        /// <summary>
        /// Uses the placeholder target "-1" / "없음". History rows follow this one-entry list, so a
        /// single row is written, holding commandTexts[0].
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string FormName, string ButtonName)
        {
            ArrayList PIDsNAMEs = new ArrayList();
            PIDsNAMEs.Add(new DictionaryEntry("-1", "없음"));
            return ExecuteMultiple(commandTexts, FormName, ButtonName, PIDsNAMEs);
        }

        /// <summary>
        /// Logs as the current login from Constants.Login under "재정", one WriteHistoryCash row per
        /// PIDsNAMEs entry, then runs every command.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string FormName, string ButtonName, ArrayList PIDsNAMEs)
        {
            return ExecuteMultiple(commandTexts, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, PIDsNAMEs, "재정");
        }

        /// <summary>
        /// Passes "재정" to the logging GetDataSet overload, which writes history only for "교적". The
        /// query therefore runs without a history row.
        /// </summary>
        public static DataSet GetDataSet(string commandText, string FormName, string ButtonName)
        {
            ArrayList PIDsNAMEs = new ArrayList();
            PIDsNAMEs.Add(new DictionaryEntry("-1", "없음"));
            return GetDataSet(commandText, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, PIDsNAMEs, "재정");
        }

        /// <summary>
        /// Only the "MS" prefix reaches a helper, and its string is returned as is. Any other
        /// prefix returns the empty string. Exceptions from the helper are rethrown, not turned
        /// into a string.
        /// </summary>
        public static string ExecuteNoneException(string commandText, CommandType commandType, string dataBase)
        {
            string[] database;
            string resultValue = "";

            try
            {
                if (dataBase.Length > 0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (database[0])
                {
                    case "MS":
                        resultValue = SQLDataHelper.ExecuteNoneException(database[1], commandText, null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ole":
                        break;
                }
                return resultValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs a non-query with parameters and returns the helper's int, or 0 when the prefix is
        /// neither "MS" nor "Ora". The array must be a real SqlParameter[], a real
        /// OracleParameter[] or null, to pass the runtime casts below.
        /// </summary>
        public static int Execute(string commandText, IDataParameter[] sqlParameters, CommandType commandType, string dataBase)
        {
            string[] database;
            int result = 0;

            try
            {
                if (dataBase.Length > 0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (database[0])
                {
                    case "MS":
                        SqlParameter[] @params = (SqlParameter[])sqlParameters;
                        result = SQLDataHelper.Execute(database[1], commandText, @params, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        OracleParameter[] oraParams = (OracleParameter[])sqlParameters;
                        result = OracleDataHelper.Execute(database[1], commandText, oraParams, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds a one-entry target list from TargetPID and TargetName, then logs and runs the
        /// text like the ArrayList overload, with no parameters.
        /// </summary>
        public static int Execute(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, string TargetPID, string TargetName, string programType)
        {
            int result = 0;

            try
            {
                string yyyyMMdd = IxveNix.Win.CaldalixUtils.CaldalixDate.GetServerYearMonthDay10();

                string hhmmss = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();

                ArrayList PIDsNAMEs = new ArrayList();

                PIDsNAMEs.Add(new DictionaryEntry(TargetPID,TargetName));

                if (programType == "교적")
                    WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);

                if (programType == "재정")
                    WriteHistoryCash(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);

                result = Execute(commandText, CommandType.Text, "");
            }
            finally
            {
            }

            return result;
        }


        /// <summary>
        /// Parameterised form of the logging Execute. History stores commandText only, so the
        /// values in sqlParameters are not logged.
        /// </summary>
        public static int ExecuteType2(string commandText, SqlParameter[] sqlParameters,string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            string yyyyMMdd = IxveNix.Win.CaldalixUtils.CaldalixDate.GetServerYearMonthDay10();
            string hhmmss = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();

            int result = 0;

            try
            {
                // History is skipped only when FormName and ButtonName both equal "로그남기지마". One
                // matching name alone still logs.
                if (FormName == "로그남기지마" && ButtonName == "로그남기지마")
                {
                }
                else
                {
                    if (programType == "교적")
                        WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);

                    if (programType == "재정")
                        WriteHistoryCash(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);
                }
                // SqlParameter is sealed, so a non-null sqlParameters is a real SqlParameter[]. It
                // passes the "MS" cast in Execute but would throw under an "Ora" default setting.
                result = Execute(commandText, sqlParameters, CommandType.Text, "");
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// Runs the text on the default connection, with no parameters and no history.
        /// </summary>
        public static int Execute(string commandText)
        {
            int result = 0;

            try
            {
                result = Execute(commandText, CommandType.Text, "");
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// Core non-query routing: an empty dataBase selects "DataBaseDefault". Returns the
        /// helper's int, or 0 for a prefix other than "MS" or "Ora".
        /// </summary>
        public static int Execute(string commandText, CommandType commandType, string dataBase)
        {
            string[] database;
            int result = 0;

            try
            {
                if (dataBase.Length > 0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");
                
                switch (database[0])
                {
                    case "MS":                        
                        result = SQLDataHelper.Execute(database[1], commandText, null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":                       
                        result = OracleDataHelper.Execute(database[1], commandText, null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;


                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the "DataBaseDefault" key explicitly because the overload it calls has no
        /// empty-name fallback.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts)
        {
            try
            {
                return ExecuteMultiple(commandTexts, "DataBaseDefault");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Logs commandTexts[i] against PIDsNAMEs[i] through the list form of WriteHistory or
        /// WriteHistoryCash. Then it runs the whole list on the default connection.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            try
            {
                string yyyyMMdd = IxveNix.Win.CaldalixUtils.CaldalixDate.GetServerYearMonthDay10();
                string hhmmss = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();

                if (programType == "교적")
                    WriteHistory(commandTexts, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);

                if (programType == "재정")
                    WriteHistoryCash(commandTexts, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);

                return ExecuteMultiple(commandTexts);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses database directly as the appSettings key, so an empty string does not fall back to
        /// the default. Only the "MS" prefix runs the list; others return 0.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string database)
        {
            string[] _database;
            int result = 0;

            try
            {
                _database = Common.Util.Split(ConfigurationManager.AppSettings[database].Trim(), "^");

                switch (_database[0])
                {
                    case "MS":
                        result = SQLDataHelper.ExecuteMultiple(_database[1], commandTexts, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;
                }


                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs one command text with a parameter template and a table of values. WriteHistory
        /// builds paramValues with one column per template parameter, in the same order. An empty
        /// dataBase selects the default, and the array casts follow the same runtime-type rule as
        /// the other parameterised calls.
        /// </summary>
        public static int ExecuteMultiple(string commandText, IDataParameter[] sqlParameters, string[,] paramValues, string dataBase)
        {
            string[] database;
            int result = 0;

            try
            {
                if (dataBase.Length > 0)
                    database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (database[0])
                {
                    case "MS":                      
                        SqlParameter[] @params = (SqlParameter[])sqlParameters;
                        result = SQLDataHelper.ExecuteMultiple(database[1], commandText, @params, paramValues, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":                       
                        OracleParameter[] oraParams = (OracleParameter[])sqlParameters;
                        result = OracleDataHelper.ExecuteMultiple(database[1], commandText, oraParams, paramValues, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;


                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Returns what SQLDataHelper.GetConnectionString gives for element 1 of "DataBaseDefault",
        /// whatever provider prefix element 0 holds.
        /// </summary>
        public static string GetConnectionString()
        {
            string[] database;

            try
            {
                database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");
                return SQLDataHelper.GetConnectionString(database[1]);
            }
            finally
            {
            }
        }
    }
}
