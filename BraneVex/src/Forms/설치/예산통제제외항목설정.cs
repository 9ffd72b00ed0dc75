/*
 * Shows the expenditure codes of one fiscal year in a read-only grid with a check column and
 * stores the checked codes in the budget-control exemption table. The Load handler fills the year
 * combo and selects the current year. That raises the combo's SelectedIndexChanged handler, which
 * calls FillCode. FillCode runs two queries: one for the year's codes and one for every stored
 * exemption code. It rebuilds the grid and checks each row whose code is already stored. Cell
 * clicks toggle one check, and 선택 and 제외 set or clear the checks of all selected rows. Save clears
 * the year's stored codes after a confirmation and then inserts one row per checked code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using IxveNix.Win;
using IxveNix.Win.Controls;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.설치
{
    /// <summary>
    /// Lists the expenditure codes of one fiscal year and writes the checked ones to the exemption
    /// table.
    /// </summary>
    public class 예산통제제외항목설정 : DimodeBaseSDI
    {
        #region 지역변수
        /// <summary>
        /// Holds the check column now in the grid, and FillCode replaces it with a new instance on
        /// every load. The click, select, remove and save handlers look the column up by its name
        /// CheckBox1, not through this field.
        /// </summary>
        private DataGridViewCheckBoxColumn _checkcolumn1;
        #endregion

        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cboYears;
        private DimodeDataGridView cashListDataGridView;
        private DimodeButton btnClose;
        private DimodeButton btnSave;
        private DimodeButton btnRemove;
        private DimodeButton btnSelect;
        /// <summary>
        /// The designer's component container, which Dispose releases when it is not null.
        /// </summary>
        private IContainer components = null;

        #region 생성자-예산통제제외항목설정()
        public 예산통제제외항목설정()
        {
            // InitializeComponent also attaches every event handler, Load included, so nothing on
            // the form responds before it has run.
            InitializeComponent();
        }
        #endregion

        #region Form Event
        #region 폼로드-예산통제제외항목설정_Load(object sender, EventArgs e)
        private void 예산통제제외항목설정_Load(object sender, EventArgs e)
        {
            try
            {
                // This overrides the designer's single-row selection so that 선택 and 제외 can mark
                // many rows at once.
                cashListDataGridView.MultiSelect = true;

                // FillYears receives the combo by ref and fills its item list. If CASHTHISYEAR is
                // not among those items, no item is selected and the grid gets no columns.
                DimodeUtils.DefineLists.FillYears(ref cboYears);
                // Setting the text selects the matching year, which raises SelectedIndexChanged
                // and fills the grid through FillCode.
                cboYears.Text = Constants.Cash.CASHTHISYEAR;

                // This removes the first-row selection the grid keeps after filling, so 선택 and 제외
                // act on no rows until the user picks some.
                cashListDataGridView.ClearSelection();
            }
            catch (Exception ce)
            {
                // Every handler here sends its exception to DisplayError with the form's name, so
                // a failure shows a message instead of ending the form.
                base.DisplayError(base.Name, ce.Message, ce);
            }
            finally { }
        }
        #endregion
        #endregion

        #region Button Event
        #region 제외-btnRemove_Click(object sender, EventArgs e)
        /// <summary>
        /// Clears the check on each selected row. The database changes only when Save runs.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // With FullRowSelect, a click on any cell selects the whole row, so SelectedRows
                // holds each row the user picked.
                foreach (DataGridViewRow rowData in cashListDataGridView.SelectedRows)
                {
                    rowData.Cells["CheckBox1"].Value = false;
                }
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
            finally { }
        }
        #endregion

        #region 저장-btnSave_Click(object sender, EventArgs e)
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT ");
                sb.AppendLine(" COUNT(*) ");
                // The count covers the whole table and not just the year on screen, so stored
                // exemptions of any year bring up the confirmation.
                sb.AppendLine(" FROM " + Constants.Cash.BEFORECONTROLFREE);

                ArrayList clause = new ArrayList();

                // r is the stored row count. Zero skips both the confirmation and the delete.
                var r = DimodeUtils.Code.GetNumberFromDataBase(sb.ToString());
                string cquery = string.Empty;

                int resultExecute = 0;

                // The confirmation appears only when stored codes exist; with an empty table the
                // marked codes are inserted straight away.
                if (r > 0)
                {
                    if (base.ConfirmMessage("예산통제 제외코드가  이미 존재합니다.준비된 내용으로 저장하시겠습니까?") == DialogResult.OK)
                    {
                        sb = new StringBuilder();
                        // Only the codes of the year on screen are cleared, so the exemptions of
                        // codes that other years alone hold stay.
                        sb.AppendLine(" DELETE FROM " + Constants.Cash.BEFORECONTROLFREE);
                        sb.AppendLine(" WHERE CODE IN (SELECT CODE FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE [IO] = 2 AND [YEAR] = @YEAR)");
                        
                        // The year is passed as the @YEAR parameter, taken from the combo's text.
                        resultExecute = DataAccess.Execute(sb.ToString(), new SqlParameter[] { new SqlParameter("@YEAR", cboYears.Text) }, base.Name, "삭제", "-1", "없음");
                    }
                    else return;
                }
                // All rows are scanned here, not only the selected ones, so the check marks alone
                // decide what is written.
                foreach (DataGridViewRow rowData in cashListDataGridView.Rows)
                {
                    // Only cells holding true pass this test; cells that were never clicked still
                    // hold null.
                    if (DimodeUtils.Code.GetFd(rowData.Cells["CheckBox1"].Value).Equals("True"))
                    {
                        sb = new StringBuilder();

                        clause = new ArrayList();

                        // FillCode adds CODE cells as strings, so ToString returns the code as it
                        // was shown.
                        clause.Add(new DictionaryEntry("CODE", rowData.Cells["CODE"].Value.ToString()));
                        // Builds an insert into the exemption table that fills only the CODE
                        // column.
                        cquery = DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.Cash.BEFORECONTROLFREE, clause);

                        // Each insert runs on its own. An exception partway sends control to the
                        // catch, so the earlier delete and inserts stay in place and no completion
                        // message appears.
                        resultExecute = DataAccess.Execute(cquery, base.Name, "저장", "-1", "없음");
                    }
                }

                // This message also appears when no row was checked, and in that case only the
                // delete, if confirmed, has run.
                base.InformationMessage("완료하였습니다.");
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
            finally { }
        }
        #endregion

        #region 클릭-cashListDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        /// <summary>
        /// Only a click on the check column changes anything; clicks elsewhere merely move the
        /// selection.
        /// </summary>
        private void cashListDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header arrives with RowIndex -1.
                if (e.RowIndex < 0)
                    return;

                int ncol = e.ColumnIndex;

                int nrow = cashListDataGridView.CurrentRow.Index;

                string targetColumnName = cashListDataGridView.Columns[e.ColumnIndex].Name;

                // The grid is read-only, so a click never toggles a check box by itself, and this
                // handler flips the value instead. Only the check column holds bool values, so
                // clicks on the code columns change nothing.
                if (cashListDataGridView.Rows[nrow].Cells[ncol].ValueType == typeof(bool))
                {
                    DataGridViewCheckBoxCell dvc = new DataGridViewCheckBoxCell();

                    dvc = (DataGridViewCheckBoxCell)cashListDataGridView.Rows[nrow].Cells[ncol];
                    // Rows are added with three values only, so a check cell starts as null. Null
                    // counts as unchecked, and the first click checks it.
                    if (dvc.Value == null)
                        dvc.Value = false;

                    // A bool value prints as "True" or "False", so this switch flips the value.
                    // Any other value is left unchanged.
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
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
            finally { }
        }
        #endregion

        #region 선택-btnSelect_Click(object sender, EventArgs e)
        /// <summary>
        /// Checks every selected row. MultiSelect was switched on in Load, so Shift-click or
        /// Ctrl-click ranges can be marked in one press.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow rowData in cashListDataGridView.SelectedRows)
                {
                    rowData.Cells["CheckBox1"].Value = true;
                }
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
            finally { }
        }
        #endregion
        #endregion

        #region 사용자정의 FUNCTION
        #region FillCode()
        /// <summary>
        /// Runs on every year change. It queries the year's expenditure codes, makes one grid
        /// column per result column and appends the check column. It then adds the rows and checks
        /// those whose code appears in the stored exemption list. For example, if 5101 is stored
        /// and the year has code 5101, that row opens checked.
        /// </summary>
        private void FillCode(string year)
        {// 코드를 채움
            try
            {
                // The columns are rebuilt on every call, so switching years drops any unsaved
                // check marks and reloads them from the stored list.
                cashListDataGridView.Columns.Clear();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT CODE ");
                // Each code fills at most one of the two columns. With HASCHILD = 1 its SECTION
                // goes to D1CODE and D2CODE is NULL, which shows as an empty cell; with 0 it is
                // the reverse.
                sb.AppendLine(",(CASE WHEN HASCHILD = 1 THEN SECTION END) AS D1CODE");
                sb.AppendLine(",(CASE WHEN HASCHILD = 0 THEN SECTION END) AS D2CODE ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Convert.ToDecimal throws if either range constant is not numeric, and the catch
                // below then ends the load.
                sb.AppendLine(" WHERE [IO] = 2 AND CODE BETWEEN " +
                                Convert.ToDecimal(Constants.RdnameDef.EXPENDITUREFROM) + "  AND  " +
                                Convert.ToDecimal(Constants.RdnameDef.EXPENDITURETO));

                int yearValue;
                // If the combo text does not parse, yearValue stays 0 and the query asks for year
                // 0.
                int.TryParse(cboYears.Text, out yearValue);
                sb.AppendLine(" AND [YEAR] = " + yearValue);
                sb.AppendLine(" ORDER BY CODE ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                cashListDataGridView.SuspendLayout();

                // Each result column becomes an unbound text column with the same name. The code
                // below depends on the names CODE, D1CODE and D2CODE existing.
                foreach (DataColumn col in ds.Tables[0].Columns)
                    cashListDataGridView.Columns.Add(col.ColumnName, col.ColumnName);
               
                cashListDataGridView.SortDisable();

                sb = new StringBuilder();
                // This list is not filtered by year, so a code stored while another year was shown
                // also checks its row here.
                sb.AppendLine(" SELECT CODE FROM " + Constants.Cash.BEFORECONTROLFREE);
                sb.AppendLine(" ORDER BY CODE ");

                DataSet dsH = DataAccess.GetDataSet(sb.ToString());

                // n counts up the display positions, giving CODE 0, D1CODE 1, D2CODE 2 and the
                // check column 3.
                int n = 0;

                cashListDataGridView.Columns["CODE"].HeaderText = "코드";
                cashListDataGridView.Columns["CODE"].Width = 90;
                cashListDataGridView.Columns["CODE"].DisplayIndex = n;
                cashListDataGridView.Columns["CODE"].Visible = true;
                cashListDataGridView.Columns["CODE"].DefaultCellStyle.BackColor = Color.Gainsboro;

                n += 1;
                cashListDataGridView.Columns["D1CODE"].HeaderText = "상위항목";
                cashListDataGridView.Columns["D1CODE"].Width = 140;
                cashListDataGridView.Columns["D1CODE"].DisplayIndex = n;
                cashListDataGridView.Columns["D1CODE"].Visible = true;

                n += 1;
                cashListDataGridView.Columns["D2CODE"].HeaderText = "하위항목";
                cashListDataGridView.Columns["D2CODE"].Width = 140;
                cashListDataGridView.Columns["D2CODE"].DisplayIndex = n;
                cashListDataGridView.Columns["D2CODE"].Visible = true;

                n += 1;
                // The false argument makes a two-state column, so a cell holds only true, false or
                // its starting null.
                _checkcolumn1 = new DataGridViewCheckBoxColumn(false);
                _checkcolumn1.HeaderText = "선택";
                _checkcolumn1.DataPropertyName = "CheckBox1";
                _checkcolumn1.Name = "CheckBox1";
                _checkcolumn1.Width = 35;
                _checkcolumn1.DisplayIndex = n;
                // This column is added after the data columns, so the Rows.Add call below fills
                // only the first three cells.
                cashListDataGridView.Columns.Add(_checkcolumn1);

                n += 1;

                // The stored codes are kept as strings so they can be compared with the string
                // values in the grid's CODE cells.
                ArrayList a = new ArrayList();

                foreach (DataRow rowH in dsH.Tables[0].Rows)
                {
                    a.Add(rowH["CODE"].ToString());
                }

                int rows = 0;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // ToString on a database NULL gives an empty string, so D1CODE and D2CODE
                    // cells hold "" and not null.
                    cashListDataGridView.Rows.Add(new object[] { row["CODE"].ToString(), row["D1CODE"].ToString(),
                                                                         row["D2CODE"].ToString()});

                    rows += 1;

                    // DoEvents keeps the window painting during the fill, but it also lets other
                    // clicks run before the loop ends.
                    Application.DoEvents();
                }

                foreach (DataGridViewColumn column in cashListDataGridView.Columns)
                {
                    // AllCells sizes each column to its contents, which takes over from the fixed
                    // widths set above.
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

                // Each stored code scans the rows from the top. With 50 stored codes and 200 rows,
                // that comes to at most 10,000 comparisons.
                if (a.Count > 0 )
                {
                    foreach (string h in a)
                    {
                        foreach (DataGridViewRow rowData in cashListDataGridView.Rows)
                        {
                            // The break stops at the first row with this code, so a code that
                            // repeats in the grid is checked only once.
                            if(h.Equals(rowData.Cells["CODE"].Value.ToString()))
                            {
                                rowData.Cells["CheckBox1"].Value = true;
                                break;
                            }
                        }
                    }
                }


                // This pairs with the SuspendLayout call made before the columns were added.
                cashListDataGridView.ResumeLayout();
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
            finally { }
        }
        #endregion
        #endregion

        /// <summary>
        /// Runs both from the Text assignment in Load and when the user picks a year.
        /// </summary>
        private void cboYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No year is selected, so there is nothing to load.
                if (cboYears.SelectedIndex == -1) return;

                // The index check above ensures an item is selected, so SelectedItem is not null
                // here.
                FillCode(cboYears.SelectedItem.ToString());
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
            finally { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer components and then lets the base form dispose the rest.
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
        /// Creates the controls and places them in dimodeGroupBoxFill1, which this class inherits.
        /// It sets the grid to read-only, full-row selection and single selection, and Load later
        /// lifts that last setting. It also attaches the Load, combo, grid CellClick and four
        /// button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(예산통제제외항목설정));
            this.dimodeLabel1 = new DimodeLabel();
            this.cboYears = new DimodeComboBox();
            this.cashListDataGridView = new DimodeDataGridView();
            this.btnClose = new DimodeButton();
            this.btnSave = new DimodeButton();
            this.btnRemove = new DimodeButton();
            this.btnSelect = new DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRemove);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYears);
            this.dimodeGroupBoxFill1.Size = new Size(638, 660);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Location = new Point(26, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(53, 12);
            this.dimodeLabel1.TabIndex = 4;
            this.dimodeLabel1.Text = "회계년도";
            // 
            // cboYears
            // 
            this.cboYears.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboYears.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboYears.FormattingEnabled = true;
            this.cboYears.Location = new Point(85, 12);
            this.cboYears.Name = "cboYears";
            this.cboYears.Size = new Size(121, 20);
            this.cboYears.TabIndex = 5;
            this.cboYears.TabStop = false;
            this.cboYears.SelectedIndexChanged += new EventHandler(this.cboYears_SelectedIndexChanged);
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = Color.GhostWhite;
            this.cashListDataGridView.BorderStyle = BorderStyle.Fixed3D;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.cashListDataGridView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.cashListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashListDataGridView.ContextUse_Excel = false;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(42, 97, 151);
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = cellStyle;
            this.cashListDataGridView.EditMode = DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new Point(11, 46);
            this.cashListDataGridView.Margin = new Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new Size(517, 603);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 352;
            this.cashListDataGridView.TabStop = false;
            this.cashListDataGridView.CellClick += new DataGridViewCellEventHandler(this.cashListDataGridView_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.ButtonStyle = DimodeButton.BtnStyle.Default;
            this.btnClose.ButtonType = DimodeButton.BtnType.Normal;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(542, 158);
            this.btnClose.MessageBoxType = DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(84, 23);
            this.btnClose.TabIndex = 357;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.ButtonStyle = DimodeButton.BtnStyle.Default;
            this.btnSave.ButtonType = DimodeButton.BtnType.Custom;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(542, 102);
            this.btnSave.MessageBoxType = DimodeButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(84, 22);
            this.btnSave.TabIndex = 355;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = ((Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRemove.ButtonStyle = DimodeButton.BtnStyle.Default;
            this.btnRemove.ButtonType = DimodeButton.BtnType.Custom;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.FlatStyle = FlatStyle.Flat;
            this.btnRemove.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnRemove.ForeColor = Color.White;
            this.btnRemove.Location = new Point(542, 74);
            this.btnRemove.MessageBoxType = DimodeButton.MsgType.None;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(84, 22);
            this.btnRemove.TabIndex = 354;
            this.btnRemove.Text = "제외";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackgroundImage = ((Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSelect.ButtonStyle = DimodeButton.BtnStyle.Default;
            this.btnSelect.ButtonType = DimodeButton.BtnType.Custom;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = FlatStyle.Flat;
            this.btnSelect.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.ForeColor = Color.White;
            this.btnSelect.Location = new Point(542, 46);
            this.btnSelect.MessageBoxType = DimodeButton.MsgType.None;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(84, 22);
            this.btnSelect.TabIndex = 353;
            this.btnSelect.Text = "1.선택";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // 예산통제제외항목설정
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(638, 660);
            this.Name = "예산통제제외항목설정";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "예산통제제외항목설정";
            this.Load += new EventHandler(this.예산통제제외항목설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
