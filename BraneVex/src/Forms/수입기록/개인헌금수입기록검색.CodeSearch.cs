/*
 * Checks one year's income rows for codes missing from the basic code table and for badly formed
 * dates, and lists each hit as "date/U/label". Clicking an entry splits it on '/' and reloads the
 * detail grid, totals and summaries for that U value. A person is filled in from the number box on
 * Enter, or from the name box on Tab/Enter or when it loses focus, through FindPerson. The number
 * path fills only when exactly one row matches; the name path uses the first of any matches. Both
 * then optionally fetch planned money, resolve the partner and call GetLastEtc. The name box's
 * Leave handler is detached around each FindPerson call and on closing, so focus moves made by the
 * lookup cannot start it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        #region [6] - CODE SEARCH [코드찾기]

        /// <summary>
        /// Runs two checks over rows with io = 1 in CASHGUBUNEACH for the year in comboYear and
        /// appends every hit to lstCodeSearch. The codeCheck flag makes the form widen to 1400 only
        /// the first time. The list is cleared before the year is parsed, so a non-numeric year
        /// leaves it empty and the exception from Convert.ToInt32 is reported through DisplayError
        /// before any query runs.
        /// </summary>
        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfirmMessage("코드 점검을 시작합니다. 계속 진행하시겠습니까?") == DialogResult.OK)
                {
                    if (!codeCheck)
                    {
                        this.Width = 1400;
                        codeCheck = true;
                    }

                    lstCodeSearch.Items.Clear();
                    int year = Convert.ToInt32(comboYear.Text);
                    StringBuilder sb = new StringBuilder();
                    // First check: rows whose code is absent from CASHGUBUNBASIC for the same year
                    // and io. They are ordered by date, then code.
                    sb.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine("where year = " + year + " and io = 1 and code not in ");
                    sb.AppendLine("( select code from " + Constants.Cash.CASHGUBUNBASIC + " where year = " + year + " and io = 1 ) ");
                    sb.AppendLine("order by iodate1, code ");
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Each entry has the form "IODATE1/U/label". lstCodeSearch_Click later
                            // takes the second '/'-separated part as the U key.
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/과목코드없음");
                            // Selecting the newest entry and calling DoEvents keeps the list
                            // scrolled to the end and repainted while a long result is being
                            // added.
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            Application.DoEvents();
                        }
                    }

                    sb = new StringBuilder();
                    sb.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUNEACH);
                    // Second check: isnull turns a missing date into '', so null dates (length 0)
                    // are caught along with any date whose length is not eight, such as a
                    // seven-character value.
                    sb.AppendLine("where year = " + year + " and io = 1 and len(isnull(iodate1, '')) <> 8 ");
                    ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/없는 날짜");
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            Application.DoEvents();
                        }
                    }

                    // This message is shown even when neither check found anything, so an empty
                    // list means there were no hits.
                    InformationMessage("검색 완료하였습니다.");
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
        /// Clears the code panel, then reloads the detail grid for the U value of the clicked
        /// entry. An entry with no '/' leaves the panel cleared and does nothing else.
        /// </summary>
        private void lstCodeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ClearCodeInformation();

                if (lstCodeSearch.SelectedIndex > -1)
                {
                    String[] sl = lstCodeSearch.SelectedItem.ToString().Split('/');
                    if (sl.Length > 1)
                    {
                        ArrayList searchAL = new ArrayList();
                        ArrayList whereAL = new ArrayList();
                        ArrayList oAL = new ArrayList();
                        ArrayList oControlAL = new ArrayList();

                        whereAL.Add(new DictionaryEntry("U", sl[1]));

                        // Any sort combo with no selection defaults to its second item before the
                        // three combos are used as the order source.
                        if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                        if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                        if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;
                        oControlAL.Add(comboOrder1);
                        oControlAL.Add(comboOrder2);
                        oControlAL.Add(comboOrder3);

                        searchAL.Add(new DictionaryEntry("U", sl[1]));
                        // The where and order fragments are kept in fields, next to the full
                        // select in _writeSearchString, so other members of the class can use them
                        // after this click.
                        _whereCondition = SQLStringBuilder.GetWhere(searchAL, SQLStringBuilder.AndOr.And);
                        _orderCondition = SQLStringBuilder.GetOrder(oControlAL);

                        String newSelect = SQLStringBuilder.GetSelectClause(
                                                                _selectAttribute,
                                                                Constants.Cash.CASHGUBUNEACH,
                                                                whereAL,
                                                                oControlAL);
                        _writeSearchString = newSelect;

                        DataSet ds = new DataSet();
                        ds = DataAccess.GetDataSet(newSelect);

                        // Setting DataSource to null first makes the grid drop its previous
                        // binding before the new table is attached.
                        detail1DataGridView.DataSource = null;
                        detail1DataGridView.DataSource = ds.Tables[0];

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Both totals come from DataTable.Compute over the loaded rows. A sum
                            // of 1234567 is shown as "1,234,567" by the "#,##0" format. Count(U)
                            // counts only rows whose U is not null.
                            decimal dSumMoney = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                            txtTotal.Text = string.Format("{0:#,##0}", dSumMoney);

                            decimal dSumCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                            txtTotalCount.Text = string.Format("{0:#,##0}", dSumCount);
                        }
                        else
                        {
                            // With no rows the totals are blanked rather than set to zero.
                            txtTotal.Text = "";
                            txtTotalCount.Text = "";
                        }

                        this.ApplyStyle();
                        // The current date picker values are stored in their Tag properties before
                        // the summary tab is refreshed with null arguments.
                        timeIODateStart.Tag = timeIODateStart.Value;
                        timeIODateEnd.Tag = timeIODateEnd.Value;
                        this.tabSummaryGrids_SelectedIndexChanged(null, null);

                        // FillSumByCash and FillSumByTong run only when chkGbn is checked.
                        if (chkGbn.Checked)
                        {
                            FillSumByCash();
                            FillSumByTong();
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
        #endregion

        private void lstCodeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only checking the box fetches the plan; unchecking it leaves txtMoney and txtEtc as they
        /// are.
        /// </summary>
        private void chkPlan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPlan.Checked)
                {
                    GetPlanMoney();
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
        /// Loads the planned amount for the person in txtId and the code in txtCode, for the cash
        /// year that GetCashYear derives from the start date picker. Nothing is fetched when either
        /// box is empty or "0".
        /// </summary>
        private void GetPlanMoney()
        {
            try
            {
                String preYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                                Constants.Cash.CASHGUBUNBASIC,
                                                                timeIODateStart.Value,
                                                                Constants.Cash.CASHDAY,
                                                                Constants.Cash.INPUTMETHOD);
                string WithEtc = string.Empty;
                double dMoney = 0;
                if (!txtCode.Text.Equals("") && !txtCode.Text.Equals("0") && !txtId.Text.Equals("") && !txtId.Text.Equals("0"))
                {
                    object[] oVall = CashCode.GetPlanData(LanroTec.PLANMONTHUSEYWN,
                                                 Constants.Cash.CASHGUBUNPLAN,
                                                 preYear.Trim(),
                                                 txtCode.Text,
                                                 txtId.Text);

                    // The unboxing cast throws, and the catch reports it, unless element 0 is a
                    // boxed double. Element 1 is read only in the memo branch below.
                    dMoney = (double)oVall[0];

                    // In the "vallarex" environment only the memo text is filled and txtMoney is
                    // left untouched.
                    if (LanroTec.C_ENV.Equals("vallarex"))
                    {
                        WithEtc = oVall[1].ToString();
                        txtEtc.Text = WithEtc;
                    }
                    else
                    {
                        // Other environments put the amount into txtMoney through double.ToString,
                        // with no thousands separators.
                        txtMoney.Text = dMoney.ToString();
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
        /// Returns true when the money already recorded in CASHGUBUNEACH for this code and person
        /// is at least the total planned in CASHGUBUNPLAN; a plan of 120000 against 130000 recorded
        /// gives true. It returns false without querying for an empty code or a personid of zero or
        /// less. It also returns false for a person with no plan row or no recorded row. There is
        /// no catch, so a non-numeric code or a query error propagates to the caller.
        /// </summary>
        private bool IsEpehEndPlanMoney(string code, int personid)
        {
            bool bRtn = false;

            try
            {
                if (!code.Equals("") && personid > 0)
                {
                    // Only the parsed number, not the raw text, is placed into the SQL.
                    long codeValue = Convert.ToInt64(code);
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" SELECT SUM(MONEY) PM ");
                    sb.Append(" FROM " + Constants.Cash.CASHGUBUNPLAN);
                    sb.Append(" WHERE [CODE] = " + codeValue);
                    sb.Append(" AND [IOPERSID] = " + personid);
                    // Grouping by IOPERSID while filtering on one person yields at most one row,
                    // so Rows[0] holds that person's total.
                    sb.Append(" GROUP BY IOPERSID ");
                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        StringBuilder sb2 = new StringBuilder();
                        sb2.Append(" SELECT SUM(MONEY) CM ");
                        sb2.Append(" FROM " + Constants.Cash.CASHGUBUNEACH);
                        sb2.Append(" WHERE [CODE] = " + codeValue);
                        sb2.Append(" AND [IOPERSID] = " + personid);
                        sb2.Append(" GROUP BY IOPERSID ");
                        DataSet ds2 = DataAccess.GetDataSet(sb2.ToString());
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            decimal plan = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["PM"].ToString()));
                            decimal curr = Convert.ToDecimal(Code.GetZero(ds2.Tables[0].Rows[0]["CM"].ToString()));
                            if (curr >= plan)
                            {
                                bRtn = true;
                            }
                        }
                    }
                }
            }
            finally
            {
            }
            return bRtn;
        }

        private void detail1DataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// On Enter, looks the person up by the text in txtCASHINCOMEOPTION1 and fills the entry
        /// controls only when exactly one row matches. Several matches fill nothing but still move
        /// focus to txtMoney.
        /// </summary>
        private void txtFREECODE1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // The early returns leave the method from inside the try, so focus stays in
                    // the number box instead of moving to txtMoney.
                    if (txtCASHINCOMEOPTION1.Text.Equals("")) return;

                    Forms.공통.교인선택 fcsr = new Forms.공통.교인선택();
                    DataTable dtCGR = new DataTable();
                    dtCGR = fcsr.GetPersonHandPhoneInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtCASHINCOMEOPTION1.Text, false);
                    if (dtCGR.Rows.Count == 0)
                    {
                        txtId.Text = "";

                        InformationMessage("입력한번호 [" + txtCASHINCOMEOPTION1.Text + "]가 교적에 존재하지 않습니다.", IsSound);
                        return;
                    }
                    else if (dtCGR.Rows.Count == 1)
                    {
                        txtId.Text = dtCGR.Rows[0]["ID"].ToString();
                        // When chkNameDistinct is checked, the NAMEDISTINCT column is appended
                        // directly after the name, with no separator.
                        if (chkNameDistinct.Checked)
                            txtName.Text = dtCGR.Rows[0]["NAME"].ToString() + dtCGR.Rows[0]["NAMEDISTINCT"];
                        else
                            txtName.Text = dtCGR.Rows[0]["NAME"].ToString();
                        txtHid.Text = dtCGR.Rows[0]["HID"].ToString();
                        lablId.Text = dtCGR.Rows[0]["ID"].ToString();
                        // The "garvolia" environment shows the G/G1 columns instead of the three
                        // phone columns.
                        if (LanroTec.C_ENV == "garvolia")
                        {
                            txtTel.Text = dtCGR.Rows[0]["G"].ToString() + " " + dtCGR.Rows[0]["G1"].ToString();
                        }
                        else
                        {
                            txtTel.Text = dtCGR.Rows[0]["HANDPHONE"].ToString() + " " +
                            dtCGR.Rows[0]["TEL"].ToString() + " " +
                            dtCGR.Rows[0]["OFFTEL"].ToString();
                        }
                        txtADDR.Text = dtCGR.Rows[0]["GUGUN"].ToString() + " " +
                                       dtCGR.Rows[0]["DONG"].ToString() + " " +
                                       dtCGR.Rows[0]["BUNJI"].ToString();
                        lblBirth.Text = dtCGR.Rows[0]["BIRTH"].ToString();
                        lblCvname.Text = dtCGR.Rows[0]["CVNAME1"].ToString();
                        // A RANGEDEPTH of "4" adds the RANGE3 level; any other setting shows three
                        // levels.
                        if (LanroTec.RANGEDEPTH.Equals("4"))
                        {
                            txtRange.Text = dtCGR.Rows[0]["RANGE"].ToString() + " " +
                                            dtCGR.Rows[0]["RANGE1"].ToString() + " " +
                                            dtCGR.Rows[0]["RANGE2"].ToString() + " " +
                                            dtCGR.Rows[0]["RANGE3"].ToString();
                        }
                        else
                        {
                            txtRange.Text = dtCGR.Rows[0]["RANGE"].ToString() + " " +
                                            dtCGR.Rows[0]["RANGE1"].ToString() + " " +
                                            dtCGR.Rows[0]["RANGE2"].ToString();
                        }

                        // Plan money is fetched only after txtId holds the new person, because
                        // GetPlanMoney reads its id from txtId.
                        if (chkPlan.Checked)
                        {
                            GetPlanMoney();
                        }

                        if (chkPARTNER.Checked)
                        {
                            // With PARTNERREGYN "Y", the partner and the phone from
                            // GetCellPhoneById are shown only when IsPartnerRegman is true for the
                            // person. Otherwise both partner controls are cleared.
                            if (LanroTec.PARTNERREGYN.Equals("Y"))
                            {
                                if (PTable.IsPartnerRegman(txtId.Text))
                                {
                                    lblPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dtCGR.Rows[0]["PARTNERID"].ToString());
                                    txtPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString();
                                }
                                else
                                {
                                    lblPartner.Text = string.Empty;
                                    txtPartner.Text = string.Empty;
                                }
                            }
                            else
                            {
                                String sPartnerID = dtCGR.Rows[0]["PARTNERID"].ToString();
                                // A partner id of "" or "0" means there is no linked record, so
                                // the PARTNER column text is shown as it is, without a phone.
                                if (sPartnerID.Equals("") || sPartnerID.Equals("0"))
                                {
                                    lblPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString();
                                }
                                else
                                {
                                    Forms.공통.교인선택 fcsp = new Forms.공통.교인선택();
                                    fcsp.IsGyoinMan = chkMember.Checked;
                                    DataTable ptPartner = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, sPartnerID, IxveNix.Win.Constants.TableNames.PTABLE);
                                    // The partner is blanked when its STATE is one of the three
                                    // listed values. If the lookup does not return exactly one
                                    // row, the plain PARTNER text is shown.
                                    if (ptPartner.Rows.Count == 1)
                                    {
                                        if (ptPartner.Rows[0]["STATE"].ToString().Equals("별세") ||
                                            ptPartner.Rows[0]["STATE"].ToString().Equals("소천") ||
                                            ptPartner.Rows[0]["STATE"].ToString().Equals("사망"))
                                        {
                                            lblPartner.Text = string.Empty;
                                            txtPartner.Text = string.Empty;
                                        }
                                        else
                                        {
                                            lblPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dtCGR.Rows[0]["PARTNERID"].ToString());
                                            txtPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        lblPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString();
                                        txtPartner.Text = dtCGR.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                            }
                        }

                        GetLastEtc();
                    }
                }
                catch (Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
                finally
                {
                }

                // Also reached after a multi-row result or a caught error, not only after a
                // successful fill.
                txtMoney.Focus();
            }
        }

        /// <summary>
        /// Picks the keys that trigger the lookup from the IOORDER_ registry value: "6" reacts to
        /// Enter only, and any other value reacts to Tab and Enter.
        /// </summary>
        private void txtName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            List<Keys> l = new List<Keys>();
            String od1 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
            if (od1.Equals("6"))
            {
                l.Add(Keys.Return);
            }
            else
            {
                l.Add(Keys.Tab);
                l.Add(Keys.Return);
            }

            if (l.Contains(e.KeyData))
            {
                // IsInputKey makes the text box receive the key instead of the form treating Tab
                // or Enter as navigation.
                e.IsInputKey = true;
                // Leave is detached while FindPerson runs, so its focus change to txtMoney does
                // not fire txtName_Leave and repeat the lookup; it is reattached afterwards. The
                // non-null sender marks this as the key path.
                txtName.Leave -= txtName_Leave;
                FindPerson(sender);
                txtName.Leave += txtName_Leave;
            }
        }

        /// <summary>
        /// Resolves txtName to a person and fills the entry controls from the first matching row.
        /// The sender is null when the call comes from txtName_Leave. A checked chkNoId or a blank
        /// name skips the lookup and only moves focus to txtMoney.
        /// </summary>
        private void FindPerson(object sender)
        {
            String od1 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
            // In the "telvevel" environment ids 1, 2 and 3 skip the lookup and go straight to the
            // amount.
            if (LanroTec.C_ENV.Equals("telvevel"))
            {
                if (txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                {
                    txtMoney.Focus();
                    return;
                }
            }

            if (chkNoId.Checked)
            {
                txtMoney.Focus();
                return;
            }
            else if (txtName.Text.Trim().Equals(string.Empty))
            {
                txtMoney.Focus();
                return;
            }
            else
            {
                DataTable dt = new DataTable();
                // bAlert is true unless the NAMERECONFIRM registry value is "1". It selects an
                // Enter/Esc confirm dialog instead of a plain notice when no one matches.
                bool bAlert = !DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "NAMERECONFIRM", "IOORDER_" + Constants.Cash.CASHGUBUN).Equals("1");

                // A CASHUSERPDELETEYN of "Y" searches through 교인보류선택 instead of 교인선택; both take
                // their member filter from chkMember.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    Forms.공통.교인보류선택 cswd = new Forms.공통.교인보류선택();
                    dt = cswd.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                }
                else
                {
                    Forms.공통.교인선택 dw = new Forms.공통.교인선택();
                    dw.IsGyoinMan = chkMember.Checked;
                    dt = dw.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                }

                if (dt.Rows.Count == 0)
                {
                    txtId.Text = "";

                    if (od1.Equals("6") && chkNoId.Checked)
                    {
                        this.btnNew_Click(null, null);
                    }
                    else if (bAlert)
                    {
                        String result = string.Format("[{0}] 는 교적에없습니다." + Environment.NewLine + "계속 입력원하시면 Enter를 취소는 Esc를 눌러주세요.", txtName.Text);
                        // Esc keeps the user in txtName to correct the name, while Enter accepts
                        // the unmatched name and moves on to txtMoney.
                        if (!(ConfirmMessage(result, Keys.Return, Keys.Escape) == DialogResult.OK))
                        {
                            txtName.Select();
                        }
                        else
                        {
                            txtMoney.Focus();
                        }
                    }
                    else
                    {
                        InformationMessage("입력자 [" + txtName.Text + "] 는 교적에 존재하지 않습니다.", IsSound);
                        txtMoney.Focus();
                    }
                }
                else if (dt.Rows.Count > 0)
                {
                    // Only the first row is used, even when several people match.
                    txtMoney.Focus();
                    String id = dt.Rows[0]["ID"].ToString();
                    String hid = dt.Rows[0]["HID"].ToString();
                    String name = dt.Rows[0]["NAME"].ToString();
                    String namedistinct = dt.Rows[0]["NAMEDISTINCT"].ToString();
                    String age = dt.Rows[0]["AGE"].ToString();
                    String tel = dt.Rows[0]["G"].ToString();
                    String tel1 = dt.Rows[0]["G1"].ToString();
                    String gugun = dt.Rows[0]["GUGUN"].ToString();
                    String dong = dt.Rows[0]["DONG"].ToString();
                    String bunji = dt.Rows[0]["BUNJI"].ToString();
                    string addr = string.Format("{0} {1} {2}", gugun, dong, bunji);
                    String range = dt.Rows[0]["RANGE"].ToString();
                    String range1 = dt.Rows[0]["RANGE1"].ToString();
                    String range2 = dt.Rows[0]["RANGE2"].ToString();
                    String range3 = dt.Rows[0]["RANGE3"].ToString();
                    // Unlike the number path, this path always joins all four range levels,
                    // whatever RANGEDEPTH is set to.
                    string rng = string.Format("{0} {1} {2} {3}", range, range1, range2, range3);
                    String hphone = dt.Rows[0]["HANDPHONE"].ToString();
                    String otel = dt.Rows[0]["TEL"].ToString();
                    String offtel = dt.Rows[0]["OFFTEL"].ToString();
                    string phn = string.Format("{0} {1} {2}", hphone, otel, offtel);
                    String birth = dt.Rows[0]["BIRTH"].ToString();
                    String cvid = dt.Rows[0]["CVNAME"].ToString();
                    String cvname = dt.Rows[0]["CVNAME1"].ToString();

                    lablId.Text = id;
                    txtId.Text = id;
                    txtHid.Text = hid;
                    txtName.Text = name + (chkNameDistinct.Checked ? namedistinct : string.Empty);
                    lblBirth.Text = birth;
                    lblCvname.Text = cvname;
                    txtRange.Text = rng;
                    txtADDR.Text = addr;
                    txtAge.Text = age;
                    if (LanroTec.C_ENV == "garvolia")
                    {
                        txtTel.Text = string.Format("{0} {1}", tel, tel1);
                    }
                    else
                    {
                        txtTel.Text = phn;
                    }

                    // GetPlanMoney runs after txtId is set, because it reads the id from that box.
                    if (chkPlan.Checked) GetPlanMoney();

                    GetLastEtc();

                    if (chkPARTNER.Checked)
                    {
                        String PartnerName = dt.Rows[0]["PARTNER"].ToString();
                        String PartnerId = dt.Rows[0]["PARTNERID"].ToString();
                        // A linked partner id goes through the same registration check as the
                        // number path. An unlinked one (empty or "0") shows the PARTNER text as it
                        // is.
                        if (!PartnerId.Equals(string.Empty) && !PartnerId.Equals("0"))
                        {
                            if (LanroTec.PARTNERREGYN.Equals("Y"))
                            {
                                if (PTable.IsPartnerRegman(txtId.Text))
                                {
                                    lblPartner.Text = PartnerName + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                    txtPartner.Text = PartnerName;
                                }
                                else
                                {
                                    lblPartner.Text = string.Empty;
                                    txtPartner.Text = string.Empty;
                                }
                            }
                            else
                            {
                                DataTable ptPartner = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, PartnerId, IxveNix.Win.Constants.TableNames.PTABLE);
                                // The name is shown first and then blanked if the STATE is one of
                                // the listed values. If the lookup does not return exactly one
                                // row, the partner controls keep whatever text they had before.
                                if (ptPartner.Rows.Count == 1)
                                {
                                    lblPartner.Text = txtPartner.Text = PartnerName;
                                    var list = new List<string>() { "별세", "소천", "사망" };
                                    if (list.Contains(ptPartner.Rows[0]["STATE"].ToString()))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                }
                            }
                        }
                        else
                        {
                            PartnerName = dt.Rows[0]["PARTNER"].ToString();
                            PartnerId = dt.Rows[0]["PARTNERID"].ToString();
                            lblPartner.Text = PartnerName;
                            txtPartner.Text = PartnerName;
                        }
                    }

                    // Only the key path passes a sender; Leave passes null, so losing focus never
                    // starts a new record automatically. "elronix" only moves focus instead.
                    if (od1.Equals("6") && sender != null)
                    {
                        if (LanroTec.C_ENV == "elronix") txtMoney.Focus();
                        else this.btnNew_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// When IsSound is false, Tab and Enter key-ups are marked handled and suppressed; when it
        /// is true they pass through.
        /// </summary>
        private void txtName_KeyUp(object sender, KeyEventArgs e)
        {
            var l = new List<Keys>() { Keys.Tab, Keys.Return };
            if (l.Contains(e.KeyData))
            {
                e.Handled = !IsSound;
                e.SuppressKeyPress = !IsSound;
            }
        }

        /// <summary>
        /// Applies the same IsSound rule to the tab and carriage-return characters at the KeyPress
        /// stage.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            var l = new List<char>() { (char)0x0009, (char)0x000D };
            if (l.Contains(e.KeyChar))
            {
                e.Handled = !IsSound;
            }
        }

        /// <summary>
        /// Runs the lookup with a null sender when the name box loses focus, so the automatic
        /// new-record step in FindPerson is skipped. The same environment and ids 1 to 3 that
        /// FindPerson lets through return here before any lookup.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            if (LanroTec.C_ENV.Equals("telvevel"))
            {
                if (txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                {
                    return;
                }
            }

            // Detaching Leave during the call stops FindPerson's own focus changes from
            // re-entering this handler.
            txtName.Leave -= txtName_Leave;
            FindPerson(null);
            txtName.Leave += txtName_Leave;
        }

        private void comboInputCode_Click(object sender, EventArgs e)
        {
            // Only the "tormevo" environment opens the list on a single click; a double click
            // always opens it.
            if (LanroTec.C_ENV.Equals("tormevo"))
            {
                comboInputCode.DroppedDown = true;
            }
        }

        private void comboInputCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.comboInputCode.DroppedDown = true;
        }

        private void comboAreaLv3_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches entry between a range value and a named person. Checking shows comboAreaLv3 at
        /// a fixed position, clears it, unchecks chkNoNameOk and disables the name and id boxes.
        /// Unchecking reverses all of this except the combo position, which stays where it was set.
        /// </summary>
        private void chkRange_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRange.Checked)
            {
                comboAreaLv3.Visible = true;
                comboAreaLv3.Text = "";
                chkNoNameOk.Checked = false;
                txtName.Enabled = false;
                txtId.Enabled = false;
                comboAreaLv3.Location = new System.Drawing.Point(301, 89);
            }
            else
            {
                comboAreaLv3.Visible = false;
                comboAreaLv3.Text = "";
                chkNoNameOk.Checked = true;
                txtName.Enabled = true;
                txtId.Enabled = true;
            }
        }

        private void comboAreaLv3_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Detaching Leave keeps the focus loss during closing from running a lookup on a form that
        /// is closing.
        /// </summary>
        private void 개인헌금수입기록검색_FormClosing(object sender, FormClosingEventArgs e)
        {
            txtName.Leave -= txtName_Leave;
        }

        /// <summary>
        /// A new ToolTip object is created and attached to dimodeLabel12 on every hover.
        /// </summary>
        private void dimodeLabel12_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = new ToolTip();
            t.ToolTipTitle = "이름구분자에 관하여-";
            t.ToolTipIcon = ToolTipIcon.Info;
            t.IsBalloon = true;
            t.ShowAlways = true;
            t.SetToolTip(this.dimodeLabel12, "성명에 이름구분자도 포함하시려면 설치-환경설정-이름구분자 사용설정을 사용함으로 저장해주세요.");
        }

        /// <summary>
        /// Replaces any open side window with a new one placed just right of this form and 80
        /// pixels below its top. A form at (100, 50) that is 1400 wide puts it at (1500, 130). It
        /// becomes an MDI child of this form's Owner when one is set, otherwise of its MdiParent.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (_frmYou != null) _frmYou.Close();
            var loc = this.Location;
            int x = this.Width;
            int y = this.Height;
            _frmYou = new Forms.공통.유튜브1();
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(loc.X + x, loc.Y + 80);
            _frmYou.Show();
            _frmYou.BringToFront();
        }
    }
}
