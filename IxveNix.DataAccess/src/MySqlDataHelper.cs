/*
 * Runs MySQL commands against a database named by an alias. Each public method builds a command,
 * passes every parameter through AddParameter, and writes a trace line when asked to. It then
 * opens a fresh connection using the string that GetConnectionString reads from the current user's
 * registry and hands to Decryptor.Decrypt. Execute wraps one non-query in a
 * CommittableTransaction, and ExecuteMultiple runs one stored procedure once per row of a value
 * grid inside a TransactionScope. The DataSet and scalar methods use no transaction. No state is
 * kept between calls, and every connection, command and adapter is closed and disposed in a
 * finally block.
 */
using System;
using Exception = System.Exception;
using System.Text;
using IxveNix.Common;
using MySql.Data.MySqlClient;
using System.Data;
using Microsoft.Win32;
using System.Transactions;

namespace IxveNix.DataAccess
{
    public class MySqlDataHelper
    {
        // ExecuteNonQuery 기능
        public static int Execute(string alias, string commandText, MySqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            int iRowAffected = 0;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            CommittableTransaction tx = null;

            try
            {
                // The transaction exists before anything else so that the catch block can roll it
                // back. It is enlisted explicitly once the connection is open, not through an
                // ambient scope.
                tx = new CommittableTransaction();

                cmd = new MySqlCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = commandType;
                cmd.CommandTimeout = Constant.CommandTimeout;

                if (sqlParameters != null)
                {
                    foreach (MySqlParameter param in sqlParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }

                // The test is case-sensitive, so "On" or "ON" gives no trace. The traced values
                // are the ones left after AddParameter has turned null and empty strings into
                // DBNull.
                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                conn = new MySqlConnection(GetConnectionString(alias));
                conn.Open();
                // Enlisting right after Open ties the command's work to tx, so nothing is kept
                // unless Commit succeeds.
                conn.EnlistTransaction(tx);
                cmd.Connection = conn;
                cmd.Prepare();
                iRowAffected = cmd.ExecuteNonQuery();
                tx.Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back and rethrows to the caller, including one raised by
                // Commit, and the finally block still releases the connection.
                tx.Rollback();
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open) conn.Close();
                    conn.Dispose();
                }

                if (cmd != null) cmd.Dispose();

                if (tx != null) tx.Dispose();
            }

            return iRowAffected;
        }

        // GetDataSet 기능
        public static DataSet GetDataSet(ref DataSet ds, string alias, string commandText, MySqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            MySqlDataAdapter adapter = null;

            // There is no catch here, so errors reach the caller after the finally block has
            // disposed everything.
            try
            {
                cmd = new MySqlCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = commandType;
                cmd.CommandTimeout = Constant.CommandTimeout;

                if (sqlParameters != null)
                {
                    foreach (MySqlParameter param in sqlParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }

                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                conn = new MySqlConnection(GetConnectionString(alias));
                conn.Open();
                cmd.Connection = conn;
                // The adapter is given a connection that is already open, so Fill leaves it open
                // for the finally block to close. Tables are added to the caller's ds, and that
                // same instance is returned.
                adapter = new MySqlDataAdapter(cmd);
                adapter.Fill(ds);
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open) conn.Close();
                    conn.Dispose();
                }

                if (cmd != null) cmd.Dispose();

                if (adapter != null) adapter.Dispose();
            }

            return ds;
        }

        // GetDataSet With Paging
        public static DataSet GetDataSet(ref DataSet ds, string alias, string commandText, MySqlParameter[] sqlParameters
            , string strTableName, out Int32 totalCount, string SQLTraceMode, string SQLTracePath)
        {
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            MySqlDataAdapter adapter = null;

            try
            {
                cmd = new MySqlCommand();
                cmd.CommandText = commandText;
                // The command is always a stored procedure here, whatever the caller's text.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = Constant.CommandTimeout;

                if (sqlParameters != null)
                {
                    foreach (MySqlParameter param in sqlParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }
                else
                {
                    // Paging reads the total count back from a parameter, so null parameters throw
                    // before any connection is made.
                    throw new Exception("Pageing용 DataSet은 SP로 작성하십시오. SQL 파라미터는 null 일 수 없습니다.");
                }

                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                conn = new MySqlConnection(GetConnectionString(alias));
                conn.Open();
                cmd.Connection = conn;
                adapter = new MySqlDataAdapter(cmd);
                // Rows are loaded into the table named strTableName inside ds.
                adapter.Fill(ds, strTableName);
                // Index 2, the third caller parameter, must be an output parameter carrying the
                // total row count. For a procedure with (page, size, total OUT), totalCount comes
                // from total. It is read after Fill has consumed the results.
                totalCount = Convert.ToInt32(sqlParameters[2].Value);
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open) conn.Close();
                    conn.Dispose();
                }

                if (cmd != null) cmd.Dispose();

                if (adapter != null) adapter.Dispose();
            }

            return ds;
        }

        // Multiple Execute with Transaction
        public static int ExecuteMultiple(string alias, string commandText, MySqlParameter[] sqlParameters,
            string[,] paramValues, string SQLTraceMode, string SQLTracePath)
        {
            // Null parameters are rejected up front because each column of paramValues is written
            // into the parameter at the same index.
            if (sqlParameters == null) throw new Exception("ExecuteMultiple() 서비스의 sqlParameters 파라미터는 null 일 수 없습니다.");

            int iRowAffected = 0;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            TransactionScope tx = null;

            // Rows of paramValues are executions and columns are parameter values. A 3x2 grid
            // gives iNoOfrow 3 and iNoOfcol 2, so the procedure runs three times, with
            // Parameters[0] and [1] set from each row.
            Int32 iNoOfcol = paramValues.GetUpperBound(1) + 1, iNoOfrow = paramValues.GetUpperBound(0) + 1;
            Int32 iCount = 0, jCount = 0;

            string[] strValueIns = new string[iNoOfcol];
            for (iCount = 0; iCount < iNoOfcol; iCount++) strValueIns[iCount] = paramValues[jCount, iCount];

            try
            {
                // The connection is opened inside the scope so that it joins the ambient
                // transaction. Leaving the using block without Complete rolls back every
                // execution.
                using (tx = new TransactionScope())
                {
                    cmd = new MySqlCommand();
                    cmd.CommandText = commandText;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Constant.CommandTimeout;

                    foreach (MySqlParameter param in sqlParameters)
                    {
                        AddParameter(cmd, param);
                    }

                    conn = new MySqlConnection(GetConnectionString(alias));
                    conn.Open();
                    cmd.Connection = conn;
                    // Parameters are added and the command is prepared once. After that, only the
                    // values change from row to row.
                    cmd.Prepare();

                    for (jCount = 0; jCount < iNoOfrow; jCount++)
                    {
                        for (iCount = 0; iCount < iNoOfcol; iCount++)
                        {
                            string val = paramValues[jCount, iCount];
                            // Cells are assigned as strings, and null or empty cells are sent as
                            // DBNull. These assignments overwrite whatever values the caller's
                            // parameter objects held.
                            if (val == null || val.Length == 0) cmd.Parameters[iCount].Value = DBNull.Value;
                            else cmd.Parameters[iCount].Value = val;
                        }

                        if (SQLTraceMode.Equals("on"))
                        {
                            // Every row is traced, but only the last row's entry gets the
                            // separator line, so one batch shows up as one block in the log.
                            if (jCount == (iNoOfrow - 1)) SQLTrace(SQLTracePath, cmd, true);
                            else if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, false);
                        }

                        // The affected counts of all rows are added together.
                        iRowAffected += cmd.ExecuteNonQuery();
                    }

                    // This line is reached only when every row has executed without an exception.
                    tx.Complete();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (tx != null) tx.Dispose();

                if (cmd != null) cmd.Dispose();

                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open) conn.Close();
                    conn.Dispose();
                }
            }

            return iRowAffected;
        }

        // ExecuteScalar 기능
        public static object ExecuteScalar(string alias, string commandText, MySqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            object obj = null;

            try
            {
                cmd = new MySqlCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = commandType;
                cmd.CommandTimeout = Constant.CommandTimeout;

                if (sqlParameters != null)
                {
                    foreach (MySqlParameter param in sqlParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }

                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                conn = new MySqlConnection(GetConnectionString(alias));
                conn.Open();
                cmd.Connection = conn;
                // Returns the first column of the first row, or null when there are no rows.
                obj = cmd.ExecuteScalar();
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open) conn.Close();
                    conn.Dispose();
                }

                if (cmd != null) cmd.Dispose();
            }

            return obj;
        }

        // 연결 문자열 불러오기
        private static string GetConnectionString(string alias)
        {
            RegistryKey root = null;
            RegistryKey structKey = null;
            RegistryKey configKey = null;
            string connectionString = string.Empty;

            try
            {
                // Looks under HKEY_CURRENT_USER\Software\IxveNixFramework\CONNECTION_STRING for a
                // value named by alias, so the setting is per Windows user.
                root = Registry.CurrentUser.OpenSubKey("Software");
                structKey = root.OpenSubKey(Constant.IxveNix_REGKEY);
                if (structKey != null)
                {
                    configKey = structKey.OpenSubKey(Constant.CONNECTION_STRING_REGKEY);
                    if (configKey != null)
                    {
                        // A missing value comes back as null, which is handled below.
                        connectionString = (string)configKey.GetValue(alias);
                    }
                }
            }
            finally
            {
                // Keys are closed from the innermost outward, whether or not the lookup succeeded.
                if (configKey != null) configKey.Close();
                if (structKey != null) structKey.Close();
                if (root != null) root.Close();
            }

            // Only a non-empty stored value goes to Decryptor.Decrypt. A missing key, a missing
            // value or an empty string all end in an exception that names the alias.
            if (connectionString != null && connectionString.Length > 0) return Decryptor.Decrypt(connectionString);
            else throw new Exception("ConnectionString 을 찾을 수 없습니다. : " + alias);
        }

        // Parameter 기본값 자동처리 (null -> DBNull)
        private static void AddParameter(MySqlCommand cmd, MySqlParameter param)
        {
            // && binds tighter than ||, so the value becomes DBNull when it is null or when it is
            // a zero-length string. A string of spaces is kept. The change is made on the caller's
            // parameter object itself.
            if (param.Value == null || param.Value.GetType().ToString().Equals("System.String") && ((string)param.Value).Length == 0)
                param.Value = DBNull.Value;

            cmd.Parameters.Add(param);
        }

        // SQLQueryTrc
        private static void SQLTrace(string SQLTracePath, MySqlCommand cmd, bool markEndLine)
        {
            // Builds one log line: the current time, a tab, then the command text with each
            // parameter name replaced by its value. For example, "select * from t where id=@id"
            // with @id = 5 becomes "select * from t where id=5".
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString());
            sb.Append('\t');

            if (cmd.Parameters.Count == 0)
            {
                sb.Append(cmd.CommandText);
            }
            else
            {
                sb.Append(cmd.CommandText);
                for (int i = 0; i < cmd.Parameters.Count; i++)
                {
                    object paramValue = cmd.Parameters[i].Value;

                    // A parameter whose Value is null keeps its name in the logged text.
                    if (paramValue != null)
                    {
                        string paramValueString = null;

                        if (paramValue == DBNull.Value)
                        {
                            paramValueString = "NULL";
                        }
                        else
                        {
                            switch (cmd.Parameters[i].MySqlDbType)
                            {
                                case MySqlDbType.VarString:
                                case MySqlDbType.VarChar:
                                case MySqlDbType.String:
                                    // String types are wrapped in single quotes so the line reads
                                    // like SQL.
                                    paramValueString = "'" + (string)paramValue + "'";
                                    break;
                                case MySqlDbType.TinyBlob:
                                case MySqlDbType.MediumBlob:
                                case MySqlDbType.LongBlob:
                                case MySqlDbType.Blob:
                                    // Binary types append a marker at the end of the line instead
                                    // of inserting a value, and paramValueString stays null for
                                    // the Replace below.
                                    sb.Append("<Blob>");
                                    break;
                                case MySqlDbType.Byte:
                                    sb.Append("<Binary>");
                                    break;
                                case MySqlDbType.VarBinary:
                                    sb.Append("<VarBinary>");
                                    break;
                                default:
                                    paramValueString = paramValue.ToString();
                                    break;
                            }
                        }

                        // Replace works on the whole builder, so every occurrence of the name
                        // anywhere in the line is substituted.
                        sb.Replace(cmd.Parameters[i].ParameterName, paramValueString);
                    }
                }
            }

            if (markEndLine)
                sb.Append("\r\n-------------------------------------------------------------");

            string strMessage = sb.ToString();

            // One file per host and day, named from the lower-cased host name and the short date
            // in the current culture. Log.LogToFile receives the folder, the file name and the
            // message.
            string strName = string.Format("{0}_SQLQueryTrc_{1}.log", System.Net.Dns.GetHostName().ToLower(), DateTime.Now.ToShortDateString());

            Log.LogToFile(SQLTracePath, strName, strMessage);
        }
    }
}
