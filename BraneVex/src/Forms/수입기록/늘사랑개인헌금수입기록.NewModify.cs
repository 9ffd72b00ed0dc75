/*
 * Handles three buttons of the individual offering income form: clearing the entry fields, adding
 * a record and changing the record selected in the grid. The add and modify handlers follow the
 * same path. Each runs its checks in order and stops at the first one that fails, though some
 * checks only warn and let the user go on after a confirmation. It then builds an ordered list of
 * column/value pairs from the controls, writes a history entry, and has SQLStringBuilder turn the
 * pairs into an insert or update that DataAccess.Execute runs. Finally it reloads the grid and
 * refreshes the summary totals. Both handlers share form fields with the rest of the class
 * (_cashYear, _dayArrayList, _curJu, _newid, _blSearching), and exceptions inside their try blocks
 * are shown through DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
	public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
	{
        #region _ MANUAL METHOD AREA _

        #region ○ ETC EVENT METHOD

        #region [String] btnClear_Click(object sender, EventArgs e)
        /// <summary>
        /// Resets the form by calling five clear helpers in turn. If one helper throws, the helpers
        /// after it are skipped and the message goes to DisplayError.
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
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #endregion

        #region ○ DATA ACCESS METHOD
        #endregion
        #endregion

        #region _ PRIVATE METHOD AREA _

        #region ○ ETC EVENT METHOD

        #region [String] btnNew_Click(object sender, EventArgs e)
        /// <summary>
        /// Validates the entry, then inserts one income record built from the form controls and
        /// refreshes the grid and totals. Every failed check or cancelled confirmation returns
        /// before anything is written, so a new validation step has to go before the "입력하기" region
        /// to keep that guarantee.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // These stay empty when no member ID is entered, and they are handed to
                // FillSumPersonGroupCode after the insert.
                string msUserId = string.Empty;
                string msUserName = string.Empty;

                // A code of "" or "0" counts as no detail item chosen. The combo check that
                // follows also keeps the later lookup of comboInputCode.Items[SelectedIndex] from
                // running with index -1.
                if ((txtCode.Text.Equals("")) || (txtCode.Text.Equals("0")))
                {
                    InformationMessage("세부항목을 설정하십시오.");

                    return;
                }

                if (comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.");

                    return;
                }

                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");

                    return;
                }


                // The cash/bank choice is required here by its text, so by the time the INCASHCODE
                // block below runs, the combo text is never empty.
                if (cboinCashCode.Text.Equals(""))
                {
                    InformationMessage("현금/통장 구분을 꼭 해주세요.");

                    return;
                }

                // The name and member-ID prompts run only while chkNoNameOk is checked. On Cancel,
                // focus goes to txtName and nothing is saved; on OK, the insert goes ahead with a
                // blank name or a non-member ID.
                if (chkNoNameOk.Checked)
                {
                    if (txtName.Text.Equals(""))
                    {
                        if (ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel) 
                        {
                            txtName.Focus();

                            return;
                        }
                    }
                    if (txtId.Text.Equals("0") || txtId.Text.Equals(""))
                    {
                        if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel) 
                        {
                            txtName.Focus();

                            return;
                        }
                    }
                }

                // An empty amount only warns. If the user continues, MONEY ends up 0 in every
                // branch below: "" plus "000" or "0000" still converts to 0.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel) 
                    {
                        txtMoney.Focus();

                        return;
                    }
                }

                // Week and worship part are required only when the matching LanroTec flag equals
                // "Y"; otherwise they may be saved empty.
                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.");

                        comboWeeks.Focus();

                        return;
                    }
                }

                // With automatic week on, _curJu must already hold a value. That value, not the
                // combo text, is written to WEEKS further down.
                if (chkAutoWeek.Checked)
                {
                    if (_curJu.Equals(""))
                    {
                        InformationMessage("날짜를 선택하면 월의 주차가 자동으로 들어갑니다.");
                        comboWeeks.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        InformationMessage("예배를 입력하지 않으셨습니다.");

                        comboPart.Focus();

                        return;
                    }
                }
                // Unless chkDateNoCertification is checked, a date other than
                // DimodeDate.GetTodayType1() needs confirmation. This comparison reads
                // timeIODateStart.Text, while the record itself is built from
                // timeIODateStart.Value.
                if (chkDateNoCertification.Checked == false)
                {
                    if (timeIODateStart.Text.Equals(DimodeDate.GetTodayType1()) == false)
                    {
                        if (ConfirmMessage("입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                        {
                            txtMoney.Focus();

                            return;
                        }
                    }
                }
                #region ♧ 입력하기
                // comboRow is the data row behind the chosen detail item. Its CODE, FULLNAME and
                // SEC1 to SEC4 columns go straight into the record.
                int comboItem = comboInputCode.SelectedIndex;
                DataRowView comboRow = (DataRowView)(comboInputCode.Items[comboItem]);

                // The form field _cashYear is computed from the chosen date and the cash settings,
                // then stored as YEAR below.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN
                                                    , Constants.Cash.CASHGUBUNBASIC
                                                    , timeIODateStart.Value
                                                    , Constants.Cash.CASHDAY
                                                    , Constants.Cash.INPUTMETHOD);

                // Ordered column/value pairs for the new record. The same list produces both the
                // history text and the insert statement, so a column added here reaches both.
                ArrayList laUPARAMS = new ArrayList();

                laUPARAMS.Add(new DictionaryEntry("IO", 1)); //수입

                // Dashes are removed and the rest is parsed as an integer; a value that is not all
                // digits throws, which ends in DisplayError. MONTH below is the first six
                // characters of the same dash-free text.
                laUPARAMS.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()))); //날짜

                laUPARAMS.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));  //month 년월

                laUPARAMS.Add(new DictionaryEntry("CODE", Convert.ToInt32(comboRow.Row["CODE"].ToString()))); //코드

                laUPARAMS.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString())); //전표번호

                laUPARAMS.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));  //기록날짜          

                // IOPERSID and IOPERSHID are added only when their text boxes are non-empty. A
                // record with no member therefore leaves those columns out of the insert entirely,
                // unlike the modify handler, which writes 0.
                if (txtId.Text.Length > 0)
                {
                    laUPARAMS.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                    msUserId = txtId.Text.ToString();
                }

                if (txtHid.Text.Length > 0)
                    laUPARAMS.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));

                laUPARAMS.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString())); //태그이름 성명

                msUserName = txtName.Text.Trim();

                laUPARAMS.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString())); //배우자 

                // The unit shortcuts add zeros to the comma-free text: "1,5" becomes "15", then
                // 15000 with chk000 or 150000 with chk0000. If both boxes are checked, chk000
                // wins.
                if (chk000.Checked)
                {
                    laUPARAMS.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000"))); //금액                        
                }
                else if (chk0000.Checked)
                {
                    laUPARAMS.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000"))); //금액                        
                }
                else
                {
                    // Without a shortcut, "" or "0" stores the integer 0. Anything else is parsed
                    // as a decimal after commas are removed, so "12,500" becomes 12500.
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        laUPARAMS.Add(new DictionaryEntry("MONEY", 0)); //금액
                    else
                        laUPARAMS.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString()))); //금액
                }

                laUPARAMS.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString())); //비고
                laUPARAMS.Add(new DictionaryEntry("IOSECTION", comboRow.Row["FULLNAME"].ToString()));  //수입항목명

                // IOSECTIONS holds the trimmed display text of the combo, while IOSECTION above
                // holds the FULLNAME column of the same row.
                laUPARAMS.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim())); //수입항목명short version

                laUPARAMS.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear))); //년도

                laUPARAMS.Add(new DictionaryEntry("SEC1", Convert.ToInt32(comboRow.Row["SEC1"].ToString()))); //SEC1
                laUPARAMS.Add(new DictionaryEntry("SEC2", Convert.ToInt32(comboRow.Row["SEC2"].ToString()))); //SEC2

                laUPARAMS.Add(new DictionaryEntry("SEC3", Convert.ToInt32(comboRow.Row["SEC3"].ToString()))); //SEC3

                laUPARAMS.Add(new DictionaryEntry("SEC4", Convert.ToInt32(comboRow.Row["SEC4"].ToString()))); //SEC4

                laUPARAMS.Add(new DictionaryEntry("PART", comboPart.Text.ToString())); //예배

                laUPARAMS.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString())); //헌금계수자

                laUPARAMS.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString())); //계수부

                // With automatic week on, WEEKS takes _curJu; otherwise it takes whatever is in
                // comboWeeks.
                if (chkAutoWeek.Checked)
                {
                    laUPARAMS.Add(new DictionaryEntry("WEEKS", _curJu)); //주 
                }
                else
                {
                    laUPARAMS.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString())); //주 
                }

                laUPARAMS.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                laUPARAMS.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));

                 #region 금고 ★★★★★★★★★★★★★★★★★★★★★
                // With an item selected, the item value and the key parsed as an integer are
                // stored. With no selected item (index -1), an empty code and order 99 are stored.
                // Because empty text was already rejected above, the case of an index of 0 or more
                // with empty text is never reached.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (cboinCashCode.Text.Equals("") == false)
                    {
                        laUPARAMS.Add(new DictionaryEntry("INCASHCODE",this.cboinCashCode.SelectedItemValue.ToString()));
                        laUPARAMS.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(this.cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    laUPARAMS.Add(new DictionaryEntry("INCASHCODE",""));
                    laUPARAMS.Add(new DictionaryEntry("INCASHORD", 99));
                }
                #endregion


                //업뎃 날짜
                laUPARAMS.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));           

                // The form field _newid is written unchanged into every record this form inserts.
                laUPARAMS.Add(new DictionaryEntry("collect_newid", _newid));

                // _dayArrayList collects each distinct dash-free date used by inserts and updates
                // on this form. The Contains check keeps duplicates out.
                if (_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()) == false)
                {
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }
                //히스토리 인설트 이벤트명 btn+버튼명 

                //수정전값이여 삭제일때 수정후값이여 등록일때
                string msTODAY = DimodeDate.GetServerYearMonthDay10();
                string msDATETIME = DimodeDate.GetCurrentDateTimeType5();
                // Single pair of member ID text and name text passed to WriteHistoryCash. The
                // history call runs before DataAccess.Execute, so it has already been made even if
                // the insert throws.
                ArrayList laDParams = new ArrayList();
                laDParams.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                //WHERE절 이외의 쿼리를 만들기
                string lsQueryAfter = SQLStringBuilder.GetWhereChangeEasyText(laUPARAMS, SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "";
                //히스토리에 값을 저장한다.
                IxveNix.Win.DataAccess.WriteHistoryCash(lsQueryAfter, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, laDParams, msTODAY, msDATETIME);

                //인설트문 쿼리 문자열 가져오기
                String sQuery = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, laUPARAMS);

                //쿼리 실행
                int iRet = DataAccess.Execute(sQuery, this.Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());                

                // Reloads the grid from the table. After this the caret moves to the last grid row
                // when the grid is not empty, and txtEtc is cleared unless chkEtc is checked.
                ReFillCashGubunEach();

                //입력 후 바로 마지막 라인으로 이동
                if (detail1DataGridView.Rows.Count > 0)
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];

                // The summary refreshes run only after the reload and the insert, so they include
                // the new record.
                FillSumGroupCode();
                FillSumCountManGroupCode();

                // Passes the member ID (empty when none was entered) and the trimmed name, so the
                // person summary matches the record just saved.
                FillSumPersonGroupCode(msUserId, msUserName);

                FillLoadAfterCount();

                // Cash and bank totals are recomputed only while chkGbn is checked.
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                //다음 포커스 이동
                SetFocusOrder();

                //기타를 지우기
                if (!chkEtc.Checked)
                    txtEtc.Text = "";

                // Reset only on the success path; an exception jumps to the catch and leaves
                // _blSearching as it was.
                _blSearching = false;
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region [String] btnModify_Click(object sender, EventArgs e)
        /// <summary>
        /// Updates the grid's selected record with the form values. It repeats most of the insert
        /// checks but skips the cash/bank requirement, the _curJu check and the date-versus-today
        /// prompt. It adds a check that rejects combined offering rows and a final confirmation
        /// before anything is written.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string sQuery = string.Empty;
            string msUserId = string.Empty;
            string msUserName = string.Empty;

            try
            {
                // Guards every later CurrentRow.Cells access; without a selected row, nothing is
                // read or written.
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.");

                    return;
                }

                if ((txtCode.Text.Equals("")) || (txtCode.Text.Equals("0")))
                {
                    InformationMessage("세부항목을 설정하십시오.");

                    return;
                }

                if (comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.");

                    return;
                }

                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");

                    return;
                }

                // Same member prompts as the insert: they run only when chkNoNameOk is checked,
                // and Cancel focuses txtName and stops.
                if (chkNoNameOk.Checked)
                {
                    if (txtName.Text.Equals(""))
                    {
                        if (ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel) 
                        {
                            txtName.Focus();

                            return;
                        }
                    }
                    if ((txtId.Text.Equals("0")) || (txtId.Text.Equals("")))
                    {
                        if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel)
                        {
                            txtName.Focus();

                            return;
                        }
                    }
                }
                else
                {
                }

                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();

                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.");

                        comboWeeks.Focus();

                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        InformationMessage("예배를 입력하지 않으셨습니다.");

                        comboPart.Focus();

                        return;
                    }
                }

                // Rows whose TOTALOFFERING cell reads "종합" or "종합헌금" are refused, and the message
                // sends the user to the combined-offering screen instead.
                if (detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") || detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                {
                    InformationMessage("종합헌금 입력 화면에서 수정하셔야 합니다.");
                    return;
                }

                #region ♧ 수정하기
                // Last chance to back out. Cancel returns before the parameter list, backup log,
                // history or update is touched.
                if (ConfirmMessage("선택된 수입 기록이 수정됩니다.")
                    == DialogResult.Cancel)  
                {
                    return;
                }

                int comboItem = comboInputCode.SelectedIndex;
                DataRowView comboRow = (DataRowView)(comboInputCode.Items[comboItem]);

                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN
                                                    , Constants.Cash.CASHGUBUNBASIC
                                                    , timeIODateStart.Value
                                                    , Constants.Cash.CASHDAY
                                                    , Constants.Cash.INPUTMETHOD);

                ArrayList laUPARAMS = new ArrayList();

                laUPARAMS.Add(new DictionaryEntry("IO", 1)); //수입

                laUPARAMS.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()))); //날짜

                laUPARAMS.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));  //month 년월

                // CODE comes from txtCode here, whereas the insert takes it from the CODE column
                // of the chosen combo row.
                laUPARAMS.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString()))); //코드

                laUPARAMS.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString())); //전표번호

                // Unlike the insert, an empty ID is written as 0, so the update always sets
                // IOPERSID and IOPERSHID, and msUserId becomes "0" for the person summary.
                if (txtId.Text.Length > 0)
                {
                    laUPARAMS.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                    msUserId = txtId.Text.ToString();
                }
                else
                {
                    laUPARAMS.Add(new DictionaryEntry("IOPERSID", 0));
                    msUserId = "0";
                }

                if (txtHid.Text.Length > 0)
                {
                    laUPARAMS.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
                }
                else
                {
                    laUPARAMS.Add(new DictionaryEntry("IOPERSHID", 0));
                }

                laUPARAMS.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString())); //태그이름 성명
                // The name is kept untrimmed here, while the insert passes a trimmed name to
                // FillSumPersonGroupCode.
                msUserName =txtName.Text;
                laUPARAMS.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString())); //배우자 

                if (chk000.Checked)
                {
                    laUPARAMS.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000"))); //금액                        
                }
                else if (chk0000.Checked)
                {
                    laUPARAMS.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000"))); //금액                        
                }
                else
                {
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        laUPARAMS.Add(new DictionaryEntry("MONEY", 0)); //금액
                    else
                        laUPARAMS.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString()))); //금액
                }

                laUPARAMS.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString())); //비고
                laUPARAMS.Add(new DictionaryEntry("IOSECTION", comboRow.Row["FULLNAME"].ToString()));  //수입항목명

                laUPARAMS.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim())); //수입항목명short version

                laUPARAMS.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear))); //년도

                laUPARAMS.Add(new DictionaryEntry("SEC1", Convert.ToInt32(comboRow.Row["SEC1"].ToString()))); //SEC1
                laUPARAMS.Add(new DictionaryEntry("SEC2", Convert.ToInt32(comboRow.Row["SEC2"].ToString()))); //SEC2

                laUPARAMS.Add(new DictionaryEntry("SEC3", Convert.ToInt32(comboRow.Row["SEC3"].ToString()))); //SEC3

                laUPARAMS.Add(new DictionaryEntry("SEC4", Convert.ToInt32(comboRow.Row["SEC4"].ToString()))); //SEC4

                laUPARAMS.Add(new DictionaryEntry("PART", comboPart.Text.ToString())); //예배

                laUPARAMS.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString())); //헌금계수자

                laUPARAMS.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString())); //계수부

                if (chkAutoWeek.Checked)
                {
                    laUPARAMS.Add(new DictionaryEntry("WEEKS", _curJu)); //주 
                }
                else
                {
                    laUPARAMS.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString())); //주 
                }

                laUPARAMS.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                laUPARAMS.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));

                #region 금고 ★★★★★★★★★★★★★★★★★★★★★
                // There is no text check in this branch: a selected item stores its value and
                // integer key, and no selection stores an empty code and order 99.
                if (cboinCashCode.SelectedIndex > -1)
                {                    
                    laUPARAMS.Add(new DictionaryEntry("INCASHCODE", this.cboinCashCode.SelectedItemValue.ToString()));
                    laUPARAMS.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(this.cboinCashCode.SelectedItemKey.ToString())));                    
                }
                else
                {
                    laUPARAMS.Add(new DictionaryEntry("INCASHCODE", ""));
                    laUPARAMS.Add(new DictionaryEntry("INCASHORD", 99));
                }
                #endregion

                //업뎃 날짜
                laUPARAMS.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                laUPARAMS.Add(new DictionaryEntry("collect_newid", _newid));

                if (_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()) == false)
                {
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }

                // The single where condition matches column U to the text of the selected row's U
                // cell; the And setting joins conditions if more are added.
                ArrayList laWPARAMS = new ArrayList();

                laWPARAMS.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));  //그리드의 선택된 row의 u값

                //수정문 쿼리 문자열 가져오기
                sQuery = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNEACH, laUPARAMS, laWPARAMS, SQLStringBuilder.AndOr.And);

                // Called with the table name, the selected row's U value, the form name, the
                // action label and the member ID and name, before the history write and before the
                // update runs.
                insertBckuUpLog(Constants.Cash.CASHGUBUNEACH
                                , detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()
                                , this.Name, "수정"
                                , txtId.Text
                                , txtName.Text);


                //히스토리 인설트 이벤트명 btn+버튼명 

                //수정전값이여 삭제일때 수정후값이여 등록일때
                string msTODAY = DimodeDate.GetServerYearMonthDay10();
                string msDATETIME = DimodeDate.GetCurrentDateTimeType5();
                ArrayList laDParams = new ArrayList();
                laDParams.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                //WHERE절 이외의 쿼리를 만들기
                string lsQueryAfter = SQLStringBuilder.GetWhereChangeEasyText(laUPARAMS, SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "";
                //히스토리에 값을 저장한다.
                IxveNix.Win.DataAccess.WriteHistoryCash(lsQueryAfter, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, laDParams, msTODAY, msDATETIME);

                //쿼리 실행
                int iRet = DataAccess.Execute(sQuery, this.Name, "수정", txtId.Text.ToString(), txtName.Text.ToString());

                // The U value on the next line is read before the reload, because
                // ReFillCashGubunEach repopulates the grid and CurrentRow may then point
                // elsewhere.
                int iRow = detail1DataGridView.CurrentRow.Index;
                //수정한 값의 U 가져오기
                string sU = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                // After the reload, ColumnContainsIndex("U", sU) supplies the row index that the
                // caret moves to, which puts the edited record back under the cursor.
                ReFillCashGubunEach();

                //수정 후 바로 이동
                if (detail1DataGridView.Rows.Count > 0)
                {
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.ColumnContainsIndex("U", sU)].Cells[0];
                }

                // Summaries are refreshed in the same order as after an insert; cash and bank
                // totals again depend on chkGbn.
                FillSumGroupCode();
                FillSumCountManGroupCode();

                FillSumPersonGroupCode(msUserId, msUserName);

                FillLoadAfterCount();

                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                // Unlike the insert, a successful change clears the person and etc fields and does
                // not call SetFocusOrder.
                ClearPersonInformation();

                ClearEtcInfo();

                // Reset only when the update path completes; the catch leaves _blSearching
                // unchanged.
                _blSearching = false;

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #endregion

        #region ○ DATA ACCESS METHOD
        #endregion
        #endregion
	}
}
