/*
 * Reads one person's history records and writes consent-log rows. Each Fill method builds three
 * lists: column names, WHERE pairs as DictionaryEntry of column and value, and usually ORDER BY
 * pairs of column and direction. It passes them with a table name from Constants.TableNames to
 * SQLStringBuilder.GetSelectClause, runs the resulting SQL text through DataAccess.GetDataSet, and
 * returns the DataSet through the ref parameter. The methods keep no shared state, so they can be
 * called in any order and any number of times. InsertPeopleNumbersAgreeLog instead writes one row
 * with a parameterized INSERT through DataAccess.Execute, and throws when Execute returns zero.
 */
#region USING
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
#endregion

namespace IxveNix.Win.CaldalixUtils
{
	public class History
	{
		/// <summary>
		/// DW주소
		/// </summary>
		public static void FillAddress(ref DataSet DsHistory, string PID)
		{
			// The try has no catch and an empty finally, so any exception from building or running
			// the query reaches the caller unchanged.
			try
			{
				// Each name must be a real column of the target table, or the query fails when the
				// database runs it.
				ArrayList Fields = new ArrayList();
				Fields.Add("SIDO");
				Fields.Add("GUGUN");
				Fields.Add("DONG");
				Fields.Add("BUNJI");
				Fields.Add("ZIPCODE");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				// The condition is a column/value pair; the AND argument passed below only matters
				// once there is more than one condition.
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// Each ORDER BY entry pairs a column with a direction, so rows with the largest
				// CONVDAY come first.
				OrderByArrayList.Add(new DictionaryEntry("CONVDAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.ADDR, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				// The caller's DataSet is replaced only when GetDataSet returns. If it throws,
				// DsHistory keeps whatever the caller passed in.
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW관리지역
		/// </summary>
		public static void FillArea(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("RANGE2CONVDAY");
				Fields.Add("RANGE");
				Fields.Add("RANGE1");
				Fields.Add("RANGE2");
				Fields.Add("CELLATT");
				Fields.Add("RVNAME");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// The newest RANGE2CONVDAY values come first. This column is also selected above,
				// so the sort key is visible in the result.
				OrderByArrayList.Add(new DictionaryEntry("RANGE2CONVDAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.PRANGE2CONV, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW피해자
		/// </summary>
		public static void FillVictim(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("CVNAME");
				Fields.Add("CVNAME1");
				Fields.Add("CVDAY");
				Fields.Add("CVMOTIVE");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				OrderByArrayList.Add(new DictionaryEntry("CVDAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.C, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// DW심방
		/// </summary>
		public static void FillVisit(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("P1");
				Fields.Add("P2");
				Fields.Add("P3");
				Fields.Add("P4");
				Fields.Add("SEC");
				Fields.Add("CONT");
				Fields.Add("DAY");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// Visits are listed by DAY, largest first.
				OrderByArrayList.Add(new DictionaryEntry("DAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.V, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW인적사항
		/// </summary>
		public static void FillRelation(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("NAME");
				Fields.Add("AGE");
				Fields.Add("RELATIVE");
				Fields.Add("STATE");
				Fields.Add("GRADE");
				Fields.Add("CVNAME");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// Unlike the other methods, this entry is a bare column name rather than a
				// column/direction pair. The sort direction therefore depends on how
				// SQLStringBuilder renders a plain string entry.
				OrderByArrayList.Add("BIRTH");

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.HISTORY_RELATION_VIEW, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW신급(구역)
		/// </summary>
		public static void FillDivision(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("YEAR");
				Fields.Add("CGNAME1");
				Fields.Add("CGNAME2");
				Fields.Add("CGNAME3");
				Fields.Add("CGNAME4");
				Fields.Add("SRVNAME");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// Rows are sorted by YEAR, largest first, so the latest division assignment leads.
				OrderByArrayList.Add(new DictionaryEntry("YEAR", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.G, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW셀기도회, 행복한사역자기도회
		/// </summary>
		public static void FillPray(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("MEETINGDAY");
				Fields.Add("PRAYINGTITLE");
				Fields.Add("RESULT");
				Fields.Add("PASTOR");
				Fields.Add("PRAYPART");
				Fields.Add("ENDDAY");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// Entry order sets sort priority: ENDDAY decides first, and MEETINGDAY only orders
				// rows that share an ENDDAY.
				OrderByArrayList.Add(new DictionaryEntry("ENDDAY", "DESC"));
				OrderByArrayList.Add(new DictionaryEntry("MEETINGDAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.CELLPRAY, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW훈련
		/// </summary>
		public static void FillEdu(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("EDNAME");
				Fields.Add("EDNAME1");
				Fields.Add("EDNAME2");
				Fields.Add("EDTEACHER");
				Fields.Add("EDSDAY");
				Fields.Add("EDEDAY");
				Fields.Add("OKNOK");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				// Only this method converts PID to an int before filtering. A non-numeric PID such
				// as "12a" throws FormatException here, before any SQL is built; "00123" becomes
				// 123; a null PID becomes 0.
				Conditions.Add(new DictionaryEntry("ID", Convert.ToInt32(PID)));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				OrderByArrayList.Add(new DictionaryEntry("EDEDAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.E, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// DW은사
		/// </summary>
		public static void FillGift(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("EUNAME");
				Fields.Add("EUNAME1");
				Fields.Add("ETC");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.EUNSA, Conditions, SQLStringBuilder.AndOr.AND);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW출석
		/// </summary>
		public static void FillAttend(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				// ID is the first column; the week columns follow it.
				Fields.Add("ID");
				// 해당주년의 마지막주 구하기
				int Total = IxveNix.Win.DimodeUtils.Code.GetLastWeekofYear(DateTime.Now.Year);
				for (int weekIndex = 1; weekIndex < Total + 1; weekIndex++)
				{
					// The "00" format pads to two digits, so week 5 becomes "W05". If Total is 53,
					// the column list is ID plus W01 to W53, which is 54 columns.
					Fields.Add(string.Format("W{0:00}", weekIndex));
				}

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));
				// The YEAR filter is the current year as a string, so only this year's row is
				// read. That matches the week columns, which were sized for the same year.
				Conditions.Add(new DictionaryEntry("YEAR", DateTime.Now.Year.ToString()));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.ATT, Conditions);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW학급(학교)
		/// </summary>
		public static void FillSchool(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("YEAR");
				Fields.Add("CODE");
				Fields.Add("GNAME");
				Fields.Add("GNAME1");
				Fields.Add("GNAME2");
				Fields.Add("GNAME3");
				Fields.Add("SCHOOLGRADE");
				Fields.Add("SCHOOLNAME");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// Sorting by YEAR descending puts the most recent class record first.
				OrderByArrayList.Add(new DictionaryEntry("YEAR", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.STCA, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// DW특별사항
		/// </summary>
		public static void FillMemo(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("MEETINGDAY");
				Fields.Add("PASTOR");
				Fields.Add("SPECIAL");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// Records are ordered by MEETINGDAY, largest first.
				OrderByArrayList.Add(new DictionaryEntry("MEETINGDAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.CELLSPECIAL, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// DW위로회
		/// </summary>
		public static void FillCare(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("OPENDAY");
				Fields.Add("DOLBOMTITLE");
				Fields.Add("PASTOR");
				Fields.Add("DOLBOMPART");
				Fields.Add("MEETINGDAY");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();
				// OPENDAY is the main sort key; MEETINGDAY breaks ties between rows with the same
				// OPENDAY.
				OrderByArrayList.Add(new DictionaryEntry("OPENDAY", "DESC"));
				OrderByArrayList.Add(new DictionaryEntry("MEETINGDAY", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.DOLBOM, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// DW수정이력
		/// </summary>
		public static void FillWriteHistory(ref DataSet DsHistory, string PID)
		{
			try
			{
				ArrayList Fields = new ArrayList();
				Fields.Add("MYUSERNAME");
				Fields.Add("MYCOMPUTERNAME");
				Fields.Add("SDATE");
				Fields.Add("STIME");
				Fields.Add("CONTENT");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				// The filter column is TARGETPID, not ID, so PID here names the person whose data
				// was edited.
				Conditions.Add(new DictionaryEntry("TARGETPID", PID));

				/// ORDER BY SDATE DESC, STIME DESC
				ArrayList OrderByArrayList = new ArrayList();
				// Sorting is by SDATE and then, within one SDATE, by STIME, both descending, so
				// the latest entry comes first.
				OrderByArrayList.Add(new DictionaryEntry("SDATE", "DESC"));
				OrderByArrayList.Add(new DictionaryEntry("STIME", "DESC"));

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.WRITEHISTORY, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				DsHistory = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 발표주소 (추가필드)
		/// </summary>
		public static void FillPADD(ref DataSet dataSet, string PID)
		{
			try
			{
				// Only two extra columns are read from P_ADD, for the given ID.
				ArrayList Fields = new ArrayList();
				Fields.Add("MSN");
				Fields.Add("HOMEPAGE");

				/// WHERE
				ArrayList Conditions = new ArrayList();
				Conditions.Add(new DictionaryEntry("ID", PID));

				// ORDER BY [Optional]
				ArrayList OrderByArrayList = new ArrayList();

				// 리스트
				string sqlStatement = SQLStringBuilder.GetSelectClause(Fields, IxveNix.Win.Constants.TableNames.P_ADD, Conditions, SQLStringBuilder.AndOr.AND, OrderByArrayList);
				// The ORDER BY list passed above is empty, so no sort is requested, even though
				// the AndOr and ORDER BY overload is used.
				dataSet = IxveNix.Win.DataAccess.GetDataSet(sqlStatement);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 주민등록번호 이용 동의/미동의 로그
		/// </summary>
		/// <param name="_ip">IP(X-FORWARDED-FOR)</param>
		/// <param name="_pid">대상인물번호</param>
		/// <param name="_pname">대상인물이름</param>
		/// <param name="_agree">이용 동의/미동의</param>
		/// <param name="_program">프로그램</param>
		/// <param name="_action">동의서띄움</param>
		/// <param name="_siteName">사이트명</param>
		/// <param name="_uid">동의처리자 PID</param>
		/// <param name="_uname">동의처리자 이름</param>
		public static void InsertPeopleNumbersAgreeLog(string _ip, int _pid, string _pname, string _agree, string _program, string _action, string _siteName, int _uid, string _uname)
		{
			// The inner catch rethrows, so every failure reaches the caller, including the
			// zero-row exception raised below.
			try
			{
				try
				{
					StringBuilder stb = new StringBuilder();
					// The eleven parameters match the eleven @ placeholders in the VALUES clause.
					// insDate, updatedate and Destroyed are not parameters: the SQL fills them
					// with getdate(), getdate() and 0.
					SqlParameter[] param = new SqlParameter[11];
					// The notice text is fixed. Environment.NewLine fills every {0}, so the stored
					// text keeps its line breaks. It is bound as @ContentDetail with an NVarChar
					// size of 2000.
					string contentDetail = string.Format("귀하의 주민등록번호는 「개인정보 보호법」 제24조의2에 따라 아래의 목적을 위해 수집·이용되며, 동의를 거부할 수 있으나, 동의하지 않을 경우 서비스 이용(예: 국세청 연말정산간소화서비스)이 제한 될 수 있습니다.{0}수집·이용 목적: 법령에 따른 기부금 영수증 발급 및 소득공제를 위한 국세청 자료 제출{0}수집 항목: 주민등록번호{0}보유 및 이용 기간: 국세청 연말정산간소화서비스에 정보 제공 동의를 거부할 때까지{0}================{0}Version 20250529", Environment.NewLine);

					// An empty site name is stored as a single space. A null value passes this
					// check unchanged.
					if (_siteName == "") _siteName = " ";

					// Each parameter is given an explicit SqlDbType and, for text types, a
					// declared size that fits the matching column in the INSERT.
					param[0] = new SqlParameter("@IpAddress", SqlDbType.VarChar, 45); param[0].Value = _ip;
					param[1] = new SqlParameter("@Pid", SqlDbType.Int); param[1].Value = _pid;
					param[2] = new SqlParameter("@Pname", SqlDbType.VarChar, 50); param[2].Value = _pname;
					param[3] = new SqlParameter("@ContentStatus", SqlDbType.NVarChar, 10); param[3].Value = _agree;
					// The purpose value is a fixed constant, not taken from the caller.
					param[4] = new SqlParameter("@ContentPurpose", SqlDbType.NVarChar, 100); param[4].Value = "국세청 연말정산 간소화 서비스";
					param[5] = new SqlParameter("@ContentProgram", SqlDbType.NVarChar, 100); param[5].Value = _program;
					param[6] = new SqlParameter("@ContentAction", SqlDbType.NVarChar, 100); param[6].Value = _action;
					param[7] = new SqlParameter("@ContentDetail", SqlDbType.NVarChar, 2000); param[7].Value = contentDetail;
					param[8] = new SqlParameter("@siteName", SqlDbType.VarChar, 25); param[8].Value = _siteName;
					param[9] = new SqlParameter("@UserPid", SqlDbType.Int); param[9].Value = _uid;
					param[10] = new SqlParameter("@UserPname", SqlDbType.NVarChar, 50); param[10].Value = _uname;

					stb = new StringBuilder();
					stb.Append(" INSERT INTO common_logs_people_numbers_agree([IpAddress],[Pid],[Pname],[ContentStatus],[ContentPurpose],[ContentProgram],[ContentAction],[ContentDetail],[insDate],[updatedate],[siteName],[UserPid],[UserPname],[Destroyed]) ");
					stb.Append(" VALUES (@IpAddress, @Pid, @Pname, @ContentStatus, @ContentPurpose, @ContentProgram, @ContentAction, @ContentDetail, getdate(), getdate(), @siteName, @UserPid, @UserPname, 0) ");

					string SqlString = stb.ToString();
					int result;
					// SqlParameter implements IDataParameter, so the array can be passed as
					// IDataParameter[] without copying.
					IDataParameter[] SP = param;
					// The SQL is plain text with parameters, which is why CommandType.Text is
					// passed.
					result = Win.DataAccess.Execute(SqlString, SP, CommandType.Text, string.Empty);

					// A return value of zero is treated as a failed insert and turned into an
					// exception, so the caller never sees a silent miss.
					if (result == 0) throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
				}
				catch(Exception e)
				{
					// The caught exception is thrown again, so callers see the same exception
					// object that was raised inside.
					throw e;
				}
			}
			finally
			{
			}
		}
	}
}
