/*
 * Edits a column layout stored in USERRESDEF and USERRES through four grids that share selection
 * state. Load adds the preview row. FillStyleInfoList then reads the layout rows, calls
 * FillStyleList for the first layout's columns and binds the layout grid, and FillTotalList builds
 * the field catalogue from PTable.StyleItems. Choosing a layout reloads its columns, and choosing
 * a column copies it into the editor and the one-column preview. Each database change is either
 * built from DictionaryEntry lists by SQLStringBuilder and run by DataAccess.Execute, or made by
 * SQLUtil.SwapOrd for moves; the handler then refills the grid and usually reselects a row by an
 * index saved before the refill. Most column handlers take the layout key, REGMANID and NAME, from
 * the layout grid's current row, so a layout must be selected for them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;

using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;
using IxveNix.Win.Structs;
using IxveNix.Win.CommonBoxs;

namespace BraneVex.Forms.보기
{
    /// <summary>
    /// Edits the shared finance list layout. DvTotal is the field catalogue, DvStyleInfo lists
    /// layouts from USERRESDEF, DvStyle lists the columns of the selected layout from USERRES, and
    /// DvSample is a one-column preview of the column being edited.
    /// </summary>
    public class 형식수정 : DimodeBaseSDI
    {
        /// <summary>
        /// Set only by SetMdiform, which casts the owner form.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// These hold the last query results, and each Fill call replaces them.
        /// </summary>
        private DataSet DsStyleInfo = null;
        /// <summary>
        /// Holds the column rows of the layout last passed to FillStyleList; DvStyle is bound to
        /// its first table.
        /// </summary>
        private DataSet DsStyle = null;

        /// <summary>
        /// Has no data source. FillTotalList adds its four columns and its rows by hand and sorts
        /// them by header text.
        /// </summary>
        private DimodeDataGridView DvTotal;
        /// <summary>
        /// Bound to DsStyleInfo's table. Its Use, NAME, REGMANID, U and ORD cells are what the
        /// layout handlers read for keys and order.
        /// </summary>
        private DimodeDataGridView DvStyleInfo;
        /// <summary>
        /// Bound to DsStyle's table. U identifies a column row for update, delete and swap, and ORD
        /// gives its place in the layout.
        /// </summary>
        private DimodeDataGridView DvStyle;
        private DimodeGroupBox gbxUserDef;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel1;
        private DimodeButton btnDownLv1;
        private DimodeButton btnUpLv1;
        protected DimodeLabel dimodeLabel5;
        protected DimodeButton btnPickColor;
        /// <summary>
        /// Read-only, so its text changes only when a column row is loaded or a colour is picked.
        /// The clear button changes its BackColor but leaves the text as it was.
        /// </summary>
        protected DimodeTextBox txtColor;
        /// <summary>
        /// Takes the stored width when a row loads and 100 on clear. The save refuses text that
        /// int.TryParse rejects.
        /// </summary>
        protected DimodeTextBox txtWidth;
        /// <summary>
        /// Has one designer column and one row added in Load. The column's header, width and
        /// selection colour show how the edited column will look.
        /// </summary>
        private DimodeDataGridView DvSample;
        private DataGridViewTextBoxColumn Column;
        protected DimodeLabel dimodeLabel6;
        protected DimodeLabel dimodeLabel7;
        protected DimodeLabel lbIDLv1;
        /// <summary>
        /// Read-only. It is filled from the selected column row and written back unchanged as
        /// FieldName on save.
        /// </summary>
        protected DimodeTextBox txtFieldName;
        /// <summary>
        /// The designer hides it, so the user never changes it. FillStyleInfo sets its
        /// CheckedByStar from the row's Use, and the save sends that value back.
        /// </summary>
        protected DimodeCheckBox chkUseLv1;
        /// <summary>
        /// Also hidden by the designer. Its handler runs from the Space key in DvStyle.
        /// </summary>
        protected DimodeButton btnUseLv1;
        protected DimodeButton btnClearLv1;
        protected DimodeButton btnDeleteLv1;
        protected DimodeButton btnModifyLv1;
        protected DimodeLabel lbNameLv1;
        protected DimodeTextBox txtHeaderText;
        protected DimodeButton btnRemove;
        protected DimodeButton btnPick;
        private DimodeLabel dimodeLabel3;
        private DimodeButton btnDownInfo;
        private DimodeButton btnUpInfo;
        /// <summary>
        /// Hidden by the designer. It holds the layout name box, the two layout check boxes and the
        /// layout buttons.
        /// </summary>
        private DimodeGroupBox gbxCategoryName;
        protected DimodeButton btnUseInfo;
        protected DimodeButton btnClearInfo;
        protected DimodeButton btnDeleteInfo;
        protected DimodeButton btnModifyInfo;
        protected DimodeButton btnNewInfo;
        /// <summary>
        /// Checked only when the row's ISSECRET reads as 1. The add and modify handlers turn it
        /// into ISSECRET 1 or 0.
        /// </summary>
        private DimodeCheckBox chkISSECRET;
        private DimodeCheckBox chkUseInfo;
        private DimodeTextBox txtNameInfo;
        private DimodeLabel dimodeLabel4;
        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Nothing is read from the database until Load runs.
        /// </summary>
        public 형식수정()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the selected layout row into the name box and its two check boxes.
        /// </summary>
        private void FillStyleInfoInfo(int RowIndex)
        {
            // The finally block is empty and there is no catch, so an exception here goes to the
            // caller. DvStyleInfo_CurrentCellChanged reports it through DisplayError.
            try
            {
                // The query turns a null Use into '*', so this cell has text to read.
                this.chkUseInfo.CheckedByStar = this.DvStyleInfo.Rows[RowIndex].Cells["Use"].Value.ToString();
                this.txtNameInfo.Text = this.DvStyleInfo.Rows[RowIndex].Cells["NAME"].Value.ToString();
                // Only a stored ISSECRET of 1 checks the box.
                if (Convert.ToInt32(Code.GetZero(this.DvStyleInfo.Rows[RowIndex].Cells["ISSECRET"].Value.ToString())).Equals(1))
                {
                    this.chkISSECRET.Checked = true;
                }
                else
                {
                    this.chkISSECRET.Checked = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the field catalogue grid: four unbound columns, then one row per entry in
        /// PTable.StyleItems, then a sort by header text.
        /// </summary>
        private void FillTotalList()
        {
            // With no catch here, an exception leaves through Load's catch, which reports it.
            try
            {
                // Columns are added, not replaced, so this must run once per form. A second call
                // would add a second set of four columns and every catalogue row again.
                this.DvTotal.Columns.Add("FieldName", "필드이름");
                this.DvTotal.Columns.Add("HeaderText", "필드명");
                this.DvTotal.Columns.Add("Width", "열너비");
                this.DvTotal.Columns.Add("Color", "열색상");
                // the field list is set by 교적.교인검색's Load; opened from the menu first it is still empty
                if (PTable.StyleItems.Count == 0) PTable.SetStyleItems();

                // Each StyleEntry supplies FieldName, HeaderText, Width and Color. The Width and
                // Color cells are what btnPick copies into a new column row.
                foreach (StyleEntry s in PTable.StyleItems)
                {
                    // The colour is kept by name so it can be stored and later read back with
                    // Color.FromName.
                    this.DvTotal.Rows.Add(new object[] { s.FieldName, s.HeaderText, s.Width, s.Color.Name });
                }

                // Sorting by header text means the rows no longer follow PTable.StyleItems order.
                // Handlers read the catalogue through CurrentRow, not by position.
                this.DvTotal.Sort(this.DvTotal.Columns["HeaderText"], System.ComponentModel.ListSortDirection.Ascending);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the selected column row into the editor and applies its header, width and colour
        /// to the preview.
        /// </summary>
        private void FillStyleInfo(int RowIndex)
        {
            // The caller, DvStyle_CurrentCellChanged, has no catch either, so an exception here
            // travels out of the event to whatever moved the current cell. When a button handler
            // moved it, that handler's catch reports the exception.
            try
            {
                this.txtFieldName.Text = this.DvStyle.Rows[RowIndex].Cells["FieldName"].Value.ToString();
                // Column lookup by name ignores case, so "titlename" finds the TITLENAME column
                // that the query returns.
                this.txtHeaderText.Text = this.DvStyle.Rows[RowIndex].Cells["titlename"].Value.ToString();
                // The colour text is either a colour name or, for a colour without a name, its
                // ARGB hex name, which is how btnPickColor fills it.
                this.txtColor.Text = this.DvStyle.Rows[RowIndex].Cells["ColumnColor"].Value.ToString();
                this.txtWidth.Text = this.DvStyle.Rows[RowIndex].Cells["ColumnSize"].Value.ToString();

                // The preview header follows the header text box.
                this.DvSample.Columns[0].HeaderText = this.txtHeaderText.Text;
                // The stored width must be a whole number. Nulls come back as '100' from the
                // query, but any other non-numeric text throws here.
                this.DvSample.Columns[0].Width = int.Parse(this.txtWidth.Text);
                // With a blank colour the box and the preview keep the colour of the column shown
                // before.
                if (this.txtColor.Text.Trim().Length != 0)
                {
                    // Color.FromName accepts any text. A name it does not know gives a colour
                    // whose ARGB value is 0.
                    Color color = Color.FromName(this.txtColor.Text);
                    int argb; // 색상선택's colours are stored by their ARGB name (e.g. ff0080ff): a transparent FromName colour makes the TextBox throw
                    // For example, "ff0080ff" is not a known name, so it is parsed as hex into an
                    // int that wraps to a negative value. FromArgb then splits that value back
                    // into alpha ff, red 00, green 80 and blue ff. A known name such as "White"
                    // skips the parse.
                    if (!color.IsKnownColor && int.TryParse(this.txtColor.Text, System.Globalization.NumberStyles.HexNumber, null, out argb)) color = Color.FromArgb(argb);
                    // Setting BackColor here also decides what the next save stores, even if the
                    // user changes nothing else.
                    this.txtColor.BackColor = color;
                    this.DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = color;
                }

                this.chkUseLv1.CheckedByStar = this.DvStyle.Rows[RowIndex].Cells["Use"].Value.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the layouts and, through FillStyleList, the columns of the first one.
        /// </summary>
        private void FillStyleInfoList()
        {
            // Exceptions leave this method. Every caller in this form calls it inside a catch that
            // reports through DisplayError.
            try
            {
                StringBuilder sbQuery = new StringBuilder();

                // U is hidden later but kept as the key that SwapOrd works by. ORD is both the
                // sort key and the base for a new layout's order.
                sbQuery.AppendLine(" SELECT ISNULL([Use], '*') AS [Use], NAME,  REGMANID, ISNULL(isSecret, '') AS [isSecret], U, ORD");
                sbQuery.AppendLine(" FROM " + TableNames.USERRESDEF);
                // Only the layout named '재정형식' with REGMANID -1 is loaded, so the column list
                // always follows that layout.
                sbQuery.AppendLine(" WHERE REGMANID = -1 AND NAME in ('재정형식')");
                sbQuery.AppendLine(" ORDER BY ORD ");
                sbQuery.AppendLine("");

                // Replaces the previous result. The grid is rebound to the new table further down.
                this.DsStyleInfo = DataAccess.GetDataSet(sbQuery.ToString());
                // -0 is the integer 0, so this returns only when the query gives no table at all.
                // The grid then stays bound to the previous result.
                if (this.DsStyleInfo.Tables.Count == -0) return;

                // The column list is filled from the first layout row. A result with no rows makes
                // this lookup throw, and Load reports it through DisplayError.
                this.FillStyleList(this.DsStyleInfo.Tables[0].Rows[0]["REGMANID"].ToString(), this.DsStyleInfo.Tables[0].Rows[0]["NAME"].ToString());

                // Binding after FillStyleList can move the current cell and raise
                // CurrentCellChanged. That handler fills the layout box and loads the columns of
                // the current row again.
                this.DvStyleInfo.DataSource = this.DsStyleInfo.Tables[0];
                // The six labels and six widths match the six columns the query selects, in the
                // same order.
                this.DvStyleInfo.ColumnsLabelText(new string[] { "사용", "이름", "사용자ID", "공유", "일련번호", "순서" });
                this.DvStyleInfo.ColumnsSize(new int[] { 50, 120, 100, 100, 100, 10 });
                this.DvStyleInfo.ColumnsInvisible("isSecret");
                this.DvStyleInfo.ColumnsInvisible("U");
                this.DvStyleInfo.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "Use");
                // The move handlers treat the rows at Index - 1 and Index + 1 as ORD neighbours.
                // That holds only while the rows stay in the query's ORD order.
                this.DvStyleInfo.SortDisable();           

                // Rows[0] would throw on an empty table, but in that case the FillStyleList call
                // above has already thrown.
                this.DvStyleInfo.Rows[0].Cells[0].Selected = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the columns of one layout, in ORD order, into DvStyle.
        /// </summary>
        private void FillStyleList(string regmanid, string defname)
        {
            try
            {
                // Used only as the out target of TryParse; the id text itself goes into the query.
                decimal regmanidValue;
                // A blank or non-numeric id becomes "0" because it is written into the query
                // without quotes. The edit handlers turn a blank id into the same 0, so both sides
                // match the same rows.
                if (regmanid.Trim().Equals("") || !decimal.TryParse(regmanid, out regmanidValue))
                {
                    // For example, a REGMANID of "abc" or "" becomes 0, while "-1" parses and
                    // stays as it is.
                    regmanid = "0";
                }

                StringBuilder sbQuery = new StringBuilder();

                // The ISNULL defaults ('*', '100', 'White') give every row a Use mark, a width
                // that int.Parse accepts and a colour name for Color.FromName when the editor is
                // filled.
                sbQuery.AppendLine(" SELECT ISNULL([Use], '*') AS [Use], FieldName, TITLENAME, ISNULL(ColumnSize, '100') AS [ColumnSize], ISNULL(ColumnColor, 'White') as [ColumnColor], ORD, REGMANID, DEFNAME, U ");
                sbQuery.AppendLine(" FROM " + TableNames.USERRES);
                // The layout name is quoted with single quotes doubled. The user id goes in as a
                // bare number, which is why a blank or non-numeric id was replaced above.
                sbQuery.AppendLine(" WHERE DEFNAME = '" + defname.Replace("'", "''") + "' AND REGMANID = " + regmanid);
                // ORD order puts the highest ORD in the last row, which btnPick reads to number a
                // new column.
                sbQuery.AppendLine(" ORDER BY ORD");


                this.DsStyle = DataAccess.GetDataSet(sbQuery.ToString());
                // Same check as in FillStyleInfoList: with no table, DvStyle keeps its previous
                // rows.
                if (this.DsStyle.Tables.Count == -0) return;

                // Binding can raise DvStyle's CurrentCellChanged, which loads the new current row
                // into the editor. An empty layout leaves no current row, so the editor keeps the
                // previous column's values.
                this.DvStyle.DataSource = this.DsStyle.Tables[0];
                // The nine labels and nine widths match the nine selected columns, in query order.
                this.DvStyle.ColumnsLabelText(new string[] { "사용", "필드이름", "필드명", "열너비", "열색상", "순서", "사용자ID", "명칭", "일렵번호" });
                this.DvStyle.ColumnsSize(new int[] { 50, 100, 100, 50, 100, 35, 100, 100, 80 });
                this.DvStyle.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "Use");
                // btnUpLv1 and btnDownLv1 swap with the row at Index - 1 or Index + 1, so the rows
                // must stay in ORD order.
                this.DvStyle.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs once when the form loads. An exception from either fill stops the remaining steps
        /// and is reported.
        /// </summary>
        private void 형식수정_Load(object sender, EventArgs e)
        {
            try
            {
                // One fixed row gives the preview something to colour. White selection with black
                // text keeps it neutral until a column is chosen.
                this.DvSample.Rows.Add(new object[] { "샘플" });
                this.DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = Color.White;
                this.DvSample.Columns[0].DefaultCellStyle.SelectionForeColor = Color.Black;

                // Layouts load before the catalogue. FillTotalList builds its own grid columns, so
                // Load is its only caller.
                this.FillStyleInfoList();
                // If FillStyleInfoList throws, for example when no layout row comes back, this
                // line is skipped and the catalogue grid stays without columns or rows.
                this.FillTotalList();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs on every current-cell change, including the changes that binding causes inside
        /// FillStyleInfoList.
        /// </summary>
        private void DvStyleInfo_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Both guards cover rebinding, when the current cell is cleared before a new row
                // is chosen.
                if (this.DvStyleInfo.CurrentRow == null) return;
                if (this.DvStyleInfo.CurrentRow.Index == -1) return;

                this.FillStyleInfoInfo(this.DvStyleInfo.CurrentRow.Index);
                // Choosing another layout reloads its columns, keyed by that row's REGMANID and
                // NAME.
                this.FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// There is no catch here. An exception from FillStyleInfo, such as a width that int.Parse
        /// rejects, leaves the event.
        /// </summary>
        private void DvStyle_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guards as the layout grid's handler. An empty layout leaves no current row,
                // and this returns.
                if (this.DvStyle.CurrentRow == null) return;
                if (this.DvStyle.CurrentRow.Index == -1) return;

                this.FillStyleInfo(this.DvStyle.CurrentRow.Index);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies a colour chosen in the 색상선택 dialog to the colour box and the preview.
        /// </summary>
        private void btnPickColor_Click(object sender, EventArgs e)
        {
            try
            {
                색상선택 pickColor = new 색상선택();
                // Any result other than OK leaves the box and the preview unchanged.
                if (pickColor.ShowDialog() == DialogResult.OK)
                {
                    this.txtColor.BackColor = pickColor.SelectedColor;
                    // A named colour gives its name and any other colour gives an ARGB hex name;
                    // FillStyleInfo can turn either back into a colour.
                    this.txtColor.Text = pickColor.SelectedColor.Name.Trim();
                    this.DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = pickColor.SelectedColor;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Inserts a layout row into USERRESDEF after checking for an empty name, a reserved name
        /// and a name already in the grid.
        /// </summary>
        private void btnNewInfo_Click(object sender, EventArgs e)
        {
            ArrayList dicList = null;
            try
            {
                if (this.txtNameInfo.Text.Length == 0)
                {
                    this.InformationMessage("이름을 입력해주세요.");
                    return;
                }

                // Only the admin and superuser logins may create a layout named '일반형식'.
                if (!Constants.Login.USERID.Equals("admin") && !Constants.Login.USERID.Equals("superuser"))
                {
                    if (this.txtNameInfo.Text.Trim().Equals("일반형식"))
                    {
                        this.InformationMessage("사용할 수 없는 명칭입니다.");
                        return;
                    }
                }

                dicList = new ArrayList();
                if (this.DvStyleInfo.Rows.Count != 0)
                {
                    // The duplicate check covers only the layouts loaded in this grid.
                    if (this.DvStyleInfo.ColumnContains("NAME", this.txtNameInfo.Text))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }

                int ord = 0;
                if (this.DvStyleInfo.Rows.Count != 0)
                {
                    // A new layout is ordered after the last row. A last ORD of 4 gives 5, and an
                    // empty grid starts at 0.
                    ord = Convert.ToInt32(Code.GetZero(this.DvStyleInfo.Rows[this.DvStyleInfo.Rows.Count - 1].Cells["ORD"].Value));
                    ord++;
                }

                // Each DictionaryEntry pairs a column name with its value, and GetInsertClause
                // builds the INSERT from the list.
                ArrayList dic = new ArrayList();
                dic.Add(new DictionaryEntry("NAME", this.txtNameInfo.Text));
                dic.Add(new DictionaryEntry("ORD", ord.ToString()));
                dic.Add(new DictionaryEntry("Use", this.chkUseInfo.CheckedByStar));
                // The owner id comes from the login's USERPID. Convert.ToDecimal throws on text
                // that is not a number, and the catch reports it.
                dic.Add(new DictionaryEntry("REGMANID", Convert.ToDecimal(Constants.Login.USERPID)));
                // In the "landerel" environment every new layout is saved with ISSECRET 1,
                // whatever the check box says.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // ISSECRET goes in as the int 1 or 0, while NAME, ORD and Use go in as
                    // strings.
                    dic.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    if (this.chkISSECRET.Checked)
                    {
                        dic.Add(new DictionaryEntry("ISSECRET", 1));
                    }
                    else
                    {
                        dic.Add(new DictionaryEntry("ISSECRET", 0));
                    }
                }

                string query = SQLStringBuilder.GetInsertClause(TableNames.USERRESDEF, dic);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);


                this.FillStyleInfoList();
                // Selects the last loaded row, where ORDER BY ORD puts the highest ORD. Use is the
                // first cell of that row.
                this.DvStyleInfo.CurrentCell = this.DvStyleInfo.Rows[this.DvStyleInfo.Rows.Count - 1].Cells["Use"];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Renames a layout and rewrites its Use and ISSECRET. The row is found by its old NAME and
        /// its REGMANID.
        /// </summary>
        private void btnModifyInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvStyleInfo.CurrentRow == null)
                {
                    this.InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                // The reserved names differ by environment. "landerel" blocks only '일반형식'; every
                // other environment also blocks '재정형식'.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.txtNameInfo.Text.Trim().Equals("일반형식"))
                    {
                        this.InformationMessage("사용할 수 없는 명칭입니다.");
                        return;
                    }
                }
                else
                {
                    if (this.txtNameInfo.Text.Trim().Equals("일반형식") || this.txtNameInfo.Text.Trim().Equals("재정형식"))
                    {
                        this.InformationMessage("사용할 수 없는 명칭입니다.");
                        return;
                    }
                }

                if (this.txtNameInfo.Text.Length == 0)
                {
                    this.InformationMessage("이름을 입력해주세요.");
                    return;
                }

                // A current row exists past the first guard, so the grid has at least one row and
                // this check always runs.
                if (this.DvStyleInfo.Rows.Count != 0)
                {
                    if (this.DvStyleInfo.ColumnContains("NAME", this.txtNameInfo.Text, this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }

                // Unlike the add, ISSECRET here follows the check box in every environment.
                ArrayList dicList = new ArrayList();
                dicList.Add(new DictionaryEntry("NAME", this.txtNameInfo.Text));
                dicList.Add(new DictionaryEntry("Use", this.chkUseInfo.CheckedByStar));
                if (this.chkISSECRET.Checked)
                {
                    dicList.Add(new DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    dicList.Add(new DictionaryEntry("ISSECRET", 0));
                }

                ArrayList whereDcitionary = new ArrayList();
                string regmanid = this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (regmanid.Trim().Equals(""))
                {
                    regmanid = "0";
                }
                // The row is found by its owner and its old name, both taken from the grid before
                // the text box value replaces the name.
                whereDcitionary.Add(new DictionaryEntry("REGMANID", regmanid));
                whereDcitionary.Add(new DictionaryEntry("NAME", this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));

                // AND joins the two WHERE pairs, so only the row that matches both the owner and
                // the old name changes.
                string query = SQLStringBuilder.GetUpdateClause(TableNames.USERRESDEF, dicList, whereDcitionary, SQLStringBuilder.AndOr.AND);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

                // Zero affected rows becomes an exception, so the failure reaches DisplayError.
                if (result == 0) throw new Exception("수정하기가 실패하였습니다.");
                // The index is read before the reload, because refilling rebinds the grid and the
                // current row is lost.
                int index = this.DvStyleInfo.CurrentRow.Index;

                this.FillStyleInfoList();
                // Cells[0] is the Use cell, the first column the query selects.
                this.DvStyleInfo.CurrentCell = this.DvStyleInfo.Rows[index].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);

            }
        }

        /// <summary>
        /// Deletes a layout and its column rows, keyed by the current row's REGMANID and name.
        /// </summary>
        private void btnDeleteInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvStyleInfo.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                // Outside "landerel" no name is blocked here.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.txtNameInfo.Text.Trim().Trim().Equals("일반형식"))
                    {
                        this.InformationMessage("삭제할 수 없는 명칭입니다.");
                        return;
                    }
                }

                string regmanid = this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (regmanid.Trim().Equals(""))
                {
                    regmanid = "0";
                }
                ArrayList dicList = new ArrayList();
                // USERRES calls the layout column DEFNAME while USERRESDEF calls it NAME, so two
                // key lists are built from the same values.
                dicList.Add(new DictionaryEntry("REGMANID", regmanid));
                dicList.Add(new DictionaryEntry("DEFNAME", this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));

                // Column rows are deleted first (USERRES by DEFNAME), then the layout row
                // (USERRESDEF by NAME). If the second delete fails, the layout remains with no
                // columns.
                string query = SQLStringBuilder.GetDeleteClause(TableNames.USERRES, dicList, SQLStringBuilder.AndOr.AND);


                dicList = new ArrayList();
                dicList.Add(new DictionaryEntry("REGMANID", regmanid));
                dicList.Add(new DictionaryEntry("NAME", this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));
                // The USERRES query string was built before dicList was replaced, so this call
                // still deletes the column rows.
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

                query = SQLStringBuilder.GetDeleteClause(TableNames.USERRESDEF, dicList, SQLStringBuilder.AndOr.AND);
                result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);
                int index = this.DvStyleInfo.CurrentRow.Index;


                // The reload starts again from the first layout row, because the deleted one is
                // gone.
                this.FillStyleInfoList();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes a new Use value for the selected layout, keyed by REGMANID and NAME as in the
        /// modify handler.
        /// </summary>
        private void btnUseInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvStyleInfo.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요");
                    return;
                }

                string regmanid = this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (regmanid.Trim().Equals(""))
                {
                    regmanid = "0";
                }

                ArrayList dicList = new ArrayList();
                // The new Use value is derived from the row's current mark by
                // Code.GetUseValueByStarR, not from the check box.
                dicList.Add(new DictionaryEntry("Use", Code.GetUseValueByStarR(this.DvStyleInfo.CurrentRow.Cells["Use"].Value.ToString())));

                ArrayList whereDicList = new ArrayList();
                whereDicList.Add(new DictionaryEntry("REGMANID", regmanid));
                whereDicList.Add(new DictionaryEntry("NAME", this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));

                string query = SQLStringBuilder.GetUpdateClause(TableNames.USERRESDEF, dicList, whereDicList, SQLStringBuilder.AndOr.AND);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

                // A count of zero means the keys matched no row. The throw hands the message to
                // the catch.
                if (result == 0) throw new Exception("수정하기가 실패하였습니다.");
                int index = this.DvStyleInfo.CurrentRow.Index;

                this.FillStyleInfoList();
                this.DvStyleInfo.CurrentCell = this.DvStyleInfo.Rows[index].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears only the layout group and writes nothing to the database.
        /// </summary>
        private void btnClearInfo_Click(object sender, EventArgs e)
        {
            try
            {
                this.gbxCategoryName.ClearAllInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Moves the selected layout one place up by swapping its ORD with the row above.
        /// </summary>
        private void btnUpInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // With fewer than two rows there is nothing to swap, and the top row has no row
                // above it.
                if (this.DvStyleInfo.Rows.Count < 2) return;
                if (this.DvStyleInfo.CurrentRow.Index == 0) return;

                // In "landerel", neither the moving row nor its neighbour may be '일반형식'.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") ||
                    this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index - 1].Cells["NAME"].Value.Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }
                // A row owned by REGMANID -1 cannot move, and no other row can trade places with
                // one.
                if (this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString().Equals("-1") ||
                    this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index - 1].Cells["REGMANID"].Value.ToString().Equals("-1"))
                {
                    this.InformationMessage("내가 만든 형식만 위치 변경이 가능합니다.");
                    return;
                }

                // SwapOrd exchanges the ORD values of the two rows identified by their U keys. The
                // grid order changes only after the reload.
                int result = SQLUtil.SwapOrd(TableNames.USERRESDEF, "U", "ORD",
                                                        this.DvStyleInfo.CurrentRow.Cells["U"].Value.ToString(),
                                                        this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index - 1].Cells["U"].Value.ToString(),
                                                        this.DvStyleInfo.CurrentRow.Cells["ORD"].Value.ToString(),
                                                        this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index - 1].Cells["ORD"].Value.ToString());

                // Read before the reload, which rebinds the grid.
                int index = this.DvStyleInfo.CurrentRow.Index;
                this.FillStyleInfoList();
                // Selection follows the moved row to its new index.
                this.DvStyleInfo.CurrentCell = this.DvStyleInfo.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Works like btnUpInfo, but swaps ORD with the row below and follows the row to Index + 1.
        /// </summary>
        private void btnDownInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvStyleInfo.Rows.Count < 2) return;
                // The last row has no row below it.
                if (this.DvStyleInfo.CurrentRow.Index == this.DvStyleInfo.Rows.Count - 1) return;

                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") ||
                    this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index + 1].Cells["NAME"].Value.Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                if (this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString().Equals("-1") ||
                    this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index + 1].Cells["REGMANID"].Value.ToString().Equals("-1"))
                {
                    this.InformationMessage("내가 만든 형식만 위치 변경이 가능합니다.");
                    return;
                }

                int result = SQLUtil.SwapOrd(TableNames.USERRESDEF, "U", "ORD",
                                                        this.DvStyleInfo.CurrentRow.Cells["U"].Value.ToString(),
                                                        this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index + 1].Cells["U"].Value.ToString(),
                                                        this.DvStyleInfo.CurrentRow.Cells["ORD"].Value.ToString(),
                                                        this.DvStyleInfo.Rows[this.DvStyleInfo.CurrentRow.Index + 1].Cells["ORD"].Value.ToString());

                // A zero count from SwapOrd becomes an exception that the catch reports.
                if (result == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int index = this.DvStyleInfo.CurrentRow.Index;
                this.FillStyleInfoList();
                this.DvStyleInfo.CurrentCell = this.DvStyleInfo.Rows[index + 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNameInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the name box runs the same add as the button.
                if (e.KeyCode == Keys.Return) this.btnNewInfo_Click(this, e);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the editor's header text, width, colour and Use into the selected USERRES row.
        /// </summary>
        private void btnModifyLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvStyle.CurrentRow == null)
                {
                    this.InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                int width = 0;
                // The width must parse as an int, but the text itself is what gets stored.
                if (!int.TryParse(this.txtWidth.Text, out width))
                {
                    this.InformationMessage("넓이는 숫자로 입력하셔야합니다.");
                    return;
                }

                string regmanid = this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (regmanid.Trim().Equals(""))
                {
                    regmanid = "0";
                }

                ArrayList dicList = new ArrayList();
                // txtFieldName is read-only, so this writes back the name that was loaded from the
                // row.
                dicList.Add(new DictionaryEntry("FieldName", this.txtFieldName.Text));
                dicList.Add(new DictionaryEntry("TITLENAME", this.txtHeaderText.Text));
                dicList.Add(new DictionaryEntry("ColumnSize", this.txtWidth.Text));
                // The colour saved is the name of the colour box's back colour, not its text.
                // Whatever last set that back colour (loading a row, the colour picker or the
                // clear button) decides what is stored.
                dicList.Add(new DictionaryEntry("ColumnColor", this.txtColor.BackColor.Name));
                // chkUseLv1 is hidden, so Use is the value FillStyleInfo loaded, or whatever the
                // box reports after the clear button unchecks it.
                dicList.Add(new DictionaryEntry("Use", this.chkUseLv1.CheckedByStar));

                ArrayList whereDictionary = new ArrayList();
                // The update is keyed by the column row's U alone, so other columns of the layout
                // are untouched.
                whereDictionary.Add(new DictionaryEntry("U", this.DvStyle.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetUpdateClause(TableNames.USERRES, dicList, whereDictionary, SQLStringBuilder.AndOr.AND);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

                if (result == 0) throw new Exception("수정하기가 실패하였습니다.");
                int index = this.DvStyle.CurrentRow.Index;

                // The list is rebuilt from the layout still selected above, then the edited row is
                // reselected by its old index.
                this.FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
                this.DvStyle.CurrentCell = this.DvStyle.Rows[index].Cells[0];

                // Only this handler confirms success with a message.
                this.InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// This handler has no try block, so an exception from the update goes to its caller. When
        /// it runs from DvStyle_KeyDown, that caller reports it.
        /// </summary>
        private void btnUseLv1_Click(object sender, System.EventArgs e)
        {
            if (this.DvStyle.CurrentRow == null)
            {
                this.InformationMessage("수정할 이름을 선택해주세요");
                return;
            }

            ArrayList dicList = new ArrayList();
            // The new value comes from Code.GetUseValueByStarR, applied to the clicked row's
            // current Use text.
            dicList.Add(new DictionaryEntry("Use", Code.GetUseValueByStarR(this.DvStyle.CurrentRow.Cells["Use"].Value.ToString())));

            ArrayList whereDicList = new ArrayList();
            // The WHERE names the layout (DEFNAME and REGMANID), not the row's U. Every column row
            // of the layout receives the same Use value.
            whereDicList.Add(new DictionaryEntry("DEFNAME", this.DvStyle.CurrentRow.Cells["DEFNAME"].Value.ToString()));
            whereDicList.Add(new DictionaryEntry("REGMANID", this.DvStyle.CurrentRow.Cells["REGMANID"].Value.ToString()));

            string query = SQLStringBuilder.GetUpdateClause(TableNames.USERRES, dicList, whereDicList, SQLStringBuilder.AndOr.AND);
            int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

            if (result == 0) throw new Exception("수정하기가 실패하였습니다.");
            // The index is saved before the reload so that the same row can be selected
            // afterwards.
            int index = this.DvStyle.CurrentRow.Index;

            this.FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
            this.DvStyle.CurrentCell = this.DvStyle.Rows[index].Cells[0];
        }

        /// <summary>
        /// Resets the column editor and the preview without writing anything. The next save stores
        /// the cleared values.
        /// </summary>
        private void btnClearLv1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Because the save reads the colour box's back colour, White becomes the colour
                // saved next. The width of 100 matches the default the load query gives nulls.
                this.txtColor.BackColor = Color.White;
                this.txtHeaderText.Text = string.Empty;
                this.txtWidth.Text = string.Format("{0}", 100);
                this.DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = Color.White;
                this.DvSample.Columns[0].Width = 100;
                this.DvSample.Columns[0].HeaderText = string.Empty;
                // txtFieldName keeps the loaded name, and the save still targets the selected row
                // by its U, so saving after a clear overwrites that row.
                this.chkUseLv1.Checked = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Moves the selected column up one place by swapping its ORD with the row above, then
        /// reloads the current layout's columns.
        /// </summary>
        private void btnUpLv1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvStyle.Rows.Count < 2) return;
                // Row 0 has nothing above it.
                if (this.DvStyle.CurrentRow.Index == 0) return;

                // In "landerel" the columns of '일반형식' cannot be reordered, whether that name is in
                // the text box or on the selected layout.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.txtNameInfo.Text.Trim().Equals("일반형식") ||
                    this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                // Passes the two U keys first, then the two ORD values in the same order.
                int result = SQLUtil.SwapOrd(TableNames.USERRES, "U", "ORD",
                    this.DvStyle.CurrentRow.Cells["U"].Value.ToString(),
                    this.DvStyle.Rows[this.DvStyle.CurrentRow.Index - 1].Cells["U"].Value.ToString(),
                    this.DvStyle.CurrentRow.Cells["ORD"].Value.ToString(),
                    this.DvStyle.Rows[this.DvStyle.CurrentRow.Index - 1].Cells["ORD"].Value.ToString());
                if (result == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int index = this.DvStyle.CurrentRow.Index;
                this.FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
                // The moved row is now one place higher, at index - 1.
                this.DvStyle.CurrentCell = this.DvStyle.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Works like btnUpLv1, but with the row below.
        /// </summary>
        private void btnDownLv1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvStyle.Rows.Count < 2) return;
                // The last row has nothing below it.
                if (this.DvStyle.CurrentRow.Index == this.DvStyle.Rows.Count - 1) return;

                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.txtNameInfo.Text.Trim().Equals("일반형식") ||
                    this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                int result = SQLUtil.SwapOrd(TableNames.USERRES, "U", "ORD",
                    this.DvStyle.CurrentRow.Cells["U"].Value.ToString(),
                    this.DvStyle.Rows[this.DvStyle.CurrentRow.Index + 1].Cells["U"].Value.ToString(),
                    this.DvStyle.CurrentRow.Cells["ORD"].Value.ToString(),
                    this.DvStyle.Rows[this.DvStyle.CurrentRow.Index + 1].Cells["ORD"].Value.ToString());
                if (result == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int index = this.DvStyle.CurrentRow.Index;
                this.FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
                // Follows the moved row to index + 1.
                this.DvStyle.CurrentCell = this.DvStyle.Rows[index + 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void DvSample_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Dragging the preview column's edge copies the new pixel width into the width
                // box, which the save then stores.
                this.txtWidth.Text = this.DvSample.Columns[0].Width.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void DvStyle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Space runs the hidden Use button's handler with that button as sender, so the
                // DimodeButton cast inside succeeds, and any exception it throws is reported here.
                if (e.KeyCode == Keys.Space) this.btnUseLv1_Click(this.btnUseLv1, e);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 형식수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds the catalogue's current field to the selected layout as a new USERRES row, then
        /// moves the catalogue cursor on.
        /// </summary>
        private void btnPick_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs both a catalogue row and a layout row; if either is missing, nothing
                // happens.
                if (this.DvTotal.CurrentRow == null || this.DvStyleInfo.CurrentRow == null) return;

                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.txtNameInfo.Text.Trim().Equals("일반형식") ||
                    this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                if (this.DvStyle.Rows.Count != 0)
                {
                    // A field already in the layout is refused, compared by FieldName.
                    if (this.DvStyle.ColumnContains("FieldName", this.DvTotal.CurrentRow.Cells["FieldName"].Value.ToString()))
                    {
                        this.InformationMessage("선택하신 항목은 이미 있습니다.");
                        return;
                    }
                }


                int ord = 0;
                if (this.DvStyle.Rows.Count != 0)
                {
                    // New columns go after the last one. A last Ord of 7 gives 8, and an empty
                    // layout starts at 0.
                    ord = Convert.ToInt32(Code.GetZero(this.DvStyle.Rows[this.DvStyle.Rows.Count - 1].Cells["Ord"].Value));
                    ord++;
                }

                string regmanid = this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (regmanid.Trim().Equals(""))
                {
                    regmanid = "0";
                }
                ArrayList dicList = new ArrayList();
                dicList.Add(new DictionaryEntry("REGMANID", regmanid));
                // DEFNAME ties the new row to the layout by name, the same key that FillStyleList
                // queries.
                dicList.Add(new DictionaryEntry("DEFNAME", this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));
                dicList.Add(new DictionaryEntry("FieldName", this.DvTotal.CurrentRow.Cells["FieldName"].Value.ToString()));
                // The catalogue's header text becomes the stored TITLENAME.
                dicList.Add(new DictionaryEntry("titlename", this.DvTotal.CurrentRow.Cells["HeaderText"].Value.ToString()));
                // The catalogue width is written to ColumnSize, LEN and LENGTH alike.
                dicList.Add(new DictionaryEntry("ColumnSize", this.DvTotal.CurrentRow.Cells["Width"].Value.ToString()));
                dicList.Add(new DictionaryEntry("LEN", this.DvTotal.CurrentRow.Cells["Width"].Value.ToString()));
                dicList.Add(new DictionaryEntry("LENGTH", this.DvTotal.CurrentRow.Cells["Width"].Value.ToString()));
                // The catalogue's colour cell holds Color.Name text, which FillStyleInfo later
                // turns back into a colour.
                dicList.Add(new DictionaryEntry("ColumnColor", this.DvTotal.CurrentRow.Cells["Color"].Value.ToString()));
                dicList.Add(new DictionaryEntry("Ord", ord.ToString()));
                // A picked column always starts in use.
                dicList.Add(new DictionaryEntry("Use", "*"));

                string query = SQLStringBuilder.GetInsertClause(TableNames.USERRES, dicList);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

                if (result == 0) throw new Exception("추가하기가 실패하였습니다.");

                this.FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());

                // Selects the last row, where ORDER BY ORD puts the highest order; with 3 rows
                // that is Rows[2]. Raising 0 to 1 keeps index - 1 from going negative, and the
                // count check skips selection when the list is empty.
                int index = this.DvStyle.Rows.Count;
                if (index == 0) index++;
                // Cells[1] is the FieldName cell, the second column in the column query.
                if (this.DvStyle.Rows.Count != 0) this.DvStyle.CurrentCell = this.DvStyle.Rows[index - 1].Cells[1];

                // The catalogue cursor steps to the next field, so repeated clicks add consecutive
                // fields. On the last field it stays put.
                if ((this.DvTotal.CurrentRow.Index + 1) == this.DvTotal.Rows.Count)
                {
                    return;
                }
                // DvTotal is sorted by header text, so the next field is the next one in header
                // order, not in PTable.StyleItems order.
                this.DvTotal.CurrentCell = this.DvTotal.Rows[this.DvTotal.CurrentRow.Index + 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the selected column row by its U, then reloads the columns and selects the row
        /// above.
        /// </summary>
        private void btnDeleteLv1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvStyle.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                // Same "landerel" guard as the other column handlers: the delete is blocked when
                // the name box or the selected layout is '일반형식'.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (this.txtNameInfo.Text.Trim().Equals("일반형식") ||
                    this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                // U alone picks the row, so the layout name plays no part in the delete.
                ArrayList dicList = new ArrayList();
                dicList.Add(new DictionaryEntry("U", this.DvStyle.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetDeleteClause(TableNames.USERRES, dicList, SQLStringBuilder.AndOr.AND);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

                if (result == 0) throw new Exception("삭제하기가 실패하였습니다.");
                // Read before the reload, which rebinds the grid.
                int index = this.DvStyle.CurrentRow.Index;

                // The reload uses the first layout row rather than the current one.
                this.FillStyleList(this.DvStyleInfo.Rows[0].Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.Rows[0].Cells["NAME"].Value.ToString() );
                // Selection moves to the row above the deleted one, or to row 0 when the first row
                // was deleted. Deleting index 3 selects 2; deleting 0 selects 0.
                if (index == 0) index++;
                if (this.DvStyle.Rows.Count != 0) this.DvStyle.CurrentCell = this.DvStyle.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
        }

        private void SetMdiform()
        {
            try
            {
                // Owner must be an MDIForm. Another owner type throws InvalidCastException, and no
                // owner leaves the field null.
                this._mdiForm = (MDIForm)this.Owner;
            }
            finally { }
        }

        private void SetPermcode()
        {
            try
            {
                // Hides add, modify and delete for both layouts and columns. The pick, remove and
                // move buttons stay visible.
                this.btnNewInfo.Visible = false;
                this.btnModifyInfo.Visible = false;
                this.btnDeleteInfo.Visible = false;
                this.btnModifyLv1.Visible = false;
                this.btnDeleteLv1.Visible = false;
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The ◀ button reuses the delete handler, so removing a column from the layout deletes its
        /// USERRES row.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The sender passes through, so Execute receives this button's text rather than the
            // delete button's.
            this.btnDeleteLv1_Click(sender, e);

        }

        private void 검색결과형식설정_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls and attaches the handlers for Load, the two bound grids, the name
        /// box and the buttons. DvSample gets its single column here, which the code reaches as
        /// Columns[0].
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(형식수정));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvTotal = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvStyleInfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvStyle = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbxUserDef = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnPickColor = new IxveNix.Win.Controls.DimodeButton();
            this.txtColor = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtWidth = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvSample = new IxveNix.Win.Controls.DimodeDataGridView();
            this.Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lbIDLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtFieldName = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseLv1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnUseLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnClearLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnModifyLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.lbNameLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtHeaderText = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDownLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRemove = new IxveNix.Win.Controls.DimodeButton();
            this.btnPick = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpInfo = new IxveNix.Win.Controls.DimodeButton();
            this.btnDownInfo = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameInfo = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseInfo = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkISSECRET = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnNewInfo = new IxveNix.Win.Controls.DimodeButton();
            this.btnModifyInfo = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteInfo = new IxveNix.Win.Controls.DimodeButton();
            this.btnClearInfo = new IxveNix.Win.Controls.DimodeButton();
            this.btnUseInfo = new IxveNix.Win.Controls.DimodeButton();
            this.gbxCategoryName = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyleInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyle)).BeginInit();
            this.gbxUserDef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSample)).BeginInit();
            this.gbxCategoryName.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRemove);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPick);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxUserDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxCategoryName);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStyle);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvStyleInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvTotal);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(775, 518);
            // 
            // DvTotal
            // 
            this.DvTotal.AllowUserToAddRows = false;
            this.DvTotal.AllowUserToDeleteRows = false;
            this.DvTotal.AllowUserToResizeRows = false;
            this.DvTotal.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvTotal.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvTotal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvTotal.Location = new System.Drawing.Point(11, 31);
            this.DvTotal.Margin = new System.Windows.Forms.Padding(2);
            this.DvTotal.MultiSelect = false;
            this.DvTotal.Name = "DvTotal";
            this.DvTotal.ReadOnly = true;
            this.DvTotal.RowHeadersVisible = false;
            this.DvTotal.RowTemplate.Height = 23;
            this.DvTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvTotal.Size = new System.Drawing.Size(282, 483);
            this.DvTotal.StandardTab = true;
            this.DvTotal.TabIndex = 0;
            // 
            // DvStyleInfo
            // 
            this.DvStyleInfo.AllowUserToAddRows = false;
            this.DvStyleInfo.AllowUserToDeleteRows = false;
            this.DvStyleInfo.AllowUserToResizeRows = false;
            this.DvStyleInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvStyleInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStyleInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvStyleInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStyleInfo.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStyleInfo.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvStyleInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvStyleInfo.Location = new System.Drawing.Point(328, 525);
            this.DvStyleInfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvStyleInfo.MultiSelect = false;
            this.DvStyleInfo.Name = "DvStyleInfo";
            this.DvStyleInfo.ReadOnly = true;
            this.DvStyleInfo.RowHeadersVisible = false;
            this.DvStyleInfo.RowTemplate.Height = 23;
            this.DvStyleInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStyleInfo.Size = new System.Drawing.Size(177, 304);
            this.DvStyleInfo.StandardTab = true;
            this.DvStyleInfo.TabIndex = 1;
            this.DvStyleInfo.CurrentCellChanged += new System.EventHandler(this.DvStyleInfo_CurrentCellChanged);
            // 
            // DvStyle
            // 
            this.DvStyle.AllowUserToAddRows = false;
            this.DvStyle.AllowUserToDeleteRows = false;
            this.DvStyle.AllowUserToResizeRows = false;
            this.DvStyle.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvStyle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStyle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvStyle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStyle.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStyle.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvStyle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvStyle.Location = new System.Drawing.Point(328, 31);
            this.DvStyle.Margin = new System.Windows.Forms.Padding(2);
            this.DvStyle.MultiSelect = false;
            this.DvStyle.Name = "DvStyle";
            this.DvStyle.ReadOnly = true;
            this.DvStyle.RowHeadersVisible = false;
            this.DvStyle.RowTemplate.Height = 23;
            this.DvStyle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStyle.Size = new System.Drawing.Size(440, 304);
            this.DvStyle.StandardTab = true;
            this.DvStyle.TabIndex = 2;
            this.DvStyle.CurrentCellChanged += new System.EventHandler(this.DvStyle_CurrentCellChanged);
            this.DvStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvStyle_KeyDown);
            // 
            // gbxUserDef
            // 
            this.gbxUserDef.BackgroundColor = System.Drawing.Color.White;
            this.gbxUserDef.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbxUserDef.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxUserDef.BorderColor = System.Drawing.Color.Black;
            this.gbxUserDef.BorderThickness = 1F;
            this.gbxUserDef.Controls.Add(this.dimodeLabel5);
            this.gbxUserDef.Controls.Add(this.btnPickColor);
            this.gbxUserDef.Controls.Add(this.txtColor);
            this.gbxUserDef.Controls.Add(this.txtWidth);
            this.gbxUserDef.Controls.Add(this.DvSample);
            this.gbxUserDef.Controls.Add(this.dimodeLabel6);
            this.gbxUserDef.Controls.Add(this.dimodeLabel7);
            this.gbxUserDef.Controls.Add(this.lbIDLv1);
            this.gbxUserDef.Controls.Add(this.txtFieldName);
            this.gbxUserDef.Controls.Add(this.chkUseLv1);
            this.gbxUserDef.Controls.Add(this.btnUseLv1);
            this.gbxUserDef.Controls.Add(this.btnClearLv1);
            this.gbxUserDef.Controls.Add(this.btnDeleteLv1);
            this.gbxUserDef.Controls.Add(this.btnModifyLv1);
            this.gbxUserDef.Controls.Add(this.lbNameLv1);
            this.gbxUserDef.Controls.Add(this.txtHeaderText);
            this.gbxUserDef.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxUserDef.GroupImage = null;
            this.gbxUserDef.GroupTitle = "형식 사용자 정의 정보";
            this.gbxUserDef.Location = new System.Drawing.Point(328, 340);
            this.gbxUserDef.Name = "gbxUserDef";
            this.gbxUserDef.Padding = new System.Windows.Forms.Padding(20);
            this.gbxUserDef.PaintGroupBox = false;
            this.gbxUserDef.RoundCorners = 3;
            this.gbxUserDef.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxUserDef.ShadowControl = true;
            this.gbxUserDef.ShadowThickness = 4;
            this.gbxUserDef.Size = new System.Drawing.Size(446, 174);
            this.gbxUserDef.TabIndex = 4;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(375, 65);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(32, 12);
            this.dimodeLabel5.TabIndex = 60;
            this.dimodeLabel5.Text = "pixel";
            // 
            // btnPickColor
            // 
            this.btnPickColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPickColor.BackgroundImage")));
            this.btnPickColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPickColor.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnPickColor.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.카드각인;
            this.btnPickColor.FlatAppearance.BorderSize = 0;
            this.btnPickColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickColor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPickColor.ForeColor = System.Drawing.Color.White;
            this.btnPickColor.Location = new System.Drawing.Point(372, 34);
            this.btnPickColor.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnPickColor.Name = "btnPickColor";
            this.btnPickColor.Size = new System.Drawing.Size(62, 22);
            this.btnPickColor.TabIndex = 59;
            this.btnPickColor.Text = "색상선택";
            this.btnPickColor.Click += new System.EventHandler(this.btnPickColor_Click);
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.Gainsboro;
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtColor.Location = new System.Drawing.Point(241, 34);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(130, 21);
            this.txtColor.TabIndex = 57;
            this.txtColor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TextAndNumber;
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.SystemColors.Window;
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.Location = new System.Drawing.Point(241, 61);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(130, 21);
            this.txtWidth.TabIndex = 58;
            this.txtWidth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // DvSample
            // 
            this.DvSample.AllowUserToAddRows = false;
            this.DvSample.AllowUserToDeleteRows = false;
            this.DvSample.AllowUserToResizeRows = false;
            this.DvSample.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSample.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DvSample.ColumnHeadersHeight = 20;
            this.DvSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvSample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column});
            this.DvSample.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSample.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvSample.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvSample.Location = new System.Drawing.Point(11, 85);
            this.DvSample.Margin = new System.Windows.Forms.Padding(2);
            this.DvSample.MultiSelect = false;
            this.DvSample.Name = "DvSample";
            this.DvSample.ReadOnly = true;
            this.DvSample.RowHeadersVisible = false;
            this.DvSample.RowTemplate.Height = 23;
            this.DvSample.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DvSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSample.Size = new System.Drawing.Size(420, 41);
            this.DvSample.StandardTab = true;
            this.DvSample.TabIndex = 56;
            // 
            // Column
            // 
            this.Column.HeaderText = "열 너비";
            this.Column.Name = "Column";
            this.Column.ReadOnly = true;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(193, 65);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel6.TabIndex = 55;
            this.dimodeLabel6.Text = "열 너비";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(193, 38);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel7.TabIndex = 54;
            this.dimodeLabel7.Text = "열 색상";
            // 
            // lbIDLv1
            // 
            this.lbIDLv1.AutoSize = true;
            this.lbIDLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv1.Location = new System.Drawing.Point(8, 38);
            this.lbIDLv1.Name = "lbIDLv1";
            this.lbIDLv1.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv1.TabIndex = 53;
            this.lbIDLv1.Text = "필드명";
            // 
            // txtFieldName
            // 
            this.txtFieldName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFieldName.Location = new System.Drawing.Point(57, 34);
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.ReadOnly = true;
            this.txtFieldName.Size = new System.Drawing.Size(130, 21);
            this.txtFieldName.TabIndex = 45;
            this.txtFieldName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TextAndNumber;
            // 
            // chkUseLv1
            // 
            this.chkUseLv1.AutoSize = true;
            this.chkUseLv1.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv1.Checked = true;
            this.chkUseLv1.CheckedByStar = "*";
            this.chkUseLv1.CheckedByYN = "Y";
            this.chkUseLv1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv1.Location = new System.Drawing.Point(18, 152);
            this.chkUseLv1.Name = "chkUseLv1";
            this.chkUseLv1.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv1.TabIndex = 52;
            this.chkUseLv1.Text = "사용";
            this.chkUseLv1.UseVisualStyleBackColor = true;
            this.chkUseLv1.Visible = false;
            // 
            // btnUseLv1
            // 
            this.btnUseLv1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUseLv1.BackgroundImage")));
            this.btnUseLv1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUseLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnUseLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.선택;
            this.btnUseLv1.FlatAppearance.BorderSize = 0;
            this.btnUseLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUseLv1.ForeColor = System.Drawing.Color.White;
            this.btnUseLv1.Location = new System.Drawing.Point(14, 131);
            this.btnUseLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnUseLv1.Name = "btnUseLv1";
            this.btnUseLv1.Size = new System.Drawing.Size(52, 22);
            this.btnUseLv1.TabIndex = 51;
            this.btnUseLv1.Text = "사용";
            this.btnUseLv1.Visible = false;
            this.btnUseLv1.Click += new System.EventHandler(this.btnUseLv1_Click);
            // 
            // btnClearLv1
            // 
            this.btnClearLv1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnClearLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.작게;
            this.btnClearLv1.FlatAppearance.BorderSize = 0;
            this.btnClearLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClearLv1.ForeColor = System.Drawing.Color.Black;
            this.btnClearLv1.Location = new System.Drawing.Point(195, 131);
            this.btnClearLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClearLv1.Name = "btnClearLv1";
            this.btnClearLv1.Size = new System.Drawing.Size(144, 22);
            this.btnClearLv1.TabIndex = 49;
            this.btnClearLv1.Text = "화면지움";
            this.btnClearLv1.Click += new System.EventHandler(this.btnClearLv1_Click);
            // 
            // btnDeleteLv1
            // 
            this.btnDeleteLv1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnDeleteLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.삭제;
            this.btnDeleteLv1.FlatAppearance.BorderSize = 0;
            this.btnDeleteLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteLv1.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteLv1.Location = new System.Drawing.Point(133, 131);
            this.btnDeleteLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnDeleteLv1.Name = "btnDeleteLv1";
            this.btnDeleteLv1.Size = new System.Drawing.Size(61, 22);
            this.btnDeleteLv1.TabIndex = 48;
            this.btnDeleteLv1.Text = "삭제(&D)";
            this.btnDeleteLv1.Click += new System.EventHandler(this.btnDeleteLv1_Click);
            // 
            // btnModifyLv1
            // 
            this.btnModifyLv1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifyLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnModifyLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.선택;
            this.btnModifyLv1.FlatAppearance.BorderSize = 0;
            this.btnModifyLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyLv1.ForeColor = System.Drawing.Color.Black;
            this.btnModifyLv1.Location = new System.Drawing.Point(72, 131);
            this.btnModifyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnModifyLv1.Name = "btnModifyLv1";
            this.btnModifyLv1.Size = new System.Drawing.Size(61, 22);
            this.btnModifyLv1.TabIndex = 47;
            this.btnModifyLv1.Text = "수정(&M)";
            this.btnModifyLv1.Click += new System.EventHandler(this.btnModifyLv1_Click);
            // 
            // lbNameLv1
            // 
            this.lbNameLv1.AutoSize = true;
            this.lbNameLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv1.Location = new System.Drawing.Point(8, 65);
            this.lbNameLv1.Name = "lbNameLv1";
            this.lbNameLv1.Size = new System.Drawing.Size(41, 12);
            this.lbNameLv1.TabIndex = 50;
            this.lbNameLv1.Text = "헤더명";
            // 
            // txtHeaderText
            // 
            this.txtHeaderText.BackColor = System.Drawing.SystemColors.Window;
            this.txtHeaderText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeaderText.Location = new System.Drawing.Point(57, 61);
            this.txtHeaderText.Name = "txtHeaderText";
            this.txtHeaderText.Size = new System.Drawing.Size(130, 21);
            this.txtHeaderText.TabIndex = 46;
            this.txtHeaderText.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnDownLv1
            // 
            this.btnDownLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnDownLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.작게;
            this.btnDownLv1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownLv1.Location = new System.Drawing.Point(736, 7);
            this.btnDownLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnDownLv1.Name = "btnDownLv1";
            this.btnDownLv1.Size = new System.Drawing.Size(32, 22);
            this.btnDownLv1.TabIndex = 8;
            this.btnDownLv1.Text = "▼";
            this.btnDownLv1.Click += new System.EventHandler(this.btnDownLv1_Click);
            // 
            // btnUpLv1
            // 
            this.btnUpLv1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnUpLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.작게;
            this.btnUpLv1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpLv1.Location = new System.Drawing.Point(704, 7);
            this.btnUpLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnUpLv1.Name = "btnUpLv1";
            this.btnUpLv1.Size = new System.Drawing.Size(32, 22);
            this.btnUpLv1.TabIndex = 7;
            this.btnUpLv1.Text = "▲";
            this.btnUpLv1.Click += new System.EventHandler(this.btnUpLv1_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(11, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(113, 12);
            this.dimodeLabel1.TabIndex = 9;
            this.dimodeLabel1.Text = "추가할 수 잇는 항목";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(326, 12);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel2.TabIndex = 10;
            this.dimodeLabel2.Text = "사용자 형식";
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnRemove.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.카드각인;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRemove.ForeColor = System.Drawing.Color.Black;
            this.btnRemove.Location = new System.Drawing.Point(298, 196);
            this.btnRemove.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(25, 41);
            this.btnRemove.TabIndex = 154;
            this.btnRemove.Text = "◀";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnPick
            // 
            this.btnPick.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPick.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnPick.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.카드각인;
            this.btnPick.FlatAppearance.BorderSize = 0;
            this.btnPick.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPick.ForeColor = System.Drawing.Color.Black;
            this.btnPick.Location = new System.Drawing.Point(298, 149);
            this.btnPick.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnPick.Name = "btnPick";
            this.btnPick.Size = new System.Drawing.Size(25, 41);
            this.btnPick.TabIndex = 153;
            this.btnPick.Text = "▶";
            this.btnPick.Click += new System.EventHandler(this.btnPick_Click);
            // 
            // btnUpInfo
            // 
            this.btnUpInfo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnUpInfo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.작게;
            this.btnUpInfo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpInfo.Location = new System.Drawing.Point(259, 536);
            this.btnUpInfo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnUpInfo.Name = "btnUpInfo";
            this.btnUpInfo.Size = new System.Drawing.Size(32, 22);
            this.btnUpInfo.TabIndex = 5;
            this.btnUpInfo.Text = "▲";
            this.btnUpInfo.Visible = false;
            this.btnUpInfo.Click += new System.EventHandler(this.btnUpInfo_Click);
            // 
            // btnDownInfo
            // 
            this.btnDownInfo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnDownInfo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.작게;
            this.btnDownInfo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownInfo.Location = new System.Drawing.Point(291, 536);
            this.btnDownInfo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnDownInfo.Name = "btnDownInfo";
            this.btnDownInfo.Size = new System.Drawing.Size(32, 22);
            this.btnDownInfo.TabIndex = 6;
            this.btnDownInfo.Text = "▼";
            this.btnDownInfo.Visible = false;
            this.btnDownInfo.Click += new System.EventHandler(this.btnDownInfo_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(147, 541);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "형식명칭";
            this.dimodeLabel3.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(12, 37);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 12;
            this.dimodeLabel4.Text = "이름";
            // 
            // txtNameInfo
            // 
            this.txtNameInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameInfo.Location = new System.Drawing.Point(64, 32);
            this.txtNameInfo.MaxLength = 50;
            this.txtNameInfo.Name = "txtNameInfo";
            this.txtNameInfo.Size = new System.Drawing.Size(100, 21);
            this.txtNameInfo.TabIndex = 13;
            this.txtNameInfo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtNameInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameInfo_KeyDown);
            // 
            // chkUseInfo
            // 
            this.chkUseInfo.AutoSize = true;
            this.chkUseInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkUseInfo.CheckedByStar = "";
            this.chkUseInfo.CheckedByYN = "N";
            this.chkUseInfo.Location = new System.Drawing.Point(64, 60);
            this.chkUseInfo.Name = "chkUseInfo";
            this.chkUseInfo.Size = new System.Drawing.Size(48, 16);
            this.chkUseInfo.TabIndex = 14;
            this.chkUseInfo.Text = "사용";
            this.chkUseInfo.UseVisualStyleBackColor = true;
            // 
            // chkISSECRET
            // 
            this.chkISSECRET.AutoSize = true;
            this.chkISSECRET.BackColor = System.Drawing.Color.Transparent;
            this.chkISSECRET.CheckedByStar = "";
            this.chkISSECRET.CheckedByYN = "N";
            this.chkISSECRET.Location = new System.Drawing.Point(64, 79);
            this.chkISSECRET.Name = "chkISSECRET";
            this.chkISSECRET.Size = new System.Drawing.Size(100, 16);
            this.chkISSECRET.TabIndex = 15;
            this.chkISSECRET.Text = "공유하지 않음";
            this.chkISSECRET.UseVisualStyleBackColor = true;
            // 
            // btnNewInfo
            // 
            this.btnNewInfo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnNewInfo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.입력;
            this.btnNewInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewInfo.Location = new System.Drawing.Point(12, 104);
            this.btnNewInfo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnNewInfo.Name = "btnNewInfo";
            this.btnNewInfo.Size = new System.Drawing.Size(52, 22);
            this.btnNewInfo.TabIndex = 33;
            this.btnNewInfo.Text = "추가(&N)";
            this.btnNewInfo.Click += new System.EventHandler(this.btnNewInfo_Click);
            // 
            // btnModifyInfo
            // 
            this.btnModifyInfo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnModifyInfo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.선택;
            this.btnModifyInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyInfo.Location = new System.Drawing.Point(64, 104);
            this.btnModifyInfo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnModifyInfo.Name = "btnModifyInfo";
            this.btnModifyInfo.Size = new System.Drawing.Size(52, 22);
            this.btnModifyInfo.TabIndex = 34;
            this.btnModifyInfo.Text = "수정(&M)";
            this.btnModifyInfo.Click += new System.EventHandler(this.btnModifyInfo_Click);
            // 
            // btnDeleteInfo
            // 
            this.btnDeleteInfo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnDeleteInfo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.삭제;
            this.btnDeleteInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteInfo.Location = new System.Drawing.Point(116, 104);
            this.btnDeleteInfo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnDeleteInfo.Name = "btnDeleteInfo";
            this.btnDeleteInfo.Size = new System.Drawing.Size(52, 22);
            this.btnDeleteInfo.TabIndex = 35;
            this.btnDeleteInfo.Text = "삭제(&D)";
            this.btnDeleteInfo.Click += new System.EventHandler(this.btnDeleteInfo_Click);
            // 
            // btnClearInfo
            // 
            this.btnClearInfo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnClearInfo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.작게;
            this.btnClearInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClearInfo.Location = new System.Drawing.Point(64, 132);
            this.btnClearInfo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClearInfo.Name = "btnClearInfo";
            this.btnClearInfo.Size = new System.Drawing.Size(104, 22);
            this.btnClearInfo.TabIndex = 36;
            this.btnClearInfo.Text = "화면지움";
            this.btnClearInfo.Click += new System.EventHandler(this.btnClearInfo_Click);
            // 
            // btnUseInfo
            // 
            this.btnUseInfo.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.BoldTextOnly;
            this.btnUseInfo.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.선택;
            this.btnUseInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUseInfo.Location = new System.Drawing.Point(12, 132);
            this.btnUseInfo.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnUseInfo.Name = "btnUseInfo";
            this.btnUseInfo.Size = new System.Drawing.Size(52, 22);
            this.btnUseInfo.TabIndex = 37;
            this.btnUseInfo.Text = "사용";
            this.btnUseInfo.Click += new System.EventHandler(this.btnUseInfo_Click);
            // 
            // gbxCategoryName
            // 
            this.gbxCategoryName.BackgroundColor = System.Drawing.Color.White;
            this.gbxCategoryName.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxCategoryName.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxCategoryName.BorderColor = System.Drawing.Color.Black;
            this.gbxCategoryName.BorderThickness = 1F;
            this.gbxCategoryName.Controls.Add(this.btnUseInfo);
            this.gbxCategoryName.Controls.Add(this.btnClearInfo);
            this.gbxCategoryName.Controls.Add(this.btnDeleteInfo);
            this.gbxCategoryName.Controls.Add(this.btnModifyInfo);
            this.gbxCategoryName.Controls.Add(this.btnNewInfo);
            this.gbxCategoryName.Controls.Add(this.chkISSECRET);
            this.gbxCategoryName.Controls.Add(this.chkUseInfo);
            this.gbxCategoryName.Controls.Add(this.txtNameInfo);
            this.gbxCategoryName.Controls.Add(this.dimodeLabel4);
            this.gbxCategoryName.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxCategoryName.GroupImage = null;
            this.gbxCategoryName.GroupTitle = "만들어서 사용할 명칭";
            this.gbxCategoryName.Location = new System.Drawing.Point(523, 524);
            this.gbxCategoryName.Name = "gbxCategoryName";
            this.gbxCategoryName.Padding = new System.Windows.Forms.Padding(20);
            this.gbxCategoryName.PaintGroupBox = false;
            this.gbxCategoryName.RoundCorners = 3;
            this.gbxCategoryName.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxCategoryName.ShadowControl = true;
            this.gbxCategoryName.ShadowThickness = 4;
            this.gbxCategoryName.Size = new System.Drawing.Size(177, 176);
            this.gbxCategoryName.TabIndex = 3;
            this.gbxCategoryName.Visible = false;
            // 
            // 형식수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 518);
            this.Name = "형식수정";
            this.Text = "형식수정";
            this.Load += new System.EventHandler(this.형식수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyleInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvStyle)).EndInit();
            this.gbxUserDef.ResumeLayout(false);
            this.gbxUserDef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSample)).EndInit();
            this.gbxCategoryName.ResumeLayout(false);
            this.gbxCategoryName.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
