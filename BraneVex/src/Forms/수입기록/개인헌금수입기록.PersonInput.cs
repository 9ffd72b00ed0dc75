/*
 * Handles entering individual offering income records on this form. It looks up a member by either
 * the member id or the cash id, depending on configuration, and fills the name, contact, group and
 * partner fields. Keyboard and focus handlers on the id and amount boxes drive that lookup and the
 * save, and the `NumberEntered` flag tracks whether the amount was edited. A change of start date
 * reloads the income code lists for the cash year and recomputes the current week. Day-end buttons
 * delete a day's summary rows (TYPE '1') and rebuild them by grouping and summing that day's
 * individual entries.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        #region 사용자 정의

        /// <summary>
        /// Fills the member fields from the id typed in the form. `USECASHID` "Y" keys the lookup
        /// on txtCashId, while "" or "N" keys it on txtId. An empty key clears txtHid and stops
        /// before any query. Exactly one matching row fills the form. Zero rows clear the name and
        /// show a not-found message. Two or more rows fill nothing and show no message. Any error
        /// from the lookup is shown through `DisplayError`.
        /// </summary>
        private void GetinfoByid()
        {
            try
            {
                // Clears the side fields first, so a failed or empty lookup does not leave values
                // from the previous member.
                ClearEtcInfo();
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    if (txtCashId.Text.Trim().Equals("")) { txtHid.Text = ""; return; }
                }
                else if ((LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N")))
                {
                    if (txtId.Text.Trim().Equals("")) { txtHid.Text = ""; return; }
                }

                DataTable PinfoTable = new DataTable();
                // With `CASHUSERPDELETEYN` "Y", the lookup reads the VW_P view. Otherwise it reads
                // the PTABLE table.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    if (LanroTec.USECASHID.Equals("Y"))
                    {
                        PinfoTable = PTable.GetPinfoByCashid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtCashId.Text, TableNames.VW_P);
                    }
                    else if (LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N"))
                    {
                        PinfoTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.VW_P);
                    }
                    
                }
                else
                {
                    if (LanroTec.USECASHID.Equals("Y"))
                    {
                        PinfoTable = PTable.GetPinfoByCashid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtCashId.Text, TableNames.PTABLE);
                    }
                    else if (LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N"))
                    {
                        PinfoTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                    }
                }

                // If `USECASHID` holds any value other than "Y", "" or "N", no query runs and the
                // empty table lands here.
                if (PinfoTable.Rows.Count == 0)
                {
                    txtName.Text = "";
                    InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
                }
                else if (PinfoTable.Rows.Count == 1)
                {
                    // The NAMEDISTINCT value is appended right after NAME, with no separator.
                    if (chkNameDistinct.Checked)
                        txtName.Text = PinfoTable.Rows[0]["NAME"] + PinfoTable.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = PinfoTable.Rows[0]["NAME"].ToString();
                    // txtHid is set only on a single match, so it holds the hidden key of the
                    // member just found.
                    txtHid.Text = PinfoTable.Rows[0]["HID"].ToString();
                                    
                    // lablId shows the key that was used for the lookup. The other id box gets the
                    // row's other id, so both boxes end up filled.
                    if (LanroTec.USECASHID.Equals("Y"))
                    {
                        lablId.Text = PinfoTable.Rows[0]["CASHID"].ToString();
                        // txtId is filled here in cash-id mode before the partner check below
                        // reads txtId.Text, so the later `IsPartnerRegman` call sees the member's
                        // id even when the lookup used the cash id.
                        txtId.Text = PinfoTable.Rows[0]["ID"].ToString();
                    }
                    else if ((LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N")))
                    {
                        lablId.Text = PinfoTable.Rows[0]["ID"].ToString();
                        txtCashId.Text = PinfoTable.Rows[0]["CASHID"].ToString();
                    }

                    // Under "dortaria" phone and address stay blank, and AGE is shown instead.
                    if (!LanroTec.C_ENV.Equals("dortaria"))
                    {
                        // The three phone numbers and the three address parts are joined with
                        // single spaces. Blank parts still leave their spaces, for example " 123 "
                        // when only TEL is set.
                        txtTel.Text = PinfoTable.Rows[0]["HANDPHONE"].ToString() + " " + PinfoTable.Rows[0]["TEL"].ToString() + " " + PinfoTable.Rows[0]["OFFTEL"].ToString();
                        txtADDR.Text = PinfoTable.Rows[0]["GUGUN"].ToString() + " " + PinfoTable.Rows[0]["DONG"].ToString() + " " + PinfoTable.Rows[0]["BUNJI"].ToString();
                    }
                    else
                    {
                        txtTel.Text = "";
                        txtADDR.Text = "";
                    }

                    // Birth and the CVNAME1 value are shown in every environment.
                    lblBirth.Text = PinfoTable.Rows[0]["BIRTH"].ToString();

                    lblCvname.Text = PinfoTable.Rows[0]["CVNAME1"].ToString();
                    if (LanroTec.C_ENV.Equals("dortaria"))
                    {
                        txtAge.Text = PinfoTable.Rows[0]["AGE"].ToString();
                    }

                    // `RANGEDEPTH` "4" adds a fourth level, RANGE3, to the space-joined RANGE,
                    // RANGE1 and RANGE2. Any other value shows three levels.
                    if (LanroTec.RANGEDEPTH.Equals("4"))
                        txtRange.Text = PinfoTable.Rows[0]["RANGE"].ToString() + " " + PinfoTable.Rows[0]["RANGE1"].ToString() + " " + PinfoTable.Rows[0]["RANGE2"].ToString() + " " + PinfoTable.Rows[0]["RANGE3"].ToString();
                    else
                        txtRange.Text = PinfoTable.Rows[0]["RANGE"].ToString() + " " + PinfoTable.Rows[0]["RANGE1"].ToString() + " " + PinfoTable.Rows[0]["RANGE2"].ToString();

                    // Runs only after the name, ids and other fields above have been filled from
                    // the row.
                    if (chkPlan.Checked)
                    {
                        GetPlanMoney();
                    }
                 
                    // Under "dratatra" partner details are loaded even when chkPARTNER is
                    // unchecked.
                    if (chkPARTNER.Checked || LanroTec.C_ENV.Equals("dratatra"))
                    {
                        // 파트너 부분 사용인경우 (헌금에 이름이 여러개인 경우 설정)
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = PinfoTable.Rows[0]["PARTNER"] + " " + PTable.GetCellPhoneById(Constants.EVNKEY,PinfoTable.Rows[0]["PARTNERID"].ToString());
                                txtPartner.Text = PinfoTable.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                lblPartner.Text = string.Empty;
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            // A PARTNERID of "" or "0" means no linked partner record, so only the
                            // stored PARTNER name is shown, without a phone.
                            string partnerID = PinfoTable.Rows[0]["PARTNERID"].ToString();
                            if (partnerID.Equals("") || partnerID.Equals("0"))
                            {
                                lblPartner.Text = PinfoTable.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = PinfoTable.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                교인선택 chkM = new 교인선택();
                                교인선택 fInfoM = new 교인선택();
                                fInfoM.IsGyoinMan = chkMember.Checked;
                                // The partner is looked up by id in PTABLE, whatever
                                // `CASHUSERPDELETEYN` says.
                                DataTable PinfoTableP = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerID, TableNames.PTABLE);
                                if (PinfoTableP.Rows.Count == 1)
                                {
                                    // A single partner row whose STATE is one of the three listed
                                    // values blanks both partner fields. Any other state shows the
                                    // name and phone.
                                    if (PinfoTableP.Rows[0]["STATE"].ToString().Equals("별세") || PinfoTableP.Rows[0]["STATE"].ToString().Equals("소천") || PinfoTableP.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        lblPartner.Text = PinfoTable.Rows[0]["PARTNER"] + " " + PTable.GetCellPhoneById(Constants.EVNKEY,PinfoTable.Rows[0]["PARTNERID"].ToString());
                                        txtPartner.Text = PinfoTable.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    // When the partner id finds zero or several rows, the stored
                                    // PARTNER name is shown without a phone.
                                    lblPartner.Text = PinfoTable.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = PinfoTable.Rows[0]["PARTNER"].ToString();
                                }
                            }                            
                        }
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
        /// Runs on leaving the id box. Under "telvevel" the ids 1, 2 and 3 are entry shortcuts, not
        /// member numbers. 1 fills a fixed name and jumps to the amount, while 2 and 3 clear the
        /// name for typing. All three clear the cash id and skip the lookup.
        /// </summary>
        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty id does nothing: no lookup, and no fields are cleared.
                if (!txtId.Text.Trim().Equals(""))
                {
                    // 기록할 때 숫자로 해서 완료 시키기
                    if (LanroTec.C_ENV.Equals("telvevel"))
                    {
                        if (txtId.Text.Trim().Equals("1"))
                        {
                            txtName.Text = "무명";
                            txtMoney.Focus();
                            txtCashId.Text = "";
                        }
                        else if (txtId.Text.Trim().Equals("2"))
                        {
                            txtName.Text = ""; ;
                            txtName.Focus();
                            txtCashId.Text = "";
                        }
                        else if (txtId.Text.Trim().Equals("3"))
                        {
                            txtName.Text = ""; ;
                            txtName.Focus();
                            txtCashId.Text = "";
                        }
                        else
                        {
                            // Under "telvevel", ids other than 1, 2 and 3 are looked up normally,
                            // and focus then moves to the amount box.
                            GetinfoByid();
                            txtMoney.Focus();
                        }
                    }
                    else
                    {
                        // Outside "telvevel", the lookup runs without moving focus, so focus goes
                        // wherever the user was tabbing.
                        GetinfoByid();
                        if (LanroTec.C_ENV.Equals("dratatra"))
                        {
                            // Under "dratatra" a registry IOORDER value of "8" for this ledger
                            // saves the entry as soon as the id box is left.
                            string IOORDERC = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
                            if (IOORDERC.Equals("8"))
                            {
                                this.btnNew_Click(sender, e);
                            }
                        }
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

        #endregion

        /// <summary>
        /// Enter in the amount box validates the amount and then either saves or tabs onward. Other
        /// keys only update `NumberEntered`.
        /// </summary>
        private void txtMoney_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is the Enter key. The Keys.Return test catches the same key.
                if (e.KeyValue == 13 || e.KeyData == (System.Windows.Forms.Keys)Keys.Return)
                {
                    // The flag is set before the empty check, so Enter marks the amount as entered
                    // even when the warning then stops the save.
                    NumberEntered = true;
                    if (txtMoney.Text.Equals("")) { this.InformationMessage("금액을 입력해 주세요.", IsSound); return; }
                    // With radioMoney checked, Enter saves the entry at once through
                    // `btnNew_Click`. Otherwise it moves to the next control with a TAB keystroke.
                    if (radioMoney.Checked)
                    {
                        btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    // Key codes 48–57 are the top-row digits and 96–105 the numeric-keypad digits.
                    // Backspace, Delete, Ctrl+C/V/X and the two minus keys also count as edits.
                    if (((int)e.KeyCode >= 48) && ((int)e.KeyCode <= 57))
                        NumberEntered = true;
                    if (((int)e.KeyCode >= 96) && ((int)e.KeyCode <= 105))
                        NumberEntered = true;
                    if ((e.KeyCode == System.Windows.Forms.Keys.Back))
                        NumberEntered = true;
                    if ((e.KeyCode == System.Windows.Forms.Keys.Delete))
                        NumberEntered = true;
                    // `e.Control & (...)` is a non-short-circuit bool AND, so it is true only when
                    // Ctrl is held with that key.
                    if (e.Control & e.KeyCode == System.Windows.Forms.Keys.C)
                        NumberEntered = true;
                    if (e.Control & e.KeyCode == System.Windows.Forms.Keys.V)
                        NumberEntered = true;
                    if (e.Control & e.KeyCode == System.Windows.Forms.Keys.X)
                        NumberEntered = true;
                    if (e.KeyCode == System.Windows.Forms.Keys.OemMinus || e.KeyCode == System.Windows.Forms.Keys.Subtract)
                        NumberEntered = true;
                    // Shift is checked last and overrides the tests above. For example, Shift+1 on
                    // the top row is not a digit, so the flag ends false. Keys matching none of
                    // these tests leave the flag as it was.
                    if (e.Shift == true)
                        NumberEntered = false;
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
        /// Enter in the id box mirrors `txtId_Leave` for "telvevel", with the same 1, 2 and 3
        /// shortcuts. Outside "telvevel", it looks up the member and sends TAB to move on, with no
        /// "dratatra" auto-save.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    if (!txtId.Text.Trim().Equals(""))
                    {
                        // 기록할 때 숫자로 해서 완료 시키기
                        if (LanroTec.C_ENV.Equals("telvevel"))
                        {
                            if (txtId.Text.Trim().Equals("1"))
                            {
                                txtName.Text = "무명";
                                txtMoney.Focus();
                                txtCashId.Text = "";
                            }
                            else if (txtId.Text.Trim().Equals("2"))
                            {
                                txtName.Text = ""; ;
                                txtName.Focus();
                                txtCashId.Text = "";
                            }
                            else if (txtId.Text.Trim().Equals("3"))
                            {
                                txtName.Text = ""; ;
                                txtName.Focus();
                                txtCashId.Text = "";
                            }
                            else
                            {
                                GetinfoByid();
                                txtMoney.Focus();
                            }
                        }
                        else
                        {
                            // Repeats the non-empty check already made above, so the lookup runs
                            // under the same condition as before.
                            if (!txtId.Text.Trim().Equals(""))
                            {
                                GetinfoByid();
                                SendKeys.Send("{TAB}");
                            }
                        }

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
        /// Builds the summaries for the whole period through `SetResAll`, after the lock check.
        /// </summary>
        private void btnResAll_Click(object sender, System.EventArgs e)
        {

            // Resetting the flag means a later amount edit is tracked anew after the day-end run.
            NumberEntered = false;
            // `_cashYear` is recomputed from the current start date, so the checks below use the
            // year of the date on screen.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC
                                                    , timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            // `CASHRESYN` "" or "Y" enables day-end processing. Any other value makes the button
            // do nothing.
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // The lock test ignores case, so "y" also counts. With the lock on, the start day
                // of the cash year is checked, and if `isEndData` reports it as closed the method
                // returns without a message.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string sDay = Constants.Cash.CASHDAY;
                    string SDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, sDay, Constants.Cash.INPUTMETHOD);
                    if (CashCode.isEndData(SDate))
                    {
                        return;
                    }
                }
                SetResAll();
            }

        }

        /// <summary>
        /// Rebuilds one day's summaries through `SetResDay1`, behind the same enable flag as
        /// `btnResAll_Click`.
        /// </summary>
        private void btnResDay_Click(object sender, System.EventArgs e)
        {

            NumberEntered = false;
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC
                                                         , timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // Unlike the all-period button, the lock here is tested on the selected day
                    // itself, not on the start of the cash year.
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        return;
                    }
                }

                SetResDay1();
            }
        }

        /// <summary>
        /// Runs when the start date changes. It checks the cash-year span, reloads the income code
        /// lists for that year, clears the code inputs and recomputes `_curJu`.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    // With year spans enabled and no span defined for the date, the user is
                    // offered the span setup dialog. The method then returns whatever the user
                    // chooses, so the code lists, `_cashYear` and `_curJu` keep their old values.
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        // 설정값이 없으면 설정화면으로 이동하겠냐고... 물어본다.
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            // 설정화면으로 이동한다.
                            설치.회계년도별기간등록 InstFrm = new 설치.회계년도별기간등록();
                            InstFrm.ShowDialog();
                        }
                        else
                        {
                            // 설정화면으로 이동하라고 하면 화면 띄워주고
                            // 이동하고 싶지 않은 경우는 그냥 리턴
                        }

                        return;
                    }
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC
                                                    , timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // The flag is stored because `SetResDay1` later uses it to limit the delete and
                // the insert to the group's codes.
                _isExistGroupDonationCodeManage = CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
                // When the group manages its own code list for this cash year and the login
                // GROUPNO, both combos are filled from that list. Otherwise they are filled with
                // the full code list for the year.
                if (_isExistGroupDonationCodeManage)
                {
                    CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }
                else
                {
                    CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }

                // Clearing the selection and the code and section text stops a code from the
                // previous year's list from staying selected.
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                if (LanroTec.C_ENV.Equals("telvevel"))
                {
                }
                else
                {
                    // The end date follows the start date except under "telvevel".
                    this.timeIODateEnd.Value = this.timeIODateStart.Value;
                }
                // `GetMMJJ` returns 0 for days before the month's first Sunday. Those days then
                // take the week of the previous month's last day, found by going one day back from
                // the month start. For example, if the previous month ended on day 30, a
                // Wednesday, that gives (30 − 3 + 6) / 7 = 4.
                int ju = GetMMJJ(this.timeIODateStart.Text);
                if (ju == 0)
                {
                    string temp = DimodeDate.GetMonthStartDateType1(this.timeIODateStart.Text);
                    DateTime tempdate = DateTime.Parse(temp);
                    DateTime tempdate1 = tempdate.AddDays(-1);
                    ju = GetMMJJ(tempdate1.ToShortDateString());
                }
                _curJu = ju.ToString();
            }
            catch(Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the summary rows for the start date by deleting them and inserting fresh
        /// totals, so running it twice for a day replaces the rows rather than doubling them.
        /// </summary>
        private void SetResDay1()
        {
            try
            {
                // Under "selririo" only the four listed codes are summed, into IODETAIL2D rather
                // than the ledger table. The code values are spliced into the SQL unquoted.
                if (LanroTec.C_ENV.Equals("selririo"))
                {
                    // 특별 헌금 중에서 십일조, 감사헌금, 선교 일까지 만 해당됨
                    StringBuilder query = new StringBuilder();
                    // The builder is not reset before the INSERT is appended at the next step, so
                    // the second Execute sends the DELETE again, followed by the INSERT, in one
                    // batch.
                    query = new StringBuilder();
                    query.AppendLine("DELETE FROM IODETAIL2D WHERE IODATE1 = " + ExtUtil.GetChangeData(timeIODateStart.Value, "-", "") + " AND TYPE = '1' ");
                    query.AppendLine(" AND (CODE = " + LanroTec.TENONE);
                    query.AppendLine(" OR CODE = " + LanroTec.THANKYOU);
                    query.AppendLine(" OR CODE = " + LanroTec.MISSION);
                    query.AppendLine(" OR CODE = " + LanroTec.CON + ")");
                    int rs = DataAccess.Execute(query.ToString(), this.Name, "삭제");

                    string iodate1 = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                    // iodate1 is the date with its dashes removed. Its first six characters give
                    // the MONTH value.
                    string month = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);
                    string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    query.AppendLine(" INSERT INTO IODETAIL2D ");
                    query.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    query.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD,etc )");
                    query.AppendLine(" SELECT '100100', '100100','선교헌금  전 입 금','전입금',ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    // Each group becomes one row with fixed ID and CODE '100100'. IOPERSID holds
                    // the number of entries, and MONEY is the group's sum divided by 100 and
                    // multiplied by 15, for example a sum of 20000 becomes 3000. The etc column
                    // takes the source IOSECTIONS.
                    query.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,(Sum(MONEY)  / 100 * 15) AS TSUMMONEY1, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + year + "', INCASHCODE, INCASHORD,IOSECTIONS");
                    query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                    query.AppendLine(" AND (CODE = " + LanroTec.TENONE);
                    query.AppendLine(" OR CODE = " + LanroTec.THANKYOU);
                    query.AppendLine(" OR CODE = " + LanroTec.MISSION);
                    query.AppendLine(" OR CODE = " + LanroTec.CON + ") ");
                    query.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                    rs = DataAccess.Execute(query.ToString(), this.Name, "결산");
                    this.InformationMessage("완료 하였습니다.");
                }
                else
                {
                    string iodate1 = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                    string month = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);
                    string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    // The day's existing summary rows (TYPE '1') are deleted from the ledger table
                    // first. With group code management on, only the group's income codes (IO = 1)
                    // for this cash year are deleted.
                    string query = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + ExtUtil.GetChangeData(timeIODateStart.Value, "-", "") + " AND TYPE = '1'";

                    if (_isExistGroupDonationCodeManage)
                    {
                        query += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" 
                            + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='"
                            + Constants.Login.GROUPNO + "' AND [YEAR] = '" + year + "')";
                    }

                    int rs = DataAccess.Execute(query, this.Name, "삭제");

                    StringBuilder mQuery = new StringBuilder();
                    mQuery = new StringBuilder();
                    mQuery = new StringBuilder();
                    // Null INCASHCODE values for the day are set to '' and null INCASHORD values
                    // to 99 in the ledger table before the totals are rebuilt.
                    mQuery.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null AND iodate1 = " + iodate1);
                    rs = DataAccess.Execute(mQuery.ToString(), this.Name, "결산");

                    mQuery = new StringBuilder();
                    mQuery.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null AND iodate1 = " + iodate1);
                    rs = DataAccess.Execute(mQuery.ToString(), this.Name, "결산");

                    // mQuery still holds the INCASHORD update, so the final batch runs that update
                    // once more before the INSERT.
                    mQuery.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    mQuery.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    mQuery.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    // One summary row is written per distinct combination of the GROUP BY columns.
                    // ID and CODE both take the income code, IOPERSID holds the entry count and
                    // MONEY the summed amount. For example, three entries of 10000 under one code
                    // and section give a row with IOPERSID 3 and MONEY 30000.
                    mQuery.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    mQuery.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + year + "', INCASHCODE, INCASHORD");
                    mQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");

                    // The same group-code filter as the delete above, so only the codes that were
                    // deleted are reinserted.
                    if (_isExistGroupDonationCodeManage)
                    {
                        mQuery.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='"
                            + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='"
                            + Constants.Login.GROUPNO + "' AND [YEAR] = '" + year + "')");
                    }

                    mQuery.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                    rs = DataAccess.Execute(mQuery.ToString(), this.Name, "결산");
                    this.InformationMessage("일결산을 완료 하였습니다.");
                }

            }
            catch(Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Repeats the day-end rebuild for every day in `_dayArrayList`, one delete and one insert
        /// per day. It applies no group-code filter and does not fill null INCASHCODE or INCASHORD
        /// values. An exception stops the loop, so days after the failing one are not processed.
        /// </summary>
        private void SetResDay2()
        {
            try
            {
                foreach (string _day in _dayArrayList)
                {
                    string query = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + ExtUtil.GetChangeData(_day, "-", "") + " AND TYPE = '1'";
                    int rs = DataAccess.Execute(query, this.Name, "삭제");

                    string iodate1 = ExtUtil.GetChangeData(_day, "-", "");
                    string month = ExtUtil.GetChangeData(_day, "-", "").Substring(0, 6);
                    // The cash year is computed per day, so a list that crosses a year boundary
                    // gives each day its own YEAR.
                    string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _day, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    StringBuilder mQuery = new StringBuilder();
                    mQuery.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    mQuery.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    mQuery.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    mQuery.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    mQuery.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + year + "', INCASHCODE, INCASHORD");
                    mQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                    mQuery.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                    rs = DataAccess.Execute(mQuery.ToString(), this.Name, "결산");
                }
            }
            catch(Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The week of the month (WEEKS, 1-5) of a date: how many Sundays of its month fall on or
        /// before it; 0 before the month's first Sunday (the caller then takes the previous month's).
        /// </summary>
        private int GetMMJJ(string date)
        {
            DateTime day = DateTime.Parse(date);
            // DayOfWeek counts Sunday as 0. For example, day 3 on a Tuesday gives (3 − 2 + 6) / 7
            // = 1, day 1 on a Saturday gives (1 − 6 + 6) / 7 = 0, and day 8 on a Sunday gives (8 +
            // 6) / 7 = 2.
            return (day.Day - (int)day.DayOfWeek + 6) / 7;
        }
    }
}
