/*
 * Builds SQL for the asset tables, runs most of it through DataAccess.GetDataSet, and turns the
 * results into combo items, lists of ID/text pairs, DataSets or a single code. The category
 * fillers all follow one path: they collect column/value conditions as DictionaryEntry items, pass
 * them to SQLStringBuilder.GetWhere with AND, clear the target combo, and then add one pair per
 * row, with the column chosen by depth. Two static lists, BasicSelectItems and StyleItems, hold
 * shared state that their Set methods rebuild. The condition-based FillMerchtDetailTableToDataSet
 * overload reads BasicSelectItems, so SetBasicPSelectItemsType1 must run before it. The sort-order
 * fillers bind an in-memory DataTable instead of querying. The string-returning Get methods only
 * compose SQL and pass quoted input through EscapeLiteral.
 */
using System;
using System.Data;
using Constants = IxveNix.Win.Constants;
using IxveNix.Win.Structs;
using System.Text;
using System.Collections;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// Every member is static, so all callers share the two lists declared below, and a Set call
    /// made by one caller changes what every other caller sees.
    /// </summary>
    public class MerchTable
    {
        /// <summary>
        /// [MD], [LD]만 다룰 수 있으므로 다른 테이블 기능이 필요한 경우 다른 함수를 만든다.
        /// </summary>
        public static void FillMDType1(ref System.Windows.Forms.ToolStripComboBox Combo, String strName1, String strName2, String strName3, String strName4, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                // Each DictionaryEntry pairs a column name with the value to match, and GetWhere
                // below turns the whole list into one WHERE clause joined with AND.
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 자산구분
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 자산종류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 계정구분 
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));   // 계정구분
                // DEPTH limits the rows to one level of the hierarchy. The same depth value later
                // picks which SECTION column becomes the item text, so the filter and the display
                // column stay tied to one argument.
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                // SELECT * returns every column, but the loop reads only ID and the one SECTION
                // column that matches depth.
                sbQuery.Append(" SELECT * ");
                sbQuery.Append(" FROM " + Constants.TableNames.MD);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                // Ordering by ID sets the item order in the combo, so items appear in ascending ID
                // order.
                sbQuery.Append(" ORDER BY ID ");

                // The combo is cleared before the query runs. An empty result or an unhandled
                // depth therefore leaves it empty rather than still holding the previous items.
                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                // Both guards return with the combo already cleared, so a missing table and a
                // table with no rows end the same way.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Depth picks the text column: 1 uses SECTION1, 2 uses SECTION2, and so on up
                    // to 4. For example, a row read at depth 3 adds the pair (ID, SECTION3). Any
                    // other depth adds nothing, so the loop runs but the combo stays empty.
                    if (depth == 1) // depth가 1이면 대분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));

                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the same MD query, guards and depth-to-column mapping as FillMDType1, but fills the
        /// project's DimodeComboBox rather than a ToolStripComboBox.
        /// </summary>
        public static void FillMDType2(ref Controls.DimodeComboBox Combo, String strName1, String strName2, String strName3, String strName4, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 자산구분
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 자산종류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 계정구분 
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));   // 계정구분
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                sbQuery.Append(" SELECT * ");
                sbQuery.Append(" FROM " + Constants.TableNames.MD);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                sbQuery.Append(" ORDER BY ID ");

                // As in FillMDType1, clearing comes before the query, so stale items never survive
                // a call.
                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                // The early exits leave the DimodeComboBox cleared and empty.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (depth == 1) // depth가 1이면 대분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));

                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the same MD query as the combo fillers but returns the pairs in a new ArrayList
        /// instead of filling a control, so a caller can inspect or reuse them before display.
        /// </summary>
        public static ArrayList FillMDType3(string strName1, string strName2, string strName3, String strName4, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                // records starts empty, so a query that matches no rows returns an empty list
                // rather than null.
                ArrayList records = new ArrayList();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 자산구분
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 자산종류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 계정구분 
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));   // 계정구분
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                sbQuery.Append(" SELECT * ");
                sbQuery.Append(" FROM " + Constants.TableNames.MD);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                sbQuery.Append(" ORDER BY ID ");

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                // No Tables.Count or row-count check comes before this loop. A table with zero
                // rows simply skips the loop and falls through to the return.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // A depth outside 1 to 4 adds nothing, so the returned list is empty even when
                    // rows matched. Depth 1 pairs ID with SECTION1, depth 4 with SECTION4.
                    if (depth == 1) // depth가 1이면 대분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));
                }
                return records;
            }
            finally
            {
            }
        }


        /// <summary>
        /// [MD], [LD]만 다룰 수 있으므로 다른 테이블 기능이 필요한 경우 다른 함수를 만든다.
        /// </summary>
        public static void FillLDType1(ref System.Windows.Forms.ToolStripComboBox Combo, String strName1, String strName2, String strName3, String strName4, int depth)
        {
            // Only the source table differs from FillMDType1. Rows come from LD with the same
            // SECTION1 to SECTION4 and DEPTH filter and the same depth-to-column mapping.
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 자산구분
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 자산종류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 계정구분 
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));   // 계정구분
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                sbQuery.Append(" SELECT * ");
                // The LD table is expected to carry ID, SECTION1 to SECTION4 and DEPTH, because
                // the filter and the loop read exactly those columns.
                sbQuery.Append(" FROM " + Constants.TableNames.LD);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                sbQuery.Append(" ORDER BY ID ");

                // Clearing happens before the query, as in the MD fillers.
                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (depth == 1) // depth가 1이면 대분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));

                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// This is the DimodeComboBox counterpart of FillLDType1 and reads the LD table with
        /// identical conditions and mapping.
        /// </summary>
        public static void FillLDType2(ref Controls.DimodeComboBox Combo, String strName1, String strName2, String strName3, String strName4, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 자산구분
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 자산종류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 계정구분 
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));   // 계정구분
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                sbQuery.Append(" SELECT * ");
                sbQuery.Append(" FROM " + Constants.TableNames.LD);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                sbQuery.Append(" ORDER BY ID ");

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                // A missing table or an empty table returns with the combo already cleared.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (depth == 1) // depth가 1이면 대분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));

                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns a list from LD, mirroring FillMDType3. The result is an empty list when no rows
        /// match or when depth is outside 1 to 4.
        /// </summary>
        public static ArrayList FillLDType3(string strName1, string strName2, string strName3, string strName4, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList records = new ArrayList();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 자산구분
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 자산종류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 계정구분 
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));   // 계정구분
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                sbQuery.Append(" SELECT * ");
                sbQuery.Append(" FROM " + Constants.TableNames.LD);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                sbQuery.Append(" ORDER BY ID ");

                // As in FillMDType3, the loop runs directly over Tables[0] with no count guard,
                // and zero rows yield the empty records list.
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (depth == 1) // depth가 1이면 대분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        records.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));
                }
                return records;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Performs the same four-section hierarchy fill as FillMDType2 but reads the M_REPAIR_D
        /// table, which must therefore have ID, SECTION1 to SECTION4 and DEPTH columns.
        /// </summary>
        public static void FillMREPAIRD(ref Controls.DimodeComboBox Combo, String strName1, String strName2, String strName3, String strName4, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 자산구분
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 자산종류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 계정구분 
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));   // 계정구분
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                sbQuery.Append(" SELECT * ");
                sbQuery.Append(" FROM " + Constants.TableNames.M_REPAIR_D);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                sbQuery.Append(" ORDER BY ID ");

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                // An empty result leaves the repair combo cleared.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (depth == 1) // depth가 1이면 대분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));

                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// A two-level variant that filters on NAME, NAME1 and DEPTH instead of the SECTION
        /// columns. The item value is taken from the U column rather than ID.
        /// </summary>
        public static void FillMSTATE(ref Controls.DimodeComboBox Combo, String strName1, String strName2, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("NAME", strName1));   
                whereCond.Add(new DictionaryEntry("NAME1", strName2));
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   
                // A fixed USE condition with the value "*" is added on every call. Callers cannot
                // change or drop it through the parameters.
                whereCond.Add(new DictionaryEntry("USE", "*"));   

                sbQuery.Append(" SELECT * ");
                sbQuery.Append(" FROM " + Constants.TableNames.M_STATE);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                // Ordering by ORD and then ORD1 sets the display order, and ID plays no part in
                // this method.
                sbQuery.Append(" ORDER BY ORD, ORD1 ");

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Only depths 1 and 2 add items: depth 1 shows NAME and depth 2 shows NAME1,
                    // each paired with U. For example, a depth-3 call clears the combo and leaves
                    // it empty.
                    if (depth == 1) // depth가 1이면 대분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["U"].ToString(), dr["NAME"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["U"].ToString(), dr["NAME1"].ToString()));

                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Performs the same four-level fill as FillMDType2 over the MERCHCASHGROUP table, with the
        /// same ID-ordered output and depth mapping.
        /// </summary>
        public static void FillCashGroup(ref IxveNix.Win.Controls.DimodeComboBox Combo, String strName1, String strName2, String strName3, String strName4, int depth)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strName1));   // 대분류
                whereCond.Add(new DictionaryEntry("SECTION2", strName2));   // 중분류
                whereCond.Add(new DictionaryEntry("SECTION3", strName3));   // 소분류
                whereCond.Add(new DictionaryEntry("SECTION4", strName4));
                whereCond.Add(new DictionaryEntry("DEPTH", depth));   // 계층

                sbQuery.Append(" SELECT * ");
                // Only the table name separates this query from the MD version. The conditions and
                // the loop read the same column names.
                sbQuery.Append(" FROM " + Constants.TableNames.MERCHCASHGROUP);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                sbQuery.Append(" ORDER BY ID ");

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                // Returns early with the combo cleared when nothing matches.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (depth == 1) // depth가 1이면 대분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION1"].ToString()));
                    else if (depth == 2)    // depth가 2면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION2"].ToString()));
                    else if (depth == 3)    // depth가 3면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION3"].ToString()));
                    else if (depth == 4)    // depth가 4면 소분류
                        Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ID"].ToString(), dr["SECTION4"].ToString()));

                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Each entry pairs a column name with the header text shown for it. FREE1 to FREE6 take
        /// their headers from Constants.LanroTec instead of fixed text.
        /// </summary>
        public static void SetStyleItems()
        {
            try
            {
                // Clearing first makes the call repeatable: a second call rebuilds the same 39
                // entries instead of appending duplicates to the shared list.
                StyleItems.Clear();

                // Entry order here is the order a caller gets when walking StyleItems. Every
                // column listed also appears in BasicSelectItems, which adds EACHNO and MERCHNAME.
                StyleItems.Add(new StyleEntry("MNAME", "구분1"));   // 구분1
                StyleItems.Add(new StyleEntry("MNAME1", "구분2"));   // 구분2
                StyleItems.Add(new StyleEntry("MNAME2", "구분3"));   // 구분3
                StyleItems.Add(new StyleEntry("MNAME3", "구분4"));   // 구분4
                StyleItems.Add(new StyleEntry("MAKER", "제조원"));   // 제조원판매원
                StyleItems.Add(new StyleEntry("MODEL", "모델명"));   // 모델명
                StyleItems.Add(new StyleEntry("LOC", "위치1"));   // 위치1
                StyleItems.Add(new StyleEntry("LOC1", "위치2"));   // 위치2
                StyleItems.Add(new StyleEntry("LOC2", "위치3"));   // 위치3
                StyleItems.Add(new StyleEntry("ETC", "비고"));   // 비고
                StyleItems.Add(new StyleEntry("AMOUNT", "구입수량"));   // 구입수량
                StyleItems.Add(new StyleEntry("ONEPRICE", "단가"));   // 단가
                StyleItems.Add(new StyleEntry("PRICE", "구입가격"));   // 구입가격
                StyleItems.Add(new StyleEntry("BUYDAY", "구매일"));   // 구매일
                StyleItems.Add(new StyleEntry("CAREMAN", "담당자"));   // 담당자
                StyleItems.Add(new StyleEntry("STATE", "보유구분"));   // State1
                StyleItems.Add(new StyleEntry("STATE1", "상태구분"));   // State2
                StyleItems.Add(new StyleEntry("STATEDAY", "상태변경일"));   // State4
                StyleItems.Add(new StyleEntry("NO", "그룹번호"));   // Gnumber
                StyleItems.Add(new StyleEntry("U", "일련번호"));   // 일련번호
                // These six headers are taken from Constants.LanroTec when SetStyleItems runs, not
                // fixed in this method like the others.
                StyleItems.Add(new StyleEntry("FREE1", Constants.LanroTec.TFREE1));   // Pdesc1
                StyleItems.Add(new StyleEntry("FREE2", Constants.LanroTec.TFREE2));   // Pdesc2
                StyleItems.Add(new StyleEntry("FREE3", Constants.LanroTec.TFREE3));   // Pdesc3
                StyleItems.Add(new StyleEntry("FREE4", Constants.LanroTec.TFREE4));   // Pdesc4
                StyleItems.Add(new StyleEntry("FREE5", Constants.LanroTec.TFREE5));   // Pdesc5
                StyleItems.Add(new StyleEntry("FREE6", Constants.LanroTec.TFREE6));   // Pdesc6
                StyleItems.Add(new StyleEntry("TEAM", "담당부서1"));
                StyleItems.Add(new StyleEntry("TEAM3", "담당부서2"));
                StyleItems.Add(new StyleEntry("TEAM1", "사용부서1"));
                StyleItems.Add(new StyleEntry("TEAM2", "사용부서2"));
                StyleItems.Add(new StyleEntry("USEPERIOD", "내용년수"));
                StyleItems.Add(new StyleEntry("SERIALNO", "장비일련번호"));
                StyleItems.Add(new StyleEntry("GUBUN", "구분"));   //구분
                StyleItems.Add(new StyleEntry("BUYCOMPANY", "구매희망회사"));
                StyleItems.Add(new StyleEntry("REMAINMONEY", "잔존가"));
                StyleItems.Add(new StyleEntry("DEPRECIATIONTARGETMNY", "상각대상금액"));
                StyleItems.Add(new StyleEntry("LOCDAYDAY", "위치변경일"));
                StyleItems.Add(new StyleEntry("MCODE", "자산분류코드"));
                StyleItems.Add(new StyleEntry("EACHCOUNT", "개별수량"));
            }
            finally
            {
            }
        }


        /// <summary>
        /// Holds the column names for the default detail SELECT. SetBasicPSelectItemsType1 fills it
        /// and the condition-based FillMerchtDetailTableToDataSet overload reads it. Until it is
        /// filled, it is an empty list.
        /// </summary>
        public static ArrayList BasicSelectItems = new ArrayList();
        /// <summary>
        /// Holds the column/header pairs built by SetStyleItems. Because the list is static, each
        /// SetStyleItems call replaces its contents for every caller at once.
        /// </summary>
        public static ArrayList StyleItems = new ArrayList();

        /// <summary>
        /// Rebuilds BasicSelectItems with 41 column names in a fixed order, which GetSelectClause
        /// then receives as the select list.
        /// </summary>
        public static void SetBasicPSelectItemsType1()
        {
            try
            {
                // Calling Clear keeps repeated calls from appending a second copy of every name.
                BasicSelectItems.Clear();

                // EACHNO and MERCHNAME lead the list, and they are the only names here with no
                // matching StyleItems header.
                BasicSelectItems.Add("EACHNO");   // p1
                BasicSelectItems.Add("MERCHNAME");   // p2
                BasicSelectItems.Add("MNAME");   // P3
                BasicSelectItems.Add("MNAME1");   // p4
                BasicSelectItems.Add("MNAME2");   // p5 
                BasicSelectItems.Add("MNAME3");   // p51
                BasicSelectItems.Add("MAKER");   //p11 
                BasicSelectItems.Add("MODEL");    //p12
                BasicSelectItems.Add("LOC");    //p13
                BasicSelectItems.Add("LOC1");    //p131
                BasicSelectItems.Add("LOC2");    //p132
                // USEPERIOD sits among the location columns here, whereas StyleItems places it
                // after TEAM2, so the two lists do not share one column order.
                BasicSelectItems.Add("USEPERIOD");    //p6
                BasicSelectItems.Add("ETC");    //P133
                BasicSelectItems.Add("AMOUNT");    //P14
                BasicSelectItems.Add("ONEPRICE");   //P15
                BasicSelectItems.Add("PRICE");    //P151
                BasicSelectItems.Add("BUYDAY");    //P16
                BasicSelectItems.Add("CAREMAN");    //P17
                BasicSelectItems.Add("STATE");   //P21
                BasicSelectItems.Add("STATE1");   //P22
                BasicSelectItems.Add("STATEDAY");   //P24
                BasicSelectItems.Add("NO");    //Gnumber
                BasicSelectItems.Add("U");   //P90
                BasicSelectItems.Add("FREE1");   //P9
                BasicSelectItems.Add("FREE2");
                BasicSelectItems.Add("FREE3");
                BasicSelectItems.Add("FREE4");
                BasicSelectItems.Add("FREE5");
                BasicSelectItems.Add("FREE6");
                BasicSelectItems.Add("TEAM");
                BasicSelectItems.Add("TEAM3");
                BasicSelectItems.Add("TEAM1");
                BasicSelectItems.Add("TEAM2");
                BasicSelectItems.Add("SERIALNO");
                BasicSelectItems.Add("GUBUN");
                BasicSelectItems.Add("BUYCOMPANY");
                BasicSelectItems.Add("REMAINMONEY");
                BasicSelectItems.Add("DEPRECIATIONTARGETMNY");
                BasicSelectItems.Add("LOCDAYDAY");
                BasicSelectItems.Add("MCODE");
                BasicSelectItems.Add("EACHCOUNT");
                
            }
            finally
            {
            }
        }


        /// <summary>
        /// Runs caller-supplied SQL unchanged and replaces the caller's DataSet variable with the
        /// result. The DataSet it held before is dropped, not merged.
        /// </summary>
        public static void FillMerchtDetailTableToDataSet(ref System.Data.DataSet DsP, string tagetQuery)
        {
            try
            {
                DsP = DataAccess.GetDataSet(tagetQuery);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the select from the shared BasicSelectItems, so SetBasicPSelectItemsType1 must
        /// have run first. The where and order lists and the AND/OR joiner pass straight to
        /// GetSelectClause.
        /// </summary>
        public static void FillMerchtDetailTableToDataSet(ref System.Data.DataSet DsP, ArrayList whereCond, ArrayList orderCond, SQLStringBuilder.AndOr AndOr)
        {
            try
            {
                string strQuery = SQLStringBuilder.GetSelectClause(BasicSelectItems, 
                    Constants.TableNames.MERCHT_DETAIL, 
                    whereCond, 
                    AndOr, 
                    orderCond);

                // As in the other overload, DsP is reassigned through ref to the DataSet that
                // GetDataSet returns.
                DsP = DataAccess.GetDataSet(strQuery);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Looks up the MD ID for one four-section path. Unlike the fillers, it adds no DEPTH
        /// condition.
        /// </summary>
        public static string GetMerchCode(string strTarget1, string strTarget2, string strTarget3, string strTarget4)
        {
            // This fallback is returned unchanged when the query finds no row.
            string strMerchCode = "99999999";
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList whereCond = new ArrayList();

                whereCond.Add(new DictionaryEntry("SECTION1", strTarget1));   
                whereCond.Add(new DictionaryEntry("SECTION2", strTarget2));
                whereCond.Add(new DictionaryEntry("SECTION3", strTarget3));   
                whereCond.Add(new DictionaryEntry("SECTION4", strTarget4));   

                sbQuery.Append(" SELECT ID ");
                sbQuery.Append(" FROM " + Constants.TableNames.MD);
                sbQuery.Append(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));
                // Ascending ID order means that when several rows match, the first row read, and
                // so the smallest ID, wins.
                sbQuery.Append(" ORDER BY ID ");

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                // Tables[0] is indexed directly. When it has no rows the fallback stays in place;
                // otherwise only column 0, the selected ID, is read.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    strMerchCode = ds.Tables[0].Rows[0][0].ToString();
                }

            }
            finally
            {
            }

            return strMerchCode;
        }

        /// <summary>
        /// Loads the state history for one EACHNO into DsHistory and replaces whatever the caller's
        /// variable held.
        /// </summary>
        public static void FillStateh(ref System.Data.DataSet DsHistory, string strEachNo)
        {
            try
            {
                // Only these five columns are requested, so code reading DsHistory can use only
                // EACHNO, STATEDAY, STATE, STATE1 and STATEMOTIVE.
                ArrayList SelCond = new ArrayList();
                SelCond.Add("EACHNO");
                SelCond.Add("STATEDAY");
                SelCond.Add("STATE");
                SelCond.Add("STATE1");
                SelCond.Add("STATEMOTIVE");

                System.Collections.ArrayList whereCond = new System.Collections.ArrayList();
                whereCond.Add(new DictionaryEntry("EACHNO", strEachNo));   

                System.Collections.ArrayList orderCond = new ArrayList();
                // The order entry pairs STATEDAY with DESC, so GetSelectClause is asked for
                // descending STATEDAY order.
                orderCond.Add(new DictionaryEntry("STATEDAY", "DESC"));

                string strQuery = SQLStringBuilder.GetSelectClause(
                    SelCond,
                    Constants.TableNames.M_STATEH,
                    whereCond,
                    SQLStringBuilder.AndOr.AND,
                    orderCond);

                DsHistory = DataAccess.GetDataSet(strQuery);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Follows the same pattern as FillStateh over M_REPAIR_HIS: seven repair columns for one
        /// EACHNO, written into the caller's DsHistory.
        /// </summary>
        public static void FillRepairHistory(ref System.Data.DataSet DsHistory, string strEachNo)
        {
            try
            {
                ArrayList SelCond = new ArrayList();
                SelCond.Add("EACHNO");
                SelCond.Add("REPAIRDAY");
                SelCond.Add("REPAIR");
                SelCond.Add("REPAIR1");
                SelCond.Add("REPAIR2");
                SelCond.Add("REPAIRMOTIVE");
                SelCond.Add("REPAIRMONEY");

                System.Collections.ArrayList whereCond = new System.Collections.ArrayList();
                whereCond.Add(new DictionaryEntry("EACHNO", strEachNo));   

                System.Collections.ArrayList orderCond = new ArrayList();
                // Rows are requested in descending REPAIRDAY order.
                orderCond.Add(new DictionaryEntry("REPAIRDAY", "DESC"));

                string strQuery = SQLStringBuilder.GetSelectClause(
                    SelCond,
                    Constants.TableNames.M_REPAIR_HIS,
                    whereCond,
                    SQLStringBuilder.AndOr.AND,
                    orderCond);

                DsHistory = DataAccess.GetDataSet(strQuery);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Fills the combo from every M_RESEARCH row with no filter, pairing ORD with NAME in
        /// ascending ORD order.
        /// </summary>
        public static void FillResearch(ref IxveNix.Win.Controls.DimodeComboBox Combo)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.Append(" SELECT ORD, NAME FROM " + Constants.TableNames.M_RESEARCH);
                sbQuery.Append(" ORDER BY ORD ");

                Combo.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                // An empty table leaves the combo cleared.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    Combo.Items.Add(new Structs.DictionaryEntryPair(dr["ORD"].ToString(), dr["NAME"].ToString()));

                }

            }
            finally
            {
            }
        }


        /// <summary>
        /// Adds three fixed string items: a blank first choice and then the labels 개별 and 수량. Items
        /// is not cleared first, so each call appends three more.
        /// </summary>
        public static void FillMerchGubun(ref Controls.DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Add("");
                Combo.Items.Add("개별");
                Combo.Items.Add("수량");
            }
            finally
            {
            }
        }

        #region 오더리스트

        public static void FillSearchOrderList(ref Controls.DimodeComboBox Combo)
        {
            try
            {
                // Any directly added items are removed before the combo is bound to dt below.
                Combo.Items.Clear();
                // Each row holds CODE, the label shown; CODENAME, the column name; and ORDERING,
                // the default direction.
                string[] sColumns = { "CODE", "CODENAME", "ORDERING" };
                string[] sDataTypes = { "System.String", "System.String", "System.String" };
                // ExtUtil.GetTable receives the parallel name and type arrays, and all three
                // columns here are strings.
                DataTable dt = ExtUtil.GetTable(sColumns, sDataTypes);

                dt.Rows.Add(new object[] { "상세자산번호", "EACHNO", "ASC" });
                dt.Rows.Add(new object[] { "구입년월일", "BUYDAY", "ASC" });
                dt.Rows.Add(new object[] { "자산그룹코드", "MCODE", "ASC" });
                dt.Rows.Add(new object[] { "위치", "LOC", "ASC" });
                dt.Rows.Add(new object[] { "위치1", "LOC1", "ASC" });
                dt.Rows.Add(new object[] { "위치2", "LOC2", "ASC" });
                // Purchase price is the only choice in this list whose default direction is DESC.
                dt.Rows.Add(new object[] { "구입가격", "PRICE", "DESC" });
                dt.Rows.Add(new object[] { "담당부서", "TEAM", "ASC" });
                dt.Rows.Add(new object[] { "책임자", "CAREMAN", "ASC" });
                dt.Rows.Add(new object[] { "내용년수", "USEPERIOD", "ASC" });
                dt.Rows.Add(new object[] { "보유구분", "STATE", "ASC" });
                dt.Rows.Add(new object[] { "상태구분", "STATE1", "ASC" });
                dt.Rows.Add(new object[] { "자산명칭", "MERCHNAME", "ASC" });

                dt.Rows.Add(new object[] { "자유1", "FREE1", "ASC" });
                dt.Rows.Add(new object[] { "자유2", "FREE2", "ASC" });
                dt.Rows.Add(new object[] { "자유3", "FREE3", "ASC" });
                dt.Rows.Add(new object[] { "자유4", "FREE4", "ASC" });
                dt.Rows.Add(new object[] { "자유5", "FREE5", "ASC" });
                dt.Rows.Add(new object[] { "자유6", "FREE6", "ASC" });
                dt.Rows.Add(new object[] { "제조/판매원", "MAKER", "ASC" });
                dt.Rows.Add(new object[] { "모델", "MODEL", "ASC" });
                
                // Only CODE is displayed. CODENAME and ORDERING stay in the bound row for whatever
                // code reads the selection.
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Offers sort choices for the state-history view, in the same three-column shape as
        /// FillSearchOrderList.
        /// </summary>
        public static void FillStateSearchOrderList(ref Controls.DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                string[] sColumns = { "CODE", "CODENAME", "ORDERING" };
                string[] sDataTypes = { "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(sColumns, sDataTypes);

                dt.Rows.Add(new object[] { "보유구분", "STATE", "ASC" });
                dt.Rows.Add(new object[] { "상태구분", "STATE1", "ASC" });
                dt.Rows.Add(new object[] { "변경일", "STATEDAY", "ASC" });
                dt.Rows.Add(new object[] { "상태변경동기", "STATEMOTIVE", "ASC" });
                dt.Rows.Add(new object[] { "이전보유구분", "OLD_STATE", "ASC" });
                dt.Rows.Add(new object[] { "이전상태구분", "OLD_STATE1", "ASC" });
                // MCOUNT is the only descending default in this list.
                dt.Rows.Add(new object[] { "수량", "MCOUNT", "DESC" });
                dt.Rows.Add(new object[] { "상세자산번호", "EACHNO", "ASC" });

                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Offers five sort choices for the depreciation view. Here the EACHNO choice uses the
        /// column name itself as its label.
        /// </summary>
        public static void FillDepriciationOrderList(ref Controls.DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                string[] sColumns = { "CODE", "CODENAME", "ORDERING" };
                string[] sDataTypes = { "System.String", "System.String", "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(sColumns, sDataTypes);

                dt.Rows.Add(new object[] { "EACHNO", "EACHNO", "ASC" });
                dt.Rows.Add(new object[] { "구입일", "BUYDAY", "ASC" });
                dt.Rows.Add(new object[] { "자산명칭", "MERCHNAME", "ASC" });
                // The 구입가격 label maps to ONEPRICE here, whereas FillSearchOrderList maps the same
                // label to PRICE.
                dt.Rows.Add(new object[] { "구입가격", "ONEPRICE", "ASC" });
                dt.Rows.Add(new object[] { "내용년수", "USEPERIOD", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Offers purchase date, group code and the three location columns, all ascending.
        /// </summary>
        public static void FillLocationMnameSearchOrderList(ref Controls.DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                string[] sColumns = { "CODE", "CODENAME", "ORDERING" };
                string[] sDataTypes = { "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(sColumns, sDataTypes);

                dt.Rows.Add(new object[] { "구입년월일", "BUYDAY", "ASC" });
                dt.Rows.Add(new object[] { "자산그룹코드", "MCODE", "ASC" });
                dt.Rows.Add(new object[] { "위치", "LOC", "ASC" });
                dt.Rows.Add(new object[] { "위치1", "LOC1", "ASC" });
                dt.Rows.Add(new object[] { "위치2", "LOC2", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Offers sort choices by asset name, group code and the MNAME columns, all ascending.
        /// </summary>
        public static void FillGroupSearchOrderList(ref IxveNix.Win.Controls.DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                string[] sColumns = { "CODE", "CODENAME", "ORDERING" };
                string[] sDataTypes = { "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(sColumns, sDataTypes);

                dt.Rows.Add(new object[] { "자산명칭", "MERCHNAME", "ASC" });
                dt.Rows.Add(new object[] { "자산그룹코드", "MCODE", "ASC" });
                dt.Rows.Add(new object[] { "품명1", "MNAME", "ASC" });
                dt.Rows.Add(new object[] { "품명2", "MNAME1", "ASC" });
                dt.Rows.Add(new object[] { "품명3", "MNAME2", "ASC" });
                dt.Rows.Add(new object[] { "품명4", "MNAME2", "ASC" });
                Combo.DataSource = dt;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        #endregion

        #region 등록 시트만들기
        /// <summary>
        /// Returns SQL without running it: every column of SAMPLE_MERCHT_DETAIL filtered on the
        /// literal EACHNO '-1'. It takes no input, so no escaping is involved.
        /// </summary>
        public static string GetSampleQuery()
        {
            StringBuilder query = new StringBuilder();
            try
            {
                // AppendLine puts each clause on its own line, and the leading spaces keep the
                // tokens apart either way.
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TableNames.SAMPLE_MERCHT_DETAIL);
                query.AppendLine(" WHERE EACHNO = '-1' ");


            }
            finally
            {
            }
            return query.ToString();
        }

        /// <summary>
        /// Builds, but does not run, the SQL for one MERCHT_DETAIL record together with its image.
        /// </summary>
        public static string GetMerchQuery(String eachno)
        {
            StringBuilder query = new StringBuilder();

            try
            {
                string strMerchTable = Constants.TableNames.MERCHT_DETAIL;
                string strMerchImageTable = Constants.TableNames.MERCHIMAGE;
                // Selecting the detail table's star plus PIMAGE returns the image alongside every
                // detail column in a single row.
                query.AppendLine(" SELECT " + strMerchTable + ".*, " + strMerchImageTable + ".PIMAGE  ");
                // SEQNO is 1 and BARCODEID is a single space on every row. Both are constants in
                // the query, not stored columns.
                query.AppendLine(" , 1 AS SEQNO ");
                query.AppendLine(" , ' ' AS BARCODEID ");
                query.AppendLine(" FROM " + strMerchTable);
                // The LEFT JOIN keeps the detail row even when MERCHIMAGE has no matching ID, in
                // which case PIMAGE comes back null.
                query.AppendLine(" LEFT JOIN " + strMerchImageTable);
                query.AppendLine(" ON " + strMerchTable + ".EACHNO = " + strMerchImageTable + ".ID ");
                // eachno is placed inside quotes after EscapeLiteral doubles its single quotes, so
                // an input of A'1 becomes the literal 'A''1'.
                query.AppendLine(" WHERE " + strMerchTable + ".EACHNO = '" + EscapeLiteral(eachno) + "'");

            }
            finally
            {
            }
            return query.ToString();
        }

        /// <summary>
        /// Has the same shape as GetMerchQuery but reads MERCHT, and both the image join and the
        /// filter use NO instead of EACHNO.
        /// </summary>
        public static string GetMerchtQuery(String no)
        {
            StringBuilder query = new StringBuilder();

            try
            {
                string strMerchTable = Constants.TableNames.MERCHT;
                string strMerchImageTable = Constants.TableNames.MERCHIMAGE;
                query.AppendLine(" SELECT " + strMerchTable + ".*, " + strMerchImageTable + ".PIMAGE  ");
                query.AppendLine(" , 1 AS SEQNO ");
                query.AppendLine(" , ' ' AS BARCODEID ");
                query.AppendLine(" FROM " + strMerchTable);
                query.AppendLine(" LEFT JOIN " + strMerchImageTable);
                query.AppendLine(" ON " + strMerchTable + ".NO = " + strMerchImageTable + ".ID ");
                // The NO value goes through EscapeLiteral before it is wrapped in quotes.
                query.AppendLine(" WHERE " + strMerchTable + ".NO = '" + EscapeLiteral(no) + "'");

            }
            finally
            {
            }
            return query.ToString();
        }

        /// <summary>
        /// Selects all state-history columns for one EACHNO with no ORDER BY, unlike FillStateh,
        /// which limits the columns and sorts by STATEDAY.
        /// </summary>
        public static string GetMStateh(String eachno)
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TableNames.M_STATEH);
                query.AppendLine(" WHERE EACHNO = '" + EscapeLiteral(eachno) + "'");

            }
            finally
            {
            }
            return query.ToString();
        }

        /// <summary>
        /// Does the same as GetMStateh but against SAMPLE_M_STATEH.
        /// </summary>
        public static string GetSampleMStateh(String eachno)
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TableNames.SAMPLE_M_STATEH);
                query.AppendLine(" WHERE EACHNO = '" + EscapeLiteral(eachno) + "'");

            }
            finally
            {
            }
            return query.ToString();
        }

        /// <summary>
        /// Selects all REPAIR_HIS columns for one EACHNO, with the value escaped and quoted like
        /// the other Get methods.
        /// </summary>
        public static string GetRepairHis(String eachno)
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TableNames.REPAIR_HIS);
                query.AppendLine(" WHERE EACHNO = '" + EscapeLiteral(eachno) + "'");

            }
            finally
            {
            }
            return query.ToString();
        }

        /// <summary>
        /// Does the same as GetRepairHis but against SAMPLE_REPAIR_HIS.
        /// </summary>
        public static string GetSampleRepairHis(String eachno)
        {
            StringBuilder query = new StringBuilder();

            try
            {
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + Constants.TableNames.SAMPLE_REPAIR_HIS);
                query.AppendLine(" WHERE EACHNO = '" + EscapeLiteral(eachno) + "'");

            }
            finally
            {
            }
            return query.ToString();
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null value passes through as null, and other
        /// characters are left unchanged.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
