/*
 * Offering sheet entry form. It builds a grid of numbered rows at run time and lets a barcode
 * scanner or the keyboard fill member IDs. It looks up each member's name, formats amounts and
 * keeps a running total. It then writes each row that has an amount as one line of a numbered
 * group for the chosen date and code. Rows live in eight parallel lists indexed by row number
 * minus one, and each row handler recovers that index from its control's name. A saved group can
 * be reloaded into its slots, after which the per-row modify buttons and the bulk update change or
 * delete lines by their key U, writing header fields only when they differ from hidden copies
 * taken at reload.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// Offering entry screen. Each row's ID, name, amount, thousands suffix, thousands check,
    /// modify button and hidden row key are built at run time into dimodePanel2, sized from hidden
    /// designer templates. Saved lines are keyed by date (IODATE1), group number (CASHGROUPNO) and
    /// row number (CASHGROUPEACHNO).
    /// </summary>
    public class 헌금바코드입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Cash year of the date in timeIODateStart. It is recomputed from the picker when the date
        /// or year changes, and again before every insert or update, because the master-row lookups
        /// filter by it.
        /// </summary>
        private string _cashYear = string.Empty;
        /// <summary>
        /// pID and pNAME carry one lookup between the ID key handler and GetinfoByid. The handler
        /// sets pID, GetinfoByid sets pNAME, and the handler copies pNAME into the row and then
        /// clears both.
        /// </summary>
        private string pID = string.Empty;
        private string pNAME = string.Empty;

        /// <summary>
        /// Row bounds for the build: rows 1 to leftMax go in the left block and rightStart to
        /// rightMax in the right block. Load and dimodeButton1_Click set all three before
        /// CreateDynamicControl20 runs, and the builder reads nothing else to size the grid.
        /// </summary>
        private int leftMax = 0;
        private int rightStart = 0;
        private int rightMax = 0;
        
        /// <summary>
        /// Eight parallel lists with one entry per row, in row-number order, left block first. The
        /// same index picks the same row in every list, so row 5 is index 4 in each. Every handler
        /// that reads one list by index reads the others with the same index.
        /// </summary>
        List<DimodeLabel> listLeftLabel;
        List<DimodeTextBox> listLeftid;
        List<DimodeTextBox> listLeftName;
        List<DimodeTextBox> listLeftMoney;
        List<DimodeTextBox> listLeftMoney000;
        List<DimodeCheckBox> listLeftCheck;
        List<DimodeButton> listLeftModify;
        List<DimodeTextBox> listLeftU;

        /// <summary>
        /// Scratch fields reused while building rows. Each one is reassigned to a new control for
        /// every row, so after the build they refer to the last row's controls, not to any
        /// template.
        /// </summary>
        private DimodeLabel lblTmpDefaultNum = new DimodeLabel();
        private DimodeTextBox lblTmpDefaultid = new DimodeTextBox();
        private DimodeTextBox lblTmpDefaultName = new DimodeTextBox();
        private DimodeTextBox lblTmpDefaultMoney = new DimodeTextBox();

        private DimodeTextBox lblTmpDefaultMoney000 = new DimodeTextBox();
        private DimodeCheckBox lblTmpDefaultCheck = new DimodeCheckBox();
        private DimodeButton lblTmpDefaultModify = new DimodeButton();
        private DimodeTextBox lblTmpDefaultU = new DimodeTextBox();

        private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private DimodePanel dimodePanel4;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboInputCodeSearch;
        private DimodeComboBox comboCountPart;
        private DimodePanel dimodePanel3;
        private DimodeRadioButton rdo100;
        private DimodeRadioButton rdo20;
        private DimodeButton dimodeButton1;
        private DimodePanel dimodePanel2;
        /// <summary>
        /// Hidden designer templates for the left block. Only their positions, widths and heights
        /// are read. The built rows copy those values, and the templates stay hidden.
        /// </summary>
        private DimodeLabel lblLeftDefaultNum;
        private DimodeLabel dimodeLabel42;
        private DimodeLabel dimodeLabel43;
        private DimodeLabel dimodeLabel41;
        private DimodeTextBox txtLeftDefaultCMoney;
        private DimodeCheckBox txtLeftDefaultCheck;
        private DimodeTextBox txtLeftDefaultName;
        private DimodeTextBox txtLeftDefaultid;
        private DimodeTextBox txtLeftDefaultMoney;
        private DimodePanel dimodePanel1;
        private DimodeCheckBox chk000_ALL;
        private DimodeLabel lbl3;
        private DimodeComboBox comboPart;
        private DimodeCheckBox chkNameDistinct;
        private DimodeLabel lbl4;
        private DimodeComboBox comboInputCode;
        private DimodeLabel lbl5;
        private DimodeComboBox comboWeeks;
        private DimodeComboBox comboCountMan;
        private DimodeTextBox txtCode;
        private DimodeComboBox comboYear;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel lbl2;
        private DimodeLabel lbl1;
        /// <summary>
        /// Templates for the right block, read the same way as the left ones. Their X position
        /// decides where the right block starts.
        /// </summary>
        private DimodeLabel lblLeftDefaultNum11;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtLeftDefaultCMoney11;
        private DimodeCheckBox txtLeftDefaultCheck11;
        private DimodeTextBox txtLeftDefaultName11;
        private DimodeTextBox txtLeftDefaultid11;
        private DimodeTextBox txtLeftDefaultMoney11;
        private DimodeComboBox cboGroupNo;
        private DimodeButton btnCashGroup;
        private DimodeButton btnClear;
        private DimodeLabel lbl6;
        private DimodeTextBox txtPerTotal;
        private DimodeButton btnNew;
        private DimodeButton btnDefaultModify;
        private DimodeButton btnAutoCode;
        private DimodeButton btnDefaultModify11;
        private DimodeTextBox txtLeftDefaultU;
        private DimodeTextBox txtLeftDefaultU11;
        private DimodeButton btnSearchGroup;
        private DimodeButton btnAllUpdate;
        /// <summary>
        /// Hidden copies of the code, week, service and counter, as last loaded by
        /// btnAutoCode_Click. updateIODETAILD and btnAllUpdate_Click compare the visible header
        /// with these copies to decide which header fields changed.
        /// </summary>
        private DimodeTextBox txtCode1;
        private DimodeTextBox txtPart1;
        private DimodeTextBox txtWeeks1;
        private DimodeTextBox txtCountMan1;
        private DimodeTextBox txtIosection;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer layout is set up here. The row grid depends on the saved layout
        /// choice, so the Load handler builds it later.
        /// </summary>
        public 헌금바코드입력()
        {
            InitializeComponent();
        }

        private void 헌금바코드입력1_Load(object sender, EventArgs e)
        {
            // Load order matters. The combos are filled first, then the date and codes are set,
            // and the grid is built from the saved row count only after that.
            try
            {
                // The total box is display only. CalPerTotal is the only code that writes it.
                txtPerTotal.ReadOnly = true;

                FillComboBox();

                // Setting the date can raise timeIODateStart_ValueChanged, which fills the code
                // combos for that date's cash year. The two fills that follow run afterwards, with
                // CASHTHISYEAR.
                timeIODateStart.Value = DimodeDate.GetTodayType1();

                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);

                // No code is preselected, so the user has to pick one. btnNew_Click refuses to
                // save while the index is -1 or txtCode is empty.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;

                this.txtCode.Text = "";
                this.txtIosection.Text = "";

                // The tooltip explains the separator option. chkNameDistinct itself starts
                // disabled in the designer.
                System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
                tip.SetToolTip(this.chkNameDistinct, "교인번호로 조회 시 이름뒤에 이름구분자를 넣습니다. ");

                // Reads the row count chosen when the form was last closed. The FormClosed handler
                // writes this value.
                string barcodeCount = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "BARCODECOUNT");
                
                // The registry holds "40" or "100" from the last close. Anything else, including
                // empty, keeps the 40-row layout, since rdo20 is checked in the designer.
                if (barcodeCount.Equals("40"))
                    rdo20.Checked = true;
                if (barcodeCount.Equals("100"))
                    rdo100.Checked = true;
                if (barcodeCount.Equals(""))
                {
                    this.rdo20.Checked = true;
                }

                // The 40-row layout puts rows 1-20 on the left and 21-40 on the right. The 100
                // option builds 100 rows per side, 200 in all. rightStart must stay leftMax + 1
                // for the name-to-index rule in the row handlers.
                if (this.rdo20.Checked)
                {
                    this.leftMax = 20;
                    this.rightStart = 21;
                    this.rightMax = 40;

                    // Both options use the same builder. The loops read only leftMax, rightStart
                    // and rightMax, so the values set just above decide the grid size.
                    this.CreateDynamicControl20();
                }

                if (this.rdo100.Checked)
                {
                    this.leftMax = 100;
                    this.rightStart = 101;
                    this.rightMax = 200;

                    // Same builder with wider bounds: rows 1-100 fill the left block and 101-200
                    // the right. Both blocks scroll inside dimodePanel2, which has AutoScroll on.
                    this.CreateDynamicControl20();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillComboBox()
        {
            // Fills the header lists. The year list goes first with its handler detached. The
            // month is then set to the current month, so the month index is valid when the user
            // later changes the year.
            try
            {
                // The handler is detached while the years are filled, so filling does not
                // recompute the date range and cash year before the month list exists.
                this.comboYear.SelectedIndexChanged -= new EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);

                // The remaining lists do not depend on one another, so their order does not
                // matter.
                CashCode.FillCountMan(ref comboCountMan);
                DefineLists.FillWorship(ref comboPart);
                DefineLists.FillWeeks(ref comboWeeks);
                DefineLists.FillFullGospelCashGroupNo(ref cboGroupNo);
                CashCode.FillCountPart(ref comboCountPart);
                DefineLists.FillBungi(ref comboMonth);
                // Selects by item value. The list from FillBungi must contain the text that
                // GetCurrentMonthType1 returns. Otherwise the month stays unselected, and
                // comboYear_SelectedIndexChanged skips setting the date range.
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs when the user picks a year. With a month selected, MakeDayFromTo8 sets the start
        /// and end pickers for that year and month, and the cash year is then taken from the new
        /// start date.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The month combo's index + 1 is taken as the month number: index 0 is month 1.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                        ref this.timeIODateStart, ref this.timeIODateEnd);
                }

                // Recomputed even when the range was not set, so the cash year always follows
                // whatever the start picker shows.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Codes are refilled for the new date's cash year, and the selection and code are
                // cleared. This stops a code chosen for another year from being saved with this
                // date.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);

                // With both indexes at -1 and txtCode empty, btnNew_Click refuses to save until a
                // code is chosen again for the new date's year.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;

                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the 40-row layout. The lists are replaced with new ones, so every handler after
        /// this works on the rows this call builds.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            this.leftMax = 20;
            this.rightStart = 21;
            this.rightMax = 40;

            this.CreateDynamicControl20();
        }

        /// <summary>
        /// Builds every row in two passes, left block then right, adding eight controls per row to
        /// dimodePanel2 and to the parallel lists. Rows are positioned from the hidden templates,
        /// so moving or resizing a template moves the whole column. Each control's name ends in its
        /// row number, which the row handlers parse back into a list index, so the name prefixes
        /// and the parsing have to stay in step.
        /// </summary>
        private void CreateDynamicControl20()
        {
            try
            {
                // Fresh lists on every build, so no indexes from an earlier build are kept.
                listLeftLabel = new List<DimodeLabel>();
                listLeftid = new List<DimodeTextBox>();
                listLeftName = new List<DimodeTextBox>();
                listLeftMoney = new List<DimodeTextBox>();
                listLeftMoney000 = new List<DimodeTextBox>();
                listLeftCheck = new List<DimodeCheckBox>();
                listLeftModify = new List<DimodeButton>();
                listLeftU = new List<DimodeTextBox>();

                // Example with the designer sizes: the number label starts at x 11, so the ID box
                // lands at 11 + 39 + 2 = 52, the name at 52 + 91 + 2 = 145 and the amount at 145 +
                // 119 + 2 = 266. Row 1 sits at y 29 and each row adds the ID height, 22 + 2, so
                // row 2 is at y 53.
                int iLeftTop = this.lblLeftDefaultNum.Top;
                int iLeftLeft = this.lblLeftDefaultNum.Location.X;
                // Each row takes eight consecutive tab indexes from 20 up, and the right block
                // continues the count. Tab therefore runs across a row, then down, left block
                // before right. The modify buttons and U boxes are skipped by Tab while they are
                // hidden.
                int iLeftTabIndex = 20;
                // Row i of the left block takes tab indexes from 20 + 8 × (i - 1) upward. Row 1
                // uses 20 to 27, and row 2 starts at 28.
                for (int i = 1; i <= this.leftMax; i++)
                {
                    iLeftLeft = this.lblLeftDefaultNum.Location.X;

                    // The yellow number label is also the row number that a save writes to
                    // CASHGROUPEACHNO, so its text must stay the plain row number.
                    lblTmpDefaultNum = new DimodeLabel();
                    lblTmpDefaultNum.Text = i.ToString();
                    lblTmpDefaultNum.Name = "lblLeftNum" + i.ToString();
                    lblTmpDefaultNum.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultNum.Height = lblLeftDefaultNum.Height;
                    lblTmpDefaultNum.Width = lblLeftDefaultNum.Width;
                    lblTmpDefaultNum.TabIndex = iLeftTabIndex;
                    lblTmpDefaultNum.Visible = true;
                    lblTmpDefaultNum.BackColor = System.Drawing.Color.Yellow;
                    lblTmpDefaultNum.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    this.dimodePanel2.Controls.Add(lblTmpDefaultNum);
                    iLeftTabIndex++;

                    // Each control is placed 2 pixels right of the previous one and sized from the
                    // hidden designer templates. The row top then advances by the id box height +
                    // 2.
                    iLeftLeft = iLeftLeft + lblLeftDefaultNum.Width + 2;
                    lblTmpDefaultid = new DimodeTextBox();
                    lblTmpDefaultid.Text = "";
                    // The suffix after "txtLeftid" is the row number that the ID handlers parse
                    // back. Rows 1 and 21 get "txtLeftid1" and "txtLeftid21".
                    lblTmpDefaultid.Name = "txtLeftid" + i.ToString();
                    lblTmpDefaultid.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultid.Height = this.txtLeftDefaultid.Height;
                    lblTmpDefaultid.Width = this.txtLeftDefaultid.Width;
                    lblTmpDefaultid.TabIndex = iLeftTabIndex;
                    lblTmpDefaultid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    lblTmpDefaultid.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultid.TextChanged += new EventHandler(this.txtLeftid_TextChanged);
                    lblTmpDefaultid.Click += new EventHandler(this.txtLeftid_Click);
                    // Alpha mode asks the IME for Latin input, so scanned IDs arrive as letters
                    // and digits rather than Hangul.
                    lblTmpDefaultid.ImeMode = System.Windows.Forms.ImeMode.Alpha;
                    lblTmpDefaultid.KeyDown += new KeyEventHandler(this.txtLeftid_KeyDown);

                    this.dimodePanel2.Controls.Add(lblTmpDefaultid);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultid.Width + 2;
                    lblTmpDefaultName = new DimodeTextBox();
                    lblTmpDefaultName.Text = "";
                    lblTmpDefaultName.Name = "txtLeftName" + i.ToString();
                    lblTmpDefaultName.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultName.Height = this.txtLeftDefaultName.Height;
                    lblTmpDefaultName.Width = this.txtLeftDefaultName.Width;
                    lblTmpDefaultName.TabIndex = iLeftTabIndex;
                    lblTmpDefaultName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    lblTmpDefaultName.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    this.dimodePanel2.Controls.Add(lblTmpDefaultName);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultName.Width + 2;
                    lblTmpDefaultMoney = new DimodeTextBox();
                    lblTmpDefaultMoney.Text = "";
                    lblTmpDefaultMoney.Name = "txtLeftMoney" + i.ToString();
                    lblTmpDefaultMoney.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultMoney.Height = this.txtLeftDefaultMoney.Height;
                    lblTmpDefaultMoney.Width = this.txtLeftDefaultMoney.Width;
                    lblTmpDefaultMoney.TabIndex = iLeftTabIndex;
                    lblTmpDefaultMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    lblTmpDefaultMoney.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    // Each change reformats the amount and recomputes the sheet total.
                    lblTmpDefaultMoney.TextChanged += new EventHandler(this.txtMoney_TextChanged);
                    lblTmpDefaultMoney.KeyDown += new KeyEventHandler(this.txtLeftMoney_KeyDown);
                    this.dimodePanel2.Controls.Add(lblTmpDefaultMoney);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultMoney.Width + 2;
                    lblTmpDefaultMoney000 = new DimodeTextBox();
                    lblTmpDefaultMoney000.Text = "";
                    // The thousands box is read-only and grey. Only leftChk000_CheckedChanged and
                    // btnAutoCode_Click write it, with either ",000" or empty text.
                    lblTmpDefaultMoney000.Name = "txtLeftCMoney" + i.ToString();
                    lblTmpDefaultMoney000.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultMoney000.Height = this.txtLeftDefaultCMoney.Height;
                    lblTmpDefaultMoney000.Width = this.txtLeftDefaultCMoney.Width;
                    lblTmpDefaultMoney000.TabIndex = iLeftTabIndex;
                    lblTmpDefaultMoney000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    lblTmpDefaultMoney000.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultMoney000.ReadOnly = true;
                    lblTmpDefaultMoney000.BackColor = System.Drawing.Color.Gainsboro;
                    this.dimodePanel2.Controls.Add(lblTmpDefaultMoney000);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultCMoney.Width + 2;
                    lblTmpDefaultCheck = new DimodeCheckBox();
                    lblTmpDefaultCheck.Text = "";
                    lblTmpDefaultCheck.Name = "txtLeftCheck" + i.ToString();
                    lblTmpDefaultCheck.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultCheck.Height = this.txtLeftDefaultCheck.Height;
                    lblTmpDefaultCheck.Width = this.txtLeftDefaultCheck.Width;
                    lblTmpDefaultCheck.TabIndex = iLeftTabIndex;
                    // Toggling the row's check splits or joins the amount through
                    // leftChk000_CheckedChanged.
                    lblTmpDefaultCheck.CheckedChanged += new EventHandler(this.leftChk000_CheckedChanged);
                    this.dimodePanel2.Controls.Add(lblTmpDefaultCheck);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultCheck.Width + 2;
                    lblTmpDefaultModify = new DimodeButton();
                    lblTmpDefaultModify.Text = "수정";
                    lblTmpDefaultModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    lblTmpDefaultModify.ForeColor = System.Drawing.Color.White;
                    lblTmpDefaultModify.BackColor = System.Drawing.Color.DodgerBlue;
                    lblTmpDefaultModify.Name = "txtLeftModify" + i.ToString();
                    lblTmpDefaultModify.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultModify.Height = this.btnDefaultModify.Height;
                    lblTmpDefaultModify.Width = this.btnDefaultModify.Width;
                    lblTmpDefaultModify.TabIndex = iLeftTabIndex;
                    lblTmpDefaultModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    // Every modify button shares btnModify_Clicked, which parses the row back from
                    // the "txtLeftModify" prefix.
                    lblTmpDefaultModify.Click += new EventHandler(this.btnModify_Clicked);
                    // Modify buttons stay hidden until btnAutoCode_Click loads a saved group.
                    lblTmpDefaultModify.Visible = false;
                    this.dimodePanel2.Controls.Add(lblTmpDefaultModify);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + lblTmpDefaultModify.Width + 2;
                    // The hidden box holds the saved row's key U and is filled only when a group
                    // is loaded.
                    lblTmpDefaultU = new DimodeTextBox();
                    lblTmpDefaultU.Text = "";
                    lblTmpDefaultU.Name = "txtLeftid" + i.ToString();
                    lblTmpDefaultU.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultU.Height = this.txtLeftDefaultU.Height;
                    lblTmpDefaultU.Width = this.txtLeftDefaultU.Width;
                    lblTmpDefaultU.TabIndex = iLeftTabIndex;
                    lblTmpDefaultU.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultU.Visible = false;
                    this.dimodePanel2.Controls.Add(lblTmpDefaultU);
                    iLeftTabIndex++;

                    iLeftTop = iLeftTop + this.txtLeftDefaultid.Height + 2;

                    // The controls are added to the lists only after all eight exist, so every
                    // list gets its entry for row i in the same pass and the indexes stay aligned.
                    listLeftLabel.Add(lblTmpDefaultNum);
                    listLeftid.Add(lblTmpDefaultid);
                    listLeftName.Add(lblTmpDefaultName);
                    listLeftMoney.Add(lblTmpDefaultMoney);
                    listLeftMoney000.Add(lblTmpDefaultMoney000);
                    listLeftCheck.Add(lblTmpDefaultCheck);
                    listLeftModify.Add(lblTmpDefaultModify);
                    listLeftU.Add(lblTmpDefaultU);
                }

                // The right block restarts at the top, at the right template's position. The tab
                // index keeps counting from where the left block stopped, so in the 40-row layout
                // row 21 starts at 20 + 8 × 20 = 180.
                iLeftTop = this.lblLeftDefaultNum11.Top;
                iLeftLeft = this.lblLeftDefaultNum11.Location.X;
                for (int i = this.rightStart; i <= this.rightMax; i++)
                {
                    iLeftLeft = this.lblLeftDefaultNum11.Location.X;

                    lblTmpDefaultNum = new DimodeLabel();
                    // The labels continue the numbering, so the right block shows 21 to 40, or 101
                    // to 200. Those numbers are what reach CASHGROUPEACHNO.
                    lblTmpDefaultNum.Text = i.ToString();
                    lblTmpDefaultNum.Name = "lblLeftNum" + i.ToString();
                    lblTmpDefaultNum.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultNum.Height = lblLeftDefaultNum11.Height;
                    lblTmpDefaultNum.Width = lblLeftDefaultNum11.Width;
                    lblTmpDefaultNum.TabIndex = iLeftTabIndex;
                    lblTmpDefaultNum.Visible = true;
                    lblTmpDefaultNum.BackColor = System.Drawing.Color.Yellow;
                    lblTmpDefaultNum.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    this.dimodePanel2.Controls.Add(lblTmpDefaultNum);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + lblLeftDefaultNum11.Width + 2;
                    lblTmpDefaultid = new DimodeTextBox();
                    lblTmpDefaultid.Text = "";
                    lblTmpDefaultid.Name = "txtLeftid" + i.ToString();
                    lblTmpDefaultid.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultid.Height = this.txtLeftDefaultid11.Height;
                    lblTmpDefaultid.Width = this.txtLeftDefaultid11.Width;
                    lblTmpDefaultid.TabIndex = iLeftTabIndex;
                    lblTmpDefaultid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    lblTmpDefaultid.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultid.ImeMode = System.Windows.Forms.ImeMode.Alpha;
                    lblTmpDefaultid.TextChanged += new EventHandler(this.txtLeftid_TextChanged);
                    lblTmpDefaultid.Click += new EventHandler(this.txtLeftid_Click);
                    lblTmpDefaultid.KeyDown += new KeyEventHandler(this.txtLeftid_KeyDown);
                    this.dimodePanel2.Controls.Add(lblTmpDefaultid);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultid11.Width + 2;
                    lblTmpDefaultName = new DimodeTextBox();
                    lblTmpDefaultName.Text = "";
                    lblTmpDefaultName.Name = "txtLeftName" + i.ToString();
                    lblTmpDefaultName.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultName.Height = this.txtLeftDefaultName11.Height;
                    lblTmpDefaultName.Width = this.txtLeftDefaultName11.Width;
                    lblTmpDefaultName.TabIndex = iLeftTabIndex;
                    lblTmpDefaultName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    lblTmpDefaultName.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    this.dimodePanel2.Controls.Add(lblTmpDefaultName);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultName11.Width + 2;
                    lblTmpDefaultMoney = new DimodeTextBox();
                    lblTmpDefaultMoney.Text = "";
                    lblTmpDefaultMoney.Name = "txtLeftMoney" + i.ToString();
                    lblTmpDefaultMoney.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultMoney.Height = this.txtLeftDefaultMoney11.Height;
                    lblTmpDefaultMoney.Width = this.txtLeftDefaultMoney11.Width;
                    lblTmpDefaultMoney.TabIndex = iLeftTabIndex;
                    lblTmpDefaultMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    lblTmpDefaultMoney.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultMoney.TextChanged += new EventHandler(this.txtMoney_TextChanged);
                    lblTmpDefaultMoney.KeyDown += new KeyEventHandler(this.txtLeftMoney_KeyDown);
                    this.dimodePanel2.Controls.Add(lblTmpDefaultMoney);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultMoney11.Width + 2;
                    lblTmpDefaultMoney000 = new DimodeTextBox();
                    lblTmpDefaultMoney000.Text = "";
                    lblTmpDefaultMoney000.Name = "txtLeftCMoney" + i.ToString();
                    lblTmpDefaultMoney000.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultMoney000.Height = this.txtLeftDefaultCMoney11.Height;
                    lblTmpDefaultMoney000.Width = this.txtLeftDefaultCMoney11.Width;
                    lblTmpDefaultMoney000.TabIndex = iLeftTabIndex;
                    lblTmpDefaultMoney000.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    lblTmpDefaultMoney000.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultMoney000.ReadOnly = true;
                    lblTmpDefaultMoney000.BackColor = System.Drawing.Color.Gainsboro;
                    this.dimodePanel2.Controls.Add(lblTmpDefaultMoney000);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultCMoney11.Width + 2;
                    lblTmpDefaultCheck = new DimodeCheckBox();
                    lblTmpDefaultCheck.Text = "";
                    lblTmpDefaultCheck.Name = "txtLeftCheck" + i.ToString();
                    lblTmpDefaultCheck.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultCheck.Height = this.txtLeftDefaultCheck11.Height;
                    lblTmpDefaultCheck.Width = this.txtLeftDefaultCheck11.Width;
                    lblTmpDefaultCheck.TabIndex = iLeftTabIndex;
                    lblTmpDefaultCheck.CheckedChanged += new EventHandler(this.leftChk000_CheckedChanged);
                    this.dimodePanel2.Controls.Add(lblTmpDefaultCheck);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + this.txtLeftDefaultCheck.Width + 2;
                    lblTmpDefaultModify = new DimodeButton();
                    lblTmpDefaultModify.Text = "수정";
                    lblTmpDefaultModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    lblTmpDefaultModify.ForeColor = System.Drawing.Color.White;
                    lblTmpDefaultModify.BackColor = System.Drawing.Color.DodgerBlue;
                    lblTmpDefaultModify.Name = "txtLeftModify" + i.ToString();
                    lblTmpDefaultModify.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultModify.Height = this.btnDefaultModify11.Height;
                    lblTmpDefaultModify.Width = this.btnDefaultModify11.Width;
                    lblTmpDefaultModify.TabIndex = iLeftTabIndex;
                    lblTmpDefaultModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultModify.Click += new EventHandler(this.btnModify_Clicked);
                    lblTmpDefaultModify.Visible = false;
                    this.dimodePanel2.Controls.Add(lblTmpDefaultModify);
                    iLeftTabIndex++;

                    iLeftLeft = iLeftLeft + lblTmpDefaultModify.Width + 2;
                    lblTmpDefaultU = new DimodeTextBox();
                    lblTmpDefaultU.Text = "";
                    lblTmpDefaultU.Name = "txtLeftid" + i.ToString();
                    lblTmpDefaultU.Location = new System.Drawing.Point(iLeftLeft, iLeftTop);
                    lblTmpDefaultU.Height = this.txtLeftDefaultU11.Height;
                    lblTmpDefaultU.Width = this.txtLeftDefaultU11.Width;
                    lblTmpDefaultU.TabIndex = iLeftTabIndex;
                    lblTmpDefaultU.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    lblTmpDefaultU.Visible = false;
                    this.dimodePanel2.Controls.Add(lblTmpDefaultU);
                    iLeftTabIndex++;

                    iLeftTop = iLeftTop + this.txtLeftDefaultid.Height + 2;

                    listLeftLabel.Add(lblTmpDefaultNum);
                    listLeftid.Add(lblTmpDefaultid);
                    listLeftName.Add(lblTmpDefaultName);
                    listLeftMoney.Add(lblTmpDefaultMoney);
                    listLeftMoney000.Add(lblTmpDefaultMoney000);
                    listLeftCheck.Add(lblTmpDefaultCheck);
                    listLeftModify.Add(lblTmpDefaultModify);
                    listLeftU.Add(lblTmpDefaultU);
                }

                for (int i = 0; i < listLeftid.Count; i++)
                {
                    DimodeTextBox tmpLeftID = listLeftid[i];
                    Console.WriteLine(tmpLeftID.Text);
                    Console.WriteLine(tmpLeftID.Name);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtLeftid_TextChanged(object sender, EventArgs e)
        {
            // Fires on every change of an ID box, including scanner input and clearing by code.
            try
            {
                Type type = sender.GetType();

                // Compares the exact runtime type, so only DimodeTextBox senders get through, not
                // subclasses.
                if (type != typeof(DimodeTextBox))
                {
                    return;
                }

                String name = ((DimodeTextBox)sender).Name.ToString();
                // Row controls are found by name. The number after "txtLeftid" is the 1-based row
                // number, and the lists hold every row in order, left block then right. So row n
                // sits at index n-1: "txtLeftid23" is index 22 in the 40-row layout. This only
                // holds because rightStart is always leftMax + 1.
                int i = Convert.ToInt32(Code.GetZero(name.Replace("txtLeftid", "")));
                i = i - 1;
                int j = i + 1;

                // Clearing the ID also clears the name, so a blank ID is never shown with an old
                // name.
                if (listLeftid[i].Text.Equals(""))
                {
                    this.listLeftName[i].Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtLeftid_Click(object sender, EventArgs e)
        {
            try
            {
                this.lblTmpDefaultid.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtLeftid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the member lookup for the row whose box raised the event.
            try
            {
                Type type = sender.GetType();

                if (type != typeof(DimodeTextBox))
                {
                    return;
                }
                String name = ((DimodeTextBox)sender).Name.ToString();
                int i = Convert.ToInt32(Code.GetZero(name.Replace("txtLeftid", "")));
                i = i - 1;
                int j = i + 1;

                // Both tests check for Enter: key value 13 is the Return key code.
                if (e.KeyValue == 13
                    || e.KeyCode == Keys.Return)
                {
                    // Any A or a in the scanned text is removed. "ㅁ" is what the A key types when
                    // the Korean IME is in Hangul mode, so the strip works in either input mode.
                    listLeftid[i].Text = listLeftid[i].Text.Replace("A", "").Replace("a", "").Replace("ㅁ", "");
                    // Example: a scan of "A12345A" becomes "12345" before the lookup.
                    pID = (string)listLeftid[i].Text;

                    if (!pID.Trim().Equals(""))
                    {
                        // ID "0" means no member and skips the lookup. pNAME is then normally
                        // empty from the reset below, so the name box is cleared.
                        if (listLeftid[i].Text != "0") GetinfoByid();
                        this.listLeftName[i].Text = pNAME;

                        // On the last row the method returns after filling the name, before focus
                        // moves and before pID and pNAME are reset.
                        if (j >= listLeftid.Count)
                        {
                            return;
                        }

                        // Focus moves to the next row only when a name was found, so an unknown ID
                        // stays in place for correction.
                        if (!pNAME.Equals(""))
                        {
                            this.listLeftid[j].Focus();
                        }

                        // Reset so the next row's lookup cannot show this row's name.
                        pID = "";
                        pNAME = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same lookup as the Enter path in txtLeftid_KeyDown, run without a key check.
        /// </summary>
        private void txtLeftid_Leave(object sender, EventArgs e)
        {
            try
            {
                Type type = sender.GetType();

                if (type != typeof(DimodeTextBox))
                {
                    return;
                }

                String name = ((DimodeTextBox)sender).Name.ToString();
                int i = Convert.ToInt32(Code.GetZero(name.Replace("txtLeftid", "")));
                i = i - 1;
                int j = i + 1;

                listLeftid[i].Text = listLeftid[i].Text.Replace("A", "").Replace("a", "").Replace("ㅁ", "");
                pID = (string)listLeftid[i].Text;

                if (!pID.Trim().Equals(""))
                {
                    if (listLeftid[i].Text != "0") GetinfoByid();
                    this.listLeftName[i].Text = pNAME;

                    if (j >= listLeftid.Count)
                    {
                        return;
                    }

                    if (!pNAME.Equals(""))
                    {
                        this.listLeftid[j].Focus();
                    }

                    pID = "";
                    pNAME = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtLeftMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Type type = sender.GetType();

                if (type != typeof(DimodeTextBox))
                {
                    return;
                }

                String name = ((DimodeTextBox)sender).Name.ToString();
                // Example: in the 40-row layout, Enter on row 20 (index 19) moves to row 21, the
                // first amount of the right block, because the lists continue across the two
                // blocks.
                int i = Convert.ToInt32(Code.GetZero(name.Replace("txtLeftMoney", "")));
                i = i - 1;
                int j = i + 1;

                // Enter jumps down to the next row's amount. On the last row focus does not move.
                if (e.KeyValue == 13
                    || e.KeyCode == Keys.Return)
                {
                    if (j >= listLeftid.Count)
                    {
                        return;
                    }

                    this.listLeftMoney[j].Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 다이나믹 컨트롤 천원단위 적용 06.09.09
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Type type = sender.GetType();

                if (type != typeof(DimodeTextBox))
                {
                    return;
                }

                DimodeTextBox txt = (DimodeTextBox)sender;

                // Reformats with thousands separators, so "1234567" becomes "1,234,567". Setting
                // Text raises TextChanged again, but the second pass produces the same text, so
                // the recursion ends. The caret is moved to the end because replacing the text
                // resets it, which would put the next typed digit in the wrong place. Text that is
                // not a number makes Convert.ToDecimal throw, and the catch reports it.
                String strTxt = txt.Text.Replace(",", "");

                if (txt.Text != "")
                    txt.Text = string.Format("{0:#,##0}", Convert.ToDecimal(Code.GetZero(strTxt)));
                txt.SelectionStart = txt.TextLength;
                txt.SelectionLength = 0;

                // The total is recomputed from all rows on every change, rather than adjusted by
                // this row's difference.
                CalPerTotal();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void CalPerTotal()
        {
            // Sums all rows from scratch. If a row's text is not a number, Convert.ToDecimal
            // throws, the catch reports it, and the total box keeps its previous value.
            try
            {
                decimal total;
                total = new Decimal();

                decimal iTbMoney;
                iTbMoney = new decimal();

                string sTbMoney = string.Empty;
                for (int i = 0; i < listLeftMoney.Count; i++)
                {
                    DimodeTextBox txt = listLeftMoney[i];
                    DimodeTextBox txt000 = listLeftMoney000[i];

                    if (!txt.Text.Equals(""))
                    {
                        // A row's value is its amount text plus the read-only thousands box, with
                        // commas removed. "12" and ",000" give 12000; "1,500" and "" give 1500.
                        // Rows with an empty amount are skipped even if the thousands box holds
                        // ",000".
                        sTbMoney = txt.Text + txt000.Text;
                        iTbMoney = Convert.ToDecimal(sTbMoney.ToString().Replace(",", ""));
                        total += iTbMoney;
                        iTbMoney = 0;
                    }
                }

                // An empty box rather than "0" is shown when nothing is entered.
                if (total == decimal.Zero)
                {
                    this.txtPerTotal.Text = string.Empty;
                }
                else
                {
                    // total.ToString() has no separators. txtPerTotal_TextChanged adds them, so
                    // rows "12" with ",000" and "1,500" with "" give 13500, shown as "13,500".
                    this.txtPerTotal.Text = total.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void leftChk000_CheckedChanged(object sender, EventArgs e)
        {
            // The final CalPerTotal settles the total. Setting the amount text inside this handler
            // already raises txtMoney_TextChanged and its CalPerTotal while the thousands box
            // still holds the old suffix, so the totals computed along the way are passing values.
            // For example, checking "12,000" first leaves "12" with an empty suffix (total 12),
            // and then ",000" brings the total to 12000.
            try
            {
                Type type = sender.GetType();

                if (type != typeof(DimodeCheckBox))
                {
                    return;
                }

                String name = ((DimodeCheckBox)sender).Name.ToString();
                int i = Convert.ToInt32(Code.GetZero(name.Replace("txtLeftCheck", "")));
                i = i - 1;
                // Checking splits the amount into the editable part and a fixed ",000", so
                // CalPerTotal and the save read amount + ",000". Amounts of up to three digits are
                // taken as thousands: "12" stays 12 and becomes 12,000. Longer amounts keep all
                // but their last three digits: "12000" becomes "12" plus ",000", still 12,000, and
                // "12345" also becomes 12,000.
                int tmpLenLeft = listLeftMoney[i].Text.Replace(",", "").Length;
                string strLeftMoney = listLeftMoney[i].Text.Replace(",", "");

                if (((DimodeCheckBox)sender).Checked)
                {
                    // With an empty amount the length is 0, so only the suffix is set. CalPerTotal
                    // still skips the row until an amount is typed.
                    if (tmpLenLeft > 3)
                    {
                        listLeftMoney[i].Text = strLeftMoney.Substring(0, tmpLenLeft - 3);
                        listLeftMoney000[i].Text = ",000";
                    }
                    else
                    {
                        this.listLeftMoney000[i].Text = ",000";
                    }
                }
                else
                {
                    // Unchecking puts the three zeros back on the amount, so "12" becomes "12000",
                    // shown as "12,000". The row keeps its value without the suffix.
                    if (listLeftMoney000[i].Text.Equals(",000"))
                    {
                        listLeftMoney[i].Text = listLeftMoney[i].Text + "000";
                        listLeftMoney000[i].Text = "";
                    }
                    else
                        listLeftMoney000[i].Text = "";
                }

                CalPerTotal();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnModify_Clicked(object sender, EventArgs e)
        {
            // Acts on one saved line. The row index comes from the button name, and the line from
            // the row's hidden U key.
            try
            {
                Type type = sender.GetType();

                if (type != typeof(DimodeButton))
                {
                    return;
                }
                String name = ((DimodeButton)sender).Name.ToString();
                int i = Convert.ToInt32(Code.GetZero(name.Replace("txtLeftModify", "")));
                i = i - 1;

                // U is the saved row's key and is filled only by btnAutoCode_Click. Rows typed
                // since the last reload have none and cannot be modified here.
                if (listLeftU[i].Text.Equals(""))
                {
                    this.InformationMessage("수정할 수 없는 내역입니다.");
                    return;
                }

                // A row without an ID gets two confirmations: first the general one, then one
                // about saving with no offering number.
                if (this.ConfirmMessage("정말 수정하시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                if (listLeftid[i].Text.Equals(""))
                {
                    if (this.ConfirmMessage("정말 헌금번호 없이 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // Updates do not touch CASHGROUPEACHNO, so the line stays in its saved slot.
                DimodeTextBox txtLeftid = listLeftid[i];
                DimodeTextBox txtLeftName = listLeftName[i];
                DimodeTextBox txtLeftMoney = listLeftMoney[i];
                DimodeTextBox txtLeftMoney000 = listLeftMoney000[i];
                DimodeLabel txtLeftLabel = listLeftLabel[i];
                DimodeTextBox txtLeftU = listLeftU[i];

                // A row counts as cleared when ID, name and amount are all blank, or when ID and
                // name are blank and the amount is "0". Such a row is deleted by U. Anything else
                // is updated, with the thousands suffix joined back onto the amount.
                if (!(!txtLeftid.Text.Trim().Equals("") || !txtLeftName.Text.Trim().Equals("") || !txtLeftMoney.Text.Trim().Equals("")) ||
                (txtLeftid.Text.Trim().Equals("") && txtLeftName.Text.Trim().Equals("") && txtLeftMoney.Text.Trim().Equals("0")))
                {
                    // The delete goes by U alone, so only this one line is removed, and the other
                    // lines of the group keep their row numbers.
                    int iRetVal = DataAccess.Execute(@"DELETE FROM " + Constants.Cash.CASHGUBUNEACH
                        + " WHERE [U] = " + SqlNumber(txtLeftU.Text), this.Name, @"삭제");
                    this.InformationMessage("삭제하였습니다.");
                }
                else
                {
                    // An empty ID is saved as 0, the value that btnAutoCode_Click shows as a blank
                    // ID.
                    if (txtLeftid.Text.Equals("")) txtLeftid.Text = "0";
                    // The amount is joined with its suffix: "12" and ",000" reach updateIODETAILD
                    // as "12,000", which it strips to 12000.
                    updateIODETAILD(txtLeftU.Text, txtLeftid.Text, txtLeftName.Text, txtLeftMoney.Text + txtLeftMoney000.Text);
                    this.InformationMessage("수정하였습니다.");
                }
            }

            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        private void GetinfoByid()
        {
            // Reads pID and writes pNAME. It touches no row control, so the caller must copy pNAME
            // into the row.
            try
            {
                // The caller sets pID just before this call. An empty ID does nothing.
                if (pID.Trim().Equals(""))
                {
                    return;
                }

                DataTable dt = new DataTable();

                // With CASHUSERPDELETEYN "Y", members are looked up through VW_P instead of the
                // person table directly.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, pID, TableNames.VW_P);
                }
                else
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, pID, TableNames.PTABLE);
                }

                // When no member is found, pNAME is cleared and a message is shown. The caller
                // then empties the name box and leaves focus on the ID.
                if (dt.Rows.Count == 0)
                {
                    pNAME = "";
                    this.InformationMessage("입력된 분이 교적에 존재하지 않습니다. 확인 부탁드립니다.");
                    return;
                }
                else if (dt.Rows.Count == 1)
                {
                    // NAMEDISTINCT is appended when the separator option is checked, to tell apart
                    // members with the same name. With more than one matching row, pNAME is left
                    // as it was.
                    if (this.chkNameDistinct.Checked)
                        pNAME = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        pNAME = dt.Rows[0]["NAME"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chk000_ALL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chk000_ALL.Checked)
                {
                    for (int i = 0; i < listLeftCheck.Count; i++)
                    {
                        DimodeCheckBox ckb = listLeftCheck[i];
                        // Setting each row's check raises leftChk000_CheckedChanged for that row,
                        // so the whole sheet is split or joined at once.
                        ckb.Checked = true;
                    }
                }
                else
                {
                    // Unchecking everything joins each row back, appending "000" to every amount
                    // whose suffix was ",000".
                    for (int i = 0; i < listLeftCheck.Count; i++)
                    {
                        DimodeCheckBox ckb = listLeftCheck[i];
                        ckb.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 입력항목 선택시 직접바인딩 편법사용
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strResult = string.Empty;
                int totalSellSum = -1;
                // With no selection, txtCode and txtIosection keep their current values.
                if (this.comboInputCode.SelectedIndex > -1)
                {
                    // Only string values are handled. While the combo is binding, SelectedValue
                    // can be a DataRowView instead.
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(String))
                    {
                        strResult = (String)this.comboInputCode.SelectedValue;
                        // comboInputCodeSearch is filled with the same codes and serves as the
                        // lookup table. The matching CODE must be a leaf (HASCHILD "0") to set
                        // txtCode and the full name. Items that do not match leave the text "세부항목이
                        // 아닙니다! 조회만 가능합니다", which btnNew_Click compares against word for word, so
                        // the two must stay identical.
                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            // Each step moves the lookup combo's selection, so the scan ends with
                            // that combo on the last item it examined.
                            this.comboInputCodeSearch.SelectedIndex = i;
                            System.Data.DataRowView drv = (System.Data.DataRowView)comboInputCodeSearch.Items[i];

                            // The scan order decides the result. Every non-matching item writes
                            // the selected code and the warning text. A matching leaf then
                            // overwrites both with its own code and full name and stops the scan.
                            // Example: if the selected code is item 3 and a leaf, items 0-2 write
                            // the warning and item 3 sets the real code and name.
                            if (strResult.Equals(drv.Row["CODE"].ToString().Trim()))
                            {
                                // A matching code with children (HASCHILD not "0") neither sets
                                // values nor stops the scan, so the warning written by the other
                                // items stays and btnNew_Click refuses to save.
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    totalSellSum = i;
                                    this.txtCode.Text = drv.Row["CODE"].ToString();
                                    this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    // The visible combo then shows the full name instead of the
                                    // short item text.
                                    this.comboInputCode.Text = drv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                this.txtCode.Text = strResult;
                                this.txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnCashGroup_Click(object sender, EventArgs e)
        {
            // Opens the name-definition screen modally after telling the user which entry to
            // choose. This form waits until that screen closes.
            try
            {
                BraneVex.Forms.설치.명칭정의 s = new Forms.설치.명칭정의();
                InformationMessage("왼쪽의 [헌금그룹번호정의] 선택하시면 됩니다.");
                s.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties every row and hides the modify buttons. Clearing U makes the rows new
                // again, so a later save inserts them.
                for (int i = 0; i < listLeftid.Count; i++)
                {
                    DimodeTextBox tbLeftid = listLeftid[i];
                    tbLeftid.Text = "";
                }

                for (int j = 0; j < listLeftName.Count; j++)
                {
                    DimodeTextBox tbLeftName = listLeftName[j];
                    tbLeftName.Text = "";
                }

                // Clearing the amounts raises txtMoney_TextChanged for each row, so the total ends
                // empty.
                for (int k = 0; k < listLeftMoney.Count; k++)
                {
                    DimodeTextBox tbLeftMoney = listLeftMoney[k];
                    tbLeftMoney.Text = "";
                }

                // The thousands boxes and row checks are left as they are, so a checked row keeps
                // its ",000" suffix for the next sheet.
                for (int l = 0; l < listLeftModify.Count; l++)
                {
                    DimodeButton tbModify = listLeftModify[l];
                    tbModify.Visible = false;
                }

                for (int i = 0; i < listLeftU.Count; i++)
                {
                    DimodeTextBox tbLeftid = listLeftU[i];
                    tbLeftid.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 헌금바코드입력1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The Load handler reads this value back. "40" and "100" are the only values
                // written.
                if (this.rdo20.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "BARCODECOUNT", "40");
                if (this.rdo100.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "BARCODECOUNT", "100");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtPerTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPerTotal.Text != "")
                {
                    // Only CalPerTotal writes this read-only box. The reformat re-enters this
                    // handler once with already formatted text; 1234567 shows as "1,234,567".
                    string strFloor = this.txtPerTotal.Text.Replace(",", "");
                    this.txtPerTotal.Text = string.Format("{0:#,##0}", Convert.ToDouble(strFloor));
                    this.txtPerTotal.SelectionStart = this.txtPerTotal.TextLength;
                    this.txtPerTotal.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Saves the sheet as a new group. The checks run in order: code, code selection, date,
            // counter, service, then group number. The first one that fails shows its message and
            // returns. Then come the duplicate check, the per-environment handling, and one insert
            // per row that has an amount.
            try
            {
                // The form stays disabled for the whole save, so a second F12 or click cannot
                // start another one. The finally block re-enables it on every path, including the
                // validation returns.
                this.Enabled = false;

                // This text must match the one set in comboInputCode_SelectedValueChanged exactly.
                if ((this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                    || this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    this.InformationMessage("세부항목을 설정하십시오.", this.IsSound);
                    return;
                }

                if (this.comboInputCode.SelectedIndex < 0)
                {
                    this.InformationMessage("세부항목을 설정하십시오.", this.IsSound);
                    return;
                }

                // The picker's Value is text here, so this compares the date text with empty text.
                if (timeIODateStart.Value.Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.", this.IsSound);
                    return;
                }

                // Only the combo text is checked, so any typed counter name passes.
                if (this.comboCountMan.Text.Equals(""))
                {
                    this.InformationMessage("계전자를 입력하지 않으셨습니다.", this.IsSound);
                    this.comboCountMan.Focus();
                    return;
                }

                if (this.comboPart.Text.Equals(""))
                {
                    this.InformationMessage("주를 입력하지 않으셨습니다.", this.IsSound);
                    this.comboPart.Focus();
                    return;
                }

                // A group number is required unless the environment numbers groups automatically
                // further down.
                if (!LanroTec.C_ENV.Equals("prilabex"))
                {
                    if (this.cboGroupNo.Text.Trim().Equals(""))
                    {
                        this.InformationMessage("헌금 그룹번호를 입력하지 않으셨습니다.", this.IsSound);
                        this.cboGroupNo.Focus();
                        return;
                    }
                }

                // 같은 날짜에 이미 같은 그룹번호가 있다면, 수정해야 한다. 
                StringBuilder strSQL = new StringBuilder();
                // Example: the picked day is turned into its eight digits yyyyMMdd and matched
                // together with the group text. A count above 0 means the group already has lines
                // for that day.
                strSQL.AppendLine(" SELECT COUNT(*) ");
                strSQL.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // Counts the rows already saved for this date and group, to detect a repeat save.
                strSQL.AppendLine(" WHERE IODATE1 = '" + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()) + "' ");
                strSQL.AppendLine(" AND CASHGROUPNO = '" + SqlText(this.cboGroupNo.Text) + "' ");

                // The count comes back as a double. Outside prilabex only whether it is above 0
                // matters; in prilabex the variable is reused for the new group number.
                double TotCnt = Code.GetNumberFromDataBase(strSQL.ToString());

                // Only calrovan offers to replace an existing group. The environment name is
                // trimmed and lowercased for this test, while the prilabex tests compare it
                // exactly.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("calrovan"))
                {
                    if (TotCnt > 0)
                    {
                        DialogResult conRst = this.ConfirmMessage("[" + cboGroupNo.Text + "] 그룹번호로 등록하신 헌금 내역이 있습니다. "
                            + "정말 삭제하고 다시 등록하시겠습니까?");

                        if (conRst == DialogResult.OK)
                        {
                            // In this environment an existing group for the date is replaced. Its
                            // rows are first copied to COLLECT_BACKUP with the source table name
                            // and the current user, and only then deleted, so the old lines
                            // survive the re-entry. The inserts further down then write the
                            // screen's rows as a fresh group. Cancelling returns before anything
                            // is touched.
                            StringBuilder strColBak = new StringBuilder();
                            strColBak.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                            strColBak.AppendLine(" ( ");
                            strColBak.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            strColBak.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            strColBak.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            strColBak.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            strColBak.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            strColBak.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], CASHGROUPNO,   CASHGROUPEACHNO, [COLLECT_GUBUN], [WORKMAN]");
                            strColBak.AppendLine(" ) ");
                            strColBak.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                            strColBak.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                            strColBak.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                            strColBak.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                            strColBak.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                            strColBak.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], CASHGROUPNO,   CASHGROUPEACHNO,  '" + Constants.Cash.CASHGUBUNEACH +"' , '" + SqlText(Constants.Login.USERNAME) + "'");
                            strColBak.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                            strColBak.AppendLine(" WHERE IODATE1 = '" + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()) + "' ");
                            strColBak.AppendLine(" AND CASHGROUPNO = '" + SqlText(this.cboGroupNo.Text.Trim()) + "' ");

                            // 데이터베이스 쿼리 실행
                            int iRetVal = DataAccess.Execute(strColBak.ToString(), this.Name, "적용", "-1", "없음");

                            StringBuilder strDel = new StringBuilder();
                            strDel.AppendLine(" DELETE FROM " + Constants.Cash.CASHGUBUNEACH);
                            strDel.AppendLine(" WHERE IODATE1 = '" + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()) + "' ");
                            strDel.AppendLine(" AND CASHGROUPNO = '" + SqlText(this.cboGroupNo.Text.Trim()) + "' ");

                            // 데이터베이스 쿼리 실행
                            iRetVal = DataAccess.Execute(strDel.ToString(), this.Name, "적용", "-1", "없음");
                        }
                        else
                        {
                            return;
                        }

                    }
                }
                else
                {
                    // Other environments refuse to save when the date already has rows under this
                    // group number. Such a group has to be reloaded and changed with the modify
                    // buttons instead.
                    if (!LanroTec.C_ENV.Equals("prilabex"))
                    {
                        if (TotCnt > 0)
                        {
                            this.InformationMessage("[" + cboGroupNo.Text + "] 그룹번호로 등록하신 헌금 내역이 있습니다. ");
                            return;
                        }
                    }
                }

                // Counts the rows handed to InsertIODETAILD, not the rows the database reports as
                // inserted.
                int iRowAffected = 0;

                // In this environment the group number is not taken from the combo. It is one more
                // than the highest numeric CASHGROUPNO already saved for the date: if groups 1, 2
                // and 3 exist, 4 is used. TotCnt is reused to carry it into the inserts, and the
                // duplicate checks above do not apply here.
                if (LanroTec.C_ENV.Equals("prilabex"))
                {
                    strSQL = new StringBuilder();
                    strSQL.AppendLine(" SELECT MAX(CONVERT(int,(ISNULL(CASHGROUPNO,0)))) + 1 FROM " + Constants.Cash.CASHGUBUNEACH);
                    strSQL.AppendLine(" WHERE IODATE1 = '" + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()) + "' ");
                    TotCnt = Code.GetNumberFromDataBase(strSQL.ToString());
                }
                // Rows are visited in list order, left block then right, so inserts happen in
                // row-number order. An exception from InsertIODETAILD ends the loop: rows already
                // inserted stay stored, the count message is not shown and the screen is not
                // cleared.
                for (int i = 0; i < listLeftid.Count; i++)
                {
                    DimodeTextBox txtLeftid = listLeftid[i];
                    DimodeTextBox txtLeftName = listLeftName[i];
                    DimodeTextBox txtLeftMoney = listLeftMoney[i];
                    DimodeTextBox txtLeftMoney000 = listLeftMoney000[i];
                    DimodeLabel txtLeftLabel = listLeftLabel[i];

                    // Only the amount decides whether a row is saved. An ID and name with an empty
                    // amount are dropped.
                    if (!txtLeftMoney.Text.Equals(""))
                    {
                        // Rows with an amount but no ID are saved as ID 0, and the box then shows
                        // "0".
                        if (txtLeftid.Text.Equals("")) txtLeftid.Text = "0";

                        // The last argument is the row's number label. It is stored as
                        // CASHGROUPEACHNO, and reloading and the per-row modify buttons depend on
                        // it matching the row's slot.
                        if (LanroTec.C_ENV.Equals("prilabex"))
                        {
                            // TotCnt.ToString() passes the computed group number as text, for
                            // example "4".
                            InsertIODETAILD(txtLeftid.Text, txtLeftName.Text
                                , txtLeftMoney.Text + txtLeftMoney000.Text, TotCnt.ToString(), txtLeftLabel.Text);
                        }
                        else
                        {
                            InsertIODETAILD(txtLeftid.Text, txtLeftName.Text
                                , txtLeftMoney.Text + txtLeftMoney000.Text, cboGroupNo.Text, txtLeftLabel.Text);
                        }

                        iRowAffected = iRowAffected + 1;
                    }
                }

                this.InformationMessage(iRowAffected + "건을 입력하였습니다. ");

                // Clearing after the message leaves the screen ready for the next sheet. It also
                // empties the U keys, so the next save inserts rather than updates.
                btnClear_Click(sender, e);

                // Advances to the next group number so the next sheet can be entered right away.
                // On the last item it stays where it is.
                if (this.cboGroupNo.SelectedIndex < this.cboGroupNo.Items.Count - 1)
                    this.cboGroupNo.SelectedIndex += 1;

                // In this environment focus returns to the first amount for the next sheet.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("calrovan"))
                {
                    DimodeTextBox txtfirst = listLeftMoney[0];
                    base.ActiveControl = txtfirst;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void InsertIODETAILD(String IDInsert, String NameInsert, String MoneyInsert, string groupNo, string eachNo)
        {
            // Writes one line with INSERT ... SELECT. The person and amount come from the
            // arguments, the header fields from the form, and the section and year fields from the
            // code's master row, all in one statement.
            try
            {
                // Callers pass only rows with an amount. An empty amount would be written as 0.
                if (MoneyInsert.Equals(""))
                {
                    MoneyInsert = "0";
                }

                // Recomputed here because the master-row lookup below is filtered by the cash year
                // of the date currently on screen.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                StringBuilder str = new StringBuilder();
                str.AppendLine("INSERT INTO " + Constants.Cash.CASHGUBUNEACH + "    (");
                str.AppendLine("  IO, IOPERSID, IOPERS");
                str.AppendLine("  , IOPERSHID");
                str.AppendLine("  , [PARTNER]");
                str.AppendLine("  , SEC1, SEC2, SEC3, SEC4");
                str.AppendLine("	, [MONEY], IOSECTION, ETC");
                str.AppendLine("	, IODATE1");
                str.AppendLine("	, [YEAR], IOSECTIONS, [PART]");
                str.AppendLine("	, [MONTH], WEEKS");
                str.AppendLine("	, CODE, USRNAME, COUNTMAN ");
                str.AppendLine("	, CASHGROUPNO,   CASHGROUPEACHNO");
                str.AppendLine("	, IOWRITEDATE )");
                str.AppendLine("SELECT ");
                // IO is fixed at 1, the same value that the master-row filter and the reload query
                // use.
                str.AppendLine("  1, " + SqlNumber(IDInsert) + ", '" + SqlText(NameInsert) + "'");
                // HID and PARTNER come from the person table by ID. For ID 0, or an ID with no
                // person record, these subqueries give NULL.
                str.AppendLine("  , (SELECT HID FROM " + TableNames.PTABLE + " WHERE ID = " + SqlNumber(IDInsert) + ")");
                str.AppendLine("  , (SELECT [PARTNER] FROM " + TableNames.PTABLE + " WHERE ID = " + SqlNumber(IDInsert) + ")");
                str.AppendLine("  , SEC1, SEC2, SEC3, SEC4");
                // The amount is parsed after its separators are removed, so "12,000" becomes
                // 12000. ETC is written as empty text. IOSECTION joins the four section names with
                // two spaces between each.
                str.AppendLine("  , " + Convert.ToDecimal(MoneyInsert.Replace(",", "").ToString()) + ", SECTION1 + '  ' + SECTION2 + '  ' + SECTION3 + '  ' + SECTION4, '' ");
                // The picker's text is yyyy-MM-dd. Without the dashes it is the eight-digit
                // yyyyMMdd integer stored in IODATE1, and its first six digits give MONTH as
                // yyyyMM.
                str.AppendLine("  , " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()) + "");
                // YEAR and the single SECTION value come from the master row. PART is the service
                // text from the combo.
                str.AppendLine("  , [YEAR], SECTION, '" + SqlText(this.comboPart.Text) + "'");
                str.AppendLine("  , " + timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString() + ", '" + SqlText(this.comboWeeks.Text) + "'");
                str.AppendLine("	, CODE, '" + SqlText(Constants.Login.USERNAME) + "', '" + SqlText(this.comboCountMan.Text) + "'");
                // The group number is stored as text and the row number as an integer: row label
                // "7" gives CASHGROUPEACHNO 7.
                str.AppendLine("	, '" + SqlText(groupNo) + "', " + Convert.ToInt32(Code.GetZero(eachNo)) + "");
                // IOWRITEDATE gets the current time as an OLE Automation date number, written as
                // quoted text.
                str.AppendLine("	, '" + System.DateTime.Now.ToOADate() + "'");
                // INSERT ... SELECT takes SEC1-SEC4, the section names, YEAR and CODE from the
                // code's master row in CASHGUBUNBASIC for the cash year. If no master row matches
                // the code and year, zero rows are inserted and no error is raised here.
                str.AppendLine("FROM " + Constants.Cash.CASHGUBUNBASIC);
                str.AppendLine("WHERE [IO] = 1 AND [YEAR] = " + _cashYear
                        + " AND CODE = " + this.txtCode.Text);

                // The last two arguments pass the ID and name to DataAccess.Execute along with the
                // statement.
                int iRetVal = DataAccess.Execute(str.ToString(), this.Name, "헌금바코드입력", IDInsert.ToString(), NameInsert.ToString());
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
        }

        private void updateIODETAILD(String uVal, String IDInsert, String NameInsert, String MoneyInsert)
        {
            // Rewrites one saved line by its key U. The person fields and amount are always
            // written, and header fields only when they have changed since the last reload. Errors
            // are reported here rather than rethrown, so btnAllUpdate_Click goes on to the next
            // row.
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                DataTable dt = new DataTable();

                // Same member lookup as GetinfoByid, but for the ID being saved, so HID and
                // partner follow an edited ID.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, IDInsert, TableNames.VW_P);
                }
                else
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, IDInsert, TableNames.PTABLE);
                }

                decimal iChulsekCNT;
                iChulsekCNT = new decimal();

                string iPartner = "";

                // HID and partner stay 0 and empty unless exactly one person matches. A blank ID
                // or an ID with no record still updates the row.
                if (dt.Rows.Count == 0)
                {
                }
                else if (dt.Rows.Count == 1)
                {
                    iChulsekCNT = Convert.ToDecimal(Code.GetZero(dt.Rows[0]["HID"].ToString()));
                    iPartner = dt.Rows[0]["partner"].ToString();
                }

                if (IDInsert.Equals("")) // ID가 없으면 0
                {
                    IDInsert = "0";
                }

                // Callers pass the amount joined with its suffix. An empty result is written as 0.
                if (MoneyInsert.Equals(""))  // 금액이 없으면 0
                {
                    MoneyInsert = "0";
                }

                // Thousands separators from the display formatting are stripped before SqlNumber
                // parses the amount.
                MoneyInsert = MoneyInsert.Replace(",", "");

                StringBuilder str = new StringBuilder();
                str.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH + " SET ");
                str.AppendLine(@" IOPERSID = '" + SqlText(IDInsert) + @"'");
                str.AppendLine(@" ,IOPERS = '" + SqlText(NameInsert) + @"'");
                str.AppendLine(@" ,IOPERSHID = '" + iChulsekCNT + @"'");
                str.AppendLine(@" ,[partner] = '" + SqlText(iPartner) + @"'");
                str.AppendLine(@" ,[MONEY] = " + SqlNumber(MoneyInsert) + "");

                // Header fields (code, week, service, counter) are written only when they differ
                // from the values captured into the hidden txtCode1, txtWeeks1, txtPart1 and
                // txtCountMan1 boxes by btnAutoCode_Click. Saving one row with an unchanged header
                // leaves them alone. When the code changes, SEC1-SEC4 and the section text are
                // re-read from the new code's master row for the cash year.
                if (this.txtCode.Text != this.txtCode1.Text)
                {
                    str.AppendLine(@" ,[CODE] = " + this.txtCode.Text + "");
                    str.AppendLine(@" ,[SEC1] = (SELECT SEC1 FROM " + Constants.Cash.CASHGUBUNBASIC + @" WHERE [IO] = 1 AND [YEAR] = " + _cashYear + @" AND CODE = " + this.txtCode.Text + ")");
                    str.AppendLine(@" ,[SEC2] = (SELECT SEC2 FROM " + Constants.Cash.CASHGUBUNBASIC + @" WHERE [IO] = 1 AND [YEAR] = " + _cashYear + @" AND CODE = " + this.txtCode.Text + ")");
                    str.AppendLine(@" ,[SEC3] = (SELECT SEC3 FROM " + Constants.Cash.CASHGUBUNBASIC + @" WHERE [IO] = 1 AND [YEAR] = " + _cashYear + @" AND CODE = " + this.txtCode.Text + ")");
                    str.AppendLine(@" ,[SEC4] = (SELECT SEC4 FROM " + Constants.Cash.CASHGUBUNBASIC + @" WHERE [IO] = 1 AND [YEAR] = " + _cashYear + @" AND CODE = " + this.txtCode.Text + ")");
                    str.AppendLine(@" ,[IOSECTION] = (SELECT SECTION1 + '  ' + SECTION2 + '  ' + SECTION3 + '  ' + SECTION4 FROM " + Constants.Cash.CASHGUBUNBASIC + @" WHERE [IO] = 1 AND [YEAR] = " + _cashYear + @" AND CODE = " + this.txtCode.Text + ")");
                    str.AppendLine(@" ,[IOSECTIONS] = (SELECT SECTION FROM " + Constants.Cash.CASHGUBUNBASIC + @" WHERE [IO] = 1 AND [YEAR] = " + _cashYear + @" AND CODE = " + this.txtCode.Text + ")");
                }

                if (this.comboWeeks.Text != this.txtWeeks1.Text) str.AppendLine(@" ,[WEEKS] = '" + SqlText(this.comboWeeks.Text) + @"'");
                if (this.comboPart.Text != this.txtPart1.Text) str.AppendLine(@" ,[PART] = '" + SqlText(this.comboPart.Text) + @"'");
                if (this.comboCountMan.Text != this.txtCountMan1.Text) str.AppendLine(@" ,[COUNTMAN] = '" + SqlText(this.comboCountMan.Text) + @"'");

                // The WHERE clause limits the update to the one line whose key is U.
                str.AppendLine(" WHERE [U] = " + SqlNumber(uVal));

                int iRetVal = DataAccess.Execute(str.ToString(), this.Name, "헌금바코드수정", IDInsert.ToString(), NameInsert.ToString());
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 헌금바코드입력_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    btnNew_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            // Loads a saved group into the grid. The row boxes are cleared first. Each saved line
            // is then placed in the slot given by its CASHGROUPEACHNO, its key goes into the
            // hidden U box, and the header combos take the loaded values.
            try
            {
                // The group to load is the combo's number on the picker's date.
                if (this.cboGroupNo.Text.Equals(""))
                {
                    this.InformationMessage("헌금 그룹번호를 선택해 주세요.", this.IsSound);
                    this.cboGroupNo.Focus();
                    return;
                }

                for (int i = 0; i < listLeftid.Count; i++)
                {
                    DimodeTextBox tbLeftid = listLeftid[i];
                    tbLeftid.Text = "";
                }

                for (int j = 0; j < listLeftName.Count; j++)
                {
                    DimodeTextBox tbLeftName = listLeftName[j];
                    tbLeftName.Text = "";
                }

                for (int k = 0; k < listLeftMoney.Count; k++)
                {
                    DimodeTextBox tbLeftMoney = listLeftMoney[k];
                    tbLeftMoney.Text = "";
                }

                // Modify buttons are shown for every row, including rows the load leaves empty.
                for (int l = 0; l < listLeftModify.Count; l++)
                {
                    DimodeButton tbModify = listLeftModify[l];
                    tbModify.Visible = true;
                }

                for (int i = 0; i < listLeftU.Count; i++)
                {
                    DimodeTextBox tbLeftid = listLeftU[i];
                    tbLeftid.Text = "";
                }

                StringBuilder str = new StringBuilder();
                // Only lines with IO 1 for the picked day and group are read, ordered by row
                // number.
                str.AppendLine(" SELECT U, IODATE1, IOPERSID, IOPERS, [MONEY], SEC1, SEC2, SEC3, SEC4, IOSECTIONS, IOSECTION, MONEY, CODE, CASHGROUPNO, CASHGROUPEACHNO ");
                str.AppendLine("     , WEEKS, [PART], COUNTMAN ");
                str.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                str.AppendLine(" WHERE IO = 1 AND IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                str.AppendLine(" AND CASHGROUPNO  = '" + SqlText(cboGroupNo.Text) + "'");
                str.AppendLine(" ORDER BY CASHGROUPEACHNO ");

                DimodeTextBox txtLeftid;
                txtLeftid = new DimodeTextBox();
                DimodeTextBox txtLeftName;
                txtLeftName = new DimodeTextBox();
                DimodeTextBox txtLeftMoney;
                txtLeftMoney = new DimodeTextBox();
                DimodeTextBox txtLeftMoney000;
                txtLeftMoney000 = new DimodeTextBox();
                DimodeCheckBox ckLeftID;
                ckLeftID = new DimodeCheckBox();
                DimodeLabel lblLeftNum;
                lblLeftNum = new DimodeLabel();
                DimodeTextBox txtLeftU;
                txtLeftU = new DimodeTextBox();

                string strIODATE1 = "";
                string strIOPERSID = "";
                string strIOPERS = "";
                int iCashNum = 0;
                int iTabIndex = 0;
                double dMoney = 0;

                // With no saved lines nothing is placed. The rows stay empty with their modify
                // buttons shown, and the header and its hidden copies keep their earlier values.
                DataSet ds = DataAccess.GetDataSet(str.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Header fields are set from every loaded row, so the last row wins. The
                        // copies in the hidden "1" boxes are what updateIODETAILD compares against
                        // to detect header changes.
                        txtCode.Text = Code.GetFd(dr["CODE"]);
                        comboWeeks.Text = Code.GetFd(dr["WEEKS"]);
                        comboPart.Text = Code.GetFd(dr["PART"]);
                        comboCountMan.Text = Code.GetFd(dr["COUNTMAN"]);

                        // In the soltafen environment the combo shows the joined section path from
                        // IOSECTION. Elsewhere it shows the single SECTION value stored in
                        // IOSECTIONS. Setting this text does not change txtCode, which is taken
                        // straight from the loaded line.
                        if (LanroTec.C_ENV.Trim().ToLower().Equals("soltafen"))
                            comboInputCode.Text = Code.GetFd(dr["IOSECTION"]);
                        else 
                            comboInputCode.Text = Code.GetFd(dr["IOSECTIONS"]);

                        txtCode1.Text = Code.GetFd(dr["CODE"]);
                        txtWeeks1.Text = Code.GetFd(dr["WEEKS"]);
                        txtPart1.Text = Code.GetFd(dr["PART"]);
                        txtCountMan1.Text = Code.GetFd(dr["COUNTMAN"]);

                        // strIODATE1 receives U, the row key, not a date.
                        strIODATE1 = Code.GetFd(dr["U"]);
                        strIOPERSID = Code.GetFd(dr["IOPERSID"]);
                        strIOPERS = Code.GetFd(dr["IOPERS"]);
                        // CASHGROUPEACHNO was written from the row's number label on save, so it
                        // puts each saved line back into the same slot: a value of 7 lands at
                        // index 6. A saved number larger than the current layout, such as a
                        // 200-row group reloaded with 40 rows, throws out of range, and the catch
                        // below ends the load at that row.
                        iCashNum = Convert.ToInt32(Code.GetZero(dr["CASHGROUPEACHNO"]));
                        // Amounts are read as double and shown through ToString, so 12000 is
                        // written as "12000" and then reformatted to "12,000" by
                        // txtMoney_TextChanged.
                        dMoney = Convert.ToDouble(Code.GetZero(dr["MONEY"]));
                        iTabIndex = iCashNum - 1;

                        txtLeftid = listLeftid[iTabIndex];
                        txtLeftName = listLeftName[iTabIndex];
                        txtLeftMoney = listLeftMoney[iTabIndex];
                        txtLeftMoney000 = listLeftMoney000[iTabIndex];
                        ckLeftID = listLeftCheck[iTabIndex];
                        lblLeftNum = listLeftLabel[iTabIndex];
                        txtLeftU = listLeftU[iTabIndex];

                        // A saved ID of 0 (no member) is shown as a blank ID.
                        if (strIOPERSID == "0") 
                            txtLeftid.Text = "";
                        else
                            txtLeftid.Text = strIOPERSID;

                        txtLeftName.Text = strIOPERS;
                        txtLeftU.Text = strIODATE1;

                        // With the row's thousands box checked, a loaded amount is split the same
                        // way as on checking: 12000 shows as "12" plus ",000". Amounts of three
                        // digits or fewer are shown whole.
                        if (ckLeftID.Checked)
                        {
                            string strLineCount = dMoney.ToString();

                            if (strLineCount.Length > 3 && strLineCount.EndsWith("000"))
                            {
                                txtLeftMoney.Text = strLineCount.Substring(0, strLineCount.Length - 3);
                                txtLeftMoney000.Text = ",000";
                            }
                            else
                            {
                                txtLeftMoney000.Text = "";
                                txtLeftMoney.Text = dMoney.ToString();
                            }
                        }
                        else
                        {
                            txtLeftMoney.Text = dMoney.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDefaultModify_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchGroup_Click(object sender, EventArgs e)
        {
            // Opens the group search screen modeless, so this form stays usable beside it.
            Forms.수입기록.헌금바코드입력그룹검색 frm = new Forms.수입기록.헌금바코드입력그룹검색();
            frm.Show();
        }

        private void txtLeftDefaultid_Leave(object sender, EventArgs e)
        {

        }

        private void btnAllUpdate_Click(object sender, EventArgs e)
        {
            // Applies the whole screen to the loaded group in one pass and then reloads it.
            try
            {
                if (this.ConfirmMessage("정말로 일괄 수정하시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                // Each changed header field is confirmed separately. Cancelling any one stops
                // before a row is written.
                if (this.txtCode.Text != this.txtCode1.Text)
                {
                    // These comparisons use the same hidden copies as updateIODETAILD, so a field
                    // confirmed here is written to every row that gets updated.
                    if (this.ConfirmMessage("항목(코드)이 입력된 것과 다릅니다. 수정하시겠습니까?") == DialogResult.Cancel) return;
                }
                if (this.comboWeeks.Text != this.txtWeeks1.Text)
                {
                    if (this.ConfirmMessage("주가 입력된 것과 다릅니다. 수정하시겠습니까?") == DialogResult.Cancel) return;
                } 
                if (this.comboPart.Text != this.txtPart1.Text)
                {
                    if (this.ConfirmMessage("예배구분이 입력된 것과 다릅니다. 수정하시겠습니까?") == DialogResult.Cancel) return;
                }
                if (this.comboCountMan.Text != this.txtCountMan1.Text)
                {
                    if (this.ConfirmMessage("계전자가 입력된 것과 다릅니다. 수정하시겠습니까?") == DialogResult.Cancel) return;
                }
                for (int i = 0; i < listLeftid.Count; i++)
                {
                    DimodeTextBox txtLeftid = listLeftid[i];
                    DimodeTextBox txtLeftName = listLeftName[i];
                    DimodeTextBox txtLeftMoney = listLeftMoney[i];
                    DimodeTextBox txtLeftMoney000 = listLeftMoney000[i];
                    DimodeLabel txtLeftLabel = listLeftLabel[i];
                    DimodeTextBox txtLeftU = listLeftU[i];

                    // Rows with a key are updated; a row with a key but an empty amount is left as
                    // saved. Rows without a key are inserted into the loaded group only in the two
                    // environments checked below.
                    if (txtLeftU.Text != "")
                    {
                        if (!txtLeftMoney.Text.Equals(""))
                        {
                            if (txtLeftid.Text.Equals("")) txtLeftid.Text = "0";
                            updateIODETAILD(txtLeftU.Text, txtLeftid.Text, txtLeftName.Text, txtLeftMoney.Text + txtLeftMoney000.Text);
                        }
                    }
                    else
                    {
                        if (LanroTec.C_ENV.Equals("soltafen") || LanroTec.C_ENV.Equals("prilabex"))
                        {
                            if (!txtLeftMoney.Text.Equals(""))
                            {
                                if (txtLeftid.Text.Equals("")) txtLeftid.Text = "0";
                                // New lines join the loaded group under cboGroupNo. Each takes its
                                // row label as CASHGROUPEACHNO, the slot it was typed into.
                                InsertIODETAILD(txtLeftid.Text, txtLeftName.Text, txtLeftMoney.Text + txtLeftMoney000.Text, this.cboGroupNo.Text, txtLeftLabel.Text);
                            }
                        }
                    }
                }

                this.InformationMessage("일괄 수정하였습니다.");
                // Reloads so the screen shows what is now stored, including keys for newly
                // inserted rows.
                btnAutoCode_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboGroupNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal. Null becomes empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            // Example: "it's" becomes "it''s", which SQL reads back as one quote inside the
            // literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The result is always a decimal literal or an exception from Convert.ToDecimal, so it can
        /// be placed in SQL unquoted.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return Convert.ToDecimal(Code.GetZero(value)).ToString();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Control and Alt are masked off, so Ctrl+F12 and Alt+F12 also save, while Shift+F12
            // does not match. sender and e are null here; btnNew_Click only passes them on to
            // btnClear_Click.
            Keys key = (keyData & ~(Keys.Control | Keys.Alt));
            switch (key)
            {
                case (Keys.F12):
                    btnNew_Click(null, null);
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard designer disposal: the component container is disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
                if (disposing && (components != null))
                {
                         components.Dispose();
                   }
                   base.Dispose(disposing);
        }
        #region 코드
        /// <summary>
        /// Designer layout. A four-row table holds the header panel, the row panel, the save bar
        /// and the hidden dimodePanel4. dimodePanel4 carries the header copies compared on update,
        /// the year and month combos and the code lookup combo. The row templates in dimodePanel2
        /// are hidden and supply only the positions and sizes the builder copies.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(헌금바코드입력));
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.txtCountMan1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPart1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtWeeks1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCountPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.btnAllUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearchGroup = new IxveNix.Win.Controls.DimodeButton();
            this.lbl6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPerTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.txtLeftDefaultU11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblLeftDefaultNum11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLeftDefaultU = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDefaultModify11 = new IxveNix.Win.Controls.DimodeButton();
            this.btnDefaultModify = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLeftDefaultCMoney11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeftDefaultCheck11 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtLeftDefaultName11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeftDefaultid11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeftDefaultMoney11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblLeftDefaultNum = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel42 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel43 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLeftDefaultCMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeftDefaultCheck = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtLeftDefaultName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeftDefaultid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLeftDefaultMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnAutoCode = new IxveNix.Win.Controls.DimodeButton();
            this.rdo100 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.rdo20 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnCashGroup = new IxveNix.Win.Controls.DimodeButton();
            this.cboGroupNo = new IxveNix.Win.Controls.DimodeComboBox();
            this.chk000_ALL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbl3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkNameDistinct = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbl4 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.lbl5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.lbl2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lbl1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1021, 761);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel4, 0, 3);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel3, 0, 2);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel2, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 4;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 603F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1021, 761);
            this.dimodeTableLayoutPanel1.TabIndex = 2;
            // 
            // dimodePanel4
            // 
            this.dimodePanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel4.Controls.Add(this.txtCountMan1);
            this.dimodePanel4.Controls.Add(this.txtPart1);
            this.dimodePanel4.Controls.Add(this.txtWeeks1);
            this.dimodePanel4.Controls.Add(this.txtCode1);
            this.dimodePanel4.Controls.Add(this.dimodeButton1);
            this.dimodePanel4.Controls.Add(this.timeIODateEnd);
            this.dimodePanel4.Controls.Add(this.comboMonth);
            this.dimodePanel4.Controls.Add(this.comboInputCodeSearch);
            this.dimodePanel4.Controls.Add(this.comboCountPart);
            this.dimodePanel4.Controls.Add(this.comboYear);
            this.dimodePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel4.Location = new System.Drawing.Point(3, 712);
            this.dimodePanel4.Name = "dimodePanel4";
            this.dimodePanel4.Size = new System.Drawing.Size(1015, 46);
            this.dimodePanel4.TabIndex = 2;
            this.dimodePanel4.Visible = false;
            // 
            // txtCountMan1
            // 
            this.txtCountMan1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCountMan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCountMan1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCountMan1.Location = new System.Drawing.Point(795, 8);
            this.txtCountMan1.MaxLength = 9;
            this.txtCountMan1.Name = "txtCountMan1";
            this.txtCountMan1.ReadOnly = true;
            this.txtCountMan1.Size = new System.Drawing.Size(88, 22);
            this.txtCountMan1.TabIndex = 279;
            this.txtCountMan1.TabStop = false;
            this.txtCountMan1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtPart1
            // 
            this.txtPart1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPart1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPart1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPart1.Location = new System.Drawing.Point(728, 8);
            this.txtPart1.MaxLength = 9;
            this.txtPart1.Name = "txtPart1";
            this.txtPart1.ReadOnly = true;
            this.txtPart1.Size = new System.Drawing.Size(63, 22);
            this.txtPart1.TabIndex = 278;
            this.txtPart1.TabStop = false;
            this.txtPart1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtWeeks1
            // 
            this.txtWeeks1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeeks1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeeks1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtWeeks1.Location = new System.Drawing.Point(699, 8);
            this.txtWeeks1.MaxLength = 9;
            this.txtWeeks1.Name = "txtWeeks1";
            this.txtWeeks1.ReadOnly = true;
            this.txtWeeks1.Size = new System.Drawing.Size(25, 22);
            this.txtWeeks1.TabIndex = 277;
            this.txtWeeks1.TabStop = false;
            this.txtWeeks1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // txtCode1
            // 
            this.txtCode1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode1.Location = new System.Drawing.Point(607, 8);
            this.txtCode1.MaxLength = 9;
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.ReadOnly = true;
            this.txtCode1.Size = new System.Drawing.Size(88, 22);
            this.txtCode1.TabIndex = 276;
            this.txtCode1.TabStop = false;
            this.txtCode1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반Default;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.dimodeButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton1.FlatAppearance.BorderSize = 0;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.ForeColor = System.Drawing.Color.Black;
            this.dimodeButton1.Location = new System.Drawing.Point(513, 11);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(90, 23);
            this.dimodeButton1.TabIndex = 275;
            this.dimodeButton1.Text = "화면지움";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(82, 5);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 272;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(179, 8);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 273;
            this.comboMonth.Visible = false;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(274, 7);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(59, 27);
            this.comboInputCodeSearch.TabIndex = 271;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // comboCountPart
            // 
            this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountPart.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountPart.FormattingEnabled = true;
            this.comboCountPart.Location = new System.Drawing.Point(345, 5);
            this.comboCountPart.Name = "comboCountPart";
            this.comboCountPart.Size = new System.Drawing.Size(80, 24);
            this.comboCountPart.TabIndex = 236;
            this.comboCountPart.Visible = false;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(431, 7);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(54, 21);
            this.comboYear.TabIndex = 5;
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel3.Controls.Add(this.btnAllUpdate);
            this.dimodePanel3.Controls.Add(this.btnSearchGroup);
            this.dimodePanel3.Controls.Add(this.lbl6);
            this.dimodePanel3.Controls.Add(this.txtPerTotal);
            this.dimodePanel3.Controls.Add(this.btnNew);
            this.dimodePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel3.Location = new System.Drawing.Point(3, 674);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(1015, 32);
            this.dimodePanel3.TabIndex = 236;
            // 
            // btnAllUpdate
            // 
            this.btnAllUpdate.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAllUpdate.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반Default;
            this.btnAllUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.아이콘1;
            this.btnAllUpdate.FlatAppearance.BorderSize = 0;
            this.btnAllUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllUpdate.ForeColor = System.Drawing.Color.White;
            this.btnAllUpdate.Location = new System.Drawing.Point(872, 2);
            this.btnAllUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnAllUpdate.Name = "btnAllUpdate";
            this.btnAllUpdate.Size = new System.Drawing.Size(120, 26);
            this.btnAllUpdate.TabIndex = 279;
            this.btnAllUpdate.Text = "일괄 수정하기";
            this.btnAllUpdate.UseVisualStyleBackColor = false;
            this.btnAllUpdate.Click += new System.EventHandler(this.btnAllUpdate_Click);
            // 
            // btnSearchGroup
            // 
            this.btnSearchGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchGroup.BackgroundImage")));
            this.btnSearchGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchGroup.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.셀렉트;
            this.btnSearchGroup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.확인;
            this.btnSearchGroup.FlatAppearance.BorderSize = 0;
            this.btnSearchGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchGroup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchGroup.ForeColor = System.Drawing.Color.White;
            this.btnSearchGroup.Location = new System.Drawing.Point(686, 1);
            this.btnSearchGroup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnSearchGroup.Name = "btnSearchGroup";
            this.btnSearchGroup.Size = new System.Drawing.Size(150, 29);
            this.btnSearchGroup.TabIndex = 177;
            this.btnSearchGroup.Text = "그룹검색";
            this.btnSearchGroup.Click += new System.EventHandler(this.btnSearchGroup_Click);
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbl6.Location = new System.Drawing.Point(370, 8);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(29, 12);
            this.lbl6.TabIndex = 175;
            this.lbl6.Text = "합계";
            // 
            // txtPerTotal
            // 
            this.txtPerTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtPerTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPerTotal.Location = new System.Drawing.Point(402, 2);
            this.txtPerTotal.MaxLength = 15;
            this.txtPerTotal.Name = "txtPerTotal";
            this.txtPerTotal.Size = new System.Drawing.Size(126, 26);
            this.txtPerTotal.TabIndex = 176;
            this.txtPerTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtPerTotal.TextChanged += new System.EventHandler(this.txtPerTotal_TextChanged);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.셀렉트;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.확인;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(530, 1);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(150, 29);
            this.btnNew.TabIndex = 174;
            this.btnNew.Text = "등록(F12)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.AutoScroll = true;
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultU11);
            this.dimodePanel2.Controls.Add(this.lblLeftDefaultNum11);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultU);
            this.dimodePanel2.Controls.Add(this.btnDefaultModify11);
            this.dimodePanel2.Controls.Add(this.btnDefaultModify);
            this.dimodePanel2.Controls.Add(this.dimodeLabel2);
            this.dimodePanel2.Controls.Add(this.dimodeLabel3);
            this.dimodePanel2.Controls.Add(this.dimodeLabel4);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultCMoney11);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultCheck11);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultName11);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultid11);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultMoney11);
            this.dimodePanel2.Controls.Add(this.lblLeftDefaultNum);
            this.dimodePanel2.Controls.Add(this.dimodeLabel42);
            this.dimodePanel2.Controls.Add(this.dimodeLabel43);
            this.dimodePanel2.Controls.Add(this.dimodeLabel41);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultCMoney);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultCheck);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultName);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultid);
            this.dimodePanel2.Controls.Add(this.txtLeftDefaultMoney);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(3, 71);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1015, 597);
            this.dimodePanel2.TabIndex = 2;
            // 
            // txtLeftDefaultU11
            // 
            this.txtLeftDefaultU11.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeftDefaultU11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultU11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultU11.Location = new System.Drawing.Point(974, 24);
            this.txtLeftDefaultU11.MaxLength = 8;
            this.txtLeftDefaultU11.Name = "txtLeftDefaultU11";
            this.txtLeftDefaultU11.ReadOnly = true;
            this.txtLeftDefaultU11.Size = new System.Drawing.Size(36, 22);
            this.txtLeftDefaultU11.TabIndex = 106;
            this.txtLeftDefaultU11.TabStop = false;
            this.txtLeftDefaultU11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            this.txtLeftDefaultU11.Visible = false;
            // 
            // lblLeftDefaultNum11
            // 
            this.lblLeftDefaultNum11.AutoSize = true;
            this.lblLeftDefaultNum11.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftDefaultNum11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftDefaultNum11.Location = new System.Drawing.Point(508, 29);
            this.lblLeftDefaultNum11.Name = "lblLeftDefaultNum11";
            this.lblLeftDefaultNum11.Size = new System.Drawing.Size(39, 13);
            this.lblLeftDefaultNum11.TabIndex = 102;
            this.lblLeftDefaultNum11.Text = "0000";
            this.lblLeftDefaultNum11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLeftDefaultNum11.Visible = false;
            // 
            // txtLeftDefaultU
            // 
            this.txtLeftDefaultU.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeftDefaultU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultU.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultU.Location = new System.Drawing.Point(480, 24);
            this.txtLeftDefaultU.MaxLength = 8;
            this.txtLeftDefaultU.Name = "txtLeftDefaultU";
            this.txtLeftDefaultU.ReadOnly = true;
            this.txtLeftDefaultU.Size = new System.Drawing.Size(36, 22);
            this.txtLeftDefaultU.TabIndex = 105;
            this.txtLeftDefaultU.TabStop = false;
            this.txtLeftDefaultU.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            this.txtLeftDefaultU.Visible = false;
            // 
            // btnDefaultModify11
            // 
            this.btnDefaultModify11.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnDefaultModify11.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반Default;
            this.btnDefaultModify11.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.아이콘1;
            this.btnDefaultModify11.FlatAppearance.BorderSize = 0;
            this.btnDefaultModify11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultModify11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDefaultModify11.ForeColor = System.Drawing.Color.White;
            this.btnDefaultModify11.Location = new System.Drawing.Point(919, 23);
            this.btnDefaultModify11.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnDefaultModify11.Name = "btnDefaultModify11";
            this.btnDefaultModify11.Size = new System.Drawing.Size(54, 24);
            this.btnDefaultModify11.TabIndex = 104;
            this.btnDefaultModify11.Text = "수정";
            this.btnDefaultModify11.UseVisualStyleBackColor = false;
            this.btnDefaultModify11.Visible = false;
            // 
            // btnDefaultModify
            // 
            this.btnDefaultModify.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnDefaultModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반Default;
            this.btnDefaultModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.아이콘1;
            this.btnDefaultModify.FlatAppearance.BorderSize = 0;
            this.btnDefaultModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDefaultModify.ForeColor = System.Drawing.Color.White;
            this.btnDefaultModify.Location = new System.Drawing.Point(423, 24);
            this.btnDefaultModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnDefaultModify.Name = "btnDefaultModify";
            this.btnDefaultModify.Size = new System.Drawing.Size(54, 24);
            this.btnDefaultModify.TabIndex = 103;
            this.btnDefaultModify.Text = "수정";
            this.btnDefaultModify.UseVisualStyleBackColor = false;
            this.btnDefaultModify.Visible = false;
            this.btnDefaultModify.Click += new System.EventHandler(this.btnDefaultModify_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(675, 7);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(35, 13);
            this.dimodeLabel2.TabIndex = 99;
            this.dimodeLabel2.Text = "이름";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(781, 7);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(35, 13);
            this.dimodeLabel3.TabIndex = 100;
            this.dimodeLabel3.Text = "금액";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(549, 7);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(80, 13);
            this.dimodeLabel4.TabIndex = 101;
            this.dimodeLabel4.Text = "ID (바코드)";
            // 
            // txtLeftDefaultCMoney11
            // 
            this.txtLeftDefaultCMoney11.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeftDefaultCMoney11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultCMoney11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultCMoney11.Location = new System.Drawing.Point(864, 25);
            this.txtLeftDefaultCMoney11.MaxLength = 8;
            this.txtLeftDefaultCMoney11.Name = "txtLeftDefaultCMoney11";
            this.txtLeftDefaultCMoney11.ReadOnly = true;
            this.txtLeftDefaultCMoney11.Size = new System.Drawing.Size(36, 22);
            this.txtLeftDefaultCMoney11.TabIndex = 98;
            this.txtLeftDefaultCMoney11.TabStop = false;
            this.txtLeftDefaultCMoney11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            this.txtLeftDefaultCMoney11.Visible = false;
            // 
            // txtLeftDefaultCheck11
            // 
            this.txtLeftDefaultCheck11.AutoSize = true;
            this.txtLeftDefaultCheck11.BackColor = System.Drawing.Color.Transparent;
            this.txtLeftDefaultCheck11.CheckedByNumber = 0;
            this.txtLeftDefaultCheck11.CheckedByStar = "";
            this.txtLeftDefaultCheck11.CheckedByYN = "N";
            this.txtLeftDefaultCheck11.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultCheck11.Location = new System.Drawing.Point(902, 29);
            this.txtLeftDefaultCheck11.Name = "txtLeftDefaultCheck11";
            this.txtLeftDefaultCheck11.Size = new System.Drawing.Size(15, 14);
            this.txtLeftDefaultCheck11.TabIndex = 97;
            this.txtLeftDefaultCheck11.TabStop = false;
            this.txtLeftDefaultCheck11.UseVisualStyleBackColor = true;
            this.txtLeftDefaultCheck11.Visible = false;
            // 
            // txtLeftDefaultName11
            // 
            this.txtLeftDefaultName11.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeftDefaultName11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultName11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultName11.Location = new System.Drawing.Point(641, 25);
            this.txtLeftDefaultName11.MaxLength = 255;
            this.txtLeftDefaultName11.Name = "txtLeftDefaultName11";
            this.txtLeftDefaultName11.Size = new System.Drawing.Size(119, 22);
            this.txtLeftDefaultName11.TabIndex = 96;
            this.txtLeftDefaultName11.TabStop = false;
            this.txtLeftDefaultName11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtLeftDefaultName11.Visible = false;
            // 
            // txtLeftDefaultid11
            // 
            this.txtLeftDefaultid11.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeftDefaultid11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultid11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultid11.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtLeftDefaultid11.Location = new System.Drawing.Point(548, 25);
            this.txtLeftDefaultid11.MaxLength = 15;
            this.txtLeftDefaultid11.Name = "txtLeftDefaultid11";
            this.txtLeftDefaultid11.Size = new System.Drawing.Size(91, 22);
            this.txtLeftDefaultid11.TabIndex = 94;
            this.txtLeftDefaultid11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtLeftDefaultid11.Visible = false;
            // 
            // txtLeftDefaultMoney11
            // 
            this.txtLeftDefaultMoney11.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeftDefaultMoney11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultMoney11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultMoney11.Location = new System.Drawing.Point(762, 25);
            this.txtLeftDefaultMoney11.MaxLength = 15;
            this.txtLeftDefaultMoney11.Name = "txtLeftDefaultMoney11";
            this.txtLeftDefaultMoney11.Size = new System.Drawing.Size(100, 22);
            this.txtLeftDefaultMoney11.TabIndex = 95;
            this.txtLeftDefaultMoney11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeftDefaultMoney11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtLeftDefaultMoney11.Visible = false;
            // 
            // lblLeftDefaultNum
            // 
            this.lblLeftDefaultNum.AutoSize = true;
            this.lblLeftDefaultNum.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftDefaultNum.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftDefaultNum.Location = new System.Drawing.Point(11, 29);
            this.lblLeftDefaultNum.Name = "lblLeftDefaultNum";
            this.lblLeftDefaultNum.Size = new System.Drawing.Size(39, 13);
            this.lblLeftDefaultNum.TabIndex = 93;
            this.lblLeftDefaultNum.Text = "0000";
            this.lblLeftDefaultNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLeftDefaultNum.Visible = false;
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.AutoSize = true;
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel42.Location = new System.Drawing.Point(178, 7);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.Size = new System.Drawing.Size(35, 13);
            this.dimodeLabel42.TabIndex = 90;
            this.dimodeLabel42.Text = "이름";
            // 
            // dimodeLabel43
            // 
            this.dimodeLabel43.AutoSize = true;
            this.dimodeLabel43.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel43.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel43.Location = new System.Drawing.Point(284, 7);
            this.dimodeLabel43.Name = "dimodeLabel43";
            this.dimodeLabel43.Size = new System.Drawing.Size(35, 13);
            this.dimodeLabel43.TabIndex = 91;
            this.dimodeLabel43.Text = "금액";
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel41.Location = new System.Drawing.Point(52, 7);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(80, 13);
            this.dimodeLabel41.TabIndex = 92;
            this.dimodeLabel41.Text = "ID (바코드)";
            // 
            // txtLeftDefaultCMoney
            // 
            this.txtLeftDefaultCMoney.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeftDefaultCMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultCMoney.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultCMoney.Location = new System.Drawing.Point(367, 25);
            this.txtLeftDefaultCMoney.MaxLength = 8;
            this.txtLeftDefaultCMoney.Name = "txtLeftDefaultCMoney";
            this.txtLeftDefaultCMoney.ReadOnly = true;
            this.txtLeftDefaultCMoney.Size = new System.Drawing.Size(36, 22);
            this.txtLeftDefaultCMoney.TabIndex = 89;
            this.txtLeftDefaultCMoney.TabStop = false;
            this.txtLeftDefaultCMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            this.txtLeftDefaultCMoney.Visible = false;
            // 
            // txtLeftDefaultCheck
            // 
            this.txtLeftDefaultCheck.AutoSize = true;
            this.txtLeftDefaultCheck.BackColor = System.Drawing.Color.Transparent;
            this.txtLeftDefaultCheck.CheckedByNumber = 0;
            this.txtLeftDefaultCheck.CheckedByStar = "";
            this.txtLeftDefaultCheck.CheckedByYN = "N";
            this.txtLeftDefaultCheck.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultCheck.Location = new System.Drawing.Point(405, 29);
            this.txtLeftDefaultCheck.Name = "txtLeftDefaultCheck";
            this.txtLeftDefaultCheck.Size = new System.Drawing.Size(15, 14);
            this.txtLeftDefaultCheck.TabIndex = 88;
            this.txtLeftDefaultCheck.TabStop = false;
            this.txtLeftDefaultCheck.UseVisualStyleBackColor = true;
            this.txtLeftDefaultCheck.Visible = false;
            // 
            // txtLeftDefaultName
            // 
            this.txtLeftDefaultName.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeftDefaultName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultName.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultName.Location = new System.Drawing.Point(144, 25);
            this.txtLeftDefaultName.MaxLength = 255;
            this.txtLeftDefaultName.Name = "txtLeftDefaultName";
            this.txtLeftDefaultName.Size = new System.Drawing.Size(119, 22);
            this.txtLeftDefaultName.TabIndex = 87;
            this.txtLeftDefaultName.TabStop = false;
            this.txtLeftDefaultName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtLeftDefaultName.Visible = false;
            // 
            // txtLeftDefaultid
            // 
            this.txtLeftDefaultid.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeftDefaultid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultid.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultid.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtLeftDefaultid.Location = new System.Drawing.Point(51, 25);
            this.txtLeftDefaultid.MaxLength = 15;
            this.txtLeftDefaultid.Name = "txtLeftDefaultid";
            this.txtLeftDefaultid.Size = new System.Drawing.Size(91, 22);
            this.txtLeftDefaultid.TabIndex = 85;
            this.txtLeftDefaultid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtLeftDefaultid.Visible = false;
            // 
            // txtLeftDefaultMoney
            // 
            this.txtLeftDefaultMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtLeftDefaultMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftDefaultMoney.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftDefaultMoney.Location = new System.Drawing.Point(265, 25);
            this.txtLeftDefaultMoney.MaxLength = 15;
            this.txtLeftDefaultMoney.Name = "txtLeftDefaultMoney";
            this.txtLeftDefaultMoney.Size = new System.Drawing.Size(100, 22);
            this.txtLeftDefaultMoney.TabIndex = 86;
            this.txtLeftDefaultMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeftDefaultMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtLeftDefaultMoney.Visible = false;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel1.Controls.Add(this.txtIosection);
            this.dimodePanel1.Controls.Add(this.btnAutoCode);
            this.dimodePanel1.Controls.Add(this.rdo100);
            this.dimodePanel1.Controls.Add(this.btnClear);
            this.dimodePanel1.Controls.Add(this.rdo20);
            this.dimodePanel1.Controls.Add(this.btnCashGroup);
            this.dimodePanel1.Controls.Add(this.cboGroupNo);
            this.dimodePanel1.Controls.Add(this.chk000_ALL);
            this.dimodePanel1.Controls.Add(this.lbl3);
            this.dimodePanel1.Controls.Add(this.comboPart);
            this.dimodePanel1.Controls.Add(this.chkNameDistinct);
            this.dimodePanel1.Controls.Add(this.lbl4);
            this.dimodePanel1.Controls.Add(this.comboInputCode);
            this.dimodePanel1.Controls.Add(this.lbl5);
            this.dimodePanel1.Controls.Add(this.comboWeeks);
            this.dimodePanel1.Controls.Add(this.comboCountMan);
            this.dimodePanel1.Controls.Add(this.txtCode);
            this.dimodePanel1.Controls.Add(this.timeIODateStart);
            this.dimodePanel1.Controls.Add(this.lbl2);
            this.dimodePanel1.Controls.Add(this.lbl1);
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(993, 62);
            this.dimodePanel1.TabIndex = 2;
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(515, 9);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(222, 22);
            this.txtIosection.TabIndex = 279;
            this.txtIosection.TabStop = false;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAutoCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반Default;
            this.btnAutoCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.아이콘1;
            this.btnAutoCode.FlatAppearance.BorderSize = 0;
            this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAutoCode.ForeColor = System.Drawing.Color.White;
            this.btnAutoCode.Location = new System.Drawing.Point(868, 33);
            this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(120, 26);
            this.btnAutoCode.TabIndex = 278;
            this.btnAutoCode.Text = "입력내역 가져오기";
            this.btnAutoCode.UseVisualStyleBackColor = false;
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // rdo100
            // 
            this.rdo100.AutoSize = true;
            this.rdo100.BackColor = System.Drawing.Color.Transparent;
            this.rdo100.Location = new System.Drawing.Point(931, 12);
            this.rdo100.Name = "rdo100";
            this.rdo100.Size = new System.Drawing.Size(53, 16);
            this.rdo100.TabIndex = 276;
            this.rdo100.Text = "100개";
            this.rdo100.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반Blue;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(606, 35);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(68, 23);
            this.btnClear.TabIndex = 276;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // rdo20
            // 
            this.rdo20.AutoSize = true;
            this.rdo20.BackColor = System.Drawing.Color.Transparent;
            this.rdo20.Checked = true;
            this.rdo20.Location = new System.Drawing.Point(872, 12);
            this.rdo20.Name = "rdo20";
            this.rdo20.Size = new System.Drawing.Size(47, 16);
            this.rdo20.TabIndex = 277;
            this.rdo20.TabStop = true;
            this.rdo20.Text = "40개";
            this.rdo20.UseVisualStyleBackColor = true;
            // 
            // btnCashGroup
            // 
            this.btnCashGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCashGroup.BackgroundImage")));
            this.btnCashGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCashGroup.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.일반Blue;
            this.btnCashGroup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnCashGroup.FlatAppearance.BorderSize = 0;
            this.btnCashGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCashGroup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashGroup.ForeColor = System.Drawing.Color.White;
            this.btnCashGroup.Location = new System.Drawing.Point(676, 35);
            this.btnCashGroup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.사용안함;
            this.btnCashGroup.Name = "btnCashGroup";
            this.btnCashGroup.Size = new System.Drawing.Size(67, 23);
            this.btnCashGroup.TabIndex = 275;
            this.btnCashGroup.TabStop = false;
            this.btnCashGroup.Text = "그룹번호";
            this.btnCashGroup.Click += new System.EventHandler(this.btnCashGroup_Click);
            // 
            // cboGroupNo
            // 
            this.cboGroupNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGroupNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGroupNo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboGroupNo.FormattingEnabled = true;
            this.cboGroupNo.Location = new System.Drawing.Point(745, 36);
            this.cboGroupNo.Name = "cboGroupNo";
            this.cboGroupNo.Size = new System.Drawing.Size(117, 21);
            this.cboGroupNo.TabIndex = 242;
            this.cboGroupNo.SelectedIndexChanged += new System.EventHandler(this.cboGroupNo_SelectedIndexChanged);
            // 
            // chk000_ALL
            // 
            this.chk000_ALL.AutoSize = true;
            this.chk000_ALL.BackColor = System.Drawing.Color.Transparent;
            this.chk000_ALL.CheckedByNumber = 0;
            this.chk000_ALL.CheckedByStar = "";
            this.chk000_ALL.CheckedByYN = "N";
            this.chk000_ALL.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chk000_ALL.Location = new System.Drawing.Point(93, 38);
            this.chk000_ALL.Name = "chk000_ALL";
            this.chk000_ALL.Size = new System.Drawing.Size(121, 17);
            this.chk000_ALL.TabIndex = 240;
            this.chk000_ALL.TabStop = false;
            this.chk000_ALL.Text = "천단위 모두체크";
            this.chk000_ALL.UseVisualStyleBackColor = true;
            this.chk000_ALL.CheckedChanged += new System.EventHandler(this.chk000_ALL_CheckedChanged);
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.BackColor = System.Drawing.Color.Transparent;
            this.lbl3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl3.Location = new System.Drawing.Point(319, 40);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(33, 13);
            this.lbl3.TabIndex = 234;
            this.lbl3.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(358, 36);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(88, 21);
            this.comboPart.TabIndex = 232;
            // 
            // chkNameDistinct
            // 
            this.chkNameDistinct.AutoSize = true;
            this.chkNameDistinct.BackColor = System.Drawing.Color.Transparent;
            this.chkNameDistinct.CheckedByNumber = 0;
            this.chkNameDistinct.CheckedByStar = "";
            this.chkNameDistinct.CheckedByYN = "N";
            this.chkNameDistinct.Enabled = false;
            this.chkNameDistinct.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNameDistinct.Location = new System.Drawing.Point(15, 38);
            this.chkNameDistinct.Name = "chkNameDistinct";
            this.chkNameDistinct.Size = new System.Drawing.Size(65, 17);
            this.chkNameDistinct.TabIndex = 239;
            this.chkNameDistinct.TabStop = false;
            this.chkNameDistinct.Text = "구분자";
            this.chkNameDistinct.UseVisualStyleBackColor = true;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.BackColor = System.Drawing.Color.Transparent;
            this.lbl4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl4.Location = new System.Drawing.Point(458, 40);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(46, 13);
            this.lbl4.TabIndex = 233;
            this.lbl4.Text = "계전자";
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.Location = new System.Drawing.Point(227, 9);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 21);
            this.comboInputCode.TabIndex = 229;
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.BackColor = System.Drawing.Color.Transparent;
            this.lbl5.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl5.Location = new System.Drawing.Point(243, 40);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(20, 13);
            this.lbl5.TabIndex = 238;
            this.lbl5.Text = "주";
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(266, 36);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(39, 21);
            this.comboWeeks.TabIndex = 237;
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(508, 36);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(93, 21);
            this.comboCountMan.TabIndex = 235;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(740, 9);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 22);
            this.txtCode.TabIndex = 230;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영문;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(58, 8);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(111, 22);
            this.timeIODateStart.TabIndex = 2;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl2.Location = new System.Drawing.Point(181, 13);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(33, 13);
            this.lbl2.TabIndex = 3;
            this.lbl2.Text = "항목";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl1.Location = new System.Drawing.Point(12, 13);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(33, 13);
            this.lbl1.TabIndex = 4;
            this.lbl1.Text = "날짜";
            // 
            // 헌금바코드입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 761);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Name = "헌금바코드입력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "헌금바코드입력(등록시에만 헌금코드 정보가 입력됩니다.)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.헌금바코드입력1_FormClosed);
            this.Load += new System.EventHandler(this.헌금바코드입력1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.헌금바코드입력_KeyDown);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
