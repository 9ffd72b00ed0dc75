/*
 * A Windows Forms screen that lets an installer choose a fiscal year and a department and mark
 * which expense codes that department may use. On load, after an install password check, it fills
 * the year combo and the department list. Picking a year rebuilds the code grid from the basic
 * code table and ticks the chosen department's stored codes again. Ticks change by clicking check
 * cells or through the select and exclude buttons, which act on the highlighted rows. After
 * confirmation, saving deletes the department's rows for the year and inserts one TIO 2 row per
 * ticked code, while copying replaces the selected year's TIO 2 rows for all departments with the
 * previous year's. The grid, the team code box and the year combo are the shared state that the
 * save and copy handlers read.
 */
#region 사용 네임 스페이스
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Management.Instrumentation;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
#endregion

#region braneVex.Forms.설치
namespace BraneVex.Forms.설치
{
    /// <summary>
    /// This screen lists a year's expense codes and each department's allowed codes. Saving
    /// replaces one department's set for that year, and copying replaces every department's set
    /// with the previous year's.
    /// </summary>
    public class 부서별사용코드설정 : DimodeBaseSDI
    {
        #region 사용 객체 선언

        /// <summary>
        /// FillCode creates a new check column on every call and stores it here, so this field
        /// always refers to the column of the grid's latest rebuild.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn _checkcolumn1;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// The selected item's text is spliced into the code query as the year, the team queries
        /// use the combo's Text, and the copy handler unboxes the selected item as an int.
        /// </summary>
        private DimodeComboBox comboYears;
        /// <summary>
        /// Holds the ORD key of the selected department. The save handler uses it as TEAMCODE and
        /// refuses to run while it is empty.
        /// </summary>
        private DimodeTextBox txtTeamCode;
        private DimodeTextBox txtTeamName;
        private DimodeLabel dimodeLabel13;
        /// <summary>
        /// The grid is unbound. Every column and row is added in FillCode, and the ticks live only
        /// in its CheckBox1 cells until a save writes them.
        /// </summary>
        private DimodeDataGridView cashListDataGridView;
        private DimodeButton btnClose;
        private DimodeButton btnLv1Clear;
        private DimodeButton btnLv1Modify;
        private DimodeButton btnRemove;
        private DimodeButton btnSelect;
        /// <summary>
        /// Each item is a DictionaryEntryPair built in FillBuseo, with ORD as its key and NAME as
        /// its text.
        /// </summary>
        private DimodeListBox listBox1;
        private DimodeButton btnCopy;
        /// <summary>
        /// Dispose releases this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 화면 초기화
        /// <summary>
        /// Only the controls and their event wiring are built here. Every database read waits for
        /// the Load event.
        /// </summary>
        public 부서별사용코드설정()
        {
            InitializeComponent();
        }
        #endregion

        #region 화면 로드시
        /// <summary>
        /// Load runs the steps in a fixed order: the password check, the grid's multi-select, the
        /// year combo and then the department list.
        /// </summary>
        private void 부서별사용코드설정_Load(object sender, System.EventArgs e)
        {
            try
            {
                // If the check sets _blExit, the form closes before any data is loaded.
                CheckInstallPassword();
                if (_blExit == true) { Close(); return; }
                // The designer sets MultiSelect to false. Turning it on here lets the select and
                // exclude buttons act on many rows at once.
                cashListDataGridView.MultiSelect = true;
                // The designer leaves the name box editable. Making it read-only here means the
                // name saved as TEAMNAME always comes from the chosen list item.
                txtTeamName.ReadOnly = true;
                // Setting the combo's text in FillComboBox can raise SelectedIndexChanged, which
                // builds the grid. The department list is still empty at that point, so no
                // department is selected and no codes are ticked.
                FillComboBox();
                // The departments load after the years, so the grid already exists when the first
                // department is picked.
                FillBuseo();
            }
            catch (Exception ex)
            {
                // A failure is reported and the form stays open with whatever had loaded before
                // the exception.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 닫기버튼 클릭시
        /// <summary>
        /// The designer also gives this button DialogResult Cancel, and the handler closes the form
        /// directly.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 연도 콤보박스 채우기
        /// <summary>
        /// No catch block is present, so an exception here propagates to the Load handler's catch
        /// and DisplayError reports it there.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref comboYears);
                // The default year is set by its text. If the list has no item with that text,
                // SelectedIndex may stay -1 and no codes load until a year is picked.
                comboYears.Text = Constants.Cash.CASHTHISYEAR;
            }
            finally { }
        }
        #endregion

        #region comboYears_Leave
        /// <summary>
        /// This does the same work as SelectedIndexChanged. Leaving the combo rebuilds the grid,
        /// drops any ticks that were not saved and ticks the chosen department's stored codes.
        /// </summary>
        private void comboYears_Leave(object sender, EventArgs e)
        {
            // The steps match comboYears_SelectedIndexChanged, so picking a year and then leaving
            // the combo rebuilds the grid twice.
            try
            {
                // When the typed text matches no item, the index is -1 and the grid keeps its
                // current rows and ticks.
                if (comboYears.SelectedIndex == -1) { return; }
                // The item's text goes into the SQL as a bare number, for example WHERE ... [YEAR]
                // = 2024.
                FillCode(comboYears.SelectedItem.ToString());
                // FillCode builds new rows whose check cells start empty. Setting them to false
                // gives every cell a bool; the chosen department's stored codes of the year are
                // then ticked again, so a save keeps them.
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    {
                        row.Cells["CheckBox1"].Value = false;
                    }
                }
                // The list handler ignores its arguments and reads listBox1 directly. It queries
                // the stored codes again, so ticks that were not saved are lost.
                listBox1_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region comboYears_SelectedIndexChanged
        /// <summary>
        /// Picking a year from the list lands here. The grid is rebuilt for that year and the
        /// current department's stored codes are ticked again.
        /// </summary>
        private void comboYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no item selected, nothing is reloaded.
                if (comboYears.SelectedIndex == -1) { return; }
                // FillCode discards every column and row, together with any ticks that were not
                // saved.
                FillCode(comboYears.SelectedItem.ToString());
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    {
                        // Each rebuilt check cell starts as null, and this gives it a bool value
                        // before the stored codes are applied.
                        row.Cells["CheckBox1"].Value = false;
                    }
                }
                // The department's codes are read for the combo's new text, so the ticks follow
                // the year that was just picked.
                listBox1_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 부서리스트 가져오기
        /// <summary>
        /// This fills listBox1 with every department in ORD order. Only the Load handler calls it.
        /// </summary>
        private void FillBuseo()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT NAME, ORD ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.CASHBUSEO);
                sb.AppendLine(" ORDER BY ORD");
                // The list is cleared before the query runs. If the query throws, the list stays
                // empty and DisplayError reports the failure.
                listBox1.Items.Clear();
                // The query uses only constants, with no user input.
                DataSet dset = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                // With no tables or no rows the list stays empty, so saving is impossible because
                // no team code can be filled.
                if (dset.Tables.Count == 0) { return; }
                if (dset.Tables[0].Rows.Count == 0) { return; }
                foreach (DataRow drow in dset.Tables[0].Rows)
                {
                    // The key is ORD and the display text is NAME. The list is ordered by ORD.
                    listBox1.Items.Add(new DictionaryEntryPair(drow["ORD"].ToString(), drow["NAME"].ToString()));
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 코드가져오기
        /// <summary>
        /// The grid is rebuilt for one year: it gets fourteen text columns from the query plus a
        /// check column, and one row per code row, indented and coloured by level. It is called on
        /// year changes and by the clear button, and every caller then decides how to set the check
        /// cells.
        /// </summary>
        private void FillCode(string year)
        {
            try
            {
                // The grid is unbound, so clearing its columns also removes its rows. The grid is
                // rebuilt from scratch on every call.
                cashListDataGridView.Columns.Clear();
                // The year and the upper code bound are concatenated into the SQL text, and the
                // table name comes from a constant.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                sb.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sb.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Only IO 2 codes of the given year are listed, with CODE below the INGUGU00
                // constant. The year is concatenated without quotes, so it must be numeric text.
                sb.AppendLine(" WHERE IO = 2 AND [YEAR] = " + year + " AND CODE < " + Constants.RdnameDef.INGUGU00 + " ORDER BY CODE ");
                // The first table of the result supplies both the column names and the rows.
                DataSet dset = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                // Layout stays suspended while the columns and rows are added, and ResumeLayout
                // runs on both normal exits below.
                cashListDataGridView.SuspendLayout();
                // Grid columns are named after the query's columns. The names used below must
                // match the SELECT list, or the lookup returns null and throws.
                foreach (DataColumn col in dset.Tables[0].Columns) cashListDataGridView.Columns.Add(col.ColumnName, col.ColumnName);
                cashListDataGridView.SortDisable();
                // Each column takes the next display slot in turn. CODE is 0, SECTION is 1, the
                // twelve hidden columns take 2 to 13 and the check column takes 14.
                int dispIndex = 0;
                // Only CODE, SECTION and the check column remain visible, so the user sees the
                // code, the indented item name and the tick box.
                cashListDataGridView.Columns["CODE"].HeaderText = "코드";
                cashListDataGridView.Columns["CODE"].Width = 100;
                cashListDataGridView.Columns["CODE"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["CODE"].Visible = true;
                dispIndex++;
                cashListDataGridView.Columns["SECTION"].HeaderText = "계정항목";
                cashListDataGridView.Columns["SECTION"].Width = 200;
                cashListDataGridView.Columns["SECTION"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SECTION"].Visible = true;
                dispIndex++;

                // Hidden columns still hold their values. CODE, the only hidden-state value read
                // later, stays visible and is the value that saving and ticking compare.
                cashListDataGridView.Columns["YEAR"].HeaderText = "년도";
                cashListDataGridView.Columns["YEAR"].Width = 200;
                cashListDataGridView.Columns["YEAR"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["YEAR"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SEC1"].HeaderText = "SEC1";
                cashListDataGridView.Columns["SEC1"].Width = 200;
                cashListDataGridView.Columns["SEC1"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SEC1"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SEC2"].HeaderText = "SEC2";
                cashListDataGridView.Columns["SEC2"].Width = 200;
                cashListDataGridView.Columns["SEC2"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SEC2"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SEC3"].HeaderText = "SEC3";
                cashListDataGridView.Columns["SEC3"].Width = 200;
                cashListDataGridView.Columns["SEC3"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SEC3"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SEC4"].HeaderText = "SEC4";
                cashListDataGridView.Columns["SEC4"].Width = 200;
                cashListDataGridView.Columns["SEC4"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SEC4"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SECTION1"].HeaderText = "SECTION1";
                cashListDataGridView.Columns["SECTION1"].Width = 200;
                cashListDataGridView.Columns["SECTION1"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SECTION1"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SECTION2"].HeaderText = "SECTION2";
                cashListDataGridView.Columns["SECTION2"].Width = 200;
                cashListDataGridView.Columns["SECTION2"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SECTION2"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SECTION3"].HeaderText = "SECTION3";
                cashListDataGridView.Columns["SECTION3"].Width = 200;
                cashListDataGridView.Columns["SECTION3"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SECTION3"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["SECTION4"].HeaderText = "SECTION4";
                cashListDataGridView.Columns["SECTION4"].Width = 200;
                cashListDataGridView.Columns["SECTION4"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["SECTION4"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["HASCHILD"].HeaderText = "HASCHILD";
                cashListDataGridView.Columns["HASCHILD"].Width = 200;
                cashListDataGridView.Columns["HASCHILD"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["HASCHILD"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["DEPTH"].HeaderText = "DEPTH";
                cashListDataGridView.Columns["DEPTH"].Width = 200;
                cashListDataGridView.Columns["DEPTH"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["DEPTH"].Visible = false;
                dispIndex++;

                cashListDataGridView.Columns["IO"].HeaderText = "IO";
                cashListDataGridView.Columns["IO"].Width = 200;
                cashListDataGridView.Columns["IO"].DisplayIndex = dispIndex;
                cashListDataGridView.Columns["IO"].Visible = false;
                dispIndex++;

                // The false argument makes the check column two-state, so its values are only true
                // or false. Every handler finds it by the name "CheckBox1".
                _checkcolumn1 = new
                    System.Windows.Forms.DataGridViewCheckBoxColumn(false);
                // The header text, width and name of the check column are set here, before it is
                // added to the grid.
                _checkcolumn1.HeaderText = "선택";
                _checkcolumn1.DataPropertyName = "CheckBox1";
                _checkcolumn1.Name = "CheckBox1";
                _checkcolumn1.Width = 35;
                _checkcolumn1.DisplayIndex = dispIndex;
                // Because this column is added after the fourteen text columns, each
                // fourteen-value row array fills only those columns and leaves the check cell
                // null.
                cashListDataGridView.Columns.Add(_checkcolumn1);
                dispIndex++;
                
                // With no data the column layout still stands. ResumeLayout has to run before the
                // early return, or the grid stays suspended.
                if (dset.Tables[0].Rows.Count == 0)
                {
                    cashListDataGridView.ResumeLayout();
                    return;
                }
                // rowCount is the grid index of the row just added. The colour settings below
                // depend on each data row adding exactly one grid row.
                int rowCount = 0;
                // The rows arrive in CODE order from the query, so each child row follows its
                // parent and the indentation reads as a tree.
                foreach (DataRow dr in dset.Tables[0].Rows)
                {                    
                    // DEPTH is compared as text, so only the exact strings "1" to "4" match a
                    // branch.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        // The fourteen values follow the SELECT order, matching the positions of
                        // the grid columns.
                        cashListDataGridView.Rows.Add(new
                            object[] { dr["CODE"].ToString(),
                                    dr["SECTION"].ToString(),
                                    dr["YEAR"].ToString(),
                                    dr["SEC1"].ToString(),
                                    dr["SEC2"].ToString(),
                                    dr["SEC3"].ToString(),
                                    dr["SEC4"].ToString(),
                                    dr["SECTION1"].ToString(),
                                    dr["SECTION2"].ToString(),
                                    dr["SECTION3"].ToString(),
                                    dr["SECTION4"].ToString(),
                                    dr["HASCHILD"].ToString(),
                                    dr["DEPTH"].ToString(),
                                    dr["IO"].ToString()
                            });
                        // Top-level (DEPTH 1) rows get a yellow background.
                        cashListDataGridView.Rows[rowCount].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        // Each level below the first is indented by one more TabValue. Example:
                        // DEPTH 3 gets two.
                        cashListDataGridView.Rows.Add(new
                            object[] { dr["CODE"].ToString(),
                                    IxveNix.Win.DimodeUtils.Code.TabValue + dr["SECTION"].ToString(),
                                    dr["YEAR"].ToString(),
                                    dr["SEC1"].ToString(),
                                    dr["SEC2"].ToString(),
                                    dr["SEC3"].ToString(),
                                    dr["SEC4"].ToString(),
                                    dr["SECTION1"].ToString(),
                                    dr["SECTION2"].ToString(),
                                    dr["SECTION3"].ToString(),
                                    dr["SECTION4"].ToString(),
                                    dr["HASCHILD"].ToString(),
                                    dr["DEPTH"].ToString(),
                                    dr["IO"].ToString()
                            });
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        cashListDataGridView.Rows.Add(new
                            object[] { dr["CODE"].ToString(),
                                    IxveNix.Win.DimodeUtils.Code.TabValue + IxveNix.Win.DimodeUtils.Code.TabValue + dr["SECTION"].ToString(),
                                    dr["YEAR"].ToString(),
                                    dr["SEC1"].ToString(),
                                    dr["SEC2"].ToString(),
                                    dr["SEC3"].ToString(),
                                    dr["SEC4"].ToString(),
                                    dr["SECTION1"].ToString(),
                                    dr["SECTION2"].ToString(),
                                    dr["SECTION3"].ToString(),
                                    dr["SECTION4"].ToString(),
                                    dr["HASCHILD"].ToString(),
                                    dr["DEPTH"].ToString(),
                                    dr["IO"].ToString()
                            });
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        cashListDataGridView.Rows.Add(new
                            object[] { dr["CODE"].ToString(),
                                    IxveNix.Win.DimodeUtils.Code.TabValue + IxveNix.Win.DimodeUtils.Code.TabValue + IxveNix.Win.DimodeUtils.Code.TabValue + dr["SECTION"].ToString(),
                                    dr["YEAR"].ToString(),
                                    dr["SEC1"].ToString(),
                                    dr["SEC2"].ToString(),
                                    dr["SEC3"].ToString(),
                                    dr["SEC4"].ToString(),
                                    dr["SECTION1"].ToString(),
                                    dr["SECTION2"].ToString(),
                                    dr["SECTION3"].ToString(),
                                    dr["SECTION4"].ToString(),
                                    dr["HASCHILD"].ToString(),
                                    dr["DEPTH"].ToString(),
                                    dr["IO"].ToString()
                            });
                    }

                    // A row with no children gets the leaf colour. This runs after the DEPTH 1
                    // colour, so a childless top-level row shows the leaf colour.
                    if (dr["HASCHILD"].ToString().Equals("0"))
                    {
                        // The leaf colour is built with alpha 255, so it is fully opaque and
                        // replaces any colour set above.
                        cashListDataGridView.Rows[rowCount].DefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                    }

                    // The counter moves once per data row, so it stays equal to the index of the
                    // row just added.
                    rowCount++;
                }
                // Layout resumes once every row and colour is in place.
                cashListDataGridView.ResumeLayout();
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the rows that were already added, and
                // DisplayError reports it.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 화면지움
        /// <summary>
        /// Clearing rebuilds the grid, which discards all ticks, but it leaves the list selection
        /// as it is. Picking the same department again does not raise SelectedIndexChanged.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // With the team code empty, saving shows the choose-department message until a
                // department is picked again.
                txtTeamCode.Text = string.Empty;
                txtTeamName.Text = string.Empty;
                if (comboYears.SelectedIndex > -1)
                {
                    // The rebuilt grid has null check cells, so nothing stays ticked until a
                    // department selection or a button sets them.
                    FillCode(comboYears.SelectedItem.ToString());
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region cashListDataGridView_CellClick
        /// <summary>
        /// 선택시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cashListDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on any cell in the check column flips its value, and clicks on the other
            // columns change nothing.
            try
            {
                // Clicks on the column header (RowIndex -1) are ignored.
                if (e.RowIndex < 0) return;
                int colIndex = e.ColumnIndex;
                int rowindex = cashListDataGridView.CurrentRow.Index;
                // The grid is ReadOnly, so check cells do not toggle on their own. Clicking a bool
                // cell flips it here instead.
                string name = cashListDataGridView.Columns[e.ColumnIndex].Name;
                //선택 check
                if (cashListDataGridView.Rows[rowindex].Cells[colIndex].ValueType == typeof(bool))
                {
                    DataGridViewCheckBoxCell cell = new DataGridViewCheckBoxCell();
                    cell = (DataGridViewCheckBoxCell)cashListDataGridView.Rows[rowindex].Cells[colIndex];
                    // A null cell counts as unticked, so the first click sets it to true.
                    if (cell.Value == null) cell.Value = false;
                    // A bool's ToString gives "True" or "False". A value that is neither matches
                    // no case and is left as it is.
                    switch (cell.Value.ToString())
                    {
                        case "True":
                            cell.Value = false;
                            break;
                        case "False":
                            cell.Value = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }

        }
        #endregion

        #region 선택 버튼 클릭
        /// <summary>
        /// Every highlighted row is ticked. FullRowSelect, set in the designer, is what fills
        /// SelectedRows with whole rows.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {            
            try
            {
                // This acts on every highlighted row, not just the current one. Rows that are not
                // highlighted keep their state.
                foreach (DataGridViewRow row in cashListDataGridView.SelectedRows)
                {
                    if (true)
                    {
                        // ReadOnly limits only what the user can edit, so assigning the value in
                        // code still works.
                        row.Cells["CheckBox1"].Value = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 선택제외 버튼 클릭
        /// <summary>
        /// Every highlighted row is unticked. A later save then leaves those codes out of the
        /// department's set.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {            
            try
            {
                foreach (DataGridViewRow row in cashListDataGridView.SelectedRows)
                {
                    if (true)
                    {
                        // A false cell is skipped by the save loop, just like a cell that was
                        // never ticked.
                        row.Cells["CheckBox1"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion        

        #region 저장버튼 클릭시
        /// <summary>
        /// The save replaces the chosen department's codes for the year in the combo with the
        /// ticked grid rows. The steps are: check for a department, confirm, delete all of the
        /// team's rows for the year, then insert one row per tick.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // The team code is read-only and is filled only by picking a department in
                // listBox1. An empty code means no department is chosen.
                if (txtTeamCode.Text.Trim().Equals(""))
                {
                    InformationMessage("부서를 선택해 주세요.");
                    return;
                }
                // The team code and the year are quoted as strings in this WHERE clause.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT ");
                sb.AppendLine(" COUNT(*) ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                // Single quotes are doubled so that a quote inside the value does not end the SQL
                // string literal.
                sb.AppendLine(" WHERE TEAMCODE = '" + txtTeamCode.Text.Trim().Replace("'", "''") + "'");
                sb.AppendLine(" AND TIO = 1 AND TYEAR = '" + comboYears.Text.Trim().Replace("'", "''") + "'");
                ArrayList bindvars = new ArrayList();
                double dblTotCnt = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());
                string result = string.Empty;
                int rResult = 00;
                // The delete and re-insert happen only after this confirmation. Cancelling returns
                // without touching the team's stored codes.
                if (DialogResult.OK == ConfirmMessage("해당팀 사용코드가  이미 존재합니다." +
                                                       "준비된 내용으로 저장하시겠습니까?"))
                {
                    sb = new StringBuilder();
                    // This removes every row for the team and year, whatever its TIO. The saved
                    // set therefore replaces the old one instead of merging with it.
                    sb.AppendLine(" DELETE FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                    sb.AppendLine(" WHERE TEAMCODE = '" + txtTeamCode.Text.Trim().Replace("'", "''") + "'");
                    sb.AppendLine(" AND TYEAR = '" + comboYears.Text.Trim().Replace("'", "''") + "'");
                    // The delete and each insert are separate Execute calls. If an insert throws,
                    // only the rows inserted before it remain, and the completion message is not
                    // shown.
                    rResult = IxveNix.Win.DataAccess.Execute(sb.ToString(), this.Name, "삭제");
                    // Rows are visited in grid order, which is CODE order, so the inserts follow
                    // that order as well.
                    foreach (DataGridViewRow row in cashListDataGridView.Rows)
                    {
                        // Only rows whose check cell reads "True" are inserted. Unticked rows and
                        // rows never ticked are skipped.
                        if (IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["CheckBox1"].Value).Equals("True"))
                        {
                            sb = new StringBuilder();
                            bindvars = new ArrayList();
                            // Saved rows always carry TIO 2, which is what
                            // listBox1_SelectedIndexChanged and btnCopy_Click filter on.
                            bindvars.Add(new DictionaryEntry("TIO", 2));
                            // TEAMCODE is the ORD key and TEAMNAME is the text shown in the list,
                            // both copied from the read-only boxes.
                            bindvars.Add(new DictionaryEntry("TEAMCODE", txtTeamCode.Text.Trim()));
                            bindvars.Add(new DictionaryEntry("TEAMNAME", txtTeamName.Text.Trim()));
                            // CODE comes from the row's CODE cell, the same value that
                            // listBox1_SelectedIndexChanged compares when it ticks rows again.
                            bindvars.Add(new DictionaryEntry("CODE", row.Cells["CODE"].Value.ToString()));
                            bindvars.Add(new DictionaryEntry("TYEAR", comboYears.Text));
                            // The name/value pairs give the columns and values of one insert into
                            // the team table.
                            result = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(
                                IxveNix.Win.Constants.TableNames.TEAMUSECODE,
                                bindvars);
                            rResult = IxveNix.Win.DataAccess.Execute(
                                result,
                                this.Name,
                                "저장",
                                "-1",
                                "없음");
                        }
                    }
                    // The message is shown even when no row was ticked. In that case the delete
                    // has left the department with no codes for the year.
                    InformationMessage("완료하였습니다.");
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region listbox1_SelectedIndexChanged
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both boxes are emptied first, so with no list selection the save handler refuses
                // to run.
                txtTeamCode.Text = string.Empty;
                txtTeamName.Text = string.Empty;
                if (listBox1.SelectedIndex == -1) { return; }
                // The key is the department's ORD value from FillBuseo. That is what gets stored
                // and matched as TEAMCODE, while the text shown is NAME.
                txtTeamCode.Text = listBox1.SelectedItemKey;
                // The list's Text is the displayed NAME of the selected item.
                txtTeamName.Text = listBox1.Text.ToString();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT CODE ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                sb.AppendLine(" WHERE TEAMCODE = '" + txtTeamCode.Text.Trim().Replace("'", "''") + "'");
                // This reads the TIO 2 codes for the year in the combo. The year combo calls this
                // too, after it rebuilds the grid.
                sb.AppendLine(" AND TIO = 2 AND TYEAR = '" + comboYears.Text.Trim().Replace("'", "''") + "'");
                // Only the CODE column is read back. It is matched against the CODE cells of the
                // grid for the current year.
                DataSet dset = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                ArrayList checkCodeList = new ArrayList();
                foreach (DataRow drow in dset.Tables[0].Rows)
                {
                    checkCodeList.Add(drow["CODE"].ToString());
                }
                // Every tick is cleared first so that the previous department's choices do not
                // carry over to this one.
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    row.Cells["CheckBox1"].Value = false;
                }
                // With no stored codes, every row keeps the false value set just above.
                if (checkCodeList.Count > 0)
                {
                    // For each stored code, the first grid row with the same CODE is ticked and
                    // the search stops there. A stored code missing from the grid is ignored.
                    foreach (string code in checkCodeList)
                    {
                        foreach (DataGridViewRow row in cashListDataGridView.Rows)
                        {
                            // The match is an exact string comparison. For example, if codes X and
                            // Y are stored and the grid lists X, Y and Z, rows X and Y are ticked
                            // and Z stays false.
                            if (code.Equals(row.Cells["CODE"].Value.ToString()))
                            {
                                row.Cells["CheckBox1"].Value = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 항목복사
        /// <summary>
        /// The copy duplicates every department's TIO 2 codes from the year before the selected one
        /// into the selected year. Only the confirmation guards it, and the grid and the ticks are
        /// not reloaded.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected item is unboxed as an int, so the combo must hold boxed int years.
                // With no selection the cast throws, and DisplayError reports it. Example: 2024
                // selected gives oldyear 2023.
                int oldyear = (int)comboYears.SelectedItem - 1;
                // The prompt names both years, for example 2023 copied into 2024.
                DialogResult rResult = ConfirmMessage(oldyear.ToString() + " 년도의 모든 부서별 사용 코드 자료를 " + comboYears.SelectedItem.ToString() + " 년도로 복사 하시겠습니까?");
                // Any answer other than OK leaves both years untouched.
                if (rResult != DialogResult.OK) { return; }
                ArrayList bindvars1 = new ArrayList();
                // TYEAR and TIO are combined with And, so the delete is limited to the selected
                // year's TIO 2 rows.
                bindvars1.Add(new DictionaryEntry("TYEAR", comboYears.SelectedItem.ToString()));
                bindvars1.Add(new DictionaryEntry("TIO", "2"));
                // The delete runs before the insert so that re-running the copy does not stack
                // duplicate rows. It removes only TIO 2 rows of the target year, for every
                // department at once.
                string result = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TableNames.TEAMUSECODE, bindvars1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                // The delete and the insert are two separate Execute calls. If the insert fails,
                // the target year's rows are already gone.
                int rResult1 = IxveNix.Win.DataAccess.Execute(result, this.Name, "항목복사", "-1", "없음");
                StringBuilder sb = new StringBuilder();
                // The column list and the SELECT list below must stay in the same order, because
                // the insert fills the columns by position.
                sb.AppendLine(" INSERT INTO [" + IxveNix.Win.Constants.TableNames.TEAMUSECODE + "](TIO, TEAMCODE, TEAMNAME, CODE,  TYEAR)");
                // The target year is written as a literal column in the SELECT list, and the
                // insert fills TYEAR from it by position. Example: copying 2023 into 2024 turns
                // each 2023 row into the same team and code with TYEAR 2024.
                sb.AppendLine(" SELECT TIO, TEAMCODE, TEAMNAME, CODE," + comboYears.SelectedItem.ToString() + " AS EXPR1 ");
                // Both the source and the target are the same team table, so the insert reads the
                // previous year's rows from the table it writes to.
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                // Only TIO 2 rows of the previous year are copied. That is the same TIO value that
                // saving writes and that selecting a department reads.
                sb.AppendLine(" WHERE [TIO] = 2 AND TYEAR = " + oldyear.ToString());
                // The insert runs after the delete. Any previous-year rows become new rows for the
                // selected year, with the same team, name and code.
                rResult1 = IxveNix.Win.DataAccess.Execute(sb.ToString(), this.Name, "항목복사", "-1", "없음");
                // The message appears even when the previous year had no rows. In that case the
                // selected year is left empty for every department.
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        /// <summary>
        /// 화면이 닫힐때 메모리 정리
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when it exists and disposal is explicit,
            // and the base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are built and placed in the inherited fill group box, and the handlers are
        /// wired here: the combo's SelectedIndexChanged and Leave, the grid's CellClick, listBox1's
        /// SelectedIndexChanged, each button's Click and the form's Load. The grid is read-only
        /// with full-row selection, and the Load handler later turns on multi-select.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(부서별사용코드설정));
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYears = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTeamCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTeamName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeButton();
            this.btnSelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnRemove = new IxveNix.Win.Controls.DimodeButton();
            this.listBox1 = new IxveNix.Win.Controls.DimodeListBox();
            this.btnCopy = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
            this.dimodeGroupBoxFill1.Controls.Add(this.listBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRemove);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Clear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTeamName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTeamCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYears);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(640, 543);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(7, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 4;
            this.dimodeLabel1.Text = "회계년도";
            // 
            // comboYears
            // 
            this.comboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYears.FormattingEnabled = true;
            this.comboYears.Location = new System.Drawing.Point(66, 12);
            this.comboYears.Name = "comboYears";
            this.comboYears.Size = new System.Drawing.Size(96, 20);
            this.comboYears.TabIndex = 5;
            this.comboYears.TabStop = false;
            this.comboYears.SelectedIndexChanged += new System.EventHandler(this.comboYears_SelectedIndexChanged);
            this.comboYears.Leave += new System.EventHandler(this.comboYears_Leave);
            // 
            // txtTeamCode
            // 
            this.txtTeamCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTeamCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamCode.Location = new System.Drawing.Point(203, 12);
            this.txtTeamCode.Name = "txtTeamCode";
            this.txtTeamCode.ReadOnly = true;
            this.txtTeamCode.Size = new System.Drawing.Size(78, 21);
            this.txtTeamCode.TabIndex = 30;
            this.txtTeamCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Code;
            // 
            // txtTeamName
            // 
            this.txtTeamName.BackColor = System.Drawing.SystemColors.Window;
            this.txtTeamName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamName.Location = new System.Drawing.Point(284, 12);
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Size = new System.Drawing.Size(118, 21);
            this.txtTeamName.TabIndex = 165;
            this.txtTeamName.TabStop = false;
            this.txtTeamName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Norman;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(168, 15);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 166;
            this.dimodeLabel13.Text = "팀명";
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.cashListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.cashListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new System.Drawing.Point(134, 38);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(396, 494);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 167;
            this.cashListDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cashListDataGridView_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Bas;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(535, 173);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Inf;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 23);
            this.btnClose.TabIndex = 172;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Clear.BackgroundImage")));
            this.btnLv1Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Bas;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(535, 146);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Inf;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(84, 22);
            this.btnLv1Clear.TabIndex = 171;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Hid;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(535, 119);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Inf;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(84, 22);
            this.btnLv1Modify.TabIndex = 169;
            this.btnLv1Modify.Text = "저장";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Hid;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(535, 65);
            this.btnSelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Inf;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(84, 22);
            this.btnSelect.TabIndex = 173;
            this.btnSelect.Text = "선택";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Hid;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Location = new System.Drawing.Point(535, 92);
            this.btnRemove.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Inf;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(84, 22);
            this.btnRemove.TabIndex = 174;
            this.btnRemove.Text = "제외";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(9, 38);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(120, 496);
            this.listBox1.TabIndex = 175;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // btnCopy
            // 
            this.btnCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopy.BackgroundImage")));
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Bas;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(535, 38);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Inf;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(85, 22);
            this.btnCopy.TabIndex = 176;
            this.btnCopy.Text = "항목복사";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // 부서별사용코드설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 543);
            this.Name = "부서별사용코드설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "부서별사용코드설정";
            this.Load += new System.EventHandler(this.부서별사용코드설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #endregion
}
