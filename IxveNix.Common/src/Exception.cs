/*
 * Converts exceptions to and from URL-encoded text and looks up user-facing messages in an XML
 * message file. Serialize and GetUserMessage both map certain database errors to short codes.
 * GetUserMessageByCode resolves those codes against the XML, and GetUserMessage falls back to the
 * caller's own message when no code is found.
 */
using System;
using System.Xml;
using System.Data;
using System.Text;
using System.Web;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace IxveNix.Common
{
	/// <summary>
	/// Serialize, Deserialize 및 사용자 정의 메세지 취득
	/// </summary>
	public class Exception
	{
		public Exception()
		{
		}

		/// <summary>
		/// Exception Serialize
		/// </summary>
		/// <param name="ex">Exception</param>
		/// <returns></returns>
		public static string Serialize( System.Exception ex )
		{
			if (ex == null) return string.Empty;

			StringBuilder result = new StringBuilder();

			// DBConcurrencyException becomes SQL101, and SQL Server errors 515, 547 and 2627
			// become SQL001, SQL002 and SQL003, the same mapping GetUserMessage uses; any other
			// SqlException keeps its message.
			if (ex is DBConcurrencyException)
			{
				result.Append( "SQL101" );
			}
			else if (ex is SqlException)
			{
				SqlException castEx = (SqlException)ex;

				switch( castEx.Number )
				{
					case 515:
						result.Append( "SQL001" );
						break;
					case 547:
						result.Append( "SQL002" );
						break;
					case 2627:
						result.Append( "SQL003" );
						break;
					default:
						result.Append( castEx.Message );
						break;
				}
			}
			else
			{
				result.Append( ex.Message );
			}

            // The layout is code, COLUMN_DELIMITER, source, COLUMN_DELIMITER, message, CRLF, stack
            // trace; for error 2627 the text starts with SQL003, then the delimiter, then the
            // source.
            result.Append( Constant.COLUMN_DELIMITER );
			result.Append( ex.Source );
            result.Append( Constant.COLUMN_DELIMITER );
			result.Append( ex.Message );
			result.Append( "\r\n" );
			result.Append( ex.StackTrace );

			return HttpUtility.UrlEncode( result.ToString() );
		}

		/// <summary>
		/// Exception Deserialize
		/// </summary>
		/// <param name="serializedException">Serialized Exception</param>
		/// <returns></returns>
		public static System.Exception Deserialize( string serializedException )
		{
			if (serializedException == null) return null;

			// Relies on the three-part layout from Serialize: rows[0] becomes the message, rows[1]
			// becomes Source, and rows[2] (message plus stack trace) becomes the inner exception.
			string[] rows = Util.Split( HttpUtility.UrlDecode( serializedException ), Constant.COLUMN_DELIMITER );

			System.Exception ex = new System.Exception( rows[0] , new System.Exception( rows[2] ) );
			ex.Source = rows[1] ;

			return ex;
		}

		/// <summary>
		/// Exception 처리 - 개발툴용
		/// </summary>
		/// <param name="ex"></param>
		/// <returns></returns>
		public static string GetErrorMessage( System.Exception ex )
		{
			if (ex == null) return "No Exception";

			StringBuilder result = new StringBuilder();
			System.Exception tempEx = ex;

			// Writes the outer exception first and then each InnerException in turn, ending after
			// the innermost one.
			do
			{
				result.Append( "Source : " );
				result.Append( tempEx.Source );
				result.Append( "\r\n" );

				if( tempEx is SqlException )		// DB 관련 Exception
				{
					SqlException castEx = (SqlException)tempEx ;

					result.Append( "Error Number : " );
					result.Append( castEx.Number );
					result.Append( "\r\n" );
					result.Append( "Procedure Name : " );
					result.Append( castEx.Procedure );
					result.Append( "\r\n" );
					result.Append( "Line Number : " );
					result.Append( castEx.LineNumber );
					result.Append( "\r\n" );
				}

				result.Append( "Message : " );
				result.Append( tempEx.Message );
				result.Append( "\r\n" );
				result.Append( "StackTrace : " );
				result.Append( tempEx.StackTrace );
				result.Append( "\r\n\r\n" );

				tempEx = tempEx.InnerException;
			} while( tempEx != null );

			return result.ToString();
		}

		/// <summary>
		/// User 메세지 파일에서 User 메세지 검색 및 취득
		/// </summary>
		/// <param name="userMessage"></param>
		/// <param name="ex"></param>
		/// <param name="root"></param>
		/// <returns></returns>
		public static string GetUserMessage( string userMessage, System.Exception ex, XmlNode root )
		{
			string ret = string.Empty ;

			if (ex is SqlException)
			{
				string errorNumber = string.Empty ;
				SqlException castEx = (SqlException)ex;

				switch( castEx.Number )
				{
					case 515:
						errorNumber = "SQL001" ;
						break;
					case 547:
						errorNumber = "SQL002" ;
						break;
					case 2627:
						errorNumber = "SQL003" ;
						break;
				}

				// For any other SQL error number, errorNumber stays empty, so the lookup returns
				// an empty string and the fallbacks below take over.
				ret = GetUserMessageByCode( errorNumber, root );
			}
			else if (ex is DBConcurrencyException)
			{
				ret = GetUserMessageByCode( "SQL101", root );
			}
			else
			{
				ret = GetUserMessageByCode( ex.Message, root );
			}

			// Next tries userMessage itself as a code, and if that also fails, returns userMessage
			// unchanged.
			if (ret == string.Empty) ret = GetUserMessageByCode( userMessage, root );
			if (ret == string.Empty) ret = userMessage;

			return ret;
		}

		private static string GetUserMessageByCode(string messageCode, XmlNode root)
		{
			string ret = string.Empty ;
			Regex regex = new Regex( Constant.ERRORCODE_REGEX );

			// With the length check, the pattern must cover the whole code: two letters, a letter
			// or underscore, then three digits, as in SQL003. The code is then looked up as a
			// message element with display_yn='Y'.
			if ((messageCode.Length == 6) && (regex.IsMatch( messageCode )))
			{
				string strQuery = string.Format( "//message[@code='{0}'][@display_yn='Y']", messageCode.Replace("'", "") );

				XmlNode node = root.SelectSingleNode( strQuery );

				if (node != null) ret = node.InnerText;
			}
			else if (messageCode.IndexOf( "|^|" ) > -1)
			{
				// Text that carries the |^| marker, such as the cookie error thrown in
				// Cookie.ParseCookie, is returned up to the marker, so 'Bad input|^|' yields 'Bad
				// input'.
				messageCode = messageCode.Substring( 0, messageCode.IndexOf( "|^|" ) );
				ret = messageCode;
			}

			return ret;
		}
	}
}
