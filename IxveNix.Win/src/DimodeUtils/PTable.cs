/*
 * Builds the column lists, combo box choices and SQL text used to read person records from the
 * table named by Constants.TableNames.PTABLE, and runs many of those queries through
 * DataAccess.GetDataSet. Two static lists hold shared state: SetBasicPSelectItemsType1 fills
 * BasicSelectItems, which the FillPTableToDataSet variants built on SQLStringBuilder then read, so
 * it must run before them; SetStyleItems fills StyleItems. The GetPersonQuery family only returns
 * SQL strings for reports, most of them padded with constant placeholder columns, while the Get
 * and Is helpers query and interpret single values. Values placed inside quoted SQL literals go
 * through EscapeSqlString, and most caller-supplied IDs are converted with Convert.ToDecimal or
 * Convert.ToInt32 before concatenation.
 */
using System;
using System.Collections;
using System.Data.SqlClient;

using static IxveNix.Win.Constants;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Structs;
using IxveNix.Win.Controls;

namespace IxveNix.Win.DimodeUtils
{
	/// <summary>
	/// Holds no state apart from the two static lists below. Every member is static, so the lists
	/// are shared by all callers in the process, and each Set method replaces their contents
	/// wholesale rather than merging into them.
	/// </summary>
	public class PTable
	{
		/// <summary>
		/// Column expressions for the SELECT built by the FillPTableToDataSet overloads that call
		/// SQLStringBuilder.GetSelectClause. The list starts empty and only
		/// SetBasicPSelectItemsType1 fills it, so those queries see whatever the last call to that
		/// method produced, including its encType and key choices.
		/// </summary>
		public static ArrayList BasicSelectItems = new ArrayList();
		/// <summary>
		/// Key and label pairs of StyleEntry, filled by SetStyleItems. The list stays empty until
		/// that method runs and keeps the labels computed from LanroTec at the time of that call.
		/// </summary>
		public static ArrayList StyleItems = new ArrayList();

		/// <summary>
		/// PTABLE의 기본 검색 콤보박스 셋팅 
		/// </summary>
		/// <param name="Combo"></param>
		public static void FillDefaultSearchItemList(ref DimodeComboBox Combo)
		{
			// Each DictionaryEntryPair holds a column key first and the label shown in the combo
			// second. Every key in this list is also a column name that SetBasicPSelectItemsType1
			// puts into BasicSelectItems.
			try
			{
				// Clearing first makes the method repeatable: calling it again on the same combo
				// gives the same list instead of appending a second copy.
				Combo.Items.Clear();
				Combo.Items.Add(new DictionaryEntryPair("ID",         "ID"));
				Combo.Items.Add(new DictionaryEntryPair("NAME",       "이름"));
				Combo.Items.Add(new DictionaryEntryPair("RELATIVE",   "가족관계"));
				Combo.Items.Add(new DictionaryEntryPair("BORNFROM",   "본적"));
				Combo.Items.Add(new DictionaryEntryPair("SCHOOL",     "학력"));
				Combo.Items.Add(new DictionaryEntryPair("MAJOR",      "학력"));
				Combo.Items.Add(new DictionaryEntryPair("MARDAY",     "결혼기념일"));				
				Combo.Items.Add(new DictionaryEntryPair("RELINLAW", "결혼관계"));
				// The three RANGE labels come from LanroTec at call time rather than from fixed
				// text. A combo filled before those values change keeps the old labels until it is
				// filled again.
				Combo.Items.Add(new DictionaryEntryPair("RANGE",      LanroTec.TRANGENAME));
				Combo.Items.Add(new DictionaryEntryPair("RANGE1",     LanroTec.TRANGE1NAME));
				Combo.Items.Add(new DictionaryEntryPair("RANGE2",     LanroTec.TRANGE2NAME));
				Combo.Items.Add(new DictionaryEntryPair("OCCU",	  "직업"));
				Combo.Items.Add(new DictionaryEntryPair("OFFGRADE",  "직위"));
				Combo.Items.Add(new DictionaryEntryPair("GRADE",   "신급"));
				Combo.Items.Add(new DictionaryEntryPair("CVNAME",   "직분"));
				Combo.Items.Add(new DictionaryEntryPair("STATE",   "교인구분1"));
				Combo.Items.Add(new DictionaryEntryPair("CVNAME1",   "세부직분"));

				// The vehicle fields close the list. The order of the Add calls is the order shown
				// in the drop-down, so any code that selects an entry by index depends on it.
				Combo.Items.Add(new DictionaryEntryPair("CARNUM",   "차량번호"));
				Combo.Items.Add(new DictionaryEntryPair("CARKIND",   "차종"));
			}
			finally
			{
			}
			
		}
        /// <summary>
        /// PTABLE의 기타 검색 콤보박스 셋팅 
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillDefaultOrFindrLIst(ref DimodeComboBox Combo)
        {
            // Fills a longer list than the search combo, adding dates, codes, the address and the
            // twelve FREE columns, again as key and label pairs.
            try
            {
                Combo.Items.Clear();
                // This is the only key qualified with a table name. It refers to SEQNO of
                // Constants.TableNames.TMP_IDOR_TABLE rather than to a person column, so a
                // statement using this key needs that table in its FROM clause to resolve it.
                Combo.Items.Add(new DictionaryEntryPair(Constants.TableNames.TMP_IDOR_TABLE + ".SEQNO", "입력순서"));
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new DictionaryEntryPair("NAME", "이름"));
                Combo.Items.Add(new DictionaryEntryPair("CORE", "세대주이름"));
                Combo.Items.Add(new DictionaryEntryPair("BIRTH", "생년월일"));
                Combo.Items.Add(new DictionaryEntryPair("CASHID", "헌금번호"));
                Combo.Items.Add(new DictionaryEntryPair("CBIRTH", "금년생일"));
                Combo.Items.Add(new DictionaryEntryPair("RANGE", LanroTec.TRANGENAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE1", LanroTec.TRANGE1NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2", LanroTec.TRANGE2NAME));
                // The label combines a LanroTec value with a fixed suffix. For example, a
                // TRANGENAME of X gives the label X직책 for the RVNAME column.
                Combo.Items.Add(new DictionaryEntryPair("RVNAME", LanroTec.TRANGENAME + "직책"));
                Combo.Items.Add(new DictionaryEntryPair("ZIPCODE", "우편번호"));
                Combo.Items.Add(new DictionaryEntryPair("GRADE", "신급"));
                Combo.Items.Add(new DictionaryEntryPair("BAPTDAY", "세례일"));
                Combo.Items.Add(new DictionaryEntryPair("REGDAY", "등록일"));
                Combo.Items.Add(new DictionaryEntryPair("FIRSTINPUTDAY", "처음등록일"));
                Combo.Items.Add(new DictionaryEntryPair("SCHOOL", "학력"));
                Combo.Items.Add(new DictionaryEntryPair("SEX", "성별"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME", "직분"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME1", "세부직분"));

                Combo.Items.Add(new DictionaryEntryPair("CARNUM", "차량번호"));

                Combo.Items.Add(new DictionaryEntryPair("MARDAY", "결혼기념일"));
                Combo.Items.Add(new DictionaryEntryPair("ADDR", "주소"));
                // FREE1 to FREE12 are added in order with labels numbered to match, twelve entries
                // in all, the same set the order list and StyleItems use.
                Combo.Items.Add(new DictionaryEntryPair("FREE1", "자유1"));
                Combo.Items.Add(new DictionaryEntryPair("FREE2", "자유2"));
                Combo.Items.Add(new DictionaryEntryPair("FREE3", "자유3"));
                Combo.Items.Add(new DictionaryEntryPair("FREE4", "자유4"));
                Combo.Items.Add(new DictionaryEntryPair("FREE5", "자유5"));
                Combo.Items.Add(new DictionaryEntryPair("FREE6", "자유6"));
                Combo.Items.Add(new DictionaryEntryPair("FREE7", "자유7"));
                Combo.Items.Add(new DictionaryEntryPair("FREE8", "자유8"));
                Combo.Items.Add(new DictionaryEntryPair("FREE9", "자유9"));
                Combo.Items.Add(new DictionaryEntryPair("FREE10", "자유10"));
                Combo.Items.Add(new DictionaryEntryPair("FREE11", "자유11"));
                Combo.Items.Add(new DictionaryEntryPair("FREE12", "자유12"));
                // GORD is the last entry and appears in no other combo filler in this class. Its
                // label is LanroTec.TG plus a fixed suffix.
                Combo.Items.Add(new DictionaryEntryPair("GORD", LanroTec.TG + "순서"));
            }
            finally
            {
            }

        }
        /// <summary>
        /// PTABLE의 정렬 콤보박스 셋팅
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillDefaultOrderLIst(ref DimodeComboBox Combo)
        {
            // Builds the sort-column choices. It shares most keys with the previous list but drops
            // SEQNO, CASHID, CVNAME1 and GORD, and adds RANGE2CODE and an optional RANGE3.
            try
            {
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new DictionaryEntryPair("NAME", "이름"));
                Combo.Items.Add(new DictionaryEntryPair("CORE", "세대주이름"));
                Combo.Items.Add(new DictionaryEntryPair("BIRTH", "생년월일"));
                Combo.Items.Add(new DictionaryEntryPair("CBIRTH", "금년생일"));
				Combo.Items.Add(new DictionaryEntryPair("RANGE",   LanroTec.TRANGENAME));
				Combo.Items.Add(new DictionaryEntryPair("RANGE1",   LanroTec.TRANGE1NAME));
				Combo.Items.Add(new DictionaryEntryPair("RANGE2",   LanroTec.TRANGE2NAME));
                // RANGE3 is added only when LanroTec.RANGEDEPTH is exactly the string 4. The
                // comparison is ordinal and untrimmed, so a value such as 3, or 4 with a trailing
                // space, leaves it out, and every later entry moves up one position.
                if (LanroTec.RANGEDEPTH.Equals("4"))
                {
                    Combo.Items.Add(new DictionaryEntryPair("RANGE3", LanroTec.TRANGE3NAME));
                }
                // RANGE2CODE comes after the optional RANGE3 entry, so its index is 9 when
                // RANGEDEPTH is 4 and 8 otherwise, counting from ID at index 0.
                Combo.Items.Add(new DictionaryEntryPair("RANGE2CODE",   LanroTec.TRANGE2NAME + "코드"));
                Combo.Items.Add(new DictionaryEntryPair("RVNAME",   LanroTec.TRANGENAME + "직책"));
                Combo.Items.Add(new DictionaryEntryPair("ZIPCODE",   "우편번호"));
                Combo.Items.Add(new DictionaryEntryPair("GRADE",   "신급"));
                Combo.Items.Add(new DictionaryEntryPair("BAPTDAY",   "세례일"));
                Combo.Items.Add(new DictionaryEntryPair("REGDAY",   "등록일"));
                Combo.Items.Add(new DictionaryEntryPair("FIRSTINPUTDAY", "처음등록일"));
                Combo.Items.Add(new DictionaryEntryPair("SCHOOL",   "학력"));
                Combo.Items.Add(new DictionaryEntryPair("SEX",   "성별"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME",   "직분"));

                Combo.Items.Add(new DictionaryEntryPair("CARNUM",   "차량번호"));
                Combo.Items.Add(new DictionaryEntryPair("MARDAY", "결혼기념일"));
                Combo.Items.Add(new DictionaryEntryPair("ADDR", "주소"));
                Combo.Items.Add(new DictionaryEntryPair("FREE1", "자유1"));
                Combo.Items.Add(new DictionaryEntryPair("FREE2", "자유2"));
                Combo.Items.Add(new DictionaryEntryPair("FREE3", "자유3"));
                Combo.Items.Add(new DictionaryEntryPair("FREE4", "자유4"));
                Combo.Items.Add(new DictionaryEntryPair("FREE5", "자유5"));
                Combo.Items.Add(new DictionaryEntryPair("FREE6", "자유6"));
                Combo.Items.Add(new DictionaryEntryPair("FREE7", "자유7"));
                Combo.Items.Add(new DictionaryEntryPair("FREE8", "자유8"));
                Combo.Items.Add(new DictionaryEntryPair("FREE9", "자유9"));
                Combo.Items.Add(new DictionaryEntryPair("FREE10", "자유10"));
                Combo.Items.Add(new DictionaryEntryPair("FREE11", "자유11"));
                Combo.Items.Add(new DictionaryEntryPair("FREE12", "자유12"));

            }
            finally
            {
            }

        }
        /// <summary>
        /// PTABLE의 정렬 콤보 박스 타입2 셋팅
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillOrderLIstType2(ref DimodeComboBox Combo)
        {
            // A short fixed sort list of six keys. No entry is conditional, and only the
            // RANGE2CODE label depends on LanroTec.
            try
            {
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new DictionaryEntryPair("NAME", "이름"));
                Combo.Items.Add(new DictionaryEntryPair("REGDAY", "등록일"));
                Combo.Items.Add(new DictionaryEntryPair("TEL", "전화번호"));
                Combo.Items.Add(new DictionaryEntryPair("HANDPHONE", "핸드폰"));
                // The label is LanroTec.TRANGE2NAME followed by a fixed suffix, the same key and
                // label pattern that the default order list uses.
                Combo.Items.Add(new DictionaryEntryPair("RANGE2CODE", LanroTec.TRANGE2NAME + "코드"));

            }
            finally
            {
            }

        }
        /// <summary>
        /// PTABLE의 정렬 콤보박스 타입3 셋팅
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillOrderLIstType3(ref DimodeComboBox Combo)
        {
            // Unlike the fillers above, this one binds a DataTable through DataSource instead of
            // adding items. A selected item is therefore a bound row carrying three strings, not a
            // DictionaryEntryPair.
            try
            {
                Combo.Items.Clear();
                // ExtUtil.GetTable is called with three column names and a parallel array of type
                // names. The two arrays line up by position, so CODE, CODENAME and ORDERING all
                // get System.String.
                System.Data.DataTable tDt = ExtUtil.GetTable(
                    new string[] { "CODE", "CODENAME", "ORDERING" }
                    , new string[] { "System.String", "System.String", "System.String" });
                // Each row is given as label, column name and direction, in the same order as the
                // column array above. Every row here uses ASC.
                tDt.Rows.Add(new string[] { "교번", "ID", "ASC" });
                tDt.Rows.Add(new string[] { "이름", "NAME", "ASC" });
                tDt.Rows.Add(new string[] { "기타입력사항", "ETC", "ASC" });

                // Items.Clear runs before DataSource is set. DisplayMember CODE shows the label
                // column, so the column name a caller needs has to be read from CODENAME of the
                // selected row.
                Combo.DataSource = tDt;
                Combo.DisplayMember = "CODE";

            }
            finally
            {
            }

        }
        /// <summary>
        /// PTABLE의 정렬 콤보박스 타입4 셋팅
        /// </summary>
        /// <param name="Combo"></param>
        public static void FillOrderLIstType4(ref DimodeComboBox Combo)
        {
            // Same binding scheme as type 3, with nine rows. Most CODENAME values here, such as
            // E_ID, EDSDAY and ECODE, are absent from BasicSelectItems, so sorting by them needs a
            // query that exposes those columns.
            try
            {
                Combo.Items.Clear();
                System.Data.DataTable tDt = ExtUtil.GetTable(
                    new string[] { "CODE", "CODENAME", "ORDERING" }
                    , new string[] { "System.String", "System.String", "System.String" });
                tDt.Rows.Add(new string[] { "일련번호", "E_ID", "ASC" });
                tDt.Rows.Add(new string[] { "교번", "ID", "ASC" });
                tDt.Rows.Add(new string[] { "이름", "NAME", "ASC" });
                tDt.Rows.Add(new string[] { "교육 시작일", "EDSDAY", "ASC" });
                tDt.Rows.Add(new string[] { "교육 종료일", "EDEDAY", "ASC" });
                tDt.Rows.Add(new string[] { "강사명", "EDTEACHER", "ASC" });
                // The CODENAME strings are used exactly as written. Renaming a column in the query
                // that these rows sort means updating these literals as well.
                tDt.Rows.Add(new string[] { "1단계명칭", "EDANME", "ASC" });
                tDt.Rows.Add(new string[] { "2단계명칭", "EDANME1", "ASC" });
                tDt.Rows.Add(new string[] { "교육 코드", "ECODE", "ASC" });
                // DisplayMember is set after DataSource, the same order as type 3, and both
                // methods display the CODE column.
                Combo.DataSource = tDt;
                Combo.DisplayMember = "CODE";

            }
            finally
            {
            }

        }
		/// <summary>
		/// StyleItems를 셋팅 
		/// </summary>
		public static void SetStyleItems()
		{
			// Rebuilds StyleItems from scratch as StyleEntry key and label pairs. The keys are
			// column names, many of them matching BasicSelectItems entries, and each label is
			// either fixed text or a LanroTec value read at this moment.
			try
			{
				// Clearing keeps repeated calls from piling up duplicates. The list object itself
				// is kept, so any code holding a reference to StyleItems sees the new contents.
				StyleItems.Clear();
				StyleItems.Add(new StyleEntry("BIRTH", "생일"));
				StyleItems.Add(new StyleEntry("AGE", "나이"));
				StyleItems.Add(new StyleEntry("SOLAR", "양/음"));
				StyleItems.Add(new StyleEntry("SEX", "성별"));
				StyleItems.Add(new StyleEntry("RANGE", LanroTec.TRANGENAME));
				StyleItems.Add(new StyleEntry("RANGE1", LanroTec.TRANGE1NAME));
				StyleItems.Add(new StyleEntry("RANGE2", LanroTec.TRANGE2NAME));
				StyleItems.Add(new StyleEntry("STATE", "교인구분"));
				StyleItems.Add(new StyleEntry("STATE1", "교인구분세부"));
				StyleItems.Add(new StyleEntry("STATE3", "현재상태"));
				StyleItems.Add(new StyleEntry("GRADE",   "신급"));
				StyleItems.Add(new StyleEntry("CVNAME",   "직분"));
				StyleItems.Add(new StyleEntry("CVNAME1",   "세부직분"));
				StyleItems.Add(new StyleEntry("SIDO",   "시/도"));
				StyleItems.Add(new StyleEntry("GUGUN",   "구/군"));
				StyleItems.Add(new StyleEntry("DONG",   "동"));
				StyleItems.Add(new StyleEntry("BUNJI",   "번지"));
				StyleItems.Add(new StyleEntry("ZIPCODE",   "우편번호"));
				StyleItems.Add(new StyleEntry("ADDR",   "주소(전체주소)"));
				StyleItems.Add(new StyleEntry("TEL",   "전화번호"));
				StyleItems.Add(new StyleEntry("HANDPHONE",   "핸드폰"));
				StyleItems.Add(new StyleEntry("PERSNALID",   "주민번호"));
				StyleItems.Add(new StyleEntry("CORE",   "세대주"));
				StyleItems.Add(new StyleEntry("HID",   "세대주ID"));
				StyleItems.Add(new StyleEntry("RCORE",   "이전세대주"));
				StyleItems.Add(new StyleEntry("RID",   "이전세대주ID"));
				StyleItems.Add(new StyleEntry("RELATIVE",   "관계"));
				StyleItems.Add(new StyleEntry("PARTNER",   "배우자"));
				StyleItems.Add(new StyleEntry("PARTNERID",   "배우자ID"));
				StyleItems.Add(new StyleEntry("EMAIL",   "이메일"));
				StyleItems.Add(new StyleEntry("RELINLAW",   "결혼관계"));
				StyleItems.Add(new StyleEntry("MARDAY",   "결혼일"));
				StyleItems.Add(new StyleEntry("CARKIND",   "차종1"));
				StyleItems.Add(new StyleEntry("CARNUM",   "차번호1"));
				StyleItems.Add(new StyleEntry("CARKIND1",   "차종2"));
				StyleItems.Add(new StyleEntry("CARNUM1",   "차번호2"));
				StyleItems.Add(new StyleEntry("PRECHURCH",   "이전교회"));
				StyleItems.Add(new StyleEntry("PRECVNAME",   "이전교회직분"));
				StyleItems.Add(new StyleEntry("OCCU",   "직장"));
				StyleItems.Add(new StyleEntry("OCCU1",   "직장세부"));
				StyleItems.Add(new StyleEntry("OFFNAME",   "직장이름"));
				StyleItems.Add(new StyleEntry("OFFTEL",   "직장전화"));
				StyleItems.Add(new StyleEntry("OFFICE",   "직장주소"));
				StyleItems.Add(new StyleEntry("OFFICE1",   "직장주소세부"));
				StyleItems.Add(new StyleEntry("SCHOOL",   "학력"));
				StyleItems.Add(new StyleEntry("LASTSCHOOL",   "졸업학교"));
				StyleItems.Add(new StyleEntry("MAJOR",   "전공"));
				// The label is LanroTec.TBAPTNAME plus a fixed suffix. For example, a TBAPTNAME of
				// X yields X교회.
				StyleItems.Add(new StyleEntry("BAPTCHURCH",   LanroTec.TBAPTNAME+"교회"));
				StyleItems.Add(new StyleEntry("ETC",   "기타"));
				StyleItems.Add(new StyleEntry("NAMEDISTINCT",   "이름구분"));
				StyleItems.Add(new StyleEntry("REGDAY",   "등록일"));
				StyleItems.Add(new StyleEntry("UPDATEDATE",   "수정일"));
				StyleItems.Add(new StyleEntry("FREE1",   "자유1"));
				StyleItems.Add(new StyleEntry("FREE2",   "자유2"));
				StyleItems.Add(new StyleEntry("FREE3",   "자유3"));
				StyleItems.Add(new StyleEntry("FREE4",   "자유4"));
				StyleItems.Add(new StyleEntry("FREE5",   "자유5"));
				StyleItems.Add(new StyleEntry("FREE6",   "자유6"));
				StyleItems.Add(new StyleEntry("FREE7",   "자유7"));
				StyleItems.Add(new StyleEntry("FREE8",   "자유8"));
				StyleItems.Add(new StyleEntry("FREE9",   "자유9"));
				StyleItems.Add(new StyleEntry("FREE10",   "자유10"));
				StyleItems.Add(new StyleEntry("FREE11",   "자유11"));
				StyleItems.Add(new StyleEntry("FREE12",   "자유12"));
				StyleItems.Add(new StyleEntry("BORNFROM",   "본적"));
				// The two labels are LanroTec.TG and TG with 1 appended, so a TG of X gives the
				// entries X and X1.
				StyleItems.Add(new StyleEntry("G",   LanroTec.TG));
				StyleItems.Add(new StyleEntry("G1",   LanroTec.TG+"1"));
				StyleItems.Add(new StyleEntry("NEWCHECK",   "새가족체크"));
				StyleItems.Add(new StyleEntry("SLEEP",   "별세일"));
				StyleItems.Add(new StyleEntry("RAN1",   "가족전체"));
				StyleItems.Add(new StyleEntry("LASTCOLLECTIONDAY",   "마지막 헌금 일자"));
				StyleItems.Add(new StyleEntry("REGMOTIVE",   "등록배경"));
				// The LEADER and LEADER1 labels come from two separate LanroTec values,
				// TLEADER1NAME and TLEADER2NAME. Each value's number is one higher than the suffix
				// of its key.
				StyleItems.Add(new StyleEntry("LEADER", LanroTec.TLEADER1NAME));
				StyleItems.Add(new StyleEntry("LEADER1", LanroTec.TLEADER2NAME));
				StyleItems.Add(new StyleEntry("GNAME",   "교회학교1"));
				StyleItems.Add(new StyleEntry("GNAME1",   "교회학교2"));
				StyleItems.Add(new StyleEntry("GNAME2",   "교회학교3"));
				StyleItems.Add(new StyleEntry("GNAME3",   "교회학교4"));
				// MASTER uses LanroTec.D12NAME, and MASTERID uses the same text plus ID, so the
				// two labels stay paired in the style list.
				StyleItems.Add(new StyleEntry("MASTER", LanroTec.D12NAME));
				StyleItems.Add(new StyleEntry("MASTERID", LanroTec.D12NAME + "ID"));
				StyleItems.Add(new StyleEntry("APPOINTCHURCH",   "임직교회"));
				StyleItems.Add(new StyleEntry("MOVEDDAY",   "자료이동일자"));
				// The three LEADERRANGE labels put a fixed word in front of the matching RANGE
				// labels. They follow any change to TRANGENAME, TRANGE1NAME and TRANGE2NAME at the
				// next call.
				StyleItems.Add(new StyleEntry("LEADERRANGE", "인도자"+LanroTec.TRANGENAME));
				StyleItems.Add(new StyleEntry("LEADERRANGE1", "인도자"+LanroTec.TRANGE1NAME));
				StyleItems.Add(new StyleEntry("LEADERRANGE2", "인도자"+LanroTec.TRANGE2NAME));
				StyleItems.Add(new StyleEntry("LEADERHANDPHONE",   "인도자연락처"));
				StyleItems.Add(new StyleEntry("LEADERCVNAME",   "인도자직분"));
				StyleItems.Add(new StyleEntry("LEADERCVNAME1",   "인도자세부직분"));
				StyleItems.Add(new StyleEntry("YOUTH",   "청년1"));
				StyleItems.Add(new StyleEntry("YOUTH1",   "청년2"));
				StyleItems.Add(new StyleEntry("YOUTH2",   "청년3"));
				StyleItems.Add(new StyleEntry("YOUTH3",   "청년4"));
				StyleItems.Add(new StyleEntry("CASHID",   "헌금번호"));
				StyleItems.Add(new StyleEntry("INCLUDEDDAY",   "편입일"));
				StyleItems.Add(new StyleEntry("PARTNERRELATIVE",   "요람관계"));
				StyleItems.Add(new StyleEntry("INTYOHAND",   "요람출력여부"));
				StyleItems.Add(new StyleEntry("TACHURCH",   "타교회"));
				StyleItems.Add(new StyleEntry("NEWE", "새가족기수"));
                // RANGE3 and SRANGE3 are appended last, and only when RANGEDEPTH is exactly 4, so
                // at other depths the list ends at NEWE. The SRANGE3 label is a fixed prefix plus
                // TRANGE3NAME.
                if (LanroTec.RANGEDEPTH.Equals("4"))
                {
				StyleItems.Add(new StyleEntry("RANGE3", LanroTec.TRANGE3NAME));
				StyleItems.Add(new StyleEntry("SRANGE3", "부" + LanroTec.TRANGE3NAME));
                }
                
			}
			finally
			{
				
			}

		}
		/// <summary>
		/// PTable Type1 Select Part.
		/// </summary>
		public static void SetBasicPSelectItemsType1(string encType, string key)
		{
			// Rebuilds BasicSelectItems as plain column names mixed with decrypting expressions.
			// For each sensitive field, encType picks whether the column is read through
			// dbo.ftnGetDecryptNData with the key or read as stored.
			try
			{
				// The key is embedded inside single quotes in the expressions below, so its quotes
				// are doubled first to keep the literal intact. For example, a key of ab'c becomes
				// ab''c.
				key = EscapeSqlString(key);
				// Clearing first means a second call replaces the list rather than extending it.
				// FillPTableToDataSet calls made afterwards use the new encType and key.
				BasicSelectItems.Clear();
				BasicSelectItems.Add("ID");
				BasicSelectItems.Add("NAME");
				BasicSelectItems.Add("NAMEDISTINCT");
				BasicSelectItems.Add("BIRTH");
				BasicSelectItems.Add("CBIRTH");
				BasicSelectItems.Add("AGE");
				BasicSelectItems.Add("SOLAR");
				BasicSelectItems.Add("SEX");
				BasicSelectItems.Add("CORE");
				BasicSelectItems.Add("HID");
				BasicSelectItems.Add("RCORE");
				BasicSelectItems.Add("RID");
				BasicSelectItems.Add("RELATIVE");
                BasicSelectItems.Add("RREL");
                BasicSelectItems.Add("RRELORD");
				BasicSelectItems.Add("PARTNER");
				BasicSelectItems.Add("PARTNERCV");
				BasicSelectItems.Add("PARTNERCV1");
				BasicSelectItems.Add("PARTNERID");
				
				// With encType empty or ALL, the three contact columns come from the matching ENC
				// columns through the decrypt function, aliased back to TEL, HANDPHONE and EMAIL
				// so callers see the same names either way. PART reads the plain columns, and any
				// other value adds none of the three.
				if (encType.Equals("") || encType.Equals("ALL"))
				{
					//Personal infomation Encryption 설정 
					BasicSelectItems.Add("dbo.ftnGetDecryptNData('"+key+"', TELENC) TEL");
					BasicSelectItems.Add("dbo.ftnGetDecryptNData('"+key+"', HANDPHONEENC) HANDPHONE");
					BasicSelectItems.Add("dbo.ftnGetDecryptNData('"+key+"', EMAILENC) EMAIL");
				} else if (encType.Equals("PART"))
				{
					BasicSelectItems.Add("TEL");
					BasicSelectItems.Add("HANDPHONE");
					BasicSelectItems.Add("EMAIL");
				}

				// From here the list does not depend on encType until OFFTEL.
				BasicSelectItems.Add("RELINLAW");
				BasicSelectItems.Add("MARDAY");
				BasicSelectItems.Add("CARNUM");
				BasicSelectItems.Add("CARKIND");
				BasicSelectItems.Add("CARNUM1");
				BasicSelectItems.Add("CARKIND1");
				BasicSelectItems.Add("PRECHURCH");
				BasicSelectItems.Add("PRECVNAME");
				BasicSelectItems.Add("OCCU");
				BasicSelectItems.Add("OCCU1");
				BasicSelectItems.Add("OFFNAME");
				
				// Unlike the first block, this check has a plain else. Every encType other than
				// empty or ALL, including PART and unknown values, reads OFFTEL as stored. The
				// BUNJI, ADDR and LEADERHANDPHONE checks below follow the same two-way rule.
				if (encType.Equals("") || encType.Equals("ALL"))
				{
					BasicSelectItems.Add("dbo.ftnGetDecryptNData('"+key+"', OFFTELENC) OFFTEL");
				} else 
				{
					BasicSelectItems.Add("OFFTEL");
				}

				BasicSelectItems.Add("OFFICE");
				BasicSelectItems.Add("OFFICE1");
                BasicSelectItems.Add("OFFGRADE");
                BasicSelectItems.Add("OFFZIP");
				BasicSelectItems.Add("SCHOOL");
				BasicSelectItems.Add("LASTSCHOOL");
				BasicSelectItems.Add("MAJOR");
				BasicSelectItems.Add("CHKSMS");
				BasicSelectItems.Add("CVNAME1");
				BasicSelectItems.Add("SIDO");
				BasicSelectItems.Add("GUGUN");
				BasicSelectItems.Add("DONG");

				if (encType.Equals("") || encType.Equals("ALL"))
				{
					// For example, key k with encType ALL gives dbo.ftnGetDecryptNData('k',
					// BUNJIENC) BUNJI, while encType PART gives just BUNJI.
					BasicSelectItems.Add("dbo.ftnGetDecryptNData('"+key+"', BUNJIENC) BUNJI");
				} else 
				{
					BasicSelectItems.Add("BUNJI");
				}

				BasicSelectItems.Add("ZIPCODE");

				if (encType.Equals("") || encType.Equals("ALL"))
				{
					BasicSelectItems.Add("dbo.ftnGetDecryptNData('"+key+"', ADDRENC) ADDR");
				} else 
				{
					BasicSelectItems.Add("ADDR");
				}

				BasicSelectItems.Add("REGDAY");
				BasicSelectItems.Add("ETC");
				BasicSelectItems.Add("STATE");
				BasicSelectItems.Add("STATE1");
				BasicSelectItems.Add("STATE3");
				BasicSelectItems.Add("GRADE");
				BasicSelectItems.Add("BAPTCHURCH");
				BasicSelectItems.Add("BAPTDAY");
				BasicSelectItems.Add("BAPTIST");
				BasicSelectItems.Add("RANGE");
				BasicSelectItems.Add("RANGE1");
				BasicSelectItems.Add("RANGE2");
				BasicSelectItems.Add("RVNAME");
				BasicSelectItems.Add("CELLATT");
				BasicSelectItems.Add("SRANGE");
				BasicSelectItems.Add("SRANGE1");
				BasicSelectItems.Add("SRANGE2");
				BasicSelectItems.Add("SRVNAME");
				BasicSelectItems.Add("SCELLATT");
				BasicSelectItems.Add("CVNAME");
				BasicSelectItems.Add("CVNAME1");
				BasicSelectItems.Add("CVDAY");
				BasicSelectItems.Add("CV");
				BasicSelectItems.Add("UPDATEDATE");
				BasicSelectItems.Add("Leader");
				BasicSelectItems.Add("Leader1");
				BasicSelectItems.Add("Leader2");
				BasicSelectItems.Add("LeaderID");
				BasicSelectItems.Add("Leader1ID");
				BasicSelectItems.Add("Leader2ID");
				BasicSelectItems.Add("FREE1");
				BasicSelectItems.Add("FREE2");
				BasicSelectItems.Add("FREE3");
				BasicSelectItems.Add("FREE4");
				BasicSelectItems.Add("FREE5");
				BasicSelectItems.Add("FREE6");
				BasicSelectItems.Add("FREE7");
				BasicSelectItems.Add("FREE8");
				BasicSelectItems.Add("FREE9");
				BasicSelectItems.Add("FREE10");
				BasicSelectItems.Add("FREE11");
				BasicSelectItems.Add("FREE12");
				BasicSelectItems.Add("BORNFROM");
				BasicSelectItems.Add("G");
				BasicSelectItems.Add("G1");
				BasicSelectItems.Add("NEWCHECK");
				BasicSelectItems.Add("SLEEP");
				BasicSelectItems.Add("RAN1");
				BasicSelectItems.Add("PERSNALID");
				BasicSelectItems.Add("LASTCOLLECTIONDAY");
				BasicSelectItems.Add("LASTVISITDAY");
				BasicSelectItems.Add("REGMOTIVE");
				BasicSelectItems.Add("LEADER");
				BasicSelectItems.Add("LEADER1");
				BasicSelectItems.Add("LEADER2");
				BasicSelectItems.Add("GNAME");
				BasicSelectItems.Add("GNAME1");
				BasicSelectItems.Add("GNAME2");
				BasicSelectItems.Add("GNAME3");
				BasicSelectItems.Add("MASTER");
				BasicSelectItems.Add("MASTERID");
				BasicSelectItems.Add("APPOINTCHURCH");
				BasicSelectItems.Add("MOVEDDAY");
				BasicSelectItems.Add("LEADERRANGE");
				BasicSelectItems.Add("LEADERRANGE1");
				BasicSelectItems.Add("LEADERRANGE2");

				if (encType.Equals("") || encType.Equals("ALL"))
				{
					BasicSelectItems.Add("dbo.ftnGetDecryptNData('"+key+"', LEADERHANDPHONEENC) LEADERHANDPHONE");
				} else 
				{
					BasicSelectItems.Add("LEADERHANDPHONE");
				}

				BasicSelectItems.Add("LEADERCVNAME");
				BasicSelectItems.Add("LEADERCVNAME1");
				BasicSelectItems.Add("YOUTH");
				BasicSelectItems.Add("YOUTH1");
				BasicSelectItems.Add("YOUTH2");
				BasicSelectItems.Add("YOUTH3");
				BasicSelectItems.Add("CASHID");
				BasicSelectItems.Add("INCLUDEDDAY");
				BasicSelectItems.Add("PARTNERRELATIVE");
				BasicSelectItems.Add("INTYOHAND");
				BasicSelectItems.Add("TACHURCH");
                // C_ENV is trimmed and lowercased before the comparison, so landerel in any letter
                // case and with surrounding spaces adds the four columns YORAMID, YORAMNAME,
                // YORAMRELATIVE and RAN2. Other environments leave them out.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
				BasicSelectItems.Add("YORAMID");
				BasicSelectItems.Add("YORAMNAME");
				BasicSelectItems.Add("YORAMRELATIVE");
				BasicSelectItems.Add("RAN2");
                }
				BasicSelectItems.Add("NEWE");
				// RANGE3 and SRANGE3 are added unconditionally here, whereas SetStyleItems adds
				// them only when RANGEDEPTH is 4.
				BasicSelectItems.Add("RANGE3");
				BasicSelectItems.Add("SRANGE3");

			}
			finally
			{
			}

		}
		/// <summary>
		/// 주어진 조건으로 P정보를 Select 한다. 
		/// ArrayList whereCond는 Key, Value로 구성된 DictionaryEntry이다. 
		/// Ex : ArrayList whereCond = new ArrayList();
		/// whereCond.Add(new DictionaryEntry("ID", "333"));
		/// SQLStringBuilder.SelectClause()로 처리한다. 
		/// </summary>
		/// <param name="DsP"></param>
		/// <param name="whereCond"></param>
		public static void FillPTableToDataSet(ref System.Data.DataSet DsP, ArrayList whereCond)
		{
			// Runs a SELECT over BasicSelectItems against the bracketed person table, with the
			// given conditions joined by AND. The ref parameter is overwritten with the DataSet
			// that DataAccess.GetDataSet returns, so a DataSet the caller passed in is replaced,
			// not filled.
			try
			{
				String StrSql;
				// The brackets quote the table name as an identifier. The conditions are
				// DictionaryEntry key and value pairs as the summary shows, and FillDeadCond
				// appends a ready-made string to such a list.
				StrSql = SQLStringBuilder.GetSelectClause(BasicSelectItems
					, "["+ Constants.TableNames.PTABLE +"]"
					, whereCond
					, SQLStringBuilder.AndOr.AND);
				
				DsP = DataAccess.GetDataSet(StrSql);
			}
			finally
			{
				
				
			}
		}
		/// <summary>
		/// 주어진 조건으로 P정보를 Select 한다. 
		/// ArrayList whereCond는 Key, Value로 구성된 DictionaryEntry이다. 
		/// Ex : ArrayList whereCond = new ArrayList();
		/// whereCond.Add(new DictionaryEntry("ID", "333"));
		/// SQLStringBuilder.SelectClause()로 처리한다. 
		/// </summary>
		/// <param name="DsP"></param>
		/// <param name="whereCond"></param>
		public static void FillPTableToDataSetType1(ref System.Data.DataSet DsP, ArrayList whereCond)
		{
			// Builds the same query as the two-argument FillPTableToDataSet from the same inputs,
			// so both methods give the same result.
			try
			{
				String StrSql;
				StrSql = SQLStringBuilder.GetSelectClause(BasicSelectItems
					, "["+ Constants.TableNames.PTABLE +"]"
					, whereCond
					, SQLStringBuilder.AndOr.AND);
				
				// Exceptions from the query are not caught; the empty finally lets them reach the
				// caller, and DsP keeps its previous value because the assignment never runs.
				DsP = DataAccess.GetDataSet(StrSql);
			}
			finally
			{
				
				
			}
		}
		/// <summary>
		/// 주어진 조건으로 P정보를 Select 한다. 
		/// ArrayList whereCond는 Key, Value로 구성된 DictionaryEntry이다. 
		/// Ex : ArrayList whereCond = new ArrayList();
		/// whereCond.Add(new DictionaryEntry("ID", "333"));
		/// SQLStringBuilder.SelectClause()로 처리한다. 
		/// </summary>
		/// <param name="DsP"></param>
		/// <param name="whereCond"></param>
		public static void FillPTableToDataSet(ref System.Data.DataSet DsP, ArrayList whereCond, ArrayList orderCond)
		{
			// Adds an ordering list that is passed straight to GetSelectClause. The conditions are
			// still joined with AND.
			try
			{
				String StrSql;
				StrSql = SQLStringBuilder.GetSelectClause(BasicSelectItems
					, "["+ Constants.TableNames.PTABLE +"]"
					, whereCond
					, SQLStringBuilder.AndOr.AND
					, orderCond);
				
				DsP = DataAccess.GetDataSet(StrSql);
			}
			finally
			{
				
				
			}
		}
        /// <summary>
        /// 주어진 조건으로 P정보를 Select 한다. 
        /// ArrayList whereCond는 Key, Value로 구성된 DictionaryEntry이다. 
        /// Ex : ArrayList whereCond = new ArrayList();
        /// whereCond.Add(new DictionaryEntry("ID", "333"));
        /// SQLStringBuilder.SelectClause()로 처리한다. 
        /// </summary>
        /// <param name="DsP"></param>
        /// <param name="whereCond"></param>
        public static void FillPTableToDataSetNotResult(ref System.Data.DataSet DsP, ArrayList whereCond, ArrayList orderCond)
        {
            // Identical to the three-argument overload, except that the table name is passed
            // without brackets.
            try
            {
                String StrSql;
                StrSql = SQLStringBuilder.GetSelectClause(BasicSelectItems
                    , Constants.TableNames.PTABLE
                    , whereCond
                    , SQLStringBuilder.AndOr.AND
                    , orderCond);

                DsP = DataAccess.GetDataSet(StrSql);
            }
            finally
            {


            }
        }
		/// <summary>
		/// 주어진 조건으로 P정보를 Select 한다. 
		/// ArrayList whereCond는 Key, Value로 구성된 DictionaryEntry이다. 
		/// Ex : ArrayList whereCond = new ArrayList();
		/// whereCond.Add(new DictionaryEntry("ID", "333"));
		/// SQLStringBuilder.SelectClause()로 처리한다. 
		/// </summary>
		/// <param name="DsP"></param>
		/// <param name="whereCond"></param>
		public static void FillPTableToDataSet(ref System.Data.DataSet DsP, ArrayList whereCond, ArrayList orderCond, SQLStringBuilder.AndOr AndOr)
		{
			// The most general SQLStringBuilder overload: the caller chooses whether conditions
			// combine with AND or OR, and supplies the ordering list.
			try
			{
				String StrSql;
				StrSql = SQLStringBuilder.GetSelectClause(BasicSelectItems
					, "["+ Constants.TableNames.PTABLE +"]"
					, whereCond
					, AndOr
					, orderCond);

				DsP = DataAccess.GetDataSet(StrSql);
			}
			finally
			{


			}
		}
		/// <summary>
		/// DataSet를 Binding 한다.  
		/// </summary>
		/// <param name="DsP"></param>
		/// <param name="StrSql"></param>
		public static void FillPTableToDataSet(ref System.Data.DataSet DsP, String StrSql)
		{
			// Runs caller-built SQL as it is. BasicSelectItems and SQLStringBuilder are not
			// involved, so the result columns are whatever StrSql selects.
			try
			{
				DsP = DataAccess.GetDataSet(StrSql);
			}
			finally
			{
				
				
			}
		}
		/// <summary>
		/// DataSet를 Binding 한다.  
		/// </summary>
		/// <param name="DsP"></param>
		/// <param name="StrSql"></param>
		public static void FillPTableToDataSetNew(ref System.Data.DataSet DsP, String StrSql)
		{
			// Behaves exactly like the StrSql overload of FillPTableToDataSet.
			try
			{
				DsP = DataAccess.GetDataSet(StrSql);
			}
			finally
			{
				
				
			}
		}
		/// <summary>
		/// 현재 P 테이블의 ID의 Max값에서 1을 플러스 한값을 구한다. 
		/// </summary>
		/// <returns></returns>
		public static String GetMaxPlusPID()
		{
			System.Data.DataSet DsMaxID = null;

			try
			{
				// Reads the largest ID in table P and returns it plus one as a string. The table
				// is named literally here rather than through Constants.TableNames.
				DsMaxID = DataAccess.GetDataSet("SELECT MAX(ID) AS MAX_PID FROM P");
				
				// There are three outcomes. No result table gives 0; an empty table or a NULL
				// maximum, as on an empty P, gives 1; otherwise the result is the maximum plus
				// one, so a maximum of 41 returns 42.
				if (DsMaxID.Tables.Count == 0) return "0";
				if (DsMaxID.Tables[0].Rows.Count == 0 || DsMaxID.Tables[0].Rows[0][0] == System.DBNull.Value) return "1";
				// A maximum above int.MaxValue makes int.Parse throw OverflowException. A maximum
				// of exactly int.MaxValue wraps to int.MinValue in the addition under C#'s default
				// unchecked arithmetic.
				int MaxPlusID = int.Parse(DsMaxID.Tables[0].Rows[0][0].ToString()) + 1;
				return MaxPlusID.ToString();

			}
			finally
			{
				// Clearing the local in finally only drops the reference; it does not affect the
				// value already being returned.
				DsMaxID = null;
			}

		}
		/// <summary>
		/// PID를 넘겨받아 이름을 Get한다.
		/// </summary>
		/// <returns></returns>
		public static String GetNameById(String targetId)
		{
			System.Data.DataSet DsMaxID = null;
			try
			{
				// Convert.ToDecimal turns the ID text into a number before concatenation, so 123
				// gives WHERE ID = 123. Text that is not a number throws FormatException before
				// any query runs.
				DsMaxID = DataAccess.GetDataSet("SELECT NAME FROM P WHERE ID = " + System.Convert.ToDecimal(targetId));
				String returnValue = string.Empty;
				// A name is returned only when exactly one row matches. Zero rows, or more than
				// one, yield an empty string.
				if (DsMaxID.Tables[0].Rows.Count == 1) 
					returnValue =  DsMaxID.Tables[0].Rows[0][0].ToString();

				return returnValue;
			}
			finally
			{
				DsMaxID = null;
			}
		}

        /// <summary>
        /// 이름과 RANGE2를 넘겨받아 ID를 Get한다.
        /// </summary>
        /// <returns></returns>
        public static String GetidByRange2(String tName, String tRange2)
        {
            System.Data.DataSet DsMaxID = null;
            try
            {
                // NAME is matched by substring, and RANGE2 is compared with every 구역 removed on
                // both sides. For example, a tRange2 of 3구역 becomes 3 and matches stored values of
                // 3 or 3구역. Both inputs go through EscapeSqlString because they sit inside quotes.
                DsMaxID = DataAccess.GetDataSet("SELECT ID FROM P WHERE NAME Like '%" + EscapeSqlString(tName) + "%' AND replace(RANGE2, '구역', '')  = '" + EscapeSqlString(tRange2.Replace("구역", "")) + "'");
                String returnValue = string.Empty;
                // The ID is returned only for a unique match. A partial name shared by two people
                // in the same range yields an empty string rather than either ID.
                if (DsMaxID.Tables[0].Rows.Count == 1)
                    returnValue = DsMaxID.Tables[0].Rows[0][0].ToString();

                return returnValue;
            }
            finally
            {
                DsMaxID = null;
            }
        }
        /// <summary>
        /// 하나의 Target PID를 넘겨 받아 Family의 Personal Id를 구한다. 
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDs(String TargetPID)
        {
            try
            {
                ArrayList ReturnList = new ArrayList();
                // Two steps are needed: first the person's HID, then every row sharing it. The
                // result includes the target person; a NULL or 0 HID gives that person alone.
                System.Data.DataSet DsF = DataAccess.GetDataSet("SELECT HID FROM " + Constants.TableNames.PTABLE + " " + "WHERE ID = " + System.Convert.ToDecimal(TargetPID));

                // An unknown TargetPID returns an empty list rather than throwing.
                if (DsF.Tables[0].Rows.Count == 0) return ReturnList;

                // ToString on a NULL HID gives an empty string, which the test below treats the
                // same as 0.
                String tempHid = DsF.Tables[0].Rows[0][0].ToString();
                // For example, an HID of 7 builds WHERE HID = 7 and returns every ID in that
                // household, while an HID that is empty or 0 builds WHERE ID = TargetPID instead.
                // tempHid comes from the database rather than from the caller and is concatenated
                // without conversion.
                System.Data.DataSet DsFResult = DataAccess.GetDataSet("SELECT ID FROM " + Constants.TableNames.PTABLE + " " + "WHERE " + (tempHid.Equals("") || tempHid.Equals("0") ? "ID = " + System.Convert.ToDecimal(TargetPID) : "HID = " + tempHid));

                if (DsFResult.Tables[0].Rows.Count == 0) return ReturnList;

                // IDs are added as strings in the order the database returns them. No ORDER BY is
                // given, so that order is not fixed.
                foreach (System.Data.DataRow dtRow in DsFResult.Tables[0].Rows)
                {
                    ReturnList.Add(dtRow[0].ToString());
                }
                
                return ReturnList;
            }
            finally
            {
                
            }
        }
        /// <summary>
        /// 하나의 Target PID를 넘겨 받아 Family의 Personal Id를 구한다. 
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNew(String TargetPID)
        {
            try
            {
                ArrayList ReturnList = new ArrayList();
                // Same two-step lookup as GetFamilyPIDs, so it produces the same list for the same
                // input.
                System.Data.DataSet DsF = DataAccess.GetDataSet("SELECT HID FROM " + Constants.TableNames.PTABLE + " " + "WHERE ID = " + System.Convert.ToDecimal(TargetPID));

                if (DsF.Tables[0].Rows.Count == 0) return ReturnList;

                String tempHid = DsF.Tables[0].Rows[0][0].ToString();
                System.Data.DataSet DsFResult = DataAccess.GetDataSet("SELECT ID FROM " + Constants.TableNames.PTABLE + " " + "WHERE " + (tempHid.Equals("") || tempHid.Equals("0") ? "ID = " + System.Convert.ToDecimal(TargetPID) : "HID = " + tempHid));

                if (DsFResult.Tables[0].Rows.Count == 0) return ReturnList;

                foreach (System.Data.DataRow dtRow in DsFResult.Tables[0].Rows)
                {
                    ReturnList.Add(dtRow[0].ToString());
                }

                return ReturnList;
            }
            finally
            {

            }
        }
        /// <summary>
        /// 하나의 Target PID를 넘겨 받아 Family의 Personal Id, Name을 Dictionary Entity로 구한다. 
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNAMEs(String TargetPID)
        {
            try
            {
                // Delegates with a null ordering list, so whatever SQLStringBuilder.GetOrder emits
                // for null decides the ORDER BY of the household query.
                return GetFamilyPIDsNAMEs(TargetPID, null);
            }
            finally
            {

            }
        }
        /// <summary>
        /// 하나의 Target PID를 넘겨 받아 Family의 Personal Id, Name을 Dictionary Entity로 구한다. 
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNAMEs(String TargetPID, ArrayList orderCond)
        {
            // Returns DictionaryEntry items with the ID string as key and NAME as value: one per
            // household member, or a single entry for the person alone.
            ArrayList ReturnList = new ArrayList();

            try
            {
                System.Data.DataSet DsF = null;
                
                //세대주가 없으면 본인에 대한 정보만 들고 온다. 
                System.Data.DataSet DsHid = DataAccess.GetDataSet("SELECT HID FROM " + Constants.TableNames.PTABLE + " " + "WHERE ID = " + System.Convert.ToDecimal(TargetPID));
                // Unlike GetFamilyPIDs, this tests for DBNull directly, and it also sends a
                // missing target row into the single-person branch.
                if ((DsHid.Tables[0].Rows.Count == 0 || DsHid.Tables[0].Rows[0][0] == System.DBNull.Value) || DsHid.Tables[0].Rows[0][0].ToString().Equals("0"))
                {
                    DsF = DataAccess.GetDataSet("SELECT ID, NAME FROM " + Constants.TableNames.PTABLE + " " + "WHERE ID = " + System.Convert.ToDecimal(TargetPID));
                    System.Data.DataRow Dr = DsF.Tables[0].Rows[0];
                    // The single-person branch adds exactly one entry, built from the first row of
                    // the ID query.
                    ReturnList.Add(new System.Collections.DictionaryEntry(Dr[0].ToString(), Dr[1].ToString()));
                }
                else 
                {
                    String tempHid = DsHid.Tables[0].Rows[0][0].ToString();
                    // GetOrder(orderCond) is appended to the household query, so a caller-supplied
                    // ordering decides the entry order. The one-argument overload passes null.
                    DsF = DataAccess.GetDataSet("SELECT ID, NAME FROM " + Constants.TableNames.PTABLE + " " + "WHERE HID = " + tempHid + " " + SQLStringBuilder.GetOrder(orderCond));

                    foreach (System.Data.DataRow Dr in DsF.Tables[0].Rows)
                    {
                        ReturnList.Add(new System.Collections.DictionaryEntry(Dr[0].ToString(), Dr[1].ToString()));
                    }
                }

			}
			finally
			{
				
			}
			// The list is returned after finally. Exceptions from either query propagate before
			// this line is reached.
			return ReturnList;
		}
        /// <summary>
        /// 하나의 Target PID를 넘겨 받아 Family의 Personal Id, Name, RANGE, RANGE1, RANGE2 를 object로 return한다.
        /// </summary>
        /// <param name="TargetPID"></param>
        /// <returns></returns>
        public static ArrayList GetFamilyPIDsNAMEsRANGEsRANGE1sRANGE2s(String TargetPID)
        {
            // Returns Object arrays of five strings, in the order ID, NAME, RANGE, RANGE1, RANGE2,
            // so callers read them by position 0 to 4.
            ArrayList ReturnList = new ArrayList();

            try
            {
                System.Data.DataSet DsF = null;

                //세대주가 없으면 본인에 대한 정보만 들고 온다. 
                System.Data.DataSet DsHid = DataAccess.GetDataSet("SELECT HID FROM " + Constants.TableNames.PTABLE + " " + "WHERE ID = " + System.Convert.ToDecimal(TargetPID));
                // Same branching as GetFamilyPIDsNAMEs: a NULL, 0 or missing HID gives only the
                // target's own row.
                if ((DsHid.Tables[0].Rows.Count == 0 || DsHid.Tables[0].Rows[0][0] == System.DBNull.Value) || DsHid.Tables[0].Rows[0][0].ToString().Equals("0"))
                {
                    DsF = DataAccess.GetDataSet("SELECT ID, NAME, RANGE, RANGE1, RANGE2 FROM " + Constants.TableNames.PTABLE + " " + "WHERE ID = " + System.Convert.ToDecimal(TargetPID));
                    System.Data.DataRow Dr = DsF.Tables[0].Rows[0];
                    // Every value goes through ToString, so NULL columns arrive as empty strings
                    // rather than DBNull.
                    ReturnList.Add(new Object[] { Dr[0].ToString(), Dr[1].ToString(), Dr[2].ToString(), Dr[3].ToString(), Dr[4].ToString() });
                }
                else
                {
                    String tempHid = DsHid.Tables[0].Rows[0][0].ToString();
                    // No ORDER BY is appended here, so member order is whatever the database
                    // returns.
                    DsF = DataAccess.GetDataSet("SELECT ID, NAME, RANGE, RANGE1, RANGE2 FROM " + Constants.TableNames.PTABLE + " " + "WHERE HID = " + tempHid + " ");

                    foreach (System.Data.DataRow Dr in DsF.Tables[0].Rows)
                    {
                        ReturnList.Add(new Object[] { Dr[0].ToString(), Dr[1].ToString(), Dr[2].ToString(), Dr[3].ToString(), Dr[4].ToString() });
                    }
                }

            }
            finally
            {

            }
            return ReturnList;
        }
		/// <summary>
		/// 별세자 검색
		/// </summary>
		/// <param name="whereCond"></param>
		public static void FillDeadCond(ref ArrayList whereCond)
		{
			try
			{
				// Builds three STATE conditions whose values begin with !, and
				// SQLStringBuilder.GetWhere receives them unchanged, combining them with OR and
				// with its boolean argument set to true.
				System.Collections.ArrayList tempAL = new System.Collections.ArrayList();
				tempAL.Add(new System.Collections.DictionaryEntry("STATE", "!별세"));
				tempAL.Add(new System.Collections.DictionaryEntry("STATE", "!소천"));
				tempAL.Add(new System.Collections.DictionaryEntry("STATE", "!사망"));
				// The OR-joined conditions are wrapped in parentheses so that, once the string
				// sits in a list that is otherwise joined with AND, the OR does not bind with
				// neighbouring conditions. The result reads (a OR b OR c) AND ID = 5, not a OR b
				// OR c AND ID = 5.
				String TempQuery = "(" + SQLStringBuilder.GetWhere(tempAL, SQLStringBuilder.AndOr.OR, true) + ")";
				// The parenthesised string, not a DictionaryEntry, is appended to the caller's
				// list. whereCond is passed by ref, but the same list object is modified rather
				// than replaced.
				whereCond.Add(TempQuery);

			}
			finally
			{
				
			}
		}
		/// <summary>
		/// GetPersonQuery Type1
		/// DataReport에서 관리되는 Person을 작성은 Personal Viewer와 Report의 Field를 일치 시켜 주어야 한다.
		/// </summary>
		/// <param name="targetPID"></param>
		/// <returns></returns>
		public static string GetPersonQueryType1(string targetPID)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Builds, without running it, a query for one person joined to their image row,
				// with computed history columns and constant placeholder columns.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				// The image column follows every person column. The join is LEFT, so a person with
				// no image row is still returned, with PIMAGE NULL.
				sbuilder.AppendLine(" SELECT " + PersonalTable + ".*, " + PImageTable + ".PIMAGE ");

				// dbo.ftngeteduhisbyid and dbo.ftngetmemohisbyid are called for each returned row
				// with that row's id, producing EDUHISTORY and GHISTORY.
				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as GHISTORY ");
				// These constant columns exist only so the result carries the field names the
				// report expects. Every row gets the same literal values; for example, SEQNO is
				// always 1.
				sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
				sbuilder.AppendLine(" , 1 AS SEQNO");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				sbuilder.AppendLine(" , ' ' AS NAMETOTAL");
                sbuilder.AppendLine(" , ' ' AS BARCODEID");
				//Day Plan
				sbuilder.AppendLine(" , '' AS DAY_01");
				// The day plan placeholders follow a fixed pattern of DAY, P1 to P4 and CONT,
				// suffixed 01 to 05. That makes six columns per group and thirty in all, each an
				// empty string.
				sbuilder.AppendLine(" , '' AS P1_01");
				sbuilder.AppendLine(" , '' AS P2_01");
				sbuilder.AppendLine(" , '' AS P3_01");
				sbuilder.AppendLine(" , '' AS P4_01");
				sbuilder.AppendLine(" , '' AS CONT_01");
				sbuilder.AppendLine(" , '' AS DAY_02");
				sbuilder.AppendLine(" , '' AS P1_02");
				sbuilder.AppendLine(" , '' AS P2_02");
				sbuilder.AppendLine(" , '' AS P3_02");
				sbuilder.AppendLine(" , '' AS P4_02");
				sbuilder.AppendLine(" , '' AS CONT_02");
				sbuilder.AppendLine(" , '' AS DAY_03");
				sbuilder.AppendLine(" , '' AS P1_03");
				sbuilder.AppendLine(" , '' AS P2_03");
				sbuilder.AppendLine(" , '' AS P3_03");
				sbuilder.AppendLine(" , '' AS P4_03");
				sbuilder.AppendLine(" , '' AS CONT_03");
				sbuilder.AppendLine(" , '' AS DAY_04");
				sbuilder.AppendLine(" , '' AS P1_04");
				sbuilder.AppendLine(" , '' AS P2_04");
				sbuilder.AppendLine(" , '' AS P3_04");
				sbuilder.AppendLine(" , '' AS P4_04");
				sbuilder.AppendLine(" , '' AS CONT_04");
				sbuilder.AppendLine(" , '' AS DAY_05");
				sbuilder.AppendLine(" , '' AS P1_05");
				sbuilder.AppendLine(" , '' AS P2_05");
				sbuilder.AppendLine(" , '' AS P3_05");
				sbuilder.AppendLine(" , '' AS P4_05");
				sbuilder.AppendLine(" , '' AS CONT_05");

				sbuilder.AppendLine(" FROM " + PersonalTable);
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
				sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
				// Convert.ToDecimal checks that the ID is a number before it is spliced in. With a
				// unique ID, the query returns at most one row.
				sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID = " + System.Convert.ToDecimal(targetPID));
			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// GetPersonQuery Type2
		/// ID가 들어 왔을 때 P 테이블의 정보를 넘겨주는 쿼리 생성 
		/// </summary>
		/// <param name="targetPID"></param>
		/// <returns></returns>
		public static string GetPersonQueryType2(string targetPID)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Produces the same SQL as type 1, plus one optional filter at the end.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				sbuilder.AppendLine(" SELECT " + PersonalTable + ".*, " + PImageTable + ".PIMAGE ");

				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as GHISTORY ");
				sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
				sbuilder.AppendLine(" , 1 AS SEQNO");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				sbuilder.AppendLine(" , ' ' AS NAMETOTAL");
                sbuilder.AppendLine(" , ' ' AS BARCODEID");
				//Day Plan
				sbuilder.AppendLine(" , '' AS DAY_01");
				sbuilder.AppendLine(" , '' AS P1_01");
				sbuilder.AppendLine(" , '' AS P2_01");
				sbuilder.AppendLine(" , '' AS P3_01");
				sbuilder.AppendLine(" , '' AS P4_01");
				sbuilder.AppendLine(" , '' AS CONT_01");
				sbuilder.AppendLine(" , '' AS DAY_02");
				sbuilder.AppendLine(" , '' AS P1_02");
				sbuilder.AppendLine(" , '' AS P2_02");
				sbuilder.AppendLine(" , '' AS P3_02");
				sbuilder.AppendLine(" , '' AS P4_02");
				sbuilder.AppendLine(" , '' AS CONT_02");
				sbuilder.AppendLine(" , '' AS DAY_03");
				sbuilder.AppendLine(" , '' AS P1_03");
				sbuilder.AppendLine(" , '' AS P2_03");
				sbuilder.AppendLine(" , '' AS P3_03");
				sbuilder.AppendLine(" , '' AS P4_03");
				sbuilder.AppendLine(" , '' AS CONT_03");
				sbuilder.AppendLine(" , '' AS DAY_04");
				sbuilder.AppendLine(" , '' AS P1_04");
				sbuilder.AppendLine(" , '' AS P2_04");
				sbuilder.AppendLine(" , '' AS P3_04");
				sbuilder.AppendLine(" , '' AS P4_04");
				sbuilder.AppendLine(" , '' AS CONT_04");
				sbuilder.AppendLine(" , '' AS DAY_05");
				sbuilder.AppendLine(" , '' AS P1_05");
				sbuilder.AppendLine(" , '' AS P2_05");
				sbuilder.AppendLine(" , '' AS P3_05");
				sbuilder.AppendLine(" , '' AS P4_05");
				sbuilder.AppendLine(" , '' AS CONT_05");

				sbuilder.AppendLine(" FROM " + PersonalTable);
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
				sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
				sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID = " + System.Convert.ToDecimal(targetPID));
				// When LanroTec.TDEAD is not empty, it is appended after AND as raw SQL and can
				// remove the single row. An empty TDEAD leaves the query identical to type 1's.
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" AND " + LanroTec.TDEAD);
			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// GetPersonQueryType3
		/// ID가 들어 왔을 때 하나의 쿼리에 해당하는 세대를 구성원을 구한다. 
		/// </summary>
		/// <param name="targetPID"></param>
		/// <returns></returns>
		public static string GetPersonQueryType3(string targetPID)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Joins one person's row (A) with their image (C) and with every member of their
				// household (B). The result has one row per member, with the person's fields
				// repeated and the member's fields in the d_ columns.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				sbuilder.AppendLine(" SELECT A.ID, A.NAME, A.NAMEDISTINCT, A.CVNAME1 as JIKBUN, A.RANGE 'GYOGU', A.HOBBY ");
				// The juso column joins four address parts with single spaces. ISNULL turns
				// missing parts into empty strings, so one NULL part does not make the whole
				// address NULL; a missing dong still yields the other three parts separated by
				// spaces.
				sbuilder.AppendLine(" , A.tel 'home_tel' , A.leader 'indoja' , isnull(A.sido,'')+' '+ isnull(A.gugun,'')+' '+isnull(A.dong,'')+' '+isnull(A.bunji,'') 'juso' ");
				sbuilder.AppendLine(" , A.range1 'maul' , A.range2 'mokjang' , A.zipcode 'woopyun_no' , A.birth , A.relative ");
				sbuilder.AppendLine(" , A.major, A. offname , A.offgrade , A.offtel , A.leader ");
				sbuilder.AppendLine(" , A.cvname, A.cvname1 , A.cvday, A.email, A.grade ");
				sbuilder.AppendLine(" , A.baptday , A.baptchurch ,A.baptist , A.regday, A.regmotive ");
				sbuilder.AppendLine(" , A.handphone, A.carnum , A.etc, A.RANGECODE, A.RANGE2CODE ");

				sbuilder.AppendLine(" , A.HID");
				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as GHISTORY ");

				sbuilder.AppendLine(" , 1 AS seqno ");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				// NAMETOTAL appends NAMEDISTINCT to NAME, and ISNULL keeps NAME alone when
				// NAMEDISTINCT is NULL.
				sbuilder.AppendLine(" , A.NAME + isnull(A.NAMEDISTINCT, '') AS NAMETOTAL");
				sbuilder.AppendLine(" , C.pimage ");

				sbuilder.AppendLine(" , B.relative d_relative, B.name as d_names , B.sex d_gender , B.birth d_birth , B.cvname1 d_cvname1 ");
				sbuilder.AppendLine(" , B.cvname1 d_cvname1,  B.grade d_grade   , B.occu d_occu , B.state d_state, B.state1 d_state1 ");
				sbuilder.AppendLine(" , B.OFFNAME d_offname, B.OFFTEL d_offtel ");
				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS D_EDUHISTORY");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS D_GHISTORY ");
				sbuilder.AppendLine(" FROM ");
				//본인 쿼리 
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("         SELECT * FROM " + PersonalTable + " WHERE ID = " + System.Convert.ToDecimal(targetPID));
				sbuilder.AppendLine("      ) A ");
				//@ 사진 쿼리 
				sbuilder.AppendLine("      LEFT JOIN  ");
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("         SELECT * FROM " + PImageTable);
				sbuilder.AppendLine("      ) C ");
				sbuilder.AppendLine("      ON A.ID = C.ID ");
				// The household join is INNER, so a person with no household rows produces no rows
				// at all, not a single row with empty d_ columns.
				sbuilder.AppendLine("      INNER JOIN  ");
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("          SELECT * FROM " + PersonalTable + " ");
				// The scalar subquery reads the target's own HID and rejects NULL and 0. For such
				// a person B is empty, so the whole query returns nothing.
				sbuilder.AppendLine("          WHERE HID = ( SELECT HID ");
				sbuilder.AppendLine("                        FROM " + PersonalTable);
				sbuilder.AppendLine("                        WHERE ID = " + System.Convert.ToDecimal(targetPID) + " AND HID IS NOT NULL AND HID <> 0 ");
				sbuilder.AppendLine("                      )");
				sbuilder.AppendLine("      ) B ");
				sbuilder.AppendLine("      ON A.HID = B.HID ");
			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
        /// <summary>
        /// GetPersonQueryType4
        /// ID가 들어 왔을 때 하나의 쿼리에 해당하는 세대를 구성원을 구한다. 
        /// </summary>
        /// <param name="targetPID"></param>
        /// <returns></returns>
		public static string GetPersonQueryType4(string targetPID)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Same shape as type 3, with AS on the d_ aliases and an optional TDEAD filter.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				sbuilder.AppendLine(" SELECT A.ID, A.NAME, A.NAMEDISTINCT, A.CVNAME1 as JIKBUN, A.RANGE 'GYOGU', A.HOBBY ");
				sbuilder.AppendLine(" , A.tel 'home_tel' , A.leader 'indoja' , isnull(A.sido,'')+' '+ isnull(A.gugun,'')+' '+isnull(A.dong,'')+' '+isnull(A.bunji,'') 'juso' ");
				sbuilder.AppendLine(" , A.range1 'maul' , A.range2 'mokjang' , A.zipcode 'woopyun_no' , A.birth , A.relative ");
				sbuilder.AppendLine(" , A.major, A. offname , A.offgrade , A.offtel , A.leader ");
				sbuilder.AppendLine(" , A.cvname, A.cvname1 , A.cvday, A.email, A.grade ");
				sbuilder.AppendLine(" , A.baptday , A.baptchurch ,A.baptist , A.regday, A.regmotive");
				sbuilder.AppendLine(" , A.handphone, A.carnum , A.etc, A.RANGECODE, A.RANGE2CODE ");

				sbuilder.AppendLine(" , A.HID");
				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as GHISTORY ");

				sbuilder.AppendLine(" , 1 AS seqno ");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				sbuilder.AppendLine(" , A.NAME + isnull(A.NAMEDISTINCT, '') AS NAMETOTAL");
				sbuilder.AppendLine(" , C.pimage ");

				sbuilder.AppendLine(" , B.relative as d_relative, B.name as d_names , B.sex as d_gender , B.birth as d_birth , B.cvname1 as d_cvname1 ");
				sbuilder.AppendLine(" , B.cvname1 as d_cvname1,   B.grade as d_grade   , B.occu as d_occu , B.state as d_state, B.state1 as d_state1 ");
				sbuilder.AppendLine(" , B.OFFNAME as d_offname, B.OFFTEL as d_offtel ");
				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS d_eduhistory");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS d_ghistory ");
				sbuilder.AppendLine(" FROM ");
				//본인 쿼리 
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("         SELECT * FROM " + PersonalTable + " WHERE ID = " + System.Convert.ToDecimal(targetPID));
				sbuilder.AppendLine("      ) A ");
				sbuilder.AppendLine("      LEFT JOIN  ");
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("         SELECT * FROM " + PImageTable);
				sbuilder.AppendLine("      ) C ");
				sbuilder.AppendLine("      ON A.ID = C.ID ");
				sbuilder.AppendLine("      INNER JOIN  ");
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("          SELECT * FROM " + PersonalTable + " ");
				sbuilder.AppendLine("          WHERE HID = ( SELECT HID ");
				sbuilder.AppendLine("                        FROM " + PersonalTable);
				sbuilder.AppendLine("                        WHERE ID = " + System.Convert.ToDecimal(targetPID) + " AND HID IS NOT NULL AND HID <> 0 ");
				// The TDEAD predicate goes inside the scalar subquery that reads the target's HID,
				// so it tests the target's own row. If that row fails, the subquery yields NULL, B
				// is empty and no rows come back; household members themselves are not filtered.
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" AND " + LanroTec.TDEAD);
				sbuilder.AppendLine("                      )");
				sbuilder.AppendLine("      ) B ");
				sbuilder.AppendLine("      ON A.HID = B.HID ");
			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// GetPersonQueryType5
		/// ID가 들어 왔을 때 P 테이블의 Hid의 정보를 넘겨주는 쿼리 생성 
		/// </summary>
		/// <param name="targetHid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType5(string targetHid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
			try
			{
				// Takes a household ID rather than a person ID and returns every person whose HID
				// equals it. Each row has the image, the history functions and the same
				// placeholder columns as type 1 except BARCODEID.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				sbuilder.AppendLine(" SELECT " + PersonalTable + ".*, " + PImageTable + ".PIMAGE ");

				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as GHISTORY ");
				sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
				sbuilder.AppendLine(" , 1 AS SEQNO");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				sbuilder.AppendLine(" , ' ' AS NAMETOTAL");
				//Day Plan
				sbuilder.AppendLine(" , '' AS DAY_01");
				sbuilder.AppendLine(" , '' AS P1_01");
				sbuilder.AppendLine(" , '' AS P2_01");
				sbuilder.AppendLine(" , '' AS P3_01");
				sbuilder.AppendLine(" , '' AS P4_01");
				sbuilder.AppendLine(" , '' AS CONT_01");
				sbuilder.AppendLine(" , '' AS DAY_02");
				sbuilder.AppendLine(" , '' AS P1_02");
				sbuilder.AppendLine(" , '' AS P2_02");
				sbuilder.AppendLine(" , '' AS P3_02");
				sbuilder.AppendLine(" , '' AS P4_02");
				sbuilder.AppendLine(" , '' AS CONT_02");
				sbuilder.AppendLine(" , '' AS DAY_03");
				sbuilder.AppendLine(" , '' AS P1_03");
				sbuilder.AppendLine(" , '' AS P2_03");
				sbuilder.AppendLine(" , '' AS P3_03");
				sbuilder.AppendLine(" , '' AS P4_03");
				sbuilder.AppendLine(" , '' AS CONT_03");
				sbuilder.AppendLine(" , '' AS DAY_04");
				sbuilder.AppendLine(" , '' AS P1_04");
				sbuilder.AppendLine(" , '' AS P2_04");
				sbuilder.AppendLine(" , '' AS P3_04");
				sbuilder.AppendLine(" , '' AS P4_04");
				sbuilder.AppendLine(" , '' AS CONT_04");
				sbuilder.AppendLine(" , '' AS DAY_05");
				sbuilder.AppendLine(" , '' AS P1_05");
				sbuilder.AppendLine(" , '' AS P2_05");
				sbuilder.AppendLine(" , '' AS P3_05");
				sbuilder.AppendLine(" , '' AS P4_05");
				sbuilder.AppendLine(" , '' AS CONT_05");

				sbuilder.AppendLine(" FROM " + PersonalTable);
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
				sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
				// The IN subquery selects IDs by HID, and the outer WHERE keeps those rows from
				// the image join, giving one row per household member.
				sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID IN ");
				sbuilder.AppendLine("                              (");
				sbuilder.AppendLine("                                  SELECT ID FROM " + PersonalTable);
				sbuilder.AppendLine("                                  WHERE HID = " + System.Convert.ToDecimal(targetHid));
				sbuilder.AppendLine("                              )");

				// Rows are returned sorted by the RELAORD column.
				sbuilder.AppendLine(" ORDER BY RELAORD");

			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// GetPersonQueryType6
		/// ID가 들어 왔을 때 P 테이블의 Hid의 정보를 넘겨주는 쿼리 생성 
		/// </summary>
		/// <param name="targetHid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType6(string targetHid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
			try
			{
				// Same as type 5, plus an optional TDEAD filter on the outer query.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				sbuilder.AppendLine(" SELECT " + PersonalTable + ".*, " + PImageTable + ".PIMAGE ");

				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as GHISTORY ");
				sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
				sbuilder.AppendLine(" , 1 AS SEQNO");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				sbuilder.AppendLine(" , ' ' AS NAMETOTAL");
				//Day Plan
				sbuilder.AppendLine(" , '' AS DAY_01");
				sbuilder.AppendLine(" , '' AS P1_01");
				sbuilder.AppendLine(" , '' AS P2_01");
				sbuilder.AppendLine(" , '' AS P3_01");
				sbuilder.AppendLine(" , '' AS P4_01");
				sbuilder.AppendLine(" , '' AS CONT_01");
				sbuilder.AppendLine(" , '' AS DAY_02");
				sbuilder.AppendLine(" , '' AS P1_02");
				sbuilder.AppendLine(" , '' AS P2_02");
				sbuilder.AppendLine(" , '' AS P3_02");
				sbuilder.AppendLine(" , '' AS P4_02");
				sbuilder.AppendLine(" , '' AS CONT_02");
				sbuilder.AppendLine(" , '' AS DAY_03");
				sbuilder.AppendLine(" , '' AS P1_03");
				sbuilder.AppendLine(" , '' AS P2_03");
				sbuilder.AppendLine(" , '' AS P3_03");
				sbuilder.AppendLine(" , '' AS P4_03");
				sbuilder.AppendLine(" , '' AS CONT_03");
				sbuilder.AppendLine(" , '' AS DAY_04");
				sbuilder.AppendLine(" , '' AS P1_04");
				sbuilder.AppendLine(" , '' AS P2_04");
				sbuilder.AppendLine(" , '' AS P3_04");
				sbuilder.AppendLine(" , '' AS P4_04");
				sbuilder.AppendLine(" , '' AS CONT_04");
				sbuilder.AppendLine(" , '' AS DAY_05");
				sbuilder.AppendLine(" , '' AS P1_05");
				sbuilder.AppendLine(" , '' AS P2_05");
				sbuilder.AppendLine(" , '' AS P3_05");
				sbuilder.AppendLine(" , '' AS P4_05");
				sbuilder.AppendLine(" , '' AS CONT_05");

				sbuilder.AppendLine(" FROM " + PersonalTable);
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
				sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
				sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID IN ");
				sbuilder.AppendLine("                              (");
				sbuilder.AppendLine("                                  SELECT ID FROM " + PersonalTable);
				sbuilder.AppendLine("                                  WHERE HID = " + System.Convert.ToDecimal(targetHid));
				sbuilder.AppendLine("                              )");
				// Here TDEAD is appended after the IN subquery, so it filters each household
				// member's row. In type 4 it filters only the target's row.
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" AND " + LanroTec.TDEAD);
				sbuilder.AppendLine(" ORDER BY RELAORD");

			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}

        /// <summary>
        /// GetPersonQueryType7
        /// 소속 구성원의 Visit 쿼리 
        /// </summary>
        /// <param name="targetHid"></param>
        /// <returns></returns>
        public static string GetPersonQueryType7(string targetHid)
        {
            System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
            try
            {
                // Builds a query on the table named by Constants.TableNames.V that keeps the five
                // most recent rows belonging to a household.
                string PersonalTable = Constants.TableNames.PTABLE;
                string TableV = Constants.TableNames.V;
                string PImageTable = Constants.TableNames.PIMAGE;

                // TOP 5 is applied after ORDER BY DAY DESC, so the five rows with the latest DAY
                // values are returned, newest first.
                sbuilder.AppendLine(" SELECT TOP 5 ID , HID ,DAY ,P1 ,P2 ,P3 ,P4, CONT ");
                sbuilder.AppendLine(" FROM " + TableV);
                sbuilder.AppendLine(" WHERE " + TableV + ".ID IN ");
                sbuilder.AppendLine("                              (");
                sbuilder.AppendLine("                                  SELECT ID FROM " + PersonalTable);
                // Convert.ToInt32 is stricter than the ToDecimal used elsewhere: text such as
                // 12.5, or a value above int.MaxValue, throws instead of producing SQL.
                sbuilder.AppendLine("                                  WHERE HID = " + System.Convert.ToInt32(targetHid));
                sbuilder.AppendLine("                              )");
                // Only rows whose DELETE_FLAG is S are kept.
                sbuilder.AppendLine(" AND DELETE_FLAG = 'S'");
                sbuilder.AppendLine(" ORDER BY DAY DESC ");

            }
            finally
            {

            }

            return sbuilder.ToString();
        }
		/// <summary>
		/// GetPersonQueryType8
		/// 소속 구성원의 Visit 쿼리 
		/// </summary>
		/// <param name="targetHid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType8(string targetHid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
			try
			{
				// Same as type 7, plus an optional TDEAD filter on the household members.
				string PersonalTable = Constants.TableNames.PTABLE;
				string TableV = Constants.TableNames.V;
				string PImageTable = Constants.TableNames.PIMAGE;

				sbuilder.AppendLine(" SELECT TOP 5 ID , HID ,DAY ,P1 ,P2 ,P3 ,P4, CONT ");
				sbuilder.AppendLine(" FROM " + TableV);
				sbuilder.AppendLine(" WHERE " + TableV + ".ID IN ");
				sbuilder.AppendLine("                              (");
				sbuilder.AppendLine("                                  SELECT ID FROM " + PersonalTable);
				sbuilder.AppendLine("                                  WHERE HID = " + System.Convert.ToInt32(targetHid));
				// TDEAD goes inside the member subquery, so rows are kept only for members whose P
				// row passes it. The DELETE_FLAG test stays on the outer table.
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" AND " + LanroTec.TDEAD);
				sbuilder.AppendLine("                              )");
				sbuilder.AppendLine(" AND DELETE_FLAG = 'S'");
				sbuilder.AppendLine(" ORDER BY DAY DESC ");

			}
			finally
			{

			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// GetPersonQueryType9
		/// 구성원의 교육 쿼리 
		/// </summary>
		/// <param name="targetPid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType9(string targetPid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
			try
			{
				// Returns every row of the table named by Constants.TableNames.E for one person ID
				// with DELETE_FLAG S. The SQL is only built here, and no ordering is set.
				string EducateTable = Constants.TableNames.E;

				sbuilder.AppendLine(" SELECT * ");
				sbuilder.AppendLine(" FROM " + EducateTable);
				sbuilder.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetPid) );
				sbuilder.AppendLine(" AND DELETE_FLAG = 'S'");

			}
			finally
			{

			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// GetPersonQueryType10
		/// 구성원의 Growth 쿼리 
		/// </summary>
		/// <param name="targetPid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType10(string targetPid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
			try
			{
				// Same pattern as type 9, against the table named by Constants.TableNames.G.
				string GrowthTable = Constants.TableNames.G;

				sbuilder.AppendLine(" SELECT * ");
				sbuilder.AppendLine(" FROM " + GrowthTable);
				sbuilder.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetPid) );
				sbuilder.AppendLine(" AND DELETE_FLAG = 'S'");

			}
			finally
			{

			}

			return sbuilder.ToString();
		}
        /// <summary>
        /// GetPersonQueryType11
        /// 배우자가 가족이 아님 
        /// </summary>
        /// <param name="targetPid"></param>
        /// <returns></returns>
        public static string GetPersonQueryType11(string targetPid)
        {
            System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
            try
            {
                // A one-person query like type 1, with a spouse phone column and six groups of
                // family placeholder columns.
                string PersonalTable = Constants.TableNames.PTABLE;
                string PImageTable = Constants.TableNames.PIMAGE;

                sbuilder.AppendLine(" SELECT " + PersonalTable + ".*, " + PImageTable + ".PIMAGE ");

                sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
                sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as GHISTORY ");
                sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
                sbuilder.AppendLine(" , 1 AS SEQNO");
                sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
                sbuilder.AppendLine(" , ' ' AS NAMETOTAL");
                // dbo.ftnSpouseCellPhone is called with the id only, while GetPQueryNew can pass
                // the key to ftnSpouseCellPhoneNew instead.
                sbuilder.AppendLine(" , dbo.ftnSpouseCellPhone(" + PersonalTable + ".id) as SpouseHandphone");


                // Each of the six groups, suffixed 01 to 06, has ten empty text columns and an
                // image column. The image column repeats the person's own PIMAGE, so each IMAGE_0n
                // holds that picture or NULL.
                sbuilder.AppendLine(" , '' AS NAME_01");
                sbuilder.AppendLine(" , '' AS NAMEDISTINCT_01");
                sbuilder.AppendLine(" , '' AS RELATIVE_01");
                sbuilder.AppendLine(" , '' AS BIRTH_01");
                sbuilder.AppendLine(" , '' AS HANDPHONE_01");
                sbuilder.AppendLine(" , '' AS CVNAME_01");
                sbuilder.AppendLine(" , '' AS CVNAME1_01");
                sbuilder.AppendLine(" , '' AS GRADE_01");
                sbuilder.AppendLine(" , '' AS STATE_01");
                sbuilder.AppendLine(" , '' AS STATE1_01");
                sbuilder.AppendLine(" , " + PImageTable + ".PIMAGE  AS IMAGE_01");
                sbuilder.AppendLine(" , '' AS NAME_02");
                sbuilder.AppendLine(" , '' AS NAMEDISTINCT_02");
                sbuilder.AppendLine(" , '' AS RELATIVE_02");
                sbuilder.AppendLine(" , '' AS BIRTH_02");
                sbuilder.AppendLine(" , '' AS HANDPHONE_02");
                sbuilder.AppendLine(" , '' AS CVNAME_02");
                sbuilder.AppendLine(" , '' AS CVNAME1_02");
                sbuilder.AppendLine(" , '' AS GRADE_02");
                sbuilder.AppendLine(" , '' AS STATE_02");
                sbuilder.AppendLine(" , '' AS STATE1_02");
                sbuilder.AppendLine(" , " + PImageTable + ".PIMAGE  AS IMAGE_02");
                sbuilder.AppendLine(" , '' AS NAME_03");
                sbuilder.AppendLine(" , '' AS NAMEDISTINCT_03");
                sbuilder.AppendLine(" , '' AS RELATIVE_03");
                sbuilder.AppendLine(" , '' AS BIRTH_03");
                sbuilder.AppendLine(" , '' AS HANDPHONE_03");
                sbuilder.AppendLine(" , '' AS CVNAME_03");
                sbuilder.AppendLine(" , '' AS CVNAME1_03");
                sbuilder.AppendLine(" , '' AS GRADE_03");
                sbuilder.AppendLine(" , '' AS STATE_03");
                sbuilder.AppendLine(" , '' AS STATE1_03");
                sbuilder.AppendLine(" , " + PImageTable + ".PIMAGE  AS IMAGE_03");
                sbuilder.AppendLine(" , '' AS NAME_04");
                sbuilder.AppendLine(" , '' AS NAMEDISTINCT_04");
                sbuilder.AppendLine(" , '' AS RELATIVE_04");
                sbuilder.AppendLine(" , '' AS BIRTH_04");
                sbuilder.AppendLine(" , '' AS HANDPHONE_04");
                sbuilder.AppendLine(" , '' AS CVNAME_04");
                sbuilder.AppendLine(" , '' AS CVNAME1_04");
                sbuilder.AppendLine(" , '' AS GRADE_04");
                sbuilder.AppendLine(" , '' AS STATE_04");
                sbuilder.AppendLine(" , '' AS STATE1_04");
                sbuilder.AppendLine(" , " + PImageTable + ".PIMAGE  AS IMAGE_04");
                sbuilder.AppendLine(" , '' AS NAME_05");
                sbuilder.AppendLine(" , '' AS NAMEDISTINCT_05");
                sbuilder.AppendLine(" , '' AS RELATIVE_05");
                sbuilder.AppendLine(" , '' AS BIRTH_05");
                sbuilder.AppendLine(" , '' AS HANDPHONE_05");
                sbuilder.AppendLine(" , '' AS CVNAME_05");
                sbuilder.AppendLine(" , '' AS CVNAME1_05");
                sbuilder.AppendLine(" , '' AS GRADE_05");
                sbuilder.AppendLine(" , '' AS STATE_05");
                sbuilder.AppendLine(" , '' AS STATE1_05");
                sbuilder.AppendLine(" , " + PImageTable + ".PIMAGE  AS IMAGE_05");
                sbuilder.AppendLine(" , '' AS NAME_06");
                sbuilder.AppendLine(" , '' AS NAMEDISTINCT_06");
                sbuilder.AppendLine(" , '' AS RELATIVE_06");
                sbuilder.AppendLine(" , '' AS BIRTH_06");
                sbuilder.AppendLine(" , '' AS HANDPHONE_06");
                sbuilder.AppendLine(" , '' AS CVNAME_06");
                sbuilder.AppendLine(" , '' AS CVNAME1_06");
                sbuilder.AppendLine(" , '' AS GRADE_06");
                sbuilder.AppendLine(" , '' AS STATE_06");
                sbuilder.AppendLine(" , '' AS STATE1_06");
                sbuilder.AppendLine(" , " + PImageTable + ".PIMAGE  AS IMAGE_06");

                sbuilder.AppendLine(" FROM " + PersonalTable);
                sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
                sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
                // Selects a single row by ID; this type applies no TDEAD filter.
                sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID = " + System.Convert.ToDecimal(targetPid));

            }
            finally
            {

            }

            return sbuilder.ToString();
        }

		/// <summary>
		/// GetPersonQueryType13
		/// Hid가 들어 왔을 때 P 테이블의 정보를 넘겨주는 쿼리 생성 
		/// 특정한 경우에 대한 View를 생성한다. 
		/// age180 양력/음력 계산표를 위한 View
		/// 가족을 6명으로 select 한다. 
		/// </summary>
		/// <param name="targetHid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType13(string targetHid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// A household query like type 5, limited to six rows and padded with type 11's six
				// family placeholder groups. Here the image columns are NULL instead of copies of
				// PIMAGE.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				// TOP 6 is applied after ORDER BY RELAORD, so the first six members in that order
				// are kept and any seventh or later member is dropped.
				sbuilder.AppendLine(" SELECT TOP 6 " + PersonalTable + ".*, " + PImageTable + ".PIMAGE ");

				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as GHISTORY ");
				sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
				sbuilder.AppendLine(" , 1 AS SEQNO");
				// NAMETOTAL comes before RANGETOTAL here, the reverse of types 1 to 11. This
				// matters only to code that reads columns by position.
				sbuilder.AppendLine(" , ' ' AS NAMETOTAL");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				sbuilder.AppendLine(" , dbo.ftnSpouseCellPhone(" + PersonalTable + ".id) as SpouseHandphone");
				sbuilder.AppendLine(" , '' AS NAME_01");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_01");
				sbuilder.AppendLine(" , '' AS RELATIVE_01");
				sbuilder.AppendLine(" , '' AS BIRTH_01");
				sbuilder.AppendLine(" , '' AS HANDPHONE_01");
				sbuilder.AppendLine(" , '' AS CVNAME_01");
				sbuilder.AppendLine(" , '' AS CVNAME1_01");
				sbuilder.AppendLine(" , '' AS GRADE_01");
				sbuilder.AppendLine(" , '' AS STATE_01");
				sbuilder.AppendLine(" , '' AS STATE1_01");
				sbuilder.AppendLine(" , null AS IMAGE_01");
				sbuilder.AppendLine(" , '' AS NAME_02");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_02");
				sbuilder.AppendLine(" , '' AS RELATIVE_02");
				sbuilder.AppendLine(" , '' AS BIRTH_02");
				sbuilder.AppendLine(" , '' AS HANDPHONE_02");
				sbuilder.AppendLine(" , '' AS CVNAME_02");
				sbuilder.AppendLine(" , '' AS CVNAME1_02");
				sbuilder.AppendLine(" , '' AS GRADE_02");
				sbuilder.AppendLine(" , '' AS STATE_02");
				sbuilder.AppendLine(" , '' AS STATE1_02");
				sbuilder.AppendLine(" , null AS IMAGE_02");
				sbuilder.AppendLine(" , '' AS NAME_03");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_03");
				sbuilder.AppendLine(" , '' AS RELATIVE_03");
				sbuilder.AppendLine(" , '' AS BIRTH_03");
				sbuilder.AppendLine(" , '' AS HANDPHONE_03");
				sbuilder.AppendLine(" , '' AS CVNAME_03");
				sbuilder.AppendLine(" , '' AS CVNAME1_03");
				sbuilder.AppendLine(" , '' AS GRADE_03");
				sbuilder.AppendLine(" , '' AS STATE_03");
				sbuilder.AppendLine(" , '' AS STATE1_03");
				sbuilder.AppendLine(" , null AS IMAGE_03");
				sbuilder.AppendLine(" , '' AS NAME_04");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_04");
				sbuilder.AppendLine(" , '' AS RELATIVE_04");
				sbuilder.AppendLine(" , '' AS BIRTH_04");
				sbuilder.AppendLine(" , '' AS HANDPHONE_04");
				sbuilder.AppendLine(" , '' AS CVNAME_04");
				sbuilder.AppendLine(" , '' AS CVNAME1_04");
				sbuilder.AppendLine(" , '' AS GRADE_04");
				sbuilder.AppendLine(" , '' AS STATE_04");
				sbuilder.AppendLine(" , '' AS STATE1_04");
				sbuilder.AppendLine(" , null AS IMAGE_04");
				sbuilder.AppendLine(" , '' AS NAME_05");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_05");
				sbuilder.AppendLine(" , '' AS RELATIVE_05");
				sbuilder.AppendLine(" , '' AS BIRTH_05");
				sbuilder.AppendLine(" , '' AS HANDPHONE_05");
				sbuilder.AppendLine(" , '' AS CVNAME_05");
				sbuilder.AppendLine(" , '' AS CVNAME1_05");
				sbuilder.AppendLine(" , '' AS GRADE_05");
				sbuilder.AppendLine(" , '' AS STATE_05");
				sbuilder.AppendLine(" , '' AS STATE1_05");
				sbuilder.AppendLine(" , null AS IMAGE_05");
				sbuilder.AppendLine(" , '' AS NAME_06");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_06");
				sbuilder.AppendLine(" , '' AS RELATIVE_06");
				sbuilder.AppendLine(" , '' AS BIRTH_06");
				sbuilder.AppendLine(" , '' AS HANDPHONE_06");
				sbuilder.AppendLine(" , '' AS CVNAME_06");
				sbuilder.AppendLine(" , '' AS CVNAME1_06");
				sbuilder.AppendLine(" , '' AS GRADE_06");
				sbuilder.AppendLine(" , '' AS STATE_06");
				sbuilder.AppendLine(" , '' AS STATE1_06");
				sbuilder.AppendLine(" , null AS IMAGE_06");

				sbuilder.AppendLine(" FROM " + PersonalTable);
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
				sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
				sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID IN ");
				sbuilder.AppendLine("                              (");
				sbuilder.AppendLine("                                  SELECT ID FROM " + PersonalTable);
				sbuilder.AppendLine("                                  WHERE HID = " + System.Convert.ToDecimal(targetHid));
				sbuilder.AppendLine("                              )");

				sbuilder.AppendLine(" ORDER BY RELAORD");

			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// GetPersonQueryType14
		/// Hid가 들어 왔을 때 P 테이블의 정보를 넘겨주는 쿼리 생성 
		/// 특정한 경우에 대한 View를 생성한다. 
		/// age180 양력/음력 계산표를 위한 View
		/// 가족을 6명으로 select 한다. 
		/// </summary>
		/// <param name="targetHid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType14(string targetHid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Same as type 13, plus an optional TDEAD filter on the household members.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;
				
				sbuilder.AppendLine(" SELECT TOP 6 " + PersonalTable + ".*, " + PImageTable + ".PIMAGE ");

				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as GHISTORY ");
				sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
				sbuilder.AppendLine(" , 1 AS SEQNO");
				sbuilder.AppendLine(" , ' ' AS NAMETOTAL");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL");
				sbuilder.AppendLine(" , dbo.ftnSpouseCellPhone(" + PersonalTable + ".id) as SpouseHandphone");
				sbuilder.AppendLine(" , '' AS NAME_01");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_01");
				sbuilder.AppendLine(" , '' AS RELATIVE_01");
				sbuilder.AppendLine(" , '' AS BIRTH_01");
				sbuilder.AppendLine(" , '' AS HANDPHONE_01");
				sbuilder.AppendLine(" , '' AS CVNAME_01");
				sbuilder.AppendLine(" , '' AS CVNAME1_01");
				sbuilder.AppendLine(" , '' AS GRADE_01");
				sbuilder.AppendLine(" , '' AS STATE_01");
				sbuilder.AppendLine(" , '' AS STATE1_01");
				sbuilder.AppendLine(" , null AS IMAGE_01");
				sbuilder.AppendLine(" , '' AS NAME_02");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_02");
				sbuilder.AppendLine(" , '' AS RELATIVE_02");
				sbuilder.AppendLine(" , '' AS BIRTH_02");
				sbuilder.AppendLine(" , '' AS HANDPHONE_02");
				sbuilder.AppendLine(" , '' AS CVNAME_02");
				sbuilder.AppendLine(" , '' AS CVNAME1_02");
				sbuilder.AppendLine(" , '' AS GRADE_02");
				sbuilder.AppendLine(" , '' AS STATE_02");
				sbuilder.AppendLine(" , '' AS STATE1_02");
				sbuilder.AppendLine(" , null AS IMAGE_02");
				sbuilder.AppendLine(" , '' AS NAME_03");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_03");
				sbuilder.AppendLine(" , '' AS RELATIVE_03");
				sbuilder.AppendLine(" , '' AS BIRTH_03");
				sbuilder.AppendLine(" , '' AS HANDPHONE_03");
				sbuilder.AppendLine(" , '' AS CVNAME_03");
				sbuilder.AppendLine(" , '' AS CVNAME1_03");
				sbuilder.AppendLine(" , '' AS GRADE_03");
				sbuilder.AppendLine(" , '' AS STATE_03");
				sbuilder.AppendLine(" , '' AS STATE1_03");
				sbuilder.AppendLine(" , null AS IMAGE_03");
				sbuilder.AppendLine(" , '' AS NAME_04");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_04");
				sbuilder.AppendLine(" , '' AS RELATIVE_04");
				sbuilder.AppendLine(" , '' AS BIRTH_04");
				sbuilder.AppendLine(" , '' AS HANDPHONE_04");
				sbuilder.AppendLine(" , '' AS CVNAME_04");
				sbuilder.AppendLine(" , '' AS CVNAME1_04");
				sbuilder.AppendLine(" , '' AS GRADE_04");
				sbuilder.AppendLine(" , '' AS STATE_04");
				sbuilder.AppendLine(" , '' AS STATE1_04");
				sbuilder.AppendLine(" , null AS IMAGE_04");
				sbuilder.AppendLine(" , '' AS NAME_05");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_05");
				sbuilder.AppendLine(" , '' AS RELATIVE_05");
				sbuilder.AppendLine(" , '' AS BIRTH_05");
				sbuilder.AppendLine(" , '' AS HANDPHONE_05");
				sbuilder.AppendLine(" , '' AS CVNAME_05");
				sbuilder.AppendLine(" , '' AS CVNAME1_05");
				sbuilder.AppendLine(" , '' AS GRADE_05");
				sbuilder.AppendLine(" , '' AS STATE_05");
				sbuilder.AppendLine(" , '' AS STATE1_05");
				sbuilder.AppendLine(" , null AS IMAGE_05");
				sbuilder.AppendLine(" , '' AS NAME_06");
				sbuilder.AppendLine(" , '' AS NAMEDISTINCT_06");
				sbuilder.AppendLine(" , '' AS RELATIVE_06");
				sbuilder.AppendLine(" , '' AS BIRTH_06");
				sbuilder.AppendLine(" , '' AS HANDPHONE_06");
				sbuilder.AppendLine(" , '' AS CVNAME_06");
				sbuilder.AppendLine(" , '' AS CVNAME1_06");
				sbuilder.AppendLine(" , '' AS GRADE_06");
				sbuilder.AppendLine(" , '' AS STATE_06");
				sbuilder.AppendLine(" , '' AS STATE1_06");
				sbuilder.AppendLine(" , null AS IMAGE_06");

				sbuilder.AppendLine(" FROM " + PersonalTable);
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
				sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
				sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID IN ");
				sbuilder.AppendLine("                              (");
				sbuilder.AppendLine("                                  SELECT ID FROM " + PersonalTable);
				sbuilder.AppendLine("                                  WHERE HID = " + System.Convert.ToDecimal(targetHid));
				sbuilder.AppendLine("                              )");
				// TDEAD is applied before TOP 6 picks rows, so the six rows kept are the first six
				// members in RELAORD order that pass the filter.
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" AND " + LanroTec.TDEAD);
				sbuilder.AppendLine(" ORDER BY RELAORD");

			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}

		/// <summary>
		/// GetPersonQueryType15
		/// 특정한 경우에 대한 View를 생성한다. 
		/// age180 양력/음력 계산표를 위한 View
		/// </summary>
		/// <param name="targetHid"></param>
		/// <returns></returns>
		public static string GetPersonQueryType15(string targetHid)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Combines one person (A), their image (C) and the household members (B) as type 4
				// does, with extra member columns and a computed RANGETOTAL.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;

				sbuilder.AppendLine(" SELECT A.ID, A.NAME, A.NAMEDISTINCT, A.CVNAME1 as JIKBUN, A.RANGE 'GYOGU', A.HOBBY ");
				sbuilder.AppendLine(" , A.tel 'home_tel' , A.leader 'indoja' , isnull(A.sido,'')+' '+ isnull(A.gugun,'')+' '+isnull(A.dong,'')+' '+isnull(A.bunji,'') 'juso' ");
				sbuilder.AppendLine(" , A.range1 'maul' , A.range2 'mokjang' , A.zipcode 'woopyun_no' , A.birth , A.relative ");
				sbuilder.AppendLine(" , A.major, A. offname , A.offgrade , A.offtel , A.leader ");
				sbuilder.AppendLine(" , A.cvname, A.cvname1 , A.cvday, A.email, A.grade ");
				sbuilder.AppendLine(" , A.baptday , A.baptchurch ,A.baptist , A.regday, A.regmotive");
				sbuilder.AppendLine(" , A.handphone, A.carnum , A.etc, A.RANGECODE, A.RANGE2CODE ");

				sbuilder.AppendLine(" , A.HID, A.HANDPHONE, A.RVNAME, A.RVORD, A.RELATIVE");
				sbuilder.AppendLine(" , A.RELAORD, A.STATE, A.STATE1");
				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(A.id) as EDUHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(A.id) as GHISTORY ");

				sbuilder.AppendLine(" , 1 AS seqno ");
				sbuilder.AppendLine(" , A.NAME + isnull(A.NAMEDISTINCT, '') AS NAMETOTAL");
				// RANGETOTAL joins RANGE, RANGE1 and RANGE2 with single spaces, turning each NULL
				// part into an empty string. For example, a RANGE of 1, a NULL RANGE1 and a RANGE2
				// of 3 give 1, two spaces, then 3.
				sbuilder.AppendLine(" , isnull(A.RANGE,'')+' '+ isnull(A.RANGE1,'')+' '+isnull(A.RANGE2,'') AS RANGETOTAL");
				sbuilder.AppendLine(" , C.pimage ");

				sbuilder.AppendLine(" , B.relative as d_relative, B.name as d_names , B.sex as d_gender , B.birth as d_birth , B.cvname1 as d_cvname1 ");
				sbuilder.AppendLine(" , B.cvname1 as d_cvname1,   B.grade as d_grade   , B.occu as d_occu , B.state as d_state, B.state1 as d_state1 ");
				sbuilder.AppendLine(" , B.OFFNAME as d_offname, B.OFFTEL as d_offtel, B.solar as d_solar, B.relaord as d_relaord, B.rvord as d_rvord ");
				sbuilder.AppendLine(" , B.rvname as d_rvname, B.solar as d_solar, B.office as d_office, B.state2 as d_state2, B.state3 as d_state3 ");
				sbuilder.AppendLine(" , B.regday as d_regday");
				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(B.id) AS d_eduhistory");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(B.id) AS d_ghistory ");
				sbuilder.AppendLine(" FROM ");
				//본인 쿼리 
				sbuilder.AppendLine("      (");
				// The same argument selects A by ID here and B by HID below, and the join requires
				// A.HID to equal B.HID. Rows come back only when the given value is both a
				// person's ID and that person's own HID.
				sbuilder.AppendLine("         SELECT * FROM " + PersonalTable + " WHERE ID = " + System.Convert.ToDecimal(targetHid));
				sbuilder.AppendLine("      ) A ");
				sbuilder.AppendLine("      LEFT JOIN  ");
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("         SELECT * FROM " + PImageTable);
				sbuilder.AppendLine("      ) C ");
				sbuilder.AppendLine("      ON A.ID = C.ID ");
				sbuilder.AppendLine("      INNER JOIN  ");
				sbuilder.AppendLine("      (");
				sbuilder.AppendLine("          SELECT * FROM " + PersonalTable + " ");
				sbuilder.AppendLine("          WHERE HID = " + System.Convert.ToDecimal(targetHid));
				// Here TDEAD filters the household members directly, as in type 6.
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" AND " + LanroTec.TDEAD);
				sbuilder.AppendLine("      ) B ");
				sbuilder.AppendLine("      ON A.HID = B.HID ");
				// D_RELAORD refers to the alias given to B.relaord in the select list. SQL Server
				// accepts select-list aliases in ORDER BY, so members come out in that order.
				sbuilder.AppendLine("      ORDER BY D_RELAORD ");
			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// P, Switch 사용 
		/// </summary>
		/// <returns></returns>
		public static string GetPQueryNew(string encType, string key, string targetPID, bool blDead)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// The key is escaped once here and then used both in the column template and in
				// the ftnSpouseCellPhoneNew call below.
				key = EscapeSqlString(key);
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;
				// LanroTec.TPITEMS is a column-list template. Each PTABLE token becomes the person
				// table name and each PWPWPWPW token becomes the escaped key, so the template can
				// hold expressions that need both.
				string tempResultP = LanroTec.TPITEMS.Replace("PTABLE", PersonalTable);
				System.Text.StringBuilder notUsingSB = new System.Text.StringBuilder();
				tempResultP = tempResultP.Replace("PWPWPWPW", key);

				sbuilder.AppendLine(" SELECT " + tempResultP);
				sbuilder.AppendLine(" , " + PImageTable + ".PIMAGE ");

				sbuilder.AppendLine(" , dbo.ftngeteduhisbyid(" + PersonalTable + ".id) as EDUHISTORY ");
				// Unlike the GetPersonQueryType methods, GHISTORY here comes from
				// dbo.ftngetghisbyid and the memo history moves to MHISTORY. Reports built on this
				// query have to use those names.
				sbuilder.AppendLine(" , dbo.ftngetghisbyid(" + PersonalTable + ".id) as GHISTORY ");
				sbuilder.AppendLine(" , dbo.ftngetmemohisbyid(" + PersonalTable + ".id) as MHISTORY ");
				sbuilder.AppendLine(" , '1' as EUSAHISTORY ");
				sbuilder.AppendLine(" , '1' as CELLHISTORY ");
				sbuilder.AppendLine(" , '1' as PRAYHISTORY ");
				sbuilder.AppendLine(" , 'a' AS CERTIFICATENUMBER");
				sbuilder.AppendLine(" , ' ' AS RANGETOTAL ");
				sbuilder.AppendLine(" , ' ' AS RVNAMETEMP ");
				sbuilder.AppendLine(" , ' ' AS SRANGETOTAL");
                sbuilder.AppendLine(" , ' ' AS BARCODEID");
                sbuilder.AppendLine(" , ' ' AS PARTNERHANDPHONE");
				sbuilder.AppendLine(" , 1 AS SEQNO");
				sbuilder.AppendLine(" , ' ' AS NAMETOTAL ");
				sbuilder.AppendLine(" , ' ' AS PREADDR ");

				// The spouse phone column depends on LanroTec.USEENCYPTOPT. Empty or ALL passes
				// the escaped key to ftnSpouseCellPhoneNew, PART uses ftnSpouseCellPhone without
				// it, and any other value adds no SpouseHandphone column.
				if (LanroTec.USEENCYPTOPT.Equals("") || LanroTec.USEENCYPTOPT.Equals("ALL"))
				{
					sbuilder.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + PersonalTable + ".id, '" + key + "') as SpouseHandphone");
				} else if (LanroTec.USEENCYPTOPT.Equals("PART"))
				{
					sbuilder.AppendLine(" , dbo.ftnSpouseCellPhone(" + PersonalTable + ".id) as SpouseHandphone");
				}
				
				//Partner Image 출력을 위한 필드
				sbuilder.AppendLine(" , PIMAGE2.PIMAGE as PARTNERIMAGE ");
				// PARTNERIMAGE comes from the second image join below. Each spouse function takes
				// this person's id and returns one column.
				sbuilder.AppendLine(" , dbo.ftnSpouseRegday(" + PersonalTable + ".id) as SPOUSEREGDAY");
				sbuilder.AppendLine(" , dbo.ftnSpouseFree1(" + PersonalTable + ".id) as SPOUSEFREE1");
				sbuilder.AppendLine(" , dbo.ftnSpouseFree2(" + PersonalTable + ".id) as SPOUSEFREE2");
				sbuilder.AppendLine(" , dbo.ftnSpouseFree3(" + PersonalTable + ".id) as SPOUSEFREE3");
				sbuilder.AppendLine(" , dbo.ftnSpouseFree4(" + PersonalTable + ".id) as SPOUSEFREE4");
				sbuilder.AppendLine(" , dbo.ftnSpouseFree5(" + PersonalTable + ".id) as SPOUSEFREE5");
				sbuilder.AppendLine(" , dbo.ftnSpouseFree6(" + PersonalTable + ".id) as SPOUSEFREE6");
				//Day Plan
				sbuilder.AppendLine(" , '' AS DAY_01");
				// The day plan block here runs to ten groups, 01 to 10, making sixty empty
				// columns, twice the five groups of the other person queries.
				sbuilder.AppendLine(" , '' AS P1_01");
				sbuilder.AppendLine(" , '' AS P2_01");
				sbuilder.AppendLine(" , '' AS P3_01");
				sbuilder.AppendLine(" , '' AS P4_01");
				sbuilder.AppendLine(" , '' AS CONT_01");
				sbuilder.AppendLine(" , '' AS DAY_02");
				sbuilder.AppendLine(" , '' AS P1_02");
				sbuilder.AppendLine(" , '' AS P2_02");
				sbuilder.AppendLine(" , '' AS P3_02");
				sbuilder.AppendLine(" , '' AS P4_02");
				sbuilder.AppendLine(" , '' AS CONT_02");
				sbuilder.AppendLine(" , '' AS DAY_03");
				sbuilder.AppendLine(" , '' AS P1_03");
				sbuilder.AppendLine(" , '' AS P2_03");
				sbuilder.AppendLine(" , '' AS P3_03");
				sbuilder.AppendLine(" , '' AS P4_03");
				sbuilder.AppendLine(" , '' AS CONT_03");
				sbuilder.AppendLine(" , '' AS DAY_04");
				sbuilder.AppendLine(" , '' AS P1_04");
				sbuilder.AppendLine(" , '' AS P2_04");
				sbuilder.AppendLine(" , '' AS P3_04");
				sbuilder.AppendLine(" , '' AS P4_04");
				sbuilder.AppendLine(" , '' AS CONT_04");
				sbuilder.AppendLine(" , '' AS DAY_05");
				sbuilder.AppendLine(" , '' AS P1_05");
				sbuilder.AppendLine(" , '' AS P2_05");
				sbuilder.AppendLine(" , '' AS P3_05");
				sbuilder.AppendLine(" , '' AS P4_05");
				sbuilder.AppendLine(" , '' AS CONT_05");
				sbuilder.AppendLine(" , '' AS DAY_06");
				sbuilder.AppendLine(" , '' AS P1_06");
				sbuilder.AppendLine(" , '' AS P2_06");
				sbuilder.AppendLine(" , '' AS P3_06");
				sbuilder.AppendLine(" , '' AS P4_06");
				sbuilder.AppendLine(" , '' AS CONT_06");
				sbuilder.AppendLine(" , '' AS DAY_07");
				sbuilder.AppendLine(" , '' AS P1_07");
				sbuilder.AppendLine(" , '' AS P2_07");
				sbuilder.AppendLine(" , '' AS P3_07");
				sbuilder.AppendLine(" , '' AS P4_07");
				sbuilder.AppendLine(" , '' AS CONT_07");
				sbuilder.AppendLine(" , '' AS DAY_08");
				sbuilder.AppendLine(" , '' AS P1_08");
				sbuilder.AppendLine(" , '' AS P2_08");
				sbuilder.AppendLine(" , '' AS P3_08");
				sbuilder.AppendLine(" , '' AS P4_08");
				sbuilder.AppendLine(" , '' AS CONT_08");
				sbuilder.AppendLine(" , '' AS DAY_09");
				sbuilder.AppendLine(" , '' AS P1_09");
				sbuilder.AppendLine(" , '' AS P2_09");
				sbuilder.AppendLine(" , '' AS P3_09");
				sbuilder.AppendLine(" , '' AS P4_09");
				sbuilder.AppendLine(" , '' AS CONT_09");
				sbuilder.AppendLine(" , '' AS DAY_10");
				sbuilder.AppendLine(" , '' AS P1_10");
				sbuilder.AppendLine(" , '' AS P2_10");
				sbuilder.AppendLine(" , '' AS P3_10");
				sbuilder.AppendLine(" , '' AS P4_10");
				sbuilder.AppendLine(" , '' AS CONT_10");

				sbuilder.AppendLine(" FROM " + PersonalTable);
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable);
				sbuilder.AppendLine(" ON " + PersonalTable + ".ID = " + PImageTable + ".ID ");
				//배우자 Image를 위한 join
				sbuilder.AppendLine(" LEFT JOIN " + PImageTable + " PIMAGE2 ");
				// A second LEFT JOIN to the image table, aliased PIMAGE2 and matched on PARTNERID,
				// supplies the partner's picture. A person with no partner, or a partner without
				// an image, is still returned, with PARTNERIMAGE NULL.
				sbuilder.AppendLine(" ON " + PersonalTable + ".PARTNERID = PIMAGE2.ID ");
				sbuilder.AppendLine(" WHERE " + PersonalTable + ".ID = " + System.Convert.ToDecimal(targetPID));
				// The TDEAD filter is added only when blDead is true and TDEAD is not empty;
				// otherwise the person is returned without it.
				if (blDead)
				{
					if (!LanroTec.TDEAD.Equals(""))
						sbuilder.AppendLine(" AND " + LanroTec.TDEAD);
				}
			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// Sticker용 
		/// </summary>
		/// <returns></returns>
		public static string GetPersonQueryLableType1(string targetPid, string title)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// The title goes inside single quotes twice below, so its quotes are doubled
				// first; for example, Mr's becomes Mr''s.
				title = EscapeSqlString(title);
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;
				sbuilder.AppendLine(" SELECT A.*, B.PARTNER_CVNAME ");
				sbuilder.AppendLine(" FROM ");
				sbuilder.AppendLine(" ( ");
				// Subquery A reads every person with no filter. The final WHERE A.ID narrows the
				// result to one row, and the fixed title stands in for CVNAME in that row.
				sbuilder.AppendLine("      SELECT ID, WHRREC, NAME, '" + title + "' AS CVNAME, ZIPCODE");
				// ADDR1 joins four address parts with spaces, and ISNULL makes a NULL part leave
				// extra spaces instead of turning the whole address NULL.
				sbuilder.AppendLine("      , ISNULL(SIDO,'')+ ' ' + ISNULL(GUGUN,'') + ' ' + ISNULL(DONG,'') + ' ' + ISNULL(BUNJI,'') AS ADDR1");
				sbuilder.AppendLine("      , OFFICE, OFFZIP, OFFNAME, PARTNERID, PARTNER ");
				sbuilder.AppendLine("      , 1 AS SEQNO");
				sbuilder.AppendLine("      FROM " + PersonalTable);
				sbuilder.AppendLine(" ) A ");
				sbuilder.AppendLine(" LEFT JOIN ");
				sbuilder.AppendLine(" ( ");
				// Subquery B gives the title to every possible partner row, filtered by TDEAD when
				// it is set. B is LEFT JOINed on PARTNERID, so PARTNER_CVNAME is NULL when there
				// is no partner or the partner fails the filter.
				sbuilder.AppendLine("      SELECT ID,  '" + title + "' AS PARTNER_CVNAME ");
				sbuilder.AppendLine("      FROM " + PersonalTable);
				// A non-empty TDEAD becomes B's WHERE clause, so it limits only which partners
				// receive PARTNER_CVNAME and never removes the person row in A.
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" WHERE " + LanroTec.TDEAD);
				sbuilder.AppendLine(" ) B ");
				sbuilder.AppendLine(" ON A.PARTNERID = B.ID ");
				// Convert.ToInt32 rejects non-integer text and values outside int range before the
				// query is built.
				sbuilder.AppendLine(" WHERE A.ID = " + System.Convert.ToInt32(targetPid));
			}
			finally
			{
					
			}

			return sbuilder.ToString();

		}
		/// <summary>
		/// Label출력용 Query
		/// </summary>
		/// <param name="targetPid"></param>
		/// <param name="title"></param>
		/// <returns></returns>
		public static string GetPersonQueryLableType2(string targetPid, string title)
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Same structure as label type 1, except that the title is appended to the stored
				// CVNAME instead of replacing it.
				title = EscapeSqlString(title);
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;
				sbuilder.AppendLine(" SELECT A.*, B.PARTNER_CVNAME ");
				sbuilder.AppendLine(" FROM ");
				sbuilder.AppendLine(" ( ");
				// ISNULL keeps a NULL CVNAME from making the whole label NULL. For example, a
				// CVNAME of X with a title of Y gives XY, and a NULL CVNAME gives just Y.
				sbuilder.AppendLine("      SELECT ID, WHRREC, NAME, ISNULL(CVNAME,'') + '" + title + "' AS CVNAME, ZIPCODE");
				sbuilder.AppendLine("      , ISNULL(SIDO,'')+ ' ' + ISNULL(GUGUN,'') + ' ' + ISNULL(DONG,'') + ' ' + ISNULL(BUNJI,'') AS ADDR1");
				sbuilder.AppendLine("      , OFFICE, OFFZIP, OFFNAME, PARTNERID, PARTNER ");
				sbuilder.AppendLine("      , 1 AS SEQNO");
				sbuilder.AppendLine("      FROM " + PersonalTable);
				sbuilder.AppendLine(" ) A ");
				sbuilder.AppendLine(" LEFT JOIN ");
				sbuilder.AppendLine(" ( ");
				// The partner's label follows the same rule, using the partner's own CVNAME.
				sbuilder.AppendLine("      SELECT ID,  ISNULL(CVNAME,'') + '" + title + "' AS PARTNER_CVNAME ");
				sbuilder.AppendLine("      FROM " + PersonalTable);
				if (!LanroTec.TDEAD.Equals(""))
					sbuilder.AppendLine(" WHERE " + LanroTec.TDEAD);
				sbuilder.AppendLine(" ) B ");
				sbuilder.AppendLine(" ON A.PARTNERID = B.ID ");
				sbuilder.AppendLine(" WHERE A.ID = " + System.Convert.ToInt32(targetPid));
			}
			finally
			{
					
			}
			return sbuilder.ToString();

		}
		/// <summary>
		/// 샘플 양력/음력 계산표
		/// </summary>
		/// <returns></returns>
		public static string GetPersonQuerySampleCalArray()
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				// Returns a fixed query that reads every row of SAMPLE_CALARRAY, a table named
				// literally rather than through Constants.TableNames.
				string PersonalTable = Constants.TableNames.PTABLE;
				string PImageTable = Constants.TableNames.PIMAGE;
				

				sbuilder.AppendLine(" SELECT * ");
				sbuilder.AppendLine(" FROM SAMPLE_CALARRAY ");

			}
			finally
			{
					
			}

			return sbuilder.ToString();

		}

        /// <summary>
        /// 샘플 출석율
        /// </summary>
        /// <returns></returns>
        public static string GetSampleAttType1()
        {
            System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

            try
            {
                // The ID = -1 filter keeps only rows whose ID is -1. When there are none, the
                // result still carries the table's columns, which a DataSet can use as an empty
                // schema.
                sbuilder.AppendLine(" SELECT * ");
                sbuilder.AppendLine(" FROM " + Constants.TableNames.SAMPLE_ATT_TYPE1);
                sbuilder.AppendLine(" WHERE ID = -1 ");
            }
            finally
            {

            }

            return sbuilder.ToString();

        }

        /// <summary>
        /// 샘플 출석율
        /// </summary>
        /// <returns></returns>
        public static string GetSampleAttType2()
        {
            System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

            try
            {

                // Reads every row of the table named by
                // Constants.TableNames.SAMPLE_WEEKLY_ATTN_STAT with no filter, unlike the type 1
                // sample.
                sbuilder.AppendLine(" SELECT * ");
                sbuilder.AppendLine(" FROM " + Constants.TableNames.SAMPLE_WEEKLY_ATTN_STAT);

            }
            finally
            {

            }

            return sbuilder.ToString();

        }


        /// <summary>
        /// 샘플 심방
        /// </summary>
        /// <returns></returns>
        public static string GetSimBangType2()
        {
            System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

            try
            {
                string PersonalTable = Constants.TableNames.PTABLE;
                // SAMPLE_V_TYPE2 is named literally in the SQL, and every row is selected.
                sbuilder.AppendLine(" SELECT * ");
                sbuilder.AppendLine(" FROM SAMPLE_V_TYPE2 ");
            }
            finally
            {

            }

            return sbuilder.ToString();

        }
		/// <summary>
		/// DayPlay Initial
		/// </summary>
		/// <returns></returns>
		public static string GetDayPlan()
		{
			System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

			try
			{
				string DayPlan = Constants.TableNames.DAYPLAN;
				

				// The P1ID = -1 condition works like the one in the attendance sample: it returns
				// only matching rows, or otherwise just the column layout of the day plan table.
				sbuilder.AppendLine(" SELECT * ");
				sbuilder.AppendLine(" FROM " + DayPlan);
				sbuilder.AppendLine(" WHERE P1ID = -1 ");
			}
			finally
			{
					
			}

			return sbuilder.ToString();
		}
		/// <summary>
		/// PinfoByid
		/// </summary>
		/// <returns></returns>
		public static System.Data.DataTable GetPinfoByid(string encType, string key, string targetId, string table)
		{
			System.Data.DataTable returnDt = new System.Data.DataTable();
			try
			{
				// Runs the TPITEMS template against a table the caller names, replacing PTABLE
				// tokens with that table and PWPWPWPW tokens with the escaped key as GetPQueryNew
				// does. The query then runs here, and its first table is returned.
				key = EscapeSqlString(key);
				string tempResultP = LanroTec.TPITEMS.Replace("PTABLE", table);
				System.Text.StringBuilder notUsingSB = new System.Text.StringBuilder();

				tempResultP = tempResultP.Replace("PWPWPWPW", key);

				System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

				sbuilder.AppendLine(" SELECT " + tempResultP);
				// Spouse phone selection follows the encType argument with the same three cases
				// GetPQueryNew applies to USEENCYPTOPT: empty or ALL, PART, or no column.
				if (encType.Equals("") || encType.Equals("ALL"))
				{
					sbuilder.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + table + ".id, '" + key + "') as SpouseHandphone");
				} else if (encType.Equals("PART"))
				{
					sbuilder.AppendLine(" , dbo.ftnSpouseCellPhone(" + table + ".id) as SpouseHandphone");
				}
				// The table name is inserted unquoted into the FROM clause and into the id
				// argument of the spouse function, so it has to be a valid table name in this SQL.
				sbuilder.AppendLine(" FROM " + table); 
				sbuilder.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetId));

				System.Data.DataSet tempDs = DataAccess.GetDataSet((sbuilder.ToString()));
				// The DataTable created at the top is replaced by the query's first table. If the
				// query throws, the exception propagates and nothing is returned.
				returnDt = tempDs.Tables[0]; 
			}
			finally
			{
					
			}

			return returnDt;
		}
		/// <summary>
		/// PinfoByCashid
		/// </summary>
		/// <returns></returns>
		public static System.Data.DataTable GetPinfoByCashid(string encType, string key, string targetCashId, string table)
		{
			System.Data.DataTable returnDt = new System.Data.DataTable();
			try
			{
				// Identical to GetPinfoByid, except that rows are chosen by CASHID instead of ID.
				key = EscapeSqlString(key);
				string tempResultP = LanroTec.TPITEMS.Replace("PTABLE", table);
				System.Text.StringBuilder notUsingSB = new System.Text.StringBuilder();

				tempResultP = tempResultP.Replace("PWPWPWPW", key);

				System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();

				sbuilder.AppendLine(" SELECT " + tempResultP);
				if (encType.Equals("") || encType.Equals("ALL"))
				{
					sbuilder.AppendLine(" , dbo.ftnSpouseCellPhoneNew(" + table + ".id, '" + key + "') as SpouseHandphone");
				} else if (encType.Equals("PART"))
				{
					sbuilder.AppendLine(" , dbo.ftnSpouseCellPhone(" + table + ".id) as SpouseHandphone");
				}
				sbuilder.AppendLine(" FROM " + table); 
				// CASHID is compared numerically after Convert.ToDecimal. If CASHID values repeat,
				// every matching row comes back in the one DataTable.
				sbuilder.AppendLine(" WHERE CASHID = " + System.Convert.ToDecimal(targetCashId));

				System.Data.DataSet tempDs = DataAccess.GetDataSet((sbuilder.ToString()));
				returnDt = tempDs.Tables[0]; 
			}
			finally
			{
					
			}

			return returnDt;
		}

		/// <summary>
		/// GetCellPhoneByid
		/// </summary>
		/// <param name="targetId"></param>
		/// <returns></returns>
		public static string GetCellPhoneById(string key, string targetId)
		{
			System.Data.DataSet DsMaxID = null;
			string returnValue = string.Empty;
			try
			{
				// An empty targetId skips the query, and the method returns an empty string.
				if (!targetId.Equals(""))
				{
					// With USEENCYPTOPT empty or ALL, HANDPHONEENC is read through the decrypt
					// function with the escaped key and aliased HANDPHONE. PART reads the stored
					// HANDPHONE column.
					if (LanroTec.USEENCYPTOPT.Equals("") || LanroTec.USEENCYPTOPT.Equals("ALL"))
					{
						DsMaxID = DataAccess.GetDataSet("SELECT dbo.ftnGetDecryptNData('" + EscapeSqlString(key) + "', HANDPHONEENC) HANDPHONE FROM " + Constants.TableNames.P + " WHERE ID = " + System.Convert.ToDecimal(targetId));						
					} else if (LanroTec.USEENCYPTOPT.Equals("PART"))
					{
						DsMaxID = DataAccess.GetDataSet("SELECT HANDPHONE FROM " + Constants.TableNames.P + " WHERE ID = " + System.Convert.ToDecimal(targetId));						
					}
					
					// A phone number is returned only when exactly one row matches; otherwise the
					// result is the empty string.
					if (DsMaxID.Tables[0].Rows.Count == 1) 
						returnValue =  DsMaxID.Tables[0].Rows[0][0].ToString();
				}

				return returnValue;
			}
			finally
			{
				DsMaxID = null;
			}
		}
		/// <summary>
		/// GetPartner Pass Away Status
		/// </summary>
		/// <param name="targetId"></param>
		/// <returns></returns>
		public static bool IsPartnerPassAway(string targetId)
		{
			bool returnValue = false;
			try
			{
				// An empty or 0 ID returns false without running a query.
				if (targetId.Equals("") || targetId.Equals("0"))
				{
					returnValue = false;
					return returnValue;
				}
				
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.AppendLine(" SELECT ID, NAME, PARTNER, PARTNERID");
				sb.AppendLine(" FROM " + Constants.TableNames.P);
				sb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetId));
				System.Data.DataSet DsMain = DataAccess.GetDataSet(sb.ToString());
				
				// A person who is not found returns true, and a person whose PARTNERID is empty or
				// 0 returns false. Otherwise the result depends on the partner lookup below.
				if (DsMain.Tables[0].Rows.Count != 0)
				{
					if (!DsMain.Tables[0].Rows[0]["PARTNERID"].ToString().Equals("") && !DsMain.Tables[0].Rows[0]["PARTNERID"].ToString().Equals("0"))

					{
						sb = new System.Text.StringBuilder();
						sb.AppendLine(" SELECT ID, NAME, PARTNER, PARTNERID");
						sb.AppendLine(" FROM " + Constants.TableNames.P);
						// The partner row is looked up with LanroTec.TDEAD as the leading
						// condition, so the method returns true when the partner's row does not
						// satisfy TDEAD or does not exist. For example, a PARTNERID of 9 with no
						// row 9 passing TDEAD gives true.
						sb.AppendLine(" WHERE " + LanroTec.TDEAD);
						// The partner ID goes through Convert.ToInt32, while the person's ID above
						// went through ToDecimal, so a PARTNERID outside int range throws here.
						sb.AppendLine(" AND ID = " + System.Convert.ToInt32(DsMain.Tables[0].Rows[0]["PARTNERID"].ToString()));

						System.Data.DataSet DsPartner = DataAccess.GetDataSet(sb.ToString());
						if (DsPartner.Tables[0].Rows.Count == 0)
						{
							returnValue = true;
						}
					}
				} else
				{
					returnValue = true;
				}

				return returnValue;
			}
			finally
			{
				
				
			}
		}
		/// <summary>
		/// GetPartner Regman Status
		/// </summary>
		/// <param name="targetId"></param>
		/// <returns></returns>
		public static bool IsPartnerRegman(string targetId)
		{
			bool returnValue = false;
			try
			{
				// An empty or 0 ID returns false. Unlike IsPartnerPassAway, an unknown person also
				// returns false.
				if (targetId.Equals("") || targetId.Equals("0"))
				{
					returnValue = false;
					return returnValue;
				}
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.AppendLine(" SELECT ID, NAME, PARTNER, PARTNERID");
				sb.AppendLine(" FROM " + Constants.TableNames.P);
				sb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(targetId));
				System.Data.DataSet DsMain = DataAccess.GetDataSet(sb.ToString());
				
				if (DsMain.Tables[0].Rows.Count > 0)
				{
					if (!DsMain.Tables[0].Rows[0]["PARTNERID"].ToString().Equals("") && !DsMain.Tables[0].Rows[0]["PARTNERID"].ToString().Equals("0"))
					{
						sb = new System.Text.StringBuilder();
						sb.AppendLine(" SELECT ID, NAME, PARTNER, PARTNERID");
						sb.AppendLine(" FROM " + Constants.TableNames.P);
						// Here the partner must satisfy LanroTec.CMEMBERSQL, and true means at
						// least one partner row does. IsPartnerPassAway has the opposite meaning:
						// there, true means no row passed.
						sb.AppendLine(" WHERE " + LanroTec.CMEMBERSQL);
                        sb.AppendLine(" AND ID = " + System.Convert.ToDecimal(DsMain.Tables[0].Rows[0]["PARTNERID"].ToString()));
						System.Data.DataSet DsPartner = DataAccess.GetDataSet(sb.ToString());
						if (DsPartner.Tables[0].Rows.Count > 0)
						{
							returnValue = true;
						}
					}
				} else
				{
					returnValue = false;
				}

				return returnValue;
			}
			finally
			{


			}
		}
		/// <summary>
		/// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프한다.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSqlString(string value)
		{
			// A null value comes back as null rather than throwing.
			if (value == null) return value;
			// Doubling each single quote is how T-SQL writes a quote inside a string literal, so
			// O'Neil becomes O''Neil and reads back as O'Neil. Only single quotes change, so this
			// suits values placed between single quotes, not identifiers or unquoted numbers.
			return value.Replace("'", "''");
		}
	}
}
