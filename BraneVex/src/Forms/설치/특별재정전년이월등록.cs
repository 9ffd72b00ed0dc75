/*
 * Keeps one carried-over amount for each fiscal year and category in a single table. Load fills
 * the year and category combos and then lists the chosen year's rows in the grid, and picking
 * another year lists again. Clicking a row copies its year, category and amount into the inputs,
 * where the amount box keeps its own thousands separators and they are stripped again before any
 * write. Register checks for an existing year and category pair before it inserts, while modify
 * and delete act on the grid's current row through its hidden U key. Each write reloads the grid
 * through FillLv1List and then restores a selection.
 */
#region NameSpace
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Text.RegularExpressions;

#endregion

namespace BraneVex.Forms.설치
{
	/// <summary>
	/// Form for the balance carried over from the previous year, per fiscal year and special-fund
	/// category, stored in _tableName. Entries are added, changed and deleted through the buttons;
	/// the grid is read-only.
	/// </summary>
	public class 특별재정전년이월등록 : DimodeBaseSDI
	{
        private DimodeGroupBox gbLv1;
        private DimodeButton btnLv1Clear;
        private DimodeButton btnLv1Delete;
        private DimodeButton btnLv1Modify;
        private DimodeButton btnLv1New;
        /// <summary>
        /// Amount input, capped at 13 characters by the designer; it holds digits, a minus sign and
        /// the separators added by txtMoney_TextChanged.
        /// </summary>
        private DimodeTextBox txtMoney;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel4;
        private DimodeComboBox comboCashPart;
        private DimodeComboBox comboYear;
        private DimodeButton btnClose;
        /// <summary>
        /// Lists only the selected year's rows; its current row is the entry that modify and delete
        /// act on.
        /// </summary>
        private DimodeDataGridView DvDefLv1;

        /// <summary>
        /// Every query built in this form reads or writes this one table.
        /// </summary>
        private string _tableName = TableNames.CASHPARTOVERYEAR;

        private System.ComponentModel.IContainer components = null;

		public 특별재정전년이월등록()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

        #region 초기화

        /// <summary>
        /// Has no catch, so a failure here reaches the caller, which is the catch in the Load
        /// handler.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref comboYear);
                // On a DropDownList combo, selecting this year can raise
                // comboYear_SelectedIndexChanged and reload the grid.
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                CashCode.FillCashPart(ref comboCashPart);
            }
            finally { }
        }

        /// <summary>
        /// Reads YEAR, BANKPART, MONEY and U for the year in comboYear. It has no catch, so a
        /// non-numeric year or a query failure is handled by whichever caller catches.
        /// </summary>
        private void FillLv1List()
        {
            try
            {
                ArrayList dataColumns = new ArrayList();
                dataColumns.AddRange(new object[] { 
                    "YEAR",
                    "BANKPART",
                    "MONEY",
                    "U"
                });

                ArrayList orderClause = new ArrayList();
                ArrayList whereClause = new ArrayList();
                // The only filter is the year; no order columns are passed in orderClause.
                whereClause.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));

                string query = SQLStringBuilder.GetSelectClause(dataColumns, _tableName, whereClause, orderClause);

                DataSet ds = DataAccess.GetDataSet(query);

                // The grid is unbound first, so a year with no rows shows an empty grid instead of
                // the previous year's rows.
                DvDefLv1.DataSource = null;

                // Both early returns leave the grid unbound, so the column setup below runs only
                // when rows exist.
                if (ds.Tables.Count.Equals(0)) return;

                if (ds.Tables[0].Rows.Count.Equals(0)) return;

                DvDefLv1.DataSource = ds.Tables[0];
                DvDefLv1.Refresh();
                // Labels follow the dataColumns order: YEAR, BANKPART, MONEY, U.
                DvDefLv1.ColumnsLabelText(new string[] { 
                    "년도",
                    "재정구분",
                    "금액",
                    "일련번호"
                });
                DvDefLv1.ColumnsSize(new Int32[]{
                    60,
                    120,
                    120,
                    100
                });
                // U is the row key used by modify and delete, so it is kept as a hidden column.
                DvDefLv1.ColumnsInvisible(new string[] { "U" });
                DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "U" });

                // Index 2 is MONEY, following the order of dataColumns above.
                DvDefLv1.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                DvDefLv1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DvDefLv1.SortDisable();

                // The header back color shows only because the next line turns off visual styles
                // for the headers.
                DvDefLv1.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 250, 255);                
                DvDefLv1.EnableHeadersVisualStyles = false;
            }
            finally { }
        }

        #endregion
        
        #region 컨트롤이벤트

        #region >DgvVersion 이벤트 

        /// <summary>
        /// The panel is filled from the grid's current row, not from the clicked cell's row index.
        /// </summary>
        void DvDefLv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null) return;

                FillPanelInfo();

            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// The grid holds only the selected year's rows, so setting comboYear to the row's year
        /// normally leaves the selection unchanged and does not reload the grid.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // The amount is shown as a plain number; txtMoney_TextChanged then adds the
                // separators.
                comboYear.Text = DvDefLv1.CurrentRow.Cells["YEAR"].Value.ToString();
                // On a DropDownList combo, assigning Text selects the item whose text matches the
                // stored category.
                comboCashPart.Text = DvDefLv1.CurrentRow.Cells["BANKPART"].Value.ToString();

                txtMoney.Text = Convert.ToDouble(DvDefLv1.CurrentRow.Cells["MONEY"].Value).ToString();
                    
            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }
        #endregion

        #region >버튼 트랜잭션이벤트

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex reg = new Regex(@"[0-9]");
                // This matches when the text holds at least one digit. A lone "-" or an empty box
                // is left as it is.
                bool isNumeric = reg.IsMatch(txtMoney.Text);

                if (isNumeric.Equals(false))
                {
                    return;
                }

                if (txtMoney.Text != "")
                {
                    // Thousands separators are stripped before parsing. Setting Text below raises
                    // this handler again, but the reformatted text gives the same result, so the
                    // second pass changes nothing. Example: "1234567" becomes "1,234,567"; the
                    // format drops any fraction.
                    string money = txtMoney.Text.Replace(",", "");
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(money));

                    // Assigning Text puts the caret back at the start, so it is moved to the end
                    // to let typing continue.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }

            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Only digits, backspace (char 8) and '-' get through. Any other key, a comma included, is
        /// marked handled and is not inserted.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '-')
                {
                    e.Handled = true;
                }

            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Only the amount is cleared. The year, the category and the grid selection stay as they
        /// are.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                txtMoney.Text = "";
            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Runs in this order: require an amount, refuse a duplicate year and category, insert,
        /// report the count, reload the list.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            string query = string.Empty;
            try
            {
                // After formatting, the box is empty only when nothing was typed or it was
                // cleared.
                if (txtMoney.Text.Length.Equals(0))
                {
                    base.InformationMessage("금액은 반드시 입력하셔야 합니다.");
                    return;
                }

                // A fiscal year may hold each category only once. A non-numeric year makes ToInt32
                // throw before any query runs.
                query = " SELECT [BANKPART] " +
                        " FROM " + _tableName +
                        " WHERE [YEAR] = " + Convert.ToInt32(comboYear.Text) +
                        " AND [BANKPART] = '" + comboCashPart.Text.Replace("'", "''") + "' ";

                ds = DataAccess.GetDataSet(query);

                // Any row in the first result table means the pair already exists.
                if (ds.Tables.Count.Equals(0) == false)
                {
                    if (ds.Tables[0].Rows.Count.Equals(0) == false)
                    {
                        base.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }

                ArrayList dataColumns = new ArrayList();
                // The year is inserted as the combo text, while the duplicate check above converts
                // it to an int.
                dataColumns.Add(new DictionaryEntry("YEAR", comboYear.Text));
                dataColumns.Add(new DictionaryEntry("BANKPART", comboCashPart.Text));
                // The amount is stored without separators, for example "1,500,000" becomes
                // "1500000".
                dataColumns.Add(new DictionaryEntry("MONEY", txtMoney.Text.Replace(",", "")));

                query = SQLStringBuilder.GetInsertClause(_tableName, dataColumns);

                int recCnt = DataAccess.Execute(query, base.Name, "등록");

                base.InformationMessage(recCnt.ToString() + "건을 처리하였습니다.");

                // Reloads the selected year so the new row appears in the grid.
                FillLv1List();
            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally
            {
                // The finally block also runs on the early returns above, so the DataSet is
                // disposed on every path out of the try.
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current row at once, with no confirmation prompt in this handler.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null) 
                {
                    base.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                if ("".Equals(_tableName)) return;

                // Deletes by the row's U value, with single quotes doubled inside the literal.
                int recCnt = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + DvDefLv1.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'", base.Name, "등록");
                // No row removed is treated as a failure and reported through the catch block.
                if (recCnt.Equals(0))
                    throw new Exception("삭제하기가 실패하였습니다.");

                // The index is read before the reload rebinds the grid. The previous row is then
                // selected, or row 0 when the first row was deleted. Example: deleting index 3
                // selects index 2.
                int curr = DvDefLv1.CurrentRow.Index;
                FillLv1List();

                // When the last row is deleted, curr - 1 is the new last index. Example: with 5
                // rows, deleting index 4 leaves 4 rows and selects index 3.
                if (curr.Equals(0)) curr++;

                // An empty grid after the reload has no row to select.
                if (DvDefLv1.Rows.Count.Equals(0) == false)
                    DvDefLv1.CurrentCell = DvDefLv1.Rows[curr - 1].Cells[0];
            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Only MONEY is written. The year and category shown in the inputs are not used to find or
        /// change the row.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            string query = string.Empty;

            try
            {
                if (DvDefLv1.CurrentRow == null) 
                {
                    base.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                ArrayList dataColumns = new ArrayList();
                dataColumns.Add(new DictionaryEntry("MONEY", txtMoney.Text.Replace(",", "")));

                ArrayList whereClause = new ArrayList();
                // The row is matched by its U value, not by year and category.
                whereClause.Add(new DictionaryEntry("U", DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));

                query = SQLStringBuilder.GetUpdateClause(_tableName, dataColumns, whereClause, SQLStringBuilder.AndOr.And);

                int recCnt = DataAccess.Execute(query, base.Name, "수정");

                base.InformationMessage(recCnt.ToString() + "건을 처리하였습니다.");

                // An update does not change the row count, so the same index stays valid after the
                // reload.
                int curr = DvDefLv1.CurrentRow.Index;
                FillLv1List();

                DvDefLv1.CurrentCell = DvDefLv1.Rows[curr].Cells[0];

            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Only Return is acted on here; all other keys go through KeyPress.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    // Enter in the amount box registers a new entry, the same as the 등록 button.
                    btnLv1New_Click(sender, e);
                }
            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Raised when the user picks a year and also when FillComboBox or FillPanelInfo sets
        /// comboYear.Text. With no catch here, a failure in FillLv1List reaches the code that
        /// changed the selection.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so there is no year to list.
            if (comboYear.SelectedIndex.Equals(-1)) return;

            FillLv1List();
        } 
        #endregion

        #endregion
        private void 특별재정전년이월등록_Load(object sender, EventArgs e)
        {
            try
            {
                // The install-password check runs first, but _blExit is looked at only after the
                // combos and grid are filled, so the form loads its data before it can close.
                CheckInstallPassword();
                FillComboBox();
                FillLv1List();

                if (_blExit) { this.Close(); return; }
            }
            catch (Exception ex) { base.DisplayError(base.Name, ex.Message, ex); }
            finally { }
        }

        #region Component Designer generated code
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(특별재정전년이월등록));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboCashPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.DvDefLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Clear);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Delete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1New);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(408, 402);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.comboCashPart);
            this.gbLv1.Controls.Add(this.comboYear);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtMoney);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "특별재정전년이월등록 정보";
            this.gbLv1.Location = new System.Drawing.Point(6, 12);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(303, 130);
            this.gbLv1.TabIndex = 52;
            // 
            // comboCashPart
            // 
            this.comboCashPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCashPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCashPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCashPart.FormattingEnabled = true;
            this.comboCashPart.Location = new System.Drawing.Point(90, 60);
            this.comboCashPart.Name = "comboCashPart";
            this.comboCashPart.Size = new System.Drawing.Size(121, 20);
            this.comboCashPart.TabIndex = 11;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(90, 34);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(121, 20);
            this.comboYear.TabIndex = 10;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(58, 88);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 9;
            this.dimodeLabel2.Text = "금액";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(58, 62);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 8;
            this.dimodeLabel1.Text = "구분";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(34, 37);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 7;
            this.dimodeLabel4.Text = "회계년도";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Location = new System.Drawing.Point(90, 86);
            this.txtMoney.MaxLength = 13;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(121, 21);
            this.txtMoney.TabIndex = 1;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Clear.BackgroundImage")));
            this.btnLv1Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(337, 107);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Clear.TabIndex = 6;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Delete.BackgroundImage")));
            this.btnLv1Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(337, 79);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Delete.TabIndex = 5;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(337, 51);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Modify.TabIndex = 4;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1New.BackgroundImage")));
            this.btnLv1New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(337, 23);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(61, 22);
            this.btnLv1New.TabIndex = 3;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(337, 135);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 23);
            this.btnClose.TabIndex = 130;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DvDefLv1
            // 
            this.DvDefLv1.AllowUserToAddRows = false;
            this.DvDefLv1.AllowUserToDeleteRows = false;
            this.DvDefLv1.AllowUserToResizeRows = false;
            this.DvDefLv1.BackgroundColor = System.Drawing.Color.White;
            this.DvDefLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvDefLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvDefLv1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefLv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvDefLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvDefLv1.Location = new System.Drawing.Point(6, 147);
            this.DvDefLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefLv1.MultiSelect = false;
            this.DvDefLv1.Name = "DvDefLv1";
            this.DvDefLv1.ReadOnly = true;
            this.DvDefLv1.RowHeadersVisible = false;
            this.DvDefLv1.RowTemplate.Height = 23;
            this.DvDefLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv1.Size = new System.Drawing.Size(299, 245);
            this.DvDefLv1.StandardTab = true;
            this.DvDefLv1.TabIndex = 131;
            this.DvDefLv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDefLv1_CellClick);
            // 
            // 특별재정전년이월등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(408, 402);
            this.Name = "특별재정전년이월등록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "특별재정전년이월등록 정의";
            this.Load += new System.EventHandler(this.특별재정전년이월등록_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 리소스 해제

        /// <summary>
        /// The designer container is disposed only when disposing is true; base.Dispose then
        /// releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
