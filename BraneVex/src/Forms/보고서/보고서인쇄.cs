/*
 * Shows a report-printing dialog in which the user picks a date range, one of four report layouts,
 * two sort keys, screen or printer output and a title. Pressing Print rebuilds the shared
 * _whereCondition and _orderCondition strings, then runs the chosen PrintTypeN method. That method
 * builds a SQL query, loads it through DataAccess.GetDataSet and hands the first result table,
 * title, date span and an .frx report name to 새레포트출력. The year and month combos drive the date
 * pickers through DimodeDate.MakeDayFromTo8. The title is read from the registry on Load and
 * written back on FormClosed.
 */
namespace BraneVex.Forms.보고서
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using BraneVex;
    using Constants = BraneVex.Constants;
    using BraneVex.Forms.공통;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;

    /// <summary>
    /// Builds on DimodeBaseSDI, which supplies dimodeGroupBoxFill1, SetPermissions and DisplayError
    /// used below.
    /// </summary>
    public class 보고서인쇄 : DimodeBaseSDI
    {
        private DimodeButton btnClose;
        private DimodeButton btnPrint;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboOrder1;
        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboYear;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel2;
        public DataTable _dataTable = null;
        private IContainer components = null;
        /// <summary>
        /// ORDER BY text built from comboOrder1 and comboOrder2 by SetOrdering on every Print
        /// click; only PrintType1 and PrintType2 append it to their queries.
        /// </summary>
        private string _orderCondition = string.Empty;
        private string _span = string.Empty;
        /// <summary>
        /// Date filter on IODATE1 built by SetWhereCondition on every Print click; PrintType1 and
        /// PrintType2 place it inside their grouped subquery, so rows are filtered before they are
        /// counted and summed.
        /// </summary>
        private string _whereCondition = string.Empty;
        private DimodeLabel lblOrder;
        private DimodeRadioButton radioPrinter;
        private DimodeRadioButton radioPrintType1;
        private DimodeRadioButton radioPrintType2;
        private DimodeRadioButton radioPrintType3;
        private DimodeRadioButton radioPrintType4;
        private DimodeRadioButton radioScreen;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeTextBox txtTitle;

        public 보고서인쇄()
        {
            this.InitializeComponent();
            // base.Name is assigned inside InitializeComponent, so SetPermissions must run after
            // it to receive "보고서인쇄" rather than an unset name.
            base.SetPermissions(base.Name);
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
        /// Refreshes both shared SQL fragments, then dispatches on the checked layout button.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // These two calls must come before the dispatch, because PrintType1 and PrintType2
                // read _whereCondition and _orderCondition. The finally block has no catch, so an
                // exception from either call, such as a date string that Convert.ToInt32 rejects,
                // leaves this handler; the PrintTypeN methods catch their own errors.
                this.SetWhereCondition();
                this.SetOrdering();
                // The four layout buttons share dimodeGroupBox1, so at most one is checked; if
                // none is, nothing is printed.
                if (this.radioPrintType1.Checked)
                {
                    this.PrintType1();
                }
                else if (this.radioPrintType2.Checked)
                {
                    this.PrintType2();
                }
                else if (this.radioPrintType3.Checked)
                {
                    this.PrintType3();
                }
                else if (this.radioPrintType4.Checked)
                {
                    this.PrintType4();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the date range whenever the month changes, using the selected year text and
        /// the month index plus one, so index 0 is passed as 1.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Either combo is -1 before FillComboBox has filled it, so the range is only
                // recomputed once both have a selection.
                if ((this.comboYear.SelectedIndex > -1) && (this.comboMonth.SelectedIndex > -1))
                {
                    // Both pickers are passed by ref so the helper can update the start and end
                    // dates directly.
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Recomputes the range when focus leaves the year combo. Unlike the SelectedIndexChanged
        /// handlers it does not check the selections first, so with no month selected it passes 0
        /// as the month argument.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the year, month and sort combos on Load and sets their starting selections.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year handler is detached while the years are loaded, so filling and
                // selecting years does not trigger a date recompute; it is reattached before the
                // month combo is set.
                this.comboYear.SelectedIndexChanged -= new EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillBungi(ref this.comboMonth);
                // Selecting this item raises comboMonth_SelectedIndexChanged. Because a year is
                // already selected by then, this is what sets the first date range.
                this.comboMonth.SelectedItem = "전체";
                CashCode.FillCashOrderListType6(ref this.comboOrder1, Constants.RdnameDef.TRANGE2NAME + "코드");
                // Both sort combos get the same list. They start at different entries, index 0 and
                // index 1, so the default ordering uses two distinct keys.
                this.comboOrder1.SelectedIndex = 0;
                CashCode.FillCashOrderListType6(ref this.comboOrder2, Constants.RdnameDef.TRANGE2NAME + "코드");
                this.comboOrder2.SelectedIndex = 1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Restores the title that SetReistryInformation saved under the PAPERPRINT/TITLE entry
        /// when the form last closed.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "PAPERPRINT", "TITLE");
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates and lays out the controls inside the inherited dimodeGroupBoxFill1 and wires the
        /// event handlers. radioPrintType1 and radioScreen start checked. radioPrintType1.Checked
        /// is set before its CheckedChanged handler is attached, so construction does not overwrite
        /// the title. The date pickers take string values in yyyy-MM-dd form, which
        /// SetWhereCondition depends on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(보고서인쇄));
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.radioPrintType3 = new DimodeRadioButton();
            this.radioPrintType2 = new DimodeRadioButton();
            this.radioPrintType1 = new DimodeRadioButton();
            this.dimodeGroupBox2 = new DimodeGroupBox();
            this.radioPrinter = new DimodeRadioButton();
            this.radioScreen = new DimodeRadioButton();
            this.dimodeLabel1 = new DimodeLabel();
            this.txtTitle = new DimodeTextBox();
            this.btnClose = new DimodeButton();
            this.btnPrint = new DimodeButton();
            this.comboMonth = new DimodeComboBox();
            this.comboYear = new DimodeComboBox();
            this.dimodeLabel17 = new DimodeLabel();
            this.timeIODateEnd = new DimodeDateTimePicker();
            this.timeIODateStart = new DimodeDateTimePicker();
            this.dimodeLabel2 = new DimodeLabel();
            this.comboOrder2 = new DimodeComboBox();
            this.comboOrder1 = new DimodeComboBox();
            this.lblOrder = new DimodeLabel();
            this.radioPrintType4 = new DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            base.SuspendLayout();
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new Size(420, 320);
            this.dimodeGroupBox1.BackgroundColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1f;
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType4);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType3);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType2);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType1);
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "문서형식";
            this.dimodeGroupBox1.Location = new Point(5, 0x3b);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(0x14b, 0x73);
            this.dimodeGroupBox1.TabIndex = 0;
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.BackColor = Color.Transparent;
            this.radioPrintType3.Location = new Point(0x12, 0x4b);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new Size(0x79, 0x10);
            this.radioPrintType3.TabIndex = 3;
            this.radioPrintType3.Text = "분개장(약식) 전체";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            this.radioPrintType3.CheckedChanged += new EventHandler(this.radioPrintType3_CheckedChanged);
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.BackColor = Color.Transparent;
            this.radioPrintType2.Location = new Point(0x12, 0x34);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new Size(0x8b, 0x10);
            this.radioPrintType2.TabIndex = 2;
            this.radioPrintType2.Text = "교인별 당기헌금 총액";
            this.radioPrintType2.UseVisualStyleBackColor = true;
            this.radioPrintType2.CheckedChanged += new EventHandler(this.radioPrintType2_CheckedChanged);
            this.radioPrintType1.AutoSize = true;
            this.radioPrintType1.BackColor = Color.Transparent;
            this.radioPrintType1.Checked = true;
            this.radioPrintType1.Location = new Point(0x12, 30);
            this.radioPrintType1.Name = "radioPrintType1";
            this.radioPrintType1.Size = new Size(0x8b, 0x10);
            this.radioPrintType1.TabIndex = 1;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "계정별 개인헌금 총액";
            this.radioPrintType1.UseVisualStyleBackColor = true;
            this.radioPrintType1.CheckedChanged += new EventHandler(this.radioPrintType1_CheckedChanged);
            this.dimodeGroupBox2.BackgroundColor = Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1f;
            this.dimodeGroupBox2.Controls.Add(this.radioPrinter);
            this.dimodeGroupBox2.Controls.Add(this.radioScreen);
            this.dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "인쇄방향";
            this.dimodeGroupBox2.Location = new Point(5, 0xd7);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new Size(0x14b, 0x5b);
            this.dimodeGroupBox2.TabIndex = 1;
            this.radioPrinter.AutoSize = true;
            this.radioPrinter.BackColor = Color.Transparent;
            this.radioPrinter.Location = new Point(0x24, 0x3a);
            this.radioPrinter.Name = "radioPrinter";
            this.radioPrinter.Size = new Size(0x3b, 0x10);
            this.radioPrinter.TabIndex = 1;
            this.radioPrinter.Text = "프린터";
            this.radioPrinter.UseVisualStyleBackColor = true;
            this.radioScreen.AutoSize = true;
            this.radioScreen.BackColor = Color.Transparent;
            this.radioScreen.Checked = true;
            this.radioScreen.Location = new Point(0x24, 0x24);
            this.radioScreen.Name = "radioScreen";
            this.radioScreen.Size = new Size(0x2f, 0x10);
            this.radioScreen.TabIndex = 0;
            this.radioScreen.TabStop = true;
            this.radioScreen.Text = "화면";
            this.radioScreen.UseVisualStyleBackColor = true;
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Location = new Point(10, 0xb8);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(0x55, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "인쇄 양식 제목";
            this.txtTitle.BackColor = SystemColors.Window;
            this.txtTitle.BorderStyle = BorderStyle.FixedSingle;
            this.txtTitle.Location = new Point(0x63, 180);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(0xe5, 0x15);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.TextBoxType = DimodeTextBox.TxtBoxType.CONVENTIONAL;
            this.btnClose.BackgroundImage = manager.GetObject("btnClose.BackgroundImage") as Image;
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.ButtonStyle = DimodeButton.BtnStyle.WinForm;
            this.btnClose.ButtonType = DimodeButton.BtnType.CLOSE;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(0x152, 0x61);
            this.btnClose.MessageBoxType = DimodeButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 0x81;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnPrint.BackgroundImage = manager.GetObject("btnPrint.BackgroundImage") as Image;
            this.btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = DimodeButton.BtnStyle.WinForm;
            this.btnPrint.ButtonType = DimodeButton.BtnType.PRINT;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Location = new Point(0x152, 0x45);
            this.btnPrint.MessageBoxType = DimodeButton.MsgType.NONE;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x4b, 0x17);
            this.btnPrint.TabIndex = 130;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.comboMonth.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new Point(0x144, 9);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new Size(0x58, 20);
            this.comboMonth.TabIndex = 0x87;
            this.comboMonth.SelectedIndexChanged += new EventHandler(this.comboMonth_SelectedIndexChanged);
            this.comboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new Point(0xea, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new Size(0x58, 20);
            this.comboYear.TabIndex = 0x86;
            this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new EventHandler(this.comboYear_Leave);
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = Color.Transparent;
            this.dimodeLabel17.Location = new Point(0x7e, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new Size(14, 12);
            this.dimodeLabel17.TabIndex = 0x85;
            this.dimodeLabel17.Text = "~";
            this.timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateEnd.Format = DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new Point(140, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new Size(0x58, 0x15);
            this.timeIODateEnd.TabIndex = 0x88;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateStart.Format = DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new Point(0x26, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new Size(0x58, 0x15);
            this.timeIODateStart.TabIndex = 0x84;
            this.timeIODateStart.Value = "2009-11-02";
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = Color.Transparent;
            this.dimodeLabel2.Location = new Point(6, 12);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(0x1d, 12);
            this.dimodeLabel2.TabIndex = 0x83;
            this.dimodeLabel2.Text = "날짜";
            this.comboOrder2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new Point(0x14c, 0x25);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new Size(80, 20);
            this.comboOrder2.TabIndex = 0x9d;
            this.comboOrder1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new Point(0xf8, 0x25);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new Size(80, 20);
            this.comboOrder1.TabIndex = 0x9c;
            this.lblOrder.AutoSize = true;
            this.lblOrder.BackColor = Color.Transparent;
            this.lblOrder.Location = new Point(0xbf, 0x29);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new Size(0x35, 12);
            this.lblOrder.TabIndex = 0x9b;
            this.lblOrder.Text = "정렬순서";
            this.radioPrintType4.AutoSize = true;
            this.radioPrintType4.BackColor = Color.Transparent;
            this.radioPrintType4.Location = new Point(0xb1, 0x4b);
            this.radioPrintType4.Name = "radioPrintType4";
            this.radioPrintType4.Size = new Size(0x4b, 0x10);
            this.radioPrintType4.TabIndex = 4;
            this.radioPrintType4.Text = "회계 원장";
            this.radioPrintType4.UseVisualStyleBackColor = true;
            this.radioPrintType4.CheckedChanged += new EventHandler(this.radioPrintType4_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(420, 320);
            base.Name = "보고서인쇄";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "보고서인쇄";
            base.Load += new EventHandler(this.보고서인쇄_Load);
            base.FormClosed += new FormClosedEventHandler(this.보고서인쇄_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Per-person totals split by account code and section: a grouped subquery over the
        /// Constants.Cash.CASHGUBUNEACH source is joined to the person table and shown as
        /// bdc_section_person.frx.
        /// </summary>
        private void PrintType1()
        {
            try
            {
                // Printer output is chosen only when radioPrinter is checked; otherwise the report
                // goes to the screen.
                bool printMode = false;
                if (this.radioPrinter.Checked)
                {
                    printMode = true;
                }
                StringBuilder builder = new StringBuilder();
                // Only "", "ALL" and "PART" produce query text. The first two read the encrypted
                // phone and lot-number columns through dbo.ftnGetDecryptNData with
                // Constants.EVNKEY. "PART" reads the plain TEL, HANDPHONE and BUNJI columns under
                // the same output names, so the report sees one column set either way.
                if (IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("ALL"))
                {
                    builder.AppendLine(" SELECT ID AS PID, NAME AS PNAME, CVNAME, CVNAME1, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL , ");
                    builder.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE, PARTNER, OFFNAME, G, BIRTH, RANGE, RANGE1, RANGE2, ");
                    // ISNULL turns a missing SIDO, GUGUN or DONG into an empty string, and the
                    // parts are joined with single spaces into one ADDR column.
                    builder.AppendLine(" ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) AS ADDR, CODE, IOSECTIONS, TCOUNT, TSUMMONEY, ");
                    // OORD and IIRD are fixed zero columns here; PrintType4 fills OORD from IO
                    // instead.
                    builder.AppendLine(" 0 AS OORD, 0 AS IIRD ");
                    builder.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);
                    builder.AppendLine(" INNER JOIN ");
                    builder.AppendLine(" (");
                    // Grouping by person, CODE and IOSECTIONS gives one row per combination. For
                    // example, three in-range rows for one person under the same code and section
                    // with MONEY 1000, 2000 and 3000 give TCOUNT 3 and TSUMMONEY 6000.
                    builder.AppendLine("    SELECT IOPERSID, CODE, IOSECTIONS, COUNT(*) AS TCOUNT, SUM(MONEY) AS TSUMMONEY ");
                    builder.AppendLine("    FROM " + Constants.Cash.CASHGUBUNEACH);
                    builder.AppendLine("    " + this._whereCondition);
                    builder.AppendLine("    GROUP BY IOPERSID, CODE, IOSECTIONS");
                    builder.AppendLine(" ) AS A");
                    // Because this is an inner join, a person with no rows in the date range does
                    // not appear.
                    builder.AppendLine(" ON P.ID = A.IOPERSID ");
                    builder.AppendLine(" " + this._orderCondition);
                }
                else if (IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("PART"))
                {
                    builder.AppendLine(" SELECT ID AS PID, NAME AS PNAME, CVNAME, CVNAME1, TEL , ");
                    builder.AppendLine(" HANDPHONE, PARTNER, OFFNAME, G, BIRTH, RANGE, RANGE1, RANGE2, ");
                    builder.AppendLine(" ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(BUNJI, '') AS ADDR, CODE, IOSECTIONS, TCOUNT, TSUMMONEY, ");
                    builder.AppendLine(" 0 AS OORD, 0 AS IIRD ");
                    builder.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);
                    builder.AppendLine(" INNER JOIN ");
                    builder.AppendLine(" (");
                    builder.AppendLine("    SELECT IOPERSID, CODE, IOSECTIONS, COUNT(*) AS TCOUNT, SUM(MONEY) AS TSUMMONEY ");
                    builder.AppendLine("    FROM " + Constants.Cash.CASHGUBUNEACH);
                    builder.AppendLine("    " + this._whereCondition);
                    builder.AppendLine("    GROUP BY IOPERSID, CODE, IOSECTIONS");
                    builder.AppendLine(" ) AS A");
                    builder.AppendLine(" ON P.ID = A.IOPERSID ");
                    builder.AppendLine(" " + this._orderCondition);
                }
                DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                // The report window is opened only when USEFASTREPORT is set; otherwise the query
                // runs and nothing is shown.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 출력 = new 새레포트출력 {
                        _title = this.txtTitle.Text,
                        _dataTable = dataSet.Tables[0],
                        _printMode = printMode
                    };
                    // When start and end are the same date, the span shows that one date;
                    // otherwise it shows "start ~ end", each part formatted by GetTimeType2.
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    출력._reportName = "bdc_section_person.frx";
                    출력.Show();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same person join and branches as PrintType1, but the subquery groups only by IOPERSID,
        /// so each person gets a single count and total across all codes and sections. The result
        /// is shown as bdc_person.frx.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                bool printMode = false;
                if (this.radioPrinter.Checked)
                {
                    printMode = true;
                }
                StringBuilder builder = new StringBuilder();
                if (IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("ALL"))
                {
                    builder.AppendLine(" SELECT ID AS PID, NAME AS PNAME, CVNAME, CVNAME1, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL, ");
                    builder.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE, PARTNER, OFFNAME, G, BIRTH, RANGE, RANGE1, RANGE2, ");
                    builder.AppendLine(" ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) AS ADDR, TCOUNT, TSUMMONEY, ");
                    builder.AppendLine(" 0 AS OORD, 0 AS IIRD ");
                    builder.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);
                    builder.AppendLine(" INNER JOIN ");
                    builder.AppendLine(" (");
                    // With the earlier example plus one more in-range row of 500 under a different
                    // code, this person gets TCOUNT 4 and TSUMMONEY 6500.
                    builder.AppendLine("    SELECT IOPERSID, COUNT(*) AS TCOUNT, SUM(MONEY) AS TSUMMONEY ");
                    builder.AppendLine("    FROM " + Constants.Cash.CASHGUBUNEACH);
                    builder.AppendLine("    " + this._whereCondition);
                    builder.AppendLine("    GROUP BY IOPERSID ");
                    builder.AppendLine(" ) AS A");
                    builder.AppendLine(" ON P.ID = A.IOPERSID ");
                    builder.AppendLine(" " + this._orderCondition);
                }
                else if (IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("PART"))
                {
                    builder.AppendLine(" SELECT ID AS PID, NAME AS PNAME, CVNAME, CVNAME1, TEL, ");
                    builder.AppendLine(" HANDPHONE, PARTNER, OFFNAME, G, BIRTH, RANGE, RANGE1, RANGE2, ");
                    builder.AppendLine(" ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(BUNJI, '') AS ADDR, TCOUNT, TSUMMONEY, ");
                    builder.AppendLine(" 0 AS OORD, 0 AS IIRD ");
                    builder.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);
                    builder.AppendLine(" INNER JOIN ");
                    builder.AppendLine(" (");
                    builder.AppendLine("    SELECT IOPERSID, COUNT(*) AS TCOUNT, SUM(MONEY) AS TSUMMONEY ");
                    builder.AppendLine("    FROM " + Constants.Cash.CASHGUBUNEACH);
                    builder.AppendLine("    " + this._whereCondition);
                    builder.AppendLine("    GROUP BY IOPERSID ");
                    builder.AppendLine(" ) AS A");
                    builder.AppendLine(" ON P.ID = A.IOPERSID ");
                    builder.AppendLine(" " + this._orderCondition);
                }
                DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 출력 = new 새레포트출력 {
                        _title = this.txtTitle.Text,
                        _dataTable = dataSet.Tables[0],
                        _printMode = printMode
                    };
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    출력._reportName = "bdc_person.frx";
                    출력.Show();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lists individual ledger rows in the date range from the table named CASHGUBUN + "_" +
        /// CASHGUBUNBASIC, ordered by CODE, and shows them as 3sec1all.frx. It ignores the sort
        /// combos and the shared _whereCondition.
        /// </summary>
        private void PrintType3()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                ArrayList list = new ArrayList();
                string str = string.Empty;
                // Builds its own IODATE1 range filter in the same way as SetWhereCondition rather
                // than reading _whereCondition.
                list.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                str = SQLStringBuilder.GetWhere(list, SQLStringBuilder.AndOr.AND);
                // The IO condition is appended after the GetWhere output, so it relies on that
                // output already holding a condition that AND can follow; only rows with IO 1 or 2
                // are kept.
                str = str + " AND ( IO = 1 OR IO = 2 ) ";
                builder.AppendLine(" SELECT  CODE, IOSECTION, IOSECTIONS, IODATE1, MONEY, ETC, MONTH, BEFORE, ");
                builder.AppendLine(" 0 AS OORD, 0 AS IIRD ");
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                builder.AppendLine(" " + str);
                builder.AppendLine(" ORDER BY CODE ");
                DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                // A null result, no tables or no rows all return without a message, so an empty
                // range produces no report window.
                if (dataSet == null)
                {
                    return;
                }
                if (dataSet.Tables.Count == 0)
                {
                    return;
                }
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                bool printMode = false;
                if (this.radioPrinter.Checked)
                {
                    printMode = true;
                }
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 출력 = new 새레포트출력 {
                        _title = this.txtTitle.Text,
                        _dataTable = dataSet.Tables[0],
                        _printMode = printMode
                    };
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    출력._reportName = "3sec1all.frx";
                    출력.Show();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same row source, date filter and IO condition as PrintType3, with extra section columns,
        /// shown as 3sec1all_gjch.frx. Unlike types 1 to 3 it opens the report without checking
        /// USEFASTREPORT.
        /// </summary>
        private void PrintType4()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                ArrayList list = new ArrayList();
                string str = string.Empty;
                list.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                str = SQLStringBuilder.GetWhere(list, SQLStringBuilder.AndOr.AND);
                str = str + " AND ( IO = 1 OR IO = 2 ) ";
                builder.AppendLine("SELECT CODE,SEC1,SEC2");
                builder.AppendLine(",IOSECTION");
                builder.AppendLine(", IOSECTIONS, IODATE1, MONEY, ETC, MONTH, BEFORE");
                builder.AppendLine(", SECTION1 AS 'RANGE'");
                // RANGE1 is SECTION1 alone when SEC2 is null or 0. Otherwise it is SECTION1, a
                // space, then SECTION2 with leading spaces trimmed (empty when null), whatever
                // SEC3 holds. For example, SECTION1 "A" and SECTION2 "  B" give "A B".
                builder.AppendLine(", CASE ISNULL(SEC2, 0) WHEN 0 THEN SECTION1 ");
                builder.AppendLine("\t\t\t\t\t\tELSE ");
                builder.AppendLine("\t\t\t\t\t\t\t(CASE ISNULL(SEC3, 0) WHEN 0 THEN SECTION1 + ' ' + LTRIM(ISNULL(SECTION2, '')) ");
                builder.AppendLine("\t\t\t\t\t\t\t\t\tELSE SECTION1 + ' ' + LTRIM(ISNULL(SECTION2, '')) END)");
                builder.AppendLine("\t\t\t\t\t\t END AS 'RANGE1'");
                // OORD carries the row's IO value, 1 or 2 after the filter, while IIRD stays 0.
                builder.AppendLine(", [IO] AS OORD, 0 AS IIRD ");
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                builder.AppendLine(" " + str);
                builder.AppendLine(" ORDER BY CODE ");
                DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                if (dataSet == null)
                {
                    return;
                }
                if (dataSet.Tables.Count == 0)
                {
                    return;
                }
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                bool printMode = this.radioPrinter.Checked;
                새레포트출력 출력 = new 새레포트출력 {
                    _title = this.txtTitle.Text,
                    _dataTable = dataSet.Tables[0],
                    _printMode = printMode
                };
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                {
                    출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                }
                else
                {
                    출력._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                }
                출력._reportName = "3sec1all_gjch.frx";
                출력.Show();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each layout handler sets a default title and shows or hides the sort controls. None of
        /// them tests Checked, so each also runs when its button is unchecked, and any typed title
        /// is replaced when the layout changes.
        /// </summary>
        private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTitle.Text = "계정별 개인헌금 총액";
                this.lblOrder.Visible = true;
                this.comboOrder1.Visible = true;
                this.comboOrder2.Visible = true;
            }
            finally
            {
            }
        }

        private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTitle.Text = "개인헌금 당기헌금 총액";
                this.lblOrder.Visible = true;
                this.comboOrder1.Visible = true;
                this.comboOrder2.Visible = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Types 3 and 4 always order by CODE, so the sort controls are hidden for them.
        /// </summary>
        private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTitle.Text = "분개장 약식 총액";
                this.lblOrder.Visible = false;
                this.comboOrder1.Visible = false;
                this.comboOrder2.Visible = false;
            }
            finally
            {
            }
        }

        private void radioPrintType4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTitle.Text = "회계 원장";
                this.lblOrder.Visible = false;
                this.comboOrder1.Visible = false;
                this.comboOrder2.Visible = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the combos in the order comboOrder1 then comboOrder2, so the first combo's choice
        /// comes first in the ORDER BY text.
        /// </summary>
        private void SetOrdering()
        {
            try
            {
                ArrayList comboBoxList = new ArrayList();
                comboBoxList.Add(this.comboOrder1);
                comboBoxList.Add(this.comboOrder2);
                this._orderCondition = SQLStringBuilder.GetOrder(comboBoxList);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs on FormClosed and saves the current title under the same registry entry
        /// GetReistryInformation reads, so the title carries over to the next opening.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "PAPERPRINT", "TITLE", this.txtTitle.Text);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns the two picker strings into an integer range on IODATE1 for the shared
        /// _whereCondition.
        /// </summary>
        private void SetWhereCondition()
        {
            try
            {
                ArrayList hashArray = new ArrayList();
                // Each picker value in yyyy-MM-dd form loses its dashes and becomes an eight-digit
                // yyyyMMdd integer. The pair is wrapped in a DictionaryEntry keyed "IODATE1" for
                // GetWhere.
                hashArray.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                this._whereCondition = SQLStringBuilder.GetWhere(hashArray, SQLStringBuilder.AndOr.AND);
            }
            finally
            {
            }
        }

        private void 보고서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SetReistryInformation();
        }

        /// <summary>
        /// The registry title is loaded first, and the fixed default is used only when it comes
        /// back empty. FillComboBox runs last, so its month selection sets the initial date range.
        /// </summary>
        private void 보고서인쇄_Load(object sender, EventArgs e)
        {
            this.GetReistryInformation();
            if (this.txtTitle.Text.Equals(""))
            {
                this.txtTitle.Text = "보고서 인쇄";
            }
            this.FillComboBox();
        }
    }
}
