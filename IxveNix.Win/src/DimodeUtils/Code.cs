using System;
using System.Data;
using System.Text;

using System.Text.RegularExpressions;

using System.Globalization;

using IxveNix.Win.DCMessageBox;

namespace IxveNix.Win.DimodeUtils
{
	/// <summary>
	/// Code에 대한 요약 설명입니다.
	/// </summary>
	public class Code
	{
		/// <summary>
		/// This is a public mutable static, so assigning it changes the value for every caller.
		/// </summary>
		public static string TabValue = "      ";


		public static string GetTimesChar(string data, int times)
		{
			try
			{
				
				StringBuilder sbTemp = new StringBuilder();

				// Zero or negative times gives an empty string.
				for (int i = 0;i < times;i++)
				{
					sbTemp.Append(data);
				}

				return sbTemp.ToString();
			}
			finally
			{ }

		}




		/// <summary>
		/// 전화번호 하이픈으로 인돼십된 것을 하이픈을 제거한 순수 숫자만으로 바꾸어주느 메서드
		/// </summary>
		/// <param name="cellPhone"></param>
		/// <returns></returns>
		public static string ChangeCellPhoneToNumber(string cellPhone)
		{

			string ret = cellPhone;

			try
			{
				// Every non-digit goes, including spaces, parentheses and "+", so "(02) 123-4567"
				// becomes "021234567".
				ret = Regex.Replace(cellPhone, @"\D", "");

			}
			finally
			{ }

			return ret;
		}


		/// <summary>
		/// O생성, 갱신 등등... 상황에 따라 변하는 value
		/// </summary>
		/// <param name="Use"></param>
		/// <returns></returns>
		public static string GetAttValueType1(string Use)
		{
			try
			{
				// Toggles the mark: "O" gives an empty string and anything else gives "O". A null
				// argument throws.
				if (Use.Equals("O"))
					return "";
				else
					return "O";
			}
			finally
			{ }

		}



		/// <summary>
		/// GetUsetValueByStarR, 공장마다 다를 수 있음
		/// </summary>
		/// <param name="Use"></param>
		/// <returns></returns>
		public static string GetUseValueByStarR(string Use)
		{
			try
			{
				if (Use.Equals("*"))
					return "";
				else
					return "*";
			}
			finally
			{ }

		}

		public static bool GetBoolByStar(string Use)
		{
			try
			{
				bool Ret;

				if (Use.Equals("*"))
					Ret = true;
				else
					Ret = false;

				return Ret;
			}
			finally
			{ }

		}

		public static bool GetBoolByNumber(string Use)
		{
			try
			{
				bool Ret;

				if (Use.Equals("1"))
					Ret = true;
				else
					Ret = false;

				return Ret;
			}
			finally
			{ }



		}

		public static string GetFd(object value)
		{
			try
			{
				if (value != null)
				{
					// A null, DBNull or empty ToString all map to an empty string. Whitespace is
					// kept, unlike GetZero.
					if (value.ToString().Equals("") || value == DBNull.Value)
					{
						return "";
					}
					else
					{
						return value.ToString();
					}
				}
				else
				{
					return "";
				}
			}
			finally
			{ }
		}



		/// <summary>
		/// 지정한 문자열의 왼쪽부터 length길이만큼 을 반환
		/// </summary>
		/// <param name="target"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public static string GetLeft(string target, int length)
		{
			string ret = string.Empty;
			try
			{
				// A length longer than the string returns the whole string, and a negative length
				// throws.
				if (target.Length >= length)
				{
					ret = target.Substring(0, length);
				}
				else
				{
					ret = target;
				}
			}
			finally
			{ }
			return ret;
		}

		/// <summary>
		/// 지정한 문자열의 오른쪽부터 length길이만큼 을 반환
		/// </summary>
		/// <param name="target"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public static string GetRight(string target, int length)
		{
			string ret = string.Empty;
			try
			{
				// A length longer than the string returns the whole string, and a negative length
				// throws. GetRight("ABCDE", 2) gives "DE".
				if (target.Length >= length)
				{
					ret = "";
					ret = target.Substring(target.Length - length, length);
				}
				else
				{
					ret = target;
				}
			}
			finally
			{ }
			return ret;
		}




		/// <summary>
		/// 지정한 날짜로 부터 주차계산하기.
		/// </summary>
		/// <param name="targetDate"></param>
		/// <returns></returns>
		public static int GetWeekOfYear(DateTime targetDate)
		{
			int ret;
			//현재 CultureInfo
			CultureInfo culture = CultureInfo.CurrentCulture;
			//첫 번째 전체 주를 1주차로 합니다.
			CalendarWeekRule weekRule = CalendarWeekRule.FirstFullWeek;
			//주의 시작요일은 현재 문화권 설정을 따릅니다.
			DayOfWeek firstOfWeek = culture.DateTimeFormat.FirstDayOfWeek;
			//지정날짜의 주차를 얻어 옵니다.
			ret = culture.Calendar.GetWeekOfYear(targetDate, weekRule, firstOfWeek);
			return ret;

		}

		/// <summary>
		/// 해당지역문화에서의 지정한 해의 마지막 주차
		/// </summary>
		/// <param name="Year"></param>
		/// <returns></returns>
		public static int GetLastWeekofYear(int Year)
		{
			try
			{
				// Under FirstFullWeek, the last days of a year are always counted in that year, so
				// 31 December gives the last week number.
				DateTime dtTemp = DateTime.Parse(Year + "-12-31");

				return GetWeekOfYear(dtTemp);
			}
			finally
			{ }
		}



		/// <summary>
		/// 숫자데이터가 null, 공백 2가지일 경우 0으로 바꾸어 반환해준다.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static object GetZero(object value)
		{
			try
			{
				if (value != null)
				{
					// Trim makes whitespace-only strings count as blank. Blank, null and DBNull
					// give a boxed int 0; any other value is returned as it came.
					if (value.ToString().Trim().Equals("") || value.Equals(0) || value == DBNull.Value)
						return 0;
					else
						return value;
				}
				else
				{
					return 0;
				}
			}
			finally
			{ }
		}




		/// <summary>
		/// The text form of GetZero: null, blank and whitespace-only give "0", any other text is
		/// returned as it came.
		/// </summary>
		public static string GetZero(string value)
		{
			if (value == null || value.Trim().Equals(""))
				return "0";

			return value;
		}




		/// <summary>
		/// 해당 Sql에 실행결과로 나온 결과 값이 숫자이고 딱 하나일때 그 값을 뽑아준다.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static double GetNumberFromDataBase(string query)
		{
			try
			{
				DataSet dsTemp = DataAccess.GetDataSet(query);
				Double Ret = 0;
				// Only the first column of the first row is read. No rows, more than one row or
				// DBNull all give 0, and a non-numeric value throws from Convert.
				if (dsTemp.Tables[0].Rows.Count == 1)
				{
					if (dsTemp.Tables[0].Rows[0][0] != DBNull.Value)
						Ret = Convert.ToDouble(dsTemp.Tables[0].Rows[0][0]);
				}

				return Ret;
			}
			finally
			{ }

		}




		/// <summary>
		/// 해당 Sql에 실행결과로 나온 결과 값이 숫자이고 딱 하나일때 그 값을 뽑아준다.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static int GetNumberFromDataBaseType2(string query)
		{
			try
			{
				DataSet dsTemp = DataAccess.GetDataSet(query);
				int Ret = 0;
				// Same rule as GetNumberFromDataBase, but the value goes through Convert.ToInt32.
				if (dsTemp.Tables[0].Rows.Count == 1)
				{
					if (dsTemp.Tables[0].Rows[0][0] != DBNull.Value)
						Ret = Convert.ToInt32(dsTemp.Tables[0].Rows[0][0]);
				}

				return Ret;
			}
			finally
			{ }

		}




		/// <summary>
		/// 해당 Sql에 실행결과로 나온 결과 값이 string이고 딱 하나일때 그 값을 뽑아준다.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static string GetValueFromDataBaseType3(string query)
		{
			try
			{
				DataSet dsTemp = DataAccess.GetDataSet(query);
				string Ret = string.Empty;
				// Gives an empty string for no rows, several rows or DBNull.
				if (dsTemp.Tables[0].Rows.Count == 1)
				{
					if (dsTemp.Tables[0].Rows[0][0] != DBNull.Value)
						Ret = dsTemp.Tables[0].Rows[0][0].ToString();
				}

				return Ret;
			}
			finally
			{ }

		}




		#region SMS 전송시 번호 검증
		/// <summary>
		/// SMS발송이 가능한 번호인지 판단해주는 메서드
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public static bool isValidSmsSendNum(string data)
		{
			bool ret = true;

			try
			{
				// After trimming and removing hyphens the number needs at least three characters.
				// Shorter input throws from Substring, and null throws before that.
				string temp = data.Trim().Replace("-", "");

				string temp2 = data.Trim().Replace("-", "");

				//030으로 시작하면 길이 검사를 건너뜁니다.
				if (temp2.Substring(0, 3).Equals("030"))
				{
					//아무일도 일어나지 않음
				}
				else
				{
					if (temp2.Length < 8 || temp2.Length > 11)
					{
						ret = false;
						return ret;
					}
				}
				// Deleting every digit leaves only the other characters. Any remainder means the
				// number held spaces, letters or symbols and is rejected.
				temp2 = temp2.Replace("0", "");
				temp2 = temp2.Replace("1", "");
				temp2 = temp2.Replace("2", "");
				temp2 = temp2.Replace("3", "");
				temp2 = temp2.Replace("4", "");
				temp2 = temp2.Replace("5", "");
				temp2 = temp2.Replace("6", "");
				temp2 = temp2.Replace("7", "");
				temp2 = temp2.Replace("8", "");
				temp2 = temp2.Replace("9", "");

				if (temp2.Length > 0)
				{
					ret = false;
					return ret;
				}


				// Numbers not starting with 0 pass only as 15xx or 16xx numbers of exactly 8
				// digits. For example, 1544-1234 becomes 15441234 and passes.
				if (!temp.Substring(0, 1).Equals("0"))
				{
					//1544나 1660 등으로 시작하면 통과한다.
					if (temp.Substring(0, 2).Equals("15") || temp.Substring(0, 2).Equals("16"))
					{
						if (!(temp.Length == 8))
						{
							ret = false;
							return ret;
						}
					}
						//맨 처음글자가 0이 아니거나 1544나 1660등으로 시작하지 않으면 이상한 번호입니다.
					else
					{
						ret = false;
						return ret;
					}
				}


				//지역번호, 030, 핸드폰번호 체크
				if (temp.Substring(0, 1).Equals("0"))
				{
					// The area and 070 prefixes here match isDelegateNum, and the mobile prefixes
					// below match isCellPhoneNum. Change them together.
					if (temp.Substring(0, 2).Equals("02") ||
						temp.Substring(0, 3).Equals("051") ||
						temp.Substring(0, 3).Equals("053") ||
						temp.Substring(0, 3).Equals("032") ||
						temp.Substring(0, 3).Equals("062") ||
						temp.Substring(0, 3).Equals("042") ||
						temp.Substring(0, 3).Equals("052") ||
						temp.Substring(0, 3).Equals("044") ||
						temp.Substring(0, 3).Equals("031") ||
						temp.Substring(0, 3).Equals("033") ||
						temp.Substring(0, 3).Equals("043") ||
						temp.Substring(0, 3).Equals("041") ||
						temp.Substring(0, 3).Equals("063") ||
						temp.Substring(0, 3).Equals("061") ||
						temp.Substring(0, 3).Equals("054") ||
						temp.Substring(0, 3).Equals("055") ||
						temp.Substring(0, 3).Equals("064") ||
						temp.Substring(0, 3).Equals("070")
						)
					{
					}
					//030으로 시작하면 12글자이어야 합니다.
					else if (temp.Substring(0, 3).Equals("030"))
					{
						if (!(temp.Length == 12))
						{
							ret = false;
							return ret;
						}
					}
					else if (temp.Substring(0, 3).Equals("010") ||
						temp.Substring(0, 3).Equals("011") ||
						temp.Substring(0, 3).Equals("016") ||
						temp.Substring(0, 3).Equals("017") ||
						temp.Substring(0, 3).Equals("018") ||
						temp.Substring(0, 3).Equals("019")
						)
					{
					}
					else
					{
						ret = false;
						return ret;
					}
				}

				return ret;
			}
			finally
			{ }

		}




		public static bool isCellPhoneNum(string data)
		{
			bool ret = false;

			try
			{
				// Expects hyphens already removed. Input shorter than three characters throws.
				if (data.Substring(0, 3).Equals("010") ||
						data.Substring(0, 3).Equals("011") ||
						data.Substring(0, 3).Equals("016") ||
						data.Substring(0, 3).Equals("017") ||
						data.Substring(0, 3).Equals("018") ||
						data.Substring(0, 3).Equals("019")
						)
				{
					ret = true;
				}

				return ret;
			}
			finally
			{ }

		}



		public static bool isDelegateNum(string data)
		{
			bool ret = false;

			try
			{
				// The two-character "02" test runs first, so "02" alone passes, while other inputs
				// under three characters throw.
				if (data.Substring(0, 2).Equals("02") ||
						data.Substring(0, 3).Equals("051") ||
						data.Substring(0, 3).Equals("053") ||
						data.Substring(0, 3).Equals("032") ||
						data.Substring(0, 3).Equals("062") ||
						data.Substring(0, 3).Equals("042") ||
						data.Substring(0, 3).Equals("052") ||
						data.Substring(0, 3).Equals("044") ||
						data.Substring(0, 3).Equals("031") ||
						data.Substring(0, 3).Equals("033") ||
						data.Substring(0, 3).Equals("043") ||
						data.Substring(0, 3).Equals("041") ||
						data.Substring(0, 3).Equals("063") ||
						data.Substring(0, 3).Equals("061") ||
						data.Substring(0, 3).Equals("054") ||
						data.Substring(0, 3).Equals("055") ||
						data.Substring(0, 3).Equals("064") ||
						data.Substring(0, 3).Equals("070")
						)
				{
					ret = true;
				}

				return ret;
			}
			finally
			{ }

		}
		#endregion


		/// <summary>
		/// 텍스트가 수치형인지 판단하는 메서드
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static bool IsNumber(string text)
		{
			// Needs at least one digit after an optional point. ".5" and "-3" match, while "1.",
			// "1,000" and "1e3" do not.
			Regex reNumber = new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");
			return reNumber.IsMatch(text);
		}
	}
}
