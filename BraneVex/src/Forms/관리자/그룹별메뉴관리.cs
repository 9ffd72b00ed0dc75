/*
 * Lets an administrator edit, per menu group, which subsystem 2 menu categories and programs the
 * group may use, and which ledger account codes it is assigned for a given year. Choosing a group
 * loads the category grid with the group's stored USE values. The current category loads the
 * program grid with nine permission flags, and the current program copies those flags into the
 * checkboxes. The grant buttons change rows in the in-memory tables and then rewrite the group's
 * stored rows by deleting them and inserting the whole table again. On the right, the year and
 * ledger pick an "INOUT" ledger table whose codes fill a check list, and the group's saved codes
 * are ticked in it. Saving first ticks the parent codes of ticked leaf codes and then replaces the
 * group's code rows for that year and ledger.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;


namespace BraneVex.Forms.관리자
{
    public partial class 그룹별메뉴관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the table bound to dataGridViewLv1. btnUseLv1_Click and FilDataGridViewLv2 use
        /// grid row indexes directly as indexes into it, which works only while the grid shows the
        /// table unsorted, and btnApplyLv1_Click writes every one of its rows back.
        /// </summary>
        private DataTable _dataTableGroupMenuCategory = new DataTable();
        /// <summary>
        /// Holds the table bound to dataGridViewLv2, covering the category that was current when
        /// FilDataGridViewLv2 last ran. btnUseLv2_Click edits its rows by grid index, and
        /// btnApplyLv2_Click writes all of them back.
        /// </summary>
        private DataTable _dataTableGroupMenuProgram = new DataTable();
        /// <summary>
        /// Loaded once during form load with USE forced to "*" on every row. btnAll_Click inserts
        /// these rows to give a group every listed category.
        /// </summary>
        private DataTable _dataTableGroupMenuCategoryAll = new DataTable();
        /// <summary>
        /// Same as the category copy but for programs, with all nine permission flags forced to "*"
        /// so the full grant covers every action.
        /// </summary>
        private DataTable _dataTableGroupMenuProgramAll = new DataTable();
        /// <summary>
        /// Recreated on each FillCode call, because Columns.Clear there removes the previous check
        /// column together with the code columns.
        /// </summary>
        private DataGridViewCheckBoxColumn _checkcolumn1;


        #region 생성자...

        public 그룹별메뉴관리()
        {
            InitializeComponent();
        }

        #endregion

        #region 버튼 이벤트...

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
        }

        #endregion

        #region 폼 이벤트...

        private void 그룹별메뉴관리_Load(object sender, EventArgs e)
        {
            try
            {
                //페스워드체크...
                CheckInstallPassword();
                // If _blExit is set after CheckInstallPassword, the form closes before any combo
                // is filled or any query runs.
                if (_blExit)
                {
                    Close();
                    return;
                }

                DefineLists.FillMenuGroupList(ref comboGROUPNAME);
                // The designer leaves both menu grids single-select. Multi-select is turned on
                // here so the grant buttons can apply one change to several SelectedRows at once.
                dataGridViewLv1.MultiSelect = true;
                dataGridViewLv2.MultiSelect = true;

                // The full-grant tables are loaded only here, so categories or programs added
                // while the form stays open are not part of btnAll_Click's grant until the form is
                // reopened.
                FilDataMenuCategoryAll();
                FilDataMenuProgramAll();

                DefineLists.FillYears(ref cboYear);
                // Selecting the year raises cboYear_SelectedIndexChanged. The ledger combo is
                // still empty at that point, so that handler returns without building the code
                // list.
                cboYear.Text = Constants.Cash.CASHTHISYEAR;
                // The ledger combo is filled only when the login carries a non-empty
                // CASHLIST_RIGHT_ALL. Otherwise it stays empty, and the year, ledger and group
                // handlers all stop before the code list is built.
                if(Constants.Login.CASHLIST_RIGHT_ALL.Length>0)
                {
                    CashCode.FillCashList(ref cboCashPart, Constants.Login.CASHLIST_RIGHT_ALL);
                    // Selecting the current ledger raises cboCashPart_SelectedIndexChanged, which
                    // builds the code list. If no group is selected yet, FillGrouCode ticks
                    // nothing.
                    cboCashPart.Text = Constants.Cash.CASHGUBUNNAME;
                }    

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion

        #region 사용자 function...

        /// <summary>
        /// Lists every active category of subsystem 2, plus CS '*' when LanroTec.CSMNUUSE is
        /// "Y", in ORDERNUM order. Each USE is then replaced with the selected group's stored
        /// value, or "" when the group has no row or a null USE. This issues one extra query per
        /// category.
        /// </summary>
        private void FilDataGridViewLv1()
        {
            try
            {
                var tArrayList = new ArrayList();
                tArrayList.AddRange(new object[] { "USE", "CATEGORYNAME", "ORDERNUM", "CATEGORYNO", "CATEGORYID", "CATEGORYNAMESPACE" });
                var tSortArrayList = new ArrayList();
                tSortArrayList.Add("ORDERNUM");
                var tWhereStruct = new ArrayList();
                // Only categories whose master USE is "*" are listed. The USE column is then
                // reused to carry the group's own stored value, not the master flag.
                tWhereStruct.Add(new DictionaryEntry("USE", "*"));
                tWhereStruct.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                // When the CS menu flag is "Y", the master query and the per-category lookup below
                // both filter on CS = '*', so the grid and the saved rows come from the same
                // subset.
                if (LanroTec.CSMNUUSE.Equals("Y"))
                {
                    tWhereStruct.Add(new DictionaryEntry("CS", "*"));
                }

                var tSqlString = SQLStringBuilder.GetSelectClause(tArrayList, TableNames.MENUCATEGORY, tWhereStruct, SQLStringBuilder.AndOr.And, tSortArrayList);
                var dataSet = DataAccess.GetDataSet(tSqlString);

                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    var tSb = new StringBuilder();

                    if (LanroTec.CSMNUUSE.Equals("Y"))
                    {
                        tSb.AppendLine(" SELECT *");
                        tSb.AppendLine(" FROM " + TableNames.GROUPMENUCATEGORY);
                        // CATEGORYNO is parsed to an int before it goes into the query. A
                        // non-numeric value throws, and the catch shows the error without binding
                        // the grid.
                        tSb.AppendLine(" WHERE CS = '*' AND SUBSYSTEMNO = 2 AND GROUPNO = " + comboGROUPNAME.SelectedItemKey);
                        tSb.AppendLine(" AND CATEGORYNO = " + Convert.ToInt32(dataRow["CATEGORYNO"].ToString()));
                    }
                    else
                    {
                        tSb.AppendLine(" SELECT *");
                        tSb.AppendLine(" FROM " + TableNames.GROUPMENUCATEGORY);
                        tSb.AppendLine(" WHERE SUBSYSTEMNO = 2 AND GROUPNO = " + comboGROUPNAME.SelectedItemKey);
                        tSb.AppendLine(" AND CATEGORYNO = " + Convert.ToInt32(dataRow["CATEGORYNO"].ToString()));
                    }

                    var tDataSet = DataAccess.GetDataSet(tSb.ToString());
                    // Only the first matching saved row is read. If the group has several rows for
                    // the same category, the others are ignored.
                    if (tDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (tDataSet.Tables[0].Rows[0]["USE"] != DBNull.Value)
                            dataRow["USE"] = tDataSet.Tables[0].Rows[0]["USE"].ToString();
                        else
                            dataRow["USE"] = "";                        
                    }
                    else
                    {
                        // A category with no saved row shows an empty USE. btnApplyLv1_Click would
                        // then store "" for it when the group is saved.
                        dataRow["USE"] = "";
                    }
                }

                // The same table is kept in the field and bound to the grid, so changes made
                // through the field show in the grid.
                _dataTableGroupMenuCategory = dataSet.Tables[0];
                // Rebinding resets the current cell, which raises
                // dataGridViewLv1_CurrentCellChanged and reloads the program grid for the new
                // current category.
                dataGridViewLv1.DataSource = dataSet.Tables[0];

                // Sorting is disabled so that grid row indexes keep matching table row indexes,
                // which the index-based code in this class relies on.
                dataGridViewLv1.SortDisable();
                // Four labels and four widths are given for the six selected columns. The two
                // remaining columns are hidden on the following line.
                dataGridViewLv1.ColumnsLabelText(new[] { "사용", "이름", "순서", "번호" });
                dataGridViewLv1.ColumnsSize(new[] { 40, 100, 40, 100 });
                dataGridViewLv1.ColumnsInvisible(new[] { "CATEGORYID", "CATEGORYNAMESPACE" });
                dataGridViewLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "USE");
                dataGridViewLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleRight, "ORDERNUM");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        private void btnApplyLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                // The delete removes all saved category rows of the group for subsystem 2, plus
                // the CS filter when the flag is "Y". The inserts below therefore replace the
                // group's whole category set, not just the rows that changed.
                var tWhereStruct = new ArrayList();
                tWhereStruct.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                tWhereStruct.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                if (LanroTec.CSMNUUSE.Equals("Y"))
                    tWhereStruct.Add(new DictionaryEntry("CS", "*"));

                var tSqlString = SQLStringBuilder.GetDeleteClause(TableNames.GROUPMENUCATEGORY, tWhereStruct, SQLStringBuilder.AndOr.And);
                var tRows = DataAccess.Execute(tSqlString, Name, "적용", "-1", "없음");

                // One insert is made per row of the table last loaded by FilDataGridViewLv1. If
                // that table is empty, the group ends up with no category rows.
                foreach (DataRow dataRow in _dataTableGroupMenuCategory.Rows)
                {
                    var tArrayList = new ArrayList();
                    tArrayList.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    tArrayList.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNO", dataRow["CATEGORYNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("CATEGORYID", dataRow["CATEGORYID"].ToString()));
                    // ORDERNUM is parsed to an int here. An empty or non-numeric value throws
                    // after the delete has already run, so the group keeps only the rows inserted
                    // before that point.
                    tArrayList.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dataRow["ORDERNUM"].ToString())));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNAME", dataRow["CATEGORYNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNAMESPACE", dataRow["CATEGORYNAMESPACE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("USE", dataRow["USE"].ToString()));
                    if (LanroTec.CSMNUUSE.Equals("Y"))
                        tArrayList.Add(new DictionaryEntry("CS", "*"));

                    tSqlString = SQLStringBuilder.GetInsertClause(TableNames.GROUPMENUCATEGORY, tArrayList);
                    tRows = DataAccess.Execute(tSqlString, Name, "적용", "-1", "없음");
                }

                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnUseLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row nothing is changed or saved.
                if (dataGridViewLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 내역을 선택해주세요.");
                    return;
                }

                // Each selected grid row's index addresses the same position in
                // _dataTableGroupMenuCategory.
                foreach (DataGridViewRow dataGridViewSelectRow in dataGridViewLv1.SelectedRows)
                {
                    var index = dataGridViewSelectRow.Index;

                    // Each row's USE is replaced by whatever Code.GetUseValueByStarR returns for
                    // that row's current value. Selected rows that start with different values can
                    // therefore end with different results.
                    _dataTableGroupMenuCategory.Rows[index]["USE"] = Code.GetUseValueByStarR(_dataTableGroupMenuCategory.Rows[index]["USE"].ToString());
                }

                // Saving goes through btnApplyLv1_Click, which rewrites all categories of the
                // group, including the rows that were not selected.
                btnApplyLv1_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void comboGROUPNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The menu grid is reloaded only for a real selection. The code list below is
            // refreshed on any change, once both a year and a ledger are chosen.
            if (comboGROUPNAME.SelectedIndex > -1)
            {
                FilDataGridViewLv1();
            }

            if (cboYear.SelectedIndex == -1 || cboCashPart.SelectedIndex == -1)
                return;

            // FillCode must run before FillGrouCode, because FillGrouCode ticks rows of the list
            // that FillCode has just rebuilt.
            FillCode(cboYear.SelectedItem.ToString());
            FillGrouCode();
            
        }

        private void FillGrouCode()
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex > -1)
                {
                    var groupinfoidx = comboGROUPNAME.SelectedItemKey;
                    // The ledger key gives the JANGBUGUBUN value and the ledger table name. For
                    // example, a key of 3 gives "INOUT3".
                    var tCashPart = ((DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                    var tJangBugubun = "INOUT" + tCashPart;
                    
                    var tSb = new StringBuilder();
                    tSb.AppendLine(" SELECT CODE ");
                    tSb.AppendLine(" FROM " + TableNames.GROUPDONATIONCODEMANAGE);
                    // Only rows with IO '1' are read, which matches the IO value
                    // btnLv1Modify_Click writes.
                    tSb.AppendLine(" WHERE [IO] = '1'");                    
                    tSb.AppendLine(" AND [year] = '" + cboYear.Text.Trim() + "'");
                    tSb.AppendLine(" AND [JANGBUGUBUN] = '" + tJangBugubun + "'");
                    tSb.AppendLine(" AND [MENUGROUPINFOINFOIDX] = '" + groupinfoidx + "'");

                    var dateset = DataAccess.GetDataSet(tSb.ToString());
                    var tCodes = new ArrayList();
                    foreach (DataRow dataRow in dateset.Tables[0].Rows)
                    {
                        tCodes.Add(dataRow["CODE"].ToString());
                    }

                    // Every box is cleared first, so ticks left from the previously shown group,
                    // year or ledger do not remain.
                    for (int i = 0; i < cashListDataGridView.Rows.Count; i++)
                    {
                        cashListDataGridView.Rows[i].Cells["CheckBox1"].Value = false;
                        // DoEvents lets the form repaint while these loops run. It also lets other
                        // queued events be handled in between.
                        Application.DoEvents();
                    }

                    if (tCodes.Count > 0)
                    {
                        // For each saved code, the first grid row with the same CODE is ticked and
                        // the search for that code stops. Saved codes that are not in the current
                        // list are ignored.
                        foreach (string tCode in tCodes)
                        {
                            foreach (DataGridViewRow row in cashListDataGridView.Rows)
                            {
                                // The codes are compared as text, so values that differ only in
                                // leading zeros or spacing do not match.
                                if (tCode.Equals(row.Cells["CODE"].Value.ToString()))
                                {
                                    row.Cells["CheckBox1"].Value = true;
                                    break;
                                }
                                Application.DoEvents();
                            }
                            Application.DoEvents();
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnApplyLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                if (dataGridViewLv1.CurrentRow == null)
                    return;

                // The category to clear is read from the current program row. Because
                // FilDataGridViewLv2 loads the programs of one category, this is the category the
                // program grid shows.
                var tCurrent1 = dataGridViewLv2.CurrentRow.Index;
                var tCategoryNo = Convert.ToInt32(_dataTableGroupMenuProgram.Rows[tCurrent1]["CATEGORYNO"].ToString());
                var tProgramNo = Convert.ToInt32(_dataTableGroupMenuProgram.Rows[tCurrent1]["PROGRAMNO"].ToString());

                // The delete covers all of the group's program rows in that category. The loop
                // below reinserts every row of the program table, so the category's whole program
                // set is rewritten together.
                var tWhereStruct = new ArrayList();                
                tWhereStruct.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                tWhereStruct.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                tWhereStruct.Add(new DictionaryEntry("CATEGORYNO", tCategoryNo));
                if (LanroTec.CSMNUUSE.Equals("Y"))
                    tWhereStruct.Add(new DictionaryEntry("CS", "*"));

                var tSqlString = SQLStringBuilder.GetDeleteClause(TableNames.GROUPMENUPROGRAM, tWhereStruct, SQLStringBuilder.AndOr.And);
                var tRows = DataAccess.Execute(tSqlString, Name, "적용", "-1", "없음");

                foreach (DataRow dataRow in _dataTableGroupMenuProgram.Rows)
                {
                    var tArrayList = new ArrayList();
                    tArrayList.Add(new DictionaryEntry("GROUPNO",comboGROUPNAME.SelectedItemKey));                    
                    tArrayList.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNO", dataRow["CATEGORYNO"].ToString()));
                    // ORDERNUM is parsed to an int here. A bad value throws after the delete has
                    // run, leaving the category with only the rows inserted so far.
                    tArrayList.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dataRow["ORDERNUM"].ToString())));
                    tArrayList.Add(new DictionaryEntry("PROGRAMNO", dataRow["PROGRAMNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMID", dataRow["PROGRAMID"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMNAME", dataRow["PROGRAMNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMFORMNAME", dataRow["PROGRAMFORMNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("OPENTYPE", dataRow["OPENTYPE"].ToString()));
                    // The nine flags are written exactly as the text now held in the table,
                    // whether loaded by FilDataGridViewLv2 or set by btnUseLv2_Click.
                    tArrayList.Add(new DictionaryEntry("USE", dataRow["USE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("NEW", dataRow["NEW"].ToString()));
                    tArrayList.Add(new DictionaryEntry("EXCEL", dataRow["EXCEL"].ToString()));
                    tArrayList.Add(new DictionaryEntry("SEARCH", dataRow["SEARCH"].ToString()));
                    tArrayList.Add(new DictionaryEntry("MODIFY", dataRow["MODIFY"].ToString()));
                    tArrayList.Add(new DictionaryEntry("DELETE", dataRow["DELETE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PRINT", dataRow["PRINT"].ToString()));                    
                    tArrayList.Add(new DictionaryEntry("APPLY", dataRow["APPLY"].ToString()));
                    tArrayList.Add(new DictionaryEntry("SMS", dataRow["SMS"].ToString()));

                    if (LanroTec.CSMNUUSE.Equals("Y"))
                        tArrayList.Add(new DictionaryEntry("CS", "*"));

                    tSqlString = SQLStringBuilder.GetInsertClause(TableNames.GROUPMENUPROGRAM, tArrayList);
                    tRows = DataAccess.Execute(tSqlString, Name, "적용", "-1", "없음");
                }

                InformationMessage("자료 처리가 완료 되었습니다.");               
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnUseLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 내역을 선택해주세요.");
                    return;
                }

                // As with categories, grid indexes address table rows directly. Every selected
                // program receives the same nine values from the checkboxes, which overwrite its
                // earlier flags.
                foreach (DataGridViewRow dataGridViewSelectRow in dataGridViewLv2.SelectedRows)
                {
                    var index = dataGridViewSelectRow.Index;

                    // CheckedByStar gives each checkbox's state in the same text form that
                    // dataGridViewLv2_CurrentCellChanged reads back from the row.
                    _dataTableGroupMenuProgram.Rows[index]["USE"] = chkUSE.CheckedByStar;
                    _dataTableGroupMenuProgram.Rows[index]["NEW"] = chkNEW.CheckedByStar;
                    _dataTableGroupMenuProgram.Rows[index]["EXCEL"] = chkEXCEL.CheckedByStar;
                    _dataTableGroupMenuProgram.Rows[index]["SEARCH"] = chkSEARCH.CheckedByStar;
                    _dataTableGroupMenuProgram.Rows[index]["MODIFY"] = chkMODIFY.CheckedByStar;
                    _dataTableGroupMenuProgram.Rows[index]["DELETE"] = chkDELETE.CheckedByStar;
                    _dataTableGroupMenuProgram.Rows[index]["PRINT"] = chkPRINT.CheckedByStar;                    
                    _dataTableGroupMenuProgram.Rows[index]["APPLY"] = chkAPPLY.CheckedByStar;
                    _dataTableGroupMenuProgram.Rows[index]["SMS"] = chkSMS.CheckedByStar;
                }

                // Saving goes through btnApplyLv2_Click, which rewrites every program of the
                // category, not only the selected ones.
                btnApplyLv2_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void FilDataGridViewLv2()
        {
            try
            {
                // With no current category there is nothing to load, and the program grid keeps
                // whatever it showed before.
                if (dataGridViewLv1.CurrentRow == null)
                    return;

                var tCurrent = dataGridViewLv1.CurrentRow.Index;
                // The category number comes from the field table at the grid's current index, so
                // it depends on both keeping the same order.
                var tCategoryNo = Convert.ToInt32(_dataTableGroupMenuCategory.Rows[tCurrent]["CATEGORYNO"].ToString());


                var tArrayList = new ArrayList();
                tArrayList.AddRange(new object[] { "USE", "PROGRAMNAME", "ORDERNUM", "OPENTYPE", "SEARCH", "NEW", "MODIFY", "DELETE", "PRINT", "EXCEL", "APPLY", "SMS", "PROGRAMFORMNAME", "CATEGORYNO", "PROGRAMNO", "PROGRAMID" });
                var tSortArrayList = new ArrayList();
                tSortArrayList.Add("ORDERNUM");
                var tWhereStruct = new ArrayList();
                // Only programs whose master USE is "*", under the current category and subsystem
                // 2, are listed, ordered by ORDERNUM.
                tWhereStruct.AddRange(new DictionaryEntry[] { new DictionaryEntry("USE", "*"), new DictionaryEntry("CATEGORYNO", tCategoryNo), new DictionaryEntry("SUBSYSTEMNO", 2) });
                if (LanroTec.CSMNUUSE.Equals("Y"))
                    tWhereStruct.Add(new DictionaryEntry("CS", "*"));

                var tSqlString = SQLStringBuilder.GetSelectClause(tArrayList, TableNames.MENUPROGRAM, tWhereStruct, SQLStringBuilder.AndOr.And, tSortArrayList);
                var dataSet = DataAccess.GetDataSet(tSqlString);

                // One extra query per program fetches the group's saved row. As in the category
                // grid, the master flag columns are then overwritten with the group's own values.
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    var tSb = new StringBuilder();

                    if (LanroTec.CSMNUUSE.Equals("Y"))
                    {
                        tSb.AppendLine(" SELECT *");
                        tSb.AppendLine(" FROM " + TableNames.GROUPMENUPROGRAM);
                        tSb.AppendLine(" WHERE CS = '*' AND SUBSYSTEMNO = 2 AND GROUPNO = " + comboGROUPNAME.SelectedItemKey);
                        tSb.AppendLine(" AND CATEGORYNO = " + Convert.ToInt32(dataRow["CATEGORYNO"].ToString()));
                        tSb.AppendLine(" AND PROGRAMNO = " + Convert.ToInt32(dataRow["PROGRAMNO"].ToString()));
                    }
                    else
                    {
                        tSb.AppendLine(" SELECT *");
                        tSb.AppendLine(" FROM " + TableNames.GROUPMENUPROGRAM);
                        tSb.AppendLine(" WHERE SUBSYSTEMNO = 2 AND GROUPNO = " + comboGROUPNAME.SelectedItemKey);
                        tSb.AppendLine(" AND CATEGORYNO = " + Convert.ToInt32(dataRow["CATEGORYNO"].ToString()));
                        tSb.AppendLine(" AND PROGRAMNO = " + Convert.ToInt32(dataRow["PROGRAMNO"].ToString()));
                    }

                    var tDataSet = DataAccess.GetDataSet(tSb.ToString());
                    // Each flag is copied from the first saved row, and a database null becomes
                    // "". A program with no saved row gets "" for all nine flags.
                    if (tDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (tDataSet.Tables[0].Rows[0]["USE"] != DBNull.Value)
                            dataRow["USE"] = tDataSet.Tables[0].Rows[0]["USE"].ToString();
                        else
                            dataRow["USE"] = "";
                        if (tDataSet.Tables[0].Rows[0]["NEW"] != DBNull.Value)
                            dataRow["NEW"] = tDataSet.Tables[0].Rows[0]["NEW"].ToString();
                        else
                            dataRow["NEW"] = "";
                        if (tDataSet.Tables[0].Rows[0]["MODIFY"] != DBNull.Value)
                            dataRow["MODIFY"] = tDataSet.Tables[0].Rows[0]["MODIFY"].ToString();
                        else
                            dataRow["MODIFY"] = "";
                        if (tDataSet.Tables[0].Rows[0]["EXCEL"] != DBNull.Value)
                            dataRow["EXCEL"] = tDataSet.Tables[0].Rows[0]["EXCEL"].ToString();
                        else
                            dataRow["EXCEL"] = "";
                        if (tDataSet.Tables[0].Rows[0]["DELETE"] != DBNull.Value)
                            dataRow["DELETE"] = tDataSet.Tables[0].Rows[0]["DELETE"].ToString();
                        else
                            dataRow["DELETE"] = "";
                        if (tDataSet.Tables[0].Rows[0]["PRINT"] != DBNull.Value)
                            dataRow["PRINT"] = tDataSet.Tables[0].Rows[0]["PRINT"].ToString();
                        else
                            dataRow["PRINT"] = "";
                        if (tDataSet.Tables[0].Rows[0]["SEARCH"] != DBNull.Value)
                            dataRow["SEARCH"] = tDataSet.Tables[0].Rows[0]["SEARCH"].ToString();
                        else
                            dataRow["SEARCH"] = "";
                        if (tDataSet.Tables[0].Rows[0]["APPLY"] != DBNull.Value)
                            dataRow["APPLY"] = tDataSet.Tables[0].Rows[0]["APPLY"].ToString();
                        else
                            dataRow["APPLY"] = "";
                        if (tDataSet.Tables[0].Rows[0]["SMS"] != DBNull.Value)
                            dataRow["SMS"] = tDataSet.Tables[0].Rows[0]["SMS"].ToString();
                        else
                            dataRow["SMS"] = "";
                    }
                    else
                    {
                        dataRow["USE"] = "";
                        dataRow["NEW"] = "";
                        dataRow["MODIFY"] = "";
                        dataRow["EXCEL"] = "";
                        dataRow["DELETE"] = "";
                        dataRow["PRINT"] = "";
                        dataRow["SEARCH"] = "";
                        dataRow["APPLY"] = "";
                        dataRow["SMS"] = "";
                    }
                }

                // Kept in the field so that btnUseLv2_Click and btnApplyLv2_Click work on the same
                // rows the grid shows.
                _dataTableGroupMenuProgram = dataSet.Tables[0];
                dataGridViewLv2.DataSource= dataSet.Tables[0];
                // Making the first row current raises dataGridViewLv2_CurrentCellChanged, which
                // copies that row's flags into the nine checkboxes.
                if (dataGridViewLv2.Rows.Count > 0)
                    dataGridViewLv2.CurrentCell = dataGridViewLv2.Rows[0].Cells[0];

                dataGridViewLv2.SortDisable();
                // Twelve labels and widths are given for the sixteen selected columns. The four
                // key columns are hidden on the next line but stay in the table, where
                // btnApplyLv2_Click reads them when saving.
                dataGridViewLv2.ColumnsLabelText(new[] { "사용", "이름", "순서", "OpenType", "검색", "등록", "수정", "삭제", "인쇄", "엑셀", "적용", "문자발송" });
                dataGridViewLv2.ColumnsSize(new[] { 40, 140, 40, 80, 40, 40, 40, 40, 40, 40, 40, 40 });
                dataGridViewLv2.ColumnsInvisible(new[] { "PROGRAMFORMNAME", "CATEGORYNO", "PROGRAMNO", "PROGRAMID" });                
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "USE");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleRight, "ORDERNUM");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "SEARCH");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "NEW");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "MODIFY");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "DELETE");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "PRINT");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "EXCEL");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "APPLY");
                dataGridViewLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "SMS");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void FilDataMenuCategoryAll()
        {
            try
            {
                // The columns and filter match FilDataGridViewLv1, so the full grant covers the
                // same categories the grid can list.
                var tArrayList = new ArrayList();
                tArrayList.AddRange(new object[] { "USE", "CATEGORYNAME", "ORDERNUM", "CATEGORYNO", "CATEGORYID", "CATEGORYNAMESPACE" });
                var tSortArrayList = new ArrayList();
                tSortArrayList.Add("ORDERNUM");
                var tWhereStruct = new ArrayList();
                tWhereStruct.Add(new DictionaryEntry("USE", "*"));
                tWhereStruct.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                if (LanroTec.CSMNUUSE.Equals("Y"))
                    tWhereStruct.Add(new DictionaryEntry("CS", "*"));

                var tSqlString = SQLStringBuilder.GetSelectClause(tArrayList, TableNames.MENUCATEGORY, tWhereStruct, SQLStringBuilder.AndOr.And, tSortArrayList);
                var dataSet = DataAccess.GetDataSet(tSqlString);

                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // USE is forced to "*" on every row, so inserting these rows marks every
                    // listed category as used by the group.
                    dataRow["USE"] = "*";
                }

                // Not bound to any grid. btnAll_Click is the only reader in this class.
                _dataTableGroupMenuCategoryAll = dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void FilDataMenuProgramAll()
        {
            try
            {
                var tArrayList = new ArrayList();
                tArrayList.AddRange(new object[] { "USE", "PROGRAMNAME", "ORDERNUM", "OPENTYPE", "SEARCH", "NEW", "MODIFY", "DELETE", "PRINT", "EXCEL", "APPLY", "SMS", "PROGRAMFORMNAME", "CATEGORYNO", "PROGRAMNO", "PROGRAMID" });
                var tSortArrayList = new ArrayList();
                tSortArrayList.Add("ORDERNUM");
                var tWhereStruct = new ArrayList();
                // Unlike FilDataGridViewLv2, this query is not limited to one category, so the
                // table holds every listed program of subsystem 2.
                tWhereStruct.Add(new DictionaryEntry("USE", "*"));
                tWhereStruct.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                if (LanroTec.CSMNUUSE.Equals("Y"))
                    tWhereStruct.Add(new DictionaryEntry("CS", "*"));

                var tSqlString = SQLStringBuilder.GetSelectClause(tArrayList, TableNames.MENUPROGRAM, tWhereStruct, SQLStringBuilder.AndOr.And, tSortArrayList);
                var dataSet = DataAccess.GetDataSet(tSqlString);

                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // All nine flags are forced to "*" so the full grant allows every action on
                    // every listed program.
                    dataRow["USE"] = "*";
                    dataRow["NEW"] = "*";
                    dataRow["MODIFY"] = "*";
                    dataRow["EXCEL"] = "*";
                    dataRow["DELETE"] = "*";
                    dataRow["PRINT"] = "*";
                    dataRow["SEARCH"] = "*";
                    dataRow["APPLY"] = "*";
                    dataRow["SMS"] = "*";
                }

                _dataTableGroupMenuProgramAll = dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        private void dataGridViewLv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs whenever the current category changes, including the reset caused by
                // FilDataGridViewLv1 rebinding the grid.
                FilDataGridViewLv2();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void chkAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The nine flag checkboxes follow this box in both directions. Unticking it clears
                // all of them, including ones ticked by hand. No row changes until btnUseLv2_Click
                // is pressed.
                if (chkAllSelect.Checked)
                {
                    chkUSE.Checked = true;
                    chkDELETE.Checked = true;
                    chkEXCEL.Checked = true;
                    chkMODIFY.Checked = true;
                    chkNEW.Checked = true;
                    chkPRINT.Checked = true;
                    chkSEARCH.Checked = true;
                    chkAPPLY.Checked = true;
                    chkSMS.Checked = true;
                }
                else
                {
                    chkUSE.Checked = false;
                    chkDELETE.Checked = false;
                    chkEXCEL.Checked = false;
                    chkMODIFY.Checked = false;
                    chkNEW.Checked = false;
                    chkPRINT.Checked = false;
                    chkSEARCH.Checked = false;
                    chkAPPLY.Checked = false;
                    chkSMS.Checked = false;
                }
            }
            finally
            {
            }
        }

        private void dataGridViewLv1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewLv2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the current program's nine flags into the checkboxes, the reverse of
                // btnUseLv2_Click. Pressing that button without changing anything therefore writes
                // this row's flags to every selected row.
                if (dataGridViewLv2.CurrentRow != null)
                {
                    chkUSE.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["USE"].Value.ToString();
                    chkSEARCH.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["SEARCH"].Value.ToString();
                    chkNEW.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["NEW"].Value.ToString();
                    chkMODIFY.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["MODIFY"].Value.ToString();
                    chkDELETE.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["DELETE"].Value.ToString();
                    chkPRINT.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["PRINT"].Value.ToString();
                    chkEXCEL.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["EXCEL"].Value.ToString();
                    chkAPPLY.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["APPLY"].Value.ToString();
                    chkSMS.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["SMS"].Value.ToString();
                }                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnAllLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                var messageBoxResult = ConfirmMessage(comboGROUPNAME.Text + "에 메뉴에 대한 모든 권한을 부여합니다. 진행하시겠습니까?");
                if (messageBoxResult != DialogResult.OK)
                    return;

                var tWhereStructCategory = new ArrayList();
                tWhereStructCategory.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                tWhereStructCategory.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));

                var tSqlStringCategory = SQLStringBuilder.GetDeleteClause(TableNames.GROUPMENUCATEGORY, tWhereStructCategory, SQLStringBuilder.AndOr.And);
                var tRows = DataAccess.Execute(tSqlStringCategory, Name, "적용", "-1", "없음");

                var tWhereStructProgram = new ArrayList();
                tWhereStructProgram.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                tWhereStructProgram.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));

                var tSqlStringProgram = SQLStringBuilder.GetDeleteClause(TableNames.GROUPMENUPROGRAM, tWhereStructProgram, SQLStringBuilder.AndOr.And);
                tRows = DataAccess.Execute(tSqlStringProgram, Name, "적용", "-1", "없음");


                foreach (DataRow dataRow in _dataTableGroupMenuCategoryAll.Rows)
                {
                    var tArrayList = new ArrayList();
                    tArrayList.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));                    
                    tArrayList.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNO", dataRow["CATEGORYNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("CATEGORYID", dataRow["CATEGORYID"].ToString()));
                    tArrayList.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dataRow["ORDERNUM"].ToString())));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNAME", dataRow["CATEGORYNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNAMESPACE", dataRow["CATEGORYNAMESPACE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("USE", dataRow["USE"].ToString()));
                    if (LanroTec.CSMNUUSE.Equals("Y"))
                        tArrayList.Add(new DictionaryEntry("CS", "*"));
                    
                    tSqlStringCategory = SQLStringBuilder.GetInsertClause(TableNames.GROUPMENUCATEGORY, tArrayList);
                    tRows = DataAccess.Execute(tSqlStringCategory, Name, "적용", "-1", "없음");
                }

                foreach (DataRow dataRow in _dataTableGroupMenuProgramAll.Rows)
                {
                    var tArrayList = new ArrayList();
                    tArrayList.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));                    
                    tArrayList.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNO", dataRow["CATEGORYNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dataRow["ORDERNUM"].ToString())));
                    tArrayList.Add(new DictionaryEntry("PROGRAMNO", dataRow["PROGRAMNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMID", dataRow["PROGRAMID"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMNAME", dataRow["PROGRAMNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMFORMNAME", dataRow["PROGRAMFORMNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("OPENTYPE", dataRow["OPENTYPE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("USE", dataRow["USE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("NEW", dataRow["NEW"].ToString()));
                    tArrayList.Add(new DictionaryEntry("EXCEL", dataRow["EXCEL"].ToString()));
                    tArrayList.Add(new DictionaryEntry("SEARCH", dataRow["SEARCH"].ToString()));
                    tArrayList.Add(new DictionaryEntry("MODIFY", dataRow["MODIFY"].ToString()));
                    tArrayList.Add(new DictionaryEntry("DELETE", dataRow["DELETE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PRINT", dataRow["PRINT"].ToString()));                    
                    tArrayList.Add(new DictionaryEntry("APPLY", dataRow["APPLY"].ToString()));
                    tArrayList.Add(new DictionaryEntry("SMS", dataRow["SMS"].ToString()));
                    if (LanroTec.CSMNUUSE.Equals("Y"))
                        tArrayList.Add(new DictionaryEntry("CS", "*"));

                    tSqlStringProgram = SQLStringBuilder.GetInsertClause(TableNames.GROUPMENUPROGRAM, tArrayList);
                    tRows = DataAccess.Execute(tSqlStringProgram, Name, "적용", "-1", "없음");
                }

                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                // Nothing is deleted unless the user confirms with OK.
                var messageBoxResult = ConfirmMessage(comboGROUPNAME.Text + "에 메뉴에 대한 모든 권한을 부여합니다. 진행하시겠습니까?");
                if (messageBoxResult != DialogResult.OK)
                    return;

                // Both deletes use the same group, subsystem and CS filter as the inserts below.
                // The group's categories and programs are therefore replaced as one complete set.
                var tWhereStructCategory = new ArrayList();
                tWhereStructCategory.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                tWhereStructCategory.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                if (LanroTec.CSMNUUSE.Equals("Y"))
                    tWhereStructCategory.Add(new DictionaryEntry("CS", "*"));

                var tSqlStringCategory = SQLStringBuilder.GetDeleteClause(TableNames.GROUPMENUCATEGORY, tWhereStructCategory, SQLStringBuilder.AndOr.And);
                var tRows = DataAccess.Execute(tSqlStringCategory, Name, "적용", "-1", "없음");

                var tWhereStructProgram = new ArrayList();
                tWhereStructProgram.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                tWhereStructProgram.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                if (LanroTec.CSMNUUSE.Equals("Y"))
                    tWhereStructProgram.Add(new DictionaryEntry("CS", "*"));

                var tSqlStringProgram = SQLStringBuilder.GetDeleteClause(TableNames.GROUPMENUPROGRAM, tWhereStructProgram, SQLStringBuilder.AndOr.And);
                tRows = DataAccess.Execute(tSqlStringProgram, Name, "적용", "-1", "없음");

                
                // Rows come from the tables loaded at form load, not from the grids, so unsaved
                // edits in the grids play no part.
                foreach (DataRow dataRow in _dataTableGroupMenuCategoryAll.Rows)
                {
                    var tArrayList = new ArrayList();
                    tArrayList.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    tArrayList.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNO", dataRow["CATEGORYNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("CATEGORYID", dataRow["CATEGORYID"].ToString()));
                    tArrayList.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dataRow["ORDERNUM"].ToString())));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNAME", dataRow["CATEGORYNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNAMESPACE", dataRow["CATEGORYNAMESPACE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("USE", dataRow["USE"].ToString()));
                    if (LanroTec.CSMNUUSE.Equals("Y"))
                        tArrayList.Add(new DictionaryEntry("CS", "*"));

                    tSqlStringCategory = SQLStringBuilder.GetInsertClause(TableNames.GROUPMENUCATEGORY, tArrayList);
                    tRows = DataAccess.Execute(tSqlStringCategory, Name, "적용", "-1", "없음");
                }

                // Every program row carries "*" for all nine flags, so the group gets every action
                // on every listed program.
                foreach (DataRow dataRow in _dataTableGroupMenuProgramAll.Rows)
                {
                    var tArrayList = new ArrayList();
                    tArrayList.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    tArrayList.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    tArrayList.Add(new DictionaryEntry("CATEGORYNO", dataRow["CATEGORYNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dataRow["ORDERNUM"].ToString())));
                    tArrayList.Add(new DictionaryEntry("PROGRAMNO", dataRow["PROGRAMNO"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMID", dataRow["PROGRAMID"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMNAME", dataRow["PROGRAMNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PROGRAMFORMNAME", dataRow["PROGRAMFORMNAME"].ToString()));
                    tArrayList.Add(new DictionaryEntry("OPENTYPE", dataRow["OPENTYPE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("USE", dataRow["USE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("NEW", dataRow["NEW"].ToString()));
                    tArrayList.Add(new DictionaryEntry("EXCEL", dataRow["EXCEL"].ToString()));
                    tArrayList.Add(new DictionaryEntry("SEARCH", dataRow["SEARCH"].ToString()));
                    tArrayList.Add(new DictionaryEntry("MODIFY", dataRow["MODIFY"].ToString()));
                    tArrayList.Add(new DictionaryEntry("DELETE", dataRow["DELETE"].ToString()));
                    tArrayList.Add(new DictionaryEntry("PRINT", dataRow["PRINT"].ToString()));                    
                    tArrayList.Add(new DictionaryEntry("APPLY", dataRow["APPLY"].ToString()));
                    tArrayList.Add(new DictionaryEntry("SMS", dataRow["SMS"].ToString()));
                    if (LanroTec.CSMNUUSE.Equals("Y"))
                        tArrayList.Add(new DictionaryEntry("CS", "*"));

                    tSqlStringProgram = SQLStringBuilder.GetInsertClause(TableNames.GROUPMENUPROGRAM, tArrayList);
                    tRows = DataAccess.Execute(tSqlStringProgram, Name, "적용", "-1", "없음");


                    if (comboGROUPNAME.SelectedIndex > -1)
                    {
                        FilDataGridViewLv1();
                    }
                }

                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion

        private void btnCopyRight_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens 권한복제 without blocking this form. This form's grids are not reloaded
                // afterward.
                var 권한복제 = new 권한복제();
                권한복제.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The code list is single-select, so SelectedRows holds at most the highlighted
                // row, which is ticked. Nothing is stored until btnLv1Modify_Click runs.
                foreach (DataGridViewRow dataRow in cashListDataGridView.SelectedRows)
                {                    
                    dataRow.Cells["CheckBox1"].Value = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Unticks the highlighted row in the same way. The stored codes change only when
                // btnLv1Modify_Click saves.
                foreach (DataGridViewRow dataRow in cashListDataGridView.SelectedRows)
                {                    
                    dataRow.Cells["CheckBox1"].Value = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }
                // The year and ledger texts must be non-empty, because both go into every query
                // and insert below.
                if (cboYear.Text.Trim().Equals(""))
                {
                    InformationMessage("년도를 선택해 주세요.");
                    return;
                }
                if (cboCashPart.Text.Trim().Equals(""))
                {
                    InformationMessage("회계장부를 선택해 주세요.");
                    return;
                }

                // The form is disabled during the save. The finally block re-enables it on every
                // exit, including the early return when the user declines and any caught
                // exception.
                Enabled = false;
                var groupinfoidx = comboGROUPNAME.SelectedItemKey;
                var tCashPart = ((DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                var tJangBugubun = "INOUT" + tCashPart;


                var tSb = new StringBuilder();
                tSb.AppendLine(" SELECT ");
                tSb.AppendLine(" COUNT(*) ");
                tSb.AppendLine(" FROM " + TableNames.GROUPDONATIONCODEMANAGE);
                tSb.AppendLine(" WHERE [IO] = '1'");
                tSb.AppendLine(" AND [year] = '" + cboYear.Text.Trim() + "'");
                tSb.AppendLine(" AND [JANGBUGUBUN] = '" + tJangBugubun + "'");
                tSb.AppendLine(" AND [MENUGROUPINFOINFOIDX] = '" + groupinfoidx + "'");

                var tArrayList = new ArrayList();

                // The count uses the same filter as FillGrouCode. Any saved code for this group,
                // year and ledger therefore triggers the overwrite prompt.
                var tCount = Code.GetNumberFromDataBase(tSb.ToString());
                var str = string.Empty;
                var tAffect = 0;
                // If codes exist and the user confirms, all of them are deleted before the new set
                // is inserted. Declining returns with nothing changed. If no codes exist, nothing
                // is deleted.
                if (tCount > 0)
                {
                    if (ConfirmMessage("[" + comboGROUPNAME.Text + "] 그룹의 사용코드가 이미 존재합니다. 정말 저장하시겠습니까?") == DialogResult.OK)
                    {
                        tSb = new StringBuilder();
                        tSb.AppendLine(" DELETE ");
                        tSb.AppendLine(" FROM " + TableNames.GROUPDONATIONCODEMANAGE);
                        tSb.AppendLine(" WHERE [IO] = '1'");
                        tSb.AppendLine(" AND [year] = '" + cboYear.Text.Trim() + "'");
                        tSb.AppendLine(" AND [JANGBUGUBUN] = '" + tJangBugubun + "'");
                        tSb.AppendLine(" AND [MENUGROUPINFOINFOIDX] = '" + groupinfoidx + "'");
                        tAffect = DataAccess.Execute(tSb.ToString(), Name, "그룹별헌금코드삭제", "-1", "없음");
                    }
                    else
                        return;
                }

                // Parent codes of each ticked leaf are ticked before saving, so the stored set
                // includes them even if they were not chosen by hand.
                AdjustSelectCode(tJangBugubun);
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {
                    // Only rows whose check value reads "True" through Code.GetFd are inserted,
                    // one insert per row.
                    if (Code.GetFd(row.Cells["CheckBox1"].Value).Equals("True"))
                    {
                        tSb = new StringBuilder();
                        tArrayList = new ArrayList();
                        tArrayList.Add(new DictionaryEntry("MENUGROUPINFOINFOIDX", groupinfoidx));
                        tArrayList.Add(new DictionaryEntry("JANGBUGUBUN", tJangBugubun));
                        tArrayList.Add(new DictionaryEntry("CODE", row.Cells["CODE"].Value.ToString()));
                        tArrayList.Add(new DictionaryEntry("YEAR", cboYear.Text));
                        tArrayList.Add(new DictionaryEntry("IO", "1"));
                        tArrayList.Add(new DictionaryEntry("WRITER", Constants.Login.USERNAME));
                        // WRITEID is included only when the login has a non-empty USERPID.
                        // Otherwise the column is left out of the insert.
                        if (!Constants.Login.USERPID.Equals(""))
                            tArrayList.Add(new DictionaryEntry("WRITEID", Constants.Login.USERPID));

                        str = SQLStringBuilder.GetInsertClause(TableNames.GROUPDONATIONCODEMANAGE, tArrayList);
                        tAffect = DataAccess.Execute(str, Name, "그룹별헌금코드저장", "-1", "없음");
                    }
                    // Lets the form process pending messages between rows while the inserts run.
                    Application.DoEvents();
                }

                InformationMessage("완료하였습니다.");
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

        private void AdjustSelectCode(string tJangBugubun)
        {
            try
            {
                DataSet tRs = null;
                string tCode,tDepth,tSec1,tSec2,tSec3;
                tCode = "";tDepth = "";tSec1 = "";tSec2 = "";tSec3 = "";
                var tSb = new StringBuilder();
                // Rows are walked bottom-up. For each ticked row, the ledger table is queried for
                // that code's DEPTH and SEC1 to SEC3 in the chosen year, but only if the code has
                // haschild = 0. Ticked parent rows therefore return nothing and are skipped.
                for (var i = cashListDataGridView.Rows.Count - 1; i > -1;i-- )                 
                {
                    tCode = cashListDataGridView.Rows[i].Cells["CODE"].Value.ToString();
                    if (Code.GetFd(cashListDataGridView.Rows[i].Cells["CheckBox1"].Value).Equals("True"))
                    {
                        tSb = new StringBuilder();
                        tSb.AppendLine("SELECT DEPTH, SEC1, SEC2, SEC3 FROM " + tJangBugubun + " WHERE  [year] = '" + cboYear.Text.Trim() + "' and haschild = 0 and code = '" + tCode + "' ORDER BY CODE");
                        tRs = DataAccess.GetDataSet(tSb.ToString());
                        if (tRs.Tables[0].Rows.Count > 0)
                        {
                            tDepth = Code.GetFd(tRs.Tables[0].Rows[0]["DEPTH"].ToString());
                            // Depth 1 rows are left alone. Depth 2 ticks SEC1, depth 3 ticks SEC2
                            // then SEC1, and depth 4 ticks SEC3, SEC2 and SEC1. For example, a
                            // depth-3 leaf with SEC2 "X" and SEC1 "Y" ticks the rows coded X and Y
                            // above it. Other depths tick nothing.
                            if(tDepth.Equals("1"))
                            {
                                continue;
                            }
                            else if(tDepth.Equals("2"))
                            {
                                tSec1 = Code.GetFd(tRs.Tables[0].Rows[0]["SEC1"].ToString());
                                UpSelect(tSec1, i);
                            }
                            else if (tDepth.Equals("3"))
                            {
                                tSec2 = Code.GetFd(tRs.Tables[0].Rows[0]["SEC2"].ToString());
                                UpSelect(tSec2, i);
                                tSec1 = Code.GetFd(tRs.Tables[0].Rows[0]["SEC1"].ToString());
                                UpSelect(tSec1, i);
                            }
                            else if (tDepth.Equals("4"))
                            {
                                tSec3 = Code.GetFd(tRs.Tables[0].Rows[0]["SEC3"].ToString());
                                UpSelect(tSec3, i);
                                tSec2 = Code.GetFd(tRs.Tables[0].Rows[0]["SEC2"].ToString());
                                UpSelect(tSec2, i);
                                tSec1 = Code.GetFd(tRs.Tables[0].Rows[0]["SEC1"].ToString());
                                UpSelect(tSec1, i);
                            }                            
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
        /// <summary>
        /// Searches only the rows above tRowNum, nearest first, and ticks the first row whose CODE
        /// equals tCode. A parent listed below its child, or missing from the list, is not ticked.
        /// FillCode orders rows by CODE, so this finds parents whose codes sort before the child.
        /// </summary>
        private void UpSelect(string tCode, int tRowNum)
        {
            try
            {
                var tSec = "";
                for (var i = tRowNum - 1; i > -1 ; i--)
                {
                    tSec = cashListDataGridView.Rows[i].Cells["CODE"].Value.ToString();
                    if (tCode.Equals(tSec))
                    {
                        cashListDataGridView.Rows[i].Cells["CheckBox1"].Value = true;
                        break;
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

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both a year and a ledger must be chosen before the code list is rebuilt. Whether
                // a group is selected is checked later, inside FillGrouCode.
                if (cboYear.SelectedIndex == -1)
                    return;
                if (cboCashPart.SelectedIndex == -1)
                    return;

                FillCode(cboYear.SelectedItem.ToString());
                FillGrouCode();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void FillCode(string year)
        {
            try
            {
                // The grid is unbound, so its columns are cleared and rebuilt on every call. This
                // also drops all ticks until FillGrouCode restores the saved ones.
                cashListDataGridView.Columns.Clear();
                var tCashPart = ((DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                var tJangBugubun = "INOUT" + tCashPart;

                var tSb = new StringBuilder();
                tSb.AppendLine("SELECT CODE ");
                // D1CODE carries SECTION only for rows with children, and D2CODE only for rows
                // without. The other column is NULL and shows as an empty cell, so each row fills
                // just one of the two.
                tSb.AppendLine(",(CASE WHEN HASCHILD = 1 THEN ISNULL(SECTION, '') END) AS D1CODE");
                tSb.AppendLine(",(CASE WHEN HASCHILD = 0 THEN ISNULL(SECTION, '') END) AS D2CODE ");
                tSb.AppendLine(" FROM " + tJangBugubun);
                // Only rows with DEPTH above 0, IO = 1, the year shown in cboYear and CODE below
                // Constants.RdnameDef.INGUGU00 are listed. They are ordered by CODE, which
                // UpSelect relies on when it searches upward for parents.
                tSb.AppendLine(" WHERE DEPTH > 0 AND CODE < " + Constants.RdnameDef.INGUGU00);
                tSb.AppendLine(" AND IO = 1 AND [YEAR] = " + cboYear.Text);
                tSb.AppendLine(" ORDER BY CODE ");
                var dataSet = DataAccess.GetDataSet(tSb.ToString());
                cashListDataGridView.SuspendLayout();


                // One text column is added per result column and named after it, so CODE, D1CODE
                // and D2CODE can be addressed by name below.
                foreach (DataColumn column in dataSet.Tables[0].Columns)
                    cashListDataGridView.Columns.Add(column.ColumnName, column.ColumnName);
                cashListDataGridView.SortDisable();

                int index = 0;
                cashListDataGridView.Columns["CODE"].HeaderText = "코드";
                cashListDataGridView.Columns["CODE"].Width = 85;
                cashListDataGridView.Columns["CODE"].DisplayIndex = index;
                cashListDataGridView.Columns["CODE"].Visible = true;
                cashListDataGridView.Columns["CODE"].DefaultCellStyle.BackColor = Color.Gainsboro;
                index++;
                cashListDataGridView.Columns["D1CODE"].HeaderText = "상위항목";
                cashListDataGridView.Columns["D1CODE"].Width = 120;
                cashListDataGridView.Columns["D1CODE"].DisplayIndex = index;
                cashListDataGridView.Columns["D1CODE"].Visible = true;
                index++;
                cashListDataGridView.Columns["D2CODE"].HeaderText = "하위항목";
                cashListDataGridView.Columns["D2CODE"].Width = 120;
                cashListDataGridView.Columns["D2CODE"].DisplayIndex = index;
                cashListDataGridView.Columns["D2CODE"].Visible = true;
                index++;


                // Passing false makes a two-state box whose ValueType is bool, which
                // cashListDataGridView_CellClick tests for. Because this column comes after the
                // data columns, Rows.Add with three values leaves its cell unset.
                _checkcolumn1 = new DataGridViewCheckBoxColumn(false);
                _checkcolumn1.HeaderText = "선택";
                _checkcolumn1.DataPropertyName = "CheckBox1";
                _checkcolumn1.Name = "CheckBox1";
                _checkcolumn1.Width = 35;
                _checkcolumn1.DisplayIndex = index;
                cashListDataGridView.Columns.Add(_checkcolumn1);
                index++;				
                
                
                
                foreach (DataGridViewColumn dc in cashListDataGridView.Columns)
                {
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

                int row = 0;
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // Only the three data cells are filled. Whether a row is ticked is decided
                    // afterward by FillGrouCode.
                    cashListDataGridView.Rows.Add(dr["CODE"].ToString(), dr["D1CODE"].ToString(), dr["D2CODE"].ToString());
                    row++;
                }
                cashListDataGridView.ResumeLayout();                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboCashPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guards as the year handler, so changing the ledger rebuilds the list for
                // the current year and re-ticks the group's saved codes.
                if (cboYear.SelectedIndex == -1)
                    return;
                if (cboCashPart.SelectedIndex == -1)
                    return;

                FillCode(cboYear.SelectedItem.ToString());
                FillGrouCode();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cashListDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have RowIndex -1 and are ignored.
                if (e.RowIndex < 0)
                    return;

                var colIndex = e.ColumnIndex;
                var rowIndex = cashListDataGridView.CurrentRow.Index;
                var colName = cashListDataGridView.Columns[e.ColumnIndex].Name;


                // The grid is read-only, so check cells are toggled here by hand. Only cells whose
                // ValueType is bool, which means the check column, react to a click.
                if (cashListDataGridView.Rows[rowIndex].Cells[colIndex].ValueType == typeof(bool))
                {
                    DataGridViewCheckBoxCell dvc = new DataGridViewCheckBoxCell();
                    dvc = (DataGridViewCheckBoxCell)cashListDataGridView.Rows[rowIndex].Cells[colIndex];
                    // A cell that was never set counts as false, so the first click ticks it: null
                    // becomes false, and then "False" flips to true.
                    if (dvc.Value == null)
                        dvc.Value = false;

                    switch (dvc.Value.ToString())
                    {
                        case "True":
                            dvc.Value = false;
                            break;
                        case "False":
                            dvc.Value = true;
                            break;
                    }                    
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // The source year is one less than the chosen year, so choosing year N copies the
                // rows of year N-1. Non-numeric year text makes Convert.ToInt32 throw, and the
                // catch below reports it.
                int tYear = Convert.ToInt32(cboYear.Text) - 1;
                var messageBoxResult = ConfirmMessage(tYear + "년도의 전체 그룹별 사용코드 자료를 " + cboYear.Text + "년도로 복사 하시겠습니까?");
                if (messageBoxResult != DialogResult.OK)
                    return;

                var tSb = new StringBuilder();
                // Deletes the target year's rows for all groups and ledgers, not only the selected
                // ones, before the copy.
                tSb.AppendLine("DELETE FROM " + TableNames.GROUPDONATIONCODEMANAGE + " WHERE [YEAR] = '"+cboYear.Text+"'");
                var tRows = DataAccess.Execute(tSb.ToString(), Name, "항목복사", "-1", "없음");

                tSb = new StringBuilder();
                // INSERT ... SELECT copies each row of the previous year with YEAR replaced by the
                // chosen year. All other columns, including WRITER and WRITEID, are kept as they
                // were.
                tSb.AppendLine("INSERT INTO "+TableNames.GROUPDONATIONCODEMANAGE);
                tSb.AppendLine("( ");
                tSb.AppendLine("[MENUGROUPINFOINFOIDX]           ,[JANGBUGUBUN]           ,[CODE]           ,[YEAR]            ,[IO]           ,[WRITER]           ,[WRITEID]");
                tSb.AppendLine(") ");
                tSb.AppendLine("select ");
                tSb.AppendLine("[MENUGROUPINFOINFOIDX]           ,[JANGBUGUBUN]           ,[CODE]           ,'" + cboYear.Text + "'           ,[IO]           ,[WRITER]           ,[WRITEID]");
                tSb.AppendLine("FROM " + TableNames.GROUPDONATIONCODEMANAGE);
                // If the previous year has no rows, the target year is left empty after the
                // delete.
                tSb.AppendLine("WHERE [year] = '"+tYear+"'");
                tRows = DataAccess.Execute(tSb.ToString(), Name, "항목복사", "-1", "없음");

                // The list is rebuilt and re-ticked so it shows the copied codes for the current
                // group and ledger.
                FillCode(cboYear.SelectedItem.ToString());
                FillGrouCode();

                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

    }
}
