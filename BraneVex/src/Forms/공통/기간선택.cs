/*
 * Turns a button press into an inclusive start and end date pair and hands it to whoever
 * subscribed to FormSendEvent. Today, this week and this month are worked out from the server date
 * through DimodeDate. The month, quarter, half-year and 전체 buttons go through the hidden
 * comboMonth instead: setting its index makes MakeDayFromTo8 fill two hidden pickers for the
 * selected listYear text, and the handler then reads those pickers. The < and > buttons step by a
 * day, a week or a month from anchor fields that last as long as the form and are cleared when the
 * week start changes. Load fills the lists and restores the 계속검색 and week-start settings through
 * DimodeRegistry, and FormClosed writes them back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.공통
{
    /// <summary>
    /// Period picker. Each button works out a start and end date and passes them to the caller
    /// through FormSendEvent. The dialog then closes unless 계속검색 is checked.
    /// </summary>
    public class 기간선택 : DimodeBaseSDI
    {
        /// <summary>
        /// Hidden selector shared by the month, quarter, half-year and 전체 buttons. Its
        /// SelectedIndex plus one is the period code handed to MakeDayFromTo8, and Load selects the
        /// current month in it before any button is pressed.
        /// </summary>
        private DimodeComboBox comboMonth;
        private DimodeButton btnToday;
        private DimodeButton btnPreDay;
        private DimodeButton btnAll;
        private DimodeButton btnHaBan;
        private DimodeButton btnSangBan;
        private DimodeButton btn44Bun;
        private DimodeButton btn34Bun;
        private DimodeButton btn24Bun;
        private DimodeButton btn14Bun;
        /// <summary>
        /// btn1Month to btn12Month select comboMonth indexes 0 to 11 in name order, so btnNMonth
        /// uses index N minus one.
        /// </summary>
        private DimodeButton btn1Month;
        private DimodeButton btn11Month;
        private DimodeButton btn10Month;
        private DimodeButton btn9Month;
        private DimodeButton btn8Month;
        private DimodeButton btn7Month;
        private DimodeButton btn6Month;
        private DimodeButton btn5Month;
        private DimodeButton btn4Month;
        private DimodeButton btn3Month;
        private DimodeButton btn2Month;
        private DimodeButton btn12Month;
        private DimodeButton btnPreMonth;
        private DimodeButton btnMonth;
        private DimodeButton btnPrevWeek;
        private DimodeButton btnWeek;
        private DimodeButton btnClose;
        /// <summary>
        /// KeePClose reads its Checked state after every send to decide whether the dialog closes.
        /// It is restored from the CONTINUE value under SPANSELECTDAY and written back on close, so
        /// the designer's checked default lasts only until Load runs.
        /// </summary>
        private DimodeCheckBox chkSearchContinue;
        private DimodeLabel dimodeLabel12;
        /// <summary>
        /// The two pickers are never shown. MakeDayFromTo8 receives them by ref, and the period
        /// buttons read their Value strings as the range to send, so they act as the hand-off
        /// between the combo event and the click handler.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        /// <summary>
        /// Week-start choice. Its text is compared with 주일 and 월요일 by GetWeekDay, btnPrevWeek_Click
        /// and the registry methods, and any other text is treated as 주일. Changing its index clears
        /// every anchor.
        /// </summary>
        private DimodeComboBox cboSunMon;
        /// <summary>
        /// Its Text is the year argument to MakeDayFromTo8, so the period buttons produce ranges
        /// for whichever year is selected here. Selecting a year refills the pickers at once
        /// through listYear_SelectedIndexChanged.
        /// </summary>
        private DimodeListBox listYear;
        /// <summary>
        /// The six arrow buttons step from the anchor fields below, not from today. The day pair
        /// works on _orgDay, the week pair on _orgWeekDay1 and the month pair on _orgMonth1.
        /// </summary>
        private DimodeButton btnPreDayNew;
        private DimodeButton btnNextDayNew;
        private DimodeButton btnPrevWeekNew;
        private DimodeButton btnNextWeekNew;
        private DimodeButton btnNextMonthNew;
        private DimodeButton btnPrevMonthNew;

        /// <summary>
        /// The first argument is the start date and the second the end date, both as strings from
        /// DimodeDate. The end day is part of the range.
        /// </summary>
        public delegate void FormSendDataHandler(string day1, string day2);
        /// <summary>
        /// Callers must subscribe before the dialog is used. Every handler invokes this event
        /// directly. With no subscriber, the exception ends up in that handler's catch, which shows
        /// an error and skips KeePClose, so nothing is sent and the dialog stays open.
        /// </summary>
        public event FormSendDataHandler FormSendEvent;

        /// <summary>
        /// These are the anchors for the &lt; and &gt; buttons: the last day, week start and month
        /// start sent. An empty string means nothing has been sent yet, so the next step starts
        /// from today's server date.
        /// </summary>
        string _orgDay = "";
        /// <summary>
        /// Set by 이번주 and by both week arrows to the first day of the week last sent. 전주 leaves it
        /// unchanged.
        /// </summary>
        string _orgWeekDay1 = "";
        /// <summary>
        /// Set by 당월 and by both month arrows to the first day of the month last sent. 전월 leaves it
        /// unchanged. The step arithmetic depends on it always being a first of month.
        /// </summary>
        string _orgMonth1 = "";
        string _orgMonth2 = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Lists, the current-month selection and the stored settings are
        /// applied later in the Load handler, so nothing is populated until the form is about to be
        /// shown.
        /// </summary>
        public 기간선택()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends a one-day range with start and end both equal to today's server date.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = DimodeDate.GetServerYearMonthDay10();
                string n_day2 = DimodeDate.GetServerYearMonthDay10();
                // Recording today as _orgDay makes the next < or > click step from today.
                _orgDay = DimodeDate.GetServerYearMonthDay10();
                FormSendEvent(n_day1, n_day2);
                KeePClose();
            }
            catch (Exception m_e)
            {
                // The error is shown and the exception stops here. KeePClose is skipped, so the
                // dialog stays open after a failure.
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void btnPreDay_Click(object sender, EventArgs e)
        {
            try
            {
                // Yesterday is sent as both start and end. Unlike the < button, this leaves
                // _orgDay unchanged.
                string n_day1 = DimodeDate.GetServerYearMonthDay10();
                string n_day2 = DimodeDate.GetYesterDayType1(n_day1);
                string n_day3 = DimodeDate.GetYesterDayType1(n_day1);
                FormSendEvent(n_day2, n_day3);
                KeePClose();

            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sends the current week as a 7-day inclusive range, from GetWeekDay's start to start plus
        /// 6. With 주일 this runs Sunday to Saturday, and with 월요일 it runs Monday to Sunday.
        /// </summary>
        private void btnWeek_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = GetWeekDay();
                string n_day2 = DimodeDate.GetPlusDayType1(n_day1, 6);
                // Sets the week anchor so the < and > buttons step from this week.
                _orgWeekDay1 = n_day1;
                FormSendEvent(n_day1, n_day2);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Trace with offsets, where S is the Sunday GetLastSunday returns for today. 주일 sends S−7
        /// to S−1. 월요일 moves the start one day later and sends S−6 to S.
        /// </summary>
        private void btnPrevWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // The start is the Sunday GetLastSunday gives, moved back 7 days, and shifted one
                // day later when the week starts on Monday. The end is start plus 6. The anchor is
                // not moved, so the < and > buttons keep their own position.
                string n_day1 = DimodeDate.GetLastSunday(DimodeDate.GetServerYearMonthDay10());
                n_day1 = DimodeDate.GetPlusDayType1(n_day1, -7);
                string n_day2 = string.Empty;
                string n_day3 = string.Empty;

                // This is the same three-way test as in GetWeekDay. The last branch covers empty
                // or unexpected combo text and behaves like 주일.
                if (cboSunMon.Text.Trim().Equals("주일"))
                {
                    n_day2 = n_day1;
                    n_day3 = DimodeDate.GetPlusDayType1(n_day1, 6);
                }
                else if (cboSunMon.Text.Trim().Equals("월요일"))
                {
                    n_day2 = DimodeDate.GetNextDayType1(n_day1);
                    n_day3 = DimodeDate.GetPlusDayType1(n_day2, 6);
                }
                else
                {
                    n_day2 = n_day1;
                    n_day3 = DimodeDate.GetPlusDayType1(n_day1, 6);
                }
                FormSendEvent(n_day2, n_day3);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sends the whole current month, first to last day, as DimodeDate works them out for the
        /// server date.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = DimodeDate.GetServerYearMonthDay10();
                string n_day2 = DimodeDate.GetMonthStartDateType1(n_day1);
                string n_day3 = DimodeDate.GetMonthLastDay(n_day1);
                // Sets the month anchor to the first of this month for the < and > buttons.
                _orgMonth1 = n_day2;
                FormSendEvent(n_day2, n_day3);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// DateTime.Parse uses the current culture, so the month-start string from
        /// GetMonthStartDateType1 has to be in a form that culture can read. Otherwise the parse
        /// throws and the catch shows the error instead of sending.
        /// </summary>
        private void btnPreMonth_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = DimodeDate.GetServerYearMonthDay10();
                string n_day2 = DimodeDate.GetMonthStartDateType1(n_day1);
                // n_day2 is always a first of month, so AddMonths(-1) never has to clamp a day.
                // The result is the first of the previous month.
                DateTime dt = System.DateTime.Parse(n_day2);
                DateTime dt2 = dt.AddMonths(-1);
                // dt2 is already a first of month. Passing it through GetShortDateString and
                // GetMonthStartDateType1 turns it back into a DimodeDate string for sending.
                string n_day3 = DimodeDate.GetMonthStartDateType1(DimodeDate.GetShortDateString(dt2));
                // The previous month is sent whole, from its first to its last day. _orgMonth1 is
                // left unchanged.
                string n_day4 = DimodeDate.GetMonthLastDay(DimodeDate.GetShortDateString(dt2));

                FormSendEvent(n_day3, n_day4);
                KeePClose();

            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void btn14Bun_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting the index raises comboMonth_SelectedIndexChanged at once, and that
                // handler refills the two hidden pickers through MakeDayFromTo8. The pickers must
                // therefore be read after this line. Index 12 is the first quarter, 13 to 15 the
                // later quarters, 16 the first half, 17 the second half and 18 the whole year.
                // MakeDayFromTo8 receives the index plus one. If the index is already 12, no event
                // fires and the pickers keep their last values.
                comboMonth.SelectedIndex = 12;
                // The range is read from the pickers rather than worked out here, so whatever
                // MakeDayFromTo8 left in them is what the caller receives.
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same pattern as the 1/4 button. Index 13 reaches MakeDayFromTo8 as period 14.
        /// </summary>
        private void btn24Bun_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 13;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 14 reaches MakeDayFromTo8 as period 15. Set the index first, then read the
        /// pickers.
        /// </summary>
        private void btn34Bun_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 14;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 15 reaches MakeDayFromTo8 as period 16.
        /// </summary>
        private void btn44Bun_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 15;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 16 reaches MakeDayFromTo8 as period 17. The pickers are read only after the change
        /// event has refilled them.
        /// </summary>
        private void btnSangBan_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 16;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 17 reaches MakeDayFromTo8 as period 18.
        /// </summary>
        private void btnHaBan_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 17;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 18, the last special index, reaches MakeDayFromTo8 as period 19.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 18;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void btn1Month_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 to 11 selects January to December. The same order applies as for the
                // quarter buttons: set the index first, then read the pickers.
                comboMonth.SelectedIndex = 0;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 1 reaches MakeDayFromTo8 as period 2.
        /// </summary>
        private void btn2Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 1;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 2 reaches MakeDayFromTo8 as period 3.
        /// </summary>
        private void btn3Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 2;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 3 reaches MakeDayFromTo8 as period 4.
        /// </summary>
        private void btn4Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 3;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 4 reaches MakeDayFromTo8 as period 5.
        /// </summary>
        private void btn5Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 4;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 5 reaches MakeDayFromTo8 as period 6.
        /// </summary>
        private void btn6Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 5;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 6 reaches MakeDayFromTo8 as period 7.
        /// </summary>
        private void btn7Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 6;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 7 reaches MakeDayFromTo8 as period 8.
        /// </summary>
        private void btn8Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 7;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 8 reaches MakeDayFromTo8 as period 9.
        /// </summary>
        private void btn9Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 8;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 9 reaches MakeDayFromTo8 as period 10.
        /// </summary>
        private void btn10Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 9;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 10 reaches MakeDayFromTo8 as period 11.
        /// </summary>
        private void btn11Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 10;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Index 11 reaches MakeDayFromTo8 as period 12. If that index is already selected, the
        /// change event does not fire and the pickers keep their last values.
        /// </summary>
        private void btn12Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 11;
                string s_start = timeIODateStart.Value;
                string s_End = timeIODateEnd.Value;
                FormSendEvent(s_start, s_End);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// This is the one button that closes without going through KeePClose, so it closes
        /// whatever the 계속검색 state. Closing still raises FormClosed, which saves the settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void 기간선택_Load(object sender, EventArgs e)
        {
            try
            {
                // The lists must be filled before the current month is selected and the stored
                // week start applied. A DropDownList combo only takes text that matches one of its
                // items.
                DefineLists.FillSunMon(ref cboSunMon);
                DefineLists.FillYearsNew_list(ref listYear);
                DefineLists.FillBungi(ref comboMonth);
                // Changing the selection here raises comboMonth_SelectedIndexChanged. That fills
                // the pickers only if listYear already has a selected item.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                // Runs last, so the stored 계속검색 and week-start values replace whatever the
                // designer and list filling left behind.
                GetReistryInformation();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void 기간선택_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Settings are saved on every close, including a close done by KeePClose. Changes
                // therefore take effect the next time the dialog opens.
                SetReistryInformation();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void GetReistryInformation()
        {
            // Errors are shown but not rethrown, so Load finishes and any setting not yet applied
            // keeps its designer or list default.
            try
            {
                // Only the exact value TRUE checks the box. Any other stored value unchecks it,
                // which overrides the designer default of checked.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE").Equals("TRUE"))
                    chkSearchContinue.Checked = true;
                else
                    chkSearchContinue.Checked = false;

                // The week start is stored under the key STATRDAY with the value name SUNDAY.
                // Anything other than 월요일 is treated as 주일.
                string s_sunday = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "STATRDAY", "SUNDAY");
                // Trim lets a stored value with surrounding spaces still match. Setting
                // cboSunMon.Text can raise cboSunMon_SelectedIndexChanged, which only clears
                // anchors that are still empty at load.
                if (s_sunday.Trim().Equals("주일"))
                {
                    cboSunMon.Text = "주일";
                }
                else if (s_sunday.Trim().Equals("월요일"))
                {
                    cboSunMon.Text = "월요일";
                }
                else
                {
                    cboSunMon.Text = "주일";
                }
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void SetReistryInformation()
        {
            try
            {
                // Writes the exact strings TRUE and FALSE. That is the pair GetReistryInformation
                // compares against when reading back.
                if (chkSearchContinue.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE", "FALSE");

                // This mirrors GetReistryInformation: 월요일 is stored as such and everything else as
                // 주일, so the read side always finds one of the two.
                if (cboSunMon.Text.Trim().Equals("주일"))
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "STATRDAY", "SUNDAY", "주일");
                }
                else if (cboSunMon.Text.Trim().Equals("월요일"))
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "STATRDAY", "SUNDAY", "월요일");
                }
                else
                {

                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "STATRDAY", "SUNDAY", "주일");
                }
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Closes only when 계속검색 is unchecked. While the dialog stays open, the &lt; and &gt;
        /// buttons keep stepping from the anchors, which last only as long as this form.
        /// </summary>
        private void KeePClose()
        {
            try
            {
                // Close here raises FormClosed, so every send made with 계속검색 unchecked also saves
                // the current settings.
                if(!chkSearchContinue.Checked)
                    this.Close();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {
                
            }
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                                Constants.Cash.CASHGUBUNBASIC, listYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                                                Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }
            
 

        /// <summary>
        /// SelectedIndex plus one is the period code. For example, index 0 becomes 1 and index 18
        /// becomes 19. The year comes from listYear.Text, and the other arguments are fixed
        /// constants.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    // The pickers are filled only when both a year and a period are selected.
                    // Otherwise they keep their previous values, and the buttons pass those values
                    // on.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                                Constants.Cash.CASHGUBUNBASIC, listYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                                                Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs the same refill as the comboMonth handler, so picking a year immediately recomputes
        /// the pickers for the selected period. The next period button then sends ranges built from
        /// that year's Text.
        /// </summary>
        private void listYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                                Constants.Cash.CASHGUBUNBASIC, listYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                                                Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The sent date is the new _orgDay. n_day1 is only the day the step starts from.
        /// </summary>
        private void btnPreDayNew_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = "";

                // When _orgDay is empty, the step starts from today. After that, each click moves
                // one day from the last day sent and sends that day as both start and end.
                if (_orgDay.Equals(""))
                {
                    n_day1 = DimodeDate.GetServerYearMonthDay10();
                    _orgDay = DimodeDate.GetYesterDayType1(n_day1);
                }
                else
                {
                    n_day1 = _orgDay;
                    _orgDay = DimodeDate.GetYesterDayType1(n_day1);
                }
                // Example: with no anchor, the first click sends yesterday and a second click
                // sends the day before. After 오늘, which anchors today, a click sends yesterday.
                FormSendEvent(_orgDay, _orgDay);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// With no anchor, the first click sends tomorrow. After two &lt; clicks, which anchor two
        /// days ago, a click sends yesterday.
        /// </summary>
        private void btnNextDayNew_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = "";

                // Same anchor rule as the < button, moving one day forward.
                if (_orgDay.Equals(""))
                {
                    n_day1 = DimodeDate.GetServerYearMonthDay10();
                    _orgDay = DimodeDate.GetPlusDayType1(n_day1, 1);
                }
                else
                {
                    n_day1 = _orgDay;
                    _orgDay = DimodeDate.GetPlusDayType1(n_day1, 1);
                }
                FormSendEvent(_orgDay, _orgDay);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The two branches differ only in where the start comes from: GetWeekDay when the anchor
        /// is empty, otherwise the stored anchor.
        /// </summary>
        private void btnPrevWeekNew_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = "";
                string n_day2 = "";

                // _orgWeekDay1 holds the start of the week last sent. When it is empty, stepping
                // starts from the week GetWeekDay gives. The range always covers 7 days: start to
                // start plus 6.
                if (_orgWeekDay1.Equals(""))
                {
                    n_day1 = GetWeekDay();
                    n_day1 = DimodeDate.GetPlusDayType1(n_day1, -7);
                    n_day2 = DimodeDate.GetPlusDayType1(n_day1, 6);
                    _orgWeekDay1 = n_day1;
                }
                else
                {
                    n_day1 = _orgWeekDay1;
                    n_day1 = DimodeDate.GetPlusDayType1(n_day1, -7);
                    n_day2 = DimodeDate.GetPlusDayType1(n_day1, 6);
                    _orgWeekDay1 = n_day1;
                }

                // Example: after 이번주 has anchored week start W, each click sends W−7 to W−1 and
                // then moves the anchor to W−7, so repeated clicks walk back one week at a time.
                FormSendEvent(n_day1, n_day2);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the first day of the current week. That is the Sunday GetLastSunday gives for
        /// today's server date, or the day after it when 월요일 is chosen. Any other text falls back
        /// to Sunday. On an exception the error is shown and an empty string is returned.
        /// </summary>
        private string GetWeekDay()
        {
            string sw_day = "";
            try
            {
                string n_day1 = DimodeDate.GetLastSunday(DimodeDate.GetServerYearMonthDay10());

                if (cboSunMon.Text.Trim().Equals("주일"))
                {
                    sw_day = n_day1;
                }
                else if (cboSunMon.Text.Trim().Equals("월요일"))
                {
                    sw_day = DimodeDate.GetNextDayType1(n_day1);
                }
                else
                {
                    sw_day = n_day1;
                }

            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
            return sw_day;
        }

        private void cboSunMon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The check skips the −1 index an empty or cleared combo reports, so only a real
                // selection resets the anchors.
                if (cboSunMon.SelectedIndex > -1)
                {
                    // A new week start no longer matches the stored week anchor, so all anchors
                    // are cleared and the next step restarts from today. This can also run during
                    // load, when GetReistryInformation sets the text.
                    _orgWeekDay1 = "";
                    _orgDay = "";
                    _orgMonth1 = "";
                }
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same anchor rule as btnPrevWeekNew_Click, moving forward. Example: with no anchor and
        /// the current week starting at W, the first click sends W+7 to W+13.
        /// </summary>
        private void btnNextWeekNew_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = "";
                string n_day2 = "";

                // Same anchor rule as the < button, moving forward 7 days instead of back.
                if (_orgWeekDay1.Equals(""))
                {
                    n_day1 = GetWeekDay();
                    n_day1 = DimodeDate.GetPlusDayType1(n_day1, 7);
                    n_day2 = DimodeDate.GetPlusDayType1(n_day1, 6);
                    _orgWeekDay1 = n_day1;
                }
                else
                {
                    n_day1 = _orgWeekDay1;
                    n_day1 = DimodeDate.GetPlusDayType1(n_day1, 7);
                    n_day2 = DimodeDate.GetPlusDayType1(n_day1, 6);
                    _orgWeekDay1 = n_day1;
                }

                FormSendEvent(n_day1, n_day2);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void btnPrevMonthNew_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = "";
                string n_day2 = "";
                string n_day3 = "";

                // _orgMonth1 holds the first day of the month last sent. When it is empty, the
                // step starts from the current month.
                if (_orgMonth1.Equals(""))
                {
                    // From today: the month start minus one day lands in the previous month, and
                    // its start becomes the new anchor. Example: a day in January gives 01-01,
                    // then 12-31 of the prior year, then 12-01, so the year rolls back as well.
                    n_day1 = DimodeDate.GetServerYearMonthDay10();
                    n_day2 = DimodeDate.GetMonthStartDateType1(n_day1);
                    n_day2 = DimodeDate.GetPlusDayType1(n_day2, -1);
                    n_day2 = DimodeDate.GetMonthStartDateType1(n_day2);
                    n_day3 = DimodeDate.GetMonthLastDay(n_day2);
                    _orgMonth1 = n_day2;
                }
                else
                {
                    // The day before the first of a month always falls in the previous month, so
                    // taking its month start steps back exactly one month whatever the month
                    // lengths. Example: anchor 03-01 gives 02-28 or 02-29, then 02-01. The range
                    // ends on February's last day.
                    n_day2 = DimodeDate.GetPlusDayType1(_orgMonth1, -1);
                    n_day2 = DimodeDate.GetMonthStartDateType1(n_day2);
                    n_day3 = DimodeDate.GetMonthLastDay(n_day2);
                    _orgMonth1 = n_day2;
                }
                FormSendEvent(n_day2, n_day3);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        private void btnNextMonthNew_Click(object sender, EventArgs e)
        {
            try
            {
                string n_day1 = "";
                string n_day2 = "";
                string n_day3 = "";

                // Example with no anchor: any day in December gives 12-31, then plus one day gives
                // 01-01 of the next year. That becomes the start, and the range ends on 01-31.
                if (_orgMonth1.Equals(""))
                {
                    n_day1 = DimodeDate.GetServerYearMonthDay10();
                    // The last day plus one lands on the first of next month from any day of the
                    // current month.
                    n_day2 = DimodeDate.GetMonthLastDay(n_day1);
                    n_day2 = DimodeDate.GetPlusDayType1(n_day2, 1);
                    n_day2 = DimodeDate.GetMonthStartDateType1(n_day2);
                    n_day3 = DimodeDate.GetMonthLastDay(n_day2);
                    _orgMonth1 = n_day2;
                }
                else
                {
                    // The day after a month's last day is always the first of the next month, so
                    // no month-start call is needed here. Example: anchor 01-01 gives 01-31, then
                    // 02-01.
                    n_day2 = DimodeDate.GetMonthLastDay(_orgMonth1);
                    n_day2 = DimodeDate.GetPlusDayType1(n_day2, 1);
                    n_day3 = DimodeDate.GetMonthLastDay(n_day2);
                    // The anchor becomes the new first of month, so repeated clicks walk forward
                    // one whole month each time, whatever the month lengths.
                    _orgMonth1 = n_day2;
                }

                FormSendEvent(n_day2, n_day3);
                KeePClose();
            }
            catch (Exception m_e)
            {
                DisplayError(this.Name, m_e.Message, m_e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, adds each one to the inherited dimodeGroupBoxFill1 and hooks each
        /// Click, SelectedIndexChanged, Load and FormClosed handler. comboMonth, both pickers, the
        /// ~ label and the 전일, 전주 and 전월 buttons are set invisible. The visible period buttons
        /// therefore reach their ranges only through the hidden combo and pickers.
        /// chkSearchContinue starts checked here, but Load replaces that with the stored setting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기간선택));
            this.comboMonth = new DimodeComboBox();
            this.chkSearchContinue = new DimodeCheckBox();
            this.dimodeLabel12 = new DimodeLabel();
            this.timeIODateEnd = new DimodeDateTimePicker();
            this.timeIODateStart = new DimodeDateTimePicker();
            this.cboSunMon = new DimodeComboBox();
            this.listYear = new DimodeListBox();
            this.btnClose = new DimodeButton();
            this.btnPreMonth = new DimodeButton();
            this.btnMonth = new DimodeButton();
            this.btnPrevWeek = new DimodeButton();
            this.btnWeek = new DimodeButton();
            this.btn12Month = new DimodeButton();
            this.btn11Month = new DimodeButton();
            this.btn10Month = new DimodeButton();
            this.btn9Month = new DimodeButton();
            this.btn8Month = new DimodeButton();
            this.btn7Month = new DimodeButton();
            this.btn6Month = new DimodeButton();
            this.btn5Month = new DimodeButton();
            this.btn4Month = new DimodeButton();
            this.btn3Month = new DimodeButton();
            this.btn2Month = new DimodeButton();
            this.btn1Month = new DimodeButton();
            this.btnAll = new DimodeButton();
            this.btnHaBan = new DimodeButton();
            this.btnSangBan = new DimodeButton();
            this.btn44Bun = new DimodeButton();
            this.btn34Bun = new DimodeButton();
            this.btn24Bun = new DimodeButton();
            this.btn14Bun = new DimodeButton();
            this.btnPreDay = new DimodeButton();
            this.btnToday = new DimodeButton();
            this.btnPreDayNew = new DimodeButton();
            this.btnNextDayNew = new DimodeButton();
            this.btnPrevWeekNew = new DimodeButton();
            this.btnNextWeekNew = new DimodeButton();
            this.btnPrevMonthNew = new DimodeButton();
            this.btnNextMonthNew = new DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNextMonthNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrevMonthNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNextWeekNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrevWeekNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNextDayNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreDayNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.listYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSunMon);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkSearchContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrevWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn12Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn11Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn10Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn9Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn8Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn7Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn6Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn5Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn4Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn3Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn2Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn1Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnHaBan);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSangBan);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn44Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn34Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn24Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn14Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToday);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(592, 230);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(809, 104);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 5;
            this.comboMonth.Visible = false;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // chkSearchContinue
            // 
            this.chkSearchContinue.AutoSize = true;
            this.chkSearchContinue.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchContinue.Checked = true;
            this.chkSearchContinue.CheckedByStar = "*";
            this.chkSearchContinue.CheckedByYN = "Y";
            this.chkSearchContinue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSearchContinue.Location = new System.Drawing.Point(460, 160);
            this.chkSearchContinue.Name = "chkSearchContinue";
            this.chkSearchContinue.Size = new System.Drawing.Size(72, 16);
            this.chkSearchContinue.TabIndex = 168;
            this.chkSearchContinue.Text = "계속검색";
            this.chkSearchContinue.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(687, 108);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel12.TabIndex = 173;
            this.dimodeLabel12.Text = "~";
            this.dimodeLabel12.Visible = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(701, 104);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 172;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(599, 104);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 171;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.Visible = false;
            // 
            // cboSunMon
            // 
            this.cboSunMon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSunMon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSunMon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSunMon.FormattingEnabled = true;
            this.cboSunMon.Location = new System.Drawing.Point(452, 45);
            this.cboSunMon.Name = "cboSunMon";
            this.cboSunMon.Size = new System.Drawing.Size(88, 20);
            this.cboSunMon.TabIndex = 174;
            this.cboSunMon.SelectedIndexChanged += new System.EventHandler(this.cboSunMon_SelectedIndexChanged);
            // 
            // listYear
            // 
            this.listYear.FormattingEnabled = true;
            this.listYear.ItemHeight = 12;
            this.listYear.Location = new System.Drawing.Point(9, 22);
            this.listYear.Name = "listYear";
            this.listYear.Size = new System.Drawing.Size(91, 196);
            this.listYear.TabIndex = 175;
            this.listYear.SelectedIndexChanged += new System.EventHandler(this.listYear_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Snow;
            this.btnClose.BackgroundImage = BraneVex.Properties.Resources.닫기;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = default(DimodeButton.BtnType);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(460, 185);
            this.btnClose.MessageBoxType = default(DimodeButton.MsgType);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 23);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreMonth
            // 
            this.btnPreMonth.BackColor = System.Drawing.Color.Snow;
            this.btnPreMonth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreMonth.BackgroundImage")));
            this.btnPreMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreMonth.ButtonType = default(DimodeButton.BtnType);
            this.btnPreMonth.FlatAppearance.BorderSize = 0;
            this.btnPreMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreMonth.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPreMonth.ForeColor = System.Drawing.Color.Black;
            this.btnPreMonth.Location = new System.Drawing.Point(612, 70);
            this.btnPreMonth.MessageBoxType = default(DimodeButton.MsgType);
            this.btnPreMonth.Name = "btnPreMonth";
            this.btnPreMonth.Size = new System.Drawing.Size(75, 23);
            this.btnPreMonth.TabIndex = 30;
            this.btnPreMonth.Text = "전월";
            this.btnPreMonth.UseVisualStyleBackColor = false;
            this.btnPreMonth.Visible = false;
            this.btnPreMonth.Click += new System.EventHandler(this.btnPreMonth_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.BackColor = System.Drawing.Color.Snow;
            this.btnMonth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMonth.BackgroundImage")));
            this.btnMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMonth.ButtonType = default(DimodeButton.BtnType);
            this.btnMonth.FlatAppearance.BorderSize = 0;
            this.btnMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonth.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnMonth.ForeColor = System.Drawing.Color.Black;
            this.btnMonth.Location = new System.Drawing.Point(224, 71);
            this.btnMonth.MessageBoxType = default(DimodeButton.MsgType);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(108, 23);
            this.btnMonth.TabIndex = 29;
            this.btnMonth.Text = "당월";
            this.btnMonth.UseVisualStyleBackColor = false;
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnPrevWeek
            // 
            this.btnPrevWeek.BackColor = System.Drawing.Color.Snow;
            this.btnPrevWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevWeek.BackgroundImage")));
            this.btnPrevWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevWeek.ButtonType = default(DimodeButton.BtnType);
            this.btnPrevWeek.FlatAppearance.BorderSize = 0;
            this.btnPrevWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevWeek.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPrevWeek.ForeColor = System.Drawing.Color.Black;
            this.btnPrevWeek.Location = new System.Drawing.Point(612, 41);
            this.btnPrevWeek.MessageBoxType = default(DimodeButton.MsgType);
            this.btnPrevWeek.Name = "btnPrevWeek";
            this.btnPrevWeek.Size = new System.Drawing.Size(75, 23);
            this.btnPrevWeek.TabIndex = 28;
            this.btnPrevWeek.Text = "전주";
            this.btnPrevWeek.UseVisualStyleBackColor = false;
            this.btnPrevWeek.Visible = false;
            this.btnPrevWeek.Click += new System.EventHandler(this.btnPrevWeek_Click);
            // 
            // btnWeek
            // 
            this.btnWeek.BackColor = System.Drawing.Color.Snow;
            this.btnWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWeek.BackgroundImage")));
            this.btnWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWeek.ButtonType = default(DimodeButton.BtnType);
            this.btnWeek.FlatAppearance.BorderSize = 0;
            this.btnWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnWeek.ForeColor = System.Drawing.Color.Black;
            this.btnWeek.Location = new System.Drawing.Point(224, 42);
            this.btnWeek.MessageBoxType = default(DimodeButton.MsgType);
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.Size = new System.Drawing.Size(108, 23);
            this.btnWeek.TabIndex = 27;
            this.btnWeek.Text = "이번주";
            this.btnWeek.UseVisualStyleBackColor = false;
            this.btnWeek.Click += new System.EventHandler(this.btnWeek_Click);
            // 
            // btn12Month
            // 
            this.btn12Month.BackColor = System.Drawing.Color.Snow;
            this.btn12Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn12Month.BackgroundImage")));
            this.btn12Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn12Month.ButtonType = default(DimodeButton.BtnType);
            this.btn12Month.FlatAppearance.BorderSize = 0;
            this.btn12Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn12Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn12Month.ForeColor = System.Drawing.Color.Black;
            this.btn12Month.Location = new System.Drawing.Point(394, 189);
            this.btn12Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn12Month.Name = "btn12Month";
            this.btn12Month.Size = new System.Drawing.Size(51, 23);
            this.btn12Month.TabIndex = 26;
            this.btn12Month.Text = "12월";
            this.btn12Month.UseVisualStyleBackColor = false;
            this.btn12Month.Click += new System.EventHandler(this.btn12Month_Click);
            // 
            // btn11Month
            // 
            this.btn11Month.BackColor = System.Drawing.Color.Snow;
            this.btn11Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn11Month.BackgroundImage")));
            this.btn11Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn11Month.ButtonType = default(DimodeButton.BtnType);
            this.btn11Month.FlatAppearance.BorderSize = 0;
            this.btn11Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn11Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn11Month.ForeColor = System.Drawing.Color.Black;
            this.btn11Month.Location = new System.Drawing.Point(337, 189);
            this.btn11Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn11Month.Name = "btn11Month";
            this.btn11Month.Size = new System.Drawing.Size(51, 23);
            this.btn11Month.TabIndex = 25;
            this.btn11Month.Text = "11월";
            this.btn11Month.UseVisualStyleBackColor = false;
            this.btn11Month.Click += new System.EventHandler(this.btn11Month_Click);
            // 
            // btn10Month
            // 
            this.btn10Month.BackColor = System.Drawing.Color.Snow;
            this.btn10Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn10Month.BackgroundImage")));
            this.btn10Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn10Month.ButtonType = default(DimodeButton.BtnType);
            this.btn10Month.FlatAppearance.BorderSize = 0;
            this.btn10Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn10Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn10Month.ForeColor = System.Drawing.Color.Black;
            this.btn10Month.Location = new System.Drawing.Point(280, 189);
            this.btn10Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn10Month.Name = "btn10Month";
            this.btn10Month.Size = new System.Drawing.Size(51, 23);
            this.btn10Month.TabIndex = 24;
            this.btn10Month.Text = "10월";
            this.btn10Month.UseVisualStyleBackColor = false;
            this.btn10Month.Click += new System.EventHandler(this.btn10Month_Click);
            // 
            // btn9Month
            // 
            this.btn9Month.BackColor = System.Drawing.Color.Snow;
            this.btn9Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn9Month.BackgroundImage")));
            this.btn9Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn9Month.ButtonType = default(DimodeButton.BtnType);
            this.btn9Month.FlatAppearance.BorderSize = 0;
            this.btn9Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn9Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn9Month.ForeColor = System.Drawing.Color.Black;
            this.btn9Month.Location = new System.Drawing.Point(223, 189);
            this.btn9Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn9Month.Name = "btn9Month";
            this.btn9Month.Size = new System.Drawing.Size(51, 23);
            this.btn9Month.TabIndex = 23;
            this.btn9Month.Text = "9월";
            this.btn9Month.UseVisualStyleBackColor = false;
            this.btn9Month.Click += new System.EventHandler(this.btn9Month_Click);
            // 
            // btn8Month
            // 
            this.btn8Month.BackColor = System.Drawing.Color.Snow;
            this.btn8Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn8Month.BackgroundImage")));
            this.btn8Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn8Month.ButtonType = default(DimodeButton.BtnType);
            this.btn8Month.FlatAppearance.BorderSize = 0;
            this.btn8Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn8Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn8Month.ForeColor = System.Drawing.Color.Black;
            this.btn8Month.Location = new System.Drawing.Point(166, 189);
            this.btn8Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn8Month.Name = "btn8Month";
            this.btn8Month.Size = new System.Drawing.Size(51, 23);
            this.btn8Month.TabIndex = 22;
            this.btn8Month.Text = "8월";
            this.btn8Month.UseVisualStyleBackColor = false;
            this.btn8Month.Click += new System.EventHandler(this.btn8Month_Click);
            // 
            // btn7Month
            // 
            this.btn7Month.BackColor = System.Drawing.Color.Snow;
            this.btn7Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn7Month.BackgroundImage")));
            this.btn7Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn7Month.ButtonType = default(DimodeButton.BtnType);
            this.btn7Month.FlatAppearance.BorderSize = 0;
            this.btn7Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn7Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn7Month.ForeColor = System.Drawing.Color.Black;
            this.btn7Month.Location = new System.Drawing.Point(109, 189);
            this.btn7Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn7Month.Name = "btn7Month";
            this.btn7Month.Size = new System.Drawing.Size(51, 23);
            this.btn7Month.TabIndex = 21;
            this.btn7Month.Text = "7월";
            this.btn7Month.UseVisualStyleBackColor = false;
            this.btn7Month.Click += new System.EventHandler(this.btn7Month_Click);
            // 
            // btn6Month
            // 
            this.btn6Month.BackColor = System.Drawing.Color.Snow;
            this.btn6Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn6Month.BackgroundImage")));
            this.btn6Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn6Month.ButtonType = default(DimodeButton.BtnType);
            this.btn6Month.FlatAppearance.BorderSize = 0;
            this.btn6Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn6Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn6Month.ForeColor = System.Drawing.Color.Black;
            this.btn6Month.Location = new System.Drawing.Point(394, 160);
            this.btn6Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn6Month.Name = "btn6Month";
            this.btn6Month.Size = new System.Drawing.Size(51, 23);
            this.btn6Month.TabIndex = 20;
            this.btn6Month.Text = "6월";
            this.btn6Month.UseVisualStyleBackColor = false;
            this.btn6Month.Click += new System.EventHandler(this.btn6Month_Click);
            // 
            // btn5Month
            // 
            this.btn5Month.BackColor = System.Drawing.Color.Snow;
            this.btn5Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn5Month.BackgroundImage")));
            this.btn5Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn5Month.ButtonType = default(DimodeButton.BtnType);
            this.btn5Month.FlatAppearance.BorderSize = 0;
            this.btn5Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn5Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn5Month.ForeColor = System.Drawing.Color.Black;
            this.btn5Month.Location = new System.Drawing.Point(337, 160);
            this.btn5Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn5Month.Name = "btn5Month";
            this.btn5Month.Size = new System.Drawing.Size(51, 23);
            this.btn5Month.TabIndex = 19;
            this.btn5Month.Text = "5월";
            this.btn5Month.UseVisualStyleBackColor = false;
            this.btn5Month.Click += new System.EventHandler(this.btn5Month_Click);
            // 
            // btn4Month
            // 
            this.btn4Month.BackColor = System.Drawing.Color.Snow;
            this.btn4Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn4Month.BackgroundImage")));
            this.btn4Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn4Month.ButtonType = default(DimodeButton.BtnType);
            this.btn4Month.FlatAppearance.BorderSize = 0;
            this.btn4Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn4Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn4Month.ForeColor = System.Drawing.Color.Black;
            this.btn4Month.Location = new System.Drawing.Point(280, 160);
            this.btn4Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn4Month.Name = "btn4Month";
            this.btn4Month.Size = new System.Drawing.Size(51, 23);
            this.btn4Month.TabIndex = 18;
            this.btn4Month.Text = "4월";
            this.btn4Month.UseVisualStyleBackColor = false;
            this.btn4Month.Click += new System.EventHandler(this.btn4Month_Click);
            // 
            // btn3Month
            // 
            this.btn3Month.BackColor = System.Drawing.Color.Snow;
            this.btn3Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn3Month.BackgroundImage")));
            this.btn3Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn3Month.ButtonType = default(DimodeButton.BtnType);
            this.btn3Month.FlatAppearance.BorderSize = 0;
            this.btn3Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn3Month.ForeColor = System.Drawing.Color.Black;
            this.btn3Month.Location = new System.Drawing.Point(223, 160);
            this.btn3Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn3Month.Name = "btn3Month";
            this.btn3Month.Size = new System.Drawing.Size(51, 23);
            this.btn3Month.TabIndex = 17;
            this.btn3Month.Text = "3월";
            this.btn3Month.UseVisualStyleBackColor = false;
            this.btn3Month.Click += new System.EventHandler(this.btn3Month_Click);
            // 
            // btn2Month
            // 
            this.btn2Month.BackColor = System.Drawing.Color.Snow;
            this.btn2Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn2Month.BackgroundImage")));
            this.btn2Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn2Month.ButtonType = default(DimodeButton.BtnType);
            this.btn2Month.FlatAppearance.BorderSize = 0;
            this.btn2Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn2Month.ForeColor = System.Drawing.Color.Black;
            this.btn2Month.Location = new System.Drawing.Point(166, 160);
            this.btn2Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn2Month.Name = "btn2Month";
            this.btn2Month.Size = new System.Drawing.Size(51, 23);
            this.btn2Month.TabIndex = 16;
            this.btn2Month.Text = "2월";
            this.btn2Month.UseVisualStyleBackColor = false;
            this.btn2Month.Click += new System.EventHandler(this.btn2Month_Click);
            // 
            // btn1Month
            // 
            this.btn1Month.BackColor = System.Drawing.Color.Snow;
            this.btn1Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn1Month.BackgroundImage")));
            this.btn1Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn1Month.ButtonType = default(DimodeButton.BtnType);
            this.btn1Month.FlatAppearance.BorderSize = 0;
            this.btn1Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn1Month.ForeColor = System.Drawing.Color.Black;
            this.btn1Month.Location = new System.Drawing.Point(109, 160);
            this.btn1Month.MessageBoxType = default(DimodeButton.MsgType);
            this.btn1Month.Name = "btn1Month";
            this.btn1Month.Size = new System.Drawing.Size(51, 23);
            this.btn1Month.TabIndex = 15;
            this.btn1Month.Text = "1월";
            this.btn1Month.UseVisualStyleBackColor = false;
            this.btn1Month.Click += new System.EventHandler(this.btn1Month_Click);
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.Snow;
            this.btnAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAll.BackgroundImage")));
            this.btnAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAll.ButtonType = default(DimodeButton.BtnType);
            this.btnAll.FlatAppearance.BorderSize = 0;
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnAll.ForeColor = System.Drawing.Color.Black;
            this.btnAll.Location = new System.Drawing.Point(338, 132);
            this.btnAll.MessageBoxType = default(DimodeButton.MsgType);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(108, 23);
            this.btnAll.TabIndex = 14;
            this.btnAll.Text = "전체";
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnHaBan
            // 
            this.btnHaBan.BackColor = System.Drawing.Color.Snow;
            this.btnHaBan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHaBan.BackgroundImage")));
            this.btnHaBan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHaBan.ButtonType = default(DimodeButton.BtnType);
            this.btnHaBan.FlatAppearance.BorderSize = 0;
            this.btnHaBan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHaBan.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnHaBan.ForeColor = System.Drawing.Color.Black;
            this.btnHaBan.Location = new System.Drawing.Point(224, 132);
            this.btnHaBan.MessageBoxType = default(DimodeButton.MsgType);
            this.btnHaBan.Name = "btnHaBan";
            this.btnHaBan.Size = new System.Drawing.Size(108, 23);
            this.btnHaBan.TabIndex = 13;
            this.btnHaBan.Text = "하반기";
            this.btnHaBan.UseVisualStyleBackColor = false;
            this.btnHaBan.Click += new System.EventHandler(this.btnHaBan_Click);
            // 
            // btnSangBan
            // 
            this.btnSangBan.BackColor = System.Drawing.Color.Snow;
            this.btnSangBan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSangBan.BackgroundImage")));
            this.btnSangBan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSangBan.ButtonType = default(DimodeButton.BtnType);
            this.btnSangBan.FlatAppearance.BorderSize = 0;
            this.btnSangBan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSangBan.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnSangBan.ForeColor = System.Drawing.Color.Black;
            this.btnSangBan.Location = new System.Drawing.Point(108, 132);
            this.btnSangBan.MessageBoxType = default(DimodeButton.MsgType);
            this.btnSangBan.Name = "btnSangBan";
            this.btnSangBan.Size = new System.Drawing.Size(108, 23);
            this.btnSangBan.TabIndex = 12;
            this.btnSangBan.Text = "상반기";
            this.btnSangBan.UseVisualStyleBackColor = false;
            this.btnSangBan.Click += new System.EventHandler(this.btnSangBan_Click);
            // 
            // btn44Bun
            // 
            this.btn44Bun.BackColor = System.Drawing.Color.Snow;
            this.btn44Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn44Bun.BackgroundImage")));
            this.btn44Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn44Bun.ButtonType = default(DimodeButton.BtnType);
            this.btn44Bun.FlatAppearance.BorderSize = 0;
            this.btn44Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn44Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn44Bun.ForeColor = System.Drawing.Color.Black;
            this.btn44Bun.Location = new System.Drawing.Point(365, 102);
            this.btn44Bun.MessageBoxType = default(DimodeButton.MsgType);
            this.btn44Bun.Name = "btn44Bun";
            this.btn44Bun.Size = new System.Drawing.Size(80, 23);
            this.btn44Bun.TabIndex = 11;
            this.btn44Bun.Text = "4/4분기";
            this.btn44Bun.UseVisualStyleBackColor = false;
            this.btn44Bun.Click += new System.EventHandler(this.btn44Bun_Click);
            // 
            // btn34Bun
            // 
            this.btn34Bun.BackColor = System.Drawing.Color.Snow;
            this.btn34Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn34Bun.BackgroundImage")));
            this.btn34Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn34Bun.ButtonType = default(DimodeButton.BtnType);
            this.btn34Bun.FlatAppearance.BorderSize = 0;
            this.btn34Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn34Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn34Bun.ForeColor = System.Drawing.Color.Black;
            this.btn34Bun.Location = new System.Drawing.Point(280, 102);
            this.btn34Bun.MessageBoxType = default(DimodeButton.MsgType);
            this.btn34Bun.Name = "btn34Bun";
            this.btn34Bun.Size = new System.Drawing.Size(80, 23);
            this.btn34Bun.TabIndex = 10;
            this.btn34Bun.Text = "3/4분기";
            this.btn34Bun.UseVisualStyleBackColor = false;
            this.btn34Bun.Click += new System.EventHandler(this.btn34Bun_Click);
            // 
            // btn24Bun
            // 
            this.btn24Bun.BackColor = System.Drawing.Color.Snow;
            this.btn24Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn24Bun.BackgroundImage")));
            this.btn24Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn24Bun.ButtonType = default(DimodeButton.BtnType);
            this.btn24Bun.FlatAppearance.BorderSize = 0;
            this.btn24Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn24Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn24Bun.ForeColor = System.Drawing.Color.Black;
            this.btn24Bun.Location = new System.Drawing.Point(194, 102);
            this.btn24Bun.MessageBoxType = default(DimodeButton.MsgType);
            this.btn24Bun.Name = "btn24Bun";
            this.btn24Bun.Size = new System.Drawing.Size(80, 23);
            this.btn24Bun.TabIndex = 9;
            this.btn24Bun.Text = "2/4분기";
            this.btn24Bun.UseVisualStyleBackColor = false;
            this.btn24Bun.Click += new System.EventHandler(this.btn24Bun_Click);
            // 
            // btn14Bun
            // 
            this.btn14Bun.BackColor = System.Drawing.Color.Snow;
            this.btn14Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn14Bun.BackgroundImage")));
            this.btn14Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn14Bun.ButtonType = default(DimodeButton.BtnType);
            this.btn14Bun.FlatAppearance.BorderSize = 0;
            this.btn14Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn14Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btn14Bun.ForeColor = System.Drawing.Color.Black;
            this.btn14Bun.Location = new System.Drawing.Point(109, 102);
            this.btn14Bun.MessageBoxType = default(DimodeButton.MsgType);
            this.btn14Bun.Name = "btn14Bun";
            this.btn14Bun.Size = new System.Drawing.Size(80, 23);
            this.btn14Bun.TabIndex = 8;
            this.btn14Bun.Text = "1/4분기";
            this.btn14Bun.UseVisualStyleBackColor = false;
            this.btn14Bun.Click += new System.EventHandler(this.btn14Bun_Click);
            // 
            // btnPreDay
            // 
            this.btnPreDay.BackColor = System.Drawing.Color.Snow;
            this.btnPreDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreDay.BackgroundImage")));
            this.btnPreDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreDay.ButtonType = default(DimodeButton.BtnType);
            this.btnPreDay.FlatAppearance.BorderSize = 0;
            this.btnPreDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreDay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPreDay.ForeColor = System.Drawing.Color.Black;
            this.btnPreDay.Location = new System.Drawing.Point(612, 12);
            this.btnPreDay.MessageBoxType = default(DimodeButton.MsgType);
            this.btnPreDay.Name = "btnPreDay";
            this.btnPreDay.Size = new System.Drawing.Size(75, 23);
            this.btnPreDay.TabIndex = 7;
            this.btnPreDay.Text = "전일";
            this.btnPreDay.UseVisualStyleBackColor = false;
            this.btnPreDay.Visible = false;
            this.btnPreDay.Click += new System.EventHandler(this.btnPreDay_Click);
            // 
            // btnToday
            // 
            this.btnToday.BackColor = System.Drawing.Color.Snow;
            this.btnToday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToday.BackgroundImage")));
            this.btnToday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToday.ButtonType = default(DimodeButton.BtnType);
            this.btnToday.FlatAppearance.BorderSize = 0;
            this.btnToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToday.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnToday.ForeColor = System.Drawing.Color.Black;
            this.btnToday.Location = new System.Drawing.Point(223, 12);
            this.btnToday.MessageBoxType = default(DimodeButton.MsgType);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(108, 23);
            this.btnToday.TabIndex = 6;
            this.btnToday.Text = "오늘";
            this.btnToday.UseVisualStyleBackColor = false;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnPreDayNew
            // 
            this.btnPreDayNew.BackColor = System.Drawing.Color.Snow;
            this.btnPreDayNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreDayNew.BackgroundImage")));
            this.btnPreDayNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreDayNew.ButtonType = default(DimodeButton.BtnType);
            this.btnPreDayNew.FlatAppearance.BorderSize = 0;
            this.btnPreDayNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreDayNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPreDayNew.ForeColor = System.Drawing.Color.Black;
            this.btnPreDayNew.Location = new System.Drawing.Point(108, 12);
            this.btnPreDayNew.MessageBoxType = default(DimodeButton.MsgType);
            this.btnPreDayNew.Name = "btnPreDayNew";
            this.btnPreDayNew.Size = new System.Drawing.Size(108, 23);
            this.btnPreDayNew.TabIndex = 176;
            this.btnPreDayNew.Text = "<";
            this.btnPreDayNew.UseVisualStyleBackColor = false;
            this.btnPreDayNew.Click += new System.EventHandler(this.btnPreDayNew_Click);
            // 
            // btnNextDayNew
            // 
            this.btnNextDayNew.BackColor = System.Drawing.Color.Snow;
            this.btnNextDayNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextDayNew.BackgroundImage")));
            this.btnNextDayNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextDayNew.ButtonType = default(DimodeButton.BtnType);
            this.btnNextDayNew.FlatAppearance.BorderSize = 0;
            this.btnNextDayNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextDayNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnNextDayNew.ForeColor = System.Drawing.Color.Black;
            this.btnNextDayNew.Location = new System.Drawing.Point(337, 12);
            this.btnNextDayNew.MessageBoxType = default(DimodeButton.MsgType);
            this.btnNextDayNew.Name = "btnNextDayNew";
            this.btnNextDayNew.Size = new System.Drawing.Size(108, 23);
            this.btnNextDayNew.TabIndex = 177;
            this.btnNextDayNew.Text = ">";
            this.btnNextDayNew.UseVisualStyleBackColor = false;
            this.btnNextDayNew.Click += new System.EventHandler(this.btnNextDayNew_Click);
            // 
            // btnPrevWeekNew
            // 
            this.btnPrevWeekNew.BackColor = System.Drawing.Color.Snow;
            this.btnPrevWeekNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevWeekNew.BackgroundImage")));
            this.btnPrevWeekNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevWeekNew.ButtonType = default(DimodeButton.BtnType);
            this.btnPrevWeekNew.FlatAppearance.BorderSize = 0;
            this.btnPrevWeekNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevWeekNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPrevWeekNew.ForeColor = System.Drawing.Color.Black;
            this.btnPrevWeekNew.Location = new System.Drawing.Point(108, 42);
            this.btnPrevWeekNew.MessageBoxType = default(DimodeButton.MsgType);
            this.btnPrevWeekNew.Name = "btnPrevWeekNew";
            this.btnPrevWeekNew.Size = new System.Drawing.Size(108, 23);
            this.btnPrevWeekNew.TabIndex = 178;
            this.btnPrevWeekNew.Text = "<";
            this.btnPrevWeekNew.UseVisualStyleBackColor = false;
            this.btnPrevWeekNew.Click += new System.EventHandler(this.btnPrevWeekNew_Click);
            // 
            // btnNextWeekNew
            // 
            this.btnNextWeekNew.BackColor = System.Drawing.Color.Snow;
            this.btnNextWeekNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextWeekNew.BackgroundImage")));
            this.btnNextWeekNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextWeekNew.ButtonType = default(DimodeButton.BtnType);
            this.btnNextWeekNew.FlatAppearance.BorderSize = 0;
            this.btnNextWeekNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextWeekNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnNextWeekNew.ForeColor = System.Drawing.Color.Black;
            this.btnNextWeekNew.Location = new System.Drawing.Point(338, 42);
            this.btnNextWeekNew.MessageBoxType = default(DimodeButton.MsgType);
            this.btnNextWeekNew.Name = "btnNextWeekNew";
            this.btnNextWeekNew.Size = new System.Drawing.Size(108, 23);
            this.btnNextWeekNew.TabIndex = 179;
            this.btnNextWeekNew.Text = ">";
            this.btnNextWeekNew.UseVisualStyleBackColor = false;
            this.btnNextWeekNew.Click += new System.EventHandler(this.btnNextWeekNew_Click);
            // 
            // btnPrevMonthNew
            // 
            this.btnPrevMonthNew.BackColor = System.Drawing.Color.Snow;
            this.btnPrevMonthNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevMonthNew.BackgroundImage")));
            this.btnPrevMonthNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevMonthNew.ButtonType = default(DimodeButton.BtnType);
            this.btnPrevMonthNew.FlatAppearance.BorderSize = 0;
            this.btnPrevMonthNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevMonthNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnPrevMonthNew.ForeColor = System.Drawing.Color.Black;
            this.btnPrevMonthNew.Location = new System.Drawing.Point(108, 71);
            this.btnPrevMonthNew.MessageBoxType = default(DimodeButton.MsgType);
            this.btnPrevMonthNew.Name = "btnPrevMonthNew";
            this.btnPrevMonthNew.Size = new System.Drawing.Size(108, 23);
            this.btnPrevMonthNew.TabIndex = 180;
            this.btnPrevMonthNew.Text = "<";
            this.btnPrevMonthNew.UseVisualStyleBackColor = false;
            this.btnPrevMonthNew.Click += new System.EventHandler(this.btnPrevMonthNew_Click);
            // 
            // btnNextMonthNew
            // 
            this.btnNextMonthNew.BackColor = System.Drawing.Color.Snow;
            this.btnNextMonthNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextMonthNew.BackgroundImage")));
            this.btnNextMonthNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextMonthNew.ButtonType = default(DimodeButton.BtnType);
            this.btnNextMonthNew.FlatAppearance.BorderSize = 0;
            this.btnNextMonthNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextMonthNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.btnNextMonthNew.ForeColor = System.Drawing.Color.Black;
            this.btnNextMonthNew.Location = new System.Drawing.Point(338, 70);
            this.btnNextMonthNew.MessageBoxType = default(DimodeButton.MsgType);
            this.btnNextMonthNew.Name = "btnNextMonthNew";
            this.btnNextMonthNew.Size = new System.Drawing.Size(108, 23);
            this.btnNextMonthNew.TabIndex = 181;
            this.btnNextMonthNew.Text = ">";
            this.btnNextMonthNew.UseVisualStyleBackColor = false;
            this.btnNextMonthNew.Click += new System.EventHandler(this.btnNextMonthNew_Click);
            // 
            // 기간선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 230);
            this.Name = "기간선택";
            this.Text = "기간선택";
            this.Load += new System.EventHandler(this.기간선택_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기간선택_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
