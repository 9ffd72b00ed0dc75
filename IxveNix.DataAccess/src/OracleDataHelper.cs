/*
 * Runs Oracle commands and stored procedures through static calls that each build an
 * OracleCommand, pass every parameter through AddParameter, write a trace entry when the trace
 * mode is "on", open a fresh connection from a registry alias, run the work and close everything
 * in finally. Connection strings come from GetConnectionString, which reads an encrypted value
 * under HKEY_CURRENT_USER and decrypts it. Execute wraps one statement in a
 * CommittableTransaction. ExecuteMultiple runs one prepared procedure once per row of a string
 * grid inside a single TransactionScope. The GetDataSet overloads fill a caller's DataSet, and the
 * paging overload also returns a total count read from an output parameter.
 */
using System;
using Exception = System.Exception;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Text;
using Microsoft.Win32;
using IxveNix.Common;
using System.Data.OracleClient;
using System.Transactions;

namespace IxveNix.DataAccess
{
	/// <summary>
	/// Mirrors MySqlDataHelper for Oracle, but only ExecuteMultiple sets CommandTimeout; the other
	/// calls keep the provider default.
	/// </summary>
	public class OracleDataHelper
	{
        // ExecuteNonQuery 기능
        public static int Execute(string alias, string commandText, OracleParameter[] oraParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            // Each local starts as null so the finally block can tell which objects were created
            // before a failure and dispose only those.
            int iRowAffected = 0;
            OracleConnection conn = null;
            OracleCommand cmd = null;
            CommittableTransaction tx = null;

            try
            {
                // The transaction is created before the command, so it exists for the Rollback in
                // the catch block.
                tx = new CommittableTransaction();

                cmd = new OracleCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = commandType;

                // A null array just runs the command with no parameters, unlike the paging
                // overload, which rejects null.
                if (oraParameters != null)
                {
                    foreach (OracleParameter param in oraParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }

                // The mode is compared exactly and case-sensitively with "on", so "On" leaves
                // tracing off, and a null mode throws before anything runs.
                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                // The alias entry is read from the registry and decrypted on every call, so a
                // changed value is used by the next call.
                conn = new OracleConnection(GetConnectionString(alias));
                conn.Open();
                // Enlisting makes Commit and Rollback on tx cover this statement.
                conn.EnlistTransaction(tx);
                cmd.Connection = conn;
                cmd.Prepare();
                iRowAffected = cmd.ExecuteNonQuery();
                // Commit is reached only after ExecuteNonQuery returns, so a failing statement
                // goes to the catch block and is rolled back instead.
                tx.Commit();
            }
            catch (Exception ex)
            {
                // If the CommittableTransaction constructor fails, tx is null and this line throws
                // in place of the original error.
                tx.Rollback();
                throw ex;
            }
            finally
            {
                // Dispose runs whether or not the connection is open, so a connection whose Open
                // failed part way is still disposed.
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open) conn.Close();
                    conn.Dispose();
                }

                // The command and the transaction are each disposed only if they were created.
                if (cmd != null) cmd.Dispose();

                if (tx != null) tx.Dispose();
            }

            // A failure leaves the method through the rethrow, so a 0 returned here is a real
            // count from the statement, not an error signal.
            return iRowAffected;
        }
		
        // GetDataSet 기능
        public static DataSet GetDataSet(ref DataSet ds, string alias, string commandText, OracleParameter[] oraParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            OracleConnection conn = null;
            OracleCommand cmd = null;
            OracleDataAdapter adapter = null;

            try
            {
                cmd = new OracleCommand();
                cmd.CommandType = commandType;
                cmd.CommandText = commandText;

                if (oraParameters != null)
                {
                    foreach (OracleParameter param in oraParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }

                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                conn = new OracleConnection(GetConnectionString(alias));
                conn.Open();
                cmd.Connection = conn;
                adapter = new OracleDataAdapter(cmd);
                // Fill without a table name writes into ds under the adapter's default table
                // names, so the caller's DataSet receives the rows and the same reference is
                // returned.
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
        public static DataSet GetDataSet(ref DataSet ds, string alias, string commandText, OracleParameter[] oraParameters
            , string strTableName, out Int32 totalCount, string SQLTraceMode, string SQLTracePath)
        {
            OracleConnection conn = null;
            OracleCommand cmd = null;
            OracleDataAdapter adapter = null;

            try
            {
                cmd = new OracleCommand();
                cmd.CommandText = commandText;
                // CommandType is fixed, so commandText must be a procedure name whatever the
                // caller intends.
                cmd.CommandType = CommandType.StoredProcedure;

                if (oraParameters != null)
                {
                    foreach (OracleParameter param in oraParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }
                else
                {
                    // Paging requires the parameter array, because the count is read from its
                    // third entry.
                    throw new Exception("Pageing용 DataSet은 SP로 작성하십시오. SQL 파라미터는 null 일 수 없습니다.");
                }

                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                conn = new OracleConnection(GetConnectionString(alias));
                conn.Open();
                cmd.Connection = conn;
                adapter = new OracleDataAdapter(cmd);
                // The procedure runs during Fill, so the output values exist only after it.
                adapter.Fill(ds, strTableName);
                // oraParameters[2] must be the output parameter holding the total row count across
                // all pages.
                totalCount = Convert.ToInt32(oraParameters[2].Value);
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

            // totalCount is assigned only on the success path, because any exception leaves the
            // method before this return.
            return ds;
        }

        // Multiple Execute with Transaction
        public static int ExecuteMultiple(string alias, string commandText, OracleParameter[] oraParameters,
            string[,] paramValues, string SQLTraceMode, string SQLTracePath)
        {
            // This check comes before paramValues is read, so a missing parameter array fails
            // without touching the database.
            if (oraParameters == null)
                throw new Exception("ExecuteMultiple() 서비스의 oraParameters 파라미터는 null 일 수 없습니다.");

            int iRowAffected = 0;
            OracleConnection conn = null;
            OracleCommand cmd = null;
            // Declared outside the using block so the finally block can reach it.
            TransactionScope tx = null;

            // Rows by columns: paramValues[r,c] goes to cmd.Parameters[c] for execution r.
            Int32 iNoOfcol = paramValues.GetUpperBound(1) + 1, iNoOfrow = paramValues.GetUpperBound(0) + 1;
            Int32 iCount = 0, jCount = 0;

            string[] strValueIns = new string[iNoOfcol];
            for (iCount = 0; iCount < iNoOfcol; iCount++) strValueIns[iCount] = paramValues[jCount, iCount];

            try
            {
                // All rows share one TransactionScope, so if one row fails, every row is rolled
                // back.
                using (tx = new TransactionScope())
                {
                    cmd = new OracleCommand();
                    cmd.CommandText = commandText;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Constant.CommandTimeout;

                    // The order of oraParameters decides which column of paramValues fills each
                    // parameter, so the two must be built in the same order.
                    foreach (OracleParameter param in oraParameters)
                    {
                        AddParameter(cmd, param);
                    }

                    // The connection opens inside the scope, so under the provider's default
                    // enlistment it joins the ambient transaction.
                    conn = new OracleConnection(GetConnectionString(alias));
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.Prepare();

                    // Each pass overwrites the values on the same parameter objects; for a 3 by 2
                    // grid the procedure runs three times and the result is the sum of the three
                    // row counts.
                    for (jCount = 0; jCount < iNoOfrow; jCount++)
                    {
                        for (iCount = 0; iCount < iNoOfcol; iCount++)
                        {
                            // Only the first iNoOfcol parameters are set per row, so extra
                            // parameters keep the values they had from AddParameter, and a grid
                            // with more columns than parameters throws on the index.
                            string val = paramValues[jCount, iCount];

                            // An empty string is sent as NULL, the same as in AddParameter.
                            if (val == null || val.Length == 0) cmd.Parameters[iCount].Value = DBNull.Value;
                            else cmd.Parameters[iCount].Value = val;
                        }

                        if (SQLTraceMode.Equals("on"))
                        {
                            // Only the final row's entry ends with the separator line.
                            if (jCount == (iNoOfrow - 1)) SQLTrace(SQLTracePath, cmd, true);
                            else if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, false);
                        }

                        // A row's count is added only after its execute succeeds; if any row
                        // throws, the sum is discarded together with the rolled-back work.
                        iRowAffected += cmd.ExecuteNonQuery();
                    }

                    // Without Complete, disposing the scope rolls back every row.
                    tx.Complete();
                }
            }
            catch (Exception ex)
            {
                // By the time this runs, leaving the using block has already disposed the scope
                // without Complete.
                throw ex;
            }
            finally
            {
                // Cleanup here goes scope, command, then connection, the reverse of the order used
                // in Execute.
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
        public static object ExecuteScalar(string alias, string commandText, OracleParameter[] oraParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            OracleConnection conn = null;
            OracleCommand cmd = null;
            object obj = null;

            try
            {
                cmd = new OracleCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = commandType;

                if (oraParameters != null)
                {
                    foreach (OracleParameter param in oraParameters)
                    {
                        AddParameter(cmd, param);
                    }
                }

                if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd, true);

                conn = new OracleConnection(GetConnectionString(alias));
                conn.Open();
                cmd.Connection = conn;
                // ExecuteScalar gives the first column of the first row, null when there are no
                // rows, and DBNull for a SQL NULL.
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
            // Starting empty means a missing key falls through to the length check below and
            // yields an empty result.
            string connectionString = string.Empty;

            try
            {
                // Only HKEY_CURRENT_USER is read, so the available aliases depend on the account
                // the process runs as; if Software cannot be opened, root is null and the next
                // line throws.
                root = Registry.CurrentUser.OpenSubKey("Software");
                structKey = root.OpenSubKey(Constant.IxveNix_REGKEY);
                if (structKey != null)
                {
                    configKey = structKey.OpenSubKey(Constant.CONNECTION_STRING_REGKEY);
                    if (configKey != null)
                    {
                        // GetValue gives null when the alias is absent, and the cast throws if the
                        // value is stored as a non-string registry type.
                        connectionString = (string)configKey.GetValue(alias);
                    }
                }
            }
            finally
            {
                // Keys are closed innermost first, and only those that were actually opened.
                if (configKey != null) configKey.Close();
                if (structKey != null) structKey.Close();
                if (root != null) root.Close();
            }

            // Unlike the MySQL helper, a missing alias returns an empty string, so the failure
            // shows up later when the connection opens.
            if (connectionString != null && connectionString.Length > 0) return Decryptor.Decrypt(connectionString);
            else return string.Empty;
        }

        // Parameter 기본값 자동처리 (null -> DBNull)
        private static void AddParameter(OracleCommand cmd, OracleParameter param)
        {
            // Null and empty strings both become DBNull before the parameter is added.
            if (param.Value == null || param.Value.GetType().ToString().Equals("System.String") && ((string)param.Value).Length == 0)
                param.Value = DBNull.Value;

            // The caller's own parameter object is changed and added, so after the call its Value
            // can read DBNull where the caller had set an empty string.
            cmd.Parameters.Add(param);
        }

        // SQLQueryTrc
        private static void SQLTrace(string SQLTracePath, OracleCommand cmd, bool markEndLine)
        {
            StringBuilder sb = new StringBuilder();
            // Each entry starts with the local time in the current culture's default format,
            // followed by a tab.
            sb.Append(DateTime.Now.ToString());
            sb.Append('\t');

            // Both branches write the command text; only the else branch substitutes values for
            // parameter names.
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

                    // A parameter whose Value is still null keeps its name in the logged text
                    // unchanged.
                    if (paramValue != null)
                    {
                        string paramValueString = null;

                        if (paramValue == DBNull.Value)
                        {
                            paramValueString = "NULL";
                        }
                        else
                        {
                            // The type decides how a value is written: character types are quoted,
                            // so VarChar "abc" logs as 'abc', while other plain types use
                            // ToString, so a Number 42 logs as 42.
                            switch (cmd.Parameters[i].OracleType)
                            {
                                case OracleType.NChar:
                                case OracleType.NVarChar:
                                case OracleType.VarChar:
                                case OracleType.Char:
                                    paramValueString = "'" + (string)paramValue + "'";
                                    break;
                                case OracleType.Blob:
                                    sb.Append("<Blob>");
                                    break;
                                case OracleType.Raw:
                                    sb.Append("<Binary>");
                                    break;
                                default:
                                    paramValueString = paramValue.ToString();
                                    break;
                            }
                        }

                        // Values are put into the logged text by plain name replacement; a name
                        // that is a prefix of another also changes the longer name.
                        sb.Replace(cmd.Parameters[i].ParameterName, paramValueString);
                    }
                }
            }
            
            // Passing false lets ExecuteMultiple write one entry per row and add a single
            // separator after the batch.
            if (markEndLine)
                sb.Append("\r\n-------------------------------------------------------------");

            string strMessage = sb.ToString();

            // One file per host per day, with the date written in the current culture's short
            // format.
            string strName = string.Format("{0}_OraQueryTrc_{1}.log", System.Net.Dns.GetHostName().ToLower(), DateTime.Now.ToShortDateString());

            // The trace path is passed through as given; only the file name is built here.
            Log.LogToFile(SQLTracePath, strName, strMessage);
        }
	}
}
