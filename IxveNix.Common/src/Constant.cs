using System.Web;

namespace IxveNix.Common
{
	/// 환경변수 값
	public class Constant
	{
		public Constant()
		{
		}

		/// <summary>
		/// 날짜 구분자
		/// </summary>
        public static string DATE_DELIMITER = "-";

		/// <summary>
		/// Column delimiters
		/// </summary>
        public static string COLUMN_DELIMITER = ((char)28).ToString() + ((char)29).ToString();
        /// <summary>
        /// Each delimiter is two control characters (28/29, 30/31, 26/27), so ordinary field text
        /// does not split by accident.
        /// </summary>
        public static string ROW_DELIMITER = ((char)30).ToString() + ((char)31).ToString();

		/// <summary>
		/// Cookie Item delimiters
		/// </summary>
        public static string COOKIE_DELIMITER = ((char)26).ToString() + ((char)27).ToString();
        public static string COOKIE_DELIMITER2 = ";;";

		/// <summary>
		/// Service간에 DBNull을 표현하는 문자
		/// </summary>
		public static string SYSTEM_DBNULL_INDICATOR = "System__.DBNull__";

		/// <summary>
		/// 서비스 오류코드 REGEX
		/// </summary>
		public static string ERRORCODE_REGEX = "[a-zA-Z]{2}[a-zA-Z_]\\d{3}$";
	}
}
