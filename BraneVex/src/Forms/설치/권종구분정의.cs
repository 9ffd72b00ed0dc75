/*
 * Maintains a two-level category list in TableNames.DEF_CASHGUBUN. The NAME column holds a depth-1
 * row's own name but a depth-2 row's parent name, and NAME1 holds the child's name. The list box
 * picks the level, and its handler swaps labels, shows or hides cboGubun and reloads the grid
 * through FillOneDepth or FillTwoDepth. A grid click copies the current row into the editors. New
 * inserts from the editors after a duplicate query, Modify and Delete act on the current row's U,
 * and after each write the grid is reloaded from the table.
 */
#region

using System;
using Exception = System.Exception;
using IxveNix.Win;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

#endregion

namespace BraneVex.Forms.설치
{
    /// <summary>
    /// Settings form over TableNames.DEF_CASHGUBUN. List index 0 works on depth-1 rows and index 1
    /// on depth-2 rows under the parent NAME chosen in cboGubun. Modify and Delete find a row by
    /// its U column.
    /// </summary>
    public class 권종구분정의 : DimodeBaseSDI
    {
        #region Designer

        /// <summary>
        /// Its SelectedIndex is the mode flag that most handlers read. Only 0 and 1 are handled,
        /// and -1 makes New and Modify stop with a message.
        /// </summary>
        private DimodeListBox listStatisticTitle;
        private DimodeComboBox cboGubun;
        /// <summary>
        /// The current row of this grid is the target of Modify and Delete. Its column names come
        /// from the SELECT in FillOneDepth and FillTwoDepth, so renaming a selected column breaks
        /// the Cells lookups by name.
        /// </summary>
        private DimodeDataGridView DvStatistic;
        private DimodeTextBox txtOrd;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Holds comma-grouped display text such as "12,000". New and Modify strip the commas
        /// before converting it.
        /// </summary>
        private DimodeTextBox txtRealMoney;
        private DimodeLabel lblDepth1;
        private DimodeLabel lblDepth2;
        private DimodeTextBox txtName;
        private DimodeButton 닫기;
        private DimodeButton btnLv1Clear;
        private DimodeButton btnLv1Delete;
        private DimodeButton btnLv1Modify;
        private DimodeButton btnLv1New;
        private DimodeCheckBox chkUse;
        private DimodeLabel dimodeLabel3;
        /// <summary>
        /// Shows the key of the parent chosen in cboGubun in depth-2 mode. It is blanked on each
        /// mode switch and each combo change.
        /// </summary>
        private DimodeLabel lblCode;

        private IContainer components = null;

        public 권종구분정의()
        {
            // InitializeComponent also wires the event handlers, so none of the handlers below run
            // without it.
            InitializeComponent();
        }

        #endregion

        #region Event

        /// <summary>
        /// Every handler branches on list index 0 or 1, so the two items must stay in this order.
        /// Setting SelectedIndex raises SelectedIndexChanged, which also runs the depth-1 fill.
        /// </summary>
        private void 권종구분정의_Load(object sender, EventArgs e)
        {
            // Each handler here wraps its work in try/catch and passes any exception to
            // DisplayError, so a failed query or conversion shows a message and the form stays
            // open.
            try
            {
                // Clearing first keeps the list at exactly two items, the indices 0 and 1 that the
                // handlers test.
                this.listStatisticTitle.Items.Clear();
                this.listStatisticTitle.Items.Add("분류1");
                this.listStatisticTitle.Items.Add("분류2");
                this.listStatisticTitle.SelectedIndex = 0;

                this.FillOneDepth();
                // The combo is filled here at start. After that, only a depth-1 insert and the
                // switch back to index 0 refill it.
                DefineLists.FillGetDefCashGubun(ref this.cboGubun, "", "1");

                // This clears the grid's automatic first-row selection. Delete then reports that
                // nothing is selected until the user clicks a row.
                this.DvStatistic.CurrentCell = null;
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
        /// Adds a row at the depth chosen in the list. A duplicate check runs before any insert.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e) // 추가
        {
            try
            {
                // -1 means no level is chosen, so neither branch below would run and the handler
                // stops here with a message.
                if (this.listStatisticTitle.SelectedIndex < 0)
                {
                    this.InformationMessage("분류를 선택하세요.");
                    return;
                }

                // Only emptiness is checked here. Non-numeric text makes Convert.ToInt32 throw
                // below, which is caught and shown, and nothing is inserted.
                if (this.txtOrd.Text.Trim().Equals(""))
                {
                    this.InformationMessage("순서 코드를 입력하세요.");
                    return;
                }

                // Column/value pairs for SQLStringBuilder. Each branch fills it with the columns
                // for its depth.
                var ary = new ArrayList();

                if (this.listStatisticTitle.SelectedIndex == 0)
                {
                    // Matches NAME at any depth, so an existing depth-2 row whose parent NAME
                    // equals the new name also blocks the insert. Quotes are doubled to keep the
                    // name inside the SQL literal.
                    DataSet ds = DataAccess.GetDataSet("SELECT [NAME] FROM " + TableNames.DEF_CASHGUBUN +
                                                       " WHERE NAME = '" + this.txtName.Text.Replace("'", "''") + "'");
                    // A result with no tables, or with an empty first table, counts as no
                    // duplicate and the insert goes ahead.
                    if (ds.Tables.Count != 0)
                    {
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            this.InformationMessage("중복된 이름이 있습니다.");
                            return;
                        }
                    }

                    // txtName is not checked for emptiness. An empty name is inserted unless a row
                    // with an empty NAME already exists.
                    ary.Add(new DictionaryEntry("NAME", this.txtName.Text));
                    // Convert.ToInt32 accepts surrounding spaces, so " 5 " is stored as 5.
                    ary.Add(new DictionaryEntry("ORD", Convert.ToInt32(this.txtOrd.Text)));
                    // New rows are always stored in use ("*") whatever chkUse shows. Only Modify
                    // writes the checkbox state.
                    ary.Add(new DictionaryEntry("USE", "*"));
                    // FillOneDepth selects on DEPTH = 1, so this value is what makes the new row
                    // show in this mode.
                    ary.Add(new DictionaryEntry("DEPTH", "1"));

                    // Empty or "0" is stored as 0. Otherwise the grouping commas added by
                    // txtRealMoney_TextChanged are removed first, e.g. "12,000" becomes 12000.
                    if (this.txtRealMoney.Text.Equals("") || this.txtRealMoney.Text.Equals("0"))
                        ary.Add(new DictionaryEntry("REALMONEY", 0));
                    else
                        ary.Add(new DictionaryEntry("REALMONEY",
                            Convert.ToDecimal(this.txtRealMoney.Text.Replace(",", "").ToString())));


                    // The insert is built from the column/value pairs. The form name and a fixed
                    // action label are passed with it, the same pattern Modify and Delete use.
                    string sql = SQLStringBuilder.GetInsertClause(TableNames.DEF_CASHGUBUN, ary);
                    int val = DataAccess.Execute(sql, this.Name, "등록");

                    // This branch leaves txtRealMoney as it was, unlike the depth-2 branch.
                    this.txtName.Text = "";
                    this.txtOrd.Text = "";
                    // The box is reset to checked to match the "*" that every insert writes.
                    this.chkUse.Checked = true;

                    this.FillOneDepth();
                    // Reloads the combo so the new depth-1 name can be picked as a parent in
                    // depth-2 mode.
                    DefineLists.FillGetDefCashGubun(ref this.cboGubun, "", "1");

                    // As in Load, no row is current afterwards, so Delete asks for a row until one
                    // is clicked.
                    this.DvStatistic.CurrentCell = null;
                }
                else if (this.listStatisticTitle.SelectedIndex == 1)
                {
                    // In depth 2 a name is unique per parent: the pair (NAME, NAME1) is checked,
                    // not NAME1 alone.
                    DataSet ds = DataAccess.GetDataSet("SELECT [NAME] FROM " + TableNames.DEF_CASHGUBUN +
                                                       " WHERE NAME = '" + this.cboGubun.Text.Replace("'", "''") + "' AND NAME1 = '" +
                                                       this.txtName.Text.Replace("'", "''") + "' ");
                    // No parent is required here. With an empty cboGubun.Text the child is stored
                    // with an empty NAME, and that is the set FillTwoDepth("") shows right after
                    // switching to depth 2.
                    if (ds.Tables.Count != 0)
                    {
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            this.InformationMessage("중복된 이름이 있습니다.");
                            return;
                        }
                    }


                    // The parent is stored as the combo's text, and FillTwoDepth filters on that
                    // same text.
                    ary.Add(new DictionaryEntry("NAME", this.cboGubun.Text));
                    ary.Add(new DictionaryEntry("NAME1", this.txtName.Text));
                    ary.Add(new DictionaryEntry("ORD", Convert.ToInt32(this.txtOrd.Text)));
                    ary.Add(new DictionaryEntry("USE", "*"));
                    ary.Add(new DictionaryEntry("DEPTH", "2"));

                    // A zero amount reaches this check as exactly "0" because
                    // txtRealMoney_TextChanged formats it with "#,##0". For example, typed "00"
                    // becomes "0". An amount the user never entered stays empty.
                    if (this.txtRealMoney.Text.Equals("") || this.txtRealMoney.Text.Equals("0"))
                        ary.Add(new DictionaryEntry("REALMONEY", 0));
                    else
                        ary.Add(new DictionaryEntry("REALMONEY",
                            Convert.ToDecimal(this.txtRealMoney.Text.Replace(",", "").ToString())));

                    string sql = SQLStringBuilder.GetInsertClause(TableNames.DEF_CASHGUBUN, ary);
                    int val = DataAccess.Execute(sql, this.Name, "등록");

                    // Refills before the editors are cleared. cboGubun keeps its text, so the grid
                    // stays on the same parent.
                    this.FillTwoDepth(this.cboGubun.Text);

                    this.txtName.Text = "";
                    this.txtOrd.Text = "";
                    this.chkUse.Checked = true;
                    this.txtRealMoney.Text = "";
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
        /// Rewrites every column of the current grid row, keyed by its U value. A row must be
        /// current.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e) // 수정
        {
            try
            {
                if (this.listStatisticTitle.SelectedIndex < 0)
                {
                    this.InformationMessage("분류를 선택하세요.");
                    return;
                }

                if (this.txtOrd.Text.Trim().Equals(""))
                {
                    this.InformationMessage("순서 코드를 입력하세요.");
                    return;
                }

                var ary = new ArrayList();

                // Unlike New, no duplicate-name query runs before the update, so a name that
                // already exists can be written.
                if (this.listStatisticTitle.SelectedIndex == 0)
                {
                    ary.Add(new DictionaryEntry("NAME", this.txtName.Text));
                    ary.Add(new DictionaryEntry("ORD", Convert.ToInt32(this.txtOrd.Text)));
                    // CellClick treats "*" in USE as in use, so the value written here must follow
                    // the same convention.
                    ary.Add(new DictionaryEntry("USE", this.chkUse.CheckedByStar));
                    ary.Add(new DictionaryEntry("DEPTH", "1"));


                    if (this.txtRealMoney.Text.Equals("") || this.txtRealMoney.Text.Equals("0"))
                        ary.Add(new DictionaryEntry("REALMONEY", 0));
                    else
                        ary.Add(new DictionaryEntry("REALMONEY",
                            Convert.ToDecimal(this.txtRealMoney.Text.Replace(",", "").ToString())));

                    // The WHERE list holds only U, so only rows with that U are updated.
                    ArrayList aryWhere = new ArrayList();
                    // Only NAME is rewritten on this row. Depth-2 rows keep the old parent text in
                    // their NAME column, so they no longer show under the renamed parent.
                    aryWhere.Add(new DictionaryEntry("U", this.DvStatistic.CurrentRow.Cells["U"].Value.ToString()));

                    string sql = SQLStringBuilder.GetUpdateClause(TableNames.DEF_CASHGUBUN, ary, aryWhere,
                        SQLStringBuilder.AndOr.And);
                    int val = DataAccess.Execute(sql, this.Name, "수정");

                    // This refill does not clear CurrentCell as New does. The grid picks its first
                    // row as current while the editors still hold the values just written.
                    this.FillOneDepth();
                }
                else if (this.listStatisticTitle.SelectedIndex == 1)
                {
                    // NAME comes from the combo, so the row moves to whichever parent the combo
                    // shows when Modify is pressed.
                    ary.Add(new DictionaryEntry("NAME", this.cboGubun.Text));
                    ary.Add(new DictionaryEntry("NAME1", this.txtName.Text));
                    ary.Add(new DictionaryEntry("ORD", Convert.ToInt32(this.txtOrd.Text)));
                    ary.Add(new DictionaryEntry("USE", this.chkUse.CheckedByStar));
                    ary.Add(new DictionaryEntry("DEPTH", "2"));

                    if (this.txtRealMoney.Text.Equals("") || this.txtRealMoney.Text.Equals("0"))
                        ary.Add(new DictionaryEntry("REALMONEY", 0));
                    else
                        ary.Add(new DictionaryEntry("REALMONEY",
                            Convert.ToDecimal(this.txtRealMoney.Text.Replace(",", "").ToString())));

                    ArrayList aryWhere = new ArrayList();
                    // CurrentRow is read without a null check in either branch. With no current
                    // row the Cells read throws, DisplayError reports it, and no update is sent.
                    aryWhere.Add(new DictionaryEntry("U", this.DvStatistic.CurrentRow.Cells["U"].Value.ToString()));

                    string sql = SQLStringBuilder.GetUpdateClause(TableNames.DEF_CASHGUBUN, ary, aryWhere,
                        SQLStringBuilder.AndOr.And);
                    int val = DataAccess.Execute(sql, this.Name, "수정");

                    this.FillTwoDepth(this.cboGubun.Text);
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
        /// Deletes only the row with the current U. Depth-2 rows whose NAME matches a deleted
        /// depth-1 row are left in the table.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e) // 삭제
        {
            try
            {
                // This is the only handler that checks for a current row before reading U.
                if (this.DvStatistic.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
                // Only Cancel stops the delete. Any other answer goes on.
                if (this.ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // The button's caption is passed as the action label, so this handler expects a
                // DimodeButton as sender.
                int val = DataAccess.Execute(
                    "DELETE " + TableNames.DEF_CASHGUBUN + " WHERE [U] = '" +
                    this.DvStatistic.CurrentRow.Cells["U"].Value.ToString() + "'",
                    this.Name, ((DimodeButton) sender).Text);

                // The grid is reloaded for the current level, but cboGubun is not. A deleted
                // depth-1 name stays offered as a parent until the list switches back to index 0.
                if (this.listStatisticTitle.SelectedIndex == 0)
                {
                    this.FillOneDepth();
                }
                else if (this.listStatisticTitle.SelectedIndex == 1)
                {
                    this.FillTwoDepth(this.cboGubun.Text);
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

        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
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
        /// Blanks the editors only. The grid and its current row are left alone, so a later Modify
        /// or Delete still targets the row that was current.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e) //화면지움
        {
            try
            {
                this.txtOrd.Text = string.Empty;
                this.txtName.Text = string.Empty;
                this.chkUse.Checked = true;
                // In depth-2 mode, emptying the combo text can raise
                // cboGubun_SelectedIndexChanged, which then only clears lblCode because the text
                // is empty.
                this.cboGubun.Text = string.Empty;
                this.txtRealMoney.Text = string.Empty;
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
        /// Switching to depth 2 clears the parent and filters by empty text. The grid then shows
        /// only depth-2 rows with an empty NAME until a parent is picked.
        /// </summary>
        private void listStatisticTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.listStatisticTitle.SelectedIndex == 0)
                {
                    // Depth 1 needs no parent, so the parent label and combo are hidden and
                    // lblDepth2 becomes the label for txtName.
                    this.lblDepth1.Visible = false;
                    this.cboGubun.Visible = false;
                    this.lblCode.Text = string.Empty;
                    // Unlike the depth-2 branch, this branch leaves txtName, txtOrd and
                    // txtRealMoney as they were.
                    this.lblDepth1.Text = "";
                    this.lblDepth2.Text = "구분1";
                    this.chkUse.Checked = true;

                    // Reloaded so that later depth-2 work offers the current depth-1 names.
                    DefineLists.FillGetDefCashGubun(ref this.cboGubun, "", "1");
                    this.FillOneDepth();

                    this.DvStatistic.CurrentCell = null;
                }
                else if (this.listStatisticTitle.SelectedIndex == 1)
                {
                    // Depth 2 shows the parent combo and relabels the editors. It then blanks
                    // every editor so no depth-1 values carry over into a child row.
                    this.lblDepth1.Visible = true;
                    this.cboGubun.Visible = true;
                    this.lblDepth1.Text = "구분1";
                    this.lblDepth2.Text = "구분2";
                    // This raises cboGubun_SelectedIndexChanged. With the list already at index 1
                    // and the text empty, that handler only clears lblCode.
                    this.cboGubun.SelectedIndex = -1;
                    this.cboGubun.Text = "";
                    this.lblCode.Text = string.Empty;
                    this.txtName.Text = "";
                    this.txtOrd.Text = "";
                    this.txtRealMoney.Text = "";
                    this.chkUse.Checked = true;

                    this.FillTwoDepth(this.cboGubun.Text);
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

        #endregion

        #region User

        /// <summary>
        /// The seven SELECT columns line up by position with the label and width arrays, so all
        /// three must change together. U stays selected but hidden, because Modify and Delete read
        /// Cells["U"].
        /// </summary>
        private void FillOneDepth()
        {
            try
            {
                var sql = new StringBuilder();
                sql.AppendLine(" SELECT [USE], NAME, NAME1, REALMONEY, ORD,  U, DEPTH ");
                sql.AppendLine(" FROM " + TableNames.DEF_CASHGUBUN);
                // Returns only depth-1 rows, sorted by ORD. Rows with equal ORD come back in
                // whatever order the database returns.
                sql.AppendLine(" WHERE DEPTH = 1 ORDER BY ORD");

                // Tables[0] is read without a count check. A result with no tables throws, the
                // error is shown and the grid keeps its previous rows.
                var ds = DataAccess.GetDataSet(sql.ToString());
                this.DvStatistic.DataSource = ds.Tables[0];
                this.DvStatistic.SortDisable();
                this.DvStatistic.ColumnsLabelText(new[] {"사용", "구분1", "구분2", "실금액", "순서", "일련번호", "DEPTH"});
                this.DvStatistic.ColumnsSize(new[] {40, 90, 90, 100, 80, 80, 80});
                // U and DEPTH are hidden by column name, so these names must match the SELECT.
                this.DvStatistic.ColumnsInvisible(new[] {"U", "DEPTH"});

                this.DvStatistic.Columns["REALMONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // With only '#' digits, zero shows as an empty cell and 12000 shows as "12,000".
                this.DvStatistic.Columns["REALMONEY"].DefaultCellStyle.Format = "###,###,###.##";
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
        /// A null name is treated as empty text. Rows are kept only when NAME matches exactly and
        /// DEPTH is 2.
        /// </summary>
        private void FillTwoDepth(string name)
        {
            try
            {
                var sql = new StringBuilder();
                sql.AppendLine(" SELECT [USE], NAME, NAME1, REALMONEY, ORD,  U, DEPTH ");
                sql.AppendLine(" FROM " + TableNames.DEF_CASHGUBUN);
                // Quotes in the parent name are doubled, so a'b is sent as 'a''b'.
                sql.AppendLine(" WHERE NAME = '" + (name ?? "").Replace("'", "''") + "' AND DEPTH = 2 ORDER BY ORD");

                // A depth-2 row keeps its parent only as text in NAME, so this exact-text filter
                // is the only link between a child and its parent.
                var ds = DataAccess.GetDataSet(sql.ToString());
                this.DvStatistic.DataSource = ds.Tables[0];
                this.DvStatistic.SortDisable();
                this.DvStatistic.ColumnsLabelText(new[] {"사용", "구분1", "구분2", "실금액", "순서", "일련번호", "DEPTH"});
                this.DvStatistic.ColumnsSize(new[] {40, 90, 90, 100, 80, 80, 80});
                this.DvStatistic.ColumnsInvisible(new[] {"U", "DEPTH"});

                this.DvStatistic.Columns["REALMONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DvStatistic.Columns["REALMONEY"].DefaultCellStyle.Format = "###,###,###.##";
                // The header colour only shows with EnableHeadersVisualStyles off. FillOneDepth
                // never resets either setting, so the colour stays after switching back to depth
                // 1.
                this.DvStatistic.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                this.DvStatistic.EnableHeadersVisualStyles = false;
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
        /// Regroups the amount as the user types. Text with no digit at all, such as "" or ",", is
        /// left alone.
        /// </summary>
        private void txtRealMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var r = new Regex("[0-9]");
                var m = r.IsMatch(this.txtRealMoney.Text);

                if (!m)
                {
                    return;
                }

                if (this.txtRealMoney.Text.Trim() != "")
                {
                    // Commas are stripped before reparsing, so the amount regroups on every
                    // keystroke. With "12,345" shown, typing 6 gives "12,3456", then "123456",
                    // then "123,456".
                    string a = this.txtRealMoney.Text.Replace(",", "");
                    // These act as typing shortcuts: "." adds two zeros and "+" adds three. For
                    // example, "5." becomes 500 and "12+" becomes "12,000".
                    a = a.Replace(".", "00");
                    a = a.Replace("+", "000");

                    // The "#,##0" pattern keeps a single 0 for zero and shows no decimals. The
                    // assignment re-enters this handler, and that pass produces the same text.
                    this.txtRealMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(a));
                    // Assigning Text moves the caret to the start, so it is put back at the end
                    // for continued typing.
                    this.txtRealMoney.SelectionStart = this.txtRealMoney.TextLength;
                    this.txtRealMoney.SelectionLength = 0;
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
        /// Acts only in depth-2 mode with a non-empty parent. It shows that parent's children and
        /// clears the row selection so no stale row is edited.
        /// </summary>
        private void cboGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // lblCode is blanked first so it stays empty whenever the checks below return
                // early.
                this.lblCode.Text = string.Empty;

                if (this.listStatisticTitle.SelectedIndex == 1)
                {
                    // Blank text means no parent, so the grid is left as it is.
                    if (!this.cboGubun.Text.Trim().Equals(""))
                    {
                        this.FillTwoDepth(this.cboGubun.Text);
                        this.lblCode.Text = this.cboGubun.SelectedItemKey.ToString();
                        this.DvStatistic.CurrentCell = null;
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
        /// Copies the clicked row into the editors so Modify and Delete work on it. Setting
        /// txtRealMoney.Text runs the regrouping handler, so 12000 displays as "12,000".
        /// </summary>
        private void DvStatistic_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Nothing is copied when no row is current.
                if (this.DvStatistic.CurrentRow == null) return;

                if (this.listStatisticTitle.SelectedIndex == 0)
                {
                    // In depth 1, NAME is the row's own name. In depth 2 the same column holds the
                    // parent, which is why the other branch reads NAME1 for txtName.
                    this.txtName.Text = this.DvStatistic.Rows[this.DvStatistic.CurrentRow.Index].Cells["NAME"].Value
                        .ToString();
                    this.txtOrd.Text = this.DvStatistic.Rows[this.DvStatistic.CurrentRow.Index].Cells["ORD"].Value
                        .ToString();
                    this.txtRealMoney.Text =
                        Convert.ToDouble(this.DvStatistic.CurrentRow.Cells["REALMONEY"].Value).ToString();
                    // Only an exact "*" checks the box. Any other value, including an empty cell,
                    // clears it.
                    if (this.DvStatistic.Rows[this.DvStatistic.CurrentRow.Index].Cells["USE"].Value.ToString()
                        .Equals("*"))
                    {
                        this.chkUse.Checked = true;
                    }
                    else
                    {
                        this.chkUse.Checked = false;
                    }
                }
                else if (this.listStatisticTitle.SelectedIndex == 1)
                {
                    // The row index is taken before cboGubun changes, because that change can
                    // refill the grid and drop the current row.
                    int rowIndex = this.DvStatistic.CurrentRow.Index;
                    this.cboGubun.Text = this.DvStatistic.Rows[rowIndex].Cells["NAME"].Value
                        .ToString();
                    // The combo change may refill the grid and clear the current cell, so the
                    // clicked row is made current again before it is read.
                    if (this.DvStatistic.CurrentRow == null && rowIndex < this.DvStatistic.Rows.Count)
                        this.DvStatistic.CurrentCell = this.DvStatistic.Rows[rowIndex].Cells["NAME"];
                    this.txtName.Text = this.DvStatistic.Rows[this.DvStatistic.CurrentRow.Index].Cells["NAME1"].Value
                        .ToString();
                    this.txtOrd.Text = this.DvStatistic.Rows[this.DvStatistic.CurrentRow.Index].Cells["ORD"].Value
                        .ToString();
                    this.txtRealMoney.Text =
                        Convert.ToDouble(this.DvStatistic.CurrentRow.Cells["REALMONEY"].Value).ToString();
                    if (this.DvStatistic.Rows[this.DvStatistic.CurrentRow.Index].Cells["USE"].Value.ToString()
                        .Equals("*"))
                    {
                        this.chkUse.Checked = true;
                    }
                    else
                    {
                        this.chkUse.Checked = false;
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
        /// Enter with a non-empty amount adds a new row; it never modifies. Null arguments are
        /// passed because btnLv1New_Click does not use them.
        /// </summary>
        private void txtRealMoney_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the Enter key. Any non-empty amount, "0" included, starts the insert,
            // which still runs its own checks.
            if (e.KeyCode == Keys.Return && this.txtRealMoney.Text != string.Empty)
            {
                this.btnLv1New_Click(null, null);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true. base.Dispose then
            // releases the form and its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and places the controls and wires each handler in this class to its control.
        /// cboGubun starts hidden, which matches depth-1 mode at load. dimodeGroupBoxFill1 is
        /// inherited from DimodeBaseSDI and hosts all the controls. lblCode's starting text is
        /// replaced as soon as the list's selection handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(권종구분정의));
            this.listStatisticTitle = new IxveNix.Win.Controls.DimodeListBox();
            this.cboGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.DvStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtOrd = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRealMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblDepth2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblDepth1 = new IxveNix.Win.Controls.DimodeLabel();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeButton();
            this.chkUse = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCode = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkUse);
            this.dimodeGroupBoxFill1.Controls.Add(this.닫기);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Clear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Delete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1New);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblDepth1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblDepth2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRealMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtOrd);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.listStatisticTitle);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(596, 510);
            // 
            // listStatisticTitle
            // 
            this.listStatisticTitle.FormattingEnabled = true;
            this.listStatisticTitle.ItemHeight = 12;
            this.listStatisticTitle.Location = new System.Drawing.Point(12, 35);
            this.listStatisticTitle.Name = "listStatisticTitle";
            this.listStatisticTitle.Size = new System.Drawing.Size(130, 136);
            this.listStatisticTitle.TabIndex = 0;
            this.listStatisticTitle.SelectedIndexChanged += new System.EventHandler(this.listStatisticTitle_SelectedIndexChanged);
            // 
            // cboGubun
            // 
            this.cboGubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGubun.FormattingEnabled = true;
            this.cboGubun.Location = new System.Drawing.Point(189, 34);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Size = new System.Drawing.Size(120, 20);
            this.cboGubun.TabIndex = 1;
            this.cboGubun.Visible = false;
            this.cboGubun.SelectedIndexChanged += new System.EventHandler(this.cboGubun_SelectedIndexChanged);
            // 
            // DvStatistic
            // 
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.AllowUserToDeleteRows = false;
            this.DvStatistic.AllowUserToResizeRows = false;
            this.DvStatistic.BackgroundColor = System.Drawing.Color.White;
            this.DvStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvStatistic.Location = new System.Drawing.Point(12, 176);
            this.DvStatistic.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 23;
            this.DvStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new System.Drawing.Size(569, 323);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 6;
            this.DvStatistic.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvStatistic_CellClick);
            // 
            // txtOrd
            // 
            this.txtOrd.BackColor = System.Drawing.SystemColors.Window;
            this.txtOrd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrd.Location = new System.Drawing.Point(350, 61);
            this.txtOrd.Name = "txtOrd";
            this.txtOrd.Size = new System.Drawing.Size(61, 21);
            this.txtOrd.TabIndex = 3;
            this.txtOrd.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(315, 65);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 154;
            this.dimodeLabel2.Text = "순서";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(153, 92);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(31, 12);
            this.dimodeLabel1.TabIndex = 157;
            this.dimodeLabel1.Text = "금액";
            // 
            // txtRealMoney
            // 
            this.txtRealMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtRealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRealMoney.Location = new System.Drawing.Point(189, 89);
            this.txtRealMoney.MaxLength = 13;
            this.txtRealMoney.Name = "txtRealMoney";
            this.txtRealMoney.Size = new System.Drawing.Size(121, 21);
            this.txtRealMoney.TabIndex = 5;
            this.txtRealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRealMoney.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            this.txtRealMoney.TextChanged += new System.EventHandler(this.txtRealMoney_TextChanged);
            this.txtRealMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRealMoney_KeyDown);
            // 
            // lblDepth2
            // 
            this.lblDepth2.AutoSize = true;
            this.lblDepth2.BackColor = System.Drawing.Color.Transparent;
            this.lblDepth2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDepth2.Location = new System.Drawing.Point(148, 65);
            this.lblDepth2.Name = "lblDepth2";
            this.lblDepth2.Size = new System.Drawing.Size(38, 12);
            this.lblDepth2.TabIndex = 159;
            this.lblDepth2.Text = "구분2";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(189, 61);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 21);
            this.txtName.TabIndex = 2;
            this.txtName.TextBoxType = default(IxveNix.Win.Controls.DimodeTextBox.TxtBoxType);
            // 
            // lblDepth1
            // 
            this.lblDepth1.AutoSize = true;
            this.lblDepth1.BackColor = System.Drawing.Color.Transparent;
            this.lblDepth1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDepth1.Location = new System.Drawing.Point(148, 38);
            this.lblDepth1.Name = "lblDepth1";
            this.lblDepth1.Size = new System.Drawing.Size(38, 12);
            this.lblDepth1.TabIndex = 160;
            this.lblDepth1.Text = "구분1";
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Contains;
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(483, 107);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(90, 22);
            this.닫기.TabIndex = 10;
            this.닫기.Text = "닫기(&X)";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Clear.BackgroundImage")));
            this.btnLv1Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Clear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Contains;
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(483, 135);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(90, 22);
            this.btnLv1Clear.TabIndex = 11;
            this.btnLv1Clear.Text = "화면지움(&C)";
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Delete.BackgroundImage")));
            this.btnLv1Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Delete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Contains;
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.삭제;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(483, 79);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(90, 22);
            this.btnLv1Delete.TabIndex = 9;
            this.btnLv1Delete.Text = "삭제(&D)";
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Contains;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(483, 51);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(90, 22);
            this.btnLv1Modify.TabIndex = 8;
            this.btnLv1Modify.Text = "수정(&M)";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1New.BackgroundImage")));
            this.btnLv1New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1New.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Contains;
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.추가;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(483, 23);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(90, 22);
            this.btnLv1New.TabIndex = 7;
            this.btnLv1New.Text = "추가(&N)";
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // chkUse
            // 
            this.chkUse.AutoSize = true;
            this.chkUse.BackColor = System.Drawing.Color.Transparent;
            this.chkUse.CheckedByStar = "";
            this.chkUse.CheckedByYN = "N";
            this.chkUse.Location = new System.Drawing.Point(417, 63);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(48, 16);
            this.chkUse.TabIndex = 4;
            this.chkUse.Text = "사용";
            this.chkUse.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(12, 20);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(31, 12);
            this.dimodeLabel3.TabIndex = 161;
            this.dimodeLabel3.Text = "분류";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCode.Location = new System.Drawing.Point(315, 38);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(38, 12);
            this.lblCode.TabIndex = 162;
            this.lblCode.Text = "구분1";
            // 
            // 권종구분정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 510);
            this.Name = "권종구분정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "권종구분정의";
            this.Load += new System.EventHandler(this.권종구분정의_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
