/*
 * Rebuilds the summary income rows and supports the offering-record form's code lookup, search,
 * saved settings and printing. SetResDay1, SetResDay2 and SetResAll each delete the TYPE '1' rows
 * of the table named by Constants.Cash.CASHGUBUN for one day, a list of days or a whole cash year.
 * They then insert grouped counts and sums from the Constants.Cash.CASHGUBUNEACH table, so
 * rerunning them replaces rows rather than doubling them. SetResDay2 walks the shared
 * _dayArrayList and runs on both the close button and FormClosed when LanroTec.CASHRESYN is empty
 * or "Y". The reference form opened by btnReference_Click or F1 reports back through
 * CallBackGetCode, and GetReistryInformation and SetReistryInformation read and write the same
 * OFFERINGINPUT registry keys.
 */
namespace BraneVex.Forms.수입기록
{
    using IxveNix.Win.DimodeUtils;
    using BraneVex.Forms.공통;
    using IxveNix.Win;
    using Constants = BraneVex.Constants;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using CodeVendor.Controls;
    using FastReport;
    using static IxveNix.Win.Constants;

    /// <summary>
    /// 한빛개인헌금수입기록
    /// </summary>
    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// 결산
        /// </summary>
        private void SetResDay1()
        {
            // Settles only the single day held in timeIODateStart; any failure in the steps below,
            // including a start value that does not parse as an int, is shown by DisplayError and
            // skips the remaining statements.
            try
            {
                // The date text goes through ExtUtil.GetChangeData and a Convert.ToInt32 round
                // trip, which yields a digits-only key; the first six characters are then the
                // month key, e.g. 20240305 gives 202403.
                string _yyyymmdd = Convert.ToInt32(ExtUtil.GetChangeData(this.timeIODateStart.Value, "-", "")).ToString();
                string _yyyymm = _yyyymmdd.Substring(0, 6);

                // Deleting that day's TYPE '1' rows first lets the insert below run again without
                // leaving duplicate summary rows.
                string sql = string.Concat(new object[] { "DELETE FROM ", Constants.Cash.CASHGUBUN, " WHERE IODATE1 = ", _yyyymmdd, " AND TYPE = '1'" });
                int num = DataAccess.Execute(sql, this.Name, "삭제");

                //결산연도 처리
                string _CashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);



                // This builder is replaced on the next line before it is ever used.
                StringBuilder updateString = new StringBuilder();

                updateString = new StringBuilder();

                // Sets null INCASHCODE to '' and null INCASHORD to 99 on the CASHGUBUN rows dated
                // that day.
                updateString.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null AND iodate1 = " + _yyyymmdd);
                num = DataAccess.Execute(updateString.ToString(), this.Name, "결산");

                updateString = new StringBuilder();
                updateString.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null AND iodate1 = " + _yyyymmdd);
                num = DataAccess.Execute(updateString.ToString(), this.Name, "결산");

                updateString.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                updateString.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                updateString.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                updateString.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                // Each group becomes one row: ID and CODE both take CODE, IOPERSID receives the
                // row count and MONEY the sum. For example, three gifts of 10000, 20000 and 5000
                // in one group give IOPERSID 3 and MONEY 35000. TYPE is '1', and the day, month
                // and cash year come from the values computed above.
                updateString.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + _yyyymmdd + "', '" + _yyyymm + "', '" + _CashYear + "', INCASHCODE, INCASHORD");
                updateString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + _yyyymmdd + " ");
                // The grouping keys match the copied columns, so one summary row exists per
                // distinct combination of code, section fields, week, IO, bank name and
                // INCASHCODE/INCASHORD.
                updateString.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                num = DataAccess.Execute(updateString.ToString(), this.Name, "결산");

                // Reached only when all four statements ran without throwing.
                this.InformationMessage("일결산을 완료 하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 데이터 결산 및 재결산
        /// </summary>
        private void SetResDay2()
        {
            // The try wraps the whole loop, so an exception on one day stops every later day in
            // _dayArrayList from being settled. Unlike SetResDay1, it does not set the null
            // INCASHCODE/INCASHORD values and shows no completion message.
            try
            {
                foreach (string _yyyymmdd in _dayArrayList)
                {

                    // Same key derivation as SetResDay1, applied to each entry of the list, e.g.
                    // 20240305 gives month key 202403.
                    string _yymmdd = Convert.ToInt32(ExtUtil.GetChangeData(_yyyymmdd, "-", "")).ToString();
                    string _yyyymm = _yymmdd.Substring(0, 6);

                    // Delete-then-insert per day makes repeat calls, such as one from the close
                    // button and another from FormClosed, leave the same rows.
                    string sql = string.Concat(new object[] { "DELETE FROM ", Constants.Cash.CASHGUBUN, " WHERE IODATE1 = ", _yymmdd, " AND TYPE = '1'" });
                    int num = DataAccess.Execute(sql, this.Name, "삭제");

                    //결산연도 처리
                    string _CashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _yyyymmdd, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);



                    StringBuilder insertString = new StringBuilder();

                    insertString.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    insertString.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    insertString.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");

                    insertString.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    insertString.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" 
                        + _yymmdd + "', '" + _yyyymm + "', '" + _CashYear + "', INCASHCODE, INCASHORD");
                    insertString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + _yymmdd + " ");
                    insertString.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                    // Same grouped insert as SetResDay1, but the batch contains only the INSERT
                    // statement.
                    num = DataAccess.Execute(insertString.ToString(), this.Name, "결산");

                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 데이터 결산 및 재결산
        /// </summary>
        private void SetResAll()
        {
            // Recomputes every day of one cash year in one pass. A start history entry is written
            // first; the end entry is written only after the insert succeeds, so a failure or an
            // early return leaves just the start entry.
            try
            {
                string vDay = DimodeDate.GetServerYearMonthDay10();
                string vTime = DimodeDate.GetCurrentDateTimeType5();
                
                ArrayList param1 = new ArrayList();
                // The same single-entry parameter list is passed to both history writes.
                param1.Add(new DictionaryEntry("-1", "없음"));
                
                string _event = "전체결산 시작";

                DataAccess.WriteHistoryCash(_event, this.Name, "전체결산",
                             Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, param1, vDay, vTime);

               


                // The year is derived from timeIODateStart, so it is the cash year that contains
                // the form's start date that gets rebuilt.
                string _yyyy = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                                                         timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                

                int _yearNumber;
                // A year that does not parse as an int returns before anything is deleted.
                if (!int.TryParse(_yyyy, out _yearNumber)) return;

                // Removes every TYPE '1' row of that year before the year check below, so a
                // numeric year that is not four characters long still has its rows deleted and
                // nothing is reinserted.
                string sql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + _yyyy + "' AND TYPE = '1'"; //연간결산추가
                int num = DataAccess.Execute(sql, this.Name, "삭제");

                if (_yyyy.Length != 4) return;


                StringBuilder insertString = new StringBuilder();

                insertString = new StringBuilder();
                // These two updates carry no date filter and touch every row of the table that has
                // a null in that column, not only the selected year.
                insertString.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null ");
                num = DataAccess.Execute(insertString.ToString(), this.Name, "결산");

                insertString = new StringBuilder();
                insertString.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null ");
                num = DataAccess.Execute(insertString.ToString(), this.Name, "결산");


                insertString = new StringBuilder();
                insertString.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                insertString.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                insertString.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                insertString.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                // IODATE1 is copied from each source row and MONTH is its first six characters,
                // e.g. 20240305 gives 202403; YEAR is the computed cash year.
                insertString.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _yyyy + "' , INCASHCODE, INCASHORD");
                insertString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _yyyy + " ");
                // IODATE1 leads the grouping, so the result is one summary row per day and group,
                // matching what SetResDay1 and SetResDay2 produce for a single day.
                insertString.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                num = DataAccess.Execute(insertString.ToString(), this.Name, "결산");

                this.InformationMessage("전체 결산을 완료 하였습니다.");

                // The server date and current time are read again so the end entry carries the
                // finish time.
                vDay = DimodeDate.GetServerYearMonthDay10();
                vTime = DimodeDate.GetCurrentDateTimeType5();

                _event = "전체결산 종료";

                DataAccess.WriteHistoryCash(_event, this.Name, "전체결산",
                             Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, param1, vDay, vTime);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // _cashYear is saved in a field as well as passed to DrawInCode, so the lookup
                // lists codes for the cash year containing the start date.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                              timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                _blSearching = false;

                // Closing any earlier lookup window first keeps at most one open, and that one is
                // subscribed to CallBackGetCode.
                if (this.frmFinaceCode != null)
                {
                    this.frmFinaceCode.Close();
                }

                this.frmFinaceCode = new 참조재정코드2();
                frmFinaceCode.DrawInCode(_cashYear);
                frmFinaceCode.FormSendEvent += new 참조재정코드2.FormSendDataHandler(this.CallBackGetCode);
                frmFinaceCode.MdiParent = this.ParentForm;
                frmFinaceCode.StartPosition = FormStartPosition.Manual;
                // Placing the window at x = this.Width puts it just right of this form inside the
                // MDI parent.
                frmFinaceCode.Location = new Point(this.Width, 0);
                frmFinaceCode.Show();
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Finds the first item in comboInputCodeSearch whose trimmed CODE equals code and whose
        /// HASCHILD is "0". Items with children are skipped even when the code matches, and the
        /// section argument is not used.
        /// </summary>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                int _selectedIdx = -1;
                for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                {
                    // SelectedIndex is moved on every pass, so comboInputCodeSearch ends on the
                    // matching item or, with no match, on the last item visited.
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView changeItem = (DataRowView)this.comboInputCodeSearch.Items[i];
                    if (code.Equals(changeItem.Row["CODE"].ToString().Trim()))
                    {
                        if (changeItem.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            _selectedIdx = i;
                            txtCode.Text = changeItem.Row["CODE"].ToString();
                            txtIosection.Text = changeItem.Row["FULLNAME"].ToString();
                            break;
                        }
                    }
                }

                if (_selectedIdx > -1)
                {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both lists must hold their items in the same order for the correct code to
                    // be selected.
                    this.comboInputCode.SelectedIndex = _selectedIdx;
                }
                else
                {
                    // With no leaf match, the code selection and both text boxes are cleared
                    // rather than left showing the previous code.
                    this.comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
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

        private void 개인헌금수입기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 and F3 are checked separately, and F3 simply inverts chkPARTNER each time it
                // is pressed.
                if (e.KeyCode == Keys.F1) this.btnReference_Click(sender, e);
                if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {
                    if (chkPARTNER.Checked)
                    {
                        chkPARTNER.Checked = false;
                    }
                    else
                    {
                        chkPARTNER.Checked = true;
                    }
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

        /// <summary>
        /// Lists income rows (IO = 1) in the date range whose IOPERSID is null or empty, leaving
        /// out rows whose IOPERS is '무명'. The code, name, note, counter, part and week inputs
        /// narrow the result further.
        /// </summary>
        private void btnIdNullSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string where = string.Empty;
                string orderby = string.Empty;
                string whole = string.Empty;
                ArrayList myOrderby = new ArrayList();
                ArrayList mywhere = new ArrayList();
                // The range is the two dates with '-' removed and converted to ints, e.g.
                // 2024-03-01 to 2024-03-31 gives 20240301 to 20240331. A non-numeric value throws
                // and is shown by DisplayError.
                mywhere.Add(new DictionaryEntry("IODATE1",
                                new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),
                                                 Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

                if (txtCode.Text.Length > 0) mywhere.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                mywhere.Add(new DictionaryEntry("IOPERS", txtName.Text));
                // The note filter is wrapped in '%' on both sides, so it matches the text anywhere
                // in ETC.
                if (txtEtc.Text.Length > 0) mywhere.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text + "%"));
                mywhere.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));
                mywhere.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text));
                mywhere.Add(new DictionaryEntry("PART", this.comboPart.Text));
                mywhere.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));
                where = SQLStringBuilder.GetWhere(mywhere, SQLStringBuilder.AndOr.AND);

                // The fixed conditions start the clause with WHERE when GetWhere returns nothing
                // and are joined with AND otherwise.
                if (where.Equals(""))
                {
                    where = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                }
                else
                {
                    where += " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                }


                // The three order combos are passed in this order, which GetOrder receives as the
                // sort priority.
                myOrderby.Add(this.comboOrder1);
                myOrderby.Add(this.comboOrder2);
                myOrderby.Add(this.comboOrder3);
                orderby = SQLStringBuilder.GetOrder(myOrderby);
                whole = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, null);

                whole += where;
                whole += orderby;

                DataSet dsChurchCash = DataAccess.GetDataSet(whole);
                this.detail1DataGridView.DataSource = dsChurchCash.Tables[0];

                //조회된 헌금의 총액출력
                if (dsChurchCash.Tables[0].Rows.Count > 0)
                {
                    decimal sum = Convert.ToDecimal(dsChurchCash.Tables[0].Compute("Sum(MONEY)", ""));
                    // The format gives thousands separators with no decimals, e.g. 1234567 shows
                    // as 1,234,567.
                    this.txtTotal.Text = string.Format("{0:#,##0}", sum);

                    decimal sumCount = Convert.ToDecimal(dsChurchCash.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", sumCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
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

        private void GetReistryInformation()
        {
            try
            {
                // Each setting is read from the OFFERINGINPUT section that SetReistryInformation
                // writes; an exception at any step skips every later setting.
                string selectdRadion = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT");

                // A value other than "1" or "2" leaves both radio buttons as they were.
                if (selectdRadion.Equals("1")) this.radioMoney.Checked = true;
                if (selectdRadion.Equals("2")) this.radioEtc.Checked = true;
               

                // Only the exact text "TRUE" checks the box; any other value unchecks it.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE")) this.chkPARTNER.Checked = true; else this.chkPARTNER.Checked = false;
            
                // An empty value leaves the combo untouched; a stored "-1" clears its selection,
                // and non-numeric text throws here.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3").Equals(""))
                    this.comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3"));

                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE");

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME").Equals("TRUE")) this.chkNoNameOk.Checked = true; else this.chkNoNameOk.Checked = false;
                this.comboCountMan.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN").Trim();
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT").Equals("TRUE")) this.chkNameDistinct.Checked = true; else this.chkNameDistinct.Checked = false;

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK").Equals("TRUE")) this.chkAutoWeek.Checked = true; else this.chkAutoWeek.Checked = false;

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG").Equals("TRUE")) this.chkGbn.Checked = true; else this.chkGbn.Checked = false;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetReistryInformation()
        {
            try
            {
                // Writes the same keys GetReistryInformation reads, using "1"/"2" for the radio
                // choice and "TRUE"/"FALSE" for each check box, so the two methods round-trip.
                if (this.radioMoney.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "1");
                if (this.radioEtc.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "2");

                if (this.chkPARTNER.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "TRUE"); else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "FALSE");
                if (this.chkNoNameOk.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "TRUE"); else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "FALSE");

                // SelectedIndex is stored as text, including -1 when nothing is selected.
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
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {

                //데이타 결산
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay2();
                }
                this.Close();
            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //연도와 월을 변경시에 기간을 다시 정하고 수입코드 콤보를 초기화한다.
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // comboMonth's zero-based index is turned into a one-based month, e.g. index 0
                // gives 1; the start and end pickers are replaced through the ref parameters.
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1,
                            Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = "";
                txtCode.Text = "";
                txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. With radioEtc checked, Enter saves at once through
                // btnNew_Click; otherwise it only moves focus to btnNew.
                if (e.KeyValue == 13)
                {
                    if (radioEtc.Checked)
                    {
                        btnNew_Click(sender, e);
                        
                    }
                    else
                    {
                        this.btnNew.Focus();
                    }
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

        private void 개인헌금수입기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Settles the listed days before saving settings and closing the lookup and span
                // windows; each called method catches its own errors, so a failure in one does not
                // stop the later steps.
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay2();
                }
                SetReistryInformation();
                if (frmFinaceCode != null)
                {
                    frmFinaceCode.Close();
                }
                if (this._frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #region 출력형태
        private void PrintDataFast()
        {
            try
            {
                // Column names and strTypes are matched by position, twelve of each, e.g. IOPERSID
                // and MONEY are Double and IO and ORD are Int32.
                string[] strColums = new string[] {"CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO"
                                                    , "ORD", "ETC","IOSECTIONS","ID"};

                string[] strTypes = new string[] { "System.String", "System.String", "System.String", "System.String",
                                                     "System.Double", "System.String","System.Double","System.Int32", "System.Int32", 
                                                     "System.String", "System.String", "System.String"};

                DataTable tbl = ExtUtil.GetTable(strColums, strTypes);
                // ORD is renumbered from 1 in grid order, so the report sequence follows the
                // grid's current sort rather than any stored order.
                int idxOrd = 1;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow newRow = tbl.NewRow();
                    newRow["CODE"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                    // ID is filled from CODE, the same as the CODE column.
                    newRow["ID"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                    newRow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    newRow["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    newRow["PARTNER"] = row.Cells["PARTNER"].Value.ToString();
                    newRow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // A cell whose Value is null throws on ToString, which the catch shows, and no
                    // report is opened.
                    newRow["IOPERSID"] = Convert.ToDecimal(Code.GetZero(row.Cells["IOPERSID"].Value.ToString()));
                    newRow["MONEY"] = Code.GetZero(row.Cells["MONEY"].Value.ToString());
                    newRow["ORD"] = idxOrd;
                    newRow["IO"] = 1;
                    newRow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    newRow["ETC"] = row.Cells["ETC"].Value.ToString();
                    tbl.Rows.Add(newRow);
                    idxOrd++;
                }

                // When USEFASTREPORT is false, the table is built and then discarded and nothing
                // is displayed.
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 frmReport = new 새레포트출력();
                    frmReport._title = "헌금자리스트";

                    //기간이 하루면 단일 데이타
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        frmReport._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        frmReport._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }

                    frmReport._reportName = "spanindetaillist.frx";
                    // _printMode false, together with Show, hands the data and template
                    // spanindetaillist.frx to the report form.
                    frmReport._printMode = false;
                    frmReport._dataTable = tbl;
                    frmReport.Show();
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
    }
}
