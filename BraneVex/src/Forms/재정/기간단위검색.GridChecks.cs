/*
 * Event handlers for a period-search form. They fill a ratio box from two pairs of totals and
 * derive the date range and fiscal year from the year and month combos or from a span-picker
 * popup. They also rebuild a fiscal year's TYPE '1' summary rows in the database from the
 * per-entry table, and drive the 선택 column of the receipts and expenditure grids from depth-step
 * and zero-filter check boxes. Each grid has an "all" box and step boxes; the step handlers
 * briefly unhook the "all" handler so that clearing the "all" box does not reset every step box. A
 * helper window is opened beside the form on label click or hover.
 */
using BraneVex.Forms.공통;
using FastReport;
using FastReport.Export.Pdf;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.CaldalixUtils;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;
using static BraneVex.Constants;

namespace BraneVex.Forms.재정
{
    public partial class 기간단위검색 : DimodeBaseSDI
    {

        private void btnReference_Click(object sender, EventArgs e)
        {

            // A ratio is computed only when the base total has text other than "", "0" or "0.00";
            // otherwise the ratio box is blanked, which also avoids dividing by zero for those
            // inputs.
            if (!txtTBEFORETOTAL1.Text.Equals("") && !txtTBEFORETOTAL1.Text.Equals("0") && !txtTBEFORETOTAL1.Text.Equals("0.00"))
            {
                decimal div = 0;
                if ((txtTHEAPTOTAL1.Text.Equals("") || txtTHEAPTOTAL1.Text.Equals("0")) || txtTHEAPTOTAL1.Text.Equals("0.00"))
                {
                    // An empty or zero numerator always yields 0 here, so the box is cleared just
                    // below.
                    div = Convert.ToDecimal("0") * 100 / Convert.ToDecimal(txtTBEFORETOTAL1.Text);
                    txtRATIO1.Text = string.Format("{0:#,##0}", div);
                }
                else
                {
                    // Percentage rounded to a whole number with thousands separators, e.g. 250 /
                    // 1000 * 100 = 25 gives "25" and 1 / 3 * 100 = 33.33 gives "33".
                    div = Convert.ToDecimal(txtTHEAPTOTAL1.Text) * 100 / Convert.ToDecimal(txtTBEFORETOTAL1.Text);
                    txtRATIO1.Text = string.Format("{0:#,##0}", div);
                }

                // A ratio that rounds to "0" (e.g. 4 / 1000 * 100 = 0.4) is shown as blank instead
                // of zero.
                if (txtRATIO1.Text.Equals("0") || txtRATIO1.Text.Equals("0.00"))
                {
                    txtRATIO1.Text = "";
                }

            }
            else
            {
                txtRATIO1.Text = "";
            }

            // Second column pair, same rules as the first: blank or zero base total blanks the
            // ratio, and a ratio rounding to "0" is blanked.
            if (!txtTBEFORETOTAL2.Text.Equals("") && !txtTBEFORETOTAL2.Text.Equals("0") && !txtTBEFORETOTAL2.Text.Equals("0.00"))
            {
                decimal div = 0;
                if ((txtTHEAPTOTAL2.Text.Equals("") || txtTHEAPTOTAL2.Text.Equals("0")) || txtTHEAPTOTAL2.Text.Equals("0.00"))
                {
                    div = Convert.ToDecimal("0") * 100 / Convert.ToDecimal(txtTBEFORETOTAL2.Text);
                    txtRATIO2.Text = string.Format("{0:#,##0}", div);
                }
                else
                {
                    div = Convert.ToDecimal(txtTHEAPTOTAL2.Text) * 100 / Convert.ToDecimal(txtTBEFORETOTAL2.Text);
                    txtRATIO2.Text = string.Format("{0:#,##0}", div);
                }

                if (txtRATIO2.Text.Equals("0") || txtRATIO2.Text.Equals("0.00"))
                {
                    txtRATIO2.Text = "";
                }


            }
            else
            {
                txtRATIO2.Text = "";
            }
        }

        /// <summary>
        /// chkLast is offered only while chkNotPrintZero is checked.
        /// </summary>
        private void chkNotPrintZero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNotPrintZero.Checked)
                {
                    chkLast.Visible = true;
                }
                else
                {
                    chkLast.Visible = false;
                    // Unchecking also clears chkLast so a hidden box cannot stay in effect.
                    chkLast.Checked = false;
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos must have a selection; SelectedIndex is zero-based, so adding 1
                // turns it into the month number passed to MakeDayFromTo8, which writes the range
                // into the two date pickers by ref.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    CaldalixDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC,
                        comboYear.Text, comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                //회계연도
                _cashYear = CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
                // The fiscal year is recomputed from the start picker even when no range was
                // rebuilt, so it always follows the current start date.
                lblYear.Text = _cashYear; //회계년도
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one span popup is kept: an existing one is closed before a new one replaces
                // the field.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }


                _frmSpanSelect = new 공통.기간선택();
                // The popup reports its choice back through CallBackSelectDay.
                _frmSpanSelect.FormSendEvent += CallBackSelectDay;
                _frmSpanSelect.MdiParent = ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Placed at the start picker's X and 70 pixels below its Y.
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, (timeIODateStart.Location.Y + 70));
                _frmSpanSelect.Show();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // The range is changed only when both days are non-empty; a half-filled choice
                // leaves both pickers as they were, and a null argument throws here and is
                // reported through DisplayError.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Recomputes the fiscal year from the start picker first, so SetResAll rebuilds the year
        /// of the range currently shown.
        /// </summary>
        private void btnResAll_Click(object sender, EventArgs e)
        {
            //회계년도
            _cashYear = CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

            // Settlement runs only when CASHRESYN is empty or exactly "Y".
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // With CASHLOCKYN "Y" (any case), isEndData is asked about the start day of the
                // fiscal year, and a true result stops here before anything is deleted.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    #region 결산체크
                    string tday = Cash.CASHDAY;

                    string cashDay = CaldalixDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, _cashYear, tday, Cash.INPUTMETHOD);

                    if (CashCode.isEndData(cashDay))
                        return;

                    #endregion
                }
                SetResAll();
            }
        }

        /// <summary>
        /// Rebuilds one fiscal year's TYPE '1' rows: logs a start entry, checks the year, deletes
        /// the old rows, normalizes two nullable columns, inserts grouped totals from
        /// CASHGUBUNEACH, then tells the user and logs an end entry.
        /// </summary>
        private void SetResAll()
        {
            try
            {
                string currentDate = CaldalixDate.GetServerYearMonthDay10();
                string dateString = CaldalixDate.GetCurrentDateTimeType5();

                ArrayList gubunList = new ArrayList();
                // A single placeholder entry passed to both history log calls.
                gubunList.Add(new DictionaryEntry("-1", "없음"));

                string logStr = "전체결산 시작";
                IxveNix.Win.DataAccess.WriteHistoryCash(logStr, Name, "전체결산", Login.USERID, Login.USERPID, Login.USERNAME, gubunList, currentDate, dateString);

                // The start entry is already written before this check; a null, non-numeric or
                // non-four-digit year (e.g. a five-digit value) returns with no end entry and no
                // message.
                if (_cashYear == null || !Regex.IsMatch(_cashYear, "^[0-9]+$"))
                    return;
                if (_cashYear.Length != 4)
                    return;

                //기존결산 데이타 삭제
                string sum = "DELETE FROM " + Cash.CASHGUBUN + " WHERE [YEAR] = '" + _cashYear + "' AND TYPE = '1'";

                // Removes only the TYPE '1' rows of this year from CASHGUBUN, so the INSERT below
                // does not stack on an earlier run.
                int executeNonQuery = DataAccess.Execute(sum, Name, "삭제");

                StringBuilder sqlQueries = new StringBuilder();


                sqlQueries = new StringBuilder();
                // These two updates touch every row of CASHGUBUN, not only this year, setting null
                // INCASHCODE to '' and null INCASHORD to 99.
                sqlQueries.AppendLine(" UPDATE [" + Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null ");
                executeNonQuery = DataAccess.Execute(sqlQueries.ToString(), Name, "결산");
                sqlQueries = new StringBuilder();
                sqlQueries.AppendLine(" UPDATE [" + Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null ");
                executeNonQuery = DataAccess.Execute(sqlQueries.ToString(), Name, "결산");


                // One row is inserted per distinct IODATE1 and classification combination of the
                // year; each statement runs as its own Execute call.
                sqlQueries = new StringBuilder();
                //쿼리
                sqlQueries.AppendLine(" INSERT INTO [" + Cash.CASHGUBUN + "] ");
                sqlQueries.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                sqlQueries.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                // CODE fills both ID and CODE; the next line puts the group's row count into
                // IOPERSID and its money sum into MONEY.
                sqlQueries.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                // IOWRITEDATE gets SQL Server's current time as a float day count; MONTH is the
                // first six characters of IODATE1 as text, so a yyyyMMdd value becomes yyyyMM.
                sqlQueries.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "' , INCASHCODE, INCASHORD");
                sqlQueries.AppendLine(" FROM " + Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                sqlQueries.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                executeNonQuery = DataAccess.Execute(sqlQueries.ToString(), Name, "결산");


                // Reached only if every statement succeeded; the grids are not refreshed, hence
                // the prompt to search again.
                InformationMessage("전체 결산을 완료 하였습니다. 다시 검색해 주세요.");

                currentDate = CaldalixDate.GetServerYearMonthDay10();
                dateString = CaldalixDate.GetCurrentDateTimeType5();

                logStr = "전체결산 종료";
                // The end entry is logged only on success; any exception skips it and goes to
                // DisplayError.
                IxveNix.Win.DataAccess.WriteHistoryCash(logStr, Name, "전체결산", Login.USERID, Login.USERPID, Login.USERNAME, gubunList, currentDate, dateString);
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// checkedSave is a form field, also used by the expenditure side, that keeps the box's
        /// state while the step boxes change.
        /// </summary>
        private void chkIGridAllChk_CheckedChanged(object sender, EventArgs e)
        {
            checkedSave = chkIGridAllChk.Checked;
            if (chkIGridAllChk.Checked)
            {
                // Each step box that changes value runs its own handler, which forces this box to
                // false with this handler detached.
                chkI1Step.Checked = true; chkI2Step.Checked = true; chkI3Step.Checked = true; chkI4Step.Checked = true;
            }
            else
            { 
                chkI1Step.Checked = false; chkI2Step.Checked = false; chkI3Step.Checked = false; chkI4Step.Checked = false;
            }
            // Restores the state those handlers overwrote; when it was true this re-enters the
            // handler once, and the nested run finds the step boxes already set, so no further
            // events fire.
            chkIGridAllChk.Checked = checkedSave;
            IGridCheckedUpdate();
        }

        /// <summary>
        /// Any step change clears the "all" box; the handler is detached while doing so, otherwise
        /// the "all" handler would rewrite all four step boxes.
        /// </summary>
        private void chkI1Step_CheckedChanged(object sender, EventArgs e)
        {
            chkIGridAllChk.CheckedChanged -= new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            chkIGridAllChk.Checked = false;
            chkIGridAllChk.CheckedChanged += new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            // The grid is then recomputed from the remaining boxes.
            IGridCheckedUpdate();
        }

        private void chkI2Step_CheckedChanged(object sender, EventArgs e)
        {
            chkIGridAllChk.CheckedChanged -= new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            chkIGridAllChk.Checked = false;
            chkIGridAllChk.CheckedChanged += new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            IGridCheckedUpdate();
        }

        private void chkI3Step_CheckedChanged(object sender, EventArgs e)
        {
            chkIGridAllChk.CheckedChanged -= new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            chkIGridAllChk.Checked = false;
            chkIGridAllChk.CheckedChanged += new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            IGridCheckedUpdate();
        }

        /// <summary>
        /// The zero filter also clears the "all" box before refreshing.
        /// </summary>
        private void chkINonZero_CheckedChanged(object sender, EventArgs e)
        {
            chkIGridAllChk.CheckedChanged -= new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            chkIGridAllChk.Checked = false;
            chkIGridAllChk.CheckedChanged += new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            IGridCheckedUpdate();
        }

        /// <summary>
        /// Recomputes 선택 for every row from scratch: cleared first, then set when the row's DEPTH
        /// text ("1" to "4") matches a checked step box or the "all" box is on.
        /// </summary>
        private void IGridCheckedUpdate()
        {
            try
            {

                // An empty grid has nothing to mark.
                DataGridView dataGridView = receiptsTermDataGridView; if (dataGridView.Rows.Count == 0) return;

                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    dr.Cells["선택"].Value = false;
                    // A null DEPTH cell throws here; the outer catch reports it and the remaining
                    // rows are left as they were.
                    if (chkI1Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "1") dr.Cells["선택"].Value = true;
                    if (chkI2Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "2") dr.Cells["선택"].Value = true;
                    if (chkI3Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "3") dr.Cells["선택"].Value = true;
                    if (chkI4Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "4") dr.Cells["선택"].Value = true;
                    if (chkIGridAllChk.Checked) dr.Cells["선택"].Value = true;
                    try
                    {
                        // The zero filter runs last and overrides every earlier match, but only
                        // for a 당기 text of exactly "0"; e.g. "all" on, filter on and 당기 "0" leaves
                        // the row unselected.
                        if (chkINonZero.Checked && dr.Cells["당기"].Value.ToString() == "0") dr.Cells["선택"].Value = false;
                    }
                    catch
                    {
                        // A 당기 cell that cannot be read (e.g. null) unselects the row rather than
                        // stopping the loop.
                        dr.Cells["선택"].Value = false;
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Same flow as the receipts "all" box, for the expenditure grid and its four step boxes.
        /// </summary>
        private void chkOGridAllChk_CheckedChanged(object sender, EventArgs e)
        {
            checkedSave = chkOGridAllChk.Checked;
            if (chkOGridAllChk.Checked)
            {
                chkO1Step.Checked = true; chkO2Step.Checked = true; chkO3Step.Checked = true; chkO4Step.Checked = true;
            }
            else
            {
                chkO1Step.Checked = false; chkO2Step.Checked = false; chkO3Step.Checked = false; chkO4Step.Checked = false;
            }
            chkOGridAllChk.Checked = checkedSave;
            OGridCheckedUpdate();
        }

        /// <summary>
        /// Like the receipts step handlers: clears the "all" box without running its handler, then
        /// recomputes.
        /// </summary>
        private void chkO1Step_CheckedChanged(object sender, EventArgs e)
        {
            chkOGridAllChk.CheckedChanged -= new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            chkOGridAllChk.Checked = false;
            chkOGridAllChk.CheckedChanged += new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            OGridCheckedUpdate();
        }

        private void chkO2Step_CheckedChanged(object sender, EventArgs e)
        {
            chkOGridAllChk.CheckedChanged -= new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            chkOGridAllChk.Checked = false;
            chkOGridAllChk.CheckedChanged += new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            OGridCheckedUpdate();
        }

        private void chkO3Step_CheckedChanged(object sender, EventArgs e)
        {
            chkOGridAllChk.CheckedChanged -= new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            chkOGridAllChk.Checked = false;
            chkOGridAllChk.CheckedChanged += new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            OGridCheckedUpdate();
        }

        private void chkO4Step_CheckedChanged(object sender, EventArgs e)
        {
            chkOGridAllChk.CheckedChanged -= new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            chkOGridAllChk.Checked = false;
            chkOGridAllChk.CheckedChanged += new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            OGridCheckedUpdate();
        }

        /// <summary>
        /// Unlike the receipts side, this zero filter only refreshes and leaves the "all" box as it
        /// is.
        /// </summary>
        private void chkONonZero_CheckedChanged(object sender, EventArgs e)
        {
            OGridCheckedUpdate();
        }

        /// <summary>
        /// Same selection rules as IGridCheckedUpdate, applied to the expenditure grid with the O
        /// boxes.
        /// </summary>
        private void OGridCheckedUpdate()
        {
            try
            {

                DataGridView dataGridView = expenditureTermDataGridView; if (dataGridView.Rows.Count == 0) return;

                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    dr.Cells["선택"].Value = false;
                    if (chkO1Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "1") dr.Cells["선택"].Value = true;
                    if (chkO2Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "2") dr.Cells["선택"].Value = true;
                    if (chkO3Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "3") dr.Cells["선택"].Value = true;
                    if (chkO4Step.Checked && dr.Cells["DEPTH"].Value.ToString() == "4") dr.Cells["선택"].Value = true;
                    if (chkOGridAllChk.Checked) dr.Cells["선택"].Value = true;
                    try
                    {
                        // Only a 당기 text of exactly "0" is filtered out, and an unreadable cell
                        // also unselects the row.
                        if (chkONonZero.Checked && dr.Cells["당기"].Value.ToString() == "0") dr.Cells["선택"].Value = false;
                    }
                    catch
                    {
                        dr.Cells["선택"].Value = false;
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        private void receiptsTermDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicking the 선택 header flips the "all" box, whose handler then applies the new
                // state to every row.
                if (e.ColumnIndex == receiptsTermDataGridView.Columns["선택"].Index)
                {
                    chkIGridAllChk.Checked = !chkIGridAllChk.Checked;
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        private void expenditureTermDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same header toggle for the expenditure grid.
                if (e.ColumnIndex == expenditureTermDataGridView.Columns["선택"].Index)
                {
                    chkOGridAllChk.Checked = !chkOGridAllChk.Checked;
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            // Any open helper window is closed, so at most one is kept in _frmYou.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            Point p = Location;
            int w = Width;
            int h = Height;

            _frmYou = new 유튜브4();
            // Uses Owner when set, otherwise this form's own MDI parent.
            _frmYou.MdiParent = Owner ?? MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            // Opens flush with the form's right edge (X + Width) and 75 pixels below its top.
            _frmYou.Location = new Point(p.X + w, p.Y + 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Hover repeats the click behavior, so each hover event closes and re-creates the helper
        /// window.
        /// </summary>
        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            Point p = Location;
            int w = Width;
            int h = Height;

            _frmYou = new 유튜브4();
            _frmYou.MdiParent = Owner ?? MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(p.X + w, p.Y + 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }
    }
}
