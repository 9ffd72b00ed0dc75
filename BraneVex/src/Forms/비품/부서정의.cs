/*
 * Edits a department tree of up to four levels held in one table. The table is shown in an
 * editable grid and in a hidden copy of that grid. Load fills the backup-user list and then both
 * grids from the table, and only then switches the visible grid to editable with a trailing new
 * row. Save and auto-code both expect that trailing row. Save first copies the table into the
 * backup table under the login name with a new backup number. It then derives each row's depth,
 * ancestor names, ancestor codes and child flag from the order of rows in the grid, and sends one
 * batch: a delete followed by one insert per row. Restore only reloads both grids from the chosen
 * user's chosen backup, so a restored tree reaches the table only through a later save.
 */
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BraneVex.Forms.비품
{
    /// <summary>
    /// Edits the department tree of up to four levels. Each grid row is one node, placed by its
    /// order in the grid.
    /// </summary>
    public class 부서정의 : DimodeBaseSDI
    {
        /// <summary>
        /// Table that FillGroupInfo reads, that btnSave_Click deletes from and inserts into, and
        /// that Backup copies from.
        /// </summary>
        private string _tableName = IxveNix.Win.Constants.TableNames.MERCHCASHGROUP; // 비품현금 그룹 부서 정의 
        /// <summary>
        /// Table that Backup inserts into and that FillGroupInfo reads on restore, filtered by
        /// USERNAME and BACKUPNO.
        /// </summary>
        private string _backupTableName = IxveNix.Win.Constants.TableNames.MERCHCASHGROUP_BACKUP; // 비품현금 그룹 부서 정의 백업

        /// <summary>
        /// 생성자
        /// </summary>
        public 부서정의()
        {
            // Builds every control and wires the Load, KeyDown and button handlers. Nothing runs
            // against the database until Load.
            InitializeComponent();
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표를 이스케이프한다.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            // Doubling single quotes lets the value sit inside a '...' SQL literal. A null becomes
            // an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 백업 사용자 콤보박스를 채운다.
        /// </summary>
        private void FillComboBox()
        {
            // If the backup-user list cannot be filled, the error is ignored and the form still
            // loads.
            try
            {
                // The user combo box is passed by ref into the helper, which fills the form's own
                // control.
                DefineLists.FillMerchCashGroupBkUser(ref this.comboBackupUser);
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// 그리드에 그룹정보를 채운다.
        /// </summary>
        private void FillGroupInfo(string year, bool isRollBack)
        {
            // There is no catch here, so a failed query or a missing column reaches the caller's
            // catch: the Load handler or the restore button.
            try
            {
                // Both grids are rebuilt from scratch, so their columns always follow the columns
                // the query returns.
                this.DvGroupDef.Columns.Clear();
                this.DvGroupDef.Rows.Clear();

                this.DvGroupDef1.Columns.Clear();
                this.DvGroupDef1.Rows.Clear();

                StringBuilder sql1 = new StringBuilder();
                DataSet ds = null;

                // false reads the live table, and true reads the backup selected in the two combo
                // boxes.
                if (!isRollBack)
                {
                    sql1.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    sql1.AppendLine(" FROM " + _tableName);
                    sql1.AppendLine(" ORDER BY ID ");
                    // Only the first table of the returned DataSet is used below.
                    ds = DataAccess.GetDataSet(sql1.ToString());
                }
                else
                {
                    // 백업에서 가져오기
                    sql1.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    sql1.AppendLine(" FROM " + _backupTableName);
                    // The backup number goes through Convert.ToInt32 and the user name through
                    // EscapeSqlText before they enter the SQL text.
                    sql1.AppendLine(" WHERE USERNAME = '" + EscapeSqlText(comboBackupUser.SelectedItemValue) + "' AND BACKUPNO = " + Convert.ToInt32(comboBackupNumber.SelectedItemValue));
                    sql1.AppendLine(" ORDER BY ID ");
                    ds = DataAccess.GetDataSet(sql1.ToString());
                }

                // Layout of the visible grid is paused while columns and rows go in. Both exits
                // below resume it.
                DvGroupDef.SuspendLayout();
                // DvGroupDef1 is a hidden copy used for the Excel export. It gets the same columns
                // and rows but is never edited.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    // Each column is named and headed after its data column. ColumnsLabelText then
                    // relabels the first six.
                    DvGroupDef.Columns.Add(dc.ColumnName, dc.ColumnName);
                    DvGroupDef1.Columns.Add(dc.ColumnName, dc.ColumnName);
                }

                // Sorting is off because save reads parentage from row order. A sorted grid would
                // attach children to the wrong parents.
                DvGroupDef.SortDisable();

                // Labels and widths apply to the first six columns, so the SELECT must keep
                // SECTION1-4, ID, DEPTH first and in this order.
                DvGroupDef.ColumnsLabelText(new string[] { "1세부조직", "2세부조직", "3세부조직", "4세부조직", "CODE", "DEPTH" });
                DvGroupDef.ColumnsSize(new int[] { 150, 150, 150, 150, 80, 80 });
                // ID stays editable so codes can be typed by hand. btnAutoCode_Click also writes
                // this cell.
                DvGroupDef.Columns["ID"].ReadOnly = false;
                // DEPTH cannot be typed. Save recomputes it from whichever SECTION cell holds
                // text, and writes it back into the cell.
                DvGroupDef.Columns["DEPTH"].ReadOnly = true;
                // Depth-3 and depth-4 names load into hidden columns, so only the first two levels
                // can be edited on screen. Loaded depth-3 and depth-4 rows keep their hidden names
                // through a save.
                DvGroupDef.ColumnsInvisible(new string[] { "SECTION3", "SECTION4", "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD" });

                DvGroupDef1.SortDisable();

                // The hidden copy gets the same labels and widths, so the exported sheet has the
                // same headings as the visible grid.
                DvGroupDef1.ColumnsLabelText(new string[] { "1세부조직", "2세부조직", "3세부조직", "4세부조직", "CODE", "DEPTH" });
                DvGroupDef1.ColumnsSize(new int[] { 150, 150, 150, 150, 80, 80 });
                DvGroupDef1.Columns["ID"].ReadOnly = false;
                DvGroupDef1.Columns["DEPTH"].ReadOnly = true;
                DvGroupDef1.ColumnsInvisible(new string[] { "SECTION3", "SECTION4", "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD" });

                // With no rows, the columns are still set up, so the grid stays editable and can
                // be saved later.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    DvGroupDef.ResumeLayout();
                    return;
                }

                // With codes from the auto-code scheme, ORDER BY ID gives 1000, 1010, 1020, then
                // 2000. That is the parent-before-child order save reads as parentage.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each row shows its name only in the column of its depth, which is the
                    // one-name-per-row shape the save expects. Rows with a DEPTH outside 1 to 4
                    // are not added.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        // Example: a row with DEPTH "2" and SECTION2 "Sales" becomes ("", "Sales",
                        // "", "", ID, "2").
                        DvGroupDef.Rows.Add(dr["SECTION1"].ToString(), string.Empty, string.Empty, string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        DvGroupDef.Rows.Add(string.Empty, dr["SECTION2"].ToString(), string.Empty, string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        DvGroupDef.Rows.Add(string.Empty, string.Empty, dr["SECTION3"].ToString(), string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        DvGroupDef.Rows.Add(string.Empty, string.Empty, string.Empty, dr["SECTION4"].ToString(), dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }


                    // The same mapping is repeated for the hidden copy, so both grids hold
                    // identical rows after a load.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        DvGroupDef1.Rows.Add(dr["SECTION1"].ToString(), string.Empty, string.Empty, string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        DvGroupDef1.Rows.Add(string.Empty, dr["SECTION2"].ToString(), string.Empty, string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        DvGroupDef1.Rows.Add(string.Empty, string.Empty, dr["SECTION3"].ToString(), string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        DvGroupDef1.Rows.Add(string.Empty, string.Empty, string.Empty, dr["SECTION4"].ToString(), dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                }

                // Reached only when at least one row was read. The empty case resumes layout and
                // returns earlier.
                DvGroupDef.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// 폼 로딩되면 그리드에 그룹정보를 채운다.
        /// </summary>
        private void 활동정의_Load(object sender, EventArgs e)
        {
            // Any exception from the fills is shown by DisplayError. Editing is then not switched
            // on, because those lines come after the fills.
            try
            {
                // The backup-user list is filled first. A failure there is swallowed inside
                // FillComboBox and does not stop the grid fill.
                FillComboBox();
                // false selects the live table, so the backup combo boxes are not read on load.
                FillGroupInfo(DateTime.Now.Year.ToString(), false);

                //그리드뷰 변경 가능 (readonly = false), 행 추가 (AllowUserToAddRows = true)                
                this.DvGroupDef.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                // Editing is switched on after the first fill. AllowUserToAddRows adds the
                // trailing new row that save and auto-code skip and that the HASCHILD lookahead
                // reads.
                this.DvGroupDef.ReadOnly = false;
                this.DvGroupDef.AllowUserToAddRows = true;
                // Rows can also be removed from the grid directly, besides the delete button. Save
                // rewrites the table from whatever rows remain.
                this.DvGroupDef.AllowUserToDeleteRows = true;
                // Column order is fixed, so the SECTION columns stay left to right by depth as
                // loaded.
                this.DvGroupDef.AllowUserToOrderColumns = false;
            }
            catch (Exception ex)
            {
                // Errors are shown with the form's Name as the source.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 삽입 버튼
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            // The inserted row has null cells, including ID. Save's first pass throws on a null
            // ID, so a new row needs a code, typed or auto-assigned, and exactly one name before
            // saving.
            try
            {
                // With no current cell there is no position to insert at, so nothing happens.
                if (this.DvGroupDef.CurrentRow == null)
                {
                    return;
                }

                // The blank row goes in above the current row.
                this.DvGroupDef.Rows.Insert(this.DvGroupDef.CurrentRow.Index, 1);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 삭제 버튼
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            // Removing a parent row does not remove its children. At save they attach to the
            // nearest parent row above them.
            try
            {
                // Nothing is selected, so there is nothing to remove.
                if (this.DvGroupDef.CurrentRow == null)
                {
                    return;
                }

                // RemoveAt on the uncommitted new row throws InvalidOperationException, which the
                // catch below shows.
                this.DvGroupDef.Rows.RemoveAt(this.DvGroupDef.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 폼에 Grid에 있는 그룹 명칭을 DB에 정한다.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception from either pass or from the batch is shown by the catch at the end.
            // Nothing after the throw runs.
            try
            {
                // One row means only the trailing new row is present, so there is nothing to save.
                if (this.DvGroupDef.Rows.Count == 1)
                {
                    return;
                }

                // 백업
                Backup(sender);

                // Backup has already run by this point and catches its own exceptions. A backup is
                // therefore written even when a later check stops the save, and a failed backup
                // does not stop it.
                ArrayList sqls = new ArrayList();
                // columns stays empty and is passed to GetDeleteClause as its condition list,
                // joined with OR.
                ArrayList columns = new ArrayList();

                // The delete statement goes into the batch first, ahead of every insert.
                string deleteSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(_tableName, columns, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.OR);
                sqls.Add(deleteSql);


                //전체 코드 초기화.
                string div = "0"; //1단계
                // sec1 to sec4 hold the codes of the current ancestors, and section1 to section4
                // hold their names. Both sets carry over from row to row.
                string sec1 = string.Empty; //1차 코드
                string sec2 = string.Empty; //2차 코드
                string sec3 = string.Empty; //3차 코드
                string sec4 = string.Empty; //4차 코드                

                string section1 = string.Empty; //1차 명칭
                string section2 = string.Empty; //2차 명칭
                string section3 = string.Empty; //3차 명칭
                string section4 = string.Empty; //4차명칭

                // 선행조건 검사
                // ID 값이 숫자로 변환되는지 확인
                foreach (DataGridViewRow row in DvGroupDef.Rows)
                {
                    // The last index is the uncommitted new row only while AllowUserToAddRows is
                    // true, which Load sets.
                    if (row.Index == DvGroupDef.Rows.Count - 1)
                    {
                        continue;
                    }

                    // This pass only checks that every ID converts to an int. A blank or
                    // non-numeric ID throws here, into the outer catch, before any SQL is queued.
                    int currentCode = Convert.ToInt32(row.Cells["ID"].Value.ToString());
                }

                // Grid order defines parentage. The sectionN and secN values carry over from
                // earlier rows, so a depth-2 row takes SECTION1 and SEC1 from the nearest depth-1
                // row above it. Filling a level clears every deeper level.
                foreach (DataGridViewRow row in DvGroupDef.Rows)
                {
                    // Insert를 한줄 더해주었으므로 그건 배제함.
                    if (row.Index == DvGroupDef.Rows.Count - 1)
                    {
                        // Same skip as the first pass. The new row has no ID or names to save.
                        continue;
                    }

                    // Counts how many SECTION cells in this row hold text. Exactly one is accepted
                    // below.
                    int txtNumber = 0;

                    // HASCHILD defaults to "0" for each row. Only the lookahead checks below raise
                    // it to "1".
                    div = "0"; //1단계

                    // Cells of rows added or inserted in the grid hold null, and loaded blanks
                    // hold an empty string. Both count as no name.
                    if (row.Cells["SECTION1"].Value != null)
                    {
                        if (!row.Cells["SECTION1"].Value.Equals(string.Empty))
                        {
                            section1 = row.Cells["SECTION1"].Value.ToString();
                            section2 = string.Empty;
                            section3 = string.Empty;
                            section4 = string.Empty;

                            // This row's code becomes the level-1 code of every row below it until
                            // the next depth-1 row.
                            sec1 = row.Cells["ID"].Value.ToString();
                            sec2 = string.Empty;
                            sec3 = string.Empty;
                            sec4 = string.Empty;

                            // A depth-1 row clears the deeper names and codes, so the following
                            // depth-2 rows start a fresh branch.
                            txtNumber++;

                            // 색션 1만 0이면 HASCHILD 는 0
                            row.Cells["DEPTH"].Value = "1";

                            // The row below decides HASCHILD: "1" when its next-deeper SECTION
                            // cell holds text. Rows "A"(1000), "B"(1010) give A HASCHILD 1 and B
                            // 0. For the last data row, the row below is the trailing new row,
                            // which exists only while AllowUserToAddRows is true; its null cells
                            // leave div at "0".
                            if (this.DvGroupDef.Rows[row.Index + 1].Cells["SECTION2"].Value != null)
                            {
                                // A row below always exists here because the new row trails the
                                // data rows.
                                if (this.DvGroupDef.Rows[row.Index + 1].Cells["SECTION2"].Value.ToString().Length != 0)
                                    div = "1";
                            }
                        }
                    }

                    // A depth-2 row that comes before any depth-1 row keeps section1 and sec1
                    // empty. The insert then leaves SEC1 out and writes an empty SECTION1.
                    if (row.Cells["SECTION2"].Value != null)
                    {
                        if (!row.Cells["SECTION2"].Value.Equals(string.Empty))
                        {
                            section2 = row.Cells["SECTION2"].Value.ToString();
                            section3 = string.Empty;
                            section4 = string.Empty;

                            // Example: a depth-2 row with ID 1010 under 1000 gets sec1 "1000" and
                            // sec2 "1010", and sec3 and sec4 become empty.
                            sec2 = row.Cells["ID"].Value.ToString();
                            sec3 = string.Empty;
                            sec4 = string.Empty;

                            txtNumber++;
                            // Cell writes here change the grid at once, even if a later row fails
                            // the check.
                            row.Cells["DEPTH"].Value = "2";

                            if (this.DvGroupDef.Rows[row.Index + 1].Cells["SECTION3"].Value != null)
                            {
                                if (this.DvGroupDef.Rows[row.Index + 1].Cells["SECTION3"].Value.ToString().Length != 0)
                                    div = "1";
                            }
                        }
                    }

                    // Depth 3 reads the lookahead in SECTION4, the only level still deeper.
                    if (row.Cells["SECTION3"].Value != null)
                    {
                        if (!row.Cells["SECTION3"].Value.Equals(string.Empty))
                        {
                            section3 = row.Cells["SECTION3"].Value.ToString();
                            section4 = string.Empty;

                            sec3 = row.Cells["ID"].Value.ToString();
                            sec4 = string.Empty;

                            txtNumber++;
                            row.Cells["DEPTH"].Value = "3";

                            if (this.DvGroupDef.Rows[row.Index + 1].Cells["SECTION4"].Value != null)
                            {
                                if (this.DvGroupDef.Rows[row.Index + 1].Cells["SECTION4"].Value.ToString().Length != 0)
                                    div = "1";
                            }
                        }
                    }

                    // Depth 4 is the deepest level, so no lookahead is done and HASCHILD is forced
                    // to "0".
                    if (row.Cells["SECTION4"].Value != null)
                    {
                        if (!row.Cells["SECTION4"].Value.Equals(string.Empty))
                        {
                            // section1 to section3 keep the values from the ancestor rows above.
                            section4 = row.Cells["SECTION4"].Value.ToString();

                            sec4 = row.Cells["ID"].Value.ToString();

                            txtNumber++;
                            row.Cells["DEPTH"].Value = "4";

                            // 4차 섹션은 HAScHILD는  0
                            div = "0";
                        }
                    }

                    // Each row must have exactly one section name. Returning here writes nothing,
                    // but DEPTH cells of rows already visited keep the values set above.
                    if (txtNumber != 1)
                    {
                        // Row numbers in the message are 1-based, so index 0 is reported as row 1.
                        InformationMessage((row.Index + 1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }

                    // Each DictionaryEntry pairs a column name with its value for GetInsertClause.
                    ArrayList colValues = new ArrayList();
                    // This conversion cannot throw here, because the first pass already converted
                    // every ID.
                    colValues.Add(new DictionaryEntry("ID", Convert.ToInt32(row.Cells["ID"].Value)));
                    // DEPTH is written as the string "1" to "4" set above, and not as a number.
                    colValues.Add(new DictionaryEntry("DEPTH", row.Cells["DEPTH"].Value));

                    colValues.Add(new DictionaryEntry("SECTION1", section1));
                    colValues.Add(new DictionaryEntry("SECTION2", section2));
                    colValues.Add(new DictionaryEntry("SECTION3", section3));
                    colValues.Add(new DictionaryEntry("SECTION4", section4));
                    // YEAR is always written as 0.
                    colValues.Add(new DictionaryEntry("YEAR", 0));

                    // SEC1 is left out of the insert when no depth-1 row came before. SEC2 to SEC4
                    // fall back to 0 instead.
                    if (!sec1.Equals(""))
                        colValues.Add(new DictionaryEntry("SEC1", Convert.ToInt32(sec1)));
                    // Example: a depth-1 row has sec2, sec3 and sec4 empty, so those columns are
                    // written as 0.
                    if (!sec2.Equals(""))
                        colValues.Add(new DictionaryEntry("SEC2", Convert.ToInt32(sec2)));
                    else
                        colValues.Add(new DictionaryEntry("SEC2", 0));

                    if (!sec3.Equals(""))
                        colValues.Add(new DictionaryEntry("SEC3", Convert.ToInt32(sec3)));
                    else
                        colValues.Add(new DictionaryEntry("SEC3", 0));

                    if (!sec4.Equals(""))
                        colValues.Add(new DictionaryEntry("SEC4", Convert.ToInt32(sec4)));
                    else
                        colValues.Add(new DictionaryEntry("SEC4", 0));

                    // HASCHILD holds the "0" or "1" string chosen by the lookahead.
                    colValues.Add(new DictionaryEntry("HASCHILD", div));
                    // SECTION stores the row's own name, read from the SECTION column that matches
                    // the DEPTH set in this pass.
                    colValues.Add(new DictionaryEntry("SECTION", row.Cells["SECTION" + row.Cells["DEPTH"].Value.ToString()].Value.ToString()));

                    // The SQL text is only queued here. Nothing runs until ExecuteMultiple.
                    string insertSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(_tableName, colValues);
                    sqls.Add(insertSql);
                }

                // Refills the backup-user list so a user's first backup shows up.
                int cnt = DataAccess.ExecuteMultiple(sqls, Name, ((DimodeButton)sender).Text);
                // Set only after ExecuteMultiple returns without throwing.
                lbStatus.Text = "데이터가 처리되었습니다.";
                DefineLists.FillMerchCashGroupBkUser(ref this.comboBackupUser);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 복원 버튼
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Both combo boxes feed the WHERE clause of the backup query, so both must have a
            // selection.
            try
            {
                // SelectedIndex -1 means no item is chosen in the list.
                if (comboBackupNumber.SelectedIndex == -1)
                {
                    InformationMessage("백업 번호를 선택해주세요.");
                    return;
                }

                if (comboBackupUser.SelectedIndex == -1)
                {
                    InformationMessage("백업 복원을 할 유저를 선택해주세요.");
                    return;
                }

                // Restore only reloads the grids. The table changes only on save, which first
                // backs up the current contents.
                FillGroupInfo(string.Empty, true);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 빽업작업 기술
        /// </summary>
        private void Backup(object sender)
        {
            // The empty catch means a failed count, insert or refresh is silent and the save
            // carries on.
            try
            {
                // 백업 번호 1만 얻어오면 된다.
                DimodeComboBox backupno = new DimodeComboBox();
                // This combo box is never shown. It exists only so its items can be counted.
                DefineLists.FillCashGroupBackupNo(ref backupno, Constants.Login.PASTORNAME, string.Empty); // counted under the name the backup is stored with (USERNAME = PASTORNAME)

                // The new BACKUPNO is the number of backup entries already listed for the user.
                // With 3 listed, this backup is stored as number 3.
                int cnt = backupno.Items.Count;

                // Builds one INSERT ... SELECT, so the copy runs as a single statement on the
                // database.
                StringBuilder strSql = new StringBuilder();

                // Every row of the live table is copied. USERNAME and BACKUPNO are appended as
                // constant values for all rows in the copy.
                strSql.AppendLine(" INSERT INTO " + _backupTableName);
                strSql.AppendLine(" ( ID, YEAR, SEC1, SEC2, SEC3");
                strSql.AppendLine("        ,SEC4,SEC5,ORD,DEPTH,HASCHILD");
                strSql.AppendLine("        ,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTION5, [USERNAME], [BACKUPNO] ");
                strSql.AppendLine(" ) ");
                strSql.AppendLine(" SELECT ID, YEAR, SEC1, SEC2, SEC3");
                strSql.AppendLine("        ,SEC4,SEC5,ORD,DEPTH,HASCHILD");
                strSql.AppendLine("        ,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTION5 ");
                // The backup is labelled with PASTORNAME as USERNAME, as the count above.
                strSql.AppendLine("        , '" + EscapeSqlText(Constants.Login.PASTORNAME) + "'," + cnt.ToString());
                // When the live table is empty, no backup rows are written, but the later save
                // still proceeds.
                strSql.AppendLine(" FROM " + _tableName);

                // sender is cast to DimodeButton for its Text. Any other sender throws here, and
                // the catch swallows it, so no backup is written. Afterwards the number list is
                // refilled for the user selected in the combo box, which can differ from the login
                // name the backup was stored under.
                int affectedRows = DataAccess.Execute(strSql.ToString(), Name, ((DimodeButton)sender).Text);

                // 백업번호 재조회
                DefineLists.FillCashGroupBackupNo(ref comboBackupNumber, comboBackupUser.SelectedItemValue, string.Empty);
            }
            catch
            { }
            finally
            { }
        }

        /// <summary>
        /// 코드자동부여
        /// </summary>
        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            // Only ID cells are changed. Nothing is written to the database until save.
            try
            {
                // 컨펌 체크
                DialogResult dlg = ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");

                // Any answer other than OK leaves the grid untouched.
                if (dlg != DialogResult.OK)
                    return;

                // Depth-1 rows get 1000, 2000, 3000 and so on. Depth-2 rows get their parent's
                // code plus 10, 20 and so on, so 1010 and 1020 fall under 1000. A 100th child
                // would reach 2000, the next parent's code.
                int strSec0 = 1000;     // 섹션 1 보정계수
                int strSec1 = 10;       // 섹션 2 보정계수
                int newSec0Value = 1;   // 섹션 1번 초기 코드 임시변수
                int newSec1Value = 1;   // 섹션 2번 초기 코드 임시변수

                // newSec0 keeps the current parent's code across rows. Each depth-2 row adds its
                // own offset to it.
                int newSec0 = 0;        // 섹션1번 코드
                int newSec1 = 0;        // 섹션 2번 코드

                foreach (DataGridViewRow row in this.DvGroupDef.Rows)
                {
                    // Same new-row skip as in save.
                    if (row.Index == DvGroupDef.Rows.Count - 1)
                    {
                        continue;
                    }

                    // Counts names in this row, the same way save does.
                    int txtNumber = 0;

                    // Only SECTION1 and SECTION2 are checked, so a row with only a depth-3 or
                    // depth-4 name counts 0 and stops the loop.
                    if (row.Cells["SECTION1"].Value != null)
                    {
                        if (!row.Cells["SECTION1"].Value.Equals(string.Empty))
                        {
                            txtNumber++;

                            // 섹션1 코드 부여
                            newSec0 = newSec0Value * strSec0;

                            // 섹션 임시변수 값 + 1 
                            newSec0Value += 1;

                            // 코드 그리드 입력
                            row.Cells["ID"].Value = newSec0;

                            // Child numbering restarts under each depth-1 row. Before the first
                            // depth-1 row, newSec0 is 0, so depth-2 rows get 10, 20 and so on.
                            newSec1Value = 1;  // 세그먼트 1번 초기화
                        }
                    }

                    // If this row also had a SECTION1 name, its ID has just been set to the parent
                    // code and is overwritten here with the child code before the count check
                    // rejects the row.
                    if (row.Cells["SECTION2"].Value != null)
                    {
                        if (!row.Cells["SECTION2"].Value.Equals(string.Empty))
                        {
                            // Example: under parent 1000, the first child gets 1 * 10 = 10, so ID
                            // 1010, and newSec1Value becomes 2. The next child gets 1020.
                            txtNumber++;

                            // 섹션2 코드 부여
                            newSec1 = newSec1Value * strSec1;

                            // 섹션 임시변수 값 + 1 
                            newSec1Value += 1;

                            // 코드 그리드 입력
                            row.Cells["ID"].Value = newSec0 + newSec1;

                        }
                    }

                    // Only the first two levels are numbered. A row with only a depth-3 or depth-4
                    // name stops here, and rows above it keep their new codes.
                    if (txtNumber != 1)
                    {
                        // Rows above the rejected row keep their new codes. The rejected row keeps
                        // the code set in this pass, if any.
                        InformationMessage((row.Index + 1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // A conversion or cell error is shown here, and codes already written stay in the
                // grid.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 닫기
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing does not save, so unsaved grid edits are lost.
            try
            {
                // btnClose also has DialogResult Cancel set in InitializeComponent.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 백업 사용자를 선택하면 백업번호를 같이 불러옴
        /// </summary>
        private void comboBackupUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised when the backup-user selection changes. It keeps the number list matched to
            // that user.
            try
            {
                // The number list shows only backups stored under the selected user.
                DefineLists.FillCashGroupBackupNo(ref comboBackupNumber, comboBackupUser.SelectedItemValue, string.Empty);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 엑셀
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // An empty hidden grid means nothing was loaded, so there is nothing to export.
            try
            {
                // The export uses the hidden grid, so it shows what was last loaded, not unsaved
                // edits.
                if (this.DvGroupDef1.Rows.Count == 0)
                    return;

                // ShowExcel receives the hidden grid, not the one being edited.
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(this.DvGroupDef1);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 폼 키다운 이벤트를 처리하면서 ESC를 처리한다.
        /// </summary>
        private void 부서정의_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from Close is shown instead of being raised.
            try
            {
                // KeyPreview is on, so Escape reaches the form even while a grid has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    // Close is the same call the close button makes, so Escape also closes without
                    // saving.
                    Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose only calls
        /// the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container when it is set, then lets the base form dispose its controls.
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
        /// Lays out the controls on dimodeGroupBoxFill1, which this class does not declare. The
        /// visible grid starts read-only with no new row, and Load changes both. The hidden grid
        /// has Visible false. KeyPreview is set so the form sees Escape.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(부서정의));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvGroupDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnAddRow = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnInsert = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboBackupUser = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupNumber = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnAutoCode = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.DvGroupDef1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupDef1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAutoCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAddRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupDef);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(970, 533);
            // 
            // DvGroupDef
            // 
            this.DvGroupDef.AllowUserToAddRows = false;
            this.DvGroupDef.AllowUserToDeleteRows = false;
            this.DvGroupDef.AllowUserToResizeRows = false;
            this.DvGroupDef.BackgroundColor = System.Drawing.Color.White;
            this.DvGroupDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvGroupDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvGroupDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvGroupDef.Location = new System.Drawing.Point(6, 38);
            this.DvGroupDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupDef.MultiSelect = false;
            this.DvGroupDef.Name = "DvGroupDef";
            this.DvGroupDef.ReadOnly = true;
            this.DvGroupDef.RowHeadersVisible = false;
            this.DvGroupDef.RowTemplate.Height = 23;
            this.DvGroupDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvGroupDef.Size = new System.Drawing.Size(811, 458);
            this.DvGroupDef.StandardTab = true;
            this.DvGroupDef.TabIndex = 1;
            // 
            // btnAddRow
            // 
            this.btnAddRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRow.BackgroundImage")));
            this.btnAddRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Insert;
            this.btnAddRow.FlatAppearance.BorderSize = 0;
            this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddRow.ForeColor = System.Drawing.Color.White;
            this.btnAddRow.Location = new System.Drawing.Point(828, 12);
            this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(106, 23);
            this.btnAddRow.TabIndex = 4;
            this.btnAddRow.Text = "삽입";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.BackgroundImage")));
            this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDeleteRow.FlatAppearance.BorderSize = 0;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRow.Location = new System.Drawing.Point(828, 48);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(106, 23);
            this.btnDeleteRow.TabIndex = 5;
            this.btnDeleteRow.Text = "삭제(&D)";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(828, 84);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "수정(&M)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 511);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(970, 22);
            this.dimodeStatusStrip1.TabIndex = 6;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnInsert);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupUser);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupNumber);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "백업가져오기";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(822, 244);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(141, 210);
            this.dimodeGroupBox1.TabIndex = 7;
            // 
            // btnInsert
            // 
            this.btnInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInsert.BackgroundImage")));
            this.btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInsert.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Big;
            this.btnInsert.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(15, 125);
            this.btnInsert.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(110, 72);
            this.btnInsert.TabIndex = 8;
            this.btnInsert.Text = "복 원";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(18, 40);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 1;
            this.dimodeLabel4.Text = "백업사용자";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(18, 85);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 1;
            this.dimodeLabel3.Text = "백업순번";
            // 
            // comboBackupUser
            // 
            this.comboBackupUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupUser.FormattingEnabled = true;
            this.comboBackupUser.Location = new System.Drawing.Point(17, 55);
            this.comboBackupUser.Name = "comboBackupUser";
            this.comboBackupUser.Size = new System.Drawing.Size(85, 20);
            this.comboBackupUser.TabIndex = 0;
            this.comboBackupUser.SelectedIndexChanged += new System.EventHandler(this.comboBackupUser_SelectedIndexChanged);
            // 
            // comboBackupNumber
            // 
            this.comboBackupNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBackupNumber.FormattingEnabled = true;
            this.comboBackupNumber.Location = new System.Drawing.Point(17, 100);
            this.comboBackupNumber.Name = "comboBackupNumber";
            this.comboBackupNumber.Size = new System.Drawing.Size(85, 20);
            this.comboBackupNumber.TabIndex = 0;
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAutoCode.BackgroundImage")));
            this.btnAutoCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAutoCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnAutoCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Insert;
            this.btnAutoCode.FlatAppearance.BorderSize = 0;
            this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAutoCode.ForeColor = System.Drawing.Color.White;
            this.btnAutoCode.Location = new System.Drawing.Point(828, 192);
            this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(106, 23);
            this.btnAutoCode.TabIndex = 8;
            this.btnAutoCode.Text = "코드자동부여";
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(828, 156);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 23);
            this.btnClose.TabIndex = 145;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(828, 120);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(106, 23);
            this.btnExcel.TabIndex = 150;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // DvGroupDef1
            // 
            this.DvGroupDef1.AllowUserToAddRows = false;
            this.DvGroupDef1.AllowUserToDeleteRows = false;
            this.DvGroupDef1.AllowUserToResizeRows = false;
            this.DvGroupDef1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvGroupDef1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupDef1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvGroupDef1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupDef1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupDef1.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvGroupDef1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvGroupDef1.Location = new System.Drawing.Point(834, 459);
            this.DvGroupDef1.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupDef1.MultiSelect = false;
            this.DvGroupDef1.Name = "DvGroupDef1";
            this.DvGroupDef1.ReadOnly = true;
            this.DvGroupDef1.RowHeadersVisible = false;
            this.DvGroupDef1.RowTemplate.Height = 23;
            this.DvGroupDef1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvGroupDef1.Size = new System.Drawing.Size(169, 120);
            this.DvGroupDef1.StandardTab = true;
            this.DvGroupDef1.TabIndex = 151;
            this.DvGroupDef1.Visible = false;
            // 
            // 부서정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(970, 533);
            this.KeyPreview = true;
            this.Name = "부서정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "부서 설정";
            this.Load += new System.EventHandler(this.활동정의_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.부서정의_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid being edited. Save, auto-code, insert and delete all act on it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvGroupDef;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnDeleteRow;
        private IxveNix.Win.Controls.DimodeButton btnAddRow;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// The chosen backup user. It filters the backup query on restore and the number list when
        /// it changes.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboBackupUser;
        /// <summary>
        /// The chosen backup number. Restore converts it to an int for BACKUPNO.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboBackupNumber;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeButton btnInsert;
        private IxveNix.Win.Controls.DimodeButton btnAutoCode;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        /// <summary>
        /// The hidden copy filled only by FillGroupInfo. The Excel export reads from it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvGroupDef1;
    }
}
