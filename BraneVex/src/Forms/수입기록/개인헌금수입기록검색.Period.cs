/*
 * Builds and shows the offering search form's summary and lookup actions. The daily, multi-day and
 * whole-year settlement methods delete the TYPE '1' rows in the Constants.Cash.CASHGUBUN table and
 * rebuild them from grouped Constants.Cash.CASHGUBUNEACH rows. The group-code filter depends on
 * _isExistGroupDonationCodeManage and _cashYear, which btnReference_Click refreshes. The F1 key
 * and the reference button open a code picker popup, and CallBackGetCode receives the code chosen
 * in it. The search for records with no IOPERSID saves its WHERE and ORDER text in fields for the
 * summary tabs. GetReistryInformation restores the checkboxes, sort order and other inputs from
 * the registry.
 */
using BraneVex.Forms.공통;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Rebuilds the settlement rows for the single date in timeIODateStart. The "mplns"
        /// environment stores one 100100 row per code group, holding 15 percent of the offering
        /// codes' totals. Other environments delete that day's TYPE '1' rows and regroup every
        /// matching record, restricted to group-managed codes when such codes exist.
        /// </summary>
        private void SetResDay1()
        {
            try
            {
                string sSql;
                int iAffRows;

                if (LanroTec.C_ENV.Equals("mplns"))
                {
                    StringBuilder sb = new StringBuilder();
                    sb = new StringBuilder();

                    // The date is written into the SQL with its dashes removed, so a YYYY-MM-DD
                    // value is compared as the number YYYYMMDD.
                    sb.AppendLine("DELETE FROM IODETAIL2D WHERE IODATE1 = " + timeIODateStart.Value.GetChangeData("-", "") + " AND TYPE = '1' ");
                    // Only code 100100 and the four LanroTec offering codes are cleared, so rows
                    // this branch does not rebuild are kept.
                    sb.AppendLine(" AND (CODE = 100100");
                    sb.AppendLine(" OR CODE = " + LanroTec.TENONE);
                    sb.AppendLine(" OR CODE = " + LanroTec.THANKYOU);
                    sb.AppendLine(" OR CODE = " + LanroTec.MISSION);
                    sb.AppendLine(" OR CODE = " + LanroTec.CON + ")");

                    iAffRows = DataAccess.Execute(sb.ToString(), Name, "삭제");

                    var iodate1 = timeIODateStart.Value.GetChangeData("-", "");
                    // The month is the first six characters of the dashless date, so YYYYMMDD
                    // becomes YYYYMM.
                    var month = timeIODateStart.Value.GetChangeData("-", "").Substring(0, 6);
                    // The settlement year comes from DimodeDate.GetCashYear rather than the
                    // calendar date, so it follows the configured cash-year settings.
                    var year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    sb.AppendLine(" INSERT INTO IODETAIL2D ");
                    sb.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    sb.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD,etc )");
                    // Each group is stored with ID and CODE set to 100100 and a fixed section
                    // name. The source code's IOSECTIONS value goes into the etc column.
                    sb.AppendLine(" SELECT '100100', '100100','선교헌금  전 입 금','전입금',ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    // COUNT(CODE) goes into the IOPERSID column and 15 percent of the summed MONEY
                    // goes into MONEY. For example, a group totalling 10000 is stored as 1500.
                    sb.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,(Sum(MONEY)  / 100 * 15) AS TSUMMONEY1, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + year + "', INCASHCODE, INCASHORD,IOSECTIONS");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                    sb.AppendLine(" AND (CODE = " + LanroTec.TENONE);
                    sb.AppendLine(" OR CODE = " + LanroTec.THANKYOU);
                    sb.AppendLine(" OR CODE = " + LanroTec.MISSION);
                    sb.AppendLine(" OR CODE = " + LanroTec.CON + ") ");
                    // Grouping by CODE and the other descriptive columns gives one 100100 row for
                    // each distinct combination, not one row for the whole day.
                    sb.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                    iAffRows = DataAccess.Execute(sb.ToString(), Name, "결산");
                    InformationMessage("완료 하였습니다.");
                }
                else
                {
                    var iodate1 = timeIODateStart.Value.GetChangeData("-", "");
                    var month = timeIODateStart.Value.GetChangeData("-", "").Substring(0, 6);
                    var year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    // Deleting first means a repeated daily settlement replaces the earlier TYPE
                    // '1' rows instead of adding a second set.
                    sSql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + timeIODateStart.Value.GetChangeData("-", "") + " AND TYPE = '1'";
                    if (_isExistGroupDonationCodeManage)
                    {
                        // With group code management active, only codes registered for this group,
                        // ledger and cash year are deleted. The insert below applies the same
                        // filter, so other groups' summaries stay untouched.
                        sSql += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                                  + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO
                                  + "' AND [YEAR] = '" + year + "')";
                    }

                    iAffRows = DataAccess.Execute(sSql, Name, "삭제");


                    StringBuilder sb = new StringBuilder();
                    sb = new StringBuilder();


                    sb = new StringBuilder();
                    // Blank INCASHCODE values are filled with '' before regrouping. This only
                    // touches rows for this date.
                    sb.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null AND iodate1 = " + iodate1 + "");
                    iAffRows = DataAccess.Execute(sb.ToString(), Name, "결산");

                    sb = new StringBuilder();
                    // A missing INCASHORD becomes 99, again limited to this date.
                    sb.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null AND iodate1 = " + iodate1 + "");
                    iAffRows = DataAccess.Execute(sb.ToString(), Name, "결산");

                    sb.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    sb.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    sb.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    sb.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    // Each group's row stores its own CODE as both ID and CODE, the record count
                    // in IOPERSID and the plain sum in MONEY. TYPE '1' marks these rows as the
                    // ones the delete above removes.
                    sb.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + year + "', INCASHCODE, INCASHORD");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                    if (_isExistGroupDonationCodeManage)
                    {
                        sb.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                                 + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO
                                 + "' AND [YEAR] = '" + year + "')");
                    }
                    sb.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");


                    iAffRows = DataAccess.Execute(sb.ToString(), Name, "결산");
                    // The message is shown only after all statements succeed. Any exception skips
                    // it and goes to DisplayError.
                    InformationMessage("일결산을 완료 하였습니다.");
                }
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Repeats the daily rebuild for every date string in _dayArrayList. It applies no
        /// group-code filter and shows no completion message.
        /// </summary>
        private void SetResDay2()
        {
            try
            {
                string sSql;
                int iAffRows;
                // The try block wraps the whole loop, so an error on one date stops the dates
                // after it while earlier dates keep their rebuilt rows.
                foreach (string sDate in _dayArrayList)
                {
                    // Every TYPE '1' row for the date is removed, regardless of code.
                    sSql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + sDate.GetChangeData("-", "") + " AND TYPE = '1'";
                    iAffRows = DataAccess.Execute(sSql, Name, "삭제");

                    string iodate1 = sDate.GetChangeData("-", "");
                    string month = sDate.GetChangeData("-", "").Substring(0, 6);
                    // The cash year is computed per date, so dates in one list can fall into
                    // different settlement years.
                    string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, sDate, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    StringBuilder stb = new StringBuilder();
                    stb.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    stb.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    stb.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    stb.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    stb.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + year + "', INCASHCODE, INCASHORD");
                    stb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                    stb.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                    iAffRows = DataAccess.Execute(stb.ToString(), Name, "결산");
                }
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds all TYPE '1' rows for the settlement year _cashYear in one pass. The run is
        /// bracketed by start and end entries from WriteHistoryCash.
        /// </summary>
        private void SetResAll()
        {
            try
            {
                int iAffRows;

                // A _cashYear that is not exactly four characters, such as an empty one before the
                // reference button has set it, ends the method with no database change and no
                // history entry.
                if (_cashYear.Length != 4) return;

                string newDate = DimodeDate.GetServerYearMonthDay10();
                string newTime = DimodeDate.GetCurrentDateTimeType5();
                var tCashUpdateList = new ArrayList();
                // The history call is given a single placeholder entry with key "-1". The same
                // list is reused for the end entry.
                tCashUpdateList.Add(new DictionaryEntry("-1", "없음"));
                string tType = "전체결산 시작";
                IxveNix.Win.DataAccess.WriteHistoryCash(tType, Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, tCashUpdateList, newDate, newTime);

                // The delete is scoped by the stored YEAR column rather than a date range,
                // matching the year written by the insert.
                var sSql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + _cashYear + "' AND TYPE = '1'";
                if (_isExistGroupDonationCodeManage)
                {
                    sSql += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                         + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO
                         + "' AND [YEAR] = '" + _cashYear + "')";
                }
                iAffRows = DataAccess.Execute(sSql, Name, "삭제");

                StringBuilder sb = new StringBuilder();
                sb = new StringBuilder();
                // Unlike the daily version, these two updates have no date filter and apply to
                // every row of the table.
                sb.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null ");
                iAffRows = DataAccess.Execute(sb.ToString(), Name, "결산");

                sb = new StringBuilder();
                sb.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null ");
                iAffRows = DataAccess.Execute(sb.ToString(), Name, "결산");

                sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                sb.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                sb.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                sb.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                // IODATE1 is taken from each source row, and MONTH is the first six characters of
                // that date. A date YYYYMMDD therefore gives month YYYYMM.
                sb.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "' , INCASHCODE, INCASHORD");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                if (_isExistGroupDonationCodeManage)
                {
                    sb.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                             + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO
                             + "' AND [YEAR] = '" + _cashYear + "')");
                }
                // IODATE1 leads the grouping, so the year is rebuilt as one summary row per day
                // and code combination, the same shape the daily methods produce.
                sb.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                iAffRows = DataAccess.Execute(sb.ToString(), Name, "결산");
                InformationMessage("전체 결산을 완료 하였습니다.");

                // The end history entry is written only after a successful run. An exception
                // leaves only the start entry.
                newDate = DimodeDate.GetServerYearMonthDay10();
                newTime = DimodeDate.GetCurrentDateTimeType5();
                tType = "전체결산 종료";
                IxveNix.Win.DataAccess.WriteHistoryCash(tType, Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, tCashUpdateList, newDate, newTime);
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the code picker popup for the cash year of the start date. It also refreshes
        /// _cashYear and the group-code flag that the settlement and search methods read.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                _blSearching = false;
                // The flag is checked with IO type "1" and the basic ledger for the logged-in
                // group. It decides whether codes come from GROUPDONATIONCODEMANAGE.
                this._isExistGroupDonationCodeManage = CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);

                if (this.frmFinaceCode != null)
                {
                    // Any earlier picker is closed first, so only one instance and one event
                    // subscription exist at a time.
                    this.frmFinaceCode.Close();
                }

                this.frmFinaceCode = new 참조재정코드2();

                if (this._isExistGroupDonationCodeManage)
                {
                    this.frmFinaceCode.DrawInCodeByGroupCodeManageMent(this._cashYear);
                }
                else
                {
                    this.frmFinaceCode.DrawInCode(this._cashYear);
                }

                // The popup reports the chosen code through CallBackGetCode.
                this.frmFinaceCode.FormSendEvent += new 참조재정코드2.FormSendDataHandler(this.CallBackGetCode);

                this.frmFinaceCode.MdiParent = this.ParentForm;
                this.frmFinaceCode.StartPosition = FormStartPosition.Manual;
                // The picker is placed as an MDI child just to the right of this form, starting at
                // this form's width, and is resized to this form's height.
                this.frmFinaceCode.Location = new Point(Width, 0);
                var size = new Size(this.frmFinaceCode.Size.Width, Height);
                this.frmFinaceCode.Size = size;
                this.frmFinaceCode.Tag = this;
                this.frmFinaceCode.Show();
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Selects the combo entry whose trimmed CODE equals the code sent by the picker, then
        /// copies the code and name into the text boxes. The section argument is not read.
        /// </summary>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                var iCurrentSelectedIndex = -1;

                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // SelectedIndex on comboInputCodeSearch is moved on every pass, so after the
                    // loop it rests on the matched leaf or on the last item.
                    comboInputCodeSearch.SelectedIndex = i;

                    var row = (DataRowView)comboInputCodeSearch.Items[i];

                    if (code.Equals((row.Row["CODE"].ToString().Trim())))
                    {
                        // A HASCHILD value of "0" marks a leaf code. Its full name is shown and
                        // the loop stops at the first such match.
                        if (row.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            iCurrentSelectedIndex = i;
                            txtCode.Text = row.Row["CODE"].ToString();
                            txtIosection.Text = row.Row["FULLNAME"].ToString();
                            break;
                        }
                        else
                        {
                            // A code with children writes a notice and keeps scanning, so a later
                            // duplicate entry can still replace it.
                            iCurrentSelectedIndex = i;
                            txtCode.Text = row.Row["CODE"].ToString();
                            txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }
                    }
                }

                if (iCurrentSelectedIndex > -1)
                {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, which
                    // relies on both combos listing items in the same order.
                    comboInputCode.SelectedIndex = iCurrentSelectedIndex;
                }
                else
                {
                    // No match clears the selection and both text boxes.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
                // dvCode is hidden in finally, so it disappears even when an error occurs.
                dvCode.Visible = false;
            }
        }

        private void 개인헌금수입기록검색_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 gives the same result as clicking the reference button.
                if (e.KeyCode == Keys.F1) btnReference_Click(sender, e);

                // F3 toggles chkPARTNER. Focus then goes to the name box if it is empty, otherwise
                // to the amount box.
                if (e.KeyCode == Keys.F3)
                {
                    if (chkPARTNER.Checked)
                    {
                        chkPARTNER.Checked = false;
                    }
                    else
                    {
                        chkPARTNER.Checked = true;
                    }

                    if (txtName.Text.Trim().Equals(""))
                    {
                        txtName.Focus();
                        return;
                    }
                    txtMoney.Focus();
                }
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Searches Constants.Cash.CASHGUBUNEACH for income rows with IO 1 whose IOPERSID is null
        /// or empty and whose IOPERS is not '무명'. It fills the grid and the total amount and count.
        /// </summary>
        private void btnIdNullSearch_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;

                string sWhere = String.Empty;
                string sOrder = String.Empty;
                String sSelectClause;

                var arrList = new ArrayList();

                var arrConditionPair = new ArrayList();
                // The date range is passed as a pair of integers taken from the dashless start and
                // end dates.
                arrConditionPair.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // Convert.ToInt32 throws on a non-numeric code, and the catch block then reports
                // the error.
                if (txtCode.Text.Length > 0) arrConditionPair.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                arrConditionPair.Add(new DictionaryEntry("IOPERS", txtName.Text));
                if (txtEtc.Text.Length > 0) arrConditionPair.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text + "%"));
                arrConditionPair.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                arrConditionPair.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                arrConditionPair.Add(new DictionaryEntry("PART", comboPart.Text));
                arrConditionPair.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));
                if (!cboOBankName.Text.Trim().Equals(""))
                {
                    // In these two environments the bank name is matched as a contains pattern
                    // with single quotes removed. Elsewhere the typed text is passed unchanged.
                    if (LanroTec.C_ENV.Equals("cs_manna") || LanroTec.C_ENV.Equals("testdb"))
                    {
                        arrConditionPair.Add(new DictionaryEntry("OBANKNAME", "%"+ cboOBankName.Text.Replace("'","") +"%"));
                    }
                    else
                    {
                        arrConditionPair.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));
                    }
                }

              string sWherea = SQLStringBuilder.GetWhere(arrConditionPair);
                sWhere = sWherea;
                // SQLStringBuilder.GetWhere can return an empty string. The fixed filter then
                // starts its own WHERE clause, and otherwise it is appended with AND.
                if (sWherea.Equals(""))
                {
                    sWhere = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    if (_isExistGroupDonationCodeManage)
                    {
                        sWhere += " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                             + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO
                             + "' AND [YEAR] = '" + _cashYear + "')";
                    }
                }
                else
                {
                    sWhere += " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    if (_isExistGroupDonationCodeManage)
                    {
                        sWhere += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                             + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO
                             + "' AND [YEAR] = '" + _cashYear + "')";
                    }
                }

                arrList.Add(comboOrder1);
                arrList.Add(comboOrder2);
                arrList.Add(comboOrder3);

                // The three order combos are passed in priority order to build the ORDER BY text.
                sOrder = SQLStringBuilder.GetOrder(arrList);

                sSelectClause = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, null);
                sSelectClause += sWhere;
                sSelectClause += sOrder;

                var ds = DataAccess.GetDataSet(sSelectClause);
                detail1DataGridView.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Totals are computed on the returned DataTable, not by another query. The
                    // record count uses Count(U).
                    decimal sum = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    txtTotal.Text = string.Format("{0:#,##0}", sum);
                    decimal count = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    txtTotalCount.Text = string.Format("{0:#,##0}", count);
                }
                else
                {
                    txtTotal.Text = "";
                    txtTotalCount.Text = "";
                }

                // The WHERE and ORDER text are kept in fields, so the summary tab refresh below
                // and the two optional fill methods use the same search.
                _whereCondition = sWhere;
                _orderCondition = sOrder;

                tabSummaryGrids_SelectedIndexChanged(null, null);

                // The two extra summaries are filled only when chkGbn is checked.
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                    
                }
                
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Restores the form's input options from the registry section OFFERINGINPUT. Checkboxes
        /// are turned on only by the exact value "TRUE".
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                var rdCheck = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT");
                // Values other than "1" or "2" leave both radio buttons as they are.
                if (rdCheck.Equals("1")) radioMoney.Checked = true;
                if (rdCheck.Equals("2")) radioEtc.Checked = true;

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE")) chkPARTNER.Checked = true; else chkPARTNER.Checked = false;

                // Each order index is read, and if it is not empty it is read a second time to set
                // the combo. A non-numeric value throws and stops the rest of the restore.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1").Equals("")) comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2").Equals("")) comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3").Equals("")) comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3"));

                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE");

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME").Equals("TRUE")) chkNoNameOk.Checked = true; else chkNoNameOk.Checked = false;

                // The "doorae" environment skips restoring COUNTMAN. In "gsvc" an empty COUNTMAN
                // falls back to the logged-in user's name.
                if (LanroTec.C_ENV != "doorae") comboCountMan.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN").Trim();
                if (LanroTec.C_ENV.Equals("gsvc") && comboCountMan.Text.Trim().Equals(String.Empty))
                {
                    comboCountMan.Text = Constants.Login.USERNAME;
                }

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK").Equals("TRUE")) chkAutoWeek.Checked = true; else chkAutoWeek.Checked = false;
                // CASHTONG drives chkGbn, which decides whether the search also fills the cash and
                // tong summaries.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG").Equals("TRUE")) chkGbn.Checked = true; else chkGbn.Checked = false;
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOPLAN").Equals("TRUE")) chkPlan.Checked = true; else chkPlan.Checked = false;
            }
            catch (Exception sysException)
            {
                DisplayError(Name, sysException.Message, sysException);
            }
            finally
            {
            }
        }
    }
}
