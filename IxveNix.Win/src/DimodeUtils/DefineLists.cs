/*
 * Fills WinForms combo boxes, list boxes and checked combo boxes with fixed choices or with rows
 * read through DataAccess.GetDataSet, and looks up single values such as ordering numbers, the
 * highest backup number and the latest consent status. The database-backed fillers build a SQL
 * string, run it, turn each row into a DictionaryEntryPair of code and name (or a raw column
 * value), and add it to the control passed by ref. Most of them dispose the DataSet in a finally
 * block. Parameter values placed inside quoted SQL literals go through SqlEscape, while table
 * names, column names and configured conditions are inserted as given. Cascading fillers take the
 * parent level's chosen name or code, so a level-one list is filled before its dependents, and
 * many fillers return before Items.Clear when the query yields no rows, which leaves the previous
 * items in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Common;
using Exception = System.Exception;
using IxveNix.DataAccess;

using IxveNix.Win.Structs;
using IxveNix.Win.Controls;


namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// DefineLists에 대한 요약 설명입니다.
    /// </summary>
    public class DefineLists
    {

        #region FillHours : 시간을 1-24 콤보박스에 효과적으로 넣기
        /// <summary>
        /// 1-24 시간을 콤보박스에 효과적으로 넣기
        /// </summary>
        public static void FillHours(ref DimodeComboBox Combo)
        {
            // Adds the hours as boxed ints, not strings, so code that reads SelectedItem back gets
            // an int.
            try
            {
                Combo.Items.Clear();

                #region 시간을 콤보박스에 추가함.
                // The bound i < 25 gives exactly 24 entries, 1 through 24.
                for (int i = 1; i < 25; i++)
                {
                    Combo.Items.Add((object)i);
                }
                #endregion

                // Index 0 is hour 1; the loop always adds 24 items, so the index exists.
                Combo.SelectedIndex = 0;
            }
            finally
            {

            }
        }
        #endregion

        #region FillYears : 년도(1950~2060) 콤보박스에 효과적으로 넣기
        /// <summary>
        /// 년도(1950~2060) 콤보박스에 효과적으로 넣기
        /// </summary>
        public static void FillYears(ref ToolStripComboBox Combo)
        {
            try
            {
                // Clearing first means a repeated call replaces the list rather than appending
                // another hundred years.
                Combo.Items.Clear();

                #region 년도를 콤보박스에 추가함.
                // For a current year Y this adds Y-50 through Y+49 in ascending order, 100 boxed
                // ints; DateTime.Now is read again on each loop test.
                for (int i = DateTime.Now.Year - 50; i < DateTime.Now.Year + 50; i++) Combo.Items.Add((object)i);
                #endregion

                // The boxed current year equals the boxed int already in Items, because boxed ints
                // compare by value, so the matching entry becomes selected.
                Combo.SelectedItem = (object)DateTime.Now.Year;
            }
            finally
            {

            }
        }
        #endregion

        #region FillMonths : 월(01~12) 콤보박스에 효과적으로 넣기
        /// <summary>
        /// 월(01~12) 콤보박스에 효과적으로 넣기
        /// </summary>
        public static void FillMonths(ref ToolStripComboBox Combo)
        {
            try
            {
                // Clearing first keeps the list at exactly twelve months on repeated calls.
                Combo.Items.Clear();

                #region 월을 콤보박스에 추가함.
                // Format "{0:00}" zero-pads to two digits, so the items are the strings "01"
                // through "12".
                for (int i = 1; i < 13; i++) Combo.Items.Add((object)string.Format("{0:00}", i));
                #endregion

                // The selection is formatted the same way as the items, so string equality finds
                // it: in March the value is "03".
                Combo.SelectedItem = (object)string.Format("{0:00}", DateTime.Now.Month);
            }
            finally
            {

            }
        }
        #endregion

        #region FillDays : 일(01~31) 콤보박스에 효과적으로 넣기
        /// <summary>
        /// 일(01~31) 콤보박스에 효과적으로 넣기
        /// </summary>
        public static void FillDays(ref ToolStripComboBox Combo, int Year, int Month)
        {
            try
            {
                // Cleared so that switching to a shorter month removes the surplus days from the
                // previous fill.
                Combo.Items.Clear();

                #region 일을 콤보박스에 추가함.
                // DaysInMonth accounts for leap years, so Month 2 ends at "28" or "29" depending
                // on Year; a Month outside 1–12 or a Year outside 1–9999 makes it throw
                // ArgumentOutOfRangeException.
                for (int i = 1; i <= DateTime.DaysInMonth(Year, Month); i++)
                {
                    Combo.Items.Add((object)string.Format("{0:00}", i));
                }
                #endregion

                // Today's day-of-month is selected by its two-digit string; when today is the 31st
                // and the filled month has 30 days, no item carries that string.
                Combo.SelectedItem = (object)string.Format("{0:00}", DateTime.Now.Day);
            }
            finally
            {

            }
        }
        #endregion

        #region FillYears(DimodeComboBox)
		/// <summary>
		/// CaldalixComboBox 로 받는 FillYears
		/// </summary>
		public static void FillYears(ref CaldalixComboBox Combo)
		{
			// A ref argument must have exactly the parameter's type, so the control is first held
			// in a DimodeComboBox local and that local is passed on.
			DimodeComboBox combo = Combo;
			FillYears(ref combo);
		}

		/// <summary>
		/// Fills a descending year list, newest first, unlike the ascending ToolStripComboBox
		/// overload.
		/// </summary>
		public static void FillYears(ref DimodeComboBox Combo)
		{
			try
			{
				Combo.Items.Clear();

				// The year is read once here, so both loop bounds use the same value.
				int CurYear = DateTime.Now.Year;

				#region 년도를 콤보박스에 추가함.
				// Counts down from Y+5 while i > Y-50, giving Y+5 down to Y-49: 55 boxed ints.
				for (int i = CurYear + 5; i > CurYear - 50; i--) Combo.Items.Add((object)i);
				#endregion

                // Selects the current year by boxed-int equality; it always lies inside the range
                // just added.
                Combo.SelectedItem = (object)DateTime.Now.Year;
			}
			finally
			{

			}
		}
		#endregion

		#region 년도 리스트
        /// <summary>
        /// 년도 리스트
        /// </summary>
		public static void FillYears_list(ref DimodeListBox List)
		{
			try
			{
				// Clears the list box so repeated calls do not duplicate years.
				List.Items.Clear();

				#region 년도를 리스트박스에 추가함.
                // Adds Y-50 through Y+1 in ascending order, 52 boxed ints, so next year is also
                // offered.
                for (int i = DateTime.Now.Year - 50; i < DateTime.Now.Year + 2; i++) List.Items.Add((object)i);
				#endregion

                // The current year is always inside the added range, so a matching item exists.
                List.SelectedItem = (object)DateTime.Now.Year;
			}
			finally
			{

			}
		}
		#endregion

        /// <summary>
        /// Fills a descending year list with a fixed lower end instead of one relative to today.
        /// </summary>
        public static void FillYearsNew_list(ref DimodeListBox List)
        {
            try
            {
                List.Items.Clear();

                #region 년도를 리스트박스에 추가함.
                // Runs from Y+5 down to 1991; because the lower end is fixed, the list grows by
                // one entry each calendar year.
                for (int i = DateTime.Now.Year + 5; i > 1990; i--) List.Items.Add((object)i);
                #endregion

                // Selects the current year, which lies between Y+5 and 1991 whenever the current
                // year is after 1990.
                List.SelectedItem = (object)DateTime.Now.Year;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Adds a blank entry and two choices without clearing, so the caller starts from an empty
        /// control; otherwise the three entries follow the existing ones.
        /// </summary>
        public static void FillGibUse(ref DimodeComboBox Combo)
        {
            try
            {
                // The empty string at index 0 gives the user a way to pick no value.
                Combo.Items.Add((object)"");
                Combo.Items.Add((object)"사용");
                Combo.Items.Add((object)"사용하지않음");
            }
            finally
            {

            }
        }
        public static void FillGibState(ref DimodeComboBox Combo)
        {
            try
            {
                // Unlike FillGibUse, this clears first, so repeated calls always leave exactly
                // four entries.
                Combo.Items.Clear();
                // A leading empty string provides the no-choice entry before the three states.
                Combo.Items.Add((object)"");
                Combo.Items.Add((object)"대기");
                Combo.Items.Add((object)"완료");
                Combo.Items.Add((object)"보류");
            }
            finally
            {

            }
        }
        public static void FillBungi(ref DimodeComboBox Combo)
        {
            try
            {
                // Nothing is preselected after the fill; the caller sets the selection.
                Combo.Items.Clear();

                // i + "월" concatenates without padding, so the items are "1월" through "12월"; the
                // seven period labels below follow, 19 items in all.
                for (int i = 1; i < 13; i++) Combo.Items.Add((object)(i + "월"));
                Combo.Items.Add("1/4분기");
                Combo.Items.Add("2/4분기");
                Combo.Items.Add("3/4분기");
                Combo.Items.Add("4/4분기");
                Combo.Items.Add("상반기");
                Combo.Items.Add("하반기");
                Combo.Items.Add("전체");
            }
            finally
            {

            }

        }

        #region FillIOString
        public static void FillIOString(ref DimodeComboBox Combo)
        {
            // The list is rebuilt from scratch so the index set below always refers to the same
            // entry.
            Combo.Items.Clear();
            Combo.Items.Add((object)"전체");
            Combo.Items.Add((object)"수입");
            Combo.Items.Add((object)"지출");

            // Index 1 preselects the second entry, "수입", not the "전체" entry at index 0.
            Combo.SelectedIndex = 1;

        }
        #endregion

        #region FillSunMon : 주일 또는 월요일을 효과적으로 콤보박스에 넣기
        public static void FillSunMon(ref DimodeComboBox Combo)
        {
            try
            {
                // Clears and adds two fixed labels; no selection is made, so SelectedIndex stays
                // whatever the control reports after Clear.
                Combo.Items.Clear();

                #region 주일 / 월요일을 콤보박스에 추가함.
                Combo.Items.Add((object)"주일");
                Combo.Items.Add((object)"월요일");
                #endregion
            }
            finally
            {

            }
        }
        #endregion

        #region FillMonths : 월(01~12) 콤보박스에 효과적으로 넣기
        /// <summary>
        /// Same behaviour as the ToolStripComboBox overload: twelve zero-padded month strings with
        /// the current month selected.
        /// </summary>
        public static void FillMonths(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                #region 월을 콤보박스에 추가함.
                // Items are "01" to "12"; the selection below must use the same format to match.
                for (int i = 1; i < 13; i++) Combo.Items.Add((object)string.Format("{0:00}", i));
                #endregion

                // Formats the current month identically, e.g. month 7 gives "07", so the string
                // comparison in Items finds it.
                Combo.SelectedItem = (object)string.Format("{0:00}", DateTime.Now.Month);
            }
            finally
            {

            }
        }
        #endregion

        #region FillDays : 일(01~31) 콤보박스에 효과적으로 넣기
        /// <summary>
        /// Same behaviour as the ToolStripComboBox overload, for the DimodeComboBox control type.
        /// </summary>
        public static void FillDays(ref DimodeComboBox Combo, int Year, int Month)
        {
            try
            {
                Combo.Items.Clear();

                #region 일을 콤보박스에 추가함.
                // The day count comes from Year and Month, so February of a leap year yields 29
                // items and DaysInMonth throws for a month outside 1–12.
                for (int i = 1; i <= DateTime.DaysInMonth(Year, Month); i++)
                {
                    Combo.Items.Add((object)string.Format("{0:00}", i));
                }
                #endregion

                // Today's day is chosen by its padded string; a day beyond the month's length has
                // no matching item.
                Combo.SelectedItem = (object)string.Format("{0:00}", DateTime.Now.Day);
            }
            finally
            {

            }
        }
        #endregion


        #region FillMonthsType1 : 월(1~12) 콤보박스에 효과적으로 넣기
        /// <summary>
        /// Month labels without zero padding and without a preselected entry, unlike FillMonths.
        /// </summary>
        public static void FillMonthsType1(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                #region 월을 콤보박스에 추가함.
                // string.Format given text with no placeholders returns it unchanged, so the
                // entries are "1월" to "12월".
                for (int i = 1; i < 13; i++) Combo.Items.Add((object)string.Format(i.ToString() + "월"));
                #endregion
            }
            finally
            {

            }
        }
        #endregion


        #region FillPTable
        public static void FillPTable(ref ToolStripComboBox Combo)
        {
            try
            {

                // Cleared first so exactly two entries remain after each call.
                Combo.Items.Clear();

                Combo.Items.Add((object)"교인");
                Combo.Items.Add((object)"제적");

            }
            finally
            {

            }
        }
        #endregion

        #region FillReportGubun
        public static void FillReportGubun(ref DimodeComboBox Combo)
        {
            try
            {
                // Rebuilds the four report categories from scratch; nothing is preselected.
                Combo.Items.Clear();

                Combo.Items.Add((object)"교적");
                Combo.Items.Add((object)"재정");
                Combo.Items.Add((object)"CMS");
                Combo.Items.Add((object)"기타");
            }
            finally
            {

            }

        }
        #endregion

        #region FillYNType1
        public static void FillYNType1(ref DimodeComboBox Combo)
        {
            try
            {
                // Three single-letter choices, cleared first, with no blank entry and no
                // preselection.
                Combo.Items.Clear();

                Combo.Items.Add((object)"Y");
                Combo.Items.Add((object)"N");
                Combo.Items.Add((object)"X");
            }
            finally
            {

            }

        }
        #endregion

        #region GetGroup1Information : 
        /// <summary>
        /// Returns the GROUP1 rows that match the filters as a DataTable whose 13 columns are all
        /// string-typed, or null when the query yields no table or no rows, so callers test for
        /// null rather than for an empty table.
        /// </summary>
        public static DataTable GetGroup1Information(string year, string codeFrom, string codeTo
            , string section1, string section2, string section3, string section4, int depth)
        {
            try
            {
                DataTable dt = null;
                StringBuilder sbSearch = new StringBuilder();
                ArrayList dic = new ArrayList();
                if (!codeFrom.Equals("") && !codeTo.Equals(""))
                    dic.Add(new DictionaryEntry("ID", new DictionaryEntry(Convert.ToDouble(codeFrom), Convert.ToDouble(codeTo))));
                // year must parse as an int; the other filters are always handed to
                // SQLStringBuilder.GetWhere, which decides how each entry becomes a condition
                // joined with AND.
                dic.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
                dic.Add(new DictionaryEntry("SECTION1", section1));
                dic.Add(new DictionaryEntry("SECTION2", section2));
                dic.Add(new DictionaryEntry("SECTION3", section3));
                dic.Add(new DictionaryEntry("SECTION4", section4));
                dic.Add(new DictionaryEntry("DEPTH", depth));

                sbSearch.Append(" SELECT * \r\n");
                sbSearch.Append(" FROM " + Constants.TableNames.GROUP1 + "\r\n");
                sbSearch.Append(SQLStringBuilder.GetWhere(dic, SQLStringBuilder.AndOr.AND) + "\r\n");
                sbSearch.Append(" ORDER BY ID \r\n");

                // The query sorts by ID, and the rows are copied below in that order.
                DataSet ds = DataAccess.GetDataSet(sbSearch.ToString());
                if (ds.Tables.Count == 0) return dt;
                if (ds.Tables[0].Rows.Count == 0) return dt;

                // strFieldName and strFieldType are parallel arrays, entry i of one describing
                // entry i of the other, so adding a column means extending both and the row array
                // below in the same position.
                string[] strFieldName = { "ID", "YEAR", "SECTION", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH" };
                string[] strFieldType = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                //테이블생성
                dt = ExtUtil.GetTable(strFieldName, strFieldType);

                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // Each value passes through ToString, so DBNull becomes an empty string and
                    // numeric columns such as ID and DEPTH arrive as text.
                    dt.Rows.Add(new object[] { r["ID"].ToString(),r["YEAR"].ToString(),r["SECTION"].ToString()
                        ,r["SEC1"].ToString(),r["SEC2"].ToString(),r["SEC3"].ToString(),r["SEC4"].ToString()
                        ,r["SECTION1"].ToString(),r["SECTION2"].ToString(),r["SECTION3"].ToString(),r["SECTION4"].ToString()
                        , r["HASCHILD"].ToString(), r["DEPTH"].ToString() });
                }

                return dt;
            }
            finally
            {

            }
        }
        #endregion

        #region GetRelativeOrd
        /// <summary>
        /// Looks up the ORD number for a name in the RELATIVE table.
        /// </summary>
        public static int GetRelativeOrd(string data)
        {
            DataSet ds = null;
            // 99999 is the result for blank input, for a query with no table, and for a name with
            // no row.
            int retOrd = 99999;

            try
            {
                // Whitespace-only input counts as blank; a null argument throws at Trim.
                if (data.Trim().Equals("")) return retOrd;

                ds = DataAccess.GetDataSet("SELECT ORD FROM " + Constants.TableNames.RELATIVE
                    + " WHERE NAME = '" + SqlEscape(data) + "' ");
                if (ds.Tables.Count == 0) return retOrd;
                if (ds.Tables[0].Rows.Count == 0) return retOrd;

                #region
                // If several rows share the NAME, each overwrites retOrd, so the last row returned
                // wins.
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // ORD must hold text Convert.ToInt32 accepts, e.g. "3" gives 3; a NULL ORD
                    // becomes "", which throws FormatException.
                    retOrd = Convert.ToInt32(r["ORD"].ToString());
                }
                #endregion

            }
            finally
            {
                // Disposal runs on every exit path, including the early returns inside the try.
                if (ds != null) ds.Dispose();
            }

            return retOrd;
        }
        #endregion

        #region GetRvnameOrd
        /// <summary>
        /// Same lookup as GetRelativeOrd against the RVD table, with the same 99999 result for
        /// blank or unmatched names.
        /// </summary>
        public static int GetRvnameOrd(string data)
        {
            DataSet ds = null;
            int retOrd = 99999;

            try
            {
                if (data.Trim().Equals("")) return retOrd;

                ds = DataAccess.GetDataSet("SELECT ORD FROM " + Constants.TableNames.RVD
                    + " WHERE NAME = '" + SqlEscape(data) + "' ");
                if (ds.Tables.Count == 0) return retOrd;
                if (ds.Tables[0].Rows.Count == 0) return retOrd;

                #region
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // The last matching row decides the result when names repeat.
                    retOrd = Convert.ToInt32(r["ORD"].ToString());
                }
                #endregion

            }
            finally
            {
                if (ds != null) ds.Dispose();
            }

            return retOrd;
        }
        #endregion
        #region GetOrdByCashpart
        /// <summary>
        /// Same lookup as GetRelativeOrd against the CASHPART table.
        /// </summary>
        public static int GetOrdByCashpart(string data)
        {
            DataSet ds = null;
            int retOrd = 99999;

            try
            {
                if (data.Trim().Equals("")) return retOrd;

                ds = DataAccess.GetDataSet("SELECT ORD FROM " + Constants.TableNames.CASHPART
                    + " WHERE NAME = '" + SqlEscape(data) + "' ");
                if (ds.Tables.Count == 0) return retOrd;
                if (ds.Tables[0].Rows.Count == 0) return retOrd;

                #region
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // ORD is converted through its string form, so it must be an integer value.
                    retOrd = Convert.ToInt32(r["ORD"].ToString());
                }
                #endregion

            }
            finally
            {
                if (ds != null) ds.Dispose();
            }

            return retOrd;
        }
        #endregion

        #region GetSun
		/// <summary>
		/// Returns the SUN column of the SUNLUN row whose LUN equals data, or an empty string for
		/// blank input or no match.
		/// </summary>
		public static string GetSun(string data)
        {
			DataSet ds = null;
			string retData = string.Empty;

			try
			{
                // Whitespace-only input returns the empty result without querying.
                if (data.Trim().Equals("")) return retData;

                ds = DataAccess.GetDataSet("SELECT SUN FROM " + Constants.TableNames.SUNLUN 
                    + " WHERE LUN = '" + SqlEscape(data) + "' ");
                if (ds.Tables.Count == 0) return retData;
                if (ds.Tables[0].Rows.Count == 0) return retData;

                #region
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // When several rows match, the last one's SUN is returned.
                    retData = r["SUN"].ToString();
                }
                #endregion

            }
			finally
			{
				if (ds != null) ds.Dispose();
			}

			return retData;
		}
		#endregion

		#region GetPStyleList
		/// <summary>
		/// Returns the PStyleName values in OrderNum order, or null, not an empty list, when the
		/// query gives no table or no rows.
		/// </summary>
		public static ArrayList GetPStyleList()
		{
			DataSet ds = null;
			ArrayList list = null;

			try
			{
				// The list is created before querying, but the early returns below discard it and
				// return null instead.
				list = new ArrayList();

				ds = DataAccess.GetDataSet("SELECT PStyleName FROM " + Constants.TableNames.PStyleInfo + " ORDER BY OrderNum");
				if (ds.Tables.Count == 0) return null;
				if (ds.Tables[0].Rows.Count == 0) return null;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Names are added as strings, so DBNull becomes "".
					list.Add(r["PStyleName"].ToString());
				}
				#endregion

				return list;
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillPStyleList
		public static void FillPStyleList(ref ToolStripComboBox Combo)
		{
			DataSet ds = null;

			try
			{
				// Only rows whose [Use] column is '*' are listed; the brackets are needed because
				// USE is a reserved word in SQL Server.
				ds = DataAccess.GetDataSet("SELECT PStyleInfoNO, PStyleName FROM " + Constants.TableNames.PStyleInfo + " WHERE [Use] = '*' ORDER BY OrderNum");
				// These returns come before Items.Clear, so when no style qualifies the combo
				// keeps whatever it held before.
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Each entry pairs PStyleInfoNO, converted to text, with the style name.
					Combo.Items.Add(new DictionaryEntryPair(r["PStyleInfoNO"].ToString(), r["PStyleName"].ToString()));
				}
				#endregion

			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv1ListType1
		/// <summary>
		/// CategoryID에 맞게, Combo에 대분류 리스트를 채움.
		/// </summary>
		public static void FillDefineItemLv1ListType1(ref DimodeCheckedComboBox Combo, string CategoryID)
		{
			DataSet ds = null;

			try
			{
				StringBuilder sbSearch = new StringBuilder();
				// CategoryID is a table name placed directly after FROM; DISTINCT over U, NAME and
				// ORD still lets one name appear twice if it has different U or ORD values.
				sbSearch.Append(" SELECT DISTINCT U, NAME, ORD FROM " + CategoryID);
                // Restricts to active rows at depth 1, i.e. the top level of the category table.
                sbSearch.Append(" WHERE [USE] = '*' AND DEPTH = 1");
				sbSearch.Append(" ORDER BY ORD ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				// Returning before Clear leaves existing items in place when nothing matches.
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// The pair is keyed by U, so the caller reads back the U value of the chosen
					// name.
					Combo.Items.Add(new DictionaryEntryPair(r["U"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv2ListType1
		/// <summary>
		/// CategoryID에 맞게 Lv2를 Combo에 채움.
		/// </summary>
		public static void FillDefineItemLv2ListType1(ref DimodeCheckedComboBox Combo, string CategoryID)
		{
			DataSet ds = null;

			try
			{
				// The inner try exists only to wrap failures; the outer finally still disposes the
				// DataSet.
				try
				{
					StringBuilder sbSearch = new StringBuilder();
					// Level-two names are grouped by ORD1 and NAME1 across the whole table, not
					// limited to one parent.
					sbSearch.Append(" SELECT ORD1, NAME1 FROM " + CategoryID);
					// isnull(name1, '') <> '' drops rows whose NAME1 is NULL or empty.
					sbSearch.Append(" WHERE [USE] = '*' AND DEPTH = 2 and isnull(name1, '') <> '' ");
					sbSearch.Append(" GROUP BY ORD1, NAME1");
					sbSearch.Append(" ORDER BY ORD1 ");

					ds = DataAccess.GetDataSet(sbSearch.ToString());
					if (ds.Tables.Count == 0) return;
					if (ds.Tables[0].Rows.Count == 0) return;

					Combo.Items.Clear();
					#region
					foreach (DataRow r in ds.Tables[0].Rows)
					{
						// The row is indexed as "ord1" while the column is selected as ORD1;
						// DataRow column lookup falls back to a case-insensitive match, so both
						// resolve to the same column.
						Combo.Items.Add(new DictionaryEntryPair(r["ord1"].ToString(), r["NAME1"].ToString()));
					}
					#endregion
				}
				catch (Exception ex)
				{
					// The rethrown exception prefixes the method name and a line break to the
					// message and keeps the original as InnerException for its stack trace.
					throw new Exception("FillDefineItemLv2ListType1" + Environment.NewLine + ex.Message, ex);
				}
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillState1NewType1
		/// <summary>
		/// Lists each distinct level-two name of the table once, keyed by the ORD1 of its first
		/// occurrence in ORD, ORD1 order, without the [USE] filter the other checked-combo fillers
		/// apply.
		/// </summary>
		public static void FillState1New(ref DimodeCheckedComboBox Combo, string CategoryID)
		{
			DataSet ds = null;
			
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				sbSearch.Append(" select name1, ord, ord1 from " + CategoryID);
				// Grouping by name1, ord and ord1 can still return one name several times when it
				// sits under different parents or positions.
				sbSearch.Append(" where depth = 2 and isnull(name1, '') <> '' ");
				sbSearch.Append(" group by name1, ord, ord1 ");
				sbSearch.Append(" order by ord, ord1 ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());

				// Clearing happens regardless of the result, so an empty query leaves the combo
				// empty.
				Combo.Items.Clear();
				ArrayList sList = new ArrayList();
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// sList holds names already added: rows (A, ord 1, ord1 2) then (A, ord 2,
					// ord1 1) add A only once, keyed "2"; Contains scans the list, so the cost
					// grows with the square of the row count.
					if (!sList.Contains(r["NAME1"].ToString()))
					{
						Combo.Items.Add(new DictionaryEntryPair(r["ord1"].ToString(), r["NAME1"].ToString()));
						sList.Add(r["NAME1"].ToString());
					}
				}
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv1List
		/// <summary>
		/// CategoryID에 맞게, Combo에 대분류 리스트를 채움.
		/// </summary>
		public static void FillDefineItemLv1List(ref DimodeCheckedComboBox Combo, string CategoryID)
		{
			DataSet ds = null;

			try
			{
				StringBuilder sbSearch = new StringBuilder();
                // Unlike the Type1 variant, no DEPTH filter is applied, so every active named row
                // of the table is a candidate.
                sbSearch.Append(" SELECT DISTINCT U, NAME, ORD FROM " + CategoryID);
                // Rows with a NULL or empty NAME are excluded along with inactive ones.
                sbSearch.Append(" WHERE [USE] = '*' AND ISNULL(NAME, '') <> '' ");
				sbSearch.Append(" ORDER BY ORD ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				// With no matching rows the method returns before Clear, keeping the previous
				// items.
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Entries are keyed by U with NAME as the paired text.
					Combo.Items.Add(new DictionaryEntryPair(r["U"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv1List
		/// <summary>
		/// CategoryID에 맞게, Combo에 대분류 리스트를 채움.
		/// </summary>
		private static void FillDefineItemLv1List(ref DimodeComboBox Combo, string CategoryID)
		{
			// Private helper behind the level-one wrappers below; it applies no [USE], DEPTH or
			// empty-name filter.
			DataSet ds = null;

			try
			{
				StringBuilder sbSearch = new StringBuilder();

				sbSearch.Append(" SELECT DISTINCT U, NAME, ORD FROM " + CategoryID);
				// All distinct U, NAME, ORD rows of the table are taken, ordered by ORD.
				sbSearch.Append(" ORDER BY ORD ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// Clearing after the empty-result checks means an empty table leaves the old
				// items.
				Combo.Items.Clear();
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["U"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv1ListType1
		/// <summary>
		/// CategoryID에 맞게, Combo에 대분류 리스트를 채움.
		/// </summary>
		private static void FillDefineItemLv1ListType1(ref DimodeComboBox Combo, string CategoryID)
		{
			// Private helper used by the wrappers that pair a level-one list with a level-two
			// list.
			DataSet ds = null;

			try
			{
				StringBuilder sbSearch = new StringBuilder();
				
				sbSearch.Append(" SELECT DISTINCT U, NAME, ORD FROM " + CategoryID);
                // Only DEPTH = 1 rows are taken here, with no [USE] filter, unlike the public
                // checked-combo version.
                sbSearch.Append(" WHERE DEPTH = 1");
				sbSearch.Append(" ORDER BY ORD ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by U, so the chosen entry's key is the U value, while the level-two
					// filler matches on NAME text.
					Combo.Items.Add(new DictionaryEntryPair(r["U"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv2List
		private static void FillDefineItemLv2List(ref DimodeComboBox Combo, string Lv1NO)
		{
			// Reads level-two entries for a level-one number from Define_View.
			DataSet ds = null;

			try
			{
				// Clearing before the query means an unmatched Lv1NO leaves the combo empty rather
				// than stale.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet("SELECT DISTINCT ItemLv2NO, ItemLv2Name FROM Define_View WHERE ItemLv1NO = '" + SqlEscape(Lv1NO) + "'");
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keys are ItemLv2NO; DISTINCT removes repeated number-name pairs from the
					// view.
					Combo.Items.Add(new DictionaryEntryPair(r["ItemLv2NO"].ToString(), r["ItemLv2Name"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv2ListType1
		/// <summary>
		/// CategoryID에 맞게 Filter(필터링 될 Lv1No)에 해당하는 Lv2를 Combo에 채움.
		/// </summary>
		private static void FillDefineItemLv2ListType1(ref DimodeComboBox Combo, string CategoryID, string Lv1NO)
		{
			// Level-two filler for the wrappers below; Lv1NO is compared against the NAME column,
			// so callers pass the parent's name text.
			DataSet ds = null;

			try
			{
				StringBuilder sbSearch = new StringBuilder();
				sbSearch.Append(" SELECT DISTINCT U, NAME1, ORD1 FROM " + CategoryID);
                // DEPTH = 2 rows of the named parent only; the value is escaped before being put
                // in the literal.
                sbSearch.Append(" WHERE DEPTH = 2 AND NAME = '" + SqlEscape(Lv1NO) + "' ");
				sbSearch.Append(" ORDER BY ORD1 ");

				// Cleared before querying, so a parent with no children leaves an empty combo.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by ORD1, not by the selected U column.
					Combo.Items.Add(new DictionaryEntryPair(r["ORD1"].ToString(), r["NAME1"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillDefineItemLv2ListType1
		/// <summary>
		/// CategoryID에 맞게 Filter(필터링 될 Lv1No)에 해당하는 Lv2를 Combo에 채움.
		/// </summary>
		public static void FillDefineItemLv2ListType1(ref DimodeCheckedComboBox Combo, string CategoryID, string Lv1NO)
		{
			// Checked-combo version of the level-two filler; adds the [USE] = '*' filter absent
			// from the private DimodeComboBox version.
			DataSet ds = null;

			try
			{
				StringBuilder sbSearch = new StringBuilder();
				sbSearch.Append(" SELECT DISTINCT U, NAME1, ORD1 FROM " + CategoryID);
                // Only active DEPTH = 2 rows whose NAME equals the given parent text are listed.
                sbSearch.Append(" WHERE [USE] = '*' AND DEPTH = 2 AND NAME = '" + SqlEscape(Lv1NO) + "' ");
				sbSearch.Append(" ORDER BY ORD1 ");

				// Clearing precedes the query, so an empty result empties the combo.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Each entry is keyed by ORD1 with NAME1 as the paired text.
					Combo.Items.Add(new DictionaryEntryPair(r["ORD1"].ToString(), r["NAME1"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillSolarList
		public static void FillSolarList(ref DimodeComboBox Combo)
		{
			try
			{
				// Three fixed entries whose key and text are identical, cleared first.
				Combo.Items.Clear();

				Combo.Items.Add(new DictionaryEntryPair("양", "양"));
				Combo.Items.Add(new DictionaryEntryPair("음", "음"));
				Combo.Items.Add(new DictionaryEntryPair("?", "?"));

			}
			finally
			{

			}
		}
		#endregion

		#region FillSexList
		public static void FillSexList(ref DimodeComboBox Combo)
		{
			try
			{
				#region FillDefineItemLv1List
                // Level-one fill from the SEX table with all rows, through the unfiltered private
                // helper.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.SEX);
				#endregion 

			}
			finally
			{

			}
		}
		#endregion

		#region FillRelativeList
		public static void FillRelativeList(ref DimodeComboBox Combo)
		{
			try
			{
				#region FillDefineItemLv1List
                // Fills from the RELATIVE table, whose ORD values GetRelativeOrd reads back by
                // name.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.RELATIVE);
				#endregion 

			}
			finally
			{

			}
		}
		#endregion

		#region FillRelinLawList
		public static void FillRelinLawList(ref DimodeComboBox Combo)
		{
			try
			{
				#region FillDefineItemLv1List
                // Same unfiltered level-one fill, from the RELINLAW table.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.RELINLAW);
				#endregion 

			}
			finally
			{

			}
		}
		#endregion

		#region FillOccuList
		public static void FillOccuList(ref DimodeComboBox Combo)
		{
			try
			{
                // Uses the DEPTH = 1 helper so that FillOccu1List can then list the children of
                // the chosen entry.
                FillDefineItemLv1ListType1(ref Combo, Constants.TableNames.OCCU);
			}
			finally
			{

			}
		}
		#endregion	

		#region FillOccu1List
		public static void FillOccu1List(ref DimodeComboBox Combo, string OccuNO)
		{
			try
			{
                // OccuNO is matched against the NAME column of the OCCU table, so the parent's
                // name text is expected here.
                FillDefineItemLv2ListType1(ref Combo, Constants.TableNames.OCCU, OccuNO);
			}
			finally
			{

			}
		}
		#endregion	

		#region FillSchoolList
		public static void FillSchoolList(ref DimodeComboBox Combo)
		{
			try
			{
                // Unfiltered level-one fill from the SCHOOL table; the overload taking a year
                // reads GROUP_DEF instead.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.SCHOOL);
			}
			finally
			{

			}
		}
		#endregion

		#region FillState3List
		public static void FillState3List(ref DimodeComboBox Combo)
		{
			try
			{
                // Unfiltered level-one fill from the STATE3 table.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.STATE3);
			}
			finally
			{

			}
		}
		#endregion
		
		#region FillRVNameList
		public static void FillRVNameList(ref DimodeComboBox Combo)
		{
			try
			{
                // Fills from the RVD table, which GetRvnameOrd queries for ORD values by name.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.RVD);
			}
			finally
			{

			}
		}
		#endregion

		#region FillStateList
		public static void FillStateList(ref DimodeComboBox Combo)
		{
			try
			{
                // DEPTH = 1 entries of the STATE table; FillState1List supplies the second level.
                FillDefineItemLv1ListType1(ref Combo, Constants.TableNames.STATE);
			}
			finally
			{

			}
		}
		#endregion

		#region FillState1List
		public static void FillState1List(ref DimodeComboBox Combo, string StateNO)
		{
			try
			{
                // StateNO is compared with NAME in the STATE table, so the chosen parent's text is
                // passed.
                FillDefineItemLv2ListType1(ref Combo, Constants.TableNames.STATE, StateNO);
			}
			finally
			{

			}
		}
		#endregion

		#region FillWdCvname
		public static void FillWdCvname(ref DimodeComboBox Combo)
		{

			try
			{
				// Four fixed titles, cleared first, with no blank entry and no preselection.
				Combo.Items.Clear();


				Combo.Items.Add((object)"담임목사");
				Combo.Items.Add((object)"수석목사");
				Combo.Items.Add((object)"목사");
				Combo.Items.Add((object)"전도사");

			}
			finally
			{

			}
		}
		#endregion

		#region FillCVNameList
		public static void FillCVNameList(ref DimodeComboBox Combo)
		{
			try
			{
                // DEPTH = 1 entries of the VD table, the parent list for FillCVName1List.
                FillDefineItemLv1ListType1(ref Combo, Constants.TableNames.VD);
			}
			finally
			{

			}
		}
		#endregion

		#region FillCVName1List
		public static void FillCVName1List(ref DimodeComboBox Combo, string CVNO)
		{
			try
			{
                // CVNO is matched against NAME at DEPTH = 2 of the VD table.
                FillDefineItemLv2ListType1(ref Combo, Constants.TableNames.VD, CVNO);
			}
			finally
			{

			}
		}
		#endregion

		#region FillGradeList
		public static void FillGradeList(ref DimodeComboBox Combo)
		{
			try
			{
				// Unfiltered level-one fill from the GRADE table.
				FillDefineItemLv1List(ref Combo, Constants.TableNames.GRADE);
			}
			finally
			{

			}
		}
		#endregion

		#region FillCarList
		public static void FillCarList(ref DimodeComboBox Combo)
		{
			try
			{
				// Unfiltered level-one fill from the CAR table.
				FillDefineItemLv1List(ref Combo, Constants.TableNames.CAR);
			}
			finally
			{

			}
		}
		#endregion

		#region FillRange2TypeList
		public static void FillRange2TypeList(ref DimodeComboBox Combo)
		{
			try
			{
                // Unfiltered level-one fill from the RANGE2TYPEDEF table.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.RANGE2TYPEDEF);
			}
			finally
			{

			}
		}
		#endregion

		#region FillSecList
		public static void FillSecList(ref DimodeComboBox Combo)
		{
			try
			{
                // DEPTH = 1 entries of the VISD table, the parent list for FillSec1List.
                FillDefineItemLv1ListType1(ref Combo, Constants.TableNames.VISD);
			}
			finally
			{

			}
		}
		#endregion

		#region FillSec1List
		public static void FillSec1List(ref DimodeComboBox Combo, string SECNO)
		{
			try
			{
                // SECNO is matched against NAME at DEPTH = 2 of the VISD table.
                FillDefineItemLv2ListType1(ref Combo, Constants.TableNames.VISD, SECNO);
			}
			finally
			{

			}
		}
		#endregion

		#region FillCVName2List
		public static void FillCVName2List(ref DimodeComboBox Combo)
		{
			try
			{
                // Unfiltered level-one fill from the CVNAMEACT table.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.CVNAMEACT);
			}
			finally
			{

			}
		}
		#endregion

		#region FillJDList
		public static void FillJDList(ref DimodeComboBox Combo)
		{
			try
			{
				// Unfiltered level-one fill from the JD table.
				FillDefineItemLv1List(ref Combo, Constants.TableNames.JD);
			}
			finally
			{

			}
		}
		#endregion

		#region FillSchoolYearList
		public static void FillSchoolYearList(ref DimodeComboBox Combo)
		{
			try
			{
                // Unfiltered level-one fill from the SCHOOLYEAR table.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.SCHOOLYEAR);
			}
			finally
			{

			}
		}
		#endregion

		#region FillDolbomPartList
		public static void FillDolbomPartList(ref DimodeComboBox Combo)
		{
			try
			{
                // Unfiltered level-one fill from the DOLBOMPART table.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.DOLBOMPART);
			}
			finally
			{

			}
		}
		#endregion

		#region FillPrayPartList
		public static void FillPrayPartList(ref DimodeComboBox Combo)
		{
			try
			{
                // Unfiltered level-one fill from the PRAYPART table.
                FillDefineItemLv1List(ref Combo, Constants.TableNames.PRAYPART);
			}
			finally
			{

			}
		}
		#endregion

		#region FillMultiSeekDefList
		public static void FillMultiSeekDefList(ref DimodeComboBox Combo)
		{
			try
			{
				// Clears before querying, so an empty MULTI_SEEK_DEF table leaves the combo empty.
				Combo.Items.Clear();

                // Entries are ordered by their U key rather than by a separate ORD column.
                DataSet ds = DataAccess.GetDataSet("SELECT U, NAME FROM MULTI_SEEK_DEF ORDER BY U");
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["U"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{

			}
		}
		#endregion

		#region FillBankDef // 현금출납 용도 콤보박스
		/// <summary>
		/// 현금출납용도 콤보박스에 넣기
		/// </summary>
		public static void FillBankDef(ref DimodeComboBox Combo)
		{
			try
			{
				// Cleared first, so an empty result leaves no entries.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();
				
				sbSearch.AppendLine(" SELECT CODE, CODENAME");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.BANKDEF);
				// Only BANKDEF rows whose GUBUN is "현금출납용도" are listed; FillBankDefOrg uses
				// "거래처용도" on the same table.
				sbSearch.AppendLine(" WHERE GUBUN = '현금출납용도' ");
				sbSearch.AppendLine(" ORDER BY CODE ");

				DataSet ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Each entry pairs CODE with CODENAME.
					Combo.Items.Add(new DictionaryEntryPair(r["CODE"].ToString(), r["CODENAME"].ToString()));
				}
				#endregion
			}
			finally
			{

			}
		}
		#endregion

		#region FillBankDefOrg // 현금출납 용도 콤보박스 : 외부거래처(외부거래처)
		/// <summary>
		/// 거래처용도 콤보박스에 넣기
		/// </summary>
		/// <summary>
		/// CaldalixComboBox 로 받는 FillBankDefOrg
		/// </summary>
		public static void FillBankDefOrg(ref CaldalixComboBox Combo)
		{
			// The ref argument must match DimodeComboBox exactly, so the control is passed through
			// a local of that type.
			DimodeComboBox combo = Combo;
			FillBankDefOrg(ref combo);
		}

		public static void FillBankDefOrg(ref DimodeComboBox Combo)
		{
			try
			{
				// Cleared before querying, so no matching rows means an empty combo.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();

                sbSearch.AppendLine(" SELECT CODE, CODENAME");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.BANKDEF);
                // No ORDER BY is given, so entries come in the order the server returns them.
                sbSearch.AppendLine(" WHERE GUBUN = '거래처용도' ");
                
                DataSet ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["CODE"].ToString(), r["CODENAME"].ToString()));
				}
				#endregion
			}
			finally
			{

			}
		}
		#endregion

		#region FillCashOuter
		public static void FillCashOuter(ref DimodeComboBox Combo)
		{
			try
			{
				// Cleared before querying; the leading blank entry is added only when rows exist.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();
				
				sbSearch.AppendLine(" SELECT CASHOUTERCODE, BANKPERSNAME, BANKNAME, BANKPERSID");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.CASHOUTER);
				sbSearch.AppendLine(" ORDER BY BANKPERSNAME ");

				DataSet ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// The blank pair at index 0, key "" and text "", gives a no-selection choice ahead
				// of the accounts.
				Combo.Items.Add(new DictionaryEntryPair("", ""));
				string tempStr = "";

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// The configured C_ENV value picks the text: for "slc" only the holder name is
					// shown, otherwise name, bank and account are combined.
					if (Constants.LanroTec.C_ENV.Equals("slc"))
					{
						tempStr = r["BANKPERSNAME"].ToString();
					}
					else
					{
						// Example: holder "A", bank "B", id "123" gives "A (B 123)".
						tempStr = r["BANKPERSNAME"].ToString() + " (" + r["BANKNAME"].ToString() + " " + r["BANKPERSID"].ToString() + ")";
					}

					// Whatever the text, the key is CASHOUTERCODE.
					Combo.Items.Add(new DictionaryEntryPair(r["CASHOUTERCODE"].ToString(), tempStr));
				}
				#endregion
			}
			finally
			{

			}
		}
		#endregion

		#region FillBabnkDefGubun
		public static void FillBabnkDefGubun(ref DimodeComboBox Combo)
		{
			try
			{
				// The two GUBUN values used as filters by FillBankDef and FillBankDefOrg.
				Combo.Items.Clear();

				Combo.Items.Add((object)"현금출납용도");
				Combo.Items.Add((object)"거래처용도");
			}
			finally
			{

			}
		}
		#endregion

		#region FillComplete
		public static void FillComplete(ref DimodeComboBox Combo)
		{
			try
			{
				// Appends three entries without clearing; the caller starts with an empty control.
				Combo.Items.Add((object)"");
				Combo.Items.Add((object)"수료");
				Combo.Items.Add((object)"중단");
			}
			finally
			{

			}
		}
		#endregion

		#region FillOX
		public static void FillOX(ref DimodeComboBox Combo)
		{
			try
			{
				// Appends blank, O and X without clearing, so repeated calls add duplicates after
				// the existing items.
				Combo.Items.Add((object)"");
				Combo.Items.Add((object)"O");
				Combo.Items.Add((object)"X");
			}
			finally
			{

			}
		}
		#endregion

		#region FillOONOK
		public static void FillOONOK(ref DimodeComboBox Combo)
		{
			try
			{
				// Appends blank, OK and NOK without clearing.
				Combo.Items.Add((object)"");
				Combo.Items.Add((object)"OK");
				Combo.Items.Add((object)"NOK");
			}
			finally
			{

			}
		}
		#endregion

		#region FillZundoList
		public static void FillZundoList(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				// Reads the single column g of G_DEF with no ordering.
				ds = DataAccess.GetDataSet("SELECT g FROM G_DEF");
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// Cleared only after rows are known to exist, so an empty table keeps the previous
				// items.
				Combo.Items.Clear();
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Column 0 is read by position and added as plain text, not as a pair.
					Combo.Items.Add((object)r[0].ToString());
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();

			}
		}
		#endregion

		#region FillSchoolList
		public static void FillSchoolList(ref DimodeComboBox Combo, string Year)
		{
			DataSet ds = null;
			try
			{
				// Top-level groups of the given year whose ID lies within the configured
				// TSCHOOLCODEFROME–TSCHOOLCODETO range, with both bounds inserted unquoted as
				// numbers.
				ds = DataAccess.GetDataSet("SELECT ID, SECTION1 FROM GROUP_DEF WHERE YEAR = '" + SqlEscape(Year) + "' AND DEPTH = 1" + 
					" AND ( ID BETWEEN " + Constants.LanroTec.TSCHOOLCODEFROME + " AND " + Constants.LanroTec.TSCHOOLCODETO + " )");
				// There is no row-count check, so a year without groups still reaches Clear and
				// empties the combo.
				if (ds.Tables.Count == 0) return;

				Combo.Items.Clear();
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by the group ID with the SECTION1 name.
					Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION1"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();

			}
		}
		#endregion

		#region FillSchool1List
		public static void FillSchool1List(ref DimodeComboBox Combo, string School, string Year)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, so a school without children leaves an empty combo.
				Combo.Items.Clear();

				// Depth-two groups under the named SECTION1 of that year, limited to the same ID
				// range; School is the parent's name text.
				ds = DataAccess.GetDataSet("SELECT ID, SECTION2 FROM GROUP_DEF WHERE YEAR = '" + SqlEscape(Year) + "' AND DEPTH = 2 AND SECTION1 = '" + SqlEscape(School) + "'" + 
					" AND ( ID BETWEEN " + Constants.LanroTec.TSCHOOLCODEFROME + " AND " + Constants.LanroTec.TSCHOOLCODETO + " )");
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// SECTION2 is the text of the depth-two level.
					Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION2"].ToString()));
				}
                #endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillSchool2List
		public static void FillSchool2List(ref DimodeComboBox Combo, string School, string School1, string Year)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, like the other cascading school fillers.
				Combo.Items.Clear();

				// Depth three requires both ancestors' names, SECTION1 and SECTION2, plus the year
				// and ID range.
				ds = DataAccess.GetDataSet("SELECT ID, SECTION3 FROM GROUP_DEF WHERE YEAR = '" + SqlEscape(Year) + "' AND DEPTH = 3 AND SECTION1 = '" + SqlEscape(School) + "' AND SECTION2 = '" + SqlEscape(School1) +
					"' AND ( ID BETWEEN " + Constants.LanroTec.TSCHOOLCODEFROME + " AND " + Constants.LanroTec.TSCHOOLCODETO + " )");
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by ID with the SECTION3 text.
					Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION3"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillSchool3List
		public static void FillSchool3List(ref DimodeComboBox Combo, string School, string School1, string School2, string Year)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, so an unmatched path leaves an empty combo.
				Combo.Items.Clear();

				// Depth four filters on all three ancestor names, the year and the ID range.
				ds = DataAccess.GetDataSet("SELECT ID, SECTION4 FROM GROUP_DEF WHERE YEAR = '" + SqlEscape(Year) + "' AND DEPTH = 4 AND SECTION1 = '" + SqlEscape(School) + "' AND SECTION2 = '" + SqlEscape(School1) +
					"' AND SECTION3 = '" + SqlEscape(School2) + "' AND ( ID BETWEEN " + Constants.LanroTec.TSCHOOLCODEFROME + " AND " + Constants.LanroTec.TSCHOOLCODETO + " )");
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by ID with the SECTION4 text.
					Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION4"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEducation
		public static void FillEducation(ref DimodeComboBox Combo, string section1, string section2, string section3, int depth)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				ArrayList dic = new ArrayList();
				// Filters go to SQLStringBuilder.GetWhere as name-value entries; how it treats
				// empty strings is decided there.
				dic.Add(new DictionaryEntry("NAME", section1));
				dic.Add(new DictionaryEntry("NAME1", section2));
				dic.Add(new DictionaryEntry("NAME2", section3));
				dic.Add(new DictionaryEntry("DEPTH", depth));

				sbSearch.Append(" SELECT * \r\n");
                sbSearch.Append(" FROM " + Constants.TableNames.EDUCATION + "\r\n");
				sbSearch.Append(SQLStringBuilder.GetWhere(dic, SQLStringBuilder.AndOr.AND) + "\r\n");
				// Results are ordered by EDUCODE, which becomes every entry's key.
				sbSearch.Append(" ORDER BY EDUCODE \r\n");

				ds = DataAccess.GetDataSet(sbSearch.ToString());

				// Cleared regardless of the result, so an empty query leaves an empty combo.
				Combo.Items.Clear();
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// depth picks the text column: 1 → NAME, 2 → NAME1, 3 → NAME2; any other depth
					// adds nothing.
					if(depth == 1)
						Combo.Items.Add(new DictionaryEntryPair(r["EDUCODE"].ToString(), r["NAME"].ToString()));
					else if(depth == 2)
						Combo.Items.Add(new DictionaryEntryPair(r["EDUCODE"].ToString(), r["NAME1"].ToString()));
					else if(depth == 3)
						Combo.Items.Add(new DictionaryEntryPair(r["EDUCODE"].ToString(), r["NAME2"].ToString()));

				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEduList
		public static void FillEduList(ref DimodeListBox List)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				
				// Top-level EDUCATION entries only, ordered by EDUCODE.
				sbSearch.AppendLine(" SELECT EDUCODE, NAME FROM " + Constants.TableNames.EDUCATION);
				sbSearch.AppendLine(" WHERE DEPTH = 1");
				sbSearch.AppendLine(" ORDER BY EDUCODE ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
                if (ds.Tables.Count == 0) return;
                // Returns before Clear, so the list box keeps its items when no row exists.
                if (ds.Tables[0].Rows.Count == 0) return;

				List.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by EDUCODE with NAME as text.
					List.Items.Add(new DictionaryEntryPair(r["EDUCODE"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEdu1List
		public static void FillEdu1List(ref DimodeListBox List, string EDName)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Level-two entries under one top-level name; EDName is the parent's NAME text.
				sbSearch.AppendLine(" SELECT EDUCODE, NAME1 FROM " + Constants.TableNames.EDUCATION);
				sbSearch.AppendLine(" WHERE DEPTH = 2");
				sbSearch.AppendLine(" AND NAME = '" + SqlEscape(EDName) + "' ");
				sbSearch.AppendLine(" ORDER BY EDUCODE ");

				// Cleared before querying, so an unmatched parent leaves the list empty.
				List.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// NAME1 is the level-two text, keyed by EDUCODE.
					List.Items.Add(new DictionaryEntryPair(r["EDUCODE"].ToString(), r["NAME1"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEdu2List
		public static void FillEdu2List(ref DimodeListBox List, string EDName, string EDName1)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Level-three entries need both ancestors' names, NAME and NAME1.
				sbSearch.AppendLine(" SELECT EDUCODE, NAME2 FROM " + Constants.TableNames.EDUCATION);
				sbSearch.AppendLine(" WHERE DEPTH = 3");
				sbSearch.AppendLine(" AND NAME = '" + SqlEscape(EDName) + "' ");
				sbSearch.AppendLine(" AND NAME1 = '" + SqlEscape(EDName1) + "' ");
				sbSearch.AppendLine(" ORDER BY EDUCODE ");

				// Cleared first, so the list shows only the children of the given path.
				List.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// NAME2 is the level-three text, keyed by EDUCODE.
					List.Items.Add(new DictionaryEntryPair(r["EDUCODE"].ToString(), r["NAME2"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEunsaList
		public static void FillEunsaList(ref DimodeListBox List)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Top-level ED entries ordered by ORD; the combo-box overload below runs the same
				// query.
				sbSearch.AppendLine(" SELECT ORD, NAME FROM " + Constants.TableNames.ED);
				sbSearch.AppendLine(" WHERE DEPTH = 1");
				sbSearch.AppendLine(" ORDER BY ORD ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// Cleared after the empty checks, so the list keeps old entries when nothing
				// matches.
				List.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Entries are keyed by ORD rather than by a code column.
					List.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion


		#region FillEunsaList
		public static void FillEunsaList(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Same query as the list-box overload, built with Append instead of AppendLine.
				sbSearch.Append(" SELECT ORD, NAME FROM " + Constants.TableNames.ED);
				sbSearch.Append(" WHERE DEPTH = 1");
				sbSearch.Append(" ORDER BY ORD ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by ORD with NAME as text.
					Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEunsa1List
		public static void FillEunsa1List(ref DimodeListBox List, string EUName)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// DEPTH = 2 entries whose NAME equals the chosen top-level name.
				sbSearch.Append(" SELECT ORD, NAME1 FROM " + Constants.TableNames.ED);
				sbSearch.Append(" WHERE DEPTH = 2");
				sbSearch.Append(" AND NAME = '" + SqlEscape(EUName) + "' ");
				sbSearch.Append(" ORDER BY ORD ");

				// Cleared before querying, so an unmatched parent leaves the list box empty.
				List.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keys are ORD values and the text is NAME1.
					List.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME1"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEunsa1List
		public static void FillEunsa1List(ref DimodeComboBox Combo, string EUName)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Same level-two query as the list-box overload.
				sbSearch.Append(" SELECT ORD, NAME1 FROM " + Constants.TableNames.ED);
				sbSearch.Append(" WHERE DEPTH = 2");
				sbSearch.Append(" AND NAME = '" + SqlEscape(EUName) + "' ");
				sbSearch.Append(" ORDER BY ORD ");

				// Cleared before querying, so the combo never keeps the previous parent's
				// children.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME1"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillGroup1Type2
		/// <summary>
		/// Fills a combo from GROUP1 with the same filter building as GetGroup1Information, using
		/// depth to pick which SECTION column is shown.
		/// </summary>
		public static void FillGroup1Type2(ref DimodeComboBox Combo, string year,
			string codeFrom, string codeTo, string section1, string section2, string section3, string section4, 
			int depth)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				ArrayList dic = new ArrayList();
				// The ID range is included only when both bounds are non-empty and numeric, as in
				// GetGroup1Information.
				if (!codeFrom.Equals("") && !codeTo.Equals(""))
					dic.Add(new DictionaryEntry("ID", new DictionaryEntry(Convert.ToDouble(codeFrom), Convert.ToDouble(codeTo))));
				dic.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
				dic.Add(new DictionaryEntry("SECTION1", section1));
				dic.Add(new DictionaryEntry("SECTION2", section2));
				dic.Add(new DictionaryEntry("SECTION3", section3));
				dic.Add(new DictionaryEntry("SECTION4", section4));
				dic.Add(new DictionaryEntry("DEPTH", depth));
				
				sbSearch.Append(" SELECT * \r\n");
                sbSearch.Append(" FROM " + Constants.TableNames.GROUP1 + "\r\n");
				sbSearch.Append(SQLStringBuilder.GetWhere(dic, SQLStringBuilder.AndOr.AND) + "\r\n");
				sbSearch.Append(" ORDER BY ID \r\n");
				
				// Cleared before querying, so no matching group leaves an empty combo.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// depth 1–4 selects SECTION1–SECTION4 as text; other depths add nothing while
					// the key is always ID.
					if(depth == 1)
						Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION1"].ToString()));
					else if(depth == 2)
						Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION2"].ToString()));
					else if(depth == 3)
						Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION3"].ToString()));
					else if(depth == 4)
						Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION4"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillGroup1Type2
		/// <summary>
		/// List-box twin of the combo overload above, with the same filters and depth handling.
		/// </summary>
		public static void FillGroup1Type2(ref DimodeListBox List, string year,
			string codeFrom, string codeTo, string section1, string section2, string section3, string section4,
			int depth)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				ArrayList dic = new ArrayList();
				if (!codeFrom.Equals("") && !codeTo.Equals(""))
					dic.Add(new DictionaryEntry("ID", new DictionaryEntry(Convert.ToDouble(codeFrom), Convert.ToDouble(codeTo))));
				dic.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
				dic.Add(new DictionaryEntry("SECTION1", section1));
				dic.Add(new DictionaryEntry("SECTION2", section2));
				dic.Add(new DictionaryEntry("SECTION3", section3));
				dic.Add(new DictionaryEntry("SECTION4", section4));
				dic.Add(new DictionaryEntry("DEPTH", depth));

				sbSearch.Append(" SELECT * \r\n");
                sbSearch.Append(" FROM " + Constants.TableNames.GROUP1 + "\r\n");
				sbSearch.Append(SQLStringBuilder.GetWhere(dic, SQLStringBuilder.AndOr.AND) + "\r\n");
				sbSearch.Append(" ORDER BY ID \r\n");

				// Cleared before querying, so the list reflects only the current filters.
				List.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// depth selects the SECTION column shown, keyed by ID; depths outside 1–4 add
					// no entries.
					if(depth == 1)
						List.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION1"].ToString()));
					else if(depth == 2)
						List.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION2"].ToString()));
					else if(depth == 3)
						List.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION3"].ToString()));
					else if(depth == 4)
						List.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION4"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillGroup1Type3
		/// <summary>
		/// ToolStripComboBox variant covering depths 1 to 3 only.
		/// </summary>
		public static void FillGroup1Type3(ref ToolStripComboBox Combo, string year,
			string codeFrom, string codeTo, string section1, string section2, string section3, string section4,
			int depth)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				ArrayList dic = new ArrayList();
				if (!codeFrom.Equals("") && !codeTo.Equals(""))
					dic.Add(new DictionaryEntry("ID", new DictionaryEntry(Convert.ToDouble(codeFrom), Convert.ToDouble(codeTo))));
				dic.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
				dic.Add(new DictionaryEntry("SECTION1", section1));
				dic.Add(new DictionaryEntry("SECTION2", section2));
				dic.Add(new DictionaryEntry("SECTION3", section3));
				dic.Add(new DictionaryEntry("SECTION4", section4));
				dic.Add(new DictionaryEntry("DEPTH", depth));

				sbSearch.Append(" SELECT * \r\n");
                sbSearch.Append(" FROM " + Constants.TableNames.GROUP1 + "\r\n");
				sbSearch.Append(SQLStringBuilder.GetWhere(dic, SQLStringBuilder.AndOr.AND) + "\r\n");
				sbSearch.Append(" ORDER BY ID \r\n");

				// Cleared before querying; an empty result leaves no entries.
				Combo.Items.Clear();
				
				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;
				
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// A depth of 4 matches no branch here, so SECTION4 groups are never added by
					// this variant.
					if(depth == 1)
						Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION1"].ToString()));
					else if(depth == 2)
						Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION2"].ToString()));
					else if(depth == 3)
						Combo.Items.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION3"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillGroup1Type4
		/// <summary>
		/// Returns the matching groups as an ArrayList of DictionaryEntryPair keyed by ID instead
		/// of filling a control; with no matching rows the list comes back empty, not null.
		/// </summary>
		public static ArrayList FillGroup1Type4(string year,
			string codeFrom, string codeTo, string section1, string section2, string section3, string section4,
			int depth)
		{
			DataSet ds = new DataSet();
			ArrayList list = new ArrayList();
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				ArrayList dic = new ArrayList();
				if (!codeFrom.Equals("") && !codeTo.Equals(""))
					dic.Add(new DictionaryEntry("ID", new DictionaryEntry(Convert.ToDouble(codeFrom), Convert.ToDouble(codeTo))));
				dic.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
				dic.Add(new DictionaryEntry("SECTION1", section1));
				dic.Add(new DictionaryEntry("SECTION2", section2));
				dic.Add(new DictionaryEntry("SECTION3", section3));
				dic.Add(new DictionaryEntry("SECTION4", section4));
				dic.Add(new DictionaryEntry("DEPTH", depth));

				sbSearch.Append(" SELECT * \r\n");
                sbSearch.Append(" FROM " + Constants.TableNames.GROUP1 + "\r\n");
				sbSearch.Append(SQLStringBuilder.GetWhere(dic, SQLStringBuilder.AndOr.AND) + "\r\n");
				sbSearch.Append(" ORDER BY ID \r\n");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Only depths 1 to 3 produce entries.
					if(depth == 1)
						list.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION1"].ToString()));
					else if(depth == 2)
						list.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION2"].ToString()));
					else if(depth == 3)
						list.Add(new DictionaryEntryPair(r["ID"].ToString(), r["SECTION3"].ToString()));
				}
				#endregion

				return list;
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEducationBackupNoList
		public static void FillEducationBackupNoList(ref DimodeComboBox Combo, string UserName)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, so a user without backups sees an empty combo.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();
				
				sbSearch.AppendLine(" SELECT BACKUPNO ");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.EDUCATION_BACKUP);
                sbSearch.AppendLine(" WHERE USERNAME = '" + SqlEscape(UserName) + "'");
				// GROUP BY yields each backup number of that user once.
				sbSearch.AppendLine(" GROUP BY BACKUPNO ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// The raw column value is added, so items keep the database type, e.g. an int
					// rather than its text.
					Combo.Items.Add(r[0]);
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillCashUser
		public static void FillCashUser(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT USERPID, USERNAME, CVNAME ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.USERINFO);
				// Only users whose CSH flag is '*' or '1' are listed; CVNAME is selected but not
				// used.
				sbSearch.AppendLine(" WHERE CSH = '*' OR CSH = '1' ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// Clearing happens after the checks, so with no qualifying user the old items
				// stay.
				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// The mixed-case column names resolve through the case-insensitive column
					// lookup.
					Combo.Items.Add(new DictionaryEntryPair(r["UserPID"].ToString(), r["UserName"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillEssentialUser
		public static void FillEssentialUser(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				
				sbSearch.AppendLine(" SELECT USERPID, USERNAME, CVNAME ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.USERINFO);

				// The configured TDAYPLAN text is appended as the whole WHERE condition when
				// non-empty; when empty, every user is listed.
				if (!Constants.LanroTec.TDAYPLAN.Equals(""))
					sbSearch.AppendLine(" WHERE " + Constants.LanroTec.TDAYPLAN);

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// Cleared only when at least one user was returned.
				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["UserPID"].ToString(), r["UserName"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillMenuGroupList
		public static void FillMenuGroupList(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT GROUPNO, GROUPNAME ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.MENUGROUPINFO);
				// Restricted to menu groups whose SUBSYSTEMNO equals 2.
				sbSearch.AppendLine(" WHERE SUBSYSTEMNO = 2 ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by GroupNO with GroupName as text.
					Combo.Items.Add(new DictionaryEntryPair(r["GroupNO"].ToString(), r["GroupName"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillGroupBackupNoList
		public static void FillGroupBackupNoList(ref DimodeComboBox Combo, string UserName, string year)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, so no backups for this user and year leaves the combo
				// empty.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT BACKUPNO ");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.GROUP1_BACKUP);
				// Year is compared as a quoted literal, so it is passed as text.
				sbSearch.AppendLine(" WHERE YEAR = '" + SqlEscape(year) + "'");
				sbSearch.AppendLine(" AND USERNAME = '" + SqlEscape(UserName) + "'");
				sbSearch.AppendLine(" GROUP BY BACKUPNO ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Distinct backup numbers are added as raw values, in the order the server
					// returns them.
					Combo.Items.Add(r[0]);
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

        #region FillCash_DefinBackupNoList
        public static void FillCash_DefinBackupNoList(ref DimodeComboBox Combo, string targetTable, string UserName, string year, string tIO)
        {
            DataSet ds = null;
            
            try
            {
                // targetTable names the backup table directly; each backup number appears once for
                // the given IO, year and user, in ascending order.
                ds = DataAccess.GetDataSet("SELECT BACKUPNO FROM " + targetTable + " WHERE [IO] = '" + SqlEscape(tIO) + "' AND YEAR = '" + SqlEscape(year) + "' AND USERNAME = '" + SqlEscape(UserName) + "' GROUP BY BACKUPNO ORDER BY BACKUPNO");
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                // Cleared only after rows are found, so with no backups the previous entries
                // remain.
                Combo.Items.Clear();

                #region
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(r[0]);
                }
                #endregion
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

        #region FillCash_DefoutBackupNoList
        public static void FillCash_DefoutBackupNoList(ref DimodeComboBox Combo, string targetTable, string UserName, string year)
        {
            DataSet ds = null;
            
            try
            {
                // Fixed to IO = 2 and without GROUP BY, so a backup number appears once per
                // matching row and may repeat.
                ds = DataAccess.GetDataSet("SELECT BACKUPNO AS BACKUPNO FROM " + targetTable + " WHERE [IO] = 2 AND YEAR = '" + SqlEscape(year) + "' AND USERNAME = '" + SqlEscape(UserName) + "'");
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                // Clearing after the checks keeps the old entries when nothing matches.
                Combo.Items.Clear();

                #region
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(r[0]);
                }
                #endregion
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

        #region Get_BackupMaxNo
        public static string Get_BackupMaxNo(string targetTable, string tIO, string year)
        {
            DataSet ds = null;
            string retData = string.Empty;
            
            try
            {
                // ISNULL(MAX(BACKUPNO), 0) makes the query return one row with 0 when nothing
                // matches, so the result text is "0" in that case.
                ds = DataAccess.GetDataSet("SELECT ISNULL(MAX(BACKUPNO),0) AS BACKUPNO FROM " + targetTable + " WHERE [IO] = '" + SqlEscape(tIO) + "' AND YEAR = '" + SqlEscape(year) + "'");
                // These fallbacks also return "0", giving callers the same value whether the table
                // is empty or the result set is missing.
                if (ds.Tables.Count == 0) return "0";
                if (ds.Tables[0].Rows.Count == 0) return "0";

                // The aggregate's single cell is returned as text, e.g. "5" when the highest
                // stored number is 5.
                retData = ds.Tables[0].Rows[0][0].ToString();
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }

            return retData;
        }
        #endregion

		#region FillSchoolServiceD
		public static void FillSchoolServiceD(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

                // All rows of SCHOOL_SERVICE_D ordered by ORD.
                sbSearch.Append(" SELECT ORD, NAME FROM " + Constants.TableNames.SCHOOL_SERVICE_D);
				sbSearch.Append(" ORDER BY ORD ");

				// Cleared before querying, so an empty table leaves an empty combo.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillSchoolServiceGradeD
		public static void FillSchoolServiceGradeD(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

                // Same shape as FillSchoolServiceD, reading the SCHOOL_SERVICE_GRADE_D table.
                sbSearch.Append(" SELECT ORD, NAME FROM " + Constants.TableNames.SCHOOL_SERVICE_GRADE_D);
				sbSearch.Append(" ORDER BY ORD ");

				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillOutCashCode
		public static void FillOutCashCode(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

                sbSearch.Append(" SELECT ORD, NAME FROM " + Constants.TableNames.OUTCASHCODE);
				sbSearch.Append(" ORDER BY ORD ");

				// Cleared before querying; the blank entry below is added only when rows exist.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

                // The leading ("0", "") entry offers a no-code choice keyed by "0".
                Combo.Items.Add(new DictionaryEntryPair("0", ""));
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		#endregion

		#region FillinCashCode
		public static void FillinCashCode(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

                sbSearch.Append(" SELECT ORD, NAME FROM " + Constants.TableNames.INCASHCODE);
				sbSearch.Append(" ORDER BY ORD ");

				// Cleared before querying, like FillOutCashCode.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

                // Adds the same ("0", "") no-code entry ahead of the INCASHCODE rows.
                Combo.Items.Add(new DictionaryEntryPair("0", ""));
				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
        #endregion

        #region FillSearchFamilyType1
        public static void FillSearchFamilyType1(ref ToolStripComboBox Combo)
        {

            try
            {

                // Cleared first so the four entries, blank included, replace any earlier list.
                Combo.Items.Clear();


                Combo.Items.Add((object)"");
                Combo.Items.Add((object)"가족전체");
                Combo.Items.Add((object)"신앙세대주");
                Combo.Items.Add((object)"구역원만");

            }
            finally
            {

            }
        }
        #endregion

        #region FillState1Type1
        public static void FillState1Type1(ref ToolStripComboBox Combo)
        {

            try
            {

                #region
                Combo.Items.Clear();

                Combo.Items.Add((object)"");

                // The first real entry combines the adult and youth names from configuration with
                // a comma between them.
                Combo.Items.Add((object)(Constants.LanroTec.TADULTNAME + "," + Constants.LanroTec.TYOUTHNAME));
                Combo.Items.Add((object)(Constants.LanroTec.TADULTNAME));
                Combo.Items.Add((object)(Constants.LanroTec.TYOUTHNAME));
                // The remaining entries are the single configured names, so the list has five
                // items including the blank.
                Combo.Items.Add((object)(Constants.LanroTec.TSCHOOLNAME));
                #endregion

            }
            finally
            {

            }
        }
        #endregion

        #region FillState1Type1
        public static void FillState1Type1(ref DimodeComboBox Combo)
        {

            try
            {

                #region
                // Same five configured entries as the ToolStripComboBox overload.
                Combo.Items.Clear();

                Combo.Items.Add((object)"");

                Combo.Items.Add((object)(Constants.LanroTec.TADULTNAME + "," + Constants.LanroTec.TYOUTHNAME));
                Combo.Items.Add((object)(Constants.LanroTec.TADULTNAME));
                Combo.Items.Add((object)(Constants.LanroTec.TYOUTHNAME));
                Combo.Items.Add((object)(Constants.LanroTec.TSCHOOLNAME));
                #endregion

            }
            finally
            {

            }
        }
        #endregion

        #region FillWorship
        public static void FillWorship(ref DimodeComboBox Combo)
        {
            DataSet ds = null;
            string tableName = Constants.TableNames.WORSHIP;

            try
            {
                // DISTINCT ORD, NAME without ORDER BY, so the entry order is whatever the server
                // returns.
                ds = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName);
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;


                #region
                // Cleared only after rows are found, so an empty WORSHIP table keeps the previous
                // items.
                Combo.Items.Clear();

                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
                }
                #endregion
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

        #region FillWorshipNew
        public static void FillWorshipNew(ref DimodeCheckedComboBox Combo)
        {
            DataSet ds = null;
            string tableName = Constants.TableNames.WORSHIP;

            try
            {
                // Same query as FillWorship, for a checked combo box.
                ds = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName);
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                #region
                Combo.Items.Clear();

                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
                }
                #endregion
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

        #region FillFullGospelCashGroupNo
        public static void FillFullGospelCashGroupNo(ref DimodeComboBox Combo)
        {
            DataSet ds = null;
            string tableName = Constants.TableNames.DEF_CASHGROUPNO;

            try
            {
                // Distinct ORD and NAME pairs of DEF_CASHGROUPNO, with no ordering.
                ds = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName);
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                #region
                // Cleared only when at least one row exists.
                Combo.Items.Clear();

                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
                }
                #endregion
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

        #region FillWeeks
        public static void FillWeeks(ref DimodeComboBox Combo)
        {
            try
            {
                #region
                // Appends "1" to "5" as strings without clearing, so the caller starts from an
                // empty control.
                Combo.Items.Add((object)"1");
                Combo.Items.Add((object)"2");
                Combo.Items.Add((object)"3");
                Combo.Items.Add((object)"4");
                Combo.Items.Add((object)"5");
                #endregion
            }
            finally
            {

            }
        }
        #endregion

		#region FillILevel
		public static void FillILevel(ref DimodeComboBox Combo)
		{
			try
			{
				#region
				// Cleared first, then three fixed letters with no blank entry.
				Combo.Items.Clear();

				Combo.Items.Add((object)"A");
				Combo.Items.Add((object)"B");
				Combo.Items.Add((object)"C");
				#endregion
			}
			finally
			{

			}
		}
		#endregion

        #region FillMonthWeekGubun
        public static void FillMonthWeekGubun(ref DimodeComboBox Combo)
        {
            try
            {
                #region
                Combo.Items.Clear();

                // The first item is a bare empty string while the others are DictionaryEntryPair
                // objects, so code reading items back must handle both types.
                Combo.Items.Add("");
                Combo.Items.Add(new DictionaryEntryPair("2", "월별")); 
                Combo.Items.Add(new DictionaryEntryPair("3", "주별"));
                #endregion
            }
            finally
            {

            }
        }
        #endregion

        #region FillEpqUser
        public static void FillEpqUser(ref DimodeComboBox Combo)
        {
            DataSet ds = null;
            try
            {
                StringBuilder sbSearch = new StringBuilder();

                sbSearch.AppendLine(" SELECT PASTORID, PASTORNAME ");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.USERINFO);
				// Only pastors linked to users whose CSH is '*' or '1' and whose PASTORID is above
				// 0.
				sbSearch.AppendLine(" WHERE (CSH = '*' OR CSH = '1')  and PASTORID > 0 ");
				// GROUP BY on name and id gives one entry per pastor pair, sorted by name.
				sbSearch.AppendLine(" Group BY PASTORNAME,PASTORID ORDER BY PASTORNAME ");

                ds = DataAccess.GetDataSet(sbSearch.ToString());
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                // Cleared only when at least one pastor was found.
                Combo.Items.Clear();

                #region
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new DictionaryEntryPair(r["PASTORID"].ToString(), r["PASTORNAME"].ToString()));
                }
                #endregion
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

		public static void FillMerchCashGroupBkUser(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Distinct user names found in the MERCHCASHGROUP_BACKUP table, sorted.
				sbSearch.AppendLine(" SELECT DISTINCT USERNAME ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.MERCHCASHGROUP_BACKUP);
				sbSearch.AppendLine(" ORDER BY USERNAME ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// The user name serves as both key and text of the pair.
					Combo.Items.Add(new DictionaryEntryPair(r["USERNAME"].ToString(), r["USERNAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static void FillMdBkUser(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Distinct user names of the MD_BACKUP table; the matching backup numbers come
				// from FillMdBackupNo.
				sbSearch.AppendLine(" SELECT DISTINCT USERNAME ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.MD_BACKUP);
				sbSearch.AppendLine(" ORDER BY USERNAME ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["USERNAME"].ToString(), r["USERNAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

        public static void FillLdBkUser(ref DimodeComboBox Combo)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// Distinct user names of the LD_BACKUP table; FillLdBackupNo lists that user's
				// backup numbers.
				sbSearch.AppendLine(" SELECT DISTINCT USERNAME ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.LD_BACKUP);
				sbSearch.AppendLine(" ORDER BY USERNAME ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				Combo.Items.Clear();

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["USERNAME"].ToString(), r["USERNAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static void FillLdBackupNo(ref DimodeComboBox Combo, string UserName, string year)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, so an unknown user leaves the combo empty.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT BACKUPNO ");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.LD_BACKUP);
				// Backups are filtered by user name only, then grouped and sorted ascending.
				sbSearch.AppendLine(" WHERE USERNAME = '" + SqlEscape(UserName) + "'");
				sbSearch.AppendLine(" GROUP BY BACKUPNO ");
				sbSearch.AppendLine(" ORDER BY BACKUPNO ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(r[0]);
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static void FillMdBackupNo(ref DimodeComboBox Combo, string UserName, string year)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, like FillLdBackupNo.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT BACKUPNO ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.MD_BACKUP);
				// Backup numbers of MD_BACKUP for the given user, each once and ascending.
				sbSearch.AppendLine(" WHERE USERNAME = '" + SqlEscape(UserName) + "'");
				sbSearch.AppendLine(" GROUP BY BACKUPNO ");
				sbSearch.AppendLine(" ORDER BY BACKUPNO ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(r[0]);
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}
		
		public static void FillCashGroupBackupNo(ref DimodeComboBox Combo, string UserName, string year)
		{
			DataSet ds = null;
			try
			{
				// Cleared before querying, so an empty result leaves no entries.
				Combo.Items.Clear();

				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT BACKUPNO ");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.MERCHCASHGROUP_BACKUP);
				// Backup numbers of MERCHCASHGROUP_BACKUP for the given user, each once and
				// ascending.
				sbSearch.AppendLine(" WHERE USERNAME = '" + SqlEscape(UserName) + "'");
				sbSearch.AppendLine(" GROUP BY BACKUPNO ");
				sbSearch.AppendLine(" ORDER BY BACKUPNO ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(r[0]);
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static string GetSpecCashPass()
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

                // Reads SPECPASSCASH from every DEFNAME row.
                sbSearch.AppendLine(" SELECT SPECPASSCASH FROM " + Constants.TableNames.DEFNAME);

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				string RetVal = string.Empty;

				// A value is returned only when exactly one row exists; zero or several rows give
				// an empty string.
				if (ds.Tables[0].Rows.Count == 1)
				{
					// A NULL column also yields the empty string.
					if (ds.Tables[0].Rows[0][0] != System.DBNull.Value)
						RetVal = ds.Tables[0].Rows[0][0].ToString();
				}

				return RetVal;
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static void FillGetDefCashGubun(ref DimodeComboBox Combo, string name, string depth)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// depth "1" lists top-level DEF_CASHGUBUN rows; "2" lists the children of the
				// given name.
				if (depth.Equals("1"))
				{
                    sbSearch.Append(" SELECT * FROM " + Constants.TableNames.DEF_CASHGUBUN);
					sbSearch.Append(" WHERE DEPTH = 1");
					sbSearch.Append(" ORDER BY ORD ");
				}
				else if (depth.Equals("2"))
				{
                    sbSearch.Append(" SELECT * FROM " + Constants.TableNames.DEF_CASHGUBUN);
					sbSearch.Append(" WHERE DEPTH = 2");
					sbSearch.Append(" AND NAME = '" + SqlEscape(name) + "' ");
					sbSearch.Append(" ORDER BY ORD ");
				}
				
				// Cleared before querying, so an unmatched name leaves the combo empty.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// Level one shows NAME and level two shows NAME1, both keyed by ORD.
				if(depth.Equals("1"))
				{
					#region
					foreach (DataRow r in ds.Tables[0].Rows)
					{
						Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME"].ToString()));
					}
					#endregion
				}
				else if(depth.Equals("2"))
				{
					#region
					foreach (DataRow r in ds.Tables[0].Rows)
					{
						Combo.Items.Add(new DictionaryEntryPair(r["ORD"].ToString(), r["NAME1"].ToString()));
					}
					#endregion
				}
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static void FillGetMoneyDefCashGubun(ref DimodeComboBox Combo, string name)
		{
			DataSet ds = null;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

                sbSearch.Append(" SELECT * FROM " + Constants.TableNames.DEF_CASHGUBUN);
				// Only active DEPTH = 2 rows under the given name, ordered by ORD.
				sbSearch.Append(" WHERE [USE] = '*' AND DEPTH = 2");
				sbSearch.Append(" AND NAME = '" + SqlEscape(name) + "' ");
				sbSearch.Append(" ORDER BY ORD ");

				// Cleared before querying, so the combo holds only this parent's children.
				Combo.Items.Clear();
				
				ds = DataAccess.GetDataSet(sbSearch.ToString());

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
						// The key is REALMONEY, not ORD, so the selected entry yields an amount
						// paired with the NAME1 text.
						Combo.Items.Add(new DictionaryEntryPair(r["REALMONEY"].ToString(), r["NAME1"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static string GetNewid()
		{
			DataSet ds = null;
			string retData = string.Empty;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				// NEWID() makes the server generate a fresh uniqueidentifier, returned below as
				// its string form.
				sbSearch.Append(" SELECT NEWID() ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return "";
				if (ds.Tables[0].Rows.Count == 0) return "";

				// A single scalar cell is read; the table and row checks above return "" instead.
				retData = ds.Tables[0].Rows[0][0].ToString();

			}
			finally
			{
				if (ds != null) ds.Dispose();
			}

			return retData;
		}

		public static void MonthShare(ref DimodeComboBox Combo)
		{
			try
			{
				// Cleared first, then a blank entry and three split modes.
				Combo.Items.Clear();

				Combo.Items.Add("");
				Combo.Items.Add("월분할");
				Combo.Items.Add("분기분할");
				Combo.Items.Add("임의분할");
			}
			finally
			{

			}
		}
		
		public static void FillTeamdef(ref DimodeComboBox Combo, string year)
		{
			DataSet ds = null;
			try
			{
				// Any year string not exactly four characters long returns before Clear, leaving
				// the combo unchanged.
				if (year.Length != 4) return;

				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT * ");
                sbSearch.AppendLine(" FROM " + Constants.TableNames.TEAMDEF);
				// No leading space is needed because the AppendLine above ends the FROM clause
				// with a line break.
				sbSearch.AppendLine("WHERE YEAR = '" + SqlEscape(year) + "'");

				// Cleared once the year passes the length check, so a year without teams empties
				// the combo.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					// Keyed by TEAMCODE with NAME as text.
					Combo.Items.Add(new DictionaryEntryPair(r["TEAMCODE"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static void FillTeamdefMyteam(ref DimodeComboBox Combo, string year, string userpid)
		{
			DataSet ds = null;
			try
			{
				// Same four-character year guard as FillTeamdef.
				if (year.Length != 4) return;

				StringBuilder sbSearch = new StringBuilder();

				sbSearch.AppendLine(" SELECT [TEAMCODE],[NAME]");
				sbSearch.AppendLine(" FROM " + Constants.TableNames.TEAMDEF);
				sbSearch.AppendLine(" WHERE [USE] = '*' AND [YEAR] = '" + SqlEscape(year) + "'");
				// Limits the active teams of that year to the GID values recorded in CASHG for
				// this user and year.
				sbSearch.AppendLine(" AND TEAMCODE IN (SELECT GID FROM " + Constants.TableNames.CASHG + " WHERE [YEAR] = '" + SqlEscape(year) + "' AND [ID] = '" + SqlEscape(userpid) + "')");
				sbSearch.AppendLine(" ORDER BY TEAMCODE");

				// Cleared before querying, so a user without teams sees an empty combo.
				Combo.Items.Clear();

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				#region
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Combo.Items.Add(new DictionaryEntryPair(r["TEAMCODE"].ToString(), r["NAME"].ToString()));
				}
				#endregion
			}
			finally
			{
				if (ds != null) ds.Dispose();
			}
		}

		public static void FillSettleCount(ref DimodeComboBox Combo)
		{
			try
			{
				// Cleared first, then a blank entry and the counts "2" to "5" as strings.
				Combo.Items.Clear();

				Combo.Items.Add("");
				Combo.Items.Add("2");
				Combo.Items.Add("3");
				Combo.Items.Add("4");
				Combo.Items.Add("5");
			}
			finally
			{

			}
		}

		public static string GetJminAgree(string tID)
		{
			DataSet ds = null;
			string retData = string.Empty;
			try
			{
				StringBuilder sbSearch = new StringBuilder();

				// The inner query numbers the person's rows by U descending, so ROWNUM 1 is the
				// row with the highest U.
				sbSearch.Append(" SELECT CONTENTSTATUS FROM( ");
				sbSearch.Append("             SELECT ");
				sbSearch.Append("                 ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, ");
				sbSearch.Append("                 CONTENTSTATUS ");
				// ISNULL(DESTROYED, 0) <> 1 keeps rows whose DESTROYED is NULL or anything other
				// than 1.
				sbSearch.Append("             FROM [common_logs_people_numbers_agree] WHERE PID = '" + SqlEscape(tID) + "' AND ISNULL(DESTROYED,0) <> 1 ");
				sbSearch.Append("         )T ");
				sbSearch.Append(" WHERE T.ROWNUM = 1 ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return "";
				if (ds.Tables[0].Rows.Count == 0) return "";
				// Returns CONTENTSTATUS of that newest row, or "" when the person has none.
				retData = ds.Tables[0].Rows[0][0].ToString();

			}
			finally
			{
				if (ds != null) ds.Dispose();
			}

			return retData;
		}

		public static string GetJminAgreeDate(string tID)
		{
			DataSet ds = null;
			string retData = string.Empty;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				// CONVERT with style 21 gives "yyyy-mm-dd hh:mi:ss.mmm", and VARCHAR(16) keeps the
				// first 16 characters, "yyyy-mm-dd hh:mi".
				sbSearch.Append(" SELECT Convert(VARCHAR(16),UPDATEDATE,21) FROM( ");
				sbSearch.Append("             SELECT ");
				sbSearch.Append("                 ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, ");
				sbSearch.Append("                 UPDATEDATE ");
				// Uses the same row selection as GetJminAgree, so the date belongs to the row
				// whose status that method returns.
				sbSearch.Append("             FROM [common_logs_people_numbers_agree] WHERE PID = '" + SqlEscape(tID) + "' AND ISNULL(DESTROYED,0) <> 1 ");
				sbSearch.Append("         )T ");
				sbSearch.Append(" WHERE T.ROWNUM = 1 ");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return "";
				if (ds.Tables[0].Rows.Count == 0) return "";
				retData = ds.Tables[0].Rows[0][0].ToString();

			}
			finally
			{
				if (ds != null) ds.Dispose();
			}

			return retData;
		}

		public static string GetTaxInstallDate(string tField)
		{
			DataSet ds = null;
			string retData = string.Empty;
			try
			{
				StringBuilder sbSearch = new StringBuilder();
				// tField is a column name inserted into the SELECT list and aliased tDate; the
				// value is read from CHDEF's first row.
				sbSearch.Append(" SELECT " + tField + " as tDate FROM CHDEF");

				ds = DataAccess.GetDataSet(sbSearch.ToString());
				if (ds.Tables.Count == 0) return "";
				if (ds.Tables[0].Rows.Count == 0) return "";
				// The cell is returned through ToString, so NULL becomes "" and dates take the
				// culture's default text format.
				retData = ds.Tables[0].Rows[0][0].ToString();

			}
			finally
			{
				if (ds != null) ds.Dispose();
			}

			return retData;
		}

		/// <summary>
		/// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프함.
		/// </summary>
		private static string SqlEscape(string value)
		{
			// Null becomes an empty string, and each single quote is doubled so the value stays
			// inside its quoted literal: a'b becomes a''b.
			return value == null ? string.Empty : value.Replace("'", "''");
		}
    }
}
