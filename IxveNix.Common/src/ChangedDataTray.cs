/*
 * Holds one SQL command (its text, command type and optional parameters) together with a DataTable
 * of changed rows, so that both can be passed around as one object.
 */
using System.Data;
using System.Data.SqlClient;

namespace IxveNix.Common
{
    /// <summary>
    /// 변경된 자료를 담고 있는 Class
    /// </summary>
    public class ChangedDataTray
    {
        public DataTable m_dt;
        public string m_CommandText = string.Empty;
        public SqlParameter[] m_SqlParameters = null;
        public CommandType m_CommandType = CommandType.Text;

        public ChangedDataTray(string commandText,
            SqlParameter[] sqlParameters,
            CommandType commandType,
            DataTable dt)
        {
            m_CommandText = commandText;
            m_SqlParameters = sqlParameters;
            m_CommandType = commandType;
            m_dt = dt;
        }

        /// <summary>
        /// This overload leaves m_SqlParameters at its null initializer, so code reading the tray
        /// must handle a command that has no parameter array.
        /// </summary>
        public ChangedDataTray(string commandText,
            CommandType commandType,
            DataTable dt)
        {
            m_CommandText = commandText;
            m_CommandType = commandType;
            m_dt = dt;
        }

    }
}
