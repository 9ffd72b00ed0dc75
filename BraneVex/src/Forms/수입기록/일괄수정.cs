/*
 * Applies one set of changes to every income record in _printTable: date, fiscal year, donor,
 * partner, memo, bank, code, week, worship part, counter, income class and, in one environment, a
 * multiplied amount. The load handler fills the pick lists and restores the partner option from
 * the registry. Code lookups, name lookups and the partner checkbox fill hidden or read-only
 * fields such as txtCode, txtIosection, txtId, txtHid and txtCashId. btnModify_Click later reads
 * those fields. The lookups use a hidden mirror list, comboInputCodeSearch, which must hold the
 * same items in the same order as comboInputCode. For each row, btnModify_Click first writes a
 * before/after history entry and then runs an update keyed on the row's U value.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 일괄수정 : DimodeBaseSDI
    {
        /// <summary>
        /// Fiscal year used to fill the code lists and the reference dialog. It starts empty and is
        /// only recomputed from the date picker while chkDate is checked.
        /// </summary>
        public string _year = string.Empty;
        /// <summary>
        /// Rows to be changed. Each row must carry the columns U, CODE, IODATE1, IOPERSID, IOPERS,
        /// IOSECTION and MONEY, because btnModify_Click reads all of them for the history entry and
        /// the update key.
        /// </summary>
        public DataTable _printTable = new DataTable();

        public 일괄수정()
        {
            InitializeComponent();
        }

        private void 일괄수정_Load(object sender, EventArgs e)
        {
            try
            {
                // In the "songhd" environment the two multiplier checkboxes are shown.
                // btnModify_Click also reads each row's current MONEY only in that environment.
                if (LanroTec.C_ENV.Equals("songhd"))
                {
                    X1000.Visible = true;
                    X10000.Visible = true;
                }

                // The years must be filled before the year text is set, because comboYear is a
                // DropDownList and can only show text that matches an item.
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                timeIODateStart.Value = DimodeDate.GetTodayType1();

                DefineLists.FillWeeks(ref comboWeeks);
                DefineLists.FillWorship(ref comboPart);

                // Sets chkPARTNER from the saved registry value. The "lampv6" override below runs
                // afterwards, so in that environment it wins over the registry.
                GetReistryInformation();

                // 계전자,수입구분 추가
                CashCode.FillCountMan(ref comboCountMan);
                CashCode.FillCountPart(ref comboCountPart);
                DefineLists.FillinCashCode(ref cboinCashCode);
                // Starts with no income class selected. An update then writes INCASHCODE only if
                // the user picks one.
                cboinCashCode.SelectedIndex = -1;

                DefineLists.FillBankDef(ref comboBank);

                // Pre-checks the name-suffix option from configuration. txtName_Leave uses it to
                // append NAMEDISTINCT to the looked-up name.
                if (LanroTec.INPUTEXNAMEDISTINCT.Equals("Y"))
                {
                    chkNameDistinct.Checked = true;
                }

                if (LanroTec.C_ENV == "lampv6")
                {
                    chkPARTNER.Checked = true;
                    chkNameDistinct.Checked = true;
                }

                // The cash ID box is shown only when cash IDs are in use. btnModify_Click likewise
                // writes IOPERSCASHID only under the same setting.
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    txtCashId.Visible = true;
                }

                InformationMessage("입력된 헌금 데이터를 일괄 수정하는 메뉴 입니다. 주의하셔서 작업하시기 바랍니다!!");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the code reference dialog for the current _year and takes CODE from the first
        /// returned row. It searches the hidden mirror list for that code, accepting only an entry
        /// whose HASCHILD is "0". Because both lists are filled by the same calls, the index it
        /// finds is valid for comboInputCode. An empty or missing result leaves the form unchanged.
        /// A code with no matching leaf clears the selection and both display boxes.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                var wf = new BraneVex.Forms.공통.참조재정코드();
                wf.DrawInCode(_year);
                wf.ShowDialog();
                DialogResult dr = wf.DialogResult;

                if (dr == DialogResult.OK)
                {
                    var dt = new DataTable();
                    dt = wf.GetReturnData();

                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;

                    string hfcode = dt.Rows[0]["CODE"].ToString();
                    int printIndex = -1;

                    for (int k = 0; k < comboInputCodeSearch.Items.Count; k++)
                    {
                        // Moving the hidden list's selection is a side effect of the scan. Its
                        // selection ends on the matching entry, or on the last one if nothing
                        // matches.
                        comboInputCodeSearch.SelectedIndex = k;

                        var drc = (DataRowView)comboInputCodeSearch.Items[k];

                        if (hfcode.Equals(drc.Row["CODE"].ToString().Trim()) == true)
                        {
                            // Only entries whose HASCHILD is "0" are accepted, so a code that has
                            // children is treated as not found.
                            if (drc.Row["HASCHILD"].ToString().Equals("0") == true)
                            {
                                printIndex = k;

                                txtCode.Text = drc.Row["CODE"].ToString();
                                txtIosection.Text = drc.Row["FULLNAME"].ToString();

                                break;
                            }
                        }
                    }

                    if (printIndex > -1)
                    {
                        comboInputCode.SelectedIndex = printIndex;
                    }
                    else
                    {
                        comboInputCode.SelectedIndex = -1;

                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills both code lists for the fiscal year and clears any chosen code, so a code from
        /// another year cannot stay selected. When chkDate is checked, _year is first recomputed
        /// from the picked date and shown in comboYear. Otherwise the existing _year is reused.
        /// Both lists come from identical FillCashCode calls, which keeps their indexes aligned for
        /// the lookup handlers.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDate.Checked)
                {
                    _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);

                    comboInputCode.SelectedIndex = -1;
                    comboInputCodeSearch.SelectedIndex = -1;

                    txtCode.Text = "";
                    txtIosection.Text = "";

                    comboYear.Text = _year;
                }
                else
                {
                    CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);

                    comboInputCode.SelectedIndex = -1;
                    comboInputCodeSearch.SelectedIndex = -1;

                    txtCode.Text = "";
                    txtIosection.Text = "";

                    comboYear.Text = _year;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When the name box loses focus, looks up the typed name, but only if a name is present
        /// and no ID is filled yet. Zero matches clear the ID. Exactly one match fills ID, cash ID,
        /// HID and the name, and optionally the partner. Two or more matches leave every field as
        /// it was.
        /// </summary>
        private void txtName_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The handler detaches itself before running and re-attaches in finally. This
                // stops the focus move to txtEtc, or an error dialog, from raising Leave again
                // while the lookup is still in progress.
                txtName.Leave -= new System.EventHandler(this.txtName_Leave);

                if (txtName.Text.Trim().Equals("")) return;
                // An ID that is already filled means the name was resolved earlier. Clearing the
                // name (see txtName_TextChanged) clears the ID and allows a new lookup.
                if (txtId.Text.Trim().Equals("").Equals(false)) return;

                var pf = new BraneVex.Forms.공통.교인선택();
                DataTable dtTemp;

                dtTemp = pf.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);

                if (dtTemp.Rows.Count == 0)
                {
                    txtId.Text = "";
                }
                else if (dtTemp.Rows.Count == 1)
                {
                    txtId.Text = dtTemp.Rows[0]["ID"].ToString();
                    txtCashId.Text = dtTemp.Rows[0]["CASHID"].ToString();


                    // With the suffix option on, NAMEDISTINCT is appended directly to NAME, with
                    // no separator. That combined text is what btnModify_Click writes as IOPERS.
                    if (chkNameDistinct.Checked)
                        txtName.Text = dtTemp.Rows[0]["NAME"].ToString() + dtTemp.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = dtTemp.Rows[0]["NAME"].ToString();

                    txtHid.Text = dtTemp.Rows[0]["HID"].ToString();
                    txtEtc.Focus();
                    if (chkPARTNER.Checked)
                    {
                        // When partner registration is on, the partner name is filled only if
                        // PTable.IsPartnerRegman accepts this ID.
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {

                            if (PTable.IsPartnerRegman(txtId.Text))
                            {
                                txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            // Without partner registration, an empty or "0" PARTNERID takes
                            // PARTNER straight from the row. Otherwise the partner's own record is
                            // loaded. If it is found once and its STATE is one of the three listed
                            // values, the partner box is cleared. Any other outcome, including a
                            // missing record, keeps PARTNER.
                            string partnerId = dtTemp.Rows[0]["PARTNERID"].ToString();
                            if (partnerId.Equals("") || partnerId.Equals("0"))
                            {
                                txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                var ff = new BraneVex.Forms.공통.교인선택();
                                pf.IsGyoinMan = chkMember.Checked;
                                DataTable patDt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerId, TableNames.PTABLE);

                                if (patDt.Rows.Count == 1)
                                {
                                    if (!patDt.Rows[0]["STATE"].ToString().Equals("별세") &&
                                        !patDt.Rows[0]["STATE"].ToString().Equals("소천") &&
                                        !patDt.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
                                    }
                                    else
                                    {
                                        txtPartner.Text = string.Empty;
                                    }
                                }
                                else
                                {
                                    txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
                                }
                            }
                        }
                    }
                }
            }

          
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                txtName.Leave += new System.EventHandler(this.txtName_Leave);
            }
        }

        /// <summary>
        /// Emptying the name clears the ID, HID and cash ID. Without this, an update with a blank
        /// name could still write the previous person's identifiers, and txtName_Leave would skip
        /// the next lookup because an ID is present.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    txtId.Text = "";
                    txtHid.Text = "";
                    txtCashId.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Accepts only digits, backspace (character code 8) and the minus sign. Any other key is
        /// marked handled so it never reaches the box.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the whole batch update. The guards come first: closed period, conflicting options,
        /// missing counter. Next comes one confirmation for each field being changed, then a final
        /// confirmation. Cancelling any prompt stops before any row is touched. Each row of
        /// _printTable is then processed in turn: a history entry first, then the update. An
        /// exception stops the loop, so rows already processed stay changed.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The fiscal year is derived from the picker's date using the configured year-span
                // and cash-day settings. It is written as YEAR only when chkDate is checked.
                string cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);    // 회계년도 셋팅

                int ComboInputCodeIndex = comboInputCode.SelectedIndex;

                // With locking on, a picker date that falls in a closed period blocks the whole
                // batch, even when chkDate is unchecked.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // Both options write the YEAR column, so the code refuses to do both in one batch.
                if (chkCashYear.Checked && chkDate.Checked)
                {
                    InformationMessage("회계년도와 날짜를 동시에 수정할 수는 없습니다.");
                    return;
                }

              
                if (X1000.Checked && X10000.Checked)
                {
                    InformationMessage("1000단위와 10000단위를 동시에 곱할 수는 없습니다..");
                    return;
                }
              

                if (LanroTec.CHK_INPUT_COUNTMAN.Equals("Y"))
                {
                    // 계전자 체크
                    if (comboCountMan.Text.Equals(""))
                    {
                        InformationMessage("계전자를 입력하지 않으셨습니다.", IsSound);
                        comboCountMan.Focus();
                        return;
                    }
                }


                DataRowView row = null;

                // The selected code row is taken once here, because later steps rely on its
                // FULLNAME and SEC1 to SEC4. It stays null when no code is chosen, and every later
                // use is behind the same index check.
                if (ComboInputCodeIndex > -1)
                {
                    row = (DataRowView)comboInputCode.Items[ComboInputCodeIndex];
                }

                if (chkDate.Checked)
                {
                    if (ConfirmMessage("선택된 항목의 날짜를 [" + timeIODateStart.Value.Replace("-", "").ToString() + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }


                if (chkCashYear.Checked)
                {
                    if (ConfirmMessage("선택된 항목의 회계년도를 [" + comboYear.Text.Trim() + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }


                if (!txtName.Text.Trim().Equals(""))
                {
                    if (ConfirmMessage(txtName.Text + "(" + txtId.Text + ") 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (!txtEtc.Text.Trim().Equals(""))
                {
                    if (ConfirmMessage("선택된 데이터의 비고를 [" + txtEtc.Text + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (!comboBank.Text.Trim().Equals(""))
                {
                    if (ConfirmMessage("은행을 [" + comboBank.Text + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (ComboInputCodeIndex > -1)
                {
                    if (ConfirmMessage("선택된 데이터의 항목를 [" + row.Row["FULLNAME"].ToString() + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (ConfirmMessage("선택된 기록이 수정됩니다. 정말 진행하시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                // arWhere collects the column/value pairs to write. The history text labels them
                // as the "after" state, and they go to GetUpdateClause together with the U
                // condition held in arWhereFinal.
                ArrayList arWhere = new ArrayList();

                foreach (DataRow dr in _printTable.Rows)
                {
                    // For "songhd", each row's current MONEY is read from IODETAIL1D by its U and
                    // put into X1000MONEY. The multiplier lines below then build the new amount
                    // from that text, so each row is scaled from its own value.
                    if (LanroTec.C_ENV.Equals("songhd"))
                    {
                        ArrayList arCol = new ArrayList();

                        arCol.AddRange(new object[] {
                            "MONEY"
			        });   
                         

                        string tableName = "";
                        tableName = "IODETAIL1D";

                        ArrayList arWhereTemp = new ArrayList();
                        arWhereTemp.Add(new DictionaryEntry("U", dr["U"]));

                        string sqlBoxBundle = SQLStringBuilder.GetSelectClause(arCol, tableName, arWhereTemp);
                        DataSet ds = DataAccess.GetDataSet(sqlBoxBundle.ToString());

                        string money = ds.Tables[0].Rows[0]["money"].ToString();
                        X1000MONEY.Text = money;
                    }


                    arWhere = new ArrayList();

                    if (chkDate.Checked)
                    {
                        // With dashes removed, the picker's yyyy-MM-dd value becomes eight digits,
                        // stored as an integer in IODATE1. MONTH takes the first six of those
                        // digits (year and month), and YEAR takes the derived fiscal year.
                        arWhere.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                        arWhere.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                        arWhere.Add(new DictionaryEntry("YEAR", Convert.ToInt32(cashYear)));    // 회계년도 수정
                    }

                    if (chkCashYear.Checked)
                    {
                        arWhere.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                    }

                    if (LanroTec.C_ENV.Trim().ToLower().Equals("dschurch"))
                    {
                        // In the "dschurch" environment, the write time is also stored, as an OLE
                        // Automation date value.
                        arWhere.Add(new DictionaryEntry("IOWRITEDATE", System.DateTime.Now.ToOADate()));
                    }
           
                    if (txtId.Text.Length > 0)
                    {
                        arWhere.Add(new DictionaryEntry("IOPERSID", Convert.ToDecimal(txtId.Text.ToString())));
                    }

                    if(LanroTec.USECASHID.Equals("Y"))
                    {
                        if (txtCashId.Text.Length > 0)
                        {
                            arWhere.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToDecimal(txtCashId.Text.ToString())));
                        }
                    }

                  
                    // The multiplier appends zeros to the text instead of doing arithmetic. For
                    // example, "15.0000" becomes "15" once ".0000" is removed, then "15000" with
                    // X1000 or "150000" with X10000. Text with a different number of decimals
                    // keeps its decimal part, and the zeros are appended after it.
                    if (X1000.Checked)
                    {
                        arWhere.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(X1000MONEY.Text.Replace(".0000", "").ToString() + "000")));
                    }

                    if (X10000.Checked)
                    {
                        arWhere.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(X1000MONEY.Text.Replace(".0000", "").ToString() + "0000")));
                    }

                    if (txtHid.Text.Length > 0)
                    {
                        arWhere.Add(new DictionaryEntry("IOPERSHID", Convert.ToDecimal(txtHid.Text.ToString())));
                    }

                    if (!txtName.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    }

                    if (!txtPartner.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
                    }

                    if (!txtEtc.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                    }

                    if (!comboCountMan.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                    }

                    if (!comboCountPart.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.Trim().ToString()));
                    }

                    if (ComboInputCodeIndex > -1)
                    {
                        // A code change writes CODE from txtCode, the full name and short name,
                        // and all four SEC levels from the selected row. SEC values must be
                        // numeric, because Convert.ToInt32 throws otherwise and ends the batch.
                        arWhere.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                        arWhere.Add(new DictionaryEntry("IOSECTION", row.Row["FULLNAME"].ToString()));
                        arWhere.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));

                        arWhere.Add(new DictionaryEntry("SEC1", Convert.ToInt32(row.Row["SEC1"].ToString())));
                        arWhere.Add(new DictionaryEntry("SEC2", Convert.ToInt32(row.Row["SEC2"].ToString())));
                        arWhere.Add(new DictionaryEntry("SEC3", Convert.ToInt32(row.Row["SEC3"].ToString())));
                        arWhere.Add(new DictionaryEntry("SEC4", Convert.ToInt32(row.Row["SEC4"].ToString())));
                    }

                    if (!comboWeeks.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                    }

                    if (!comboPart.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                    }

                    // When an income class is selected, its value and key are written as
                    // INCASHCODE and INCASHORD. When none is selected but text is present, the
                    // class is cleared to an empty code with order 99. When neither holds, both
                    // columns are left unchanged.
                    if (cboinCashCode.SelectedIndex > -1)
                    {
                        if (!cboinCashCode.Text.Trim().Equals(""))      // 수입구분체크
                        {
                            arWhere.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
                            arWhere.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                        }
                    }
                    else
                    {
                        if (!cboinCashCode.Text.Trim().Equals(""))      // 수입구분해제
                        {
                            arWhere.Add(new DictionaryEntry("INCASHCODE", ""));
                            arWhere.Add(new DictionaryEntry("INCASHORD", 99));
                        }
                    }

                    if (!comboBank.Text.Trim().Equals(""))
                    {
                        arWhere.Add(new DictionaryEntry("OBANKNAME", comboBank.Text.ToString()));
                    }

                    // USRNAME is added for every row, so the count check below always passes. Each
                    // row therefore gets a history entry and an update, even if no other field was
                    // chosen.
                    arWhere.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));

                    if (arWhere.Count > 0)
                    {
                        ArrayList arWhereHistory = new ArrayList();

                        // The history key is the new ID and name when a name was entered, and
                        // otherwise the row's original person.
                        if (!txtName.Text.Trim().Equals(""))
                        {
                            arWhereHistory.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                        }
                        else
                        {
                            arWhereHistory.Add(new DictionaryEntry(dr["IOPERSID"], dr["IOPERS"]));
                        }

                        string nowDay = DimodeDate.GetServerYearMonthDay10();
                        string nowTime = DimodeDate.GetCurrentDateTimeType5();

                        //Insert Into History
                        ArrayList arWhereTemp = new ArrayList();
                        // The "before" snapshot comes from the row's values in _printTable, not
                        // from a fresh read of the database.
                        arWhereTemp.Add(new DictionaryEntry("U", dr["U"]));
                        arWhereTemp.Add(new DictionaryEntry("CODE1", dr["CODE"]));
                        arWhereTemp.Add(new DictionaryEntry("IODATE1", dr["IODATE1"]));
                        arWhereTemp.Add(new DictionaryEntry("IOPERSID", dr["IOPERSID"]));
                        arWhereTemp.Add(new DictionaryEntry("IOPERS", dr["IOPERS"]));
                        arWhereTemp.Add(new DictionaryEntry("IOSECTION", dr["IOSECTION"]));
                        arWhereTemp.Add(new DictionaryEntry("MONEY", dr["MONEY"]));

                        string originalWhereText = SQLStringBuilder.GetWhereChangeEasyText(arWhereTemp, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                        string newWhereText = SQLStringBuilder.GetWhereChangeEasyText(arWhere, SQLStringBuilder.AndOr.And).Replace("WHERE", "");

                        string historyText = string.Format("#### 바꾸기 전 ##### \r\n {0} \r\n#### 바꾼 후 ##### \r\n {1}", originalWhereText, newWhereText);
                        IxveNix.Win.DataAccess.WriteHistoryCash(historyText, Name, "수입일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arWhereHistory, nowDay, nowTime);

                        ArrayList arWhereFinal = new ArrayList();

                        // Only the row's U value identifies the record to update, so U must be
                        // unique per record.
                        arWhereFinal.Add(new DictionaryEntry("U", dr["U"]));

                        string sql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNEACH, arWhere, arWhereFinal, SQLStringBuilder.AndOr.And);

                        // The person passed to Execute follows the same rule as the history key:
                        // the new name and ID if entered, otherwise the row's original ones.
                        if (!txtName.Text.Trim().Equals(""))
                        {
                            int result1 = DataAccess.Execute(sql, Name, "수입일괄수정", txtId.Text.ToString(), txtName.Text.ToString());
                        }
                        else
                        {
                            int result2 = DataAccess.Execute(sql, Name, "수입일괄수정", dr["IOPERSID"].ToString(), dr["IOPERS"].ToString());
                        }

                    }
                }

                InformationMessage("다시 검색하셔서 확인해 보세요.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. An empty name shows a prompt, and a filled one moves
                // focus to the memo box, which in turn raises txtName_Leave and its lookup.
                if (e.KeyValue == 13)
                {
                    if (txtName.Text.Equals(""))
                    {
                        InformationMessage("이름을 입력해 주세요.");
                        return;
                    }
                    else
                    {
                        txtEtc.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The date picker is visible only while date change is on. btnModify_Click uses its value
        /// in the locking check either way.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDate.Checked)
                {
                    timeIODateStart.Visible = true;
                }
                else
                {
                    timeIODateStart.Visible = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opening the list drops the current selection and clears the code boxes. A code therefore
        /// counts as chosen only once the list is closed on an item or a match is found on Enter.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;

                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key 46 is Delete and key 8 is Backspace. Both clear the typed text and the code
                // boxes, though the list's selected index is not reset here.
                if (e.KeyValue == 46)
                {
                    comboInputCode.Text = "";

                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                else if (e.KeyValue == 8)
                {
                    comboInputCode.Text = "";

                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

                // On Enter, the typed text is matched against the start of each hidden-list
                // entry's SECTION, taking the first leaf (HASCHILD "0"). For example, typing "12"
                // accepts the first leaf whose SECTION begins with "12". A match fills the section
                // text, code and full name, then sends Tab to move focus on. No match clears both
                // boxes.
                if (e.KeyValue == 13)
                {

                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }

                    string hfcode = comboInputCode.Text;
                    int printIndex = -1;

                    for (int k = 0; k < comboInputCodeSearch.Items.Count; k++)
                    {
                        comboInputCodeSearch.SelectedIndex = k;
                        DataRowView dr = (DataRowView)comboInputCodeSearch.SelectedItem;

                        if (ExtUtil.GetLeft(dr.Row["SECTION"].ToString().Trim(), hfcode.Trim().Length).Equals(hfcode.Trim()) == true)
                        {
                            if (dr.Row["HASCHILD"].ToString().Equals("0") == true)
                            {
                                printIndex = k;

                                comboInputCode.Text = dr.Row["SECTION"].ToString();
                                txtCode.Text = dr.Row["CODE"].ToString();
                                txtIosection.Text = dr.Row["FULLNAME"].ToString();

                                break;
                            }
                        }
                    }

                    if (printIndex < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When an item is selected, its value is looked up by CODE in the hidden list to fill the
        /// code and full-name boxes. The handler does nothing unless SelectedValue is a string.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string hfcode = string.Empty;
                int printIndex = -1;

                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(System.String))
                    {
                        hfcode = comboInputCode.SelectedValue.ToString();

                        for (int k = 0; k < comboInputCodeSearch.Items.Count; k++)
                        {
                            comboInputCodeSearch.SelectedIndex = k;

                            var drc = (DataRowView)comboInputCodeSearch.Items[k];

                            if (hfcode.Equals(drc.Row["CODE"].ToString().Trim()) == true)
                            {
                                if (drc.Row["HASCHILD"].ToString().Equals("0") == true)
                                {
                                    printIndex = k;

                                    txtCode.Text = drc.Row["CODE"].ToString();
                                    txtIosection.Text = drc.Row["FULLNAME"].ToString();

                                    break;
                                }
                            }
                        }

                        if (printIndex < 0)
                        {
                            txtCode.Text = "";
                            txtIosection.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Unchecking clears the partner name. Checking with a name present looks that name up,
        /// limited to members when chkMember is checked. The partner box is filled only when
        /// exactly one person matches.
        /// </summary>
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkPARTNER.Checked)
                {
                    txtPartner.Text = string.Empty;
                    return;
                }

                if (txtName.Text.Trim().Equals("")) return;

                var pf = new BraneVex.Forms.공통.교인선택();
                DataTable dtTemp;

                dtTemp = pf.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);

                if (dtTemp.Rows.Count == 0)
                {
                    return;
                }
                else if (dtTemp.Rows.Count == 1)
                {

                    // When TDEAD is configured, a partner that PTable.IsPartnerPassAway reports
                    // for this ID is skipped, and the partner box keeps whatever it held before.
                    if (!LanroTec.TDEAD.Equals(""))
                    {
                        if (PTable.IsPartnerPassAway(txtId.Text))
                        {

                        }
                        else
                        {
                            txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
                        }
                    }
                    else
                    {
                        txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The year list is visible only while fiscal-year change is on, and btnModify_Click writes
        /// comboYear as YEAR only in that case.
        /// </summary>
        private void chkCashYear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCashYear.Checked)
                {
                    comboYear.Visible = true;
                }
                else
                {
                    comboYear.Visible = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Restores only the partner checkbox. Any value other than the exact text "TRUE" leaves it
        /// unchecked.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE"))
                    chkPARTNER.Checked = true;
                else
                    chkPARTNER.Checked = false;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the partner and name-suffix options as "TRUE" or "FALSE" under the same registry
        /// section that GetReistryInformation reads.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkPARTNER.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "FALSE");

                if (chkNameDistinct.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the checkbox options when the form closes.
        /// </summary>
        private void 일괄수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
