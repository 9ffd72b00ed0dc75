/*
 * Runs the data checks, member lookups and running totals behind the personal offering income
 * form. The code-check button lists income rows for the chosen year that either have a code
 * missing from the basic code table or a bad date. Clicking one of those entries loads all rows
 * for that U value into the detail grid. Pressing Enter on the number field or the name field
 * looks a member up and fills the person, pledge, spouse and note fields. FindPerson is shared by
 * the name field's key and Leave handlers, and each caller unhooks txtName_Leave while it runs so
 * the lookup does not start a second time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;

using BraneVex;
using BraneVex.Forms.공통;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        #region "코드 점검"

        /// <summary>
        /// Runs two checks in a row and adds one entry per problem row to lstCodeSearch. Each entry
        /// has the form "iodate1/U/label", which lstCodeSearch_Click later splits on '/' to get the
        /// U value at index 1.
        /// </summary>
        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.ConfirmMessage("코드 점검을 시작합니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.OK)
                {
                    // Widens the form to 1400 only on the first run. The codeCheck flag keeps
                    // later runs from resetting a width the user may have changed.
                    if (!codeCheck)
                    {
                        this.Width = 1400;
                        codeCheck = true;
                    }

                    lstCodeSearch.Items.Clear();

                    // If comboYear does not hold a number, TryParse leaves year at 0, so both
                    // queries filter on year = 0 and normally return nothing.
                    int year;
                    int.TryParse(comboYear.Text, out year);

                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // First check: income rows (io = 1) of the year whose code does not appear
                    // among the same year's income codes in the basic table. They are listed in
                    // order of date, then code.
                    sb.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine("where year = " + year + " and io = 1 and code not in ");
                    sb.AppendLine("( select code from " + Constants.Cash.CASHGUBUNBASIC + " where year = " + year + " and io = 1 ) ");
                    sb.AppendLine("order by iodate1, code ");

                    System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            this.lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/과목코드없음");
                            // Selecting the newest item keeps the list scrolled to the end.
                            // DoEvents lets the form repaint while a long result is added, and it
                            // also lets other queued UI events run inside the loop.
                            this.lstCodeSearch.SelectedIndex = this.lstCodeSearch.Items.Count - 1;

                            System.Windows.Forms.Application.DoEvents();
                        }
                    }

                    // Second check: income rows whose iodate1 is null or is not exactly 8
                    // characters long. isnull turns a null into '' (length 0), so null dates are
                    // listed as well. A 7-character value is listed too.
                    sb = new System.Text.StringBuilder();
                    sb.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine("where year = " + year + " and io = 1 and len(isnull(iodate1, '')) <> 8 ");

                    ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            this.lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/없는 날짜");
                            this.lstCodeSearch.SelectedIndex = this.lstCodeSearch.Items.Count - 1;

                            System.Windows.Forms.Application.DoEvents();
                        }
                    }

                    // The completion message appears after both checks even when neither check
                    // added any entry.
                    base.InformationMessage("검색 완료하였습니다.");
                }
            }
            catch (Exception ex)
            {
                // If a query fails part way, the entries already added stay in the list and the
                // error goes to DisplayError.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { 
                
            }
        }

        #endregion

        #region "헌금자검색"

        /// <summary>
        /// Loads every record for the clicked entry's U value into detail1DataGridView, fills the
        /// total and count boxes, then refreshes the summary tab and, optionally, the per-cash and
        /// per-tong sums.
        /// </summary>
        private void lstCodeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the code fields before checking the selection, so a click that selects
                // nothing still leaves them empty.
                this.ClearCodeInformation();

                if (this.lstCodeSearch.SelectedIndex > -1)
                {
                    // Entries from btnSaveCode_Click split into three parts: date, U and label.
                    // Anything with fewer than two parts is ignored by the check below.
                    string[] items = this.lstCodeSearch.SelectedItem.ToString().Split('/');

                    if (items.Length > 1)
                    {
                        ArrayList list = new ArrayList();
                        ArrayList listWhere = new ArrayList();
                        ArrayList listCombos = new ArrayList();
                        ArrayList oComboObjects = new ArrayList();

                        // listWhere feeds the SELECT built here. The separate list feeds
                        // _whereCondition. Both carry the same single U filter.
                        listWhere.Add(new DictionaryEntry("U", items[1]) );

                        // A sort combo with no selection is set to index 1, so GetOrder always
                        // receives three selected combos.
                        if (this.comboOrder1.SelectedIndex.Equals(-1)) this.comboOrder1.SelectedIndex = 1;
                        if (this.comboOrder2.SelectedIndex.Equals(-1)) this.comboOrder2.SelectedIndex = 1;
                        if (this.comboOrder3.SelectedIndex.Equals(-1)) this.comboOrder3.SelectedIndex = 1;
                        oComboObjects.Add(this.comboOrder1);
                        oComboObjects.Add(this.comboOrder2);
                        oComboObjects.Add(this.comboOrder3);

                        list.Add(new DictionaryEntry("U", items[1]));

                        // The WHERE and ORDER parts and the full select text are kept in form
                        // fields, so they still describe the grid contents after this handler
                        // returns.
                        _whereCondition = SQLStringBuilder.GetWhere(list, SQLStringBuilder.AndOr.And);
                        _orderCondition = SQLStringBuilder.GetOrder(oComboObjects);

                        string selectClause = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, listWhere, oComboObjects);

                        _writeSearchString = selectClause;

                        System.Data.DataSet ds = DataAccess.GetDataSet(selectClause);
                        // Clearing DataSource first makes the grid drop its old columns and rebind
                        // to the new table.
                        this.detail1DataGridView.DataSource = null;
                        this.detail1DataGridView.DataSource = ds.Tables[0];

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Sums MONEY over every loaded row. The "#,##0" format rounds to whole
                            // units with group separators, for example 1234567.5 becomes
                            // "1,234,568".
                            decimal total = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                            this.txtTotal.Text = string.Format("{0:#,##0}", total);

                            // Count(U) counts only rows whose U is not null. The total count can
                            // therefore be lower than the grid's row count.
                            decimal totalcount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                            this.txtTotalCount.Text = string.Format("{0:#,##0}", totalcount);
                        }
                        else
                        {
                            this.txtTotal.Text = "";
                            this.txtTotalCount.Text = "";
                        }

                        ApplyStyle();

                        // The current start and end dates are stored in the pickers' Tag values
                        // just before the summary tab handler is called directly with null
                        // arguments.
                        this.timeIODateStart.Tag = this.timeIODateStart.Value;
                        this.timeIODateEnd.Tag = this.timeIODateEnd.Value;

                        this.tabSummaryGrids_SelectedIndexChanged(null, null);

                        // The cash and tong sums are refreshed only when chkGbn is checked.
                        // Otherwise they keep their earlier contents.
                        if (chkGbn.Checked)
                        {
                            this.FillSumByCash();
                            this.FillSumByTong();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
             
            }
        }

        private void lstCodeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region "작정헌금"
        /// <summary>
        /// Only checking the box fetches the pledge. Unchecking it leaves txtMoney and txtEtc as
        /// they are.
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
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Fetches the pledge for the current code and member and writes it either to txtEtc or to
        /// txtMoney, depending on C_ENV. Callers set txtId before calling, because nothing is
        /// fetched without it.
        /// </summary>
        private void GetPlanMoney()
        {
            try
            {
                // The worship or cash-year type is derived from the start date picker together
                // with the cash constants, and it selects which pledge records GetPlanData reads.
                string cashWorshipType = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                string sEtc = string.Empty;
                double dPlanMoney = 0;

                // Both code and member id must be non-empty and not "0". For example, a member
                // that has not been looked up yet has an empty txtId, so nothing is fetched.
                if (!this.txtCode.Text.Equals("") && !this.txtCode.Text.Equals("0") && !this.txtId.Text.Equals("") && !this.txtId.Text.Equals("0"))
                {
                    object[] result = CashCode.GetPlanData(
                        IxveNix.Win.Constants.LanroTec.PLANMONTHUSEYWN, 
                        Constants.Cash.CASHGUBUNPLAN, 
                        cashWorshipType.Trim(), 
                        this.txtCode.Text, 
                        this.txtId.Text);
                    // result[0] must hold a boxed double for this cast to succeed. Any other type
                    // throws and is reported by the catch below.
                    dPlanMoney= (double)result[0];

                    // Under "vallarex" only the note from result[1] is filled and txtMoney is left
                    // alone. Elsewhere the pledge amount goes into txtMoney, for example 50000
                    // becomes "50000".
                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("vallarex"))
                    {
                        sEtc = result[1].ToString();
                        this.txtEtc.Text = sEtc;
                    }
                    else
                    {
                        this.txtMoney.Text = dPlanMoney.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true only when the member's total paid under a code is at least the total
        /// pledged. For example, pledged 100000 and paid 120000 gives true, while paid 80000 gives
        /// false. Returns false for an empty or non-numeric code, a personid of 0 or less, no
        /// pledge rows, or no income rows. The method has no catch, so query errors reach the
        /// caller.
        /// </summary>
        private bool IsEpehEndPlanMoney(string code, int personid)
        {
            bool qulified = false;

            try
            {
                long codeValue;
                if (!code.Equals("") && long.TryParse(code, out codeValue) && personid > 0)
                {
                    #region "작정합계"
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" SELECT SUM(MONEY) PM ");
                    sb.Append(" FROM " + Constants.Cash.CASHGUBUNPLAN);
                    // codeValue is the parsed long, so only digits and an optional sign reach the
                    // SQL text.
                    sb.Append(" WHERE [CODE] = " + codeValue);
                    sb.Append(" AND [IOPERSID] = " + personid);
                    // With the query filtered to one person, GROUP BY IOPERSID yields at most one
                    // row, and that row holds the pledged total in PM.
                    sb.Append(" GROUP BY IOPERSID ");
                    #endregion

                    DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        #region "합계"
                        StringBuilder sb1 = new StringBuilder();
                        sb1.Append(" SELECT SUM(MONEY) CM ");
                        sb1.Append(" FROM " + Constants.Cash.CASHGUBUNEACH);
                        sb1.Append(" WHERE [CODE] = " + codeValue);
                        sb1.Append(" AND [IOPERSID] = " + personid);
                        sb1.Append(" GROUP BY IOPERSID ");
                        #endregion

                        DataSet ds2 = DataAccess.GetDataSet(sb1.ToString());

                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            // Both sums are read from the single grouped row and converted to
                            // decimal so they can be compared exactly.
                            decimal planMoney = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(ds1.Tables[0].Rows[0]["PM"].ToString()));
                            decimal inMoney = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["CM"].ToString()));

                            if (inMoney >= planMoney)
                            {
                                qulified = true;
                            }
                        }
                    }
                }
            }
            finally
            { }

            return qulified;
        }

        #endregion

        #region "금액해서 합구하기"
        /// <summary>
        /// On a left click the MONEY values of the whole selected rows are added up and counted.
        /// Cells selected without their row are not counted.
        /// </summary>
        private void detail1DataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.detail1DataGridView.MultiSelect)
                {
                    try
                    {
                        decimal summaryValue = 0;
                        decimal itemCount = 0;

                        foreach (DataGridViewRow item in this.detail1DataGridView.SelectedRows)
                        {
                            // Each MONEY cell passes through GetZero and ToString before
                            // Convert.ToDecimal. Any value that cannot be converted sends control
                            // to the catch, which shows "0" in both boxes.
                            decimal vlaue = Convert.ToDecimal((IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["MONEY"].Value)).ToString());
                            summaryValue += vlaue;
                            itemCount++;
                        }

                        // "###,###,###.##" prints at most two decimals with group separators, for
                        // example 1234.5 becomes "1,234.5". Because every digit is '#', a total of
                        // exactly 0 prints as an empty string.
                        this.txtMultySelectedTotal.Text = summaryValue.ToString("###,###,###.##");
                        this.txtMultySelectedCount.Text = itemCount.ToString();
                    }
                    catch
                    {
                        this.txtMultySelectedTotal.Text = "0";
                        this.txtMultySelectedCount.Text = "0";
                    }
                }
                else
                {
                    // Without multi-select only the total is reset. The count box keeps its last
                    // value.
                    this.txtMultySelectedTotal.Text = "0";
                }
            }
        }
        #endregion

        /// <summary>
        /// On Enter, looks the member up by the number typed in txtCASHINCOMEOPTION1 and fills the
        /// same person fields that FindPerson fills, then moves focus to txtMoney.
        /// </summary>
        private void txtFREECODE1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                #region "자유1"

                try
                {
                    // An empty number returns at once. Because the return is inside the try, the
                    // txtMoney.Focus call further down is skipped as well.
                    if (txtCASHINCOMEOPTION1.Text.Equals("")) return;

                    Forms.공통.교인선택 fg = new BraneVex.Forms.공통.교인선택();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = fg.GetPersonHandPhoneInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtCASHINCOMEOPTION1.Text, false);

                    // With no match, the id fields are cleared and the handler returns before
                    // focus moves. With more than one match, nothing is filled, but focus still
                    // moves to txtMoney.
                    if (dt.Rows.Count == 0)
                    {
                        this.txtId.Text = string.Empty;
                        this.txtCashId.Text = string.Empty;
                        base.InformationMessage("입력한번호 [" + this.txtCASHINCOMEOPTION1.Text + "]가 교적에 존재하지 않습니다.", IsSound);
                        return;
                    }
                    else if (dt.Rows.Count == 1)
                    {
                        this.txtId.Text = dt.Rows[0]["ID"].ToString();
                        this.txtCashId.Text = dt.Rows[0]["CASHID"].ToString();

                        // The name distinguisher is appended directly, with no space. For example,
                        // a NAME value followed by NAMEDISTINCT "A" shows as that name with "A" on
                        // the end.
                        if (chkNameDistinct.Checked)
                            this.txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                        else
                            this.txtName.Text = dt.Rows[0]["NAME"].ToString();

                        this.txtHid.Text = dt.Rows[0]["HID"].ToString();
                        this.lablId.Text = dt.Rows[0]["ID"].ToString();


                        // "garvolia" shows the G and G1 fields in place of phone numbers, and
                        // "dortaria" shows no phone.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV == "garvolia")
                        {
                            this.txtTel.Text = dt.Rows[0]["G"].ToString() + " " + dt.Rows[0]["G1"].ToString();
                        }
                        else
                        {
                            if (!IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dortaria"))
                                this.txtTel.Text = dt.Rows[0]["HANDPHONE"].ToString() + " " + dt.Rows[0]["TEL"].ToString() + " " + dt.Rows[0]["OFFTEL"].ToString();
                            else
                                this.txtTel.Text = "";
                        }

                        if (!IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dortaria"))
                            this.txtADDR.Text = dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                        else
                            this.txtADDR.Text = "";

                        this.lblBirth.Text = dt.Rows[0]["BIRTH"].ToString();
                        this.lblCvname.Text = dt.Rows[0]["CVNAME1"].ToString();

                        // A RANGEDEPTH of "4" adds the fourth part, RANGE3. Any other value shows
                        // three parts.
                        if (IxveNix.Win.Constants.LanroTec.RANGEDEPTH.Equals("4"))
                        {
                            this.txtRange.Text = dt.Rows[0]["RANGE"].ToString() + " "
                                + dt.Rows[0]["RANGE1"].ToString() + " "
                                + dt.Rows[0]["RANGE2"].ToString() + " "
                                + dt.Rows[0]["RANGE3"].ToString();
                        }
                        else
                        {
                            this.txtRange.Text = dt.Rows[0]["RANGE"].ToString() + " "
                                + dt.Rows[0]["RANGE1"].ToString() + " "
                                + dt.Rows[0]["RANGE2"].ToString();
                        }

                        // GetPlanMoney runs only after txtId has been filled above, because it
                        // needs a member id.
                        if (this.chkPlan.Checked)
                        {
                            GetPlanMoney();
                        }

                        // Under "dratatra" the spouse is filled even when the spouse option is
                        // unchecked.
                        if (this.chkPARTNER.Checked || IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dratatra"))
                        {
                            // With PARTNERREGYN "Y", the spouse is shown only when IsPartnerRegman
                            // is true for this member. The label then gets the spouse name plus
                            // the spouse's phone looked up by PARTNERID.
                            if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y"))
                            {
                                if (IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(this.txtId.Text))
                                {
                                    this.lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                    this.txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                                else
                                {
                                    this.lblPartner.Text = string.Empty;
                                    this.txtPartner.Text = string.Empty;
                                }
                            }
                            else
                            {
                                // Without spouse registration, a missing or "0" PARTNERID shows
                                // the stored PARTNER text as it is. Otherwise the spouse's own
                                // record is looked up.
                                string sPartnerId = dt.Rows[0]["PARTNERID"].ToString();
                                if (sPartnerId.Equals("") || sPartnerId.Equals("0"))
                                {
                                    this.lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    this.txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                                else
                                {
                                    #region "교인검색"

                                    Forms.공통.교인선택 fd = new BraneVex.Forms.공통.교인선택();

                                    Forms.공통.교인선택 fgg = new BraneVex.Forms.공통.교인선택();
                                    fgg.IsGyoinMan = this.chkMember.Checked;

                                    System.Data.DataTable dtp = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, sPartnerId, IxveNix.Win.Constants.TableNames.PTABLE);

                                    if (dtp.Rows.Count == 1)
                                    {
                                        // When the spouse record's STATE is one of these three
                                        // values, all of which mean the person has died, both
                                        // spouse fields are cleared.
                                        if (dtp.Rows[0]["STATE"].ToString().Equals("별세") || dtp.Rows[0]["STATE"].ToString().Equals("소천") || dtp.Rows[0]["STATE"].ToString().Equals("사망"))
                                        {
                                            this.lblPartner.Text = string.Empty;
                                            this.txtPartner.Text = string.Empty;
                                        }
                                        else
                                        {
                                            this.lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                            this.txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        this.lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                        this.txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    }

                                    #endregion
                                }
                            }
                        }

                        // GetLastEtc runs last, after every member and spouse field has been
                        // filled.
                        GetLastEtc();
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
                finally
                {
                }

                // This runs after the catch as well, so focus reaches txtMoney even when the
                // lookup throws.
                txtMoney.Focus();

                #endregion
            }
        }

        /// <summary>
        /// The keys that trigger a lookup depend on the IOORDER_ registry value for this cash type.
        /// "6" means Enter only, and any other value means Tab or Enter.
        /// </summary>
        private void txtName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            List<Keys> oKeys = new List<Keys>();
            
            string iOrder = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(
                            Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
            
            if (iOrder.Equals("6"))
            {
                oKeys.Add(Keys.Enter);
            }
            else
            {
                oKeys.Add(Keys.Tab);
                oKeys.Add(Keys.Enter);
            }

            // KeyData includes modifiers, so Shift+Tab or Shift+Enter does not match. Setting
            // IsInputKey keeps Tab from being treated as focus navigation here. txtName_Leave is
            // unhooked during FindPerson so that its focus change to txtMoney does not start a
            // second lookup.
            if (oKeys.Contains(e.KeyData))
            {
                e.IsInputKey = true;
                txtName.Leave -= new EventHandler(txtName_Leave);
                FindPerson(sender);
                txtName.Leave += new EventHandler(txtName_Leave);
            }
        }

        /// <summary>
        /// Looks a member up by the name in txtName and fills the form from the first row returned.
        /// sender is null when the call comes from txtName_Leave, and this decides whether a new
        /// entry is started at the end.
        /// </summary>
        private void FindPerson(object sender)
        { 
            string iOrder = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(
                            Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);

            #region "예외처리"

            // Under "telvevel", ids 1, 2 and 3 skip the lookup so the name typed for them is kept.
            // txtName_Leave applies the same rule.
            if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("telvevel"))
            {
                if(txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                {
                    txtMoney.Focus();
                    return;
                }
            }
            #endregion

            // chkNoId skips the lookup entirely and keeps the typed name.
            if (chkNoId.Checked)
            {
                txtMoney.Focus();
                return;
            }

            if (txtName.Text.Trim().Equals(string.Empty))
            {
                txtMoney.Focus();
                return;
            }
            
            

            System.Data.DataTable dt = new System.Data.DataTable();
            // vs is true unless the NAMERECONFIRM registry value is "1". When the name is not
            // found, vs picks the Enter/Esc confirmation over a plain notice.
            bool vs = !(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(
                Constants.REGISTERNAME, "NAMERECONFIRM", "IOORDER_" + Constants.Cash.CASHGUBUN).Equals("1"));
                
            // When CASHUSERPDELETEYN is "Y", the lookup goes through 교인보류선택. Otherwise it goes
            // through 교인선택 with IsGyoinMan set. Both pass the chkMember state.
            if(IxveNix.Win.Constants.LanroTec.CASHUSERPDELETEYN.Equals("Y"))
            {
                Forms.공통.교인보류선택 fgi = new BraneVex.Forms.공통.교인보류선택();
                dt = fgi.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, chkMember.Checked);
            }
            else
            {
                Forms.공통.교인선택 fg = new BraneVex.Forms.공통.교인선택();
                fg.IsGyoinMan = this.chkMember.Checked;
                dt = fg.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, chkMember.Checked);
            }

            if (dt.Rows.Count == 0)
            {
                // The id fields are cleared on a miss, so a member found earlier is not kept with
                // a new, unmatched name.
                txtId.Text = string.Empty;
                txtCashId.Text = string.Empty;
                
                if (iOrder.Equals("6") && chkNoId.Checked)
                {
                    #region "번호만"
                    btnNew_Click(null, null);
                    #endregion
                }
                else if (vs)
                {
                    #region "메시지"

                    string msg = string.Format("[{0}] {1}", txtName.Text, "는 교적에없습니다." + System.Environment.NewLine + "계속 입력원하시면 Enter를 취소는 Esc를 눌러주세요.");
                    // Esc or cancel clears the name and puts the cursor back in it. Enter keeps
                    // the unmatched name and moves on to the amount.
                    if (base.ConfirmMessage(msg, Keys.Enter, Keys.Escape) != System.Windows.Forms.DialogResult.OK)
                    {
                        this.txtName.Select();
                        this.txtName.Text = "";
                        return;
                    }
                    else
                    {
                        this.txtMoney.Focus();
                    }
                    #endregion
                }
                else
                {
                    base.InformationMessage("입력자 [" + txtName.Text + "] 는 교적에 존재하지 않습니다.", IsSound);
                    txtMoney.Focus();
                }
            }
            else if (dt.Rows.Count > 0)
            {
                // When several members match, the first row is used without asking.
                this.txtMoney.Focus();

                string sid = dt.Rows[0]["ID"].ToString();
                string sFamilyId = dt.Rows[0]["HID"].ToString();
                string sName = dt.Rows[0]["NAME"].ToString();
                string sDistinct = dt.Rows[0]["NAMEDISTINCT"].ToString();
                string sMan = dt.Rows[0]["AGE"].ToString();
                string sG = dt.Rows[0]["G"].ToString();
                string sG1 = dt.Rows[0]["G1"].ToString();
                string sGugun = dt.Rows[0]["GUGUN"].ToString();
                string sDong = dt.Rows[0]["DONG"].ToString();
                string sBunji = dt.Rows[0]["BUNJI"].ToString();
                string sAddr = sGugun + " " + sDong + " " + sBunji;

                string sRange = dt.Rows[0]["RANGE"].ToString();
                string sRange1 = dt.Rows[0]["RANGE1"].ToString();
                string sRange2 = dt.Rows[0]["RANGE2"].ToString();
                string sRange3 = dt.Rows[0]["RANGE3"].ToString();
                // All four range parts are always joined here, unlike the number lookup, which
                // checks RANGEDEPTH.
                string sRange4 = sRange + " " + sRange1 + " " + sRange2 + " " + sRange3;

                string shp = dt.Rows[0]["HANDPHONE"].ToString();
                string stel = dt.Rows[0]["TEL"].ToString();
                string softel = dt.Rows[0]["OFFTEL"].ToString();
                string _sMobiles = shp + " " + stel + " " + softel;

                string _sBirth = dt.Rows[0]["BIRTH"].ToString();
                string _sCVName = dt.Rows[0]["CVNAME"].ToString();
                string _sCVName1 = dt.Rows[0]["CVNAME1"].ToString();

                string _sCashId = dt.Rows[0]["CASHID"].ToString();

                string _sFree6 = dt.Rows[0]["FREE6"].ToString();

                this.lablId.Text = sid;
                this.txtId.Text = sid;
                this.txtHid.Text = sFamilyId;

                if(chkNameDistinct.Checked)
                    this.txtName.Text = sName + sDistinct;
                else
                    this.txtName.Text = sName;

                this.lblBirth.Text = _sBirth;
                this.lblCvname.Text = _sCVName1;
                this.txtRange.Text = sRange4;

                // "dortaria" shows FREE6 in the address box instead of the address parts.
                if (!IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dortaria"))
                    this.txtADDR.Text = sAddr;
                else
                { 
                    this.txtADDR.Text = "";
                    this.txtADDR.Text = _sFree6;
                }

                this.txtAge.Text = sMan;
                this.txtCashId.Text = _sCashId;

                if (IxveNix.Win.Constants.LanroTec.C_ENV == "garvolia")
                {
                    this.txtTel.Text = string.Format("{0} {1}", sG, sG1);
                }
                else
                {
                    this.txtTel.Text = _sMobiles;
                }

                // The pledge is fetched only after txtId holds the new id, and GetLastEtc follows
                // it.
                if (this.chkPlan.Checked) GetPlanMoney();

                GetLastEtc();

                string sPartner = dt.Rows[0]["PARTNER"].ToString();
                string sPartnerId = dt.Rows[0]["PARTNERID"].ToString();

                #region "헌금선택시자동입력"
                // Spouse fields change only when chkPARTNER is checked. This method has no
                // environment override for that.
                if (this.chkPARTNER.Checked)
                {
                    if (!sPartnerId.Equals(string.Empty) && !sPartnerId.Equals("0"))
                    {
                        if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            // If spouse registration is on and IsPartnerRegman is false, the
                            // spouse fields are not touched and keep any earlier values.
                            if (IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(this.txtId.Text))
                            {
                                this.lblPartner.Text = sPartner + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                this.txtPartner.Text = sPartner;
                            }
                        }
                        else 
                        {
                            System.Data.DataTable dtp = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(
                                IxveNix.Win.Constants.LanroTec.USEENCYPTOPT,
                                Constants.EVNKEY,
                                sPartnerId, 
                                IxveNix.Win.Constants.TableNames.PTABLE);

                            // The spouse name is set first and then cleared again if the record's
                            // STATE marks the person as dead. If the id matches zero or several
                            // records, the spouse fields are left unchanged.
                            if (dtp.Rows.Count == 1)
                            {
                                this.lblPartner.Text = this.txtPartner.Text = sPartner;

                                List<string> oState = new List<string>
                                        { 
                                            "별세",
                                            "소천",
                                            "사망"
                                        };

                                if (oState.Contains(dtp.Rows[0]["STATE"].ToString()))
                                {
                                    this.lblPartner.Text = string.Empty;
                                    this.txtPartner.Text = string.Empty;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no spouse id, the stored PARTNER text is shown as a plain name.
                        sPartner = dt.Rows[0]["PARTNER"].ToString();
                        sPartnerId = dt.Rows[0]["PARTNERID"].ToString();

                        this.lblPartner.Text = sPartner;
                        this.txtPartner.Text = sPartner;
                    }
                }

                // Under "dratatra" the label shows only the name, replacing the name-plus-phone
                // text set above.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dratatra"))
                {
                    this.lblPartner.Text = sPartner;
                }
                #endregion

                // A new entry is started automatically only when the input order is "6" and the
                // call came from a key press. Calls from txtName_Leave pass a null sender and
                // never reach this.
                if (iOrder.Equals("6") && sender != null)
                {
                    #region "교인"
                    // "elronix" stays on the amount field. Every other setting starts a new entry
                    // right after a match.
                    if (IxveNix.Win.Constants.LanroTec.C_ENV == "elronix")
                        txtMoney.Focus();
                    else
                        btnNew_Click(null, null);
                    #endregion
                }
            }
        }

        /// <summary>
        /// When IsSound is false, Tab and Enter key-ups are marked handled and suppressed. When
        /// IsSound is true, they pass through unchanged.
        /// </summary>
        private void txtName_KeyUp(object sender, KeyEventArgs e)
        {
            if (new List<Keys> { Keys.Tab, Keys.Enter }.Contains(e.KeyData))
            {
                e.Handled = !IsSound;
                e.SuppressKeyPress = !IsSound;
            }
        }

        /// <summary>
        /// When IsSound is false, the tab and carriage-return characters are marked handled so they
        /// are not processed as text input.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (new List<char> { '\t', '\r' }.Contains(e.KeyChar))
            {
                e.Handled = !IsSound;
            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            #region "예외처리"
            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("telvevel"))
            {
                if (txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                {
                    return;
                }
            }
            #endregion

            // The handler unhooks itself while FindPerson runs, so moving focus to txtMoney inside
            // the lookup does not call it again. The null sender stops the automatic new entry.
            txtName.Leave -= new EventHandler(txtName_Leave);
            FindPerson(null);
            txtName.Leave += new EventHandler(txtName_Leave);
        }

        private void comboInputCode_Click(object sender, EventArgs e)
        {
            #region "목록 자동 펼침"

            // Only "tormevo" opens the list on a single click. A double click opens it in every
            // setting.
            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("tormevo"))
            {
                this.comboInputCode.DroppedDown = true;
            }

            #endregion
        }

        private void comboInputCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.comboInputCode.DroppedDown = true;
        }

        private void comboAreaLv3_TextChanged(object sender, EventArgs e)
        {
            ;
        }


    }
}
