/*
 * Records recurring expenditure entries. It lists rows of the Constants.Cash.ODETAIL_CONT table in
 * a grid, lets the user insert, update and delete them, and copies the selected rows into
 * Constants.Cash.CASHGUBUN for a chosen date and GUBUN key. A search saves its WHERE and ORDER BY
 * text in _whereCondition and _orderCondition, so the count and total query and every refresh
 * after an edit reuse the last filters. The visible code combo and a hidden twin are always filled
 * together with the same arguments. Lookups scan the twin and apply the found index to the visible
 * combo. The start-date picker sets the cash year, which chooses the code list and the year used
 * in the SUBSECTION column.
 */
namespace BraneVex.Forms.재정
{
    using CodeVendor.Controls;
    using BraneVex.Forms.공통;
    using BraneVex.Forms.설치;
    using BraneVex.Properties;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Constants = BraneVex.Constants;

    /// <summary>
    /// State lives in the fields below. _cashYear follows the start-date picker. _whereCondition
    /// and _orderCondition hold the clauses of the last search, and _selectAttribute is the column
    /// list every grid query selects. Grid edits read and write the table named in _tableName; only
    /// the repeat action in btnResDay_Click writes to Constants.Cash.CASHGUBUN.
    /// </summary>
    public class 반복지출기록 : DimodeBaseSDI
    {
        private DimodeButton btnClear;
        private DimodeButton btnModify;
        private DimodeButton btnDelete;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel17;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel dimodeLabel1;
        private DimodeButton btnRangeSearch;
        private DimodeComboBox comboOrder3;
        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboOrder1;
        private DimodeLabel dimodeLabel29;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        private DimodeTextBox txtIosection;
        private DimodeTextBox txtCode;
        private DimodeComboBox comboWeeks;
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtMoney;
        private DimodeTextBox txtEtc;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel8;
        private DimodeRadioButton radioMoney;
        private DimodeDataGridView detail1DataGridView;
        private IContainer components = null;
        /// <summary>
        /// Select list shared by all grid queries. InitData1 clears and refills it before each
        /// query because one entry embeds the year in a function call, so a stale list would
        /// compute SUBSECTION for the wrong year.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        private DimodeComboBox comboInputCode;
        private DimodeTextBox txtTotal;
        private DimodeTextBox txtTotalCount;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel9;
        private DimodeButton btnExcel;
        private DimodeRadioButton radioEtc;
        private DimodeButton btnClose;
        /// <summary>
        /// Cash year computed from timeIODateStart by DimodeDate.GetCashYear. It stays empty until
        /// the picker first changes, and while it is empty InitData1 uses comboYear.Text instead.
        /// </summary>
        private string _cashYear = string.Empty;
        /// <summary>
        /// WHERE clause of the last search, written by FillCashGubun or FillCashGubun_Load.
        /// FillTotalCashGubun and ReFillCashGubun reuse it, so counts and refreshes match the
        /// grid's filters. It is empty until the first search runs.
        /// </summary>
        private string _whereCondition = string.Empty;
        /// <summary>
        /// ORDER BY clause built from comboOrder1 to comboOrder3. Only ReFillCashGubun appends it,
        /// because the search methods pass the order combos to GetSelectClause directly.
        /// </summary>
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Every insert, update, delete, search and total on this form uses this table; only the
        /// repeat action writes elsewhere.
        /// </summary>
        private string _tableName = Constants.Cash.ODETAIL_CONT;
        private DimodeLabel dimodeLabel6;
        private DimodeTextBox txtName;
        private DimodeTextBox txtSubCode;
        private DimodeComboBox cboSubSection;
        private DimodeComboBox cboBuseo;
        private DimodeButton btnNew;
        /// <summary>
        /// Hidden combo filled with the same rows as comboInputCode. Lookups step through its items
        /// by index and copy the found index into comboInputCode. That only lines up because both
        /// are filled by CashCode.FillCashCode with identical arguments.
        /// </summary>
        private DimodeComboBox comboInputCodeSearch;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtDifference;
        private DimodeTextBox txtHeap;
        private DimodeTextBox txtBefore;
        private DimodeTextBox txtPercent;
        private DimodeCheckBox chkBudget;
        private DimodeCheckBox chkDateNoCertification;
        private DimodeLabel dimodeLabel11;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeDateTimePicker timeTARGETIODATE1;
        private DimodeLabel dimodeLabel12;
        private DimodeButton btnResDay;
        private DimodeComboBox comboGUBUN;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboOBankName;
        private DimodeButton btnReference;
        private DimodeButton btnAccount;
        private DimodeLabel dimodeLabel14;
        private DimodeComboBox cboOffName;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtiopers0;
        private DimodeLabel dimodeLabel16;
        private DimodeComboBox cboOutCashCode;

        /// <summary>
        /// Order matters. InitializeComponent creates the controls that SetPermissions and InitData
        /// use, and InitData binds the empty grid before any query. InitData1 runs here before
        /// comboYear is filled, but every fill method rebuilds the select list again before it
        /// queries.
        /// </summary>
        public 반복지출기록()
        {
            this.InitializeComponent();
            base.SetPermissions(base.Name);
            this.InitData();
            this.InitData1();
        }

        /// <summary>
        /// Opens the 예금주등록 form modally; nothing on this form is changed after it closes.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            예금주등록 form = new 예금주등록();
            form.ShowDialog();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControlType1();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Deletes each selected grid row from _tableName by its U value and logs one history entry
        /// per row. It then reloads the grid with the saved search filters and moves the current
        /// cell one row above its old position. Cancelling the confirmation, or having no current
        /// row, leaves the data untouched.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            string str2 = string.Empty;
            double num = 0.0;
            string str3 = string.Empty;
            string str4 = string.Empty;
            try
            {
                DataGridViewRow currentRow = this.detail1DataGridView.CurrentRow;
                if (currentRow == null)
                {
                    base.InformationMessage("삭제할 내용을 선택해주세요");
                }
                else
                {
                    ArrayList arrayList;
                    if (base.ConfirmMessage("선택된 지출 기록이 삭제됩니다.") == DialogResult.Cancel)
                    {
                        return;
                    }
                    StringBuilder builder = new StringBuilder();
                    arrayList = new ArrayList();
                    arrayList.Add(new DictionaryEntry("-1", "없음"));
                    // The server date and time stamps are taken once, before the loop, so every
                    // history entry written for this delete carries the same date and time.
                    string serverYearMonthDay = DimodeDate.GetServerYearMonthDay10();
                    string currentDateTimeType = DimodeDate.GetCurrentDateTimeType5();
                    // Load turns on MultiSelect, so several rows can be selected here, and each is
                    // deleted and logged separately. If a row fails partway through, the catch
                    // ends the loop and the rows already handled stay deleted.
                    foreach (DataGridViewRow row2 in this.detail1DataGridView.SelectedRows)
                    {
                        str = row2.Cells["U"].Value.ToString();
                        str2 = row2.Cells["IODATE1"].Value.ToString();
                        num = Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(row2.Cells["MONEY"].Value));
                        str3 = row2.Cells["IOSECTIONS"].Value.ToString();
                        str4 = row2.Cells["ETC"].Value.ToString();
                        // Single quotes in the U value are doubled before it goes into the DELETE
                        // text, so A'B appears as 'A''B' in the statement.
                        DataAccess.Execute("DELETE " + this._tableName + " WHERE [U] = '" + str.Replace("'", "''") + "'");
                        // The history key is the table name followed by four row values, all
                        // joined by slashes. For example, U 15, IOSECTIONS Rent, money 50000 and
                        // an empty ETC give a key ending in /15/Rent/50000/.
                        string dataSourceName = string.Format("{0}/{1}/{2}/{3}/{4}", new object[] { this._tableName, str, str3, num, str4 });
                        IxveNix.Win.DataAccess.WriteHistoryCash(dataSourceName, base.Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayList, serverYearMonthDay, currentDateTimeType);
                    }
                    // The row index is read before the refresh because ReFillCashGubun rebinds the
                    // grid and replaces its rows. FillTotalCashGubun and FillBudget then recompute
                    // the total and budget boxes from the same saved filters.
                    int index = this.detail1DataGridView.CurrentRow.Index;
                    this.ReFillCashGubun();
                    this.FillTotalCashGubun();
                    this.FillBudget();
                    if (this.detail1DataGridView.Rows.Count != 0)
                    {
                        // After the refresh the cursor goes to the row just above the old
                        // position, or to the first row when the first row was deleted; deleting
                        // row 4 selects row 3. The detail boxes are then reloaded from that row.
                        // If the grid is now empty, the boxes keep their old values.
                        if (index == 0)
                        {
                            this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[0].Cells[0];
                        }
                        else
                        {
                            this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[index - 1].Cells[0];
                        }
                        this.FillDetail1Content();
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Exports the grid through DimodeExcel only when it has at least one row.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detail1DataGridView.Rows.Count != 0)
                {
                    new IxveNix.Win.DimodeUtils.DimodeExcel().ShowExcel(this.detail1DataGridView);
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Overwrites the grid's current row in _tableName with every value in the entry boxes,
        /// matched by that row's U value. Validation runs before the confirmation and needs four
        /// things: a code other than empty or 0, a date, a GUBUN and an amount. The grid is then
        /// reloaded with the saved filters, and the cursor returns to the row with the same U
        /// wherever the sort placed it.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            try
            {
                string str4;
                int num;
                DataGridViewRow currentRow;
                DataRowView view;
                ArrayList arrayList;
                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    base.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (this.timeIODateStart.Value.Equals(""))
                {
                    base.InformationMessage("날짜를 입력하세요.");
                    return;
                }
                if (this.comboGUBUN.Text.Equals(""))
                {
                    base.InformationMessage("구분을 선택하세요.");
                    this.comboGUBUN.Focus();
                    return;
                }
                if (this.txtMoney.Text.Equals(""))
                {
                    base.InformationMessage("금액을 입력하지 않았습니다.");
                    this.txtMoney.Focus();
                    return;
                }
                currentRow = this.detail1DataGridView.CurrentRow;
                if (currentRow == null)
                {
                    base.InformationMessage("수정할 내용을 선택해주세요.");
                }
                else
                {
                    if (base.ConfirmMessage("선택된 지출 기록이 수정됩니다.") == DialogResult.Cancel)
                    {
                        return;
                    }
                    // YEAR comes from the entry date, not from comboYear, so a record dated into
                    // another cash year is stored under that year.
                    string cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                    str4 = this.txtCode.Text.ToString();
                    num = this.comboInputCode.SelectedIndex;
                    // Section numbers and the full name come from the DataRowView at
                    // comboInputCode's selected index. With nothing selected the index is -1,
                    // Items[-1] throws, and the catch shows the error without updating anything.
                    view = (DataRowView)this.comboInputCode.Items[num];
                    arrayList = new ArrayList();
                    arrayList.Add(new DictionaryEntry("IO", 2));
                    // Dashes are removed from the yyyy-MM-dd picker text, so the date is stored as
                    // an eight-digit yyyyMMdd integer. MONTH keeps the first six digits, yyyyMM,
                    // as a string.
                    arrayList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                    arrayList.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                    arrayList.Add(new DictionaryEntry("CODE", Convert.ToInt32(str4)));
                    arrayList.Add(new DictionaryEntry("SEC1", Convert.ToInt32(view.Row["SEC1"].ToString())));
                    arrayList.Add(new DictionaryEntry("SEC2", Convert.ToInt32(view.Row["SEC2"].ToString())));
                    arrayList.Add(new DictionaryEntry("SEC3", Convert.ToInt32(view.Row["SEC3"].ToString())));
                    arrayList.Add(new DictionaryEntry("SEC4", Convert.ToInt32(view.Row["SEC4"].ToString())));
                    arrayList.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                    if (this.txtMoney.Text.Equals(""))
                    {
                        arrayList.Add(new DictionaryEntry("MONEY", 0));
                    }
                    else
                    {
                        // The thousands separators added by txtMoney_TextChanged are removed
                        // before parsing, so 1,250,000 is stored as the decimal 1250000.
                        arrayList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                    }
                    arrayList.Add(new DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                    arrayList.Add(new DictionaryEntry("IOSECTION", view.Row["FULLNAME"].ToString()));
                    arrayList.Add(new DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                    arrayList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(cashYear)));
                    arrayList.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));
                    // An empty subcode, as when the chosen item has no subsections, is stored as
                    // 0.
                    if (this.txtSubCode.Text.Equals(""))
                    {
                        arrayList.Add(new DictionaryEntry("SUBCODE", 0));
                    }
                    else
                    {
                        arrayList.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(this.txtSubCode.Text)));
                    }
                    arrayList.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                    arrayList.Add(new DictionaryEntry("IOPERS", this.txtName.Text));
                    arrayList.Add(new DictionaryEntry("IOPERS0", this.txtiopers0.Text));
                    arrayList.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                    arrayList.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                    arrayList.Add(new DictionaryEntry("GUBUN", this.comboGUBUN.Text));
                    if (this.cboOffName.SelectedIndex > -1)
                    {
                        if (!this.cboOffName.Text.Equals(""))
                        {
                            arrayList.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                            arrayList.Add(new DictionaryEntry("OFFNAME", this.cboOffName.SelectedItemValue.ToString()));
                        }
                        else
                        {
                            arrayList.Add(new DictionaryEntry("OFFCODE", ""));
                            arrayList.Add(new DictionaryEntry("OFFNAME", 0x63));
                        }
                    }
                    // When an expenditure division is chosen, its shown value goes into
                    // OUTCASHCODE and its key into OUTCASHORD; with none chosen, fixed fallback
                    // values are written.
                    if (this.cboOutCashCode.SelectedIndex > -1)
                    {
                        arrayList.Add(new DictionaryEntry("OUTCASHCODE", this.cboOutCashCode.SelectedItemValue.ToString()));
                        arrayList.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(this.cboOutCashCode.SelectedItemKey.ToString())));
                    }
                    else
                    {
                        arrayList.Add(new DictionaryEntry("OUTCASHCODE", ""));
                        arrayList.Add(new DictionaryEntry("OUTCASHORD", 0x63));
                    }
                    // The update has a single condition, the U value of the grid's current row, so
                    // only that row changes even when several rows are selected.
                    ArrayList list2 = new ArrayList();
                    list2.Add(new DictionaryEntry("U", this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));
                    str = SQLStringBuilder.GetUpdateClause(this._tableName, arrayList, list2, SQLStringBuilder.AndOr.And);
                    DataAccess.Execute(str, base.Name, "수정");
                    // The row's U value is saved before the refresh so the same record can be
                    // found after ReFillCashGubun rebinds the grid. When ColumnContainsIndex
                    // reports -1, the cursor stays wherever the rebinding put it.
                    int index = this.detail1DataGridView.CurrentRow.Index;
                    string str6 = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                    this.ReFillCashGubun();
                    this.FillTotalCashGubun();
                    this.FillBudget();
                    if (this.detail1DataGridView.Rows.Count > 0)
                    {
                        int num4 = this.detail1DataGridView.ColumnContainsIndex("U", str6);
                        if (num4 != -1)
                        {
                            this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[num4].Cells[0];
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Inserts one new row into _tableName from the entry boxes. It uses the same checks as
        /// btnModify_Click but needs no confirmation and no selected grid row. Pressing Enter in
        /// txtMoney or txtEtc also runs it, depending on which radio button is checked. Afterwards
        /// the grid is reloaded with the saved filters, the cursor moves to the last row, and only
        /// the per-entry boxes are cleared, so the next entry can reuse the same code, date and
        /// GUBUN.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                string str4;
                int num;
                DataRowView view;
                ArrayList arrayList;
                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    base.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (this.timeIODateStart.Value.Equals(""))
                {
                    base.InformationMessage("날짜를 입력하세요.");
                    return;
                }
                if (this.txtMoney.Text.Equals(""))
                {
                    base.InformationMessage("금액을 입력하지 않았습니다.");
                    this.txtMoney.Focus();
                    return;
                }
                if (this.comboGUBUN.Text.Equals(""))
                {
                    base.InformationMessage("구분을 선택하세요.");
                    this.comboGUBUN.Focus();
                    return;
                }
                string todayType = DimodeDate.GetTodayType1();
                str4 = this.txtCode.Text.ToString();
                num = this.comboInputCode.SelectedIndex;
                view = (DataRowView)this.comboInputCode.Items[num];
                string cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                arrayList = new ArrayList();
                arrayList.Add(new DictionaryEntry("IO", 2));
                arrayList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                arrayList.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                arrayList.Add(new DictionaryEntry("CODE", Convert.ToInt32(str4)));
                arrayList.Add(new DictionaryEntry("SEC1", Convert.ToInt32(view.Row["SEC1"].ToString())));
                arrayList.Add(new DictionaryEntry("SEC2", Convert.ToInt32(view.Row["SEC2"].ToString())));
                arrayList.Add(new DictionaryEntry("SEC3", Convert.ToInt32(view.Row["SEC3"].ToString())));
                arrayList.Add(new DictionaryEntry("SEC4", Convert.ToInt32(view.Row["SEC4"].ToString())));
                arrayList.Add(new DictionaryEntry("GUBUN", this.comboGUBUN.Text));
                arrayList.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                // An empty box or exactly 0 is stored as the integer 0. Any other text has its
                // commas removed and is parsed as a decimal, so 3,500 becomes 3500.
                if (this.txtMoney.Text.Equals("") || this.txtMoney.Text.Equals("0"))
                {
                    arrayList.Add(new DictionaryEntry("MONEY", 0));
                }
                else
                {
                    arrayList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                }
                arrayList.Add(new DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                arrayList.Add(new DictionaryEntry("IOSECTION", view.Row["FULLNAME"].ToString()));
                arrayList.Add(new DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                arrayList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(cashYear)));
                arrayList.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));
                if (this.txtSubCode.Text.Equals(""))
                {
                    arrayList.Add(new DictionaryEntry("SUBCODE", 0));
                }
                else
                {
                    arrayList.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(this.txtSubCode.Text)));
                }
                arrayList.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                arrayList.Add(new DictionaryEntry("IOPERS", this.txtName.Text));
                arrayList.Add(new DictionaryEntry("IOPERS0", this.txtiopers0.Text));
                arrayList.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                arrayList.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                // Payee text that was typed but matches no list item leaves SelectedIndex at -1,
                // so the insert stops with a message instead of saving a name without a code. An
                // empty payee box adds neither OFFCODE nor OFFNAME.
                if (!this.cboOffName.Text.Trim().Equals(""))
                {
                    if (this.cboOffName.SelectedIndex == -1)
                    {
                        base.InformationMessage("받으실분계좌를 다시 확인해주세요.");
                        return;
                    }
                    arrayList.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                    arrayList.Add(new DictionaryEntry("OFFNAME", this.cboOffName.SelectedItemValue.ToString()));
                }
                // A chosen expenditure division with text stores its value and key. With no
                // selection, fixed fallback values are written. A selection whose text is empty
                // adds neither column.
                if (this.cboOutCashCode.SelectedIndex > -1)
                {
                    if (!this.cboOutCashCode.Text.Equals(""))
                    {
                        arrayList.Add(new DictionaryEntry("OUTCASHCODE", this.cboOutCashCode.SelectedItemValue.ToString()));
                        arrayList.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(this.cboOutCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    arrayList.Add(new DictionaryEntry("OUTCASHCODE", ""));
                    arrayList.Add(new DictionaryEntry("OUTCASHORD", 0x63));
                }
                // The INSERT runs first; the grid refresh, totals and budget after it all reuse
                // the saved search filters.
                string str5 = SQLStringBuilder.GetInsertClause(this._tableName, arrayList);
                DataAccess.Execute(str5, base.Name, "등록");
                this.ReFillCashGubun();
                this.FillTotalCashGubun();
                this.FillBudget();
                // Moves the cursor to the last row of the reloaded grid; where the new record
                // shows depends on the saved sort order.
                if (this.detail1DataGridView.Rows.Count > 0)
                {
                    this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[this.detail1DataGridView.Rows.Count - 1].Cells[0];
                }
                // ClearControlType2 leaves the code, GUBUN, weeks, bank, payee and expenditure
                // division as they were, unlike ClearControlType1.
                this.ClearControlType2();
                this.txtCode.Focus();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// FillCashGubun must run before FillTotalCashGubun because the total query reuses the
        /// WHERE clause the search has just saved. All rows are then selected, so the repeat action
        /// copies the whole result unless the user narrows the selection.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.FillCashGubun();
                this.FillTotalCashGubun();
                this.detail1DataGridView.SelectAll();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Opens the 참조재정코드 dialog for the current cash year and, on OK, takes the CODE of the
        /// first returned row. It looks for that code among the leaf items of the hidden search
        /// combo and selects the same index in comboInputCode. When no leaf matches, it clears the
        /// code boxes. F1 also runs it through 지출기록_KeyDown.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                string str;
                int selectedIndex;
                참조재정코드 참조재정코드 = new 참조재정코드();
                참조재정코드.DrawOutCode(this._cashYear);
                참조재정코드.ShowDialog();
                DialogResult ok = 참조재정코드.DialogResult;
                if (ok == DialogResult.OK)
                {
                    DataTable returnData = new DataTable();
                    returnData = 참조재정코드.GetReturnData();
                    if (returnData != null)
                    {
                        if (returnData.Rows.Count != 0)
                        {
                            str = returnData.Rows[0]["CODE"].ToString();
                            selectedIndex = -1;
                            // A row matches only when its trimmed CODE equals the returned code
                            // and its HASCHILD is 0, so a code that has children is handled the
                            // same as no match.
                            for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                            {
                                DataRowView view;
                                this.comboInputCodeSearch.SelectedIndex = i;
                                view = (DataRowView)this.comboInputCodeSearch.Items[i];
                                if (str.Equals(view.Row["CODE"].ToString().Trim()))
                                {
                                    if (view.Row["HASCHILD"].ToString().Equals("0"))
                                    {
                                        selectedIndex = i;
                                        this.txtCode.Text = view.Row["CODE"].ToString();
                                        this.txtIosection.Text = view.Row["FULLNAME"].ToString();
                                        break;
                                    }
                                }
                            }
                            // Setting comboInputCode.SelectedIndex fires
                            // comboInputCode_SelectedValueChanged, which can write the code into
                            // txtCode again and reload the subsection list.
                            if (selectedIndex > -1)
                            {
                                this.comboInputCode.SelectedIndex = selectedIndex;
                            }
                            else
                            {
                                this.comboInputCode.SelectedIndex = -1;
                                this.txtCode.Text = "";
                                this.txtIosection.Text = "";
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Copies every selected grid row into Constants.Cash.CASHGUBUN under the target date and
        /// the chosen GUBUN key. It first deletes whatever that table already holds for the same
        /// TYPE and date. Running it twice for the same date and GUBUN therefore replaces the
        /// earlier copy instead of doubling it. Load and each search select all rows.
        /// </summary>
        private void btnResDay_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.comboGUBUN.Text.Equals(""))
                {
                    base.InformationMessage("구분을 선택하세요.");
                    this.comboGUBUN.Focus();
                    return;
                }
                // The target picker text must be the full ten-character yyyy-MM-dd form; any other
                // length returns without a message.
                if (this.timeTARGETIODATE1.Value.Length != 10)
                {
                    return;
                }
                // When CASHLOCKYN is Y, in either case, a date that CashCode.isEndData reports as
                // closed is refused before anything is deleted.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y") && CashCode.isEndData(this.timeTARGETIODATE1.Value))
                {
                    base.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                    return;
                }
                // The delete matches on TYPE, taken from the GUBUN key, and IODATE1 as yyyyMMdd,
                // joined with AND. It runs even when no grid row is selected.
                ArrayList deleteList = new ArrayList();
                deleteList.Add(new DictionaryEntry("TYPE", Convert.ToInt32(this.comboGUBUN.SelectedItemKey)));
                deleteList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeTARGETIODATE1.Value.Replace("-", "").ToString())));
                string query = SQLStringBuilder.GetDeleteClause(Constants.Cash.CASHGUBUN, deleteList, SQLStringBuilder.AndOr.And);
                DataAccess.Execute(query, base.Name, "반복지출", "-1", "없음");
                // The cash year is computed once from the target date, not from the source rows,
                // so the copied rows are filed under the target date's year.
                string cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeTARGETIODATE1.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // Each selected row becomes its own INSERT. If one fails, the catch ends the loop
                // and reports it; the rows inserted before it stay, and the completion message is
                // not shown.
                foreach (DataGridViewRow row in this.detail1DataGridView.SelectedRows)
                {
                    ArrayList arrayList = new ArrayList();
                    arrayList.Add(new DictionaryEntry("IO", 2));
                    arrayList.Add(new DictionaryEntry("TYPE", Convert.ToInt32(this.comboGUBUN.SelectedItemKey)));
                    arrayList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeTARGETIODATE1.Value.Replace("-", "").ToString())));
                    arrayList.Add(new DictionaryEntry("MONTH", this.timeTARGETIODATE1.Value.Replace("-", "").Substring(0, 6).ToString()));
                    // Numeric cells are converted through their text to decimal. A DBNull cell
                    // gives an empty string, which makes Convert.ToDecimal throw and ends the
                    // loop.
                    arrayList.Add(new DictionaryEntry("CODE", Convert.ToDecimal(row.Cells["CODE"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(row.Cells["SEC1"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(row.Cells["SEC2"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("SEC3", Convert.ToDecimal(row.Cells["SEC3"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("SEC4", Convert.ToDecimal(row.Cells["SEC4"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                    arrayList.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                    arrayList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(row.Cells["MONEY"].Value)));
                    // Text columns pass through Code.GetFd before they are stored.
                    arrayList.Add(new DictionaryEntry("ETC", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["ETC"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("IOSECTION", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["IOSECTION"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("IOSECTIONS", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["IOSECTIONS"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(cashYear)));
                    arrayList.Add(new DictionaryEntry("WEEKS", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["WEEKS"].Value.ToString())));
                    // A subcode above zero is copied as a decimal; zero or a negative value is
                    // stored as 0.
                    if (Convert.ToDecimal(row.Cells["SUBCODE"].Value.ToString()) > 0m)
                    {
                        arrayList.Add(new DictionaryEntry("SUBCODE", Convert.ToDecimal(row.Cells["SUBCODE"].Value.ToString())));
                    }
                    else
                    {
                        arrayList.Add(new DictionaryEntry("SUBCODE", 0));
                    }
                    arrayList.Add(new DictionaryEntry("BUSEO", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["BUSEO"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("IOPERS", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["IOPERS"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("IOPERS0", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["IOPERS0"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                    arrayList.Add(new DictionaryEntry("OBANKNAME", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["OBANKNAME"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("OFFCODE", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["OFFCODE"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("OFFNAME", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["OFFNAME"].Value.ToString())));
                    arrayList.Add(new DictionaryEntry("OUTCASHCODE", IxveNix.Win.DimodeUtils.Code.GetFd(row.Cells["OUTCASHCODE"].Value.ToString())));
                    query = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUN, arrayList);
                    DataAccess.Execute(query, base.Name, "반복지출");
                }
                base.InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the start and end pickers from comboYear and the month list. It passes
        /// SelectedIndex + 1, so the first list entry counts as 1, and passes both pickers by ref.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Copies the chosen subsection's key into txtSubCode. It also fires for each index that
        /// FillDetail1Content steps through while scanning the list.
        /// </summary>
        private void cboSubSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetSubSection();
        }

        /// <summary>
        /// On leaving the year combo, the date range is rebuilt with the fixed value 19 where the
        /// month handlers pass SelectedIndex + 1. The code selection and both code boxes are then
        /// cleared.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, 19, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Full reset behind btnClear. It clears the code, subsection, department, amount, names,
        /// remark, weeks, GUBUN and payee, and leaves the dates, bank, expenditure division and
        /// sort settings as they are.
        /// </summary>
        private void ClearControlType1()
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.cboSubSection.SelectedIndex = -1;
                this.txtSubCode.Text = "";
                this.cboBuseo.SelectedIndex = -1;
                this.txtMoney.Text = "";
                this.txtName.Text = "";
                this.txtiopers0.Text = "";
                this.txtEtc.Text = "";
                this.comboWeeks.Text = "";
                this.comboGUBUN.SelectedIndex = -1;
                this.comboGUBUN.Text = "";
                this.cboOffName.SelectedIndex = -1;
                this.cboOffName.Text = string.Empty;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Partial reset used after an insert; it clears only the subsection, department, amount,
        /// names and remark.
        /// </summary>
        private void ClearControlType2()
        {
            try
            {
                this.cboSubSection.SelectedIndex = -1;
                this.txtSubCode.Text = "";
                this.cboBuseo.SelectedIndex = -1;
                this.txtMoney.Text = "";
                this.txtName.Text = "";
                this.txtiopers0.Text = "";
                this.txtEtc.Text = "";
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Opening the code list clears the selection and everything derived from it, so an old
        /// code, subsection or department cannot stay paired with a newly picked item.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
                this.cboSubSection.SelectedIndex = -1;
                this.cboSubSection.Text = string.Empty;
                this.cboBuseo.SelectedIndex = -1;
                this.cboBuseo.Text = string.Empty;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Delete (0x2e) and Backspace (8) clear the combo text and both code boxes. Enter (13)
        /// looks for the first leaf item whose SECTION starts with the typed text. On a hit it
        /// fills the combo text, txtCode and txtIosection from that item; with no hit it clears the
        /// code boxes and keeps the typed text.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 0x2e)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
                else if (e.KeyValue == 8)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
                else if (e.KeyValue == 13)
                {
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }
                    else
                    {
                        // Prefix match: typed text of length 3 is compared with the first three
                        // characters of each trimmed SECTION, as returned by ExtUtil.GetLeft.
                        // Typing Off would match a SECTION of Office, but only if that row's
                        // HASCHILD is 0. Rows are scanned in list order and the first hit wins.
                        string subString = this.comboInputCode.Text;
                        int length = subString.Length;
                        int num2 = -1;
                        int num3 = 0;
                        while (num3 < this.comboInputCodeSearch.Items.Count)
                        {
                            DataRowView view;
                            this.comboInputCodeSearch.SelectedIndex = num3;
                            view = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                            if (ExtUtil.GetLeft(view.Row["SECTION"].ToString().Trim(), length).Equals(subString) && view.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                num2 = num3;
                                this.comboInputCode.Text = view.Row["SECTION"].ToString();
                                this.txtCode.Text = view.Row["CODE"].ToString();
                                this.txtIosection.Text = view.Row["FULLNAME"].ToString();
                                break;
                            }
                            num3++;
                        }
                        if (num2 < 0)
                        {
                            this.txtCode.Text = "";
                            this.txtIosection.Text = "";
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// When the selected value is a string, the hidden search combo is scanned for a leaf row
        /// with that CODE, and txtCode and txtIosection are filled from it. Writing txtCode
        /// triggers txtCode_TextChanged, which reloads the subsection list. Values of any other
        /// type are ignored.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int num = -1;
                if (this.comboInputCode.SelectedIndex > -1)
                {
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        string input = this.comboInputCode.SelectedValue.ToString();
                        int index = 0;
                        while (index < this.comboInputCodeSearch.Items.Count)
                        {
                            this.comboInputCodeSearch.SelectedIndex = index;
                            DataRowView view = (DataRowView)this.comboInputCodeSearch.Items[index];
                            if (input.Equals(view.Row["CODE"].ToString().Trim()) && view.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                num = index;
                                this.txtCode.Text = view.Row["CODE"].ToString();
                                this.txtIosection.Text = view.Row["FULLNAME"].ToString();
                                break;
                            }
                            index++;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Rebuilds the date range only when both a year and a month are selected. FillComboBox
        /// detaches this handler while it fills the year list.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.comboYear.SelectedIndex > -1) && (this.comboMonth.SelectedIndex > -1))
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// The payee selection is cleared before FillDetail1Content so its scan starts from no
        /// selection; a click with no current row does nothing.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.detail1DataGridView.CurrentRow != null)
                {
                    this.cboOffName.SelectedIndex = -1;
                    this.cboOffName.Text = string.Empty;
                    this.FillDetail1Content();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Disposes the component container together with the form.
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
        /// Runs only when chkBudget is checked. It first sums MONEY for IO 2 and the current cash
        /// year in the table named by the two constants, narrowed by the selected item's section
        /// numbers. It then sums BEFORE for the item's CODE in CASHGUBUNBASIC. The boxes show both
        /// totals, their difference and the ratio, with a warning when the difference is negative.
        /// With no item selected, it only clears the boxes.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                if (this.chkBudget.Checked)
                {
                    DataSet set;
                    this.txtHeap.Text = "";
                    this.txtBefore.Text = "";
                    this.txtDifference.Text = "";
                    this.txtPercent.Text = "";
                    // The table name is the two constants joined by an underscore.
                    string str = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + str + " ");
                    builder.AppendLine(" WHERE IO = 2 AND [YEAR] = " + this._cashYear);
                    DataRowView selectedItem = (DataRowView)this.comboInputCode.SelectedItem;
                    if (selectedItem != null)
                    {
                        // SEC1 always narrows the sum. SEC2 to SEC4 are added only when they are
                        // not 0, so an item whose SEC3 and SEC4 are 0 sums everything beneath its
                        // first two levels. The values are read by position from columns 3 to 6 of
                        // the selected row.
                        builder.AppendLine(" AND SEC1 = " + selectedItem.Row.ItemArray[3].ToString());
                        if (!selectedItem.Row.ItemArray[4].ToString().Equals("0"))
                        {
                            builder.AppendLine(" AND SEC2 = " + selectedItem.Row.ItemArray[4].ToString());
                        }
                        if (!selectedItem.Row.ItemArray[5].ToString().Equals("0"))
                        {
                            builder.AppendLine(" AND SEC3 = " + selectedItem.Row.ItemArray[5].ToString());
                        }
                        if (!selectedItem.Row.ItemArray[6].ToString().Equals("0"))
                        {
                            builder.AppendLine(" AND SEC4 = " + selectedItem.Row.ItemArray[6].ToString());
                        }
                        set = DataAccess.GetDataSet(builder.ToString());
                        double num = 0.0;
                        // A NULL sum, which SQL returns when no rows match, or an empty value
                        // counts as 0.
                        if (set.Tables[0].Rows.Count > 0)
                        {
                            if (set.Tables[0].Rows[0][0] == DBNull.Value)
                            {
                                num = 0.0;
                            }
                            else if (set.Tables[0].Rows[0][0].Equals(""))
                            {
                                num = 0.0;
                            }
                            else
                            {
                                num = Convert.ToDouble(set.Tables[0].Rows[0][0]);
                            }
                        }
                        this.txtHeap.Text = num.ToString();
                        builder = new StringBuilder();
                        set = new DataSet();
                        builder.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                        builder.AppendLine(" WHERE IO = 2 AND [YEAR] = " + this._cashYear);
                        builder.AppendLine(" AND CODE = " + selectedItem.Row.ItemArray[0].ToString());
                        set = DataAccess.GetDataSet(builder.ToString());
                        double num2 = 0.0;
                        if (set.Tables[0].Rows.Count > 0)
                        {
                            if (set.Tables[0].Rows[0][0] == DBNull.Value)
                            {
                                num2 = 0.0;
                            }
                            else if (set.Tables[0].Rows[0][0].Equals(""))
                            {
                                num2 = 0.0;
                            }
                            else
                            {
                                num2 = Convert.ToDouble(set.Tables[0].Rows[0][0]);
                            }
                        }
                        this.txtBefore.Text = num2.ToString();
                        // The difference is the BEFORE total minus the MONEY total, and the ratio
                        // is MONEY over BEFORE times 100. For example, BEFORE 1,200,000 and MONEY
                        // 300,000 give a difference of 900,000 and a ratio of 25. A BEFORE total
                        // of 0 skips the ratio, so nothing divides by zero.
                        double num3 = num2 - num;
                        this.txtDifference.Text = num3.ToString();
                        double num4 = 0.0;
                        if (num2 != 0.0)
                        {
                            num4 = (num / num2) * 100.0;
                            this.txtPercent.Text = num4.ToString();
                        }
                        if (num3 < 0.0)
                        {
                            base.InformationMessage("예산을 초과했습니다. 확인하세요.");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Builds the search from the form's boxes, saves the WHERE and ORDER BY clauses for later
        /// refreshes and totals, and binds the result to the grid. When C_ENV equals one specific
        /// value, the search uses the IODATE1 range between the two pickers; otherwise it uses the
        /// year in comboYear.
        /// </summary>
        private void FillCashGubun()
        {
            try
            {
                string str = string.Empty;
                ArrayList e = new ArrayList();
                ArrayList list2 = new ArrayList();
                ArrayList list3 = new ArrayList();
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("jalrilor"))
                {
                    // The range is a nested DictionaryEntry of start and end yyyyMMdd integers,
                    // made by removing the dashes from each picker's text.
                    e.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                }
                else
                {
                    e.Add(new DictionaryEntry("YEAR", Convert.ToInt32(this.comboYear.Text)));
                }
                e.Add(new DictionaryEntry("IO", 2));
                if (this.txtCode.Text.Length > 0)
                {
                    e.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                // GUBUN, the two names, weeks and department are added even when empty. CODE,
                // OFFCODE, SUBCODE and ETC are added only when filled.
                e.Add(new DictionaryEntry("GUBUN", this.comboGUBUN.Text));
                // Single quotes are removed from the name filters rather than doubled, so A'B is
                // searched as AB.
                e.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                e.Add(new DictionaryEntry("IOPERS0", this.txtiopers0.Text.Replace("'", "")));
                e.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));
                e.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                if ((this.cboOffName.SelectedIndex > -1) && !this.cboOffName.Text.Equals(""))
                {
                    e.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                }
                if (this.txtSubCode.Text.Length > 0)
                {
                    e.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(this.txtSubCode.Text)));
                }
                if (this.txtEtc.Text.Length > 0)
                {
                    // The remark is wrapped in % on both sides, the SQL wildcard for any text, so
                    // it can match anywhere in the stored value.
                    e.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));
                }
                list3.Add(this.comboOrder1);
                list3.Add(this.comboOrder2);
                list3.Add(this.comboOrder3);
                // The clauses are saved before the grid query, so FillTotalCashGubun, which runs
                // right after, counts the same rows.
                this._whereCondition = SQLStringBuilder.GetWhere(e, SQLStringBuilder.AndOr.And);
                this._orderCondition = SQLStringBuilder.GetOrder(list3);
                // InitData1 refreshes the select list so the SUBSECTION expression uses the
                // current year.
                this.InitData1();
                str = SQLStringBuilder.GetSelectClause(this._selectAttribute, this._tableName, e, list3);
                this.detail1DataGridView.DataSource = DataAccess.GetDataSet(str.ToString()).Tables[0];
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Load-time version of FillCashGubun. It is the same except that it always filters by the
        /// year in comboYear and never by the date range.
        /// </summary>
        private void FillCashGubun_Load()
        {
            try
            {
                string str = string.Empty;
                ArrayList e = new ArrayList();
                ArrayList list2 = new ArrayList();
                ArrayList list3 = new ArrayList();
                e.Add(new DictionaryEntry("YEAR", Convert.ToInt32(this.comboYear.Text)));
                e.Add(new DictionaryEntry("IO", 2));
                if (this.txtCode.Text.Length > 0)
                {
                    e.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                e.Add(new DictionaryEntry("GUBUN", this.comboGUBUN.Text));
                e.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                e.Add(new DictionaryEntry("IOPERS0", this.txtiopers0.Text.Replace("'", "")));
                e.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));
                e.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                if ((this.cboOffName.SelectedIndex > -1) && !this.cboOffName.Text.Equals(""))
                {
                    e.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                }
                if (this.txtSubCode.Text.Length > 0)
                {
                    e.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(this.txtSubCode.Text)));
                }
                if (this.txtEtc.Text.Length > 0)
                {
                    e.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));
                }
                list3.Add(this.comboOrder1);
                list3.Add(this.comboOrder2);
                list3.Add(this.comboOrder3);
                this._whereCondition = SQLStringBuilder.GetWhere(e, SQLStringBuilder.AndOr.And);
                this._orderCondition = SQLStringBuilder.GetOrder(list3);
                this.InitData1();
                str = SQLStringBuilder.GetSelectClause(this._selectAttribute, this._tableName, e, list3);
                this.detail1DataGridView.DataSource = DataAccess.GetDataSet(str.ToString()).Tables[0];
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Fills every list on the form and sets defaults: the current cash year, order combos at
        /// indexes 1, 2 and 0, and no selection for department, GUBUN, payee and expenditure
        /// division. Later in load, GetReistryInformation replaces the order defaults with any
        /// saved indexes.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year handler is detached while the list is filled and the year text is set,
                // so these changes do not rebuild the date range before the month list exists. It
                // is attached again right after.
                this.comboYear.SelectedIndexChanged -= new EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);
                CashCode.FillCashOrderListType3(ref this.comboOrder1);
                this.comboOrder1.SelectedIndex = 1;
                CashCode.FillCashOrderListType3(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 2;
                CashCode.FillCashOrderListType3(ref this.comboOrder3);
                this.comboOrder3.SelectedIndex = 0;
                // Both the start-date and month handlers are detached while the month list is
                // filled and its default chosen, so that choice neither rebuilds the range nor
                // reloads the code lists. They are attached again in reverse order.
                this.timeIODateStart.ValueChanged -= new EventHandler(this.timeIODateStart_ValueChanged);
                this.comboMonth.SelectedIndexChanged -= new EventHandler(this.cboMonth_SelectedIndexChanged);
                DefineLists.FillBungi(ref this.comboMonth);
                this.comboMonth.SelectedItem = "전쳬";
                this.comboMonth.SelectedIndexChanged += new EventHandler(this.cboMonth_SelectedIndexChanged);
                this.timeIODateStart.ValueChanged += new EventHandler(this.timeIODateStart_ValueChanged);
                DefineLists.FillWeeks(ref this.comboWeeks);
                CashCode.FillCashBuseo(ref this.cboBuseo);
                this.cboBuseo.SelectedIndex = -1;
                DefineLists.FillMonthWeekGubun(ref this.comboGUBUN);
                this.comboGUBUN.SelectedIndex = -1;
                DefineLists.FillBankDef(ref this.cboOBankName);
                DefineLists.FillCashOuter(ref this.cboOffName);
                this.cboOffName.SelectedIndex = -1;
                DefineLists.FillOutCashCode(ref this.cboOutCashCode);
                this.cboOutCashCode.SelectedIndex = -1;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Copies the grid's current row into the entry boxes, then restores three list selections
        /// by scanning for matching keys: the item code in the hidden search combo, the subcode in
        /// cboSubSection and the payee code in cboOffName. The code comes first because selecting
        /// it can rewrite txtCode and reload the subsection list that the second scan walks.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                string str;
                bool flag;
                int num;
                string str2;
                bool flag2;
                // IODATE1 is stored as yyyyMMdd and turned back into picker text. Setting the
                // start date can fire timeIODateStart_ValueChanged, which reloads both code lists
                // for that date's cash year before the scan below.
                this.timeIODateStart.Value = DimodeDate.GetShortDateString(this.detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                this.txtMoney.Text = Convert.ToDouble(this.detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                this.txtEtc.Text = this.detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                this.comboWeeks.Text = this.detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                this.cboBuseo.Text = this.detail1DataGridView.CurrentRow.Cells["BUSEO"].Value.ToString();
                this.txtName.Text = this.detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                this.txtiopers0.Text = this.detail1DataGridView.CurrentRow.Cells["IOPERS0"].Value.ToString();
                this.comboGUBUN.Text = this.detail1DataGridView.CurrentRow.Cells["GUBUN"].Value.ToString();
                this.cboOBankName.Text = this.detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                this.cboOutCashCode.Text = this.detail1DataGridView.CurrentRow.Cells["OUTCASHCODE"].Value.ToString();
                string str4 = this.detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool flag4 = false;
                int num3 = -1;
                // The scan compares column 0 of each item with the row's CODE and stops at the
                // first equal one; there is no HASCHILD check here.
                for (num = 0; num < this.comboInputCodeSearch.Items.Count; num++)
                {
                    this.comboInputCodeSearch.SelectedIndex = num;
                    DataRowView selectedItem = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                    if (selectedItem.Row.ItemArray[0].ToString().Equals(str4))
                    {
                        num3 = num;
                        flag4 = true;
                        break;
                    }
                }
                // An index found in the hidden combo can be applied to comboInputCode because both
                // lists hold the same rows in the same order.
                if (flag4)
                {
                    this.comboInputCode.SelectedIndex = num3;
                }
                else
                {
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
                // Setting SelectedIndex for each candidate fires
                // cboSubSection_SelectedIndexChanged every time, so txtSubCode holds each key in
                // turn until the match. num3 is reused, but it is only read after a match has set
                // it again.
                str = this.detail1DataGridView.CurrentRow.Cells["SUBCODE"].Value.ToString();
                flag = false;
                for (num = 0; num < this.cboSubSection.Items.Count; num++)
                {
                    this.cboSubSection.SelectedIndex = num;
                    string str5 = (string)this.cboSubSection.SelectedItemKey;
                    if (str5.Equals(str))
                    {
                        num3 = num;
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    this.cboSubSection.SelectedIndex = num3;
                }
                else
                {
                    this.cboSubSection.SelectedIndex = -1;
                    this.txtSubCode.Text = "";
                }
                // The same scan for the payee; when no key matches, cboOffName is left with no
                // selection.
                str2 = this.detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                flag2 = false;
                for (num = 0; num < this.cboOffName.Items.Count; num++)
                {
                    this.cboOffName.SelectedIndex = num;
                    string str6 = (string)this.cboOffName.SelectedItemKey;
                    if (str6.Equals(str2))
                    {
                        num3 = num;
                        flag2 = true;
                        break;
                    }
                }
                if (flag2)
                {
                    this.cboOffName.SelectedIndex = num3;
                }
                else
                {
                    this.cboOffName.SelectedIndex = -1;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Counts the rows and sums MONEY under the saved search clause, then shows both with
        /// thousands separators; a zero or empty result leaves the box blank. Before the first
        /// search _whereCondition is empty, so the query covers the whole table.
        /// </summary>
        private void FillTotalCashGubun()
        {
            try
            {
                string selectQuery = " SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY  FROM  " + this._tableName + " " + this._whereCondition;
                DataSet dataSetBySQL = DataAccess.GetDataSet(selectQuery);
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";
                if (dataSetBySQL.Tables.Count != 0)
                {
                    if (dataSetBySQL.Tables[0].Rows.Count != 0)
                    {
                        if ((dataSetBySQL.Tables[0].Rows[0][0].ToString() == "") || (dataSetBySQL.Tables[0].Rows[0][0].ToString() == "0"))
                        {
                            this.txtTotalCount.Text = "";
                        }
                        else
                        {
                            decimal num = Convert.ToDecimal(dataSetBySQL.Tables[0].Rows[0][0].ToString());
                            // Formatting as currency and dropping the first character removes a
                            // one-character leading currency symbol. Under the Korean culture,
                            // 1234 formats as ₩1,234 and shows as 1,234.
                            this.txtTotalCount.Text = num.ToString("C").Substring(1);
                        }
                        if ((dataSetBySQL.Tables[0].Rows[0][1].ToString() == "") || (dataSetBySQL.Tables[0].Rows[0][1].ToString() == "0"))
                        {
                            this.txtTotal.Text = "";
                        }
                        else
                        {
                            decimal num2 = Convert.ToDecimal(dataSetBySQL.Tables[0].Rows[0][1].ToString());
                            this.txtTotal.Text = num2.ToString("C").Substring(1);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Restores the choices saved by SetReistryInformation: the date-check box, which radio
        /// button makes Enter submit, and the three sort indexes. An empty stored value keeps the
        /// default set by FillComboBox. A non-numeric index makes Convert.ToInt32 throw, and the
        /// catch reports it.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION").Equals("1"))
                {
                    this.chkDateNoCertification.Checked = true;
                }
                // RADIOSELECT 1 checks radioMoney and 2 checks radioEtc; any other value keeps the
                // initial state, with radioMoney checked.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT").Equals("1"))
                {
                    this.radioMoney.Checked = true;
                }
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT").Equals("2"))
                {
                    this.radioEtc.Checked = true;
                }
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1").Equals(""))
                {
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1"));
                }
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT2", "ORDERINDEX2").Equals(""))
                {
                    this.comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT2", "ORDERINDEX2"));
                }
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT3", "ORDERINDEX3").Equals(""))
                {
                    this.comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT3", "ORDERINDEX3"));
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// The subsection controls are shown only when the list loaded for the current code has
        /// items.
        /// </summary>
        private void HideShowControl()
        {
            try
            {
                if (this.cboSubSection.Items.Count > 0)
                {
                    this.cboSubSection.Visible = true;
                    this.txtSubCode.Visible = true;
                }
                else
                {
                    this.cboSubSection.Visible = false;
                    this.txtSubCode.Visible = false;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Binds an empty table of 23 string columns so the grid has its columns, labels, widths
        /// and hidden columns before any data arrives. The column order matches the select list in
        /// InitData1, and MONEY is at index 6, so column 6 gets the number format and right
        /// alignment.
        /// </summary>
        private void InitData()
        {
            try
            {
                string[] columnNames = new string[] { "YEAR", "CODE", "GUBUN", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "SUBSECTION", "IOPERS", "IOPERS0", "ETC", "OUTCASHCODE", "U", "BUSEO", "OBANKNAME", "SEC1", "SEC2", "SEC3", "SEC4", "IOSECTIONS", "OFFNAME", "OFFCODE" };
                string[] columnTypes = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
                DataTable dataSource = ExtUtil.GetTable(columnNames, columnTypes);
                this.detail1DataGridView.DataSource = dataSource;
                this.detail1DataGridView.SortDisable();
                this.detail1DataGridView.ColumnsLabelText(new string[] { "년도", "CODE", "구분", "주", "날짜", "항목", "금액", "보조코드", "보조항목", "수령인", "청구인", "비고", "지출구분", "일련번호", "부서", "은행", "받으실분(계좌)" });
                this.detail1DataGridView.ColumnsSize(new int[] { 40, 60, 50, 40, 60, 180, 80, 60, 80, 70, 60, 200, 70, 60, 200 });
                // U, BUSEO, the four section numbers and OFFCODE stay in the grid for the edit and
                // repeat handlers to read, but are hidden from view.
                this.detail1DataGridView.ColumnsInvisible(new string[] { "U", "BUSEO", "SEC1", "SEC2", "SEC3", "SEC4", "OFFCODE" });
                this.detail1DataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xe0, 250, 0xff);
                this.detail1DataGridView.EnableHeadersVisualStyles = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the select list in the same column order as InitData. The SUBSECTION entry
        /// calls dbo.ftnGetSubSectionType2 with CODE, SUBCODE, a year and CASHGUBUNBASIC. The year
        /// is _cashYear once the start date has set it, otherwise comboYear.Text.
        /// </summary>
        private void InitData1()
        {
            try
            {
                this._selectAttribute.Clear();
                if (this._cashYear.Equals(""))
                {
                    this._selectAttribute.AddRange(new object[] { 
                        "YEAR", "CODE", "GUBUN", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + this.comboYear.Text + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION", "IOPERS", "IOPERS0", "ETC", "OUTCASHCODE", "U", "BUSEO", "OBANKNAME", "SEC1", 
                        "SEC2", "SEC3", "SEC4", "IOSECTIONS", "OFFNAME", "OFFCODE"
                     });
                }
                else
                {
                    this._selectAttribute.AddRange(new object[] { 
                        "YEAR", "CODE", "GUBUN", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + this._cashYear + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION", "IOPERS", "IOPERS0", "ETC", "OUTCASHCODE", "U", "BUSEO", "OBANKNAME", "SEC1", 
                        "SEC2", "SEC3", "SEC4", "IOSECTIONS", "OFFNAME", "OFFCODE"
                     });
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates and places the controls and attaches every event handler the form uses,
        /// including Load, KeyDown and FormClosed. KeyPreview is on, so the form's KeyDown sees F1
        /// before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(반복지출기록));
            this.btnClear = new DimodeButton();
            this.btnModify = new DimodeButton();
            this.btnDelete = new DimodeButton();
            this.dimodeGroupBox2 = new DimodeGroupBox();
            this.dimodeLabel16 = new DimodeLabel();
            this.cboOutCashCode = new DimodeComboBox();
            this.dimodeLabel15 = new DimodeLabel();
            this.txtiopers0 = new DimodeTextBox();
            this.btnAccount = new DimodeButton();
            this.dimodeLabel14 = new DimodeLabel();
            this.cboOffName = new DimodeComboBox();
            this.btnReference = new DimodeButton();
            this.dimodeLabel13 = new DimodeLabel();
            this.cboOBankName = new DimodeComboBox();
            this.comboGUBUN = new DimodeComboBox();
            this.dimodeLabel11 = new DimodeLabel();
            this.chkDateNoCertification = new DimodeCheckBox();
            this.dimodeLabel5 = new DimodeLabel();
            this.dimodeLabel3 = new DimodeLabel();
            this.dimodeLabel2 = new DimodeLabel();
            this.txtDifference = new DimodeTextBox();
            this.txtHeap = new DimodeTextBox();
            this.txtBefore = new DimodeTextBox();
            this.txtPercent = new DimodeTextBox();
            this.chkBudget = new DimodeCheckBox();
            this.comboInputCodeSearch = new DimodeComboBox();
            this.cboBuseo = new DimodeComboBox();
            this.txtSubCode = new DimodeTextBox();
            this.cboSubSection = new DimodeComboBox();
            this.dimodeLabel6 = new DimodeLabel();
            this.txtName = new DimodeTextBox();
            this.radioEtc = new DimodeRadioButton();
            this.comboInputCode = new DimodeComboBox();
            this.radioMoney = new DimodeRadioButton();
            this.dimodeLabel8 = new DimodeLabel();
            this.txtEtc = new DimodeTextBox();
            this.dimodeLabel7 = new DimodeLabel();
            this.txtMoney = new DimodeTextBox();
            this.comboWeeks = new DimodeComboBox();
            this.dimodeLabel4 = new DimodeLabel();
            this.txtIosection = new DimodeTextBox();
            this.txtCode = new DimodeTextBox();
            this.comboMonth = new DimodeComboBox();
            this.comboYear = new DimodeComboBox();
            this.comboOrder3 = new DimodeComboBox();
            this.comboOrder2 = new DimodeComboBox();
            this.comboOrder1 = new DimodeComboBox();
            this.dimodeLabel29 = new DimodeLabel();
            this.dimodeLabel17 = new DimodeLabel();
            this.timeIODateEnd = new DimodeDateTimePicker();
            this.timeIODateStart = new DimodeDateTimePicker();
            this.dimodeLabel1 = new DimodeLabel();
            this.btnRangeSearch = new DimodeButton();
            this.detail1DataGridView = new DimodeDataGridView();
            this.dimodeLabel9 = new DimodeLabel();
            this.dimodeLabel10 = new DimodeLabel();
            this.txtTotalCount = new DimodeTextBox();
            this.txtTotal = new DimodeTextBox();
            this.btnExcel = new DimodeButton();
            this.btnClose = new DimodeButton();
            this.btnNew = new DimodeButton();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.btnResDay = new DimodeButton();
            this.timeTARGETIODATE1 = new DimodeDateTimePicker();
            this.dimodeLabel12 = new DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((ISupportInitialize)this.detail1DataGridView).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalCount);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.detail1DataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Size = new Size(0x3ef, 0x30d);
            this.dimodeGroupBoxFill1.Padding = new Padding(0x16, 0x19, 0x16, 0x19);
            this.dimodeGroupBoxFill1.Margin = new Padding(3, 5, 3, 5);
            this.btnClear.BackgroundImage = (Image)manager.GetObject("btnClear.BackgroundImage");
            this.btnClear.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClear.ButtonStyle = DimodeButton.BtnStyle.style1;
            this.btnClear.ButtonType = DimodeButton.BtnType.DataClear;
            this.btnClear.DialogResult = DialogResult.Cancel;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(0x395, 0x10);
            this.btnClear.MessageBoxType = DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(0x4c, 0x17);
            this.btnClear.TabIndex = 0x26;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnModify.BackgroundImage = (Image)manager.GetObject("btnModify.BackgroundImage");
            this.btnModify.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnModify.ButtonStyle = DimodeButton.BtnStyle.style1;
            this.btnModify.ButtonType = DimodeButton.BtnType.Modify;
            this.btnModify.FlatStyle = FlatStyle.Flat;
            this.btnModify.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnModify.ForeColor = Color.White;
            this.btnModify.Location = new Point(0x395, 0x4f);
            this.btnModify.MessageBoxType = DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(0x4c, 0x17);
            this.btnModify.TabIndex = 0x25;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.btnDelete.BackgroundImage = (Image)manager.GetObject("btnDelete.BackgroundImage");
            this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = DimodeButton.BtnStyle.style1;
            this.btnDelete.ButtonType = DimodeButton.BtnType.Delete;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(0x395, 0x6f);
            this.btnDelete.MessageBoxType = DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x4c, 0x17);
            this.btnDelete.TabIndex = 0x24;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.dimodeGroupBox2.BackgroundColor = Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1f;
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBox2.Controls.Add(this.cboOutCashCode);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox2.Controls.Add(this.txtiopers0);
            this.dimodeGroupBox2.Controls.Add(this.btnAccount);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.cboOffName);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox2.Controls.Add(this.cboOBankName);
            this.dimodeGroupBox2.Controls.Add(this.comboGUBUN);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox2.Controls.Add(this.chkDateNoCertification);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.txtDifference);
            this.dimodeGroupBox2.Controls.Add(this.txtHeap);
            this.dimodeGroupBox2.Controls.Add(this.txtBefore);
            this.dimodeGroupBox2.Controls.Add(this.txtPercent);
            this.dimodeGroupBox2.Controls.Add(this.chkBudget);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBox2.Controls.Add(this.cboBuseo);
            this.dimodeGroupBox2.Controls.Add(this.txtSubCode);
            this.dimodeGroupBox2.Controls.Add(this.cboSubSection);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.radioEtc);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.radioMoney);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtEtc);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txtMoney);
            this.dimodeGroupBox2.Controls.Add(this.comboWeeks);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder3);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new Point(7, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new Size(0x383, 0x00cc);
            this.dimodeGroupBox2.TabIndex = 0x28;
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = Color.Transparent;
            this.dimodeLabel16.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel16.Location = new Point(0x19d, 0x67);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new Size(0x35, 12);
            this.dimodeLabel16.TabIndex = 0xea;
            this.dimodeLabel16.Text = "지출구분";
            this.cboOutCashCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOutCashCode.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOutCashCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOutCashCode.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.cboOutCashCode.FormattingEnabled = true;
            this.cboOutCashCode.Location = new Point(0x1d4, 0x61);
            this.cboOutCashCode.Name = "cboOutCashCode";
            this.cboOutCashCode.Size = new Size(0x59, 20);
            this.cboOutCashCode.TabIndex = 0xe9;
            this.cboOutCashCode.TabStop = false;
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = Color.Transparent;
            this.dimodeLabel15.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel15.Location = new Point(0x22f, 0x7f);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new Size(0x38, 0x10);
            this.dimodeLabel15.TabIndex = 0xe8;
            this.dimodeLabel15.Text = "청구인";
            this.txtiopers0.BackColor = Color.LightYellow;
            this.txtiopers0.BorderStyle = BorderStyle.FixedSingle;
            this.txtiopers0.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtiopers0.Location = new Point(620, 0x7b);
            this.txtiopers0.MaxLength = 10;
            this.txtiopers0.Name = "txtiopers0";
            this.txtiopers0.Size = new Size(0x5e, 0x1a);
            this.txtiopers0.TabIndex = 0xe7;
            this.txtiopers0.TextBoxType = DimodeTextBox.TxtBoxType.Text_Normal;
            this.btnAccount.ButtonStyle = DimodeButton.BtnStyle.style0;
            this.btnAccount.ButtonType = DimodeButton.BtnType.Modify;
            this.btnAccount.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnAccount.Location = new Point(0x18e, 0xac);
            this.btnAccount.MessageBoxType = DimodeButton.MsgType.None;
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new Size(0x30, 0x17);
            this.btnAccount.TabIndex = 230;
            this.btnAccount.Text = "설정";
            this.btnAccount.Visible = false;
            this.btnAccount.Click += new EventHandler(this.btnAccount_Click);
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = Color.Transparent;
            this.dimodeLabel14.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel14.Location = new Point(4, 0xb1);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new Size(0x57, 12);
            this.dimodeLabel14.TabIndex = 0xe5;
            this.dimodeLabel14.Text = "받으실분(계좌)";
            this.cboOffName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOffName.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOffName.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.cboOffName.FormattingEnabled = true;
            this.cboOffName.Location = new Point(0x5c, 0xaf);
            this.cboOffName.Name = "cboOffName";
            this.cboOffName.Size = new Size(0x130, 20);
            this.cboOffName.TabIndex = 0xe4;
            this.cboOffName.TabStop = false;
            this.btnReference.BackgroundImage = Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReference.ButtonStyle = DimodeButton.BtnStyle.style0;
            this.btnReference.ButtonType = DimodeButton.BtnType.GroupCode;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = FlatStyle.Flat;
            this.btnReference.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnReference.Location = new Point(8, 0x21);
            this.btnReference.MessageBoxType = DimodeButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new Size(0x53, 20);
            this.btnReference.TabIndex = 0xe3;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new EventHandler(this.btnReference_Click);
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = Color.Transparent;
            this.dimodeLabel13.Location = new Point(0x39, 0x9b);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new Size(0x1d, 12);
            this.dimodeLabel13.TabIndex = 0x9e;
            this.dimodeLabel13.Text = "은행";
            this.cboOBankName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new Point(0x5c, 0x97);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new Size(0x153, 20);
            this.cboOBankName.TabIndex = 0x9f;
            this.comboGUBUN.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboGUBUN.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboGUBUN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGUBUN.FormattingEnabled = true;
            this.comboGUBUN.Location = new Point(0x17a, 9);
            this.comboGUBUN.Name = "comboGUBUN";
            this.comboGUBUN.Size = new Size(0x58, 20);
            this.comboGUBUN.TabIndex = 0x9d;
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = Color.Transparent;
            this.dimodeLabel11.Location = new Point(0x36a, 0x43);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new Size(15, 12);
            this.dimodeLabel11.TabIndex = 0x9c;
            this.dimodeLabel11.Text = "%";
            this.dimodeLabel11.Visible = false;
            this.chkDateNoCertification.AutoSize = true;
            this.chkDateNoCertification.BackColor = Color.Transparent;
            this.chkDateNoCertification.CheckedByNumber = 0;
            this.chkDateNoCertification.CheckedByStar = "";
            this.chkDateNoCertification.CheckedByYN = "N";
            this.chkDateNoCertification.Location = new Point(0x31f, 0x21);
            this.chkDateNoCertification.Name = "chkDateNoCertification";
            this.chkDateNoCertification.Size = new Size(0x48, 0x1c);
            this.chkDateNoCertification.TabIndex = 0x9b;
            this.chkDateNoCertification.Text = "날짜확인\r\n하지않음";
            this.chkDateNoCertification.UseVisualStyleBackColor = true;
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = Color.Transparent;
            this.dimodeLabel5.Location = new Point(0x2e0, 0x84);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new Size(0x21, 12);
            this.dimodeLabel5.TabIndex = 0x9a;
            this.dimodeLabel5.Text = "차액:";
            this.dimodeLabel5.Visible = false;
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.Location = new Point(0x2e0, 0x6f);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(0x21, 12);
            this.dimodeLabel3.TabIndex = 0x99;
            this.dimodeLabel3.Text = "누계:";
            this.dimodeLabel3.Visible = false;
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = Color.Transparent;
            this.dimodeLabel2.Location = new Point(0x2e0, 0x58);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(0x21, 12);
            this.dimodeLabel2.TabIndex = 0x98;
            this.dimodeLabel2.Text = "예산:";
            this.dimodeLabel2.Visible = false;
            this.txtDifference.BackColor = Color.Gainsboro;
            this.txtDifference.BorderStyle = BorderStyle.FixedSingle;
            this.txtDifference.Location = new Point(0x303, 0x81);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.ReadOnly = true;
            this.txtDifference.Size = new Size(100, 0x15);
            this.txtDifference.TabIndex = 0x97;
            this.txtDifference.TextAlign = HorizontalAlignment.Right;
            this.txtDifference.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.txtDifference.Visible = false;
            this.txtDifference.TextChanged += new EventHandler(this.txtDifference_TextChanged);
            this.txtHeap.BackColor = Color.Gainsboro;
            this.txtHeap.BorderStyle = BorderStyle.FixedSingle;
            this.txtHeap.Location = new Point(0x303, 0x6b);
            this.txtHeap.Name = "txtHeap";
            this.txtHeap.ReadOnly = true;
            this.txtHeap.Size = new Size(100, 0x15);
            this.txtHeap.TabIndex = 150;
            this.txtHeap.TextAlign = HorizontalAlignment.Right;
            this.txtHeap.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.txtHeap.Visible = false;
            this.txtHeap.TextChanged += new EventHandler(this.txtHeap_TextChanged);
            this.txtBefore.BackColor = Color.Gainsboro;
            this.txtBefore.BorderStyle = BorderStyle.FixedSingle;
            this.txtBefore.Location = new Point(0x303, 0x55);
            this.txtBefore.Name = "txtBefore";
            this.txtBefore.ReadOnly = true;
            this.txtBefore.Size = new Size(100, 0x15);
            this.txtBefore.TabIndex = 0x95;
            this.txtBefore.TextAlign = HorizontalAlignment.Right;
            this.txtBefore.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.txtBefore.Visible = false;
            this.txtBefore.TextChanged += new EventHandler(this.txtBefore_TextChanged);
            this.txtPercent.BackColor = Color.Gainsboro;
            this.txtPercent.BorderStyle = BorderStyle.FixedSingle;
            this.txtPercent.Location = new Point(0x303, 0x3f);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.ReadOnly = true;
            this.txtPercent.Size = new Size(100, 0x15);
            this.txtPercent.TabIndex = 0x94;
            this.txtPercent.TextAlign = HorizontalAlignment.Right;
            this.txtPercent.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.txtPercent.Visible = false;
            this.txtPercent.TextChanged += new EventHandler(this.txtPercent_TextChanged);
            this.chkBudget.AutoSize = true;
            this.chkBudget.BackColor = Color.Transparent;
            this.chkBudget.CheckedByNumber = 0;
            this.chkBudget.CheckedByStar = "";
            this.chkBudget.CheckedByYN = "N";
            this.chkBudget.Location = new Point(0x2f1, 0x41);
            this.chkBudget.Name = "chkBudget";
            this.chkBudget.Size = new Size(15, 14);
            this.chkBudget.TabIndex = 0x93;
            this.chkBudget.UseVisualStyleBackColor = true;
            this.chkBudget.Visible = false;
            this.comboInputCodeSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new Font("굴림", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new Point(1, 0x61);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new Size(0x26, 0x1b);
            this.comboInputCodeSearch.TabIndex = 0x92;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            this.cboBuseo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboBuseo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboBuseo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBuseo.Font = new Font("굴림", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.cboBuseo.FormattingEnabled = true;
            this.cboBuseo.Location = new Point(0x1d5, 0x40);
            this.cboBuseo.Name = "cboBuseo";
            this.cboBuseo.Size = new Size(150, 0x1b);
            this.cboBuseo.TabIndex = 6;
            this.txtSubCode.BackColor = Color.Gainsboro;
            this.txtSubCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtSubCode.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtSubCode.Location = new Point(620, 0x21);
            this.txtSubCode.MaxLength = 9;
            this.txtSubCode.Name = "txtSubCode";
            this.txtSubCode.ReadOnly = true;
            this.txtSubCode.Size = new Size(0x57, 0x1d);
            this.txtSubCode.TabIndex = 0x91;
            this.txtSubCode.TabStop = false;
            this.txtSubCode.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.cboSubSection.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboSubSection.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboSubSection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSubSection.Font = new Font("굴림", 14.25f, FontStyle.Bold);
            this.cboSubSection.FormattingEnabled = true;
            this.cboSubSection.Location = new Point(0x1d5, 0x21);
            this.cboSubSection.Name = "cboSubSection";
            this.cboSubSection.Size = new Size(150, 0x1b);
            this.cboSubSection.TabIndex = 5;
            this.cboSubSection.SelectedIndexChanged += new EventHandler(this.cboSubSection_SelectedIndexChanged);
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = Color.Transparent;
            this.dimodeLabel6.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel6.Location = new Point(0x137, 0x80);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new Size(0x38, 0x10);
            this.dimodeLabel6.TabIndex = 0x8f;
            this.dimodeLabel6.Text = "수령인";
            this.txtName.BackColor = Color.LightYellow;
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtName.Location = new Point(370, 0x7b);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0x5e, 0x1a);
            this.txtName.TabIndex = 10;
            this.txtName.TextBoxType = DimodeTextBox.TxtBoxType.Text_Normal;
            this.radioEtc.AutoSize = true;
            this.radioEtc.BackColor = Color.Transparent;
            this.radioEtc.Location = new Point(0x170, 100);
            this.radioEtc.Name = "radioEtc";
            this.radioEtc.Size = new Size(14, 13);
            this.radioEtc.TabIndex = 0x89;
            this.radioEtc.UseVisualStyleBackColor = true;
            this.comboInputCode.BackColor = Color.LightYellow;
            this.comboInputCode.Font = new Font("굴림", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new Point(0x5c, 0x21);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new Size(0x11c, 0x1b);
            this.comboInputCode.TabIndex = 4;
            this.comboInputCode.DropDown += new EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.SelectedIndexChanged += new EventHandler(this.cboInputCode_SelectedIndexChanged);
            this.comboInputCode.SelectedValueChanged += new EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new KeyEventHandler(this.comboInputCode_KeyDown);
            this.radioMoney.AutoSize = true;
            this.radioMoney.BackColor = Color.Transparent;
            this.radioMoney.Checked = true;
            this.radioMoney.Location = new Point(210, 0x81);
            this.radioMoney.Name = "radioMoney";
            this.radioMoney.Size = new Size(14, 13);
            this.radioMoney.TabIndex = 0x87;
            this.radioMoney.TabStop = true;
            this.radioMoney.UseVisualStyleBackColor = true;
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = Color.Transparent;
            this.dimodeLabel8.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel8.Location = new Point(50, 0x63);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new Size(40, 0x10);
            this.dimodeLabel8.TabIndex = 0x7e;
            this.dimodeLabel8.Text = "비고";
            this.txtEtc.BackColor = Color.LightYellow;
            this.txtEtc.BorderStyle = BorderStyle.FixedSingle;
            this.txtEtc.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtEtc.Location = new Point(0x5c, 0x5f);
            this.txtEtc.MaxLength = 0xff;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new Size(0x112, 0x1a);
            this.txtEtc.TabIndex = 7;
            this.txtEtc.TextBoxType = DimodeTextBox.TxtBoxType.Text_Normal;
            this.txtEtc.KeyDown += new KeyEventHandler(this.txtEtc_KeyDown);
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = Color.Transparent;
            this.dimodeLabel7.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel7.Location = new Point(50, 0x80);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new Size(40, 0x10);
            this.dimodeLabel7.TabIndex = 0x7c;
            this.dimodeLabel7.Text = "금액";
            this.txtMoney.BackColor = Color.LightYellow;
            this.txtMoney.BorderStyle = BorderStyle.FixedSingle;
            this.txtMoney.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtMoney.Location = new Point(0x5c, 0x7b);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new Size(0x73, 0x1a);
            this.txtMoney.TabIndex = 8;
            this.txtMoney.TextAlign = HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = DimodeTextBox.TxtBoxType.Text_Normal;
            this.txtMoney.TextChanged += new EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new KeyPressEventHandler(this.txtMoney_KeyPress);
            this.comboWeeks.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new Point(0x1d5, 8);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new Size(0x27, 0x18);
            this.comboWeeks.TabIndex = 11;
            this.comboWeeks.TabStop = false;
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = Color.Transparent;
            this.dimodeLabel4.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel4.Location = new Point(0x1fe, 11);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new Size(0x18, 0x10);
            this.dimodeLabel4.TabIndex = 0x73;
            this.dimodeLabel4.Text = "주";
            this.txtIosection.BackColor = Color.Gainsboro;
            this.txtIosection.BorderStyle = BorderStyle.FixedSingle;
            this.txtIosection.Font = new Font("굴림", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.txtIosection.Location = new Point(0x5c, 0x40);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new Size(0x176, 0x1d);
            this.txtIosection.TabIndex = 0x72;
            this.txtIosection.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.txtCode.BackColor = Color.Gainsboro;
            this.txtCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtCode.Font = new Font("굴림", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtCode.Location = new Point(0x179, 0x21);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(0x57, 0x1d);
            this.txtCode.TabIndex = 3;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = DimodeTextBox.TxtBoxType.Text_Normal;
            this.txtCode.TextChanged += new EventHandler(this.txtCode_TextChanged);
            this.comboMonth.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new Point(0x303, 0x9b);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new Size(0x58, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.Visible = false;
            this.comboMonth.SelectedIndexChanged += new EventHandler(this.cboMonth_SelectedIndexChanged);
            this.comboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new Point(0x120, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new Size(0x58, 20);
            this.comboYear.TabIndex = 0x6d;
            this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new EventHandler(this.cboYear_Leave);
            this.comboOrder3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new Point(0x329, 9);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new Size(0x3d, 20);
            this.comboOrder3.TabIndex = 50;
            this.comboOrder2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new Point(0x2e9, 9);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new Size(0x3d, 20);
            this.comboOrder2.TabIndex = 0x31;
            this.comboOrder1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new Point(680, 9);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new Size(0x3d, 20);
            this.comboOrder1.TabIndex = 0x30;
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = Color.Transparent;
            this.dimodeLabel29.Location = new Point(0x272, 15);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new Size(0x35, 12);
            this.dimodeLabel29.TabIndex = 0x2f;
            this.dimodeLabel29.Text = "정렬순서";
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = Color.Transparent;
            this.dimodeLabel17.Location = new Point(0xb5, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            this.timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateEnd.Format = DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new Point(0xc3, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new Size(0x58, 0x15);
            this.timeIODateEnd.TabIndex = 0x6f;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateStart.Format = DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new Point(0x5c, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new Size(0x58, 0x15);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new EventHandler(this.timeIODateStart_ValueChanged);
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Location = new Point(60, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(0x1d, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            this.btnRangeSearch.ButtonStyle = DimodeButton.BtnStyle.style0;
            this.btnRangeSearch.ButtonType = DimodeButton.BtnType.Search;
            this.btnRangeSearch.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnRangeSearch.Location = new Point(0x221, 7);
            this.btnRangeSearch.MessageBoxType = DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new Size(0x4c, 0x17);
            this.btnRangeSearch.TabIndex = 0x21;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new EventHandler(this.btnRangeSearch_Click);
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = Color.White;
            this.detail1DataGridView.BorderStyle = BorderStyle.Fixed3D;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = style;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = style2;
            this.detail1DataGridView.EditMode = DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new Point(6, 0x109);
            this.detail1DataGridView.Margin = new Padding(1);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 0x17;
            this.detail1DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new Size(0x3e3, 0x1de);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 0x3b;
            this.detail1DataGridView.CellClick += new DataGridViewCellEventHandler(this.detail1DataGridView_CellClick);
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = Color.Transparent;
            this.dimodeLabel9.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel9.Location = new Point(13, 0x2f0);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new Size(0x62, 0x10);
            this.dimodeLabel9.TabIndex = 0x70;
            this.dimodeLabel9.Text = "입력 총 갯수";
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = Color.Transparent;
            this.dimodeLabel10.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeLabel10.Location = new Point(0xf2, 0x2f0);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new Size(0x28, 0x10);
            this.dimodeLabel10.TabIndex = 0x71;
            this.dimodeLabel10.Text = "총액";
            this.txtTotalCount.BackColor = Color.Gainsboro;
            this.txtTotalCount.BorderStyle = BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtTotalCount.Location = new Point(120, 0x2eb);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new Size(110, 0x1a);
            this.txtTotalCount.TabIndex = 0x79;
            this.txtTotalCount.TextAlign = HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.txtTotal.BackColor = Color.Gainsboro;
            this.txtTotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtTotal.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.txtTotal.Location = new Point(0x120, 0x2eb);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(0xa4, 0x1a);
            this.txtTotal.TabIndex = 0x7a;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = DimodeTextBox.TxtBoxType.Number;
            this.btnExcel.BackgroundImage = (Image)manager.GetObject("btnExcel.BackgroundImage");
            this.btnExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = DimodeButton.BtnStyle.style1;
            this.btnExcel.ButtonType = DimodeButton.BtnType.Excel;
            this.btnExcel.FlatStyle = FlatStyle.Flat;
            this.btnExcel.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnExcel.ForeColor = Color.White;
            this.btnExcel.Location = new Point(0x395, 0x8d);
            this.btnExcel.MessageBoxType = DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(0x4c, 0x17);
            this.btnExcel.TabIndex = 0x7e;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.btnClose.BackgroundImage = (Image)manager.GetObject("btnClose.BackgroundImage");
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.ButtonStyle = DimodeButton.BtnStyle.style1;
            this.btnClose.ButtonType = DimodeButton.BtnType.Exit;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(0x395, 0xab);
            this.btnClose.MessageBoxType = DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4c, 0x17);
            this.btnClose.TabIndex = 0x80;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnNew.BackgroundImage = (Image)manager.GetObject("btnNew.BackgroundImage");
            this.btnNew.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNew.ButtonStyle = DimodeButton.BtnStyle.style1;
            this.btnNew.ButtonType = DimodeButton.BtnType.New;
            this.btnNew.FlatStyle = FlatStyle.Flat;
            this.btnNew.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnNew.ForeColor = Color.White;
            this.btnNew.Location = new Point(0x395, 0x2f);
            this.btnNew.MessageBoxType = DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(0x4c, 0x17);
            this.btnNew.TabIndex = 0x81;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.dimodeGroupBox1.BackgroundColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1f;
            this.dimodeGroupBox1.Controls.Add(this.btnResDay);
            this.dimodeGroupBox1.Controls.Add(this.timeTARGETIODATE1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new Point(8, 0xdf);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(0x381, 0x29);
            this.dimodeGroupBox1.TabIndex = 0x9e;
            this.btnResDay.BackgroundImage = (Image)manager.GetObject("btnResDay.BackgroundImage");
            this.btnResDay.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnResDay.ButtonStyle = DimodeButton.BtnStyle.style4;
            this.btnResDay.ButtonType = DimodeButton.BtnType.New;
            this.btnResDay.FlatStyle = FlatStyle.Flat;
            this.btnResDay.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnResDay.ForeColor = Color.White;
            this.btnResDay.Location = new Point(0xd1, 3);
            this.btnResDay.MessageBoxType = DimodeButton.MsgType.None;
            this.btnResDay.Name = "btnResDay";
            this.btnResDay.Size = new Size(0x100, 0x1f);
            this.btnResDay.TabIndex = 0x8d;
            this.btnResDay.Text = "선택 내역 반복 지출 입력";
            this.btnResDay.Click += new EventHandler(this.btnResDay_Click);
            this.timeTARGETIODATE1.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeTARGETIODATE1.Format = DateTimePickerFormat.Custom;
            this.timeTARGETIODATE1.Location = new Point(0x5b, 8);
            this.timeTARGETIODATE1.Name = "timeTARGETIODATE1";
            this.timeTARGETIODATE1.Size = new Size(0x58, 0x15);
            this.timeTARGETIODATE1.TabIndex = 3;
            this.timeTARGETIODATE1.Value = "2009-11-02";
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = Color.Transparent;
            this.dimodeLabel12.Location = new Point(0x3b, 11);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new Size(0x1d, 12);
            this.dimodeLabel12.TabIndex = 2;
            this.dimodeLabel12.Text = "날짜";
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.ClientSize = new Size(0x3ef, 0x30d);
            base.KeyPreview = true;
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "반복지출기록";
            base.StartPosition = FormStartPosition.WindowsDefaultLocation;
            this.Text = "지출기록";
            base.FormClosed += new FormClosedEventHandler(this.지출기록_FormClosed);
            base.Load += new EventHandler(this.지출기록_Load);
            base.KeyDown += new KeyEventHandler(this.지출기록_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((ISupportInitialize)this.detail1DataGridView).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reruns the last search without rebuilding it. It selects from _tableName with no
        /// conditions of its own and appends the saved WHERE and ORDER BY, so after an insert,
        /// update or delete the grid keeps the same filter and sort.
        /// </summary>
        private void ReFillCashGubun()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                ArrayList whereList = new ArrayList();
                DataSet dataSetBySQL = null;
                this.InitData1();
                builder.AppendLine(SQLStringBuilder.GetSelectClause(this._selectAttribute, this._tableName, whereList));
                builder.AppendLine(this._whereCondition);
                builder.AppendLine(this._orderCondition);
                dataSetBySQL = DataAccess.GetDataSet(builder.ToString());
                this.detail1DataGridView.DataSource = dataSetBySQL.Tables[0];
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Saves the date-check box, the radio choice and the three sort indexes when the form
        /// closes; a sort combo with no selection is saved as -1.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (this.chkDateNoCertification.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "0");
                }
                if (this.radioMoney.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "1");
                }
                if (this.radioEtc.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "2");
                }
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT2", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT3", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void SetSubSection()
        {
            try
            {
                this.txtSubCode.Text = (string)this.cboSubSection.SelectedItemKey;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// When year spans are enabled and none is defined for the new date, it offers to open
        /// 회계년도별기간등록 and returns without changing the cash year or the code lists. Otherwise it
        /// recomputes _cashYear and reloads the visible and hidden code lists with identical
        /// arguments, which keeps their indexes aligned. It then clears the code selection, since
        /// an old index could now point at a different item.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN.Equals("Y") && !DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value))
                {
                    if (DialogResult.OK == base.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?"))
                    {
                        회계년도별기간등록 form = new 회계년도별기간등록();
                        form.ShowDialog();
                    }
                    return;
                }
                this._cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", this._cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", this._cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Adds thousands separators to the BEFORE total. The #,### pattern prints nothing for
        /// zero, so 0 leaves the box empty. Setting Text fires this handler once more on the
        /// already formatted text.
        /// </summary>
        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBefore.Text != "")
                {
                    string str = this.txtBefore.Text.Replace(",", "");
                    this.txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Once the code is six characters long, it must match column 0 of an item in the hidden
        /// search combo. A hit selects that index in comboInputCode; a miss shows a message and
        /// clears the code boxes. Any non-empty code that gets past this check then reloads the
        /// subsection list for the current cash year and shows or hides the subsection controls.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtCode.Text.Equals(""))
                {
                    if (this.txtCode.Text.Length == 6)
                    {
                        string subString = this.txtCode.Text;
                        bool flag = false;
                        int selectedIndex = -1;
                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            DataRowView selectedItem;
                            this.comboInputCodeSearch.SelectedIndex = i;
                            selectedItem = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                            if (selectedItem.Row.ItemArray[0].ToString().Equals(subString))
                            {
                                selectedIndex = i;
                                flag = true;
                                break;
                            }
                        }
                        if (flag)
                        {
                            this.comboInputCode.SelectedIndex = selectedIndex;
                        }
                        else
                        {
                            base.InformationMessage("입력 항목에 해당하는 지출 항목이 없습니다.");
                            this.comboInputCode.SelectedIndex = -1;
                            // Clearing txtCode fires this handler again with empty text, which
                            // does nothing, and the return skips the subsection reload.
                            this.txtCode.Text = "";
                            this.txtIosection.Text = "";
                            return;
                        }
                    }
                    CashCode.FillSubdef(ref this.cboSubSection, this._cashYear, this.txtCode.Text);
                    this.HideShowControl();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDifference.Text != "")
                {
                    string str = this.txtDifference.Text.Replace(",", "");
                    this.txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Enter in the remark box submits a new entry when radioEtc is checked; otherwise it moves
        /// focus to the next control.
        /// </summary>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (this.radioEtc.Checked)
                    {
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtHeap.Text != "")
                {
                    string str = this.txtHeap.Text.Replace(",", "");
                    this.txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Enter in the amount box submits a new entry when radioMoney is checked; otherwise it
        /// moves focus to the next control.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (this.radioMoney.Checked)
                    {
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Only digits, Backspace and the minus sign are let through; every other key is marked
        /// handled and dropped.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b') && (e.KeyChar != '-'))
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Regroups the amount with thousands separators as the user types, so 12345 becomes
        /// 12,345, and moves the caret to the end so typing continues there. Text with no digit,
        /// such as a lone minus sign, is left alone so it can be completed. Setting Text fires this
        /// handler again on the formatted value, which formats to the same string.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex regex = new Regex("[0-9]");
                bool flag = regex.IsMatch(this.txtMoney.Text);
                if (!flag)
                {
                    return;
                }
                else if (this.txtMoney.Text != "")
                {
                    string str2 = this.txtMoney.Text.Replace(",", "");
                    // #,##0 keeps a single 0 for zero, unlike the #,### pattern of the read-only
                    // boxes, and rounds any fraction, so 1234.6 shows as 1,235.
                    this.txtMoney.Text = string.Format("{0:#,##0}", (Convert.ToDouble(str2)));
                    this.txtMoney.SelectionStart = this.txtMoney.TextLength;
                    this.txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// The ratio shows with no decimals because of #,###: 33.3 shows as 33, and 0 leaves the
        /// box empty.
        /// </summary>
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPercent.Text != "")
                {
                    string str = this.txtPercent.Text.Replace(",", "");
                    this.txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(str));
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Saves the form's choices through SetReistryInformation.
        /// </summary>
        private void 지출기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SetReistryInformation();
        }

        /// <summary>
        /// F1 anywhere on the form opens the code reference dialog, because KeyPreview sends keys
        /// here first.
        /// </summary>
        private void 지출기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    this.btnReference_Click(sender, e);
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Startup order: fill the lists, load the code lists for the current cash year, set all
        /// three pickers to today, hide the subsection controls, run the year-based search and its
        /// totals, restore saved choices, then allow multi-selection and select all rows. Setting
        /// the start date fires timeIODateStart_ValueChanged, which can reload the code lists for
        /// the cash year derived from today.
        /// </summary>
        private void 지출기록_Load(object sender, EventArgs e)
        {
            try
            {
                this.FillComboBox();
                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.timeIODateStart.Value = DimodeDate.GetTodayType1();
                this.timeIODateEnd.Value = DimodeDate.GetTodayType1();
                this.timeTARGETIODATE1.Value = DimodeDate.GetTodayType1();
                this.cboSubSection.Visible = false;
                this.txtSubCode.Visible = false;
                this.FillCashGubun_Load();
                this.FillTotalCashGubun();
                this.GetReistryInformation();
                // Multi-selection is turned on here, so the delete and repeat actions can act on
                // several rows. Selecting all rows makes the repeat action cover every loaded row
                // by default.
                this.detail1DataGridView.MultiSelect = true;
                this.detail1DataGridView.SelectAll();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }
    }
}
