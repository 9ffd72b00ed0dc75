/*
 * Looks up one member by name or ID, then fills four grids: offering rows from CASHGUBUNEACH and
 * pledge rows from CASHGUBUNPLAN, each for the member alone and for everyone sharing the member's
 * HID. Each pair's MONEY column is summed into totals and a difference. The year and period
 * combos, the start picker and the category combo set the date range and CODE filter that every
 * query reads. The txtName and txtId handlers keep the two identity fields in step, and
 * txtName_Leave stores the lookup result in personDataTable. Both print buttons read the total
 * boxes and datasets left by the last search, so a search has to run first; the report title is
 * kept in the registry between Load and FormClosed.
 */
namespace BraneVex.Forms.작정
{
    using BraneVex.Forms.공통;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using DataAccess = IxveNix.Win.DataAccess;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a member's and their household's pledges (will) beside actual offerings (real) over a
    /// date range or one category, with totals, differences, Excel export and two FastReport
    /// prints.
    /// </summary>
    public class 작정내역가족단위검색 : DimodeBaseSDI
    {
        private DimodeButton btnClear;
        private DimodeButton btnWillPrint;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel17;
        /// <summary>
        /// Holds text in yyyy-MM-dd form. Each Fill method strips the dashes and parses the rest as
        /// an integer, so the custom format must stay digits and dashes only.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel2;
        /// <summary>
        /// Period list filled by FillBungi. Its SelectedIndex + 1 is the period number passed to
        /// MakeDayFromTo8, so the item order fixes which range each entry gives.
        /// </summary>
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        /// <summary>
        /// Read-only display of the chosen category's FULLNAME. It is written only beside txtCode,
        /// and every handler that empties txtCode empties it too.
        /// </summary>
        private DimodeTextBox txtIosection;
        /// <summary>
        /// Leaf category CODE copied from comboInputCodeSearch. Each Fill method adds a CODE filter
        /// only when this holds text, parsing it with Convert.ToInt32.
        /// </summary>
        private DimodeTextBox txtCode;
        private DimodeTextBox txtName;
        /// <summary>
        /// Member ID. KeyPress admits only typed digits and MaxLength is 8. GetHidCondition and
        /// both person queries parse it as an integer.
        /// </summary>
        private DimodeTextBox txtId;
        private DimodeLabel dimodeLabel6;
        private DimodeComboBox comboInputCode;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtFamilyBalance;
        private DimodeButton btnExcel;
        private DimodeButton btnClose;
        private DimodeTextBox txtFamilyRealMoney;
        /// <summary>
        /// Household offering rows. DataSource starts as a shared placeholder table and is rebound
        /// to _familyRealDataSet.Tables[0] on every search.
        /// </summary>
        private DimodeDataGridView familyRealDataGridView;
        private IContainer components = null;
        /// <summary>
        /// Each dataset stays null until the first search replaces it. The Sum methods and the
        /// print handlers read Tables[0] of these fields, not the grids' current DataSource.
        /// </summary>
        private DataSet _familyRealDataSet = null;
        private DataSet _familyWillDataSet = null;
        private DataSet _personRealDataSet = null;
        private DataSet _personWillDataSet = null;
        /// <summary>
        /// Filled by txtName_Leave with the name lookup result, whatever its row count.
        /// btnResultPrint copies member fields from it, and ClearPersonInfomation resets it to an
        /// empty table.
        /// </summary>
        private DataTable personDataTable = new DataTable();
        private DimodeTextBox txtFamilyWillMoney;
        /// <summary>
        /// Column list for every SELECT, set once in InitData. All four queries share it, so each
        /// result table has the same seven columns in the same order.
        /// </summary>
        private ArrayList _selectCashGubunEachAttribute = new ArrayList();
        private DimodeDataGridView personRealDataGridView;
        private DimodeTextBox txtPersonWillMoney;
        private DimodeTextBox txtPersonRealMoney;
        private DimodeTextBox txtPersonBalance;
        private DimodeDataGridView personWillDataGridView;
        private DimodeDataGridView familyWillDataGridView;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel13;
        private DimodeLabel dimodeLabel12;
        /// <summary>
        /// Totals written by FillFamilySum and FillPersonSum. ClearData zeroes them before each
        /// search, because the Sum methods overwrite a total only when its table has rows.
        /// </summary>
        private double _familyRealSum = 0.0;
        private double _familyWillSum = 0.0;
        private double _familyBalance = 0.0;
        private double _personRealSum = 0.0;
        private double _personWillSum = 0.0;
        private double _personBalance = 0.0;
        /// <summary>
        /// Cash year of the current start date. timeIODateStart_ValueChanged passes it to
        /// FillCashCode so both category lists match the visible dates.
        /// </summary>
        private string _cashYear = string.Empty;
        private DimodeButton btnResultPrint;
        /// <summary>
        /// Both order combos are passed as controls to SQLStringBuilder.GetOrder. FillComboBox
        /// gives them their default positions after filling them.
        /// </summary>
        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboOrder1;
        private DimodeLabel dimodeLabel29;
        /// <summary>
        /// The two radio buttons choose which pair, individual or household, each print handler
        /// uses. radionPerson starts checked.
        /// </summary>
        private DimodeRadioButton radionFamily;
        private DimodeRadioButton radionPerson;
        /// <summary>
        /// Title for both prints. Load reads it from the registry and FormClosed saves it back.
        /// </summary>
        private DimodeTextBox txtTitle;
        private DimodeLabel dimodeLabel14;
        /// <summary>
        /// Hidden copy of the category list. comboInputCode_SelectedValueChanged searches its rows
        /// for CODE, HASCHILD and FULLNAME.
        /// </summary>
        private DimodeComboBox comboInputCodeSearch;
        /// <summary>
        /// When checked, every Fill method leaves out the IODATE1 range, so the queries cover all
        /// dates.
        /// </summary>
        private DimodeCheckBox chkNoSpan;
        private DimodeButton btnRangeSearch;

        /// <summary>
        /// InitializeComponent runs first because it assigns Name, which SetPermissions uses, and
        /// creates the grids InitData configures.
        /// </summary>
        public 작정내역가족단위검색()
        {
            this.InitializeComponent();
            base.SetPermissions(base.Name);
            // InitData only binds placeholder tables and sets column layout. The combo lists and
            // the restored title are filled later, in the Load handler.
            this.InitData();
        }

        /// <summary>
        /// Empties the category, the member fields, the sums and the total boxes. The grids and the
        /// four datasets keep the last search results, so Excel export still finds rows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedIndex to -1 raises SelectedValueChanged, whose handler does
                // nothing at index -1. The explicit clears that follow are what actually empty the
                // code and section boxes.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
                // ClearPersonInfomation blanks txtName, and txtName_TextChanged then blanks txtId
                // as well.
                this.ClearData();
                this.ClearPersonInfomation();
                this.ClearControlData();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //ID, NAME 둘다 없음
                if(this.txtId.Text.Equals("") && this.txtName.Text.Equals(""))
                {
                    this.InformationMessage("검색할 교인을 입력해 주세요.");
                    this.txtName.Focus();
                    return;
                }
                //Name만 존재함
                if ( !this.txtName.Text.Equals("") && this.txtId.Text.Equals("") )
                {
                    // Resolves whichever half of name/ID is missing. If there is no match, it
                    // returns before the grids are refreshed, so earlier results and totals stay
                    // on screen. With several name matches, txtId is left empty and the search
                    // stops so an ID can be entered. If both fields
                    // were typed, they are used as they stand without a lookup.
                    공통.교인선택 person = new 공통.교인선택();
                    DataTable personTable = new DataTable();
                    personTable = person.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, false);
                    //아무것도 없는 경우
                    if (personTable.Rows.Count == 0) { this.txtId.Text = ""; return; }
                    //단하나인 경우
                    if (personTable.Rows.Count == 1)
                    {
                        // This lookup uses a local table. The result report reads personDataTable,
                        // which txtName_Leave fills.
                        this.txtId.Text = personTable.Rows[0]["ID"].ToString();
                        this.txtName.Text = personTable.Rows[0]["NAME"].ToString();
                    }
                    if (personTable.Rows.Count > 1)
                    {
                        this.InformationMessage("같은 이름의 교인이 여러 명 있습니다. ID를 입력해 주세요.");
                        this.txtId.Focus();
                        return;
                    }
                }
                //ID만 존재함
                if (this.txtName.Text.Equals("") && !this.txtId.Text.Equals(""))
                {
                    // Only the ID was typed. Zero rows blank txtName and stop the search. With
                    // more than one row, txtName stays empty and the search goes on with the typed
                    // ID.
                    DataTable personTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, TableNames.PTABLE);
                    //아무것도 없는 경우
                    if (personTable.Rows.Count == 0) { this.txtName.Text = ""; return; }
                    //단하나인 경우
                    if (personTable.Rows.Count == 1)
                    {
                        this.txtName.Text = personTable.Rows[0]["NAME"].ToString();
                    }
                }
                // Sums are reset before the queries so a category with no rows shows 0 rather than
                // the previous member's total.
                this.ClearData();
                this.ClearControlData();
                // Each FillXxxSum reads the datasets that the two Fill calls before it just
                // replaced, so the sum must follow both. The family fills rely on txtId already
                // being resolved above.
                this.FillFamilyReal();
                this.FillFamilyWill();
                this.FillFamilySum();

                this.FillPersonReal();
                this.FillPersonWill();
                this.FillPersonSum();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each non-empty grid goes to its own export; empty grids are skipped, and any error is
        /// shown instead of aborting the form.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false on all four grids, so Rows.Count has no placeholder
                // new row and 0 means the grid has no data.
                if (this.familyRealDataGridView.Rows.Count > 0)
                {
                    // Each non-empty grid gets its own DimodeExcel and ShowExcel call, so up to
                    // four exports are produced, in the order family real, family will, person
                    // real, person will.
                    DimodeExcel excel = new DimodeExcel();
                    excel.ShowExcel(this.familyRealDataGridView);
                }
                if (this.familyWillDataGridView.Rows.Count > 0)
                {
                    DimodeExcel excel2 = new DimodeExcel();
                    excel2.ShowExcel(this.familyWillDataGridView);
                }
                if (this.personRealDataGridView.Rows.Count > 0)
                {
                    DimodeExcel excel3 = new DimodeExcel();
                    excel3.ShowExcel(this.personRealDataGridView);
                }
                if (this.personWillDataGridView.Rows.Count > 0)
                {
                    DimodeExcel excel4 = new DimodeExcel();
                    excel4.ShowExcel(this.personWillDataGridView);
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which saves the title to the registry.
                base.Close();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Sends the pledge table of the chosen scope to planmoney.frx, with the pledged total and
        /// the difference as report formula values.
        /// </summary>
        private void btnWillPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The report object gets title, report file, span, totals and table through its
                // fields, all set before Show is called.
                새레포트출력 새레포트출력 = new 새레포트출력();
                새레포트출력._title = this.txtTitle.Text;
                새레포트출력._reportName = "planmoney.frx";
                // If both pickers hold the same date, the report span is that single date;
                // otherwise it is "start ~ end".
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                {
                    새레포트출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                }
                else 
                {
                    새레포트출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString()); 
                }
                //개인, 가족 라디오버튼 체크에 따라.
                if (this.radionPerson.Checked)
                {
                    // Totals carry thousands separators from FillPersonSum, so the commas are
                    // stripped before parsing. An empty box, as before any search or after
                    // btnClear, makes Convert.ToDecimal throw; the catch below reports it.
                    새레포트출력._formulaPlanMoney = Convert.ToDecimal(this.txtPersonWillMoney.Text.Replace(",", ""));
                    새레포트출력._formulaPlanZan = Convert.ToDecimal(this.txtPersonBalance.Text.Replace(",", ""));
                    // The dataset table is passed rather than the grid. It holds the last search's
                    // rows even if the inputs have changed since.
                    새레포트출력._dataTable = this._personWillDataSet.Tables[0];
                }
                // Both radio tests run. Radio buttons in one container are exclusive, so one
                // branch normally sets the values.
                if (this.radionFamily.Checked)
                {
                    새레포트출력._formulaPlanMoney = Convert.ToDecimal(this.txtFamilyWillMoney.Text.Replace(",", ""));
                    새레포트출력._formulaPlanZan = Convert.ToDecimal(this.txtFamilyBalance.Text.Replace(",", ""));
                    새레포트출력._dataTable = this._familyWillDataSet.Tables[0];
                }
                새레포트출력.Show();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Builds a table in the schema of the sample query, with one row per offering row of the
        /// chosen scope. Each row carries the member details and pledge dates, and the table is
        /// sent to planresult.frx.
        /// </summary>
        private void btnResultPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Member details for the result report come from the person lookup done when
                // txtName loses focus. Without a row there, the report has no name, phone or group
                // fields to print.
                if (this.personDataTable == null)
                {
                    throw new Exception("이름이 입력되지 않았습니다.");
                }
                if (this.personDataTable.Rows.Count == 0)
                {
                    throw new Exception("이름이 입력되지 않았습니다.");
                }
                //실적리포트 출력을 위해 기본 컬럼을 만들어 놓음
                DataSet dataSet = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                // The sample query is used only for its schema. Clone copies the columns without
                // rows, so the report table starts empty with the layout planresult.frx expects.
                DataTable dataTable = dataSet.Tables[0].Clone();//껍데기만들

                // Row 0 is copied into every report row. When the name matched more than one
                // member, the first match supplies these fields.
                DataRow dataRow = this.personDataTable.Rows[0];
                if (this.radionPerson.Checked == true)
                {
                    foreach (DataRow dataRow4 in this._personRealDataSet.Tables[0].Rows)
                    {
                        DataRow dataRow2 = dataTable.NewRow();
                        // IOPERSID and MONEY pass through Code.GetZero before they are stored. The
                        // other fields are copied as their string form.
                        dataRow2["IOPERSID"] = Code.GetZero(dataRow4["IOPERSID"].ToString());
                        dataRow2["IOPERS"] = dataRow4["IOPERS"].ToString();
                        dataRow2["IOSECTION"] = dataRow4["IOSECTION"].ToString();
                        dataRow2["MONEY"] = Code.GetZero(dataRow4["MONEY"].ToString());
                        dataRow2["ETC"] = dataRow4["ETC"].ToString();
                        dataRow2["IODATE1"] = dataRow4["IODATE1"].ToString();
                        // Every result row gets the same text: all pledge dates currently shown in
                        // the matching pledge grid.
                        dataRow2["PLANDATE"] = this.GetPersonPlanDate();
                        // The member columns come from personDataTable row 0 and not from the
                        // offering row. Household rows for other members still show the searched
                        // member's details.
                        dataRow2["CVNAME"] = dataRow["CVNAME"];
                        dataRow2["CVNAME1"] = dataRow["CVNAME1"];
                        dataRow2["RANGE"] = dataRow["RANGE"];
                        dataRow2["RANGE1"] = dataRow["RANGE1"];
                        dataRow2["RANGE2"] = dataRow["RANGE2"];
                        dataRow2["HANDPHONE"] = dataRow["HANDPHONE"];
                        dataRow2["TEL"] = dataRow["TEL"];
                        dataTable.Rows.Add(dataRow2);
                    }
                }
                if (this.radionFamily.Checked == true)
                {
                    foreach (DataRow dataRow5 in this._familyRealDataSet.Tables[0].Rows)
                    {
                        DataRow dataRow3 = dataTable.NewRow();
                        dataRow3["IOPERSID"] = Code.GetZero(dataRow5["IOPERSID"].ToString());
                        dataRow3["IOPERS"] = dataRow5["IOPERS"].ToString();
                        dataRow3["IOSECTION"] = dataRow5["IOSECTION"].ToString();
                        dataRow3["MONEY"] = Code.GetZero(dataRow5["MONEY"].ToString());
                        dataRow3["ETC"] = dataRow5["ETC"].ToString();
                        dataRow3["IODATE1"] = dataRow5["IODATE1"].ToString();
                        // Household rows get the household pledge dates from GetFamilyPlanDate,
                        // one call per row.
                        dataRow3["PLANDATE"] = this.GetFamilyPlanDate();
                        dataRow3["CVNAME"] = dataRow["CVNAME"];
                        dataRow3["CVNAME1"] = dataRow["CVNAME1"];
                        dataRow3["RANGE"] = dataRow["RANGE"];
                        dataRow3["RANGE1"] = dataRow["RANGE1"];
                        dataRow3["RANGE2"] = dataRow["RANGE2"];
                        dataRow3["HANDPHONE"] = dataRow["HANDPHONE"];
                        dataRow3["TEL"] = dataRow["TEL"];
                        dataTable.Rows.Add(dataRow3);
                    }
                }

                // Unlike btnWillPrint, this handler assigns _dataTable after the totals, and it
                // assigns the built table instead of a dataset table.
                새레포트출력 새레포트출력 = new 새레포트출력();
                새레포트출력._title = this.txtTitle.Text;
                새레포트출력._reportName = "planresult.frx";

                // Same span rule as btnWillPrint: a single date when start and end match,
                // otherwise "start ~ end".
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                {
                    새레포트출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                }
                else
                {
                    새레포트출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                }
                //개인, 가족 라디오버튼 체크에 따라.
                if (this.radionPerson.Checked)
                {
                    새레포트출력._formulaPlanMoney = Convert.ToDecimal(this.txtPersonWillMoney.Text.Replace(",", ""));
                    새레포트출력._formulaPlanZan = Convert.ToDecimal(this.txtPersonBalance.Text.Replace(",", ""));
                }
                if (this.radionFamily.Checked)
                {
                    새레포트출력._formulaPlanMoney = Convert.ToDecimal(this.txtFamilyWillMoney.Text.Replace(",", ""));
                    새레포트출력._formulaPlanZan = Convert.ToDecimal(this.txtFamilyBalance.Text.Replace(",", ""));
                }
                새레포트출력._dataTable = dataTable;
                새레포트출력.Show();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Joins the IODATE1 cells of the pledge grid, each followed by a line holding a single
        /// space. Trim drops only the trailing whitespace, so two rows d1, d2 give "d1\r\n \r\nd2".
        /// The grid reflects the last search, not the current inputs.
        /// </summary>
        private string GetPersonPlanDate()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                foreach (DataGridViewRow row in this.personWillDataGridView.Rows)
                {
                    builder.AppendLine(row.Cells["IODATE1"].Value.ToString());
                    builder.AppendLine(" ");
                }
                return builder.ToString().Trim();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same join as GetPersonPlanDate, run over the household pledge grid, so it also reflects
        /// the last search.
        /// </summary>
        private string GetFamilyPlanDate()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                foreach (DataGridViewRow row in this.familyWillDataGridView.Rows)
                {
                    builder.AppendLine(row.Cells["IODATE1"].Value.ToString());
                    builder.AppendLine(" ");
                }
                return builder.ToString().Trim();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs when FillComboBox or Load selects a period, and when the user picks one. The range
        /// is rebuilt only when both year and period have a selection.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.comboYear.SelectedIndex > -1) && (this.comboMonth.SelectedIndex > -1))
                {
                    // SelectedIndex + 1 turns the zero-based list position into the 1-based period
                    // number, so the first item is period 1.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                // The cash year is recomputed from the start date even when no range was rebuilt,
                // so code lists keyed by cash year follow the visible dates.
                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void comboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the year rebuilds the range and clears the category, since codes belong to a
        /// cash year.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unlike the SelectedIndexChanged handlers, this call has no selection guard. With
                // no period selected, SelectedIndex -1 + 1 passes 0 as the period.
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                // Clearing all four controls keeps txtCode from holding a code taken from the
                // previous year's list.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = "";
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void FillComboBox()
        {
            try
            {
                // The handler is detached while the year list is filled, so loading items does not
                // rebuild the date range or cash year before comboMonth has its list.
                this.comboYear.SelectedIndexChanged -= new EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);
                // FillBungi fills the period list before a period is selected, so the rebuild
                // triggered below has items to index.
                DefineLists.FillBungi(ref this.comboMonth);
                // Selecting a month fires comboMonth_SelectedIndexChanged, which rebuilds the date
                // range from year and month.
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                CashCode.FillCashOrderListType5(ref this.comboOrder1);
                // Fixed default positions. The order lists must hold at least 4 and 2 items, or
                // SelectedIndex throws ArgumentOutOfRangeException.
                this.comboOrder1.SelectedIndex = 3;
                CashCode.FillCashOrderListType5(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries CASHGUBUNEACH for every member in the searched member's household. Rows are
        /// filtered by date range and category, sorted by the two order combos, and bound to the
        /// household offering grid.
        /// </summary>
        private void FillFamilyReal()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                ArrayList keyAndOrder = new ArrayList();
                ArrayList orders = new ArrayList();
                if (this.chkNoSpan.Checked)
                {
                }
                else
                {
                    // The picker text is yyyy-MM-dd. Removing the dashes gives an 8-digit yyyyMMdd
                    // integer, which compares in calendar order, so the pair can act as an
                    // inclusive from/to bound on IODATE1.
                    keyAndOrder.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                }
                if (this.txtCode.Text.Length > 0)
                {
                    // txtCode is read-only and is set only from the CODE column, so CODE is
                    // compared as an integer.
                    keyAndOrder.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                // Order matters: comboOrder1 is the primary sort key and comboOrder2 the
                // tie-breaker.
                orders.Add(this.comboOrder1);
                orders.Add(this.comboOrder2);
                // The SELECT, FROM, optional WHERE, household clause and ORDER BY are appended in
                // that order, each on its own line.
                builder.AppendLine(SQLStringBuilder.GetSelect(this._selectCashGubunEachAttribute));
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                if (keyAndOrder.Count > 0)
                {
                    builder.AppendLine(SQLStringBuilder.GetWhere(keyAndOrder, SQLStringBuilder.AndOr.And));
                }
                // keyAndOrder is empty only when chkNoSpan is checked and no category code is set.
                // In that case GetWhere was skipped, so the household clause must open with WHERE
                // itself instead of AND.
                builder.AppendLine(this.GetHidCondition(keyAndOrder.Count == 0));
                builder.AppendLine(SQLStringBuilder.GetOrder(orders));
                // GetDataSet runs the built text and returns a new DataSet. Only its first table
                // is used.
                this._familyRealDataSet = DataAccess.GetDataSet(builder.ToString());
                // Each search binds a fresh table, so the grid and the dataset field always refer
                // to the same rows.
                this.familyRealDataGridView.DataSource = this._familyRealDataSet.Tables[0];
                if (this._familyRealDataSet.Tables[0].Rows.Count > 0)
                {
                    // Clearing CurrentCell removes the default highlight on the first row after
                    // rebinding.
                    this.familyRealDataGridView.CurrentCell = null;
                }
            }
            catch (Exception exception)
            {
                // Errors are shown and then swallowed. btnRangeSearch goes on to FillFamilyWill
                // and FillFamilySum, which then see the previous dataset, or null on the first
                // search.
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same query shape as FillFamilyReal, run against CASHGUBUNPLAN. It feeds the household
        /// pledge grid and _familyWillDataSet.
        /// </summary>
        private void FillFamilyWill()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                ArrayList keyAndOrder = new ArrayList();
                ArrayList orders = new ArrayList();
                if (this.chkNoSpan.Checked)
                {
                }
                else
                {
                    keyAndOrder.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                }
                if (this.txtCode.Text.Length > 0)
                {
                    keyAndOrder.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                orders.Add(this.comboOrder1);
                orders.Add(this.comboOrder2);
                builder.AppendLine(SQLStringBuilder.GetSelect(this._selectCashGubunEachAttribute));
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNPLAN);
                if (keyAndOrder.Count > 0)
                {
                    builder.AppendLine(SQLStringBuilder.GetWhere(keyAndOrder, SQLStringBuilder.AndOr.And));
                }
                // chkNoSpan with no category leaves keyAndOrder empty here as well, so the
                // household clause must open with WHERE.
                builder.AppendLine(this.GetHidCondition(keyAndOrder.Count == 0));
                builder.AppendLine(SQLStringBuilder.GetOrder(orders));
                this._familyWillDataSet = DataAccess.GetDataSet(builder.ToString());
                this.familyWillDataGridView.DataSource = this._familyWillDataSet.Tables[0];
                if (this._familyWillDataSet.Tables[0].Rows.Count > 0)
                {
                    this.familyWillDataGridView.CurrentCell = null;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Has no catch. A failure here, such as a null dataset after a failed query, goes to
        /// btnRangeSearch's handler, and the person fills are skipped.
        /// </summary>
        private void FillFamilySum()
        {
            try
            {
                if (this._familyWillDataSet.Tables[0].Rows.Count > 0)
                {
                    this._familyWillSum = Convert.ToDouble(this._familyWillDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                }
                if (this._familyRealDataSet.Tables[0].Rows.Count > 0)
                {
                    this._familyRealSum = Convert.ToDouble(this._familyRealDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                }
                // Difference is actual minus pledged. For example, 900,000 given against 1,200,000
                // pledged gives -300,000. "#,##0" shows it as "-300,000" and rounds any fraction
                // to whole units.
                _familyBalance = this._familyRealSum - this._familyWillSum;
                txtFamilyWillMoney.Text = string.Format("{0:#,##0}", this._familyWillSum);
                txtFamilyRealMoney.Text = string.Format("{0:#,##0}", this._familyRealSum);
                txtFamilyBalance.Text = string.Format("{0:#,##0}", this._familyBalance);
            }
            finally { }
        }
        /// <summary>
        /// Individual offering rows from CASHGUBUNEACH. It uses FillFamilyReal's date and category
        /// filters plus IOPERSID equal to txtId.
        /// </summary>
        private void FillPersonReal()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                ArrayList keyAndOrder = new ArrayList();
                ArrayList orders = new ArrayList();
                if (this.chkNoSpan.Checked)
                {
                }
                else
                {
                    keyAndOrder.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                }
                if (this.txtCode.Text.Length > 0)
                {
                    keyAndOrder.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                if (this.txtId.Text.Length > 0)
                {
                    // The member filter is added only when an ID is present.
                    keyAndOrder.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                }
                orders.Add(this.comboOrder1);
                orders.Add(this.comboOrder2);
                builder.AppendLine(SQLStringBuilder.GetSelect(this._selectCashGubunEachAttribute));
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // Individual lists are narrowed by IOPERSID in the WHERE clause instead of by
                // household, so no GetHidCondition call is made here.
                builder.AppendLine(SQLStringBuilder.GetWhere(keyAndOrder, SQLStringBuilder.AndOr.And));
                builder.AppendLine(SQLStringBuilder.GetOrder(orders));
                this._personRealDataSet = DataAccess.GetDataSet(builder.ToString());
                this.personRealDataGridView.DataSource = this._personRealDataSet.Tables[0];
                if (this._personRealDataSet.Tables[0].Rows.Count > 0)
                {
                    this.personRealDataGridView.CurrentCell = null;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Individual pledge rows use FillPersonReal's filters against CASHGUBUNPLAN, and the
        /// result feeds personWillDataGridView.
        /// </summary>
        private void FillPersonWill()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                ArrayList keyAndOrder = new ArrayList();
                ArrayList orders = new ArrayList();
                if (this.chkNoSpan.Checked)
                {
                }
                else
                {
                    keyAndOrder.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                }
                if (this.txtCode.Text.Length > 0)
                {
                    keyAndOrder.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                if (this.txtId.Text.Length > 0)
                {
                    keyAndOrder.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                }
                orders.Add(this.comboOrder1);
                orders.Add(this.comboOrder2);
                builder.AppendLine(SQLStringBuilder.GetSelect(this._selectCashGubunEachAttribute));
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNPLAN);
                builder.AppendLine(SQLStringBuilder.GetWhere(keyAndOrder, SQLStringBuilder.AndOr.And));
                builder.AppendLine(SQLStringBuilder.GetOrder(orders));
                this._personWillDataSet = DataAccess.GetDataSet(builder.ToString());
                this.personWillDataGridView.DataSource = this._personWillDataSet.Tables[0];
                if (this._personWillDataSet.Tables[0].Rows.Count > 0)
                {
                    this.personWillDataGridView.CurrentCell = null;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Works like FillFamilySum for the individual pair. For example, 500,000 pledged and
        /// nothing given leaves the real total at the 0 from ClearData, so the difference is
        /// -500,000.
        /// </summary>
        private void FillPersonSum()
        {
            try
            {
                if (this._personWillDataSet.Tables[0].Rows.Count > 0)
                {
                    this._personWillSum = Convert.ToDouble(this._personWillDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                }
                if (this._personRealDataSet.Tables[0].Rows.Count > 0)
                {
                    this._personRealSum = Convert.ToDouble(this._personRealDataSet.Tables[0].Compute("Sum(MONEY)", ""));
                }
                _personBalance = this._personRealSum - this._personWillSum;
                this.txtPersonWillMoney.Text = string.Format("{0:#,##0}", this._personWillSum);
                this.txtPersonRealMoney.Text = string.Format("{0:#,##0}", this._personRealSum);
                this.txtPersonBalance.Text = string.Format("{0:#,##0}", this._personBalance);
            }
            finally { }
        }
        /// <summary>
        /// Emits the household filter: only rows whose IOPERSID belongs to someone sharing the
        /// searched member's HID in table P. The keyword opening the clause depends on whether a
        /// WHERE was already written, so the SQL stays well-formed either way.
        /// </summary>
        private string GetHidCondition(bool isWhereCondZero)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                if (isWhereCondZero)
                {
                    // The caller appends this result with AppendLine, so every keyword and
                    // subquery part is separated by a line break.
                    builder.AppendLine("WHERE");
                }
                else
                {
                    builder.AppendLine("AND");
                }
                // For ID 1234 the clause reads IOPERSID IN (SELECT ID FROM P WHERE HID = (SELECT
                // HID FROM P WHERE ID = 1234)). The searched member is included because they share
                // their own HID. If that ID has no row in P, the inner select yields no HID and
                // the household grids come back empty.
                builder.AppendLine("IOPERSID IN ");
                builder.AppendLine("    ( ");
                builder.AppendLine("    SELECT ID FROM P WHERE HID = ( ");
                // txtId is spliced in after Convert.ToInt32, so it must hold digits here. An empty
                // ID throws FormatException. MaxLength 8 keeps it at most 99,999,999, well under
                // Int32.MaxValue (2,147,483,647).
                builder.AppendLine("                                   SELECT HID FROM P WHERE ID = " + Convert.ToInt32(this.txtId.Text).ToString() + " ");
                builder.AppendLine("                                 ) ");
                builder.AppendLine("    ) ");
                return builder.ToString();
            }
            finally { }
        }
        private void 작정내역가족단위검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including through btnClose, so the last typed title is the one
            // kept.
            this.SetReistryInformation();
        }

        private void 작정내역가족단위검색_Load(object sender, EventArgs e)
        {
            try
            {
                // FillComboBox runs first so the year and period lists and the date range exist
                // before the category lists are loaded and the period is chosen.
                this.FillComboBox();
                // Both category lists load for CASHTHISYEAR here. Later start-date changes reload
                // them for _cashYear.
                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                // When that item is in the list, selecting it fires
                // comboMonth_SelectedIndexChanged again and the range is rebuilt for that period.
                this.comboMonth.SelectedItem = "전체";
                // The report title is restored after the combo lists are filled. FormClosed writes
                // it back under the same PLANRESULT/TITLE key.
                this.GetReistryInformation();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Reads the TITLE value of section PLANRESULT under REGISTERNAME. A failure is shown and
        /// the title box keeps its text.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "PLANRESULT", "TITLE");
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Writes the current title text back to the same registry section and key that
        /// GetReistryInformation reads.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "PLANRESULT", "TITLE", txtTitle.Text);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void InitData()
        {
            try
            {
                // This column order is also the grid column order. Index 3 is MONEY, which the
                // Columns[3] formatting below depends on, and the labels at 709 match it position
                // by position.
                this._selectCashGubunEachAttribute.AddRange(new string[] { "IODATE1", "IOPERS", "IOSECTION", "MONEY", "ETC", "IOPERSID", "CODE" });
                // ExtUtil.GetTable builds an empty table with these names, all typed as strings,
                // to match the SELECT columns until real results arrive.
                DataTable table = ExtUtil.GetTable(new string[] { "IODATE1", "IOPERS", "IOSECTION", "MONEY", "ETC", "IOPERSID", "CODE" }, new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" });
                // Until the first search, both actual-offering grids share one empty placeholder
                // table. The pledge grids get a separate one below.
                this.familyRealDataGridView.DataSource = table;
                this.personRealDataGridView.DataSource = table;
                //family table 1
                this.familyRealDataGridView.SortDisable();
                this.familyRealDataGridView.ColumnsLabelText(new string[] { "날짜", "이름", "분류항목", "금액", "기타", "개인ID", "CODE" });
                this.familyRealDataGridView.ColumnsSize(new int[] { 60, 60, 100, 80, 60, 60, 60 });
                // The numeric format applies only to numeric cell values. A string value in MONEY
                // is shown as stored.
                this.familyRealDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                this.familyRealDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                //person table 1
                this.personRealDataGridView.SortDisable();
                this.personRealDataGridView.ColumnsLabelText(new string[] { "날짜", "이름", "분류항목", "금액", "기타", "개인ID", "CODE" });
                this.personRealDataGridView.ColumnsSize(new int[] { 60, 60, 100, 80, 60, 60, 60 });
                this.personRealDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                this.personRealDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                table = ExtUtil.GetTable(new string[] { "IODATE1", "IOPERS", "IOSECTION", "MONEY", "ETC", "IOPERSID", "CODE" }, new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" });
                this.familyWillDataGridView.DataSource = table;
                this.personWillDataGridView.DataSource = table;
                //family table 2
                this.familyWillDataGridView.SortDisable();
                this.familyWillDataGridView.ColumnsLabelText(new string[] { "날짜", "이름", "분류항목", "금액", "기타", "개인ID", "CODE" });
                this.familyWillDataGridView.ColumnsSize(new int[] { 60, 60, 100, 80, 60, 60, 60 });
                this.familyWillDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                this.familyWillDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                //person table 2
                this.personWillDataGridView.SortDisable();
                this.personWillDataGridView.ColumnsLabelText(new string[] { "날짜", "이름", "분류항목", "금액", "기타", "개인ID", "CODE" });
                this.personWillDataGridView.ColumnsSize(new int[] { 60, 60, 100, 80, 60, 60, 60 });
                this.personWillDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                this.personWillDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                //세팅스타일.
                personRealDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xe0, 0xfa, 0xff);
                personRealDataGridView.EnableHeadersVisualStyles = false;
                familyRealDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xe0, 0xfa, 0xff);
                familyRealDataGridView.EnableHeadersVisualStyles = false;
                familyWillDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xe0, 0xfa, 0xff);
                familyWillDataGridView.EnableHeadersVisualStyles = false;
                personWillDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xe0, 0xfa, 0xff);
                personWillDataGridView.EnableHeadersVisualStyles = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the name from the ID when focus leaves the box. It does not set personDataTable,
        /// so entering only an ID gives btnResultPrint no member row unless an earlier name lookup
        /// filled one.
        /// </summary>
        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtId.Text.Trim().Equals(""))
                {
                    DataTable personTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, TableNames.PTABLE);
                    //아무것도 없는 경우
                    if (personTable.Rows.Count == 0) { this.txtName.Text = ""; return; }
                    //단하나인 경우
                    if (personTable.Rows.Count == 1)
                    {
                        this.txtName.Text = personTable.Rows[0]["NAME"].ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Emptying the ID also empties the name. The reverse rule in txtName_TextChanged then sets
        /// an already-empty ID, which raises no further TextChanged, so the pair does not loop.
        /// </summary>
        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtId.Text.Equals(""))
                {
                    this.txtName.Text = "";
                }
                else
                {
                    Regex regex = new Regex("[0-9]");
                    bool flag = regex.IsMatch(this.txtId.Text);
                    if (!flag)
                    {
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace (char 8) are accepted, so typed IDs stay numeric for
                // the Convert.ToInt32 calls in the queries.
                if (!char.IsDigit(e.KeyChar) && ((int)e.KeyChar != 8))//백스페이스
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Blanking the name drops the ID, so a stale ID cannot survive for a different person.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Because of Trim, a name made only of spaces also clears the ID.
                if (this.txtName.Text.Trim().Equals(""))
                {
                    this.txtId.Text = "";
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Zero matches clear the ID. One match fills the ID and replaces the typed name with the
        /// stored one. Several matches leave both fields as typed.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtName.Text.Trim().Equals(""))
                {
                    공통.교인선택 person = new 공통.교인선택();
                    // The full lookup result is kept in personDataTable whatever its row count,
                    // for later use by btnResultPrint.
                    this.personDataTable = person.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, false);
                    //아무것도 없는 경우
                    if (personDataTable.Rows.Count == 0) { this.txtId.Text = ""; return; }
                    //단하나인 경우
                    if (personDataTable.Rows.Count == 1)
                    {
                        this.txtId.Text = personDataTable.Rows[0]["ID"].ToString();
                        // Writing txtName fires txtName_TextChanged, which leaves txtId alone
                        // because the stored name is not blank.
                        this.txtName.Text = personDataTable.Rows[0]["NAME"].ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        #region Clear
        /// <summary>
        /// Zeroes all six totals. The matching text boxes are emptied separately by
        /// ClearControlData.
        /// </summary>
        private void ClearData()
        {
            try
            {
                _familyRealSum = 0.0;
                _familyWillSum = 0.0;
                _familyBalance = 0.0;
                _personRealSum = 0.0;
                _personWillSum = 0.0;
                _personBalance = 0.0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blanking txtName fires txtName_TextChanged, which already empties txtId. personDataTable
        /// becomes an empty table rather than null, so btnResultPrint rejects it through its
        /// Rows.Count test.
        /// </summary>
        private void ClearPersonInfomation()
        {
            try
            {
                this.txtName.Text = "";
                this.txtId.Text = "";
                this.personDataTable = new DataTable();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// Empties the six total boxes. The sum fields behind them are reset by ClearData, and the
        /// grids are not touched.
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                this.txtFamilyWillMoney.Text = "";
                this.txtFamilyRealMoney.Text = "";
                this.txtFamilyBalance.Text = "";

                this.txtPersonWillMoney.Text = "";
                this.txtPersonRealMoney.Text = "";
                this.txtPersonBalance.Text = "";
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        #endregion

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // _cashYear is derived from the same inputs the year and period handlers use, so
                // the category lists follow the same cash-year rules as the date range.
                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", this._cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", this._cashYear, Constants.RdnameDef.COMGUGU00);
                // Resetting SelectedIndex after the refill drops any selection the reload made.
                // SelectedValueChanged then runs at index -1 and leaves the code boxes alone.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                // The end date is forced to the start date, so choosing a start collapses the
                // range to one day and the end must be set afterwards. Category lists are reloaded
                // for the start date's cash year, and the old code is cleared because codes are
                // per year.
                this.timeIODateEnd.Value = this.timeIODateStart.Value;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Opening the list drops the previous code first, so a half-finished reselection cannot
        /// leave an old code in the filter.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Runs the same guarded rebuild as comboMonth_SelectedIndexChanged. FillComboBox detaches
        /// it while the year list loads.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.comboYear.SelectedIndex > -1) && (this.comboMonth.SelectedIndex > -1))
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Maps the visible category choice to the hidden comboInputCodeSearch list by CODE,
        /// trimmed on the search side. Only a string SelectedValue is handled. The loop moves the
        /// hidden combo's SelectedIndex as it scans, leaving it on the match or the last item.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedString = string.Empty;
                int selectedIndex = -1;
                if (this.comboInputCode.SelectedIndex > -1)
                {
                    // A SelectedValue that is not a string leaves txtCode and txtIosection
                    // untouched.
                    if(this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        selectedString = this.comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            this.comboInputCodeSearch.SelectedIndex = i;
                            DataRowView item = (DataRowView)(this.comboInputCodeSearch.Items[i]);
                            // CODE is trimmed only on the hidden list's side. A selected value of
                            // "12" matches a row whose CODE is "12 ".
                            if (selectedString.Equals(item.Row["CODE"].ToString().Trim()))
                            {
                                // Only a leaf category (HASCHILD "0") fills txtCode. Choosing a
                                // parent leaves txtCode empty, so queries run without a CODE
                                // filter.
                                if (item.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    selectedIndex = i;
                                    // txtCode and txtIosection are written only on a leaf match.
                                    // Otherwise they keep their previous text, which DropDown
                                    // normally cleared when the list was opened.
                                    this.txtCode.Text = item.Row["CODE"].ToString();
                                    this.txtIosection.Text = item.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Disposes the components container when disposing, then calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, places them in dimodeGroupBoxFill1 and dimodeGroupBox2, and wires
        /// all event handlers, so it must run before InitData touches the grids. It sets the
        /// yyyy-MM-dd picker format the queries parse, MaxLength 8 on txtId and 10 on txtName, and
        /// read-only grids with no user-added rows and full-row selection. comboInputCodeSearch is
        /// hidden, radionPerson starts checked, and comboYear gets both a SelectedIndexChanged and
        /// a Leave handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(작정내역가족단위검색));
            this.btnClear = new DimodeButton();
            this.btnWillPrint = new DimodeButton();
            this.dimodeGroupBox2 = new DimodeGroupBox();
            this.chkNoSpan = new DimodeCheckBox();
            this.comboInputCodeSearch = new DimodeComboBox();
            this.txtTitle = new DimodeTextBox();
            this.dimodeLabel14 = new DimodeLabel();
            this.radionFamily = new DimodeRadioButton();
            this.radionPerson = new DimodeRadioButton();
            this.comboOrder2 = new DimodeComboBox();
            this.comboOrder1 = new DimodeComboBox();
            this.dimodeLabel29 = new DimodeLabel();
            this.btnResultPrint = new DimodeButton();
            this.btnClose = new DimodeButton();
            this.btnExcel = new DimodeButton();
            this.comboInputCode = new DimodeComboBox();
            this.dimodeLabel6 = new DimodeLabel();
            this.txtId = new DimodeTextBox();
            this.txtName = new DimodeTextBox();
            this.txtIosection = new DimodeTextBox();
            this.txtCode = new DimodeTextBox();
            this.comboMonth = new DimodeComboBox();
            this.comboYear = new DimodeComboBox();
            this.dimodeLabel17 = new DimodeLabel();
            this.timeIODateEnd = new DimodeDateTimePicker();
            this.timeIODateStart = new DimodeDateTimePicker();
            this.dimodeLabel1 = new DimodeLabel();
            this.dimodeLabel2 = new DimodeLabel();
            this.txtFamilyBalance = new DimodeTextBox();
            this.dimodeLabel11 = new DimodeLabel();
            this.familyRealDataGridView = new DimodeDataGridView();
            this.txtFamilyRealMoney = new DimodeTextBox();
            this.txtFamilyWillMoney = new DimodeTextBox();
            this.personRealDataGridView = new DimodeDataGridView();
            this.familyWillDataGridView = new DimodeDataGridView();
            this.personWillDataGridView = new DimodeDataGridView();
            this.txtPersonWillMoney = new DimodeTextBox();
            this.txtPersonRealMoney = new DimodeTextBox();
            this.txtPersonBalance = new DimodeTextBox();
            this.dimodeLabel3 = new DimodeLabel();
            this.dimodeLabel4 = new DimodeLabel();
            this.dimodeLabel5 = new DimodeLabel();
            this.dimodeLabel7 = new DimodeLabel();
            this.dimodeLabel8 = new DimodeLabel();
            this.dimodeLabel9 = new DimodeLabel();
            this.dimodeLabel10 = new DimodeLabel();
            this.dimodeLabel12 = new DimodeLabel();
            this.dimodeLabel13 = new DimodeLabel();
            this.btnRangeSearch = new DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((ISupportInitialize)(this.familyRealDataGridView)).BeginInit();
            ((ISupportInitialize)(this.personRealDataGridView)).BeginInit();
            ((ISupportInitialize)(this.familyWillDataGridView)).BeginInit();
            ((ISupportInitialize)(this.personWillDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPersonWillMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPersonRealMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPersonBalance);
            this.dimodeGroupBoxFill1.Controls.Add(this.personWillDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.familyWillDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.personRealDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFamilyWillMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFamilyRealMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.familyRealDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFamilyBalance);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new Size(1000, 667);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClear.ButtonStyle = DimodeButton.BtnStyle.Style1;
            this.btnClear.ButtonType = DimodeButton.BtnType.Normal;
            this.btnClear.DialogResult = DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(599, 7);
            this.btnClear.MessageBoxType = DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(73, 23);
            this.btnClear.TabIndex = 38;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnWillPrint
            // 
            this.btnWillPrint.BackgroundImage = ((Image)(resources.GetObject("btnWillPrint.BackgroundImage")));
            this.btnWillPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnWillPrint.ButtonStyle = DimodeButton.BtnStyle.Style4;
            this.btnWillPrint.ButtonType = DimodeButton.BtnType.Print;
            this.btnWillPrint.FlatAppearance.BorderSize = 0;
            this.btnWillPrint.FlatStyle = FlatStyle.Flat;
            this.btnWillPrint.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnWillPrint.ForeColor = Color.White;
            this.btnWillPrint.Location = new Point(752, 7);
            this.btnWillPrint.MessageBoxType = DimodeButton.MsgType.None;
            this.btnWillPrint.Name = "btnWillPrint";
            this.btnWillPrint.Size = new Size(145, 23);
            this.btnWillPrint.TabIndex = 39;
            this.btnWillPrint.Text = "작정내역인쇄";
            this.btnWillPrint.Click += new EventHandler(this.btnWillPrint_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.chkNoSpan);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.radionFamily);
            this.dimodeGroupBox2.Controls.Add(this.radionPerson);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox2.Controls.Add(this.btnResultPrint);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.btnWillPrint);
            this.dimodeGroupBox2.Controls.Add(this.txtId);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new Point(7, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new Size(986, 140);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // chkNoSpan
            // 
            this.chkNoSpan.AutoSize = true;
            this.chkNoSpan.BackColor = Color.Transparent;
            this.chkNoSpan.CheckedByStar = "";
            this.chkNoSpan.CheckedByYN = "N";
            this.chkNoSpan.Location = new Point(454, 11);
            this.chkNoSpan.Name = "chkNoSpan";
            this.chkNoSpan.Size = new Size(72, 16);
            this.chkNoSpan.TabIndex = 210;
            this.chkNoSpan.TabStop = false;
            this.chkNoSpan.Text = "기간무시";
            this.chkNoSpan.UseVisualStyleBackColor = true;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new Font("굴림", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new Point(916, 81);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new Size(54, 27);
            this.comboInputCodeSearch.TabIndex = 209;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = SystemColors.Window;
            this.txtTitle.BorderStyle = BorderStyle.FixedSingle;
            this.txtTitle.Location = new Point(757, 81);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(144, 21);
            this.txtTitle.TabIndex = 208;
            this.txtTitle.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = Color.Transparent;
            this.dimodeLabel14.Location = new Point(713, 84);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new Size(41, 12);
            this.dimodeLabel14.TabIndex = 207;
            this.dimodeLabel14.Text = "타이틀";
            // 
            // radionFamily
            // 
            this.radionFamily.AutoSize = true;
            this.radionFamily.BackColor = Color.Transparent;
            this.radionFamily.Location = new Point(833, 59);
            this.radionFamily.Name = "radionFamily";
            this.radionFamily.Size = new Size(71, 16);
            this.radionFamily.TabIndex = 206;
            this.radionFamily.Text = "가족내역";
            this.radionFamily.UseVisualStyleBackColor = true;
            // 
            // radionPerson
            // 
            this.radionPerson.AutoSize = true;
            this.radionPerson.BackColor = Color.Transparent;
            this.radionPerson.Checked = true;
            this.radionPerson.Location = new Point(757, 60);
            this.radionPerson.Name = "radionPerson";
            this.radionPerson.Size = new Size(71, 16);
            this.radionPerson.TabIndex = 205;
            this.radionPerson.TabStop = true;
            this.radionPerson.Text = "개인내역";
            this.radionPerson.UseVisualStyleBackColor = true;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new Point(620, 38);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new Size(62, 20);
            this.comboOrder2.TabIndex = 204;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new Point(557, 38);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new Size(62, 20);
            this.comboOrder1.TabIndex = 203;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = Color.Transparent;
            this.dimodeLabel29.Location = new Point(528, 42);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new Size(29, 12);
            this.dimodeLabel29.TabIndex = 202;
            this.dimodeLabel29.Text = "정렬";
            // 
            // btnResultPrint
            // 
            this.btnResultPrint.BackgroundImage = ((Image)(resources.GetObject("btnResultPrint.BackgroundImage")));
            this.btnResultPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnResultPrint.ButtonStyle = DimodeButton.BtnStyle.Style4;
            this.btnResultPrint.ButtonType = DimodeButton.BtnType.Print;
            this.btnResultPrint.FlatAppearance.BorderSize = 0;
            this.btnResultPrint.FlatStyle = FlatStyle.Flat;
            this.btnResultPrint.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnResultPrint.ForeColor = Color.White;
            this.btnResultPrint.Location = new Point(752, 34);
            this.btnResultPrint.MessageBoxType = DimodeButton.MsgType.None;
            this.btnResultPrint.Name = "btnResultPrint";
            this.btnResultPrint.Size = new Size(146, 23);
            this.btnResultPrint.TabIndex = 201;
            this.btnResultPrint.Text = "실적내역인쇄";
            this.btnResultPrint.Click += new EventHandler(this.btnResultPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.ButtonStyle = DimodeButton.BtnStyle.Style1;
            this.btnClose.ButtonType = DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(901, 7);
            this.btnClose.MessageBoxType = DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(73, 23);
            this.btnClose.TabIndex = 128;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = DimodeButton.BtnStyle.Style1;
            this.btnExcel.ButtonType = DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = FlatStyle.Flat;
            this.btnExcel.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = Color.White;
            this.btnExcel.Location = new Point(675, 7);
            this.btnExcel.MessageBoxType = DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(73, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = Color.LightYellow;
            this.comboInputCode.Font = new Font("굴림", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new Point(71, 34);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new Size(284, 27);
            this.comboInputCode.TabIndex = 100;
            this.comboInputCode.SelectedIndexChanged += new EventHandler(this.comboInputCode_SelectedIndexChanged);
            this.comboInputCode.SelectedValueChanged += new EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.DropDown += new EventHandler(this.comboInputCode_DropDown);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = Color.Transparent;
            this.dimodeLabel6.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new Point(9, 102);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new Size(59, 16);
            this.dimodeLabel6.TabIndex = 121;
            this.dimodeLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = Color.Gainsboro;
            this.txtId.BorderStyle = BorderStyle.FixedSingle;
            this.txtId.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new Point(167, 97);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new Size(55, 26);
            this.txtId.TabIndex = 4;
            this.txtId.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtId.TextChanged += new EventHandler(this.txtId_TextChanged);
            this.txtId.Leave += new EventHandler(this.txtId_Leave);
            this.txtId.KeyPress += new KeyPressEventHandler(this.txtId_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.LightYellow;
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new Point(71, 97);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(95, 26);
            this.txtName.TabIndex = 4;
            this.txtName.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new EventHandler(this.txtName_Leave);
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = Color.Gainsboro;
            this.txtIosection.BorderStyle = BorderStyle.FixedSingle;
            this.txtIosection.Font = new Font("굴림", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new Point(71, 64);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new Size(374, 29);
            this.txtIosection.TabIndex = 114;
            this.txtIosection.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = Color.Gainsboro;
            this.txtCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtCode.Font = new Font("굴림", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new Point(357, 34);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new Size(88, 29);
            this.txtCode.TabIndex = 4;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new Point(357, 9);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new Point(267, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new EventHandler(this.comboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = Color.Transparent;
            this.dimodeLabel17.Location = new Point(159, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateEnd.Format = DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new Point(173, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateStart.Format = DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new Point(71, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new Size(88, 21);
            this.timeIODateStart.TabIndex = 200;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Location = new Point(39, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = Color.Transparent;
            this.dimodeLabel2.Location = new Point(15, 72);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(53, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "수입항목";
            // 
            // txtFamilyBalance
            // 
            this.txtFamilyBalance.BackColor = Color.Gainsboro;
            this.txtFamilyBalance.BorderStyle = BorderStyle.FixedSingle;
            this.txtFamilyBalance.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtFamilyBalance.Location = new Point(167, 638);
            this.txtFamilyBalance.MaxLength = 8;
            this.txtFamilyBalance.Name = "txtFamilyBalance";
            this.txtFamilyBalance.ReadOnly = true;
            this.txtFamilyBalance.Size = new Size(165, 26);
            this.txtFamilyBalance.TabIndex = 124;
            this.txtFamilyBalance.TextAlign = HorizontalAlignment.Right;
            this.txtFamilyBalance.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = Color.Transparent;
            this.dimodeLabel11.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new Point(45, 586);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new Size(120, 16);
            this.dimodeLabel11.TabIndex = 125;
            this.dimodeLabel11.Text = "가족작정헌금액";
            // 
            // familyRealDataGridView
            // 
            this.familyRealDataGridView.AllowUserToAddRows = false;
            this.familyRealDataGridView.AllowUserToDeleteRows = false;
            this.familyRealDataGridView.AllowUserToResizeRows = false;
            this.familyRealDataGridView.BackgroundColor = Color.White;
            this.familyRealDataGridView.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.familyRealDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.familyRealDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.familyRealDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.familyRealDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.familyRealDataGridView.EditMode = DataGridViewEditMode.EditOnF2;
            this.familyRealDataGridView.Location = new Point(8, 168);
            this.familyRealDataGridView.Margin = new Padding(2);
            this.familyRealDataGridView.MultiSelect = false;
            this.familyRealDataGridView.Name = "familyRealDataGridView";
            this.familyRealDataGridView.ReadOnly = true;
            this.familyRealDataGridView.RowHeadersVisible = false;
            this.familyRealDataGridView.RowTemplate.Height = 23;
            this.familyRealDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.familyRealDataGridView.Size = new Size(331, 409);
            this.familyRealDataGridView.StandardTab = true;
            this.familyRealDataGridView.TabIndex = 126;
            // 
            // txtFamilyRealMoney
            // 
            this.txtFamilyRealMoney.BackColor = Color.Gainsboro;
            this.txtFamilyRealMoney.BorderStyle = BorderStyle.FixedSingle;
            this.txtFamilyRealMoney.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtFamilyRealMoney.Location = new Point(167, 610);
            this.txtFamilyRealMoney.MaxLength = 8;
            this.txtFamilyRealMoney.Name = "txtFamilyRealMoney";
            this.txtFamilyRealMoney.ReadOnly = true;
            this.txtFamilyRealMoney.Size = new Size(165, 26);
            this.txtFamilyRealMoney.TabIndex = 127;
            this.txtFamilyRealMoney.TextAlign = HorizontalAlignment.Right;
            this.txtFamilyRealMoney.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtFamilyWillMoney
            // 
            this.txtFamilyWillMoney.BackColor = Color.Gainsboro;
            this.txtFamilyWillMoney.BorderStyle = BorderStyle.FixedSingle;
            this.txtFamilyWillMoney.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtFamilyWillMoney.Location = new Point(167, 582);
            this.txtFamilyWillMoney.MaxLength = 8;
            this.txtFamilyWillMoney.Name = "txtFamilyWillMoney";
            this.txtFamilyWillMoney.ReadOnly = true;
            this.txtFamilyWillMoney.Size = new Size(165, 26);
            this.txtFamilyWillMoney.TabIndex = 128;
            this.txtFamilyWillMoney.TextAlign = HorizontalAlignment.Right;
            this.txtFamilyWillMoney.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // personRealDataGridView
            // 
            this.personRealDataGridView.AllowUserToAddRows = false;
            this.personRealDataGridView.AllowUserToDeleteRows = false;
            this.personRealDataGridView.AllowUserToResizeRows = false;
            this.personRealDataGridView.BackgroundColor = Color.White;
            this.personRealDataGridView.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.personRealDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.personRealDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.personRealDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.personRealDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.personRealDataGridView.EditMode = DataGridViewEditMode.EditOnF2;
            this.personRealDataGridView.Location = new Point(662, 168);
            this.personRealDataGridView.Margin = new Padding(2);
            this.personRealDataGridView.MultiSelect = false;
            this.personRealDataGridView.Name = "personRealDataGridView";
            this.personRealDataGridView.ReadOnly = true;
            this.personRealDataGridView.RowHeadersVisible = false;
            this.personRealDataGridView.RowTemplate.Height = 23;
            this.personRealDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.personRealDataGridView.Size = new Size(331, 409);
            this.personRealDataGridView.StandardTab = true;
            this.personRealDataGridView.TabIndex = 129;
            // 
            // familyWillDataGridView
            // 
            this.familyWillDataGridView.AllowUserToAddRows = false;
            this.familyWillDataGridView.AllowUserToDeleteRows = false;
            this.familyWillDataGridView.AllowUserToResizeRows = false;
            this.familyWillDataGridView.BackgroundColor = Color.White;
            this.familyWillDataGridView.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.familyWillDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.familyWillDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.familyWillDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.familyWillDataGridView.DefaultCellStyle = dataGridViewCellStyle6;
            this.familyWillDataGridView.EditMode = DataGridViewEditMode.EditOnF2;
            this.familyWillDataGridView.Location = new Point(343, 168);
            this.familyWillDataGridView.Margin = new Padding(2);
            this.familyWillDataGridView.MultiSelect = false;
            this.familyWillDataGridView.Name = "familyWillDataGridView";
            this.familyWillDataGridView.ReadOnly = true;
            this.familyWillDataGridView.RowHeadersVisible = false;
            this.familyWillDataGridView.RowTemplate.Height = 23;
            this.familyWillDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.familyWillDataGridView.Size = new Size(315, 193);
            this.familyWillDataGridView.StandardTab = true;
            this.familyWillDataGridView.TabIndex = 130;
            // 
            // personWillDataGridView
            // 
            this.personWillDataGridView.AllowUserToAddRows = false;
            this.personWillDataGridView.AllowUserToDeleteRows = false;
            this.personWillDataGridView.AllowUserToResizeRows = false;
            this.personWillDataGridView.BackgroundColor = Color.White;
            this.personWillDataGridView.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.personWillDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.personWillDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.personWillDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.personWillDataGridView.DefaultCellStyle = dataGridViewCellStyle8;
            this.personWillDataGridView.EditMode = DataGridViewEditMode.EditOnF2;
            this.personWillDataGridView.Location = new Point(343, 384);
            this.personWillDataGridView.Margin = new Padding(2);
            this.personWillDataGridView.MultiSelect = false;
            this.personWillDataGridView.Name = "personWillDataGridView";
            this.personWillDataGridView.ReadOnly = true;
            this.personWillDataGridView.RowHeadersVisible = false;
            this.personWillDataGridView.RowTemplate.Height = 23;
            this.personWillDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.personWillDataGridView.Size = new Size(315, 193);
            this.personWillDataGridView.StandardTab = true;
            this.personWillDataGridView.TabIndex = 131;
            // 
            // txtPersonWillMoney
            // 
            this.txtPersonWillMoney.BackColor = Color.Gainsboro;
            this.txtPersonWillMoney.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonWillMoney.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtPersonWillMoney.Location = new Point(824, 580);
            this.txtPersonWillMoney.MaxLength = 8;
            this.txtPersonWillMoney.Name = "txtPersonWillMoney";
            this.txtPersonWillMoney.ReadOnly = true;
            this.txtPersonWillMoney.Size = new Size(165, 26);
            this.txtPersonWillMoney.TabIndex = 134;
            this.txtPersonWillMoney.TextAlign = HorizontalAlignment.Right;
            this.txtPersonWillMoney.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtPersonRealMoney
            // 
            this.txtPersonRealMoney.BackColor = Color.Gainsboro;
            this.txtPersonRealMoney.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonRealMoney.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtPersonRealMoney.Location = new Point(824, 608);
            this.txtPersonRealMoney.MaxLength = 8;
            this.txtPersonRealMoney.Name = "txtPersonRealMoney";
            this.txtPersonRealMoney.ReadOnly = true;
            this.txtPersonRealMoney.Size = new Size(165, 26);
            this.txtPersonRealMoney.TabIndex = 133;
            this.txtPersonRealMoney.TextAlign = HorizontalAlignment.Right;
            this.txtPersonRealMoney.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtPersonBalance
            // 
            this.txtPersonBalance.BackColor = Color.Gainsboro;
            this.txtPersonBalance.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonBalance.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtPersonBalance.Location = new Point(824, 636);
            this.txtPersonBalance.MaxLength = 8;
            this.txtPersonBalance.Name = "txtPersonBalance";
            this.txtPersonBalance.ReadOnly = true;
            this.txtPersonBalance.Size = new Size(165, 26);
            this.txtPersonBalance.TabIndex = 132;
            this.txtPersonBalance.TextAlign = HorizontalAlignment.Right;
            this.txtPersonBalance.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new Point(77, 614);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(88, 16);
            this.dimodeLabel3.TabIndex = 135;
            this.dimodeLabel3.Text = "가족헌금액";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = Color.Transparent;
            this.dimodeLabel4.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new Point(93, 642);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new Size(72, 16);
            this.dimodeLabel4.TabIndex = 136;
            this.dimodeLabel4.Text = "작정차액";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = Color.Transparent;
            this.dimodeLabel5.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new Point(750, 641);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new Size(72, 16);
            this.dimodeLabel5.TabIndex = 139;
            this.dimodeLabel5.Text = "작정차액";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = Color.Transparent;
            this.dimodeLabel7.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new Point(734, 613);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new Size(88, 16);
            this.dimodeLabel7.TabIndex = 138;
            this.dimodeLabel7.Text = "개인헌금액";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = Color.Transparent;
            this.dimodeLabel8.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new Point(702, 585);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new Size(120, 16);
            this.dimodeLabel8.TabIndex = 137;
            this.dimodeLabel8.Text = "개인작정헌금액";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = Color.Transparent;
            this.dimodeLabel9.Location = new Point(660, 151);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new Size(97, 12);
            this.dimodeLabel9.TabIndex = 140;
            this.dimodeLabel9.Text = "개인 헌금 리스트";
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = Color.Transparent;
            this.dimodeLabel10.Location = new Point(12, 151);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new Size(97, 12);
            this.dimodeLabel10.TabIndex = 141;
            this.dimodeLabel10.Text = "가족 헌금 리스트";
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = Color.Transparent;
            this.dimodeLabel12.Location = new Point(346, 153);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new Size(85, 12);
            this.dimodeLabel12.TabIndex = 142;
            this.dimodeLabel12.Text = "가족 작정 내역";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = Color.Transparent;
            this.dimodeLabel13.Location = new Point(347, 370);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new Size(85, 12);
            this.dimodeLabel13.TabIndex = 143;
            this.dimodeLabel13.Text = "개인 작정 내역";
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = DimodeButton.BtnStyle.Style1;
            this.btnRangeSearch.ButtonType = DimodeButton.BtnType.Search;
            this.btnRangeSearch.DialogResult = DialogResult.Cancel;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = FlatStyle.Flat;
            this.btnRangeSearch.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = Color.White;
            this.btnRangeSearch.Location = new Point(523, 7);
            this.btnRangeSearch.MessageBoxType = DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new Size(73, 23);
            this.btnRangeSearch.TabIndex = 211;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new EventHandler(this.btnRangeSearch_Click);
            // 
            // 작정내역가족단위검색
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.ClientSize = new Size(1000, 667);
            this.KeyPreview = true;
            this.Name = "작정내역가족단위검색";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "작정내역 실적검색";
            this.Load += new EventHandler(this.작정내역가족단위검색_Load);
            this.FormClosed += new FormClosedEventHandler(this.작정내역가족단위검색_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((ISupportInitialize)(this.familyRealDataGridView)).EndInit();
            ((ISupportInitialize)(this.personRealDataGridView)).EndInit();
            ((ISupportInitialize)(this.familyWillDataGridView)).EndInit();
            ((ISupportInitialize)(this.personWillDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
