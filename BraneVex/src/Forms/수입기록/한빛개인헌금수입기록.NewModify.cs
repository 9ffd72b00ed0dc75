/*
 * Handles the clear, new and modify buttons of the individual offering income-record form. New and
 * Modify first check the form fields and the LanroTec setting flags. They then build an ordered
 * list of column/value pairs from the controls and from the row selected in comboInputCode, and
 * write a history entry. Next they run an insert, or an update keyed on the grid row's "U" value,
 * against the table named by Constants.Cash.CASHGUBUNEACH. Both finish by refilling the grid,
 * moving the current cell and recomputing the summary totals. They share the fields _cashYear,
 * _curJu, _newid, _dayArrayList and _blSearching, and any exception in a handler is reported
 * through DisplayError.
 */
#region "Using"

using System;

#region "Ralvinex 전용 Namespace"

using IxveNix.Win;

using Constants = BraneVex.Constants;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

#endregion

#endregion

namespace BraneVex.Forms.수입기록
{
    /**
     * @brief valnetro 개인헌금 수입기록 클래스
     */
    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Resets the code-related combos, the no-id check box and cboinCashCode. Each combo gets
        /// both an empty Text and SelectedIndex -1, so neither a typed value nor a list selection
        /// survives.
        /// </summary>
        private void ClearCodeEtc()
        {
            try
            {
                // The count-man combo is cleared only when the logged-in user is a cash admin; for
                // other users it keeps its value across clears.
                if (Constants.Login.IS_CASHADMIN)
                {
                    this.comboCountMan.Text = "";
                    this.comboCountMan.SelectedIndex = -1;
                }
                this.comboPart.Text = "";
                this.comboWeeks.Text = "";
                this.comboPart.Text = "";
                this.comboCountPart.Text = "";
                this.comboPart.SelectedIndex = -1;
                this.comboWeeks.SelectedIndex = -1;
                this.comboPart.SelectedIndex = -1;
                this.comboCountPart.SelectedIndex = -1;
                this.chkNoId.Checked = false;
                this.cboinCashCode.SelectedIndex = -1;
                this.cboinCashCode.Text = string.Empty;
            }
            catch (Exception ee)
            {
                DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Empties the total count and total amount boxes; errors are reported here and do not
        /// reach the caller.
        /// </summary>
        private void ClearToalInfo() 
        {
            try
            {
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";
            }
            catch (Exception ee)
            {
                DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Calls the five clear helpers in turn. ClearCodeEtc and ClearToalInfo catch their own
        /// errors, so a failure inside them does not stop the later calls.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearEtcInfo();
                ClearPersonInformation();
                ClearCodeInformation();
                ClearCodeEtc();
                ClearToalInfo();
            }
            catch (Exception ee)
            {
                DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Inserts one new income record built from the form. Each failed check shows a message and
        /// returns before anything is written. After the insert, the grid and every summary are
        /// refreshed. pid and name stay empty unless filled below and are passed to
        /// FillSumPersonGroupCode.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            string pid = string.Empty;
            string name = string.Empty;

            try
            {
                // A detail item code of "" or "0" counts as not chosen.
                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    base.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                // The combo must also have a selection, because its selected row supplies CODE,
                // FULLNAME and SEC1 to SEC4 further down.
                if (this.comboInputCode.SelectedIndex < 0)
                {
                    base.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                // The date control's Value is a string, so an empty string means no date was
                // entered.
                if (this.timeIODateStart.Value.Equals(""))
                {
                    base.InformationMessage("날짜를 입력하세요.");
                    return;
                }

                // When the cash lock setting is "Y" (in any case, after ToUpper), a date that
                // isCashCode.isEndData reports as closed is refused.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (DimodeUtils.CashCode.isEndData(this.timeIODateStart.Value))
                    {
                        base.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // Only when chkNoNameOk is checked are a missing name or a missing or "0" member
                // id questioned; the user may confirm and continue, and Cancel returns focus to
                // the name box. When unchecked, neither is checked at all.
                if (this.chkNoNameOk.Checked)
                {
                    if (this.txtName.Text.Equals(""))
                    {
                        if (base.ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            this.txtName.Focus();
                            return;
                        }
                    }

                    if (this.txtId.Text.Equals("0") || this.txtId.Text.Equals(""))
                    {
                        if (base.ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            this.txtName.Focus();
                            return;
                        }
                    }
                }

                // An empty amount only asks for confirmation; if confirmed, the MONEY branch below
                // stores it as 0.
                if (this.txtMoney.Text.Equals(""))
                {
                    if (base.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                    {
                        this.txtMoney.Focus();
                        return;
                    }
                }

                // The week is required only when the CHK_INPUT_JU setting equals "Y"; this checks
                // comboWeeks even when automatic weeks are on.
                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (this.comboWeeks.Text.Equals(""))
                    {
                        base.InformationMessage("주를 입력하지 않으셨습니다.");
                        this.comboWeeks.Focus();
                        return;
                    }
                }

                // With automatic weeks, _curJu must already hold a week value (the message says it
                // is filled when a date is chosen); an empty one stops the insert.
                if (this.chkAutoWeek.Checked)
                {
                    if (this._curJu.Equals(""))
                    {
                        base.InformationMessage("날짜를 선택하면 월의 주차가 자동으로 들어갑니다.");
                        this.comboWeeks.Focus();
                        return;
                    }
                }

                // The service (part) is required only when the CHK_INPUT_PART setting equals "Y".
                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (this.comboPart.Text.Equals(""))
                    {
                        base.InformationMessage("예배를 입력하지 않으셨습니다.");
                        this.comboPart.Focus();
                        return;
                    }
                }

                int iIndex = this.comboInputCode.SelectedIndex;

                // comboInputCode items are DataRowView objects, so the selected item is cast to
                // read its row's CODE, FULLNAME and SEC1 to SEC4 columns.
                System.Data.DataRowView drv = (System.Data.DataRowView)this.comboInputCode.Items[iIndex];

                // The cash year comes from the date plus the year-span, basic-table, cash-day and
                // input-method settings, and is stored in the YEAR column below.
                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value,Constants.Cash.CASHDAY,Constants.Cash.INPUTMETHOD);

                System.Collections.ArrayList da = new System.Collections.ArrayList();
                da.Add(new System.Collections.DictionaryEntry("IO", 1));	//재정이면 1, 사회면 2, 부동산은 3
                // The dash-free date becomes an int and its first six characters the month, e.g.
                // "2024-03-15" gives IODATE1 20240315 and MONTH "202403".
                da.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                da.Add(new System.Collections.DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                // CODE is taken from the combo's data row here, while Modify takes it from
                // txtCode.
                da.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToInt32(drv.Row["CODE"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("SLIP", this.txtSlip.Text.ToString()));
                // ToOADate stores the local write time as an OLE Automation date, a double
                // counting days from 1899-12-30 with the time of day as the fraction.
                da.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                // IOPERSID and IOPERSHID are added only when their boxes have text, so an
                // unregistered giver leaves those columns out of the insert; Convert.ToInt32
                // throws on non-numeric text and the catch reports it.
                if (this.txtId.Text.Length > 0)
                {
                    da.Add(new System.Collections.DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text.ToString())));
                    pid = this.txtId.Text.ToString();
                }
                if (this.txtHid.Text.Length > 0)
                {
                    da.Add(new System.Collections.DictionaryEntry("IOPERSHID", Convert.ToInt32(this.txtHid.Text.ToString())));
                }
                da.Add(new System.Collections.DictionaryEntry("IOPERS", this.txtName.Text.ToString()));
                name = this.txtName.Text.Trim();
                da.Add(new System.Collections.DictionaryEntry("PARTNER", this.txtPartner.Text.ToString()));
                // chk000 wins over chk0000 when both are checked. The digits are padded as text,
                // e.g. "1,234" with chk000 becomes "1234000" (1,234,000) and with chk0000 becomes
                // "12340000"; an empty box becomes "000", which parses to 0.
                if (this.chk000.Checked)
                {
                    da.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (this.chk0000.Checked)
                {
                    da.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    // Without a multiplier box, "" or "0" is stored as 0 directly, since
                    // Convert.ToDecimal("") would throw.
                    if (this.txtMoney.Text.Equals("") || this.txtMoney.Text.Equals("0"))
                        da.Add(new System.Collections.DictionaryEntry("MONEY", 0));
                    else
                        da.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                }
                da.Add(new System.Collections.DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                da.Add(new System.Collections.DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                da.Add(new System.Collections.DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                da.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(this._cashYear)));
                da.Add(new System.Collections.DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("PART", this.comboPart.Text.ToString()));
                // COUNTMAN is trimmed before storing; PART and COUNTPART are stored as typed.
                da.Add(new System.Collections.DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim().ToString()));
                da.Add(new System.Collections.DictionaryEntry("COUNTPART", this.comboCountPart.Text.ToString()));
                // The same chkAutoWeek test as above chooses between _curJu and the typed week.
                if (this.chkAutoWeek.Checked)
                {
                    da.Add(new System.Collections.DictionaryEntry("WEEKS", this._curJu));
                }
                else
                {
                    da.Add(new System.Collections.DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));
                }
                da.Add(new System.Collections.DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                da.Add(new System.Collections.DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                // With a selection and non-empty text, the item's value and key are stored; with a
                // selection but empty text neither column is added. With no selection, "" and
                // order 99 are stored.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!this.cboinCashCode.Text.Equals(""))
                    {
                        da.Add(new System.Collections.DictionaryEntry("INCASHCODE", this.cboinCashCode.SelectedItemValue.ToString()));
                        da.Add(new System.Collections.DictionaryEntry("INCASHORD", Convert.ToInt32(this.cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    da.Add(new System.Collections.DictionaryEntry("INCASHCODE", ""));
                    da.Add(new System.Collections.DictionaryEntry("INCASHORD", 99));
                }

                // 20110630 주일일시 컬럼 추가
                da.Add(new System.Collections.DictionaryEntry("UPDATEDATE", "getdate()"));
                // 20110803 고유번호 추가
                da.Add(new System.Collections.DictionaryEntry("collect_newid", this._newid));

                // Keeps each distinct dash-free date this form has written, with no duplicates.
                if (!this._dayArrayList.Contains(this.timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    this._dayArrayList.Add(this.timeIODateStart.Value.Replace("-", "").ToString());
                }

                        // The server and local timestamps and da1, which pairs the id text with
                        // the name, go to WriteHistoryCash. The history is written before the
                        // insert runs, so it is already recorded if Execute then throws.
                        string sServerday = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                        string sLocalday = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                        System.Collections.ArrayList da1 = new System.Collections.ArrayList();
                        da1.Add(new System.Collections.DictionaryEntry(this.txtId.Text, this.txtName.Text));
                        // The column/value list is rendered as AND-joined WHERE text with the
                        // keyword removed, giving a plain condition string for the history entry.
                        string sWhereClause = DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(da, DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "";
                       IxveNix.Win.DataAccess.WriteHistoryCash(sWhereClause, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, da1, sServerday, sLocalday);

                    // sWhereClause is reused to hold the INSERT statement built from the same list
                    // da.
                    sWhereClause = DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, da);
                    // Runs the insert, tagged with the form name, the "등록" action and the id and
                    // name text.
                    int iAffect = DataAccess.Execute(sWhereClause, this.Name, "등록",this.txtId.Text.ToString(),this.txtName.Text.ToString());

                // 수입기록 Add한후 다시 값들을 쿼리 해와 Data쪽으로 다시 넣어준다.
                ReFillCashGubunEach();

                // 꽉차면 화면을 자동 스크롤 해주기 위해...
                if(this.detail1DataGridView.Rows.Count>0)
                    this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[this.detail1DataGridView.Rows.Count - 1].Cells[0];

                // Recomputes the group, count-man and per-person sums and the loaded count; the
                // person sum uses pid and name captured while building da.
                FillSumGroupCode();
                FillSumCountManGroupCode();
                FillSumPersonGroupCode(pid, name);
                FillLoadAfterCount();
                
                // The cash-only and bank-only sums are refreshed only when chkGbn is checked.
                if (this.chkGbn.Checked)
                {
                    FillSumByCash(); // 현금만합계
                    FillSumByTong(); // 통장만합계
                }
                // Per the existing comment, this focus call's position matters and should not be
                // moved.
                SetFocusOrder();
                // ;;2010.07.05 이 코드의 위치가 핵심!!!! 조정하면 잘 안됨!@!!!!

                if (!this.chkEtc.Checked)
                    this.txtEtc.Text = "";

                // Reached only if nothing above threw, so an error leaves _blSearching unchanged.
                this._blSearching = false;
            }
            catch (Exception ee)
            {
                DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Updates the income record for the grid's current row with the form's values. It repeats
        /// New's checks and adds a row check, a lock check, a combined-offering check and a final
        /// confirmation. The update is keyed only on the row's "U" value.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string pid1 = string.Empty;
            string curName = string.Empty;

            try
            {
                // Without a current row there is no "U" key to update or to check the lock with.
                if (this.detail1DataGridView.CurrentRow == null)
                {
                    base.InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }
                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    base.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (this.comboInputCode.SelectedIndex < 0)
                {
                    base.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (this.timeIODateStart.Value.Equals(""))
                {
                    base.InformationMessage("날짜를 입력하세요.");
                    return;
                }

                // Under the cash lock setting, the record is first looked up by its "U" value and
                // refused if its lock flag is "Y". The target date is also checked against the
                // closing dates.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string sLock = DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (sLock.Equals("Y"))
                    {
                        base.InformationMessage("마감된 데이터는 수정할 수 없습니다.");
                        return;
                    }
                    if (DimodeUtils.CashCode.isEndData(this.timeIODateStart.Value))
                    {
                        base.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                if (this.chkNoNameOk.Checked)
                {
                    if (this.txtName.Text.Equals(""))
                    {
                        if (base.ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            this.txtName.Focus();
                            return;
                        }   
                    }

                    if (this.txtId.Text.Equals("0") || this.txtId.Text.Equals(""))
                    {
                        if (base.ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            this.txtName.Focus();
                            return;
                        }
                    }
                }

                if (this.txtMoney.Text.Equals(""))
                {
                    if (base.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.Cancel)
                    {
                        this.txtMoney.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (this.comboWeeks.Text.Equals(""))
                    {
                        base.InformationMessage("주를 입력하지 않으셨습니다.");
                        this.comboWeeks.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (this.comboPart.Text.Equals(""))
                    {
                        base.InformationMessage("예배를 입력하지 않으셨습니다.");
                        this.comboPart.Focus();
                        return;
                    }
                }

                // Rows whose TOTALOFFERING cell reads "종합" or "종합헌금" belong to the
                // combined-offering screen and are refused here.
                if (this.detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") || 
                    this.detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                {
                    base.InformationMessage("종합헌금 입력 화면에서 수정하셔야 합니다.");
                    return;
                }


                // Last chance to cancel; nothing has been written yet at this point.
                if (base.ConfirmMessage("선택된 수입 기록이 수정됩니다.") == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                int iIndex = this.comboInputCode.SelectedIndex;

                System.Data.DataRowView drv = (System.Data.DataRowView)this.comboInputCode.Items[iIndex];

                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value,Constants.Cash.CASHDAY,Constants.Cash.INPUTMETHOD);

                System.Collections.ArrayList da = new System.Collections.ArrayList();
                da.Add(new System.Collections.DictionaryEntry("IO", 1));	//재정이면 1, 사회면 2, 부동산은 3
                da.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                da.Add(new System.Collections.DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                // CODE here comes from txtCode rather than from the combo row as in New.
                da.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text.ToString())));
                da.Add(new System.Collections.DictionaryEntry("SLIP", this.txtSlip.Text.ToString()));

                // Unlike New, an empty id or household id is written as 0, so the update clears
                // these columns instead of leaving them unchanged; pid1 becomes "0" for the
                // per-person sum.
                if (this.txtId.Text.Length > 0)
                {
                    da.Add(new System.Collections.DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text.ToString())));
                    pid1 = this.txtId.Text.ToString();
                }
                else
                {
                    da.Add(new System.Collections.DictionaryEntry("IOPERSID", 0));
                    pid1 = "0";
                }
                if (this.txtHid.Text.Length > 0)
                {
                    da.Add(new System.Collections.DictionaryEntry("IOPERSHID", Convert.ToInt32(this.txtHid.Text.ToString())));
                }
                else
                {
                    da.Add(new System.Collections.DictionaryEntry("IOPERSHID", 0));
                }
                da.Add(new System.Collections.DictionaryEntry("IOPERS", this.txtName.Text.ToString()));
                curName = this.txtName.Text;
                da.Add(new System.Collections.DictionaryEntry("PARTNER", this.txtPartner.Text.ToString()));
                if (this.chk000.Checked)
                {
                    da.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (this.chk0000.Checked)
                {
                    da.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    if (this.txtMoney.Text.Equals("") || this.txtMoney.Text.Equals("0"))
                        da.Add(new System.Collections.DictionaryEntry("MONEY", 0));
                    else
                        da.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                }
                da.Add(new System.Collections.DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                da.Add(new System.Collections.DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                da.Add(new System.Collections.DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                da.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(this._cashYear)));
                da.Add(new System.Collections.DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                da.Add(new System.Collections.DictionaryEntry("PART", this.comboPart.Text.ToString()));
                da.Add(new System.Collections.DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim().ToString()));
                da.Add(new System.Collections.DictionaryEntry("COUNTPART", this.comboCountPart.Text.ToString()));
                if (this.chkAutoWeek.Checked)
                {
                    da.Add(new System.Collections.DictionaryEntry("WEEKS", this._curJu));
                }
                else
                {
                    da.Add(new System.Collections.DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));
                }
                da.Add(new System.Collections.DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                da.Add(new System.Collections.DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                // Any selection stores the item's value and key even if the text is empty; no
                // selection stores "" and 99.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    da.Add(new System.Collections.DictionaryEntry("INCASHCODE", this.cboinCashCode.SelectedItemValue.ToString()));
                    da.Add(new System.Collections.DictionaryEntry("INCASHORD", Convert.ToInt32(this.cboinCashCode.SelectedItemKey.ToString())));
                }
                else
                {
                    da.Add(new System.Collections.DictionaryEntry("INCASHCODE", ""));
                    da.Add(new System.Collections.DictionaryEntry("INCASHORD", 99));
                }

                // 20110630 주일일시 컬럼 추가
                da.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                // 20110803 고유번호 추가
                da.Add(new System.Collections.DictionaryEntry("collect_newid", this._newid));

                // Records the edited date in _dayArrayList the same way New does.
                if (!this._dayArrayList.Contains(this.timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    this._dayArrayList.Add(this.timeIODateStart.Value.Replace("-", "").ToString());
                }
                
                System.Collections.ArrayList da1 = new System.Collections.ArrayList();
                // The WHERE list holds only the "U" value of the current row, so exactly the rows
                // with that value are updated.
                da1.Add(new System.Collections.DictionaryEntry("U", this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                // The UPDATE text is built from da (SET) and da1 (WHERE), but it only runs after
                // the backup log and history calls below.
                string sSql = DimodeUtils.SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNEACH, da, da1, DimodeUtils.SQLStringBuilder.AndOr.And);
                // The backup log gets the table, the row's "U" key, the form name and the "수정"
                // action before the row is changed.
                insertBckuUpLog(Constants.Cash.CASHGUBUNEACH, this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(),this.Name,"수정",this.txtId.Text,this.txtName.Text);

                        // As in New, history is written from the new values before the update
                        // runs.
                        string sServerday = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                        string sLocalday = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                        System.Collections.ArrayList da2 = new System.Collections.ArrayList();
                        da2.Add(new System.Collections.DictionaryEntry(this.txtId.Text, this.txtName.Text));
                        string sWhereClause = DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(da, DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "";
                        IxveNix.Win.DataAccess.WriteHistoryCash(sWhereClause, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, da2, sServerday, sLocalday);

                // Runs the UPDATE built above, tagged with the form name, the "수정" action and the
                // id and name text.
                int iAffect = DataAccess.Execute(sSql, this.Name, "수정",this.txtId.Text.ToString(),this.txtName.Text.ToString());

                int idx = this.detail1DataGridView.CurrentRow.Index;
                // The key is read before the refill so the edited record can be found again by its
                // "U" value afterwards.
                string sU = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                // 수정한후 다시 값들을 쿼리 해와 Data쪽으로 다시 넣어준다.
                ReFillCashGubunEach();

                if (this.detail1DataGridView.Rows.Count > 0)
                {
                    // Re-selects the edited record by searching the refilled grid's "U" column for
                    // sU.
                    this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[this.detail1DataGridView.ColumnContainsIndex("U",sU)].Cells[0];
                }
                // Recomputes the same summaries as New, using pid1 and curName.
                FillSumGroupCode();
                FillSumCountManGroupCode();
                FillSumPersonGroupCode(pid1,curName);
                FillLoadAfterCount();
                if (this.chkGbn.Checked)
                {
                    FillSumByCash(); // 현금만합계
                    FillSumByTong(); // 통장만합계
                }


                // After an update, the person and etc fields are cleared; code, week and part
                // selections stay for the next edit.
                ClearPersonInformation();
                ClearEtcInfo();

                // As in New, the flag is reset only on the success path.
                this._blSearching = false;
            }
            catch (Exception ee)
            {
                DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
    }

}
