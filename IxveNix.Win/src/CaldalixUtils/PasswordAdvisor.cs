/*
 * Scores a password 0 to 4, one point each for a digit, a letter, a symbol and eight or more
 * characters.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace IxveNix.Win.CaldalixUtils
{
	public class PasswordAdvisor
	{
		/// <summary>
		/// 检查密码强度
		/// </summary>
		public static int CheckStrength(string password)
		{
			int iResult = 1;
			try
			{
				int iStrength = 0;

				// A null password throws at this Length access, and anything under four characters
				// scores 0.
				if (password.Length < 1)
				{
					iStrength = 0;
					return iStrength;
				}
				if (password.Length < 4)
				{
					iStrength = 0;
					return iStrength;
				}
				if (Regex.IsMatch(password, @"\d+")) iStrength++;
				if (Regex.IsMatch(password, "[a-z]") || Regex.IsMatch(password, "[A-Z]")) iStrength++;
				if (Regex.IsMatch(password, @"[!@#\$%\^&\*\?_~\-\(\);\.\+:]+"))
				{
					iStrength++;
				}
				else
				{
					// Brackets and angle brackets, which the pattern above misses, still earn the
					// symbol point.
					foreach (string t in new string[] { "<", ">", "[", "]", ",',", "." })
					{
						if (password.Contains(t))
						{
							iStrength++;
							break;
						}
					}
				}
				// For example, "abc12345" scores 3: digit, letter and length, but no symbol.
				if (password.Length >= 8) iStrength++;
				iResult = iStrength;
			}
			finally
			{ }
			return iResult;

		}

		
	}

}
