/*
 * Lets the user pick a date range with one click and hands it to subscribers of FormSendEvent as a
 * start string and an end string. Today, yesterday, this or last week and this or last month are
 * worked out directly from the server date through DimodeDate. The month, quarter, half-year and
 * whole-year buttons work differently: they set an index on the hidden comboMonth, whose
 * SelectedIndexChanged handler fills the hidden timeIODateStart and timeIODateEnd pickers for the
 * year selected in listYear, and the button then reads those pickers back. After sending,
 * KeePClose closes the form only when the continue checkbox is unticked. That checkbox and the
 * week-start choice are read from the registry on Load and written back on FormClosed.
 */
#region usings

using System;
using System.Windows.Forms;
using BraneVex.Properties;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

#endregion

namespace BraneVex.Forms.공통
{
    public partial class 구기간선택 : DimodeBaseSDI
    {
        /// <summary>
        /// Receives the range with the start first and the end second; the one-day buttons pass the
        /// same value for both.
        /// </summary>
        public delegate void FormSendDataHandler(string day1, string day2);

        /// <summary>
        /// Every range button raises this directly with no null check, so a subscriber must be
        /// attached before the form is used; with none, the call throws, that handler's catch
        /// reports it and KeePClose is skipped.
        /// </summary>
        public event FormSendDataHandler FormSendEvent;

        public 구기간선택()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Sends the server's current date as both start and end, a one-day range.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            try
            {
                var date = DimodeDate.GetServerYearMonthDay10();
                var date1 = DimodeDate.GetServerYearMonthDay10();
                FormSendEvent(date, date1);

                KeePClose();
            }
            catch (Exception ex)
            {
                // Every handler in this form reports failures through DisplayError with the form
                // Name, so no exception escapes the event handler.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Yesterday relative to the server date, sent as a one-day range; both ends come from the
        /// same sToday, so they always match.
        /// </summary>
        private void btnPreDay_Click(object sender, EventArgs e)
        {
            try
            {
                var sToday = DimodeDate.GetServerYearMonthDay10();
                var prevDay = DimodeDate.GetYesterDayType1(sToday);
                var prevDay1 = DimodeDate.GetYesterDayType1(sToday);

                FormSendEvent(prevDay, prevDay1);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Sends a seven-day range for the current week, anchored on whatever GetLastSunday returns
        /// for the server date. With 주일, or any unrecognised text, the range is anchor to anchor+6;
        /// with 월요일 the whole span moves one day later, to anchor+1 through anchor+7.
        /// </summary>
        private void btnWeek_Click(object sender, EventArgs e)
        {
            try
            {
                var sToday = DimodeDate.GetLastSunday(DimodeDate.GetServerYearMonthDay10());
                var sSangBan = string.Empty;
                var sHaBan = string.Empty;
                // The comparison is exact after trimming, so the combo text must match these item
                // strings character for character.
                if (cboSunMon.Text.Trim().Equals("주일"))
                {
                    sSangBan = sToday;
                    sHaBan = DimodeDate.GetPlusDayType1(sToday, 6);
                }
                else if (cboSunMon.Text.Trim().Equals("월요일"))
                {
                    sSangBan = DimodeDate.GetNextDayType1(sToday);
                    sHaBan = DimodeDate.GetPlusDayType1(sSangBan, 6);
                }
                else
                {
                    // Falls back to the 주일 layout, the same default that GetReistryInformation and
                    // SetReistryInformation use.
                    sSangBan = sToday;
                    sHaBan = DimodeDate.GetPlusDayType1(sToday, 6);
                }

                FormSendEvent(sSangBan, sHaBan);

                // Reached only if FormSendEvent returned without throwing.
                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as btnWeek_Click, except the anchor first moves back seven days. The 주일 layout then
        /// gives anchor-7 to anchor-1, and the 월요일 layout gives anchor-6 to anchor.
        /// </summary>
        private void btnPrevWeek_Click(object sender, EventArgs e)
        {
            try
            {
                var sToday = DimodeDate.GetLastSunday(DimodeDate.GetServerYearMonthDay10());
                sToday = DimodeDate.GetPlusDayType1(sToday, -7);
                var sSangBan = string.Empty;
                var sHaBan = string.Empty;
                if (cboSunMon.Text.Trim().Equals("주일"))
                {
                    sSangBan = sToday;
                    sHaBan = DimodeDate.GetPlusDayType1(sToday, 6);
                }
                else if (cboSunMon.Text.Trim().Equals("월요일"))
                {
                    sSangBan = DimodeDate.GetNextDayType1(sToday);
                    sHaBan = DimodeDate.GetPlusDayType1(sSangBan, 6);
                }
                else
                {
                    sSangBan = sToday;
                    sHaBan = DimodeDate.GetPlusDayType1(sToday, 6);
                }

                FormSendEvent(sSangBan, sHaBan);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Current month, from the first day of the server's month to its last day, both derived
        /// from the same sToday.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            try
            {
                var sToday = DimodeDate.GetServerYearMonthDay10();
                var sSangBan = DimodeDate.GetMonthStartDateType1(sToday);
                var sHaBan =  DimodeDate.GetMonthLastDay(sToday);

                FormSendEvent(sSangBan, sHaBan);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnPreMonth_Click(object sender, EventArgs e)
        {
            try
            {
                var sToday = DimodeDate.GetServerYearMonthDay10();
                var sSangBan = DimodeDate.GetMonthStartDateType1(sToday);
                // Parsing the first of the month means AddMonths(-1) lands on the first of the
                // previous month, and a January start rolls back to December of the prior year.
                // DateTime.Parse follows the current culture, so the string from
                // GetMonthStartDateType1 must be one it accepts, or a FormatException goes to the
                // catch.
                var dTime = DateTime.Parse(sSangBan);
                var preDate =  dTime.AddMonths(-1);
                // Both ends are recomputed from preDate, turned back into the DimodeDate string
                // form, so the range spans the whole previous month.
                sSangBan = DimodeDate.GetMonthStartDateType1(DimodeDate.GetShortDateString(preDate));
                var sHaBan = DimodeDate.GetMonthLastDay(DimodeDate.GetShortDateString(preDate));

                FormSendEvent(sSangBan, sHaBan);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// First quarter. Setting index 12 raises comboMonth_SelectedIndexChanged, which refills
        /// the hidden pickers before the next two lines read them, and MakeDayFromTo8 receives 13.
        /// If no year is selected in listYear, the pickers keep whatever range they last held and
        /// that range is sent.
        /// </summary>
        private void btn14Bun_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 12;
                // The pickers' Value is passed straight to the event, so subscribers get the
                // pickers' own string form.
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Index 13, handed to MakeDayFromTo8 as 14; otherwise the same as btn14Bun_Click.
        /// </summary>
        private void btn24Bun_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 13;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Index 14, handed on as 15; same read-back pattern.
        /// </summary>
        private void btn34Bun_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 14;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Index 15, handed on as 16; same read-back pattern.
        /// </summary>
        private void btn44Bun_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 15;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Index 16, handed on as 17; same read-back pattern as the quarter buttons.
        /// </summary>
        private void btnSangBan_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 16;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Index 17, handed on as 18.
        /// </summary>
        private void btnHaBan_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 17;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                // 18 is the highest index used here, so comboMonth must hold at least 19 entries
                // after FillBungi; with fewer, this assignment throws and nothing is sent.
                comboMonth.SelectedIndex = 18;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn1Month_Click(object sender, EventArgs e)
        {
            try
            {
                // Month buttons map month n to index n-1, and the change handler adds 1 back:
                // btn1Month sets 0 and MakeDayFromTo8 receives 1.
                comboMonth.SelectedIndex = 0;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn2Month_Click(object sender, EventArgs e)
        {
            try
            {
                // February, index 1, handed on as 2.
                comboMonth.SelectedIndex = 1;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn3Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 2;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn4Month_Click(object sender, EventArgs e)
        {
            try
            {
                // April, index 3, handed on as 4; the other month buttons follow the same n-1
                // rule.
                comboMonth.SelectedIndex = 3;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn5Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 4;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn6Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 5;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn7Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 6;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn8Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 7;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn9Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 8;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn10Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 9;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn11Month_Click(object sender, EventArgs e)
        {
            try
            {
                comboMonth.SelectedIndex = 10;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn12Month_Click(object sender, EventArgs e)
        {
            try
            {
                // December, index 11, handed on as 12, the last of the month entries before the
                // quarter entries start at 12.
                comboMonth.SelectedIndex = 11;
                var sSangbanDate = timeIODateStart.Value;
                var sHabanDate = timeIODateEnd.Value;
                FormSendEvent(sSangbanDate, sHabanDate);

                KeePClose();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Closes unconditionally, unlike KeePClose; FormClosed then saves the settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void 기간선택_Load(object sender, EventArgs e)
        {
            try
            {
                // The lists are filled before anything selects from them. The SelectedItem
                // assignment below and the Text assignments in GetReistryInformation can only pick
                // items that already exist in these drop-down-list combos.
                DefineLists.FillSunMon(ref cboSunMon);
                DefineLists.FillYears_list(ref listYear);
                DefineLists.FillBungi(ref comboMonth);
                // If the current month matches an item, the index changes and
                // comboMonth_SelectedIndexChanged runs; that handler fills the pickers only if
                // listYear already has a selection.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                // Runs last so the saved checkbox state and week start replace the designer
                // defaults; the checkbox starts ticked in the designer.
                GetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void 기간선택_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Runs on every close path, whether through btnClose or KeePClose, so the settings
                // are saved each time.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        private void GetReistryInformation()
        {
            try
            {
                // Only the exact string TRUE ticks the box; anything else, including other casing,
                // leaves it unticked. This matches the TRUE/FALSE pair that SetReistryInformation
                // writes.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE").Equals("TRUE"))
                    chkSearchContinue.Checked = true;
                else chkSearchContinue.Checked = false;

                // Reads the value that SetReistryInformation stores under section STATRDAY, key
                // SUNDAY; any value other than the two recognised strings falls back to 주일.
                var str = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "STATRDAY", "SUNDAY");
                if (str.Trim().Equals("주일"))
                {
                    cboSunMon.Text = "주일";
                }
                else if (str.Trim().Equals("월요일"))
                {
                    cboSunMon.Text = "월요일";
                }
                else
                {
                    cboSunMon.Text = "주일";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void SetReistryInformation()
        {
            try
            {
                // Writes exactly TRUE or FALSE, so the exact comparison in GetReistryInformation
                // reads it back correctly.
                if (chkSearchContinue.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE", "TRUE");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPANSELECTDAY", "CONTINUE", "FALSE");

                // Stores only one of the two recognised strings, writing 주일 for anything else, so
                // the next Load always finds a known value.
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
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void KeePClose()
        {
            try
            {
                // With the continue box ticked, the form stays open after a range is sent, so
                // several ranges can be sent in a row; unticked, each pick closes the form.
                if (!chkSearchContinue.Checked) Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same guard and call as comboMonth_SelectedIndexChanged.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((listYear.SelectedIndex > -1) && (comboMonth.SelectedIndex > -1))
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, listYear.Text,
                        comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart,
                        ref timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A year and an entry must both be selected, since -1 means no selection.
                // MakeDayFromTo8 receives the 1-based position SelectedIndex + 1 and the two
                // hidden pickers by ref, and the button handlers read the pickers' Value right
                // after setting the index.
                if ((listYear.SelectedIndex > -1) && (comboMonth.SelectedIndex > -1))
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, listYear.Text,
                        comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart,
                        ref timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Recomputes the pickers when the year changes, using the entry currently selected in
        /// comboMonth. A later button click sets its own index and reads listYear.Text again at
        /// that time.
        /// </summary>
        private void listYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((listYear.SelectedIndex > -1) && (comboMonth.SelectedIndex > -1))
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, listYear.Text,
                        comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart,
                        ref timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
