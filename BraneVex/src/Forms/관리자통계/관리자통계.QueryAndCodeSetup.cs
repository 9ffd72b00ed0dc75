/*
 * Builds the date-column part of the admin statistics queries and handles the form's code-setup
 * and search controls. MakeSelctQueryString reads the date range from timeIODateStart and
 * timeIODateEnd, which comboYear_SelectedIndexChanged fills once a year and month are chosen. It
 * also reads txtCode, and leaves a comma-led list of SQL SUM columns in _selectQueryString, one
 * per week or per day. For one C_ENV value, QuaroMexDay supplies the days before the first Sunday.
 * The four code boxes get values from a picker dialog when left empty, and btnCodeSave_Click
 * writes them to RDNAMEDEF, while btnCashChange_Click rebuilds cash_statistics for the chosen year
 * from the same range and the span one year earlier.
 */
namespace BraneVex.Forms.관리자통계
{
    using CodeVendor.Controls;
    using System;
    using System.Collections;
    using System.Data;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;



    using BraneVex.Forms.공통;
    using IxveNix.Win;
    using Constants = BraneVex.Constants;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;

    using IxveNix.Win.Controls;

    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Turns a code box's text into an SQL numeric literal: whitespace is trimmed and commas
        /// dropped before parsing as long, so " 211,401 " gives 211401. Null, blank or non-numeric
        /// text gives the literal NULL. Under standard SQL null handling a comparison such as CODE
        /// = NULL is unknown, so such a condition matches no row. Only a parsed long's digits are
        /// ever emitted, so the result is a bare integer or NULL.
        /// </summary>
        private static string ToSqlNumber(string text)
        {
            long number;
            // The code boxes are money boxes that show "211,401": the commas are not part of the code.
            if (text != null && long.TryParse(text.Trim().Replace(",", ""), out number))
                return number.ToString();
            return "NULL";
        }

        /// <summary>
        /// Builds the SELECT column fragment for the report named by queryList and stores it in
        /// _selectQueryString; every line starts with a comma, so it is meant to follow other
        /// select columns. Each column sums [money] over rows whose [iodate1] lies in one date span
        /// and that pass tCodeCondition, gives 0 when nothing matches, and is converted to varchar
        /// with any '.00' text removed. Errors are shown through DisplayError rather than thrown.
        /// </summary>
        private void MakeSelctQueryString(string queryList)
        {
            try
            {
      
                // The DayOfWeek enum's numeric value, Sunday 0 through Saturday 6; Value is a date
                // string, the same field the loop conditions read with its dashes removed.
                int intDayofweek = Convert.ToDateTime(this.timeIODateStart.Value).DayOfWeek.GetHashCode();
                //년간 주단위 시작일을 날짜를 문자열로 추출한다.
                string strChurchDayFrom = this.timeIODateStart.SelectedDay.ToString("yyyy-MM-dd");

                // Both ends start at MinValue, and the switch below has a case for each value 0 to
                // 6, so the first span runs from the start date to the Saturday of its week.
                DateTime dtChurchDayFrom = DateTime.MinValue;
                DateTime dtChurchDayTo = DateTime.MinValue;
                // Adds 6 minus the weekday number: a Wednesday start (3) gets a To three days
                // later, the Saturday, and a Saturday start (6) gets a one-day span.
                switch (intDayofweek)
                {
                    case 0:
                        dtChurchDayFrom = DateTime.Parse(strChurchDayFrom);
                        dtChurchDayTo = dtChurchDayFrom.AddDays(6);
                        break;
                    case 1:
                        dtChurchDayFrom = DateTime.Parse(strChurchDayFrom);
                        dtChurchDayTo = dtChurchDayFrom.AddDays(5);
                        break;
                    case 2:
                        dtChurchDayFrom = DateTime.Parse(strChurchDayFrom);
                        dtChurchDayTo = dtChurchDayFrom.AddDays(4);
                        break;
                    case 3:
                        dtChurchDayFrom = DateTime.Parse(strChurchDayFrom);
                        dtChurchDayTo = dtChurchDayFrom.AddDays(3);
                        break;
                    case 4:
                        dtChurchDayFrom = DateTime.Parse(strChurchDayFrom);
                        dtChurchDayTo = dtChurchDayFrom.AddDays(2);
                        break;
                    case 5:
                        dtChurchDayFrom = DateTime.Parse(strChurchDayFrom);
                        dtChurchDayTo = dtChurchDayFrom.AddDays(1);
                        break;
                    case 6:
                        dtChurchDayFrom = DateTime.Parse(strChurchDayFrom);
                        dtChurchDayTo = DateTime.Parse(strChurchDayFrom);
                        break;
                    default:
                        break;
                }
                // Collects the column lines; the two report branches below test different list
                // names, so at most one of them writes here.
                StringBuilder stbResult = new StringBuilder();

                DateTime dtFrom = dtChurchDayFrom;
                DateTime dtTo = dtChurchDayTo;



                // Cleared first, so a list name that matches neither branch leaves an empty
                // fragment rather than the previous report's columns.
                this._selectQueryString = string.Empty;
                string tCodeCondition = string.Empty;

                // The filter appended inside each CASE WHEN; an exactly empty box gives no filter.
                // The weekly item branch overwrites it, except for 수입항목년간주별0 when txtCode is blank
                // after trimming, where this value is kept.
                if (!this.txtCode.Text.Equals(""))
                    tCodeCondition = " AND CODE = " + ToSqlNumber(this.txtCode.Text);
                // Ensures the one-time block of early-year daily columns is written only for the
                // first Sunday handled.
                bool isStart = true;

                // The weekly-name report: one column per week span, filtered only by the optional
                // CODE condition.
                if (queryList.Equals(QueryListType.년간주별이름.ToString()))
                {
                    // The first column covers the start date up to its Saturday, then each pass
                    // moves to the next Sunday-to-Saturday span. The loop ends once the next
                    // Sunday, compared as a yyyyMMdd integer, falls outside the start–end range.
                    // Being a do-while, it always writes at least one column, and the last span
                    // still runs to its Saturday even when that is after the end date.
                    do
                    {
                      
                        DateTime temp = dtTo;

               

                                // BETWEEN gets unquoted eight-digit numbers and the alias is month
                                // plus day of the span's first day. Both rely on the short date
                                // pattern being yyyy-MM-dd, where characters 5–6 are the month and
                                // 8–9 the day.
                                stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between "+ dtFrom.ToShortDateString().Replace("-","") + " AND  "+dtTo.ToShortDateString().Replace("-","") +" " +tCodeCondition +" then [money] end,0)),112),'.00','') as [" + dtFrom.ToShortDateString().Substring(5, 2) + "월" + dtFrom.ToShortDateString().Substring(8, 2) + "일]");

                        // temp is the span's Saturday, so the next span is its Sunday (temp+1)
                        // through the following Saturday (temp+7).
                        dtFrom = new DateTime();
                        dtTo = new DateTime();
                        dtFrom = temp.AddDays(1);
                        dtTo = temp.AddDays(7);
                    } while (Convert.ToInt32(dtFrom.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")) && Convert.ToInt32(dtFrom.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")));
                    this._selectQueryString = stbResult.ToString();
                }
                // Item-by-period reports: each Sunday gets a one-day column, and for one C_ENV
                // value some types also get every other day.
                if (queryList.Equals(QueryListType.지출항목년간주별.ToString()) || queryList.Equals(QueryListType.지출항목년간주별2.ToString()) || queryList.Equals(QueryListType.수입항목년간주별1.ToString()) || queryList.Equals(QueryListType.수입항목년간주별2.ToString()) || queryList.Equals(QueryListType.수입항목년간주별0.ToString()))
                {

                    // Walks the same Sunday-to-Saturday spans with the same stop rule as the
                    // weekly loop. The partial first span writes nothing unless the start date is
                    // itself a Sunday, in which case it is a full week.
                    do
                    {
                        DateTime temp = dtTo;
                        
                        
                        //선택일에서 한주의 날짜를 추출한다.
                        DateTime SundyaOfTheWeek = new DateTime(dtFrom.Ticks);
                        // The seven days are offsets from dtFrom, so the day names hold only when
                        // dtFrom is a Sunday, the one case where they are used.
                        DateTime MondayOfTheWeek = new DateTime(dtFrom.Ticks).AddDays(1);
                        DateTime TuesdayOfTheWeek = new DateTime(dtFrom.Ticks).AddDays(2);
                        DateTime WednesdayOfTheWeek = new DateTime(dtFrom.Ticks).AddDays(3);
                        DateTime ThursdayOfTheWeek = new DateTime(dtFrom.Ticks).AddDays(4);
                        DateTime FridayOfTheWeek = new DateTime(dtFrom.Ticks).AddDays(5);
                        DateTime SaturdayOfTheWeek = new DateTime(dtFrom.Ticks).AddDays(6);

                        // Picks the condition for the report type. The format arguments are table
                        // names from Constants, so the condition ties a row's SEC1, and SEC2 for
                        // the "2" variants, to the CASHGUBUNBASIC table. Income type 0 instead
                        // filters by the parsed code.
                        if (queryList.Equals(QueryListType.지출항목년간주별.ToString()))
                            tCodeCondition = string.Format("AND ({0}.SEC1 = {1}.SEC1)", Constants.Cash.CASHGUBUN, Constants.Cash.CASHGUBUNBASIC);
                        else if (queryList.Equals(QueryListType.지출항목년간주별2.ToString()))
                            tCodeCondition = string.Format("AND ({0}.SEC1 = {1}.SEC1 AND {0}.SEC2 = {1}.SEC2)", Constants.Cash.CASHGUBUN, Constants.Cash.CASHGUBUNBASIC);
                        else if (queryList.Equals(QueryListType.수입항목년간주별0.ToString()) && !this.txtCode.Text.Trim().Equals(string.Empty))
                            tCodeCondition = string.Format("AND ({0}.CODE = {1})", Constants.Cash.CASHGUBUNEACHPERSON, ToSqlNumber(this.txtCode.Text));
                        else if (queryList.Equals(QueryListType.수입항목년간주별1.ToString()))
                            tCodeCondition = string.Format("AND ({0}.SEC1 = {1}.SEC1)", Constants.Cash.CASHGUBUNEACH, Constants.Cash.CASHGUBUNBASIC);
                        else if (queryList.Equals(QueryListType.수입항목년간주별2.ToString()))
                            tCodeCondition = string.Format("AND ({0}.SEC1 = {1}.SEC1 AND {0}.SEC2 = {1}.SEC2)", Constants.Cash.CASHGUBUNEACH, Constants.Cash.CASHGUBUNBASIC);

                        // A non-Sunday can occur only on the first pass, when the start date is
                        // mid-week, because every later dtFrom is a Saturday plus one. No column
                        // is written, and the reassignment after this if/else sets the same
                        // next-span values again.
                        if (dtFrom.DayOfWeek != DayOfWeek.Sunday)
                        {
                            dtFrom = new DateTime();
                            dtTo = new DateTime();
                            dtFrom = temp.AddDays(1);
                            dtTo = temp.AddDays(7);
                        }
                        else
                        {
                                 // For one C_ENV value, four of the five types get a column for
                                 // every day instead of Sundays only; income type 0 gets Sundays
                                 // only either way.
                                 if (LanroTec.C_ENV.Equals("ansan_bukok"))
                                {
                                    if (queryList.Equals(QueryListType.수입항목년간주별1.ToString()) || queryList.Equals(QueryListType.수입항목년간주별2.ToString()) || queryList.Equals(QueryListType.지출항목년간주별.ToString()) || queryList.Equals(QueryListType.지출항목년간주별2.ToString()))
                                    {
                                                    // On the first Sunday, QuaroMexDay adds a column for
                                                    // each day from January 1 of that Sunday's year up
                                                    // to the day before it. Together with the
                                                    // Monday–Saturday columns below, days are then
                                                    // covered continuously from the start of that year.
                                                    if (isStart)
                                                    {
                                                        stbResult.AppendLine(QuaroMexDay(SundyaOfTheWeek, tCodeCondition));
                                                        isStart = false;
                                                    }
                                    }
                              // The Sunday column formats its BETWEEN dates with
                              // ToString("yyyyMMdd"), which does not depend on the culture's short
                              // date pattern; the alias still slices the short date string.
                              stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " 
                                            + SundyaOfTheWeek.ToString("yyyyMMdd") + " AND  "
                                            + SundyaOfTheWeek.ToString("yyyyMMdd") + " "
                                            + tCodeCondition + " then [money] end,0)),112),'.00','') as [" 
                                            + SundyaOfTheWeek.ToShortDateString().Substring(5, 2) + "월" 
                                            +SundyaOfTheWeek.ToShortDateString().Substring(8, 2) + "일]");
                            // Monday through Saturday each get a one-day column. Their aliases are
                            // single-quoted rather than bracketed, which T-SQL also accepts for a
                            // column alias.
                            if (queryList.Equals(QueryListType.수입항목년간주별1.ToString()) || queryList.Equals(QueryListType.수입항목년간주별2.ToString()) || queryList.Equals(QueryListType.지출항목년간주별.ToString()) || queryList.Equals(QueryListType.지출항목년간주별2.ToString()))
                            {
                                        stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + MondayOfTheWeek.ToShortDateString().Replace("-", "") + " AND  " + MondayOfTheWeek.ToShortDateString().Replace("-", "") + " " + tCodeCondition + " then [money] end,0)),112),'.00','') as '" + MondayOfTheWeek.ToShortDateString().Substring(5, 2) + "월" + MondayOfTheWeek.ToShortDateString().Substring(8, 2).ToString() + "일'");
                                        stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + TuesdayOfTheWeek.ToShortDateString().Replace("-", "") + " AND  " + TuesdayOfTheWeek.ToShortDateString().Replace("-", "") + " " + tCodeCondition + " then [money] end,0)),112),'.00','') as '" + TuesdayOfTheWeek.ToShortDateString().Substring(5, 2) + "월" + TuesdayOfTheWeek.ToShortDateString().Substring(8, 2).ToString() + "일'");
                                        stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + WednesdayOfTheWeek.ToShortDateString().Replace("-", "") + " AND  " + WednesdayOfTheWeek.ToShortDateString().Replace("-", "") + " " + tCodeCondition + " then [money] end,0)),112),'.00','') as '" + WednesdayOfTheWeek.ToShortDateString().Substring(5, 2) + "월" + WednesdayOfTheWeek.ToShortDateString().Substring(8, 2).ToString() + "일'");
                                        stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + ThursdayOfTheWeek.ToShortDateString().Replace("-", "") + " AND  " + ThursdayOfTheWeek.ToShortDateString().Replace("-", "") + " " + tCodeCondition + " then [money] end,0)),112),'.00','') as '" + ThursdayOfTheWeek.ToShortDateString().Substring(5, 2) + "월" + ThursdayOfTheWeek.ToShortDateString().Substring(8, 2).ToString() + "일'");
                                        stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + FridayOfTheWeek.ToShortDateString().Replace("-", "") + " AND  " + FridayOfTheWeek.ToShortDateString().Replace("-", "") + " " + tCodeCondition + " then [money] end,0)),112),'.00','') as '" + FridayOfTheWeek.ToShortDateString().Substring(5, 2) + "월" + FridayOfTheWeek.ToShortDateString().Substring(8, 2).ToString() + "일'");
                                        stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + SaturdayOfTheWeek.ToShortDateString().Replace("-", "") + " AND  " + SaturdayOfTheWeek.ToShortDateString().Replace("-", "") + " " + tCodeCondition + " then [money] end,0)),112),'.00','') as '" + SaturdayOfTheWeek.ToShortDateString().Substring(5, 2) + "월" + SaturdayOfTheWeek.ToShortDateString().Substring(8, 2).ToString() + "일'");
                            }
                           
                                }
                                else
                                {
                                    // Outside that environment each week yields one Sunday-only
                                    // column, with BETWEEN dates taken from the short date string.
                                    stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between "
                                    + SundyaOfTheWeek.ToShortDateString().Replace("-", "")
                                    + " AND  "
                                    + SundyaOfTheWeek.ToShortDateString().Replace("-", "") + " "
                                    + tCodeCondition + " then [money] end,0)),112),'.00','') as [" + SundyaOfTheWeek.ToShortDateString().Substring(5, 2) + "월" + SundyaOfTheWeek.ToShortDateString().Substring(8, 2) + "일]");
                                }
                        }
                        // Always moves on from temp, the Saturday of the span just handled; for a
                        // skipped first pass this repeats the values already set.
                        dtFrom = new DateTime();
                        dtTo = new DateTime();
                        dtFrom = temp.AddDays(1);
                        dtTo = temp.AddDays(7);
                   
                    } while (Convert.ToInt32(dtFrom.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")) && Convert.ToInt32(dtFrom.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")));
                    // If an exception is caught instead, the field keeps what it held at that
                    // moment, which is empty once the reset above has run.
                    this._selectQueryString = stbResult.ToString();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one-day SUM columns in date order, one for each day from January 1 of
        /// dtChurchDay's year up to the day before dtChurchDay, in the same column text as the
        /// Sunday columns. Example: for the tenth day of the year, ts.Days is 9 and i runs 9 down
        /// to 1, giving days 1 through 9. For January 1 itself the result is empty. With no catch
        /// here, an exception reaches MakeSelctQueryString's handler.
        /// </summary>
        private String QuaroMexDay(DateTime dtChurchDay,string tCodeCondition)
        {
            StringBuilder stbResult = new StringBuilder();
            try
            {
                //년초를 날짜를 추출한다.
                string tempCWeekYearFirstDate = dtChurchDay.Year.ToString() + "-01-01";

                // Parsed from a yyyy-01-01 string, so it is midnight on January 1; dtChurchDay
                // also comes from a parsed date, so the difference is whole days.
                DateTime theFirstDayOfYear = DateTime.Parse(tempCWeekYearFirstDate );


                TimeSpan ts = dtChurchDay - theFirstDayOfYear;
                int days = ts.Days;

                // Counting i down means temp climbs from the earliest day to the latest, so the
                // columns come out in calendar order.
                for (int i = days; i > 0; i--)
                {
                    DateTime temp = dtChurchDay.AddDays(-i);
                   stbResult.AppendLine(",Replace(Convert(Varchar,sum(isnull(case when [iodate1] between " + temp.ToString("yyyyMMdd") + " AND  " + temp.ToString("yyyyMMdd") + " " + tCodeCondition + " then [money] end,0)),112),'.00','') as [" + temp.ToShortDateString().Substring(5, 2) + "월" + temp.ToShortDateString().Substring(8, 2) + "일]");
                }
            }
            finally
            {
            }

            return stbResult.ToString();
        }

        /// <summary>
        /// Cascading area filter: a level 1 choice reloads comboAreaLv2 with the groups under it,
        /// and the trailing 2 names the level being filled. Index -1, as set by btnClear_Click,
        /// returns without reloading.
        /// </summary>
        private void comboAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboAreaLv1.SelectedIndex == -1)
                    return;
                DefineLists.FillGroup1Type2(ref this.comboAreaLv2, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, this.comboAreaLv1.Text, "", "", "",2);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The same cascade one level down: comboAreaLv3 is reloaded for the level 1 and level 2
        /// texts together, with level number 3.
        /// </summary>
        private void comboAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboAreaLv2.SelectedIndex == -1)
                    return;
                DefineLists.FillGroup1Type2(ref this.comboAreaLv3, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, this.comboAreaLv1.Text, this.comboAreaLv2.Text, "", "",3);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets every search filter. Setting SelectedIndex to -1 raises the area handlers when
        /// the index changes, and they return at once, so the lower combos are not reloaded; Text
        /// is cleared too, for text typed into the combos.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.comboCVName.SelectedIndex = -1;
                this.comboCVName.Text = string.Empty;
                this.comboCVName1.SelectedIndex = -1;
                this.comboCVName1.Text = string.Empty;
                this.comboAreaLv1.SelectedIndex = -1;
                this.comboAreaLv1.Text = string.Empty;
                this.comboAreaLv2.SelectedIndex = -1;
                this.comboAreaLv2.Text = string.Empty;
                this.comboAreaLv3.SelectedIndex = -1;
                this.comboAreaLv3.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the four code boxes to RDNAMEDEF in one update built by SQLStringBuilder with an
        /// empty where list. A blank box is sent as 0, any other text as the trimmed text with
        /// commas removed. After the update, LanroTec.FillLanroTec runs, a confirmation is shown
        /// and the code panel is hidden. If Execute throws, none of these run and the error is
        /// displayed.
        /// </summary>
        private void btnCodeSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The code boxes are money boxes that show "100,100"; the codes are stored without commas.
                ArrayList tParam = new ArrayList();

                if (this.txtTenOne.Text.Trim().Equals(""))
                {
                    tParam.Add(new DictionaryEntry("TENONE", 0));
                }
                else
                {
                    tParam.Add(new DictionaryEntry("TENONE", this.txtTenOne.Text.Trim().Replace(",", "")));
                }

                if (this.txtThankyou.Text.Trim().Equals(""))
                {
                    tParam.Add(new DictionaryEntry("THANKYOU", 0));
                }
                else
                {
                    tParam.Add(new DictionaryEntry("THANKYOU", this.txtThankyou.Text.Trim().Replace(",", "")));
                }

                if (this.txtMission.Text.Trim().Equals(""))
                {
                    tParam.Add(new DictionaryEntry("MISSION", 0));
                }
                else
                {
                    tParam.Add(new DictionaryEntry("MISSION", this.txtMission.Text.Trim().Replace(",", "")));
                }

                if (this.txtCon.Text.Trim().Equals(""))
                {
                    tParam.Add(new DictionaryEntry("CON", 0));
                }
                else
                {
                    tParam.Add(new DictionaryEntry("CON", this.txtCon.Text.Trim().Replace(",", "")));
                }
                ArrayList tWhere = new ArrayList();
                string updateQuery = SQLStringBuilder.GetUpdateClause(TableNames.RDNAMEDEF, tParam, tWhere,SQLStringBuilder.AndOr.AND);

                int result = DataAccess.Execute(updateQuery, base.Name, "주요항목저장");
                LanroTec.FillLanroTec();
                base.InformationMessage("자료 처리가 완료 되었습니다.");
                dimodeGroupBox1.Visible = false;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When focus leaves an empty box, this opens the code picker modally for _cashYear. On OK,
        /// the CODE of the first returned row fills the box; Cancel or an empty table leaves it
        /// blank. The picker reopens each time focus leaves the box while it is still empty,
        /// including after the Enter-to-Tab handler below.
        /// </summary>
        private void txtTenOne_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTenOne.Text.Equals(""))
                {
                    BraneVex.Forms.공통.참조재정코드 form;
                    form = new BraneVex.Forms.공통.참조재정코드();

                    form.DrawInCode(_cashYear);               //년도 를 넘겨 보낸다.

                    form.ShowDialog();                          //보내기



                    //폼이 실행됬다가 되돌아 왔을때.
                    DialogResult r = form.DialogResult;
                    if (r == DialogResult.OK)
                    {
                        DataTable dt = new DataTable();
                        dt = form.GetReturnData();
                        //폼이 되돌아 올때 되돌아온 정보.

                        //반환한것이 없을 경우.
                        if (dt.Rows.Count == 0)
                        {
                            return;
                        }
                        //반환한것이 있는경우.
                        this.txtTenOne.Text = dt.Rows[0]["CODE"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same picker flow as txtTenOne_Leave, filling txtThankyou.
        /// </summary>
        private void txtThankyou_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtThankyou.Text.Equals(""))
                {
                    BraneVex.Forms.공통.참조재정코드 form;
                    form = new BraneVex.Forms.공통.참조재정코드();

                    form.DrawInCode(_cashYear);               //년도 를 넘겨 보낸다.

                    form.ShowDialog();                          //보내기



                    //폼이 실행됬다가 되돌아 왔을때.
                    DialogResult r = form.DialogResult;
                    if (r == DialogResult.OK)
                    {
                        DataTable dt = new DataTable();
                        dt = form.GetReturnData();
                        //폼이 되돌아 올때 되돌아온 정보.

                        //반환한것이 없을 경우.
                        if (dt.Rows.Count == 0)
                        {
                            return;
                        }
                        //반환한것이 있는경우.
                        this.txtThankyou.Text = dt.Rows[0]["CODE"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same picker flow as txtTenOne_Leave, filling txtMission.
        /// </summary>
        private void txtMission_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMission.Text.Equals(""))
                {
                    BraneVex.Forms.공통.참조재정코드 form;
                    form = new BraneVex.Forms.공통.참조재정코드();

                    form.DrawInCode(_cashYear);               //년도 를 넘겨 보낸다.

                    form.ShowDialog();                          //보내기



                    //폼이 실행됬다가 되돌아 왔을때.
                    DialogResult r = form.DialogResult;
                    if (r == DialogResult.OK)
                    {
                        DataTable dt = new DataTable();
                        dt = form.GetReturnData();
                        //폼이 되돌아 올때 되돌아온 정보.

                        //반환한것이 없을 경우.
                        if (dt.Rows.Count == 0)
                        {
                            return;
                        }
                        //반환한것이 있는경우.
                        this.txtMission.Text = dt.Rows[0]["CODE"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same picker flow as txtTenOne_Leave, filling txtCon.
        /// </summary>
        private void txtCon_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCon.Text.Equals(""))
                {
                    BraneVex.Forms.공통.참조재정코드 form;
                    form = new BraneVex.Forms.공통.참조재정코드();

                    form.DrawInCode(_cashYear);               //년도 를 넘겨 보낸다.

                    form.ShowDialog();                          //보내기



                    //폼이 실행됬다가 되돌아 왔을때.
                    DialogResult r = form.DialogResult;
                    if (r == DialogResult.OK)
                    {
                        DataTable dt = new DataTable();
                        dt = form.GetReturnData();
                        //폼이 되돌아 올때 되돌아온 정보.

                        //반환한것이 없을 경우.
                        if (dt.Rows.Count == 0)
                        {
                            return;
                        }
                        //반환한것이 있는경우.
                        this.txtCon.Text = dt.Rows[0]["CODE"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empties the four code boxes on screen only; nothing reaches RDNAMEDEF until
        /// btnCodeSave_Click.
        /// </summary>
        private void btnCodeClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtTenOne.Text = "";
                this.txtThankyou.Text = "";
                this.txtMission.Text = "";
                this.txtCon.Text = "";
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// KeyValue 13 is Enter. Sending Tab moves focus to the next control, which raises this
        /// box's Leave and so opens the picker if the box is empty.
        /// </summary>
        private void txtTenOne_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Enter moves focus on, as in txtTenOne_KeyDown.
        /// </summary>
        private void txtThankyou_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Enter moves focus on, as in txtTenOne_KeyDown.
        /// </summary>
        private void txtMission_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Enter moves focus on, as in txtTenOne_KeyDown.
        /// </summary>
        private void txtCon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the code panel, which btnCodeSave_Click or a double-click on the panel hides
        /// again.
        /// </summary>
        private void btnCodeSho_Click(object sender, EventArgs e)
        {
            dimodeGroupBox1.Visible = true;
        }

        private void dimodeGroupBox1_DoubleClick(object sender, EventArgs e)
        {
            dimodeGroupBox1.Visible = false;
        }

        /// <summary>
        /// Acts only when both year and month are chosen. The month's zero-based index plus 1 is
        /// passed as the month number, so the list's first item counts as month 1. MakeDayFromTo8
        /// then fills timeIODateStart and timeIODateEnd, the range the query builder and
        /// btnCashChange_Click read.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the cash_statistics rows for the year in comboYear. It first deletes them, then
        /// inserts one row per hid aggregated from CASHGUBUNEACH over the current date range and
        /// the same month-day span one year earlier. The two statements run as separate Execute
        /// calls in that order.
        /// </summary>
        private void btnCashChange_Click(object sender, EventArgs e)
        {
            try
            {
                string CashStartDate = string.Empty;
                string CashEndDate = string.Empty;
                string StartYearMonth = string.Empty;
                string EndYearMonth = string.Empty;
                string LastStartYearMonth = string.Empty;
                string LastEndYearMonth = string.Empty;
                string CashLastStartDate = string.Empty;
                string CashLastEndDate = string.Empty;
                int lastStartDateYear = 0;
                int lastEndDateYear = 0;

                //금년의 시작,마지막 날짜 재정년월의 시작,마지막 월을 추출
                CashStartDate = timeIODateStart.Value.Replace("-", "");
                // Dates become yyyyMMdd strings, taking Value as yyyy-MM-dd; the first four
                // characters give the year and the first six the year-month.
                CashEndDate = timeIODateEnd.Value.Replace("-", "");
                lastStartDateYear = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").Substring(0, 4));
                lastEndDateYear = Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").Substring(0, 4));
                StartYearMonth = timeIODateStart.Value.Replace("-", "").Substring(0, 6);
                EndYearMonth = timeIODateEnd.Value.Replace("-", "").Substring(0, 6);

                //작년의 시작,마지막 날짜 재정년월의 시작,마지막 월을 추출
                CashLastStartDate = (lastStartDateYear - 1).ToString() +timeIODateStart.Value.Replace("-", "").Substring(4,4);
                // The earlier span keeps month and day and lowers each year by one: a start of
                // Y-03-01 gives CashLastStartDate (Y-1)0301 and LastStartYearMonth (Y-1)03. Start
                // and end are shifted separately, so a range crossing a year boundary moves both
                // ends back one year.
                CashLastEndDate = (lastEndDateYear - 1).ToString() + timeIODateEnd.Value.Replace("-", "").Substring(4, 4);
                LastStartYearMonth = CashLastStartDate.Substring(0, 6);
                LastEndYearMonth = CashLastEndDate.Substring(0, 6);

                // Single quotes are doubled so the year text can sit inside a quoted SQL literal.
                string yearText = this.comboYear.Text.Replace("'", "''");

                StringBuilder stbResult = new StringBuilder();
                stbResult.AppendLine("delete from cash_statistics where [year] = '" + yearText + "'");

                int reuslt = DataAccess.Execute(stbResult.ToString(), base.Name, "적용", "-1", "없음");


                stbResult = new StringBuilder();

                // The INSERT has no column list, so the select's column order must match
                // cash_statistics: year, hid and allcount, then count and money columns, each as a
                // zunyear (earlier span) and thisyear (current span) pair.
                stbResult.AppendLine(" insert into cash_statistics");
                // allcount counts the inner query's rows for that hid, which are the months in
                // either span that have any entry, not the entries themselves.
                stbResult.AppendLine(" select '"+yearText+"' as [year],isnull(hid,0) as hid,count(*) as allcount");
                // Months are six-character yyyyMM strings, so BETWEEN compares them correctly as
                // text. Count columns count months and money columns sum monthly totals, and
                // isnull gives 0 for a hid with no month in a span.
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + LastStartYearMonth + "' and '" + LastEndYearMonth + "' then 1 end),0) as zunyearcount");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + StartYearMonth + "' and '" + EndYearMonth + "' then 1 end),0) as thisyearcount");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + LastStartYearMonth + "' and '" + LastEndYearMonth + "' then monthmoney end),0) as zunyearmoney");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + StartYearMonth + "' and '" + EndYearMonth + "' then monthmoney end),0) as thisyearmoney");
                // The tenone and thankyou count and money columns only take months with at least
                // one entry under the matching codes.
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + LastStartYearMonth + "' and '" + LastEndYearMonth + "'  and tenonecount > 0 then 1 end),0) as zunyeartenonecount");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + StartYearMonth + "' and '" + EndYearMonth + "'  and tenonecount > 0 then 1 end),0) as thisyeartenonecount");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + LastStartYearMonth + "' and '" + LastEndYearMonth + "'  and tenonecount > 0 then tenonemoney end),0) as zunyeartenonemoney");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + StartYearMonth + "' and '" + EndYearMonth + "'  and tenonecount > 0 then tenonemoney end),0) as thisyeartenonemoney");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + LastStartYearMonth + "' and '" + LastEndYearMonth + "'  and thankyoucount > 0 then 1 end),0) as zunyearthankyoucount");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + StartYearMonth + "' and '" + EndYearMonth + "'  and thankyoucount > 0 then 1 end),0) as thisyearthankyoucount");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + LastStartYearMonth + "' and '" + LastEndYearMonth + "'  and thankyoucount > 0 then thankyoumoney end),0) as zunyearthankyoumoney");
                stbResult.AppendLine(" ,isnull(sum(case when months between '" + StartYearMonth + "' and '" + EndYearMonth + "'  and thankyoucount > 0 then thankyoumoney end),0) as thisyearthankyoumoney");
                stbResult.AppendLine(" From");
                stbResult.AppendLine(" (");
                // Inner query: one row per person id (null as 0) and yyyyMM month, holding that
                // month's entry count and money total.
                stbResult.AppendLine(" select  isnull(iopershid,0) as hid,substring(cast(iodate1 as nvarchar(8)),1,6) as months,count(*) as allcount,sum(money) as monthmoney");
                // An entry counts toward tenone when its code equals either the Kum or the Pre box
                // value; a box that does not parse becomes NULL and matches nothing.
                stbResult.AppendLine(" ,isnull(sum(case when code = " + ToSqlNumber(this.txtKumTenOne.Text) + " or code = " + ToSqlNumber(this.txtPreTenOne.Text)  + " then 1 end),0) as tenonecount");
                stbResult.AppendLine(" ,isnull(sum(case when code = " + ToSqlNumber(this.txtKumTenOne.Text) + " or code = " + ToSqlNumber(this.txtPreTenOne.Text) + " then money end),0) as tenonemoney");
                stbResult.AppendLine(" ,isnull(sum(case when code = " + ToSqlNumber(this.txtKumThankyou.Text) + " or code = " + ToSqlNumber(this.txtPreThankyou.Text) + " then 1 end),0) as thankyoucount");
                stbResult.AppendLine(" ,isnull(sum(case when code = " + ToSqlNumber(this.txtKumThankyou.Text) + " or code = " + ToSqlNumber(this.txtPreThankyou.Text) + " then money end),0) as thankyoumoney");
                stbResult.AppendLine(" From  " + Constants.Cash.CASHGUBUNEACH);
                // Only rows in the current or the earlier span are read; the bounds are quoted
                // yyyyMMdd strings compared with iodate1.
                stbResult.AppendLine(" where (iodate1 between '"+CashLastStartDate+"' and '"+CashLastEndDate+"' or iodate1 between '"+CashStartDate+"' and '"+CashEndDate+"')");
                // Grouping by the same isnull and substring expressions as the select keeps hid
                // and months consistent with the outer query.
                stbResult.AppendLine(" group by isnull(iopershid,0),substring(cast(iodate1 as nvarchar(8)),1,6)");
                stbResult.AppendLine(" ) a");
                stbResult.AppendLine(" group by hid");
                stbResult.AppendLine(" order by hid");
                   
                reuslt = DataAccess.Execute(stbResult.ToString(), base.Name, "적용", "-1", "없음");

                // This handler only writes the table; the message tells the user to search next to
                // see the statistics.
                base.InformationMessage("헌금증감테이블이 생성되었습니다!! 다음으로 검색을 눌러서 통계자료를 확인하시기 바랍니다!!");

            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }
}
