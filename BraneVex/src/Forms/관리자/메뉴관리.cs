/*
 * Edits a two-level menu tree stored in the MenuCategory and MenuProgram tables, limited to
 * subsystem 2. Categories appear in the left grid and the programs of the selected category in the
 * right grid. On Load, two Lv4Data descriptors are filled with table and column names, labels and
 * widths, and then Init binds the category grid. Binding moves the current cell, which loads that
 * category's programs, and moving within the program grid copies the row into the detail boxes.
 * Add, modify, delete and use buttons build SQL from the descriptors' column lists, run it through
 * DataAccess.Execute, then reload the affected grid and reselect a row by index. The up and down
 * buttons swap ORDERNUM values of neighbouring rows, so every reselection relies on the grids
 * listing rows by ORDERNUM with sorting turned off.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.관리자
{
    /// <summary>
    /// Form for the category and program levels. Most handlers and the Clear methods are virtual,
    /// so a subclass can replace a single step and keep the event wiring made in
    /// InitializeComponent.
    /// </summary>
    public class 메뉴관리 : DimodeBaseSDI
    {
        #region 공용 변수 =============================================================================
        /// <summary>
        /// This describes one menu level: its table, the names of its key, id, name, order and use
        /// columns, and the column lists used to build the query and format the grid. One instance
        /// is reused for every statement on that level, so the Insert and Update lists are cleared
        /// after each statement is built.
        /// </summary>
        public class Lv4Data
        {
            /// <summary>
            /// Holds the DataSet from the most recent fill of this level. The grid is bound to its
            /// first table, and each FillList call replaces it.
            /// </summary>
            public DataSet Ds = null;

            /// <summary>
            /// Table name used by the select, insert, update and delete statements and by SwapOrd
            /// for this level.
            /// </summary>
            public string TableName = string.Empty;

            /// <summary>
            /// Key column. Update, delete, use and swap statements use it as their only condition.
            /// The category level's key name also serves as the column in program rows that points
            /// to their category.
            /// </summary>
            public string FieldNamePK = string.Empty;
            public string FieldNameID = string.Empty;
            public string FieldNameName = string.Empty;
            /// <summary>
            /// Order column. Selects sort by it, a new row takes the last row's value plus one, and
            /// the up and down buttons swap it between neighbours.
            /// </summary>
            public string FieldNameOrder = string.Empty;
            /// <summary>
            /// Use column. It holds the star-style flag that is exchanged with the checkboxes
            /// through CheckedByStar.
            /// </summary>
            public string FieldNameUse = string.Empty;
            public string FieldNameCategoryNameSpace = string.Empty;

            public ArrayList SelectItems = null;
            /// <summary>
            /// Header texts, matched to SelectItems by position, not by name.
            /// </summary>
            public ArrayList SelectItemsLabel = null;
            /// <summary>
            /// Column widths as boxed ints, also matched by position.
            /// </summary>
            public ArrayList SelectItemsSize = null;
            /// <summary>
            /// Column names to hide. A hidden column still carries its values, so the handlers can
            /// read the key and id cells.
            /// </summary>
            public ArrayList SelectItemsInvisible = null;
            /// <summary>
            /// Column names whose cells are centred.
            /// </summary>
            public ArrayList SelectItemsAlignCenter = null;

            /// <summary>
            /// Column and value pairs, as DictionaryEntry, for the next INSERT. They are emptied
            /// right after the statement is built.
            /// </summary>
            public ArrayList InsertItems = null;
            /// <summary>
            /// Column and value pairs for the next UPDATE. The same instance is shared by the
            /// modify and use handlers of a level.
            /// </summary>
            public ArrayList UpdateItems = null;

            /// <summary>
            /// Creates every list up front, so Load can call Add and the Set methods straight away
            /// without null checks.
            /// </summary>
            public Lv4Data()
            {
                try
                {
                    SelectItems = new ArrayList();
                    SelectItemsLabel = new ArrayList();
                    SelectItemsSize = new ArrayList();
                    SelectItemsInvisible = new ArrayList();
                    SelectItemsAlignCenter = new ArrayList();

                    InsertItems = new ArrayList();
                    UpdateItems = new ArrayList();
                }
                finally
                {
                }
            }

            /// <summary>
            /// Columns enter SelectItems in the order Use, PK, ID, Name, Order, and an empty name
            /// leaves that field out. SetFieldLabel and SetFieldSize add in the same order, so the
            /// three lists line up by position. Call all three with the same fields present, or
            /// labels and widths shift onto the wrong columns.
            /// </summary>
            public void SetFieldName(string PK, string ID, string Name, string Order, string Use)
            {
                try
                {
                    // The names are kept even when empty. Only the select list skips empty ones,
                    // while the insert and update handlers use these fields directly as column
                    // names.
                    FieldNamePK = PK;
                    FieldNameID = ID;
                    FieldNameName = Name;
                    FieldNameOrder = Order;
                    FieldNameUse = Use;

                    // Length is read on every argument, so each must be a string. Passing
                    // string.Empty, not null, is the way to leave a field out.
                    if (Use.Length != 0)    SelectItems.Add(Use);
                    if (PK.Length != 0)    SelectItems.Add(PK);
                    if (ID.Length != 0)     SelectItems.Add(ID);
                    if (Name.Length != 0)   SelectItems.Add(Name);
                    if (Order.Length != 0)  SelectItems.Add(Order);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Labels go in the same Use, PK, ID, Name, Order order as SelectItems, so each label
            /// lands on the column at the same position.
            /// </summary>
            public void SetFieldLabel(string PK, string ID, string Name, string Order, string Use)
            {
                try
                {
                    // The same Use, PK, ID, Name, Order sequence as SetFieldName. With the labels
                    // from Load, the headers come out as 사용, 번호, the category or program label, 이름
                    // and 순서.
                    if (Use.Length != 0)    SelectItemsLabel.Add(Use);
                    if (PK.Length != 0)    SelectItemsLabel.Add(PK);
                    if (ID.Length != 0)     SelectItemsLabel.Add(ID);
                    if (Name.Length != 0)   SelectItemsLabel.Add(Name);
                    if (Order.Length != 0)  SelectItemsLabel.Add(Order);
                }
                finally
                {
                }
            }


            /// <summary>
            /// A size of -1 leaves the field out, matching an empty name in SetFieldName. A size of
            /// 0 is still added and gives that column zero width.
            /// </summary>
            public void SetFieldSize(int PK, int ID, int Name, int Order, int Use)
            {
                try
                {
                    // The ints are boxed as they enter the ArrayList, which is the form
                    // ColumnsSize receives.
                    if (Use != -1)      SelectItemsSize.Add(Use);
                    if (PK != -1)       SelectItemsSize.Add(PK);
                    if (ID != -1)       SelectItemsSize.Add(ID);
                    if (Name != -1)     SelectItemsSize.Add(Name);
                    if (Order != -1)    SelectItemsSize.Add(Order);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Nothing in this class assigns DataInfo, so it stays null unless set from outside. In
        /// that case Init never calls ActiveLv.
        /// </summary>
        public Lv4Data DataInfo = null;
        /// <summary>
        /// Category level descriptor. Load creates it, and most handlers test it or read its column
        /// names.
        /// </summary>
        public Lv4Data DataLv1 = null;
        /// <summary>
        /// Program level descriptor. Its lists and names drive FillListLv2 and the program
        /// handlers.
        /// </summary>
        public Lv4Data DataLv2 = null;
        public Lv4Data DataLv3 = null;
        public Lv4Data DataLv4 = null;

        /// <summary>
        /// Only the designer controls are built here. Data setup waits for the Load event, so
        /// DataLv1 and DataLv2 are still null until then.
        /// </summary>
        public 메뉴관리()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the category grid, its group box, title and move buttons. Init calls it when
        /// DataLv1 is null.
        /// </summary>
        private void InvisibleControlsLv1()
        {
            try
            {
                DvLv1.Visible = false;

                gbLv1.Visible = false;
                lbTitleLv1.Visible = false;
                btnUpLv1.Visible = false;
                btnDownLv1.Visible = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides every program-level control for the case where DataLv2 is null.
        /// </summary>
        private void InvisibleControlsLv2()
        {
            try
            {
                DvLv2.Visible = false;

                gbLv2.Visible = false;
                lbTitleLv2.Visible = false;
                btnUpLv2.Visible = false;
                btnDownLv2.Visible = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disabling the group box also disables the text boxes, checkbox and buttons inside it,
        /// because a disabled container disables its child controls.
        /// </summary>
        private void DisableControlsLv1()
        {
            try
            {
                DvLv1.Enabled = false;

                gbLv1.Enabled = false;
                lbTitleLv1.Enabled = false;
                btnUpLv1.Enabled = false;
                btnDownLv1.Enabled = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disables the program grid, and through gbLv2 every program input and button.
        /// </summary>
        private void DisableControlsLv2()
        {
            try
            {
                DvLv2.Enabled = false;
                
                gbLv2.Enabled = false;
                lbTitleLv2.Enabled = false;
                btnUpLv2.Enabled = false;
                btnDownLv2.Enabled = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reverses DisableControlsLv1, re-enabling the group box and the controls inside it.
        /// </summary>
        private void EnableControlsLv1()
        {
            try
            {
                DvLv1.Enabled = true;
                
                gbLv1.Enabled = true;
                lbTitleLv1.Enabled = true;
                btnUpLv1.Enabled = true;
                btnDownLv1.Enabled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reverses DisableControlsLv2.
        /// </summary>
        private void EnableControlsLv2()
        {
            try
            {
                DvLv2.Enabled = true;
                
                gbLv2.Enabled = true;
                lbTitleLv2.Enabled = true;
                btnUpLv2.Enabled = true;
                btnDownLv2.Enabled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empty hook that btnClearInfo_Click calls. A subclass can override it to clear its own
        /// fields.
        /// </summary>
        public virtual void ClearInfoInfo()
        {
            try
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears only the id and name. txtCategoryNameSpace keeps its text, so the next category
        /// added or modified reuses it unless it is edited.
        /// </summary>
        public virtual void ClearInfoLv1()
        {
            try
            {
                txtIDLv1.Text = string.Empty;
                txtNameLv1.Text = string.Empty;
                // New entries default to in use.
                chkUseLv1.Checked = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears only the program id and name and re-ticks use. The form name, start-up checkbox
        /// and both combos keep their values for the next entry.
        /// </summary>
        public virtual void ClearInfoLv2()
        {
            try
            {
                txtIDLv2.Text = string.Empty;
                txtNameLv2.Text = string.Empty;
                chkUseLv2.Checked = true;
            }
            finally
            {
            }
        }
        #endregion

        #region 화면생성 및 작업 =========================================================================
        /// <summary>
        /// Rebuilds the category list from the database and rebinds DvLv1. The rebinding moves the
        /// current cell, and DvLv1_CurrentCellChanged then reloads the program grid for the
        /// category now selected.
        /// </summary>
        private void FillListLv1()
        {
            try
            {
                // With no category descriptor there is nothing to query, which matches Init hiding
                // the level.
                if (DataLv1 == null) return;

                ArrayList 조회조건 = new ArrayList();
                // Each condition is a column and value pair, joined with AND below. New categories
                // get the same SUBSYSTEMNO value on insert, so they appear in this list after the
                // reload.
                조회조건.Add(new DictionaryEntry("SUBSYSTEMNO", 2));

                ArrayList 정렬조건 = new ArrayList();
                정렬조건.Add(DataLv1.FieldNameOrder);

                // Only subsystem 2 is listed, ordered by ORDERNUM. The add, move and delete
                // handlers rely on grid rows following that order.
                string sql = DimodeUtils.SQLStringBuilder.GetSelectClause(DataLv1.SelectItems, DataLv1.TableName, 조회조건, SQLStringBuilder.AndOr.And, 정렬조건);

                // The query result replaces any earlier DataSet for the level.
                DataLv1.Ds = DataAccess.GetDataSet(sql);

                // Layout is suspended while the grid is rebound and its columns are relabeled,
                // resized, hidden and aligned.
                DvLv1.SuspendLayout();
                // Assigning a new DataSource regenerates the columns, which is why labels, widths,
                // visibility and alignment are applied again on every fill.
                DvLv1.DataSource = DataLv1.Ds.Tables[0];
                // Sorting stays off so that row order keeps matching ORDERNUM, which the add and
                // move buttons depend on.
                DvLv1.SortDisable();
                DvLv1.ColumnsLabelText(DataLv1.SelectItemsLabel);
                DvLv1.ColumnsSize(DataLv1.SelectItemsSize);
                // CATEGORYNO and PROGRAMNO are hidden this way, along with the id columns.
                DvLv1.ColumnsInvisible(DataLv1.SelectItemsInvisible);
                DvLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv1.SelectItemsAlignCenter);
                DvLv1.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// PKLv1 is the category key as text, taken from the current category row. The program rows
        /// are filtered to that category and subsystem.
        /// </summary>
        private void FillListLv2(string PKLv1)
        {
            try
            {
                // With no program descriptor the grid is left as it was.
                if (DataLv2 == null) return;

                ArrayList 조회조건 = new ArrayList();
                // The parent key is matched under the category PK column name. When CSMNUUSE is
                // "Y", only programs marked CS "*" are listed, which is the same mark btnNewLv2
                // writes.
                조회조건.Add(new DictionaryEntry(DataLv1.FieldNamePK, PKLv1));
                조회조건.Add(new DictionaryEntry("SUBSYSTEMNO", 2));

                // Only the exact text "Y" turns on the CS filter. Any other value lists programs
                // regardless of their CS column.
                if (LanroTec.CSMNUUSE.Equals("Y"))
                {
                    조회조건.Add(new DictionaryEntry("CS", "*"));
                }

                ArrayList 정렬조건 = new ArrayList();
                정렬조건.Add(DataLv2.FieldNameOrder);

                string sql = DimodeUtils.SQLStringBuilder.GetSelectClause(DataLv2.SelectItems, DataLv2.TableName, 조회조건, SQLStringBuilder.AndOr.And, 정렬조건);

                // The new DataSet replaces DataLv2.Ds. A category without programs yields an empty
                // table, and that leaves DvLv2 with no current row.
                DataLv2.Ds = DataAccess.GetDataSet(sql);

                DvLv2.SuspendLayout();
                // Rebinding regenerates the program columns, so the formatting below is applied
                // again each time. DvLv2_CurrentCellChanged then fills the detail boxes from the
                // first program, if there is one.
                DvLv2.DataSource = DataLv2.Ds.Tables[0];
                DvLv2.SortDisable();
                DvLv2.ColumnsLabelText(DataLv2.SelectItemsLabel);
                DvLv2.ColumnsSize(DataLv2.SelectItemsSize);
                DvLv2.ColumnsInvisible(DataLv2.SelectItemsInvisible);
                DvLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv2.SelectItemsAlignCenter);
                DvLv2.ResumeLayout();
            }
            finally
            {
            }
        }
        #endregion

        #region 화면생성에 필요 ==========================================================================
        /// <summary>
        /// Copies one category row into the detail boxes. RowIndex comes from the current row of
        /// DvLv1.
        /// </summary>
        private void FillInfoLv1(int RowIndex)
        {
            try
            {
                if (DataLv1 == null) return;

                // The hidden id column still holds its value, so the id text box shows it even
                // though the grid does not. Database nulls arrive as DBNull, whose ToString is
                // empty.
                txtIDLv1.Text = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameID].Value.ToString();
                txtNameLv1.Text = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameName].Value.ToString();
                // The row's flag text is handed unchanged to the CheckedByStar property, which the
                // add and modify handlers read back when they write.
                chkUseLv1.CheckedByStar = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameUse].Value.ToString();
                
                // Fills the file-location box from the extra column that Load added to the select
                // list.
                txtCategoryNameSpace.Text = DvLv1.Rows[RowIndex].Cells["CATEGORYNAMESPACE"].Value.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies one program row, including the four extra columns, into the program detail
        /// controls.
        /// </summary>
        private void FillInfoLv2(int RowIndex)
        {
            try
            {
                if (DataLv2 == null) return;

                txtIDLv2.Text = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameID].Value.ToString();
                txtNameLv2.Text = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameName].Value.ToString();
                chkUseLv2.CheckedByStar = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameUse].Value.ToString();

                // FillInfoLv2 is only called with the current row's index, so CurrentRow and
                // RowIndex refer to the same row here.
                txtProgramFormName.Text = DvLv2.CurrentRow.Cells["PROGRAMFORMNAME"].Value.ToString();
                // StartUpShow is stored as a star flag. GetBoolByStar turns it into the plain
                // Checked state, while the add and modify handlers write it back through
                // CheckedByStar.
                chkStartUpShow.Checked = DimodeUtils.Code.GetBoolByStar(DvLv2.CurrentRow.Cells["STARTUPSHOW"].Value.ToString());
                // Clears the selection first for the same reason as the docking combo below. The
                // stored text is selected only if it equals one of the five items FillComboBox
                // adds.
                comboOpenType.SelectedIndex = -1;
                comboOpenType.SelectedItem = DvLv2.CurrentRow.Cells["OPENTYPE"].Value.ToString();
                // Setting SelectedItem to text that is not in the list leaves the current
                // selection unchanged, so the index is cleared first. Without this, an empty or
                // unknown stored docking position would keep showing the previous program's value.
                comboDockingPosition.SelectedIndex = -1;
                comboDockingPosition.SelectedItem = DvLv2.CurrentRow.Cells["DOCKINGPOSITION"].Value.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empty hook that Init calls only when DataInfo is set. Exceptions from an override are
        /// reported through DisplayError.
        /// </summary>
        protected virtual void ActiveLv()
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region ===============================================================================================
        /// <summary>
        /// Runs once from Load, after both descriptors are configured. The program list is never
        /// filled directly here: it loads through the category grid's current-cell event once
        /// FillListLv1 binds DvLv1.
        /// </summary>
        protected void Init()
        {
            try
            {
                // A level whose data is null has its grid, group box, title and move buttons
                // hidden rather than shown empty.
                if (DataLv1 == null)    InvisibleControlsLv1();
                if (DataLv2 == null)    InvisibleControlsLv2();
                // ActiveLv runs before the category list is filled, so an override sees empty
                // grids.
                if (DataInfo != null)
                {
                    ActiveLv();
                }
                if (DataLv1 != null)
                {
                    FillListLv1();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hooked to the form's Load event in InitializeComponent. It sets up both levels in a
        /// fixed order, with combo items first, descriptors next, then Init, and column headers
        /// after binding.
        /// </summary>
        private void Lv4정의Base_Load(object sender, EventArgs e)
        {
            try
            {
				// CheckInstallPassword can set _blExit, in which case the form closes before any
				// data is loaded.
				CheckInstallPassword(); if (_blExit) { Close(); return; }

                // The combo items must exist before Init binds the grids. Binding selects a first
                // program, and FillInfoLv2 picks combo items by their stored text.
                FillComboBox();

                // Fresh descriptors are made on each load, so the lists start empty before the Set
                // calls below add to them.
                this.DataLv1 = new Lv4Data();
                this.DataLv2 = new Lv4Data();

                // Table names used by every statement on each level.
                DataLv1.TableName = "MenuCategory";
                DataLv2.TableName = "MenuProgram";

                // Arguments go PK, ID, Name, Order, Use, while SelectItems stores them as USE,
                // key, id, name, ORDERNUM.
                DataLv1.SetFieldName("CATEGORYNO", "CATEGORYID", "CATEGORYNAME", "ORDERNUM", "USE");
                DataLv2.SetFieldName("PROGRAMNO", "PROGRAMID", "PROGRAMNAME", "ORDERNUM", "USE");

                // Labels for the five columns in the same argument order. Only the id label
                // differs between the two levels.
                DataLv1.SetFieldLabel("번호", "카테고리", "이름", "순서", "사용");
                DataLv2.SetFieldLabel("번호", "프로그램", "이름", "순서", "사용");

                // The sizes end up as Use 20, PK 20, ID 0, Name 100, Order 20, in the same order
                // as the labels above.
                DataLv1.SetFieldSize(20, 00, 100, 20, 20);
                DataLv2.SetFieldSize(20, 00, 100, 20, 20);

                // Key and id columns are hidden. The id is also given width 0 through
                // SetFieldSize, yet both stay readable by name.
                DataLv1.SelectItemsInvisible.Add("CATEGORYNO");
                DataLv1.SelectItemsInvisible.Add("CATEGORYID");
                DataLv2.SelectItemsInvisible.Add("PROGRAMNO");
				DataLv2.SelectItemsInvisible.Add("PROGRAMID");
				
                // The order and use columns show short values, so they are centred.
                DataLv1.SelectItemsAlignCenter.Add("ORDERNUM");
                DataLv1.SelectItemsAlignCenter.Add("USE");
                DataLv2.SelectItemsAlignCenter.Add("ORDERNUM");
                DataLv2.SelectItemsAlignCenter.Add("USE");
		
                // Columns added after SetFieldName get no label or size entry, so their headers
                // and widths are set after Init below. FillInfoLv1 reads this column by name, so
                // it must stay in the select list.
                DataLv1.SelectItems.Add("CategoryNameSpace");

				// FillInfoLv2 reads these four columns by name when a program is selected.
				DataLv2.SelectItems.Add("ProgramFormName");
				DataLv2.SelectItems.Add("OpenType");
				DataLv2.SelectItems.Add("DockingPosition");
				DataLv2.SelectItems.Add("StartUpShow");

                // Init must follow all the DataLv setup above, because FillListLv1 builds its
                // query from these lists. Binding the category grid also fires
                // DvLv1_CurrentCellChanged, which loads the first category's programs.
                Init();

                // These columns exist only after Init has bound the grids, so headers and widths
                // are set here. The column indexer matches names without regard to case on .NET
                // only (Mono's matches the case), so the names here match the selected ones.
                DvLv1.Columns["CategoryNameSpace"].HeaderText = "메뉴이름";
                DvLv2.Columns["ProgramFormName"].HeaderText = "폼이름";
                DvLv2.Columns["OpenType"].HeaderText = "Open Type";
                DvLv2.Columns["StartUpShow"].HeaderText = "시작시보임";
                DvLv2.Columns["DockingPosition"].HeaderText = "도킹위치";
                // Widths for the columns that SetFieldSize never covered, since they were added to
                // SelectItems afterwards.
                DvLv2.Columns["OpenType"].Width = 50;
                DvLv2.Columns["StartUpShow"].Width = 30;
                DvLv2.Columns["DockingPosition"].Width = 100;
            }
            catch (Exception ex)
            {
                // Any failure during setup, such as a failing query, is shown through
                // DisplayError. The form stays open with whatever was set up before the failure.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

		/// <summary>
		/// Called once per Load. Items.Add appends, so each call adds another copy of every entry.
		/// </summary>
		private void FillComboBox()
		{
			try 
			{
                // These texts are written to DockingPosition exactly as shown, through
                // SelectedItem, and FillInfoLv2 later matches the stored text back to an item.
                comboDockingPosition.Items.Add("Float");
                comboDockingPosition.Items.Add("Document");
                comboDockingPosition.Items.Add("DockTop");
                comboDockingPosition.Items.Add("DockLeft");
                comboDockingPosition.Items.Add("DockBottom");
                comboDockingPosition.Items.Add("DockRight");
                comboDockingPosition.Items.Add("DockTopAutoHide");
                comboDockingPosition.Items.Add("DockLeftAutoHide");
                comboDockingPosition.Items.Add("DockBottomAutoHide");
                comboDockingPosition.Items.Add("DockRightAutoHide");
                       

                // Open-type texts are stored in the OpenType column as text. A program row is read
                // back only if its text equals one of these five items.
                comboOpenType.Items.Add("창없음");
                comboOpenType.Items.Add("모달");
				comboOpenType.Items.Add("모달리스");
                comboOpenType.Items.Add("도킹");
                comboOpenType.Items.Add("메뉴구분");
			}
			finally
			{

			}
		}

        /// <summary>
        /// Fires whenever the category selection changes, including during rebinding. It fills the
        /// category boxes and then reloads the program grid for the category now current.
        /// </summary>
        protected virtual void DvLv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid is empty or rebinding. In that case the detail
                // boxes keep their old values.
                if (DvLv1.CurrentRow == null)   return;

                FillInfoLv1(DvLv1.CurrentRow.Index);
                // Program fields are cleared before the program list reloads, so an empty category
                // leaves no program details behind from the previous one.
                ClearInfoLv2();
                
                // The category key is passed as text and becomes the filter value in FillListLv2's
                // condition list.
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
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
        /// Keeps the program detail boxes in step with the current program row. An empty program
        /// list returns early.
        /// </summary>
        protected virtual void DvLv2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null)   return;

                FillInfoLv2(DvLv2.CurrentRow.Index);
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
        /// Empty virtual handler. A subclass overrides it to add an entry on a further level.
        /// </summary>
        protected virtual void btnNewInfo_Click(object sender, EventArgs e)
        {
            try
            {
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
        /// Adds a category from the detail boxes after a required-name check and duplicate checks.
        /// The new row gets the next order number, the list reloads, and the new row becomes
        /// current, which also loads its, so far empty, program list.
        /// </summary>
        protected virtual void btnNewLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the category descriptor no column names exist to build the insert from.
                if (DataLv1 == null) return;

                // A missing name shows a message and writes nothing. The id, by contrast, is
                // optional.
                if (txtNameLv1.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }
                // An empty id takes the name, so the id duplicate check below then compares
                // against the name.
                if (txtIDLv1.Text.Length == 0) txtIDLv1.Text = txtNameLv1.Text;

                // On an empty grid there is nothing to compare against, so both duplicate checks
                // are skipped.
                if (DvLv1.Rows.Count != 0)
                {
                    // Duplicates are checked only against the rows shown in the grid.
                    if (DvLv1.ColumnContains(DataLv1.FieldNameName, txtNameLv1.Text))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                    if (DvLv1.ColumnContains(DataLv1.FieldNameID, txtIDLv1.Text))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                int maxOrder = 0;
                if (DvLv1.Rows.Count != 0)
                {
                    // The grid is sorted by ORDERNUM and user sorting is off, so the last row
                    // holds the highest order. The new item goes one past it: orders 0, 1, 4 give
                    // 5, and an empty list gives 0. The cast requires the column to come back as a
                    // boxed int.
                    maxOrder = (int)DvLv1.Rows[DvLv1.Rows.Count - 1].Cells[DataLv1.FieldNameOrder].Value; 
                    maxOrder++;
                }

                // The key column gets no value here. The row carries id, name, use flag, order,
                // file location and subsystem.
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameID, txtIDLv1.Text));
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameName, txtNameLv1.Text));
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameUse, chkUseLv1.CheckedByStar));
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameOrder, maxOrder.ToString()));
                DataLv1.InsertItems.Add(new DictionaryEntry("CATEGORYNAMESPACE", txtCategoryNameSpace.Text));
                // Subsystem 2 matches FillListLv1's filter, so the inserted category shows up
                // after the reload below.
                DataLv1.InsertItems.Add(new DictionaryEntry("SUBSYSTEMNO", 2));

                // The CS mark is written only under the same CSMNUUSE setting that the program
                // list filters on.
                if (LanroTec.CSMNUUSE.Equals("Y"))
                {
                    DataLv1.InsertItems.Add(new DictionaryEntry("CS", "*"));
                }

                // Builds the INSERT from the table name and the collected pairs.
                string sql = SQLStringBuilder.GetInsertClause(DataLv1.TableName, DataLv1.InsertItems);
                // The list is cleared before Execute, so the shared list is empty for the next
                // insert even if Execute throws.
                DataLv1.InsertItems.Clear();

                // The sender must be a DimodeButton, since its text goes to Execute along with the
                // form name. Zero affected rows is raised as an error and shown through
                // DisplayError.
                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                // The message thrown here reaches the catch below and is shown through
                // DisplayError. The grid is left unreloaded.
                if (rowCount == 0)  throw new Exception("추가하기가 실패하였습니다.");

                // The reload rebinds DvLv1, and the selection is then moved to the new last row.
                FillListLv1();
                // The new row has the highest order, so after the reload it is the last row.
                DvLv1.CurrentCell = DvLv1.Rows[DvLv1.Rows.Count - 1].Cells[0];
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
        /// Adds a program under the selected category. It runs the same name, duplicate and order
        /// steps as the category add, and also writes the form name, start-up flag, open type and
        /// docking position.
        /// </summary>
        protected virtual void btnNewLv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Both descriptors are needed, since the program row also takes the category key
                // column name from DataLv1.
                if (DataLv1 == null || DataLv2 == null )    return;

                if (txtNameLv2.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }
                // As for categories, an empty id is filled with the name before the duplicate
                // checks run.
                if (txtIDLv2.Text.Length == 0) txtIDLv2.Text = txtNameLv2.Text;

                if (DvLv2.Rows.Count != 0)
                {
                    // For programs, the duplicate check covers only the programs of the selected
                    // category.
                    if (DvLv2.ColumnContains(DataLv2.FieldNameName, txtNameLv2.Text))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                    if (DvLv2.ColumnContains(DataLv2.FieldNameID, txtIDLv2.Text))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                // Order numbering is per category, because DvLv2 only lists the selected
                // category's programs.
                int maxOrder = 0;
                if (DvLv2.Rows.Count != 0)
                {
                    // As for categories, the last row of the selected category holds the highest
                    // order, and an empty category starts at 0.
                    maxOrder = (int)DvLv2.Rows[DvLv2.Rows.Count - 1].Cells[DataLv2.FieldNameOrder].Value; 
                    maxOrder++;
                }


                // The program row stores its category's key under the category PK column name.
                // FillListLv2 filters on that same column.
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameID, txtIDLv2.Text));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameName, txtNameLv2.Text));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameUse, chkUseLv2.CheckedByStar));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameOrder, maxOrder.ToString()));

                // Writing the CS mark under the same "Y" setting keeps the new program visible in
                // FillListLv2's filtered list.
                if (LanroTec.CSMNUUSE.Equals("Y"))
                {
                    DataLv2.InsertItems.Add(new DictionaryEntry("CS", "*"));
                }

                // Subsystem 2 keeps the program inside FillListLv2's filter.
                DataLv2.InsertItems.Add(new DictionaryEntry("SUBSYSTEMNO", "2"));
                DataLv2.InsertItems.Add(new DictionaryEntry("ProgramFormName", txtProgramFormName.Text));
                DataLv2.InsertItems.Add(new DictionaryEntry("StartUpShow", chkStartUpShow.CheckedByStar));
                // SelectedItem is passed as an object. When nothing is chosen it is null, and the
                // pair is handed to GetInsertClause that way.
                DataLv2.InsertItems.Add(new DictionaryEntry("OpenType", comboOpenType.SelectedItem));
                DataLv2.InsertItems.Add(new DictionaryEntry("DockingPosition", comboDockingPosition.SelectedItem));

                // The statement is built from the collected pairs, and the shared list is emptied
                // before Execute, as in the category add.
                string sql = SQLStringBuilder.GetInsertClause(DataLv2.TableName, DataLv2.InsertItems);
                DataLv2.InsertItems.Clear();

                // Execute receives the form name and the button text along with the statement. A
                // return of zero rows is turned into the error below.
                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                if (rowCount == 0)  throw new Exception("추가하기가 실패하였습니다.");

		        // The reload stays on the selected category, so the new program appears in its
		        // list.
		        FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                // The new program sorts last within the selected category.
                DvLv2.CurrentCell = DvLv2.Rows[DvLv2.Rows.Count - 1].Cells[0];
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
        /// Rewrites the current category's id, name, use flag and file location from the detail
        /// boxes. The duplicate checks also receive the row's current values.
        /// </summary>
        protected virtual void btnModifyLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // With no category selected there is no key for the WHERE condition, so the user
                // is asked to pick one.
                if (DvLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                if (DvLv1.Rows.Count != 0)
                {
                    // The current row's own name and id are passed along with the new text.
                    if (DvLv1.ColumnContains(DataLv1.FieldNameName, txtNameLv1.Text, DvLv1.CurrentRow.Cells[DataLv1.FieldNameName].Value.ToString()))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                    if (DvLv1.ColumnContains(DataLv1.FieldNameID, txtIDLv1.Text, DvLv1.CurrentRow.Cells[DataLv1.FieldNameID].Value.ToString()))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                // The update list leaves out the order column and the key, so only the row's
                // descriptive fields change.
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameID, txtIDLv1.Text));
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameName, txtNameLv1.Text));
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameUse, chkUseLv1.CheckedByStar));
                DataLv1.UpdateItems.Add(new DictionaryEntry("CATEGORYNAMESPACE", txtCategoryNameSpace.Text));

                ArrayList sqlCondition = new ArrayList();
                // The only condition is the current row's key, so at most that one category is
                // updated.
                sqlCondition.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(DataLv1.TableName, DataLv1.UpdateItems, sqlCondition, SQLStringBuilder.AndOr.And);
                DataLv1.UpdateItems.Clear();

                // A result of zero becomes an exception that DisplayError reports, and the grid is
                // not reloaded.
                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                if (rowCount == 0)  throw new Exception("수정하기가 실패하였습니다.");

                // The index is read before the reload. The update leaves ORDERNUM unchanged, so
                // the edited row keeps the same position.
                int rowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                // Reselecting the same index raises DvLv1_CurrentCellChanged, which refreshes the
                // boxes and the program list from the reloaded data.
                DvLv1.CurrentCell = DvLv1.Rows[rowIndex].Cells[0];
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
        /// Rewrites the current program from the detail controls, including the four program-only
        /// columns. The program's key is the only condition.
        /// </summary>
        protected virtual void btnModifyLv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current program there is no key to update.
                if (DvLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                if (DvLv2.Rows.Count != 0)
                {
                    if (DvLv2.ColumnContains(DataLv2.FieldNameName, txtNameLv2.Text, DvLv2.CurrentRow.Cells[DataLv2.FieldNameName].Value.ToString()))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                    if (DvLv2.ColumnContains(DataLv2.FieldNameID, txtIDLv2.Text, DvLv2.CurrentRow.Cells[DataLv2.FieldNameID].Value.ToString()))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

				DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameID, txtIDLv2.Text));
				DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameName, txtNameLv2.Text));
				DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameUse, chkUseLv2.CheckedByStar));
                // The subsystem is written on every modify too, so an edited program stays within
                // FillListLv2's filter.
                DataLv2.UpdateItems.Add(new DictionaryEntry("SubSystemNO", 2));
                DataLv2.UpdateItems.Add(new DictionaryEntry("ProgramFormName", txtProgramFormName.Text));
                DataLv2.UpdateItems.Add(new DictionaryEntry("StartUpShow", chkStartUpShow.CheckedByStar));
                DataLv2.UpdateItems.Add(new DictionaryEntry("OpenType", comboOpenType.SelectedItem));
                DataLv2.UpdateItems.Add(new DictionaryEntry("DockingPosition", comboDockingPosition.SelectedItem));

                ArrayList sqlCondition = new ArrayList();
                // Condition on the current program's key only.
                sqlCondition.Add(new DictionaryEntry(DataLv2.FieldNamePK, DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(DataLv2.TableName, DataLv2.UpdateItems, sqlCondition, SQLStringBuilder.AndOr.And);
                DataLv2.UpdateItems.Clear();

                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                // On zero affected rows the message goes to DisplayError and the program list
                // stays as it was.
                if (rowCount == 0)  throw new Exception("수정하기가 실패하였습니다.");

                // The reload stays on the selected category, and the edited program keeps its
                // order and position.
                int rowIndex = DvLv2.CurrentRow.Index;
                // The category grid's current row supplies the filter, so the reload shows the
                // same category's programs.
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[rowIndex].Cells[0];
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
        /// Empty virtual handler for a subclass to fill in.
        /// </summary>
        protected virtual void btnDeleteInfo_Click(object sender, EventArgs e)
        {
            try
            {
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
        /// Deletes the current category, but only while its program list is empty. After the
        /// reload, a neighbouring row becomes current.
        /// </summary>
        protected virtual void btnDeleteLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
                // DvLv2 holds the programs of the currently selected category, loaded when that
                // category became current. A category that still lists programs is therefore not
                // deleted.
                if (DvLv2.Rows.Count != 0)
                {
                    InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                ArrayList sqlCondition = new ArrayList();
                // The delete is limited to the current row's key.
                sqlCondition.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                // Builds the DELETE from the table and that single key condition.
                string sql = SQLStringBuilder.GetDeleteClause(DataLv1.TableName, sqlCondition, SQLStringBuilder.AndOr.And);

                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                // When no row was removed, the error is reported and the grid keeps showing the
                // old row.
                if (rowCount == 0)  throw new Exception("삭제하기가 실패하였습니다.");

                // The index is read after the delete but before the reload, so it still points at
                // the deleted row's place.
                int rowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                // This selects the row above the deleted one. Deleting row 3 selects row 2, and
                // deleting row 0 selects the new row 0. An emptied list selects nothing.
                if (rowIndex == 0)  rowIndex++;
                // With rowIndex already raised to 1 for a first-row delete, this selects the new
                // row 0.
                if (DvLv1.Rows.Count != 0)  DvLv1.CurrentCell = DvLv1.Rows[rowIndex - 1].Cells[0];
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
        /// Deletes the current program. Nothing checks for lower entries on this level, and the
        /// neighbouring row is reselected as for categories.
        /// </summary>
        protected virtual void btnDeleteLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                ArrayList sqlCondition = new ArrayList();
                // Condition on the current program's key only.
                sqlCondition.Add(new DictionaryEntry(DataLv2.FieldNamePK, DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                string sql = SQLStringBuilder.GetDeleteClause(DataLv2.TableName, sqlCondition, SQLStringBuilder.AndOr.And);

                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                // Zero removed rows is reported through DisplayError.
                if (rowCount == 0)  throw new Exception("삭제하기가 실패하였습니다.");

                int rowIndex = DvLv2.CurrentRow.Index;
                // The program list is reloaded for the category that is still selected.
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                // The selection rule is the same as for categories: the row above, or row 0 when
                // the first row was deleted.
                if (rowIndex == 0)  rowIndex++;
                // An emptied list is left with no selection, and the program boxes keep their
                // values.
                if (DvLv2.Rows.Count != 0)  DvLv2.CurrentCell = DvLv2.Rows[rowIndex - 1].Cells[0];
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
        /// Writes a new use flag for the current category, derived from the value stored in the row
        /// rather than from chkUseLv1.
        /// </summary>
        protected virtual void btnUseLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                // Only the use column is written. Its new value comes from GetUseValueByStarR,
                // applied to the flag currently in the row.
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameUse, DimodeUtils.Code.GetUseValueByStarR(DvLv1.CurrentRow.Cells[DataLv1.FieldNameUse].Value.ToString())));

                ArrayList sqlCondition = new ArrayList();
                // Only the current category row is updated.
                sqlCondition.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(DataLv1.TableName, DataLv1.UpdateItems, sqlCondition, SQLStringBuilder.AndOr.And);
                DataLv1.UpdateItems.Clear();

                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                // A zero count is reported as a failed modify.
                if (rowCount == 0)  throw new Exception("수정하기가 실패하였습니다.");

                int rowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                // The row keeps its index because ORDERNUM is untouched, and reselecting it
                // refreshes the detail boxes with the new flag.
                DvLv1.CurrentCell = DvLv1.Rows[rowIndex].Cells[0];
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
        /// Writes a new use flag for the current program, derived from the value stored in its row.
        /// </summary>
        protected virtual void btnUseLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                // Only the program's use column is written, derived from the flag currently in the
                // row.
                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameUse, DimodeUtils.Code.GetUseValueByStarR(DvLv2.CurrentRow.Cells[DataLv2.FieldNameUse].Value.ToString())));

                ArrayList sqlCondition = new ArrayList();
                // Only the current program row is updated.
                sqlCondition.Add(new DictionaryEntry(DataLv2.FieldNamePK, DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(DataLv2.TableName, DataLv2.UpdateItems, sqlCondition, SQLStringBuilder.AndOr.And);
                DataLv2.UpdateItems.Clear();

                int rowCount = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, "-1", "없음");
                // On zero rows the message goes to DisplayError and nothing reloads.
                if (rowCount == 0)  throw new Exception("수정하기가 실패하였습니다.");

                int rowIndex = DvLv2.CurrentRow.Index;
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                // The program keeps its index after the reload, and reselecting it refreshes
                // chkUseLv2 from the new value.
                DvLv2.CurrentCell = DvLv2.Rows[rowIndex].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected virtual void btnClearInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to the overridable hook, with any exception shown through
                // DisplayError.
                ClearInfoInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected virtual void btnClearLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the category id, name and use box only. The file location is kept.
                ClearInfoLv1();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected virtual void btnClearLv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the program id, name and use box only.
                ClearInfoLv2();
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
        /// Enter adds the typed category, then clears the fields and returns focus to the name box
        /// for the next entry.
        /// </summary>
        protected virtual void txtNameLv1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Other keys pass through untouched.
                if (e.KeyCode == Keys.Enter)
                {
                    // btnNewLv1 is passed as sender because the handler casts sender to
                    // DimodeButton and passes its text to DataAccess.Execute.
                    btnNewLv1_Click(btnNewLv1, e);

                    // This runs whatever the add's outcome, because btnNewLv1_Click shows its own
                    // messages and catches its own errors. The typed text is therefore cleared
                    // even after a refused or failed add.
                    ClearInfoLv1();
                    txtNameLv1.Focus();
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

        /// <summary>
        /// Enter adds the typed program under the selected category, then clears the fields and
        /// refocuses the name box.
        /// </summary>
        protected virtual void txtNameLv2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // btnNewLv2 is passed as sender for the same DimodeButton cast in
                    // btnNewLv2_Click.
                    btnNewLv2_Click(btnNewLv2, e);

                    // As in the category key handler, the fields are cleared after a successful or
                    // refused add alike. The form name and combos stay as they were.
                    ClearInfoLv2();
                    txtNameLv2.Focus();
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
        #endregion

        #region Up Down Button ===============================================================
        /// <summary>
        /// Moves the current category one place up by swapping its ORDERNUM with the row above it,
        /// then reloads and follows it.
        /// </summary>
        protected virtual void btnUpLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // A row above the current one is required. With fewer than two rows, or with the
                // top row selected, there is nothing to swap.
                if (DvLv1.Rows.Count < 2)   return;
                if (DvLv1.CurrentRow.Index == 0) return;

                // Both rows' keys and current order values are passed to SwapOrd. A result of 0
                // counts as failure, and the grid is not reloaded.
                int rc = SQLUtil.SwapOrd(DataLv1.TableName, DataLv1.FieldNamePK, DataLv1.FieldNameOrder,
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString(),
                    DvLv1.Rows[DvLv1.CurrentRow.Index - 1].Cells[DataLv1.FieldNamePK].Value.ToString(),
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNameOrder].Value.ToString(),
                    DvLv1.Rows[DvLv1.CurrentRow.Index - 1].Cells[DataLv1.FieldNameOrder].Value.ToString());
                // The error is reported through DisplayError and the grid keeps its old order on
                // screen.
                if (rc == 0)    throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                // FillListLv1 rebinds the grid, so the index is read first. After the reload, the
                // moved item sits one row higher.
                int CurrentIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                // For example, moving row 3 up makes row 2 current, and DvLv1_CurrentCellChanged
                // then reloads its programs.
                DvLv1.CurrentCell = DvLv1.Rows[CurrentIndex - 1].Cells[0];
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
        /// Moves the current program one place up within its category by swapping ORDERNUM with the
        /// program above it.
        /// </summary>
        protected virtual void btnUpLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.Rows.Count < 2)   return;
                if (DvLv2.CurrentRow.Index == 0) return;

                int rc = SQLUtil.SwapOrd(DataLv2.TableName, DataLv2.FieldNamePK, DataLv2.FieldNameOrder,
                    DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString(),
                    DvLv2.Rows[DvLv2.CurrentRow.Index - 1].Cells[DataLv2.FieldNamePK].Value.ToString(),
                    DvLv2.CurrentRow.Cells[DataLv2.FieldNameOrder].Value.ToString(),
                    DvLv2.Rows[DvLv2.CurrentRow.Index - 1].Cells[DataLv2.FieldNameOrder].Value.ToString());
                // A zero result is reported, and the program list is not reloaded.
                if (rc == 0)    throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurrentIndex = DvLv2.CurrentRow.Index;
                // The reload keeps the selected category, then the moved program is reselected one
                // row higher.
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[CurrentIndex - 1].Cells[0];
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
        /// Moves the current category one place down, swapping ORDERNUM with the row below it.
        /// </summary>
        protected virtual void btnDownLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.Rows.Count < 2)   return;
                // A row below the current one is required. The bottom row cannot move down.
                if (DvLv1.CurrentRow.Index == DvLv1.Rows.Count - 1)    return;

                int rc = SQLUtil.SwapOrd(DataLv1.TableName, DataLv1.FieldNamePK, DataLv1.FieldNameOrder,
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString(), 
                    DvLv1.Rows[DvLv1.CurrentRow.Index + 1].Cells[DataLv1.FieldNamePK].Value.ToString(),
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNameOrder].Value.ToString(),
                    DvLv1.Rows[DvLv1.CurrentRow.Index + 1].Cells[DataLv1.FieldNameOrder].Value.ToString());
                // Failure is reported as a database error, and the list stays unreloaded.
                if (rc == 0)    throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                // The moved item sits one row lower after the reload.
                int CurrentIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                // For example, moving row 1 down makes row 2 current after the reload.
                DvLv1.CurrentCell = DvLv1.Rows[CurrentIndex + 1].Cells[0];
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
        /// Moves the current program one place down within its category.
        /// </summary>
        protected virtual void btnDownLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.Rows.Count < 2)   return;
                // The last program cannot move down.
                if (DvLv2.CurrentRow.Index == DvLv2.Rows.Count - 1)    return;

                int rc = SQLUtil.SwapOrd(DataLv2.TableName, DataLv2.FieldNamePK, DataLv2.FieldNameOrder,
                    DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString(), 
                    DvLv2.Rows[DvLv2.CurrentRow.Index + 1].Cells[DataLv2.FieldNamePK].Value.ToString(),
                    DvLv2.CurrentRow.Cells[DataLv2.FieldNameOrder].Value.ToString(),
                    DvLv2.Rows[DvLv2.CurrentRow.Index + 1].Cells[DataLv2.FieldNameOrder].Value.ToString());
                // A zero result is raised as an error for DisplayError.
                if (rc == 0)    throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurrentIndex = DvLv2.CurrentRow.Index;
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                // The moved program is reselected one row lower, and its details are refilled by
                // DvLv2_CurrentCellChanged.
                DvLv2.CurrentCell = DvLv2.Rows[CurrentIndex + 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only
        /// passes on to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the handlers: Load, both grids'
        /// CurrentCellChanged, each button's Click and the two name boxes' KeyDown. Both grids are
        /// read-only, full-row-select and single-select, with no user add or delete, so all edits
        /// go through the detail boxes and CurrentRow is always the highlighted row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDownLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.lbTitleLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtNameLv1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbNameLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnNewLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnModifyLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnClearLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnUseLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.chkUseLv1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtIDLv1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbIDLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCategoryNameSpace = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbLv2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboDockingPosition = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOpenType = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkStartUpShow = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtProgramFormName = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbIDLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIDLv2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseLv2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnUseLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnClearLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnModifyLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnNewLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.lbNameLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameLv2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDownLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.lbTitleLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.gbLv2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(826, 656);
            // 
            // btnDownLv1
            // 
            this.btnDownLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnDownLv1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownLv1.Location = new System.Drawing.Point(368, 12);
            this.btnDownLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDownLv1.Name = "btnDownLv1";
            this.btnDownLv1.Size = new System.Drawing.Size(32, 22);
            this.btnDownLv1.TabIndex = 64;
            this.btnDownLv1.Text = "▼";
            this.btnDownLv1.Click += new System.EventHandler(this.btnDownLv1_Click);
            // 
            // btnUpLv1
            // 
            this.btnUpLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnUpLv1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpLv1.Location = new System.Drawing.Point(336, 12);
            this.btnUpLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpLv1.Name = "btnUpLv1";
            this.btnUpLv1.Size = new System.Drawing.Size(32, 22);
            this.btnUpLv1.TabIndex = 65;
            this.btnUpLv1.Text = "▲";
            this.btnUpLv1.Click += new System.EventHandler(this.btnUpLv1_Click);
            // 
            // lbTitleLv1
            // 
            this.lbTitleLv1.AutoSize = true;
            this.lbTitleLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv1.Location = new System.Drawing.Point(23, 18);
            this.lbTitleLv1.Name = "lbTitleLv1";
            this.lbTitleLv1.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv1.TabIndex = 69;
            this.lbTitleLv1.Text = "1 단계";
            // 
            // DvLv2
            // 
            this.DvLv2.AllowUserToAddRows = false;
            this.DvLv2.AllowUserToDeleteRows = false;
            this.DvLv2.AllowUserToResizeRows = false;
            this.DvLv2.BackgroundColor = System.Drawing.Color.White;
            this.DvLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv2.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv2.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv2.Location = new System.Drawing.Point(417, 37);
            this.DvLv2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DvLv2.MultiSelect = false;
            this.DvLv2.Name = "DvLv2";
            this.DvLv2.ReadOnly = true;
            this.DvLv2.RowHeadersVisible = false;
            this.DvLv2.RowTemplate.Height = 23;
            this.DvLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv2.Size = new System.Drawing.Size(400, 380);
            this.DvLv2.StandardTab = true;
            this.DvLv2.TabIndex = 71;
            this.DvLv2.CurrentCellChanged += new System.EventHandler(this.DvLv2_CurrentCellChanged);
            // 
            // DvLv1
            // 
            this.DvLv1.AllowUserToAddRows = false;
            this.DvLv1.AllowUserToDeleteRows = false;
            this.DvLv1.AllowUserToResizeRows = false;
            this.DvLv1.BackgroundColor = System.Drawing.Color.White;
            this.DvLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv1.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv1.Location = new System.Drawing.Point(11, 37);
            this.DvLv1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DvLv1.MultiSelect = false;
            this.DvLv1.Name = "DvLv1";
            this.DvLv1.ReadOnly = true;
            this.DvLv1.RowHeadersVisible = false;
            this.DvLv1.RowTemplate.Height = 23;
            this.DvLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv1.Size = new System.Drawing.Size(398, 380);
            this.DvLv1.StandardTab = true;
            this.DvLv1.TabIndex = 72;
            this.DvLv1.CurrentCellChanged += new System.EventHandler(this.DvLv1_CurrentCellChanged);
            // 
            // txtNameLv1
            // 
            this.txtNameLv1.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv1.Location = new System.Drawing.Point(60, 63);
            this.txtNameLv1.Name = "txtNameLv1";
            this.txtNameLv1.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv1.TabIndex = 1;
            this.txtNameLv1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv1_KeyDown);
            // 
            // lbNameLv1
            // 
            this.lbNameLv1.AutoSize = true;
            this.lbNameLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv1.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv1.Name = "lbNameLv1";
            this.lbNameLv1.Size = new System.Drawing.Size(53, 12);
            this.lbNameLv1.TabIndex = 22;
            this.lbNameLv1.Text = "메뉴이름";
            // 
            // btnNewLv1
            // 
            this.btnNewLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnNewLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewLv1.Location = new System.Drawing.Point(3, 128);
            this.btnNewLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNewLv1.Name = "btnNewLv1";
            this.btnNewLv1.Size = new System.Drawing.Size(61, 22);
            this.btnNewLv1.TabIndex = 7;
            this.btnNewLv1.Text = "등록";
            this.btnNewLv1.Click += new System.EventHandler(this.btnNewLv1_Click);
            // 
            // btnModifyLv1
            // 
            this.btnModifyLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnModifyLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyLv1.Location = new System.Drawing.Point(70, 128);
            this.btnModifyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModifyLv1.Name = "btnModifyLv1";
            this.btnModifyLv1.Size = new System.Drawing.Size(61, 22);
            this.btnModifyLv1.TabIndex = 9;
            this.btnModifyLv1.Text = "수정";
            this.btnModifyLv1.Click += new System.EventHandler(this.btnModifyLv1_Click);
            // 
            // btnDeleteLv1
            // 
            this.btnDeleteLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnDeleteLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteLv1.Location = new System.Drawing.Point(137, 128);
            this.btnDeleteLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDeleteLv1.Name = "btnDeleteLv1";
            this.btnDeleteLv1.Size = new System.Drawing.Size(61, 22);
            this.btnDeleteLv1.TabIndex = 11;
            this.btnDeleteLv1.Text = "삭제";
            this.btnDeleteLv1.Click += new System.EventHandler(this.btnDeleteLv1_Click);
            // 
            // btnClearLv1
            // 
            this.btnClearLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnClearLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClearLv1.Location = new System.Drawing.Point(271, 128);
            this.btnClearLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClearLv1.Name = "btnClearLv1";
            this.btnClearLv1.Size = new System.Drawing.Size(121, 22);
            this.btnClearLv1.TabIndex = 15;
            this.btnClearLv1.Text = "화면지움";
            this.btnClearLv1.Click += new System.EventHandler(this.btnClearLv1_Click);
            // 
            // btnUseLv1
            // 
            this.btnUseLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnUseLv1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUseLv1.Location = new System.Drawing.Point(204, 128);
            this.btnUseLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUseLv1.Name = "btnUseLv1";
            this.btnUseLv1.Size = new System.Drawing.Size(61, 22);
            this.btnUseLv1.TabIndex = 13;
            this.btnUseLv1.Text = "사용";
            this.btnUseLv1.Click += new System.EventHandler(this.btnUseLv1_Click);
            // 
            // chkUseLv1
            // 
            this.chkUseLv1.AutoSize = true;
            this.chkUseLv1.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv1.Checked = true;
            this.chkUseLv1.CheckedByStar = "*";
            this.chkUseLv1.CheckedByYN = "Y";
            this.chkUseLv1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv1.Location = new System.Drawing.Point(60, 88);
            this.chkUseLv1.Name = "chkUseLv1";
            this.chkUseLv1.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv1.TabIndex = 2;
            this.chkUseLv1.Text = "사용";
            this.chkUseLv1.UseVisualStyleBackColor = true;
            // 
            // txtIDLv1
            // 
            this.txtIDLv1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv1.Location = new System.Drawing.Point(60, 36);
            this.txtIDLv1.Name = "txtIDLv1";
            this.txtIDLv1.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv1.TabIndex = 0;
            this.txtIDLv1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lbIDLv1
            // 
            this.lbIDLv1.AutoSize = true;
            this.lbIDLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv1.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv1.Name = "lbIDLv1";
            this.lbIDLv1.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv1.TabIndex = 37;
            this.lbIDLv1.Text = "아이디";
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtCategoryNameSpace);
            this.gbLv1.Controls.Add(this.lbIDLv1);
            this.gbLv1.Controls.Add(this.txtIDLv1);
            this.gbLv1.Controls.Add(this.chkUseLv1);
            this.gbLv1.Controls.Add(this.btnUseLv1);
            this.gbLv1.Controls.Add(this.btnClearLv1);
            this.gbLv1.Controls.Add(this.btnDeleteLv1);
            this.gbLv1.Controls.Add(this.btnModifyLv1);
            this.gbLv1.Controls.Add(this.btnNewLv1);
            this.gbLv1.Controls.Add(this.lbNameLv1);
            this.gbLv1.Controls.Add(this.txtNameLv1);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "1 단계 정보";
            this.gbLv1.Location = new System.Drawing.Point(11, 424);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(400, 160);
            this.gbLv1.TabIndex = 66;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(200, 40);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 49;
            this.dimodeLabel4.Text = "파일위치";
            // 
            // txtCategoryNameSpace
            // 
            this.txtCategoryNameSpace.BackColor = System.Drawing.SystemColors.Window;
            this.txtCategoryNameSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategoryNameSpace.Location = new System.Drawing.Point(256, 36);
            this.txtCategoryNameSpace.Name = "txtCategoryNameSpace";
            this.txtCategoryNameSpace.Size = new System.Drawing.Size(136, 21);
            this.txtCategoryNameSpace.TabIndex = 5;
            this.txtCategoryNameSpace.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // gbLv2
            // 
            this.gbLv2.BackgroundColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv2.BorderColor = System.Drawing.Color.Black;
            this.gbLv2.BorderThickness = 1F;
            this.gbLv2.Controls.Add(this.dimodeLabel3);
            this.gbLv2.Controls.Add(this.dimodeLabel2);
            this.gbLv2.Controls.Add(this.comboDockingPosition);
            this.gbLv2.Controls.Add(this.comboOpenType);
            this.gbLv2.Controls.Add(this.chkStartUpShow);
            this.gbLv2.Controls.Add(this.dimodeLabel1);
            this.gbLv2.Controls.Add(this.txtProgramFormName);
            this.gbLv2.Controls.Add(this.lbIDLv2);
            this.gbLv2.Controls.Add(this.txtIDLv2);
            this.gbLv2.Controls.Add(this.chkUseLv2);
            this.gbLv2.Controls.Add(this.btnUseLv2);
            this.gbLv2.Controls.Add(this.btnClearLv2);
            this.gbLv2.Controls.Add(this.btnDeleteLv2);
            this.gbLv2.Controls.Add(this.btnModifyLv2);
            this.gbLv2.Controls.Add(this.btnNewLv2);
            this.gbLv2.Controls.Add(this.lbNameLv2);
            this.gbLv2.Controls.Add(this.txtNameLv2);
            this.gbLv2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv2.GroupImage = null;
            this.gbLv2.GroupTitle = "2 단계 정보";
            this.gbLv2.Location = new System.Drawing.Point(417, 424);
            this.gbLv2.Name = "gbLv2";
            this.gbLv2.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv2.PaintGroupBox = false;
            this.gbLv2.RoundCorners = 3;
            this.gbLv2.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv2.ShadowControl = true;
            this.gbLv2.ShadowThickness = 4;
            this.gbLv2.Size = new System.Drawing.Size(400, 160);
            this.gbLv2.TabIndex = 67;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(191, 91);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 53;
            this.dimodeLabel3.Text = "도킹위치";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(191, 66);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(64, 12);
            this.dimodeLabel2.TabIndex = 52;
            this.dimodeLabel2.Text = "OpenType";
            // 
            // comboDockingPosition
            // 
            this.comboDockingPosition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboDockingPosition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboDockingPosition.FormattingEnabled = true;
            this.comboDockingPosition.Location = new System.Drawing.Point(246, 87);
            this.comboDockingPosition.Name = "comboDockingPosition";
            this.comboDockingPosition.Size = new System.Drawing.Size(138, 20);
            this.comboDockingPosition.TabIndex = 29;
            // 
            // comboOpenType
            // 
            this.comboOpenType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOpenType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOpenType.FormattingEnabled = true;
            this.comboOpenType.Location = new System.Drawing.Point(257, 62);
            this.comboOpenType.Name = "comboOpenType";
            this.comboOpenType.Size = new System.Drawing.Size(127, 20);
            this.comboOpenType.TabIndex = 27;
            // 
            // chkStartUpShow
            // 
            this.chkStartUpShow.AutoSize = true;
            this.chkStartUpShow.BackColor = System.Drawing.Color.Transparent;
            this.chkStartUpShow.CheckedByStar = "";
            this.chkStartUpShow.CheckedByYN = "N";
            this.chkStartUpShow.Location = new System.Drawing.Point(55, 109);
            this.chkStartUpShow.Name = "chkStartUpShow";
            this.chkStartUpShow.Size = new System.Drawing.Size(100, 16);
            this.chkStartUpShow.TabIndex = 49;
            this.chkStartUpShow.TabStop = false;
            this.chkStartUpShow.Text = "Show StartUp";
            this.chkStartUpShow.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(191, 39);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 47;
            this.dimodeLabel1.Text = "폼이름";
            // 
            // txtProgramFormName
            // 
            this.txtProgramFormName.BackColor = System.Drawing.SystemColors.Window;
            this.txtProgramFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProgramFormName.Location = new System.Drawing.Point(235, 35);
            this.txtProgramFormName.Name = "txtProgramFormName";
            this.txtProgramFormName.Size = new System.Drawing.Size(150, 21);
            this.txtProgramFormName.TabIndex = 25;
            this.txtProgramFormName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lbIDLv2
            // 
            this.lbIDLv2.AutoSize = true;
            this.lbIDLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv2.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv2.Name = "lbIDLv2";
            this.lbIDLv2.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv2.TabIndex = 37;
            this.lbIDLv2.Text = "아이디";
            // 
            // txtIDLv2
            // 
            this.txtIDLv2.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv2.Location = new System.Drawing.Point(55, 36);
            this.txtIDLv2.Name = "txtIDLv2";
            this.txtIDLv2.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv2.TabIndex = 21;
            this.txtIDLv2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkUseLv2
            // 
            this.chkUseLv2.AutoSize = true;
            this.chkUseLv2.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv2.Checked = true;
            this.chkUseLv2.CheckedByStar = "*";
            this.chkUseLv2.CheckedByYN = "Y";
            this.chkUseLv2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv2.Location = new System.Drawing.Point(55, 88);
            this.chkUseLv2.Name = "chkUseLv2";
            this.chkUseLv2.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv2.TabIndex = 31;
            this.chkUseLv2.Text = "사용";
            this.chkUseLv2.UseVisualStyleBackColor = true;
            // 
            // btnUseLv2
            // 
            this.btnUseLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnUseLv2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUseLv2.Location = new System.Drawing.Point(202, 128);
            this.btnUseLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUseLv2.Name = "btnUseLv2";
            this.btnUseLv2.Size = new System.Drawing.Size(61, 22);
            this.btnUseLv2.TabIndex = 41;
            this.btnUseLv2.Text = "사용";
            this.btnUseLv2.Click += new System.EventHandler(this.btnUseLv2_Click);
            // 
            // btnClearLv2
            // 
            this.btnClearLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnClearLv2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClearLv2.Location = new System.Drawing.Point(269, 128);
            this.btnClearLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClearLv2.Name = "btnClearLv2";
            this.btnClearLv2.Size = new System.Drawing.Size(121, 22);
            this.btnClearLv2.TabIndex = 43;
            this.btnClearLv2.Text = "화면지움";
            this.btnClearLv2.Click += new System.EventHandler(this.btnClearLv2_Click);
            // 
            // btnDeleteLv2
            // 
            this.btnDeleteLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnDeleteLv2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteLv2.Location = new System.Drawing.Point(135, 128);
            this.btnDeleteLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDeleteLv2.Name = "btnDeleteLv2";
            this.btnDeleteLv2.Size = new System.Drawing.Size(61, 22);
            this.btnDeleteLv2.TabIndex = 39;
            this.btnDeleteLv2.Text = "삭제";
            this.btnDeleteLv2.Click += new System.EventHandler(this.btnDeleteLv2_Click);
            // 
            // btnModifyLv2
            // 
            this.btnModifyLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnModifyLv2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyLv2.Location = new System.Drawing.Point(68, 128);
            this.btnModifyLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModifyLv2.Name = "btnModifyLv2";
            this.btnModifyLv2.Size = new System.Drawing.Size(61, 22);
            this.btnModifyLv2.TabIndex = 37;
            this.btnModifyLv2.Text = "수정";
            this.btnModifyLv2.Click += new System.EventHandler(this.btnModifyLv2_Click);
            // 
            // btnNewLv2
            // 
            this.btnNewLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnNewLv2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewLv2.Location = new System.Drawing.Point(3, 128);
            this.btnNewLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNewLv2.Name = "btnNewLv2";
            this.btnNewLv2.Size = new System.Drawing.Size(61, 22);
            this.btnNewLv2.TabIndex = 35;
            this.btnNewLv2.Text = "등록";
            this.btnNewLv2.Click += new System.EventHandler(this.btnNewLv2_Click);
            // 
            // lbNameLv2
            // 
            this.lbNameLv2.AutoSize = true;
            this.lbNameLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv2.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv2.Name = "lbNameLv2";
            this.lbNameLv2.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv2.TabIndex = 22;
            this.lbNameLv2.Text = "이름";
            // 
            // txtNameLv2
            // 
            this.txtNameLv2.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv2.Location = new System.Drawing.Point(55, 63);
            this.txtNameLv2.Name = "txtNameLv2";
            this.txtNameLv2.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv2.TabIndex = 23;
            this.txtNameLv2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv2_KeyDown);
            // 
            // btnDownLv2
            // 
            this.btnDownLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnDownLv2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownLv2.Location = new System.Drawing.Point(771, 12);
            this.btnDownLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDownLv2.Name = "btnDownLv2";
            this.btnDownLv2.Size = new System.Drawing.Size(32, 22);
            this.btnDownLv2.TabIndex = 79;
            this.btnDownLv2.Text = "▼";
            this.btnDownLv2.Click += new System.EventHandler(this.btnDownLv2_Click);
            // 
            // lbTitleLv2
            // 
            this.lbTitleLv2.AutoSize = true;
            this.lbTitleLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv2.Location = new System.Drawing.Point(418, 18);
            this.lbTitleLv2.Name = "lbTitleLv2";
            this.lbTitleLv2.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv2.TabIndex = 81;
            this.lbTitleLv2.Text = "2 단계";
            // 
            // btnUpLv2
            // 
            this.btnUpLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add2;
            this.btnUpLv2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpLv2.Location = new System.Drawing.Point(738, 12);
            this.btnUpLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpLv2.Name = "btnUpLv2";
            this.btnUpLv2.Size = new System.Drawing.Size(32, 22);
            this.btnUpLv2.TabIndex = 80;
            this.btnUpLv2.Text = "▲";
            this.btnUpLv2.Click += new System.EventHandler(this.btnUpLv2_Click);
            // 
            // 메뉴관리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(826, 656);
            this.Name = "메뉴관리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "메뉴 관리";
            this.Load += new System.EventHandler(this.Lv4정의Base_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.gbLv2.ResumeLayout(false);
            this.gbLv2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The level controls are protected, so subclasses that override the virtual handlers can
        /// reach the grids, boxes and buttons.
        /// </summary>
        protected IxveNix.Win.Controls.DimodeButton btnDownLv1;
        protected IxveNix.Win.Controls.DimodeButton btnUpLv1;
        protected IxveNix.Win.Controls.DimodeLabel lbTitleLv1;
        protected IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        protected IxveNix.Win.Controls.DimodeLabel lbIDLv1;
        protected IxveNix.Win.Controls.DimodeTextBox txtIDLv1;
        protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv1;
        protected IxveNix.Win.Controls.DimodeButton btnUseLv1;
        protected IxveNix.Win.Controls.DimodeButton btnClearLv1;
        protected IxveNix.Win.Controls.DimodeButton btnDeleteLv1;
        protected IxveNix.Win.Controls.DimodeButton btnModifyLv1;
        protected IxveNix.Win.Controls.DimodeButton btnNewLv1;
        protected IxveNix.Win.Controls.DimodeLabel lbNameLv1;
        protected IxveNix.Win.Controls.DimodeTextBox txtNameLv1;
        protected IxveNix.Win.Controls.DimodeGroupBox gbLv2;
        protected IxveNix.Win.Controls.DimodeLabel lbIDLv2;
        protected IxveNix.Win.Controls.DimodeTextBox txtIDLv2;
        protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv2;
        protected IxveNix.Win.Controls.DimodeButton btnUseLv2;
        protected IxveNix.Win.Controls.DimodeButton btnClearLv2;
        protected IxveNix.Win.Controls.DimodeButton btnDeleteLv2;
        protected IxveNix.Win.Controls.DimodeButton btnModifyLv2;
        protected IxveNix.Win.Controls.DimodeButton btnNewLv2;
        protected IxveNix.Win.Controls.DimodeLabel lbNameLv2;
        protected IxveNix.Win.Controls.DimodeTextBox txtNameLv2;
        protected IxveNix.Win.Controls.DimodeButton btnDownLv2;
        protected IxveNix.Win.Controls.DimodeLabel lbTitleLv2;
        protected IxveNix.Win.Controls.DimodeButton btnUpLv2;
        /// <summary>
        /// Program grid. Its rows always belong to the category current in DvLv1.
        /// </summary>
        protected IxveNix.Win.Controls.DimodeDataGridView DvLv2;
        /// <summary>
        /// Category grid. Its current row drives the program grid and the category detail boxes.
        /// </summary>
        protected IxveNix.Win.Controls.DimodeDataGridView DvLv1;
        /// <summary>
        /// The file-location and program-detail controls below are private and can only be reached
        /// from within this class.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtCategoryNameSpace;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Docking positions are filled by FillComboBox, and the selected text is stored as is.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboDockingPosition;
        private IxveNix.Win.Controls.DimodeComboBox comboOpenType;
        /// <summary>
        /// Start-up flag. FillInfoLv2 sets it through Checked, and the handlers write it through
        /// CheckedByStar.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkStartUpShow;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Form name box. It is written to ProgramFormName on add and modify.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtProgramFormName;
    }
}
