/*
 * Lists grouped offering records for a date span and lets the user inspect, delete, print or
 * export them. A search fills the left grid with one row per date and group number, with a record
 * count and a money sum. Selecting a row loads that group's detail records into the right grid.
 * The print path copies those rows into a report table, padded with blank rows depending on the
 * environment, and opens the report form. Deleting removes the selected group's records, writes a
 * cash history entry and runs the search again. The export button writes a stored Excel template
 * to disk, opens it through Excel interop and fills fixed cells with sums computed by the three
 * GetSumDae helpers, reading the date span from the pickers that the year and month combos
 * recompute.
 */
#region USING ....
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using static BraneVex.Constants;
using System.Security.Principal;
using BraneVex.Forms.공통;
#endregion
namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 수입기록입력 클래스입니다.
    /// </summary>    
    public partial class 헌금바코드입력그룹검색 : DimodeBaseSDI
    {
        #region DECLARE,LOAD>>..
        /// <summary>
        /// These Excel interop objects are kept in fields so the catch block in AccountList can
        /// quit the application and drop its references when filling fails. On success nothing
        /// releases them, and Excel stays open and visible with the filled workbook.
        /// </summary>
        private Excel.Application app;
        private Excel.Workbooks workbooks;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet1;

        /// <summary>
        /// 수입기록입력 생성자입니다.
        /// </summary>
        public 헌금바코드입력그룹검색()
        {
            // Creates every control and wires its events from the designer part. Nothing may touch
            // comboYear, the date pickers or the grids before this call.
            InitializeComponent();
        }


        #endregion DECLARE,LOAD>>..

        #region Events

        #region COMBO Events

        /// <summary>
        /// Recomputes the start and end pickers when the year changes, then derives the cash year
        /// from the new start date. Load detaches this handler while it fills the year list, so
        /// setup does not overwrite the pickers.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos need a selection, because the month is read as SelectedIndex + 1.
                // With no month selected, that expression would give 0.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    // MakeDayFromTo8 gets both pickers by ref and writes into them the span for
                    // the chosen year and 1-based month, using the cash-year settings passed with
                    // them. For example, the third month entry has SelectedIndex 2 and is passed
                    // as 3.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                              Cash.CASHGUBUNBASIC,
                                              comboYear.Text,
                                              comboMonth.SelectedIndex + 1,
                                              Cash.CASHDAY,
                                              Cash.INPUTMETHOD,
                                              ref timeIODateStart,
                                              ref timeIODateEnd);

                }
                // This runs even when the guard above skipped, so the cash year then comes from
                // whatever the start picker already holds. The result is kept in
                // _calculateCashThisYear.
                _calculateCashThisYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                                            Cash.CASHGUBUNBASIC,
                                                                            timeIODateStart.Value,
                                                                            Cash.CASHDAY,
                                                                            Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                // Errors are shown through the base form's DisplayError rather than thrown out of
                // the event handler, so the form stays open after a bad value.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Performs the same recalculation as the year handler when the month changes. The designer
        /// also attaches this method to the month combo's Leave event, so leaving the combo
        /// recomputes the span again.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                              Cash.CASHGUBUNBASIC,
                                              comboYear.Text,
                                              comboMonth.SelectedIndex + 1,
                                              Cash.CASHDAY,
                                              Cash.INPUTMETHOD,
                                              ref timeIODateStart,
                                              ref timeIODateEnd);

                }
                _calculateCashThisYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                                            Cash.CASHGUBUNBASIC,
                                                                            timeIODateStart.Value,
                                                                            Cash.CASHDAY,
                                                                            Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        #endregion COMBO Events

        #region Button Events


        /// <summary>
        /// Search button: fills the left grid for the span in the pickers, then restyles it.
        /// </summary>
        private void btnTotalSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchLeft();
                // ApplyStyleLeft looks up columns by the query's aliases, such as "MNY". They
                // exist only after SearchLeft has bound its result, so this order is required.
                ApplyStyleLeft();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Leave handler for the year combo. Unlike SelectedIndexChanged, it has no selection guard
        /// and does not update _calculateCashThisYear. With no month selected, SelectedIndex + 1
        /// passes 0 to MakeDayFromTo8.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                          Cash.CASHGUBUNBASIC,
                                          comboYear.Text,
                                          comboMonth.SelectedIndex + 1,
                                          Cash.CASHDAY,
                                          Cash.INPUTMETHOD,
                                          ref timeIODateStart,
                                          ref timeIODateEnd);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// The designer also gives this button a DialogResult of Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Button Events

        #region GRID Events



        #endregion GRID Events

        #endregion Events

        #region Method

        /// <summary>
        /// 검색
        /// </summary>
        private void SearchLeft()
        {
            // Any failure, including picker text that is not a whole number once the dashes are
            // removed, is reported by DisplayError. If it happens before binding, the grid keeps
            // its previous data source.
            try
            {

                // Conditions are collected as DictionaryEntry items and joined with AND by
                // SQLStringBuilder.GetWhere.
                ArrayList whereList = new ArrayList();
                // The pickers use the custom format yyyy'-'MM'-'dd, so removing the dashes gives
                // an eight-digit yyyyMMdd number that compares in date order. The start and end
                // numbers are paired under IODATE1.
                whereList.Add(new DictionaryEntry("IODATE1",
                   new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // Only IO 1 records are included. The detail query and the group delete use the
                // same filter, so what is listed here matches what a delete removes.
                whereList.Add(new DictionaryEntry("IO", 1));
                // An entry with an empty key carries raw condition text. This one drops records
                // whose group number is null or blank, so ungrouped records never appear as a
                // group row.
                whereList.Add(new DictionaryEntry("", "isnull(cashgroupno, '') <> '' "));

                StringBuilder sqlText = new StringBuilder();

                // Returns one row per date and group number. MCNT counts the records and MNY sums
                // their money; ApplyStyleLeft and the total below both depend on these aliases.
                sqlText.AppendLine(" select iodate1, cashgroupno, count(*) MCNT, sum(money) MNY ");
                // The table comes from Cash.CASHGUBUNEACH. The detail query, the delete and the
                // sum helpers read the same table.
                sqlText.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                sqlText.Append(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));
                sqlText.AppendLine(" group by iodate1 , cashgroupno ");
                // Group numbers are converted to int for ordering, so group 10 sorts after 9
                // instead of between 1 and 2 as text would. A group number that is not numeric
                // makes the whole query fail.
                sqlText.AppendLine(" order by iodate1 , convert(int,cashgroupno) ");

                DataSet ds = DataAccess.GetDataSet(sqlText.ToString());
                // Binding a new table replaces the previous result. The current row can move while
                // this happens, and leftDataGridView_SelectionChanged then reloads the right grid.
                leftDataGridView.DataSource = ds.Tables[0];
                leftDataGridView.Refresh();
                // The total is cleared first, so an empty result shows no total instead of the
                // previous search's figure.
                txtLeftTotal.Text = "";

                // This guard is needed because DataTable.Compute of Sum over zero rows returns
                // DBNull, which Convert.ToDecimal cannot convert.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal total = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MNY)", ""));
                    // Formats with group separators and no decimals: 1234567 shows as 1,234,567,
                    // and 1234.6 rounds to 1,235.
                    txtLeftTotal.Text = string.Format("{0:#,##0}", total);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }
        //
        private Decimal GetSumDaeCollect(string tDayFrom, string tDayTo, string tPart, string tiosections)
        {
            // Sums MONEY for IO 1 records between two yyyyMMdd dates whose IOSECTIONS is in a
            // given quoted list, optionally limited to one PART. AccountList calls it once per
            // template row and category. The result starts at zero.
            Decimal rValue = new Decimal();
            // The finally block is empty and there is no catch, so query and conversion errors
            // reach AccountList, whose catch reports them and shuts down the Excel it started.
            try
            {
                ArrayList whereList = new ArrayList();
                // Dashes are removed from both bounds, so either yyyy-MM-dd or yyyyMMdd text
                // becomes an eight-digit integer for the IODATE1 pair.
                whereList.Add(new DictionaryEntry("IODATE1",
                   new DictionaryEntry(Convert.ToInt32(tDayFrom.Replace("-", "")), Convert.ToInt32(tDayTo.Replace("-", "")))));
                whereList.Add(new DictionaryEntry("IO", 1));
                // tiosections is placed as-is inside IN (...), so callers pass names that are
                // already quoted and comma-separated, like typem with its three names.
                whereList.Add(new DictionaryEntry("", "IOSECTIONS IN (" + tiosections + ")"));
                // A blank or whitespace tPart adds no PART condition. The early-morning thanks
                // cell in AccountList uses this to total every part at once.
                if (!tPart.Trim().Equals(""))
                {
                    whereList.Add(new DictionaryEntry("PART", tPart));
                }

                StringBuilder sqlText = new StringBuilder();

                sqlText.AppendLine(" select SUM(MONEY) ");
                sqlText.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                sqlText.Append(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));
                // Code.GetNumberFromDataBase runs the single-value SUM query, and its result is
                // converted to decimal. AccountList writes a blank cell when the value is 0.
                rValue = Convert.ToDecimal(Code.GetNumberFromDataBase(sqlText.ToString()));
            }
            finally
            {
            }
            return rValue;
        }
        //
        private Decimal GetSumDaeTuesdayCollect(string tDayFrom, string tDayTo, string tPart, string tiosections)
        {
            // Works like GetSumDaeCollect, but counts only dates in the span that fall on a
            // Tuesday, and it always adds a PART condition, even for a blank tPart.
            Decimal rValue = new Decimal();
            try
            {
                // tDayFrom must be eight digits in yyyyMMdd order. The Substring calls insert
                // dashes so DateTime.Parse can read it; a string shorter than eight characters
                // throws ArgumentOutOfRangeException.
                string tDayFromTemp = tDayFrom.Substring(0, 4) + "-"
                                              + tDayFrom.Substring(4, 2) + "-"
                                              + tDayFrom.Substring(6, 2);

                // tDayTo is reformatted the same way. The loop condition removes the dashes again
                // before comparing.
                tDayTo = tDayTo.Substring(0, 4) + "-"
                      + tDayTo.Substring(4, 2) + "-"
                      + tDayTo.Substring(6, 2);

                DateTime tempday;
                tempday = new DateTime();
                tempday = DateTime.Parse(tDayFromTemp);
                DateTime dtime;
                dtime = new DateTime();

                dtime = tempday;

                ArrayList tuesday = new ArrayList();
                // A do-while loop is used so the start day is always examined, even when the span
                // covers a single day.
                do
                {

                    DateTime prday = dtime;
                    // GetHashCode on a DayOfWeek value returns its underlying integer, where
                    // Sunday is 0 and Tuesday is 2.
                    int dayOfWeek = dtime.DayOfWeek.GetHashCode();
                    if (dayOfWeek == 2)
                    {
                        string tempds = DimodeDate.GetShortDateString(dtime);

                        // Each Tuesday found is added as an IODATE1 entry holding its date as a
                        // yyyyMMdd integer, taken from GetShortDateString with the dashes removed.
                        tuesday.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(tempds.Replace("-", ""))));
                    }
                    dtime = new DateTime();
                    // Moves forward one day from the saved copy. The loop keeps going while the
                    // next day's short date, as digits only, lies between tDayFrom and tDayTo.
                    dtime = prday.AddDays(1);
                } while (Convert.ToInt32(dtime.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(tDayFrom.Replace("-", ""))
                && Convert.ToInt32(dtime.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(tDayTo.Replace("-", "")));

                ArrayList whereList = new ArrayList();
                if (tuesday.Count > 0)
                {
                    // GetInCondition turns the collected dates into one IN condition. Its WHERE
                    // keyword is removed so the text can join the other AND conditions as a raw
                    // entry.
                    whereList.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("IODATE1", tuesday).Replace("WHERE", "")));
                }
                else
                {
                    // When the span contains no Tuesday, IODATE1 is matched against a fixed
                    // literal instead of being left out, so the sum is not taken over every date.
                    whereList.Add(new DictionaryEntry("IODATE1", "19010101"));
                }
                whereList.Add(new DictionaryEntry("IO", 1));
                whereList.Add(new DictionaryEntry("", "IOSECTIONS IN (" + tiosections + ")"));
                // Unlike GetSumDaeCollect, PART is added without a blank check. Its only caller
                // passes the literal 온라인헌금.
                whereList.Add(new DictionaryEntry("PART", tPart));

                StringBuilder sqlText = new StringBuilder();

                sqlText.AppendLine(" select SUM(MONEY) ");
                sqlText.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                sqlText.Append(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));
                // The total is converted to decimal the same way as in GetSumDaeCollect and
                // returned. Errors reach the caller because there is no catch.
                rValue = Convert.ToDecimal(Code.GetNumberFromDataBase(sqlText.ToString()));
            }
            finally
            {
            }
            return rValue;
        }
        //
        private Decimal GetSumDaeWednesdayCollect(string tDayFrom, string tDayTo, string tPart, string tiosections)
        {
            // Same algorithm as GetSumDaeTuesdayCollect, but it keeps dates whose day value is 3,
            // which is Wednesday. AccountList uses it for template rows 16 and 17, so only
            // Wednesday records in the span are summed there.
            Decimal rValue = new Decimal();
            try
            {
                string tDayFromTemp = tDayFrom.Substring(0, 4) + "-"
                                              + tDayFrom.Substring(4, 2) + "-"
                                              + tDayFrom.Substring(6, 2);

                tDayTo = tDayTo.Substring(0, 4) + "-"
                      + tDayTo.Substring(4, 2) + "-"
                      + tDayTo.Substring(6, 2);

                DateTime tempday;
                tempday = new DateTime();
                tempday = DateTime.Parse(tDayFromTemp);
                DateTime dtime;
                dtime = new DateTime();

                dtime = tempday;

                ArrayList wednesday = new ArrayList();
                do
                {

                    DateTime prday = dtime;
                    int dayOfWeek = dtime.DayOfWeek.GetHashCode();
                    // In DayOfWeek, 3 is Wednesday. Every other day of the span is skipped, but
                    // the loop still advances through it.
                    if (dayOfWeek == 3)
                    {
                        string tempds = DimodeDate.GetShortDateString(dtime);

                        wednesday.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(tempds.Replace("-", ""))));
                    }
                    dtime = new DateTime();
                    dtime = prday.AddDays(1);
                } while (Convert.ToInt32(dtime.ToShortDateString().Replace("-", "")) >= Convert.ToInt32(tDayFrom.Replace("-", ""))
                && Convert.ToInt32(dtime.ToShortDateString().Replace("-", "")) <= Convert.ToInt32(tDayTo.Replace("-", "")));

                ArrayList whereList = new ArrayList();
                if (wednesday.Count > 0)
                {
                    // As in the Tuesday helper, the WHERE keyword is removed from the IN text so
                    // it fits among the other conditions.
                    whereList.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("IODATE1", wednesday).Replace("WHERE", "")));
                }
                else
                {
                    whereList.Add(new DictionaryEntry("IODATE1", "19010101"));
                }
                whereList.Add(new DictionaryEntry("IO", 1));
                whereList.Add(new DictionaryEntry("", "IOSECTIONS IN (" + tiosections + ")"));
                whereList.Add(new DictionaryEntry("PART", tPart));

                StringBuilder sqlText = new StringBuilder();

                sqlText.AppendLine(" select SUM(MONEY) ");
                sqlText.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                sqlText.Append(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));
                rValue = Convert.ToDecimal(Code.GetNumberFromDataBase(sqlText.ToString()));


            }
            finally
            {
            }
            return rValue;
        }

        /// <summary>
        /// 검색
        /// </summary>
        private void SearchRight()
        {
            try
            {


            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 스타일입히기.
        /// </summary>
        private void ApplyStyleLeft()
        {
            try
            {
                // The display position is advanced after each column, so date, group number, count
                // and amount take positions 0 to 3.
                int intDisplayIndex = 0;

                #region 그리드 스타일
                // ColumnsInvisibleAll hides every column first, so only the four configured below
                // are shown. Any new column added to the SearchLeft query stays hidden unless it
                // is styled here.
                leftDataGridView.ColumnsInvisibleAll();
                leftDataGridView.ColumnHeadersHeight = 40;
                // The column indexer returns null for a name the bound table lacks. The property
                // access then throws, and the catch below reports it.
                leftDataGridView.Columns["iodate1"].HeaderText = "날짜";
                leftDataGridView.Columns["iodate1"].Visible = true;
                leftDataGridView.Columns["iodate1"].DisplayIndex = intDisplayIndex;
                leftDataGridView.Columns["iodate1"].Width = 90;
                leftDataGridView.Columns["iodate1"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                intDisplayIndex++;
                leftDataGridView.Columns["cashgroupno"].HeaderText = "그룹번호";
                leftDataGridView.Columns["cashgroupno"].Visible = true;
                leftDataGridView.Columns["cashgroupno"].DisplayIndex = intDisplayIndex;
                leftDataGridView.Columns["cashgroupno"].Width = 80;
                leftDataGridView.Columns["cashgroupno"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                intDisplayIndex++;
                leftDataGridView.Columns["MCNT"].HeaderText = "건수";
                leftDataGridView.Columns["MCNT"].Visible = true;
                leftDataGridView.Columns["MCNT"].DisplayIndex = intDisplayIndex;
                leftDataGridView.Columns["MCNT"].Width = 70;
                leftDataGridView.Columns["MCNT"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                // This custom format shows group separators and up to two optional decimals:
                // 1234.5 shows as 1,234.5 and 1000 as 1,000. Zero shows as an empty cell, because
                // every digit placeholder is optional.
                leftDataGridView.Columns["MCNT"].DefaultCellStyle.Format = "###,###,###.##";
                leftDataGridView.Columns["MCNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                intDisplayIndex++;
                leftDataGridView.Columns["MNY"].HeaderText = "금액";
                leftDataGridView.Columns["MNY"].Visible = true;
                leftDataGridView.Columns["MNY"].DisplayIndex = intDisplayIndex;
                leftDataGridView.Columns["MNY"].Width = 110;
                leftDataGridView.Columns["MNY"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                leftDataGridView.Columns["MNY"].DefaultCellStyle.Format = "###,###,###.##";
                leftDataGridView.Columns["MNY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                intDisplayIndex++;
                #endregion 그리드 스타일
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// 스타일입히기.
        /// </summary>
        private void ApplyStyleRight()
        {
            try
            {
                int intDisplayIndex = 0;

                #region 그리드 스타일
                // The right grid hides all columns and calls SortDisable before showing the chosen
                // ones. PrintDataFast numbers report rows in the grid's current row order, so that
                // order is the printed order.
                rightDataGridView.ColumnsInvisibleAll();
                rightDataGridView.SortDisable();
                rightDataGridView.ColumnHeadersHeight = 40;
                // Five detail columns are shown. The other seven columns from the detail query
                // (CODE, IOSECTIONS, PARTNER, IODATE1, ETC, PART, CASHGROUPNO) stay hidden, but
                // PrintDataFast still reads them from the cells.
                rightDataGridView.Columns["CASHGROUPEACHNO"].HeaderText = "상세번호";
                rightDataGridView.Columns["CASHGROUPEACHNO"].Visible = true;
                rightDataGridView.Columns["CASHGROUPEACHNO"].DisplayIndex = intDisplayIndex;
                rightDataGridView.Columns["CASHGROUPEACHNO"].Width = 95;
                rightDataGridView.Columns["CASHGROUPEACHNO"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                intDisplayIndex++;
                rightDataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                rightDataGridView.Columns["IOSECTION"].Visible = true;
                rightDataGridView.Columns["IOSECTION"].DisplayIndex = intDisplayIndex;
                rightDataGridView.Columns["IOSECTION"].Width = 280;
                rightDataGridView.Columns["IOSECTION"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                intDisplayIndex++;
                rightDataGridView.Columns["IOPERSID"].HeaderText = "ID";
                rightDataGridView.Columns["IOPERSID"].Visible = true;
                rightDataGridView.Columns["IOPERSID"].DisplayIndex = intDisplayIndex;
                rightDataGridView.Columns["IOPERSID"].Width = 60;
                rightDataGridView.Columns["IOPERSID"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                intDisplayIndex++;
                rightDataGridView.Columns["IOPERS"].HeaderText = "이름";
                rightDataGridView.Columns["IOPERS"].Visible = true;
                rightDataGridView.Columns["IOPERS"].DisplayIndex = intDisplayIndex;
                rightDataGridView.Columns["IOPERS"].Width = 70;
                rightDataGridView.Columns["IOPERS"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                intDisplayIndex++;
                rightDataGridView.Columns["MONEY"].HeaderText = "금액";
                rightDataGridView.Columns["MONEY"].Visible = true;
                rightDataGridView.Columns["MONEY"].DisplayIndex = intDisplayIndex;
                rightDataGridView.Columns["MONEY"].Width = 80;
                // Uses the same optional-decimal format as the left grid's amount column, so a
                // zero amount also shows blank here.
                rightDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                rightDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                rightDataGridView.Columns["MONEY"].DefaultCellStyle.Font = new Font("굴림", (float)10, FontStyle.Bold);
                intDisplayIndex++;
                #endregion 그리드 스타일
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }
        #endregion Method

        #region dimodeGroupBoxFill_Events

        /// <summary>
        /// 수입기록입력 Load 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 헌금바코드입력그룹검색_Load(object sender, EventArgs e)
        {
            // Setup order: fill the combos with their change handlers detached, then set both
            // pickers to today, then fill the two item combos.
            try
            {
                // The handover export button becomes visible only when the environment constant
                // C_ENV equals "calrovan". Otherwise its Click handler cannot be reached.
                if (LanroTec.C_ENV.Equals("calrovan"))
                {
                    btnSbList.Visible = true;
                }
                // 콤보박스이벤트 중지
                comboYear.SelectedIndexChanged -= new EventHandler(comboYear_SelectedIndexChanged);

                // 콤보박스채우기
                DefineLists.FillYears(ref comboYear);
                // The year text is set while the handler is detached, so the pickers are not
                // recomputed yet.
                comboYear.Text = Cash.CASHTHISYEAR;

                // 콤보박스이벤트 사용
                comboYear.SelectedIndexChanged += new EventHandler(comboYear_SelectedIndexChanged);

                // 콤보박스이벤트 중지
                comboMonth.SelectedIndexChanged -= new EventHandler(comboMonth_SelectedIndexChanged);

                // FillBungi fills the month combo. The current month is then selected by matching
                // the item GetCurrentMonthType1 returns, again without the handler firing.
                DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

                // 콤보박스이벤트 사용
                comboMonth.SelectedIndexChanged += new EventHandler(comboMonth_SelectedIndexChanged);

                //일시
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                // Both pickers are set to today after the combos, so the form opens on a one-day
                // span no matter which year and month the combos show.
                timeIODateEnd.Value = DimodeDate.GetTodayType1();


                #region 세부항목
                // Both item combos are filled by FillCashCode with the same arguments.
                // comboInputCodeSearch is hidden and serves only as the lookup list for
                // comboInputCode_SelectedValueChanged.
                CashCode.FillCashCode(ref comboInputCode, Cash.CASHGUBUNBASIC, "1", Cash.CASHTHISYEAR,
                    RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Cash.CASHGUBUNBASIC, "1", Cash.CASHTHISYEAR,
                   RdnameDef.COMGUGU00);

                // Clearing both selections and both text boxes means no item is chosen at start.
                // The designer also hides all four controls.
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                #endregion 세부항목
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Loads the detail records for the left grid's current date and group into the right grid
        /// and refreshes its count and total. It runs on every selection change, including changes
        /// raised while a new data source is bound.
        /// </summary>
        private void leftDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                string tdate = "";
                string tgroupno = "";
                // With no current row, both keys become "-1". The query still runs and returns its
                // column layout, which ApplyStyleRight needs even when nothing is selected.
                if (leftDataGridView.Rows.Count > 0 && leftDataGridView.CurrentRow != null)
                {
                    // The cell values are passed as text. They select records by exact date and
                    // group number, together with the IO and non-blank group filters below.
                    tdate = leftDataGridView.CurrentRow.Cells["IODATE1"].Value.ToString();
                    tgroupno = leftDataGridView.CurrentRow.Cells["CASHGROUPNO"].Value.ToString();
                }
                else
                {
                    tdate = "-1";
                    tgroupno = "-1";
                }
                // These keys match the ones btnDelete_Click uses, so the records listed here are
                // exactly those a group delete would remove.
                ArrayList whereList = new ArrayList();
                whereList.Add(new DictionaryEntry("IODATE1", tdate));
                whereList.Add(new DictionaryEntry("cashgroupno", tgroupno));
                whereList.Add(new DictionaryEntry("IO", 1));
                whereList.Add(new DictionaryEntry("", "isnull(cashgroupno, '') <> '' "));

                StringBuilder sqlText = new StringBuilder();

                // CASHGROUPEACHNO through MONEY are the visible columns. The remaining columns are
                // fetched only for the print table built in PrintDataFast.
                sqlText.AppendLine(" select CASHGROUPEACHNO, IOSECTION, IOPERSID, IOPERS, MONEY ");
                sqlText.AppendLine("     , CODE, IOSECTIONS, PARTNER, IODATE1, ETC, PART, CASHGROUPNO ");
                sqlText.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                sqlText.Append(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));
                // Rows are ordered by group and then detail number, and the grid shows that order.
                sqlText.AppendLine(" order by cashgroupno, CASHGROUPEACHNO ");

                DataSet ds = DataAccess.GetDataSet(sqlText.ToString());
                rightDataGridView.DataSource = ds.Tables[0];
                rightDataGridView.Refresh();
                // Both boxes are cleared first, so an empty group shows nothing instead of the
                // previous group's figures.
                txtRightTotal.Text = "";
                txtRightTotalCount.Text = "";

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Guarded by the row count for the same reason as in SearchLeft: Sum over zero
                    // rows yields DBNull.
                    decimal total = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    txtRightTotal.Text = string.Format("{0:#,##0}", total);

                    // Count(CASHGROUPEACHNO) counts only non-null detail numbers, so it can be
                    // lower than the number of rows. btnPrint_Click compares against Rows.Count,
                    // not against this box.
                    decimal ct = Convert.ToDecimal(ds.Tables[0].Compute("Count(CASHGROUPEACHNO)", ""));
                    txtRightTotalCount.Text = string.Format("{0:#,##0}", ct);
                }

                // Styling comes after binding, because ApplyStyleRight looks up the query's column
                // names.
                ApplyStyleRight();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }





        #endregion dimodeGroupBoxFill_Events

        /// <summary>
        /// Deletes the IO 1 records for the selected date and group number, logs the deletion to
        /// cash history, then runs the left search again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The history call takes a list with a single "-1" / "없음" entry. The print path
                // passes the same list.
                ArrayList leaveList = new ArrayList();
                leaveList.Add(new DictionaryEntry("-1", "없음"));

                // The timestamps for the history entry are taken before the confirmation prompt,
                // so they record when the button was pressed, not when the user confirmed.
                string log_date = DimodeDate.GetServerYearMonthDay10();
                string log_time = DimodeDate.GetCurrentDateTimeType5();

                // Confirmation comes first and asks whether to really delete the group; Cancel
                // returns with nothing changed.
                if (ConfirmMessage("정말 그룹을 삭제하시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                // Only after confirming is a selected row required. Without one, the user is asked
                // to select what to delete.
                if (leftDataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요", IsSound);
                    return;
                }

                string tdate = "";
                string tgroupno = "";
                if (leftDataGridView.Rows.Count > 0 && leftDataGridView.CurrentRow != null)
                {
                    tdate = leftDataGridView.CurrentRow.Cells["IODATE1"].Value.ToString();
                    tgroupno = leftDataGridView.CurrentRow.Cells["CASHGROUPNO"].Value.ToString();
                }
                else
                {
                    tdate = "-1";
                    tgroupno = "-1";
                }
                ArrayList whereList = new ArrayList();
                whereList.Add(new DictionaryEntry("IODATE1", tdate));
                whereList.Add(new DictionaryEntry("cashgroupno", tgroupno));
                whereList.Add(new DictionaryEntry("IO", 1));
                whereList.Add(new DictionaryEntry("", "isnull(cashgroupno, '') <> '' "));

                StringBuilder sqlText = new StringBuilder();

                // The DELETE reuses the WHERE list of the detail query in
                // leftDataGridView_SelectionChanged, so it removes the rows the right grid was
                // showing for this group.
                sqlText.AppendLine(" DELETE FROM " + Cash.CASHGUBUNEACH);
                sqlText.Append(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));

                // Execute receives the form name and an action label along with the statement
                // text.
                int intResult = DataAccess.Execute(sqlText.ToString(),
                              Name, "그룹삭제", "-1", "없음");

                // The history text names the date and group number. It is written after Execute
                // returns, whatever number of rows was affected.
                IxveNix.Win.DataAccess.WriteHistoryCash("헌금바코드입력 그룹삭제 : " + tdate + " / 그룹번호 " + tgroupno,
                                                          Name,
                                                          "그룹삭제",
                                                          BraneVex.Constants.Login.USERID,
                                                          BraneVex.Constants.Login.USERPID,
                                                          BraneVex.Constants.Login.USERNAME,
                                                          leaveList,
                                                          log_date,
                                                          log_time);

                // Searching again rebuilds the left grid without the deleted group. The selection
                // change this causes refreshes the right grid.
                SearchLeft();
                ApplyStyleLeft();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #region 세부항목조회
        /// <summary>
        /// When a code is chosen in comboInputCode, looks it up in the hidden search combo and
        /// shows its code and full name if it is a leaf item.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tCODE = string.Empty;
                int tINDEX = -1;

                // Nothing happens when the selection is cleared to -1, so the text boxes keep
                // their last values.
                if (comboInputCode.SelectedIndex > -1)
                {
                    // Acts only when SelectedValue is a string; a value of any other type is
                    // ignored.
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        tCODE = comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            // Setting SelectedIndex on every pass moves the hidden combo's
                            // selection through each item, up to the match, or to the last item
                            // when nothing matches.
                            comboInputCodeSearch.SelectedIndex = i;
                            // The items are DataRowView objects, so the list is bound to a table
                            // with CODE, HASCHILD and FULLNAME columns.
                            System.Data.DataRowView row = (System.Data.DataRowView)comboInputCodeSearch.Items[i];

                            // Only the stored CODE is trimmed before comparing; tCODE is compared
                            // as it is.
                            if (tCODE.Equals(row.Row["CODE"].ToString().Trim()))
                            {
                                // HASCHILD "0" marks an item without children. Only then are the
                                // code and full name shown and the loop stopped.
                                if (row.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    tINDEX = i;
                                    txtCode.Text = row.Row["CODE"].ToString();
                                    txtIosection.Text = row.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                // Each item that does not match writes the raw code and a notice
                                // that this is not a detail item and can only be viewed. That
                                // notice stays unless a leaf match comes later in the list.
                                txtCode.Text = tCODE;
                                txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion 세부항목조회


        #region 인쇄

        /// <summary>
        /// Checks that the right grid has rows, writes up to three cash history entries, then
        /// builds and shows the report through PrintDataFast.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;
                // The button is disabled so it cannot be clicked again while the report is
                // prepared. The finally block re-enables it on every exit, including the early
                // return below.
                btnPrint.Enabled = false;

                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                        Cash.CASHGUBUNBASIC,
                                                        timeIODateStart.Value,
                                                        Cash.CASHDAY,
                                                        Cash.INPUTMETHOD);

               #region 인쇄 체크
                // With an empty right grid, the user is told there is nothing to print and no
                // history is written.
                if (rightDataGridView.Rows.Count == 0)
                {
                    InformationMessage("출력할 내용이 없습니다.", IsSound);
                    return;
                }

                // The server date and the time are read once, so every history entry from this
                // print shares the same timestamp.
                string ServerYearMonthDay10 = DimodeDate.GetServerYearMonthDay10();
                string CurrentDateTimeType5 = DimodeDate.GetCurrentDateTimeType5();

                #region 히스토리
                ArrayList leaveList = new ArrayList();
                leaveList.Add(new DictionaryEntry("-1", "없음"));

                // GetSumCount gets the start date as both bounds, so it counts records for that
                // single day, with RdnameDef.RECEIPTSFROM and RECEIPTSTO as its last two
                // arguments.
                double cnt = CashCode.GetSumCount(Cash.CASHGUBUNEACH,
                                                                   "1",
                                                                   timeIODateStart.Value.Replace("-", ""),
                                                                   timeIODateStart.Value.Replace("-", ""),
                                                                   RdnameDef.RECEIPTSFROM,
                                                                   RdnameDef.RECEIPTSTO);


                double dgvCnt = rightDataGridView.Rows.Count;

                // A mismatch only shows and logs the two counts; printing still continues. For
                // example, 120 entered that day against 45 rows in the grid produces the message
                // with [120] and [45].
                if (!cnt.Equals(dgvCnt))
                {
                    string Message = "해당일자로 입력된 것은 [" + cnt.ToString() + "]건, 현재 조건으로 검색한 것은 [" + dgvCnt.ToString() + "]건 입니다. ";
                    InformationMessage(Message);
                    IxveNix.Win.DataAccess.WriteHistoryCash(Message,
                         Name, "인쇄", BraneVex.Constants.Login.USERID,
                         BraneVex.Constants.Login.USERPID,
                         BraneVex.Constants.Login.USERNAME,
                         leaveList,
                         ServerYearMonthDay10,
                         CurrentDateTimeType5);
                }

                IxveNix.Win.DataAccess.WriteHistoryCash(_writeSearchString,
                        Name, "인쇄", BraneVex.Constants.Login.USERID,
                        BraneVex.Constants.Login.USERPID,
                        BraneVex.Constants.Login.USERNAME,
                        leaveList,
                        ServerYearMonthDay10,
                        CurrentDateTimeType5);

                // Logs the count and total text exactly as shown in the right-hand boxes, with
                // their separators.
                IxveNix.Win.DataAccess.WriteHistoryCash("건수[" + txtRightTotalCount.Text + "], 금액[" + txtRightTotal.Text + "]",
                      Name, "인쇄", BraneVex.Constants.Login.USERID,
                      BraneVex.Constants.Login.USERPID,
                      BraneVex.Constants.Login.USERNAME,
                      leaveList,
                      ServerYearMonthDay10,
                      CurrentDateTimeType5);
                #endregion 히스토리

                #endregion 인쇄 체크
                // PrintDataFast handles its own errors, so the finally block here runs as soon as
                // the report form has been shown or the failure reported.
                PrintDataFast();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                btnPrint.Enabled = true;
            }
        }

        #region PrintDataFast
        /// <summary>
        /// PrintDataFast
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                string yearStart = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN,
                                                            Cash.CASHGUBUNBASIC,
                                                            _cashYear,
                                                            Cash.CASHDAY,
                                                            Cash.INPUTMETHOD);

                #region 출력 
                #region 검색조건
                ArrayList whereList = new ArrayList();
                whereList.Add(new DictionaryEntry("IODATE1",
                    new DictionaryEntry(Convert.ToInt32(yearStart.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                whereList.Add(new DictionaryEntry("IO", 1));

                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" select code, sum(money) HEAPMONEY");
                sqlText.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                sqlText.AppendLine(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));
                sqlText.AppendLine(" group by code , iosections ");
                sqlText.AppendLine(" order by code ");
              
                DataSet ds = DataAccess.GetDataSet(sqlText.ToString());
                #endregion 검색조건

                #region 출력양식으로 변환
                // sCol and sType are parallel arrays of 17 entries: each type belongs to the
                // column name at the same position. Adding a column means inserting its type at
                // the same index.
                string[] sCol = new string[]{"CODE", "IOSECTION", "IODATE1", "IOPERS",
                                            "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC",
                                            "IOSECTIONS", "ID", "HEAP", "AFTER", "PART", "CASHGROUPNO", "CASHGROUPEACHNO"};

                string[] sType = new string[]{"System.String", "System.String", "System.String",
                                              "System.String", "System.Double", "System.String",
                                              "System.Double", "System.Int32", "System.Int32",
                                              "System.String", "System.String", "System.String",
                                              "System.Double", "System.Double", "System.String", "System.String", "System.Int32"};

                // ExtUtil.GetTable builds the empty report table from the two arrays. HEAP and
                // AFTER are never assigned in this method and stay empty.
                DataTable dt = ExtUtil.GetTable(sCol, sType);

                // nord numbers report rows from 1, continuing through any blank padding rows. fd
                // keeps the value derived from the latest row's CODE for the calrovan padding
                // rows.
                int nord = 1;
                string fd = "";

                // One report row is built for each right grid row, in the order the grid shows.
                foreach (DataGridViewRow dgvr in rightDataGridView.Rows)
                {
                    DataRow r = dt.NewRow();
                    r["CODE"] = Code.GetZero(dgvr.Cells["CODE"].Value.ToString());
                    // fd is overwritten on each pass, so after the loop it holds the value from
                    // the last row's CODE.
                    fd = Code.GetFd(dgvr.Cells["CODE"].Value.ToString());
                    // ID receives the same Code.GetZero result as CODE.
                    r["ID"] = Code.GetZero(dgvr.Cells["CODE"].Value.ToString());
                    r["IOSECTION"] = dgvr.Cells["IOSECTION"].Value.ToString();
                    r["IOSECTIONS"] = dgvr.Cells["IOSECTIONS"].Value.ToString();
                    r["PARTNER"] = dgvr.Cells["PARTNER"].Value.ToString();
                    r["IOPERS"] = dgvr.Cells["IOPERS"].Value.ToString();
                    // IOPERSID goes through Code.GetZero and then decimal before landing in the
                    // Double column.
                    r["IOPERSID"] = Convert.ToDecimal(Code.GetZero(dgvr.Cells["IOPERSID"].Value.ToString()));
                    r["MONEY"] = Code.GetZero(dgvr.Cells["MONEY"].Value.ToString());
                    r["ORD"] = nord;
                    nord++;
                    r["IO"] = 1;
                    r["IODATE1"] = dgvr.Cells["IODATE1"].Value.ToString();
                    r["ETC"] = dgvr.Cells["ETC"].Value.ToString();
                    r["PART"] = dgvr.Cells["PART"].Value.ToString();
                    // The group number is padded to four digits: "7" becomes "0007" and "123"
                    // becomes "0123". A value that is not numeric throws, and the catch below
                    // aborts the print.
                    r["CASHGROUPNO"] = string.Format("{0:0000}", Convert.ToInt32(dgvr.Cells["CASHGROUPNO"].Value.ToString()));
                    r["CASHGROUPEACHNO"] = Code.GetZero(dgvr.Cells["CASHGROUPEACHNO"].Value.ToString());
                    dt.Rows.Add(r);
                }

                #region 공백 + 50명중 마지막것으로
                // In the calrovan environment, blank rows are added so the report fills 50-row
                // blocks.
                if (LanroTec.C_ENV.Equals("calrovan"))
                {
                    double cnt = rightDataGridView.Rows.Count;
                    // divCeil is the number of complete 50-row blocks (by truncation) and divEtc
                    // the remainder.
                    double divCnt = cnt / 50;
                    double divCeil = Math.Truncate(divCnt);
                    double divEtc = cnt % 50;
                    double gongbaek = 0;

                    // Examples: 30 rows give divCeil 0, so 50 - 30 = 20 blanks. 73 rows give
                    // divCeil 1 and divEtc 23, so 50 - 23 = 27 blanks, 100 rows in all. 50 or 100
                    // rows give divEtc 0 and a gongbaek of 0 or -50, so the loop adds none.
                    if (divCeil == 0 || divEtc == 0)
                    {
                        gongbaek = 50 - cnt;
                    }
                    else
                    {
                        gongbaek = cnt - (50 * divCeil);
                        gongbaek = 50 - gongbaek;
                    }

                    for (double a = 0; a < gongbaek; a++)
                    {
                        DataRow r = dt.NewRow();
                        // Padding rows carry only CODE (the last fd), ORD and IO; every other
                        // column stays empty.
                        r["CODE"] = fd;
                        r["ORD"] = nord;
                        nord++;
                        r["IO"] = 1;
                        dt.Rows.Add(r);
                    }
                }
                #endregion 공백 + 50명중 마지막것으로
                #region 50명 미만일때 자름

                #region LastDataCheck
                // In the soltafen environment, fewer than 40 rows are padded up to 40. For
                // example, 33 rows get 7 blank rows that carry only ORD; 40 or more rows get none.
                if (LanroTec.C_ENV.Equals("soltafen"))
                {
                    if (rightDataGridView.RowCount < 40)
                    {
                        int remainRowCnt = 40 - rightDataGridView.RowCount;
                        for (int a = 0; a < remainRowCnt; a++)
                        {
                            DataRow r = dt.NewRow();
                            r["ORD"] = nord;
                            nord++;
                            dt.Rows.Add(r);
                        }
                    }
                }
                #endregion LastDataCheck
                #endregion

                #endregion 출력양식으로 변환

                #endregion 출력

                // The report form is configured through its fields and shown without blocking this
                // form.
                새레포트출력 frm = new 새레포트출력();
                frm._title = "수 입 명 세 표";
                // In the soltafen environment, the subtitle carries the grid's row count, which
                // excludes the padding rows.
                if (LanroTec.C_ENV.Equals("soltafen"))
                    frm._subTitle = rightDataGridView.RowCount.ToString();
                // Compares the two pickers' text: when equal, the span shows one date; otherwise
                // "start ~ end", each part formatted by GetTimeType2.
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) +
                                " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                }
                // _totalPcount is the grid's row count, not dt's, so it excludes the blank padding
                // rows.
                frm._totalPcount = rightDataGridView.Rows.Count;
                frm._reportName = "spanindetaillist_fggn.frx";
                frm._printMode = false;
                frm._dataTable = dt;
                // Show returns at once; the report form keeps its own reference to dt.
                frm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion PrintDataFast
        #endregion 인쇄

        #region 엑셀
        /// <summary>
        /// Export: removes today's output file, writes the stored template to disk, then fills it
        /// through Excel.
        /// </summary>
        private void btnSbList_Click(object sender, EventArgs e)
        {
            // _dbReportName selects the template row in the database. _fileReportName appends the
            // server date digits, so each day's export gets its own file name.
            _dbReportName = "인계표.xlsx";
            _fileReportName = "인계표" + DimodeDate.GetServerYearMonthDay10().Replace("-", "") + ".xlsx";
            string rightFile = Constants.CASHREPORTSTORAGE
                              + _fileReportName;

            try
            {
                // File.Delete does not throw when the file is missing. An exception here means the
                // file exists but cannot be removed, so the handler asks the user to close it in
                // Excel and stops.
                System.IO.File.Delete(rightFile);
            }
            catch (Exception ex)
            {
                InformationMessage("엑셀 프로그램으로 열린 [" + _fileReportName + "]을 닫아주세요.");
                return;
            }

            // The template must be on disk before AccountList opens a file with the same
            // _fileReportName. If nothing is written, that open fails and AccountList's catch
            // reports it.
            MakeReportToLocal();
            AccountList();
        }
        #region MakeReportToLocal
        //
        private void MakeReportToLocal()
        {
            // Copies the template bytes stored in the database to CASHREPORTSTORAGE +
            // _fileReportName, unless a local copy at least as new as the stored timestamp already
            // exists.
            try
            {
                StringBuilder sqlTemp = new StringBuilder();

                #region sql
                sqlTemp.AppendLine(" SELECT *");
                sqlTemp.AppendLine(" FROM " + TableNames.RIMAGE);
                // The template row is chosen by GUBUN '재정' and an RFILENAME equal to
                // _dbReportName, inserted into the statement as literal text.
                sqlTemp.AppendLine(" WHERE GUBUN ='재정' AND RFILENAME = '" + _dbReportName + "' ");
                #endregion 리포트불러오기

                #region result
                DataSet ds = DataAccess.GetDataSet(sqlTemp.ToString());
                // With no result table or no row, it returns without writing anything and without
                // a message.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
                DataTable dt = ds.Tables[0];

                // RIMAGE holds the whole file as bytes. SDATE and STIME hold the stored date and
                // time that the local copy is compared against.
                Byte[] TempRimage = (Byte[])dt.Rows[0]["RIMAGE"];
                string sdate = dt.Rows[0]["SDATE"].ToString();
                string stime = dt.Rows[0]["STIME"].ToString();
                // A blank date or time also returns without writing a file.
                if (sdate.Equals("")) return;
                if (stime.Equals("")) return;
                // ParseExact requires exactly yyyy-MM-dd HH:mm:ss. A single-digit hour like
                // 9:05:00 fails, and the catch reports it.
                DateTime fileDate = DateTime.ParseExact(sdate + " " + stime, "yyyy-MM-dd HH:mm:ss", null);
                #endregion result

                #region File Create
                if (dt.Rows[0]["RIMAGE"] != DBNull.Value)
                {
                    string tempf = Constants.CASHREPORTSTORAGE
                              + _fileReportName;
                    if (System.IO.File.Exists(tempf))
                    {
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(tempf);
                        string[] a = {fileInfo.Name
                                            , fileInfo.FullName
                                            ,fileInfo.LastWriteTime.ToString("yyyy-MM-dd")
                                            , fileInfo.LastWriteTime.ToString("HH:mm:ss")};
                        // A local file last written before the stored timestamp is overwritten;
                        // one written at or after it is kept as it is.
                        if (fileInfo.LastWriteTime < fileDate)
                        {
                            System.IO.FileStream FS;
                            // 파일을 바이너리로 만듭니다.
                            FS = new System.IO.FileStream(tempf, System.IO.FileMode.Create);

                            // C# 에서는 아래와 같이 바로 읽을 수 없으므로 우선 바이트에 담고, 
                            // 바이트 데이터를 read 한 만큼 바이너리로 만듭니다.

                            FS.Write(TempRimage, 0, TempRimage.Length);
                            // FileMode.Create truncates existing content, so the file holds
                            // exactly the stored bytes. Closing the stream releases the handle so
                            // Excel can open the file next.
                            FS.Close();
                        }
                    }
                    else
                    {
                        // When no local file exists, the bytes are written without any date check.
                        System.IO.FileStream FS;
                        // 파일을 바이너리로 만듭니다.
                        FS = new System.IO.FileStream(tempf, System.IO.FileMode.Create);

                        // C# 에서는 아래와 같이 바로 읽을 수 없으므로 우선 바이트에 담고, 
                        // 바이트 데이터를 read 한 만큼 바이너리로 만듭니다.

                        FS.Write(TempRimage, 0, TempRimage.Length);
                        FS.Close();
                    }
                }
                #endregion File Create
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion MakeReportToLocal


        /// <summary>
        /// Opens the template in a visible Excel instance and writes category sums for the picker
        /// span into fixed rows and columns, using each row's column A value to choose the part.
        /// </summary>
        private void AccountList()
        {
            // IDs of Excel processes already running are recorded first, so the cleanup in the
            // catch kills only instances started after this point.
            System.Collections.Generic.List<int> excelIdsBefore = new System.Collections.Generic.List<int>();
            foreach (Process p in Process.GetProcessesByName("EXCEL"))
                excelIdsBefore.Add(p.Id);
            try
            {
                // Creating Excel.Application starts Excel through COM. Visible is set to true so
                // the user sees the sheet fill, and on success the workbook stays open for them.
                app = new Excel.Application();
                object missing = System.Reflection.Missing.Value;
                app.Visible = true;

                workbooks = app.Workbooks;


                // The path is built from the program folder plus the report\재정 subfolders and
                // _fileReportName.
                string pathOri = Application.StartupPath + "\\report\\재정\\" + _fileReportName;
                // Every optional parameter of Workbooks.Open receives Missing.Value, so Excel uses
                // its defaults.
                workbook = workbooks.Open(pathOri, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                // All writes go to whichever sheet is active when the workbook opens.
                worksheet1 = (Excel.Worksheet)workbook.ActiveSheet;

                #region 데이터 내보내기

                #region 500 600번대
                // Each type string is a ready-made quoted IOSECTIONS list for the IN clause. typem
                // holds three names, so its column adds up three sections.
                string typei = "'일반'";
                string typej = "'십일조'";
                string typek = "'감사'";
                string typel = "'심방감사'";
                string typem = "'추수', '성탄', '부활'";
                string typen = "'선교'";
                string typeo = "'남성구역'";
                string typep = "'여성구역'";
                string typeq = "'유치부'";
                string typer = "'유년부'";
                string types = "'초등부'";
                string typet = "'중고등부'";
                string typeu = "'건축'";
                string typev = "'한끼금식'";
                string typew = "'평양심장병원건축'";
                string typex = "'사랑과행복나눔감사'";
                string typey = "'새벽감사'";
                string typez = "'은혜의빵(심방병원)'";

                #endregion

                // The picker text without dashes gives the yyyyMMdd form that the helpers'
                // Substring parsing requires.
                string datef = timeIODateStart.Value.Replace("-", "");
                string datet = timeIODateEnd.Value.Replace("-", "");

                Decimal moneyd = new Decimal();
                int irow = 0;
                int icol = 0;
                // field stays empty and is written to any cell whose sum is zero, so the cell
                // shows blank rather than 0.
                string field = "";
                irow = 2;
                // Row 2, column A receives the span text, built as start 부터 end with GetTimeType2.
                worksheet1.Cells[irow, 1] = DimodeDate.GetTimeType2(timeIODateStart.Value) + "부터 " + DimodeDate.GetTimeType2(timeIODateEnd.Value);

                #region 일요일

                irow = 4;
                // Sunday block: template row 4 only. Each block writes 17 category sums into
                // columns 2 to 4 and 6 to 19, leaving column 5 for the early-morning cell.
                for (int i = 4; i <= 4; i++)
                {
                    // Column A's Value2 for the row goes through Code.GetFd and becomes the PART
                    // filter, so the template's text decides which part each row totals.
                    string codes = Code.GetFd(((Excel.Range)worksheet1.Cells[i, 1]).Rows.Value2);
                    // The part code is written to the console for tracing; the sheet is not
                    // affected.
                    Console.WriteLine(codes);

                    #region I 일반
                    // Every cell is one SUM query. With 11 template rows × 17 categories plus the
                    // early-morning cell, one export runs 188 queries.
                    moneyd = GetSumDaeCollect(datef, datet, codes, typei);

                    icol = 2;
                    // A zero sum writes the empty field, so the cell appears blank in the
                    // template.
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region J 십일조
                    moneyd = GetSumDaeCollect(datef, datet, codes, typej);
                    icol = 3;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region K 감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typek);
                    icol = 4;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region M 심방감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typel);
                    // Column 5 is skipped here; it belongs to the early-morning thanks total
                    // written after the Saturday block.
                    icol = 6;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region N 성탄추수부활
                    moneyd = GetSumDaeCollect(datef, datet, codes, typem);
                    icol = 7;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region O 선교
                    moneyd = GetSumDaeCollect(datef, datet, codes, typen);
                    icol = 8;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion

                    #region Q 남선
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeo);
                    icol = 9;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region R 여선
                    moneyd = GetSumDaeCollect(datef, datet, codes, typep);
                    icol = 10;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region S 유치부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeq);
                    icol = 11;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region T 유년부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typer);
                    icol = 12;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region U 초등부
                    moneyd = GetSumDaeCollect(datef, datet, codes, types);
                    icol = 13;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region V 중고등부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typet);
                    icol = 14;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region W 건축
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeu);
                    icol = 15;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region X 한끼
                    moneyd = GetSumDaeCollect(datef, datet, codes, typev);
                    icol = 16;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Y 평양건축
                    moneyd = GetSumDaeCollect(datef, datet, codes, typew);
                    icol = 17;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Z 나눔감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typex);
                    icol = 18;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region AA 은혜
                    moneyd = GetSumDaeCollect(datef, datet, codes, typez);
                    icol = 19;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                }
                #endregion 일요일

                #region 토요일
                // Saturday block: rows 6 to 9, with the same columns and categories.
                // GetSumDaeCollect includes every date in the span, not only Saturdays.
                for (int i = 6; i <= 9; i++)
                {
                    // As in the Sunday block, each row's part comes from its own column A text.
                    string codes = Code.GetFd(((Excel.Range)worksheet1.Cells[i, 1]).Rows.Value2);
                    Console.WriteLine(codes);

                    #region I 일반
                    moneyd = GetSumDaeCollect(datef, datet, codes, typei);

                    icol = 2;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region J 십일조
                    moneyd = GetSumDaeCollect(datef, datet, codes, typej);
                    icol = 3;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region K 감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typek);
                    icol = 4;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region M 심방감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typel);
                    icol = 6;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region N 성탄추수부활
                    moneyd = GetSumDaeCollect(datef, datet, codes, typem);
                    icol = 7;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region O 선교
                    moneyd = GetSumDaeCollect(datef, datet, codes, typen);
                    icol = 8;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion

                    #region Q 남선
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeo);
                    icol = 9;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region R 여선
                    moneyd = GetSumDaeCollect(datef, datet, codes, typep);
                    icol = 10;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region S 유치부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeq);
                    icol = 11;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region T 유년부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typer);
                    icol = 12;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region U 초등부
                    moneyd = GetSumDaeCollect(datef, datet, codes, types);
                    icol = 13;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region V 중고등부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typet);
                    icol = 14;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region W 건축
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeu);
                    icol = 15;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region X 한끼
                    moneyd = GetSumDaeCollect(datef, datet, codes, typev);
                    icol = 16;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Y 평양건축
                    moneyd = GetSumDaeCollect(datef, datet, codes, typew);
                    icol = 17;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Z 나눔감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typex);
                    icol = 18;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region AA 은혜
                    moneyd = GetSumDaeCollect(datef, datet, codes, typez);
                    icol = 19;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                }
                #endregion 토요일

                #region 새벽감사 - 공통
                // Early-morning thanks (typey) goes only into row 7, column 5. The blank part
                // means the sum covers every part, and the Saturday loop never writes that column.
                for (int i = 7; i <= 7; i++)
                {
                    // Passing "" as tPart makes GetSumDaeCollect skip its PART condition.
                    moneyd = GetSumDaeCollect(datef, datet, "", typey);
                    icol = 5;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                }
                #endregion 새벽감사 - 공통

                #region 수요일
                // Wednesday block: rows 11 to 13 use GetSumDaeCollect, so records from any day in
                // the span count.
                for (int i = 11; i <= 13; i++)
                {
                    // Each row's part filter again comes from its column A text via Code.GetFd.
                    string codes = Code.GetFd(((Excel.Range)worksheet1.Cells[i, 1]).Rows.Value2);
                    Console.WriteLine(codes);

                    #region I 일반
                    moneyd = GetSumDaeCollect(datef, datet, codes, typei);

                    icol = 2;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region J 십일조
                    moneyd = GetSumDaeCollect(datef, datet, codes, typej);
                    icol = 3;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region K 감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typek);
                    icol = 4;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region M 심방감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typel);
                    icol = 6;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region N 성탄추수부활
                    moneyd = GetSumDaeCollect(datef, datet, codes, typem);
                    icol = 7;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region O 선교
                    moneyd = GetSumDaeCollect(datef, datet, codes, typen);
                    icol = 8;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion

                    #region Q 남선
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeo);
                    icol = 9;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region R 여선
                    moneyd = GetSumDaeCollect(datef, datet, codes, typep);
                    icol = 10;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region S 유치부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeq);
                    icol = 11;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region T 유년부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typer);
                    icol = 12;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region U 초등부
                    moneyd = GetSumDaeCollect(datef, datet, codes, types);
                    icol = 13;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region V 중고등부
                    moneyd = GetSumDaeCollect(datef, datet, codes, typet);
                    icol = 14;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region W 건축
                    moneyd = GetSumDaeCollect(datef, datet, codes, typeu);
                    icol = 15;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region X 한끼
                    moneyd = GetSumDaeCollect(datef, datet, codes, typev);
                    icol = 16;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Y 평양건축
                    moneyd = GetSumDaeCollect(datef, datet, codes, typew);
                    icol = 17;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Z 나눔감사
                    moneyd = GetSumDaeCollect(datef, datet, codes, typex);
                    icol = 18;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region AA 은혜
                    moneyd = GetSumDaeCollect(datef, datet, codes, typez);
                    icol = 19;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                }
                #endregion 수요일

                #region 수요일 날짜만
                // Rows 16 and 17 use GetSumDaeWednesdayCollect, so only records dated on
                // Wednesdays within the span count.
                for (int i = 16; i <= 17; i++)
                {
                    string codes = Code.GetFd(((Excel.Range)worksheet1.Cells[i, 1]).Rows.Value2);
                    Console.WriteLine(codes);

                    #region I 일반
                    // Each cell builds its own Wednesday date list, since the helper recomputes
                    // the list on every call.
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typei);

                    icol = 2;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region J 십일조
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typej);
                    icol = 3;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region K 감사
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typek);
                    icol = 4;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region M 심방감사
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typel);
                    icol = 6;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region N 성탄추수부활
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typem);
                    icol = 7;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region O 선교
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typen);
                    icol = 8;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion

                    #region Q 남선
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typeo);
                    icol = 9;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region R 여선
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typep);
                    icol = 10;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region S 유치부
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typeq);
                    icol = 11;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region T 유년부
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typer);
                    icol = 12;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region U 초등부
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, types);
                    icol = 13;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region V 중고등부
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typet);
                    icol = 14;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region W 건축
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typeu);
                    icol = 15;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region X 한끼
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typev);
                    icol = 16;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Y 평양건축
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typew);
                    icol = 17;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Z 나눔감사
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typex);
                    icol = 18;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region AA 은혜
                    moneyd = GetSumDaeWednesdayCollect(datef, datet, codes, typez);
                    icol = 19;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                }
                #endregion 수요일 날짜만

                #region 온라인헌금(화) 수요일에 일반적으로다넣어서
                // Row 20 sets its part to the literal 온라인헌금 instead of reading column A, and sums
                // only Tuesday records in the span.
                for (int i = 20; i <= 20; i++)
                {
                    string codes = "온라인헌금";
                    Console.WriteLine(codes);

                    #region I 일반
                    // GetSumDaeTuesdayCollect always filters by this part, so records of other
                    // parts on Tuesdays are excluded.
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typei);

                    icol = 2;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region J 십일조
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typej);
                    icol = 3;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region K 감사
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typek);
                    icol = 4;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region M 심방감사
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typel);
                    icol = 6;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region N 성탄추수부활
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typem);
                    icol = 7;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region O 선교
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typen);
                    icol = 8;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion

                    #region Q 남선
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typeo);
                    icol = 9;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region R 여선
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typep);
                    icol = 10;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region S 유치부
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typeq);
                    icol = 11;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region T 유년부
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typer);
                    icol = 12;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region U 초등부
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, types);
                    icol = 13;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region V 중고등부
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typet);
                    icol = 14;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region W 건축
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typeu);
                    icol = 15;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region X 한끼
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typev);
                    icol = 16;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Y 평양건축
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typew);
                    icol = 17;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region Z 나눔감사
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typex);
                    icol = 18;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                    #region AA 은혜
                    moneyd = GetSumDaeTuesdayCollect(datef, datet, codes, typez);
                    icol = 19;
                    if (moneyd == 0)
                    {
                        worksheet1.Cells[i, icol] = field;
                    }
                    else
                    {
                        worksheet1.Cells[i, icol] = moneyd;
                    }
                    #endregion
                }
                #endregion 온라인헌금(화)


                // The completion message appears with Excel still open and visible; nothing here
                // saves or closes the workbook.
                InformationMessage("헌금인계내역 엑셀양식 출력을 완료하였습니다.");

                #endregion 데이터 내보내기

            }
            catch (Exception ex)
            {
                // On any failure, the error is reported, Excel is told to quit, and the interop
                // fields are cleared.
                DisplayError(Name, ex.Message, ex);

                if (app != null) app.Quit();

                if (workbook != null)
                    workbook = null;

                if (worksheet1 != null)
                    worksheet1 = null;

                if (app != null)
                    app = null;

                // Only EXCEL processes missing from the earlier list and showing an empty
                // MainWindowTitle are killed. Instances the user already had open, and new ones
                // with a window, keep running.
                Process[] ps = Process.GetProcessesByName("EXCEL");
                for (int j = 0; j < ps.Length; j++)
                {
                    if (!excelIdsBefore.Contains(ps[j].Id) && ps[j].MainWindowTitle == "")
                    {
                        ps[j].Kill();
                    }
                }
            }
            finally
            {
            }
        }
        #endregion 엑셀
    }
}
