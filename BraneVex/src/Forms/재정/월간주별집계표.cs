/*
 * Builds a monthly report that totals income or expense amounts per category across five week
 * columns and a total, then lets the user print it or export it to Excel. The year and month
 * combos pass their values to MakeDayFromTo8, which writes the period into the two disabled date
 * pickers. The search button reads those pickers and the income/expense choice, runs a two-level
 * grouped SQL query, fills the grid and appends a grand-total row. Printing reads the grid rows
 * back into a table cloned from a sample query's schema and hands it, with the title and start
 * date, to the report form. The constructor must create the grid columns before any search, and
 * the Load handler fills the combos before it sets the pickers and reads the title from the
 * registry; the close handler writes the title back.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using DimodeUtils = IxveNix.Win.DimodeUtils;
namespace BraneVex.Forms.재정
{ 
    /// <summary>
    /// Form that sums income or expenses for the chosen period per category into five week columns
    /// plus a total, and adds a grand-total row. Its title text is kept in the registry between
    /// sessions.
    /// </summary>
    public class 월간주별집계표 : DimodeBaseSDI
    {
        private DimodeButton btnPrint;
        private DimodeDataGridView cashListDataGridView;
        private DimodeButton btnExcel;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        private DimodeLabel dimodeLabel17;
        /// <summary>
        /// Both pickers are disabled, so the range changes only through the year and month combos.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        /// <summary>
        /// The start date is the one _cashYear and the printed report's period are derived from;
        /// the end date only bounds the query.
        /// </summary>
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel dimodeLabel1;
        private DimodeButton btnRangeSearch;
        private DimodeButton btnClose;
        private DimodeRadioButton radioInput;
        private DimodeRadioButton radioOutput;
        /// <summary>
        /// Holds the report title: Load fills it from the registry or a default, the close handler
        /// saves it, and printing passes a trimmed copy.
        /// </summary>
        private DimodeTextBox txtTitle;
        private DimodeLabel dimodeLabel2;
        private System.Collections.ArrayList _selectAttribute = new System.Collections.ArrayList();
        /// <summary>
        /// Set by GetCashYear from the start picker's date in the combo handlers, the start-picker
        /// handler and the print handler, so it follows whatever range the pickers last held.
        /// </summary>
        private string _cashYear = string.Empty;
        private string _tableName = Constants.Cash.CASHGUBUNEACH;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first: it creates the grid that InitData adds columns to,
        /// and it sets Name, which SetPermissions then receives.
        /// </summary>
        public 월간주별집계표()
        {
            InitializeComponent();
            SetPermissions(Name);
            InitData();
        }

        /// <summary>
        /// Runs once, from the constructor, before any rows exist; the grid has no data source, so
        /// every row later comes from FillCashList's Rows.Add calls.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Column order is load-bearing: FillCashList adds rows by position (IOSECTION
                // first, CODE last), and the formats below address columns 1 to 6 by index.
                cashListDataGridView.Columns.Add("IOSECTION", "항목");
                cashListDataGridView.Columns.Add("WEEK1", "1주");
                cashListDataGridView.Columns.Add("WEEK2", "2주");
                cashListDataGridView.Columns.Add("WEEK3", "3주");
                cashListDataGridView.Columns.Add("WEEK4", "4주");
                cashListDataGridView.Columns.Add("WEEK5", "5주");
                cashListDataGridView.Columns.Add("WEEKSUM", "합계");
                cashListDataGridView.Columns.Add("CODE", "코드");
                cashListDataGridView.SortDisable();
                // Widths follow the column order: 200 for the category name, 90 for each of the
                // five weeks, 110 for the total and 60 for the code.
                cashListDataGridView.ColumnsSize(new int[] { 200, 90, 90,  90, 90, 90,  110,60});
                // The column is only hidden, so each row keeps its code, and btnPrint_Click reads
                // that code when it filters and copies rows.
                cashListDataGridView.ColumnsInvisible(new string[] { "CODE" });
                // With this all-'#' custom format, a zero renders as an empty cell, and 1234567.5
                // renders as "1,234,567.5".
                cashListDataGridView.Columns[1].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns[1].DefaultCellStyle.Alignment = 
                    DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns[2].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                cashListDataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The header BackColor only shows because EnableHeadersVisualStyles is turned off
                // on the next line.
                cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                cashListDataGridView.EnableHeadersVisualStyles = false;

            }
            finally
            {
            }
        }

        
        /// <summary>
        /// Closing raises FormClosed, and that handler saves the title to the registry, so this
        /// button and the window's own close button save the same way.
        /// </summary>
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
        /// Exceptions from the export are caught and shown through DisplayError, so a failed export
        /// leaves the form and the grid as they were.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exporting an empty grid is skipped.
                if (cashListDataGridView.Rows.Count == 0)
                    return;
                DimodeUtils.DimodeExcel excel = new DimodeUtils.DimodeExcel();
                excel.ShowExcel(cashListDataGridView);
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
        /// Uses the grid as it stands rather than querying again, so the report shows the last
        /// search, even if the year, month or radio choice has changed since.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD);
                // Only the schema of this result is used; Clone copies the columns (IOSECTION,
                // CODE, M01 to M06) without rows.
                DataSet dataSet = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                DataTable dataTable = dataSet.Tables[0].Clone();
                int i = 1;
                foreach (DataGridViewRow dr in cashListDataGridView.Rows)
                {
                    // NewRow creates a detached row with the cloned schema; it joins the table
                    // only through Rows.Add below, so a row that fails the code check is dropped.
                    DataRow dataRow = dataTable.NewRow();
                    // Every grid row, including the grand-total row with code 999999, passes this
                    // comparison. Rows come only from FillCashList because users cannot add rows,
                    // so CODE is always filled.
                    if (Convert.ToInt32(dr.Cells["CODE"].Value.ToString()) < Constants.RdnameDef.COMGUGU00)
                    {
                        // Cell.Value is the object FillCashList passed to Rows.Add, so ToString
                        // gives the plain number: a Double 1234567.5 becomes "1234567.5", not the
                        // grid's "1,234,567.5". The query's ISNULL keeps these cells from being
                        // null.
                        dataRow["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                        dataRow["CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(dr.Cells["CODE"].Value.ToString());
                        // WEEK1 to WEEK5 map to M01 to M05 and WEEKSUM maps to M06. Values are
                        // copied as their display strings.
                        dataRow["M01"] = dr.Cells["WEEK1"].Value.ToString();
                        dataRow["M02"] = dr.Cells["WEEK2"].Value.ToString();
                        dataRow["M03"] = dr.Cells["WEEK3"].Value.ToString();
                        dataRow["M04"] = dr.Cells["WEEK4"].Value.ToString();
                        dataRow["M05"] = dr.Cells["WEEK5"].Value.ToString();
                        dataRow["M06"] = dr.Cells["WEEKSUM"].Value.ToString();
                        dataTable.Rows.Add(dataRow);
                    }
                    i++;
                }
                // Nothing is shown unless this flag is set.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 report = new 새레포트출력();
                    // The title is trimmed only for the report; the registry keeps the text box
                    // content as typed.
                    report._title = txtTitle.Text.Trim();
                    // The report period is derived from the start date alone.
                    report._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType3(timeIODateStart.Value.ToString());
                    // The report gets the cloned table, not the grid, so it holds only the rows
                    // that passed the code check, in grid order.
                    report._dataTable = dataTable;
                    report._printMode = true;
                    report._reportName = "mweeks.frx";
                    report.Show();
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
        /// Runs when the form is first shown, after the constructor has built the grid columns, so
        /// the first search can fill them.
        /// </summary>
        private void 헌금자순위_Load(object sender, EventArgs e)
        {
            FillComboBox();
            string querter = DimodeDate.GetTodayType1();
            // These run after FillComboBox, so the pickers end on the start and last day of the
            // current calendar month, whatever the combo handlers set.
            timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(querter);
            timeIODateEnd.Value = DimodeDate.GetMonthLastDay(querter);
            // The stored title is read first; only an empty result falls back to the form's own
            // name.
            GetReistryInformation();
            if(txtTitle.Text.Equals(""))
                txtTitle.Text = "월간주별집계표";
        }

        private void 월간주별집계표_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The title is written on every close, including the default one.
            SetReistryInformation();
        }

        private void FillComboBox()
        {
            try
            {
                // Detached so that filling the years and setting this year does not recompute the
                // dates before the month list exists. Setting the month below then fires
                // cboMonth_SelectedIndexChanged, which fills both pickers.
                comboYear.SelectedIndexChanged -= new System.EventHandler(comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                // On a DropDownList combo, setting Text selects the item with that text, so the
                // year index is set before the month is selected.
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                comboYear.SelectedIndexChanged += new System.EventHandler(comboYear_SelectedIndexChanged);
                DefineLists.FillBungi(ref comboMonth);
                // Because the year is already selected, the month handler's check on both indexes
                // passes and the pickers get a range at startup.
                comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();
            }
            finally
            {
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler acts only when both combos have a selection. Month index 0 is passed
                // as month 1.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    // Fills both pickers through ref from the year text and the 1-based month;
                    // with the third month item selected it receives 3.
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        comboYear.Text,
                        comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD,
                        ref timeIODateStart,
                        ref timeIODateEnd);
                }
                // This runs even when the check above fails, and then uses whatever date the start
                // picker still holds.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);        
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
        /// The query uses whatever range the pickers hold at click time; the year and month combos
        /// are not read again here.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            FillCashList();
        }
        private void FillCashList()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.Collections.ArrayList alPrimary = new System.Collections.ArrayList();
                string strWhere = string.Empty;
                // This local hides the field of the same name, so the query reads
                // Constants.Cash.CASHGUBUN.
                string _tableName = Constants.Cash.CASHGUBUN;
                // The income radio button starts checked. If neither radio button is checked, 1
                // stays in effect.
                int intInOut = 1;
                if (radioInput.Checked)
                    intInOut = 1;
                if (radioOutput.Checked)
                    intInOut = 2;

                // The pickers hold "yyyy-MM-dd" text, so removing the dashes gives an int such as
                // 20091102. The start and end values travel as one nested pair under IODATE1.
                alPrimary.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(
                    Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                    Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // IO selects income (1) or expense (2) rows; GetWhere combines this entry and the
                // date pair with AND.
                alPrimary.Add(new DictionaryEntry("IO", intInOut));
                strWhere = SQLStringBuilder.GetWhere(alPrimary, SQLStringBuilder.AndOr.And);
                // Worked case: a category with 100 in week 1 and 50 in week 3 gives two inner
                // rows, (m1=100, rest 0) and (m3=50, rest 0). The outer SUMs fold them into WEEK1
                // 100, WEEK3 50, the other weeks 0 and WEEKSUM 150.
                sb.AppendLine(" SELECT  y.code [CODE], y.iosection [IOSECTION], ");
                sb.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5], ");
                // Summing m1 to m5 on each inner row and then across rows gives the same value as
                // adding WEEK1 to WEEK5, so each row's total matches its week cells.
                sb.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5) [WEEKSUM] ");
                sb.AppendLine(" FROM ");
                sb.AppendLine(" ( ");
                sb.AppendLine("    SELECT CODE, IOSECTION, WEEKS, ");
                // ISNULL turns a week with no rows into 0 rather than NULL. Without it, m1 + m2 +
                // m3 + m4 + m5 would be NULL for any category missing even one week. Rows whose
                // WEEKS value falls outside 1 to 5 add 0 to every column.
                sb.AppendLine("        isnull(SUM(case when weeks = 1 then [MONEY] end),0) as m1, ");
                sb.AppendLine("        isnull(SUM(case when weeks = 2 then [MONEY] end),0) as m2, ");
                sb.AppendLine("        isnull(SUM(case when weeks = 3 then [MONEY] end),0) as m3, ");
                sb.AppendLine("        isnull(SUM(case when weeks = 4 then [MONEY] end),0) as m4, ");
                sb.AppendLine("        isnull(SUM(case when weeks = 5 then [MONEY] end),0) as m5 ");
                // This is the local _tableName declared above, not the field.
                sb.AppendLine("        FROM " + _tableName);
                sb.AppendLine("        " + strWhere);
                // The inner query yields one row per week for each category; the outer GROUP BY
                // folds these into a single row per CODE and IOSECTION.
                sb.AppendLine("        GROUP BY CODE, IOSECTION, WEEKS ");
                sb.AppendLine(" ) y ");
                sb.AppendLine(" GROUP BY y.CODE , y.IOSECTION");
                // Rows come back in code order, and the grand-total row is added after the loop,
                // so it always sits below every category.
                sb.AppendLine(" ORDER BY y.CODE ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // The grid is cleared before the empty checks, so a null or empty result leaves an
                // empty grid and the Excel button then does nothing.
                cashListDataGridView.Rows.Clear();
                // A null DataSet, no table or no rows all end here with the grid already cleared
                // and no grand-total row added.
                if (ds == null)
                    return;
                if (ds.Tables.Count == 0)
                    return;
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                // The per-week totals are Doubles, so the grand-total row holds Doubles whatever
                // numeric type the query returns for the category rows.
                Double week1Sum = 0;
                Double week2Sum = 0;
                Double week3Sum = 0;
                Double week4Sum = 0;
                Double week5Sum = 0;
                Double totalSum = 0;
                foreach (System.Data.DataRow dataRow in ds.Tables[0].Rows)
                {
                    cashListDataGridView.Rows.Add
                        (dataRow["IOSECTION"], dataRow["WEEK1"], dataRow["WEEK2"], dataRow["WEEK3"], dataRow["WEEK4"], dataRow["WEEK5"], dataRow["WEEKSUM"], dataRow["CODE"]);
                    // Adds up the same values just placed in the grid, so the grand-total row
                    // equals the sum of the rows above it.
                    week1Sum = week1Sum + Convert.ToDouble(dataRow["WEEK1"]);
                    week2Sum = week2Sum + Convert.ToDouble(dataRow["WEEK2"]);
                    week3Sum = week3Sum + Convert.ToDouble(dataRow["WEEK3"]);
                    week4Sum = week4Sum + Convert.ToDouble(dataRow["WEEK4"]);
                    week5Sum = week5Sum + Convert.ToDouble(dataRow["WEEK5"]);
                    totalSum = totalSum + Convert.ToDouble(dataRow["WEEKSUM"]);
                }
                // The grand-total row always comes last and carries the code "999999" in the
                // hidden CODE column.
                cashListDataGridView.Rows.Add("합계", week1Sum, week2Sum, week3Sum, week4Sum, week5Sum, totalSum, "999999");
            }
            catch (Exception ex)
            {
                // If an exception occurs inside the loop, the grid keeps the rows added so far,
                // and no grand-total row is added.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs on leaving the year box as well as on selection change, so the range is rebuilt
        /// from the current year and month even when no index change fired.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            // Unlike the SelectedIndexChanged handlers, this one has no selection check and does
            // not recompute _cashYear. With no month selected it passes 0, and any exception is
            // shown through DisplayError.
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        comboYear.Text,
                        comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD,
                        ref timeIODateStart,
                        ref timeIODateEnd);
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
        /// If the read throws, the error is shown and txtTitle keeps its empty designer text, so
        /// the Load handler still falls back to the default title.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                 // Reads and writes the same MONTHWEEK/TITLE entry under Constants.REGISTERNAME.
                 txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MONTHWEEK", "TITLE");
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
        /// Runs from FormClosed, so a failed write is shown through DisplayError but the form still
        /// closes.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MONTHWEEK", "TITLE", txtTitle.Text);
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
        /// This is the handler wired to the start picker in the designer. It keeps _cashYear in
        /// step with the start date.
        /// </summary>
        private void timeIODateStart_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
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
        /// Does the same as the month handler. FillComboBox detaches it while filling the years, so
        /// it reacts only to year changes after the form has loaded.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        comboYear.Text,
                        comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD,
                        ref timeIODateStart,
                        ref timeIODateEnd);
                }
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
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
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dimodeGroupBoxFill1 is not declared in this class, so it is inherited from
        /// DimodeBaseSDI. The year combo is wired to both SelectedIndexChanged and Leave, and the
        /// start picker to timeIODateStart_ValueChanged_1.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(월간주별집계표));
            btnPrint = new DimodeButton();
            cashListDataGridView = new DimodeDataGridView();
            btnExcel = new DimodeButton();
            btnRangeSearch = new DimodeButton();
            dimodeLabel1 = new DimodeLabel();
            timeIODateStart = new DimodeDateTimePicker();
            timeIODateEnd = new DimodeDateTimePicker();
            dimodeLabel17 = new DimodeLabel();
            comboYear = new DimodeComboBox();
            comboMonth = new DimodeComboBox();
            dimodeGroupBox2 = new DimodeGroupBox();
            txtTitle = new DimodeTextBox();
            dimodeLabel2 = new DimodeLabel();
            radioOutput = new DimodeRadioButton();
            radioInput = new DimodeRadioButton();
            btnClose = new DimodeButton();
            dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cashListDataGridView).BeginInit();
            dimodeGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.Controls.Add(cashListDataGridView);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox2);
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Controls.Add(btnRangeSearch);
            dimodeGroupBoxFill1.Controls.Add(btnPrint);
            dimodeGroupBoxFill1.Controls.Add(btnExcel);
            dimodeGroupBoxFill1.Size = new Size(994, 638);
            // 
            // btnPrint
            // 
            btnPrint.BackgroundImage = (Image)resources.GetObject("btnPrint.BackgroundImage");
            btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
            btnPrint.ButtonStyle = DimodeButton.BtnStyle.Image;
            btnPrint.ButtonType = DimodeButton.BtnType.Print;
            btnPrint.FlatAppearance.BorderSize = 0;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            btnPrint.ForeColor = Color.White;
            btnPrint.Location = new Point(497, 37);
            btnPrint.MessageBoxType = DimodeButton.MsgType.None;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(75, 23);
            btnPrint.TabIndex = 39;
            btnPrint.Text = "인쇄(&P)";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // cashListDataGridView
            // 
            cashListDataGridView.AllowUserToAddRows = false;
            cashListDataGridView.AllowUserToDeleteRows = false;
            cashListDataGridView.AllowUserToResizeRows = false;
            cashListDataGridView.BackgroundColor = Color.White;
            cashListDataGridView.BorderStyle = BorderStyle.Fixed3D;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            cashListDataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            cashListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cashListDataGridView.ContextUse_Excel = false;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            cashListDataGridView.DefaultCellStyle = cellStyle;
            cashListDataGridView.EditMode = DataGridViewEditMode.EditOnF2;
            cashListDataGridView.Location = new Point(7, 154);
            cashListDataGridView.Margin = new Padding(2);
            cashListDataGridView.MultiSelect = false;
            cashListDataGridView.Name = "cashListDataGridView";
            cashListDataGridView.ReadOnly = true;
            cashListDataGridView.RowHeadersVisible = false;
            cashListDataGridView.RowTemplate.Height = 23;
            cashListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            cashListDataGridView.Size = new Size(979, 457);
            cashListDataGridView.StandardTab = true;
            cashListDataGridView.TabIndex = 59;
            // 
            // btnExcel
            // 
            btnExcel.BackgroundImage = (Image)resources.GetObject("btnExcel.BackgroundImage");
            btnExcel.BackgroundImageLayout = ImageLayout.Stretch;
            btnExcel.ButtonStyle = DimodeButton.BtnStyle.Image;
            btnExcel.ButtonType = DimodeButton.BtnType.Excel;
            btnExcel.FlatAppearance.BorderSize = 0;
            btnExcel.FlatStyle = FlatStyle.Flat;
            btnExcel.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            btnExcel.ForeColor = Color.White;
            btnExcel.Location = new Point(497, 66);
            btnExcel.MessageBoxType = DimodeButton.MsgType.None;
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new Size(75, 23);
            btnExcel.TabIndex = 126;
            btnExcel.Text = "엑셀(&E)";
            btnExcel.Click += new System.EventHandler(btnExcel_Click);
            // 
            // btnRangeSearch
            // 
            btnRangeSearch.BackgroundImage = (Image)resources.GetObject("btnRangeSearch.BackgroundImage");
            btnRangeSearch.BackgroundImageLayout = ImageLayout.Stretch;
            btnRangeSearch.ButtonStyle = DimodeButton.BtnStyle.Image;
            btnRangeSearch.ButtonType = DimodeButton.BtnType.Search;
            btnRangeSearch.FlatAppearance.BorderSize = 0;
            btnRangeSearch.FlatStyle = FlatStyle.Flat;
            btnRangeSearch.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            btnRangeSearch.ForeColor = Color.White;
            btnRangeSearch.Location = new Point(497, 8);
            btnRangeSearch.MessageBoxType = DimodeButton.MsgType.None;
            btnRangeSearch.Name = "btnRangeSearch";
            btnRangeSearch.Size = new Size(75, 23);
            btnRangeSearch.TabIndex = 33;
            btnRangeSearch.Text = "검색(&S)";
            btnRangeSearch.Click += new System.EventHandler(btnRangeSearch_Click);
            // 
            // dimodeLabel1
            // 
            dimodeLabel1.AutoSize = true;
            dimodeLabel1.BackColor = Color.Transparent;
            dimodeLabel1.Location = new Point(30, 16);
            dimodeLabel1.Name = "dimodeLabel1";
            dimodeLabel1.Size = new Size(29, 12);
            dimodeLabel1.TabIndex = 0;
            dimodeLabel1.Text = "날짜";
            // 
            // timeIODateStart
            // 
            timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
            timeIODateStart.Enabled = false;
            timeIODateStart.Format = DateTimePickerFormat.Custom;
            timeIODateStart.Location = new Point(62, 13);
            timeIODateStart.Name = "timeIODateStart";
            timeIODateStart.Size = new Size(88, 21);
            timeIODateStart.TabIndex = 1;
            timeIODateStart.Value = "2009-11-02";
            timeIODateStart.ValueChanged += new System.EventHandler(timeIODateStart_ValueChanged_1);
            // 
            // timeIODateEnd
            // 
            timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
            timeIODateEnd.Enabled = false;
            timeIODateEnd.Format = DateTimePickerFormat.Custom;
            timeIODateEnd.Location = new Point(164, 13);
            timeIODateEnd.Name = "timeIODateEnd";
            timeIODateEnd.Size = new Size(88, 21);
            timeIODateEnd.TabIndex = 111;
            timeIODateEnd.Value = "2009-11-02";
            // 
            // dimodeLabel17
            // 
            dimodeLabel17.AutoSize = true;
            dimodeLabel17.BackColor = Color.Transparent;
            dimodeLabel17.Location = new Point(150, 16);
            dimodeLabel17.Name = "dimodeLabel17";
            dimodeLabel17.Size = new Size(14, 12);
            dimodeLabel17.TabIndex = 9;
            dimodeLabel17.Text = "~";
            // 
            // comboYear
            // 
            comboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            comboYear.FormattingEnabled = true;
            comboYear.Location = new Point(258, 13);
            comboYear.Name = "comboYear";
            comboYear.Size = new Size(88, 20);
            comboYear.TabIndex = 109;
            comboYear.SelectedIndexChanged += new System.EventHandler(comboYear_SelectedIndexChanged);
            comboYear.Leave += new System.EventHandler(cboYear_Leave);
            // 
            // comboMonth
            // 
            comboMonth.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMonth.FormattingEnabled = true;
            comboMonth.Location = new Point(348, 13);
            comboMonth.Name = "comboMonth";
            comboMonth.Size = new Size(88, 20);
            comboMonth.TabIndex = 110;
            comboMonth.SelectedIndexChanged += new System.EventHandler(cboMonth_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            dimodeGroupBox2.BackgroundColor = Color.White;
            dimodeGroupBox2.BackgroundGradientColor = Color.WhiteSmoke;
            dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox2.BorderColor = Color.Black;
            dimodeGroupBox2.BorderThickness = 1F;
            dimodeGroupBox2.Controls.Add(txtTitle);
            dimodeGroupBox2.Controls.Add(dimodeLabel2);
            dimodeGroupBox2.Controls.Add(radioOutput);
            dimodeGroupBox2.Controls.Add(radioInput);
            dimodeGroupBox2.Controls.Add(comboMonth);
            dimodeGroupBox2.Controls.Add(comboYear);
            dimodeGroupBox2.Controls.Add(dimodeLabel17);
            dimodeGroupBox2.Controls.Add(timeIODateEnd);
            dimodeGroupBox2.Controls.Add(timeIODateStart);
            dimodeGroupBox2.Controls.Add(dimodeLabel1);
            dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            dimodeGroupBox2.GroupImage = null;
            dimodeGroupBox2.GroupTitle = "";
            dimodeGroupBox2.Location = new Point(7, 8);
            dimodeGroupBox2.Name = "dimodeGroupBox2";
            dimodeGroupBox2.Padding = new Padding(20);
            dimodeGroupBox2.PaintGroupBox = false;
            dimodeGroupBox2.RoundCorners = 3;
            dimodeGroupBox2.ShadowColor = Color.DarkGray;
            dimodeGroupBox2.ShadowControl = true;
            dimodeGroupBox2.ShadowThickness = 4;
            dimodeGroupBox2.Size = new Size(486, 141);
            dimodeGroupBox2.TabIndex = 40;
            // 
            // txtTitle
            // 
            txtTitle.BackColor = SystemColors.Window;
            txtTitle.BorderStyle = BorderStyle.FixedSingle;
            txtTitle.Location = new Point(62, 66);
            txtTitle.Name = "txtTitle";
            txtTitle.Size = new Size(273, 21);
            txtTitle.TabIndex = 115;
            txtTitle.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            dimodeLabel2.AutoSize = true;
            dimodeLabel2.BackColor = Color.Transparent;
            dimodeLabel2.Location = new Point(18, 70);
            dimodeLabel2.Name = "dimodeLabel2";
            dimodeLabel2.Size = new Size(41, 12);
            dimodeLabel2.TabIndex = 114;
            dimodeLabel2.Text = "타이틀";
            // 
            // radioOutput
            // 
            radioOutput.AutoSize = true;
            radioOutput.BackColor = Color.Transparent;
            radioOutput.Location = new Point(121, 44);
            radioOutput.Name = "radioOutput";
            radioOutput.Size = new Size(47, 16);
            radioOutput.TabIndex = 113;
            radioOutput.Text = "지출";
            radioOutput.UseVisualStyleBackColor = true;
            // 
            // radioInput
            // 
            radioInput.AutoSize = true;
            radioInput.BackColor = Color.Transparent;
            radioInput.Checked = true;
            radioInput.Location = new Point(67, 44);
            radioInput.Name = "radioInput";
            radioInput.Size = new Size(47, 16);
            radioInput.TabIndex = 112;
            radioInput.TabStop = true;
            radioInput.Text = "수입";
            radioInput.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            btnClose.BackgroundImage = (Image)resources.GetObject("btnClose.BackgroundImage");
            btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            btnClose.ButtonStyle = DimodeButton.BtnStyle.Image;
            btnClose.ButtonType = DimodeButton.BtnType.Close;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(497, 95);
            btnClose.MessageBoxType = DimodeButton.MsgType.None;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 142;
            btnClose.Text = "닫기(&X)";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // 월간주별집계표
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            ClientSize = new Size(994, 638);
            KeyPreview = true;
            Name = "월간주별집계표";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "월간주별집계표";
            Load += new System.EventHandler(헌금자순위_Load);
            FormClosed += new FormClosedEventHandler(월간주별집계표_FormClosed);
            dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cashListDataGridView).EndInit();
            dimodeGroupBox2.ResumeLayout(false);
            dimodeGroupBox2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
