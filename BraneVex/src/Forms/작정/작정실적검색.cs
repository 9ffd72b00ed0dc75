/*
 * Compares, for one chosen income code, sums of MONEY from the table named by
 * Constants.Cash.CASHGUBUNPLAN (tPlan) with sums from the table named by CASHGUBUNEACH (tCash),
 * per person and per HID group. The year and month combos set the timeIODate range and the cash
 * year kept in _cashYear. Picking an item in comboInputCode looks it up in the hidden
 * comboInputCodeSearch and, for leaf items only, fills txtCode and txtIosection. A search needs
 * txtCode; FillPlanList then builds one inline SQL statement chosen by the four mode radios and
 * the three result radios and binds the grid, and ApplyStyle labels and orders the columns. Print
 * and Excel read the grid as it stands, and the report title is saved to the registry on close and
 * restored on load.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.작정
{
	public partial class 작정실적검색 : DimodeBaseSDI
	{
		/// <summary>
		/// Result of the last search. The grid is bound to its first table, so it stays referenced
		/// while those rows are shown; FillPlanList or FillPlanListOrg replaces it on each run.
		/// </summary>
		DataSet _planListDataSet = null;

		ArrayList _selectAttribute = new ArrayList();
		/// <summary>
		/// Cash year that DimodeDate.GetCashYear derives from timeIODateStart. FillPlanList turns
		/// it into the YEAR condition on tPlan, and Convert.ToInt32 there throws if it is not
		/// numeric. btnRangeSearch recomputes it just before searching, so the YEAR filter follows
		/// the start date shown at that moment.
		/// </summary>
		String _cashYear = string.Empty;

		/// <summary>
		/// InitializeComponent creates the controls and sets this.Name, so it has to run before
		/// SetPermissions, which receives that Name; InitData runs last.
		/// </summary>
		public 작정실적검색()
		{
			InitializeComponent();

			this.SetPermissions(this.Name);

			InitData();
		}

		private void InitData()
		{
			try
			{

			}
			finally
			{
			}
		}
				
		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				// Closing raises FormClosed, whose handler writes the report title to the
				// registry.
				this.Close();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			try
			{

				// AllowUserToAddRows is false, so Rows.Count counts only result rows; before any
				// search, or after an empty result, nothing is exported.
				if (planListDataGridView.Rows.Count == 0) return;

				DimodeExcel tExcel = new DimodeExcel();
				// The grid is what is passed to ShowExcel, not _planListDataSet.
				tExcel.ShowExcel(planListDataGridView);

			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{

			try
			{
				// _cashYear is refreshed from the current start date before the report table is
				// built, as the search button does.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
				
				///기본 테이블 양식 가져오기
				DataSet tDataSet = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());

				//기본 양식 테이블을 복사
				DataTable tResultDataTable = tDataSet.Tables[0].Clone();
				
				// ORD numbers the rows 1, 2, 3… in grid order, which is the ORDER BY of the query
				// that filled the grid, if it had one.
				int tCount = 1;

				//표시된 개수만큼 새테이블에 AddRow을 진행한다.
				foreach (DataGridViewRow tRow in this.planListDataGridView.Rows)
				{
					// Only seven report columns are filled. Any other column cloned from the
					// sample table keeps its column default.
					DataRow tDataRow = tResultDataTable.NewRow();
					tDataRow["ORD"] = tCount;
					// SQL NULLs reach the grid as DBNull, whose ToString is an empty string. Each
					// numeric value goes through GetZero before entering the report row. The cells
					// are looked up by column name, so the grid must hold the ID, NAME, TWILLSUM,
					// TREALSUM and JMoney columns that every FillPlanList query selects.
					tDataRow["IOPERSID"] = tRow.Cells["ID"].Value.ToString().GetZero();
					tDataRow["IOPERS"] = tRow.Cells["NAME"].Value.ToString();
					
					// CASHIN, CASHOUT and MONEY receive the per-person TWILLSUM, TREALSUM and
					// JMoney values, not the HID-level TFPLANMONEY, TFMNY and PMoney totals.
					tDataRow["CASHIN"] = tRow.Cells["TWILLSUM"].Value.ToString().GetZero();
					tDataRow["CASHOUT"] = tRow.Cells["TREALSUM"].Value.ToString().GetZero();
					tDataRow["MONEY"] = tRow.Cells["JMONEY"].Value.ToString().GetZero();
					// IOSECTION is read from comboInputCode when printing, not when searching, and
					// is the same for every row.
					tDataRow["IOSECTION"] = comboInputCode.Text.Trim();
					tResultDataTable.Rows.Add(tDataRow);

					tCount++;
				}

				//입력되어진 테이블을 기준으로 리포트를 화면에 보여준다
				Forms.공통.새레포트출력 tForm = new 공통.새레포트출력();
				// The report window gets the title, the report file name and the built table
				// through its public fields. Show opens it modelessly, so this form stays usable
				// while the report is open.
				tForm._title = this.txtTitle.Text;
				tForm._reportName = "3pplan1.frx";
				tForm._dataTable = tResultDataTable;
				tForm.Show();


			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void 작정실적검색_Load(object sender, EventArgs e)
		{
			try
			{
				// FillComboBox runs first because GetStartDayType1 below reads comboYear.Text,
				// which stays empty until the year list is filled.
				FillComboBox();				
				
				// Both code combos are loaded with the same arguments, so comboInputCodeSearch can
				// serve as a lookup copy of comboInputCode. Setting SelectedIndex to -1 leaves
				// nothing chosen. This load uses CASHTHISYEAR; any later year change reloads both
				// combos with comboYear.Text.
				CashCode.FillCashCode(ref this.comboInputCode,Constants.Cash.CASHGUBUNBASIC,"1",Constants.Cash.CASHTHISYEAR,Constants.RdnameDef.COMGUGU00);
				this.comboInputCode.SelectedIndex = -1;

				CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
				this.comboInputCodeSearch.SelectedIndex = -1;

				// Restores the report title saved when the form was last closed.
				GetReistryInformation();
				// Cleared so that btnRangeSearch refuses to search until a leaf item is picked in
				// comboInputCode.
				txtCode.Text = "";
				txtIosection.Text = "";
				
				//기간 기본셋팅
                string _elifDate = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN
                    , Constants.Cash.CASHGUBUNBASIC
                    , this.comboYear.Text
                    , Constants.Cash.CASHDAY
                    , Constants.Cash.INPUTMETHOD);
                
                // collectStart starts on the day GetStartDayType1 returns for the selected year,
                // reformatted by GetShortDateString, and collectEnd starts on today. The year-mode
                // query reads this pair.
                _elifDate = DimodeDate.GetShortDateString(_elifDate);
                collectStart.Value = _elifDate;
                
                collectEnd.Value = DimodeDate.GetTodayType1();
            }
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void 작정실적검색_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Stores txtTitle so that GetReistryInformation can restore it on the next load.
			// SetReistryInformation catches its own exceptions.
			SetReistryInformation();
		}

		private void FillComboBox()
		{
			try
			{
				// The handler is detached while FillYears loads the list, so filling does not run
				// comboYear_SelectedIndexChanged, which would reload both code combos and clear
				// txtCode. It is attached again right after.
				comboYear.SelectedIndexChanged -= comboYear_SelectedIndexChanged;
				DefineLists.FillYears(ref comboYear);
				comboYear.SelectedIndexChanged += comboYear_SelectedIndexChanged;
				
				// comboMonth.SelectedIndexChanged stays attached here, so a change of selection
				// runs comboMonth_SelectedIndexChanged, which sets the timeIODate range and
				// _cashYear from the year and month.
				DefineLists.FillBungi(ref comboMonth);
				this.comboMonth.SelectedItem =  "전체";
				
			}
			finally
			{
			}
		}

		private void comboInputCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}

		private void btnRangeSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Computed before validating, so FillPlanList's YEAR filter matches the start date
				// on screen even if the user edited timeIODateStart by hand.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
				
				// txtCode is filled only by comboInputCode_SelectedValueChanged, and only for leaf
				// items. It is cleared when the year changes, when the year combo is left and when
				// the drop-down opens, so an empty value or "0" means no usable item and the
				// search stops with a message.
				if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
				{
					InformationMessage("세부항목을 설정하십시오.");
					return;
				}
				
				// ApplyStyle looks up the columns that FillPlanList has just bound, by name, so
				// the two calls must run in this order.
				FillPlanList();
				this.ApplyStyle();
				

			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Builds one SQL statement in tSQLStr from the mode radio and the result radio (radio1,
		/// radio2, radio3), runs it with DataAccess.GetDataSet and binds the grid. Each statement
		/// joins per-person sums (A from tCash, B from tPlan, combined as PM) to P, then adds
		/// HID-level sums: C or CC sums tCash by IOPERSHID, and DD or DC sums plan rows joined to P
		/// and grouped by P.HID. The mode is one of rdoSearchDefault, rdoNoSpan or rdoSearchYear,
		/// with every other case falling to the last branch. txtCode and the date values are
		/// written straight into the text.
		/// </summary>
		private void FillPlanList()
		{
			try
			{

				StringBuilder tSQLStr = new StringBuilder();
				// The converted value is not kept. The call makes a non-integer txtCode throw
				// before any SQL is built; the catch below reports it and the grid stays as it
				// was.
				Convert.ToInt64(this.txtCode.Text);
				ArrayList tArrWhereIn1 = new ArrayList();
				ArrayList tArrWhereIn2 = new ArrayList();
				ArrayList tArrWhereIn = new ArrayList();
				// tPlan and tCash are table names from constants, spliced into FROM clauses. Sums
				// from tPlan feed TWILLSUM and TFPLANMONEY, and sums from tCash feed TREALSUM and
				// TFMNY.
				string tPlan = Constants.Cash.CASHGUBUNPLAN;
				string tCash = Constants.Cash.CASHGUBUNEACH;
				// tArrWhereIn1 becomes tWherePlan, the YEAR condition that the default and year
				// modes apply to the tPlan subquery B and to the NOT IN list.
				tArrWhereIn1.Add(new DictionaryEntry("YEAR", Convert.ToInt32(this._cashYear)));
				// tArrWhereIn2 holds an IODATE1 start/end pair from the timeIODate pickers.
				// Removing the dashes turns a yyyy-MM-dd value into an eight-digit yyyyMMdd
				// integer, so Convert.ToInt32 throws if a picker value has any other shape.
				tArrWhereIn2.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

				//비고
				string tCOSTTR = string.Empty;
				// tCOSTTR filters plan rows inside DD and DC on PLAN_DATA.ETC, and tCOSTTR2
				// filters the outer Z wrapper on Z.ETC. Both stay empty when txtEtc is blank, and
				// then tArrWhereIn also gets no ETC entry.
				string tCOSTTR2 = string.Empty;
				if (!this.txtEtc.Text.Trim().Equals(""))
				{
					// The trimmed text, wrapped in %, goes to GetWhere and becomes tWherePlan3,
					// the LIKE condition on the tCash subqueries.
					tArrWhereIn.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Trim() + "%"));
					// The inline literals double every single quote, so a'b becomes like '%a''b%'.
					// These two use the untrimmed text, while the GetWhere entry uses the trimmed
					// text.
					tCOSTTR = string.Format("and PLAN_DATA.[ETC] like '%{0}%'", this.txtEtc.Text.Replace("'", "''"));
					tCOSTTR2 = string.Format(" WHERE Z.[ETC] like '%{0}%'", this.txtEtc.Text.Replace("'", "''"));
				}

				// Every WHERE in GetWhere's output is replaced by AND, so each condition can be
				// appended after an existing CODE = … test. All three are built before branching
				// because several branches share them.
				string tWherePlan = SQLStringBuilder.GetWhere(tArrWhereIn1, SQLStringBuilder.AndOr.AND).Replace("WHERE", " AND");

				string tWherePlan2 = SQLStringBuilder.GetWhere(tArrWhereIn2, SQLStringBuilder.AndOr.AND).Replace("WHERE", " AND");

				string tWherePlan3 = SQLStringBuilder.GetWhere(tArrWhereIn, SQLStringBuilder.AndOr.AND).Replace("WHERE", " AND");

				// Default mode: plan sums B are limited to the cash year (tWherePlan), tCash sums
				// and the DD or DC plan sums to the timeIODate range (tWherePlan2), and tCash sums
				// also by the ETC pattern (tWherePlan3).
				if (this.rdoSearchDefault.Checked) /// 기본검색
				{
					// radio1 and radio3 are shown again here, because
					// RdoInputDaySerch_CheckedChanged hides them.
					this.radio1.Visible = true;
					this.radio3.Visible = true;
					if (this.radio1.Checked)
					{
						// radio1 is a UNION of two halves inside the Z wrapper. In the first half,
						// cash sums A are right-joined to plan sums B, so every IOPERSID with plan
						// rows for the code appears, with TREALSUM 0 when nothing was paid. JMoney
						// = TWILLSUM − TREALSUM, so 100000 planned and 30000 paid gives 70000.
						tSQLStr.AppendLine(" SELECT * FROM (");
						tSQLStr.AppendLine(" (Select P.ID, P.NAME, P.NAMEDISTINCT, P.PARTNER, PM.TWILLSUM,PM.TREALSUM,  PM.JMoney, DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMoney,ISNULL(P.Range,'') RANGE,  ");
						tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney, B.ETC");
						tSQLStr.AppendLine(" FROM (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "  GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" Right Outer Join");
						// B groups by IOPERSID and ETC. A person whose plan rows carry two
						// different ETC values therefore yields two rows, and each row is matched
						// to the same A sum.
						tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM, ETC FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID,  " + tPlan + ".ETC) B");
						// TID is the cash IOPERSID, or the plan IOPERSID when there is no cash
						// row. The inner join to P keeps only IDs found in P.ID.
						tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						// C sums tCash by IOPERSHID and attaches the total to every P row whose
						// hid matches, so all rows sharing a HID show the same TFMNY.
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" C ");
						tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						// DD sums the plan rows of every P row that shares a HID. PMoney =
						// TFPLANMONEY − TFMNY, so two rows planning 50000 each against 60000 paid
						// under that HID gives 40000. DD applies the date range tWherePlan2 to the
						// plan rows, not the YEAR condition that B uses.
						tSQLStr.AppendLine("  SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine("  JOIN P ON PLAN_DATA.IOPERSID = P.ID  ");
						tSQLStr.AppendLine("  WHERE PLAN_DATA.CODE =" + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
						tSQLStr.AppendLine("  GROUP BY P.HID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DD ");
						tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
						tSQLStr.AppendLine(" ) ");
						// UNION drops rows that are identical in every column; otherwise rows from
						// both halves are kept.
						tSQLStr.AppendLine(" UNION ");
						tSQLStr.AppendLine(" (Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM, PM.TREALSUM, PM.JMoney, DC.TFPLANMONEY, CC.TFMNY,(ISNULL(DC.TFPLANMONEY, 0)-ISNULL(CC.TFMNY, 0)),");
						tSQLStr.AppendLine(" ISNULL(P.Range,''), P.Range1, P.Range2, P.Range3, P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						// The second half lists payers with no plan row for the code. TWILLSUM is
						// the literal '0', ETC is empty and JMoney is the negative of what was
						// paid, so 20000 paid gives −20000.
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney, '' as ETC");
						tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						// NOT IN compares ISNULL(IOPERSID,-1) with tPlan values wrapped in
						// isnull(…,0). Because the list never holds NULL, NOT IN cannot turn
						// unknown and drop every row, and a cash row whose IOPERSID is NULL (-1)
						// does not match a plan row whose IOPERSID is NULL (0).
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
						tSQLStr.AppendLine(" not in");
						tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" CC ");
						tSQLStr.AppendLine(" ON CC.iopershid = p.hid  ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine("  SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine("  JOIN P ON PLAN_DATA.IOPERSID = P.ID  ");
						tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
						tSQLStr.AppendLine(" GROUP BY P.HID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DC ");
						tSQLStr.AppendLine(" ON DC.hid = p.hid  ");
						tSQLStr.AppendLine(" ) ");
						// Wrapping both halves as Z lets tCOSTTR2 filter the combined ETC column
						// and sorts by NAME across both halves.
						tSQLStr.AppendLine(" ) Z");
						tSQLStr.AppendLine(tCOSTTR2);
						tSQLStr.AppendLine(" ORDER BY Z.NAME ");
					}
					// radio2 keeps only the first half (people with plan rows for the code), still
					// wrapped in Z, so the ETC filter and the NAME ordering apply.
					if (this.radio2.Checked)
					{
						tSQLStr.AppendLine(" SELECT * FROM (");
						// RANGE is selected here without ISNULL, so a NULL range stays DBNull; the
						// radio1 and radio3 queries turn it into an empty string.
						tSQLStr.AppendLine("  Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM, PM.JMoney, DD.TFPLANMONEY,C.TFMNY ,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMoney,  RANGE,  ");
						tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney, B.ETC");
						tSQLStr.AppendLine(" FROM (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "  GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" Right Outer Join");
						tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM, ETC FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID,  " + tPlan + ".ETC) B");
						tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
						tSQLStr.AppendLine(" LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" C ");
						tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
						tSQLStr.AppendLine(" LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
						tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
						tSQLStr.AppendLine(" GROUP BY P.HID  ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DD ");
						tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
						tSQLStr.AppendLine(" ) Z");
						tSQLStr.AppendLine(tCOSTTR2);
						tSQLStr.AppendLine(" ORDER BY Z.NAME ");
					}
					// radio3 keeps only the payers without a plan row. It is not wrapped in Z, so
					// tCOSTTR2 is not appended and rows are ordered by P.NAME; the ETC pattern
					// still reaches the cash sums through tWherePlan3.
					if (this.radio3.Checked)
					{
						tSQLStr.AppendLine("Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM, PM.TREALSUM, PM.JMoney, DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMoney, ISNULL(P.Range,'') RANGE,  ");
						tSQLStr.AppendLine("P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney, '' as ETC");
						tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
						tSQLStr.AppendLine(" not in");
						tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID  ");
						tSQLStr.AppendLine(" LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" C ");
						tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
						tSQLStr.AppendLine(" LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
						tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
						tSQLStr.AppendLine(" GROUP BY P.HID  ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DD ");
						tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
						tSQLStr.AppendLine(" ORDER BY P.NAME ");
					}
				}
				else if (this.rdoNoSpan.Checked) /// 기간무시하고 검색
				{
					// No-span mode: clearing tWherePlan2 and tWherePlan removes both the date
					// range and the YEAR condition. Sums then cover every row with this CODE, and,
					// unless rdoall is checked, only rows matching the ETC pattern.
					tWherePlan2 = "";
					tWherePlan = "";
					// rdoall is visible only in this mode. Its three queries leave ETC out of the
					// grouping and the select lists, and use neither tWherePlan3, tCOSTTR nor
					// tCOSTTR2.
					if (this.rdoall.Checked)  /// #### 비고 무시하고 합산 #### 시작
					{

						if (this.radio1.Checked)
						{
							tSQLStr.AppendLine(" (");
							tSQLStr.AppendLine(" Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE,  ");
							tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
							tSQLStr.AppendLine(" From P Inner Join");
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney");
							tSQLStr.AppendLine(" FROM (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + "  GROUP BY " + tCash + ".IOPERSID) A");
							tSQLStr.AppendLine(" Right Outer Join");
							// B groups by IOPERSID alone here, so each person gets one row whose
							// TWILLSUM is the plan total over all ETC values.
							tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID) B");
							tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" C ");
							tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
							tSQLStr.AppendLine(" LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
							tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY P.HID  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DD ");
							tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
							tSQLStr.AppendLine(" ) ");

							tSQLStr.AppendLine(" UNION ");

							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM, PM.TREALSUM, PM.JMoney, DC.TFPLANMONEY, CC.TFMNY,(ISNULL(DC.TFPLANMONEY, 0)-ISNULL(CC.TFMNY, 0)) AS PMoney,");
							tSQLStr.AppendLine(" ISNULL(P.Range,''), P.Range1, P.Range2, P.Range3, P.CVNAME, P.CVNAME1, P.STATE, P.STATE1, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
							tSQLStr.AppendLine(" From P Inner Join");
							// Neither half selects an ETC column, which is why ApplyStyle skips
							// ETC when rdoall is checked.
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney");
							tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
							tSQLStr.AppendLine(" not in");
							tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
							tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" CC ");
							tSQLStr.AppendLine(" ON CC.iopershid = p.hid  ");
							tSQLStr.AppendLine(" LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
							tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY P.HID  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DC ");
							tSQLStr.AppendLine(" ON DC.hid = p.hid  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" ORDER BY P.NAME ");

						}
						// Only people with plan rows for the code, one row for each IOPERSID.
						if (this.radio2.Checked)
						{
							tSQLStr.AppendLine(" Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE, ");
							tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
							tSQLStr.AppendLine(" From P Inner Join");
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney");
							tSQLStr.AppendLine(" FROM ( ");
							tSQLStr.AppendLine("        SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY " + tCash + ".IOPERSID");
							tSQLStr.AppendLine("      ) A");
							tSQLStr.AppendLine(" Right Outer Join");
							tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID) B");
							tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" C ");
							tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
							tSQLStr.AppendLine(" LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
							tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY P.HID  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DD ");
							tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
							tSQLStr.AppendLine(" ORDER BY P.NAME ");
						}
						// Only payers without a plan row. With tWherePlan cleared, the NOT IN list
						// holds every IOPERSID that has a plan row for the code, in any year.
						if (this.radio3.Checked)
						{
							tSQLStr.AppendLine("Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE, ");
							tSQLStr.AppendLine("P.Range1, P.Range2,P.Range3, P.CVNAME, P.CVNAME1, P.STATE, P.STATE1, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
							tSQLStr.AppendLine(" From P Inner Join");
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney");
							tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
							tSQLStr.AppendLine(" not in");
							tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
							tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" C ");
							tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
							tSQLStr.AppendLine(" LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
							tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " ");
							tSQLStr.AppendLine(" GROUP BY P.HID  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DD ");
							tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
							tSQLStr.AppendLine(" ORDER BY P.NAME ");

						}
						/// #### 비고 무시하고 합산 #### 끝
					}
					else
					{
						//작정금액전체내역
						if (this.radio1.Checked)
						{
							// These queries have the same shape as the default-mode ones, but the
							// date and YEAR conditions are already empty. Only CODE, the ETC
							// pattern on cash sums, tCOSTTR on the HID plan sums and tCOSTTR2 on Z
							// restrict the rows.
							tSQLStr.AppendLine(" SELECT * FROM (");
							tSQLStr.AppendLine(" (");
							tSQLStr.AppendLine(" Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE, ");
							tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
							tSQLStr.AppendLine(" From P Inner Join");
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney, B.ETC");
							tSQLStr.AppendLine(" FROM (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "  GROUP BY " + tCash + ".IOPERSID) A");
							tSQLStr.AppendLine(" Right Outer Join");
							tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM, ETC FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID,  " + tPlan + ".ETC) B");
							tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" C ");
							tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine("  JOIN P ON PLAN_DATA.IOPERSID = P.ID  ");
							tSQLStr.AppendLine("  WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
							tSQLStr.AppendLine("  GROUP BY P.HID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DD ");
							tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" UNION ");
							tSQLStr.AppendLine(" (Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM, PM.TREALSUM, PM.JMoney, DC.TFPLANMONEY, CC.TFMNY,(ISNULL(DC.TFPLANMONEY, 0)-ISNULL(CC.TFMNY, 0)) AS PMoney,");
							tSQLStr.AppendLine(" ISNULL(P.Range,''), P.Range1, P.Range2, P.Range3, P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
							tSQLStr.AppendLine(" From P Inner Join");
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney, '' as ETC");
							tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
							tSQLStr.AppendLine(" not in");
							tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
							tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" CC ");
							tSQLStr.AppendLine(" ON CC.iopershid = p.hid  ");
							tSQLStr.AppendLine(" LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
							tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
							tSQLStr.AppendLine(" GROUP BY P.HID  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DC ");
							tSQLStr.AppendLine(" ON DC.hid = p.hid  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" ) Z");

							tSQLStr.AppendLine(tCOSTTR2);

							tSQLStr.AppendLine(" ORDER BY Z.NAME ");

						}
						// The planned-people query, wrapped in Z so tCOSTTR2 and the NAME ordering
						// apply.
						if (this.radio2.Checked)
						{
							tSQLStr.AppendLine(" SELECT * FROM (");
							tSQLStr.AppendLine(" Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE,");
							tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
							tSQLStr.AppendLine(" From P Inner Join");
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney, B.ETC");
							tSQLStr.AppendLine(" FROM ( ");
							tSQLStr.AppendLine("        SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
							tSQLStr.AppendLine(" GROUP BY " + tCash + ".IOPERSID");
							tSQLStr.AppendLine("      ) A");
							tSQLStr.AppendLine(" Right Outer Join");
							tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM, ETC FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID,  " + tPlan + ".ETC) B");
							tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" C ");
							tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
							tSQLStr.AppendLine(" LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
							tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
							tSQLStr.AppendLine(" GROUP BY P.HID  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DD ");
							tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
							tSQLStr.AppendLine(" ) Z");

							tSQLStr.AppendLine(tCOSTTR2);

							tSQLStr.AppendLine(" ORDER BY Z.NAME ");

						}
						if (this.radio3.Checked)
						{
							// Unlike radio3 in default mode, this query is wrapped in Z, so
							// tCOSTTR2 is appended and filters on the empty ETC these rows carry.
							tSQLStr.AppendLine(" SELECT * FROM (");
							tSQLStr.AppendLine(" Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE,");
							tSQLStr.AppendLine("P.Range1, P.Range2,P.Range3, P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE");
							tSQLStr.AppendLine(" From P Inner Join");
							tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney, '' as ETC");
							tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
							tSQLStr.AppendLine(" not in");
							tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
							tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID ");
							tSQLStr.AppendLine("  LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
							tSQLStr.AppendLine(" FROM " + tCash + "");
							tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
							tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" C ");
							tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
							tSQLStr.AppendLine(" LEFT JOIN  ");
							tSQLStr.AppendLine(" ( ");
							tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
							tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
							tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
							tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
							tSQLStr.AppendLine(" GROUP BY P.HID  ");
							tSQLStr.AppendLine(" ) ");
							tSQLStr.AppendLine(" DD ");
							tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
							tSQLStr.AppendLine(" ) Z");

							tSQLStr.AppendLine(tCOSTTR2);

							tSQLStr.AppendLine(" ORDER BY Z.NAME ");
						}

					}
				}
				else if (this.rdoSearchYear.Checked) //// 작정년도 이후 검색
				{
					// Year mode: tWhere4 is an IODATE1 range built from collectStart and
					// collectEnd in the same yyyyMMdd form. It replaces tWherePlan2 on the cash
					// sums and on the DD or DC plan sums, while B keeps the YEAR condition from
					// _cashYear.
					ArrayList tArrWhereIn3 = new ArrayList();
					tArrWhereIn3.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.collectStart.Value.Replace("-", "")), Convert.ToInt32(this.collectEnd.Value.Replace("-", "")))));
					string tWhere4 = SQLStringBuilder.GetWhere(tArrWhereIn3, SQLStringBuilder.AndOr.AND).Replace("WHERE", " AND");
				
					if (this.radio1.Checked)
					{
						tSQLStr.AppendLine(" SELECT * FROM (");
						tSQLStr.AppendLine(" (Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE, ");
						tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney, B.ETC");
						tSQLStr.AppendLine(" FROM (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + "  GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" Right Outer Join");
						// Because B keeps the YEAR condition, the planned side covers one cash
						// year, while payments can come from any day inside the collect range.
						tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM, ETC FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID,  " + tPlan + ".ETC) B");
						tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" C ");
						tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");

					
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine("  JOIN P ON PLAN_DATA.IOPERSID = P.ID  ");
						// DD is limited by tWhere4 (the collect range) plus tCOSTTR, not by the
						// YEAR condition.
						tSQLStr.AppendLine("  WHERE PLAN_DATA.CODE =" + this.txtCode.Text + " " + tWhere4 + " " + tCOSTTR + "");
						tSQLStr.AppendLine("  GROUP BY P.HID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DD ");
						tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
						tSQLStr.AppendLine(" ) ");
						
						tSQLStr.AppendLine(" UNION ");
						
						tSQLStr.AppendLine(" (Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM, PM.TREALSUM,PM.JMoney, DC.TFPLANMONEY, CC.TFMNY,(ISNULL(DC.TFPLANMONEY, 0)-ISNULL(CC.TFMNY, 0)) AS PMoney,ISNULL(P.Range,''), P.Range1, P.Range2, P.Range3, P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney, '' as ETC");
						tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
						tSQLStr.AppendLine(" not in");
						// The NOT IN list uses the plan rows for that YEAR only, so someone who
						// planned only in another year counts here as a payer without a plan.
						tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" CC ");
						tSQLStr.AppendLine(" ON CC.iopershid = p.hid  ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine("  SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine("  JOIN P ON PLAN_DATA.IOPERSID = P.ID  ");
						tSQLStr.AppendLine("  WHERE PLAN_DATA.CODE =" + this.txtCode.Text + " " + tWhere4 + " " + tCOSTTR + "");
						tSQLStr.AppendLine("  GROUP BY P.HID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DC ");
						tSQLStr.AppendLine(" ON DC.hid = p.hid  ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" ) Z");
						tSQLStr.AppendLine(tCOSTTR2);
						tSQLStr.AppendLine(" ORDER BY Z.NAME ");
					}
					// The inner SELECT is parenthesised inside Z; otherwise the query has the
					// shape of the default radio2 query, with tWhere4 in place of tWherePlan2.
					if (this.radio2.Checked)
					{
						tSQLStr.AppendLine(" SELECT * FROM (");
						tSQLStr.AppendLine(" (Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM,  PM.JMoney,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMONEY,ISNULL(P.Range,'') RANGE, ");
						tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney, B.ETC");
						tSQLStr.AppendLine(" FROM (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + "  GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" Right Outer Join");
						tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM, ETC FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + "  GROUP BY " + tPlan + ".IOPERSID,  " + tPlan + ".ETC) B");
						tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" C ");
						tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");

						
						tSQLStr.AppendLine("  LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID  ");
						tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tCOSTTR + "");
						tSQLStr.AppendLine(" GROUP BY P.HID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DD ");
						tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" ) Z");
						tSQLStr.AppendLine(tCOSTTR2);
						tSQLStr.AppendLine(" ORDER BY Z.NAME ");
					}
					// Payers without a plan row in the cash year. The query is not wrapped in Z,
					// so tCOSTTR2 is not appended here.
					if (this.radio3.Checked)
					{
						tSQLStr.AppendLine(" (Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM, PM.TREALSUM,PM.JMoney, C.TFMNY,DD.TFPLANMONEY, C.TFMNY,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMoney,ISNULL(P.Range,'') RANGE, P.Range1, P.Range2, P.Range3, P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,0) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,'0' as TWILLSUM ,(0-ISNULL(A.TREALSUM, 0)) As JMoney, '' as ETC");
						tSQLStr.AppendLine(" From (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + " and (ISNULL(" + tCash + ".IOPERSID,-1))");
						tSQLStr.AppendLine(" not in");
						tSQLStr.AppendLine(" (SELECT isnull(IOPERSID,0) FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan + ") GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" ) As PM On PM.TID = P.ID  ");
						tSQLStr.AppendLine(" LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" C ");
						tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");
						tSQLStr.AppendLine(" LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
						tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWhere4 + " " + tCOSTTR + "");
						tSQLStr.AppendLine(" GROUP BY P.HID  ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DD ");
						tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
						tSQLStr.AppendLine(" ) ");
					}


				}
				else
				{
					// This branch is reached when RdoInputDaySerch is checked. Only radio2 has a
					// query here, and that radio's handler checks radio2 and hides radio1 and
					// radio3.
					ArrayList tArrWhereIn3 = new ArrayList();
					tArrWhereIn3.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.collectStart.Value.Replace("-", "")), Convert.ToInt32(this.collectEnd.Value.Replace("-", "")))));
					string tWhere4 = SQLStringBuilder.GetWhere(tArrWhereIn3, SQLStringBuilder.AndOr.AND).Replace("WHERE", " AND");

					if (this.radio2.Checked)
					{
						tSQLStr.AppendLine(" SELECT * FROM (");
						tSQLStr.AppendLine("  Select P.ID, P.NAME, P.NAMEDISTINCT,P.PARTNER,PM.TWILLSUM,PM.TREALSUM, PM.JMoney, DD.TFPLANMONEY,C.TFMNY ,(ISNULL(DD.TFPLANMONEY, 0)-ISNULL(C.TFMNY, 0)) AS PMoney,  RANGE,  ");
						tSQLStr.AppendLine(" P.Range1, P.Range2, P.Range3,P.CVNAME, P.CVNAME1, P.STATE, P.STATE1,  PM.ETC, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', P.ADDRENC) ADDR, '''' + P.ZIPCODE ZIPCODE ");
						tSQLStr.AppendLine(" From P Inner Join");
						tSQLStr.AppendLine(" (SELECT ISNULL(A.IOPERSID,B.IOPERSID) as TID,ISNULL(A.TREALSUM, 0) As TREALSUM,B.TWILLSUM ,(ISNULL(B.TWILLSUM, 0)-ISNULL(A.TREALSUM, 0)) As JMoney, B.ETC");
						tSQLStr.AppendLine(" FROM (SELECT " + tCash + ".IOPERSID,ISNULL(SUM(" + tCash + ".[MONEY]),0) AS TREALSUM FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "  GROUP BY " + tCash + ".IOPERSID) A");
						tSQLStr.AppendLine(" Right Outer Join");
						// tWherePlan2 is applied to tPlan here, so plan rows are chosen by their
						// IODATE1 falling inside the timeIODate range instead of by YEAR.
						tSQLStr.AppendLine(" (SELECT IOPERSID,ISNULL(SUM(MONEY),0) AS TWILLSUM, ETC FROM " + tPlan + " WHERE CODE = " + this.txtCode.Text + " " + tWherePlan2 + "  GROUP BY " + tPlan + ".IOPERSID,  " + tPlan + ".ETC) B");
						tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID) As PM On PM.TID = P.ID ");
						tSQLStr.AppendLine(" LEFT JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT IOPERSHID,ISNULL(SUM(MONEY),0) AS TFMNY ");
						tSQLStr.AppendLine(" FROM " + tCash + "");
						tSQLStr.AppendLine(" WHERE " + tCash + ".CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tWherePlan3 + "");
						tSQLStr.AppendLine(" GROUP BY IOPERSHID ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" C ");
						tSQLStr.AppendLine(" ON C.iopershid = p.hid  ");

						// DD is inner-joined here, so only P rows whose HID has at least one plan
						// row in the date range that also passes tCOSTTR are returned.
						tSQLStr.AppendLine(" INNER JOIN  ");
						tSQLStr.AppendLine(" ( ");
						tSQLStr.AppendLine(" SELECT P.HID, ISNULL(SUM(PLAN_DATA.MONEY),0) AS TFPLANMONEY  ");
						tSQLStr.AppendLine(" FROM " + tPlan + " PLAN_DATA ");
						tSQLStr.AppendLine(" JOIN P ON PLAN_DATA.IOPERSID = P.ID ");
						tSQLStr.AppendLine(" WHERE PLAN_DATA.CODE = " + this.txtCode.Text + " " + tWherePlan2 + " " + tCOSTTR + "");
						tSQLStr.AppendLine(" GROUP BY P.HID  ");
						tSQLStr.AppendLine(" ) ");
						tSQLStr.AppendLine(" DD ");
						tSQLStr.AppendLine(" ON DD.hid = p.hid  ");
						tSQLStr.AppendLine(" ) Z");
						tSQLStr.AppendLine(tCOSTTR2);
						tSQLStr.AppendLine(" ORDER BY Z.NAME ");
					}
				}

				// GetDataSet runs the assembled text. Binding its first table replaces the grid's
				// previous columns and rows, and SortDisable is then applied to the newly bound
				// grid.
				_planListDataSet = DataAccess.GetDataSet(tSQLStr.ToString());

				planListDataGridView.DataSource = _planListDataSet.Tables[0];

				planListDataGridView.SortDisable();
			}
			catch (Exception ex)
			{
				// Conversion and query failures end here. btnRangeSearch still calls ApplyStyle
				// afterwards, on whatever the grid is bound to.
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Sets header text, visibility, width and position for each result column. tIndex rises
		/// after every column, hidden Range3 included, so DisplayIndex runs 0, 1, 2… in the order
		/// written here. For a name missing from the result, the Columns indexer gives null; the
		/// following member access throws, and the catch stops the styling at that column.
		/// </summary>
		private void ApplyStyle()
		{
			try
			{
				int tIndex = 0;
				// EnableHeadersVisualStyles has to be false for this header back colour to be
				// drawn; with visual styles on, the theme paints the headers.
				this.planListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
				this.planListDataGridView.EnableHeadersVisualStyles = false;
				
				this.planListDataGridView.Columns["ID"].HeaderText = "ID";
				this.planListDataGridView.Columns["ID"].Visible = true;
				this.planListDataGridView.Columns["ID"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["ID"].Width = 40;
				tIndex++;

				this.planListDataGridView.Columns["NAME"].HeaderText = "이름";
				this.planListDataGridView.Columns["NAME"].Visible = true;
				this.planListDataGridView.Columns["NAME"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["NAME"].Width = 75;
				tIndex++;

				this.planListDataGridView.Columns["NAMEDISTINCT"].HeaderText = " ";
				this.planListDataGridView.Columns["NAMEDISTINCT"].Visible = true;
				this.planListDataGridView.Columns["NAMEDISTINCT"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["NAMEDISTINCT"].Width = 30;
				tIndex++;

				this.planListDataGridView.Columns["PARTNER"].HeaderText = "배우자";
				this.planListDataGridView.Columns["PARTNER"].Visible = true;
				this.planListDataGridView.Columns["PARTNER"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["PARTNER"].Width = 75;
				tIndex++;

				this.planListDataGridView.Columns["TWILLSUM"].HeaderText = "개인작정액";
				this.planListDataGridView.Columns["TWILLSUM"].Visible = true;
				this.planListDataGridView.Columns["TWILLSUM"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["TWILLSUM"].Width = 75;
				// This format has only # placeholders, so 1234567 shows as 1,234,567, 1234.5 as
				// 1,234.5, and a zero as an empty cell. The same format is used for all six amount
				// columns.
				this.planListDataGridView.Columns["TWILLSUM"].DefaultCellStyle.Format = "###,###,###.##";
				this.planListDataGridView.Columns["TWILLSUM"].DefaultCellStyle.Alignment
					= DataGridViewContentAlignment.MiddleRight;
				tIndex++;

				this.planListDataGridView.Columns["TREALSUM"].HeaderText = "개인헌금액";
				this.planListDataGridView.Columns["TREALSUM"].Visible = true;
				this.planListDataGridView.Columns["TREALSUM"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["TREALSUM"].Width = 75;
				this.planListDataGridView.Columns["TREALSUM"].DefaultCellStyle.Format = "###,###,###.##";
				this.planListDataGridView.Columns["TREALSUM"].DefaultCellStyle.Alignment
					= DataGridViewContentAlignment.MiddleRight;
				tIndex++;

				this.planListDataGridView.Columns["JMoney"].HeaderText = "개인잔액";
				this.planListDataGridView.Columns["JMoney"].Visible = true;
				this.planListDataGridView.Columns["JMoney"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["JMoney"].Width = 75;
				// Negative balances, such as the −20000 of a payer with no plan, keep their minus
				// sign under this single-section format.
				this.planListDataGridView.Columns["JMoney"].DefaultCellStyle.Format = "###,###,###.##";
				this.planListDataGridView.Columns["JMoney"].DefaultCellStyle.Alignment
					= DataGridViewContentAlignment.MiddleRight;
				tIndex++;

				// TFPLANMONEY, TFMNY and PMoney are HID-level totals, so every row sharing a HID
				// repeats the same three values.
				this.planListDataGridView.Columns["TFPLANMONEY"].HeaderText = "가족작정액";
				this.planListDataGridView.Columns["TFPLANMONEY"].Visible = true;
				this.planListDataGridView.Columns["TFPLANMONEY"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["TFPLANMONEY"].Width = 75;
				this.planListDataGridView.Columns["TFPLANMONEY"].DefaultCellStyle.Format = "###,###,###.##";
				this.planListDataGridView.Columns["TFPLANMONEY"].DefaultCellStyle.Alignment
					= DataGridViewContentAlignment.MiddleRight;
				tIndex++;

				this.planListDataGridView.Columns["TFMNY"].HeaderText = "가족헌금액";
				this.planListDataGridView.Columns["TFMNY"].Visible = true;
				this.planListDataGridView.Columns["TFMNY"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["TFMNY"].Width = 75;
				this.planListDataGridView.Columns["TFMNY"].DefaultCellStyle.Format = "###,###,###.##";
				this.planListDataGridView.Columns["TFMNY"].DefaultCellStyle.Alignment
					= DataGridViewContentAlignment.MiddleRight;
				tIndex++;

				this.planListDataGridView.Columns["PMoney"].HeaderText = "가족잔액";
				this.planListDataGridView.Columns["PMoney"].Visible = true;
				this.planListDataGridView.Columns["PMoney"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["PMoney"].Width = 75;
				this.planListDataGridView.Columns["PMoney"].DefaultCellStyle.Format = "###,###,###.##";
				this.planListDataGridView.Columns["PMoney"].DefaultCellStyle.Alignment
					= DataGridViewContentAlignment.MiddleRight;
				tIndex++;

				// The header texts for the range columns come from LanroTec settings, not from
				// literals.
				this.planListDataGridView.Columns["RANGE"].HeaderText = LanroTec.TRANGENAME;
				this.planListDataGridView.Columns["RANGE"].Visible = true;
				this.planListDataGridView.Columns["RANGE"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["RANGE"].Width = 60;
				tIndex++;

				this.planListDataGridView.Columns["Range1"].HeaderText = LanroTec.TRANGE1NAME;
				this.planListDataGridView.Columns["Range1"].Visible = true;
				this.planListDataGridView.Columns["Range1"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["Range1"].Width = 80;
				tIndex++;

				this.planListDataGridView.Columns["Range2"].HeaderText = LanroTec.TRANGE2NAME;
				this.planListDataGridView.Columns["Range2"].Visible = true;
				this.planListDataGridView.Columns["Range2"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["Range2"].Width = 80;
				tIndex++;

				// RANGEDEPTH decides whether Range3 is shown. Range3 gets a DisplayIndex and
				// tIndex advances in both cases, so the columns after it land in the same
				// positions either way.
				if (LanroTec.RANGEDEPTH.Equals("4"))
				{
					this.planListDataGridView.Columns["Range3"].HeaderText = Constants.RdnameDef.TRANGE3NAME;
					this.planListDataGridView.Columns["Range3"].Visible = true;
					this.planListDataGridView.Columns["Range3"].DisplayIndex = tIndex;
					this.planListDataGridView.Columns["Range3"].Width = 70;
					tIndex++;
				}
				else
				{
					this.planListDataGridView.Columns["Range3"].HeaderText = Constants.RdnameDef.TRANGE3NAME;
					this.planListDataGridView.Columns["Range3"].Visible = false;
					this.planListDataGridView.Columns["Range3"].DisplayIndex = tIndex;
					this.planListDataGridView.Columns["Range3"].Width = 70;
					tIndex++;
				}
				this.planListDataGridView.Columns["CVNAME"].HeaderText = "직분";
				this.planListDataGridView.Columns["CVNAME"].Visible = true;
				this.planListDataGridView.Columns["CVNAME"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["CVNAME"].Width = 80;
				tIndex++;

				this.planListDataGridView.Columns["CVNAME1"].HeaderText = "세부직분";
				this.planListDataGridView.Columns["CVNAME1"].Visible = true;
				this.planListDataGridView.Columns["CVNAME1"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["CVNAME1"].Width = 100;
				tIndex++;

				this.planListDataGridView.Columns["STATE"].HeaderText = "교인구분1";
				this.planListDataGridView.Columns["STATE"].Visible = true;
				this.planListDataGridView.Columns["STATE"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["STATE"].Width = 80;
				tIndex++;
				
				this.planListDataGridView.Columns["STATE1"].HeaderText = "교인구분2";
				this.planListDataGridView.Columns["STATE1"].Visible = true;
				this.planListDataGridView.Columns["STATE1"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["STATE1"].Width = 80;
				tIndex++;

                // The rdoall queries select no ETC column, so styling ETC is skipped and ADDR and
                // ZIPCODE move one position earlier.
                if (this.rdoall.Checked) //// #### 비고 무시하고 합산 ####
                {
                    
                }
                else
                {
					this.planListDataGridView.Columns["ETC"].HeaderText = "비고";
					this.planListDataGridView.Columns["ETC"].Visible = true;
					this.planListDataGridView.Columns["ETC"].DisplayIndex = tIndex;
					this.planListDataGridView.Columns["ETC"].Width = 80;
					tIndex++;
				}
				// ADDR holds the value that dbo.ftnGetDecryptNData returns in the query.
				this.planListDataGridView.Columns["ADDR"].HeaderText = "주소";
				this.planListDataGridView.Columns["ADDR"].Visible = true;
				this.planListDataGridView.Columns["ADDR"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["ADDR"].Width = 80;
				tIndex++;

				// Each ZIPCODE value comes back with one leading apostrophe, because the query
				// puts the SQL literal '''' (one quote character) in front of P.ZIPCODE.
				this.planListDataGridView.Columns["ZIPCODE"].HeaderText = "우편번호";
				this.planListDataGridView.Columns["ZIPCODE"].Visible = true;
				this.planListDataGridView.Columns["ZIPCODE"].DisplayIndex = tIndex;
				this.planListDataGridView.Columns["ZIPCODE"].Width = 40;
				tIndex++;




			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// A simpler per-person query for the whole cash year: plan sums A, grouped by IOPERSID and
		/// IOSECTION, are left-joined to cash sums B, both limited by CODE and YEAR = _cashYear,
		/// with names from dbo.ftnGetNameById. BALANCE is TREALSUM − TWILLSUM, the reverse sign of
		/// JMoney, so 100000 planned and 30000 paid gives −70000. A person with no payments gets a
		/// NULL BALANCE because B has no row for them. It binds the grid without calling ApplyStyle
		/// or SortDisable.
		/// </summary>
		private void FillPlanListOrg()
		{
			try
			{
				StringBuilder tSQLStr = new StringBuilder();

				tSQLStr.AppendLine(" SELECT A.IOPERSID, dbo.ftnGetNameById(A.IOPERSID) AS IOPERS ");
				tSQLStr.AppendLine(" , A.TWILLSUM, B.TREALSUM, (B.TREALSUM - A.TWILLSUM) AS [BALANCE], A.IOSECTION ");
				tSQLStr.AppendLine(" FROM ");
				tSQLStr.AppendLine("    (");
				tSQLStr.AppendLine("         SELECT IOPERSID, ISNULL(SUM(MONEY),0) AS TWILLSUM , IOSECTION");
				tSQLStr.AppendLine("         FROM " + Constants.Cash.CASHGUBUNPLAN);
				tSQLStr.AppendLine("         WHERE CODE = " + this.txtCode.Text);
				tSQLStr.AppendLine("               AND YEAR = " + _cashYear);
				tSQLStr.AppendLine("         GROUP BY IOPERSID, IOSECTION");
				tSQLStr.AppendLine("    ) A LEFT JOIN");
				tSQLStr.AppendLine(" ");
				tSQLStr.AppendLine("    (");
				tSQLStr.AppendLine("         SELECT IOPERSID, ISNULL(SUM(MONEY),0) AS TREALSUM ");
				tSQLStr.AppendLine("         FROM " + Constants.Cash.CASHGUBUNEACH);
				tSQLStr.AppendLine("         WHERE CODE = " + this.txtCode.Text);
				tSQLStr.AppendLine("               AND YEAR = " + _cashYear);
				tSQLStr.AppendLine("         GROUP BY IOPERSID ");
				tSQLStr.AppendLine("    ) B");
				tSQLStr.AppendLine(" ON A.IOPERSID = B.IOPERSID ORDER BY dbo.ftnGetNamebyid(A.IOPERSID) ");


				_planListDataSet = DataAccess.GetDataSet(tSQLStr.ToString());

				planListDataGridView.DataSource = _planListDataSet.Tables[0];
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Reloads both code combos for the newly chosen year. When a month is also
				// selected, it sets the timeIODate range for that year and month; the month index
				// + 1 is passed, so the third item is sent as 3. It then derives _cashYear from
				// the new start date.
				CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", this.comboYear.Text, Constants.RdnameDef.COMGUGU00);
				CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", this.comboYear.Text, Constants.RdnameDef.COMGUGU00);
				if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
				{
					DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
						Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
					
				}
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// The code selection and txtCode/txtIosection are cleared, so a search cannot run
				// with a code picked from the previous year's list.
				this.comboInputCode.SelectedIndex = -1;
				this.comboInputCode.Text = "";
				this.comboInputCodeSearch.SelectedIndex = -1;
				this.comboInputCodeSearch.Text = "";
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		
				

		//셋팅을 레지스트리에 저장
		private void SetReistryInformation()
		{
			try
			{
				// Writes txtTitle under REGISTERNAME / PLANLIST / TITLE, the same path that
				// GetReistryInformation reads.
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "PLANLIST", "TITLE", txtTitle.Text);
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		//레지스트리에 저장된 셋팅를 불러온다.
		private void GetReistryInformation()
		{
			try
			{
				// Reads back the title saved by SetReistryInformation when the form last closed.
				txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "PLANLIST", "TITLE");
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		

		private void comboInputCode_DropDown(object sender, EventArgs e)
		{
			try
			{
				// Opening the list clears the current choice and txtCode. If the list closes
				// without a choice, no code is left and btnRangeSearch asks for one.
				this.comboInputCode.SelectedIndex = -1;
				this.comboInputCode.Text = string.Empty;
				this.txtCode.Text = string.Empty;
				this.txtIosection.Text = string.Empty;
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				string tSearchCode = string.Empty;
				int tIndex = -1;
				//selectedvalue값 체크
				if (this.comboInputCode.SelectedIndex > -1)
				{
					// SelectedValue is used only when it is a string, which skips values of other
					// types that a bound combo can report while its data source is being set.
					if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
					{
						tSearchCode = this.comboInputCode.SelectedValue.ToString();
						// TRUE일경우 LOOKUP함
						for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
						{
							// Walks comboInputCodeSearch, which holds the same list, to read the
							// CODE, HASCHILD and FULLNAME fields of the match. SelectedIndex moves
							// at each step, so the hidden combo ends on the matched item or, with
							// no leaf match, on the last item.
							this.comboInputCodeSearch.SelectedIndex = i;
							DataRowView tRow = (DataRowView)this.comboInputCodeSearch.Items[i];

							// CODE is trimmed before comparing, so codes stored with padding still
							// match.
							if (tSearchCode.Equals(tRow.Row["CODE"].ToString().Trim()))
							{
								// Only items whose HASCHILD is "0" fill txtCode. Choosing an item
								// that has children leaves txtCode unchanged, and after a
								// drop-down that means empty, so the search refuses to run.
								if (tRow.Row["HASCHILD"].ToString().Equals("0"))
								{
									tIndex = i;
									this.txtCode.Text = tRow.Row["CODE"].ToString();
									this.txtIosection.Text = tRow.Row["FULLNAME"].ToString();

									// The first matching leaf wins, and the walk stops there.
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		

		private void comboYear_Leave(object sender, EventArgs e)
		{
			try
			{
				// On leaving the year combo, the timeIODate range is set again from the year and
				// month, even when comboMonth has no selection, in which case SelectedIndex + 1 =
				// 0 is passed. Unlike comboYear_SelectedIndexChanged, this handler does not reload
				// the code combos or refresh _cashYear.
				DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY
					, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
				this.comboInputCode.SelectedIndex = -1;
				
				//기간 기본셋팅
				string _elifDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN
														, Constants.Cash.CASHGUBUNBASIC
														, this.comboYear.Text
														, Constants.Cash.CASHDAY
														, Constants.Cash.INPUTMETHOD);
				
				_elifDate = DimodeDate.GetShortDateString(_elifDate);
				// collectStart is reset to the start day for the year and collectEnd to today, the
				// same defaults the Load handler sets.
				collectStart.Value = _elifDate;
				
				collectEnd.Value = DimodeDate.GetTodayType1();

				this.txtCode.Text = "";
				this.txtIosection.Text = "";
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// A month change moves the timeIODate range and refreshes _cashYear but keeps the
				// chosen code.
				if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
				{
					DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
						Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
				}

				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		//탭기본검색
		private void rdoSearchDefault_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// All four mode radios sit in dimodeGroupBox2, so only one can be checked, while
				// radio1 to radio3 sit in dimodeGroupBoxFill1, a separate group. These handlers do
				// not read Checked, so each one runs the same code whether its radio is being
				// checked or unchecked. Default mode hides the collect range and rdoall, and
				// resets the result choice to radio1.
				this.radio1.Visible = true;
				this.radio3.Visible = true;
				this.radio1.Checked = true;
				this.collectStart.Visible = false;
				this.collectEnd.Visible = false;
				this.lblCollect.Visible = false;
				this.lblCashTitle.Visible = false;
                this.rdoall.Visible = false;
            }
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		//탭기간무시검색
		private void rdoNoSpan_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.radio1.Visible = true;
				this.radio3.Visible = true;
				this.radio1.Checked = true;
				this.collectStart.Visible = false;
				this.collectEnd.Visible = false;
				this.lblCollect.Visible = false;
				this.lblCashTitle.Visible = false;
                // rdoall is shown only here, matching the one FillPlanList branch that reads it.
                this.rdoall.Visible = true;
            }
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		//탭작정년도 이후 검색
		private void rdoSearchYear_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.radio1.Visible = true;
				this.radio3.Visible = true;
				this.radio1.Checked = true;
				// Shows collectStart, collectEnd and their labels, the range that the year-mode
				// query applies to cash sums and to the HID plan sums.
				this.collectStart.Visible = true;
				this.collectEnd.Visible = true;
				this.lblCollect.Visible = true;
				this.lblCashTitle.Visible = true;
                this.rdoall.Visible = false;
            }
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		//탭작정입력 날짜로 검색
		private void RdoInputDaySerch_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// This mode's query exists only for radio2, so radio1 and radio3 are hidden and
				// radio2 is checked. The other three mode handlers show radio1 and radio3 again
				// and check radio1.
				this.radio1.Visible = false;
				this.radio3.Visible = false;
				this.radio2.Checked = true;
				this.collectStart.Visible = false;
				this.collectEnd.Visible = false;
				this.lblCollect.Visible = false;
				this.lblCashTitle.Visible = false;
                this.rdoall.Visible = false;
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		} 


	}


}
