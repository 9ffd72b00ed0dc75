/*
 * Builds a cash book for special-fund categories: it lists the receipts and payments in a date
 * range, keeps a running balance that starts from a carried-over amount, and exports the list to
 * Excel or to a print window. On load, the year, period and category lists are filled. The year
 * and period events set the two date pickers and `_cashYear`. A search runs `ClearControlData`,
 * `ClearData`, `FillPreviousMonthCarryOver`, `FillCashBook` and `FillSum` in that order, and they
 * share the carry-over, the fetched data set and the receipt and payment flags. The grid layout,
 * the query, the export and the print copy each branch on `CHNAME` being "brivera", and every
 * branch relies on the same grid column names.
 */
#region ◆ using 선언(NameSpace)
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using static IxveNix.Win.DimodeUtils.CashCode;
using BraneVex.Forms.인쇄;
using BraneVex.Forms.공통;
#endregion

namespace BraneVex.Forms.특별재정
{
    /// <summary>
    /// Cash book for a special-fund category. It lists receipts and payments for a date range with
    /// a running balance that starts from the carried-over amount, shows totals, and exports the
    /// list to Excel or to print.
    /// </summary>
    public class 특별재정현금출납장 : DimodeBaseSDI
    {
        #region ◆ 멤버 변수 및 속성 선언부 ......................................................................................

        /// <summary>
        /// Holds the result of the last search query. `FillCashBook` replaces it on every search
        /// and `FillSum` totals its first table, so it is null until the first search has queried
        /// the database.
        /// </summary>
        private DataSet _dataSet = null;
        /// <summary>
        /// Rebuilt from the grid rows by `SetPrintData` each time Print is pressed, then handed to
        /// the print window as its data table.
        /// </summary>
        private DataTable _printData = null;
        private ArrayList _selectAttribute = new ArrayList();

        /// <summary>
        /// Cash-year text that `FillPreviousMonthCarryOver` passes on when it works out where the
        /// carry-over range begins. The date, year and period handlers write it, and the search
        /// writes it last.
        /// </summary>
        private string _cashYear = string.Empty;

        private string _tableName = IxveNix.Win.Constants.TableNames.CASHPARTDETAIL;

        /// <summary>
        /// Reset by ClearData at each search; FillCashBook uses it as the opening running balance.
        /// </summary>
        private double _beforeMonthCarryOver = 0;
        /// <summary>
        /// Totals shown under the grid. They stay 0 after `ClearData` unless `FillSum` finds the
        /// matching flag set.
        /// </summary>
        private double _sumReceipts = 0;
        private double _sumExpenditure = 0;

        /// <summary>
        /// Set by FillCashBook when at least one receipt or payment row is listed; FillSum reads
        /// them.
        /// </summary>
        private bool _existReceipts = false;
        private bool _existExpenditure = false;

        /// <summary>
        /// An instance exists from construction, but only `btnDaySelect_Click` shows a period
        /// window, and it replaces this field with a fresh one each time.
        /// </summary>
        private 기간선택 _frmSpanSelect = new 기간선택();

        #endregion

        #region ◆ 수식어 선언부 ................................................................................................

        #region ..... IDisposable 멤버
        /// <summary>
        /// Designer container released in `Dispose`; it is null when the designer added no
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region ..... Dispose -> 리소스를 사용하는 모든 구성 요소 정리
        /// <summary>
        /// Standard dispose pattern: the component container is released only when `disposing` is
        /// true, and the base form is disposed in every case.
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
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeDataGridView cashListDataGridView;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Disabled display of the carry-over amount. Print passes its text on as the opening
        /// figure, so it shows the result of the last search.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtMonthCarryOver;
        private IxveNix.Win.Controls.DimodeTextBox txtYearCarryOver;
        private IxveNix.Win.Controls.DimodeTextBox txtSumBalance;
        private IxveNix.Win.Controls.DimodeTextBox txtSumExpenditure;
        /// <summary>
        /// The three total boxes are disabled so the user cannot type into them. `FillSum` writes
        /// the receipt and payment totals and `FillCashBook` writes the closing balance.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtSumReceipts;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        /// <summary>
        /// Drop-down list whose `Text` is used directly as the `BANK` filter in the query and as
        /// the category for the carry-over lookup. An empty text means no category filter.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboBankPart;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        /// <summary>
        /// These pickers expose `Value` as text: it is compared as a string, stripped of dashes for
        /// the query, and assigned strings by the period callback.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;

        #region ..... InitializeComponent -> 디자이너 지원에 필요한 메서드입니다.
        /// <summary>
        /// Designer layout: the filter group at the top holds the date pickers, year and period
        /// boxes, category box and buttons, with the grid below it and the total boxes at the
        /// bottom. It also wires all the event handlers. The grid gets no columns here; `InitData`
        /// adds them afterwards, and the grid is read-only, full-row select and without a new-row
        /// line.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(특별재정현금출납장));
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboBankPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtMonthCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYearCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSumReceipts = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSumExpenditure = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSumBalance = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumBalance);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumExpenditure);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumReceipts);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(26, 31, 26, 31);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1003, 738);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageStyle;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(709, 16);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 29);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.White;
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
            this.cashListDataGridView.Location = new System.Drawing.Point(8, 142);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(983, 555);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 0;
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageStyle;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ConvertExcel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(801, 16);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(86, 29);
            this.btnExcel.TabIndex = 8;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageStyle;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(523, 16);
            this.btnRangeSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(86, 29);
            this.btnRangeSearch.TabIndex = 5;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(192, 20);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(18, 15);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(315, 16);
            this.comboYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(100, 23);
            this.comboYear.TabIndex = 2;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(418, 16);
            this.comboMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(100, 23);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.comboBankPart);
            this.dimodeGroupBox2.Controls.Add(this.txtMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.txtYearCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 10);
            this.dimodeGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(990, 126);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageStyle;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(2, 16);
            this.btnDaySelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(86, 29);
            this.btnDaySelect.TabIndex = 217;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageStyle;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Patch;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(616, 16);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(86, 29);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(27, 54);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(67, 15);
            this.dimodeLabel8.TabIndex = 158;
            this.dimodeLabel8.Text = "재정구분";
            // 
            // comboBankPart
            // 
            this.comboBankPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBankPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBankPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBankPart.FormattingEnabled = true;
            this.comboBankPart.Location = new System.Drawing.Point(91, 50);
            this.comboBankPart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBankPart.Name = "comboBankPart";
            this.comboBankPart.Size = new System.Drawing.Size(217, 23);
            this.comboBankPart.TabIndex = 4;
            // 
            // txtMonthCarryOver
            // 
            this.txtMonthCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthCarryOver.Enabled = false;
            this.txtMonthCarryOver.Location = new System.Drawing.Point(753, 66);
            this.txtMonthCarryOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMonthCarryOver.Name = "txtMonthCarryOver";
            this.txtMonthCarryOver.Size = new System.Drawing.Size(114, 25);
            this.txtMonthCarryOver.TabIndex = 11;
            this.txtMonthCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtYearCarryOver
            // 
            this.txtYearCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtYearCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYearCarryOver.Enabled = false;
            this.txtYearCarryOver.Location = new System.Drawing.Point(447, 50);
            this.txtYearCarryOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtYearCarryOver.Name = "txtYearCarryOver";
            this.txtYearCarryOver.Size = new System.Drawing.Size(76, 25);
            this.txtYearCarryOver.TabIndex = 10;
            this.txtYearCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYearCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtYearCarryOver.Visible = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(690, 71);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(67, 15);
            this.dimodeLabel3.TabIndex = 144;
            this.dimodeLabel3.Text = "전월이월";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(366, 54);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(82, 15);
            this.dimodeLabel2.TabIndex = 143;
            this.dimodeLabel2.Text = "전년도이월";
            this.dimodeLabel2.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageStyle;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(894, 16);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 29);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(320, 708);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(37, 15);
            this.dimodeLabel4.TabIndex = 144;
            this.dimodeLabel4.Text = "총계";
            // 
            // txtSumReceipts
            // 
            this.txtSumReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumReceipts.Enabled = false;
            this.txtSumReceipts.Location = new System.Drawing.Point(355, 704);
            this.txtSumReceipts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSumReceipts.Name = "txtSumReceipts";
            this.txtSumReceipts.Size = new System.Drawing.Size(114, 25);
            this.txtSumReceipts.TabIndex = 1;
            this.txtSumReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtSumExpenditure
            // 
            this.txtSumExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumExpenditure.Enabled = false;
            this.txtSumExpenditure.Location = new System.Drawing.Point(477, 704);
            this.txtSumExpenditure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSumExpenditure.Name = "txtSumExpenditure";
            this.txtSumExpenditure.Size = new System.Drawing.Size(114, 25);
            this.txtSumExpenditure.TabIndex = 2;
            this.txtSumExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtSumBalance
            // 
            this.txtSumBalance.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumBalance.Enabled = false;
            this.txtSumBalance.Location = new System.Drawing.Point(598, 704);
            this.txtSumBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSumBalance.Name = "txtSumBalance";
            this.txtSumBalance.Size = new System.Drawing.Size(114, 25);
            this.txtSumBalance.TabIndex = 3;
            this.txtSumBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumBalance.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(208, 16);
            this.timeIODateEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(100, 25);
            this.timeIODateEnd.TabIndex = 219;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(91, 16);
            this.timeIODateStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(100, 25);
            this.timeIODateStart.TabIndex = 218;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // 특별재정현금출납장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.ClientSize = new System.Drawing.Size(1003, 738);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "특별재정현금출납장";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "현금출납장";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.특별재정현금출납장_FormClosed);
            this.Load += new System.EventHandler(this.특별재정현금출납장_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region ◆ 객체 선언부 ................................................................................................

        #region ..... 생성자
        /// <summary>
        /// Permissions are applied after the designer controls exist and before the grid columns
        /// are added.
        /// </summary>
        public 특별재정현금출납장()
        {
            InitializeComponent();

            // 권한 적용
            SetPermissions(this.Name);

            // 화면 초기화
            InitData();
        }
        #endregion

        #region ..... 초기화
        /// <summary>
        /// Adds the grid columns in one of two layouts, chosen by the church-name constant. Both
        /// layouts share the first five columns (date, category, receipt, payment, balance), so the
        /// column indexes 2 to 4 and the names used by Excel, print and load code are valid in
        /// both.
        /// </summary>
        private void InitData()
        {
            try
            {
                if (IxveNix.Win.Constants.Church.CHNAME.Equals("brivera"))
                {
                    // The brivera layout adds account number, note and deposit-period columns;
                    // the Excel, print and load code branch on the same name and depend on these
                    // column names.
                    this.cashListDataGridView.Columns.Add("IODATE1", "날짜");
                    this.cashListDataGridView.Columns.Add("IOSECTION", "재정구분");
                    this.cashListDataGridView.Columns.Add("RECEIPTS", "" + CashInoutName.입금);
                    this.cashListDataGridView.Columns.Add("EXPENDITURE", "" + CashInoutName.출금);
                    this.cashListDataGridView.Columns.Add("BALANCE", "잔고");
                    this.cashListDataGridView.Columns.Add("ETC", "계좌번호");
                    this.cashListDataGridView.Columns.Add("ETC1", "비고");
                    this.cashListDataGridView.Columns.Add("ETC2", "예치기간");
                    this.cashListDataGridView.SortDisable();
                    // Widths are given in column order and there is one per column.
                    this.cashListDataGridView.ColumnsSize(60, 200, 90, 90, 100, 160, 160, 160);
                    // Columns 2 to 4 are receipt, payment and balance. This format shows a zero
                    // amount as an empty cell, so the zero placed on each one-sided row is not
                    // displayed.
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###";
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###";
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###";
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Turning off `EnableHeadersVisualStyles` on the next line is what lets this
                    // header background color show; with visual styles on, the theme draws the
                    // headers and ignores `BackColor`.
                    this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                    this.cashListDataGridView.EnableHeadersVisualStyles = false;
                }
                else
                {
                    // Default layout with a single note column `ETC`, six columns in all. The
                    // default branches of `FillCashBook`, `btnExcel_Click` and `SetPrintData` use
                    // exactly these six names and this order.
                    this.cashListDataGridView.Columns.Add("IODATE1", "날짜");
                    this.cashListDataGridView.Columns.Add("IOSECTION", "재정구분");
                    this.cashListDataGridView.Columns.Add("RECEIPTS", "" + CashInoutName.입금);
                    this.cashListDataGridView.Columns.Add("EXPENDITURE", "" + CashInoutName.출금);
                    this.cashListDataGridView.Columns.Add("BALANCE", "잔고");
                    this.cashListDataGridView.Columns.Add("ETC", "적요");
                    this.cashListDataGridView.SortDisable();
                    // Six widths, one for each of the six columns of this layout, in column order.
                    this.cashListDataGridView.ColumnsSize(60, 200, 90, 90, 100, 160);
                    // Same amount format as the brivera layout, so a zero on a one-sided row also
                    // shows as an empty cell here.
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###";
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###";
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###";
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                    this.cashListDataGridView.EnableHeadersVisualStyles = false;
                }
            }
            finally
            {
            }
        }
        #endregion

        #region ..... 종료
        /// <summary>
        /// `Close` raises `FormClosed`, whose handler also closes any open period window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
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

        #region ..... Excel로 파일저장
        /// <summary>
        /// Copies the listed grid rows into a new Excel workbook, then adds receipt and payment
        /// totals below them. The two branches differ only in the number of columns written, eight
        /// or six. Each click starts its own Excel instance through COM interop.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.Church.CHNAME.Equals("brivera"))
                {
                    // AllowUserToAddRows is false, so a count of 0 means nothing is listed and no
                    // workbook is created.
                    if (this.cashListDataGridView.Rows.Count == 0)
                        return;

                    // `n` is the 1-based worksheet row being written. Row 1 holds the headers and
                    // data starts at row 2, which the SUM ranges below assume.
                    int n = 1;

                    // Starts Excel through interop, adds a blank workbook and writes to its active
                    // sheet. Excel stays hidden until `Visible` is set at the end.
                    Excel.Application excelApp = new Excel.ApplicationClass();
                    Excel._Workbook workBook = (Excel._Workbook)(excelApp.Workbooks.Add(Missing.Value));
                    Excel._Worksheet workSheet = (Excel._Worksheet)workBook.ActiveSheet;

                    // The form is disabled while cells are written one by one and re-enabled both
                    // on success and in the catch below.
                    this.Enabled = false;

                    // Header texts match the grid column headers from `InitData` for this layout.
                    workSheet.Cells[n, 1] = "날짜";
                    workSheet.Cells[n, 2] = "재정구분";
                    workSheet.Cells[n, 3] = "" + CashInoutName.입금;
                    workSheet.Cells[n, 4] = "" + CashInoutName.출금;
                    workSheet.Cells[n, 5] = "잔고";
                    workSheet.Cells[n, 6] = "계좌번호";
                    workSheet.Cells[n, 7] = "비고";
                    workSheet.Cells[n, 8] = "예치기간";

                    n = n + 1;
                    // Cell `Value` holds the raw number that was added to the grid, not the
                    // formatted text. A one-sided row therefore writes "0" into the opposite
                    // amount column, where the grid shows an empty cell.
                    foreach (DataGridViewRow row in this.cashListDataGridView.Rows)
                    {
                        // Every column is written from the grid's cell text; the column names must
                        // match those added in InitData.
                        workSheet.Cells[n, 1] = row.Cells["IODATE1"].Value.ToString();
                        workSheet.Cells[n, 2] = row.Cells["IOSECTION"].Value.ToString();
                        workSheet.Cells[n, 3] = row.Cells["RECEIPTS"].Value.ToString();
                        workSheet.Cells[n, 4] = row.Cells["EXPENDITURE"].Value.ToString();
                        workSheet.Cells[n, 5] = row.Cells["BALANCE"].Value.ToString();
                        workSheet.Cells[n, 6] = row.Cells["ETC"].Value.ToString();
                        workSheet.Cells[n, 7] = row.Cells["ETC1"].Value.ToString();
                        workSheet.Cells[n, 8] = row.Cells["ETC2"].Value.ToString();

                        n++;
                    }

                    // After the loop n points one row past the last data row, so the totals go
                    // directly below the data. Example: three data rows fill rows 2 to 4, n is 5,
                    // and C5 gets =SUM(C2:C4).
                    workSheet.get_Range("C" + n.ToString(), Type.Missing).Formula = "=SUM(C2:C" + (n - 1).ToString() + ")";
                    // `Calculate` evaluates the new formula cell right away instead of waiting for
                    // the workbook's recalculation.
                    workSheet.get_Range("C" + n.ToString(), Type.Missing).Calculate();
                    workSheet.get_Range("D" + n.ToString(), Type.Missing).Formula = "=SUM(D2:D" + (n - 1).ToString() + ")";
                    workSheet.get_Range("D" + n.ToString(), Type.Missing).Calculate();

                    // Re-enabled before Excel is made visible, so the form is usable again once
                    // the workbook window appears.
                    this.Enabled = true;
                    // The workbook is left open in a visible Excel window for the user; it is not
                    // saved here.
                    excelApp.Visible = true;

                    this.InformationMessage("완료하였습니다.");

                }
                else
                {
                    // Default layout: the same steps with six columns. Totals are written only for
                    // columns C and D; the balance column E gets no formula.
                    if (this.cashListDataGridView.Rows.Count == 0)
                        return;

                    int n = 1;

                    Excel.Application excelApp = new Excel.ApplicationClass();
                    Excel._Workbook workBook = (Excel._Workbook)(excelApp.Workbooks.Add(Missing.Value));
                    Excel._Worksheet workSheet = (Excel._Worksheet)workBook.ActiveSheet;

                    this.Enabled = false;

                    workSheet.Cells[n, 1] = "날짜";
                    workSheet.Cells[n, 2] = "재정구분";
                    workSheet.Cells[n, 3] = "" + CashInoutName.입금;
                    workSheet.Cells[n, 4] = "" + CashInoutName.출금;
                    workSheet.Cells[n, 5] = "잔고";
                    workSheet.Cells[n, 6] = "적요";                   

                    n = n + 1;
                    foreach (DataGridViewRow row in this.cashListDataGridView.Rows)
                    {
                        workSheet.Cells[n, 1] = row.Cells["IODATE1"].Value.ToString();
                        workSheet.Cells[n, 2] = row.Cells["IOSECTION"].Value.ToString();
                        workSheet.Cells[n, 3] = row.Cells["RECEIPTS"].Value.ToString();
                        workSheet.Cells[n, 4] = row.Cells["EXPENDITURE"].Value.ToString();
                        workSheet.Cells[n, 5] = row.Cells["BALANCE"].Value.ToString();
                        workSheet.Cells[n, 6] = row.Cells["ETC"].Value.ToString();                 

                        n++;
                    }

                    workSheet.get_Range("C" + n.ToString(), Type.Missing).Formula = "=SUM(C2:C" + (n - 1).ToString() + ")";
                    workSheet.get_Range("C" + n.ToString(), Type.Missing).Calculate();
                    workSheet.get_Range("D" + n.ToString(), Type.Missing).Formula = "=SUM(D2:D" + (n - 1).ToString() + ")";
                    workSheet.get_Range("D" + n.ToString(), Type.Missing).Calculate();

                    this.Enabled = true;
                    excelApp.Visible = true;

                    this.InformationMessage("완료하였습니다.");
                }
                

            }
            catch (Exception ex)
            {
                // Restores the form here because an exception after `Enabled = false` would
                // otherwise leave the whole screen disabled.
                this.Enabled = true;
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region ..... 인쇄
        /// <summary>
        /// Builds the print table from the grid, then opens the print window with that table, the
        /// period text, the carry-over and the closing balance.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                SetPrintData();

                특별재정현금출납장인쇄 f = new 특별재정현금출납장인쇄();

                // `_printData` is whatever `SetPrintData` left, so it follows the rows currently
                // in the grid.
                f._dataTable = this._printData;

                // A single-day search is printed as one date, otherwise as "start ~ end".
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    f._span = DimodeDate.GetTimeType1(this.timeIODateStart.Value.ToString());
                else
                    f._span = DimodeDate.GetTimeType1(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType1(this.timeIODateEnd.Value.ToString());
                // The carry-over and closing balance come from the text boxes, so they reflect the
                // last search and not the current date pickers.
                f._formulaInit = this.txtMonthCarryOver.Text;
                // Empty when the last search returned no rows, because `FillCashBook` returns
                // before it writes `txtSumBalance`.
                f._formulaNext = this.txtSumBalance.Text;
                // Shown modally, so this handler waits until the print window is closed.
                f.ShowDialog();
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

        #region ..... 화면 로드
        /// <summary>
        /// The lists are filled on `Load`, after the constructor has added the grid columns and
        /// applied permissions.
        /// </summary>
        private void 특별재정현금출납장_Load(object sender, EventArgs e)
        {
            FillComboBox();
        }
        #endregion

        #region ..... 검색 기간 ComboBox 채우기
        /// <summary>
        /// Fills the year and period lists, selects the current period and fills the category list.
        /// Assigning `SelectedItem` raises the period handler, which sets the date pickers and
        /// `_cashYear` before the user searches.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref this.comboYear);
                DefineLists.FillBungi(ref this.comboMonth);
                // Setting the current period raises comboMonth_SelectedIndexChanged, which fills
                // the date pickers.
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

                // Restricted users get only their own categories for the server's current year;
                // other users get the full list.
                if (Constants.Login.EXISTCASHG)
                {
                    // The year is taken from the server here. Whenever the year box changes,
                    // `comboYear_SelectedIndexChanged` reloads this list for the chosen year.
                    CashCode.FillCashPartByUserPid(ref this.comboBankPart, Constants.Login.USERPID, DimodeDate.GetServerYear());
                }
                else
                {
                    CashCode.FillCashPart(ref this.comboBankPart);
                }                                                

                // No category is preselected, so an unrestricted user's first search lists all
                // categories.
                this.comboBankPart.SelectedIndex = -1;                
            }
            finally
            {
            }
        }
        #endregion

        #region ..... 시작일자 변경
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the general cash-year settings; a search recomputes _cashYear with the
                // special settings before it is used.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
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

        #region ..... 검색
        /// <summary>
        /// Has no try/catch of its own. The three Fill methods each catch and display their own
        /// errors, so a failure in one does not stop the next. For example, if the carry-over
        /// lookup fails, `_beforeMonthCarryOver` stays 0 from `ClearData` and the running balance
        /// starts at 0.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // Recomputed here with the special cash-day settings, so this value always wins over
            // the ones set by the date and combo events.
            _cashYear = DimodeDate.GetCashYear("", "", this.timeIODateStart.Value, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);

            // Users limited to certain categories must pick one; for other users an empty category
            // searches across all categories.
            if (Constants.Login.EXISTCASHG)
            {
                // An index of -1 means no category is chosen; `FillComboBox` and `btnClear_Click`
                // both set it.
                if (this.comboBankPart.SelectedIndex < 0)
                {
                    this.InformationMessage("재정 구분을 선택해 주세요");
                    return;
                }
            }

            // Totals and flags are reset before every search, so values from an earlier search
            // cannot leak into the new running balance or sums.
            ClearControlData(); // Control Data 초기화
            ClearData(); // Class Data 초기화

            // Order matters: the carry-over feeds the running balance in FillCashBook, and FillSum
            // relies on the flags and the data set that FillCashBook leaves behind.
            FillPreviousMonthCarryOver();
            FillCashBook();
            FillSum();
        }
        #endregion

        #region ..... 이월 잔고 금액 불러오기
        /// <summary>
        /// Fetches the opening balance for the search range and shows it. The helper receives the
        /// special-fund opening table, the detail table, the cash year, the two day strings and the
        /// category text.
        /// </summary>
        private void FillPreviousMonthCarryOver()
        {
            string fromDay = string.Empty;
            string yesterDay = string.Empty;
            try
            {
                // The configured cash day has its "월" suffix stripped to leave only the month
                // value.
                string mon = Constants.Cash.SPECCASHDAY1.Replace("월", "");

                // The range passed below runs from the start of the cash year to the day before
                // the search start, so the carry-over covers everything before the listed period.
                fromDay = DimodeDate.GetStartDayType1("", "", this._cashYear, mon, Constants.Cash.SPECINPUTMETHOD1);
                yesterDay = DimodeDate.GetYesterDayType2(this.timeIODateStart.Value);

                // Receives both the opening table (CASHPARTOVERYEAR) and the detail table,
                // together with the selected category text, which may be empty.
                _beforeMonthCarryOver = CashCode.GetSpecialPreviousMonthCarryOver(IxveNix.Win.Constants.TableNames.CASHPARTOVERYEAR, IxveNix.Win.Constants.TableNames.CASHPARTDETAIL,
                                        this._cashYear, fromDay, yesterDay, this.comboBankPart.Text);
                // `#,##0` shows 1234567 as "1,234,567" and shows zero as "0". The grid format, by
                // contrast, leaves zero blank.
                txtMonthCarryOver.Text = string.Format("{0:#,##0}", _beforeMonthCarryOver);


            }
            catch (Exception ex)
            {
                // If the exception comes before the assignment above, `_beforeMonthCarryOver`
                // keeps the 0 set by `ClearData`, and `FillCashBook` then starts its balance from
                // 0.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region ..... 년도 포커스 이동
        /// <summary>
        /// Rebuilds the date range from the year and period text when focus leaves the year box. It
        /// does not check the period selection: with no period chosen, `SelectedIndex` is -1 and 0
        /// is passed. `_cashYear` is not recomputed here; the search recomputes it.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the date range when focus leaves the year box; the period index is
                // 0-based, hence the +1.
                DimodeDate.MakeDayFromTo8("", "", this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1, ref this.timeIODateStart, ref this.timeIODateEnd);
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

        #region ..... 출납 내역 불러오기
        /// <summary>
        /// Queries the detail rows for the picker range, and for the category when one is chosen,
        /// then fills the grid with one line per receipt and one per payment, each with the running
        /// balance. Both branches have the same shape; the brivera branch also selects `ETC1` and
        /// `ETC2` and lists only positive amounts.
        /// </summary>
        private void FillCashBook()
        {
            try
            {
                if (IxveNix.Win.Constants.Church.CHNAME.Equals("brivera"))
                {
                    StringBuilder sbSql = new StringBuilder();
                    ArrayList alParameter = new ArrayList();
                    string strWhere = string.Empty;
                    string strCashGubun = Constants.Cash.CASHGUBUN;

                    // The picker value is a "yyyy-MM-dd" string; stripping the dashes gives an
                    // eight-digit yyyyMMdd integer for the IODATE1 range.
                    alParameter.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                    // The category condition below is appended with a leading AND, so it relies on
                    // `GetWhere` returning a clause that already holds the date range.
                    strWhere = SQLStringBuilder.GetWhere(alParameter, SQLStringBuilder.AndOr.And);
                    // An empty category means every category is listed.
                    if (!this.comboBankPart.Text.Equals(""))
                        strWhere += " AND [BANK] = '" + this.comboBankPart.Text.Replace("'", "''") + "' ";

                    // ISNULL turns missing amounts into 0, which the numeric conversions below and
                    // the sums in FillSum depend on.
                    sbSql.AppendLine(" SELECT  [IODATE1], [BANK], ISNULL([CASHIN], 0) CASHIN, ISNULL([CASHOUT], 0) CASHOUT, [ETC],[ETC1],[ETC2] ");
                    sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.CASHPARTDETAIL);
                    sbSql.AppendLine(" " + strWhere);
                    // Rows come in date order, then by category, and the running balance
                    // accumulates in that order. Rows with the same date and category follow the
                    // database's own order.
                    sbSql.AppendLine(" ORDER BY IODATE1,  [BANK] ");

                    // Replaces the previous data set; `FillSum` reads the first table of this one.
                    _dataSet = DataAccess.GetDataSet(sbSql.ToString());

                    this.cashListDataGridView.Rows.Clear();

                    // The grid is cleared before these checks, so an empty result leaves an empty
                    // grid.
                    if (_dataSet == null) return;
                    if (_dataSet.Tables.Count == 0) return;
                    if (_dataSet.Tables[0].Rows.Count == 0) return;

                    // The running balance starts from the carried-over amount, so
                    // FillPreviousMonthCarryOver must run before this. Example: carry-over
                    // 100,000, a receipt of 50,000 gives 150,000, then a payment of 30,000 gives
                    // 120,000.
                    double currentProceeds = _beforeMonthCarryOver;

                    foreach (DataRow row in _dataSet.Tables[0].Rows)
                    {
                        // A source row with both CASHIN and CASHOUT set becomes two grid rows,
                        // receipt first. In this branch only positive amounts produce a row, so
                        // zero or negative amounts are not listed and do not move the balance.
                        if (Convert.ToDouble(row["CASHIN"]) > 0)
                        {
                            // Set before the row is added; `FillSum` computes the receipt total
                            // only when this flag is set.
                            _existReceipts = true;
                            currentProceeds += Convert.ToDouble(row["CASHIN"]);

                            // The value order must match the columns added in InitData for this
                            // branch: date, category, receipt, payment, balance, then the three
                            // note columns.
                            this.cashListDataGridView.Rows.Add(new object[] { row["IODATE1"], row["BANK"], row["CASHIN"], 0, currentProceeds, row["ETC"], row["ETC1"], row["ETC2"] });
                        }
                        if (Convert.ToDouble(row["CASHOUT"]) > 0)
                        {
                            _existExpenditure = true;
                            currentProceeds -= Convert.ToDouble(row["CASHOUT"]);

                            // On a payment row the receipt column gets 0, which the grid format
                            // shows as an empty cell.
                            this.cashListDataGridView.Rows.Add(new object[] { row["IODATE1"], row["BANK"], 0, row["CASHOUT"], currentProceeds, row["ETC"], row["ETC1"], row["ETC2"] });
                        }
                    }

                    // Left empty when the query returns no rows, because the early returns above
                    // skip this line.
                    this.txtSumBalance.Text = string.Format("{0:#,##0}", currentProceeds);
                }
                else
                {
                    // Default layout: the same query with only the `ETC` note column. Rows are
                    // listed for any non-zero amount, not just positive ones.
                    StringBuilder sbSql = new StringBuilder();
                    ArrayList alParameter = new ArrayList();
                    string strWhere = string.Empty;
                    string strCashGubun = Constants.Cash.CASHGUBUN;

                    alParameter.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                    strWhere = SQLStringBuilder.GetWhere(alParameter, SQLStringBuilder.AndOr.And);
                    if (!this.comboBankPart.Text.Equals(""))
                        strWhere += " AND [BANK] = '" + this.comboBankPart.Text.Replace("'", "''") + "' ";

                    sbSql.AppendLine(" SELECT  [IODATE1], [BANK], ISNULL([CASHIN], 0) CASHIN, ISNULL([CASHOUT], 0) CASHOUT, [ETC] ");
                    sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.CASHPARTDETAIL);
                    sbSql.AppendLine(" " + strWhere);
                    sbSql.AppendLine(" ORDER BY IODATE1,  [BANK] ");

                    // Replaces the previous data set here as well, even when the result is empty.
                    _dataSet = DataAccess.GetDataSet(sbSql.ToString());

                    this.cashListDataGridView.Rows.Clear();

                    if (_dataSet == null) return;
                    if (_dataSet.Tables.Count == 0) return;
                    if (_dataSet.Tables[0].Rows.Count == 0) return;

                    // The balance starts from the carry-over in this branch too, so the search
                    // must fetch the carry-over first.
                    double currentProceeds = _beforeMonthCarryOver;

                    foreach (DataRow row in _dataSet.Tables[0].Rows)
                    {
                        // In this branch any non-zero amount, including a negative one, produces a
                        // row and moves the balance.
                        if (Convert.ToDouble(row["CASHIN"]) != 0)
                        {
                            // The flag is set even for a negative receipt. Example: a carry-over
                            // of 100,000 and a receipt of -20,000 give a balance of 80,000 on that
                            // line.
                            _existReceipts = true;
                            currentProceeds += Convert.ToDouble(row["CASHIN"]);

                            // The value order must match the six columns added in InitData for
                            // this branch.
                            this.cashListDataGridView.Rows.Add(new object[] { row["IODATE1"], row["BANK"], row["CASHIN"], 0, currentProceeds, row["ETC"] });
                        }
                        // A negative payment raises the balance. Continuing the example, 80,000
                        // minus a payment of -5,000 gives 85,000.
                        if (Convert.ToDouble(row["CASHOUT"]) != 0)
                        {
                            _existExpenditure = true;
                            currentProceeds -= Convert.ToDouble(row["CASHOUT"]);

                            this.cashListDataGridView.Rows.Add(new object[] { row["IODATE1"], row["BANK"], 0, row["CASHOUT"], currentProceeds, row["ETC"] });
                        }
                    }

                    // The balance after the last listed row. It is shown as the closing figure and
                    // later passed to the print window.
                    this.txtSumBalance.Text = string.Format("{0:#,##0}", currentProceeds);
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

        #region ..... 합계 금액 불러오기
        /// <summary>
        /// Totals the `CASHIN` and `CASHOUT` columns of the fetched table with `DataTable.Compute`,
        /// then shows them. Example: brivera rows with receipts of 50,000 and -10,000 list only the
        /// 50,000 row, yet the receipt total is 40,000.
        /// </summary>
        private void FillSum()
        {
            try
            {
                // The sum covers every fetched row, including amounts that FillCashBook did not
                // list in the grid.
                if (_dataSet.Tables[0].Rows.Count > 0)
                {
                    // The flags record whether any receipt or payment row was listed; without one
                    // the matching total stays 0.
                    if (_existReceipts)
                        _sumReceipts = System.Convert.ToDouble(_dataSet.Tables[0].Compute("Sum(CASHIN)", ""));

                    if (_existExpenditure)
                        _sumExpenditure = System.Convert.ToDouble(_dataSet.Tables[0].Compute("Sum(CASHOUT)", ""));

                    // When the query returned no rows these lines are skipped, and the boxes stay
                    // empty from `ClearControlData`.
                    this.txtSumReceipts.Text = string.Format("{0:#,##0}", _sumReceipts);
                    this.txtSumExpenditure.Text = string.Format("{0:#,##0}", _sumExpenditure);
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

        #region ..... 컨트롤 초기화
        /// <summary>
        /// Clears the three total boxes. The carry-over box is not cleared, because
        /// `FillPreviousMonthCarryOver` overwrites it on every search.
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                this.txtSumReceipts.Text = "";
                this.txtSumExpenditure.Text = "";
                this.txtSumBalance.Text = "";
            }
            finally
            {
            }
        }
        #endregion

        #region ..... 클래스 초기화
        /// <summary>
        /// Resets the carry-over, the sums and the two flags to their starting values. `_dataSet`,
        /// `_printData` and `_cashYear` are left as they are.
        /// </summary>
        private void ClearData()
        {
            try
            {
                _beforeMonthCarryOver = 0;
                _sumReceipts = 0;
                _sumExpenditure = 0;

                _existReceipts = false;
                _existExpenditure = false;
            }
            finally
            {
            }
        }
        #endregion                

        #region ..... 년월 선택 (Value Changed)
        /// <summary>
        /// Same steps as `comboMonth_SelectedIndexChanged`: rebuild the date range when both year
        /// and period are chosen, then recompute `_cashYear` from the start date.
        /// </summary>
        private void cboMonth_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only once both year and period are chosen; the period index is 0-based,
                // hence the +1.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                    DimodeDate.MakeDayFromTo8("", "", this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1, ref this.timeIODateStart, ref this.timeIODateEnd);

                // Recomputed even when the range was not rebuilt, using whatever start date the
                // picker currently holds.
                _cashYear = DimodeDate.GetCashYear("", "", this.timeIODateStart.Value, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);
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

        #region ..... 인쇄할 데이타 셋팅
        /// <summary>
        /// Builds the print table from the grid rows, not from `_dataSet`. It therefore holds
        /// exactly the listed lines, with their running balances and in display order.
        /// </summary>
        private void SetPrintData()
        {
            try
            {
                // The brivera branch also copies ETC1 and ETC2, which exist only in that branch's
                // grid columns.
                if (IxveNix.Win.Constants.Church.CHNAME.Equals("brivera"))
                {
                    // Runs the sample query only to get a table layout. Every column written below
                    // must exist in that table.
                    DataSet sampleds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                    DataTable sample = sampleds.Tables[0];
                    // Clone copies only the schema of the sample query's table, so the print table
                    // starts with no rows.
                    _printData = sample.Clone();

                    int i = 1;
                    foreach (DataGridViewRow row in this.cashListDataGridView.Rows)
                    {
                        DataRow rowPrint = _printData.NewRow();

                        // ORD is a 1-based sequence in grid order.
                        rowPrint["ORD"] = i;
                        rowPrint["CASHIN"] = Code.GetZero(row.Cells["RECEIPTS"].Value.ToString());
                        rowPrint["CASHOUT"] = Code.GetZero(row.Cells["EXPENDITURE"].Value.ToString());
                        // `MONEY` receives the running balance from the grid's `BALANCE` column.
                        rowPrint["MONEY"] = Code.GetZero(row.Cells["BALANCE"].Value.ToString());
                        rowPrint["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                        // The `IOSECTION` grid column holds the `BANK` value from the query.
                        rowPrint["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        rowPrint["ETC"] = row.Cells["ETC"].Value.ToString();
                        rowPrint["ETC1"] = row.Cells["ETC1"].Value.ToString();
                        rowPrint["ETC2"] = row.Cells["ETC2"].Value.ToString();

                        _printData.Rows.Add(rowPrint);
                        i++;
                    }

                }
                else
                {
                    // Default layout: the same copy without `ETC1` and `ETC2`, which this grid
                    // does not have.
                    DataSet sampleds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                    DataTable sample = sampleds.Tables[0];
                    _printData = sample.Clone();

                    int i = 1;
                    foreach (DataGridViewRow row in this.cashListDataGridView.Rows)
                    {
                        DataRow rowPrint = _printData.NewRow();

                        rowPrint["ORD"] = i;
                        rowPrint["CASHIN"] = Code.GetZero(row.Cells["RECEIPTS"].Value.ToString());
                        rowPrint["CASHOUT"] = Code.GetZero(row.Cells["EXPENDITURE"].Value.ToString());
                        rowPrint["MONEY"] = Code.GetZero(row.Cells["BALANCE"].Value.ToString());
                        rowPrint["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                        rowPrint["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        rowPrint["ETC"] = row.Cells["ETC"].Value.ToString();

                        _printData.Rows.Add(rowPrint);
                        i++;
                    }
                }
                    
            }
            catch (Exception ex)
            {
                // The error is shown, and `btnPrint_Click` still opens the print window with
                // whatever `_printData` holds at that point.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region ..... 컨트롤데이타 초기화
        /// <summary>
        /// Clears the category selection and the amount boxes. The grid keeps its rows, so Excel
        /// and print still export the last search, and the class fields are reset only by the next
        /// search.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the category and the amount boxes are reset here.
                this.comboBankPart.SelectedIndex = -1;
                this.comboBankPart.Text = "";
                this.txtMonthCarryOver.Text = "";
                this.txtSumReceipts.Text = "";
                this.txtSumExpenditure.Text = "";
                this.txtSumBalance.Text = "";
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

        #region ..... 년도 Value Changed 
        /// <summary>
        /// Rebuilds the date range and `_cashYear` for the new year, then reloads the category
        /// list.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only once both year and period are chosen; the period index is 0-based,
                // hence the +1.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                    DimodeDate.MakeDayFromTo8("", "", this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1, ref this.timeIODateStart, ref this.timeIODateEnd);

                _cashYear = DimodeDate.GetCashYear("", "", this.timeIODateStart.Value, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);

                // The list of categories a restricted user may see is loaded for the selected
                // year, so it is refilled whenever the year changes.
                if (Constants.Login.EXISTCASHG)
                {                    
                    CashCode.FillCashPartByUserPid(ref this.comboBankPart, Constants.Login.USERPID, this.comboYear.Text);
                }
                else
                {
                    // Unrestricted users get the full list again on every year change.
                    CashCode.FillCashPart(ref this.comboBankPart);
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


        #region ..... 월 Value Changed 
        /// <summary>
        /// Rebuilds the date range when both year and period are chosen, then recomputes
        /// `_cashYear` from the new start date. `FillComboBox` raises this handler when it selects
        /// the current period.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is built from the special cash-day settings, as _cashYear is.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                    DimodeDate.MakeDayFromTo8("", "", this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1, ref this.timeIODateStart, ref this.timeIODateEnd);

                // Computed after the range is set, so it follows the new start date.
                _cashYear = DimodeDate.GetCashYear("", "", this.timeIODateStart.Value, Constants.Cash.SPECCASHDAY1, Constants.Cash.SPECINPUTMETHOD1);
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

        #region ..... 기간선택
        // ▣설명: 기간 선택
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            // Opens a period-selection window next to the date pickers and routes its chosen dates
            // back through `CallBackSelectDay`.
            try
            {
                // Any earlier period window is closed first, so only one window and one callback
                // stay active.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new 기간선택();
                // The callback is attached to the new instance only; the closed instance keeps its
                // own handler list.
                _frmSpanSelect.FormSendEvent += new 기간선택.FormSendDataHandler(this.CallBackSelectDay);
                // The window belongs to the MDI parent, not to this form, so FormClosed has to
                // close it explicitly.
                _frmSpanSelect.MdiParent = this.ParentForm;
                // `Manual` is needed for the `Location` set next to take effect; other start
                // positions override it.
                _frmSpanSelect.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // Placed 70 pixels below the start-date picker.
                _frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // ▣서브: 기간 선택 후 Callback으로 일자 전달
        private void CallBackSelectDay(string day1, string day2)
        {
            // Writes only the two pickers. The year and period boxes keep their selection, and a
            // search reads the pickers, so it uses these dates.
            try
            {
                // The dates are applied only when both are supplied; otherwise the current range
                // is kept.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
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
        /// <summary>
        /// The period window is an MDI child of the parent form, so it is closed here explicitly
        /// when this screen closes.
        /// </summary>
        private void 특별재정현금출납장_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the period window so it does not outlive this screen inside the MDI parent.
            if (_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();
            }
        }

        #endregion
    }
}
