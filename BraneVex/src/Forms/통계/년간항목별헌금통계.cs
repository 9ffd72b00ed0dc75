/*
 * Builds a yearly offering statistics grid with one row per member and one numeric column per
 * income item, plus a trailing total column and a closing total row. On load, the year and period
 * combo boxes fill the date pickers, and the layout is arranged for the current environment. The
 * search button fixes the cash year, then InitData queries the item list and rebuilds _dataTable,
 * _columnCode and _inoutCode. FillAll or FillSelect then runs one sum or count query per member
 * per item through the GetSumType and GetCountType methods, and FillTotal appends the column
 * totals. InitData must run before either fill method because they index the lists it rebuilds.
 */
#region Using Directives

using System;

using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;
using static IxveNix.Win.Constants;

using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;

using static BraneVex.Constants;

using BraneVex.Forms.공통;



#endregion


namespace BraneVex.Forms.통계 {
	public partial class 년간항목별헌금통계 : DimodeBaseSDI {



		#region 변수설정
		/// <summary>
		/// PersonList 디자이너화면에서 생성하였음.
		/// 다른 방법을 구상해내지 못하였음.
		/// </summary>
		public IxveNix.Win.Controls.DimodeDataGridView personDataGridView = null;

		/// <summary>
		/// 데이블 전역변수
		/// </summary>
		private DataTable _dataTable = null;
		/// <summary>
		/// Holds the item CODE behind each SUM column, in column order: entry 0 belongs to SUM1,
		/// entry 1 to SUM2, and so on. InitData appends a trailing "0" for the total column, so
		/// this list always holds one more entry than _inoutCode.
		/// </summary>
		private ArrayList _columnCode = new ArrayList();
		/// <summary>
		/// Holds, for each item column, the source tag read from the GBN column of the item query.
		/// It is "1" through "20" when all finances are searched, or "현재재정" otherwise, and it
		/// decides which table every per-member query reads.
		/// </summary>
		private ArrayList _inoutCode = new ArrayList();

		/// <summary>
		/// Cash year used as the YEAR filter of the item query in InitData. It is recomputed from
		/// the start date by the combo and date handlers and again at the start of each search.
		/// </summary>
		private string _cashYear = string.Empty;
		/// <summary>
		/// Receives the WHERE text built from IO = 1 in InitData.
		/// </summary>
		private string _whereCondition = string.Empty;

		/// <summary>
		/// GroupName of the logged-in user's group for subsystem 2. It is looked up only when
		/// LanroTec.C_ENV is "elleto" or "testdb", and stays empty otherwise. InitData and the
		/// count queries compare it with "교적".
		/// </summary>
		private string mannaGroup = string.Empty;
		#endregion

		#region 기본함수

		#region 생성자
		public 년간항목별헌금통계() {
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// 세대 관련 작업
		/// </summary>
		private void btnModifyP_Click(object sender, EventArgs e) {
			try {
				string query = string.Empty;
				// Each statement copies hid from the row of p whose id matches iopersid into
				// iopershid, but only where the two differ. Because isnull turns a NULL iopershid
				// into 0, NULL rows are updated as well unless hid is 0. The same statement is
				// repeated for iodetail1d through iodetail10d.
				query = "update iodetail1d set iopershid=hid from iodetail1d inner join p on iodetail1d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				// Each table is updated by its own Execute call. If one throws, the tables after
				// it are not updated and the catch shows the error.
				int iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");

				query = "update iodetail2d set iopershid=hid from iodetail2d inner join p on iodetail2d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");
				query = "update iodetail3d set iopershid=hid from iodetail3d inner join p on iodetail3d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");

				query = "update iodetail4d set iopershid=hid from iodetail4d inner join p on iodetail4d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");
				query = "update iodetail5d set iopershid=hid from iodetail5d inner join p on iodetail5d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");

				query = "update iodetail6d set iopershid=hid from iodetail6d inner join p on iodetail6d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");
				query = "update iodetail7d set iopershid=hid from iodetail7d inner join p on iodetail7d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");

				query = "update iodetail8d set iopershid=hid from iodetail8d inner join p on iodetail8d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");
				query = "update iodetail9d set iopershid=hid from iodetail9d inner join p on iodetail9d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");

				query = "update iodetail10d set iopershid=hid from iodetail10d inner join p on iodetail10d.iopersid = p.id Where isnull(iopershid,0) <> hid";
				iSaveResult = DataAccess.Execute(query, this.Name, "세대주변경");
			} catch (System.Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		#endregion

		#region 이벤트

		/// <summary>
		/// 데이터 검색
		/// </summary>
		private void btnRangeSearch_Click(object sender, EventArgs e) {
            // The item check boxes are shown only in these two environments (see the Load
            // handler), so the item-selection rule below applies only there.
            if (LanroTec.C_ENV.Equals("elleto") || LanroTec.C_ENV.Equals("testdb"))
            {
                DataSet tempds = null;
                StringBuilder query = new StringBuilder();

                query.AppendLine("SELECT GroupName FROM ");
                query.AppendLine(TableNames.MENUGROUPUSER);
                // Looks up the GroupName row for the current login group number and subsystem 2.
                query.AppendLine(" WHERE GROUPNO = " + Constants.Login.GROUPNO);
                query.AppendLine(" AND SUBSYSTEMNO = 2 ");

                tempds = DataAccess.GetDataSet(query.ToString());
                // Reloaded on every search, so InitData and the count queries see the current
                // group. Only the first cell of the first returned row is read.
                mannaGroup = tempds.Tables[0].Rows[0][0].ToString();

                if (mannaGroup.Equals("교적"))
                {
                    // For the "교적" group, InitData wraps the checked items in "AND ( ... )" with
                    // no fallback, so at least one box must be checked. Returning here stops the
                    // search before any table is rebuilt.
                    if (!(secChk1.Checked) && !(secChk2.Checked) && !(secChk3.Checked) && !(secChk4.Checked) && !(secChk5.Checked) && !(secChk6.Checked) && !(secChk7.Checked))
                    {
                        InformationMessage("최소 한개의 항목을 선택해주세요.");
                        return;
                    }
                }
            }

            // Recomputed from the start date currently shown, so the YEAR filter in InitData
            // matches the date range the per-member queries use.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

			// 수입기록.가족단위검색.SetChangeAllHild(); -- no class 가족단위검색 in the first commit
			InitData();

			// radioAll takes every row of personDataGridView. radioSelect takes only the rows
			// whose Select cell is checked.
			if (radioAll.Checked)
				FillAll();
			else
				FillSelect();

			// Appends the total row after the member rows, so the totals cover them. FillAll and
			// FillSelect catch their own exceptions, so this still runs after a failed fill and
			// totals whatever rows were added.
			FillTotal();
		}

		/// <summary>
		/// 엑셀보기
		/// </summary>
		private void btnExcel_Click(object sender, EventArgs e) {
			try {
				// With no rows there is nothing to export. After any search the grid holds at
				// least the total row.
				if (cashListDataGridView.Rows.Count == 0) return;

				DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(cashListDataGridView);
			} catch (System.Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// 종료
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e) {
			try {
				this.Close();
			} catch (System.Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// 폼로드 이벤트 처리
		/// </summary>
		private void 년간항목별헌금통계_Load(object sender, EventArgs e) {
			// Fills the year and period lists first, which can set the date pickers through
			// comboMonth's handler before the layout is arranged.
			FillComboBox();

            // In these two environments the item check-box group is shown and the search box is
            // narrowed to make room. In every other environment the designer layout is widened and
            // the item group stays hidden.
            if (LanroTec.C_ENV.Equals("elleto") || LanroTec.C_ENV.Equals("testdb"))
            {
                DataSet tempds = null;
                StringBuilder query = new StringBuilder();

                query.AppendLine("SELECT GroupName FROM ");
                query.AppendLine(TableNames.MENUGROUPUSER);
                query.AppendLine(" WHERE GROUPNO = " + Constants.Login.GROUPNO);
                query.AppendLine(" AND SUBSYSTEMNO = 2 ");

                tempds = DataAccess.GetDataSet(query.ToString());
                // The same GroupName lookup as in btnRangeSearch_Click, so the layout matches the
                // checks the search will make.
                mannaGroup = tempds.Tables[0].Rows[0][0].ToString();               

                // For "교적", the "all finances" choice and the money option are hidden, leaving
                // current finances and counts only. radioPartCash is already checked by the
                // designer.
                if (mannaGroup.Equals("교적"))
                {
                    radioAllCash.Visible = false;
                    rdoMoney.Visible = false;
                }
                else
                {
                    radioAllCash.Visible = true;
                    rdoMoney.Visible = true;
                }

                // Checked in both sub-branches. Because rdoMoney sits in the same group box,
                // checking rdoCount clears rdoMoney.
                rdoCount.Checked = true;

                // Reveals the item check boxes, which the designer creates hidden.
                this.dimodeGroupBox6.Visible = true;

                //헌금선택 그룹 유/무에 따라 위치 조정
                this.dimodeGroupBox2.Size = new Size(391, 95);
                // The search box shrinks to 391 by 95 at x 597. The buttons below are resized to
                // 50 by 23 so they fit in two columns.
                this.dimodeGroupBox2.Location = new Point(597, 8);

                // Search and Excel are stacked at x 257 (y 31 and y 58), and Close sits beside
                // Search at x 313.
                btnRangeSearch.Size = new Size(50, 23);
                btnRangeSearch.Location = new Point(257, 31);
                btnExcel.Size = new Size(50, 23);
                btnExcel.Location = new Point(257, 58);
                btnClose.Size = new Size(50, 23);
                btnClose.Location = new Point(313, 31);

                // Keeps the mode message just below the moved search box.
                this.lblMsg.Location = new Point(597, 106);
            }
            else
            {
                // Outside the two environments, money and all-finances are offered, money is
                // selected, and the item group stays hidden.
                radioAllCash.Visible = true;
                rdoMoney.Visible = true;
                rdoCount.Checked = false;
                rdoMoney.Checked = true;
                this.dimodeGroupBox6.Visible = false;

                //헌금선택 그룹 유/무에 따라 위치 조정
                this.dimodeGroupBox2.Size = new Size(511, 95);
                // The wider 511 by 95 box at x 477 lets the three 75-pixel buttons sit in one row
                // at x 257, 339 and 421, which leaves a 7-pixel gap between each.
                this.dimodeGroupBox2.Location = new Point(477, 8);

                btnRangeSearch.Size = new Size(75, 23);
                btnRangeSearch.Location = new Point(257, 31);

                btnExcel.Size = new Size(75, 23);
                btnExcel.Location = new Point(339, 31);

                btnClose.Size = new Size(75, 23);
                btnClose.Location = new Point(421, 31);

                // Aligns the message with the left part of the wider search box.
                this.lblMsg.Location = new Point(481, 106);
            }
		}
		#endregion

		#region 컨트롤 이벤트

		/// <summary>
		/// 콤보박스 세팅
		/// </summary>
		private void FillComboBox() {
			try {
				//이벤트 야기 시키지 않기......
				this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);

				// The year handler is detached while the year list is filled, so filling it does
				// not run the date calculation while comboMonth is still empty. It is attached
				// again right after.
				DefineLists.FillYears(ref this.comboYear);
				
				//다시 이벤트 탈 수 있도록 추가
				this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

				// The period list is filled after the year list. Setting SelectedItem can raise
				// comboMonth_SelectedIndexChanged, which sets the date pickers once a year is
				// selected.
				DefineLists.FillBungi(ref this.comboMonth);
				this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
			} finally {

			}
		}

		/// <summary>
		/// 회계월 바뀌었을때
		/// </summary>
		private void comboMonth_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				// A range is made only when both a year and a period are chosen. SelectedIndex + 1
				// passes a 1-based period number, so the first item gives 1 and the twelfth gives
				// 12.
				if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1) {
					DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
				}

				// Runs even when no range was made, using whatever start date is shown.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
			} catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Focus벗어 났을시에....
		/// </summary>
		private void comboYear_Leave(object sender, EventArgs e) {
			try {
				// Rebuilds the date range from the current year text and period when focus leaves
				// the year box. Unlike the SelectedIndexChanged handlers, it checks neither index
				// first.
				DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
			} catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		#endregion

		/// <summary>
		/// 데이터 초기화 
		/// </summary>
		private void InitData() {
			try {
				ArrayList columnNameCollection = new ArrayList();
				// The 21 fixed member columns. This list, the type list and the header list below
				// are matched by position and must keep the same length and order: ORD is Int32
				// and the other 20 are strings.
				columnNameCollection.AddRange(new object[] { "ORD", "ID", "HID", "NAME", "SEX", "CVNAME", "CVNAME1", "CVDAY", "GRADE", "BAPTDAY", "REGDAY", "BIRTH", "RANGE", "RANGE1", "RANGE2", "STATE", "STATE1", "STATE3", "PARTNER", "PARTNERID", "PARTNERCV" });

				ArrayList columnTypeCollection = new ArrayList();
				columnTypeCollection.AddRange(new object[] { "System.Int32",  "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" });

				ArrayList columnTextCollection = new ArrayList();
				// Header texts for the fixed columns. The three area headers come from
				// Constants.RdnameDef.
				columnTextCollection.AddRange(new object[] { "순서", "ID", "가족ID", "이름", "성별", "직분", "세부직분", "임직일", "신급", "세례일자", "등록일", "생년월일", Constants.RdnameDef.TRANGENAME, Constants.RdnameDef.TRANGE1NAME, Constants.RdnameDef.TRANGE2NAME, "교인구분1", "교인구분2", "현재상태", "배우자", "배우자ID", "배우자직분" });
				
				string where = string.Empty;
				StringBuilder query = new StringBuilder();

				ArrayList ar_where = new ArrayList();

				// The only WHERE condition, IO = 1, goes through SQLStringBuilder.GetWhere.
				ar_where.Add(new DictionaryEntry("IO", 1));

				where = SQLStringBuilder.GetWhere(ar_where);
				_whereCondition = where;
                // Three shapes of item query follow: all finances across twenty tables, a chosen
                // set of items for the two special environments, or all income items of the basic
                // table.
                if (radioAllCash.Checked) {
					query.AppendLine(" SELECT * ");
					query.AppendLine(" FROM ");
					query.AppendLine(" (    ");
					// Each of the twenty tables is tagged with its number as GBN, '1' through
					// '20'. The tag goes into _inoutCode, and the per-member queries read
					// IODETAIL{GBN}D_P, for example IODETAIL3D_P for tag '3'.
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '1' AS GBN FROM " + TableNames.INOUT1);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '2' AS GBN FROM " + TableNames.INOUT2);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '3' AS GBN FROM " + TableNames.INOUT3);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '4' AS GBN FROM " + TableNames.INOUT4);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '5' AS GBN FROM " + TableNames.INOUT5);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '6' AS GBN FROM " + TableNames.INOUT6);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '7' AS GBN FROM " + TableNames.INOUT7);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '8' AS GBN FROM " + TableNames.INOUT8);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '9' AS GBN FROM " + TableNames.INOUT9);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '10' AS GBN FROM " + TableNames.INOUT10);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '11' AS GBN FROM " + TableNames.INOUT11);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '12' AS GBN FROM " + TableNames.INOUT12);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '13' AS GBN FROM " + TableNames.INOUT13);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '14' AS GBN FROM " + TableNames.INOUT14);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '15' AS GBN FROM " + TableNames.INOUT15);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '16' AS GBN FROM " + TableNames.INOUT16);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '17' AS GBN FROM " + TableNames.INOUT17);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '18' AS GBN FROM " + TableNames.INOUT18);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '19' AS GBN FROM " + TableNames.INOUT19);
					query.AppendLine("    UNION  ALL  ");
					query.AppendLine("    SELECT [IO], [YEAR], [CODE], [SECTION], [HASCHILD], '20' AS GBN FROM " + TableNames.INOUT20);
					query.AppendLine(" ) a  ");
					// Keeps income rows (IO = 1) of the cash year whose HASCHILD is 0 and whose
					// CODE is below RdnameDef.INGUGU00.
					query.AppendLine(" WHERE IO = 1 ");
					query.AppendLine(" AND [CODE] <  " + RdnameDef.INGUGU00);
					query.AppendLine(" AND [YEAR] = " + _cashYear);
					query.AppendLine(" AND HASCHILD = 0 ");
					// GBN is a string literal, so the tables sort as text: 1, 10, 11, …, 19, 2,
					// 20, 3 and so on. Within each table, rows sort by CODE.
					query.AppendLine(" ORDER BY GBN, CODE ");
				} else {
                    if (LanroTec.C_ENV.Equals("elleto") || LanroTec.C_ENV.Equals("testdb"))
                    {
                        if (mannaGroup.Equals("교적"))
                        {
                            // Items come from the one table Cash.CASHGUBUNBASIC with the GBN
                            // literal "현재재정". That tag later sends every per-member query to
                            // Cash.CASHGUBUNEACHPERSON.
                            query.AppendLine(" SELECT CODE, SECTION, '현재재정' AS GBN ");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNBASIC);
                            query.AppendLine(" WHERE IO = 1 AND (");

                            // Each checked box adds an equality on its own Text. A box gets an OR
                            // prefix only when an earlier box is checked, so the group never
                            // starts with OR. For example, checking secChk2 and secChk4 gives "(
                            // [SECTION] = secChk2's text OR [SECTION3] = secChk4's text )".
                            if (secChk1.Checked)
                            {
                                query.AppendLine(" [SECTION] = '" + secChk1.Text.ToString() + "' ");
                            }
                            if (secChk2.Checked)
                            {
                                if (secChk1.Checked == false)
                                {
                                    query.AppendLine(" [SECTION] = '" + secChk2.Text.ToString() + "' ");
                                }
                                else
                                {
                                    query.AppendLine(" OR [SECTION] = '" + secChk2.Text.ToString() + "' ");
                                }
                            }
                            if (secChk3.Checked)
                            {
                                if (secChk1.Checked == false && secChk2.Checked == false)
                                {
                                    // secChk3 and secChk6 match on SECTION1. secChk4, secChk5 and
                                    // secChk7 match on SECTION3.
                                    query.AppendLine(" [SECTION1] = '" + secChk3.Text.ToString() + "' ");
                                }
                                else
                                {
                                    query.AppendLine(" OR [SECTION1] = '" + secChk3.Text.ToString() + "' ");
                                }
                            }
                            if (secChk4.Checked)
                            {
                                if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false)
                                {
                                    query.AppendLine(" [SECTION3] = '" + secChk4.Text.ToString() + "' ");
                                }
                                else
                                {
                                    query.AppendLine(" OR [SECTION3] = '" + secChk4.Text.ToString() + "' ");
                                }
                            }
                            if (secChk5.Checked)
                            {
                                if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false && secChk4.Checked == false)
                                {
                                    query.AppendLine(" [SECTION3] = '" + secChk5.Text.ToString() + "' ");
                                }
                                else
                                {
                                    query.AppendLine(" OR [SECTION3] = '" + secChk5.Text.ToString() + "' ");
                                }
                            }
                            if (secChk6.Checked)
                            {
                                if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false && secChk4.Checked == false && secChk5.Checked == false)
                                {
                                    query.AppendLine(" [SECTION1] = '" + secChk6.Text.ToString() + "' ");
                                }
                                else
                                {
                                    query.AppendLine(" OR [SECTION1] = '" + secChk6.Text.ToString() + "' ");
                                }
                            }
                            if (secChk7.Checked)
                            {
                                if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false && secChk4.Checked == false && secChk5.Checked == false && secChk6.Checked == false)
                                {
                                    query.AppendLine(" [SECTION3] = '" + secChk7.Text.ToString() + "' ");
                                }
                                else
                                {
                                    query.AppendLine(" OR [SECTION3] = '" + secChk7.Text.ToString() + "' ");
                                }
                            }

                            // Closes the OR group and adds the cash-year filter. The
                            // empty-selection check in btnRangeSearch_Click keeps the group from
                            // being empty here.
                            query.AppendLine(") AND [YEAR] = " + _cashYear);
                            query.AppendLine(" AND HASCHILD = 0 ");
                            query.AppendLine(" ORDER BY GBN, CODE ");
                        }
                        else
                        {
                            // For other groups the same table is queried, but an empty selection
                            // is allowed. It falls back to all income codes below
                            // RdnameDef.INGUGU00, as in the default branch.
                            query.AppendLine(" SELECT CODE, SECTION, '현재재정' AS GBN ");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNBASIC);
                            if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false && secChk4.Checked == false && secChk5.Checked == false && secChk6.Checked == false && secChk7.Checked == false)
                            {
                                query.AppendLine(" WHERE IO = 1 ");
                                query.AppendLine(" AND [CODE] <  " + RdnameDef.INGUGU00);
                                query.AppendLine(" AND [YEAR] = " + _cashYear);
                            }
                            else
                            {
                                // The same OR chain as the "교적" branch, with the same column
                                // chosen for each box.
                                query.AppendLine(" WHERE IO = 1 AND (");
                                if (secChk1.Checked)
                                {
                                    query.AppendLine(" [SECTION] = '" + secChk1.Text.ToString() + "' ");
                                }
                                if (secChk2.Checked)
                                {
                                    if (secChk1.Checked == false)
                                    {
                                        query.AppendLine(" [SECTION] = '" + secChk2.Text.ToString() + "' ");
                                    }
                                    else
                                    {
                                        query.AppendLine(" OR [SECTION] = '" + secChk2.Text.ToString() + "' ");
                                    }
                                }
                                if (secChk3.Checked)
                                {
                                    if (secChk1.Checked == false && secChk2.Checked == false)
                                    {
                                        query.AppendLine(" [SECTION1] = '" + secChk3.Text.ToString() + "' ");
                                    }
                                    else
                                    {
                                        query.AppendLine(" OR [SECTION1] = '" + secChk3.Text.ToString() + "' ");
                                    }
                                }
                                if (secChk4.Checked)
                                {
                                    if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false)
                                    {
                                        query.AppendLine(" [SECTION3] = '" + secChk4.Text.ToString() + "' ");
                                    }
                                    else
                                    {
                                        query.AppendLine(" OR [SECTION3] = '" + secChk4.Text.ToString() + "' ");
                                    }
                                }
                                if (secChk5.Checked)
                                {
                                    if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false && secChk4.Checked == false)
                                    {
                                        query.AppendLine(" [SECTION3] = '" + secChk5.Text.ToString() + "' ");
                                    }
                                    else
                                    {
                                        query.AppendLine(" OR [SECTION3] = '" + secChk5.Text.ToString() + "' ");
                                    }
                                }
                                if (secChk6.Checked)
                                {
                                    if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false && secChk4.Checked == false && secChk5.Checked == false)
                                    {
                                        query.AppendLine(" [SECTION1] = '" + secChk6.Text.ToString() + "' ");
                                    }
                                    else
                                    {
                                        query.AppendLine(" OR [SECTION1] = '" + secChk6.Text.ToString() + "' ");
                                    }
                                }
                                if (secChk7.Checked)
                                {
                                    if (secChk1.Checked == false && secChk2.Checked == false && secChk3.Checked == false && secChk4.Checked == false && secChk5.Checked == false && secChk6.Checked == false)
                                    {
                                        query.AppendLine(" [SECTION3] = '" + secChk7.Text.ToString() + "' ");
                                    }
                                    else
                                    {
                                        query.AppendLine(" OR [SECTION3] = '" + secChk7.Text.ToString() + "' ");
                                    }
                                }
                                query.AppendLine(") AND [YEAR] = " + _cashYear);
                            }
                            query.AppendLine(" AND HASCHILD = 0 ");
                            // This branch sorts by CODE only, while the "교적" branch sorts by the
                            // constant GBN and then CODE.
                            query.AppendLine(" ORDER BY CODE ");
                        }
                    }
                    else
                    {
                        // The default item list has all income items of the cash year below
                        // RdnameDef.INGUGU00 whose HASCHILD is 0, sorted by CODE.
                        query.AppendLine(" SELECT CODE, SECTION, '현재재정' AS GBN ");
                        query.AppendLine(" FROM " + Cash.CASHGUBUNBASIC);
                        query.AppendLine(" WHERE IO = 1 ");
                        query.AppendLine(" AND [CODE] <  " + RdnameDef.INGUGU00);
                        query.AppendLine(" AND [YEAR] = " + _cashYear);
                        query.AppendLine(" AND HASCHILD = 0 ");
                        query.AppendLine(" ORDER BY CODE ");
                    }
				}

				// Numbers the item columns SUM1, SUM2 and so on, in the order the query returns
				// the items.
				int i = 1;

				DataSet ds = DataAccess.GetDataSet(query.ToString());

				// These lists are fields reused by every search, so they are emptied before the
				// new items are added. With no items the table is rebuilt with the total column
				// only.
				_columnCode.Clear();
				_inoutCode.Clear();

				// Each returned item appends a Double column SUMi whose header is the trimmed
				// SECTION, and records its CODE and GBN at the same index. With three items this
				// gives SUM1 to SUM3 and lists of three entries each.
				foreach (DataRow row in ds.Tables[0].Rows) {
					columnNameCollection.AddRange(new object[] { "SUM" + i });
					columnTypeCollection.AddRange(new object[] { "System.Double" });
					columnTextCollection.Add(row["SECTION"].ToString().Trim());
					_columnCode.Add(row["CODE"].ToString().Trim());
					_inoutCode.Add(row["GBN"].ToString().Trim());
					i++;
				}

				// The total column always follows, so three items give SUM4 for the total.
				// _columnCode gets "0" for it but _inoutCode gets nothing, which is why the fill
				// loops stop at _columnCode.Count - 1.
				columnNameCollection.AddRange(new object[] { "SUM" + i });
				columnTypeCollection.AddRange(new object[] { "System.Double" });
				columnTextCollection.Add("합계");
				_columnCode.Add("0");


				// A fresh table is built on every search and bound to the grid, which drops the
				// member rows and item columns of the previous search.
				_dataTable = ExtUtil.GetTable(columnNameCollection, columnTypeCollection);
				cashListDataGridView.DataSource = _dataTable;

				cashListDataGridView.SortDisable();
				// HID and PARTNERID are hidden from view but stay in the table, because the fill
				// methods read them for the family and partner modes.
				cashListDataGridView.ColumnsInvisible(new string[] { "HID", "PARTNERID" });
				// Applies the headers by position, so columnTextCollection must line up with the
				// table's columns.
				cashListDataGridView.ColumnsLabelText(columnTextCollection);
				cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
				// With header visual styles turned off, the light blue header BackColor set on the
				// line above is drawn instead of the system style.
				cashListDataGridView.EnableHeadersVisualStyles = false;

				// Finds the index of SUM1. With 21 fixed columns and three items, there are 25
				// columns and four codes, so j = 25 - 4 = 21. The loop then formats columns 21 to
				// 24, the total included.
				int j = columnNameCollection.Count - _columnCode.Count;
				for (int intColumn = 0; intColumn < _columnCode.Count; intColumn++) {
                    
					// The format groups digits and shows at most two decimals: 1234567 appears as
					// 1,234,567, 12.5 as 12.5, and 0 as 0.
					cashListDataGridView.Columns[j].DefaultCellStyle.Format = "###,###,##0.##";
					cashListDataGridView.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					j++;
				}
			} finally {

			}
		}

		/// <summary>
		/// 교인사항 FIll
		/// </summary>
		private void FillAll() {
			try {

				int i = 1;
				// personDataGridView is a public field that starts null, so it must be assigned
				// before a search. It must have every fixed column copied below, with a value in
				// each cell.
				foreach (DataGridViewRow row in personDataGridView.Rows) {
					DataRow addRow = _dataTable.NewRow();
					// ORD is the running row number, starting at 1.
					addRow["ORD"] = i;
					addRow["ID"] = row.Cells["ID"].Value.ToString();
					addRow["HID"] = row.Cells["HID"].Value.ToString();
					addRow["NAME"] = row.Cells["NAME"].Value.ToString();
					addRow["SEX"] = row.Cells["SEX"].Value.ToString();
					addRow["CVNAME"] = row.Cells["CVNAME"].Value.ToString();
					addRow["CVNAME1"] = row.Cells["CVNAME1"].Value.ToString();
					addRow["CVDAY"] = row.Cells["CVDAY"].Value.ToString();
					addRow["GRADE"] = row.Cells["GRADE"].Value.ToString();
					addRow["BAPTDAY"] = row.Cells["BAPTDAY"].Value.ToString();
					addRow["REGDAY"] = row.Cells["REGDAY"].Value.ToString();
					addRow["BIRTH"] = row.Cells["BIRTH"].Value.ToString();
					addRow["RANGE"] = row.Cells["RANGE"].Value.ToString();
					addRow["RANGE1"] = row.Cells["RANGE1"].Value.ToString();
					addRow["RANGE2"] = row.Cells["RANGE2"].Value.ToString();
					addRow["STATE"] = row.Cells["STATE"].Value.ToString();
					addRow["STATE1"] = row.Cells["STATE1"].Value.ToString();
					addRow["STATE3"] = row.Cells["STATE3"].Value.ToString();
					addRow["PARTNER"] = row.Cells["PARTNER"].Value.ToString();
					addRow["PARTNERID"] = row.Cells["PARTNERID"].Value.ToString();
					addRow["PARTNERCV"] = row.Cells["PARTNERCV"].Value.ToString();
					
					// j names the SUM column being filled. sumN adds up the member's values for
					// the total column.
					int j = 1;
					double sumN = 0;
					// Runs once per item column. With three items, intColumn goes from 0 to 2
					// while j goes from 1 to 3.
					for (int intColumn = 0; intColumn < _columnCode.Count - 1; intColumn++) {
						// Only one scope applies, in the order person, then family, then partner.
						// Within each scope the money or count option picks a sum or a count
						// query.
						if (radioPerson.Checked) {
							if (rdoMoney.Checked) {
								addRow["SUM" + j] = Code.GetZero(GetSumType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
							} else if (rdoCount.Checked) {
								addRow["SUM" + j] = Code.GetZero(GetCountType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
							}
						} else if (radioFamily.Checked) {
							if (rdoMoney.Checked) {
								// A member with an empty HID falls back to a per-person query on
								// ID. Otherwise the whole household is queried through HID.
								if (addRow["HID"].ToString().Equals("")) {
									addRow["SUM" + j] = Code.GetZero(GetSumType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								} else {
									addRow["SUM" + j] = Code.GetZero(GetSumType2(addRow["HID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								}
							} else if (rdoCount.Checked) {
								if (addRow["HID"].ToString().Equals("")) {
									addRow["SUM" + j] = Code.GetZero(GetCountType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								} else {
									addRow["SUM" + j] = Code.GetZero(GetCountType2(addRow["HID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								}
							}
						} else if (rdoPartner.Checked) {
							// The partner mode always queries the member's own ID. It adds
							// PARTNERID only when it converts to a number above 0, so a member
							// without a partner is queried alone.
							ArrayList targetIdList = new ArrayList();
							targetIdList.Add(new DictionaryEntry("IOPERSID", addRow["ID"].ToString()));
							if (Convert.ToDecimal(Code.GetZero(addRow["PARTNERID"].ToString())) > 0) {
								targetIdList.Add(new DictionaryEntry("IOPERSID", addRow["PARTNERID"].ToString()));
							}

							if (rdoMoney.Checked) {
								addRow["SUM" + j] = Code.GetZero(GetSumType3(targetIdList, _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
							} else if (rdoCount.Checked) {
								addRow["SUM" + j] = Code.GetZero(GetCountType3(targetIdList, _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
							}
						}

						// The cell value is turned back into text and parsed to add to the total.
						// For example, 10000, 0 and 5000 give sumN = 15000.
						sumN += Convert.ToDouble(addRow["SUM" + j].ToString());
						j++;
					}
					
					// After the loop j is N + 1, so the member's total goes into the trailing
					// total column: SUM4 when there are three items.
					addRow["SUM" + j] = sumN;
					_dataTable.Rows.Add(addRow);

					i++;
                    
					// Each member costs one query per item, so pending window messages are
					// processed after each row to keep the form repainting during long searches.
					Application.DoEvents();
				}

				cashListDataGridView.Refresh();
				
				// Shown once per search, after every member row is added.
				InformationMessage("검색을 완료하였습니다.");
			} catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// 선택교사 FIll
		/// </summary>
		private void FillSelect() {
			try {
				int i = 1;
				foreach (DataGridViewRow row in personDataGridView.Rows) {
					// EditedFormattedValue gives the check box's current shown state, an edit not
					// yet committed included.
					if ((bool)row.Cells["Select"].EditedFormattedValue) {
						DataRow addRow = _dataTable.NewRow();
						// ORD counts only the selected rows, so they are numbered 1, 2, 3 and so
						// on with no gaps for skipped rows.
						addRow["ORD"] = i;
						addRow["ID"] = row.Cells["ID"].Value.ToString();
						addRow["HID"] = row.Cells["HID"].Value.ToString();
						addRow["NAME"] = row.Cells["NAME"].Value.ToString();
						addRow["SEX"] = row.Cells["SEX"].Value.ToString();
						addRow["CVNAME"] = row.Cells["CVNAME"].Value.ToString();
						addRow["CVNAME1"] = row.Cells["CVNAME1"].Value.ToString();
						addRow["CVDAY"] = row.Cells["CVDAY"].Value.ToString();
						addRow["GRADE"] = row.Cells["GRADE"].Value.ToString();
						addRow["BAPTDAY"] = row.Cells["BAPTDAY"].Value.ToString();
						addRow["REGDAY"] = row.Cells["REGDAY"].Value.ToString();
						addRow["BIRTH"] = row.Cells["BIRTH"].Value.ToString();
						addRow["RANGE"] = row.Cells["RANGE"].Value.ToString();
						addRow["RANGE1"] = row.Cells["RANGE1"].Value.ToString();
						addRow["RANGE2"] = row.Cells["RANGE2"].Value.ToString();
						addRow["STATE"] = row.Cells["STATE"].Value.ToString();
						addRow["STATE1"] = row.Cells["STATE1"].Value.ToString();
						addRow["STATE3"] = row.Cells["STATE3"].Value.ToString();
						addRow["PARTNER"] = row.Cells["PARTNER"].Value.ToString();
						addRow["PARTNERID"] = row.Cells["PARTNERID"].Value.ToString();
						addRow["PARTNERCV"] = row.Cells["PARTNERCV"].Value.ToString();

						
						int j = 1;
						double sumN = 0;
						// The same per-item scope and mode choice as FillAll, writing SUM1 to SUMN
						// and then the total.
						for (int intColumn = 0; intColumn < _columnCode.Count - 1; intColumn++) {
							if (radioPerson.Checked) {
								if (rdoMoney.Checked) {
									addRow["SUM" + j] = Code.GetZero(GetSumType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								} else if (rdoCount.Checked) {
									addRow["SUM" + j] = Code.GetZero(GetCountType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								}
							} else if (radioFamily.Checked) {
								if (rdoMoney.Checked) {
									if (addRow["HID"].ToString().Equals("")) {
										addRow["SUM" + j] = Code.GetZero(GetSumType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
									} else {
										addRow["SUM" + j] = Code.GetZero(GetSumType2(addRow["HID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
									}
								} else if (rdoCount.Checked) {
									if (addRow["HID"].ToString().Equals("")) {
										addRow["SUM" + j] = Code.GetZero(GetCountType1(addRow["ID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
									} else {
										addRow["SUM" + j] = Code.GetZero(GetCountType2(addRow["HID"].ToString(), _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
									}
								}
							} else if (rdoPartner.Checked) {
								ArrayList targetIdList = new ArrayList();
								targetIdList.Add(new DictionaryEntry("IOPERSID", addRow["ID"].ToString()));
								if (Convert.ToDecimal(Code.GetZero(addRow["PARTNERID"].ToString())) > 0) {
									targetIdList.Add(new DictionaryEntry("IOPERSID", addRow["PARTNERID"].ToString()));
								}

								if (rdoMoney.Checked) {
									addRow["SUM" + j] = Code.GetZero(GetSumType3(targetIdList, _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								} else if (rdoCount.Checked) {
									addRow["SUM" + j] = Code.GetZero(GetCountType3(targetIdList, _inoutCode[intColumn].ToString(), _columnCode[intColumn].ToString()));
								}
							}

							sumN += Convert.ToDouble(addRow["SUM" + j].ToString());
							j++;
						}
						
						// j is N + 1 here, so the row's total goes into the total column.
						addRow["SUM" + j] = sumN;
						_dataTable.Rows.Add(addRow);

						i++;

						Application.DoEvents();
					}
				}

				cashListDataGridView.Refresh();

				InformationMessage("검색을 완료하였습니다.");
			} catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// 합계FIll
		/// </summary>
		private void FillTotal() {
			try {
				DataRow addRow = _dataTable.NewRow();
				// Only NAME is labelled on the total row. The other fixed columns stay empty.
				addRow["NAME"] = "합계";

				int i = 1;

				// Loops over all N + 1 codes, so the total column is summed as well. Each Compute
				// adds up column SUMi over every row currently in the table.
				for (int intColumn = 0; intColumn < _columnCode.Count; intColumn++) {
					addRow["SUM" + i] = _dataTable.Compute("Sum(SUM" + i + ")", "");
					i++;
				}
				// The row is added only after its sums are computed, so it is never counted in its
				// own totals.
				_dataTable.Rows.Add(addRow);

				cashListDataGridView.Refresh();
			} catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}




		/// <summary>
		/// Returns the amount one member (IOPERSID) gave to one item CODE between the two picker
		/// dates, or 0 when nothing matches.
		/// </summary>
		private double GetSumType1(string targetId, string tinout1Code, string targetCode) {
			try {
				double sumMoney = 0;

				StringBuilder query = new StringBuilder();

				ArrayList ar_where = new ArrayList();

				// The picker values are yyyy-MM-dd text, so removing dashes gives whole numbers.
				// "2009-11-02" becomes 20091102, and the start and end are passed as one IODATE1
				// pair.
				ar_where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
				ar_where.Add(new DictionaryEntry("IO", 1));
				// A targetId that is not numeric throws here. Nothing in this method catches it,
				// so it reaches the catch in FillAll or FillSelect.
				ar_where.Add(new DictionaryEntry("IOPERSID", Convert.ToDecimal(targetId)));
				ar_where.Add(new DictionaryEntry("CODE", Convert.ToInt32(targetCode)));

                // The "현재재정" tag reads Cash.CASHGUBUNEACHPERSON. Any other tag is a table number,
                // so tag "7" reads IODETAIL7D_P.
                if (tinout1Code.Equals("현재재정"))
                {
					query.AppendLine(" SELECT SUM(MONEY) AS TSUMMONEY ");
					query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
				} else {
                    query.AppendLine(" SELECT SUM(MONEY) AS TSUMMONEY ");
					query.AppendLine(" FROM " + string.Format("IODETAIL{0}D_P", tinout1Code));
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
				}

				DataSet ds = DataAccess.GetDataSet(query.ToString());

				// Only the first cell of the first row is read. A SUM over no matching rows
				// returns NULL, which is left as 0 here.
				if (ds.Tables[0].Rows.Count > 0) {
					if (!(ds.Tables[0].Rows[0][0] == System.DBNull.Value))
						sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
				}

				return sumMoney;
			} finally {
			}
		}

		/// <summary>
		/// Counts one member's income entries for one item in the date range. It returns a double
		/// so it can share the fill code with the sum methods.
		/// </summary>
		private double GetCountType1(string targetId, string tinout1Code, string targetCode) {
			try {
				double sumMoney = 0;

				StringBuilder query = new StringBuilder();
				// Keeps the yyyyMM part of each date, so "2009-11-02" gives "200911", for the
				// MONTH filter added below.
				string sdate = timeIODateStart.Value.Replace("-", "").Substring(0, 6);
				string edate = timeIODateEnd.Value.Replace("-", "").Substring(0, 6);

				ArrayList ar_where = new ArrayList();

				ar_where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
				ar_where.Add(new DictionaryEntry("IO", 1));
				ar_where.Add(new DictionaryEntry("IOPERSID", Convert.ToDecimal(targetId)));
				ar_where.Add(new DictionaryEntry("CODE", Convert.ToInt32(targetCode)));

                // In these two environments the count is also limited to the months between the
                // start and end dates, in addition to the day range.
                if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("elleto"))
                {
                    ar_where.Add(new DictionaryEntry("MONTH", new DictionaryEntry(Convert.ToInt32(sdate), Convert.ToInt32(edate))));
                }

                if (tinout1Code.Equals("현재재정"))
                {
                    if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("elleto"))
                    {
                        // In these environments the count is grouped by CODE. Because the filter
                        // names one code, the first row read below holds that code's count.
                        if (mannaGroup.Equals("교적"))
                        {
                            query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY, CODE ");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                            query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                            query.AppendLine(" GROUP BY CODE");
                        }
                        else
                        {
                            query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY, CODE");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                            query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                            query.AppendLine(" GROUP BY CODE");
                        }
                    }
                    else
                    {
                        query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY ");
                        query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                        query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                    }
				} else {
                    // For the numbered tables the count is never grouped and reads
                    // IODETAIL{tag}D_P directly.
                    query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY ");
					query.AppendLine(" FROM " + string.Format("IODETAIL{0}D_P", tinout1Code));
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
				}

				DataSet ds = DataAccess.GetDataSet(query.ToString());

				// With no matching entries, a grouped count returns no row and an ungrouped one
				// returns 0, and both give 0 here.
				if (ds.Tables[0].Rows.Count > 0) {
					if (!(ds.Tables[0].Rows[0][0] == System.DBNull.Value))
						sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
				}

				return sumMoney;
			} finally {
			}
		}

		/// <summary>
		/// The same as GetSumType1, except it filters on the household column HID, so it adds up
		/// the gifts of every member sharing that HID.
		/// </summary>
		private double GetSumType2(string targetId, string tinout1Code, string targetCode) {
			try {
				double sumMoney = 0;

				StringBuilder query = new StringBuilder();

				ArrayList ar_where = new ArrayList();

				ar_where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
				ar_where.Add(new DictionaryEntry("IO", 1));
				// targetId is the member's HID. FillAll and FillSelect call this only when HID is
				// not empty.
				ar_where.Add(new DictionaryEntry("HID", Convert.ToDecimal(targetId)));
				ar_where.Add(new DictionaryEntry("CODE", Convert.ToInt32(targetCode)));

                if (tinout1Code.Equals("현재재정"))
                {
					query.AppendLine(" SELECT SUM(MONEY) AS TSUMMONEY ");
					query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
				} else {
                    query.AppendLine(" SELECT SUM(MONEY) AS TSUMMONEY ");
					query.AppendLine(" FROM " + string.Format("IODETAIL{0}D_P", tinout1Code));
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
				}

				DataSet ds = DataAccess.GetDataSet(query.ToString());

				if (ds.Tables[0].Rows.Count > 0) {
					if (!(ds.Tables[0].Rows[0][0] == System.DBNull.Value))
						sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
				}

				return sumMoney;
			} finally {
			}
		}

		/// <summary>
		/// The same as GetSumType1, but the member filter is an IN list built from targetIdList,
		/// which holds the member's ID and the partner's ID when there is one.
		/// </summary>
		private double GetSumType3(ArrayList targetIdList, string tinout1Code, string targetCode) {
			try {
				double sumMoney = 0;

				StringBuilder query = new StringBuilder();

				ArrayList ar_where = new ArrayList();

				ar_where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
				ar_where.Add(new DictionaryEntry("IO", 1));
				ar_where.Add(new DictionaryEntry("CODE", Convert.ToInt32(targetCode)));

                if (tinout1Code.Equals("현재재정"))
                {
                    query.AppendLine(" SELECT SUM(MONEY) AS TSUMMONEY ");
					query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
					// GetInCondition returns its own WHERE clause. Replacing WHERE with AND lets
					// it extend the clause already built by GetWhere, as in "WHERE … AND IOPERSID
					// IN (…)".
					query.AppendLine(SQLStringBuilder.GetInCondition("IOPERSID", targetIdList).Replace("WHERE", "AND"));
				} else {
					query.AppendLine(" SELECT SUM(MONEY) AS TSUMMONEY ");
					query.AppendLine(" FROM " + string.Format("IODETAIL{0}D_P", tinout1Code));
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
					query.AppendLine(SQLStringBuilder.GetInCondition("IOPERSID", targetIdList).Replace("WHERE", "AND"));
				}

				DataSet ds = DataAccess.GetDataSet(query.ToString());

				if (ds.Tables[0].Rows.Count > 0) {
					if (!(ds.Tables[0].Rows[0][0] == System.DBNull.Value))
						sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
				}

				return sumMoney;
			} finally {
			}
		}

		/// <summary>
		/// Counts a household's entries for one item, filtering on HID as GetSumType2 does. It adds
		/// the same month range and grouping as GetCountType1 in the two special environments.
		/// </summary>
		private double GetCountType2(string targetId, string tinout1Code, string targetCode) {
			try {
                double sumMoney = 0;

                StringBuilder query = new StringBuilder();
                string sdate = timeIODateStart.Value.Replace("-", "").Substring(0, 6);
                string edate = timeIODateEnd.Value.Replace("-", "").Substring(0, 6);

                ArrayList ar_where = new ArrayList();

                ar_where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                ar_where.Add(new DictionaryEntry("IO", 1));
                // targetId is an HID here. An empty HID never arrives, because the callers use
                // GetCountType1 for members without a household.
                ar_where.Add(new DictionaryEntry("HID", Convert.ToDecimal(targetId)));
                ar_where.Add(new DictionaryEntry("CODE", Convert.ToInt32(targetCode)));

                if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("elleto"))
                {
                    ar_where.Add(new DictionaryEntry("MONTH", new DictionaryEntry(Convert.ToInt32(sdate), Convert.ToInt32(edate))));
                }

                if (tinout1Code.Equals("현재재정"))
                {
                    if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("elleto"))
                    {
                        if (mannaGroup.Equals("교적"))
                        {
                            query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY, CODE ");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                            query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                            query.AppendLine(" GROUP BY CODE");
                        }
                        else
                        {
                            query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY, CODE ");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                            query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                            query.AppendLine(" GROUP BY CODE");
                        }
                    }
                    else
                    {
                        query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY ");
                        query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                        query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                    }
                }
                else
                {
                    query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY ");
                    query.AppendLine(" FROM " + string.Format("IODETAIL{0}D_P", tinout1Code));
                    query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                }
               

				DataSet ds = DataAccess.GetDataSet(query.ToString());

				if (ds.Tables[0].Rows.Count > 0) {
					if (!(ds.Tables[0].Rows[0][0] == System.DBNull.Value))
						sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
				}

				return sumMoney;
			} finally {
			}
		}

		/// <summary>
		/// Counts the entries of the member and partner list for one item. It combines the IN list
		/// of GetSumType3 with the month filter and grouping of GetCountType1.
		/// </summary>
		private double GetCountType3(ArrayList targetIdList, string tinout1Code, string targetCode) {
			try {
				double sumMoney = 0;

				StringBuilder query = new StringBuilder();
                string sdate = timeIODateStart.Value.Replace("-", "").Substring(0, 6);
                string edate = timeIODateEnd.Value.Replace("-", "").Substring(0, 6);

                ArrayList ar_where = new ArrayList();

                ar_where.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                ar_where.Add(new DictionaryEntry("IO", 1));
                ar_where.Add(new DictionaryEntry("CODE", Convert.ToInt32(targetCode)));

                if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("elleto"))
                {
                    ar_where.Add(new DictionaryEntry("MONTH", new DictionaryEntry(Convert.ToInt32(sdate), Convert.ToInt32(edate))));
                }

                if (tinout1Code.Equals("현재재정"))
                {
                    if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("elleto"))
                    {
                        if (mannaGroup.Equals("교적"))
                        {
                            query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY, CODE ");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                            query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                            // The IN condition follows the GetWhere clause and comes before GROUP
                            // BY, as the SQL order requires.
                            query.AppendLine(SQLStringBuilder.GetInCondition("IOPERSID", targetIdList).Replace("WHERE", "AND"));
                            query.AppendLine(" GROUP BY CODE");
                        }
                        else
                        {
                            query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY, CODE ");
                            query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                            query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                            query.AppendLine(SQLStringBuilder.GetInCondition("IOPERSID", targetIdList).Replace("WHERE", "AND"));
                            query.AppendLine(" GROUP BY CODE");
                        }
                    }
                    else
                    {
                        query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY ");
                        query.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                        query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
                        query.AppendLine(SQLStringBuilder.GetInCondition("IOPERSID", targetIdList).Replace("WHERE", "AND"));
                    }
                }
                else
                {
					query.AppendLine(" SELECT COUNT(*) AS TSUMMONEY ");
					query.AppendLine(" FROM " + string.Format("IODETAIL{0}D_P", tinout1Code));
					query.AppendLine(SQLStringBuilder.GetWhere(ar_where));
					query.AppendLine(SQLStringBuilder.GetInCondition("IOPERSID", targetIdList).Replace("WHERE", "AND"));
				}

				DataSet ds = DataAccess.GetDataSet(query.ToString());

				if (ds.Tables[0].Rows.Count > 0) {
					if (!(ds.Tables[0].Rows[0][0] == System.DBNull.Value))
						sumMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
				}

				return sumMoney;
			} finally {
			}
		}

		/// <summary>
		/// 년도 변경시 기간 설정
		/// </summary>
		private void comboYear_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				// Changing the year rebuilds the date range for the selected period. The handler
				// is detached while FillComboBox fills the year list.
				if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1) {
					DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
				}

				// Kept up to date so the next item query uses the cash year of the new start date.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
			} catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void timeIODateStart_ValueChanged(object sender, EventArgs e) {
			try {

				// Any change to the start date, by the user or by the combo handlers, refreshes
				// the cash year.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
			} catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void radioPerson_CheckedChanged(object sender, EventArgs e) {

            // CheckedChanged fires on both the newly checked and the newly cleared button, so the
            // message is set only by the one that became checked.
            if (radioPerson.Checked)
            {
                lblMsg.Text = "*개인의 헌금을 계산합니다.";
            }
		}

		private void radioFamily_CheckedChanged(object sender, EventArgs e) {

            if (radioFamily.Checked)
            {
                // Shown when household totals through HID are chosen.
                lblMsg.Text = "*가족의 헌금을 계산합니다.";
            }
		}

		private void rdoPartner_CheckedChanged(object sender, EventArgs e) {

            if (rdoPartner.Checked)
            {
                // Shown when the member and partner are queried together through the IN list.
                lblMsg.Text = "*(개인+배우자) 헌금을 계산합니다.";
            }
		}
	}
}
