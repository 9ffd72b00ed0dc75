/*
 * Builds an administrator statistics form that runs one of a fixed list of report queries and
 * shows the result in the DvStatistic grid. The constructor fills the report list, and the Load
 * handler fills the year, month, office and area combos and sets the date range to the current
 * month. Choosing a report turns its filter controls on or off. The search button dispatches on
 * the list index to a fill method, which builds SQL text from the date pickers and filter boxes,
 * loads it through DataAccess.GetDataSet and then formats the grid's columns. The Excel button
 * exports whatever the grid holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using DataAccess = IxveNix.Win.DataAccess;

using DimodeDate = IxveNix.Win.DimodeUtils.DimodeDate;

namespace BraneVex.Forms.관리자통계
{
    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Designer-created controls. The date pickers' Value is read as a dash-separated date
        /// string, and the reports strip the dashes to compare it with IODATE1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeListBox listStatisticTitle;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeDataGridView DvStatistic;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox comboCVName1;
        private IxveNix.Win.Controls.DimodeComboBox comboCVName;
        private IxveNix.Win.Controls.DimodeLabel lblCvname;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaLv3;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaLv2;
        private IxveNix.Win.Controls.DimodeComboBox comboAreaLv1;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeButton btnCodeSave;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtCon;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeTextBox txtMission;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtThankyou;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtTenOne;
        private IxveNix.Win.Controls.DimodeButton btnCodeClear;
        private IxveNix.Win.Controls.DimodeButton btnCodeSho;
        private IxveNix.Win.Controls.DimodeGroupBox gbPlus;
        private IxveNix.Win.Controls.DimodeButton btnCashChange;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtPreThankyou;
        private IxveNix.Win.Controls.DimodeTextBox txtKumThankyou;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtPreTenOne;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtKumTenOne;

        /// <summary>
        /// Fiscal year derived from timeIODateStart. It is recomputed whenever the start date
        /// changes and again before each search.
        /// </summary>
        private string _cashYear = string.Empty;
   

        /// <summary>
        /// Extra SELECT columns written by MakeSelctQueryString and spliced into the weekly reports
        /// right after the 합계 column.
        /// </summary>
        private string _selectQueryString = string.Empty;


        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 관리자통계()
        {
            // Controls must exist before SetPermissions and InitData touch them, so
            // InitializeComponent comes first.
            InitializeComponent();

            SetPermissions(Name);

            // Fills the report list. The list position of each title is the key both switch
            // statements below use.
            InitData();
        }

        private void InitData()
        {
            try
            {
                //통계종류
                listStatisticTitle.Items.Clear();
                // Keep this order. Index 0 here is case 0 in btnRangeSearch_Click and in
                // listStatisticTitle_SelectedIndexChanged, so inserting a title shifts every later
                // report.
                listStatisticTitle.Items.Add("개인헌금 년간 주별 통계표(이름순)");
                listStatisticTitle.Items.Add("개인헌금 년간 주별 통계표(금액순)");
                listStatisticTitle.Items.Add("개인헌금 년간 월별 통계표(이름순)-직분선택");
                listStatisticTitle.Items.Add("개인헌금 년간 월별 통계표(금액순)");
                listStatisticTitle.Items.Add("개인헌금 기간단위 항목별 통계표(합산금액)");
                listStatisticTitle.Items.Add("개인헌금횟수 기간단위 항목별 통계표");
                listStatisticTitle.Items.Add("수입항목 년간 주별 통계표");
                listStatisticTitle.Items.Add("수입 10년간 월별 통계표");
                listStatisticTitle.Items.Add("연령별 항목별 헌금 통계표(횟수가나옴)");
                listStatisticTitle.Items.Add("연령별 항목별 헌금 통계표(금액이나옴)");
                listStatisticTitle.Items.Add("연령별 항목별 헌금 통계표(금액,인원이나옴)");
                listStatisticTitle.Items.Add("지출항목 년간 주별 통계표 1항목");
                listStatisticTitle.Items.Add("지출항목 년간 주별 통계표 2항목");
                listStatisticTitle.Items.Add("수입항목 년간 주별 통계표 1항목");
                listStatisticTitle.Items.Add("수입항목 년간 주별 통계표 2항목");
                listStatisticTitle.Items.Add("작년 대비 헌금액 증감 추이");
                listStatisticTitle.Items.Add("작년 대비 헌금액 항목별 월별 증감 추이");
                // The 18th title is added only in this environment, so case 17 of the search
                // switch can be reached only when LanroTec.C_ENV equals "quadatra".
                if (LanroTec.C_ENV == "quadatra")
                    listStatisticTitle.Items.Add("개인헌금 직분별 년간 헌금 통계표(금액이 나옴)");

            }
            catch (Exception ex)
            {
                // Errors are shown through DisplayError and not rethrown, so the form still opens
                // with a partial list.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 폼이 로딩될 때 발생되는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 관리자통계_Load(object sender, EventArgs e)
        {
            try
            {
                // FillComboBox has no catch of its own, so a failure there skips the date and
                // code-box setup below and is reported by this handler's catch.
                FillComboBox();

                lblRangeName.Text = LanroTec.TRANGE2NAME;

                // Default range is the first to the last day of today's month.
                string dateToday = DimodeDate.GetTodayType1();
                timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(dateToday);
                timeIODateEnd.Value = DimodeDate.GetMonthLastDay(dateToday);
                // The code boxes start with the LanroTec values. Each value fills both the
                // plain box and its Kum and Pre counterparts.
                txtTenOne.Text = LanroTec.TENONE;
                txtThankyou.Text = LanroTec.THANKYOU;
                txtMission.Text = LanroTec.MISSION;
                txtCon.Text = LanroTec.CON;
                // Only TENONE and THANKYOU are copied into the Kum and Pre boxes. MISSION and CON
                // fill their plain boxes alone.
                txtKumTenOne.Text = LanroTec.TENONE;
                txtPreTenOne.Text = LanroTec.TENONE;
                txtKumThankyou.Text = LanroTec.THANKYOU;
                txtPreThankyou.Text = LanroTec.THANKYOU;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 조회 버튼 클릭시 발생이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The fiscal year is refreshed before the selection check, so even a click with no
                // report selected updates _cashYear.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value
                    , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // With no report selected the grid is left as it was.
                if (listStatisticTitle.SelectedIndex == -1) return;
                // Cases follow the list order from InitData. Case 17 runs only when the 18th title
                // was added.
                switch (listStatisticTitle.SelectedIndex)
                {
                    case 0:
                        FillPersonCollectYearsWeekSumType1();
                        break;
                    case 1:
                        FillPersonCollectYearsWeekSumType2();
                        break;
                    case 2:
                        FillPersonCollectYearsMonsthSumType1();
                        break;
                    case 3:
                        FillPersonCollectYearsMonsthSumType2();
                        break;
                    case 4:
                        CashEach_Sum_Span();
                        break;
                    case 5:
                        CashEach_Count_Span();
                        break;
                    case 6:
                        FillReceiptsYearsWeekSumType1();
                        break;
                    case 7:
                        FillReceiptsTenYearsMonthSum();
                        break;
                    case 8:
                        Group_Age_Sum_y_w();
                        break;
                    case 9:
                        Group_Age_Sum_money();
                        break;
                    case 10:
                        Group_Age_Cntid_Sum_money();
                        break;
                    case 11:
                        FillspendingYearsWeekSumType1();
                        break;
                    case 12:
                        FillspendingYearsWeekSumType2();
                        break;
                    case 13:
                        FillReceiptsYearsWeekSum1();
                        break;
                    case 14:
                        FillReceiptsYearsWeekSum2();
                        break;
                    case 15:
                        FillCashout_increase_decrease_year();
                        break;
                    case 16:
                        FillCashout_increase_decrease_month();
                        break;
                    case 17:
                        FillsgmcchReport();
                        break;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 엑셀버튼 클릭 발생이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid produces no export.
                if (DvStatistic.Rows.Count == 0) return;
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvStatistic);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 닫기 버튼 클릭시 발생이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 년도 포커스 상실시 발생이벤트(날짜 Fill)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds both date pickers from the typed year and the 1-based month position.
                // With no month selected the position passed is 0.
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text
                    , comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);

                // The first-level area list depends on the year, so it is refilled for the year
                // just left.
                DefineLists.FillGroup1Type2(ref comboAreaLv1, comboYear.Text, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, "", "", "", "", 1);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 월 선택 변경시 발생이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos must have a selection, unlike the Leave handler, which uses
                // comboYear.Text as typed.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text
                    , comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 조회시작 날짜 변경시 발생이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //이번년도 회계년도 계산
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value
                    , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 통계항목 콤보 변경시 발생이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listStatisticTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Deselection leaves the filter controls in their current state.
                if (listStatisticTitle.SelectedIndex == -1) return;

                // Every selection starts by passing false to both finance-code helpers and
                // re-enabling the date pickers, so only the cases below switch those controls back
                // on.
                HideShowFinanceCode(false);
                HideShowFinanceCvnameCode(false);
                timeIODateStart.Enabled = true;
                timeIODateEnd.Enabled = true;

                switch (listStatisticTitle.SelectedIndex)
                {
                    case 0:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);

                        break;
                    case 1:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    case 2:
                        HideShowFinanceCvnameCode(true);
                        HideShowFinanceCode(false);
                        HideShowRnageCode(false);
                        break;
                    case 3:
                        HideShowFinanceCode(true);
                        // The two range calls run in order, so report 3 ends with true for the
                        // range controls.
                        HideShowRnageCode(false);
                        HideShowRnageCode(true);
                        break;
                    case 4:
                        HideShowFinanceCvnameCode(true);
                        HideShowFinanceCode(true);
                        HideShowRnageCode(true);
                        break;
                    case 5:
                        HideShowFinanceCvnameCode(true);
                        HideShowFinanceCode(true);
                        HideShowRnageCode(true);
                        break;
                    case 6:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    case 7:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    case 8:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    case 9:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    case 10:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    case 11:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    case 12:
                        HideShowFinanceCode(true);
                        HideShowRnageCode(false);
                        break;
                    // Reports 13 to 15 keep the reset state. Report 16 and the optional 17 have no
                    // case and behave the same. HideShowRnageCode is not reset above, so for these
                    // reports the range controls keep whatever the previous selection left.
                    case 13: 
                    case 14:
                       
                        break;
                    case 15:
                        break;
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    
        /// <summary>
        /// 콤보 리스트들 Fill 하기
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                //년도
                comboYear.SelectedIndexChanged -= new EventHandler(comboYear_SelectedIndexChanged);
                // The year handler was detached just before FillYears, so filling raises no
                // selection event. Detaching before re-adding also keeps it from being attached
                // twice.
                DefineLists.FillYears(ref comboYear); comboYear.SelectedIndexChanged += new EventHandler(comboYear_SelectedIndexChanged);

                //월
                DefineLists.FillBungi(ref comboMonth);
                // The month combo starts on the "전체" entry.
                comboMonth.SelectedItem = "전체";

                DefineLists.FillCVNameList(ref comboCVName);
                // The area list is built for whatever year FillYears left selected.
                DefineLists.FillGroup1Type2(ref comboAreaLv1, comboYear.Text, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, "", "", "", "", 1);

            }
            finally
            {
            }
        }

        /// <summary>
        /// 리스트 인쇄 -> 개인헌금 년간 주별 통계표(이름순)
        /// 반올림 해서 보여줌
        /// </summary>
        private void FillPersonCollectYearsWeekSumType1()
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                StringBuilder strWhere = new StringBuilder();

                string sqlCode = string.Empty;
                // An empty code box means no CODE filter. Otherwise single quotes are doubled so
                // the text stays inside the SQL literal, e.g. O'Neil becomes O''Neil.
                if (!txtCode.Text.Equals("")) sqlCode = " AND CODE = '" + txtCode.Text.Replace("'", "''") + "'";

                // Writes the per-period columns into _selectQueryString before the query text that
                // embeds them is built.
                MakeSelctQueryString(QueryListType.년간주별이름.ToString());

                strQuery.AppendLine(" SELECT IOPERSID AS [교번], IOPERS AS [성명]");
                strQuery.AppendLine(" , [RANGE] ");
                strQuery.AppendLine(" , [RANGE1]");
                strQuery.AppendLine(" , [RANGE2]");
                // The CASE repeats the date range and the CODE filter, and isnull turns a person
                // with no matching rows into 0 instead of NULL.
                strQuery.AppendLine(" ,isnull(sum(case when [iodate1] between " + timeIODateStart.Value.Replace("-", "") + " AND " + "  " + timeIODateEnd.Value.Replace("-", "") + " " + sqlCode + " then [money] end),0) as [합계] ");
                // The generated columns land after 합계, which is why formatting below starts at
                // 합계's index.
                strQuery.AppendLine(_selectQueryString.ToString());
                strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                // Dates go in as bare numbers, e.g. "yyyy-MM-dd" becomes yyyyMMdd, compared
                // numerically with IODATE1.
                strQuery.AppendLine(" WHERE [IODATE1] between " + timeIODateStart.Value.Replace("-", "") + " AND " + timeIODateEnd.Value.Replace("-", "") + " " + sqlCode);
                strQuery.AppendLine(" GROUP BY IOPERSID, IOPERS, [RANGE], [RANGE1], [RANGE2] ");
                strQuery.AppendLine(" ORDER BY IOPERS , [RANGE], [RANGE1], [RANGE2]");

                // Only the first table of the result set is used.
                DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

                DvStatistic.DataSource = ds.Tables[0];

                //이름 출력시 공백 반올림 처리
                int fromindex = DvStatistic.Columns["합계"].Index; //여기서 부터 합산
                // Only 합계 gets this pattern. It groups thousands and rounds to two decimals, so
                // 1234567.891 shows as 1,234,567.89, and a zero sum shows as blank because every
                // placeholder is #.
                DvStatistic.Columns[fromindex].DefaultCellStyle.Format = "###,###,###.##";
                // Right-aligns 합계 and every generated column after it, counting columns in the
                // DataTable.
                for (int i = fromindex; i < ds.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                //범위 칼럼 처리
                DvStatistic.Columns["RANGE"].HeaderText = Constants.RdnameDef.TRANGENAME;
                DvStatistic.Columns["RANGE1"].HeaderText = Constants.RdnameDef.TRANGE1NAME;
                DvStatistic.Columns["RANGE2"].HeaderText = Constants.RdnameDef.TRANGE2NAME;
                // Pins the range columns right after 교번 (0) and 성명 (1), ahead of the generated
                // columns.
                DvStatistic.Columns["RANGE"].DisplayIndex = 2;
                DvStatistic.Columns["RANGE1"].DisplayIndex = 3;
                DvStatistic.Columns["RANGE2"].DisplayIndex = 4;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 리스트 인쇄 -> 개인헌금 년간 주별 통계표(금액순)
        /// 반올림 해서 보여줌
        /// </summary>
        private void FillPersonCollectYearsWeekSumType2()
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                StringBuilder strWhere = new StringBuilder();

                string sqlCode = string.Empty;
                // Same CODE filter as the name-ordered weekly report.
                if (!txtCode.Text.Equals("")) sqlCode = " AND CODE = '" + txtCode.Text.Replace("'", "''") + "'";

                MakeSelctQueryString(QueryListType.년간주별이름.ToString());

                // Same report as the name-ordered weekly version, plus the first office column.
                // CVNAME is also grouped on, so one person with two office values yields two rows.
                strQuery.AppendLine(" SELECT IOPERSID AS [교번], IOPERS AS [성명], CVNAME AS [직분1]");
                strQuery.AppendLine(" , [RANGE] ");
                strQuery.AppendLine(" , [RANGE1]");
                strQuery.AppendLine(" , [RANGE2]");
                strQuery.AppendLine(" ,isnull(sum(case when [iodate1] between " + timeIODateStart.Value.Replace("-", "") + " AND " + "  " + timeIODateEnd.Value.Replace("-", "") + " " + sqlCode + " then [money] end),0) as [합계] ");
                strQuery.AppendLine(_selectQueryString.ToString());
                strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                strQuery.AppendLine(" WHERE [IODATE1] between " + timeIODateStart.Value.Replace("-", "") + " AND " + timeIODateEnd.Value.Replace("-", "") + " " + sqlCode);
                strQuery.AppendLine(" GROUP BY IOPERSID, IOPERS, CVNAME, [RANGE], [RANGE1], [RANGE2] ");
                // Largest totals come first, and ties are broken by the range columns.
                strQuery.AppendLine(" ORDER BY [합계] DESC, [RANGE], [RANGE1], [RANGE2]");

                DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

                DvStatistic.DataSource = ds.Tables[0];

                DvStatistic.DataSource = ds.Tables[0];

                //이름 출력시 공백 반올림 처리
                int fromindex = DvStatistic.Columns["합계"].Index; //여기서 부터 합산
                // Same pattern as above: thousands grouping, two-decimal rounding, blank for zero.
                DvStatistic.Columns[fromindex].DefaultCellStyle.Format = "###,###,###.##";
                for (int i = fromindex; i < ds.Tables[0].Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                //범위 칼럼 처리
                DvStatistic.Columns["RANGE"].HeaderText = Constants.RdnameDef.TRANGENAME;
                DvStatistic.Columns["RANGE1"].HeaderText = Constants.RdnameDef.TRANGE1NAME;
                DvStatistic.Columns["RANGE2"].HeaderText = Constants.RdnameDef.TRANGE2NAME;
                // 직분1 takes position 2, so the range columns move to 3 to 5.
                DvStatistic.Columns["직분1"].DisplayIndex = 2;
                DvStatistic.Columns["RANGE"].DisplayIndex = 3;
                DvStatistic.Columns["RANGE1"].DisplayIndex = 4;
                DvStatistic.Columns["RANGE2"].DisplayIndex = 5;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 리스트 인쇄 -> 개인헌금 년간 월별 통계표(이름순)-직분선택
        /// 반올림 해서 보여줌
        /// </summary>
        private void FillPersonCollectYearsMonsthSumType1()
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                StringBuilder strWhere = new StringBuilder();

                // Each non-empty office combo adds an AND filter with quotes doubled. The same
                // text is used in WHERE and inside the 합계 CASE. This report does not read txtCode.
                if (!comboCVName.Text.Equals("")) strWhere.AppendLine(" AND CVNAME = '" + comboCVName.Text.Replace("'", "''") + "' ");
                if (!comboCVName1.Text.Equals("")) strWhere.AppendLine(" AND CVNAME1 = '" + comboCVName1.Text.Replace("'", "''") + "' ");

              
                strQuery.AppendLine(" SELECT IOPERSID AS [교번], IOPERS AS [성명]");
                strQuery.AppendLine(" ,BIRTH AS [생년월일], CVNAME AS [직분1]");
                strQuery.AppendLine(" ,CVNAME1 AS [직분2]");
                strQuery.AppendLine(" , [RANGE] ");
                strQuery.AppendLine(" , [RANGE1]");
                strQuery.AppendLine(" , [RANGE2]");
                // The sum is cast to MONEY and converted with style 1, giving comma-grouped text
                // with two decimals, and then ".00" is removed. For example 1234567 becomes
                // "1,234,567.00" and then "1,234,567", so this column is text and not a number.
                strQuery.AppendLine(" ,REPLACE(CONVERT(VARCHAR, CAST(isnull(sum(case when [iodate1] between " + timeIODateStart.Value.Replace("-", "") + " AND " + "  " + timeIODateEnd.Value.Replace("-", "") + " " + strWhere.ToString() + " then [money] end),0) AS MONEY),1),'.00','') as [합계] ");

                //year month 넣기
                for (int i = 0; i < 12; i++)
                {
                    // Twelve consecutive months from the start month. A March start yields 03월
                    // through 12월 and then 01월 and 02월 of the next year, and the 12 month numbers
                    // keep the aliases distinct.
                    string yearmonth = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM");
                    // Matches the first six characters of IODATE1, the yyyyMM part, against each
                    // month. Months outside the WHERE range always show 0.
                    strQuery.AppendLine(" ,Replace(Convert(Varchar,isnull(sum(case when substring(cast([iodate1] as varchar),1,6) = '" + yearmonth.Replace("-", "") + "' then [money] end),0),112),'.00','') as [" + yearmonth.Replace("-", "").Substring(4, 2) + "월]");
                }

                strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                strQuery.AppendLine(" WHERE [IODATE1] between " + timeIODateStart.Value.Replace("-", "") + " AND " + timeIODateEnd.Value.Replace("-", "") + " " + strWhere.ToString());
                strQuery.AppendLine(" GROUP BY IOPERSID, IOPERS, BIRTH, CVNAME,CVNAME1, [RANGE], [RANGE1], [RANGE2]");
                // Sorts by the 성명 alias, that is, by IOPERS.
                strQuery.AppendLine(" ORDER BY [성명]");

                DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

                DvStatistic.DataSource = ds.Tables[0];

                //이름 출력시 공백 반올림 처리
                int fromindex = DvStatistic.Columns["합계"].Index; //여기서 부터 합산
                DvStatistic.Columns[fromindex].DefaultCellStyle.Format = "###,###,###.##";
                // Here the loop bound is the grid's column count, not the DataTable's.
                for (int i = fromindex; i < DvStatistic.Columns.Count; i++)
                {
                    DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                //범위 칼럼 처리
                DvStatistic.Columns["RANGE"].HeaderText = Constants.RdnameDef.TRANGENAME;
                DvStatistic.Columns["RANGE1"].HeaderText = Constants.RdnameDef.TRANGE1NAME;
                DvStatistic.Columns["RANGE2"].HeaderText = Constants.RdnameDef.TRANGE2NAME;

                // Positions 0 to 2 are 교번, 성명 and 생년월일. This pins the offices, the ranges and 합계
                // at 3 to 8, so the month columns follow 합계.
                DvStatistic.Columns["직분1"].DisplayIndex = 3;
                DvStatistic.Columns["직분2"].DisplayIndex = 4;
                DvStatistic.Columns["RANGE"].DisplayIndex = 5;
                DvStatistic.Columns["RANGE1"].DisplayIndex = 6;
                DvStatistic.Columns["RANGE2"].DisplayIndex = 7;
                DvStatistic.Columns[fromindex].DisplayIndex = 8;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
