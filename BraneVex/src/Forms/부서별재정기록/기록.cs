/*
 * Keeps per-department income and expense records. It loads the user's item tree for the chosen
 * year and the department list into two side grids, then lists matching records in grdData, sorted
 * in memory by the three order combos. Clicking a record copies it into the input controls.
 * Insert, update and delete each write a history line, and update and delete first copy the row to
 * COLLECT_BACKUP. After any change, PrevSearch replays the last search from the _strPrevSearch
 * fields, and the current row is found again by U. Receipt images live in a second table keyed by
 * the same U, and the radio, IO and sort choices are saved to the registry on close and restored
 * on load.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.Linq;
using System.IO;

namespace BraneVex.Forms.부서별재정기록
{
    /// <summary>
    /// Form for per-department income and expense records against items from the user's assigned
    /// item tree. Records are in RANGECASHGUBUN, and receipt images are in RANGECASHIMAGEGUBUN
    /// under the same U. Edits and deletes first copy the old row to COLLECT_BACKUP and then write
    /// a history entry.
    /// </summary>
    public class 기록 : DimodeBaseSDI
    {
        #region 초기화부

        string _strInoutNumber = Constants.Cash.CASHINDEX;
        /// <summary>
        /// These two table-name fields start with the Constants values and are never reassigned.
        /// Only the record query and btnModify's backup read them; the other methods use
        /// Constants.Cash directly, so both routes name the same tables.
        /// </summary>
        string _strRANGECASHTable = Constants.Cash.RANGECASHGUBUN;
        string _strRANGEIMAGECASHTable = Constants.Cash.RANGECASHIMAGEGUBUN;
        /// <summary>
        /// Holds the YEAR value written by insert and update. The comboYear and comboMonth handlers
        /// recompute it from the start date on every change, and btnNew recomputes it before
        /// inserting. It stays empty until one of those runs.
        /// </summary>
        string _cashYear = string.Empty;
        /// <summary>
        /// The _strPrevSearch fields hold the last search filter and sort. PrevSearch replays them
        /// after every change to the list.
        /// </summary>
        string _strPrevSearchCode = string.Empty;
        /// <summary>
        /// Holds comboIOGubun.SelectedIndex as text, such as "1", not the combo's caption.
        /// PrevSearch turns it back into an index.
        /// </summary>
        string _strPrevSearchIOGubun = string.Empty;
        /// <summary>
        /// Start and end hold the pickers' Value strings. They stay empty until the first search or
        /// insert, and btnClear tests for that before putting them back.
        /// </summary>
        string _strPrevSearchSDATE = string.Empty;
        string _strPrevSearchEDATE = string.Empty;
        /// <summary>
        /// The DataView.Sort text built from the three order combos. PrevSearch applies it
        /// unchanged, so a later change to the order combos has no effect until btnSearch or btnNew
        /// rebuilds it.
        /// </summary>
        string _strPrevSearchORDERBY = string.Empty;

        public 기록()
        {
            // Creates the controls and wires the designer handlers, including Load and
            // FormClosing, which restore and save the registry choices.
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. FillCombobox sets comboMonth, whose handler can move the dates, so
        /// today's date is applied afterwards. The item grid needs comboYear filled first. The last
        /// line runs after the registry restore, so the form always opens on IO index 1.
        /// </summary>
        private void 기록_Load(object sender, EventArgs e)
        {
            try
            {
                FillCombobox();

                string timenow = DimodeDate.GetTodayType1();
                timeIODateStart.Value = timenow;
                timeIODateEnd.Value = timenow;

                // Fill_BuseoInout reads comboYear.Text, so the item grid lists the year that
                // FillCombobox left selected. The department list does not depend on the year.
                Fill_BuseoInout();
                Fill_DvDefCategory();

                GetReistryInformation();
                comboIOGubun.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                // The fill and registry methods catch their own errors, so only FillCombobox, the
                // date assignments and the final index assignment can throw to here. A failure
                // there skips every step after it.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// GetReistryInformation overrides these sort defaults when saved indexes exist. comboMonth
        /// is set last, so its handler runs with the year already filled.
        /// </summary>
        private void FillCombobox()
        {
            DefineLists.FillYears(ref comboYear);
            DefineLists.FillBungi(ref comboMonth);
            DefineLists.FillIOString(ref comboIOGubun);
            CashCode.FillRangeCashOrderListType1(ref comboOrder1);
            // Each order combo is filled by its own call. btnSearch and btnNew look up all three
            // texts in comboOrder1's DataSource, which works because the three lists hold the same
            // CODE values.
            comboOrder1.SelectedIndex = 1;

            CashCode.FillRangeCashOrderListType1(ref comboOrder2);
            comboOrder2.SelectedIndex = 4;

            CashCode.FillRangeCashOrderListType1(ref comboOrder3);
            comboOrder3.SelectedIndex = 2;

            comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
        }

        /// <summary>
        /// Builds the record query from the filter controls. Date range, item code, IO and
        /// department are exact matches, and the note is a substring match. Returns null after
        /// showing the error if the query fails.
        /// </summary>
        private DataTable GetData_BUSEO_IODETAIL()
        {
            try
            {
                StringBuilder sbsql = new StringBuilder();

                ArrayList arParam = new ArrayList();
                ArrayList arField = new ArrayList();
                // ftngetsubsection is a database function called with each row's code and subcode.
                // Its result is aliased subsection, the name ApplyStyle_grdData looks up.
                sbsql.AppendLine("SELECT *,dbo.ftngetsubsection(code,subcode) as subsection,");

                // imgYesNo is '*' only when an image row exists for U and its first four bytes
                // differ from the literal. No image row, a NULL image or a match all give NULL.
                // The scalar subquery needs at most one image row per U, or SQL Server raises an
                // error. btnPicADD deletes an existing image row before inserting, which keeps to
                // that.
                sbsql.AppendLine("(SELECT case when cast(rimage as varbinary(4)) <> '0xFFD8FFE0' then '*' end ");
                sbsql.AppendLine(" from " + _strRANGEIMAGECASHTable);
                // The subquery refers to the outer table by its bare name, so the FROM below must
                // keep that name with no alias for the correlation on u to resolve.
                sbsql.AppendLine(" where u = " + _strRANGECASHTable + " .u) as imgYesNo  ");
                sbsql.AppendLine("FROM " + _strRANGECASHTable);
                // The pickers show yyyy-MM-dd, so removing the dashes gives fixed-width yyyyMMdd
                // values whose order matches date order, which BETWEEN relies on. Both bounds are
                // inclusive.
                sbsql.AppendLine(string.Format("WHERE IODATE1 BETWEEN {0} AND {1}", timeIODateStart.Text.Replace("-", ""), timeIODateEnd.Text.Replace("-", "")));
                // Convert.ToInt32 throws on non-numeric code text. The catch shows the error and
                // the method returns null.
                if (!txtCode.Text.Equals("")) { sbsql.AppendLine(" AND CODE = " + Convert.ToInt32(txtCode.Text)); }
                // "전체" adds no IO filter, so rows with io 3 and io 4 are both returned.
                if (comboIOGubun.Text.Equals("지출")) { sbsql.AppendLine(" AND io = 4"); }
                else if (comboIOGubun.Text.Equals("수입")) { sbsql.AppendLine(" AND io = 3"); }

                // Quotes are doubled so the text stays inside the SQL literal. In the LIKE filter,
                // a % or _ typed by the user still acts as a wildcard.
                if (!txtDefCategoryName.Text.Equals("")) { sbsql.AppendLine(" AND BUSEO = '" + txtDefCategoryName.Text.Replace("'", "''") + "'"); }
                if (!txtEtc.Text.Equals("")) { sbsql.AppendLine(" AND ETC LIKE '%" + txtEtc.Text.Replace("'", "''") + "%'"); }

                // Only the first table of the returned DataSet is used. Both callers sort its
                // DefaultView in memory, because this SQL has no ORDER BY.
                return DataAccess.GetDataSet(sbsql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Loads the item tree for comboYear.Text. SECTION is indented by depth, and SECTIONS holds
        /// the full path.
        /// </summary>
        private DataTable GetData_Buseo_Inout()
        {
            try
            {
                StringBuilder sbsql = new StringBuilder();
                sbsql.AppendLine("SELECT CODE,");
                // Each depth below 1 is indented by three more spaces for display. A DEPTH outside
                // 1-4 yields NULL.
                sbsql.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sbsql.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sbsql.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sbsql.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  END SECTION");
                // Under SQL Server's default null-concatenation setting, one NULL among SECTION1-4
                // makes the whole value NULL, which reads back as an empty string through
                // ToString.
                sbsql.AppendLine(" , [SECTION1] + '   ' + [SECTION2] + '   ' + [SECTION3] + '   ' + [SECTION4] AS SECTIONS");
                // SEC1-4 stay hidden in the grid, but btnNew and btnModify copy them from the
                // current row onto the record. HASCHILD and DEPTH drive the view-only marker and
                // the row tinting.
                sbsql.AppendLine(" , SEC1, SEC2, SEC3, SEC4");
                sbsql.AppendLine(" , HASCHILD, DEPTH");
                sbsql.AppendLine("FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Only item codes assigned to the logged-in user for the chosen year and this
                // CASHINDEX are listed. An empty year text makes the SQL invalid, and the method
                // returns null.
                sbsql.AppendLine("WHERE [CODE] IN");
                sbsql.AppendLine("(");
                sbsql.AppendLine("SELECT TEAMCODE FROM " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " WHERE [USER] = '" + Convert.ToString(Constants.Login.USERID).Replace("'", "''") + "' AND [GUBUN] = " + Constants.Cash.CASHINDEX + " AND [YEAR] = " + comboYear.Text);
                // YEAR is also applied to the item table itself, so a code assigned for this year
                // returns only this year's row of the tree.
                sbsql.AppendLine(") AND [YEAR] = " + comboYear.Text);
                // The grid shows the rows in this CODE order, and the indented SECTION text reads
                // as a tree only in that order.
                sbsql.AppendLine("ORDER BY CODE ");

                return DataAccess.GetDataSet(sbsql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Rebinds the item grid to the tree for comboYear and shows only the code and indented
        /// name. The hidden columns stay bound, so the handlers and save methods can still read
        /// SEC1-4, SECTIONS, DEPTH and HASCHILD by name.
        /// </summary>
        private void Fill_BuseoInout()
        {
            try
            {
                DataTable dt = GetData_Buseo_Inout();

                // When the query fails, the previous list stays in the grid.
                if (dt == null) return;

                // The handlers are detached while the grid is rebound, so the selection changes
                // made by binding do not fire them. Removing a handler that is not attached does
                // nothing. The designer attaches only CurrentCellChanged, and RowPrePaint is first
                // attached at the end of this method.
                grdBuseoInout.CurrentCellChanged -= grdBuseoInout_CurrentCellChanged;
                grdBuseoInout.RowPrePaint -= grdBuseoInout_RowPrePaint;

                grdBuseoInout.DataSource = dt;
                                
                // Hiding every column first and then showing two leaves exactly CODE and SECTION
                // visible, whatever columns the query returns.
                foreach (DataGridViewColumn dgvc in grdBuseoInout.Columns) dgvc.Visible = false;

                grdBuseoInout.Columns["CODE"].Visible = true;
                grdBuseoInout.Columns["CODE"].Width = 56;
                grdBuseoInout.Columns["CODE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdBuseoInout.Columns["CODE"].HeaderText = "항목코드";
                grdBuseoInout.Columns["CODE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                grdBuseoInout.Columns["SECTION"].Visible = true;
                // AllCells widens the column to fit its longest name, including the deepest
                // indentation of nine leading spaces.
                grdBuseoInout.Columns["SECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grdBuseoInout.Columns["SECTION"].HeaderText = "항목이름";

                grdBuseoInout.SortDisable();

                // The handlers are reattached only after the columns exist, because both index
                // Cells by column name and would throw on a grid with no such column.
                grdBuseoInout.CurrentCellChanged += grdBuseoInout_CurrentCellChanged;
                grdBuseoInout.RowPrePaint += grdBuseoInout_RowPrePaint;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Department names come from buseo_sectioni_def. The NAME value is what records store in
        /// BUSEO.
        /// </summary>
        private void Fill_DvDefCategory()
        {
            try
            {
                // Every department row is loaded. No year or user filter applies, unlike the item
                // tree.
                DataTable dt = DataAccess.GetDataSet("SELECT * FROM buseo_sectioni_def").Tables[0];

                // Detached during rebinding so that the current-cell change caused by binding does
                // not write a name into txtDefCategoryName before the columns are set up.
                grdDefCategory.CurrentCellChanged -= grdDefCategory_CurrentCellChanged;

                grdDefCategory.DataSource = dt;
                grdDefCategory.SortDisable();

                // All columns are hidden and only NAME is shown. NAME is also the value btnNew
                // stores in BUSEO and the value grdData_CellClick matches against.
                grdDefCategory.ColumnsInvisibleAll();

                grdDefCategory.Columns["NAME"].Visible = true;
                grdDefCategory.Columns["NAME"].HeaderText = "구분명칭";
                grdDefCategory.Columns["NAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                grdDefCategory.CurrentCellChanged += grdDefCategory_CurrentCellChanged;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Restores the radio, IO and sort choices saved by SetReistryInformation. A stored sort
        /// index that is not a number or is out of range throws, and the remaining settings are
        /// skipped after the error is shown.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // Every key is read from the REGISTERNAME root under the OFFERINGRANGEINPUT
                // section, the same place SetReistryInformation writes.
                string radioSelect = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "RADIOSELECT");
                // Any other value, including empty, leaves the radios as the designer set them,
                // with radioMoney checked.
                if (radioSelect.Equals("1")) radioMoney.Checked = true;
                if (radioSelect.Equals("2")) radioEtc.Checked = true;

                string ioselect = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "IOGUBUNSELECT");
                // "1" and "2" select those indexes. Anything else, including an empty value,
                // selects 0.
                if (ioselect.Equals("1")) comboIOGubun.SelectedIndex = 1;
                else if (ioselect.Equals("2")) comboIOGubun.SelectedIndex = 2;
                else comboIOGubun.SelectedIndex = 0;


                // Each order key is read twice, once to test for empty and once to parse. A stored
                // "-1", saved when a combo had no selection, passes the test and sets
                // SelectedIndex to -1, which leaves that combo without a selection.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX1").Equals(""))
                    comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX1"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX2").Equals(""))
                    comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX2"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX3").Equals(""))
                    comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX3"));
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The radio is saved as "1" or "2", and if neither is checked the previous value stays.
        /// Combo indexes are stored as text, including -1 when nothing is selected.
        /// </summary>
        private void SetReistryInformation()
        {
            if (radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "RADIOSELECT", "1");
            if (radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "RADIOSELECT", "2");

            // The IO index is stored as text, so "0", "1" or "2" come back through
            // GetReistryInformation's string comparisons.
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "IOGUBUNSELECT", comboIOGubun.SelectedIndex.ToString());
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX2", comboOrder2.SelectedIndex.ToString());
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGRANGEINPUT", "ORDERINDEX3", comboOrder3.SelectedIndex.ToString());
        }

        #endregion
        #region 버튼 이벤트

        /// <summary>
        /// Copies the row with key U from tagetTable into COLLECT_BACKUP and adds the table name as
        /// COLLECT_GUBUN and the login user as WORKMAN. The INSERT and SELECT column lists are
        /// matched by position, so a column added to one must go in the same place in the other.
        /// Errors are shown here and not rethrown.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                sbSql.AppendLine(" ( ");
                sbSql.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                sbSql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sbSql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sbSql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sbSql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                sbSql.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                sbSql.AppendLine(" ) ");
                sbSql.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                sbSql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sbSql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sbSql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sbSql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                // COLLECT_GUBUN receives tagetTable, the same text used in FROM below, so each
                // backup row records which table it was copied from. WORKMAN gets the login id
                // with quotes doubled.
                sbSql.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + tagetTable + "' , '" + Convert.ToString(Constants.Login.USERID).Replace("'", "''") + "'");
                sbSql.AppendLine(" FROM " + tagetTable);
                // A null u becomes an empty string, and quotes are doubled to stay inside the
                // literal.
                sbSql.AppendLine(" WHERE [U] = '" + (u ?? "").Replace("'", "''") + "'");

                // gubun, gubun1, id and name are used only as Execute's extra arguments. Nothing
                // here checks Result, so a U with no matching row copies nothing and the caller
                // carries on.
                int Result = DataAccess.Execute(sbSql.ToString(), gubun, gubun1, id, name);                
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The current choices are saved first because FillCombobox resets the sort combos, and
        /// GetReistryInformation below reads the saved values back.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            SetReistryInformation();
            // FillCombobox resets the order combos to indexes 1, 4 and 2 and sets comboMonth to
            // the current month, whose handler moves the date range and recomputes _cashYear.
            FillCombobox();

            // Today's date is applied over that month range, so if no search or insert has run
            // yet, both pickers show today.
            string timenow = DimodeDate.GetTodayType1();
            timeIODateStart.Value = timenow;
            timeIODateEnd.Value = timenow;
            //기록일자를 클릭해서 이전에 서치된것을 기반으로 없는 형식을 만들때
            if (_strPrevSearchSDATE != string.Empty)
            {
                // _strPrevSearchSDATE is yyyy-MM-dd, so its first four characters are the year.
                // The handler is called directly so that _cashYear, the range and the item grid
                // are refreshed even when the year index does not change. The previous start date
                // is then put back.
                comboYear.Text = _strPrevSearchSDATE.Substring(0, 4);
                comboYear_SelectedIndexChanged(null, null);
                timeIODateStart.Value = _strPrevSearchSDATE;
            }
            // The end date is restored separately, so a saved end date comes back even if the
            // start date was still empty.
            if (_strPrevSearchEDATE != string.Empty)
                timeIODateEnd.Value = _strPrevSearchEDATE;

            GetReistryInformation();

            // The item, department, note and amount boxes are emptied, so btnNew refuses to save
            // until an item and a department are picked again.
            txtDefCategoryName.Text = "";
            txtIosection.Text = "";
            txtCode.Text = "";
            txtEtc.Text = String.Empty;
            txtMoney.Text = String.Empty;
        }

        /// <summary>
        /// Checks the inputs, inserts one record built from the text boxes and the current rows of
        /// the two side grids, writes a history line, and then replays the search so the new record
        /// appears in grdData.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // grdBuseoInout_CurrentCellChanged appends this marker to items with HASCHILD = 1.
                // The check depends on that exact text.
                if (txtIosection.Text.Contains("(* 조회만 가능합니다.)"))
                {
                    InformationMessage("조회만 가능한 항목입니다." + Environment.NewLine + "등록은 마지막 항목을 선택하셔야합니다.");
                    return;
                }

                // "!!Unknow!!" is the value grdData_CellClick writes when a record's code or
                // department is not found in the grids.
                if (txtCode.Text == string.Empty || txtIosection.Text == "!!Unknow!!") { InformationMessage("재정항목을 선택하여주십시오."); return; }
                if (txtDefCategoryName.Text == string.Empty || txtDefCategoryName.Text == "!!Unknow!!") { InformationMessage("부서구분을 선택하여주십시오."); return; }
                // Only the literal "0" is matched. TextChanged reformats an all-zero entry such as
                // "000" to "0", so that is caught too.
                if (txtMoney.Text == "0" || txtMoney.Text == string.Empty) { InformationMessage("금액을 입력해 주십시오."); return; }

                int iInt = 0;
                // The commas added by TextChanged are removed first. Amounts above int.MaxValue
                // (2,147,483,647) fail TryParse and are rejected here.
                if (!int.TryParse(txtMoney.Text.Replace(",", ""), out iInt)) { InformationMessage("금액에 숫자값이 않은 문자열이 존재합니다."); return; }

                // The check on 전체 comes after the amount checks, so a missing amount is reported
                // first.
                if (comboIOGubun.Text == "전체")
                {
                    InformationMessage("부가입력정보에 구분값은 수입/지출로" + Environment.NewLine + "기록이 가능합니다.");
                    return;
                }

                //오늘입력이 아닐시 알려주기
                if (chkDateCertification.Checked)
                {
                    // The picker's text is compared as a string with GetTodayType1, the same value
                    // Load assigns to the pickers. With the check box cleared, any date is saved
                    // without asking.
                    if (!timeIODateStart.Text.Equals(DimodeDate.GetTodayType1()))
                    {
                        if (ConfirmMessage("입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel) { txtMoney.Focus(); return; }
                    }
                }

                // YEAR for the new record is derived from the start date, not from comboYear.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                //입력값 설정
                ArrayList ar = new ArrayList();
                ar.Add(new DictionaryEntry("YEAR", _cashYear));
                ar.Add(new DictionaryEntry("IODATE", "*"));
                ar.Add(new DictionaryEntry("IODATE1", timeIODateStart.Text.Replace("-", "")));
                // ToOADate stores the local time as a double: whole days plus the time of day as a
                // fraction, so 6 p.m. adds .75 to the day count.
                ar.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                // The value is characters 4-5 of the yyyyMMdd string, i.e. the MM part of the
                // start date.
                ar.Add(new DictionaryEntry("MONTH", timeIODateStart.Text.Replace("-", "").Substring(4, 2)));

                // IOPERSID is always "1", and IOPERS and IOPERSHID are always empty on records
                // created here.
                ar.Add(new DictionaryEntry("IOPERSID", "1"));
                ar.Add(new DictionaryEntry("IOPERS", ""));
                ar.Add(new DictionaryEntry("IOPERSHID", ""));

                // ID, ORD and CODE all receive the same item code text from txtCode.
                ar.Add(new DictionaryEntry("ID", txtCode.Text));
                ar.Add(new DictionaryEntry("ORD", txtCode.Text));

                ar.Add(new DictionaryEntry("CODE", txtCode.Text));

                // The section fields come from the item grid's current row and the department from
                // grdDefCategory's current row, not from the text boxes. A null current row
                // throws, and the catch reports it.
                ar.Add(new DictionaryEntry("SEC1", grdBuseoInout.CurrentRow.Cells["SEC1"].Value.ToString()));
                ar.Add(new DictionaryEntry("SEC2", grdBuseoInout.CurrentRow.Cells["SEC2"].Value.ToString()));
                ar.Add(new DictionaryEntry("SEC3", grdBuseoInout.CurrentRow.Cells["SEC3"].Value.ToString()));
                ar.Add(new DictionaryEntry("SEC4", grdBuseoInout.CurrentRow.Cells["SEC4"].Value.ToString()));

                ar.Add(new DictionaryEntry("IOSECTION", grdBuseoInout.CurrentRow.Cells["SECTIONS"].Value.ToString()));
                ar.Add(new DictionaryEntry("IOSECTIONS", grdBuseoInout.CurrentRow.Cells["SECTION"].Value.ToString()));
                ar.Add(new DictionaryEntry("MONEY", iInt));
                ar.Add(new DictionaryEntry("BUSEO", grdDefCategory.CurrentRow.Cells["NAME"].Value.ToString()));
                // SUBCODE is always "0" on records written here, and that value also goes into the
                // subsection column computed by the record query.
                ar.Add(new DictionaryEntry("SUBCODE", "0"));
                ar.Add(new DictionaryEntry("ETC", txtEtc.Text));
                // Any text other than "수입" is saved as 4. "전체" was rejected above, so only the two
                // IO values reach this line.
                ar.Add(new DictionaryEntry("IO", comboIOGubun.Text == "수입" ? "3" : "4"));

                // The INSERT is built from the field/value pairs in ar. Execute's two extra
                // arguments are the category text, such as 부서별재정수입, and the action 등록.
                string Sql = SQLStringBuilder.GetInsertClause(Constants.Cash.RANGECASHGUBUN, ar);
                DataAccess.Execute(Sql, "부서별재정" + comboIOGubun.Text, "등록");


                string serverDate = DimodeDate.GetServerYearMonthDay10();
                string dateTimeNow = DimodeDate.GetCurrentDateTimeType5();
                // The same single "-1"/"없음" pair is passed to WriteHistoryCash by insert, update
                // and delete alike.
                ArrayList insertParamName = new ArrayList(); insertParamName.Add(new DictionaryEntry("-1", "없음"));
                // The field/value text is rendered by the WHERE-text helper with the keyword
                // removed, so the history holds only the inserted fields.
                string sbInsertField = SQLStringBuilder.GetWhereChangeEasyText(ar).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistoryCash(sbInsertField, "부서별재정" + comboIOGubun.Text, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, insertParamName, serverDate, dateTimeNow);

                // The primary sort is reset to option 0 before the order string below is built, so
                // the refresh after an insert always sorts by that option first.
                comboOrder1.SelectedIndex = 0;
                // The filter is recorded before PrevSearch, which reruns the query from these
                // fields. The note is not recorded, and PrevSearch clears it.
                _strPrevSearchCode = txtCode.Text;
                _strPrevSearchSDATE = timeIODateStart.Value;
                _strPrevSearchEDATE = timeIODateEnd.Value;
                _strPrevSearchIOGubun = comboIOGubun.SelectedIndex.ToString();

                // This repeats btnSearch's order lookup, so the saved sort reflects comboOrder1
                // after it was reset to index 0.
                DataTable dt = comboOrder1.DataSource as DataTable;
                // If a combo's text matches no CODE, [0] throws after the INSERT and history are
                // already written, and the catch shows the error without refreshing the list.
                DataRow[] drsOrder1 = dt.Select("CODE = '" + comboOrder1.Text + "'");
                DataRow[] drsOrder2 = dt.Select("CODE = '" + comboOrder2.Text + "'");
                DataRow[] drsOrder3 = dt.Select("CODE = '" + comboOrder3.Text + "'");
                string strOrder1 = string.Format("{0} {1},", drsOrder1[0]["CODENAME"].ToString(), drsOrder1[0]["ORDERING"].ToString());
                string strOrder2 = string.Format("{0} {1},", drsOrder2[0]["CODENAME"].ToString(), drsOrder2[0]["ORDERING"].ToString());
                string strOrder3 = string.Format("{0} {1}", drsOrder3[0]["CODENAME"].ToString(), drsOrder3[0]["ORDERING"].ToString());
                _strPrevSearchORDERBY = strOrder1 + strOrder2 + strOrder3;
                PrevSearch();

                // Puts the cursor on the last row of the refreshed list.
                if (grdData.Rows.Count > 0) grdData.CurrentCell = grdData.Rows[grdData.Rows.Count - 1].Cells["CODE"];

                // Only the amount and note are cleared. The item, department, IO and date stay, so
                // the next entry under the same item needs just new values.
                txtMoney.Text = string.Empty;
                txtEtc.Text = string.Empty;
                txtEtc.Focus();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Updates the record that is current in grdData, keyed by its U, with the values now in
        /// the input controls and in the side grids' current rows. The old row is backed up first
        /// and a history line is written afterwards.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike btnNew, the check on 전체 runs first, and the user confirms before the
                // amount is parsed.
                if (comboIOGubun.Text == "전체")
                {
                    InformationMessage("부가입력정보에 구분값은 수입/지출로" + Environment.NewLine + "수정이 가능합니다.");
                    return;
                }

                if (txtIosection.Text.Contains("(* 조회만 가능합니다.)"))
                {
                    InformationMessage("조회만 가능한 항목입니다." + Environment.NewLine + "등록은 마지막 항목을 선택하셔야합니다.");
                    return;
                }

                if (txtCode.Text == string.Empty || txtIosection.Text == "!!Unknow!!") { InformationMessage("재정항목을 선택하여주십시오."); return; }
                if (txtDefCategoryName.Text == string.Empty || txtDefCategoryName.Text == "!!Unknow!!") { InformationMessage("부서구분을 선택하여주십시오."); return; }
                if (txtMoney.Text == "0" || txtMoney.Text == string.Empty) { InformationMessage("금액을 입력해 주십시오."); return; }
                if (ConfirmMessage("선택된 " + comboIOGubun.Text + " 기록이 수정됩니다.") == DialogResult.Cancel) { return; }

                int iInt = 0;
                // Parsing comes after the confirmation, so text that is not a number is reported
                // only after the user has agreed to the edit.
                if (!int.TryParse(txtMoney.Text.Replace(",", ""), out iInt)) { InformationMessage("금액에 숫자값이 않은 문자열이 존재합니다."); return; }
                
                //입력값 설정
                ArrayList ar = new ArrayList();
                // YEAR comes from _cashYear as last set by btnNew or the year/month combos. It is
                // not recomputed from the start date here.
                ar.Add(new DictionaryEntry("YEAR", _cashYear));
                ar.Add(new DictionaryEntry("IODATE", "*"));
                ar.Add(new DictionaryEntry("IODATE1", timeIODateStart.Text.Replace("-", "")));
                ar.Add(new DictionaryEntry("MONTH", timeIODateStart.Text.Replace("-", "").Substring(4, 2)));

                // The fields match btnNew's list except IOWRITEDATE, IOPERSID, IOPERS and
                // IOPERSHID, which are not in the update list.
                ar.Add(new DictionaryEntry("ID", txtCode.Text));
                ar.Add(new DictionaryEntry("ORD", txtCode.Text));

                ar.Add(new DictionaryEntry("CODE", txtCode.Text));
                ar.Add(new DictionaryEntry("SEC1", grdBuseoInout.CurrentRow.Cells["SEC1"].Value.ToString()));
                ar.Add(new DictionaryEntry("SEC2", grdBuseoInout.CurrentRow.Cells["SEC2"].Value.ToString()));
                ar.Add(new DictionaryEntry("SEC3", grdBuseoInout.CurrentRow.Cells["SEC3"].Value.ToString()));
                ar.Add(new DictionaryEntry("SEC4", grdBuseoInout.CurrentRow.Cells["SEC4"].Value.ToString()));
                ar.Add(new DictionaryEntry("IOSECTION", grdBuseoInout.CurrentRow.Cells["SECTIONS"].Value.ToString()));
                ar.Add(new DictionaryEntry("IOSECTIONS", grdBuseoInout.CurrentRow.Cells["SECTION"].Value.ToString()));
                ar.Add(new DictionaryEntry("MONEY", iInt));
                ar.Add(new DictionaryEntry("BUSEO", grdDefCategory.CurrentRow.Cells["NAME"].Value.ToString()));
                ar.Add(new DictionaryEntry("SUBCODE", "0"));
                ar.Add(new DictionaryEntry("ETC", txtEtc.Text));
                ar.Add(new DictionaryEntry("IO", comboIOGubun.Text == "수입" ? "3" : "4"));

                // With no current row in grdData this line throws, and the catch reports it before
                // the backup or the update runs.
                string u = grdData.CurrentRow.Cells["U"].Value.ToString();
                string oriIOsection = grdData.CurrentRow.Cells["IOSECTION"].Value.ToString();
                string oriBusuem = grdData.CurrentRow.Cells["BUSEO"].Value.ToString();
                string oriEtc = grdData.CurrentRow.Cells["ETC"].Value.ToString();
                string oriIO = grdData.CurrentRow.Cells["IO"].Value.ToString();

                ArrayList arWhere = new ArrayList();
                // The WHERE holds only U, so the update touches just the rows with that key.
                arWhere.Add(new DictionaryEntry("U", u));

                // The current row is copied to COLLECT_BACKUP before the UPDATE so the values from
                // before the edit are kept. insertBckuUpLog shows its own errors and does not
                // rethrow, so the update runs even when the copy fails.
                insertBckuUpLog(_strRANGECASHTable, u, "부서별재정" + comboIOGubun.Text, "수정", "-1", "없음");

                // The caption of sender is passed as the log label, so sender must be a Control.
                DataAccess.Execute(SQLStringBuilder.GetUpdateClause(Constants.Cash.RANGECASHGUBUN, ar, arWhere), "부서별재정" + comboIOGubun.Text, ((Control)sender).Text);

                //수정 히스토리 기록
                string serverDate = DimodeDate.GetServerYearMonthDay10();
                string dateTimeNow = DimodeDate.GetCurrentDateTimeType5();
                ArrayList insertParamName = new ArrayList(); insertParamName.Add(new DictionaryEntry("-1", "없음"));
                string sbInsertField = SQLStringBuilder.GetWhereChangeEasyText(ar).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistoryCash(sbInsertField, "부서별재정" + comboIOGubun.Text, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, insertParamName, serverDate, dateTimeNow);

                // The scroll position and U are taken before the refresh rebinds the grid.
                // Afterwards the row with the same U is made current and the first displayed row
                // index is restored while the new list still reaches it.
                // Mono leaves FirstDisplayedCell null until it is set; the first shown row is the same row.
                int iSelRow = grdData.FirstDisplayedScrollingRowIndex;
                int iCurrRow = grdData.CurrentRow.Index;
                PrevSearch();

                foreach (DataGridViewRow dgvr in grdData.Rows)
                {
                    if (dgvr.Cells["U"].Value.ToString().Equals(u))
                    {
                        grdData.CurrentCell = dgvr.Cells["CODE"];
                        break;
                    }
                }

                if (iSelRow < grdData.Rows.Count) grdData.FirstDisplayedCell = grdData.Rows[iSelRow].Cells["CODE"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the record that is current in grdData, keyed by U, after confirmation. The row
        /// is backed up, its values are written to history, and the list is reloaded.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdData.CurrentRow == null) return;
                if (grdData.CurrentRow.Index == -1) return;

                if (grdData.SelectedRows.Count > 1)
                {
                    if (ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel) { return; }
                }

                if (grdData.CurrentRow == null) { InformationMessage("삭제할 내용을 선택해주세요", IsSound); return; }
                // Only the current row is deleted, even when the multi-row confirmation above was
                // shown.
                if (ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel) { return; }
                string u = grdData.CurrentRow.Cells["U"].Value.ToString(); //해당부분의 색인 번호를 읽어서 해당번호 삭제 및 갱신

                string oriIOsection = grdData.CurrentRow.Cells["IOSECTION"].Value.ToString();
                string oriBusuem = grdData.CurrentRow.Cells["BUSEO"].Value.ToString();
                string oriMoney = grdData.CurrentRow.Cells["MONEY"].Value.ToString();
                string oriEtc = grdData.CurrentRow.Cells["ETC"].Value.ToString(); //원래의 비고
                string oriIO = grdData.CurrentRow.Cells["IO"].Value.ToString();

                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new DictionaryEntry("U", u));

                // The backup is taken before the DELETE, because the row cannot be copied once it
                // is gone.
                insertBckuUpLog(Constants.Cash.RANGECASHGUBUN, u, "부서별재정" + comboIOGubun.Text, "삭제", "-1", "없음");

                string serverDate = DimodeDate.GetServerYearMonthDay10();
                string dateTimeNow = DimodeDate.GetCurrentDateTimeType5();
                ArrayList insertParamName = new ArrayList(); insertParamName.Add(new DictionaryEntry("-1", "없음"));

                // Built from the grid values read above, since the row no longer exists after the
                // DELETE.
                string sbInsertField = string.Format("삭제 : {0}/{1}/{2}/{3}/{4}/{0}", Constants.Cash.RANGECASHGUBUN, u, oriIO, oriIOsection, oriMoney, oriEtc);
                // The order is backup, then DELETE, then history, so each later step still has
                // what it needs: the backup reads the live row, and the history uses values read
                // from the grid.
                DataAccess.Execute(SQLStringBuilder.GetDeleteClause(Constants.Cash.RANGECASHGUBUN, arrWhere));
                IxveNix.Win.DataAccess.WriteHistoryCash(sbInsertField, "부서별재정" + comboIOGubun.Text, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, insertParamName, serverDate, dateTimeNow);

                // Mono leaves FirstDisplayedCell null until it is set; the first shown row is the same row.
                int iSelRow = grdData.FirstDisplayedScrollingRowIndex;
                PrevSearch();

                // After a delete no row matches U, so only the scroll position is restored.
                foreach (DataGridViewRow dgvr in grdData.Rows)
                {
                    if (dgvr.Cells["U"].Value.ToString().Equals(u))
                    {
                        grdData.CurrentCell = dgvr.Cells["CODE"];
                        break;
                    }
                }

                if (iSelRow < grdData.Rows.Count) grdData.FirstDisplayedCell = grdData.Rows[iSelRow].Cells["CODE"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Hands grdData, with its current columns and sort, to DimodeExcel for export.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            DimodeExcel excel = new DimodeExcel();
            excel.ShowExcel(grdData);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the record query, builds the sort from the three order combos, saves filter and
        /// sort into the _strPrevSearch fields, and binds the sorted view to grdData.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // When the query fails, dt is null. The lookup below still runs, and
                // dt.DefaultView then throws into the same catch.
                DataTable dt = GetData_BUSEO_IODETAIL();
                string strOrderBy = string.Empty;

                // Each sort combo's text must match a CODE in the order table. With no match the
                // array is empty, [0] throws, and the catch reports it.
                DataTable dtOrderSample = comboOrder1.DataSource as DataTable;
                DataRow[] drsOrder1 = dtOrderSample.Select("CODE = '" + comboOrder1.Text + "'");
                DataRow[] drsOrder2 = dtOrderSample.Select("CODE = '" + comboOrder2.Text + "'");
                DataRow[] drsOrder3 = dtOrderSample.Select("CODE = '" + comboOrder3.Text + "'");

                string strOrder1 = string.Format("{0} {1},", drsOrder1[0]["CODENAME"].ToString(), drsOrder1[0]["ORDERING"].ToString());
                string strOrder2 = string.Format("{0} {1},", drsOrder2[0]["CODENAME"].ToString(), drsOrder2[0]["ORDERING"].ToString());
                string strOrder3 = string.Format("{0} {1}", drsOrder3[0]["CODENAME"].ToString(), drsOrder3[0]["ORDERING"].ToString());

                // The result reads "NAME1 DIR1,NAME2 DIR2,NAME3 DIR3" with no trailing comma, the
                // form DataView.Sort accepts.
                strOrderBy = strOrder1 + strOrder2 + strOrder3;

                // The replay state is saved only after the order lookup succeeds. If that lookup
                // throws, the previous saved search stays in place.
                _strPrevSearchORDERBY = strOrderBy;
                _strPrevSearchSDATE = timeIODateStart.Value;
                _strPrevSearchEDATE = timeIODateEnd.Value;
                _strPrevSearchIOGubun = comboIOGubun.SelectedIndex.ToString();
                _strPrevSearchCode = txtCode.Text;

                // Sorting happens in memory on the DataView. The keys apply left to right, so the
                // second key only orders rows that tie on the first.
                dt.DefaultView.Sort = strOrderBy;
                DataView dv = dt.DefaultView;

                // Binding the view rather than the table keeps the sort in the grid, and any new
                // binding replaces the columns that ApplyStyle_grdData styles next.
                grdData.DataSource = dv;

                ApplyStyle_grdData();               
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Reruns the last search from the saved filter fields, so the list after an insert, edit
        /// or delete matches what was shown. The note filter is not saved and txtEtc is cleared, so
        /// that filter is dropped. The department filter uses whatever txtDefCategoryName holds
        /// now.
        /// </summary>
        private void PrevSearch()
        {
            try
            {
                //해당자리로 돌아옴.
                timeIODateStart.Value = _strPrevSearchSDATE;
                timeIODateEnd.Value = _strPrevSearchEDATE;
                txtCode.Text = _strPrevSearchCode;

                // Uses the same index mapping as GetReistryInformation: "1" and "2" keep their
                // index, and anything else selects 0.
                int ioPrevSearch = _strPrevSearchIOGubun.Equals("1") ? 1 : _strPrevSearchIOGubun.Equals("2") ? 2 : 0;
                // comboIOGubun has no change handler, so this only sets the text the query
                // compares against 지출 and 수입.
                comboIOGubun.SelectedIndex = ioPrevSearch;
                txtEtc.Text = string.Empty;

                DataTable dt = GetData_BUSEO_IODETAIL();

                string strOrderBy = _strPrevSearchORDERBY;

                // An empty saved sort, as before any search, leaves the view in query order.
                dt.DefaultView.Sort = strOrderBy;
                DataView dv = dt.DefaultView;

                grdData.DataSource = dv;
                ApplyStyle_grdData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }



        /// <summary>
        /// heightSum is the running display index, so columns appear in the order of the blocks
        /// below, hidden ones included. Every named column must be in the query result, or the
        /// indexer returns null and the next line throws. imgYesNo gets no display index and keeps
        /// the position it had from binding.
        /// </summary>
        private void ApplyStyle_grdData()
        {
            try
            {
                // Every column is hidden first, so any column the query returns that is not named
                // below stays hidden.
                grdData.ColumnsInvisibleAll();

                int heightSum = 0;

                grdData.Columns["YEAR"].HeaderText = "년도";
                grdData.Columns["YEAR"].Visible = true;
                grdData.Columns["YEAR"].DisplayIndex = heightSum;
                grdData.Columns["YEAR"].Width = 40;
                heightSum++;

                grdData.Columns["CODE"].HeaderText = "CODE";
                grdData.Columns["CODE"].Visible = true;
                grdData.Columns["CODE"].DisplayIndex = heightSum;
                grdData.Columns["CODE"].Width = 60;
                heightSum++;

                // Hidden columns such as WEEKS still get a display index, so the visible order is
                // YEAR, CODE, IODATE1, IOSECTION, BUSEO, MONEY, ETC, IO, with imgYesNo where
                // binding put it.
                grdData.Columns["WEEKS"].HeaderText = "주";
                grdData.Columns["WEEKS"].Visible = false;
                grdData.Columns["WEEKS"].DisplayIndex = heightSum;
                grdData.Columns["WEEKS"].Width = 30;
                heightSum++;

                grdData.Columns["IODATE1"].HeaderText = "날짜";
                grdData.Columns["IODATE1"].Visible = true;
                grdData.Columns["IODATE1"].DisplayIndex = heightSum;
                grdData.Columns["IODATE1"].Width = 60;
                heightSum++;

                grdData.Columns["IOSECTION"].HeaderText = "분류항목";
                grdData.Columns["IOSECTION"].Visible = true;
                grdData.Columns["IOSECTION"].DisplayIndex = heightSum;
                grdData.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                heightSum++;

                grdData.Columns["BUSEO"].HeaderText = "부서";
                grdData.Columns["BUSEO"].Visible = true;
                grdData.Columns["BUSEO"].DisplayIndex = heightSum;
                grdData.Columns["BUSEO"].Width = 60;
                heightSum++;

                grdData.Columns["MONEY"].HeaderText = "금액";
                grdData.Columns["MONEY"].Visible = true;
                grdData.Columns["MONEY"].DisplayIndex = heightSum;
                grdData.Columns["MONEY"].Width = 80;
                // A custom format made only of '#' digits prints nothing for zero. 1234567 shows
                // as "1,234,567", and 0 shows as an empty cell.
                grdData.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                grdData.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                heightSum++;

                grdData.Columns["SUBCODE"].HeaderText = "보조코드";
                grdData.Columns["SUBCODE"].Visible = false;
                grdData.Columns["SUBCODE"].DisplayIndex = heightSum;
                grdData.Columns["SUBCODE"].Width = 60;
                heightSum++;

                // The query names it "subsection"; the column indexer matches case on Mono.
                grdData.Columns["subsection"].HeaderText = "보조항목";
                grdData.Columns["subsection"].Visible = false;
                grdData.Columns["subsection"].DisplayIndex = heightSum;
                grdData.Columns["subsection"].Width = 80;
                heightSum++;

                grdData.Columns["IOPERS"].HeaderText = "수령인";
                grdData.Columns["IOPERS"].Visible = false;
                grdData.Columns["IOPERS"].DisplayIndex = heightSum;
                grdData.Columns["IOPERS"].Width = 70;
                heightSum++;

                grdData.Columns["ETC"].HeaderText = "비고";
                grdData.Columns["ETC"].Visible = true;
                grdData.Columns["ETC"].DisplayIndex = heightSum;
                grdData.Columns["ETC"].Width = 120;
                heightSum++;

                grdData.Columns["U"].HeaderText = "일련번호";
                grdData.Columns["U"].Visible = false;
                grdData.Columns["U"].DisplayIndex = heightSum;
                grdData.Columns["U"].Width = 40;
                heightSum++;

                grdData.Columns["IO"].HeaderText = "구분";
                grdData.Columns["IO"].Visible = true;
                grdData.Columns["IO"].DisplayIndex = heightSum;
                grdData.Columns["IO"].Width = 40;
                heightSum++;

                grdData.Columns["SLIP"].HeaderText = "전표" + Environment.NewLine + "번호";
                grdData.Columns["SLIP"].Visible = false;
                grdData.Columns["SLIP"].DisplayIndex = heightSum;
                grdData.Columns["SLIP"].Width = 35;
                heightSum++;

                grdData.Columns["OUTCASHCODE"].HeaderText = "지출" + Environment.NewLine + "구분";
                grdData.Columns["OUTCASHCODE"].Visible = false;
                grdData.Columns["OUTCASHCODE"].DisplayIndex = heightSum;
                grdData.Columns["OUTCASHCODE"].Width = 50;
                heightSum++;

                grdData.Columns["OBANKNAME"].HeaderText = "은행";
                grdData.Columns["OBANKNAME"].Visible = false;
                grdData.Columns["OBANKNAME"].DisplayIndex = heightSum;
                grdData.Columns["OBANKNAME"].Width = 260;
                heightSum++;

                grdData.Columns["OUTCASHORD"].HeaderText = "구분내용";
                grdData.Columns["OUTCASHORD"].Visible = false;
                grdData.Columns["OUTCASHORD"].DisplayIndex = heightSum;
                grdData.Columns["OUTCASHORD"].Width = 80;
                heightSum++;

                grdData.Columns["IOSECTIONS"].HeaderText = "짧은명칭";
                grdData.Columns["IOSECTIONS"].Visible = false;
                grdData.Columns["IOSECTIONS"].DisplayIndex = heightSum;
                grdData.Columns["IOSECTIONS"].Width = 80;
                heightSum++;

                grdData.Columns["OFFCODE"].HeaderText = "받으실분" + Environment.NewLine + "계좌코드";
                grdData.Columns["OFFCODE"].Visible = false;
                grdData.Columns["OFFCODE"].DisplayIndex = heightSum;
                grdData.Columns["OFFCODE"].Width = 80;
                heightSum++;

                grdData.Columns["USRNAME"].HeaderText = "입력자";
                grdData.Columns["USRNAME"].Visible = false;
                grdData.Columns["USRNAME"].DisplayIndex = heightSum;
                grdData.Columns["USRNAME"].Width = 70;
                heightSum++;

                grdData.Columns["imgYesNo"].HeaderText = "영수증" + Environment.NewLine + "유무";
                grdData.Columns["imgYesNo"].Visible = true;
                grdData.Columns["imgYesNo"].Width = 50;
                grdData.Columns["imgYesNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                // A fixed 35-pixel header height leaves room for the two-line captions on SLIP,
                // OUTCASHCODE, OFFCODE and imgYesNo.
                grdData.ColumnHeadersHeight = 35;

                // MultiSelect is turned off again on every rebind, so SelectedRows holds at most
                // one row with FullRowSelect.
                grdData.SortDisable();
                grdData.MultiSelect = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion

        #region 바꾸는 이벤트

        /// <summary>
        /// When Enter is pressed, filters the item grid to rows whose full path contains the typed
        /// text and makes the first match current.
        /// </summary>
        private void txtSectionSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not start the
            // filter.
            if (e.KeyData == Keys.Return)
            {
                // An empty or blank box shows every row. Matching uses String.Contains on
                // SECTIONS, so it is ordinal and case-sensitive.
                bool foundNull = txtSectionSearchBox.Text.Trim() == string.Empty ? true : false;
                int visibleIndex = -1;
                // Clears the department grid's current cell and the shown name, so
                // grdDefCategory.CurrentRow stays null until a department is picked again.
                grdDefCategory.CurrentCell = null;
                txtDefCategoryName.Text = string.Empty;
                // DataGridView refuses to hide the row at the currency manager's position, and on
                // Mono suspending binding does not lift that. So the rows that do not match are
                // hidden after the first match has become current and taken the position. With
                // no match, the row at the position stays shown.
                ArrayList hideRows = new ArrayList();

                foreach (DataGridViewRow dgvr in grdBuseoInout.Rows)
                {
                    if (foundNull) dgvr.Visible = true;
                    else
                    {
                        // A row whose SECTIONS is NULL reads as empty text, so it matches only a
                        // blank search and is otherwise hidden.
                        bool visibleYesNo = dgvr.Cells["SECTIONS"].Value.ToString().Contains(txtSectionSearchBox.Text) ? true : false;
                        if (visibleYesNo) dgvr.Visible = true; else hideRows.Add(dgvr);
                        if (visibleIndex == -1 && visibleYesNo) visibleIndex = dgvr.Index;
                    }
                }

                // The first matching row becomes current, which fires CurrentCellChanged and fills
                // txtCode and txtIosection.
                if (!(visibleIndex == -1)) grdBuseoInout.CurrentCell = grdBuseoInout.Rows[visibleIndex].Cells["CODE"];
                // Position is the index of the current row in the bound table. The visibility
                // loops above go by grid row order, which matches that index because the grid is
                // not sorted.
                int position = ((CurrencyManager)this.BindingContext[grdBuseoInout.DataSource]).Position;
                foreach (DataGridViewRow dgvr in hideRows) if (dgvr.Index != position) dgvr.Visible = false;
            }
        }

        /// <summary>
        /// A year change reloads the item grid, because the item list is filtered by year. A month
        /// change only moves the date range. comboMonth.SelectedIndex + 1 is passed as the month
        /// number, so index 0 counts as 1.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos need a selection. Without one the range is left as it is, but _cashYear
            // and the item grid are still refreshed below.
            if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1) //ymd
            {
                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
            }

            // _cashYear follows the start date just set here, and btnModify reuses it.
            _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            // The item grid is rebuilt even when only the range changed. Its current row resets,
            // and txtCode keeps the code picked before.
            Fill_BuseoInout();
        }

        /// <summary>
        /// Also fires while FillCombobox sets comboMonth.SelectedItem, so Load and btnClear both
        /// pass through here and set _cashYear.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1) //ymd
            {
                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
            }

            _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
        }

        //사용 돈 입력값이 숫자가 아닌경우 처리 예외처리 처리하기
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            // Only text holding at least one digit is reformatted. Text with no digit is left as
            // typed.
            Regex regex = new Regex(@"[0-9]");
            // Only text with at least one digit is reformatted; the regex matches a digit anywhere
            // in the text.
            bool isMoney = regex.IsMatch(txtMoney.Text);
            if (!isMoney)
            {
            }
            else
            {
                if (txtMoney.Text.Trim() != "")
                {
                    
                    string strMoney = txtMoney.Text.Replace(",", "");
                    strMoney = strMoney.Replace(".", "00");
                    strMoney = strMoney.Replace("+", "000");

                    double dMoney;
                    // Text that has a digit but still fails to parse, such as "12a", stays as
                    // typed. btnNew and btnModify then reject it through int.TryParse.
                    if (double.TryParse(strMoney, out dMoney))
                    {
                        // Worked numbers: "5+" becomes "5000" and shows as "5,000". "3." becomes
                        // "300". A '.' anywhere becomes "00", so "1.5" becomes "1,005". Setting
                        // Text re-enters this handler, but the commas are stripped first, so that
                        // pass yields the same string.
                        txtMoney.Text = string.Format("{0:#,##0}", dMoney);
                        // Replacing Text puts the caret at the start, so it is moved back to the
                        // end to let typing continue.
                        txtMoney.SelectionStart = txtMoney.TextLength;
                        txtMoney.SelectionLength = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Adds or replaces the receipt image of the selected record, then reloads the list so its
        /// imgYesNo flag follows.
        /// </summary>
        private void btnPicADD_Click(object sender, EventArgs e)
        {
            try
            {
                // The record must be chosen first, because its U and IODATE1 become the image
                // row's key and name.
                if (grdData.CurrentRow == null) { InformationMessage("리스트에서 적용할 행을 선택해주세요."); return; }
                //이미지 파일을 오픈합니다
                openFileDialog1.Filter = "그림파일(*.jpg,*.bmp,*.gif,*.png,*.jpeg) |*.jpg;*.bmp;*.gif;*.png;*.jpeg";
                openFileDialog1.RestoreDirectory = true;

                if (!(openFileDialog1.ShowDialog() == DialogResult.OK)) return;
                if (openFileDialog1.FileName.Equals("")) return;
                //선택된 파일을 정보를 파악하여옴.
                FileInfo fInfo = new FileInfo(openFileDialog1.FileName);
                double kbCheking = Convert.ToDouble(fInfo.Length) / 1024;

                // U is read before the dialog's result is used. It is the key for both the lookup
                // and the INSERT below.
                string u = grdData.CurrentRow.Cells["U"].Value.ToString();
                int insertResult = -1;

                //이미 받아서 수정하는것인지 파악하여 있는곳을 Update or Insert해줌.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * FROM " + Constants.Cash.RANGECASHIMAGEGUBUN);
                // Convert.ToInt32 throws on a non-numeric U, and the catch shows it.
                sb.AppendLine(" WHERE u =" + Convert.ToInt32(u));
                // The existing rows for U are read to decide whether this is a replacement that
                // needs confirming.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                //만약 ORIGINAL이미지가 있는 경우 기존이미지를 삭제함.
                SqlParameter[] IMGSQL = new SqlParameter[7];

                // When a row for U already holds an image, the user must confirm and that row is
                // deleted before the insert. Cancel leaves everything unchanged.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    if (!(ds.Tables[0].Rows[0]["RIMAGE"] == DBNull.Value))
                    {
                        if (ConfirmMessage("원래 사진이 있습니다. 덮어 씌우시겠습니까?") == DialogResult.Cancel) return;

                        sb = new StringBuilder();
                        sb.AppendLine(" DELETE FROM " + Constants.Cash.RANGECASHIMAGEGUBUN);
                        sb.AppendLine(" WHERE u = " + u);

                        insertResult = DataAccess.Execute(sb.ToString(), base.Name, "영수증삭제2");
                    }
                }

                // U's text is given to an Int parameter and converted when the command runs.
                IMGSQL[0] = new SqlParameter("@U", SqlDbType.Int, 4);
                IMGSQL[0].Value = u;

                IMGSQL[1] = new SqlParameter("@NAME", SqlDbType.NVarChar, 10);
                // NAME receives the record's IODATE1 text, within the parameter's 10-character
                // size.
                IMGSQL[1].Value = grdData.CurrentRow.Cells["IODATE1"].Value.ToString();

                // The parameter size is the file length cast to int, so a file longer than
                // int.MaxValue bytes throws here.
                IMGSQL[2] = new SqlParameter("@RIMAGE", SqlDbType.Image, Convert.ToInt32(fInfo.Length));
                IMGSQL[2].Value = fInfo.ReadFile();

                // The dot is stripped, so ".jpeg" is stored as "jpeg", within the 5-character
                // limit.
                IMGSQL[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                IMGSQL[3].Value = fInfo.Extension.Replace(".", "");

                IMGSQL[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                IMGSQL[4].Value = DimodeDate.GetShortDateString(fInfo.CreationTime);

                IMGSQL[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                // "hh" is a 12-hour clock with no AM/PM mark. A file created at 13:05:09 gets
                // "01:05:09".
                IMGSQL[5].Value = fInfo.CreationTime.ToString("hh:mm:ss");

                IMGSQL[6] = new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10);
                // PICGUBUN takes CASHINDEX, the same value passed to FillReceiptPicture when the
                // image is read back.
                IMGSQL[6].Value = Constants.Cash.CASHINDEX; //일반회계 부서별재정(지금)

                sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO " + Constants.Cash.RANGECASHIMAGEGUBUN);
                sb.AppendLine(" ( U, NAME, RIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                sb.AppendLine(" VALUES (@U, @NAME, @RIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");

                // The INSERT uses parameters, so the image bytes go to the server as binary rather
                // than inside the SQL text.
                insertResult = DataAccess.Execute(sb.ToString(), IMGSQL, base.Name, "사진저장", u, Constants.Login.USERID);

                // The picture is reloaded from the database, so it shows what was stored, not the
                // file that was picked.
                picReceipt.Image = ExtUtil.FillReceiptPicture(Constants.Cash.RANGECASHIMAGEGUBUN, u, Constants.Cash.CASHINDEX);

                // The current row and scroll position are restored by U after the reload, as in
                // btnModify_Click.
                // Mono leaves FirstDisplayedCell null until it is set; the first shown row is the same row.
                int iSelRow = grdData.FirstDisplayedScrollingRowIndex;
                string uCriteria = grdData.CurrentRow.Cells["U"].Value.ToString();
                PrevSearch();

                foreach (DataGridViewRow dgvr in grdData.Rows)
                {
                    if (dgvr.Cells["U"].Value.ToString().Equals(uCriteria))
                    {
                        grdData.CurrentCell = dgvr.Cells["CODE"];
                        break;
                    }
                }

                if (iSelRow < grdData.Rows.Count) grdData.FirstDisplayedCell = grdData.Rows[iSelRow].Cells["CODE"];

                // Hiding the panel means the next open recomputes the buttons from the refreshed
                // imgYesNo flag.
                pnlPICControl.Visible = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes the selected record's stored image bytes to a file on the desktop.
        /// </summary>
        private void btnPICExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdData.CurrentRow == null) return;

                // IOSECTION and IODATE1 are read here only to build the exported file name.
                string u = grdData.CurrentRow.Cells["U"].Value.ToString();
                string oriIOsection = grdData.CurrentRow.Cells["IOSECTION"].Value.ToString();
                string oridate = grdData.CurrentRow.Cells["IODATE1"].Value.ToString();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * FROM " + Constants.Cash.RANGECASHIMAGEGUBUN);
                sb.AppendLine(" WHERE u =" + Convert.ToInt32(u));
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataTable dt = ds.Tables[0];

                // The desktop folder is the fixed destination. No save dialog is offered.
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                // Rows[0] needs at least one image row for U. With none, indexing throws and the
                // catch shows the error.
                Byte[] data = (byte[])dt.Rows[0]["RIMAGE"];

                if (!(dt.Rows[0]["RIMAGE"] == DBNull.Value))
                {
                    // The file is named "[IODATE1_U]IOSECTION.EXTENTION". FileMode.Create
                    // overwrites an existing file of that name. Characters not allowed in file
                    // names make the FileStream constructor throw.
                    string destinationFoomat = string.Format("[{0}_{3}]{1}.{2}", oridate, oriIOsection, dt.Rows[0]["EXTENTION"].ToString(), u);
                    FileStream fStream = new FileStream(desktop + "\\" + destinationFoomat, FileMode.Create);
                    fStream.Write(data, 0, data.Length);
                    fStream.Close();
                    // The message is shown only after the stream is closed and the bytes are
                    // written.
                    InformationMessage("영수증파일이 바탕화면에 존재합니다 확인부탁드립니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Reloads the current record's image and opens it in a 영수증사진 window under the same MDI
        /// parent, sized to the image plus a 20 by 40 pixel margin.
        /// </summary>
        private void btnPicView_Click(object sender, EventArgs e)
        {
            if (grdData.CurrentRow == null) return;
            picReceipt.Image = ExtUtil.FillReceiptPicture(Constants.Cash.RANGECASHIMAGEGUBUN, grdData.CurrentRow.Cells["U"].Value.ToString(), Constants.Cash.CASHINDEX);
            // With no stored image, no window opens.
            if (picReceipt.Image == null) return;
            영수증사진 picView = new 영수증사진();
            picView.picImage.BackgroundImage = picReceipt.Image;
            picView.picImage.BackgroundImageLayout = ImageLayout.Stretch;
            picView.picImage.Dock = DockStyle.Fill;
            picView.MdiParent = this.MdiParent;
            // Needs picReceipt.Image to be set. The button is shown only for rows flagged '*'. The
            // viewer shares the same Image instance as picReceipt.
            picView.Size = new System.Drawing.Size(picReceipt.Image.Size.Width + 20, picReceipt.Image.Size.Height + 40);
            picView.picImage.Size = picReceipt.Image.Size;
            picView.Show();
            // Location is set after Show, so it overrides the position the window took when it
            // opened.
            picView.Location = this.Location;
        }

        /// <summary>
        /// Copies the current item's code and full path into txtCode and txtIosection. btnNew and
        /// btnModify check these boxes, and the record query uses txtCode as its CODE filter.
        /// </summary>
        private void grdBuseoInout_CurrentCellChanged(object sender, EventArgs e)
        {
            // Rebinding and clearing the grid can leave no current row, and then nothing is
            // copied.
            if (grdBuseoInout.CurrentRow == null) return;
            int rowindex = grdBuseoInout.CurrentRow.Index;

            if (rowindex == -1) return;

            string coe = IxveNix.Win.DimodeUtils.Code.GetFd(grdBuseoInout.Rows[rowindex].Cells["CODE"].Value);
            string sec = grdBuseoInout.Rows[rowindex].Cells["SECTION"].Value.ToString();
            string secs = grdBuseoInout.Rows[rowindex].Cells["SECTIONS"].Value.ToString();
            string depth = grdBuseoInout.Rows[rowindex].Cells["DEPTH"].Value.ToString();
            string hasChild = grdBuseoInout.Rows[rowindex].Cells["HASCHILD"].Value.ToString();

            // Each move of the current row overwrites both boxes, including a "!!Unknow!!" set by
            // grdData_CellClick.
            txtCode.Text = coe;
            txtIosection.Text = secs;
            // Items with children are marked view-only, and btnNew and btnModify look for this
            // text. txtIosection is multiline, so the marker sits on its own line. MaxLength does
            // not limit text set from code.
            if (hasChild == "1")
            {
                txtIosection.Text += Environment.NewLine + "(* 조회만 가능합니다.)";
            }
        }

        /// <summary>
        /// Puts the current department's name into txtDefCategoryName. The record query uses that
        /// box as its BUSEO filter, and btnNew checks it.
        /// </summary>
        private void grdDefCategory_CurrentCellChanged(object sender, EventArgs e)
        {
            // A null current row, as after the item search clears it, leaves the box unchanged.
            if (grdDefCategory.CurrentRow == null) return;
            int rowindex = grdDefCategory.CurrentRow.Index;

            if (rowindex == -1)
                txtDefCategoryName.Text = string.Empty;

            txtDefCategoryName.Text = grdDefCategory.Rows[rowindex].Cells["NAME"].Value.ToString();
        }

        #endregion
        #region 키업
        /// <summary>
        /// With radioEtc checked, Enter in the note field submits. Otherwise Enter moves to the
        /// amount. txtMoney_KeyDown mirrors this, so the checked radio decides which field's Enter
        /// saves. btnNew_Click does not use its sender, so passing null is allowed.
        /// </summary>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && radioEtc.Checked) btnNew_Click(null, null);
            else if (e.KeyData == Keys.Return && !radioEtc.Checked) txtMoney.Select();
        }
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && radioMoney.Checked) btnNew_Click(null, null);
            else if (e.KeyData == Keys.Return && !radioMoney.Checked) txtEtc.Select();
        }

        #endregion


        /// <summary>
        /// Before each item row paints, tints parent rows by depth. Only the CODE and SECTION cells
        /// are coloured.
        /// </summary>
        private void grdBuseoInout_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                // RowIndex -1 is skipped so that no Rows lookup is made for it.
                if (rowIndex == -1) return;

                // The colour is set on the cells' own Style, so it stays until the grid is
                // rebound. Later paints of the same row write the same value again.
                string hasChild = grdBuseoInout.Rows[rowIndex].Cells["HASCHILD"].Value.ToString();
                string depth = grdBuseoInout.Rows[rowIndex].Cells["DEPTH"].Value.ToString();
                DataGridViewCell currCell = grdBuseoInout.Rows[rowIndex].Cells["CODE"];
                DataGridViewCell secCell = grdBuseoInout.Rows[rowIndex].Cells["SECTION"];

                // Only parent rows (HASCHILD = 1) are tinted, with a different shade for each of
                // depths 1-3. Leaf rows and depth 4 keep the default style.
                if (depth.Equals("3") && hasChild.Equals("1"))
                {
                    currCell.Style.BackColor = ColorTranslator.FromHtml("#e6ffff");
                    secCell.Style.BackColor = ColorTranslator.FromHtml("#e6ffff");
                }
                else if (depth.Equals("2") && hasChild.Equals("1"))
                {
                    currCell.Style.BackColor = ColorTranslator.FromHtml("#b3ffff");
                    secCell.Style.BackColor = ColorTranslator.FromHtml("#b3ffff");
                }
                else if (depth.Equals("1") && hasChild.Equals("1"))
                {
                    currCell.Style.BackColor = ColorTranslator.FromHtml("#00ffff");
                    secCell.Style.BackColor = ColorTranslator.FromHtml("#00ffff");
                }
            }
            catch (Exception er)
            {
                DisplayError(this.Name, er.Message, er);
            }
        }

        /// <summary>
        /// Saves the radio, IO and sort choices as the form closes, so the next Load restores them.
        /// </summary>
        private void 기록_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetReistryInformation();
        }

        /// <summary>
        /// Hides the picture panel, which fires VisibleChanged with Visible false, and that handler
        /// changes nothing.
        /// </summary>
        private void btnPICPnlHide_Click(object sender, EventArgs e)
        {
            pnlPICControl.Hide();
        }

        /// <summary>
        /// Clicking the receipt group box toggles the picture panel. Showing it fires
        /// VisibleChanged, which picks the buttons for the current record.
        /// </summary>
        private void gbxPic_Click(object sender, EventArgs e)
        {
            pnlPICControl.Visible = !pnlPICControl.Visible;
        }

        private void btnPICDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current record there is no U to delete by, so nothing happens.
                if (grdData.CurrentRow == null) return;

                string u = grdData.CurrentRow.Cells["U"].Value.ToString();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" DELETE FROM " + Constants.Cash.RANGECASHIMAGEGUBUN);
                sb.AppendLine(" WHERE u = " + u);
                // Removes every image row for U. The list is then reloaded so the '*' flag
                // disappears.
                int ResultInt = DataAccess.Execute(sb.ToString(), base.Name, "영수증삭제1");
                // The buttons are switched by hand because the panel stays open and VisibleChanged
                // does not fire again.
                picReceipt.Image = null;
                btnPICDelete.Visible = false;
                btnPicADD.Visible = true;
                //그림이 열리는 버그로 인한 조치
                // Mono leaves FirstDisplayedCell null until it is set; the first shown row is the same row.
                int iSelRow = grdData.FirstDisplayedScrollingRowIndex;
                string uCriteria = grdData.CurrentRow.Cells["U"].Value.ToString();
                PrevSearch();

                foreach (DataGridViewRow dgvr in grdData.Rows)
                {
                    if (dgvr.Cells["U"].Value.ToString().Equals(uCriteria))
                    {
                        grdData.CurrentCell = dgvr.Cells["CODE"];
                        break;
                    }
                }

                if (iSelRow < grdData.Rows.Count) grdData.FirstDisplayedCell = grdData.Rows[iSelRow].Cells["CODE"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs on both show and hide, but only showing sets the buttons.
        /// </summary>
        private void pnlPICControl_VisibleChanged(object sender, EventArgs e)
        {
            // With no record selected, the panel hides itself at once, which fires this handler
            // again with Visible false.
            if (pnlPICControl.Visible)
            {
                //우측 버튼 처리
                if (grdData.CurrentRow == null) { pnlPICControl.Visible = false; return; }
                // imgYesNo is '*' or DBNull, and DBNull.ToString() is empty, so a row without an
                // image offers only the add button.
                bool isImage = grdData.CurrentRow.Cells["imgYesNo"].Value.ToString().Equals("*") ? true : false;

                if (isImage)
                {
                    btnPicADD.Visible = false;
                    btnPICDelete.Visible = true;
                    btnPICExport.Visible = true;
                    btnPicView.Visible = true;
                }
                else
                {
                    btnPicADD.Visible = true;
                    btnPICDelete.Visible = false;
                    btnPICExport.Visible = false;
                    btnPicView.Visible = false;
                }
            }


        }

        private void grdData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads the clicked record into the input controls for editing or re-entry, and selects
        /// its item and department in the two grids.
        /// </summary>
        private void grdData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // Header clicks give RowIndex -1 and are ignored, so the inputs are left unchanged.
            if (rowIndex == -1) return;
            
            try
            {
                DataGridViewRow dgvr = grdData.Rows[rowIndex];
                // IODATE1 is turned into the picker's date text by GetShortDateString. Only the
                // start date is set, so a following btnNew saves on the clicked record's date.
                timeIODateStart.Value = DimodeDate.GetShortDateString(dgvr.Cells["IODATE1"].Value.ToString());
                // Setting the amount fires txtMoney_TextChanged, which adds thousands separators:
                // 12000 shows as "12,000".
                txtMoney.Text = Convert.ToDouble(dgvr.Cells["MONEY"].Value).ToString();
                txtEtc.Text = dgvr.Cells["ETC"].Value.ToString();

                // CODE and BUSEO are compared as text with the side grids' CODE and NAME cells
                // below.
                string currCode = dgvr.Cells["CODE"].Value.ToString();
                string curBusuem = dgvr.Cells["BUSEO"].Value.ToString();
                string curIO = dgvr.Cells["IO"].Value.ToString();

                // IO 3 maps to combo index 1 and any other value to index 2. This pairing matches
                // the combo's use elsewhere, where index 1 gives io 3.
                comboIOGubun.SelectedIndex = curIO.Equals("3") ? 1 : 2;

                txtSectionSearchBox.Text = string.Empty;
                // Clears any item filter and replays Enter so that every item row is visible
                // before the record's code is looked up.
                txtSectionSearchBox_KeyDown(null, new KeyEventArgs(Keys.Return));

                bool booOriSec = false;
                bool booBuseoSec = false;
                // The search stops at the first item row whose CODE text equals the record's code.
                foreach (DataGridViewRow dgvrInOut in grdBuseoInout.Rows)
                {
                    if (dgvrInOut.Cells["CODE"].Value.ToString().Equals(currCode))
                    {
                        // Making the row current fires grdBuseoInout_CurrentCellChanged, and the
                        // two lines below then set the text boxes again.
                        grdBuseoInout.CurrentCell = dgvrInOut.Cells["CODE"];
                        grdBuseoInout.FirstDisplayedCell = grdBuseoInout.CurrentCell;
                        booOriSec = true;

                        txtCode.Text = dgvrInOut.Cells["CODE"].Value.ToString();
                        txtIosection.Text = dgvrInOut.Cells["SECTIONS"].Value.ToString();
                        break;
                    }
                }

                // Making the matching department current fires grdDefCategory_CurrentCellChanged,
                // which fills txtDefCategoryName with that name.
                foreach (DataGridViewRow dgvrDefine in grdDefCategory.Rows)
                {
                    if (dgvrDefine.Cells["NAME"].Value.ToString().Equals(curBusuem))
                    {
                        grdDefCategory.CurrentCell = dgvrDefine.Cells["NAME"];
                        grdDefCategory.FirstDisplayedCell = grdDefCategory.CurrentCell;
                        booBuseoSec = true;
                        break;
                    }
                }

                // These values make btnNew and btnModify reject the entry until a listed item or
                // department is picked.
                if (!booOriSec)
                {
                    txtCode.Text = string.Empty;
                    txtIosection.Text = "!!Unknow!!";
                }

                if (!booBuseoSec)
                {
                    txtDefCategoryName.Text = "!!Unknow!!";
                }

                // The receipt image is loaded only when the list flags one. Otherwise the picture
                // is cleared.
                if (grdData.CurrentRow.Cells["imgYesNo"].Value != DBNull.Value && grdData.CurrentRow.Cells["imgYesNo"].Value.ToString().Equals("*"))
                {
                    string u = grdData.CurrentRow.Cells["U"].Value.ToString();
                    picReceipt.Image = ExtUtil.FillReceiptPicture(Constants.Cash.RANGECASHIMAGEGUBUN, u, Constants.Cash.CASHINDEX);
                }
                else
                {
                    picReceipt.Image = null;
                }

                // Hiding the panel makes the picture buttons be recomputed for the newly selected
                // row the next time it opens.
                pnlPICControl.Visible = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clicking the picture toggles the picture panel, the same as clicking the group box.
        /// </summary>
        private void picReceipt_Click(object sender, EventArgs e)
        {
            pnlPICControl.Visible = !pnlPICControl.Visible;
        }

        /// <summary>
        /// Clears the chosen item, so the record query drops its CODE filter and btnNew refuses to
        /// save until an item is picked. The item grid's current row is left as it is.
        /// </summary>
        private void btnSectionClear_Click(object sender, EventArgs e)
        {
            txtIosection.Text = string.Empty;
            txtCode.Text = string.Empty;
        }

        private void btnMenualSearchEdit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The item tree grid. Its hidden columns SEC1-4, SECTIONS, DEPTH and HASCHILD are read by
        /// btnNew, btnModify and the selection and paint handlers.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView grdBuseoInout;
        private IxveNix.Win.Controls.DimodeTextBox txtDefCategoryName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// The department list. Only NAME is shown, and its current row supplies BUSEO on insert
        /// and update.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView grdDefCategory;
        private IxveNix.Win.Controls.DimodeGroupBox gbxInputPannel;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        /// <summary>
        /// These two radios choose which field's Enter key saves a record. The choice is stored
        /// under RADIOSELECT as "1" for radioMoney and "2" for radioEtc.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioEtc;
        private IxveNix.Win.Controls.DimodeRadioButton radioMoney;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        /// <summary>
        /// Both pickers use the custom format yyyy'-'MM'-'dd. Their Text, with the dashes removed,
        /// becomes the yyyyMMdd bounds of the record query.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        /// <summary>
        /// txtMoney holds the amount with thousands separators added by its TextChanged handler.
        /// Its designer MaxLength is 15.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtMoney;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        /// <summary>
        /// The record list. Its hidden U column is the key used by update, delete, backup and the
        /// receipt image methods.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView grdData;
        /// <summary>
        /// Its text is compared with 전체, 수입 and 지출. grdData_CellClick maps io 3 to index 1 and any
        /// other value to index 2.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboIOGubun;
        /// <summary>
        /// txtCode holds the chosen item code, and the record query converts it with
        /// Convert.ToInt32 when it is not empty.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeButton btnPicADD;
        private IxveNix.Win.Controls.DimodeButton btnPicView;
        private IxveNix.Win.Controls.DimodeButton btnPICExport;
        private IxveNix.Win.Controls.DimodeTextBox txtSectionSearchBox;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Checked by default in the designer, so btnNew asks for confirmation when the start date
        /// is not today.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkDateCertification;
        private IxveNix.Win.Controls.DimodeGroupBox gbxPic;
        /// <summary>
        /// The picture button panel starts hidden, and its VisibleChanged handler picks which
        /// buttons to show each time it opens.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel pnlPICControl;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeButton btnPICPnlHide;
        private IxveNix.Win.Controls.DimodePanel pnlPicBox;
        private IxveNix.Win.Controls.DimodePictureBox picReceipt;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private IxveNix.Win.Controls.DimodeButton btnPICDelete;
        private IxveNix.Win.Controls.DimodeButton btnSectionClear;
        private IxveNix.Win.Controls.DimodeButton btnMenualSearchEdit;

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and Dispose only runs the
        /// base disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three group boxes, the two side grids, the record grid and the receipt panel,
        /// and attaches the handlers. The picker Values set here are replaced by Load.
        /// dimodeGroupBoxFill1 belongs to DimodeBaseSDI and receives the top-level controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기록));
            this.grdBuseoInout = new IxveNix.Win.Controls.DimodeDataGridView();
            this.grdDefCategory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDefCategoryName = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbxInputPannel = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkDateCertification = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboIOGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.radioEtc = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnPicView = new IxveNix.Win.Controls.DimodeButton();
            this.btnPICExport = new IxveNix.Win.Controls.DimodeButton();
            this.btnPicADD = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSectionSearchBox = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbxPic = new IxveNix.Win.Controls.DimodeGroupBox();
            this.pnlPICControl = new IxveNix.Win.Controls.DimodePanel();
            this.btnPICDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnPICPnlHide = new IxveNix.Win.Controls.DimodeButton();
            this.pnlPicBox = new IxveNix.Win.Controls.DimodePanel();
            this.picReceipt = new IxveNix.Win.Controls.DimodePictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSectionClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnMenualSearchEdit = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuseoInout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDefCategory)).BeginInit();
            this.gbxInputPannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbxPic.SuspendLayout();
            this.pnlPICControl.SuspendLayout();
            this.pnlPicBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReceipt)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxPic);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxInputPannel);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1227, 544);
            // 
            // grdBuseoInout
            // 
            this.grdBuseoInout.AllowUserToAddRows = false;
            this.grdBuseoInout.AllowUserToDeleteRows = false;
            this.grdBuseoInout.AllowUserToResizeRows = false;
            this.grdBuseoInout.BackgroundColor = System.Drawing.Color.White;
            this.grdBuseoInout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBuseoInout.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBuseoInout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBuseoInout.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdBuseoInout.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdBuseoInout.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdBuseoInout.Location = new System.Drawing.Point(10, 170);
            this.grdBuseoInout.Margin = new System.Windows.Forms.Padding(2);
            this.grdBuseoInout.MultiSelect = false;
            this.grdBuseoInout.Name = "grdBuseoInout";
            this.grdBuseoInout.ReadOnly = true;
            this.grdBuseoInout.RowHeadersVisible = false;
            this.grdBuseoInout.RowTemplate.Height = 23;
            this.grdBuseoInout.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBuseoInout.Size = new System.Drawing.Size(243, 353);
            this.grdBuseoInout.StandardTab = true;
            this.grdBuseoInout.TabIndex = 1;
            this.grdBuseoInout.CurrentCellChanged += new System.EventHandler(this.grdBuseoInout_CurrentCellChanged);
            // 
            // grdDefCategory
            // 
            this.grdDefCategory.AllowUserToAddRows = false;
            this.grdDefCategory.AllowUserToDeleteRows = false;
            this.grdDefCategory.AllowUserToResizeRows = false;
            this.grdDefCategory.BackgroundColor = System.Drawing.Color.White;
            this.grdDefCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDefCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDefCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDefCategory.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDefCategory.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdDefCategory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdDefCategory.Location = new System.Drawing.Point(258, 90);
            this.grdDefCategory.Margin = new System.Windows.Forms.Padding(2);
            this.grdDefCategory.MultiSelect = false;
            this.grdDefCategory.Name = "grdDefCategory";
            this.grdDefCategory.ReadOnly = true;
            this.grdDefCategory.RowHeadersVisible = false;
            this.grdDefCategory.RowTemplate.Height = 23;
            this.grdDefCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDefCategory.Size = new System.Drawing.Size(177, 430);
            this.grdDefCategory.StandardTab = true;
            this.grdDefCategory.TabIndex = 63;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(256, 43);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 64;
            this.dimodeLabel2.Text = "부서구분";
            // 
            // txtDefCategoryName
            // 
            this.txtDefCategoryName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDefCategoryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefCategoryName.Location = new System.Drawing.Point(258, 63);
            this.txtDefCategoryName.Name = "txtDefCategoryName";
            this.txtDefCategoryName.Size = new System.Drawing.Size(177, 21);
            this.txtDefCategoryName.TabIndex = 65;
            this.txtDefCategoryName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // gbxInputPannel
            // 
            this.gbxInputPannel.BackgroundColor = System.Drawing.Color.White;
            this.gbxInputPannel.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbxInputPannel.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxInputPannel.BorderColor = System.Drawing.Color.Black;
            this.gbxInputPannel.BorderThickness = 1F;
            this.gbxInputPannel.Controls.Add(this.btnMenualSearchEdit);
            this.gbxInputPannel.Controls.Add(this.dimodeLabel3);
            this.gbxInputPannel.Controls.Add(this.dimodeLabel1);
            this.gbxInputPannel.Controls.Add(this.comboOrder1);
            this.gbxInputPannel.Controls.Add(this.chkDateCertification);
            this.gbxInputPannel.Controls.Add(this.comboIOGubun);
            this.gbxInputPannel.Controls.Add(this.btnDaySelect);
            this.gbxInputPannel.Controls.Add(this.comboOrder3);
            this.gbxInputPannel.Controls.Add(this.comboInputCodeSearch);
            this.gbxInputPannel.Controls.Add(this.comboOrder2);
            this.gbxInputPannel.Controls.Add(this.radioEtc);
            this.gbxInputPannel.Controls.Add(this.radioMoney);
            this.gbxInputPannel.Controls.Add(this.dimodeLabel8);
            this.gbxInputPannel.Controls.Add(this.txtEtc);
            this.gbxInputPannel.Controls.Add(this.dimodeLabel7);
            this.gbxInputPannel.Controls.Add(this.txtMoney);
            this.gbxInputPannel.Controls.Add(this.comboMonth);
            this.gbxInputPannel.Controls.Add(this.comboYear);
            this.gbxInputPannel.Controls.Add(this.dimodeLabel17);
            this.gbxInputPannel.Controls.Add(this.timeIODateEnd);
            this.gbxInputPannel.Controls.Add(this.timeIODateStart);
            this.gbxInputPannel.Controls.Add(this.btnSearch);
            this.gbxInputPannel.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxInputPannel.GroupImage = null;
            this.gbxInputPannel.GroupTitle = "2.부가 입력정보";
            this.gbxInputPannel.Location = new System.Drawing.Point(464, 12);
            this.gbxInputPannel.Name = "gbxInputPannel";
            this.gbxInputPannel.Padding = new System.Windows.Forms.Padding(20);
            this.gbxInputPannel.PaintGroupBox = false;
            this.gbxInputPannel.RoundCorners = 3;
            this.gbxInputPannel.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxInputPannel.ShadowControl = true;
            this.gbxInputPannel.ShadowThickness = 4;
            this.gbxInputPannel.Size = new System.Drawing.Size(565, 181);
            this.gbxInputPannel.TabIndex = 66;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(58, 139);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 229;
            this.dimodeLabel3.Text = "구분";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(59, 32);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel1.TabIndex = 228;
            this.dimodeLabel1.Text = "검색 정렬순서";
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(148, 29);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(123, 20);
            this.comboOrder1.TabIndex = 48;
            // 
            // chkDateCertification
            // 
            this.chkDateCertification.AutoSize = true;
            this.chkDateCertification.BackColor = System.Drawing.Color.Transparent;
            this.chkDateCertification.Checked = true;
            this.chkDateCertification.CheckedByStar = "*";
            this.chkDateCertification.CheckedByYN = "Y";
            this.chkDateCertification.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateCertification.Location = new System.Drawing.Point(372, 153);
            this.chkDateCertification.Name = "chkDateCertification";
            this.chkDateCertification.Size = new System.Drawing.Size(168, 16);
            this.chkDateCertification.TabIndex = 227;
            this.chkDateCertification.Text = "기록 전 오늘날짜인지 확인";
            this.chkDateCertification.UseVisualStyleBackColor = true;
            // 
            // comboIOGubun
            // 
            this.comboIOGubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboIOGubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboIOGubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIOGubun.FormattingEnabled = true;
            this.comboIOGubun.Location = new System.Drawing.Point(93, 136);
            this.comboIOGubun.Name = "comboIOGubun";
            this.comboIOGubun.Size = new System.Drawing.Size(88, 20);
            this.comboIOGubun.TabIndex = 221;
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(12, 55);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
            this.btnDaySelect.TabIndex = 220;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(410, 29);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(123, 20);
            this.comboOrder3.TabIndex = 50;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(418, 187);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(134, 27);
            this.comboInputCodeSearch.TabIndex = 146;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(279, 29);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(123, 20);
            this.comboOrder2.TabIndex = 49;
            // 
            // radioEtc
            // 
            this.radioEtc.AutoSize = true;
            this.radioEtc.BackColor = System.Drawing.Color.Transparent;
            this.radioEtc.Location = new System.Drawing.Point(369, 86);
            this.radioEtc.Name = "radioEtc";
            this.radioEtc.Size = new System.Drawing.Size(14, 13);
            this.radioEtc.TabIndex = 137;
            this.radioEtc.UseVisualStyleBackColor = true;
            // 
            // radioMoney
            // 
            this.radioMoney.AutoSize = true;
            this.radioMoney.BackColor = System.Drawing.Color.Transparent;
            this.radioMoney.Checked = true;
            this.radioMoney.Location = new System.Drawing.Point(214, 113);
            this.radioMoney.Name = "radioMoney";
            this.radioMoney.Size = new System.Drawing.Size(14, 13);
            this.radioMoney.TabIndex = 135;
            this.radioMoney.TabStop = true;
            this.radioMoney.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(58, 86);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 126;
            this.dimodeLabel8.Text = "비고";
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.Color.LightYellow;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(93, 82);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(274, 21);
            this.txtEtc.TabIndex = 7;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtEtc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtc_KeyDown);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(58, 111);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 124;
            this.dimodeLabel7.Text = "금액";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.LightYellow;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(93, 109);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(115, 21);
            this.txtMoney.TabIndex = 8;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(372, 56);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(78, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(289, 56);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(78, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(181, 60);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(195, 56);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2016-12-31";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(93, 56);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2016-12-01";
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(454, 55);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(79, 23);
            this.btnSearch.TabIndex = 33;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPicView
            // 
            this.btnPicView.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnPicView.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnPicView.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPicView.Location = new System.Drawing.Point(3, 73);
            this.btnPicView.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPicView.Name = "btnPicView";
            this.btnPicView.Size = new System.Drawing.Size(86, 30);
            this.btnPicView.TabIndex = 226;
            this.btnPicView.Text = "확대보기";
            this.btnPicView.UseVisualStyleBackColor = true;
            this.btnPicView.Click += new System.EventHandler(this.btnPicView_Click);
            // 
            // btnPICExport
            // 
            this.btnPICExport.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnPICExport.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnPICExport.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPICExport.Location = new System.Drawing.Point(3, 43);
            this.btnPICExport.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPICExport.Name = "btnPICExport";
            this.btnPICExport.Size = new System.Drawing.Size(86, 30);
            this.btnPICExport.TabIndex = 225;
            this.btnPICExport.Text = "내보내기";
            this.btnPICExport.UseVisualStyleBackColor = true;
            this.btnPICExport.Click += new System.EventHandler(this.btnPICExport_Click);
            // 
            // btnPicADD
            // 
            this.btnPicADD.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnPicADD.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnPicADD.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPicADD.Location = new System.Drawing.Point(4, 12);
            this.btnPicADD.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPicADD.Name = "btnPicADD";
            this.btnPicADD.Size = new System.Drawing.Size(86, 30);
            this.btnPicADD.TabIndex = 224;
            this.btnPicADD.Text = "등록";
            this.btnPicADD.UseVisualStyleBackColor = true;
            this.btnPicADD.Click += new System.EventHandler(this.btnPicADD_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(1143, 26);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 132;
            this.btnClear.Text = "Clear (&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(1143, 53);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 135;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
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
            this.btnClose.Location = new System.Drawing.Point(1143, 166);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 134;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(1143, 110);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 130;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.btnExcel.Location = new System.Drawing.Point(1143, 138);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 133;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(1143, 82);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 131;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.White;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(464, 198);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(754, 337);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 136;
            this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellClick);
            this.grdData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellContentClick);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(163, 106);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(89, 21);
            this.txtCode.TabIndex = 3;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(10, 63);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Multiline = true;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(242, 42);
            this.txtIosection.TabIndex = 114;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtSectionSearchBox
            // 
            this.txtSectionSearchBox.BackColor = System.Drawing.SystemColors.Window;
            this.txtSectionSearchBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSectionSearchBox.Location = new System.Drawing.Point(10, 144);
            this.txtSectionSearchBox.Name = "txtSectionSearchBox";
            this.txtSectionSearchBox.Size = new System.Drawing.Size(242, 21);
            this.txtSectionSearchBox.TabIndex = 137;
            this.txtSectionSearchBox.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtSectionSearchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSectionSearchBox_KeyDown);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnSectionClear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.txtSectionSearchBox);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.grdBuseoInout);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtDefCategoryName);
            this.dimodeGroupBox1.Controls.Add(this.grdDefCategory);
            this.dimodeGroupBox1.Controls.Add(this.txtIosection);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "1.부서별 입력정보";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(446, 532);
            this.dimodeGroupBox1.TabIndex = 138;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(9, 127);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(81, 12);
            this.dimodeLabel9.TabIndex = 138;
            this.dimodeLabel9.Text = "재정항목 검색";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(11, 43);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel6.TabIndex = 127;
            this.dimodeLabel6.Text = "재정 항목";
            // 
            // gbxPic
            // 
            this.gbxPic.BackgroundColor = System.Drawing.Color.White;
            this.gbxPic.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbxPic.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxPic.BorderColor = System.Drawing.Color.Black;
            this.gbxPic.BorderThickness = 1F;
            this.gbxPic.Controls.Add(this.pnlPICControl);
            this.gbxPic.Controls.Add(this.pnlPicBox);
            this.gbxPic.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxPic.GroupImage = null;
            this.gbxPic.GroupTitle = "영수증";
            this.gbxPic.Location = new System.Drawing.Point(1029, 11);
            this.gbxPic.Name = "gbxPic";
            this.gbxPic.Padding = new System.Windows.Forms.Padding(20);
            this.gbxPic.PaintGroupBox = false;
            this.gbxPic.RoundCorners = 3;
            this.gbxPic.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxPic.ShadowControl = true;
            this.gbxPic.ShadowThickness = 4;
            this.gbxPic.Size = new System.Drawing.Size(108, 182);
            this.gbxPic.TabIndex = 139;
            this.gbxPic.Click += new System.EventHandler(this.gbxPic_Click);
            // 
            // pnlPICControl
            // 
            this.pnlPICControl.Controls.Add(this.btnPICDelete);
            this.pnlPICControl.Controls.Add(this.btnPICPnlHide);
            this.pnlPICControl.Controls.Add(this.btnPicADD);
            this.pnlPICControl.Controls.Add(this.btnPicView);
            this.pnlPICControl.Controls.Add(this.btnPICExport);
            this.pnlPICControl.Location = new System.Drawing.Point(7, 14);
            this.pnlPICControl.Name = "pnlPICControl";
            this.pnlPICControl.Size = new System.Drawing.Size(94, 159);
            this.pnlPICControl.TabIndex = 141;
            this.pnlPICControl.Visible = false;
            this.pnlPICControl.VisibleChanged += new System.EventHandler(this.pnlPICControl_VisibleChanged);
            // 
            // btnPICDelete
            // 
            this.btnPICDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnPICDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnPICDelete.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPICDelete.Location = new System.Drawing.Point(3, 12);
            this.btnPICDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPICDelete.Name = "btnPICDelete";
            this.btnPICDelete.Size = new System.Drawing.Size(86, 30);
            this.btnPICDelete.TabIndex = 228;
            this.btnPICDelete.Text = "삭제";
            this.btnPICDelete.UseVisualStyleBackColor = true;
            this.btnPICDelete.Click += new System.EventHandler(this.btnPICDelete_Click);
            // 
            // btnPICPnlHide
            // 
            this.btnPICPnlHide.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnPICPnlHide.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnPICPnlHide.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPICPnlHide.Location = new System.Drawing.Point(3, 103);
            this.btnPICPnlHide.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPICPnlHide.Name = "btnPICPnlHide";
            this.btnPICPnlHide.Size = new System.Drawing.Size(86, 53);
            this.btnPICPnlHide.TabIndex = 227;
            this.btnPICPnlHide.Text = "닫기";
            this.btnPICPnlHide.UseVisualStyleBackColor = true;
            this.btnPICPnlHide.Click += new System.EventHandler(this.btnPICPnlHide_Click);
            // 
            // pnlPicBox
            // 
            this.pnlPicBox.Controls.Add(this.picReceipt);
            this.pnlPicBox.Location = new System.Drawing.Point(6, 23);
            this.pnlPicBox.Name = "pnlPicBox";
            this.pnlPicBox.Size = new System.Drawing.Size(94, 143);
            this.pnlPicBox.TabIndex = 142;
            // 
            // picReceipt
            // 
            this.picReceipt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picReceipt.Location = new System.Drawing.Point(0, -2);
            this.picReceipt.Name = "picReceipt";
            this.picReceipt.Size = new System.Drawing.Size(94, 149);
            this.picReceipt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReceipt.TabIndex = 0;
            this.picReceipt.TabStop = false;
            this.picReceipt.Click += new System.EventHandler(this.picReceipt_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnSectionClear
            // 
            this.btnSectionClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSectionClear.BackgroundImage")));
            this.btnSectionClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSectionClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnSectionClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnSectionClear.FlatAppearance.BorderSize = 0;
            this.btnSectionClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSectionClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSectionClear.ForeColor = System.Drawing.Color.White;
            this.btnSectionClear.Location = new System.Drawing.Point(175, 38);
            this.btnSectionClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSectionClear.Name = "btnSectionClear";
            this.btnSectionClear.Size = new System.Drawing.Size(75, 23);
            this.btnSectionClear.TabIndex = 139;
            this.btnSectionClear.Text = "Clear(&F)";
            this.btnSectionClear.Click += new System.EventHandler(this.btnSectionClear_Click);
            // 
            // btnMenualSearchEdit
            // 
            this.btnMenualSearchEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenualSearchEdit.BackgroundImage")));
            this.btnMenualSearchEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMenualSearchEdit.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnMenualSearchEdit.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnMenualSearchEdit.FlatAppearance.BorderSize = 0;
            this.btnMenualSearchEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenualSearchEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenualSearchEdit.ForeColor = System.Drawing.Color.White;
            this.btnMenualSearchEdit.Location = new System.Drawing.Point(130, 2);
            this.btnMenualSearchEdit.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnMenualSearchEdit.Name = "btnMenualSearchEdit";
            this.btnMenualSearchEdit.Size = new System.Drawing.Size(98, 23);
            this.btnMenualSearchEdit.TabIndex = 230;
            this.btnMenualSearchEdit.Text = "?";
            this.btnMenualSearchEdit.Visible = false;
            this.btnMenualSearchEdit.Click += new System.EventHandler(this.btnMenualSearchEdit_Click);
            // 
            // 기록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 544);
            this.DoubleBuffered = true;
            this.Name = "기록";
            this.Text = "부서별 재정 수입/지출 기록";
            this.Load += new System.EventHandler(this.기록_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.기록_FormClosing);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBuseoInout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDefCategory)).EndInit();
            this.gbxInputPannel.ResumeLayout(false);
            this.gbxInputPannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.gbxPic.ResumeLayout(false);
            this.pnlPICControl.ResumeLayout(false);
            this.pnlPicBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picReceipt)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
