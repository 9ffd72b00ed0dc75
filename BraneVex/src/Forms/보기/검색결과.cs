/*
 * Shows a person search result in a grid, lets the user tick rows through a Select checkbox
 * column, and hands the ticked, all or current rows to callers in several shapes. A caller runs
 * FillPerson with a query: the result is loaded into DsP, bound to the grid DvP, and then
 * ApplyPTableStyle reads a stored column layout that sets headers, widths, visibility, colours and
 * order, and adds the Select column. Toolbar buttons tick or clear rows, reapply the layout after
 * its dialog, or open two statistics dialogs that read members from DvP itself. DvP and the
 * AllChecked flag are the only state the handlers share. The Select-based getters need FillPerson
 * to have run with a stored layout present, because that is what creates the Select column.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraneVex.Forms.통계;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using DataAccess = IxveNix.Win.DataAccess;

#endregion

namespace BraneVex.Forms.보기
{
    /// <summary>
    /// A single-document form built on DimodeBaseSDI; dimodeGroupBoxFill1, which
    /// InitializeComponent fills with the grid, and DisplayError both come from that base form.
    /// </summary>
    public class 검색결과 : DimodeBaseSDI
    {
        #region Attributes

        /// <summary>
        /// Holds the DataSet loaded by FillPerson; its first table is the grid's data source, so it
        /// stays alive while the grid shows it.
        /// </summary>
        private DataSet DsP = null;
        /// <summary>
        /// Read and flipped only by DvP_ColumnHeaderMouseClick; starting at true makes the first
        /// header click a tick-all.
        /// </summary>
        private bool AllChecked = true;

        private DimodeToolStrip dimodeToolStrip1;
        private ToolStripButton 선택;
        private ToolStripButton 제외;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Every getter and navigation method reads this grid, and GetDvP and the statistics
        /// buttons hand this same instance to other code.
        /// </summary>
        private DimodeDataGridView DvP;
        private PrintDialog printDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private ToolStripButton 년간항목별헌금통계;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton 검색결과형식설정;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton 개인별년간헌금내역;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        public 검색결과()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Counts every grid row, ticked or not; because AllowUserToAddRows is false this is the
        /// number of loaded records.
        /// </summary>
        public int GetSearchedPersonCount()
        {
            try
            {
                return DvP.Rows.Count;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the grid's column layout from the stored rows of one layout, REGMANID -1, ordered
        /// by ord. It is called from FillPerson after binding and again after the layout dialog
        /// closes, so it must cope with the Select column already existing.
        /// </summary>
        private void ApplyPTableStyle()
        {
            DataSet ds = null;

            try
            {
                var sql = new System.Text.StringBuilder();

                sql.AppendLine(" SELECT FieldName, titlename, ColumnSize, ColumnColor, [Use], ord");
                sql.AppendLine(" FROM " + Constants.TableNames.USERRES);
                sql.AppendLine(" WHERE DEFNAME ='재정형식' AND REGMANID = -1 ");
                sql.AppendLine(" ORDER BY ord");

                // DataAccess here is the alias for IxveNix.Win.DataAccess declared in the using
                // block.
                ds = DataAccess.GetDataSet(sql.ToString());

                // With no stored layout the grid keeps its current columns, and no Select column
                // is added. The Select-based getters below then throw until a layout exists.
                if (ds.Tables.Count == 0)
                    return;

                if (ds.Tables[0].Rows.Count == 0)
                    return;

                // Every column is hidden first, so grid columns with no layout row stay hidden;
                // only ID, NAME, Select and the listed fields are shown.
                DvP.ColumnsInvisibleAll();


                // ID and NAME are shown and styled whatever the layout says, so the bound table
                // must contain both columns or these lookups are null and throw.
                DvP.Columns["ID"].Visible = true;
                DvP.Columns["NAME"].Visible = true;

                var cellStyle = new DataGridViewCellStyle();

                cellStyle.BackColor = Color.LightBlue;

                DvP.Columns["ID"].HeaderText = "ID";
                DvP.Columns["ID"].DefaultCellStyle = cellStyle;
                DvP.Columns["ID"].Width = 40;

                DvP.Columns["NAME"].HeaderText = "이름";
                DvP.Columns["NAME"].DefaultCellStyle = cellStyle;
                DvP.Columns["NAME"].Width = 80;

                DvP.Columns["ID"].ReadOnly = true;
                DvP.Columns["NAME"].ReadOnly = true;

                DvP.Columns["ID"].DisplayIndex = 0;
                DvP.Columns["NAME"].DisplayIndex = 1;
                // Passing false makes this a two-state checkbox column. It starts hidden and is
                // made visible only after the field loop, so it is built on every call but used
                // only when the grid has no Select column yet.
                var cbc = new DataGridViewCheckBoxColumn(false)
                {
                    Name = "Select",
                    HeaderText = "*",
                    Width = 20,
                    TrueValue = true,
                    FalseValue = false,
                    Visible = false,
                    ReadOnly = false,
                    DisplayIndex = 2
                };
                // The Select column is added on the first call only. Later calls, such as after
                // the layout dialog, just move it back to display index 2, which keeps the user's
                // ticks.
                if (!DvP.Columns.Contains("Select"))
                    DvP.Columns.Add(cbc);
                else
                    DvP.Columns["Select"].DisplayIndex = 2;
                // Display indexes 0 to 2 are taken by ID, NAME and Select, so stored fields follow
                // from 3 in ord order; with four layout rows they get 3, 4, 5 and 6.
                var j = 3;
                // Rows arrive ordered by ord, and this order alone decides their display indexes
                // through j.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // These writes go to the console only and do not affect the grid.
                    Console.WriteLine(dr["FieldName"].ToString());
                    Console.WriteLine(dr["titlename"].ToString());

                    // Three specific stored titles are replaced by names held in
                    // Constants.RdnameDef; any other title is used as stored.
                    if (dr["titlename"].ToString().Equals("교구"))
                        DvP.Columns[dr["FieldName"].ToString()].HeaderText = Constants.RdnameDef.TRANGENAME;
                    else if (dr["titlename"].ToString().Equals("지역"))
                        DvP.Columns[dr["FieldName"].ToString()].HeaderText = Constants.RdnameDef.TRANGE1NAME;
                    else if (dr["titlename"].ToString().Equals("목장"))
                        DvP.Columns[dr["FieldName"].ToString()].HeaderText = Constants.RdnameDef.TRANGE2NAME;
                    else
                        DvP.Columns[dr["FieldName"].ToString()].HeaderText = dr["titlename"].ToString();

                    // Each FieldName must exist as a column of the bound table, or the column
                    // lookup is null and this throws. ColumnSize must come back as an Int32 for
                    // the cast.
                    DvP.Columns[dr["FieldName"].ToString()].Width = (int)dr["ColumnSize"];
                    // A layout row can hide its field through the Use value, yet the width,
                    // colour, read-only flag and display index below are still set for it.
                    DvP.Columns[dr["FieldName"].ToString()].Visible =
                        IxveNix.Win.DimodeUtils.Code.GetBoolByStar(dr["Use"].ToString());
                    // A known colour name such as Red gives IsKnownColor true and skips the hex
                    // parse; any other text is tried as hex.
                    Color color = Color.FromName(dr["ColumnColor"].ToString());
                    int argb; // 형식수정's 색상선택 stores a colour by its ARGB name (e.g. ff0080ff), which FromName reads as transparent
                    // With HexNumber the eight digits ff00ff00 parse into a negative Int32 whose
                    // top byte is the alpha, so FromArgb yields alpha 255, red 0, green 255, blue
                    // 0; text that fails to parse leaves the FromName result.
                    if (!color.IsKnownColor && int.TryParse(dr["ColumnColor"].ToString(), System.Globalization.NumberStyles.HexNumber, null, out argb)) color = Color.FromArgb(argb);
                    DvP.Columns[dr["FieldName"].ToString()].DefaultCellStyle.BackColor = color;
                    DvP.Columns[dr["FieldName"].ToString()].ReadOnly = true;
                    // Post-increment assigns the current j and then moves on, so the first layout
                    // row gets 3 and the next gets 4.
                    DvP.Columns[dr["FieldName"].ToString()].DisplayIndex = j++;
                }

                // Select is shown only after all fields are placed, so it appears at index 2
                // between NAME and the stored fields.
                DvP.Columns["Select"].Visible = true;
                DvP.Columns["Select"].Frozen = true;
                // Freezing runs after the display indexes are fixed, because freezing applies to a
                // column and everything left of it in display order. Here that is ID, NAME and
                // Select.
                DvP.Columns["ID"].Frozen = true;
                DvP.Columns["NAME"].Frozen = true;
                // CurrentCell accepts only a visible cell, which is why ID is made visible above.
                if (DvP.Rows.Count != 0)
                    DvP.CurrentCell = DvP.Rows[0].Cells["ID"];
            }
            finally
            {
                // The layout DataSet is used only inside this method and is disposed on every
                // path, including the early returns.
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Entry point for loading results: the SQL in StrSql is handed to FillPTableToDataSetNew,
        /// and the first resulting table is bound and styled. Any exception is reported through
        /// DisplayError, and the form stays open.
        /// </summary>
        public void FillPerson(string StrSql)
        {

            try
            {
                // DsP is passed by ref, so the call may put a different DataSet in the field
                // rather than refill the old one.
                IxveNix.Win.DimodeUtils.PTable.FillPTableToDataSetNew(ref DsP, StrSql);
                // Binding and styling are bracketed by SuspendLayout and ResumeLayout so the grid
                // lays itself out once for both.
                DvP.SuspendLayout();
                // Styling must follow binding because the columns it looks up by name come from
                // the bound table.
                DvP.DataSource = DsP.Tables[0];
                ApplyPTableStyle();
                DvP.ResumeLayout();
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
        /// Prepares the grid for ticking and multi-row selection, and in two named environments
        /// shows or hides the per-member yearly button by the login group's name.
        /// </summary>
        private void 검색결과_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer sets MultiSelect to false; turning it on lets 선택, 제외 and the
                // statistics buttons act on several selected rows at once.
                this.DvP.MultiSelect = true;
                // This overrides the designer's ReadOnly grid so the Select checkboxes can be
                // ticked. Data columns are made read-only one by one in ApplyPTableStyle.
                this.DvP.ReadOnly = false;

                // In any other environment this block is skipped and the button keeps its designer
                // visibility, which is visible.
                if (Constants.LanroTec.C_ENV.Equals("cs_manna") || Constants.LanroTec.C_ENV.Equals("testdb"))
                {
                    DataSet ds = null;
                    var sql = new System.Text.StringBuilder();

                    sql.AppendLine("SELECT GroupName FROM ");
                    sql.AppendLine(Constants.TableNames.MENUGROUPUSER);
                    // GROUPNO is joined into the SQL text and SUBSYSTEMNO is fixed at 2; only the
                    // first column of the first row is read.
                    sql.AppendLine(" WHERE GROUPNO = " + Constants.Login.GROUPNO);
                    sql.AppendLine(" AND SUBSYSTEMNO = 2 ");

                    ds = IxveNix.Win.DataAccess.GetDataSet(sql.ToString());

                    // The query must return a row. An empty result throws here, and the error is
                    // shown by the catch below.
                    var GROUPNAME = ds.Tables[0].Rows[0][0].ToString();

                    // In these environments the per-member yearly record is hidden for the group
                    // named 교적.
                    if (GROUPNAME.Equals("교적"))
                    {
                        this.개인별년간헌금내역.Visible = false;
                    }
                    else
                    {
                        this.개인별년간헌금내역.Visible = true;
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
        /// Reacts only to clicks on the Select header; clicks on any other header change nothing
        /// here.
        /// </summary>
        private void DvP_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Before a layout has added Select, this lookup is null, and the resulting
                // exception is reported by the catch below.
                if (e.ColumnIndex == DvP.Columns["Select"].Index)
                {
                    // AllChecked holds the next action, not the current state. The first header
                    // click ticks every row and the next one clears them. Ticking rows one by one
                    // never updates it.
                    DvP.SetCheckBoxColumn(AllChecked);
                    AllChecked = !AllChecked;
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
        /// Ticks rows for later use by the Select-based getters.
        /// </summary>
        private void 선택_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected rows the action applies to every row; otherwise it applies only
                // to the selected rows.
                if (DvP.SelectedRows.Count == 0)
                    DvP.SetCheckBoxColumn(true);
                else
                    foreach (DataGridViewRow dr in DvP.SelectedRows)
                    {
                        // FullRowSelect makes SelectedRows hold whole rows, so each selected row's
                        // Select cell is ticked directly.
                        dr.Cells["Select"].Value = true;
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
        /// Mirrors 선택_Click with false: clears every row when nothing is selected, otherwise only
        /// the selected rows.
        /// </summary>
        private void 제외_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvP.SelectedRows.Count == 0)
                    DvP.SetCheckBoxColumn(false);
                else
                    foreach (DataGridViewRow dr in DvP.SelectedRows)
                    {
                        dr.Cells["Select"].Value = false;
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
        /// Opens the yearly per-item statistics dialog for the member rows in this grid.
        /// </summary>
        private void 년간항목별헌금통계_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is given the grid itself and reads members from it, so at least one
                // selected row is required.
                if (DvP.SelectedRows.Count == 0)
                    return;

                BraneVex.Forms.통계.년간항목별헌금통계 frm = new BraneVex.Forms.통계.년간항목별헌금통계();
                // The dialog gets a reference to the live grid rather than a copy, so it sees the
                // current ticks and selection.
                frm.personDataGridView = this.DvP;
                // ShowDialog is modal, so this handler returns only after the dialog closes.
                frm.ShowDialog();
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
        /// This returns the ticked DataGridViewRow objects themselves, in grid order.
        /// </summary>
        public ArrayList GetSelectedPidByDataGridViewRowDatas()
        {
            var results = new ArrayList();

            // Walks rows in grid order, so the list order matches what the user sees.
            for (var i = 0; i < DvP.Rows.Count; i++)
            {
                // EditedFormattedValue is read so a checkbox still being edited counts as its
                // shown state. The Select column must exist, or the lookup by name throws.
                if ((bool)DvP.Rows[i].Cells["Select"].EditedFormattedValue)
                    results.Add(DvP.Rows[i]);
            }

            return results;
        }

        /// <summary>
        /// Returns every grid row in grid order, whether ticked or not, and needs no Select column.
        /// </summary>
        public ArrayList GetSearchPidByDataGridViewRowDatas()
        {
            var results = new ArrayList();

            for (var i = 0; i < DvP.Rows.Count; i++)
            {
                results.Add(DvP.Rows[i]);
            }

            return results;
        }

        /// <summary>
        /// Collects the ID of each ticked row as a string, in grid order.
        /// </summary>
        public ArrayList GetSelectedPIDs()
        {
            var results = new ArrayList();

            try
            {
                foreach (DataGridViewRow dr in DvP.Rows)
                {
                    if ((bool)dr.Cells["Select"].EditedFormattedValue)
                        results.Add(dr.Cells["ID"].Value.ToString());
                }

                return results;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each entry pairs an ID as Key with its NAME as Value, both as strings.
        /// </summary>
        public ArrayList GetSelectedPIDsNAMEs()
        {
            var results = new ArrayList();

            try
            {
                foreach (DataGridViewRow dr in DvP.Rows)
                {
                    if ((bool)dr.Cells["Select"].EditedFormattedValue)
                        results.Add(new DictionaryEntry(dr.Cells["ID"].Value.ToString(),
                            dr.Cells["NAME"].Value.ToString()));
                }

                return results;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each TrioEntry holds ID, NAME and NAMEDISTINCT; the bound table must contain
        /// NAMEDISTINCT or the cell lookup throws.
        /// </summary>
        public ArrayList GetSelectedPIDsNAMEsNAMEDISTINCTs()
        {
            var results = new ArrayList();

            try
            {
                foreach (DataGridViewRow dr in DvP.Rows)
                {
                    if ((bool)dr.Cells["Select"].EditedFormattedValue)
                        results.Add(new TrioEntry(dr.Cells["ID"].Value.ToString(),
                            dr.Cells["NAME"].Value.ToString(), dr.Cells["NAMEDISTINCT"].Value.ToString()));
                }

                return results;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the same three values as the method above for every row, ticked or not.
        /// </summary>
        public ArrayList GetSearchedPIDsNAMEsNAMEDISTINCTs()
        {
            var results = new ArrayList();

            try
            {
                foreach (DataGridViewRow dr in DvP.Rows)
                {
                    results.Add(new TrioEntry(dr.Cells["ID"].Value.ToString(),
                        dr.Cells["NAME"].Value.ToString(), dr.Cells["NAMEDISTINCT"].Value.ToString()));
                }

                return results;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works on the grid's current row, which the navigation methods below and ApplyPTableStyle
        /// set.
        /// </summary>
        public ArrayList GetCurrentPIDsNAMEsNAMEDISTINCTs()
        {
            var results = new ArrayList();

            try
            {
                // With no current row the list is empty; otherwise it holds exactly one entry.
                if (DvP.CurrentRow == null)
                    return results;

                results.Add(new TrioEntry(DvP.CurrentRow.Cells["ID"].Value.ToString(),
                    DvP.CurrentRow.Cells["NAME"].Value.ToString(),
                    DvP.CurrentRow.Cells["NAMEDISTINCT"].Value.ToString()));

                return results;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each entry is an object array of five strings in the fixed order ID, NAME, RANGE,
        /// RANGE1, RANGE2, so callers read them by position.
        /// </summary>
        public ArrayList GetSelectedPIDsNAMEsRANGEsRANGE1sRANGE2s()
        {
            var results = new ArrayList();

            try
            {
                foreach (DataGridViewRow dr in DvP.Rows)
                {
                    if ((bool)dr.Cells["Select"].EditedFormattedValue)
                        results.Add(new object[]
                        {
                            dr.Cells["ID"].Value.ToString(),
                            dr.Cells["NAME"].Value.ToString(),
                            dr.Cells["RANGE"].Value.ToString(),
                            dr.Cells["RANGE1"].Value.ToString(),
                            dr.Cells["RANGE2"].Value.ToString()
                        });
                }

                return results;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the ID of every row as a string, in grid order, and needs no Select column.
        /// </summary>
        public ArrayList GetSearchedPIDs()
        {
            var results = new ArrayList();

            try
            {
                foreach (DataGridViewRow dr in DvP.Rows)
                {
                    results.Add(dr.Cells["ID"].Value.ToString());
                }

                return results;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each move does nothing on an empty grid, with no current row, or when already at the
        /// target edge.
        /// </summary>
        public void RecordFirst()
        {
            try
            {
                // These guards run in order, so an empty grid returns before CurrentRow is read.
                if (DvP.Rows.Count == 0)
                    return;
                if (DvP.CurrentRow == null)
                    return;
                if (DvP.CurrentRow.Index == 0)
                    return;

                // Column 0 in collection order must be visible, because CurrentCell rejects a
                // hidden cell.
                DvP.CurrentCell = DvP.Rows[0].Cells[0];
            }
            finally
            {
            }
        }

        public void RecordEnd()
        {
            try
            {
                if (DvP.Rows.Count == 0)
                    return;
                if (DvP.CurrentRow == null)
                    return;
                if (DvP.CurrentRow.Index == DvP.Rows.Count - 1)
                    return;

                // With 10 rows this moves to index 9 unless the current row is already 9.
                DvP.CurrentCell = DvP.Rows[DvP.Rows.Count - 1].Cells[0];
            }
            finally
            {
            }
        }

        public void RecordPrev()
        {
            try
            {
                if (DvP.Rows.Count == 0)
                    return;
                if (DvP.CurrentRow == null)
                    return;
                if (DvP.CurrentRow.Index == 0)
                    return;

                // From current row 5 this moves to row 4; the column stays the first in collection
                // order, not the cell the user was on.
                DvP.CurrentCell = DvP.Rows[DvP.CurrentRow.Index - 1].Cells[0];
            }
            finally
            {
            }
        }

        public void RecordFwd()
        {
            try
            {
                if (DvP.Rows.Count == 0)
                    return;
                if (DvP.CurrentRow == null)
                    return;
                if (DvP.CurrentRow.Index == DvP.Rows.Count - 1)
                    return;

                // From current row 5 of 10 this moves to row 6; on row 9 the guard above returns.
                DvP.CurrentCell = DvP.Rows[DvP.CurrentRow.Index + 1].Cells[0];
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the live grid, so callers can read or change its rows, columns and ticks
        /// directly.
        /// </summary>
        public DataGridView GetDvP()
        {
            try
            {
                return DvP;
            }
            finally
            {
            }
        }

        public void Test()
        {
            MessageBox.Show("테스트");
        }

        /// <summary>
        /// Returns true when the grid holds at least one row, ticked or not.
        /// </summary>
        public bool IsExistData()
        {
            var result = false;

            try
            {
                // AllowUserToAddRows is false, so there is no placeholder new row and any row
                // counts as real data.
                if (DvP.RowCount > 0)
                    result = true;

                return result;
            }
            finally
            {
            }
        }

        private void 검색결과형식설정_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the layout is reread afterwards and
            // picks up any saved changes.
            try
            {
                var 형식 = new 형식수정();

                형식.ShowDialog(this);

                // The Select column already exists at this point, so only its position is reset
                // and the user's ticks stay.
                ApplyPTableStyle();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the per-member yearly record dialog for the member rows in this grid; whether the
        /// button is shown is decided in 검색결과_Load.
        /// </summary>
        private void 개인별년간헌금내역_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvP.SelectedRows.Count == 0)
                    return;

                BraneVex.Forms.통계.개인별년간헌금내역 frm = new BraneVex.Forms.통계.개인별년간헌금내역();
                frm.personDataGridView = this.DvP;
                // As with the other statistics button, the dialog is given the live grid and
                // blocks until it closes.
                frm.ShowDialog();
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
        /// Disposes the designer components container when disposing, then lets the base form
        /// release its own resources.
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
        /// Creates the toolbar, grid and print components and wires the handlers; DvP is docked
        /// inside the inherited dimodeGroupBoxFill1 and starts read-only with single selection,
        /// which 검색결과_Load changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(검색결과));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeToolStrip1 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.선택 = new System.Windows.Forms.ToolStripButton();
            this.제외 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.년간항목별헌금통계 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.개인별년간헌금내역 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.검색결과형식설정 = new System.Windows.Forms.ToolStripButton();
            this.DvP = new IxveNix.Win.Controls.DimodeDataGridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvP)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.DvP);
            this.dimodeGroupBoxFill1.Location = new System.Drawing.Point(0, 25);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1007, 631);
            // 
            // dimodeToolStrip1
            // 
            this.dimodeToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.선택,
            this.제외,
            this.toolStripSeparator3,
            this.년간항목별헌금통계,
            this.toolStripSeparator2,
            this.개인별년간헌금내역,
            this.toolStripSeparator1,
            this.검색결과형식설정});
            this.dimodeToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.dimodeToolStrip1.Name = "dimodeToolStrip1";
            this.dimodeToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.dimodeToolStrip1.Size = new System.Drawing.Size(1007, 25);
            this.dimodeToolStrip1.TabIndex = 16;
            this.dimodeToolStrip1.Text = "dimodeToolStrip1";
            // 
            // 선택
            // 
            this.선택.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.선택.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.선택.Name = "선택";
            this.선택.Size = new System.Drawing.Size(35, 22);
            this.선택.Text = "선택";
            this.선택.Click += new System.EventHandler(this.선택_Click);
            // 
            // 제외
            // 
            this.제외.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.제외.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.제외.Name = "제외";
            this.제외.Size = new System.Drawing.Size(35, 22);
            this.제외.Text = "제외";
            this.제외.Click += new System.EventHandler(this.제외_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // 년간항목별헌금통계
            // 
            this.년간항목별헌금통계.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.년간항목별헌금통계.Image = ((System.Drawing.Image)(resources.GetObject("년간항목별헌금통계.Image")));
            this.년간항목별헌금통계.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.년간항목별헌금통계.Name = "년간항목별헌금통계";
            this.년간항목별헌금통계.Size = new System.Drawing.Size(119, 22);
            this.년간항목별헌금통계.Text = "연간항목별헌금통계";
            this.년간항목별헌금통계.Click += new System.EventHandler(this.년간항목별헌금통계_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // 개인별년간헌금내역
            // 
            this.개인별년간헌금내역.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.개인별년간헌금내역.Image = ((System.Drawing.Image)(resources.GetObject("개인별년간헌금내역.Image")));
            this.개인별년간헌금내역.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.개인별년간헌금내역.Name = "개인별년간헌금내역";
            this.개인별년간헌금내역.Size = new System.Drawing.Size(119, 22);
            this.개인별년간헌금내역.Text = "개인별연간헌금내역";
            this.개인별년간헌금내역.Click += new System.EventHandler(this.개인별년간헌금내역_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // 검색결과형식설정
            // 
            this.검색결과형식설정.Image = ((System.Drawing.Image)(resources.GetObject("검색결과형식설정.Image")));
            this.검색결과형식설정.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.검색결과형식설정.Name = "검색결과형식설정";
            this.검색결과형식설정.Size = new System.Drawing.Size(127, 22);
            this.검색결과형식설정.Text = "검색결과 형식설정";
            this.검색결과형식설정.Click += new System.EventHandler(this.검색결과형식설정_Click);
            // 
            // DvP
            // 
            this.DvP.AllowUserToAddRows = false;
            this.DvP.AllowUserToDeleteRows = false;
            this.DvP.AllowUserToResizeRows = false;
            this.DvP.BackgroundColor = System.Drawing.Color.White;
            this.DvP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DvP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvP.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvP.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvP.Location = new System.Drawing.Point(2, 2);
            this.DvP.Margin = new System.Windows.Forms.Padding(2);
            this.DvP.MultiSelect = false;
            this.DvP.Name = "DvP";
            this.DvP.ReadOnly = true;
            this.DvP.RowHeadersVisible = false;
            this.DvP.RowTemplate.Height = 23;
            this.DvP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvP.Size = new System.Drawing.Size(1003, 627);
            this.DvP.StandardTab = true;
            this.DvP.TabIndex = 0;
            this.DvP.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvP_ColumnHeaderMouseClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // 검색결과
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1007, 656);
            this.Controls.Add(this.dimodeToolStrip1);
            this.Name = "검색결과";
            this.Text = "검색 결과";
            this.Load += new System.EventHandler(this.검색결과_Load);
            this.Controls.SetChildIndex(this.dimodeToolStrip1, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeToolStrip1.ResumeLayout(false);
            this.dimodeToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
