/*
 * Edits a four-level category tree that is stored one node per row, shown as an editable grid
 * where each row holds a single name in the SECTION column matching its depth. Load fills the
 * backup-user list and the grids, then unlocks editing. Save first copies the live table into the
 * backup table under a new backup number, then checks every row and replaces the whole table with
 * one delete plus one insert per row, all passed together to ExecuteMultiple. Restore reloads the
 * grids from a chosen backup without writing anything. Auto code renumbers IDs in the grid only.
 * DvGroupDef1 is a hidden copy of the loaded rows and is what the Excel button exports.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win;
using System.Collections;
using IxveNix.Win.Controls;
using CaldalixUtils = IxveNix.Win.CaldalixUtils;

namespace BraneVex.Forms.비품
{
    public partial class 상품분류정의 : CaldalixBaseSDI
    {
        /// <summary>
        /// Live category table; save deletes all of its rows and writes them back from the grid.
        /// </summary>
        private string _tableName = Constants.TableNames.MD;
        /// <summary>
        /// Backup table holding copies of the live table, told apart by USERNAME and BACKUPNO.
        /// </summary>
        private string _backupTableName = Constants.TableNames.MD_BACKUP;

        public 상품분류정의()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; Convert.ToString turns null into an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Exceptions are not caught here, so a failure surfaces in the Load handler's catch.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                CaldalixUtils.DefineLists.FillMdBkUser(ref comboBackupUser);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds both grids from scratch: columns come from the query result and each row is
        /// placed by its DEPTH. isRollBack picks the backup table filtered by the selected user and
        /// backup number instead of the live table.
        /// </summary>
        private void FillGroupInfo(string year , bool isRollBack)
        {
            try
            {
                // Columns are cleared as well as rows because they are recreated from the result
                // set below.
                DvGroupDef.Columns.Clear();
                DvGroupDef.Rows.Clear();
                DvGroupDef1.Columns.Clear();
                DvGroupDef1.Rows.Clear();

                var strSQL = new StringBuilder();
                DataSet ds = null;
                if (!isRollBack)
                {
                    strSQL.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    strSQL.AppendLine(" FROM " + _tableName);
                    strSQL.AppendLine(" ORDER BY ID ");
                    ds = DataAccess.GetDataSet(strSQL.ToString());
                }
                else
                {
                    // If the selected value is not a number, TryParse leaves backupNo at 0 and the
                    // query asks for backup 0.
                    int backupNo;
                    int.TryParse(Convert.ToString(comboBackupNumber.SelectedItemValue), out backupNo);

                    strSQL.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    strSQL.AppendLine(" FROM " + _backupTableName);
                    strSQL.AppendLine(" WHERE USERNAME = '" + EscapeSql(comboBackupUser.SelectedItemValue) + "' AND BACKUPNO = " + backupNo.ToString());
                    strSQL.AppendLine(" ORDER BY ID ");

                    ds = DataAccess.GetDataSet(strSQL.ToString());
                }

                DvGroupDef.SuspendLayout();

                // Every result column is added, but only the first six get labels and sizes; the
                // SEC and HASCHILD columns are hidden yet still present, so save can read nothing
                // from them in rows added below.
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    DvGroupDef.Columns.Add(col.ColumnName, col.ColumnName);
                    DvGroupDef1.Columns.Add(col.ColumnName, col.ColumnName);
                }

                DvGroupDef.SortDisable();
                DvGroupDef.ColumnsLabelText(new string[] { "1세부조직", "2세부조직", "3세부조직", "4세부조직", "CODE", "DEPTH" });
                DvGroupDef.ColumnsSize(new int[] { 150, 150, 150, 150, 80, 80 });
                // ID stays editable so codes can be typed by hand; DEPTH is read-only because save
                // recomputes it from which SECTION column holds a name.
                DvGroupDef.Columns["ID"].ReadOnly = false;
                DvGroupDef.Columns["DEPTH"].ReadOnly = true;
                DvGroupDef.ColumnsInvisible(new string[] { "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD" });

                DvGroupDef1.SortDisable();
                DvGroupDef1.ColumnsLabelText(new string[] { "1세부조직", "2세부조직", "3세부조직", "4세부조직", "CODE", "DEPTH" });
                DvGroupDef1.ColumnsSize(new int[] { 150, 150, 150, 150, 80, 80 });
                DvGroupDef1.Columns["ID"].ReadOnly = false;
                DvGroupDef1.Columns["DEPTH"].ReadOnly = true;
                DvGroupDef1.ColumnsInvisible(new string[] { "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD" });
                

                // With no rows the grids keep their columns but stay empty, so the save check on
                // Rows.Count still sees only the new-row placeholder.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    DvGroupDef.ResumeLayout();
                    return;
                }

                // Each row shows its name only in the column for its depth, e.g. DEPTH 3 puts
                // SECTION3 in the third column and leaves the other three empty; rows whose DEPTH
                // is not 1 to 4 are not shown. Save rebuilds the ancestor names from this
                // top-to-bottom order, so ORDER BY ID must keep children below their parents.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        DvGroupDef.Rows.Add(new object[] { dr["SECTION1"].ToString(), string.Empty, string.Empty, string.Empty,
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });

                        DvGroupDef1.Rows.Add(new object[] { dr["SECTION1"].ToString(), string.Empty, string.Empty, string.Empty,
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });
                        
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        DvGroupDef.Rows.Add(new object[] { string.Empty, dr["SECTION2"].ToString(), string.Empty, string.Empty,
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });
                        DvGroupDef1.Rows.Add(new object[] { string.Empty, dr["SECTION2"].ToString(), string.Empty, string.Empty,
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });

                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        DvGroupDef.Rows.Add(new object[] { string.Empty, string.Empty, dr["SECTION3"].ToString(), string.Empty,
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });
                        DvGroupDef1.Rows.Add(new object[] { string.Empty, string.Empty, dr["SECTION3"].ToString(), string.Empty,
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });

                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        DvGroupDef.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty, dr["SECTION4"].ToString(),
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });
                        DvGroupDef1.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty, dr["SECTION4"].ToString(),
                            dr["ID"].ToString(), dr["DEPTH"].ToString() });
                    }
                }

                DvGroupDef.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// The grid is filled while still read-only and only then opened for editing;
        /// AllowUserToAddRows adds the trailing new-row placeholder that save and auto code skip as
        /// the last row.
        /// </summary>
        private void 활동정의_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                FillGroupInfo(DateTime.Now.Year.ToString() , false);

                DvGroupDef.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                DvGroupDef.ReadOnly = false;
                DvGroupDef.AllowUserToAddRows = true;
                DvGroupDef.AllowUserToDeleteRows = true;
                DvGroupDef.AllowUserToOrderColumns = false;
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
        /// Inserts one blank row above the current row; its cells start as null, which save and
        /// auto code treat the same as empty text.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvGroupDef.CurrentRow == null) return;

                DvGroupDef.Rows.Insert(DvGroupDef.CurrentRow.Index, 1);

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
        /// Removing the uncommitted new-row placeholder makes DataGridView throw, and that error is
        /// shown through DisplayError.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvGroupDef.CurrentRow == null) return;

                DvGroupDef.Rows.RemoveAt(DvGroupDef.CurrentRow.Index);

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
        /// A count of 1 means only the new-row placeholder exists, so there is nothing to save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvGroupDef.Rows.Count == 1)
                {
                    return;
                }

                // The backup is written before any check below, so a save stopped by a check still
                // leaves a new backup entry.
                Backup(sender);

                var queries = new ArrayList();
                var _delParams = new ArrayList();

                // The first query wipes the live table; the inserts added later recreate it, so
                // the list order matters.
                string deleteSql = CaldalixUtils.SQLStringBuilder.GetDeleteClause(_tableName, _delParams);
                queries.Add(deleteSql);

                string flagIsChild = string.Empty;
                string v1 = string.Empty;
                string v2 = string.Empty;
                string v3 = string.Empty;
                string v4 = string.Empty;
                // Ancestor state carried from row to row: strRootV5, strRootV2, strRootV3 and
                // strRootV4 hold the nearest names at depths 1 to 4, and v1 to v4 hold their IDs.
                // Setting a level clears every deeper level.
                string strRootV2 = string.Empty;
                string strRootV3 = string.Empty;
                string strRootV4 = string.Empty;
                string strRootV5 = string.Empty;
                string strRootV6 = string.Empty;

                // First pass: every ID must be 1000000 or more, e.g. 999999 stops the save with a
                // message. An empty or non-numeric ID throws and ends in DisplayError; either way
                // nothing has been deleted yet.
                foreach (DataGridViewRow dRow in DvGroupDef.Rows)
                {
                    if (dRow.Index == DvGroupDef.Rows.Count - 1)
                    {
                        //마지막 제목행   --> 체크안해도됨
                        continue;
                    }
                    else
                    {
                        var a = Convert.ToInt32(dRow.Cells["ID"].Value.ToString());
                        if(Convert.ToInt32(dRow.Cells["ID"].Value.ToString()) < 1000000)
                        {
                            InformationMessage("코드 번호는 999999 이하로 부여 할 수 없습니다. ");
                            return;
                        }
                    }
                }
                // Second pass builds the insert for each row. Example: row A (ID 10000000)
                // followed by row B in the second column (ID 10100000) gives B DEPTH 2, SECTION1
                // A, SECTION2 B, SEC1 10000000, SEC2 10100000, SEC3 0 and SEC4 0, and gives A
                // HASCHILD 1.
                foreach (DataGridViewRow dRow in DvGroupDef.Rows)
                {
                    if (dRow.Index == DvGroupDef.Rows.Count - 1)
                    {
                        //마지막 제목행   --> 체크안해도됨
                        continue;
                    }
                    else
                    {
                        // Counts how many SECTION cells hold text; exactly one is required.
                        int iValidCheck = 0;
                        flagIsChild = "0";
                        
                        if (dRow.Cells["SECTION1"].Value != null)
                        {        
                            if (!dRow.Cells["SECTION1"].Value.Equals(string.Empty))
                            {
                                strRootV5 = dRow.Cells["SECTION1"].Value.ToString();
                                strRootV2 = string.Empty;
                                strRootV3 = string.Empty;
                                strRootV4 = string.Empty;

                                v1 = dRow.Cells["ID"].Value.ToString();
                                v2 = string.Empty;
                                v3 = string.Empty;
                                v4 = string.Empty;
                                iValidCheck++;

                                dRow.Cells["DEPTH"].Value = "1";

                                // Looking at the next row is always in range, because the loop
                                // skips the final placeholder row.
                                if (DvGroupDef.Rows[dRow.Index + 1].Cells["SECTION2"].Value != null)
                                {
                                    if (DvGroupDef.Rows[dRow.Index + 1].Cells["SECTION2"].Value.ToString().Length != 0)
                                        flagIsChild = "1";
                                }

                            }
                        }

                        if (dRow.Cells["SECTION2"].Value != null)
                        {
                            if (!dRow.Cells["SECTION2"].Value.Equals(string.Empty))
                            {
                                strRootV2 = dRow.Cells["SECTION2"].Value.ToString();
                                strRootV3 = string.Empty;
                                strRootV4 = string.Empty;


                                v2 = dRow.Cells["ID"].Value.ToString();
                                v3 = string.Empty;
                                v4 = string.Empty;

                                iValidCheck++;

                                dRow.Cells["DEPTH"].Value = "2";

                                if (DvGroupDef.Rows[dRow.Index + 1].Cells["SECTION3"].Value != null)
                                {
                                    if (DvGroupDef.Rows[dRow.Index + 1].Cells["SECTION3"].Value.ToString().Length != 0)
                                        flagIsChild = "1";
                                }
                            }
                        }

                        if (dRow.Cells["SECTION3"].Value != null)
                        {
                            if (!dRow.Cells["SECTION3"].Value.Equals(string.Empty))
                            {
                                strRootV3 = dRow.Cells["SECTION3"].Value.ToString();
                                strRootV4 = string.Empty;

                                v3 = dRow.Cells["ID"].Value.ToString();
                                v4 = string.Empty;
               
                                iValidCheck++;

                                dRow.Cells["DEPTH"].Value = "3";

                                if (DvGroupDef.Rows[dRow.Index + 1].Cells["SECTION4"].Value != null)
                                {
                                    if (DvGroupDef.Rows[dRow.Index + 1].Cells["SECTION4"].Value.ToString().Length != 0)
                                        flagIsChild = "1";
                                }
                            }
                        }

                        if (dRow.Cells["SECTION4"].Value != null)
                        {
                            if (!dRow.Cells["SECTION4"].Value.Equals(string.Empty))
                            {
                                strRootV4 = dRow.Cells["SECTION4"].Value.ToString();
                                v4 = dRow.Cells["ID"].Value.ToString();

                                iValidCheck++;
                                dRow.Cells["DEPTH"].Value = "4";
                                // A depth-4 row is never marked as having children.
                                flagIsChild = "0";
                            }
                        }
                        
                        // A row with no name or with names in two columns stops the save before
                        // any query runs; the message gives a 1-based row number.
                        if (iValidCheck != 1)
                        {
                            InformationMessage((dRow.Index + 1) + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                            return;
                        }

                        var InsertParams = new ArrayList();
                        InsertParams.Add(new DictionaryEntry("ID", Convert.ToInt32(dRow.Cells["ID"].Value)));
                        InsertParams.Add(new DictionaryEntry("DEPTH", dRow.Cells["DEPTH"].Value));
                        InsertParams.Add(new DictionaryEntry("SECTION1", strRootV5));
                        InsertParams.Add(new DictionaryEntry("SECTION2", strRootV2));
                        InsertParams.Add(new DictionaryEntry("SECTION3", strRootV3));
                        InsertParams.Add(new DictionaryEntry("SECTION4", strRootV4));
                        // YEAR is always written as 0.
                        InsertParams.Add(new DictionaryEntry("YEAR", 0));
                        // SEC1 is left out when no depth-1 row came before, while SEC2 to SEC4
                        // fall back to 0.
                        if (!v1.Equals(""))
                            InsertParams.Add(new DictionaryEntry("SEC1", Convert.ToInt32(v1)));
                        if (!v2.Equals(""))
                            InsertParams.Add(new DictionaryEntry("SEC2", Convert.ToInt32(v2)));
                        else
                            InsertParams.Add(new DictionaryEntry("SEC2", 0));
                        if (!v3.Equals(""))
                            InsertParams.Add(new DictionaryEntry("SEC3", Convert.ToInt32(v3)));
                        else
                            InsertParams.Add(new DictionaryEntry("SEC3", 0));
                        if (!v4.Equals(""))
                            InsertParams.Add(new DictionaryEntry("SEC4", Convert.ToInt32(v4)));
                        else
                            InsertParams.Add(new DictionaryEntry("SEC4", 0));
                        InsertParams.Add(new DictionaryEntry("HASCHILD", flagIsChild));
                        // SECTION repeats the row's own name, taken from the column chosen by the
                        // DEPTH just written into the grid.
                        InsertParams.Add(new System.Collections.DictionaryEntry("SECTION", dRow.Cells["SECTION" + dRow.Cells["DEPTH"].Value.ToString()].Value.ToString()));

                        string sql = CaldalixUtils.SQLStringBuilder.GetInsertClause(_tableName, InsertParams);
                        queries.Add(sql);
                    }
                }

              // All queries go in one call, delete first; the button text is passed along with the
              // form name.
              var result = DataAccess.ExecuteMultiple(queries, this.Name, ((CaldalixButton)sender).Text); 
              // A result of 0 is turned into an exception so the error path shows a message
              // instead of the count.
              if (result == 0)
                  throw new Exception("DB처리시 문제가 발생하였습니다.");

              lbStatus.Text = result.ToString() + " 건의 데이터가 처리되었습니다.";
              // The user list is refreshed because the backup taken above may have added a new
              // user.
              CaldalixUtils.DefineLists.FillMdBkUser(ref comboBackupUser);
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
        /// Restore only loads the backup into the grids; the table changes only when Save is
        /// pressed, which first backs up the current data.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                //복구 버튼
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

                FillGroupInfo("" , true);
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
        /// 기인분류기준 백업
        /// </summary>
        /// <param name="sender"></param>
        private void Backup(object sender)
        {
            try
            {
                // A throwaway combo is filled just to count the existing entries; that count
                // becomes the new backup number.
                DimodeComboBox BackupNo = new CaldalixComboBox();
                CaldalixUtils.DefineLists.FillMdBackupNo(ref BackupNo, Constants.Login.PASTORNAME, ""); // counted under the name the backup is stored with (USERNAME = PASTORNAME)
                int newNumber = BackupNo.Items.Count;

                var query = new StringBuilder();
                // INSERT ... SELECT copies every row of the live table into the backup table,
                // adding the login name and the new number as USERNAME and BACKUPNO.
                query.AppendLine(" INSERT INTO " + _backupTableName);
                query.AppendLine(" ( U, ID, YEAR, SEC1, SEC2, SEC3");
                query.AppendLine("        ,SEC4,SEC5,ORD,DEPTH,HASCHILD");
                query.AppendLine("        ,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTION5, [USERNAME], [BACKUPNO] ");
                query.AppendLine(" ) ");
                query.AppendLine(" SELECT U, ID, YEAR, SEC1, SEC2, SEC3");
                query.AppendLine("        ,SEC4,SEC5,ORD,DEPTH,HASCHILD");
                query.AppendLine("        ,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTION5 ");
                query.AppendLine("        , '" + EscapeSql(Constants.Login.PASTORNAME) + "'," + newNumber.ToString());
                query.AppendLine(" FROM " + _tableName);
                int result = DataAccess.Execute(query.ToString(), this.Name, ((CaldalixButton)sender).Text);

                // The number list is reloaded for the user picked in the combo, which need not be
                // the login name the backup was stored under.
                CaldalixUtils.DefineLists.FillMdBackupNo(ref comboBackupNumber, comboBackupUser.SelectedItemValue , "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Renumbers IDs in the grid from row order only; nothing is saved until Save is pressed.
        /// ID = ord1*10000000 + ord2*100000 + ord3*1000 + ord4*10, where each counter restarts at 1
        /// under a new parent.
        /// </summary>
        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                int LEVEL1 = 10000000;
                int LEVEL2 = 100000;
                int LEVEL3 = 1000;
                int LEVEL4 = 10;

                // Example: the first depth-1 row gets 10000000, its first child 10100000, that
                // child's first child 10101000, and that row's children 10101010 and then
                // 10101020. The next depth-1 row gets 20000000.
                int ord1 = 1;
                int ord2 = 1;
                int ord3 = 1;
                int ord4 = 1;


                // l1 to l4 keep the last code part for each depth so that a child adds its own
                // part to its parent's parts.
                int l1 = 0;
                int l2 = 0;
                int l3 = 0;
                int l4 = 0;

                foreach (DataGridViewRow dRow in DvGroupDef.Rows)
                {
                    if (dRow.Index == DvGroupDef.Rows.Count - 1)
                    {
                        //마지막 제목행   --> 체크안해도됨
                        continue;
                    }
                    else
                    {

                        int iValidCheck = 0;
                        if (dRow.Cells["SECTION1"].Value != null)
                        {
                            if (!dRow.Cells["SECTION1"].Value.Equals(string.Empty))
                            {
                                iValidCheck++;
                                l1 = ord1 * LEVEL1;
                                ord1++;
                                dRow.Cells["ID"].Value = l1;

                                // A new depth-1 row restarts the counts for all deeper levels. A
                                // level holding 100 or more siblings reaches the next level's
                                // step, e.g. 100 * 100000 = 10000000.
                                ord2 = 1;
                                ord3 = 1;
                                ord4 = 1;
                            }
                        }

                        if (dRow.Cells["SECTION2"].Value != null)
                        {
                            if (!dRow.Cells["SECTION2"].Value.Equals(string.Empty))
                            {
                                iValidCheck++;
                                l2 = ord2 * LEVEL2;
                                ord2++;
                                dRow.Cells["ID"].Value = l1 + l2;

                                ord3 = 1;
                                ord4 = 1;
                            }
                        }

                        if (dRow.Cells["SECTION3"].Value != null)
                        {
                            if (!dRow.Cells["SECTION3"].Value.Equals(string.Empty))
                            {
                                iValidCheck++;
                                l3 = ord3 * LEVEL3;
                                ord3++;
                                dRow.Cells["ID"].Value = l1 + l2 + l3;

                                ord4 = 1;
                            }
                        }

                        if (dRow.Cells["SECTION4"].Value != null)
                        {
                            if (!dRow.Cells["SECTION4"].Value.Equals(string.Empty))
                            {
                                iValidCheck++;
                                l4 = ord4 * LEVEL4;
                                ord4++;
                                dRow.Cells["ID"].Value = l1 + l2 + l3 + l4;
                            }
                        }

                        // Rows above the bad row have already been renumbered when this check
                        // stops the loop.
                        if (iValidCheck != 1)
                        {
                            int idx = dRow.Index + 1;
                            InformationMessage(idx.ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                            return;
                        }

                    }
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
        /// Reloads the backup-number list for whichever user is now selected, so the two combos
        /// stay matched.
        /// </summary>
        private void comboBackupUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CaldalixUtils.DefineLists.FillMdBackupNo(ref comboBackupNumber, comboBackupUser.SelectedItemValue , "");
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
        /// Exports the hidden grid, which holds the rows as last loaded or restored, not unsaved
        /// edits made in DvGroupDef.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvGroupDef1.Rows.Count == 0)
                    return;

                CaldalixUtils.CaldalixExcel dmExcel = new CaldalixUtils.CaldalixExcel();

                dmExcel.ShowExcel(DvGroupDef1);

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
        /// This works while a child control has focus because the form sets KeyPreview, so Escape
        /// closes the form from anywhere.
        /// </summary>
        private void 상품분류정의_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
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
    }
}
