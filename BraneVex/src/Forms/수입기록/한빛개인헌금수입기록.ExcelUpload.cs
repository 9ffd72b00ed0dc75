/*
 * Turns the pending entry values held in this form's fields into one queued SQL insert and handles
 * the form's small UI events. SetAddExpenditure first reads the classification row for the current
 * year and code from the basic cash table. It then combines that row's section numbers and labels
 * with the entry's date, amount, person and note fields, and appends the finished insert text to
 * _listSqlString without running it. The other handlers resize the window, move focus, filter key
 * input, rebuild the date range when the year changes and open a period-selection popup whose
 * callback fills the two date pickers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using BraneVex.Forms.공통;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using BraneVex.Forms.설치;

namespace BraneVex.Forms.수입기록
{
    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {
        #region 신규지출품의서 추가 Function...
        private void SetAddExpenditure()
        {
            try
            {
                // These defaults stay in place when the lookup returns no row, so the insert still
                // goes ahead with zero section numbers and "없음" labels.
                decimal iSEC1 = 0, iSEC2 = 0, iSEC3 = 0, iSEC4 = 0;
                string sIOSECTION = "없음", sIOSECTIONS = "없음";

                System.Text.StringBuilder sqlString = new System.Text.StringBuilder();
                sqlString.AppendLine(" SELECT ");
                // Each extra depth level adds three leading spaces, so depth 3 gets six spaces
                // before [section]. A depth outside 1 to 4 gives NULL.
                sqlString.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sqlString.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sqlString.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sqlString.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sqlString.AppendLine(" END AS [분류항목] ");
                sqlString.AppendLine(" ,[UNIQUE] AS CODE ");
                sqlString.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                sqlString.AppendLine(" ,[DEPTH] ");
                sqlString.AppendLine(" ,[HASCHILD] ");
                sqlString.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                sqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // A null _tcode becomes an empty string, and any single quotes in it are doubled
                // before it is put into the filter.
                sqlString.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + this._tyear + "' AND [CODE] = '" + (_tcode ?? "").Replace("'", "''") + "' ");
                DataSet ds = DataAccess.GetDataSet(sqlString.ToString());
                // Only the first matching row is used, even if several are returned.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each value goes through ToString before conversion. An empty or non-numeric
                    // value throws here, the catch block handles it, and nothing is queued.
                    iSEC1 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC1"].ToString());
                    iSEC2 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC2"].ToString());
                    iSEC3 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC3"].ToString());
                    iSEC4 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC4"].ToString());
                    sIOSECTION = Code.GetFd(ds.Tables[0].Rows[0]["전체항목"].ToString());
                    sIOSECTIONS = Code.GetFd(ds.Tables[0].Rows[0]["분류항목"].ToString());
                }

                System.Collections.ArrayList array = new System.Collections.ArrayList();
                array.Add(new System.Collections.DictionaryEntry("TYPE", 5));
                array.Add(new System.Collections.DictionaryEntry("IO", 1));
                // _tiodate1 is expected in a hyphenated year-month-day form. Removing the hyphens
                // gives an eight-digit yyyyMMdd integer, and the first six characters give yyyyMM
                // for MONTH. A string shorter than six characters makes Substring throw.
                array.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(_tiodate1.Replace("-", "").ToString())));
                array.Add(new System.Collections.DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString()));
                // _tcode must parse as a decimal here even though the lookup above accepted any
                // text.
                array.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToDecimal(_tcode)));
                array.Add(new System.Collections.DictionaryEntry("SEC1", iSEC1));
                array.Add(new System.Collections.DictionaryEntry("SEC2", iSEC2));
                array.Add(new System.Collections.DictionaryEntry("SEC3", iSEC3));
                array.Add(new System.Collections.DictionaryEntry("SEC4", iSEC4));
                // DateTime.Now is stored as an OLE Automation double, not as a formatted string.
                array.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                array.Add(new System.Collections.DictionaryEntry("UPDATEDATE", "getdate()"));
                array.Add(new System.Collections.DictionaryEntry("INPUTDATE", "getdate()"));
                array.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(_tmoney)));
                array.Add(new System.Collections.DictionaryEntry("ETC", this._tetc));
                array.Add(new System.Collections.DictionaryEntry("IOSECTION", sIOSECTION));
                // Trim removes the depth indentation the query added to 분류항목, so only the label
                // text is stored.
                array.Add(new System.Collections.DictionaryEntry("IOSECTIONS", sIOSECTIONS.Trim()));
                array.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(_tyear)));
                array.Add(new System.Collections.DictionaryEntry("WEEKS", _tweek));
                array.Add(new System.Collections.DictionaryEntry("IOPERSID", _tiopersid));
                array.Add(new System.Collections.DictionaryEntry("IOPERS", _tiopers));
                array.Add(new System.Collections.DictionaryEntry("PARTNER", _tpartner));
                array.Add(new System.Collections.DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                string insertQuery = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, array);
                // The statement is only collected here. Because this is the last step, a failure
                // anywhere above leaves _listSqlString unchanged.
                this._listSqlString.Add(insertQuery);
            }
            catch (Exception oEx)
            {
                // Every exception in the lookup or in building the row is shown to the user rather
                // than thrown back to the caller.
                this.DisplayError(this.Name, oEx.Message, oEx);
            }
            finally
            {
            }
        }
        #endregion

        #region 체크박스 이벤트...
        private void chkGbn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkGbn.Checked)
                {
                    // Checking widens the form by cashDv1's width plus a 10-pixel margin.
                    // Unchecking subtracts the same amount, so the two match only if cashDv1.Width
                    // has not changed in between.
                    this.Width = this.Width + cashDv1.Width + 10;
                }
                else
                {
                    this.Width = this.Width - cashDv1.Width - 10;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 이름 tap이벤트...
        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            // The automatic tab runs only when this platform flag is set.
            if (IxveNix.Win.Constants.Win8Point1)
            {
                // An entered registration number stops the move, and so does an empty name. Focus
                // moves on only when there is a name and no number.
                if (!txtId.Text.Trim().Equals(""))    // 등록번호가 있을 경우
                    return;
                if (txtName.Text.Trim().Equals(""))     // 등록번호나 명 중 하나
                    return;
                // SendKeys sends TAB to the active control, so focus moves to the next control in
                // tab order.
                System.Windows.Forms.SendKeys.Send("{TAB}");   // TAB키 입력
            }
        }
        #endregion

        #region 출납코드정의 이동버튼 클릭...
        private void bntTong_Click(object sender, EventArgs e)
        {
            현금출납용코드정의 frmt = new 현금출납용코드정의();
            // ShowDialog keeps this form blocked until the code-definition dialog is closed.
            frmt.ShowDialog();
        }
        #endregion

        #region 숫자 key Event...
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through. char.IsDigit also accepts Unicode decimal
            // digits from other scripts.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 현금년도 변경 이벤트...
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both combos have a selection. SelectedIndex plus
                // one turns the zero-based index into a month number, so index 0 gives month 1.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                // _cashYear is recalculated from the current start date even when the range above
                // was not rebuilt.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 기간선택 버튼 클릭...
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
                       
            try
            {
                // Any earlier popup is closed first, so only one period-selection window is open
                // at a time.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                _frmSpanSelect = new 기간선택();
                // The callback is attached to each new instance, so only the popup that is open
                // now can write the dates.
                _frmSpanSelect.FormSendEvent += new 기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // The popup opens 70 pixels below the start-date picker's location.
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception oEx)
            {
                this.DisplayError(this.Name, oEx.Message, oEx);
            }
            finally
            {

            }
        }

        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // If either date comes back empty, both pickers keep their current values.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception oEx)
            {
                this.DisplayError(this.Name, oEx.Message, oEx);
            }
            finally { }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, then the base
            // class finishes the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
