/*
 * A Windows Forms screen for keying in and listing personal income entries. The constructor gives
 * the grid a fixed column layout. Load then fills the combo boxes, chooses how the income-code
 * lists are filled, clears the input fields and queries today's entries with their count and
 * total. FillCashGubunEach builds the WHERE and ORDER clauses and saves them in _whereCondition
 * and _orderCondition. ReFillCashGubunEach and FillTotalCashGubunEach reuse those saved clauses,
 * so they only reflect a filter after FillCashGubunEach has run. A registry value, IOORDER,
 * decides which of the name and ID fields are usable and where focus goes after an entry.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using System.Collections.Generic;
using Microsoft.Win32;
using BraneVex.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.Controls;

using System.Collections;
using System.Data;
using System.Text;
using System.Drawing;

namespace BraneVex.Forms.수입기록
{
	public partial class 개인헌금바코드입력 : DimodeBaseSDI
	{
		/// <summary>
		/// Columns selected by every grid query; InitData appends to it, so it must run once, from
		/// the constructor, or the names would repeat.
		/// </summary>
		ArrayList _selectAttribute = new ArrayList();
		/// <summary>
		/// Year passed to the group-based code fill in Load and placed in the
		/// GROUPDONATIONCODEMANAGE subquery as the [YEAR] value.
		/// </summary>
		string _cashYear = string.Empty;
		/// <summary>
		/// Saved WHERE clause from the last FillCashGubunEach; it stays empty until that runs, and
		/// FillTotalCashGubunEach then counts with no condition.
		/// </summary>
		string _whereCondition = string.Empty;
		string _orderCondition = string.Empty;
		/// <summary>
		/// Every query on this form reads this one table.
		/// </summary>
		string _tableName = Constants.Cash.CASHGUBUNEACH;
		private IxveNix.Win.Controls.DimodeButton btnClear;
		private IxveNix.Win.Controls.DimodeButton btnModify;
		private IxveNix.Win.Controls.DimodeButton btnDelete;
		private IxveNix.Win.Controls.DimodeButton btnPrint;
		private IxveNix.Win.Controls.DimodeButton btnNew;
		private DimodeGroupBox dimodeGroupBox2;
		private DimodeLabel dimodeLabel17;
		private DimodeDateTimePicker timeIODateEnd;
		private DimodeDateTimePicker timeIODateStart;
		private DimodeButton btnRangeSearch;
		private DimodeLabel dimodeLabel2;
		private DimodeComboBox comboOrder3;
		private DimodeComboBox comboOrder2;
		private DimodeComboBox comboOrder1;
		private DimodeLabel dimodeLabel29;
		private DimodeComboBox comboMonth;
		private DimodeComboBox comboYear;
		private DimodeLabel dimodeLabel3;
		private DimodeTextBox txtIosection;
		private DimodeComboBox comboCountMan;
		private DimodeTextBox txtCode;
		private DimodeComboBox comboPart;
		private DimodeComboBox comboWeeks;
		private DimodeLabel dimodeLabel4;
		private DimodeLabel dimodeLabel5;
		private DimodeTextBox txtName;
		private DimodeTextBox txtId;
		private DimodeTextBox txt000;
		private DimodeTextBox txtMoney;
		private DimodeLabel dimodeLabel6;
		private DimodeTextBox txtEtc;
		private DimodeLabel dimodeLabel7;
		private DimodeLabel dimodeLabel8;
		private DimodeTextBox txtPartner;
		private DimodeCheckBox chkpartner;
		private DimodeLabel lablId;
		private DimodeLabel lblAddr;
		private DimodeLabel lblRange;
		private DimodeLabel lblBirth;
		private DimodeLabel lblPartner;
		private DimodeLabel lblCvname;
		private DimodeRadioButton radioMoney;
		private DimodeCheckBox chk000;
		private DimodeDataGridView detail1DataGridView;
		private DimodeComboBox comboInputCode;
		private DimodeDataGridView sumDataGridView;
		private DimodeTextBox txtTotal;
		private DimodeTextBox txtTotalCount;
		private DimodeLabel dimodeLabel10;
		private DimodeLabel dimodeLabel9;
		private DimodeButton btnSearchSum;
		private DimodeLabel dimodeLabel11;
		private DimodeTextBox txtCalculatSum;
		private DimodeButton btnExcel;
		private DimodeRadioButton radioEtc;
		private DimodeCheckBox chkEtc;
		private DimodeButton btnResDay;
		private DimodeButton btnResAll;
		private DimodeButton btnIdNullSearch;
		private DimodeButton btnClose;
		private DimodeTextBox txtHid;
		private DimodeComboBox comboCountPart;
		private DimodeComboBox comboInputCodeSearch;
		private DimodeCheckBox chkNameDistinct;
		BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
		/// <summary>
		/// When true, both code combos are filled by group, and both search paths add a CODE IN
		/// subquery limited to the login group and _cashYear; otherwise the plain current-year code
		/// lists are used.
		/// </summary>
		bool _isExistGroupDonationCodeManage = false;
		private DimodeGroupBox dimodeGroupBox1;
		private DimodeRadioButton rdoMoney;
		private DimodeRadioButton rdoBarCode;
		private DimodeButton btnDaySelect;
		private DimodeButton btnReference;
		private DimodeCheckBox chkCodeMoneyGet;
		private DimodeButton btnCodeMoneySet;
		private DimodeRadioButton rdoMoneyInsert;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Controls must exist before SetPermissions and InitData run, and InitData binds an empty
		/// typed table so the grid has its columns before Load replaces the data.
		/// </summary>
		public 개인헌금바코드입력()
		{
			InitializeComponent();

			SetPermissions(base.Name);

			InitData();
		}

		void InitData()
		{
			try
			{
				// Holds the same 17 names, in the same order, as sAttribute below; the queries
				// select these and the grid columns come from that table, so both lists must
				// change together.
				_selectAttribute.AddRange(new object[] { "YEAR","IODATE1", "CODE", "IOSECTION", "IOPERSID", "IOPERS","MONEY","PARTNER","ETC","PART","COUNTMAN", "WEEKS","U","IOPERSHID","COUNTPART","TOTALOFFERING","IOSECTIONS" });


				string[] sAttribute = new string[] { "YEAR","IODATE1", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "TOTALOFFERING", "IOSECTIONS" };
				// One type name per attribute, index for index, so this array must stay the same
				// length as sAttribute.
				string[] sDateType = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
				DataTable oTable = ExtUtil.GetTable(sAttribute, sDateType);
				detail1DataGridView.DataSource = oTable;
				detail1DataGridView.SortDisable();  // sort disable
				// Labels and sizes apply in column order, and there are 16 of each for 17 columns,
				// so IOSECTIONS, the last one, gets neither; it is hidden below.
				detail1DataGridView.ColumnsLabelText(new string[] { "년도","날짜", "CODE", "분류항목", "ID", "이름", "금액", "배우자", "비고", "부", "계전자", "주", "일련번호", "세대주ID", "계전그룹", "종합" });
				detail1DataGridView.ColumnsSize(new int[] { 40, 60, 60, 140, 60, 70, 80, 70, 80, 30, 60, 30, 60, 60,60,60 });
				detail1DataGridView.ColumnsInvisible(new string[] {  "U", "WEEKS", "IOPERSHID","COUNTPART","IOSECTIONS" });

				// Every digit is optional, so 1234567 shows as 1,234,567, 1234.5 as 1,234.5, and a
				// zero amount as an empty cell.
				detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
				detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

				// The header back colour only shows because visual styles are turned off for the
				// headers on the next line.
				detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
				detail1DataGridView.EnableHeadersVisualStyles = false;

			}
			finally
			{
			}
		}       // private void InitData()

		#region 셋팅 및 초기화
		#region 셋팅
		/// <summary>
		/// Order matters here: the combos are filled before anything reads them, and both date
		/// pickers are set to today before FillCashGubunEach(true) uses the start date.
		/// FillTotalCashGubunEach runs last because it depends on the WHERE clause that call saves.
		/// </summary>
		private void 개인헌금수입기록_Load(object sender, System.EventArgs e)
		{
			try
			{
				FillComboBox();
				GetReistryInformation();

				// Only the exact value "Y" shows the name-distinct check box and checks it;
				// otherwise it keeps its designer state.
				if (LanroTec.INPUTEXNAMEDISTINCT == "Y")
				{
					chkNameDistinct.Visible = true;
					chkNameDistinct.Enabled = true;
					chkNameDistinct.Checked = true;
				}

				if (_isExistGroupDonationCodeManage)
				{
					// SelectedIndex is reset after each fill so no income code is preselected.
					CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
					comboInputCode.SelectedIndex = -1;

					CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
					comboInputCodeSearch.SelectedIndex = -1;
				}
				else
				{
					CashCode.FillCashCode(ref comboInputCode,  Constants.Cash.CASHGUBUNBASIC, "1",Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
					comboInputCode.SelectedIndex = -1;

					CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
					comboInputCodeSearch.SelectedIndex = -1;
				}
				//정보 비우기
				ClearPersonInformation();
				ClearCodeInformation();
				ClearEtcInfo();
				timeIODateStart.Value = DimodeDate.GetTodayType1();
				timeIODateEnd.Value = DimodeDate.GetTodayType1();

				FillCashGubunEach(true);
				FillTotalCashGubunEach();

				InitFocusOrder();

				ToolTip toolTipset = new ToolTip();
				toolTipset.SetToolTip(chk000, "체크하시면 금액에 x1000을 합니다.");
				ToolTip toolTipset1 = new ToolTip();
				toolTipset1.SetToolTip(comboCountPart, "계전자 그룹 정보입니다.");

				ToolTip toolTipset2 = new ToolTip();
				toolTipset.SetToolTip(chkEtc, "체크하시면 비고내용이 고정됩니다.");

				// An empty setting counts the same as "Y", so both buttons show unless some other
				// value is stored.
				if (LanroTec.CASHRESYN == "" ||  LanroTec.CASHRESYN == "Y")
				{
					btnResAll.Visible = true;
					btnResDay.Visible = true;
				}
				else
				{
					btnResAll.Visible = false;
					btnResDay.Visible = false;
				}

				// Only this environment value shows the code-money controls with the check box
				// checked; every other value hides them and clears the check.
				if (LanroTec.C_ENV == "tordara")
				{
					chkCodeMoneyGet.Visible = true;
					chkCodeMoneyGet.Checked = true;
					btnCodeMoneySet.Visible = true;
				}
				else
				{
					chkCodeMoneyGet.Visible = false;
					chkCodeMoneyGet.Checked = false;
					btnCodeMoneySet.Visible = false;
				}


				// Start typing in the ID box whatever IOORDER later makes visible or enabled.
				ActiveControl = txtId;
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}       // private void 개인헌금수입기록_Load(object sender, System.EventArgs e)

		// 종합구성정보 셋팅
		private void InitFocusOrder()
		{
			try
			{
				// The values "1" to "5" each set which of name and ID are enabled and tab-stopped;
				// modes 4 and 5 also take the code combo out of the tab order. Any other or
				// missing value matches no case, so the designer settings stay.
				switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER"))
				{
					case "1":   // 1번형  이름
						txtName.Visible = true;
						txtName.Enabled = true;
						txtName.TabStop = false;

						txtId.Visible = true;
						txtId.TabStop = false;
						comboInputCode.TabStop = true;
						break;
					case "2":   // 2번형 ID검색
						txtName.Visible = false;
						txtName.Enabled = false;
						txtName.TabStop = false;

						txtId.Visible = true;
						txtId.Enabled = true;
						txtId.TabStop = true;
						comboInputCode.TabStop = true;
						break;
					case "3":   //3번형 이름 또는 전화번호
						txtName.Visible = true;
						txtName.Enabled = true;
						txtName.TabStop = true;

						txtId.Visible = true;
						txtId.Enabled = false;
						txtId.TabStop = false;
						comboInputCode.TabStop = true;
						break;
					case "4":   // 4번형 ID 또는 금액
						txtName.Visible = true;
						txtName.Enabled = false;
						txtName.TabStop = false;

						txtId.Visible = true;
						txtId.Enabled = true;
						txtId.TabStop = true;
						comboInputCode.TabStop = false;
						break;
					case "5":   // 5번형 전화번호 또는 금액
						txtName.Visible = true;
						txtName.Enabled = true;
						txtName.TabStop = true;

						txtId.Visible = true;
						txtId.Enabled = true;
						txtId.TabStop = false;
						comboInputCode.TabStop = false;
						break;
				}
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}   // private void InitFocusOrder()

		/// <summary>
		/// 통합구성정보 셋팅
		/// </summary>
		private void SetFocusOrder()
		{
			try
			{
				// Runs the same registry lookup as InitFocusOrder to get ready for the next entry.
				// Mode 1 keeps the person and clears only the amount. Modes 2 and 3 clear person
				// and amount, then focus the code combo. Modes 4 and 5 keep the amount selected,
				// so the next keystroke replaces it. Any other value changes nothing.
				switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER"))
				{
					case "1":   // 1번형  이름
						txtMoney.Text = "";
						comboInputCode.Focus();
						break;
					case "2":   // 2번형 ID검색
						txtName.Text = "";
						txtId.Text = "";
						txtPartner.Text = "";
						txtMoney.Text = "";
						comboInputCode.Focus();
						break;
					case "3":   //3번형 이름 또는 전화번호
						txtId.Text = "";
						txtName.Text = "";
						txtPartner.Text = "";
						txtMoney.Text = "";
						comboInputCode.Focus();
						break;
					case "4":   // 4번형 ID 또는 금액
						txtId.Text = "";
						txtName.Text = "";
						txtPartner.Text = "";
						txtMoney.SelectionStart = 0;
						txtMoney.SelectionLength = txtMoney.Text.Length;
						txtId.Focus();
						break;
					case "5":   // 5번형 전화번호 또는 금액
						txtId.Text = "";
						txtName.Text = "";
						txtPartner.Text = "";
						txtMoney.SelectionStart = 0;
						txtMoney.SelectionLength = txtMoney.Text.Length;
						txtName.Focus();
						break;
				}

			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}   // private void SetFocusOrder()
		#endregion

		#region 헌금조회 아이템 셋팅
		/// <summary>
		/// With initSearch true, only entries dated exactly on the start date are listed, ordered
		/// by date and then write time. Otherwise the start-to-end range and every filter field
		/// apply, ordered by the three order combos. Both paths save their clauses for
		/// ReFillCashGubunEach and FillTotalCashGubunEach.
		/// </summary>
		private void FillCashGubunEach(bool initSearch)  
		{
			try
			{
				string sSelectClause = string.Empty;
				ArrayList oWhere = new ArrayList();
				ArrayList oOrder = new ArrayList();
				ArrayList oAndOr = new ArrayList();
				DataSet oDataSet = null;
				if (initSearch)
				{
					//DataGrid영역만 셋팅 INIT
					oWhere.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
					// IO = 1 limits both paths to income entries.
					oWhere.Add(new DictionaryEntry("IO", 1));
					if (_isExistGroupDonationCodeManage)
					{
						// The subquery text is built by concatenating the basic ledger constant,
						// the login group number and _cashYear.
						string sCondition = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";

						oWhere.Add(new DictionaryEntry("", sCondition));
					}
					oOrder.Add(new DictionaryEntry("IODATE1", ""));
					oOrder.Add(new DictionaryEntry("IOWRITEDATE", ""));

					// Where, & Order절 만들기
					_whereCondition = SQLStringBuilder.GetWhere(oWhere, SQLStringBuilder.AndOr.AND);
					_orderCondition = SQLStringBuilder.GetOrder(oOrder);

					sSelectClause = SQLStringBuilder.GetSelectClause(
						_selectAttribute, _tableName,
						oWhere, oOrder);

					oDataSet = DataAccess.GetDataSet(sSelectClause);
				}
				else
				{
					// Where절을 만들기위하여 ArrayList에 Field, Value를 전달한다.

					oWhere.Add(new DictionaryEntry("IODATE1",
						new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
							Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));  // 기간 조건
					oWhere.Add(new DictionaryEntry("IO", 1));   // 수입조건

					// CODE and ID are added only when typed in, and non-numeric text throws in
					// Convert.ToInt32 before any query runs.
					if (txtCode.Text.Length > 0)
						oWhere.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));   // CODE조건
					if (txtId.Text.Length > 0)
						oWhere.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));   // ID조건
					// The name has its single quotes removed, while the four combo values have
					// them doubled; all five are added even when empty.
					oWhere.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));   // 이름조건
					oWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Replace("'", "''")));    // 계전자
					oWhere.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.Replace("'", "''")));    // 계전그룹
					oWhere.Add(new DictionaryEntry("PART", comboPart.Text.Replace("'", "''")));    // 주/부조건
					oWhere.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.Replace("'", "''")));  // 주/ 수~주 조건

					if (_isExistGroupDonationCodeManage)
					{
						string sCondition = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";

						oWhere.Add(new DictionaryEntry("", sCondition));
					}
					// Here the combo boxes themselves go into the order list, and GetOrder reads
					// their selections; FillComboBox starts them at indexes 2, 1 and 0.
					oOrder.Add(comboOrder1);
					oOrder.Add(comboOrder2);
					oOrder.Add(comboOrder3);
					// Where, & Order절 만들기
					_whereCondition = SQLStringBuilder.GetWhere(oWhere, SQLStringBuilder.AndOr.AND);
					_orderCondition = SQLStringBuilder.GetOrder(oOrder);

					sSelectClause = SQLStringBuilder.GetSelectClause(
						_selectAttribute, _tableName,
						oWhere, oOrder);

					oDataSet = DataAccess.GetDataSet(sSelectClause);

				}

				// The first result table replaces whatever was bound, including the empty table
				// from InitData.
				detail1DataGridView.DataSource = oDataSet.Tables[0];
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}   // private void FillCashGubunEach()

		/// <summary>
		/// Rebuilds the last saved query without reading the filter controls again, so the grid
		/// keeps whatever filter FillCashGubunEach last applied.
		/// </summary>
		private void ReFillCashGubunEach()
		{
			try
			{
				ArrayList oCondition = new ArrayList();
				ArrayList oAndOr = new ArrayList();
				System.Text.StringBuilder oSQL = new System.Text.StringBuilder();

				oSQL.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));  // Select 문
				oSQL.AppendLine(" FROM " + _tableName);     // Table명
				oSQL.AppendLine(_whereCondition);   // Where절 추가
				oSQL.AppendLine(_orderCondition);   // Order절 추가

				DataSet oDataSet = DataAccess.GetDataSet(oSQL.ToString());

				detail1DataGridView.DataSource = oDataSet.Tables[0];
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}       // private void ReFillCashGubunEach()
		/// <summary>
		/// Counts the rows and sums MONEY under the same saved WHERE clause as the grid.
		/// </summary>
		private void FillTotalCashGubunEach()
		{
			try
			{
				DataSet dsCount = new DataSet();

				// 인원명수, 금액
				string sQuery = " SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY  FROM " + _tableName + " " + this._whereCondition;


				dsCount = DataAccess.GetDataSet(sQuery);

				txtTotalCount.Text = "";
				txtTotal.Text = "";

				// 데이터가 없으면
				if (dsCount.Tables.Count == 0) return;
				// The boxes are blanked before these checks, so a result with no table or no row
				// leaves both empty.
				if (dsCount.Tables[0].Rows.Count == 0) return;

				// A count of zero, or a null sum that comes back as an empty string, leaves the
				// box blank rather than showing 0.
				if (dsCount.Tables[0].Rows[0][0].ToString() == "" || dsCount.Tables[0].Rows[0][0].ToString() == "0")
					txtTotalCount.Text = "";
				else
				{
					decimal dec = Convert.ToDecimal(dsCount.Tables[0].Rows[0][0].ToString());
					// The value is formatted as currency and its first character is dropped, so
					// under a culture whose symbol is one leading character a count of 1234567
					// shows as 1,234,567, plus any decimals the culture adds.
					txtTotalCount.Text = dec.ToString("C").Substring(1); ;
				}


				if (dsCount.Tables[0].Rows[0][1].ToString() == "" || dsCount.Tables[0].Rows[0][1].ToString() == "0")
					txtTotal.Text = "";
				else
				{
					decimal dec = Convert.ToDecimal(dsCount.Tables[0].Rows[0][1].ToString());
					txtTotal.Text = dec.ToString("C").Substring(1); ;
				}
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}
		#endregion 

		#region ComboBox 및 기존정보 및 초기화
		// 콤보박스들에 아이템을 채운다
		private void FillComboBox()
		{
			try
			{
				// The year handler is detached while the list is filled and the current year
				// selected, then attached again, so filling the list does not fire it.
				comboYear.SelectedIndexChanged -= new EventHandler(comboYear_SelectedIndexChanged);
				DefineLists.FillYears(ref comboYear);
				comboYear.Text = Constants.Cash.CASHTHISYEAR;
				comboYear.SelectedIndexChanged += new EventHandler(comboYear_SelectedIndexChanged);
				CashCode.FillCountMan(ref comboCountMan);
				DefineLists.FillWorship(ref comboPart);
				CashCode.FillCashOrderListType1(ref comboOrder1);
				// These start values are the sort keys used by the filtered search until the user
				// changes them.
				comboOrder1.SelectedIndex = 2;
				CashCode.FillCashOrderListType1(ref comboOrder2);
				comboOrder2.SelectedIndex = 1;
				CashCode.FillCashOrderListType1(ref comboOrder3);
				comboOrder3.SelectedIndex = 0;
				// Both the start-date and month handlers are detached around the month fill and
				// selection, so selecting the current month fires neither.
				timeIODateStart.ValueChanged -= new EventHandler(timeIODateStart_ValueChanged);
				comboMonth.SelectedIndexChanged -= new EventHandler(cboMonth_SelectedIndexChanged);
				DefineLists.FillBungi(ref comboMonth);
				comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
				timeIODateStart.ValueChanged += new EventHandler(timeIODateStart_ValueChanged);
				comboMonth.SelectedIndexChanged += new EventHandler(cboMonth_SelectedIndexChanged);
				DefineLists.FillWeeks(ref comboWeeks);
				CashCode.FillCountPart(ref comboCountPart);
			}
			finally
			{
			}
		}   // private void FillComboBox() 

		private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
		{
        }   // private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
		#endregion


		/// <summary>
		/// Blanks the labels that show the selected person's details.
		/// </summary>
		private void ClearEtcInfo()
		{
			try
			{
				lablId.Text = "";
				lblAddr.Text = "";
				lblBirth.Text = "";
				lblCvname.Text = "";
				lblPartner.Text = "";
				lblRange.Text = "";
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}   // private void ClearEtcInfo()

		// TXT박스 들을 비운다.
		private void ClearPersonInformation()
		{
			try
			{
				// Also clears txtHid, the hidden field the visible controls never show.
				txtId.Text = "";
				txtHid.Text = "";
				txtName.Text = "";
				txtPartner.Text = "";
				txtMoney.Text = "";
				txtEtc.Text = "";
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}   // private void ClearPersonInformation()

		// 수입항목,계전자,부, 주/ 수~주 등의 정보를 비운다.
		private void ClearCodeInformation()
		{
			try
			{
				// An empty txtCode or txtId makes FillCashGubunEach drop its CODE or ID condition,
				// so clearing them widens the next filtered search.
				comboInputCode.SelectedIndex = -1;
				txtCode.Text = "";
				txtIosection.Text = "";
				comboCountMan.Text = "";
				comboPart.Text = "";
				comboWeeks.Text = "";
				comboPart.Text = "";
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}       // private void ClearCodeInformation()

		/// <summary>
		/// Only the displayed totals are blanked; the saved WHERE clause and the grid stay as they
		/// were.
		/// </summary>
		private void ClearToalInfo()
		{
			try
			{
				txtTotalCount.Text = "";
				txtTotal.Text = "";
			}
			catch (Exception exp)
			{
				DisplayError(Name, exp.Message, exp);
			}
		}   // private void ClearToalInfo()
		#endregion

		/// <summary>
		/// Resets every input and total box, but leaves the grid rows and the saved query clauses
		/// untouched.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e){ClearEtcInfo();ClearPersonInformation();ClearCodeInformation();ClearToalInfo();}
	}
}
