#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using IxveNix.Win.CaldalixUtils;
#endregion

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// CaldalixDataGridView에 대한 요약 설명입니다.
    /// </summary>
    // Written as DimodeDataGridView; CaldalixDataGridView is the other name of the same control (DimodeCaldalixNames.cs).
    public class DimodeDataGridView : DataGridView
    {
        /// <summary>
        /// Applies the designer defaults first, then turns on double buffering to cut repaint
        /// flicker.
        /// </summary>
        public DimodeDataGridView()
        {
            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();

            // The reflection call below sets this same protected property again by its name as a
            // string, so a misspelling there fails only at run time.
            DoubleBuffered = true;

            // For Improved Performences
            typeof(DataGridView).InvokeMember(
                        "DoubleBuffered",
                        BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                        null,
                        this,
                        new object[] { true });

            // Mono redraws the grid on a horizontal scroll only when the first column it finds changes; OnPaint finds the
            // column shown first (see there), so each scroll redraws
            if (Type.GetType("Mono.Runtime") != null)
                Controls.OfType<HScrollBar>().First().Scroll += delegate { Invalidate(); };
        }

        #region Properties.....
        
        /// <summary>
        /// Setting true adds the four Excel items to the right-click menu and creates the menu if
        /// none is attached. Setting false removes nothing, and each further true adds another four
        /// items.
        /// </summary>
        public bool ContextUse_Excel
        {
            get
            {
                return bExcelUse;
            }
            set
            {
                bExcelUse = value;

                if (value)
                    Context_Excel();
            }
        }

        #endregion

        #region Methods.....

        /// <summary>
        /// DataGridView implements these only through ISupportInitialize; screens also call them on
        /// the grid directly.
        /// </summary>
        public void BeginInit()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Builds a menu only when the grid has none. The new menu is kept both as ContextMenuStrip
        /// and in MouseRightEvent, which Context_Excel adds items to.
        /// </summary>
        private void CreateContextMenuStrip()
        {
            if (ContextMenuStrip == null)
            {
                // Name on the right of Text is the grid's Name, not the menu's, because the
                // right-hand side of an initializer binds in the enclosing scope.
                ContextMenuStrip = MouseRightEvent = new ContextMenuStrip()
                {
                    Name = "ContextMenuStrip",
                    Size = new System.Drawing.Size(159, 70),
                    Text = Name + " Menu Strip",
                };
            }
        }

        /// <summary>
        /// All four items share byExcelEvent, which picks an action by item Name, so each Name here
        /// must match a case label there.
        /// </summary>
        private void Context_Excel()
        {
            CreateContextMenuStrip();

            MouseRightEvent.Items.Add(
                new ToolStripMenuItem("Excel Improt(Data Binding)", null, new EventHandler(byExcelEvent))
                {
                    Name = "ImportBinding",
                    AutoToolTip = true,
                    ToolTipText = "Data를 가져오되 Binding 하여 적용합니다."
                });
            MouseRightEvent.Items.Add(
                new ToolStripMenuItem("Excel Improt(RePainting)", null, new EventHandler(byExcelEvent))
                {
                    Name = "ImportRePainting",
                    AutoToolTip = true,
                    ToolTipText = "Data를 가져오되 Binding 하지않고 다시 그립니다."
                });
            
            MouseRightEvent.Items.Add(
                new ToolStripMenuItem("Excel Export(View Mode)", null, new EventHandler(byExcelEvent))
                {
                    Name = "ExportView",
                    AutoToolTip = true,
                    ToolTipText = "현재 보고계신 화면을 Excel 로 뽑아냅니다."
                });
            MouseRightEvent.Items.Add(
                new ToolStripMenuItem("Excel Export(Real Mode)", null, new EventHandler(byExcelEvent))
                {
                    Name = "ExportReal",
                    AutoToolTip = true,
                    ToolTipText = "DataGridView 에 속한 모든 Column 의 Real 값을 마치 DataTable 보듯이 Excel 로 뽑아냅니다."
                });
        }

        // Menu Click Event
        private void byExcelEvent(object sender, EventArgs e)
        {
            // Only menu items raise this event; any other sender is ignored.
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            if (menu == null)
                return;

            DataTable dt = null;

            switch (menu.Name)
            {
                #region Import by DataBinding
                // Binding import clears only the columns here. Rows are cleared and the table is
                // bound after the switch, and the grid rebuilds its columns from the table if
                // AutoGenerateColumns is on.
                case "ImportBinding":

                    dt = new CaldalixExcel().FileExcelOpenByDataTable();

                    try
                    {
                        // A failure while clearing is swallowed, so the import goes on whatever
                        // state the grid is in.
                        Columns.Clear();
                    }
                    catch
                    {
                    }

                    break;
                #endregion

                #region Improt by RePainting
                // Unbound import drops the columns, the rows and the binding, then copies columns
                // and rows from the table. It returns before the binding step.
                case "ImportRePainting":

                    dt = new CaldalixExcel().FileExcelOpenByDataTable();

                    if (dt == null)
                        return;

                    try
                    {
                        Columns.Clear();
                    }
                    catch
                    {
                    }


                    try
                    {
                        // Rows.Clear throws while the grid is bound, so the catch is empty and the
                        // next step removes the binding.
                        Rows.Clear();
                    }
                    catch
                    {
                    }

                    try
                    {
                        DataSource = null;
                    }
                    catch
                    {
                    }


                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Each column's name and header both take the table column's Caption, so
                        // two columns with the same caption get the same name.
                        int iIndex = Columns.Add(dc.Caption, dc.Caption);
                        // A cell left empty by editing stores DBNull.Value, as a DataTable cell
                        // would.
                        Columns[iIndex].DefaultCellStyle.DataSourceNullValue = DBNull.Value;
                    }

                    foreach (DataRow dr in dt.Rows)
                    {
                        // ItemArray follows the table's column order, which matches the order of
                        // the columns added above.
                        Rows.Add(dr.ItemArray);
                    }

                    return;
                #endregion

                #region View Mode Export
                // Both exports pass the grid itself to CaldalixExcel and return without touching
                // its rows, columns or binding.
                case "ExportView":
                    new CaldalixExcel().ShowExcel(this);
                    return;
                #endregion

                #region Real Mode Export
                case "ExportReal":
                    new CaldalixExcel().ShowExcelAllData(this);
                    return;
                #endregion

                // Items with any other Name do nothing.
                default:
                    return;
            }

            // Only ImportBinding reaches this point. Rows.Clear throws on a bound grid, so that
            // failure is swallowed and the old binding is dropped before the new table is set.
            try
            {
                Rows.Clear();
            }
            catch
            {
            }

            try
            {
                DataSource = null;
            }
            catch
            {
            }

            // A null table from the open step leaves the grid unbound and empty.
            DataSource = dt;

        }
        #endregion

        #region Events.....
        /// <summary>
        /// Bound to a new source, .NET's grid keeps the bound columns of the fields the new source also
        /// has (header text, width, visibility, order, format), and screens that reload after a save
        /// rely on it. Mono's grid drops them and makes new ones, so the dropped columns are kept here
        /// (in display order) and put back in place of the new ones.
        /// </summary>
        private List<DataGridViewColumn> _droppedColumns;

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            if (_droppedColumns == null)
                _droppedColumns = new[] { e.Column }.Concat(Columns.Cast<DataGridViewColumn>()).OrderBy(c => c.DisplayIndex).ToList();
            base.OnColumnRemoved(e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            List<DataGridViewColumn> dropped = DataSource == null || Type.GetType("Mono.Runtime") == null ? null : _droppedColumns;
            List<DataGridViewColumn> order = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn old in dropped ?? order)
            {
                DataGridViewColumn now = Columns.Contains(old) ? old : Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => old.DataPropertyName != "" && c.DataPropertyName == old.DataPropertyName && !order.Contains(c));
                if (now == null) continue;
                if (now != old) { int index = now.Index; Columns.RemoveAt(index); Columns.Insert(index, old); }
                order.Add(old);
            }
            // Mono sorts equal display indexes in no set order, so each column in turn goes after all the others.
            foreach (DataGridViewColumn column in order.Count == 0 ? order : order.Concat(Columns.Cast<DataGridViewColumn>().Except(order)).ToList())
                column.DisplayIndex = Columns.Count;
            _droppedColumns = null;
            base.OnDataSourceChanged(e);
        }

        private readonly Dictionary<DataGridViewColumn, Tuple<System.Drawing.Font, int>> _sizedColumns = new Dictionary<DataGridViewColumn, Tuple<System.Drawing.Font, int>>();

        /// <summary>
        /// .NET sizes a column that goes by its cells (AutoSizeMode AllCells ...) again when its font is set, and keeps
        /// that size when a width is set; Mono sizes it only as rows come or the grid lays out (신림동산종합헌금입력 sets
        /// 55 pixels and a 13pt font after its rows come, too narrow for 10,000). Such a column is sized here before the
        /// grid is drawn when its font or width is not the one it was last sized with.
        /// Mono's horizontal scroll bar finds the first column shown by the widths of all columns, hidden ones too, while
        /// its range holds the shown ones only: 신림동산종합헌금입력's hidden columns in front of ID took its whole range
        /// and the list did not move. The first column shown is found here by the shown columns' widths: the first one
        /// that starts at or after the scroll offset (else the last), since Mono draws it from its left edge and at the
        /// bar's right end all from it on must fit (2단계 of 그룹별메뉴관리 lost its last column to the part before it).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    DataGridViewAutoSizeColumnMode mode = column.InheritedAutoSizeMode;
                    if (!column.Visible || mode == DataGridViewAutoSizeColumnMode.None || mode == DataGridViewAutoSizeColumnMode.Fill
                        || _sizedColumns.TryGetValue(column, out var sized) && sized.Item1 == column.InheritedStyle.Font && sized.Item2 == column.Width)
                        continue;
                    AutoResizeColumn(column.Index, mode);
                    _sizedColumns[column] = Tuple.Create(column.InheritedStyle.Font, column.Width);
                }
                // Mono's move to a cell (End) may set the bar to its Maximum, past the last value a scroll gives
                HScrollBar bar = Controls.OfType<HScrollBar>().First();
                int left = 0, offset = Math.Min(HorizontalScrollingOffset, bar.Maximum - bar.LargeChange + 1);
                DataGridViewColumn first = ShownColumns.FirstOrDefault(c => (left += c.Width) - c.Width >= offset) ?? ShownColumns.LastOrDefault();
                if (first != null)
                    typeof(DataGridView).GetField("first_col_index", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, first.DisplayIndex);
            }
            base.OnPaint(e);
        }

        /// <summary>the shown columns in the order they are drawn</summary>
        private IEnumerable<DataGridViewColumn> ShownColumns => Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);

        /// <summary>
        /// Home and End go to the first and last shown column of the row, as on .NET; Mono goes to the first and last
        /// column by display index, hidden or not, and on a hidden one (신림동산종합헌금입력's) loses the current cell.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && (e.KeyData == Keys.Home || e.KeyData == Keys.End) && CurrentRow != null)
            {
                DataGridViewColumn column = e.KeyData == Keys.Home ? ShownColumns.FirstOrDefault() : ShownColumns.LastOrDefault();
                if (column != null) CurrentCell = CurrentRow.Cells[column.Index];
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Mono draws no text in a cell whose font is taller than the cell's text box (a 13pt font
        /// in a 23-pixel row, with NanumGothic for 굴림), where .NET draws it clipped; such cells
        /// get their text drawn here. Text wider than the cell ends in "..." as in .NET: libgdiplus
        /// drew no ellipsis and dropped the first characters of right-aligned text (10,000 read 0,000).
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || e.FormattedValue == null || e.CellStyle.Font.Height < e.CellBounds.Height - 3
                || !(Columns[e.ColumnIndex] is DataGridViewTextBoxColumn))
                return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            int align = (int)e.CellStyle.Alignment;
            string full = e.FormattedValue.ToString(), text = full;
            for (int n = full.Length - 1; n > 0 && TextRenderer.MeasureText(e.Graphics, text, e.CellStyle.Font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width > e.CellBounds.Width - 5; n--)
                text = full.Substring(0, n) + "...";
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds,
                (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | ((align & 0x444) != 0 ? TextFormatFlags.Right : (align & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
            e.Handled = true;
        }

        /// <summary>
        /// Enter Key 가 누를때 실행
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only plain Enter and Tab are taken over; Shift+Tab and other key combinations go to
            // the base. Returning true keeps Enter from reaching the form's AcceptButton and keeps
            // Tab from leaving the grid.
            if (keyData == Keys.Enter)
            {
                MoveToNextRow();
                return true;
            }
            else if (keyData == Keys.Tab)
            {
                MoveToNextCell();
                return true;
            }
            else
                return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 한 Row 이동
        /// </summary>
        public void MoveToNextRow()
        {
            try
            {
                // Does nothing when no cell is current, as on an empty grid.
                if (CurrentCell == null)
                    return;

                int iCurrentColIndex = CurrentCell.ColumnIndex;

                // User row adding is off, so there is no placeholder row and Rows.Count - 1 is the
                // last data row. With 5 rows, Enter on row index 4 stays where it is.
                if (CurrentRow.Index < Rows.Count - 1)
                {
                    CurrentCell = Rows[CurrentRow.Index + 1].Cells[iCurrentColIndex];
                    // After the first move the grid stays in EditOnEnter; nothing in this file
                    // sets it back to EditProgrammatically.
                    EditMode = DataGridViewEditMode.EditOnEnter;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 한 Cell 이동
        /// </summary>
        public void MoveToNextCell()
        {
            if (CurrentCell == null)
                return;

            int iCurrentColIndex = CurrentCell.ColumnIndex;
            int iCurrentRowIndex = CurrentCell.RowIndex;

            // On the last column of any row but the last, Home then Down lands on the first cell
            // of the next row. Everywhere else, including the last cell of the last row, Right is
            // sent.
            if ((iCurrentColIndex == Columns.Count - 1) && iCurrentRowIndex != Rows.Count - 1)
            {
                ProcessDataGridViewKey(new KeyEventArgs(Keys.Home));
                ProcessDataGridViewKey(new KeyEventArgs(Keys.Down));
            }
            else
                ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
        }

        #endregion

        #region Methods
        /// <summary>
        /// 모든 컬럼의 sort 기능을 해제.
        /// </summary>
        public void SortDisable()
        {
            try
            {
                if (Columns.Count == 0)
                    return;

                for (int i = 0; i < Columns.Count; i++)
                {
                    Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 모든 컬럼에 sort 기능을 적용.
        /// </summary>
        public void SortEnable()
        {
            try
            {
                if (Columns.Count == 0)
                    return;

                for (int i = 0; i < Columns.Count; i++)
                {
                    Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set ColumnHeaderText
        /// </summary>
        public void ColumnsLabelText(params string[] TextList)
        {
            try
            {
                // More labels than columns throws; fewer labels leave the remaining headers
                // unchanged. Labels apply by position, so label 0 goes to column 0.
                if (Columns.Count < TextList.Length)
                    throw new Exception("Columns 의 갯수가 LabelText 함수에 넘긴 갯수보다 적습니다.");

                for (int i = 0; i < TextList.Length; i++)
                {
                    Columns[i].HeaderText = TextList[i];
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set ColumnHeaderText
        /// </summary>
        public void ColumnsLabelText(ArrayList TextList)
        {
            try
            {
                // Each element is turned into text with ToString, so it may be any object, but a
                // null element throws.
                if (Columns.Count < TextList.Count)
                    throw new Exception("Columns 의 갯수가 LabelText 함수에 넘긴 갯수보다 적습니다.");

                for (int i = 0; i < TextList.Count; i++)
                {
                    Columns[i].HeaderText = TextList[i].ToString();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hide All Columns
        /// </summary>
        public void ColumnsInvisibleAll()
        {
            try
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    Columns[i].Visible = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hide Columns by Column Names
        /// </summary>
        public void ColumnsInvisible(params string[] IndexList)
        {
            try
            {
                foreach (string item in IndexList)
                {
                    Columns[item].Visible = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hide Columns by Column Index
        /// </summary>
        public void ColumnsInvisibleAfter(int StartIndex)
        {
            try
            {
                // Hides from StartIndex up to but not including the last column. With 6 columns
                // and StartIndex 2, columns 2 to 4 are hidden and column 5 is left as it is.
                for (int i = StartIndex; i < Columns.Count - 1; i++)
                {
                    Columns[i].Visible = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hide Columns by Column Names
        /// </summary>
        public void ColumnsInvisible(ArrayList IndexList)
        {
            try
            {
                // The foreach casts each element to string, so a non-string element throws
                // InvalidCastException.
                foreach (string item in IndexList)
                {
                    Columns[item].Visible = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set Columns Visible
        /// </summary>
        public void ColumnsVisible(params string[] IndexList)
        {
            try
            {
                foreach (string item in IndexList)
                {
                    Columns[item].Visible = true;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set Columns Visible
        /// </summary>
        public void ColumnsVisible(ArrayList IndexList)
        {
            try
            {
                foreach (string item in IndexList)
                {
                    Columns[item].Visible = true;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set Columns Size
        /// </summary>
        public void ColumnsSize(params int[] SizeList)
        {
            try
            {
                // More widths than columns throws; widths apply by position and extra columns keep
                // their width.
                if (Columns.Count < SizeList.Length)
                    throw new Exception("Columns 의 갯수가 Size 함수에 넘긴 갯수보다 적습니다.");

                for (int i = 0; i < SizeList.Length; i++)
                {
                    Columns[i].Width = Math.Max(SizeList[i], Columns[i].MinimumWidth);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set Columns Size
        /// </summary>
        public void ColumnsSize(ArrayList SizeList)
        {
            try
            {
                if (Columns.Count < SizeList.Count)
                    throw new Exception("Columns 의 갯수가 Size 함수에 넘긴 갯수보다 적습니다.");

                for (int i = 0; i < SizeList.Count; i++)
                {
                    // The unboxing cast needs each element to be a boxed int; a long, short or
                    // string throws InvalidCastException.
                    Columns[i].Width = Math.Max((int)SizeList[i], Columns[i].MinimumWidth);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set Cell Alignment
        /// </summary>
        public void ColumnsAlignment(DataGridViewContentAlignment align, params string[] IndexList)
        {
            try
            {
                foreach (string value in IndexList)
                {
                    Columns[value].DefaultCellStyle.Alignment = align;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set Cell Alignment
        /// </summary>
        public void ColumnsAlignment(DataGridViewContentAlignment align, ArrayList IndexList)
        {
            try
            {
                foreach (string value in IndexList)
                {
                    Columns[value].DefaultCellStyle.Alignment = align;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// CheckBox Column 전체 Set
        /// </summary>
        public void SetCheckBoxColumn(bool flag)
        {
            try
            {
                // Acts only when a column named Select exists; without one nothing changes.
                if (!Columns.Contains("Select"))
                    return;

                foreach (DataGridViewRow row in Rows)
                {
                    // Every row is set, hidden ones included.
                    row.Cells["Select"].Value = flag;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Column's Value 의 Index return.
        /// Not Found : return -1
        /// </summary>
        public int ColumnContainsIndex(string ColumnIndex, string Target)
        {
            try
            {
                foreach (DataGridViewRow row in Rows)
                {
                    // Matches the cell's text exactly and case-sensitively, and returns the index
                    // of the first matching row.
                    if (row.Cells[ColumnIndex].Value != null && row.Cells[ColumnIndex].Value.ToString().Equals(Target))
                        return row.Index;
                }
            }
            finally
            {
            }

            return -1;
        }

        /// <summary>
        /// Column's Value 에 대한 Contains.
        /// </summary>
        public bool ColumnContains(string ColumnIndex, string Target)
        {
            try
            {
                foreach (DataGridViewRow row in Rows)
                {
                    if (row.Cells[ColumnIndex].Value != null && row.Cells[ColumnIndex].Value.ToString().Equals(Target))
                        return true;
                }
            }
            finally
            {
            }

            return false;
        }

        /// <summary>
        /// Column's Value 에 대한 Contains. 단, 파라미터 ExceptValue 는 예외처리
        /// </summary>
        public bool ColumnContains(string ColumnIndex, string Target, string ExceptTarget)
        {
            try
            {
                foreach (DataGridViewRow row in Rows)
                {
                    // Rows holding ExceptTarget are skipped before the Target test, so when the
                    // two arguments are equal the result is always false.
                    if (row.Cells[ColumnIndex].Value.ToString().Equals(ExceptTarget))
                        continue;
                    else if (row.Cells[ColumnIndex].Value.ToString().Equals(Target))
                        return true;
                }
            }
            finally
            {
            }

            return false;
        }

        /// <summary>
        /// Column's Value 에 대한 Value 값이 최대값인지
        /// </summary>
        public bool isMaxValue(string ColumnIndex, string Target)
        {
            try
            {

                foreach (DataGridViewRow row in Rows)
                {
                    // Compares text, not numbers, using the current culture: "10" sorts before
                    // "9", so Target "9" counts as the maximum over a cell holding "10". An empty
                    // grid or a tie returns true.
                    if (String.Compare(row.Cells[ColumnIndex].Value.ToString(), Target) > 0)
                        return false;
                }
            }
            finally
            {
            }

            return true;
        }

        /// <summary>
        /// 컬럼의 ReadOnly 값을 일괄 설정.
        /// </summary>
        /// <param name="ReadOnly">True : ReadOnly, False : 수정가능</param>
        public void ColumnsReadOnly(bool ReadOnly)
        {
            try
            {
                foreach (DataGridViewColumn item in Columns)
                {
                    item.ReadOnly = ReadOnly;
                }
            }
            finally
            {
            }
        }
        #endregion

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ContextMenuStrip MouseRightEvent = null;

        private bool bExcelUse = false;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CaldalixDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle2;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MultiSelect = false;
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 23;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StandardTab = true;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
