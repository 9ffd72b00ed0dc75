/*
 * Handles the edit, delete, print and summary-search buttons of an income-record screen whose rows
 * live in the table named by Constants.Cash.CASHGUBUNEACH and are keyed by the U column. Modify
 * checks the form and the current grid row, then builds an ArrayList of column/value
 * DictionaryEntry pairs from the controls. SQLStringBuilder turns that list into an UPDATE, a
 * backup log and a history entry are written, the update runs, and the detail and summary grids
 * are reloaded. Delete copies each selected row into COLLECT_BACKUP, deletes it by U and writes
 * one history line per row. Print compares the day's stored record count with the grid row count,
 * logs the search conditions and totals, then prints. The handlers share form state such as
 * _dayArrayList, _cashYear, _blSearching and NumberEntered.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using IxveNix.Win.Controls;
using System.Text;
using CodeVendor.Controls;
using System.Linq;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
#region "이벤트 처리구문"
      
        /// <summary>
        /// 19.07.14 숫자형식변환으로 인해ㅓ 확인할수 업ㅇ므
        /// 수정함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;
            string cashid = string.Empty;
            string id = string.Empty;
            string iopersname = string.Empty;

            try
            {
                #region 검사
                // Every check in this region returns before anything is written, so a rejected
                // edit leaves both the database and the form untouched. The later steps read the
                // current row's U cell, so a row must be selected.
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.", IsSound);
                    return;
                }
                if (detail1DataGridView.CurrentRow.Index == -1)
                {
                    InformationMessage("리스트에있는 수정할 데이터를 다시 선택하시고 기입 후 수정버튼 누럴주세요.", IsSound);
                    return;
                }

                // The code must be present and not "0", and txtIosection must not hold the notice
                // shown for an account that is not a detail item. Either failure means no postable
                // item is set.
                if (!(!txtCode.Text.Equals("") && !txtCode.Text.Equals("0")) || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                if (comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                // timeIODateStart.Value is a dash-separated date string. It is compared with the
                // empty string here and later stripped of dashes to build IODATE1 and MONTH.
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }

                // Lock checks run only when CASHLOCKYN is "Y" in any letter case. The row is
                // refused if GetLockYn reports "Y" for its U key, and the new date is refused if
                // CashCode.isEndData returns true for it.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string aa = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (aa.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 수정할 수 없습니다.", IsSound);
                        return;
                    }
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }

                //19.11.02
                if (chkNoNameOk.Checked)
                {
                    //검사 이름이 비어있는 입력
                    if (txtName.Text.Equals(""))
                    {
                        // With chkNoNameOk checked, an empty name, a zero or empty person id, or a
                        // zero or empty cash id each asks for confirmation instead of blocking.
                        // Cancel returns and puts focus in the name box.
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
                    if (txtcashid.Text.Equals("0") || txtcashid.Text.Equals(""))
                    {
                        if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel)
                        {
                            txtName.Focus();
                            return;
                        }
                    }
                }
                // An empty amount may be confirmed and saved. The MONEY step below then stores 0
                // for it.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // The week, service and counter fields are mandatory only when their LanroTec
                // switches equal "Y" exactly.
                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        InformationMessage("예배를 입력하지 않으셨습니다.", IsSound);
                        comboPart.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_COUNTMAN.Equals("Y"))
                {
                    if (comboCountMan.Text.Equals(""))
                    {
                        InformationMessage("계전자를 입력하지 않으셨습니다.", IsSound);
                        comboCountMan.Focus();
                        return;
                    }
                }

                // Rows whose TOTALOFFERING cell reads "종합" or "종합헌금" are refused here with a
                // message. The delete handler skips such rows silently instead.
                if (detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") ||
                    detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                {
                    InformationMessage("종합헌금 입력 화면에서 수정하셔야 합니다.", IsSound);
                    return;
                }
                if (ConfirmMessage("선택된 수입 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                #endregion

                #region 수정


                int index = comboInputCode.SelectedIndex;
                if (index == -1)
                {
                    #region 1. 혹시 콤보박스에서 선택이 되지 않았을경우에는
                    #region 1-1. 코드를 매칭시켜서 콤보박스에 인덱스를 다시한번더 검색하기.
                    if (txtCode.Text != string.Empty)
                    {
                        DataTable dt = comboInputCode.DataSource as DataTable;
                        if (dt == null) throw new Exception("[수정에러]데이터인식 오류입니다.");
                        DataRow[] rows = dt.Select("CODE = " + txtCode.Text);
                        if (rows.Length == 0) throw new Exception("[수정에러]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine + "스데반정보로 문의주시기바랍니다.");
                        comboInputCode.SelectedItem = rows[0];
                        index = comboInputCode.SelectedIndex;
                    }
                    #endregion

                    #region 1-2. index가 -1이라면 다시한번 에러처리
                    if (index == -1)
                    {
                        InformationMessage("[수정에러]계정항목이 제대로 선택이 되지않았습니다." + Environment.NewLine + "상황이 반복되시면 스데반정보로 연락주시기 바랍니다.");
                        return;
                    }
                    #endregion
                    #endregion
                }

                // The combo's items are DataRowView objects, so the selected item's Row supplies
                // FULLNAME and SEC1 to SEC4 for the update.
                DataRowView dr = (DataRowView)(comboInputCode.Items[index]);

                // Each DictionaryEntry pairs a column name with its new value. SQLStringBuilder
                // builds the SET part of the update from this list, and the history text reuses
                // it, so any column added here appears in both.
                ArrayList data = new ArrayList();
                data.Add(new DictionaryEntry("IO", 1));//01.23 추가
                // A value in the form yyyy-MM-dd becomes the integer yyyyMMdd for IODATE1, and its
                // first six characters, yyyyMM, become the MONTH text. A value that is not all
                // digits after the dashes are removed makes Convert.ToInt32 throw, and the catch
                // block reports it.
                data.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                data.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                data.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                //03.16 작업 최고관리자님 의뢰 내용 추가
                data.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));

                // An empty person id box is written as 0. A non-numeric entry makes
                // Convert.ToInt32 throw, so the edit stops in the catch block before any SQL runs.
                if (txtId.Text.Length > 0)
                {
                    data.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                    id = txtId.Text.ToString();
                }
                else
                {
                    data.Add(new DictionaryEntry("IOPERSID", 0));
                    id = "0";
                }

                if (txtcashid.Text.Length > 0)
                {
                    data.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToInt32(txtcashid.Text.ToString())));
                    cashid = txtcashid.Text.ToString();
                }
                else
                {
                    data.Add(new DictionaryEntry("IOPERSCASHID", 0));
                    id = "0";
                }

                if (txtHid.Text.Length > 0)
                {
                    data.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
                }
                else
                {
                    data.Add(new DictionaryEntry("IOPERSHID", 0));
                }

                data.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                iopersname = txtName.Text;
                data.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
                // The check boxes scale the typed amount by appending zeros to its digits. With
                // chk000 checked, "1,234" loses its comma, becomes "1234000" and is stored as
                // 1234000; chk0000 would give 12340000. chk000 takes precedence if both are
                // checked. Without either, an empty or "0" box stores 0.
                if (chk000.Checked)
                {
                    data.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
                }
                else if (chk0000.Checked)
                {
                    data.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000")));
                }
                else
                {
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        data.Add(new DictionaryEntry("MONEY", 0));
                    else
                        data.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }

                data.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                // FULLNAME and SEC1 to SEC4 are read from the selected combo row, and each SEC
                // value must parse as an integer. IOSECTIONS takes the combo's trimmed display
                // text.
                data.Add(new DictionaryEntry("IOSECTION", (string)dr.Row["FULLNAME"].ToString()));
                data.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                // YEAR uses the form's _cashYear field, which btnPrint_Click recomputes from the
                // date. This method does not recompute it.
                data.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                data.Add(new DictionaryEntry("SEC1", Convert.ToInt32(dr.Row["SEC1"].ToString())));
                data.Add(new DictionaryEntry("SEC2", Convert.ToInt32(dr.Row["SEC2"].ToString())));
                data.Add(new DictionaryEntry("SEC3", Convert.ToInt32(dr.Row["SEC3"].ToString())));
                data.Add(new DictionaryEntry("SEC4", Convert.ToInt32(dr.Row["SEC4"].ToString())));
                data.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                data.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                data.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));

                // With chkAutoWeek checked, WEEKS takes the form's _curJu value rather than the
                // week combo's text.
                if (chkAutoWeek.Checked)
                {
                    data.Add(new DictionaryEntry("WEEKS", _curJu));
                }
                else
                {
                    data.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                }

                data.Add(new DictionaryEntry("USRNAME", IxveNix.Win.Constants.Login.USERNAME));
                data.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));


                // Church columns are added only when the combo has text. Text that matches no item
                // (SelectedIndex -1) aborts the edit. An empty combo leaves CHURCHCODE and CHURCH
                // out of the list, so the update clause is built without them.
                if (!comboChurch.Text.Trim().Equals(""))
                {
                    if (comboChurch.SelectedIndex == -1)
                    {
                        InformationMessage("교회를 다시 확인해주세요.");
                        return;
                    }
                    data.Add(new DictionaryEntry("CHURCHCODE", Convert.ToInt32(comboChurch.SelectedItemKey.ToString())));
                    data.Add(new DictionaryEntry("CHURCH", comboChurch.SelectedItemValue.ToString()));
                }

                // There are three cases for the incoming cash code. A selected item writes its
                // value as INCASHCODE and its key as INCASHORD. Typed text with no matching item
                // writes an empty code with order 99. An empty box adds neither column.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        data.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                        data.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        data.Add(new DictionaryEntry("INCASHCODE", ""));
                        data.Add(new DictionaryEntry("INCASHORD", 99));
                    }
                }
                
                data.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                //23.06.16 - 증보판에서 뺏다가 나중에 다시 추가된것 같음.
                data.Add(new DictionaryEntry("collect_newid", _newid));

                // The edited date, without dashes, is recorded once in _dayArrayList. The Contains
                // check prevents duplicates when several edits share a day.
                if (!_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }

                #region" 검색조건 생성"
                //데이터가 많은 테이블은 WHERE조건을 U로 무조건 줄것
                ArrayList whereClause = new ArrayList();
                whereClause.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));
                #endregion

                //여러 개를 수정할 수 없으니깐… 하나만 아래꺼를 동작하는 로직으로 전환

                #region" SQL수정문 생성"
                sql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNEACH, data, whereClause, SQLStringBuilder.AndOr.And);
                // The backup log for this U and the history entry below are both written before
                // DataAccess.Execute runs the update, so they are recorded even if the update
                // itself throws.
                insertBckuUpLog(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), this.Name, "수정", txtId.Text, txtName.Text);
                #endregion

                #region" 이력남기기"
                string servertime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string inputtime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList iopers = new ArrayList();
                iopers.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                // The history text is built from the same data list with "WHERE" removed, so it
                // records the new values being written, not the previous ones.
                string values = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(data, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistoryCash(values, this.Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, iopers, servertime, inputtime);
                #endregion

                #region" SQL수정문 수행 및 그리드 리프레쉬"
                int iLeng = DataAccess.Execute(sql, this.Name, "수정", txtId.Text.ToString(), txtName.Text.ToString());

                int row = detail1DataGridView.CurrentRow.Index;
                // The U key is read before the reload, so the edited record can be found again
                // afterwards by its value rather than by its position.
                string srow = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                
                #region"지급 스프레드 리프레쉬"
                //수정하고나면 수정한거만 새로고침하도록..
                ReFillCashGubunEach();
                if (detail1DataGridView.Rows.Count > 0)
                {
                    // ColumnContainsIndex gives the index of the row whose U cell matches, or -1
                    // when the reloaded grid has no such row. In that case the selection is left
                    // as the reload set it.
                    int ix = detail1DataGridView.ColumnContainsIndex("U", srow);
                    if(ix != -1)
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[ix].Cells[0];
                }
                #endregion
                #region"요약그리드들 데이터 리프레쉬"
                // The tab-change handler is called directly with null arguments to refresh the
                // summary grids. The cash and account summaries are refilled only while chkGbn is
                // checked.
                tabSummaryGrids_SelectedIndexChanged(null, null);
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }
                #endregion
                #endregion

                // The person and extra fields are cleared only after a successful update. On an
                // exception they keep their values, so the entry can be corrected and retried.
                ClearPersonInformation();
                ClearEtcInfo();

                #region"작업스레드 스킵"
                _blSearching = false;
                #endregion

                #endregion
            }
            catch (Exception ex)
            {

                // All failures end here, including conversion errors from form values and database
                // errors. NumberEntered is reset in finally whether the method returns early,
                // succeeds or fails.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                //10.18 작업
                NumberEntered = false;
            }
        }
        #region 삭제

        void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete button is hidden while the handler runs so it cannot be pressed
                // again. finally shows it again on every exit path, including the early returns.
                btnDelete.Visible = false;
                bool ringBln = false;
                
                #region"다중검사"
                // The multi-row confirmation comes before the general one, so deleting several
                // rows asks twice. Either Cancel stops before anything is deleted.
                if (detail1DataGridView.SelectedRows.Count > 1)
                {
                    if (ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                #endregion
                #region"사전검사"
                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요", IsSound);
                    return;
                }
                if (ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }
                #endregion

                // This first pass checks locks for every selected row that is not a combined
                // offering. If lock checking is on and any of those rows has a lock flag of "Y",
                // ringBln is set and the whole deletion is refused before any row is touched.
                foreach (DataGridViewRow item in detail1DataGridView.SelectedRows)
                {
                    if (!item.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !item.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string aa = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, item.Cells["U"].Value.ToString());
                            if (aa.Equals("Y"))
                            {
                                ringBln = true;
                            }
                        }
                    }
                }
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (ringBln)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                        return;
                    }
                }

                #region" 선언"
                #region" 로컬변수 - 삭제 후 무엇을 조회했는지 저장"
                string siopersid = string.Empty;
                string sioperusername = string.Empty;
                double imoney = 0;
                string siosection = string.Empty;
                string setc = string.Empty;
                #endregion
                // servertime and inputtime are taken once, so every history entry written by one
                // delete carries the same times.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string servertime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string inputtime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList iopers = new ArrayList();
                #endregion
                #region" 삭제구문"

                //여러 개를 삭제할 수 있도록…
                //09.05 

                foreach (DataGridViewRow item in detail1DataGridView.SelectedRows)
                {
                    // The second pass handles each selected row that is not a combined offering:
                    // it reads the row's values, notes its date, copies the row into
                    // COLLECT_BACKUP, deletes it by U and writes a history line. Rows are handled
                    // one at a time, so an exception partway through leaves earlier rows already
                    // deleted and later ones untouched.
                    if (!item.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !item.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        #region" 공용선언"
                        iopers.Clear();
                        string kkey = item.Cells["U"].Value.ToString();
                        string ddate = item.Cells["IODATE1"].Value.ToString();
                        imoney = Convert.ToDouble(Code.GetZero(item.Cells["MONEY"].Value));
                        siopersid = item.Cells["IOPERSID"].Value.ToString();
                        sioperusername = item.Cells["IOPERS"].Value.ToString();
                        siosection = item.Cells["IOSECTIONS"].Value.ToString();
                        setc = item.Cells["ETC"].Value.ToString();
                        #endregion

                        iopers.Add(new DictionaryEntry(siopersid, sioperusername));

                        #region" 날짜저장"
                        if (!_dayArrayList.Contains(ddate.Replace("-", "").ToString()))
                        {
                            _dayArrayList.Add(ddate.Replace("-", "").ToString());
                        }
                        #endregion

                        #region" 백업기록 생성 및 삭제구문 수행"
                        // The INSERT … SELECT copies the row's columns from the source table into
                        // COLLECT_BACKUP. It adds the source table name as COLLECT_GUBUN and the
                        // current user name as WORKMAN, doubling single quotes in the key and user
                        // name so they stay inside the SQL literals.
                        sb = new System.Text.StringBuilder();

                        //11.04. 이력테이블 별도 ... ㅡㅡ^ 개수정 개바ㅡ..
                        sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                        sb.AppendLine(" ( ");
                        sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                        sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                        sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                        sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                        sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                        sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                        sb.AppendLine(" ) ");
                        sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                        sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                        sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                        sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                        sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                        sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + (IxveNix.Win.Constants.Login.USERNAME ?? "").Replace("'", "''") + "'");
                        sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                        sb.AppendLine(" WHERE [U] = '" + kkey.Replace("'", "''") + "'");
                        int iLengTrans = DataAccess.Execute(sb.ToString(), this.Name, "삭제", siopersid, sioperusername);
                        // The DELETE runs only after the backup insert has returned. If that
                        // insert throws, the row is not deleted.
                        iLengTrans = DataAccess.Execute("DELETE " + Constants.Cash.CASHGUBUNEACH + " WHERE [U] = '" + kkey.Replace("'", "''") + "'");
                        #endregion

                        #region" 이력남기기"
                        // The history text is slash-separated: table name, U key, section, person
                        // name, person id, amount and note, in that order.
                        string values = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}", Constants.Cash.CASHGUBUNEACH, kkey, siosection,
                            sioperusername, siopersid, imoney, setc);
                        IxveNix.Win.DataAccess.WriteHistoryCash(values, this.Name, "삭제", IxveNix.Win.Constants.Login.USERID,
                            IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, iopers, servertime, inputtime);
                        #endregion
                    }
                }
                int row = detail1DataGridView.CurrentRow.Index;
                // The grid and summaries are reloaded once, after all selected rows are processed,
                // rather than after each row.
                ReFillCashGubunEach();
                #region"요약그리드들 데이터 리프레쉬"
                tabSummaryGrids_SelectedIndexChanged(null, null);
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }
                #endregion
                #endregion

                #region"작업스레드 스킵"
                _blSearching = false;
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                //무조건 실행함
                btnDelete.Visible = true;
                NumberEntered = false;
            }
        }
        #endregion


     

        void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // NumberEntered is cleared at the start of this handler. The modify and delete
                // handlers clear it in finally instead.
                NumberEntered = false; //19.10.18 - 추가했었음.. 위헙

                #region"중복 클릭 검사 1"
                // The print button is disabled while printing to block double clicks. It is
                // re-enabled in finally, including on the early return for an empty grid.
                btnPrint.Enabled = false;
                #endregion

                // _cashYear is recomputed from the selected date and the cash settings before
                // printing. The modify handler later reads this field for YEAR.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                #region" 사전체크"

                if (detail1DataGridView.Rows.Count == 0)
                {
                    InformationMessage("출력할 내용이 없습니다.", IsSound);
                    return;
                }
                #endregion
                
                #region"검색조건 체크하여 이력로그에 기록하기"
                string servertime = DimodeDate.GetServerYearMonthDay10();
                string inputtime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList iopers = new ArrayList();
                iopers.Add(new DictionaryEntry("-1", "없음"));

                // The stored count for the selected day is compared with the grid's row count. The
                // count uses the same date as start and end, IO "1" and the receipt-range
                // constants. A mismatch is shown and logged but does not stop printing.
                double ingotalcount = CashCode.GetSumCount(Constants.Cash.CASHGUBUNEACH, "1", timeIODateStart.Value.Replace("-", ""), timeIODateStart.Value.Replace("-", ""),
                                                                                    Constants.RdnameDef.RECEIPTSFROM, Constants.RdnameDef.RECEIPTSTO);
                double ingotalrow = detail1DataGridView.Rows.Count;
                if (!ingotalcount.Equals(ingotalrow))
                {
                    string messages = "해당일자로 입력된 것은 [" + ingotalcount.ToString() + "]건, 현재 조건으로 검색한 것은 [" + ingotalrow.ToString() + "]건 입니다. ";
                    InformationMessage(messages);
                    IxveNix.Win.DataAccess.WriteHistoryCash(messages, this.Name, "인쇄", Constants.Login.USERID,
                                               Constants.Login.USERPID, Constants.Login.USERNAME, iopers, servertime, inputtime);
                }

                //검색조건 값 남겨놓기
                IxveNix.Win.DataAccess.WriteHistoryCash(_writeSearchString, this.Name, "인쇄", Constants.Login.USERID,
                                           Constants.Login.USERPID, Constants.Login.USERNAME, iopers, servertime, inputtime);

                // Each history entry of a print uses the placeholder person pair "-1"/"없음" and the
                // same times. After the optional mismatch note come the search conditions held in
                // _writeSearchString, then the count and total read from the summary text boxes.
                IxveNix.Win.DataAccess.WriteHistoryCash("건수[" + txtTotalCount.Text + "], 금액[" + txtTotal.Text + "]", this.Name, "인쇄", Constants.Login.USERID,
                                          Constants.Login.USERPID, Constants.Login.USERNAME, iopers, servertime, inputtime);
                #endregion

                // Printing starts only after all log entries have been written, so a logging
                // exception prevents the printout.
                PrintDataFast();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btnPrint.Enabled = true;
            }
        }

        


        void btnSearchSum_Click(object sender, EventArgs e)
        {
            // The summary-search button only refills the group-code summary.
            FillSumGroupCode();
        }
#endregion
    }
}
