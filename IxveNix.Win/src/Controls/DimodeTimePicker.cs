/*
 * A date entry box with a drop-down month calendar, built from one text box and one calendar
 * inside a control that resizes itself. When collapsed, the control is only as big as the text
 * box, so the calendar placed below it is clipped from view. A click on the text box grows the
 * control to show the calendar. A second click, a date pick or any text change collapses it again.
 * A picked date, or eight typed digits, ends up as yyyy-MM-dd text and raises
 * userEventHandler_DateChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    public class DimodeTimePicker : UserControl
    {
        int _topMargin = 0;
        int _bottomMargin = 0;
        int _leftMargin = 0;
        int _rightMargin = 0;
        int _contolHeigthGap = 5;
        bool _showCalendar = false;
        int _calendarWidth = 0;

        public event System.EventHandler userEventHandler_DateChanged;

        public DimodeTimePicker()
        {
            InitializeComponent();
            InitControl();
        }

        public String timeDateValue
        {
            get
            {
                return txtDate.Text;
            }
            set
            {
                txtDate.Text = value;
            }
        }

        public bool textBoxEnable
        {
            get
            {
                return txtDate.Enabled;
            }
            set
            {
                txtDate.Enabled = value;
            }
        }

        public bool textBoxReadOnly
        {
            get
            {
                return txtDate.ReadOnly;
            }
            set
            {
                txtDate.ReadOnly = value;
            }
        }

        public Color timeColorValue
        {
            set
            {
                txtDate.BackColor = value;
            }
        }

        /// <summary>
        /// Collapses the control. It first saves the calendar's current width for txtDate_Click to
        /// restore, then narrows the calendar to the text box and shrinks the control to the text
        /// box's size.
        /// </summary>
        private void InitControl()
        {
            try
            {
                _calendarWidth = monthCalendar.Width;

                monthCalendar.Location = new Point(_leftMargin, _topMargin + txtDate.Height + _contolHeigthGap);
                monthCalendar.Width = txtDate.Width;
                monthCalendar.Visible = true;

                this.Width = txtDate.Width;
                this.Height = txtDate.Height;

                _showCalendar = false;
            }
            finally { }
        }

        private void ChangeDate()
        {
            try
            {
                // The quoted hyphens stay literal whatever the culture's date separator is.
                txtDate.Text = monthCalendar.SelectionStart.ToString("yyyy'-'MM'-'dd");
            }
            finally { }
        }

        /// <summary>
        /// Eight digits such as 20240315 are rewritten as 2024-03-15. That assignment re-enters
        /// this handler, but the hyphenated text is no longer all digits, so it does not loop, and
        /// the event fires once, from the outer call.
        /// </summary>
        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDate.Text.Equals(""))
                    return;

                if (_showCalendar)
                {
                    InitControl();
                }

                if (IsNumber(txtDate.Text) && txtDate.Text.Length == 8)
                {
                    String v = txtDate.Text;
                    txtDate.Text = (v.Substring(0, 4) + "-" + v.Substring(4, 2) + "-" + v.Substring(6, 2));

                    if (userEventHandler_DateChanged != null)
                        userEventHandler_DateChanged(this, e);
                }
            }
            finally { }
        }

        private void txtDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the digits 0 to 9 (codes 48 to 57), backspace (8) and the hyphen get
                // through.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
            finally { }
        }

        /// <summary>
        /// Returns true when nothing remains after every ASCII digit is removed, so an empty string
        /// also counts as a number.
        /// </summary>
        private bool IsNumber(String targetNumber)
        {
            bool valid = false;
            try
            {
                String removeString = System.Text.RegularExpressions.Regex.Replace(targetNumber, @"[0-9]", "");
                if (removeString.Length > 0)
                {
                    valid = false;
                }
                else
                {
                    valid = true;
                }
            }
            finally { }
            return valid;
        }

        /// <summary>
        /// The text change made by ChangeDate already collapses the calendar through
        /// txtDate_TextChanged. Picking the date already shown changes no text, though, so
        /// InitControl is called again here. That inner text change has hyphens, so the event is
        /// raised only once, from this handler.
        /// </summary>
        private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();
                InitControl();
                if (userEventHandler_DateChanged != null)
                    userEventHandler_DateChanged(this, e);
            }
            finally { }
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            try
            {
                if (_showCalendar)
                {
                    InitControl();
                }
                else
                {
                    // With all margins 0, the control becomes as wide as the calendar and as tall
                    // as the text box, the 5-pixel gap and the calendar combined. BringToFront
                    // below lets the grown control draw over neighbouring controls.
                    this.Width = _leftMargin + monthCalendar.Width + _rightMargin;
                    this.Height = _topMargin + txtDate.Height + _contolHeigthGap + monthCalendar.Height + _bottomMargin;

                    monthCalendar.Width = _calendarWidth;
                    monthCalendar.BringToFront();
                    monthCalendar.Visible = true;
                    
                    _showCalendar = true;

                    this.BringToFront();
                }
            }
            finally { }
        }

        #region InitComponent
        private DimodeTextBox txtDate;
        private DimodeMonthCalendar monthCalendar;

        System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            monthCalendar = new DimodeMonthCalendar();
            txtDate = new DimodeTextBox();
            this.SuspendLayout();
            // 
            // monthCalendar
            // 
            monthCalendar.Location = new System.Drawing.Point(0, 24);
            monthCalendar.Name = "monthCalendar";
            monthCalendar.TabIndex = 1;
            monthCalendar.TabStop = false;
            monthCalendar.DateSelected += new DateRangeEventHandler(monthCalendar_DateSelected);
            // 
            // txtDate
            // 
            txtDate.BackColor = System.Drawing.SystemColors.Window;
            txtDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDate.Location = new System.Drawing.Point(0, 0);
            txtDate.MaxLength = 10;
            txtDate.Name = "txtDate";
            txtDate.Size = new System.Drawing.Size(65, 21);
            txtDate.TabIndex = 0;
            txtDate.TextBoxType = DimodeTextBox.TxtBoxType.입력가능;
            txtDate.TextChanged += new System.EventHandler(txtDate_TextChanged);
            txtDate.Click += new System.EventHandler(txtDate_Click);
            txtDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDate_KeyPress);
            // 
            // DimodeTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(monthCalendar);
            this.Controls.Add(txtDate);
            this.Name = "DimodeTimePicker";
            this.Size = new System.Drawing.Size(215, 176);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
