/*
 * Loads income records for the date span set in the two date pickers, shows them in three grids,
 * and sends them to a report preview. When the form loads, it reads saved depth settings, fills
 * the year and period combo boxes, applies any span the caller set, and then runs the same search
 * the search button runs. The search fills each grid from its own SQL query. The combo boxes, the
 * span dialog and the start picker keep the pickers and the cash year in step. The first report
 * needs the first two grids to be filled, because it copies their tables into report tables. The
 * second report uses the third grid's table as it is.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BraneVex.Forms.인쇄
{
    public partial class 권종구분수입기록인쇄 : DimodeBaseSDI
    {
        #region private field
        /// <summary>
        /// Report tables that SetPrint_doorae1 rebuilds on every preview. The first holds one row
        /// per code from the period grid; the detail table holds one row per denomination group
        /// from the first list grid.
        /// </summary>
        DataTable _printTable = null;
        DataTable _printTable_detail = null;
        DataSet _receiptsTermDataSet = null;

        /// <summary>
        /// An instance is created with the form but is not shown; each click of the span button
        /// closes whatever instance is here and replaces it.
        /// </summary>
        Forms.공통.기간선택 _frmSpanSelect = new Forms.공통.기간선택();         // 선택기간
        /// <summary>
        /// Cash year computed from the start picker's value by the date handlers and mirrored into
        /// the hidden lblYear.
        /// </summary>
        public string _cashYear;
        #endregion

        //기간
        public string _startTime = string.Empty;
        /// <summary>
        /// Optional span that the caller sets before the form loads, in the picker's dash-separated
        /// form, such as "2009-11-02". An empty value leaves the pickers as the combo boxes set
        /// them.
        /// </summary>
        public string _endTime = string.Empty;

        #region 생성자
        public 권종구분수입기록인쇄()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void 권종구분수입기록인쇄_Load(object sender, EventArgs e)
        {
            // Runs first so the depth boxes hold their saved or default values before anything
            // else reads them.
            GetReistryInformation();

            IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref comboYear);
            IxveNix.Win.DimodeUtils.DefineLists.FillBungi(ref comboMonth);
            // Setting the selection can raise comboMonth_SelectedIndexChanged. That handler may
            // overwrite both pickers, so the caller's span is applied only after this line, and
            // the caller's values win.
            comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();

            if (!_startTime.Equals("")) timeIODateStart.Value = _startTime;
            if (!_endTime.Equals("")) timeIODateEnd.Value = _endTime;
            // Called directly with null arguments so the grids are filled as soon as the form
            // opens; the handler does not use its arguments.
            btnSearch_Click(null, null);
        }
        #endregion

        #region 데이터 세팅
        /// <summary>
        /// 1차
        /// </summary>
        private void FillData_Inout()
        {
            // Fills the period grid with one row per code of income type 1 (IO = 1) from the base
            // table, with amounts split into 1부–4부, 그외 and 합계.
            try
            {
                // The YEAR filter uses only the start date's year. For a span from 2009-12-20 to
                // 2010-01-10, both the base rows and the records are limited to 2009.
                String year = timeIODateStart.Value.Substring(0, 4);  // 년도
                // Removing the dashes gives text such as "20091102", which the query compares as a
                // string range against IODATE1.
                String sDate = timeIODateStart.Value.Replace("-", "");
                String eDate = timeIODateEnd.Value.Replace("-", "");
               
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("SELECT SEC1,SEC2,SEC3,SEC4,");
                // Indents SECTION by depth: no spaces at depth 1, then 3, 6 and 9 spaces. A depth
                // outside 1–4 matches no WHEN, so its SECTION comes back NULL.
                sbQuery.AppendLine("CASE A.DEPTH");
                sbQuery.AppendLine("	WHEN 1 THEN SECTION");
                sbQuery.AppendLine("	WHEN 2 THEN '   ' + SECTION");
                sbQuery.AppendLine("	WHEN 3 THEN '      ' + SECTION");
                sbQuery.AppendLine("	WHEN 4 THEN '         ' + SECTION");
                sbQuery.AppendLine("	END SECTION, A.CODE, A.DEPTH,");
                // Base codes with no matching records still appear, because of the LEFT JOIN, and
                // ISNULL turns their missing amounts into 0.
                sbQuery.AppendLine("	ISNULL([1부], 0) AS [1부], ISNULL([2부], 0) AS [2부],");
                sbQuery.AppendLine("	ISNULL([3부], 0) AS [3부], ISNULL([4부], 0) AS [4부],");
                sbQuery.AppendLine("	ISNULL([그외],0) AS [그외], ISNULL([합계],0) AS [합계]");
                sbQuery.AppendLine("FROM " + Constants.Cash.CASHGUBUNBASIC + " A ");
                sbQuery.AppendLine("	LEFT JOIN ");
                sbQuery.AppendLine("	(   SELECT CODE,");
                sbQuery.AppendLine("		[1부], [2부], [3부], [4부], [그외],");
                sbQuery.AppendLine("		ISNULL([1부] , 0) + ISNULL([2부] , 0) + ISNULL([3부] , 0) + ISNULL([4부] , 0) + ISNULL([그외], 0) AS '합계', DEPTH ");
                sbQuery.AppendLine("		FROM");
                sbQuery.AppendLine("		(");
                // Each of the four unioned selects sums the money for one level's code and tags it
                // with that level as DEPTH. Any PART other than 1부–4부, including NULL, is labelled
                // 그외. Because the grouping is by the raw PART, several 그외 rows can exist per code;
                // PIVOT's SUM merges them into one cell. A code of 0 at a level is skipped.
                sbQuery.AppendLine("			(SELECT SEC1 AS [CODE] ,ISNULL(SUM([MONEY]), 0) 'SUMMONEY', 1 AS DEPTH , CASE WHEN ISNULL(PART,'') NOT IN ('1부','2부','3부','4부') THEN '그외' ELSE PART END 'PART' FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = " + year + " AND IODATE1 BETWEEN '" + sDate + "' AND '" + eDate + "' AND SEC1 != 0 GROUP BY SEC1, PART)");
                sbQuery.AppendLine("			UNION ALL");
                sbQuery.AppendLine("			(SELECT SEC2 AS [CODE] ,ISNULL(SUM([MONEY]), 0) 'SUMMONEY', 2 AS DEPTH , CASE WHEN ISNULL(PART,'') NOT IN ('1부','2부','3부','4부') THEN '그외' ELSE PART END 'PART' FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = " + year + " AND IODATE1 BETWEEN '" + sDate + "' AND '" + eDate + "' AND SEC2 != 0 GROUP BY SEC2, PART)");
                sbQuery.AppendLine("			UNION ALL");
                sbQuery.AppendLine("			(SELECT SEC3 AS [CODE] ,ISNULL(SUM([MONEY]), 0) 'SUMMONEY', 3 AS DEPTH , CASE WHEN ISNULL(PART,'') NOT IN ('1부','2부','3부','4부') THEN '그외' ELSE PART END 'PART' FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = " + year + " AND IODATE1 BETWEEN '" + sDate + "' AND '" + eDate + "' AND SEC3 != 0 GROUP BY SEC3, PART)");
                sbQuery.AppendLine("			UNION ALL");
                sbQuery.AppendLine("			(SELECT SEC4 AS [CODE] ,ISNULL(SUM([MONEY]), 0) 'SUMMONEY', 4 AS DEPTH , CASE WHEN ISNULL(PART,'') NOT IN ('1부','2부','3부','4부') THEN '그외' ELSE PART END 'PART' FROM " + Constants.Cash.CASHGUBUNEACH + " WHERE YEAR = " + year + " AND IODATE1 BETWEEN '" + sDate + "' AND '" + eDate + "' AND SEC4 != 0 GROUP BY SEC4, PART)");
                sbQuery.AppendLine("		) A ");
                sbQuery.AppendLine("		PIVOT ( SUM(SUMMONEY) FOR PART IN ([1부],[2부],[3부],[4부],[그외]) ) PVA ");               
                // The join must match on DEPTH as well as CODE, so that a code that occurs at more
                // than one level takes only the amounts summed for its own level.
                sbQuery.AppendLine("	) B ON A.[CODE] = B.[CODE] AND A.[DEPTH] = B.[DEPTH]");
                // Codes from 999900 to 999904 inclusive are left out. Rows are sorted by code, so
                // parents come before their children when codes are built that way.
                sbQuery.AppendLine("WHERE [YEAR] = " + year + " AND [IO] = 1 AND A.[CODE] NOT BETWEEN 999900 AND 999904 ORDER BY A.[CODE]");

                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sbQuery.ToString());
                grd기간단위검색수입기록.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 2차
        /// </summary>
        private void FillDataVer1()
        {
            // Fills the first list grid with one row per denomination group, with columns for
            // 1부–4부, 그외 and 합계 and a 총계 row appended at the end.
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("SELECT FILED AS '구분'");
                sbQuery.AppendLine(",SUM(ISNULL([1부]  , 0)) AS [1부]");
                sbQuery.AppendLine(",SUM(ISNULL([2부]  , 0)) AS [2부]");
                sbQuery.AppendLine(",SUM(ISNULL([3부]  , 0)) AS [3부]");
                sbQuery.AppendLine(",SUM(ISNULL([4부]  , 0)) AS [4부]");
                sbQuery.AppendLine(",SUM(ISNULL([그외] , 0)) AS [그외]");
                sbQuery.AppendLine(",SUM((ISNULL(ISNULL([1부], 0),0)+ISNULL([2부], 0)+ISNULL([3부], 0)+ISNULL([4부], 0)+ISNULL([그외], 0))) '합계'");
                sbQuery.AppendLine("FROM");
                sbQuery.AppendLine("(");
                sbQuery.AppendLine("   SELECT CODE,SEC1,SEC2,SEC3,SEC4, IOSECTIONS,WEEKS,WORSHIP,");
                // A record whose CASHGUBUN is '수표' counts as a cheque whatever CASHGUBUN1 holds.
                // Otherwise CASHGUBUN1 decides: the four coin values merge into '동전', and anything
                // unlisted becomes '그외'. The ORDER column fixes the row order: 수표 first, 동전 at 7,
                // 그외 last at 8.
                sbQuery.AppendLine(@"   CASE (CASE WHEN CASHGUBUN = '수표' THEN '수표' ELSE CASHGUBUN1 END )
      WHEN '수표'     THEN '수표'
      WHEN '오만원권' THEN '오만원권'
      WHEN '만원권'   THEN '만원권'
      WHEN '오천원권' THEN '오천원권'
      WHEN '천원권'   THEN '천원권'
      WHEN '500원'    THEN '동전'
      WHEN '100원'    THEN '동전'
      WHEN '50원'     THEN '동전'
      WHEN '10원'     THEN '동전'
      ELSE '그외'  END FILED,
	  CASE (CASE WHEN CASHGUBUN = '수표' THEN '수표' ELSE CASHGUBUN1 END )
      WHEN '수표'     THEN '1'
      WHEN '오만원권' THEN '2'
      WHEN '만원권'   THEN '3'
      WHEN '오천원권' THEN '4'
      WHEN '천원권'   THEN '5'
      WHEN '500원'    THEN '7'
      WHEN '100원'    THEN '7'
      WHEN '50원'     THEN '7'
      WHEN '10원'     THEN '7'
      ELSE '8'  END [ORDER]
	  , IODATE1
	  , [MONEY]
   FROM IODETAIL_CASH");
                sbQuery.AppendLine(string.Format("   WHERE IODATE1 BETWEEN '{0}' AND '{1}'", timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", "")));
                sbQuery.AppendLine(") A");
                // PIVOT groups by every other column in A, so its output has many rows per
                // denomination. The outer GROUP BY FILED, [ORDER] sums them back to one row each.
                // Only WORSHIP values spelled exactly as one of the five listed names reach a
                // column.
                sbQuery.AppendLine("PIVOT ( SUM([MONEY]) FOR WORSHIP IN ([1부], [2부], [3부], [4부], [그외])");
                sbQuery.AppendLine("      ) PVA");
                sbQuery.AppendLine("GROUP BY FILED,[ORDER]");
                sbQuery.AppendLine("ORDER BY [ORDER]");

                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sbQuery.ToString());
                DataTable dt = ds.Tables[0];

                // Column totals for the 총계 row, in the order 1부, 2부, 3부, 4부, 그외, 합계.
                int totalA = 0;
                int totalB = 0;
                int totalC = 0;
                int totalD = 0;
                int totalE = 0;
                int totalF = 0;

                // The total row is created before the loop but added only after it, so it is not
                // counted in its own totals and it lands after the query's sorted rows.
                DataRow dr = dt.NewRow();
                dr["구분"] = "총계";
                foreach (DataRow rd in dt.Rows)
                {
                    // Each cell passes through Code.GetZero before Convert.ToInt32. Amounts are
                    // summed as Int32.
                    totalA += Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(rd["1부"]));
                    totalB += Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(rd["2부"]));
                    totalC += Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(rd["3부"]));
                    totalD += Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(rd["4부"]));
                    totalE += Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(rd["그외"]));
                    totalF += Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(rd["합계"]));
                }

                dr["1부"] = totalA;
                dr["2부"] = totalB;
                dr["3부"] = totalC;
                dr["4부"] = totalD;
                dr["그외"] = totalE;
                dr["합계"] = totalF;

                dt.Rows.Add(dr);

                grd권종구분수입기록1.DataSource = dt;
                // With this pattern, 1234500 shows as "1,234,500". Because every digit is '#', a
                // cell holding 0 is shown blank rather than "0".
                grd권종구분수입기록1.Columns["1부"].DefaultCellStyle.Format = "###,###,###.##";
                grd권종구분수입기록1.Columns["2부"].DefaultCellStyle.Format = "###,###,###.##";
                grd권종구분수입기록1.Columns["3부"].DefaultCellStyle.Format = "###,###,###.##";
                grd권종구분수입기록1.Columns["4부"].DefaultCellStyle.Format = "###,###,###.##";
                grd권종구분수입기록1.Columns["그외"].DefaultCellStyle.Format = "###,###,###.##";
                grd권종구분수입기록1.Columns["합계"].DefaultCellStyle.Format = "###,###,###.##";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the second list grid with one row per record from a single day, with each amount
        /// placed in a denomination column and the row sum in TOTAL.
        /// </summary>
        private void FillDataVer2()
        {
            try
            {
                // The table that the query text from CashCode.GetSampleCashIodetail1d returns
                // becomes the grid's source. The day's rows are appended to it below.
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.CashCode.GetSampleCashIodetail1d());
                DataTable printTable = ds.Tables[0];
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("SELECT *,");
                sbQuery.AppendLine("(ISNULL([MONEY01], 0) + ISNULL([MONEY02], 0) + ISNULL([MONEY03], 0) + ISNULL([MONEY04], 0) + ISNULL([MONEY05], 0) + ");
                sbQuery.AppendLine(" ISNULL([MONEY06], 0) + ISNULL([MONEY07], 0) + ISNULL([MONEY08], 0) + ISNULL([MONEY09], 0)) AS TOTAL ");
                sbQuery.AppendLine("FROM");
                sbQuery.AppendLine("(");
                sbQuery.AppendLine("   SELECT CODE,SEC1,SEC2,SEC3,SEC4, IOSECTIONS,WEEKS,");
                // Maps each record to one of the columns MONEY01 to MONEY09, from cheque down to
                // the 10-won coin. A value outside the list is labelled MONEY10.
                sbQuery.AppendLine(@"   CASE (CASE WHEN CASHGUBUN = '수표' THEN '수표' ELSE CASHGUBUN1 END )
      WHEN '수표'     THEN 'MONEY01'
      WHEN '오만원권' THEN 'MONEY02'
      WHEN '만원권'   THEN 'MONEY03'
      WHEN '오천원권' THEN 'MONEY04'
      WHEN '천원권'   THEN 'MONEY05'
      WHEN '500원'    THEN 'MONEY06'
      WHEN '100원'    THEN 'MONEY07'
      WHEN '50원'     THEN 'MONEY08'
      WHEN '10원'     THEN 'MONEY09'
      ELSE 'MONEY10'  END FILED,
       IODATE1,[MONEY]
   FROM IODETAIL_CASH");
                sbQuery.AppendLine(") A");
                sbQuery.AppendLine("PIVOT ( SUM([MONEY]) FOR FILED IN (MONEY01, MONEY02, MONEY03, MONEY04, MONEY05,");
                sbQuery.AppendLine("                           MONEY06, MONEY07, MONEY08, MONEY09)");
                sbQuery.AppendLine("      ) PVA");
                // This filter runs on the pivoted rows, which keep IODATE1. Only the start
                // picker's day is used, so the end picker has no effect on this grid.
                sbQuery.AppendLine("WHERE IODATE1 = '" + timeIODateStart.SelectedDay.ToString("yyyyMMdd") + "'");
                sbQuery.AppendLine("ORDER BY CODE");

                DataSet secondDs = IxveNix.Win.DataAccess.GetDataSet(sbQuery.ToString());
                DataTable dt = secondDs.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    // Each result row is copied into printTable, so the grid shows whatever rows
                    // printTable already held, followed by the day's rows.
                    printTable.ImportRow(row);
                }

                grd권종구분수입기록2.DataSource = printTable;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 레지스트리 관련
        /// <summary>                
        /// 레지스트리 정보를 Control에 기입함        
        /// </summary>                
        private void GetReistryInformation()
        {
            try
            {
                // Both depths are stored under the CASHSPANSEARCH section. The value names must
                // stay spelled exactly as in SetReistryInformation, or a saved value would not be
                // found again.
                txtReceiptDepth.Text =
                   IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile
                   (Constants.REGISTERNAME, "CASHSPANSEARCH", "RECEITPTDEPTH");

                txtExpenditureDepth.Text =
                   IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile
                   (Constants.REGISTERNAME, "CASHSPANSEARCH", "EXPENDITUREDEPTH");

                // An empty result leaves the receipt depth at 4 and the expenditure depth at 2,
                // replacing the designer's text of "4" for both.
                if (txtReceiptDepth.Text.Equals(""))
                {
                    txtReceiptDepth.Text = "4";
                }

                if (txtExpenditureDepth.Text.Equals(""))
                {
                    txtExpenditureDepth.Text = "2";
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

        /// <summary>                
        /// Control의 정보를 레지스트리에 기록함        
        /// </summary>                
        private void SetReistryInformation()
        {
            try
            {
                // Writes the current text of both depth boxes back under the same section and
                // value names that GetReistryInformation reads.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile
                 (Constants.REGISTERNAME, "CASHSPANSEARCH", "RECEITPTDEPTH",
                 txtReceiptDepth.Text);
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile
                (Constants.REGISTERNAME, "CASHSPANSEARCH", "EXPENDITUREDEPTH",
                txtExpenditureDepth.Text);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Runs the three loads in a fixed order. Each load catches and shows its own errors, so a
        /// failure in one does not stop the others.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillData_Inout();
            FillDataVer1();
            FillDataVer2();
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputed whenever the start date changes, including when the combo handlers or
                // the span dialog set it.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD);
                lblYear.Text = _cashYear;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeIODateEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Both combo boxes need a selection. The period index is 0-based, so index 0 is
                // passed as 1. The call writes new values into both pickers through ref.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                // Runs even when no period was applied, so the cash year always follows the start
                // picker's current value.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD);
                lblYear.Text = _cashYear;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                // Same recalculation as in the year handler, but lblYear is not updated here.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // On the first click this closes the instance the field was created with, which
                // was never shown.
                if (_frmSpanSelect != null) { _frmSpanSelect.Close(); }
                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();

                // The dialog reports its chosen span through this handler. A new subscription is
                // made for each new instance.
                _frmSpanSelect.FormSendEvent += new Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Uses the start picker's location within its container, 70 pixels lower, as the
                // dialog's position.
                _frmSpanSelect.Location = new System.Drawing.Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // A span is applied only when both dates are non-empty. The grids are not reloaded
                // here; the search button must be pressed again.
                if (day1.Equals("") == false && day2.Equals("") == false)
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The first report is built from tables rebuilt just now from the period grid and the
            // first list grid. The second report uses the table bound to the second list grid. If
            // neither radio button is checked, nothing is shown.
            if (rdoPrint_doorae1.Checked)
            {
                SetPrint_doorae1();
                var po = new Forms.공통.새레포트출력()
                {
                    _span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()),
                    _reportName = "TypeOfMoneyList_doorae.frx",
                    _printMode = false,
                    _dataTable = _printTable,
                    _dataTable_Detail = _printTable_detail,
                };
                po.Show();
            }
            else if (rdoPrint_01.Checked)
            {
                DataTable dt = grd권종구분수입기록2.DataSource as DataTable;
                var po = new Forms.공통.새레포트출력()
                {
                    _span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()),
                    _reportName = "TypeOfMoneyList.frx",
                    _printMode = false,
                    _dataTable = dt,
                };
                po.Show();
            }
        }

        private void SetPrint_doorae1()
        {
            try
            {
                // Both grids must already be bound to DataTables. If a load failed and a source is
                // null, the loop below throws, and the error is shown through DisplayError.
                DataTable dt = grd기간단위검색수입기록.DataSource as DataTable;
                DataTable dt_1 = grd권종구분수입기록1.DataSource as DataTable;

                // Reloaded on every preview, so rows from an earlier preview do not build up.
                _printTable = IxveNix.Win.DataAccess.GetDataSet(" SELECT * FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D).Tables[0];
                // Copied before any rows are added, so both tables start with the same columns and
                // any rows the query returned, and the detail table gets none of the code rows
                // added below.
                _printTable_detail = _printTable.Copy();

                int i = 1;
                foreach (DataRow row in dt.Rows)
                {
                    DataRow dr = _printTable.NewRow();
                    // A running number starting at 1 is written for each code row, in the period
                    // grid's order.
                    dr["U"] = i++;
                    dr["CODE"] = row["CODE"];
                    dr["SECTION"] = row["SECTION"].ToString();
                    dr["AFTER1"] = row["1부"];
                    dr["AFTER2"] = row["2부"];
                    dr["AFTER3"] = row["3부"];
                    dr["AFTER4"] = row["4부"];
                    dr["AFTER5"] = row["그외"];
                    dr["AFTER6"] = row["합계"];
                    dr["DEPTH"] = row["DEPTH"];
                    _printTable.Rows.Add(dr);
                }

                i = 1;
                // The first list grid's source includes its 총계 row, so the detail table ends with
                // that total row.
                foreach (DataRow row in dt_1.Rows)
                {
                    DataRow dr = _printTable_detail.NewRow();
                    dr["U"] = (i++).ToString();
                    dr["SECTION"] = row["구분"].ToString();
                    dr["AFTER1"] = row["1부"];
                    dr["AFTER2"] = row["2부"];
                    dr["AFTER3"] = row["3부"];
                    dr["AFTER4"] = row["4부"];
                    dr["AFTER5"] = row["그외"];
                    dr["AFTER6"] = row["합계"];
                    _printTable_detail.Rows.Add(dr);
                }
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
