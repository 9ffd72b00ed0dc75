/*
 * Bulk-edits a set of income records: rows to change come in through _printTable, the user fills
 * in only the fields to change, and btnModify_Click writes those fields to each row, keyed by its
 * U column, after logging a before and after history entry. The income-code lists are loaded only
 * in timeIODateStart_ValueChanged, which fills comboInputCode and the hidden comboInputCodeSearch
 * with the same arguments, so an index found in one is valid in the other. btnReference_Click,
 * comboInputCode_KeyDown and comboInputCode_SelectedValueChanged all search that hidden list and
 * copy CODE and FULLNAME into txtCode and txtIosection. The name and ID boxes resolve each other
 * through person lookups that also fill the hidden HID and, with chkPARTNER on, the partner name.
 * Several branches depend on LanroTec.C_ENV, and the partner checkbox state is kept in the
 * registry between sessions.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;

using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using BraneVex.Forms.공통;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 일괄수정_왕성 : DimodeBaseSDI
    {
        public 일괄수정_왕성()
        {
            InitializeComponent();
        }

        #region 멤버변수
        /// <summary>
        /// Cash year used to load the code lists and passed to the code reference dialog. It starts
        /// empty and is replaced only when timeIODateStart_ValueChanged runs with chkDate checked.
        /// </summary>
        public string _year = string.Empty;
        #endregion

        #region 멤버변수

        /// <summary>
        /// Records the bulk edit applies to; this form only reads it. Each row must have U, CODE,
        /// IODATE1, IOPERSID, IOPERS, IOSECTION and MONEY columns, because btnModify_Click reads
        /// them for the update key, the history text and the fallback person.
        /// </summary>
        public DataTable _printTable = new DataTable();

        #endregion

        #region Load
        private void 일괄수정_왕성_Load(object sender, EventArgs e)
        {
            try
            {
                // The multiply checkboxes are shown only in garrovik, and btnModify_Click refuses
                // to run when both are checked.
                if(LanroTec.C_ENV.Equals("garrovik"))
                {
                    X1000.Visible = true;
                    X10000.Visible = true;
                }

                //년도 채우기

                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref comboYear);
                // Default cash year for comboYear, which stays hidden until chkCashYear is
                // checked.
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                timeIODateStart.Value = DimodeDate.GetTodayType1();

                IxveNix.Win.DimodeUtils.DefineLists.FillWeeks(ref comboWeeks);
                IxveNix.Win.DimodeUtils.DefineLists.FillWorship(ref comboPart); ///////////////예배 구분만들기.

                // Restores chkPARTNER from the registry. It runs before the welravo branch below,
                // so in welravo both checkboxes end up checked whatever value was saved.
                GetReistryInformation();

                IxveNix.Win.DimodeUtils.CashCode.FillCountMan(ref comboCountMan);

                // A global Y setting turns on name distinct mode, which appends NAMEDISTINCT to
                // names filled in by the lookups.
                if (IxveNix.Win.Constants.LanroTec.INPUTEXNAMEDISTINCT.Equals("Y"))
                {
                    chkNameDistinct.Checked = true;
                }

                if (IxveNix.Win.Constants.LanroTec.C_ENV == "welravo")
                {
                    chkPARTNER.Checked = true;
                    chkNameDistinct.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is only reported, and the form stays open with whatever
                // was filled before the exception.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                BraneVex.Forms.공통.참조재정코드 fr_ref = new 공통.참조재정코드();
                // The dialog gets the same cash year as the code lists, so the code it returns can
                // be found among them.
                fr_ref.DrawInCode(_year);
                fr_ref.ShowDialog();

                DialogResult df = fr_ref.DialogResult;

                // 코드를 가저오는 곳..
                if (df == DialogResult.OK)
                {
                    // A null or empty result leaves the current code untouched. Only the first
                    // returned row is used.
                    DataTable rdt = new DataTable();
                    rdt = fr_ref.GetReturnData();
                    if (rdt == null) return;
                    if (rdt.Rows.Count == 0) return;
                    string rdReValue = rdt.Rows[0]["CODE"].ToString();
                    int idx = -1;

                    // Scans the hidden list for the returned CODE and accepts only rows whose
                    // HASCHILD is "0". A matching code that has children is treated as not found.
                    // SelectedIndex moves on every step, so after a miss the hidden combo is left
                    // on its last item.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView lrtype = (DataRowView)comboInputCodeSearch.Items[i];
                        if (rdReValue.Equals(lrtype.Row["CODE"].ToString().Trim()))
                        {
                            if (lrtype.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                idx = i;
                                txtCode.Text = lrtype.Row["CODE"].ToString();
                                txtIosection.Text = lrtype.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // The index found in comboInputCodeSearch is applied to comboInputCode, which
                    // holds the same rows in the same order. Without a leaf match, the selection
                    // and both code boxes are cleared.
                    if (idx > -1)
                    {
                        comboInputCode.SelectedIndex = idx;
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Reloads both code lists and clears any chosen code, because an index from the old list
        /// would point at a different row in the new one.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDate.Checked)
                {
                    // With chkDate on, the cash year is derived from the picked date through
                    // GetCashYear and stored in _year, so later code lookups and the reference
                    // dialog use that year.
                    _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                    comboInputCode.SelectedIndex = -1;
                    comboInputCodeSearch.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    comboYear.Text = _year;
                }
                else
                {
                    // Without chkDate, the lists are reloaded with the existing _year, which stays
                    // empty until a change with chkDate checked has set it.
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                    comboInputCode.SelectedIndex = -1;
                    comboInputCodeSearch.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    comboYear.Text = _year;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Resolves a typed name to a person when no ID has been entered. Zero matches clear the
        /// ID; exactly one match fills ID, name, HID and, if enabled, the partner; two or more
        /// matches change nothing.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {

                // In telvevel, IDs 1, 2 and 3 are reserved and skip the person lookup: HID and
                // partner are cleared and focus moves to the note.
                if (LanroTec.C_ENV.Equals("telvevel"))
                {
                    if (txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                    {
                        // The handler unsubscribes itself before moving focus, and the finally
                        // block subscribes it again, so the Focus calls made here do not re-enter
                        // it while it runs.
                        txtName.Leave -= new EventHandler(txtName_Leave);
                        txtHid.Text = "";
                        txtPartner.Text = "";
                        txtEtc.Focus();
                        return;
                    }
                }
                else
                {
                    txtName.Leave -= new EventHandler(txtName_Leave);
                }

                // An empty name, or an ID that is already filled, skips the lookup, so an ID typed
                // or resolved earlier is not replaced by a name search.
                if (txtName.Text.Trim().Equals("")) return;

                if (txtId.Text.Trim().Equals("").Equals(false)) return;

                BraneVex.Forms.공통.교인선택 fr_sel = new 공통.교인선택();
                DataTable dt = new DataTable();
                // The last argument here is false, whereas chkPARTNER_CheckedChanged passes
                // chkMember.Checked in the same place.
                dt = fr_sel.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);
                if (dt.Rows.Count == 0)
                {
                    txtId.Text = "";
                    return;
                }
                if (dt.Rows.Count == 1)
                {
                    txtId.Text = dt.Rows[0]["ID"].ToString();
                    // With name distinct on, the name becomes NAME followed by NAMEDISTINCT, and
                    // btnModify_Click writes that combined text to IOPERS.
                    if (chkNameDistinct.Checked) txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                    else txtName.Text = dt.Rows[0]["NAME"].ToString();
                    txtHid.Text = dt.Rows[0]["HID"].ToString();

                    txtEtc.Focus();
                    // With PARTNERREGYN Y, the partner name is used only when IsPartnerRegman
                    // accepts the ID. Otherwise a PARTNERID that is empty or "0" means there is no
                    // linked record, and the PARTNER text is used as it is.
                    if (chkPARTNER.Checked)
                    {
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(txtId.Text))
                            {
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            string value = dt.Rows[0]["PARTNERID"].ToString();
                            if (value.Equals("") || value.Equals("0"))
                            {
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                BraneVex.Forms.공통.교인선택 frpartner = new 공통.교인선택();
                                fr_sel.IsGyoinMan = chkMember.Checked;
                                // A linked partner is loaded from PTABLE by PARTNERID. If exactly
                                // one row comes back and its STATE is one of the three listed
                                // values, the partner is left blank; in every other case the
                                // PARTNER text is used.
                                DataTable ddt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, value, TableNames.PTABLE);
                                if (ddt.Rows.Count == 1)
                                {
                                    if (ddt.Rows[0]["STATE"].ToString().Equals("별세") || ddt.Rows[0]["STATE"].ToString().Equals("소천") || ddt.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Subscribes the handler again on every exit path, including the early returns and
                // exceptions.
                txtName.Leave += new EventHandler(txtName_Leave);
            }
        }

        /// <summary>
        /// Acts only when the name becomes blank. A non-blank edit keeps the current ID, and
        /// txtName_Leave does not look the name up again while an ID is filled.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears ID, HID and partner, so an old ID is not written
                // without a name. The telvevel reserved IDs 1 to 3 are kept.
                if (txtName.Text.Trim().Equals(""))
                {
                    if (LanroTec.C_ENV.Equals("telvevel"))
                    {
                        if (txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                        {

                        }
                        else
                        {

                            txtId.Text = "";
                            txtHid.Text = "";
                            txtPartner.Text = "";
                            txtHid.Text = "";
                        }
                    }
                    else
                    {
                        txtId.Text = "";
                        txtHid.Text = "";
                        txtPartner.Text = "";
                        txtHid.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Checks the guards, asks for confirmation of each field that will change and then once
        /// more overall, and only then updates every row of _printTable. Cancelling any prompt
        /// stops before the first write.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The cash year of the picked date is computed first but is written only when
                // chkDate is checked.
                String rs_year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                int idx = comboInputCode.SelectedIndex;

                // With the cash lock on, a date that isEndData reports as closed blocks the edit.
                // This tests timeIODateStart even when chkDate is off.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // Both options write the YEAR column, so allowing both would put YEAR into the
                // update twice with different values.
                if (chkCashYear.Checked && chkDate.Checked)
                {
                    InformationMessage("회계년도와 날짜를 동시에 수정할 수는 없습니다.");
                    return;
                }

                // Only the case where both multipliers are checked is refused here; neither
                // checkbox adds a value to the update below.
                if (X1000.Checked && X10000.Checked)
                {
                    InformationMessage("1000단위와 10000단위를 동시에 곱할 수는 없습니다..");
                    return;
                }

                // 값을 가저오는 곳*************************************************************************
                DataRowView dr = null;

                // dr is taken from the selected code row once and reused for the confirmation text
                // and for the CODE, SEC and IOSECTION values. Every use is guarded by the same idx
                // > -1 test.
                if (idx > -1)
                {
                    dr = (DataRowView)comboInputCode.Items[idx];

                }

                // 의사 묻는 곳*************************************************************************
                if (chkDate.Checked)
                {
                    // The prompt shows the date without its dashes, in the same form that is
                    // written to IODATE1.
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
                    // The name and ID shown here are the values written to IOPERS and IOPERSID for
                    // every row.
                    if (ConfirmMessage(txtName.Text + "(" + txtId.Text + ") 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (!txtMoney.Text.Trim().Equals(""))
                {
                    if (ConfirmMessage("선택된 헌금액을 " + txtMoney.Text + " 으로 수정하시겠습니까?") == DialogResult.Cancel)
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

                if (idx > -1)
                {
                    if (ConfirmMessage("선택된 데이터의 항목를 [" + dr.Row["FULLNAME"].ToString() + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (ConfirmMessage("선택된 기록이 수정됩니다. 정말 진행하시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }
                ArrayList values = new ArrayList();
                // One update per row, keyed only by U. The values list is rebuilt for each row,
                // but apart from the garrovik read its contents come from the form and are the
                // same for all rows.
                foreach (DataRow dd in _printTable.Rows)
                {
                    // In garrovik, each row's MONEY is read from IODETAIL1D by its U and shown in
                    // X1000MONEY. The first result row is taken, so a U with no detail row throws,
                    // and the catch ends the loop with earlier rows already updated.
                    if (LanroTec.C_ENV.Equals("garrovik"))
                    {
                        ArrayList rfields = new ArrayList();
                        rfields.AddRange(new object[] { "MONEY" });
                        string fromtable = "";
                        fromtable = "IODETAIL1D";
                        ArrayList conditionsr = new ArrayList();
                        conditionsr.Add(new DictionaryEntry("U", dd["U"]));
                        string sql = SQLStringBuilder.GetSelectClause(rfields, fromtable, conditionsr);
                        DataSet ds = DataAccess.GetDataSet(sql.ToString());
                        string money = ds.Tables[0].Rows[0]["money"].ToString();
                        X1000MONEY.Text = money;
                    }

                    values = new ArrayList();
                    if (chkDate.Checked)
                    {
                        // For a picked value of the form YYYY-MM-DD, IODATE1 gets the integer
                        // YYYYMMDD, MONTH gets the first six digits YYYYMM, and YEAR gets the cash
                        // year computed from that date.
                        values.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                        values.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                        values.Add(new DictionaryEntry("YEAR", Convert.ToInt32(rs_year)));
                    }

                    if (chkCashYear.Checked)
                    {               
                        // comboYear is a drop-down list filled by FillYears, so its text is
                        // expected to convert to an integer.
                        values.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                    }

                    if (LanroTec.C_ENV.Trim().ToLower().Equals("renlevex"))
                    {
                        // Only renlevex stamps IOWRITEDATE, stored as an OLE Automation date
                        // number for the current local time.
                        values.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                    }
                    else
                    {
                        
                    }

                    // ID and HID are written whenever their boxes hold text, independently of the
                    // name. Convert.ToDecimal throws on non-numeric text, and the edit then stops
                    // at that row.
                    if (txtId.Text.Length > 0)
                        values.Add(new DictionaryEntry("IOPERSID", Convert.ToDecimal(txtId.Text.ToString())));

                    // 헌금액.
                    if (!txtMoney.Text.Trim().Equals(""))
                    {
                        // The thousands separators added by txtMoney_TextChanged are removed
                        // before conversion, so "12,000" is written as 12000.
                        values.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                    }

                    if (txtHid.Text.Length > 0)
                        values.Add(new DictionaryEntry("IOPERSHID", Convert.ToDecimal(txtHid.Text.ToString())));

                    // 헌금자.
                    if (!txtName.Text.Trim().Equals(""))
                    {
                        values.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    }

                    // Blank fields are skipped throughout, so this edit only sets values; it never
                    // clears a column such as partner or note to empty.
                    if (!txtPartner.Text.Trim().Equals(""))
                    {
                        values.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
                    }

                    // 비고.
                    if (!txtEtc.Text.Trim().Equals(""))
                    {
                        values.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                    }

                    if (!comboCountMan.Text.Trim().Equals(""))
                    {
                        // comboCountMan is filled by FillCountMan in Load, but any text typed into
                        // it is written as well.
                        values.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
                    }

                    if (idx > -1)
                    {

                        // The code columns come from the selected row: CODE from txtCode,
                        // IOSECTION from FULLNAME, IOSECTIONS from the combo text, and SEC1 to
                        // SEC4 as integers.
                        values.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                        values.Add(new DictionaryEntry("IOSECTION", dr.Row["FULLNAME"].ToString()));
                        values.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                        values.Add(new DictionaryEntry("SEC1", Convert.ToInt32(dr.Row["SEC1"].ToString())));
                        values.Add(new DictionaryEntry("SEC2", Convert.ToInt32(dr.Row["SEC2"].ToString())));
                        values.Add(new DictionaryEntry("SEC3", Convert.ToInt32(dr.Row["SEC3"].ToString())));
                        values.Add(new DictionaryEntry("SEC4", Convert.ToInt32(dr.Row["SEC4"].ToString())));
                    }

                    if (!comboWeeks.Text.Trim().Equals(""))
                    {
                        // Weeks and part are written as the combo text, so typed text is accepted
                        // as well as list items.
                        values.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                    }

                    if (!comboPart.Text.Trim().Equals(""))
                    {
                        values.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                    }

                    // USRNAME is added unconditionally, so values is never empty, and every row
                    // gets a history entry and an update even when no other field was filled.
                    values.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));

                    if (values.Count > 0)
                    {
                        ArrayList cond = new ArrayList();
                        // The history condition pairs the new ID with the new name when a name was
                        // entered, and otherwise the row's own IOPERSID and IOPERS.
                        if (!txtName.Text.Trim().Equals(""))
                        {
                            cond.Add(new DictionaryEntry(txtId.Text, txtName.Text));
                        }
                        else
                        {
                            cond.Add(new DictionaryEntry(dd["IOPERSID"], dd["IOPERS"]));
                        }

                        string now = DimodeDate.GetServerYearMonthDay10();
                        string nowtime = DimodeDate.GetCurrentDateTimeType5();

                        // The before snapshot lists the row's old key fields, with CODE stored
                        // under CODE1 in this text.
                        ArrayList before = new ArrayList();
                        before.Add(new DictionaryEntry("U", dd["U"]));
                        before.Add(new DictionaryEntry("CODE1", dd["CODE"]));
                        before.Add(new DictionaryEntry("IODATE1", dd["IODATE1"]));
                        before.Add(new DictionaryEntry("IOPERSID", dd["IOPERSID"]));
                        before.Add(new DictionaryEntry("IOPERS", dd["IOPERS"]));
                        before.Add(new DictionaryEntry("IOSECTION", dd["IOSECTION"]));
                        before.Add(new DictionaryEntry("MONEY", dd["MONEY"]));
                        // Both snapshots are rendered as condition text with the WHERE keyword
                        // stripped and joined into one history entry, which is written before the
                        // row itself is updated.
                        string beforeText = SQLStringBuilder.GetWhereChangeEasyText(before, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                        string afterText = SQLStringBuilder.GetWhereChangeEasyText(values, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                        string history = string.Format("#### 바꾸기 전 ##### \r\n {0} \r\n#### 바꾼 후 ##### \r\n {1}", beforeText, afterText);
                        IxveNix.Win.DataAccess.WriteHistoryCash(history, this.Name, "수입일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, cond, now, nowtime);

                        ArrayList condu = new ArrayList();
                        condu.Add(new DictionaryEntry("U", dd["U"]));
                        // The update targets the table named by CASHGUBUNEACH and touches only the
                        // row with the same U.
                        string sql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUNEACH, values, condu, SQLStringBuilder.AndOr.AND);

                        if (!txtName.Text.Trim().Equals(""))
                        {
                            // Execute is given the person the row will belong to: the entered ID
                            // and name, or the row's original ones when no name was entered.
                            int ires = DataAccess.Execute(sql, this.Name, "수입일괄수정", txtId.Text.ToString(), txtName.Text.ToString());
                        }
                        else
                        {
                            int ires = DataAccess.Execute(sql, this.Name, "수입일괄수정", dd["IOPERSID"].ToString(), dd["IOPERS"].ToString());
                        }
                    }
                }



                // The form refreshes no list itself, so the user is told to search again to see
                // the changes.
                InformationMessage("다시 검색하셔서 확인해 보세요.");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }


        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter with an empty name shows a message and keeps focus. Otherwise focus moves
                // to the note box, which also raises txtName_Leave.
                if (e.KeyValue == 13)
                {
                    if (txtName.Text.Equals(""))
                    {
                        InformationMessage("이름을 입력해 주세요.");
                        return;
                    }
                    txtEtc.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        #region
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The date picker is shown only while chkDate is checked, which is also the only
                // state in which btnModify_Click writes the date fields.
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        #endregion



        #region comboInputCode_DropDown 콤보창 다운
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Opening the drop-down clears the current code and both code boxes, so the user
                // always picks again from the list.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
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

        #region comboInputCode_KeyDown 재정코드명 검색
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete (46) and Backspace (8) clear the whole code at once rather than one
                // character. Enter (13) resolves the typed text against the hidden list.
                if (e.KeyValue == 46)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }

                if (e.KeyValue == 8)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }

                if (e.KeyValue == 13)
                {
                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }

                    string seckey = comboInputCode.Text;
                    int idx = -1;
                    // Picks the first leaf row (HASCHILD "0") whose trimmed SECTION begins with
                    // the trimmed typed text, compared through ExtUtil.GetLeft at the typed
                    // length. For example, typing "ab" selects a SECTION of "abc" if it is the
                    // first leaf that begins that way.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView lrow = (DataRowView)comboInputCodeSearch.SelectedItem;

                        if (ExtUtil.GetLeft(lrow.Row["SECTION"].ToString().Trim(), seckey.Trim().Length).Equals(seckey.Trim()))
                        {

                            if (lrow.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                idx = i;
                                comboInputCode.Text = lrow.Row["SECTION"].ToString();
                                txtCode.Text = lrow.Row["CODE"].ToString();
                                txtIosection.Text = lrow.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    if (idx < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        // On a match, TAB is sent so focus moves on to the next control.
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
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
        #region comboInputCode_SelectedValueChanged 콤보 선택시 이벤트

        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string seckey = string.Empty;
                int idx = -1;

                // Acts only when an item is selected and its SelectedValue is a string. It then
                // copies CODE and FULLNAME from the first leaf row in the hidden list whose CODE
                // equals that value; with no match, the code boxes are left as they were.
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        seckey = comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView lrtype = (DataRowView)comboInputCodeSearch.Items[i];
                            if (seckey.Equals(lrtype.Row["CODE"].ToString().Trim()))
                            {
                                if (lrtype.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    idx = i;
                                    txtCode.Text = lrtype.Row["CODE"].ToString();
                                    txtIosection.Text = lrtype.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }

                }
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



        #region 배우자 수정
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking clears the partner at once. Checking it with a name entered looks the
                // name up again, filtered by chkMember, and fills the partner only when exactly
                // one person matches.
                if (!chkPARTNER.Checked)
                {
                    txtPartner.Text = string.Empty;
                    return;
                }

                if (txtName.Text.Trim().Equals("")) return;


                BraneVex.Forms.공통.교인선택 fr_sel = new 공통.교인선택();
                DataTable dt = new DataTable();
                dt = fr_sel.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                if (dt.Rows.Count == 1)
                {
                    // When TDEAD is set, the partner is skipped if IsPartnerPassAway reports so.
                    // That check uses the current txtId, not the ID of the looked-up row.
                    if (!LanroTec.TDEAD.Equals(""))
                    {
                        if (IxveNix.Win.DimodeUtils.PTable.IsPartnerPassAway(txtId.Text))
                        {
                            return;
                        }
                        else
                        {
                            txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                        }
                    }
                    else
                    {
                        txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                    }
                }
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

        private void chkCashYear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // comboYear is visible only while chkCashYear is checked, which is also when
                // btnModify_Click writes its year.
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }





        private void GetReistryInformation()
        {
            try
            {
                // Reads only CHKPARTNER under OFFERINGINPUT. Any stored value other than TRUE
                // leaves the box unchecked.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE")) chkPARTNER.Checked = true;
                else chkPARTNER.Checked = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }


        private void SetReistryInformation()
        {
            try
            {
                // Saves both CHKPARTNER and CHKNAMEDISTINCT as TRUE or FALSE. Only CHKPARTNER is
                // read back by GetReistryInformation; Load sets name distinct from the LanroTec
                // settings instead.
                if (chkPARTNER.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "TRUE");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "FALSE");
                if (chkNameDistinct.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "TRUE");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }


        private void 일괄수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Stores the checkbox states when the form closes, so the next session starts with
                // the same partner option.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {

                // In telvevel, ID 1 sets the fixed name, and IDs 2 and 3 clear the name so it can
                // be typed. Every other ID is resolved by GetinfoByid.
                if (!txtId.Text.Trim().Equals("")) //////////기본카드번호이면..
                {
                    if (LanroTec.C_ENV.Equals("telvevel"))
                    {
                        if (txtId.Text.Trim().Equals("1"))
                        {
                            txtName.Text = "무명";
                        }
                        else if (txtId.Text.Trim().Equals("2"))
                        {
                            txtName.Text = "";
                            txtName.Focus();
                        }
                        else if (txtId.Text.Trim().Equals("3"))
                        {
                            txtName.Text = "";
                            txtName.Focus();
                        }
                        else
                        {
                            GetinfoByid();
                        }
                    }
                    else
                    {
                        // Outside telvevel, every non-blank ID is resolved through GetinfoByid,
                        // and a blank ID leaves the other fields unchanged.
                        GetinfoByid();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }



        private void GetinfoByid()
        {
            try
            {
                // Fills name, HID and partner from the ID. With CASHUSERPDELETEYN Y the lookup
                // reads VW_P, otherwise PTABLE. An unknown ID clears the name and shows a message,
                // and more than one returned row changes nothing.
                if (txtId.Text.Trim().Equals(""))
                {
                    txtHid.Text = "";
                    return;
                }

                DataTable dt = new DataTable();
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    dt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.VW_P);
                }
                else
                {
                    dt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                }

                if (dt.Rows.Count == 0)
                {
                    txtName.Text = "";
                    InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
                    return;
                }
                if (dt.Rows.Count == 1)
                {
                    // As in txtName_Leave, name distinct mode appends NAMEDISTINCT, and this text
                    // is what btnModify_Click writes to IOPERS.
                    if (chkNameDistinct.Checked) txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                    else txtName.Text = dt.Rows[0]["NAME"].ToString();
                    txtHid.Text = dt.Rows[0]["HID"].ToString();
                    if (chkPARTNER.Checked)
                    {
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(txtId.Text))
                            {
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            string value = dt.Rows[0]["PARTNERID"].ToString();
                            if (value.Equals("") || value.Equals("0"))
                            {
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                BraneVex.Forms.공통.교인선택 fr_sel = new 공통.교인선택();
                                BraneVex.Forms.공통.교인선택 frpartner = new 공통.교인선택();
                                frpartner.IsGyoinMan = chkMember.Checked;
                                // Same partner rules as in txtName_Leave: a linked partner record
                                // from PTABLE whose STATE is one of the three listed values leaves
                                // the partner blank.
                                DataTable ddt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, value, TableNames.PTABLE);
                                if (ddt.Rows.Count == 1)
                                {
                                    if (ddt.Rows[0]["STATE"].ToString().Equals("별세") || ddt.Rows[0]["STATE"].ToString().Equals("소천") || ddt.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }



        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reformats the amount on every change, adding thousands separators and expanding
                // shorthand: "." becomes "00" and "+" becomes "000". For example, "12+" becomes
                // "12000" and shows as "12,000", and "3." becomes "300".
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[0-9]");
                bool isNum = regex.IsMatch(txtMoney.Text);
                if (!isNum)
                {
                    return;
                }
                if (txtMoney.Text.Trim() != "")
                {
                    string money = txtMoney.Text.Replace(",", "");
                    money = money.Replace(".", "00");
                    money = money.Replace("+", "000");
                    // Assigning Text raises TextChanged again. The formatted text contains no "."
                    // or "+", so the second pass produces the same string.
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(money));
                    // The caret is moved to the end so that typing continues after the reformatted
                    // digits.
                    this.txtMoney.SelectionStart = this.txtMoney.TextLength;
                    this.txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
    }
}
