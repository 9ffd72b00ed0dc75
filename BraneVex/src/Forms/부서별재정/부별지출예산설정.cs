/*
 * Edits a team's yearly expense budget per account and its split into twelve months in a grid,
 * then replaces the team's stored rows for that year. Picking a year and a team fills txtTeamCode,
 * and the radio buttons choose whether FillData loads the saved budget or FillFirstData builds a
 * new one in a per-machine scratch table. Either way, a Filter method binds a copy of the result
 * and ApplyStyle formats it. Edits and buttons call CalculateExpenditureBefore for the current row
 * and CalculateTotalExpend for the whole tree, and btnAdd_Click runs both on every row before
 * saving. Load must build arrControlsBefores and name the scratch table before any team is
 * selected.
 */
namespace BraneVex.Forms.부서별재정
{
    #region using
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    using IxveNix.Win;
    using IxveNix.DataAccess;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using static IxveNix.Win.Constants;
    using Constants = BraneVex.Constants;
    using Microsoft.Office.Interop;

    #endregion

    /// <summary>
    /// Inherits dimodeGroupBoxFill1 from DimodeBaseSDI, and InitializeComponent fills that panel
    /// with the grid and buttons. Most state lives in the controls: cboYear and txtTeamCode feed
    /// every load and save query, and the grid's bound table is what gets saved. The DataTable
    /// fields keep the last query results.
    /// </summary>
    public class 부별지출예산설정 : DimodeBaseSDI
    {
        #region private class members
        
        /// <summary>
        /// Built in Load. Index i holds the text box for month i + 1.
        /// </summary>
        private DimodeTextBox[] arrControlsBefores;
        private DimodeComboBox cboYear;
        private DimodeLabel lblYear;
        private DimodeComboBox cboMonth;
        private DimodeTimePicker dmpkiodate1;
        private DimodeTimePicker dmpkiodate;
        private DimodeButton btnClose;
        private DimodeDataGridView dtgvData;
        private DimodeButton btnExcel;
        /// <summary>
        /// Shows the selected team's name, set in cboTeamName_SelectedIndexChanged.
        /// </summary>
        private DimodeTextBox txtTitle;
        private DimodeButton btnPrint;
        private DimodeButton btnAdd;
        private DimodeButton btninSum;
        private DimodeButton btnMonthShare;
        /// <summary>
        /// When checked, the form is in new-budget mode: year, team and radio changes call
        /// FillFirstData, and btnAdd_Click refuses a grid that holds only the added total row.
        /// </summary>
        private DimodeRadioButton rdoBaMoney;
        /// <summary>
        /// The designer checks this button, so the form opens in saved-budget mode and loads
        /// through FillData.
        /// </summary>
        private DimodeRadioButton rdoNowMoney;
        private DimodeButton btnClear;
        private DimodeButton btnModify;
        private DimodeLabel dimodeLabel3;
        /// <summary>
        /// Drop-down list of split methods. btnShare_Click and btnModify_Click write its text into
        /// SHARE, and the item "임의분할" opens the manual-split panel.
        /// </summary>
        private DimodeComboBox cboMonthShare;
        private DimodeLabel dimodeLabel5;
        /// <summary>
        /// Holds the team code, not the team name. An empty value means no team, and FillData,
        /// FillDataFilter, ApplyStyle, btnAdd_Click and rdoFillTeaminout_CheckedChanged each test
        /// for it.
        /// </summary>
        private DimodeTextBox txtTeamCode;
        private DimodeButton btnNext;
        private DimodeButton btnShare;
        /// <summary>
        /// Manual-split panel that holds txtBefore, the twelve month boxes, the month total and the
        /// clear and modify buttons. Its VisibleChanged handler turns saving off while the panel is
        /// shown.
        /// </summary>
        private DimodeGroupBox gbShare;
        private DimodeTextBox txtBefore12;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtBefore11;
        private DimodeLabel dimodeLabel12;
        private DimodeTextBox txtBefore10;
        private DimodeLabel dimodeLabel13;
        private DimodeTextBox txtBefore9;
        private DimodeLabel dimodeLabel14;
        private DimodeTextBox txtBefore8;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtBefore7;
        private DimodeLabel dimodeLabel16;
        private DimodeTextBox txtBefore6;
        private DimodeLabel dimodeLabel10;
        private DimodeTextBox txtBefore5;
        private DimodeLabel dimodeLabel9;
        private DimodeTextBox txtBefore4;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtBefore3;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtBefore2;
        private DimodeLabel dimodeLabel6;
        private DimodeTextBox txtBefore1;
        private DimodeLabel dimodeLabel4;
        private DimodeComboBox cboTeamName;
        /// <summary>
        /// Month total, recomputed by txtBefores_TextChanged from the twelve boxes. btnModify_Click
        /// compares it with txtBefore.
        /// </summary>
        private DimodeTextBox txtSummaryBefore;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel18;
        /// <summary>
        /// Budget of the current row, copied in by dtgvData_CurrentCellChanged. It is the amount
        /// the typed months must add up to.
        /// </summary>
        private DimodeTextBox txtBefore;
        private DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// Latest result of FillData. The grid is bound to a copy, so this table keeps the loaded
        /// values.
        /// </summary>
        private DataTable _dt_Now = null;
        /// <summary>
        /// Latest result of FillFirstData, read back from the scratch table. The grid is bound to a
        /// copy of it.
        /// </summary>
        private DataTable _dt_New = null;
        private DataTable _printTable = null;
        /// <summary>
        /// Machine name with the characters that SetCreateTmpTable strips already removed. It is
        /// used only to build the scratch table name.
        /// </summary>
        private string strMachineName = "";

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Only the controls are built here. Loading waits for the Load event, which sets up the
        /// text-box array and the scratch table first.
        /// </summary>
        public 부별지출예산설정()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal. Null becomes an
        /// empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // For example, ab'c becomes ab''c, which SQL Server reads back as the original text
            // inside quotes.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Creates a scratch table named after this machine, so each workstation fills its own
        /// table. The characters -, [, ], _ and . are removed from the machine name because the
        /// name is also used unbracketed in DROP and CREATE.
        /// </summary>
        private void SetCreateTmpTable()
        {
            try
            {
                // Example: a machine named "PC-01.A" becomes "PC01A", and the table is
                // "TMP_TEAMINOUT1_PC01A". Two machines whose names match after stripping share the
                // same table.
                strMachineName = System.Environment.MachineName;

                strMachineName = ExtUtil.ReplaceCharType2(strMachineName, "-", "");
                strMachineName = ExtUtil.ReplaceCharType2(strMachineName, "[", "");
                strMachineName = ExtUtil.ReplaceCharType2(strMachineName, "]", "");
                strMachineName = ExtUtil.ReplaceCharType2(strMachineName, "_", "");
                strMachineName = ExtUtil.ReplaceCharType2(strMachineName, ".", "");

                StringBuilder strbQuery = new StringBuilder();

                int result = 0;

                // This static name is read later by FillFirstData and by the close handler, so
                // this method has to run before either of them.
                TableNames.TMP_TEAMINOUT1 = "TMP_TEAMINOUT1_" + strMachineName;

                // Any table left over from an earlier session is dropped first, so the CREATE
                // below does not fail on an existing name.
                strbQuery.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].["+TableNames.TMP_TEAMINOUT1+"]') AND type in (N'U')) ");
                strbQuery.AppendLine(" DROP TABLE "+TableNames.TMP_TEAMINOUT1);

                // The drop runs as its own batch, so the CREATE below starts with no table of that
                // name.
                result = DataAccess.Execute(strbQuery.ToString(), Name, "DB테이블");

                strbQuery = new StringBuilder();

                // The scratch table has every column that FillFirstData inserts and reads back:
                // tree position (SEC1 to SEC4, DEPTH, HASCHILD, ORD), labels, the yearly BEFORE,
                // the twelve monthly BEFORE1 to BEFORE12, and SHARE.
                strbQuery.AppendLine(" CREATE TABLE " + TableNames.TMP_TEAMINOUT1);
                strbQuery.AppendLine(" (");
                strbQuery.AppendLine(" [UNIQUE] [int] NULL ,");
                strbQuery.AppendLine(" [ID] [int] NULL ,");
                // Korean_Wansung_CI_AS makes the text columns compare case-insensitively and
                // accent-sensitively.
                strbQuery.AppendLine(" [YEAR] [nvarchar] (6) COLLATE Korean_Wansung_CI_AS NULL ,");
                strbQuery.AppendLine(" [IO] [int] NULL ,");
                strbQuery.AppendLine(" [TOP] [int] NULL ,");
                strbQuery.AppendLine(" [SEC1] [int] NULL ,");
                strbQuery.AppendLine(" [SEC2] [int] NULL ,");
                strbQuery.AppendLine(" [SEC3] [int] NULL ,");
                strbQuery.AppendLine(" [SEC4] [int] NULL ,");
                strbQuery.AppendLine(" [SECTION1] [nvarchar] (30) COLLATE Korean_Wansung_CI_AS NULL ,");
                strbQuery.AppendLine(" [SECTION2] [nvarchar] (30) COLLATE Korean_Wansung_CI_AS NULL ,");
                strbQuery.AppendLine(" [SECTION3] [nvarchar] (30) COLLATE Korean_Wansung_CI_AS NULL ,");
                strbQuery.AppendLine(" [SECTION4] [nvarchar] (30) COLLATE Korean_Wansung_CI_AS NULL ,");
                strbQuery.AppendLine(" [ORD] [int] NULL ,");
                strbQuery.AppendLine(" [MONTH] [int] NULL ,");
                strbQuery.AppendLine(" [PREID] [int] NULL ,");
                strbQuery.AppendLine(" [NEXTID] [int] NULL ,");
                strbQuery.AppendLine(" [DEPTH] [int] NULL ,");
                strbQuery.AppendLine(" [HASCHILD] [int] NULL ,");
                strbQuery.AppendLine(" [SECTION] [nvarchar] (160) COLLATE Korean_Wansung_CI_AS NULL ,");
                // SQL money reads back as decimal in ADO.NET, which is why the split and roll-up
                // convert cell values before they do arithmetic.
                strbQuery.AppendLine(" [BEFORE] [money] NULL ,");
                strbQuery.AppendLine(" [AFTER] [money] NULL ,");
                strbQuery.AppendLine(" [HEAP] [money] NULL ,");
                strbQuery.AppendLine(" [FORETELL] [money] NULL ,");
                strbQuery.AppendLine(" [FORETELLSUM] [money] NULL ,");
                strbQuery.AppendLine(" [ETC] [nvarchar] (255) COLLATE Korean_Wansung_CI_AS NULL ,");
                strbQuery.AppendLine(" [YESTERYEAR] [money] NULL ,");
                strbQuery.AppendLine(" [DIFF] [money] NULL ,");
                strbQuery.AppendLine(" [PERCENT] [real] NULL ,");
                strbQuery.AppendLine(" [TEAMCODE] [nvarchar] (10) COLLATE Korean_Wansung_CI_AS NULL,");
                strbQuery.AppendLine(" [CODE] [int] NULL ,");
                strbQuery.AppendLine(" [BEFORE1] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE2] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE3] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE4] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE5] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE6] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE7] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE8] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE9] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE10] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE11] [money] NULL ,");
                strbQuery.AppendLine(" [BEFORE12] [money] NULL ,");
                strbQuery.AppendLine(" [SHARE] [nvarchar] (10) COLLATE Korean_Wansung_CI_AS NULL");
                strbQuery.AppendLine(" )");

                result = DataAccess.Execute(strbQuery.ToString(), Name, "DB테이블");
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so Load still goes on to select a team when
                // the table could not be created.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region private Events
     

        /// <summary>
        /// The text-box array must exist before any handler that reads it runs. The scratch table
        /// is created before a team is selected, because a team selection can call FillFirstData,
        /// which writes to that table.
        /// </summary>
        private void 위원회별지출예산편성월별_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The order matches the month numbers. FillPannel, btnModify_Click and the month
                // total all pair index i with column BEFORE(i+1).
                arrControlsBefores = new DimodeTextBox[12] { txtBefore1, txtBefore2, txtBefore3, txtBefore4, txtBefore5, txtBefore6, txtBefore7, txtBefore8, txtBefore9, txtBefore10, txtBefore11, txtBefore12 };

                // Fills the year, quarter and split-method lists before any team is chosen.
                FillCode();
                GetReistryInformation();
                SetCreateTmpTable();

                // Both branches select the first team when the list is not empty. When the index
                // changes, this raises cboTeamName_SelectedIndexChanged, which loads that team in
                // the mode set by the radio buttons.
                if (Constants.Login.IS_CASHADMIN)
                {
                    if (cboTeamName.Items.Count > 0)
                        cboTeamName.SelectedIndex = 0;
                }
                else
                {
                    if (cboTeamName.Items.Count > 0)
                        cboTeamName.SelectedIndex = 0;
                }    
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
        /// Drops this machine's scratch table. There is no catch, so a failure in the drop
        /// propagates out of the close event.
        /// </summary>
        private void 위원회별지출예산편성월별_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SetReistryInformation();

                StringBuilder strbQuery = new StringBuilder();
                int result = 0;

                // This uses the same existence check as SetCreateTmpTable, so closing does not
                // fail when the table is already gone.
                strbQuery.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[" +TableNames.TMP_TEAMINOUT1+ "]') AND type in (N'U')) ");
                strbQuery.AppendLine(" DROP TABLE " + TableNames.TMP_TEAMINOUT1);
                result = DataAccess.Execute(strbQuery.ToString(), Name, "DB테이블");
            }
            finally
            {

            }
        }
        #endregion

        #region private Methods
        /// <summary>
        /// Shows a fixed set of columns in a fixed order. Only the column headed "예산안" (BEFORE) can
        /// be edited, and the month columns change only through splitting. Parent rows also lock
        /// BEFORE because CalculateTotalExpend overwrites it.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Each column shown below takes the next display position. BEFORE comes after the
                // labels and SHARE, and then come the twelve months and TEAMCODE.
                int iColumn = 0;

                this.dtgvData.ColumnsInvisibleAll();
                this.dtgvData.SortDisable();

                // UNIQUE holds the account code, so it is headed "CODE".
                dtgvData.Columns["UNIQUE"].HeaderText = "CODE";
                dtgvData.Columns["UNIQUE"].Visible = true;
                dtgvData.Columns["UNIQUE"].DisplayIndex = iColumn;
                dtgvData.Columns["UNIQUE"].Width = 60;
                iColumn++;

                dtgvData.Columns["SECTION1"].HeaderText = "분류항목1";
                dtgvData.Columns["SECTION1"].Visible = true;
                dtgvData.Columns["SECTION1"].DisplayIndex = iColumn;
                dtgvData.Columns["SECTION1"].Width = 60;
                iColumn++;

                dtgvData.Columns["SECTION2"].HeaderText = "분류항목2";
                dtgvData.Columns["SECTION2"].Visible = true;
                dtgvData.Columns["SECTION2"].DisplayIndex = iColumn;
                dtgvData.Columns["SECTION2"].Width = 60;
                iColumn++;

                dtgvData.Columns["SECTION3"].HeaderText = "분류항목3";
                dtgvData.Columns["SECTION3"].Visible = true;
                dtgvData.Columns["SECTION3"].DisplayIndex = iColumn;
                dtgvData.Columns["SECTION3"].Width = 60;
                iColumn++;

                dtgvData.Columns["SECTION4"].HeaderText = "분류항목4";
                dtgvData.Columns["SECTION4"].Visible = true;
                dtgvData.Columns["SECTION4"].DisplayIndex = iColumn;
                dtgvData.Columns["SECTION4"].Width = 60;
                iColumn++;

                dtgvData.Columns["SHARE"].HeaderText = "분할방법";
                dtgvData.Columns["SHARE"].Visible = true;
                dtgvData.Columns["SHARE"].DisplayIndex = iColumn;
                dtgvData.Columns["SHARE"].Width = 60;
                iColumn++;

                dtgvData.Columns["SHARE"].HeaderText = "분할방법";
                dtgvData.Columns["SHARE"].Visible = true;
                dtgvData.Columns["SHARE"].DisplayIndex = iColumn;
                dtgvData.Columns["SHARE"].Width = 60;
                iColumn++;

                dtgvData.Columns["BEFORE"].HeaderText = "예산안";
                dtgvData.Columns["BEFORE"].Visible = true;
                dtgvData.Columns["BEFORE"].DisplayIndex = iColumn;
                dtgvData.Columns["BEFORE"].Width = 60;
                iColumn++;

                // Example: for i = 3 the column BEFORE3 gets the header "3월" and the next display
                // position, so the months appear in calendar order.
                for (int i = 1; i <= 12; i++)
                {
                    dtgvData.Columns["BEFORE" + i.ToString()].HeaderText = i.ToString() + "월";
                    dtgvData.Columns["BEFORE" + i.ToString()].Visible = true;
                    dtgvData.Columns["BEFORE" + i.ToString()].DisplayIndex = iColumn;
                    dtgvData.Columns["BEFORE" + i.ToString()].Width = 60;
                    iColumn++;

                }                
              
                dtgvData.Columns["TEAMCODE"].HeaderText = "팀코드";
                dtgvData.Columns["TEAMCODE"].Visible = true;
                dtgvData.Columns["TEAMCODE"].DisplayIndex = iColumn;
                dtgvData.Columns["TEAMCODE"].Width = 60;
                iColumn++;
                
                // The designer starts the grid read-only with EditProgrammatically. Here it
                // becomes editable, an edit starts on a keystroke or F2, and the per-column locks
                // below narrow editing to BEFORE.
                dtgvData.ReadOnly = false;
                dtgvData.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                // Only visible columns are locked and formatted. Hidden columns such as HASCHILD
                // and DEPTH keep their defaults.
                foreach (DataGridViewColumn column in dtgvData.Columns)
                {
                    if (!column.Visible) continue;
                    // This check matches the header text set for BEFORE above, so the two strings
                    // must stay the same.
                    column.ReadOnly = !column.HeaderText.Equals("예산안");

                    // Contains matches BEFORE and BEFORE1 to BEFORE12, so all thirteen amount
                    // columns get the number format and right alignment, and only BEFORE gets the
                    // highlight.
                    if (column.Name.Contains("BEFORE"))
                    {
                        if (column.Name.Equals("BEFORE")) column.DefaultCellStyle.BackColor = Color.YellowGreen;

                        // With this format 1234567 shows as "1,234,567", and 0 shows as an empty
                        // cell.
                        column.DefaultCellStyle.Format = "###,###,###.##";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }

                    column.SortMode = DataGridViewColumnSortMode.NotSortable;

                    // AllCells sizes each column to fit its content, so the fixed Width values set
                    // above no longer decide the width.
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

               

                // Row locks are set only when a team is chosen. FillDataFilter binds no rows in
                // the no-team case.
                if (!txtTeamCode.Text.Equals(string.Empty))
                {
                    foreach (DataGridViewRow row in dtgvData.Rows)
                    {
                        // HASCHILD 1 marks a parent account, and its amounts come from the
                        // roll-up.
                        long hasChild = Convert.ToInt64(row.Cells["HASCHILD"].Value);
                        // The unboxing cast requires DEPTH to be a non-null int, and a DBNull
                        // value throws here.
                        int dep = (int)row.Cells["DEPTH"].Value;

                        string rd = txtTeamCode.Text;

                        if (rd == string.Empty) continue;

                        // A cell is read-only when its row or its column is, so clearing the row
                        // flag keeps the column locks above in place.
                        row.ReadOnly = false;
                         
                        if (hasChild.Equals(1))
                        {
                            row.Cells["BEFORE"].ReadOnly = true;
                        }                       
                       
                    }

                    // The last row gets the highlight. Rows are sorted by UNIQUE, and the total
                    // row's UNIQUE, OUTGUGU01, is above every account row that
                    // CalculateTotalExpend rolls up.
                    if (dtgvData.Rows.Count != 0)
                        dtgvData.Rows[dtgvData.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightCoral;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so a grid with missing columns still binds, just
                // without styling.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the current row's month values into the twelve panel boxes, and DBNull becomes 0.
        /// Through the format, 0 shows as an empty box. It requires a current row and the array
        /// built in Load.
        /// </summary>
        private void FillPannel()
        {
            for (int i = 0; i < 12; i++)
            {
                // Convert.ToInt64 rounds a money value to a whole number, so the panel never shows
                // decimals.
                Int64 before = 0;

                if (dtgvData.CurrentRow.Cells["BEFORE" +(i+1)].Value != DBNull.Value)
                {
                    before = Convert.ToInt64(dtgvData.CurrentRow.Cells["BEFORE" + (i + 1)].Value);
                }
                   

                // Example: 83000 becomes "83,000". Setting Text raises txtBefores_TextChanged for
                // each box, which recomputes txtSummaryBefore once the boxes contain digits.
                arrControlsBefores[i].Text = before.ToString("###,###,###.##");
            }
        }

        /// <summary>
        /// Fills the year, quarter and split-method combo boxes. The split-method text is what
        /// later gets written into each row's SHARE.
        /// </summary>
        private void FillCode()
        {
            try
            {
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillBungi(ref cboMonth);
                // cboMonth is hidden in the designer, so the user does not see this preset.
                cboMonth.SelectedText = "전체";
                DefineLists.MonthShare(ref cboMonthShare);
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
        /// Loads the saved budget for the chosen year and team with IO 2, sorted by UNIQUE. When no
        /// team is chosen, a fixed code is filtered on instead of the empty text.
        /// </summary>
        private void FillData()
        {
            try
            {
                // This list matches, column for column, the SELECT that FillFirstData reads back.
                // Both modes therefore bind the same columns, and btnAdd_Click saves the same set
                // either way.
                ArrayList arrQueryColumns = new ArrayList();
                arrQueryColumns.AddRange(new string[] { "UNIQUE","SECTION1","SECTION2","SECTION3","SECTION4",
                    "SHARE","BEFORE","BEFORE1","BEFORE2","BEFORE3","BEFORE4","BEFORE5","BEFORE6","BEFORE7","BEFORE8","BEFORE9",
                    "BEFORE10","BEFORE11","BEFORE12",
                    "TEAMCODE","YEAR","IO","SEC1","SEC2","SEC3","SEC4","ORD","DEPTH","HASCHILD","SECTION" });

                ArrayList arrSorts = new ArrayList();
                // Sorting by UNIQUE puts parents above their children, and CalculateTotalExpend
                // relies on that order when it walks upward.
                arrSorts.Add("[UNIQUE]");

                ArrayList arrWheres = new ArrayList();
                arrWheres.Add(new DictionaryEntry("YEAR", cboYear.Text));
                // IO 2 is the same value that FillFirstData writes and that btnAdd_Click deletes
                // by, so load, build and save all touch the same rows.
                arrWheres.Add(new DictionaryEntry("IO", "2"));

                if (txtTeamCode.Text.Trim().Equals(""))
                {
                    // Whatever this filter returns, FillDataFilter drops the rows when the team
                    // code is empty, so the grid shows only the column layout.
                    arrWheres.Add(new DictionaryEntry("TEAMCODE", "-998877"));
                }
                else
                {
                    arrWheres.Add(new DictionaryEntry("TEAMCODE", txtTeamCode.Text.Trim()));
                }


                // TEAMCASHGUBUNBASIC is the stored budget table, the same one that btnAdd_Click
                // clears and refills.
                string strQuery = SQLStringBuilder.GetSelectClause(arrQueryColumns, Constants.Cash.TEAMCASHGUBUNBASIC,
                                arrWheres, arrSorts);

                // The field is replaced on every load, and an empty result still carries the
                // column schema that FillDataFilter copies.
                _dt_Now = DataAccess.GetDataSet(strQuery).Tables[0];
                FillDataFilter();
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
        /// Builds a new budget in the per-machine scratch table, and the steps must run in this
        /// order. First the table is emptied. Then the team's account codes for the year are copied
        /// in with BEFORE 0, and the total row "지출부총계" is added. Next, amounts already saved for
        /// the team are written over those rows by UNIQUE. Finally the result is read back into the
        /// grid.
        /// </summary>
        private void FillFirstData()
        {
            try
            {

                StringBuilder strbQuery = new StringBuilder();

                // Clears rows left on this machine by the previous team or year, so only the
                // current team's accounts are built below.
                strbQuery.AppendLine(" DELETE FROM " + TableNames.TMP_TEAMINOUT1);
                int result = DataAccess.Execute(strbQuery.ToString(), Name, "처음예산작성");

                strbQuery = new StringBuilder();

                // The SELECT supplies its twenty values in the same order as this column list. The
                // account CODE fills both UNIQUE and CODE, IO is 2, and YEAR and TEAMCODE come
                // from the controls.
                strbQuery.AppendLine("INSERT INTO " + TableNames.TMP_TEAMINOUT1 + 
                "([UNIQUE], CODE, SECTION,BEFORE,SECTION1,SECTION2,SECTION3,SECTION4,[TOP],IO,YEAR,SEC1,SEC2,SEC3,SEC4,DEPTH,HASCHILD,ORD,TEAMCODE,SHARE)");

                strbQuery.AppendLine("SELECT " + Constants.Cash.CASHGUBUNBASIC + ".CODE, " + Constants.Cash.CASHGUBUNBASIC +
                    ".CODE, SECTION ,0 AS Expr0,SECTION1,SECTION2,SECTION3,SECTION4,[TOP],2 AS Expr1,'" + EscapeSql(cboYear.Text) + "'  AS Expr2," +
                    "SEC1,SEC2,SEC3,SEC4,DEPTH,HASCHILD,ORD,'"+EscapeSql(txtTeamCode.Text)+"' AS Expr3,");

                // Leaf accounts start as "월분할" and parents get an empty SHARE, which
                // CalculateExpenditureBefore ignores because it skips parents.
                strbQuery.AppendLine(" (case when haschild = 0 then '월분할' else '' end)");

                strbQuery.AppendLine(" from " + Constants.Cash.CASHGUBUNBASIC + " WHERE code in ( ");

                // Only accounts that TEAMUSECODE assigns to this team for this year are copied,
                // and only from CASHGUBUNBASIC rows of the same year.
                strbQuery.AppendLine(" select code from " + TableNames.TEAMUSECODE + " where TEAMCODE = '" + EscapeSql(txtTeamCode.Text) + "' and year = '"+EscapeSql(cboYear.Text)+"') ");
                strbQuery.AppendLine(" and year = '" + EscapeSql(cboYear.Text) + "' ");
                strbQuery.AppendLine(" order by " + Constants.Cash.CASHGUBUNBASIC + ".code ");

                result = DataAccess.Execute(strbQuery.ToString(), Name, "처음예산작성");

                strbQuery = new StringBuilder();

                // The total row gets DEPTH 1 and HASCHILD 0, but the roll-up skips it by UNIQUE,
                // so those values never feed the sums. Its SHARE and amounts stay NULL until the
                // roll-up sets DBNull to 0.
                strbQuery.AppendLine("INSERT INTO " + TableNames.TMP_TEAMINOUT1 +
                "([UNIQUE], CODE, [YEAR],IO,SEC1,SEC2,SEC3,SEC4,DEPTH,HASCHILD,SECTION,SECTION1,TEAMCODE)");
                // The total row uses OUTGUGU01 as both UNIQUE and CODE. CalculateTotalExpend finds
                // the row by this value and excludes it from the roll-up.
                strbQuery.AppendLine(" VALUES(" + Constants.RdnameDef.OUTGUGU01 + ", " + Constants.RdnameDef.OUTGUGU01 + ", '" + EscapeSql(cboYear.Text) + "',2, " +
                    Constants.RdnameDef.OUTGUGU01 + ",0,0,0,1,0,'지출부총계','지출부총계','"+EscapeSql(txtTeamCode.Text)+"')");

                result = DataAccess.Execute(strbQuery.ToString(), Name, "처음예산작성");

                strbQuery = new StringBuilder();

                // Summing merges any duplicate saved rows for one UNIQUE and SHARE into a single
                // amount per month.
                strbQuery.AppendLine("SELECT [UNIQUE],SUM(BEFORE) AS TSUMMONEY,SUM(BEFORE1) AS TSUMMONEY1");
                strbQuery.AppendLine(",SUM(BEFORE2) AS TSUMMONEY2,SUM(BEFORE3) AS TSUMMONEY3,SUM(BEFORE4) AS TSUMMONEY4,SUM(BEFORE5) AS TSUMMONEY5");
                strbQuery.AppendLine(",SUM(BEFORE6) AS TSUMMONEY6,SUM(BEFORE7) AS TSUMMONEY7,SUM(BEFORE8) AS TSUMMONEY8,SUM(BEFORE9) AS TSUMMONEY9");
                strbQuery.AppendLine(",SUM(BEFORE10) AS TSUMMONEY10,SUM(BEFORE11) AS TSUMMONEY11,SUM(BEFORE12) AS TSUMMONEY12");
                strbQuery.AppendLine(",SHARE FROM " + Constants.Cash.TEAMCASHGUBUNBASIC);
                strbQuery.AppendLine(" WHERE IO = 2 AND TEAMCODE = '" + EscapeSql(txtTeamCode.Text.Trim()) + "' AND YEAR = '" +EscapeSql(cboYear.Text)+ "' ");
                // A UNIQUE saved with two different SHARE values forms two groups. The update for
                // each group runs in turn, so the last one processed is what remains.
                strbQuery.AppendLine(" GROUP BY [UNIQUE],SHARE ORDER BY [UNIQUE]");

                decimal unique = 0;
               
                DataSet dsGetTeamInOut1;
                dsGetTeamInOut1 = DataAccess.GetDataSet(strbQuery.ToString());
                StringBuilder strQuery = new StringBuilder();
                
                foreach (DataRow row in dsGetTeamInOut1.Tables[0].Rows)
                {
                    unique = Convert.ToDecimal(Code.GetZero(row["UNIQUE"].ToString()));

                    // Groups whose UNIQUE converts to zero or less are not written back.
                    if (unique > 0)
                    {
                        strQuery = new StringBuilder();

                        // The UPDATE touches only rows already in the scratch table. Saved
                        // accounts that are no longer assigned to the team therefore drop out of
                        // the new budget.
                        strQuery.AppendLine(" UPDATE " + TableNames.TMP_TEAMINOUT1);
                        strQuery.AppendLine(" SET [BEFORE] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY"].ToString())));
                        strQuery.AppendLine(" , [BEFORE1] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY1"].ToString())));
                        strQuery.AppendLine(" , [BEFORE2] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY2"].ToString())));
                        strQuery.AppendLine(" , [BEFORE3] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY3"].ToString())));
                        strQuery.AppendLine(" , [BEFORE4] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY4"].ToString())));
                        strQuery.AppendLine(" , [BEFORE5] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY5"].ToString())));
                        strQuery.AppendLine(" , [BEFORE6] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY6"].ToString())));
                        strQuery.AppendLine(" , [BEFORE7] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY7"].ToString())));
                        strQuery.AppendLine(" , [BEFORE8] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY8"].ToString())));
                        strQuery.AppendLine(" , [BEFORE9] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY9"].ToString())));
                        strQuery.AppendLine(" , [BEFORE10] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY10"].ToString())));
                        strQuery.AppendLine(" , [BEFORE11] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY11"].ToString())));
                        strQuery.AppendLine(" , [BEFORE12] = " + Convert.ToDecimal(Code.GetZero(row["TSUMMONEY12"].ToString())));
                        strQuery.AppendLine(" , [SHARE] = '" + Code.GetFd(row["SHARE"].ToString()) + "'");

                        strQuery.AppendLine(" WHERE [UNIQUE] = '" + Code.GetFd(row["UNIQUE"].ToString()) + "'");

                        result = DataAccess.Execute(strQuery.ToString(), Name, "처음예산작성");

                        // DoEvents keeps the window painting during the row-by-row updates, and it
                        // also lets queued input run mid-loop. The callers shown set Enabled to
                        // false to hold that input back.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                strbQuery = new StringBuilder();
                strbQuery.AppendLine(" SELECT [UNIQUE], SECTION1, SECTION2, SECTION3, SECTION4,  ");
                strbQuery.AppendLine(" SHARE, BEFORE, BEFORE1, BEFORE2, BEFORE3, ");
                strbQuery.AppendLine(" BEFORE4, BEFORE5, BEFORE6, BEFORE7, BEFORE8, ");
                strbQuery.AppendLine(" BEFORE9, BEFORE10, BEFORE11, BEFORE12, TEAMCODE, ");
                strbQuery.AppendLine(" [YEAR], IO, SEC1, SEC2, SEC3, SEC4, ORD, DEPTH, HASCHILD, SECTION ");
                // Rows are sorted by UNIQUE, because the roll-up and the last-row highlight both
                // depend on that order.
                strbQuery.AppendLine(" FROm " + TableNames.TMP_TEAMINOUT1 + "");
                strbQuery.AppendLine(" ORDER BY [UNIQUE]");

               
                _dt_New = DataAccess.GetDataSet(strbQuery.ToString()).Tables[0];
                // The grid is then bound to a copy of the scratch rows, so later edits leave
                // _dt_New and the scratch table as they are.
                FillFirstDataFilter();

               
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
        /// Shows the saved budget in the grid. CurrentCellChanged is detached while the data source
        /// changes, because its handler reads CurrentRow, which is null on an empty grid. The grid
        /// is bound to a copy, so edits do not reach _dt_Now.
        /// </summary>
        private void FillDataFilter()
        {
            try
            {
                // Removing the handler first also keeps it from being attached twice when += runs
                // at the end, because removing a handler that is not attached does nothing.
                dtgvData.CurrentCellChanged -= new EventHandler(dtgvData_CurrentCellChanged);

                foreach (DataGridViewColumn col in dtgvData.Columns) col.Visible = true;

                // Copy followed by Rows.Clear leaves an empty table with the same columns, which
                // ImportRow refills below.
                DataTable dt = _dt_Now.Copy();
                dt.Rows.Clear();

                // With no team chosen, the grid gets the column layout but no rows.
                if (this.txtTeamCode.Text == string.Empty)
                {
                    dtgvData.DataSource = dt;

                    ApplyStyle();

                    dtgvData.CurrentCellChanged += new EventHandler(dtgvData_CurrentCellChanged);


                    return;
                }

                // ImportRow copies each row's values and row state into the grid's table.
                foreach (DataRow row in _dt_Now.Rows)
                    dt.ImportRow(row);

                dtgvData.DataSource = dt;

               
                ApplyStyle();

                dtgvData.CurrentCellChanged += new EventHandler(dtgvData_CurrentCellChanged);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the new budget built by FillFirstData. The handler is detached for the same reason
        /// as in FillDataFilter, and the grid is bound to a copy of _dt_New.
        /// </summary>
        private void FillFirstDataFilter()
        {
            try
            {
                dtgvData.CurrentCellChanged -= new EventHandler(dtgvData_CurrentCellChanged);

                foreach (DataGridViewColumn col in dtgvData.Columns) col.Visible = true;

                 
                DataTable dt = _dt_New.Copy();
                dt.Rows.Clear();

                foreach (DataRow row in _dt_New.Rows)
                    dt.ImportRow(row);

                ApplyStyle();
                dtgvData.DataSource = dt;
                
               
                ApplyStyle();

                dtgvData.CurrentCellChanged += new EventHandler(dtgvData_CurrentCellChanged);



            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        ///예산 월분할 계산
        private bool CalculateExpenditureBefore()
        {
            // Splits the current row's yearly amount (BEFORE) into BEFORE1..BEFORE12 according to
            // SHARE. It returns false and leaves the months alone for parent rows (HASCHILD "1")
            // and for "임의분할" rows, whose months are typed by hand. Every other SHARE value,
            // including DBNull or an empty value, is treated as "월분할" and written back to the
            // cell.
            try
            {
                // HASCHILD and SHARE are read as raw cell values. DBNull turns into "" through
                // ToString, so a row with no HASCHILD is treated as a leaf.
                object objHasChild = dtgvData.CurrentRow.Cells["HASCHILD"].Value;
                object objShare = dtgvData.CurrentRow.Cells["SHARE"].Value;

                object objBefore = dtgvData.CurrentRow.Cells["BEFORE"].Value;

                // Convert.ToInt64 rounds a fractional money value to the nearest whole number,
                // with ties going to the even one, so 10.5 becomes 10.
                Int64 iBefore = objBefore != DBNull.Value ? Convert.ToInt64(objBefore) : 0;

                objShare = objShare != null ? objShare.ToString()  : string.Empty;

                if (objHasChild.ToString().Equals("1")) return false;


                int divide = 0;
                switch (objShare.ToString())
                {
                    // "분기분할" places the amount in quarter-end months only, as worked out in the
                    // quarterly branch below.
                    case "분기분할":
                        divide = 3;
                        break;
                    case "임의분할":
                        return false;
                    case "월분할":
                    default:
                        objShare = "월분할";
                        divide = 12;
                        dtgvData.CurrentRow.Cells["SHARE"].Value = objShare;
                        break;
                }

                if (divide == 12)
                {
                    // Integer division truncates.
                    Int64 iBefoer = iBefore / divide;

                    // Months 1 to 11 get the same truncated share, and December is set separately
                    // so nothing is lost to truncation.
                    for (int i = 1; i <= 12 - 1; i++)
                    {
                        dtgvData.CurrentRow.Cells["BEFORE" + i].Value = Convert.ToInt64(iBefoer);
                    }

                    // December takes the remainder, so the twelve months always add up to BEFORE.
                    // Example: 1,000 gives 83 for months 1 to 11 and 1,000 - 913 = 87 for
                    // December.
                    dtgvData.CurrentRow.Cells["BEFORE" + 12].Value = iBefore - (iBefoer * 11);
                }
                else if (divide == 3)
                {

                    // A quarterly split puts amounts only in months 3, 6, 9 and 12, and the other
                    // eight months become 0. Example: 1,000 gives 333, 333, 333 and 1,000 - 999 =
                    // 334.
                    Int64 iBefoer = iBefore / divide;
                    
                    for (int i = 1; i <= 12; i++)
                    {
                        dtgvData.CurrentRow.Cells["BEFORE" + i].Value = 0;
                    }

                    dtgvData.CurrentRow.Cells["BEFORE" + 3].Value = iBefoer;
                    dtgvData.CurrentRow.Cells["BEFORE" + 6].Value = iBefoer;
                    dtgvData.CurrentRow.Cells["BEFORE" + 9].Value = iBefoer;
                    dtgvData.CurrentRow.Cells["BEFORE" + 12].Value = iBefore - (iBefoer * 3);
                }

                // EndEdit commits any open cell edit, so the new month values reach the bound
                // DataTable that btnAdd_Click reads.
                dtgvData.EndEdit();

                return true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
                // On an error the row may be partly split, because the cells written before the
                // failure keep their new values.
                return false;
            }
        }

        ///지출 총계계산
        private bool CalculateTotalExpend()
        {
            // Rolls amounts up the account tree, walking from the last grid row to the first so
            // that child rows are met before the parent above them. Only rows with UNIQUE below
            // OUTGUGU01 take part, and their DBNull amounts become 0. A leaf row adds into running
            // sums chosen by its DEPTH. A parent row at depth 3, 2 or 1 takes one pair of those
            // sums and resets that pair. The result depends on the grid order matching the tree
            // order.
            try
            {
               
                // An empty grid returns false, which is the only false result. Every other path
                // ends at the return true below.
                if (dtgvData.RowCount < 1) return false;

                // Walks from the last row toward the first. In UNIQUE order the children sit below
                // their parent, so they are visited before it.
                Int32 rowcount = dtgvData.RowCount;

                // sum4 and sum1Array gather depth-4 leaves for depth-3 parents, sum3 and sum3Array
                // gather depth 3 to 4 for depth-2 parents, and sum2 and sum2Array gather depth 2
                // to 4 for depth-1 parents. sum1 and sum4Array gather every leaf for the total
                // row.
                bool cont = true;
                double sum1 = 0;
                double sum2 = 0;
                double sum3 = 0;
                double sum4 = 0;
                double[] sum1Array = new double[12];
                double[] sum2Array = new double[12];
                double[] sum3Array = new double[12];
                double[] sum4Array = new double[12];

                while (cont)
                {
                    DataGridViewRow row = dtgvData.Rows[rowcount - 1];

                    // Every UNIQUE must parse as Int64. Otherwise the catch shows an error, and
                    // the method still returns true.
                    if (Convert.ToInt64(row.Cells["UNIQUE"].Value.ToString()) <
                        Convert.ToInt64(Constants.RdnameDef.OUTGUGU01))
                    {
                        // Only rows that take part in the roll-up are cleaned here. The total row
                        // is cleaned in the second loop.
                        if (row.Cells["BEFORE"].Value == DBNull.Value) row.Cells["BEFORE"].Value = 0;
                        for (int i = 1; i <= 12; i++)
                        {
                            if (row.Cells["BEFORE" + i].Value == DBNull.Value) row.Cells["BEFORE" + i].Value = 0;
                        }

                        string unique = row.Cells["UNIQUE"].Value.ToString();
                        // DEPTH is compared as text, so an int 4 matches "4". A leaf at any depth
                        // other than 1 to 4 adds nothing, and a parent at another depth keeps its
                        // own amounts.
                        string depth = row.Cells["DEPTH"].Value.ToString();
                        double befor = 0;
                        double[] befor12 = new double[12];

                        // Example: a depth-1 parent with one depth-2 leaf of 1,200 and 100 per
                        // month. The leaf adds 1,200 to sum2 and sum1 and 100 to each month of
                        // sum2Array and sum4Array. The parent then gets 1,200 and 100s, and so
                        // does the total.
                        if (row.Cells["HASCHILD"].Value.ToString().Equals("0"))
                        {

                            befor = Convert.ToDouble(row.Cells["BEFORE"].Value);

                            for (int i = 1; i <= 12; i++)
                                befor12[i - 1] = Convert.ToDouble(row.Cells["BEFORE" + i].Value);


                            if (depth.Equals("4"))
                            {
                                sum3 += befor;
                                sum2 += befor;
                                sum1 += befor;
                                sum4 += befor;
                                for (int i = 0; i < 12; i++)
                                {
                                    sum4Array[i] += befor12[i];
                                    sum1Array[i] += befor12[i];
                                    sum2Array[i] += befor12[i];
                                    sum3Array[i] += befor12[i];
                                }
                            }
                            else if (depth.Equals("3"))
                            {
                                sum3 += befor;
                                sum2 += befor;
                                sum1 += befor;


                                for (int i = 0; i < 12; i++)
                                {
                                    sum4Array[i] += befor12[i];
                                    sum2Array[i] += befor12[i];
                                    sum3Array[i] += befor12[i];
                                }
                            }
                            else if (depth.Equals("2"))
                            {
                                sum2 += befor;
                                sum1 += befor;


                                for (int i = 0; i < 12; i++)
                                {
                                    sum4Array[i] += befor12[i];
                                    sum2Array[i] += befor12[i];
                                }
                            }
                            else if (depth.Equals("1"))
                            {
                                sum1 += befor;

                                for (int i = 0; i < 12; i++)
                                {
                                    sum4Array[i] += befor12[i];
                                }
                            }

                        }
                        else
                        {
                            // Any HASCHILD other than "0", including DBNull, takes this branch. A
                            // parent writes its pair of sums and resets them, so the next parent
                            // of the same depth above it starts from zero.
                            if (depth.Equals("3"))
                            {
                                row.Cells["BEFORE"].Value = sum4;
                                for (int i = 0; i < 12; i++)
                                {
                                    row.Cells["BEFORE" + (i + 1)].Value = sum1Array[i];
                                }

                                sum4 = 0;

                                for (int i = 0; i < 12; i++)
                                {
                                    sum1Array[i] = 0;
                                }

                            }
                            else if (depth.Equals("2"))
                            {
                                row.Cells["BEFORE"].Value = sum3;
                                for (int i = 0; i < 12; i++)
                                {
                                    row.Cells["BEFORE" + (i + 1)].Value = sum3Array[i];
                                }

                                sum3 = 0;

                                for (int i = 0; i < 12; i++)
                                {
                                    sum3Array[i] = 0;
                                }


                            }
                            else if (depth.Equals("1"))
                            {
                                row.Cells["BEFORE"].Value = sum2;
                                for (int i = 0; i < 12; i++)
                                {
                                    row.Cells["BEFORE" + (i + 1)].Value = sum2Array[i];
                                }

                                sum2 = 0;

                                for (int i = 0; i < 12; i++)
                                {
                                    sum2Array[i] = 0;
                                }


                            }
                        }
                    }

                    rowcount--;

                    // The loop stops after row 0 has been handled, so every row is visited exactly
                    // once.
                    if (rowcount < 1) cont = false;
                }

                // The total row is the first row whose UNIQUE equals OUTGUGU01. It receives sum1
                // and the sum4Array months, and the loop stops there.
                foreach (DataGridViewRow row in dtgvData.Rows)
                {
                    // Every row visited before the break, including the total row itself, has its
                    // DBNull amounts set to 0 here.
                    if (row.Cells["BEFORE"].Value == DBNull.Value) row.Cells["BEFORE"].Value = 0;
                    for (int i = 1; i <= 12; i++)
                    {
                        if (row.Cells["BEFORE" + i].Value == DBNull.Value) row.Cells["BEFORE" + i].Value = 0;
                    }

                    double befor = Convert.ToDouble(row.Cells["BEFORE"].Value);

                    double[] befor12 = new double[12];

                    for (int i = 1; i <= 12; i++)
                        befor12[i - 1] = Convert.ToDouble(row.Cells["BEFORE" + 1].Value);

                    // The total row is found by comparing UNIQUE as text with OUTGUGU01, the same
                    // value FillFirstData inserted.
                    if (row.Cells["UNIQUE"].Value.ToString().Equals(Constants.RdnameDef.OUTGUGU01.ToString()))
                    {
                        row.Cells["BEFORE"].Value = sum1;
                        for (int i = 1; i <= 12; i++)
                        {
                            row.Cells["BEFORE" + i].Value = sum4Array[i - 1];
                        }

                        break;
                    }
                }


                // EndEdit commits any open edit, so the rolled-up values reach the bound table
                // before a save reads it.
                dtgvData.EndEdit();
            }
            catch (Exception ex)
            {

                DisplayError(Name, ex.Message, ex);

            }
            finally
            {
            }
            return true;
        }

        /// <summary>
        /// Saves the whole grid for the chosen year and team. It shows a confirmation prompt,
        /// re-splits and rolls up every row, and then deletes that team's stored rows and inserts
        /// every row of the bound table in one transaction, so a failing insert keeps the stored
        /// rows.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Every early return still passes through finally, which enables the form again.
                Enabled = false;

                // An empty grid, for example from an empty team list, stops here. The finally
                // block turns the form back on.
                if (dtgvData.Rows.Count == 0)
                {
                    InformationMessage("저장할 데이터가 보이지 않습니다.");
                    return;
                }


                // In new-budget mode the grid always holds the added total row, so a single row
                // means the team has no account codes to save.
                if (rdoBaMoney.Checked && dtgvData.Rows.Count == 1)
                {
                    InformationMessage("저장할 데이터가 보이지 않습니다.");
                    return;
                }

              

                // This check comes after the row checks, so an empty grid gets the shorter
                // message.
                if (txtTeamCode.Text == string.Empty)
                {
                    InformationMessage("저장할 데이터가 보이지 않습니다.\r\n항목을 선택한 후 저장을 하시기바랍니다.");
                    return;
                }

                string strQuery = string.Empty;

                // Only OK continues. Cancel leaves the grid and the stored rows unchanged.
                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != DialogResult.OK) return;

                // The delete filter uses the same YEAR, IO 2 and TEAMCODE as FillData, so it
                // removes exactly the set that a load would show.
                ArrayList arrWheres = new ArrayList();
                arrWheres.Add(new DictionaryEntry("YEAR", cboYear.Text));
                arrWheres.Add(new DictionaryEntry("IO", "2"));
                arrWheres.Add(new DictionaryEntry("TEAMCODE", txtTeamCode.Text));

                strQuery = SQLStringBuilder.GetDeleteClause(Constants.Cash.TEAMCASHGUBUNBASIC, arrWheres,
                                                            SQLStringBuilder.AndOr.AND);

                long hasChild = 0;

                foreach (DataGridViewRow row in dtgvData.Rows)
                {
                    hasChild = Convert.ToInt64(row.Cells["HASCHILD"].Value);

                    // CalculateExpenditureBefore works only on CurrentRow, so each row is made
                    // current in turn. Setting the current cell also raises CurrentCellChanged for
                    // each row.
                    dtgvData.CurrentCell = row.Cells[0];

                    // Rows set to "임의분할" keep their typed months, because the split returns early
                    // for them.
                    CalculateExpenditureBefore();
                }

                // The roll-up runs once, after every leaf has been re-split, so parents and the
                // total reflect the new months.
                CalculateTotalExpend();

                #region DB insert

                // Every column of the bound table is inserted. Edits reach the table because the
                // split and roll-up end with EndEdit.
                DataTable dt_temp = dtgvData.DataSource as DataTable;

                List<string> strList = new List<string>();
                // The DELETE is the first statement in the list, so the inserts that follow
                // replace the old rows instead of adding to them.
                strList.Add(strQuery);

                foreach (DataRow row in dt_temp.Rows)
                {
                    ArrayList arrInsertData = new ArrayList();

                    foreach (DataColumn col in dt_temp.Columns)
                    {
                        // Each row is inserted with every column of the bound table, DBNull values
                        // included. The stored table must therefore accept every column that
                        // FillData or FillFirstData selected.
                        arrInsertData.Add(new DictionaryEntry(col.ColumnName, row[col.ColumnName]));
                    }

                    string strQuery2 = SQLStringBuilder.GetInsertClause(Constants.Cash.TEAMCASHGUBUNBASIC, arrInsertData);
                    strList.Add(strQuery2);
                }

                ArrayList targets = new ArrayList();
                targets.Add(new DictionaryEntry(Constants.Login.USERPID, Constants.Login.USERNAME));
                // The statement list runs together with the form name, the button text and the
                // user's id and name.
                DataAccess.ExecuteMultiple(new ArrayList(strList), Name, btnAdd.Text, targets);
                #endregion

                InformationMessage("처리되었습니다");

                // Checking rdoNowMoney raises rdoFillTeaminout_CheckedChanged, and that handler
                // calls FillData. FillData is called directly only when the radio button is
                // already checked, so the data reloads exactly once.
                if (!rdoNowMoney.Checked)
                    rdoNowMoney.Checked = true;
                else
                    FillData();


            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        #region 화면지움
        /// <summary>
        /// Empties the twelve month boxes and the month total but leaves the grid row alone. The
        /// TextChanged handler still enables btnModify, and a modify with an empty total then fails
        /// in int.Parse and is shown as an error.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                txtSummaryBefore.Text = string.Empty;

                foreach (DimodeTextBox txt in arrControlsBefores)
                    txt.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 수정

        /// <summary>
        /// Applies a hand-typed split to the current row. The twelve months must add up to the
        /// budget in txtBefore. int.Parse throws on empty or non-numeric text, and the catch shows
        /// that as an error. Totals are not rolled up here.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {

                DataGridViewRow row = dtgvData.CurrentRow;

                if (row == null) return;

                // Example: txtBefore "1,200" becomes 1200. Values above 2,147,483,647 throw an
                // OverflowException, which the catch shows.
                int sum = int.Parse(txtBefore.Text.Replace(",", ""));
                int temp = int.Parse(txtSummaryBefore.Text.Replace(",", ""));

                // Example: a budget of 1,200 with months adding to 1,150 is refused, and the row
                // keeps its old months.
                if (sum != temp)
                {
                    InformationMessage("임의분할된 1월부터 12월까지 예산 총액이 설정된 예산금액과 맞지않습니다\r\n설정된 예산액 내에 분할금액을 설정해주시기 바랍니다");
                    return;
                }
                // SHARE takes the combo text, normally "임의분할", so later splits leave these
                // hand-typed months alone.
                row.Cells["SHARE"].Value = cboMonthShare.Text;
                // BEFORE is set to the panel budget. Since it equals the month total, the row
                // stays consistent.
                row.Cells["BEFORE"].Value = sum;

                for (int i = 0; i < arrControlsBefores.Length; i++)
                {
                    Console.WriteLine(i);
                    // An empty box counts as 0. Commas are removed before parsing, so "83,000"
                    // becomes 83000.
                    row.Cells["BEFORE" + (i + 1)].Value = int.Parse(arrControlsBefores[i].Text != string.Empty ?
                                                                arrControlsBefores[i].Text.Replace(",", "") : "0");
                }

                // Saving is enabled again here because gbShare_VisibleChanged turned it off while
                // the panel was open.
                btnAdd.Enabled = true;
                // btnModify stays disabled until one of the panel boxes changes again and
                // txtBefores_TextChanged turns it back on.
                btnModify.Enabled = false;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 닫기
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which drops this machine's scratch table.
            Close();
        }
        #endregion

        #region 다음부서
        /// <summary>
        /// Going past the last team throws, and the catch wraps the selection back to the first
        /// team.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Example: with five teams at index 4, setting index 5 throws and the selection
            // returns to 0. Each change raises cboTeamName_SelectedIndexChanged, which reloads the
            // data.
            try { cboTeamName.SelectedIndex += 1; }
            catch { cboTeamName.SelectedIndex = 0; }
        }
        #endregion
      
        #region 분할저장
        /// <summary>
        /// Stores the chosen split method on the current row, shows the panel only for "임의분할", and
        /// then re-splits and rolls up. For "임의분할" the split leaves the months unchanged.
        /// </summary>
        private void btnShare_Click(object sender, EventArgs e)
        {
            try
            {


                DataGridViewRow row = dtgvData.CurrentRow;

                // With no current row, nothing is changed and no split runs.
                if (row == null) return;

                row.Cells["SHARE"].Value = cboMonthShare.Text;

                // Changing Visible raises gbShare_VisibleChanged, which fills the panel and turns
                // off saving when it opens and turns saving back on when it closes.
                gbShare.Visible = cboMonthShare.Text.Equals("임의분할");


                CalculateExpenditureBefore();
                CalculateTotalExpend();


            }
            catch (Exception ex)
            {

                DisplayError(Name, ex.Message, ex);
            }

        }
        #endregion
      
        #region 월별분할 저장

        /// <summary>
        /// Re-splits only the current row according to its SHARE. Parents and the total are not
        /// updated here, so btninSum_Click or an edit of BEFORE brings them up to date.
        /// </summary>
        private void btnMonthShare_Click(object sender, EventArgs e)
        {

            try
            {
                if (dtgvData.CurrentRow == null) return;

                CalculateExpenditureBefore();
            }
            catch (Exception ex)
            {

                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion

        #region 지출계산 총계
        /// <summary>
        /// Recalculates the parent and total rows in the grid only. Nothing reaches the database
        /// until btnAdd_Click.
        /// </summary>
        private void btninSum_Click(object sender, EventArgs e)
        {
            CalculateTotalExpend();
        }
        #endregion

        #region 엑셀로저장
        /// <summary>
        /// The grid itself is handed to DimodeExcel, so the export follows what the grid currently
        /// holds. An empty grid exports nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtgvData.Rows.Count == 0) return;

                DimodeExcel excelView = new DimodeExcel();

                excelView.ShowExcel(dtgvData);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void SetPrintData()
        {
            try
            {
                foreach (DataGridViewRow row in dtgvData.Rows)
                {
                    DataRow print_Row = _printTable.NewRow();

                    _printTable.Rows.Add(print_Row);

                  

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
        #endregion



        #region 설정정보
        private void GetReistryInformation()
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetReistryInformation()
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Allows only digits and backspace. Pasted text does not pass through KeyPress, which is
        /// why TextChanged checks for digits again.
        /// </summary>
        private void txtBefore1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Convert.ToChar(Keys.Back) is '\b', the character a backspace key press delivers.
            // Minus signs, commas and decimal points are therefore refused.
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != Convert.ToChar(Keys.Back)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reformats the typed number with thousands separators and puts the caret at the end.
        /// Example: "1234567" becomes "1,234,567". Setting Text raises this event again, but the
        /// second pass produces the same string, so the repeat stops there.
        /// </summary>
        private void txtBefores_TextChanged(object sender, EventArgs e)
        {
            // The same handler serves txtBefore and the twelve month boxes, and sender tells them
            // apart.
            try
            {
                // This handler also runs when FillPannel or CurrentCellChanged fills the boxes, so
                // those changes enable btnModify as well.
                btnModify.Enabled = true;

                DimodeTextBox txt = (DimodeTextBox)sender;

                // Text with no digit at all, such as an empty box, returns here. As a result,
                // clearing a month box does not refresh the month total.
                Regex reg = new Regex(@"[0-9]");

                bool isTrue = reg.IsMatch(txt.Text);

                if (!isTrue)
                {
                    return;
                }

                if (txt.Text != "")
                {
                    // Commas from the previous formatting are removed before the value is parsed
                    // again.
                    string tmpTxt = txt.Text.Replace(",", "");

                    txt.Text = string.Format("{0:#,##0}", Convert.ToDouble(tmpTxt));

                    // Moving the caret to the end lets typing continue after the added commas
                    // shift the text.
                    txt.SelectionStart = txt.TextLength;
                    txt.SelectionLength = 0;
                }

                // Only the twelve month boxes update the month total. txtBefore is the amount that
                // total is compared against in btnModify_Click.
                if (txt.Name != "txtBefore")
                {
                    Int64 sum = 0;

                    // All twelve boxes are summed each time, and an empty box counts as 0.
                    // Example: eleven boxes of "83" and one of "87" give "1,000".
                    foreach (DimodeTextBox dt in arrControlsBefores)
                    {
                        string dt1 = dt.Text == string.Empty ? "0" : dt.Text;

                        dt1 = dt1.Replace(",", "");

                        sum += Convert.ToInt64(dt1);
                    }
                    txtSummaryBefore.Text = String.Format("{0:#,##0}", Convert.ToDouble(sum));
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
        /// Runs as the user types in the year box and does the same reload as
        /// cboYear_SelectedIndexChanged once the text is four characters long, for example after
        /// the fourth digit. Unlike that handler, it does not turn the form off during the reload.
        /// </summary>
        private void cboYear_TextUpdate(object sender, EventArgs e)
        {
            if (cboYear.Text.Length == 4)
            {
                txtTeamCode.Text = string.Empty;
                cboTeamName.Text = string.Empty;

                if (Constants.Login.IS_CASHADMIN)
                {
                    DefineLists.FillTeamdef(ref cboTeamName, cboYear.Text);
                }
                else
                {
                    DefineLists.FillTeamdefMyteam(ref cboTeamName, cboYear.Text, Constants.Login.USERPID);
                }

                if (rdoNowMoney.Checked)
                    FillData();
                else
                    FillFirstData();
            }
        }

        /// <summary>
        /// Cash administrators get every team, and other users get only the teams returned for
        /// their USERPID. The team code is cleared first, so the reload below runs with no team
        /// until one is chosen.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            Enabled = false;

            try
            {
                // Shorter text does nothing, so a half-typed year does not trigger a query.
                if (cboYear.Text.Length == 4)
                {
                    txtTeamCode.Text = string.Empty;
                    cboTeamName.Text = string.Empty;

                    if (Constants.Login.IS_CASHADMIN)
                    {
                        DefineLists.FillTeamdef(ref cboTeamName, cboYear.Text);
                    }
                    else
                    {
                        DefineLists.FillTeamdefMyteam(ref cboTeamName, cboYear.Text, Constants.Login.USERPID);
                    }

                    // In new-budget mode, FillFirstData still runs with the empty team code, so
                    // the grid holds at least the added total row until a team is chosen.
                    if (rdoNowMoney.Checked)
                        FillData();
                    else
                        FillFirstData();
                }
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// SelectedItemKey carries the team code that the queries filter on, and the item text is
        /// shown as the title.
        /// </summary>
        private void cboTeamName_SelectedIndexChanged(object sender, EventArgs e)
        {
            Enabled = false;

            try
            {
                // With no selected item, nothing reloads. The finally block still turns the form
                // back on.
                if (cboTeamName.SelectedItem == null) return;

                txtTitle.Text = cboTeamName.SelectedItem.ToString();

                txtTeamCode.Text = cboTeamName.SelectedItemKey.ToString();

                // The reload follows the radio buttons, so switching teams keeps the current mode.
                if (rdoNowMoney.Checked)
                    FillData();
                else
                    FillFirstData();
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// When the panel is already open on a "임의분할" row, it is refreshed directly. Otherwise,
        /// changing Visible raises gbShare_VisibleChanged, which fills the panel when it opens.
        /// </summary>
        private void dtgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgvData.CurrentRow == null) return;

            object objShare = dtgvData.CurrentRow.Cells["SHARE"].Value;
            object objBefore = dtgvData.CurrentRow.Cells["BEFORE"].Value;

            dtgvData.CurrentRow.Cells["DEPTH"].ReadOnly = false;

            // DBNull is not null, so a row with no SHARE takes this branch. The panel closes
            // because DBNull never equals "임의분할".
            if (objShare != null)
            {
                if (gbShare.Visible && objShare.Equals("임의분할"))
                {
                    FillPannel();
                }
                else
                    gbShare.Visible = objShare.Equals("임의분할");

                // The combo follows the row's SHARE when that value is one of its listed items.
                cboMonthShare.SelectedItem = objShare;
            }
            else
            {
                cboMonthShare.SelectedItem = "";
            }
        }

        /// <summary>
        /// While the manual-split panel is open, the save button stays disabled until
        /// btnModify_Click accepts a split that matches the budget.
        /// </summary>
        private void gbShare_VisibleChanged(object sender, EventArgs e)
        {
            // btnAdd stays off as long as the panel is visible, unless btnModify_Click turns it on
            // after a matching split.
            if (gbShare.Visible)
            {
                btnAdd.Enabled = false;

                // FillPannel reads CurrentRow, so the panel can open only while the grid has a
                // current row.
                FillPannel();
            }
            else
            {
                btnAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Attaches the digit-only filter to the editing text box, but only while the BEFORE column
        /// is being edited.
        /// </summary>
        private void dtgvData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            int currCol = dtgvData.CurrentCell.ColumnIndex;

            if (dtgvData.Columns[currCol].Name.Equals("BEFORE"))
            {
                // A text column's editing control is a TextBox subclass, so the cast succeeds for
                // BEFORE.
                TextBox tbx = e.Control as TextBox;

                if (tbx == null) return;

                tbx.KeyPress += new KeyPressEventHandler(txtEdit_KeyPress);
            }
        }

        /// <summary>
        /// Same filter as txtBefore1_KeyPress, so no minus sign or decimal point can be typed into
        /// BEFORE.
        /// </summary>
        private void txtEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != Convert.ToChar(Keys.Back)))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// After an edit of BEFORE, that row is re-split and the whole tree is rolled up again.
        /// </summary>
        private void dtgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only BEFORE is editable, so an ended edit is always a new yearly amount for the
            // current row, which is then re-split.
            CalculateExpenditureBefore();
            CalculateTotalExpend();
        }

        /// <summary>
        /// Both radio buttons share this handler, and it runs for the button being unchecked too.
        /// Only the checked one reloads, and nothing happens without a team code.
        /// </summary>
        private void rdoFillTeaminout_CheckedChanged(object sender, EventArgs e)
        {
            Enabled = false;

            try
            {

                // The reload follows the radio buttons, so switching mode keeps the current team.
                RadioButton rdo = sender as RadioButton;

                if (rdo == null) return;

                if (txtTeamCode.Text.Trim().Equals("")) return;
                if (rdo.Checked)
                {
                    // The check compares against the designer Name, so renaming the control
                    // changes which mode loads.
                    if (rdo.Name.Equals("rdoNowMoney"))
                    {
                        FillData();
                    }
                    else
                    {
                        FillFirstData();
                    }
                }
            }
            finally
            {
                Enabled = true;
            }
        }

        private void chkAutoUpdateCell_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This handler reads CurrentRow without checking it, so it is detached while the grid is
        /// rebound. The text set here goes through txtBefores_TextChanged, so DBNull, which gives
        /// empty text, leaves the box unformatted.
        /// </summary>
        private void dtgvData_CurrentCellChanged(object sender, EventArgs e)
        {
            // Example: a money value of 1200.0000 becomes the text "1200.0000", which
            // txtBefores_TextChanged reformats to "1,200".
            txtBefore.Text = dtgvData.CurrentRow.Cells["BEFORE"].Value.ToString();
        
        }

        /// <summary>
        /// Disposes the designer components first and then lets the base form dispose its controls.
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
        /// Builds and wires the controls. The grid starts read-only until ApplyStyle opens it,
        /// rdoNowMoney starts checked, and gbShare starts hidden. txtBefore and the twelve month
        /// boxes share one TextChanged and one KeyPress handler, while txtSummaryBefore has no
        /// handler. Both radio buttons share rdoFillTeaminout_CheckedChanged, and the grid's
        /// CurrentCellChanged subscription is the one the Filter methods detach and reattach.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(부별지출예산설정));
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.cboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dmpkiodate1 = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dmpkiodate = new IxveNix.Win.Controls.DimodeTimePicker();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dtgvData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnAdd = new IxveNix.Win.Controls.DimodeButton();
            this.btninSum = new IxveNix.Win.Controls.DimodeButton();
            this.btnMonthShare = new IxveNix.Win.Controls.DimodeButton();
            this.rdoNowMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoBaMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.cboMonthShare = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTeamCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnNext = new IxveNix.Win.Controls.DimodeButton();
            this.btnShare = new IxveNix.Win.Controls.DimodeButton();
            this.gbShare = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSummaryBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBefore12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBefore1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboTeamName = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvData)).BeginInit();
            this.gbShare.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // dimodeGroupBoxFill1
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btninSum);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMonthShare);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboTeamName);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbShare);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnShare);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNext);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTeamCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboMonthShare);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoBaMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoNowMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAdd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dtgvData);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1115, 734);
            // cboYear
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(61, 73);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(88, 20);
            this.cboYear.TabIndex = 4;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            this.cboYear.TextUpdate += new System.EventHandler(this.cboYear_TextUpdate);
            // lblYear
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblYear.Location = new System.Drawing.Point(4, 74);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(55, 15);
            this.lblYear.TabIndex = 286;
            this.lblYear.Text = "회계년도";
            // cboMonth
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(0, 78);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(88, 20);
            this.cboMonth.TabIndex = 280;
            this.cboMonth.Visible = false;
            // dmpkiodate1
            this.dmpkiodate1.BackColor = System.Drawing.Color.White;
            this.dmpkiodate1.Location = new System.Drawing.Point(12, 41);
            this.dmpkiodate1.Name = "dmpkiodate1";
            this.dmpkiodate1.Size = new System.Drawing.Size(67, 21);
            this.dmpkiodate1.TabIndex = 277;
            this.dmpkiodate1.textBoxEnable = true;
            this.dmpkiodate1.textBoxReadOnly = false;
            this.dmpkiodate1.timeDateValue = "";
            this.dmpkiodate1.Visible = false;
            // dmpkiodate
            this.dmpkiodate.BackColor = System.Drawing.Color.Transparent;
            this.dmpkiodate.Location = new System.Drawing.Point(12, 10);
            this.dmpkiodate.Name = "dmpkiodate";
            this.dmpkiodate.Size = new System.Drawing.Size(67, 21);
            this.dmpkiodate.TabIndex = 276;
            this.dmpkiodate.textBoxEnable = true;
            this.dmpkiodate.textBoxReadOnly = false;
            this.dmpkiodate.timeDateValue = "";
            this.dmpkiodate.Visible = false;
            // btnClose
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(616, 36);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 27);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // dtgvData
            this.dtgvData.AllowUserToAddRows = false;
            this.dtgvData.AllowUserToDeleteRows = false;
            this.dtgvData.AllowUserToResizeRows = false;
            this.dtgvData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dtgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtgvData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dtgvData.Location = new System.Drawing.Point(6, 212);
            this.dtgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dtgvData.MultiSelect = false;
            this.dtgvData.Name = "dtgvData";
            this.dtgvData.ReadOnly = true;
            this.dtgvData.RowHeadersVisible = false;
            this.dtgvData.RowTemplate.Height = 23;
            this.dtgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgvData.Size = new System.Drawing.Size(1099, 454);
            this.dtgvData.StandardTab = true;
            this.dtgvData.TabIndex = 13;
            this.dtgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvData_CellEndEdit);
            this.dtgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvData_CellClick);
            this.dtgvData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgvData_EditingControlShowing);
            this.dtgvData.CurrentCellChanged += new System.EventHandler(this.dtgvData_CurrentCellChanged);
            // btnExcel
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(528, 36);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(82, 27);
            this.btnExcel.TabIndex = 8;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // txtTitle
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(78, 104);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(111, 21);
            this.txtTitle.TabIndex = 4;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // btnPrint
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(87, 17);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 49);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // btnAdd
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnAdd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(427, 36);
            this.btnAdd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(95, 27);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "예산수립저장";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btninSum
            this.btninSum.BackColor = System.Drawing.Color.Transparent;
            this.btninSum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btninSum.BackgroundImage")));
            this.btninSum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btninSum.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btninSum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btninSum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btninSum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btninSum.ForeColor = System.Drawing.Color.White;
            this.btninSum.Location = new System.Drawing.Point(826, 69);
            this.btninSum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btninSum.Name = "btninSum";
            this.btninSum.Size = new System.Drawing.Size(113, 31);
            this.btninSum.TabIndex = 12;
            this.btninSum.Text = "지출총계계산저장";
            this.btninSum.UseVisualStyleBackColor = false;
            this.btninSum.Click += new System.EventHandler(this.btninSum_Click);
            // btnMonthShare
            this.btnMonthShare.BackColor = System.Drawing.Color.Transparent;
            this.btnMonthShare.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMonthShare.BackgroundImage")));
            this.btnMonthShare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMonthShare.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnMonthShare.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnMonthShare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonthShare.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMonthShare.ForeColor = System.Drawing.Color.White;
            this.btnMonthShare.Location = new System.Drawing.Point(826, 34);
            this.btnMonthShare.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnMonthShare.Name = "btnMonthShare";
            this.btnMonthShare.Size = new System.Drawing.Size(112, 31);
            this.btnMonthShare.TabIndex = 11;
            this.btnMonthShare.Text = "월별분류저장";
            this.btnMonthShare.UseVisualStyleBackColor = false;
            this.btnMonthShare.Click += new System.EventHandler(this.btnMonthShare_Click);
            // rdoNowMoney
            this.rdoNowMoney.AutoSize = true;
            this.rdoNowMoney.BackColor = System.Drawing.Color.Transparent;
            this.rdoNowMoney.Checked = true;
            this.rdoNowMoney.Location = new System.Drawing.Point(12, 12);
            this.rdoNowMoney.Name = "rdoNowMoney";
            this.rdoNowMoney.Size = new System.Drawing.Size(71, 16);
            this.rdoNowMoney.TabIndex = 0;
            this.rdoNowMoney.TabStop = true;
            this.rdoNowMoney.Text = "기존예산";
            this.rdoNowMoney.UseVisualStyleBackColor = true;
            this.rdoNowMoney.CheckedChanged += new System.EventHandler(this.rdoFillTeaminout_CheckedChanged);
            // rdoBaMoney
            this.rdoBaMoney.AutoSize = true;
            this.rdoBaMoney.BackColor = System.Drawing.Color.Transparent;
            this.rdoBaMoney.Location = new System.Drawing.Point(89, 12);
            this.rdoBaMoney.Name = "rdoBaMoney";
            this.rdoBaMoney.Size = new System.Drawing.Size(119, 16);
            this.rdoBaMoney.TabIndex = 1;
            this.rdoBaMoney.Text = "처음 예산 작성 시";
            this.rdoBaMoney.UseVisualStyleBackColor = true;
            this.rdoBaMoney.CheckedChanged += new System.EventHandler(this.rdoFillTeaminout_CheckedChanged);
            // btnClear
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(861, 78);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(82, 27);
            this.btnClear.TabIndex = 15;
            this.btnClear.Text = "화면지움(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // btnModify
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(861, 51);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(82, 27);
            this.btnModify.TabIndex = 14;
            this.btnModify.Text = "수정저장";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // cboMonthShare
            this.cboMonthShare.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonthShare.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonthShare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonthShare.FormattingEnabled = true;
            this.cboMonthShare.Location = new System.Drawing.Point(237, 73);
            this.cboMonthShare.Name = "cboMonthShare";
            this.cboMonthShare.Size = new System.Drawing.Size(96, 20);
            this.cboMonthShare.TabIndex = 5;
            // dimodeLabel3
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(153, 74);
            this.dimodeLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(79, 15);
            this.dimodeLabel3.TabIndex = 302;
            this.dimodeLabel3.Text = "월별분류방법";
            // txtTeamCode
            this.txtTeamCode.BackColor = System.Drawing.Color.LightBlue;
            this.txtTeamCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamCode.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTeamCode.Location = new System.Drawing.Point(62, 38);
            this.txtTeamCode.MaxLength = 9;
            this.txtTeamCode.Name = "txtTeamCode";
            this.txtTeamCode.Size = new System.Drawing.Size(87, 23);
            this.txtTeamCode.TabIndex = 2;
            this.txtTeamCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // dimodeLabel5
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(16, 40);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(43, 15);
            this.dimodeLabel5.TabIndex = 358;
            this.dimodeLabel5.Text = "팀코드";
            // btnNext
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnNext.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Next;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(338, 36);
            this.btnNext.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(82, 27);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "다음부서";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // btnShare
            this.btnShare.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShare.BackgroundImage")));
            this.btnShare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShare.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnShare.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnShare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShare.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnShare.ForeColor = System.Drawing.Color.White;
            this.btnShare.Location = new System.Drawing.Point(338, 69);
            this.btnShare.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnShare.Name = "btnShare";
            this.btnShare.Size = new System.Drawing.Size(82, 27);
            this.btnShare.TabIndex = 10;
            this.btnShare.Text = "분할저장";
            this.btnShare.Click += new System.EventHandler(this.btnShare_Click);
            // gbShare
            this.gbShare.BackgroundColor = System.Drawing.Color.White;
            this.gbShare.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbShare.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbShare.BorderColor = System.Drawing.Color.Black;
            this.gbShare.BorderThickness = 1F;
            this.gbShare.Controls.Add(this.dimodeLabel18);
            this.gbShare.Controls.Add(this.txtBefore);
            this.gbShare.Controls.Add(this.dimodeLabel17);
            this.gbShare.Controls.Add(this.txtSummaryBefore);
            this.gbShare.Controls.Add(this.txtBefore12);
            this.gbShare.Controls.Add(this.dimodeLabel11);
            this.gbShare.Controls.Add(this.txtBefore11);
            this.gbShare.Controls.Add(this.dimodeLabel12);
            this.gbShare.Controls.Add(this.txtBefore10);
            this.gbShare.Controls.Add(this.dimodeLabel13);
            this.gbShare.Controls.Add(this.txtBefore9);
            this.gbShare.Controls.Add(this.dimodeLabel14);
            this.gbShare.Controls.Add(this.txtBefore8);
            this.gbShare.Controls.Add(this.dimodeLabel15);
            this.gbShare.Controls.Add(this.btnClear);
            this.gbShare.Controls.Add(this.btnModify);
            this.gbShare.Controls.Add(this.txtBefore7);
            this.gbShare.Controls.Add(this.dimodeLabel16);
            this.gbShare.Controls.Add(this.txtBefore6);
            this.gbShare.Controls.Add(this.dimodeLabel10);
            this.gbShare.Controls.Add(this.txtBefore5);
            this.gbShare.Controls.Add(this.dimodeLabel9);
            this.gbShare.Controls.Add(this.txtBefore4);
            this.gbShare.Controls.Add(this.dimodeLabel8);
            this.gbShare.Controls.Add(this.txtBefore3);
            this.gbShare.Controls.Add(this.dimodeLabel7);
            this.gbShare.Controls.Add(this.txtBefore2);
            this.gbShare.Controls.Add(this.dimodeLabel6);
            this.gbShare.Controls.Add(this.txtBefore1);
            this.gbShare.Controls.Add(this.dimodeLabel4);
            this.gbShare.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbShare.GroupImage = null;
            this.gbShare.GroupTitle = "예산금액 내 설정부탁드립니다.";
            this.gbShare.Location = new System.Drawing.Point(7, 97);
            this.gbShare.Name = "gbShare";
            this.gbShare.Padding = new System.Windows.Forms.Padding(20);
            this.gbShare.PaintGroupBox = false;
            this.gbShare.RoundCorners = 3;
            this.gbShare.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbShare.ShadowControl = true;
            this.gbShare.ShadowThickness = 4;
            this.gbShare.Size = new System.Drawing.Size(955, 110);
            this.gbShare.TabIndex = 361;
            this.gbShare.Visible = false;
            this.gbShare.VisibleChanged += new System.EventHandler(this.gbShare_VisibleChanged);
            // dimodeLabel18
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(133, 33);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel18.TabIndex = 380;
            this.dimodeLabel18.Text = "예산";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore
            this.txtBefore.BackColor = System.Drawing.Color.White;
            this.txtBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore.Location = new System.Drawing.Point(168, 29);
            this.txtBefore.Name = "txtBefore";
            this.txtBefore.Size = new System.Drawing.Size(247, 21);
            this.txtBefore.TabIndex = 0;
            this.txtBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel17
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(484, 33);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(104, 12);
            this.dimodeLabel17.TabIndex = 378;
            this.dimodeLabel17.Text = "1월 ~ 12월 예산액";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtSummaryBefore
            this.txtSummaryBefore.BackColor = System.Drawing.Color.LightGray;
            this.txtSummaryBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSummaryBefore.Location = new System.Drawing.Point(594, 29);
            this.txtSummaryBefore.Name = "txtSummaryBefore";
            this.txtSummaryBefore.Size = new System.Drawing.Size(252, 21);
            this.txtSummaryBefore.TabIndex = 1;
            this.txtSummaryBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSummaryBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // txtBefore12
            this.txtBefore12.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore12.Location = new System.Drawing.Point(737, 81);
            this.txtBefore12.Name = "txtBefore12";
            this.txtBefore12.Size = new System.Drawing.Size(109, 21);
            this.txtBefore12.TabIndex = 13;
            this.txtBefore12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore12.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel11
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(706, 85);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel11.TabIndex = 376;
            this.dimodeLabel11.Text = "12월";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore11
            this.txtBefore11.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore11.Location = new System.Drawing.Point(594, 81);
            this.txtBefore11.Name = "txtBefore11";
            this.txtBefore11.Size = new System.Drawing.Size(109, 21);
            this.txtBefore11.TabIndex = 12;
            this.txtBefore11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore11.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel12
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(562, 85);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel12.TabIndex = 375;
            this.dimodeLabel12.Text = "11월";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore10
            this.txtBefore10.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore10.Location = new System.Drawing.Point(450, 81);
            this.txtBefore10.Name = "txtBefore10";
            this.txtBefore10.Size = new System.Drawing.Size(109, 21);
            this.txtBefore10.TabIndex = 11;
            this.txtBefore10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore10.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel13
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(418, 85);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 374;
            this.dimodeLabel13.Text = "10월";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore9
            this.txtBefore9.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore9.Location = new System.Drawing.Point(306, 81);
            this.txtBefore9.Name = "txtBefore9";
            this.txtBefore9.Size = new System.Drawing.Size(109, 21);
            this.txtBefore9.TabIndex = 10;
            this.txtBefore9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore9.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel14
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(281, 85);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel14.TabIndex = 373;
            this.dimodeLabel14.Text = "9월";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore8
            this.txtBefore8.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore8.Location = new System.Drawing.Point(168, 81);
            this.txtBefore8.Name = "txtBefore8";
            this.txtBefore8.Size = new System.Drawing.Size(109, 21);
            this.txtBefore8.TabIndex = 9;
            this.txtBefore8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore8.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel15
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(143, 85);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel15.TabIndex = 372;
            this.dimodeLabel15.Text = "8월";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore7
            this.txtBefore7.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore7.Location = new System.Drawing.Point(29, 81);
            this.txtBefore7.Name = "txtBefore7";
            this.txtBefore7.Size = new System.Drawing.Size(109, 21);
            this.txtBefore7.TabIndex = 8;
            this.txtBefore7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore7.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel16
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(4, 85);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel16.TabIndex = 371;
            this.dimodeLabel16.Text = "7월";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore6
            this.txtBefore6.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore6.Location = new System.Drawing.Point(737, 54);
            this.txtBefore6.Name = "txtBefore6";
            this.txtBefore6.Size = new System.Drawing.Size(109, 21);
            this.txtBefore6.TabIndex = 7;
            this.txtBefore6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore6.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel10
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(712, 58);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel10.TabIndex = 370;
            this.dimodeLabel10.Text = "6월";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore5
            this.txtBefore5.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore5.Location = new System.Drawing.Point(594, 54);
            this.txtBefore5.Name = "txtBefore5";
            this.txtBefore5.Size = new System.Drawing.Size(109, 21);
            this.txtBefore5.TabIndex = 6;
            this.txtBefore5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore5.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel9
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(568, 58);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel9.TabIndex = 369;
            this.dimodeLabel9.Text = "5월";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore4
            this.txtBefore4.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore4.Location = new System.Drawing.Point(450, 54);
            this.txtBefore4.Name = "txtBefore4";
            this.txtBefore4.Size = new System.Drawing.Size(109, 21);
            this.txtBefore4.TabIndex = 5;
            this.txtBefore4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore4.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel8
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(424, 58);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel8.TabIndex = 368;
            this.dimodeLabel8.Text = "4월";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore3
            this.txtBefore3.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore3.Location = new System.Drawing.Point(306, 54);
            this.txtBefore3.Name = "txtBefore3";
            this.txtBefore3.Size = new System.Drawing.Size(109, 21);
            this.txtBefore3.TabIndex = 4;
            this.txtBefore3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore3.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel7
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(281, 58);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel7.TabIndex = 367;
            this.dimodeLabel7.Text = "3월";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore2
            this.txtBefore2.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore2.Location = new System.Drawing.Point(168, 54);
            this.txtBefore2.Name = "txtBefore2";
            this.txtBefore2.Size = new System.Drawing.Size(109, 21);
            this.txtBefore2.TabIndex = 3;
            this.txtBefore2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore2.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel6
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(143, 58);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel6.TabIndex = 366;
            this.dimodeLabel6.Text = "2월";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // txtBefore1
            this.txtBefore1.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore1.Location = new System.Drawing.Point(29, 54);
            this.txtBefore1.Name = "txtBefore1";
            this.txtBefore1.Size = new System.Drawing.Size(109, 21);
            this.txtBefore1.TabIndex = 2;
            this.txtBefore1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtBefore1.TextChanged += new System.EventHandler(this.txtBefores_TextChanged);
            this.txtBefore1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBefore1_KeyPress);
            // dimodeLabel4
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(4, 58);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(23, 12);
            this.dimodeLabel4.TabIndex = 365;
            this.dimodeLabel4.Text = "1월";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cboTeamName
            this.cboTeamName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTeamName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTeamName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeamName.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cboTeamName.Location = new System.Drawing.Point(156, 38);
            this.cboTeamName.Name = "cboTeamName";
            this.cboTeamName.Size = new System.Drawing.Size(176, 23);
            this.cboTeamName.TabIndex = 3;
            this.cboTeamName.SelectedIndexChanged += new System.EventHandler(this.cboTeamName_SelectedIndexChanged);
            // dimodeGroupBox1
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dmpkiodate);
            this.dimodeGroupBox1.Controls.Add(this.dmpkiodate1);
            this.dimodeGroupBox1.Controls.Add(this.cboMonth);
            this.dimodeGroupBox1.Controls.Add(this.btnPrint);
            this.dimodeGroupBox1.Controls.Add(this.txtTitle);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(1124, 126);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(189, 131);
            this.dimodeGroupBox1.TabIndex = 363;
            // 부별지출예산설정
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 734);
            this.Name = "부별지출예산설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "팀별 지출 예산 편성(월별)";
            this.Load += new System.EventHandler(this.위원회별지출예산편성월별_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.위원회별지출예산편성월별_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvData)).EndInit();
            this.gbShare.ResumeLayout(false);
            this.gbShare.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
