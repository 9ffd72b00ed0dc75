/*
 * Handles account-code entry and a few other tasks for this form. Typing in comboInputCode runs a
 * database search whose leaf expense items fill the dvCode pop-up grid. Picking a row from the
 * grid or the combo writes the code and full name into txtCode and txtIosection. The _blSearching
 * flag links the handlers: key handlers set it, the drop-down handler clears it, and the
 * TextChanged handler searches only while it is set. Several handlers scan comboInputCodeSearch as
 * the lookup list of codes. The file also sets the start-date filter, lays out the form on resize,
 * copies a record to a backup table, spells amounts in Korean numerals and dispatches printing.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

using Excel = Microsoft.Office.Interop.Excel;
using BraneVex.Forms.인쇄;

namespace BraneVex.Forms.부서별재정
{
    public partial class 부별지출기록 : DimodeBaseSDI
    {
        #region 이벤트

        /// <summary>
        /// Keyboard entry for the code combo. Arrow keys move into the dvCode grid, Delete and
        /// Backspace clear the chosen code, and Enter settles the typed text into a leaf account
        /// code.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Process...

                // Set before anything else so the TextChanged that follows this key runs the
                // search query, which the drop-down handler turns off.
                _blSearching = true;

                if (e.KeyData == Keys.Right)
                {
                    // The right arrow hands focus to the grid without handling the key.
                    dvCode.Focus();
                    return;
                }

                if (e.KeyData == Keys.Down)
                {
                    if (dvCode.Visible)
                    {
                        // Marks the key handled so the combo does not also step its own selection.
                        e.Handled = true;
                        dvCode.Focus();

                        // The search leaves the first row's CODE cell current. Moving to the
                        // second row when the current row is still the first makes a single Down
                        // press advance past it. With only one row, the first row stays selected.
                        if (dvCode.CurrentCell.RowIndex == 0)
                        {
                            if (dvCode.Rows.Count > 1)
                                dvCode.CurrentCell = dvCode.Rows[1].Cells["FULLNAME"];
                        }
                    }

                    return;
                }

                if (e.KeyData == Keys.Delete)
                {
                    // Delete clears only the derived code and name and then returns without
                    // marking the key handled, so the combo still receives the key and edits its
                    // text.
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
                    return;
                }

                if (e.KeyData == Keys.Back)
                {
                    // Backspace behaves the same as Delete: the code fields are emptied and the
                    // combo still edits its text.
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
                    return;
                }

                if (e.KeyData == Keys.Return)
                {
                    // 항목 트리가 나와있을 경우... 항목 트리의 현재 항목으로 선택...
                    if (dvCode.Visible)
                    {
                        // With the grid open, Enter takes the grid's current row. The grid is
                        // hidden first, and SelectCode also hides it if no leaf code is found.
                        dvCode.Visible = false;
                        if (dvCode.CurrentRow != null)
                        {
                            SelectCode(dvCode.CurrentRow.Index);
                            return;
                        }
                    }

                    // An empty combo text means no code, so both fields are cleared and nothing is
                    // searched.
                    if (comboInputCode.Text.Equals(string.Empty))
                    {
                        txtCode.Text = string.Empty;
                        txtIosection.Text = string.Empty;
                        return;
                    }

                    // The typed text serves as the search key for the SECTION scan below, compared
                    // after trimming.
                    string uiKeyWord = comboInputCode.Text;
                    int index = -1;

                    // 계정명+코드가 있어서 찾았을 경우...
                    string code = txtCode.Text;
                    // txtCode and txtIosection may already hold a code chosen earlier. When both
                    // are filled, that exact pair is looked up first.
                    string fullName = txtIosection.Text;

                    if (code.Trim() != string.Empty && fullName.Trim() != string.Empty)
                    {
                        // Looks up rows in the combo's bound DataTable whose FULLNAME and CODE
                        // both equal the current fields. Only a single match counts.
                        DataTable comboBoxDataTable = comboInputCode.DataSource as DataTable;
                        DataRow[] rows =
                            comboBoxDataTable.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'",
                                                                   fullName, code));
                        if (rows.Length == 1)
                        {
                            // Binds the combo to the found row and sends Tab to move to the next
                            // control, skipping the text scan.
                            comboInputCode.SelectedItem = rows[0];
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }

                    // Scans the lookup list in order. The first item whose SECTION starts with the
                    // typed text and has HASCHILD "0" wins. Setting SelectedIndex on each pass
                    // leaves comboInputCodeSearch on the matched item, or on the last item if none
                    // matches.
                    for (int iCells = 0; iCells < comboInputCodeSearch.Items.Count; iCells++)
                    {
                        comboInputCodeSearch.SelectedIndex = iCells;
                        DataRowView comboCurrentRow = (DataRowView)comboInputCodeSearch.SelectedItem;

                        // Compares the trimmed typed text with ExtUtil.GetLeft of the trimmed
                        // SECTION, cut to the typed text's trimmed length.
                        if (ExtUtil.GetLeft(comboCurrentRow.Row["SECTION"].ToString().Trim(), uiKeyWord.Trim().Length).Equals(uiKeyWord.Trim()))
                        {
                            // Only items with HASCHILD "0" are accepted, so a matching item that
                            // still has children is passed over and the scan goes on.
                            if (comboCurrentRow.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                index = iCells;

                                // Runs the same FULLNAME and CODE lookup as above with the field
                                // values read before the loop. A single hit selects that row
                                // before the text and value are overwritten below.
                                DataTable comboBoxDataTable = comboInputCode.DataSource as DataTable;
                                DataRow[] rows =
                                    comboBoxDataTable.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'",
                                                                           fullName, code));
                                if (rows.Length == 1)
                                {
                                    comboInputCode.SelectedItem = rows[0];
                                }

                                // Writes the item's SECTION into the combo text, points
                                // SelectedValue at its CODE, and copies CODE and FULLNAME into the
                                // two display fields.
                                comboInputCode.Text = comboCurrentRow.Row["SECTION"].ToString();
                                comboInputCode.SelectedValue = comboCurrentRow.Row["CODE"].ToString();
                                txtCode.Text = comboCurrentRow.Row["CODE"].ToString();
                                txtIosection.Text = comboCurrentRow.Row["FULLNAME"].ToString();                                
                                break;
                            }
                        }
                    }

                    // When no leaf item matched, the fields are cleared so no stale code stays. A
                    // match moves focus onward with Tab.
                    if (index < 0)
                    {
                        txtCode.Text = string.Empty;
                        txtIosection.Text = string.Empty;
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");                        
                    }

                    // The grid is hidden at the end of every Enter path that reaches this point,
                    // matched or not.
                    dvCode.Hide();
                }

                #endregion
            }

            catch (Exception ex)
            {
                // Any exception is shown through DisplayError with the form's name, not thrown to
                // the caller.
                DisplayError(Name, ex.Message, ex);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Enter in the name box: with radioName checked it runs the same handler as the New
        /// button, otherwise it moves on with Tab.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Process...
                // KeyValue 13 is the Enter key.
                if (e.KeyValue == 13)
                {
                    if (radioName.Checked)
                        btnNew_Click(sender, e);
                    else
                        SendKeys.Send("{TAB}");
                }

                #endregion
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
        /// Rebuilds the shared _whereCondition from the start date each time the date control loses
        /// focus.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                #region Process...

                // Each entry pairs a column name with a value, and SQLStringBuilder.GetWhere joins
                // the entries with AND.
                ArrayList ar = new ArrayList();
                // The date text has its hyphens removed and is parsed as an integer, so a
                // yyyy-MM-dd value becomes its eight digits. Any other character in the text makes
                // Convert throw, which is caught below.
                ar.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                // IO is fixed at 2, the same IO value the code search filters on.
                ar.Add(new DictionaryEntry("IO", 2));

                _whereCondition = SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.And);
                #endregion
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
        /// Opening the drop-down list turns off typing search and hides the grid. Outside one
        /// environment value it also resets the code selection.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                #region Process...
                // Cleared first so that the Text resets below, which raise TextChanged, do not
                // start a database search.
                _blSearching = false;
                dvCode.Visible = false;

                // For this C_ENV value the current combo selection and code fields are kept as
                // they are.
                if (LanroTec.C_ENV.Equals("dalnoria"))
                { }
                else
                {
                    // Otherwise the selection, the typed text and both derived fields are emptied
                    // before the list opens.
                    comboInputCode.SelectedIndex = -1;
                    comboInputCode.Text = string.Empty;
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
                }

                // The lookup combo and cboSubSection are reset in every environment.
                comboInputCodeSearch.SelectedIndex = -1;
                comboInputCodeSearch.Text = string.Empty;

                cboSubSection.SelectedIndex = -1;
                cboSubSection.Text = string.Empty;

                #endregion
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
        /// Syncs the display fields with the combo's selected value, then refreshes the budget and
        /// the sub-section list for it.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                #region Process...

                string comboCode = string.Empty;
                string value = string.Empty;
                int index = -1;

                // A SelectedIndex of -1 means nothing is selected, and only the combo text is
                // cleared.
                if (comboInputCode.SelectedIndex > -1)
                {
                    // The lookup runs only when SelectedValue is already a string, so a value of
                    // any other type skips straight to the budget and sub-section refresh.
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        value = comboInputCode.SelectedValue.ToString();

                        // Walks the lookup list for the selected code. Each item whose code
                        // differs writes the code and a warning text into the fields. The first
                        // equal item with HASCHILD "0" overwrites them and stops the loop. The
                        // fields therefore end on that leaf item's values, or on the warning text
                        // if no leaf item matches and some item was visited after the last equal
                        // one.
                        for (int iCells = 0; iCells < comboInputCodeSearch.Items.Count; iCells++)
                        {
                            comboInputCodeSearch.SelectedIndex = iCells;
                            DataRowView comboCurrentRow = (DataRowView)comboInputCodeSearch.Items[iCells];
                            // The item's CODE is trimmed before comparing, while the selected
                            // value is compared as it is.
                            comboCode = comboCurrentRow.Row["CODE"].ToString().Trim();

                            if (value.Equals(comboCode))
                            {
                                if (comboCurrentRow.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    index = iCells;
                                    txtCode.Text = comboCurrentRow.Row["CODE"].ToString();
                                    txtIosection.Text = comboCurrentRow.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                txtCode.Text = value;
                                txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }

                    // The budget is filled only when chkBudget is checked.
                    if (chkBudget.Checked)
                    {
                        FillBudget();
                    }

                    // SubSectionRead runs for every selected item, found in the lookup list or
                    // not.
                    SubSectionRead();
                }
                else
                {                    
                    comboInputCode.Text = string.Empty;
                }

                #endregion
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
        /// Runs the code search for the typed text and shows the results in the dvCode grid below
        /// the combo. The query is limited to IO 2 leaf items of _year, with CODE below a fixed
        /// constant and, when a team is set, to the team's codes.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                #region Process...

                // When no team is selected, the team key is replaced with a fixed literal, and the
                // subquery below then runs with that value.
                string teamcode = cboTeamName.SelectedItemKey;
                if (teamcode.Equals(""))
                {
                    teamcode = "-99887766";
                }

                // The grid is emptied on every text change, including when the search is off, so
                // no old results remain.
                dvCode.Rows.Clear();
                dvCode.Columns.Clear();
                if (!_blSearching)
                    return;

                if (comboInputCode.Text.GetType() != typeof(string))
                    return;

                // Blank or whitespace-only text hides the grid and skips the query.
                if (comboInputCode.Text.Trim().Equals(string.Empty))
                {
                    dvCode.Visible = false;
                    return;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                sb.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sb.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                sb.AppendLine(" WHERE IO = 2 AND HASCHILD = 0 AND [YEAR] = " + _year + " AND CODE <   " + Constants.RdnameDef.OUTGUGU00);
                // The typed text is trimmed and its single quotes are doubled, then placed in a
                // LIKE '%...%' pattern. SECTION therefore only has to contain the text anywhere.
                sb.AppendLine(" AND SECTION LIKE '%" + comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                if (!teamcode.Trim().Equals(""))
                {
                    sb.AppendLine(" AND CODE IN ");                    
                    sb.AppendLine(" (");
                    // The team key is escaped in the same way. The subquery keeps only codes
                    // listed for the team with TIO 2 in the same year.
                    sb.AppendLine(" SELECT CODE FROM TEAMUSECODE WHERE TEAMCODE = '" + teamcode.Trim().Replace("'", "''") + "'");
                    sb.AppendLine(" AND TIO = 2 AND YEAR = '" + _year + "'");
                    sb.AppendLine(" )");
                }
                sb.AppendLine(" ORDER BY CODE ");
                // The query returns FULLNAME as an empty string. The grid builds its own FULLNAME
                // from the SECTION1 to SECTION4 parts below.
                DataSet dataSet = DataAccess.GetDataSet(sb.ToString());

                dvCode.SuspendLayout();

                // These 15 names set the grid's columns. Their order must match the 15 values
                // added per row below.
                string[] fieldNames = new[] {"SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", 
                    "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH",  "IO", "FULLNAME", "CODE"};

                string[] fieldTypes = new string[] { "System.String", "System.String", "System.String", 
                    "System.String", "System.String", "System.String", "System.String", "System.String" , "System.String", 
                    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String"};

                // ExtUtil.GetTable is used only for its column names. Each becomes a grid column
                // whose name and header are the same.
                foreach (DataColumn column in ExtUtil.GetTable(fieldNames, fieldTypes).Columns)
                {
                    dvCode.Columns.Add(column.ColumnName, column.ColumnName);
                }

                dvCode.SortDisable();
                // All columns are hidden, then only FULLNAME and CODE are shown, in that order, at
                // 480 and 100 pixels.
                dvCode.ColumnsInvisibleAll();

                dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
                dvCode.Columns["FULLNAME"].Visible = true;
                dvCode.Columns["FULLNAME"].DisplayIndex = 0;
                dvCode.Columns["FULLNAME"].Width = 480;

                dvCode.Columns["CODE"].HeaderText = "코드";
                dvCode.Columns["CODE"].Visible = true;
                dvCode.Columns["CODE"].DisplayIndex = 1;
                dvCode.Columns["CODE"].Width = 100;

                // No rows means no pop-up. Layout is resumed before returning so the grid is not
                // left suspended.
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    dvCode.ResumeLayout();
                    dvCode.Visible = false;
                    return;
                }

                int iCount = 0;

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    // Each row is added according to its DEPTH. SECTION gets one Code.TabValue per
                    // level below the first. FULLNAME joins SECTION1 up to SECTION of that depth
                    // with two spaces between, so a depth 3 row shows SECTION1, SECTION2 and
                    // SECTION3 joined. Rows whose DEPTH is not 1 to 4 are not added.
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        if (row["DEPTH"].ToString().Equals("1"))
                        {
                            dvCode.Rows.Add(
                                                new object[]
                                                        {
                                                            row["SECTION"].ToString(),
                                                            row["YEAR"].ToString(),
                                                            row["SEC1"].ToString(),
                                                            row["SEC2"].ToString(),
                                                            row["SEC3"].ToString(),
                                                            row["SEC4"].ToString(),
                                                            row["SECTION1"].ToString(),
                                                            row["SECTION2"].ToString(),
                                                            row["SECTION3"].ToString(),
                                                            row["SECTION4"].ToString(),
                                                            row["HASCHILD"].ToString(),
                                                            row["DEPTH"].ToString(),                                                                                                                        
                                                            row["IO"].ToString(),
                                                            row["SECTION1"].ToString(),
                                                            row["CODE"].ToString()
                                                }
                                            );
                        }
                        else if (row["DEPTH"].ToString().Equals("2"))
                        {
                            dvCode.Rows.Add(
                                                new object[]
                                                        {
                                                            Code.TabValue + row["SECTION"].ToString(),
                                                            row["YEAR"].ToString(),
                                                            row["SEC1"].ToString(),
                                                            row["SEC2"].ToString(),
                                                            row["SEC3"].ToString(),
                                                            row["SEC4"].ToString(),
                                                            row["SECTION1"].ToString(),
                                                            row["SECTION2"].ToString(),
                                                            row["SECTION3"].ToString(),
                                                            row["SECTION4"].ToString(),
                                                            row["HASCHILD"].ToString(),
                                                            row["DEPTH"].ToString(),                                                                                                                        
                                                            row["IO"].ToString(),
                                                            row["SECTION1"].ToString() + "  " + row["SECTION2"].ToString(),
                                                            row["CODE"].ToString()
                                                }
                                            );
                        }
                        else if (row["DEPTH"].ToString().Equals("3"))
                        {
                            dvCode.Rows.Add(
                                                new object[]
                                                        {
                                                            Code.TabValue + Code.TabValue + row["SECTION"].ToString(),
                                                            row["YEAR"].ToString(),
                                                            row["SEC1"].ToString(),
                                                            row["SEC2"].ToString(),
                                                            row["SEC3"].ToString(),
                                                            row["SEC4"].ToString(),
                                                            row["SECTION1"].ToString(),
                                                            row["SECTION2"].ToString(),
                                                            row["SECTION3"].ToString(),
                                                            row["SECTION4"].ToString(),
                                                            row["HASCHILD"].ToString(),
                                                            row["DEPTH"].ToString(),                                                                                                                        
                                                            row["IO"].ToString(),
                                                            row["SECTION1"].ToString() + "  " + row["SECTION2"].ToString() + "  " + row["SECTION3"].ToString(),
                                                            row["CODE"].ToString()
                                                }
                                            );
                        }
                        else if (row["DEPTH"].ToString().Equals("4"))
                        {
                            dvCode.Rows.Add(
                                                new object[]
                                                        {
                                                            Code.TabValue + Code.TabValue + Code.TabValue + row["SECTION"].ToString(),
                                                            row["YEAR"].ToString(),
                                                            row["SEC1"].ToString(),
                                                            row["SEC2"].ToString(),
                                                            row["SEC3"].ToString(),
                                                            row["SEC4"].ToString(),
                                                            row["SECTION1"].ToString(),
                                                            row["SECTION2"].ToString(),
                                                            row["SECTION3"].ToString(),
                                                            row["SECTION4"].ToString(),
                                                            row["HASCHILD"].ToString(),
                                                            row["DEPTH"].ToString(),                                                                                                                        
                                                            row["IO"].ToString(),
                                                            row["SECTION1"].ToString() + "  " + row["SECTION2"].ToString() + "  " + row["SECTION3"].ToString()  + "  " + row["SECTION4"].ToString(),
                                                            row["CODE"].ToString()
                                                }
                                            );
                        }

                        // iCount counts every row read, including rows not added to the grid.
                        iCount++;
                    }

                    dvCode.ResumeLayout();
                    // The grid is placed 40 pixels below the combo's top edge, at the same X
                    // position.
                    dvCode.Location = new Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
                    dvCode.Visible = true;

                    if (dvCode.Rows.Count > 0)
                    {
                        // The first row's CODE cell becomes current. The Down key handler in
                        // comboInputCode_KeyDown relies on this starting point.
                        dvCode.CurrentCell = dvCode.Rows[0].Cells["CODE"];
                    }
                }
                #endregion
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
        /// A double-click anywhere in the grid selects the current row's code, the same as Enter in
        /// the grid.
        /// </summary>
        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region Process...

                if (dvCode.CurrentRow != null)
                {
                    SelectCode(dvCode.CurrentRow.Index);
                }

                #endregion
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

        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Process...

                // Enter in the grid selects the current row's code through SelectCode.
                if (e.KeyCode == Keys.Return)
                {
                    if (dvCode.CurrentRow != null)
                    {
                        SelectCode(dvCode.CurrentRow.Index);
                    }
                }

                #endregion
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
        /// Applies grid row rowNumber as the chosen code. It takes the row's CODE, finds the first
        /// lookup-list item with the same trimmed code and HASCHILD "0", and fills the two fields
        /// from it. The index found in comboInputCodeSearch is then set on comboInputCode, so both
        /// combos must list the same items in the same order.
        /// </summary>
        private void SelectCode(int rowNumber)
        {
            try
            {
                #region Process...

                int iSelectRow = rowNumber;

                // The CODE cell value is read through Code.GetFd.
                string code = Code.GetFd(dvCode.Rows[iSelectRow].Cells["CODE"].Value);

                int index = -1;

                for (int iCells = 0; iCells < comboInputCodeSearch.Items.Count; iCells++)
                {
                    // As in the other scans, SelectedIndex is moved on each pass, so the lookup
                    // combo ends on the match or on its last item.
                    comboInputCodeSearch.SelectedIndex = iCells;
                    DataRowView comboCurrentRow = (DataRowView)comboInputCodeSearch.Items[iCells];

                    if (code.Equals(comboCurrentRow.Row["CODE"].ToString().Trim()))
                    {

                        if (comboCurrentRow.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            index = iCells;
                            txtCode.Text = comboCurrentRow.Row["CODE"].ToString();
                            txtIosection.Text = comboCurrentRow.Row["FULLNAME"].ToString();
                            // Focus moves to txtEtc as soon as a leaf item is found, and again
                            // after the combo is updated.
                            txtEtc.Focus();
                            break;
                        }
                    }
                }

                if (index > -1)
                {
                    // Setting SelectedIndex can raise comboInputCode_SelectedValueChanged, which
                    // reruns the lookup and the budget and sub-section refresh for this code.
                    comboInputCode.SelectedIndex = index;
                    dvCode.Visible = false;
                    txtEtc.Focus();
                }
                else
                {
                    // With no leaf item for the code, the selection and both fields are cleared
                    // and the grid is still hidden.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    dvCode.Visible = false;
                }

                #endregion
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
        /// Typing a character turns searching on. For Tab and Enter it also moves focus.
        /// </summary>
        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                #region Process...
                _blSearching = true;

                if (e.KeyChar == '\t')
                {
                    // Tab first focuses txtEtc. The next check then focuses dvCode for Tab too, so
                    // focus ends on the grid for both Tab and Enter.
                    txtEtc.Focus();
                }

                if (e.KeyChar == '\t' || e.KeyChar == '\r')
                {
                    dvCode.Focus();
                }

                #endregion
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
        /// Spells an amount string in Korean numerals. Commas are removed before parsing, so
        /// "1,234" and "1234" give the same result. Text that does not parse as a long throws, and
        /// with only a finally block the exception reaches the caller.
        /// </summary>
        private string NumberToKorean(string strNumberMoney)
        {
            string returnStr = string.Empty;


            try
            {
                #region Process...
                long longNumber = long.Parse(strNumberMoney.Replace(",", string.Empty));
                string[] strNumber = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
                string[] strUnit = { "", "십", "백", "천" };
                string[] strUnit4 = { "", "만", "억" };

                int currentIndex = 0;
                // Zero returns "영" at once, because the digit loop writes nothing for zeros.
                if (longNumber == 0)
                {
                    return "영";
                }

                // The number is padded to 12 characters and read as three 4-digit groups, tied to
                // the 억, 만 and empty group units. For 12345 the text is "000000012345", read as
                // "0000", "0001" and "2345".
                string strTemp = longNumber.ToString().PadLeft(12, '0');
                string strQureyTemp;
                bool blnWrite = false;

                int iCount4 = 0;

                for (iCount4 = 0; iCount4 < strTemp.Length / 4; iCount4++)
                {
                    // For each digit in a group, currentIndex is its place counted from the right:
                    // 4 for the first digit, 1 for the last.
                    strQureyTemp = strTemp.Substring(iCount4 * 4, 4);
                    blnWrite = false;

                    for (int i = 0; i < strQureyTemp.Length; i++)
                    {
                        currentIndex = strQureyTemp.Length - i;
                        // Zero digits add nothing, neither a digit word nor a unit.
                        if (strQureyTemp[i].ToString() == "0")
                        {
                        }
                        else
                        {
                            switch (strQureyTemp[i].ToString())
                            {
                                case "1":
                                    returnStr += "일";
                                    blnWrite = true;
                                    break;
                                case "2":
                                    returnStr += "이";
                                    blnWrite = true;
                                    break;
                                case "3":
                                    returnStr += "삼";
                                    blnWrite = true;
                                    break;
                                case "4":
                                    returnStr += "사";
                                    blnWrite = true;
                                    break;
                                case "5":
                                    returnStr += "오";
                                    blnWrite = true;
                                    break;
                                case "6":
                                    returnStr += "육";
                                    blnWrite = true;
                                    break;
                                case "7":
                                    returnStr += "칠";
                                    blnWrite = true;
                                    break;
                                case "8":
                                    returnStr += "팔";
                                    blnWrite = true;
                                    break;
                                case "9":
                                    returnStr += "구";
                                    blnWrite = true;
                                    break;
                            }

                            if (blnWrite)
                            {
                                // The place unit comes from strUnit[currentIndex - 1]: 천 for the
                                // first digit, then 백, 십 and none. The group "2345" gives
                                // "이천삼백사십오".
                                returnStr += strUnit[(currentIndex - 1) % 4];
                            }
                        }
                    }
                    // A group unit is added only when the group wrote a digit, so an all-zero
                    // group adds no 만 or 억. For 12345 the middle group "0001" gives "일만", and the
                    // full result is "일만이천삼백사십오".
                    if (blnWrite)
                    {
                        returnStr += strUnit4[2 - iCount4];
                    }
                }

                // For a negative amount the padded text holds a '-' that matches no case and
                // writes nothing. The sign is added in front here, based on the input's first
                // character.
                if (strNumberMoney.Substring(0, 1).Equals("-"))
                {
                    returnStr = "-" + returnStr;
                }
                #endregion
            }
            finally
            {
            }

            return returnStr;
        }

        /// <summary>
        /// Resizes the detail grid to fill the form and moves gbFooter to 5 pixels below it.
        /// </summary>
        private void 지출기록_Resize(object sender, EventArgs e)
        {
            try
            {
                #region Process...
                // Height is the form height minus the caption, the top group box, the footer and a
                // 30-pixel margin. Width is the form width minus 25.
                detail1DataGridView.Height = this.Height - SystemInformation.CaptionHeight - dimodeGroupBox2.Height - gbFooter.Height - 30;
                detail1DataGridView.Width = this.Width - 25;

                Point p = detail1DataGridView.Location;
                p.Y = detail1DataGridView.Location.Y + detail1DataGridView.Height + 5;

                gbFooter.Location = p;

                // frmFinaceCode is stretched to the form's height only while it sits exactly at
                // (form width, 0). At any other position its size is left as it is.
                if (frmFinaceCode != null)
                {
                    if (frmFinaceCode.Location == new Point(this.Width, 0))
                        frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);
                }
                #endregion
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
        /// Copies the record of _tableName whose U equals u into COLLECT_BACKUP. tagetTable is
        /// stored as COLLECT_GUBUN and the logged-in user name as WORKMAN.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            try
            {
                #region Process...
                StringBuilder sb = new StringBuilder();

                // The INSERT column list and the SELECT list are written in the same order. A
                // column added to one must be added at the same place in the other.
                sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                sb.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                sb.AppendLine(" ) ");

                sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                // tagetTable and the user name are turned into empty strings when null and have
                // their single quotes doubled before being placed in the SQL.
                sb.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + (tagetTable ?? string.Empty).Replace("'", "''") + "' , '" + (Constants.Login.USERNAME ?? string.Empty).Replace("'", "''") + "'");
                sb.AppendLine(" FROM " + _tableName);
                // u is escaped the same way. If no row has this U, nothing is copied.
                sb.AppendLine(" WHERE [U] = '" + (u ?? string.Empty).Replace("'", "''") + "'");

                // gubun, gubun1, id and name are passed unchanged to DataAccess.Execute together
                // with the statement.
                int ri = DataAccess.Execute(sb.ToString(), gubun, gubun1, id, name);


                #endregion
            }

            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

            finally
            {
            }
        }

        #region 버턴이벤트
        /// <summary>
        /// Prints according to the text of comboPrintType. _year is recalculated from the start
        /// date before any branch runs.
        /// </summary>
        private void btnPrintNew_Click(object sender, EventArgs e)
        {
            try
            {
                #region Process...
                // NumberEntered is reset and _year is recalculated even when no print type is
                // selected and the method returns right after.
                NumberEntered = false;
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                if (comboPrintType.SelectedIndex < 0)
                    return;

                // Matching is on the exact visible text of the selected print type. These five
                // texts all go through PrintType1.
                if (comboPrintType.Text.Equals("지출내역서") || comboPrintType.Text.Equals("지출내역서(수령인포함)")
                    || comboPrintType.Text.Equals("항목별지출내역서")
                    || comboPrintType.Text.Equals("항목별지출내역서(수령인포함)") || comboPrintType.Text.Equals("출금전표"))
                {
                    // These five types need rows in detail1DataGridView. An empty grid shows a
                    // message instead of printing.
                    if (detail1DataGridView.Rows.Count == 0)
                    {
                        InformationMessage("출력할 내역이 없습니다.", IsSound);
                        return;
                    }

                    PrintType1();
                }
                else if (comboPrintType.Text.Equals("출금의뢰서"))
                {
                    // This type opens a separate print dialog. It passes the date range, the team
                    // code and name, and this form's MDI parent, which is cast to MDIForm.
                    BraneVex.Forms.인쇄.부별출금의뢰서인쇄 frm = new BraneVex.Forms.인쇄.부별출금의뢰서인쇄();
                    frm._startDay = timeIODateStart.Value;
                    frm._endDay = timeIODateEnd.Value;
                    frm.teamCode = txtTeamCode.Text;
                    frm.teamName = cboTeamName.Text;
                    frm._mdiForm = (MDIForm)this.MdiParent;
                    frm.ShowDialog();
                }
                else if (comboPrintType.Text.Equals("지출결의서"))
                {
                    // For this print type, the layout is chosen by C_ENV after trimming and
                    // lower-casing. Three values each have their own method, and every other value
                    // uses PrintType2.
                    if (LanroTec.C_ENV.Trim().ToLower().Equals("branorex"))
                    {
                        PrintType5();
                    }
                    else if (LanroTec.C_ENV.Trim().ToLower().Equals("lorritro"))
                    {
                        PrintType4();
                    }
                    else if (LanroTec.C_ENV.Trim().ToLower().Equals("welvaren"))
                    {
                        PrintType3();
                    }
                    else
                    {
                        PrintType2();
                    }
                }

                #endregion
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
    }
}
