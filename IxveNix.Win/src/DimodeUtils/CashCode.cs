/*
 * Static helpers for the finance screens. They fill combo boxes and list boxes with choices and
 * run single-value finance queries such as next IDs, sums, carry-overs and lookups. Each database
 * method builds a SQL string, passes it to DataAccess.GetDataSet and reads the first table of the
 * result. It then either adds DictionaryEntryPair(key, label) items or builds a string-typed
 * DataTable and binds it through DataSource and DisplayMember. Numeric values are written into the
 * SQL through SqlNumber, and quoted text values through EscapeSqlText, while table names are
 * concatenated as given. The permission-filtered ledger fillers read one character of the
 * permission string per ledger row, which is why isCashListCheck compares the string's length with
 * the ledger count.
 */
#region << 사용된 NameSpace >> 

using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;

using IxveNix.Win.Controls;
using IxveNix.Win.Structs;

#endregion


namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 재정과 관련된 기능을 처리합니다.
    /// </summary>
    public class CashCode
    {

        #region Method

        /// <summary>
        /// 입금 / 출금, also under the names CashIn / CashOut. A class rather than an enum so that
        /// both names print the Korean text (column headers, Excel cells): an enum with two names
        /// for one value may print either.
        /// </summary>
        public sealed class CashInoutName
        {
            /// <summary>
            /// Each label is one shared instance created once when the type is first used, so
            /// comparing two fields by reference or by their text gives the same answer.
            /// </summary>
            public static readonly CashInoutName 입금 = new CashInoutName("입금");
            public static readonly CashInoutName 출금 = new CashInoutName("출금");
            /// <summary>
            /// CashIn and CashOut hold the same objects as 입금 and 출금. CashIn == 입금 is therefore
            /// true by reference, and ToString gives the same Korean text through either name.
            /// </summary>
            public static readonly CashInoutName CashIn = 입금;
            public static readonly CashInoutName CashOut = 출금;

            /// <summary>
            /// The text that ToString returns. It is set once by the constructor and cannot change
            /// afterwards.
            /// </summary>
            private readonly string _name;

            /// <summary>
            /// The constructor is private and the class is sealed, so no code outside this type can
            /// create more labels. The four static fields refer to two distinct objects.
            /// </summary>
            private CashInoutName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Returns the Korean label. FillCashInOut adds exactly this text to its combo, so code
            /// reading that combo sees the plain string, not a CashInoutName object.
            /// </summary>
            public override string ToString()
            {
                return _name;
            }
        }

        #region GetNextidValue
        /// <summary>
        /// 최대값에 1을 더한 다음 ID 값을 리턴합니다.
        /// </summary>
        public static decimal GetNextidValue(string tableName, string fieldName)
        {
            // Starting value, and also the result when the query yields anything other than
            // exactly one row.
            decimal rtnValue = 1;

            try
            {

                // The query is a single line, but it is built in a StringBuilder so fieldName and
                // tableName can be trimmed and spliced in.
                StringBuilder sb = new StringBuilder();

                // ISNULL turns an empty table into 0, so the first ID is 1.
                sb.AppendLine(" SELECT ISNULL(MAX(" + fieldName.Trim() + "), 0) AS TMAX FROM " + tableName.Trim());

                // The aggregate query is sent to DataAccess.GetDataSet, and only its first table
                // is read below.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // MAX without GROUP BY returns one row, so this branch runs for an empty table
                // too, where ISNULL has already given 0. Example: a current maximum of 41 returns
                // 42, and an empty table returns 1.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // The value passes through Convert.ToInt32, so a maximum outside the int range
                    // throws even though the return type is decimal.
                    rtnValue = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0][0].ToString())) + 1;
                }
            }
            finally
            {

            }
           
            // The returned value is whole, because it passed through an int on the way.
            return rtnValue;
        }

        #endregion


        #region FillCashBuseo
        /// <summary>
        /// 재정부서 - 일반 항목의 항목을 채운다.
        /// </summary>
        public static void FillCashBuseo(ref DimodeComboBox Combo)
        {
            try
            {
                // Rows come back ordered by ORD, and each becomes one item with ORD as key and
                // NAME as label, in that order.
                DataSet ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TableNames.CASHBUSEO + " ORDER BY ORD");

                // If no rows come back the method returns before Clear, so the combo keeps its
                // earlier items.
                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                // Clear runs only after both checks above have passed, so the old items are
                // replaced only by a non-empty new list.
                Combo.Items.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Both values are turned into text with ToString, so a NULL in either column
                    // becomes an empty string in the item.
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                        );
                }
                // Selects the first department, which is the lowest ORD after the ORDER BY.
                Combo.SelectedIndex = 0;
            }
            finally
            {

            }
        }
        #endregion



        #region FillCashInOut
        /// <summary>
        /// 정부재입출금 구분
        /// </summary>
        public static void FillCashInOut(ref DimodeComboBox Combo)
        {
            try
            {
                // Plain strings are added, not DictionaryEntryPair, so the selected item is the
                // Korean text itself.
                Combo.Items.Add(CashInoutName.입금.ToString());
                // The combo is not cleared first, so calling this method twice lists each label
                // twice.
                Combo.Items.Add(CashInoutName.출금.ToString());
            }
            finally
            {

            }
        }
        #endregion



        #region FillCashList
        /// <summary>
        /// 재정 장부목록
        /// </summary>
        public static void FillCashList(ref DimodeComboBox Combo)
        {
            // Declared outside the try block. Unlike FillCountMan, this method does not dispose
            // it.
            DataSet ds = null;
            // The ledger table name comes from the shared constants, so every ledger filler in
            // this class reads the same table.
            string tableName = Constants.TableNames.CASHLIST;

            try
            {

                // This query has no ORDER BY, so the row order follows whatever the database
                // returns. The ORD-ordered overloads use ORDER BY.
                ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + tableName);

                // Only a missing table returns early here. There is no zero-row check before
                // Clear, so an empty table still clears the old items.
                if (ds.Tables.Count == 0)
                    return;

                Combo.Items.Clear();

                // One item is added per row. Because the query has no ORDER BY, the items and the
                // later SelectedIndex of 0 follow whatever order the database returns.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                        );
                }

                // Throws when the table exists but has no rows, because index 0 does not exist.
                Combo.SelectedIndex = 0;
            }
            finally
            {
            }
        }
        #endregion

        #region FillCashList
        /// <summary>
        /// Tool-strip counterpart of the DimodeComboBox overload above. It clears the combo, adds
        /// ORD/NAME pairs in database order and selects the first entry, with the same unordered
        /// query.
        /// </summary>
        public static void FillCashList(ref ToolStripComboBox Combo)
        {
            DataSet ds = null;

            try
            {

                // This query also has no ORDER BY, so which ledger ends up at index 0 is decided
                // by the database.
                ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TableNames.CASHLIST);

                if (ds.Tables.Count == 0)
                    return;

                Combo.Items.Clear();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                        );
                }

                // Set without a row check, so this overload behaves like the DimodeComboBox
                // version when the table has no rows.
                Combo.SelectedIndex = 0;
            }
            finally
            {

            }
        }

        #endregion

        #region FillCashList(DimodeCombo, string)
        /// <summary>
        /// 재정 장부목록 (관리자 권한을 가진 사항)
        /// </summary>
        /// <param name="Combo"></param>
        /// <param name="data"></param>
        /// <summary>
        /// CaldalixComboBox 로 받는 FillCashList(ref DimodeComboBox, string)
        /// </summary>
        public static void FillCashList(ref CaldalixComboBox Combo, string data)
        {
            // Forwards to the DimodeComboBox overload through a local of that type. The ref
            // parameter then refers to this local, not to the caller's variable.
            DimodeComboBox combo = Combo;
            FillCashList(ref combo, data);
        }

        public static void FillCashList(ref DimodeComboBox Combo, string data)
        {
            try
            {

                // The ORD ordering matters here. The n-th row in this order is matched with the
                // n-th character of data, so a different order would pair permissions with the
                // wrong ledgers.
                DataSet ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TableNames.CASHLIST + " ORDER BY ORD");

                if (ds.Tables.Count == 0)
                    return;

                Combo.Items.Clear();
                // Position in the permission string, advanced once per row.
                int count = 0;
                // Example: three ledgers in ORD order with data "*x*" add the first and third
                // ledgers. Any character other than '*' hides the ledger at that position.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The permission string holds one character per ledger row, in ORD order. A
                    // '*' at position n lets the n-th ledger appear. isCashListCheck confirms the
                    // string is at least as long as the row count, which this indexing relies on.
                    if ("*".Equals((data[count].ToString())))
                        Combo.Items.Add(
                            new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                            );

                    // Incremented for every row, including rows that were not added, so the string
                    // position and the row position stay in step.
                    count++;
                }

                // An empty list after filtering means the user has no ledger permission. Throwing
                // here stops the screen before SelectedIndex = 0 is set on an empty list.
                if (Combo.Items.Count == 0)
                {
                    // Nothing in this method catches the exception, so it reaches the caller. The
                    // message asks the user to get finance permission from an administrator.
                    throw new Exception("관리자에게 재정 권한을 부여 받고 프로그램을 사용하세요.");
                }

                // Reached only when at least one ledger was added, so index 0 exists and the first
                // permitted ledger is selected.
                Combo.SelectedIndex = 0;
            }
            finally
            {

            }
        }

        #endregion

        #region isCashListCheck(string)
        /// <summary>
        /// 재정목록 권한 데이타 길이 체크
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool isCashListCheck(string data)
        {
            // Stays false unless every check below passes.
            bool result = false;
            try
            {

                // An empty string fails at once, without a query. A null data throws here, because
                // Length is read on it.
                if (data.Length == 0)
                {
                    return result;
                }

                // A string of only spaces also fails, even though its Length is not zero.
                if (data.Trim().Equals(""))
                {
                    return result;
                }

                // Uses the same table and ORD order as the filtered FillCashList overloads, so the
                // row count here is the one those methods step through.
                DataSet ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TableNames.CASHLIST + " ORDER BY ORD");

                // With no table there is nothing to compare against, so the check fails.
                if (ds.Tables.Count == 0)
                {
                    return result;
                }

                // The permission string needs one character for every ledger row, because
                // FillCashList reads data[count] for each row. A shorter string fails this check.
                if (data.Length < ds.Tables[0].Rows.Count)
                {
                    return result;
                }

                // Longer strings pass as well, because FillCashList reads only as many characters
                // as there are rows. Example: four ledgers with data "**xx" pass, while "**"
                // fails.
                result = true;
            }
            finally
            {
                
            }

            // Reached only through the normal path. The early returns above already give false.
            return result;
        }
        #endregion

        #region getCashListCount()
        /// <summary>
        /// 사용가능한 장부목록 건수 리턴 (관리자 권한을 가진 사항)
        /// </summary>
        /// <returns></returns>
        public static int getCashListCount()
        {
            try
            {

                // COUNT(*) returns a single row, and its column is named tCnt. No permission
                // filter is applied, so this counts every ledger.
                DataSet ds = DataAccess.GetDataSet("SELECT Count(*) tCnt FROM " + Constants.TableNames.CASHLIST + "");

                if (ds.Tables.Count != 0)
                {
                    int rtnCount = 0;
                    // The loop keeps the last row's value. With the single COUNT row, that is the
                    // ledger count.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        rtnCount = Convert.ToInt32(dr["tCnt"].ToString());
                    }
                    // Returned as int, parsed from the column's text.
                    return rtnCount;
                }
                else
                {
                    // Only reached when the result has no table.
                    return 0;
                }
            }
            finally
            {

            }
        }
        #endregion

        #region FillCashList(ref ToolStripComboBox, string)
        /// <summary>
        /// ToolStripComboBox version of the permission-filtered filler. It needs the same
        /// precondition: data must be at least as long as the ledger row count, as isCashListCheck
        /// confirms.
        /// </summary>
        public static void FillCashList(ref ToolStripComboBox Combo, string data)
        {
            try
            {

                // Same ORD-ordered query as the DimodeComboBox version, so both controls line up
                // with the permission string in the same way.
                DataSet ds = DataAccess.GetDataSet("SELECT NAME, ORD FROM " + Constants.TableNames.CASHLIST + " ORDER BY ORD");

                if (ds.Tables.Count == 0)
                    return;

                Combo.Items.Clear();
                // Position in the permission string. It advances per row, not per added item.
                int count = 0;

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The rule matches the DimodeComboBox overload: one character per ledger row
                    // in ORD order, and '*' grants that ledger.
                    if ("*".Equals((data[count].ToString())))
                        Combo.Items.Add(
                            new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                            );

                    // Advances for every row, so a hidden ledger still uses up its character.
                    count++;
                }

                // With no permitted ledger this throws, so SelectedIndex = 0 is never set on an
                // empty list.
                if (Combo.Items.Count == 0)
                {
                    // Propagates to the caller unchanged. The text is the same as in the
                    // DimodeComboBox overload.
                    throw new Exception("관리자에게 재정 권한을 부여 받고 프로그램을 사용하세요.");
                }

                // The first permitted ledger is selected, which is the allowed ledger with the
                // lowest ORD.
                Combo.SelectedIndex = 0;
            }
            finally
            {

            }
        }
        #endregion



        #region 재정 표본 지연 시간 채우기
        /// <summary>
        /// Fills a tool-strip combo with boxed int values, not strings. It neither clears the combo
        /// nor selects an entry.
        /// </summary>
        public static void FillDelayTime(ref ToolStripComboBox Combo)
        {
            try
            {
                // Base value. The loop adds at least 100 to it, so 500 itself is never listed.
                int times = 500;

                // Gives 39 values from 600 to 4400 in steps of 100 (500 + i·100 for i = 1..39).
                for (int i = 1; i < 40; i += 1)
                {
                    // Example: i = 1 gives 600 and i = 39 gives 4400. The variable name has no
                    // effect on the value added.
                    int columnWidth = times + (i * 100);

                    // The int is added as it is, so the selected item must be read back as an int,
                    // not parsed from text.
                    Combo.Items.Add(columnWidth);
                }
            }
            finally
            {
            }
        }
        #endregion



        #region FillCashPart
        /// <summary>
        /// 분류처
        /// </summary>
        public static void FillCashPart(ref DimodeComboBox Combo)
        {
            try
            {
                // The statement is built in two Append calls. The leading space in each part keeps
                // the words apart.
                StringBuilder sb = new StringBuilder();

                sb.Append(" SELECT NAME, ORD FROM " + Constants.TableNames.CASHPART);
                sb.Append(" ORDER BY ORD ");

                // The whole name System.Data.DataSet is used here. It is the same type as DataSet
                // elsewhere in this class.
                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0)
                    return;
                // On an empty result the method returns before Clear, so the combo keeps whatever
                // it held before.
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                // Cleared only after rows are known to exist.
                Combo.Items.Clear();

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // ORD is the key and NAME the label. Unlike FillCashBuseo, no entry is
                    // selected afterwards, so SelectedIndex is left to the control.
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                        );
                }
            }
            finally
            {

            }
        }
        #endregion

        #region FillCashPartByUserPid
        /// <summary>
        /// 설정되어있는 분류처만
        /// </summary>
        public static void FillCashPartByUserPid(ref DimodeComboBox Combo, string tid, string tYear)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // The outer query lists parts whose NAME appears among the names saved for this ID
                // and year.
                sb.Append(" SELECT NAME, ORD FROM " + Constants.TableNames.CASHPART);
                sb.Append(" WHERE NAME IN ( ");
                // ISNULL turns a missing CGNAME1 into an empty string, so such rows match only a
                // part whose NAME is empty.
                sb.Append(" SELECT ISNULL(CGNAME1, '') FROM " + Constants.TableNames.CASHG);
                // tid must parse as a decimal, or Convert throws before any query runs. tYear is
                // quoted after its single quotes are doubled.
                sb.Append(" WHERE YEAR = '" + EscapeSqlText(tYear) + "' AND ID = " + Convert.ToDecimal(tid));
                sb.Append(" )");
                // The outer result is ordered by ORD, as in FillCashPart.
                sb.Append(" ORDER BY ORD ");

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0)
                    return;
                // An empty result keeps the old items, so if this ID has no parts saved, the combo
                // still shows the previous list.
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                Combo.Items.Clear();

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Items have the same shape as in FillCashPart, so code reading the selection
                    // works with either filler.
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                        );
                }
            }
            finally
            {

            }
        }
        #endregion


        #region FillCashOrderListType1
        /// <summary>
        /// 재정 - 재정조회 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillCashOrderListType1(ref DimodeComboBox Combo)
        {
            try
            {
                // The old binding is removed before a new table is built and bound.
                Combo.DataSource = null;

                // Three string columns: CODE is the shown label, CODENAME is the column to sort
                // on, and ORDERING is ASC or DESC.
                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                // ExtUtil.GetTable is given the names and type names, and the rows below are added
                // to the table it returns.
                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // The environment name is trimmed and lower-cased before comparing. Other methods
                // compare C_ENV exactly.
                if (Constants.LanroTec.C_ENV.Trim().ToLower().Equals("dongdo"))
                {
                    // These two rows come first only in that environment, so every later entry
                    // sits two positions further down when they are present.
                    dt.Rows.Add(new Object[] { "순서오름", "ORD", "ASC" });
                    dt.Rows.Add(new Object[] { "순서내림", "ORD", "DESC" });
                }

                // The shared entries follow in a fixed order. Each row gives the label, the sort
                // column and the direction.
                dt.Rows.Add(new object[] { "이름", "IOPERS", "ASC" });
                dt.Rows.Add(new object[] { "금액오름", "MONEY", "ASC" });
                dt.Rows.Add(new object[] { "금액내림", "MONEY", "DESC" });
                dt.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                dt.Rows.Add(new object[] { "항목코드", "CODE", "ASC" });
                // The sort column is written "IOSECTIONs" here but "IOSECTIONS" in other lists.
                // The text is passed on as written.
                dt.Rows.Add(new object[] { "항목이름", "IOSECTIONs", "ASC" });
                dt.Rows.Add(new object[] { "항목전체이름", "IOSECTION", "ASC" });
                dt.Rows.Add(new object[] { "전표번호", "SLIP", "ASC" });
                dt.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });
                dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                dt.Rows.Add(new object[] { "개인ID순", "IOPERSID", "ASC" });
                // A second environment check, also trimmed and lower-cased, adds one ID-order
                // entry between the personal-ID and income-type entries.
                if (Constants.LanroTec.C_ENV.Trim().ToLower().Equals("thecolumn"))
                {
                    dt.Rows.Add(new object[] { "헌금ID순", "IOPERSCASHID", "ASC" });
                }

                dt.Rows.Add(new object[] { "수입구분", "INCASHCODE", "ASC" });
                dt.Rows.Add(new object[] { "입력자", "COUNTMAN", "ASC" });
                dt.Rows.Add(new object[] { "예배", "PART", "ASC" });
                dt.Rows.Add(new object[] { "주", "WEEKS", "ASC" });

                // Each row is (label shown, column name, direction). Only CODE is shown; callers
                // read CODENAME and ORDERING from the selected row.
                Combo.DataSource = dt;

                // Set after DataSource, so the text shown for each item is its CODE value.
                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }

        #endregion

        #region FillRangeCashOrderListType1
        /// <summary>
        /// 재정범위용 - 재정조회 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillRangeCashOrderListType1(ref DimodeComboBox Combo)
        {
            try
            {
                // Both the binding and any plain items are removed before the new table is bound.
                Combo.DataSource = null;
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                // Same three-column layout as FillCashOrderListType1, so callers can read CODENAME
                // and ORDERING from the selected row in the same way.
                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // The first and last entries both sort by IOWRITEDATE, ascending at the top and
                // descending at the bottom.
                dt.Rows.Add(new object[] { "입력/수정순 오름", "IOWRITEDATE", "ASC" });
                dt.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                dt.Rows.Add(new object[] { "금액오름", "MONEY", "ASC" });
                dt.Rows.Add(new object[] { "금액내림", "MONEY", "DESC" });
                dt.Rows.Add(new object[] { "항목코드", "CODE", "ASC" });
                dt.Rows.Add(new object[] { "항목이름", "IOSECTIONS", "ASC" });
                dt.Rows.Add(new object[] { "항목전체이름", "IOSECTION", "ASC" });
                dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                dt.Rows.Add(new object[] { "수입구분", "INCASHCODE", "ASC" });
                // The user-name and income/expense entries appear only in this range list.
                dt.Rows.Add(new object[] { "사용자", "USRNAME", "ASC" });
                dt.Rows.Add(new object[] { "수입/지출", "IO", "ASC" });
                dt.Rows.Add(new object[] { "입력/수정순 내림", "IOWRITEDATE", "DESC" });

                Combo.DataSource = dt;

                // The item text comes from CODE, as in the other order lists.
                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }

        #endregion


        #region 재정 - 재정조회 사람이름별 정렬순서
        public static void FillCashOrderNameList(ref DimodeComboBox Combo)
        {
            try
            {
                // Only Items is cleared here. DataSource is not reset before the new table is
                // bound.
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                // Same CODE/CODENAME/ORDERING layout as the other order lists.
                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                dt.Rows.Add(new object[] { "항목코드", "CODE", "ASC" });
                dt.Rows.Add(new object[] { "항목이름", "IOSECTIONS", "ASC" });
                dt.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });
                dt.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                dt.Rows.Add(new object[] { "금액오름", "MONEY", "ASC" });
                dt.Rows.Add(new object[] { "금액내림", "MONEY", "DESC" });
                dt.Rows.Add(new object[] { "이름", "IOPERS", "ASC" });
                // Five entries sort on position-related columns (CVNAME, CVNAME1, CVDAY, CVORD,
                // CV). They appear only in this name-based list.
                dt.Rows.Add(new object[] { "직분", "CVNAME", "ASC" });
                dt.Rows.Add(new object[] { "세부직분", "CVNAME1", "ASC" });
                dt.Rows.Add(new object[] { "직분일", "CVDAY", "ASC" });
                dt.Rows.Add(new object[] { "직분순서", "CVORD", "ASC" });
                dt.Rows.Add(new object[] { "직분선임순서", "CV", "ASC" });
                dt.Rows.Add(new object[] { "재정순서", "ORD", "ASC" });
                // The last entry sorts on FREE1.
                dt.Rows.Add(new object[] { "자유항목1", "FREE1", "ASC" });

                Combo.DataSource = dt;
                // Bound the same way as the other order lists, with CODE as the shown text.
                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion


        #region FillCashOrderListType3
        /// <summary>
        /// 재정 - 지출조회 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillCashOrderListType3(ref DimodeComboBox Combo)
        {
            try
            {
                // Cleared in the same way as FillCashOrderNameList, without resetting DataSource.
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                dt.Rows.Add(new object[] { "금액오름", "MONEY", "ASC" });
                dt.Rows.Add(new object[] { "금액내림", "MONEY", "DESC" });
                dt.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                dt.Rows.Add(new object[] { "항목코드", "CODE", "ASC" });
                dt.Rows.Add(new object[] { "항목이름", "IOSECTIONs", "ASC" });
                dt.Rows.Add(new object[] { "항목전체이름", "IOSECTION", "ASC" });
                // The sub-item, expense-type, recipient and department entries are specific to
                // this expense list.
                dt.Rows.Add(new object[] { "보조항목", "SUBCODE", "ASC" });
                // Input order here sorts on column U, not on IOWRITEDATE as in the income lists.
                dt.Rows.Add(new object[] { "입력순", "U", "ASC" });
                dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                dt.Rows.Add(new object[] { "전표번호", "SLIP", "ASC" });
                dt.Rows.Add(new object[] { "지출구분", "OUTCASHCODE", "ASC" });
                dt.Rows.Add(new object[] { "수령인", "IOPERS", "ASC" });
                dt.Rows.Add(new object[] { "지출부서명칭", "BUSEO", "ASC" });

                Combo.DataSource = dt;

                // CODE is the shown text. The sort column and direction come from the selected
                // row.
                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }

        #endregion


        #region FillCashOrderListType4
        /// <summary>
        /// 재정 - 수입출금:지출출금 입금출금체크 정렬항목 보여줌
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillCashOrderListType4(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // This list has only a few entries: date, bank, amount, remark or account, and
                // input order both ways.
                dt.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });

                dt.Rows.Add(new object[] { "재정구분", "BANK", "ASC" });
                // The amount entry sorts in descending order only.
                dt.Rows.Add(new object[] { "금액", "MONEY", "DESC" });

                // For this church the ETC column is labelled as an account number instead of a
                // remark.
                if (Constants.Church.CHNAME.Equals("서림교회"))
                {
                    dt.Rows.Add(new object[] { "계좌번호", "ETC", "ASC" });
                }
                else
                {
                    dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                }

                // The last two entries sort on U in both directions. The descending one puts the
                // most recent input first.
                dt.Rows.Add(new object[] { "입력순서", "U", "ASC" });
                dt.Rows.Add(new object[] { "입력순서최근", "U", "DESC" });

                Combo.DataSource = dt;

                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }


        #endregion


        #region FillCashOrderListType5
        /// <summary>
        /// 재정 - 기간헌금조회 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillCashOrderListType5(ref DimodeComboBox Combo)
        {
            try
            {
                // Each call rebuilds the table from scratch, so the list does not depend on
                // earlier contents.
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                dt.Rows.Add(new object[] { "항목", "CODE", "ASC" });
                // Amount sorts in descending order. The other entries here sort in ascending
                // order.
                dt.Rows.Add(new object[] { "금액", "MONEY", "DESC" });
                dt.Rows.Add(new object[] { "ID", "ID", "ASC" });
                dt.Rows.Add(new object[] { "이름", "IOPERS", "ASC" });
                dt.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                dt.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });

                Combo.DataSource = dt;

                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }

        #endregion


        #region FillCashOrderListType6
        /// <summary>
        /// 기간헌금 - 기간별관리 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillCashOrderListType6(ref DimodeComboBox Combo, string rangeName)
        {
            try
            {
                // The list has five entries, and the middle one gets its label from the rangeName
                // argument.
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // Name and personal ID sort in ascending order. The range, total and count entries
                // sort in descending order.
                dt.Rows.Add(new object[] { "이름", "NAME", "ASC" });
                dt.Rows.Add(new object[] { "개인ID", "ID", "ASC" });

                // The label comes from the caller, so the range column can carry the wording of
                // the current screen.
                dt.Rows.Add(new object[] { rangeName, "RANGE2CODE", "DESC" });

                // Total amount and count sort largest first.
                dt.Rows.Add(new object[] { "총액", "TSUMMONEY", "DESC" });
                dt.Rows.Add(new object[] { "건수", "TCOUNT", "DESC" });

                Combo.DataSource = dt;

                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion


        #region FillCashOrderListType7
        /// <summary>
        /// 재정 - 하향조회 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillCashOrderListType7(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // Same first entries as FillCashOrderListType5, plus family number and a range
                // entry.
                dt.Rows.Add(new object[] { "항목", "CODE", "ASC" });
                dt.Rows.Add(new object[] { "금액", "MONEY", "DESC" });
                dt.Rows.Add(new object[] { "ID", "ID", "ASC" });
                dt.Rows.Add(new object[] { "이름", "IOPERS", "ASC" });
                dt.Rows.Add(new object[] { "가족번호", "IOPERSHID", "ASC" });
                dt.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                // The label comes from Constants.LanroTec.TRANGENAME, and the entry sorts on
                // RANGE.
                dt.Rows.Add(new object[] { Constants.LanroTec.TRANGENAME, "RANGE", "ASC" });
                dt.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });

                Combo.DataSource = dt;

                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion


        #region FillCashOrderCashio
        /// <summary>
        /// 재정 - 수입, 지출 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillCashOrderCashio(ref DimodeComboBox Combo)
        {
            try
            {
                // Cleared before binding, like the other order lists.
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // The shared entries come first, and the environment-specific entry, if any, is
                // appended last.
                dt.Rows.Add(new object[] { "항목코드", "CODE", "ASC" });
                dt.Rows.Add(new object[] { "항목이름", "IOSECTIONS", "ASC" });
                dt.Rows.Add(new object[] { "항목전체이름", "IOSECTION", "ASC" });
                dt.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });
                dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                dt.Rows.Add(new object[] { "전표번호", "SLIP", "ASC" });

                // Compared exactly, without Trim or ToLower, so the casing and spacing of C_ENV
                // decide whether the extra entry appears.
                if (Constants.LanroTec.C_ENV.Equals("dongdo"))
                {
                    dt.Rows.Add(new object[] { "지출기록순서", "ORD", "ASC" });
                }

                Combo.DataSource = dt;

                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }

        #endregion


        #region FillGibugumSearchOrderListType1
        /// <summary>
        /// 재정 - 기부금 검색 정렬
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillGibugumSearchOrderListType1(ref DimodeComboBox Combo)
        {
            try
            {
                // Rebuilt on each call, like the other order lists.
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // In this environment, issue date and receipt number sort newest first by default.
                if (Constants.LanroTec.C_ENV.Equals("wangsung"))
                {
                    dt.Rows.Add(new object[] { "발급일", "GIBDAY", "DESC" });
                    dt.Rows.Add(new object[] { "발급자명", "USENAME", "ASC" });
                    dt.Rows.Add(new object[] { "증제번호", "RECEIT", "DESC" });

                }
                else
                {
                    // In every other environment, all three of these entries sort in ascending
                    // order.
                    dt.Rows.Add(new object[] { "발급일", "GIBDAY", "ASC" });
                    dt.Rows.Add(new object[] { "발급자명", "USENAME", "ASC" });
                    dt.Rows.Add(new object[] { "증제번호", "RECEIT", "ASC" });
                }
                
                // The entries after the branch are the same in every environment. Amount sorts in
                // descending order.
                dt.Rows.Add(new object[] { "발급금액", "MONEY", "DESC" });
                dt.Rows.Add(new object[] { "신청자", "GIBNAME", "ASC" });
                dt.Rows.Add(new object[] { "신청자ID", "GIBID", "ASC" });
                dt.Rows.Add(new object[] { "비고", "ETC", "ASC" });

                Combo.DataSource = dt;

                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion

        #region FillMerchtOrderList
        /// <summary>
        /// 재정 - 비품 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillMerchtOrderList(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] sourceDataColName = { "CODE", "CODENAME", "ORDERING" };
                string[] sourceDataColType = { "System.String", "System.String", "System.String" };

                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // Sort choices for the fixtures list. Only the purchase date appears twice, once
                // in each direction.
                dt.Rows.Add(new object[] { "비품번호", "NO", "ASC" });
                dt.Rows.Add(new object[] { "자산명칭", "MERCHNAME", "ASC" });
                dt.Rows.Add(new object[] { "구입일", "BUYDAY", "ASC" });
                dt.Rows.Add(new object[] { "구입일최근", "BUYDAY", "DESC" });
                dt.Rows.Add(new object[] { "품명", "MNAME", "ASC" });
                dt.Rows.Add(new object[] { "품명1", "MNAME1", "ASC" });
                dt.Rows.Add(new object[] { "품명2", "MNAME2", "ASC" });
                dt.Rows.Add(new object[] { "수량", "AMOUNT", "ASC" });
                dt.Rows.Add(new object[] { "구입가격", "PRICE", "ASC" });
                dt.Rows.Add(new object[] { "위치", "TLOC", "ASC" });
                dt.Rows.Add(new object[] { "위치1", "TLOC1", "ASC" });
                dt.Rows.Add(new object[] { "위치2", "TLOC2", "ASC" });

                Combo.DataSource = dt;

                // CODE is the shown text, as in every order list in this class.
                Combo.DisplayMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion

        #region FillCashCode
        /// <summary>
        /// 재정항목
        /// </summary>
        /// <summary>
        /// CaldalixComboBox 로 받는 FillCashCode
        /// </summary>
        public static void FillCashCode(ref CaldalixComboBox Combo, string tableName, string ioGbn, string cashYear, int maxCode)
        {
            // Forwards to the DimodeComboBox overload through a local of that type. The ref
            // parameter refers to this local.
            DimodeComboBox combo = Combo;
            FillCashCode(ref combo, tableName, ioGbn, cashYear, maxCode);
        }

        public static void FillCashCode(ref DimodeComboBox Combo, string tableName, string ioGbn, string cashYear, int maxCode)
        {
            try
            {
                // ioGbn must be "1", "2" or "3". Any other value leaves this empty, so the WHERE
                // text starts with AND.
                string ioGubun = string.Empty;

                switch (ioGbn)
                {
                    // "1" keeps IO 1 rows, "2" keeps IO 2 rows, and "3" keeps both.
                    case "1":
                        ioGubun = " IO = 1 ";
                        break;
                    case "2":
                        ioGubun = " IO = 2 ";
                        break;
                    case "3":
                        ioGubun = " ( IO = 1 OR IO = 2) ";
                        break;
                }

                // Only an exactly empty string is replaced. A value of spaces reaches SqlNumber
                // and throws FormatException.
                if (cashYear.Equals(""))
                {
                    // An empty year becomes 1901 so that SqlNumber has a number to parse. In
                    // practice this selects no real year.
                    cashYear = "1901";
                }

                StringBuilder sb = new StringBuilder();

                // Fourteen columns are selected. The code refers to each of them by name when
                // copying, so the selected names and the names read below must match.
                sb.Append("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                sb.Append(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sb.Append(",[HASCHILD], [DEPTH], [IO] ");
                // tableName is spliced in as given, so the same method serves any ledger table
                // with these columns.
                sb.Append(" FROM " + tableName);
                // Code 0 is excluded, and only codes below maxCode are listed. Sorting by IO, then
                // CODE, keeps each parent just before its children.
                sb.Append(" WHERE " + ioGubun + " AND [YEAR] = " + SqlNumber(cashYear) + " AND CODE < " + maxCode + " and CODE <> 0 ORDER BY IO, CODE ");

                // The first table is read below without a count check.
                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // DataTable를 직접 구성.

                string[] sourceDataColName = { "CODE","SECTION","YEAR","SEC1","SEC2",
                                                 "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", 
                                                 "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME" };

                // Every column is typed as string, including CODE, DEPTH and IO, so bound values
                // come back as text.
                string[] sourceDataColType = { "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String" };

                // The fifteenth column, FULLNAME, has no database column. It is computed per row
                // below.
                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // Rows with DEPTH outside 1–4 are skipped. SECTION gets one Code.TabValue per
                // level below 1 so the list shows the tree. FULLNAME joins SECTION1..n with two
                // spaces. Example: at depth 2 it is "SECTION1  SECTION2".
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // DEPTH is compared as text after ToString, so only the exact strings "1" to
                    // "4" are recognised.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        // Depth 1 keeps SECTION as it is and uses SECTION1 alone as FULLNAME.
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        // Only the shown SECTION is indented. SECTION1 to SECTION4 are copied
                        // unchanged for callers that need the plain parts.
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        // Two Code.TabValue prefixes for depth 3. FULLNAME joins three parts.
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        // Three prefixes for depth 4. FULLNAME joins all four parts.
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() + "  " + dr["SECTION4"].ToString()
                                        }
                                    );
                    }
                }

                // The table is bound before DisplayMember and ValueMember are set. SelectedValue
                // then gives CODE as a string.
                Combo.DataSource = dt;

                // The indented SECTION is what the user sees.
                Combo.DisplayMember = "SECTION";
                Combo.ValueMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion


        #region FillCashCodeByGroupCodeManageMent
        /// <summary>
        /// 재정항목, 지출입에서 그룹별로 모집단 별로 설정한 명칭
        /// </summary>
        public static void FillCashCodeByGroupCodeManageMent(ref DimodeComboBox Combo, string groupidx, string tableName, string ioGbn, string tCashYear, int maxCode)
        {
            try
            {
                // Same ioGbn mapping as FillCashCode. The resulting text is used twice: in the
                // outer WHERE and in the subquery.
                string ioGubun = string.Empty;

                switch (ioGbn)
                {
                    case "1":
                        ioGubun = " IO = 1 ";
                        break;
                    case "2":
                        ioGubun = " IO = 2 ";
                        break;
                    case "3":
                        ioGubun = " ( IO = 1 OR IO = 2) ";
                        break;
                }

                if (tCashYear.Equals(""))
                {
                    // Same replacement of an empty year as in FillCashCode. Here the year is also
                    // used, quoted, in the subquery.
                    tCashYear = "1901";
                }

                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                sb.Append(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sb.Append(",[HASCHILD], [DEPTH], [IO] ");
                sb.Append(" FROM " + tableName);
                // Unlike FillCashCode, code 0 is not excluded here, so a code-0 row assigned to
                // the group can appear.
                sb.Append(" WHERE " + ioGubun + " AND [YEAR] = " + SqlNumber(tCashYear) + " AND CODE < " + maxCode);
                // Only codes assigned to this menu group for the same ledger table, IO filter and
                // year are kept. The table name itself is matched against JANGBUGUBUN.
                sb.Append(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE " + ioGubun + " AND JANGBUGUBUN ='" + EscapeSqlText(tableName) + "' AND MENUGROUPINFOINFOIDX ='" + EscapeSqlText(groupidx) + "' AND [YEAR] = '" + EscapeSqlText(tCashYear) + "')");
                // The same IO-then-CODE order as FillCashCode keeps each parent before its
                // children.
                sb.Append(" ORDER BY IO, CODE ");

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // DataTable를 직접 구성.

                string[] sourceDataColName = { "CODE","SECTION","YEAR","SEC1","SEC2",
                                                 "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", 
                                                 "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME" };

                string[] sourceDataColType = { "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String" };

                // Same fifteen-column layout as FillCashCode, so forms can bind either result in
                // the same way.
                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The depth handling is the same as in FillCashCode: indentation by depth and
                    // FULLNAME joined with two spaces.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() + "  " + dr["SECTION4"].ToString()
                                        }
                                    );
                    }
                }

                // Bound with SECTION shown and CODE as the value, as in FillCashCode.
                Combo.DataSource = dt;

                Combo.DisplayMember = "SECTION";
                Combo.ValueMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion


        #region FillCashCodeByTeamCode
        /// <summary>
        /// 팀 설정을 최우선으로 재정항목
        /// </summary>
        public static void FillCashCodeByTeamCode(ref DimodeComboBox Combo, string tableName, string ioGbn, string cashYear, string teamCode, int maxCode)
        {
            try
            {
                #region 귀찮은 작업 셋팅

                // An empty team code is replaced with this fixed value. The check below then still
                // sees a non-empty code and keeps the TEAMUSECODE filter. Without it, the filter
                // would be dropped and every code would be listed.
                if (teamCode.Equals(""))
                {
                    teamCode = "-99887766";
                }

                if (cashYear.Equals(""))
                {
                    // An empty year becomes a fixed number so that SqlNumber can parse it. Note
                    // that this method uses 1900 while the others use 1901.
                    cashYear = "1900";
                }

                string ioGubun = string.Empty;

                // The ioGbn mapping is done after the empty-input replacements above. Only the
                // numbers "1", "2" and "3" give a clause.
                switch (ioGbn)
                {
                    case "1":
                        ioGubun = " IO = 1 ";
                        break;
                    case "2":
                        ioGubun = " IO = 2 ";
                        break;
                    case "3":
                        ioGubun = " ( IO = 1 OR IO = 2) ";
                        break;
                }

                #endregion

                StringBuilder sb = new StringBuilder();

                // The same fourteen columns as the other code fillers.
                sb.Append("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                sb.Append(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sb.Append(",[HASCHILD], [DEPTH], [IO] ");
                sb.Append(" FROM " + tableName);
                // Code 0 is not excluded here either, unlike in FillCashCode.
                sb.Append(" WHERE " + ioGubun + " AND [YEAR] = " + SqlNumber(cashYear) + " AND CODE < " + maxCode + "  ");

                if (!teamCode.Trim().Equals(""))
                {
                    // AppendLine puts line breaks between the parts. SQL Server treats them as
                    // whitespace.
                    sb.AppendLine(" AND CODE IN ");
                    sb.AppendLine(" (");
                    sb.AppendLine(" SELECT CODE FROM TEAMUSECODE WHERE TEAMCODE = '" + EscapeSqlText(teamCode.Trim()) + "'");
                    // Only codes set up for the team with TIO = 2 in the same year are kept. The
                    // year is compared as quoted text here.
                    sb.AppendLine(" AND TIO = 2 AND YEAR = '" + EscapeSqlText(cashYear) + "'");
                    sb.AppendLine(" )");
                }


                // Appended after the optional subquery, so the ORDER BY ends the statement
                // whichever way the branch went.
                sb.AppendLine(" ORDER BY IO, CODE ");

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // DataTable를 직접 구성.

                string[] sourceDataColName = { "CODE","SECTION","YEAR","SEC1","SEC2",
                                                 "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", 
                                                 "SECTION4", "HASCHILD", "DEPTH", "IO" , "FULLNAME" };

                string[] sourceDataColType = { "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String" };

                // Same layout as FillCashCode, including the computed FULLNAME column.
                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                // The depth handling is the same as in FillCashCode.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        dt.Rows.Add(
                                        new object[] { 
                                        dr["CODE"].ToString(),
                                        Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString()
                                        }
                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        dt.Rows.Add(
                                        new object[] {
                                        dr["CODE"].ToString(),
                                        Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["SEC1"].ToString(),
                                        dr["SEC2"].ToString(),
                                        dr["SEC3"].ToString(),
                                        dr["SEC4"].ToString(),
                                        dr["SECTION1"].ToString(),
                                        dr["SECTION2"].ToString(),
                                        dr["SECTION3"].ToString(),
                                        dr["SECTION4"].ToString(),
                                        dr["HASCHILD"].ToString(),
                                        dr["DEPTH"].ToString(),
                                        dr["IO"].ToString(),
                                        dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() + "  " + dr["SECTION4"].ToString()
                                        }
                                    );
                    }
                }
                // Bound exactly as in FillCashCode: SECTION shown, CODE as the value.
                Combo.DataSource = dt;
                Combo.DisplayMember = "SECTION";
                Combo.ValueMember = "CODE";
            }
            finally
            {

            }
        }
        #endregion

        #region FillCashCodePurpose

        /// <summary>
        /// 예산용도목적
        /// </summary>
        public static void FillCashCodePurpose(ref DimodeComboBox Combo, string tableName, string cashYear)
        {
            try
            {
                string ioGubun = string.Empty;

                if (cashYear.Equals(""))
                {
                    cashYear = "1901";
                }

                StringBuilder sb = new StringBuilder();

                // One row per purpose pair for the year. Both codes and both names are selected.
                sb.Append("SELECT [YEAR], [COCODE1], [COCODE2], [CONAME1], [CONAME2]");
                sb.Append(",[USE], [ETC] ");
                sb.Append(" FROM " + tableName);
                // The year goes through SqlNumber. Rows are ordered by COCODE1 only, so the order
                // among rows that share COCODE1 is not fixed.
                sb.Append(" WHERE [YEAR] = " + SqlNumber(cashYear) + " ORDER BY COCODE1 ");

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // DataTable를 직접 구성.

                string[] sourceDataColName = { 
                                                 "NAME", "CODE", "YEAR", "ETC", "COCODE1", "COCODE2" };

                string[] sourceDataColType = { 
                                                 "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                // The bound table has its own column names: NAME and CODE are built from the pair,
                // and the raw codes are kept as well.
                DataTable dt = ExtUtil.GetTable(sourceDataColName, sourceDataColType);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Example: names "A " and " B" with codes 3 and 7 give NAME "A/B" and CODE
                    // "3,7". Only the names are trimmed.
                    dt.Rows.Add(
                                    new object[] { 
                                        dr["CONAME1"].ToString().Trim() + "/" + dr["CONAME2"].ToString().Trim(),
                                        dr["COCODE1"].ToString() + "," + dr["COCODE2"].ToString(),
                                        dr["YEAR"].ToString(),
                                        dr["ETC"].ToString(),
                                        dr["COCODE1"].ToString(),
                                        dr["COCODE2"].ToString()
                                        }
                                    );
                }

                Combo.DataSource = dt;
                // No ValueMember is set, so SelectedValue returns the whole bound row rather than
                // one column.
                Combo.DisplayMember = "NAME";
            }
            finally
            {

            }
        }
        #endregion

        #region FillCountMan
        /// <summary>
        /// 입력자
        /// </summary>
        public static void FillCountMan(ref DimodeComboBox Combo)
        {
            System.Data.DataSet ds = null;
            string tableName = Constants.TableNames.COUNTMAN;

            try
            {
                // DISTINCT drops repeated ORD/NAME pairs. There is no ORDER BY, so the item order
                // is the database's.
                ds = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName);

                if (ds.Tables.Count == 0)
                    return;
                // Returns before Clear on an empty result, keeping the previous items. The finally
                // block still disposes the DataSet.
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                Combo.Items.Clear();

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // ORD is the key and NAME the label. No entry is selected afterwards.
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                        );
                }
            }
            finally
            {
                // The DataSet is disposed on every path, including the early returns.
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

        #region FillChurch
        /// <summary>
        /// 우리교회
        /// </summary>
        public static void FillChurch(ref DimodeComboBox Combo)
        {
            System.Data.DataSet ds = null;
            // The table name comes from the shared constants.
            string tableName = Constants.TableNames.CHURCHCODE;

            try
            {
                // Only DEPTH 2 entries are listed, sorted by name, and the CODE is used as the
                // key.
                ds = DataAccess.GetDataSet("SELECT DISTINCT CODE, NAME1 FROM " + tableName + " WHERE DEPTH = 2 ORDER BY NAME1");

                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                Combo.Items.Clear();

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Items use CODE as the key and NAME1 as the label, in name order.
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["CODE"].ToString(), dr["NAME1"].ToString())
                        );
                }
            }
            finally
            {
                // Runs on every path, including the two early returns.
                if (ds != null) ds.Dispose();
            }
        }
        #endregion


        #region FillCashZo
        /// <summary>
        /// 재정조
        /// </summary>
        public static void FillCashZo(ref DimodeComboBox Combo)
        {
            System.Data.DataSet ds = null;
            string tableName = Constants.TableNames.DEF_CASHZO;

            try
            {
                // Same DISTINCT query shape as FillCountMan, on the group table.
                ds = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName);

                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                Combo.Items.Clear();

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString())
                        );
                }
            }
            finally
            {
                // Disposes the DataSet on every path, including the early returns.
                if (ds != null) ds.Dispose();
            }
        }
        #endregion

        #region FillCountPart
        /// <summary>
        /// 셈돌이
        /// </summary>
        public static void FillCountPart(ref DimodeComboBox Combo)
        {
            try
            {
                // Adds "1" to "9" as strings. The combo is not cleared first, so repeated calls
                // repeat the numbers.
                for (int i = 1; i < 10; i++)
                    Combo.Items.Add(i.ToString());

                // -1 leaves nothing selected, so the user has to choose a value from 1 to 9.
                Combo.SelectedIndex = -1;
            }
            finally
            {

            }
        }
        #endregion

        #region FillSubdef
        /// <summary>
        /// 세부항목
        /// </summary>
        public static void FillSubdef(ref DimodeComboBox Combo, string cashYear, string targetCode)
        {
            try
            {
                if (cashYear.Equals(""))
                {
                    cashYear = "1901";
                }

                if (targetCode.Equals(""))
                {
                    // An empty code is replaced with a fixed number so the query can be built, and
                    // it matches no sub-items.
                    targetCode = "-998877";
                }

                System.Data.DataSet ds = null;
                string tableName = Constants.TableNames.SUBDEF;

                // The inner try/finally exists so the DataSet can be disposed even when one of the
                // early returns below runs.
                try
                {
                    // The list is cleared first, so a code with no sub-items shows an empty list
                    // instead of the previous code's sub-items.
                    Combo.Items.Clear();

                    // Both the year and the code go through SqlNumber. Items are sorted by SUBCODE
                    // and use SUBCODE as the key and SUBSECTION as the label.
                    ds = DataAccess.GetDataSet("SELECT SUBSECTION, SUBCODE FROM " + tableName + " WHERE [YEAR] = " + SqlNumber(cashYear) + " AND CODE = " + SqlNumber(targetCode) + " ORDER BY SUBCODE ");

                    if (ds.Tables.Count == 0)
                        return;
                    if (ds.Tables[0].Rows.Count == 0)
                        return;

                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        Combo.Items.Add(
                            new DictionaryEntryPair(dr["SUBCODE"].ToString(), dr["SUBSECTION"].ToString())
                            );
                    }
                }
                finally
                {
                    // Disposes the DataSet whether the method returns early, finishes or throws.
                    if (ds != null) ds.Dispose();
                }
            }
            finally
            {

            }
        }
        #endregion

        #region GetPlanData
        /// <summary>
        /// 계획 데이타 얻기
        /// </summary>
        public static System.Object[] GetPlanData(string monthUseYn, string targetTable, string targetYear, string targetCode, string targetId)
        {
            try
            {
                // These are the values returned when no single row matches or both columns are
                // NULL.
                double monthMoney = 0.0;
                string etc = string.Empty;

                StringBuilder sb = new StringBuilder();

                // For this environment the latest plan row by U is taken, ignoring year and
                // monthUseYn. That row has columns MONEY and ETC, not SUMMONEY.
                if (Constants.LanroTec.C_ENV.Equals("thejoyful"))
                {
                    // TOP 1 with ORDER BY U DESC takes the row with the largest U.
                    sb.AppendLine(" SELECT TOP 1 * FROM " + targetTable);
                    sb.Append(" WHERE [CODE] = " + SqlNumber(targetCode));
                    sb.Append(" AND [IOPERSID] = " + SqlNumber(targetId));
                    sb.Append(" ORDER BY U DESC");
                }
                else if (monthUseYn.Equals("Y"))
                {
                    // Monthly plans sum monthmoney for the year. MAX(ETC) gives a single note when
                    // several rows are grouped.
                    sb.Append(" SELECT SUM(monthmoney) SUMMONEY, MAX(ETC) ETC");
                    sb.Append(" FROM " + targetTable);
                    sb.Append(" WHERE [CODE] = " + SqlNumber(targetCode));
                    sb.Append(" AND [YEAR] = " + SqlNumber(targetYear));
                    sb.Append(" AND [IOPERSID] = " + SqlNumber(targetId));
                    sb.Append(" GROUP BY IOPERSID ");
                }
                else if (monthUseYn.Equals("W"))
                {
                    // "W" uses the most recent row by U, regardless of year.
                    sb.AppendLine(" SELECT TOP 1 * FROM " + targetTable);
                    sb.Append(" WHERE [CODE] = " + SqlNumber(targetCode));
                    sb.Append(" AND [IOPERSID] = " + SqlNumber(targetId));
                    sb.Append(" ORDER BY U DESC");
                }
                else
                {
                    // Any monthUseYn other than "Y" or "W" sums MONEY for the year.
                    sb.Append(" SELECT SUM(MONEY) SUMMONEY, MAX(ETC) ETC");
                    sb.Append(" FROM " + targetTable);
                    sb.Append(" WHERE [CODE] = " + SqlNumber(targetCode));
                    // Only the first four characters of targetYear are used, so the value must be
                    // at least four characters long.
                    sb.Append(" AND [YEAR] = " + SqlNumber(targetYear.Substring(0, 4)));
                    sb.Append(" AND [IOPERSID] = " + SqlNumber(targetId));
                    sb.Append(" GROUP BY IOPERSID ");
                }

                // The first table is read without a count check.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // With no matching row the result stays {0.0, ""}. Callers get a double and a
                // string in that order.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // This test must match the branch choice above. The TOP 1 queries return
                    // MONEY, while the sum queries return SUMMONEY, and reading a missing column
                    // throws.
                    if (Constants.LanroTec.C_ENV.Equals("thejoyful") || monthUseYn.Equals("W"))
                    {
                        if (!ds.Tables[0].Rows[0]["MONEY"].Equals(System.DBNull.Value))
                        {
                            monthMoney = Convert.ToDouble(ds.Tables[0].Rows[0]["MONEY"]);
                        }

                        if (!ds.Tables[0].Rows[0]["ETC"].Equals(System.DBNull.Value))
                        {
                            etc = ds.Tables[0].Rows[0]["ETC"].ToString();
                        }
                    }
                    else
                    {
                        if (!ds.Tables[0].Rows[0]["SUMMONEY"].Equals(System.DBNull.Value))
                        {
                            // SUMMONEY is the first column, so index 0 and the name point to the
                            // same value.
                            monthMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                        }

                        if (!ds.Tables[0].Rows[0]["ETC"].Equals(System.DBNull.Value))
                        {
                            etc = ds.Tables[0].Rows[0]["ETC"].ToString();
                        }
                    }
                }

                return new System.Object[] { monthMoney, etc };
            }
            finally
            {
            }
        }
        #endregion

        #region GetBeforeByYear
        /// <summary>
        /// 년도별 지난까지의 합계 구하기
        /// </summary>
        public static double GetBeforeByYear(string targetTable, string ioGbn, string year, string code)
        {
            try
            {
                double sumMoney = 0.0;

                StringBuilder sb = new StringBuilder();

                // ISNULL turns a NULL BEFORE value into 0. When no row matches, no row comes back
                // at all.
                sb.Append(" SELECT ISNULL(BEFORE, 0) AS BF ");
                sb.Append(" FROM " + targetTable);
                sb.Append(" WHERE [CODE] = " + SqlNumber(code));
                sb.Append(" AND [YEAR] = " + SqlNumber(year));
                sb.Append(" AND [IO] = " + SqlNumber(ioGbn));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // The result is 0 unless exactly one row matches code, year and IO.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // Guards against a DBNull in the first column before converting.
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return sumMoney;
            }
            finally
            {
            }
        }
        #endregion

        #region GetOutCodeTotal
        /// <summary>
        /// 년도별 일자별 지출 합계 구하기
        /// </summary>
        public static double GetOutCodeTotal(string targetTable, string ioGbn, string year, string code, string iodate)
        {
            try
            {
                double sumMoney = 0.0;

                StringBuilder sb = new StringBuilder();

                // SUM over no rows gives NULL, which the check below turns into the default 0.
                sb.Append(" SELECT SUM(MONEY) AS TOTAL ");
                sb.Append(" FROM " + targetTable);
                sb.Append(" WHERE [CODE] = " + SqlNumber(code));
                sb.Append(" AND [YEAR] = " + SqlNumber(year));
                sb.Append(" AND [IO] = " + SqlNumber(ioGbn));
                // Adds up the amounts up to and including iodate, from the start of the year.
                sb.Append(" AND [IODATE1] <= " + SqlNumber(iodate));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    // A NULL sum leaves sumMoney at 0.
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return sumMoney;
            }
            finally
            {
            }
        }
        #endregion

        #region GetMaximnumReceit
        /// <summary>
        /// 기부금 영수증 최대값 가져오기
        /// </summary>
        public static string GetMaximnumReceit(string year, string length)
        {
            // length must parse as an int. It sets both the width of the zero pattern and the
            // SUBSTRING width in the query.
            try
            {
                // Builds the zero pattern used as the format string below, with one '0' per
                // counter digit.
                string strInt = Code.GetTimesChar("0", Convert.ToInt32(length));

                StringBuilder sb = new StringBuilder();

                // Each receipt number starts with a four-character year, checked by
                // LEFT(RECEIT,4). The counter is read from position 6 onward for 'length'
                // characters. Receipts whose ETC is '폐기' are left out of the maximum.
                sb.Append(" SELECT MAX(CONVERT(NUMERIC, SUBSTRING(RECEIT, 6, " + length + "))) as MAXRECEIT ");
                sb.Append(" FROM " + Constants.TableNames.GIBUGUM);
                // The year is compared as text with the first four characters of RECEIT.
                sb.Append(" WHERE LEFT(RECEIT,4) = '" + EscapeSqlText(year) + "'");
                // Rows whose ETC is NULL are kept explicitly, because a plain ETC <> '폐기' would
                // leave them out.
                sb.Append(" AND (ETC IS NULL OR ETC <> '폐기')");

                // Replaced by the query result. If the query fails, the catch throws, so this
                // empty DataSet is never read.
                DataSet ds = new DataSet();

                // CONVERT(NUMERIC, ...) fails when any receipt for the year has non-digits in the
                // counter part. That database error is replaced here with a message asking for
                // manual entry.
                try
                {
                    ds = DataAccess.GetDataSet(sb.ToString());
                }
                catch
                {
                    // Any failure of the query, not only a conversion error, is reported with this
                    // same message.
                    throw new Exception("발급된 기부금 영수증에 숫자아닌 내용이 들어간것이 존재하여 증제번호가 자동으로 증가되지않았습니다." + Environment.NewLine + "수기로 기입해주시길 바랍니다.");
                }


                // The default is the counter 1, padded by the zero pattern. It is used when the
                // year has no receipts yet, since MAX then gives NULL.
                string result = string.Format("{0:" + strInt + "}", 1);

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // The NUMERIC maximum is read back as text and parsed as an int below.
                        string sourceReceit = ds.Tables[0].Rows[0][0].ToString();
                        // Next number = current maximum + 1, padded again with the same zero
                        // pattern. Example: with pattern "0000" and maximum 41, the result is
                        // "0042".
                        int targetReceit = Convert.ToInt32(sourceReceit) + 1;
                        // A maximum with more digits than the pattern is printed in full, because
                        // a custom zero pattern sets only the minimum number of digits.
                        result = string.Format("{0:" + strInt + "}", targetReceit);
                    }
                }

                return result;
            }
            finally
            {
            }
        }
        #endregion

        #region GetSpecialPreviousMonthCarryOver
        /// <summary>
        /// 새로운 매달 이월금 구하기(특별)
        /// </summary>
        public static double GetSpecialPreviousMonthCarryOver(string targetTable1, string targetTable2, string targetYear, string startDay, string endDay, string bankPart)
        {
            try
            {
                double rtnValue = 0.0;

                StringBuilder sb = new StringBuilder();

                // Only an exactly empty bankPart counts as all banks.
                if (bankPart.Equals(""))
                {
                    // Carry-over = opening MONEY for the year + CASHIN in the range − CASHOUT in
                    // the range. ISNULL turns each empty part into 0. Example: 1000 + 300 − 200 =
                    // 1100.
                    sb.Append(" SELECT ISNULL(( SELECT  SUM([MONEY]) FROM  " + targetTable1 + " WHERE [YEAR]=" + SqlNumber(targetYear) + "),0)\r\n");
                    sb.Append(" + ISNULL((SELECT SUM([CASHIN])  FROM " + targetTable2 + " WHERE IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + "   ) ,0)\r\n");
                    sb.Append(" - ISNULL((SELECT SUM([CASHOUT])  FROM " + targetTable2 + " WHERE IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + "   ) ,0)\r\n");
                    sb.Append(" AS TSUMMONEY\r\n");
                }
                else
                {
                    // The same sum limited to one bank. The opening table filters on BANKPART, but
                    // the movement table filters on BANK.
                    sb.Append(" SELECT ISNULL(( SELECT  SUM([MONEY]) FROM  " + targetTable1 + " WHERE [YEAR]=" + SqlNumber(targetYear) + " AND [BANKPART] = '" + EscapeSqlText(bankPart) + "' ),0)\r\n");
                    sb.Append(" + ISNULL((SELECT SUM([CASHIN])  FROM " + targetTable2 + " WHERE IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND [BANK] = '" + EscapeSqlText(bankPart) + "' ) ,0)\r\n");
                    sb.Append(" - ISNULL((SELECT SUM([CASHOUT])  FROM " + targetTable2 + " WHERE IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND [BANK] = '" + EscapeSqlText(bankPart) + "' ) ,0)\r\n");
                    sb.Append(" AS TSUMMONEY\r\n");
                }

                // The single-row expression returns one value named TSUMMONEY.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // ISNULL in each part makes the sum itself non-NULL, so this is the
                        // computed carry-over.
                        rtnValue = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetPreviousYearCarryOver
        /// <summary>
        /// 중간에 초기 데이타를 입력할 경우 전년도 이월금을 구한다.
        /// </summary>
        public static double GetPreviousYearCarryOver(string targetTable, string targetYear, string cashPart)
        {
            try
            {
                double rtn = 0.0;

                StringBuilder sb = new StringBuilder();

                // SUM without GROUP BY returns one row, which is NULL when no rows match. In that
                // case the result stays 0.
                sb.AppendLine(" SELECT SUM(MONEY) ");
                sb.AppendLine(" FROM " + targetTable);
                sb.AppendLine(" WHERE [YEAR] = " + SqlNumber(targetYear));
                // The filter is added only when cashPart has non-blank text. The comparison then
                // uses the untrimmed value.
                if (!cashPart.ToString().Trim().Equals(""))
                {
                    sb.AppendLine(" AND [CASHPART] = '" + EscapeSqlText(cashPart) + "'");
                }

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Any row count above zero is accepted, unlike the methods that require exactly
                // one row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        rtn = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtn;
            }
            finally
            {
            }
        }
        #endregion


        #region isEndData
        /// <summary>
        /// 전표리스트에서 장부마감에 설정된 데이타인지 여부 검사
        /// </summary>
        /// <param name="day"></param>
        public static bool isEndData(string day)
        {
            bool rtnValue = false;

            // The day is parsed before the lock bounds are checked, so a non-numeric day throws
            // even when no lock is set.
            try
            {
                // Dashes are removed and the digits are compared as one decimal. A yyyy-MM-dd
                // string therefore orders the same way as the calendar. The day must be numeric
                // once dashes are gone, or Convert throws.
                decimal iodate1 = Convert.ToDecimal(day.Replace("-", ""));

                // If either end of the lock range is unset, no day counts as locked.
                if (Constants.LanroTec.CASHLOCKDAY1 == string.Empty) return false;
                if (Constants.LanroTec.CASHLOCKDAY2 == string.Empty) return false;

                // Example: "12-34" becomes 1234. Both bounds must parse the same way, or Convert
                // throws.
                decimal cashlockDay1 = Convert.ToDecimal(Constants.LanroTec.CASHLOCKDAY1.Replace("-", ""));
                decimal cashlockDay2 = Convert.ToDecimal(Constants.LanroTec.CASHLOCKDAY2.Replace("-", ""));

                // Both ends are inclusive. A day equal to CASHLOCKDAY1 or to CASHLOCKDAY2 is
                // inside the lock.
                if ((iodate1 >= cashlockDay1) && (iodate1 <= cashlockDay2))
                {
                    rtnValue = true;
                }
            }
            finally
            {
            }

            return rtnValue;
        }
        #endregion

        #region GetLockYn
        /// <summary>
        /// 잠금여부를 검색
        /// </summary>
        public static string GetLockYn(string targetTable, string u)
        {
            string rtnValue = "";

            try
            {
                StringBuilder sb = new StringBuilder();

                // ISNULL turns a NULL LOCKYN into an empty string.
                sb.Append(" select ISNULL(LOCKYN, '') ");
                sb.Append(" FROM " + targetTable);
                // u goes through SqlNumber, so a non-numeric key throws before the query runs.
                sb.Append(" WHERE U = " + SqlNumber(u));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    // The lock flag is returned upper-cased. The result is "" when the row is
                    // missing or the U matches more than one row.
                    rtnValue = Code.GetFd(ds.Tables[0].Rows[0][0]).ToUpper();
                }
            }
            finally
            {
            }

            return rtnValue;
        }
        #endregion

        #region GetPreviousMonthCarryOver
        /// <summary>
        /// 새로운 일반 매달 이월금 구하기
        /// </summary>
        public static double GetPreviousMonthCarryOver(string targetTable1, string targetTable2, string targetYear, string cashPart, string startDay, string endDay, string incode1, string incode2, string outcode1, string outcode2)
        {
            try
            {
                double rtnValue = 0.0;

                StringBuilder sb = new StringBuilder();

                // A non-blank cashPart selects the filtered form. The comparisons inside it use
                // the untrimmed value.
                if (!cashPart.ToString().Trim().Equals(""))
                {
                    // Carry-over for one cash part = that part's opening MONEY + income (IO = 1) −
                    // expense (IO = 2). The movements count only inside the date range and their
                    // own code range. Movements match the cash part through OBANKNAME, with NULL
                    // treated as ''.
                    sb.AppendLine(" SELECT ISNULL(( SELECT  SUM([MONEY]) FROM  " + targetTable1 + " WHERE [YEAR]=" + SqlNumber(targetYear) + " AND [CASHPART] = '" + EscapeSqlText(cashPart) + "' ),0)");
                    sb.AppendLine(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where ISNULL(OBANKNAME, '') ='" + EscapeSqlText(cashPart) + "' AND  IO = 1 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(incode1) + " AND " + SqlNumber(incode2) + " ) ,0)");
                    sb.AppendLine(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where ISNULL(OBANKNAME, '') ='" + EscapeSqlText(cashPart) + "' AND  IO = 2 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(outcode1) + " AND " + SqlNumber(outcode2) + " ) ,0)");
                    sb.AppendLine(" AS TSUMMONEY ");
                }
                else
                {
                    // With no cash part given, all opening rows for the year and all movements in
                    // the ranges are counted.
                    sb.AppendLine(" SELECT ISNULL(( SELECT  SUM([MONEY]) FROM  " + targetTable1 + " WHERE [YEAR]=" + SqlNumber(targetYear) + "),0)");
                    sb.AppendLine(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 1 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(incode1) + " AND " + SqlNumber(incode2) + " ) ,0)");
                    sb.AppendLine(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 2 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(outcode1) + " AND " + SqlNumber(outcode2) + " ) ,0)");
                    sb.AppendLine(" AS TSUMMONEY ");
                }

                // The expression returns one row holding TSUMMONEY.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // Each part has its own ISNULL, so the total is a number even when no row
                        // matches.
                        rtnValue = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetZunGiCash_buseo
        /// <summary>
        /// 읍동면 준기금 일반 매달 이월금 구하기
        /// </summary>
        public static double GetZunGiCash_buseo(string targetTable1, string targetTable2, string startDay, string endday, string code)
        {
            try
            {
                double rtnValue = 0.0;

                StringBuilder sb = new StringBuilder();

                // Sum = IO 2 rows from the first table + IO 3 rows from the second − IO 4 rows
                // from the second. All three use the same code and date range, and a missing sum
                // counts as 0.
                sb.AppendLine(" SELECT ISNULL(( SELECT  SUM([MONEY]) FROM  " + targetTable1 + " WHERE IO = 2 AND CODE = '" + EscapeSqlText(code) + "' AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endday) + " ),0)");
                sb.AppendLine(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 3 AND CODE = '" + EscapeSqlText(code) + "' AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endday) + "  ) ,0)");
                sb.AppendLine(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 4 AND CODE = '" + EscapeSqlText(code) + "' AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endday) + "  ) ,0)");
                sb.AppendLine(" AS TSUMMONEY ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // The result is the combined sum of the three parts, as a double.
                        rtnValue = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetSpanSum
        /// <summary>
        /// 특정 항목의 특정 기간의 수입, 지출 합을 구한다
        /// </summary>
        /// <param name="targetTable1"></param>
        /// <param name="startDay"></param>
        /// <param name="endDay"></param>
        /// <returns></returns>
        public static decimal GetSpanSum(string targetTable1, string targetYear, string cashPart, string startDay, string endDay, string code1, string code2, string io)
        {
            try
            {
                decimal rtnValue = 0;

                StringBuilder sb = new StringBuilder();

                if (!cashPart.ToString().Trim().Equals(""))
                {
                    // Both branches build the same query, so cashPart does not change the result.
                    // The leading "0 +" keeps the expression valid, and ISNULL makes an empty
                    // period give 0.
                    sb.AppendLine(" SELECT 0 ");
                    // io, the dates and the code bounds all go through SqlNumber. The sum covers a
                    // single IO value.
                    sb.AppendLine(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable1 + " where IO = " + SqlNumber(io) + " AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(code1) + " AND " + SqlNumber(code2) + " ) ,0)");
                    sb.AppendLine(" AS TSUMMONEY ");
                }
                else
                {
                    sb.AppendLine(" SELECT 0 ");
                    sb.AppendLine(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable1 + " where IO = " + SqlNumber(io) + " AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(code1) + " AND " + SqlNumber(code2) + " ) ,0)");
                    sb.AppendLine(" AS TSUMMONEY ");
                }


                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // Returned as decimal, unlike the double results of the other sum methods.
                        rtnValue = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetPreviousMonthCarryOverPurpose
        /// <summary>
        /// 새로운 일반 매달 목적별 지출입 이월금 구하기
        /// </summary>
        public static double GetPreviousMonthCarryOverPurpose(string targetTable1, string targetTable2, string targetYear, string cashPart, string startDay, string endDay, string incode1, string incode2, string outcode1, string outcode2, string purpose1, string purpose2)
        {
            try
            {
                double rtnValue = 0.0;

                StringBuilder sb = new StringBuilder();

                if (!cashPart.ToString().Trim().Equals(""))
                {
                    sb.Append(" SELECT ");
                    // Each side is limited by its code range and also by an exact code (purpose1
                    // or purpose2). A purpose code outside its range therefore adds 0. Result =
                    // income − expense, with no opening amount.
                    sb.Append(" ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 1 AND [CASHPART] = '" + EscapeSqlText(cashPart) + "' AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(incode1) + " AND " + SqlNumber(incode2) + " AND CODE = " + SqlNumber(purpose1) + ") ,0)");
                    sb.Append(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 2 AND [CASHPART] = '" + EscapeSqlText(cashPart) + "' AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(outcode1) + " AND " + SqlNumber(outcode2) + " AND CODE = " + SqlNumber(purpose2) + " ) ,0)");
                    sb.Append(" AS TSUMMONEY");
                }
                else
                {
                    // With no cash part given, the same two sums run over every CASHPART value.
                    sb.Append(" SELECT ");
                    sb.Append(" ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 1 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(incode1) + " AND " + SqlNumber(incode2) + " AND CODE = " + SqlNumber(purpose1) + ") ,0)");
                    sb.Append(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 2 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(outcode1) + " AND " + SqlNumber(outcode2) + " AND CODE = " + SqlNumber(purpose2) + " ) ,0)");
                    sb.Append(" AS TSUMMONEY");
                }

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // The result is income minus expense for the purpose codes, and it can be
                        // negative.
                        rtnValue = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetTermBalance
        /// <summary>
        /// 기간 잔고 구하기
        /// </summary>
        public static double GetTermBalance(string targetTable1, string targetTable2, string targetYear, string startDay, string endDay, string incode1, string incode2, string outcode1, string outcode2)
        {
            try
            {
                double rtnValue = 0.0;

                StringBuilder sb = new StringBuilder();

                // Balance = opening MONEY for the year + income in the code and date ranges −
                // expense in the code and date ranges. Example: 500 + 120 − 70 = 550.
                sb.Append(" SELECT ISNULL(( SELECT  sum(money) FROM  " + targetTable1 + " WHERE [YEAR]=" + SqlNumber(targetYear) + "),0)\r\n");
                sb.Append(" + ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 1 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(incode1) + " AND " + SqlNumber(incode2) + " ) ,0)");
                sb.Append(" - ISNULL((SELECT SUM([MONEY])  FROM " + targetTable2 + " where IO = 2 AND IODATE1 between " + SqlNumber(startDay) + " AND " + SqlNumber(endDay) + " AND CODE between " + SqlNumber(outcode1) + " AND " + SqlNumber(outcode2) + " ) ,0)");
                // The expression is given the name TSUMMONEY. The value is read by position below.
                sb.Append(" AS TSUMMONEY");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // Converted to double. Each part was made non-NULL by ISNULL in the query.
                        rtnValue = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetSumCount
        /// <summary>
        /// 기간내의 수입,지출 종류별 건수
        /// </summary>
        public static double GetSumCount(string targetTable1, string io, string startDay, string endDay, string code1, string code2)
        {
            try
            {
                double rtnValue = 0.0;

                StringBuilder sb = new StringBuilder();

                // COUNT(*) returns one row even when nothing matches, so the result is 0 or more.
                sb.Append(" select count(*) ");
                sb.Append(" FROM " + targetTable1);
                // Here the dates are compared as quoted text, unlike the other queries, which use
                // numeric literals. The code bounds are still parsed as numbers.
                sb.Append(" WHERE io = " + SqlNumber(io) + " and iodate1 between '" + EscapeSqlText(startDay) + "' and '" + EscapeSqlText(endDay) + "' ");
                // The code bounds must be numeric. The bounds themselves are included because of
                // BETWEEN.
                sb.Append(" AND CODE between " + SqlNumber(code1) + " AND " + SqlNumber(code2));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // The count is returned as a double.
                        rtnValue = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetSampleCashIodetail1d
        /// <summary>
        /// 재정 표본쿼리 가져오기
        /// </summary>        
        public static string GetSampleCashIodetail1d()
        {
            // Only returns the SQL text. No query runs here, and the caller decides when to
            // execute it.
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
            }
            finally
            {

            }
            return sb.ToString();
        }
        #endregion

        #region GetBankCode
        /// <summary>
        /// 은행명의 코드를 가져온다
        /// </summary>        
        public static string GetBankCode(string name)
        {
            try
            {
                string rtnValue = string.Empty;

                StringBuilder sb = new StringBuilder();

                // SELECT * is used, so the bank table's CODE column is read by name below.
                sb.Append(" SELECT * ");
                sb.Append(" FROM " + Constants.TableNames.BANKDEF);
                // The name is compared exactly as quoted text after its single quotes are doubled.
                sb.Append(" WHERE [CODENAME] = '" + EscapeSqlText(name) + "'");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // The first column is only checked for null. The value returned is the
                        // CODE column, and "" means no unique match.
                        rtnValue = ds.Tables[0].Rows[0]["CODE"].ToString();
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion

        #region GetOutCashCode
        /// <summary>
        /// 지출 구분의 코드값을 가져온다.
        /// </summary>        
        public static int GetOutCashCode(string name)
        {
            try
            {
                int rtnValue = 0;

                StringBuilder sb = new StringBuilder();

                // The expense-type name is looked up as quoted text, and ORD is read as the code.
                sb.Append(" SELECT ORD, NAME FROM " + Constants.TableNames.OUTCASHCODE);
                sb.Append(" WHERE [NAME] = '" + EscapeSqlText(name) + "'");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // The result is 0 when the name is missing or appears more than once.
                        rtnValue = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["ORD"].ToString()));
                    }
                }

                return rtnValue;
            }
            finally
            {
            }
        }
        #endregion


        #region GetSectionsYear
        /// <summary>
        /// 년도별 항목 이름 가져오기
        /// </summary>
        /// <returns></returns>
        public static string GetSectionsYear(string target, string code, string year)
        {
            string rtnValue = "";

            try
            {
                // Any empty argument gives "" without a query.
                if (target.Equals("") || code.Equals("") || year.Equals(""))
                {
                    rtnValue = "";
                }
                else
                {
                    StringBuilder sb = new StringBuilder();

                    // DEPTH is selected too, but only SECTION is read.
                    sb.Append(" SELECT SECTION,DEPTH FROM " + target);
                    sb.Append(" WHERE ([io] = 1 or [io] = 2) ");
                    sb.Append(" AND CODE = '" + EscapeSqlText(code) + "'");
                    // Both the code and the year are compared as quoted text, unlike the numeric
                    // comparisons in FillCashCode.
                    sb.Append(" AND [YEAR] = '" + EscapeSqlText(year) + "'");

                    DataSet ds = DataAccess.GetDataSet(sb.ToString());

                    // A section name is returned only for exactly one match. Duplicates give "".
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        rtnValue = Code.GetFd(ds.Tables[0].Rows[0]["SECTION"].ToString());
                    }
                }
            }
            finally
            {
            }

            return rtnValue;
        }
        #endregion

        #region GetDepthYear
        /// <summary>
        /// 년도별 항목 깊이 가져오기
        /// </summary>
        /// <returns></returns>
        public static string GetDepthYear(string target, string code, string year)
        {
            string rtnValue = "";

            try
            {
                if (target.Equals("") || code.Equals("") || year.Equals(""))
                {
                    rtnValue = "";
                }
                else
                {
                    StringBuilder sb = new StringBuilder();

                    // The same lookup as GetSectionsYear, returning DEPTH instead of SECTION.
                    sb.Append(" SELECT DEPTH FROM " + target);
                    sb.Append(" WHERE ([io] = 1 or [io] = 2) ");
                    sb.Append(" AND CODE = '" + EscapeSqlText(code) + "'");
                    sb.Append(" AND [YEAR] = '" + EscapeSqlText(year) + "'");

                    DataSet ds = DataAccess.GetDataSet(sb.ToString());

                    // Returns "" when no row matches or when more than one does.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        rtnValue = Code.GetFd(ds.Tables[0].Rows[0]["DEPTH"].ToString());
                    }
                }
            }
            finally
            {
            }

            return rtnValue;
        }
        #endregion


        #region FillCashGroup
        /// <summary>
        /// 항목 그룹
        /// </summary>
        public static void FillCashGroup(ref DimodeComboBox Combo, string strYear, string strName1, string strName2, string strName3, string strName4, int depth)
        {
            try
            {
                // Each pair is a column name and a value. SQLStringBuilder.GetWhere turns the list
                // into a WHERE clause joined with AND.
                System.Collections.ArrayList sqlwh_ar = new System.Collections.ArrayList();

                sqlwh_ar.Add(new DictionaryEntry("YEAR", strYear));
                sqlwh_ar.Add(new DictionaryEntry("SECTION1", strName1));
                sqlwh_ar.Add(new DictionaryEntry("SECTION2", strName2));
                sqlwh_ar.Add(new DictionaryEntry("SECTION3", strName3));
                sqlwh_ar.Add(new DictionaryEntry("SECTION4", strName4));
                // depth is used both as a filter value and to choose the label column below.
                sqlwh_ar.Add(new DictionaryEntry("DEPTH", depth));

                StringBuilder sb = new StringBuilder();

                sb.Append(" SELECT ID, SECTION1, SECTION2, SECTION3, SECTION4 ");
                sb.Append(" FROM " + Constants.TableNames.CASHGROUP);
                // The WHERE text is whatever GetWhere returns for these six pairs.
                sb.Append(SQLStringBuilder.GetWhere(sqlwh_ar, SQLStringBuilder.AndOr.AND));
                sb.Append(" ORDER BY ID ");

                // The items are cleared before the query, so a failed or empty result leaves the
                // combo empty. In FillCashBuseo the old items are kept instead.
                Combo.Items.Clear();

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // The label column follows the depth. A depth outside 1–4 adds nothing, even
                    // though rows were found.
                    if (depth == 1)
                        Combo.Items.Add(
                        new DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString())
                        );
                    else if (depth == 2)
                        Combo.Items.Add(
                        new DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString())
                        );
                    else if (depth == 3)
                        Combo.Items.Add(
                        new DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString())
                        );
                    else if (depth == 4)
                        Combo.Items.Add(
                        new DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString())
                        );
                }
            }
            finally
            {

            }
        }
        #endregion


        #region GetCashGroupid
        /// <summary>
        /// 재정그룹 ID 가져오기
        /// </summary>
        /// <returns></returns>
        public static string GetCashGroupid(string strYear, string strTarget1, string strTarget2, string strTarget3, string strTarget4)
        {
            // This value is returned when no group matches. If several match, the lowest ID is
            // returned.
            string rtnValue = "99999999";

            try
            {
                StringBuilder sb = new StringBuilder();

                System.Collections.ArrayList sqlwh_ar = new System.Collections.ArrayList();

                // Same filters as FillCashGroup, without DEPTH, so groups of any depth with these
                // section names can match.
                sqlwh_ar.Add(new DictionaryEntry("YEAR", strYear));
                sqlwh_ar.Add(new DictionaryEntry("SECTION1", strTarget1));
                sqlwh_ar.Add(new DictionaryEntry("SECTION2", strTarget2));
                sqlwh_ar.Add(new DictionaryEntry("SECTION3", strTarget3));
                sqlwh_ar.Add(new DictionaryEntry("SECTION4", strTarget4));

                sb.Append(" SELECT ID ");
                sb.Append(" FROM " + Constants.TableNames.CASHGROUP);
                sb.Append(SQLStringBuilder.GetWhere(sqlwh_ar, SQLStringBuilder.AndOr.AND));
                sb.Append(" ORDER BY ID ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Rows are ordered by ID, so the first one read here is the lowest.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    rtnValue = ds.Tables[0].Rows[0][0].ToString();
                }
            }
            finally
            {
            }

            return rtnValue;
        }
        #endregion

        #region FillCashGroup() 리슽도에 채우기
        /// <summary>
        /// 항목 그룹
        /// </summary>
        public static void FillCashGroup(ref DimodeListBox List, string year, string codeFrom, string codeTo, string section1, string section2, string section3, string section4, int depth)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                System.Collections.ArrayList sqlwh_ar = new System.Collections.ArrayList();

                // The ID range is added only when both bounds are non-empty, and each must then
                // parse as a double. The value is a nested DictionaryEntry holding the two bounds.
                if (!codeFrom.Equals("") && !codeTo.Equals(""))
                    sqlwh_ar.Add(new DictionaryEntry("ID", new DictionaryEntry(Convert.ToDouble(codeFrom), Convert.ToDouble(codeTo))));
                // The year must be numeric, or Convert throws before the query is built.
                sqlwh_ar.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
                sqlwh_ar.Add(new DictionaryEntry("SECTION1", section1));
                sqlwh_ar.Add(new DictionaryEntry("SECTION2", section2));
                sqlwh_ar.Add(new DictionaryEntry("SECTION3", section3));
                sqlwh_ar.Add(new DictionaryEntry("SECTION4", section4));

                // A depth of 0 or less adds no DEPTH filter.
                if (depth > 0)
                {
                    sqlwh_ar.Add(new DictionaryEntry("DEPTH", depth));
                }
                // Only leaf groups (HASCHILD = 0) are listed, and a depth of 0 or less means any
                // depth.
                sqlwh_ar.Add(new DictionaryEntry("HASCHILD", 0));

                sb.AppendLine(" SELECT ID, SECTION ");
                sb.AppendLine(" FROM " + Constants.TableNames.CASHGROUP);
                sb.AppendLine(SQLStringBuilder.GetWhere(sqlwh_ar, SQLStringBuilder.AndOr.AND));
                sb.AppendLine(" ORDER BY ID ");

                // Cleared before the query, so an empty result leaves the list empty.
                List.Items.Clear();
                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Items use ID as the key and SECTION as the label, in ID order.
                    List.Items.Add(
                        new DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION"].ToString())
                        );
                }
            }
            finally
            {

            }
        }
        #endregion


        #region FillTeamDef
        /// <summary>
        /// 팀 구분
        /// </summary>
        public static void FillTeamDef(ref DimodeComboBox Combo, string strYear, string strName1, string strName2)
        {
            try
            {
                System.Collections.ArrayList sqlwh_ar = new System.Collections.ArrayList();

                // The year and both section names are passed to GetWhere as given.
                sqlwh_ar.Add(new DictionaryEntry("YEAR", strYear));
                sqlwh_ar.Add(new DictionaryEntry("SECTION1", strName1));
                sqlwh_ar.Add(new DictionaryEntry("SECTION2", strName2));

                StringBuilder sb = new StringBuilder();

                sb.Append(" SELECT TEAMCODE, NAME, SECTION1, SECTION2");
                sb.Append(" FROM " + Constants.TableNames.TEAMDEF);
                sb.Append(SQLStringBuilder.GetWhere(sqlwh_ar, SQLStringBuilder.AndOr.AND));
                sb.Append(" ORDER BY TEAMCODE ");

                // Cleared before the query, so no team rows means an empty combo.
                Combo.Items.Clear();

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // TEAMCODE is the key and NAME the label.
                    Combo.Items.Add(
                        new DictionaryEntryPair(dr["TEAMCODE"].ToString(), dr["NAME"].ToString())
                        );
                }
            }
            finally
            {

            }
        }
        #endregion

        #region ixistControlCode
        /// <summary>
        /// 해당항목의 관리항목이 존재하는지 여부 검색
        /// </summary>
        /// <param name="target"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static bool ixistControlCode(string target, string code)
        {
            bool rtnValue = false;
            int cnt = 0;

            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(" select count(*) ");
                sb.Append(" FROM " + target);
                // code is compared as quoted text. The count covers every row with that code in
                // the given table.
                sb.Append(" WHERE CODE = '" + EscapeSqlText(code) + "'");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        // COUNT returns one row, and this converts it before the check below.
                        cnt = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                        // True when at least one row has this code.
                        if (cnt > 0)
                        {
                            rtnValue = true;
                        }
                    }
                }
            }
            finally
            {
            }

            return rtnValue;
        }
        #endregion
        #region isExistGroupDonationCodeManage
        /// <summary>
        /// 해당항목의 관리항목이 존재하는지 여부 검색
        /// </summary>
        /// <returns></returns>
        public static bool isExistGroupDonationCodeManage(string tYear, string tio, string tjangBugubun, string tGroupNoidx)
        {
            bool rtnValue = false;
            int cnt = 0;

            try
            {
                StringBuilder sb = new StringBuilder();

                // True when any assignment exists for the year, IO, ledger table and menu group.
                // All four are compared as quoted text.
                sb.AppendLine(" SELECT COUNT(1) ");
                sb.AppendLine(" FROM " + Constants.TableNames.GROUPDONATIONCODEMANAGE);
                // IO is also compared as quoted text here.
                sb.AppendLine(" WHERE [IO] = '" + EscapeSqlText(tio) + "'");
                sb.AppendLine(" AND [year] = '" + EscapeSqlText(tYear) + "'");
                sb.AppendLine(" AND [JANGBUGUBUN] = '" + EscapeSqlText(tjangBugubun) + "'");
                sb.AppendLine(" AND [MENUGROUPINFOINFOIDX] = '" + EscapeSqlText(tGroupNoidx) + "'");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (!ds.Tables[0].Rows[0][0].Equals(System.DBNull.Value))
                    {
                        cnt = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                        if (cnt > 0)
                        {
                            rtnValue = true;
                        }
                    }
                }
            }
            finally
            {
            }

            return rtnValue;
        }
        #endregion

        #region EscapeSqlText
        /// <summary>
        /// SQL 문자열 값의 작은따옴표를 이스케이프합니다.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // A null input gives back null. When the result is concatenated into SQL, null adds
            // nothing between the quotes.
            if (value == null)
                return null;

            // Doubles each single quote so the value stays inside one quoted SQL string literal;
            // "O'Neil" becomes "O''Neil". A null input gives back null.
            return value.Replace("'", "''");
        }
        #endregion

        #region SqlNumber
        /// <summary>
        /// SQL 숫자 값을 검사하여 숫자 리터럴로 돌려줍니다.
        /// </summary>
        private static string SqlNumber(string value)
        {
            // Parses with the invariant culture and writes the number back out, so only text that
            // parses as a number reaches the SQL. Non-numeric or empty input throws
            // FormatException here, before any query runs. Example: "2023" stays "2023" and
            // "1,000.5" becomes "1000.5".
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion
        #endregion

    }
}
