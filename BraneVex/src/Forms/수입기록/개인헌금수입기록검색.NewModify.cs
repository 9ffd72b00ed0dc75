/*
 * Handles the new-entry and batch-modify buttons of a personal offering income search form. The
 * new-entry handler checks permission, account, date lock, name, area, amount, week, service and
 * counter inputs. It then builds an ordered list of column/value pairs, writes a history record
 * from that list, inserts the row, refreshes the grids and totals, and in area mode moves to the
 * next area. The modify handler copies the selected grid rows into a table, refuses the batch if
 * any row is locked, and logs the entry. It then opens the 일괄수정_왕성 dialog modally and reloads the
 * grids after it closes. Both handlers recompute the shared _cashYear from the start date and
 * clear NumberEntered when they finish.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Each check that fails shows a message and returns before anything is written, so the
        /// history and insert calls run only after every check has passed.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {


                string sPersId = string.Empty;
                string sPesrs = string.Empty;

                // The fiscal year is computed before any check because the insert stores it as
                // YEAR, derived from the chosen start date.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                                 Constants.Cash.CASHGUBUNBASIC,
                                                                 timeIODateStart.Value,
                                                                 Constants.Cash.CASHDAY,
                                                                 Constants.Cash.INPUTMETHOD);

                /***********************************************
                 * 데이터 체크
                 ***********************************************/
                #region [권한체크]
                //////////////////////////////권한체크
                if (btnNew.Visible == false)
                {
                    this.InformationMessage("등록권한이 없습니다.");
                    return;
                }
                #endregion

                #region [계정항목체크]
                // A code of empty or "0", or the section box showing the non-detail marker text,
                // means a summary account is selected, which can only be viewed.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    this.InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }
                
                // Even with a valid code, an unselected combo blocks entry here, so the later
                // fallback lookup at iNum == -1 is only reached if this guard is bypassed.
                if (comboInputCode.SelectedIndex < 0)
                {
                    this.InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }
                #endregion

                #region 날짜설정
                if (timeIODateStart.Value.Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }

                // The closed-period check applies only when CASHLOCKYN is "Y" in any letter case;
                // isEndData decides from the start date alone.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (DimodeUtils.CashCode.isEndData(
                            timeIODateStart.Value))
                    {
                        this.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }

                // These two prompts apply only when chkNoNameOk is checked; choosing OK in either
                // lets an empty name or an unregistered person through.
                if (chkNoNameOk.Checked)
                {
                    if (txtName.Text.Equals(""))
                    {
                        if (ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?")
                            == DialogResult.Cancel)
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
                #endregion

                #region 구역체크
                // In area mode the area combo replaces the person name as IOPERS, so an area must
                // be chosen.
                if (chkRange.Checked)
                {
                    if (comboAreaLv3.Text.Equals(""))
                    {
                        InformationMessage(LanroTec.TRANGE2NAME + "를(을) 선택해 주세요.");
                        return;
                    }
                }
                #endregion 구역체크

                #region 금액체크
                // An empty amount can still be confirmed; in that case MONEY becomes 0, including
                // with the 000 and 0000 options because "" + "000" converts to 0.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?")
                        == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }
                // The week, service and counter checks run only when their configuration flags are
                // exactly "Y", which is case-sensitive, unlike CASHLOCKYN.
                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        this.InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }
                // With auto-week on, _curJu must already hold the week derived from the selected
                // date, because it is stored as WEEKS instead of the combo text.
                if (chkAutoWeek.Checked)
                {
                    if (_curJu.Equals(""))
                    {
                        this.InformationMessage("날짜를 선택하면 월의 주차가 자동으로 들어갑니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }

                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (comboPart.Text.Equals(""))
                    {
                        this.InformationMessage("예배를 입력하지 않으셨습니다.", IsSound);
                        comboPart.Focus();
                        return;
                    }
                }
                if (LanroTec.CHK_INPUT_COUNTMAN.Equals("Y"))
                {
                    if (comboCountMan.Text.Equals(""))
                    {
                        this.InformationMessage("계전자를 입력하지 않으셨습니다.", IsSound);
                        comboCountMan.Focus();
                        return;
                    }
                }
                #endregion 금액체크
                #region 계정설정체크
                
                // Fallback when no combo item is selected but a code was typed: the combo's
                // DataTable is filtered on CODE, the first match is selected, and the index is
                // read again.
                int iNum = comboInputCode.SelectedIndex;
                if (iNum == -1)
                {
                    if (txtCode.Text != string.Empty)
                    {
                        DataTable dt = comboInputCode.DataSource as DataTable;
                        // Exceptions thrown here are caught below and shown through DisplayError,
                        // so nothing is inserted.
                        if (dt == null) throw new Exception("[등록에러]데이터인식 오류입니다.");
                        DataRow[] rows = dt.Select("CODE = " + txtCode.Text);
                        if (rows.Length == 0) throw new Exception("[등록에러]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine +
                        "스데반정보로 문의주시기바랍니다."); //코드를 찾지 못하였습니다.
                        comboInputCode.SelectedItem = rows[0];
                        iNum = comboInputCode.SelectedIndex;
                    }
                    if (iNum == -1)
                    {
                        InformationMessage("[등록]계정항목이 제대로 선택이 되지않았습니다." + Environment.NewLine +
                            "상황이 반복되시면 스데반정보로 연락주시기 바랍니다.");
                        return;
                    }
                }
                #endregion

                // The selected account row supplies CODE, FULLNAME and SEC1 to SEC4; each is
                // converted with Convert.ToInt32 or ToString, so a DBNull SEC value throws and is
                // caught below.
                DataRowView rowView = (DataRowView)comboInputCode.Items[iNum];
                // Each entry is a column name and value in insertion order; the same list feeds
                // both the history text and the insert clause.
                ArrayList arrlist = new ArrayList();

                arrlist.Add(new DictionaryEntry("IO", 1));
                // The date text has its hyphens removed and becomes an integer, so yyyy-MM-dd
                // becomes yyyyMMdd; MONTH keeps the first six digits, yyyyMM, as text.
                arrlist.Add(new DictionaryEntry("IODATE1",
                                                Convert.ToInt32(
                                                    timeIODateStart.Value.Replace("-", "").ToString())));
                arrlist.Add(new DictionaryEntry("MONTH",
                                                timeIODateStart.Value.Replace("-", "").
                                                    Substring(0, 6).ToString()));
                arrlist.Add(new DictionaryEntry("CODE",
                                                Convert.ToInt32(
                                                    rowView.Row["CODE"].ToString())));
                arrlist.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));
                // The write time is stored as an OLE Automation date, a double counting days from
                // the OLE base date.
                arrlist.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

                // IOPERSID and IOPERSHID are added only when their text boxes are non-empty;
                // non-numeric text makes Convert.ToInt32 throw into the catch.
                if (txtId.Text.Length > 0)
                {
                    arrlist.Add(new DictionaryEntry("IOPERSID",
                                                    Convert.ToInt32(txtId.Text.ToString())));
                    sPersId = txtId.Text.ToString();

                }
                if (txtHid.Text.Length > 0)
                    arrlist.Add(new DictionaryEntry("IOPERSHID",
                                                    Convert.ToInt32(txtHid.Text.ToString())));
                // IOPERS holds the area name in area mode and the typed name otherwise.
                if (chkRange.Checked)
                {
                    arrlist.Add(new DictionaryEntry("IOPERS", comboAreaLv3.Text.ToString()));
                    sPesrs = comboAreaLv3.Text.Trim();

                }
                else
                {
                    arrlist.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    sPesrs = txtName.Text.Trim();
                }

                arrlist.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));

                // The 000 and 0000 options append zeros after commas are removed: "1,500" with
                // chk000 becomes 1500000, and "12" with chk0000 becomes 120000.
                if (chk000.Checked)
                {
                    arrlist.Add(new DictionaryEntry("MONEY",
                                                    Convert.ToDecimal(txtMoney.Text.Replace(",", "").
                                                                                       ToString() + "000")));
                }
                else if (chk0000.Checked)
                {
                    arrlist.Add(new DictionaryEntry("MONEY",
                                                    Convert.ToDecimal(txtMoney.Text.Replace(",", "").
                                                                                       ToString() +
                                                                      "0000")));
                }
                else
                {
                    // Without a multiplier option, an empty or "0" amount stores 0 directly; other
                    // text is converted after its commas are removed.
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        arrlist.Add(new DictionaryEntry("MONEY", 0));
                    else
                        arrlist.Add(new DictionaryEntry("MONEY",
                                                        Convert.ToDecimal(txtMoney.Text.Replace(",", "").
                                                                                           ToString())));
                }
                arrlist.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                arrlist.Add(new DictionaryEntry("IOSECTION", rowView.Row["FULLNAME"].ToString()));
                arrlist.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                arrlist.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                arrlist.Add(new DictionaryEntry("SEC1",
                                                Convert.ToInt32(rowView.Row["SEC1"].ToString())));
                arrlist.Add(new DictionaryEntry("SEC2",
                                                Convert.ToInt32(rowView.Row["SEC2"].ToString())));
                arrlist.Add(new DictionaryEntry("SEC3",
                                                Convert.ToInt32(rowView.Row["SEC3"].ToString())));
                arrlist.Add(new DictionaryEntry("SEC4",
                                                Convert.ToInt32(rowView.Row["SEC4"].ToString())));
                arrlist.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                arrlist.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                arrlist.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));

                // WEEKS comes from the date-derived _curJu when auto-week is on and from the week
                // combo otherwise.
                if (chkAutoWeek.Checked)
                {
                    arrlist.Add(new DictionaryEntry("WEEKS", _curJu));
                }
                else
                {
                    arrlist.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                }
                arrlist.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                arrlist.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));

                // Church is optional, but typed text that matches no list item stops the entry;
                // nothing has been written yet at this point.
                if (!comboChurch.Text.Trim().Equals(""))
                {
                    if (comboChurch.SelectedIndex == -1)
                    {
                        InformationMessage("교회를 다시 확인해주세요.");
                        return;
                    }
                    arrlist.Add(new DictionaryEntry("CHURCHCODE", Convert.ToInt32(comboChurch.SelectedItemKey.ToString())));
                    arrlist.Add(new DictionaryEntry("CHURCH", comboChurch.SelectedItemValue.ToString()));
                }

                // A selected in-cash item stores its value as INCASHCODE and its key as INCASHORD;
                // typed text with no selection stores an empty code and order 99; an empty box
                // adds neither column.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        arrlist.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                        arrlist.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        arrlist.Add(new DictionaryEntry("INCASHCODE", ""));
                        arrlist.Add(new DictionaryEntry("INCASHORD", 99));
                    }
                }
                arrlist.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                // collect_newid carries the form's _newid field into the inserted row.
                arrlist.Add(new DictionaryEntry("collect_newid", _newid));



                // AGE and RANGES are added only when the environment setting C_ENV equals one
                // specific value.
                if (LanroTec.C_ENV.Equals("swjeil"))
                {
                    arrlist.Add(new DictionaryEntry("AGE", txtAge.Text));
                    arrlist.Add(new DictionaryEntry("RANGES", txtRange.Text));
                }


                // The entry date in digit form is recorded once in _dayArrayList, before the
                // insert runs.
                if (!_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()))
                {
                    _dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
                }


                //수정이력수집.... 공통.
                string HSetDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string HSetTime = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
             
                // The person log holds a single pair of typed ID and typed name.
                ArrayList PerslogidlogArrayList = new ArrayList();
                PerslogidlogArrayList.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                // The history text is the column list rendered as an AND-joined condition string
                // with the WHERE keyword removed.
                string HData = SQLStringBuilder.GetWhereChangeEasyText(arrlist, SQLStringBuilder.AndOr.AND).Replace("WHERE", "") ?? "";
                // History is written before the insert, so it records the values being submitted
                // for insertion.
                DataAccess.WriteHistoryCash(HData, Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, PerslogidlogArrayList, HSetDate, HSetTime);


                // Insert
                string clause = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, arrlist);
                // The same column list becomes an INSERT into the CASHGUBUNEACH table, with the
                // typed ID and name passed for logging.
                int iResult = DataAccess.Execute(clause, Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());

                // 요약정보를 재설정하고 추가된 Row를 찾아 조회한다. 
                ReFillCashGubunEach();
                /***********************************************
                * 화면에 데이터를 채우고 추가된 거래처 데이터를 찾아 
                * UI에 이벤트를 발생시킨다.
                ***********************************************/
                if (detail1DataGridView.Rows.Count > 0)
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];
                // After the cursor moves to the last detail row, the tab handler is called
                // directly with null arguments to refresh the summary grids.
                tabSummaryGrids_SelectedIndexChanged(null, null);
                AskSoundPlay();
                FillLoadAfterCount();

                // Cash and account totals are refilled only when chkGbn is checked.
                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }

                // The memo is kept for the next entry only when chkEtc is checked.
                if (!chkEtc.Checked)
                    txtEtc.Text = "";

                // In area mode the next area is selected for quick sequential entry: with 5 items
                // at index 2, index 3 is selected and focus moves to the amount box; at index 4, 5
                // > 5 is false, so the last-area message shows and the area text is cleared.
                if (chkRange.Checked)
                {
                    if (comboAreaLv3.Items.Count > comboAreaLv3.SelectedIndex + 1)
                    {
                        comboAreaLv3.SelectedIndex = comboAreaLv3.SelectedIndex + 1;
                        txtMoney.Focus();
                    }
                    else
                    {
                        InformationMessage("마지막 " + LanroTec.TRANGE2NAME + "입니다.");
                        comboAreaLv3.Text = "";
                    }
                }

                // Clearing _blSearching and restoring the focus order prepare the form for the
                // next entry.
                _blSearching = false;
                SetFocusOrder();
            }
            catch (Exception ex)
            {
                // Every failure in the handler, including conversion errors and the thrown lookup
                // errors, ends here.
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // NumberEntered is reset whether the entry succeeded, returned early or failed.
                NumberEntered = false;
            }
        }


        /// <summary>
        /// Gathers the selected detail rows into a table for the batch-edit dialog and refreshes
        /// the grids after the dialog closes.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {

            try
            {
                NumberEntered = false;

                // Set when any selected row reports a lock; it is checked only after every row has
                // been read.
                bool isRockYn = false;

                _cashYear =
             DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                          Constants.Cash.CASHGUBUNBASIC,
                                                          timeIODateStart.Value,
                                                          Constants.Cash.CASHDAY,
                                                          Constants.Cash.INPUTMETHOD);

                #region Check
                // At least one full grid row must be selected.
                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }
                #endregion

                // 데이터 테이블 생성

                string[] fldName ={"CODE",
                                   "IOSECTION",
                                   "IODATE1",
                                   "IOPERS",
                                   "IOPERSID",
                                   "PARTNER",
                                   "MONEY",
                                   "IO",
                                   "ORD",
                                   "ETC",
                                   "IOSECTIONS",
                                   "ID",
                                   "U"
                };
                // Each type pairs by position with the name in fldName, and both arrays have 13
                // entries; for example CODE is a string column and U is a double.
                string[] fieldType ={"System.String",
                                     "System.String",
                                     "System.String",
                                     "System.String",                                    
                                     "System.Double",
                                     "System.String",
                                     "System.Double",
                                     "System.Int32",
                                     "System.Int32",
                                     "System.String",
                                     "System.String",
                                     "System.String",
                                     "System.Double"};

                DataTable table = ExtUtil.GetTable(fldName, fieldType);

                ArrayList _UArrayList = new ArrayList();

                // 자료 생성시작
                foreach (DataGridViewRow drv in detail1DataGridView.SelectedRows)
                {
                    // Rows whose TOTALOFFERING shows either summary label are skipped, so only
                    // individual entries go to the dialog.
                    if (!drv.Cells["TOTALOFFERING"].Value.ToString().Equals("종합")
                        && !drv.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        DataRow row = table.NewRow();
                        // Only U, CODE, IOPERSID, IOPERS, IOSECTION, MONEY and IODATE1 are filled;
                        // the other columns stay null. Numeric cells pass through Code.GetZero
                        // before Convert.ToDecimal.
                        row["U"] = Convert.ToDecimal(Code.GetZero(drv.Cells["U"].Value.ToString()));
                        row["CODE"] = Convert.ToDecimal(Code.GetZero(drv.Cells["CODE"].Value.ToString()));
                        row["IOPERSID"] =
                            Convert.ToDecimal(Code.GetZero(drv.Cells["IOPERSID"].Value.ToString()));
                        row["IOPERS"] = drv.Cells["IOPERS"].Value.ToString();
                        row["IOSECTION"] = drv.Cells["IOSECTION"].Value.ToString();
                        row["MONEY"] = drv.Cells["MONEY"].Value.ToString();
                        row["IODATE1"] = drv.Cells["IODATE1"].Value.ToString();
                        table.Rows.Add(row);

                        _UArrayList.Add(drv.Cells["U"].Value.ToString());

                        // With locking on, each kept row's U value is looked up in CASHGUBUNEACH,
                        // and any "Y" result marks the batch as locked.
                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string lockyn = DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH,
                                                                                   drv.Cells["U"].Value.
                                                                                       ToString());

                            if (lockyn.Equals("Y"))
                            {
                                isRockYn = true;
                            }
                        }
                    }
                }
                // One locked row rejects the whole batch before any history is written or the
                // dialog opens.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (isRockYn)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }


                //수정이력수집.... 공통.
                string HSetDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string HSetTime = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                
                ArrayList PerslogidlogArrayList = new ArrayList();
                // This history entry has no single person, so a placeholder pair "-1" is logged
                // with a fixed text.
                PerslogidlogArrayList.Add(new DictionaryEntry("-1", "없음"));
                string HData = "일괄수정 화면 진입";
                DataAccess.WriteHistoryCash(HData, Name, "일괄수정_왕성", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, PerslogidlogArrayList, HSetDate, HSetTime);


                // The dialog receives the collected table and the fiscal year; ShowDialog blocks
                // until it closes.
                일괄수정_왕성 f =
                    new 일괄수정_왕성();
                f._printTable = table;
                f._year = _cashYear;
                f.ShowDialog();

                // The grids and group totals are reloaded after the dialog closes, whatever the
                // dialog did.
                ReFillCashGubunEach();
                FillSumGroupCode();
                FillSumCountManGroupCode();



            }
            catch (Exception ex)
            {
                // Errors from the lock lookup, conversions or the dialog are reported here, and
                // the grids are not reloaded.
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                NumberEntered = false;
            }
        }
    }
}
