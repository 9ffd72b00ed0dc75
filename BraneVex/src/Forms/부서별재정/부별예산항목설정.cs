/*
 * Lets a user tick which expenditure budget items belong to a department for one year, and stores
 * those ticks in TEAMUSECODE. On load, the year combo is filled, and its change handler rebuilds
 * the item grid through FillCode and reapplies the current department's ticks. The department list
 * is then filled, limited for non-admin users to departments linked to them in CASHG. Picking a
 * department clears every tick and re-ticks the grid rows whose CODE that department already
 * holds. Select, Remove and cell clicks edit the tick column named CheckBox1, which every handler
 * shares by that name. Save ticks the parents of ticked leaves through SetParentLevel and
 * UpSelect, then writes the ticked rows, while Copy replaces the chosen year's rows with the
 * previous year's.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace BraneVex.Forms.부서별재정
{
    /// <summary>
    /// Assigns expenditure budget items to a department for a year. Assignments are rows in
    /// TEAMUSECODE with TIO 2.
    /// </summary>
    public class 부별예산항목설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Recreated by FillCode on every grid rebuild. Handlers reach the column through its name
        /// "CheckBox1", not through this field.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn _checkcolumn1;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeListBox listBox1;
        private IxveNix.Win.Controls.DimodeButton btnSelect;
        private IxveNix.Win.Controls.DimodeButton btnRemove;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeDataGridView cashListDataGridView;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtTeamCode;
        private IxveNix.Win.Controls.DimodeTextBox txtTeamName;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeButton btnCopy;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds and wires the controls. Data is first loaded by the Load handler.
        /// </summary>
        public 부별예산항목설정()
        {
            InitializeComponent();
            
        }
        #region Button
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region # 폼 Load & Shown
        /// <summary>
        /// FillCombo must run before FillBuseo, because FillBuseo reads cboYear.Text for its year
        /// filter. When FillCombo's selection raises the year handler, listBox1 is still empty, so
        /// the department step in that handler returns at once.
        /// </summary>
        private void 위원회별예산항목설정_Load(object sender, EventArgs e)
        {
            try
            {
                // Allows several rows to be picked, because Select and Remove act on SelectedRows.
                cashListDataGridView.MultiSelect = true;
                // Only the name box is locked. The code box stays editable, and Save uses whatever
                // text it holds as TEAMCODE.
                txtTeamName.ReadOnly = true;
                // Setting the year here raises cboYear's SelectedIndexChanged, which builds the
                // item grid. If the year is not in the list, nothing is selected and the grid
                // stays empty.
                FillCombo();
                // The department list is loaded only here, for the year in effect at load.
                // Changing the year later does not reload it.
                FillBuseo();
                // Clears any row the grid selected while its rows were added, so the first click
                // on Select does not act on a row the user never chose.
                cashListDataGridView.ClearSelection();
            }
            catch (Exception ex)
            {
                
                // Errors are shown, not rethrown, so the form opens with whatever was loaded
                // before the failure.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void FillCombo()
        {
            try
            {
                // Fills the year items. btnCopy later casts SelectedItem to int, so it relies on
                // the item type this call produces.
                DefineLists.FillYears(ref cboYear);
                cboYear.Text = Constants.Cash.CASHTHISYEAR;
            }
            catch (Exception ex)
            {
                
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds one of two queries, chosen by Constants.Login.IS_CASHADMIN. Admins get every
        /// TEAMDEF row for the year whose USE is '*'. Other users get only those whose TEAMCODE
        /// appears as a GID in CASHG for the same year and their USERPID. Both queries are ordered
        /// by TEAMCODE.
        /// </summary>
        private void FillBuseo()
        {
            try
            {
                StringBuilder txtTemp = new StringBuilder();

                //Login정보 
                if (Constants.Login.IS_CASHADMIN)
                {
                    txtTemp.AppendLine(" SELECT NAME, TEAMCODE ");
                    txtTemp.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMDEF);
                    // Single quotes are doubled so the year text stays inside the SQL literal.
                    txtTemp.AppendLine(" WHERE [year] = '" + cboYear.Text.Replace("'", "''") + "' and [use] = '*' ");
                    txtTemp.AppendLine(" ORDER BY TEAMCODE ");
                }
                else
                {
                    // The column order differs from the admin query, but rows are read by column
                    // name below, so the order has no effect.
                    txtTemp.AppendLine(" SELECT [TEAMCODE],[NAME]");
                    txtTemp.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMDEF);
                    txtTemp.AppendLine(" WHERE [USE] = '*' AND [YEAR] = '" + cboYear.Text.Replace("'", "''") + "'");
                    txtTemp.AppendLine(" AND TEAMCODE IN (SELECT GID FROM " + IxveNix.Win.Constants.TableNames.CASHG + " WHERE [YEAR] = '" + cboYear.Text.Replace("'", "''") + "' AND [ID] = '" + Convert.ToString(Constants.Login.USERPID).Replace("'", "''") + "')");
                    txtTemp.AppendLine(" ORDER BY TEAMCODE");
                }

                // Cleared before the query runs, so a failing query leaves an empty list rather
                // than the previous year's departments.
                listBox1.Items.Clear();
                DataSet ds = DataAccess.GetDataSet(txtTemp.ToString());
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The key is TEAMCODE and the display text is NAME. The selection handler
                    // reads the key through SelectedItemKey and the name through Text.
                    listBox1.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair(dr["TEAMCODE"].ToString(), dr["NAME"].ToString()));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Raised by list selection and also called directly by the year handler after the grid is
        /// rebuilt. Reads the department's TIO 2 codes for the year and mirrors them into the tick
        /// column.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The form is disabled while DoEvents runs, so clicks cannot start another handler
                // midway. The finally block re-enables it, including after the early return below.
                this.Enabled = false;
                // Clearing both boxes first means that, with no department selected, Save finds an
                // empty team code and refuses to write.
                txtTeamCode.Text = string.Empty;
                txtTeamName.Text = string.Empty;
                if (listBox1.SelectedIndex == -1) { return; }
                txtTeamCode.Text = listBox1.SelectedItemKey;
                txtTeamName.Text = listBox1.Text.ToString();

                // The query uses the trimmed code text and the current year text, the same keys
                // Save uses for its count and delete.
                StringBuilder txtTemp = new StringBuilder();
                txtTemp.AppendLine(" SELECT CODE ");
                txtTemp.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                txtTemp.AppendLine(" WHERE TEAMCODE = '" + txtTeamCode.Text.Trim().Replace("'", "''") + "'");
                txtTemp.AppendLine(" AND [year] = '" + cboYear.Text.Replace("'", "''") + "'");
                txtTemp.AppendLine(" AND [TIO] = 2 ");
                txtTemp.AppendLine(" ORDER BY CODE ");

                //해당 팀이 갖고있는 코드 조회
                DataSet ds = DataAccess.GetDataSet(txtTemp.ToString());
                // Codes are collected as text. They are matched against the grid's CODE text
                // exactly, so "1100" ticks only a row whose CODE cell reads "1100".
                ArrayList al = new ArrayList();
                foreach (DataRow drRow in ds.Tables[0].Rows)
                {
                    al.Add(drRow["CODE"].ToString());
                }

                //일단 Clear해주고.
                for (int i2 = 0; i2 < cashListDataGridView.Rows.Count; i2++)
                {
                    // Ticks are set to false rather than left null, so the previous department's
                    // ticks never carry over. DoEvents keeps the window repainting during long
                    // loops.
                    cashListDataGridView.Rows[i2].Cells["CheckBox1"].Value = false;
                    Application.DoEvents();
                }

                //팀 코드를 기준으로 해서 
                if (al.Count > 0) {
                    // Loops over every held code and scans the grid for each one, so the work
                    // grows with codes times rows.
                    foreach (string sCode in al) {
                        foreach (DataGridViewRow dataGridViewRow in cashListDataGridView.Rows) {
                            // CODE cells hold strings, because FillCode adds each value through
                            // ToString.
                            if (sCode.Equals(dataGridViewRow.Cells["CODE"].Value.ToString())) {
                                dataGridViewRow.Cells["CheckBox1"].Value = true;
                                // Stops at the first row with this code. Any later duplicate code
                                // stays unticked.
                                break;
                            }
                            Application.DoEvents();
                        }
                        Application.DoEvents();
                    }
                }
                // Leaves no row selected, so Select and Remove act only on rows the user picks.
                cashListDataGridView.ClearSelection();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// The order is fixed. FillCode rebuilds the columns, which drops the tick column, so the
        /// department's ticks have to be reapplied after it.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns when no year is selected, for example while the combo is being refilled,
                // leaving the grid as it was.
                if (cboYear.SelectedIndex == -1) { return; }
                FillCode(cboYear.SelectedItem.ToString());
                listBox1_SelectedIndexChanged(listBox1, EventArgs.Empty);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Rebuilds the grid from CASHGUBUNBASIC rows that have DEPTH above 0, IO 2, and a CODE
        /// within the expenditure range for the year. The query's three columns become text
        /// columns, and the tick column is added after them.
        /// </summary>
        private void FillCode(string year)
        {
            try
            {
                // Columns are rebuilt on every year change, which also discards all ticks.
                cashListDataGridView.Columns.Clear();
                StringBuilder txtTemp = new StringBuilder();

                //기존 나타나 있던 항목 없앤다.
                txtTemp.AppendLine("SELECT CODE ");
                // Each row fills exactly one name column: D1CODE for items with children and
                // D2CODE for leaves. The other column is NULL and displays as empty text.
                txtTemp.AppendLine(",(CASE WHEN HASCHILD = 1 THEN ltrim(section) END) AS D1CODE");
                txtTemp.AppendLine(",(CASE WHEN HASCHILD = 0 THEN ltrim(section) END) AS D2CODE ");
                txtTemp.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Both bounds are converted to decimal and placed in the SQL as numbers. BETWEEN
                // includes both ends.
                txtTemp.AppendLine(" WHERE DEPTH > 0  AND [IO] = 2 AND CODE BETWEEN " + Convert.ToDecimal(Constants.RdnameDef.EXPENDITUREFROM) + "  AND  " + Convert.ToDecimal(Constants.RdnameDef.EXPENDITURETO));
                // A non-numeric year text throws here and ends in the catch, leaving the grid
                // without columns.
                txtTemp.AppendLine(" AND [YEAR] = " + Convert.ToInt32(cboYear.Text));
                // Rows must stay ordered by CODE, because SetParentLevel and UpSelect only look
                // upward for parents.
                txtTemp.AppendLine(" ORDER BY CODE ");

                DataSet ds = DataAccess.GetDataSet(txtTemp.ToString());
                // Layout is suspended while columns and rows are added and resumed after the last
                // row, so the grid does not re-lay itself out for each row.
                cashListDataGridView.SuspendLayout();

                // have to handle the existing columnds first
                foreach (DataColumn dtColumn in ds.Tables[0].Columns)
                    this.cashListDataGridView.Columns.Add(dtColumn.ColumnName, dtColumn.ColumnName);

                this.cashListDataGridView.SortDisable();

                // Running display index. It places CODE at 0, D1CODE at 1, D2CODE at 2 and the
                // tick column at 3.
                int total = 0;

                this.cashListDataGridView.Columns["CODE"].HeaderText = "코드";
                this.cashListDataGridView.Columns["CODE"].Width = 90;
                this.cashListDataGridView.Columns["CODE"].DisplayIndex = total;
                this.cashListDataGridView.Columns["CODE"].Visible = true;
                // Grey background marks the code column apart from the name columns.
                this.cashListDataGridView.Columns["CODE"].DefaultCellStyle.BackColor = Color.Gainsboro;
                total++;
                this.cashListDataGridView.Columns["D1CODE"].HeaderText = "상위항목";
                this.cashListDataGridView.Columns["D1CODE"].Width = 140;
                this.cashListDataGridView.Columns["D1CODE"].DisplayIndex = total;
                this.cashListDataGridView.Columns["D1CODE"].Visible = true;
                total++;
                this.cashListDataGridView.Columns["D2CODE"].HeaderText = "하위항목";
                this.cashListDataGridView.Columns["D2CODE"].Width = 140;
                this.cashListDataGridView.Columns["D2CODE"].DisplayIndex = total;
                this.cashListDataGridView.Columns["D2CODE"].Visible = true;
                total++;

                // A two-state check column has ValueType bool. The CellClick handler uses that
                // type to recognise this column.
                _checkcolumn1 = new DataGridViewCheckBoxColumn(false);
                _checkcolumn1.HeaderText = "선택";
                _checkcolumn1.DataPropertyName = "CheckBox1";
                // Cells["CheckBox1"] in every handler depends on this exact name.
                _checkcolumn1.Name = "CheckBox1";
                _checkcolumn1.Width = 35;
                _checkcolumn1.DisplayIndex = total;
                this.cashListDataGridView.Columns.Add(_checkcolumn1);

                total++;
                // With AllCells, each column is sized to fit its header and cell contents, so the
                // Width values set above do not stay in effect.
                foreach (DataGridViewColumn dt7 in this.cashListDataGridView.Columns)
                {
                    dt7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

                // add in data rows
                int dataRows = 0;
                foreach (DataRow dtRow in ds.Tables[0].Rows)
                {
                    // Only three values are supplied, so every check cell starts as null until a
                    // department is selected.
                    this.cashListDataGridView.Rows.Add(new object[] {   dtRow["CODE"].ToString(),  
                                                                                                                 dtRow["D1CODE"].ToString(),
                                                                                                                 dtRow["D2CODE"].ToString()});
                    dataRows++;
                }
                cashListDataGridView.ResumeLayout();


            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
     
        /// <summary>
        /// Ticks every selected row. Parents are not ticked here; Save adds them through
        /// SetParentLevel.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in cashListDataGridView.SelectedRows)
                {
                    dr.Cells["CheckBox1"].Value = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Unticks the selected rows. If a leaf below an unticked parent stays ticked, Save's
        /// SetParentLevel ticks that parent again.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in cashListDataGridView.SelectedRows)
                {
                    dr.Cells["CheckBox1"].Value = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Runs in a fixed order: check the department, tick parents, count existing rows, delete
        /// them after confirmation, then insert one row per ticked item.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected department there is no TEAMCODE to save under.
                if (txtTeamCode.Text.Trim().Equals(""))
                {
                    this.InformationMessage("부서를 선택해 주세요.");
                    return;
                }

                //상위 체크
                SetParentLevel();

                //기존 데이터 조회
                StringBuilder txtTemp = new StringBuilder();

                txtTemp.AppendLine(" SELECT ");
                txtTemp.AppendLine(" COUNT(*) ");
                txtTemp.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                txtTemp.AppendLine(" WHERE TEAMCODE = '" + txtTeamCode.Text.Trim().Replace("'", "''") + "'");
                txtTemp.AppendLine(" AND [year] = '" + cboYear.Text.Trim().Replace("'", "''") + "'");
                txtTemp.AppendLine(" AND [TIO] = 2 ");

                ArrayList al = new ArrayList();
                // The count comes back as a number from the first cell of the query result.
                double dNumber = Code.GetNumberFromDataBase(txtTemp.ToString());
                string istrSql = string.Empty;
                int iGubun = 0;
                // A positive count means assignments already exist. They are replaced only after
                // confirmation; cancelling leaves them untouched and inserts nothing.
                if (dNumber > 0)
                {
                    if (this.ConfirmMessage("해당팀 사용코드가 이미 존재합니다.준비된 내용으로 저장하시겠습니까?") == DialogResult.OK)
                    {
                        txtTemp = new StringBuilder();
                        txtTemp.AppendLine(" DELETE FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                        txtTemp.AppendLine(" WHERE TEAMCODE = '" + txtTeamCode.Text.Trim().Replace("'", "''") + "'");
                        txtTemp.AppendLine(" AND [year] = '" + cboYear.Text.Trim().Replace("'", "''") + "'");
                        txtTemp.AppendLine(" AND [TIO] = 2 ");
                        iGubun = DataAccess.Execute(txtTemp.ToString(), this.Name, "삭제");
                    }
                    else { return; }
                }
                // An exception partway through stops at that row. Rows already inserted, and the
                // earlier delete, are not undone here.
                foreach (DataGridViewRow dataGridViewRow in cashListDataGridView.Rows)
                {
                    // Only cells whose value reads as "True" are saved. Cells that were never
                    // ticked, or were set to false, are skipped.
                    if (Code.GetFd(dataGridViewRow.Cells["CheckBox1"].Value).Equals("True"))
                    {
                        txtTemp = new StringBuilder();
                        al = new ArrayList();

                        // TEAMNAME is copied from the name box, which holds the list item's
                        // display text.
                        al.Add(new DictionaryEntry("TEAMCODE", txtTeamCode.Text.Trim()));
                        al.Add(new DictionaryEntry("TEAMNAME", txtTeamName.Text.Trim()));
                        al.Add(new DictionaryEntry("CODE", dataGridViewRow.Cells["CODE"].Value.ToString()));
                        // YEAR is written as the combo text without trimming, while the count and
                        // delete above use the trimmed text.
                        al.Add(new DictionaryEntry("YEAR", cboYear.Text));
                        // TIO 2 matches the filter used when loading and deleting, so saved rows
                        // show up again on reselect.
                        al.Add(new DictionaryEntry("TIO", "2"));

                        // Each insert is built from the five column and value pairs collected
                        // here.
                        istrSql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TableNames.TEAMUSECODE, al);

                        iGubun = DataAccess.Execute(istrSql, this.Name, "저장", "-1", "없음");
                    }
                    Application.DoEvents();
                }
                // Also shown when no row was ticked. In that case either nothing changed, or the
                // existing rows were deleted and none were inserted.
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 전년도 항목을 선택 년도 항목으로 복사
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns silently when no year is selected.
                if (cboYear.SelectedIndex == -1) { return; }

                // The unboxing cast only works if the combo items are boxed ints; anything else
                // throws InvalidCastException and ends in the catch. Selecting 2024 copies from
                // 2023.
                int iYear = (int)cboYear.SelectedItem - 1;
                // The confirmation names the source year, iYear, and the target, the selected
                // year. Anything other than OK stops before any delete.
                DialogResult diaRes = this.ConfirmMessage(iYear + "년도 항목을 " + cboYear.SelectedItem + " 항목으로 복사합니다." + cboYear.Text + "년도 항목이 지워집니다.");
                if (diaRes != DialogResult.OK) { return; }

                //삭제
                ArrayList al = new ArrayList();
                // The delete is keyed on YEAR alone. It removes every department's rows for the
                // chosen year, whatever their TIO, not only TIO 2.
                al.Add(new DictionaryEntry("YEAR", cboYear.SelectedItem.ToString()));
                string istrSql = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TableNames.TEAMUSECODE, al);
                // The delete runs first and stands on its own, so the chosen year is already
                // emptied if the copy step then fails.
                int iGubun = DataAccess.Execute(istrSql, this.Name, "항목복사", "-1", "없음");

                //복사
                StringBuilder txtTemp = new StringBuilder();
                // Copies all of the previous year's rows, for every TIO, restamped with the chosen
                // year. If the previous year has no rows, the chosen year is left empty after the
                // delete.
                txtTemp.AppendLine(" INSERT INTO [" + IxveNix.Win.Constants.TableNames.TEAMUSECODE + "](TEAMCODE, TEAMNAME, CODE,  YEAR, TIO )");
                // The selected year is put into the SQL as bare text, so it reaches the database
                // as a number. EXPR1 is only an alias; the INSERT column list maps the value to
                // YEAR by its position.
                txtTemp.AppendLine(" SELECT TEAMCODE, TEAMNAME, CODE," + cboYear.SelectedItem + " AS EXPR1, TIO ");
                txtTemp.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.TEAMUSECODE);
                // iYear is an int, so the source year is also a numeric literal. Selecting 2024
                // copies the rows where YEAR = 2023.
                txtTemp.AppendLine(" WHERE YEAR = " + iYear);
                iGubun = DataAccess.Execute(txtTemp.ToString(), this.Name, "항목복사", "-1", "없음");

                // Rebuilding the grid drops all ticks. A department's items show again only when
                // it is selected anew.
                FillCode(cboYear.SelectedItem.ToString());
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The grid is ReadOnly, so a check cell does not toggle on its own. This handler flips the
        /// value on each click.
        /// </summary>
        private void cashListDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Because the grid is read-only, this handler is the only way a single click changes a
            // tick.
            try
            {
                // Clicks on the header row arrive with RowIndex -1 and are ignored.
                if (e.RowIndex < 0) { return; }
                int col = e.ColumnIndex;
                // The row comes from CurrentRow rather than e.RowIndex.
                int row = cashListDataGridView.CurrentRow.Index;
                String headTxt = cashListDataGridView.Columns[e.ColumnIndex].Name;

                // Only the tick column passes this test, so clicks on the code and name columns
                // change nothing.
                if (cashListDataGridView.Rows[row].Cells[col].ValueType == typeof(bool))
                {
                    DataGridViewCheckBoxCell tmpA = new DataGridViewCheckBoxCell();
                    tmpA = (DataGridViewCheckBoxCell)cashListDataGridView.Rows[row].Cells[col];
                    // A null cell counts as unticked, so the first click ticks it.
                    if (tmpA.Value == null) { tmpA.Value = false; }
                    // Trace: a null cell becomes false above and then flips to true, and a later
                    // click flips it back to false.
                    switch (tmpA.Value.ToString())
                    {
                        case "True":
                            tmpA.Value = false;
                            break;
                        case "False":
                            tmpA.Value = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }
    
         
        /// <summary>
        /// Visits every row. For each ticked row it queries INOUT1 for that code as a leaf, then
        /// ticks the rows matching its SEC values, according to its DEPTH.
        /// </summary>
        private void SetParentLevel()
        {
            try
            {
                StringBuilder txtTemp = new StringBuilder();
                string sdr = "";
                int iDepth = 0;
                decimal dsec1, dsec2, dsec3;
                dsec1 = 0;
                dsec2 = 0;
                dsec3 = 0;
                // Walks the grid bottom-up. Parents ticked along the way sit above their children,
                // so they are visited later. Because they are parents (haschild = 1), the
                // leaf-only query finds nothing for them and they propagate no further.
                for (int i = cashListDataGridView.Rows.Count - 1; i > -1; i-- )
                {
                    sdr = cashListDataGridView.Rows[i].Cells["CODE"].Value.ToString();
                    Console.WriteLine(sdr);
                    // Code.GetFd is applied to the cell value, and only the result "True" counts
                    // as ticked, the same test Save uses.
                    if (Code.GetFd(cashListDataGridView.Rows[i].Cells["CheckBox1"].Value).Equals("True"))
                    {
                        txtTemp = new StringBuilder();

                        // Only leaf items (haschild = 0) pull in their parents. A ticked item that
                        // has children does not tick its own ancestors.
                        txtTemp.AppendLine("SELECT DEPTH, SEC1, SEC2, SEC3 FROM INOUT1 WHERE  [year] = '" + cboYear.Text.Replace("'", "''") + "' and haschild = 0 and code = " + Convert.ToDecimal(sdr) + " ORDER BY CODE");
                        DataSet ds = DataAccess.GetDataSet(txtTemp.ToString());
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            iDepth = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["DEPTH"].ToString()));
                            dsec1 = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["SEC1"].ToString()));
                            dsec2 = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["SEC2"].ToString()));
                            dsec3 = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["SEC3"].ToString()));

                            // DEPTH decides how many ancestors are ticked. A depth-3 leaf ticks
                            // the rows whose CODE equals SEC2 and SEC1. Depth 1, or any depth
                            // above 4, ticks nothing.
                            if (iDepth == 2)
                            {
                                // The current row i is passed as the start, so UpSelect searches
                                // from this row up to row 0.
                                UpSelect(dsec1, i);
                            }else if(iDepth == 3) {
                                UpSelect(dsec2, i);
                                UpSelect(dsec1, i);
                            }else if(iDepth == 4) {
                                // Worked example: a depth-4 leaf at row 40 with SEC3 1130, SEC2
                                // 1100 and SEC1 1000 ticks every row at or above row 40 whose CODE
                                // reads "1130", "1100" or "1000".
                                UpSelect(dsec3, i);
                                UpSelect(dsec2, i);
                                UpSelect(dsec1, i);
                            }
                            Console.WriteLine(iDepth);
                        }
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Ticks every row at or above rowNumber whose CODE text equals code. It finds parents only
        /// when the grid is ordered by CODE with parents above their children.
        /// </summary>
        private void UpSelect(decimal code, int rowNumber)
        {
            // There is no catch here. An exception passes to SetParentLevel's catch, which shows
            // it and ends the walk.
            try
            {
                string sdr = "";
                // There is no break, so every matching row from rowNumber up to row 0 is ticked,
                // not just the nearest one.
                for(int j = rowNumber; j > -1;j--){
                    // The start row itself is included in the search, as is row 0.
                    sdr = cashListDataGridView.Rows[j].Cells["CODE"].Value.ToString();
                    // This is a text comparison, so the CODE cell must print exactly like the
                    // decimal. For example, SEC1 1100 matches only a CODE cell reading "1100".
                    if (sdr.Equals(code.ToString()))
                    {
                        cashListDataGridView.Rows[j].Cells["CheckBox1"].Value = true;
                    }
                    Application.DoEvents();
                }
            }finally {
            }
        }

        /// <summary>
        /// Disposes the components container when disposing, then lets the base form release its
        /// own resources.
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
        /// Creates and places the controls inside dimodeGroupBoxFill1 and wires the Load, list
        /// selection, year selection, grid CellClick and five button click handlers. The grid is
        /// set read-only with full-row selection and MultiSelect off; Load later turns MultiSelect
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(부별예산항목설정));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.listBox1 = new IxveNix.Win.Controls.DimodeListBox();
            this.btnSelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnRemove = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTeamCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTeamName = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnCopy = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.listBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRemove);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTeamCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTeamName);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(730, 645);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(639, 172);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 27);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(21, 48);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(31, 15);
            this.dimodeLabel2.TabIndex = 347;
            this.dimodeLabel2.Text = "부서";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(18, 74);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(159, 568);
            this.listBox1.TabIndex = 3;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnSelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(639, 73);
            this.btnSelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(82, 27);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "1.선택";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnRemove.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Location = new System.Drawing.Point(639, 106);
            this.btnRemove.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(82, 27);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "제외";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(639, 139);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 27);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "2.저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.cashListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cashListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new System.Drawing.Point(182, 74);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(450, 568);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 4;
            this.cashListDataGridView.TabStop = false;
            this.cashListDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cashListDataGridView_CellClick);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(163, 19);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(51, 15);
            this.dimodeLabel4.TabIndex = 339;
            this.dimodeLabel4.Text = "팀CODE";
            // 
            // txtTeamCode
            // 
            this.txtTeamCode.BackColor = System.Drawing.Color.PaleGreen;
            this.txtTeamCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTeamCode.Location = new System.Drawing.Point(220, 15);
            this.txtTeamCode.MaxLength = 9;
            this.txtTeamCode.Name = "txtTeamCode";
            this.txtTeamCode.Size = new System.Drawing.Size(87, 21);
            this.txtTeamCode.TabIndex = 1;
            this.txtTeamCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTeamName
            // 
            this.txtTeamName.BackColor = System.Drawing.SystemColors.Window;
            this.txtTeamName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTeamName.Location = new System.Drawing.Point(313, 15);
            this.txtTeamName.MaxLength = 50;
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Size = new System.Drawing.Size(145, 21);
            this.txtTeamName.TabIndex = 2;
            this.txtTeamName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(58, 15);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(88, 20);
            this.cboYear.TabIndex = 0;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(21, 19);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(31, 15);
            this.dimodeLabel3.TabIndex = 336;
            this.dimodeLabel3.Text = "년도";
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Crimson;
            this.btnCopy.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Red;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(636, 613);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(85, 27);
            this.btnCopy.TabIndex = 350;
            this.btnCopy.Text = "항목복사";
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // 부별예산항목설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 645);
            this.Name = "부별예산항목설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "위원회별예산항목설정";
            this.Load += new System.EventHandler(this.위원회별예산항목설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
 
    }
}
