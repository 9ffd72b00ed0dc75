/*
 * Builds T-SQL queries over cash-entry tables for a chosen date range and shows the result in a
 * read-only grid. The grid holds either one balance row per leaf department code or a list of
 * single entries, and it can be exported or sent to a report preview. A search or print first
 * turns the picked code into a sec1 to sec4 filter held in BuseoSql, then recomputes _cashYear
 * from the start date. Both are spliced into the query text together with the year combo, the two
 * date pickers and the user's team-code grant. The list box index chooses the query shape.
 * Printing re-runs a matching query whose aliases fit the report file, and the year and month
 * combos hand both date pickers to a helper that resets the range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;


namespace BraneVex.Forms.부서별재정기록
{
	/// <summary>
	/// Form that lists, for a date range, either balances per department code or the itemized
	/// entries. It can also export the grid to a spreadsheet or open a FastReport preview.
	/// </summary>
	public class 잔액명세서 : DimodeBaseSDI
	{
		/// <summary>
		/// Cash year derived from the start date. It is refreshed on every date change, search and
		/// print, and is passed to the depth lookup, the team-code filter and the department
		/// picker.
		/// </summary>
		private string _cashYear = string.Empty;
		/// <summary>
		/// Holds the text of the last balance query built by Buseo_Span_List; the itemized search
		/// does not set it.
		/// </summary>
		private string _selectQueryString = string.Empty;
		/// <summary>
		/// Extra WHERE fragment, such as " and sec2 = 105 ", built from txtCode by the search and
		/// print handlers and appended as-is to every query shape; empty means no department
		/// filter.
		/// </summary>
		private string BuseoSql = string.Empty;
		/// <summary>
		/// Report table with the sample query's columns; null until the first print, and replaced
		/// by a fresh empty clone on each print.
		/// </summary>
		private DataTable _printData = null;
        
		public 잔액명세서()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it writes into listStatisticTitle, which the
			// designer code creates.
			InitData();
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a T-SQL quoted literal, so a'b
		/// becomes a''b. Null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		/// <summary>
		/// Sets up the department filter and cash year, then hands off to one of two query builders
		/// that fill the grid; errors raised inside a builder are caught and shown by that builder.
		/// </summary>
		private void btnRangeSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Cleared first so that a code emptied by the clear button, or a depth outside 1
				// to 4, does not leave the filter from an earlier search in place.
				this.BuseoSql = string.Empty;
				if (!txtCode.Text.Trim().Equals(""))
				{
					// The depth is looked up with the _cashYear already held, which the start-date
					// change handler keeps current; the recompute below follows the lookup.
					int depth = System.Convert.ToInt32(Code.GetZero(CashCode.GetDepthYear(Constants.Cash.CASHGUBUNBASIC, txtCode.Text.Trim(), _cashYear)));
					if (depth == 1)
					{
						// The looked-up depth decides which of sec1 to sec4 is matched against the
						// code. Any other depth leaves BuseoSql empty, so no department filter is
						// applied. A non-numeric code makes ToInt32 throw, and the catch below
						// reports it.
						this.BuseoSql = " and sec1 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
					else if (depth == 2)
					{
						this.BuseoSql = " and sec2 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
					else if (depth == 3)
					{
						this.BuseoSql = " and sec3 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
					else if (depth == 4)
					{
						this.BuseoSql = " and sec4 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
				}


				// The cash year is taken from the start date before any query is built, because
				// startday and the team-code filter both depend on it.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// With no list entry selected, nothing is queried.
				if (this.listStatisticTitle.SelectedIndex == -1) return;


				// Index 0 is the balance list and index 1 the itemized list, in the order InitData
				// adds them; any other index leaves the grid unchanged.
				switch (this.listStatisticTitle.SelectedIndex)
				{
					case 0:
						Buseo_Span_List();
						break;
					case 1:
						BuseoSection_Span();
						break;

				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// The bound grid itself is handed to the export helper, so the export reflects whatever
		/// the last search produced, headers included.
		/// </summary>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty grid is not exported.
				if (this.DvStatistic.Rows.Count == 0) return;
				DimodeExcel excel = new DimodeExcel();
				excel.ShowExcel(this.DvStatistic);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}


		/// <summary>
		/// Only the two code boxes are emptied; the grid, the dates and BuseoSql stay as they are
		/// until the next search or print rebuilds BuseoSql from the now-empty txtCode.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			try
			{
				this.txtCode.Text = string.Empty;
				this.txtIosection.Text = string.Empty;
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Keeps _cashYear matched to the start date, so the department picker and the depth lookup
		/// use the cash year that the chosen start date falls in.
		/// </summary>
		private void timeIODateStart_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This runs only when both a year and a month entry are selected. The month index is
			// passed 1-based, so the first entry is sent as 1.
			if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
			{
				DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
			}
		}

		/// <summary>
		/// Same rule as the year handler, so changing either combo resets the range once both have
		/// a selection.
		/// </summary>
		private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
			{
				DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
			}
		}


		/// <summary>
		/// 리스트제목(부서별,항목별)을 셋팅합니다.
		/// </summary>
		private void InitData()
		{
			try
			{
				// Cleared first so the list holds exactly the two entries whose indexes the search
				// and print handlers test.
				this.listStatisticTitle.Items.Clear();
				this.listStatisticTitle.Items.Add("기간 부서별 잔고 검색");
				this.listStatisticTitle.Items.Add("기간 항목별 검색");
				// Selecting the first entry makes a search show the department balance list by
				// default.
				this.listStatisticTitle.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}
		private void 부서별잔액명세서_Load(object sender, EventArgs e)
		{
			try
			{
				// Runs before the dates below are set, so if the combo handlers reset the range
				// while the combos fill, the current-month dates written next still take effect.
				FillComboBox();


				string today = DimodeDate.GetTodayType1();
				// The period defaults to the current month, from its first day to its last day.
				this.timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(today);
				this.timeIODateEnd.Value = DimodeDate.GetMonthLastDay(today);

				// Only cash admins see the code picker and its boxes. For everyone else txtCode
				// stays empty, because it is read-only and filled only by the picker, so searches
				// run without a department filter.
				if (Constants.Login.IS_CASHADMIN)
				{
					this.btnReference.Visible = true;
					this.txtCode.Visible = true;
					this.txtIosection.Visible = true;
				}
				else
				{
					this.btnReference.Visible = false;
					this.txtCode.Visible = false;
					this.txtIosection.Visible = false;
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Fills the year and period combos, then preselects the period entry whose text is 전체.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				DefineLists.FillYears(ref this.comboYear);
				DefineLists.FillBungi(ref this.comboMonth);
				this.comboMonth.SelectedItem = "전체";
			}
			finally
			{
			}
		}

		/// <summary>
		/// Builds the balance query as four grouped sums joined by code with left joins, so every
		/// leaf code that passes the filters appears even with no entries at all. Amounts come back
		/// as text with ".00" stripped, and the grid columns are then aligned and given format
		/// strings.
		/// </summary>
		private void Buseo_Span_List()
		{
			try
			{
				string accountDay = Constants.Cash.CASHDAY;
				// startday is the first day of the cash year held in _cashYear, so the caller must
				// recompute _cashYear before this runs.
				string startday = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, accountDay, Constants.Cash.INPUTMETHOD);
				// The carry-over window ends one day before the chosen start, so no entry is
				// counted both in 이월 and in 수입 or 지출.
				string yesterday = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);

				StringBuilder selectQueryString = new StringBuilder();
				// Replace drops the ".00" fraction from the converted text, so "1500.00" becomes
				// "1500". Any other fraction, such as ".50", is kept.
				selectQueryString.AppendLine(" select section1 as [부서1],section2 as [부서2],section3 as [부서3],section4 as [부서4],Replace(Convert(Varchar,isnull(before,0),112),'.00','') as [예산] ");
				// Each isnull turns a missing left-join match into 0. A code with no entries in a
				// window would otherwise make the whole expression null instead of a number.
				selectQueryString.AppendLine(" ,Replace(Convert(Varchar,isnull(inbefore,0)-isnull(outbefore,0),112),'.00','') as [이월] ");
				selectQueryString.AppendLine(" ,Replace(Convert(Varchar,isnull(insum,0),112),'.00','') as [수입],Replace(Convert(Varchar,isnull(inbefore,0)-isnull(outbefore,0)+isnull(insum,0),112),'.00','') as [수입계],Replace(Convert(Varchar,isnull(outsum,0),112),'.00','') as [지출] ");
				// 잔액 is carry-over plus income minus spending. For example, inbefore 1,000,
				// outbefore 300, insum 500 and outsum 200 give 이월 700, 수입계 1,200 and 잔액 1,000. 예산
				// (before) plays no part in these sums.
				selectQueryString.AppendLine(" ,Replace(Convert(Varchar,isnull(inbefore,0)-isnull(outbefore,0)+isnull(insum,0)-isnull(outsum,0),112),'.00','') as [잔액]," + Constants.Cash.CASHGUBUNBASIC + ".code ");
				selectQueryString.AppendLine(" From " + Constants.Cash.CASHGUBUNBASIC);
				selectQueryString.AppendLine(" Left Join ");
				// Carry-over covers entries from the start of the cash year (startday) up to the
				// day before the chosen start date (yesterday). Income here is the church's [io] = 2
				// plus the department's own [io] = 3 (as 기록 stores 수입), and spending is [io] = 4,
				// each summed per code.
				selectQueryString.AppendLine(" (select code,sum(money) as inbefore from (select code,money,iodate1 from " + Constants.Cash.CASHGUBUN + " where [io] = 2 union all select code,money,iodate1 from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 3) t where iodate1 between " + startday + " and " + yesterday + " ");
				selectQueryString.AppendLine(" group by code) c ");
				selectQueryString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = c.code ");
				selectQueryString.AppendLine(" Left Join ");
				// Spending before the period is read from the department table alone; unlike the
				// income windows it has no union.
				selectQueryString.AppendLine(" (select code,sum(money) as outbefore from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 4 and iodate1 between " + startday + " and " + yesterday + " ");
				selectQueryString.AppendLine(" group by code) d ");
				selectQueryString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = d.code ");
				selectQueryString.AppendLine(" Left Join ");
				// The picker value is a "yyyy-MM-dd" string. Removing the dashes gives a number
				// such as 20091102, which is compared unquoted with iodate1.
				selectQueryString.AppendLine(" (select code,sum(money) as insum from (select code,money,iodate1 from " + Constants.Cash.CASHGUBUN + " where [io] = 2 union all select code,money,iodate1 from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 3) t where iodate1 between " + this.timeIODateStart.Value.Replace("-", "") + " and " + this.timeIODateEnd.Value.Replace("-", "") + " ");
				selectQueryString.AppendLine(" group by code) a");
				selectQueryString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = a.code ");
				selectQueryString.AppendLine(" Left Join ");
				// outsum uses the same start-to-end window as insum, and between includes both end
				// dates.
				selectQueryString.AppendLine(" (select code,sum(money) as outsum from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 4 and iodate1 between " + this.timeIODateStart.Value.Replace("-", "") + " and " + this.timeIODateEnd.Value.Replace("-", "") + " ");
				selectQueryString.AppendLine(" group by code) b ");
				selectQueryString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = b.code ");
				// Only leaf codes (haschild = 0) of the base table for the year in comboYear are
				// listed. The next two lines narrow them to the department filter and to the team
				// codes granted to the logged-in user for _cashYear.
				selectQueryString.AppendLine(" where [io] = 2 and haschild = 0 and [year] = '" + SqlText(this.comboYear.Text) + "' ");
				// Adds the sec filter built by the click handler; it is empty when no code is
				// picked or the depth is not 1 to 4.
				selectQueryString.AppendLine(this.BuseoSql);
				selectQueryString.AppendLine(" and " + Constants.Cash.CASHGUBUNBASIC + ".code in (SELECT TEAMCODE FROM " + TableNames.USERUSETEAMCODE + " WHERE [USER] = '" + SqlText(Constants.Login.USERID) + "' AND YEAR= '" + SqlText(_cashYear) + "') order by " + Constants.Cash.CASHGUBUNBASIC + ".code");

				_selectQueryString = selectQueryString.ToString();

				// Binding the new table replaces the grid's columns with this query's aliases,
				// which is why the column lookups by Korean name come after the binding.
				DataSet dataSet = DataAccess.GetDataSet(selectQueryString.ToString());
				this.DvStatistic.DataSource = dataSet.Tables[0];
				// Each name here must match an alias in the select list. A renamed alias makes the
				// indexer return null, and the catch below reports the resulting exception.
				this.DvStatistic.Columns["예산"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DvStatistic.Columns["예산"].DefaultCellStyle.Format = "###,###,###.##";
				this.DvStatistic.Columns["이월"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DvStatistic.Columns["이월"].DefaultCellStyle.Format = "###,###,###.##";
				this.DvStatistic.Columns["수입"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DvStatistic.Columns["수입"].DefaultCellStyle.Format = "###,###,###.##";
				this.DvStatistic.Columns["수입계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DvStatistic.Columns["수입계"].DefaultCellStyle.Format = "###,###,###.##";
				this.DvStatistic.Columns["지출"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DvStatistic.Columns["지출"].DefaultCellStyle.Format = "###,###,###.##";
				this.DvStatistic.Columns["잔액"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DvStatistic.Columns["잔액"].DefaultCellStyle.Format = "###,###,###.##";
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Lists single entries rather than sums. It reads only the picked dates, the user's team
		/// grant for _cashYear and BuseoSql, and neither startday nor comboYear.
		/// </summary>
		private void BuseoSection_Span()
		{
			try
			{
				StringBuilder selectQueryString = new StringBuilder();
				// Itemized list of [io] 2 or 4 entries in the period. The constant IO column is 1
				// on every row.
				selectQueryString.AppendLine(" select buseo as [항목],iosection as [부서],iodate1 as [날짜],etc as [세부내역],Replace(Convert(Varchar,money,112),'.00','') as [금액] ,1 AS IO from " + Constants.Cash.RANGECASHGUBUN + " where ([io] = 2 or [io] = 4) and iodate1 between " + this.timeIODateStart.Value.Replace("-", "") + " and " + this.timeIODateEnd.Value.Replace("-", "") ?? "");
				// The grant is matched on each entry's own code, so entries under codes not
				// granted to the user for _cashYear are left out.
				selectQueryString.AppendLine(" and code in (SELECT TEAMCODE FROM " + TableNames.USERUSETEAMCODE + " WHERE [USER] = '" + SqlText(Constants.Login.USERID) + "'  AND YEAR= '" + SqlText(_cashYear) + "') ");
				selectQueryString.AppendLine(this.BuseoSql);
				// The sort runs by item, then code, then date, then u, so entries of one item stay
				// together.
				selectQueryString.AppendLine(" order by buseo,code,iodate1,u ");


				DataSet dataSet = DataAccess.GetDataSet(selectQueryString.ToString());
				this.DvStatistic.DataSource = dataSet.Tables[0];
				// Widths are set after binding for the same reason as the balance columns: the
				// columns only exist once the new table is bound.
				this.DvStatistic.Columns["부서"].Width = 260;
				this.DvStatistic.Columns["날짜"].Width = 90;
				this.DvStatistic.Columns["세부내역"].Width = 200;
				this.DvStatistic.Columns["금액"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DvStatistic.Columns["금액"].DefaultCellStyle.Format = "###,###,###.##";
				this.DvStatistic.Columns["금액"].Width = 100;

			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Opens the department picker for _cashYear as a modal dialog and copies the chosen code
		/// and name into the read-only boxes that the next search or print reads.
		/// </summary>
		private void btnReference_Click(object sender, EventArgs e)
		{
			try
			{
				BraneVex.Forms.공통.부서선택 frm = new BraneVex.Forms.공통.부서선택();
				frm.DrawOutCode(_cashYear);
				frm.ShowDialog();
				// The result is read after ShowDialog returns; Cancel or closing the dialog leaves
				// both boxes as they were.
				DialogResult result = frm.DialogResult;
				if (result == DialogResult.OK)
				{
					DataTable dt = new DataTable();
					dt = frm.GetReturnData();
					// An OK with no returned rows also keeps the previous selection.
					if (dt.Rows.Count == 0) return;

					// Only the first returned row is used, for the code and the department name
					// shown next to it.
					this.txtCode.Text = dt.Rows[0]["CODE"].ToString();
					this.txtIosection.Text = dt.Rows[0]["SECTION"].ToString();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		private void 부서별잔액명세서_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		private void DvStatistic_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Clears the selection after each rebind so that no row shows as selected.
			this.DvStatistic.ClearSelection();
		}

		/// <summary>
		/// Runs the sample query only for its column layout; the Clone below drops its rows.
		/// </summary>
		private void InitPrintData()
		{
			try
			{
				DataSet reportSet = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
				DataTable reportTable = reportSet.Tables[0];
				// Clone copies only the report's columns, with no rows. ImportRow below keeps
				// values only for columns whose names match, which is why the print queries use
				// aliases such as MONEY01 and zanmoney rather than the grid's Korean headers.
				_printData = reportTable.Clone();
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// Repeats the search handler's filter and year steps. It then builds a report-shaped query
		/// for the selected list entry, copies its rows into _printData and opens the preview
		/// without blocking this form.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				this.BuseoSql = string.Empty;
				if (!txtCode.Text.Trim().Equals(""))
				{
					int depth = System.Convert.ToInt32(Code.GetZero(CashCode.GetDepthYear(Constants.Cash.CASHGUBUNBASIC, txtCode.Text.Trim(), _cashYear)));
					if (depth == 1)
					{
						this.BuseoSql = " and sec1 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
					else if (depth == 2)
					{
						this.BuseoSql = " and sec2 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
					else if (depth == 3)
					{
						this.BuseoSql = " and sec3 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
					else if (depth == 4)
					{
						this.BuseoSql = " and sec4 = " + System.Convert.ToInt32(txtCode.Text.Trim()) + " ";
					}
				}


				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// As in search, nothing more happens without a selected entry, though BuseoSql and
				// _cashYear above have already been updated.
				if (this.listStatisticTitle.SelectedIndex == -1) return;


				string accountDay = Constants.Cash.CASHDAY;
				// startday and yesterday are worked out for both entries, though only the balance
				// report uses them.
				string startday = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, accountDay, Constants.Cash.INPUTMETHOD);
				string yesterday = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);

				// Only one of the two report branches runs, chosen by the selected list entry.
				// Each one rebuilds its query with column names that match its .frx file.
				if (this.listStatisticTitle.SelectedIndex == 0)
				{
					StringBuilder sqlString = new StringBuilder();
					// The aliases before, nextcarry, MONEY01, itotal, ototal and zanmoney stand,
					// in order, for the grid's 예산, 이월, 수입, 수입계, 지출 and 잔액, with the same isnull
					// arithmetic.
					sqlString.AppendLine(" select section1  ,section2  ,section3  ,section4  ,Replace(Convert(Varchar,isnull(before,0),112),'.00','') as [before] ");
					sqlString.AppendLine(" ,Replace(Convert(Varchar,isnull(inbefore,0)-isnull(outbefore,0),112),'.00','') as [nextcarry] ");
					sqlString.AppendLine(" ,Replace(Convert(Varchar,isnull(insum,0),112),'.00','') as [MONEY01],Replace(Convert(Varchar,isnull(inbefore,0)-isnull(outbefore,0)+isnull(insum,0),112),'.00','') as [itotal],Replace(Convert(Varchar,isnull(outsum,0),112),'.00','') as [ototal] ");
					sqlString.AppendLine(" ,Replace(Convert(Varchar,isnull(inbefore,0)-isnull(outbefore,0)+isnull(insum,0)-isnull(outsum,0),112),'.00','') as [zanmoney]," + Constants.Cash.CASHGUBUNBASIC + ".code ");
					sqlString.AppendLine(" From " + Constants.Cash.CASHGUBUNBASIC);
					sqlString.AppendLine(" Left Join ");
					sqlString.AppendLine(" (select code,sum(money) as inbefore from (select code,money,iodate1 from " + Constants.Cash.CASHGUBUN + " where [io] = 2 union all select code,money,iodate1 from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 3) t where iodate1 between " + startday + " and " + yesterday + " ");
					sqlString.AppendLine(" group by code) c ");
					sqlString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = c.code ");
					sqlString.AppendLine(" Left Join ");
					sqlString.AppendLine(" (select code,sum(money) as outbefore from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 4 and iodate1 between " + startday + " and " + yesterday + " ");
					sqlString.AppendLine(" group by code) d ");
					sqlString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = d.code ");
					sqlString.AppendLine(" Left Join ");
					sqlString.AppendLine(" (select code,sum(money) as insum from (select code,money,iodate1 from " + Constants.Cash.CASHGUBUN + " where [io] = 2 union all select code,money,iodate1 from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 3) t where iodate1 between " + this.timeIODateStart.Value.Replace("-", "") + " and " + this.timeIODateEnd.Value.Replace("-", "") + " ");
					sqlString.AppendLine(" group by code) a");
					sqlString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = a.code ");
					sqlString.AppendLine(" Left Join ");
					sqlString.AppendLine(" (select code,sum(money) as outsum from " + Constants.Cash.RANGECASHGUBUN + " where [io] = 4 and iodate1 between " + this.timeIODateStart.Value.Replace("-", "") + " and " + this.timeIODateEnd.Value.Replace("-", "") + " ");
					sqlString.AppendLine(" group by code) b ");
					sqlString.AppendLine(" on " + Constants.Cash.CASHGUBUNBASIC + ".code = b.code ");
					sqlString.AppendLine(" where [io] = 2 and haschild = 0 and [year] = '" + SqlText(this.comboYear.Text) + "' ");
					sqlString.AppendLine(this.BuseoSql);
					sqlString.AppendLine(" and " + Constants.Cash.CASHGUBUNBASIC + ".code in (SELECT TEAMCODE FROM " + TableNames.USERUSETEAMCODE + " WHERE [USER] = '" + SqlText(Constants.Login.USERID) + "' AND YEAR= '" + SqlText(_cashYear) + "') order by " + Constants.Cash.CASHGUBUNBASIC + ".code");

					DataSet dsMasterData = DataAccess.GetDataSet(sqlString.ToString());
					// If there are no rows, a message is shown and no report window opens.
					if (dsMasterData.Tables[0].Rows.Count < 1)
					{
						InformationMessage("출력할 데이터가 존재하지 않습니다.");
						return;
					}

					// This is called again on every print so that _printData starts empty each
					// time. Without it, rows from an earlier print would pile up in the report.
					InitPrintData();

					// Each result row is copied into the report table; the query's own dataset is
					// left untouched.
					foreach (DataRow reportRow in dsMasterData.Tables[0].Rows)
						this._printData.ImportRow(reportRow);

					BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();

					// The preview receives this table object itself. The next print's
					// InitPrintData points _printData at a new clone, so an open preview keeps its
					// own rows.
					frm._dataTable = _printData;
					frm._reportName = "buseo_list_zan.frx";

					// When start and end are the same date, the report heading shows that single
					// date. Otherwise it shows "start ~ end".
					if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
						frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
					else
						frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());

					frm._printMode = false;
					// Show rather than ShowDialog means this form stays usable and several
					// previews can be open at once.
					frm.Show();
				}
				if (this.listStatisticTitle.SelectedIndex == 1)
				{
					StringBuilder sqlString = new StringBuilder();
					// Unlike the grid query, this drops the constant IO column and keeps the
					// source column names, renaming only the amount to MONEY01.
					sqlString.AppendLine(" select buseo ,iosection ,iodate1 ,etc , Replace(Convert(Varchar,money,112),'.00','') as MONEY01 from " + Constants.Cash.RANGECASHGUBUN + " where ([io] = 2 or [io] = 4) and iodate1 between " + this.timeIODateStart.Value.Replace("-", "") + " and " + this.timeIODateEnd.Value.Replace("-", "") ?? "");
					sqlString.AppendLine(" and code in (SELECT TEAMCODE FROM " + TableNames.USERUSETEAMCODE + " WHERE [USER] = '" + SqlText(Constants.Login.USERID) + "'  AND YEAR= '" + SqlText(_cashYear) + "') ");
					sqlString.AppendLine(this.BuseoSql);
					sqlString.AppendLine(" order by buseo,code,iodate1,u ");

					DataSet dsMasterData = DataAccess.GetDataSet(sqlString.ToString());
					if (dsMasterData.Tables[0].Rows.Count < 1)
					{
						InformationMessage("출력할 데이터가 존재하지 않습니다.");
						return;
					}

					InitPrintData();


					foreach (DataRow reportRow in dsMasterData.Tables[0].Rows)
						this._printData.ImportRow(reportRow);

					BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();

					frm._dataTable = _printData;
					frm._reportName = "section_buseo_list.frx";

					// The dates are compared as text, so the single-date heading is used only when
					// both pickers show the same day.
					if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
						frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
					else
						frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
					frm._printMode = false;
					frm.Show();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Designer container disposed together with the form; it stays null unless the designer
		/// adds components to it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The container is released only on explicit disposal, then the base class disposes the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the controls and wires every event handler used above, so it must run
		/// before any member touches a control. The pickers' custom yyyy-MM-dd format is what the
		/// queries rely on when they strip the dashes to get numeric dates. The code box, name box
		/// and picker button start hidden until Load shows them for cash admins.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(잔액명세서));
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
			this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
			this.listStatisticTitle = new IxveNix.Win.Controls.DimodeListBox();
			this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
			this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeButton();
			this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnReference = new IxveNix.Win.Controls.DimodeButton();
			this.btnClear = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.DvStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
			this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.DvStatistic);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(914, 654);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.Location = new System.Drawing.Point(30, 16);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel1.TabIndex = 0;
			this.dimodeLabel1.Text = "날짜";
			// 
			// timeIODateStart
			// 
			this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeIODateStart.Location = new System.Drawing.Point(62, 13);
			this.timeIODateStart.Name = "timeIODateStart";
			this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
			this.timeIODateStart.TabIndex = 200;
			this.timeIODateStart.Value = "2009-11-02";
			this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
			// 
			// timeIODateEnd
			// 
			this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeIODateEnd.Location = new System.Drawing.Point(164, 13);
			this.timeIODateEnd.Name = "timeIODateEnd";
			this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
			this.timeIODateEnd.TabIndex = 111;
			this.timeIODateEnd.Value = "2009-11-02";
			// 
			// dimodeLabel17
			// 
			this.dimodeLabel17.AutoSize = true;
			this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel17.Location = new System.Drawing.Point(150, 16);
			this.dimodeLabel17.Name = "dimodeLabel17";
			this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel17.TabIndex = 9;
			this.dimodeLabel17.Text = "~";
			// 
			// comboYear
			// 
			this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboYear.FormattingEnabled = true;
			this.comboYear.Location = new System.Drawing.Point(258, 13);
			this.comboYear.Name = "comboYear";
			this.comboYear.Size = new System.Drawing.Size(88, 20);
			this.comboYear.TabIndex = 109;
			this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
			// 
			// comboMonth
			// 
			this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMonth.FormattingEnabled = true;
			this.comboMonth.Location = new System.Drawing.Point(348, 13);
			this.comboMonth.Name = "comboMonth";
			this.comboMonth.Size = new System.Drawing.Size(88, 20);
			this.comboMonth.TabIndex = 110;
			this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
			// 
			// listStatisticTitle
			// 
			this.listStatisticTitle.FormattingEnabled = true;
			this.listStatisticTitle.ItemHeight = 12;
			this.listStatisticTitle.Location = new System.Drawing.Point(6, 40);
			this.listStatisticTitle.Name = "listStatisticTitle";
			this.listStatisticTitle.Size = new System.Drawing.Size(339, 160);
			this.listStatisticTitle.TabIndex = 114;
			// 
			// btnRangeSearch
			// 
			this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
			this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
			this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
			this.btnRangeSearch.FlatAppearance.BorderSize = 0;
			this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
			this.btnRangeSearch.Location = new System.Drawing.Point(805, 14);
			this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnRangeSearch.Name = "btnRangeSearch";
			this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
			this.btnRangeSearch.TabIndex = 143;
			this.btnRangeSearch.Text = "검색(&S)";
			this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
			// 
			// btnExcel
			// 
			this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
			this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
			this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
			this.btnExcel.FlatAppearance.BorderSize = 0;
			this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnExcel.ForeColor = System.Drawing.Color.White;
			this.btnExcel.Location = new System.Drawing.Point(805, 43);
			this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(75, 23);
			this.btnExcel.TabIndex = 144;
			this.btnExcel.Text = "엑셀(&E)";
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
			this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(805, 101);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 145;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtCode
			// 
			this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
			this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtCode.Location = new System.Drawing.Point(440, 60);
			this.txtCode.MaxLength = 9;
			this.txtCode.Name = "txtCode";
			this.txtCode.ReadOnly = true;
			this.txtCode.Size = new System.Drawing.Size(88, 29);
			this.txtCode.TabIndex = 146;
			this.txtCode.TabStop = false;
			this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Display;
			this.txtCode.Visible = false;
			// 
			// txtIosection
			// 
			this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
			this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIosection.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtIosection.Location = new System.Drawing.Point(531, 60);
			this.txtIosection.MaxLength = 9;
			this.txtIosection.Name = "txtIosection";
			this.txtIosection.ReadOnly = true;
			this.txtIosection.Size = new System.Drawing.Size(253, 29);
			this.txtIosection.TabIndex = 147;
			this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Display;
			this.txtIosection.Visible = false;
			// 
			// btnReference
			// 
			this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
			this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
			this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnReference.Location = new System.Drawing.Point(348, 61);
			this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnReference.Name = "btnReference";
			this.btnReference.Size = new System.Drawing.Size(90, 23);
			this.btnReference.TabIndex = 148;
			this.btnReference.Text = "코드참조(F1)";
			this.btnReference.Visible = false;
			this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
			// 
			// btnClear
			// 
			this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
			this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
			this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
			this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClear.FlatAppearance.BorderSize = 0;
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClear.ForeColor = System.Drawing.Color.White;
			this.btnClear.Location = new System.Drawing.Point(805, 72);
			this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 205;
			this.btnClear.Text = "화면지움";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// dimodeGroupBox2
			// 
			this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
			this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
			this.dimodeGroupBox2.BorderThickness = 1F;
			this.dimodeGroupBox2.Controls.Add(this.btnPrint);
			this.dimodeGroupBox2.Controls.Add(this.btnClear);
			this.dimodeGroupBox2.Controls.Add(this.btnReference);
			this.dimodeGroupBox2.Controls.Add(this.txtIosection);
			this.dimodeGroupBox2.Controls.Add(this.txtCode);
			this.dimodeGroupBox2.Controls.Add(this.btnClose);
			this.dimodeGroupBox2.Controls.Add(this.btnExcel);
			this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
			this.dimodeGroupBox2.Controls.Add(this.listStatisticTitle);
			this.dimodeGroupBox2.Controls.Add(this.comboMonth);
			this.dimodeGroupBox2.Controls.Add(this.comboYear);
			this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
			this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
			this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
			this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox2.GroupImage = null;
			this.dimodeGroupBox2.GroupTitle = "";
			this.dimodeGroupBox2.Location = new System.Drawing.Point(4, 12);
			this.dimodeGroupBox2.Name = "dimodeGroupBox2";
			this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox2.PaintGroupBox = false;
			this.dimodeGroupBox2.RoundCorners = 3;
			this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
			this.dimodeGroupBox2.ShadowControl = true;
			this.dimodeGroupBox2.ShadowThickness = 4;
			this.dimodeGroupBox2.Size = new System.Drawing.Size(907, 218);
			this.dimodeGroupBox2.TabIndex = 42;
			// 
			// DvStatistic
			// 
			this.DvStatistic.AllowUserToAddRows = false;
			this.DvStatistic.AllowUserToDeleteRows = false;
			this.DvStatistic.AllowUserToResizeRows = false;
			this.DvStatistic.BackgroundColor = System.Drawing.Color.White;
			this.DvStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DvStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DvStatistic.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle2;
			this.DvStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.DvStatistic.Location = new System.Drawing.Point(7, 235);
			this.DvStatistic.Margin = new System.Windows.Forms.Padding(2);
			this.DvStatistic.MultiSelect = false;
			this.DvStatistic.Name = "DvStatistic";
			this.DvStatistic.ReadOnly = true;
			this.DvStatistic.RowHeadersVisible = false;
			this.DvStatistic.RowTemplate.Height = 23;
			this.DvStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvStatistic.Size = new System.Drawing.Size(900, 391);
			this.DvStatistic.StandardTab = true;
			this.DvStatistic.TabIndex = 43;
			this.DvStatistic.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvStatistic_DataBindingComplete);
			// 
			// btnPrint
			// 
			this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
			this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
			this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
			this.btnPrint.FlatAppearance.BorderSize = 0;
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnPrint.ForeColor = System.Drawing.Color.White;
			this.btnPrint.Location = new System.Drawing.Point(416, 98);
			this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 206;
			this.btnPrint.Text = "인쇄";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// 잔액명세서
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(914, 654);
			this.Name = "부서별잔액명세서";
			this.Text = "부서별잔액명세서";
			this.Load += new System.EventHandler(this.부서별잔액명세서_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.부서별잔액명세서_FormClosed);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBox2.ResumeLayout(false);
			this.dimodeGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
			this.ResumeLayout(false);

		}

		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeButton btnClear;
		private IxveNix.Win.Controls.DimodeButton btnReference;
		private IxveNix.Win.Controls.DimodeTextBox txtIosection;
		/// <summary>
		/// Read-only display of the picked code; its trimmed text is what the search and print
		/// handlers parse into BuseoSql.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtCode;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeButton btnExcel;
		private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
		/// <summary>
		/// Its selected index, 0 or 1, chooses the query shape for both the grid and the report.
		/// </summary>
		private IxveNix.Win.Controls.DimodeListBox listStatisticTitle;
		private IxveNix.Win.Controls.DimodeComboBox comboMonth;
		private IxveNix.Win.Controls.DimodeComboBox comboYear;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
		/// <summary>
		/// Its string Value feeds the cash year, the carry-over cutoff and the start of the period.
		/// </summary>
		private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		/// <summary>
		/// Read-only, single-row-select grid whose columns are replaced on every search by the
		/// current query's aliases.
		/// </summary>
		private IxveNix.Win.Controls.DimodeDataGridView DvStatistic;
		private IxveNix.Win.Controls.DimodeButton btnPrint;
	}
}
