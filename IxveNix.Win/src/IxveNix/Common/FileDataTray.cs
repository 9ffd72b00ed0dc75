using System;
using System.Data;
using System.Data.SqlClient;

namespace IxveNix.Common
{
    /// <summary>
    /// 数据库命令的数据载体
    /// </summary>
    public class FileDataTray
    {
        #region 成员变量和构造函数
        /// <summary>
        /// 查询语句
        /// </summary>
        public string m_CommandText = String.Empty;

        /// <summary>
        /// SqlCommand参数
        /// </summary>
        public SqlParameter[] m_SqlParameters = null;

        /// <summary>
        /// 命令类型枚举
        /// </summary>
        public CommandType m_CommandType = CommandType.Text;

        /// <summary>
        /// 数据传输构造函数
        /// </summary>
        /// <param name="commandText">查询语句</param>
        /// <param name="sqlParameters">SqlCommand参数</param>
        /// <param name="commandType">命令类型枚举</param>
        public FileDataTray(
            string commandText,
            SqlParameter[] sqlParameters,
            CommandType commandType)
        {
            this.m_CommandText = commandText;
            // The array reference is stored as given, not copied, so later changes the caller
            // makes to its elements or values show up when the command runs.
            this.m_SqlParameters = sqlParameters;
            this.m_CommandType = commandType;
        }

        /// <summary>
        /// 数据传输构造函数
        /// </summary>
        /// <param name="commandText">查询语句</param>
        /// <param name="commandType">命令类型枚举</param>
        public FileDataTray(
            string commandText,
            CommandType commandType)
        {
            // No argument is checked, so a null commandText replaces the String.Empty default.
            // m_SqlParameters stays null here, so code that runs this tray must treat null as "no
            // parameters".
            this.m_CommandText = commandText;
            this.m_CommandType = commandType;
        }
        #endregion
    }
}
