/*
 * SQL Server access where every call opens its own connection from a connection string stored per
 * alias under HKCU and closed again on return. The string is encrypted when written and decrypted
 * when read. SetConnectionString must have stored an alias before any other call uses it, or
 * GetConnectionString throws. All commands are built by NewCommand, which attaches the
 * transaction, sets the timeout, turns null or empty parameters into DBNull and can append a trace
 * line to a file. Writes run inside a transaction that commits on success and rolls back on
 * failure; reads run without one, except GetDataSetRolledBack, which always rolls back.
 */
using System;
using Exception = System.Exception;
using System.Collections;
using System.Text;
using IxveNix.Common;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace IxveNix.DataAccess
{
    /// <summary>
    /// SQL Server 용 DataHelper. 호출마다 레지스트리 alias 의 연결 문자열로 연결을 열고 닫는다.
    /// </summary>
    public class SQLDataHelper
    {
        // ExecuteNonQuery 기능
        public static int Execute(string alias, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString(alias)))
            {
                conn.Open();
                // The transaction is opened before the command is built so NewCommand can attach
                // it; SqlClient rejects a command on a connection with a pending local transaction
                // unless the command carries that transaction.
                SqlTransaction tx = conn.BeginTransaction();
                try
                {
                    SqlCommand cmd = NewCommand(conn, tx, commandText, sqlParameters, commandType, SQLTraceMode, SQLTracePath);
                    int iRowAffected = cmd.ExecuteNonQuery();
                    tx.Commit();
                    return iRowAffected;
                }
                catch
                {
                    // Rolling back and then rethrowing keeps the original exception for the
                    // caller, which ExecuteNoneException relies on for its message.
                    tx.Rollback();
                    throw;
                }
            }
        }

        // 오류를 던지지 않고 오류 메세지를 돌려준다 (성공시 "")
        public static string ExecuteNoneException(string alias, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            try
            {
                // The row count is dropped: an empty string means success, and any failure,
                // including a missing connection string, comes back as the exception's Message.
                Execute(alias, commandText, sqlParameters, commandType, SQLTraceMode, SQLTracePath);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        // GetDataSet 기능
        public static DataSet GetDataSet(ref DataSet ds, string alias, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            // Fill adds its tables to the DataSet passed in; through ref, a null argument is
            // replaced by the new DataSet the caller then holds.
            if (ds == null) ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(GetConnectionString(alias)))
            {
                conn.Open();
                // No transaction is passed here, so the read sees the database as committed work
                // leaves it.
                using (SqlDataAdapter adapter = new SqlDataAdapter(NewCommand(conn, null, commandText, sqlParameters, commandType, SQLTraceMode, SQLTracePath)))
                    adapter.Fill(ds);
            }
            return ds;
        }

        // 트랜잭션 안에서 읽고 언제나 되돌린다: 문장이 바꾼 것은 남지 않는다
        public static DataSet GetDataSetRolledBack(string alias, string commandText, string SQLTraceMode, string SQLTracePath)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(GetConnectionString(alias)))
            {
                conn.Open();
                SqlTransaction tx = conn.BeginTransaction();
                try
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter(NewCommand(conn, tx, commandText, null, CommandType.Text, SQLTraceMode, SQLTracePath)))
                        adapter.Fill(ds);
                }
                finally
                {
                    // The rollback in finally runs on success as well, so whatever the statement
                    // changed is undone and only the rows read are kept.
                    tx.Rollback();
                }
            }
            return ds;
        }

        // 여러 문장을 한 트랜잭션으로 실행
        public static int ExecuteMultiple(string alias, ArrayList commandTexts, string SQLTraceMode, string SQLTracePath)
        {
            int iRowAffected = 0;
            using (SqlConnection conn = new SqlConnection(GetConnectionString(alias)))
            {
                conn.Open();
                SqlTransaction tx = conn.BeginTransaction();
                try
                {
                    foreach (object commandText in commandTexts)
                        iRowAffected += NewCommand(conn, tx, commandText.ToString(), null, CommandType.Text, SQLTraceMode, SQLTracePath).ExecuteNonQuery();
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
            return iRowAffected;
        }

        // 한 SP 를 paramValues 의 행마다 실행 (한 트랜잭션)
        public static int ExecuteMultiple(string alias, string commandText, SqlParameter[] sqlParameters,
            string[,] paramValues, string SQLTraceMode, string SQLTracePath)
        {
            // Values are assigned to the parameters by position, so a parameter array must exist.
            if (sqlParameters == null) throw new Exception("ExecuteMultiple() 서비스의 sqlParameters 파라미터는 null 일 수 없습니다.");

            int iRowAffected = 0;
            // Rows are executions and columns are parameters in order: a string[2,3] runs the
            // procedure twice, setting three parameters each time.
            int iNoOfcol = paramValues.GetUpperBound(1) + 1, iNoOfrow = paramValues.GetUpperBound(0) + 1;
            using (SqlConnection conn = new SqlConnection(GetConnectionString(alias)))
            {
                conn.Open();
                SqlTransaction tx = conn.BeginTransaction();
                try
                {
                    // Tracing is turned off at build time because the values are not set yet; each
                    // row is traced after its values are filled in.
                    SqlCommand cmd = NewCommand(conn, tx, commandText, sqlParameters, CommandType.StoredProcedure, "off", SQLTracePath);
                    for (int j = 0; j < iNoOfrow; j++)
                    {
                        for (int i = 0; i < iNoOfcol; i++)
                        {
                            string val = paramValues[j, i];
                            // A null or empty cell becomes DBNull, the same rule NewCommand
                            // applies to single calls.
                            cmd.Parameters[i].Value = (val == null || val.Length == 0) ? (object)DBNull.Value : val;
                        }
                        if (SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd);
                        iRowAffected += cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
            return iRowAffected;
        }

        // ExecuteScalar 기능
        public static object ExecuteScalar(string alias, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString(alias)))
            {
                conn.Open();
                // The scalar is read before the using block disposes the connection.
                return NewCommand(conn, null, commandText, sqlParameters, commandType, SQLTraceMode, SQLTracePath).ExecuteScalar();
            }
        }

        // 연결 문자열 불러오기 (HKCU\Software\IxveNixFramework\CONNECTION_STRING\alias, 암호화된 값)
        public static string GetConnectionString(string alias)
        {
            string connectionString = null;
            // OpenSubKey opens the key read-only and returns null when it does not exist; that
            // case ends in the exception below.
            using (RegistryKey configKey = Registry.CurrentUser.OpenSubKey("Software\\" + Constant.IxveNix_REGKEY + "\\" + Constant.CONNECTION_STRING_REGKEY))
            {
                if (configKey != null) connectionString = (string)configKey.GetValue(alias);
            }

            // A missing value and an empty value are treated alike, and the alias is named in the
            // message.
            if (connectionString != null && connectionString.Length > 0) return Decryptor.Decrypt(connectionString);
            else throw new Exception("ConnectionString 을 찾을 수 없습니다. : " + alias);
        }

        // 연결 문자열 기록하기: alias 들 (쉼표로 나눈) 마다 암호화하여 같은 곳에
        public static void SetConnectionString(string aliases, string connectionString)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\" + Constant.IxveNix_REGKEY + "\\" + Constant.CONNECTION_STRING_REGKEY))
            {
                // Empty entries are skipped and names are trimmed: "a, b,,c" writes the same
                // encrypted string under a, b and c.
                foreach (string alias in aliases.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    key.SetValue(alias.Trim(), Encryptor.Encrypt(connectionString));
            }
        }

        private static SqlCommand NewCommand(SqlConnection conn, SqlTransaction tx, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string SQLTraceMode, string SQLTracePath)
        {
            // tx is null for the plain reads, giving a command outside any transaction.
            SqlCommand cmd = new SqlCommand(commandText, conn, tx);
            cmd.CommandType = commandType;
            cmd.CommandTimeout = Constant.CommandTimeout;
            if (sqlParameters != null)
            {
                foreach (SqlParameter param in sqlParameters)
                {
                    // 배열의 채우지 않은 칸은 건너뛴다
                    if (param == null) continue;
                    // Null 과 빈 문자열은 DBNull 로 보낸다
                    if (param.Value == null || param.Value is string && ((string)param.Value).Length == 0)
                        param.Value = DBNull.Value;
                    cmd.Parameters.Add(param);
                }
            }
            // The trace is written when the command is built, so it records the parameter values
            // as they are at that moment.
            if (SQLTraceMode != null && SQLTraceMode.Equals("on")) SQLTrace(SQLTracePath, cmd);
            return cmd;
        }

        // SQLQueryTrc
        private static void SQLTrace(string SQLTracePath, SqlCommand cmd)
        {
            StringBuilder sb = new StringBuilder();
            // Each trace line is the local time, a tab and the command text, then a tab-separated
            // name=value pair for each parameter.
            sb.Append(DateTime.Now.ToString()).Append('\t').Append(cmd.CommandText);
            foreach (SqlParameter p in cmd.Parameters)
                sb.Append('\t').Append(p.ParameterName).Append('=').Append(p.Value);
            sb.AppendLine();
            // AppendAllText creates the file if it is missing and otherwise adds to the end, one
            // line per command.
            System.IO.File.AppendAllText(SQLTracePath, sb.ToString());
        }
    }
}
