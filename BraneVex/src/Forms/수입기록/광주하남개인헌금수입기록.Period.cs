/*
 * Keeps daily offering summaries in step with individual offering entries, and handles date
 * changes, code lookup and saved preferences for this form. Changing the start date recomputes the
 * shared `_cashYear` and `_curJu`, reloads both income-code combos and clears the chosen code. The
 * settlement methods delete the TYPE '1' rows in the `Constants.Cash.CASHGUBUN` table and rebuild
 * them by grouping detail rows from `CASHGUBUNEACH`: `SetResDay1` does this for one day,
 * `SetResDay2` for every date in `_dayArrayList`, and `SetResAll` for a whole cash year. The
 * lookup form returns a code through `CallBackGetCode`, and preferences are saved to and read from
 * the OFFERINGINPUT registry section.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using BraneVex;
using BraneVex.Forms.공통;
using BraneVex.Forms.설치;
using System.Data.SqlClient;

namespace BraneVex.Forms.수입기록
{

    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        #region 일결산
        /// <summary>
        /// 일결산
        /// </summary>     
        private void btnResDay_Click(object sender, System.EventArgs e)
        {
            // Recomputes `_cashYear` from the start date before anything else, so later code
            // reading the field sees the year of the day being settled even if settlement is then
            // skipped.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            // Settlement runs only when CASHRESYN is empty or "Y". Any other value makes the
            // button do nothing beyond refreshing `_cashYear`.
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // The lock check applies only when CASHLOCKYN is "Y" in any letter case. When
                // `CashCode.isEndData` then reports true for the start date, the method returns
                // without touching any rows.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        return;
                    }
                }
                SetResDay1();
            }

        }

        /// <summary>
        /// Runs on every change of the start date. It resets code selections and the end date, so
        /// any code chosen earlier has to be chosen again after the date moves.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // In fiscal-span mode, a date not covered by a registered span cannot be used. The
                // user is asked whether to open the span setup dialog. Whether they accept or
                // decline, the method returns before the combos, end date and week are refreshed.
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            회계년도별기간등록 f = new 회계년도별기간등록();
                            f.ShowDialog();

                        }
                        else
                        {

                        }
                        return;
                    }
                }
                // The year is derived only after the span check passes, because `GetCashYear` in
                // span mode depends on such a span existing.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // Both combos are filled with identical arguments, so their item lists line up
                // index for index. `CallBackGetCode` depends on this when it copies an index from
                // the search combo to the input combo.
                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                // Selections and the shown code are cleared because items from the previous year
                // may not exist in the reloaded lists.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";



                // Start and end are set equal, so after a date change the search range covers
                // exactly one day.
                timeIODateEnd.Value = timeIODateStart.Value;
                int jusize = 0;
                // When `GetMMJJ` returns 0 for the date, the week is taken from the last day of
                // the previous month. For example, if the 2nd of a month yields 0, the month start
                // comes from `GetMonthStartDateType1`, one day is subtracted to reach the previous
                // month's last day, and `GetMMJJ` is run on that date.
                jusize = GetMMJJ(timeIODateStart.Text);
                if (jusize == 0)
                {
                    string firstday = DimodeDate.GetMonthStartDateType1(timeIODateStart.Text);
                    DateTime tmsfirstday = DateTime.Parse(firstday);
                    DateTime lastday = tmsfirstday.AddDays(-1);
                    jusize = GetMMJJ(lastday.ToShortDateString());
                }
                // The week number is kept as a string in `_curJu` for other code on the form.
                _curJu = jusize.ToString();




            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }


        /// <summary>
        /// 일결산 1
        /// </summary>
        private void SetResDay1()
        {
            try
            {
                // Existing TYPE '1' summary rows for the start date are removed first, so running
                // settlement again for the same day replaces the rows instead of duplicating them.
                // IODATE1 is compared as an unquoted number built from the start value with '-'
                // removed.
                string reday = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + ExtUtil.GetChangeData(this.timeIODateStart.Value, "-", "") + " AND TYPE = '1'";
                int intResult = DataAccess.Execute(reday, this.Name, "삭제");

                // `iodate1` is the dash-free start date. Its first six characters become `month`,
                // and `cyear` is recomputed here instead of reusing `_cashYear`.
                string iodate1 = ExtUtil.GetChangeData(this.timeIODateStart.Value, "-", "");
                string month = ExtUtil.GetChangeData(this.timeIODateStart.Value, "-", "").Substring(0, 6);
                string cyear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                System.Text.StringBuilder buff = new System.Text.StringBuilder();

                buff = new System.Text.StringBuilder();
                buff = new System.Text.StringBuilder();
                // Null INCASHCODE values become '' and null INCASHORD values become 99 for this
                // day's rows in the summary table, before the insert that groups on those columns.
                buff.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN +"] SET INCASHCODE = '' where  INCASHCODE is null AND iodate1 = " + iodate1);
                intResult = DataAccess.Execute(buff.ToString(), this.Name, "결산");
                buff = new System.Text.StringBuilder();
                buff.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN +"] SET INCASHORD = 99 where  INCASHORD is null AND iodate1 = " + iodate1);
                intResult = DataAccess.Execute(buff.ToString(), this.Name, "결산");
                // The INSERT…SELECT writes one summary row per distinct combination of the GROUP
                // BY columns among that day's detail rows. CODE fills both ID and CODE, the row
                // count goes into IOPERSID, and the money total goes into MONEY. For example,
                // three detail rows that share every grouped value, with MONEY 1000, 2000 and
                // 3000, become one row with IOPERSID 3 and MONEY 6000.
                buff.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN +"] ");
                buff.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                buff.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                buff.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                // IOWRITEDATE stores the server time as a float. TYPE is the literal '1', which
                // the DELETE above matches. IODATE1, MONTH and YEAR come from the values computed
                // in C#, not from the detail rows.
                buff.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + cyear + "', INCASHCODE, INCASHORD");
                buff.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                buff.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                intResult = DataAccess.Execute(buff.ToString(), this.Name, "결산");

                // The completion message appears only when every statement ran without throwing.
                // Otherwise the catch block shows the error instead.
                this.InformationMessage("일결산을 완료 하였습니다.");

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 일결산 2
        /// </summary>
        private void SetResDay2()
        {
            // Rebuilds the day summaries for each date string in `_dayArrayList`. It uses the same
            // DELETE and INSERT as `SetResDay1`, but skips the null-normalising UPDATEs and shows
            // no message. An empty list does nothing.
            try
            {

                foreach (string date in this._dayArrayList)
                {
                    // Each date is handled on its own, so an exception on one date stops the loop.
                    // Dates processed before it keep their rebuilt rows.
                    string reday = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + ExtUtil.GetChangeData(date, "-", "") + " AND TYPE = '1'";
                    int intResult = DataAccess.Execute(reday, this.Name, "삭제");
                    string iodate1 = ExtUtil.GetChangeData(date, "-", "");
                    string month = ExtUtil.GetChangeData(date, "-", "").Substring(0, 6);
                    // The cash year is derived separately for each date, so dates on either side
                    // of a fiscal-year boundary get different YEAR values.
                    string cyear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, date, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                    System.Text.StringBuilder buff = new System.Text.StringBuilder();
                    buff.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN +"] ");
                    buff.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    buff.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    buff.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    buff.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + cyear + "', INCASHCODE, INCASHORD");
                    buff.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                    buff.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                    intResult = DataAccess.Execute(buff.ToString(), this.Name, "결산");

                }

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// 전체결산
        /// </summary>
        private void SetResAll()
        {
            // Rebuilds summaries for the whole of `_cashYear`. It writes a history entry at the
            // start and another at the end, using the server date and a millisecond time.
            try
            {
                string nowdate = DimodeDate.GetServerYearMonthDay10();  // 서버 날짜
                string nowtime = DimodeDate.GetCurrentDateTimeType5();  // 시간 ( 밀리초 포함 )
                System.Collections.ArrayList paramList = new System.Collections.ArrayList();
                // The history call takes a parameter list. A single placeholder entry is passed
                // because this operation has no real parameters.
                paramList.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                string wT = "전체결산 시작";
                IxveNix.Win.DataAccess.WriteHistoryCash(wT, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, paramList, nowdate, nowtime);

                // The DELETE runs before the length check below. If `_cashYear` is not four
                // characters long, that year's TYPE '1' rows are removed and nothing is rebuilt.
                string reday = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + _cashYear + "' AND TYPE = '1'";
                int intResult = DataAccess.Execute(reday, this.Name, "삭제");

                if (this._cashYear.Length == 4)
                {
                    System.Text.StringBuilder buff = new System.Text.StringBuilder();
                    buff = new System.Text.StringBuilder();
                    // Unlike `SetResDay1`, these UPDATEs have no date filter, so they normalise
                    // null INCASHCODE and INCASHORD across the whole summary table.
                    buff.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN +"] SET INCASHCODE = '' where  INCASHCODE is null ");
                    intResult = DataAccess.Execute(buff.ToString(), this.Name, "결산");
                    buff = new System.Text.StringBuilder();
                    buff.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN +"] SET INCASHORD = 99 where  INCASHORD is null ");
                    intResult = DataAccess.Execute(buff.ToString(), this.Name, "결산");
                    buff = new System.Text.StringBuilder();
                    // IODATE1 is included in the GROUP BY here, so each day of the year still gets
                    // its own rows. MONTH is taken from the first six characters of each row's
                    // IODATE1, and YEAR is `_cashYear` for every row.
                    buff.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN +"] ");
                    buff.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                    buff.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    buff.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    buff.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "' , INCASHCODE, INCASHORD");
                    buff.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                    buff.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                    intResult = DataAccess.Execute(buff.ToString(), this.Name, "결산");
                    this.InformationMessage("전체 결산을 완료 하였습니다.");

                    nowdate = DimodeDate.GetServerYearMonthDay10();  // 서버 날짜
                    nowtime = DimodeDate.GetCurrentDateTimeType5();  // 시간 ( 밀리초 포함 )
                    // The closing history entry is written only on the successful path inside the
                    // length check. A failed or skipped rebuild leaves only the start entry.
                    wT = "전체결산 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(wT, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, paramList, nowdate, nowtime);
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        #endregion

        /// <summary>
        /// Opens a fresh income-code lookup window for the current cash year. Any window left from
        /// an earlier call is closed first, so only one stays open.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                this._blSearching = false;
                if (this.frmFinaceCode != null)
                    this.frmFinaceCode.Close();
                this.frmFinaceCode = new 참조재정코드2();
                this.frmFinaceCode.DrawInCode(_cashYear);
                this.frmFinaceCode.FormSendEvent += new 참조재정코드2.FormSendDataHandler(this.CallBackGetCode);
                this.frmFinaceCode.MdiParent = this.ParentForm;
                // The lookup is placed at x = this form's width and given this form's height, so
                // it sits beside the form as a child of the same MDI parent.
                this.frmFinaceCode.StartPosition = FormStartPosition.Manual;
                this.frmFinaceCode.Location = new Point(this.Width, 0);
                this.frmFinaceCode.Size = new Size(this.frmFinaceCode.Size.Width, this.Height);
                this.frmFinaceCode.Show();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }


        /// <summary>
        /// Finds the returned code in the search combo and mirrors its index into the input combo.
        /// A row matches only when its trimmed CODE equals `code` and its HASCHILD is "0". If no
        /// row matches, the input combo, code and section text are cleared.
        /// </summary>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                int _findIndex = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // SelectedIndex is set on each pass, so the search combo moves through the
                    // items while scanning. It stops at the match, or at the last item when
                    // nothing matches.
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                    if (code.Equals(drv.Row["CODE"].ToString().Trim()))
                    {
                        if (drv.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            _findIndex = i;
                            this.txtCode.Text = drv.Row["CODE"].ToString();
                            this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                            break;
                        }
                    }
                }
                if (_findIndex > -1)
                {
                    // Copying the index is valid only because both combos were filled with the
                    // same arguments in `timeIODateStart_ValueChanged`.
                    this.comboInputCode.SelectedIndex = _findIndex;
                }
                else
                {
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }


        /// <summary>
        /// F1 opens the code lookup as if its button were clicked, and F3 toggles `chkPARTNER`.
        /// </summary>
        private void 광주하남개인헌금수입기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1) btnReference_Click(sender, e);
                if (e.KeyCode == Keys.F3)
                {
                    if (this.chkPARTNER.Checked)
                    {
                        this.chkPARTNER.Checked = false;
                    }
                    else
                    {
                        this.chkPARTNER.Checked = true;
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Lists detail rows in the selected range and filters whose IO is 1, whose IOPERSID is
        /// null or empty, and whose IOPERS is not the literal '무명'. It then shows their money total
        /// and row count.
        /// </summary>
        private void btnIdNullSearch_Click(object sender, EventArgs e)
        {
            try
            {

                string whereClause = string.Empty;
                string orderClause = string.Empty;
                string queryString = string.Empty;
                System.Collections.ArrayList orderList = new System.Collections.ArrayList();
                System.Collections.ArrayList paramList = new System.Collections.ArrayList();
                // The IODATE1 filter is a range pair of integers made by removing '-' from the
                // start and end values. A value that is not numeric after that makes
                // `Convert.ToInt32` throw, and the catch block reports it.
                paramList.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // CODE and ETC are added only when their text boxes are non-empty. ETC is wrapped
                // in '%' on both sides, and the remaining fields are passed even when their text
                // is empty.
                if (this.txtCode.Text.Length > 0) paramList.Add(new System.Collections.DictionaryEntry("CODE", System.Convert.ToInt32(this.txtCode.Text)));
                paramList.Add(new System.Collections.DictionaryEntry("IOPERS", this.txtName.Text));
                if (this.txtEtc.Text.Length > 0) paramList.Add(new System.Collections.DictionaryEntry("ETC", "%" + this.txtEtc.Text + "%"));
                paramList.Add(new System.Collections.DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));
                paramList.Add(new System.Collections.DictionaryEntry("COUNTPART", this.comboCountPart.Text));
                paramList.Add(new System.Collections.DictionaryEntry("PART", this.comboPart.Text));
                paramList.Add(new System.Collections.DictionaryEntry("WEEKS", this.comboWeeks.Text));
                whereClause = SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And);

                // `GetWhere` can return an empty string. In that case the fixed conditions open
                // their own WHERE, and otherwise they are joined with AND.
                if (whereClause.Equals(""))
                {
                    whereClause = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                }
                else
                {
                    whereClause += " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                }

                // The three order combos are passed in order, so the first one is the primary sort
                // key.
                orderList.Add(this.comboOrder1);
                orderList.Add(this.comboOrder2);
                orderList.Add(this.comboOrder3);
                orderClause = SQLStringBuilder.GetOrder(orderList);

                queryString = SQLStringBuilder.GetSelectClause(this._selectAttribute, Constants.Cash.CASHGUBUNEACH, null);

                queryString += whereClause;
                queryString += orderClause;
                System.Data.DataSet ds = DataAccess.GetDataSet(queryString);

                this.detail1DataGridView.DataSource = ds.Tables[0];




                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The totals are computed from the loaded DataTable, not with another query.
                    // The count uses column U. For example, a MONEY sum of 1234567 is shown as
                    // "1,234,567".
                    decimal sumMoney = System.Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = string.Format("{0:#,##0}", sumMoney);
                    decimal sumCount = System.Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", sumCount);
                }
                else
                {
                    // When no rows are returned, both totals are blanked rather than set to zero.
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }


            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }

        }

        #region 사용자 정보 가져오기
        /// <summary>
        /// 사용자 정보를 가져옵니다.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // RADIOSELECT "1" selects `radioMoney` and "2" selects `radioEtc`. Any other value
                // leaves both radios as they are.
                string radioset = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT");
                if (radioset.Equals("1")) this.radioMoney.Checked = true;
                if (radioset.Equals("2")) this.radioEtc.Checked = true;
                // Each check box is set true only when its stored value is exactly "TRUE". A
                // missing or different value unchecks it.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE")) this.chkPARTNER.Checked = true; else this.chkPARTNER.Checked = false;
                // A sort index is applied only when its stored text is non-empty, and it is
                // converted with `Convert.ToInt32`. A stored "-1" clears that combo's selection.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1").Equals("")) this.comboOrder1.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2").Equals("")) this.comboOrder2.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3").Equals("")) this.comboOrder3.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3"));
                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE");
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME").Equals("TRUE")) this.chkNoNameOk.Checked = true; else this.chkNoNameOk.Checked = false;
                // The stored counter name is trimmed before it is shown. This matches the search,
                // which also trims `comboCountMan` text.
                this.comboCountMan.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN").Trim();
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT").Equals("TRUE")) this.chkNameDistinct.Checked = true; else this.chkNameDistinct.Checked = false;
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK").Equals("TRUE")) this.chkAutoWeek.Checked = true; else this.chkAutoWeek.Checked = false;
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG").Equals("TRUE")) this.chkGbn.Checked = true; else this.chkGbn.Checked = false;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }
        #endregion

        #region 사용자 정보 세팅하기
        /// <summary>
        /// 사용자 정보를 저장합니다.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // RADIOSELECT is written only when one of the radios is checked. If neither is
                // checked, the earlier stored value remains.
                if (this.radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "1");
                if (this.radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "2");
                if (this.chkPARTNER.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "TRUE"); else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "FALSE");
                if (this.chkNoNameOk.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "TRUE"); else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "FALSE");
                // Sort indexes are stored as the raw SelectedIndex, so an empty selection is saved
                // as "-1" and restored the same way by `GetReistryInformation`.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE", this.txtTitle.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN", this.comboCountMan.Text);
                if (this.chkNameDistinct.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "TRUE"); else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "FALSE");
                if (this.chkAutoWeek.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "FALSE");
                }
                if (this.chkGbn.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "FALSE");
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }

        }

        #endregion

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing the form rebuilds the summaries for every date in `_dayArrayList` under
                // the same CASHRESYN rule as the day-settlement button, but without the lock
                // check. `SetResDay2` catches its own errors, so the form still closes when a
                // rebuild fails.
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay2();
                }
                this.Close();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        private void comboYear_Leave(object sender, EventArgs e)
        {

            try
            {
                // Resets the date range from the chosen year and month. SelectedIndex + 1 turns
                // the zero-based month index into 1 to 12, and both date controls are passed by
                // reference so `MakeDayFromTo8` can set them.
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                // The chosen code is cleared because the new range may fall in a different cash
                // year with a different code list.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = "";
                this.txtCode.Text = "";
                this.txtIosection.Text = "";

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. When `radioEtc` is checked, Enter here runs the new-entry
                // button handler directly. Otherwise it only moves focus to that button.
                if (e.KeyValue == 13)
                {
                    if (this.radioEtc.Checked)
                    {
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {
                        this.btnNew.Focus();
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }






    }
}
