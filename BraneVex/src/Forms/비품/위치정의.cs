/*
 * Edits a four-level location hierarchy stored in one table and shown as a grid, where each row
 * fills one of four section columns and the filled column gives its depth. On load, the
 * backup-user combo and the grid are filled, and then the grid is opened for editing. A hidden
 * second grid receives the same rows and is what the Excel button exports. Saving first copies the
 * live table into the backup table under the login name, then runs a delete followed by one insert
 * per grid row, deriving parent codes and a child flag from row order. Restore and auto-code only
 * change the grid; nothing is written until the next save.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.비품
{
    public partial class 위치정의 : DimodeBaseSDI
    {
        #region 변수선언
        /// <summary>
        /// Live location table: FillGroupInfo reads it, btnSave_Click rewrites it and Backup copies
        /// from it.
        /// </summary>
        private String _tableName = IxveNix.Win.Constants.TableNames.LD;
        /// <summary>
        /// Backup table. Its rows carry USERNAME and BACKUPNO, which Backup fills when saving and
        /// FillGroupInfo filters on when restoring.
        /// </summary>
        private String _backupTableName = IxveNix.Win.Constants.TableNames.LD_BACKUP;
        #endregion

        #region 생성자선언
        /// <summary>
        /// Class Constructor
        /// </summary>
        public 위치정의()
        {
            InitializeComponent();
        }
        #endregion
        #region 그리드뷰 및 콤보박스
        /// <summary>
        /// Fills the backup-user combo. Its SelectedIndexChanged handler then fills the
        /// backup-number combo for the chosen user.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillLdBkUser(ref comboBackupUser);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Prepares a value for a quoted SQL literal by doubling each single quote; null gives an
        /// empty string. Example: a'b becomes a''b.
        /// </summary>
        private static String SqlText(Object value)
        {
            return value == null ? String.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds both grids. Without isRollBack it reads the live table; with it, it reads the
        /// backup rows matching the selected user and backup number.
        /// </summary>
        private void FillGroupInfo(String year, Boolean isRollBack)
        {
            try
            {
                // Columns and rows are cleared first so that a reload replaces the previous load
                // instead of appending to it.
                this.DvGroupDef.Columns.Clear();
                this.DvGroupDef.Rows.Clear();
                this.DvGroupDef1.Columns.Clear();
                this.DvGroupDef1.Rows.Clear();

                StringBuilder sqlQuery = new StringBuilder();
                DataSet ds = null;

                if (!isRollBack)
                {
                    sqlQuery.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    sqlQuery.AppendLine(" FROM " + this._tableName);
                    sqlQuery.AppendLine(" ORDER BY ID ");
                    ds = IxveNix.Win.DataAccess.GetDataSet(sqlQuery.ToString());
                }
                else
                {
                    sqlQuery.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    sqlQuery.AppendLine(" FROM " + this._backupTableName);
                    // The user name is quoted through SqlText, while the backup number is put into
                    // the text as an integer.
                    sqlQuery.AppendLine(" WHERE USERNAME = '" + SqlText(comboBackupUser.SelectedItemValue) + "' AND BACKUPNO = " + Convert.ToInt32(comboBackupNumber.SelectedItemValue));
                    sqlQuery.AppendLine(" ORDER BY ID ");
                    ds = IxveNix.Win.DataAccess.GetDataSet(sqlQuery.ToString());
                }

                DvGroupDef.SuspendLayout();

                // Every result column becomes a grid column with the same name, so the hidden SEC
                // and HASCHILD columns exist even though the rows below fill only the first six.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    DvGroupDef.Columns.Add(dc.ColumnName, dc.ColumnName);
                    DvGroupDef1.Columns.Add(dc.ColumnName, dc.ColumnName);
                }

                DvGroupDef.SortDisable();
                // The six labels and widths line up with the first six query columns: the four
                // section names, ID and DEPTH.
                DvGroupDef.ColumnsLabelText(new String[] { "1세부조직", "2세부조직", "3세부조직", "4세부조직", "CODE", "DEPTH" });
                DvGroupDef.ColumnsSize(new Int32[] { 150, 150, 150, 150, 80, 80 });

                // ID stays editable so codes can be typed by hand. DEPTH is read-only because save
                // recomputes it from whichever section column is filled.
                DvGroupDef.Columns["ID"].ReadOnly = false;
                DvGroupDef.Columns["DEPTH"].ReadOnly = true;
                // SECTION4 is hidden along with the code columns, so a depth-4 row shows no
                // visible name in this grid.
                DvGroupDef.ColumnsInvisible(new String[] { "SECTION4", "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD" });

                DvGroupDef1.SortDisable();
                DvGroupDef1.ColumnsLabelText(new String[] { "1세부조직", "2세부조직", "3세부조직", "4세부조직", "CODE", "DEPTH" });
                DvGroupDef1.ColumnsSize(new Int32[] { 150, 150, 150, 150, 80, 80 });

                DvGroupDef1.Columns["ID"].ReadOnly = false;
                DvGroupDef1.Columns["DEPTH"].ReadOnly = true;
                DvGroupDef1.ColumnsInvisible(new String[] { "SECTION4", "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD" });

                // With no rows, both grids keep their columns and stay empty; layout is resumed
                // before the early return.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    DvGroupDef.ResumeLayout();
                    return;
                }

                // Each row goes into the column matching its DEPTH, with the other section cells
                // blank, which is the one-filled-column shape btnSave_Click expects. A DEPTH
                // outside 1 to 4 adds no row. Rows arrive sorted by ID, so the hierarchy order
                // follows code order.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        this.DvGroupDef.Rows.Add(dr["SECTION1"].ToString(), String.Empty, String.Empty, String.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                        this.DvGroupDef1.Rows.Add(dr["SECTION1"].ToString(), String.Empty, String.Empty, String.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        this.DvGroupDef.Rows.Add(String.Empty, dr["SECTION2"].ToString(), String.Empty, String.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                        this.DvGroupDef1.Rows.Add(String.Empty, dr["SECTION2"].ToString(), String.Empty, String.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        this.DvGroupDef.Rows.Add(String.Empty, String.Empty, dr["SECTION3"].ToString(), String.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                        this.DvGroupDef1.Rows.Add(String.Empty, String.Empty, dr["SECTION3"].ToString(), String.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        this.DvGroupDef.Rows.Add(String.Empty, String.Empty, String.Empty, dr["SECTION4"].ToString(), dr["ID"].ToString(), dr["DEPTH"].ToString());
                        this.DvGroupDef1.Rows.Add(String.Empty, String.Empty, String.Empty, dr["SECTION4"].ToString(), dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                }

                DvGroupDef.ResumeLayout();
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Order matters here: the grid is filled while still read-only and only then made editable
        /// with a new-row line. That trailing row is the one the save and auto-code loops skip.
        /// </summary>
        private void 위치정의_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                FillGroupInfo(DateTime.Now.Year.ToString(), false);
                DvGroupDef.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                DvGroupDef.ReadOnly = false;
                DvGroupDef.AllowUserToAddRows = true;
                DvGroupDef.AllowUserToDeleteRows = true;
                DvGroupDef.AllowUserToOrderColumns = false;
            }
            catch (Exception ex)
            {
                // A failure during load is reported through DisplayError and the form stays open.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 툴바버튼
        /// <summary>
        /// 추가버튼
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupDef.CurrentRow == null)
                    return;
                // Inserts one blank row above the current row, so the new item takes the current
                // row's place in hierarchy order.
                this.DvGroupDef.Rows.Insert(this.DvGroupDef.CurrentRow.Index, 1);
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
        /// 삭제버튼
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupDef.CurrentRow == null)
                    return;
                // Removes the row under the cursor from the grid only; the table changes on the
                // next save.
                this.DvGroupDef.Rows.RemoveAt(this.DvGroupDef.CurrentRow.Index);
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
        /// 수정버튼
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A count of 1 means only the new-row placeholder is present, so the method
                // returns before taking a backup or building any statement.
                if (DvGroupDef.Rows.Count == 1)
                {
                    return;
                }

                // If Backup throws, the catch below ends the save before any delete or insert is
                // built.
                Backup(sender);

                ArrayList sqlArray = new ArrayList();
                ArrayList tempArrayList = new ArrayList();
                // The delete statement is first in the batch, ahead of every insert built in the
                // loop.
                String sqlDelQuery = SQLStringBuilder.GetDeleteClause(this._tableName, tempArrayList, SQLStringBuilder.AndOr.And);
                sqlArray.Add(sqlDelQuery);

                // These values carry across rows. A level-1 row sets its own name and code and
                // clears the deeper ones, so each following deeper row inherits its ancestors'
                // names and codes until a new parent appears.
                String hasChild = String.Empty;
                String section1Code = String.Empty;
                String section2Code = String.Empty;
                String section3Code = String.Empty;

                String section1Name = String.Empty;
                String section2Name = String.Empty;
                String section3Name = String.Empty;
                String section4Name = String.Empty;
                String section4Code = String.Empty;

                // This first pass only parses each ID. A blank or non-numeric code throws here,
                // and the catch reports it before any delete or insert is built.
                foreach (DataGridViewRow dr in DvGroupDef.Rows)
                {
                    // The last row is the placeholder created by AllowUserToAddRows and is never
                    // saved.
                    if (dr.Index == DvGroupDef.Rows.Count - 1)
                        continue;

                    Int32 idCheck = Convert.ToInt32(dr.Cells["ID"].Value.ToString());
                }

                foreach (DataGridViewRow dr in DvGroupDef.Rows)
                {
                    if (dr.Index == DvGroupDef.Rows.Count - 1)
                        continue;

                    // itemsCheck counts the filled section cells; each row must have exactly one.
                    Int32 itemsCheck = 0;

                    // hasChild starts at 0 and becomes 1 when the next row fills the column one
                    // level deeper. Example: a row A in SECTION1 followed by a row B in SECTION2
                    // saves A with HASCHILD 1. Rows[dr.Index + 1] exists because the placeholder
                    // row always follows the last saved row.
                    hasChild = "0";

                    if (dr.Cells["SECTION1"].Value != null)
                    {
                        if (!dr.Cells["SECTION1"].Value.Equals(String.Empty))
                        {
                            section1Name = dr.Cells["SECTION1"].Value.ToString();
                            section2Name = String.Empty;
                            section3Name = String.Empty;
                            section4Name = String.Empty;

                            // The row's own ID becomes the level-1 code that the deeper rows below
                            // it store as SEC1.
                            section1Code = dr.Cells["ID"].Value.ToString();

                            section2Code = String.Empty;
                            section3Code = String.Empty;
                            section4Code = String.Empty;

                            // 항목을 하나만 입력했는지 체크 로직으로
                            itemsCheck++;

                            dr.Cells["DEPTH"].Value = "1";

                            // 최초에 무조건 false
                            // 현재 줄(항목)이 세부 내용이 없다는 뜻
                            // 그렇다면, 아래줄 분석해 보자

                            if (DvGroupDef.Rows[dr.Index + 1].Cells["SECTION2"].Value != null)
                            {
                                // 아래줄 밸류가 길이가 0이 아닐때, => 하위 항목이 있다는 뜻
                                if (DvGroupDef.Rows[dr.Index + 1].Cells["SECTION2"].Value.ToString().Length != 0)
                                    hasChild = "1";
                            }
                        }
                    }
                                        

                    // Level 2 works like level 1 but keeps the inherited SECTION1 name and code.
                    if (dr.Cells["SECTION2"].Value != null)
                    {
                        if (!dr.Cells["SECTION2"].Value.Equals(String.Empty))
                        {
                            section2Name = dr.Cells["SECTION2"].Value.ToString();
                            section3Name = String.Empty;
                            section4Name = String.Empty;

                            section2Code = dr.Cells["ID"].Value.ToString();

                            section3Code = String.Empty;
                            section4Code = String.Empty;

                            // 항목을 하나만 입력했는지 체크 로직으로
                            itemsCheck++;

                            dr.Cells["DEPTH"].Value = "2";

                            // A child is detected only from the very next row; a row two levels
                            // deeper does not count.
                            if (DvGroupDef.Rows[dr.Index + 1].Cells["SECTION3"].Value != null)
                            {
                                if (DvGroupDef.Rows[dr.Index + 1].Cells["SECTION3"].Value.ToString().Length != 0)
                                    hasChild = "1";
                            }
                        }
                    }

                    if (dr.Cells["SECTION3"].Value != null)
                    {
                        if (!dr.Cells["SECTION3"].Value.Equals(String.Empty))
                        {
                            section3Name = dr.Cells["SECTION3"].Value.ToString();
                            section4Name = String.Empty;

                            section3Code = dr.Cells["ID"].Value.ToString();

                            section4Code = String.Empty;

                            // 항목을 하나만 입력했는지 체크 로직으로
                            itemsCheck++;

                            dr.Cells["DEPTH"].Value = "3";

                            if (DvGroupDef.Rows[dr.Index + 1].Cells["SECTION4"].Value != null)
                            {
                                if (DvGroupDef.Rows[dr.Index + 1].Cells["SECTION4"].Value.ToString().Length != 0)
                                    hasChild = "1";
                            }
                        }
                    }

                    // Level 4 has no deeper column, so hasChild is forced back to 0.
                    if (dr.Cells["SECTION4"].Value != null)
                    {
                        if (!dr.Cells["SECTION4"].Value.Equals(String.Empty))
                        {
                            section4Name = dr.Cells["SECTION4"].Value.ToString();

                            section4Code = dr.Cells["ID"].Value.ToString();

                            // 항목을 하나만 입력했는지 체크 로직으로
                            itemsCheck++;

                            dr.Cells["DEPTH"].Value = "4";

                            hasChild = "0";
                        }
                    }

                    // 1)항목을 하나도 입력 안했거나
                    // 2)항목을 2개 이상 입력 했을때
                    if (itemsCheck != 1)
                    {
                        // Returning here skips ExecuteMultiple, so nothing is deleted or inserted,
                        // although the copy written by Backup stays.
                        base.InformationMessage((dr.Index + 1) + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }

                    // One insert per row: its own ID and depth, the current names of all four
                    // levels, YEAR fixed at 0, and the ancestor codes.
                    ArrayList columnData = new ArrayList();
                    columnData.Add(new DictionaryEntry("ID", Convert.ToInt32(dr.Cells["ID"].Value)));
                    columnData.Add(new DictionaryEntry("DEPTH", dr.Cells["DEPTH"].Value));
                    columnData.Add(new DictionaryEntry("SECTION1", section1Name));
                    columnData.Add(new DictionaryEntry("SECTION2", section2Name));
                    columnData.Add(new DictionaryEntry("SECTION3", section3Name));
                    columnData.Add(new DictionaryEntry("SECTION4", section4Name));
                    columnData.Add(new DictionaryEntry("YEAR", 0));

                    // SEC1 is added only once a level-1 code has been seen, and the other SEC
                    // columns fall back to 0. Example: a depth-3 row with ID 101010 under codes
                    // 100000 and 101000 stores SEC1 100000, SEC2 101000, SEC3 101010 and SEC4 0.
                    if(!section1Code.Equals(""))
                        columnData.Add(new DictionaryEntry("SEC1", Convert.ToInt32(section1Code)));  // int로 변경
                    if (!section2Code.Equals(""))
                        columnData.Add(new DictionaryEntry("SEC2", Convert.ToInt32(section2Code)));  // int로 변경
                    else
                        columnData.Add(new DictionaryEntry("SEC2", 0));

                    if (!section3Code.Equals(""))
                        columnData.Add(new DictionaryEntry("SEC3", Convert.ToInt32(section3Code)));  // int로 변경
                    else
                        columnData.Add(new DictionaryEntry("SEC3", 0));

                    if (!section4Code.Equals(""))
                        columnData.Add(new DictionaryEntry("SEC4", Convert.ToInt32(section4Code)));  // int로 변경
                    else
                        columnData.Add(new DictionaryEntry("SEC4", 0));

                    columnData.Add(new DictionaryEntry("HASCHILD", hasChild));

                    // SECTION holds the row's own name, read from the column picked by the DEPTH
                    // value just written; for example, DEPTH 3 reads SECTION3.
                    columnData.Add(new DictionaryEntry("SECTION", dr.Cells["SECTION" + dr.Cells["DEPTH"].Value.ToString()].Value.ToString()));
                    String sqlString = SQLStringBuilder.GetInsertClause(this._tableName, columnData);
                    sqlArray.Add(sqlString);
                }

                // The delete and all the inserts are passed together in one ExecuteMultiple call.
                Int32 result = IxveNix.Win.DataAccess.ExecuteMultiple(sqlArray, this.Name, ((DimodeButton)sender).Text);
                this.lbStatus.Text = "데이터가 처리되었습니다.";

                // The user combo is refilled so that a user whose first backup was just written
                // now appears in it.
                DefineLists.FillLdBkUser(ref comboBackupUser);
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
        /// 다시설정
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                // Both selections are required because FillGroupInfo reads them directly to build
                // the backup query.
                if (this.comboBackupNumber.SelectedIndex == -1)
                {
                    base.InformationMessage("백업 번호를 선택해주세요.");
                    return;
                }

                if (this.comboBackupUser.SelectedIndex == -1)
                {
                    base.InformationMessage("백업 복원을 할 유저를 선택해주세요.");
                    return;
                }

                // Restoring only reloads the grid from the backup; the live table changes only
                // when Save is pressed afterwards.
                FillGroupInfo(String.Empty, true);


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
        /// Copies the live rows into the backup table, stamped with the login name and a backup
        /// number equal to the item count that FillLdBackupNo puts into a throwaway combo for that
        /// name.
        /// </summary>
        private void Backup(object sender)
        {
            try
            {
                DimodeComboBox dicombo = new DimodeComboBox();
                DefineLists.FillLdBackupNo(ref dicombo, Constants.Login.PASTORNAME, ""); // counted under the name the backup is stored with (USERNAME = PASTORNAME)
                // Example: if that list holds 2 items, this copy is stored as BACKUPNO 2.
                Int32 backupCount = dicombo.Items.Count;
                StringBuilder sqlQuery = new StringBuilder();


                // 백업파일 생성
                sqlQuery.AppendLine(" INSERT INTO " + this._backupTableName);
                // The INSERT and SELECT column lists match one for one; USERNAME and BACKUPNO take
                // the two values appended after SECTION5.
                sqlQuery.AppendLine(" ( U, ID, YEAR, SEC1, SEC2, SEC3");
                sqlQuery.AppendLine("        ,SEC4,SEC5,ORD,DEPTH,HASCHILD");
                sqlQuery.AppendLine("        ,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTION5, [USERNAME], [BACKUPNO] ");
                sqlQuery.AppendLine(" ) ");
                sqlQuery.AppendLine(" SELECT U, ID, YEAR, SEC1, SEC2, SEC3");
                sqlQuery.AppendLine("        ,SEC4,SEC5,ORD,DEPTH,HASCHILD");
                sqlQuery.AppendLine("        ,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTION5 ");
                sqlQuery.AppendLine("        , '" + SqlText(Constants.Login.PASTORNAME) + "'," + backupCount.ToString());
                sqlQuery.AppendLine(" FROM " + this._tableName);

                // Exceptions are not caught here; they pass to btnSave_Click, which then skips the
                // rewrite.
                Int32 ct = IxveNix.Win.DataAccess.Execute(sqlQuery.ToString(), this.Name, ((DimodeButton)sender).Text);

                // The number combo is refreshed for the user selected in the user combo, which
                // need not be the login name.
                DefineLists.FillLdBackupNo(ref comboBackupNumber, comboBackupUser.SelectedItemValue, "");
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Renumbers IDs in grid order. Each level-1 row gets the next multiple of 100000, each
        /// level-2 row gets its parent's code plus the next multiple of 1000, and each level-3 row
        /// adds the next multiple of 10. Example: A, A-x, A-x-y, A-z, B give 100000, 101000,
        /// 101010, 102000, 200000.
        /// </summary>
        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = base.ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");
                if (result != DialogResult.OK) return;

                int topNode = 100000;
                int secondNode = 1000;
                int thirdNode = 10;

                int sec1 = 1;
                int sec2 = 1;
                int sec3 = 1;

                int code1 = 0;
                int code2 = 0;
                int code3 = 0;
                
                //1. 줄마다 루프
                foreach (DataGridViewRow dr in DvGroupDef.Rows)
                {
                    if (dr.Index == DvGroupDef.Rows.Count - 1)
                        continue;
                    
                    // 2. 각 줄에 대해 항목 갯수 체크 로직
                    Int32 itemsCheck = 0;

                    //3. 항목 체크
                    if (dr.Cells["SECTION1"].Value != null)
                    {
                        if (!dr.Cells["SECTION1"].Value.Equals(String.Empty))
                        {
                            itemsCheck++;
                            // 4.각 항목에 대해  코드 입력
                            // Section1은 무조건 100000 단위로 ...
                            code1 = sec1 * topNode;
                            sec1++;


                            dr.Cells["ID"].Value = code1; /// 100000
                            // A new level-1 item restarts the counters for its children at 1.
                            sec2 = 1;
                            sec3 = 1;
                        }

                    }

                    if (dr.Cells["SECTION2"].Value != null)
                    {
                        if (!dr.Cells["SECTION2"].Value.Equals(String.Empty))
                        {
                            itemsCheck++;
                            code2 = sec2 * secondNode;
                            sec2++;


                            // code1 still holds the most recent level-1 value, so the level-2 code
                            // falls under its parent.
                            dr.Cells["ID"].Value = code1 + code2;
                            sec3 = 1;
                        }

                    }

                    if (dr.Cells["SECTION3"].Value != null)
                    {
                        if (!dr.Cells["SECTION3"].Value.Equals(String.Empty))
                        {
                            itemsCheck++;
                            code3 = sec3 * thirdNode;
                            sec3++;
                           

                            // code2 is the most recent level-2 step, so a level-3 code extends its
                            // nearest level-2 ancestor.
                            dr.Cells["ID"].Value = code1 + code2 + code3;
                        }
                    }

                    // Rows above the offending one keep their new IDs, because the loop stops at
                    // the first bad row.
                    if (itemsCheck != 1)
                    {
                        int irow = dr.Index + 1;
                        base.InformationMessage(irow.ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    } 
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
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
        /// Refills the backup numbers whenever the chosen user changes, so the number list matches
        /// the selected user.
        /// </summary>
        private void comboBackupUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillLdBackupNo(ref comboBackupNumber, comboBackupUser.SelectedItemValue, "");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeGroupBox1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the hidden mirror grid, which holds the rows as last loaded by FillGroupInfo,
        /// not unsaved edits made in the visible grid.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupDef1.Rows.Count == 0)
                    return;

                IxveNix.Win.DimodeUtils.DimodeExcel de = new IxveNix.Win.DimodeUtils.DimodeExcel();
                de.ShowExcel(this.DvGroupDef1);

                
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
        /// KeyPreview on the form lets Escape close it even while a grid cell has focus.
        /// </summary>
        private void 위치정의_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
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


    }
}
