/*
 * Lets the user pick a year and then a month, quarter, half or whole year, and writes that
 * period's first and last day as text into the start and end pickers. Both combo boxes are filled
 * only when the control loads, and then the current year and month are selected. Each later
 * selection change rebuilds the range through FillTimeControl, which tells the period items apart
 * by their index in comboMonth, not by their text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    public class DimodeMonthPicker : UserControl
    {
        public DimodeMonthPicker()
        {
            InitializeComponent();

            // This only clears the selection, because the combos hold no items until FillComboBox
            // runs in the Load handler.
            comboYear.SelectedIndex = -1;
            comboMonth.SelectedIndex = -1;
        }

        public String timeStartValue
        {
            get
            {
                return timeStart.Value;
            }
            set
            {
                timeStart.Value = value;
            }
        }

        public String timeEndValue
        {
            get
            {
                return timeEnd.Value;
            }
            set
            {
                timeEnd.Value = value;
            }
        }

        public DateTime timeStartDay { get { return timeStart.SelectedDay; } }
        public DateTime timeEndDay { get { return timeEnd.SelectedDay; } }

        /// <summary>
        /// Year items are boxed Int32 values, so a value set here selects an item only if it is an
        /// int equal to one of them; the change then fires the same range update as a user pick.
        /// </summary>
        public Object comboYearSelectedItem
        {
            get
            {
                return comboYear.SelectedItem;
            }
            set
            {
                comboYear.SelectedItem = value;
            }
        }
        /// <summary>
        /// Items 0 to 11 are the ints 1 to 12 and items 12 to 18 are the period strings, so an int
        /// picks a month and one of those strings picks a period.
        /// </summary>
        public Object comboMonthSelectedItem
        {
            get
            {
                return comboMonth.SelectedItem;
            }
            set
            {
                comboMonth.SelectedItem = value;
            }
        }

        public String YearLabelText
        {
            get
            {
                return lbYear.Text;
            }
            set
            {
                lbYear.Text = value;
            }
        }
        public String MonthLabelText
        {
            get
            {
                return lbMonth.Text;
            }
            set
            {
                lbMonth.Text = value;
            }
        }
        public String RangeLabelText
        {
            get
            {
                return lbTitle.Text;
            }
            set
            {
                lbTitle.Text = value;
            }
        }

        /// <summary>
        /// For a current year Y the year list runs from Y - 50 to Y + 49, since the loop stops
        /// below Y + 50, which gives 100 entries.
        /// </summary>
        private void FillComboBox()
        {
            DateTime thisDay = System.DateTime.Now;

            for (int y = thisDay.Year - 50; y < thisDay.Year + 50; y++) comboYear.Items.Add(y);
            for (int m = 1; m < 13; m++) comboMonth.Items.Add(m);
            
            // These seven items land at indices 12 to 18, the values FillTimeControl tests, so
            // adding or reordering items here shifts those indices.
            comboMonth.Items.Add("1/4분기");
            comboMonth.Items.Add("2/4분기");
            comboMonth.Items.Add("3/4분기");
            comboMonth.Items.Add("4/4분기");
            comboMonth.Items.Add("상반기");
            comboMonth.Items.Add("하반기");
            comboMonth.Items.Add("전체");
        }

        private void InitComboBox()
        {
            try
            {
                // Setting the year first fires comboYear_SelectedIndexChanged while no month is
                // selected, which sets the whole year as the range. Setting the month then fires
                // comboMonth_SelectedIndexChanged, which narrows the range to that month.
                comboYear.SelectedItem = DateTime.Now.Year;
                comboMonth.SelectedItem = DateTime.Now.Month;
            }
            finally { }
        }

        private void DimodeMonthPicker_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                InitComboBox();
            }
            finally { }
        }

        /// <summary>
        /// Without a month, a year pick covers January 1 to December 31; with a month, the month or
        /// period item decides the range.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex == -1)
                    return;

                if (comboMonth.SelectedIndex == -1)
                {
                    timeStart.Value = comboYear.SelectedItem + "-01-01";
                    timeEnd.Value = comboYear.SelectedItem + "-12-31";
                    return;
                }

                FillTimeControl();
            }
            finally { }
        }

        /// <summary>
        /// Both range strings are built by joining the selected year to fixed month-day text,
        /// chosen by comboMonth index: 12 to 15 give the four quarters, 16 and 17 the two
        /// half-years, and 18 the whole year. Both callers check first that each combo has a
        /// selection.
        /// </summary>
        private void FillTimeControl()
        {
            try
            {
                if (comboMonth.SelectedIndex == 12) //1/4분기
                {
                    timeStart.Value = comboYear.SelectedItem + "-01-01";
                    timeEnd.Value = comboYear.SelectedItem + "-03-31";
                }
                else if (comboMonth.SelectedIndex == 13)//2/4분기
                {
                    timeStart.Value = comboYear.SelectedItem + "-04-01";
                    timeEnd.Value = comboYear.SelectedItem + "-06-30";
                }
                else if (comboMonth.SelectedIndex == 14)//3/4분기
                {
                    timeStart.Value = comboYear.SelectedItem + "-07-01";
                    timeEnd.Value = comboYear.SelectedItem + "-09-30";
                }
                else if (comboMonth.SelectedIndex == 15)//4/4분기
                {
                    timeStart.Value = comboYear.SelectedItem + "-10-01";
                    timeEnd.Value = comboYear.SelectedItem + "-12-31";
                }
                else if (comboMonth.SelectedIndex == 16)//상반기
                {
                    timeStart.Value = comboYear.SelectedItem + "-01-01";
                    timeEnd.Value = comboYear.SelectedItem + "-06-30";
                }
                else if (comboMonth.SelectedIndex == 17)//하반기
                {
                    timeStart.Value = comboYear.SelectedItem + "-07-01";
                    timeEnd.Value = comboYear.SelectedItem + "-12-31";
                }
                else if (comboMonth.SelectedIndex == 18)//전체
                {
                    timeStart.Value = comboYear.SelectedItem + "-01-01";
                    timeEnd.Value = comboYear.SelectedItem + "-12-31";
                }
                else
                {
                    // A month item is an int without zero padding, so year 2024 and month 2 give
                    // "2024-2-01" and "2024-2-29". The last day comes from DateTime.DaysInMonth,
                    // which counts leap years.
                    timeStart.Value = comboYear.SelectedItem + "-" + comboMonth.SelectedItem + "-01";
                    timeEnd.Value = comboYear.SelectedItem + "-" + comboMonth.SelectedItem + "-" + DateTime.DaysInMonth(Int32.Parse(comboYear.SelectedItem.ToString()), Int32.Parse(comboMonth.SelectedItem.ToString()));
                }
            }
            finally { }
        }

        /// <summary>
        /// Unlike the year handler, a month change with no year selected does nothing, and a
        /// cleared month leaves the last range in place.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex == -1)
                    return;

                if (comboMonth.SelectedIndex == -1)
                    return;

                FillTimeControl();
            }
            finally { }
        }

        #region InitComponent
        private DimodeLabel lbYear;
        private DimodeLabel lbMonth;
        private DimodeComboBox comboYear;
        private DimodeComboBox comboMonth;
        private DimodeDateTimePicker timeStart;
        private DimodeDateTimePicker timeEnd;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel lbTitle;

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
            lbYear = new DimodeLabel();
            lbMonth = new DimodeLabel();
            comboYear = new DimodeComboBox();
            comboMonth = new DimodeComboBox();
            timeStart = new DimodeDateTimePicker();
            timeEnd = new DimodeDateTimePicker();
            dimodeLabel3 = new DimodeLabel();
            lbTitle = new DimodeLabel();
            this.SuspendLayout();
            // 
            // lbYear
            // 
            lbYear.AutoSize = true;
            lbYear.BackColor = System.Drawing.Color.Transparent;
            lbYear.Location = new System.Drawing.Point(3, 4);
            lbYear.Name = "lbYear";
            lbYear.Size = new System.Drawing.Size(53, 12);
            lbYear.TabIndex = 0;
            lbYear.Text = "해당년도";
            // 
            // lbMonth
            // 
            lbMonth.AutoSize = true;
            lbMonth.BackColor = System.Drawing.Color.Transparent;
            lbMonth.Location = new System.Drawing.Point(160, 4);
            lbMonth.Name = "lbMonth";
            lbMonth.Size = new System.Drawing.Size(29, 12);
            lbMonth.TabIndex = 0;
            lbMonth.Text = "단기";
            // 
            // comboYear
            // 
            comboYear.FormattingEnabled = true;
            comboYear.Location = new System.Drawing.Point(60, 0);
            comboYear.Name = "comboYear";
            comboYear.Size = new System.Drawing.Size(94, 20);
            comboYear.TabIndex = 1;
            comboYear.SelectedIndexChanged += new System.EventHandler(comboYear_SelectedIndexChanged);
            // 
            // comboMonth
            // 
            comboMonth.FormattingEnabled = true;
            comboMonth.Location = new System.Drawing.Point(195, 0);
            comboMonth.Name = "comboMonth";
            comboMonth.Size = new System.Drawing.Size(84, 20);
            comboMonth.TabIndex = 2;
            comboMonth.SelectedIndexChanged += new System.EventHandler(comboMonth_SelectedIndexChanged);
            // 
            // timeStart
            // 
            timeStart.CustomFormat = "yyyy'-'MM'-'dd";
            timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            timeStart.Location = new System.Drawing.Point(60, 26);
            timeStart.Name = "timeStart";
            timeStart.Size = new System.Drawing.Size(94, 21);
            timeStart.TabIndex = 3;
            timeStart.Value = "2007-11-20";
            // 
            // timeEnd
            // 
            timeEnd.CustomFormat = "yyyy'-'MM'-'dd";
            timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            timeEnd.Location = new System.Drawing.Point(184, 26);
            timeEnd.Name = "timeEnd";
            timeEnd.Size = new System.Drawing.Size(95, 21);
            timeEnd.TabIndex = 4;
            timeEnd.Value = "2007-11-20";
            // 
            // dimodeLabel3
            // 
            dimodeLabel3.AutoSize = true;
            dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel3.Location = new System.Drawing.Point(164, 30);
            dimodeLabel3.Name = "dimodeLabel3";
            dimodeLabel3.Size = new System.Drawing.Size(14, 12);
            dimodeLabel3.TabIndex = 5;
            dimodeLabel3.Text = "~";
            // 
            // lbTitle
            // 
            lbTitle.AutoSize = true;
            lbTitle.BackColor = System.Drawing.Color.Transparent;
            lbTitle.Location = new System.Drawing.Point(3, 30);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new System.Drawing.Size(53, 12);
            lbTitle.TabIndex = 6;
            lbTitle.Text = "회계년도";
            // 
            // DimodeMonthPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(lbTitle);
            this.Controls.Add(dimodeLabel3);
            this.Controls.Add(timeEnd);
            this.Controls.Add(timeStart);
            this.Controls.Add(comboMonth);
            this.Controls.Add(comboYear);
            this.Controls.Add(lbMonth);
            this.Controls.Add(lbYear);
            this.Name = "DimodeMonthPicker";
            this.Size = new System.Drawing.Size(296, 47);
            this.Load += new System.EventHandler(DimodeMonthPicker_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
