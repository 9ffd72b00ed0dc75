/*
 * Lists donation totals per donor per day for a chosen date range and shows them in a grid with a
 * row count and a sum. Each row also carries the donor's masked ID number and the consent status
 * from the log row with the highest U. Loading fills the year, month, member state, ID-number and
 * consent-time lists. A year or month change sets the two date pickers, which the range search
 * then reads. The search calls FillCashList, which turns the filter controls into whereCond, picks
 * one of three query shapes, keeps the unordered query in tempSql and binds the ordered result to
 * the grid; FillTotalCashList then wraps tempSql in a COUNT and SUM. FillCashList_NoID fills the
 * same grid and tempSql with gifts whose donor id is not a positive id in P or PDELETE.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Text;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

using Excel = Microsoft.Office.Interop.Excel;
using System.Text.RegularExpressions;
using System.Management;
using Newtonsoft.Json;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// <b>전자기부금_국세청</b>에 대한 요약 설명입니다.
    /// </summary>
    public partial class 전자기부금_국세청 : DimodeBaseSDI
    {
        #region Controls
        /// <summary>
        /// Grid that both FillCashList and FillCashList_NoID bind to. Each call replaces the data
        /// source and then sets labels, widths, hidden columns and money formats again.
        /// </summary>
        private DimodeDataGridView cashListDataGridView;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeButton btnDaySelect;
        private DimodeButton btnReference;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeRadioButton radioAllCash;
        private DimodeRadioButton radioPartCash;
        private DimodeRadioButton radioLike;
        private DimodeRadioButton radioid;
        private DimodeRadioButton radioName;
        /// <summary>
        /// Its text is compared to a fixed message in FillCashList. That message switches the code
        /// filter from the CODE column to the four SEC columns.
        /// </summary>
        private DimodeTextBox txtHid;
        private DimodeComboBox comboInputCodeSearch;
        private DimodeLabel dimodeLabel6;
        private DimodeTextBox txtId;
        private DimodeTextBox txtName;
        private DimodeComboBox comboInputCode;
        private DimodeTextBox txtIosection;
        /// <summary>
        /// Code typed here is read by FillCashList in two ways. Any text selects the code query
        /// shape, and it is also parsed with Convert.ToInt32, so non-digit text throws and the
        /// search reports an error.
        /// </summary>
        private DimodeTextBox txtCode;
        /// <summary>
        /// Holds "전체" for the whole year, or a period whose 0-based index is passed on as 1-based
        /// when the date range is worked out.
        /// </summary>
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        private DimodeLabel dimodeLabel17;
        /// <summary>
        /// End of the gift date range. Its dash-free value becomes an int upper bound, e.g.
        /// "2024-12-31" gives 20241231.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        /// <summary>
        /// Start of the gift date range. The start is also used to work out _cashYear on each range
        /// search.
        /// </summary>
        private DimodeDateTimePicker timeIODateStart;
        private DimodeButton btnClear;
        private DimodeButton btnClose;
        private DimodeButton btnRangeSearch;
        private DimodeTextBox txtTotalCount;
        private DimodeLabel dimodeLabel9;
        private DimodeTextBox txtTotal;
        private DimodeLabel dimodeLabel10;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtJumin;
        private DimodeTextBox txtJuID;
        private DimodeTextBox txtJuName;
        private DimodeButton btnSave;
        private DimodeLabel dimodeLabel3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DimodeLabel dimodeLabel4;
        private DimodeCheckBox chk_isJumin;
        private DimodeLabel dimodeLabel5;
        /// <summary>
        /// Choices are "전체", "있음" and "없음", and only the last two add a condition. The default
        /// index 0 leaves the ID number unfiltered.
        /// </summary>
        private DimodeComboBox cbo_isJumin;
        private System.Windows.Forms.GroupBox groupBox1;
        private DimodeRadioButton rdoMid;
        private DimodeRadioButton rdoAgree;
        private DimodeRadioButton rdoNotAgree;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel dimodeLabel8;
        private DimodeCheckBox chkPdelete;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// When checked, keeps donors whose consent status is "동의", and it also turns on the
        /// consent time window built from the date, hour and minute pickers.
        /// </summary>
        private DimodeRadioButton rdoAgreeSearch;
        /// <summary>
        /// When checked, keeps donors whose consent status is anything but "동의", including donors
        /// with no consent log at all.
        /// </summary>
        private DimodeRadioButton rdoNotAgreeSearch;
        private DimodeLabel dimodeLabel13;
        private DimodeCheckedComboBox cboState1;
        private DimodeCheckedComboBox cboState;
        private DimodeLabel lblDateTime;
        private DimodeButton btn_JuminUpload;
        private DimodeButton btnJuminMaskUpdate;
        private DimodeButton btnMenual;
        private System.Windows.Forms.Button btnExcel;
        private DimodeButton btnJuminCheck;
        private DimodeGroupBox GroupBoxJuminError;
        private DimodeFlatButton dimodeFlatButton1;
        private DimodeDataGridView DvJuminError;
        private System.Windows.Forms.DataGridViewTextBoxColumn 오류목록;
        private DimodeFlatButton dimodeFlatClose;
        private DimodeButton btnNoID;
        /// <summary>
        /// End date of the consent time window. When empty, the window ends on the start date.
        /// </summary>
        private DimodeDateTimePicker timeAgreeDateEnd;
        private DimodeLabel dimodeLabel14;
        /// <summary>
        /// Start date of the consent time window. It is cleared at load, and the window is applied
        /// only while it has a value.
        /// </summary>
        private DimodeDateTimePicker timeAgreeDateStart;
        private DimodeComboBox cboAgreeMinuteEnd;
        private DimodeComboBox cboAgreeHourEnd;
        private DimodeLabel dimodeLabel19;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel18;
        private DimodeComboBox cboAgreeMinuteStart;
        private DimodeComboBox cboAgreeHourStart;
        private DimodeLabel dimodeLabel15;
        private DimodeLabel dimodeLabel16;
        private DimodeButton btnDateClear;
        #endregion

        #region AdditionalField
        /// <summary>
        /// Rebuilt as a new list at the start of each FillCashList call, so no condition carries
        /// over from the last search. Each entry is a DictionaryEntry: a column name with its
        /// value, a date column with a nested start and end pair, or an empty key with a whole
        /// condition as text.
        /// </summary>
        private ArrayList whereCond = null;
        private ArrayList _selectAttribute = new ArrayList();
        private string _cashYear = string.Empty;
        /// <summary>
        /// Copy of the where text from the last FillCashList run, taken before the consent time
        /// text is appended to it.
        /// </summary>
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Detail table read by FillCashList_NoID and by the two FillCashList branches that do not
        /// union the numbered detail tables.
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUNEACH;
        private bool _LinkedCash = false;       //연결조회 여부
        /// <summary>
        /// Unordered text of the last list query, set by FillCashList or FillCashList_NoID.
        /// FillTotalCashList wraps it to count rows and sum amounts, and while it is empty no
        /// totals are read.
        /// </summary>
        string tempSql = string.Empty;
        public string _reportName = string.Empty;
        public string _JuminAgree = string.Empty;
        public string _JuminAgreeDate = string.Empty;

        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private BraneVex.Forms.공통.유튜브3 _frmYou = new BraneVex.Forms.공통.유튜브3();
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because every handler below reads the controls it
        /// creates.
        /// </summary>
        public 전자기부금_국세청()
        {
            InitializeComponent();
        }

        #region Event -------------------------------------------------------------------------------------------

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // The cash year is worked out from the start date before the search runs.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            SearchData();
        }

        /// <summary>
        /// The order matters: FillTotalCashList reads tempSql, which FillCashList sets, so the
        /// totals describe the list just loaded.
        /// </summary>
        private void SearchData()
        {
            try
            {
                //탭컨트롤이 아니므로 수입기록을 우선 채운다.
                FillCashList();            //<<-- 데이터 로딩
                // FillCashList catches its own errors, so this always runs after it, even when the
                // list failed to load.
                FillTotalCashList();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs once as the form opens. It fills every list the filters need before the user can
        /// search, and any error is shown rather than thrown.
        /// </summary>
        private void 전자기부금_국세청_Load(object sender, EventArgs e)
        {
            try
            {
                //Year
                DefineLists.FillYears(ref comboYear);
                // The last year is read back from the registry. An empty result falls back to the
                // current year on the next line.
                comboYear.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SUBSCRIPTIONSEARCH", "YEAR");
                if (comboYear.Text.Equals(""))
                {
                    comboYear.SelectedItem = DateTime.Now.Year;
                }

                //Month
                DefineLists.FillBungi(ref comboMonth);
                // Selecting "전체" raises the month handler, which sets the date pickers to the
                // whole selected year.
                comboMonth.SelectedItem = "전체";

                //교인구분
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TableNames.STATE);
                DefineLists.FillDefineItemLv2ListType1(ref cboState1, TableNames.STATE);

                //주민번호 있음/없음, 동의 시간
                cbo_isJumin.Items.AddRange(new object[] { "전체", "있음", "없음" });
                cbo_isJumin.SelectedIndex = 0;
                // One loop fills both lists. Minutes get 00 to 59, and hours get 00 to 23 because
                // of the i < 24 check, always as two digits so they join into a yyyyMMddHHmmss
                // string.
                for (int i = 0; i < 60; i++)
                {
                    if (i < 24)
                    {
                        cboAgreeHourStart.Items.Add(i.ToString("00"));
                        cboAgreeHourEnd.Items.Add(i.ToString("00"));
                    }
                    cboAgreeMinuteStart.Items.Add(i.ToString("00"));
                    cboAgreeMinuteEnd.Items.Add(i.ToString("00"));
                }
                // Both consent dates start empty, and FillCashList applies the consent window only
                // when the start date has a value, so no time filter is used until one is chosen.
                timeAgreeDateStart.Value = "";
                timeAgreeDateEnd.Value = "";

                // The type check is exact, so an owner of a type derived from MDIForm does not
                // supply the linked flag and it stays false.
                if (this.Owner != null && typeof(MDIForm) == this.Owner.GetType())
                {
                    _LinkedCash = (this.Owner as MDIForm).IsLinkedCash;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A year change reuses the month handler, so the date range always matches both combo
        /// boxes together.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboMonth_SelectedIndexChanged(sender, e);
        }

        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early so the Convert.ToInt32 on the year text below never sees an empty
                // string.
                if (comboYear.Text.Equals("")) return;

                // Whole year: the start is the year's first day, and the end is the day before the
                // next year's first day. For 2024, the end is the day before 2025 starts, the last
                // day of 2024.
                if (comboMonth.Text.Equals("전체"))
                {
                    timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);
                    string tempDay = DimodeDate.GetYearStartDateType1(Convert.ToString(Convert.ToInt32(comboYear.Text) + 1));
                    timeIODateEnd.Value = DimodeDate.GetYesterDayType1(tempDay);
                }
                else if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8("", "", comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                                                Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        ///<summary>조회 결과(tempSql)의 건수와 합계</summary>
        private void FillTotalCashList()
        {
            try
            {
                // Both boxes are cleared first, so an empty query, an empty result or an error
                // never leaves old totals on screen.
                txtTotalCount.Text = "";
                txtTotal.Text = "";
                if (tempSql.Equals("")) return;

                // tempSql is used as a derived table, which is why it is kept without ORDER BY.
                // SQL Server rejects ORDER BY in a derived table unless TOP or similar is used.
                // COUNT gives the number of listed rows, one per donor-day in most branches.
                DataSet ds = DataAccess.GetDataSet("SELECT COUNT(*) AS TCOUNT, SUM([기부금액합계]) AS TSUMMONEY FROM (" + tempSql + ") as tListCount");
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;

                // An empty or zero count leaves the box blank. Otherwise it is shown with
                // thousands separators, e.g. 1234 becomes "1,234".
                if (ds.Tables[0].Rows[0][0].ToString() != "" && ds.Tables[0].Rows[0][0].ToString() != "0")
                    txtTotalCount.Text = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString()).ToString("#,##0");
                // SUM over no rows is NULL, whose text is empty, so the total box stays blank
                // then. 1234567 is shown as "1,234,567".
                if (ds.Tables[0].Rows[0][1].ToString() != "" && ds.Tables[0].Rows[0][1].ToString() != "0")
                    txtTotal.Text = Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString()).ToString("#,##0");
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        ///<summary>ID 없는(교적에 없는) 헌금자의 기부 목록 채우기</summary>
        private void FillCashList_NoID()
        {
            try
            {
                // Same dash-free int conversion as in FillCashList. Text that is not all digits
                // throws, and the catch reports it.
                int start = Convert.ToInt32(timeIODateStart.Value.Replace("-", ""));
                int end = Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""));
                string subjectYear = comboYear.Text.Replace("'", "''");

                StringBuilder sb = new StringBuilder();
                // The select list follows the same column order and names as FillCashList, so the
                // same labels, widths, hidden columns and formats can be applied to the grid.
                sb.AppendLine(" select iopersid, name, '' As cvname, '' As cvname1 ");
                sb.AppendLine("    , '1:금전기부' As [기부내용구분], [관리번호], '405' As [기부금단체구분] ");
                sb.AppendLine("    , [기부금일자], [기부금액합계], [기부금액합계] As [공제대상기부금액], iodate1,'" + subjectYear + "' as subjectYear, '' As [주민번호] ");
                sb.AppendLine("    , '' As num2Enc, '' As JuminAgree");
                sb.AppendLine(" from (");
                // These donors have no id, so the id is 0 and the name is taken from the iopers
                // column of the gift.
                sb.AppendLine("    Select 0 As iopersid, iopers As name, iodate1 ");
                // Without an id, the name takes its place in the key: date 20240305 and name "kim"
                // give "20240305Akim".
                sb.AppendLine("        , Convert(Varchar, iodate1) + 'A' + iopers As '관리번호' ");
                sb.AppendLine("        , left(IODATE1, 4) + '-' + Substring(Convert(Varchar, IODATE1), 5, 2) + '-' + right(IODATE1, 2) As '기부금일자' ");
                sb.AppendLine("        , Sum(Money) As '기부금액합계' ");
                sb.AppendLine("    From " + _tableName + " As Giv ");
                // Gifts with an empty or NULL donor name are left out, since the name is the only
                // grouping key besides the date.
                sb.AppendLine("    Where Giv.IODATE1 between '" + start + "' and '" + end + "' and isnull(iopers, '') <> '' ");
                // A NULL iopersid becomes 0, and 0 never matches the positive ids listed, so gifts
                // with no id are kept along with ids that exist in neither table.
                sb.AppendLine("      and isnull(iopersid, 0) not in (select id from P where isnull(id,0) > 0 union all select id from PDELETE where isnull(id,0) > 0) ");
                // One row per donor name per day, so gifts from two people with the same name on
                // one day are summed together.
                sb.AppendLine("    Group by iopers, Giv.IODATE1 ");
                sb.AppendLine(" ) As tGiv ");
                // Taken before the ORDER BY line, for the same derived-table reason as in
                // FillCashList.
                tempSql = sb.ToString();
                sb.AppendLine(" ORDER BY name, IODATE1 ");

                // Only the first table of the result is bound, and the grid's earlier data source
                // is replaced.
                cashListDataGridView.DataSource = DataAccess.GetDataSet(sb.ToString()).Tables[0];
                cashListDataGridView.SortDisable();
                cashListDataGridView.ColumnsLabelText(new string[] { "헌금자ID", "헌금자", "직분1", "직분2", "기부내용구분", "관리번호", "기부금단체구분", "기부금일자", "기부금액합계", "공제대상 기부금액", "주민번호" });
                cashListDataGridView.ColumnsSize(new int[] { 70, 90, 80, 80, 100, 120, 100, 100, 120, 120, 60 });
                cashListDataGridView.ColumnsInvisible(new string[] { "iodate1", "num2Enc", "subjectYear", "JuminAgree" });
                // The custom format adds thousands separators and up to two decimals, e.g. 1234.5
                // shows as "1,234.5".
                cashListDataGridView.Columns["기부금액합계"].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns["기부금액합계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns["공제대상기부금액"].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns["공제대상기부금액"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion Event ------------------------------------------------------------------------

        #region Funtions

        ///<summary>전체 수입 목록 채우기</summary>
        private void FillCashList()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string whereCondition = string.Empty;

                // A new list each call, so conditions from the previous search cannot add up.
                whereCond = new ArrayList();

                // The dash-free date becomes an int, e.g. "2024-03-05" gives 20240305. A value
                // that is not all digits throws, and the catch below reports it.
                whereCond.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                // Code text turns on one of two code filters. Both need the code columns, which
                // only the code query branch selects.
                if (txtCode.Text.Length > 0)
                {
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                    {
                        // CODE and SEC1 to SEC4 exist in tGiv only in the branch for a non-empty
                        // code. These conditions are added only when txtCode has text, which is
                        // exactly that branch.
                        whereCond.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                    }
                    else
                    {
                        int code = Convert.ToInt32(txtCode.Text);
                        // The code is parsed to int before being placed in the text, so only
                        // digits reach the SQL.
                        whereCond.Add(new DictionaryEntry("", "(SEC1 = " + code + " OR SEC2 = " + code + " OR SEC3 = " + code + " OR SEC4 = " + code + ")"));
                    }
                }

                // With the id option chosen but the box empty, no donor filter is added.
                if (radioid.Checked)
                {
                    // The id text is parsed as an int, so a non-numeric id throws and is reported
                    // by the catch below.
                    if (txtId.Text.Length > 0)
                    {
                        whereCond.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));
                    }
                }
                else if (radioName.Checked)
                {
                    // Single quotes are removed from the name before it goes into the condition.
                    whereCond.Add(new DictionaryEntry("name", txtName.Text.Replace("'", "")));
                }
                else if (radioLike.Checked)
                {
                    // Only the exact environment "dratatra" uses the name as typed together with
                    // the id. Other environments wrap the name in % on both sides.
                    if (LanroTec.C_ENV.Equals("dratatra"))
                    {
                        if (txtName.Text.Length > 0)
                        {
                            whereCond.Add(new DictionaryEntry("name", txtName.Text.Replace("'", "")));
                        }
                        else
                        {
                            // An empty name box still adds an IOPERS condition with the literal
                            // "-없음" instead of leaving the name unfiltered.
                            whereCond.Add(new DictionaryEntry("name", "-없음"));
                        }

                        if (txtId.Text.Length > 0)
                        {
                            whereCond.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));
                        }
                        else
                        {
                            // With no id typed, this matches gifts without a donor id: 0, an empty
                            // value or NULL.
                            whereCond.Add(new DictionaryEntry("", "IOPERSID IN ('0','') OR IOPERSID IS NULL"));
                        }
                    }else
                    {
                        if (txtName.Text.Length > 0)
                        {
                            whereCond.Add(new DictionaryEntry("name", "%" + txtName.Text.Replace("'", "") + "%"));
                        }
                        else
                        {
                            whereCond.Add(new DictionaryEntry("name", "-없음"));
                        }
                    }
                }


                // Any text other than "있음" or "없음" adds no ID number condition. Only rows with
                // VALID = 1 count as on file.
                if (cbo_isJumin.Text == "있음")
                {
                    whereCond.Add(new DictionaryEntry("", "(IOPERSID IN (SELECT PID FROM people_numbers WHERE VALID = 1))"));
                }
                if (cbo_isJumin.Text == "없음")
                {
                    whereCond.Add(new DictionaryEntry("", "(IOPERSID NOT IN (SELECT PID FROM people_numbers WHERE VALID = 1))"));
                }
                
                // Both consent radio buttons are checked on their own, so each adds its condition
                // only when it is the checked one.
                if (rdoAgreeSearch.Checked)
                { 
                    whereCond.Add(new DictionaryEntry("JUMINAGREE", "동의"));
                }
                if (rdoNotAgreeSearch.Checked)
                {
                    // ISNULL makes donors with no consent log count as not agreed. Any status
                    // other than "동의" also counts.
                    whereCond.Add(new DictionaryEntry("", "(ISNULL(JUMINAGREE,'') <> '동의')"));
                }
                              

                // The two times stay empty unless the consent window below is built.
                string timeStart = "";
                string timeEnd = "";

                // Stays empty unless the consent window applies, so appending it to the where text
                // below then adds nothing.
                StringBuilder joinSQL = new StringBuilder();

                // The consent time filter applies only while the agreed search is checked and a
                // start date is set.
                if ((timeAgreeDateStart.Value != "") && rdoAgreeSearch.Checked)  //주민번호 동의 일자가 있으면
                {
                    timeStart = timeAgreeDateStart.Text.Replace("-", "");
                    if (cboAgreeHourStart.Text != "")
                        timeStart += cboAgreeHourStart.Text;
                    else
                        timeStart += "00";
                    if (cboAgreeMinuteStart.Text != "")
                        timeStart += cboAgreeMinuteStart.Text;
                    else
                        timeStart += "00";

                    // An empty end date falls back to the start date. With no end hour or minute,
                    // the end runs to the last minute of the end day.
                    if (timeAgreeDateEnd.Value != "")
                        timeEnd = timeAgreeDateEnd.Text.Replace("-", "");
                    else
                        timeEnd = timeAgreeDateStart.Text.Replace("-", "");
                    if (cboAgreeHourEnd.Text != "")
                        timeEnd += cboAgreeHourEnd.Text;
                    else
                        timeEnd += "23";
                    if (cboAgreeMinuteEnd.Text != "")
                        timeEnd += cboAgreeMinuteEnd.Text;
                    else
                        timeEnd += "59";

                    // Start seconds are 00 and end seconds are 59. For date 2024-03-05, hour 09 and
                    // minute 30 the start is "20240305093000"; with no hour or minute it is "20240305000000".
                    timeStart += "00";
                    timeEnd += "59";

                    // Quotes are doubled because the value is placed inside a SQL string literal.
                    timeStart = timeStart.Replace("'", "''");
                    timeEnd = timeEnd.Replace("'", "''");

                    // This text starts with AND, so it relies on the where list never being empty.
                    // The IODATE1 entry added first guarantees at least one condition.
                    joinSQL.AppendLine(" AND IOPERSID IN( ");
                    // Matches donors with any consent log row in the window, whatever that row's
                    // status. The "동의" check above is a separate condition on the status from the
                    // highest-U row.
                    joinSQL.AppendLine("            SELECT PID FROM common_logs_people_numbers_agree");
                    // The STUFF calls insert a space at 9 and colons at 12 and 15:
                    // "20240305093000" becomes "20240305 09:30:00" before conversion with style
                    // 120. BETWEEN includes both ends.
                    joinSQL.AppendLine("            WHERE insDate BETWEEN CONVERT(DATETIME, STUFF(STUFF(STUFF('" + timeStart + "', 9, 0, ' '), 12, 0, ':'), 15, 0, ':'), 120)");
                    joinSQL.AppendLine("                            AND CONVERT(DATETIME, STUFF(STUFF(STUFF('" + timeEnd + "', 9, 0, ' '), 12, 0, ':'), 15, 0, ':'), 120)");
                    joinSQL.AppendLine("            )");
                }

                //새로 추가
                FillNormalCondNew("STATE", cboState.Text, false);
                FillNormalCondNew("STATE1", cboState1.Text, false);

                // All entries in whereCond are joined with AND into one where text. The consent
                // time text is appended after it.
                whereCondition = SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND);

                _whereCondition = whereCondition;

                // These ints are placed in quotes in each detail query's BETWEEN, so the date
                // range cuts the gifts before they are grouped.
                int start = Convert.ToInt32(timeIODateStart.Value.Replace("-", ""));
                int end = Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""));

                // The year text is placed inside quotes in the select list, so its quotes are
                // doubled.
                string subjectYear = comboYear.Text.Replace("'", "''");

                // Assigned once after whichever branch runs, from the shared query text in sb.
                DataSet ds;

                // All gifts with no code reads every detail table. A code reads _tableName with
                // its code columns, and otherwise only _tableName is read.
                if (radioAllCash.Checked && txtCode.Text.Length == 0)
                {

                    // Outer select in the same column order as FillCashList_NoID, so grid labels
                    // and widths line up in both. The ID number column shows only the masked form.
                    sb.AppendLine(" select iopersid, name, cvname, cvname1 ");
                    sb.AppendLine("    , '1:금전기부' As [기부내용구분], [관리번호], '405' As [기부금단체구분] ");
                    sb.AppendLine("    , [기부금일자], [기부금액합계], [기부금액합계] As [공제대상기부금액], iodate1,'"+ subjectYear +"' as subjectYear, people_numbers.num2Mask As [주민번호] ");
                    sb.AppendLine("    , people_numbers.num2Enc, JuminAgree");
                    sb.AppendLine(" from (");
                    // state and state1 are carried up, with JuminAgree below, because the where
                    // text is applied to tGiv joined with people_numbers. Any column a condition
                    // names must be selected here or come from people_numbers.
                    sb.AppendLine("    Select iopersid, name, iodate1, cvname, cvname1, state, state1 ");
                    // One row per donor per day, so date plus 'A' plus donor id is unique:
                    // 20240305 and 123 give "20240305A123".
                    sb.AppendLine("           , Convert(Varchar, iodate1) + 'A' + Convert(Varchar, iopersid) As '관리번호'");
                    // 20240305 becomes "2024-03-05".
                    sb.AppendLine("\t       , left(IODATE1, 4) + '-' + Substring(Convert(Varchar, IODATE1), 5, 2) + '-' + right(IODATE1, 2) As '기부금일자' ");
                    // The per-table sums are added again here. JuminAgree is in the grouping, but
                    // it holds one value per person, so it does not split rows.
                    sb.AppendLine("           , sum([기부금액합계])[기부금액합계], JuminAgree");

                    sb.AppendLine("        from(");

                    // Gifts are spread over IODETAIL1D to IODETAIL20D, so each table adds one
                    // grouped part to the union.
                    for (int i = 1; i <= 20; i++)
                    {
                        // Each part groups its own table by donor and day, then tags its rows with
                        // the table number as CashGubun. CashGubun is not selected further out.
                        sb.AppendLine("\t    Select ");
                        sb.AppendLine("\t        iopersid, p.name, iodate1 ");
                        sb.AppendLine("\t        , p.cvname, p.cvname1, p.state, p.state1  ");
                        sb.AppendLine("\t        , Sum(Money) As '기부금액합계' ");
                        sb.AppendLine("\t        , '" + i.ToString() + "' As CashGubun ");
                        sb.AppendLine("\t        , JuminAgree ");
                        // JuminAgree is the CONTENTSTATUS of the person's log row with the highest
                        // U. It is NULL when the person has no consent log.
                        sb.AppendLine("\t    From IODETAIL" + i.ToString() + "D As Giv Inner Join (select id, name, cvname, cvname1, state, state1, (SELECT CONTENTSTATUS FROM (SELECT ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, CONTENTSTATUS");
                        sb.AppendLine("\t                                                            FROM[common_logs_people_numbers_agree] WHERE PID = P.ID) T");
                        sb.AppendLine("\t                                                            WHERE T.ROWNUM = 1");
                        sb.AppendLine("\t                                                         ) AS JuminAgree");

                        // Only positive ids are joined, so gifts with no id or id 0 never reach
                        // this list.
                        sb.AppendLine("\t                                            from P where isnull(id,0) > 0 ");
                        // Donors come from P plus only those PDELETE rows whose id is not in P.
                        // Gifts of deleted donors still list, and no id appears twice; a repeated
                        // id would double every sum through the inner join.
                        sb.AppendLine("\t                                            union all");
                        sb.AppendLine("\t                                              (select id, name, cvname, cvname1, state, state1, (SELECT CONTENTSTATUS FROM(SELECT ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, CONTENTSTATUS");
                        sb.AppendLine("\t \t                                                       FROM[common_logs_people_numbers_agree] WHERE PID = PDELETE.ID ) T");
                        sb.AppendLine("\t\t                                                       WHERE T.ROWNUM = 1");
                        sb.AppendLine("\t                                                        ) AS JuminAgree");
                        sb.AppendLine(" \t                                           from PDELETE where isnull(id,0) > 0 and id not in(select id from p))) As p On Giv.iopersid = p.id");
                        // The date range is repeated in each of the 20 parts, so every table is
                        // filtered before it is grouped.
                        sb.AppendLine("\t    Where Giv.IODATE1 between '" + start + "' and '" + end + "' ");
                        // JuminAgree is in the GROUP BY because it is selected without being
                        // aggregated. It depends only on the person, so it adds no extra split.
                        sb.AppendLine("\t    Group by iopersid,p.name,Giv.IODATE1,p.cvname,p.cvname1,p.state, p.state1, P.JuminAgree  ");

                        // Union All goes between parts, never after the last. If the table count
                        // changes, the loop bound and this check must change together.
                        if (i != 20)
                        {
                            sb.AppendLine("    Union All ");
                        }
                    }
                    // Sums each table's per-day sums again, so gifts by one donor on one day in
                    // several tables become a single row.
                    sb.AppendLine(" \t) As tDetail Group By iopersid, name, iodate1, cvname, cvname1, state, state1,JuminAgree");
                    // Only the valid row with the highest U per PID is joined, so each donor gets
                    // at most one ID number. The left join keeps donors without one, and their
                    // 주민번호 is NULL.
                    sb.AppendLine(" ) As tGiv left outer join (SELECT * FROM (SELECT PID, num2Enc, num2Mask, valid, ROW_NUMBER() OVER (PARTITION BY PID ORDER BY U DESC) AS tNum From people_numbers WHERE valid = 1) T WHERE tNum = 1) people_numbers on tGiv.iopersid = people_numbers.pid ");
                    // The where text from GetWhere is followed by the consent time text, which
                    // begins with AND and so joins onto it.
                    sb.AppendLine(whereCondition + joinSQL.ToString());
                    // Taken before the ORDER BY is appended below, so tempSql holds the query
                    // without ordering.
                    tempSql = sb.ToString();

                }
                else if (txtCode.Text.Length > 0)
                {
                    // Code branch: the gifts come only from _tableName, with CODE and SEC1 to SEC4
                    // carried up so the code conditions in whereCond can reach them.
                    sb.AppendLine(" select iopersid, name, cvname, cvname1 ");
                    sb.AppendLine("    , '1:금전기부' As [기부내용구분], [관리번호], '405' As [기부금단체구분] ");
                    sb.AppendLine("    , [기부금일자], [기부금액합계], [기부금액합계] As [공제대상기부금액], iodate1,'" + subjectYear + "' as subjectYear, people_numbers.num2Mask As [주민번호] ");
                    sb.AppendLine("    , people_numbers.num2Enc, JuminAgree");
                    sb.AppendLine(" from (");
                    sb.AppendLine("    Select ");
                    sb.AppendLine("        iopersid, p.name, iodate1 ");
                    sb.AppendLine("        , p.cvname, p.cvname1, p.state, p.state1  ");
                    sb.AppendLine("        , Convert(Varchar, iodate1) + 'A' + Convert(Varchar, iopersid) As '관리번호' ");
                    sb.AppendLine("        , left(IODATE1, 4) + '-' + Substring(Convert(Varchar, IODATE1), 5, 2) + '-' + right(IODATE1, 2) As '기부금일자' ");
                    sb.AppendLine("        , Sum(Money) As '기부금액합계' ");
                    // CashGubun is fixed at '1' here because only one table is read.
                    sb.AppendLine("        , '1' As CashGubun,CODE,SEC1,SEC2,SEC3,SEC4 ");
                    sb.AppendLine("        , JuminAgree ");
                    sb.AppendLine("    From " + _tableName + " As Giv Inner Join (select id, name, cvname, cvname1, state, state1, (SELECT CONTENTSTATUS FROM (SELECT ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, CONTENTSTATUS");
                    sb.AppendLine("                                                            FROM[common_logs_people_numbers_agree] WHERE PID = P.ID) T");
                    sb.AppendLine("                                                            WHERE T.ROWNUM = 1");
                    sb.AppendLine("                                                         ) AS JuminAgree");
                    sb.AppendLine("                                            from P where isnull(id,0) > 0 ");
                    sb.AppendLine("                                            union all");
                    sb.AppendLine("                                                (select id, name, cvname, cvname1, state, state1, (SELECT CONTENTSTATUS FROM(SELECT ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, CONTENTSTATUS");
                    sb.AppendLine("                                                        FROM[common_logs_people_numbers_agree] WHERE PID = PDELETE.ID ) T");
                    sb.AppendLine("                                                        WHERE T.ROWNUM = 1");
                    sb.AppendLine("                                                        ) AS JuminAgree");
                    sb.AppendLine("                                            from PDELETE where isnull(id,0) > 0 and id not in(select id from p))) As p On Giv.iopersid = p.id");
                    sb.AppendLine("    Where Giv.IODATE1 between '" + start + "' and '" + end + "' ");
                    // The codes are part of the grouping, so one donor-day with gifts under
                    // different code values gives one row per code combination.
                    sb.AppendLine("    Group by iopersid,p.name,Giv.IODATE1,p.cvname,p.cvname1,p.state, p.state1, P.JuminAgree ,CODE,SEC1,SEC2,SEC3,SEC4 ");
                    sb.AppendLine(" ) As tGiv left outer join (SELECT * FROM (SELECT PID, num2Enc, num2Mask, valid, ROW_NUMBER() OVER (PARTITION BY PID ORDER BY U DESC) AS tNum From people_numbers WHERE valid = 1) T WHERE tNum = 1) people_numbers on tGiv.iopersid = people_numbers.pid ");
                    // Same where and consent time text as in the other branches, applied to tGiv
                    // joined with people_numbers.
                    sb.AppendLine(whereCondition + joinSQL.ToString());
                    tempSql = sb.ToString();
                }
                else
                {
                    // Plain branch, chosen when a code is empty and the all-gifts option is not
                    // checked. It reads only _tableName, and there are no code columns, so no code
                    // condition can apply here.
                    sb.AppendLine(" select iopersid, name, cvname, cvname1 ");
                    sb.AppendLine("    , '1:금전기부' As [기부내용구분], [관리번호], '405' As [기부금단체구분] ");
                    sb.AppendLine("    , [기부금일자], [기부금액합계], [기부금액합계] As [공제대상기부금액], iodate1,'" + subjectYear + "' as subjectYear, people_numbers.num2Mask As [주민번호] ");
                    sb.AppendLine("    , people_numbers.num2Enc, JuminAgree");
                    sb.AppendLine(" from (");
                    sb.AppendLine("    Select ");
                    sb.AppendLine("        iopersid, p.name, iodate1 ");
                    sb.AppendLine("        , p.cvname, p.cvname1, p.state, p.state1  ");
                    sb.AppendLine("        , Convert(Varchar, iodate1) + 'A' + Convert(Varchar, iopersid) As '관리번호' ");
                    sb.AppendLine("        , left(IODATE1, 4) + '-' + Substring(Convert(Varchar, IODATE1), 5, 2) + '-' + right(IODATE1, 2) As '기부금일자' ");
                    sb.AppendLine("        , Sum(Money) As '기부금액합계' ");
                    // CashGubun is fixed at '1', as in the code branch, because only one table is
                    // read.
                    sb.AppendLine("        , '1' As CashGubun ");
                    sb.AppendLine("        , JuminAgree ");
                    sb.AppendLine("    From " + _tableName + " As Giv Inner Join (select id, name, cvname, cvname1, state, state1, (SELECT CONTENTSTATUS FROM (SELECT ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, CONTENTSTATUS");
                    sb.AppendLine("                                                            FROM[common_logs_people_numbers_agree] WHERE PID = P.ID) T");
                    sb.AppendLine("                                                            WHERE T.ROWNUM = 1");
                    sb.AppendLine("                                                         ) AS JuminAgree");
                    sb.AppendLine("                                            from P where isnull(id,0) > 0 ");
                    sb.AppendLine("                                            union all");
                    sb.AppendLine("                                                (select id, name, cvname, cvname1, state, state1, (SELECT CONTENTSTATUS FROM(SELECT ROW_NUMBER() OVER (ORDER BY U DESC) AS ROWNUM, CONTENTSTATUS");
                    sb.AppendLine("                                                        FROM[common_logs_people_numbers_agree] WHERE PID = PDELETE.ID ) T");
                    sb.AppendLine("                                                        WHERE T.ROWNUM = 1");
                    sb.AppendLine("                                                        ) AS JuminAgree");
                    sb.AppendLine("                                            from PDELETE where isnull(id,0) > 0 and id not in(select id from p))) As p On Giv.iopersid = p.id");
                    sb.AppendLine("    Where Giv.IODATE1 between '" + start + "' and '" + end + "' ");
                    // The grouping matches the all-gifts branch but without a second summing
                    // level, because only one table is read.
                    sb.AppendLine("    Group by iopersid,p.name,Giv.IODATE1,p.cvname,p.cvname1,p.state, p.state1, P.JuminAgree  ");
                    sb.AppendLine(" ) As tGiv left outer join (SELECT * FROM (SELECT PID, num2Enc, num2Mask, valid, ROW_NUMBER() OVER (PARTITION BY PID ORDER BY U DESC) AS tNum From people_numbers WHERE valid = 1) T WHERE tNum = 1) people_numbers on tGiv.iopersid = people_numbers.pid ");
                    sb.AppendLine(whereCondition + joinSQL.ToString());
                    tempSql = sb.ToString();
                }

                // Appended after every branch, so all three queries share one ordering.
                sb.AppendLine(" ORDER BY name, iopersid, IODATE1 ");

                // The ordered text runs here. tempSql, kept unordered, is read later by
                // FillTotalCashList.
                ds = DataAccess.GetDataSet(sb.ToString());

                // Only the first table of the result is bound, and the grid's earlier data source
                // is replaced.
                cashListDataGridView.DataSource = ds.Tables[0];

                cashListDataGridView.SortDisable();

                //필드작업
                cashListDataGridView.ColumnsLabelText(new string[] { "헌금자ID", "헌금자", "직분1", "직분2", "기부내용구분", "관리번호", "기부금단체구분", "기부금일자", "기부금액합계", "공제대상 기부금액", "주민번호" });
                cashListDataGridView.ColumnsSize(new int[] { 70, 90, 80, 80, 100, 120, 100, 100, 120, 120, 60 });
                // The raw date, encrypted ID number, year and consent status stay in the bound
                // table but are hidden from view.
                cashListDataGridView.ColumnsInvisible(new string[] { "iodate1", "num2Enc", "subjectYear", "JuminAgree" });

                // 데이타 그리드의 기부금액합계 컬럼을 돈 모양으로 표현
                cashListDataGridView.Columns["기부금액합계"].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns["기부금액합계"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                cashListDataGridView.Columns["공제대상기부금액"].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns["공제대상기부금액"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                // Any failure, including non-numeric id or code text, is shown here, and the grid
                // keeps its previous data.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion funtions
    }
}
