/*
 * Runs a small dialog that collects a report title and a screen-or-printer choice, then passes a
 * DataTable and span string from the caller to 새레포트출력 for display. On Load the title is read from
 * the registry and filled with a default if empty. On FormClosed the current title is written
 * back. The caller's _dataTable and _span are read only when Print is clicked, so they need to be
 * set before then.
 */
namespace BraneVex.Forms.인쇄
{
    using BraneVex.Forms.공통;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class 개인단위인쇄 : DimodeBaseSDI
    {
        private DimodeButton btnClose;
        private DimodeButton btnPrint;
        private IContainer components = null;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Handed to the viewer as the same object reference, with no copy. It stays null unless a
        /// caller assigns it.
        /// </summary>
        public DataTable _dataTable = null;
        /// <summary>
        /// Forwarded unchanged to the viewer's _span. It is empty by default.
        /// </summary>
        public string _span = "";
        public decimal _totalMoney = 0M;
        /// <summary>
        /// Public so a caller can choose the family report. Both person/family radios sit in
        /// dimodeGroupBox1, which the designer hides.
        /// </summary>
        public DimodeRadioButton radioFam;
        public DimodeRadioButton radioPer;
        private DimodeRadioButton radioPrinter;
        private DimodeRadioButton radioScreen;
        private DimodeTextBox txtTitle;

        public 개인단위인쇄()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the title, so the title persists however the form
        /// is closed.
        /// </summary>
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
        /// Has no catch because PrintDataFast reports its own exceptions through DisplayError.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.PrintDataFast();
            }
            finally
            {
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
        /// Registry failures are reported but do not stop the form from loading.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // Reads the same REGISTERNAME/PERSONPRINT/TITLE key that SetReistryInformation
                // writes, so the title round-trips between sessions.
                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(BraneVex.Constants.REGISTERNAME, "PERSONPRINT", "TITLE");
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
        /// Designer layout: radioScreen starts checked, so preview is the default output.
        /// dimodeGroupBox1 is placed at y=0xce, below the 0xc5 client height, and is also set
        /// invisible.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(개인단위인쇄));
            this.dimodeGroupBox2 = new DimodeGroupBox();
            this.radioPrinter = new DimodeRadioButton();
            this.radioScreen = new DimodeRadioButton();
            this.dimodeLabel1 = new DimodeLabel();
            this.txtTitle = new DimodeTextBox();
            this.btnClose = new DimodeButton();
            this.btnPrint = new DimodeButton();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.radioFam = new DimodeRadioButton();
            this.radioPer = new DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new Size(420, 0xc5);
            this.dimodeGroupBox2.BackgroundColor = Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = IxveNix.Win.Controls.DimodeGroupBox.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1f;
            this.dimodeGroupBox2.Controls.Add(this.radioPrinter);
            this.dimodeGroupBox2.Controls.Add(this.radioScreen);
            this.dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "인쇄방향";
            this.dimodeGroupBox2.Location = new Point(5, 0x2f);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new Size(0x14b, 0x75);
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
            this.dimodeLabel1.Location = new Point(10, 0x10);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(0x55, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "인쇄 양식 제목";
            this.txtTitle.BackColor = SystemColors.Window;
            this.txtTitle.BorderStyle = BorderStyle.FixedSingle;
            this.txtTitle.Location = new Point(0x62, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(0xea, 0x15);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.btnClose.BackgroundImage = (Image) manager.GetObject("btnClose.BackgroundImage");
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.IMAGE;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(0x152, 0x2a);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 0x81;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnPrint.BackgroundImage = (Image) manager.GetObject("btnPrint.BackgroundImage");
            this.btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.IMAGE;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.OK;
            this.btnPrint.Cursor = Cursors.Default;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Location = new Point(0x152, 14);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x4b, 0x17);
            this.btnPrint.TabIndex = 130;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.dimodeGroupBox1.BackgroundColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = IxveNix.Win.Controls.DimodeGroupBox.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1f;
            this.dimodeGroupBox1.Controls.Add(this.radioFam);
            this.dimodeGroupBox1.Controls.Add(this.radioPer);
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄방향";
            this.dimodeGroupBox1.Location = new Point(12, 0xce);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(0x14b, 0x51);
            this.dimodeGroupBox1.TabIndex = 2;
            this.dimodeGroupBox1.Visible = false;
            this.radioFam.AutoSize = true;
            this.radioFam.BackColor = Color.Transparent;
            this.radioFam.Location = new Point(0x1d, 0x33);
            this.radioFam.Name = "radioFam";
            this.radioFam.Size = new Size(0x3b, 0x10);
            this.radioFam.TabIndex = 1;
            this.radioFam.Text = "프린터";
            this.radioFam.UseVisualStyleBackColor = true;
            this.radioPer.AutoSize = true;
            this.radioPer.BackColor = Color.Transparent;
            this.radioPer.Checked = true;
            this.radioPer.Location = new Point(0x1d, 0x1d);
            this.radioPer.Name = "radioPer";
            this.radioPer.Size = new Size(0x2f, 0x10);
            this.radioPer.TabIndex = 0;
            this.radioPer.TabStop = true;
            this.radioPer.Text = "화면";
            this.radioPer.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(420, 0xc5);
            base.Name = "개인단위인쇄";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "예산서인쇄";
            base.Load += new EventHandler(this.예산서인쇄_Load);
            base.FormClosed += new FormClosedEventHandler(this.예산서인쇄_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the report viewer with the current title, span and table. Nothing happens when
        /// USEFASTREPORT is off. Errors are shown, not rethrown.
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                // Output goes to the screen preview unless the printer option is chosen.
                bool printMode = false;
                // Only radioPrinter is tested. radioScreen needs no branch because printMode
                // already starts false.
                if (this.radioPrinter.Checked)
                {
                    printMode = true;
                }
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 frm = new 새레포트출력 {
                        _title = this.txtTitle.Text,
                        _span = this._span
                    };
                    // The person/family box is hidden and radioPer starts checked, so per.frx is
                    // used unless a caller checks radioFam through the public field.
                    if (this.radioPer.Checked)
                    {
                        frm._reportName = "per.frx";
                    }
                    else if (this.radioFam.Checked)
                    {
                        frm._reportName = "fam.frx";
                    }
                    else
                    {
                        // If neither option is checked, the per-person report is still used.
                        frm._reportName = "per.frx";
                    }
                    // Assigned after the report name and title so the viewer has all its inputs
                    // before Show is called.
                    frm._dataTable = this._dataTable;
                    frm._printMode = printMode;
                    // Shown modeless, so this dialog stays open and can print again.
                    frm.Show();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Writes the textbox text as-is, even when empty. Any failure is shown, and closing
        /// continues.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(BraneVex.Constants.REGISTERNAME, "PERSONPRINT", "TITLE", this.txtTitle.Text);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void 예산서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Whatever title is in the box on close, including the default, is saved for the next
            // session.
            this.SetReistryInformation();
        }

        private void 예산서인쇄_Load(object sender, EventArgs e)
        {
            this.GetReistryInformation();
            // Runs after the registry read so a saved title wins. Only an empty title gets the
            // default.
            if (this.txtTitle.Text.Equals(""))
            {
                // Example: with no saved value the registry read leaves the box empty, so this
                // text is filled in. On close it is then saved.
                this.txtTitle.Text = "개인헌금리스트";
            }
        }
    }
}
