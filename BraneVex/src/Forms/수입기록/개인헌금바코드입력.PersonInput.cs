/*
 * Handles personal offering entry by barcode, member ID or name, and rebuilds the day's summary
 * rows. Leaving the name box looks up a member by name. Pressing Enter in the ID box splits a
 * "code%id" barcode, loads the member, picks the amount from the pledge, from fixed-money history
 * or from manual entry, and passes on to btnNew_Click. Clicking a grid row copies a stored entry
 * back into the fields. Changing the date recomputes the shared fields _cashYear and
 * _isExistGroupDonationCodeManage and refills the code combos; SetResDay and the ID handler read
 * those fields, so the date handler must have run first.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금바코드입력 : DimodeBaseSDI
    {
        #region 이벤트처리
        /// <summary>
        /// Resolves a typed name to a member only while no ID is set. The extra info labels are
        /// cleared first, so nothing from a previous member stays on screen. Exactly one match
        /// fills the name, ID, HID and info labels. Zero matches blank the ID. Two or more matches
        /// change nothing, so the user has to give the ID instead.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            ClearEtcInfo();
            try
            {
                // A non-empty ID means the member was already resolved by ID or barcode, and a
                // name lookup here would overwrite it.
                if (!txtId.Text.Trim().Equals("")) //ID가 있으면 
                    return;
                if (txtName.Text.Trim().Equals("")) // 이름이 없으면
                    return;

                교인선택 personselect = new 교인선택();
                DataTable dtPinfo = new DataTable();
                // The global encryption option and key are passed along with the typed name. The
                // rows that come back carry the NAME, ID, HID, address, birth and range columns
                // read below.
                dtPinfo = personselect.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);
                if (dtPinfo.Rows.Count == 0)
                {
                    txtId.Text = "";
                    return;
                }
                if (dtPinfo.Rows.Count == 1)
                {
                    // With chkNameDistinct on, NAMEDISTINCT is appended directly after the name
                    // with no separator, so name "X" with distinct value "2" becomes "X2".
                    if (chkNameDistinct.Checked)
                        txtName.Text = dtPinfo.Rows[0]["NAME"].ToString() + dtPinfo.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = dtPinfo.Rows[0]["NAME"].ToString();
                    txtId.Text = dtPinfo.Rows[0]["ID"].ToString();
                    txtHid.Text = dtPinfo.Rows[0]["HID"].ToString();
                    lablId.Text = dtPinfo.Rows[0]["ID"].ToString();
                    // The three address parts are joined with single spaces. An empty part leaves
                    // a doubled space rather than being dropped, and the range label below works
                    // the same way.
                    lblAddr.Text = dtPinfo.Rows[0]["GUGUN"].ToString() + " " + dtPinfo.Rows[0]["DONG"].ToString() + " " + dtPinfo.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = dtPinfo.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = dtPinfo.Rows[0]["CVNAME1"].ToString();
                    lblPartner.Text = dtPinfo.Rows[0]["PARTNER"].ToString();
                    lblRange.Text = dtPinfo.Rows[0]["RANGE"].ToString() + " " + dtPinfo.Rows[0]["RANGE1"].ToString() + " " + dtPinfo.Rows[0]["RANGE2"].ToString();
                    // The partner text box is filled only when chkpartner is on; the partner label
                    // is filled either way.
                    if (chkpartner.Checked)
                        txtPartner.Text = dtPinfo.Rows[0]["PARTNER"].ToString();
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
        /// An emptied name resets the whole member context, meaning the info labels, ID, HID and
        /// partner. This way no ID from the previously chosen member survives into the next entry.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    ClearEtcInfo();
                    txtId.Text = "";
                    txtHid.Text = "";
                    txtPartner.Text = "";
                    txtHid.Text = "";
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
        /// Before closing, the day's summary is rebuilt when the closing setting is automatic, and
        /// an empty CASHRESYN counts the same as "Y". SetResDay catches its own errors, so the form
        /// still closes if the rebuild fails.
        /// </summary>
        private void 닫기_Click(object sender,EventArgs e)
        {
            try
            {
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y")) //결산설정이 자동저장이면
                {
                    SetResDay();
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

        /// <summary>
        /// With no current row, for example on an empty grid, there is nothing to copy into the
        /// fields.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null)
                    return;
                FillDetail1Content();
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
        #region 함수 영역
        /// <summary>
        /// Copies the current grid row back into the entry controls. Cells are read with
        /// Value.ToString(), so a DBNull cell becomes "", while a null Value throws and ends in the
        /// catch below with the fields only partly filled.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                // When the date differs, this assignment raises timeIODateStart_ValueChanged,
                // which refills both code combos and clears the selected code. The code is
                // therefore restored at the end of this method, after that reset.
                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // A non-empty name does not trigger the clearing branch of txtName_TextChanged. An
                // empty IOPERS would clear the ID and HID, but the next two lines set them again.
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();

                if (chk000.Checked)
                {
                    // In thousand-unit mode the last three digits move into the ",000" label. For
                    // example, 35000 shows "35" with ",000". Amounts of three digits or fewer, and
                    // amounts that are not whole thousands, are shown in full without ",000".
                    string money =Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    if (money.Length > 3 && money.EndsWith("000"))
                    {
                        // For a stored 1234000 the text becomes "1234", which txtMoney_TextChanged
                        // then formats to "1,234", with ",000" in the separate label.
                        txtMoney.Text = money.Substring(0, money.Length - 3);
                        txt000.Text = ",000";
                    }
                    else
                    {
                        // Shown whole, so the thousands box goes off: a save adds no "000" to it.
                        chk000.Checked = false;
                        // This runs after the uncheck, so whatever chk000_CheckedChanged did to
                        // txtMoney is replaced by the stored amount. For 1500 the box shows
                        // "1,500" once formatting runs.
                        txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                        txt000.Text = "";
                    }
                }
                else
                    txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();

                string partner = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                // A non-empty partner turns the partner box on, but an empty one never turns it
                // off. A row without a partner leaves the box and txtPartner as they were.
                if (!partner.Equals(""))
                {
                    chkpartner.Checked = true;
                    txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                }
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboCountMan.Text = detail1DataGridView.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                comboCountPart.Text = detail1DataGridView.CurrentRow.Cells["COUNTPART"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();

                // The row's CODE is matched against the first column of each bound item in
                // comboInputCodeSearch. The index found is then applied to comboInputCode, which
                // relies on both combos being filled by the same call with the same items, as
                // timeIODateStart_ValueChanged does.
                string code = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool icountCodeSearch = false;
                int icodeSearch = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // The search combo is moved to each item as it is checked. It ends on the
                    // match, or on the last item when nothing matches.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                    if (drv.Row.ItemArray[0].ToString().Equals(code))
                    {
                        icodeSearch = i;                      
                        icountCodeSearch = true;
                        break;
                    }
                }
                if (icountCodeSearch)
                {
                     comboInputCode.SelectedIndex = icodeSearch;
                }
                else
                {
                    // With no match, the entry code and its section text are blanked so the
                    // previous code is not kept for the next save.
                    comboInputCode.SelectedIndex = -1;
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

        /// <summary>
        /// Toggles thousand-unit display of the amount. Checking strips the separators and drops
        /// the last three digits when there are more than three, so "12,000" becomes "12" with
        /// ",000" in the label. With three digits or fewer only the label is set. Unchecking
        /// appends "000" only when the label shows ",000", so "12" becomes "12000", which
        /// formatting turns into "12,000".
        /// </summary>
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The length and the plain digits are both taken from the text with commas
                // removed, because txtMoney holds formatted text such as "12,000".
                int imonyLength = txtMoney.Text.Replace(",", "").Length;
                string imoney = txtMoney.Text.Replace(",", "");
                if (chk000.Checked)
                {
                    if (imonyLength > 3)
                    {
                        txtMoney.Text = imoney.Substring(0, imonyLength - 3);
                        txt000.Text = ",000";
                    }
                    else
                        txt000.Text = ",000";
                }
                else
                {
                    if (txt000.Text.Equals(",000"))
                    {
                        txtMoney.Text = txtMoney.Text + "000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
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
        /// Refreshes the range views by calling the three fill methods in this order, with false
        /// passed through to FillCashGubunEach.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillCashGubunEach(false);
                FillTotalCashGubunEach();
                FillSumGroupCode();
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
        /// An empty grid exports nothing; otherwise the grid is handed to DimodeExcel as it stands.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.Rows.Count == 0)
                    return;
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(detail1DataGridView);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtId_Leave(object sender, EventArgs e)
        {
        }
      
        /// <summary>
        /// Only digits, backspace (char 8) and '-' get through. Setting Handled drops every other
        /// key, and the commas come only from txtMoney_TextChanged.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '-')
                {
                    e.Handled = true;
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
        /// Reformats the amount with thousands separators on every change, so "12345" becomes
        /// "12,345". Text with no digit at all, such as "" or a lone "-", is left as is so a sign
        /// can be typed first. Setting Text raises this handler again, but formatting "12,345"
        /// yields the same string, so the second pass changes nothing. The caret is then moved to
        /// the end because replacing the text moves it.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex r;
                bool m;
                r = new System.Text.RegularExpressions.Regex("[0-9]");
                m = r.IsMatch(txtMoney.Text);
                if (!m)
                {
                    return;
                }

                if (txtMoney.Text != "")
                {
                    string v = txtMoney.Text.Replace(",", "");
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(v));
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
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

        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter (key 13) with an empty amount only shows a message. With radioMoney on,
                // Enter passes on to btnNew_Click; otherwise a Tab moves focus to the next
                // control. radioMoney is a separate control from rdoMoney, which txtId_KeyDown
                // checks.
                if (e.KeyValue == 13)
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        this.InformationMessage("금액을 입력해 주세요.");
                        return;
                    }
                    if (radioMoney.Checked)
                        this.btnNew_Click(sender, e);
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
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
        /// Enter with a name sends Tab, and moving focus out of the box raises txtName_Leave, which
        /// runs the name lookup.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyValue)
                {
                    case 13:
                        if (txtName.Text.Equals(""))
                        {
                            this.InformationMessage("이름을 입력해 주세요.");
                            return;
                        }
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        break;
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
        /// Loads the member whose ID is in txtId from PTABLE. Zero rows show a message and call
        /// ClearPersonInformation. One row fills the same name, HID and info fields as
        /// txtName_Leave, but leaves txtId as typed. More than one row changes nothing.
        /// </summary>
        private void FillPersonInformation()
        {
            try
            {
                교인선택 personselect = new 교인선택();
                DataTable dtPinfo2 = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                if (dtPinfo2.Rows.Count == 0)
                {
                    InformationMessage("해당 교인이 없습니다.");
                    ClearPersonInformation();
                    return;
                }

                if (dtPinfo2.Rows.Count == 1)
                {
                    if (chkNameDistinct.Checked)
                        txtName.Text = dtPinfo2.Rows[0]["NAME"].ToString() + dtPinfo2.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = dtPinfo2.Rows[0]["NAME"].ToString();
                    txtHid.Text = dtPinfo2.Rows[0]["HID"].ToString();
                    lablId.Text = dtPinfo2.Rows[0]["ID"].ToString();
                    lblAddr.Text = dtPinfo2.Rows[0]["GUGUN"].ToString() + " " + dtPinfo2.Rows[0]["DONG"].ToString() + " " + dtPinfo2.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = dtPinfo2.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = dtPinfo2.Rows[0]["CVNAME1"].ToString();
                    lblPartner.Text = dtPinfo2.Rows[0]["PARTNER"].ToString();
                    lblRange.Text = dtPinfo2.Rows[0]["RANGE"].ToString() + " " + dtPinfo2.Rows[0]["RANGE1"].ToString() + " " + dtPinfo2.Rows[0]["RANGE2"].ToString();
                    if (chkpartner.Checked)
                        txtPartner.Text = dtPinfo2.Rows[0]["PARTNER"].ToString();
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
        /// Handles ID or barcode entry. _cashYear is recomputed from the entry date on every key,
        /// so the plan lookup uses the fiscal year of that date. Text that splits on '%' into
        /// exactly two parts is read as code then ID, so "A01%1234" sets the ID to "1234" and
        /// passes "A01" to CallBackGetCode. Text with no '%' or several is used as a plain ID. An
        /// entry code must be present before the member is loaded.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                if (e.KeyValue == 13)
                {
                    //바코드 시작
                    string txtParam = txtId.Text.Trim();
                    string[] str = null;

                    char[] spChar = { '%' };             // 보낸문자 분리 하기위한 캐릭터
                    str = txtParam.Split(spChar);

                    if (str.Length == 2)
                    {
                        txtId.Text = str[1].ToString();
                        CallBackGetCode(str[0].ToString(), "");
                    }

                    //바코드 끝.
                    if (txtId.Text.Equals(""))
                        return;
                    if (txtCode.Text.Equals(""))
                    {
                        InformationMessage("세부 항목을 설정해 주세요");
                        comboInputCode.Focus();
                        return;
                    }
                    ClearEtcInfo();
                    FillPersonInformation();
                    // An empty name after the lookup means no member was resolved, so there is
                    // nothing to save.
                    if (txtName.Text.Equals(""))
                    {
                        return;
                    }
                    string strPartner = string.Empty;
                    double planMoney = 0;
                    object[] resultGetPlan = null;
                    // GetPlanData returns an object array. Element 0 is unboxed with a (double)
                    // cast, so it must be a boxed double or the cast throws into the catch.
                    // Element 1 is read as partner text only in the "vallarex" environment.
                    resultGetPlan = CashCode.GetPlanData(LanroTec.PLANMONTHUSEYWN, Constants.Cash.CASHGUBUNPLAN, _cashYear.Trim(), txtCode.Text, txtId.Text);

                    // The radio buttons choose how the amount is found. rdoBarCode takes the plan
                    // amount and passes on to btnNew_Click unless it is zero. rdoMoney optionally
                    // fills the amount from fixed-money history and continues only if an amount is
                    // present. rdoMoneyInsert only moves focus to the amount for typing. With none
                    // checked, nothing follows the lookup.
                    if (rdoBarCode.Checked)
                    {
                        planMoney = (double)resultGetPlan[0];
                        if (LanroTec.C_ENV.Equals("vallarex"))
                        {
                            strPartner = resultGetPlan[1].ToString();
                            txtEtc.Text = strPartner;
                        }
                        if (planMoney == (double)0)
                        {
                            InformationMessage("작정 금액이 없습니다.");
                            txtMoney.Focus();
                        }
                        else
                        {
                            // A plan of 50000 is written as "50000", which txtMoney_TextChanged
                            // turns into "50,000" before btnNew_Click runs.
                            txtMoney.Text = planMoney.ToString();
                            this.btnNew_Click(sender, e);
                        }
                    }
                    else if (rdoMoney.Checked)
                    {
                        if (chkCodeMoneyGet.Checked)
                        {
                            // A null result, meaning no history row or an empty ID or code, blanks
                            // the amount. The empty-amount check below then stops with focus on
                            // the amount box.
                            object fixedmoney = GetInout_P_FixedMoneyHistoryMoney(LanroTec.PLANMONTHUSEYWN, txtId.Text, txtCode.Text);
                            if (LanroTec.C_ENV.Equals("vallarex"))
                            {
                                strPartner = resultGetPlan[1].ToString();
                                txtEtc.Text = strPartner;
                            }
                            if (fixedmoney != null)
                            {
                                txtMoney.Text = fixedmoney.ToString();
                            }
                            else
                            {
                                txtMoney.Text = string.Empty;
                            }
                        }

                        if (txtMoney.Text.Equals(""))
                        {
                            txtMoney.Focus();
                            return;
                        }
                        this.btnNew_Click(sender, e);
                    }
                    else if (rdoMoneyInsert.Checked)
                    {
                        if (LanroTec.C_ENV.Equals("vallarex"))
                        {
                            strPartner = resultGetPlan[1].ToString();
                            txtEtc.Text = strPartner;
                        }
                        txtMoney.Focus();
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
        /// 고정님액 수입이력에 있었는 고정금액을 불러온다.
        /// </summary>
        private object GetInout_P_FixedMoneyHistoryMoney(string monthUseYn, string PID, string CODE)
        {
            // Returns the first column of the first fixed-money row as a string, filtered by the
            // current txtId and txtCode values. It returns null when either box is empty or no row
            // matches. monthUseYn "Y" selects MONTHMONEY; any other value selects MONEY, from the
            // same table.
            if (txtId.Text == string.Empty)
                return null;
            else if (txtCode.Text == string.Empty)
                return null;
            else
            {
                if (monthUseYn.Equals("Y"))
                {
                    ArrayList fieldItem = new ArrayList();
                    fieldItem.Add("MONTHMONEY");
                    string tableName = TableNames.INOUT_P_FixedMoneyList;
                    ArrayList whereValue = new ArrayList();
                    whereValue.Add(new System.Collections.DictionaryEntry("PID", txtId.Text));
                    whereValue.Add(new System.Collections.DictionaryEntry("CODE", txtCode.Text));
                    // GetSelectClause builds the SELECT from the field list, the table name and
                    // the name/value pairs, and only the first result table is read.
                    DataTable dtFixedMoney = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(fieldItem, tableName, whereValue)).Tables[0];
                    if (dtFixedMoney.Rows.Count == 0)
                        return null;
                    else
                        return dtFixedMoney.Rows[0][0].ToString();
                }
                else
                {
                    ArrayList fieldItem = new ArrayList();
                    fieldItem.Add("MONEY");
                    string tableName = TableNames.INOUT_P_FixedMoneyList;
                    ArrayList whereValue = new ArrayList();
                    whereValue.Add(new System.Collections.DictionaryEntry("PID", txtId.Text));
                    whereValue.Add(new System.Collections.DictionaryEntry("CODE", txtCode.Text));
                    DataTable dtFixedMoney = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(fieldItem, tableName, whereValue)).Tables[0];
                    if (dtFixedMoney.Rows.Count == 0)
                        return null;
                    else
                        return dtFixedMoney.Rows[0][0].ToString();
                }
            }
        }

        /// <summary>
        /// SetResAll runs only when the closing setting is automatic. With CASHLOCKYN "Y" in any
        /// case, the start date of the current fiscal year is computed first, and the handler stops
        /// silently when isEndData returns true for it.
        /// </summary>
        private void btnResAll_Click(object sender, EventArgs e)
        {
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y")) //결산설정이 자동저장이면
            {
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))// 회계마감 이후 수입,지출 등록 불가일 경우
                {
                    string cashDay = Constants.Cash.CASHDAY;
                    string startDate = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, cashDay, Constants.Cash.INPUTMETHOD);
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(startDate))//시작일을 기준으로 가져온 종료일은 사용할수 없는 날짜 이면
                    {
                        return;
                    }
                }
                SetResAll();
            }
        }

        /// <summary>
        /// Same gate as btnResAll_Click, except that isEndData is checked against the entry date
        /// itself rather than the fiscal-year start.
        /// </summary>
        private void btnResDay_Click(object sender, EventArgs e)
        {
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y")) //결산설정이 자동저장이면
            {
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))//마감된 날짜이면
                    {
                        return;
                    }
                }
                SetResDay();
            }
        }
        /// <summary>
        /// Sets up the form for a new entry date. With year spans on, a date outside every
        /// configured span offers to open the span setup dialog and returns either way, leaving
        /// _cashYear and the combos unchanged. Otherwise the fiscal year and the group-code flag
        /// are recomputed, both combos are refilled from the same source, and the selections are
        /// cleared.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        if (this.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            설치.회계년도별기간등록 frm = new 설치.회계년도별기간등록();
                            frm.ShowDialog();
                        }
                        else
                        {
                        }
                        return;
                    }
                }
                   
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // This flag decides whether the combos list only the login group's codes.
                // SetResDay also reads it to limit the delete and the insert to those codes.
                _isExistGroupDonationCodeManage = IxveNix.Win.DimodeUtils.CashCode.isExistGroupDonationCodeManage(_cashYear, "1",Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
                
                if (_isExistGroupDonationCodeManage)
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }

                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                // Each start-date change resets the end date to the same day.
                timeIODateEnd.Value = timeIODateStart.Value;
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
        /// Rebuilds the TYPE '1' summary rows for the entry date. The old rows are deleted first so
        /// that running it again does not add duplicates. One row is then inserted per group of
        /// CASHGUBUNEACH entries sharing code, section, order, SEC1 to SEC4, weeks and IO. In group
        /// mode both statements are limited to the group's codes, so other groups' rows for that
        /// day stay.
        /// </summary>
        private void SetResDay()
        {
            try
            {
                // Totals are only rebuilt for a four-character fiscal year, and otherwise the
                // day's summary rows are left as they are.
                if (_cashYear.Length != 4) return;

                string strQuery;
                // GetChangeData strips '-' from the date to get its digit string, which is placed
                // in the WHERE clause without quotes.
                strQuery = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(timeIODateStart.Value, "-", "") + "" + " AND TYPE = '1'";
                if (_isExistGroupDonationCodeManage)
                    strQuery += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + SqlQuote(Constants.Cash.CASHGUBUNBASIC) + "' AND MENUGROUPINFOINFOIDX ='" + SqlQuote(Constants.Login.GROUPNO) + "' AND [YEAR] = '" + SqlQuote(_cashYear) + "')";

                int iRes = DataAccess.Execute(strQuery, this.Name, "삭제");

                string iodate1 = IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                // The first six characters of that digit string, the year and month, fill the
                // MONTH column.
                string yyyymm = IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);

                StringBuilder insQuery = new StringBuilder();

                insQuery.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                insQuery.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                insQuery.AppendLine(",[IO], [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR] )");
                // CODE fills both ID and CODE. IOPERSID receives the entry count and MONEY the
                // sum, so three entries of 10,000 under one code give IOPERSID 3 and MONEY 30000.
                // IOWRITEDATE is the server time converted to float.
                insQuery.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                insQuery.AppendLine(",[IO],COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + SqlQuote(iodate1) + "', '" + SqlQuote(yyyymm) + "', '" + SqlQuote(_cashYear) + "'");
                insQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                if (_isExistGroupDonationCodeManage)
                    insQuery.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + SqlQuote(Constants.Cash.CASHGUBUNBASIC) + "' AND MENUGROUPINFOINFOIDX ='" + SqlQuote(Constants.Login.GROUPNO) + "' AND [YEAR] = '" + SqlQuote(_cashYear) + "')");
                insQuery.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO");
                iRes = DataAccess.Execute(insQuery.ToString(), this.Name, "결산");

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
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, so ab'c becomes
        /// ab''c. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlQuote(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion

    }
}
