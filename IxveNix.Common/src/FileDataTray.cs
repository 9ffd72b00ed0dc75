/*
 * Carries one SQL command's text, command type and optional SqlParameter array as public fields,
 * with no DataTable attached.
 */
using System.Data;
using System.Data.SqlClient;

namespace IxveNix.Common
{
	/// <summary>
	/// Stored Procedure Command를 담고 있는 Class
	/// </summary>
	public class FileDataTray
	{
		public string m_CommandText = string.Empty;
		public SqlParameter[] m_SqlParameters = null;
		public CommandType m_CommandType = CommandType.Text;

		public FileDataTray( string commandText, 
			SqlParameter[] sqlParameters, 
			CommandType commandType )
		{
			m_CommandText = commandText;
			m_SqlParameters = sqlParameters;
			m_CommandType = commandType;
		}

		/// <summary>
		/// This overload leaves m_SqlParameters null, so code reading the tray must check for that
		/// before using the parameters.
		/// </summary>
		public FileDataTray( string commandText, 
			CommandType commandType )
		{
			m_CommandText = commandText;
			m_CommandType = commandType;
		}
	}
}
