/*
 * Maintains the bank code table from one setup form, with name, code, use flag and category fields
 * above a grid that lists every row. Load runs the installation password check, fills the grid and
 * then either closes the form or loads the category list. Clicking a grid row copies that row into
 * the input fields. Insert, update and delete build SQL from the fields and run it through
 * DataAccess, then call FillData. Update and delete take their key from the grid's current row, so
 * the selection and the fields together decide what is written.
 */
namespace BraneVex.Forms.설치
{
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Setup screen for the bank code table. Every insert, update and delete reloads the whole grid
    /// through FillData, and update and delete locate the record by its hidden "U" column.
    /// </summary>
    public class 은행코드정의 : DimodeBaseSDI
    {
        private DimodeButton btnClose;
        private DimodeButton btnLv1Clear;
        private DimodeButton btnLv1Delete;
        private DimodeButton btnLv1Modify;
        private DimodeButton btnLv1New;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtCodeName;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtCode;
        /// <summary>
        /// Its state goes to the USE column through CheckedByStar in both insert and update, and a
        /// row click sets it back from the USE cell.
        /// </summary>
        private DimodeCheckBox chkUse;
        private DimodeDataGridView DvDefLv1;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Validation checks SelectedIndex, but GUBUN is written from the combo's Text, so the
        /// stored value is the displayed item text, not its index.
        /// </summary>
        private DimodeComboBox cboGubun;
        private IContainer components = null;

        /// <summary>
        /// The form only builds its controls here. Data loads in the Load handler.
        /// </summary>
        public 은행코드정의()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The checks run in order: name, then code, then category. The first blank field shows a
        /// message and stops, so nothing is written until all three are set.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCodeName.Text.Trim().Equals(""))
                {
                    base.InformationMessage("명칭을 입력해주세요.");
                }
                else if (this.txtCode.Text.Trim().Equals(""))
                {
                    base.InformationMessage("코드를 입력해주세요.");
                }
                else if (this.cboGubun.SelectedIndex < 0)
                {
                    base.InformationMessage("구분을 선택해주세요.");
                }
                else
                {
                    // Each entry pairs a column name with its value. The name and code are
                    // trimmed, so surrounding spaces never reach the table.
                    ArrayList valueList = new ArrayList();
                    valueList.Add(new DictionaryEntry("CODENAME", this.txtCodeName.Text.Trim()));
                    valueList.Add(new DictionaryEntry("CODE", this.txtCode.Text.Trim()));
                    valueList.Add(new DictionaryEntry("USE", this.chkUse.CheckedByStar));
                    valueList.Add(new DictionaryEntry("GUBUN", this.cboGubun.Text));

                    // U is not among the inserted columns, so this screen never supplies the key
                    // that update and delete later match on.
                    string query = SQLStringBuilder.GetInsertClause(TableNames.BANKDEF, valueList);
                    int num = DataAccess.Execute(query, Name, "등록");

                    this.lbStatus.Text = "자료 등록을 완료되었습니다.";
                    // Only the category is reset after an insert, so the next entry must pick one
                    // again. Name, code and the use flag stay filled.
                    this.cboGubun.SelectedIndex = -1;
                    this.cboGubun.Text = string.Empty;
                    // The grid reloads from the database, not from the entered values, so the new
                    // row shows where CODE ASC places it.
                    this.FillData();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads every row of the table, sorted by CODE ascending, and binds the first table of the
        /// result to the grid. Labels, widths and the hidden column are set again on each call
        /// because the binding is replaced. If the query throws, the binding step is never reached
        /// and the grid keeps its previous rows.
        /// </summary>
        private void FillData()
        {
            try
            {
                ArrayList col = new ArrayList();
                // This order fixes the grid columns. The label and size arrays below match the
                // first four entries by position, and the trailing "U" is hidden. Reorder all
                // three together.
                col.AddRange(new object[] { "USE", "CODENAME", "CODE", "GUBUN", "U" });
                // An empty where list means no filter, so every row is shown.
                ArrayList wheres = new ArrayList();
                ArrayList orders = new ArrayList();
                orders.Add(new DictionaryEntry("CODE", "ASC"));
                string query = SQLStringBuilder.GetSelectClause(col, TableNames.BANKDEF, wheres, orders);
                DataSet set = DataAccess.GetDataSet(query);
                this.DvDefLv1.DataSource = set.Tables[0];
                // Sorting is disabled so row positions keep the CODE ASC order. Delete and modify
                // rely on that order to reselect by index.
                this.DvDefLv1.SortDisable();
                this.DvDefLv1.ColumnsLabelText(new string[] { "사용", "명칭", "코드", "구분" });
                this.DvDefLv1.ColumnsSize(new int[] { 50, 220, 100, 80 });
                this.DvDefLv1.ColumnsInvisible(new string[] { "U" });
                // The header colour is applied only because EnableHeadersVisualStyles is turned
                // off next. With visual styles on, WinForms ignores the header BackColor.
                this.DvDefLv1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xe0, 250, 0xff);
                this.DvDefLv1.EnableHeadersVisualStyles = false;
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs once when the form loads.
        /// </summary>
        private void 은행코드정의_Load(object sender, EventArgs e)
        {
            try
            {
                // This runs first. Its result is read from _blExit only after the grid has been
                // filled.
                this.CheckInstallPassword();
                // New entries default to in use.
                this.chkUse.Checked = true;
                this.FillData();

                // The category list is loaded only when the screen stays open after the
                // installation password check.
                if (base._blExit)
                {
                    base.Close();
                }
                else
                {
                    DefineLists.FillBabnkDefGubun(ref this.cboGubun);
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// This resets name, code and the use flag but leaves the category, the opposite of what
        /// insert resets.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                this.chkUse.Checked = true;
                this.txtCodeName.Text = string.Empty;
                this.txtCode.Text = string.Empty;
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the current row by its U key after a confirmation. It then reloads the grid and
        /// moves the selection to a neighbouring position.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows or nothing is selected.
                if (this.DvDefLv1.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 데이터를 선택해주세요");
                }
                else if (DialogResult.OK == base.ConfirmMessage("선택하신 내역을 정말로 지우시겠습니까?"))
                {
                    StringBuilder builder = new StringBuilder();
                    ArrayList wheres = new ArrayList();
                    // "U" is the row key. Rows are never matched on CODE or CODENAME.
                    wheres.Add(new DictionaryEntry("U", this.DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));
                    string query = SQLStringBuilder.GetDeleteClause(TableNames.BANKDEF, wheres, SQLStringBuilder.AndOr.AND);
                    // The input fields are left as they were, so they may still show the deleted
                    // row.
                    int num = DataAccess.Execute(query, Name, "저장");
                    // The position must be read before FillData rebinds the grid, because the
                    // rebind resets CurrentRow.
                    int index = this.DvDefLv1.CurrentRow.Index;
                    this.FillData();

                    // Selection moves to the row above the deleted one. A deleted first row maps
                    // to 0, not -1. Deleting index 3 selects index 2. Deleting index 0 selects the
                    // new index 0.
                    if (index == 0)
                    {
                        index++;
                    }

                    // Once the last remaining row is gone the table is empty, and Rows[0] would
                    // throw.
                    if (this.DvDefLv1.Rows.Count != 0)
                    {
                        // Cells[0] is the USE column, the first visible column.
                        this.DvDefLv1.CurrentCell = this.DvDefLv1.Rows[index - 1].Cells[0];
                    }

                    this.lbStatus.Text = "자료 삭제를 완료되었습니다.";
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Updates the selected grid row with the current field values. The same three field checks
        /// as insert apply, plus a selection check and a confirmation.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            // Despite the query above, the update is built and run with only the validations shown
            // here. Name and code are checked for blanks, as in insert.
            DataSet set = null;
            string query = string.Empty;

            try
            {
                if (this.DvDefLv1.CurrentRow == null)
                {
                    base.InformationMessage("수정할 내용을 선택해주세요.");
                }
                else if (this.txtCodeName.Text.Trim().Equals(""))
                {
                    base.InformationMessage("명칭을 입력해주세요.");
                }
                else if (this.txtCode.Text.Trim().Equals(""))
                {
                    base.InformationMessage("코드를 입력해주세요.");
                }
                else if (this.cboGubun.SelectedIndex < 0)
                {
                    base.InformationMessage("구분을 선택해주세요.");
                }
                else if (DialogResult.OK == base.ConfirmMessage("선택하신 내역을 정말로 수정하시겠습니까?"))
                {
                    ArrayList valueList = new ArrayList();
                    valueList.Add(new DictionaryEntry("CODENAME", this.txtCodeName.Text.Trim()));
                    valueList.Add(new DictionaryEntry("CODE", this.txtCode.Text.Trim()));
                    valueList.Add(new DictionaryEntry("USE", this.chkUse.CheckedByStar));
                    valueList.Add(new DictionaryEntry("GUBUN", this.cboGubun.Text));

                    ArrayList wheres = new ArrayList();
                    // The key comes from the current grid row, not from the fields. If the user
                    // selects another row after editing, the edited values are written to that
                    // other row.
                    wheres.Add(new DictionaryEntry("U", this.DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));
                    query = SQLStringBuilder.GetUpdateClause(TableNames.BANKDEF, valueList, wheres, SQLStringBuilder.AndOr.AND);
                    int num = DataAccess.Execute(query, Name, "수정");

                    // The position is taken before the fields are cleared and the grid is
                    // reloaded. The selection is restored by position, not by record, so after
                    // re-sorting by CODE it can land on a different entry.
                    int index = this.DvDefLv1.CurrentRow.Index;
                    this.txtCode.Text = string.Empty;
                    this.txtCodeName.Text = string.Empty;
                    this.chkUse.Checked = true;
                    // The fields are already empty when the grid reloads, so the form shows no
                    // record until a row is clicked.
                    this.FillData();

                    // This is the same index arithmetic as delete. Editing index 0 keeps index 0,
                    // and editing index 4 selects index 3. Cells[1] is the name column, not the
                    // flag column.
                    if (index == 0)
                    {
                        index++;
                    }

                    if (this.DvDefLv1.Rows.Count != 0)
                    {
                        this.DvDefLv1.CurrentCell = this.DvDefLv1.Rows[index - 1].Cells[1];
                    }

                    this.lbStatus.Text = "자료 수정을 완료되었습니다.";
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                if (set != null)
                {
                    set.Dispose();
                }
            }
        }

        /// <summary>
        /// Copies the clicked row into the input fields, ready for modify or delete.
        /// </summary>
        private void DvDefLv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DvDefLv1.CurrentRow != null)
                {
                    // The combo is a DropDownList, so assigning a Text that matches no item does
                    // not change the selection. Clearing it first leaves it empty, rather than
                    // showing the previous row's category, when GUBUN is not in the list.
                    this.cboGubun.SelectedIndex = -1;
                    this.cboGubun.Text = string.Empty;
                    this.txtCodeName.Text = this.DvDefLv1.CurrentRow.Cells["CODENAME"].Value.ToString();
                    this.txtCode.Text = this.DvDefLv1.CurrentRow.Cells["CODE"].Value.ToString();
                    // CheckedByStar reads the same USE string format that insert and update write.
                    this.chkUse.CheckedByStar = this.DvDefLv1.CurrentRow.Cells["USE"].Value.ToString();
                    this.cboGubun.Text = this.DvDefLv1.CurrentRow.Cells["GUBUN"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Closes the form without saving anything entered in the fields.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside the base form's dimodeGroupBoxFill1 and wires each button's
        /// Click, the grid's CellClick and the form's Load. The grid is read-only, allows no
        /// user-added or user-deleted rows, uses full-row selection and allows only one selection
        /// at a time, so CurrentRow is always the single row the handlers act on. The name and code
        /// boxes are limited to 50 and 10 characters. The category combo is a DropDownList, which
        /// is why a row click clears its selection before setting its Text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(은행코드정의));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.btnClose = new DimodeButton();
            this.btnLv1Clear = new DimodeButton();
            this.btnLv1Delete = new DimodeButton();
            this.btnLv1Modify = new DimodeButton();
            this.btnLv1New = new DimodeButton();
            this.dimodeLabel8 = new DimodeLabel();
            this.txtCodeName = new DimodeTextBox();
            this.dimodeLabel7 = new DimodeLabel();
            this.txtCode = new DimodeTextBox();
            this.chkUse = new DimodeCheckBox();
            this.DvDefLv1 = new DimodeDataGridView();
            this.dimodeStatusStrip1 = new DimodeStatusStrip();
            this.lbStatus = new ToolStripStatusLabel();
            this.cboGubun = new DimodeComboBox();
            this.dimodeLabel1 = new DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.DvDefLv1.BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkUse);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCodeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Clear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Delete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1New);
            this.dimodeGroupBoxFill1.Size = new Size(640, 0x21f);
            this.btnClose.BackgroundImage = (Image) manager.GetObject("btnClose.BackgroundImage");
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.ButtonStyle = DimodeButton.BtnStyle.Free;
            this.btnClose.ButtonType = DimodeButton.BtnType.닫기;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(0x223, 0x7c);
            this.btnClose.MessageBoxType = DimodeButton.MsgType.Normal;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x54, 0x17);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnLv1Clear.BackgroundImage = (Image) manager.GetObject("btnLv1Clear.BackgroundImage");
            this.btnLv1Clear.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLv1Clear.ButtonStyle = DimodeButton.BtnStyle.Free;
            this.btnLv1Clear.ButtonType = DimodeButton.BtnType.닫기;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = FlatStyle.Flat;
            this.btnLv1Clear.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.btnLv1Clear.ForeColor = Color.White;
            this.btnLv1Clear.Location = new Point(0x223, 0x60);
            this.btnLv1Clear.MessageBoxType = DimodeButton.MsgType.Normal;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new Size(0x54, 0x16);
            this.btnLv1Clear.TabIndex = 7;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.Click += new EventHandler(this.btnLv1Clear_Click);
            this.btnLv1Delete.BackgroundImage = (Image) manager.GetObject("btnLv1Delete.BackgroundImage");
            this.btnLv1Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLv1Delete.ButtonStyle = DimodeButton.BtnStyle.Free;
            this.btnLv1Delete.ButtonType = DimodeButton.BtnType.삭제;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = FlatStyle.Flat;
            this.btnLv1Delete.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.btnLv1Delete.ForeColor = Color.White;
            this.btnLv1Delete.Location = new Point(0x223, 0x44);
            this.btnLv1Delete.MessageBoxType = DimodeButton.MsgType.Normal;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new Size(0x54, 0x16);
            this.btnLv1Delete.TabIndex = 6;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.Click += new EventHandler(this.btnLv1Delete_Click);
            this.btnLv1Modify.BackgroundImage = (Image) manager.GetObject("btnLv1Modify.BackgroundImage");
            this.btnLv1Modify.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLv1Modify.ButtonStyle = DimodeButton.BtnStyle.Free;
            this.btnLv1Modify.ButtonType = DimodeButton.BtnType.삭제;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = FlatStyle.Flat;
            this.btnLv1Modify.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.btnLv1Modify.ForeColor = Color.White;
            this.btnLv1Modify.Location = new Point(0x223, 40);
            this.btnLv1Modify.MessageBoxType = DimodeButton.MsgType.Normal;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new Size(0x54, 0x16);
            this.btnLv1Modify.TabIndex = 5;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.Click += new EventHandler(this.btnLv1Modify_Click);
            this.btnLv1New.BackgroundImage = (Image) manager.GetObject("btnLv1New.BackgroundImage");
            this.btnLv1New.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLv1New.ButtonStyle = DimodeButton.BtnStyle.Free;
            this.btnLv1New.ButtonType = DimodeButton.BtnType.삭제;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = FlatStyle.Flat;
            this.btnLv1New.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.btnLv1New.ForeColor = Color.White;
            this.btnLv1New.Location = new Point(0x223, 12);
            this.btnLv1New.MessageBoxType = DimodeButton.MsgType.Normal;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new Size(0x54, 0x16);
            this.btnLv1New.TabIndex = 4;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.Click += new EventHandler(this.btnLv1New_Click);
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = Color.Transparent;
            this.dimodeLabel8.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.dimodeLabel8.Location = new Point(0x1a, 0x1c);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new Size(0x1d, 12);
            this.dimodeLabel8.TabIndex = 0x8a;
            this.dimodeLabel8.Text = "명칭";
            this.txtCodeName.BackColor = SystemColors.Window;
            this.txtCodeName.BorderStyle = BorderStyle.FixedSingle;
            this.txtCodeName.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.txtCodeName.Location = new Point(0x3d, 0x17);
            this.txtCodeName.MaxLength = 50;
            this.txtCodeName.Name = "txtCodeName";
            this.txtCodeName.Size = new Size(0x112, 0x15);
            this.txtCodeName.TabIndex = 0;
            this.txtCodeName.TextBoxType = DimodeTextBox.TxtBoxType.All;
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = Color.Transparent;
            this.dimodeLabel7.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.dimodeLabel7.Location = new Point(0x160, 0x1c);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new Size(0x1d, 12);
            this.dimodeLabel7.TabIndex = 0x89;
            this.dimodeLabel7.Text = "코드";
            this.txtCode.BackColor = SystemColors.Window;
            this.txtCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtCode.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.txtCode.Location = new Point(0x183, 0x17);
            this.txtCode.MaxLength = 10;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(0x5b, 0x15);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextBoxType = DimodeTextBox.TxtBoxType.All;
            this.chkUse.AutoSize = true;
            this.chkUse.BackColor = Color.Transparent;
            this.chkUse.CheckedByNumber = 0;
            this.chkUse.CheckedByStar = "";
            this.chkUse.CheckedByYN = "N";
            this.chkUse.Location = new Point(0x1e4, 0x1a);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new Size(0x30, 0x10);
            this.chkUse.TabIndex = 2;
            this.chkUse.Text = "사용";
            this.chkUse.UseVisualStyleBackColor = true;
            this.DvDefLv1.AllowUserToAddRows = false;
            this.DvDefLv1.AllowUserToDeleteRows = false;
            this.DvDefLv1.AllowUserToResizeRows = false;
            this.DvDefLv1.BackgroundColor = Color.White;
            this.DvDefLv1.BorderStyle = BorderStyle.Fixed3D;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.DvDefLv1.ColumnHeadersDefaultCellStyle = style;
            this.DvDefLv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvDefLv1.ContextUse_Excel = false;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.DvDefLv1.DefaultCellStyle = style2;
            this.DvDefLv1.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvDefLv1.Location = new Point(0x1c, 0x4e);
            this.DvDefLv1.Margin = new Padding(2);
            this.DvDefLv1.MultiSelect = false;
            this.DvDefLv1.Name = "DvDefLv1";
            this.DvDefLv1.ReadOnly = true;
            this.DvDefLv1.RowHeadersVisible = false;
            this.DvDefLv1.RowTemplate.Height = 0x17;
            this.DvDefLv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv1.Size = new Size(0x1f8, 0x1b4);
            this.DvDefLv1.StandardTab = true;
            this.DvDefLv1.TabIndex = 3;
            this.DvDefLv1.CellClick += new DataGridViewCellEventHandler(this.DvDefLv1_CellClick);
            this.dimodeStatusStrip1.Items.AddRange(new ToolStripItem[] { this.lbStatus });
            this.dimodeStatusStrip1.Location = new Point(0, 0x209);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new Size(640, 0x16);
            this.dimodeStatusStrip1.TabIndex = 150;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(0, 0x11);
            this.cboGubun.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboGubun.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboGubun.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGubun.FormattingEnabled = true;
            this.cboGubun.Location = new Point(0x3d, 50);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Size = new Size(0x8e, 20);
            this.cboGubun.TabIndex = 0x8b;
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.dimodeLabel1.Location = new Point(0x1a, 0x35);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(0x1d, 12);
            this.dimodeLabel1.TabIndex = 140;
            this.dimodeLabel1.Text = "구분";
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(640, 0x21f);
            base.Controls.Add(this.dimodeStatusStrip1);
            base.Name = "은행코드정의";
            this.Text = "은행코드정의";
            base.Load += new EventHandler(this.은행코드정의_Load);
            base.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            base.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.DvDefLv1.EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
